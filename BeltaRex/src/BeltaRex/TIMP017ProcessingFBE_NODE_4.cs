/*
 * Two near-identical classes each keep a decimal, a byte, a short, a uint and a string in a
 * private struct, and expose them as properties. Each numeric setter first clamps its input to a
 * fixed range, then stores it only if its step check passes; a rejected value is dropped without
 * error. Every store raises PropertyChanged. The first class writes its values under the number 24
 * and the second under 25, as comma-separated config lines, a group string, a single-value macro
 * string, or a fixed-width payload built with C1Packet. SetEPACommandPayload reads the three
 * numeric values back from such a payload. Writing and reading use the same order (FCY, Q, DEPTH)
 * and the same widths, so the two must be changed together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Holds one set of values written under the number 24. All state lives in one private struct,
    /// and each write goes through the property setters, which clamp and validate.
    /// </summary>
    public class CTIMP017ProcessingFBE_NODE_4 : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// The only storage the properties read and write. It uses a sequential layout packed to
        /// one byte. Apart from the constructor's direct label assignment, only the setters change
        /// it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_4
        {				
				public Decimal FBE_NODE_4_FCY;
				public Byte FBE_NODE_4_Q;
				public Int16 FBE_NODE_4_DEPTH;
				public UInt32 ID;
				public String RmrLabel;
        };

        private STIMP017ProcessingFBE_NODE_4 _TIMP017ProcessingFBE_NODE_4;
        /// <summary>
        /// Gates OnPropertyChanged. Nothing in this class sets it to false, so whether events fire
        /// depends only on whether there are subscribers.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP017ProcessingFBE_NODE_4()
        {
            // Sets the field directly before the virtual SetDefaultValues runs. The label is then
            // "" rather than null even if an override of SetDefaultValues never assigns RmrLabel.
            _TIMP017ProcessingFBE_NODE_4.RmrLabel = string.Empty;            
            SetDefaultValues();
        }

        /// <summary>
        /// Applies the defaults first, then copies each value through the setters, so copied values
        /// are clamped and checked again; valid values pass through unchanged. A null argument
        /// throws NullReferenceException at the first property read.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_4(CTIMP017ProcessingFBE_NODE_4 timp017processingfbe_node_4)
            : this()
        {
            SetValues(timp017processingfbe_node_4);
        }

        ~CTIMP017ProcessingFBE_NODE_4()
        {
            
        }

        #endregion

        #region Public Properties

				public Decimal FBE_NODE_4_FCY
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_FCY;
						}
						// Clamps to 20..20000 and then applies the 0.01 step check. For example,
						// 25000 is stored as 20000 and 5 is stored as 20. A value of 1000.005
						// fails the step check, so the previous value stays and no event fires.
						set
						{
							Decimal minValue = 20.000M;					
							if(value < minValue)
							{
								value = minValue;
							}
							Decimal maxValue = 20000.000M;					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidFBE_NODE_4_FCY(value ))
							{
								_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_FCY = value;
								OnPropertyChanged("FBE_NODE_4_FCY");
							}
						}
				}

				public Byte FBE_NODE_4_Q
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_Q;
						}
						// Clamps to 5..10, and then only 5 and 10 pass the step check. For
						// example, 200 is stored as 10 and 0 is stored as 5. A value of 7 is
						// ignored and the previous value is kept.
						set
						{
							byte minValue = (byte)5;					
							if(value < minValue)
							{
								value = minValue;
							}
							byte maxValue = (byte)10;					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidFBE_NODE_4_Q(value ))
							{
								_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_Q = value;
								OnPropertyChanged("FBE_NODE_4_Q");
							}
						}
				}

				public Int16 FBE_NODE_4_DEPTH
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH;
						}
						// Clamps to -12..-3, and then only -12, -9, -6 and -3 pass. For example,
						// -20 is stored as -12 and 0 is stored as -3. A value of -7 gives
						// (−7+12)%3 = 2, so it is ignored.
						set
						{
							short minValue = (short)(-12);					
							if(value < minValue)
							{
								value = minValue;
							}
							short maxValue = (short)(-3);					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidFBE_NODE_4_DEPTH(value ))
							{
								_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH = value;
								OnPropertyChanged("FBE_NODE_4_DEPTH");
							}
						}
				}

				public UInt32 ID
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_4.ID;
						}
						// The lower clamp can never change a uint. Values above 4294967040 are
						// clamped down to it, and every value in range passes IsValidID, so every
						// assignment is stored.
						set
						{
							uint minValue = (uint)(0);					
							if(value < minValue)
							{
								value = minValue;
							}
							uint maxValue = (uint)(4294967040);					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidID(value ))
							{
								_TIMP017ProcessingFBE_NODE_4.ID = value;
								OnPropertyChanged("ID");
							}
						}
				}

				public String RmrLabel
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_4.RmrLabel;
						}
						// The label has no clamp. Null, or text longer than 255 characters, is
						// ignored and the old label stays. The empty string is accepted.
						set
						{
							if (IsValidRmrLabel(value ))
							{
								_TIMP017ProcessingFBE_NODE_4.RmrLabel = value;
								OnPropertyChanged("RmrLabel");
							}
						}
				}

        #endregion

        #region Public Getters

			/// <summary>
			/// The parameter numbers 1..3 match the numbers written by GetEPAConfigString and the
			/// cases in GetEPAMacroString. Each MaxParameterSize is the width passed to C1Packet
			/// for that field, and GetEPAPayloadLength sums these widths.
			/// </summary>
			public static UInt32 FBE_NODE_4_FCY_ParameterNumber
			{
				get
				{
					return 1;
				}
			}

			public static UInt32 FBE_NODE_4_FCY_MaxParameterSize
			{
				get
				{
					return 10;
				}
			}

			public static UInt32 FBE_NODE_4_FCY_PropertyID
			{
				get
				{
					return 235;
				}
			}

			public static UInt32 FBE_NODE_4_Q_ParameterNumber
			{
				get
				{
					return 2;
				}
			}

			public static UInt32 FBE_NODE_4_Q_MaxParameterSize
			{
				get
				{
					return 3;
				}
			}

			public static UInt32 FBE_NODE_4_Q_PropertyID
			{
				get
				{
					return 236;
				}
			}

			public static UInt32 FBE_NODE_4_DEPTH_ParameterNumber
			{
				get
				{
					return 3;
				}
			}

			public static UInt32 FBE_NODE_4_DEPTH_MaxParameterSize
			{
				get
				{
					return 4;
				}
			}

			public static UInt32 FBE_NODE_4_DEPTH_PropertyID
			{
				get
				{
					return 237;
				}
			}

			/// <summary>
			/// ID and RmrLabel both have parameter number 0 and size 0. They add nothing to the
			/// payload length and are not among the numbered parameters. ID appears only in the
			/// config prefix and the group string.
			/// </summary>
			public static UInt32 ID_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 ID_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			/// <summary>
			/// ID and RmrLabel have the same property IDs (1041 and 65538) in both classes. The
			/// three numeric properties use 235–237 here and 238–240 in the sub-block 25 class.
			/// </summary>
			public static UInt32 ID_PropertyID
			{
				get
				{
					return 1041;
				}
			}

			public static UInt32 RmrLabel_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 RmrLabel_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 RmrLabel_PropertyID
			{
				get
				{
					return 65538;
				}
			}

        #endregion

        #region Public Methods

        /// <summary>
        /// Every default passes its check: 1000.000 × 1000 = 1000000, which is a multiple of 10; Q
        /// is 10; DEPTH is -3. Because they go through the setters, each default raises
        /// PropertyChanged when there are subscribers. The constructor calls this method, and it is
        /// virtual so a derived class can supply other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
			{
				FBE_NODE_4_FCY = 1000.000M;
				FBE_NODE_4_Q = (byte)10;
				FBE_NODE_4_DEPTH = (short)-3;
				ID = (uint)0;
				RmrLabel = "";
			}

        /// <summary>
        /// Reads the other instance's public getters in field order and assigns them through this
        /// instance's setters.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_4 timp017processingfbe_node_4)
        {
					FBE_NODE_4_FCY = timp017processingfbe_node_4.FBE_NODE_4_FCY;
					FBE_NODE_4_Q = timp017processingfbe_node_4.FBE_NODE_4_Q;
					FBE_NODE_4_DEPTH = timp017processingfbe_node_4.FBE_NODE_4_DEPTH;
					ID = timp017processingfbe_node_4.ID;
					RmrLabel = timp017processingfbe_node_4.RmrLabel;
        }

        /// <summary>
        /// Compares all five stored fields; the label is compared by string value. A null argument
        /// or an object of another type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP017ProcessingFBE_NODE_4 &&
							_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_FCY == ((CTIMP017ProcessingFBE_NODE_4) other)._TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_FCY &&
							_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_Q == ((CTIMP017ProcessingFBE_NODE_4) other)._TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_Q &&
							_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH == ((CTIMP017ProcessingFBE_NODE_4) other)._TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH &&
							_TIMP017ProcessingFBE_NODE_4.ID == ((CTIMP017ProcessingFBE_NODE_4) other)._TIMP017ProcessingFBE_NODE_4.ID &&
							_TIMP017ProcessingFBE_NODE_4.RmrLabel == ((CTIMP017ProcessingFBE_NODE_4) other)._TIMP017ProcessingFBE_NODE_4.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as one field passes, and
        /// later checks are skipped. The setters store only values that pass, so every instance
        /// built by the constructors returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFBE_NODE_4_FCY(_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_FCY ) ||
							IsValidFBE_NODE_4_Q(_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_Q ) ||
							IsValidFBE_NODE_4_DEPTH(_TIMP017ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH ) ||
							IsValidID(_TIMP017ProcessingFBE_NODE_4.ID ) ||
							IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_4.RmrLabel ));
				}

       /// <summary>
       /// Builds the prefix "24,{ID},"; for example, ID 7 gives "24,7,". It then hands the prefix
       /// to the overload, which appends the three parameter lines. A null configString acts as
       /// empty, because string concatenation treats null as "".
       /// </summary>
       public virtual void GetEPAConfigString(ref string configString)
       {
            string configBeginning = string.Format("{0},{1},", (UInt16)24, ID );            
            GetEPAConfigString(configBeginning, ref configString);
       }

       public virtual void GetEPAConfigString(string configBeginning, ref string configString)
       {
            // Appends rather than replaces. With defaults and ID 0 the first line is
            // "24,0,24,1,1000.000\r\n". Numbers follow the invariant culture, and only parameters
            // 1..3 are written.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)24, (UInt16)1, FBE_NODE_4_FCY);
            // With the defaults and ID 0, the remaining two lines are "24,0,24,2,10" and
            // "24,0,24,3,-3", each followed by CR LF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)24, (UInt16)2, FBE_NODE_4_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)24, (UInt16)3, FBE_NODE_4_DEPTH);
       }

       /// <summary>
       /// Replaces configString rather than appending to it, and adds no line ending. With ID 0 the
       /// result is "24,0".
       /// </summary>
       public virtual void GetEPAGroupConfigString(ref string configString)
       {
            configString = string.Format("{0},{1}", (UInt16)24, ID);
       }   
	
	     /// <summary>
	     /// Sets macrostring only when subBlockNumber is 24 and parameterNumber is 1..3. In every
	     /// other case the caller's string is left unchanged. The output is just the prefix, a
	     /// comma and the current value. For example, prefix "M" with parameter 2 and Q 5 gives
	     /// "M,5".
	     /// </summary>
	     public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );           
            switch (subBlockNumber)
            {
                case (UInt16)24:
                {                    
                    switch (parameterNumber)
                    {
							case 1:
							{																
								// Formats with the invariant culture so the decimal separator is a
								// period, giving for example "M,1000.000".
								macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_4_FCY);																			
								break;
							}
							case 2:
							{																
								macrostring = string.Format("{0},{1}", prefix, FBE_NODE_4_Q);																			
								break;
							}
							case 3:
							{																
								macrostring = string.Format("{0},{1}", prefix, FBE_NODE_4_DEPTH);																			
								break;
							}							
                        default:
                        {                        	                         		
                        	break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Adds 10 + 3 + 4 + 0 = 17 and returns the text "17". The label is not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadlength = 
			FBE_NODE_4_FCY_MaxParameterSize +
			FBE_NODE_4_Q_MaxParameterSize +
			FBE_NODE_4_DEPTH_MaxParameterSize +
			ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadlength);
        }

        /// <summary>
        /// Appends FCY, Q and DEPTH in that order. Each call gets the field's maximum width and the
        /// length of its ToString text, which uses the current culture. The defaults give lengths 8
        /// ("1000.000"), 2 ("10") and 2 ("-3").
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
	        payload += C1Packet.ConvertNumberToString(FBE_NODE_4_FCY, FBE_NODE_4_FCY_MaxParameterSize, FBE_NODE_4_FCY.ToString().Length );
	        payload += C1Packet.ConvertNumberToString((Decimal) FBE_NODE_4_Q, FBE_NODE_4_Q_MaxParameterSize, FBE_NODE_4_Q.ToString().Length );
	        payload += C1Packet.ConvertNumberToString((Decimal) FBE_NODE_4_DEPTH, FBE_NODE_4_DEPTH_MaxParameterSize, FBE_NODE_4_DEPTH.ToString().Length );
        }

        /// <summary>
        /// Reads from index 0. The one index variable is passed by ref to all three reads, in the
        /// same order and widths GetEPACommandPayload uses. Convert.ToByte and Convert.ToInt16
        /// round a decimal to the nearest integer and throw OverflowException outside the type's
        /// range, before any clamp runs; for example, 300 for Q throws. Values that convert are
        /// then clamped or ignored by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int parsePayloadIndex = 0;

	        FBE_NODE_4_FCY = C1Packet.ConvertStringToNumber(payload, ref parsePayloadIndex, FBE_NODE_4_FCY_MaxParameterSize);
	        FBE_NODE_4_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parsePayloadIndex, FBE_NODE_4_Q_MaxParameterSize));
	        FBE_NODE_4_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref parsePayloadIndex, FBE_NODE_4_DEPTH_MaxParameterSize));
        }

        #endregion

        #region Private Methods

					/// <summary>
					/// Scales by 1000 to whole numbers; Convert.ToInt64 rounds. The range is then
					/// 20000..20000000. (Decimal)0.01F becomes 0.01, so the step is 10 thousandths.
					/// For example, 1234.56 gives 1234560 % 10 = 0 and is valid, while 1234.567
					/// gives 7 and is invalid. 19.995 gives 19995, which is below the range.
					/// Exactly 20000 skips the step test.
					/// </summary>
					protected bool IsValidFBE_NODE_4_FCY(decimal fbe_node_4_fcy)
					{
						 bool isValid = true;
						 
						 if(Convert.ToInt64(fbe_node_4_fcy * 1000) < Convert.ToInt64(((Decimal)20.0F * 1000)) ||
							Convert.ToInt64(fbe_node_4_fcy * 1000) > Convert.ToInt64(((Decimal)20000.0F * 1000)))
						 {
						 	isValid = false;
						 }
						 else if (Convert.ToInt64(fbe_node_4_fcy * 1000) % Convert.ToInt64((Decimal)0.01F * 1000) != 0 && 
                     fbe_node_4_fcy != (Decimal)20000.0F) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					/// <summary>
					/// Within 5..10, (q − 5) % 5 is zero only at 5 and 10, so these are the only
					/// two valid values.
					/// </summary>
					protected bool IsValidFBE_NODE_4_Q(byte fbe_node_4_q)
					{
						 bool isValid = true;
						 
						 if(fbe_node_4_q < (byte)5 ||
							fbe_node_4_q > (byte)10)
						 {
						 	isValid = false;
						 }
						 else if ((fbe_node_4_q - (byte)5) % 5 != 0 && 
                     fbe_node_4_q != (byte)10) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					/// <summary>
					/// Counts in steps of 3 up from -12. For example, -9 gives 3 % 3 = 0 and is
					/// valid, while -4 gives 8 % 3 = 2 and is invalid.
					/// </summary>
					protected bool IsValidFBE_NODE_4_DEPTH(short fbe_node_4_depth)
					{
						 bool isValid = true;
						 
						 if(fbe_node_4_depth < (short)(-12) ||
							fbe_node_4_depth > (short)(-3))
						 {
						 	isValid = false;
						 }
						 else if ((fbe_node_4_depth - (short)(-12)) % 3 != 0 && 
                     fbe_node_4_depth != (short)(-3)) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					/// <summary>
					/// A uint is never below 0, and any value % 1 is 0, so only values above
					/// 4294967040 are rejected.
					/// </summary>
					protected bool IsValidID(uint id)
					{
						 bool isValid = true;
						 
						 if(id < (uint)(0) ||
							id > (uint)(4294967040))
						 {
						 	isValid = false;
						 }
						 else if ((id - (uint)(0)) % 1 != 0 && 
                     id != (uint)(4294967040)) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					/// <summary>
					/// Rejects null and any label longer than 255 characters. Any other string,
					/// including "", is valid.
					/// </summary>
					protected bool IsValidRmrLabel(string rmrlabel)
					{
						 bool isValid = true;
						 
						 if(rmrlabel == null ||
							rmrlabel.Length < 0 ||
							rmrlabel.Length > 255 )
						 {
						 	isValid = false;
						 }
						 return isValid;
					}

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;       

        /// <summary>
        /// Fires only when there is at least one subscriber and _SendNotification is true. The
        /// argument carries the property's name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }

    /// <summary>
    /// Works the same way as the node 4 class, but writes under 25 and uses property IDs 238–240.
    /// Each class has its own struct, so instances of the two classes share no state.
    /// </summary>
    public class CTIMP017ProcessingFBE_NODE_5 : INotifyPropertyChanged
    {
        #region Private Members

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_5
        {				
				public Decimal FBE_NODE_5_FCY;
				public Byte FBE_NODE_5_Q;
				public Int16 FBE_NODE_5_DEPTH;
				public UInt32 ID;
				public String RmrLabel;
        };

        private STIMP017ProcessingFBE_NODE_5 _TIMP017ProcessingFBE_NODE_5;
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP017ProcessingFBE_NODE_5()
        {
            // Gives the label a non-null value before the virtual SetDefaultValues runs, as in the
            // node 4 class.
            _TIMP017ProcessingFBE_NODE_5.RmrLabel = string.Empty;            
            SetDefaultValues();
        }

        public CTIMP017ProcessingFBE_NODE_5(CTIMP017ProcessingFBE_NODE_5 timp017processingfbe_node_5)
            : this()
        {
            SetValues(timp017processingfbe_node_5);
        }

        ~CTIMP017ProcessingFBE_NODE_5()
        {
            
        }

        #endregion

        #region Public Properties

				public Decimal FBE_NODE_5_FCY
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_FCY;
						}
						// Same handling as in the node 4 class: clamps to 20..20000, then drops
						// any value that is not a multiple of 0.01. For example, 0.5 is stored as
						// 20.
						set
						{
							Decimal minValue = 20.000M;					
							if(value < minValue)
							{
								value = minValue;
							}
							Decimal maxValue = 20000.000M;					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidFBE_NODE_5_FCY(value ))
							{
								_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_FCY = value;
								OnPropertyChanged("FBE_NODE_5_FCY");
							}
						}
				}

				public Byte FBE_NODE_5_Q
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_Q;
						}
						// Clamps to 5..10, then keeps only 5 or 10. A value of 8 is ignored.
						set
						{
							byte minValue = (byte)5;					
							if(value < minValue)
							{
								value = minValue;
							}
							byte maxValue = (byte)10;					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidFBE_NODE_5_Q(value ))
							{
								_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_Q = value;
								OnPropertyChanged("FBE_NODE_5_Q");
							}
						}
				}

				public Int16 FBE_NODE_5_DEPTH
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH;
						}
						// Clamps to -12..-3, then keeps only -12, -9, -6 or -3.
						set
						{
							short minValue = (short)(-12);					
							if(value < minValue)
							{
								value = minValue;
							}
							short maxValue = (short)(-3);					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidFBE_NODE_5_DEPTH(value ))
							{
								_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH = value;
								OnPropertyChanged("FBE_NODE_5_DEPTH");
							}
						}
				}

				public UInt32 ID
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_5.ID;
						}
						// Only the upper bound, 4294967040, has any effect.
						set
						{
							uint minValue = (uint)(0);					
							if(value < minValue)
							{
								value = minValue;
							}
							uint maxValue = (uint)(4294967040);					
							if(value > maxValue)
							{
								value = maxValue;
							}
							if (IsValidID(value ))
							{
								_TIMP017ProcessingFBE_NODE_5.ID = value;
								OnPropertyChanged("ID");
							}
						}
				}

				public String RmrLabel
				{
						get
						{
							return _TIMP017ProcessingFBE_NODE_5.RmrLabel;
						}
						set
						{
							// Null, or text longer than 255 characters, is silently ignored.
							if (IsValidRmrLabel(value ))
							{
								_TIMP017ProcessingFBE_NODE_5.RmrLabel = value;
								OnPropertyChanged("RmrLabel");
							}
						}
				}

        #endregion

        #region Public Getters

			public static UInt32 FBE_NODE_5_FCY_ParameterNumber
			{
				get
				{
					return 1;
				}
			}

			public static UInt32 FBE_NODE_5_FCY_MaxParameterSize
			{
				get
				{
					return 10;
				}
			}

			/// <summary>
			/// This PropertyID and those of Q and DEPTH (238–240) are the only ones that differ
			/// from the node 4 class.
			/// </summary>
			public static UInt32 FBE_NODE_5_FCY_PropertyID
			{
				get
				{
					return 238;
				}
			}

			public static UInt32 FBE_NODE_5_Q_ParameterNumber
			{
				get
				{
					return 2;
				}
			}

			public static UInt32 FBE_NODE_5_Q_MaxParameterSize
			{
				get
				{
					return 3;
				}
			}

			public static UInt32 FBE_NODE_5_Q_PropertyID
			{
				get
				{
					return 239;
				}
			}

			public static UInt32 FBE_NODE_5_DEPTH_ParameterNumber
			{
				get
				{
					return 3;
				}
			}

			public static UInt32 FBE_NODE_5_DEPTH_MaxParameterSize
			{
				get
				{
					return 4;
				}
			}

			public static UInt32 FBE_NODE_5_DEPTH_PropertyID
			{
				get
				{
					return 240;
				}
			}

			public static UInt32 ID_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 ID_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 ID_PropertyID
			{
				get
				{
					return 1041;
				}
			}

			public static UInt32 RmrLabel_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 RmrLabel_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			public static UInt32 RmrLabel_PropertyID
			{
				get
				{
					return 65538;
				}
			}

        #endregion

        #region Public Methods

        /// <summary>
        /// The same defaults as in the node 4 class, all applied through the setters, so they raise
        /// events.
        /// </summary>
        public virtual void SetDefaultValues()
			{
				FBE_NODE_5_FCY = 1000.000M;
				FBE_NODE_5_Q = (byte)10;
				FBE_NODE_5_DEPTH = (short)-3;
				ID = (uint)0;
				RmrLabel = "";
			}

        public void SetValues(CTIMP017ProcessingFBE_NODE_5 timp017processingfbe_node_5)
        {
					FBE_NODE_5_FCY = timp017processingfbe_node_5.FBE_NODE_5_FCY;
					FBE_NODE_5_Q = timp017processingfbe_node_5.FBE_NODE_5_Q;
					FBE_NODE_5_DEPTH = timp017processingfbe_node_5.FBE_NODE_5_DEPTH;
					ID = timp017processingfbe_node_5.ID;
					RmrLabel = timp017processingfbe_node_5.RmrLabel;
        }

        public override bool Equals(Object other)
        {
            // Equality covers all five stored fields; a null argument or another type gives false.
            return (other is CTIMP017ProcessingFBE_NODE_5 &&
							_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_FCY == ((CTIMP017ProcessingFBE_NODE_5) other)._TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_FCY &&
							_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_Q == ((CTIMP017ProcessingFBE_NODE_5) other)._TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_Q &&
							_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH == ((CTIMP017ProcessingFBE_NODE_5) other)._TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH &&
							_TIMP017ProcessingFBE_NODE_5.ID == ((CTIMP017ProcessingFBE_NODE_5) other)._TIMP017ProcessingFBE_NODE_5.ID &&
							_TIMP017ProcessingFBE_NODE_5.RmrLabel == ((CTIMP017ProcessingFBE_NODE_5) other)._TIMP017ProcessingFBE_NODE_5.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // True as soon as one check passes; later checks are skipped.
            return (IsValidFBE_NODE_5_FCY(_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_FCY ) ||
							IsValidFBE_NODE_5_Q(_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_Q ) ||
							IsValidFBE_NODE_5_DEPTH(_TIMP017ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH ) ||
							IsValidID(_TIMP017ProcessingFBE_NODE_5.ID ) ||
							IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_5.RmrLabel ));
				}

       public virtual void GetEPAConfigString(ref string configString)
       {
            // The prefix starts with 25; for example, ID 0 gives "25,0,".
            string configBeginning = string.Format("{0},{1},", (UInt16)25, ID );            
            GetEPAConfigString(configBeginning, ref configString);
       }

       public virtual void GetEPAConfigString(string configBeginning, ref string configString)
       {
            // Appends with the invariant culture, e.g. "25,0,25,1,1000.000\r\n" for defaults.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)1, FBE_NODE_5_FCY);
            // With the defaults, the Q and DEPTH lines read "25,0,25,2,10" and "25,0,25,3,-3".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)2, FBE_NODE_5_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)3, FBE_NODE_5_DEPTH);
       }

       public virtual void GetEPAGroupConfigString(ref string configString)
       {
            // Overwrites the caller's string; for example, ID 3 gives "25,3".
            configString = string.Format("{0},{1}", (UInt16)25, ID);
       }   
	
	     /// <summary>
	     /// Sets a value only when subBlockNumber is 25 and parameterNumber is 1..3. Otherwise
	     /// macrostring is not touched.
	     /// </summary>
	     public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );           
            switch (subBlockNumber)
            {
                case (UInt16)25:
                {                    
                    switch (parameterNumber)
                    {
							case 1:
							{																
								macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_5_FCY);																			
								break;
							}
							case 2:
							{																
								macrostring = string.Format("{0},{1}", prefix, FBE_NODE_5_Q);																			
								break;
							}
							case 3:
							{																
								macrostring = string.Format("{0},{1}", prefix, FBE_NODE_5_DEPTH);																			
								break;
							}							
                        default:
                        {                        	                         		
                        	break;
                        }
                    }
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is the same 17 as in the node 4 class, because the widths match.
            UInt32 payloadlength = 
			FBE_NODE_5_FCY_MaxParameterSize +
			FBE_NODE_5_Q_MaxParameterSize +
			FBE_NODE_5_DEPTH_MaxParameterSize +
			ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadlength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
	        // Uses the same order and widths as SetEPACommandPayload below; both must change
	        // together.
	        payload += C1Packet.ConvertNumberToString(FBE_NODE_5_FCY, FBE_NODE_5_FCY_MaxParameterSize, FBE_NODE_5_FCY.ToString().Length );
	        payload += C1Packet.ConvertNumberToString((Decimal) FBE_NODE_5_Q, FBE_NODE_5_Q_MaxParameterSize, FBE_NODE_5_Q.ToString().Length );
	        payload += C1Packet.ConvertNumberToString((Decimal) FBE_NODE_5_DEPTH, FBE_NODE_5_DEPTH_MaxParameterSize, FBE_NODE_5_DEPTH.ToString().Length );
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads sequentially with one shared index. Results outside the range of byte or short
            // throw OverflowException during conversion.
            int parsePayloadIndex = 0;

	        FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref parsePayloadIndex, FBE_NODE_5_FCY_MaxParameterSize);
	        FBE_NODE_5_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parsePayloadIndex, FBE_NODE_5_Q_MaxParameterSize));
	        FBE_NODE_5_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref parsePayloadIndex, FBE_NODE_5_DEPTH_MaxParameterSize));
        }

        #endregion

        #region Private Methods

					protected bool IsValidFBE_NODE_5_FCY(decimal fbe_node_5_fcy)
					{
						 bool isValid = true;
						 
						 // Uses the same ×1000 scaling and 0.01 step as the node 4 check; 20000
						 // itself skips the step test.
						 if(Convert.ToInt64(fbe_node_5_fcy * 1000) < Convert.ToInt64(((Decimal)20.0F * 1000)) ||
							Convert.ToInt64(fbe_node_5_fcy * 1000) > Convert.ToInt64(((Decimal)20000.0F * 1000)))
						 {
						 	isValid = false;
						 }
						 else if (Convert.ToInt64(fbe_node_5_fcy * 1000) % Convert.ToInt64((Decimal)0.01F * 1000) != 0 && 
                     fbe_node_5_fcy != (Decimal)20000.0F) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					protected bool IsValidFBE_NODE_5_Q(byte fbe_node_5_q)
					{
						 bool isValid = true;
						 
						 // Only 5 and 10 are valid.
						 if(fbe_node_5_q < (byte)5 ||
							fbe_node_5_q > (byte)10)
						 {
						 	isValid = false;
						 }
						 else if ((fbe_node_5_q - (byte)5) % 5 != 0 && 
                     fbe_node_5_q != (byte)10) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					protected bool IsValidFBE_NODE_5_DEPTH(short fbe_node_5_depth)
					{
						 bool isValid = true;
						 
						 // Only -12, -9, -6 and -3 are valid.
						 if(fbe_node_5_depth < (short)(-12) ||
							fbe_node_5_depth > (short)(-3))
						 {
						 	isValid = false;
						 }
						 else if ((fbe_node_5_depth - (short)(-12)) % 3 != 0 && 
                     fbe_node_5_depth != (short)(-3)) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					protected bool IsValidID(uint id)
					{
						 bool isValid = true;
						 
						 if(id < (uint)(0) ||
							id > (uint)(4294967040))
						 {
						 	isValid = false;
						 }
						 else if ((id - (uint)(0)) % 1 != 0 && 
                     id != (uint)(4294967040)) // increment check is only done if value is between Min and Max
						 {
						 	isValid = false;
						 }
						 
						 return isValid;
					}
					protected bool IsValidRmrLabel(string rmrlabel)
					{
						 bool isValid = true;
						 
						 // A null label, or one over 255 characters, is rejected.
						 if(rmrlabel == null ||
							rmrlabel.Length < 0 ||
							rmrlabel.Length > 255 )
						 {
						 	isValid = false;
						 }
						 return isValid;
					}

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;       

        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }

}
