/*
 * Holds one filter record (a type number, five text parameters, an enable number, an ID and a
 * label) in a private struct, and exposes each value through a property. Each setter clamps or
 * length-checks the value, stores it only if it passes validation, and then raises
 * PropertyChanged. The filter fields leave the class in three text forms: CRLF-terminated config
 * lines keyed by sub-block 9 and per-field parameter numbers, single "prefix,value" macro strings,
 * and a fixed-width command payload that SetEPACommandPayload reads back in the same order. The
 * static parameter numbers and maximum sizes tie these forms together, while RmrLabel takes part
 * only in copying and equality.
 */
using System;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013MicrophoneFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        #region variables

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
        /// whenever the struct is marshalled, and CharSet.Auto chooses the platform's string
        /// marshalling; inside this class it serves only as the backing store for the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013MicrophoneFILTER_3
        {
            /// <summary>
    /// Filter # Type: UInt8
    /// Range: {0 to 11, 0 default, step 1}
    /// </summary>
    public byte FILTER_3_TYPE;

            /// <summary>
    /// FCY (Hz) Type: string
    /// </summary>
    public string FILTER_3_FCY;

            /// <summary>
    /// Gain (dB) Type: string
    /// </summary>
    public string FILTER_3_GAIN;

            /// <summary>
    /// Slope (dB) Type: string
    /// </summary>
    public string FILTER_3_SLOPE;

            /// <summary>
    /// -3dB Shift Frequency Type: string
    /// </summary>
    public string FILTER_3_SFT;

            /// <summary>
    /// Bandwidth (Octaves) Type: string
    /// </summary>
    public string FILTER_3_BW;

            /// <summary>
    /// Type: UInt8
    /// Range: {0 to 2, 0 default, step 1}
    /// </summary>
    public byte FILTER_3_ENABLE;

            /// <summary>
            /// Unique ID
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// Label associated with this record
            /// Type: string
            /// Use: RmrLabel
            /// </summary>
            public string RmrLabel;

        }

        /// <summary>
        /// Single backing store for every property; apart from the constructor's initial empty
        /// strings, values reach it only through the setters, while Equals reads its fields
        /// directly.
        /// </summary>
        private STIMP013MicrophoneFILTER_3 _DRAVETRO013MicrophoneFILTER_3;
        #endregion //variables

        #region constructor and destructor

        public CTIMP013MicrophoneFILTER_3()
        {
            // Strings start empty rather than null, and the setters reject null, so a string field
            // never becomes null through this class.
            _DRAVETRO013MicrophoneFILTER_3.FILTER_3_FCY = string.Empty;
            
            _DRAVETRO013MicrophoneFILTER_3.FILTER_3_GAIN = string.Empty;
            
            _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SLOPE = string.Empty;
            
            _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SFT = string.Empty;
            
            _DRAVETRO013MicrophoneFILTER_3.FILTER_3_BW = string.Empty;
            
            _DRAVETRO013MicrophoneFILTER_3.RmrLabel = string.Empty;
            
            // SetDefaultValues is virtual, so a derived override runs here before that derived
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first fills in defaults, then every value is copied through the setters, so it is
        /// clamped and validated again; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013MicrophoneFILTER_3(CTIMP013MicrophoneFILTER_3 dravetro013microphonefilter_3)
            : this()
        {
            SetValues(dravetro013microphonefilter_3);
        }

        ~CTIMP013MicrophoneFILTER_3()
        {

        }
        #endregion // constructor and destructor

        #region CommandProperties

        /// <summary>
    /// Filter # Type: UInt8
    /// Range: {0 to 11, 0 default, step 1}
    /// </summary>
    public byte FILTER_3_TYPE
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_TYPE; }
            // Values above 11 are clamped to 11 rather than rejected, e.g. 20 is stored as 11, so
            // the validator always sees 0 to 11; PropertyChanged fires on each accepted set even
            // when the value did not change.
            set 
            {
                byte tmp = value;
                if (tmp > 11)
                {
                    tmp = 11;
                }
                else if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidFILTER_3_TYPE(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_TYPE = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
    /// FCY (Hz) Type: string
    /// </summary>
    public string FILTER_3_FCY
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_FCY; }
            // Nothing is clamped here: a null value or one longer than 10 characters is dropped
            // silently, keeping the old value and raising no event, while an empty string is
            // accepted.
            set 
            {
                string tmp = value;
                if (IsValidFILTER_3_FCY(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_FCY = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        /// <summary>
    /// Gain (dB) Type: string
    /// </summary>
    public string FILTER_3_GAIN
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_GAIN; }
            // Same pattern as FILTER_3_FCY with a 7-character limit, matching
            // FILTER_3_GAIN_MaxParameterSize, so a stored gain always fits its payload field.
            set 
            {
                string tmp = value;
                if (IsValidFILTER_3_GAIN(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_GAIN = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
    /// Slope (dB) Type: string
    /// </summary>
    public string FILTER_3_SLOPE
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SLOPE; }
            // Accepts non-null strings of up to 7 characters, the width SLOPE occupies in the
            // command payload; a rejected value leaves the field and listeners untouched.
            set 
            {
                string tmp = value;
                if (IsValidFILTER_3_SLOPE(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SLOPE = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
    /// -3dB Shift Frequency Type: string
    /// </summary>
    public string FILTER_3_SFT
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SFT; }
            // The limit here is only 3 characters, matching FILTER_3_SFT_MaxParameterSize; a
            // 4-character value such as "1000" is rejected, not shortened.
            set 
            {
                string tmp = value;
                if (IsValidFILTER_3_SFT(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SFT = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }

        /// <summary>
    /// Bandwidth (Octaves) Type: string
    /// </summary>
    public string FILTER_3_BW
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_BW; }
            // Limited to 7 characters like GAIN and SLOPE; only the length is checked, so any text
            // of that length is stored.
            set 
            {
                string tmp = value;
                if (IsValidFILTER_3_BW(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_BW = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        /// <summary>
    /// Type: UInt8
    /// Range: {0 to 2, 0 default, step 1}
    /// </summary>
    public byte FILTER_3_ENABLE
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.FILTER_3_ENABLE; }
            // Values above 2 are clamped to 2, so 5 becomes 2, and the stored value is therefore
            // always 0, 1 or 2.
            set 
            {
                byte tmp = value;
                if (tmp > 2)
                {
                    tmp = 2;
                }
                else if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidFILTER_3_ENABLE(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.FILTER_3_ENABLE = tmp;  // update if valid
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// Unique ID
        /// </summary>
        public UInt32 ID
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.ID; }
            // Values above 4294967040 are clamped to it, so 4294967295 is stored as 4294967040;
            // anything up to that limit is stored unchanged.
            set
            {
                uint tmp = value;
                if (tmp > 4294967040)
                {
                    tmp = 4294967040;
                }
                else if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidID(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.ID = tmp;  // update if valid
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label associated with this record
        /// Type: string
        /// Use: RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get { return _DRAVETRO013MicrophoneFILTER_3.RmrLabel; }
            // A null label or one longer than 255 characters is discarded without an event; the
            // label is copied and compared but written to none of the EPA strings below.
            set
            {
                string tmp = value;
                if (IsValidRmrLabel(tmp))  // check if attributes are within range
                {
                    _DRAVETRO013MicrophoneFILTER_3.RmrLabel = tmp;  // update if valid
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion // commandProperties

        #region EPAInformation

        /// <summary>
        /// The parameter number (1 to 7 for the filter fields) labels the field in config lines and
        /// selects its case in GetEPAMacroString, and the max size sets its width in the command
        /// payload; the trailing comment gives the property ID in hex.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return 44; } } // 2Ch

        public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_3_FCY_PropertyID { get { return 45; } } // 2Dh

        public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_GAIN_PropertyID { get { return 46; } } // 2Eh

        public static uint FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_SLOPE_PropertyID { get { return 47; } } // 2Fh

        public static uint FILTER_3_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_SFT_PropertyID { get { return 48; } } // 30h

        public static uint FILTER_3_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_BW_PropertyID { get { return 49; } } // 31h

        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return 50; } } // 32h

        /// <summary>
        /// ID and RmrLabel have parameter number and size 0, so they take no slot in the payload,
        /// and ID's size adds nothing in GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0411; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// (1 &lt;&lt; 16) | 0x0002 evaluates to 65538.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return (1 << 16) | 0x0002; } }

        #endregion // EPAInformation

        #region virtualmethods

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged if
        /// a handler is attached; 0 and empty strings all pass.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_3_TYPE = 0;
            
            FILTER_3_FCY = "";
            
            FILTER_3_GAIN = "";
            
            FILTER_3_SLOPE = "";
            
            FILTER_3_SFT = "";
            
            FILTER_3_BW = "";
            
            FILTER_3_ENABLE = 0;
            
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters; the source's values already passed
        /// the same non-virtual validators, so each is accepted, and each still raises
        /// PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneFILTER_3 dravetro013microphonefilter_3)
        {
            FILTER_3_TYPE = dravetro013microphonefilter_3.FILTER_3_TYPE;
            
            FILTER_3_FCY = dravetro013microphonefilter_3.FILTER_3_FCY;

            FILTER_3_GAIN = dravetro013microphonefilter_3.FILTER_3_GAIN;

            FILTER_3_SLOPE = dravetro013microphonefilter_3.FILTER_3_SLOPE;

            FILTER_3_SFT = dravetro013microphonefilter_3.FILTER_3_SFT;

            FILTER_3_BW = dravetro013microphonefilter_3.FILTER_3_BW;

            FILTER_3_ENABLE = dravetro013microphonefilter_3.FILTER_3_ENABLE;
            
            ID = dravetro013microphonefilter_3.ID;
            RmrLabel = dravetro013microphonefilter_3.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // Value equality across all nine fields, including ID and RmrLabel; strings compare by
            // content, and a null or differently typed argument yields false because the type
            // check fails first.
            return other is CTIMP013MicrophoneFILTER_3 &&
                 _DRAVETRO013MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_TYPE &&

                _DRAVETRO013MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_FCY &&

                _DRAVETRO013MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_GAIN &&

                _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SLOPE == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_SLOPE &&

                _DRAVETRO013MicrophoneFILTER_3.FILTER_3_SFT == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_SFT &&

                _DRAVETRO013MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_BW &&

                _DRAVETRO013MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.FILTER_3_ENABLE && 

                _DRAVETRO013MicrophoneFILTER_3.ID == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.ID &&
                _DRAVETRO013MicrophoneFILTER_3.RmrLabel == ((CTIMP013MicrophoneFILTER_3)other)._DRAVETRO013MicrophoneFILTER_3.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns if the object has valid attributes
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_3_TYPE(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_SLOPE(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_SLOPE) || IsValidFILTER_3_SFT(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_SFT) || IsValidFILTER_3_BW(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_DRAVETRO013MicrophoneFILTER_3.FILTER_3_ENABLE) || IsValidID(_DRAVETRO013MicrophoneFILTER_3.ID) || IsValidRmrLabel(_DRAVETRO013MicrophoneFILTER_3.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "9,&lt;ID&gt;," and passes it to the overload, e.g. ID 5 gives "9,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per filter field, each made of the prefix,
        /// sub-block 9, the parameter number and the value; with prefix "9,5," and FILTER_3_TYPE 3
        /// the first line is "9,5,9,1,3". Text already in configString is kept, and ID and RmrLabel
        /// get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_TYPE_ParameterNumber, FILTER_3_TYPE);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_FCY_ParameterNumber, FILTER_3_FCY);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_GAIN_ParameterNumber, FILTER_3_GAIN);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_SLOPE_ParameterNumber, FILTER_3_SLOPE);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_SFT_ParameterNumber, FILTER_3_SFT);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_BW_ParameterNumber, FILTER_3_BW);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9,

                FILTER_3_ENABLE_ParameterNumber, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Replaces configString outright, unlike GetEPAConfigString, which appends; ID 5 gives
        /// "9,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
            9, ID);
    }

        /// <summary>
        /// Only sub-block 9 with parameter numbers 1 to 7 sets macrostring, to the prefix, a comma
        /// and the matching field's value, e.g. prefix "M" and FILTER_3_FCY "1000" give "M,1000";
        /// any other combination leaves macrostring as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string tmp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        }
                        break;
                    case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_FCY);
                        }
                        break;
                    case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_GAIN);
                        }
                        break;
                    case 4:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                        }
                        break;
                    case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_SFT);
                        }
                        break;
                    case 6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_BW);
                        }
                        break;
                    case 7:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and returns the decimal
        /// string "43"; the result depends only on the static sizes, not on current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_SLOPE_MaxParameterSize + FILTER_3_SFT_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload rather than replacing it, in the same field order that
        /// SetEPACommandPayload reads. The string fields are padded with NUL to their widths, and
        /// the setters keep each one no longer than its width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The number is passed with its field width and its digit count, e.g. FILTER_3_TYPE 7
            // gives width 3 and length 1, and C1Packet.ConvertNumberToString decides how the width
            // is filled.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE,
                FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);

            // PadRight with NUL fills "1000" out to 10 characters, four digits followed by six
            // NULs; a string already at full width gets no padding.
            payload += FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');

            payload += FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');

            payload += FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');

            payload += FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');

            payload += FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');

            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE,
                FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them, and passes pos by ref
        /// to the number reader so the fixed-width string reads below start where it leaves off. A
        /// payload that ends before a field's end makes Substring throw
        /// ArgumentOutOfRangeException, and fields read before that point stay assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            
            // Convert.ToByte throws OverflowException if the number doesn't fit a byte; a value
            // that fits but exceeds 11 is clamped to 11 by the setter.
            FILTER_3_TYPE = Convert.ToByte(
                C1Packet.ConvertStringToNumber(
            payload, ref pos, FILTER_3_TYPE_MaxParameterSize));

            // Trim removes NULs from both ends, so each field comes out no longer than its width
            // and always passes its length validator.
            FILTER_3_FCY = (payload.Substring(pos,
                (int)FILTER_3_FCY_MaxParameterSize)).Trim('\0');
            // pos advances by the full width however many characters were trimmed, which keeps
            // every later field aligned.
            pos += (int)FILTER_3_FCY_MaxParameterSize;

            FILTER_3_GAIN = (payload.Substring(pos,
                (int)FILTER_3_GAIN_MaxParameterSize)).Trim('\0');
            pos += (int)FILTER_3_GAIN_MaxParameterSize;

            FILTER_3_SLOPE = (payload.Substring(pos,
                (int)FILTER_3_SLOPE_MaxParameterSize)).Trim('\0');
            pos += (int)FILTER_3_SLOPE_MaxParameterSize;

            FILTER_3_SFT = (payload.Substring(pos,
                (int)FILTER_3_SFT_MaxParameterSize)).Trim('\0');
            pos += (int)FILTER_3_SFT_MaxParameterSize;

            FILTER_3_BW = (payload.Substring(pos,
                (int)FILTER_3_BW_MaxParameterSize)).Trim('\0');
            pos += (int)FILTER_3_BW_MaxParameterSize;

            // Read last, from the position left after BW, which is 37 characters in when the TYPE
            // read consumed its 3-character width.
            FILTER_3_ENABLE = Convert.ToByte(
                C1Packet.ConvertStringToNumber(
            payload, ref pos, FILTER_3_ENABLE_MaxParameterSize));
            }
        #endregion // virtualmethods

        #region ValidationMethods

        /// <summary>
        /// Accepts 0 through 11 and rejects anything larger; because the setter clamps first, a
        /// value set through it never fails this check.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool isValid = true;
            if (filter_3_type < 0 || filter_3_type > 11)
            {
                isValid = false;
            }
            else if (filter_3_type % 1 != 0 && filter_3_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null and strings over 10 characters fail, while the empty string passes, which the
        /// defaults rely on.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool isValid = true;
            if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 7 characters, including the empty string.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool isValid = true;
            if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same 7-character rule as GAIN, so "-12.5" passes and "-12.500" also passes at exactly 7.
        /// </summary>
        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool isValid = true;
            if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts non-null strings of at most 3 characters, so "120" passes and "1200" does not.
        /// </summary>
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool isValid = true;
            if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts non-null strings of up to 7 characters, the same width BW takes in the payload.
        /// </summary>
        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool isValid = true;
            if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts only 0, 1 and 2.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool isValid = true;
            if (filter_3_enable < 0 || filter_3_enable > 2)
            {
                isValid = false;
            }
            else if (filter_3_enable % 1 != 0 && filter_3_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts every uint up to 4294967040, so only the 255 values above it fail, and the
        /// setter clamps those away before calling this.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Allows the empty label and any non-null label of up to 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion // ValidationMethods

        #region eventhandler
        /// <summary>
        /// Declared virtual, so a derived class may override its add and remove accessors.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion // eventhandler

        #region eventnotification
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true, passing
        /// this object as sender and the property name as given by the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Starts true, so notifications go out by default.
        /// </summary>
        private bool _SendNotification = true;
        #endregion // eventnotification
    }
}
