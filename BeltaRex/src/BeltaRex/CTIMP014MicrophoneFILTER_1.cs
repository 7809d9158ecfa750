/*
 * Holds seven filter parameters plus an ID and a label in one private struct, and exposes each
 * through a property whose setter clamps or checks the value before storing it and raising
 * PropertyChanged. The same properties feed three text forms: comma-separated config lines tagged
 * with sub-block 7, one prefixed value picked by parameter number, and a fixed-width payload whose
 * field widths come from the MaxParameterSize getters. SetEPACommandPayload reads that payload
 * back in the same field order, so the writing and reading sides must change together.
 * Construction sets defaults through the setters, and copying, equality and hashing all work over
 * the same nine stored fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Apart from the constructor's first empty strings, every write goes through the public
    /// setters, including defaults, copies and decoded payloads. Any value that reaches the struct
    /// has therefore passed the range or length rules in the validation region.
    /// </summary>
    public class CTIMP014MicrophoneFILTER_1 : INotifyPropertyChanged
    {
        #region types

        /// <summary>
        /// The layout attribute only matters if the struct is marshalled; in this class its fields
        /// are only read and written one at a time through the _TIMP014MicrophoneFILTER_1 field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneFILTER_1
        {
            /// <summary>
            /// The Size figures in these comments match the MaxParameterSize getters, and the
            /// payload code takes its field widths from those getters.
            /// </summary>
            public byte FILTER_1_TYPE;			/*(Parameter 0001)(Size 3)*/
            public string FILTER_1_FCY;			/*(Parameter 0002)(Size 10)*/
            public string FILTER_1_GAIN;			/*(Parameter 0003)(Size 7)*/
            public string FILTER_1_SLOPE;			/*(Parameter 0004)(Size 7)*/
            public string FILTER_1_SFT;			/*(Parameter 0005)(Size 3)*/
            public string FILTER_1_BW;			/*(Parameter 0006)(Size 7)*/
            public byte FILTER_1_ENABLE;			/*(Parameter 0007)(Size 6)*/

            public uint ID;									//Sub-Block Instance
            public string RmrLabel;							//Belongs to Group/Sub-block
           
        }
        #endregion

        #region members

        /// <summary>
        /// The struct is held in a field, not a property, so the setters' member assignments change
        /// the stored value in place instead of a temporary copy.
        /// </summary>
        STIMP014MicrophoneFILTER_1 _TIMP014MicrophoneFILTER_1;

        /// <summary>
        /// Checked together with the subscriber test in OnPropertyChanged; it starts true, so
        /// events go out from construction onward to anyone who subscribes.
        /// </summary>
        bool _SendNotification = true ;
        #endregion

        #region construction

        /// <summary>
        /// default constructor for 014 - Microphone-FILTER_1
        /// </summary>
        public CTIMP014MicrophoneFILTER_1()
		{
            //Set default null value's

             _TIMP014MicrophoneFILTER_1.FILTER_1_FCY = string.Empty;			/*(Parameter 0002)(Size 10)*/
            // These direct writes give the string fields non-null values before SetDefaultValues
            // runs; they skip validation and raise no events.
            _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN = string.Empty;			/*(Parameter 0003)(Size 7)*/
            _TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE = string.Empty;			/*(Parameter 0004)(Size 7)*/
            _TIMP014MicrophoneFILTER_1.FILTER_1_SFT = string.Empty;			/*(Parameter 0005)(Size 3)*/
            _TIMP014MicrophoneFILTER_1.FILTER_1_BW = string.Empty;			/*(Parameter 0006)(Size 7)*/
            _TIMP014MicrophoneFILTER_1.RmrLabel = string.Empty;						//Belongs to Group/Sub-block
           
            //Set Default Base Values
            SetDefaultValues();
		}
        /// <summary>
        /// copy construcotr for 014 - Microphone-FILTER_1
        /// </summary>
        public CTIMP014MicrophoneFILTER_1( CTIMP014MicrophoneFILTER_1 timp014microphonefilter_1) : this()
		{
            // then copy values
            SetValues( timp014microphonefilter_1 );
        }
        
        //~ destructor for the 014 - Microphone-FILTER_1
        ~CTIMP014MicrophoneFILTER_1()
        {
        }

        #region Property Definitions

        /// <summary>
        /// Values above 11 are clamped to 11, not rejected, so 200 is stored as 11. A clamped value
        /// always passes the check below, so every assignment stores a value and raises
        /// PropertyChanged, even when the value is the same as before.
        /// </summary>
        public Byte FILTER_1_TYPE
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE; }
            set {
                Byte _newFILTER_1_TYPE = value;
                if (_newFILTER_1_TYPE > 11)
                {
                    _newFILTER_1_TYPE = 11;
                }
                if (_newFILTER_1_TYPE < 0)
                {
                    _newFILTER_1_TYPE = 0;
                }

                if ( IsValidFILTER_1_TYPE(_newFILTER_1_TYPE) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE = _newFILTER_1_TYPE ;
                     this.OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }
        /// <summary>
        /// Strings are not clamped. A null value, or one longer than 10 characters, is ignored: the
        /// old value stays and no event fires. For example, an 11-character value leaves the
        /// previous FCY in place.
        /// </summary>
        public string FILTER_1_FCY
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_FCY; }
            set {
                string _newFILTER_1_FCY = value;

                if ( IsValidFILTER_1_FCY(_newFILTER_1_FCY) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_FCY = _newFILTER_1_FCY ;
                     this.OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }
        /// <summary>
        /// Same rule as FILTER_1_FCY with a 7-character limit, equal to
        /// FILTER_1_GAIN_MaxParameterSize, so the value always fits its payload field.
        /// </summary>
        public string FILTER_1_GAIN
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN; }
            set {
                string _newFILTER_1_GAIN = value;

                if ( IsValidFILTER_1_GAIN(_newFILTER_1_GAIN) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN = _newFILTER_1_GAIN ;
                     this.OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }
        /// <summary>
        /// Same rule with a 7-character limit, equal to the field width used for the payload.
        /// </summary>
        public string FILTER_1_SLOPE
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE; }
            set {
                string _newFILTER_1_SLOPE = value;

                if ( IsValidFILTER_1_SLOPE(_newFILTER_1_SLOPE) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE = _newFILTER_1_SLOPE ;
                     this.OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }
        /// <summary>
        /// Same rule with a 3-character limit, the narrowest text field in the payload.
        /// </summary>
        public string FILTER_1_SFT
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_SFT; }
            set {
                string _newFILTER_1_SFT = value;

                if ( IsValidFILTER_1_SFT(_newFILTER_1_SFT) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_SFT = _newFILTER_1_SFT ;
                     this.OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }
        /// <summary>
        /// Same rule with a 7-character limit, equal to FILTER_1_BW_MaxParameterSize.
        /// </summary>
        public string FILTER_1_BW
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_BW; }
            set {
                string _newFILTER_1_BW = value;

                if ( IsValidFILTER_1_BW(_newFILTER_1_BW) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_BW = _newFILTER_1_BW ;
                     this.OnPropertyChanged("FILTER_1_BW");
                }
            }
        }
        /// <summary>
        /// Clamped to at most 2, so any byte from 3 to 255 is stored as 2 and still raises
        /// PropertyChanged.
        /// </summary>
        public Byte FILTER_1_ENABLE
        {
            get { return _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE; }
            set {
                Byte _newFILTER_1_ENABLE = value;
                if (_newFILTER_1_ENABLE > 2)
                {
                    _newFILTER_1_ENABLE = 2;
                }
                if (_newFILTER_1_ENABLE < 0)
                {
                    _newFILTER_1_ENABLE = 0;
                }

                if ( IsValidFILTER_1_ENABLE(_newFILTER_1_ENABLE) == true )
                {
                     _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE = _newFILTER_1_ENABLE ;
                     this.OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Clamped to 4294967040, so 4294967295 is stored as 4294967040. ID is not in the payload,
        /// but it leads each config line and the group config string.
        /// </summary>
        public UInt32 ID 
        { 
            get { return _TIMP014MicrophoneFILTER_1.ID; }
            set { 
                UInt32 _newID = value;
                if (_newID > 4294967040)
                {
                    _newID = 4294967040;
                }
                if (_newID < 0)
                {
                    _newID = 0;
                }

                if ( IsValidID(_newID) == true )
                {
                     _TIMP014MicrophoneFILTER_1.ID = _newID ;
                     this.OnPropertyChanged("ID");
                }
            } 
        }

        /// <summary>
        /// Accepts non-null strings of up to 255 characters and ignores anything else. The label is
        /// in no EPA string or payload; only equality, hashing and copying use it.
        /// </summary>
        public string RmrLabel 
        { 
            get { return _TIMP014MicrophoneFILTER_1.RmrLabel; }
            set { 
                string _newRmrLabel = value;

                if ( IsValidRmrLabel(_newRmrLabel) == true )
                {
                     _TIMP014MicrophoneFILTER_1.RmrLabel = _newRmrLabel ;
                     this.OnPropertyChanged("RmrLabel");
                }
            } 
        }
        #endregion

        #region Static Property Definitions

        /// 
        /// ParameterNumber for each attribute - used when talking to the epa
        /// 
        public static UInt32 FILTER_1_TYPE_ParameterNumber
        {
            // These numbers become the third field of each config line, and they must match the
            // case labels in GetEPAMacroString, which hard-codes 1 to 7.
            get { return 1; }
        }
        public static UInt32 FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 ID_ParameterNumber
        {
            // ID and RmrLabel share parameter number 0 and never get a parameter line of their
            // own.
            get { return 0; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        // Max size in bytes

        public static UInt32 FILTER_1_TYPE_MaxParameterSize
        {
            // These widths fix the payload layout: 3+10+7+7+3+7+6 gives 43 characters, and
            // GetEPAPayloadLength reports the same sum.
            get { return 3; }
        }

        public static UInt32 FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static UInt32 FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            // Zero, so ID adds nothing to the payload length sum; RmrLabel's size is not in that
            // sum at all.
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// 
        /// PropretyIDs are used for the RoomRecords in SLF and SVRF files
        /// 
        public static UInt32 FILTER_1_TYPE_PropertyID
        {
            // This class does not read these; they run from 30 to 36 in the same order as
            // parameter numbers 1 to 7.
            get { return 30; }
        }

        public static UInt32 FILTER_1_FCY_PropertyID
        {
            get { return 31; }
        }

        public static UInt32 FILTER_1_GAIN_PropertyID
        {
            get { return 32; }
        }

        public static UInt32 FILTER_1_SLOPE_PropertyID
        {
            get { return 33; }
        }

        public static UInt32 FILTER_1_SFT_PropertyID
        {
            get { return 34; }
        }

        public static UInt32 FILTER_1_BW_PropertyID
        {
            get { return 35; }
        }

        public static UInt32 FILTER_1_ENABLE_PropertyID
        {
            get { return 36; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 1041; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Set and Reset Methods
        /// <summary>
        /// Assigns through the setters, so each default is checked and raises PropertyChanged if
        /// handlers are attached. Because the method is virtual and the constructor calls it, an
        /// override in a derived class runs before that class's constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Parameters 
            FILTER_1_TYPE = 0;
            // Empty strings pass every length check, so each default here is stored, not ignored.
            FILTER_1_FCY = "";
            FILTER_1_GAIN = "";
            FILTER_1_SLOPE = "";
            FILTER_1_SFT = "";
            FILTER_1_BW = "";
            FILTER_1_ENABLE = 0;
            // Variables
            ID = 0 ;
            RmrLabel = "";
    }

        //// copy construction
        public void SetValues( CTIMP014MicrophoneFILTER_1 timp014microphonefilter_1 )
        {
            //Parameters
            FILTER_1_TYPE = timp014microphonefilter_1.FILTER_1_TYPE;
            // Each field goes through this object's setters, so the values are checked again and
            // this object's handlers get one PropertyChanged per field. A null source throws
            // NullReferenceException before anything is copied.
            FILTER_1_FCY = timp014microphonefilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp014microphonefilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp014microphonefilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp014microphonefilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp014microphonefilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp014microphonefilter_1.FILTER_1_ENABLE;
            // Variables

            ID = timp014microphonefilter_1.ID;
            // Source values already passed the same setters, so after copying, Equals between
            // source and copy is true.
            RmrLabel = timp014microphonefilter_1.RmrLabel;

        }

        #endregion

        #region Operators

        /// <summary>
        /// Compares the nine stored fields directly, bypassing the properties. Strings use ==, an
        /// ordinal value comparison, so separate instances with the same text and numbers are
        /// equal. Null or an object of another type gives false, because the type test fails first.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CTIMP014MicrophoneFILTER_1) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_TYPE) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_FCY) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_GAIN) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_SFT == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_SFT) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_BW == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_BW) &&
                     (this._TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE) &&

                     (this._TIMP014MicrophoneFILTER_1.ID == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.ID) &&
                     (this._TIMP014MicrophoneFILTER_1.RmrLabel == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.RmrLabel)));
        }

        /// <summary>
        /// Covers the same nine fields as Equals, so equal objects hash the same. The string fields
        /// are never null here, because the constructor sets them to empty and the setters refuse
        /// null; the GetHashCode calls on them depend on that.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets hash * 31 wrap around instead of throwing when the build turns on
            // overflow checking.
            unchecked
            {
                // Starts from the TYPE value and folds in each later field as hash * 31 + next, so
                // the order of the fields changes the result.
                int hash = _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.FILTER_1_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.FILTER_1_SFT.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.FILTER_1_BW.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.ID.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneFILTER_1.RmrLabel.GetHashCode();
                return hash;
            }
        }
        #endregion

        #region Validate

        /// <summary>
        /// Joins the field checks with ||, so it returns true at the first stored field that
        /// passes. Later checks run only while earlier ones fail.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidFILTER_1_TYPE(_TIMP014MicrophoneFILTER_1.FILTER_1_TYPE) ||
                IsValidFILTER_1_FCY(_TIMP014MicrophoneFILTER_1.FILTER_1_FCY) ||
                IsValidFILTER_1_GAIN(_TIMP014MicrophoneFILTER_1.FILTER_1_GAIN) ||
                IsValidFILTER_1_SLOPE(_TIMP014MicrophoneFILTER_1.FILTER_1_SLOPE) ||
                IsValidFILTER_1_SFT(_TIMP014MicrophoneFILTER_1.FILTER_1_SFT) ||
                IsValidFILTER_1_BW(_TIMP014MicrophoneFILTER_1.FILTER_1_BW) ||
                IsValidFILTER_1_ENABLE(_TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE) ||

                IsValidID(_TIMP014MicrophoneFILTER_1.ID) ||
                IsValidRmrLabel(_TIMP014MicrophoneFILTER_1.RmrLabel) );
        }

        #endregion

        #region EPAcs Command Methods

        /// <summary>
        /// GetEPAConfigString - overloaded method to get the EPAConfigString for this object's sub-block and ID
        /// </summary>
        /// <param name="configString">EPA Config string</param>
        public virtual void GetEPAConfigString( ref string configString )
        {
             
            // Builds the line prefix from sub-block 7 and ID, so ID 5 gives "7,5,". It then hands
            // that prefix to the overload that appends one line per parameter.
            string configBeginning = String.Format("{0},{1},",
                (UInt16)7,  ID);

            // build the string to send
            GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// GetEPAConfigString - overloaded method to get the EPAConfigString - allows explicit specification of the line beginning for this object instance
        /// </summary>
        /// <param name="configBeginning">Beginning of each config line</param>
        /// <param name="configString">EPA Config string</param>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {

            // Each line is configBeginning, then sub-block 7, the parameter number and the current
            // value, ending in CR LF. With prefix "7,5," and TYPE 3 the first line is 7,5,7,1,3.
            // Lines are appended, so callers pass configString empty or holding earlier lines.
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_TYPE_ParameterNumber, FILTER_1_TYPE);
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_FCY_ParameterNumber, FILTER_1_FCY);
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_GAIN_ParameterNumber, FILTER_1_GAIN);
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_SLOPE_ParameterNumber, FILTER_1_SLOPE);
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_SFT_ParameterNumber, FILTER_1_SFT);
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_BW_ParameterNumber, FILTER_1_BW);
            // ID and RmrLabel get no line here; ID shows up only inside a configBeginning built by
            // the first overload.
            configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), (UInt16)FILTER_1_ENABLE_ParameterNumber, FILTER_1_ENABLE);
        }

        /// <summary>
        /// GetEPAGroupConfigString - gets the sub-block and ID of this object instance
        /// </summary>
        /// <param name="configString">EPA Config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending. ID 5
            // gives "7,5" with no trailing comma or line break.
            configString = string.Format("{0},{1}", ((UInt16)7), ID);
        }

        /// <summary>
        /// GetEPAMacroString -
        /// </summary>
        /// <param name="prefix">EPA Prefix</param>
        /// <param name="subBlockNumber">EPA subBlockNumber</param>
        /// <param name="parameterNumber">EPA ParameterNumber</param>
        /// <param name="macrostring">EPA Macro string</param>
        public virtual void GetEPAMacroString(string prefix,  UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configString = String.Format(
                "{0},{1},{2},", prefix , subBlockNumber, parameterNumber);

            //check if this parameter is part of this object
            if (subBlockNumber == (UInt16)7)
            {
                // find the parameter number
                switch (parameterNumber)
                {
                    // Only sub-block 7 with parameter numbers 1 to 7 sets macrostring, as prefix,
                    // a comma and the value. Prefix "M", parameter 3 and GAIN "-6" give "M,-6".
                    // Any other sub-block or number leaves macrostring as the caller passed it.
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE); break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_FCY); break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_GAIN); break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_SLOPE); break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_SFT); break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_BW); break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE); break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Get the EPA Payload length as the sum of the maximum parameter sizes
        /// </summary>
        /// <param name="payloadLength">EPA Payload length</param>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
             // Adds the fixed field widths, 3+10+7+7+3+7+6+0 = 43, and returns the text "43". The
             // sum must stay in step with the fields that GetEPACommandPayload writes.
             UInt32 payloadValue = FILTER_1_TYPE_MaxParameterSize + 
                FILTER_1_FCY_MaxParameterSize + 
                FILTER_1_GAIN_MaxParameterSize + 
                FILTER_1_SLOPE_MaxParameterSize + 
                FILTER_1_SFT_MaxParameterSize + 
                FILTER_1_BW_MaxParameterSize + 
                FILTER_1_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize ;

            // send back the payload
            payloadLength = String.Format("{0}",payloadValue);
        }

        /// <summary>
        /// Get the EPA Payload for this class conforming to the ICD
        /// </summary>
        /// <param name="payload">EPA Payload</param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Numeric fields go through C1Packet with their maximum size. Text fields are padded
            // with NUL to theirs.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // The setter caps FCY at 10 characters, so padding with NUL makes this field exactly
            // 10 wide; "1000" becomes "1000" followed by six NULs. The text fields after it work
            // the same way with their own widths, which keeps every later field at a fixed offset.
            payload += FILTER_1_FCY.PadRight((int)FILTER_1_FCY_MaxParameterSize, '\0');
            payload += FILTER_1_GAIN.PadRight((int)FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += FILTER_1_SLOPE.PadRight((int)FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_1_SFT.PadRight((int)FILTER_1_SFT_MaxParameterSize, '\0');
            payload += FILTER_1_BW.PadRight((int)FILTER_1_BW_MaxParameterSize, '\0');
            // ENABLE comes last, so the payload is TYPE, the five text fields, then ENABLE,
            // appended to whatever payload already held. SetEPACommandPayload reads them back in
            // this order.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Set the EPA Payload for this class conforming to the ICD
        /// </summary>
        /// <param name="payload">EPA Payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The index moves through the payload one field at a time. ConvertStringToNumber takes
            // it by reference, and the Substring reads below start wherever that call leaves it.
            // The TYPE read must use up exactly its 3-character field for the text fields to line
            // up.
            int payloadIndex = 0;

            // Convert.ToByte throws OverflowException for a number outside 0 to 255. A result from
            // 12 to 255 passes and the setter then clamps it to 11.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_TYPE_MaxParameterSize));
            // Each text field is cut at its fixed width and stripped of NUL at both ends, so a
            // padded "1000" comes back as "1000". If the payload is too short for a field,
            // Substring throws ArgumentOutOfRangeException, and the fields already assigned keep
            // their new values.
            FILTER_1_FCY = payload.Substring(payloadIndex,(int)FILTER_1_FCY_MaxParameterSize).Trim('\0');
            payloadIndex+=(int)FILTER_1_FCY_MaxParameterSize;
            FILTER_1_GAIN = payload.Substring(payloadIndex,(int)FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            payloadIndex+=(int)FILTER_1_GAIN_MaxParameterSize;
            FILTER_1_SLOPE = payload.Substring(payloadIndex,(int)FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            payloadIndex+=(int)FILTER_1_SLOPE_MaxParameterSize;
            FILTER_1_SFT = payload.Substring(payloadIndex,(int)FILTER_1_SFT_MaxParameterSize).Trim('\0');
            payloadIndex+=(int)FILTER_1_SFT_MaxParameterSize;
            FILTER_1_BW = payload.Substring(payloadIndex,(int)FILTER_1_BW_MaxParameterSize).Trim('\0');
            payloadIndex+=(int)FILTER_1_BW_MaxParameterSize;
            // ENABLE is read once BW's width has been added to the index; the setter clamps any
            // value from 3 to 255 to 2.
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_ENABLE_MaxParameterSize));
        }
        #endregion

        #region value validation

        /// <summary>
        /// Accepts 0 through 11, the same range the setter clamps to, so a clamped value always
        /// passes.
        /// </summary>
        protected Boolean IsValidFILTER_1_TYPE(Byte filter_1_type)
        {
            Boolean isValid = true;

            /// This protocol parameter is a finite set
            if ((filter_1_type < 0) || (filter_1_type > 11))
            {
                isValid = false;
            }

            else /// This checks for groups
            if ((filter_1_type % 1 > 0) && (filter_1_type != 11))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects null and strings over 10 characters; the empty string passes, and it is the
        /// default.
        /// </summary>
        protected Boolean IsValidFILTER_1_FCY(string filter_1_fcy)
        {
            Boolean isValid = true;
        

            // this parameter is a variable length string from 0 to 10 characters
            if ((filter_1_fcy == null) || (filter_1_fcy.Length < 0) || (filter_1_fcy.Length > 10))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same form as the FCY check with a limit of 7.
        /// </summary>
        protected Boolean IsValidFILTER_1_GAIN(string filter_1_gain)
        {
            Boolean isValid = true;
        

            // this parameter is a variable length string from 0 to 7 characters
            if ((filter_1_gain == null) || (filter_1_gain.Length < 0) || (filter_1_gain.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidFILTER_1_SLOPE(string filter_1_slope)
        {
            Boolean isValid = true;
        

            // this parameter is a variable length string from 0 to 7 characters
            if ((filter_1_slope == null) || (filter_1_slope.Length < 0) || (filter_1_slope.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same form with a limit of 3.
        /// </summary>
        protected Boolean IsValidFILTER_1_SFT(string filter_1_sft)
        {
            Boolean isValid = true;
        

            // this parameter is a variable length string from 0 to 3 characters
            if ((filter_1_sft == null) || (filter_1_sft.Length < 0) || (filter_1_sft.Length > 3))
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidFILTER_1_BW(string filter_1_bw)
        {
            Boolean isValid = true;
        

            // this parameter is a variable length string from 0 to 7 characters
            if ((filter_1_bw == null) || (filter_1_bw.Length < 0) || (filter_1_bw.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 2, matching the setter's clamp.
        /// </summary>
        protected Boolean IsValidFILTER_1_ENABLE(Byte filter_1_enable)
        {
            Boolean isValid = true;

            /// This protocol parameter is a finite set
            if ((filter_1_enable < 0) || (filter_1_enable > 2))
            {
                isValid = false;
            }

            else /// This checks for groups
            if ((filter_1_enable % 1 > 0) && (filter_1_enable != 2))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts any uint up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            Boolean isValid = true;

            /// This variable parameter is a range
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }

            else /// This checks for groups
            if ( (id % 1 > 0) && (id != 4294967040))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Fails on null or over 255 characters. RmrLabel_MaxParameterSize is 0, since the label
        /// never goes into a payload.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean isValid = true;
        

            // this parameter is a variable length string from 0 to 255 characters
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
     #endregion

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Starts null; OnPropertyChanged checks for subscribers before raising it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Raises the event on the calling thread with the property name, only when there are
        /// handlers and _SendNotification is true. Every setter calls this after storing a value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
