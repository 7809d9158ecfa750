/*
 * Models one microphone block as an ID, a label and eleven child block objects, and moves that
 * state between instances, a binary payload and EPA text strings. The ID and Label setters clamp
 * or validate their input and raise PropertyChanged, while the child blocks are reset in place or
 * replaced whole. GetPayloadData writes the ID, then the label, then each child's own payload in a
 * fixed order. SetPayloadData reads them back in exactly that order, so the two methods must
 * change together. During a silent load, the _SendNotification flag mutes per-property events and
 * one summary event is raised at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Raises PropertyChanged with the names "ID" and "Label", and "TIMP014Microphone" after a
    /// silent SetPayloadData. Changes made inside a child block raise no event from this object.
    /// </summary>
    public class CTIMP014Microphone : INotifyPropertyChanged
    {
        #region Enums
        #endregion
        #region Structures
        // these are the structures containing the operation variables
        //  only modify the structure with values that are provided by the device
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014Microphone
        {
            /// <summary>
            /// Device-provided ID. The public setter clamps it into ID_Min..ID_Max before storing
            /// it here.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Starts as null like any struct string field. The constructor sets it to String.Empty
            /// first, and later writes through Label keep it non-null because IsValidLabel rejects
            /// null.
            /// </summary>
            public String Label;
        }
        #endregion
        #region Local Attributes
        // these attributes are the local representation of the operation variables
        //  only modify the structure with values that are provided by the device
        private STIMP014Microphone _TIMP014Microphone;
        /// <summary>
        /// Each child block is created eagerly, so these fields are non-null from construction on.
        /// Equals, GetPayloadData, SetPayloadData and the EPA methods all dereference them without
        /// a null check.
        /// </summary>
        private CTIMP014MicrophoneLEVEL _TIMP014MicrophoneLEVEL = new CTIMP014MicrophoneLEVEL();
        private CTIMP014MicrophoneGARDENIA _TIMP014MicrophoneGARDENIA = new CTIMP014MicrophoneGARDENIA();
        private CTIMP014MicrophoneNC _TIMP014MicrophoneNC = new CTIMP014MicrophoneNC();
        private CTIMP014MicrophoneAGC _TIMP014MicrophoneAGC = new CTIMP014MicrophoneAGC();
        private CTIMP014MicrophoneAGC_ALC _TIMP014MicrophoneAGC_ALC = new CTIMP014MicrophoneAGC_ALC();
        private CTIMP014MicrophoneGATING _TIMP014MicrophoneGATING = new CTIMP014MicrophoneGATING();
        private CTIMP014MicrophoneFILTER_1 _TIMP014MicrophoneFILTER_1 = new CTIMP014MicrophoneFILTER_1();
        private CTIMP014MicrophoneFILTER_2 _TIMP014MicrophoneFILTER_2 = new CTIMP014MicrophoneFILTER_2();
        private CTIMP014MicrophoneFILTER_3 _TIMP014MicrophoneFILTER_3 = new CTIMP014MicrophoneFILTER_3();
        private CTIMP014MicrophoneFILTER_4 _TIMP014MicrophoneFILTER_4 = new CTIMP014MicrophoneFILTER_4();
        private CTIMP014MicrophoneEBUSS _TIMP014MicrophoneEBUSS = new CTIMP014MicrophoneEBUSS();
        /// <summary>
        /// When false, OnPropertyChanged drops this object's events. SetPayloadData clears it for a
        /// silent load and sets it back to true both on success and on exception.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Constructor / Destructor
        /// <summary>
        /// Builds a default instance with ID 0, an empty label, and each child reset with its ID
        /// (DeviceId for the NC block) set to 1. SetDefaultValues is virtual, so a derived override
        /// runs here before the derived constructor body.
        /// </summary>
        public CTIMP014Microphone()
        {
            // initially set the values to empty
            _TIMP014Microphone.Label = String.Empty;
            // set the rest of the content to defaults
            SetDefaultValues();
        }
        /// <summary>
        /// this() first yields a fully defaulted object, then SetValues overwrites it from the
        /// source. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014Microphone(CTIMP014Microphone timp014microphone)
            : this()
        {
            SetValues(timp014microphone);
        }
        ~CTIMP014Microphone()
        {
        }
        #endregion
        #region Properties
        public UInt32 ID
        {
            get
            {
                return _TIMP014Microphone.ID;
            }
            // Out-of-range values are clamped rather than rejected, e.g. 4294967295 is stored as
            // 4294967040 (ID_Max). With ID_Min 0 and ID_Increment 1, IsValidID then always passes.
            // So every assignment stores a value and raises "ID", even when the value is
            // unchanged.
            set
            {
				// adjust the value range, if necessary
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                else if (value < ID_Min)
                {
                    value = ID_Min;
                }
                if (IsValidID(value))
                {
                    _TIMP014Microphone.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        public String Label
        {
            get
            {
                return _TIMP014Microphone.Label;
            }
            // Invalid labels (null, or longer than Label_Max = 255 characters) are dropped
            // silently: the old label stays and no event fires, so a 300-character string leaves
            // Label unchanged. A valid value raises "Label" even if it equals the current one.
            set
            {
                if (IsValidLabel(value))
                {
                    _TIMP014Microphone.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// The child block setters store the given reference as is, with no validation and no
        /// event. Callers must not assign null, since Equals, GetPayloadData, SetPayloadData and
        /// the EPA methods dereference these fields.
        /// </summary>
        public CTIMP014MicrophoneLEVEL TIMP014MicrophoneLEVEL
		{
            get { return _TIMP014MicrophoneLEVEL; }
			set { _TIMP014MicrophoneLEVEL = value; }
        }
        public CTIMP014MicrophoneGARDENIA TIMP014MicrophoneGARDENIA
		{
            get { return _TIMP014MicrophoneGARDENIA; }
			set { _TIMP014MicrophoneGARDENIA = value; }
        }
        public CTIMP014MicrophoneNC TIMP014MicrophoneNC
		{
            get { return _TIMP014MicrophoneNC; }
			set { _TIMP014MicrophoneNC = value; }
        }
        public CTIMP014MicrophoneAGC TIMP014MicrophoneAGC
		{
            get { return _TIMP014MicrophoneAGC; }
			set { _TIMP014MicrophoneAGC = value; }
        }
        public CTIMP014MicrophoneAGC_ALC TIMP014MicrophoneAGC_ALC
		{
            get { return _TIMP014MicrophoneAGC_ALC; }
			set { _TIMP014MicrophoneAGC_ALC = value; }
        }
        public CTIMP014MicrophoneGATING TIMP014MicrophoneGATING
		{
            get { return _TIMP014MicrophoneGATING; }
			set { _TIMP014MicrophoneGATING = value; }
        }
        public CTIMP014MicrophoneFILTER_1 TIMP014MicrophoneFILTER_1
		{
            get { return _TIMP014MicrophoneFILTER_1; }
			set { _TIMP014MicrophoneFILTER_1 = value; }
        }
        public CTIMP014MicrophoneFILTER_2 TIMP014MicrophoneFILTER_2
		{
            get { return _TIMP014MicrophoneFILTER_2; }
			set { _TIMP014MicrophoneFILTER_2 = value; }
        }
        public CTIMP014MicrophoneFILTER_3 TIMP014MicrophoneFILTER_3
		{
            get { return _TIMP014MicrophoneFILTER_3; }
			set { _TIMP014MicrophoneFILTER_3 = value; }
        }
        public CTIMP014MicrophoneFILTER_4 TIMP014MicrophoneFILTER_4
		{
            get { return _TIMP014MicrophoneFILTER_4; }
			set { _TIMP014MicrophoneFILTER_4 = value; }
        }
        public CTIMP014MicrophoneEBUSS TIMP014MicrophoneEBUSS
		{
            get { return _TIMP014MicrophoneEBUSS; }
			set { _TIMP014MicrophoneEBUSS = value; }
        }
        #endregion
        #region Constants
		// min, max, default, increment, precision, read-only, (size), description
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// GetEPAPayloadLength reports this value, so it yields "0".
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// IsValidLabel compares these bounds against label.Length, a count of UTF-16 chars, so
        /// they do not bound the encoded byte length of the label.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion
        #region Methods
        /// <summary>
        /// Resets through the public setters, so with notifications on it raises "ID" and "Label".
        /// Each child is reset by its own SetDefaultValues and then given ID 1, with the NC block
        /// addressed through DeviceId instead. The child objects keep their identity and only their
        /// contents change, unlike SetValues, which replaces them.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP014MicrophoneLEVEL.SetDefaultValues();
            TIMP014MicrophoneLEVEL.ID = 1;
            TIMP014MicrophoneGARDENIA.SetDefaultValues();
            TIMP014MicrophoneGARDENIA.ID = 1;
            TIMP014MicrophoneNC.SetDefaultValues();
            TIMP014MicrophoneNC.DeviceId = 1;
            TIMP014MicrophoneAGC.SetDefaultValues();
            TIMP014MicrophoneAGC.ID = 1;
            TIMP014MicrophoneAGC_ALC.SetDefaultValues();
            TIMP014MicrophoneAGC_ALC.ID = 1;
            TIMP014MicrophoneGATING.SetDefaultValues();
            TIMP014MicrophoneGATING.ID = 1;
            TIMP014MicrophoneFILTER_1.SetDefaultValues();
            TIMP014MicrophoneFILTER_1.ID = 1;
            TIMP014MicrophoneFILTER_2.SetDefaultValues();
            TIMP014MicrophoneFILTER_2.ID = 1;
            TIMP014MicrophoneFILTER_3.SetDefaultValues();
            TIMP014MicrophoneFILTER_3.ID = 1;
            TIMP014MicrophoneFILTER_4.SetDefaultValues();
            TIMP014MicrophoneFILTER_4.ID = 1;
            TIMP014MicrophoneEBUSS.SetDefaultValues();
            TIMP014MicrophoneEBUSS.ID = 1;
        }
        /// <summary>
        /// ID and Label pass through the clamping and validating setters and raise events. Each
        /// child is replaced by a new instance built with that child type's copy constructor, so
        /// this object never holds the source's child references. Copying from itself works,
        /// because each new child is built before its field is replaced.
        /// </summary>
        public void SetValues(CTIMP014Microphone timp014microphone)
        {
            ID = timp014microphone.ID;
            Label = timp014microphone.Label;
            TIMP014MicrophoneLEVEL = new CTIMP014MicrophoneLEVEL(timp014microphone.TIMP014MicrophoneLEVEL);
            TIMP014MicrophoneGARDENIA = new CTIMP014MicrophoneGARDENIA(timp014microphone.TIMP014MicrophoneGARDENIA);
            TIMP014MicrophoneNC = new CTIMP014MicrophoneNC(timp014microphone.TIMP014MicrophoneNC);
            TIMP014MicrophoneAGC = new CTIMP014MicrophoneAGC(timp014microphone.TIMP014MicrophoneAGC);
            TIMP014MicrophoneAGC_ALC = new CTIMP014MicrophoneAGC_ALC(timp014microphone.TIMP014MicrophoneAGC_ALC);
            TIMP014MicrophoneGATING = new CTIMP014MicrophoneGATING(timp014microphone.TIMP014MicrophoneGATING);
            TIMP014MicrophoneFILTER_1 = new CTIMP014MicrophoneFILTER_1(timp014microphone.TIMP014MicrophoneFILTER_1);
            TIMP014MicrophoneFILTER_2 = new CTIMP014MicrophoneFILTER_2(timp014microphone.TIMP014MicrophoneFILTER_2);
            TIMP014MicrophoneFILTER_3 = new CTIMP014MicrophoneFILTER_3(timp014microphone.TIMP014MicrophoneFILTER_3);
            TIMP014MicrophoneFILTER_4 = new CTIMP014MicrophoneFILTER_4(timp014microphone.TIMP014MicrophoneFILTER_4);
            TIMP014MicrophoneEBUSS = new CTIMP014MicrophoneEBUSS(timp014microphone.TIMP014MicrophoneEBUSS);
        }
        /// <summary>
        /// Value equality over ID, Label (string ==, an ordinal comparison) and each child's
        /// Equals, evaluated left to right with short-circuiting. It returns false for null or any
        /// object that is not a CTIMP014Microphone. It reads the other instance's private fields
        /// directly, so extra state in a derived class is not compared.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            bool _Equals = false;
            if ((other is CTIMP014Microphone) &&
                (_TIMP014Microphone.ID == ((CTIMP014Microphone)other)._TIMP014Microphone.ID) &&
                (_TIMP014Microphone.Label == ((CTIMP014Microphone)other)._TIMP014Microphone.Label) &&
                _TIMP014MicrophoneLEVEL.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneLEVEL) &&
                _TIMP014MicrophoneGARDENIA.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneGARDENIA) &&
                _TIMP014MicrophoneNC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneNC) &&
                _TIMP014MicrophoneAGC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneAGC) &&
                _TIMP014MicrophoneAGC_ALC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneAGC_ALC) &&
                _TIMP014MicrophoneGATING.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneGATING) &&
                _TIMP014MicrophoneFILTER_1.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_1) &&
                _TIMP014MicrophoneFILTER_2.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_2) &&
                _TIMP014MicrophoneFILTER_3.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_3) &&
                _TIMP014MicrophoneFILTER_4.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_4) &&
                _TIMP014MicrophoneEBUSS.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneEBUSS))
            {
                _Equals = true;
            }
            return _Equals;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool _IsValid = false;
            if (IsValidID(_TIMP014Microphone.ID) ||
                IsValidLabel(_TIMP014Microphone.Label))
            {
                _IsValid = true;
            }
            return _IsValid;
        }
        /// <summary>
        /// Serializes to a type-21 payload: a 4-byte ID in BitConverter (host) byte order, then the
        /// label as a string sub-payload, then each child's payload in field order from LEVEL to
        /// EBUSS. SetPayloadData parses exactly this order, so reordering or inserting a block here
        /// must be mirrored there. Returns false if anything throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool _GetPayloadSuccess = true;
            // These 4 bytes hold the UInt32 ID that is written first; they are the only fixed-size
            // part of the buffer.
            int header_length = 4;  // no timestamp
			// Type 21 is the only payload type SetPayloadData accepts.
			C1Packet.InitPayload(out payload, 21, 2);
            try
			{
                C1Packet.SPayload Label;
                Label = C1Packet.CreateStringPayload(_TIMP014Microphone.Label, 0);
                C1Packet.SPayload TIMP014MicrophoneLEVEL;
                // Each child builds its own sub-payload before the buffer is sized, so its header
                // length is known when the total is computed.
                _TIMP014MicrophoneLEVEL.GetPayloadData(out TIMP014MicrophoneLEVEL);
                C1Packet.SPayload TIMP014MicrophoneGARDENIA;
                _TIMP014MicrophoneGARDENIA.GetPayloadData(out TIMP014MicrophoneGARDENIA);
                C1Packet.SPayload TIMP014MicrophoneNC;
                _TIMP014MicrophoneNC.GetPayloadData(out TIMP014MicrophoneNC);
                C1Packet.SPayload TIMP014MicrophoneAGC;
                _TIMP014MicrophoneAGC.GetPayloadData(out TIMP014MicrophoneAGC);
                C1Packet.SPayload TIMP014MicrophoneAGC_ALC;
                _TIMP014MicrophoneAGC_ALC.GetPayloadData(out TIMP014MicrophoneAGC_ALC);
                C1Packet.SPayload TIMP014MicrophoneGATING;
                _TIMP014MicrophoneGATING.GetPayloadData(out TIMP014MicrophoneGATING);
                C1Packet.SPayload TIMP014MicrophoneFILTER_1;
                _TIMP014MicrophoneFILTER_1.GetPayloadData(out TIMP014MicrophoneFILTER_1);
                C1Packet.SPayload TIMP014MicrophoneFILTER_2;
                _TIMP014MicrophoneFILTER_2.GetPayloadData(out TIMP014MicrophoneFILTER_2);
                C1Packet.SPayload TIMP014MicrophoneFILTER_3;
                _TIMP014MicrophoneFILTER_3.GetPayloadData(out TIMP014MicrophoneFILTER_3);
                C1Packet.SPayload TIMP014MicrophoneFILTER_4;
                _TIMP014MicrophoneFILTER_4.GetPayloadData(out TIMP014MicrophoneFILTER_4);
                C1Packet.SPayload TIMP014MicrophoneEBUSS;
                _TIMP014MicrophoneEBUSS.GetPayloadData(out TIMP014MicrophoneEBUSS);
                UInt32 byte_offset = 0;
                // Buffer size is 4 plus the sum of every sub-payload's Header.PayloadLength. For
                // example, a label chunk of 10 and eleven children of 8 each give 4 + 10 + 88 =
                // 102 bytes. The copies below advance by the same lengths, so a PayloadToByteArray
                // result longer than its header says makes CopyTo run past the end and throw, and
                // the method returns false.
                UInt32 payload_length = ((UInt32)header_length) +
                    Label.Header.PayloadLength +
                    TIMP014MicrophoneLEVEL.Header.PayloadLength +
                    TIMP014MicrophoneGARDENIA.Header.PayloadLength +
                    TIMP014MicrophoneNC.Header.PayloadLength +
                    TIMP014MicrophoneAGC.Header.PayloadLength +
                    TIMP014MicrophoneAGC_ALC.Header.PayloadLength +
                    TIMP014MicrophoneGATING.Header.PayloadLength +
                    TIMP014MicrophoneFILTER_1.Header.PayloadLength +
                    TIMP014MicrophoneFILTER_2.Header.PayloadLength +
                    TIMP014MicrophoneFILTER_3.Header.PayloadLength +
                    TIMP014MicrophoneFILTER_4.Header.PayloadLength +
                    TIMP014MicrophoneEBUSS.Header.PayloadLength;
                payload.Payload = new Byte[payload_length];
                // Written at offset 0 in host byte order; SetPayloadData reads it back with
                // BitConverter.ToUInt32 at the same offset.
                BitConverter.GetBytes(_TIMP014Microphone.ID).CopyTo(payload.Payload, byte_offset);
                byte_offset += 4;
                C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, byte_offset);
                byte_offset += Label.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneLEVEL).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneGARDENIA).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneGARDENIA.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneNC).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneNC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneAGC).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneAGC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneAGC_ALC).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneAGC_ALC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneGATING).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneGATING.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneFILTER_1).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneFILTER_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneFILTER_2).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneFILTER_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneFILTER_3).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneFILTER_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneFILTER_4).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneFILTER_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP014MicrophoneEBUSS).CopyTo(payload.Payload, byte_offset);
                byte_offset += TIMP014MicrophoneEBUSS.Header.PayloadLength;
                // Runs after every chunk is copied, so it works on the finished byte array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building or copying is swallowed and reported only through
                // the false return. The payload keeps what InitPayload and any earlier steps put
                // in it.
                _GetPayloadSuccess = false;
            }
            return _GetPayloadSuccess;
        }
        /// <summary>
        /// Parses a payload produced by GetPayloadData back into this object. Any type other than
        /// 21 is rejected with false and nothing changes. Both flags are passed on to every child.
        /// Fields are assigned as they are parsed, so an exception part way through leaves the
        /// earlier fields updated and the later ones unchanged.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool _SetPayloadSuccess = true;
            if (payload.Header.PayloadType == 21)
            {
                try
				{
                    // see notification setting
                    if (sendNotifications == false)
                    {
                        // Mutes this object's own events for the ID and Label writes below; the
                        // children receive sendNotifications as an argument instead.
                        _SendNotification = false;
                    }
                    // this is for bypassing parsing the id when it is already available, such as when creating a backup
                    UInt32 byte_offset = 0;
                    // With isCopy the stored ID is kept, but byte_offset still steps past the 4 ID
                    // bytes, so the label is always read from offset 4.
                    if (!isCopy)
                    {
                        ID =                                
                            (BitConverter.ToUInt32(payload.Payload, (int)byte_offset));
                    }
                    byte_offset += 4;
                    // ByteArrayToPayload advances byte_offset past each sub-payload by reference,
                    // so these reads must stay in the order GetPayloadData wrote them.
                    C1Packet.SPayload PayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    // Label bytes are decoded as UTF-8 and assigned through the setter, so a
                    // decoded label longer than 255 characters is dropped and the old label kept.
                    Label = System.Text.Encoding.UTF8.GetString(PayloadLabel.Payload);
                    C1Packet.SPayload PayloadTIMP014MicrophoneLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneLEVEL.SetPayloadData(PayloadTIMP014MicrophoneLEVEL, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneGARDENIA = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneGARDENIA.SetPayloadData(PayloadTIMP014MicrophoneGARDENIA, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneNC = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneNC.SetPayloadData(PayloadTIMP014MicrophoneNC, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneAGC = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneAGC.SetPayloadData(PayloadTIMP014MicrophoneAGC, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneAGC_ALC = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneAGC_ALC.SetPayloadData(PayloadTIMP014MicrophoneAGC_ALC, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneGATING = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneGATING.SetPayloadData(PayloadTIMP014MicrophoneGATING, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneFILTER_1.SetPayloadData(PayloadTIMP014MicrophoneFILTER_1, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneFILTER_2.SetPayloadData(PayloadTIMP014MicrophoneFILTER_2, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneFILTER_3.SetPayloadData(PayloadTIMP014MicrophoneFILTER_3, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneFILTER_4.SetPayloadData(PayloadTIMP014MicrophoneFILTER_4, isCopy: isCopy, sendNotifications: sendNotifications);
                    C1Packet.SPayload PayloadTIMP014MicrophoneEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref byte_offset);
                    TIMP014MicrophoneEBUSS.SetPayloadData(PayloadTIMP014MicrophoneEBUSS, isCopy: isCopy, sendNotifications: sendNotifications);
                    // and set the notification now
                    if (sendNotifications == false)
                    {
                        // After a silent load, events are re-enabled and one summary event named
                        // "TIMP014Microphone" stands in for the muted per-property ones.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014Microphone");
                    }
                }
                catch
                {
                    // Re-enabled on failure too, so a throw during a silent load does not leave
                    // the object muted; no summary event is raised in this case.
                    _SendNotification = true;
                    _SetPayloadSuccess = false;
                }
            }
            else
            {
                // wrong type of payload data
                _SetPayloadSuccess = false;
            }
            return _SetPayloadSuccess;
        }
        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," (ID 7 gives "1,7,") and passes it with the shared
        /// configString to this object's own overload first, then to each child in field order.
        /// What gets appended is decided by those overloads.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string config = string.Format("{0},{1},",
                (UInt16)1,
                ID);
            GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneLEVEL.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneGARDENIA.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneNC.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneAGC.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneAGC_ALC.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneGATING.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneFILTER_1.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneFILTER_2.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneFILTER_3.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneFILTER_4.GetEPAConfigString(config, ref configString);
            _TIMP014MicrophoneEBUSS.GetEPAConfigString(config, ref configString);
        }
        /// <summary>
        /// Does nothing here, so this object adds no entries of its own to configString; a derived
        /// class can override it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString rather than appending: for ID 7 it becomes "1,7", without the
        /// trailing comma GetEPAConfigString uses.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)1,
                ID);
        }
        /// <summary>
        /// Builds "prefix,subBlock,parameter," and hands it to the child chosen by subBlockNumber,
        /// numbered 1 to 11 in field order. For example, ("X", 3, 5) passes "X,3,5," to the NC
        /// block. Any other sub-block number, including 0, leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            string macro = string.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);
			switch (subBlockNumber)
            {
                case 1:
                    _TIMP014MicrophoneLEVEL.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 2:
                    _TIMP014MicrophoneGARDENIA.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 3:
                    _TIMP014MicrophoneNC.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 4:
                    _TIMP014MicrophoneAGC.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 5:
                    _TIMP014MicrophoneAGC_ALC.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 6:
                    _TIMP014MicrophoneGATING.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 7:
                    _TIMP014MicrophoneFILTER_1.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 8:
                    _TIMP014MicrophoneFILTER_2.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 9:
                    _TIMP014MicrophoneFILTER_3.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 10:
                    _TIMP014MicrophoneFILTER_4.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
                case 11:
                    _TIMP014MicrophoneEBUSS.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
        }
        /// <summary>
        /// Formats ID_MaxParameterSize as text; since that is 0, payloadLength becomes "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Leaves payload exactly as passed in; a derived class can override it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }
        /// <summary>
        /// Ignores its input and changes no state here.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {

        }
        #endregion
        #region Validation Methods
        /// <summary>
        /// Rejects values outside ID_Min..ID_Max and values off the ID_Increment grid. ID_Max
        /// itself is accepted even if it is not a multiple of the step. With the current constants
        /// (0, 4294967040, step 1), only values above 4294967040 fail, and the ID setter clamps
        /// before calling this.
        /// </summary>
        protected bool IsValidID(UInt32 id)
		{
            bool isValid = true;
 			// make sure the new value is in the range of the acceptable values
            if ((id < ID_Min) ||
			    (id > ID_Max))
			{
                isValid = false;
            }
			// make sure the step size is correct
            else if (((id % ID_Increment) != 0) &&
                     (id != ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Null fails, as does a length outside Label_Min..Label_Max, meaning more than 255
        /// characters. An empty string passes because Label_Min is 0.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;
			// make sure the new value is within the limits
			if ((label == null) ||
                (label.Length < Label_Min) ||
                (label.Length > Label_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// These helpers compare one child block with the given object using that child type's own
        /// Equals, leaving ID, Label and the other children out of the comparison.
        /// </summary>
        public bool TIMP014MicrophoneLEVELEquals(CTIMP014MicrophoneLEVEL other)
        {
            return _TIMP014MicrophoneLEVEL.Equals(other);
        }
        public bool TIMP014MicrophoneGARDENIAEquals(CTIMP014MicrophoneGARDENIA other)
        {
            return _TIMP014MicrophoneGARDENIA.Equals(other);
        }
        public bool TIMP014MicrophoneNCEquals(CTIMP014MicrophoneNC other)
        {
            return _TIMP014MicrophoneNC.Equals(other);
        }
        public bool TIMP014MicrophoneAGCEquals(CTIMP014MicrophoneAGC other)
        {
            return _TIMP014MicrophoneAGC.Equals(other);
        }
        public bool TIMP014MicrophoneAGC_ALCEquals(CTIMP014MicrophoneAGC_ALC other)
        {
            return _TIMP014MicrophoneAGC_ALC.Equals(other);
        }
        public bool TIMP014MicrophoneGATINGEquals(CTIMP014MicrophoneGATING other)
        {
            return _TIMP014MicrophoneGATING.Equals(other);
        }
        public bool TIMP014MicrophoneFILTER_1Equals(CTIMP014MicrophoneFILTER_1 other)
        {
            return _TIMP014MicrophoneFILTER_1.Equals(other);
        }
        public bool TIMP014MicrophoneFILTER_2Equals(CTIMP014MicrophoneFILTER_2 other)
        {
            return _TIMP014MicrophoneFILTER_2.Equals(other);
        }
        public bool TIMP014MicrophoneFILTER_3Equals(CTIMP014MicrophoneFILTER_3 other)
        {
            return _TIMP014MicrophoneFILTER_3.Equals(other);
        }
        public bool TIMP014MicrophoneFILTER_4Equals(CTIMP014MicrophoneFILTER_4 other)
        {
            return _TIMP014MicrophoneFILTER_4.Equals(other);
        }
        public bool TIMP014MicrophoneEBUSSEquals(CTIMP014MicrophoneEBUSS other)
        {
            return _TIMP014MicrophoneEBUSS.Equals(other);
        }
        #endregion
        #region Property Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Property Event Handlers
        /// <summary>
        /// Fires only when there is at least one subscriber and _SendNotification is true. The
        /// handler runs synchronously on the caller's thread with this object as sender.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
