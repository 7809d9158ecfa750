/*
 * Holds the settings of one filter block (type, cut-off frequency, gain, slope, spectral flatness
 * threshold, bandwidth, enable flag, object ID and display label) in a private struct. It exposes
 * them as properties that cap or validate each value before storing it, and raise PropertyChanged
 * for every accepted write. It turns the settings into text in several forms: comma-separated
 * config lines, a one-line group entry, single-parameter macro strings, and a command payload with
 * fixed-width text fields. SetEPACommandPayload reads that payload back in the same order and
 * widths. Construction fills the string fields with empty text first and then applies the defaults
 * through the setters.
 */
using RenneMex;
namespace BeltaRex
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    #endregion

    

    /// <summary>
    /// The nine settings live in one struct field, and every property reads and writes that field
    /// directly. Numeric properties are capped to their range before validation, while string
    /// properties are validated only, so an invalid string write is dropped and the old value
    /// stays.
    /// </summary>
    public class CTIMP014ProcessingFILTER_9 : INotifyPropertyChanged
    {

        /// <summary>
        /// This is the backing record for all properties. Sequential layout with Pack = 1 keeps the
        /// fields in declared order with no padding whenever the struct is marshalled, and
        /// CharSet.Auto picks the string encoding for the platform.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_9
        {
            /// <summary>
            /// This element contains the value to select the filter type.
            /// </summary>
            public Byte FILTER_9_TYPE;
            
            
            /// <summary>
            /// This element contains the value of the filter cut-off frequency.
            /// </summary>
            public string FILTER_9_FCY;
            
            
            /// <summary>
            /// This element contains value of the filter gain.
            /// </summary>
            public string FILTER_9_GAIN;
            
            
            /// <summary>
            /// This element contains the value of the filter slope.
            /// </summary>
            public string FILTER_9_SLOPE;
            
            
            /// <summary>
            /// This element contains value of the filter spectral flatness threshold.
            /// </summary>
            public string FILTER_9_SFT;
            
            
            /// <summary>
            /// This element contains the value of the filter bandwidth.
            /// </summary>
            public string FILTER_9_BW;
            
            
            /// <summary>
            /// This element is used to enable the filter.
            /// </summary>
            public Byte FILTER_9_ENABLE;
            
            
            /// <summary>
            /// This element contains the object identifier for the CTIMP014ProcessingFILTER_9 block.
            /// </summary>
            public UInt32 ID;
            
            
            /// <summary>
            /// This element contains the display name for an block. It is intended for use on user interfaces and should not be used as a identifier for the block as there are no uniqueness requirements for its value.
            /// </summary>
            public string RmrLabel;
            
            
        };
            

    #region Attributes
        /// <summary>
        /// This is a struct value owned by this instance. Setters change its fields in place
        /// because they go through the field itself and not through a copy.
        /// </summary>
        private STIMP014ProcessingFILTER_9 _TIMP014ProcessingFILTER_9;
        /// <summary>
        /// OnPropertyChanged checks this flag before raising the event. It is set to true here and
        /// is not assigned anywhere else in this class.
        /// </summary>
        bool _SendNotification = true;
    #endregion

    #region Constructors
        /// <summary>
        /// Default CTIMP014ProcessingFILTER_9 constructor.
        /// </summary>
        public CTIMP014ProcessingFILTER_9()
        {
            // The struct's string fields start as null. They are set to empty text here before the
            // defaults are applied, so no getter returns null at any point.
            this._TIMP014ProcessingFILTER_9.FILTER_9_FCY = string.Empty;
            this._TIMP014ProcessingFILTER_9.FILTER_9_GAIN = string.Empty;
            this._TIMP014ProcessingFILTER_9.FILTER_9_SLOPE = string.Empty;
            this._TIMP014ProcessingFILTER_9.FILTER_9_SFT = string.Empty;
            this._TIMP014ProcessingFILTER_9.FILTER_9_BW = string.Empty;
            this._TIMP014ProcessingFILTER_9.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body. It writes through the setters, but no handler can be attached yet,
            // so no event reaches anyone.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014ProcessingFILTER_9"/> class.
        /// </summary>
        public CTIMP014ProcessingFILTER_9(CTIMP014ProcessingFILTER_9 timp014processingfilter_9):this()
        {
            // this() has already set the defaults, and the source's values then replace them
            // through the setters. A null argument throws NullReferenceException inside SetValues.
            this.SetValues(timp014processingfilter_9);
        }

        
        #region Destructors

        /// <summary>
        /// Finalizer of the <see cref="CTIMP014ProcessingFILTER_9 "/>.
        /// </summary>
        ~CTIMP014ProcessingFILTER_9()
        {
        }

        #endregion
    #endregion

    #region Properties
        public Byte FILTER_9_TYPE
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_TYPE; }
            set 
            {
                //If value is over max of range then cap it
                if (value > 11)
                {
                    value = 11;
                }

                //If value is under min of range than cap it
                if (value < 0)
                {
                    value = 0;
                }

                // For example, 15 is capped to 11 above, passes this check and is stored, so after
                // the caps every byte written here is accepted.
                if (IsValidFILTER_9_TYPE(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_TYPE = value;
                    // The event is raised on every accepted write, even when the new value equals
                    // the old one.
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }


        public string FILTER_9_FCY
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_FCY; }
            set 
            {
                // A null value or one longer than 10 characters is dropped without an event and
                // the previous value stays. The limit of 10 matches FILTER_9_FCY_MaxParameterSize
                // and the payload width.
                if (IsValidFILTER_9_FCY(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_FCY = value;
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }


        public string FILTER_9_GAIN
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_GAIN; }
            set 
            {
                // The limit is 7 characters, the same as the payload width for this field. For
                // example, "-12.500" (7 characters) is stored, but "-12.5000" is ignored.
                if (IsValidFILTER_9_GAIN(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_GAIN = value;
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }


        public string FILTER_9_SLOPE
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_SLOPE; }
            set 
            {
                // The limit is 7 characters. A rejected value leaves the field and listeners
                // untouched, so callers cannot tell from the setter alone whether the write took
                // effect.
                if (IsValidFILTER_9_SLOPE(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_SLOPE = value;
                    OnPropertyChanged("FILTER_9_SLOPE");
                }
            }
        }


        public string FILTER_9_SFT
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_SFT; }
            set 
            {
                // The limit is 3 characters, the narrowest text field in the payload. Empty text
                // is accepted.
                if (IsValidFILTER_9_SFT(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_SFT = value;
                    OnPropertyChanged("FILTER_9_SFT");
                }
            }
        }


        public string FILTER_9_BW
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_BW; }
            set 
            {
                // The limit is 7 characters, matching the last text field read by
                // SetEPACommandPayload.
                if (IsValidFILTER_9_BW(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_BW = value;
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }


        public Byte FILTER_9_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_9.FILTER_9_ENABLE; }
            set 
            {
                //If value is over max of range then cap it
                if (value > 2)
                {
                    // For example, a write of 5 is capped here to 2 and then stored. The payload
                    // still reserves 6 characters for this field.
                    value = 2;
                }

                //If value is under min of range than cap it
                if (value < 0)
                {
                    value = 0;
                }

                if (IsValidFILTER_9_ENABLE(value))
                {
                	_TIMP014ProcessingFILTER_9.FILTER_9_ENABLE = value;
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }


        public UInt32 ID
        {
            get { return _TIMP014ProcessingFILTER_9.ID; }
            set 
            {
                //If value is over max of range then cap it
                if (value > 4294967040)
                {
                    // For example, UInt32.MaxValue is lowered to 4294967040 here. The ID is then
                    // written into config lines and group entries, but not into the payload.
                    value = 4294967040;
                }

                //If value is under min of range than cap it
                if (value < 0)
                {
                    value = 0;
                }

                if (IsValidID(value))
                {
                	_TIMP014ProcessingFILTER_9.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }


        public string RmrLabel
        {
            get { return _TIMP014ProcessingFILTER_9.RmrLabel; }
            set 
            {
                // Up to 255 characters are accepted. The label appears in no config line, macro
                // string or payload, only in Equals and SetValues.
                if (IsValidRmrLabel(value))
                {
                	_TIMP014ProcessingFILTER_9.RmrLabel = value;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// The parameter numbers 1 to 7 are the ones written in config lines and matched in
        /// GetEPAMacroString. The maximum sizes set the field widths used in the payload
        /// length and the payload reader.
        /// </summary>
        public static UInt32 FILTER_9_TYPE_ParameterNumber
        {
            get { return 0x01; }
        }
        
        public static UInt32 FILTER_9_TYPE_MaxParameterSize
        {
            get { return 0x03; }
        }
        
        public static UInt32 FILTER_9_TYPE_PropertyID
        {
            // The filter's properties use the consecutive IDs 0xB0 to 0xB6. No method in this
            // class reads any PropertyID.
            get { return 0x000000B0; }
        }
        
        public static UInt32 FILTER_9_FCY_ParameterNumber
        {
            get { return 0x02; }
        }
        
        public static UInt32 FILTER_9_FCY_MaxParameterSize
        {
            get { return 0x0A; }
        }
        
        public static UInt32 FILTER_9_FCY_PropertyID
        {
            get { return 0x000000B1; }
        }
        
        public static UInt32 FILTER_9_GAIN_ParameterNumber
        {
            get { return 0x03; }
        }
        
        public static UInt32 FILTER_9_GAIN_MaxParameterSize
        {
            get { return 0x07; }
        }
        
        public static UInt32 FILTER_9_GAIN_PropertyID
        {
            get { return 0x000000B2; }
        }
        
        public static UInt32 FILTER_9_SLOPE_ParameterNumber
        {
            get { return 0x04; }
        }
        
        public static UInt32 FILTER_9_SLOPE_MaxParameterSize
        {
            get { return 0x07; }
        }
        
        public static UInt32 FILTER_9_SLOPE_PropertyID
        {
            get { return 0x000000B3; }
        }
        
        public static UInt32 FILTER_9_SFT_ParameterNumber
        {
            get { return 0x05; }
        }
        
        public static UInt32 FILTER_9_SFT_MaxParameterSize
        {
            get { return 0x03; }
        }
        
        public static UInt32 FILTER_9_SFT_PropertyID
        {
            get { return 0x000000B4; }
        }
        
        public static UInt32 FILTER_9_BW_ParameterNumber
        {
            get { return 0x06; }
        }
        
        public static UInt32 FILTER_9_BW_MaxParameterSize
        {
            get { return 0x07; }
        }
        
        public static UInt32 FILTER_9_BW_PropertyID
        {
            get { return 0x000000B5; }
        }
        
        public static UInt32 FILTER_9_ENABLE_ParameterNumber
        {
            get { return 0x07; }
        }
        
        public static UInt32 FILTER_9_ENABLE_MaxParameterSize
        {
            get { return 0x06; }
        }
        
        public static UInt32 FILTER_9_ENABLE_PropertyID
        {
            get { return 0x000000B6; }
        }
        
        public static UInt32 ID_ParameterNumber
        {
            // ID and RmrLabel have parameter number 0, and GetEPAMacroString has no case for 0, so
            // neither can be requested as a macro.
            get { return 0x00; }
        }
        
        public static UInt32 ID_MaxParameterSize
        {
            // ID contributes 0 to the payload length sum. RmrLabel's size is not part of that sum
            // at all.
            get { return 0x00; }
        }
        
        public static UInt32 ID_PropertyID
        {
            get { return 0x00000411; }
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0x00; }
        }
        
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0x00; }
        }
        
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
    #endregion

    #region Methods
        /// <summary>
        /// Each assignment goes through its setter, so the values are validated and a handler
        /// attached after construction receives one event per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_9_TYPE = 0; 
            FILTER_9_FCY = "";
            FILTER_9_GAIN = "";
            FILTER_9_SLOPE = "";
            FILTER_9_SFT = "";
            FILTER_9_BW = "";
            FILTER_9_ENABLE = 0; 
            ID = 0; 
            RmrLabel = ""; 
        }

        /// <summary>
        /// Values read from another instance already passed the same checks there, so each setter
        /// accepts them. The order matches the struct, and nine events are raised when someone is
        /// listening.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_9 timp014processingfilter_9)
        {
            FILTER_9_TYPE = timp014processingfilter_9.FILTER_9_TYPE;
            FILTER_9_FCY = timp014processingfilter_9.FILTER_9_FCY;
            FILTER_9_GAIN = timp014processingfilter_9.FILTER_9_GAIN;
            FILTER_9_SLOPE = timp014processingfilter_9.FILTER_9_SLOPE;
            FILTER_9_SFT = timp014processingfilter_9.FILTER_9_SFT;
            FILTER_9_BW = timp014processingfilter_9.FILTER_9_BW;
            FILTER_9_ENABLE = timp014processingfilter_9.FILTER_9_ENABLE;
            ID = timp014processingfilter_9.ID;
            RmrLabel = timp014processingfilter_9.RmrLabel;
        }
        
        /// <summary>
        /// Checks if two objects are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            // The `is` test makes a null argument or a foreign type return false before any cast.
            // Strings are compared by value, case-sensitively, and all nine fields must match,
            // including ID and label.
            return   other is CTIMP014ProcessingFILTER_9 && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_TYPE) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_TYPE && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_FCY) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_FCY && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_GAIN) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_GAIN && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_SLOPE) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_SLOPE && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_SFT) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_SFT && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_BW) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_BW && 
                    (_TIMP014ProcessingFILTER_9.FILTER_9_ENABLE) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_ENABLE && 
                    (_TIMP014ProcessingFILTER_9.ID) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.ID && 
                    (_TIMP014ProcessingFILTER_9.RmrLabel) == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.RmrLabel;
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public override int GetHashCode()
        {
            // This returns object's default hash, which depends on the instance and not on the
            // field values compared in Equals.
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
        // The per-field checks are joined with ||, so the result is true as soon as one stored
        // value passes its check, and the remaining checks are not evaluated.
        return
                    IsValidFILTER_9_TYPE(_TIMP014ProcessingFILTER_9.FILTER_9_TYPE) || 
                    IsValidFILTER_9_FCY(_TIMP014ProcessingFILTER_9.FILTER_9_FCY) || 
                    IsValidFILTER_9_GAIN(_TIMP014ProcessingFILTER_9.FILTER_9_GAIN) || 
                    IsValidFILTER_9_SLOPE(_TIMP014ProcessingFILTER_9.FILTER_9_SLOPE) || 
                    IsValidFILTER_9_SFT(_TIMP014ProcessingFILTER_9.FILTER_9_SFT) || 
                    IsValidFILTER_9_BW(_TIMP014ProcessingFILTER_9.FILTER_9_BW) || 
                    IsValidFILTER_9_ENABLE(_TIMP014ProcessingFILTER_9.FILTER_9_ENABLE) || 
                    IsValidID(_TIMP014ProcessingFILTER_9.ID) || 
                    IsValidRmrLabel(_TIMP014ProcessingFILTER_9.RmrLabel);
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the prefix shared by every line, for example "12,5," when ID is 5.
            String configBeginning = string.Format("{0},{1},", (UInt16)12, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //continue adding config
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, FILTER_9_TYPE);
            // Each line is prefix, "12", parameter number and value, followed by CRLF. For
            // example, with ID 5 and TYPE 3 the first line is "12,5,12,1,3\r\n". Text is appended
            // to configString, so the caller's existing content is kept.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, FILTER_9_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, FILTER_9_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, FILTER_9_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, FILTER_9_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)6, FILTER_9_BW);
            // An empty string field produces a line that ends in a comma, such as "12,5,12,6,\r\n"
            // for an empty BW.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)7, FILTER_9_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending to it, giving for example "12,5"
            // with no trailing newline.
            configString =  string.Format("{0},{1}", (UInt16)12, ID);
        }
        
        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
        {
            // For any other sub-block number, or for a parameter outside 1 to 7, macrostring keeps
            // whatever the caller passed in.
            if ( subBlockNumber == 12 )
            {
                switch (parameterNumber)
                { 
                    case (UInt32) 0x01:
                    {
                        // For example, a prefix of "P" with TYPE 4 gives "P,4". The parameter
                        // numbers here match the *_ParameterNumber values.
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_TYPE);
                        break;
                    }
                    case (UInt32) 0x02:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_FCY);
                        break;
                    }
                    case (UInt32) 0x03:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_GAIN);
                        break;
                    }
                    case (UInt32) 0x04:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_SLOPE);
                        break;
                    }
                    case (UInt32) 0x05:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_SFT);
                        break;
                    }
                    case (UInt32) 0x06:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_BW);
                        break;
                    }
                    case (UInt32) 0x07:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_ENABLE);
                        break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, reported as the text "43".
            uint tempLength = FILTER_9_TYPE_MaxParameterSize +FILTER_9_FCY_MaxParameterSize +FILTER_9_GAIN_MaxParameterSize +FILTER_9_SLOPE_MaxParameterSize +FILTER_9_SFT_MaxParameterSize +FILTER_9_BW_MaxParameterSize +FILTER_9_ENABLE_MaxParameterSize +ID_MaxParameterSize;
            payloadLength = string.Format("{0}",tempLength);
        }

        /// <summary>
        /// Appends to the text already in payload rather than replacing it. TYPE and ENABLE go
        /// through the packet number formatter with their maximum sizes of 3 and 6. The text fields
        /// are padded with NUL to their maximum sizes.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // The third argument is the digit count of the value, for example 2 for a TYPE of 11.
            // The maximum size of 3 is also the width that SetEPACommandPayload passes when
            // reading it back.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length);
            // The setter keeps the length at most 10, so PadRight always yields exactly 10
            // characters. The five text fields together take 10 + 7 + 7 + 3 + 7 = 34 characters.
            payload = payload + this.FILTER_9_FCY.PadRight(10, '\0');
            payload = payload + this.FILTER_9_GAIN.PadRight(7, '\0');
            payload = payload + this.FILTER_9_SLOPE.PadRight(7, '\0');
            // This is padded to 3 to match the SFT limit. An empty SFT becomes three NUL
            // characters.
            payload = payload + this.FILTER_9_SFT.PadRight(3, '\0');
            payload = payload + this.FILTER_9_BW.PadRight(7, '\0');
            // ENABLE comes last, formatted with a maximum size of 6 and its own digit count, which
            // is always 1 for the capped values 0 to 2.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length);
            
        }

        /// <summary>
        /// Reads the layout written by GetEPACommandPayload, in the same order: TYPE, then
        /// fixed widths of 10, 7, 7, 3 and 7 characters for FCY, GAIN, SLOPE, SFT and BW, then
        /// ENABLE. Changing a field width or the order on one side requires the same change on the
        /// other.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // offset is passed by reference to the number reader, and every Substring below starts
            // from whatever value it holds after that call.
            int offset = 0;
            // The number read here goes through the TYPE setter, so a value above 11 is capped to
            // 11.
            this.FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_9_TYPE_MaxParameterSize));
            // Trim('\0') strips the padding that GetEPACommandPayload added. A payload shorter
            // than offset plus 10 makes Substring throw ArgumentOutOfRangeException before any
            // later field changes.
            this.FILTER_9_FCY = payload.Substring(offset, 10).Trim('\0');
            offset = offset + 10;
            this.FILTER_9_GAIN = payload.Substring(offset, 7).Trim('\0');
            offset = offset + 7;
            this.FILTER_9_SLOPE = payload.Substring(offset, 7).Trim('\0');
            offset = offset + 7;
            // SFT is read with a width of 3, the same as the width the writer padded it to.
            this.FILTER_9_SFT = payload.Substring(offset, 3).Trim('\0');
            offset = offset + 3;
            this.FILTER_9_BW = payload.Substring(offset, 7).Trim('\0');
            offset = offset + 7;
            // The reader starts exactly after BW, at offset (reader width) plus 34, and its result
            // goes through the ENABLE setter and its cap of 2.
            this.FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_9_ENABLE_MaxParameterSize));
        }

        //////////////////////////////
        // Validation
        //////////////////////////////
        protected Boolean IsValidFILTER_9_TYPE(	Byte filter_9_type)
        {
            var IsValid = true;

            // The accepted range is 0 through 11, the same bounds the setter caps to.
            if (filter_9_type < 0 || filter_9_type > 11)
            {
                IsValid = false;
            }

            // check for integers
            if (filter_9_type % 1 != 0 && filter_9_type != 11)
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected Boolean IsValidFILTER_9_FCY(	String filter_9_fcy)
        {
            var IsValid = true;

            // Null text or text longer than 10 characters fails. Empty text passes, which is why
            // the defaults of "" are accepted.
            if (filter_9_fcy == null || filter_9_fcy.Length < 0  || filter_9_fcy.Length > 10  )
            {
                IsValid = false;
            }
            
            return IsValid;
        }

        protected Boolean IsValidFILTER_9_GAIN(	String filter_9_gain)
        {
            var IsValid = true;

            // This fails on null or more than 7 characters, the same limit used by SLOPE and BW.
            if (filter_9_gain == null || filter_9_gain.Length < 0  || filter_9_gain.Length > 7  )
            {
                IsValid = false;
            }
            
            return IsValid;
        }

        protected Boolean IsValidFILTER_9_SLOPE(	String filter_9_slope)
        {
            var IsValid = true;

            if (filter_9_slope == null || filter_9_slope.Length < 0  || filter_9_slope.Length > 7  )
            {
                IsValid = false;
            }
            
            return IsValid;
        }

        protected Boolean IsValidFILTER_9_SFT(	String filter_9_sft)
        {
            var IsValid = true;

            // This fails on null or more than 3 characters.
            if (filter_9_sft == null || filter_9_sft.Length < 0  || filter_9_sft.Length > 3  )
            {
                IsValid = false;
            }
            
            return IsValid;
        }

        protected Boolean IsValidFILTER_9_BW(	String filter_9_bw)
        {
            var IsValid = true;

            // This fails on null or more than 7 characters.
            if (filter_9_bw == null || filter_9_bw.Length < 0  || filter_9_bw.Length > 7  )
            {
                IsValid = false;
            }
            
            return IsValid;
        }

        protected Boolean IsValidFILTER_9_ENABLE(	Byte filter_9_enable)
        {
            var IsValid = true;

            // The accepted range is 0 through 2, the same bounds the ENABLE setter caps to.
            if (filter_9_enable < 0 || filter_9_enable > 2)
            {
                IsValid = false;
            }

            // check for integers
            if (filter_9_enable % 1 != 0 && filter_9_enable != 2)
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected Boolean IsValidID(		UInt32 id)
        {
            var IsValid = true;

            // The upper bound of 4294967040 is the same value the ID setter caps to.
            if (id < 0 || id > 4294967040)
            {
                IsValid = false;
            }

            // check for integers
            if (id % 1 != 0 && id != 4294967040)
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected Boolean IsValidRmrLabel(	String rmrlabel)
        {
            var IsValid = true;

            // This fails on null or more than 255 characters. It is the only length limit with no
            // matching payload width.
            if (rmrlabel == null || rmrlabel.Length < 0  || rmrlabel.Length > 255  )
            {
                IsValid = false;
            }
            
            return IsValid;
        }
    #endregion

    #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and the notification flag is on.
            // The name passed is the property's own name, so bindings can match it.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
