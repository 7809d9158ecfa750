/*
 * Holds one set of filter settings in a private struct: a type code, five short text values, an
 * enable code, an ID and a label. Each setting is exposed as a property that clamps or validates
 * the input before storing it and raising PropertyChanged. The constructors fill the struct with
 * empty strings and defaults, and SetValues copies another instance through the same setters. The
 * remaining methods turn the seven filter settings into text: comma-separated config lines tagged
 * with sub-block 6 and parameter numbers 1 to 7, a single macro value, a total payload length, and
 * a fixed-width payload. SetEPACommandPayload reads that payload back in the same order.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    using System.Xml.Serialization;

    /// <summary>
    /// Every write goes through a setter, so limits and notification apply whether the value comes
    /// from a caller, SetValues, SetDefaultValues or SetEPACommandPayload.
    /// </summary>
    public class CTIMP014ProcessingFILTER_3 : INotifyPropertyChanged
    {
        #region - Properties -
        /// <summary>
        /// Values above 11 are clamped to 11 before the check, so assigning 200 stores 11. The
        /// event fires on every accepted write, even when the stored value does not change.
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_TYPE;
            }

            set
            {
                byte correctedValue = value;

                // Apply limits
                if ( correctedValue > 11 )
                    correctedValue = 11;
                if ( correctedValue < 0 )
                    correctedValue = 0;

                if ( IsValidFILTER_3_TYPE(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_TYPE = correctedValue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// Text is not trimmed or cut. A null or an 11-character string fails IsValidFILTER_3_FCY
        /// and is dropped without an error, so the old value stays and no event is raised. The
        /// limit of 10 matches this field's width in the command payload.
        /// </summary>
        public string FILTER_3_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_FCY;
            }

            set
            {
                string correctedValue = value;

                if ( IsValidFILTER_3_FCY(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_FCY = correctedValue;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// Accepts non-null text of up to 7 characters, the width this field takes in the payload;
        /// longer input is ignored without an error.
        /// </summary>
        public string FILTER_3_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_GAIN;
            }

            set
            {
                string correctedValue = value;

                if ( IsValidFILTER_3_GAIN(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_GAIN = correctedValue;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// Same rule as FILTER_3_GAIN: null or more than 7 characters leaves the stored value
        /// unchanged.
        /// </summary>
        public string FILTER_3_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_SLOPE;
            }

            set
            {
                string correctedValue = value;

                if ( IsValidFILTER_3_SLOPE(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_SLOPE = correctedValue;
                    OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
        /// Limited to 3 characters, the narrowest text field in the payload; a 4-character value is
        /// dropped.
        /// </summary>
        public string FILTER_3_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_SFT;
            }

            set
            {
                string correctedValue = value;

                if ( IsValidFILTER_3_SFT(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_SFT = correctedValue;
                    OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }

        /// <summary>
        /// Up to 7 characters, matching its payload width; rejected input raises no event.
        /// </summary>
        public string FILTER_3_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_BW;
            }

            set
            {
                string correctedValue = value;

                if ( IsValidFILTER_3_BW(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_BW = correctedValue;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2 before validation, so assigning 5 stores 2.
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.FILTER_3_ENABLE;
            }

            set
            {
                byte correctedValue = value;

                // Apply limits
                if ( correctedValue > 2 )
                    correctedValue = 2;
                if ( correctedValue < 0 )
                    correctedValue = 0;

                if ( IsValidFILTER_3_ENABLE(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_ENABLE = correctedValue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// Clamped to at most 4294967040 before validation, so uint.MaxValue is stored as
        /// 4294967040. The ID goes into the config prefix and group string but not into the command
        /// payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.ID;
            }

            set
            {
                uint correctedValue = value;

                // Apply limits
                if ( correctedValue > 4294967040U )
                    correctedValue = 4294967040U;
                if ( correctedValue < 0U )
                    correctedValue = 0U;

                if ( IsValidID(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.ID = correctedValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters; null or longer text is rejected. The label takes part in Equals
        /// and IsValid but appears in none of the EPA strings.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_3.RmrLabel;
            }

            set
            {
                string correctedValue = value;

                if ( IsValidRmrLabel(correctedValue) ) 
                {
                    _TIMP014ProcessingFILTER_3.RmrLabel = correctedValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion - Properties -

        #region - Structs -

        /// <summary>
        /// Single backing store for all nine properties; Equals and IsValid read its fields
        /// directly, bypassing the getters. With sequential layout and Pack = 1, the fields would
        /// marshal in declaration order with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_3 
        {
            public byte FILTER_3_TYPE;
            public string FILTER_3_FCY;
            public string FILTER_3_GAIN;
            public string FILTER_3_SLOPE;
            public string FILTER_3_SFT;
            public string FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
        }
        #endregion - Structs -

        #region - Fields -
        /// <summary>
        /// Being a struct held inline in this object, the copy constructor cannot share another
        /// instance's storage; values are copied in through the setters.
        /// </summary>
        private STIMP014ProcessingFILTER_3 _TIMP014ProcessingFILTER_3 = new STIMP014ProcessingFILTER_3();

        // Used to prevent Notification
        private bool _SendNotification = true;

        #endregion - Fields -

        #region - Constructors / Destructors -

        /// <summary>
        /// Strings are set directly, without the setters, so the getters return String.Empty rather
        /// than null even if an override of the virtual SetDefaultValues leaves a field untouched.
        /// That virtual call runs a derived override before the derived constructor body.
        /// </summary>
        public CTIMP014ProcessingFILTER_3()
        {
            _TIMP014ProcessingFILTER_3.FILTER_3_FCY = String.Empty;
            _TIMP014ProcessingFILTER_3.FILTER_3_GAIN = String.Empty;
            _TIMP014ProcessingFILTER_3.FILTER_3_SLOPE = String.Empty;
            _TIMP014ProcessingFILTER_3.FILTER_3_SFT = String.Empty;
            _TIMP014ProcessingFILTER_3.FILTER_3_BW = String.Empty;
            _TIMP014ProcessingFILTER_3.RmrLabel = String.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, then copies the source through the setters. A
        /// null source throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP014ProcessingFILTER_3(CTIMP014ProcessingFILTER_3 timp014processingfilter_3) : this()
        {
            SetValues(timp014processingfilter_3);
        }


        ~CTIMP014ProcessingFILTER_3()
        {
        }
        #endregion - Constructors / Destructors -

        #region - Properties for Int32/Enums Only -

        #region - FILTER_3_TYPE -

        /// <summary>
        /// Parameter numbers 1 to 7 are also written as literals in GetEPAConfigString and tested
        /// in GetEPAMacroString, so renumbering here needs the same change there.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return ( 1 );
            }
        }

        /// <summary>
        /// Each MaxParameterSize is the width of its field in the command payload, and
        /// GetEPAPayloadLength adds them up.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return ( 3 );
            }
        }

        /// <summary>
        /// The seven filter settings use PropertyIDs 44 to 50 in parameter order; ID and RmrLabel
        /// have values outside that run.
        /// </summary>
        public static uint FILTER_3_TYPE_PropertyID
        {
            get
            {
                return ( 44 );
            }
        }
        #endregion - FILTER_3_TYPE -

        #region - FILTER_3_FCY -

        public static uint FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return ( 2 );
            }
        }

        /// <summary>
        /// Must equal the PadRight width of 10 and the Substring length of 10 used for this field
        /// in the payload methods, which use literals rather than this property.
        /// </summary>
        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return ( 10 );
            }
        }

        public static uint FILTER_3_FCY_PropertyID
        {
            get
            {
                return ( 45 );
            }
        }
        #endregion - FILTER_3_FCY -

        #region - FILTER_3_GAIN -

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return ( 3 );
            }
        }

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return ( 7 );
            }
        }

        public static uint FILTER_3_GAIN_PropertyID
        {
            get
            {
                return ( 46 );
            }
        }
        #endregion - FILTER_3_GAIN -

        #region - FILTER_3_SLOPE -

        public static uint FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return ( 4 );
            }
        }

        public static uint FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return ( 7 );
            }
        }

        public static uint FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return ( 47 );
            }
        }
        #endregion - FILTER_3_SLOPE -

        #region - FILTER_3_SFT -

        public static uint FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return ( 5 );
            }
        }

        public static uint FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return ( 3 );
            }
        }

        public static uint FILTER_3_SFT_PropertyID
        {
            get
            {
                return ( 48 );
            }
        }
        #endregion - FILTER_3_SFT -

        #region - FILTER_3_BW -

        public static uint FILTER_3_BW_ParameterNumber
        {
            get
            {
                return ( 6 );
            }
        }

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return ( 7 );
            }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get
            {
                return ( 49 );
            }
        }
        #endregion - FILTER_3_BW -

        #region - FILTER_3_ENABLE -

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return ( 7 );
            }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return ( 6 );
            }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return ( 50 );
            }
        }
        #endregion - FILTER_3_ENABLE -

        #region - ID -

        /// <summary>
        /// ID's size of 0 adds nothing to the sum in GetEPAPayloadLength. Neither ID nor RmrLabel
        /// has a case in GetEPAMacroString.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return ( 0 );
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return ( 0 );
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return ( 1041 );
            }
        }
        #endregion - ID -

        #region - RmrLabel -

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return ( 0 );
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return ( 0 );
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return ( 65538 );
            }
        }
        #endregion - RmrLabel -
        #endregion - Properties for Int32/Enums Only -

        #region - Methods -
        /// <summary>
        /// Assigns through the setters, so each value is validated and raises PropertyChanged.
        /// Because the method is virtual, a derived override replaces these defaults in both
        /// constructors.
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
        /// Copies through this instance's setters, so the source's values are clamped and validated
        /// again and nine notifications are raised; the source is only read.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_3 timp014processingfilter_3)
        {
            FILTER_3_TYPE = timp014processingfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp014processingfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp014processingfilter_3.FILTER_3_GAIN;
            FILTER_3_SLOPE = timp014processingfilter_3.FILTER_3_SLOPE;
            FILTER_3_SFT = timp014processingfilter_3.FILTER_3_SFT;
            FILTER_3_BW = timp014processingfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp014processingfilter_3.FILTER_3_ENABLE;
            ID = timp014processingfilter_3.ID;
            RmrLabel = timp014processingfilter_3.RmrLabel;
        }

        /// <summary>
        /// Compares the backing structs of both objects directly. String fields compare by content
        /// through the string == operator, so two separate "100" strings count as equal. A null or
        /// unrelated object gives false, and a derived instance is compared on these nine fields
        /// only.
        /// </summary>
        public override bool Equals(object other)
        {
            if ( !( other is CTIMP014ProcessingFILTER_3 ) )
            {
                return ( false );
            }

            // Compare all properties.
            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_TYPE != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_TYPE ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_FCY != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_FCY ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_GAIN != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_GAIN ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_SLOPE != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_SLOPE ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_SFT != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_SFT ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_BW != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_BW ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.FILTER_3_ENABLE != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.FILTER_3_ENABLE ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.ID != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.ID ) 					
            	return ( false );

            if ( this._TIMP014ProcessingFILTER_3.RmrLabel != ( (CTIMP014ProcessingFILTER_3)other )._TIMP014ProcessingFILTER_3.RmrLabel ) 					
            	return ( false );

            return ( true );
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            return ( base.GetHashCode() );
        }

        /// <summary>
        /// Returns at the first field that passes, in declaration order. A freshly constructed
        /// instance already returns true on FILTER_3_TYPE = 0.
        /// </summary>
        public virtual bool IsValid()
        {
            // Check to see if any property holds a valid value.
            if ( IsValidFILTER_3_TYPE(_TIMP014ProcessingFILTER_3.FILTER_3_TYPE) ) 
                return ( true );
            
            if ( IsValidFILTER_3_FCY(_TIMP014ProcessingFILTER_3.FILTER_3_FCY) ) 
                return ( true );
            
            if ( IsValidFILTER_3_GAIN(_TIMP014ProcessingFILTER_3.FILTER_3_GAIN) ) 
                return ( true );
            
            if ( IsValidFILTER_3_SLOPE(_TIMP014ProcessingFILTER_3.FILTER_3_SLOPE) ) 
                return ( true );
            
            if ( IsValidFILTER_3_SFT(_TIMP014ProcessingFILTER_3.FILTER_3_SFT) ) 
                return ( true );
            
            if ( IsValidFILTER_3_BW(_TIMP014ProcessingFILTER_3.FILTER_3_BW) ) 
                return ( true );
            
            if ( IsValidFILTER_3_ENABLE(_TIMP014ProcessingFILTER_3.FILTER_3_ENABLE) ) 
                return ( true );
            
            if ( IsValidID(_TIMP014ProcessingFILTER_3.ID) ) 
                return ( true );
            
            if ( IsValidRmrLabel(_TIMP014ProcessingFILTER_3.RmrLabel) ) 
                return ( true );
            return ( false );
        }

        /// <summary>
        /// Builds the prefix "6,&lt;ID&gt;," and hands it to the overload. With ID = 5 and
        /// FILTER_3_TYPE = 3, the first appended line is "6,5,6,1,3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},",(ushort)6,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to the existing configString rather than replacing it, adding one
        /// CRLF-terminated line per filter setting. Each line puts sub-block 6 and parameter 1 to 7
        /// after the caller's prefix. ID and RmrLabel get no line of their own, and an empty
        /// FILTER_3_FCY gives a line ending in a comma, such as "6,5,6,2,".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)1, FILTER_3_TYPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)2, FILTER_3_FCY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)3, FILTER_3_GAIN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)4, FILTER_3_SLOPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)5, FILTER_3_SFT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)6, FILTER_3_BW);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6,(ushort)7, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString: ID = 5 yields "6,5" with no
        /// trailing comma or newline.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",(ushort)6,ID);
        }

        /// <summary>
        /// Only sub-block 6 with a parameter from 1 to 7 writes a result; any other pair leaves
        /// macrostring as the caller passed it. For prefix "P", parameter 2 and FILTER_3_FCY
        /// "1000", the result is "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the width constants: 3 + 10 + 7 + 7 + 3 + 7 + 6, plus 0 for ID, gives 43, returned
        /// as the decimal text "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_SLOPE_MaxParameterSize + FILTER_3_SFT_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            
            payloadLength = String.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends to payload. The numeric fields go through C1Packet.ConvertNumberToString with
        /// their width and the length of their decimal text, so FILTER_3_TYPE 11 is passed a length
        /// of 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order here (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE) must match the fixed-width
            // reads in SetEPACommandPayload. The string values are padded with NUL to their widths.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            // PadRight never shortens, so the setter's 10-character limit is what keeps this field
            // exactly 10 characters wide; "1000" gains six NULs.
            payload = payload + FILTER_3_FCY.PadRight(10, '\0');
            payload = payload + FILTER_3_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_3_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_3_SFT.PadRight(3, '\0');
            payload = payload + FILTER_3_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            
        }

        /// <summary>
        /// Reads fields at fixed offsets from position 0, in the order GetEPACommandPayload writes
        /// them. payloadPosition is passed by reference to ConvertStringToNumber, and the Substring
        /// reads continue from wherever that call leaves it. A payload too short for a read makes
        /// Substring throw ArgumentOutOfRangeException, and fields assigned before that keep their
        /// new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 payloadPosition = 0;

            // FILTER_3_TYPE is read first, with its width of 3 as the size argument, and the
            // result still passes through the clamping setter.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPosition,FILTER_3_TYPE_MaxParameterSize));
            // Trim('\0') strips NULs from both ends, undoing the padding. The at-most-10-character
            // result always passes the setter's check.
            FILTER_3_FCY = payload.Substring(payloadPosition, 10).Trim('\0');
            payloadPosition += 10;
            FILTER_3_GAIN = payload.Substring(payloadPosition, 7).Trim('\0');
            payloadPosition += 7;
            FILTER_3_SLOPE = payload.Substring(payloadPosition, 7).Trim('\0');
            payloadPosition += 7;
            FILTER_3_SFT = payload.Substring(payloadPosition, 3).Trim('\0');
            payloadPosition += 3;
            FILTER_3_BW = payload.Substring(payloadPosition, 7).Trim('\0');
            payloadPosition += 7;
            // FILTER_3_ENABLE is read last with its width of 6, then clamped to 0..2 by the
            // setter.
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPosition,FILTER_3_ENABLE_MaxParameterSize));
            
        }
        #endregion - Methods -

        #region - Methods used to Validate the properties -

        /// <summary>
        /// Accepts 0 to 11 inclusive. Since the setter clamps first, this check decides outcomes
        /// mainly when IsValid calls it.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool returnValue = true;

            if ( filter_3_type < 0 || filter_3_type > 11 )
                returnValue = false;

            if ( filter_3_type % 1 != 0 && ( false == ( filter_3_type == 11 ) ) )
                returnValue = false;

            return ( returnValue );
        }

        /// <summary>
        /// Null fails; any string of up to 10 characters passes, including the empty string.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool returnValue = true;

            if ( filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10 )
                returnValue = false;

            return ( returnValue );
        }

        /// <summary>
        /// Same rule as for FILTER_3_FCY with a limit of 7 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool returnValue = true;

            if ( filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7 )
                returnValue = false;

            return ( returnValue );
        }

        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool returnValue = true;

            if ( filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7 )
                returnValue = false;

            return ( returnValue );
        }

        /// <summary>
        /// Null fails; up to 3 characters passes.
        /// </summary>
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool returnValue = true;

            if ( filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3 )
                returnValue = false;

            return ( returnValue );
        }

        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool returnValue = true;

            if ( filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7 )
                returnValue = false;

            return ( returnValue );
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool returnValue = true;

            if ( filter_3_enable < 0 || filter_3_enable > 2 )
                returnValue = false;

            if ( filter_3_enable % 1 != 0 && ( false == ( filter_3_enable == 2 ) ) )
                returnValue = false;

            return ( returnValue );
        }

        /// <summary>
        /// Accepts 0 up to 4294967040 inclusive; only larger values fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;

            if ( id < 0U || id > 4294967040U )
                returnValue = false;

            if ( id % 1U != 0 && ( false == ( id == 4294967040U ) ) )
                returnValue = false;

            return ( returnValue );
        }

        /// <summary>
        /// Null fails; up to 255 characters passes, so an empty label is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;

            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
                returnValue = false;

            return ( returnValue );
        }


        #endregion - Methods used to Validate the properties -

        #region - Event -
        /// <summary>
        /// Raised by OnPropertyChanged with the property's name. The event is virtual, so a derived
        /// class may override its accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. The name
        /// is passed exactly as given, so it must match the property name for data binding to pick
        /// it up.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // If anyone is listening for notification
            if ( PropertyChanged != null ) 
            {
                // If we can send notification
                if ( _SendNotification == true ) 
                {
                    // Notify all listeners
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion - Event -

    }
}
