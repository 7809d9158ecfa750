/*
 * Holds the settings of one microphone object: a numeric ID, a text label and nine child setting
 * blocks (LEVEL, AGC, AGC_ALC, GATING, FILTER_1 to FILTER_4, EBUSS). It converts them to and from
 * C1Packet payloads and EPA text strings. Writes to ID and Label pass range checks and raise
 * PropertyChanged. The child blocks are created eagerly, then reset, copied, compared, encoded and
 * decoded in one fixed order. GetPayloadData and SetPayloadData must keep that order identical,
 * because the decoder walks the byte buffer with a running offset and finds each block only by
 * position. The _SendNotification flag links SetPayloadData and OnPropertyChanged, so a bulk
 * decode can swap per-property events for one summary event.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged, but only the ID and Label setters and a quiet
    /// SetPayloadData raise events. Replacing a child block through its property setter raises
    /// nothing.
    /// </summary>
    public class CTIMP018SRMicrophone : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain storage for the two scalar values. Because the struct is held in a field,
        /// assignments such as _TIMP018SRMicrophone.ID = x change the stored copy in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018SRMicrophone
        {
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Backing store for ID and Label, read directly by Equals, IsValid, GetPayloadData and
        /// IsValidID/IsValidLabel callers.
        /// </summary>
        private STIMP018SRMicrophone _TIMP018SRMicrophone;
        /// <summary>
        /// Each child block is created when the object is built, so the EPA and payload methods can
        /// call into the children without a null check unless a caller later assigns null through a
        /// setter.
        /// </summary>
        private CTIMP018SRMicrophoneLEVEL _TIMP018SRMicrophoneLEVEL = new CTIMP018SRMicrophoneLEVEL();
        private CTIMP018SRMicrophoneAGC _TIMP018SRMicrophoneAGC = new CTIMP018SRMicrophoneAGC();
        private CTIMP018SRMicrophoneAGC_ALC _TIMP018SRMicrophoneAGC_ALC = new CTIMP018SRMicrophoneAGC_ALC();
        private CTIMP018SRMicrophoneGATING _TIMP018SRMicrophoneGATING = new CTIMP018SRMicrophoneGATING();
        private CTIMP018SRMicrophoneFILTER_1 _TIMP018SRMicrophoneFILTER_1 = new CTIMP018SRMicrophoneFILTER_1();
        private CTIMP018SRMicrophoneFILTER_2 _TIMP018SRMicrophoneFILTER_2 = new CTIMP018SRMicrophoneFILTER_2();
        private CTIMP018SRMicrophoneFILTER_3 _TIMP018SRMicrophoneFILTER_3 = new CTIMP018SRMicrophoneFILTER_3();
        private CTIMP018SRMicrophoneFILTER_4 _TIMP018SRMicrophoneFILTER_4 = new CTIMP018SRMicrophoneFILTER_4();
        private CTIMP018SRMicrophoneEBUSS _TIMP018SRMicrophoneEBUSS = new CTIMP018SRMicrophoneEBUSS();
        /// <summary>
        /// Gate read by OnPropertyChanged; SetPayloadData clears it for a quiet decode and sets it
        /// back to true on both the success and the exception path.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Label is given a value before SetDefaultValues runs, and no handler can be attached yet,
        /// so the default assignments raise no events.
        /// </summary>
        public CTIMP018SRMicrophone()
        {
            _TIMP018SRMicrophone.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every child exists and holds defaults, then
        /// overwrites everything with copies taken from the source.
        /// </summary>
        public CTIMP018SRMicrophone(CTIMP018SRMicrophone timp018srmicrophone)
            : this()
        {
            SetValues(timp018srmicrophone);
        }

        ~CTIMP018SRMicrophone()
        {
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018SRMicrophone.ID;
            }
            set
            {
                // The value is clamped rather than rejected, for example 4294967295 becomes ID_Max
                // (4294967040) and is then stored; only a value that still fails IsValidID
                // afterwards is dropped without an error.
                UInt32 newValue = value;

                if (newValue > ID_Max)
                {
                    newValue = ID_Max;
                }
                else if (newValue < ID_Min)
                {
                    newValue = ID_Min;
                }

                if (IsValidID(newValue))
                {
                    _TIMP018SRMicrophone.ID = newValue;
                    // Raised on every accepted write, even when the new ID equals the old one.
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get
            {
                return _TIMP018SRMicrophone.Label;
            }
            set
            {
                String newValue = value;

                // A null label, or one longer than Label_Max (255) characters, is ignored without
                // an exception and the previous label stays; no truncation takes place.
                if (IsValidLabel(newValue))
                {
                    _TIMP018SRMicrophone.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The child block setters store the given reference as is, with no validation and no
        /// PropertyChanged event; SetValues uses them to install fresh copies.
        /// </summary>
        public CTIMP018SRMicrophoneLEVEL TIMP018SRMicrophoneLEVEL
        {
            get
            {
                return _TIMP018SRMicrophoneLEVEL;
            }
            set
            {
                _TIMP018SRMicrophoneLEVEL = value;
            }
        }

        public CTIMP018SRMicrophoneAGC TIMP018SRMicrophoneAGC
        {
            get
            {
                return _TIMP018SRMicrophoneAGC;
            }
            set
            {
                _TIMP018SRMicrophoneAGC = value;
            }
        }

        public CTIMP018SRMicrophoneAGC_ALC TIMP018SRMicrophoneAGC_ALC
        {
            get
            {
                return _TIMP018SRMicrophoneAGC_ALC;
            }
            set
            {
                _TIMP018SRMicrophoneAGC_ALC = value;
            }
        }

        public CTIMP018SRMicrophoneGATING TIMP018SRMicrophoneGATING
        {
            get
            {
                return _TIMP018SRMicrophoneGATING;
            }
            set
            {
                _TIMP018SRMicrophoneGATING = value;
            }
        }

        public CTIMP018SRMicrophoneFILTER_1 TIMP018SRMicrophoneFILTER_1
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1;
            }
            set
            {
                _TIMP018SRMicrophoneFILTER_1 = value;
            }
        }

        public CTIMP018SRMicrophoneFILTER_2 TIMP018SRMicrophoneFILTER_2
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_2;
            }
            set
            {
                _TIMP018SRMicrophoneFILTER_2 = value;
            }
        }

        public CTIMP018SRMicrophoneFILTER_3 TIMP018SRMicrophoneFILTER_3
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_3;
            }
            set
            {
                _TIMP018SRMicrophoneFILTER_3 = value;
            }
        }

        public CTIMP018SRMicrophoneFILTER_4 TIMP018SRMicrophoneFILTER_4
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4;
            }
            set
            {
                _TIMP018SRMicrophoneFILTER_4 = value;
            }
        }

        public CTIMP018SRMicrophoneEBUSS TIMP018SRMicrophoneEBUSS
        {
            get
            {
                return _TIMP018SRMicrophoneEBUSS;
            }
            set
            {
                _TIMP018SRMicrophoneEBUSS = value;
            }
        }

        /// <summary>
        /// Upper bound used by the ID setter's clamp and by IsValidID; IDs above it can never be
        /// stored.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// With an increment of 1, the modulo test in IsValidID is zero for every in-range ID, so
        /// in practice only the range check can fail.
        /// </summary>
        public static UInt32 ID_Increment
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

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String ID_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x62e;
            }
        }

        /// <summary>
        /// Compared with string.Length, so the limit counts UTF-16 characters, not encoded bytes.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_Increment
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

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String Label_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        /// <summary>
        /// Resets ID and Label through their setters, so a handler attached at that point is
        /// notified. Each child is then reset and its ID forced to 1; the ID assignment must follow
        /// the child's own SetDefaultValues, or the child's default would overwrite it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";
            TIMP018SRMicrophoneLEVEL.SetDefaultValues();
            TIMP018SRMicrophoneLEVEL.ID = 1;
            TIMP018SRMicrophoneAGC.SetDefaultValues();
            TIMP018SRMicrophoneAGC.ID = 1;
            TIMP018SRMicrophoneAGC_ALC.SetDefaultValues();
            TIMP018SRMicrophoneAGC_ALC.ID = 1;
            TIMP018SRMicrophoneGATING.SetDefaultValues();
            TIMP018SRMicrophoneGATING.ID = 1;
            TIMP018SRMicrophoneFILTER_1.SetDefaultValues();
            TIMP018SRMicrophoneFILTER_1.ID = 1;
            TIMP018SRMicrophoneFILTER_2.SetDefaultValues();
            TIMP018SRMicrophoneFILTER_2.ID = 1;
            TIMP018SRMicrophoneFILTER_3.SetDefaultValues();
            TIMP018SRMicrophoneFILTER_3.ID = 1;
            TIMP018SRMicrophoneFILTER_4.SetDefaultValues();
            TIMP018SRMicrophoneFILTER_4.ID = 1;
            TIMP018SRMicrophoneEBUSS.SetDefaultValues();
            TIMP018SRMicrophoneEBUSS.ID = 1;
        }

        /// <summary>
        /// Performs a deep copy. ID and Label go through the validating setters, and each child is
        /// rebuilt with its copy constructor, so later edits to the source's children do not reach
        /// this object. A null argument throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophone timp018srmicrophone)
        {
            ID = timp018srmicrophone.ID;
            Label = timp018srmicrophone.Label;
            TIMP018SRMicrophoneLEVEL = new CTIMP018SRMicrophoneLEVEL(timp018srmicrophone.TIMP018SRMicrophoneLEVEL);
            TIMP018SRMicrophoneAGC = new CTIMP018SRMicrophoneAGC(timp018srmicrophone.TIMP018SRMicrophoneAGC);
            TIMP018SRMicrophoneAGC_ALC = new CTIMP018SRMicrophoneAGC_ALC(timp018srmicrophone.TIMP018SRMicrophoneAGC_ALC);
            TIMP018SRMicrophoneGATING = new CTIMP018SRMicrophoneGATING(timp018srmicrophone.TIMP018SRMicrophoneGATING);
            TIMP018SRMicrophoneFILTER_1 = new CTIMP018SRMicrophoneFILTER_1(timp018srmicrophone.TIMP018SRMicrophoneFILTER_1);
            TIMP018SRMicrophoneFILTER_2 = new CTIMP018SRMicrophoneFILTER_2(timp018srmicrophone.TIMP018SRMicrophoneFILTER_2);
            TIMP018SRMicrophoneFILTER_3 = new CTIMP018SRMicrophoneFILTER_3(timp018srmicrophone.TIMP018SRMicrophoneFILTER_3);
            TIMP018SRMicrophoneFILTER_4 = new CTIMP018SRMicrophoneFILTER_4(timp018srmicrophone.TIMP018SRMicrophoneFILTER_4);
            TIMP018SRMicrophoneEBUSS = new CTIMP018SRMicrophoneEBUSS(timp018srmicrophone.TIMP018SRMicrophoneEBUSS);
        }

        /// <summary>
        /// Value equality over ID, Label (string contents) and each child block's Equals. The
        /// &amp;&amp; chain stops at the first difference, and a null or non-microphone argument
        /// returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            CTIMP018SRMicrophone otherMicrophone = other as CTIMP018SRMicrophone;

            return (
                otherMicrophone != null &&
                _TIMP018SRMicrophone.ID == otherMicrophone._TIMP018SRMicrophone.ID &&
                _TIMP018SRMicrophone.Label == otherMicrophone._TIMP018SRMicrophone.Label &&
                _TIMP018SRMicrophoneLEVEL.Equals(otherMicrophone._TIMP018SRMicrophoneLEVEL) &&
                _TIMP018SRMicrophoneAGC.Equals(otherMicrophone._TIMP018SRMicrophoneAGC) &&
                _TIMP018SRMicrophoneAGC_ALC.Equals(otherMicrophone._TIMP018SRMicrophoneAGC_ALC) &&
                _TIMP018SRMicrophoneGATING.Equals(otherMicrophone._TIMP018SRMicrophoneGATING) &&
                _TIMP018SRMicrophoneFILTER_1.Equals(otherMicrophone._TIMP018SRMicrophoneFILTER_1) &&
                _TIMP018SRMicrophoneFILTER_2.Equals(otherMicrophone._TIMP018SRMicrophoneFILTER_2) &&
                _TIMP018SRMicrophoneFILTER_3.Equals(otherMicrophone._TIMP018SRMicrophoneFILTER_3) &&
                _TIMP018SRMicrophoneFILTER_4.Equals(otherMicrophone._TIMP018SRMicrophoneFILTER_4) &&
                _TIMP018SRMicrophoneEBUSS.Equals(otherMicrophone._TIMP018SRMicrophoneEBUSS)
                );
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        /// <summary>
        /// Returns true when at least one of ID or Label passes its check, so an object with a
        /// valid ID and a null label still reports true.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidID(_TIMP018SRMicrophone.ID) ||
                IsValidLabel(_TIMP018SRMicrophone.Label)
                );
        }

        /// <summary>
        /// Encodes the whole object as one payload of type 0x132. The bytes are the 4-byte ID
        /// followed by the label and the nine child payloads, each still wrapped in its own header,
        /// in the same order SetPayloadData reads them. It returns false if any step throws, in
        /// which case payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool encodeSuccess = true;

            // Sets up the outer payload header before the try, so payload is initialised even when
            // encoding later fails.
            C1Packet.InitPayload(out payload, 0x132, 2);

            try
            {
                // The label is wrapped as a sub-payload of its own, so the decoder can find its
                // length from the header instead of needing a terminator.
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018SRMicrophone.Label, 0);
                C1Packet.SPayload TIMP018SRMicrophoneLEVELPayload;
                _TIMP018SRMicrophoneLEVEL.GetPayloadData(out TIMP018SRMicrophoneLEVELPayload);
                C1Packet.SPayload TIMP018SRMicrophoneAGCPayload;
                _TIMP018SRMicrophoneAGC.GetPayloadData(out TIMP018SRMicrophoneAGCPayload);
                C1Packet.SPayload TIMP018SRMicrophoneAGC_ALCPayload;
                _TIMP018SRMicrophoneAGC_ALC.GetPayloadData(out TIMP018SRMicrophoneAGC_ALCPayload);
                C1Packet.SPayload TIMP018SRMicrophoneGATINGPayload;
                _TIMP018SRMicrophoneGATING.GetPayloadData(out TIMP018SRMicrophoneGATINGPayload);
                C1Packet.SPayload TIMP018SRMicrophoneFILTER_1Payload;
                _TIMP018SRMicrophoneFILTER_1.GetPayloadData(out TIMP018SRMicrophoneFILTER_1Payload);
                C1Packet.SPayload TIMP018SRMicrophoneFILTER_2Payload;
                _TIMP018SRMicrophoneFILTER_2.GetPayloadData(out TIMP018SRMicrophoneFILTER_2Payload);
                C1Packet.SPayload TIMP018SRMicrophoneFILTER_3Payload;
                _TIMP018SRMicrophoneFILTER_3.GetPayloadData(out TIMP018SRMicrophoneFILTER_3Payload);
                C1Packet.SPayload TIMP018SRMicrophoneFILTER_4Payload;
                _TIMP018SRMicrophoneFILTER_4.GetPayloadData(out TIMP018SRMicrophoneFILTER_4Payload);
                C1Packet.SPayload TIMP018SRMicrophoneEBUSSPayload;
                _TIMP018SRMicrophoneEBUSS.GetPayloadData(out TIMP018SRMicrophoneEBUSSPayload);

                // The buffer size is the sum of the fixed 4 ID bytes and every sub-payload's
                // PayloadLength. For example, an ID plus sub-payloads of 10, 20 and eight of 8
                // bytes needs 4 + 10 + 20 + 64 = 98 bytes.
                UInt32 payloadIndex = 0;
                UInt32 bufferSize =
                    sizeof(UInt32) +
                    LabelPayload.Header.PayloadLength +
                    TIMP018SRMicrophoneLEVELPayload.Header.PayloadLength +
                    TIMP018SRMicrophoneAGCPayload.Header.PayloadLength +
                    TIMP018SRMicrophoneAGC_ALCPayload.Header.PayloadLength +
                    TIMP018SRMicrophoneGATINGPayload.Header.PayloadLength +
                    TIMP018SRMicrophoneFILTER_1Payload.Header.PayloadLength +
                    TIMP018SRMicrophoneFILTER_2Payload.Header.PayloadLength +
                    TIMP018SRMicrophoneFILTER_3Payload.Header.PayloadLength +
                    TIMP018SRMicrophoneFILTER_4Payload.Header.PayloadLength +
                    TIMP018SRMicrophoneEBUSSPayload.Header.PayloadLength
                   ;

                payload.Payload = new byte[bufferSize];

                // BitConverter writes the ID in the running machine's byte order; SetPayloadData
                // reads it back with BitConverter.ToUInt32, so both ends must agree on that order.
                System.BitConverter.GetBytes(_TIMP018SRMicrophone.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(UInt32);

                // After each copy the offset moves forward by that block's PayloadLength, so the
                // offsets used here must match the sizes summed into bufferSize above.
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += LabelPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneLEVELPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneLEVELPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneAGCPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneAGCPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneAGC_ALCPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneAGC_ALCPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneGATINGPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneGATINGPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneFILTER_1Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneFILTER_1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneFILTER_2Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneFILTER_2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneFILTER_3Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneFILTER_3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneFILTER_4Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneFILTER_4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018SRMicrophoneEBUSSPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP018SRMicrophoneEBUSSPayload.Header.PayloadLength;

                // Called after the buffer is filled, so the outer header's length reflects the
                // final content.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the C1Packet helpers or a child encoder is swallowed here and
                // reported only through the false return value.
                encodeSuccess = false;
            }

            return (encodeSuccess);
        }

        /// <summary>
        /// Decodes a 0x132 payload into this object, walking the buffer with payloadIndex in the
        /// same order GetPayloadData writes it. isCopy keeps the current ID and passes the flag on
        /// to every child. sendNotifications false makes the decode quiet and raises a single
        /// "TIMP018SRMicrophone" event at the end. Decoding is not atomic: if a later block throws,
        /// the blocks decoded before it keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool decodeSuccess = true;

            // Any other payload type is rejected without touching the object.
            if (payload.Header.PayloadType == 0x132)
            {
                try
                {
                    // While the flag is false, OnPropertyChanged drops the ID and Label events of
                    // this object; the children get the same choice through their
                    // sendNotifications argument.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payloadIndex = 0;

                    // When copying, the stored ID is kept, so a copy does not take over the
                    // source's identity.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    // The four ID bytes are skipped even when isCopy is true, so the label and
                    // child blocks are still read from the right offsets.
                    payloadIndex += sizeof(UInt32);

                    // ByteArrayToPayload takes payloadIndex by reference and moves it past the
                    // block it reads, which positions the next call.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // Decoded as UTF-8 and passed through the Label setter, so a decoded text
                    // longer than 255 characters is dropped and the old label remains.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);

                    // The child blocks must be read in exactly the order they were appended during
                    // encoding; reordering either side would hand each child another block's
                    // bytes.
                    C1Packet.SPayload TIMP018SRMicrophoneLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneLEVEL.SetPayloadData(TIMP018SRMicrophoneLEVELPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneAGCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneAGC.SetPayloadData(TIMP018SRMicrophoneAGCPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneAGC_ALCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneAGC_ALC.SetPayloadData(TIMP018SRMicrophoneAGC_ALCPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneGATINGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneGATING.SetPayloadData(TIMP018SRMicrophoneGATINGPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneFILTER_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneFILTER_1.SetPayloadData(TIMP018SRMicrophoneFILTER_1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneFILTER_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneFILTER_2.SetPayloadData(TIMP018SRMicrophoneFILTER_2Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneFILTER_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneFILTER_3.SetPayloadData(TIMP018SRMicrophoneFILTER_3Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneFILTER_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneFILTER_4.SetPayloadData(TIMP018SRMicrophoneFILTER_4Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP018SRMicrophoneEBUSSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP018SRMicrophoneEBUSS.SetPayloadData(TIMP018SRMicrophoneEBUSSPayload, isCopy, sendNotifications);

                    // Notifications are turned back on before the summary event is raised, because
                    // OnPropertyChanged checks the flag.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;

                        OnPropertyChanged("TIMP018SRMicrophone");
                    }
                }
                catch
                {
                    // Turns notifications back on so a failed quiet decode does not leave this
                    // object muted for good; no summary event is raised on this path.
                    _SendNotification = true;
                    decodeSuccess = false;
                }
            }
            else
            {
                decodeSuccess = false;
            }

            return (decodeSuccess);
        }

        /// <summary>
        /// Builds the prefix "24,&lt;ID&gt;," (for example "24,3," when ID is 3) and hands it,
        /// together with the shared configString, first to this class's own overload and then to
        /// each child in the fixed block order.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The constant 24 also appears in GetEPAGroupConfigString and as the macro-request
            // case in GetEPAMacroString.
            string configBeginning = String.Format("{0},{1},", 24, ID);

            GetEPAConfigString(configBeginning, ref configString);

            _TIMP018SRMicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018SRMicrophoneEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Leaves configString unchanged; this object adds no text of its own beyond the prefix it
        /// gives to its children.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // no configStrings for this module        	
        }

        /// <summary>
        /// Overwrites configString instead of appending to it, and unlike the prefix in
        /// GetEPAConfigString adds no trailing comma: ID 3 gives "24,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format("{0},{1}", 24, ID);
        }

        /// <summary>
        /// Builds "prefix,subBlockNumber,parameterNumber," and sends it to the child picked by
        /// subBlockNumber. For example, prefix "M", sub-block 4 and parameter 2 give "M,4,2," for
        /// the AGC block.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String dataMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {

                // Sub-block 24 matches no child and only breaks, so macrostring is left as it was.
                case 24:	// macro request

                    break;

                // Sub-blocks 0x01 and 0x04 to 0x0B each map to one child; any number not listed
                // here, such as 0x02 or 0x03, falls through the switch and leaves macrostring
                // unchanged.
                case 0x01:
                    _TIMP018SRMicrophoneLEVEL.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x04:
                    _TIMP018SRMicrophoneAGC.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x05:
                    _TIMP018SRMicrophoneAGC_ALC.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x06:
                    _TIMP018SRMicrophoneGATING.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x07:
                    _TIMP018SRMicrophoneFILTER_1.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x08:
                    _TIMP018SRMicrophoneFILTER_2.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x09:
                    _TIMP018SRMicrophoneFILTER_3.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x0A:
                    _TIMP018SRMicrophoneFILTER_4.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 0x0B:
                    _TIMP018SRMicrophoneEBUSS.GetEPAMacroString(dataMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Reports ID_MaxParameterSize as a decimal string, which with the current value is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payloadIndex = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadIndex);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {

        }

        public virtual void SetEPACommandPayload(String payload)
        {

        }

        /// <summary>
        /// True only when id lies within ID_Min..ID_Max inclusive and is a multiple of
        /// ID_Increment. ID_Max is exempt from the step test so the top of the range stays
        /// reachable with any increment.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and any string whose length falls outside Label_Min..Label_Max inclusive;
        /// the contents of the string are not checked.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Each of these helpers compares only one child block against the argument, using that
        /// child's own Equals, without looking at ID, Label or the other blocks.
        /// </summary>
        public bool TIMP018SRMicrophoneLEVELEquals(CTIMP018SRMicrophoneLEVEL other)
        {
            return (_TIMP018SRMicrophoneLEVEL.Equals(other));
        }

        public bool TIMP018SRMicrophoneAGCEquals(CTIMP018SRMicrophoneAGC other)
        {
            return (_TIMP018SRMicrophoneAGC.Equals(other));
        }

        public bool TIMP018SRMicrophoneAGC_ALCEquals(CTIMP018SRMicrophoneAGC_ALC other)
        {
            return (_TIMP018SRMicrophoneAGC_ALC.Equals(other));
        }

        public bool TIMP018SRMicrophoneGATINGEquals(CTIMP018SRMicrophoneGATING other)
        {
            return (_TIMP018SRMicrophoneGATING.Equals(other));
        }

        public bool TIMP018SRMicrophoneFILTER_1Equals(CTIMP018SRMicrophoneFILTER_1 other)
        {
            return (_TIMP018SRMicrophoneFILTER_1.Equals(other));
        }

        public bool TIMP018SRMicrophoneFILTER_2Equals(CTIMP018SRMicrophoneFILTER_2 other)
        {
            return (_TIMP018SRMicrophoneFILTER_2.Equals(other));
        }

        public bool TIMP018SRMicrophoneFILTER_3Equals(CTIMP018SRMicrophoneFILTER_3 other)
        {
            return (_TIMP018SRMicrophoneFILTER_3.Equals(other));
        }

        public bool TIMP018SRMicrophoneFILTER_4Equals(CTIMP018SRMicrophoneFILTER_4 other)
        {
            return (_TIMP018SRMicrophoneFILTER_4.Equals(other));
        }

        public bool TIMP018SRMicrophoneEBUSSEquals(CTIMP018SRMicrophoneEBUSS other)
        {
            return (_TIMP018SRMicrophoneEBUSS.Equals(other));
        }
        /// <summary>
        /// Declared virtual, so a derived class may override how handlers are stored;
        /// OnPropertyChanged raises whatever this class's event holds.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Central gate for all events this class raises. Nothing is raised when no handler is
        /// attached or when a quiet SetPayloadData is in progress.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
