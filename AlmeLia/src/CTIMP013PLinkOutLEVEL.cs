/*
 * Holds a set of level settings: gain, mute, maximum gain, minimum gain, an ID and a label. It
 * converts them to and from several binary and text forms. Every public setter first clamps the
 * value into its static Min/Max range, then checks it with the matching IsValid method, and only
 * then stores it in the private struct and raises PropertyChanged. GetPayloadData and
 * SetPayloadData write and read a payload of type 1545 with a fixed byte layout. The EPA methods
 * build comma-separated config and macro strings and fixed-width command payloads keyed by each
 * field's ParameterNumber and MaxParameterSize. SetPayloadData can mute the per-field
 * notifications through the shared _SendNotification flag and raise one combined event at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners see each accepted field change; a value
	/// rejected by its validator changes nothing and raises no event.
	/// </summary>
	public class CTIMP013PLinkOutLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Single backing store for all six fields; the properties read and write
		/// _TIMP013PLinkOutLEVEL in place, and Equals compares these stored fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013PLinkOutLEVEL
		{
			public decimal TIMP013PLinkOutLEVEL_LEVEL_GAIN;
			public byte TIMP013PLinkOutLEVEL_LEVEL_MUTE;
			public decimal TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN;
			public UInt32 ID;
			public string Label;
		} // STIMP013PLinkOutLEVEL
		private STIMP013PLinkOutLEVEL _TIMP013PLinkOutLEVEL = new STIMP013PLinkOutLEVEL();
		/// <summary>
		/// When false, OnPropertyChanged drops every event; only SetPayloadData clears it, and it
		/// sets it back to true on both its success and exception paths.
		/// </summary>
		private bool _SendNotification = true;

		////////////////////////////////// public parameter access functions //////////////////////////////////
		#region public parameter access functions
		public decimal TIMP013PLinkOutLEVEL_LEVEL_GAIN
		{
			get { return _TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_GAIN; }
			// Clamps before validating, so 30 becomes 20 and -80 becomes -65; the validator then
			// only rejects values off the 0.5 step, e.g. 1.25, which leaves the stored gain
			// unchanged and raises no event.
			set
			{
				decimal valueCheck = value;
				if (valueCheck > TIMP013PLinkOutLEVEL_LEVEL_GAIN_Max)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_GAIN_Max;
				}

				if (valueCheck < TIMP013PLinkOutLEVEL_LEVEL_GAIN_Min)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_GAIN_Min;
				}

				if (IsValidTIMP013PLinkOutLEVEL_LEVEL_GAIN(valueCheck))
				{
					_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_GAIN = valueCheck;
					OnPropertyChanged("TIMP013PLinkOutLEVEL_LEVEL_GAIN");
				}
			}
		}

		public byte TIMP013PLinkOutLEVEL_LEVEL_MUTE
		{
			get { return _TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MUTE; }
			set
			{
				// Clamped to 0..2, so 5 is stored as 2; with an increment of 1 every clamped byte
				// passes validation.
				byte valueCheck = value;
				if (valueCheck > TIMP013PLinkOutLEVEL_LEVEL_MUTE_Max)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_MUTE_Max;
				}

				if (valueCheck < TIMP013PLinkOutLEVEL_LEVEL_MUTE_Min)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_MUTE_Min;
				}

				if (IsValidTIMP013PLinkOutLEVEL_LEVEL_MUTE(valueCheck))
				{
					_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MUTE = valueCheck;
					OnPropertyChanged("TIMP013PLinkOutLEVEL_LEVEL_MUTE");
				}
			}
		}

		public decimal TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN; }
			set
			{
				// Same -65..20 clamp and 0.5 step as the gain setter.
				decimal valueCheck = value;
				if (valueCheck > TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Max)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Max;
				}

				if (valueCheck < TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Min)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Min;
				}

				if (IsValidTIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN(valueCheck))
				{
					_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN = valueCheck;
					OnPropertyChanged("TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN; }
			set
			{
				decimal valueCheck = value;
				if (valueCheck > TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Max)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Max;
				}

				if (valueCheck < TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Min)
				{
					valueCheck = TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Min;
				}

				if (IsValidTIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN(valueCheck))
				{
					_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN = valueCheck;
					OnPropertyChanged("TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP013PLinkOutLEVEL.ID; }
			set
			{
				// Values above ID_Max are clamped down to it; ID_Min is 0, so the lower clamp
				// never changes an unsigned value.
				UInt32 valueCheck = value;
				if (valueCheck > ID_Max)
				{
					valueCheck = ID_Max;
				}

				if (valueCheck < ID_Min)
				{
					valueCheck = ID_Min;
				}

				if (IsValidID(valueCheck))
				{
					_TIMP013PLinkOutLEVEL.ID = valueCheck;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get { return _TIMP013PLinkOutLEVEL.Label; }
			set
			{
				// Strings are not clamped: a null label or one longer than Label_Max (255)
				// characters is ignored and the previous label stays.
				string valueCheck = value;
				if (IsValidLabel(valueCheck))
				{
					_TIMP013PLinkOutLEVEL.Label = valueCheck;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Static metadata per field. Max and Min bound the setter clamping, Increment drives the
		/// step test in the validators, ParameterNumber tags the EPA config and macro strings, and
		/// MaxParameterSize sets the EPA command field widths and total length.
		/// </summary>
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_GAIN_Max
		{
		 	get { return 20.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_GAIN_Min
		{
		 	get { return -65.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_GAIN_Default
		{
			get { return 0.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_GAIN_Increment
		{
			get { return 0.500m; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_GAIN_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013PLinkOutLEVEL_LEVEL_GAIN_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_GAIN_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013PLinkOutLEVEL_LEVEL_GAIN_Description
		{
			get { return "GAIN"; }
		}
		/// <summary>
		/// Parameter numbers 1, 2, 5 and 6 are the ones GetEPAMacroString answers for subblock 1.
		/// </summary>
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}	
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 8; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 926; }
		}
		
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MUTE_Max
		{
		 	get { return 2; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MUTE_Min
		{
		 	get { return 0; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MUTE_Default
		{
			get { return 0; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MUTE_Increment
		{
			get { return 1; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MUTE_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013PLinkOutLEVEL_LEVEL_MUTE_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MUTE_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013PLinkOutLEVEL_LEVEL_MUTE_Description
		{
			get { return "MUTE"; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}	
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 8; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 927; }
		}
		
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Max
		{
		 	get { return 20.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Min
		{
		 	get { return -65.000m; }
		}
		/// <summary>
		/// Equals MAX_GAIN_Max; SetDefaultValues assigns the Max property, which gives the same 20.
		/// </summary>
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Default
		{
			get { return 20.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get { return 0.500m; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Description
		{
			get { return "MAX_GAIN"; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}	
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 928; }
		}
		
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Max
		{
		 	get { return 20.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Min
		{
		 	get { return -65.000m; }
		}
		/// <summary>
		/// Equals MIN_GAIN_Min; SetDefaultValues assigns the Min property, which gives the same
		/// -65.
		/// </summary>
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Default
		{
			get { return -65.000m; }
		}
		public static decimal TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get { return 0.500m; }
		}
		public static byte TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Description
		{
			get { return "MIN_GAIN"; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}	
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 929; }
		}
		
		/// <summary>
		/// Upper bound used by both the ID setter clamp and IsValidID.
		/// </summary>
		public static UInt32 ID_Max
		{
		 	get { return 4294967040u; }
		}
		public static UInt32 ID_Min
		{
		 	get { return 0u; }
		}
		public static UInt32 ID_Default
		{
			get { return 0u; }
		}
		public static UInt32 ID_Increment
		{
			get { return 1u; }
		}
		public static byte ID_Precision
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
		/// <summary>
		/// Zero, so ID adds nothing to the length GetEPAPayloadLength reports.
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return 1582; }
		}
		
		/// <summary>
		/// For Label, Max and Min bound the string length checked by IsValidLabel, not a numeric
		/// value.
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
		public static byte Label_Precision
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
		#endregion // public parameter access functions

		////////////////////////////////// Constructors //////////////////////////////////
		#region Constructors
		public CTIMP013PLinkOutLEVEL()
		{
			// initialize inner payload variant string to string.Empty
			_TIMP013PLinkOutLEVEL.Label = string.Empty;

			// Runs each default through its public setter, so values are clamped and validated; no
			// handler can be attached yet, so these events reach no one.
			SetDefaultValues();
		}
		/// <summary>
		/// Chains to the default constructor first, so fields start at their defaults and are then
		/// overwritten from the source; a null source throws when SetValues reads from it.
		/// </summary>
		public CTIMP013PLinkOutLEVEL(CTIMP013PLinkOutLEVEL timp013plinkoutlevel)
			: this()
		{
			SetValues(timp013plinkoutlevel);
		}
		~CTIMP013PLinkOutLEVEL()
		{
		}
		#endregion // Constructors

		////////////////////////////////// virtual methods //////////////////////////////////
		#region virtual methods
		virtual public void SetDefaultValues()
		{
			// Resulting state: gain 0, mute 0, max gain 20, min gain -65, ID 0, empty label.
			TIMP013PLinkOutLEVEL_LEVEL_GAIN = TIMP013PLinkOutLEVEL_LEVEL_GAIN_Default;
			TIMP013PLinkOutLEVEL_LEVEL_MUTE = TIMP013PLinkOutLEVEL_LEVEL_MUTE_Default;
			TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN = TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Max;
			TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN = TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Min;
			ID = ID_Default;
			Label = "";
		}

		/// <summary>
		/// Copies through the setters, so each field is re-checked and raises its own
		/// PropertyChanged; unlike SetPayloadData there is no way to mute them, and the ID is
		/// copied as well.
		/// </summary>
		public void SetValues(CTIMP013PLinkOutLEVEL timp013plinkoutlevel)
		{
			TIMP013PLinkOutLEVEL_LEVEL_GAIN = timp013plinkoutlevel.TIMP013PLinkOutLEVEL_LEVEL_GAIN;
			TIMP013PLinkOutLEVEL_LEVEL_MUTE = timp013plinkoutlevel.TIMP013PLinkOutLEVEL_LEVEL_MUTE;
			TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN = timp013plinkoutlevel.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN;
			TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN = timp013plinkoutlevel.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN;
			ID = timp013plinkoutlevel.ID;
			Label = timp013plinkoutlevel.Label;
		}

		/// <summary>
		/// True only for another instance of this class whose six stored fields all match; decimals
		/// compare by value, so 20.0 equals 20.000, and Label uses ordinal string equality.
		/// </summary>
		public override Boolean Equals(Object other)
		{
			return (((other is CTIMP013PLinkOutLEVEL)) &&
				(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_GAIN == ((CTIMP013PLinkOutLEVEL)other)._TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_GAIN) &&
				(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MUTE == ((CTIMP013PLinkOutLEVEL)other)._TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MUTE) &&
				(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN == ((CTIMP013PLinkOutLEVEL)other)._TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN) &&
				(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN == ((CTIMP013PLinkOutLEVEL)other)._TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN) &&
				(_TIMP013PLinkOutLEVEL.ID == ((CTIMP013PLinkOutLEVEL)other)._TIMP013PLinkOutLEVEL.ID) &&
				(_TIMP013PLinkOutLEVEL.Label == ((CTIMP013PLinkOutLEVEL)other)._TIMP013PLinkOutLEVEL.Label));
		}
		
		/// <summary>
		/// Returns the default object hash rather than one built from the fields Equals compares.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The checks are joined with ||, so this returns true as soon as any one stored field
		/// passes its own validator.
		/// </summary>
		virtual public Boolean IsValid()
		{
			return 
				IsValidTIMP013PLinkOutLEVEL_LEVEL_GAIN(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_GAIN) ||
				IsValidTIMP013PLinkOutLEVEL_LEVEL_MUTE(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MUTE) ||
				IsValidTIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN(_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN) ||
				IsValidID(_TIMP013PLinkOutLEVEL.ID) ||
				IsValidLabel(_TIMP013PLinkOutLEVEL.Label);
		}
		
		virtual public bool GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean bGetPayloadSuccess = true;

			// Starts a payload of type 1545, the same type SetPayloadData requires before it
			// parses anything.
			C1Packet.InitPayload(out payload, 1545, 2);
			try
			{
				// The label is packed as its own nested payload; its length must be known before
				// the outer array can be sized.
				C1Packet.SPayload _innerPayloadLabel = C1Packet.CreateStringPayload(_TIMP013PLinkOutLEVEL.Label, 0);
				// Calculate payload.Header.PayloadLength
				uint i = 0;

				// 53 = 16 (gain) + 1 (mute) + 16 (max gain) + 16 (min gain) + 4 (ID), the fixed
				// part before the nested label.
				uint payloadLengthBeforeVariableLengthFields = 53;
				uint payloadLengthOfVariableLengthFields = _innerPayloadLabel.Header.PayloadLength;
				payload.Payload = new byte[payloadLengthBeforeVariableLengthFields + payloadLengthOfVariableLengthFields];

				// Each gain goes in as a 4-byte float at the start of a 16-byte slot, leaving the
				// rest of the slot zero. The offsets are gain 0, mute 16, max gain 17, min gain
				// 33, ID 49 and label 53.
				BitConverter.GetBytes((float)_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, i); i += 16;
				payload.Payload[i++] = _TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MUTE;
				BitConverter.GetBytes((float)_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, i); i += 16;
				BitConverter.GetBytes((float)_TIMP013PLinkOutLEVEL.TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, i); i += 16;
				BitConverter.GetBytes(_TIMP013PLinkOutLEVEL.ID).CopyTo(payload.Payload, i); i += 4;
				C1Packet.PayloadToByteArray(_innerPayloadLabel).CopyTo(payload.Payload, i); i += _innerPayloadLabel.Header.PayloadLength;

				// Called only after every field is copied in, so it works on the finished array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception in the packing turns into a false return; payload keeps what
				// InitPayload and the steps before the failure gave it.
				bGetPayloadSuccess = false;
			}

			return bGetPayloadSuccess;		
		} // GetPayloadData	
		
		/// <summary>
		/// Reads the layout GetPayloadData writes, at the same offsets: gain 0, mute 16, max gain
		/// 17, min gain 33, ID 49, nested label 53. Every value goes through its setter, so it is
		/// clamped and validated like any other input.
		/// </summary>
		virtual public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			Boolean bSetPayloadSuccess = true;

			// Any other payload type is rejected without touching a field.
			if (payload.Header.PayloadType == 1545)
			{
				try
				{
					// With sendNotifications false the per-field events are muted, so listeners
					// get one combined event at the end instead of six.
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}

					UInt32 iByteOffset = 0;
					// Reads the 4 float bytes, then skips the whole 16-byte slot to mirror the
					// writer; a float like 1.5 becomes 1.5m and passes, while one off the 0.5 step
					// is ignored by the setter.
					TIMP013PLinkOutLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iByteOffset);
					iByteOffset += 16;
					TIMP013PLinkOutLEVEL_LEVEL_MUTE = payload.Payload[iByteOffset++];
					TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iByteOffset);
					iByteOffset += 16;
					TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iByteOffset);
					iByteOffset += 16;
					// With isCopy the ID bytes are skipped so this instance keeps its own ID; the
					// offset still advances by 4 either way.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)iByteOffset);
					}
					iByteOffset += 4;
					// The offset is passed by ref and starts at byte 53; the nested payload's
					// bytes are then decoded as UTF-8 into Label.
					C1Packet.SPayload _innerPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iByteOffset);
					Label = System.Text.Encoding.UTF8.GetString(_innerPayload.Payload);

					// Re-enables events before raising the single summary event, whose name is the
					// payload name rather than one property.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013PLinkOutLEVEL");
					}
				}
				catch
				{
					// Re-enables events even when a short array or bad nested payload makes a read
					// throw; fields set before the failure keep their new values.
					_SendNotification = true;
					bSetPayloadSuccess = false;
				}
			}
			else
			{
				bSetPayloadSuccess = false;
			}
			
			return bSetPayloadSuccess;
		} // SetPayloadData

		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;,", e.g. ID 7 gives "1,7,".
		/// </summary>
		virtual public void GetEPAConfigString(ref string configString)
		{
			string configBeginning = (String.Format("{0},{1},", 1, ID));
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per level field, but not ID or Label: prefix, block 1,
		/// ParameterNumber, value. With prefix "1,7," and gain -3.5 the first line is
		/// "1,7,1,1,-3.5". Decimals keep their scale, so a default gain prints as 0.000, and
		/// invariant culture keeps a dot as the separator.
		/// </summary>
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + "\r\n", configBeginning, 1, TIMP013PLinkOutLEVEL_LEVEL_GAIN_ParameterNumber, TIMP013PLinkOutLEVEL_LEVEL_GAIN));
			configString += (String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 1, TIMP013PLinkOutLEVEL_LEVEL_MUTE_ParameterNumber, TIMP013PLinkOutLEVEL_LEVEL_MUTE));
			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + "\r\n", configBeginning, 1, TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN));
			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + "\r\n", configBeginning, 1, TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN));
		}

		/// <summary>
		/// Replaces configString instead of appending to it, leaving just "1,&lt;ID&gt;".
		/// </summary>
		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 1, ID);
		}

		/// <summary>
		/// Answers only for subblock 1; parameter numbers 3, 4 and any unknown one leave
		/// macrostring unchanged. A match yields "prefix,value", e.g. prefix P with mute 1 gives
		/// "P,1".
		/// </summary>
		virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			String formatString = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
			if(subBlockNumber == 1)
			{
				switch(parameterNumber)
				{
					case 3:
						break;
					case 4:
						break;
					case 1:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP013PLinkOutLEVEL_LEVEL_GAIN);
						break;
					case 2:
						macrostring = String.Format("{0},{1}",prefix, TIMP013PLinkOutLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Sums the fixed field widths: 8 + 8 + 6 + 6 for the four level fields plus 0 for ID gives
		/// "28".
		/// </summary>
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 _totalLength = 0;
			_totalLength += TIMP013PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;			
			_totalLength += ID_MaxParameterSize;
			payloadLength = String.Format("{0}",_totalLength.ToString());
		}

		virtual public void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in the order gain, mute, max gain, min gain, each padded to its
			// MaxParameterSize. SetEPACommandPayload reads them in the same order and widths.
			payload += C1Packet.ConvertNumberToString(TIMP013PLinkOutLEVEL_LEVEL_GAIN, TIMP013PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013PLinkOutLEVEL_LEVEL_GAIN.ToString().Length);
			// The mute byte is widened to decimal so it goes through the same number formatter as
			// the gains.
			payload += C1Packet.ConvertNumberToString((decimal)TIMP013PLinkOutLEVEL_LEVEL_MUTE, TIMP013PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013PLinkOutLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN, TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			// The last argument is the length of the value's ToString text, e.g. 7 for the default
			// min gain -65.000.
			payload += C1Packet.ConvertNumberToString(TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN, TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}

		virtual public void SetEPACommandPayload(String payload)
		{
			int i = 0;
			// The same shared index i is advanced by each read. The field order here must match
			// GetEPACommandPayload.
			TIMP013PLinkOutLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP013PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte rounds the parsed decimal and throws OverflowException outside
			// 0..255; a value inside that range is then clamped to 0..2 by the setter.
			TIMP013PLinkOutLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP013PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}

		#region protected validation access methods
		//******************************************
		// LEVEL_GAIN
		//******************************************
		protected Boolean IsValidTIMP013PLinkOutLEVEL_LEVEL_GAIN(decimal timp013plinkoutlevel_level_gain)
		{
			// TRUE if value of timp013plinkoutlevel_level_gain is in range and follows the increment
			Boolean valid = true;

			// Scales by 1000 so the range and step tests run on integers; Convert.ToInt64 rounds,
			// so digits below 0.001 are lost, e.g. -3.5 becomes -3500 and passes.
			if ((Convert.ToInt64(timp013plinkoutlevel_level_gain * (decimal)1e3) < Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_GAIN_Min * (decimal)1e3)) ||
				(Convert.ToInt64(timp013plinkoutlevel_level_gain * (decimal)1e3) > Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_GAIN_Max * (decimal)1e3)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp013plinkoutlevel_level_gain * (decimal)1e3) % Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_GAIN_Increment * (decimal)1e3) != 0) &&
				(timp013plinkoutlevel_level_gain != TIMP013PLinkOutLEVEL_LEVEL_GAIN_Max))
			{
				// Off-step values fail, e.g. 0.3 gives 300 % 500 = 300; the Max value 20 is exempt
				// from the step test.
				valid = false;
			}

			return valid;
		}
		//******************************************
		// LEVEL_MUTE
		//******************************************
		protected Boolean IsValidTIMP013PLinkOutLEVEL_LEVEL_MUTE(byte timp013plinkoutlevel_level_mute)
		{
			// TRUE if value of timp013plinkoutlevel_level_mute is in range and follows the increment
			Boolean valid = true;

			// With an increment of 1 the step test never fails, so every value in 0..2 is valid.
			if ((timp013plinkoutlevel_level_mute < (byte)TIMP013PLinkOutLEVEL_LEVEL_MUTE_Min) ||
				(timp013plinkoutlevel_level_mute > (byte)TIMP013PLinkOutLEVEL_LEVEL_MUTE_Max))
			{
				valid = false;
			}
			else if ((timp013plinkoutlevel_level_mute % (byte)TIMP013PLinkOutLEVEL_LEVEL_MUTE_Increment != 0) &&
				(timp013plinkoutlevel_level_mute != (byte)TIMP013PLinkOutLEVEL_LEVEL_MUTE_Max))
			{
				valid = false;
			}

			return valid;
		}
		//******************************************
		// LEVEL_MAX_GAIN
		//******************************************
		protected Boolean IsValidTIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN(decimal timp013plinkoutlevel_level_max_gain)
		{
			// TRUE if value of timp013plinkoutlevel_level_max_gain is in range and follows the increment
			Boolean valid = true;

			// Same integer-scaled check as gain, over -65..20 with a 0.5 step; e.g. 19.5 gives
			// 19500, a multiple of 500.
			if ((Convert.ToInt64(timp013plinkoutlevel_level_max_gain * (decimal)1e3) < Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Min * (decimal)1e3)) ||
				(Convert.ToInt64(timp013plinkoutlevel_level_max_gain * (decimal)1e3) > Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Max * (decimal)1e3)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp013plinkoutlevel_level_max_gain * (decimal)1e3) % Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment * (decimal)1e3) != 0) &&
				(timp013plinkoutlevel_level_max_gain != TIMP013PLinkOutLEVEL_LEVEL_MAX_GAIN_Max))
			{
				valid = false;
			}

			return valid;
		}
		//******************************************
		// LEVEL_MIN_GAIN
		//******************************************
		protected Boolean IsValidTIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN(decimal timp013plinkoutlevel_level_min_gain)
		{
			// TRUE if value of timp013plinkoutlevel_level_min_gain is in range and follows the increment
			Boolean valid = true;

			// Same check again; the step exemption applies to MIN_GAIN_Max (20), not to
			// MIN_GAIN_Min.
			if ((Convert.ToInt64(timp013plinkoutlevel_level_min_gain * (decimal)1e3) < Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Min * (decimal)1e3)) ||
				(Convert.ToInt64(timp013plinkoutlevel_level_min_gain * (decimal)1e3) > Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Max * (decimal)1e3)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp013plinkoutlevel_level_min_gain * (decimal)1e3) % Convert.ToInt64(TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment * (decimal)1e3) != 0) &&
				(timp013plinkoutlevel_level_min_gain != TIMP013PLinkOutLEVEL_LEVEL_MIN_GAIN_Max))
			{
				valid = false;
			}

			return valid;
		}
		//******************************************
		// ID
		//******************************************
		protected Boolean IsValidID(UInt32 id)
		{
			// TRUE if value of id is in range and follows the increment
			Boolean valid = true;

			// Increment 1 makes the step test always pass, so only the upper bound can reject an
			// ID.
			if ((id < ID_Min) ||
				(id > ID_Max))
			{
				valid = false;
			}
			else if ((id % ID_Increment != 0) &&
				(id != ID_Max))
			{
				valid = false;
			}

			return valid;
		}
		//******************************************
		// Label
		//******************************************
		protected Boolean IsValidLabel(string label)
		{
			// TRUE if length of label is in range
			Boolean valid = true;

			// Null is tested first so Length is never read on it; an empty string passes because
			// Label_Min is 0.
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				valid = false;
			}

			return valid;
		}
		#endregion // protected validation access methods
		#endregion // virtual methods

		////////////////////////////////// event handling //////////////////////////////////
		#region event handling
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only when a handler is attached and _SendNotification is true; events fired while
		/// SetPayloadData has muted it are dropped, not queued.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification == true)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		#endregion // event handling
	}
}
