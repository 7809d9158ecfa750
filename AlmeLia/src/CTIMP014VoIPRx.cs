/*
 * Holds an ID, a label and a nested CTIMP014VoIPRxLEVEL child, and exposes ID and label through
 * properties that clamp, validate and notify. GetPayloadData packs the ID, the label and the
 * child's own payload into a type-48 payload, and SetPayloadData decodes them in that order,
 * passing the child's part to the child. The EPA methods add no parameters of their own: config
 * lines and macros are built from the prefix "5,<ID>," and handed on to the child.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace AlmeLia
{
	public class CTIMP014VoIPRx:INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014VoIPRx
		{
			public UInt32 ID;
			public string Label;
		}

		private STIMP014VoIPRx _TIMP014VoIPRx;

		/// <summary>
		/// Created when the object is; SetDefaultValues then resets it and sets its ID to 1.
		/// </summary>
		private CTIMP014VoIPRxLEVEL _TIMP014VoIPRxLEVEL = new CTIMP014VoIPRxLEVEL();

		bool _SendNotification = true; // to prevent property changed notifications
		

		public CTIMP014VoIPRx()
		{
			_TIMP014VoIPRx.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// SetValues replaces the child with a fresh copy, so the two objects never share one
		/// child.
		/// </summary>
		public CTIMP014VoIPRx(CTIMP014VoIPRx timp014voiprx) : this()
		{
			SetValues(timp014voiprx);
		}




		~CTIMP014VoIPRx()
		{
		}



		public UInt32 ID
		{
			get
			{
				return _TIMP014VoIPRx.ID;
			}
			// Same clamping as elsewhere: values above 4294967040 are stored as 4294967040, and
			// the event fires on every accepted set.
			set
			{
				UInt32 value2 = value;

				if(value2 > 4294967040)
					value2 = 4294967040;

				if(value2 < 0)
					value2 = 0;



				if(this.IsValidID(value2))
				{
					_TIMP014VoIPRx.ID = value2;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _TIMP014VoIPRx.Label;
			}
			// A null label or one longer than 255 characters is dropped without notice.
			set
			{
				string value2 = value;



				if(this.IsValidLabel(value2))
				{
					_TIMP014VoIPRx.Label = value2;
					OnPropertyChanged("Label");
				}
			}
		}

		public CTIMP014VoIPRxLEVEL TIMP014VoIPRxLEVEL
		{
			get
			{
				return _TIMP014VoIPRxLEVEL;
			}
			// Stores the given reference as it is, with no validation and no PropertyChanged
			// event.
			set
			{
				_TIMP014VoIPRxLEVEL = value;
			}
		}



		public static UInt32 ID_Max { get { return 4294967040; } }
		public static UInt32 ID_Min { get { return 0; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static UInt32 ID_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 0x00000636; } }

		public static UInt32 Label_Max { get { return 255; } }
		public static UInt32 Label_Min { get { return 0; } }
		public static UInt32 Label_Default { get { return 0; } }
		public static UInt32 Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static UInt32 Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static UInt32 Label_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 Label_MaxParameterSize { get { return 0; } }
		public static UInt32 Label_PropertyID { get { return 0x00010002; } }



		public virtual void SetDefaultValues()
		{
			this.ID = 0;
			this.Label = "";
			// The child's defaults are applied first, and then its ID is set to 1.
			this.TIMP014VoIPRxLEVEL.SetDefaultValues(); this.TIMP014VoIPRxLEVEL.ID = 1;
		}

		public void SetValues(CTIMP014VoIPRx timp014voiprx)
		{
			this.ID = timp014voiprx.ID;
			this.Label = timp014voiprx.Label;
			this.TIMP014VoIPRxLEVEL = new CTIMP014VoIPRxLEVEL(timp014voiprx.TIMP014VoIPRxLEVEL);
		}

		/// <summary>
		/// Matches ID and label by value and then hands the child comparison to the child's own
		/// Equals.
		/// </summary>
		public override bool Equals(object other)
		{
			return
				other is CTIMP014VoIPRx &&
				this._TIMP014VoIPRx.ID == ((CTIMP014VoIPRx)other)._TIMP014VoIPRx.ID &&
				this._TIMP014VoIPRx.Label == ((CTIMP014VoIPRx)other)._TIMP014VoIPRx.Label &&
				this._TIMP014VoIPRxLEVEL.Equals(((CTIMP014VoIPRx)other)._TIMP014VoIPRxLEVEL);
		}

		public override Int32 GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				this.IsValidID(this._TIMP014VoIPRx.ID) ||
				this.IsValidLabel(this._TIMP014VoIPRx.Label);
		}

		/// <summary>
		/// Layout: 4 bytes of ID, then the nested label payload, then the child's nested payload,
		/// giving a buffer of 4 + label length + child length. Any exception returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnVal = true;

			C1Packet.InitPayload(out payload, 48, 2);

			try
			{
				C1Packet.SPayload PLabel = C1Packet.CreateStringPayload(_TIMP014VoIPRx.Label, 0);
				C1Packet.SPayload PTIMP014VoIPRxLEVEL; _TIMP014VoIPRxLEVEL.GetPayloadData(out PTIMP014VoIPRxLEVEL);

				uint currIndex = 0;
				uint payloadLength = (4) + PLabel.Header.PayloadLength + PTIMP014VoIPRxLEVEL.Header.PayloadLength;

				payload.Payload = new byte[payloadLength];


				BitConverter.GetBytes(_TIMP014VoIPRx.ID).CopyTo(payload.Payload, currIndex); currIndex += 4;

				C1Packet.PayloadToByteArray(PLabel).CopyTo(payload.Payload, currIndex); currIndex += PLabel.Header.PayloadLength;
				C1Packet.PayloadToByteArray(PTIMP014VoIPRxLEVEL).CopyTo(payload.Payload, currIndex); currIndex += PTIMP014VoIPRxLEVEL.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				returnVal = false;
			}

			return returnVal;
		}

	    /// <summary>
	    /// Only type 48 is accepted. isCopy and sendNotifications are passed on to the child, so a
	    /// silent load stays silent down the whole tree.
	    /// </summary>
	    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	    {
	        var returnVal = true;

	        if (payload.Header.PayloadType == 48)
	        {
	            try
	            {
	                if (!sendNotifications)
	                    _SendNotification = false;

	                uint currIndex = 0;

	                if (!isCopy)
	                    ID = BitConverter.ToUInt32(payload.Payload, (int) currIndex);
	                currIndex += 4;

	                var pLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref currIndex);
	                Label = Encoding.UTF8.GetString(pLabel.Payload);
	                // currIndex has already moved past the label, so the next nested payload read
	                // is the child's.
	                var pTIMP014VoIPRxLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref currIndex);
	                TIMP014VoIPRxLEVEL.SetPayloadData(pTIMP014VoIPRxLEVEL, isCopy, sendNotifications);

	                if (!sendNotifications)
	                {
	                    _SendNotification = true;
	                    OnPropertyChanged("TIMP014VoIPRx");
	                }
	            }
	            catch
	            {
	                _SendNotification = true;
	                returnVal = false;
	            }
	        }
	        else
	        {
	            returnVal = false;
	        }

	        return returnVal;
	    }

        /// <summary>
        /// The prefix "5,&lt;ID&gt;," is passed both to this object's own overload, which adds
        /// nothing, and to the child, which appends its lines after it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
		{
			string prefix = string.Format("{0},{1},", (ushort)5, this.ID);
			GetEPAConfigString(prefix, ref configString);
			_TIMP014VoIPRxLEVEL.GetEPAConfigString(prefix, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)5, this.ID);
		}

		/// <summary>
		/// Only sub-block 1 is forwarded to the child, which gets the longer prefix
		/// "prefix,1,parameter,".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// TIMP014VoIPRxLEVEL
			if(subBlockNumber == 0x1)
			{
				_TIMP014VoIPRxLEVEL.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
			}
		}

		/// <summary>
		/// ID's descriptor size is 0, so the result is always "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;

			length += CTIMP014VoIPRx.ID_MaxParameterSize; //ID

			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		}



		protected bool IsValidID(UInt32 id)
		{
			bool returnVal = true;

			if(id < 0 || id > 4294967040)
			{
				returnVal = false;
			}
			else if((id % 1) != 0)
			{	
				if(id != 4294967040)
				{	
					returnVal = false;
				}
			}

			return returnVal;
		}

		protected bool IsValidLabel(System.String label)
		{
			bool returnVal = true;

			if(label == null || label.Length < 0 || label.Length > 255)
			{
				returnVal = false;
			}

			return returnVal;
		}



		/// <summary>
		/// Compares the child held here with the given object using the child's Equals.
		/// </summary>
		public bool TIMP014VoIPRxLEVELEquals(CTIMP014VoIPRxLEVEL other) { return this._TIMP014VoIPRxLEVEL.Equals(other); }



		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Events are held back while SetPayloadData is loading silently.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification == true)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
