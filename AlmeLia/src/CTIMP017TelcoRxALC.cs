using System;

namespace AlmeLia
{
    /// <summary>
    /// <para>ALC Structure</para>
    /// <para>Description: Configure the telco MAP chain automatic level control instance</para>
    /// </summary>
    public class CTIMP017TelcoRxALC : System.ComponentModel.INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// The layout attributes matter only to interop marshalling; the packet bytes are written
        /// field by field in GetPayloadData, not from this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017TelcoRxALC
        {
            /// <summary>
            /// <para>Minimum: 0 Maximum: 2 Default: 0</para>
            /// <para>ENABLE</para>
            /// </summary>
            public byte ALC_ENABLE;
            /// <summary>
            /// <para>Minimum: 0 Maximum: 4294967040 Default: 0</para>
            /// </summary>
            public uint ID;
            /// <summary>
            /// <para>Minimum: 0 Maximum: 255</para>
            /// </summary>
            public string Label;
        }

        private STIMP017TelcoRxALC _TIMP017TelcoRxALC;
        /// <summary>
        /// While false, OnPropertyChanged drops every event; only SetPayloadData clears and
        /// restores it.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP017TelcoRxALC()
        {
            _TIMP017TelcoRxALC.Label = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before the
            // derived constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// No handler can be attached yet, so copying the values raises no events.
        /// </summary>
        public CTIMP017TelcoRxALC(CTIMP017TelcoRxALC timp017telcorxalc) : this()
        {
            SetValues(timp017telcorxalc);
        }
        ~CTIMP017TelcoRxALC()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Set parameter values to default</para>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //ALC_ENABLE = 0
            ALC_ENABLE = 0;
            //ID = 0
            ID = 0;
            //Label = ""
            Label = "";
        }
        /// <summary>
        /// <para>Set parameter values to the passed in values</para>
        /// </summary>
        /// <param name="timp017telcorxalc">C1TIMPLibrary.CTIMP017TelcoRxALC</param>
        public void SetValues(CTIMP017TelcoRxALC timp017telcorxalc)
        {
            ALC_ENABLE = timp017telcorxalc.ALC_ENABLE;
            ID = timp017telcorxalc.ID;
            Label = timp017telcorxalc.Label;
        }
        //determines if two objects are equal
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, including ID and label; string == compares
            // characters, not references.
            return other is CTIMP017TelcoRxALC &&
                _TIMP017TelcoRxALC.ALC_ENABLE == ((CTIMP017TelcoRxALC)other)._TIMP017TelcoRxALC.ALC_ENABLE &&
                _TIMP017TelcoRxALC.ID == ((CTIMP017TelcoRxALC)other)._TIMP017TelcoRxALC.ID &&
                _TIMP017TelcoRxALC.Label == ((CTIMP017TelcoRxALC)other)._TIMP017TelcoRxALC.Label;
        }
        public override int GetHashCode()
        {
            return _TIMP017TelcoRxALC.ALC_ENABLE.GetHashCode() ^
                _TIMP017TelcoRxALC.ID.GetHashCode() ^
                (_TIMP017TelcoRxALC.Label == null ? 0 : _TIMP017TelcoRxALC.Label.GetHashCode());
        }
        /// <summary>
        /// <para>Checks to see if the properties are all valid</para>
        /// </summary>
        /// <returns>true - data is valid, false - otherwise.</returns>
        public virtual bool IsValid()
        {
            return IsValidALC_ENABLE(_TIMP017TelcoRxALC.ALC_ENABLE) ||
                IsValidID(_TIMP017TelcoRxALC.ID) ||
                IsValidLabel(_TIMP017TelcoRxALC.Label);
        }
        /// <summary>
        /// <para>Get the ALC Properties payload</para>
        /// </summary>
        /// <param name="payload">output parameter for the current ALC Properties payload</param>
        /// <returns>true - parameter payload was successfully initialized, false - errors encountered</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            //initialize the payload packet
            C1Packet.InitPayload(out payload, 555 /*0x0227*/, 2);
            // Any exception here returns false, with payload already typed 555 but possibly only
            // partly filled.
            try
            {
                C1Packet.SPayload timp017telcorxalcLabel = C1Packet.CreateStringPayload(_TIMP017TelcoRxALC.Label, 0);
                uint payloadPacketIndex = 0;
                // Buffer size is 1 byte for ALC_ENABLE, 4 for ID, plus the label sub-payload
                // length. For example, a label sub-payload reporting 12 bytes gives 1 + 4 + 12 =
                // 17 bytes.
                uint payloadLength = (sizeof(byte) + sizeof(uint) + timp017telcorxalcLabel.Header.PayloadLength);
                //fill in the payload
                payload.Payload = new byte[payloadLength];
                // The wire order is fixed: ALC_ENABLE at offset 0, ID at offsets 1 to 4, and the
                // label sub-payload from offset 5. SetPayloadData reads the same order, so the two
                // must change together.
                payload.Payload[payloadPacketIndex++] = _TIMP017TelcoRxALC.ALC_ENABLE;
                // BitConverter writes ID in host byte order, which is the order
                // BitConverter.ToUInt32 expects when SetPayloadData reads it back.
                BitConverter.GetBytes(_TIMP017TelcoRxALC.ID).CopyTo(payload.Payload, payloadPacketIndex);
                payloadPacketIndex += sizeof(uint);
                // If the serialised label does not fit in the space reserved from its header
                // length, CopyTo throws and the catch returns false.
                C1Packet.PayloadToByteArray(timp017telcorxalcLabel).CopyTo(payload.Payload, payloadPacketIndex);
                payloadPacketIndex += timp017telcorxalcLabel.Header.PayloadLength;
                //calculate the total payload packet size
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }
            return status;
        }
        /// <summary>
        /// <para>Sets the ALC Properties payload contents</para>
        /// </summary>
        /// <param name="payload">input parameter for setting the current ALC Properties payload</param>
        /// <param name="isCopy">[optional] identifies if the ID should be copied (default - false)</param>
        /// <param name="sendNotifications">[optional] enable/disable parameter update notifications (default - true)</param>
        /// <returns>true - parameter payload data was successfully set, false - payload was invalid</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of any type other than 555 returns false and leaves every property
            // unchanged.
            bool status = true;
            //validate the payload type
            if (payload.Header.PayloadType == 555 /*0x0227*/)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // While the flag is false, OnPropertyChanged drops every event, so the
                        // field-by-field updates below raise none.
                        _SendNotification = false;
                    }
                    uint payloadPacketIndex = 0;
                    // The setter clamps, so a packet byte above 2 is stored as 2.
                    ALC_ENABLE = payload.Payload[payloadPacketIndex++];
                    // With isCopy the ID keeps its current value, but the index still skips the
                    // four ID bytes so the label is read from offset 5.
                    if(isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadPacketIndex);
                    }
                    payloadPacketIndex += sizeof(uint);
                    // ByteArrayToPayload takes the index by ref and reads the nested label
                    // sub-payload that GetPayloadData wrote.
                    C1Packet.SPayload timp017telcorxalcLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadPacketIndex);
                    // The label bytes are decoded as UTF-8. A result over 255 characters is
                    // refused by the Label setter, and the previous label stays.
                    Label = System.Text.Encoding.UTF8.GetString(timp017telcorxalcLabel.Payload);
                    if (!sendNotifications)
                    {
                        // Events are re-enabled and one event named after the whole block is
                        // raised instead of one per property.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017TelcoRxALC");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return status;
        }
        /// <summary>
        /// <para>Gets the current EPA compatible config string.</para>
        /// </summary>
        /// <param name="configString">output parameter for the config string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 5 and ALC_ENABLE 1 the full line becomes "8,5,8,1,1\r\n": sub-block 8 and ID,
            // then sub-block 8 again, parameter 1 and the value.
            string configBeginning = string.Format("{0},{1},", 8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// <para> Gets the current EPA compatible config string. </para>
        /// </summary>
        /// <param name="configBeginning">input parameter for beginning of config line</param>
        /// <param name="configString">output parameter for the config string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This overload appends to configString, so lines from several blocks accumulate, each
            // ended by CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
                configBeginning, 
                8, 
                1,
                ALC_ENABLE); /*ALC_ENABLE*/
        }
        /// <summary>
        /// <para>Gets the current EPA compatible group config string.</para>
        /// </summary>
        /// <param name="configString">output parameter for the group config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this assigns rather than appends; ID 5 gives "8,5".
            configString = string.Format("{0},{1}", 8, ID);
        }
        /// <summary>
        /// <para> Get the EPA macro config for each value </para>
        /// </summary>
        /// <param name="prefix">variable prefix for each parameter in the macrostring</param>
        /// <param name="subBlockNumber">subblock number to match ALC Properties</param>
        /// <param name="parameterNumber">configuration parameter number to match ALC Properties</param>
        /// <param name="macrostring">output parameter for the ALC Properties specific macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //determine which parameter index we are using
            if (subBlockNumber == 8 && parameterNumber == 1)
            {
                // Only sub-block 8 with parameter 1 matches; any other pair leaves macrostring as
                // passed in.
                macrostring = string.Format("{0},{1}", prefix, ALC_ENABLE); /*ALC_ENABLE*/
            }
        }
        /// <summary>
        /// <para> Get the total payload length for the current command </para>
        /// </summary>
        /// <param name="payloadLength">output parameter for the current EPA command payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 0 = 3, so the length string is "3"; ID and label contribute nothing to the
            // command payload.
            uint payload_length = (ALC_ENABLE_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", payload_length);
        }
        /// <summary>
        /// <para> Get the parameter payload for an EPA command. </para>
        /// </summary>
        /// <param name="payload">output parameters for updating the full command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field is sized by ALC_ENABLE_MaxParameterSize (3), the same width
            // SetEPACommandPayload reads back.
            payload = payload + C1Packet.ConvertNumberToString(ALC_ENABLE, ALC_ENABLE_MaxParameterSize, ALC_ENABLE.ToString().Length); /*ALC_ENABLE*/
        }
        /// <summary>
        /// <para> Set the parameter values for an EPA command. </para>
        /// </summary>
        /// <param name="payload">input parameters for updating this class</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payload_index = 0;
            // The command payload holds only ALC_ENABLE, read from index 0. A parsed value above
            // 255 makes Convert.ToByte throw; values 3 to 255 are clamped to 2 by the setter.
            ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payload_index, ALC_ENABLE_MaxParameterSize)); /*ALC_ENABLE*/
        }

        #endregion

        #region Accessors

        /// <summary>
        /// <para>Minimum: 0 Maximum: 2 Default: 0</para>
        /// <para>ENABLE</para>
        /// </summary>
        public byte ALC_ENABLE
        {
            get
            {
                return _TIMP017TelcoRxALC.ALC_ENABLE;
            }
            set
            {
                // Clamping runs before validation, so any byte ends up stored as 0, 1 or 2. The
                // event is raised even when the value is unchanged.
                if (value > ALC_ENABLE_Max)
                {
                    value = ALC_ENABLE_Max;
                }
                if (value < ALC_ENABLE_Min)
                {
                    value = ALC_ENABLE_Min;
                }
                if (IsValidALC_ENABLE(value))
                {
                    _TIMP017TelcoRxALC.ALC_ENABLE = value;
                    OnPropertyChanged("ALC_ENABLE");
                }
            }
        }
        /// <summary>
        /// <para>Minimum: 0 Maximum: 4294967040 Default: 0</para>
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017TelcoRxALC.ID;
            }
            set
            {
                // Values above ID_Max are clamped rather than rejected; 4294967295 is stored as
                // 4294967040.
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                if (value < ID_Min)
                {
                    value = ID_Min;
                }
                if (IsValidID(value))
                {
                    _TIMP017TelcoRxALC.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// <para>Minimum: 0 Maximum: 255</para>
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP017TelcoRxALC.Label;
            }
            set
            {
                // Label is not clamped: null or more than 255 characters is ignored, keeps the old
                // label and raises no event.
                if (IsValidLabel(value))
                {
					_TIMP017TelcoRxALC.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
	    //Parameter Accessors

        public static byte ALC_ENABLE_Max { get { return 2; } }
        public static byte ALC_ENABLE_Min { get { return 0; } }
        public static byte ALC_ENABLE_Default { get { return 0; } }
        public static byte ALC_ENABLE_Increment { get { return 1; } }
        public static byte ALC_ENABLE_Precision { get { return 1; } }
        public static bool ALC_ENABLE_ReadOnly { get { return false; } }
        public static uint ALC_ENABLE_ArrayCount { get { return 0; } }
        public static string ALC_ENABLE_Description { get { return "ENABLE"; } }
        public static uint ALC_ENABLE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Width of the ALC_ENABLE field in the EPA command string, shared by GetEPACommandPayload
        /// and SetEPACommandPayload.
        /// </summary>
        public static uint ALC_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint ALC_ENABLE_PropertyID { get { return 92; } }
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Zero width keeps ID out of the EPA command payload and its reported length.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region Property Changed Notification

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Error Checking Methods

        /// <summary>
        /// <para>Checks to see if the ALC_ENABLE property is valid</para>
        /// </summary>
        /// <param name="alc_enable">ALC_ENABLE input parameter to check</param>
        /// <returns>true - data is valid, false - otherwise.</returns>
        protected bool IsValidALC_ENABLE(byte alc_enable)
        {
            bool valid = true;
            // With an increment of 1 the remainder is always 0. The maximum is exempt from the
            // step rule, so it stays valid under any increment.
            if(alc_enable < ALC_ENABLE_Min || alc_enable > ALC_ENABLE_Max)
            {
                valid = false;
            }
            else if(((alc_enable % ALC_ENABLE_Increment) != 0) && alc_enable != ALC_ENABLE_Max)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// <para>Checks to see if the ID property is valid</para>
        /// </summary>
        /// <param name="id">ID input parameter to check</param>
        /// <returns>true - data is valid, false - otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if(id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if(((id % ID_Increment) != 0) && id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// <para>Checks to see if the Label property is valid</para>
        /// </summary>
        /// <param name="label">Label input parameter to check</param>
        /// <returns>true - data is valid, false - otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            // Length counts UTF-16 characters, not encoded bytes, and an empty label is valid.
            if(label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }
            return valid;
        }
        
        #endregion
    }
}
