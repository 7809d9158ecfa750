/*
 * Holds a delay setting made of an enable byte, a decimal delay value, a numeric ID and a text
 * label, and keeps each within limits given by static Max, Min and Increment properties. Each
 * setter clamps the incoming value to those limits, checks it with the matching IsValid method,
 * stores it in a private struct and raises PropertyChanged. The same fields are packed into and
 * read back from a binary payload of type 1065 through the C1Packet helpers. The enable byte and
 * delay value are also written as comma-separated config and macro text and as fixed-width command
 * strings. SetPayloadData can hold back the per-field events and raise one combined event at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
namespace AlmeLia
{
	public class CTIMP017ProcessingDELAY : INotifyPropertyChanged
	{
		#region STRUCTURES

		/// <summary>
		/// Sequential layout with one-byte packing keeps the fields in declaration order without
		/// padding; the class keeps all four values in one instance of this struct.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		struct STIMP017ProcessingDELAY
		{
			public byte DELAY_ENABLE;
			public decimal TIMP017ProcessingDELAY_DELAY_VALUE;
			public UInt32 ID;
			public String Label;
		};
		#endregion
		#region CLASS PARAMETER DATA
		private STIMP017ProcessingDELAY _TIMP017ProcessingDELAY;
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for a bulk load
		/// and sets it again afterwards, also when the load throws.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
		#region CONSTRUCTOR
		/// <summary>
		/// Label gets an empty string directly, then SetDefaultValues assigns every field through
		/// its setter; no listener can be attached yet, so no events fire here.
		/// </summary>
		public CTIMP017ProcessingDELAY()
		{
			_TIMP017ProcessingDELAY.Label = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Starts from defaults, then copies the source's four values through the setters, so they
		/// are clamped and checked again.
		/// </summary>
		public CTIMP017ProcessingDELAY(CTIMP017ProcessingDELAY timp017processingdelay)
			: this()
		{
			SetValues(timp017processingdelay);
		}
		~CTIMP017ProcessingDELAY()
		{
		}
		#endregion
		#region PROPERTIES
		public byte DELAY_ENABLE
		{
			get
			{
				return this._TIMP017ProcessingDELAY.DELAY_ENABLE;
			}
			set
			{
				byte tempValue = value;
				// Clamps to 0..2, so 5 is stored as 2; with an increment of 1 every clamped byte
				// then passes IsValidDELAY_ENABLE.
				if (tempValue > DELAY_ENABLE_Max) tempValue = DELAY_ENABLE_Max;
				if (tempValue < DELAY_ENABLE_Min) tempValue = DELAY_ENABLE_Min;
				if (IsValidDELAY_ENABLE(tempValue))
				{
					this._TIMP017ProcessingDELAY.DELAY_ENABLE = tempValue;
					OnPropertyChanged("DELAY_ENABLE");
				}
			}
		}
		public decimal TIMP017ProcessingDELAY_DELAY_VALUE
		{
			get
			{
				return this._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE;
			}
			set
			{
				decimal tempValue = value;
				// 300 becomes 250.000 and -1 becomes 0, but a value between steps such as 1.2
				// fails the step check, so the old value stays and no event is raised.
				if (tempValue > TIMP017ProcessingDELAY_DELAY_VALUE_Max) tempValue = TIMP017ProcessingDELAY_DELAY_VALUE_Max;
				if (tempValue < TIMP017ProcessingDELAY_DELAY_VALUE_Min) tempValue = TIMP017ProcessingDELAY_DELAY_VALUE_Min;
				if (IsValidTIMP017ProcessingDELAY_DELAY_VALUE(tempValue))
				{
					this._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE = tempValue;
					OnPropertyChanged("TIMP017ProcessingDELAY_DELAY_VALUE");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return this._TIMP017ProcessingDELAY.ID;
			}
			set
			{
				UInt32 tempValue = value;
				// Values above ID_Max, such as UInt32.MaxValue, are stored as that ceiling.
				if (tempValue > ID_Max) tempValue = ID_Max;
				if (tempValue < ID_Min) tempValue = ID_Min;
				if (IsValidID(tempValue))
				{
					this._TIMP017ProcessingDELAY.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return this._TIMP017ProcessingDELAY.Label;
			}
			set
			{
				string tempValue = value;
				// No clamping for text: a null label or one longer than 255 characters is ignored
				// and the previous label kept.
				if (IsValidLabel(tempValue))
				{
					this._TIMP017ProcessingDELAY.Label = tempValue;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion

		#region PARAMETER PROPERTIES
		/// <summary>
		/// Each field has static descriptors: limits, default, step, precision, read-only flag,
		/// array count, description, parameter number, maximum text width and property ID. Max, Min
		/// and Increment drive clamping and validation; MaxParameterSize sets the widths used by
		/// the command payload methods.
		/// </summary>
		public static byte DELAY_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte DELAY_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte DELAY_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte DELAY_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte DELAY_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool DELAY_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 DELAY_ENABLE_ArrayCount
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static string DELAY_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static UInt32 DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return (UInt32)1;
			}
		}
		public static UInt32 DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return (UInt32)3;
			}
		}
		public static UInt32 DELAY_ENABLE_PropertyID
		{
			get
			{
				return (UInt32)195;
			}
		}
		public static decimal TIMP017ProcessingDELAY_DELAY_VALUE_Max
		{
			get
			{
				return 250.000m;
			}
		}
		public static decimal TIMP017ProcessingDELAY_DELAY_VALUE_Min
		{
			get
			{
				return 0.000m;
			}
		}
		public static decimal TIMP017ProcessingDELAY_DELAY_VALUE_Default
		{
			get
			{
				return 0.000m;
			}
		}
		public static decimal TIMP017ProcessingDELAY_DELAY_VALUE_Increment
		{
			get
			{
				return 0.500m;
			}
		}
		public static byte TIMP017ProcessingDELAY_DELAY_VALUE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP017ProcessingDELAY_DELAY_VALUE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 TIMP017ProcessingDELAY_DELAY_VALUE_ArrayCount
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static string TIMP017ProcessingDELAY_DELAY_VALUE_Description
		{
			get
			{
				return "VALUE";
			}
		}
		public static UInt32 TIMP017ProcessingDELAY_DELAY_VALUE_ParameterNumber
		{
			get
			{
				return (UInt32)2;
			}
		}
		public static UInt32 TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize
		{
			get
			{
				return (UInt32)7;
			}
		}
		public static UInt32 TIMP017ProcessingDELAY_DELAY_VALUE_PropertyID
		{
			get
			{
				return (UInt32)440;
			}
		}
		public static UInt32 ID_Max
		{
			get
			{
				return (UInt32)4294967040;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 ID_Increment
		{
			get
			{
				return (UInt32)1;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return (UInt32)1582;
			}
		}
		public static UInt32 Label_Max
		{
			get
			{
				return (UInt32)255;
			}
		}
		public static UInt32 Label_Min
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 Label_Default
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 Label_Increment
		{
			get
			{
				return (UInt32)1;
			}
		}
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 Label_ArrayCount
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return (UInt32)0;
			}
		}
		public static UInt32 Label_PropertyID
		{
			get
			{
				return (UInt32)65538;
			}
		}
		#endregion
		#region PUBLIC METHODS
		/// <summary>
		/// Assigns the same values as the _Default properties through the setters, raising one
		/// PropertyChanged per field when listeners are attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.DELAY_ENABLE = 0;
			this.TIMP017ProcessingDELAY_DELAY_VALUE = 0.000m;
			this.ID = (uint)0;
			this.Label = "";
		}
		/// <summary>
		/// Reads the source through its properties and writes through this object's setters, so
		/// values are checked again and one event per field is raised.
		/// </summary>
		public void SetValues(CTIMP017ProcessingDELAY timp017processingdelay)
		{
			this.DELAY_ENABLE = timp017processingdelay.DELAY_ENABLE;
			this.TIMP017ProcessingDELAY_DELAY_VALUE = timp017processingdelay.TIMP017ProcessingDELAY_DELAY_VALUE;
			this.ID = timp017processingdelay.ID;
			this.Label = timp017processingdelay.Label;
		}
		/// <summary>
		/// Compares all four stored fields; the label uses string value equality, and any
		/// non-instance, including null, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return (other is CTIMP017ProcessingDELAY)
				&& (this._TIMP017ProcessingDELAY.DELAY_ENABLE == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.DELAY_ENABLE)
				&& (this._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE)
				&& (this._TIMP017ProcessingDELAY.ID == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.ID)
				&& (this._TIMP017ProcessingDELAY.Label == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.Label);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidDELAY_ENABLE(this._TIMP017ProcessingDELAY.DELAY_ENABLE)
				|| IsValidTIMP017ProcessingDELAY_DELAY_VALUE(this._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE)
				|| IsValidID(this._TIMP017ProcessingDELAY.ID)
				|| IsValidLabel(this._TIMP017ProcessingDELAY.Label);
		}
		/// <summary>
		/// Builds a type-1065 payload: the enable byte at offset 0, the delay value as a 4-byte
		/// Single at offset 1, the ID as 4 bytes at offset 17 and the label's string payload from
		/// offset 21. Bytes 5 to 16 of the new array stay zero. Byte order follows BitConverter on
		/// the running machine. Returns false if any step throws, leaving the payload as
		/// InitPayload set it up.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, 1065, 2);
			try
			{
				C1Packet.SPayload stringPayload = C1Packet.CreateStringPayload(this._TIMP017ProcessingDELAY.Label, 0);
				UInt32 start = 0;
				// 21 is the 1 enable byte plus the 16 bytes stepped over for the delay value plus
				// the 4 ID bytes.
				UInt32 payloadLength = (UInt32)21 + stringPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				payload.Payload[start++] = this._TIMP017ProcessingDELAY.DELAY_ENABLE;
				BitConverter.GetBytes((Single)this._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE).CopyTo(payload.Payload, start);
				start += 16;
				BitConverter.GetBytes(this._TIMP017ProcessingDELAY.ID).CopyTo(payload.Payload, start);
				start += 4;
				C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, start);
				start += stringPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Reads the offsets GetPayloadData writes; a payload of any other type returns false
		/// without touching a field. With isCopy the current ID is kept, and with sendNotifications
		/// false the per-field events are suppressed and a single "TIMP017ProcessingDELAY" event is
		/// raised at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			if (payload.Header.PayloadType == 1065)
			{
				try
				{
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					UInt32 start = 0;
					this.DELAY_ENABLE = payload.Payload[start++];
					// The Single is widened to decimal and passed through the setter, so
					// out-of-range values are clamped and off-step values are dropped.
					this.TIMP017ProcessingDELAY_DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)start);
					start += 16;
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)start);
					}
					start += 4;
					// start is passed by ref from offset 21 into ByteArrayToPayload, and the
					// embedded string bytes are decoded as UTF-8.
					C1Packet.SPayload stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
					this.Label = Encoding.UTF8.GetString(stringPayload.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017ProcessingDELAY");
					}
				}
				catch
				{
					// Notifications come back on so later setters report again; fields assigned
					// before the exception keep their new values.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Prefixes each line with "2,&lt;ID&gt;,", the same sub-block number 2 that
		/// GetEPAMacroString accepts.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)2, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends two lines to configString; with ID 7, enable 1 and value 12.5 they read
			// "2,7,2,1,1" and "2,7,2,2,12.5". InvariantCulture keeps '.' as the decimal separator
			// whatever the current culture.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, this.DELAY_ENABLE);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, this.TIMP017ProcessingDELAY_DELAY_VALUE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending, with no trailing comma, e.g. "2,7".
			configString = String.Format("{0},{1}", (ushort)2, this.ID);
		}
		/// <summary>
		/// Writes output only for sub-block 2 with parameter 1 or 2; any other pair leaves
		/// macrostring unchanged. Prefix "P", parameter 2 and value 0.5 give "P,0.5".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 2)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, this.DELAY_ENABLE);
						break;
					case 2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017ProcessingDELAY_DELAY_VALUE);
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Widths 3 + 7 + 0 give "10"; the label has no width and is not part of the command
			// payload.
			UInt32 stringLength = DELAY_ENABLE_MaxParameterSize + TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", stringLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable is written before the delay value, each padded to its MaxParameterSize width;
			// SetEPACommandPayload must read them back in this order.
			payload += C1Packet.ConvertNumberToString(this.DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, this.DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingDELAY_DELAY_VALUE, TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize, this.TIMP017ProcessingDELAY_DELAY_VALUE.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// start is shared by ref between both reads, first the 3-character enable field, then
			// the 7-character delay value; ID and Label are not changed.
			int start = 0;
			this.DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, DELAY_ENABLE_MaxParameterSize));
			this.TIMP017ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref start, TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
		}
		#endregion
		#region PRIVATE PROPERTIES
		/// <summary>
		/// Accepts 0..2 when the value is a multiple of the step, and always accepts Max; 2 passes,
		/// 3 fails.
		/// </summary>
		protected bool IsValidDELAY_ENABLE(byte delay_enable)
		{
			bool valid = true;
			if (delay_enable < DELAY_ENABLE_Min || delay_enable > DELAY_ENABLE_Max)
			{
				valid = false;
			}
			else if (delay_enable % DELAY_ENABLE_Increment != 0 && delay_enable != DELAY_ENABLE_Max)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP017ProcessingDELAY_DELAY_VALUE(decimal timp017processingdelay_delay_value)
		{
			bool valid = true;
			// Values are compared as whole thousandths: 12.5 becomes 12500 and 12500 % 500 is 0,
			// so it passes; 12.3 gives 12300 % 500 = 300 and fails; 250 passes as Max even off
			// step.
			if ((Convert.ToInt64(timp017processingdelay_delay_value * 1000) < Convert.ToInt64(TIMP017ProcessingDELAY_DELAY_VALUE_Min * 1000))
				|| (Convert.ToInt64(timp017processingdelay_delay_value * 1000) > Convert.ToInt64(TIMP017ProcessingDELAY_DELAY_VALUE_Max * 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp017processingdelay_delay_value * 1000) % Convert.ToInt64(TIMP017ProcessingDELAY_DELAY_VALUE_Increment * 1000) != 0) && timp017processingdelay_delay_value != TIMP017ProcessingDELAY_DELAY_VALUE_Max)
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// With a step of 1, every value from 0 to ID_Max passes.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidLabel(string label)
		{
			bool valid = true;
			// Length is counted in UTF-16 characters, so an empty label is valid and 256
			// characters are not.
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				valid = false;
			}
			return valid;
		}
		#endregion
		#region Property Changed
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
