/*
 * Keeps an enable byte, a numeric ID and a text label in one packed private struct behind
 * change-notifying properties. Each property clamps and checks its value before storing it. The
 * same fields go to and from a C1Packet payload of type 1392: the enable byte first, then four ID
 * bytes, then an embedded label payload. The EPA methods render the enable value and ID as
 * comma-separated text under subblock 5, parameter 1. Every setter reports through
 * OnPropertyChanged, which one shared flag can mute while SetPayloadData loads a payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace AlmeLia
{
	public class CTIMP018BeamformingMicGARDENIA : INotifyPropertyChanged
	{
		/// <summary>
		/// Equals and GetPayloadData read these members directly. Only the property setters
		/// validate what is stored here.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018BeamformingMicGARDENIA
		{
			public byte GARDENIA_ENABLE;
			public uint ID;
			public string Label;
		}
		
		private STIMP018BeamformingMicGARDENIA _TIMP018BeamformingMicGARDENIA;
		/// <summary>
		/// This flag is shared by all three setters. SetPayloadData turns it off for a silent load
		/// and always turns it back on, whether the load succeeds or fails.
		/// </summary>
		private bool _SendNotification = true;
		
		public byte GARDENIA_ENABLE
		{
			get
			{
				return _TIMP018BeamformingMicGARDENIA.GARDENIA_ENABLE;
			}
			// Inputs from 3 to 255 become 2, so setting 9 stores 2. Each accepted set raises an
			// event even if the value is unchanged.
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
				if (IsValidGARDENIA_ENABLE(temp))
				{
					_TIMP018BeamformingMicGARDENIA.GARDENIA_ENABLE = temp;
					OnPropertyChanged("GARDENIA_ENABLE");
				}
			}
		}
		
		public uint ID
		{
			get
			{
				return _TIMP018BeamformingMicGARDENIA.ID;
			}
			// Anything above 4294967040 is stored as 4294967040. Smaller values are stored
			// unchanged.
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
					_TIMP018BeamformingMicGARDENIA.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label
		{
			get
			{
				return _TIMP018BeamformingMicGARDENIA.Label;
			}
			// Null, or more than 255 characters, leaves the current label in place with no event.
			set
			{
				string temp;
				temp = value;
				if (IsValidLabel(temp))
				{
					_TIMP018BeamformingMicGARDENIA.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}
		/// <summary>
		/// The static properties below describe each field. The limits agree with the setters, and
		/// MaxParameterSize is what the EPA length and command-payload methods use.
		/// </summary>
		public static byte GARDENIA_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte GARDENIA_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// This agrees with SetDefaultValues, which stores 0.
		/// </summary>
		public static byte GARDENIA_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte GARDENIA_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte GARDENIA_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GARDENIA_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint GARDENIA_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GARDENIA_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static uint GARDENIA_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint GARDENIA_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint GARDENIA_ENABLE_PropertyID
		{
			get
			{
				return 5;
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
		/// This matches the 255-character check in IsValidLabel.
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
		
		public CTIMP018BeamformingMicGARDENIA()
		{
			// Setting Label first keeps it non-null even if an override of the virtual
			// SetDefaultValues does not assign it.
			_TIMP018BeamformingMicGARDENIA.Label = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied by this() before the copy, and SetValues throws if the source is
		/// null.
		/// </summary>
		public CTIMP018BeamformingMicGARDENIA(CTIMP018BeamformingMicGARDENIA timp018beamformingmicaec) : this()
		{
			SetValues(timp018beamformingmicaec);
		}
		~CTIMP018BeamformingMicGARDENIA()
		{
		}
		
		public virtual void SetDefaultValues()
		{
			GARDENIA_ENABLE = (byte)0;
			ID = 0u;
			Label = "";
		}
		
		/// <summary>
		/// Each value passes through its setter, so it is clamped again and raises its own event.
		/// </summary>
		public void SetValues(CTIMP018BeamformingMicGARDENIA timp018beamformingmicaec)
		{
			GARDENIA_ENABLE = timp018beamformingmicaec.GARDENIA_ENABLE;
			ID = timp018beamformingmicaec.ID;
			Label = timp018beamformingmicaec.Label;
		}
		/// <summary>
		/// Equality needs all three fields to match, and labels are compared by content.
		/// </summary>
		public override bool Equals(Object other)
		{	
			return (other is CTIMP018BeamformingMicGARDENIA) &&
				(_TIMP018BeamformingMicGARDENIA.GARDENIA_ENABLE == ((CTIMP018BeamformingMicGARDENIA)other)._TIMP018BeamformingMicGARDENIA.GARDENIA_ENABLE)
				&&
				(_TIMP018BeamformingMicGARDENIA.ID == ((CTIMP018BeamformingMicGARDENIA)other)._TIMP018BeamformingMicGARDENIA.ID)
				&&
				(_TIMP018BeamformingMicGARDENIA.Label == ((CTIMP018BeamformingMicGARDENIA)other)._TIMP018BeamformingMicGARDENIA.Label);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// A single field passing its check is enough for true.
		/// </summary>
		public virtual bool IsValid()
		{
			return
				IsValidGARDENIA_ENABLE(_TIMP018BeamformingMicGARDENIA.GARDENIA_ENABLE) ||
				IsValidID(_TIMP018BeamformingMicGARDENIA.ID) ||
				IsValidLabel(_TIMP018BeamformingMicGARDENIA.Label);
		}
		
		/// <summary>
		/// The result is one byte of enable, four ID bytes in host order from BitConverter, then
		/// the label payload bytes. For example, a label payload length of 4 gives a 9-byte array.
		/// An exception inside the try makes the method return false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success;
			success = true;
			C1Packet.InitPayload(out payload, 1392, 2);
			try
			{
				C1Packet.SPayload payloadLabel;
				uint index;
				uint payloadDataLength;
				
				payloadLabel = C1Packet.CreateStringPayload(_TIMP018BeamformingMicGARDENIA.Label);
				index = 0;
				payloadDataLength = 5 + payloadLabel.Header.PayloadLength;
				payload.Payload = new byte[payloadDataLength];
				payload.Payload[index++] = _TIMP018BeamformingMicGARDENIA.GARDENIA_ENABLE;
				System.BitConverter.GetBytes(_TIMP018BeamformingMicGARDENIA.ID).CopyTo(payload.Payload, index);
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
		/// Only type 1392 is accepted. With isCopy the stored ID is kept. With sendNotifications
		/// false, per-field events are held back and one "TIMP018BeamformingMicGARDENIA" event is raised
		/// at the end. Fields read before an exception keep their new values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success;
			success = true;
			if (payload.Header.PayloadType == 1392)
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
					GARDENIA_ENABLE = payload.Payload[index++];
					if (!isCopy)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					else
					{
						;
					}
					// The offset moves by 4 even when isCopy skipped reading the ID, so the label
					// still starts at byte 5.
					index += 4;

					C1Packet.SPayload payloadLabel;
					// index is passed by reference and moved past the label. The text is then
					// decoded as UTF-8 through the Encoding.UTF8 member inherited by
					// ASCIIEncoding.
					payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.ASCIIEncoding.UTF8.GetString(payloadLabel.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP018BeamformingMicGARDENIA");
					}
					else
					{
						;
					}
				}
				catch
				{
					// Notifications are switched back on, but listeners get no summary event after
					// a failed load.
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
		/// For ID 7 and enable 0, this adds "5,7,5,1,0\r\n" to the end of configString.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;

			configBeginning = string.Format("{0},{1},", (ushort)5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// configString grows with each call. Whatever configBeginning holds comes before the
		/// subblock 5 and parameter 1 fields.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format(
			"{0}{1},{2},{3}\r\n",
			configBeginning, 					//prefix
			(ushort)5, 							//subblock number
			(ushort)1, 							//parameter number
			GARDENIA_ENABLE);
		}

		/// <summary>
		/// Any earlier content of configString is discarded; ID 7 gives "5,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{	
			configString = string.Format("{0},{1}",
			(ushort)5, 				//subblock number
			ID);
		}
		
		/// <summary>
		/// macrostring is written only for subblock 5 with parameter 1, as prefix then enable
		/// value, e.g. "P,0". Every other pair leaves it untouched.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macrostringprefix;

			macrostringprefix = (string.Format("{0},{1},{2},",
				prefix, //prefix
				subBlockNumber, //subBlockNumber
				parameterNumber)); //parameterNumber
			if (subBlockNumber == 5 && //subBlockNumber
				parameterNumber == 1) //parameterNumber
			{
				macrostring = string.Format("{0},{1}", //macrostring
				prefix, //prefix
				GARDENIA_ENABLE); 			//GARDENIA_ENABLE
			}
		}
	
		/// <summary>
		/// GARDENIA_ENABLE_MaxParameterSize is 3 and ID_MaxParameterSize is 0, so this always
		/// yields "3".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length; //calculate payload length in bytes

			length = GARDENIA_ENABLE_MaxParameterSize + ID_MaxParameterSize; //payload length
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// The enable value is added through C1Packet with the size limit 3 and its own digit
		/// count.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			//GARDENIA_ENABLE
			payload = payload + C1Packet.ConvertNumberToString(GARDENIA_ENABLE, GARDENIA_ENABLE_MaxParameterSize, GARDENIA_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Reading starts at index 0 with size 3. Results above 255 throw in Convert.ToByte, and
		/// results from 3 to 255 end up stored as 2.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int tempIndex;

			//GARDENIA_ENABLE
			tempIndex = 0;
			GARDENIA_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tempIndex, GARDENIA_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// The test is a range test of 0 to 2. The remainder test can never fail, because n % 1 is
		/// always 0.
		/// </summary>
		protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable)
		{
			bool valid;
			valid = true;
			if ((gardenia_enable < 0) || (gardenia_enable > 2))
			{
				valid = false;
			}
			else
			{
				if (((gardenia_enable % 1) != 0) && (gardenia_enable != 2))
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
		/// The upper bound is 4294967040, the same limit used by the ID setter and ID_Max.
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
		/// <summary>
		/// Rejects null or labels over 255 characters, so an empty label is valid.
		/// </summary>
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
		/// Nothing is raised without a subscriber or while _SendNotification is false.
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
