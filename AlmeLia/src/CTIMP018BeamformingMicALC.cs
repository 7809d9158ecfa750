/*
 * Holds three settings (an enable byte, a numeric ID and a text label) in one packed private
 * struct and exposes them as change-notifying properties. Each setter clamps and checks its value
 * before storing it. GetPayloadData and SetPayloadData move the same fields to and from a C1Packet
 * payload of type 1390, laid out as the enable byte, four ID bytes, then an embedded label
 * payload. The EPA methods turn the enable value and ID into comma-separated text for subblock 3,
 * parameter 1. Every setter shares the _SendNotification flag, so SetPayloadData can hold back
 * per-field events and raise one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace AlmeLia
{
	public class CTIMP018BeamformingMicALC : INotifyPropertyChanged
	{
		/// <summary>
		/// All field values live in this single struct. Equals and GetPayloadData read its members
		/// directly rather than through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018BeamformingMicALC
		{
			public byte TIMP018BeamformingMicALC_ALC_ENABLE;
			public uint ID;
			public string Label;
		}
		
		private STIMP018BeamformingMicALC _TIMP018BeamformingMicALC;
		/// <summary>
		/// While this is false, OnPropertyChanged raises nothing. SetPayloadData clears it for a
		/// silent load and sets it back afterwards, on failure too.
		/// </summary>
		private bool _SendNotification = true;
		
		public byte TIMP018BeamformingMicALC_ALC_ENABLE
		{
			get
			{
				return _TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE;
			}
			// Values above 2 are clamped to 2, so setting 7 stores 2. The event is raised on every
			// accepted set, even when the stored value is unchanged.
			set
			{
				byte temp;
				temp = value;
				if (temp > 2)
				{
					temp = 2;
				}
				else
				{
					;
				}
				if (temp < 0)
				{
					temp = 0;
				}
				else
				{
					;
				}
				if (IsValidTIMP018BeamformingMicALC_ALC_ENABLE(temp))
				{
					_TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE = temp;
					OnPropertyChanged("TIMP018BeamformingMicALC_ALC_ENABLE");
				}
			}
		}
		
		public uint ID
		{
			get
			{
				return _TIMP018BeamformingMicALC.ID;
			}
			// Values above 4294967040 are clamped to that limit, so 4294967295 is stored as
			// 4294967040 and an event follows.
			set
			{
				uint temp;
				temp = value;
				if (temp > 4294967040u)
				{
					temp = 4294967040u;
				}
				else
				{
					;
				}
				if (temp < 0u)
				{
					temp = 0u;
				}
				else
				{
					;
				}
				if (IsValidID(temp))
				{
					_TIMP018BeamformingMicALC.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label
		{
			get
			{
				return _TIMP018BeamformingMicALC.Label;
			}
			// A null label, or one longer than 255 characters, is dropped silently: the old label
			// stays and no event is raised. Length counts characters, not encoded bytes.
			set
			{
				string temp;
				temp = value;
				if (IsValidLabel(temp))
				{
					_TIMP018BeamformingMicALC.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}
		/// <summary>
		/// Static metadata per field follows (limits, default, step, description, protocol
		/// numbers). The limits match the clamps in the setters, and MaxParameterSize feeds the EPA
		/// length and command-payload methods.
		/// </summary>
		public static byte TIMP018BeamformingMicALC_ALC_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte TIMP018BeamformingMicALC_ALC_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// This matches the value SetDefaultValues assigns.
		/// </summary>
		public static byte TIMP018BeamformingMicALC_ALC_ENABLE_Default
		{
			get
			{
				return 1;
			}
		}
		public static byte TIMP018BeamformingMicALC_ALC_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte TIMP018BeamformingMicALC_ALC_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP018BeamformingMicALC_ALC_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP018BeamformingMicALC_ALC_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TIMP018BeamformingMicALC_ALC_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static uint TIMP018BeamformingMicALC_ALC_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP018BeamformingMicALC_ALC_ENABLE_PropertyID
		{
			get
			{
				return 700;
			}
		}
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
				return 0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1;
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
				return 0;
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
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		/// <summary>
		/// This is the same character limit that IsValidLabel enforces.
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
				return 0;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Increment
		{
			get
			{
				return 1;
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
				return 0;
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
				return 0;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		
		public CTIMP018BeamformingMicALC()
		{
			// Label is set before SetDefaultValues runs, so it is non-null even if an override of
			// that virtual method leaves it unset.
			_TIMP018BeamformingMicALC.Label = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() applies the defaults first, and then SetValues copies the source through the
		/// setters. A null source throws inside SetValues.
		/// </summary>
		public CTIMP018BeamformingMicALC(CTIMP018BeamformingMicALC timp018beamformingmicalc) : this()
		{
			SetValues(timp018beamformingmicalc);
		}
		~CTIMP018BeamformingMicALC()
		{
		}
		
		public virtual void SetDefaultValues()
		{
			TIMP018BeamformingMicALC_ALC_ENABLE = (byte)1;
			ID = 0u;
			Label = "";
		}
		
		/// <summary>
		/// Values are copied through the public setters, so they are clamped again and one event
		/// fires per field. A null argument throws NullReferenceException.
		/// </summary>
		public void SetValues(CTIMP018BeamformingMicALC timp018beamformingmicalc)
		{
			TIMP018BeamformingMicALC_ALC_ENABLE = timp018beamformingmicalc.TIMP018BeamformingMicALC_ALC_ENABLE;
			ID = timp018beamformingmicalc.ID;
			Label = timp018beamformingmicalc.Label;
		}
		/// <summary>
		/// Two instances are equal when enable, ID and label all match. Labels are compared by
		/// string value, not by reference.
		/// </summary>
		public override bool Equals(Object other)
		{	
			return (other is CTIMP018BeamformingMicALC) &&
				(_TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE == ((CTIMP018BeamformingMicALC)other)._TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE)
				&&
				(_TIMP018BeamformingMicALC.ID == ((CTIMP018BeamformingMicALC)other)._TIMP018BeamformingMicALC.ID)
				&&
				(_TIMP018BeamformingMicALC.Label == ((CTIMP018BeamformingMicALC)other)._TIMP018BeamformingMicALC.Label);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true as soon as any one field passes its own check.
		/// </summary>
		public virtual bool IsValid()
		{
			return
				IsValidTIMP018BeamformingMicALC_ALC_ENABLE(_TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE) ||
				IsValidID(_TIMP018BeamformingMicALC.ID) ||
				IsValidLabel(_TIMP018BeamformingMicALC.Label);
		}
		
		/// <summary>
		/// Byte 0 holds the enable value, bytes 1 to 4 hold the ID in BitConverter's host byte
		/// order, and the serialized label payload follows. If the label payload length is 6, the
		/// array is 5 + 6 = 11 bytes. Any exception inside the try returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success;
			success = true;
			C1Packet.InitPayload(out payload, 1390, 2);
			try
			{
				C1Packet.SPayload payloadLabel;
				uint index;
				uint payloadDataLength;
				
				payloadLabel = C1Packet.CreateStringPayload(_TIMP018BeamformingMicALC.Label);
				index = 0;
				payloadDataLength = 5 + payloadLabel.Header.PayloadLength;
				payload.Payload = new byte[payloadDataLength];
				payload.Payload[index++] = _TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE;
				System.BitConverter.GetBytes(_TIMP018BeamformingMicALC.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
				index += payloadLabel.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}
		
		/// <summary>
		/// Reads the layout that GetPayloadData writes. Any other payload type returns false
		/// without touching a field. Fields assigned before an exception keep their new values.
		/// When isCopy is false, an array too short for the ID makes BitConverter throw, which
		/// returns false.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success;
			success = true;
			if (payload.Header.PayloadType == 1390)
			{
				try
				{
					uint index;

					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					else
					{
						;
					}
					index = 0;
					TIMP018BeamformingMicALC_ALC_ENABLE = payload.Payload[index++];
					// With isCopy the stored ID is kept, but index still advances past the four ID
					// bytes below, so the label is read from the right offset.
					if (!isCopy)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					else
					{
						;
					}
					index += 4;

					C1Packet.SPayload payloadLabel;
					// ByteArrayToPayload advances index past the embedded label. The label bytes
					// are decoded as UTF-8, because ASCIIEncoding.UTF8 is the inherited
					// Encoding.UTF8.
					payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.ASCIIEncoding.UTF8.GetString(payloadLabel.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						// The combined event carries the struct's name rather than a property
						// name, which tells listeners that any field may have changed.
						OnPropertyChanged("TIMP018BeamformingMicALC");
					}
					else
					{
						;
					}
				}
				catch
				{
					// The flag is restored so later setters notify again, but no combined event is
					// raised for the partial load.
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
		/// With ID 7 and enable 1, this appends "3,7,3,1,1\r\n" to configString.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;

			configBeginning = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends rather than replaces, so repeated calls build a multi-line string.
		/// configBeginning is written verbatim ahead of the subblock and parameter numbers.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format(
			"{0}{1},{2},{3}\r\n",
			configBeginning, 					//prefix
			(ushort)3, 							//subblock number
			(ushort)1, 							//parameter number
			TIMP018BeamformingMicALC_ALC_ENABLE);
		}

		/// <summary>
		/// Replaces configString outright, giving for example "3,7" for ID 7.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{	
			configString = string.Format("{0},{1}",
			(ushort)3, 				//subblock number
			ID);
		}
		
		/// <summary>
		/// Only subblock 3 with parameter 1 is recognised, which sets macrostring to prefix and
		/// enable value, e.g. "P,1". Any other pair leaves macrostring as the caller passed it.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macrostringprefix;

			macrostringprefix = (string.Format("{0},{1},{2},",
				prefix, //prefix
				subBlockNumber, //subBlockNumber
				parameterNumber)); //parameterNumber
			if (subBlockNumber == 3 && //subBlockNumber
				parameterNumber == 1) //parameterNumber
			{
				macrostring = string.Format("{0},{1}", //macrostring
				prefix, //prefix
				TIMP018BeamformingMicALC_ALC_ENABLE); 			//TIMP018BeamformingMicALC_ALC_ENABLE
			}
		}
	
		/// <summary>
		/// The sum is 3 + 0, so the result is always "3".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length; //calculate payload length in bytes

			length = TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize + ID_MaxParameterSize; //payload length
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends the enable value as formatted by C1Packet, passing the size limit 3 and the
		/// value's own digit count.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			//TIMP018BeamformingMicALC_ALC_ENABLE
			payload = payload + C1Packet.ConvertNumberToString(TIMP018BeamformingMicALC_ALC_ENABLE, TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize, TIMP018BeamformingMicALC_ALC_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Parses from index 0 with the 3-character size. A number above 255 makes Convert.ToByte
		/// throw, and 3 to 255 are clamped to 2 by the setter.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int tempIndex;

			//TIMP018BeamformingMicALC_ALC_ENABLE
			tempIndex = 0;
			TIMP018BeamformingMicALC_ALC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tempIndex, TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Accepts 0 to 2. Any integer leaves remainder 0 when divided by 1, so only the range test
		/// decides.
		/// </summary>
		protected bool IsValidTIMP018BeamformingMicALC_ALC_ENABLE(byte timp018beamformingmicalc_alc_enable)
		{
			bool valid;
			valid = true;
			if ((timp018beamformingmicalc_alc_enable < 0) || (timp018beamformingmicalc_alc_enable > 2))
			{
				valid = false;
			}
			else
			{
				if (((timp018beamformingmicalc_alc_enable % 1) != 0) && (timp018beamformingmicalc_alc_enable != 2))
				{
					valid = false;
				}
				else
				{
					;
				}
			}
			return valid;
		}
		/// <summary>
		/// Accepts 0 to 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid;
			valid = true;
			if ((id < 0) || (id > 4294967040u))
			{
				valid = false;
			}
			else
			{
				if (((id % 1u) != 0) && (id != 4294967040u))
				{
					valid = false;
				}
				else
				{
					;
				}
			}
			return valid;
		}
		protected bool IsValidLabel(string label)
		{
			bool valid;
			valid = true;
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				valid = false;
			}
			else
			{
				;
			}
			return valid;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is at least one subscriber and _SendNotification is
		/// true. The sender is this instance.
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
