/*
 * Holds one device entry made of a DSCP setting, a 32-bit ID and a text label, keeps each value
 * within its limits and raises change notifications. Numeric setters clamp to their limits, and
 * the label setter ignores values that fail validation; every accepted change goes through
 * OnPropertyChanged unless notifications are paused. GetPayloadData and SetPayloadData write and
 * read a binary payload of type 1656 using C1Packet helpers. The EPA methods build or parse
 * comma-separated and ASCII-number strings. SetPayloadData can pause per-property events so a
 * whole load raises a single BoxDevDSCP notification.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CBoxDevDSCP : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// All three values live in this one sequential struct packed to 1 byte; the layout
        /// attribute only matters if the struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevDSCP
        {
            public Byte DSCP_SETTING;
            public UInt32 ID;
            public string Label;
        }
        
        private SBoxDevDSCP _BoxDevDSCP;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; only SetPayloadData turns it off, and it
        /// turns it back on on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Label is set to empty before SetDefaultValues runs, so the struct never holds a null
        /// label, even briefly.
        /// </summary>
        public CBoxDevDSCP()
        {
            _BoxDevDSCP.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the public setters, so copied
        /// values are clamped and validated again.
        /// </summary>
        public CBoxDevDSCP(CBoxDevDSCP boxdevdscp)
            : this()
        {
            SetValues(boxdevdscp);
        }

		~CBoxDevDSCP()
		{

		}        
        public Byte DSCP_SETTING
        {
            get { return this._BoxDevDSCP.DSCP_SETTING; }
            set
            {
                // Out-of-range values are clamped, not rejected: assigning 200 stores 64
                // (DSCP_SETTING_Max).
                if (value > DSCP_SETTING_Max)
                    value = DSCP_SETTING_Max;
                else if (value < DSCP_SETTING_Min)
                    value = DSCP_SETTING_Min;
                
                // With an increment of 1 the modulo test in IsValidDSCP_SETTING cannot fail, so
                // after clamping every byte is accepted.
                if (IsValidDSCP_SETTING(value))
                {
                    _BoxDevDSCP.DSCP_SETTING = value;
                    OnPropertyChanged("DSCP_SETTING");
                }
            }
        }
        public UInt32 ID
        {
            get { return this._BoxDevDSCP.ID; }
            set
            {
                // Clamps to the top of the range: 0xFFFFFFFF is stored as 0xFFFFFF00.
                if (value > ID_Max)
                    value = ID_Max;
                else if (value < ID_Min)
                    value = ID_Min;
                
                if (IsValidID(value))
                {
                    _BoxDevDSCP.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return this._BoxDevDSCP.Label; }
            set
            {
                // A null label or one longer than 255 UTF-16 characters is silently ignored: the
                // old label stays and no event is raised.
                if (IsValidLabel(value))
                {
                    _BoxDevDSCP.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
         
        
        #region DSCP_SETTING Property
        public static Byte DSCP_SETTING_Max { get { return (Byte) 0x40; } }
        public static Byte DSCP_SETTING_Min { get { return (Byte) 0x00; } }
        public static Byte DSCP_SETTING_Default { get { return (Byte) 0x00; } }
        public static Byte DSCP_SETTING_Increment { get { return (Byte) 1; } }
        public static Byte DSCP_SETTING_Precision { get { return (Byte) 1; } }
        public static bool DSCP_SETTING_ReadOnly { get { return (true); } }
        public static UInt32 DSCP_SETTING_ArrayCount { get { return (0); } }
        public static string DSCP_SETTING_Description { get { return "SETTING"; } }
        public static UInt32 DSCP_SETTING_ParameterNumber { get { return (1); } }
        public static UInt32 DSCP_SETTING_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Packs a group number into the high bits and an index into the low byte: (4 &lt;&lt; 8) |
        /// 71 = 1095.
        /// </summary>
        public static UInt32 DSCP_SETTING_PropertyID { get { return ((4 << 8) | (71)); } }
        #endregion        
        #region ID Property
        public static UInt32 ID_Max { get { return (UInt32) 0xFFFFFF00; } }
        public static UInt32 ID_Min { get { return (UInt32) 0x00000000; } }
        public static UInt32 ID_Default { get { return (UInt32) 0x00000000; } }
        public static UInt32 ID_Increment { get { return (UInt32) 1; } }
        public static Byte ID_Precision { get { return (Byte) 1; } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static UInt32 ID_ArrayCount { get { return (0); } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return (0); } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Same packing as the other property IDs: (6 &lt;&lt; 8) | 46 = 1582.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return ((6 << 8) | (46)); } }
        #endregion        
        #region Label Property
        public static UInt32 Label_Max { get { return (UInt32) 255; } }
        public static UInt32 Label_Min { get { return (UInt32) 0x0; } }
        public static UInt32 Label_Default { get { return (UInt32) 0x0; } }
        public static UInt32 Label_Increment { get { return (UInt32) 1; } }
        public static Byte Label_Precision { get { return (Byte) 1; } }
        public static bool Label_ReadOnly { get { return (false); } }
        public static UInt32 Label_ArrayCount { get { return (0); } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return (0); } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Here the high part is 256, so the value is (256 &lt;&lt; 8) | 2 = 65538 and no longer
        /// fits below 65536.
        /// </summary>
        public static UInt32 Label_PropertyID { get { return ((256 << 8) | (2)); } }
        #endregion
        
        
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each reset can raise a PropertyChanged event if there
            // are subscribers.
            DSCP_SETTING = 0x00;
            ID = 0x0;
            Label = "";
        }
        
        /// <summary>
        /// Copies through the setters, so each field raises its own event; passing null throws a
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CBoxDevDSCP boxdevdscp)
        {
            DSCP_SETTING = boxdevdscp.DSCP_SETTING;
            ID = boxdevdscp.ID;
            Label = boxdevdscp.Label;
        }
        
        public override bool Equals(object other)
        {
            if (other is CBoxDevDSCP)
            {
                // Compares the raw stored fields; the Label comparison uses string ==, which is an
                // ordinal, case-sensitive test.
                if (_BoxDevDSCP.DSCP_SETTING == ((CBoxDevDSCP)other)._BoxDevDSCP.DSCP_SETTING &&
                    _BoxDevDSCP.ID == ((CBoxDevDSCP)other)._BoxDevDSCP.ID &&
                    _BoxDevDSCP.Label == ((CBoxDevDSCP)other)._BoxDevDSCP.Label) 
                        return true;
                else 
                        return false; 
            }
            else 
                return false; 
        }
        
        /// <summary>
        /// Combines the same three fields that Equals compares, multiplying by 397 between them, so
        /// equal objects get equal hashes; unchecked lets the multiplication wrap around instead of
        /// throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _BoxDevDSCP.DSCP_SETTING.GetHashCode();
                hash = (hash * 397) ^ _BoxDevDSCP.ID.GetHashCode();
                hash = (hash * 397) ^ (_BoxDevDSCP.Label == null ? 0 : _BoxDevDSCP.Label.GetHashCode());
                return hash;
            }
        }
        
        public virtual bool IsValid()
        {
            return IsValidDSCP_SETTING(_BoxDevDSCP.DSCP_SETTING) || 
                IsValidID(_BoxDevDSCP.ID) || 
                IsValidLabel(_BoxDevDSCP.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isValid = true;
            
            // Starts an empty payload tagged with type 1656, which SetPayloadData checks on the
            // way back in.
            C1Packet.InitPayload(out payload, 1656, 2);

            try
            {
                C1Packet.SPayload dataPayload = C1Packet.CreateStringPayload(_BoxDevDSCP.Label, 0);

                UInt32 payloadPosition = 0;
                // Layout is 1 byte for DSCP_SETTING, 4 bytes for ID, then the serialized label
                // sub-payload; for example, a label payload length of 10 gives 15 bytes.
                UInt32 payloadLength = (UInt32)(5 + dataPayload.Header.PayloadLength);

                payload.Payload = new Byte[payloadLength];

                payload.Payload[payloadPosition++] = _BoxDevDSCP.DSCP_SETTING;
                // BitConverter writes the ID in the machine's byte order, and
                // BitConverter.ToUInt32 in SetPayloadData reads it back the same way.
                BitConverter.GetBytes(_BoxDevDSCP.ID).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 4;
                
                C1Packet.PayloadToByteArray(dataPayload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += dataPayload.Header.PayloadLength;

                // Called only after all bytes are copied, so the header length reflects the filled
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the C1Packet helpers or from the copies turns into a false
                // result; the payload may then be partly filled.
                isValid = false;
            }
            
            return (isValid);
        }
        
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isValid = true;
            
            // Any other payload type is refused without touching the current values.
            if (payload.Header.PayloadType == 1656)
            {
                try
                {
                    // Pauses per-property events so that a full load raises one combined
                    // notification afterwards.
                    if (! sendNotifications) _SendNotification = false;
                    
                    UInt32 payloadPos = 0;
                    
                    DSCP_SETTING = payload.Payload[payloadPos++];
                    // When isCopy is true, the object keeps its own ID, but the read position
                    // still skips the 4 ID bytes.
                    if (! isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)payloadPos);
        
                    payloadPos += 4;
                    
                    // ByteArrayToPayload advances payloadPos past the label sub-payload it reads.
                    C1Packet.SPayload dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadPos);

                    // The bytes are decoded as UTF-8 and pass through the Label setter, so a
                    // decoded label over 255 characters is dropped.
                    Label = Encoding.UTF8.GetString(dataPayload.Payload);
                    
                    if (! sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised after the flag is restored, so listeners receive one BoxDevDSCP
                        // event instead of separate events per field.
                        OnPropertyChanged("BoxDevDSCP");
                    }
                }
                catch
                {
                    // Restores notifications on failure too. Fields set before the exception keep
                    // their new values.
                    if (! sendNotifications) _SendNotification = true;
                    isValid = false;
                }
            }
            else isValid = false;
            
            return (isValid);
        }

        //  configString is the first operand to be sent to the Motherboard
        public virtual void GetEPAConfigString(ref string configString)
        {
            // MacroBlock:SubBlock - 11
            string configBeginning = String.Format("{0},{1},", (ushort)11, ID);

            // Passes the prefix "11,<ID>," to the overload; for ID 5 the prefix is "11,5,".
            GetEPAConfigString(configBeginning, ref configString);

        }
        //  configString is the first operand to be sent to the Motherboard
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
           
        }

        //  configString is the first operand to be sent to the Motherboard
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // MacroBlock:SubBlock:ID - 11:ID
            configString = String.Format("{0},{1}", (ushort)11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            
            // Only sub-block 11 with parameter number 1 (DSCP_SETTING_ParameterNumber) writes
            // macrostring, as "<prefix>,<DSCP_SETTING>"; any other pair leaves it as the caller
            // passed it.
            string configBeginning = String.Format("{0},{1},{2},", prefix,subBlockNumber, parameterNumber);

            //11,1 - DSCP_SETTING
            if (subBlockNumber == 11 && parameterNumber == DSCP_SETTING_ParameterNumber)
                macrostring = string.Format("{0},{1}", prefix, DSCP_SETTING);
                

        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // Sums the per-parameter maximum sizes: 3 + 0 = 3, returned as the string "3".
            UInt32 payloadLengthi = DSCP_SETTING_MaxParameterSize + ID_MaxParameterSize;
                payloadLength = String.Format("{0}", payloadLengthi);
            
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Resulting command string DataType is an Ascii number

            payload = payload + C1Packet.ConvertNumberToString(DSCP_SETTING, DSCP_SETTING_MaxParameterSize, DSCP_SETTING.ToString().Length);
            
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadPosition = 0;

            // Reads a number of up to 3 characters from the start of the string. Convert.ToByte
            // throws if the number does not fit a byte. The setter then clamps the value, so 99 is
            // stored as 64.
            DSCP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, DSCP_SETTING_MaxParameterSize));
            
        }
        
        #region Property 
        /// <summary>
        /// Validate DSCP_SETTING is Valid
        /// </summary>
        /// <param name="dscp_setting">DSCP_SETTING to Check</param>
        /// <returns>true if valid, false if not</returns>
        protected bool IsValidDSCP_SETTING(Byte dscp_setting)
		{
			bool IsValid = true;
			
			// Checks the byte against the range 0 to 64 before the increment test.
			if ((dscp_setting < DSCP_SETTING_Min) || (dscp_setting > DSCP_SETTING_Max))
				IsValid = false;
            else if ((dscp_setting % DSCP_SETTING_Increment != 0) && (dscp_setting != DSCP_SETTING_Max))
				IsValid = false;

			return(IsValid);
		}
                /// <summary>
        /// Validate ID is Valid
        /// </summary>
        /// <param name="id">ID to Check</param>
        /// <returns>true if valid, false if not</returns>
        protected bool IsValidID(UInt32 id)
		{
			bool IsValid = true;
			
			if ((id < ID_Min) || (id > ID_Max))
				IsValid = false;
            else if ((id % ID_Increment != 0) && (id != ID_Max))
				IsValid = false;

			return(IsValid);
		}
                /// <summary>
        /// Validate Label is Valid
        /// </summary>
        /// <param name="label">Label to Check</param>
        /// <returns>true if valid, false if not</returns>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Label_Min is 0, so an empty string is valid; only null and lengths above Label_Max
            // fail.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
                isValid = false;

            return (isValid);
        }
        #endregion
 
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there are no subscribers or while SetPayloadData has paused
            // notifications.
            if (PropertyChanged !=null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
