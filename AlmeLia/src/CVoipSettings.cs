/*
 * Holds a VoIP settings record made of a numeric ID, a text Label and a nested CVoipSettingsSYSTEM
 * object, and converts it to and from a binary payload of type 310 and comma-separated EPA strings
 * that begin with 300. The ID and Label setters check each value before storing it and raise
 * PropertyChanged. SetPayloadData can switch those notifications off while a payload is being
 * loaded and then raise one "VoipSettings" notification at the end. The nested object gets the
 * same isCopy and notification flags, so one call loads the whole record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

#region Includes
#endregion

namespace AlmeLia
{
    public class CVoipSettings : System.ComponentModel.INotifyPropertyChanged
    {       
		/// <summary>
        /// Struct defintion for CVoipSettings. It contains all the fields for a CVoipSettings.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SVoipSettings
        {	
            public UInt32 ID;
            /// <summary>
            /// A default struct leaves this string null; the constructor gives it an empty string
            /// before the defaults are applied.
            /// </summary>
            public string Label;
        }
        /// <summary>
        /// Backing storage for ID and Label. Equals and GetPayloadData read it directly, so they
        /// skip the setters and their checks.
        /// </summary>
        private SVoipSettings _VoipSettings;
        private CVoipSettingsSYSTEM _VoipSettingsSYSTEM = new CVoipSettingsSYSTEM();
			
		public uint ID
        {
            get { return _VoipSettings.ID; }
            set
            {
                // Values above 4294967040 are clamped rather than rejected. For example,
                // 4294967295 becomes 4294967040, which IsValidID then accepts, so it is stored and
                // "ID" is raised.
                uint tempID = value;
                
				#region Value Bounding
                
                if (tempID > 4294967040)
                {
                    tempID = (uint)(4294967040);
                }
                
                if (tempID < 0)
                {
                    tempID = (uint)(0);
                }
                #endregion
                
				// If the value fails validation, the old ID is kept and no notification is raised.
				if (IsValidID(tempID))
                {
                    _VoipSettings.ID = tempID;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
		/// <summary>
		/// ID_Max repeats the limit used by the ID setter's clamp and by IsValidID. These three
		/// places must change together.
		/// </summary>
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

        /// <summary>
        /// The ID_PropertyID and Label_PropertyID values are fixed numbers returned as they are;
        /// nothing else in this class reads them.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        public string Label
        {
            get { return _VoipSettings.Label; }
            set
            {
                string tempLabel = value;
                
				// A null Label or one longer than 255 characters is ignored without any error. The
				// previous Label stays and no notification is raised.
				if (IsValidLabel(tempLabel))
                {
                    _VoipSettings.Label = tempLabel;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        
		/// <summary>
		/// Label_Max matches the length limit in IsValidLabel. The limit counts string characters,
		/// not the UTF-8 bytes written by GetPayloadData.
		/// </summary>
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

        public CVoipSettingsSYSTEM VoipSettingsSYSTEM
        {
            get { return _VoipSettingsSYSTEM; }
            // Replacing the nested object does not raise PropertyChanged, unlike the ID and Label
            // setters.
            set { _VoipSettingsSYSTEM = value; }
        }

		#region Public Constructors
        public CVoipSettings()
        {
            _VoipSettings.Label = string.Empty;
            // SetDefaultValues goes through the setters, so PropertyChanged fires during
            // construction, before any outside handler can be attached.
            SetDefaultValues(); // sets class members to their default values
        }

        /// <summary>
        ///  Use class constructor to initialize with values
        /// </summary>
        /// <param name="voipsettings">Other class object to copy the member values from</param>
        public CVoipSettings(CVoipSettings voipsettings)
            : this()
        {
            // this() applies the defaults first. The copied values then pass through the same
            // setters and checks.
            SetValues(voipsettings);
        }
		
        /// <summary>
        ///  Class destructor, perform any clean up or final tasks here
        /// </summary>
        ~CVoipSettings()
        {
        }
        #endregion // Public Constructors

        #region Public Methods
        /// <summary>
        /// Set the class data members to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
			this.ID = (uint)(0);
			this.Label = (string)("");
            this.VoipSettingsSYSTEM.SetDefaultValues();
            // Sets the nested object's ID to 1, overriding whatever its own SetDefaultValues
            // assigned.
            this.VoipSettingsSYSTEM.ID = 1;
        }

        /// <summary>
        ///  Use method to initialize with values
        /// </summary>
        public void SetValues(CVoipSettings voipsettings)
        {
            ID = voipsettings.ID;
            Label = voipsettings.Label;
            // A new nested instance is built from the source's, so the two records do not hold the
            // same nested object reference.
            this.VoipSettingsSYSTEM = new CVoipSettingsSYSTEM(voipsettings.VoipSettingsSYSTEM);
        }

        public override bool Equals(object other)
        {
            // Returns false for null or for any other type, because the is test fails. The nested
            // object is compared through its own Equals.
            return (other is CVoipSettings) &&
            (this._VoipSettings.ID == ((CVoipSettings)other)._VoipSettings.ID) &&
            (this._VoipSettings.Label == ((CVoipSettings)other)._VoipSettings.Label) &&
            (this._VoipSettingsSYSTEM.Equals(((CVoipSettings)other)._VoipSettingsSYSTEM))
            ;
        }

        #pragma warning disable 0108
        public override int GetHashCode() { return base.GetHashCode(); }
        #pragma warning restore 0108

        /// <summary>
        /// Check if the class data is valid
        /// </summary>
        /// <returns>True if valid, false if not</returns>
        public virtual bool IsValid()
        {
            return IsValidID(this._VoipSettings.ID) || IsValidLabel(this._VoipSettings.Label);
        }

        /// <summary>
        /// Returns a payload of the class values
        /// </summary>
        /// <returns>A SPayload with the class values filled in</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // The payload is initialised before the try block, so the out parameter holds a
            // type-310 payload even when the method returns false.
            C1Packet.InitPayload(out payload, 310, 2);
            try
            {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(this._VoipSettings.Label, 0);
                C1Packet.SPayload VoipSettingsSYSTEMPayload;
                this._VoipSettingsSYSTEM.GetPayloadData(out VoipSettingsSYSTEMPayload);
                UInt32 index = 0;
                // The layout is a 4-byte ID, then the Label sub-payload, then the nested
                // sub-payload. For example, if they are 10 and 20 bytes long, the buffer is 34
                // bytes: the Label starts at offset 4 and the nested data at offset 14.
                UInt32 payloadLength = 4 + LabelPayload.Header.PayloadLength + VoipSettingsSYSTEMPayload.Header.PayloadLength;
                payload.Payload = new byte[(int)payloadLength];
                // BitConverter writes the ID in the machine's byte order. SetPayloadData reads it
                // back with the matching ToUInt32.
                System.BitConverter.GetBytes(this._VoipSettings.ID).CopyTo(payload.Payload, index); index += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index); index += LabelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(VoipSettingsSYSTEMPayload).CopyTo(payload.Payload, index); index += VoipSettingsSYSTEMPayload.Header.PayloadLength;
                // Recalculates the header length now that the byte array is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                returnValue = false;
            }
            return returnValue;
        }

		/// <summary>
        /// Sets the class values by reading in the data from a packet payload
        /// </summary>
        /// <param name="payload">Takes the packet payload and fills in the class variables from it</param>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // A payload of any other type is rejected without changing any field.
            if (payload.Header.PayloadType == 310)
            {
                try
                {
                    // When notifications are off, the shared _SendNotification gate stays closed
                    // for every setter call below, including those made while the Label is set.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 index = 0;
					// With isCopy, the stored ID is skipped but its 4 bytes are still stepped
					// over, so the Label is read from offset 4 either way.
					if(!isCopy)
					    this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // ByteArrayToPayload moves index past the Label sub-payload, so the next read
                    // starts at the nested object's bytes.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The Label bytes are decoded as UTF-8. A decoded string longer than 255
                    // characters fails IsValidLabel and leaves the old Label in place.
                    this.Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    C1Packet.SPayload VoipSettingsSYSTEMPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.VoipSettingsSYSTEM.SetPayloadData(VoipSettingsSYSTEMPayload, isCopy, sendNotifications);
                    // The gate reopens and a single "VoipSettings" notification replaces the
                    // per-field ones that were suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("VoipSettings");
                    }
                }
                catch (Exception)
                {
                    // Reopens the gate after a failure. Fields already set before the exception
                    // keep their new values.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Get EPA Group Config String
        /// </summary>
        /// <param name="configString">Repository for the config string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For an ID of 5 this gives "300,5,", which is used as the prefix for each config
            // line.
            string configBeginning =
                string.Format
                (
                    "{0},{1},",
                    ((ushort)300).ToString(),
                    ID
                );
            
            // The overload on this class has an empty body, so only the nested object adds
            // anything for this prefix.
            GetEPAConfigString(configBeginning, ref configString);
            _VoipSettingsSYSTEM.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get EPA Config String
        /// </summary>
        /// <param name="configString">Repository for the config string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Get EPA Group Config String
        /// </summary>
        /// <param name="configString">Repository for the config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString. For an ID of 5 it becomes "300,5", with no trailing comma,
            // unlike the prefix above.
            configString = 
                string.Format
                (
                    "{0},{1}",
                    ((ushort)300).ToString(),
                    ID
                );
        }

        /// <summary>
        /// Get EPA Macro String
        /// </summary>
        /// <param name="prefix">Command Prefix</param>
        /// <param name="subBlockNumber">Macro Key being Programmed. Key Number should be added to groupNumber</param>
        /// <param name="macrostring">Repository for the macro string</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // For example, a prefix of "M", sub-block 1 and parameter 2 give "M,1,2,". The nested
            // object receives this string as its own prefix.
            string beginningoMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is forwarded, to the nested object. Sub-block 300 and every other
            // value leave macrostring unchanged.
            switch (subBlockNumber)
            {
                case 300:
                    break;
                case 1:
                    this.VoipSettingsSYSTEM.GetEPAMacroString(beginningoMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Get EPA Payload Length
        /// </summary>
        /// <param name="payloadLength">Repository for the payload length string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthSize =
                CVoipSettings.ID_MaxParameterSize;
            ;
            // Writes ID_MaxParameterSize, which is 0, as a decimal string.
            payloadLength = string.Format("{0}", payloadLengthSize);
        }


        /// <summary>
        /// Provides the full EPA Command Payload with all header information required for message transmission,
        /// for use with execute commands only.
        /// </summary>
        /// <param name="payload">Repository for the payload string</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {

        }

        /// <summary>
        /// Extracts values from the packet
        /// </summary>
        /// <param name="payload">Takes the packet payload and extracts the values from it</param>
        public virtual void SetEPACommandPayload(string payload)
        {

        }
        #endregion // Public Methods

        #region Protected Methods
        /// <summary>
        /// Used by the ID setter after it clamps the value. It returns false for any id above
        /// 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            
			if (id < (uint)(0) || id > (uint)(4294967040))
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidLabel(string label)
        {
            bool returnValue = true;
            
			// Null is rejected and an empty string is accepted. The limit counts characters, not
			// encoded bytes.
			if (((label == null) || (label.Length < 0) || (label.Length > 255)))
            {
                returnValue = false;
            }
            return returnValue;
        }
        #endregion // Protected Methods

        #region Element accessors

        /// <summary>
        /// Provides access to the SPayload in VoipSettingsSYSTEM
        /// </summary>
        /// <returns>Returns True or False for equality comparison</returns>
        public bool VoipSettingsSYSTEMEquals(CVoipSettingsSYSTEM other)
        {
            return _VoipSettingsSYSTEM.Equals(other);
        }
        
        #endregion // Element accessors

        #region Data members
        /// <summary>
        /// Shared gate between SetPayloadData and OnPropertyChanged. Any setter called while it is
        /// false raises nothing.
        /// </summary>
        bool _SendNotification = true;
        #endregion // Data Members

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and the gate is open.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // INotifyPropertyChanged
    }
}
