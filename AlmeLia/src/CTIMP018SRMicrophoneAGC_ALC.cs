/*
 * Holds one setting made of a mode value limited to 0 or 1, a numeric ID and a text label, and
 * moves it between property form, a binary packet payload and comma-separated EPA text. Each
 * property setter clamps, validates and then raises PropertyChanged. The defaults, copy,
 * payload-decode and EPA-decode paths all write through those setters, so the same limits and
 * notifications apply to each of them. GetPayloadData and SetPayloadData must agree on payload
 * type 1630 and on one byte order of fields. The _SendNotification flag is shared by all setters
 * and lets SetPayloadData turn its per-field events into a single event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP018SRMicrophoneAGC_ALC : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Holds the values the properties expose; GetPayloadData writes each field by hand rather
        /// than marshalling this struct, so its layout attributes do not shape the payload bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018SRMicrophoneAGC_ALC
        {
            public byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE;
            public uint ID;
            public string Label;
        }

        #endregion

        #region Data Members (Private)

        /// <summary>
        /// Backing store for all three properties; Equals compares these fields directly.
        /// </summary>
        private STIMP018SRMicrophoneAGC_ALC _TIMP018SRMicrophoneAGC_ALC;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and it
        /// restores it on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP018SRMicrophoneAGC_ALC()
        {
            // The struct's string field starts as null, so it is set here before the virtual
            // SetDefaultValues runs, in case an override does not assign Label.
            _TIMP018SRMicrophoneAGC_ALC.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters; no handlers can be
        /// attached yet, so no PropertyChanged events reach anyone during construction.
        /// </summary>
        public CTIMP018SRMicrophoneAGC_ALC(CTIMP018SRMicrophoneAGC_ALC timp018srmicrophoneagc_alc)
            : this()
        {
            SetValues(timp018srmicrophoneagc_alc);
        }

        #endregion

        #region Destructors

        ~CTIMP018SRMicrophoneAGC_ALC() { }

        #endregion

        #region Data Members (Public)

        public byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE
        {
            get
            {
                return (_TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE);
            }
            set
            {
                // Out-of-range input is clamped, not rejected: setting 7 stores 1, so the validity
                // check after it accepts every byte value.
                if (value > TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Max)
                {
                    value = TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Max;
                }
                if (value < TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Min)
                {
                    value = TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Min;
                }
                if (IsValidTIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE(value))
                {
                    _TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = value;
                    OnPropertyChanged("TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE");
                }
            }
        }
        /// <summary>
        /// Clamped like the mode, so 0xFFFFFFFF is stored as 0xFFFFFF00 (4294967040).
        /// </summary>
        public uint ID
        {
            get
            {
                return (_TIMP018SRMicrophoneAGC_ALC.ID);
            }
            set
            {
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
                    _TIMP018SRMicrophoneAGC_ALC.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return (_TIMP018SRMicrophoneAGC_ALC.Label);
            }
            set
            {
                // A null label or one longer than 255 characters is dropped silently; the old
                // label stays and no event is raised.
                if (IsValidLabel(value))
                {
                    _TIMP018SRMicrophoneAGC_ALC.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Fixed metadata for the mode; MaxParameterSize feeds the EPA payload length and the EPA
        /// command width, and ParameterNumber 1 matches the parameter checked in GetEPAMacroString.
        /// </summary>
        public static byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Max { get { return (1); } }
        public static byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Min { get { return (0); } }
        public static byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Default { get { return (0); } }
        public static byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Increment { get { return (1); } }
        public static byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Precision { get { return (1); } }
        public static bool TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_ReadOnly { get { return (false); } }
        public static uint TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_ArrayCount { get { return (0); } }
        public static string TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Description { get { return ("MODE"); } }
        public static uint TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber { get { return (1); } }
        public static uint TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize { get { return (3); } }
        public static uint TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_PropertyID { get { return (1045); } }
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
        /// <summary>
        /// Label limits count string characters (Length), not encoded bytes.
        /// </summary>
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
            TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Default;
            ID = ID_Default;
            Label = "";
        }
        /// <summary>
        /// Copies through the setters, so values are re-clamped and each change raises its own
        /// event; a null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneAGC_ALC timp018srmicrophoneagc_alc)
        {
            TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = timp018srmicrophoneagc_alc.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE;
            ID = timp018srmicrophoneagc_alc.ID;
            Label = timp018srmicrophoneagc_alc.Label;
        }
        /// <summary>
        /// Label is compared with string ==, which compares text by value, ordinal and
        /// case-sensitive.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018SRMicrophoneAGC_ALC) && (_TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE && _TIMP018SRMicrophoneAGC_ALC.ID == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.ID && _TIMP018SRMicrophoneAGC_ALC.Label == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any one of the three field checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE(_TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE) || IsValidID(_TIMP018SRMicrophoneAGC_ALC.ID) || IsValidLabel(_TIMP018SRMicrophoneAGC_ALC.Label));
        }
        #endregion

        #region Methods (Public - Payload)

        /// <summary>
        /// Output layout: byte 0 is the mode, bytes 1 to 4 the ID in BitConverter's machine byte
        /// order, then the label as a nested string payload; SetPayloadData reads the same order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool payloadBuildSuccessful;

            payloadBuildSuccessful = true;
            // Type 1630 is the only type SetPayloadData accepts back.
            C1Packet.InitPayload(out payload, 1630, 2);

            try
            {
                C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneAGC_ALC.Label, 0);
                uint loc = 0;
                // Buffer size comes from the nested payload's header length field: 1 for the mode,
                // 4 for the ID, plus that length.
                uint payloadLength = 1 + sizeof(uint) + payload1.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                payload.Payload[loc++] = _TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE;
                BitConverter.GetBytes(_TIMP018SRMicrophoneAGC_ALC.ID).CopyTo(payload.Payload, (int)loc);
                loc += sizeof(uint);
                C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, loc);
                loc += payload1.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during the build is swallowed and reported as false; payload may
                // then hold a partly filled buffer.
                payloadBuildSuccessful = false;
            }

            return (payloadBuildSuccessful);
        }

        /// <summary>
        /// Decodes the layout written by GetPayloadData; isCopy keeps the current ID, and
        /// sendNotifications false replaces the per-field events with one final event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool payloadInterpretSuccessful;

            payloadInterpretSuccessful = true;

            // Any other payload type returns false without touching the fields.
            if (payload.Header.PayloadType == 1630)  //CTIMP018SRMicrophoneAGC_ALC
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint loc = 0;

                    // Goes through the setter, so a received byte of 5 is stored as 1.
                    TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = payload.Payload[loc++];
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)loc);
                    }
                    // The offset advances past the ID even when it is not read, so the label is
                    // still found at byte 5.
                    loc += sizeof(uint);
                    // Moves loc past the nested payload by reference; the label bytes are then
                    // decoded as UTF-8.
                    C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
                    Label = Encoding.UTF8.GetString(payload1.Payload);
                    if (sendNotifications == false)
                    {
                        // The flag is restored before the call so this single event, named after
                        // the whole object, is actually raised.
                        _SendNotification = true; OnPropertyChanged("TIMP018SRMicrophoneAGC_ALC");
                    }
                }
                catch
                {
                    // Restores notifications after a failed decode; fields assigned before the
                    // failure keep their new values.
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
        /// Writes the prefix "5,&lt;ID&gt;," and passes it on; with ID 12 and mode 1 the appended
        /// line is "5,12,5,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginningString = string.Format("{0},{1},", 5, ID);
            GetEPAConfigString(configBeginningString, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, so one string can collect lines from several objects; 5
        /// and 1 are the sub-block and parameter numbers GetEPAMacroString checks.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE);
        }
        /// <summary>
        /// Unlike the config methods this overwrites configString, giving "5,&lt;ID&gt;" with no
        /// line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commandCode = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);


            // For any other sub-block or parameter pair, macrostring is left unchanged.
            if (subBlockNumber == 5 && parameterNumber == 1)  //TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum sizes: 3 + 0 = 3, returned as the text "3".
            uint payloadSize = TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the width 3 and the current value's digit count, which is 1 for both allowed
            // modes.
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadLocation = 0;
            // Reads a number of at most 3 characters from the start; Convert.ToByte throws if it
            // lies outside 0 to 255, and in-range values are then clamped to 0 or 1 by the setter.
            TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLocation, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
        }
        #endregion

        #region Methods (Private)

        //Data element setting validation.
        protected bool IsValidTIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE(byte timp018srmicrophoneagc_alc_agc_alc_mode)
        {
            // Reports false for values outside Min to Max; the setter clamps first, so this only
            // matters for direct callers.
            bool b = true;
            if ((((timp018srmicrophoneagc_alc_agc_alc_mode < TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Min)) || (((timp018srmicrophoneagc_alc_agc_alc_mode > TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Max)))))
            {
                b = false;
            }
            else if ((((timp018srmicrophoneagc_alc_agc_alc_mode % 1) != 0) && (timp018srmicrophoneagc_alc_agc_alc_mode != TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_Max)))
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
            // Null fails; otherwise only the length is checked, against 0 to 255.
            bool b = true;
            if ((((label == null)) || (((((label.Length < Label_Min)) || (((label.Length > Label_Max)))))))) { b = false; }
            return (b);
        }

        #endregion

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached or while SetPayloadData has notifications
            // suppressed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
