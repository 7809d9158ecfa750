/*
 * Holds seven decimal-and-string pairs, a UInt32 ID and a string label in one private struct, and
 * exposes them through properties whose setters clamp, validate and raise PropertyChanged. Every
 * write goes through those setters, including defaults, copies and decoded payloads, so a rejected
 * value is dropped silently and the old value stays. The values are written out as comma-separated
 * config lines, as single macro strings, and as a command payload in which each decimal comes
 * before its string. SetEPACommandPayload reads that payload back and uses each decoded decimal as
 * the character count of the string that follows. Static properties give each value a parameter
 * number, a maximum encoded size and a property ID, and the output methods follow the same
 * numbering.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Every setter that accepts a value raises PropertyChanged with the property's name. A setter
    /// given an invalid value changes nothing and raises nothing.
    /// </summary>
    public class CCLOCK : INotifyPropertyChanged
    {
        //Default Constructor
		public CCLOCK()
        {
						// The struct's string fields start as null. These lines set them to empty
						// directly, with no setter or notification, before SetDefaultValues writes
						// the defaults through the properties.
						_CLOCK.CLOCK_MON=string.Empty;
						_CLOCK.CLOCK_DAY=string.Empty;
						_CLOCK.CLOCK_YR=string.Empty;
						_CLOCK.CLOCK_SEC=string.Empty;
						_CLOCK.CLOCK_MN=string.Empty;
						_CLOCK.CLOCK_HR=string.Empty;
						_CLOCK.CLOCK_MSG=string.Empty;
						_CLOCK.RmrLabel=string.Empty;
            // Runs every default through its setter, so each one is validated and raises
            // PropertyChanged if a handler is attached.
            SetDefaultValues();
        }

        //Copy Constructor
		public CCLOCK(CCLOCK clock)
            : this()
        {
            // Runs after this() has reset every field, so a source value that this instance's
            // setters reject leaves the default in place. A null source throws
            // NullReferenceException on the first property read.
            SetValues(clock);
        }

        //Destructor
		~CCLOCK()
        {
        }

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with byte alignment.
        /// The whole struct is also what Equals compares and GetHashCode hashes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCLOCK { 
            
            //Parameters
            public decimal CLOCK_MONL;

				/// <summary>
				/// Each string follows the decimal with the same name plus L. In a decoded command
				/// payload, that decimal is the number of characters taken for this string.
				/// </summary>
				public string CLOCK_MON;

            public decimal CLOCK_DAYL;

				public string CLOCK_DAY;

            public decimal CLOCK_YRL;

				public string CLOCK_YR;

            public decimal CLOCK_SECL;

				public string CLOCK_SEC;

            public decimal CLOCK_MNL;

				public string CLOCK_MN;

            public decimal CLOCK_HRL;

				public string CLOCK_HR;

            public decimal CLOCK_MSGL;

				public string CLOCK_MSG;

            /// <summary>
            /// Not written to the command payload or to the numbered config lines. It appears only
            /// in the prefix from GetEPAConfigString(ref) and in GetEPAGroupConfigString.
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// Limited to 255 characters, while the other strings allow 8192. It is not written by
            /// any EPA method.
            /// </summary>
            public string RmrLabel;
        };

        /// <summary>
        /// The only store for all sixteen values. The properties read and write its fields
        /// directly.
        /// </summary>
        private SCLOCK _CLOCK;
        /// <summary>
        /// Nothing in this class clears this flag, so OnPropertyChanged raises the event whenever a
        /// handler is attached.
        /// </summary>
        private bool _SendNotification = true;  //set to send notification by default

        //Member variables accessor and modifier
			public decimal CLOCK_MONL 
			{
                get { return _CLOCK.CLOCK_MONL; }

                // Clamps first and validates second. 12345 is stored as 9999.000 and -5000 as
                // -999.000. 1.005 survives the clamp but fails the 0.01 resolution check, so the
                // old value stays and no event is raised.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_MONL(value))
                    {
                    	_CLOCK.CLOCK_MONL = value;
                    	OnPropertyChanged("CLOCK_MONL");
                    }
                }
			}
			public string CLOCK_MON 
			{
                get { return _CLOCK.CLOCK_MON; }

                set {
                // Null, or a string longer than 8192 characters, is ignored without notice. The
                // empty string is accepted.
                if (IsValidCLOCK_MON(value))
                    {
                    	_CLOCK.CLOCK_MON = value;
                    	OnPropertyChanged("CLOCK_MON");
                    }
                }
			}
			public decimal CLOCK_DAYL 
			{
                get { return _CLOCK.CLOCK_DAYL; }

                // Same clamp-then-validate rule as CLOCK_MONL. When a payload is decoded, this
                // value is also the length used to cut CLOCK_DAY.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_DAYL(value))
                    {
                    	_CLOCK.CLOCK_DAYL = value;
                    	OnPropertyChanged("CLOCK_DAYL");
                    }
                }
			}
			public string CLOCK_DAY 
			{
                get { return _CLOCK.CLOCK_DAY; }

                set {
                // Rejects only null or more than 8192 characters, like CLOCK_MON.
                if (IsValidCLOCK_DAY(value))
                    {
                    	_CLOCK.CLOCK_DAY = value;
                    	OnPropertyChanged("CLOCK_DAY");
                    }
                }
			}
			public decimal CLOCK_YRL 
			{
                get { return _CLOCK.CLOCK_YRL; }

                // Clamped to -999.000..9999.000 and then checked for 0.01 resolution. For example,
                // 2.50 is stored, 2.505 is refused.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_YRL(value))
                    {
                    	_CLOCK.CLOCK_YRL = value;
                    	OnPropertyChanged("CLOCK_YRL");
                    }
                }
			}
			public string CLOCK_YR 
			{
                get { return _CLOCK.CLOCK_YR; }

                set {
                if (IsValidCLOCK_YR(value))
                    {
                    	_CLOCK.CLOCK_YR = value;
                    	OnPropertyChanged("CLOCK_YR");
                    }
                }
			}
			public decimal CLOCK_SECL 
			{
                get { return _CLOCK.CLOCK_SECL; }

                // Same clamp and resolution rule. After decoding, the stored value also sets how
                // many characters CLOCK_SEC takes.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_SECL(value))
                    {
                    	_CLOCK.CLOCK_SECL = value;
                    	OnPropertyChanged("CLOCK_SECL");
                    }
                }
			}
			public string CLOCK_SEC 
			{
                get { return _CLOCK.CLOCK_SEC; }

                set {
                if (IsValidCLOCK_SEC(value))
                    {
                    	_CLOCK.CLOCK_SEC = value;
                    	OnPropertyChanged("CLOCK_SEC");
                    }
                }
			}
			public decimal CLOCK_MNL 
			{
                get { return _CLOCK.CLOCK_MNL; }

                // The clamp runs before validation, so an out-of-range value never fails outright.
                // It is stored at the nearest bound.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_MNL(value))
                    {
                    	_CLOCK.CLOCK_MNL = value;
                    	OnPropertyChanged("CLOCK_MNL");
                    }
                }
			}
			public string CLOCK_MN 
			{
                get { return _CLOCK.CLOCK_MN; }

                set {
                if (IsValidCLOCK_MN(value))
                    {
                    	_CLOCK.CLOCK_MN = value;
                    	OnPropertyChanged("CLOCK_MN");
                    }
                }
			}
			public decimal CLOCK_HRL 
			{
                get { return _CLOCK.CLOCK_HRL; }

                // Same rule as the other decimal setters. Nothing is stored or announced when
                // IsValidCLOCK_HRL fails.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_HRL(value))
                    {
                    	_CLOCK.CLOCK_HRL = value;
                    	OnPropertyChanged("CLOCK_HRL");
                    }
                }
			}
			public string CLOCK_HR 
			{
                get { return _CLOCK.CLOCK_HR; }

                set {
                if (IsValidCLOCK_HR(value))
                    {
                    	_CLOCK.CLOCK_HR = value;
                    	OnPropertyChanged("CLOCK_HR");
                    }
                }
			}
			public decimal CLOCK_MSGL 
			{
                get { return _CLOCK.CLOCK_MSGL; }

                // Clamped and validated like the other decimals. It is the last length read by
                // SetEPACommandPayload.
                set {
                if (value > 9999.000M )
                    value = 9999.000M;
                if (value < -999.000M )
                    value = -999.000M ;
                if (IsValidCLOCK_MSGL(value))
                    {
                    	_CLOCK.CLOCK_MSGL = value;
                    	OnPropertyChanged("CLOCK_MSGL");
                    }
                }
			}
			public string CLOCK_MSG 
			{
                get { return _CLOCK.CLOCK_MSG; }

                set {
                if (IsValidCLOCK_MSG(value))
                    {
                    	_CLOCK.CLOCK_MSG = value;
                    	OnPropertyChanged("CLOCK_MSG");
                    }
                }
			}
			public UInt32 ID 
			{
                get { return _CLOCK.ID; }

                set {
                // IDs above 4294967040 are stored as 4294967040. IsValidID then accepts every
                // value that reaches it, so every ID up to that cap is stored.
                if (value > 4294967040)
                    value = 4294967040;
                if (value < 0)
                    value = 0;
                if (IsValidID(value))
                    {
                    	_CLOCK.ID = value;
                    	OnPropertyChanged("ID");
                    }
                }
			}
			public string RmrLabel
            {
					get { return _CLOCK.RmrLabel; }

					set{
                		// Null, or a label over 255 characters, leaves RmrLabel unchanged.
                		if(IsValidRmrLabel(value))
						{
							_CLOCK.RmrLabel = value;
							OnPropertyChanged("RmrLabel");
						}
                }
            }
			
			//EPA Parameter static properties
			public static UInt32 CLOCK_MONL_ParameterNumber{ get { return 0; } }
			/// <summary>
			/// Size 4 is the width passed to C1Packet for this decimal, and GetEPAPayloadLength
			/// adds it to the total. Parameter number 0 matches the second index in the config line
			/// and the macro case for CLOCK_MONL.
			/// </summary>
			public static UInt32 CLOCK_MONL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_MONL_PropertyID{ get { return 1027; } }
		
			public static UInt32 CLOCK_MON_ParameterNumber{ get { return 1; } }
			/// <summary>
			/// Strings have size 0, so they add nothing to the payload length sum. In the payload
			/// their length is given by the decimal before them.
			/// </summary>
			public static UInt32 CLOCK_MON_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_MON_PropertyID{ get { return 1028; } }
		
			public static UInt32 CLOCK_DAYL_ParameterNumber{ get { return 2; } }
			public static UInt32 CLOCK_DAYL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_DAYL_PropertyID{ get { return 1029; } }
		
			public static UInt32 CLOCK_DAY_ParameterNumber{ get { return 3; } }
			public static UInt32 CLOCK_DAY_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_DAY_PropertyID{ get { return 1030; } }
		
			public static UInt32 CLOCK_YRL_ParameterNumber{ get { return 4; } }
			public static UInt32 CLOCK_YRL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_YRL_PropertyID{ get { return 1031; } }
		
			public static UInt32 CLOCK_YR_ParameterNumber{ get { return 5; } }
			public static UInt32 CLOCK_YR_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_YR_PropertyID{ get { return 1032; } }
		
			public static UInt32 CLOCK_SECL_ParameterNumber{ get { return 6; } }
			public static UInt32 CLOCK_SECL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_SECL_PropertyID{ get { return 1033; } }
		
			public static UInt32 CLOCK_SEC_ParameterNumber{ get { return 7; } }
			public static UInt32 CLOCK_SEC_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_SEC_PropertyID{ get { return 1034; } }
		
			public static UInt32 CLOCK_MNL_ParameterNumber{ get { return 8; } }
			public static UInt32 CLOCK_MNL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_MNL_PropertyID{ get { return 1035; } }
		
			public static UInt32 CLOCK_MN_ParameterNumber{ get { return 9; } }
			public static UInt32 CLOCK_MN_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_MN_PropertyID{ get { return 1036; } }
		
			public static UInt32 CLOCK_HRL_ParameterNumber{ get { return 10; } }
			public static UInt32 CLOCK_HRL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_HRL_PropertyID{ get { return 1037; } }
		
			public static UInt32 CLOCK_HR_ParameterNumber{ get { return 11; } }
			public static UInt32 CLOCK_HR_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_HR_PropertyID{ get { return 1038; } }
		
			public static UInt32 CLOCK_MSGL_ParameterNumber{ get { return 12; } }
			public static UInt32 CLOCK_MSGL_MaxParameterSize{ get { return 4; } }
			public static UInt32 CLOCK_MSGL_PropertyID{ get { return 1039; } }
		
			public static UInt32 CLOCK_MSG_ParameterNumber{ get { return 13; } }
			public static UInt32 CLOCK_MSG_MaxParameterSize{ get { return 0; } }
			public static UInt32 CLOCK_MSG_PropertyID{ get { return 1040; } }
		
			/// <summary>
			/// ID and RmrLabel also report parameter number 0, like CLOCK_MONL. Neither appears in
			/// the numbered config lines or in the macro cases.
			/// </summary>
			public static UInt32 ID_ParameterNumber{ get { return 0; } }
			public static UInt32 ID_MaxParameterSize{ get { return 0; } }
			public static UInt32 ID_PropertyID{ get { return 1041; } }
		
			public static UInt32 RmrLabel_ParameterNumber{ get { return 0; } }
			public static UInt32 RmrLabel_MaxParameterSize{ get { return 0; } }
			/// <summary>
			/// RmrLabel is not included in the sum in GetEPAPayloadLength.
			/// </summary>
			public static UInt32 RmrLabel_PropertyID{ get { return 0x10002; } }

            //public methods

            public virtual void  SetDefaultValues()
            {
	            	// All sixteen assignments go through their setters. Zero and the empty string
	            	// pass every check, so each default is stored and announced.
	            	CLOCK_MONL =0.000M;
                	CLOCK_MON="";
                	CLOCK_DAYL =0.000M;
                	CLOCK_DAY="";
                	CLOCK_YRL =0.000M;
                	CLOCK_YR="";
                	CLOCK_SECL =0.000M;
                	CLOCK_SEC="";
                	CLOCK_MNL =0.000M;
                	CLOCK_MN="";
                	CLOCK_HRL =0.000M;
                	CLOCK_HR="";
                	CLOCK_MSGL =0.000M;
                	CLOCK_MSG="";
                	// 0 is inside the accepted ID range, so it replaces any earlier ID.
                	ID =0;
                	RmrLabel="";
            }

            public void SetValues(CCLOCK clock)
            {
                  	// Copies property by property through the setters, in declaration order, so
                  	// each copied value raises PropertyChanged on this instance when a handler is
                  	// attached.
                  	CLOCK_MONL = clock.CLOCK_MONL;
                	CLOCK_MON = clock.CLOCK_MON;
                	CLOCK_DAYL = clock.CLOCK_DAYL;
                	CLOCK_DAY = clock.CLOCK_DAY;
                	CLOCK_YRL = clock.CLOCK_YRL;
                	CLOCK_YR = clock.CLOCK_YR;
                	CLOCK_SECL = clock.CLOCK_SECL;
                	CLOCK_SEC = clock.CLOCK_SEC;
                	CLOCK_MNL = clock.CLOCK_MNL;
                	CLOCK_MN = clock.CLOCK_MN;
                	CLOCK_HRL = clock.CLOCK_HRL;
                	CLOCK_HR = clock.CLOCK_HR;
                	CLOCK_MSGL = clock.CLOCK_MSGL;
                	CLOCK_MSG = clock.CLOCK_MSG;
                	ID = clock.ID;
                	RmrLabel = clock.RmrLabel;
            }

            public override bool Equals(Object other)
            {
                // Compares the private structs with ValueType.Equals, which compares field by
                // field. Two instances are equal when all sixteen values match, and strings
                // compare by content. Handlers and the notification flag are not compared.
                return (other is CCLOCK && _CLOCK.Equals(((CCLOCK)other)._CLOCK));
            }
            public override int GetHashCode()
            {
                // Computed by ValueType.GetHashCode from the struct's fields, so instances that
                // Equals reports as equal get equal hash codes.
                return _CLOCK.GetHashCode();
            }
            public virtual bool IsValid()
            {
                // Joined with ||, so evaluation stops at the first check that passes. The result
                // is false only when every value fails its own check. With the defaults, the first
                // check already passes.
                return (IsValidCLOCK_MONL(_CLOCK.CLOCK_MONL) 
                    || IsValidCLOCK_MON(_CLOCK.CLOCK_MON) 
                    || IsValidCLOCK_DAYL(_CLOCK.CLOCK_DAYL) 
                    || IsValidCLOCK_DAY(_CLOCK.CLOCK_DAY) 
                    || IsValidCLOCK_YRL(_CLOCK.CLOCK_YRL) 
                    || IsValidCLOCK_YR(_CLOCK.CLOCK_YR) 
                    || IsValidCLOCK_SECL(_CLOCK.CLOCK_SECL) 
                    || IsValidCLOCK_SEC(_CLOCK.CLOCK_SEC) 
                    || IsValidCLOCK_MNL(_CLOCK.CLOCK_MNL) 
                    || IsValidCLOCK_MN(_CLOCK.CLOCK_MN) 
                    || IsValidCLOCK_HRL(_CLOCK.CLOCK_HRL) 
                    || IsValidCLOCK_HR(_CLOCK.CLOCK_HR) 
                    || IsValidCLOCK_MSGL(_CLOCK.CLOCK_MSGL) 
                    || IsValidCLOCK_MSG(_CLOCK.CLOCK_MSG) 
                    || IsValidID(_CLOCK.ID) 
                    || IsValidRmrLabel(_CLOCK.RmrLabel));
            }
            
            //EPA Methods
            public virtual void GetEPAConfigString(ref string configString)
			{
				// Builds the shared prefix 0, then ID, each followed by a comma. With ID 5 the
				// prefix is "0,5,".
				string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
				GetEPAConfigString(configBeginning,ref configString);
			}

			public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{
				// Appends to configString rather than replacing it. Each line is prefix, 0,
				// parameter number, then value, ending in CR LF. With prefix "0,5," and CLOCK_MONL
				// 0.000 the first line is "0,5,0,0,0.000". Decimal lines use InvariantCulture, so
				// the decimal separator is always a period.
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, CLOCK_MONL);
				// Strings are written as they are. The empty default gives "0,5,0,1," followed by
				// CR LF.
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, CLOCK_MON);
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, CLOCK_DAYL);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, CLOCK_DAY);
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, CLOCK_YRL);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, CLOCK_YR);
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, CLOCK_SECL);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, CLOCK_SEC);
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, CLOCK_MNL);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, CLOCK_MN);
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)10, CLOCK_HRL);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)11, CLOCK_HR);
				configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)12, CLOCK_MSGL);
				// Fourteen lines are written, numbered 0 to 13. ID and RmrLabel get no line of
				// their own.
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)13, CLOCK_MSG);
			}

			public virtual void GetEPAGroupConfigString(ref string configString)
			{
				// Replaces configString rather than appending. With ID 5 the result is "0,5" with
				// no line ending.
				configString = string.Format("{0},{1}", (UInt16)0, ID);
			}

            public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
            {
                string tmp = string.Format("{0},{1},{2},",  prefix, subBlockNumber, parameterNumber);

				// Only sub-block 0 is handled. Any other sub-block, or a parameter number above
				// 13, leaves macrostring as the caller passed it.
				if(subBlockNumber == 0)
				{
					switch(parameterNumber)
					{
						// The result is prefix, a comma and the value. Neither the sub-block nor
						// the parameter number is repeated in it. With prefix "P" and CLOCK_MONL
						// 0.000 the result is "P,0.000".
						case 0:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_MONL);
							break;
						// Odd parameter numbers are the strings. They are formatted without
						// InvariantCulture, which does not change a string's text.
						case 1:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_MON);
							break;
						case 2:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_DAYL);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_DAY);
							break;
						case 4:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_YRL);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_YR);
							break;
						case 6:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_SECL);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_SEC);
							break;
						case 8:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_MNL);
							break;
						case 9:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_MN);
							break;
						case 10:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_HRL);
							break;
						case 11:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_HR);
							break;
						case 12:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLOCK_MSGL);
							break;
						case 13:
							macrostring = string.Format("{0},{1}", prefix, CLOCK_MSG);
							break;
					}
				}
            }
            
			/// <summary>
			/// The length comes from the static maximum sizes, not from the current values. It
			/// stays the same however long the strings are.
			/// </summary>
			public virtual void GetEPAPayloadLength(ref string payloadLength)
			{
				//calculate the payload length from the string sizes
				UInt32 length = CLOCK_MONL_MaxParameterSize + CLOCK_MON_MaxParameterSize + CLOCK_DAYL_MaxParameterSize + CLOCK_DAY_MaxParameterSize + CLOCK_YRL_MaxParameterSize + CLOCK_YR_MaxParameterSize + CLOCK_SECL_MaxParameterSize + CLOCK_SEC_MaxParameterSize + CLOCK_MNL_MaxParameterSize + CLOCK_MN_MaxParameterSize + CLOCK_HRL_MaxParameterSize + CLOCK_HR_MaxParameterSize + CLOCK_MSGL_MaxParameterSize + CLOCK_MSG_MaxParameterSize + ID_MaxParameterSize;
				// Seven decimals at 4 each, plus zero for every string and for ID, gives "28".
				payloadLength = string.Format("{0}", length);
			}
			
			public virtual void GetEPACommandPayload (ref string payload)
			{
				// Appends to payload. Each decimal goes to C1Packet.ConvertNumberToString with its
				// maximum size 4 and the length of its ToString text. Its string follows directly
				// with no separator. This order must match SetEPACommandPayload, which reads the
				// same pairs back.
				payload += C1Packet.ConvertNumberToString(CLOCK_MONL, CLOCK_MONL_MaxParameterSize, CLOCK_MONL.ToString().Length);
				// For the payload to decode back correctly, CLOCK_MONL must equal the character
				// count of CLOCK_MON. The reader takes exactly that many characters after the
				// number.
				payload += CLOCK_MON;
				payload += C1Packet.ConvertNumberToString(CLOCK_DAYL, CLOCK_DAYL_MaxParameterSize, CLOCK_DAYL.ToString().Length);
				payload += CLOCK_DAY;
				payload += C1Packet.ConvertNumberToString(CLOCK_YRL, CLOCK_YRL_MaxParameterSize, CLOCK_YRL.ToString().Length);
				payload += CLOCK_YR;
				payload += C1Packet.ConvertNumberToString(CLOCK_SECL, CLOCK_SECL_MaxParameterSize, CLOCK_SECL.ToString().Length);
				payload += CLOCK_SEC;
				payload += C1Packet.ConvertNumberToString(CLOCK_MNL, CLOCK_MNL_MaxParameterSize, CLOCK_MNL.ToString().Length);
				payload += CLOCK_MN;
				payload += C1Packet.ConvertNumberToString(CLOCK_HRL, CLOCK_HRL_MaxParameterSize, CLOCK_HRL.ToString().Length);
				payload += CLOCK_HR;
				payload += C1Packet.ConvertNumberToString(CLOCK_MSGL, CLOCK_MSGL_MaxParameterSize, CLOCK_MSGL.ToString().Length);
				// ID and RmrLabel are not written, so the payload ends with CLOCK_MSG.
				payload += CLOCK_MSG;
			}
			
			public virtual void SetEPACommandPayload (string payload)
			{
				// A cursor into payload shared by every read below. Each step must leave it
				// exactly at the start of the next field.
				int position=0;
				
				// ConvertStringToNumber gets position by reference, and the Substring below starts
				// wherever that call leaves it.
				CLOCK_MONL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_MONL_MaxParameterSize);
				int stringLength = 0;
				// The length comes back through the property, so it is the clamped and validated
				// value. A decoded 12000 becomes 9999, and 9999 characters are taken. A decoded
				// value the setter rejects leaves the previous CLOCK_MONL as the length.
				// Convert.ToInt32 rounds any fraction.
				stringLength = System.Convert.ToInt32( CLOCK_MONL);
				// Substring throws ArgumentOutOfRangeException if fewer than stringLength
				// characters remain. Trim removes NUL characters from both ends before the string
				// setter sees the value.
				CLOCK_MON = payload.Substring(position, stringLength).Trim('\0');
				// Advances by the full count, not the trimmed length, so NUL padding is skipped
				// along with the text. A string over 8192 characters is dropped by the setter, but
				// position still moves past it.
				position += stringLength;
				CLOCK_DAYL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_DAYL_MaxParameterSize);
				stringLength = System.Convert.ToInt32( CLOCK_DAYL);
				// Same pattern: the stored CLOCK_DAYL decides how many characters become
				// CLOCK_DAY.
				CLOCK_DAY = payload.Substring(position, stringLength).Trim('\0');
				position += stringLength;
				CLOCK_YRL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_YRL_MaxParameterSize);
				stringLength = System.Convert.ToInt32( CLOCK_YRL);
				// CLOCK_YR is cut using the value CLOCK_YRL holds after its setter has run.
				CLOCK_YR = payload.Substring(position, stringLength).Trim('\0');
				position += stringLength;
				CLOCK_SECL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_SECL_MaxParameterSize);
				stringLength = System.Convert.ToInt32( CLOCK_SECL);
				// A CLOCK_SECL of zero takes no characters, and CLOCK_SEC becomes the empty
				// string.
				CLOCK_SEC = payload.Substring(position, stringLength).Trim('\0');
				position += stringLength;
				CLOCK_MNL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_MNL_MaxParameterSize);
				stringLength = System.Convert.ToInt32( CLOCK_MNL);
				// A wrong length here shifts every later read, because the next number is decoded
				// from wherever position lands.
				CLOCK_MN = payload.Substring(position, stringLength).Trim('\0');
				position += stringLength;
				CLOCK_HRL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_HRL_MaxParameterSize);
				stringLength = System.Convert.ToInt32( CLOCK_HRL);
				// CLOCK_HR is taken with the stored CLOCK_HRL as its length.
				CLOCK_HR = payload.Substring(position, stringLength).Trim('\0');
				position += stringLength;
				CLOCK_MSGL = (decimal) C1Packet.ConvertStringToNumber(payload, ref position, CLOCK_MSGL_MaxParameterSize);
				stringLength = System.Convert.ToInt32( CLOCK_MSGL);
				// The last field. Its length comes from CLOCK_MSGL as stored.
				CLOCK_MSG = payload.Substring(position, stringLength).Trim('\0');
				// position is not read after this, so characters after CLOCK_MSG are ignored, and
				// ID and RmrLabel keep their values.
				position += stringLength;
			}
			
            //protected methods
            protected bool IsValidCLOCK_MONL(decimal clock_monl)
           {
               // Works in thousandths. The value and both bounds are multiplied by 1000 and
               // rounded to Int64, and the value must then be a multiple of 10, meaning a multiple
               // of 0.010. So 1.23 gives 1230 and passes, 1.235 gives 1235 and fails, and 1.0004
               // rounds to 1000 and passes.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_monl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_monl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_monl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_monl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_MON(string clock_mon)
           {
               bool isValid = true;
               // Accepts any string from empty up to 8192 characters. Only null and longer strings
               // fail.
               if (clock_mon ==null || clock_mon.Length < 0 || clock_mon.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidCLOCK_DAYL(decimal clock_dayl)
           {
               // Same thousandths test as IsValidCLOCK_MONL. -999.000 gives -999000, a multiple of
               // 10, so the lower bound passes.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_dayl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_dayl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_dayl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_dayl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_DAY(string clock_day)
           {
               bool isValid = true;
               // Same rule: null fails, and any length up to 8192 passes.
               if (clock_day ==null || clock_day.Length < 0 || clock_day.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidCLOCK_YRL(decimal clock_yrl)
           {
               // 9999.000 gives 9999000, which is inside the bound and a multiple of 10, so the
               // upper limit is valid.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_yrl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_yrl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_yrl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_yrl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_YR(string clock_yr)
           {
               bool isValid = true;
               // Whitespace-only and empty strings pass, since only null and length are checked.
               if (clock_yr ==null || clock_yr.Length < 0 || clock_yr.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidCLOCK_SECL(decimal clock_secl)
           {
               // 0.5 gives 500, a multiple of 10, so it passes. 0.505 gives 505 and fails.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_secl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_secl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_secl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_secl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_SEC(string clock_sec)
           {
               bool isValid = true;
               // A string of exactly 8192 characters passes. One more character fails.
               if (clock_sec ==null || clock_sec.Length < 0 || clock_sec.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidCLOCK_MNL(decimal clock_mnl)
           {
               // Rounding happens before the modulo, so fractions below a thousandth cannot fail
               // this check on their own.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_mnl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_mnl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_mnl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_mnl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_MN(string clock_mn)
           {
               bool isValid = true;
               // The content is not checked. Only null and length decide the result.
               if (clock_mn ==null || clock_mn.Length < 0 || clock_mn.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidCLOCK_HRL(decimal clock_hrl)
           {
               // Same range and 0.01 step as the other decimal checks.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_hrl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_hrl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_hrl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_hrl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_HR(string clock_hr)
           {
               bool isValid = true;
               // Null fails, and any string up to 8192 characters passes.
               if (clock_hr ==null || clock_hr.Length < 0 || clock_hr.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidCLOCK_MSGL(decimal clock_msgl)
           {
               // The same thousandths test applies to CLOCK_MSGL, whose stored value becomes the
               // CLOCK_MSG length during decoding.
               bool isValid = true;
               //Range is -999.000 to + 9999.000
               if((System.Convert.ToInt64(clock_msgl * 1000) < System.Convert.ToInt64(-999.000M * 1000)) || (System.Convert.ToInt64(clock_msgl * 1000) > System.Convert.ToInt64(9999.000M * 1000)))
                   isValid = false; 
               //Resolution is 0.010
               else if (System.Convert.ToInt64(clock_msgl * 1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && clock_msgl != 9999.000M )  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidCLOCK_MSG(string clock_msg)
           {
               bool isValid = true;
               // The last 8192-character check. RmrLabel below uses a smaller limit.
               if (clock_msg ==null || clock_msg.Length < 0 || clock_msg.Length > 8192) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            
            protected bool IsValidID(UInt32 id)
           {
               // Returns false only for IDs above 4294967040, and the ID setter has already capped
               // those.
               bool isValid = true;
               //Range is min to max
               if(id < 0 || id > 4294967040)
                   isValid = false; 
               //Resolution is 1
               else if (id % 1 != 0 && id != 4294967040)  
                   isValid = false;
                  
               return isValid;
           }
            
            protected bool IsValidRmrLabel(string rmrlabel)
           {
               bool isValid = true;
               // Allows up to 255 characters, a tighter limit than the 8192 of the other strings.
               // Null fails.
               if (rmrlabel ==null || rmrlabel.Length < 0 || rmrlabel.Length > 255) //VALID_stringMAXSIZE Max Size
                   isValid = false;   
               return isValid;
           }
            

            //INotifyPropertyChanged Implementation
            public virtual event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Called by each setter after a value is stored. The handlers run synchronously before
            /// the setter returns.
            /// </summary>
            protected virtual void OnPropertyChanged(string name)
            {
                //raise event if there are any listeners and notification is not blocked
                if (PropertyChanged != null && _SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            
        } // end class CCLOCK
} // end namespace BeltaRex
