using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014USBRx : INotifyPropertyChanged
    {
        /// <summary>
        /// Type 154 is the only type SetPayloadData accepts. Subblock 14 starts the config and
        /// group strings, and subblock 1 routes macro requests to the level.
        /// </summary>
        private const ushort TIMP014USBRxPayloadType = 154;
        private const ushort TIMP014USBRxPayloadParameter = 2;
        private const ushort TIMP014USBRxSubblock = 14;
        private const ushort TIMP014USBRxLEVELSubblock = 1;

        private STIMP014USBRx _TIMP014USBRx;
        private CTIMP014USBRxLEVEL _TIMP014USBRxLEVEL = new CTIMP014USBRxLEVEL();

        private bool _SendNotification = true;

        public CTIMP014USBRx()
        {
            // The struct's string field starts as null. This gives it a value before the virtual
            // SetDefaultValues runs.
            _TIMP014USBRx.Label = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first and then overwritten by the copy. A null argument throws at
        /// the first read of its ID.
        /// </summary>
        public CTIMP014USBRx(CTIMP014USBRx timp014usbrx) : this()
        {
            SetValues(timp014usbrx);
        }

        ~CTIMP014USBRx()
        {

        }

        public static uint ID_Max
        {
            get
            {
                // This limit is repeated in the ID setter and in IsValidID, and all three must
                // change together.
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
                // This limit is repeated in IsValidLabel.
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

        /// <summary>
        /// An unsigned integer value in the range 0 through (4,294,967,040) (0xFFFFFF00u).
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014USBRx.ID;
            }
            set
            {
                uint v = value;

                // Larger values are clamped, not rejected. For example, 4294967295 becomes
                // 4294967040.
                if (v > 4294967040)
                {
                    v = 4294967040;
                }

                if (v < 0)
                {
                    v = 0;
                }

                // After clamping, IsValidID accepts every value, so each assignment raises "ID",
                // even when the value is unchanged.
                if (IsValidID(v))
                {
                    _TIMP014USBRx.ID = v;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// It is a string of with a maximum length of (255) (0x000000FF) representing the ASCII value of the letters in the string.
        /// </summary>
        public String Label
        {
            get
            {
                return _TIMP014USBRx.Label;
            }
            set
            {
                String v = value as String;

                // A null label or one longer than 255 characters is ignored without error and
                // without a notification.
                if (IsValidLabel(v))
                {
                    _TIMP014USBRx.Label = v;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP014USBRxLEVEL TIMP014USBRxLEVEL
        {
            get
            {
                return _TIMP014USBRxLEVEL;
            }
            set
            {
                // The given reference is stored as it is, with no null check and no change
                // notification.
                _TIMP014USBRxLEVEL = value;
            }
        }

        /// <summary>
        /// Sets all values to their defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP014USBRxLEVEL.SetDefaultValues();

            // This runs after the level's own defaults, so the level ID is 1 whatever those
            // defaults set.
            TIMP014USBRxLEVEL.ID = 1;
        }

        /// <summary>
        /// Sets the values to the values passed in by the integration class.
        /// </summary>
        /// <param name="timp014usbrx"> Integration class with values to set the switcher output values to. </param>
        public void SetValues(CTIMP014USBRx timp014usbrx)
        {
            ID = timp014usbrx.ID;
            Label = timp014usbrx.Label;
            // The level is rebuilt through its copy constructor, so the two objects do not share
            // one level instance.
            TIMP014USBRxLEVEL = new CTIMP014USBRxLEVEL(timp014usbrx.TIMP014USBRxLEVEL);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014USBRx &&
                    _TIMP014USBRx.ID == ((CTIMP014USBRx)other)._TIMP014USBRx.ID &&
                    _TIMP014USBRx.Label == ((CTIMP014USBRx)other)._TIMP014USBRx.Label &&
                    _TIMP014USBRxLEVEL.Equals(((CTIMP014USBRx)other)._TIMP014USBRxLEVEL));
        }

        /// <summary>
        /// For internal use.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the values of the object. Returns true if the ID or the label is valid, false otherwise.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            bool valid = IsValidID(_TIMP014USBRx.ID) || IsValidLabel(_TIMP014USBRx.Label);

            return valid;
        }

        /// <summary>
        /// Gets the payload data for the parameter. This is used to send data to the processor.
        /// </summary>
        /// <param name="payload"> Describes the payload type and length. </param>
        /// <returns> Returns true if the payload is successfully returned, false otherwise.(Success operation) </returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // This runs before the try, so the out parameter is always initialised, even when the
            // method returns false.
            C1Packet.InitPayload(out payload, TIMP014USBRxPayloadType, TIMP014USBRxPayloadParameter);
            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP014USBRx.Label, 0);

                C1Packet.SPayload timp014usbrxLevelPayload;
                _TIMP014USBRxLEVEL.GetPayloadData(out timp014usbrxLevelPayload);

                uint index = 0;
                // The body is the 4-byte ID, then the label sub-payload, then the level
                // sub-payload, sized from their header lengths. For example, label length 12 and
                // level length 20 give 4 + 12 + 20 = 36 bytes.
                uint totalLength = sizeof(uint) + labelPayload.Header.PayloadLength + timp014usbrxLevelPayload.Header.PayloadLength;
                payload.Payload = new byte[totalLength];

                // BitConverter writes in the machine's byte order, which must match the
                // BitConverter.ToUInt32 read in SetPayloadData.
                BitConverter.GetBytes(_TIMP014USBRx.ID).CopyTo(payload.Payload, (int)index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, (int)index);
                index += labelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014usbrxLevelPayload).CopyTo(payload.Payload, (int)index);
                index += timp014usbrxLevelPayload.Header.PayloadLength;

                // This must run after Payload is filled, because it sets the header length from
                // the finished array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the payload data for the parameter. This is used to parse the values returned from the processor.
        /// </summary>
        /// <param name="payload"> The data from the processor. </param>
        /// <param name="isCopy"> Set to true if you do not want to change the id. </param>
        /// <returns> Returns true if the payload data is successfully set, false otherwise.(Success operation) </returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Only payload type 154 is parsed. Any other type returns false and changes nothing.
            if (payload.Header.PayloadType == TIMP014USBRxPayloadType)
            {
                try
                {
                    // While notifications are off, the ID, label and level setters raise no
                    // events. One "TIMP014USBRx" event follows at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    // The offset moves past the ID even when isCopy skips reading it, so the label
                    // is always read from byte 4.
                    index += sizeof(uint);

                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label is decoded as UTF-8. If the text is longer than 255 characters,
                    // the Label setter rejects it and the previous label stays.
                    Label = Encoding.UTF8.GetString(labelPayload.Payload);

                    C1Packet.SPayload timp014usbrxLevelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested level receives the same isCopy and sendNotifications flags, so
                    // its ID and its events follow the same rule.
                    TIMP014USBRxLEVEL.SetPayloadData(timp014usbrxLevelPayload, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014USBRx");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "14,7,". The prefix goes to the level, which adds its own
            // part to configString.
            string configBeginning = string.Format("{0},{1},", TIMP014USBRxSubblock, ID);
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP014USBRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            return;
        }

        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it. With ID 7 the result is
            // "14,7", with no trailing comma.
            configString = string.Format("{0},{1}", TIMP014USBRxSubblock, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // With prefix "P", subblock 1 and parameter 3, this gives "P,1,3,".
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only subblock 1 produces output, through the level. For 14 or any other number,
            // macrostring is left unchanged.
            switch (subBlockNumber)
            {
                case TIMP014USBRxSubblock:
                    break;
                case TIMP014USBRxLEVELSubblock:
                    _TIMP014USBRxLEVEL.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring); break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            uint length = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            return;
        }

        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            return;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 != 0)
                     && (id != 4294967040))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The label is a string whose length may range between 0 and (255 (0xFF)) characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if ((label == null) || (label.Length < 0) || label.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// For internal use. Do not use this method.
        /// </summary>
        /// <returns></returns>
        public bool TIMP014USBRxLEVELEquals(CTIMP014USBRxLEVEL other)
        {
            return _TIMP014USBRxLEVEL.Equals(other);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Signals the system that the Property has changed.
        /// </summary>
        /// <param name="name"> Name of Property. </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when a handler is attached and SetPayloadData has not turned
            // notifications off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Groups together all the data for a USB receiver card.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,
                      CharSet = CharSet.Auto,
                      Pack = 1)]
        private struct STIMP014USBRx
        {
            public uint ID;

            public string Label;
        };
    };
};
