/*
 * Models one processing block that owns a numeric ID, a label and eighteen sub-blocks (LEVEL,
 * DELAY, COMPRESSOR and FILTER_1 to FILTER_15), and moves that state between objects, a binary
 * packet payload and comma-separated config and macro strings. GetPayloadData writes the ID, the
 * label and each sub-block's own payload in one fixed order, and SetPayloadData reads them back in
 * that same order, so the two must always change together. The default-value, config and macro
 * methods walk the same sub-blocks, each handing off to the sub-block's method of the same name.
 * Property setters validate before storing and raise PropertyChanged, and the shared
 * _SendNotification flag lets SetPayloadData silence this object's events during a bulk load and
 * then raise one summary event.
 */
namespace AlmeLia
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CTIMP018Processing : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the block's own two values together in one value-type field; the sub-blocks live
        /// in separate fields, not inside this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP018Processing
        {
            /// <summary>
            /// Written only through the ID property, which clamps to ID_Min..ID_Max first, and read
            /// raw by Equals and the payload code.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Not null after construction: the constructor sets it to empty and the Label setter
            /// rejects null.
            /// </summary>
            public string Label;
        }

        #region Class Local Variables
        /// <summary>
        /// A struct kept in a field, so the setters can assign _TIMP018Processing.ID and .Label in
        /// place; if this became a property, those member assignments would no longer compile,
        /// because a property returns a copy of the struct.
        /// </summary>
        private STIMP018Processing _TIMP018Processing = new STIMP018Processing();
        /// <summary>
        /// Every sub-block is created here, before the constructor body runs, so SetDefaultValues
        /// can call into each one without null checks. The public setters can later swap in other
        /// instances, and SetValues does so.
        /// </summary>
        private CTIMP018ProcessingLEVEL _TIMP018ProcessingLEVEL = new CTIMP018ProcessingLEVEL();
        private CTIMP018ProcessingDELAY _TIMP018ProcessingDELAY = new CTIMP018ProcessingDELAY();
        private CTIMP018ProcessingCOMPRESSOR _TIMP018ProcessingCOMPRESSOR = new CTIMP018ProcessingCOMPRESSOR();
        private CTIMP018ProcessingFILTER_1 _TIMP018ProcessingFILTER_1 = new CTIMP018ProcessingFILTER_1();
        private CTIMP018ProcessingFILTER_2 _TIMP018ProcessingFILTER_2 = new CTIMP018ProcessingFILTER_2();
        private CTIMP018ProcessingFILTER_3 _TIMP018ProcessingFILTER_3 = new CTIMP018ProcessingFILTER_3();
        private CTIMP018ProcessingFILTER_4 _TIMP018ProcessingFILTER_4 = new CTIMP018ProcessingFILTER_4();
        private CTIMP018ProcessingFILTER_5 _TIMP018ProcessingFILTER_5 = new CTIMP018ProcessingFILTER_5();
        private CTIMP018ProcessingFILTER_6 _TIMP018ProcessingFILTER_6 = new CTIMP018ProcessingFILTER_6();
        private CTIMP018ProcessingFILTER_7 _TIMP018ProcessingFILTER_7 = new CTIMP018ProcessingFILTER_7();
        private CTIMP018ProcessingFILTER_8 _TIMP018ProcessingFILTER_8 = new CTIMP018ProcessingFILTER_8();
        private CTIMP018ProcessingFILTER_9 _TIMP018ProcessingFILTER_9 = new CTIMP018ProcessingFILTER_9();
        private CTIMP018ProcessingFILTER_10 _TIMP018ProcessingFILTER_10 = new CTIMP018ProcessingFILTER_10();
        private CTIMP018ProcessingFILTER_11 _TIMP018ProcessingFILTER_11 = new CTIMP018ProcessingFILTER_11();
        private CTIMP018ProcessingFILTER_12 _TIMP018ProcessingFILTER_12 = new CTIMP018ProcessingFILTER_12();
        private CTIMP018ProcessingFILTER_13 _TIMP018ProcessingFILTER_13 = new CTIMP018ProcessingFILTER_13();
        private CTIMP018ProcessingFILTER_14 _TIMP018ProcessingFILTER_14 = new CTIMP018ProcessingFILTER_14();
        private CTIMP018ProcessingFILTER_15 _TIMP018ProcessingFILTER_15 = new CTIMP018ProcessingFILTER_15();
        /// <summary>
        /// Gates OnPropertyChanged for this object only. It starts true, SetPayloadData turns it
        /// off while loading without notifications, and SetPayloadData sets it back to true before
        /// returning, whether the load completes or throws.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Class Local Variables
        #region Constructors
        /// <summary>
        /// Starts Label as empty, then SetDefaultValues resets the ID, the label and every
        /// sub-block. Because SetDefaultValues is virtual, an override in a derived class runs here
        /// before that class's own constructor body.
        /// </summary>
        public CTIMP018Processing()
        {
            _TIMP018Processing.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues overwrites them from
        /// the source. A null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP018Processing(CTIMP018Processing timp018processing) : this()
        {
            SetValues(timp018processing);
        }

        ~CTIMP018Processing()
        {
        }
        #endregion Constructors
        #region Class Properties
        /// <summary>
        /// There is no check that the value actually changed, so assigning the current ID again
        /// still raises PropertyChanged.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018Processing.ID; }
            set {
                // Out-of-range values are clamped rather than rejected: assigning 0xFFFFFFFF
                // (4,294,967,295) stores ID_Max, 0xFFFFFF00 (4,294,967,040). With ID_Min at 0, the
                // lower clamp never changes an unsigned value.
                UInt32 forceValue = value;
                if (forceValue > ID_Max)
                    forceValue = ID_Max;
                if (forceValue < ID_Min)
                    forceValue = ID_Min;
                // After clamping, IsValidID only checks the upper bound and a step of 1, so in
                // practice every assignment is stored and announced.
                if (IsValidID(forceValue))
                {
                    _TIMP018Processing.ID = forceValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// No clamping here: a null label or one longer than Label_Max (255) characters is dropped
        /// silently, leaving the old label and raising no event. A 300-character string, for
        /// example, changes nothing.
        /// </summary>
        public string Label
        {
            get { return _TIMP018Processing.Label; }
            set {
                string forceValue = value;
                if (IsValidLabel(forceValue))
                {
                    _TIMP018Processing.Label = forceValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// This and the other sub-block properties replace the held instance directly, with no
        /// validation, no null check and no PropertyChanged event. Equals, the payload methods and
        /// the EPA methods all use whatever instance is stored here.
        /// </summary>
        public CTIMP018ProcessingLEVEL TIMP018ProcessingLEVEL
        {
            get { return _TIMP018ProcessingLEVEL; }
            set { _TIMP018ProcessingLEVEL = value; }
        }

        public CTIMP018ProcessingDELAY TIMP018ProcessingDELAY
        {
            get { return _TIMP018ProcessingDELAY; }
            set { _TIMP018ProcessingDELAY = value; }
        }

        public CTIMP018ProcessingCOMPRESSOR TIMP018ProcessingCOMPRESSOR
        {
            get { return _TIMP018ProcessingCOMPRESSOR; }
            set { _TIMP018ProcessingCOMPRESSOR = value; }
        }

        public CTIMP018ProcessingFILTER_1 TIMP018ProcessingFILTER_1
        {
            get { return _TIMP018ProcessingFILTER_1; }
            set { _TIMP018ProcessingFILTER_1 = value; }
        }

        public CTIMP018ProcessingFILTER_2 TIMP018ProcessingFILTER_2
        {
            get { return _TIMP018ProcessingFILTER_2; }
            set { _TIMP018ProcessingFILTER_2 = value; }
        }

        public CTIMP018ProcessingFILTER_3 TIMP018ProcessingFILTER_3
        {
            get { return _TIMP018ProcessingFILTER_3; }
            set { _TIMP018ProcessingFILTER_3 = value; }
        }

        public CTIMP018ProcessingFILTER_4 TIMP018ProcessingFILTER_4
        {
            get { return _TIMP018ProcessingFILTER_4; }
            set { _TIMP018ProcessingFILTER_4 = value; }
        }

        public CTIMP018ProcessingFILTER_5 TIMP018ProcessingFILTER_5
        {
            get { return _TIMP018ProcessingFILTER_5; }
            set { _TIMP018ProcessingFILTER_5 = value; }
        }

        public CTIMP018ProcessingFILTER_6 TIMP018ProcessingFILTER_6
        {
            get { return _TIMP018ProcessingFILTER_6; }
            set { _TIMP018ProcessingFILTER_6 = value; }
        }

        public CTIMP018ProcessingFILTER_7 TIMP018ProcessingFILTER_7
        {
            get { return _TIMP018ProcessingFILTER_7; }
            set { _TIMP018ProcessingFILTER_7 = value; }
        }

        public CTIMP018ProcessingFILTER_8 TIMP018ProcessingFILTER_8
        {
            get { return _TIMP018ProcessingFILTER_8; }
            set { _TIMP018ProcessingFILTER_8 = value; }
        }

        public CTIMP018ProcessingFILTER_9 TIMP018ProcessingFILTER_9
        {
            get { return _TIMP018ProcessingFILTER_9; }
            set { _TIMP018ProcessingFILTER_9 = value; }
        }

        public CTIMP018ProcessingFILTER_10 TIMP018ProcessingFILTER_10
        {
            get { return _TIMP018ProcessingFILTER_10; }
            set { _TIMP018ProcessingFILTER_10 = value; }
        }

        public CTIMP018ProcessingFILTER_11 TIMP018ProcessingFILTER_11
        {
            get { return _TIMP018ProcessingFILTER_11; }
            set { _TIMP018ProcessingFILTER_11 = value; }
        }

        public CTIMP018ProcessingFILTER_12 TIMP018ProcessingFILTER_12
        {
            get { return _TIMP018ProcessingFILTER_12; }
            set { _TIMP018ProcessingFILTER_12 = value; }
        }

        public CTIMP018ProcessingFILTER_13 TIMP018ProcessingFILTER_13
        {
            get { return _TIMP018ProcessingFILTER_13; }
            set { _TIMP018ProcessingFILTER_13 = value; }
        }

        public CTIMP018ProcessingFILTER_14 TIMP018ProcessingFILTER_14
        {
            get { return _TIMP018ProcessingFILTER_14; }
            set { _TIMP018ProcessingFILTER_14 = value; }
        }

        public CTIMP018ProcessingFILTER_15 TIMP018ProcessingFILTER_15
        {
            get { return _TIMP018ProcessingFILTER_15; }
            set { _TIMP018ProcessingFILTER_15 = value; }
        }

        #endregion Class Properties
        #region Static Class Functions
        /// <summary>
        /// Per-property metadata exposed as static read-only values: limits, default, step,
        /// precision, read-only flag, array count, description, parameter number, maximum parameter
        /// size and property ID. In this class ID_Max, ID_Min and ID_Increment drive clamping and
        /// IsValidID, ID_Default feeds SetDefaultValues, Label_Max bounds IsValidLabel, and
        /// ID_MaxParameterSize feeds GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_Max { get { return 0xFFFFFF00; } }
        public static UInt32 ID_Min { get { return 0x00; } }
        public static UInt32 ID_Default { get { return 0x00; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// IsValidLabel uses this as the maximum label length in characters, so a label of exactly
        /// 255 characters is accepted and one of 256 is not.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        /// <summary>
        /// SetDefaultValues assigns the empty string to Label directly and does not read this
        /// value.
        /// </summary>
        public static UInt32 Label_Default { get { return 0x0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion Static Class Functions
        #region Class Functions
        /// <summary>
        /// Resets in a fixed order: ID to ID_Default (0), Label to empty, then each sub-block
        /// through its own SetDefaultValues. The ID and Label assignments go through the property
        /// setters, so they raise PropertyChanged when listeners exist and notifications are
        /// enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";
            // The identifier 1 is assigned after each sub-block's own reset, so it holds even if
            // that reset had set something else.
            TIMP018ProcessingLEVEL.SetDefaultValues();
            TIMP018ProcessingLEVEL.ID = 1;
            TIMP018ProcessingDELAY.SetDefaultValues();
            TIMP018ProcessingDELAY.ID = 1;
            TIMP018ProcessingCOMPRESSOR.SetDefaultValues();
            TIMP018ProcessingCOMPRESSOR.ID = 1;
            TIMP018ProcessingFILTER_1.SetDefaultValues();
            TIMP018ProcessingFILTER_1.ID = 1;
            TIMP018ProcessingFILTER_2.SetDefaultValues();
            TIMP018ProcessingFILTER_2.ID = 1;
            TIMP018ProcessingFILTER_3.SetDefaultValues();
            TIMP018ProcessingFILTER_3.ID = 1;
            TIMP018ProcessingFILTER_4.SetDefaultValues();
            TIMP018ProcessingFILTER_4.DeviceId = 1;
            TIMP018ProcessingFILTER_5.SetDefaultValues();
            TIMP018ProcessingFILTER_5.ID = 1;
            TIMP018ProcessingFILTER_6.SetDefaultValues();
            TIMP018ProcessingFILTER_6.ID = 1;
            TIMP018ProcessingFILTER_7.SetDefaultValues();
            TIMP018ProcessingFILTER_7.ID = 1;
            TIMP018ProcessingFILTER_8.SetDefaultValues();
            TIMP018ProcessingFILTER_8.ID = 1;
            TIMP018ProcessingFILTER_9.SetDefaultValues();
            TIMP018ProcessingFILTER_9.ID = 1;
            TIMP018ProcessingFILTER_10.SetDefaultValues();
            TIMP018ProcessingFILTER_10.ID = 1;
            TIMP018ProcessingFILTER_11.SetDefaultValues();
            TIMP018ProcessingFILTER_11.ID = 1;
            TIMP018ProcessingFILTER_12.SetDefaultValues();
            TIMP018ProcessingFILTER_12.ID = 1;
            TIMP018ProcessingFILTER_13.SetDefaultValues();
            TIMP018ProcessingFILTER_13.ID = 1;
            TIMP018ProcessingFILTER_14.SetDefaultValues();
            TIMP018ProcessingFILTER_14.ID = 1;
            TIMP018ProcessingFILTER_15.SetDefaultValues();
            TIMP018ProcessingFILTER_15.ID = 1;
        }

        /// <summary>
        /// Copies ID and Label through their setters, so clamping, validation and events apply,
        /// then replaces each sub-block with a new instance built by that type's copy constructor
        /// from the source's matching sub-block. The source's sub-block objects are therefore not
        /// held by this object, and any listener attached to a replaced sub-block stays on the
        /// discarded instance. A null argument throws on the first read, before anything here
        /// changes.
        /// </summary>
        public void SetValues(CTIMP018Processing timp018processing)
        {
            ID = timp018processing.ID;
            Label = timp018processing.Label;
            TIMP018ProcessingLEVEL = new CTIMP018ProcessingLEVEL(timp018processing.TIMP018ProcessingLEVEL);
            TIMP018ProcessingDELAY = new CTIMP018ProcessingDELAY(timp018processing.TIMP018ProcessingDELAY);
            TIMP018ProcessingCOMPRESSOR = new CTIMP018ProcessingCOMPRESSOR(timp018processing.TIMP018ProcessingCOMPRESSOR);
            TIMP018ProcessingFILTER_1 = new CTIMP018ProcessingFILTER_1(timp018processing.TIMP018ProcessingFILTER_1);
            TIMP018ProcessingFILTER_2 = new CTIMP018ProcessingFILTER_2(timp018processing.TIMP018ProcessingFILTER_2);
            TIMP018ProcessingFILTER_3 = new CTIMP018ProcessingFILTER_3(timp018processing.TIMP018ProcessingFILTER_3);
            TIMP018ProcessingFILTER_4 = new CTIMP018ProcessingFILTER_4(timp018processing.TIMP018ProcessingFILTER_4);
            TIMP018ProcessingFILTER_5 = new CTIMP018ProcessingFILTER_5(timp018processing.TIMP018ProcessingFILTER_5);
            TIMP018ProcessingFILTER_6 = new CTIMP018ProcessingFILTER_6(timp018processing.TIMP018ProcessingFILTER_6);
            TIMP018ProcessingFILTER_7 = new CTIMP018ProcessingFILTER_7(timp018processing.TIMP018ProcessingFILTER_7);
            TIMP018ProcessingFILTER_8 = new CTIMP018ProcessingFILTER_8(timp018processing.TIMP018ProcessingFILTER_8);
            TIMP018ProcessingFILTER_9 = new CTIMP018ProcessingFILTER_9(timp018processing.TIMP018ProcessingFILTER_9);
            TIMP018ProcessingFILTER_10 = new CTIMP018ProcessingFILTER_10(timp018processing.TIMP018ProcessingFILTER_10);
            TIMP018ProcessingFILTER_11 = new CTIMP018ProcessingFILTER_11(timp018processing.TIMP018ProcessingFILTER_11);
            TIMP018ProcessingFILTER_12 = new CTIMP018ProcessingFILTER_12(timp018processing.TIMP018ProcessingFILTER_12);
            TIMP018ProcessingFILTER_13 = new CTIMP018ProcessingFILTER_13(timp018processing.TIMP018ProcessingFILTER_13);
            TIMP018ProcessingFILTER_14 = new CTIMP018ProcessingFILTER_14(timp018processing.TIMP018ProcessingFILTER_14);
            TIMP018ProcessingFILTER_15 = new CTIMP018ProcessingFILTER_15(timp018processing.TIMP018ProcessingFILTER_15);
        }

        /// <summary>
        /// Value equality: ID and Label must match exactly (string == is an ordinal comparison),
        /// then each sub-block is compared through its own Equals in declaration order, stopping at
        /// the first mismatch. A null or unrelated argument fails the type test and returns false.
        /// Reading the other object's private struct is allowed because it is the same class.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018Processing
                && _TIMP018Processing.ID == ((CTIMP018Processing)other)._TIMP018Processing.ID
                && _TIMP018Processing.Label == ((CTIMP018Processing)other)._TIMP018Processing.Label
                && _TIMP018ProcessingLEVEL.Equals(((CTIMP018Processing)other)._TIMP018ProcessingLEVEL)
                && _TIMP018ProcessingDELAY.Equals(((CTIMP018Processing)other)._TIMP018ProcessingDELAY)
                && _TIMP018ProcessingCOMPRESSOR.Equals(((CTIMP018Processing)other)._TIMP018ProcessingCOMPRESSOR)
                && _TIMP018ProcessingFILTER_1.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_1)
                && _TIMP018ProcessingFILTER_2.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_2)
                && _TIMP018ProcessingFILTER_3.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_3)
                && _TIMP018ProcessingFILTER_4.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_4)
                && _TIMP018ProcessingFILTER_5.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_5)
                && _TIMP018ProcessingFILTER_6.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_6)
                && _TIMP018ProcessingFILTER_7.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_7)
                && _TIMP018ProcessingFILTER_8.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_8)
                && _TIMP018ProcessingFILTER_9.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_9)
                && _TIMP018ProcessingFILTER_10.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_10)
                && _TIMP018ProcessingFILTER_11.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_11)
                && _TIMP018ProcessingFILTER_12.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_12)
                && _TIMP018ProcessingFILTER_13.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_13)
                && _TIMP018ProcessingFILTER_14.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_14)
                && _TIMP018ProcessingFILTER_15.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_15)
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as either the ID check or the label check passes; the sub-blocks
        /// are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP018Processing.ID) ||
                    IsValidLabel(_TIMP018Processing.Label));
        }

        /// <summary>
        /// Serializes the block into a payload of type 98 whose body is the 4-byte ID, then the
        /// label as a nested string payload, then the eighteen sub-block payloads in declaration
        /// order. SetPayloadData reads this exact order, so adding, removing or reordering a part
        /// must be done in both methods. Returns false if any step inside the try throws, and
        /// payload then holds whatever was written before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool valid = true;
            // 98 is the same type code SetPayloadData requires, so changing it here breaks reading
            // unless the check there changes with it.
            C1Packet.InitPayload(out payload, 98, 2); // Create Header
            try
            {
                // The label is wrapped as its own nested payload rather than written as raw bytes;
                // SetPayloadData reads it back with ByteArrayToPayload and decodes its bytes as
                // UTF-8.
                C1Packet.SPayload spayloadstr = C1Packet.CreateStringPayload(_TIMP018Processing.Label, 0);
                C1Packet.SPayload spayloadLEVEL;
                // Every sub-block payload is built before the buffer is allocated, because the
                // total length depends on each one's PayloadLength.
                _TIMP018ProcessingLEVEL.GetPayloadData(out spayloadLEVEL);
                C1Packet.SPayload spayloadDELAY;
                _TIMP018ProcessingDELAY.GetPayloadData(out spayloadDELAY);
                C1Packet.SPayload spayloadCOMPRESSOR;
                _TIMP018ProcessingCOMPRESSOR.GetPayloadData(out spayloadCOMPRESSOR);
                C1Packet.SPayload spayloadFILTER_1;
                _TIMP018ProcessingFILTER_1.GetPayloadData(out spayloadFILTER_1);
                C1Packet.SPayload spayloadFILTER_2;
                _TIMP018ProcessingFILTER_2.GetPayloadData(out spayloadFILTER_2);
                C1Packet.SPayload spayloadFILTER_3;
                _TIMP018ProcessingFILTER_3.GetPayloadData(out spayloadFILTER_3);
                C1Packet.SPayload spayloadFILTER_4;
                _TIMP018ProcessingFILTER_4.GetPayloadData(out spayloadFILTER_4);
                C1Packet.SPayload spayloadFILTER_5;
                _TIMP018ProcessingFILTER_5.GetPayloadData(out spayloadFILTER_5);
                C1Packet.SPayload spayloadFILTER_6;
                _TIMP018ProcessingFILTER_6.GetPayloadData(out spayloadFILTER_6);
                C1Packet.SPayload spayloadFILTER_7;
                _TIMP018ProcessingFILTER_7.GetPayloadData(out spayloadFILTER_7);
                C1Packet.SPayload spayloadFILTER_8;
                _TIMP018ProcessingFILTER_8.GetPayloadData(out spayloadFILTER_8);
                C1Packet.SPayload spayloadFILTER_9;
                _TIMP018ProcessingFILTER_9.GetPayloadData(out spayloadFILTER_9);
                C1Packet.SPayload spayloadFILTER_10;
                _TIMP018ProcessingFILTER_10.GetPayloadData(out spayloadFILTER_10);
                C1Packet.SPayload spayloadFILTER_11;
                _TIMP018ProcessingFILTER_11.GetPayloadData(out spayloadFILTER_11);
                C1Packet.SPayload spayloadFILTER_12;
                _TIMP018ProcessingFILTER_12.GetPayloadData(out spayloadFILTER_12);
                C1Packet.SPayload spayloadFILTER_13;
                _TIMP018ProcessingFILTER_13.GetPayloadData(out spayloadFILTER_13);
                C1Packet.SPayload spayloadFILTER_14;
                _TIMP018ProcessingFILTER_14.GetPayloadData(out spayloadFILTER_14);
                C1Packet.SPayload spayloadFILTER_15;
                _TIMP018ProcessingFILTER_15.GetPayloadData(out spayloadFILTER_15);
                // offset marks where the next part goes inside payload.Payload. It advances by the
                // same amount each part contributes to size.
                UInt32 offset = 0;
                // Total body length: 4 bytes for the ID plus each nested payload's PayloadLength.
                // For example, a label payload of 12 and eighteen sub-block payloads of 20 each
                // give 4 + 12 + 360 = 376 bytes.
                UInt32 size = 4u + spayloadstr.Header.PayloadLength
                    + spayloadLEVEL.Header.PayloadLength
                    + spayloadDELAY.Header.PayloadLength
                    + spayloadCOMPRESSOR.Header.PayloadLength
                    + spayloadFILTER_1.Header.PayloadLength
                    + spayloadFILTER_2.Header.PayloadLength
                    + spayloadFILTER_3.Header.PayloadLength
                    + spayloadFILTER_4.Header.PayloadLength
                    + spayloadFILTER_5.Header.PayloadLength
                    + spayloadFILTER_6.Header.PayloadLength
                    + spayloadFILTER_7.Header.PayloadLength
                    + spayloadFILTER_8.Header.PayloadLength
                    + spayloadFILTER_9.Header.PayloadLength
                    + spayloadFILTER_10.Header.PayloadLength
                    + spayloadFILTER_11.Header.PayloadLength
                    + spayloadFILTER_12.Header.PayloadLength
                    + spayloadFILTER_13.Header.PayloadLength
                    + spayloadFILTER_14.Header.PayloadLength
                    + spayloadFILTER_15.Header.PayloadLength;

                // The buffer is sized once from that sum, so each serialized part must be exactly
                // its PayloadLength long; if PayloadToByteArray returned more bytes, CopyTo would
                // run past the end and throw ArgumentException, which the catch turns into false.
                payload.Payload = new byte[size];

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_TIMP018Processing.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                C1Packet.PayloadToByteArray(spayloadstr).CopyTo(payload.Payload, offset);
                offset += spayloadstr.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadLEVEL).CopyTo(payload.Payload, offset);
                offset += spayloadLEVEL.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadDELAY).CopyTo(payload.Payload, offset);
                offset += spayloadDELAY.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadCOMPRESSOR).CopyTo(payload.Payload, offset);
                offset += spayloadCOMPRESSOR.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_1).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_2).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_3).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_3.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_4).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_4.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_5).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_5.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_6).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_6.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_7).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_7.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_8).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_8.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_9).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_9.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_10).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_10.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_11).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_11.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_12).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_12.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_13).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_13.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_14).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_14.Header.PayloadLength;

                C1Packet.PayloadToByteArray(spayloadFILTER_15).CopyTo(payload.Payload, offset);
                offset += spayloadFILTER_15.Header.PayloadLength;
                // Called only after every byte of the body is in place, so it works on the
                // finished array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from building or copying a part ends here; the caller learns only
                // that it failed, not which part.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Loads this block from a payload laid out as GetPayloadData writes it. isCopy keeps the
        /// current ID and is passed on to every sub-block; sendNotifications false suppresses this
        /// object's per-property events and raises one "TIMP018Processing" event at the end
        /// instead. Returns false for a wrong type or when parsing throws.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;
            if (payload.Header.PayloadType == 98) // Verify payload type is correct
            {
                try
                {
                    // Only this object's flag is switched off; the sub-blocks receive
                    // sendNotifications as an argument and handle their own events.
                    if (!sendNotifications)
                        _SendNotification = false;
                    C1Packet.SPayload spayloadstr;
                    C1Packet.SPayload spayloadLEVEL;
                    C1Packet.SPayload spayloadDELAY;
                    C1Packet.SPayload spayloadCOMPRESSOR;
                    C1Packet.SPayload spayloadFILTER_1;
                    C1Packet.SPayload spayloadFILTER_2;
                    C1Packet.SPayload spayloadFILTER_3;
                    C1Packet.SPayload spayloadFILTER_4;
                    C1Packet.SPayload spayloadFILTER_5;
                    C1Packet.SPayload spayloadFILTER_6;
                    C1Packet.SPayload spayloadFILTER_7;
                    C1Packet.SPayload spayloadFILTER_8;
                    C1Packet.SPayload spayloadFILTER_9;
                    C1Packet.SPayload spayloadFILTER_10;
                    C1Packet.SPayload spayloadFILTER_11;
                    C1Packet.SPayload spayloadFILTER_12;
                    C1Packet.SPayload spayloadFILTER_13;
                    C1Packet.SPayload spayloadFILTER_14;
                    C1Packet.SPayload spayloadFILTER_15;
                    // offset is passed by ref to ByteArrayToPayload, which moves it past each
                    // nested payload it reads, so every read starts where the previous one ended.
                    UInt32 offset = 0;

                    // With isCopy the 4 ID bytes are skipped but not applied; the offset still
                    // advances by 4 below, so the label read stays aligned either way.
                    if (!isCopy)
                    {
                        // A body shorter than 4 bytes makes BitConverter.ToUInt32 throw
                        // ArgumentException, which the catch turns into false.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += (UInt32)4;

                    spayloadstr = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The decoded text goes through the Label setter, so a label longer than 255
                    // characters is ignored and the previous label stays.
                    Label = System.Text.Encoding.UTF8.GetString(spayloadstr.Payload);

                    // Each sub-block is parsed and applied before the next is read; if parsing
                    // throws partway, the parts already applied keep their new values and the rest
                    // keep their old ones.
                    spayloadLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingLEVEL.SetPayloadData(spayloadLEVEL, isCopy, sendNotifications);

                    spayloadDELAY = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingDELAY.SetPayloadData(spayloadDELAY, isCopy, sendNotifications);

                    spayloadCOMPRESSOR = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingCOMPRESSOR.SetPayloadData(spayloadCOMPRESSOR, isCopy, sendNotifications);

                    spayloadFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_1.SetPayloadData(spayloadFILTER_1, isCopy, sendNotifications);

                    spayloadFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_2.SetPayloadData(spayloadFILTER_2, isCopy, sendNotifications);

                    spayloadFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_3.SetPayloadData(spayloadFILTER_3, isCopy, sendNotifications);

                    spayloadFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_4.SetPayloadData(spayloadFILTER_4, isCopy, sendNotifications);

                    spayloadFILTER_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_5.SetPayloadData(spayloadFILTER_5, isCopy, sendNotifications);

                    spayloadFILTER_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_6.SetPayloadData(spayloadFILTER_6, isCopy, sendNotifications);

                    spayloadFILTER_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_7.SetPayloadData(spayloadFILTER_7, isCopy, sendNotifications);

                    spayloadFILTER_8 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_8.SetPayloadData(spayloadFILTER_8, isCopy, sendNotifications);

                    spayloadFILTER_9 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_9.SetPayloadData(spayloadFILTER_9, isCopy, sendNotifications);

                    spayloadFILTER_10 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_10.SetPayloadData(spayloadFILTER_10, isCopy, sendNotifications);

                    spayloadFILTER_11 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_11.SetPayloadData(spayloadFILTER_11, isCopy, sendNotifications);

                    spayloadFILTER_12 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_12.SetPayloadData(spayloadFILTER_12, isCopy, sendNotifications);

                    spayloadFILTER_13 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_13.SetPayloadData(spayloadFILTER_13, isCopy, sendNotifications);

                    spayloadFILTER_14 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_14.SetPayloadData(spayloadFILTER_14, isCopy, sendNotifications);

                    spayloadFILTER_15 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP018ProcessingFILTER_15.SetPayloadData(spayloadFILTER_15, isCopy, sendNotifications);
                    // After a silent load, notifications are switched back on and a single event
                    // named "TIMP018Processing" tells listeners the whole block may have changed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018Processing");
                    }

                }
                catch
                {
                    // Restores notifications even when the load failed partway, so later property
                    // changes are announced again; no summary event is raised on this path.
                    _SendNotification = true;
                    valid = false;
                }
            }
            else
            {
                // Wrong payload type: nothing is read or changed.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Builds the config prefix "9,&lt;ID&gt;," (for ID 3 this is "9,3,"), offers it to this
        /// block's own two-argument overload, then passes the same prefix and the same ref string
        /// to each sub-block in declaration order. Every sub-block gets this block's ID in its
        /// prefix, not an ID of its own.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0x9, ID);
            // Resolves to the virtual two-argument overload, so a derived class that overrides it
            // can add an entry for this block before the sub-blocks are processed.
            GetEPAConfigString(configBeginning, ref configString); //process parent component
            _TIMP018ProcessingLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingDELAY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_5.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_6.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_7.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_8.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_9.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_10.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_11.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_12.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_13.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_14.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018ProcessingFILTER_15.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // no local entry
        }

        /// <summary>
        /// Replaces configString outright rather than extending it, and has no trailing comma: ID 5
        /// gives "9,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x9, ID);
        }

        /// <summary>
        /// This method will build the macro string for the given sub block number and parameter number
        /// </summary>
        /// <param name="prefix">Macro string prefix</param>
        /// <param name="subBlockNumber">Sub Block Number</param>
        /// <param name="parameterNumber">Parameter Number</param>
        /// <param name="macrostring">Resulting macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The sub-block receives this extended prefix; for prefix "M", sub-block 4 and
            // parameter 2 it is "M,4,2,". The raw numbers are also passed on unchanged.
            string strMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // 0x9 is this block's number in its config lines and also FILTER_6's sub-block. For any
            // number without a case below, macrostring is left unchanged.
            switch (subBlockNumber)
            {
                // Sub-blocks 1 to 3 go to LEVEL, DELAY and COMPRESSOR.
                case 0x1:
                    _TIMP018ProcessingLEVEL.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x2:
                    _TIMP018ProcessingDELAY.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x3:
                    _TIMP018ProcessingCOMPRESSOR.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // From here filter n answers to sub-block n + 3: 0x4 reaches FILTER_1, 0xc (12)
                // reaches FILTER_9 and 0x12 (18) reaches FILTER_15.
                case 0x4:
                    _TIMP018ProcessingFILTER_1.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x5:
                    _TIMP018ProcessingFILTER_2.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x6:
                    _TIMP018ProcessingFILTER_3.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x7:
                    _TIMP018ProcessingFILTER_4.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x8:
                    _TIMP018ProcessingFILTER_5.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x9:
                    _TIMP018ProcessingFILTER_6.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0xa:
                    _TIMP018ProcessingFILTER_7.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0xb:
                    _TIMP018ProcessingFILTER_8.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0xc:
                    _TIMP018ProcessingFILTER_9.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0xd:
                    _TIMP018ProcessingFILTER_10.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0xe:
                    _TIMP018ProcessingFILTER_11.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0xf:
                    _TIMP018ProcessingFILTER_12.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x10:
                    _TIMP018ProcessingFILTER_13.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x11:
                    _TIMP018ProcessingFILTER_14.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x12:
                    _TIMP018ProcessingFILTER_15.GetEPAMacroString(strMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// ID_MaxParameterSize is 0, so this yields "0" on every call.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxSize = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", maxSize);
        }

        /// <summary>
        /// Leaves the ref string exactly as the caller passed it; a derived class can override this
        /// to supply data.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// Ignores the given string; no value changes.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion Functions
        #region Class Helper Functions
        /// <summary>
        /// Checks the range first, then the step. With ID_Increment at 1, id % 1 is always 0, so
        /// only the upper bound decides. Because the ID setter clamps before calling this, the
        /// setter never sees a rejection; the result matters for callers such as IsValid that pass
        /// the stored value.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Check range
            if ((id < 0) || (id > ID_Max))
                valid = false;
            // Check increment
            else if ((id % ID_Increment) != 0 && (id != ID_Max))
                valid = false;

            return valid;
        }

        /// <summary>
        /// Rejects null and anything longer than Label_Max characters; the empty string passes.
        /// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        /// uses two of the 255.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            // Check range
            if ((label == null) || (label.Length < 0) || (label.Length > Label_Max))
                valid = false;

            return valid;
        }
        #endregion Class Helper Functions
        #region Methods
        /// <summary>
        /// This and the helpers after it compare the currently held sub-block with the argument
        /// through that sub-block's own Equals, the same test Equals applies to each part.
        /// </summary>
        public bool TIMP018ProcessingLEVELEquals(CTIMP018ProcessingLEVEL other)
        {
            return _TIMP018ProcessingLEVEL.Equals(other);
        }

        public bool TIMP018ProcessingDELAYEquals(CTIMP018ProcessingDELAY other)
        {
            return _TIMP018ProcessingDELAY.Equals(other);
        }

        public bool TIMP018ProcessingCOMPRESSOREquals(CTIMP018ProcessingCOMPRESSOR other)
        {
            return _TIMP018ProcessingCOMPRESSOR.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_1Equals(CTIMP018ProcessingFILTER_1 other)
        {
            return _TIMP018ProcessingFILTER_1.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_2Equals(CTIMP018ProcessingFILTER_2 other)
        {
            return _TIMP018ProcessingFILTER_2.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_3Equals(CTIMP018ProcessingFILTER_3 other)
        {
            return _TIMP018ProcessingFILTER_3.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_4Equals(CTIMP018ProcessingFILTER_4 other)
        {
            return _TIMP018ProcessingFILTER_4.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_5Equals(CTIMP018ProcessingFILTER_5 other)
        {
            return _TIMP018ProcessingFILTER_5.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_6Equals(CTIMP018ProcessingFILTER_6 other)
        {
            return _TIMP018ProcessingFILTER_6.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_7Equals(CTIMP018ProcessingFILTER_7 other)
        {
            return _TIMP018ProcessingFILTER_7.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_8Equals(CTIMP018ProcessingFILTER_8 other)
        {
            return _TIMP018ProcessingFILTER_8.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_9Equals(CTIMP018ProcessingFILTER_9 other)
        {
            return _TIMP018ProcessingFILTER_9.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_10Equals(CTIMP018ProcessingFILTER_10 other)
        {
            return _TIMP018ProcessingFILTER_10.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_11Equals(CTIMP018ProcessingFILTER_11 other)
        {
            return _TIMP018ProcessingFILTER_11.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_12Equals(CTIMP018ProcessingFILTER_12 other)
        {
            return _TIMP018ProcessingFILTER_12.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_13Equals(CTIMP018ProcessingFILTER_13 other)
        {
            return _TIMP018ProcessingFILTER_13.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_14Equals(CTIMP018ProcessingFILTER_14 other)
        {
            return _TIMP018ProcessingFILTER_14.Equals(other);
        }

        public bool TIMP018ProcessingFILTER_15Equals(CTIMP018ProcessingFILTER_15 other)
        {
            return _TIMP018ProcessingFILTER_15.Equals(other);
        }

        /// <summary>
        /// Virtual, so a derived class can override how handlers are attached and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when someone has subscribed and _SendNotification is true. Events
        /// suppressed during a silent load are not queued or replayed, which is why SetPayloadData
        /// raises one summary event afterwards.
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
