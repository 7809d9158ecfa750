using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AlmeLia
{
    /// <summary>
    /// Holds one block's GARDENIA_ENABLE setting with its ID and label, and checks every assigned value
    /// against the static limits below.
    /// </summary>
    public class CTIMP017BeamformingMicGARDENIA : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage laid out sequentially with one-byte packing. Its 255-character label
        /// size matches Label_Max.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017BeamformingMicGARDENIA
        {
            public byte GARDENIA_ENABLE;
            public uint ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string Label;
        }
        private STIMP017BeamformingMicGARDENIA _TIMP017BeamformingMicGARDENIA;
        private bool _SendNotification = true;
        //Constructor that uses all default values
        public CTIMP017BeamformingMicGARDENIA()
        {
            //Array initialization
            _TIMP017BeamformingMicGARDENIA.Label = string.Empty;
            //Set default values
            SetDefaultValues();
        }
        //Constructor where values are passed in a CTIMP017BeamformingMicGARDENIA object
        public CTIMP017BeamformingMicGARDENIA(CTIMP017BeamformingMicGARDENIA timp017beamformingmicaec)
            : this()
        {
            // this() sets the defaults first. No handler can be attached yet, so notifications
            // raised here reach nobody. A null argument throws.
            SetValues(timp017beamformingmicaec);
        }
        ~CTIMP017BeamformingMicGARDENIA()
        {
        }
        /// <summary>
        /// ENABLE
        /// </summary>
        public byte GARDENIA_ENABLE
        {
            get { return _TIMP017BeamformingMicGARDENIA.GARDENIA_ENABLE; }
            set
            {
                byte tempValue = value;
                // Out-of-range input is clamped, not rejected, so 7 becomes 2. After clamping the
                // check below always passes, so every assignment stores the value and notifies,
                // even when nothing changed.
                if (tempValue > GARDENIA_ENABLE_Max)
                    tempValue = GARDENIA_ENABLE_Max;
                if (tempValue < GARDENIA_ENABLE_Min)
                    tempValue = GARDENIA_ENABLE_Min;
                if (IsValidGARDENIA_ENABLE(tempValue))
                {
                    _TIMP017BeamformingMicGARDENIA.GARDENIA_ENABLE = tempValue;
                    OnPropertyChanged("GARDENIA_ENABLE");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP017BeamformingMicGARDENIA.ID; }
            set
            {
                uint tempValue = value;
                // Values above ID_Max are lowered to it. The lower clamp never acts, because
                // ID_Min is 0.
                if (tempValue > ID_Max)
                    tempValue = ID_Max;
                if (tempValue < ID_Min)
                    tempValue = ID_Min;
                if (IsValidID(tempValue))
                {
                    _TIMP017BeamformingMicGARDENIA.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _TIMP017BeamformingMicGARDENIA.Label; }
            set
            {
                string tempValue = value;
                // Label is not clamped. A null value or more than 255 characters is dropped
                // silently, with no notification.
                if (IsValidLabel(tempValue))
                {
                    _TIMP017BeamformingMicGARDENIA.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        public static byte GARDENIA_ENABLE_Max { get { return 2; } }
        public static byte GARDENIA_ENABLE_Min { get { return 0; } }
        public static byte GARDENIA_ENABLE_Default { get { return 0; } }
        public static byte GARDENIA_ENABLE_Increment { get { return 1; } }
        public static byte GARDENIA_ENABLE_Precision { get { return 1; } }
        public static bool GARDENIA_ENABLE_ReadOnly { get { return false; } }
        public static uint GARDENIA_ENABLE_ArrayCount { get { return 0; } }
        public static string GARDENIA_ENABLE_Description { get { return "ENABLE"; } }
        public static uint GARDENIA_ENABLE_ParameterNumber { get { return 1; } }
        public static uint GARDENIA_ENABLE_MaxParameterSize { get { return 3; } }       // Per Utility Function Reference, an int is 3 bytes.
        public static uint GARDENIA_ENABLE_PropertyID { get { return 5; } }

        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }       // Array sizes and values greater than a byte have indeterminate parameter sizes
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
        public static uint Label_MaxParameterSize { get { return 0; } }       // Array sizes and values greater than a byte have indeterminate parameter sizes
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These literals must be kept in step with the _Default properties, because
            // construction uses this method and not those properties.
            GARDENIA_ENABLE = 0;
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// Sets values to the values in other CTIMP017BeamformingMicGARDENIA object.
        /// </summary>
        /// <param name="timp017beamformingmicaec"></param>
        public void SetValues(CTIMP017BeamformingMicGARDENIA timp017beamformingmicaec)
        {
            GARDENIA_ENABLE = timp017beamformingmicaec.GARDENIA_ENABLE;
            ID = timp017beamformingmicaec.ID;
            Label = timp017beamformingmicaec.Label;
        }
        public override bool Equals(object other)
        {
            bool isEqual = false;
            if (other is CTIMP017BeamformingMicGARDENIA)
                isEqual = ((_TIMP017BeamformingMicGARDENIA.GARDENIA_ENABLE == ((CTIMP017BeamformingMicGARDENIA)other)._TIMP017BeamformingMicGARDENIA.GARDENIA_ENABLE) &&
                    (_TIMP017BeamformingMicGARDENIA.ID == ((CTIMP017BeamformingMicGARDENIA)other)._TIMP017BeamformingMicGARDENIA.ID) &&
                    (_TIMP017BeamformingMicGARDENIA.Label == ((CTIMP017BeamformingMicGARDENIA)other)._TIMP017BeamformingMicGARDENIA.Label)
                );
            return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidGARDENIA_ENABLE(_TIMP017BeamformingMicGARDENIA.GARDENIA_ENABLE) ||
                IsValidID(_TIMP017BeamformingMicGARDENIA.ID) ||
                IsValidLabel(_TIMP017BeamformingMicGARDENIA.Label)
                );
        }

        /// <summary>
        /// Gets the payload representation of this data.
        /// </summary>
        /// <param name="payload">This object's data in a payload data structure.</param>
        /// <returns>true for success. false for failure, ex. bad data</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isGood = true;
            C1Packet.InitPayload(out payload, 1377, 2);
            try
            {
                C1Packet.SPayload tempPayload;
                uint i = 0;
                //Label
                tempPayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicGARDENIA.Label, 0);
                // Five fixed bytes come before the label: one for GARDENIA_ENABLE and four for ID. A
                // 12-byte label payload gives a 17-byte buffer.
                uint packetSize = 5 + tempPayload.Header.PayloadLength;      // This calculates the size. Do not change
                payload.Payload = new byte[packetSize];
                payload.Payload[i++] = _TIMP017BeamformingMicGARDENIA.GARDENIA_ENABLE;      // This is an insert statement
                // BitConverter writes ID in the machine's byte order. SetPayloadData reads it back
                // the same way at offset 1, so both sides must keep this field order.
                BitConverter.GetBytes(_TIMP017BeamformingMicGARDENIA.ID).CopyTo(payload.Payload, i); i += sizeof(uint);      // This is an insert statement
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, i);      // This is an insert statement
                i += tempPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                // Any exception while building returns false, and the payload keeps whatever
                // InitPayload and the partial copy left in it.
                isGood = false;
            }
            return isGood;
        }
        /// <summary>
        /// Gets the data from a payload data structure.
        /// </summary>
        /// <param name="payload">The payload with the data.</param>
        /// <param name="isCopy">Indicates whether this is a copy. Default is false.</param>
        /// <param name="sendNotifications">Indicates whether to perform notifications. Default is true.</param>
        /// <returns>true. false for bad payload type.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isGood = true;
            if (payload.Header.PayloadType == 1377) // This is TIMP017BeamformingMicGARDENIA specific
            {
                try
                {
                    // With notifications off, the setters below stay silent and one
                    // "TIMP017BeamformingMicGARDENIA" event is raised at the end instead.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint i = 0;
                    GARDENIA_ENABLE = payload.Payload[i++];      // This is an extract statement
                    // With isCopy the stored ID is kept, but the offset still advances four bytes,
                    // so Label is always read from offset 5.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)i); }      // This is an extract statement
                    i += sizeof(uint);
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);      // This is an extract statement
                    // The label is decoded as UTF-8. If the result is longer than 255 characters,
                    // the Label setter ignores it and the old label stays.
                    Label = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017BeamformingMicGARDENIA");
                    }
                }
                catch (Exception)
                {
                    _SendNotification = true;
                    // Fields assigned before an exception keep their new values, because earlier
                    // assignments are not rolled back.
                    isGood = false;
                }
            }
            else
            {
                // A payload of any other type is rejected without touching any field.
                isGood = false;
            }
            return isGood;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 7 and GARDENIA_ENABLE 1, the full line is "5,7,5,1,1\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);       // 5 is the subblock number for this class
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The text is appended to configString, so several blocks can be collected in one
            // string.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, GARDENIA_ENABLE);     // 5 is the subblock number, 1 is the parameter number
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, for example "5,7" for ID 7.
            configString = string.Format("{0},{1}", (ushort)5, ID);      // 5 is the subblock number for this class
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string tempMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // For any other subblock or parameter, macrostring is left unchanged. A match gives,
            // for example, "prefix,1".
            if (subBlockNumber == 5 && parameterNumber == 1)      // 5 is the id for this class, 1 is the parameter id 
                macrostring = string.Format("{0},{1}", prefix, GARDENIA_ENABLE);
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID contributes 0, so the result is always "3".
            uint length = GARDENIA_ENABLE_MaxParameterSize + ID_MaxParameterSize; ;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GARDENIA_ENABLE, GARDENIA_ENABLE_MaxParameterSize, GARDENIA_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Parsing starts at the beginning of the string. A number above 255 makes
            // Convert.ToByte throw, and 3 to 255 is clamped to 2 by the setter.
            GARDENIA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GARDENIA_ENABLE_MaxParameterSize));
        }
        protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable)
        {
            bool isValid = true;
            // With Increment 1 the step test never fails. The Max exemption lets a range not
            // divisible by its step still accept its top value.
            if ((gardenia_enable < GARDENIA_ENABLE_Min) || (gardenia_enable > GARDENIA_ENABLE_Max))
            {
                isValid = false;
            }
            else if ((gardenia_enable % GARDENIA_ENABLE_Increment != GARDENIA_ENABLE_Min) && (gardenia_enable != GARDENIA_ENABLE_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            else if ((id % ID_Increment != ID_Min) && (id != ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Indicates the property has been changed.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while _SendNotification is false or while nobody is subscribed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
