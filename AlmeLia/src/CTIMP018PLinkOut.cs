using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// One output link's settings: a clamped numeric ID, a label of up to 255 characters and a
	/// LEVEL sub-object, with binary payload packing and EPA config string output.
	/// </summary>
	public class CTIMP018PLinkOut : INotifyPropertyChanged
	{
		private STIMP018PLinkOut _TIMP018PLinkOut;
		private CTIMP018PLinkOutLEVEL _TIMP018PLinkOutLEVEL = new CTIMP018PLinkOutLEVEL();
		private bool _SendNotification = true;

		#region CTIMP018PLinkOut
		//CTIMP018PLinkOut constructor
		public CTIMP018PLinkOut()
		{
			//Initialize properties to default values.
			_TIMP018PLinkOut.Label = String.Empty;

			// Because this call is virtual, a derived override runs here before the derived
			// constructor body.
			this.SetDefaultValues();
		}

		//CTIMP018PLinkOut constructor
		public CTIMP018PLinkOut(CTIMP018PLinkOut timp018plinkout) :
			this()
		{
			// Defaults are applied first by this(), then every value is overwritten from the
			// source.
			SetValues(timp018plinkout);
		}

		//CCTIMP018PLinkOut destructor
		~CTIMP018PLinkOut()
		{
		}
		#endregion

		#region Properties
		//Structure for port properties.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018PLinkOut
		{
			public UInt32 ID;
			public string Label;
		}

		//ID
		public UInt32 ID
		{
			get
			{
				return _TIMP018PLinkOut.ID;
			}
			set
			{
				UInt32 id = (UInt32)value;

				// Out-of-range values are clamped rather than rejected, so 0xFFFFFFFF is stored as
				// 0xFFFFFF00. With an increment of 1, every clamped value then passes IsValidID.
				if (id > ID_Max) id = ID_Max;
				if (id < ID_Min) id = ID_Min;

				// A notification is raised on every accepted assignment, even if the value is
				// unchanged.
				if (IsValidID(id))
				{
					_TIMP018PLinkOut.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		public static UInt32 ID_Max
		{
			get { return 0xffffff00; }
		}
		public static UInt32 ID_Min
		{
			get { return 0x00000000; }
		}
		public static UInt32 ID_Default
		{
			get { return 0x00000000; }
		}
		public static UInt32 ID_Increment
		{
			get { return 0x00000001; }
		}
		public static byte ID_Precision
		{
			get { return 0x1; }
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

		//Label
		public string Label
		{
			get
			{
				return _TIMP018PLinkOut.Label;
			}
			set
			{
				String label = (String)value;

				if (IsValidLabel(label))
				{
					_TIMP018PLinkOut.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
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
			get { return 0x1; }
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
			// This is 0x10002, or 65538.
			get { return (1 << 16) | 2; }
		}

		//TIMP018PLinkOutLEVEL
		public CTIMP018PLinkOutLEVEL TIMP018PLinkOutLEVEL
		{
			get
			{
				return _TIMP018PLinkOutLEVEL;
			}
			set { _TIMP018PLinkOutLEVEL = value; }
		}

		#endregion

		#region Public Methods
		//SetDefaultValues
		public virtual void SetDefaultValues()
		{
			//Set properties to default values.
			this.ID = ID_Default;
			this.Label = "";
			this.TIMP018PLinkOutLEVEL.SetDefaultValues();
			// LEVEL's ID is forced to 1 after its own defaults are applied, overriding whatever
			// those defaults set.
			this.TIMP018PLinkOutLEVEL.ID = 1;
		}

		//SetValues
		public void SetValues(CTIMP018PLinkOut timp018plinkout)
		{
			//Set properties to property values passed in.
			this.ID = timp018plinkout.ID;
			this.Label = timp018plinkout.Label;
			// The copy gets its own LEVEL instance instead of sharing the source's reference.
			this.TIMP018PLinkOutLEVEL = new CTIMP018PLinkOutLEVEL(timp018plinkout.TIMP018PLinkOutLEVEL);
		}

		#region Object functions
		//Equals
		public override bool Equals(object other)
		{
			//Compare property values to determine equality.
			return ((other is CTIMP018PLinkOut) &&
			        (_TIMP018PLinkOut.ID == ((CTIMP018PLinkOut)other)._TIMP018PLinkOut.ID) &&
			        (_TIMP018PLinkOut.Label == ((CTIMP018PLinkOut)other)._TIMP018PLinkOut.Label) &&
			        (_TIMP018PLinkOutLEVEL.Equals(((CTIMP018PLinkOut)other)._TIMP018PLinkOutLEVEL))
					);
		}

		//GetHashCode
		public override int GetHashCode()
		{
			//Use the generic GetHashCode fuction of derived class.
			return base.GetHashCode();
		}
		#endregion

		//IsValid
		public virtual bool IsValid()
		{
			//Check properties to determine if they are valid.
			return (IsValidID(_TIMP018PLinkOut.ID) ||
					IsValidLabel(_TIMP018PLinkOut.Label));		
		}

		//GetPayloadData
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			// Type 0xF5 must match the type that SetPayloadData checks, or decoding returns false.
			C1Packet.InitPayload(out payload, 0xF5, 2);

			//Use a try/catch block just in case there is something wrong with the payload.
			try
			{
				//Generate the object payload - create payload elements for the properties of this class that need to be
				//saved and concatenate them here.
				C1Packet.SPayload payloadLabel;
				C1Packet.SPayload payloadTIMP018PLinkOutLEVEL;

				//Convert the property values to payloads.
				//String...
				payloadLabel = C1Packet.CreateStringPayload(_TIMP018PLinkOut.Label, 0);

				//Structure...
				_TIMP018PLinkOutLEVEL.GetPayloadData(out payloadTIMP018PLinkOutLEVEL);

				//Concatenate all the of the payloads.
				UInt32 count = 0;
				// The layout is 4 ID bytes, then the label payload, then the LEVEL payload.
				// SetPayloadData reads them back in the same order. For example, a label payload
				// of 10 and a LEVEL payload of 20 give a 34-byte array.
				UInt32 length = sizeof(UInt32) + payloadLabel.Header.PayloadLength + payloadTIMP018PLinkOutLEVEL.Header.PayloadLength;
				payload.Payload = new byte[length];
				
				//UInt32.
				BitConverter.GetBytes(_TIMP018PLinkOut.ID).CopyTo(payload.Payload, count);
				count += sizeof(UInt32);
				
				//String...
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, count);
				count += payloadLabel.Header.PayloadLength;

				//Structure...
				C1Packet.PayloadToByteArray(payloadTIMP018PLinkOutLEVEL).CopyTo(payload.Payload, count);
				count += payloadTIMP018PLinkOutLEVEL.Header.PayloadLength;

				//Set the payload length...
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				//Error handling.  Error encoding payload, return false.
				retVal = false;
			}

			return retVal;
		}
		
		//SetPayloadData
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			if (payload.Header.PayloadType == 0xF5)
			{
				//The payload is the expected type, continue.
				//First set the properties of this class to the values in the payload.
				//Use a try/catch block just in case there is something wrong with the payload.
				try
				{
					//Check notification
					if (sendNotifications == false) _SendNotification = false;
					UInt32 count = 0;
					C1Packet.SPayload payloadData;

					//Convert the property payloads to property values.
					//UInt32...
					if (isCopy == false) this.ID = BitConverter.ToUInt32(payload.Payload, (int)count);
					// The 4 ID bytes are always skipped, even when isCopy leaves the ID unchanged,
					// so the label is still read from offset 4.
					count += 4;
					


					//String...
					payloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
					// The label is decoded as UTF-8. If the result is null or longer than 255
					// characters, the setter keeps the previous label and raises nothing.
					this.Label = System.Text.Encoding.UTF8.GetString(payloadData.Payload);
					


					//TIMP018PLinkOutLEVEL...
					payloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
					this.TIMP018PLinkOutLEVEL.SetPayloadData(payloadData, isCopy, sendNotifications);
					


					//Check notification, send if needed.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP018PLinkOut");
					}

				}
				catch
				{
					_SendNotification = true;
					//Error handling.  Error decoding payload, return false.
					retVal = false;
				}

			}
			else
			{
				//Payload type is not correct for this object.
				retVal = false;
			}

			return retVal;
		}

		//GetEPAConfigString
		public virtual void GetEPAConfigString(ref string configString)
		{
			//Generate the EPA string of commands that configure this object.
			string configBeginning;
			// The prefix is the object number 19 followed by the ID; ID 5 gives "19,5,". LEVEL's
			// commands are appended under this same prefix.
			configBeginning = string.Format("{0},{1},", (UInt16)19, (UInt32)ID);

			//Call Pre-Change Notification of object.
			GetEPAConfigString(configBeginning,ref configString);

			//Call GetEPAConfigString for members.
			_TIMP018PLinkOutLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		
		//GetEPAConfigString
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			//This function is used internally by this class to construct the EPA config string
			//and should not be called by other classes.  See the other GetEPACommandString function
			//without the configBeginning parameter.
			//Generate the EPA string of commands that configure this object.
			//configBeginning contains the device number, block ID and object number.  Just append the
			//command to configBeginning and append to configString.
			//This function is used by composite objects when generating EPA strings for their members.
		}
		
		//GetEPAGroupConfigString
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			//Generate the EPA string of commands that configure this object.
			configString = string.Format("{0},{1}", (UInt16)19, (UInt32)ID);
		}
		
		//GetEPAMacroString
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			//Generate the EPA string that correlates to the EPA macro value of the object (or subobject).
			//Sub-block number specifies the sub-object within composite objects.
			string configBeginning;
			// A prefix "P" with sub-block 1 and parameter 3 gives "P,1,3,".
			configBeginning = string.Format("{0},{1},{2},",prefix,subBlockNumber, parameterNumber);
			switch(subBlockNumber)
			{
				
				// Sub-block 19 is this object itself and adds nothing to the macro string. Only
				// sub-block 1 is forwarded to LEVEL.
				case (19):
					//this
				break;
				case (1):
					//Call GetEPAMacroString for members.
					_TIMP018PLinkOutLEVEL.GetEPAMacroString(configBeginning,subBlockNumber, parameterNumber, ref macrostring);
				break;
			}
			
		}
		
		//GetEPAPayloadLength
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			//Generate the EPA payload length for the object.
			UInt32 length = ID_MaxParameterSize;
			// ID_MaxParameterSize is 0, so this always yields "0".
			payloadLength = string.Format("{0}", length);
		}
		
		//GetEPACommandPayload
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		
		//SetEPACommandPayload
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		
		#region Protected Methods
		protected bool IsValidID(UInt32 id)
		{
			//Check range.
			bool retVal = true;
			// ID_Min is 0, so the lower bound can never fail for an unsigned value.
			if ((id < ID_Min) || (id > ID_Max))
			{
				retVal = false;
			}
			//Check integer
			else if((id % ID_Increment) != 0 && id != 0xffffff00)
			{
				retVal = false;
			}
			return retVal;
		}

		protected bool IsValidLabel(string label)
		{
			//Check length.
			bool retVal = true;
			// A null label counts as invalid, so setting Label to null leaves it unchanged.
			if ((label == null) ||
			    (label.Length < Label_Min) ||
			    (label.Length > Label_Max))
			{
				retVal = false;
			}
			return retVal;
		}
		public bool TIMP018PLinkOutLEVELEquals(CTIMP018PLinkOutLEVEL other)
		{
			return _TIMP018PLinkOutLEVEL.Equals(other);
		}
		#endregion

		#endregion

		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when there are subscribers and notifications are not
			// suppressed by SetPayloadData.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
