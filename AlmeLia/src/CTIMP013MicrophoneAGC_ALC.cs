
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Data object used to communicate with a TIMP2 device using the DIPJ Parser block.
    /// Table: TIMP013MicrophoneAGC_ALC
    /// </summary>
    public class CTIMP013MicrophoneAGC_ALC : INotifyPropertyChanged
    {
        #region Private Member Variables

        private STIMP013MicrophoneAGC_ALC _TIMP013MicrophoneAGC_ALC;
        private bool _SendNotification = true;

        #endregion Private Member Variables

        #region Constructor(s)

		/// <summary>
		/// Constructor.
		/// </summary>
		public CTIMP013MicrophoneAGC_ALC()
		{
			// Seeds the backing field directly so Label is not null even before SetDefaultValues
			// assigns each field through its setter.
			_TIMP013MicrophoneAGC_ALC.Label = string.Empty;
			
            SetDefaultValues();
		}

        /// <summary>
        /// Constructor.
        /// </summary>
		/// <param name="timp013microphoneagc_alc">Object to copy from.</param>
        public CTIMP013MicrophoneAGC_ALC(CTIMP013MicrophoneAGC_ALC timp013microphoneagc_alc)
            : this()
        {
            // Runs after the defaults set by this(), and the copied values pass through the
            // setters again. A null source throws NullReferenceException.
            this.SetValues(timp013microphoneagc_alc);
        }

        //! Destructor.
        ~CTIMP013MicrophoneAGC_ALC()
        {
        }

        #endregion Constructor(s)

        #region Properties

        /// <summary>
        /// MODE.
		/// Valid Range: 0 - 2. Default Value: 0.
		/// PortNumber='*'
        /// </summary>
        public byte AGC_ALC_MODE { 
            get {   
                return _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE;
            }
            set {
                byte newValue = value;
                                                    
                // Out-of-range values are clamped, not rejected: 7 is stored as 2. The event fires
                // on every assignment, even when the value is unchanged.
                if(newValue > 2) {
                    newValue = 2;
                }
                                
                if(newValue < 0) {
                    newValue = 0;
                }
                                
                if(IsValidAGC_ALC_MODE(newValue)) {
                    _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = newValue;
                    OnPropertyChanged("AGC_ALC_MODE");
                }
            } 
        }

		/// <summary>
        /// ID.
		/// Valid Range: 0 - 4294967040.
		/// PortNumber='*'
        /// </summary>
        public uint ID { 
            get {   
                return _TIMP013MicrophoneAGC_ALC.ID;
            }
            set {
                uint newValue = value;
                                                    
                // Clamps to 4294967040, which is 255 below uint.MaxValue. Assigning 4294967295
                // stores 4294967040.
                if(newValue > 4294967040) {
                    newValue = 4294967040;
                }
                                
                if(newValue < 0) {
                    newValue = 0;
                }
                                
                if(IsValidID(newValue)) {
                    _TIMP013MicrophoneAGC_ALC.ID = newValue;
                    OnPropertyChanged("ID");
                }
            } 
        }

		/// <summary>
        /// Label.
        /// </summary>
        public string Label { 
            get {   
                return _TIMP013MicrophoneAGC_ALC.Label;
            }
            set {
                string newValue = value;
                                                    
                // A null label, or one over 255 UTF-16 characters, is ignored: the old label stays
                // and no event is raised.
                if(IsValidLabel(newValue)) {
                    _TIMP013MicrophoneAGC_ALC.Label = newValue;
                    OnPropertyChanged("Label");
                }
            } 
        }

        public static byte AGC_ALC_MODE_Max
        {
            get
            {
				return 2;
            }
        }

        public static byte AGC_ALC_MODE_Min
        {
            get
            {
				return 0;
            }
        }

        public static byte AGC_ALC_MODE_Default
        {
            get
            {
				return 0;
            }
        }

        public static byte AGC_ALC_MODE_Increment
        {
            get
            {
				return 1;
            }
        }

        public static byte AGC_ALC_MODE_Precision
        {
            get
            {
				return 1;
            }
        }

        public static bool AGC_ALC_MODE_ReadOnly
        {
            get
            {
				return false;
            }
        }

        public static uint AGC_ALC_MODE_ArrayCount
        {
            get
            {
				return 0;
            }
        }

        public static string AGC_ALC_MODE_Description
        {
            get
            {
				return "MODE";
            }
        }

        public static uint AGC_ALC_MODE_ParameterNumber
        {
            get
            {
				// Matches the parameter number written in the config line and tested in
				// GetEPAMacroString.
				return 1;
            }
        }

        public static uint AGC_ALC_MODE_MaxParameterSize
        {
            get
            {
				// Field width used by the command payload methods and by GetEPAPayloadLength.
				return 3;
            }
        }

        public static uint AGC_ALC_MODE_PropertyID
        {
            get
            {
				return 17;
            }
        }

        public static uint ID_Max
        {
            get
            {
				return 4294967040;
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

        public static uint Label_Max
        {
            get
            {
				return 255;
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
		#endregion Properties

        #region Public Methods

		/// <summary>
		/// Initializes to the default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter. When called after construction, this raises
			// one PropertyChanged event per field.
			AGC_ALC_MODE = 0;
			ID = 0;
			Label = "";
		}

        /// <summary>
        /// Sets the parameter field values to those of the passed in parameter.
        /// </summary>
        /// <param name="timp013microphoneagc_alc">Object to copy from.</param>
        public void SetValues(CTIMP013MicrophoneAGC_ALC timp013microphoneagc_alc)
        {
AGC_ALC_MODE = timp013microphoneagc_alc.AGC_ALC_MODE;
			ID = timp013microphoneagc_alc.ID;
			Label = timp013microphoneagc_alc.Label;
        }

        /// <summary>
        /// Returns True if Obj is a CTIMP013MicrophoneAGC_ALC and  its field values are equal to this instance, otherwise returns False.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        public override bool Equals(object other)
        {
            // Compares the stored fields. Label uses ordinal string equality.
            return other is CTIMP013MicrophoneAGC_ALC &&
                _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE == ((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE &&
				_TIMP013MicrophoneAGC_ALC.ID == ((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.ID &&
				_TIMP013MicrophoneAGC_ALC.Label == ((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.Label;
        }

        /// <summary>
        /// Returns hash code.
        /// </summary>
        /// <returns>Returns hash code.</returns>
        public override int GetHashCode()
        {
            return _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE.GetHashCode() ^
                _TIMP013MicrophoneAGC_ALC.ID.GetHashCode() ^
                _TIMP013MicrophoneAGC_ALC.Label.GetHashCode();
        }

		/// <summary>
		/// Tests the validity of this protocol message. The message is valid if all member variables are within their valid range.
		/// </summary>
		/// <returns>Returns True if all member variables are within their valid range, otherwise returns False.</returns>
		public virtual bool IsValid()
		{
			return
IsValidAGC_ALC_MODE(_TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE) ||
				IsValidID(_TIMP013MicrophoneAGC_ALC.ID) ||
				IsValidLabel(_TIMP013MicrophoneAGC_ALC.Label);
		
		}

		/// <summary>
		/// Returns an SPayload with the payload data from this class.
		/// </summary>
		/// <param name="payload">Payload data.</param>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			
			// init
			C1Packet.InitPayload(out payload, (ushort)414, (ushort)2);

			try
			{
				C1Packet.SPayload labelPayload;
				UInt32 payloadIdx = 0;
				UInt32 payloadLength = 0;
				
				// The label goes as a nested payload with its own header, after the fixed-size
				// fields.
				labelPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneAGC_ALC.Label, (ushort)0);
				
				// 5 is the fixed part: 1 byte of mode plus 4 bytes of ID. A 12-byte label payload
				// gives a 17-byte buffer.
				payloadLength = 5 + labelPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				
				payload.Payload[payloadIdx++] = (byte)_TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE;
				// BitConverter writes in machine byte order, little-endian on usual .NET Framework
				// hosts. SetPayloadData reads it back the same way.
				BitConverter.GetBytes(_TIMP013MicrophoneAGC_ALC.ID).CopyTo(payload.Payload, payloadIdx);
				payloadIdx += 4;

				// Relies on PayloadToByteArray returning no more than Header.PayloadLength bytes.
				// A longer array makes CopyTo throw, and the method then returns false.
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, payloadIdx);
				payloadIdx += labelPayload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// On failure the out payload may hold a partly filled buffer, so callers must
				// check the return value.
				retVal = false;
			}
			
			return retVal;
		}

		/// <summary>
		/// Sets the payload data fields to the specified value.
		/// </summary>
		/// <param name="payload">Payload data.</param>
		/// <param name="isCopy">True if ID field should be copied, otherwise False.</param>
		/// <param name="sendNotifications">Send notifications.</param>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			bool retVal = true;
			
			// check payload type
	        if (payload.Header.PayloadType == 414)
	        {
	        	// parse
				try
				{
					// With sendNotifications false, the per-field events are muted during the
					// parse. One event named after the table is raised at the end.
					if (sendNotifications == false)
		            {
		               _SendNotification = false;
		            }

					UInt32 payloadIdx = 0;

// Fields are read in the order GetPayloadData writes them: 1 mode byte, 4 ID bytes, then the
// nested label. The mode goes through its setter, so a received 5 is stored as 2.
AGC_ALC_MODE = (byte)payload.Payload[payloadIdx++];
					
					// With isCopy true the received ID is skipped and this object keeps its own
					// instance number. The index still advances 4 bytes so the label is read from
					// the right offset.
					if (isCopy == false)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIdx);
					}
					payloadIdx += 4;
					
					C1Packet.SPayload labelPayload;
					labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIdx);
					// The label is decoded as UTF-8. A decoded label over 255 characters is
					// refused by the setter, and the previous label stays.
					Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
					
					if (sendNotifications == false)
		            {
						_SendNotification = true;
				        this.OnPropertyChanged("TIMP013MicrophoneAGC_ALC");
		            }
				}
				catch
				{
					// A short or malformed payload throws inside the try. Fields assigned before
					// the failure keep their new values.
					if (sendNotifications == false)
					{
						_SendNotification = true;
					}
					retVal = false;
				}
	        }
	        else
	        {
	        	// wrong payload type
	        	retVal = false;
            }
	        
	        return retVal;
		}
		
		/// <summary>
		/// Returns the instance data and parameters as they would be displayed in a Config File.
		/// </summary>
		/// <param name="configString">String containing formatted instance data.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			// Structure number 5 must match the one in the second overload, the group string and
			// GetEPAMacroString.
			configBeginning = String.Format("{0},{1},", (ushort)5, (UInt32)ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Returns the instance data and parameters as they would be displayed in a Config File.
		/// </summary>
		/// <param name="configBeginning">String containing structure numbers and instance number.</param>
		/// <param name="configString">String containing formatted instance data.</param>
		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
		{
			// Appends rather than replaces, so one string can collect several objects. With ID 3
			// and mode 2 the line is "5,3,5,1,2\r\n". The 1 matches AGC_ALC_MODE_ParameterNumber.
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)5, (UInt16)1,
				AGC_ALC_MODE);
		}
		
		/// <summary>
		/// Returns the structure number and instance number as they would be used for Groups.
		/// </summary>
		/// <param name="configString">String containing structure number and instance number.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string instead of appending. ID 3 gives "5,3".
			configString = string.Format(
				"{0},{1}",
				(ushort)5, (UInt32)ID);
		}
		
		/// <summary>
		/// Returns the structure number and instance number as they would be used for Macros.
		/// </summary>
		/// <param name="prefix">Macro parameter prefix.</param>
		/// <param name="subBlockNumber">Structure number.</param>
		/// <param name="parameterNumber">Parameter number.</param>
		/// <param name="macrostring">String containing structure number and parameter number.</param>
		public virtual void GetEPAMacroString(
			string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only structure 5 with parameter 1 writes the macro; any other pair leaves
			// macrostring unchanged. Prefix "P" with mode 1 gives "P,1".
			if (subBlockNumber == 5)
			{
				if (parameterNumber == 1)
				{
					macrostring = string.Format("{0},{1}", prefix, AGC_ALC_MODE);
				}
			}
			
		}
		
		/// <summary>
		/// Returns the length of this structures payload.
		/// </summary>
		/// <param name="payloadLength">String containing structure's payload length.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the per-field widths: 3 for the mode plus 0 for the ID gives "3". The label is
			// not counted.
			UInt32 m_PayloadLength = 0;
			m_PayloadLength += AGC_ALC_MODE_MaxParameterSize;
			m_PayloadLength += ID_MaxParameterSize;

			payloadLength = string.Format("{0}", m_PayloadLength);
		}
		
		/// <summary>
		/// Returns the payload that would be used for simple commands, like Mute.
		/// </summary>
		/// <param name="payload">String containing simple command values.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the mode at width AGC_ALC_MODE_MaxParameterSize, so the caller can chain
			// several command fields.
			payload += C1Packet.ConvertNumberToString(AGC_ALC_MODE, AGC_ALC_MODE_MaxParameterSize,
					AGC_ALC_MODE.ToString().Length);
		}
		
		/// <summary>
		/// Sets this object's fields to those specified by the payload.
		/// </summary>
		/// <param name="payload">String containing simple command values.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int delimiterIndex = 0;
// Reads the first field from index 0. Convert.ToByte throws for numbers outside 0-255, and the
// setter clamps values from 3 to 255 to 2.
AGC_ALC_MODE = Convert.ToByte(
				C1Packet.ConvertStringToNumber(payload, ref delimiterIndex, AGC_ALC_MODE_MaxParameterSize));
		}
        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Tests the validity of the specified ParamName parameter. The parameter is valid if it is within it's valid range.
        /// </summary>
		/// <param name="agc_alc_mode">Value to test.</param>
        /// <returns>Returns True if the parameter is within it's valid range, otherwise returns False.</returns>
        protected bool IsValidAGC_ALC_MODE(byte agc_alc_mode)
        {
            bool retVal = true;
            
            // This is the same 0-2 range the setter clamps to, so any value set through the
            // property passes.
            if(agc_alc_mode < 0 || agc_alc_mode > 2) {
                retVal = false;
            }
            else if(agc_alc_mode % 1 != 0 && agc_alc_mode != 2) {
                retVal = false;
            }
                    
            return retVal;
        }

        /// <summary>
        /// Tests the validity of the specified ParamName parameter. The parameter is valid if it is within it's valid range.
        /// </summary>
		/// <param name="id">Value to test.</param>
        /// <returns>Returns True if the parameter is within it's valid range, otherwise returns False.</returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            
            if(id < 0 || id > 4294967040) {
                retVal = false;
            }
            else if(id % 1 != 0 && id != 4294967040) {
                retVal = false;
            }
                    
            return retVal;
        }

        /// <summary>
        /// Tests the validity of the specified ParamName parameter. The parameter is valid if it is within it's valid range.
        /// </summary>
		/// <param name="label">Value to test.</param>
        /// <returns>Returns True if the parameter is within it's valid range, otherwise returns False.</returns>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            
            if(label == null || label.Length < 0 || label.Length > 255) {
                retVal = false;
            }
        
            return retVal;
        }
        #endregion Protected Methods

        #region Events

        //! Event to be invoked when property changes.
        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        protected virtual void OnPropertyChanged(string name)
        {
            // Muted while SetPayloadData parses with sendNotifications false.
            if(PropertyChanged != null && _SendNotification == true) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Events

		#region Nested Types
		
		/// <summary>
		/// GetPayloadData writes the payload field by field, so this layout does not set the byte
		/// format.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013MicrophoneAGC_ALC
		{
			public byte AGC_ALC_MODE;
			public UInt32 ID;
			public string Label;
		}
		#endregion Nested Types
    }
}
