/*
 * Holds one ALC enable setting, with an ID and a label, for a beamforming microphone block. The
 * values live in a private packed struct, and the public setters clamp, validate and announce each
 * change. Values move in and out in two forms: a binary payload of type 1375 built and parsed with
 * C1Packet, and comma-separated EPA strings tagged with subblock 3 and parameter 1. SetPayloadData
 * and the constructors write through the public setters, so incoming data is clamped and validated
 * just like user input. A private flag lets a payload load mute the per-property events and raise
 * one combined event at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AlmeLia
{
    public class CTIMP017BeamformingMicALC : INotifyPropertyChanged
    {
        /// <summary>
        /// Pack = 1 keeps the byte and the uint adjacent with no padding when marshaled, and the
        /// 255-character ByValTStr size matches Label_Max.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017BeamformingMicALC
        {
            public byte TIMP017BeamformingMicALC_ALC_ENABLE;
            public uint ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string Label;
        }
        /// <summary>
        /// Backing store for all three properties; Equals compares its fields directly rather than
        /// going through the getters.
        /// </summary>
        private STIMP017BeamformingMicALC _TIMP017BeamformingMicALC;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and it sets
        /// it back on both success and exception.
        /// </summary>
        private bool _SendNotification = true;
        //Constructor that uses all default values
        public CTIMP017BeamformingMicALC()
        {
            //Array initialization
            _TIMP017BeamformingMicALC.Label = string.Empty;
            //Set default values
            SetDefaultValues();
        }
        //Constructor where values are passed in a CTIMP017BeamformingMicALC object
        public CTIMP017BeamformingMicALC(CTIMP017BeamformingMicALC timp017beamformingmicalc)
            : this()
        {
            // Runs after this() has applied the defaults, so each copied value passes through the
            // setters' clamping and validation again; a null source throws when its first property
            // is read.
            SetValues(timp017beamformingmicalc);
        }
        ~CTIMP017BeamformingMicALC()
        {
        }
        /// <summary>
        /// ENABLE
        /// </summary>
        public byte TIMP017BeamformingMicALC_ALC_ENABLE
        {
            get { return _TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE; }
            // Out-of-range input is clamped, not rejected: 5 becomes 2, so the validity check that
            // follows always passes for any byte, and the event is raised even when the stored
            // value does not change.
            set
            {
                byte tempValue = value;
                if (tempValue > TIMP017BeamformingMicALC_ALC_ENABLE_Max)
                    tempValue = TIMP017BeamformingMicALC_ALC_ENABLE_Max;
                if (tempValue < TIMP017BeamformingMicALC_ALC_ENABLE_Min)
                    tempValue = TIMP017BeamformingMicALC_ALC_ENABLE_Min;
                if (IsValidTIMP017BeamformingMicALC_ALC_ENABLE(tempValue))
                {
                    _TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE = tempValue;
                    OnPropertyChanged("TIMP017BeamformingMicALC_ALC_ENABLE");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP017BeamformingMicALC.ID; }
            // Values above ID_Max are clamped down to it; since ID_Min is 0 and the increment is
            // 1, every clamped value is accepted and stored.
            set
            {
                uint tempValue = value;
                if (tempValue > ID_Max)
                    tempValue = ID_Max;
                if (tempValue < ID_Min)
                    tempValue = ID_Min;
                if (IsValidID(tempValue))
                {
                    _TIMP017BeamformingMicALC.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _TIMP017BeamformingMicALC.Label; }
            // Unlike the numeric setters, nothing is clamped here: a null or a string longer than
            // 255 characters is ignored silently, keeping the old label and raising no event.
            set
            {
                string tempValue = value;
                if (IsValidLabel(tempValue))
                {
                    _TIMP017BeamformingMicALC.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// ENABLE accepts 0, 1 or 2. ParameterNumber 1 matches the literal 1 used in the EPA string
        /// methods, and MaxParameterSize 3 is the field size those methods pass to C1Packet.
        /// </summary>
        public static byte TIMP017BeamformingMicALC_ALC_ENABLE_Max { get { return 2; } }
        public static byte TIMP017BeamformingMicALC_ALC_ENABLE_Min { get { return 0; } }
        public static byte TIMP017BeamformingMicALC_ALC_ENABLE_Default { get { return 1; } }
        public static byte TIMP017BeamformingMicALC_ALC_ENABLE_Increment { get { return 1; } }
        public static byte TIMP017BeamformingMicALC_ALC_ENABLE_Precision { get { return 1; } }
        public static bool TIMP017BeamformingMicALC_ALC_ENABLE_ReadOnly { get { return false; } }
        public static uint TIMP017BeamformingMicALC_ALC_ENABLE_ArrayCount { get { return 0; } }
        public static string TIMP017BeamformingMicALC_ALC_ENABLE_Description { get { return "ENABLE"; } }
        public static uint TIMP017BeamformingMicALC_ALC_ENABLE_ParameterNumber { get { return 1; } }
        public static uint TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize { get { return 3; } }       // Per Utility Function Reference, an int is 3 bytes.
        public static uint TIMP017BeamformingMicALC_ALC_ENABLE_PropertyID { get { return 687; } }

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

        /// <summary>
        /// Label_Min and Label_Max bound the string length in characters, not a numeric value.
        /// </summary>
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
            // The literals match the _Default properties; because this method is virtual and
            // called from the constructor, a subclass override runs before the subclass
            // constructor body.
            TIMP017BeamformingMicALC_ALC_ENABLE = 1;
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// Sets values to the values in other CTIMP017BeamformingMicALC object.
        /// </summary>
        /// <param name="timp017beamformingmicalc"></param>
        public void SetValues(CTIMP017BeamformingMicALC timp017beamformingmicalc)
        {
            // Copies through the setters, so each assignment raises its own PropertyChanged event
            // unless notifications are muted.
            TIMP017BeamformingMicALC_ALC_ENABLE = timp017beamformingmicalc.TIMP017BeamformingMicALC_ALC_ENABLE;
            ID = timp017beamformingmicalc.ID;
            Label = timp017beamformingmicalc.Label;
        }
        public override bool Equals(object other)
        {
            bool isEqual = false;
            // A null or a different type yields false; labels compare by content and are
            // case-sensitive.
            if (other is CTIMP017BeamformingMicALC)
                isEqual = ((_TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE == ((CTIMP017BeamformingMicALC)other)._TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE) &&
                    (_TIMP017BeamformingMicALC.ID == ((CTIMP017BeamformingMicALC)other)._TIMP017BeamformingMicALC.ID) &&
                    (_TIMP017BeamformingMicALC.Label == ((CTIMP017BeamformingMicALC)other)._TIMP017BeamformingMicALC.Label)
                );
            return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidTIMP017BeamformingMicALC_ALC_ENABLE(_TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE) ||
                IsValidID(_TIMP017BeamformingMicALC.ID) ||
                IsValidLabel(_TIMP017BeamformingMicALC.Label)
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
            // The payload is initialized before the try block, so the out parameter holds a header
            // even when false is returned.
            C1Packet.InitPayload(out payload, 1375, 2);
            try
            {
                C1Packet.SPayload tempPayload;
                uint i = 0;
                //Label
                tempPayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicALC.Label, 0);
                // One byte for ENABLE plus four for ID come before the label data; a label payload
                // length of 20 gives a 25-byte buffer.
                uint packetSize = 5 + tempPayload.Header.PayloadLength;      // This calculates the size. Do not change
                payload.Payload = new byte[packetSize];
                payload.Payload[i++] = _TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE;      // This is an insert statement
                // BitConverter writes ID in the machine's byte order at offsets 1 through 4.
                BitConverter.GetBytes(_TIMP017BeamformingMicALC.ID).CopyTo(payload.Payload, i); i += sizeof(uint);      // This is an insert statement
                // The label goes in as a nested payload, which SetPayloadData reads back with
                // ByteArrayToPayload.
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, i);      // This is an insert statement
                i += tempPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                // Any exception while building the buffer is swallowed and reported only through
                // the false result.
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
            // Any other payload type is rejected without touching the current values.
            if (payload.Header.PayloadType == 1375) // This is TIMP017BeamformingMicALC specific
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint i = 0;
                    // Goes through the setter, so a byte above 2 is stored as 2.
                    TIMP017BeamformingMicALC_ALC_ENABLE = payload.Payload[i++];      // This is an extract statement
                    // When isCopy is true the stored ID is kept, but the index still skips the
                    // four ID bytes so the label is read from the right offset.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)i); }      // This is an extract statement
                    i += sizeof(uint);
                    // ByteArrayToPayload advances i past the nested label; its bytes are decoded
                    // as UTF-8, and a result over 255 characters leaves the label unchanged.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);      // This is an extract statement
                    Label = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
                    // Turns notifications back on and raises a single event named after the class
                    // in place of one event per property.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017BeamformingMicALC");
                    }
                }
                catch (Exception)
                {
                    // Values assigned before the exception stay in place, notifications are turned
                    // back on, and no combined event is raised.
                    _SendNotification = true;
                    isGood = false;
                }
            }
            else
            {
                isGood = false;
            }
            return isGood;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is subblock 3 followed by the ID, and the overload appends the parameter
            // part.
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);       // 3 is the subblock number for this class
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can gather several blocks into one string;
            // with prefix "3,7," and ENABLE 1, the appended text is "3,7,3,1,1\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP017BeamformingMicALC_ALC_ENABLE);     // 3 is the subblock number, 1 is the parameter number
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "3,<ID>", with no trailing comma or newline, unlike the
            // config line.
            configString = string.Format("{0},{1}", (ushort)3, ID);      // 3 is the subblock number for this class
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string tempMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 3 with parameter 1 sets macrostring, to the prefix and the value, such
            // as "P,1"; any other pair leaves macrostring as passed in.
            if (subBlockNumber == 3 && parameterNumber == 1)      // 3 is the id for this class, 1 is the parameter id 
                macrostring = string.Format("{0},{1}", prefix, TIMP017BeamformingMicALC_ALC_ENABLE);
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ENABLE's size of 3 plus ID's 0 gives the string "3".
            uint length = TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize + ID_MaxParameterSize; ;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the text C1Packet builds from ENABLE, its field size of 3 and its digit
            // count, which is 1 for any value from 0 to 2.
            payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicALC_ALC_ENABLE, TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize, TIMP017BeamformingMicALC_ALC_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Reads one field from the start of the string; the result goes through the setter and
            // is clamped to the range 0 to 2.
            TIMP017BeamformingMicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize));
        }
        protected bool IsValidTIMP017BeamformingMicALC_ALC_ENABLE(byte timp017beamformingmicalc_alc_enable)
        {
            bool isValid = true;
            if ((timp017beamformingmicalc_alc_enable < TIMP017BeamformingMicALC_ALC_ENABLE_Min) || (timp017beamformingmicalc_alc_enable > TIMP017BeamformingMicALC_ALC_ENABLE_Max))
            {
                isValid = false;
            }
            else if ((timp017beamformingmicalc_alc_enable % TIMP017BeamformingMicALC_ALC_ENABLE_Increment != TIMP017BeamformingMicALC_ALC_ENABLE_Min) && (timp017beamformingmicalc_alc_enable != TIMP017BeamformingMicALC_ALC_ENABLE_Max))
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
            // Null fails the check, and the empty string passes since Label_Min is 0.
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
            // Events fire only when a handler is attached and SetPayloadData is not muting them.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
