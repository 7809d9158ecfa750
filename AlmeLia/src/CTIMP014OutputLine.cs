/*
 * Models one output line: an ID, a label of up to 255 characters and ten child processing blocks
 * (level, four filters, graphic EQ, limiter, delay, compressor and e-bus), each held as a separate
 * object. Construction fills defaults through SetDefaultValues, and the copy constructor then
 * overwrites them with SetValues. The line converts to and from a C1Packet payload of type 68 that
 * nests each child's payload in a fixed order. It builds EPA configuration and macro strings by
 * adding its own prefix and forwarding to the children. Changes are reported through
 * INotifyPropertyChanged, and a shared flag mutes events during a bulk payload load.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    #region Output Line class

    /// <summary>
    /// Only ID, Label and the bulk-load summary raise PropertyChanged from this class; replacing a
    /// whole child block raises nothing here.
    /// </summary>
    public class CTIMP014OutputLine : INotifyPropertyChanged
    {
        #region Property Variables

        /// <summary>
        /// Sequential layout, Pack = 1 and CharSet.Auto only matter if the struct is marshalled;
        /// inside this class it is just the storage that the ID and Label properties wrap.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014OutputLine
        {
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Held as a field, not a property, so the setters below can assign its ID and Label
        /// members in place; a struct read through a property would be a copy, and such assignments
        /// would not compile.
        /// </summary>
        private STIMP014OutputLine _TIMP014OutputLine;
        /// <summary>
        /// Each child block is created by its field initializer before any constructor body runs,
        /// so SetDefaultValues can call into all ten without null checks. The property setters may
        /// later replace these instances.
        /// </summary>
        private CTIMP014OutputLineLEVEL _TIMP014OutputLineLEVEL = new CTIMP014OutputLineLEVEL();
        private CTIMP014OutputLineFILTER_1 _TIMP014OutputLineFILTER_1 = new CTIMP014OutputLineFILTER_1();
        private CTIMP014OutputLineFILTER_2 _TIMP014OutputLineFILTER_2 = new CTIMP014OutputLineFILTER_2();
        private CTIMP014OutputLineFILTER_3 _TIMP014OutputLineFILTER_3 = new CTIMP014OutputLineFILTER_3();
        private CTIMP014OutputLineFILTER_4 _TIMP014OutputLineFILTER_4 = new CTIMP014OutputLineFILTER_4();
        private CTIMP014OutputLineGRAPHICEQ _TIMP014OutputLineGRAPHICEQ = new CTIMP014OutputLineGRAPHICEQ();
        private CTIMP014OutputLineLIMITER _TIMP014OutputLineLIMITER = new CTIMP014OutputLineLIMITER();
        private CTIMP014OutputLineDELAY _TIMP014OutputLineDELAY = new CTIMP014OutputLineDELAY();
        private CTIMP014OutputLineCOMPRESSOR _TIMP014OutputLineCOMPRESSOR = new CTIMP014OutputLineCOMPRESSOR();
        private CTIMP014OutputLineEBUSS _TIMP014OutputLineEBUSS = new CTIMP014OutputLineEBUSS();

        #endregion Property Variables

        #region Constructors

        public CTIMP014OutputLine()
        {
            // Gives Label a non-null value before the virtual SetDefaultValues runs, so a derived
            // override that does not touch Label still leaves an empty string rather than the
            // struct default of null.
            _TIMP014OutputLine.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so every field is defaulted and then
        /// overwritten by SetValues; a null argument fails with a NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP014OutputLine(CTIMP014OutputLine timp014outputline) : this()
        {
            SetValues(timp014outputline);
        }

        ~CTIMP014OutputLine()
        {
        }

        #endregion Constructors

        #region Set/Get ID

        public uint ID
        {
            get{return _TIMP014OutputLine.ID;}
            // Values above the maximum are clamped, not rejected: setting 4294967295 stores
            // 4294967040. Any clamped value passes IsValidID, so every assignment is stored and
            // goes to OnPropertyChanged("ID"), even when the value is unchanged.
            set
            {
                uint id = value;

                if (id > 4294967040) id = 4294967040;
                if (id < 0) id = 0;

                if (IsValidID(id))
                {
                    _TIMP014OutputLine.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Static descriptors that can be read without an instance. ID_Max matches the ceiling used
        /// by the ID setter and by IsValidID, so changing one means changing all three.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        #endregion Set/Get ID

        #region Set/Get Label

        public string Label
        {
            get{return _TIMP014OutputLine.Label;}
            set
            {
                // A null label, or one longer than 255 characters, is ignored silently: the old
                // value stays and no event is raised. Length is counted in UTF-16 characters, so
                // the UTF-8 form written into a payload can take more than 255 bytes.
                string label = value;

                if (IsValidLabel(label))
                {
                    _TIMP014OutputLine.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Label_Max is the same 255-character limit that IsValidLabel enforces.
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
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion Set/Get Label

        #region Set/Get Line Level

        /// <summary>
        /// This property and the nine child-block properties below swap the instance without
        /// validation and without a PropertyChanged event. Null must not be assigned, because
        /// Equals, the payload methods and the EPA methods dereference the backing fields without
        /// checks.
        /// </summary>
        public CTIMP014OutputLineLEVEL TIMP014OutputLineLEVEL
        {
            get
            {
                return _TIMP014OutputLineLEVEL;
            }

            set
            {
                _TIMP014OutputLineLEVEL = value;
            }
        }

        #endregion Set/Get Line Level

        #region Set/Get Line Filter 1

        public CTIMP014OutputLineFILTER_1 TIMP014OutputLineFILTER_1
        {
            get
            {
                return _TIMP014OutputLineFILTER_1;
            }

            set
            {
                _TIMP014OutputLineFILTER_1 = value;
            }
        }

        #endregion Set/Get Line Filter 1

        #region Set/Get Filter 2

        public CTIMP014OutputLineFILTER_2 TIMP014OutputLineFILTER_2
        {
            get
            {
                return _TIMP014OutputLineFILTER_2;
            }

            set
            {
                _TIMP014OutputLineFILTER_2 = value;
            }
        }

        #endregion Set/Get Line Filter 2

        #region Set/Get Line Filter 3

        public CTIMP014OutputLineFILTER_3 TIMP014OutputLineFILTER_3
        {
            get
            {
                return _TIMP014OutputLineFILTER_3;
            }

            set
            {
                _TIMP014OutputLineFILTER_3 = value;
            }
        }

        #endregion Set/Get Line Filter 3

        #region Set/Get Line Filter 4

        public CTIMP014OutputLineFILTER_4 TIMP014OutputLineFILTER_4
        {
            get
            {
                return _TIMP014OutputLineFILTER_4;
            }

            set
            {
                _TIMP014OutputLineFILTER_4 = value;
            }
        }

        #endregion Set/Get Line Filter 4

        #region Set/Get Line GraphicEQ

        public CTIMP014OutputLineGRAPHICEQ TIMP014OutputLineGRAPHICEQ
        {
            get
            {
                return _TIMP014OutputLineGRAPHICEQ;
            }

            set
            {
                _TIMP014OutputLineGRAPHICEQ = value;
            }
        }

        #endregion Set/Get Line GraphicEQ

        #region Set/Get Line Limiter

        public CTIMP014OutputLineLIMITER TIMP014OutputLineLIMITER
        {
            get
            {
                return _TIMP014OutputLineLIMITER;
            }

            set
            {
                _TIMP014OutputLineLIMITER = value;
            }
        }

        #endregion Set/Get Line Limiter

        #region Set/Get Line Delay

        public CTIMP014OutputLineDELAY TIMP014OutputLineDELAY
        {
            get
            {
                return _TIMP014OutputLineDELAY;
            }

            set
            {
                _TIMP014OutputLineDELAY = value;
            }
        }

        #endregion Set/Get Line Delay

        #region Set/Get Line Compressor

        public CTIMP014OutputLineCOMPRESSOR TIMP014OutputLineCOMPRESSOR
        {
            get
            {
                return _TIMP014OutputLineCOMPRESSOR;
            }

            set
            {
                _TIMP014OutputLineCOMPRESSOR = value;
            }
        }
        #endregion Set/Get Line Compressor

        #region Set/Get Line E-Buss

        public CTIMP014OutputLineEBUSS TIMP014OutputLineEBUSS
        {
            get
            {
                return _TIMP014OutputLineEBUSS;
            }

            set
            {
                _TIMP014OutputLineEBUSS = value;
            }
        }
        #endregion Set/Get Line E-Buss

        #region Set Default Values

        /// <summary>
        /// Called from the constructor, so an override runs before a derived class's constructor
        /// body. Resets the line to ID 0 and an empty label, then resets each child; during
        /// construction no handler can be attached yet, so the setter events reach no one.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            
            TIMP014OutputLineLEVEL.SetDefaultValues();
            // Each child's own reset runs before its ID is set to 1, so whatever ID the child's
            // defaults assign is replaced.
            TIMP014OutputLineLEVEL.Id = 1;
            
            TIMP014OutputLineFILTER_1.SetDefaultValues();
            TIMP014OutputLineFILTER_1.ID = 1;
            
            TIMP014OutputLineFILTER_2.SetDefaultValues();
            TIMP014OutputLineFILTER_2.ID = 1;
            
            TIMP014OutputLineFILTER_3.SetDefaultValues();
            TIMP014OutputLineFILTER_3.ID = 1;
            
            TIMP014OutputLineFILTER_4.SetDefaultValues();
            TIMP014OutputLineFILTER_4.ID = 1;
            
            TIMP014OutputLineGRAPHICEQ.SetDefaultValues();
            TIMP014OutputLineGRAPHICEQ.ID = 1;
            
            TIMP014OutputLineLIMITER.SetDefaultValues();
            TIMP014OutputLineLIMITER.ID = 1;
            
            TIMP014OutputLineDELAY.SetDefaultValues();
            TIMP014OutputLineDELAY.ID = 1;
            
            TIMP014OutputLineCOMPRESSOR.SetDefaultValues();
            TIMP014OutputLineCOMPRESSOR.ID = 1;
            
            TIMP014OutputLineEBUSS.SetDefaultValues();
            TIMP014OutputLineEBUSS.ID = 1;
            
        }

        #endregion Set Default Values

        #region Set Values

        /// <summary>
        /// Copies ID and Label through their setters, so both are validated and raise
        /// PropertyChanged, and replaces every child with a new instance built by that child's copy
        /// constructor, so this line never holds the source's child objects. A null argument throws
        /// a NullReferenceException on the first statement.
        /// </summary>
        public void SetValues(CTIMP014OutputLine timp014outputline)
        {
            ID = timp014outputline.ID;
            Label = timp014outputline.Label;
            TIMP014OutputLineLEVEL = new CTIMP014OutputLineLEVEL(timp014outputline.TIMP014OutputLineLEVEL);
            TIMP014OutputLineFILTER_1 = new CTIMP014OutputLineFILTER_1(timp014outputline.TIMP014OutputLineFILTER_1);
            TIMP014OutputLineFILTER_2 = new CTIMP014OutputLineFILTER_2(timp014outputline.TIMP014OutputLineFILTER_2);
            TIMP014OutputLineFILTER_3 = new CTIMP014OutputLineFILTER_3(timp014outputline.TIMP014OutputLineFILTER_3);
            TIMP014OutputLineFILTER_4 = new CTIMP014OutputLineFILTER_4(timp014outputline.TIMP014OutputLineFILTER_4);
            TIMP014OutputLineGRAPHICEQ = new CTIMP014OutputLineGRAPHICEQ(timp014outputline.TIMP014OutputLineGRAPHICEQ);
            TIMP014OutputLineLIMITER = new CTIMP014OutputLineLIMITER(timp014outputline.TIMP014OutputLineLIMITER);
            TIMP014OutputLineDELAY = new CTIMP014OutputLineDELAY(timp014outputline.TIMP014OutputLineDELAY);
            TIMP014OutputLineCOMPRESSOR = new CTIMP014OutputLineCOMPRESSOR(timp014outputline.TIMP014OutputLineCOMPRESSOR);
            TIMP014OutputLineEBUSS = new CTIMP014OutputLineEBUSS(timp014outputline.TIMP014OutputLineEBUSS);
        }

        #endregion Set Values

        #region Equals

        /// <summary>
        /// Compares ID, label (ordinal string equality) and all ten children through their Equals;
        /// the is test makes null or any other type return false before any cast runs.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP014OutputLine &&
                this._TIMP014OutputLine.ID == ((CTIMP014OutputLine)other)._TIMP014OutputLine.ID &&
                this._TIMP014OutputLine.Label == ((CTIMP014OutputLine)other)._TIMP014OutputLine.Label &&
                this._TIMP014OutputLineLEVEL.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineLEVEL) &&
                this._TIMP014OutputLineFILTER_1.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineFILTER_1) &&
                this._TIMP014OutputLineFILTER_2.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineFILTER_2) &&
                this._TIMP014OutputLineFILTER_3.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineFILTER_3) &&
                this._TIMP014OutputLineFILTER_4.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineFILTER_4) &&
                this._TIMP014OutputLineGRAPHICEQ.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineGRAPHICEQ) &&
                this._TIMP014OutputLineLIMITER.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineLIMITER) &&
                this._TIMP014OutputLineDELAY.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineDELAY) &&
                this._TIMP014OutputLineCOMPRESSOR.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineCOMPRESSOR) &&
                this._TIMP014OutputLineEBUSS.Equals(((CTIMP014OutputLine)other)._TIMP014OutputLineEBUSS) 
                );
        }
                        
        public override int GetHashCode() { return base.GetHashCode(); }

        #endregion Equals

        #region Is Valid Methods

        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP014OutputLine.ID) ||
                IsValidLabel(_TIMP014OutputLine.Label) 
                );
        }
        #endregion Is Valid Methods

        #region Get/Set Payload Data Methods

        /// <summary>
        /// Writes a 4-byte ID, then the label as a string sub-payload, then each child's payload in
        /// the order LEVEL, FILTER_1 to FILTER_4, GRAPHICEQ, LIMITER, DELAY, COMPRESSOR, EBUSS.
        /// SetPayloadData reads exactly this order, so the two methods must change together. Any
        /// exception is caught and reported as false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRet = true;

            // Type 68 set here is the value SetPayloadData checks before it parses anything.
            C1Packet.InitPayload(out payload, 68, 2);

            try
            {
                #region Write Payload

                C1Packet.SPayload PayloadLabel = C1Packet.CreateStringPayload(_TIMP014OutputLine.Label, 0);

                C1Packet.SPayload PayloadLEVEL;
                _TIMP014OutputLineLEVEL.GetPayloadData(out PayloadLEVEL);
            
                C1Packet.SPayload PayloadFILTER_1;
                _TIMP014OutputLineFILTER_1.GetPayloadData(out PayloadFILTER_1);
            
                C1Packet.SPayload PayloadFILTER_2;
                _TIMP014OutputLineFILTER_2.GetPayloadData(out PayloadFILTER_2);
            
                C1Packet.SPayload PayloadFILTER_3;
                _TIMP014OutputLineFILTER_3.GetPayloadData(out PayloadFILTER_3);
            
                C1Packet.SPayload PayloadFILTER_4;
                _TIMP014OutputLineFILTER_4.GetPayloadData(out PayloadFILTER_4);
            
                C1Packet.SPayload PayloadGRAPHICEQ;
                _TIMP014OutputLineGRAPHICEQ.GetPayloadData(out PayloadGRAPHICEQ);
            
                C1Packet.SPayload PayloadLIMITER;
                _TIMP014OutputLineLIMITER.GetPayloadData(out PayloadLIMITER);
            
                C1Packet.SPayload PayloadDELAY;
                _TIMP014OutputLineDELAY.GetPayloadData(out PayloadDELAY);
            
                C1Packet.SPayload PayloadCOMPRESSOR;
                _TIMP014OutputLineCOMPRESSOR.GetPayloadData(out PayloadCOMPRESSOR);
            
                C1Packet.SPayload PayloadEBUSS;
                _TIMP014OutputLineEBUSS.GetPayloadData(out PayloadEBUSS);
            

                uint i = 0;
                // The buffer size is the 4 ID bytes plus each sub-payload's PayloadLength, and the
                // write offset i below advances by the same lengths. For example, a label
                // sub-payload of 10 and ten children of 20 each give 4 + 10 + 200 = 214 bytes.
                uint payloadLength = 4 +
                    PayloadLabel.Header.PayloadLength +
                    PayloadLEVEL.Header.PayloadLength +
                    PayloadFILTER_1.Header.PayloadLength +
                    PayloadFILTER_2.Header.PayloadLength +
                    PayloadFILTER_3.Header.PayloadLength +
                    PayloadFILTER_4.Header.PayloadLength +
                    PayloadGRAPHICEQ.Header.PayloadLength +
                    PayloadLIMITER.Header.PayloadLength +
                    PayloadDELAY.Header.PayloadLength +
                    PayloadCOMPRESSOR.Header.PayloadLength +
                    PayloadEBUSS.Header.PayloadLength 
                    ;

                payload.Payload = new byte[payloadLength];

                // BitConverter writes the uint in the host's native byte order; the reader uses
                // BitConverter.ToUInt32 the same way, so both ends agree on one machine.
                BitConverter.GetBytes(_TIMP014OutputLine.ID).CopyTo(payload.Payload, i);
                i += 4;

                C1Packet.PayloadToByteArray(PayloadLabel).CopyTo(payload.Payload, i);
                i += PayloadLabel.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadLEVEL).CopyTo(payload.Payload, i);
                i += PayloadLEVEL.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadFILTER_1).CopyTo(payload.Payload, i);
                i += PayloadFILTER_1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadFILTER_2).CopyTo(payload.Payload, i);
                i += PayloadFILTER_2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadFILTER_3).CopyTo(payload.Payload, i);
                i += PayloadFILTER_3.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadFILTER_4).CopyTo(payload.Payload, i);
                i += PayloadFILTER_4.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadGRAPHICEQ).CopyTo(payload.Payload, i);
                i += PayloadGRAPHICEQ.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadLIMITER).CopyTo(payload.Payload, i);
                i += PayloadLIMITER.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDELAY).CopyTo(payload.Payload, i);
                i += PayloadDELAY.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadCOMPRESSOR).CopyTo(payload.Payload, i);
                i += PayloadCOMPRESSOR.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadEBUSS).CopyTo(payload.Payload, i);
                i += PayloadEBUSS.Header.PayloadLength;

                // Runs only after every part has been copied in, so it sees the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
                #endregion Write Payload
            }
            catch
            {
                // Any failure ends here, including a CopyTo that does not fit; payload keeps the
                // type from InitPayload and whatever was written so far, and the caller only sees
                // false.
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Parses a type-68 payload in the order GetPayloadData writes it, assigning through the
        /// public setters so each value is validated. isCopy keeps the current ID;
        /// sendNotifications=false mutes this object's events for the whole read, passes the same
        /// flag to every child, and ends with one PropertyChanged("TIMP014OutputLine"). Returns
        /// false for any other payload type or when a read throws.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool bRet = true;

            if (payload.Header.PayloadType == 68)
            {
                try
                {
                    // Must be cleared before the first setter runs, so the ID and Label
                    // assignments below raise no individual events.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint i = 0;

                    // Skip setting the ID if we are setting the property from a copy command
                    if(!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    // The offset moves past the ID even when isCopy skips it; otherwise every
                    // later sub-payload would be read 4 bytes too early.
                    i += 4;

                    #region Read Payload

                    // ByteArrayToPayload advances i past the sub-payload it reads, which is what
                    // walks the cursor from the label through each child in turn.
                    C1Packet.SPayload PayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Decoded as UTF-8; if the text is longer than 255 characters the Label setter
                    // drops it and the previous label stays, without failing the read.
                    Label = Encoding.UTF8.GetString(PayloadLabel.Payload);
                    
                    C1Packet.SPayload PayloadLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineLEVEL.SetPayloadData(PayloadLEVEL, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineFILTER_1.SetPayloadData(PayloadFILTER_1, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineFILTER_2.SetPayloadData(PayloadFILTER_2, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineFILTER_3.SetPayloadData(PayloadFILTER_3, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineFILTER_4.SetPayloadData(PayloadFILTER_4, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadGRAPHICEQ = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineGRAPHICEQ.SetPayloadData(PayloadGRAPHICEQ, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadLIMITER = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineLIMITER.SetPayloadData(PayloadLIMITER, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadDELAY = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineDELAY.SetPayloadData(PayloadDELAY, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadCOMPRESSOR = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineCOMPRESSOR.SetPayloadData(PayloadCOMPRESSOR, isCopy, sendNotifications);
            
                    C1Packet.SPayload PayloadEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    TIMP014OutputLineEBUSS.SetPayloadData(PayloadEBUSS, isCopy, sendNotifications);
            
                    #endregion Read Payload

                    // The summary event is raised only when individual events were muted, so
                    // subscribers see either per-property events for this object or one combined
                    // event, not both.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014OutputLine");
                    }
                }
                catch
                {
                    // Restores notifications on failure so a bad payload does not leave the object
                    // muted; no summary event is raised, and values read before the failure keep
                    // their new settings.
                    _SendNotification = true;
                    bRet = false;
                }
            }
            else
            {
                // A wrong payload type changes nothing on this object.
                bRet = false;
            }

            return bRet;
        }
        #endregion Get/Set Payload Data Methods

        #region Get EPA Methods

        /// <summary>
        /// Builds the prefix from the block code 7 and the current ID, for example "7,3," when ID
        /// is 3, and passes it with the same configString by reference first to this object's own
        /// overload and then to each child in the payload order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 7, ID);
            GetEPAConfigString(configBeginning, ref configString);
            
            _TIMP014OutputLineLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineLIMITER.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineDELAY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014OutputLineEBUSS.GetEPAConfigString(configBeginning, ref configString);  
        }

        /// <summary>
        /// Empty here, so the line itself adds no entry; being virtual, an override runs before any
        /// child's entries are produced.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

         }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than adding to it, and has no trailing comma: ID 3
            // gives "7,3".
            configString = string.Format("{0},{1}", 7, ID);
        }

        /// <summary>
        /// Extends the caller's prefix with the sub-block and parameter numbers, so prefix "P",
        /// sub-block 2 and parameter 5 give "P,2,5,", and hands it to the child chosen by
        /// sub-block: 1 is LEVEL, 2 to 5 are FILTER_1 to FILTER_4, then GRAPHICEQ, LIMITER, DELAY,
        /// COMPRESSOR, and 10 is EBUSS. Any other number leaves macrostring untouched.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string PropertyPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                // Go To Subclass
                case 1:
                    _TIMP014OutputLineLEVEL.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 2:
                    _TIMP014OutputLineFILTER_1.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 3:
                    _TIMP014OutputLineFILTER_2.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 4:
                    _TIMP014OutputLineFILTER_3.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 5:
                    _TIMP014OutputLineFILTER_4.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 6:
                    _TIMP014OutputLineGRAPHICEQ.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 7:
                    _TIMP014OutputLineLIMITER.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 8:
                    _TIMP014OutputLineDELAY.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 9:
                    _TIMP014OutputLineCOMPRESSOR.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 10:
                    _TIMP014OutputLineEBUSS.GetEPAMacroString(PropertyPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this yields the string "0".
            uint maxPayloadLength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", maxPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            
        }

        public virtual void SetEPACommandPayload(string payload)
        {

        }


        #endregion Get EPA Methods

        #region Validation Methods

        #region ID Validate Method

        /// <summary>
        /// Accepts any value up to 4294967040, the same bound ID_Max reports and the ID setter
        /// clamps to, and rejects anything larger.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bIsValidID = true;

            if ((id < 0) || (id > 4294967040))
            {
                bIsValidID = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                bIsValidID = false;
            }

            return bIsValidID;
        }
        #endregion ID Validate Method

        #region Label Validate Method

        /// <summary>
        /// Rejects null and strings over 255 UTF-16 characters; an empty string is valid, which the
        /// constructor and SetDefaultValues rely on.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool bIsValidLabel = true;

            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                bIsValidLabel = false;
            }
            return bIsValidLabel;
        }
        #endregion Label Validate Method

        #endregion Validation Methods

        #region SubClass Equals Methods

        /// <summary>
        /// These ten helpers compare one child block with an outside instance by delegating to that
        /// child's Equals, ignoring the rest of the line.
        /// </summary>
        public bool TIMP014OutputLineLEVELEquals(CTIMP014OutputLineLEVEL other)
        {
            return _TIMP014OutputLineLEVEL.Equals(other) ;
        }
        public bool TIMP014OutputLineFILTER_1Equals(CTIMP014OutputLineFILTER_1 other)
        {
            return _TIMP014OutputLineFILTER_1.Equals(other) ;
        }
        public bool TIMP014OutputLineFILTER_2Equals(CTIMP014OutputLineFILTER_2 other)
        {
            return _TIMP014OutputLineFILTER_2.Equals(other) ;
        }
        public bool TIMP014OutputLineFILTER_3Equals(CTIMP014OutputLineFILTER_3 other)
        {
            return _TIMP014OutputLineFILTER_3.Equals(other) ;
        }
        public bool TIMP014OutputLineFILTER_4Equals(CTIMP014OutputLineFILTER_4 other)
        {
            return _TIMP014OutputLineFILTER_4.Equals(other) ;
        }
        public bool TIMP014OutputLineGRAPHICEQEquals(CTIMP014OutputLineGRAPHICEQ other)
        {
            return _TIMP014OutputLineGRAPHICEQ.Equals(other) ;
        }
        public bool TIMP014OutputLineLIMITEREquals(CTIMP014OutputLineLIMITER other)
        {
            return _TIMP014OutputLineLIMITER.Equals(other) ;
        }
        public bool TIMP014OutputLineDELAYEquals(CTIMP014OutputLineDELAY other)
        {
            return _TIMP014OutputLineDELAY.Equals(other) ;
        }
        public bool TIMP014OutputLineCOMPRESSOREquals(CTIMP014OutputLineCOMPRESSOR other)
        {
            return _TIMP014OutputLineCOMPRESSOR.Equals(other) ;
        }
        public bool TIMP014OutputLineEBUSSEquals(CTIMP014OutputLineEBUSS other)
        {
            return _TIMP014OutputLineEBUSS.Equals(other) ;
        }
        #endregion SubClass Equals Methods

        #region Notifications
        /// <summary>
        /// Shared by OnPropertyChanged and SetPayloadData: while false, no PropertyChanged is
        /// raised for this object. SetPayloadData sets it back to true on both its success and
        /// failure paths.
        /// </summary>
        private bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when there are no subscribers or notifications are muted; handlers run
        /// synchronously on the thread that changed the property.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
    #endregion
}
