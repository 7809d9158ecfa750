/*
 * Holds one setting made of a channel number from 0 to 999, a numeric ID and a text label, and
 * converts it between properties, a binary packet payload and comma-separated EPA text. Values
 * enter through property setters that clamp to the limits, validate and raise PropertyChanged; the
 * default, copy, payload and EPA decode paths all reuse those setters. GetPayloadData and
 * SetPayloadData share payload type 1636 and a fixed field order, so both must change together. A
 * shared _SendNotification flag lets SetPayloadData hold back per-field events and raise one event
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP018SRMicrophoneEBUSS : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// The properties read and write these fields; the payload is built field by field, not by
        /// marshalling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018SRMicrophoneEBUSS
        {
            public ushort EBUSS_CHAN;
            public uint ID;
            public string Label;
        }

        #endregion

        #region Data Members (Private)

        private STIMP018SRMicrophoneEBUSS _TIMP018SRMicrophoneEBUSS;
        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false, and set back to true
        /// there on both success and failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP018SRMicrophoneEBUSS()
        {
            // The string field would otherwise start null; it is set before the virtual
            // SetDefaultValues in case an override skips Label.
            _TIMP018SRMicrophoneEBUSS.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first by this(), then the source values are copied through the
        /// setters; no handlers can be attached yet, so no events reach anyone.
        /// </summary>
        public CTIMP018SRMicrophoneEBUSS(CTIMP018SRMicrophoneEBUSS timp018srmicrophoneebuss)
            : this()
        {
            SetValues(timp018srmicrophoneebuss);
        }

        #endregion

        #region Destructors

        ~CTIMP018SRMicrophoneEBUSS() { }

        #endregion

        #region Data Members (Public)

        public ushort EBUSS_CHAN
        {
            get
            {
                return (_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN);
            }
            set
            {
                // Clamping happens before validation, so 1500 is stored as 999 rather than being
                // refused.
                if (value > EBUSS_CHAN_Max)
                {
                    value = EBUSS_CHAN_Max;
                }
                if (value < EBUSS_CHAN_Min)
                {
                    value = EBUSS_CHAN_Min;
                }
                if (IsValidEBUSS_CHAN(value))
                {
                    _TIMP018SRMicrophoneEBUSS.EBUSS_CHAN = value;
                    OnPropertyChanged("EBUSS_CHAN");
                }
            }
        }
        public uint ID
        {
            get
            {
                return (_TIMP018SRMicrophoneEBUSS.ID);
            }
            set
            {
                // 0xFFFFFFFF becomes 0xFFFFFF00 (4294967040) here.
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                if (value < ID_Min)
                {
                    value = ID_Min;
                }
                if (IsValidID(value))
                {
                    _TIMP018SRMicrophoneEBUSS.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return (_TIMP018SRMicrophoneEBUSS.Label);
            }
            set
            {
                // Null or more than 255 characters leaves the old label in place with no event.
                if (IsValidLabel(value))
                {
                    _TIMP018SRMicrophoneEBUSS.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The channel's fixed limits and EPA metadata; MaxParameterSize 5 sets the EPA payload
        /// length and command width.
        /// </summary>
        public static ushort EBUSS_CHAN_Max { get { return (999); } }
        public static ushort EBUSS_CHAN_Min { get { return (0); } }
        public static ushort EBUSS_CHAN_Default { get { return (0); } }
        public static ushort EBUSS_CHAN_Increment { get { return (1); } }
        public static byte EBUSS_CHAN_Precision { get { return (1); } }
        public static bool EBUSS_CHAN_ReadOnly { get { return (false); } }
        public static uint EBUSS_CHAN_ArrayCount { get { return 0; } }
        public static string EBUSS_CHAN_Description { get { return ("CHAN"); } }
        public static uint EBUSS_CHAN_ParameterNumber { get { return 1; } }
        public static uint EBUSS_CHAN_MaxParameterSize { get { return 5; } }
        public static uint EBUSS_CHAN_PropertyID { get { return 53; } }
        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return (1); } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return (""); } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
        public static uint Label_Max { get { return (255); } }
        public static uint Label_Min { get { return (0); } }
        public static uint Label_Default { get { return (0); } }
        public static uint Label_Increment { get { return (1); } }
        public static byte Label_Precision { get { return (1); } }
        public static bool Label_ReadOnly { get { return (false); } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return (""); } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region Methods (Public)

        public virtual void SetDefaultValues()
        {
            EBUSS_CHAN = EBUSS_CHAN_Default;
            ID = ID_Default;
            Label = "";
        }
        /// <summary>
        /// Each assignment goes through a setter, so values are clamped again and one event per
        /// field may fire; a null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneEBUSS timp018srmicrophoneebuss)
        {
            EBUSS_CHAN = timp018srmicrophoneebuss.EBUSS_CHAN;
            ID = timp018srmicrophoneebuss.ID;
            Label = timp018srmicrophoneebuss.Label;
        }
        /// <summary>
        /// Field-by-field comparison; the labels are compared by string value.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018SRMicrophoneEBUSS) && (_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.EBUSS_CHAN && _TIMP018SRMicrophoneEBUSS.ID == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.ID && _TIMP018SRMicrophoneEBUSS.Label == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// True when at least one of the three field checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidEBUSS_CHAN(_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN) || IsValidID(_TIMP018SRMicrophoneEBUSS.ID) || IsValidLabel(_TIMP018SRMicrophoneEBUSS.Label));
        }
        #endregion

        #region Methods (Public - Payload)

        /// <summary>
        /// Layout: bytes 0 and 1 hold the channel, bytes 2 to 5 the ID, both in BitConverter's
        /// machine byte order, then the label as a nested string payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool payloadBuildSuccessful;

            payloadBuildSuccessful = true;
            C1Packet.InitPayload(out payload, 1636, 2);

            try
            {
                C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneEBUSS.Label, 0);
                uint loc = 0;
                // Size is 2 + 4 + the nested payload's header length; for the label this comes
                // from CreateStringPayload.
                uint payloadLength = sizeof(ushort) + sizeof(uint) + payload1.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                BitConverter.GetBytes(_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN).CopyTo(payload.Payload, loc);
                loc += sizeof(ushort);
                BitConverter.GetBytes(_TIMP018SRMicrophoneEBUSS.ID).CopyTo(payload.Payload, (int)loc);
                loc += sizeof(uint);
                C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, loc);
                loc += payload1.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Exceptions are caught and turned into a false result, possibly leaving a partly
                // filled payload.
                payloadBuildSuccessful = false;
            }

            return (payloadBuildSuccessful);
        }

        /// <summary>
        /// Accepts only type 1636; isCopy keeps the existing ID, and sendNotifications false
        /// produces one event named after the object instead of one per field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool payloadInterpretSuccessful;

            payloadInterpretSuccessful = true;

            if (payload.Header.PayloadType == 1636)  //CTIMP018SRMicrophoneEBUSS
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint loc = 0;

                    // The setter clamps decoded values, so 1000 from the wire is stored as 999.
                    EBUSS_CHAN = BitConverter.ToUInt16(payload.Payload, (int)loc);
                    loc += sizeof(ushort);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)loc);
                    }
                    // Skips the ID bytes even when isCopy is true, keeping the label offset at 6.
                    loc += sizeof(uint);
                    // ByteArrayToPayload advances loc past the nested label payload; its bytes are
                    // decoded as UTF-8.
                    C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
                    Label = Encoding.UTF8.GetString(payload1.Payload);
                    if (sendNotifications == false)
                    {
                        // The flag must be true again before this call or the combined event would
                        // be swallowed.
                        _SendNotification = true; OnPropertyChanged("TIMP018SRMicrophoneEBUSS");
                    }
                }
                catch
                {
                    // After a failure notifications are enabled again, but fields assigned before
                    // the exception stay changed.
                    _SendNotification = true;
                    payloadInterpretSuccessful = false;
                }
            }
            else
            {
                payloadInterpretSuccessful = false;
            }

            return (payloadInterpretSuccessful);
        }

        #endregion

        #region Methods (Public - Epa)

        /// <summary>
        /// Builds "11,&lt;ID&gt;," and appends the line; ID 7 with channel 42 gives
        /// "11,7,11,1,42\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginningString = string.Format("{0},{1},", 11, ID);
            GetEPAConfigString(configBeginningString, ref configString);
        }
        /// <summary>
        /// Appends to configString, so several objects can add lines in turn; 11 and 1 match the
        /// check in GetEPAMacroString.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, EBUSS_CHAN);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with "11,<ID>", without a line ending.
            configString = string.Format("{0},{1}", 11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commandCode = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);


            // Only sub-block 11, parameter 1 produces output, as "prefix,channel"; any other pair
            // leaves macrostring as it was.
            if (subBlockNumber == 11 && parameterNumber == 1)  //EBUSS_CHAN
            {
                macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 + 0 gives the text "5".
            uint payloadSize = EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes width 5 and the digit count of the current channel, e.g. 2 for channel 42.
            payload += C1Packet.ConvertNumberToString(EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadLocation = 0;
            // Reads up to 5 characters from the start; Convert.ToUInt16 throws if the number is
            // outside 0 to 65535, and the setter clamps anything above 999.
            EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadLocation, EBUSS_CHAN_MaxParameterSize));
        }
        #endregion

        #region Methods (Private)

        //Data element setting validation.
        protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
        {
            // False only outside 0 to 999; values reaching this from the setter are already
            // clamped.
            bool b = true;
            if ((((ebuss_chan < EBUSS_CHAN_Min)) || (((ebuss_chan > EBUSS_CHAN_Max)))))
            {
                b = false;
            }
            else if ((((ebuss_chan % 1) != 0) && (ebuss_chan != EBUSS_CHAN_Max)))
            {
                b = false;
            }
            return (b);
        }
        protected bool IsValidID(uint id)
        {
            bool b = true;
            if ((((id < ID_Min)) || (((id > ID_Max)))))
            {
                b = false;
            }
            else if ((((id % 1) != 0) && (id != ID_Max)))
            {
                b = false;
            }
            return (b);
        }
        protected bool IsValidLabel(string label)
        {
            // Accepts any non-null label whose length is at most 255 characters.
            bool b = true;
            if ((((label == null)) || (((((label.Length < Label_Min)) || (((label.Length > Label_Max)))))))) { b = false; }
            return (b);
        }

        #endregion

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Skips the event when no handler is attached or while notifications are suppressed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
