/*
 * Holds a numeric ID, a text label and a nested level object, and keeps them in range through
 * property setters that raise change notifications. GetPayloadData writes the ID, the label and
 * the level's own payload into a type-55 binary payload in that order, and SetPayloadData reads
 * them back in the same order, so the two must change together. SetPayloadData can switch
 * notifications off through a shared flag and then raise a single combined event. The EPA methods
 * build comma-separated configuration and macro text, prefixing the level's entries with this
 * object's ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace AlmeLia
{
	public class CTIMP014VoIPTx : INotifyPropertyChanged
	{
		public CTIMP014VoIPTx()
		{
			// The struct's label starts as null; setting it here keeps Label non-null even if an
			// override of the virtual SetDefaultValues does not assign it.
			this._TIMP014VoIPTx.Label = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, so defaults are in place before SetValues copies the
		/// source; each copied property goes through its setter and raises PropertyChanged.
		/// </summary>
		public CTIMP014VoIPTx(CTIMP014VoIPTx timp014voiptx) : this()
		{
			SetValues(timp014voiptx);
		}

		~CTIMP014VoIPTx()
		{
		}
		
		#region NotifyPropertyChanged Logic
		
		public virtual event PropertyChangedEventHandler PropertyChanged;	

		protected virtual void OnPropertyChanged(string name)
		{
			// Events are raised only when there is a subscriber and _SendNotification is true;
			// SetPayloadData clears the flag while it loads a payload.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		
		#endregion

		public uint ID
		{
			get
			{
				return this._TIMP014VoIPTx.ID;
			}
 			set
			{
				// Out-of-range values are clamped rather than rejected, for example 4294967295
				// becomes ID_Max 4294967040; with an increment of 1, every clamped value then
				// passes IsValidID.
				uint id = value;
				if (id > CTIMP014VoIPTx.ID_Max)
					id = CTIMP014VoIPTx.ID_Max;
				if (id < CTIMP014VoIPTx.ID_Min)
					id = CTIMP014VoIPTx.ID_Min;

				if (IsValidID(id))
				{
					this._TIMP014VoIPTx.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		public String Label
		{
			get
			{
				return this._TIMP014VoIPTx.Label;
			}
 			set
			{
				String label = value;

				// A null label or one longer than 255 characters is silently ignored and the old
				// label is kept.
				if (IsValidLabel(label))
				{
					this._TIMP014VoIPTx.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}

		public CTIMP014VoIPTxLEVEL TIMP014VoIPTxLEVEL
		{
			get
			{
				return this._TIMP014VoIPTxLEVEL;
			}
 			set
			{
				// Replaces the level object directly, with no validation and no PropertyChanged
				// event.
				this._TIMP014VoIPTxLEVEL = value;
			}
		}

		#region	Range, Default Value, and Properties of the Protocol
	
		public static uint ID_Max { get { return 4294967040;} }

		public static uint ID_Min { get { return 00;} }

		public static uint ID_Default { get { return 00;} }

		public static uint ID_Increment { get { return 1;} }

		public static byte ID_Precision { get { return 1;} }

		public static bool ID_ReadOnly { get { return false;} }

		public static uint ID_ArrayCount { get { return 0;} }

		public static string ID_Description { get { return "";} }

		public static uint ID_ParameterNumber { get { return 0;} }

		public static uint ID_MaxParameterSize { get { return 0;} }

		/// <summary>
		/// The first operand fills the upper 16 bits and the second the lower 16 bits, so this is
		/// 1582, and Label_PropertyID is 1 &lt;&lt; 16 | 2 = 65538.
		/// </summary>
		public static uint ID_PropertyID { get { return 0x00000000 << 16 | 1582;} }

		public static uint Label_Max { get { return 255;} }

		public static uint Label_Min { get { return 00;} }

		public static uint Label_Default { get { return 00;} }

		public static uint Label_Increment { get { return 1;} }

		public static byte Label_Precision { get { return 1;} }

		public static bool Label_ReadOnly { get { return false;} }

		public static uint Label_ArrayCount { get { return 0;} }

		public static string Label_Description { get { return "";} }

		public static uint Label_ParameterNumber { get { return 0;} }

		public static uint Label_MaxParameterSize { get { return 0;} }

		public static uint Label_PropertyID { get { return 0x00000001 << 16 | 2;} }

		#endregion

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014VoIPTx
		{
    		public uint ID;
    		public String Label;
		}
		
		private STIMP014VoIPTx _TIMP014VoIPTx = new STIMP014VoIPTx();

		private CTIMP014VoIPTxLEVEL _TIMP014VoIPTxLEVEL = new CTIMP014VoIPTxLEVEL();


		/// <summary>
		/// OnPropertyChanged checks this flag; only SetPayloadData turns it off, and it turns it
		/// back on at the end of a load and in its failure path.
		/// </summary>
		private bool _SendNotification = true;

		public virtual void SetDefaultValues()
		{
			ID = CTIMP014VoIPTx.ID_Default;
			Label = "";
			
			TIMP014VoIPTxLEVEL.SetDefaultValues();
			
			//Set the ID of the child protocol
			//to something other than the default value
			//so that the parent contructor doesn't overwrite
			//the ID of the child
			TIMP014VoIPTxLEVEL.ID = 1;
		}

		public void SetValues(CTIMP014VoIPTx timp014voiptx)
		{
			ID = timp014voiptx.ID;
			Label = timp014voiptx.Label;
			
			// The level is replaced by a new object built from the source's level rather than by
			// the source's own instance.
			TIMP014VoIPTxLEVEL = new CTIMP014VoIPTxLEVEL(timp014voiptx.TIMP014VoIPTxLEVEL);
		}

		public override Boolean Equals(Object other)
		{
			// The objects are equal when the ID, the label (ordinal string comparison) and the
			// level's Equals all agree; a null or differently typed argument gives false.
			return (other is CTIMP014VoIPTx &&
					this._TIMP014VoIPTx.ID == ((CTIMP014VoIPTx)other)._TIMP014VoIPTx.ID &&
					this._TIMP014VoIPTx.Label == ((CTIMP014VoIPTx)other)._TIMP014VoIPTx.Label &&
					this._TIMP014VoIPTxLEVEL.Equals(((CTIMP014VoIPTx)other)._TIMP014VoIPTxLEVEL)
				);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
		   return ( IsValidID(this._TIMP014VoIPTx.ID) ||
					IsValidLabel(this._TIMP014VoIPTx.Label)
				  );
		}
		
		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

		    // Marks the payload as type 55, the only type SetPayloadData accepts.
		    C1Packet.InitPayload(out payload, 55, 2);	
			
			try
			{
				C1Packet.SPayload payload0 = C1Packet.CreateStringPayload(this._TIMP014VoIPTx.Label, 00);

				C1Packet.SPayload payload1;
				_TIMP014VoIPTxLEVEL.GetPayloadData(out payload1);
				
				UInt32 byteCounter = 0;
				// The buffer holds the 4-byte ID followed by the two nested payloads; for example,
				// a 10-byte label payload and an 8-byte level payload give 22 bytes.
				UInt32 payloadLength = 4 + 
				    payload0.Header.PayloadLength +
				    payload1.Header.PayloadLength;
					
				payload.Payload = new byte[payloadLength];
				
				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back the same way.
				BitConverter.GetBytes(this._TIMP014VoIPTx.ID).CopyTo(payload.Payload, (int)byteCounter);
				byteCounter += 4;     // ID   4 bytes;
				
				
				C1Packet.PayloadToByteArray(payload0).CopyTo(payload.Payload, (int)byteCounter);
				byteCounter += payload0.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, (int)byteCounter);
				byteCounter += payload1.Header.PayloadLength;
				
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building the parts makes the method return false, and
				// payload may then be only partly filled.
				success = false;
			}

			return success;
		}


		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			
			// A payload of any other type is rejected without changing the object.
			if (payload.Header.PayloadType == (UInt32)55)
			{
				try
				{
				    if (sendNotifications == false)
					{
						_SendNotification = false;
					}
				    UInt32 byteCount = 0;

					// With isCopy the current ID is kept, but the 4 ID bytes are still skipped so
					// that the nested payloads are read from the right offset.
					if (!isCopy)
					{
					    this.ID = BitConverter.ToUInt32(payload.Payload, (int)byteCount);
					}
					byteCount += 4; // ID   4 bytes;
				    
					// The ref counter lets each read continue where the previous one stopped, so
					// the label must be read before the level.
					C1Packet.SPayload payload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					
					// The label is decoded as UTF-8; a result longer than 255 characters is
					// dropped by the Label setter without an error.
					this.Label = System.Text.Encoding.UTF8.GetString(payload0.Payload);
					
					C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					_TIMP014VoIPTxLEVEL.SetPayloadData(payload1, isCopy, sendNotifications);
					
					// After a silent load, notifications are switched back on and one event named
					// for the whole object replaces the per-property events.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP014VoIPTx");
					}
				}
				catch
				{
					// Notifications are restored even when the failure happens partway through a
					// load; fields already read keep their new values.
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
		
		public virtual void GetEPAConfigString(ref String configString)
		{
		    // The prefix is "6,<ID>,", for example "6,3," when ID is 3. It is passed to the level
		    // so its entries carry this channel's ID.
		    String configBeginning = String.Format("{0},{1},",
                new ushort[]{6}[0],
                ID
            );
		    
		    // Lets a derived class add its own entries before the level's entries are appended
		    // with the same prefix.
		    GetEPAConfigString(configBeginning, ref configString);
		    
		    _TIMP014VoIPTxLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Empty here, so the base class itself adds nothing to configString.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
		}
		
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
		    // This overwrites configString with "6,<ID>", which has no trailing comma.
		    configString = string.Format("{0},{1}",
                new ushort[]{6}[0],
                ID
            );
		}

		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
		    // With prefix P, sub-block 1 and parameter 3, this gives "P,1,3,".
		    String tempString = String.Format("{0},{1},{2},",
		                                      prefix, subBlockNumber, parameterNumber);
		    
		    
		    // Sub-block 1 is forwarded to the level with the extended prefix; sub-block 6 and any
		    // other number leave macrostring unchanged.
		    switch (subBlockNumber) 
		    {
            case 6:
                
                break;
            case 1:
                _TIMP014VoIPTxLEVEL.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                break;
            }

		}
		
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
		    // ID_MaxParameterSize is 0, so this always writes "0".
		    uint payloadlen = CTIMP014VoIPTx.ID_MaxParameterSize;
		    
		    payloadLength = String.Format("{0}", payloadlen);
		}
		
		/// <summary>
		/// Both command payload methods do nothing in this class.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload) {}
		
		public virtual void SetEPACommandPayload(String payload) {}
		
		
		/// <summary>
		///   Validates a value for ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns>True if successful</returns>
		protected bool IsValidID(uint id)
		{
			bool success = true;

			// With an increment of 1, every in-range value passes; ID_Max is exempt from the
			// increment test, so the top of the range stays valid.
			if (id < CTIMP014VoIPTx.ID_Min || id > CTIMP014VoIPTx.ID_Max)
			{
				success = false;
			}
			else if ((id % ID_Increment != 0)&& (id != CTIMP014VoIPTx.ID_Max))
			{
				success = false;
			}
			
			return success;
		}

		/// <summary>
		///   Validates whether the value is correct for Label
		/// </summary>
		/// <param name="label"></param>
		/// <returns>True if successful</returns>
		protected bool IsValidLabel(string label)
		{
			bool success = true;

			// Length counts UTF-16 characters rather than encoded bytes; an empty string passes
			// because Label_Min is 0.
			if (label == null || label.Length < CTIMP014VoIPTx.Label_Min || label.Length > CTIMP014VoIPTx.Label_Max)
			{
				success = false;
			}
			
			return success;
		}
		
        public bool TIMP014VoIPTxLEVELEquals(CTIMP014VoIPTxLEVEL other)
        {
            // Compares only the level objects and ignores the ID and the label.
            return _TIMP014VoIPTxLEVEL.Equals(other);
        }
	}
}
