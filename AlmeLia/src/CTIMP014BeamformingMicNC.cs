using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// C1Packet identifier (include to allow post build macro to run)
    /// </summary>
	/// 1329
    /// <summary>
    /// <para>
    /// NC_ENABLE BeamformingMicNC
    /// </para>
    /// <para>
    /// ENABLE Noise Cancellation
    /// </para>
    /// </summary>
    /// <remarks>
    /// Implements the TIMP014BeamformingMicNC_V2 ParameterBlock
    /// </remarks>
    public class CTIMP014BeamformingMicNC : INotifyPropertyChanged
    {
        #region Private Properties

        /// <summary>
        /// Holds the current values only. GetPayloadData and SetPayloadData lay out the wire bytes
        /// field by field rather than from this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014BeamformingMicNC
        {
            public byte NC_ENABLE;
            public decimal TIMP014BeamformingMicNC_NC_DEPTH;
            public System.UInt32 ID;
            public string Label;
        }

        /// <summary>
        /// Outside writes go through the property setters, which clamp and validate. The getters
        /// return these fields as stored.
        /// </summary>
        private STIMP014BeamformingMicNC _TIMP014BeamformingMicNC;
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
        public CTIMP014BeamformingMicNC()
        {
            // Initialize defaults
			_TIMP014BeamformingMicNC.Label = String.Empty;
            // Label was set to empty just above, so it is never null even if an override of
            // SetDefaultValues leaves it alone. Because the method is virtual, an override runs
            // here before any derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="timp014beamformingmicnc"> TIMP014BeamformingMicNC to initialize to</param>
        public CTIMP014BeamformingMicNC(CTIMP014BeamformingMicNC timp014beamformingmicnc)
            : this()
        {
            // Perform a deep copy
            SetValues(timp014beamformingmicnc);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014BeamformingMicNC()
        {}

        #endregion

        /// <summary>
        /// NC_ENABLE Index: 1
        /// </summary>
        public byte NC_ENABLE
        {
            get 
            { 
                return _TIMP014BeamformingMicNC.NC_ENABLE; 
            }
            // The value is clamped into 0–2 first, so 5 is stored as 2. Validation then fails only
            // for values off the step; a failed value is dropped, the old one is kept and no event
            // fires.
            set
            {
                // Adjust to maximum if exceeds max
                byte tempMax = value;
                if (tempMax > NC_ENABLE_Max)
                {
                    tempMax = NC_ENABLE_Max;
                }

                // Adjust to minimum if exceeds min
                if (tempMax < NC_ENABLE_Min)
                {
                    tempMax = NC_ENABLE_Min;
                }

                // An accepted value always raises the event, even when it equals the stored one.
                if (IsValidNC_ENABLE(tempMax))
                {
                    _TIMP014BeamformingMicNC.NC_ENABLE = tempMax;
                    OnPropertyChanged("NC_ENABLE");
                }
            }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Index: 2
        /// </summary>
        public decimal TIMP014BeamformingMicNC_NC_DEPTH
        {
            get 
            { 
                return _TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH; 
            }
            // The value is clamped into 6–25 before validation, so 30 is stored as 25. A value off
            // the 0.5 step, such as 7.2, fails validation and is dropped silently, keeping the
            // previous depth.
            set
            {
                // Adjust to maximum if exceeds max
                decimal tempMax = value;
                if (tempMax > TIMP014BeamformingMicNC_NC_DEPTH_Max)
                {
                    tempMax = TIMP014BeamformingMicNC_NC_DEPTH_Max;
                }

                // Adjust to minimum if exceeds min
                if (tempMax < TIMP014BeamformingMicNC_NC_DEPTH_Min)
                {
                    tempMax = TIMP014BeamformingMicNC_NC_DEPTH_Min;
                }

                if (IsValidTIMP014BeamformingMicNC_NC_DEPTH(tempMax))
                {
                    _TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH = tempMax;
                    OnPropertyChanged("TIMP014BeamformingMicNC_NC_DEPTH");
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
                return _TIMP014BeamformingMicNC.ID; 
            }
            // Values above 0xFFFFFF00 (4294967040) are clamped to it, so the top 255 values of a
            // UInt32 can never be stored.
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
                    _TIMP014BeamformingMicNC.ID = tempMax;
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
                return _TIMP014BeamformingMicNC.Label; 
            }
            // A null label, or one longer than 255 characters, is ignored rather than truncated.
            // The old label stays and no event fires.
            set
            {
                if (IsValidLabel(value))
                {
                    _TIMP014BeamformingMicNC.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// NC_ENABLE Maximum value
        /// </summary>
        public static byte NC_ENABLE_Max
        {
            // The range 0–2 is repeated as literals in IsValidNC_ENABLE; change both together.
            get { return 0x00000002; }
        }

        /// <summary>
        /// NC_ENABLE Minimum value
        /// </summary>
        public static byte NC_ENABLE_Min
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// NC_ENABLE Default value
        /// </summary>
        public static byte NC_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// NC_ENABLE Incremental/decremental value.
        ///  A value that you can increase or decrease the property by
        /// </summary>
        public static byte NC_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// NC_ENABLE Precision. (The number of decimal places the property will
        ///  display up to.)
        /// </summary>
        public static byte NC_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// NC_ENABLE Read only value (if true property setter body is not implemented)
        /// </summary>
        public static bool NC_ENABLE_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// NC_ENABLE Array count
        /// </summary>
        public static uint NC_ENABLE_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        /// NC_ENABLE Description
        /// </summary>
        public static string NC_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        /// <summary>
        /// NC_ENABLE to EPA parameter number turning
        /// </summary>
        public static uint NC_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// NC_ENABLE to EPA maximum parameter size (in Bytes)
        /// </summary>
        public static uint NC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// NC_ENABLE to make descriptor index relationship
        /// </summary>
        public static uint NC_ENABLE_PropertyID
        {
            get { return 11; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Maximum value
        /// </summary>
        public static decimal TIMP014BeamformingMicNC_NC_DEPTH_Max
        {
            // The 6–25 range and the 0.5 step are repeated in
            // IsValidTIMP014BeamformingMicNC_NC_DEPTH as 6000, 25000 and 500 thousandths; change
            // them together.
            get { return 25.000m; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Minimum value
        /// </summary>
        public static decimal TIMP014BeamformingMicNC_NC_DEPTH_Min
        {
            get { return 6.000m; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Default value
        /// </summary>
        public static decimal TIMP014BeamformingMicNC_NC_DEPTH_Default
        {
            get { return 6.000m; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Incremental/decremental value.
        ///  A value that you can increase or decrease the property by
        /// </summary>
        public static decimal TIMP014BeamformingMicNC_NC_DEPTH_Increment
        {
            get { return 0.500m; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Precision. (The number of decimal places the property will
        ///  display up to.)
        /// </summary>
        public static byte TIMP014BeamformingMicNC_NC_DEPTH_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Read only value (if true property setter body is not implemented)
        /// </summary>
        public static bool TIMP014BeamformingMicNC_NC_DEPTH_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Array count
        /// </summary>
        public static uint TIMP014BeamformingMicNC_NC_DEPTH_ArrayCount
        {
            get { return 0;}
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH Description
        /// </summary>
        public static string TIMP014BeamformingMicNC_NC_DEPTH_Description
        {
            get { return "DEPTH"; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH to EPA parameter number turning
        /// </summary>
        public static uint TIMP014BeamformingMicNC_NC_DEPTH_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH to EPA maximum parameter size (in Bytes)
        /// </summary>
        public static uint TIMP014BeamformingMicNC_NC_DEPTH_MaxParameterSize
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP014BeamformingMicNC_NC_DEPTH to make descriptor index relationship
        /// </summary>
        public static uint TIMP014BeamformingMicNC_NC_DEPTH_PropertyID
        {
            get { return 647; }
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
            // Each default goes through its setter and lies inside its own range and step. The
            // empty label is accepted by IsValidLabel.
            NC_ENABLE = NC_ENABLE_Default;
            TIMP014BeamformingMicNC_NC_DEPTH = TIMP014BeamformingMicNC_NC_DEPTH_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Sets all properties to the value of the paramter
        /// </summary>
        /// <param name="timp014beamformingmicnc"> CTIMP014BeamformingMicNC with values to set properties to</param>
        public void SetValues(CTIMP014BeamformingMicNC timp014beamformingmicnc)
        {
            // Throws NullReferenceException when the argument is null. Values pass through the
            // setters, so they are re-clamped and each one fires its event. The Label string is
            // shared, which is harmless because strings are immutable.
            NC_ENABLE = timp014beamformingmicnc.NC_ENABLE;
            TIMP014BeamformingMicNC_NC_DEPTH = timp014beamformingmicnc.TIMP014BeamformingMicNC_NC_DEPTH;
            ID = timp014beamformingmicnc.ID;
            Label = timp014beamformingmicnc.Label;
        }

        /// <summary>
        /// Determines whether set of CTIMP014BeamformingMicNC parameters are equal to this instances parameters
        /// </summary>
        /// <param name="other"> CTIMP014BeamformingMicNC to compare this instance with</param>
        /// <returns>  <see langword="true"/> if the specified CTIMP014BeamformingMicNC is equal to current 
        /// instance; otherwise <see langword="false"/>.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. A null or different-type argument fails the is
            // test and returns false. Labels compare by ordinal character match.
            return (other is CTIMP014BeamformingMicNC) &&
                   (_TIMP014BeamformingMicNC.NC_ENABLE == ((CTIMP014BeamformingMicNC)other)._TIMP014BeamformingMicNC.NC_ENABLE) &&
                   (_TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH == ((CTIMP014BeamformingMicNC)other)._TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH) &&
                   (_TIMP014BeamformingMicNC.ID == ((CTIMP014BeamformingMicNC)other)._TIMP014BeamformingMicNC.ID) &&
                   (_TIMP014BeamformingMicNC.Label == ((CTIMP014BeamformingMicNC)other)._TIMP014BeamformingMicNC.Label);
        }

        /// <summary>
        /// Determines whether set of CTIMP014BeamformingMicNC parameters are equal to this instances parameters
        /// </summary>
        /// <param name="other"> CPacket to compare this instance with</param>
        /// <returns>  <see langword="true"/> if the specified CTIMP014BeamformingMicNC is equal to current 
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
            return IsValidNC_ENABLE(_TIMP014BeamformingMicNC.NC_ENABLE) ||
                   IsValidTIMP014BeamformingMicNC_NC_DEPTH(_TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH) ||
                   IsValidID(_TIMP014BeamformingMicNC.ID) ||
                   IsValidLabel(_TIMP014BeamformingMicNC.Label);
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
            C1Packet.InitPayload(out payload, 1329, 2);

            try
            {
                // The label is encoded first because its length sizes the buffer.
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicNC.Label, 0);
                uint i = 0;
                // Layout: byte 0 is NC_ENABLE, bytes 1–16 are the depth slot, bytes 17–20 are the
                // ID, then comes the label sub-payload. Only the first 4 bytes of the depth slot
                // are written, as a float in machine byte order; the other 12 stay zero. A 10-byte
                // label payload gives 1 + 16 + 4 + 10 = 31 bytes.
                uint totalLength = 1 + (uint)16 + (uint)4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[totalLength];
				//Load NC_ENABLE
                payload.Payload[i++] = _TIMP014BeamformingMicNC.NC_ENABLE;
				//Load TIMP014BeamformingMicNC_NC_DEPTH
				BitConverter.GetBytes((System.Single)_TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH).CopyTo(payload.Payload, i);i += 16;
				//Load ID
				BitConverter.GetBytes(_TIMP014BeamformingMicNC.ID).CopyTo(payload.Payload, i);i += 4;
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
            // Only packets of type 1329 are accepted. Any other type returns false without
            // touching a field.
            if (payload.Header.PayloadType == 1329)
            {
                try
                {
                    if(sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint i = 0;
					// Every field is assigned through its setter, so out-of-range values are
					// clamped and off-step values are dropped, keeping the previous value.
					NC_ENABLE = payload.Payload[i++];
					// Reads the float from the first 4 bytes of the 16-byte depth slot and skips
					// all 16, matching GetPayloadData. Multiples of 0.5 between 6 and 25 are exact
					// in a float, so 7.5 round-trips as 7.5.
					TIMP014BeamformingMicNC_NC_DEPTH = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);i += 16;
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
                        OnPropertyChanged("TIMP014BeamformingMicNC");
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
        /// Gets EPA ParameterBlock for the TIMP014BeamformingMicNC Parameter Block
        /// </summary>
        /// <param name="configString"> The string to get the EPA protocol
        /// parameter block of this std::string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 2 is the sub-block number that the macro and config lines also use; with ID 5 the
            // prefix is "2,5,".
            string configBeginning = string.Format("{0},{1},", 2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets EPA ParameterBlock for the TIMP014BeamformingMicNC Parameter Block
        /// </summary>
        /// <param name="configBeginning">Beginning of the EPA ParameterBlock</param>
        /// <param name="configString"> The string to get the EPA protocol
        /// parameter block of this std::string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Appends rather than replaces, one CRLF-terminated line per parameter. With prefix
			// "2,5,", NC_ENABLE 1 and depth 7.5, the lines are "2,5,2,1,1" and "2,5,2,2,7.5". The
			// depth keeps the scale of the stored decimal, so the default prints as 6.000.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, NC_ENABLE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP014BeamformingMicNC_NC_DEPTH);
        }

        /// <summary>
        /// Gets EPA DeviceConfig for the TIMP014BeamformingMicNC Parameter Block
        /// </summary>
        /// <param name="configString"> The string to get the EPA protocol
        /// parameter block of this std::string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, unlike GetEPAConfigString.
            configString = string.Format("{0},{1}", 2, ID);
        }

        /// <summary>
        /// Writes only for sub-block 2 with parameter 1 or 2; any other pair leaves macrostring
        /// unchanged. The result is the prefix, a comma and the value.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (2 == subBlockNumber)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, NC_ENABLE);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicNC_NC_DEPTH);
						break;

				}
			}

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 = 9. The label has no share in this length.
            uint length = (uint)NC_ENABLE_MaxParameterSize + 
						  (uint)TIMP014BeamformingMicNC_NC_DEPTH_MaxParameterSize + 
						  (uint)ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Gets EPA command payload for the TIMP014BeamformingMicNC Parameter Block
        /// </summary>
        /// <param name="payload"> The payload buffer</param>
        public virtual void GetEPACommandPayload (ref string payload)
        {
            // Enable is written in a 3-wide field, then depth in a 6-wide field.
            // SetEPACommandPayload must read them in the same order and widths.
            payload += C1Packet.ConvertNumberToString(NC_ENABLE, (uint)NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicNC_NC_DEPTH, (uint)TIMP014BeamformingMicNC_NC_DEPTH_MaxParameterSize, TIMP014BeamformingMicNC_NC_DEPTH.ToString().Length);
        }
        /// <summary>
        /// Sets EPA command payload for the TIMP014BeamformingMicNC Parameter Block
        /// </summary>
        /// <param name="payload"> The payload </param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Reads in the order written, with position carried from the first field to the
            // second. Convert.ToByte throws above 255, and the setter clamps 3–255 to 2. Nothing
            // is caught here, so NC_ENABLE is already applied if reading the depth throws.
            NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, (uint)NC_ENABLE_MaxParameterSize));
            TIMP014BeamformingMicNC_NC_DEPTH = C1Packet.ConvertStringToNumber(payload, ref position, (uint)TIMP014BeamformingMicNC_NC_DEPTH_MaxParameterSize);
        }
        #region Verifiers

        /// <summary>
        /// Checks to see if the NC_ENABLE parameter is valid.
        /// </summary>
        /// <param name="nc_enable">NC_ENABLE value to verify</param>
        /// <returns> <see langword="true"/> if nc_enable is valid,
        /// <see langword="false"/> otherwise.</returns>
        protected bool IsValidNC_ENABLE(byte nc_enable)
        {
            // The bounds match NC_ENABLE_Min and NC_ENABLE_Max. With a step of 1, every in-range
            // byte passes.
            bool ValidSoFar = true;

            // check if nc_enable is out of bounds
            if(nc_enable < 0x00000000 || nc_enable > 0x00000002)
            {
                ValidSoFar = false;
            }
            else 
            {
                // check if nc_enable is not a multiple 
                // of the increment
                if ((nc_enable % 1 != 0)&&(nc_enable != 0x00000002))
                {
                    ValidSoFar =  false;
                }

            }

            return ValidSoFar;
        }
        /// <summary>
        /// Checks to see if the TIMP014BeamformingMicNC_NC_DEPTH parameter is valid.
        /// </summary>
        /// <param name="timp014beamformingmicnc_nc_depth">TIMP014BeamformingMicNC_NC_DEPTH value to verify</param>
        /// <returns> <see langword="true"/> if timp014beamformingmicnc_nc_depth is valid,
        /// <see langword="false"/> otherwise.</returns>
        protected bool IsValidTIMP014BeamformingMicNC_NC_DEPTH(decimal timp014beamformingmicnc_nc_depth)
        {
            // Compared in thousandths, after Convert.ToInt64 rounds to the nearest whole number.
            // 7.5 becomes 7500, a multiple of 500, and passes; 6.25 becomes 6250, leaving 250, and
            // fails.
            bool ValidSoFar = true;

            // check if timp014beamformingmicnc_nc_depth is out of bounds
            if(Convert.ToInt64(timp014beamformingmicnc_nc_depth*1000) < Convert.ToInt64(6000.000000) || Convert.ToInt64(timp014beamformingmicnc_nc_depth*1000) > Convert.ToInt64(25000.000000))
            {
                ValidSoFar = false;
            }
            else 
            {
                // check if timp014beamformingmicnc_nc_depth is not a multiple 
                // of the increment
                if ((Convert.ToInt64(timp014beamformingmicnc_nc_depth*1000) % Convert.ToInt64(500.000000) != 0)&&(timp014beamformingmicnc_nc_depth != 25))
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
        /// Event indicating that the TIMP014BeamformingMicNC Parameter Block has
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
