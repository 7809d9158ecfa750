/*
 * Holds one set of level settings (a gain, a mute state, upper and lower gain values, an ID and a
 * label) and moves them between objects, a binary packet payload and comma-separated text strings.
 * Apart from the constructor's first step, every write goes through the public property setters.
 * This includes writes from callers, SetDefaultValues, SetValues and both payload readers. The
 * setters clamp to the declared range, reject gains off the 0.5 grid or labels over 255
 * characters, store into one private struct and raise PropertyChanged. The static constant
 * properties restate those limits and give the parameter numbers and field widths that the
 * text-string methods use. The shared _SendNotification flag lets SetPayloadData silence the
 * per-property events and raise one combined event instead.
 */
namespace AlmeLia
{
	using System;
	using System.ComponentModel;
	public class CTIMP013BeamformingMicLEVEL : INotifyPropertyChanged
	{
		#region Structures
		/// <summary>
		/// Single backing store for the six values; after construction only the setters change it,
		/// while Equals, IsValid and GetPayloadData read its fields directly.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(
			System.Runtime.InteropServices.LayoutKind.Sequential,
			CharSet = System.Runtime.InteropServices.CharSet.Auto,
			Pack = 1)]
		private struct STIMP013BeamformingMicLEVEL
		{
			public decimal TIMP013BeamformingMicLEVEL_LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public decimal TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		}
		#endregion // Structures
		#region Variables
		private STIMP013BeamformingMicLEVEL _TIMP013BeamformingMicLEVEL;
		/// <summary>
		/// When false, OnPropertyChanged drops every event; SetPayloadData clears it for one decode
		/// and sets it back on both the success and the failure path.
		/// </summary>
		private bool _SendNotification = true;
		#endregion // Variables
		#region Constructor
		public CTIMP013BeamformingMicLEVEL()
		{
			// Gives Label a non-null value before the virtual SetDefaultValues runs, so it stays
			// non-null even if a derived override does not assign Label.
			_TIMP013BeamformingMicLEVEL.Label = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() first applies the defaults, then SetValues copies the source through the setters,
		/// so the copy is re-clamped and re-validated; a null source throws when SetValues reads
		/// it.
		/// </summary>
		public CTIMP013BeamformingMicLEVEL(CTIMP013BeamformingMicLEVEL timp013beamformingmiclevel): this()
		{
			SetValues(timp013beamformingmiclevel);
		}
		~CTIMP013BeamformingMicLEVEL()
		{
		}
		#endregion // Constructor
	
		#region Public Properties
		public decimal TIMP013BeamformingMicLEVEL_LEVEL_GAIN
		{
			get
			{
				return _TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN;
			}
			set
			{
				// Clamp first, then validate: 25 becomes 20 and -70 becomes -65, both stored, but
				// an in-range 2.3 fails the 0.5-step test in
				// IsValidTIMP013BeamformingMicLEVEL_LEVEL_GAIN and the old value stays with no
				// event.
				decimal timp013beamformingmiclevel_level_gain = value;
				
				// Range check
				if (timp013beamformingmiclevel_level_gain > 20.000M)
				{
					timp013beamformingmiclevel_level_gain = 20.000M;
				}
				if (timp013beamformingmiclevel_level_gain < -65.000M)
				{
					timp013beamformingmiclevel_level_gain = -65.000M;
				}
				// Set the value
				if (IsValidTIMP013BeamformingMicLEVEL_LEVEL_GAIN(timp013beamformingmiclevel_level_gain))
				{
					_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN = timp013beamformingmiclevel_level_gain;
					OnPropertyChanged("TIMP013BeamformingMicLEVEL_LEVEL_GAIN");
				}
			}
		}
		public byte LEVEL_MUTE
		{
			get
			{
				return _TIMP013BeamformingMicLEVEL.LEVEL_MUTE;
			}
			set
			{
				// Values above 2 are clamped to 2, so 5 is stored as 2.
				byte level_mute = value;
				
				// Range check
				if (level_mute > 2)
				{
					level_mute = 2;
				}
				if (level_mute < 0)
				{
					level_mute = 0;
				}
				// Set the value
				if (IsValidLEVEL_MUTE(level_mute))
				{
					_TIMP013BeamformingMicLEVEL.LEVEL_MUTE = level_mute;
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}
		public decimal TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				// Same clamp and 0.5-step rule as the gain; nothing here compares this value with
				// the minimum or the gain.
				decimal timp013beamformingmiclevel_level_max_gain = value;
				
				// Range check
				if (timp013beamformingmiclevel_level_max_gain > 20.000M)
				{
					timp013beamformingmiclevel_level_max_gain = 20.000M;
				}
				if (timp013beamformingmiclevel_level_max_gain < -65.000M)
				{
					timp013beamformingmiclevel_level_max_gain = -65.000M;
				}
				// Set the value
				if (IsValidTIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN(timp013beamformingmiclevel_level_max_gain))
				{
					_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = timp013beamformingmiclevel_level_max_gain;
					OnPropertyChanged("TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		public decimal TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				// Same clamp and 0.5-step rule; the default of -65 is the bottom of the range.
				decimal timp013beamformingmiclevel_level_min_gain = value;
				
				// Range check
				if (timp013beamformingmiclevel_level_min_gain > 20.000M)
				{
					timp013beamformingmiclevel_level_min_gain = 20.000M;
				}
				if (timp013beamformingmiclevel_level_min_gain < -65.000M)
				{
					timp013beamformingmiclevel_level_min_gain = -65.000M;
				}
				// Set the value
				if (IsValidTIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN(timp013beamformingmiclevel_level_min_gain))
				{
					_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = timp013beamformingmiclevel_level_min_gain;
					OnPropertyChanged("TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP013BeamformingMicLEVEL.ID;
			}
			set
			{
				// IDs above 4294967040 are clamped to it, so uint.MaxValue is stored as
				// 4294967040.
				uint id = value;
				
				// Range check
				if (id > 4294967040)
				{
					id = 4294967040;
				}
				if (id < 0)
				{
					id = 0;
				}
				// Set the value
				if (IsValidID(id))
				{
					_TIMP013BeamformingMicLEVEL.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return _TIMP013BeamformingMicLEVEL.Label;
			}
			set
			{
				// No clamping here: a null label or one longer than 255 characters is rejected by
				// IsValidLabel and the previous label stays, rather than being truncated.
				string label = value;
				
				// Set the value
				if (IsValidLabel(label))
				{
					_TIMP013BeamformingMicLEVEL.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion // Public Properties
		#region Public Constants
		/// <summary>
		/// Static metadata per value. Max, Min, Default and Increment restate the limits the
		/// setters and validators use. The ParameterNumber values 1, 2, 5 and 6 match the numbers
		/// written by the EPA config and macro methods. MaxParameterSize is the field width used by
		/// the EPA payload-length and command-payload methods.
		/// </summary>
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_GAIN_Max
		{
			get { return 20.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_GAIN_Min
		{
			get { return -65.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_GAIN_Default
		{
			get { return 0.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_GAIN_Increment
		{
			get { return 0.500M; }
		}
		public static byte TIMP013BeamformingMicLEVEL_LEVEL_GAIN_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013BeamformingMicLEVEL_LEVEL_GAIN_ReadOnly
		{
			get { return false; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_GAIN_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013BeamformingMicLEVEL_LEVEL_GAIN_Description
		{
			get { return "GAIN"; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 8; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 631; }
		}
		public static byte LEVEL_MUTE_Max
		{
			get { return 2; }
		}
		public static byte LEVEL_MUTE_Min
		{
			get { return 0; }
		}
		public static byte LEVEL_MUTE_Default
		{
			get { return 0; }
		}
		public static byte LEVEL_MUTE_Increment
		{
			get { return 1; }
		}
		public static byte LEVEL_MUTE_Precision
		{
			get { return 1; }
		}
		public static bool LEVEL_MUTE_ReadOnly
		{
			get { return false; }
		}
		public static uint LEVEL_MUTE_ArrayCount
		{
			get { return 0; }
		}
		public static string LEVEL_MUTE_Description
		{
			get { return "MUTE"; }
		}
		public static uint LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint LEVEL_MUTE_PropertyID
		{
			get { return 2; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max
		{
			get { return 20.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min
		{
			get { return -65.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_Default
		{
			get { return 20.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get { return 0.500M; }
		}
		public static byte TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get { return false; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_Description
		{
			get { return "MAX_GAIN"; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 632; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max
		{
			get { return 20.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min
		{
			get { return -65.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_Default
		{
			get { return -65.000M; }
		}
		public static decimal TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get { return 0.500M; }
		}
		public static byte TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get { return 1; }
		}
		public static bool TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get { return false; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_Description
		{
			get { return "MIN_GAIN"; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 633; }
		}
		public static uint ID_Max
		{
			get { return 4294967040; }
		}
		public static uint ID_Min
		{
			get { return 0; }
		}
		public static uint ID_Default
		{
			get { return 0; }
		}
		public static uint ID_Increment
		{
			get { return 1; }
		}
		public static byte ID_Precision
		{
			get { return 1; }
		}
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
		public static uint ID_ArrayCount
		{
			get { return 0; }
		}
		public static string ID_Description
		{
			get { return ""; }
		}
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint ID_PropertyID
		{
			get { return 1582; }
		}
		public static uint Label_Max
		{
			get { return 255; }
		}
		public static uint Label_Min
		{
			get { return 0; }
		}
		public static uint Label_Default
		{
			get { return 0; }
		}
		public static uint Label_Increment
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
		public static uint Label_ArrayCount
		{
			get { return 0; }
		}
		public static string Label_Description
		{
			get { return ""; }
		}
		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}
		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint Label_PropertyID
		{
			get { return 0x00010002; }
		}
		#endregion // Public Constants
	
		#region Public Methods
		/// <summary>
		/// Assigns through the setters, so each default is validated and raised to any subscriber;
		/// the numeric values equal the matching _Default constants.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013BeamformingMicLEVEL_LEVEL_GAIN = 0.000M;
			LEVEL_MUTE = 0;
			TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = 20.000M;
			TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = -65.000M;
			ID = 0;
			Label = "";
		}
		/// <summary>
		/// Copies each value through its setter, so every property raises its own event; the ID is
		/// copied too, unlike SetPayloadData with isCopy set.
		/// </summary>
		public void SetValues(CTIMP013BeamformingMicLEVEL timp013beamformingmiclevel)
		{
			TIMP013BeamformingMicLEVEL_LEVEL_GAIN = timp013beamformingmiclevel.TIMP013BeamformingMicLEVEL_LEVEL_GAIN;
			LEVEL_MUTE = timp013beamformingmiclevel.LEVEL_MUTE;
			TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = timp013beamformingmiclevel.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN;
			TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = timp013beamformingmiclevel.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN;
			ID = timp013beamformingmiclevel.ID;
			Label = timp013beamformingmiclevel.Label;
		}
		/// <summary>
		/// Equal only when all six stored fields match, ID and Label included; decimals compare by
		/// value, so 20.000M equals 20M, and Label uses ordinal string ==.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CTIMP013BeamformingMicLEVEL &&
				_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN == (((CTIMP013BeamformingMicLEVEL)other)._TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN) &&
				_TIMP013BeamformingMicLEVEL.LEVEL_MUTE == (((CTIMP013BeamformingMicLEVEL)other)._TIMP013BeamformingMicLEVEL.LEVEL_MUTE) &&
				_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN == (((CTIMP013BeamformingMicLEVEL)other)._TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN) &&
				_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN == (((CTIMP013BeamformingMicLEVEL)other)._TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN) &&
				_TIMP013BeamformingMicLEVEL.ID == (((CTIMP013BeamformingMicLEVEL)other)._TIMP013BeamformingMicLEVEL.ID) &&
				_TIMP013BeamformingMicLEVEL.Label == (((CTIMP013BeamformingMicLEVEL)other)._TIMP013BeamformingMicLEVEL.Label))
			{
				return true;
			}
			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			if (IsValidTIMP013BeamformingMicLEVEL_LEVEL_GAIN(_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN) ||
				IsValidLEVEL_MUTE(_TIMP013BeamformingMicLEVEL.LEVEL_MUTE) ||
				IsValidTIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN(_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN(_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN) ||
				IsValidID(_TIMP013BeamformingMicLEVEL.ID) ||
				IsValidLabel(_TIMP013BeamformingMicLEVEL.Label))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Builds a payload of type 1313. By offset, it holds the gain as a 4-byte float at 0, the
		/// mute byte at 16, the maximum at 17, the minimum at 33, the ID as 4 bytes at 49 and the
		/// serialized label from 53. The three float slots are 16 bytes wide and their last 12
		/// bytes stay zero. Numbers use BitConverter's machine byte order, and decimals are
		/// narrowed to float. Any exception returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, 1313, 2);
			try
			{
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicLEVEL.Label, 0);
				uint position = 0;
				// 53 fixed bytes (3 × 16 float slots + 1 mute byte + 4 ID bytes), plus the label
				// payload's length.
				uint payloadLength = 53 + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				BitConverter.GetBytes((float)_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, (int)position);
				position += 16;
				payload.Payload[position++] = (byte)_TIMP013BeamformingMicLEVEL.LEVEL_MUTE;
				BitConverter.GetBytes((float)_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, (int)position);
				position += 16;
				BitConverter.GetBytes((float)_TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, (int)position);
				position += 16;
				BitConverter.GetBytes(_TIMP013BeamformingMicLEVEL.ID).CopyTo(payload.Payload, (int)position);
				position += 4;
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, (int)position);
				position += LabelPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Decodes a type-1313 payload with the same offsets GetPayloadData writes; any other type
		/// returns false without touching state. Each value goes through its setter, so a float off
		/// the 0.5 grid or a label over 255 characters is dropped and the old value kept. An
		/// exception midway returns false but leaves the values already assigned in place.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			if (payload.Header.PayloadType == 1313)
			{
				try
				{
					// With notifications off, the setters below store silently and a single event
					// named "TIMP013BeamformingMicLEVEL" is raised once the label is read.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
			uint position = 0;
					TIMP013BeamformingMicLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;
					LEVEL_MUTE = payload.Payload[position++];
					TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;
					TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;
					// isCopy keeps this object's own ID; position still advances past the four ID
					// bytes, so the label is read from offset 53.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)position);
					}
					position += 4;
					// ByteArrayToPayload advances position by ref past the label; the label bytes
					// are decoded as UTF-8.
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013BeamformingMicLEVEL");
					}
				}
				catch
				{
					success = false;
					// Restores the flag on failure so later setter calls notify again; no combined
					// event is raised on this path.
					if (!sendNotifications)
					{
						_SendNotification = true;
					}
				}
			}
			else
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Prefixes each line with "1,&lt;ID&gt;," and appends to configString rather than
		/// replacing it, so a caller can accumulate several objects. With ID 7 and gain 2.5M the
		/// first appended line is "1,7,1,1,2.5" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",
				(ushort)1,
				this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, 
			ref string configString)
		{
			// One line per value: the beginning, sub-block 1, the parameter number (1, 2, 5 or 6,
			// as in the ParameterNumber constants), then the value; InvariantCulture keeps '.' as
			// the decimal separator for the gains.
			configString = configString + 
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)1,
				(ushort)1,
				this.TIMP013BeamformingMicLEVEL_LEVEL_GAIN);
			configString = configString + 
				string.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)1,
				(ushort)2,
				this.LEVEL_MUTE);
			configString = configString + 
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)1,
				(ushort)5,
				this.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN);
			configString = configString + 
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)1,
				(ushort)6,
				this.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN);
		}
		/// <summary>
		/// Replaces configString with "1,&lt;ID&gt;", with no trailing comma and no line ending,
		/// e.g. "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",
				(ushort)1,
				this.ID);
		}
		/// <summary>
		/// Only sub-block 1 with parameter 1, 2, 5 or 6 writes macrostring, as
		/// "&lt;prefix&gt;,&lt;value&gt;". For example, prefix "M" and a minimum of -65.000M give
		/// "M,-65.000". Any other pair leaves macrostring as the caller passed it.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string beginning = string.Format("{0},{1},{2},",
				prefix,
				subBlockNumber,
				parameterNumber);
			switch (subBlockNumber)
			{
				case (uint)1:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicLEVEL_LEVEL_GAIN);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MUTE);
							break;
						case 5:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN);
							break;
						case 6:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN);
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field widths: 8 + 3 + 6 + 6 + 0 = 23, written as "23"; the ID width is 0,
			// matching GetEPACommandPayload, which writes only the four non-ID values.
			uint epapayloadlength = TIMP013BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize + 
				LEVEL_MUTE_MaxParameterSize + 
				TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
				TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", epapayloadlength);
		}
		/// <summary>
		/// Appends the gain, mute, maximum and minimum in that order, passing each its
		/// MaxParameterSize as width and its ToString length; the widths passed add up to the 23
		/// from GetEPAPayloadLength, and ID and Label are not written.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicLEVEL_LEVEL_GAIN, CTIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP013BeamformingMicLEVEL_LEVEL_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_MUTE, CTIMP013BeamformingMicLEVEL.LEVEL_MUTE_MaxParameterSize, this.LEVEL_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN, CTIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN, CTIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}
		/// <summary>
		/// Reads the four values back in the order and widths GetEPACommandPayload uses, with
		/// position advanced by ref; results go through the setters, so they are clamped and
		/// validated. Convert.ToByte throws for a mute number outside 0..255 before any clamping,
		/// leaving the gain already updated.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			this.TIMP013BeamformingMicLEVEL_LEVEL_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize);
			this.LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013BeamformingMicLEVEL.LEVEL_MUTE_MaxParameterSize));
			this.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			this.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}
		#endregion // Public Methods
		#region Public Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion // Public Events
	
		#region Protected Methods
		/// <summary>
		/// Scales to thousandths and rounds to Int64. The result must lie in -65000..20000 and be a
		/// multiple of 500 (500000/1000), i.e. a 0.5 step, except that exactly 20 skips the step
		/// test. For example, 2.5 gives 2500 and 2500 % 500 = 0, so it is valid; 2.3 gives 2300 %
		/// 500 = 300, so it is invalid. Because of the rounding, 2.5004 passes and is stored
		/// unrounded.
		/// </summary>
		protected bool IsValidTIMP013BeamformingMicLEVEL_LEVEL_GAIN(decimal timp013beamformingmiclevel_level_gain)
		{
			bool success = true;
			if (Convert.ToInt64(timp013beamformingmiclevel_level_gain * 1000) < Convert.ToInt64(-65000.000M) || Convert.ToInt64(timp013beamformingmiclevel_level_gain * 1000) > Convert.ToInt64(20000.000M))
			{
				success = false;
			}
			else if (Convert.ToInt64(timp013beamformingmiclevel_level_gain * 1000) % Convert.ToInt64((decimal)500000 / 1000) != 0 &&
				timp013beamformingmiclevel_level_gain != (decimal)20000 / 1000)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool success = true;
			if (level_mute < 0 || level_mute > 2)
			{
				success = false;
			}
			else if (level_mute % 1 != 0 &&
				level_mute != 2)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Same rule as the gain validator: thousandths within -65000..20000 and on the 500 step.
		/// </summary>
		protected bool IsValidTIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN(decimal timp013beamformingmiclevel_level_max_gain)
		{
			bool success = true;
			if (Convert.ToInt64(timp013beamformingmiclevel_level_max_gain * 1000) < Convert.ToInt64(-65000.000M) || Convert.ToInt64(timp013beamformingmiclevel_level_max_gain * 1000) > Convert.ToInt64(20000.000M))
			{
				success = false;
			}
			else if (Convert.ToInt64(timp013beamformingmiclevel_level_max_gain * 1000) % Convert.ToInt64((decimal)500000 / 1000) != 0 &&
				timp013beamformingmiclevel_level_max_gain != (decimal)20000 / 1000)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Same thousandths range and 0.5-step rule as the other two gain validators.
		/// </summary>
		protected bool IsValidTIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN(decimal timp013beamformingmiclevel_level_min_gain)
		{
			bool success = true;
			if (Convert.ToInt64(timp013beamformingmiclevel_level_min_gain * 1000) < Convert.ToInt64(-65000.000M) || Convert.ToInt64(timp013beamformingmiclevel_level_min_gain * 1000) > Convert.ToInt64(20000.000M))
			{
				success = false;
			}
			else if (Convert.ToInt64(timp013beamformingmiclevel_level_min_gain * 1000) % Convert.ToInt64((decimal)500000 / 1000) != 0 &&
				timp013beamformingmiclevel_level_min_gain != (decimal)20000 / 1000)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Accepts every value up to 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool success = true;
			if (id < 0 || id > 4294967040)
			{
				success = false;
			}
			else if (id % 1 != 0 &&
				id != 4294967040)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Rejects null and labels over 255 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool success = true;
			if (label == null ||
				label.Length < 0 ||
				label.Length > 255)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Raises nothing when there are no subscribers or while _SendNotification is false;
		/// otherwise sends this object as the sender with the given property name.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null &&
				_SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion // Protected Methods
	}
}
