/*
 * Two classes each keep one group of device settings in a private sequential struct: the first
 * holds a channel number, and the second holds a filter's type, five string-valued settings and an
 * enable byte. Both also carry an ID and a label. Property setters clamp numbers to their upper
 * limit, check the value, store it in the struct and raise PropertyChanged. Static getters give
 * each field's parameter number, payload width and property ID. The EPA methods turn the stored
 * values into config lines, macro strings, a payload length and a command payload, and
 * SetEPACommandPayload reads that payload back in the same field order using RenneMex.C1Packet.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Wraps a channel setting (0–999), an ID and a label; only the channel goes into config lines,
    /// macros and the command payload, and it is sent as sub-block 15, parameter 1.
    /// </summary>
    public class CTIMP014BeamformingMicEBUSS : INotifyPropertyChanged
    {
        // PUBLIC INTERFACE
        public CTIMP014BeamformingMicEBUSS()
        {
            // A struct's string field starts out null, so the label is set to empty here; the
            // getter then never returns null, even if an override of the virtual SetDefaultValues
            // leaves it unset.
            _TIMP014BeamformingMicEBUSS.RmrLabel = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor so defaults are in place first, then copies through
        /// the setters, so the copy goes through the same clamping and checks; a null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014BeamformingMicEBUSS(CTIMP014BeamformingMicEBUSS timp014beamformingmicebuss)
            : this()
        {
            SetValues(timp014beamformingmicebuss);
        }

        ~CTIMP014BeamformingMicEBUSS()
        {
        }

        /// <summary>
        /// The getter reads the struct field directly. The setter clamps before it checks, so any
        /// UInt16 is stored: 1500 becomes 999 and 42 stays 42. PropertyChanged is raised on every
        /// set, even when the value is the same.
        /// </summary>
        public UInt16 EBUSS_CHAN
        {
            get
            {
                return _TIMP014BeamformingMicEBUSS.EBUSS_CHAN;
            }
            set
            {
                UInt16 _EBUSS_CHAN = value;
              
                // Values above the top of the range are pulled down to 999 instead of being
                // rejected, so the IsValidEBUSS_CHAN check that follows receives a value inside
                // 0–999.
                if (_EBUSS_CHAN > 999)
                {
                    _EBUSS_CHAN = 999;
                }
                if (_EBUSS_CHAN < 0)
                {
                    _EBUSS_CHAN = 0;
                }
              
                if (IsValidEBUSS_CHAN(_EBUSS_CHAN))
                {
                    _TIMP014BeamformingMicEBUSS.EBUSS_CHAN = _EBUSS_CHAN;

                    OnPropertyChanged("EBUSS_CHAN");
                }
            }
        }

        /// <summary>
        /// Clamps to 4294967040 (0xFFFFFF00), so the last 255 UInt32 values are stored as that
        /// ceiling; the ID is used only as the second field of the config prefix and is never sent
        /// in the payload.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014BeamformingMicEBUSS.ID;
            }
            set
            {
                UInt32 _ID = value;
              
                if (_ID > 4294967040)
                {
                    _ID = 4294967040;
                }
                if (_ID < 0)
                {
                    _ID = 0;
                }
              
                if (IsValidID(_ID))
                {
                    _TIMP014BeamformingMicEBUSS.ID = _ID;

                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Unlike the numeric setters, nothing is clamped here: a null label or one longer than 255
        /// characters is silently dropped, the old label stays, and no event is raised.
        /// </summary>
        public System.String RmrLabel
        {
            get
            {
                return _TIMP014BeamformingMicEBUSS.RmrLabel;
            }
            set
            {
                System.String _RmrLabel = value;
                if (IsValidRmrLabel(_RmrLabel))
                {
                    _TIMP014BeamformingMicEBUSS.RmrLabel = _RmrLabel;

                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Matches the parameter number written after sub-block 15 in GetEPAConfigString and tested
        /// in GetEPAMacroString.
        /// </summary>
        public static UInt32 EBUSS_CHAN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width of the channel in the command payload; it is passed to both ConvertNumberToString
        /// and ConvertStringToNumber, so encoding and decoding use the same field size.
        /// </summary>
        public static UInt32 EBUSS_CHAN_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 EBUSS_CHAN_PropertyID
        {
            get
            {
                return 58;
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Zero, so the ID adds nothing to GetEPAPayloadLength, which fits with the ID never being
        /// written into the payload.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                // Evaluates to 65538 (256 × 256 × 1 + 2).
                return 256 * 256 * 1 + 2;
            }
        }

        /// <summary>
        /// Goes through the setters, so each default is checked and a PropertyChanged is raised for
        /// each field when there are subscribers; it is virtual, so derived classes may supply
        /// other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters in a fixed order (channel, ID, label), raising
        /// one event per field; the source's values already passed its own setters, so none are
        /// dropped.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicEBUSS timp014beamformingmicebuss)
        {
            EBUSS_CHAN = timp014beamformingmicebuss.EBUSS_CHAN;
            ID = timp014beamformingmicebuss.ID;
            RmrLabel = timp014beamformingmicebuss.RmrLabel;
        }

        /// <summary>
        /// Compares the three struct fields by value, and the label with string ==, so it is
        /// ordinal and case-sensitive; because it tests with `is`, an instance of a derived class
        /// can compare equal to a base instance.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP014BeamformingMicEBUSS &&
                   _TIMP014BeamformingMicEBUSS.EBUSS_CHAN == ((CTIMP014BeamformingMicEBUSS)other)._TIMP014BeamformingMicEBUSS.EBUSS_CHAN &&
                   _TIMP014BeamformingMicEBUSS.ID == ((CTIMP014BeamformingMicEBUSS)other)._TIMP014BeamformingMicEBUSS.ID &&
                   _TIMP014BeamformingMicEBUSS.RmrLabel == ((CTIMP014BeamformingMicEBUSS)other)._TIMP014BeamformingMicEBUSS.RmrLabel;
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            return IsValidEBUSS_CHAN(_TIMP014BeamformingMicEBUSS.EBUSS_CHAN) ||
                   IsValidID(_TIMP014BeamformingMicEBUSS.ID) ||
                   IsValidRmrLabel(_TIMP014BeamformingMicEBUSS.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "15,&lt;ID&gt;," and hands it to the overload. For example, ID 7 with
        /// channel 42 appends "15,7,15,1,42\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", "15", ID);
      
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends with += rather than assigning, so callers can gather lines from several objects
        /// into one string. The prefix is taken as given, which lets a caller swap in its own
        /// leading fields.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 1, EBUSS_CHAN);
        }
    
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with the bare "15,&lt;ID&gt;"
        /// pair, with no trailing comma and no line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", "15", ID);
        }

        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 15, parameter 1. For example,
        /// prefix "M" with channel 42 gives "M,42". Any other pair leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      
            if (
                subBlockNumber == (UInt32)15 &&
                parameterNumber == (UInt32)1)
            {
                macrostring = String.Format("{0},{1}", prefix, EBUSS_CHAN);
            }  
        }

        /// <summary>
        /// Sums the payload widths of the fields: 5 for the channel and 0 for the ID gives "5".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 length = EBUSS_CHAN_MaxParameterSize + 
                            ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Passes the channel, its payload width (5) and its decimal digit count (for 42 that is 2)
        /// to C1Packet, and appends the result to whatever the caller has already built.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += RenneMex.C1Packet.ConvertNumberToString(EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
        }
    
        public virtual void SetEPACommandPayload(String payload)
        {
            // The offset starts at the front of the payload and is passed by reference so the
            // conversion can move it.
            int position = 0;
            // Convert.ToUInt16 throws OverflowException if the decoded number does not fit in
            // UInt16; a value that fits still goes through the setter and is clamped to 999.
            EBUSS_CHAN = Convert.ToUInt16(RenneMex.C1Packet.ConvertStringToNumber(payload, ref position, EBUSS_CHAN_MaxParameterSize));
        }

        /// <summary>
        /// Subscribers are notified only through OnPropertyChanged, and only while
        /// _SendNotification is true.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // PROTECTED INTERFACE
        protected bool IsValidEBUSS_CHAN(UInt16 ebuss_chan)
        {
            bool valid = true;
      
            // Accepts 0 through 999, the same range the setter clamps to.
            if (ebuss_chan < 0 ||
                ebuss_chan > 999)
            {
                valid = false;
            }
            else if (ebuss_chan % 1 != 0 &&
                     ebuss_chan != 999)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
      
            if (id < 0 ||
                id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// A label is accepted when it is non-null and at most 255 characters long; the empty
        /// string passes, which is why the defaults can set it.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
      
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Raises the event only when someone has subscribed and notifications are on, with the
        /// property name as the argument; nothing in this class turns _SendNotification off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        // PRIVATE INTERFACE
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014BeamformingMicEBUSS
        {
            // END USER SIGNAL SELECT CHANNEL
            public UInt16 EBUSS_CHAN;
            // B_ID
            public UInt32 ID;
            // RMR_LABEL
            public System.String RmrLabel;
        }

        /// <summary>
        /// Holds all the state of the object; every property reads and writes it, and Equals
        /// compares it field by field.
        /// </summary>
        private STIMP014BeamformingMicEBUSS _TIMP014BeamformingMicEBUSS;
        private Boolean _SendNotification = true;
    }

    /// <summary>
    /// Wraps a filter's settings: two byte fields that are clamped (type 0–11, enable 0–2), five
    /// string fields with length limits, an ID and a label. Config lines and macros use sub-block
    /// 10 with parameters 1–7.
    /// </summary>
    public class CTIMP014BeamformingMicFILTER_1 : INotifyPropertyChanged
    {
        // PUBLIC INTERFACE
        public CTIMP014BeamformingMicFILTER_1()
        {
            // The five filter strings and the label start out null in the struct. They are set to
            // empty here so the getters, PadRight and the config formatting never meet null, even
            // if an override of SetDefaultValues skips a field.
            _TIMP014BeamformingMicFILTER_1.FILTER_1_FCY = String.Empty;
            _TIMP014BeamformingMicFILTER_1.FILTER_1_GAIN = String.Empty;
            _TIMP014BeamformingMicFILTER_1.FILTER_1_SLOPE = String.Empty;
            _TIMP014BeamformingMicFILTER_1.FILTER_1_SFT = String.Empty;
            _TIMP014BeamformingMicFILTER_1.FILTER_1_BW = String.Empty;
            _TIMP014BeamformingMicFILTER_1.RmrLabel = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults, then copies each field through the setters, so the copy keeps
        /// this class's clamping and length rules.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_1(CTIMP014BeamformingMicFILTER_1 timp014beamformingmicfilter_1)
            : this()
        {
            SetValues(timp014beamformingmicfilter_1);
        }

        ~CTIMP014BeamformingMicFILTER_1()
        {
        }

        /// <summary>
        /// Clamps to 11 before the check, so any byte is stored: 200 becomes 11 and 5 stays 5. An
        /// event is raised on each set.
        /// </summary>
        public Byte FILTER_1_TYPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE;
            }
            set
            {
                Byte _FILTER_1_TYPE = value;
              
                if (_FILTER_1_TYPE > 11)
                {
                    _FILTER_1_TYPE = 11;
                }
                if (_FILTER_1_TYPE < 0)
                {
                    _FILTER_1_TYPE = 0;
                }
              
                if (IsValidFILTER_1_TYPE(_FILTER_1_TYPE))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE = _FILTER_1_TYPE;

                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// Kept as text, not as a number. A value that is null or longer than 10 characters is
        /// dropped without notice, and that 10-character cap is what lets the payload field stay
        /// exactly 10 wide.
        /// </summary>
        public System.String FILTER_1_FCY
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_FCY;
            }
            set
            {
                System.String _FILTER_1_FCY = value;
                if (IsValidFILTER_1_FCY(_FILTER_1_FCY))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_FCY = _FILTER_1_FCY;

                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// Capped at 7 characters to match its 7-wide payload field; a longer value or null leaves
        /// the old gain in place and raises no event.
        /// </summary>
        public System.String FILTER_1_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_GAIN;
            }
            set
            {
                System.String _FILTER_1_GAIN = value;
                if (IsValidFILTER_1_GAIN(_FILTER_1_GAIN))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_GAIN = _FILTER_1_GAIN;

                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// Capped at 7 characters for its 7-wide payload field; a value that is rejected is ignored
        /// without notice.
        /// </summary>
        public System.String FILTER_1_SLOPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_SLOPE;
            }
            set
            {
                System.String _FILTER_1_SLOPE = value;
                if (IsValidFILTER_1_SLOPE(_FILTER_1_SLOPE))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_SLOPE = _FILTER_1_SLOPE;

                    OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }

        /// <summary>
        /// Capped at 3 characters, the narrowest string field in the payload.
        /// </summary>
        public System.String FILTER_1_SFT
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_SFT;
            }
            set
            {
                System.String _FILTER_1_SFT = value;
                if (IsValidFILTER_1_SFT(_FILTER_1_SFT))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_SFT = _FILTER_1_SFT;

                    OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }

        /// <summary>
        /// Capped at 7 characters; like the other string fields, it keeps its previous value when a
        /// set is rejected.
        /// </summary>
        public System.String FILTER_1_BW
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_BW;
            }
            set
            {
                System.String _FILTER_1_BW = value;
                if (IsValidFILTER_1_BW(_FILTER_1_BW))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_BW = _FILTER_1_BW;

                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// Clamps to 2, so values 0, 1 and 2 are kept and anything larger becomes 2.
        /// </summary>
        public Byte FILTER_1_ENABLE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE;
            }
            set
            {
                Byte _FILTER_1_ENABLE = value;
              
                if (_FILTER_1_ENABLE > 2)
                {
                    _FILTER_1_ENABLE = 2;
                }
                if (_FILTER_1_ENABLE < 0)
                {
                    _FILTER_1_ENABLE = 0;
                }
              
                if (IsValidFILTER_1_ENABLE(_FILTER_1_ENABLE))
                {
                    _TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE = _FILTER_1_ENABLE;

                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Same ceiling of 4294967040 as the other class. The ID only prefixes config lines and is
        /// not part of the payload.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.ID;
            }
            set
            {
                UInt32 _ID = value;
              
                if (_ID > 4294967040)
                {
                    _ID = 4294967040;
                }
                if (_ID < 0)
                {
                    _ID = 0;
                }
              
                if (IsValidID(_ID))
                {
                    _TIMP014BeamformingMicFILTER_1.ID = _ID;

                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The label must be non-null and at most 255 characters. It appears only in Equals and in
        /// copying, never in the EPA output.
        /// </summary>
        public System.String RmrLabel
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_1.RmrLabel;
            }
            set
            {
                System.String _RmrLabel = value;
                if (IsValidRmrLabel(_RmrLabel))
                {
                    _TIMP014BeamformingMicFILTER_1.RmrLabel = _RmrLabel;

                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 through 7 follow the order of the config lines, the macro cases and
        /// the payload fields.
        /// </summary>
        public static UInt32 FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static UInt32 FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 30;
            }
        }

        public static UInt32 FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// 10 is also the fixed width hard-coded in GetEPACommandPayload and SetEPACommandPayload
        /// for this field.
        /// </summary>
        public static UInt32 FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static UInt32 FILTER_1_FCY_PropertyID
        {
            get
            {
                return 31;
            }
        }

        public static UInt32 FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 32;
            }
        }

        public static UInt32 FILTER_1_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 33;
            }
        }

        public static UInt32 FILTER_1_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_1_SFT_PropertyID
        {
            get
            {
                return 34;
            }
        }

        public static UInt32 FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_1_BW_PropertyID
        {
            get
            {
                return 35;
            }
        }

        public static UInt32 FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                // The enable byte is given a wider payload field (6) than the type byte (3).
                return 6;
            }
        }

        public static UInt32 FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 36;
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Same ID property number as in the other class.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                // Evaluates to 65538 (256 × 256 × 1 + 2), the same value the other class uses.
                return 256 * 256 * 1 + 2;
            }
        }

        /// <summary>
        /// Every string default is empty, so each passes its length check and a default payload is
        /// made up only of NUL padding for those fields.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_1_TYPE = 0;
            FILTER_1_FCY = "";
            FILTER_1_GAIN = "";
            FILTER_1_SLOPE = "";
            FILTER_1_SFT = "";
            FILTER_1_BW = "";
            FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies all nine fields through their setters in declaration order, raising one event per
        /// field when there are subscribers.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicFILTER_1 timp014beamformingmicfilter_1)
        {
            FILTER_1_TYPE = timp014beamformingmicfilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp014beamformingmicfilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp014beamformingmicfilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp014beamformingmicfilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp014beamformingmicfilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp014beamformingmicfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp014beamformingmicfilter_1.FILTER_1_ENABLE;
            ID = timp014beamformingmicfilter_1.ID;
            RmrLabel = timp014beamformingmicfilter_1.RmrLabel;
        }

        /// <summary>
        /// Compares all nine struct fields by value, with the strings compared ordinally and
        /// case-sensitively.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP014BeamformingMicFILTER_1 &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_FCY == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_FCY &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_GAIN == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_GAIN &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_SLOPE == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_SLOPE &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_SFT == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_SFT &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_BW &&
                   _TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE &&
                   _TIMP014BeamformingMicFILTER_1.ID == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.ID &&
                   _TIMP014BeamformingMicFILTER_1.RmrLabel == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.RmrLabel;
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_1_TYPE(_TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE) ||
                   IsValidFILTER_1_FCY(_TIMP014BeamformingMicFILTER_1.FILTER_1_FCY) ||
                   IsValidFILTER_1_GAIN(_TIMP014BeamformingMicFILTER_1.FILTER_1_GAIN) ||
                   IsValidFILTER_1_SLOPE(_TIMP014BeamformingMicFILTER_1.FILTER_1_SLOPE) ||
                   IsValidFILTER_1_SFT(_TIMP014BeamformingMicFILTER_1.FILTER_1_SFT) ||
                   IsValidFILTER_1_BW(_TIMP014BeamformingMicFILTER_1.FILTER_1_BW) ||
                   IsValidFILTER_1_ENABLE(_TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE) ||
                   IsValidID(_TIMP014BeamformingMicFILTER_1.ID) ||
                   IsValidRmrLabel(_TIMP014BeamformingMicFILTER_1.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "10,&lt;ID&gt;," and hands it to the overload, which writes the seven
        /// lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", "10", ID);
      
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per parameter, in the form prefix, 10, parameter number, value.
        /// For example, ID 3, type 2 and cutoff "1000" begin with
        /// "10,3,10,1,2\r\n10,3,10,2,1000\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 1, FILTER_1_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 2, FILTER_1_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 3, FILTER_1_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 4, FILTER_1_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 5, FILTER_1_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 6, FILTER_1_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 7, FILTER_1_ENABLE);
        }
    
        /// <summary>
        /// Overwrites configString with "10,&lt;ID&gt;" and does not append to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", "10", ID);
        }

        /// <summary>
        /// Picks the field by parameter number for sub-block 10 and writes
        /// "&lt;prefix&gt;,&lt;value&gt;". For example, parameter 3 with gain "-6" and prefix "M"
        /// gives "M,-6".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      
            if (
                subBlockNumber == (UInt32)10)
            {
                switch (parameterNumber) 
                {
                    case 1:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_TYPE);
                        break;
                    }
                    case 2:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_SLOPE);
                        break;
                    }
                    case 5:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_SFT);
                        break;
                    }
                    case 6:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_BW);
                        break;
                    }
                    case 7:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                        break;
                    }
                    // Parameter numbers outside 1–7 fall here and leave macrostring unchanged, as
                    // does any sub-block other than 10.
                    default:
                    {
                        break;
                    }
                }
            }  
        }

        /// <summary>
        /// Adds the widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 for a total of 43, which is returned as
        /// the string "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 length = FILTER_1_TYPE_MaxParameterSize + 
                            FILTER_1_FCY_MaxParameterSize + 
                            FILTER_1_GAIN_MaxParameterSize + 
                            FILTER_1_SLOPE_MaxParameterSize + 
                            FILTER_1_SFT_MaxParameterSize + 
                            FILTER_1_BW_MaxParameterSize + 
                            FILTER_1_ENABLE_MaxParameterSize + 
                            ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Writes the fields in parameter order: the type through C1Packet with width 3, then the
        /// five strings at fixed widths, then the enable byte through C1Packet with width 6.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += RenneMex.C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // String fields are padded with NUL to the fixed widths SetEPACommandPayload reads.
            payload += FILTER_1_FCY.PadRight(10, '\0');
            // PadRight never shortens a string, but each setter has already capped the field at
            // its width, so every string field comes out exactly 10, 7, 7, 3 and 7 characters
            // long.
            payload += FILTER_1_GAIN.PadRight(7, '\0');
            payload += FILTER_1_SLOPE.PadRight(7, '\0');
            payload += FILTER_1_SFT.PadRight(3, '\0');
            payload += FILTER_1_BW.PadRight(7, '\0');
            payload += RenneMex.C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
        }
    
        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload wrote them; a change to the
        /// field order or widths has to be made in both methods.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int position = 0;
            // The type's conversion advances position by reference, and the string fields are cut
            // from wherever it leaves that offset.
            FILTER_1_TYPE = Convert.ToByte(RenneMex.C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is too short. Trim('\0')
            // removes the NUL padding at both ends, so "1000" followed by six NULs becomes "1000".
            FILTER_1_FCY = payload.Substring(position, 10).Trim('\0');
            position += 10;
            FILTER_1_GAIN = payload.Substring(position, 7).Trim('\0');
            position += 7;
            FILTER_1_SLOPE = payload.Substring(position, 7).Trim('\0');
            position += 7;
            FILTER_1_SFT = payload.Substring(position, 3).Trim('\0');
            position += 3;
            FILTER_1_BW = payload.Substring(position, 7).Trim('\0');
            position += 7;
            // The enable byte is read last, starting from the offset after the 34 characters of
            // string fields (10 + 7 + 7 + 3 + 7).
            FILTER_1_ENABLE = Convert.ToByte(RenneMex.C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_ENABLE_MaxParameterSize));
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        // PROTECTED INTERFACE
        protected bool IsValidFILTER_1_TYPE(Byte filter_1_type)
        {
            // Accepts 0 through 11, the range the type setter clamps to.
            bool valid = true;
      
            if (filter_1_type < 0 ||
                filter_1_type > 11)
            {
                valid = false;
            }
            else if (filter_1_type % 1 != 0 &&
                     filter_1_type != 11)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Rejects null and anything over 10 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_1_FCY(String filter_1_fcy)
        {
            bool valid = true;
      
            if (filter_1_fcy == null ||
                filter_1_fcy.Length < 0 ||
                filter_1_fcy.Length > 10)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Accepts any string of 0 to 7 characters, without checking that it holds a number.
        /// </summary>
        protected bool IsValidFILTER_1_GAIN(String filter_1_gain)
        {
            bool valid = true;
      
            if (filter_1_gain == null ||
                filter_1_gain.Length < 0 ||
                filter_1_gain.Length > 7)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Accepts any string of 0 to 7 characters; its content is not checked.
        /// </summary>
        protected bool IsValidFILTER_1_SLOPE(String filter_1_slope)
        {
            bool valid = true;
      
            if (filter_1_slope == null ||
                filter_1_slope.Length < 0 ||
                filter_1_slope.Length > 7)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Accepts any string of 0 to 3 characters.
        /// </summary>
        protected bool IsValidFILTER_1_SFT(String filter_1_sft)
        {
            bool valid = true;
      
            if (filter_1_sft == null ||
                filter_1_sft.Length < 0 ||
                filter_1_sft.Length > 3)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Accepts any string of 0 to 7 characters.
        /// </summary>
        protected bool IsValidFILTER_1_BW(String filter_1_bw)
        {
            bool valid = true;
      
            if (filter_1_bw == null ||
                filter_1_bw.Length < 0 ||
                filter_1_bw.Length > 7)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2, the range the enable setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(Byte filter_1_enable)
        {
            bool valid = true;
      
            if (filter_1_enable < 0 ||
                filter_1_enable > 2)
            {
                valid = false;
            }
            else if (filter_1_enable % 1 != 0 &&
                     filter_1_enable != 2)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Same range as the ID check in the other class: 0 through 4294967040.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
      
            if (id < 0 ||
                id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Allows labels of up to 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
      
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                valid = false;
            }
      
            return valid;
        }

        /// <summary>
        /// Sends the property name to subscribers only when there are any and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        // PRIVATE INTERFACE
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014BeamformingMicFILTER_1
        {
            // INPUT MIC/LINE ROUTING CHANNEL EQUALIZER TYPE
            public Byte FILTER_1_TYPE;
            // EQUALIZER 1 FILTER CUTOFF FREQUENCY, Hz
            public System.String FILTER_1_FCY;
            // EQUALIZER 1 FILTER INSERTED GAIN, dB
            public System.String FILTER_1_GAIN;
            // EQUALIZER 1 SHELF FILTER ROLL-OFF SLOPE, dB/Octave
            public System.String FILTER_1_SLOPE;
            // EQUALIZER 1 SWEPT FILTER SHAPE
            public System.String FILTER_1_SFT;
            // EQUALIZER 1 SWEPT FILTER BANDWIDTH, OCT
            public System.String FILTER_1_BW;
            // EQUALIZER 1 BLOCK ENABLE/BYPASS CONTROL
            public Byte FILTER_1_ENABLE;
            // B_ID
            public UInt32 ID;
            // RMR_LABEL
            public System.String RmrLabel;
        }

        /// <summary>
        /// Single store for all nine settings; every getter, setter, Equals and the EPA output read
        /// from it.
        /// </summary>
        private STIMP014BeamformingMicFILTER_1 _TIMP014BeamformingMicFILTER_1;
        private Boolean _SendNotification = true;
    }
}
