/*
 * Holds one block of filter settings (a type code, five short text fields, an enable code, an ID
 * and a label), keeps each value in range, tells listeners when a value changes, and converts the
 * values to and from text for the EPA config strings, macro strings and command payloads. Each
 * write goes through a property setter that clamps or checks the value, stores it in a private
 * struct and raises PropertyChanged only when the value is accepted; rejected values are dropped
 * silently. The static ParameterNumber, MaxParameterSize and PropertyID properties supply the
 * numbers and widths that the string builders and the fixed-width payload code depend on.
 * GetEPACommandPayload and SetEPACommandPayload write and read the same seven fields in the same
 * order and widths, so a change to one must be mirrored in the other.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Equality and hashing compare the stored values of all nine fields, not object identity, so
    /// two separately built instances with the same settings are equal.
    /// </summary>
    public class CTIMP018OutputLineFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value. The layout attributes shape how the struct would
        /// be marshaled; inside this class it is only read and written through the properties,
        /// Equals and GetHashCode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018OutputLineFILTER_2 
        {
            public byte FILTER_2_TYPE;

            public String FILTER_2_FCY;

            public String FILTER_2_GAIN;

            public String FILTER_2_SLOPE;

            public String FILTER_2_SFT;

            public String FILTER_2_BW;

            public byte FILTER_2_ENABLE;

            public UInt32 ID;

            public String RmrLabel;

        }

        /// <summary>
        /// Starts default-initialized, so its string members are null until the constructor
        /// replaces them with empty strings.
        /// </summary>
        private STIMP018OutputLineFILTER_2 _TIMP018OutputLineFILTER_2 ;
        /// <summary>
        /// Gates OnPropertyChanged. It starts true and nothing in this class changes it.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The string members are set to empty before SetDefaultValues runs. Because
        /// SetDefaultValues is virtual, an override might skip some fields, and this step still
        /// leaves no null strings behind. No handler can be attached yet, so the setters called
        /// during construction notify no one.
        /// </summary>
        public CTIMP018OutputLineFILTER_2()
        {        
                    
            _TIMP018OutputLineFILTER_2.FILTER_2_FCY = string.Empty; 
             
            _TIMP018OutputLineFILTER_2.FILTER_2_GAIN = string.Empty; 
             
            _TIMP018OutputLineFILTER_2.FILTER_2_SLOPE = string.Empty; 
             
            _TIMP018OutputLineFILTER_2.FILTER_2_SFT = string.Empty; 
             
            _TIMP018OutputLineFILTER_2.FILTER_2_BW = string.Empty; 
             
            _TIMP018OutputLineFILTER_2.RmrLabel = string.Empty; 
             
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first applies the defaults, then SetValues copies the source
        /// through the setters, so every copied value is checked again. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018OutputLineFILTER_2( CTIMP018OutputLineFILTER_2 timp018outputlinefilter_2) : this()
        {
            SetValues(timp018outputlinefilter_2);
        }

        ~CTIMP018OutputLineFILTER_2()
        {
        }

        /// <summary>
        /// A byte in 0..11. Larger inputs are clamped rather than rejected: setting 200 stores 11
        /// and reports FILTER_2_TYPE as changed.
        /// </summary>
        public byte FILTER_2_TYPE
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_TYPE; }
            set { 
                byte _FILTER_2_TYPE = value;
                // Clamping happens before validation, so for a byte input the check below always
                // passes.
                if (value > 11) { _FILTER_2_TYPE = 11; }
                if (value < 0) { _FILTER_2_TYPE = 0; }
                // No comparison with the stored value is made, so writing the same value again
                // still raises PropertyChanged.
                if (IsValidFILTER_2_TYPE(_FILTER_2_TYPE))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_TYPE = _FILTER_2_TYPE;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        /// <summary>
        /// Text of at most 10 characters, equal to FILTER_2_FCY_MaxParameterSize; an empty string
        /// is allowed. A null or longer value is ignored: the old value stays, no event is raised
        /// and no exception signals the rejection.
        /// </summary>
        public String FILTER_2_FCY
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_FCY; }
            set { 
                String _FILTER_2_FCY = value;
                
                if (IsValidFILTER_2_FCY(_FILTER_2_FCY))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_FCY = _FILTER_2_FCY;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        /// <summary>
        /// Text of at most 7 characters, the same as its payload width. Null or longer input leaves
        /// the old value in place without notice.
        /// </summary>
        public String FILTER_2_GAIN
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_GAIN; }
            set { 
                String _FILTER_2_GAIN = value;
                
                if (IsValidFILTER_2_GAIN(_FILTER_2_GAIN))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_GAIN = _FILTER_2_GAIN;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        /// <summary>
        /// Text of at most 7 characters, the same as its payload width. Null or longer input is
        /// ignored.
        /// </summary>
        public String FILTER_2_SLOPE
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_SLOPE; }
            set { 
                String _FILTER_2_SLOPE = value;
                
                if (IsValidFILTER_2_SLOPE(_FILTER_2_SLOPE))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_SLOPE = _FILTER_2_SLOPE;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }

        /// <summary>
        /// Text of at most 3 characters, the narrowest text field in the payload. Null or longer
        /// input is ignored.
        /// </summary>
        public String FILTER_2_SFT
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_SFT; }
            set { 
                String _FILTER_2_SFT = value;
                
                if (IsValidFILTER_2_SFT(_FILTER_2_SFT))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_SFT = _FILTER_2_SFT;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }

        /// <summary>
        /// Text of at most 7 characters, the same as its payload width. Null or longer input is
        /// ignored.
        /// </summary>
        public String FILTER_2_BW
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_BW; }
            set { 
                String _FILTER_2_BW = value;
                
                if (IsValidFILTER_2_BW(_FILTER_2_BW))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_BW = _FILTER_2_BW;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        /// <summary>
        /// A byte in 0..2. Larger inputs are stored as 2, so setting 9 stores 2 and raises the
        /// event.
        /// </summary>
        public byte FILTER_2_ENABLE
        {
            get { return _TIMP018OutputLineFILTER_2.FILTER_2_ENABLE; }
            set { 
                byte _FILTER_2_ENABLE = value;
                if (value > 2) { _FILTER_2_ENABLE = 2; }
                if (value < 0) { _FILTER_2_ENABLE = 0; }
                if (IsValidFILTER_2_ENABLE(_FILTER_2_ENABLE))
                {
                	_TIMP018OutputLineFILTER_2.FILTER_2_ENABLE = _FILTER_2_ENABLE;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are stored as 4294967040. The ID is not part of the command
        /// payload; it appears only in the config and group strings.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018OutputLineFILTER_2.ID; }
            set { 
                UInt32 _ID = value;
                if (value > 4294967040) { _ID = 4294967040; }
                if (value < 0) { _ID = 0; }
                if (IsValidID(_ID))
                {
                	_TIMP018OutputLineFILTER_2.ID = _ID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// A label of at most 255 characters; null or longer strings are dropped without notice. It
        /// takes no part in any EPA string or payload.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP018OutputLineFILTER_2.RmrLabel; }
            set { 
                String _RmrLabel = value;
                
                if (IsValidRmrLabel(_RmrLabel))
                {
                	_TIMP018OutputLineFILTER_2.RmrLabel = _RmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ParameterNumber values 1..7 match the literal parameter numbers written by
        /// GetEPAConfigString and tested in GetEPAMacroString. Renumbering a field means changing
        /// those places too.
        /// </summary>
        public static UInt32 FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// MaxParameterSize is the field's width in characters in the command payload. For the text
        /// fields it also equals the length limit in the field's validator.
        /// </summary>
        public static UInt32 FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// A fixed identifier per field; no code in this class reads it.
        /// </summary>
        public static UInt32 FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 37;
            }
        }

        public static UInt32 FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static UInt32 FILTER_2_FCY_PropertyID
        {
            get
            {
                return 38;
            }
        }

        public static UInt32 FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 39;
            }
        }

        public static UInt32 FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 40;
            }
        }

        public static UInt32 FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_2_SFT_PropertyID
        {
            get
            {
                return 41;
            }
        }

        public static UInt32 FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_2_BW_PropertyID
        {
            get
            {
                return 42;
            }
        }

        public static UInt32 FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 43;
            }
        }

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and width 0, so they add nothing to the payload
        /// length and are not written to the payload.
        /// </summary>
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
                return 0 ;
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
                return 0 ;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }






        /// <summary>
        /// Resets all nine fields through the setters, so each one raises PropertyChanged when
        /// there are subscribers. The constructor calls this method; an override therefore runs
        /// before the body of a derived constructor.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            this.FILTER_2_TYPE=(byte)0;
            this.FILTER_2_FCY="";
            this.FILTER_2_GAIN="";
            this.FILTER_2_SLOPE="";
            this.FILTER_2_SFT="";
            this.FILTER_2_BW="";
            this.FILTER_2_ENABLE=(byte)0;
            this.ID=(UInt32)0;
            this.RmrLabel="";
             
        }

        /// <summary>
        /// Copies field by field through the setters, in declaration order, so a listener sees at
        /// most one event per field in that order. Strings are immutable, so sharing the references
        /// with the source is harmless.
        /// </summary>
        public void SetValues(CTIMP018OutputLineFILTER_2 timp018outputlinefilter_2)
        {
            this.FILTER_2_TYPE = timp018outputlinefilter_2.FILTER_2_TYPE;
            this.FILTER_2_FCY = timp018outputlinefilter_2.FILTER_2_FCY;
            this.FILTER_2_GAIN = timp018outputlinefilter_2.FILTER_2_GAIN;
            this.FILTER_2_SLOPE = timp018outputlinefilter_2.FILTER_2_SLOPE;
            this.FILTER_2_SFT = timp018outputlinefilter_2.FILTER_2_SFT;
            this.FILTER_2_BW = timp018outputlinefilter_2.FILTER_2_BW;
            this.FILTER_2_ENABLE = timp018outputlinefilter_2.FILTER_2_ENABLE;
            this.ID = timp018outputlinefilter_2.ID;
            this.RmrLabel = timp018outputlinefilter_2.RmrLabel;
             
        }

        /// <summary>
        /// Compares every stored field. A null or an object of another type gives false, and an
        /// instance of a derived class passes the type test. The text fields compare with ==, which
        /// compares contents ordinally.
        /// </summary>
        public override bool Equals(object other)
        {           
            return ((other is CTIMP018OutputLineFILTER_2)   &&
               
                    (_TIMP018OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_TYPE) &&
                
                    (_TIMP018OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_FCY) &&
                
                    (_TIMP018OutputLineFILTER_2.FILTER_2_GAIN == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_GAIN) &&
                
                    (_TIMP018OutputLineFILTER_2.FILTER_2_SLOPE == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_SLOPE) &&
                
                    (_TIMP018OutputLineFILTER_2.FILTER_2_SFT == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_SFT) &&
                
                    (_TIMP018OutputLineFILTER_2.FILTER_2_BW == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_BW) &&
                
                    (_TIMP018OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_ENABLE) &&
                
                    (_TIMP018OutputLineFILTER_2.ID == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.ID) &&
                
                    (_TIMP018OutputLineFILTER_2.RmrLabel == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.RmrLabel)                
                    );
        }

        /// <summary>
        /// Uses the same nine fields as Equals, so equal objects get equal hashes. It starts at 17
        /// and multiplies by 31 before each field; unchecked lets the arithmetic wrap instead of
        /// throwing in a checked build. Null strings contribute 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018OutputLineFILTER_2.FILTER_2_TYPE.GetHashCode();
                hash = hash * 31 + (_TIMP018OutputLineFILTER_2.FILTER_2_FCY == null ? 0 : _TIMP018OutputLineFILTER_2.FILTER_2_FCY.GetHashCode());
                hash = hash * 31 + (_TIMP018OutputLineFILTER_2.FILTER_2_GAIN == null ? 0 : _TIMP018OutputLineFILTER_2.FILTER_2_GAIN.GetHashCode());
                hash = hash * 31 + (_TIMP018OutputLineFILTER_2.FILTER_2_SLOPE == null ? 0 : _TIMP018OutputLineFILTER_2.FILTER_2_SLOPE.GetHashCode());
                hash = hash * 31 + (_TIMP018OutputLineFILTER_2.FILTER_2_SFT == null ? 0 : _TIMP018OutputLineFILTER_2.FILTER_2_SFT.GetHashCode());
                hash = hash * 31 + (_TIMP018OutputLineFILTER_2.FILTER_2_BW == null ? 0 : _TIMP018OutputLineFILTER_2.FILTER_2_BW.GetHashCode());
                hash = hash * 31 + _TIMP018OutputLineFILTER_2.FILTER_2_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineFILTER_2.ID.GetHashCode();
                hash = hash * 31 + (_TIMP018OutputLineFILTER_2.RmrLabel == null ? 0 : _TIMP018OutputLineFILTER_2.RmrLabel.GetHashCode());
                return hash;
            }
        }

        virtual public bool IsValid()
        {          return IsValidFILTER_2_TYPE(_TIMP018OutputLineFILTER_2.FILTER_2_TYPE) || 
                   IsValidFILTER_2_FCY(_TIMP018OutputLineFILTER_2.FILTER_2_FCY) || 
                   IsValidFILTER_2_GAIN(_TIMP018OutputLineFILTER_2.FILTER_2_GAIN) || 
                   IsValidFILTER_2_SLOPE(_TIMP018OutputLineFILTER_2.FILTER_2_SLOPE) || 
                   IsValidFILTER_2_SFT(_TIMP018OutputLineFILTER_2.FILTER_2_SFT) || 
                   IsValidFILTER_2_BW(_TIMP018OutputLineFILTER_2.FILTER_2_BW) || 
                   IsValidFILTER_2_ENABLE(_TIMP018OutputLineFILTER_2.FILTER_2_ENABLE) || 
                   IsValidID(_TIMP018OutputLineFILTER_2.ID) || 
                   IsValidRmrLabel(_TIMP018OutputLineFILTER_2.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and passes it to the overload. With ID 5 and
        /// FILTER_2_TYPE 2, the first line appended is "3,5,3,1,2\r\n".
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string s = string.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(s, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each payload field, seven in all: the given
        /// beginning, block number 3, the parameter number 1..7, and then the value. An empty text
        /// field still yields a line that ends in a bare comma. configString is extended rather
        /// than replaced, so a caller can collect several blocks in one string.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, FILTER_2_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, FILTER_2_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, FILTER_2_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, FILTER_2_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, FILTER_2_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)6, FILTER_2_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)7, FILTER_2_ENABLE);
             }

        /// <summary>
        /// Replaces configString instead of appending to it. The result is "3,&lt;ID&gt;", with no
        /// trailing comma and no line break.
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)3, ID);
        }                               
        
        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" for the requested field. The parameter number
        /// selects the field but is not itself written.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
            string s;
            s = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 3 is handled. For any other block, and for parameter numbers outside
            // 1..7, macrostring keeps whatever the caller passed in.
            if ((subBlockNumber == (UInt32)3) )
            {
            switch(parameterNumber)
            { 
            case (UInt32)1 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                break;
            case (UInt32)2 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_FCY);
                break;
            case (UInt32)3 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_GAIN);
                break;
            case (UInt32)4 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_SLOPE);
                break;
            case (UInt32)5 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_SFT);
                break;
            case (UInt32)6 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_BW);
                break;
            case (UInt32)7 :
                macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                break;
            default:
                break;
            }
            }
         }

        /// <summary>
        /// Adds up the field widths: 3+10+7+7+3+7+6+0 gives 43, returned as the text "43". These
        /// are the widths GetEPACommandPayload uses for its seven fields, plus ID's width of 0.
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadlength = 
                        FILTER_2_TYPE_MaxParameterSize + 
                        FILTER_2_FCY_MaxParameterSize + 
                        FILTER_2_GAIN_MaxParameterSize + 
                        FILTER_2_SLOPE_MaxParameterSize + 
                        FILTER_2_SFT_MaxParameterSize + 
                        FILTER_2_BW_MaxParameterSize + 
                        FILTER_2_ENABLE_MaxParameterSize + 
                        ID_MaxParameterSize ;

            payloadLength = string.Format("{0}", payloadlength);

        }

        /// <summary>
        /// Appends to payload in a fixed order (type, FCY, GAIN, SLOPE, SFT, BW, enable), taking
        /// each width from the matching MaxParameterSize property.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's decimal text, for example 2 when the
            // type is 11.
            payload += C1Packet.ConvertNumberToString(this.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length);
            // The string fields are padded with NUL to their widths.
            payload += this.FILTER_2_FCY.PadRight((int)FILTER_2_FCY_MaxParameterSize, '\0');
            // PadRight pads but never truncates. The setters cap each text field at its width, so
            // every text field fills exactly its width.
            payload += this.FILTER_2_GAIN.PadRight((int)FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += this.FILTER_2_SLOPE.PadRight((int)FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += this.FILTER_2_SFT.PadRight((int)FILTER_2_SFT_MaxParameterSize, '\0');
            payload += this.FILTER_2_BW.PadRight((int)FILTER_2_BW_MaxParameterSize, '\0');
            // The enable byte goes last, in a 6-character slot, mirroring the final read in
            // SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(this.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it. Values are assigned through
        /// the setters, so they are clamped or checked again. If the payload is too short for a
        /// Substring call, ArgumentOutOfRangeException is thrown and the fields already assigned
        /// keep their new values.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            // The running read position. C1Packet.ConvertStringToNumber takes it by ref, and the
            // FCY read that follows starts at index with no width added, so that call must move
            // index past the type field.
            int index = 0;
            this.FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            // Trim('\0') removes NUL padding from both ends of the slice; NULs inside the text are
            // kept.
            this.FILTER_2_FCY = payload.Substring(index, (int)FILTER_2_FCY_MaxParameterSize).Trim('\0');
            // Each text field advances index by its fixed width, whatever the trimmed text length,
            // so the next field starts at the right offset.
            index += (int)FILTER_2_FCY_MaxParameterSize;
            this.FILTER_2_GAIN = payload.Substring(index, (int)FILTER_2_GAIN_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_GAIN_MaxParameterSize;
            this.FILTER_2_SLOPE = payload.Substring(index, (int)FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_SLOPE_MaxParameterSize;
            this.FILTER_2_SFT = payload.Substring(index, (int)FILTER_2_SFT_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_SFT_MaxParameterSize;
            this.FILTER_2_BW = payload.Substring(index, (int)FILTER_2_BW_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_BW_MaxParameterSize;
            // The enable field is read last, and this method reads nothing beyond it.
            this.FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// True for 0 through 11, the same range the FILTER_2_TYPE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool ret = true;
            // A byte can't be negative, so in practice this rejects only values above 11.
            if (filter_2_type < 0 || filter_2_type > 11)
            {
                ret = false;
            }
            else if ((filter_2_type % (byte)1 != 0) &&
            (filter_2_type != (byte)11))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and strings longer than 10 characters. The empty string passes, which is
        /// the value SetDefaultValues stores.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool ret = true;
             if (filter_2_fcy == null ||
            ((UInt32)filter_2_fcy.Length) < 0 ||
            ((UInt32)filter_2_fcy.Length) > 10 )
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool ret = true;
             if (filter_2_gain == null ||
            ((UInt32)filter_2_gain.Length) < 0 ||
            ((UInt32)filter_2_gain.Length) > 7 )
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool ret = true;
             if (filter_2_slope == null ||
            ((UInt32)filter_2_slope.Length) < 0 ||
            ((UInt32)filter_2_slope.Length) > 7 )
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and strings longer than 3 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool ret = true;
             if (filter_2_sft == null ||
            ((UInt32)filter_2_sft.Length) < 0 ||
            ((UInt32)filter_2_sft.Length) > 3 )
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool ret = true;
             if (filter_2_bw == null ||
            ((UInt32)filter_2_bw.Length) < 0 ||
            ((UInt32)filter_2_bw.Length) > 7 )
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// True for 0 through 2, the range the FILTER_2_ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool ret = true;
            if (filter_2_enable < 0 || filter_2_enable > 2)
            {
                ret = false;
            }
            else if ((filter_2_enable % (byte)1 != 0) &&
            (filter_2_enable != (byte)2))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// True for 0 through 4294967040, the range the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            else if ((id % (byte)1 != 0) &&
            (id != 4294967040))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Rejects null and labels longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
             if (rmrlabel == null ||
            ((UInt32)rmrlabel.Length) < 0 ||
            ((UInt32)rmrlabel.Length) > 255 )
            {
                ret = false;
            }
            return ret;
        }
        

		
		virtual public event PropertyChangedEventHandler PropertyChanged; // This event is implemented because we are implementing the interface INotifyPropertyChanged

		/// <summary>
		/// The NPC method needs to be called once, for each Normal Public (i.e., not read-only property in this class)
		/// </summary>
		
		protected virtual void OnPropertyChanged(string name) 
		{
			// Handlers are invoked only when someone has subscribed and _SendNotification is set.
			// They run synchronously, so each handler finishes before the setter that raised the
			// event returns.
			if (PropertyChanged != null && _SendNotification)
			{
				// Need to send notification
				PropertyChanged(this, new PropertyChangedEventArgs(name));
				
			}
		}
    }
}
