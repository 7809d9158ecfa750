/*
 * Holds one beamforming mic input-channel record: a start channel, a channel count, a numeric ID
 * and a text label. Apart from the constructor's initial empty label, every write goes through the
 * property setters, which clamp and check each value. Writes from the constructors, SetValues and
 * both payload readers all take that path, so the 1–20 ranges and the 255-character label limit
 * hold, and PropertyChanged fires per field. GetPayloadData and SetPayloadData convert the record
 * to and from a binary C1Packet payload of type 1320. The EPA methods render START and COUNT as
 * config lines, macro strings and fixed-width command text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four fields, laid out sequentially with 1-byte packing; the
        /// public properties read and write these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013BeamformingMicINPUT_CHANNEL
        {
            public byte INPUT_CHANNEL_START;
            public byte INPUT_CHANNEL_COUNT;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// The single instance of record state; Equals compares these fields and both payload
        /// methods read or fill them.
        /// </summary>
        STIMP013BeamformingMicINPUT_CHANNEL _TIMP013BeamformingMicINPUT_CHANNEL;

        /// <summary>
        /// Gates OnPropertyChanged; SetPayloadData clears it while loading a payload with
        /// notifications off and sets it back afterwards, including on failure.
        /// </summary>
        bool _SendNotification = true;

        public CTIMP013BeamformingMicINPUT_CHANNEL()
        {
            // The struct's string field starts as null, so it is set to empty first; Label then
            // stays non-null even if an override of SetDefaultValues never assigns it.
            _TIMP013BeamformingMicINPUT_CHANNEL.Label = String.Empty;

            // Runs through the setters, so START and COUNT end at 1, not 0: a requested 0 is
            // clamped up to the minimum.
            SetDefaultValues();
        }

        /// <summary>
        /// Calls this() first, so defaults are in place before the other record's values are copied
        /// through the setters; a null argument throws on the first property read.
        /// </summary>
        public CTIMP013BeamformingMicINPUT_CHANNEL(CTIMP013BeamformingMicINPUT_CHANNEL timp013beamformingmicinput_channel) : this()
        {
            SetValues(timp013beamformingmicinput_channel);
        }

        ~CTIMP013BeamformingMicINPUT_CHANNEL()
        {
        }


        public byte INPUT_CHANNEL_START
        {
            get { return _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START; }
            // Clamps before validating, so out-of-range input is pulled to the nearest limit
            // rather than rejected: 25 becomes 20 and 0 becomes 1. The change event fires even
            // when the stored value does not change.
            set 
            {
                byte input_channel_start = value;
                if (input_channel_start > 20) input_channel_start = 20;
                if (input_channel_start < 1) input_channel_start = 1;  
                
                if (IsValidINPUT_CHANNEL_START(input_channel_start))
                {
                    _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = input_channel_start;
                    OnPropertyChanged("INPUT_CHANNEL_START");
                }
            }

        }

        public byte INPUT_CHANNEL_COUNT
        {
            get { return _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT; }
            set 
            {
                // Same clamp-then-check rule as INPUT_CHANNEL_START: any byte is mapped into 1–20,
                // e.g. 200 is stored as 20.
                byte input_channel_count = value;
                if (input_channel_count > 20) input_channel_count = 20;
                if (input_channel_count < 1) input_channel_count = 1;  
                
                if (IsValidINPUT_CHANNEL_COUNT(input_channel_count))
                {
                    _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = input_channel_count;
                    OnPropertyChanged("INPUT_CHANNEL_COUNT");
                }
            }

        }

        public uint ID
        {
            get { return _TIMP013BeamformingMicINPUT_CHANNEL.ID; }
            set 
            {
                // Values above 4294967040 are pulled down to that limit, so the top 255 uint
                // values can never be stored.
                uint id = value;
                if (id > 4294967040) id = 4294967040;
                if (id < 0) id = 0;  
                
                if (IsValidID(id))
                {
                    _TIMP013BeamformingMicINPUT_CHANNEL.ID = id;
                    OnPropertyChanged("ID");
                }
            }

        }

        public string Label
        {
            get { return _TIMP013BeamformingMicINPUT_CHANNEL.Label; }
            set 
            {
                // No clamping or truncation here: a null label or one longer than 255 characters
                // fails IsValidLabel and the previous label is kept without an event.
                string label = value;
                
                if (IsValidLabel(label))
                {
                    _TIMP013BeamformingMicINPUT_CHANNEL.Label = label;
                    OnPropertyChanged("Label");
                }
            }

        }

        /// <summary>
        /// Static descriptors for each field follow: limits, step, default, read-only flag,
        /// description, parameter number, serialized width and property ID. ParameterNumber values
        /// 1 and 2 match the parameter numbers written by GetEPAConfigString and tested in
        /// GetEPAMacroString. MaxParameterSize 6 is the text width used by the EPA command payload.
        /// </summary>
        public static byte INPUT_CHANNEL_START_Max
        {
            get { return 20; }
        }

        public static byte INPUT_CHANNEL_START_Min
        {
            get { return 1; }
        }

        public static byte INPUT_CHANNEL_START_Default
        {
            get { return 0; }
        }

        public static byte INPUT_CHANNEL_START_Increment
        {
            get { return 1; }
        }

        public static byte INPUT_CHANNEL_START_Precision
        {
            get { return 1; }
        }

        public static bool INPUT_CHANNEL_START_ReadOnly
        {
            get { return false; }
        }

        public static uint INPUT_CHANNEL_START_ArrayCount
        {
            get { return 0; }
        }

        public static string INPUT_CHANNEL_START_Description
        {
            get { return "START"; }
        }

        public static uint INPUT_CHANNEL_START_ParameterNumber
        {
            get { return 1; }
        }

        public static uint INPUT_CHANNEL_START_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint INPUT_CHANNEL_START_PropertyID
        {
            get { return 515; }
        }

        public static byte INPUT_CHANNEL_COUNT_Max
        {
            get { return 20; }
        }

        public static byte INPUT_CHANNEL_COUNT_Min
        {
            get { return 1; }
        }

        public static byte INPUT_CHANNEL_COUNT_Default
        {
            get { return 0; }
        }

        public static byte INPUT_CHANNEL_COUNT_Increment
        {
            get { return 1; }
        }

        public static byte INPUT_CHANNEL_COUNT_Precision
        {
            get { return 1; }
        }

        public static bool INPUT_CHANNEL_COUNT_ReadOnly
        {
            get { return false; }
        }

        public static uint INPUT_CHANNEL_COUNT_ArrayCount
        {
            get { return 0; }
        }

        public static string INPUT_CHANNEL_COUNT_Description
        {
            get { return "COUNT"; }
        }

        public static uint INPUT_CHANNEL_COUNT_ParameterNumber
        {
            get { return 2; }
        }

        public static uint INPUT_CHANNEL_COUNT_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint INPUT_CHANNEL_COUNT_PropertyID
        {
            get { return 516; }
        }

        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// ID and Label have parameter number 0 and size 0, so GetEPAPayloadLength adds nothing for
        /// ID, and neither field appears in the EPA config or command strings.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// 255 matches the length limit enforced by IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }

        public static uint Label_Increment
        {
            get { return 1; }
        }

        public static byte Label_Precision
        {
            get { return 1; }
        }

        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Virtual, and called from the constructor, so an override runs before any derived
        /// constructor body. Because the setters clamp, the stored result is START=1, COUNT=1,
        /// ID=0, Label empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            INPUT_CHANNEL_START = 0;
            INPUT_CHANNEL_COUNT = 0;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so each copied value raises its own
        /// PropertyChanged event.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicINPUT_CHANNEL timp013beamformingmicinput_channel)
        {
            INPUT_CHANNEL_START = timp013beamformingmicinput_channel.INPUT_CHANNEL_START;
            INPUT_CHANNEL_COUNT = timp013beamformingmicinput_channel.INPUT_CHANNEL_COUNT;
            ID = timp013beamformingmicinput_channel.ID;
            Label = timp013beamformingmicinput_channel.Label;
        }

        public override bool Equals(object other)
        {
            // Field-wise value comparison; Label uses string ==, so two distinct string objects
            // with the same text compare equal.
            return other is CTIMP013BeamformingMicINPUT_CHANNEL && _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START == ((CTIMP013BeamformingMicINPUT_CHANNEL)other)._TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START && _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT == ((CTIMP013BeamformingMicINPUT_CHANNEL)other)._TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT && _TIMP013BeamformingMicINPUT_CHANNEL.ID == ((CTIMP013BeamformingMicINPUT_CHANNEL)other)._TIMP013BeamformingMicINPUT_CHANNEL.ID && _TIMP013BeamformingMicINPUT_CHANNEL.Label == ((CTIMP013BeamformingMicINPUT_CHANNEL)other)._TIMP013BeamformingMicINPUT_CHANNEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one of the four field checks passes for the stored values.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidINPUT_CHANNEL_START(_TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START) || IsValidINPUT_CHANNEL_COUNT(_TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT) || IsValidID(_TIMP013BeamformingMicINPUT_CHANNEL.ID) || IsValidLabel(_TIMP013BeamformingMicINPUT_CHANNEL.Label);
        }

        /// <summary>
        /// Builds a binary payload of type 1320. The layout is byte START, byte COUNT, then ID as 4
        /// bytes in BitConverter's host byte order, then the label as a nested string payload. Any
        /// exception during construction returns false, leaving payload initialised but possibly
        /// without a complete body.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            C1Packet.InitPayload(out payload, 1320, 2);  //1320=0x0528

            try
            {
                C1Packet.SPayload label_payload = new C1Packet.SPayload();

                label_payload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicINPUT_CHANNEL.Label, 0);

                uint index=0;
                // Buffer size is the 6 fixed bytes (1+1+4) plus the label sub-payload's
                // PayloadLength; e.g. a label payload length of 10 gives 16 bytes.
                uint ldata_len = index + 6 + label_payload.Header.PayloadLength;
                payload.Payload = new byte[ldata_len];

                payload.Payload[index++]= _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
                payload.Payload[index++]= _TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
                BitConverter.GetBytes(_TIMP013BeamformingMicINPUT_CHANNEL.ID).CopyTo(payload.Payload, index); index+=4;

                byte[] label_bytearray = C1Packet.PayloadToByteArray(label_payload);
                label_bytearray.CopyTo(payload.Payload, index);
                index += label_payload.Header.PayloadLength;
                // Recomputes the header's length field from the filled body, so it must run after
                // all bytes are copied.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData and rejects any payload type other than 1320
        /// with false. Values pass through the setters, so out-of-range bytes are clamped rather
        /// than refused.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            if (payload.Header.PayloadType == 1320) 
            {
                try
                {
                    // With notifications off, the per-field events are suppressed and replaced by
                    // one combined event once all fields are loaded.
                    if( !sendNotifications) _SendNotification = false;

                    uint index = 0;

                    INPUT_CHANNEL_START = payload.Payload[index++];
                    INPUT_CHANNEL_COUNT = payload.Payload[index++];
                    // When isCopy is true the existing ID is kept, but the index still advances 4
                    // bytes so the label is read from its proper offset.
                    if( !isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
 
                    // ByteArrayToPayload takes index by reference, reading the nested label
                    // payload that starts at offset 6.
                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(label_payload.Payload);

                    if( !sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMicINPUT_CHANNEL");
                    }
               }
                catch
                {
                    // Restores notifications on failure so a bad payload does not leave the object
                    // silenced; fields set before the exception keep their new values.
                    if( !sendNotifications) _SendNotification = true;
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
            // The prefix is "8,<ID>,"; e.g. ID 5 gives "8,5,", and the overload below prepends it
            // to each line.
            string configBeginning = String.Format("{0},{1},",(ushort)8, ID); 

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, not replaces, one CRLF-terminated line per parameter. With prefix "8,5,", START
        /// 3 and COUNT 4 it appends "8,5,8,1,3\r\n" and "8,5,8,2,4\r\n". The 8 and the 1/2 match
        /// the sub-block and parameter numbers GetEPAMacroString accepts.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, 1, INPUT_CHANNEL_START);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, 2, INPUT_CHANNEL_COUNT);
        }

        /// <summary>
        /// Overwrites configString rather than appending; ID 5 gives "8,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)8, ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" only for sub-block 8 with parameter 1 or 2; any other
        /// combination leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, INPUT_CHANNEL_START);
                        break;

                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, INPUT_CHANNEL_COUNT);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the text widths of the parameters sent in the command payload: 6 + 6 + 0 = 12, so
        /// the result is "12".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
           uint currentpayloadlength = INPUT_CHANNEL_START_MaxParameterSize + INPUT_CHANNEL_COUNT_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", currentpayloadlength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order and sizes here must match SetEPACommandPayload, which reads START and
            // then COUNT with the same MaxParameterSize.
            payload += C1Packet.ConvertNumberToString(INPUT_CHANNEL_START, INPUT_CHANNEL_START_MaxParameterSize, INPUT_CHANNEL_START.ToString().Length);
            // The third argument is the decimal digit count of the current value, e.g. 2 for COUNT
            // 12 and 1 for COUNT 4.
            payload += C1Packet.ConvertNumberToString(INPUT_CHANNEL_COUNT, INPUT_CHANNEL_COUNT_MaxParameterSize, INPUT_CHANNEL_COUNT.ToString().Length);
        }

        /// <summary>
        /// startIndex is passed by reference and advanced by each read, so COUNT is read from where
        /// START ended. There is no try/catch, so parse or conversion exceptions reach the caller,
        /// and parsed values are clamped by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;

            INPUT_CHANNEL_START = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, INPUT_CHANNEL_START_MaxParameterSize));
            INPUT_CHANNEL_COUNT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, INPUT_CHANNEL_COUNT_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 1 through 20 inclusive; the setters clamp before calling this, so from them it
        /// only sees in-range values.
        /// </summary>
        protected bool IsValidINPUT_CHANNEL_START(byte input_channel_start)
        {
            bool isValid = true;

            if ((input_channel_start < 1) || (input_channel_start > 20))
            {

                isValid = false;
            }
            else if ((input_channel_start - 1) % 1 != 0)
            {
                if (input_channel_start != 20)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same 1–20 range as the start check; the setters rely on it after clamping.
        /// </summary>
        protected bool IsValidINPUT_CHANNEL_COUNT(byte input_channel_count)
        {
            bool isValid = true;

            if ((input_channel_count < 1) || (input_channel_count > 20))
            {

                isValid = false;
            }
            else if ((input_channel_count - 1) % 1 != 0)
            {
                if (input_channel_count != 20)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if ((id < 0) || (id > 4294967040))
            {

                isValid = false;
            }
            else if (id % 1 != 0)
            {
                if (id != 4294967040)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {

                isValid = false;
            }

            return isValid;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there is at least one subscriber and notifications are enabled; while
        /// SetPayloadData has them disabled, changes pass without events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
