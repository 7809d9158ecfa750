/*
 * Holds a link reference made of a numeric ID and a text label, and converts it to and from a
 * binary payload of type 301 and to short comma-separated configuration strings. Setters clamp or
 * validate before storing into a private struct and raise PropertyChanged. SetPayloadData turns
 * notifications off while it writes both fields, then raises one combined notification. Static
 * members publish the limits and defaults the setters use.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
	public class CTIMP017PLinkReference : INotifyPropertyChanged
	{
		/// <summary>
		/// Gates OnPropertyChanged. It is cleared only while SetPayloadData fills the fields, and
		/// set back afterwards or on failure.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Sequential layout with one-byte packing keeps both fields in declared order without
		/// padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017PLinkReference
		{
			public uint ID;
			public string Label;
		}
		private STIMP017PLinkReference _TIMP017PLinkReference;




		public CTIMP017PLinkReference()
		{
			// The struct's string field starts as null. Setting it here keeps Label non-null even
			// if an override of SetDefaultValues leaves Label alone.
			_TIMP017PLinkReference.Label = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017PLinkReference(CTIMP017PLinkReference timp017plinkreference) : this()
		{
			// Copies through the public setters, so the source values pass the same clamping and
			// validation.
			SetValues(timp017plinkreference);
		}

		~CTIMP017PLinkReference()
		{
		}

		public uint ID
		{
			get
			{
				return _TIMP017PLinkReference.ID;
			}

			set
			{
				// Values above ID_Max are clamped, not rejected: setting 4294967295 stores
				// 4294967040 and still raises the ID notification.
				uint value2 = value;
				if (value2 > 4294967040u)
				{
					value2 = 4294967040u;
				}
				if (value2 < 0u)
				{
					value2 = 0u;
				}
				if (IsValidID(value2))
				{
					_TIMP017PLinkReference.ID = value2;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Same limit as the clamp in the ID setter and in IsValidID.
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

		public string Label
		{
			get
			{
				return _TIMP017PLinkReference.Label;
			}

			set
			{
				string value2 = value;
				// A null label, or one longer than 255 characters, is ignored: the old value stays
				// and no notification is raised.
				if (IsValidLabel(value2))
				{
					_TIMP017PLinkReference.Label = value2;
					OnPropertyChanged("Label");
				}
			}
		}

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

		public virtual void SetDefaultValues()
		{
			ID = 0u;
			Label = "";
		}

		public void SetValues(CTIMP017PLinkReference timp017plinkreference)
		{
			ID = timp017plinkreference.ID;
			Label = timp017plinkreference.Label;
		}

		public override bool Equals(object other)
		{
			// Compares ID and Label by value, with ordinal string equality for Label.
			return (other is CTIMP017PLinkReference) && _TIMP017PLinkReference.ID == ((CTIMP017PLinkReference)other)._TIMP017PLinkReference.ID && _TIMP017PLinkReference.Label == ((CTIMP017PLinkReference)other)._TIMP017PLinkReference.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidID(_TIMP017PLinkReference.ID) || IsValidLabel(_TIMP017PLinkReference.Label);
		}

		public virtual bool GetPayloadData(out AlmeLia.C1Packet.SPayload payload)
		{
			bool flag = true;
			AlmeLia.C1Packet.InitPayload(out payload, 301, 2);
			try
			{
				AlmeLia.C1Packet.SPayload sPayload = AlmeLia.C1Packet.CreateStringPayload(_TIMP017PLinkReference.Label, 0);
				uint index = 0u;
				// The buffer holds the 4-byte ID followed by the nested string payload; a nested
				// length of 10 gives 14 bytes.
				uint payloadLength = 4u + sPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back the same way.
				BitConverter.GetBytes(_TIMP017PLinkReference.ID).CopyTo(payload.Payload, index);
				index += 4u;
				AlmeLia.C1Packet.PayloadToByteArray(sPayload).CopyTo(payload.Payload, index);
				index += sPayload.Header.PayloadLength;
				AlmeLia.C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// On any exception the method returns false, and payload keeps whatever
				// InitPayload and the earlier steps put in it.
				flag = false;
			}
			return flag;
		}

		public virtual bool SetPayloadData(AlmeLia.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool flag = true;
			// Payloads of any other type are rejected without touching the fields.
			if (payload.Header.PayloadType == 301)
			{
				try
				{
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					uint num = 0u;
					// With isCopy the stored ID is kept, but the offset still skips the 4 ID bytes
					// so the label is read from the right place.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)num);
					}
					num += 4u;
					// ByteArrayToPayload advances num past the nested payload it reads.
					AlmeLia.C1Packet.SPayload sPayload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					// The label goes through the setter, so text longer than 255 characters is
					// dropped silently.
					Label = System.Text.Encoding.UTF8.GetString(sPayload.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						// One notification for the whole object replaces the per-property ones
						// suppressed above.
						OnPropertyChanged("TIMP017PLinkReference");
					}
				}
				catch
				{
					// Restores notifications after a failure; fields written before the exception
					// keep their new values.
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
			// The prefix is 23 and the ID, each followed by a comma: ID 7 gives "23,7,".
			string configBeginning = string.Format("{0},{1},", (ushort)23, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Same as the config prefix without the trailing comma: ID 7 gives "23,7".
			configString = string.Format("{0},{1}", (ushort)23, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint iD_MaxParameterSize = ID_MaxParameterSize;
			// Reports ID_MaxParameterSize as decimal text, here "0".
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
			else if ((id % 1u != 0u) && id != 4294967040u)
			{
				flag = false;
			}
			return flag;
		}

		protected bool IsValidLabel(string label)
		{
			bool flag = true;
			if ((label == null) || (label.Length < 0) || label.Length > 255)
			{
				flag = false;
			}
			return flag;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and notifications are not suppressed.
			if ((PropertyChanged != null) && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}



	}
}
