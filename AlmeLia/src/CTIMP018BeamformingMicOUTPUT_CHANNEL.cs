/*
 * Holds the settings of one output-channel block (a start value, a count, an ID and a label),
 * checks every assignment and reports changes through PropertyChanged. Values come in through the
 * property setters, a copy, the binary payload read by SetPayloadData, or the EPA text read by
 * SetEPACommandPayload. Every one of these routes goes through the same clamping setters. Values
 * go out as a binary payload, as EPA config, macro and command strings, and as the payload length.
 * All state sits in one private struct. A flag lets a bulk payload load mute the per-field events
 * and raise a single event instead.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    public class CTIMP018BeamformingMicOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing record for the four values. Each getter reads a member of the single instance
        /// below, each accepted setter writes one, and Equals compares the members directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018BeamformingMicOUTPUT_CHANNEL
        {
            public byte OUTPUT_CHANNEL_START;
            public byte OUTPUT_CHANNEL_COUNT;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Because this is a struct field rather than a local copy, assignments such as this._X.ID
        /// = id update the stored value in place.
        /// </summary>
        private CTIMP018BeamformingMicOUTPUT_CHANNEL.STIMP018BeamformingMicOUTPUT_CHANNEL _TIMP018BeamformingMicOUTPUT_CHANNEL = new CTIMP018BeamformingMicOUTPUT_CHANNEL.STIMP018BeamformingMicOUTPUT_CHANNEL();

        /// <summary>
        /// Cleared only inside SetPayloadData when the caller asks for no notifications, and
        /// OnPropertyChanged drops every event while it is false. Both the success path and the
        /// catch block set it back to true.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public CTIMP018BeamformingMicOUTPUT_CHANNEL()
        {
            // Label starts as empty rather than the struct default of null. SetDefaultValues is
            // virtual, so even an override that skips Label leaves a non-null string.
            this._TIMP018BeamformingMicOUTPUT_CHANNEL.Label = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the public setters, so each
        /// source value is clamped and checked again. A null source throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP018BeamformingMicOUTPUT_CHANNEL(CTIMP018BeamformingMicOUTPUT_CHANNEL timp018beamformingmicoutput_channel) : this()
        {
            this.SetValues(timp018beamformingmicoutput_channel);
        }

        ~CTIMP018BeamformingMicOUTPUT_CHANNEL()
        {
        }

        public byte OUTPUT_CHANNEL_START
        {
            get
            {
                return this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START;
            }
            set
            {
                // Clamps before checking validity: 25 becomes 20 and 0 becomes 1, so any byte
                // lands in 1..20 and the check then passes. The event fires on every accepted
                // assignment, even when the value does not change.
                byte output_channel_start = value;
                if (output_channel_start > 20)
                {
                    output_channel_start = 20;
                }
                if (output_channel_start < 1)
                {
                    output_channel_start = 1;
                }
                if (this.IsValidOUTPUT_CHANNEL_START(output_channel_start))
                {
                    this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = output_channel_start;
                    this.OnPropertyChanged("OUTPUT_CHANNEL_START");
                }
            }
        }

        public byte OUTPUT_CHANNEL_COUNT
        {
            get
            {
                return this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT;
            }
            set
            {
                // Uses the same clamp-then-check rule and the same 1..20 range as
                // OUTPUT_CHANNEL_START; for example, 255 is stored as 20.
                byte output_channel_count = value;
                if (output_channel_count > 20)
                {
                    output_channel_count = 20;
                }
                if (output_channel_count < 1)
                {
                    output_channel_count = 1;
                }
                if (this.IsValidOUTPUT_CHANNEL_COUNT(output_channel_count))
                {
                    this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT = output_channel_count;
                    this.OnPropertyChanged("OUTPUT_CHANNEL_COUNT");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP018BeamformingMicOUTPUT_CHANNEL.ID;
            }
            set
            {
                // Values above ID_Max are pulled down to it, so uint.MaxValue is stored as
                // 4294967040, and every smaller value is kept as given.
                uint id = value;
                if (id > 4294967040u)
                {
                    id = 4294967040u;
                }
                if (id < 0u)
                {
                    id = 0u;
                }
                if (this.IsValidID(id))
                {
                    this._TIMP018BeamformingMicOUTPUT_CHANNEL.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return this._TIMP018BeamformingMicOUTPUT_CHANNEL.Label;
            }
            set
            {
                // There is no clamping here: a null label, or one longer than 255 characters, is
                // rejected outright, which keeps the old label and raises no event.
                string label = value;
                if (this.IsValidLabel(label))
                {
                    this._TIMP018BeamformingMicOUTPUT_CHANNEL.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Static descriptors for each field: range, step, precision, read-only flag, description,
        /// parameter number, maximum text size and property ID. The MaxParameterSize values feed
        /// GetEPAPayloadLength and the EPA command encoding and decoding.
        /// </summary>
        public static byte OUTPUT_CHANNEL_START_Max
        {
            get
            {
                return 20;
            }
        }

        public static byte OUTPUT_CHANNEL_START_Min
        {
            get
            {
                return 1;
            }
        }

        public static byte OUTPUT_CHANNEL_START_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte OUTPUT_CHANNEL_START_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte OUTPUT_CHANNEL_START_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool OUTPUT_CHANNEL_START_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint OUTPUT_CHANNEL_START_ArrayCount
        {
            get
            {
                return 0U;
            }
        }

        public static string OUTPUT_CHANNEL_START_Description
        {
            get
            {
                return "START";
            }
        }

        public static uint OUTPUT_CHANNEL_START_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }

        public static uint OUTPUT_CHANNEL_START_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }

        public static uint OUTPUT_CHANNEL_START_PropertyID
        {
            get
            {
                return 517U;
            }
        }

        public static byte OUTPUT_CHANNEL_COUNT_Max
        {
            get
            {
                return 20;
            }
        }

        public static byte OUTPUT_CHANNEL_COUNT_Min
        {
            get
            {
                return 1;
            }
        }

        public static byte OUTPUT_CHANNEL_COUNT_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte OUTPUT_CHANNEL_COUNT_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte OUTPUT_CHANNEL_COUNT_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool OUTPUT_CHANNEL_COUNT_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint OUTPUT_CHANNEL_COUNT_ArrayCount
        {
            get
            {
                return 0U;
            }
        }

        public static string OUTPUT_CHANNEL_COUNT_Description
        {
            get
            {
                return "COUNT";
            }
        }

        public static uint OUTPUT_CHANNEL_COUNT_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }

        public static uint OUTPUT_CHANNEL_COUNT_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }

        public static uint OUTPUT_CHANNEL_COUNT_PropertyID
        {
            get
            {
                return 518U;
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 4294967040U;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1U;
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
                return 0U;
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
                return 0U;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 1582U;
            }
        }

        public static uint Label_Max
        {
            get
            {
                return 255U;
            }
        }

        public static uint Label_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_Default
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_Increment
        {
            get
            {
                return 1U;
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
                return 0U;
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
                return 0U;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        public virtual void SetDefaultValues()
        {
            // These go through the setters, so the 0 written to START and COUNT is clamped up to
            // 1. A new object therefore holds 1, 1, 0 and an empty label.
            this.OUTPUT_CHANNEL_START = 0;
            this.OUTPUT_CHANNEL_COUNT = 0;
            this.ID = 0U;
            this.Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising one event per field when there are
        /// listeners. ID is always copied here, unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicOUTPUT_CHANNEL timp018beamformingmicoutput_channel)
        {
            this.OUTPUT_CHANNEL_START = timp018beamformingmicoutput_channel.OUTPUT_CHANNEL_START;
            this.OUTPUT_CHANNEL_COUNT = timp018beamformingmicoutput_channel.OUTPUT_CHANNEL_COUNT;
            this.ID = timp018beamformingmicoutput_channel.ID;
            this.Label = timp018beamformingmicoutput_channel.Label;
        }

        /// <summary>
        /// Compares all four backing fields, with the label compared by ordinal string equality. An
        /// object of any other type, or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018BeamformingMicOUTPUT_CHANNEL && this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START == ((CTIMP018BeamformingMicOUTPUT_CHANNEL)other)._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START && this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT == ((CTIMP018BeamformingMicOUTPUT_CHANNEL)other)._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT && this._TIMP018BeamformingMicOUTPUT_CHANNEL.ID == ((CTIMP018BeamformingMicOUTPUT_CHANNEL)other)._TIMP018BeamformingMicOUTPUT_CHANNEL.ID && this._TIMP018BeamformingMicOUTPUT_CHANNEL.Label == ((CTIMP018BeamformingMicOUTPUT_CHANNEL)other)._TIMP018BeamformingMicOUTPUT_CHANNEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidOUTPUT_CHANNEL_START(this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START) || this.IsValidOUTPUT_CHANNEL_COUNT(this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT) || this.IsValidID(this._TIMP018BeamformingMicOUTPUT_CHANNEL.ID) || this.IsValidLabel(this._TIMP018BeamformingMicOUTPUT_CHANNEL.Label);
        }

        /// <summary>
        /// Builds the binary payload of type 1396 in this order: START as one byte, COUNT as one
        /// byte, ID as four bytes in BitConverter's machine byte order, then the label serialized
        /// by C1Packet as a nested string payload. Any exception returns false and can leave the
        /// payload only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            C1Packet.InitPayload(out payload, 1396, 2);
            try
            {
                // The label payload is built first because its length decides the buffer size,
                // which is 6 fixed bytes plus that length.
                C1Packet.SPayload spayload = C1Packet.CreateStringPayload(this._TIMP018BeamformingMicOUTPUT_CHANNEL.Label, 0);
                uint index = 0U;
                uint size = 6U + spayload.Header.PayloadLength;
                payload.Payload = new byte[size];
                payload.Payload[index++] = this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START;
                payload.Payload[index++] = this._TIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT;
                BitConverter.GetBytes(this._TIMP018BeamformingMicOUTPUT_CHANNEL.ID).CopyTo(payload.Payload, (int)index);
                index += 4U;
                C1Packet.PayloadToByteArray(spayload).CopyTo(payload.Payload, index);
                index += spayload.Header.PayloadLength;
                // Runs after the buffer is filled, so the header length is worked out from the
                // final array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads back the layout that GetPayloadData writes, in the same order. It returns false
        /// without touching any field when the type is not 1396. Each value passes through its
        /// setter, so START and COUNT are clamped to 1..20 and an invalid label is ignored. If
        /// reading throws, the fields already assigned keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == 1396)
            {
                try
                {
                    // When sendNotifications is false, the per-field events are muted, and one
                    // event named after the struct is raised after all fields are read.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }
                    uint num = 0U;
                    this.OUTPUT_CHANNEL_START = payload.Payload[(int)num++];
                    this.OUTPUT_CHANNEL_COUNT = payload.Payload[(int)num++];
                    // isCopy keeps this object's own ID. The offset still moves past the four ID
                    // bytes, so the label is read from the right place.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)num);
                    }
                    num += 4U;
                    // ByteArrayToPayload moves num past the nested label payload through ref, and
                    // the label's bytes are decoded as UTF-8.
                    C1Packet.SPayload spayload = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
                    this.Label = Encoding.UTF8.GetString(spayload.Payload);
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP018BeamformingMicOUTPUT_CHANNEL");
                    }
                }
                catch
                {
                    // Turns notifications back on, so a failed muted load does not leave the
                    // object silent for later changes.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Each line starts with the literal 9 and the ID. For ID 7, START 3 and COUNT 4, the
            // appended lines are "9,7,9,1,3" and "9,7,9,2,4", each ended by CRLF.
            string configBeginning = string.Format("{0},{1},", 9, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can collect several blocks in one string. The
        /// parameter numbers 1 and 2 match the ParameterNumber descriptors, and neither ID nor
        /// Label is written here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
            {
                configBeginning,
                9,
                1,
                this.OUTPUT_CHANNEL_START
            });
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
            {
                configBeginning,
                9,
                2,
                this.OUTPUT_CHANNEL_COUNT
            });
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with just the block number and the ID, giving "9,7" for ID
            // 7.
            configString = string.Format("{0},{1}", 9, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // macrostring is set only for sub-block 9 with parameter 1 or 2, as the prefix, a
            // comma and the value. With prefix "M" and START 3, parameter 1 gives "M,3". Any other
            // pair leaves macrostring as it was passed in.
            if (subBlockNumber == 9U)
            {
                switch (parameterNumber)
                {
                case 1U:
                    macrostring = string.Format("{0},{1}", prefix, this.OUTPUT_CHANNEL_START);
                    return;
                case 2U:
                    macrostring = string.Format("{0},{1}", prefix, this.OUTPUT_CHANNEL_COUNT);
                    break;
                default:
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum sizes, 6 + 6 + 0 = 12, so the result is "12". The label is not
            // counted.
            uint num = CTIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START_MaxParameterSize + CTIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT_MaxParameterSize + CTIMP018BeamformingMicOUTPUT_CHANNEL.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends START and then COUNT, each converted with a maximum size of 6 and its own
            // digit count (2 for the value 12). SetEPACommandPayload must read them back in this
            // same order.
            payload += C1Packet.ConvertNumberToString((decimal)this.OUTPUT_CHANNEL_START, CTIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START_MaxParameterSize, this.OUTPUT_CHANNEL_START.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)this.OUTPUT_CHANNEL_COUNT, CTIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT_MaxParameterSize, this.OUTPUT_CHANNEL_COUNT.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // num carries the read position from the first value to the second. The parsed values
            // go through the setters, so they end up clamped to 1..20.
            int num = 0;
            this.OUTPUT_CHANNEL_START = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START_MaxParameterSize));
            this.OUTPUT_CHANNEL_COUNT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP018BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT_MaxParameterSize));
        }

        protected bool IsValidOUTPUT_CHANNEL_START(byte output_channel_start)
        {
            bool result = true;
            // Accepts only 1..20. Because the setters clamp first, a call from a setter always
            // passes.
            if (output_channel_start < 1 || output_channel_start > 20)
            {
                result = false;
            }
            else if ((int)(output_channel_start - 1) % 1 != 0 && output_channel_start != 20)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidOUTPUT_CHANNEL_COUNT(byte output_channel_count)
        {
            bool result = true;
            if (output_channel_count < 1 || output_channel_count > 20)
            {
                result = false;
            }
            else if ((int)(output_channel_count - 1) % 1 != 0 && output_channel_count != 20)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (id < 0U || id > 4294967040U)
            {
                result = false;
            }
            else if (id % 1U != 0U && id != 4294967040U)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;
            // Rejects null and any label longer than Label_Max (255) UTF-16 characters; the empty
            // string passes.
            if (label == null || (long)label.Length < 0L || (long)label.Length > 255L)
            {
                result = false;
            }
            return result;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there are no subscribers, or while SetPayloadData has
            // notifications muted.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
