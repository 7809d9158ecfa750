/*
 * Holds a numeric ID, a text label and ten nested settings objects, and converts them between
 * object form, a binary payload and comma-separated configuration text. The ID and Label setters
 * check their input and raise PropertyChanged, while the nested objects sit behind plain
 * properties that raise nothing. GetPayloadData writes the ID, the label and the ten nested
 * payloads in one fixed order, and SetPayloadData reads them back in exactly that order, so the
 * two methods must always be changed together. SetPayloadData can mute this object's change events
 * through a shared flag and then raise one summary event at the end.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;

    public class CTIMP017Speaker : INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attributes only matter if the struct is marshalled to native code. In this
        /// class its two fields are read and written directly by the ID and Label properties,
        /// Equals and the payload methods.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Speaker
        {
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// A value-type field, so the property setters change its members in place. Its Label
        /// member is null until the constructor assigns it.
        /// </summary>
        private STIMP017Speaker _TIMP017Speaker;

        /// <summary>
        /// Each nested object is created here, before any constructor body runs. SetDefaultValues
        /// calls methods on all of them straight away and depends on this.
        /// </summary>
        private CTIMP017SpeakerLEVEL _TIMP017SpeakerLEVEL = new CTIMP017SpeakerLEVEL();
        private CTIMP017SpeakerFILTER_1 _TIMP017SpeakerFILTER_1 = new CTIMP017SpeakerFILTER_1();
        private CTIMP017SpeakerFILTER_2 _TIMP017SpeakerFILTER_2 = new CTIMP017SpeakerFILTER_2();
        private CTIMP017SpeakerFILTER_3 _TIMP017SpeakerFILTER_3 = new CTIMP017SpeakerFILTER_3();
        private CTIMP017SpeakerFILTER_4 _TIMP017SpeakerFILTER_4 = new CTIMP017SpeakerFILTER_4();
        private CTIMP017SpeakerGRAPHICEQ _TIMP017SpeakerGRAPHICEQ = new CTIMP017SpeakerGRAPHICEQ();
        private CTIMP017SpeakerLIMITER _TIMP017SpeakerLIMITER = new CTIMP017SpeakerLIMITER();
        private CTIMP017SpeakerDELAY _TIMP017SpeakerDELAY = new CTIMP017SpeakerDELAY();
        private CTIMP017SpeakerCOMPRESSOR _TIMP017SpeakerCOMPRESSOR = new CTIMP017SpeakerCOMPRESSOR();
        private CTIMP017SpeakerEBUSS _TIMP017SpeakerEBUSS = new CTIMP017SpeakerEBUSS();

        /// <summary>
        /// True by default. SetPayloadData clears it only while a caller has asked for muted
        /// notifications, and it affects only this object's OnPropertyChanged, not the nested
        /// objects.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// No handler can be attached yet, so the property events raised while defaults are applied
        /// reach nobody.
        /// </summary>
        public CTIMP017Speaker()
        {
            // Sets Label to a non-null value before the virtual SetDefaultValues runs. A derived
            // override runs before the derived constructor body and may not assign Label itself.
            _TIMP017Speaker.Label = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, so the default nested objects are built and then
        /// replaced by copies in SetValues.
        /// </summary>
        public CTIMP017Speaker(CTIMP017Speaker timp017speaker)
            : this()
        {
            SetValues(timp017speaker);
        }
        ~CTIMP017Speaker()
        {
        }

        public UInt32 ID
        {
            get 
            { 
                return _TIMP017Speaker.ID; 
            }
            // Out-of-range values are clamped instead of being rejected. For example, 4294967295
            // becomes ID_Max, and any value from 0 up to ID_Max is stored as given.
            set 
            {
                UInt32 tempValue = value;
                if(tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                if(tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }
                // After clamping, with ID_Increment set to 1, this check always passes. It only
                // rejects values if the increment constant changes.
                if(IsValidID(tempValue))
                {
                    _TIMP017Speaker.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get { return _TIMP017Speaker.Label; }
            // A null label or one longer than Label_Max characters is dropped without an exception
            // or an event, and the old label stays.
            set 
            {
                String tempValue = value;

                if(IsValidLabel(tempValue))
                {
                    _TIMP017Speaker.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// This and the nine nested-object setters below store any reference, including null,
        /// without checks or PropertyChanged. A null here would throw later in Equals, the payload
        /// methods and the EPA methods.
        /// </summary>
        public CTIMP017SpeakerLEVEL TIMP017SpeakerLEVEL
        {
            get { return _TIMP017SpeakerLEVEL; }
            set { _TIMP017SpeakerLEVEL = value; }
        }

        public CTIMP017SpeakerFILTER_1 TIMP017SpeakerFILTER_1
        {
            get { return _TIMP017SpeakerFILTER_1; }
            set { _TIMP017SpeakerFILTER_1 = value; }
        }

        public CTIMP017SpeakerFILTER_2 TIMP017SpeakerFILTER_2
        {
            get { return _TIMP017SpeakerFILTER_2; }
            set { _TIMP017SpeakerFILTER_2 = value; }
        }

        public CTIMP017SpeakerFILTER_3 TIMP017SpeakerFILTER_3
        {
            get { return _TIMP017SpeakerFILTER_3; }
            set { _TIMP017SpeakerFILTER_3 = value; }
        }

        public CTIMP017SpeakerFILTER_4 TIMP017SpeakerFILTER_4
        {
            get { return _TIMP017SpeakerFILTER_4; }
            set { _TIMP017SpeakerFILTER_4 = value; }
        }

        public CTIMP017SpeakerGRAPHICEQ TIMP017SpeakerGRAPHICEQ
        {
            get { return _TIMP017SpeakerGRAPHICEQ; }
            set { _TIMP017SpeakerGRAPHICEQ = value; }
        }

        public CTIMP017SpeakerLIMITER TIMP017SpeakerLIMITER
        {
            get { return _TIMP017SpeakerLIMITER; }
            set { _TIMP017SpeakerLIMITER = value; }
        }

        public CTIMP017SpeakerDELAY TIMP017SpeakerDELAY
        {
            get { return _TIMP017SpeakerDELAY; }
            set { _TIMP017SpeakerDELAY = value; }
        }

        public CTIMP017SpeakerCOMPRESSOR TIMP017SpeakerCOMPRESSOR
        {
            get { return _TIMP017SpeakerCOMPRESSOR; }
            set { _TIMP017SpeakerCOMPRESSOR = value; }
        }

        public CTIMP017SpeakerEBUSS TIMP017SpeakerEBUSS
        {
            get { return _TIMP017SpeakerEBUSS; }
            set { _TIMP017SpeakerEBUSS = value; }
        }

        #region Static Constants

        /// <summary>
        /// Upper bound used both by the ID setter's clamp and by IsValidID. The ID_ metadata
        /// constants that follow are fixed values; this class reads only Min, Max, Increment and
        /// MaxParameterSize.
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

        public static Boolean ID_ReadOnly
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
                return 1582;
            }
        }

        /// <summary>
        /// Maximum label length in UTF-16 characters, not in encoded bytes, as checked by
        /// IsValidLabel.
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

        public static Boolean Label_ReadOnly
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
                return 65538;
            }
        }

        #endregion

        #region Value Functions
        /// <summary>
        /// Resets this object's own fields through the setters, so subscribed handlers see ID and
        /// Label events. It then resets each nested object in the same order the payload uses.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";

            TIMP017SpeakerLEVEL.SetDefaultValues();
            // The nested object's ID is forced to 1 after its own defaults are applied, overriding
            // whatever ID those defaults chose. The same applies to each of the following nested
            // objects.
            TIMP017SpeakerLEVEL.ID = 1;

            TIMP017SpeakerFILTER_1.SetDefaultValues();
            TIMP017SpeakerFILTER_1.ID = 1;

            TIMP017SpeakerFILTER_2.SetDefaultValues();
            TIMP017SpeakerFILTER_2.ID = 1;

            TIMP017SpeakerFILTER_3.SetDefaultValues();
            TIMP017SpeakerFILTER_3.ID = 1;

            TIMP017SpeakerFILTER_4.SetDefaultValues();
            TIMP017SpeakerFILTER_4.ID = 1;

            TIMP017SpeakerGRAPHICEQ.SetDefaultValues();
            TIMP017SpeakerGRAPHICEQ.ID = 1;

            TIMP017SpeakerLIMITER.SetDefaultValues();
            TIMP017SpeakerLIMITER.ID = 1;

            TIMP017SpeakerDELAY.SetDefaultValues();
            TIMP017SpeakerDELAY.ID = 1;

            TIMP017SpeakerCOMPRESSOR.SetDefaultValues();
            TIMP017SpeakerCOMPRESSOR.ID = 1;

            TIMP017SpeakerEBUSS.SetDefaultValues();
            TIMP017SpeakerEBUSS.ID = 1;
        }

        /// <summary>
        /// Copies the ID and label through the setters, so clamping, label validation and events
        /// apply. Each nested object is replaced by a new copy instead of being updated in place,
        /// so a reference held elsewhere to a previous nested object no longer tracks this one.
        /// </summary>
        public void SetValues(CTIMP017Speaker timp017speaker)
        {

            ID = timp017speaker.ID;
            Label = timp017speaker.Label;
            TIMP017SpeakerLEVEL = new CTIMP017SpeakerLEVEL(timp017speaker.TIMP017SpeakerLEVEL);
            TIMP017SpeakerFILTER_1 = new CTIMP017SpeakerFILTER_1(timp017speaker.TIMP017SpeakerFILTER_1);
            TIMP017SpeakerFILTER_2 = new CTIMP017SpeakerFILTER_2(timp017speaker.TIMP017SpeakerFILTER_2);
            TIMP017SpeakerFILTER_3 = new CTIMP017SpeakerFILTER_3(timp017speaker.TIMP017SpeakerFILTER_3);
            TIMP017SpeakerFILTER_4 = new CTIMP017SpeakerFILTER_4(timp017speaker.TIMP017SpeakerFILTER_4);
            TIMP017SpeakerGRAPHICEQ = new CTIMP017SpeakerGRAPHICEQ(timp017speaker.TIMP017SpeakerGRAPHICEQ);
            TIMP017SpeakerLIMITER = new CTIMP017SpeakerLIMITER(timp017speaker.TIMP017SpeakerLIMITER);
            TIMP017SpeakerDELAY = new CTIMP017SpeakerDELAY(timp017speaker.TIMP017SpeakerDELAY);
            TIMP017SpeakerCOMPRESSOR = new CTIMP017SpeakerCOMPRESSOR(timp017speaker.TIMP017SpeakerCOMPRESSOR);
            TIMP017SpeakerEBUSS = new CTIMP017SpeakerEBUSS(timp017speaker.TIMP017SpeakerEBUSS);
        }

        /// <summary>
        /// Two instances are equal only when the ID, the label (compared ordinally with ==) and all
        /// ten nested objects match, each nested object deciding its own equality.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return
                other is CTIMP017Speaker &&
                _TIMP017Speaker.ID == ((CTIMP017Speaker)other)._TIMP017Speaker.ID &&
                _TIMP017Speaker.Label == ((CTIMP017Speaker)other)._TIMP017Speaker.Label &&
                _TIMP017SpeakerLEVEL.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerLEVEL) &&
                _TIMP017SpeakerFILTER_1.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_1) &&
                _TIMP017SpeakerFILTER_2.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_2) &&
                _TIMP017SpeakerFILTER_3.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_3) &&
                _TIMP017SpeakerFILTER_4.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_4) &&
                _TIMP017SpeakerGRAPHICEQ.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerGRAPHICEQ) &&
                _TIMP017SpeakerLIMITER.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerLIMITER) &&
                _TIMP017SpeakerDELAY.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerDELAY) &&
                _TIMP017SpeakerCOMPRESSOR.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerCOMPRESSOR) &&
                _TIMP017SpeakerEBUSS.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerEBUSS);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return IsValidID(_TIMP017Speaker.ID) ||
                   IsValidLabel(_TIMP017Speaker.Label);
        }        
        #endregion

        #region Build Communication Packet Functions
        /// <summary>
        /// Builds one flat byte array: 4 bytes of ID, then the label wrapped as its own payload,
        /// then the ten nested payloads in the order LEVEL, FILTER_1 to FILTER_4, GRAPHICEQ,
        /// LIMITER, DELAY, COMPRESSOR, EBUSS. SetPayloadData relies on this exact order.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean success = true;
            // Sets up the outer payload before the try block, so the out parameter is assigned
            // even if building the payload later throws.
            C1Packet.InitPayload(out payload, 81, 2);

            try
            {
                C1Packet.SPayload tempPayload;
                tempPayload = C1Packet.CreateStringPayload(_TIMP017Speaker.Label, 0);

                C1Packet.SPayload tempTIMP017SpeakerLEVEL;
                _TIMP017SpeakerLEVEL.GetPayloadData(out tempTIMP017SpeakerLEVEL);
                C1Packet.SPayload tempTIMP017SpeakerFILTER_1;
                _TIMP017SpeakerFILTER_1.GetPayloadData(out tempTIMP017SpeakerFILTER_1);
                C1Packet.SPayload tempTIMP017SpeakerFILTER_2;
                _TIMP017SpeakerFILTER_2.GetPayloadData(out tempTIMP017SpeakerFILTER_2);
                C1Packet.SPayload tempTIMP017SpeakerFILTER_3;
                _TIMP017SpeakerFILTER_3.GetPayloadData(out tempTIMP017SpeakerFILTER_3);
                C1Packet.SPayload tempTIMP017SpeakerFILTER_4;
                _TIMP017SpeakerFILTER_4.GetPayloadData(out tempTIMP017SpeakerFILTER_4);
                C1Packet.SPayload tempTIMP017SpeakerGRAPHICEQ;
                _TIMP017SpeakerGRAPHICEQ.GetPayloadData(out tempTIMP017SpeakerGRAPHICEQ);
                C1Packet.SPayload tempTIMP017SpeakerLIMITER;
                _TIMP017SpeakerLIMITER.GetPayloadData(out tempTIMP017SpeakerLIMITER);
                C1Packet.SPayload tempTIMP017SpeakerDELAY;
                _TIMP017SpeakerDELAY.GetPayloadData(out tempTIMP017SpeakerDELAY);
                C1Packet.SPayload tempTIMP017SpeakerCOMPRESSOR;
                _TIMP017SpeakerCOMPRESSOR.GetPayloadData(out tempTIMP017SpeakerCOMPRESSOR);
                C1Packet.SPayload tempTIMP017SpeakerEBUSS;
                _TIMP017SpeakerEBUSS.GetPayloadData(out tempTIMP017SpeakerEBUSS);

                UInt32 dataIndex = 0;
                // The buffer size is the 4 ID bytes plus every wrapped part's PayloadLength. For
                // example, a 10-byte label part and ten 20-byte nested parts give 4 + 10 + 200 =
                // 214 bytes.
                UInt32 tempPayloadSize = 4 + tempPayload.Header.PayloadLength + tempTIMP017SpeakerLEVEL.Header.PayloadLength + tempTIMP017SpeakerFILTER_1.Header.PayloadLength + tempTIMP017SpeakerFILTER_2.Header.PayloadLength + tempTIMP017SpeakerFILTER_3.Header.PayloadLength + tempTIMP017SpeakerFILTER_4.Header.PayloadLength + tempTIMP017SpeakerGRAPHICEQ.Header.PayloadLength + tempTIMP017SpeakerLIMITER.Header.PayloadLength + tempTIMP017SpeakerDELAY.Header.PayloadLength + tempTIMP017SpeakerCOMPRESSOR.Header.PayloadLength + tempTIMP017SpeakerEBUSS.Header.PayloadLength;

                payload.Payload = new byte[tempPayloadSize];
                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back the same way.
                BitConverter.GetBytes(_TIMP017Speaker.ID).CopyTo(payload.Payload, dataIndex);
                dataIndex += 4;

                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(tempTIMP017SpeakerLEVEL).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerFILTER_1).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerFILTER_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerFILTER_2).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerFILTER_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerFILTER_3).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerFILTER_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerFILTER_4).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerFILTER_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerGRAPHICEQ).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerGRAPHICEQ.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerLIMITER).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerLIMITER.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerDELAY).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerDELAY.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerCOMPRESSOR).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerCOMPRESSOR.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempTIMP017SpeakerEBUSS).CopyTo(payload.Payload, dataIndex);
                dataIndex += tempTIMP017SpeakerEBUSS.Header.PayloadLength;

                // Called last, once every part has been copied, so it works on the finished array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in the packing steps ends up here. The method returns false, and
                // the payload may be left partly filled.
                success = false;
            }

            return success;
        }
        #endregion

        #region Parse Communication Packet Functions

        /// <summary>
        /// Reads the layout written by GetPayloadData. With isCopy set, the ID is kept as it is and
        /// only the label and nested objects are taken over. With sendNotifications cleared, the
        /// individual events are muted and one summary event is raised at the end.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean success = true;

            // Any other payload type is refused without changing anything, and the method returns
            // false.
            if (payload.Header.PayloadType == 81)
            {
                try
                {
                    // Mutes only this object's events. The nested objects receive the same flag
                    // and handle their own muting.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 dataIndex = 0;
                    // When copying, the ID bytes are skipped, but the index still moves past them
                    // so the label is read from the right place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)dataIndex);
                    }
                    dataIndex += 4;

                    // ByteArrayToPayload advances dataIndex through its ref parameter, which
                    // places each following read directly after the previous part.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    // The label bytes are decoded as UTF-8. A result longer than Label_Max
                    // characters is ignored by the Label setter, leaving the old label.
                    Label = Encoding.UTF8.GetString(tempPayload.Payload);

                    // Nested objects must be read in the same order GetPayloadData wrote them.
                    // Reordering either method shifts every later part onto the wrong bytes.
                    C1Packet.SPayload tempTIMP017SpeakerLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerLEVEL.SetPayloadData(tempTIMP017SpeakerLEVEL, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerFILTER_1.SetPayloadData(tempTIMP017SpeakerFILTER_1, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerFILTER_2.SetPayloadData(tempTIMP017SpeakerFILTER_2, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerFILTER_3.SetPayloadData(tempTIMP017SpeakerFILTER_3, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerFILTER_4.SetPayloadData(tempTIMP017SpeakerFILTER_4, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerGRAPHICEQ = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerGRAPHICEQ.SetPayloadData(tempTIMP017SpeakerGRAPHICEQ, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerLIMITER = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerLIMITER.SetPayloadData(tempTIMP017SpeakerLIMITER, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerDELAY = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerDELAY.SetPayloadData(tempTIMP017SpeakerDELAY, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerCOMPRESSOR = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerCOMPRESSOR.SetPayloadData(tempTIMP017SpeakerCOMPRESSOR, isCopy, sendNotifications);
                    C1Packet.SPayload tempTIMP017SpeakerEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    TIMP017SpeakerEBUSS.SetPayloadData(tempTIMP017SpeakerEBUSS, isCopy, sendNotifications);

                    // Turns events back on and announces the whole update with one change
                    // notification named after the object instead of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017Speaker");
                    }
                }
                catch
                {
                    // Turns events back on even after a failure. Fields parsed before the
                    // exception keep their new values, so a failed call can leave the object
                    // partly updated.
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
        #endregion

        #region EPA Configuration Packet Functions

        /// <summary>
        /// Builds a prefix of the form "8,ID," (for example, ID 5 gives "8,5,"). The same prefix
        /// and target string are then passed to this object's own hook and to each nested object in
        /// payload order.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String tempConfigString = String.Format("{0},{1},", 
                                                    ((UInt16)8),
                                                    ID);                  
            // This overload does nothing here. Derived classes can override it to add their own
            // entries before the nested objects add theirs.
            GetEPAConfigString(tempConfigString, ref configString);

            _TIMP017SpeakerLEVEL.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerFILTER_1.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerFILTER_2.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerFILTER_3.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerFILTER_4.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerGRAPHICEQ.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerLIMITER.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerDELAY.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerCOMPRESSOR.GetEPAConfigString(tempConfigString, ref configString);
            _TIMP017SpeakerEBUSS.GetEPAConfigString(tempConfigString, ref configString);
        }

        /// <summary>
        /// Empty virtual hook, called by the overload above with the prefix it has built.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Overwrites configString instead of adding to it, and leaves no trailing comma. For
        /// example, ID 5 gives "8,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}",
                                        ((UInt16)8), ID);
        }

        /// <summary>
        /// Builds "prefix,subBlock,parameter," and passes it to one nested object chosen by
        /// subBlockNumber, numbered 1 to 10 in payload order. For example, prefix "M", sub-block 3
        /// and parameter 7 give "M,3,7,", which goes to FILTER_2.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String tempMacroString = String.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 1:
                    _TIMP017SpeakerLEVEL.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017SpeakerFILTER_1.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017SpeakerFILTER_2.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017SpeakerFILTER_3.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017SpeakerFILTER_4.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017SpeakerGRAPHICEQ.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP017SpeakerLIMITER.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017SpeakerDELAY.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP017SpeakerCOMPRESSOR.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP017SpeakerEBUSS.GetEPAMacroString(
                        tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // Sub-block numbers outside 1 to 10 leave macrostring untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// Reports ID_MaxParameterSize as text, which with the current constant is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
		    UInt32 timp017SpeakerMaxPayloadSize = ID_MaxParameterSize;
		    payloadLength =  String.Format("{0}", timp017SpeakerMaxPayloadSize);
        }

        /// <summary>
        /// This method and the setter below do nothing in this class. They are virtual hooks for
        /// derived classes.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        public virtual void SetEPACommandPayload(String payload)
        {
        }
        #endregion

        #region Additional Methods

        /// <summary>
        /// Accepts IDs from ID_Min to ID_Max that are whole multiples of ID_Increment. ID_Max is
        /// accepted even when it is not a multiple. With an increment of 1, every value in range
        /// passes; for example, 7 % 1 = 0.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean isValid = true;
            if(id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if(id % ID_Increment != 0 && id != ID_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and any string longer than Label_Max. With Label_Min at 0, the lower-bound
        /// test never rejects anything, so an empty label is valid.
        /// </summary>
        protected Boolean IsValidLabel(String label)
        {
            Boolean isValid = true;
            if(label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Equals Methods
        /// <summary>
        /// Each of these helpers compares one nested object against an outside instance by calling
        /// that nested object's own Equals.
        /// </summary>
        public Boolean TIMP017SpeakerLEVELEquals(CTIMP017SpeakerLEVEL other)
        {
            return _TIMP017SpeakerLEVEL.Equals(other);
        }
        public Boolean TIMP017SpeakerFILTER_1Equals(CTIMP017SpeakerFILTER_1 other)
        {
            return _TIMP017SpeakerFILTER_1.Equals(other);
        }
        public Boolean TIMP017SpeakerFILTER_2Equals(CTIMP017SpeakerFILTER_2 other)
        {
            return _TIMP017SpeakerFILTER_2.Equals(other);
        }
        public Boolean TIMP017SpeakerFILTER_3Equals(CTIMP017SpeakerFILTER_3 other)
        {
            return _TIMP017SpeakerFILTER_3.Equals(other);
        }
        public Boolean TIMP017SpeakerFILTER_4Equals(CTIMP017SpeakerFILTER_4 other)
        {
            return _TIMP017SpeakerFILTER_4.Equals(other);
        }
        public Boolean TIMP017SpeakerGRAPHICEQEquals(CTIMP017SpeakerGRAPHICEQ other)
        {
            return _TIMP017SpeakerGRAPHICEQ.Equals(other);
        }
        public Boolean TIMP017SpeakerLIMITEREquals(CTIMP017SpeakerLIMITER other)
        {
            return _TIMP017SpeakerLIMITER.Equals(other);
        }
        public Boolean TIMP017SpeakerDELAYEquals(CTIMP017SpeakerDELAY other)
        {
            return _TIMP017SpeakerDELAY.Equals(other);
        }
        public Boolean TIMP017SpeakerCOMPRESSOREquals(CTIMP017SpeakerCOMPRESSOR other)
        {
            return _TIMP017SpeakerCOMPRESSOR.Equals(other);
        }
        public Boolean TIMP017SpeakerEBUSSEquals(CTIMP017SpeakerEBUSS other)
        {
            return _TIMP017SpeakerEBUSS.Equals(other);
        }
        #endregion

        /// <summary>
        /// Receives the ID and Label changes and the summary event raised after a muted
        /// SetPayloadData. Replacing a nested object through its property does not raise it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
