/*
 * Holds one output-channel settings block, made of a start channel, a channel count, a numeric ID
 * and a text label, and converts it between typed properties, a binary payload of type 1381 and
 * comma-separated EPA text for sub-block 9. Apart from the constructor's first label assignment,
 * every write goes through the property setters, so clamping, validation and change notification
 * apply to defaults, copies, payload reads and EPA reads alike. START and COUNT are clamped to
 * 1..20 and ID to at most 0xFFFFFF00, while Label is checked for null and for more than 255
 * characters. SetPayloadData uses the shared _SendNotification flag to mute per-field events and
 * raise one block-level event instead.
 */
using System;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    // ECLASS <BlockRoot><AlgorithmClass>TIMP017BeamformingMicOUTPUT_CHANNEL</AlgorithmClass></BlockRoot>
    public class CTIMP017BeamformingMicOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL

        #region Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017BeamformingMicOUTPUT_CHANNEL
        {
            // SSTRUCT OUTPUT_CHANNEL(9)
            public byte OUTPUT_CHANNEL_START;     // SWORD OUTPUT_CHANNEL(9,1)
            public byte OUTPUT_CHANNEL_COUNT;     // SWORD OUTPUT_CHANNEL(9,2)
            /// <summary>
            /// ID takes four bytes in the binary payload, written and read with BitConverter in
            /// host byte order. In EPA text it is part of the config prefix, not a numbered
            /// parameter.
            /// </summary>
            public UInt32 ID;                     // SWORD OUTPUT_CHANNEL(9,3)
            /// <summary>
            /// Held as a .NET string here; on the wire it travels as a nested string payload, and
            /// SetPayloadData decodes it as UTF-8.
            /// </summary>
            public string Label;                  // SWORD OUTPUT_CHANNEL(9,4)
        }
        #endregion Structure

        #region Variables
        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        //SIF 2

        private STIMP017BeamformingMicOUTPUT_CHANNEL _TIMP017BeamformingMicOUTPUT_CHANNEL;

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        //SIF 5
        private bool _SendNotification = true;
        #endregion Variables

        #region Constructors
        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // CTIMP017BeamformingMicOUTPUT_CHANNEL()
        public CTIMP017BeamformingMicOUTPUT_CHANNEL()
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 2 CTIMP017BeamformingMicOUTPUT_CHANNEL()
            _TIMP017BeamformingMicOUTPUT_CHANNEL.Label = string.Empty;

            //DORG \/

            SetDefaultValues();
        }

        // CTIMP017BeamformingMicOUTPUT_CHANNEL(CTIMP017BeamformingMicOUTPUT_CHANNEL timp017beamformingmicoutput_channel)
        public CTIMP017BeamformingMicOUTPUT_CHANNEL(CTIMP017BeamformingMicOUTPUT_CHANNEL timp017beamformingmicoutput_channel)
            : this()
        {
            // The parameterless constructor runs first, so defaults are in place before each field
            // is copied through the setters. A null argument throws NullReferenceException inside
            // SetValues.
            SetValues(timp017beamformingmicoutput_channel);
        }

        // ~CTIMP017BeamformingMicOUTPUT_CHANNEL()
        ~CTIMP017BeamformingMicOUTPUT_CHANNEL()
        {
        }
        #endregion Constructors

        #region Properties
        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // Byte OUTPUT_CHANNEL_START
        public byte OUTPUT_CHANNEL_START
        {
            get { return _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START; }
            // Clamps before validating, so 0 becomes 1 and 200 becomes 20. The clamped byte then
            // passes IsValidOUTPUT_CHANNEL_START and is stored, and the change event fires even
            // when the value did not change.
            set
            {
                byte tmpData = value;

                if (tmpData > 20)
                {
                    tmpData = 20;
                }
                if (tmpData < 1)
                {
                    tmpData = 1;
                }

                if (IsValidOUTPUT_CHANNEL_START(tmpData))
                {
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = tmpData;

                    //DORG \/
                    OnPropertyChanged("OUTPUT_CHANNEL_START");
                }
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // Byte OUTPUT_CHANNEL_COUNT
        public byte OUTPUT_CHANNEL_COUNT
        {
            get { return _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT; }
            // Uses the same clamp-then-validate scheme and the same 1..20 range as
            // OUTPUT_CHANNEL_START, so 25 is stored as 20.
            set
            {
                byte tmpData = value;

                if (tmpData > 20)
                {
                    tmpData = 20;
                }
                if (tmpData < 1)
                {
                    tmpData = 1;
                }

                if (IsValidOUTPUT_CHANNEL_COUNT(tmpData))
                {
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT = tmpData;

                    //DORG \/
                    OnPropertyChanged("OUTPUT_CHANNEL_COUNT");
                }
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // UInt32 ID
        public UInt32 ID
        {
            get { return _TIMP017BeamformingMicOUTPUT_CHANNEL.ID; }
            // Values above 0xFFFFFF00 are clamped down to it, so 0xFFFFFFFF becomes 0xFFFFFF00.
            // The result then passes IsValidID and is stored with a change event.
            set
            {
                UInt32 tmpData = value;

                if (tmpData > 0xFFFFFF00)
                {
                    tmpData = 0xFFFFFF00;
                }
                if (tmpData < 0)
                {
                    tmpData = 0;
                }

                if (IsValidID(tmpData))
                {
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.ID = tmpData;

                    //DORG \/
                    OnPropertyChanged("ID");
                }
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // String Label
        public string Label
        {
            get { return _TIMP017BeamformingMicOUTPUT_CHANNEL.Label; }
            // There is no clamping here. A null value fails IsValidLabel and is dropped silently,
            // keeping the previous label. A string longer than 255 characters is dropped the same
            // way rather than truncated.
            set
            {
                string tmpData = value;


                if (IsValidLabel(tmpData))
                {
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.Label = tmpData;

                    //DORG \/
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion Properties

        #region Static Methods
        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        //SIF 0 Byte OUTPUT_CHANNEL_START
        public static byte OUTPUT_CHANNEL_START_Max { get { return 20; } }
        /// <summary>
        /// The setters and validity checks use literal bounds that match these Min and Max values.
        /// The EPA methods read the MaxParameterSize descriptors.
        /// </summary>
        public static byte OUTPUT_CHANNEL_START_Min { get { return 1; } }
        public static byte OUTPUT_CHANNEL_START_Default { get { return 0; } }
        public static byte OUTPUT_CHANNEL_START_Increment { get { return 1; } }
        public static byte OUTPUT_CHANNEL_START_Precision { get { return 1; } }
        public static bool OUTPUT_CHANNEL_START_ReadOnly { get { return false; } }
        public static uint OUTPUT_CHANNEL_START_ArrayCount { get { return 0; } }
        public static string OUTPUT_CHANNEL_START_Description { get { return "START"; } }
        /// <summary>
        /// Parameter 1 is the index written after sub-block 9 on the first EPA config line and the
        /// first case in GetEPAMacroString.
        /// </summary>
        public static uint OUTPUT_CHANNEL_START_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Six is the width passed to ConvertNumberToString and ConvertStringToNumber for START,
        /// and one of the terms summed by GetEPAPayloadLength.
        /// </summary>
        public static uint OUTPUT_CHANNEL_START_MaxParameterSize { get { return 6; } }
        public static uint OUTPUT_CHANNEL_START_PropertyID { get { return 517; } }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        //SIF 0 Byte OUTPUT_CHANNEL_COUNT
        public static byte OUTPUT_CHANNEL_COUNT_Max { get { return 20; } }
        public static byte OUTPUT_CHANNEL_COUNT_Min { get { return 1; } }
        public static byte OUTPUT_CHANNEL_COUNT_Default { get { return 0; } }
        public static byte OUTPUT_CHANNEL_COUNT_Increment { get { return 1; } }
        public static byte OUTPUT_CHANNEL_COUNT_Precision { get { return 1; } }
        public static bool OUTPUT_CHANNEL_COUNT_ReadOnly { get { return false; } }
        public static uint OUTPUT_CHANNEL_COUNT_ArrayCount { get { return 0; } }
        public static string OUTPUT_CHANNEL_COUNT_Description { get { return "COUNT"; } }
        /// <summary>
        /// COUNT is parameter 2 of sub-block 9, which gives the second config line and the second
        /// macro case.
        /// </summary>
        public static uint OUTPUT_CHANNEL_COUNT_ParameterNumber { get { return 2; } }
        public static uint OUTPUT_CHANNEL_COUNT_MaxParameterSize { get { return 6; } }
        public static uint OUTPUT_CHANNEL_COUNT_PropertyID { get { return 518; } }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        //SIF 0 UInt32 ID
        public static UInt32 ID_Max { get { return 0xFFFFFF00; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID has no EPA parameter slot, so its size of 0 adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0000062E; } }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        //SIF 0 String Label
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x00010002; } }

        #endregion Static Methods

        #region Methods
        //OMIT SourceControl C#

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void SetDefaultValues()
        public virtual void SetDefaultValues()
        {
            // Assigning 0 passes through the setter's clamp, so START is 1 after construction.
            OUTPUT_CHANNEL_START = 0;
            // Likewise clamped to 1.
            OUTPUT_CHANNEL_COUNT = 0;
            ID = 0;
            // The empty string passes IsValidLabel, so it replaces whatever label was there.
            Label = "";
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void SetValues(CTIMP017BeamformingMicOUTPUT_CHANNEL timp017beamformingmicoutput_channel)
        public void SetValues(CTIMP017BeamformingMicOUTPUT_CHANNEL timp017beamformingmicoutput_channel)
        {
            // Each value passes through this object's setters, so clamps and validation run again
            // and one change event is raised per field.
            OUTPUT_CHANNEL_START = timp017beamformingmicoutput_channel.OUTPUT_CHANNEL_START;
            OUTPUT_CHANNEL_COUNT = timp017beamformingmicoutput_channel.OUTPUT_CHANNEL_COUNT;
            ID = timp017beamformingmicoutput_channel.ID;
            Label = timp017beamformingmicoutput_channel.Label;
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // bool Equals(object other)
        public override bool Equals(object other)
        {
            // Compares the four stored struct fields directly rather than through the getters.
            // Label is compared by string value with ==.
            return (other is CTIMP017BeamformingMicOUTPUT_CHANNEL &&
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START == ((CTIMP017BeamformingMicOUTPUT_CHANNEL)other)._TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START &&
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT == ((CTIMP017BeamformingMicOUTPUT_CHANNEL)other)._TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT &&
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.ID == ((CTIMP017BeamformingMicOUTPUT_CHANNEL)other)._TIMP017BeamformingMicOUTPUT_CHANNEL.ID &&
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.Label == ((CTIMP017BeamformingMicOUTPUT_CHANNEL)other)._TIMP017BeamformingMicOUTPUT_CHANNEL.Label);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // int GetHashCode()
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // bool IsValid()
        public virtual bool IsValid()
        {
            return (
                (IsValidOUTPUT_CHANNEL_START(_TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START)) ||
                (IsValidOUTPUT_CHANNEL_COUNT(_TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT)) ||
                (IsValidID(_TIMP017BeamformingMicOUTPUT_CHANNEL.ID)) ||
                (IsValidLabel(_TIMP017BeamformingMicOUTPUT_CHANNEL.Label))
                );
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // bool GetPayloadData(out C1Packet.SPayload payload)
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Returns false instead of throwing when building the buffer fails. InitPayload runs
            // before the try, so the out parameter is always assigned.
            bool status = true;


            C1Packet.InitPayload(out payload, 1381, 2);

            try
            {
                // The label is serialized first as its own nested payload, so its length is known
                // before the outer buffer is sized.
                C1Packet.SPayload TmpLabelPayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicOUTPUT_CHANNEL.Label, 0);

                uint Position = 0;
                // The 6 fixed bytes are 1 for START, 1 for COUNT and 4 for ID. The nested label
                // length is added on top.
                uint PayloadSize =
                    6 +
                    TmpLabelPayload.Header.PayloadLength;

                payload.Payload = new byte[PayloadSize];

                // Copy STIMP017BeamformingMicOUTPUT_CHANNEL PODS into the byte buffer
                payload.Payload[Position++] = _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START;
                payload.Payload[Position++] = _TIMP017BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT;
                // BitConverter writes the four ID bytes in host byte order at offsets 2 to 5,
                // directly after the two single-byte fields.
                BitConverter.GetBytes(_TIMP017BeamformingMicOUTPUT_CHANNEL.ID).CopyTo(payload.Payload, Position);
                Position += 4;

                // Copy TmpLabel Payload to Payload
                C1Packet.PayloadToByteArray(TmpLabelPayload).CopyTo(payload.Payload, Position);
                Position += TmpLabelPayload.Header.PayloadLength;


                // Calculate the new payload length
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                status = false;
            }
            return status;
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            // Only a payload tagged 1381 is accepted. Any other type returns false without
            // touching the fields or the notification flag.
            if (payload.Header.PayloadType == 1381)
            {
                try
                {
                    // When sendNotifications is false, this flag mutes every setter's event during
                    // the reads below, so one combined event can be raised at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
                    //SIF 2 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
                    uint Position = 0;

                    // Copy STIMP017BeamformingMicOUTPUT_CHANNEL PODS from the payload to the structure
                    OUTPUT_CHANNEL_START = payload.Payload[Position++];
                    // Both bytes go through the setters, so a payload byte of 0 is stored as 1 and
                    // one above 20 is stored as 20.
                    OUTPUT_CHANNEL_COUNT = payload.Payload[Position++];
                    // When isCopy is true, the local ID is kept. The four ID bytes are still
                    // skipped, so the label is read from offset 6.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Position);
                    }
                    Position += 4;

                    // Read TmpLabel Payload from Payload
                    C1Packet.SPayload TmpLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Position);
                    // ByteArrayToPayload has already advanced Position past the nested label; its
                    // bytes are decoded here as UTF-8.
                    Label = System.Text.Encoding.UTF8.GetString(TmpLabelPayload.Payload);

                    // After a muted read, notification is switched back on and a single event
                    // named after the whole block replaces the per-field events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017BeamformingMicOUTPUT_CHANNEL");
                    }

                }
                catch
                {
                    // A failure part-way leaves any fields already assigned in place. The flag is
                    // restored so later setter calls notify again.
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

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void GetEPAConfigString(ref string configString)
        public virtual void GetEPAConfigString(ref string configString)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            string configBeginning = string.Format(
                "{0},{1},",
                9,
                ID);

            // Builds the prefix from sub-block 9 and the current ID, so ID 42 gives the prefix
            // "9,42,".
            GetEPAConfigString(configBeginning, ref configString);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void GetEPAConfigString(string configBeginning, ref string configString)
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            configString += string.Format(
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                9,
                1,
                OUTPUT_CHANNEL_START);
            // Each parameter gets its own CRLF-terminated line. With prefix "9,42,", START 3 and
            // COUNT 4, the string gains "9,42,9,1,3" and then "9,42,9,2,4". Text is appended, so
            // one configString can collect several blocks.
            configString += string.Format(
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                9,
                2,
                OUTPUT_CHANNEL_COUNT);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void GetEPAGroupConfigString(ref string configString)
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            configString = string.Format(
                "{0},{1}",
                9,
                ID);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            if (subBlockNumber == 9)
            {
                // Parameter 1 yields START and parameter 2 yields COUNT, so prefix "M" with START
                // 5 gives "M,5". Any other sub-block or parameter leaves macrostring as it was.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(
                            "{0},{1}", prefix, OUTPUT_CHANNEL_START);
                        break;
                    case 2:
                        macrostring = string.Format(
                            "{0},{1}", prefix, OUTPUT_CHANNEL_COUNT);
                        break;
                }
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void GetEPAPayloadLength(ref string payloadLength)
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            uint SubBlockMaxPayloadLength =
                OUTPUT_CHANNEL_START_MaxParameterSize +
                OUTPUT_CHANNEL_COUNT_MaxParameterSize +
                ID_MaxParameterSize;
            // The sum is 6 + 6 + 0 = 12, so the result is "12"; the label contributes no term.
            payloadLength = string.Format(
                "{0}",
                SubBlockMaxPayloadLength);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void GetEPACommandPayload(ref string payload)
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            payload += C1Packet.ConvertNumberToString(
                OUTPUT_CHANNEL_START,
                OUTPUT_CHANNEL_START_MaxParameterSize,
                OUTPUT_CHANNEL_START.ToString().Length);
            // COUNT is appended after START, so SetEPACommandPayload must read the fields in this
            // order with the same width of 6.
            payload += C1Packet.ConvertNumberToString(
                OUTPUT_CHANNEL_COUNT,
                OUTPUT_CHANNEL_COUNT_MaxParameterSize,
                OUTPUT_CHANNEL_COUNT.ToString().Length);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
        // void SetEPACommandPayload(string payload)
        public virtual void SetEPACommandPayload(string payload)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicOUTPUT_CHANNEL
            int Position = 0;
            // Position is shared across both calls, so ConvertStringToNumber moves it past START
            // before COUNT is read. Convert.ToByte throws for numbers outside 0..255, and that
            // exception is not caught here. A value inside that range is then clamped to 1..20 by
            // the setter.
            OUTPUT_CHANNEL_START = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Position, OUTPUT_CHANNEL_START_MaxParameterSize));
            OUTPUT_CHANNEL_COUNT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Position, OUTPUT_CHANNEL_COUNT_MaxParameterSize));
        }
        #endregion Methods


        #region ValidityChecks
        // bool IsValidOUTPUT_CHANNEL_START(byte output_channel_start)
        protected bool IsValidOUTPUT_CHANNEL_START(byte output_channel_start)
        {
            bool isValid = true;

            // Accepts 1 through 20 inclusive, matching OUTPUT_CHANNEL_START_Min and
            // OUTPUT_CHANNEL_START_Max.
            if ((output_channel_start < 1) || (output_channel_start > 20))
            {
                isValid = false;
            }
            else if (((output_channel_start - 1) % 1 != 0) && (output_channel_start != 20))
            {
                isValid = false;
            }
            return isValid;
        }

        // bool IsValidOUTPUT_CHANNEL_COUNT(byte output_channel_count)
        protected bool IsValidOUTPUT_CHANNEL_COUNT(byte output_channel_count)
        {
            bool isValid = true;

            // Uses the same 1..20 bounds as START.
            if ((output_channel_count < 1) || (output_channel_count > 20))
            {
                isValid = false;
            }
            else if (((output_channel_count - 1) % 1 != 0) && (output_channel_count != 20))
            {
                isValid = false;
            }
            return isValid;
        }

        // bool IsValidID(UInt32 id)
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // The upper bound 0xFFFFFF00 matches ID_Max. The setter clamps before calling this
            // check, so it never sees a larger value from there.
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
            {
                isValid = false;
            }
            return isValid;
        }

        // bool IsValidLabel(string label)
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Null is rejected, and a length of 0 to 255 characters is accepted, so the empty
            // string is valid.
            if ((label == null) ||
                (label.Length < 0) ||
                (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion ValidityChecks

        #region INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and _SendNotification is set.
            // SetPayloadData clears that flag to batch the events of one payload read.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
