/*
 * Holds an ID and a text label for one signal-generator entry, plus a nested level object, and
 * converts them to and from a byte payload and comma-separated config strings. The ID and Label
 * setters run values through the IsValid checks and raise PropertyChanged only when a value is
 * accepted and notifications are enabled. GetPayloadData writes a 4-byte ID, then the label as a
 * nested string payload, then the level's nested payload. SetPayloadData reads them back in that
 * same order. A private flag shared by OnPropertyChanged and SetPayloadData lets a bulk load raise
 * one change event instead of one per field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace AlmeLia
{
	public class CTIMP013SignalGenerator : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013SignalGenerator
		{
			public uint ID;

			public string Label;
		}
		private CTIMP013SignalGenerator.STIMP013SignalGenerator _TIMP013SignalGenerator;
		private CTIMP013SignalGeneratorLEVEL _TIMP013SignalGeneratorLEVEL = new CTIMP013SignalGeneratorLEVEL();
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent load
		/// and sets it back afterwards, on failure too.
		/// </summary>
		private bool _SendNotification = true;
		public CTIMP013SignalGenerator()
		{
			this._TIMP013SignalGenerator.Label = string.Empty;
			this.SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first, then the source's values are copied; the level becomes a new
		/// object built from the source's level, so the two instances do not hold the same level
		/// reference.
		/// </summary>
		public CTIMP013SignalGenerator(CTIMP013SignalGenerator timp013signalgenerator) : this()
		{
			this.SetValues(timp013signalgenerator);
		}
		~CTIMP013SignalGenerator()
		{
		}
		public uint ID
		{
			get
			{
				return this._TIMP013SignalGenerator.ID;
			}
			set
			{
				uint id = value;
				// Values above ID_Max are clamped rather than rejected, e.g. 4294967295 is stored
				// as 4294967040.
				if (id > 4294967040u)
				{
					id = 4294967040u;
				}
				if (id < 0u)
				{
					id = 0u;
				}
				// A value that fails IsValidID is dropped silently and the previous ID stays.
				if (this.IsValidID(id))
				{
					this._TIMP013SignalGenerator.ID = id;
					this.OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return this._TIMP013SignalGenerator.Label;
			}
			set
			{
				string label = value;
				// A null label or one longer than 255 characters is ignored without an exception,
				// keeping the previous label.
				if (this.IsValidLabel(label))
				{
					this._TIMP013SignalGenerator.Label = label;
					this.OnPropertyChanged("Label");
				}
			}
		}
		public CTIMP013SignalGeneratorLEVEL TIMP013SignalGeneratorLEVEL
		{
			get
			{
				return this._TIMP013SignalGeneratorLEVEL;
			}
			// Replacing the level raises no PropertyChanged and accepts any object, including
			// null.
			set
			{
				this._TIMP013SignalGeneratorLEVEL = value;
			}
		}
		/// <summary>
		/// ID_Max matches the bound used by the ID setter clamp and by IsValidID.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 4294967040u;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1u;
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
		public static uint ID_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1582u;
			}
		}
		/// <summary>
		/// Label_Max is the character limit enforced by IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255u;
			}
		}
		public static uint Label_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_Increment
		{
			get
			{
				return 1u;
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
		public static uint Label_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}
		public static uint Label_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		/// <summary>
		/// Assignments go through the setters, so subscribers get ID and Label notifications; the
		/// level is reset and then its ID is forced to 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = 0u;
			this.Label = "";
			this.TIMP013SignalGeneratorLEVEL.SetDefaultValues();
			this.TIMP013SignalGeneratorLEVEL.ID = 1u;
		}
		public void SetValues(CTIMP013SignalGenerator timp013signalgenerator)
		{
			this.ID = timp013signalgenerator.ID;
			this.Label = timp013signalgenerator.Label;
			this.TIMP013SignalGeneratorLEVEL = new CTIMP013SignalGeneratorLEVEL(timp013signalgenerator.TIMP013SignalGeneratorLEVEL);
		}
		public override bool Equals(object other)
		{
			// ID and label (ordinal string equality) are compared directly, and the level through
			// its own Equals.
			return other is CTIMP013SignalGenerator && this._TIMP013SignalGenerator.ID == ((CTIMP013SignalGenerator)other)._TIMP013SignalGenerator.ID && this._TIMP013SignalGenerator.Label == ((CTIMP013SignalGenerator)other)._TIMP013SignalGenerator.Label && this._TIMP013SignalGeneratorLEVEL.Equals(((CTIMP013SignalGenerator)other)._TIMP013SignalGeneratorLEVEL);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return this.IsValidID(this._TIMP013SignalGenerator.ID) || this.IsValidLabel(this._TIMP013SignalGenerator.Label);
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool flag = true;
			// The header is initialised with type 280; the byte buffer is allocated below once the
			// nested payload sizes are known.
			C1Packet.InitPayload(out payload, 280, 2);
			bool result;
			try
			{
				C1Packet.SPayload sPayload = C1Packet.CreateStringPayload(this._TIMP013SignalGenerator.Label, 0);
				C1Packet.SPayload sPayload2;
				this._TIMP013SignalGeneratorLEVEL.GetPayloadData(out sPayload2);
				uint index = 0u;
				// For example, a 10-byte label payload and a 20-byte level payload give 4 + 10 +
				// 20 = 34 bytes: the ID at offset 0, the label at 4 and the level at 14.
				uint payloadLength = 4u + sPayload.Header.PayloadLength + sPayload2.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				BitConverter.GetBytes(this._TIMP013SignalGenerator.ID).CopyTo(payload.Payload, index);
				index += 4u;
				C1Packet.PayloadToByteArray(sPayload).CopyTo(payload.Payload, index);
				index += sPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload2).CopyTo(payload.Payload, index);
				index += sPayload2.Header.PayloadLength;
				// The header length is recomputed from the filled buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception yields false, and the payload may be only partly built.
				flag = false;
				result = flag;
				return result;
			}
			result = flag;
			return result;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool flag = true;
			// Only payload type 280 is accepted; any other type returns false and leaves the
			// object unchanged.
			if ((int)payload.Header.PayloadType == 280)
			{
				try
				{
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					uint num = 0u;
					// With isCopy the incoming ID is not applied, so this object keeps its own ID,
					// but the offset still skips those 4 bytes.
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)num);
					}
					num += 4u;
					// ByteArrayToPayload advances num past each nested payload, so the label and
					// level are read in the order GetPayloadData wrote them.
					C1Packet.SPayload sPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.Label = Encoding.UTF8.GetString(sPayload.Payload);
					C1Packet.SPayload sPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.TIMP013SignalGeneratorLEVEL.SetPayloadData(sPayload2, isCopy, sendNotifications);
					// With notifications off, a single "TIMP013SignalGenerator" event is raised
					// after the flag is restored.
					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP013SignalGenerator");
					}
				}
				catch
				{
					// The flag is restored so later setters notify again; fields read before the
					// failure keep their new values.
					_SendNotification = true;
					flag = false;
				}
			}
			else
			{
				flag = false;
			}
			return flag;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix "22,<ID>," is shared with the level so its entries carry this generator's
			// ID.
			string configBeginning = string.Format("{0},{1},", 22, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP013SignalGeneratorLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 22, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string text = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only subBlockNumber 1 produces output, delegated to the level with the built prefix;
			// any other value leaves macrostring unchanged.
			if (subBlockNumber != 22u)
			{
				if (subBlockNumber == 1u)
				{
					this._TIMP013SignalGeneratorLEVEL.GetEPAMacroString(text, subBlockNumber, parameterNumber, ref macrostring);
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize returns 0, so the result here is "0".
			uint iD_MaxParameterSize = CTIMP013SignalGenerator.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iD_MaxParameterSize);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		protected bool IsValidID(uint id)
		{
			bool flag = true;
			if (id < 0u || id > 4294967040u)
			{
				flag = false;
			}
			else
			{
				if ((id % 1u != 0u && id != 4294967040u))
				{
					flag = false;
				}
			}
			return flag;
		}
		protected bool IsValidLabel(string label)
		{
			bool flag = true;
			if (label == null || (long)label.Length < 0L || (long)label.Length > 255L)
			{
				flag = false;
			}
			return flag;
		}
		public bool TIMP013SignalGeneratorLEVELEquals(CTIMP013SignalGeneratorLEVEL other)
		{
			return this._TIMP013SignalGeneratorLEVEL.Equals(other);
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The event fires only when there is at least one subscriber and the notification flag
			// is set.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
