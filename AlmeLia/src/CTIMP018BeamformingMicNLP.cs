using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// C1Packet identifier (include to allow post build macro to run)
    /// </summary>
	/// 1391
    /// <summary>
    /// <para>
    /// NLP_SETTING BeamformingMicNLP
    /// </para>
    /// <para>
    /// Nonlinear Processing Setting
    /// </para>
    /// </summary>
    /// <remarks>
    /// Implements the TIMP018BeamformingMicNLP_V2 ParameterBlock
    /// </remarks>
    public class CTIMP018BeamformingMicNLP : INotifyPropertyChanged
    {
        #region Private Properties

        /// <summary>
        /// Holds the current values only. GetPayloadData and SetPayloadData lay out the wire bytes
        /// field by field rather than from this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018BeamformingMicNLP
        {
            public byte NLP_SETTING;
            public System.UInt32 ID;
            public string Label;
        }

        /// <summary>
        /// Outside writes go through the property setters, which clamp and validate. The getters
        /// return these fields as stored.
        /// </summary>
        private STIMP018BeamformingMicNLP _TIMP018BeamformingMicNLP;
        /// <summary>
        /// SetPayloadData clears this while it loads a packet, so per-property events are held back
        /// and one block-wide event is raised at the end.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP018BeamformingMicNLP()
        {
            // Initialize defaults
			_TIMP018BeamformingMicNLP.Label = String.Empty;
            // Label was set to empty just above, so it is never null even if an override of
            // SetDefaultValues leaves it alone. An override runs here before any derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="timp018beamformingmicnlp"> TIMP018BeamformingMicNLP to initialize to</param>
        public CTIMP018BeamformingMicNLP(CTIMP018BeamformingMicNLP timp018beamformingmicnlp)
            : this()
        {
            // Perform a deep copy
            SetValues(timp018beamformingmicnlp);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018BeamformingMicNLP()
        {}

        #endregion

        /// <summary>
        /// NLP_SETTING Index: 1
        /// </summary>
        public byte NLP_SETTING
        {
            get 
            { 
                return _TIMP018BeamformingMicNLP.NLP_SETTING; 
            }
            // The value is clamped into 0–3 first, so 9 is stored as 3. A value that then fails
            // validation is dropped, the old one is kept and no event fires.
            set
            {
                // Adjust to maximum if exceeds max
                byte tempMax = value;
                if (tempMax > NLP_SETTING_Max)
                {
                    tempMax = NLP_SETTING_Max;
                }

                // Adjust to minimum if exceeds min
                if (tempMax < NLP_SETTING_Min)
                {
                    tempMax = NLP_SETTING_Min;
                }

                // An accepted value always raises the event, even when it equals the stored one.
                if (IsValidNLP_SETTING(tempMax))
                {
                    _TIMP018BeamformingMicNLP.NLP_SETTING = tempMax;
                    OnPropertyChanged("NLP_SETTING");
                }
            }
        }

        /// <summary>
        /// ID Index: 
        /// </summary>
        public System.UInt32 ID
        {
            get 
            { 
                return _TIMP018BeamformingMicNLP.ID; 
            }
            // Values above 0xFFFFFF00 (4294967040) are clamped to it.
            set
            {
                // Adjust to maximum if exceeds max
                System.UInt32 tempMax = value;
                if (tempMax > ID_Max)
                {
                    tempMax = ID_Max;
                }

                // Adjust to minimum if exceeds min
                if (tempMax < ID_Min)
                {
                    tempMax = ID_Min;
                }

                if (IsValidID(tempMax))
                {
                    _TIMP018BeamformingMicNLP.ID = tempMax;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label Index: 
        /// </summary>
        public string Label
        {
            get 
            { 
                return _TIMP018BeamformingMicNLP.Label; 
            }
            // A null label, or one longer than 255 characters, is ignored rather than truncated.
            // The old label stays and no event fires.
            set
            {
                if (IsValidLabel(value))
                {
                    _TIMP018BeamformingMicNLP.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// NLP_SETTING Maximum value
        /// </summary>
        public static byte NLP_SETTING_Max
        {
            // The range 0–3 is repeated as literals in IsValidNLP_SETTING; change both together.
            get { return 0x00000003; }
        }

        /// <summary>
        /// NLP_SETTING Minimum value
        /// </summary>
        public static byte NLP_SETTING_Min
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// NLP_SETTING Default value
        /// </summary>
        public static byte NLP_SETTING_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// NLP_SETTING Incremental/decremental value.
        ///  A value that you can increase or decrease the property by
        /// </summary>
        public static byte NLP_SETTING_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// NLP_SETTING Precision. (The number of decimal places the property will
        ///  display up to.)
        /// </summary>
        public static byte NLP_SETTING_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// NLP_SETTING Read only value (if true property setter body is not implemented)
        /// </summary>
        public static bool NLP_SETTING_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// NLP_SETTING Array count
        /// </summary>
        public static uint NLP_SETTING_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        /// NLP_SETTING Description
        /// </summary>
        public static string NLP_SETTING_Description
        {
            get { return "SETTING"; }
        }

        /// <summary>
        /// NLP_SETTING to EPA parameter number turning
        /// </summary>
        public static uint NLP_SETTING_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// NLP_SETTING to EPA maximum parameter size (in Bytes)
        /// </summary>
        public static uint NLP_SETTING_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// NLP_SETTING to make descriptor index relationship
        /// </summary>
        public static uint NLP_SETTING_PropertyID
        {
            get { return 500; }
        }

        /// <summary>
        /// ID Maximum value
        /// </summary>
        public static System.UInt32 ID_Max
        {
            // 0xFFFFFF00 is also hard-coded in IsValidID.
            get { return 0xFFFFFF00; }
        }

        /// <summary>
        /// ID Minimum value
        /// </summary>
        public static System.UInt32 ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID Default value
        /// </summary>
        public static System.UInt32 ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID Incremental/decremental value.
        ///  A value that you can increase or decrease the property by
        /// </summary>
        public static System.UInt32 ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID Precision. (The number of decimal places the property will
        ///  display up to.)
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID Read only value (if true property setter body is not implemented)
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// ID Array count
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        /// ID Description
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// ID to EPA parameter number turning
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID to EPA maximum parameter size (in Bytes)
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// ID to make descriptor index relationship
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Label Maximum value
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        /// <summary>
        /// Label Minimum value
        /// </summary>
        public static uint Label_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Label Default value
        /// </summary>
        public static uint Label_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Label Incremental/decremental value.
        ///  A value that you can increase or decrease the property by
        /// </summary>
        public static uint Label_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Label Precision. (The number of decimal places the property will
        ///  display up to.)
        /// </summary>
        public static byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Label Read only value (if true property setter body is not implemented)
        /// </summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Label Array count
        /// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        /// Label Description
        /// </summary>
        public static string Label_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Label to EPA parameter number turning
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Label to EPA maximum parameter size (in Bytes)
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Label to make descriptor index relationship
        /// </summary>
        public static uint Label_PropertyID
        {
            // (2 << 15) + 2 = 65536 + 2 = 65538.
            get { return ((2 << 15) + 0x2); }
        }

        /// <summary>
        /// Sets all properties to their default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter. The default setting of 1 lies inside 0–3, and
            // the empty label is accepted.
            NLP_SETTING = NLP_SETTING_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Sets all properties to the value of the paramter
        /// </summary>
        /// <param name="timp018beamformingmicnlp"> CTIMP018BeamformingMicNLP with values to set properties to</param>
        public void SetValues(CTIMP018BeamformingMicNLP timp018beamformingmicnlp)
        {
            // Throws NullReferenceException when the argument is null. Values pass through the
            // setters, so they are re-clamped and each one fires its event.
            NLP_SETTING = timp018beamformingmicnlp.NLP_SETTING;
            ID = timp018beamformingmicnlp.ID;
            Label = timp018beamformingmicnlp.Label;
        }

        /// <summary>
        /// Determines whether set of CTIMP018BeamformingMicNLP parameters are equal to this instances parameters
        /// </summary>
        /// <param name="other"> CTIMP018BeamformingMicNLP to compare this instance with</param>
        /// <returns>  <see langword="true"/> if the specified CTIMP018BeamformingMicNLP is equal to current 
        /// instance; otherwise <see langword="false"/>.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. A null or different-type argument returns
            // false, and labels compare by ordinal character match.
            return (other is CTIMP018BeamformingMicNLP) &&
                   (_TIMP018BeamformingMicNLP.NLP_SETTING == ((CTIMP018BeamformingMicNLP)other)._TIMP018BeamformingMicNLP.NLP_SETTING) &&
                   (_TIMP018BeamformingMicNLP.ID == ((CTIMP018BeamformingMicNLP)other)._TIMP018BeamformingMicNLP.ID) &&
                   (_TIMP018BeamformingMicNLP.Label == ((CTIMP018BeamformingMicNLP)other)._TIMP018BeamformingMicNLP.Label);
        }

        /// <summary>
        /// Determines whether set of CTIMP018BeamformingMicNLP parameters are equal to this instances parameters
        /// </summary>
        /// <param name="other"> CPacket to compare this instance with</param>
        /// <returns>  <see langword="true"/> if the specified CTIMP018BeamformingMicNLP is equal to current 
        /// instance; otherwise <see langword="false"/>.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Checks this instance to see if its datamembers are valid
        /// </summary>
        /// <returns>  <see langword="true"/> if any member of this instance is valid; otherwise <see langword="false"/>.</returns>
        public virtual bool IsValid()
        {
            return IsValidNLP_SETTING(_TIMP018BeamformingMicNLP.NLP_SETTING) ||
                   IsValidID(_TIMP018BeamformingMicNLP.ID) ||
                   IsValidLabel(_TIMP018BeamformingMicNLP.Label);
        }

        /// <summary>
        /// Returns this struct as a payload
        /// </summary>
        /// <param Name="payload">Payload to return</param>
        /// <returns> <see langword="true"/> if payload is valid, <see langword="false"/> otherwise</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) // Array,make the same as structure parse
        {
            bool status = true;

            // Initialize payload
            C1Packet.InitPayload(out payload, 1391, 2);

            try
            {
                // The label is encoded first because its length sizes the buffer.
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicNLP.Label, 0);
                uint i = 0;
                // Layout: byte 0 is NLP_SETTING, bytes 1–4 are the ID in machine byte order, then
                // comes the label sub-payload. A 10-byte label payload gives 1 + 4 + 10 = 15
                // bytes.
                uint totalLength = 1 + (uint)4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[totalLength];
				//Load NLP_SETTING
                payload.Payload[i++] = _TIMP018BeamformingMicNLP.NLP_SETTING;
				//Load ID
				BitConverter.GetBytes(_TIMP018BeamformingMicNLP.ID).CopyTo(payload.Payload, i);i += 4;
                // If the encoded label does not fit the space left, CopyTo throws and the method
                // returns false.
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, (i));
				i += LabelPayload.Header.PayloadLength;

                // calculate payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false. The payload has already been initialised, but its
                // byte array may be missing or partly filled.
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Copies values from passed in payload into struct
        /// </summary>
        /// <param Name="payload">Payload represented as a struct</param>
        /// <param Name="isCopy">  <see langword="true"/> if the data being copied requires an exact copy; Otherwise <see langword="true"/>.</param>
        /// <param Name="sendNotifications">True if notifications should be sent, false otherwise, Default is true</param>
        /// <returns> <see langword="true"/> if payload is valid, <see langword="false"/> otherwise</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications=true)
        {
            bool valid = true;
            // Only packets of type 1391 are accepted. Any other type returns false without
            // touching a field.
            if (payload.Header.PayloadType == 1391)
            {
                try
                {
                    // Holds back per-property events until the whole packet is loaded.
                    if(sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint i = 0;
					// Assigned through the setter, so a byte above 3 is stored as 3.
					NLP_SETTING = payload.Payload[i++];
					// With isCopy set, this instance keeps its own ID. The offset still advances
					// by 4 below, so the label is read from the right place.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					}
					i += 4;
                    // Advances i past the label sub-payload.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The setter ignores a decoded label longer than 255 characters.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
                    // One event named after the whole block replaces the per-property events held
                    // back above.
                    if(sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018BeamformingMicNLP");
                    }

                }
                catch
                {
                    _SendNotification = true;
                    // A short or malformed payload lands here and returns false. Fields read
                    // before the failure stay applied.
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Gets EPA ParameterBlock for the TIMP018BeamformingMicNLP Parameter Block
        /// </summary>
        /// <param name="configString"> The string to get the EPA protocol
        /// parameter block of this std::string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 4 is the sub-block number that the macro and config lines also use; with ID 5 the
            // prefix is "4,5,".
            string configBeginning = string.Format("{0},{1},", 4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets EPA ParameterBlock for the TIMP018BeamformingMicNLP Parameter Block
        /// </summary>
        /// <param name="configBeginning">Beginning of the EPA ParameterBlock</param>
        /// <param name="configString"> The string to get the EPA protocol
        /// parameter block of this std::string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Appends one CRLF-terminated line rather than replacing. With prefix "4,5," and
			// setting 1, the line is "4,5,4,1,1".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 1, NLP_SETTING);
        }

        /// <summary>
        /// Gets EPA DeviceConfig for the TIMP018BeamformingMicNLP Parameter Block
        /// </summary>
        /// <param name="configString"> The string to get the EPA protocol
        /// parameter block of this std::string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, unlike GetEPAConfigString.
            configString = string.Format("{0},{1}", 4, ID);
        }

        /// <summary>
        /// Writes only for sub-block 4, parameter 1; any other pair leaves macrostring unchanged.
        /// The result is the prefix, a comma and the setting.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if ((4 == subBlockNumber) && (1 == parameterNumber))
			{
                macrostring = string.Format("{0},{1}", prefix, NLP_SETTING);
			}

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 0 = 3. The label has no share in this length.
            uint length = (uint)NLP_SETTING_MaxParameterSize + 
						  (uint)ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Gets EPA command payload for the TIMP018BeamformingMicNLP Parameter Block
        /// </summary>
        /// <param name="payload"> The payload buffer</param>
        public virtual void GetEPACommandPayload (ref string payload)
        {
            // Written in a 3-wide field, which SetEPACommandPayload reads back with the same
            // width.
            payload += C1Packet.ConvertNumberToString(NLP_SETTING, (uint)NLP_SETTING_MaxParameterSize, NLP_SETTING.ToString().Length);
        }
        /// <summary>
        /// Sets EPA command payload for the TIMP018BeamformingMicNLP Parameter Block
        /// </summary>
        /// <param name="payload"> The payload </param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Convert.ToByte throws above 255, and the setter clamps 4–255 to 3. Nothing is caught
            // here.
            NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, (uint)NLP_SETTING_MaxParameterSize));
        }
        #region Verifiers

        /// <summary>
        /// Checks to see if the NLP_SETTING parameter is valid.
        /// </summary>
        /// <param name="nlp_setting">NLP_SETTING value to verify</param>
        /// <returns> <see langword="true"/> if nlp_setting is valid,
        /// <see langword="false"/> otherwise.</returns>
        protected bool IsValidNLP_SETTING(byte nlp_setting)
        {
            // The bounds match NLP_SETTING_Min and NLP_SETTING_Max. With a step of 1, every
            // in-range byte passes.
            bool ValidSoFar = true;

            // check if nlp_setting is out of bounds
            if(nlp_setting < 0x00000000 || nlp_setting > 0x00000003)
            {
                ValidSoFar = false;
            }
            else 
            {
                // check if nlp_setting is not a multiple 
                // of the increment
                if ((nlp_setting % 1 != 0)&&(nlp_setting != 0x00000003))
                {
                    ValidSoFar =  false;
                }

            }

            return ValidSoFar;
        }
        /// <summary>
        /// Checks to see if the ID parameter is valid.
        /// </summary>
        /// <param name="id">ID value to verify</param>
        /// <returns> <see langword="true"/> if id is valid,
        /// <see langword="false"/> otherwise.</returns>
        protected bool IsValidID(System.UInt32 id)
        {
            // Any UInt32 up to 0xFFFFFF00 passes; a step of 1 rejects nothing.
            bool ValidSoFar = true;

            // check if id is out of bounds
            if(id < 0x00000000 || id > 0xFFFFFF00)
            {
                ValidSoFar = false;
            }
            else 
            {
                // check if id is not a multiple 
                // of the increment
                if ((id % 1 != 0)&&(id != 0xFFFFFF00))
                {
                    ValidSoFar =  false;
                }

            }

            return ValidSoFar;
        }
        /// <summary>
        /// Checks to see if the Label parameter is valid.
        /// </summary>
        /// <param name="label">Label value to verify</param>
        /// <returns> <see langword="true"/> if label is valid,
        /// <see langword="false"/> otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            // An empty label passes. Only null, or more than 255 characters, fails.
            bool ValidSoFar = true;

            // check if label is out of bounds
            if(label == null || label.Length < 0 || label.Length > 255)
            {
                ValidSoFar = false;
            }

            return ValidSoFar;
        }
        #endregion


        /// <summary>
        /// Event indicating that the TIMP018BeamformingMicNLP Parameter Block has
        /// been updated.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged helper function
        /// Triggers the PropertyChanged event if there are any 
        /// subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers, or while SetPayloadData holds notifications
            // back.
            if (PropertyChanged != null&&_SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
