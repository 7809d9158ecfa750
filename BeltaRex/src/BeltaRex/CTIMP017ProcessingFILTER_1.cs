using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017ProcessingFILTER_1 : INotifyPropertyChanged
    {
        // *** Parameter Definitions ***
        #region FILTER_1_TYPE
        public byte FILTER_1_TYPE
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_TYPE; }

            set
            {
                byte enterValue = value;
                // Out-of-range values are clamped rather than rejected. Setting 200 stores 11, and
                // that still raises PropertyChanged.
                if (enterValue > 11)
                {
                    enterValue = 11;
                }
  
                if (enterValue < 0)
                {
                    enterValue = 0;
                }

                // Now bounded by Min/Max, see if it's valid.
                if (IsValidFILTER_1_TYPE(enterValue))
                {
                    // The value is stored and the change is announced only after validation
                    // passes. A rejected value keeps the old one and raises no event.
                    _TIMP017ProcessingFILTER_1.FILTER_1_TYPE = enterValue;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }
        #endregion

        #region FILTER_1_FCY
        public string FILTER_1_FCY
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_FCY; }

            set
            {
                string enterValue = value;
                
                // Strings are never clamped or truncated. A null value or one longer than 10
                // characters is ignored without an error, and the previous value stays in place.
                if (IsValidFILTER_1_FCY(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.FILTER_1_FCY = enterValue;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }
        #endregion

        #region FILTER_1_GAIN
        public string FILTER_1_GAIN
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_GAIN; }

            set
            {
                string enterValue = value;
                
                if (IsValidFILTER_1_GAIN(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.FILTER_1_GAIN = enterValue;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }
        #endregion

        #region FILTER_1_SLOPE
        public string FILTER_1_SLOPE
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_SLOPE; }

            set
            {
                string enterValue = value;
                
                if (IsValidFILTER_1_SLOPE(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.FILTER_1_SLOPE = enterValue;
                    OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }
        #endregion

        #region FILTER_1_SFT
        public string FILTER_1_SFT
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_SFT; }

            set
            {
                string enterValue = value;
                
                if (IsValidFILTER_1_SFT(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.FILTER_1_SFT = enterValue;
                    OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }
        #endregion

        #region FILTER_1_BW
        public string FILTER_1_BW
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_BW; }

            set
            {
                string enterValue = value;
                
                if (IsValidFILTER_1_BW(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.FILTER_1_BW = enterValue;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }
        #endregion

        #region FILTER_1_ENABLE
        public byte FILTER_1_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_ENABLE; }

            set
            {
                byte enterValue = value;
                // The accepted range is 0..2, and anything larger is stored as 2.
                if (enterValue > 2)
                {
                    enterValue = 2;
                }
  
                if (enterValue < 0)
                {
                    enterValue = 0;
                }

                // Now bounded by Min/Max, see if it's valid.
                if (IsValidFILTER_1_ENABLE(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.FILTER_1_ENABLE = enterValue;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }
        #endregion
        #region ID
        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_1.ID; }

            set
            {
                uint enterValue = value;
                // The upper limit is 0xFFFFFF00 (4294967040). Setting uint.MaxValue stores
                // 4294967040.
                if (enterValue > (uint)(0xFFFFFF00))
                {
                    enterValue = (uint)(0xFFFFFF00);
                }
  
                if (enterValue < 0)
                {
                    enterValue = 0;
                }

                // Now bounded by Min/Max, see if it's valid.
                if (IsValidID((uint)(enterValue)))
                {
                    _TIMP017ProcessingFILTER_1.ID = enterValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion
        #region RmrLabel
        public string RmrLabel
        {
            get { return _TIMP017ProcessingFILTER_1.RmrLabel; }

            set
            {
                string enterValue = value;
                
                // The label may be empty and may hold up to 255 characters. Null or anything
                // longer is ignored.
                if (IsValidRmrLabel(enterValue))
                {
                    _TIMP017ProcessingFILTER_1.RmrLabel = enterValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion
        #region FILTER_1_TYPE
		/// <summary>
		/// Parameter numbers 1..7 are the numbers written into the config and macro strings and
		/// tested in GetEPAMacroString.
		/// </summary>
		public static uint FILTER_1_TYPE_ParameterNumber
		{
		    get
		    {
		        return 1;
		    }
		}
        
		public static uint FILTER_1_TYPE_MaxParameterSize
		{
		    get
		    {
		        return 3;
		    }
		}

        public static uint FILTER_1_TYPE_PropertyID
        {
            get { return 30; }
        }
		#endregion
        #region FILTER_1_FCY
		public static uint FILTER_1_FCY_ParameterNumber
		{
		    get
		    {
		        return 2;
		    }
		}
        
		/// <summary>
		/// This must equal the fixed width of 10 used in SetEPACommandPayload and the length limit
		/// in IsValidFILTER_1_FCY.
		/// </summary>
		public static uint FILTER_1_FCY_MaxParameterSize
		{
		    get
		    {
		        return 10;
		    }
		}

        public static uint FILTER_1_FCY_PropertyID
        {
            get { return 31; }
        }
		#endregion
        #region FILTER_1_GAIN
		public static uint FILTER_1_GAIN_ParameterNumber
		{
		    get
		    {
		        return 3;
		    }
		}
        
		public static uint FILTER_1_GAIN_MaxParameterSize
		{
		    get
		    {
		        return 7;
		    }
		}

        public static uint FILTER_1_GAIN_PropertyID
        {
            get { return 32; }
        }
		#endregion
        #region FILTER_1_SLOPE
		public static uint FILTER_1_SLOPE_ParameterNumber
		{
		    get
		    {
		        return 4;
		    }
		}
        
		public static uint FILTER_1_SLOPE_MaxParameterSize
		{
		    get
		    {
		        return 7;
		    }
		}

        public static uint FILTER_1_SLOPE_PropertyID
        {
            get { return 33; }
        }
		#endregion
        #region FILTER_1_SFT
		public static uint FILTER_1_SFT_ParameterNumber
		{
		    get
		    {
		        return 5;
		    }
		}
        
		public static uint FILTER_1_SFT_MaxParameterSize
		{
		    get
		    {
		        return 3;
		    }
		}

        public static uint FILTER_1_SFT_PropertyID
        {
            get { return 34; }
        }
		#endregion
        #region FILTER_1_BW
		public static uint FILTER_1_BW_ParameterNumber
		{
		    get
		    {
		        return 6;
		    }
		}
        
		public static uint FILTER_1_BW_MaxParameterSize
		{
		    get
		    {
		        return 7;
		    }
		}

        public static uint FILTER_1_BW_PropertyID
        {
            get { return 35; }
        }
		#endregion
        #region FILTER_1_ENABLE
		public static uint FILTER_1_ENABLE_ParameterNumber
		{
		    get
		    {
		        return 7;
		    }
		}
        
		public static uint FILTER_1_ENABLE_MaxParameterSize
		{
		    get
		    {
		        return 6;
		    }
		}

        public static uint FILTER_1_ENABLE_PropertyID
        {
            get { return 36; }
        }
		#endregion
        #region ID
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0. They are not part of the command
		/// payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
		    get
		    {
		        return 0;
		    }
		}
        
		public static uint ID_MaxParameterSize
		{
		    get
		    {
		        return 0;
		    }
		}

        public static uint ID_PropertyID
        {
            get { return 1041; }
        }
		#endregion
        #region RmrLabel
		public static uint RmrLabel_ParameterNumber
		{
		    get
		    {
		        return 0;
		    }
		}
        
		public static uint RmrLabel_MaxParameterSize
		{
		    get
		    {
		        return 0;
		    }
		}

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
		#endregion
        // *** Parameter Definitions ***

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_1
        {
            public byte FILTER_1_TYPE;        
            public string FILTER_1_FCY;        
            public string FILTER_1_GAIN;        
            public string FILTER_1_SLOPE;        
            public string FILTER_1_SFT;        
            public string FILTER_1_BW;        
            public byte FILTER_1_ENABLE;        
            public UInt32 ID;        
            public string RmrLabel;        
        }

        private STIMP017ProcessingFILTER_1 _TIMP017ProcessingFILTER_1;

        private bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start as null. Setting them to empty first means the getters
        /// never return null, even before SetDefaultValues runs.
        /// </summary>
        public CTIMP017ProcessingFILTER_1()
        {

            _TIMP017ProcessingFILTER_1.FILTER_1_FCY = string.Empty;
            _TIMP017ProcessingFILTER_1.FILTER_1_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_1.FILTER_1_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_1.FILTER_1_SFT = string.Empty;
            _TIMP017ProcessingFILTER_1.FILTER_1_BW = string.Empty;
            _TIMP017ProcessingFILTER_1.RmrLabel = string.Empty;
            
            // SetDefaultValues is virtual. An override in a derived class runs here, before that
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so defaults are in place before the copy. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_1(CTIMP017ProcessingFILTER_1 timp017processingfilter_1)
            : this()
        {
            SetValues(timp017processingfilter_1);
        }

        ~CTIMP017ProcessingFILTER_1()
        {
        }

        // *** Functions ***
        #region SetDefaultValues * Virtual Method 
        public virtual void SetDefaultValues()
        {
            // Defaults go through the public setters, so they are validated and each raises
            // PropertyChanged if a handler is attached.
            FILTER_1_TYPE = (byte)(0);
            FILTER_1_FCY = (string)("");
            FILTER_1_GAIN = (string)("");
            FILTER_1_SLOPE = (string)("");
            FILTER_1_SFT = (string)("");
            FILTER_1_BW = (string)("");
            FILTER_1_ENABLE = (byte)(0);
            ID = (UInt32)(0);
            RmrLabel = (string)("");
        }
        #endregion
        
        #region SetValues * Final Method
        /// <summary>
        /// Copies a set of values into this instance of the packet
        /// </summary>
        /// <param name="timp017processingfilter_1">The packet whose values are to be copied to this instance</param>
        public void SetValues(CTIMP017ProcessingFILTER_1 timp017processingfilter_1)
        {
            FILTER_1_TYPE = timp017processingfilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp017processingfilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp017processingfilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp017processingfilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp017processingfilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp017processingfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp017processingfilter_1.FILTER_1_ENABLE;
            ID = timp017processingfilter_1.ID;
            RmrLabel = timp017processingfilter_1.RmrLabel;
        }
        #endregion
        
        #region Equals * Final Method
        /// <summary>
        /// Checks if an object is equal to this instance
        /// </summary>
        /// <param name="other">Object to check</param>
        /// <returns>True if the objects are equal, false otherwise</returns>
        public override bool Equals(Object other)
        {
            bool bRetVal = false;

            // A null argument or any other type gives false. Strings are compared by value with
            // ordinal ==, so "" and null differ.
            if (other is CTIMP017ProcessingFILTER_1)
            {
                bRetVal = (_TIMP017ProcessingFILTER_1.FILTER_1_TYPE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_TYPE) &&
                      (_TIMP017ProcessingFILTER_1.FILTER_1_FCY == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_FCY) &&
                      (_TIMP017ProcessingFILTER_1.FILTER_1_GAIN == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_GAIN) &&
                      (_TIMP017ProcessingFILTER_1.FILTER_1_SLOPE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_SLOPE) &&
                      (_TIMP017ProcessingFILTER_1.FILTER_1_SFT == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_SFT) &&
                      (_TIMP017ProcessingFILTER_1.FILTER_1_BW == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_BW) &&
                      (_TIMP017ProcessingFILTER_1.FILTER_1_ENABLE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_ENABLE) &&
                      (_TIMP017ProcessingFILTER_1.ID == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.ID) &&
                      (_TIMP017ProcessingFILTER_1.RmrLabel == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.RmrLabel);
            }

            return bRetVal;
        }
        #endregion

        #region GetHashCode * Final Method
        /// <summary>
        /// Override this method to provide your own hash code for the packet
        /// Default method just calls base.GetHashCode()
        /// </summary>
        /// <returns>Currently, base.GetHashCode() value</returns>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        
        #region IsValid * Virtual Method
        /// <summary>
        /// Virtual method checks valid for every parameter.
        /// </summary>
        /// <returns>True if any parameter is valid, false if none is valid.</returns>
        public virtual bool IsValid()
        {
            return IsValidFILTER_1_TYPE(_TIMP017ProcessingFILTER_1.FILTER_1_TYPE) ||
                  IsValidFILTER_1_FCY(_TIMP017ProcessingFILTER_1.FILTER_1_FCY) ||
                  IsValidFILTER_1_GAIN(_TIMP017ProcessingFILTER_1.FILTER_1_GAIN) ||
                  IsValidFILTER_1_SLOPE(_TIMP017ProcessingFILTER_1.FILTER_1_SLOPE) ||
                  IsValidFILTER_1_SFT(_TIMP017ProcessingFILTER_1.FILTER_1_SFT) ||
                  IsValidFILTER_1_BW(_TIMP017ProcessingFILTER_1.FILTER_1_BW) ||
                  IsValidFILTER_1_ENABLE(_TIMP017ProcessingFILTER_1.FILTER_1_ENABLE) ||
                  IsValidID(_TIMP017ProcessingFILTER_1.ID) ||
                  IsValidRmrLabel(_TIMP017ProcessingFILTER_1.RmrLabel);
        }
        #endregion
        
        #region GetEPAConfigString * Virtual Method
        /// <summary>
        /// Virtual method calls GetEPAConfigString(configBeginning, ref configString)
        /// </summary>
        /// <param name="configString">Reference to string to add configs to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The result is "4,<ID>," with a trailing comma, so the overload can append the
            // subblock and parameter number directly. For ID 12 it gives "4,12,".
            string configBeginning = string.Format("{0},{1},", (ushort)(4), (uint)(ID));

            GetEPAConfigString(configBeginning, ref configString);
        }
        #endregion

        #region GetEPAConfigString * Virtual Method
        /// <summary>
        /// Virtual method builds string of reach parameter output as EPA config string
        /// </summary>
        /// <param name="configBeginning">Beginning of the Property ID command to use, includes the block number and instance ID</param>
        /// <param name="configString">Reference to string to add configs to</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // 1. FILTER_1_TYPE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(1), FILTER_1_TYPE);
            
            // 2. FILTER_1_FCY
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(2), FILTER_1_FCY);
            
            // 3. FILTER_1_GAIN
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(3), FILTER_1_GAIN);
            
            // 4. FILTER_1_SLOPE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(4), FILTER_1_SLOPE);
            
            // 5. FILTER_1_SFT
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(5), FILTER_1_SFT);
            
            // 6. FILTER_1_BW
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(6), FILTER_1_BW);
            
            // 7. FILTER_1_ENABLE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(7), FILTER_1_ENABLE);
            
        }
        #endregion

        #region GetEPAGroupConfigString * Virtual Method
        /// <summary>
        /// Virtual method builds the block number and instance ID of this packet for group use
        /// </summary>
        /// <param name="configString">String to fill with the block number and instance ID</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString instead of appending to it, unlike GetEPAConfigString.
            // For ID 12 it gives "4,12" with no trailing comma.
            configString = string.Format("{0},{1}", (ushort)(4), (uint)(ID));
        }
        #endregion

        #region GetEPAMacroString * Virtual Method
        /// <summary>
        /// Virtual method builds a string of the command to be sent to the device to produce a single output for a parameter
        /// </summary>
        /// <param name="prefix">Prefix of the macrostring(subblockNumber, ParameterNumber)</param>
        /// <param name="subBlockNumber">subblock number of parameter to be displayed</param>
        /// <param name="parameterNumber">parameter number to be displayed</param>
        /// <param name="macrostring">String to fill with GetEPAMacro</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only subblock 4 with parameter numbers 1..7 writes macrostring. Any other
            // combination leaves the caller's string unchanged. For prefix "P" and GAIN "-6",
            // parameter 3 gives "P,-6".
            switch (subBlockNumber)
            {
                case 4:
                      switch (parameterNumber)
                      {
                            case 1:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
                                  break;
                            case 2:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_FCY);
                                  break;
                            case 3:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_GAIN);
                                  break;
                            case 4:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_SLOPE);
                                  break;
                            case 5:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_SFT);
                                  break;
                            case 6:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_BW);
                                  break;
                            case 7:
                                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                                  break;
                      }
                      break;
                }
        }
        #endregion
        
        #region GetEPAPayloadLength * Virtual Method
        /// <summary>
        /// Virtual method provides the total payload length of this packet
        /// </summary>
        /// <param name="payloadLength">Reference to string to fill with the payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The result is 3+10+7+7+3+7+6+0 = 43. It matches the widths SetEPACommandPayload
            // consumes. ID contributes 0 and RmrLabel is not counted.
            UInt32 totalPayloadLength = FILTER_1_TYPE_MaxParameterSize +
                                        FILTER_1_FCY_MaxParameterSize +
                                        FILTER_1_GAIN_MaxParameterSize +
                                        FILTER_1_SLOPE_MaxParameterSize +
                                        FILTER_1_SFT_MaxParameterSize +
                                        FILTER_1_BW_MaxParameterSize +
                                        FILTER_1_ENABLE_MaxParameterSize +
                                        ID_MaxParameterSize;
            // This writes the total as plain decimal text, for example "43".
            payloadLength = string.Format("{0}", totalPayloadLength);
        }
        #endregion

        #region GetEPACommandPayload * Virtual Method
        /// <summary>
        /// Virtual method provides an EPA command string to construct an instance of this packet
        /// </summary>
        /// <param name="payload">Reference to string to use to append command payload to</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the digit count of the current value, for example 1 for a TYPE
            // of 5 and 2 for a TYPE of 11.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);            
            // String fields are padded with '\0' to their fixed widths, with no separator between fields.
            // The setters keep them within 10, 7, 7, 3 and 7 characters.
            payload += FILTER_1_FCY.PadRight(10, '\0');
            payload += FILTER_1_GAIN.PadRight(7, '\0');
            payload += FILTER_1_SLOPE.PadRight(7, '\0');
            payload += FILTER_1_SFT.PadRight(3, '\0');
            payload += FILTER_1_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);            
        }
        #endregion 

        #region SetEPACommandPayload * Virtual Method
        /// <summary>
        /// Virtual method will set the instance parameters from an EPA payload string
        /// </summary>
        /// <param name="payload">Payload to parse, assuming order of parameters will match properties order</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int stringIndex = 0;                        
            
            // Payload layout is fixed-width and must match the order GetEPACommandPayload writes:
            // TYPE 3, FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7, ENABLE 6, which is 43 characters in
            // all. The next Substring reads from stringIndex with no manual advance, so this call
            // is relied on to move stringIndex past the TYPE field. Convert.ToByte throws
            // OverflowException outside 0..255, and the setter then clamps 12..255 down to 11.
            FILTER_1_TYPE = (byte)Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, FILTER_1_TYPE_MaxParameterSize));
            // The width 10 here must equal FILTER_1_FCY_MaxParameterSize. Change both together, or
            // every later field is read from the wrong offset. Substring throws
            // ArgumentOutOfRangeException when the payload is too short.
            FILTER_1_FCY = ((string)(payload.Substring(stringIndex, 10)).Trim('\0'));            
            stringIndex += 10;
            // Trim('\0') strips NUL padding from both ends. The trimmed text is then at most 7
            // characters, so the GAIN length check in the setter accepts it.
            FILTER_1_GAIN = ((string)(payload.Substring(stringIndex, 7)).Trim('\0'));            
            stringIndex += 7;
            FILTER_1_SLOPE = ((string)(payload.Substring(stringIndex, 7)).Trim('\0'));            
            stringIndex += 7;
            // SFT is only 3 characters wide. With TYPE taking 3, FCY sits at offsets 3..12, GAIN
            // at 13..19, SLOPE at 20..26 and SFT at 27..29.
            FILTER_1_SFT = ((string)(payload.Substring(stringIndex, 3)).Trim('\0'));            
            stringIndex += 3;
            // BW sits at offsets 30..36, which leaves ENABLE at 37..42.
            FILTER_1_BW = ((string)(payload.Substring(stringIndex, 7)).Trim('\0'));            
            stringIndex += 7;
            // ENABLE is read last, and through the same number conversion as TYPE. Values above 2
            // that fit in a byte are clamped to 2 by the setter.
            FILTER_1_ENABLE = (byte)Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, FILTER_1_ENABLE_MaxParameterSize));
            
        }
        #endregion

        #region IsValidFILTER_1_TYPE * Method
        /// <summary>
        /// Check valid for FILTER_1_TYPE.
        /// </summary>
        /// <param name="filter_1_type">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool bRetVal = true;

            // The range 0..11 matches the clamp in the FILTER_1_TYPE setter, so a clamped value
            // always passes this check.
            if (filter_1_type < 0 ||
                filter_1_type > 11)
                        {
                          bRetVal = false;
                        }
                          else
                          if (filter_1_type % 1 != 0 && filter_1_type != 11)
                          {
                            bRetVal = false;
                          }
                        return (bRetVal);
        }
        #endregion

        #region IsValidFILTER_1_FCY * Method
        /// <summary>
        /// Check valid for FILTER_1_FCY.
        /// </summary>
        /// <param name="filter_1_fcy">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
        {
            bool bRetVal = true;

            // An empty string passes. Only null and lengths over 10 are rejected.
            if (filter_1_fcy == null || filter_1_fcy.Length < 0 ||
                filter_1_fcy.Length > 10)
                        {
                          bRetVal = false;
                        }
                        return (bRetVal);
        }
        #endregion

        #region IsValidFILTER_1_GAIN * Method
        /// <summary>
        /// Check valid for FILTER_1_GAIN.
        /// </summary>
        /// <param name="filter_1_gain">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
        {
            bool bRetVal = true;

            if (filter_1_gain == null || filter_1_gain.Length < 0 ||
                filter_1_gain.Length > 7)
                        {
                          bRetVal = false;
                        }
                        return (bRetVal);
        }
        #endregion

        #region IsValidFILTER_1_SLOPE * Method
        /// <summary>
        /// Check valid for FILTER_1_SLOPE.
        /// </summary>
        /// <param name="filter_1_slope">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
        {
            bool bRetVal = true;

            if (filter_1_slope == null || filter_1_slope.Length < 0 ||
                filter_1_slope.Length > 7)
                        {
                          bRetVal = false;
                        }
                        return (bRetVal);
        }
        #endregion

        #region IsValidFILTER_1_SFT * Method
        /// <summary>
        /// Check valid for FILTER_1_SFT.
        /// </summary>
        /// <param name="filter_1_sft">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_SFT(string filter_1_sft)
        {
            bool bRetVal = true;

            if (filter_1_sft == null || filter_1_sft.Length < 0 ||
                filter_1_sft.Length > 3)
                        {
                          bRetVal = false;
                        }
                        return (bRetVal);
        }
        #endregion

        #region IsValidFILTER_1_BW * Method
        /// <summary>
        /// Check valid for FILTER_1_BW.
        /// </summary>
        /// <param name="filter_1_bw">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_BW(string filter_1_bw)
        {
            bool bRetVal = true;

            if (filter_1_bw == null || filter_1_bw.Length < 0 ||
                filter_1_bw.Length > 7)
                        {
                          bRetVal = false;
                        }
                        return (bRetVal);
        }
        #endregion

        #region IsValidFILTER_1_ENABLE * Method
        /// <summary>
        /// Check valid for FILTER_1_ENABLE.
        /// </summary>
        /// <param name="filter_1_enable">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool bRetVal = true;

            if (filter_1_enable < 0 ||
                filter_1_enable > 2)
                        {
                          bRetVal = false;
                        }
                          else
                          if (filter_1_enable % 1 != 0 && filter_1_enable != 2)
                          {
                            bRetVal = false;
                          }
                        return (bRetVal);
        }
        #endregion
        #region IsValidID * Method
        /// <summary>
        /// Check valid for ID.
        /// </summary>
        /// <param name="id">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool bRetVal = true;

            if (id < 0 ||
                id > (uint)(0xFFFFFF00))
                        {
                          bRetVal = false;
                        }
                          else
                          if (id % 1 != 0 && id != (uint)(0xFFFFFF00))
                          {
                            bRetVal = false;
                          }
                        return (bRetVal);
        }
        #endregion

        #region IsValidRmrLabel * Method
        /// <summary>
        /// Check valid for RmrLabel.
        /// </summary>
        /// <param name="rmrlabel">Current value or value to set.</param>
        /// <returns>True if value is valid, False if value is invalid.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bRetVal = true;

            if (rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
                        {
                          bRetVal = false;
                        }
                        return (bRetVal);
        }
        #endregion
        
        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        
        #region OnPropertyChanged * Virtual Method
        /// <summary>
        /// PropertyChanged is raised only while _SendNotification is true and at least one handler
        /// is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
