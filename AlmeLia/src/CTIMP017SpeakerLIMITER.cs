using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// Model of one limiter setting. Every property setter clamps to the range, validates, stores,
	/// and raises PropertyChanged only when the value is accepted.
	/// </summary>
	public class CTIMP017SpeakerLIMITER : System.ComponentModel.INotifyPropertyChanged
	{
		#region Data

		// this structure holds all values
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017SpeakerLIMITER
		{
			public byte LIMITER_ENABLE;
			/// <summary>
			/// Written to the binary payload as a 4-byte float inside a 16-byte slot.
			/// </summary>
			public decimal LIMITER_THRESHOLD;
			public UInt32 ID;
			public string Label;
		}

		// stored data
		private STIMP017SpeakerLIMITER _TIMP017SpeakerLIMITER;

		// user specified variables
		private bool _SendNotification = true;

		#endregion
		#region Constructors, Destructor

		// constructor
		public CTIMP017SpeakerLIMITER()
		{
			// SetDefaultValues is virtual, so setting Label here keeps it non-null even if an
			// override skips it.
			_TIMP017SpeakerLIMITER.Label = string.Empty;
			SetDefaultValues();
			return;
		}

		// constructor
		public CTIMP017SpeakerLIMITER(CTIMP017SpeakerLIMITER timp017speakerlimiter)
			: this()
		{
			// Copies through the setters, so values are clamped and validated again. A null
			// argument throws.
			SetValues(timp017speakerlimiter);
			return;
		}

		// destructor
		~CTIMP017SpeakerLIMITER()
		{
			return;
		}

		#endregion
		#region Standard Properties

		// LIMITER_ENABLE: Enable limiter.
		public byte LIMITER_ENABLE
		{
			get
			{
				return _TIMP017SpeakerLIMITER.LIMITER_ENABLE;
			}
			set
			{
				byte limiter_enable = value;

				// Clamping comes before validation. 5 becomes 2, so only the increment check can
				// reject a value.
				if (limiter_enable > LIMITER_ENABLE_Max)
					limiter_enable = LIMITER_ENABLE_Max;
				if (limiter_enable < LIMITER_ENABLE_Min)
					limiter_enable = LIMITER_ENABLE_Min;

				if (IsValidLIMITER_ENABLE(limiter_enable))
				{
					_TIMP017SpeakerLIMITER.LIMITER_ENABLE = limiter_enable;
					OnPropertyChanged("LIMITER_ENABLE");
				}

				return;
			}
		}

		// Max value of LIMITER_ENABLE
		public static byte LIMITER_ENABLE_Max
		{
			get
			{
				return ((byte)(2));
			}
		}

		// Min value of LIMITER_ENABLE
		public static byte LIMITER_ENABLE_Min
		{
			get
			{
				return ((byte)(0));
			}
		}

		// Default value of LIMITER_ENABLE
		public static byte LIMITER_ENABLE_Default
		{
			get
			{
				return ((byte)(0));
			}
		}

		// Increment value of LIMITER_ENABLE
		public static byte LIMITER_ENABLE_Increment
		{
			get
			{
				return ((byte)(1));
			}
		}

		// Precision used
		public static byte LIMITER_ENABLE_Precision
		{
			get
			{
				return ((byte)(1));
			}
		}

		// Changeable?
		public static bool LIMITER_ENABLE_ReadOnly
		{
			get
			{
				return ((bool)(false));
			}
		}

		// Array size of LIMITER_ENABLE
		public static uint LIMITER_ENABLE_ArrayCount
		{
			get
			{
				return ((uint)(0));
			}
		}

		// Description of LIMITER_ENABLE
		public static string LIMITER_ENABLE_Description
		{
			get
			{
				return ((string)("ENABLE"));
			}
		}

		// Parameter number of LIMITER_ENABLE
		public static uint LIMITER_ENABLE_ParameterNumber
		{
			get
			{
				return ((uint)(1));
			}
		}

		// Size of LIMITER_ENABLE
		public static uint LIMITER_ENABLE_MaxParameterSize
		{
			get
			{
				return ((uint)(3));
			}
		}

		// Property ID of LIMITER_ENABLE
		public static uint LIMITER_ENABLE_PropertyID
		{
			get
			{
				return ((uint)(193));
			}
		}

		// LIMITER_THRESHOLD: Limiter Threshold.
		public decimal LIMITER_THRESHOLD
		{
			get
			{
				return _TIMP017SpeakerLIMITER.LIMITER_THRESHOLD;
			}
			set
			{
				decimal limiter_threshold = value;

				// Clamping comes before validation. 25 becomes 20 and -70 becomes -65. A value off
				// the 0.5 grid such as 1.3 is rejected, and the old value and no event remain.
				if (limiter_threshold > LIMITER_THRESHOLD_Max)
					limiter_threshold = LIMITER_THRESHOLD_Max;
				if (limiter_threshold < LIMITER_THRESHOLD_Min)
					limiter_threshold = LIMITER_THRESHOLD_Min;

				if (IsValidLIMITER_THRESHOLD(limiter_threshold))
				{
					_TIMP017SpeakerLIMITER.LIMITER_THRESHOLD = limiter_threshold;
					OnPropertyChanged("LIMITER_THRESHOLD");
				}

				return;
			}
		}

		// Max value of LIMITER_THRESHOLD
		public static decimal LIMITER_THRESHOLD_Max
		{
			get
			{
				return ((decimal)(20.000m));
			}
		}

		// Min value of LIMITER_THRESHOLD
		public static decimal LIMITER_THRESHOLD_Min
		{
			get
			{
				return ((decimal)(-65.000m));
			}
		}

		// Default value of LIMITER_THRESHOLD
		public static decimal LIMITER_THRESHOLD_Default
		{
			get
			{
				return ((decimal)(0.000m));
			}
		}

		// Increment value of LIMITER_THRESHOLD
		public static decimal LIMITER_THRESHOLD_Increment
		{
			get
			{
				return ((decimal)(0.500m));
			}
		}

		// Precision used
		public static byte LIMITER_THRESHOLD_Precision
		{
			get
			{
				return ((byte)(1));
			}
		}

		// Changeable?
		public static bool LIMITER_THRESHOLD_ReadOnly
		{
			get
			{
				return ((bool)(false));
			}
		}

		// Array size of LIMITER_THRESHOLD
		public static uint LIMITER_THRESHOLD_ArrayCount
		{
			get
			{
				return ((uint)(0));
			}
		}

		// Description of LIMITER_THRESHOLD
		public static string LIMITER_THRESHOLD_Description
		{
			get
			{
				return ((string)("THRESHOLD"));
			}
		}

		// Parameter number of LIMITER_THRESHOLD
		public static uint LIMITER_THRESHOLD_ParameterNumber
		{
			get
			{
				return ((uint)(2));
			}
		}

		// Size of LIMITER_THRESHOLD
		public static uint LIMITER_THRESHOLD_MaxParameterSize
		{
			get
			{
				return ((uint)(6));
			}
		}

		// Property ID of LIMITER_THRESHOLD
		public static uint LIMITER_THRESHOLD_PropertyID
		{
			get
			{
				return ((uint)(194));
			}
		}

		// ID
		public UInt32 ID
		{
			get
			{
				return _TIMP017SpeakerLIMITER.ID;
			}
			set
			{
				UInt32 id = value;

				// Values above ID_Max are stored as ID_Max.
				if (id > ID_Max)
					id = ID_Max;
				if (id < ID_Min)
					id = ID_Min;

				if (IsValidID(id))
				{
					_TIMP017SpeakerLIMITER.ID = id;
					OnPropertyChanged("ID");
				}

				return;
			}
		}

		// Max value of ID
		public static UInt32 ID_Max
		{
			get
			{
				return ((UInt32)(4294967040));
			}
		}

		// Min value of ID
		public static UInt32 ID_Min
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Default value of ID
		public static UInt32 ID_Default
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Increment value of ID
		public static UInt32 ID_Increment
		{
			get
			{
				return ((UInt32)(1));
			}
		}

		// Precision used
		public static byte ID_Precision
		{
			get
			{
				return ((byte)(1));
			}
		}

		// Changeable?
		public static bool ID_ReadOnly
		{
			get
			{
				return ((bool)(false));
			}
		}

		// Array size of ID
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Description of ID
		public static string ID_Description
		{
			get
			{
				return ((string)(""));
			}
		}

		// Parameter number of ID
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Size of ID
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Property ID of ID
		public static UInt32 ID_PropertyID
		{
			get
			{
				return ((UInt32)(1582));
			}
		}

		// Label
		public string Label
		{
			get
			{
				return _TIMP017SpeakerLIMITER.Label;
			}
			set
			{
				string label = value;

				// Null or longer than 255 characters is rejected and the old label kept. An empty
				// label is accepted.
				if (IsValidLabel(label))
				{
					_TIMP017SpeakerLIMITER.Label = label;
					OnPropertyChanged("Label");
				}

				return;
			}
		}

		// Max value of Label
		public static UInt32 Label_Max
		{
			get
			{
				return ((UInt32)(255));
			}
		}

		// Min value of Label
		public static UInt32 Label_Min
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Default value of Label
		public static UInt32 Label_Default
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Increment value of Label
		public static UInt32 Label_Increment
		{
			get
			{
				return ((UInt32)(1));
			}
		}

		// Precision used
		public static byte Label_Precision
		{
			get
			{
				return ((byte)(1));
			}
		}

		// Changeable?
		public static bool Label_ReadOnly
		{
			get
			{
				return ((bool)(false));
			}
		}

		// Array size of Label
		public static UInt32 Label_ArrayCount
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Description of Label
		public static string Label_Description
		{
			get
			{
				return ((string)(""));
			}
		}

		// Parameter number of Label
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Size of Label
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return ((UInt32)(0));
			}
		}

		// Property ID of Label
		public static UInt32 Label_PropertyID
		{
			get
			{
				return ((UInt32)(65538));
			}
		}

		#endregion
		#region Standard Methods

		// use this to reinitialize stored data
		public virtual void SetDefaultValues()
		{
			LIMITER_ENABLE = LIMITER_ENABLE_Default;
			LIMITER_THRESHOLD = LIMITER_THRESHOLD_Default;
			ID = ID_Default;
			Label = string.Empty;
			return;
		}

		// set all values
		public void SetValues(CTIMP017SpeakerLIMITER timp017speakerlimiter)
		{
			LIMITER_ENABLE = timp017speakerlimiter.LIMITER_ENABLE;
			LIMITER_THRESHOLD = timp017speakerlimiter.LIMITER_THRESHOLD;
			ID = timp017speakerlimiter.ID;
			Label = timp017speakerlimiter.Label;
			return;
		}

		// compare values
		public override bool Equals(object other)
		{
			bool equals = false;

			// Label uses ordinal string equality. Threshold uses decimal equality, so 1.0 equals
			// 1.00.
			if (other is CTIMP017SpeakerLIMITER &&
				_TIMP017SpeakerLIMITER.LIMITER_ENABLE == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.LIMITER_ENABLE &&
				_TIMP017SpeakerLIMITER.LIMITER_THRESHOLD == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.LIMITER_THRESHOLD &&
				_TIMP017SpeakerLIMITER.ID == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.ID &&
				_TIMP017SpeakerLIMITER.Label == ((CTIMP017SpeakerLIMITER)other)._TIMP017SpeakerLIMITER.Label)
				equals = true;

			return equals;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// validate values
		public virtual bool IsValid()
		{
			return (IsValidLIMITER_ENABLE(_TIMP017SpeakerLIMITER.LIMITER_ENABLE) ||
					IsValidLIMITER_THRESHOLD(_TIMP017SpeakerLIMITER.LIMITER_THRESHOLD) ||
					IsValidID(_TIMP017SpeakerLIMITER.ID) ||
					IsValidLabel(_TIMP017SpeakerLIMITER.Label));
		}

		// get payload data
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnValue = true;

			// Type 816 must match the check in SetPayloadData.
			C1Packet.InitPayload(out payload, 816, 2);

			try
			{
				C1Packet.SPayload payload2;

				payload2 = C1Packet.CreateStringPayload(_TIMP017SpeakerLIMITER.Label, 0);

				UInt32 offset = 0;
				// The fixed part is 21 bytes: 1 for enable, 16 for the threshold slot and 4 for
				// ID. The label follows as a nested payload. An 8-byte label payload gives 29.
				UInt32 size = 21 + payload2.Header.PayloadLength;

				payload.Payload = new byte[size];

				payload.Payload[offset++] = _TIMP017SpeakerLIMITER.LIMITER_ENABLE;
				// Only the first 4 bytes of the 16-byte slot are written. The other 12 stay zero.
				BitConverter.GetBytes((float)_TIMP017SpeakerLIMITER.LIMITER_THRESHOLD).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes(_TIMP017SpeakerLIMITER.ID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, offset);
				offset += payload2.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception during building is reported as false rather than thrown.
				returnValue = false;
			}

			return returnValue;
		}

		// set payload data
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false,
										   bool sendNotifications = true)
		{
			bool returnValue = true;

			// Payloads of any other type are refused without touching the fields.
			if (payload.Header.PayloadType == 816)
			{
				try
				{
					// Per-field events are held back, and one "TIMP017SpeakerLIMITER" event is
					// raised once all fields are read.
					if (sendNotifications == false)
						_SendNotification = false;

					UInt32 offset = 0;

					// Read order and offsets must mirror GetPayloadData: 1 byte, a 16-byte slot, 4
					// bytes, then the label payload.
					LIMITER_ENABLE = payload.Payload[offset++];
					LIMITER_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					// A copy keeps this object's own ID but still skips the 4 ID bytes.
					if (isCopy == false)
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;
					C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// Fields set before an exception keep their new values, and the method returns
					// false.
					Label = System.Text.Encoding.UTF8.GetString(payload2.Payload);

					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017SpeakerLIMITER");
					}
				}
				catch
				{
					_SendNotification = true;
					returnValue = false;
				}
			}
			else
				returnValue = false;

			return returnValue;
		}

		// get IXDEZO message (Group - ID, Block - All, Payload - ALL)
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;

			// formulate configuration beginning
			configBeginning = string.Format(@"{0},{1},", (ushort)7, ID);

			// populate configuration string
			GetEPAConfigString(configBeginning, ref configString);

			return;
		}

		// get configuration string
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces. With ID 3, enable 1 and threshold -12.5 it adds
			// "7,3,7,1,1\r\n7,3,7,2,-12.5\r\n". The threshold is formatted with the invariant
			// culture.
			configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)7, (ushort)1, LIMITER_ENABLE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)7, (ushort)2, LIMITER_THRESHOLD);
			return;
		}

		// get IXDEZO message (Group - ID, Block - None, Payload - None)
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// format message
			configString = string.Format(@"{0},{1}", (ushort)7, ID);
			// Replaces configString instead of appending to it.
			return;
		}

		// get IXDEZO macrostring
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string beginning = string.Format(@"{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        
			// Only sub-block 7 with parameter 1 or 2 sets macrostring. Any other combination
			// leaves it as passed in.
			if (subBlockNumber == 7)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format(@"{0},{1}", prefix, LIMITER_ENABLE);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0},{1}", prefix, LIMITER_THRESHOLD);
						break;
				}
			}

			return;
		}

		// calculate payload length (Group - ID, Block - All, Payload - ALL)
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint lengthCounter;

			// 3 + 6 + 0 = 9.
			lengthCounter = LIMITER_ENABLE_MaxParameterSize + LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format(@"{0}", lengthCounter);
			return;
		}

		// create command payload (Group - Value, Block - All, Payload - ALL)
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Order and field widths (3, then 6) must match SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE, LIMITER_ENABLE_MaxParameterSize, LIMITER_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD, LIMITER_THRESHOLD_MaxParameterSize, LIMITER_THRESHOLD.ToString().Length);
			return;
		}

		// set parameter value contained in payload (Group - Value, Block - All, Payload - ALL)
		public virtual void SetEPACommandPayload(string payload)
		{
			int startPosition = 0;

			// Reads fields in the same order and widths as GetEPACommandPayload.
			// startPosition advances past each field.
			LIMITER_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, LIMITER_ENABLE_MaxParameterSize));
			LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startPosition, LIMITER_THRESHOLD_MaxParameterSize);
			return;
		}

		// validate LIMITER_ENABLE
		protected bool IsValidLIMITER_ENABLE(byte limiter_enable)
		{
			bool returnValue = true;

			// is the value outside LIMITER_ENABLE limits
			if (limiter_enable < LIMITER_ENABLE_Min ||
				limiter_enable > LIMITER_ENABLE_Max)
				returnValue = false;

			// is the value NOT a proper increment of LIMITER_ENABLE
			else
				if ((limiter_enable % LIMITER_ENABLE_Increment) != 0 &&
					limiter_enable != LIMITER_ENABLE_Max)
					returnValue = false;

			return returnValue;
		}

		// validate LIMITER_THRESHOLD
		protected bool IsValidLIMITER_THRESHOLD(decimal limiter_threshold)
		{
			bool returnValue = true;

			// is the value outside LIMITER_THRESHOLD limits
			if (System.Convert.ToInt64(limiter_threshold * 1000) < System.Convert.ToInt64(LIMITER_THRESHOLD_Min * 1000) ||
				System.Convert.ToInt64(limiter_threshold * 1000) > System.Convert.ToInt64(LIMITER_THRESHOLD_Max * 1000))
				returnValue = false;

			// is the value NOT a proper increment of LIMITER_THRESHOLD
			else
				if ((System.Convert.ToInt64(limiter_threshold * 1000) % System.Convert.ToInt64(LIMITER_THRESHOLD_Increment * 1000)) != 0 &&
					limiter_threshold != LIMITER_THRESHOLD_Max)
					returnValue = false;

			return returnValue;
		}

		// validate ID
		protected bool IsValidID(UInt32 id)
		{
			bool returnValue = true;

			// is the value outside ID limits
			if (id < ID_Min ||
				id > ID_Max)
				returnValue = false;

			// is the value NOT a proper increment of ID
			else
				if ((id % ID_Increment) != 0 &&
					id != ID_Max)
					returnValue = false;

			return returnValue;
		}

		// validate Label
		protected bool IsValidLabel(string label)
		{
			bool returnValue = true;

			// is the value outside Label limits
			if (label == null ||
				label.Length < Label_Min ||
				label.Length > Label_Max)
				returnValue = false;

			return returnValue;
		}

		#endregion
		#region INotifyPropertyChanged members and events

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Silent while _SendNotification is false, which SetPayloadData uses during bulk
			// loads.
			if (PropertyChanged != null &&
				_SendNotification == true)
				PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));

			return;
		}

		#endregion
	}

}
