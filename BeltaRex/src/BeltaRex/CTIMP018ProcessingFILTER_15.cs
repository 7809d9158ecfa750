/*
 * Holds one filter block's settings in a private packed struct: seven parameters plus an ID and a
 * label. Each one is exposed through a property whose setter checks the value, clamps the numeric
 * ones, stores it and raises PropertyChanged. The values are written out in three forms:
 * comma-separated config lines keyed by block number 18 and parameter numbers 1 to 7, single macro
 * strings, and a fixed-width command payload that SetEPACommandPayload reads back in the same
 * field order. Static properties give each parameter its number, payload width and property ID.
 * The string widths equal the length limits the setters enforce. Apart from the constructor's
 * empty strings, every write goes through the setters, including SetDefaultValues, SetValues and
 * payload parsing, so every stored value passes its own check.
 */
using BeltaRex;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenneMex;
// 18 : FILTER_15(218 : 224)
namespace BeltaRex
{
    /// <summary>
    /// Instances are mutable and compare by value in Equals. Every accepted assignment raises a
    /// notification, so subscribers see each field that a copy or a payload parse changes.
    /// </summary>
    public class CTIMP018ProcessingFILTER_15 : INotifyPropertyChanged
    {
        #region Private properties
        // structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP018ProcessingFILTER_15
        {
			/// <summary>
			/// Backing store for all nine properties. The layout attribute keeps the declared field
			/// order with 1-byte packing; nothing outside the property setters and the constructor
			/// writes these fields.
			/// </summary>
			public byte FILTER_15_TYPE;
			/// <summary>
			/// Only the length of the five string fields is checked. The limits, in declaration
			/// order, are 10, 7, 7, 3 and 7 characters.
			/// </summary>
			public string FILTER_15_FCY;
			public string FILTER_15_GAIN;
			public string FILTER_15_SLOPE;
			public string FILTER_15_SFT;
			public string FILTER_15_BW;
			public byte FILTER_15_ENABLE;
        
            // tech properties
            public UInt32 ID;
            /// <summary>
            /// The label takes no part in the config lines, macro strings or command payload. It is
            /// only copied, compared and limited to 255 characters.
            /// </summary>
            public string RmrLabel;
        };

        /// <summary>
        /// A value-type struct held inline, so each instance owns its own copy of every field.
        /// </summary>
        STIMP018ProcessingFILTER_15 _TIMP018ProcessingFILTER_15;

        #endregion
    
        #region Constructors
            public CTIMP018ProcessingFILTER_15()
            {
                // Initialize strings
                
				_TIMP018ProcessingFILTER_15.FILTER_15_FCY = string.Empty;
				_TIMP018ProcessingFILTER_15.FILTER_15_GAIN = string.Empty;
				_TIMP018ProcessingFILTER_15.FILTER_15_SLOPE = string.Empty;
				_TIMP018ProcessingFILTER_15.FILTER_15_SFT = string.Empty;
				_TIMP018ProcessingFILTER_15.FILTER_15_BW = string.Empty;
				_TIMP018ProcessingFILTER_15.RmrLabel = string.Empty;
                // SetDefaultValues is virtual, so a derived override runs here, before the derived
                // constructor body.
                SetDefaultValues();
            }

            /// <summary>
            /// Copies field by field after this() has set the defaults. A null argument throws
            /// NullReferenceException inside SetValues.
            /// </summary>
            public CTIMP018ProcessingFILTER_15(CTIMP018ProcessingFILTER_15 timp018processingfilter_15):
                this()
            {
                SetValues(timp018processingfilter_15);
            }

            ~CTIMP018ProcessingFILTER_15()
            {
            }
        #endregion

        #region Public properties
	    // parameters
            public Byte FILTER_15_TYPE
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_TYPE;
				}
				set
				{
					Byte temp = value;
                    // Values above 11 are clamped, not rejected: assigning 200 stores 11 and
                    // raises a notification.
                    if (temp > 11)
                    {
                        temp = 11;
                    }

                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    // After clamping, the value is at most 11, which IsValidFILTER_15_TYPE
                    // accepts, so every assignment is stored.
                    if(IsValidFILTER_15_TYPE(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_TYPE = temp;
                        // Raised on every accepted assignment, even when the new value equals the
                        // old one.
                        OnPropertyChanged("FILTER_15_TYPE");
                    }
				}
			}
			public string FILTER_15_FCY
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_FCY;
				}
				set
				{
					string temp = value;
                    // A null or over-long value is dropped silently: the old value stays and no
                    // notification is raised. For example, an 11-character string is ignored.
                    if(IsValidFILTER_15_FCY(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_FCY = temp;
                        OnPropertyChanged("FILTER_15_FCY");
                    }
				}
			}
			public string FILTER_15_GAIN
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_GAIN;
				}
				set
				{
					string temp = value;
                    // The limit is 7 characters, the same as FILTER_15_GAIN_MaxParameterSize, so a
                    // stored value always fits its payload field.
                    if(IsValidFILTER_15_GAIN(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_GAIN = temp;
                        OnPropertyChanged("FILTER_15_GAIN");
                    }
				}
			}
			public string FILTER_15_SLOPE
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_SLOPE;
				}
				set
				{
					string temp = value;
                    if(IsValidFILTER_15_SLOPE(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_SLOPE = temp;
                        OnPropertyChanged("FILTER_15_SLOPE");
                    }
				}
			}
			public string FILTER_15_SFT
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_SFT;
				}
				set
				{
					string temp = value;
                    // The limit is 3 characters, matching FILTER_15_SFT_MaxParameterSize.
                    if(IsValidFILTER_15_SFT(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_SFT = temp;
                        OnPropertyChanged("FILTER_15_SFT");
                    }
				}
			}
			public string FILTER_15_BW
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_BW;
				}
				set
				{
					string temp = value;
                    if(IsValidFILTER_15_BW(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_BW = temp;
                        OnPropertyChanged("FILTER_15_BW");
                    }
				}
			}
			public Byte FILTER_15_ENABLE
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.FILTER_15_ENABLE;
				}
				set
				{
					Byte temp = value;
                    // Clamped to at most 2, e.g. assigning 5 stores 2. After the clamp,
                    // IsValidFILTER_15_ENABLE always accepts the value.
                    if (temp > 2)
                    {
                        temp = 2;
                    }

                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if(IsValidFILTER_15_ENABLE(temp))
                    {
                        _TIMP018ProcessingFILTER_15.FILTER_15_ENABLE = temp;
                        OnPropertyChanged("FILTER_15_ENABLE");
                    }
				}
			}

        // tech properties
            public UInt32 ID
            {
                get
                {
                    return _TIMP018ProcessingFILTER_15.ID;
                }
                set
                {
                    UInt32 temp = value;
                    // Clamped like the byte fields: assigning 4294967295 stores 4294967040 instead
                    // of rejecting it.
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }

                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if(IsValidID(temp))
                    {
                        _TIMP018ProcessingFILTER_15.ID = temp;
                        OnPropertyChanged("ID");
                    }
                }
            }

			public string RmrLabel
			{
				get
				{
					return _TIMP018ProcessingFILTER_15.RmrLabel;
				}
				set
				{
					string temp = value;
                    // Null or longer than 255 characters is ignored, leaving the previous label in
                    // place.
                    if(IsValidRmrLabel(temp))
                    {
                        _TIMP018ProcessingFILTER_15.RmrLabel = temp;
                        OnPropertyChanged("RmrLabel");
                    }
				}
			}


        // EPA definitions
            static public UInt32 FILTER_15_TYPE_ParameterNumber
            {
                get
                {
                    // Parameter numbers 1 to 7 are the same numbers hard-coded in
                    // GetEPAConfigString and in the GetEPAMacroString switch. Changing one means
                    // changing both.
                    return 1;
                }
            }

            static public UInt32 FILTER_15_TYPE_MaxParameterSize
            {
                get
                {
                    // Each MaxParameterSize is the fixed width of its field in the command payload
                    // and one term of GetEPAPayloadLength.
                    return 3;
                }
            }
            static public UInt32 FILTER_15_TYPE_PropertyID
            {
                get
                {
                    // The property IDs run from 218 to 224, in the same order as the parameter
                    // numbers 1 to 7.
                    return 218;
                }
            }


            static public UInt32 FILTER_15_FCY_ParameterNumber
            {
                get
                {
                    return 2;
                }
            }

            static public UInt32 FILTER_15_FCY_MaxParameterSize
            {
                get
                {
                    return 10;
                }
            }
            static public UInt32 FILTER_15_FCY_PropertyID
            {
                get
                {
                    return 219;
                }
            }


            static public UInt32 FILTER_15_GAIN_ParameterNumber
            {
                get
                {
                    return 3;
                }
            }

            static public UInt32 FILTER_15_GAIN_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }
            static public UInt32 FILTER_15_GAIN_PropertyID
            {
                get
                {
                    return 220;
                }
            }


            static public UInt32 FILTER_15_SLOPE_ParameterNumber
            {
                get
                {
                    return 4;
                }
            }

            static public UInt32 FILTER_15_SLOPE_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }
            static public UInt32 FILTER_15_SLOPE_PropertyID
            {
                get
                {
                    return 221;
                }
            }


            static public UInt32 FILTER_15_SFT_ParameterNumber
            {
                get
                {
                    return 5;
                }
            }

            static public UInt32 FILTER_15_SFT_MaxParameterSize
            {
                get
                {
                    return 3;
                }
            }
            static public UInt32 FILTER_15_SFT_PropertyID
            {
                get
                {
                    return 222;
                }
            }


            static public UInt32 FILTER_15_BW_ParameterNumber
            {
                get
                {
                    return 6;
                }
            }

            static public UInt32 FILTER_15_BW_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }
            static public UInt32 FILTER_15_BW_PropertyID
            {
                get
                {
                    return 223;
                }
            }


            static public UInt32 FILTER_15_ENABLE_ParameterNumber
            {
                get
                {
                    return 7;
                }
            }

            static public UInt32 FILTER_15_ENABLE_MaxParameterSize
            {
                get
                {
                    // Width 6 is what ConvertNumberToString and ConvertStringToNumber receive for
                    // ENABLE. It adds 6 to the payload length.
                    return 6;
                }
            }
            static public UInt32 FILTER_15_ENABLE_PropertyID
            {
                get
                {
                    return 224;
                }
            }

        // tech properties
            static public UInt32 ID_ParameterNumber
            {
                get
                {
                    // Parameter number 0 is outside the 1 to 7 handled by GetEPAMacroString, so ID
                    // is never addressed there.
                    return 0;
                }
            }

            static public UInt32 ID_MaxParameterSize
            {
                get
                {
                    // Width 0, so ID adds nothing to GetEPAPayloadLength and is absent from the
                    // command payload.
                    return 0;
                }
            }
            static public UInt32 ID_PropertyID
            {
                get
                {
                    return 1041;
                }
            }


            static public UInt32 RmrLabel_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            static public UInt32 RmrLabel_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }
            static public UInt32 RmrLabel_PropertyID
            {
                get
                {
                    return 65538;
                }
            }

        #endregion
	

        #region Public Methods
            /// <summary>
            /// Goes through the setters, so it raises nine notifications. The defaults are TYPE 0,
            /// ENABLE 0, ID 0 and empty strings, all of which pass their checks.
            /// </summary>
            public virtual void SetDefaultValues()
            {
				FILTER_15_TYPE = 0;
				FILTER_15_FCY = "";
				FILTER_15_GAIN = "";
				FILTER_15_SLOPE = "";
				FILTER_15_SFT = "";
				FILTER_15_BW = "";
				FILTER_15_ENABLE = 0;
                ID = 0;
				RmrLabel = "";
            }

            /// <summary>
            /// The source's values already passed its own setters, so each assignment here is
            /// accepted unchanged and raises a notification on this instance.
            /// </summary>
            public void SetValues(CTIMP018ProcessingFILTER_15 timp018processingfilter_15)
            {
				FILTER_15_TYPE = timp018processingfilter_15.FILTER_15_TYPE;
				FILTER_15_FCY = timp018processingfilter_15.FILTER_15_FCY;
				FILTER_15_GAIN = timp018processingfilter_15.FILTER_15_GAIN;
				FILTER_15_SLOPE = timp018processingfilter_15.FILTER_15_SLOPE;
				FILTER_15_SFT = timp018processingfilter_15.FILTER_15_SFT;
				FILTER_15_BW = timp018processingfilter_15.FILTER_15_BW;
				FILTER_15_ENABLE = timp018processingfilter_15.FILTER_15_ENABLE;
                ID = timp018processingfilter_15.ID;
				RmrLabel = timp018processingfilter_15.RmrLabel;
            }

            /// <summary>
            /// Compares all nine backing fields, including ID and RmrLabel. The string fields use
            /// ordinal value equality, so two distinct instances with the same contents are equal.
            /// </summary>
            public override bool Equals(object other)
            {
                return (other is CTIMP018ProcessingFILTER_15) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_TYPE) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_FCY) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_GAIN) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_SLOPE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_SLOPE) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_SFT == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_SFT) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_BW == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_BW) &&
				(_TIMP018ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_ENABLE) &&
                (_TIMP018ProcessingFILTER_15.ID == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.ID) &&
				(_TIMP018ProcessingFILTER_15.RmrLabel == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.RmrLabel);
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// The checks are joined with ||, so the result is true as soon as any one field
            /// passes, and evaluation stops there.
            /// </summary>
            public virtual bool IsValid()
            {
                return (IsValidFILTER_15_TYPE(_TIMP018ProcessingFILTER_15.FILTER_15_TYPE) ||
				IsValidFILTER_15_FCY(_TIMP018ProcessingFILTER_15.FILTER_15_FCY) ||
				IsValidFILTER_15_GAIN(_TIMP018ProcessingFILTER_15.FILTER_15_GAIN) ||
				IsValidFILTER_15_SLOPE(_TIMP018ProcessingFILTER_15.FILTER_15_SLOPE) ||
				IsValidFILTER_15_SFT(_TIMP018ProcessingFILTER_15.FILTER_15_SFT) ||
				IsValidFILTER_15_BW(_TIMP018ProcessingFILTER_15.FILTER_15_BW) ||
				IsValidFILTER_15_ENABLE(_TIMP018ProcessingFILTER_15.FILTER_15_ENABLE) ||
				IsValidID(_TIMP018ProcessingFILTER_15.ID) ||
				IsValidRmrLabel(_TIMP018ProcessingFILTER_15.RmrLabel));
            }

            public virtual void GetEPAConfigString(ref string configString)
            {
                // Builds the prefix "18,<ID>,". With ID 5 it is "18,5,".
                string configBeginning = string.Format("{0},{1},", (UInt16)18, ID);
                GetEPAConfigString(configBeginning, ref configString);
            }

            /// <summary>
            /// Appends seven CRLF-terminated lines, one per parameter number 1 to 7. ID and
            /// RmrLabel get no line of their own. A null configString is treated as empty by string
            /// concatenation.
            /// </summary>
            public virtual void GetEPAConfigString(string configBeginning, ref string configString)
            {

				// With prefix "18,5," and TYPE 3, this line is "18,5,18,1,3\r\n": the prefix, the
				// block number again, the parameter number, then the value.
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 1, FILTER_15_TYPE);

				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 2, FILTER_15_FCY);

				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 3, FILTER_15_GAIN);

				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 4, FILTER_15_SLOPE);

				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 5, FILTER_15_SFT);

				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 6, FILTER_15_BW);

				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 7, FILTER_15_ENABLE);
            }

            /// <summary>
            /// Replaces configString instead of appending, and has no trailing comma, e.g. "18,5"
            /// for ID 5.
            /// </summary>
            public virtual void GetEPAGroupConfigString(ref string configString)
            {
                configString = string.Format("{0},{1}", (UInt16)18, ID);
            }

            public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
            {
                // Only block 18 and parameter numbers 1 to 7 set macrostring. Any other input
                // leaves the caller's string unchanged.
                if (subBlockNumber == 18)
                {
                   switch (parameterNumber)
                   {
					case 1:
						// With prefix "P" and TYPE 4, the result is "P,4".
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, FILTER_15_ENABLE);
						break;
                    }
                }
            }

            public virtual void GetEPAPayloadLength(ref string payloadLength)
            {
                // The widths sum to 3+10+7+7+3+7+6+0 = 43. RmrLabel is not included.
                UInt32 length = 
					(UInt32)FILTER_15_TYPE_MaxParameterSize +
					(UInt32)FILTER_15_FCY_MaxParameterSize +
					(UInt32)FILTER_15_GAIN_MaxParameterSize +
					(UInt32)FILTER_15_SLOPE_MaxParameterSize +
					(UInt32)FILTER_15_SFT_MaxParameterSize +
					(UInt32)FILTER_15_BW_MaxParameterSize +
					(UInt32)FILTER_15_ENABLE_MaxParameterSize +
					(UInt32)ID_MaxParameterSize ;
    
                // The length goes out as a decimal string, e.g. "43".
                payloadLength = string.Format("{0}", length);
            }

            /// <summary>
            /// Appends to payload and does not replace it. The numeric fields are written at their
            /// fixed widths through C1Packet.ConvertNumberToString. The string fields are padded
            /// with NUL to their MaxParameterSize.
            /// </summary>
            public virtual void GetEPACommandPayload(ref string payload)
            {
				// The third argument is the value's current digit count, e.g. TYPE 11 gives 2 and
				// TYPE 3 gives 1.
				payload += C1Packet.ConvertNumberToString(FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);

				// PadRight never truncates. The FCY setter keeps the value at 10 characters or
				// fewer, so this segment is always exactly 10 characters, e.g. "1000" followed by
				// six NULs.
				payload += FILTER_15_FCY.PadRight((int)FILTER_15_FCY_MaxParameterSize, '\0');
			
				payload += FILTER_15_GAIN.PadRight((int)FILTER_15_GAIN_MaxParameterSize, '\0');
			
				payload += FILTER_15_SLOPE.PadRight((int)FILTER_15_SLOPE_MaxParameterSize, '\0');
			
				payload += FILTER_15_SFT.PadRight((int)FILTER_15_SFT_MaxParameterSize, '\0');
			
				payload += FILTER_15_BW.PadRight((int)FILTER_15_BW_MaxParameterSize, '\0');
			
				// Written last, so the field order here must match the read order in
				// SetEPACommandPayload.
				payload += C1Packet.ConvertNumberToString(FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
     
              
            }

            public virtual void  SetEPACommandPayload(string payload)
            {
                // payloadIndex tracks the read position. The numeric fields pass it by ref to
                // C1Packet.ConvertStringToNumber, and each string field moves it here by its fixed
                // width.
                int payloadIndex = 0;
				// Assigned through the setter, so a parsed TYPE above 11 is clamped to 11.
				FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_15_TYPE_MaxParameterSize));
				// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
				// field. Trim removes NUL characters at both ends. The result is at most 10
				// characters, so the setter always accepts it.
				FILTER_15_FCY = payload.Substring(payloadIndex, (int)FILTER_15_FCY_MaxParameterSize).Trim((char)0);
				payloadIndex += (int)FILTER_15_FCY_MaxParameterSize;
				FILTER_15_GAIN = payload.Substring(payloadIndex, (int)FILTER_15_GAIN_MaxParameterSize).Trim((char)0);
				payloadIndex += (int)FILTER_15_GAIN_MaxParameterSize;
				FILTER_15_SLOPE = payload.Substring(payloadIndex, (int)FILTER_15_SLOPE_MaxParameterSize).Trim((char)0);
				payloadIndex += (int)FILTER_15_SLOPE_MaxParameterSize;
				FILTER_15_SFT = payload.Substring(payloadIndex, (int)FILTER_15_SFT_MaxParameterSize).Trim((char)0);
				payloadIndex += (int)FILTER_15_SFT_MaxParameterSize;
				FILTER_15_BW = payload.Substring(payloadIndex, (int)FILTER_15_BW_MaxParameterSize).Trim((char)0);
				payloadIndex += (int)FILTER_15_BW_MaxParameterSize;
				// ID and RmrLabel are not read from the payload and keep their current values.
				FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_15_ENABLE_MaxParameterSize));

            }
        #endregion

        #region IsValid Methods
	        /// <summary>
	        /// Accepts 0 through 11 inclusive: 11 passes, 12 fails.
	        /// </summary>
	        protected bool IsValidFILTER_15_TYPE(Byte filter_15_type)
            {
                bool result = true;

                // The range for a UINT8 is 0 -> 255
                if(filter_15_type < 0 || filter_15_type > 11)
                {
                    result = false;
                }

				else if (filter_15_type % Convert.ToByte(1) != 0 && filter_15_type != 11)
				{
					result = false;
				}
                return result;
            }
            /// <summary>
            /// Null or longer than 10 characters fails. An empty string passes.
            /// </summary>
            protected bool IsValidFILTER_15_FCY(string filter_15_fcy)
            {
                bool result = true;

                if(filter_15_fcy == null ||
                    filter_15_fcy.Length < 0 ||
                    filter_15_fcy.Length > 10)
                {
                    result = false;
                }
                return result;
            }
            protected bool IsValidFILTER_15_GAIN(string filter_15_gain)
            {
                bool result = true;

                if(filter_15_gain == null ||
                    filter_15_gain.Length < 0 ||
                    filter_15_gain.Length > 7)
                {
                    result = false;
                }
                return result;
            }

            protected bool IsValidFILTER_15_SLOPE(string filter_15_slope)
            {
                bool result = true;

                if(filter_15_slope == null ||
                    filter_15_slope.Length < 0 ||
                    filter_15_slope.Length > 7)
                {
                    result = false;
                }
                return result;
            }

            /// <summary>
            /// Null or longer than 3 characters fails, e.g. "1234" is rejected.
            /// </summary>
            protected bool IsValidFILTER_15_SFT(string filter_15_sft)
            {
                bool result = true;

                if(filter_15_sft == null ||
                    filter_15_sft.Length < 0 ||
                    filter_15_sft.Length > 3)
                {
                    result = false;
                }
                return result;
            }

            protected bool IsValidFILTER_15_BW(string filter_15_bw)
            {
                bool result = true;

                if(filter_15_bw == null ||
                    filter_15_bw.Length < 0 ||
                    filter_15_bw.Length > 7)
                {
                    result = false;
                }
                return result;
            }

	        /// <summary>
	        /// Accepts 0, 1 and 2. Any value above 2 fails.
	        /// </summary>
	        protected bool IsValidFILTER_15_ENABLE(Byte filter_15_enable)
            {
                bool result = true;

                // The range for a UINT8 is 0 -> 255
                if(filter_15_enable < 0 || filter_15_enable > 2)
                {
                    result = false;
                }

				else if (filter_15_enable % Convert.ToByte(1) != 0 && filter_15_enable != 2)
				{
					result = false;
				}
                return result;
            }
        #endregion

        #region Tech IsValid methods
            /// <summary>
            /// Accepts 0 through 4294967040 inclusive. The ID setter clamps first, so this check
            /// always passes there.
            /// </summary>
            protected bool IsValidID(UInt32 id)
            {
                bool result = true;

                if(id < 0 || id > 4294967040)
                {
                    result = false;
                }
                else if(id % 1 != 0 && id != 4294967040)
                {
                    result = false;
                }

                return result;
            }

            /// <summary>
            /// Null or longer than 255 characters fails. An empty label passes.
            /// </summary>
            protected bool IsValidRmrLabel(string rmrlabel)
            {
                bool result = true;

                if(rmrlabel == null ||
                    rmrlabel.Length < 0 ||
                    rmrlabel.Length > 255)
                {
                    result = false;
                }
                return result;
            }

        #endregion
    
        #region INotifyPropertyChanged Members
            public virtual event PropertyChangedEventHandler PropertyChanged;

            bool _SendNotification = true;

            /// <summary>
            /// Raises the event only when at least one handler is subscribed and _SendNotification
            /// is true. The property name passed in is the public property's name.
            /// </summary>
            protected virtual void OnPropertyChanged(String name)
            {
                if(PropertyChanged != null && _SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }


        #endregion

    }
}
