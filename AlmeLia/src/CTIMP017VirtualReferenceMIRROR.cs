/*
 * Holds one mirrored virtual reference's output number, speaker number, ID and label in a private
 * struct, and converts them to and from three outside forms: a binary payload of type 0x5ec,
 * comma-separated config and macro lines, and a fixed-width command string. Incoming values from
 * every form pass through the public property setters, so they are clamped and checked before they
 * are stored. GetPayloadData and SetPayloadData share one field order, and GetEPACommandPayload
 * and SetEPACommandPayload share another, so a change to one side of either pair must be made on
 * the other side too. The _SendNotification flag lets SetPayloadData hold back per-property events
 * and raise one combined event at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Model of one mirrored virtual reference. Values live in a packed struct. Every public setter
    /// clamps, validates and raises PropertyChanged. The payload and IXDEZO string methods read
    /// and write through those same members.
    /// </summary>
    public class CTIMP017VirtualReferenceMIRROR : INotifyPropertyChanged
    {
        #region Private Member Variables
        /// <summary> TIMP017VirtualReferenceMIRROR structure </summary>
        private STIMP017VirtualReferenceMIRROR _TIMP017VirtualReferenceMIRROR;
        /// <summary>Determines if a notification should be sent.</summary>
        private bool _SendNotification = true;
        #endregion

        #region Private Structures
        /// <summary>
        /// STIMP017VirtualReferenceMIRROR
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017VirtualReferenceMIRROR
        {
            /// <summary> MIRROR_OUTPUT </summary>
            public UInt16 MIRROR_OUTPUT;
            /// <summary> MIRROR_SPEAKER </summary>
            public UInt16 MIRROR_SPEAKER;
            /// <summary> ID </summary>
            public UInt32 ID;
            /// <summary> Label </summary>
            public string Label;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public UInt16 MIRROR_OUTPUT
        {
            get
            {
                return _TIMP017VirtualReferenceMIRROR.MIRROR_OUTPUT;
            }
            set
            {
                UInt16 val = value;
                // Values above 9999 are pulled down to 9999 rather than rejected. For example,
                // setting 12000 stores 9999 and still raises the MIRROR_OUTPUT event.
                if (val > 9999) { val = 9999; }
                if (val < 0) { val = 0; }
                // When validation fails, the stored value is left as it was, no event is raised
                // and no exception is thrown.
                if (IsValidMIRROR_OUTPUT(val))
                {
                    _TIMP017VirtualReferenceMIRROR.MIRROR_OUTPUT = val;
                    // The event fires on every accepted set, even when the new value equals the
                    // old one, unless _SendNotification is false.
                    OnPropertyChanged("MIRROR_OUTPUT");
                }
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public UInt16 MIRROR_SPEAKER
        {
            get
            {
                return _TIMP017VirtualReferenceMIRROR.MIRROR_SPEAKER;
            }
            set
            {
                UInt16 val = value;
                // This is the same clamp as MIRROR_OUTPUT. For example, setting 65535 stores 9999.
                if (val > 9999) { val = 9999; }
                if (val < 0) { val = 0; }
                if (IsValidMIRROR_SPEAKER(val))
                {
                    _TIMP017VirtualReferenceMIRROR.MIRROR_SPEAKER = val;
                    OnPropertyChanged("MIRROR_SPEAKER");
                }
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017VirtualReferenceMIRROR.ID;
            }
            set
            {
                UInt32 val = value;
                // The ceiling matches ID_Max and IsValidID. For example, setting UInt32.MaxValue
                // stores 4294967040.
                if (val > 4294967040) { val = 4294967040; }
                if (val < 0) { val = 0; }
                if (IsValidID(val))
                {
                    _TIMP017VirtualReferenceMIRROR.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public String Label
        {
            get
            {
                return _TIMP017VirtualReferenceMIRROR.Label;
            }
            set
            {
                string val = value;
                // Label has no clamping. A null label, or one longer than 255 characters, is
                // dropped silently and the previous label stays.
                if (IsValidLabel(val))
                {
                    _TIMP017VirtualReferenceMIRROR.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Feature Info
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Max
        {
            get
            {
                // The same 9999 also appears as a literal in the setter and in
                // IsValidMIRROR_OUTPUT, so changing the range means editing all three places.
                return 9999;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static byte MIRROR_OUTPUT_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static bool MIRROR_OUTPUT_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static string MIRROR_OUTPUT_Description
        {
            get
            {
                return "OUTPUT";
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 and 2 are the values matched in GetEPAMacroString and
                // written as the parameter field of each config line.
                return 1;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_MaxParameterSize
        {
            get
            {
                // Width of this value in the command string buffer. Both GetEPACommandPayload
                // and SetEPACommandPayload use it, and GetEPAPayloadLength sums it, so 5
                // + 5 + 0 gives a reported length of 10.
                return 5;
            }
        }
        /// <summary>
        /// MIRROR_OUTPUT
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_PropertyID
        {
            get
            {
                return 0x330;
            }
        }

        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Max
        {
            get
            {
                // This matches the literal ceiling used in the MIRROR_SPEAKER setter and in
                // IsValidMIRROR_SPEAKER.
                return 9999;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static byte MIRROR_SPEAKER_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static bool MIRROR_SPEAKER_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static string MIRROR_SPEAKER_Description
        {
            get
            {
                return "SPEAKER";
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// MIRROR_SPEAKER
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_PropertyID
        {
            get
            {
                return 0x331;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                // This is the same ceiling that the ID setter clamps to and that IsValidID checks
                // against.
                return 4294967040;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // ID has a width of 0 and parameter number 0. It adds nothing to
                // GetEPAPayloadLength and is not written by GetEPACommandPayload; it appears only
                // in the binary payload and as the config-line prefix.
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x62e;
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                // This matches the character limit in IsValidLabel. The limit counts UTF-16
                // characters, not encoded bytes.
                return 255;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP017VirtualReferenceMIRROR()
        {
            // This writes the struct field directly, bypassing validation and events. Label is
            // therefore non-null even if an override of SetDefaultValues does not set it.
            _TIMP017VirtualReferenceMIRROR.Label = String.Empty;
            // This is a virtual call made from the constructor, so an override runs before any
            // derived constructor body. No events reach anyone here, because nothing can have
            // subscribed yet.
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP017VirtualReferenceMIRROR(CTIMP017VirtualReferenceMIRROR timp017virtualreferencemirror)
            : this()
        {
            // This runs after this() has set the defaults. It copies through the setters, so a
            // null source throws NullReferenceException.
            SetValues(timp017virtualreferencemirror);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017VirtualReferenceMIRROR()
        {
        }

        /// <summary>
        /// SetDefaultValues()
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every default is inside its range, so each assignment is accepted and stored.
            MIRROR_OUTPUT = 0;
            MIRROR_SPEAKER = 0;
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// SetValues()
        /// </summary>
        /// <param name="timp017virtualreferencemirror">CTIMP017VirtualReferenceMIRROR</param>
        public void SetValues(CTIMP017VirtualReferenceMIRROR timp017virtualreferencemirror)
        {
            // Each value goes through this object's setter, so each accepted value raises its own
            // PropertyChanged event, and values are clamped again on the way in.
            MIRROR_OUTPUT = timp017virtualreferencemirror.MIRROR_OUTPUT;
            MIRROR_SPEAKER = timp017virtualreferencemirror.MIRROR_SPEAKER;
            ID = timp017virtualreferencemirror.ID;
            Label = timp017virtualreferencemirror.Label;
        }
        /// <summary>
        /// Equals()
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares all four struct fields. Label uses string ==, which is ordinal and
            // case-sensitive. The is test also lets an instance of a derived type compare equal.
            return (other is CTIMP017VirtualReferenceMIRROR) &&
                (_TIMP017VirtualReferenceMIRROR.MIRROR_OUTPUT == ((CTIMP017VirtualReferenceMIRROR)other)._TIMP017VirtualReferenceMIRROR.MIRROR_OUTPUT) &&
                (_TIMP017VirtualReferenceMIRROR.MIRROR_SPEAKER == ((CTIMP017VirtualReferenceMIRROR)other)._TIMP017VirtualReferenceMIRROR.MIRROR_SPEAKER) &&
                (_TIMP017VirtualReferenceMIRROR.ID == ((CTIMP017VirtualReferenceMIRROR)other)._TIMP017VirtualReferenceMIRROR.ID) &&
                (_TIMP017VirtualReferenceMIRROR.Label == ((CTIMP017VirtualReferenceMIRROR)other)._TIMP017VirtualReferenceMIRROR.Label) &&
                true;
        }
        /// <summary>
        /// GetHashCode()
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// IsValid()
        /// </summary>
        public virtual bool IsValid()
        {
            // The four checks are joined with ||, so the result is true as soon as any single
            // field passes.
            return
                IsValidMIRROR_OUTPUT(_TIMP017VirtualReferenceMIRROR.MIRROR_OUTPUT) ||
                IsValidMIRROR_SPEAKER(_TIMP017VirtualReferenceMIRROR.MIRROR_SPEAKER) ||
                IsValidID(_TIMP017VirtualReferenceMIRROR.ID) ||
                IsValidLabel(_TIMP017VirtualReferenceMIRROR.Label);
        }
        /// <summary>
        /// GetPayloadData()
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // 0x5ec is also the only payload type SetPayloadData accepts. The payload is
            // initialised before the try, so the out parameter is assigned even when filling it
            // fails.
            C1Packet.InitPayload(out payload, 0x5ec, 2);
            try
            {
                //CTIMP017VirtualReferenceMIRROR
                uint i = 0;
                // The label is wrapped as its own nested payload, and its header's PayloadLength
                // is the byte count it adds after the fixed fields.
                C1Packet.SPayload tmpLabel = C1Packet.CreateStringPayload(_TIMP017VirtualReferenceMIRROR.Label, 0);
                // The 8 fixed bytes are 2 for MIRROR_OUTPUT, 2 for MIRROR_SPEAKER and 4 for ID.
                // The label block starts at offset 8.
                uint totalSize = 8 + tmpLabel.Header.PayloadLength;
                payload.Payload = new byte[totalSize];

                // BitConverter writes in the platform's byte order, and SetPayloadData reads with
                // BitConverter at the same offsets, 0, 2 and 4.
                BitConverter.GetBytes(_TIMP017VirtualReferenceMIRROR.MIRROR_OUTPUT).CopyTo(payload.Payload, i);
                i += sizeof(UInt16);
                BitConverter.GetBytes(_TIMP017VirtualReferenceMIRROR.MIRROR_SPEAKER).CopyTo(payload.Payload, i);
                i += sizeof(UInt16);
                BitConverter.GetBytes(_TIMP017VirtualReferenceMIRROR.ID).CopyTo(payload.Payload, i);
                i += sizeof(UInt32);
                // The label block is copied whole, header included, so SetPayloadData can rebuild
                // it with ByteArrayToPayload.
                C1Packet.PayloadToByteArray(tmpLabel).CopyTo(payload.Payload, i);
                i += tmpLabel.Header.PayloadLength;

                // This sets the outer header's length from the filled array. Any exception above
                // makes the method return false, and the payload may then be only partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// SetPayloadData
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Any other payload type returns false without touching a single value.
            if (payload.Header.PayloadType == 0x5ec)
            {
                try
                {
                    // With notifications off, each setter below stays silent, and one combined
                    // event is raised at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint i = 0;

                    // This reads from offset 0. Values above 9999 are clamped by the setter, and a
                    // payload too short for a read throws into the catch below.
                    MIRROR_OUTPUT = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);
                    MIRROR_SPEAKER = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);
                    // When isCopy is true, the ID bytes are skipped, so copying settings from
                    // another instance keeps this object's own ID. The offset still moves past the
                    // four bytes either way.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    i += sizeof(UInt32);
                    C1Packet.SPayload tmpLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The label is decoded as UTF-8. If the decoded text is longer than 255
                    // characters, the setter drops it and the old label stays.
                    Label = Encoding.UTF8.GetString(tmpLabel.Payload);

                    // Events are turned back on, and one event named after the struct is raised in
                    // place of the per-field events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017VirtualReferenceMIRROR");
                    }
                }
                catch
                {
                    // Notifications are restored so a failed parse cannot leave the object silent.
                    // Fields set before the failure keep their new values.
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
        /// <summary>
        /// GetEPAConfigString(string configString)
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "2," followed by the ID and a comma. For example, ID 3 gives "2,3,".
            string configBeginning = String.Format("{0},{1},", 2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// GetEPAConfigString(string configBeginning, string configString)
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 2, the parameter number and the value, ending in
            // CRLF. With ID 3, output 12 and speaker 7, this appends "2,3,2,1,12" and "2,3,2,2,7".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, MIRROR_OUTPUT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, MIRROR_SPEAKER);
        }
        /// <summary>
        /// GetEPAGroupConfigString(string configString)
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, unlike GetEPAConfigString.
            configString = String.Format("{0},{1}", 2, ID);
        }
        /// <summary>
        /// GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber)
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            String temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2 produces output. Any other sub-block or parameter number leaves
            // macrostring unchanged.
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            // This replaces macrostring instead of appending to it. For example,
                            // prefix "M" with output 12 gives "M,12"; the sub-block and parameter
                            // number are not included.
                            macrostring = String.Format("{0},{1}", prefix, MIRROR_OUTPUT);
                            break;
                        }
                    case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, MIRROR_SPEAKER);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Tells how long the data payload will be if you were to read ALL of the feature's values on Main Processor.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint iPayloadLength = MIRROR_OUTPUT_MaxParameterSize + MIRROR_SPEAKER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", iPayloadLength);
        }
        /// <summary>
        /// GetEPACommandPayload(string payload) - reading all values out as one long string to fill a buffer
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order here must match SetEPACommandPayload, which reads the fields back by
            // position.
            payload += C1Packet.ConvertNumberToString(MIRROR_OUTPUT, MIRROR_OUTPUT_MaxParameterSize, MIRROR_OUTPUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(MIRROR_SPEAKER, MIRROR_SPEAKER_MaxParameterSize, MIRROR_SPEAKER.ToString().Length);
        }
        /// <summary>
        /// SetEPACommandPayload(string payload) - when you read back a big buffer with many features values, you will parse using this function
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // i is passed by reference to both reads, so the second read starts where the first
            // one stopped. A parsed value above 65535 makes Convert.ToUInt16 throw
            // OverflowException, and nothing here catches it. Values from 10000 to 65535 are
            // clamped to 9999 by the setters.
            int i = 0;
            MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref i, MIRROR_OUTPUT_MaxParameterSize));
            MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref i, MIRROR_SPEAKER_MaxParameterSize));
        }
        /// <summary>
        /// ******** IsValid functions for MIRROR_OUTPUT ********
        /// </summary>
        protected bool IsValidMIRROR_OUTPUT(UInt16 mirror_output)
        {
            bool isValid = true;
            // Accepts 0 to 9999 inclusive. Any value the setter has clamped therefore passes.
            if ((mirror_output < 0) || (mirror_output > 9999))
            {
                isValid = false;
            }
            else if ((mirror_output % 1) != 0 && mirror_output != 9999)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// ******** IsValid functions for MIRROR_SPEAKER ********
        /// </summary>
        protected bool IsValidMIRROR_SPEAKER(UInt16 mirror_speaker)
        {
            bool isValid = true;
            if ((mirror_speaker < 0) || (mirror_speaker > 9999))
            {
                isValid = false;
            }
            else if ((mirror_speaker % 1) != 0 && mirror_speaker != 9999)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// ******** IsValid functions for ID ********
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// ******** IsValid functions for Label ********
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;
            // A null label fails and an empty string passes. Length counts UTF-16 characters, so
            // 256 characters fail.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Notification Methods (From INotifierProperties)
        /// <summary>
        /// PropertyChanged - Notify the world that a property in this class has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// OnPropertyChanged - Called when a property within this class has changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Events go out only when there is a subscriber and while _SendNotification is true.
            // In this class, only SetPayloadData clears that flag.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
