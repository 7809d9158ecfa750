/*
 * Holds one microphone filter's settings (a type code, five short text values, an enable code, an
 * ID and a label) and turns them into text for an EPA-style link. Every public setter clamps or
 * checks its value with the matching IsValid method, then stores it in the private struct and
 * raises PropertyChanged. The static ParameterNumber, MaxParameterSize and PropertyID properties
 * give each field's wire slot. The config, macro and payload builders read the fields through
 * those slots. SetEPACommandPayload is the inverse of GetEPACommandPayload and uses the same field
 * order and widths.
 */
using System;

using System.Runtime.InteropServices;
using RenneMex;


namespace BeltaRex
{
    public class CTIMP017MicrophoneFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// All field values live in this struct. Equals, IsValid and the property getters read it
        /// directly, and only the property setters write it.
        /// </summary>
        private CTIMP017MicrophoneFILTER_4.STIMP017MicrophoneFILTER_4 _TIMP017MicrophoneFILTER_4;
        /// <summary>
        /// Gates OnPropertyChanged. While this is true, any accepted setter call raises the event,
        /// even when the new value equals the old one.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Sequential with Pack = 1, so the field order here is the in-memory layout order. The
        /// field order matches the parameter numbers 1 to 7, with ID and RmrLabel last.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017MicrophoneFILTER_4
        {
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;

        }
        
        /// <summary>
        /// The strings are set to Empty before the virtual SetDefaultValues runs. That keeps them
        /// non-null even if an override of SetDefaultValues skips some of them. The two byte fields
        /// and ID start at zero as struct defaults.
        /// </summary>
        public CTIMP017MicrophoneFILTER_4()
        {
            
            _TIMP017MicrophoneFILTER_4.FILTER_4_FCY = String.Empty;
            _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN = String.Empty;
            _TIMP017MicrophoneFILTER_4.FILTER_4_SLOPE = String.Empty;
            _TIMP017MicrophoneFILTER_4.FILTER_4_SFT = String.Empty;
            _TIMP017MicrophoneFILTER_4.FILTER_4_BW = String.Empty;
            _TIMP017MicrophoneFILTER_4.RmrLabel = String.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// this() first applies the defaults, then SetValues copies through the setters, so the
        /// copied values pass validation again. Passing null throws NullReferenceException when
        /// SetValues reads the first property.
        /// </summary>
        public CTIMP017MicrophoneFILTER_4(CTIMP017MicrophoneFILTER_4 timp017microphonefilter_4) :
            this()
        {
            SetValues(timp017microphonefilter_4);
        }
        
        ~CTIMP017MicrophoneFILTER_4()
        {
        }
        
        #region PROPERTIES
  
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE;
            }
            set
            {                
                byte localValue = value;
                
                // Clamps rather than rejects. For example, 200 becomes 11, passes
                // IsValidFILTER_4_TYPE and is stored, so the setter never silently drops a byte
                // value.
                if (localValue > (byte)11)
                {
                    localValue = (byte)11;
                }
                
                if (localValue < (byte)0)
                {
                    localValue = (byte)0;
                }
                // The stored value changes and the event fires only when validation passes. The
                // event carries the property name as a string, so renaming the property also needs
                // this literal changed.
                if (IsValidFILTER_4_TYPE(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE = localValue;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }
        
        public string FILTER_4_FCY
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_FCY;
            }
            set
            {                
                string localValue = value;
                
                // A null value or one longer than 10 characters is ignored without an error. The
                // old value stays and no event is raised, so callers cannot tell a rejected write
                // apart from an accepted one.
                if (IsValidFILTER_4_FCY(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_FCY = localValue;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }
        
        public string FILTER_4_GAIN
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN;
            }
            set
            {                
                string localValue = value;
                
                // Null or more than 7 characters leaves the old gain in place with no
                // notification.
                if (IsValidFILTER_4_GAIN(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN = localValue;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }
        
        public string FILTER_4_SLOPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_SLOPE;
            }
            set
            {                
                string localValue = value;
                
                // Null or more than 7 characters leaves the old slope in place with no
                // notification.
                if (IsValidFILTER_4_SLOPE(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_SLOPE = localValue;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }
        
        public string FILTER_4_SFT
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_SFT;
            }
            set
            {                
                string localValue = value;
                
                // Null or more than 3 characters leaves the old value in place with no
                // notification.
                if (IsValidFILTER_4_SFT(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_SFT = localValue;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }
        
        public string FILTER_4_BW
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_BW;
            }
            set
            {                
                string localValue = value;
                
                // Null or more than 7 characters leaves the old value in place with no
                // notification.
                if (IsValidFILTER_4_BW(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_BW = localValue;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }
        
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE;
            }
            set
            {                
                byte localValue = value;
                
                // Clamps to the top of the 0 to 2 range. For example, 9 is stored as 2 and then
                // validated.
                if (localValue > (byte)2)
                {
                    localValue = (byte)2;
                }
                
                if (localValue < (byte)0)
                {
                    localValue = (byte)0;
                }
                if (IsValidFILTER_4_ENABLE(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE = localValue;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.ID;
            }
            set
            {                
                uint localValue = value;
                
                // Values above 4294967040 are stored as 4294967040, so the top 255 values of uint
                // can never be held.
                if (localValue > (uint)4294967040)
                {
                    localValue = (uint)4294967040;
                }
                
                if (localValue < (uint)0)
                {
                    localValue = (uint)0;
                }
                if (IsValidID(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.ID = localValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.RmrLabel;
            }
            set
            {                
                string localValue = value;
                
                // Accepts up to 255 characters. A null or longer label is ignored and the old
                // label stays.
                if (IsValidRmrLabel(localValue))
                {
                    _TIMP017MicrophoneFILTER_4.RmrLabel = localValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion

        #region EPA Communication Parameters
        /// <summary>
        /// Each field has three constants. ParameterNumber is its slot within sub-block 10 in
        /// config and macro strings, MaxParameterSize is its fixed width in the command payload,
        /// and PropertyID is a separate identifier. The ParameterNumber values run 1 to 7 in struct
        /// order.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get
            {
                return (uint)1;
            }
        }
        
        /// <summary>
        /// Width 3 is passed to C1Packet for both encoding and decoding, so changing it alters
        /// where every later payload field begins.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                return (uint)3;
            }
        }
        
        public static uint FILTER_4_TYPE_PropertyID
        {
            get
            {
                return (uint)51;
            }
        }
        
        public static uint FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return (uint)2;
            }
        }
        
        /// <summary>
        /// Must stay equal to the literal 10 used by PadRight in GetEPACommandPayload and by
        /// Substring in SetEPACommandPayload. Those methods use the number, not this property.
        /// </summary>
        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                return (uint)10;
            }
        }
        
        public static uint FILTER_4_FCY_PropertyID
        {
            get
            {
                return (uint)52;
            }
        }
        
        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return (uint)3;
            }
        }
        
        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                return (uint)7;
            }
        }
        
        public static uint FILTER_4_GAIN_PropertyID
        {
            get
            {
                return (uint)53;
            }
        }
        
        public static uint FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return (uint)4;
            }
        }
        
        public static uint FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                return (uint)7;
            }
        }
        
        public static uint FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return (uint)54;
            }
        }
        
        public static uint FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return (uint)5;
            }
        }
        
        public static uint FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                return (uint)3;
            }
        }
        
        public static uint FILTER_4_SFT_PropertyID
        {
            get
            {
                return (uint)55;
            }
        }
        
        public static uint FILTER_4_BW_ParameterNumber
        {
            get
            {
                return (uint)6;
            }
        }
        
        public static uint FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return (uint)7;
            }
        }
        
        public static uint FILTER_4_BW_PropertyID
        {
            get
            {
                return (uint)56;
            }
        }
        
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return (uint)7;
            }
        }
        
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                return (uint)6;
            }
        }
        
        public static uint FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return (uint)57;
            }
        }
        
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0. Neither is written into the
        /// per-parameter config lines or the command payload. ID appears only in the config prefix
        /// and the group string.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return (uint)0;
            }
        }
        
        public static uint ID_MaxParameterSize
        {
            get
            {
                return (uint)0;
            }
        }
        
        public static uint ID_PropertyID
        {
            get
            {
                return (uint)1041;
            }
        }
        
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return (uint)0;
            }
        }
        
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return (uint)0;
            }
        }
        
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return (uint)65538;
            }
        }
        #endregion EPA Communication Parameters
      
        #region Functions
        /// <summary>
        /// Goes through the setters, so each assignment raises PropertyChanged when a subscriber
        /// exists. All values used here are inside their valid ranges, so every assignment is
        /// accepted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = "";
            FILTER_4_GAIN = "";
            FILTER_4_SLOPE = "";
            FILTER_4_SFT = "";
            FILTER_4_BW = "";
            FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }
        
        /// <summary>
        /// Copies in declaration order through the setters. A source value that this instance would
        /// reject keeps this instance's current value for that field, though values read from
        /// another instance normally already pass.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_4 timp017microphonefilter_4)
        {
            FILTER_4_TYPE = timp017microphonefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp017microphonefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp017microphonefilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp017microphonefilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp017microphonefilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp017microphonefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp017microphonefilter_4.FILTER_4_ENABLE;
            ID = timp017microphonefilter_4.ID;
            RmrLabel = timp017microphonefilter_4.RmrLabel;
        }
        
        /// <summary>
        /// Compares the struct fields directly, without going through the properties. The string
        /// fields use ==, which compares by value, so two instances with the same text are equal.
        /// Any object that is not this class, including null, gives false.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return (other is CTIMP017MicrophoneFILTER_4 &&
                _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_TYPE && 
                _TIMP017MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_FCY && 
                _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_GAIN && 
                _TIMP017MicrophoneFILTER_4.FILTER_4_SLOPE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_SLOPE && 
                _TIMP017MicrophoneFILTER_4.FILTER_4_SFT == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_SFT && 
                _TIMP017MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_BW && 
                _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE && 
                _TIMP017MicrophoneFILTER_4.ID == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.ID && 
                _TIMP017MicrophoneFILTER_4.RmrLabel == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.RmrLabel
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so this returns true as soon as any one field passes its
        /// own check. It stops at the first passing field.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (
                IsValidFILTER_4_TYPE(_TIMP017MicrophoneFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP017MicrophoneFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP017MicrophoneFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_SLOPE(_TIMP017MicrophoneFILTER_4.FILTER_4_SLOPE) ||
                IsValidFILTER_4_SFT(_TIMP017MicrophoneFILTER_4.FILTER_4_SFT) ||
                IsValidFILTER_4_BW(_TIMP017MicrophoneFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE) ||
                IsValidID(_TIMP017MicrophoneFILTER_4.ID) ||
                IsValidRmrLabel(_TIMP017MicrophoneFILTER_4.RmrLabel));
        }

        /// <summary>
        /// Builds the prefix "10,&lt;ID&gt;," and hands it to the overload below. For example, with
        /// ID 5 the prefix is "10,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter 1 to 7, each shaped as prefix,
        /// 10, parameter number, value. For example, prefix "10,5," with FILTER_4_TYPE 3 gives
        /// "10,5,10,1,3". Existing text in configString is kept and added to.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_TYPE_ParameterNumber, FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_FCY_ParameterNumber, FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_GAIN_ParameterNumber, FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_SLOPE_ParameterNumber, FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_SFT_ParameterNumber, FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_BW_ParameterNumber, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)FILTER_4_ENABLE_ParameterNumber, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike the config builders, this overwrites configString. For example, ID 5 gives
        /// exactly "10,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Empty;
            configString += string.Format("{0},{1}", (UInt16)10, ID);
   
        }

        /// <summary>
        /// Only sub-block 10 is handled. Parameter numbers 1 to 7 select the same fields as the
        /// ParameterNumber constants, and the result is "&lt;prefix&gt;,&lt;value&gt;".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            if (subBlockNumber == (UInt32)10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    // For an unknown parameter number, or any sub-block other than 10, macrostring
                    // is left exactly as the caller passed it.
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Worked sum: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text "43".
            // RmrLabel's size is not included, and ID adds 0.
            UInt32 plength = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_SLOPE_MaxParameterSize + FILTER_4_SFT_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", plength);
        }

        /// <summary>
        /// Appends to payload rather than replacing it. Fields are written in the same order
        /// SetEPACommandPayload reads them. TYPE and ENABLE are formatted by C1Packet to their
        /// MaxParameterSize widths; the string fields are padded with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // PadRight only lengthens the string. Because the setter caps FCY at 10 characters,
            // this always yields exactly 10 characters. For example, "1000" becomes "1000"
            // followed by six NULs.
            payload += FILTER_4_FCY.PadRight(10, '\0');
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            payload += FILTER_4_SFT.PadRight(3, '\0');
            payload += FILTER_4_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(String payload)
        {
            int payloadIdx = 0;
            
            // C1Packet.ConvertStringToNumber gets payloadIdx by ref. The next Substring starts at
            // payloadIdx without adding 3 itself, so this code relies on that call moving the
            // index past the TYPE field. Convert.ToByte throws if the decoded number falls outside
            // 0 to 255.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, FILTER_4_TYPE_MaxParameterSize));
            // Reads fixed-width slices in the same order GetEPACommandPayload writes them.
            // Trim('\0') strips the NUL padding from both ends. A payload too short for any slice
            // throws ArgumentOutOfRangeException. Fields assigned before the throw keep their new
            // values.
            FILTER_4_FCY = payload.Substring(payloadIdx, 10).Trim('\0');
            payloadIdx += 10;
            FILTER_4_GAIN = payload.Substring(payloadIdx, 7).Trim('\0');
            payloadIdx += 7;
            FILTER_4_SLOPE = payload.Substring(payloadIdx, 7).Trim('\0');
            payloadIdx += 7;
            FILTER_4_SFT = payload.Substring(payloadIdx, 3).Trim('\0');
            payloadIdx += 3;
            FILTER_4_BW = payload.Substring(payloadIdx, 7).Trim('\0');
            payloadIdx += 7;
            // ENABLE is decoded from the slot of width 6 that follows BW. The result then goes
            // through the setter, which clamps values above 2 down to 2.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, FILTER_4_ENABLE_MaxParameterSize));
        }

        #endregion Functions

        #region UI Validation

        /// <summary>
        /// Returns false above 11. The modulo-1 test gives 0 for any byte, so in practice the
        /// result is simply whether the value is 0 to 11. The setter clamps before calling this, so
        /// it always passes there.
        /// </summary>
        protected Boolean IsValidFILTER_4_TYPE(Byte filter_4_type)
        {
            Boolean result = true;
            if ((filter_4_type < (byte)0) || (filter_4_type > (byte)11))
            {
                result = false;
            }
            else if (((filter_4_type % (byte)1) != 0) && filter_4_type != (byte)11) {
                result = false;
            }
            
            return result;
        }

        protected Boolean IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            Boolean result = true;
            // Only the length is checked, and an empty string is accepted. Any characters are
            // allowed, including NUL and commas, even though the config and macro strings use
            // commas as separators.
            if ((filter_4_fcy == null) || (filter_4_fcy.Length < 0) || (filter_4_fcy.Length > 10))
            {
                result = false;
            }
            
            return result;
        }

        protected Boolean IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            Boolean result = true;
            if ((filter_4_gain == null) || (filter_4_gain.Length < 0) || (filter_4_gain.Length > 7))
            {
                result = false;
            }
            
            return result;
        }

        protected Boolean IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            Boolean result = true;
            if ((filter_4_slope == null) || (filter_4_slope.Length < 0) || (filter_4_slope.Length > 7))
            {
                result = false;
            }
            
            return result;
        }

        protected Boolean IsValidFILTER_4_SFT(string filter_4_sft)
        {
            Boolean result = true;
            if ((filter_4_sft == null) || (filter_4_sft.Length < 0) || (filter_4_sft.Length > 3))
            {
                result = false;
            }
            
            return result;
        }

        protected Boolean IsValidFILTER_4_BW(string filter_4_bw)
        {
            Boolean result = true;
            if ((filter_4_bw == null) || (filter_4_bw.Length < 0) || (filter_4_bw.Length > 7))
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Accepts 0, 1 and 2 and rejects anything above 2. The setter clamps to 2 first, so a
        /// rejection here happens only through direct calls such as IsValid.
        /// </summary>
        protected Boolean IsValidFILTER_4_ENABLE(Byte filter_4_enable)
        {
            Boolean result = true;
            if ((filter_4_enable < (byte)0) || (filter_4_enable > (byte)2))
            {
                result = false;
            }
            else if (((filter_4_enable % (byte)1) != 0) && filter_4_enable != (byte)2) {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// The upper bound 4294967040 matches the setter's clamp, so every value the ID setter
        /// passes in is accepted.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;
            if ((id < (uint)0) || (id > (uint)4294967040))
            {
                result = false;
            }
            else if (((id % (uint)1) != 0) && id != (uint)4294967040) {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Allows up to 255 characters, with no other rule on content.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean result = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                result = false;
            }
            
            return result;
        }

        #endregion UI Validation


        #region INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised only when there is a subscriber and _SendNotification is true. The handler runs
        /// synchronously on the caller's thread, inside the setter, after the new value has been
        /// stored.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this,
                    new System.ComponentModel.PropertyChangedEventArgs(name));
            }

        }
        #endregion INotifyPropertyChanged
        
    }
}
