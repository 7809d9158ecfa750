/*
 * Holds one filter sub-block record in a private packed struct: a type code, five text parameters,
 * an enable code, an ID and a label. Properties clamp or check each value and raise
 * PropertyChanged when a value is stored. Construction and copying both run through
 * SetDefaultValues and SetValues, which assign through those setters. The GetEPA methods render
 * parameters 1 to 7 as config lines tagged with sub-block 10, answer a single-parameter macro
 * request, and write a fixed-width payload whose slot widths come from the MaxParameterSize
 * constants. SetEPACommandPayload walks the same widths in the same order to read the fields back,
 * so writer and reader must change together.
 */
using System;
using RenneMex;


namespace BeltaRex
{
	#region class CTIMP017BeamformingMicFILTER_1
	/// <summary>
	/// This class provides a C# implementation of the Sub-block data structure
	/// with the same name.
	/// </summary>
	public class CTIMP017BeamformingMicFILTER_1 : System.ComponentModel.INotifyPropertyChanged
	{
		#region Data Members

		/// <summary>
		/// Sequential layout with one-byte packing. The text fields are plain strings here; their
		/// length limits are enforced by the validity helpers, not by the struct.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017BeamformingMicFILTER_1
		{
			public Byte FILTER_1_TYPE;
			public String FILTER_1_FCY;
			public String FILTER_1_GAIN;
			public String FILTER_1_SLOPE;
			public String FILTER_1_SFT;
			public String FILTER_1_BW;
			public Byte FILTER_1_ENABLE;
			public UInt32 ID;
			public String RmrLabel;
		};

		/// <summary>
		/// Single backing instance: getters read it, setters write it, and Equals compares its
		/// fields directly.
		/// </summary>
		STIMP017BeamformingMicFILTER_1 _TIMP017BeamformingMicFILTER_1 = new STIMP017BeamformingMicFILTER_1();
		/// <summary>
		/// OnPropertyChanged checks this flag before raising the event. Nothing in this class
		/// clears it.
		/// </summary>
		bool _SendNotification = true;
		#endregion Data Members

		#region Constructors
		public CTIMP017BeamformingMicFILTER_1()
		{
			// Gives each string field a non-null start before SetDefaultValues assigns the
			// defaults through the setters.
			_TIMP017BeamformingMicFILTER_1.FILTER_1_FCY = String.Empty;
			_TIMP017BeamformingMicFILTER_1.FILTER_1_GAIN = String.Empty;
			_TIMP017BeamformingMicFILTER_1.FILTER_1_SLOPE = String.Empty;
			_TIMP017BeamformingMicFILTER_1.FILTER_1_SFT = String.Empty;
			_TIMP017BeamformingMicFILTER_1.FILTER_1_BW = String.Empty;
			_TIMP017BeamformingMicFILTER_1.RmrLabel = String.Empty;

			SetDefaultValues();
		}

		public CTIMP017BeamformingMicFILTER_1(CTIMP017BeamformingMicFILTER_1 timp017beamformingmicfilter_1)
			: this()
		{
			// Runs after the parameterless constructor has applied the defaults, then copies every
			// field through its setter. A null source throws NullReferenceException in SetValues.
			SetValues(timp017beamformingmicfilter_1);
		}
		#endregion Constructors

		#region Destructors
		~CTIMP017BeamformingMicFILTER_1()
		{
		}
		#endregion Destructors

		#region Properties
		public Byte FILTER_1_TYPE
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE;
			}

			set
			{
				// Values above 11 are lowered to 11 before validation. For example, setting 20
				// stores 11 and raises a notification.
				Byte sentValue = value;
				if (sentValue> 11)
				{
					sentValue = 11;
				}
				if (sentValue < 0)
				{
					sentValue = 0;
				}
				if (IsValidFILTER_1_TYPE(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE = sentValue;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}


		public String FILTER_1_FCY
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_FCY;
			}

			set
			{
				// Text is stored only if it is non-null and at most 10 characters long. A longer
				// value is silently dropped and the old text kept, whereas the numeric setters
				// clamp instead of dropping.
				String sentValue = value;
				if (IsValidFILTER_1_FCY(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_FCY = sentValue;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}


		public String FILTER_1_GAIN
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_GAIN;
			}

			set
			{
				// The limit is 7 characters, which is also this field's slot width in the command
				// payload.
				String sentValue = value;
				if (IsValidFILTER_1_GAIN(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_GAIN = sentValue;
					OnPropertyChanged("FILTER_1_GAIN");
				}
			}
		}


		public String FILTER_1_SLOPE
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_SLOPE;
			}

			set
			{
				// Stored only if non-null and at most 7 characters, matching its 7-character
				// payload slot.
				String sentValue = value;
				if (IsValidFILTER_1_SLOPE(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_SLOPE = sentValue;
					OnPropertyChanged("FILTER_1_SLOPE");
				}
			}
		}


		public String FILTER_1_SFT
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_SFT;
			}

			set
			{
				// Stored only if non-null and at most 3 characters, matching its 3-character
				// payload slot.
				String sentValue = value;
				if (IsValidFILTER_1_SFT(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_SFT = sentValue;
					OnPropertyChanged("FILTER_1_SFT");
				}
			}
		}


		public String FILTER_1_BW
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_BW;
			}

			set
			{
				// Stored only if non-null and at most 7 characters, matching its 7-character
				// payload slot.
				String sentValue = value;
				if (IsValidFILTER_1_BW(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_BW = sentValue;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}


		public Byte FILTER_1_ENABLE
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE;
			}

			set
			{
				// Values above 2 are lowered to 2, so only 0, 1 or 2 is ever stored. For example,
				// setting 5 stores 2.
				Byte sentValue = value;
				if (sentValue> 2)
				{
					sentValue = 2;
				}
				if (sentValue < 0)
				{
					sentValue = 0;
				}
				if (IsValidFILTER_1_ENABLE(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE = sentValue;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}


		public UInt32 ID
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.ID;
			}

			set
			{
				// Caps at 4294967040, which is 255 below UInt32.MaxValue. Larger values are stored
				// as that ceiling.
				UInt32 sentValue = value;
				if (sentValue> 4294967040)
				{
					sentValue = 4294967040;
				}
				if (sentValue < 0)
				{
					sentValue = 0;
				}
				if (IsValidID(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.ID = sentValue;
					OnPropertyChanged("ID");
				}
			}
		}


		public String RmrLabel
		{
			get
			{
				return _TIMP017BeamformingMicFILTER_1.RmrLabel;
			}

			set
			{
				// Stored only if non-null and at most 255 characters. A rejected value leaves the
				// old label and raises no event.
				String sentValue = value;
				if (IsValidRmrLabel(sentValue))
				{
					_TIMP017BeamformingMicFILTER_1.RmrLabel = sentValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 7 set the order used by the config lines, the macro switch and
		/// the payload slots. Each MaxParameterSize gives that field's fixed width in the payload.
		/// </summary>
		public static UInt32 FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 FILTER_1_TYPE_PropertyID
		{
			get
			{
				return 30;
			}
		}
		public static UInt32 FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Ten characters for FCY. This width is shared by the length check, the PadRight in the
		/// writer and the Substring in the reader.
		/// </summary>
		public static UInt32 FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		public static UInt32 FILTER_1_FCY_PropertyID
		{
			get
			{
				return 31;
			}
		}
		public static UInt32 FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static UInt32 FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 32;
			}
		}
		public static UInt32 FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static UInt32 FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static UInt32 FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return 33;
			}
		}
		public static UInt32 FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static UInt32 FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 FILTER_1_SFT_PropertyID
		{
			get
			{
				return 34;
			}
		}
		public static UInt32 FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static UInt32 FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static UInt32 FILTER_1_BW_PropertyID
		{
			get
			{
				return 35;
			}
		}
		public static UInt32 FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Width 6 for the enable code. Both GetEPACommandPayload and SetEPACommandPayload use it,
		/// so changing it shifts the payload layout for both.
		/// </summary>
		public static UInt32 FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static UInt32 FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 36;
			}
		}
		/// <summary>
		/// ID and RmrLabel report parameter number and size 0, so they add nothing to the payload
		/// length and are not written into the payload.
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
		#endregion Properties

		#region Members
		public virtual void SetDefaultValues()
		{
			// Each default passes through its setter and raises its own notification. Text fields
			// reset to empty and numeric fields to 0.
			FILTER_1_TYPE = 0;
			FILTER_1_FCY = "";
			FILTER_1_GAIN = "";
			FILTER_1_SLOPE = "";
			FILTER_1_SFT = "";
			FILTER_1_BW = "";
			FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}

		public void SetValues(CTIMP017BeamformingMicFILTER_1 timp017beamformingmicfilter_1)
		{
			// Copies field by field through the setters. The source's values could only have been
			// stored through the same limits, so every value is accepted here.
			FILTER_1_TYPE = timp017beamformingmicfilter_1.FILTER_1_TYPE;
			FILTER_1_FCY = timp017beamformingmicfilter_1.FILTER_1_FCY;
			FILTER_1_GAIN = timp017beamformingmicfilter_1.FILTER_1_GAIN;
			FILTER_1_SLOPE = timp017beamformingmicfilter_1.FILTER_1_SLOPE;
			FILTER_1_SFT = timp017beamformingmicfilter_1.FILTER_1_SFT;
			FILTER_1_BW = timp017beamformingmicfilter_1.FILTER_1_BW;
			FILTER_1_ENABLE = timp017beamformingmicfilter_1.FILTER_1_ENABLE;
			ID = timp017beamformingmicfilter_1.ID;
			RmrLabel = timp017beamformingmicfilter_1.RmrLabel;
		}

		public override bool Equals(Object other)
		{
			// Compares all nine stored fields by value, with string equality for the text fields
			// and the label.
			return other is CTIMP017BeamformingMicFILTER_1 &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_FCY == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_FCY &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_GAIN == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_GAIN &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_SLOPE == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_SLOPE &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_SFT == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_SFT &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_BW &&
				_TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE &&
				_TIMP017BeamformingMicFILTER_1.ID == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.ID &&
				_TIMP017BeamformingMicFILTER_1.RmrLabel == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.RmrLabel ;
				
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
            // Runs the per-field checks on the stored values and returns true as soon as any one
            // of them passes.
            return IsValidFILTER_1_TYPE(_TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE) ||
                    IsValidFILTER_1_FCY(_TIMP017BeamformingMicFILTER_1.FILTER_1_FCY) ||
                    IsValidFILTER_1_GAIN(_TIMP017BeamformingMicFILTER_1.FILTER_1_GAIN) ||
                    IsValidFILTER_1_SLOPE(_TIMP017BeamformingMicFILTER_1.FILTER_1_SLOPE) ||
                    IsValidFILTER_1_SFT(_TIMP017BeamformingMicFILTER_1.FILTER_1_SFT) ||
                    IsValidFILTER_1_BW(_TIMP017BeamformingMicFILTER_1.FILTER_1_BW) ||
                    IsValidFILTER_1_ENABLE(_TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE) ||
                    IsValidID(_TIMP017BeamformingMicFILTER_1.ID) ||
                    IsValidRmrLabel(_TIMP017BeamformingMicFILTER_1.RmrLabel);
		}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "10,<ID>,". For ID 3 and a type code of 4, the first line appended
			// is "10,3,10,1,4\r\n".
			string configBeginning = string.Format("{0},{1},", (UInt16)10, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter in order 1 to 7. Text values are written as they
			// stand, so an empty FCY produces "10,3,10,2,\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)1, FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)2, FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)3, FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)4, FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)5, FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)6, FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)7, FILTER_1_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with just the sub-block number and ID, for example "10,3".
			configString = string.Format("{0},{1}",(UInt16)10, ID);
		}


		#region GetEPAMacro
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 10 with a parameter from 1 to 7 sets macrostring to
			// "<prefix>,<value>". Any other sub-block or parameter number returns with it
			// unchanged.
			if (subBlockNumber == 10)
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

		}
		#endregion GetEPAMacro

		#region GetEPAPayload
		//---------------------------------
		// Payload Length Field Calculation
		//---------------------------------
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 totalPayloadLength;
			// Sums the slot widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so the length text is
			// "43".
			totalPayloadLength  = FILTER_1_TYPE_MaxParameterSize;
			totalPayloadLength += FILTER_1_FCY_MaxParameterSize;
			totalPayloadLength += FILTER_1_GAIN_MaxParameterSize;
			totalPayloadLength += FILTER_1_SLOPE_MaxParameterSize;
			totalPayloadLength += FILTER_1_SFT_MaxParameterSize;
			totalPayloadLength += FILTER_1_BW_MaxParameterSize;
			totalPayloadLength += FILTER_1_ENABLE_MaxParameterSize;
			totalPayloadLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalPayloadLength);
		}


		//-------------------------------------------------------------------
		// Command Payload (fields excluding Frame Start up to the Payload CRC 
		//		field).
		// Payload 
		//     = SubblockNo + Paramno + ResponseCode + PayloadLength +
		//       Param1Value + ... + ParamxValue + ...
		//-------------------------------------------------------------------
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Numeric fields go through C1Packet.ConvertNumberToString with their slot width and
			// the digit count of the current value.
			payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			// Text fields are right-padded with NUL characters to their slot width. PadRight never
			// truncates, but the setters keep each value no longer than its slot, so every text
			// slot comes out exactly its width.
			payload += FILTER_1_FCY.PadRight((Int32)FILTER_1_FCY_MaxParameterSize, '\0');
			payload += FILTER_1_GAIN.PadRight((Int32)FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += FILTER_1_SLOPE.PadRight((Int32)FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_1_SFT.PadRight((Int32)FILTER_1_SFT_MaxParameterSize, '\0');
			payload += FILTER_1_BW.PadRight((Int32)FILTER_1_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
		}
		#endregion GetEPAPayload

		#region SetEPAPayload
		//--------------------------------------------------
		// Command Payload 
		//  ( excluding fields up to the Payload CRC field).
		// Payload 
		//     = SubblockNo + Paramno + ResponseCode + PayloadLength +
		//       Param1Value + ... + ParamxValue + ...
		//--------------------------------------------------
		public virtual void SetEPACommandPayload(String payload)
		{
			// Reading starts at offset 0 and must consume fields in the same order and widths the
			// writer produces.
			Int32 payloadIndex = 0;
         
			// payloadIndex is passed by ref, and the text fields below read from whatever offset
			// it holds after this call.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_TYPE_MaxParameterSize));
			// Cuts the 10-character slot and strips NUL padding from both ends. For example,
			// "1000" padded with six NULs reads back as "1000". Substring throws
			// ArgumentOutOfRangeException if the payload ends before the slot does.
			FILTER_1_FCY = payload.Substring(payloadIndex, (Int32)FILTER_1_FCY_MaxParameterSize).Trim('\0') ;
			// Substring does not move the offset, so it is advanced by hand after each text slot.
			payloadIndex += (Int32)FILTER_1_FCY_MaxParameterSize;
			FILTER_1_GAIN = payload.Substring(payloadIndex, (Int32)FILTER_1_GAIN_MaxParameterSize).Trim('\0') ;
			payloadIndex += (Int32)FILTER_1_GAIN_MaxParameterSize;
			FILTER_1_SLOPE = payload.Substring(payloadIndex, (Int32)FILTER_1_SLOPE_MaxParameterSize).Trim('\0') ;
			payloadIndex += (Int32)FILTER_1_SLOPE_MaxParameterSize;
			FILTER_1_SFT = payload.Substring(payloadIndex, (Int32)FILTER_1_SFT_MaxParameterSize).Trim('\0') ;
			payloadIndex += (Int32)FILTER_1_SFT_MaxParameterSize;
			FILTER_1_BW = payload.Substring(payloadIndex, (Int32)FILTER_1_BW_MaxParameterSize).Trim('\0') ;
			payloadIndex += (Int32)FILTER_1_BW_MaxParameterSize;
			// The enable code is read last, from the offset left after the five text slots.
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_ENABLE_MaxParameterSize));
		}
		#endregion SetEPAPayload
		#endregion Members


		#region Validity Check Helpers
		/// <summary>
		/// Accepts type codes from 0 to 11. The setter's clamp keeps values from the property
		/// inside that range.
		/// </summary>
		protected bool IsValidFILTER_1_TYPE(Byte filter_1_type)
		{
			bool rc = true;

			if (filter_1_type < 0)
			{
				rc = false;
			}
			else if (filter_1_type > 11)
			{
				rc = false;
			}

			else if (filter_1_type % 1!=0 && filter_1_type != 11)
			{
				rc = false;
			}

			return rc;
		}


		/// <summary>
		/// Rejects null and any text over 10 characters. An empty string passes.
		/// </summary>
		protected bool IsValidFILTER_1_FCY(String filter_1_fcy)
		{
			bool rc = true;

			if (filter_1_fcy == null || filter_1_fcy.Length < 0)
			{
				rc = false;
			}
			else if (filter_1_fcy.Length > 10)
			{
				rc = false;
			}

			return rc;
		}


		protected bool IsValidFILTER_1_GAIN(String filter_1_gain)
		{
			bool rc = true;

			if (filter_1_gain == null || filter_1_gain.Length < 0)
			{
				rc = false;
			}
			else if (filter_1_gain.Length > 7)
			{
				rc = false;
			}

			return rc;
		}


		protected bool IsValidFILTER_1_SLOPE(String filter_1_slope)
		{
			bool rc = true;

			if (filter_1_slope == null || filter_1_slope.Length < 0)
			{
				rc = false;
			}
			else if (filter_1_slope.Length > 7)
			{
				rc = false;
			}

			return rc;
		}


		protected bool IsValidFILTER_1_SFT(String filter_1_sft)
		{
			bool rc = true;

			if (filter_1_sft == null || filter_1_sft.Length < 0)
			{
				rc = false;
			}
			else if (filter_1_sft.Length > 3)
			{
				rc = false;
			}

			return rc;
		}


		protected bool IsValidFILTER_1_BW(String filter_1_bw)
		{
			bool rc = true;

			if (filter_1_bw == null || filter_1_bw.Length < 0)
			{
				rc = false;
			}
			else if (filter_1_bw.Length > 7)
			{
				rc = false;
			}

			return rc;
		}


		/// <summary>
		/// Accepts enable codes from 0 to 2, the range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_1_ENABLE(Byte filter_1_enable)
		{
			bool rc = true;

			if (filter_1_enable < 0)
			{
				rc = false;
			}
			else if (filter_1_enable > 2)
			{
				rc = false;
			}

			else if (filter_1_enable % 1!=0 && filter_1_enable != 2)
			{
				rc = false;
			}

			return rc;
		}


		/// <summary>
		/// Accepts IDs up to 4294967040, the same ceiling the ID setter uses.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool rc = true;

			if (id < 0)
			{
				rc = false;
			}
			else if (id > 4294967040)
			{
				rc = false;
			}

			else if (id % 1!=0 && id != 4294967040)
			{
				rc = false;
			}

			return rc;
		}


		/// <summary>
		/// Rejects null and labels longer than 255 characters. An empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool rc = true;

			if (rmrlabel == null || rmrlabel.Length < 0)
			{
				rc = false;
			}
			else if (rmrlabel.Length > 255)
			{
				rc = false;
			}

			return rc;
		}
		#endregion Validity Check Helpers


		#region ICPropertyChanged Interface
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			// Raises the event only when a handler is attached and the notification flag is set.
			// Each setter calls this with its property name after storing the value.
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion ICPropertyChanged Interface

	}
	#endregion class CTIMP017BeamformingMicFILTER_1
}
