using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Class that represents the properties, parameters, and data of the block CTIMP017MicrophoneNC
    /// </summary>
    public class CTIMP017MicrophoneNC : INotifyPropertyChanged
    {
        #region Data Structures

        /// <summary>
        /// Structure that contains the parameters for CTIMP017MicrophoneNC
        /// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017MicrophoneNC
		{
			/// <summary>
			/// Sequential layout with Pack = 1 keeps the fields in this order with no padding
			/// between them. The Label is limited to 255 characters.
			/// </summary>
			public byte NC_ENABLE;
			public byte NC_DEPTH;
			public UInt32 ID;
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 255)]
			public string Label;
		}

        #endregion

        #region Member Variables

		private STIMP017MicrophoneNC _TIMP017MicrophoneNC;

		#endregion

        #region Events
		
        /// <summary>
        /// Public event that is triggered when DSP sends an update of the value of a parameter
        /// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CTIMP017MicrophoneNC()
        {
			// The Label field starts as an empty string rather than null, before any setter runs.
			_TIMP017MicrophoneNC.Label = String.Empty;
            // Set all parameters to their default values
            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor that allows the object to be constructed using the given values for its parameters
        /// </summary>
        /// <param name="timp017microphonenc"></param>
		public CTIMP017MicrophoneNC(CTIMP017MicrophoneNC timp017microphonenc) : this()
        {
            // Copy given values
            SetValues(timp017microphonenc);
        }
		
		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP017MicrophoneNC()
		{
		}

        #endregion

        #region Properties
        #region NC_ENABLE
        
		/// <summary>
		///  Enable/disable noise control
		/// 0	OFF	
		/// 1	ON1	
		/// 2	ON2	
		/// </summary>
        public byte NC_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneNC.NC_ENABLE; 
            }
            
            set
            {
				byte newValue = value;
				// Out-of-range input is clamped, not rejected, so 7 becomes 2. The validity check
				// after it always passes for clamped values.
				if(newValue > 2) newValue = 2;
				if(newValue < 0) newValue = 0;
				if ( IsValidNC_ENABLE((byte)newValue))
                {
                    _TIMP017MicrophoneNC.NC_ENABLE = (byte)newValue;
                    OnPropertyChanged("NC_ENABLE");
                }
			}
		}


        #endregion

        #region NC_DEPTH
        
		/// <summary>
		///  Noise control depth
		/// 6	dB	6 dB
		/// 25	dB	25 dB
		/// </summary>
        public byte NC_DEPTH
        {
            get
            {
                return _TIMP017MicrophoneNC.NC_DEPTH; 
            }
            
            set
            {
				byte newValue = value;
				// The value is clamped into 6 to 25, so 30 becomes 25 and 3 becomes 6, and the
				// change is then stored and notified.
				if(newValue > 25) newValue = 25;
				if(newValue < 6) newValue = 6;
				if ( IsValidNC_DEPTH((byte)newValue))
                {
                    _TIMP017MicrophoneNC.NC_DEPTH = (byte)newValue;
                    OnPropertyChanged("NC_DEPTH");
                }
			}
		}


        #endregion

        #region ID
        
		/// <summary>
		/// ID
		/// 
		/// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneNC.ID; 
            }
            
            set
            {
				uint newValue = value;
				// IDs above ID_Max are clamped down to ID_Max rather than refused.
				if(newValue > 4294967040) newValue = 4294967040;
				if(newValue < 0) newValue = 0;
				if ( IsValidID((uint)newValue))
                {
                    _TIMP017MicrophoneNC.ID = (uint)newValue;
                    OnPropertyChanged("ID");
                }
			}
		}


        #endregion

        #region Label
        
		/// <summary>
		/// Label
		/// 
		/// </summary>
        public string Label
        {
            get
            {
                return _TIMP017MicrophoneNC.Label; 
            }
            
            set
            {
				string newValue = value;
				// The label is not clamped. A null label or one over 255 characters is dropped
				// without notice, keeping the previous value and raising no event.
				if ( IsValidLabel((string)newValue))
                {
                    _TIMP017MicrophoneNC.Label = (string)newValue;
                    OnPropertyChanged("Label");
                }
			}
		}


        #endregion

        #region Parameter Static Values
        #region NC_ENABLE

		/// <summary>
		///  Max of NC_ENABLE
		/// </summary>
		public static byte NC_ENABLE_Max
		{
            get
            {
                return 2; 
            }
		}

		/// <summary>
		///  Min of NC_ENABLE
		/// </summary>
		public static byte NC_ENABLE_Min
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Default of NC_ENABLE
		/// </summary>
		public static byte NC_ENABLE_Default
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Increment of NC_ENABLE
		/// </summary>
		public static byte NC_ENABLE_Increment
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  Precision of NC_ENABLE
		/// </summary>
		public static byte NC_ENABLE_Precision
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  ReadOnly flag of NC_ENABLE
		/// </summary>
		public static bool NC_ENABLE_ReadOnly
		{
            get
            {
                return false; 
            }
		}

		/// <summary>
		///  ArrayCount of NC_ENABLE
		/// </summary>
		public static uint NC_ENABLE_ArrayCount
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Description of NC_ENABLE
		/// </summary>
		public static string NC_ENABLE_Description
		{
            get
            {
                return "ENABLE"; 
            }
		}

		/// <summary>
		///  ParameterNumber of NC_ENABLE
		/// </summary>
		public static uint NC_ENABLE_ParameterNumber
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  MaxParameterSize of NC_ENABLE
		/// </summary>
		public static uint NC_ENABLE_MaxParameterSize
		{
            get
            {
                return 3; 
            }
		}

		/// <summary>
		///  PropertyID of NC_ENABLE
		/// </summary>
		public static uint NC_ENABLE_PropertyID
		{
            get
            {
                return 11; 
            }
		}

        #endregion

        #region NC_DEPTH

		/// <summary>
		///  Max of NC_DEPTH
		/// </summary>
		public static byte NC_DEPTH_Max
		{
            get
            {
                return 25; 
            }
		}

		/// <summary>
		///  Min of NC_DEPTH
		/// </summary>
		public static byte NC_DEPTH_Min
		{
            get
            {
                return 6; 
            }
		}

		/// <summary>
		///  Default of NC_DEPTH
		/// </summary>
		public static byte NC_DEPTH_Default
		{
            get
            {
                return 6; 
            }
		}

		/// <summary>
		///  Increment of NC_DEPTH
		/// </summary>
		public static byte NC_DEPTH_Increment
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  Precision of NC_DEPTH
		/// </summary>
		public static byte NC_DEPTH_Precision
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  ReadOnly flag of NC_DEPTH
		/// </summary>
		public static bool NC_DEPTH_ReadOnly
		{
            get
            {
                return false; 
            }
		}

		/// <summary>
		///  ArrayCount of NC_DEPTH
		/// </summary>
		public static uint NC_DEPTH_ArrayCount
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Description of NC_DEPTH
		/// </summary>
		public static string NC_DEPTH_Description
		{
            get
            {
                return "DEPTH"; 
            }
		}

		/// <summary>
		///  ParameterNumber of NC_DEPTH
		/// </summary>
		public static uint NC_DEPTH_ParameterNumber
		{
            get
            {
                return 2; 
            }
		}

		/// <summary>
		///  MaxParameterSize of NC_DEPTH
		/// </summary>
		public static uint NC_DEPTH_MaxParameterSize
		{
            get
            {
                return 6; 
            }
		}

		/// <summary>
		///  PropertyID of NC_DEPTH
		/// </summary>
		public static uint NC_DEPTH_PropertyID
		{
            get
            {
                return 12; 
            }
		}

        #endregion

        #region ID

		/// <summary>
		///  Max of ID
		/// </summary>
		public static uint ID_Max
		{
            get
            {
                return 4294967040; 
            }
		}

		/// <summary>
		///  Min of ID
		/// </summary>
		public static uint ID_Min
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Default of ID
		/// </summary>
		public static uint ID_Default
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Increment of ID
		/// </summary>
		public static uint ID_Increment
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  Precision of ID
		/// </summary>
		public static byte ID_Precision
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  ReadOnly flag of ID
		/// </summary>
		public static bool ID_ReadOnly
		{
            get
            {
                return false; 
            }
		}

		/// <summary>
		///  ArrayCount of ID
		/// </summary>
		public static uint ID_ArrayCount
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Description of ID
		/// </summary>
		public static string ID_Description
		{
            get
            {
                return ""; 
            }
		}

		/// <summary>
		///  ParameterNumber of ID
		/// </summary>
		public static uint ID_ParameterNumber
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  MaxParameterSize of ID
		/// </summary>
		public static uint ID_MaxParameterSize
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  PropertyID of ID
		/// </summary>
		public static uint ID_PropertyID
		{
            get
            {
                return 1582; 
            }
		}

        #endregion

        #region Label

		/// <summary>
		///  Max of Label
		/// </summary>
		public static uint Label_Max
		{
            get
            {
                return 255; 
            }
		}

		/// <summary>
		///  Min of Label
		/// </summary>
		public static uint Label_Min
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Default of Label
		/// </summary>
		public static uint Label_Default
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Increment of Label
		/// </summary>
		public static uint Label_Increment
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  Precision of Label
		/// </summary>
		public static byte Label_Precision
		{
            get
            {
                return 1; 
            }
		}

		/// <summary>
		///  ReadOnly flag of Label
		/// </summary>
		public static bool Label_ReadOnly
		{
            get
            {
                return false; 
            }
		}

		/// <summary>
		///  ArrayCount of Label
		/// </summary>
		public static uint Label_ArrayCount
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  Description of Label
		/// </summary>
		public static string Label_Description
		{
            get
            {
                return ""; 
            }
		}

		/// <summary>
		///  ParameterNumber of Label
		/// </summary>
		public static uint Label_ParameterNumber
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  MaxParameterSize of Label
		/// </summary>
		public static uint Label_MaxParameterSize
		{
            get
            {
                return 0; 
            }
		}

		/// <summary>
		///  PropertyID of Label
		/// </summary>
		public static uint Label_PropertyID
		{
            get
            {
                return 65538; 
            }
		}
		#endregion
		#endregion
		#endregion

		#region Methods

        /// <summary>
        /// Sets the default values for this object
        /// </summary>
		public virtual void SetDefaultValues()
        {
			// The defaults are 0, 6, 0 and an empty label, all set through the setters, so each
			// raises its own notification.
			NC_ENABLE = NC_ENABLE_Default;
			NC_DEPTH = NC_DEPTH_Default;
			ID = ID_Default;
			Label = "";
        }

        /// <summary>
        /// Sets the values for this object using the given object values
        /// </summary>
		/// <param name="timp017microphonenc"></param>
		public void SetValues(CTIMP017MicrophoneNC timp017microphonenc)
		{
			// Each value goes through its setter, so a rejected label leaves this object's current
			// label in place.
			NC_ENABLE = timp017microphonenc.NC_ENABLE;
			NC_DEPTH = timp017microphonenc.NC_DEPTH;
			ID = timp017microphonenc.ID;
			Label = timp017microphonenc.Label;
		}

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="other">Other object to compare</param>
        /// <returns>True if objects are the same, otherwise false</returns>
		public override bool Equals(object other)
		{
			// The comparison uses the stored fields, with the labels compared by ordinal string
			// equality.
			return ((other is CTIMP017MicrophoneNC) && 
			((this._TIMP017MicrophoneNC.NC_ENABLE == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.NC_ENABLE) &&
				(this._TIMP017MicrophoneNC.NC_DEPTH == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.NC_DEPTH) &&
				(this._TIMP017MicrophoneNC.ID == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.ID) &&
				(this._TIMP017MicrophoneNC.Label == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.Label) &&
				true));
		}

        /// <summary>
        /// Gets the hash code of this object
        /// </summary>
        /// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// Determines whether the object is valid
        /// </summary>
        /// <returns>True if object is valid, otherwise false</returns>
        public virtual bool IsValid()
        {
            return 
			(
				IsValidNC_ENABLE(_TIMP017MicrophoneNC.NC_ENABLE) || 
				IsValidNC_DEPTH(_TIMP017MicrophoneNC.NC_DEPTH) || 
				IsValidID(_TIMP017MicrophoneNC.ID) || 
				IsValidLabel(_TIMP017MicrophoneNC.Label)
			);
        }

        /// <summary>
        /// Gets the data payload for this object
        /// </summary>
        /// <param name="payload">Payload</param>
        /// <returns>True if successful, otherwise false</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // The payload is initialised before the try, so the out parameter is always assigned,
            // even when the method returns false. The type 456 must match the check in
            // SetPayloadData.
            C1Packet.InitPayload(out payload, 456, 2);
            try
            {
                // Calculate the length of the array
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP017MicrophoneNC.Label, 0);
				uint index = 0;
				// The 6 counts the fixed fields: one byte each for NC_ENABLE and NC_DEPTH plus
				// four bytes for ID; the encoded label follows. A label sub-payload of length 10
				// gives 6 + 10 = 16 bytes.
				uint length = 6 + 1*labelPayload.Header.PayloadLength;
				payload.Payload = new byte[length];
				
				payload.Payload[index++] = _TIMP017MicrophoneNC.NC_ENABLE; 
				payload.Payload[index++] = _TIMP017MicrophoneNC.NC_DEPTH; 
				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back the same way. The field order here must stay the same as the read order
				// there.
				BitConverter.GetBytes(_TIMP017MicrophoneNC.ID).CopyTo(payload.Payload, index); 
				index += 4;
				// This relies on the converted label being exactly Header.PayloadLength bytes. If
				// it is longer, CopyTo throws and the method returns false.
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index); 
				index += labelPayload.Header.PayloadLength;
				
				// Calculate the payload length
				C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, including one from the label conversion, turns into a false
                // result with the payload only partly filled.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Sets the data payload for this object 
        /// </summary>
        /// <param name="payload">Payload</param>
        /// <param name="isCopy">True if ID should be copied, otherwise false</param>
        /// <param name="sendNotifications">True if object should generate property changed notifications, otherwise false</param>
        /// <returns>True if successful, otherwise false</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Any other payload type leaves every value unchanged and returns false.
            if (payload.Header.PayloadType == 456)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Notifications are turned off while the fields are written, and one
                        // combined notification is raised after all of them are set.
                        _SendNotification = false;
                    }

					// Dynamic array handling
					uint index = 0;
					// Values go through the setters, so out-of-range bytes from the device are
					// clamped rather than stored as they are.
					NC_ENABLE = (byte)payload.Payload[index++];
					NC_DEPTH = (byte)payload.Payload[index++];
					// With isCopy the local ID is kept, but the index still moves past the four ID
					// bytes so the label is read from the right offset.
					if (!isCopy)
					{
	                    ID = BitConverter.ToUInt32(payload.Payload, (int)index);
	                }
					// This offset must match the writer, which puts the ID at bytes 2 to 5 and the
					// label from byte 6.
					index += 4;
					// The index moves past the label sub-payload. Anything after it in the buffer
					// is ignored.
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
		            // The label is decoded as UTF-8. A result over 255 characters is rejected by
		            // the setter and the old label stays.
		            Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
					
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // A single notification named after the block replaces the per-parameter
                        // ones that were suppressed above.
                        OnPropertyChanged("TIMP017MicrophoneNC");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Gets the EPA Configuration string for this object
        /// </summary>
        /// <param name="configString">Configuration string</param>
        public virtual void GetEPAConfigString(ref string configString)
		{	
			// The prefix is the block number 3 followed by this block's ID, for example "3,5," for
			// ID 5.
			string configBeginning = String.Format("{0},{1},",  3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
        /// <summary>
        /// Gets the EPA Configuration string for this object using the given configuration string beginning
        /// </summary>
        /// <param name="configBeginning">Configuration string beginning</param>
        /// <param name="configString">Configuration string</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, NC_ENABLE);
			// The sub-block 3 and the parameter numbers 1 and 2 must agree with GetEPAMacroString
			// and with the ParameterNumber properties.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, NC_DEPTH);
		}

        /// <summary>
        /// Gets the EPA group configuration string
        /// </summary>
        /// <param name="configString">Configuration string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
			configString = String.Format("{0},{1}", 3, ID);
        }	
		
        /// <summary>
        /// Gets the EPA macro string using the command prefix, the sub block address and the parameter number
        /// </summary>
        /// <param name="prefix">Command prefix</param>
        /// <param name="subBlockNumber">Sub block address</param>
        /// <param name="parameterNumber">Parameter number</param>
        /// <param name="macrostring">Macro string</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
            // For other sub-blocks or parameter numbers, macrostring is left as the caller passed
            // it.
            if (subBlockNumber == 3)
            {
                switch(parameterNumber)
                {
					case 1:
						macrostring = String.Format("{0},{1}", prefix, NC_ENABLE); 
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, NC_DEPTH); 
						break;
					default:
						break;
                }
            }
		}

        /// <summary>
        /// Gets the EPA payload length
        /// </summary>
        /// <param name="payloadLength">Payload length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint iPayloadLength = 0;
			// With the sizes 3, 6 and 0 this gives "9". ID adds nothing because it is not sent in
			// the command payload.
			iPayloadLength = NC_ENABLE_MaxParameterSize + NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", iPayloadLength);
		}

        /// <summary>
        /// Gets the EPA command payload
        /// </summary>
        /// <param name="payload">Payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The order and widths used here must match SetEPACommandPayload, which reads
			// NC_ENABLE and then NC_DEPTH with the same maximum sizes.
			payload = payload + C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length); // Convert NC_ENABLE to ASCII
			payload = payload + C1Packet.ConvertNumberToString(NC_DEPTH, NC_DEPTH_MaxParameterSize, NC_DEPTH.ToString().Length); // Convert NC_DEPTH to ASCII
		}

        /// <summary>
        /// Sets the EPA command payload
        /// </summary>
        /// <param name="payload">Payload</param>		
		public virtual void SetEPACommandPayload(string payload)
		{
			Int32 index = 0;
			// Convert.ToByte throws if the parsed number is outside 0 to 255. Values inside that
			// range are then clamped by the setters.
			NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NC_ENABLE_MaxParameterSize)); 
			NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NC_DEPTH_MaxParameterSize)); 
		}
		
		#region Validation

        /// <summary>
        /// Determines whether the given NC_ENABLE value is valid
        /// </summary>
        /// <param name="nc_enable">Value</param>
        /// <returns>True if valid, otherwise false</returns>
		protected bool IsValidNC_ENABLE(byte nc_enable)
		{
			bool result = true;
			if (((nc_enable < NC_ENABLE_Min) || (nc_enable > NC_ENABLE_Max)))
			{
				result = false;
			}
			else 
			if (((nc_enable % NC_ENABLE_Increment) != 0) && (nc_enable != NC_ENABLE_Max))
			{
				result = false;
			}
			return result;
		}

        /// <summary>
        /// Determines whether the given NC_DEPTH value is valid
        /// </summary>
        /// <param name="nc_depth">Value</param>
        /// <returns>True if valid, otherwise false</returns>
		protected bool IsValidNC_DEPTH(byte nc_depth)
		{
			bool result = true;
			if (((nc_depth < NC_DEPTH_Min) || (nc_depth > NC_DEPTH_Max)))
			{
				result = false;
			}
			else 
			if ((((nc_depth - NC_DEPTH_Min) % NC_DEPTH_Increment) != 0) && (nc_depth != NC_DEPTH_Max))
			{
				result = false;
			}
			return result;
		}

        /// <summary>
        /// Determines whether the given ID value is valid
        /// </summary>
        /// <param name="id">Value</param>
        /// <returns>True if valid, otherwise false</returns>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (((id < ID_Min) || (id > ID_Max)))
			{
				result = false;
			}
			else 
			if (((id % ID_Increment) != 0) && (id != ID_Max))
			{
				result = false;
			}
			return result;
		}

        /// <summary>
        /// Determines whether the given Label value is valid
        /// </summary>
        /// <param name="label">Value</param>
        /// <returns>True if valid, otherwise false</returns>
		protected bool IsValidLabel(string label)
		{
			bool result = true;
			// Length counts UTF-16 characters, and 255 matches the SizeConst of the Label field in
			// the structure.
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				result = false;
			}
			return result;
		}


		#endregion

        #endregion
		
		#region Notification
        
		protected virtual void OnPropertyChanged(String name) 
		{
			// While _SendNotification is false, every property change is silent.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		/// <summary>
		/// Flag that determines whether to send notifications when a parameter value is updated
		/// </summary>
		private bool _SendNotification = true;

		#endregion
    }
}
