/*
 * Holds the settings of one output-line filter in a single packed struct and moves them between
 * property-bound code, comma-separated config lines and a fixed-width command payload. Every write
 * goes through a property setter, which clamps numeric values, silently rejects invalid ones and
 * raises PropertyChanged only when a value is stored. The static ParameterNumber, MaxParameterSize
 * and PropertyID members describe each field: parameter numbers 1 to 7 match the numbers written
 * in config lines and the macro switch cases, and the sizes add up to the payload length.
 * GetEPACommandPayload and SetEPACommandPayload must agree on field order and widths, because the
 * reader finds each field only by its offset.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// A clamped write raises PropertyChanged for the clamped value, while a rejected write keeps
    /// the old value and raises nothing.
    /// </summary>
    public class CTIMP013OutputLineFILTER_4 : INotifyPropertyChanged
    {
        #region Member Fields and Structures

    #pragma warning disable 169 // Disables warning that Filler is never used.
        /// <summary>
        /// These attributes set how the struct is marshaled to unmanaged memory; code in this class
        /// reads and writes its members by name.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013OutputLineFILTER_4
        {
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            /// <summary>
            /// ID and RmrLabel are stored with the filter fields, but neither is part of the
            /// command payload; ID appears only in the config-string prefixes.
            /// </summary>
            public uint ID;
            public string RmrLabel;
        } // STIMP013OutputLineFILTER_4
    #pragma warning restore 169

        /// <summary>
        /// Because the struct is held in a field and not behind a property, the setters write into
        /// the stored value in place; all of the object's state lives here.
        /// </summary>
        private STIMP013OutputLineFILTER_4 _TIMP013OutputLineFILTER_4;
        /// <summary>
        /// Gates OnPropertyChanged together with the subscriber check; it starts true and nothing
        /// in this class sets it false.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Member Fields and Structures

        #region Parameter Properties
        public byte FILTER_4_TYPE 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_TYPE; }

            // Values above 11 are clamped before validation, so writing 20 stores 11 and raises
            // the event; in-range values are stored unchanged.
            set { byte vLimit = value; if (vLimit > 11) { vLimit = 11; } if (vLimit < 0) { vLimit = 0; } if (IsValidFILTER_4_TYPE(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_TYPE = vLimit; OnPropertyChanged("FILTER_4_TYPE"); } }
        }

        public string FILTER_4_FCY 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_FCY; }

            // A null string or one longer than 10 characters is dropped: the old value stays and
            // no event is raised. The cap of 10 is also the width this field is padded to in the
            // payload.
            set { string vLimit = value; if (IsValidFILTER_4_FCY(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_FCY = vLimit; OnPropertyChanged("FILTER_4_FCY"); } }
        }
        
        public string FILTER_4_GAIN 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_GAIN; }

            // Same rule as FILTER_4_FCY with a cap of 7 characters, the width of this field in the
            // payload.
            set { string vLimit = value; if (IsValidFILTER_4_GAIN(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_GAIN = vLimit; OnPropertyChanged("FILTER_4_GAIN"); } }
        }
        
        public string FILTER_4_SLOPE 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_SLOPE; }

            // Capped at 7 characters, matching its payload width.
            set { string vLimit = value; if (IsValidFILTER_4_SLOPE(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_SLOPE = vLimit; OnPropertyChanged("FILTER_4_SLOPE"); } }
        }
        
        public string FILTER_4_SFT 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_SFT; }

            // Capped at 3 characters, matching its payload width.
            set { string vLimit = value; if (IsValidFILTER_4_SFT(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_SFT = vLimit; OnPropertyChanged("FILTER_4_SFT"); } }
        }
        
        public string FILTER_4_BW 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_BW; }

            // Capped at 7 characters, matching its payload width.
            set { string vLimit = value; if (IsValidFILTER_4_BW(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_BW = vLimit; OnPropertyChanged("FILTER_4_BW"); } }
        }
        
        public byte FILTER_4_ENABLE 
        {
            get { return _TIMP013OutputLineFILTER_4.FILTER_4_ENABLE; }

            // Clamped to 0 to 2, so writing 5 stores 2.
            set { byte vLimit = value; if (vLimit > 2) { vLimit = 2; } if (vLimit < 0) { vLimit = 0; } if (IsValidFILTER_4_ENABLE(vLimit)) { _TIMP013OutputLineFILTER_4.FILTER_4_ENABLE = vLimit; OnPropertyChanged("FILTER_4_ENABLE"); } }
        }
        
        public uint ID 
        {
            get { return _TIMP013OutputLineFILTER_4.ID; }

            // Values above 4294967040 are clamped, so writing uint.MaxValue stores 4294967040.
            set { uint vLimit = value; if (vLimit > 4294967040) { vLimit = 4294967040; } if (vLimit < 0) { vLimit = 0; } if (IsValidID(vLimit)) { _TIMP013OutputLineFILTER_4.ID = vLimit; OnPropertyChanged("ID"); } }
        }
        
        public string RmrLabel 
        {
            get { return _TIMP013OutputLineFILTER_4.RmrLabel; }

            // Accepts any non-null string of up to 255 characters; RmrLabel is not written to any
            // config, macro or payload string here.
            set { string vLimit = value; if (IsValidRmrLabel(vLimit)) { _TIMP013OutputLineFILTER_4.RmrLabel = vLimit; OnPropertyChanged("RmrLabel"); } }
        }
        
        /// <summary>
        /// Parameter number 1 is written after the sub-block number 5 in the FILTER_4_TYPE config
        /// line and is matched by case 1 in GetEPAMacroString; parameters 2 to 7 follow the same
        /// scheme.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// GetEPAPayloadLength sums the MaxParameterSize values. For the string fields they equal
        /// the PadRight widths and the validator caps.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_4_TYPE_PropertyID { get { return 51; } }

        public static uint FILTER_4_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_4_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_4_FCY_PropertyID { get { return 52; } }

        public static uint FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_GAIN_PropertyID { get { return 53; } }

        public static uint FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_SLOPE_PropertyID { get { return 54; } }

        public static uint FILTER_4_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_4_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_4_SFT_PropertyID { get { return 55; } }

        public static uint FILTER_4_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_4_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_BW_PropertyID { get { return 56; } }

        public static uint FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_4_ENABLE_PropertyID { get { return 57; } }

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
        /// length and have no case in GetEPAMacroString.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        #endregion Parameter Properties

        #region Constructors and Finalizer

        /// <summary>
        /// A new struct holds null strings. They are set to empty directly, without validation or
        /// events, and SetDefaultValues then assigns every field through its setter.
        /// </summary>
        public CTIMP013OutputLineFILTER_4()
        {
            _TIMP013OutputLineFILTER_4.FILTER_4_FCY = string.Empty;
            _TIMP013OutputLineFILTER_4.FILTER_4_GAIN = string.Empty;
            _TIMP013OutputLineFILTER_4.FILTER_4_SLOPE = string.Empty;
            _TIMP013OutputLineFILTER_4.FILTER_4_SFT = string.Empty;
            _TIMP013OutputLineFILTER_4.FILTER_4_BW = string.Empty;
            _TIMP013OutputLineFILTER_4.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field has a default before the copy.
        /// The values are then copied through the setters and checked again. A null argument makes
        /// SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP013OutputLineFILTER_4(CTIMP013OutputLineFILTER_4 timp013outputlinefilter_4) : this()
        {
            SetValues(timp013outputlinefilter_4);
        }

        ~CTIMP013OutputLineFILTER_4()
        {
        }

        #endregion Constructors and Finalizer

        #region Utility Functions
        /// <summary>
        /// Because this method is virtual, a subclass override is what runs from the constructor.
        /// Each assignment goes through its setter and raises PropertyChanged if there is a
        /// subscriber.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = ((byte)(0));
            FILTER_4_FCY = ((string)(""));
            FILTER_4_GAIN = ((string)(""));
            FILTER_4_SLOPE = ((string)(""));
            FILTER_4_SFT = ((string)(""));
            FILTER_4_BW = ((string)(""));
            FILTER_4_ENABLE = ((byte)(0));
            ID = ((uint)(0));
            RmrLabel = ((string)(""));
        }

        /// <summary>
        /// Copies field by field through the setters, so this object raises one event for each
        /// accepted field; the source object is only read.
        /// </summary>
        public void SetValues(CTIMP013OutputLineFILTER_4 timp013outputlinefilter_4)
        {
            FILTER_4_TYPE = timp013outputlinefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp013outputlinefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp013outputlinefilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp013outputlinefilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp013outputlinefilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp013outputlinefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp013outputlinefilter_4.FILTER_4_ENABLE;
            ID = timp013outputlinefilter_4.ID;
            RmrLabel = timp013outputlinefilter_4.RmrLabel;
        }

        /// <summary>
        /// Compares all nine stored fields, including ID and RmrLabel. Strings are compared by
        /// content, and a null or non-matching type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013OutputLineFILTER_4 && _TIMP013OutputLineFILTER_4.FILTER_4_TYPE == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_TYPE && _TIMP013OutputLineFILTER_4.FILTER_4_FCY == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_FCY && _TIMP013OutputLineFILTER_4.FILTER_4_GAIN == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_GAIN && _TIMP013OutputLineFILTER_4.FILTER_4_SLOPE == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_SLOPE && _TIMP013OutputLineFILTER_4.FILTER_4_SFT == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_SFT && _TIMP013OutputLineFILTER_4.FILTER_4_BW == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_BW && _TIMP013OutputLineFILTER_4.FILTER_4_ENABLE == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.FILTER_4_ENABLE && _TIMP013OutputLineFILTER_4.ID == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.ID && _TIMP013OutputLineFILTER_4.RmrLabel == (other as CTIMP013OutputLineFILTER_4)._TIMP013OutputLineFILTER_4.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the per-field checks with OR, so the result is true as soon as any one field
        /// passes; a valid FILTER_4_TYPE alone is enough.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_4_TYPE(_TIMP013OutputLineFILTER_4.FILTER_4_TYPE) || IsValidFILTER_4_FCY(_TIMP013OutputLineFILTER_4.FILTER_4_FCY) || IsValidFILTER_4_GAIN(_TIMP013OutputLineFILTER_4.FILTER_4_GAIN) || IsValidFILTER_4_SLOPE(_TIMP013OutputLineFILTER_4.FILTER_4_SLOPE) || IsValidFILTER_4_SFT(_TIMP013OutputLineFILTER_4.FILTER_4_SFT) || IsValidFILTER_4_BW(_TIMP013OutputLineFILTER_4.FILTER_4_BW) || IsValidFILTER_4_ENABLE(_TIMP013OutputLineFILTER_4.FILTER_4_ENABLE) || IsValidID(_TIMP013OutputLineFILTER_4.ID) || IsValidRmrLabel(_TIMP013OutputLineFILTER_4.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix from sub-block 5 and the ID, so ID 12 gives "5,12,", and hands it to
        /// the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},",(ushort)5,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines in parameter order 1 to 7, each made of the prefix,
        /// sub-block 5, the parameter number and the value. With prefix "5,12," and FILTER_4_TYPE
        /// 3, the first line is "5,12,5,1,3". Existing text in configString is kept, and ID and
        /// RmrLabel are not written as values.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)1,FILTER_4_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)2,FILTER_4_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)3,FILTER_4_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)4,FILTER_4_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)5,FILTER_4_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)6,FILTER_4_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)7,FILTER_4_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending to it and adds no trailing comma, so ID 12
        /// gives "5,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)5,ID);
        }

        /// <summary>
        /// Writes output only when subBlockNumber is 5 and parameterNumber is 1 to 7; in any other
        /// case macrostring keeps the value passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string newmacroprefix = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
            if (subBlockNumber == 5)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The result holds only the prefix and the value: prefix "P" with
                        // parameterNumber 2 and FILTER_4_FCY "1000" gives "P,1000".
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}",prefix, FILTER_4_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the size constants, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 for ID, which gives 43. The
        /// result replaces the passed string as "43" and does not depend on the current field
        /// values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = 0;
            payloadSize += FILTER_4_TYPE_MaxParameterSize;
            payloadSize += FILTER_4_FCY_MaxParameterSize;
            payloadSize += FILTER_4_GAIN_MaxParameterSize;
            payloadSize += FILTER_4_SLOPE_MaxParameterSize;
            payloadSize += FILTER_4_SFT_MaxParameterSize;
            payloadSize += FILTER_4_BW_MaxParameterSize;
            payloadSize += FILTER_4_ENABLE_MaxParameterSize;
            payloadSize += ID_MaxParameterSize;
            payloadLength = string.Format("{0}",payloadSize);
        }

        /// <summary>
        /// Appends the fields in parameter order, the same order SetEPACommandPayload reads them
        /// in; a change to the order or the widths here needs the same change there.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // The string fields are padded with NUL to their widths. Only the two numeric fields
            // go through C1Packet.ConvertNumberToString with their size.
            payload += FILTER_4_FCY.PadRight(10, '\0');
            // PadRight never truncates, so the fixed width holds only because the setters reject
            // strings longer than each width.
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            payload += FILTER_4_SFT.PadRight(3, '\0');
            payload += FILTER_4_BW.PadRight(7, '\0');
            // FILTER_4_ENABLE is encoded like FILTER_4_TYPE, with its size of 6 and its decimal
            // digit count as arguments.
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// indx is shared by all reads: the number reader gets it by ref, and the first Substring
        /// starts wherever that call leaves it, with each later offset counted on from there.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int indx = 0;
            // The decoded number goes through the setter, so a value of 15 is stored as 11.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, FILTER_4_TYPE_MaxParameterSize));
            // Takes exactly 10 characters and strips NUL padding from both ends. A payload too
            // short for the fixed widths makes Substring throw ArgumentOutOfRangeException.
            FILTER_4_FCY = payload.Substring(indx, 10).Trim( new Char[] {'\0'} );
            indx += 10;
            FILTER_4_GAIN = payload.Substring(indx, 7).Trim( new Char[] {'\0'} );
            indx += 7;
            FILTER_4_SLOPE = payload.Substring(indx, 7).Trim( new Char[] {'\0'} );
            indx += 7;
            FILTER_4_SFT = payload.Substring(indx, 3).Trim( new Char[] {'\0'} );
            indx += 3;
            FILTER_4_BW = payload.Substring(indx, 7).Trim( new Char[] {'\0'} );
            indx += 7;
            // Also passes through the setter, so a decoded 9 is stored as 2.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, FILTER_4_ENABLE_MaxParameterSize));
        }
        #endregion Utility Functions

        #region Validation Functions

        /// <summary>
        /// Accepts 0 to 11 inclusive. Values written through the property are already clamped into
        /// this range, so the check matters mainly when IsValid calls it on the stored field.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool isValid = true;
            if (filter_4_type < 0 || filter_4_type > 11 )
            {
                isValid = false;
            }
            else if( filter_4_type % 1 != 0 && filter_4_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            bool isValid = true;
            // An empty string passes; only null or more than 10 characters fail.
            if(filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            bool isValid = true;
            // Same test with a limit of 7 characters.
            if(filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            bool isValid = true;
            // Same test with a limit of 7 characters.
            if(filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
        {
            bool isValid = true;
            // Same test with a limit of 3 characters.
            if(filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_4_BW(string filter_4_bw)
        {
            bool isValid = true;
            // Same test with a limit of 7 characters.
            if(filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool isValid = true;
            // Accepts 0 to 2, the same range the setter clamps to.
            if (filter_4_enable < 0 || filter_4_enable > 2 )
            {
                isValid = false;
            }
            else if( filter_4_enable % 1 != 0 && filter_4_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // The upper bound equals the clamp in the ID setter, so any value stored through the
            // property passes.
            if (id < 0 || id > 4294967040 )
            {
                isValid = false;
            }
            else if( id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Limit of 255 characters; an empty string is allowed.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion Validation Functions
        #region INotifyPropertyChanged Member

        /// <summary>
        /// Each event carries the name of the changed property as a string equal to the property's
        /// own name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there is at least one subscriber and _SendNotification is
            // true.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    } // CTIMP013OutputLineFILTER_4
} // BeltaRex
