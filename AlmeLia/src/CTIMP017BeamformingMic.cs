/*
 * Holds one beamforming microphone block as an identifier, a label and fifteen child parameter
 * objects, and moves that state between objects, binary payloads and comma-separated command
 * strings. Binary work flows outward and back: GetPayloadData packs the ID, the label and each
 * child's own payload into one buffer, and SetPayloadData walks a buffer in the same order and
 * hands each slice to the matching child. Text output prefixes every line with the block number
 * and ID, then lets each child append its part. Property changes raise PropertyChanged unless a
 * bulk load has turned notifications off through the shared _SendNotification flag.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Parent object for the microphone block; its own scalar data is only ID and Label, and
    /// everything else lives in the child objects, which are visited in one fixed order (LEVEL, NC,
    /// ALC, NLP, GARDENIA, REFGAIN, BF, INPUT_CHANNEL, OUTPUT_CHANNEL, FILTER_1 to FILTER_4,
    /// GATING, EBUSS) by the reset, copy, equality, payload and string methods.
    /// </summary>
    public class CTIMP017BeamformingMic : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Backing storage for the two scalar values, laid out sequentially with one-byte packing;
        /// it is a struct held in a field, so the property setters change it in place through the
        /// field rather than through a copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017BeamformingMic
        {
            public UInt32 ID;
            public string Label;
        }

        /// <summary>
        /// Starts with ID 0 and a null Label until the constructor assigns the empty string.
        /// </summary>
        private STIMP017BeamformingMic _TIMP017BeamformingMic;
        /// <summary>
        /// Each child is created here at field initialisation, so all fifteen exist before the
        /// constructor body runs SetDefaultValues on them.
        /// </summary>
        private CTIMP017BeamformingMicLEVEL _TIMP017BeamformingMicLEVEL = new CTIMP017BeamformingMicLEVEL();
        private CTIMP017BeamformingMicNC _TIMP017BeamformingMicNC = new CTIMP017BeamformingMicNC();
        private CTIMP017BeamformingMicALC _TIMP017BeamformingMicALC = new CTIMP017BeamformingMicALC();
        private CTIMP017BeamformingMicNLP _TIMP017BeamformingMicNLP = new CTIMP017BeamformingMicNLP();
        private CTIMP017BeamformingMicGARDENIA _TIMP017BeamformingMicGARDENIA = new CTIMP017BeamformingMicGARDENIA();
        private CTIMP017BeamformingMicREFGAIN _TIMP017BeamformingMicREFGAIN = new CTIMP017BeamformingMicREFGAIN();
        private CTIMP017BeamformingMicBF _TIMP017BeamformingMicBF = new CTIMP017BeamformingMicBF();
        private CTIMP017BeamformingMicINPUT_CHANNEL _TIMP017BeamformingMicINPUT_CHANNEL = new CTIMP017BeamformingMicINPUT_CHANNEL();
        private CTIMP017BeamformingMicOUTPUT_CHANNEL _TIMP017BeamformingMicOUTPUT_CHANNEL = new CTIMP017BeamformingMicOUTPUT_CHANNEL();
        private CTIMP017BeamformingMicFILTER_1 _TIMP017BeamformingMicFILTER_1 = new CTIMP017BeamformingMicFILTER_1();
        private CTIMP017BeamformingMicFILTER_2 _TIMP017BeamformingMicFILTER_2 = new CTIMP017BeamformingMicFILTER_2();
        private CTIMP017BeamformingMicFILTER_3 _TIMP017BeamformingMicFILTER_3 = new CTIMP017BeamformingMicFILTER_3();
        private CTIMP017BeamformingMicFILTER_4 _TIMP017BeamformingMicFILTER_4 = new CTIMP017BeamformingMicFILTER_4();
        private CTIMP017BeamformingMicGATING _TIMP017BeamformingMicGATING = new CTIMP017BeamformingMicGATING();
        private CTIMP017BeamformingMicEBUSS _TIMP017BeamformingMicEBUSS = new CTIMP017BeamformingMicEBUSS();

        // Constructors
        public CTIMP017BeamformingMic()
        {
            // Gives the struct's label a non-null value before any other code reads it, because a
            // struct field's string starts as null.
            _TIMP017BeamformingMic.Label = string.Empty;
            // Puts ID, Label and every child into its default state, so a new instance is complete
            // without further calls.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first builds a fully defaulted object, then SetValues
        /// overwrites it from the source; a null source throws a NullReferenceException when its ID
        /// is read.
        /// </summary>
        public CTIMP017BeamformingMic(CTIMP017BeamformingMic timp017beamformingmic)
            : this()
        {
            SetValues(timp017beamformingmic);
        }

        ~CTIMP017BeamformingMic()
        {
        }

        // Properties
        public UInt32 ID
        {
            get { return _TIMP017BeamformingMic.ID; }
            // Out-of-range input is clamped, not rejected: setting 0xFFFFFFFF stores 0xFFFFFF00
            // (ID_Max). A change event is raised only when the clamped value passes IsValidID.
            set
            {
                UInt32 id = value;
                // Clamping before validation means IsValidID can still refuse a value only through
                // its increment test, which with an increment of 1 passes every clamped value.
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                // ID_Min is 0, so no unsigned value falls below it and this branch never changes
                // the value; it keeps the same shape as the upper bound check.
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                // The value is stored, and PropertyChanged is raised, only after validation, so a
                // refused value leaves the old ID untouched and raises no event.
                if (IsValidID(id))
                {
                    _TIMP017BeamformingMic.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Unlike ID, the label is not trimmed to fit: a null or over-long string is silently
        /// ignored and the previous label stays in place.
        /// </summary>
        public string Label
        {
            get { return _TIMP017BeamformingMic.Label; }
            set
            {
                string label = value;
                // IsValidLabel refuses null and anything longer than Label_Max (255) characters;
                // the empty string is accepted.
                if (IsValidLabel(label))
                {
                    _TIMP017BeamformingMic.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Each child accessor below stores the reference it is given as it is, with no validation
        /// and no PropertyChanged event; SetValues uses these setters to swap in new child objects.
        /// </summary>
        public CTIMP017BeamformingMicLEVEL TIMP017BeamformingMicLEVEL
        {
            get { return _TIMP017BeamformingMicLEVEL; }
            set { _TIMP017BeamformingMicLEVEL = value; }
        }

        public CTIMP017BeamformingMicNC TIMP017BeamformingMicNC
        {
            get { return _TIMP017BeamformingMicNC; }
            set { _TIMP017BeamformingMicNC = value; }
        }

        public CTIMP017BeamformingMicALC TIMP017BeamformingMicALC
        {
            get { return _TIMP017BeamformingMicALC; }
            set { _TIMP017BeamformingMicALC = value; }
        }

        public CTIMP017BeamformingMicNLP TIMP017BeamformingMicNLP
        {
            get { return _TIMP017BeamformingMicNLP; }
            set { _TIMP017BeamformingMicNLP = value; }
        }

        public CTIMP017BeamformingMicGARDENIA TIMP017BeamformingMicGARDENIA
        {
            get { return _TIMP017BeamformingMicGARDENIA; }
            set { _TIMP017BeamformingMicGARDENIA = value; }
        }

        public CTIMP017BeamformingMicREFGAIN TIMP017BeamformingMicREFGAIN
        {
            get { return _TIMP017BeamformingMicREFGAIN; }
            set { _TIMP017BeamformingMicREFGAIN = value; }
        }

        public CTIMP017BeamformingMicBF TIMP017BeamformingMicBF
        {
            get { return _TIMP017BeamformingMicBF; }
            set { _TIMP017BeamformingMicBF = value; }
        }

        public CTIMP017BeamformingMicINPUT_CHANNEL TIMP017BeamformingMicINPUT_CHANNEL
        {
            get { return _TIMP017BeamformingMicINPUT_CHANNEL; }
            set { _TIMP017BeamformingMicINPUT_CHANNEL = value; }
        }

        public CTIMP017BeamformingMicOUTPUT_CHANNEL TIMP017BeamformingMicOUTPUT_CHANNEL
        {
            get { return _TIMP017BeamformingMicOUTPUT_CHANNEL; }
            set { _TIMP017BeamformingMicOUTPUT_CHANNEL = value; }
        }

        public CTIMP017BeamformingMicFILTER_1 TIMP017BeamformingMicFILTER_1
        {
            get { return _TIMP017BeamformingMicFILTER_1; }
            set { _TIMP017BeamformingMicFILTER_1 = value; }
        }

        public CTIMP017BeamformingMicFILTER_2 TIMP017BeamformingMicFILTER_2
        {
            get { return _TIMP017BeamformingMicFILTER_2; }
            set { _TIMP017BeamformingMicFILTER_2 = value; }
        }

        public CTIMP017BeamformingMicFILTER_3 TIMP017BeamformingMicFILTER_3
        {
            get { return _TIMP017BeamformingMicFILTER_3; }
            set { _TIMP017BeamformingMicFILTER_3 = value; }
        }

        public CTIMP017BeamformingMicFILTER_4 TIMP017BeamformingMicFILTER_4
        {
            get { return _TIMP017BeamformingMicFILTER_4; }
            set { _TIMP017BeamformingMicFILTER_4 = value; }
        }

        public CTIMP017BeamformingMicGATING TIMP017BeamformingMicGATING
        {
            get { return _TIMP017BeamformingMicGATING; }
            set { _TIMP017BeamformingMicGATING = value; }
        }

        public CTIMP017BeamformingMicEBUSS TIMP017BeamformingMicEBUSS
        {
            get { return _TIMP017BeamformingMicEBUSS; }
            set { _TIMP017BeamformingMicEBUSS = value; }
        }
        #endregion

        #region Info Properties
        /// <summary>
        /// Static metadata for ID: 0 to 0xFFFFFF00 in steps of 1, default 0. IsValidID and the ID
        /// setter read the range and increment, and GetEPAPayloadLength reads ID_MaxParameterSize.
        /// </summary>
        public static UInt32 ID_Max { get { return 0xffffff00; } }
        public static UInt32 ID_Min { get { return 0x00000000; } }
        public static UInt32 ID_Default { get { return 0x00000000; } }
        public static UInt32 ID_Increment { get { return 0x00000001; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "Identifier"; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x0000062E; } }
        /// <summary>
        /// Label metadata; Label_Max is used by IsValidLabel as the maximum character count, 0xff,
        /// that is 255.
        /// </summary>
        public static UInt32 Label_Max { get { return 0x000000ff; } }
        public static UInt32 Label_Min { get { return 0x00000000; } }
        /// <summary>
        /// Label_Default is a number, so SetDefaultValues does not use it and assigns the empty
        /// string to Label directly.
        /// </summary>
        public static UInt32 Label_Default { get { return 0x00000000; } }
        public static UInt32 Label_Increment { get { return 0x00000001; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return "Label"; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 0x00010002; } }
        #endregion

        #region Methods
        /// <summary>
        /// Resets the whole block: ID to ID_Default, Label to empty, then each child to its own
        /// defaults. Because these go through the property setters, each change can raise
        /// PropertyChanged while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";
            // Each child is reset first and only then given ID 1, so whatever the child's own
            // reset writes to its ID, every child ends this method with ID 1.
            TIMP017BeamformingMicLEVEL.SetDefaultValues();
            TIMP017BeamformingMicLEVEL.ID = 1;
            TIMP017BeamformingMicNC.SetDefaultValues();
            TIMP017BeamformingMicNC.ID = 1;
            TIMP017BeamformingMicALC.SetDefaultValues();
            TIMP017BeamformingMicALC.ID = 1;
            TIMP017BeamformingMicNLP.SetDefaultValues();
            TIMP017BeamformingMicNLP.ID = 1;
            TIMP017BeamformingMicGARDENIA.SetDefaultValues();
            TIMP017BeamformingMicGARDENIA.ID = 1;
            TIMP017BeamformingMicREFGAIN.SetDefaultValues();
            TIMP017BeamformingMicREFGAIN.ID = 1;
            TIMP017BeamformingMicBF.SetDefaultValues();
            TIMP017BeamformingMicBF.ID = 1;
            TIMP017BeamformingMicINPUT_CHANNEL.SetDefaultValues();
            TIMP017BeamformingMicINPUT_CHANNEL.ID = 1;
            TIMP017BeamformingMicOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017BeamformingMicOUTPUT_CHANNEL.ID = 1;
            TIMP017BeamformingMicFILTER_1.SetDefaultValues();
            TIMP017BeamformingMicFILTER_1.ID = 1;
            TIMP017BeamformingMicFILTER_2.SetDefaultValues();
            TIMP017BeamformingMicFILTER_2.ID = 1;
            TIMP017BeamformingMicFILTER_3.SetDefaultValues();
            TIMP017BeamformingMicFILTER_3.ID = 1;
            TIMP017BeamformingMicFILTER_4.SetDefaultValues();
            TIMP017BeamformingMicFILTER_4.ID = 1;
            TIMP017BeamformingMicGATING.SetDefaultValues();
            TIMP017BeamformingMicGATING.ID = 1;
            TIMP017BeamformingMicEBUSS.SetDefaultValues();
            TIMP017BeamformingMicEBUSS.ID = 1;
        }
 
        /// <summary>
        /// Copies another instance into this one. ID and Label go through their setters, so they
        /// are clamped or validated and may raise events. Each child is replaced by a new object
        /// built from the source's matching child, so afterwards this instance does not hold the
        /// source's child references.
        /// </summary>
        public void SetValues(CTIMP017BeamformingMic timp017beamformingmic)
        {
            // A null argument throws a NullReferenceException here, before any field has been
            // changed.
            ID = timp017beamformingmic.ID;
            Label = timp017beamformingmic.Label;
            // Assigning through the child property replaces the reference without any
            // PropertyChanged event, so listeners watching this object are not told that the
            // children changed.
            TIMP017BeamformingMicLEVEL = new CTIMP017BeamformingMicLEVEL(timp017beamformingmic.TIMP017BeamformingMicLEVEL);
            TIMP017BeamformingMicNC = new CTIMP017BeamformingMicNC(timp017beamformingmic.TIMP017BeamformingMicNC);
            TIMP017BeamformingMicALC = new CTIMP017BeamformingMicALC(timp017beamformingmic.TIMP017BeamformingMicALC);
            TIMP017BeamformingMicNLP = new CTIMP017BeamformingMicNLP(timp017beamformingmic.TIMP017BeamformingMicNLP);
            TIMP017BeamformingMicGARDENIA = new CTIMP017BeamformingMicGARDENIA(timp017beamformingmic.TIMP017BeamformingMicGARDENIA);
            TIMP017BeamformingMicREFGAIN = new CTIMP017BeamformingMicREFGAIN(timp017beamformingmic.TIMP017BeamformingMicREFGAIN);
            TIMP017BeamformingMicBF = new CTIMP017BeamformingMicBF(timp017beamformingmic.TIMP017BeamformingMicBF);
            TIMP017BeamformingMicINPUT_CHANNEL = new CTIMP017BeamformingMicINPUT_CHANNEL(timp017beamformingmic.TIMP017BeamformingMicINPUT_CHANNEL);
            TIMP017BeamformingMicOUTPUT_CHANNEL = new CTIMP017BeamformingMicOUTPUT_CHANNEL(timp017beamformingmic.TIMP017BeamformingMicOUTPUT_CHANNEL);
            TIMP017BeamformingMicFILTER_1 = new CTIMP017BeamformingMicFILTER_1(timp017beamformingmic.TIMP017BeamformingMicFILTER_1);
            TIMP017BeamformingMicFILTER_2 = new CTIMP017BeamformingMicFILTER_2(timp017beamformingmic.TIMP017BeamformingMicFILTER_2);
            TIMP017BeamformingMicFILTER_3 = new CTIMP017BeamformingMicFILTER_3(timp017beamformingmic.TIMP017BeamformingMicFILTER_3);
            TIMP017BeamformingMicFILTER_4 = new CTIMP017BeamformingMicFILTER_4(timp017beamformingmic.TIMP017BeamformingMicFILTER_4);
            TIMP017BeamformingMicGATING = new CTIMP017BeamformingMicGATING(timp017beamformingmic.TIMP017BeamformingMicGATING);
            TIMP017BeamformingMicEBUSS = new CTIMP017BeamformingMicEBUSS(timp017beamformingmic.TIMP017BeamformingMicEBUSS);
        }

        /// <summary>
        /// Two instances are equal when ID, label text and all fifteen children compare equal,
        /// checked in the fixed child order and stopping at the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            // The `is` test fails for null and for other types, which returns false before any
            // cast; Label is compared with string ==, which compares the text values.
            return other is CTIMP017BeamformingMic
                && _TIMP017BeamformingMic.ID == ((CTIMP017BeamformingMic)other)._TIMP017BeamformingMic.ID
                && _TIMP017BeamformingMic.Label == ((CTIMP017BeamformingMic)other)._TIMP017BeamformingMic.Label
                && _TIMP017BeamformingMicLEVEL.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicLEVEL)
                && _TIMP017BeamformingMicNC.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicNC)
                && _TIMP017BeamformingMicALC.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicALC)
                && _TIMP017BeamformingMicNLP.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicNLP)
                && _TIMP017BeamformingMicGARDENIA.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicGARDENIA)
                && _TIMP017BeamformingMicREFGAIN.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicREFGAIN)
                && _TIMP017BeamformingMicBF.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicBF)
                && _TIMP017BeamformingMicINPUT_CHANNEL.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicINPUT_CHANNEL)
                && _TIMP017BeamformingMicOUTPUT_CHANNEL.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicOUTPUT_CHANNEL)
                && _TIMP017BeamformingMicFILTER_1.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicFILTER_1)
                && _TIMP017BeamformingMicFILTER_2.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicFILTER_2)
                && _TIMP017BeamformingMicFILTER_3.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicFILTER_3)
                && _TIMP017BeamformingMicFILTER_4.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicFILTER_4)
                && _TIMP017BeamformingMicGATING.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicGATING)
                && _TIMP017BeamformingMicEBUSS.Equals(((CTIMP017BeamformingMic)other)._TIMP017BeamformingMicEBUSS);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID( _TIMP017BeamformingMic.ID) ||
                    IsValidLabel( _TIMP017BeamformingMic.Label);
        }

        /// <summary>
        /// Serialises the block into one payload of type 139. The body is a 4-byte ID, then the
        /// label as its own sub-payload, then each child's payload in the fixed order, with nothing
        /// between them. Returns false if any step throws; in that case the payload has already
        /// been initialised and may be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            C1Packet.SPayload CTIMP017BeamformingMicLEVELPL;
            C1Packet.SPayload CTIMP017BeamformingMicNCPL;
            C1Packet.SPayload CTIMP017BeamformingMicALCPL;
            C1Packet.SPayload CTIMP017BeamformingMicNLPPL;
            C1Packet.SPayload CTIMP017BeamformingMicAECPL;
            C1Packet.SPayload CTIMP017BeamformingMicREFGAINPL;
            C1Packet.SPayload CTIMP017BeamformingMicBFPL;
            C1Packet.SPayload CTIMP017BeamformingMicINPUT_CHANNELPL;
            C1Packet.SPayload CTIMP017BeamformingMicOUTPUT_CHANNELPL;
            C1Packet.SPayload CTIMP017BeamformingMicFILTER_1PL;
            C1Packet.SPayload CTIMP017BeamformingMicFILTER_2PL;
            C1Packet.SPayload CTIMP017BeamformingMicFILTER_3PL;
            C1Packet.SPayload CTIMP017BeamformingMicFILTER_4PL;
            C1Packet.SPayload CTIMP017BeamformingMicGATINGPL;
            C1Packet.SPayload CTIMP017BeamformingMicEBUSSPL;
            uint offset;
            uint totalLength;

            // The payload header is set up before the try block, so the out parameter is assigned
            // even if serialising the body fails.
            C1Packet.InitPayload(out payload, 139, 2);
            
            try
            { 
                // The label is wrapped as a nested sub-payload rather than raw text, so
                // SetPayloadData can find its length when reading it back.
                C1Packet.SPayload LabelPL = C1Packet.CreateStringPayload(_TIMP017BeamformingMic.Label, 0);
                // Every child payload is built before the buffer is sized, because the total
                // length needs all their lengths.
                TIMP017BeamformingMicLEVEL.GetPayloadData(out CTIMP017BeamformingMicLEVELPL);
                TIMP017BeamformingMicNC.GetPayloadData(out CTIMP017BeamformingMicNCPL);
                TIMP017BeamformingMicALC.GetPayloadData(out CTIMP017BeamformingMicALCPL);
                TIMP017BeamformingMicNLP.GetPayloadData(out CTIMP017BeamformingMicNLPPL);
                TIMP017BeamformingMicGARDENIA.GetPayloadData(out CTIMP017BeamformingMicAECPL);
                TIMP017BeamformingMicREFGAIN.GetPayloadData(out CTIMP017BeamformingMicREFGAINPL);
                TIMP017BeamformingMicBF.GetPayloadData(out CTIMP017BeamformingMicBFPL);
                TIMP017BeamformingMicINPUT_CHANNEL.GetPayloadData(out CTIMP017BeamformingMicINPUT_CHANNELPL);
                TIMP017BeamformingMicOUTPUT_CHANNEL.GetPayloadData(out CTIMP017BeamformingMicOUTPUT_CHANNELPL);
                TIMP017BeamformingMicFILTER_1.GetPayloadData(out CTIMP017BeamformingMicFILTER_1PL);
                TIMP017BeamformingMicFILTER_2.GetPayloadData(out CTIMP017BeamformingMicFILTER_2PL);
                TIMP017BeamformingMicFILTER_3.GetPayloadData(out CTIMP017BeamformingMicFILTER_3PL);
                TIMP017BeamformingMicFILTER_4.GetPayloadData(out CTIMP017BeamformingMicFILTER_4PL);
                TIMP017BeamformingMicGATING.GetPayloadData(out CTIMP017BeamformingMicGATINGPL);
                TIMP017BeamformingMicEBUSS.GetPayloadData(out CTIMP017BeamformingMicEBUSSPL);
                offset = 0;
                // Total body size is 4 bytes for the ID plus the label and fifteen child payload
                // lengths. For example, a 10-byte label payload and fifteen children of 20 bytes
                // each give 4 + 10 + 300 = 314 bytes.
                totalLength = (uint)(4 + LabelPL.Header.PayloadLength + CTIMP017BeamformingMicLEVELPL.Header.PayloadLength + CTIMP017BeamformingMicNCPL.Header.PayloadLength + CTIMP017BeamformingMicALCPL.Header.PayloadLength + CTIMP017BeamformingMicNLPPL.Header.PayloadLength + CTIMP017BeamformingMicAECPL.Header.PayloadLength + CTIMP017BeamformingMicREFGAINPL.Header.PayloadLength + CTIMP017BeamformingMicBFPL.Header.PayloadLength + CTIMP017BeamformingMicINPUT_CHANNELPL.Header.PayloadLength + CTIMP017BeamformingMicOUTPUT_CHANNELPL.Header.PayloadLength + CTIMP017BeamformingMicFILTER_1PL.Header.PayloadLength + CTIMP017BeamformingMicFILTER_2PL.Header.PayloadLength + CTIMP017BeamformingMicFILTER_3PL.Header.PayloadLength + CTIMP017BeamformingMicFILTER_4PL.Header.PayloadLength + CTIMP017BeamformingMicGATINGPL.Header.PayloadLength + CTIMP017BeamformingMicEBUSSPL.Header.PayloadLength);
                payload.Payload = new byte[totalLength];
                // The ID is written with BitConverter, so its byte order is that of the running
                // machine, and SetPayloadData reads it back the same way.
                System.BitConverter.GetBytes(_TIMP017BeamformingMic.ID).CopyTo(payload.Payload, offset); offset += 4;
                // After each copy the offset moves on by that part's PayloadLength, so the parts
                // sit back to back in the same order that SetPayloadData reads them.
                C1Packet.PayloadToByteArray(LabelPL).CopyTo(payload.Payload, offset); offset += LabelPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicLEVELPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicLEVELPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicNCPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicNCPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicALCPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicALCPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicNLPPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicNLPPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicAECPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicAECPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicREFGAINPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicREFGAINPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicBFPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicBFPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicINPUT_CHANNELPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicINPUT_CHANNELPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicOUTPUT_CHANNELPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicOUTPUT_CHANNELPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicFILTER_1PL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicFILTER_1PL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicFILTER_2PL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicFILTER_2PL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicFILTER_3PL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicFILTER_3PL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicFILTER_4PL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicFILTER_4PL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicGATINGPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicGATINGPL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CTIMP017BeamformingMicEBUSSPL).CopyTo(payload.Payload, offset); offset += CTIMP017BeamformingMicEBUSSPL.Header.PayloadLength;
                // Runs only after the body is fully written, so the length it records reflects the
                // finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception thrown while building or copying the parts ends up here; the
                // caller sees only false, with no detail about which part failed.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Loads the block from a payload made by GetPayloadData. The isCopy flag keeps this
        /// object's own ID and is passed to every child; sendNotifications set to false suppresses
        /// per-property events during the load, and one summary event is raised at the end. Returns
        /// false for the wrong payload type or if any part fails to read.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload
                                            , bool isCopy = false
                                            , bool sendNotifications = true)
        {
            bool result = true;

            // Only payloads tagged with type 139, the same value GetPayloadData writes, are
            // accepted; any other type returns false without changing anything.
            if (payload.Header.PayloadType == 139)
            {
                try
                {
                    // Notifications are switched off only here, and the flag is shared by ID,
                    // Label and every other property of this object, so all setter events below
                    // stay quiet until it is restored.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint offset = 0;
                    // For a copy, the incoming ID is skipped so this object keeps its own identity
                    // while taking every other value.
                    if (!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }

                    // The offset moves past the 4 ID bytes in both cases, so the label is read
                    // from the right place even when the ID was skipped.
                    offset += sizeof(UInt32);
                    // ByteArrayToPayload reads one sub-payload at the offset and moves the offset
                    // on through the ref argument, so each call below starts where the previous
                    // one ended.
                    C1Packet.SPayload LabelPyld = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The label bytes are decoded as UTF-8 and then go through the Label setter,
                    // so a decoded label longer than 255 characters is dropped without an error
                    // and the old label remains.
                    Label = System.Text.Encoding.UTF8.GetString(LabelPyld.Payload);
                    // Children are read in the same fixed order GetPayloadData writes them;
                    // changing the order on one side without the other would hand each child
                    // another child's data.
                    C1Packet.SPayload CTIMP017BeamformingMicLEVELPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicLEVEL.SetPayloadData(CTIMP017BeamformingMicLEVELPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicNCPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicNC.SetPayloadData(CTIMP017BeamformingMicNCPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicALCPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicALC.SetPayloadData(CTIMP017BeamformingMicALCPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicNLPPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicNLP.SetPayloadData(CTIMP017BeamformingMicNLPPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicAECPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicGARDENIA.SetPayloadData(CTIMP017BeamformingMicAECPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicREFGAINPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicREFGAIN.SetPayloadData(CTIMP017BeamformingMicREFGAINPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicBFPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicBF.SetPayloadData(CTIMP017BeamformingMicBFPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicINPUT_CHANNELPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicINPUT_CHANNEL.SetPayloadData(CTIMP017BeamformingMicINPUT_CHANNELPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicOUTPUT_CHANNELPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicOUTPUT_CHANNEL.SetPayloadData(CTIMP017BeamformingMicOUTPUT_CHANNELPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicFILTER_1PL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicFILTER_1.SetPayloadData(CTIMP017BeamformingMicFILTER_1PL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicFILTER_2PL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicFILTER_2.SetPayloadData(CTIMP017BeamformingMicFILTER_2PL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicFILTER_3PL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicFILTER_3.SetPayloadData(CTIMP017BeamformingMicFILTER_3PL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicFILTER_4PL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicFILTER_4.SetPayloadData(CTIMP017BeamformingMicFILTER_4PL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicGATINGPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicGATING.SetPayloadData(CTIMP017BeamformingMicGATINGPL, isCopy, sendNotifications);
                    C1Packet.SPayload CTIMP017BeamformingMicEBUSSPL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017BeamformingMicEBUSS.SetPayloadData(CTIMP017BeamformingMicEBUSSPL, isCopy, sendNotifications);
                    // The summary event is raised only when notifications were suppressed; with
                    // sendNotifications true, every setter has already raised its own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017BeamformingMic");
                    }
                }
                catch
                {
                    // Turns notifications back on even when the load fails part way through, so a
                    // bad payload cannot leave events switched off. Values set before the failure
                    // stay in place.
                    _SendNotification = true;
                    result = false; 
                }
            }
            else
            {
                // Wrong payload type: nothing is read, nothing changes and no events are raised.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Builds configuration text by passing the prefix "13,&lt;ID&gt;," first to this object's
        /// own overload and then to each child in the fixed order. For ID 5 the prefix is "13,5,".
        /// Each callee adds its lines to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            configBeginning = string.Format("{0},{1},",
                (UInt16)13,
                ID);

            // This resolves to the virtual overload below, which does nothing at this level, so
            // unless a subclass overrides it the output comes only from the children.
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicNLP.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicGARDENIA.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicBF.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017BeamformingMicEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Hook for this object's own configuration lines; the base version leaves configString
        /// unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Replaces configString rather than adding to it, and has no trailing comma: ID 5 gives
        /// "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)13,
                ID);
        }

        /// <summary>
        /// Routes a macro request to one child chosen by subBlockNumber, numbered 1 to 15 in the
        /// fixed child order. Only the chosen child adds to macrostring.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber
                                                , ref string macrostring)
        {
            string configBeginning;

            // For prefix "M", sub-block 3 and parameter 7 the prefix is "M,3,7,", which goes to
            // the ALC child, case 3.
            configBeginning = string.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);

            // A subBlockNumber of 0 or above 15 matches no case, so macrostring is left unchanged
            // and nothing signals the miss.
            switch ((uint)subBlockNumber)
            {
                case 1:
                    _TIMP017BeamformingMicLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017BeamformingMicNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017BeamformingMicALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017BeamformingMicNLP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017BeamformingMicGARDENIA.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017BeamformingMicREFGAIN.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP017BeamformingMicBF.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017BeamformingMicINPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP017BeamformingMicOUTPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP017BeamformingMicFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP017BeamformingMicFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP017BeamformingMicFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    _TIMP017BeamformingMicFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 14:
                    _TIMP017BeamformingMicGATING.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 15:
                    _TIMP017BeamformingMicEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Writes the ID's maximum parameter size as decimal text, or "0" when none is set; with
        /// ID_MaxParameterSize at 0 the result is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            if (ID_MaxParameterSize > 0)
            {
                payloadLength = string.Format("{0}",
                    ID_MaxParameterSize);
            }
            else
            {
                UInt32 size = 0;

                payloadLength = string.Format("{0}",
                    size);
            }
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Checks an ID against the ID metadata: it must lie between ID_Min and ID_Max, and it must
        /// be a multiple of ID_Increment unless it equals ID_Max exactly.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;

            // ID_Max is exempt from the step check so the upper bound is always reachable, even
            // when it is not a whole number of steps. With ID_Increment at 1 every in-range value
            // passes.
            if ((id < ID_Min) || (id > ID_Max))
            {
                ret = false;
            }
            else if (((id % ID_Increment) != 0)
                    && (id != ID_Max)
                    )
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 255 characters; the length counts UTF-16 characters,
        /// not encoded bytes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool ret = true;

            if ((label == null) || (label.Length < 0) || (label.Length > Label_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Each helper below compares one child with the given object through that child's Equals,
        /// without checking the rest of the block.
        /// </summary>
        public bool TIMP017BeamformingMicLEVELEquals(CTIMP017BeamformingMicLEVEL other)
        {
            return _TIMP017BeamformingMicLEVEL.Equals(other);
        }

        public bool TIMP017BeamformingMicNCEquals(CTIMP017BeamformingMicNC other)
        {
            return _TIMP017BeamformingMicNC.Equals(other);
        }

        public bool TIMP017BeamformingMicALCEquals(CTIMP017BeamformingMicALC other)
        {
            return _TIMP017BeamformingMicALC.Equals(other);
        }

        public bool TIMP017BeamformingMicNLPEquals(CTIMP017BeamformingMicNLP other)
        {
            return _TIMP017BeamformingMicNLP.Equals(other);
        }

        public bool TIMP017BeamformingMicGARDENIAEquals(CTIMP017BeamformingMicGARDENIA other)
        {
            return _TIMP017BeamformingMicGARDENIA.Equals(other);
        }

        public bool TIMP017BeamformingMicREFGAINEquals(CTIMP017BeamformingMicREFGAIN other)
        {
            return _TIMP017BeamformingMicREFGAIN.Equals(other);
        }

        public bool TIMP017BeamformingMicBFEquals(CTIMP017BeamformingMicBF other)
        {
            return _TIMP017BeamformingMicBF.Equals(other);
        }

        public bool TIMP017BeamformingMicINPUT_CHANNELEquals(CTIMP017BeamformingMicINPUT_CHANNEL other)
        {
            return _TIMP017BeamformingMicINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP017BeamformingMicOUTPUT_CHANNELEquals(CTIMP017BeamformingMicOUTPUT_CHANNEL other)
        {
            return _TIMP017BeamformingMicOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP017BeamformingMicFILTER_1Equals(CTIMP017BeamformingMicFILTER_1 other)
        {
            return _TIMP017BeamformingMicFILTER_1.Equals(other);
        }

        public bool TIMP017BeamformingMicFILTER_2Equals(CTIMP017BeamformingMicFILTER_2 other)
        {
            return _TIMP017BeamformingMicFILTER_2.Equals(other);
        }

        public bool TIMP017BeamformingMicFILTER_3Equals(CTIMP017BeamformingMicFILTER_3 other)
        {
            return _TIMP017BeamformingMicFILTER_3.Equals(other);
        }

        public bool TIMP017BeamformingMicFILTER_4Equals(CTIMP017BeamformingMicFILTER_4 other)
        {
            return _TIMP017BeamformingMicFILTER_4.Equals(other);
        }

        public bool TIMP017BeamformingMicGATINGEquals(CTIMP017BeamformingMicGATING other)
        {
            return _TIMP017BeamformingMicGATING.Equals(other);
        }

        public bool TIMP017BeamformingMicEBUSSEquals(CTIMP017BeamformingMicEBUSS other)
        {
            return _TIMP017BeamformingMicEBUSS.Equals(other);
        }
        #endregion

        #region PropertyChanged Event
        /// <summary>
        /// Declared virtual so subclasses can override how handlers are added or removed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when someone is subscribed and _SendNotification is on; while a
        /// quiet SetPayloadData load is running, property changes are dropped here rather than
        /// queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region private variables

        /// <summary>
        /// Shared on/off switch for PropertyChanged; only SetPayloadData changes it, clearing it
        /// for a quiet load and setting it again on both success and failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
    }
}
