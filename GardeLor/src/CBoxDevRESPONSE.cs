/*
 * Holds a response mask string and a numeric ID, checking each value when it is assigned and
 * raising PropertyChanged only when the value is accepted. The values move between three forms: a
 * binary payload built and read through C1Packet helpers, comma-separated EPA config and macro
 * strings, and a fixed-width 17-character command payload. Both properties read and write one
 * private struct, and Equals compares that struct field by field. A shared flag gates
 * notifications: SetPayloadData can clear it while loading, then restore it and raise a single
 * "BoxDevRESPONSE" change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GardeLor
{
	public class CBoxDevRESPONSE : INotifyPropertyChanged
	{
		#region Structure Definition
		/// <summary>
		/// Sequential layout with one-byte packing fixes the field order, and CharSet.Auto controls
		/// how the string field would be marshaled.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SBoxDevRESPONSE
		{
			public string RESPONSE_MASK;
			public uint ID;
		}
		#endregion
		
		#region Private Attributes
		/// <summary>
		/// Backing store for both public properties; the setters write here only after their checks
		/// pass.
		/// </summary>
		private SBoxDevRESPONSE _BoxDevRESPONSE;
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; only SetPayloadData clears it and sets it
		/// back.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Public Methods
		// Constructors & Destructors
		public CBoxDevRESPONSE(CBoxDevRESPONSE boxdevresponse)
			: this()
		{
			// Copies through the public setters, so each copied value is checked again and raises
			// its own change event.
			SetValues(boxdevresponse);
		}

		public CBoxDevRESPONSE()
		{
			// Set directly, before any setter runs, so the mask is never null even if a setter
			// rejects a value.
			_BoxDevRESPONSE.RESPONSE_MASK = string.Empty;
			this.SetDefaultValues();
		}

		~CBoxDevRESPONSE()
		{
		}
		#endregion
		
		#region Parameter Related Methods
		// General Parameter Related Methods
		public virtual void SetDefaultValues()
		{
			// An empty string passes IsValidRESPONSE_MASK because its length is 0, so it is stored
			// and a notification is raised.
			this.RESPONSE_MASK = "";
			this.ID = 0;
		}

		public void SetValues(CBoxDevRESPONSE boxdevresponse)
		{
			this.RESPONSE_MASK = boxdevresponse.RESPONSE_MASK;
			this.ID = boxdevresponse.ID;
		}

		public override bool Equals(object other)
		{
			// Compares stored values rather than references, so two instances that both hold mask
			// "AB" and ID 5 are equal.
			return other is CBoxDevRESPONSE
			    && this._BoxDevRESPONSE.RESPONSE_MASK == ((CBoxDevRESPONSE)other)._BoxDevRESPONSE.RESPONSE_MASK
			    && this._BoxDevRESPONSE.ID == ((CBoxDevRESPONSE)other)._BoxDevRESPONSE.ID;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public string RESPONSE_MASK
		{
			get
			{
				return _BoxDevRESPONSE.RESPONSE_MASK;
			}
			set
			{
				String inputValue = value;
				// A null value or one longer than 17 characters is ignored, and the previous mask
				// stays in place.
				if (IsValidRESPONSE_MASK(inputValue))
				{
					_BoxDevRESPONSE.RESPONSE_MASK = inputValue;
					OnPropertyChanged("RESPONSE_MASK");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _BoxDevRESPONSE.ID;
			}
			set
			{
				uint inputValue = value;
				// Values above 0xFFFFFF00 are clamped rather than rejected; for example,
				// 0xFFFFFFFF is stored as 0xFFFFFF00.
				if (inputValue > 0xFFFFFF00)
					inputValue = 0xFFFFFF00;
				if (inputValue < 0)
					inputValue = 0;
				if (IsValidID(inputValue))
				{
					_BoxDevRESPONSE.ID = inputValue;
					OnPropertyChanged("ID");
				}
			}
		}

		// Parameter and Property Definitions
		public static uint RESPONSE_MASK_Max
		{
			get
			{
				return 17;
			}
		}
		public static uint RESPONSE_MASK_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint RESPONSE_MASK_Default
		{
			get
			{
				return 1;
			}
		}
		public static uint RESPONSE_MASK_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte RESPONSE_MASK_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool RESPONSE_MASK_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint RESPONSE_MASK_ArrayCount
		{ 
			get
			{ 
				return 0;
			} 
		}
		public static string RESPONSE_MASK_Description
		{
			get
			{
				return "MASK";
			}
		}
		public static uint RESPONSE_MASK_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint RESPONSE_MASK_MaxParameterSize
		{
			get
			{
				return 17;
			}
		}
		public static uint RESPONSE_MASK_PropertyID
		{
			get
			{
				return 0x8D; 
			}
		}
		public static uint ID_Max
		{
			get
			{
				return 0xFFFFFF00;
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
				return 0x142; 
			}
		}
		public virtual bool IsValid()
		{
			// Returns true when either stored field passes its own check.
			return IsValidRESPONSE_MASK(_BoxDevRESPONSE.RESPONSE_MASK) || IsValidID(_BoxDevRESPONSE.ID); 
		}
		#endregion

		#region Payload Related Methods
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnBool = true;
			// Starts the outgoing payload as type 54, the same type that SetPayloadData requires.
			C1Packet.InitPayload(out payload, 54, 3);
			try
			{
				uint i = 0;
				
				C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_BoxDevRESPONSE.RESPONSE_MASK, 0);
				// The buffer holds the encoded mask payload followed by 4 bytes for the ID.
				uint payloadSize = tempPayload.Header.PayloadLength + 4; 
				payload.Payload = new byte[payloadSize];
				C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, i);
				i += tempPayload.Header.PayloadLength;
				
				// The ID is written right after the mask bytes, in the machine byte order that
				// BitConverter uses.
				BitConverter.GetBytes(_BoxDevRESPONSE.ID).CopyTo(payload.Payload, i);
				i += 4;
				// Recomputes the payload header length once the buffer has been filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				returnBool = false;
			}
			return returnBool;
		}

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnBool = true;
			// A payload of any other type is rejected and no field is changed.
			if (payload.Header.PayloadType == 54)
			{
				try
				{
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
					uint currentIndex = 0;
					// ByteArrayToPayload advances currentIndex past the embedded string payload,
					// so afterwards it points at the ID bytes.
					C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
					this.RESPONSE_MASK = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);

					// When isCopy is true, only the mask is taken and the current ID is kept.
					if (!isCopy)
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex);
					currentIndex += 4;
                    // Turns notifications back on and announces one combined change instead of one
                    // event per property.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevRESPONSE");
                    }
				}
				catch
				{
					// Turns notifications back on so that a failed load does not leave the object
					// silent.
					_SendNotification = true;
					returnBool = false;
				}
			}
			else
			{
				returnBool = false;
			}
			return returnBool;
		}
		#endregion

		#region EPA Export Related Parameter Methods
		protected bool IsValidRESPONSE_MASK(string response_mask)
		{
			bool returnValue = true;
			if(response_mask == null || response_mask.Length < 0 || response_mask.Length > 17)
			{
				returnValue = false;
			}
			return returnValue;
		}

		protected bool IsValidID(uint id)
		{
			bool returnValue = true;
			if(id < 0 || id > 0xFFFFFF00)
			{
				returnValue = false;
			}
			else if(id % 1 != 0 && id != 0xFFFFFF00)
			{
				returnValue = false;
			}
			return returnValue;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "15,<ID>,"; with ID 7 and mask "AB", the overload below appends
			// "15,7,15,1,AB\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)15, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)1, RESPONSE_MASK);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)15, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only parameter 1 of sub-block 15 produces output; any other pair leaves macrostring
			// unchanged.
			if(subBlockNumber == 15 && parameterNumber == RESPONSE_MASK_ParameterNumber )
			{
				macrostring = string.Format("{0},{1}", prefix, RESPONSE_MASK);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the two maximum sizes, 17 + 0, so the length string is "17".
			uint payloadSize = RESPONSE_MASK_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Pads the mask with NUL characters to a fixed 17-character field; for example, "AB"
			// is followed by 15 NULs.
			payload = payload + RESPONSE_MASK.PadRight(17, '\0');
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int currentPayload = 0;
			// Reads the first 17 characters and removes the NUL padding; a payload shorter than 17
			// characters makes Substring throw.
			RESPONSE_MASK = payload.Substring(currentPayload, 17).Trim(new char[] {'\0'});
			currentPayload += 17;
		}
		#endregion

        #region Property Changed
        public virtual event PropertyChangedEventHandler PropertyChanged;
       
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when at least one handler is attached and notifications are
            // not suppressed.
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
	}
}
