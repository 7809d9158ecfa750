/*
 * Holds a fader record, made of a numeric ID and a text label, plus an embedded
 * CTIMP018FaderLEVEL, and raises PropertyChanged when a setter accepts a value. It serializes to
 * and from C1Packet payloads of type 0x74, laid out as four ID bytes, then a nested label string
 * payload, then the level's nested payload. The _SendNotification flag is shared by every setter
 * and SetPayloadData, so a load can run silently and raise one "TIMP018Fader" event at the end. It
 * also builds comma-separated EPA config and macro strings that begin with 10 and the ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	public class CTIMP018Fader : INotifyPropertyChanged
	{
		#region Members
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP018Fader
		{
			public uint ID;
			public string Label;
		}
		
		private STIMP018Fader _TIMP018Fader;
		private CTIMP018FaderLEVEL _TIMP018FaderLEVEL = new CTIMP018FaderLEVEL();
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent load
		/// and sets it back to true on success and on exceptions.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
		
		#region Constructors
		public CTIMP018Fader()
		{
			_TIMP018Fader.Label = string.Empty;
			SetDefaultValues();
		}
		
		public CTIMP018Fader(CTIMP018Fader timp018fader)
			: this()
		{
			// this() applies the defaults first; SetValues then overwrites them with the source's
			// values.
			SetValues(timp018fader);
		}
		#endregion
		
		#region Destructors
		~CTIMP018Fader()
		{
		}
		#endregion
		
		#region Properties
		public uint ID
		{
			get
			{
				return _TIMP018Fader.ID;
			}
			set
			{
				// Values above ID_Max are clamped, so 4294967295 becomes 4294967040; ID_Min is 0,
				// so the lower clamp never changes a uint.
				uint id = value;
				
				if(id > ID_Max)
					id = ID_Max;
				if(id < ID_Min)
					id = ID_Min;
				if(IsValidID(id))
				{
					_TIMP018Fader.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label
		{
			get
			{
				return _TIMP018Fader.Label;
			}
			set
			{
				string label = value;
				// A null label or one longer than 255 characters is ignored: the old label stays
				// and no event is raised.
				if(IsValidLabel(label))
				{
					_TIMP018Fader.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		
		public CTIMP018FaderLEVEL TIMP018FaderLEVEL
		{
			get
			{
				return _TIMP018FaderLEVEL;
			}
			set
			{
				_TIMP018FaderLEVEL = value;
			}
		}
		#endregion
		
		#region Constant Properties
		public static uint ID_Max { get { return 4294967040; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return 0x00000000u; } }
		public static uint ID_MaxParameterSize { get { return 0x00000000u; } }
		public static uint ID_PropertyID { get { return 0x0000062Eu; } }
		
		public static uint Label_Max { get { return 255; } }
		public static uint Label_Min { get { return 0; } }
		public static uint Label_Default { get { return 0; } }
		public static uint Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static uint Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static uint Label_ParameterNumber { get { return 0x00000000u; } }
		public static uint Label_MaxParameterSize { get { return 0x00000000u; } }
		public static uint Label_PropertyID { get { return 0x00010002u; } }
		#endregion
		
		#region Public Methods
		public virtual void SetDefaultValues()
		{
			ID = 0;
			Label = "";
			// The level is reset to its own defaults, and then its ID is forced to 1.
			TIMP018FaderLEVEL.SetDefaultValues();
			TIMP018FaderLEVEL.ID = 1;
		}
		
		public void SetValues(CTIMP018Fader timp018fader)
		{
			ID = timp018fader.ID;
			Label = timp018fader.Label;
			// The level is copied through its copy constructor, so the two faders do not share one
			// level object.
			TIMP018FaderLEVEL = new CTIMP018FaderLEVEL(timp018fader.TIMP018FaderLEVEL);
		}
		
		#region Binary Methods
		public override bool Equals(object other)
		{
			// Label is compared with string ==, which compares values, not references.
			return ((other is CTIMP018Fader) &&
				(_TIMP018Fader.ID == ((CTIMP018Fader)other)._TIMP018Fader.ID) &&
				(_TIMP018Fader.Label == ((CTIMP018Fader)other)._TIMP018Fader.Label) &&
				_TIMP018FaderLEVEL.Equals(((CTIMP018Fader)other)._TIMP018FaderLEVEL));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		
		#region IsValid Methods
		public virtual bool IsValid()
		{
			// True when either the ID or the label passes its check, not only when both pass.
			return (IsValidID(_TIMP018Fader.ID) ||
				IsValidLabel(_TIMP018Fader.Label));
		}
		#endregion
		
		#region Payload Methods
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			
			C1Packet.InitPayload(out payload, 0x74, 0x02);
			
			try
			{
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018Fader.Label, 0);
				
				C1Packet.SPayload TIMP018FaderLEVELPayload;
				_TIMP018FaderLEVEL.GetPayloadData(out TIMP018FaderLEVELPayload);
				
				uint payloadIndex = 0;
				
				// The buffer holds 4 ID bytes plus each nested payload's header length; the
				// offsets below advance by the same amounts, in the order SetPayloadData reads
				// them back.
				payload.Payload = new byte[4 +
				                           LabelPayload.Header.PayloadLength +
				                           TIMP018FaderLEVELPayload.Header.PayloadLength];
				
				// BitConverter writes the ID in the machine's byte order.
				BitConverter.GetBytes(_TIMP018Fader.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += LabelPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP018FaderLEVELPayload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += TIMP018FaderLEVELPayload.Header.PayloadLength;
				
				// The header length is filled in only after Payload has been assigned.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// On any exception the payload stays partly built and false is returned.
				retVal = false;
			}
			return retVal;
		}
		
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			
			// Any payload type other than 0x74 is rejected without changing any field.
			if(payload.Header.PayloadType == 0x74)
			{
				try
				{
					if(!sendNotifications)
						_SendNotification = false;
					uint payloadIndex = 0;
					// With isCopy the stored ID is kept, but the offset still skips its 4 bytes.
					if(!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
					payloadIndex += 4;
					// ByteArrayToPayload advances payloadIndex through ref, so the label and then
					// the level are read in sequence.
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					// The bytes are decoded as UTF-8; a result longer than 255 characters is
					// dropped by the Label setter.
					Label = Encoding.UTF8.GetString(LabelPayload.Payload);
					C1Packet.SPayload TIMP018FaderLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					TIMP018FaderLEVEL.SetPayloadData(TIMP018FaderLEVELPayload, isCopy, sendNotifications);
					if(!sendNotifications)
					{
						_SendNotification = true;
						// After a silent load, one event for the whole object replaces the
						// per-property events.
						OnPropertyChanged("TIMP018Fader");
					}
					
				}
				catch
				{
					// Fields set before the failure keep their new values.
					_SendNotification = true;
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		
		#endregion
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 5 the prefix is "10,5,", which is passed to the virtual overload and to the
			// level.
			string configBeginning = String.Format("{0},{1},", (ushort)(10), ID);
			GetEPAConfigString(configBeginning, ref configString);
			
			_TIMP018FaderLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// The result replaces configString instead of appending to it, for example "10,5".
			configString = String.Format("{0},{1}", (ushort)(10), ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// For prefix "P", sub-block 1 and parameter 3, the level receives "P,1,3,"; sub-block
			// 10 and all other numbers add nothing.
			switch(subBlockNumber)
			{
				case 0x0000000A:
					break;
				case 0x00000001:
					_TIMP018FaderLEVEL.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this always yields "0".
			uint len = ID_MaxParameterSize;
			payloadLength = String.Format("{0}", len);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		
		protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if((id < ID_Min) || (id > ID_Max))
			{
				retVal = false;
			}
			else if((id % ID_Increment != 0) && (id != ID_Max))
			{
				retVal = false;
			}
			return retVal;
		}
		
		protected bool IsValidLabel(string label)
		{
			bool retVal = true;
			if((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{
				retVal = false;
			}
			return retVal;
		}
		#endregion
		
		#region Embedded Properties
		/// <summary>
		/// Delegates to the level's Equals, so the comparison follows whatever that class defines.
		/// </summary>
		public bool TIMP018FaderLEVELEquals(CTIMP018FaderLEVEL other)
		{
			return _TIMP018FaderLEVEL.Equals(other);
		}
		#endregion
		
		#region Events
		#region PropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are not suppressed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// To notifiy clients that a property has been changed
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#endregion
	}
}
