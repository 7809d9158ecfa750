using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Class that defines the attributes for MICROPHONE.
    /// </summary>
    public class CTIMP013Microphone : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure definition for the Microphone data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Microphone
        {
            /// <summary>
            /// ID of the Microphone.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Label of the Microphone.
            /// </summary>
            public String Label;
        }

        /// <summary>
        /// Variable to hold the Microphone data.
        /// </summary>
        private STIMP013Microphone _TIMP013Microphone;

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneLEVEL data.
        /// </summary>
        private CTIMP013MicrophoneLEVEL _TIMP013MicrophoneLEVEL = new CTIMP013MicrophoneLEVEL();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneGARDENIA data.
        /// </summary>
        private CTIMP013MicrophoneGARDENIA _TIMP013MicrophoneGARDENIA = new CTIMP013MicrophoneGARDENIA();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneNC data.
        /// </summary>
        private CTIMP013MicrophoneNC _TIMP013MicrophoneNC = new CTIMP013MicrophoneNC();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneAGC data.
        /// </summary>
        private CTIMP013MicrophoneAGC _TIMP013MicrophoneAGC = new CTIMP013MicrophoneAGC();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneAGC_ALC data.
        /// </summary>
        private CTIMP013MicrophoneAGC_ALC _TIMP013MicrophoneAGC_ALC = new CTIMP013MicrophoneAGC_ALC();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneGATING data.
        /// </summary>
        private CTIMP013MicrophoneGATING _TIMP013MicrophoneGATING = new CTIMP013MicrophoneGATING();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneFILTER_1 data.
        /// </summary>
        private CTIMP013MicrophoneFILTER_1 _TIMP013MicrophoneFILTER_1 = new CTIMP013MicrophoneFILTER_1();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneFILTER_2 data.
        /// </summary>
        private CTIMP013MicrophoneFILTER_2 _TIMP013MicrophoneFILTER_2 = new CTIMP013MicrophoneFILTER_2();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneFILTER_3 data.
        /// </summary>
        private CTIMP013MicrophoneFILTER_3 _TIMP013MicrophoneFILTER_3 = new CTIMP013MicrophoneFILTER_3();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneFILTER_4 data.
        /// </summary>
        private CTIMP013MicrophoneFILTER_4 _TIMP013MicrophoneFILTER_4 = new CTIMP013MicrophoneFILTER_4();

        /// <summary>
        /// Variable to hold the TIMP013MicrophoneEBUSS data.
        /// </summary>
        private CTIMP013MicrophoneEBUSS _TIMP013MicrophoneEBUSS = new CTIMP013MicrophoneEBUSS();

        /// <summary>
        /// This starts true. Only SetPayloadData called with sendNotifications false clears it, and
        /// it sets it back to true when the read ends, whether or not it succeeds.
        /// </summary>
        private Boolean _SendNotification = true;

        #region Constructor(s) & Destructor
        /// <summary>
        /// Constructor for CTIMP013Microphone.
        /// </summary>
        public CTIMP013Microphone()
        {
            // The struct's Label starts out null. This makes it non-null before SetDefaultValues
            // runs.
            _TIMP013Microphone.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor for CTIMP013Microphone.
        /// </summary>
        /// <param name="timp013microphone">The microphone data to copy.</param>
        public CTIMP013Microphone(CTIMP013Microphone timp013microphone) : this()
        {
            // this() first applies all defaults, then SetValues overwrites them from the source. A
            // null source throws NullReferenceException.
            SetValues(timp013microphone);
        }

        /// <summary>
        /// Destructor for CTIMP013Microphone.
        /// </summary>
        ~CTIMP013Microphone()
        {
        }
        #endregion // Constructor(s) & Destructor

        /// <summary>
        /// ID Microphone.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013Microphone.ID;
            }
            set
            {
                UInt32 newValue = value;
                // Values above ID_Max are clamped to it rather than rejected. For example,
                // 0xFFFFFFFF becomes 0xFFFFFF00.
                if (newValue > 0xFFFFFF00)
                {
                    newValue = 0xFFFFFF00;
                }
                if (newValue < 0x00)
                {
                    newValue = 0x00;
                }
                // With ID_Min 0 and ID_Increment 1, every clamped value passes. The event is
                // raised only when the check passes, and it is raised even if the ID is unchanged.
                if (IsValidID(newValue) == true)
                {
                    _TIMP013Microphone.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label Microphone.
        /// </summary>
        public String Label
        {
            get
            {
                return _TIMP013Microphone.Label;
            }
            set
            {
                String newValue = value;
                // Null and texts over 255 characters are ignored silently: the label is left as it
                // was and no event is raised.
                if (IsValidLabel(newValue) == true)
                {
                    _TIMP013Microphone.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// TIMP013MicrophoneLEVEL Microphone.
        /// </summary>
        public CTIMP013MicrophoneLEVEL TIMP013MicrophoneLEVEL
        {
            get
            {
                return _TIMP013MicrophoneLEVEL;
            }
            set
            {
                // Sub-block setters accept any reference, including null, and raise no
                // PropertyChanged. Code that later calls into a null sub-block, such as
                // SetDefaultValues, Equals or GetPayloadData, throws.
                _TIMP013MicrophoneLEVEL = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneGARDENIA Microphone.
        /// </summary>
        public CTIMP013MicrophoneGARDENIA TIMP013MicrophoneGARDENIA
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA;
            }
            set
            {
                _TIMP013MicrophoneGARDENIA = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneNC Microphone.
        /// </summary>
        public CTIMP013MicrophoneNC TIMP013MicrophoneNC
        {
            get
            {
                return _TIMP013MicrophoneNC;
            }
            set
            {
                _TIMP013MicrophoneNC = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneAGC Microphone.
        /// </summary>
        public CTIMP013MicrophoneAGC TIMP013MicrophoneAGC
        {
            get
            {
                return _TIMP013MicrophoneAGC;
            }
            set
            {
                _TIMP013MicrophoneAGC = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneAGC_ALC Microphone.
        /// </summary>
        public CTIMP013MicrophoneAGC_ALC TIMP013MicrophoneAGC_ALC
        {
            get
            {
                return _TIMP013MicrophoneAGC_ALC;
            }
            set
            {
                _TIMP013MicrophoneAGC_ALC = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneGATING Microphone.
        /// </summary>
        public CTIMP013MicrophoneGATING TIMP013MicrophoneGATING
        {
            get
            {
                return _TIMP013MicrophoneGATING;
            }
            set
            {
                _TIMP013MicrophoneGATING = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneFILTER_1 Microphone.
        /// </summary>
        public CTIMP013MicrophoneFILTER_1 TIMP013MicrophoneFILTER_1
        {
            get
            {
                return _TIMP013MicrophoneFILTER_1;
            }
            set
            {
                _TIMP013MicrophoneFILTER_1 = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneFILTER_2 Microphone.
        /// </summary>
        public CTIMP013MicrophoneFILTER_2 TIMP013MicrophoneFILTER_2
        {
            get
            {
                return _TIMP013MicrophoneFILTER_2;
            }
            set
            {
                _TIMP013MicrophoneFILTER_2 = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneFILTER_3 Microphone.
        /// </summary>
        public CTIMP013MicrophoneFILTER_3 TIMP013MicrophoneFILTER_3
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3;
            }
            set
            {
                _TIMP013MicrophoneFILTER_3 = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneFILTER_4 Microphone.
        /// </summary>
        public CTIMP013MicrophoneFILTER_4 TIMP013MicrophoneFILTER_4
        {
            get
            {
                return _TIMP013MicrophoneFILTER_4;
            }
            set
            {
                _TIMP013MicrophoneFILTER_4 = value;
            }
        }

        /// <summary>
        /// TIMP013MicrophoneEBUSS Microphone.
        /// </summary>
        public CTIMP013MicrophoneEBUSS TIMP013MicrophoneEBUSS
        {
            get
            {
                return _TIMP013MicrophoneEBUSS;
            }
            set
            {
                _TIMP013MicrophoneEBUSS = value;
            }
        }

        /// <summary>
        /// Maximum ID value.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                // The ID setter clamps to this value, and IsValidID accepts it regardless of the
                // increment.
                return 0xFFFFFF00;
            }
        }

        /// <summary>
        /// Minimum ID value.
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Default ID value.
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Increment ID value.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 0x01;
            }
        }

        /// <summary>
        /// Precision ID value.
        /// </summary>
        public static Byte ID_Precision
        {
            get
            {
                return 0x01;
            }
        }

        /// <summary>
        /// ReadOnly ID value.
        /// </summary>
        public static Boolean ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount ID value.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Description ID value.
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// ParameterNumber ID value.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// MaxParameterSize ID value.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// PropertyID ID value.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x62E;
            }
        }

        /// <summary>
        /// Maximum Label value.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                // This limit is a character count, checked by IsValidLabel.
                return 255;
            }
        }

        /// <summary>
        /// Minimum Label value.
        /// </summary>
        public static UInt32 Label_Min
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Default Label value.
        /// </summary>
        public static UInt32 Label_Default
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Increment Label value.
        /// </summary>
        public static UInt32 Label_Increment
        {
            get
            {
                return 0x01;
            }
        }

        /// <summary>
        /// Precision Label value.
        /// </summary>
        public static Byte Label_Precision
        {
            get
            {
                return 0x01;
            }
        }

        /// <summary>
        /// ReadOnly Label value.
        /// </summary>
        public static Boolean Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Label value.
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Description Label value.
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// ParameterNumber Label value.
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// MaxParameterSize Label value.
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        /// <summary>
        /// PropertyID Label value.
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        /// <summary>
        /// Set all values to their defaults; the sub-blocks get the ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Because this method is virtual and also called from the constructor, an override
            // runs before a derived class's constructor body.
            ID = 0;
            Label = "";
            TIMP013MicrophoneLEVEL.SetDefaultValues();
            // Each sub-block's ID is set after its own SetDefaultValues, so its defaults cannot
            // override the 1. The LEVEL block names this property Id, and the GARDENIA block names it
            // DeviceId.
            TIMP013MicrophoneLEVEL.Id = 1;
            TIMP013MicrophoneGARDENIA.SetDefaultValues();
            TIMP013MicrophoneGARDENIA.DeviceId = 1;
            TIMP013MicrophoneNC.SetDefaultValues();
            TIMP013MicrophoneNC.ID = 1;
            TIMP013MicrophoneAGC.SetDefaultValues();
            TIMP013MicrophoneAGC.ID = 1;
            TIMP013MicrophoneAGC_ALC.SetDefaultValues();
            TIMP013MicrophoneAGC_ALC.ID = 1;
            TIMP013MicrophoneGATING.SetDefaultValues();
            TIMP013MicrophoneGATING.ID = 1;
            TIMP013MicrophoneFILTER_1.SetDefaultValues();
            TIMP013MicrophoneFILTER_1.ID = 1;
            TIMP013MicrophoneFILTER_2.SetDefaultValues();
            TIMP013MicrophoneFILTER_2.ID = 1;
            TIMP013MicrophoneFILTER_3.SetDefaultValues();
            TIMP013MicrophoneFILTER_3.ID = 1;
            TIMP013MicrophoneFILTER_4.SetDefaultValues();
            TIMP013MicrophoneFILTER_4.ID = 1;
            TIMP013MicrophoneEBUSS.SetDefaultValues();
            TIMP013MicrophoneEBUSS.ID = 1;
        }

        /// <summary>
        /// Set the object's values to those within the given object.
        /// </summary>
        /// <param name="timp013microphone">The object to copy the values from.</param>
        public void SetValues(CTIMP013Microphone timp013microphone)
        {
            // ID and Label go through their validating setters and raise PropertyChanged.
            ID = timp013microphone.ID;
            Label = timp013microphone.Label;
            // Each sub-block is replaced by a new object built from the source's, so this object
            // never holds the source's instances. The sub-block setters raise no PropertyChanged.
            TIMP013MicrophoneLEVEL = new CTIMP013MicrophoneLEVEL(timp013microphone.TIMP013MicrophoneLEVEL);
            TIMP013MicrophoneGARDENIA = new CTIMP013MicrophoneGARDENIA(timp013microphone.TIMP013MicrophoneGARDENIA);
            TIMP013MicrophoneNC = new CTIMP013MicrophoneNC(timp013microphone.TIMP013MicrophoneNC);
            TIMP013MicrophoneAGC = new CTIMP013MicrophoneAGC(timp013microphone.TIMP013MicrophoneAGC);
            TIMP013MicrophoneAGC_ALC = new CTIMP013MicrophoneAGC_ALC(timp013microphone.TIMP013MicrophoneAGC_ALC);
            TIMP013MicrophoneGATING = new CTIMP013MicrophoneGATING(timp013microphone.TIMP013MicrophoneGATING);
            TIMP013MicrophoneFILTER_1 = new CTIMP013MicrophoneFILTER_1(timp013microphone.TIMP013MicrophoneFILTER_1);
            TIMP013MicrophoneFILTER_2 = new CTIMP013MicrophoneFILTER_2(timp013microphone.TIMP013MicrophoneFILTER_2);
            TIMP013MicrophoneFILTER_3 = new CTIMP013MicrophoneFILTER_3(timp013microphone.TIMP013MicrophoneFILTER_3);
            TIMP013MicrophoneFILTER_4 = new CTIMP013MicrophoneFILTER_4(timp013microphone.TIMP013MicrophoneFILTER_4);
            TIMP013MicrophoneEBUSS = new CTIMP013MicrophoneEBUSS(timp013microphone.TIMP013MicrophoneEBUSS);
        }

        /// <summary>
        /// Equality Function.
        /// </summary>
        /// <param name="other">The object being compared to.</param>
        /// <returns>True if objects are equal, false otherwise.</returns>
        public override Boolean Equals(Object other)
        {
            // Equality needs an object of this type or a derived one. It compares ID, the label by
            // ordinal string ==, and then every sub-block through its own Equals.
            return (other is CTIMP013Microphone &&
                    (_TIMP013Microphone.ID == ((CTIMP013Microphone)other)._TIMP013Microphone.ID) &&
                    (_TIMP013Microphone.Label == ((CTIMP013Microphone)other)._TIMP013Microphone.Label) &&
                    _TIMP013MicrophoneLEVEL.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneLEVEL) &&
                    _TIMP013MicrophoneGARDENIA.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneGARDENIA) &&
                    _TIMP013MicrophoneNC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneNC) &&
                    _TIMP013MicrophoneAGC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneAGC) &&
                    _TIMP013MicrophoneAGC_ALC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneAGC_ALC) &&
                    _TIMP013MicrophoneGATING.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneGATING) &&
                    _TIMP013MicrophoneFILTER_1.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_1) &&
                    _TIMP013MicrophoneFILTER_2.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_2) &&
                    _TIMP013MicrophoneFILTER_3.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_3) &&
                    _TIMP013MicrophoneFILTER_4.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_4) &&
                    _TIMP013MicrophoneEBUSS.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneEBUSS));
        }

        /// <summary>
        /// Overridden method to generate a unique key.
        /// </summary>
        /// <returns>System generated unique key.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check the if anything is contained in the object.
        /// </summary>
        /// <returns>True if anything is contained in the object, false otherwise.</returns>
        public virtual Boolean IsValid()
        {
            // This returns true when either the ID or the label passes its check; it does not need
            // both.
            return ((IsValidID(_TIMP013Microphone.ID)) ||
                    (IsValidLabel(_TIMP013Microphone.Label)));
        }

        /// <summary>
        /// Get the C1Packet SPayload from the object's data.
        /// </summary>
        /// <param name="payload">The C1Packet SPayload returned from the object's data.</param>
        /// <returns>True for a successful operation, false otherwise.</returns>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean returnResult = true;

            // Type 20 is the one SetPayloadData requires, so a payload built here can be read back
            // by it. The payload is initialised before the try, so it is set even when false is
            // returned.
            C1Packet.InitPayload(out payload, 20, 2);

            try
            {
                C1Packet.SPayload StringPayload = C1Packet.CreateStringPayload(_TIMP013Microphone.Label, 0);

                C1Packet.SPayload TIMP013MicrophoneLEVELPayload;
                _TIMP013MicrophoneLEVEL.GetPayloadData(out TIMP013MicrophoneLEVELPayload);

                C1Packet.SPayload TIMP013MicrophoneGARDENIAPayload;
                _TIMP013MicrophoneGARDENIA.GetPayloadData(out TIMP013MicrophoneGARDENIAPayload);

                C1Packet.SPayload TIMP013MicrophoneNCPayload;
                _TIMP013MicrophoneNC.GetPayloadData(out TIMP013MicrophoneNCPayload);

                C1Packet.SPayload TIMP013MicrophoneAGCPayload;
                _TIMP013MicrophoneAGC.GetPayloadData(out TIMP013MicrophoneAGCPayload);

                C1Packet.SPayload TIMP013MicrophoneAGC_ALCPayload;
                _TIMP013MicrophoneAGC_ALC.GetPayloadData(out TIMP013MicrophoneAGC_ALCPayload);

                C1Packet.SPayload TIMP013MicrophoneGATINGPayload;
                _TIMP013MicrophoneGATING.GetPayloadData(out TIMP013MicrophoneGATINGPayload);

                C1Packet.SPayload TIMP013MicrophoneFILTER_1Payload;
                _TIMP013MicrophoneFILTER_1.GetPayloadData(out TIMP013MicrophoneFILTER_1Payload);

                C1Packet.SPayload TIMP013MicrophoneFILTER_2Payload;
                _TIMP013MicrophoneFILTER_2.GetPayloadData(out TIMP013MicrophoneFILTER_2Payload);

                C1Packet.SPayload TIMP013MicrophoneFILTER_3Payload;
                _TIMP013MicrophoneFILTER_3.GetPayloadData(out TIMP013MicrophoneFILTER_3Payload);

                C1Packet.SPayload TIMP013MicrophoneFILTER_4Payload;
                _TIMP013MicrophoneFILTER_4.GetPayloadData(out TIMP013MicrophoneFILTER_4Payload);

                C1Packet.SPayload TIMP013MicrophoneEBUSSPayload;
                _TIMP013MicrophoneEBUSS.GetPayloadData(out TIMP013MicrophoneEBUSSPayload);

                UInt32 payloadIndex = 0;

                // The buffer size is the 4 ID bytes plus each child payload's header length. For
                // example, a label payload of 9 and eleven sub-block payloads of 10 each give 4 +
                // 9 + 110 = 123 bytes.
                UInt32 payloadLength = 4 +
                                    StringPayload.Header.PayloadLength +
                                    TIMP013MicrophoneLEVELPayload.Header.PayloadLength +
                                    TIMP013MicrophoneGARDENIAPayload.Header.PayloadLength +
                                    TIMP013MicrophoneNCPayload.Header.PayloadLength +
                                    TIMP013MicrophoneAGCPayload.Header.PayloadLength +
                                    TIMP013MicrophoneAGC_ALCPayload.Header.PayloadLength +
                                    TIMP013MicrophoneGATINGPayload.Header.PayloadLength +
                                    TIMP013MicrophoneFILTER_1Payload.Header.PayloadLength +
                                    TIMP013MicrophoneFILTER_2Payload.Header.PayloadLength +
                                    TIMP013MicrophoneFILTER_3Payload.Header.PayloadLength +
                                    TIMP013MicrophoneFILTER_4Payload.Header.PayloadLength +
                                    TIMP013MicrophoneEBUSSPayload.Header.PayloadLength;
                payload.Payload = new Byte[payloadLength];

                // BitConverter uses the machine's byte order, and SetPayloadData reads the ID back
                // with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_TIMP013Microphone.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;

                // Each write advances the index by that payload's Header.PayloadLength. That value
                // must equal the byte count PayloadToByteArray produces, or the next block would
                // overlap this one or leave a gap.
                C1Packet.PayloadToByteArray(StringPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += StringPayload.Header.PayloadLength;

                // The sub-blocks are packed in this fixed order, and SetPayloadData reads them
                // back in the same order. Reordering here requires the same change there.
                C1Packet.PayloadToByteArray(TIMP013MicrophoneLEVELPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneLEVELPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneGARDENIAPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneGARDENIAPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneNCPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneNCPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneAGCPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneAGCPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneAGC_ALCPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneAGC_ALCPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneGATINGPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneGATINGPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneFILTER_1Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneFILTER_1Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneFILTER_2Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneFILTER_2Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneFILTER_3Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneFILTER_3Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneFILTER_4Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneFILTER_4Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMP013MicrophoneEBUSSPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMP013MicrophoneEBUSSPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends the method with false. That includes CopyTo throwing when a
                // block does not fit the buffer, or a sub-block failing to serialise.
                returnResult = false;
            }

            return returnResult;
        }

        /// <summary>
        /// Set the object's data from the C1Packet SPayload.
        /// </summary>
        /// <param name="payload">The C1Packet SPayload to get the object's data from.</param>
        /// <param name="isCopy">True if it is a copy of another object, false otherwise.</param>
        /// <param name="sendNotifications">True to send PropertyChanged callbacks, false otherwise.</param>
        /// <returns>True for a successful operation, false otherwise.</returns>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean returnResult = true;

            // Only payload type 20 is accepted. Any other type returns false and leaves every
            // field untouched.
            if (payload.Header.PayloadType == 20)
            {
                try
                {
                    // While _SendNotification is false, this object's own ID and Label changes
                    // raise no PropertyChanged. The sub-blocks receive sendNotifications and
                    // handle it themselves.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payloadIndex = 0;
                    // A copy keeps its own ID, but the 4 ID bytes are still skipped below, so the
                    // read position stays aligned with the layout GetPayloadData writes.
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)payloadIndex);
                    payloadIndex += 4;

                    // ByteArrayToPayload moves payloadIndex forward by ref. The reads must run in
                    // exactly the order GetPayloadData writes: label, LEVEL, GARDENIA, NC, AGC,
                    // AGC_ALC, GATING, FILTER_1 to FILTER_4, then EBUSS.
                    C1Packet.SPayload StringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The label is decoded as UTF-8 and goes through the Label setter. A decoded
                    // text over 255 characters fails IsValidLabel and is dropped, so the previous
                    // label stays.
                    Label = System.Text.Encoding.UTF8.GetString(StringPayload.Payload);

                    C1Packet.SPayload TIMP013MicrophoneLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneLEVEL.SetPayloadData(TIMP013MicrophoneLEVELPayload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneGARDENIAPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneGARDENIA.SetPayloadData(TIMP013MicrophoneGARDENIAPayload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneNCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneNC.SetPayloadData(TIMP013MicrophoneNCPayload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneAGCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneAGC.SetPayloadData(TIMP013MicrophoneAGCPayload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneAGC_ALCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneAGC_ALC.SetPayloadData(TIMP013MicrophoneAGC_ALCPayload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneGATINGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneGATING.SetPayloadData(TIMP013MicrophoneGATINGPayload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneFILTER_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneFILTER_1.SetPayloadData(TIMP013MicrophoneFILTER_1Payload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneFILTER_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneFILTER_2.SetPayloadData(TIMP013MicrophoneFILTER_2Payload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneFILTER_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneFILTER_3.SetPayloadData(TIMP013MicrophoneFILTER_3Payload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneFILTER_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneFILTER_4.SetPayloadData(TIMP013MicrophoneFILTER_4Payload, isCopy, sendNotifications);

                    C1Packet.SPayload TIMP013MicrophoneEBUSSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP013MicrophoneEBUSS.SetPayloadData(TIMP013MicrophoneEBUSSPayload, isCopy, sendNotifications);

                    // _SendNotification is restored before the call so the single summary event
                    // named "TIMP013Microphone" can fire in place of the suppressed per-property
                    // events.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013Microphone");
                    }
                }
                catch
                {
                    // Any exception, for example from a short buffer or a sub-block, is reported
                    // as false. Fields read before the failure keep their new values.
                    _SendNotification = true;
                    returnResult = false;
                }
            }
            else
            {
                returnResult = false;
            }

            return returnResult;
        }

        /// <summary>
        /// Get the EPA Config string from the object's data.
        /// </summary>
        /// <param name="configString">The EPA Config string returned from the object's data.</param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The shared prefix is "1,<ID>,". For example, ID 7 gives "1,7,". Every sub-block line
            // appended below starts with it.
            String configBeginning = String.Format("{0},{1},", (UInt16)0x01,
                                                         ID);
            // The overload with a beginning is an empty hook here. Calling it first lets an
            // override add microphone-level lines ahead of the sub-block lines.
            GetEPAConfigString(configBeginning, ref configString);

            // Sub-blocks append to configString in this order, so the order of lines in the output
            // follows these calls.
            _TIMP013MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneGARDENIA.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013MicrophoneEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get the EPA Config string from the object's data.
        /// </summary>
        /// <param name="configBeginning">The EPA Config string beginning.</param>
        /// <param name="configString">The EPA Config string returned from the object's data.</param>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Get the EPA Group Config string from the object's data.
        /// </summary>
        /// <param name="configString">The EPA Group Config string returned from the object's data.</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending. For
            // example, ID 7 gives "1,7".
            configString = String.Format("{0},{1}", (UInt16)0x01,
                                                    ID);
        }

        /// <summary>
        /// Get the EPA Macro string from the object's data.
        /// </summary>
        /// <param name="prefix">The EPA Macro string prefix from the object's data.</param>
        /// <param name="subBlockNumber">The sub-block number from the object's data.</param>
        /// <param name="parameterNumber">The parameter number from the object's data.</param>
        /// <param name="macrostring">The EPA Macro string returned from the object's data.</param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // For example, prefix "P", sub-block 4 and parameter 2 give "P,4,2,".
            String configBeginning = String.Format("{0},{1},{2},",
                                                    prefix,
                                                    subBlockNumber,
                                                    parameterNumber);
            // Sub-block numbers 0 and 1 add nothing. Numbers 2 to 0x0B map to GARDENIA through EBUSS in
            // their packing order. Any other number leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                case 0x00:
                    break;
                case 0x01:
                    break;
                case 0x02:
                    _TIMP013MicrophoneGARDENIA.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x03:
                    _TIMP013MicrophoneNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x04:
                    _TIMP013MicrophoneAGC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x05:
                    _TIMP013MicrophoneAGC_ALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x06:
                    _TIMP013MicrophoneGATING.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x07:
                    _TIMP013MicrophoneFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x08:
                    _TIMP013MicrophoneFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x09:
                    _TIMP013MicrophoneFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x0A:
                    _TIMP013MicrophoneFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x0B:
                    _TIMP013MicrophoneEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Get the EPA Payload Length string from the object's data.
        /// </summary>
        /// <param name="payloadLength">The EPA Payload Length string returned from the object's data.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            UInt32 maxPayloadSize = CTIMP013Microphone.ID_MaxParameterSize;

            payloadLength = String.Format("{0}", maxPayloadSize);
        }

        /// <summary>
        /// Get the EPA Command Payload string from the object's data.
        /// </summary>
        /// <param name="payload">The EPA Command Payload string returned from the object's data.</param>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        /// <summary>
        /// Set the object's data from the EPA Command Payload string.
        /// </summary>
        /// <param name="payload">The EPA Command Payload string to set the object's data with.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
        }

        #region Helper Methods
        /// <summary>
        /// Check the if the value is within a valid range using Max, Min, and Increment values.
        /// </summary>
        /// <param name="id">The value to check.</param>
        /// <returns>True if the value is within a valid range, false otherwise.</returns>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean validValue = true;

            if ((id < CTIMP013Microphone.ID_Min)
                || (id > CTIMP013Microphone.ID_Max))
            {
                validValue = false;
            }
            else if ((((id - CTIMP013Microphone.ID_Min) % CTIMP013Microphone.ID_Increment) != 0) &&
                     (id != CTIMP013Microphone.ID_Max))
            {
                validValue = false;
            }

            return validValue;
        }

        /// <summary>
        /// Check the if the value is within a valid range using Max and Min length values.
        /// </summary>
        /// <param name="label">The value to check.</param>
        /// <returns>True if the value is within a valid range, false otherwise.</returns>
        protected Boolean IsValidLabel(String label)
        {
            Boolean validValue = true;

            // Label length counts UTF-16 characters of the string, not the UTF-8 bytes written
            // into the packet. A length of 0 is accepted, because Label_Min is 0.
            if ((label == null) || (label.Length < CTIMP013Microphone.Label_Min)
                || (label.Length > CTIMP013Microphone.Label_Max))
            {
                validValue = false;
            }

            return validValue;
        }

        /// <summary>
        /// These helpers compare only one sub-block, using that sub-block's Equals, and ignore ID,
        /// Label and the other sub-blocks.
        /// </summary>
        public Boolean TIMP013MicrophoneLEVELEquals(CTIMP013MicrophoneLEVEL other)
        {
            return (_TIMP013MicrophoneLEVEL.Equals(other));
        }

        public Boolean TIMP013MicrophoneGARDENIAEquals(CTIMP013MicrophoneGARDENIA other)
        {
            return (_TIMP013MicrophoneGARDENIA.Equals(other));
        }

        public Boolean TIMP013MicrophoneNCEquals(CTIMP013MicrophoneNC other)
        {
            return (_TIMP013MicrophoneNC.Equals(other));
        }

        public Boolean TIMP013MicrophoneAGCEquals(CTIMP013MicrophoneAGC other)
        {
            return (_TIMP013MicrophoneAGC.Equals(other));
        }

        public Boolean TIMP013MicrophoneAGC_ALCEquals(CTIMP013MicrophoneAGC_ALC other)
        {
            return (_TIMP013MicrophoneAGC_ALC.Equals(other));
        }

        public Boolean TIMP013MicrophoneGATINGEquals(CTIMP013MicrophoneGATING other)
        {
            return (_TIMP013MicrophoneGATING.Equals(other));
        }

        public Boolean TIMP013MicrophoneFILTER_1Equals(CTIMP013MicrophoneFILTER_1 other)
        {
            return (_TIMP013MicrophoneFILTER_1.Equals(other));
        }

        public Boolean TIMP013MicrophoneFILTER_2Equals(CTIMP013MicrophoneFILTER_2 other)
        {
            return (_TIMP013MicrophoneFILTER_2.Equals(other));
        }

        public Boolean TIMP013MicrophoneFILTER_3Equals(CTIMP013MicrophoneFILTER_3 other)
        {
            return (_TIMP013MicrophoneFILTER_3.Equals(other));
        }

        public Boolean TIMP013MicrophoneFILTER_4Equals(CTIMP013MicrophoneFILTER_4 other)
        {
            return (_TIMP013MicrophoneFILTER_4.Equals(other));
        }

        public Boolean TIMP013MicrophoneEBUSSEquals(CTIMP013MicrophoneEBUSS other)
        {
            return (_TIMP013MicrophoneEBUSS.Equals(other));
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Events fire only when a handler is attached and SetPayloadData has not suspended
            // notifications.
            if ((this.PropertyChanged != null) && (_SendNotification == true))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // Helper Methods
    }
}
