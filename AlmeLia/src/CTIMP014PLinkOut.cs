/*
 * Holds an ID and a Label, each checked on set, plus a nested LEVEL subblock, and raises
 * PropertyChanged when a setter accepts a value. GetPayloadData writes payload type 241 as a
 * 4-byte ID, then the Label's string payload, then the subblock's payload. SetPayloadData reads
 * the same layout back in that order, using a running offset. While a payload is read, the shared
 * _SendNotification flag can silence the per-property events, and one event named for the whole
 * block is raised at the end. The EPA methods build comma-separated strings that start with block
 * number 19 and the ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	public class CTIMP014PLinkOut : INotifyPropertyChanged
	{
		#region member variables

		//------------------------------------------------------------------
		//	Structure
		//------------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014PLinkOut
		{
			/// <summary>
			/// Backing storage for the ID and Label properties; the setters write here only after a
			/// value passes its check.
			/// </summary>
			public uint ID;
			public string Label;
		};
        private STIMP014PLinkOut _TIMP014PLinkOut;
        
        // Subblocks.
		private CTIMP014PLinkOutLEVEL _TIMP014PLinkOutLEVEL = new CTIMP014PLinkOutLEVEL();

        // Indicates whether PropertyChanged notifications get fired.
        private Boolean _SendNotification = true;
        
		#endregion

		#region constructors

		public CTIMP014PLinkOut()
		{
			// Gives the struct's string a non-null value before SetDefaultValues runs the property
			// setters.
			_TIMP014PLinkOut.Label = string.Empty;
			SetDefaultValues();
		}
        
		public CTIMP014PLinkOut(CTIMP014PLinkOut timp014plinkout) : this()
		{
		    // this() sets the defaults first, then SetValues copies the source through the
		    // setters, so each value is checked again.
		    SetValues(timp014plinkout);
		}

		~CTIMP014PLinkOut() { }

		#endregion

		#region properties
		public UInt32 ID
		{
			get { return _TIMP014PLinkOut.ID; }
			set
			{
				uint temp = value;
				// Values are clamped before the check, so 0xFFFFFFFF is stored as ID_Max
				// (0xFFFFFF00) and is not rejected.
				if (temp > CTIMP014PLinkOut.ID_Max) temp = CTIMP014PLinkOut.ID_Max;
				if (temp < CTIMP014PLinkOut.ID_Min) temp = CTIMP014PLinkOut.ID_Min;
				if (IsValidID(temp))
				{
					_TIMP014PLinkOut.ID = temp;
                    OnPropertyChanged("ID");
				}
			}
		}

        
		public String Label
		{
			get { return _TIMP014PLinkOut.Label; }
			set
			{
				string temp = value;
				// A rejected label, such as null or 256 characters, leaves the old value in place
				// and raises no event.
				if (IsValidLabel(temp))
				{
					_TIMP014PLinkOut.Label = temp;
                    OnPropertyChanged("Label");
				}
			}
		}

        
		public CTIMP014PLinkOutLEVEL TIMP014PLinkOutLEVEL
		{
			get { return _TIMP014PLinkOutLEVEL; }
			// Stores the given reference as is, with no check and no notification.
			set { _TIMP014PLinkOutLEVEL = value; }
		}
        		#endregion
        
		#region static properties

        
		#region ID static properties
        
		public static UInt32 ID_Max
		{
			// Upper clamp used by the ID setter and by IsValidID.
			get { return 0xFFFFFF00u; }
		}

		public static UInt32 ID_Min
		{
			get { return 0u; }
		}

		public static UInt32 ID_Default
		{
			get { return 0u; }
		}

		public static UInt32 ID_Increment
		{
			get { return 1u; }
		}

		public static byte ID_Precision
		{
			get { return 1; }
		}

		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 ID_ArrayCount
		{
			get { return 0u; }
		}

		public static string ID_Description
		{
			get { return ""; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0u; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0u; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 1582u; }
		}
		#endregion
        
        
		#region Label static properties
        
		public static UInt32 Label_Max
		{
			// Longest Label length that IsValidLabel accepts.
			get { return 255u; }
		}

		public static UInt32 Label_Min
		{
			get { return 0u; }
		}

		public static UInt32 Label_Default
		{
			get { return 0u; }
		}

		public static UInt32 Label_Increment
		{
			get { return 1u; }
		}

		public static byte Label_Precision
		{
			get { return 1; }
		}

		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 Label_ArrayCount
		{
			get { return 0u; }
		}

		public static string Label_Description
		{
			get { return ""; }
		}

		public static UInt32 Label_ParameterNumber
		{
			get { return 0u; }
		}

		public static UInt32 Label_MaxParameterSize
		{
			get { return 0u; }
		}

		public static UInt32 Label_PropertyID
		{
			get { return 65538u; }
		}
		#endregion
        
        #endregion

		#region methods
		public virtual void SetDefaultValues()
		{
			ID = 0;
			Label = "";
            
			_TIMP014PLinkOutLEVEL.SetDefaultValues();
			// The subblock's ID is set to 1 after its own defaults, so that step overrides
			// whatever ID its SetDefaultValues chose.
			_TIMP014PLinkOutLEVEL.ID = 1;
		}

		public void SetValues(CTIMP014PLinkOut timp014plinkout)
		{
			ID = timp014plinkout.ID;
			Label = timp014plinkout.Label;
			// The subblock is replaced with a new instance built from the source's subblock, not
			// shared with it.
			_TIMP014PLinkOutLEVEL = new CTIMP014PLinkOutLEVEL(timp014plinkout.TIMP014PLinkOutLEVEL);
		}

		public override bool Equals(object other)
		{
			return (other is CTIMP014PLinkOut
				 && _TIMP014PLinkOut.ID == ((CTIMP014PLinkOut)other)._TIMP014PLinkOut.ID
				 && _TIMP014PLinkOut.Label == ((CTIMP014PLinkOut)other)._TIMP014PLinkOut.Label
				 && _TIMP014PLinkOutLEVEL.Equals(((CTIMP014PLinkOut)other)._TIMP014PLinkOutLEVEL)
				);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Returns true when either stored field passes its check.
			return IsValidID(_TIMP014PLinkOut.ID) || IsValidLabel(_TIMP014PLinkOut.Label);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// If an exception is thrown later, the method returns false and this initialized
			// payload is what the caller receives.
			C1Packet.InitPayload(out payload, 241, 2);

			try
			{
				//	Set the lengths of the properties that will go into the payload
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014PLinkOut.Label, 0);
				C1Packet.SPayload TIMP014PLinkOutLEVELPayload;
				_TIMP014PLinkOutLEVEL.GetPayloadData(out TIMP014PLinkOutLEVELPayload);



				UInt32 offset = 0;
				// Total size is the fields in write order; for example, a 10-byte label payload
				// and a 12-byte level payload give 4 + 10 + 12 = 26 bytes.
				uint length = 
					sizeof(UInt32) +
					LabelPayload.Header.PayloadLength +
					TIMP014PLinkOutLEVELPayload.Header.PayloadLength;
                        
				//	Create the payload that will go into the packet
				payload.Payload = new byte[length];
				BitConverter.GetBytes(_TIMP014PLinkOut.ID).CopyTo(payload.Payload, offset);
				offset += sizeof(UInt32);
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, offset);
				offset += LabelPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP014PLinkOutLEVELPayload).CopyTo(payload.Payload, offset);
				offset += TIMP014PLinkOutLEVELPayload.Header.PayloadLength;

                
				// Runs on the payload after every byte is in place.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}

			return result;
		}

		public virtual bool SetPayloadData(
			C1Packet.SPayload payload, 
			bool isCopy=false, 
			bool sendNotifications = true)
		{
			bool result = true;

			// Any other payload type is rejected without touching the current values.
			if (payload.Header.PayloadType == 241)
			{
				try
				{
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

					uint dataPos = 0;
					// For a copy, the stored ID is kept, but the 4 ID bytes are still skipped so
					// the later fields are read from the right offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)dataPos);
						dataPos += sizeof(UInt32);
					}
					else
						dataPos += sizeof(UInt32);
					
					// ByteArrayToPayload advances dataPos by ref, so the Label and the subblock
					// must be read in the same order GetPayloadData wrote them.
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataPos);
					this.Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
					C1Packet.SPayload tIMP014PLinkOutLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataPos);
					// The same isCopy and notification flags are passed on, so the subblock
					// follows the same rules as this block.
					_TIMP014PLinkOutLEVEL.SetPayloadData(tIMP014PLinkOutLEVELPayload, isCopy, sendNotifications);




                    if (!sendNotifications)
                    {
                        _SendNotification = true;

                        // One event for the whole block replaces the per-property events that were
                        // silenced above.
                        OnPropertyChanged("TIMP014PLinkOut");
                    }
				}
				catch
				{
					// Restores notifications on failure so a bad payload does not leave this
					// object silent.
					_SendNotification = true;
					result = false;
				}
			}
			else
				result = false;

			return result;
		}



		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 5 this prefix is "19,5,".
			string configStringBeginning = String.Format("{0},{1},", 
				(UInt16)19, ID);
            
			// This overload is empty here; derived classes can override it to add their own
			// fields.
			GetEPAConfigString(configStringBeginning, ref configString);
			
			// The subblock appends its part after the same prefix.
			_TIMP014PLinkOutLEVEL.GetEPAConfigString(configStringBeginning, ref configString);

		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending; for ID 5 the result is "19,5".
			configString = String.Format("{0},{1}",
				(UInt16)19, ID);
		}



		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, 
			ref string macrostring)
		{
			// The prefix has the form "prefix,subBlock,parameter,", for example "P,19,3,".
			string prefixString = String.Format("{0},{1},{2},", prefix, 
				subBlockNumber, parameterNumber);

			if (subBlockNumber == (UInt16)19)
			{
			}
			else if (subBlockNumber == (UInt16)19)
			{
				_TIMP014PLinkOutLEVEL.GetEPAMacroString(prefixString, 
					subBlockNumber, parameterNumber, ref macrostring);
			}
		}

        

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 numBytes = 0;
            
			// Structure properties
				numBytes = ID_MaxParameterSize;
                
			payloadLength = String.Format("{0}", numBytes);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{

		}

		public virtual void SetEPACommandPayload(string payload)
		{

		}


		#endregion

		#region private methods and properties

		#region Is valid methods

		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			if (id < ID_Min || id > ID_Max)
			{ valid = false; }

			else if ((id % ID_Increment) != 0 && id != ID_Max)
			{ valid = false; }

			return valid;
		}

		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			// The length is checked against Label_Min and Label_Max, which gives 0 to 255
			// characters.
			if (label == null 
				|| label.Length < Label_Min
				|| label.Length > Label_Max)
			{ valid = false; }

			return valid;
		}
		#endregion


		#endregion
        
        #region property other methods
        
		public Boolean TIMP014PLinkOutLEVELEquals(CTIMP014PLinkOutLEVEL other)
		{
			// Compares the stored subblock with the given one using the subblock's own Equals.
			return _TIMP014PLinkOutLEVEL.Equals(other);
		}
		#endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This is called whenever a property is changed.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(String name)
        {
            // No event is raised when there are no subscribers or while SetPayloadData has
            // notifications turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
	}
}
