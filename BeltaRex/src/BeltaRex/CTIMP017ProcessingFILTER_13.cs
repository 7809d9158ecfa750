using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    // A custom class for managing timp017processingfilter_13 stuff
    public class CTIMP017ProcessingFILTER_13 : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds one filter's settings in a private struct and converts them to config, macro and
        /// payload text. Strings start empty rather than null, then SetDefaultValues assigns
        /// through the setters.
        /// </summary>
        public CTIMP017ProcessingFILTER_13()
        {
            // Assign initial values
            _TIMP017ProcessingFILTER_13.FILTER_13_FCY = string.Empty;
            _TIMP017ProcessingFILTER_13.FILTER_13_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_13.FILTER_13_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_13.FILTER_13_SFT = string.Empty;
            _TIMP017ProcessingFILTER_13.FILTER_13_BW = string.Empty;
            _TIMP017ProcessingFILTER_13.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are set first, then the source is copied through the setters, so its values
        /// pass the same checks. A null source throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_13(CTIMP017ProcessingFILTER_13 timp017processingfilter_13)
            : this()
        {
            SetValues(timp017processingfilter_13);
        }

        ~CTIMP017ProcessingFILTER_13()
        {
            // nothing to destruct at this time
        }

        //
        // Accessors
        //

	    // Type
        public byte FILTER_13_TYPE
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_TYPE; }
            set
            {
                // A byte cannot be negative, so only the upper clamp acts and the setter never
                // refuses a value: 200 is stored as 11.
                var value2 = value;

                // Verify Range
                if (value2 > 11) value2 = 11;
                if (value2 < 0) value2 = 0;

                if (IsValidFILTER_13_TYPE(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_TYPE = value2;
                    // Raised on every accepted set, even when the value is unchanged.
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        // Filter Frequency
        public string FILTER_13_FCY
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_FCY; }
            set
            {
                // Null or a string over 10 characters is dropped without notice. The old value
                // stays and no PropertyChanged is raised. The other text setters do the same at
                // their own limits.
                var value2 = value;


                if (IsValidFILTER_13_FCY(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_FCY = value2;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }

        // Filter Group Gain
        public string FILTER_13_GAIN
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_GAIN; }
            set
            {
                var value2 = value;


                if (IsValidFILTER_13_GAIN(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_GAIN = value2;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        // Slope
        public string FILTER_13_SLOPE
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_SLOPE; }
            set
            {
                var value2 = value;


                if (IsValidFILTER_13_SLOPE(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_SLOPE = value2;
                    OnPropertyChanged("FILTER_13_SLOPE");
                }
            }
        }

        // dB/Oct Slope
        public string FILTER_13_SFT
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_SFT; }
            set
            {
                var value2 = value;


                if (IsValidFILTER_13_SFT(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_SFT = value2;
                    OnPropertyChanged("FILTER_13_SFT");
                }
            }
        }

        // BW
        public string FILTER_13_BW
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_BW; }
            set
            {
                var value2 = value;


                if (IsValidFILTER_13_BW(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_BW = value2;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        // Enable
        // New to v3.0
        // This is used to support the Filter Clover3 control 
        // on the Master Filter Block tab.
        // Filters 29 thru 35 cannot be enabled or disabled on the
        // Master Filter Block tab, so these filter blocks have
        // no Filter Clover3 control.   However, they do get this
        // instance variable from the device, and it must be read.
        // Values for Filter_Enable:
        //   0   Disabled (no message from timpan).
        //   1   Enabled (black diamond on clover3).
        //   2   Unavailable (red diamond on clover3).   
        public byte FILTER_13_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_ENABLE; }
            set
            {
                // Same clamping as FILTER_13_TYPE: 5 is stored as 2 (Unavailable).
                var value2 = value;

                // Verify Range
                if (value2 > 2) value2 = 2;
                if (value2 < 0) value2 = 0;

                if (IsValidFILTER_13_ENABLE(value2))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_ENABLE = value2;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        // ID
        // New to v3.4
        // Support for adding, deleting and editing of filters
        // per EMRs 250 & 251.
        // An EPA Object has a unique ID that is expressed as a 32-bit
        // unsigned integer (>= 0 and <= 4294967040), with the
        // last and highest possible configurable byte reserved for 
        // each object type.
        // A new Object must be created with the last and highest byte
        // set to FF.  Once this value is typed in, the firmware will
        // update it to the next available lowest free ID.
        // For example, assume you are creating a new meter_type object.
        // When the PDC encounters an object with the FF byte set, it 
        // will look for the next lowest available object ID that
        // has the FF byte set.  The PDC then creats the new object and
        // assigns it the next lowest unused object ID that is in the 
        // range reserved for Meter Type objects.
        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_13.ID; }
            set
            {
                // Values above the ceiling are clamped, not refused: 4294967295 is stored as
                // 4294967040.
                var value2 = value;

                // Verify Range
                if (value2 > 4294967040) value2 = 4294967040;
                if (value2 < 0) value2 = 0;

                if (IsValidID(value2))
                {
                    _TIMP017ProcessingFILTER_13.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        // RmrLabel
        // Not to be confused with the label in Blocks14,...
        // This is supposed to be the filter name.
        public string RmrLabel
        {
            get { return _TIMP017ProcessingFILTER_13.RmrLabel; }
            set
            {
                var value2 = value;


                if (IsValidRmrLabel(value2))
                {
                    _TIMP017ProcessingFILTER_13.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ParameterNumber matches the parameter numbers in the config and macro text.
        /// MaxParameterSize is both the setter length limit and the payload slot width. ID and
        /// RmrLabel have 0 for both, so they take no part in the payload.
        /// </summary>
        public static uint FILTER_13_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_13_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_13_TYPE_PropertyID { get { return 204; } }

        public static uint FILTER_13_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_13_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_13_FCY_PropertyID { get { return 205; } }

        public static uint FILTER_13_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_13_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_13_GAIN_PropertyID { get { return 206; } }

        public static uint FILTER_13_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_13_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_13_SLOPE_PropertyID { get { return 207; } }

        public static uint FILTER_13_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_13_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_13_SFT_PropertyID { get { return 208; } }

        public static uint FILTER_13_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_13_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_13_BW_PropertyID { get { return 209; } }

        public static uint FILTER_13_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_13_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_13_ENABLE_PropertyID { get { return 210; } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        // Set Default values
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and raises PropertyChanged. Enable 0 means
            // Disabled.
            FILTER_13_TYPE = 0;
            FILTER_13_FCY = "";
            FILTER_13_GAIN = "";
            FILTER_13_SLOPE = "";
            FILTER_13_SFT = "";
            FILTER_13_BW = "";
            FILTER_13_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        // SetValues
        public void SetValues(CTIMP017ProcessingFILTER_13 timp017processingfilter_13)
        {
            FILTER_13_TYPE = timp017processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp017processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp017processingfilter_13.FILTER_13_GAIN;
            FILTER_13_SLOPE = timp017processingfilter_13.FILTER_13_SLOPE;
            FILTER_13_SFT = timp017processingfilter_13.FILTER_13_SFT;
            FILTER_13_BW = timp017processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp017processingfilter_13.FILTER_13_ENABLE;
            ID = timp017processingfilter_13.ID;
            RmrLabel = timp017processingfilter_13.RmrLabel;
        }

        // equality operator
        public override bool Equals(object other)
        {
            // If parameter cannot be cast then return false
            var timp017processingfilter_13 = other as CTIMP017ProcessingFILTER_13;
            // The cast to object makes this a reference check, so no == overload is involved.
            if ((object)timp017processingfilter_13 == null)
            {
                return false;
            }

            // Strings compare by ordinal value, so "" and null are different.
            return (_TIMP017ProcessingFILTER_13.FILTER_13_TYPE == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_TYPE) && (_TIMP017ProcessingFILTER_13.FILTER_13_FCY == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_FCY) && (_TIMP017ProcessingFILTER_13.FILTER_13_GAIN == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_GAIN) && (_TIMP017ProcessingFILTER_13.FILTER_13_SLOPE == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_SLOPE) && (_TIMP017ProcessingFILTER_13.FILTER_13_SFT == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_SFT) && (_TIMP017ProcessingFILTER_13.FILTER_13_BW == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_BW) && (_TIMP017ProcessingFILTER_13.FILTER_13_ENABLE == timp017processingfilter_13._TIMP017ProcessingFILTER_13.FILTER_13_ENABLE) && (_TIMP017ProcessingFILTER_13.ID == timp017processingfilter_13._TIMP017ProcessingFILTER_13.ID) && (_TIMP017ProcessingFILTER_13.RmrLabel == timp017processingfilter_13._TIMP017ProcessingFILTER_13.RmrLabel);
        }

        // equality operator
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Identifies if all values are valid
        public virtual bool IsValid()
        {
            return IsValidFILTER_13_TYPE(_TIMP017ProcessingFILTER_13.FILTER_13_TYPE) || IsValidFILTER_13_FCY(_TIMP017ProcessingFILTER_13.FILTER_13_FCY) || IsValidFILTER_13_GAIN(_TIMP017ProcessingFILTER_13.FILTER_13_GAIN) || IsValidFILTER_13_SLOPE(_TIMP017ProcessingFILTER_13.FILTER_13_SLOPE) || IsValidFILTER_13_SFT(_TIMP017ProcessingFILTER_13.FILTER_13_SFT) || IsValidFILTER_13_BW(_TIMP017ProcessingFILTER_13.FILTER_13_BW) || IsValidFILTER_13_ENABLE(_TIMP017ProcessingFILTER_13.FILTER_13_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_13.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_13.RmrLabel);
        }

        // GetEPAConfigString
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 16 then the ID, with a trailing comma: ID 5 gives "16,5,".
            var configBeginning = string.Format("{0},{1},", (ushort) 16, ID); // Sub Block: 16 (TIMP)
            GetEPAConfigString(configBeginning, ref configString);
        }

        // GetEPAConfigString
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends seven lines, parameters 1 to 7. With prefix "16,5," and type 3 the first
            // line is "16,5,16,1,3" plus CRLF. ID and RmrLabel get no line of their own. The text
            // is appended to configString, so a caller wanting only this filter passes it empty.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 1, FILTER_13_TYPE); // Sub Block: 16, Parameter: 1 (Filter_Type)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 2, FILTER_13_FCY); // Sub Block: 16, Parameter: 2 (FCY_Filter_Frequency)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 3, FILTER_13_GAIN); // Sub Block: 16, Parameter: 3 (Filter_Gain)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 4, FILTER_13_SLOPE); // Sub Block: 16, Parameter: 4 (Filter_Slope)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 5, FILTER_13_SFT); // Sub Block: 16, Parameter: 5 (SFT)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 6, FILTER_13_BW); // Sub Block: 16, Parameter: 6 (Filter_BW)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 16, (ushort) 7, FILTER_13_ENABLE); // Sub Block: 16, Parameter: 7 (Filter_Enable)
            return;
        }

        // GetEPAGroupConfigString
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this overwrites configString and has no trailing comma: ID
            // 5 gives "16,5".
            configString = string.Format("{0},{1}", (ushort) 16, ID); // Sub Block: 16 (TIMP)
        }

        // GetEPAMacroString
        // 
        // In this macrostring array:
        //    prefix must contain single instance indexing text with a trailing period 
        //    For Example:  "resultA.1.3.17." or "resultB.1.16.1."
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 16 with parameter 1 to 7 sets macrostring. Any other pair leaves it
            // as the caller passed it. The result is prefix, comma, value: "resultB.1.16.1." with
            // type 3 gives "resultB.1.16.1.,3".
            string parameter;
            parameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub Block 16 (TIMP)
            if (subBlockNumber == 16)
            { // Param 1 = Filter_Type
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_TYPE);
                    return;
                } // Param 2 = FCY_Filter_Frequency
                else if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_FCY);
                    return;
                } // Param 3 = Filter_Gain
                else if (parameterNumber == 3)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_GAIN);
                    return;
                } // Param 4 = Filter_Slope
                else if (parameterNumber == 4)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_SLOPE);
                    return;
                } // Param 5 = SFT
                else if (parameterNumber == 5)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_SFT);
                    return;
                } // Param 6 = Filter_BW
                else if (parameterNumber == 6)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_BW);
                    return;
                } // Param 7 = Filter_Enable
                else if (parameterNumber == 7)
                {
                    macrostring = string.Format("{0},{1}", prefix, FILTER_13_ENABLE);
                    return;
                }
            }
        }

        // GetEPAPayloadLength
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds 0 and RmrLabel is not counted, as
            // neither is part of the payload.
            var length = FILTER_13_TYPE_MaxParameterSize + FILTER_13_FCY_MaxParameterSize + FILTER_13_GAIN_MaxParameterSize + FILTER_13_SLOPE_MaxParameterSize + FILTER_13_SFT_MaxParameterSize + FILTER_13_BW_MaxParameterSize + FILTER_13_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        // GetEPACommandPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field order must stay in step with SetEPACommandPayload. Only the two byte fields go
            // through ConvertNumberToString with their slot sizes. The five text fields are
            // padded with NUL to their slots, and their setters keep each one no longer than its
            // slot. Text is appended, so the caller clears payload first.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, FILTER_13_TYPE.ToString().Length);
            payload = payload + FILTER_13_FCY.PadRight(10, '\0');
            payload = payload + FILTER_13_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_13_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_13_SFT.PadRight(3, '\0');
            payload = payload + FILTER_13_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, FILTER_13_ENABLE.ToString().Length);
        }

        // SetEPACommandPayload
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fixed layout, in order: TYPE 3, FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7, ENABLE 6
            // characters. That is 43 in all, the same total GetEPAPayloadLength reports. ID and
            // RmrLabel are not read from the payload.
            var payloadIndex = 0; // position in payload string

            // payloadIndex is passed by ref, so the text slots below start wherever this read
            // leaves it. Convert.ToByte throws when the decoded number is outside 0..255, before
            // the setter's clamp can act.
            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_13_TYPE_MaxParameterSize));
            // new char[1] is an array holding one '\0', so Trim strips only leading and trailing
            // NUL padding, not spaces. Each slot width (10, 7, 7, 3, 7) equals the matching
            // MaxParameterSize. Substring throws ArgumentOutOfRangeException if the payload is
            // shorter than the slots.
            FILTER_13_FCY = payload.Substring(payloadIndex, 10).Trim(new char[1]);
            payloadIndex += 10;
            FILTER_13_GAIN = payload.Substring(payloadIndex, 7).Trim(new char[1]);
            payloadIndex += 7;
            FILTER_13_SLOPE = payload.Substring(payloadIndex, 7).Trim(new char[1]);
            payloadIndex += 7;
            FILTER_13_SFT = payload.Substring(payloadIndex, 3).Trim(new char[1]);
            payloadIndex += 3;
            FILTER_13_BW = payload.Substring(payloadIndex, 7).Trim(new char[1]);
            payloadIndex += 7;
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_13_ENABLE_MaxParameterSize));
        }

        // IsValidFILTER_13_TYPE
        // Value Range: 0..11
        // Increment: 1
        protected bool IsValidFILTER_13_TYPE(byte filter_13_type)
        {
            var isValid = true;


            // Any integer modulo 1 is 0, so only the range test can reject a value.
            if (filter_13_type < 0 || filter_13_type > 11)
            {
                isValid = false;
            }
            else if ((filter_13_type % 1 != 0) && (filter_13_type != 11))
            {
                isValid = false;
            }


            return isValid;
        }

        // IsValidFILTER_13_FCY
        // Maximum Parameter Size: 10
        protected bool IsValidFILTER_13_FCY(string filter_13_fcy)
        {
            var isValid = true;

            // Length is never negative, so an empty string passes. Only null and strings over 10
            // characters fail.
            if (filter_13_fcy == null || filter_13_fcy.Length < 0 || filter_13_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }

        // IsValidFILTER_13_GAIN
        // Maximum Parameter Size: 7
        protected bool IsValidFILTER_13_GAIN(string filter_13_gain)
        {
            var isValid = true;

            if (filter_13_gain == null || filter_13_gain.Length < 0 || filter_13_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        // IsValidFILTER_13_SLOPE
        // Maximum Parameter Size: 7
        protected bool IsValidFILTER_13_SLOPE(string filter_13_slope)
        {
            var isValid = true;

            if (filter_13_slope == null || filter_13_slope.Length < 0 || filter_13_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        // IsValidFILTER_13_SFT
        // Maximum Parameter Size: 3
        protected bool IsValidFILTER_13_SFT(string filter_13_sft)
        {
            var isValid = true;

            if (filter_13_sft == null || filter_13_sft.Length < 0 || filter_13_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        // IsValidFILTER_13_BW
        // Maximum Parameter Size: 7
        protected bool IsValidFILTER_13_BW(string filter_13_bw)
        {
            var isValid = true;

            if (filter_13_bw == null || filter_13_bw.Length < 0 || filter_13_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        // IsValidFILTER_13_ENABLE
        // Value Range: 0..2
        // Increment: 1
        protected bool IsValidFILTER_13_ENABLE(byte filter_13_enable)
        {
            var isValid = true;


            if (filter_13_enable < 0 || filter_13_enable > 2)
            {
                isValid = false;
            }
            else if ((filter_13_enable % 1 != 0) && (filter_13_enable != 2))
            {
                isValid = false;
            }


            return isValid;
        }

        // IsValidID
        // Value Range: 0..4294967040
        // Increment: 1
        protected bool IsValidID(uint id)
        {
            var isValid = true;


            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }


            return isValid;
        }

        // IsValidRmrLabel
        // Maximum Parameter Size: 255
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        //
        // Support Structures
        // 

        // an internally stored structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_13
        {
            public byte FILTER_13_TYPE;
            public string FILTER_13_FCY;
            public string FILTER_13_GAIN;
            public string FILTER_13_SLOPE;
            public string FILTER_13_SFT;
            public string FILTER_13_BW;
            public byte FILTER_13_ENABLE;

            public uint ID;
            public string RmrLabel;
        };
        private STIMP017ProcessingFILTER_13 _TIMP017ProcessingFILTER_13;
        /// <summary>
        /// Nothing in this class clears it, so every accepted set notifies.
        /// </summary>
        private bool _SendNotification = true;

        //
        // Interface Implementation
        //

        // Helper function for the application layer to enable property change event
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (_SendNotification)
            {
                // The handler is read once, so an unsubscribe between check and call cannot cause
                // a NullReferenceException.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
