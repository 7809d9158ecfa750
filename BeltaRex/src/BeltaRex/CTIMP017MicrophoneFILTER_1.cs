/*
 * Holds seven filter parameters plus an ID and an RmrLabel, and converts the seven filter
 * parameters to and from several comma-separated and fixed-width text formats. Every public setter
 * clamps numeric input or drops a string that fails its length check, then stores the value in one
 * private struct and raises PropertyChanged. The constructors, SetDefaultValues and SetValues all
 * assign through those setters, so defaults and copies obey the same limits. The EPA methods emit
 * the filter fields under sub-block 7, and SetEPACommandPayload reads back exactly the layout
 * GetEPACommandPayload writes, so the two must change together.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Listeners get a PropertyChanged event on every accepted assignment, even when the new value
    /// equals the old one, because no setter compares before storing.
    /// </summary>
    public class CTIMP017MicrophoneFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attributes matter only if the struct is marshalled; inside this class it is
        /// plain backing storage that every property reads and writes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017MicrophoneFILTER_1
        { 
            /// <summary>
            /// Kept between 0 and 11 by the FILTER_1_TYPE setter, which clamps larger bytes down to
            /// 11.
            /// </summary>
            public byte FILTER_1_TYPE;
            /// <summary>
            /// The string fields are limited by their validators to 10 (FCY), 7 (GAIN, SLOPE, BW)
            /// and 3 (SFT) characters, the same widths the command payload pads them to.
            /// </summary>
            public string FILTER_1_FCY;
            public string FILTER_1_GAIN;
            public string FILTER_1_SLOPE;
            public string FILTER_1_SFT;
            public string FILTER_1_BW;
            /// <summary>
            /// Kept between 0 and 2 by its setter.
            /// </summary>
            public byte FILTER_1_ENABLE;
            /// <summary>
            /// ID and RmrLabel are not part of the command payload; ID appears only as part of the
            /// config-string prefixes.
            /// </summary>
            public uint ID;
            /// <summary>
            /// May hold up to 255 characters.
            /// </summary>
            public string RmrLabel; 
        }

        /// <summary>
        /// Equals compares the fields of this struct directly, without going through the property
        /// getters.
        /// </summary>
        private STIMP017MicrophoneFILTER_1 _TIMP017MicrophoneFILTER_1;
        /// <summary>
        /// PropertyChanged is raised only while this flag is true.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP017MicrophoneFILTER_1()
        {
            // The default struct holds null strings; setting them here keeps them non-null even if
            // an override of SetDefaultValues skips some of them.
            _TIMP017MicrophoneFILTER_1.FILTER_1_FCY = string.Empty;
            _TIMP017MicrophoneFILTER_1.FILTER_1_GAIN = string.Empty;
            _TIMP017MicrophoneFILTER_1.FILTER_1_SLOPE = string.Empty;
            _TIMP017MicrophoneFILTER_1.FILTER_1_SFT = string.Empty;
            _TIMP017MicrophoneFILTER_1.FILTER_1_BW = string.Empty;
            _TIMP017MicrophoneFILTER_1.RmrLabel = string.Empty;

            // This is a virtual call made from the constructor, so a derived override runs before
            // the derived class's own constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// this() sets the defaults first, and only then are the source's values copied over them.
        /// </summary>
        public CTIMP017MicrophoneFILTER_1(CTIMP017MicrophoneFILTER_1 timp017microphonefilter_1) : this()
        {
            // A null argument throws a NullReferenceException at its first property read inside
            // SetValues.
            SetValues(timp017microphonefilter_1);
        }

        ~CTIMP017MicrophoneFILTER_1()
        {
        }

        public byte FILTER_1_TYPE
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_TYPE; }
            set {
                byte temp = value;
                
                // Out-of-range input is clamped rather than rejected; for example, assigning 200
                // stores 11.
                if (temp > 11)
                {
                    temp = 11;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }
                
                // After clamping, every byte is in 0 to 11, so this check accepts it and the event
                // always fires.
                if (IsValidFILTER_1_TYPE(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_TYPE = temp;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }
        public string FILTER_1_FCY
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_FCY; }
            set {
                string temp = value;
                
                
                // A null value or one longer than 10 characters is silently ignored: the old value
                // stays and no event is raised. Nothing is truncated.
                if (IsValidFILTER_1_FCY(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_FCY = temp;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }
        public string FILTER_1_GAIN
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_GAIN; }
            set {
                string temp = value;
                
                
                // Same reject-without-truncation rule as FILTER_1_FCY, with a limit of 7
                // characters.
                if (IsValidFILTER_1_GAIN(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_GAIN = temp;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }
        public string FILTER_1_SLOPE
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_SLOPE; }
            set {
                string temp = value;
                
                
                // Rejects null or more than 7 characters and keeps the previous value.
                if (IsValidFILTER_1_SLOPE(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_SLOPE = temp;
                    OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }
        public string FILTER_1_SFT
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_SFT; }
            set {
                string temp = value;
                
                
                // Rejects null or more than 3 characters and keeps the previous value.
                if (IsValidFILTER_1_SFT(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_SFT = temp;
                    OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }
        public string FILTER_1_BW
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_BW; }
            set {
                string temp = value;
                
                
                // Rejects null or more than 7 characters and keeps the previous value.
                if (IsValidFILTER_1_BW(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_BW = temp;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }
        public byte FILTER_1_ENABLE
        {
            get { return _TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE; }
            set {
                byte temp = value;
                
                // Values above 2 are stored as 2; for example, assigning 5 stores 2.
                if (temp > 2)
                {
                    temp = 2;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }
                
                if (IsValidFILTER_1_ENABLE(temp))
                {
                    _TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE = temp;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP017MicrophoneFILTER_1.ID; }
            set {
                uint temp = value;
                
                // Values above 4294967040 are clamped to 4294967040, so the few largest uint
                // values all collapse to that one number.
                if (temp > 4294967040)
                {
                    temp = 4294967040;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }
                
                if (IsValidID(temp))
                {
                    _TIMP017MicrophoneFILTER_1.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP017MicrophoneFILTER_1.RmrLabel; }
            set {
                string temp = value;
                
                
                // Rejects null or more than 255 characters and keeps the previous label.
                if (IsValidRmrLabel(temp))
                {
                    _TIMP017MicrophoneFILTER_1.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Each parameter has three fixed values. The parameter number (1 to 7) matches the index
        /// written by GetEPAConfigString and selected in GetEPAMacroString. The max size is the
        /// width of its slot in the command payload.
        /// </summary>
        public static uint FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_1_TYPE_PropertyID { get { return 30; } }
        public static uint FILTER_1_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_1_FCY_PropertyID { get { return 31; } }
        public static uint FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_1_GAIN_PropertyID { get { return 32; } }
        public static uint FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_1_SLOPE_PropertyID { get { return 33; } }
        public static uint FILTER_1_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_1_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_1_SFT_PropertyID { get { return 34; } }
        public static uint FILTER_1_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_1_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_1_BW_PropertyID { get { return 35; } }
        public static uint FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_1_ENABLE_PropertyID { get { return 36; } }
        /// <summary>
        /// ID and RmrLabel have parameter number and size 0, so they add nothing to
        /// GetEPAPayloadLength and get no slot in the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Every default passes its validator, so all nine values are stored and, when a listener
        /// is attached and notifications are on, nine PropertyChanged events are raised.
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
        /// Copies through the public setters, so the source's values are clamped and validated
        /// again and this object raises its own change events. The source is left untouched.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_1 timp017microphonefilter_1)
        {
            FILTER_1_TYPE = timp017microphonefilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp017microphonefilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp017microphonefilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp017microphonefilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp017microphonefilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp017microphonefilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp017microphonefilter_1.FILTER_1_ENABLE;
            ID = timp017microphonefilter_1.ID;
            RmrLabel = timp017microphonefilter_1.RmrLabel;
        }
        
        /// <summary>
        /// Returns false for null or for objects of other types. An instance of a derived type is
        /// compared on these nine fields alone. String fields use == and so match by content,
        /// case-sensitively.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017MicrophoneFILTER_1) &&
                _TIMP017MicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE && 
                _TIMP017MicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_FCY && 
                _TIMP017MicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN && 
                _TIMP017MicrophoneFILTER_1.FILTER_1_SLOPE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_SLOPE && 
                _TIMP017MicrophoneFILTER_1.FILTER_1_SFT == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_SFT && 
                _TIMP017MicrophoneFILTER_1.FILTER_1_BW == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_BW && 
                _TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE && 
                _TIMP017MicrophoneFILTER_1.ID == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.ID && 
                _TIMP017MicrophoneFILTER_1.RmrLabel == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.RmrLabel;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } 
        
        public virtual bool IsValid()
        {
            return IsValidFILTER_1_TYPE(_TIMP017MicrophoneFILTER_1.FILTER_1_TYPE) || 
                IsValidFILTER_1_FCY(_TIMP017MicrophoneFILTER_1.FILTER_1_FCY) || 
                IsValidFILTER_1_GAIN(_TIMP017MicrophoneFILTER_1.FILTER_1_GAIN) || 
                IsValidFILTER_1_SLOPE(_TIMP017MicrophoneFILTER_1.FILTER_1_SLOPE) || 
                IsValidFILTER_1_SFT(_TIMP017MicrophoneFILTER_1.FILTER_1_SFT) || 
                IsValidFILTER_1_BW(_TIMP017MicrophoneFILTER_1.FILTER_1_BW) || 
                IsValidFILTER_1_ENABLE(_TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE) || 
                IsValidID(_TIMP017MicrophoneFILTER_1.ID) || 
                IsValidRmrLabel(_TIMP017MicrophoneFILTER_1.RmrLabel);
        }
        
        /// <summary>
        /// Builds the prefix "7,{ID}," and delegates to the overload; with ID 5 the prefix is
        /// "7,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0},{1},", (((ushort)7))
                , (ID));
            GetEPAConfigString(beginning, ref configString);
        }
        
        /// <summary>
        /// Appends seven CRLF-terminated lines, one per filter parameter, in the form prefix +
        /// "7,{number},{value}". With prefix "7,5," and FILTER_1_TYPE 3, the first line is
        /// "7,5,7,1,3". The string is appended to, not replaced, so the caller controls what it
        /// already holds.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)1), FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)2), FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)3), FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)4), FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)5), FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)6), FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (((ushort)7)), 
                        ((ushort)7), FILTER_1_ENABLE);
        }
        
        /// <summary>
        /// Overwrites configString rather than appending, and has no trailing comma; for example,
        /// ID 5 gives "7,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (((ushort)7))
                                        , (ID));
        }
        
        /// <summary>
        /// Writes "{prefix},{value}" for one parameter; with prefix "P", parameter 2 and
        /// FILTER_1_FCY "1000", the result is "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // If the sub-block is not 7, or the parameter number is outside 1 to 7, macrostring
            // keeps whatever the caller passed in.
            if (subBlockNumber == (uint)7)
            {
                switch (parameterNumber)
                {
                    case ((int)1):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_TYPE));
                        break;
                    case ((int)2):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_FCY));
                        break;
                    case ((int)3):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_GAIN));
                        break;
                    case ((int)4):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_SLOPE));
                        break;
                    case ((int)5):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_SFT));
                        break;
                    case ((int)6):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_BW));
                        break;
                    case ((int)7):
                        macrostring = string.Format("{0},{1}", (prefix), (FILTER_1_ENABLE));
                        break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. This must equal the
            // length of what GetEPACommandPayload produces.
            uint length = (FILTER_1_TYPE_MaxParameterSize + FILTER_1_FCY_MaxParameterSize + 
                FILTER_1_GAIN_MaxParameterSize + FILTER_1_SLOPE_MaxParameterSize + 
                FILTER_1_SFT_MaxParameterSize + FILTER_1_BW_MaxParameterSize + 
                FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize);
            // Returns the length as decimal text, for example "43".
            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// Field order here must match the order SetEPACommandPayload reads. The two numeric fields
        /// go through C1Packet with their maximum sizes, 3 and 6. The character fields are padded
        /// with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Dynamic Type
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // Character Type
            payload += FILTER_1_FCY.PadRight(10, '\0');
            // Character Type
            payload += FILTER_1_GAIN.PadRight(7, '\0');
            // Character Type
            payload += FILTER_1_SLOPE.PadRight(7, '\0');
            // Character Type
            payload += FILTER_1_SFT.PadRight(3, '\0');
            // Character Type
            payload += FILTER_1_BW.PadRight(7, '\0');
            // Dynamic Type
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes, and
        /// assigns each one through its setter, so numbers are clamped again.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Tracks the read position. It is passed by reference to the number conversions so
            // they can move it, and it is advanced by hand past each fixed-width character slot.
            int offset = 0;
            
            // Dynamic Type
            FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_TYPE_MaxParameterSize));
            // Takes exactly 10 characters and strips NUL padding from both ends only; spaces are
            // kept. A payload too short for this slot makes Substring throw
            // ArgumentOutOfRangeException.
            FILTER_1_FCY = payload.Substring(offset, 10).Trim(new char[]{'\0'});
            offset += 10;
            // Reads the 7-character GAIN slot; trimmed results are never longer than 7, so the
            // setter always accepts them.
            FILTER_1_GAIN = payload.Substring(offset, 7).Trim(new char[]{'\0'});
            offset += 7;
            FILTER_1_SLOPE = payload.Substring(offset, 7).Trim(new char[]{'\0'});
            offset += 7;
            // The SFT slot is 3 characters wide, matching its MaxParameterSize.
            FILTER_1_SFT = payload.Substring(offset, 3).Trim(new char[]{'\0'});
            offset += 3;
            FILTER_1_BW = payload.Substring(offset, 7).Trim(new char[]{'\0'});
            // After BW the position should be at the ENABLE slot, 37 characters past where TYPE
            // ended.
            offset += 7;
            // Dynamic Type
            FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// Accepts 0 through 11 inclusive. Because the setter clamps first, no value it passes here
        /// is refused.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool blnValid = true;
            
            if (filter_1_type < 0 || filter_1_type > 11) {
                blnValid = false;
            }
            else if ((filter_1_type % 1 != 0) && (filter_1_type != 11)) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        /// <summary>
        /// A string is valid when it is non-null and at most 10 characters long; the empty string
        /// counts as valid.
        /// </summary>
        protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
        {
            bool blnValid = true;
            
            if (filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
        {
            bool blnValid = true;
            
            if (filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
        {
            bool blnValid = true;
            
            if (filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        protected bool IsValidFILTER_1_SFT(string filter_1_sft)
        {
            bool blnValid = true;
            
            if (filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        protected bool IsValidFILTER_1_BW(string filter_1_bw)
        {
            bool blnValid = true;
            
            if (filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        /// <summary>
        /// Accepts 0 through 2 inclusive; the setter's clamp keeps every value it passes inside
        /// that range.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool blnValid = true;
            
            if (filter_1_enable < 0 || filter_1_enable > 2) {
                blnValid = false;
            }
            else if ((filter_1_enable % 1 != 0) && (filter_1_enable != 2)) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool blnValid = true;
            
            if (id < 0 || id > 4294967040) {
                blnValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040)) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        /// <summary>
        /// Non-null and at most 255 characters; the empty default label is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool blnValid = true;
            
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                blnValid = false;
            }
            else {
                blnValid = true;
            }
            
            return blnValid;
        }
        
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this with the property's name, and nothing is raised when there is no
        /// subscriber or the notification flag is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    } // CTIMP017MicrophoneFILTER_1
} // BeltaRex
