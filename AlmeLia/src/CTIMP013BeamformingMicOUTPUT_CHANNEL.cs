/*
 * Holds one record made of three numeric settings and a text label, clamps every numeric write to
 * fixed ranges, and converts the record to and from two other forms: a binary packet payload of
 * type 1321, and comma-separated text lines that use sub-block number 9. Every write goes through
 * the public property setters, whether it comes from a caller, SetValues, SetDefaultValues or one
 * of the decoders. Clamping, validation and PropertyChanged events therefore apply on each path.
 * The private struct is the only store of values. The _SendNotification flag is shared by all
 * setters, so SetPayloadData can silence them for a batch and raise a single event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        #region STIMP013BeamformingMicOUTPUT_CHANNEL Structure

        /// <summary>
        /// Backing store for all four values. GetPayloadData writes these fields one at a time
        /// rather than marshaling the struct, so the byte order of the payload is set by that
        /// method and not by this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013BeamformingMicOUTPUT_CHANNEL
        {
            public byte OUTPUT_CHANNEL_START;
            public byte OUTPUT_CHANNEL_COUNT;
            public uint ID;
            public string Label;
        }

        #endregion
        #region STIMP013BeamformingMicOUTPUT_CHANNEL Private Data

        /// <summary>
        /// This is a struct, so the values live inline in the object. Equals reads this field
        /// directly on both sides instead of going through the properties.
        /// </summary>
        private STIMP013BeamformingMicOUTPUT_CHANNEL _TIMP013BeamformingMicOUTPUT_CHANNEL;
        /// <summary>
        /// While this flag is false, OnPropertyChanged raises nothing for any property on this
        /// instance. Only SetPayloadData clears it, and it sets it back to true on both its success
        /// path and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Label gets a non-null value before the virtual SetDefaultValues runs, so it is not left
        /// null even if an override of that method skips Label.
        /// </summary>
        public CTIMP013BeamformingMicOUTPUT_CHANNEL()
        {
            _TIMP013BeamformingMicOUTPUT_CHANNEL.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters. Copied values are
        /// therefore clamped and validated like any other write.
        /// </summary>
        public CTIMP013BeamformingMicOUTPUT_CHANNEL(CTIMP013BeamformingMicOUTPUT_CHANNEL timp013beamformingmicoutput_channel)
             : this()
        {
            SetValues(timp013beamformingmicoutput_channel);
        }

        #endregion
        #region Destructor

        ~CTIMP013BeamformingMicOUTPUT_CHANNEL()
        {
        }
        #endregion

        #region Public Properties

        public byte OUTPUT_CHANNEL_START
        {
            get
            {
                return _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START;
            }
            set
            {
                // Out-of-range input is clamped rather than rejected: 0 becomes 1 and 25 becomes
                // 20. After clamping, the validity check below always passes for START.
                byte output_channel_start = value;

                // Check Max/Min
                if (output_channel_start > OUTPUT_CHANNEL_START_Max)
                {
                    output_channel_start = OUTPUT_CHANNEL_START_Max;
                }
                if (output_channel_start < OUTPUT_CHANNEL_START_Min)
                {
                    output_channel_start = OUTPUT_CHANNEL_START_Min;
                }

                if (IsValidOUTPUT_CHANNEL_START(output_channel_start))
                {
                    _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = output_channel_start;
                    OnPropertyChanged("OUTPUT_CHANNEL_START");
                }
            }
        }
        public byte OUTPUT_CHANNEL_COUNT
        {
            get
            {
                return _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT;
            }
            set
            {
                // Clamped to the same 1 to 20 range as START, but using COUNT's own limits, so the
                // two can be changed independently.
                byte output_channel_count = value;

                // Check Max/Min
                if (output_channel_count > OUTPUT_CHANNEL_COUNT_Max)
                {
                    output_channel_count = OUTPUT_CHANNEL_COUNT_Max;
                }
                if (output_channel_count < OUTPUT_CHANNEL_COUNT_Min)
                {
                    output_channel_count = OUTPUT_CHANNEL_COUNT_Min;
                }

                if (IsValidOUTPUT_CHANNEL_COUNT(output_channel_count))
                {
                    _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT = output_channel_count;
                    OnPropertyChanged("OUTPUT_CHANNEL_COUNT");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013BeamformingMicOUTPUT_CHANNEL.ID;
            }
            set
            {
                // A value above ID_Max is stored as ID_Max instead of being refused.
                uint id = value;

                // Check Max/Min
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }

                if (IsValidID(id))
                {
                    _TIMP013BeamformingMicOUTPUT_CHANNEL.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return _TIMP013BeamformingMicOUTPUT_CHANNEL.Label;
            }
            set
            {
                // Label is not clamped. A null string, or one longer than 255 characters, fails
                // IsValidLabel and is dropped silently, leaving the previous label and raising no
                // event.
                string label = value;

                if (IsValidLabel(label))
                {
                    _TIMP013BeamformingMicOUTPUT_CHANNEL.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion
        #region Public Static Properties

        /// <summary>
        /// This upper limit is used both by the setter's clamp and by IsValidOUTPUT_CHANNEL_START,
        /// so changing it changes both.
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
                return 0;
            }
        }
        public static string OUTPUT_CHANNEL_START_Description
        {
            get
            {
                return "START";
            }
        }
        /// <summary>
        /// Written as the third field of each EPA config line, and matched as case 1 in
        /// GetEPAMacroString.
        /// </summary>
        public static uint OUTPUT_CHANNEL_START_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The field width for START in GetEPACommandPayload and SetEPACommandPayload, and one term
        /// of the total in GetEPAPayloadLength.
        /// </summary>
        public static uint OUTPUT_CHANNEL_START_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint OUTPUT_CHANNEL_START_PropertyID
        {
            get
            {
                return 517;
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
                return 0;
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
                return 2;
            }
        }
        public static uint OUTPUT_CHANNEL_COUNT_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint OUTPUT_CHANNEL_COUNT_PropertyID
        {
            get
            {
                return 518;
            }
        }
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
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        /// <summary>
        /// The largest Label length, in characters, that IsValidLabel accepts. Label_Min of 0 lets
        /// an empty string through.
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

        #endregion
        #region Public Methods

        /// <summary>
        /// Writes the defaults through the setters, so each one is clamped and validated like any
        /// other input and raises PropertyChanged if a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            OUTPUT_CHANNEL_START = OUTPUT_CHANNEL_START_Default;
            OUTPUT_CHANNEL_COUNT = OUTPUT_CHANNEL_COUNT_Default;
            ID = ID_Default;
            Label = "";
        }
        /// <summary>
        /// Copies field by field through the setters, including ID. The source must not be null,
        /// because its properties are read without a check.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicOUTPUT_CHANNEL timp013beamformingmicoutput_channel)
        {
            OUTPUT_CHANNEL_START = timp013beamformingmicoutput_channel.OUTPUT_CHANNEL_START;
            OUTPUT_CHANNEL_COUNT = timp013beamformingmicoutput_channel.OUTPUT_CHANNEL_COUNT;
            ID = timp013beamformingmicoutput_channel.ID;
            Label = timp013beamformingmicoutput_channel.Label;
        }
        /// <summary>
        /// Compares all four stored values. Labels are compared with string ==, which is ordinal
        /// and case-sensitive. A null argument or an object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013BeamformingMicOUTPUT_CHANNEL &&
                _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START == ((CTIMP013BeamformingMicOUTPUT_CHANNEL)other)._TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START &&
                _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT == ((CTIMP013BeamformingMicOUTPUT_CHANNEL)other)._TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT &&
                _TIMP013BeamformingMicOUTPUT_CHANNEL.ID == ((CTIMP013BeamformingMicOUTPUT_CHANNEL)other)._TIMP013BeamformingMicOUTPUT_CHANNEL.ID &&
                _TIMP013BeamformingMicOUTPUT_CHANNEL.Label == ((CTIMP013BeamformingMicOUTPUT_CHANNEL)other)._TIMP013BeamformingMicOUTPUT_CHANNEL.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (
                IsValidOUTPUT_CHANNEL_START(_TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START) ||
                IsValidOUTPUT_CHANNEL_COUNT(_TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT) ||
                IsValidID(_TIMP013BeamformingMicOUTPUT_CHANNEL.ID) ||
                IsValidLabel(_TIMP013BeamformingMicOUTPUT_CHANNEL.Label));
        }

        /// <summary>
        /// Builds a type-1321 payload whose body is START (1 byte), COUNT (1 byte), ID (4 bytes in
        /// BitConverter's machine byte order), then the label as a nested string payload.
        /// SetPayloadData reads this same order back. If any step throws, the method returns false
        /// and payload keeps whatever InitPayload and the completed steps put in it.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            C1Packet.InitPayload(out payload, 1321, 2);

            try
            {
                uint index = 0;
                C1Packet.SPayload StringPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicOUTPUT_CHANNEL.Label, 0);
                // The 6 covers the fixed part, 1 + 1 + 4 bytes. For a label whose string payload
                // reports a length of 10, the buffer is 16 bytes.
                uint size = 6 + StringPayload.Header.PayloadLength;
                payload.Payload = new byte[size];
                payload.Payload[index++] = _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START;
                payload.Payload[index++] = _TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT;
                BitConverter.GetBytes(_TIMP013BeamformingMicOUTPUT_CHANNEL.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.PayloadToByteArray(StringPayload).CopyTo(payload.Payload, index); index += StringPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Decodes a payload in the layout GetPayloadData writes. A payload of any other type is
        /// refused with false and nothing changes. Values pass through the setters, so bytes
        /// outside 1 to 20 are clamped and an over-long label is ignored. When isCopy is true, the
        /// object keeps its own ID.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 1321)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    OUTPUT_CHANNEL_START = payload.Payload[index++];
                    OUTPUT_CHANNEL_COUNT = payload.Payload[index++];
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index moves past the ID even when the ID was not read, so the label is
                    // read from offset 6 in both cases.
                    index += sizeof(uint);
                    // The label bytes are taken from the nested string payload that starts at the
                    // current index, and are decoded as UTF-8.
                    C1Packet.SPayload StringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(StringPayload.Payload);

                    // Per-property events were suppressed, so one event carrying the record's name
                    // is raised in their place.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMicOUTPUT_CHANNEL");
                    }
                }

                catch
                {
                    // Restores notifications so a failed decode does not leave the object silent.
                    // Fields set before the failure keep their new values: with isCopy false, a
                    // 3-byte body updates START and COUNT, then throws when the ID is read.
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
        /// Builds the line prefix "9,&lt;ID&gt;," and delegates to the overload below. For ID 3,
        /// START 2 and COUNT 4, the appended text is "9,3,9,1,2\r\n9,3,9,2,4\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 9, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, writing one CRLF-terminated line per parameter with START
        /// before COUNT. The leading text comes from the caller, so this overload works with any
        /// prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, OUTPUT_CHANNEL_START_ParameterNumber, this.OUTPUT_CHANNEL_START);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, OUTPUT_CHANNEL_COUNT_ParameterNumber, this.OUTPUT_CHANNEL_COUNT);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this assigns rather than appends, replacing configString with
        /// "9,&lt;ID&gt;" with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 9, this.ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 9 with parameter 1
        /// (START) or 2 (COUNT). Any other combination leaves macrostring as it was passed in. For
        /// prefix "M", parameter 2 and COUNT 4, the result is "M,4".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commonconfig = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.OUTPUT_CHANNEL_START);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.OUTPUT_CHANNEL_COUNT);
                        break;
                    default:
                        break;
                }
            }


        }

        /// <summary>
        /// Sums the per-parameter field widths, 6 + 6 + 0 = 12, and writes the total as decimal
        /// text. The label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadsize = OUTPUT_CHANNEL_START_MaxParameterSize + OUTPUT_CHANNEL_COUNT_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadsize);
        }

        /// <summary>
        /// Appends START then COUNT, each passed to C1Packet.ConvertNumberToString with its field
        /// width of 6 and the value's decimal digit count. SetEPACommandPayload must read them back
        /// in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.OUTPUT_CHANNEL_START, OUTPUT_CHANNEL_START_MaxParameterSize, Convert.ToString(this.OUTPUT_CHANNEL_START).Length);
            payload += C1Packet.ConvertNumberToString(this.OUTPUT_CHANNEL_COUNT, OUTPUT_CHANNEL_COUNT_MaxParameterSize, Convert.ToString(this.OUTPUT_CHANNEL_COUNT).Length);
        }

        /// <summary>
        /// Parses START then COUNT from one running index, so the order must match
        /// GetEPACommandPayload. Convert.ToByte throws if a parsed number does not fit in a byte,
        /// and accepted values are still clamped by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.OUTPUT_CHANNEL_START = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, OUTPUT_CHANNEL_START_MaxParameterSize));
            this.OUTPUT_CHANNEL_COUNT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, OUTPUT_CHANNEL_COUNT_MaxParameterSize));
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Checks the range first, then whether the value lies on the Increment step from Min,
        /// letting Max through even when it is off-step. With an Increment of 1 the remainder is
        /// always 0, so only the range 1 to 20 decides.
        /// </summary>
        protected bool IsValidOUTPUT_CHANNEL_START(byte output_channel_start)
        {
            bool success = true;

            if ((output_channel_start < OUTPUT_CHANNEL_START_Min) || (output_channel_start > OUTPUT_CHANNEL_START_Max))
            {
                success = false;
            }

            else if ((output_channel_start - OUTPUT_CHANNEL_START_Min) % OUTPUT_CHANNEL_START_Increment != 0)
            {
                if (output_channel_start != OUTPUT_CHANNEL_START_Max)
                {
                    success = false;
                }
            }

            return success;
        }
        protected bool IsValidOUTPUT_CHANNEL_COUNT(byte output_channel_count)
        {
            bool success = true;

            if ((output_channel_count < OUTPUT_CHANNEL_COUNT_Min) || (output_channel_count > OUTPUT_CHANNEL_COUNT_Max))
            {
                success = false;
            }

            else if ((output_channel_count - OUTPUT_CHANNEL_COUNT_Min) % OUTPUT_CHANNEL_COUNT_Increment != 0)
            {
                if (output_channel_count != OUTPUT_CHANNEL_COUNT_Max)
                {
                    success = false;
                }
            }

            return success;
        }
        protected bool IsValidID(uint id)
        {
            bool success = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                success = false;
            }

            else if ((id - ID_Min) % ID_Increment != 0)
            {
                if (id != ID_Max)
                {
                    success = false;
                }
            }

            return success;
        }
        /// <summary>
        /// Checks only for null and the length limits. With a minimum of 0, the length test can
        /// fail only for strings longer than 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool success = true;

            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                success = false;
            }

            return success;
        }

        #endregion

        #region PropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not suppressed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
