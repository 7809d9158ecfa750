/*
 * Holds one record made of a numeric ID, a text label and nine child objects, and converts it to
 * and from a binary packet payload and to comma-separated configuration and macro strings. ID and
 * Label are stored in an internal struct and are checked and clamped by their property setters,
 * which raise PropertyChanged. The child objects are created eagerly and replaced, never mutated,
 * by SetValues. GetPayloadData writes the ID, the label and the children in a fixed order, and
 * SetPayloadData must read them back in exactly that order. A shared _SendNotification flag lets a
 * bulk load suppress this object's own change events until the load is finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

using SPayload = AlmeLia.C1Packet.SPayload;

namespace AlmeLia
{
    /// <summary>
    /// Change events come only from the ID and Label setters and from the summary event at the end
    /// of a quiet SetPayloadData. Assigning a child object through its property raises nothing.
    /// </summary>
    public class CTIMP017TelcoRx : INotifyPropertyChanged
    {
        #region INTERNAL STRUCTS
        /// <summary>
        /// Sequential, pack-1 layout holding the two scalar values. It is a struct held in a field,
        /// so code writes _TIMP017TelcoRx.ID in place rather than working on a copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017TelcoRx
        {
            public UInt32 ID;
            /// <summary>
            /// Starts as null in a fresh struct, which is why the constructor sets it to
            /// string.Empty before anything reads it.
            /// </summary>
            public string Label;
        }
        #endregion

        #region PRIVATE FIELDS
        private STIMP017TelcoRx _TIMP017TelcoRx;
        /// <summary>
        /// Each child field starts as a new instance, so it is non-null unless a caller later
        /// assigns null through the public setter, which has no check.
        /// </summary>
        private CTIMP017TelcoRxLEVEL _TIMP017TelcoRxLEVEL = new CTIMP017TelcoRxLEVEL();
        private CTIMP017TelcoRxSETTINGS _TIMP017TelcoRxSETTINGS = new CTIMP017TelcoRxSETTINGS();
        private CTIMP017TelcoRxKEY _TIMP017TelcoRxKEY = new CTIMP017TelcoRxKEY();
        private CTIMP017TelcoRxNOTIFICATION _TIMP017TelcoRxNOTIFICATION = new CTIMP017TelcoRxNOTIFICATION();
        private CTIMP017TelcoRxNC _TIMP017TelcoRxNC = new CTIMP017TelcoRxNC();
        private CTIMP017TelcoRxEC _TIMP017TelcoRxEC = new CTIMP017TelcoRxEC();
        private CTIMP017TelcoRxCE _TIMP017TelcoRxCE = new CTIMP017TelcoRxCE();
        private CTIMP017TelcoRxALC _TIMP017TelcoRxALC = new CTIMP017TelcoRxALC();
        private CTIMP017TelcoRxINQUIRE _TIMP017TelcoRxINQUIRE = new CTIMP017TelcoRxINQUIRE();
        /// <summary>
        /// Gates OnPropertyChanged for this object only. SetPayloadData clears it during a quiet
        /// load and sets it back to true afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region EVENTS
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// No handler can be attached yet, so the setter calls in SetDefaultValues raise no events
        /// here.
        /// </summary>
        public CTIMP017TelcoRx()
        {
            _TIMP017TelcoRx.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so every field holds its default before the source values are copied.
        /// A null source throws when SetValues reads from it.
        /// </summary>
        public CTIMP017TelcoRx(CTIMP017TelcoRx timp017telcorx)
            : this()
        {
            SetValues(timp017telcorx);                
        }

        ~CTIMP017TelcoRx()
        {
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Short-circuits in declaration order: a type mismatch or null gives false before any
            // cast is used. Label uses string ==, which is ordinal and case-sensitive. Each child
            // is compared with that child type's own Equals.
            return other is CTIMP017TelcoRx                                 &&
                   _TIMP017TelcoRx.ID == (other as CTIMP017TelcoRx)._TIMP017TelcoRx.ID             &&
                   _TIMP017TelcoRx.Label == (other as CTIMP017TelcoRx)._TIMP017TelcoRx.Label            &&
                   _TIMP017TelcoRxLEVEL.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxLEVEL)             &&
                   _TIMP017TelcoRxSETTINGS.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxSETTINGS)             &&
                   _TIMP017TelcoRxKEY.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxKEY)             &&
                   _TIMP017TelcoRxNOTIFICATION.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxNOTIFICATION)             &&
                   _TIMP017TelcoRxNC.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxNC)             &&
                   _TIMP017TelcoRxEC.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxEC)             &&
                   _TIMP017TelcoRxCE.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxCE)             &&
                   _TIMP017TelcoRxALC.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxALC)             &&
                   _TIMP017TelcoRxINQUIRE.Equals((other as CTIMP017TelcoRx)._TIMP017TelcoRxINQUIRE);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns whether the object is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // The result is true when either check passes, so an object with a valid ID counts as
            // valid even with a null or too-long label.
            bool valid = false;

            valid = IsValidID(_TIMP017TelcoRx.ID)           ||
                    IsValidLabel(_TIMP017TelcoRx.Label);

            return valid;
        }
        #region Static properties
        public static UInt32 ID_Max
        {
            get
            {
                // Upper clamp for the ID setter and upper bound in IsValidID. IDs above this value
                // are stored as this value.
                return 4294967040;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                // The ID is a UInt32, so the comparisons against this minimum of 0 can never fail.
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                // Same value that SetDefaultValues assigns to ID.
                return 0;
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                // Used as a divisor in IsValidID, so it must stay nonzero. With 1, every ID passes
                // the step check.
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                // A metadata value. None of the methods here read it.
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
                // Metadata describing the ID as a single value, not an array. It is not read here.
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

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return ((UInt32)0);
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // Read by GetEPAPayloadLength, which therefore always reports "0".
                return ((UInt32)0);
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return ((UInt32)1582);
            }
        }

        public static UInt32 Label_Max
        {
            get
            {
                // IsValidLabel compares string.Length against this value, so the limit counts
                // UTF-16 chars, not encoded bytes.
                return 255;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                // The label length is never negative, so this minimum rejects nothing.
                return 0;
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                // A numeric value for a string property. The label default that is actually
                // applied comes from SetDefaultValues.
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

        /// <summary>
        /// Metadata only. The Label setter does not check it.
        /// </summary>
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

        public static string Label_Description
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
                return ((UInt32)0);
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return ((UInt32)0);
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return ((UInt32)65538);
            }
        }
        #endregion

        #region Property data members
        public UInt32 ID
        {
            get
            {
                return _TIMP017TelcoRx.ID;
            }
            set
            {
                // The value is clamped before validation. For example, 4294967295 becomes
                // 4294967040 and is then stored.
                UInt32 id = value;

                if (id > ID_Max)
                    id = ID_Max;
                if (id < ID_Min)
                    id = ID_Min;

                // After clamping with the current limits this check always succeeds, so a change
                // event fires on every assignment, even when the value is unchanged.
                if (IsValidID(id))
                {
                    _TIMP017TelcoRx.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017TelcoRx.Label;
            }
            set
            {
                string label = value;

                // A null label, or one longer than 255 chars, is dropped silently: the old value
                // stays and no event fires.
                if (IsValidLabel(label))
                {
                    _TIMP017TelcoRx.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP017TelcoRxLEVEL TIMP017TelcoRxLEVEL
        {
            get
            {
                return _TIMP017TelcoRxLEVEL;
            }
            set
            {
                // Replaces the reference without a null check or a change event. The same applies
                // to every child setter below.
                _TIMP017TelcoRxLEVEL = value;
            }
        }

        public CTIMP017TelcoRxSETTINGS TIMP017TelcoRxSETTINGS
        {
            get
            {
                return _TIMP017TelcoRxSETTINGS;
            }
            set
            {
                _TIMP017TelcoRxSETTINGS = value;
            }
        }

        public CTIMP017TelcoRxKEY TIMP017TelcoRxKEY
        {
            get
            {
                return _TIMP017TelcoRxKEY;
            }
            set
            {
                _TIMP017TelcoRxKEY = value;
            }
        }

        public CTIMP017TelcoRxNOTIFICATION TIMP017TelcoRxNOTIFICATION
        {
            get
            {
                return _TIMP017TelcoRxNOTIFICATION;
            }
            set
            {
                _TIMP017TelcoRxNOTIFICATION = value;
            }
        }

        public CTIMP017TelcoRxNC TIMP017TelcoRxNC
        {
            get
            {
                return _TIMP017TelcoRxNC;
            }
            set
            {
                _TIMP017TelcoRxNC = value;
            }
        }

        public CTIMP017TelcoRxEC TIMP017TelcoRxEC
        {
            get
            {
                return _TIMP017TelcoRxEC;
            }
            set
            {
                _TIMP017TelcoRxEC = value;
            }
        }

        public CTIMP017TelcoRxCE TIMP017TelcoRxCE
        {
            get
            {
                return _TIMP017TelcoRxCE;
            }
            set
            {
                _TIMP017TelcoRxCE = value;
            }
        }

        public CTIMP017TelcoRxALC TIMP017TelcoRxALC
        {
            get
            {
                return _TIMP017TelcoRxALC;
            }
            set
            {
                _TIMP017TelcoRxALC = value;
            }
        }

        public CTIMP017TelcoRxINQUIRE TIMP017TelcoRxINQUIRE
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE;
            }
            set
            {
                _TIMP017TelcoRxINQUIRE = value;
            }
        }
        #endregion

        /// <summary>
        /// Set all values to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigned through the setters, so the values are validated and, if handlers are
            // attached, change events are raised.
            ID = 0;
            Label = "";
            TIMP017TelcoRxLEVEL.SetDefaultValues();
            // Each child is first reset by its own SetDefaultValues, and then its ID is set to 1.
            // This order matters because a child reset could overwrite the ID.
            TIMP017TelcoRxLEVEL.ID = 0x01;
            TIMP017TelcoRxSETTINGS.SetDefaultValues();
            TIMP017TelcoRxSETTINGS.ID = 0x01;
            TIMP017TelcoRxKEY.SetDefaultValues();
            TIMP017TelcoRxKEY.ID = 0x01;
            TIMP017TelcoRxNOTIFICATION.SetDefaultValues();
            TIMP017TelcoRxNOTIFICATION.ID = 0x01;
            TIMP017TelcoRxNC.SetDefaultValues();
            TIMP017TelcoRxNC.ID = 0x01;
            TIMP017TelcoRxEC.SetDefaultValues();
            TIMP017TelcoRxEC.ID = 0x01;
            TIMP017TelcoRxCE.SetDefaultValues();
            TIMP017TelcoRxCE.ID = 0x01;
            TIMP017TelcoRxALC.SetDefaultValues();
            TIMP017TelcoRxALC.ID = 0x01;
            TIMP017TelcoRxINQUIRE.SetDefaultValues();
            // This child exposes its ID as Id, so the assignment differs in casing from the lines
            // above it.
            TIMP017TelcoRxINQUIRE.Id = 0x01;
        }

        /// <summary>
        /// ID and Label go through their setters. Each child is replaced by a new instance built
        /// with its copy constructor, so the two objects do not share child references afterwards.
        /// </summary>
        public void SetValues(CTIMP017TelcoRx timp017telcorx)
        {
            ID = timp017telcorx.ID;
            Label = timp017telcorx.Label;
            TIMP017TelcoRxLEVEL = new CTIMP017TelcoRxLEVEL(timp017telcorx.TIMP017TelcoRxLEVEL);
            TIMP017TelcoRxSETTINGS = new CTIMP017TelcoRxSETTINGS(timp017telcorx.TIMP017TelcoRxSETTINGS);
            TIMP017TelcoRxKEY = new CTIMP017TelcoRxKEY(timp017telcorx.TIMP017TelcoRxKEY);
            TIMP017TelcoRxNOTIFICATION = new CTIMP017TelcoRxNOTIFICATION(timp017telcorx.TIMP017TelcoRxNOTIFICATION);
            TIMP017TelcoRxNC = new CTIMP017TelcoRxNC(timp017telcorx.TIMP017TelcoRxNC);
            TIMP017TelcoRxEC = new CTIMP017TelcoRxEC(timp017telcorx.TIMP017TelcoRxEC);
            TIMP017TelcoRxCE = new CTIMP017TelcoRxCE(timp017telcorx.TIMP017TelcoRxCE);
            TIMP017TelcoRxALC = new CTIMP017TelcoRxALC(timp017telcorx.TIMP017TelcoRxALC);
            TIMP017TelcoRxINQUIRE = new CTIMP017TelcoRxINQUIRE(timp017telcorx.TIMP017TelcoRxINQUIRE);
        }

        /// <summary>
        /// Get the C1_PACKET payload of this class.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;
            // Starts the outgoing payload with type 0x22, which is the type SetPayloadData
            // requires when reading it back.
            C1Packet.InitPayload(out payload, 0x22, 0x02);
            try
            {
                // The label is wrapped as its own sub-payload. Here and in the child calls below,
                // the return values of the child GetPayloadData calls are not checked.
                SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP017TelcoRx.Label, 0);
                SPayload payloadTIMP017TelcoRxLEVEL; _TIMP017TelcoRxLEVEL.GetPayloadData(out payloadTIMP017TelcoRxLEVEL);
                SPayload payloadTIMP017TelcoRxSETTINGS; _TIMP017TelcoRxSETTINGS.GetPayloadData(out payloadTIMP017TelcoRxSETTINGS);
                SPayload payloadTIMP017TelcoRxKEY; _TIMP017TelcoRxKEY.GetPayloadData(out payloadTIMP017TelcoRxKEY);
                SPayload payloadTIMP017TelcoRxNOTIFICATION; _TIMP017TelcoRxNOTIFICATION.GetPayloadData(out payloadTIMP017TelcoRxNOTIFICATION);
                SPayload payloadTIMP017TelcoRxNC; _TIMP017TelcoRxNC.GetPayloadData(out payloadTIMP017TelcoRxNC);
                SPayload payloadTIMP017TelcoRxEC; _TIMP017TelcoRxEC.GetPayloadData(out payloadTIMP017TelcoRxEC);
                SPayload payloadTIMP017TelcoRxCE; _TIMP017TelcoRxCE.GetPayloadData(out payloadTIMP017TelcoRxCE);
                SPayload payloadTIMP017TelcoRxALC; _TIMP017TelcoRxALC.GetPayloadData(out payloadTIMP017TelcoRxALC);
                SPayload payloadTIMP017TelcoRxINQUIRE; _TIMP017TelcoRxINQUIRE.GetPayloadData(out payloadTIMP017TelcoRxINQUIRE);

                UInt32 index = 0;
                // The buffer size is 4 bytes for the ID plus each sub-payload's
                // Header.PayloadLength. For example, with a 10-byte label part and nine 20-byte
                // child parts, the size is 4 + 10 + 180 = 194.
                UInt32 payloadLength =  4 +  payloadLabel.Header.PayloadLength + payloadTIMP017TelcoRxLEVEL.Header.PayloadLength + payloadTIMP017TelcoRxSETTINGS.Header.PayloadLength + payloadTIMP017TelcoRxKEY.Header.PayloadLength + payloadTIMP017TelcoRxNOTIFICATION.Header.PayloadLength + payloadTIMP017TelcoRxNC.Header.PayloadLength + payloadTIMP017TelcoRxEC.Header.PayloadLength + payloadTIMP017TelcoRxCE.Header.PayloadLength + payloadTIMP017TelcoRxALC.Header.PayloadLength + payloadTIMP017TelcoRxINQUIRE.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                // BitConverter uses the machine's byte order for the 4-byte ID. SetPayloadData
                // reads it back with the same converter.
                BitConverter.GetBytes(_TIMP017TelcoRx.ID).CopyTo(payload.Payload, index); index += 4;
                // The offset advances by Header.PayloadLength. Buffer sizing and every later
                // offset therefore rely on PayloadToByteArray producing exactly that many bytes.
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index); index += payloadLabel.Header.PayloadLength;
                // The child order written here (LEVEL, SETTINGS, KEY, NOTIFICATION, NC, EC, CE,
                // ALC, INQUIRE) must match the read order in SetPayloadData.
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxLEVEL).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxSETTINGS).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxSETTINGS.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxKEY).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxKEY.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxNOTIFICATION).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxNOTIFICATION.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxNC).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxNC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxEC).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxEC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxCE).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxCE.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxALC).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxALC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP017TelcoRxINQUIRE).CopyTo(payload.Payload, index); index += payloadTIMP017TelcoRxINQUIRE.Header.PayloadLength;

                // Runs only after every part has been copied, so it works on the complete buffer.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any exception turns into false. The payload keeps its initialised header and
                // whatever was already copied.
                ok = false;
            }

            return ok;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;
            // Any other payload type returns false without changing a field.
            if (payload.Header.PayloadType == 0x22)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Suppresses only this object's own events. Each child receives
                        // sendNotifications itself and handles it on its own.
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    // For a copy the stored ID is kept, but the index still skips the 4 ID bytes
                    // so that the following parts stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload advances index by ref, so each call starts where the
                    // previous part ended.
                    SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label bytes are decoded as UTF-8 and then pass through the Label setter.
                    // A decoded string over 255 chars is ignored, and the old label stays.
                    Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                    SPayload payloadTIMP017TelcoRxLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // isCopy and sendNotifications are passed down, so children follow the same
                    // copy and quiet rules as this object.
                    TIMP017TelcoRxLEVEL.SetPayloadData(payloadTIMP017TelcoRxLEVEL, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxSETTINGS = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxSETTINGS.SetPayloadData(payloadTIMP017TelcoRxSETTINGS, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxKEY = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxKEY.SetPayloadData(payloadTIMP017TelcoRxKEY, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxNOTIFICATION = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxNOTIFICATION.SetPayloadData(payloadTIMP017TelcoRxNOTIFICATION, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxNC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxNC.SetPayloadData(payloadTIMP017TelcoRxNC, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxEC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxEC.SetPayloadData(payloadTIMP017TelcoRxEC, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxCE = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxCE.SetPayloadData(payloadTIMP017TelcoRxCE, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxALC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxALC.SetPayloadData(payloadTIMP017TelcoRxALC, isCopy, sendNotifications);
                    SPayload payloadTIMP017TelcoRxINQUIRE = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017TelcoRxINQUIRE.SetPayloadData(payloadTIMP017TelcoRxINQUIRE, isCopy, sendNotifications);

                    // After a quiet load, notifications are turned back on and one summary event
                    // named "TIMP017TelcoRx" replaces the individual ID and Label events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017TelcoRx");
                    }
                }
                catch
                {
                    // The flag is restored even after a failure, but fields parsed before the
                    // exception keep their new values, and no summary event fires.
                    _SendNotification = true;
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Get the EPA CONFIG string for this class.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared prefix "3,<ID>,". For example, ID 12 gives "3,12,". The same
            // prefix is handed to every child.
            string configBeginning = string.Format("{0},{1},", (UInt16)3, ID);
            // Calls this class's own two-argument overload first. It is empty, so only the
            // children contribute to configString.
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxSETTINGS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxKEY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxEC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxCE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017TelcoRxINQUIRE.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Has no body, so it leaves configString exactly as passed.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Get the "CONFIG" prefix of the configuration string for this class
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending. Unlike the prefix above, it has no
            // trailing comma, so ID 12 gives "3,12".
            configString = string.Format("{0},{1}", (UInt16)3, ID);
        }

        /// <summary>
        /// Get the EPA MACRO string for this class.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // For example, prefix "M", sub-block 2 and parameter 7 give "M,2,7,". The sub-block
            // number also selects which child writes the macro.
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // A sub-block number without a case, such as 0 or 3, leaves macrostring as passed.
            switch (subBlockNumber)
            {
                case 0x01:
                    _TIMP017TelcoRxLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x02:
                    _TIMP017TelcoRxSETTINGS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x04:
                    _TIMP017TelcoRxNOTIFICATION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x05:
                    _TIMP017TelcoRxNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x06:
                    _TIMP017TelcoRxEC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x07:
                    _TIMP017TelcoRxCE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x08:
                    _TIMP017TelcoRxALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x09:
                    _TIMP017TelcoRxINQUIRE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Get the EPA PAYLOAD string.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is fixed at 0, so the result is always "0".
            UInt32 payload_length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payload_length);
        }

        /// <summary>
        /// Get the EPA COMMAND PAYLOAD string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Set the values from the EPA COMMAND PAYLOAD.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Determines whether the specifed value is valid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // With the current limits, only values above 4294967040 fail here, and the ID setter
            // clamps such values before calling this method.
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether the specifed value is valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            // Checks null first so that Length is never read on a null string. The empty string
            // passes because the minimum is 0.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                valid = false;
            }

            return valid;
        }

        public bool TIMP017TelcoRxLEVELEquals(CTIMP017TelcoRxLEVEL other)
        {
            // Delegates to the child type's Equals on the current child. The methods below follow
            // the same pattern, one for each child.
            return _TIMP017TelcoRxLEVEL.Equals(other);
        }

        public bool TIMP017TelcoRxSETTINGSEquals(CTIMP017TelcoRxSETTINGS other)
        {
            return _TIMP017TelcoRxSETTINGS.Equals(other);
        }

        public bool TIMP017TelcoRxKEYEquals(CTIMP017TelcoRxKEY other)
        {
            return _TIMP017TelcoRxKEY.Equals(other);
        }

        public bool TIMP017TelcoRxNOTIFICATIONEquals(CTIMP017TelcoRxNOTIFICATION other)
        {
            return _TIMP017TelcoRxNOTIFICATION.Equals(other);
        }

        public bool TIMP017TelcoRxNCEquals(CTIMP017TelcoRxNC other)
        {
            return _TIMP017TelcoRxNC.Equals(other);
        }

        public bool TIMP017TelcoRxECEquals(CTIMP017TelcoRxEC other)
        {
            return _TIMP017TelcoRxEC.Equals(other);
        }

        public bool TIMP017TelcoRxCEEquals(CTIMP017TelcoRxCE other)
        {
            return _TIMP017TelcoRxCE.Equals(other);
        }

        public bool TIMP017TelcoRxALCEquals(CTIMP017TelcoRxALC other)
        {
            return _TIMP017TelcoRxALC.Equals(other);
        }

        public bool TIMP017TelcoRxINQUIREEquals(CTIMP017TelcoRxINQUIRE other)
        {
            return _TIMP017TelcoRxINQUIRE.Equals(other);
        }
        #endregion

        #region Event Methods
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when at least one handler is attached and notifications are not
            // suppressed by a quiet SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
