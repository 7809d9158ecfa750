/*
 * Holds one receive-level setting (gain, mute, maximum and minimum gain, an ID and a label) and
 * moves it between typed properties, a binary packet payload and comma-separated text. Each write
 * goes through the property setters, including defaults, copies and payload loads. The setters
 * clamp to the static _Max/_Min bounds, check the increment grid through the IsValid helpers,
 * store into one private struct and raise PropertyChanged. GetPayloadData and SetPayloadData share
 * a fixed byte layout, and GetEPACommandPayload and SetEPACommandPayload share a fixed field order
 * and width, so each pair must change together. A shared flag lets SetPayloadData silence
 * per-property events and raise one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP014VoIPRxLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for all six values. The byte layout sent in packets is built by hand in
		/// GetPayloadData with its own offsets, not taken from this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014VoIPRxLEVEL
		{
			public Decimal LEVEL_GAIN;
			public Byte LEVEL_MUTE;
			public Decimal TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN;
			public Decimal TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN;
			public UInt32 ID;
			public String Label;
		};

		/// <summary>
		/// Single source of truth read by the getters, Equals and the serialisers; the setters are
		/// the only writers apart from the constructor's Label initialisation.
		/// </summary>
		private STIMP014VoIPRxLEVEL _TIMP014VoIPRxLEVEL;

		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets
		/// it back to true on both its success path and its exception path.
		/// </summary>
		private bool _SendNotification = true;

		public event PropertyChangedEventHandler PropertyChanged;

		public CTIMP014VoIPRxLEVEL()
		{
			// Label starts empty instead of the struct default null, so it is non-null even if an
			// override of the virtual SetDefaultValues does not assign it.
			_TIMP014VoIPRxLEVEL.Label = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs the defaults first; SetValues then copies through the setters, so each
		/// copied value is clamped and validated again. A null argument throws in SetValues.
		/// </summary>
		public CTIMP014VoIPRxLEVEL(CTIMP014VoIPRxLEVEL timp014voiprxlevel) : this()
		{
			SetValues(timp014voiprxlevel);
		}

		~CTIMP014VoIPRxLEVEL()
		{
		}

		public Decimal LEVEL_GAIN
		{
			get { return _TIMP014VoIPRxLEVEL.LEVEL_GAIN; }
			// Out-of-range input is clamped, not rejected: 30 becomes 20 and -70 becomes -65. A
			// value inside the range but off the 0.5 grid, such as 2.3, fails IsValidLEVEL_GAIN
			// and the old value is kept silently. The event fires even when the new value equals
			// the old one.
			set 
			{ 
				Decimal level_gain = value;
				if (level_gain > LEVEL_GAIN_Max)
				{
					level_gain = LEVEL_GAIN_Max;
				}
				if (level_gain < LEVEL_GAIN_Min)
				{
					level_gain = LEVEL_GAIN_Min;
				}
				if (IsValidLEVEL_GAIN(level_gain))
				{
					 _TIMP014VoIPRxLEVEL.LEVEL_GAIN = level_gain; 
					OnPropertyChanged("LEVEL_GAIN"); 
				}
			}
		}

		public Byte LEVEL_MUTE
		{
			get { return _TIMP014VoIPRxLEVEL.LEVEL_MUTE; }
			// Clamps to 0..2; with an increment of 1 every clamped value passes validation, so any
			// byte input is stored.
			set 
			{ 
				Byte level_mute = value;
				if (level_mute > LEVEL_MUTE_Max)
				{
					level_mute = LEVEL_MUTE_Max;
				}
				if (level_mute < LEVEL_MUTE_Min)
				{
					level_mute = LEVEL_MUTE_Min;
				}
				if (IsValidLEVEL_MUTE(level_mute))
				{
					 _TIMP014VoIPRxLEVEL.LEVEL_MUTE = level_mute; 
					OnPropertyChanged("LEVEL_MUTE"); 
				}
			}
		}

		public Decimal TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN; }
			// Same clamp-then-grid rule as LEVEL_GAIN, with its own bounds of -65 to 20 and a step
			// of 0.5.
			set 
			{ 
				Decimal timp014voiprxlevel_level_max_gain = value;
				if (timp014voiprxlevel_level_max_gain > TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Max)
				{
					timp014voiprxlevel_level_max_gain = TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Max;
				}
				if (timp014voiprxlevel_level_max_gain < TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Min)
				{
					timp014voiprxlevel_level_max_gain = TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Min;
				}
				if (IsValidTIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN(timp014voiprxlevel_level_max_gain))
				{
					 _TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN = timp014voiprxlevel_level_max_gain; 
					OnPropertyChanged("TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN"); 
				}
			}
		}

		public Decimal TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN; }
			set 
			{ 
				Decimal timp014voiprxlevel_level_min_gain = value;
				if (timp014voiprxlevel_level_min_gain > TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Max)
				{
					timp014voiprxlevel_level_min_gain = TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Max;
				}
				if (timp014voiprxlevel_level_min_gain < TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Min)
				{
					timp014voiprxlevel_level_min_gain = TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Min;
				}
				if (IsValidTIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN(timp014voiprxlevel_level_min_gain))
				{
					 _TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN = timp014voiprxlevel_level_min_gain; 
					OnPropertyChanged("TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN"); 
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP014VoIPRxLEVEL.ID; }
			// Inputs above ID_Max are stored as ID_Max; with an increment of 1 every clamped value
			// is accepted.
			set 
			{ 
				UInt32 id = value;
				if (id > ID_Max)
				{
					id = ID_Max;
				}
				if (id < ID_Min)
				{
					id = ID_Min;
				}
				if (IsValidID(id))
				{
					 _TIMP014VoIPRxLEVEL.ID = id; 
					OnPropertyChanged("ID"); 
				}
			}
		}

		public string Label
		{
			get { return _TIMP014VoIPRxLEVEL.Label; }
			// There is no clamping here: null or text longer than Label_Max characters is ignored
			// and the previous label stays.
			set 
			{ 
				string label = value;
				if (IsValidLabel(label))
				{
					 _TIMP014VoIPRxLEVEL.Label = label; 
					OnPropertyChanged("Label"); 
				}
			}
		}
		
		#region LEVEL_GAIN attributes
		/// <summary>
		/// The static attribute properties describe each field's bounds, default, step and
		/// text-protocol metadata; the setters, validators and EPA methods read them.
		/// </summary>
		public static Decimal LEVEL_GAIN_Max
		{
			get { return (Decimal)20.000; }
		}

		public static Decimal LEVEL_GAIN_Min
		{
			get { return (Decimal)(-65.000); }
		}

		public static Decimal LEVEL_GAIN_Default
		{
			get { return (Decimal)0.000; }
		}

		public static Decimal LEVEL_GAIN_Increment
		{
			get { return (Decimal)0.500; }
		}

		public static Byte LEVEL_GAIN_Precision
		{
			get { return 1; }
		}		

		public static bool LEVEL_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 LEVEL_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string LEVEL_GAIN_Description
		{
			get { return "GAIN"; }
		}
		
		/// <summary>
		/// Parameter number used as the third field of a config line and as the case label in
		/// GetEPAMacroString.
		/// </summary>
		public static UInt32 LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Fixed character width of this field in the EPA command payload; GetEPAPayloadLength sums
		/// these widths.
		/// </summary>
		public static UInt32 LEVEL_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 LEVEL_GAIN_PropertyID
		{
			get { return 54; }
		}
		#endregion

		#region LEVEL_MUTE attributes
		public static Byte LEVEL_MUTE_Max
		{
			get { return 2; }
		}

		public static Byte LEVEL_MUTE_Min
		{
			get { return 0; }
		}

		public static Byte LEVEL_MUTE_Default
		{
			get { return 0; }
		}

		public static Byte LEVEL_MUTE_Increment
		{
			get { return 1; }
		}

		public static Byte LEVEL_MUTE_Precision
		{
			get { return 1; }
		}		

		public static bool LEVEL_MUTE_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 LEVEL_MUTE_ArrayCount
		{
			get { return 0; }
		}

		public static string LEVEL_MUTE_Description
		{
			get { return "MUTE"; }
		}
		
		public static UInt32 LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 LEVEL_MUTE_PropertyID
		{
			get { return 2; }
		}
		#endregion

		#region TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN attributes
		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Max
		{
			get { return (Decimal)20.000; }
		}

		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Min
		{
			get { return (Decimal)(-65.000); }
		}

		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Default
		{
			// The default for the maximum is the top of the range and the default for the minimum
			// is the bottom, so a fresh object spans the full -65 to 20.
			get { return (Decimal)20.000; }
		}

		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get { return (Decimal)0.500; }
		}

		public static Byte TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get { return 1; }
		}		

		public static bool TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Description
		{
			get { return "MAX_GAIN"; }
		}
		
		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}

		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 156; }
		}
		#endregion

		#region TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN attributes
		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Max
		{
			get { return (Decimal)20.000; }
		}

		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Min
		{
			get { return (Decimal)(-65.000); }
		}

		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Default
		{
			get { return (Decimal)(-65.000); }
		}

		public static Decimal TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get { return (Decimal)0.500; }
		}

		public static Byte TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get { return 1; }
		}		

		public static bool TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Description
		{
			get { return "MIN_GAIN"; }
		}
		
		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}

		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 157; }
		}
		#endregion

		#region ID attributes
		/// <summary>
		/// Upper bound used to clamp ID in its setter.
		/// </summary>
		public static UInt32 ID_Max
		{
			get { return 4294967040; }
		}

		public static UInt32 ID_Min
		{
			get { return 0; }
		}

		public static UInt32 ID_Default
		{
			get { return 0; }
		}

		public static UInt32 ID_Increment
		{
			get { return 1; }
		}

		public static Byte ID_Precision
		{
			get { return 1; }
		}		

		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}

		public static string ID_Description
		{
			get { return ""; }
		}
		
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 1582; }
		}
		#endregion

		#region Label attributes
		/// <summary>
		/// Maximum label length in characters, checked by IsValidLabel; Label_Min and Label_Default
		/// are lengths, not text.
		/// </summary>
		public static UInt32 Label_Max
		{
			get { return 255; }
		}

		public static UInt32 Label_Min
		{
			get { return 0; }
		}

		public static UInt32 Label_Default
		{
			get { return 0; }
		}

		public static UInt32 Label_Increment
		{
			get { return 1; }
		}

		public static Byte Label_Precision
		{
			get { return 1; }
		}		

		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 Label_ArrayCount
		{
			get { return 0; }
		}

		public static string Label_Description
		{
			get { return ""; }
		}
		
		public static UInt32 Label_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 Label_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 Label_PropertyID
		{
			get { return 65538; }
		}
		#endregion
		
		/// <summary>
		/// The literals repeat the _Default properties, so a changed default must be updated in
		/// both places. Each assignment goes through its setter and raises its own event.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = (Decimal)0.000;
			LEVEL_MUTE = 0;
			TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN = (Decimal)20.000;
			TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN = (Decimal)(-65.000);
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Copies property by property through the setters, so the target raises six
		/// PropertyChanged events and re-checks every value.
		/// </summary>
		public void SetValues(CTIMP014VoIPRxLEVEL timp014voiprxlevel)
		{
			LEVEL_GAIN = timp014voiprxlevel.LEVEL_GAIN;
			LEVEL_MUTE = timp014voiprxlevel.LEVEL_MUTE;
			TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN = timp014voiprxlevel.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN;
			TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN = timp014voiprxlevel.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN;
			ID = timp014voiprxlevel.ID;
			Label = timp014voiprxlevel.Label;
		}

		/// <summary>
		/// Compares the stored fields directly. Decimal equality is numeric, so 20.0 equals 20.000.
		/// Label comparison is by string content.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP014VoIPRxLEVEL &&
			        _TIMP014VoIPRxLEVEL.LEVEL_GAIN == ((CTIMP014VoIPRxLEVEL)other)._TIMP014VoIPRxLEVEL.LEVEL_GAIN &&
			        _TIMP014VoIPRxLEVEL.LEVEL_MUTE == ((CTIMP014VoIPRxLEVEL)other)._TIMP014VoIPRxLEVEL.LEVEL_MUTE &&
			        _TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014VoIPRxLEVEL)other)._TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN &&
			        _TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014VoIPRxLEVEL)other)._TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN &&
			        _TIMP014VoIPRxLEVEL.ID == ((CTIMP014VoIPRxLEVEL)other)._TIMP014VoIPRxLEVEL.ID &&
			        _TIMP014VoIPRxLEVEL.Label == ((CTIMP014VoIPRxLEVEL)other)._TIMP014VoIPRxLEVEL.Label);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidLEVEL_GAIN(_TIMP014VoIPRxLEVEL.LEVEL_GAIN) ||
			        IsValidLEVEL_MUTE(_TIMP014VoIPRxLEVEL.LEVEL_MUTE) ||
			        IsValidTIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN(_TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN) ||
			        IsValidTIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN(_TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN) ||
			        IsValidID(_TIMP014VoIPRxLEVEL.ID) ||
			        IsValidLabel(_TIMP014VoIPRxLEVEL.Label));
		}
		
		/// <summary>
		/// Builds the binary form with fixed offsets: gain at 0, mute at 16, max gain at 17, min
		/// gain at 33, ID at 49 and the nested label payload at 53. On any exception it returns
		/// false, and the payload may be partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			
			// Payload type 570 is the same type SetPayloadData requires before it will read.
			C1Packet.InitPayload(out payload, 570, 2);
			
			try
			{
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP014VoIPRxLEVEL.Label, 0);
				
				UInt32 index = 0;
			    // 16 + 1 + 16 + 16 + 4 = 53 fixed bytes, plus the label payload's length.
			    UInt32 length = 16 + 1 + 16 + 16 + 4 + payloadLabel.Header.PayloadLength;
				payload.Payload = new Byte[length];
				// Each gain is narrowed to a 4-byte Single in machine byte order but takes a
				// 16-byte slot; the remaining 12 bytes stay zero from the new array. Half-step
				// gains such as -3.5 are exact as Single.
				BitConverter.GetBytes((Single)_TIMP014VoIPRxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index); index += 16;
				payload.Payload[index++] = _TIMP014VoIPRxLEVEL.LEVEL_MUTE;
				BitConverter.GetBytes((Single)_TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index); index += 16;
				BitConverter.GetBytes((Single)_TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index); index += 16;
                // The ID takes 4 bytes, so the label starts at offset 53.
                BitConverter.GetBytes(_TIMP014VoIPRxLEVEL.ID).CopyTo(payload.Payload, index); index += 4 + 0;
				// The label is written as its own serialized payload so SetPayloadData can read it
				// back with ByteArrayToPayload.
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index); index += payloadLabel.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);	
			}
			catch
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData. Any other payload type returns false with no
		/// change. Values pass through the setters, so a float off the 0.5 grid leaves that field
		/// unchanged without making the result false.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			
			if (payload.Header.PayloadType == 570)
			{
				try
				{
					// With notifications off, the individual setters stay silent and one combined
					// event is raised at the end instead.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					
					UInt32 index = 0;
					// ToSingle reads only the first 4 bytes of each 16-byte slot, matching how
					// GetPayloadData wrote them.
					LEVEL_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += 16;
					LEVEL_MUTE = payload.Payload[index++];
					TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += 16;
					TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += 16;
					// When isCopy is set, the current ID is kept, but the index still advances
					// past its 4 bytes so the label offset stays 53.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
					}
					index += 4 + 0;
					// ByteArrayToPayload advances index past the nested label payload; its bytes
					// are decoded as UTF-8.
					C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

					if (!sendNotifications)
					{
						// We want to send only one notification
						_SendNotification = true;
						OnPropertyChanged("TIMP014VoIPRxLEVEL");
					}
				}
				catch
				{
					// Restores notifications after a failure. Fields assigned before the exception
					// keep their new values, so the object can be left partly updated.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
			
			return result;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "1,{ID},", so with ID 7 it is "1,7,".
			string configBeginning = String.Format("{0},{1},", 1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, then sub-block 1, the parameter number and the value. With
			// ID 7 and a gain of -3.5 the line is "1,7,1,1,-3.5\r\n". Decimals are formatted with
			// the invariant culture. Lines are appended, so the caller supplies the starting text.
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
			// Parameter numbers 1, 2, 5 and 6 match the _ParameterNumber properties and the cases
			// in GetEPAMacroString.
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "1,{ID}" rather than appending, unlike
			// GetEPAConfigString.
			configString = String.Format("{0},{1}", 1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string commandParam = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 1 with parameter numbers 1, 2, 5 or 6 sets macrostring, to
			// "prefix,value"; for example prefix "X" with a gain of -3.5 gives "X,-3.5". Any other
			// combination leaves macrostring unchanged.
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
					break;
				case 2:
					macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
					break;
				case 5:
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN);
					break;
				case 6:
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN);
					break;
				default:
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 7 + 3 + 6 + 6 + 0 = 22, which matches the widths written by
			// GetEPACommandPayload.
			UInt32 length = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Fields are appended in the order gain, mute, max gain, min gain, using widths 7, 3, 6
		/// and 6. SetEPACommandPayload reads them back in the same order, so the two methods
		/// must change together.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN, TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN, TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// startIndex is passed by ref and moved forward by each call, so the fields must be
			// read in the same order and widths (7, 3, 6, 6) that GetEPACommandPayload writes
			// them. ID and Label are not part of this payload.
			int startIndex = 0;
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws on a number outside 0..255, and the value is then clamped to
			// 0..2 by the setter.
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_MUTE_MaxParameterSize));
			TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}
		
		/// <summary>
		/// Scales by 1000 so range and step checks run on whole numbers. For example, -3.5 becomes
		/// -3500, and -3500 % 500 is 0, so it passes. 2.3 becomes 2300, which leaves a remainder of
		/// 300 and fails. The exact maximum is accepted even off the grid.
		/// </summary>
		protected bool IsValidLEVEL_GAIN(Decimal level_gain)
		{
			bool result = true;
			
			if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000) || Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000)))
			{
				result = false;
			}
			else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000) != 0) && level_gain != LEVEL_GAIN_Max)
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// With an increment of 1 the remainder is always 0, so only the 0..2 range decides the
		/// result.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(Byte level_mute)
		{
			bool result = true;
			
			if (level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max)
			{
				result = false;
			}
			else if ((level_mute % LEVEL_MUTE_Increment != 0) && level_mute != LEVEL_MUTE_Max)
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Same scaled check as IsValidLEVEL_GAIN, using the maximum-gain bounds and step.
		/// </summary>
		protected bool IsValidTIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN(Decimal timp014voiprxlevel_level_max_gain)
		{
			bool result = true;
			
			if ((Convert.ToInt64(timp014voiprxlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Min * 1000) || Convert.ToInt64(timp014voiprxlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Max * 1000)))
			{
				result = false;
			}
			else if ((Convert.ToInt64(timp014voiprxlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Increment * 1000) != 0) && timp014voiprxlevel_level_max_gain != TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN_Max)
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Same scaled check again; the off-grid exception compares against this field's _Max of
		/// 20, not its default.
		/// </summary>
		protected bool IsValidTIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN(Decimal timp014voiprxlevel_level_min_gain)
		{
			bool result = true;
			
			if ((Convert.ToInt64(timp014voiprxlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Min * 1000) || Convert.ToInt64(timp014voiprxlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Max * 1000)))
			{
				result = false;
			}
			else if ((Convert.ToInt64(timp014voiprxlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Increment * 1000) != 0) && timp014voiprxlevel_level_min_gain != TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN_Max)
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// With an increment of 1, any ID from 0 to ID_Max is accepted.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			
			if (id < ID_Min || id > ID_Max)
			{
				result = false;
			}
			else if ((id % ID_Increment != 0) && id != ID_Max)
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Length is counted in UTF-16 characters; an empty string is valid and null is not.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool result = true;
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Events are raised only when a handler is attached and _SendNotification is true;
		/// handlers run synchronously on the setter's thread.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
