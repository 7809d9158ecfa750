/*
 * Holds one VOIP configuration record (an enable flag, a URL, a user name, a password, an auto
 * flag, an ID and a label) and converts it to and from the program's packet and EPA string
 * formats. Every value lives in a private struct that the public properties read and write; each
 * setter clamps or validates its input and then raises PropertyChanged. GetPayloadData and
 * SetPayloadData write and read a binary payload whose fields must stay in the same order. The EPA
 * methods emit config, group, macro and fixed-width command strings keyed by sub block 10, and the
 * static metadata sizes and numbers those strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CBoxDevVOIP_CFG : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store for every property; Equals and the payload code read its fields directly.
        /// Because it is a value type held in a field, assignments such as
        /// _BoxDevVOIP_CFG.VOIP_CFG_URL = x change this instance's copy in place.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SBoxDevVOIP_CFG
        {
            public byte VOIP_CFG_ENABLE;
            public string VOIP_CFG_URL;
            public string VOIP_CFG_USERNAME;
            public string VOIP_CFG_PASSWORD;
            public byte VOIP_CFG_AUTO;
            public uint ID;
            public string Label;
        }

        // sub block number used in the EPA config, macro and group strings
        private const ushort EPASubBlockNumber = 10;

        /// <summary>
        /// The only storage for the record's values; the properties have no other backing fields.
        /// </summary>
        private SBoxDevVOIP_CFG _BoxDevVOIP_CFG = new SBoxDevVOIP_CFG();

        /// <summary>
        /// Gates OnPropertyChanged; it is set to false only inside SetPayloadData when the caller
        /// asks for no per-field notifications, and it is restored on both the success and the
        /// failure path.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructors

        /// <summary>
        /// Leaves the instance holding the defaults: both flags at 0, ID at 0 and all four strings
        /// empty.
        /// </summary>
        public CBoxDevVOIP_CFG()
        {
            // The strings are filled before SetDefaultValues because that method is virtual, so an
            // override that skips a string would otherwise leave it null inside the struct, and
            // Equals and the payload code read the struct directly.
            _BoxDevVOIP_CFG.VOIP_CFG_URL = string.Empty;
            _BoxDevVOIP_CFG.VOIP_CFG_USERNAME = string.Empty;
            _BoxDevVOIP_CFG.VOIP_CFG_PASSWORD = string.Empty;
            _BoxDevVOIP_CFG.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults and then copies through the public setters, so the copied
        /// values are clamped and validated again; a null argument throws when SetValues reads its
        /// first property.
        /// </summary>
        public CBoxDevVOIP_CFG(CBoxDevVOIP_CFG boxdevvoip_cfg)
            : this()
        {
            SetValues(boxdevvoip_cfg);
        }

        ~CBoxDevVOIP_CFG()
        {
        }

        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when it has at least one subscriber and _SendNotification is true,
        /// so during a quiet SetPayloadData every field changes without raising anything.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // if event has been subscribed to and notification is enabled
            if (PropertyChanged != null && _SendNotification) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Values above VOIP_CFG_ENABLE_Max are clamped rather than rejected: assigning 7 stores 1.
        /// Every valid assignment raises PropertyChanged, even when the stored value does not
        /// change.
        /// </summary>
        public byte VOIP_CFG_ENABLE
        {
            get { return (_BoxDevVOIP_CFG.VOIP_CFG_ENABLE); }

            set
            {
                byte value2 = value;
                if (value2 > VOIP_CFG_ENABLE_Max)
                {
                    value2 = VOIP_CFG_ENABLE_Max;
                }
                // This lower clamp never fires for a byte, because VOIP_CFG_ENABLE_Min is 0.
                if (value2 < VOIP_CFG_ENABLE_Min)
                {
                    value2 = VOIP_CFG_ENABLE_Min;
                    
                }
                if (IsValidVOIP_CFG_ENABLE(value2))
                {
                    _BoxDevVOIP_CFG.VOIP_CFG_ENABLE = value2;
                    OnPropertyChanged("VOIP_CFG_ENABLE");
                }
            }
        }
        /// <summary>
        /// A null value or one longer than 256 characters is silently ignored: the old URL stays
        /// and no notification is raised. This bound is what keeps the padded command-payload field
        /// at exactly 256 characters.
        /// </summary>
        public string VOIP_CFG_URL
        {
            get { return (_BoxDevVOIP_CFG.VOIP_CFG_URL); }

            set
            {
                string value2 = value;
                if (IsValidVOIP_CFG_URL(value2))
                {
                    _BoxDevVOIP_CFG.VOIP_CFG_URL = value2;
                    OnPropertyChanged("VOIP_CFG_URL");
                }
            }
        }
        /// <summary>
        /// Same rule as the URL with a 50-character limit: a 51-character user name is dropped
        /// without error and the previous value is kept.
        /// </summary>
        public string VOIP_CFG_USERNAME
        {
            get { return (_BoxDevVOIP_CFG.VOIP_CFG_USERNAME); }

            set
            {
                string value2 = value;
                if (IsValidVOIP_CFG_USERNAME(value2))
                {
                    _BoxDevVOIP_CFG.VOIP_CFG_USERNAME = value2;
                    OnPropertyChanged("VOIP_CFG_USERNAME");
                }
            }
        }
        /// <summary>
        /// Same rule with a 50-character limit; the password is also written in plain form into the
        /// payload, EPA config, macro and command strings.
        /// </summary>
        public string VOIP_CFG_PASSWORD
        {
            get { return (_BoxDevVOIP_CFG.VOIP_CFG_PASSWORD); }

            set
            {
                string value2 = value;
                if (IsValidVOIP_CFG_PASSWORD(value2))
                {
                    _BoxDevVOIP_CFG.VOIP_CFG_PASSWORD = value2;
                    OnPropertyChanged("VOIP_CFG_PASSWORD");
                }
            }
        }
        /// <summary>
        /// Clamped to 0..1 the same way as VOIP_CFG_ENABLE, so a value of 200 read from a payload
        /// is stored as 1.
        /// </summary>
        public byte VOIP_CFG_AUTO
        {
            get { return (_BoxDevVOIP_CFG.VOIP_CFG_AUTO); }

            set
            {
                byte value2 = value;
                if (value2 > VOIP_CFG_AUTO_Max)
                {
                    value2 = VOIP_CFG_AUTO_Max;
                }
                if (value2 < VOIP_CFG_AUTO_Min)
                {
                    value2 = VOIP_CFG_AUTO_Min;
                    
                }
                if (IsValidVOIP_CFG_AUTO(value2))
                {
                    _BoxDevVOIP_CFG.VOIP_CFG_AUTO = value2;
                    OnPropertyChanged("VOIP_CFG_AUTO");
                }
            }
        }
        /// <summary>
        /// Values above ID_Max are clamped to it, so assigning 4294967295 stores 4294967040. With
        /// an increment of 1, any value in range is accepted.
        /// </summary>
        public uint ID
        {
            get { return (_BoxDevVOIP_CFG.ID); }

            set
            {
                uint value2 = value;
                if (value2 > ID_Max)
                {
                    value2 = ID_Max;
                }
                if (value2 < ID_Min)
                {
                    value2 = ID_Min;
                    
                }
                if (IsValidID(value2))
                {
                    _BoxDevVOIP_CFG.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A null label or one longer than 255 characters is ignored and the previous value is
        /// kept.
        /// </summary>
        public string Label
        {
            get { return (_BoxDevVOIP_CFG.Label); }

            set
            {
                string value2 = value;
                if (IsValidLabel(value2))
                {
                    _BoxDevVOIP_CFG.Label = value2;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Public Static Properties

        /// <summary>
        /// Per-field metadata. The EPA methods use ParameterNumber and MaxParameterSize; Max, Min,
        /// Increment and Default drive the setters, the validators and SetDefaultValues.
        /// </summary>
        public static byte VOIP_CFG_ENABLE_Max { get { return 1; } }
        public static byte VOIP_CFG_ENABLE_Min { get { return 0; } }
        public static byte VOIP_CFG_ENABLE_Default { get { return 0; } }
        public static byte VOIP_CFG_ENABLE_Increment { get { return 1; } }
        public static byte VOIP_CFG_ENABLE_Precision { get { return 1; } }
        public static bool VOIP_CFG_ENABLE_ReadOnly { get { return false; } }
        public static uint VOIP_CFG_ENABLE_ArrayCount { get { return 0; } }
        public static string VOIP_CFG_ENABLE_Description { get { return "ENABLE"; } }
        /// <summary>
        /// The parameter numbers 1 to 5 match the case labels in GetEPAMacroString and the indices
        /// hard-coded in GetEPAConfigString, so renumbering one of these means changing all three.
        /// </summary>
        public static uint VOIP_CFG_ENABLE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Used as the fixed width of this field in the command payload; 3 characters are enough
        /// for the clamped range 0..1.
        /// </summary>
        public static uint VOIP_CFG_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint VOIP_CFG_ENABLE_PropertyID { get { return 1090; } }

        public static uint VOIP_CFG_URL_Max { get { return 256; } }
        public static uint VOIP_CFG_URL_Min { get { return 0; } }
        public static uint VOIP_CFG_URL_Default { get { return 1; } }
        public static uint VOIP_CFG_URL_Increment { get { return 1; } }
        public static byte VOIP_CFG_URL_Precision { get { return 1; } }
        public static bool VOIP_CFG_URL_ReadOnly { get { return false; } }
        public static uint VOIP_CFG_URL_ArrayCount { get { return 0; } }
        public static string VOIP_CFG_URL_Description { get { return "URL"; } }
        public static uint VOIP_CFG_URL_ParameterNumber { get { return 2; } }
        /// <summary>
        /// For the strings, MaxParameterSize equals the setter's length limit (256, 50 and 50), so
        /// PadRight in GetEPACommandPayload always yields exactly this width.
        /// </summary>
        public static uint VOIP_CFG_URL_MaxParameterSize { get { return 256; } }
        public static uint VOIP_CFG_URL_PropertyID { get { return 1091; } }

        public static uint VOIP_CFG_USERNAME_Max { get { return 50; } }
        public static uint VOIP_CFG_USERNAME_Min { get { return 0; } }
        public static uint VOIP_CFG_USERNAME_Default { get { return 1; } }
        public static uint VOIP_CFG_USERNAME_Increment { get { return 1; } }
        public static byte VOIP_CFG_USERNAME_Precision { get { return 1; } }
        public static bool VOIP_CFG_USERNAME_ReadOnly { get { return false; } }
        public static uint VOIP_CFG_USERNAME_ArrayCount { get { return 0; } }
        public static string VOIP_CFG_USERNAME_Description { get { return "USERNAME"; } }
        public static uint VOIP_CFG_USERNAME_ParameterNumber { get { return 3; } }
        public static uint VOIP_CFG_USERNAME_MaxParameterSize { get { return 50; } }
        public static uint VOIP_CFG_USERNAME_PropertyID { get { return 1092; } }

        public static uint VOIP_CFG_PASSWORD_Max { get { return 50; } }
        public static uint VOIP_CFG_PASSWORD_Min { get { return 0; } }
        public static uint VOIP_CFG_PASSWORD_Default { get { return 1; } }
        public static uint VOIP_CFG_PASSWORD_Increment { get { return 1; } }
        public static byte VOIP_CFG_PASSWORD_Precision { get { return 1; } }
        public static bool VOIP_CFG_PASSWORD_ReadOnly { get { return false; } }
        public static uint VOIP_CFG_PASSWORD_ArrayCount { get { return 0; } }
        public static string VOIP_CFG_PASSWORD_Description { get { return "PASSWORD"; } }
        public static uint VOIP_CFG_PASSWORD_ParameterNumber { get { return 4; } }
        public static uint VOIP_CFG_PASSWORD_MaxParameterSize { get { return 50; } }
        public static uint VOIP_CFG_PASSWORD_PropertyID { get { return 1093; } }

        public static byte VOIP_CFG_AUTO_Max { get { return 1; } }
        public static byte VOIP_CFG_AUTO_Min { get { return 0; } }
        public static byte VOIP_CFG_AUTO_Default { get { return 0; } }
        public static byte VOIP_CFG_AUTO_Increment { get { return 1; } }
        public static byte VOIP_CFG_AUTO_Precision { get { return 1; } }
        public static bool VOIP_CFG_AUTO_ReadOnly { get { return false; } }
        public static uint VOIP_CFG_AUTO_ArrayCount { get { return 0; } }
        public static string VOIP_CFG_AUTO_Description { get { return "AUTO"; } }
        public static uint VOIP_CFG_AUTO_ParameterNumber { get { return 5; } }
        public static uint VOIP_CFG_AUTO_MaxParameterSize { get { return 3; } }
        public static uint VOIP_CFG_AUTO_PropertyID { get { return 1094; } }

        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// ID and Label have parameter number 0 and size 0, so they never appear in the EPA config,
        /// macro or command strings; they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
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

        #region Members
        /// <summary>
        /// Assigns through the setters, so a subscriber receives one PropertyChanged per field. The
        /// strings are set to empty rather than to their _Default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            VOIP_CFG_ENABLE = VOIP_CFG_ENABLE_Default;
            VOIP_CFG_URL = string.Empty;
            VOIP_CFG_USERNAME = string.Empty;
            VOIP_CFG_PASSWORD = string.Empty;
            VOIP_CFG_AUTO = VOIP_CFG_AUTO_Default;
            ID = ID_Default;
            Label = string.Empty;
        }

        /// <summary>
        /// Copies all seven fields, including ID and Label, through the setters, so each one is
        /// validated and raises a notification.
        /// </summary>
        public void SetValues(CBoxDevVOIP_CFG boxdevvoip_cfg)
        {
            VOIP_CFG_ENABLE = boxdevvoip_cfg.VOIP_CFG_ENABLE;
            VOIP_CFG_URL = boxdevvoip_cfg.VOIP_CFG_URL;
            VOIP_CFG_USERNAME = boxdevvoip_cfg.VOIP_CFG_USERNAME;
            VOIP_CFG_PASSWORD = boxdevvoip_cfg.VOIP_CFG_PASSWORD;
            VOIP_CFG_AUTO = boxdevvoip_cfg.VOIP_CFG_AUTO;
            ID = boxdevvoip_cfg.ID;
            Label = boxdevvoip_cfg.Label;
        }

        /// <summary>
        /// Value equality over all seven struct fields, including ID, Label and password; the
        /// strings are compared with ==, which is ordinal and case-sensitive.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CBoxDevVOIP_CFG &&
                (_BoxDevVOIP_CFG.VOIP_CFG_ENABLE == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.VOIP_CFG_ENABLE) &&
                (_BoxDevVOIP_CFG.VOIP_CFG_URL == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.VOIP_CFG_URL) &&
                (_BoxDevVOIP_CFG.VOIP_CFG_USERNAME == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.VOIP_CFG_USERNAME) &&
                (_BoxDevVOIP_CFG.VOIP_CFG_PASSWORD == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.VOIP_CFG_PASSWORD) &&
                (_BoxDevVOIP_CFG.VOIP_CFG_AUTO == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.VOIP_CFG_AUTO) &&
                (_BoxDevVOIP_CFG.ID == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.ID) &&
                (_BoxDevVOIP_CFG.Label == ((CBoxDevVOIP_CFG)other)._BoxDevVOIP_CFG.Label))
            {
                return true;
            }
            return false;
        }
        
        // this is done to remove warning received when you override equals
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidVOIP_CFG_ENABLE(_BoxDevVOIP_CFG.VOIP_CFG_ENABLE) ||
                IsValidVOIP_CFG_URL(_BoxDevVOIP_CFG.VOIP_CFG_URL) ||
                IsValidVOIP_CFG_USERNAME(_BoxDevVOIP_CFG.VOIP_CFG_USERNAME) ||
                IsValidVOIP_CFG_PASSWORD(_BoxDevVOIP_CFG.VOIP_CFG_PASSWORD) ||
                IsValidVOIP_CFG_AUTO(_BoxDevVOIP_CFG.VOIP_CFG_AUTO) ||
                IsValidID(_BoxDevVOIP_CFG.ID) ||
                IsValidLabel(_BoxDevVOIP_CFG.Label))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Serialises the record as: one byte for ENABLE, nested string payloads for URL, USERNAME
        /// and PASSWORD, one byte for AUTO, four BitConverter bytes for ID, then a nested string
        /// payload for Label. SetPayloadData reads the same order, so both methods must change
        /// together. Any exception leaves ret false, and payload may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // return value
            bool ret = true;

            // intialize the payload
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.BoxDevVOIP_CFG, 2);
        
            try
            {
                // get the string payload for string items
                C1Packet.SPayload payloadVOIP_CFG_URL = C1Packet.CreateStringPayload(_BoxDevVOIP_CFG.VOIP_CFG_URL, 0);
                // All four nested payloads are built first because their header lengths are needed
                // to size the buffer before anything is written.
                C1Packet.SPayload payloadVOIP_CFG_USERNAME = C1Packet.CreateStringPayload(_BoxDevVOIP_CFG.VOIP_CFG_USERNAME, 0);
                C1Packet.SPayload payloadVOIP_CFG_PASSWORD = C1Packet.CreateStringPayload(_BoxDevVOIP_CFG.VOIP_CFG_PASSWORD, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_BoxDevVOIP_CFG.Label, 0);

                // calculate the size of the payload
                uint payloadSize = 0;
                // Write cursor into payload.Payload. It must end at payloadSize, so each advance
                // below has to use the same quantity that the size sum used for that field.
                uint payloadOffset = 0;

                // seed payload length
                payloadSize = (uint)(
                    // size of VOIP_CFG_ENABLE 
                    sizeof(byte) +
                    
                    // size of VOIP_CFG_URL payload
                    payloadVOIP_CFG_URL.Header.PayloadLength +
                    
                    // size of VOIP_CFG_USERNAME payload
                    payloadVOIP_CFG_USERNAME.Header.PayloadLength +
                    
                    // size of VOIP_CFG_PASSWORD payload
                    payloadVOIP_CFG_PASSWORD.Header.PayloadLength +
                    
                    // size of VOIP_CFG_AUTO 
                    sizeof(byte) +
                    
                    // size of ID 
                    sizeof(uint) +
                    
                    // size of Label payload
                    payloadLabel.Header.PayloadLength
                );

                // initialize payload array
                payload.Payload = new byte[payloadSize];
            
                // SBoxDevVOIP_CFG.VOIP_CFG_ENABLE 
                payload.Payload[payloadOffset++] = _BoxDevVOIP_CFG.VOIP_CFG_ENABLE;
           
                // VOIP_CFG_URL payload
                C1Packet.PayloadToByteArray(payloadVOIP_CFG_URL).CopyTo(payload.Payload, payloadOffset);
                // The cursor advances by the nested header's PayloadLength, the same term used in
                // the size sum. For example, the fixed fields take 1+1+4 = 6 bytes and each string
                // adds its own PayloadLength.
                payloadOffset += payloadVOIP_CFG_URL.Header.PayloadLength;
            
                // VOIP_CFG_USERNAME payload
                C1Packet.PayloadToByteArray(payloadVOIP_CFG_USERNAME).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += payloadVOIP_CFG_USERNAME.Header.PayloadLength;
            
                // VOIP_CFG_PASSWORD payload
                C1Packet.PayloadToByteArray(payloadVOIP_CFG_PASSWORD).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += payloadVOIP_CFG_PASSWORD.Header.PayloadLength;
            
                // SBoxDevVOIP_CFG.VOIP_CFG_AUTO 
                payload.Payload[payloadOffset++] = _BoxDevVOIP_CFG.VOIP_CFG_AUTO;
           
                // SBoxDevVOIP_CFG.ID 
                BitConverter.GetBytes(_BoxDevVOIP_CFG.ID).CopyTo(payload.Payload, payloadOffset);
                // BitConverter writes the uint in the machine's byte order, and SetPayloadData
                // reads it back with BitConverter.ToUInt32, so both ends must share that order.
                payloadOffset += sizeof(uint);
            
                // Label payload
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += payloadLabel.Header.PayloadLength;
            
                // Runs only after the buffer is fully written, so it sees the final contents.
                C1Packet.CalculatePayloadLength(ref payload);   
            }
            catch
            {
                ret = false;    
            }
            return ret;
        }

        /// <summary>
        /// Decodes a payload written by GetPayloadData, field by field in the same order, through
        /// the public setters, so decoded values are clamped and validated again. A payload of
        /// another type returns false and leaves the record unchanged. isCopy keeps the current ID.
        /// With sendNotifications false, a single "BoxDevVOIP_CFG" notification replaces the
        /// per-field ones.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.BoxDevVOIP_CFG)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Suppression is switched on before the first setter runs, so none of the
                        // field assignments below raise their own event.
                        _SendNotification = false;
                    }
                    uint payloadOffset = 0;
            
                    // SBoxDevVOIP_CFG_VOIP_CFG_ENABLE = VOIP_CFG_ENABLE
                    VOIP_CFG_ENABLE = payload.Payload[payloadOffset++];
                
                    // payload for VOIP_CFG_URL 
                    C1Packet.SPayload payloadVOIP_CFG_URL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);  
                
                    // VOIP_CFG_URL = SBoxDevVOIP_CFG_VOIP_CFG_URL
                    VOIP_CFG_URL = System.Text.Encoding.UTF8.GetString(payloadVOIP_CFG_URL.Payload);
                
                    // payload for VOIP_CFG_USERNAME 
                    C1Packet.SPayload payloadVOIP_CFG_USERNAME = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);  
                
                    // VOIP_CFG_USERNAME = SBoxDevVOIP_CFG_VOIP_CFG_USERNAME
                    VOIP_CFG_USERNAME = System.Text.Encoding.UTF8.GetString(payloadVOIP_CFG_USERNAME.Payload);
                
                    // payload for VOIP_CFG_PASSWORD 
                    C1Packet.SPayload payloadVOIP_CFG_PASSWORD = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);  
                
                    // VOIP_CFG_PASSWORD = SBoxDevVOIP_CFG_VOIP_CFG_PASSWORD
                    VOIP_CFG_PASSWORD = System.Text.Encoding.UTF8.GetString(payloadVOIP_CFG_PASSWORD.Payload);
                
                    // SBoxDevVOIP_CFG_VOIP_CFG_AUTO = VOIP_CFG_AUTO
                    VOIP_CFG_AUTO = payload.Payload[payloadOffset++];
                
                    // SBoxDevVOIP_CFG_ID = ID
                    if (!isCopy)
                    {
                        // When isCopy is true the stored ID is kept, so a copied record keeps its
                        // own identity.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);   
                    }
                    // The cursor advances past the four ID bytes even when they are skipped,
                    // otherwise Label would be read from the wrong place.
                    payloadOffset += sizeof(uint);
                
                    // payload for Label 
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);  
                
                    // Label = SBoxDevVOIP_CFG_Label
                    Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                
                    // Notifications are turned back on before the aggregate event is raised,
                    // because OnPropertyChanged checks the flag.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevVOIP_CFG");
                    }
                }
                catch
                {
                    // The flag is restored on failure so later property changes still notify.
                    // Fields decoded before the exception, for example from a truncated buffer,
                    // keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
              
            return ret;
        }

        // EPA methods
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "10,<ID>,"; with ID 7 the prefix is "10,7,".
            string configBeginning = string.Format("{0},{1},", EPASubBlockNumber, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per EPA parameter to the caller's string and does not
        /// clear it. With the prefix "10,7," and ENABLE 0 the first line is "10,7,10,1,0". ID and
        /// Label are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,EPASubBlockNumber, (ushort)1, VOIP_CFG_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,EPASubBlockNumber, (ushort)2, VOIP_CFG_URL);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,EPASubBlockNumber, (ushort)3, VOIP_CFG_USERNAME);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,EPASubBlockNumber, (ushort)4, VOIP_CFG_PASSWORD);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,EPASubBlockNumber, (ushort)5, VOIP_CFG_AUTO);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites configString instead of appending; with
            // ID 7 it becomes "10,7".
            configString = string.Format("{0},{1}", EPASubBlockNumber, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // A sub block other than 10, or a parameter number outside 1..5, leaves macrostring
            // unchanged; for prefix "P" and parameter 2 the result is "P,<URL>".
            if (subBlockNumber == EPASubBlockNumber)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_CFG_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_CFG_URL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_CFG_USERNAME);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_CFG_PASSWORD);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_CFG_AUTO);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 256 + 50 + 50 + 3 + 0 = 362. Label is not counted.
            uint maxPayloadLength = (
                VOIP_CFG_ENABLE_MaxParameterSize +
                VOIP_CFG_URL_MaxParameterSize +
                VOIP_CFG_USERNAME_MaxParameterSize +
                VOIP_CFG_PASSWORD_MaxParameterSize +
                VOIP_CFG_AUTO_MaxParameterSize +
                ID_MaxParameterSize);

            // Returned as decimal text, for example "362".
            payloadLength = string.Format("{0}", maxPayloadLength);
        }

        /// <summary>
        /// URL, USERNAME and PASSWORD are padded with NUL characters to the fixed 256/50/50-character
        /// fields that SetEPACommandPayload reads back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string. Its length grows by the five field widths, which the
            // comment above gives for the strings; the two numbers are formatted to the
            // 3-character widths used when SetEPACommandPayload reads them.
            payload += C1Packet.ConvertNumberToString(VOIP_CFG_ENABLE, VOIP_CFG_ENABLE_MaxParameterSize, VOIP_CFG_ENABLE.ToString().Length);
            // PadRight does not truncate, so the fixed width holds only because the setter limits
            // the URL to 256 characters.
            payload += VOIP_CFG_URL.PadRight((int)VOIP_CFG_URL_MaxParameterSize, '\0');
            payload += VOIP_CFG_USERNAME.PadRight((int)VOIP_CFG_USERNAME_MaxParameterSize, '\0');
            payload += VOIP_CFG_PASSWORD.PadRight((int)VOIP_CFG_PASSWORD_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(VOIP_CFG_AUTO, VOIP_CFG_AUTO_MaxParameterSize, VOIP_CFG_AUTO.ToString().Length);
        }

        /// <summary>
        /// Reads the layout written by GetEPACommandPayload at fixed offsets. ConvertStringToNumber
        /// advances offset by ref, while the string fields advance it by hand. A payload shorter
        /// than the layout makes Substring throw, and nothing here catches it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // Goes through the setter, so a parsed value of 2..255 is clamped to 1.
            VOIP_CFG_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, VOIP_CFG_ENABLE_MaxParameterSize));
            // Trim('\0') removes NULs from both ends, which strips the padding but also any NULs
            // that were part of the value.
            VOIP_CFG_URL = payload.Substring(offset, (int)VOIP_CFG_URL_MaxParameterSize).Trim('\0');
            offset += (int)VOIP_CFG_URL_MaxParameterSize;
            VOIP_CFG_USERNAME = payload.Substring(offset, (int)VOIP_CFG_USERNAME_MaxParameterSize).Trim('\0');
            offset += (int)VOIP_CFG_USERNAME_MaxParameterSize;
            VOIP_CFG_PASSWORD = payload.Substring(offset, (int)VOIP_CFG_PASSWORD_MaxParameterSize).Trim('\0');
            offset += (int)VOIP_CFG_PASSWORD_MaxParameterSize;
            VOIP_CFG_AUTO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, VOIP_CFG_AUTO_MaxParameterSize));
        }

        protected bool IsValidVOIP_CFG_ENABLE(byte voip_cfg_enable)
        {
            bool ret = true;

            // The check against Min is always false for a byte when Min is 0; only the Max bound
            // can reject a value.
            if (voip_cfg_enable < VOIP_CFG_ENABLE_Min || voip_cfg_enable > VOIP_CFG_ENABLE_Max) // if outside valid range
            {
                ret = false;
            }
            else if (voip_cfg_enable % VOIP_CFG_ENABLE_Increment != 0 && voip_cfg_enable != VOIP_CFG_ENABLE_Max) // if outside valid increment and not set to max
            {
                ret = false;
            }

            return (ret);
        }

        protected bool IsValidVOIP_CFG_URL(string voip_cfg_url)
        {
            bool ret = true;

            // Null is rejected before Length is read; the Min check is never true because Min is
            // 0, so only null and length above 256 fail.
            if (voip_cfg_url == null || voip_cfg_url.Length < VOIP_CFG_URL_Min || voip_cfg_url.Length > VOIP_CFG_URL_Max) // if outside valid range
            {
                ret = false;
            }

            return (ret);
        }

        protected bool IsValidVOIP_CFG_USERNAME(string voip_cfg_username)
        {
            bool ret = true;

            if (voip_cfg_username == null || voip_cfg_username.Length < VOIP_CFG_USERNAME_Min || voip_cfg_username.Length > VOIP_CFG_USERNAME_Max) // if outside valid range
            {
                ret = false;
            }

            return (ret);
        }

        protected bool IsValidVOIP_CFG_PASSWORD(string voip_cfg_password)
        {
            bool ret = true;

            if (voip_cfg_password == null || voip_cfg_password.Length < VOIP_CFG_PASSWORD_Min || voip_cfg_password.Length > VOIP_CFG_PASSWORD_Max) // if outside valid range
            {
                ret = false;
            }

            return (ret);
        }

        protected bool IsValidVOIP_CFG_AUTO(byte voip_cfg_auto)
        {
            bool ret = true;

            if (voip_cfg_auto < VOIP_CFG_AUTO_Min || voip_cfg_auto > VOIP_CFG_AUTO_Max) // if outside valid range
            {
                ret = false;
            }
            else if (voip_cfg_auto % VOIP_CFG_AUTO_Increment != 0 && voip_cfg_auto != VOIP_CFG_AUTO_Max) // if outside valid increment and not set to max
            {
                ret = false;
            }

            return (ret);
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;

            // With Min 0, only values above ID_Max fail. The setters clamp before calling this, so
            // a clamped value always passes.
            if (id < ID_Min || id > ID_Max) // if outside valid range
            {
                ret = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max) // if outside valid increment and not set to max
            {
                ret = false;
            }

            return (ret);
        }

        protected bool IsValidLabel(string label)
        {
            bool ret = true;

            // Null is rejected first, so the Length reads never throw; an empty label is valid.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max) // if outside valid range
            {
                ret = false;
            }

            return (ret);
        }
        #endregion

    }
}
