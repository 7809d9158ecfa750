/*
 * Models a block that holds a numeric ID, a text label and fifteen child parameter objects. It
 * converts that tree to and from a binary payload of type 135, to comma-separated config and macro
 * strings, and into property-change notifications. Construction runs SetDefaultValues, which
 * resets the ID and label, then resets each child and sets its ID to 1; the copy constructor then
 * swaps every child for a new copy through SetValues. GetPayloadData writes the ID as four bytes,
 * followed by the label entry and one entry per child in a fixed order, and SetPayloadData reads
 * them back in that same order, passing isCopy and sendNotifications down to every child. The
 * _SendNotification flag, shared by the setters and OnPropertyChanged, lets a bulk load silence
 * per-property events and finish with one summary event.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// ID and Label change through validating setters that raise PropertyChanged, but the child
    /// objects sit behind plain get/set properties. This class raises no event of its own when a
    /// child changes, except the summary event at the end of a silenced SetPayloadData.
    /// </summary>
    public class CTIMP013BeamformingMic : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order as ID then Label with no padding
        /// if the struct is marshalled; inside this class the struct is held by value in
        /// _TIMP013BeamformingMic and its fields are edited in place through that field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013BeamformingMic
        {
            public uint ID;
            /// <summary>
            /// A string field in a struct starts as null; the constructor replaces it with an empty
            /// string.
            /// </summary>
            public string Label;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Value-type storage for the two scalar settings; Equals, GetPayloadData, SetPayloadData's
        /// caller-facing setters and IsValid all end up reading or writing these fields, the first
        /// three directly without going through the properties.
        /// </summary>
        STIMP013BeamformingMic _TIMP013BeamformingMic;
        /// <summary>
        /// Each child is created by its field initializer, which runs before the constructor body,
        /// so SetDefaultValues can call into every one without a null check.
        /// </summary>
        CTIMP013BeamformingMicLEVEL _TIMP013BeamformingMicLEVEL = new CTIMP013BeamformingMicLEVEL();
        CTIMP013BeamformingMicNC _TIMP013BeamformingMicNC = new CTIMP013BeamformingMicNC();
        CTIMP013BeamformingMicALC _TIMP013BeamformingMicALC = new CTIMP013BeamformingMicALC();
        CTIMP013BeamformingMicNLP _TIMP013BeamformingMicNLP = new CTIMP013BeamformingMicNLP();
        CTIMP013BeamformingMicGARDENIA _TIMP013BeamformingMicGARDENIA = new CTIMP013BeamformingMicGARDENIA();
        CTIMP013BeamformingMicREFGAIN _TIMP013BeamformingMicREFGAIN = new CTIMP013BeamformingMicREFGAIN();
        CTIMP013BeamformingMicBF _TIMP013BeamformingMicBF = new CTIMP013BeamformingMicBF();
        CTIMP013BeamformingMicINPUT_CHANNEL _TIMP013BeamformingMicINPUT_CHANNEL = new CTIMP013BeamformingMicINPUT_CHANNEL();
        CTIMP013BeamformingMicOUTPUT_CHANNEL _TIMP013BeamformingMicOUTPUT_CHANNEL = new CTIMP013BeamformingMicOUTPUT_CHANNEL();
        CTIMP013BeamformingMicFILTER_1 _TIMP013BeamformingMicFILTER_1 = new CTIMP013BeamformingMicFILTER_1();
        CTIMP013BeamformingMicFILTER_2 _TIMP013BeamformingMicFILTER_2 = new CTIMP013BeamformingMicFILTER_2();
        CTIMP013BeamformingMicFILTER_3 _TIMP013BeamformingMicFILTER_3 = new CTIMP013BeamformingMicFILTER_3();
        CTIMP013BeamformingMicFILTER_4 _TIMP013BeamformingMicFILTER_4 = new CTIMP013BeamformingMicFILTER_4();
        CTIMP013BeamformingMicGATING _TIMP013BeamformingMicGATING = new CTIMP013BeamformingMicGATING();
        CTIMP013BeamformingMicEBUSS _TIMP013BeamformingMicEBUSS = new CTIMP013BeamformingMicEBUSS();

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for the length
        /// of a silenced load and sets it back to true both on success and in its catch block;
        /// events suppressed in between are dropped, not queued.
        /// </summary>
        bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// The field initializers have already built the children when this body runs, and the
        /// label is set to an empty string directly on the struct before SetDefaultValues resets
        /// everything through the property setters.
        /// </summary>
        public CTIMP013BeamformingMic()
            : base()
        {
            _TIMP013BeamformingMic.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() call first builds fresh children and applies the defaults, then
        /// SetValues overwrites ID and label and replaces every child with a copy of the source's
        /// child. A null argument makes SetValues throw a NullReferenceException on its first line.
        /// </summary>
        public CTIMP013BeamformingMic(CTIMP013BeamformingMic timp013beamformingmic)
            : this()
        {
            SetValues(timp013beamformingmic);
        }

        #endregion

		#region Destructor

        ~CTIMP013BeamformingMic()
        {

        }

        #endregion

        #region Properties

        public UInt32 ID
        {
            get { return _TIMP013BeamformingMic.ID; }
            set
            {
                uint id = value;

                // Out-of-range values are clamped rather than rejected, e.g. 4294967295 becomes
                // ID_Max, 4294967040. Because id is unsigned and ID_Min is 0, the lower clamp
                // leaves every value as it is.
                if (id > ID_Max)
                {
                    id = ID_Max;
                }

                if (id < ID_Min)
                {
                    id = ID_Min;
                }

                // After clamping the value lies inside the range, and with ID_Increment at 1 the
                // modulo test passes too, so the setter stores the value and raises "ID" on every
                // assignment, including one that repeats the current value.
                if (IsValidID(id))
                {
                    _TIMP013BeamformingMic.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get { return _TIMP013BeamformingMic.Label; }
            set
            {
                // No clamping here: a null label or one longer than Label_Max characters is
                // dropped silently, keeping the previous label and raising no event. A
                // 300-character string leaves Label unchanged, while an empty string is accepted.
                string label = value;

                if (IsValidLabel(label))
                {
                    _TIMP013BeamformingMic.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Like every child property, the setter stores the given reference as is, with no null
        /// check and no event. SetValues assigns new objects through these setters, so a reference
        /// a caller got from the getter earlier keeps pointing at the replaced child.
        /// </summary>
        public CTIMP013BeamformingMicLEVEL TIMP013BeamformingMicLEVEL
        {
            get { return _TIMP013BeamformingMicLEVEL; }
            set
            {
                _TIMP013BeamformingMicLEVEL = value;
            }
        }

        public CTIMP013BeamformingMicNC TIMP013BeamformingMicNC
        {
            get { return _TIMP013BeamformingMicNC; }
            set
            {
                _TIMP013BeamformingMicNC = value;
            }
        }

        public CTIMP013BeamformingMicALC TIMP013BeamformingMicALC
        {
            get { return _TIMP013BeamformingMicALC; }
            set
            {
                _TIMP013BeamformingMicALC = value;
            }
        }

        public CTIMP013BeamformingMicNLP TIMP013BeamformingMicNLP
        {
            get { return _TIMP013BeamformingMicNLP; }
            set
            {
                _TIMP013BeamformingMicNLP = value;
            }
        }

        public CTIMP013BeamformingMicGARDENIA TIMP013BeamformingMicGARDENIA
        {
            get { return _TIMP013BeamformingMicGARDENIA; }
            set
            {
                _TIMP013BeamformingMicGARDENIA = value;
            }
        }

        public CTIMP013BeamformingMicREFGAIN TIMP013BeamformingMicREFGAIN
        {
            get { return _TIMP013BeamformingMicREFGAIN; }
            set
            {
                _TIMP013BeamformingMicREFGAIN = value;
            }
        }

        public CTIMP013BeamformingMicBF TIMP013BeamformingMicBF
        {
            get { return _TIMP013BeamformingMicBF; }
            set
            {
                _TIMP013BeamformingMicBF = value;
            }
        }

        public CTIMP013BeamformingMicINPUT_CHANNEL TIMP013BeamformingMicINPUT_CHANNEL
        {
            get { return _TIMP013BeamformingMicINPUT_CHANNEL; }
            set
            {
                _TIMP013BeamformingMicINPUT_CHANNEL = value;
            }
        }

        public CTIMP013BeamformingMicOUTPUT_CHANNEL TIMP013BeamformingMicOUTPUT_CHANNEL
        {
            get { return _TIMP013BeamformingMicOUTPUT_CHANNEL; }
            set
            {
                _TIMP013BeamformingMicOUTPUT_CHANNEL = value;
            }
        }

        public CTIMP013BeamformingMicFILTER_1 TIMP013BeamformingMicFILTER_1
        {
            get { return _TIMP013BeamformingMicFILTER_1; }
            set
            {
                _TIMP013BeamformingMicFILTER_1 = value;
            }
        }

        public CTIMP013BeamformingMicFILTER_2 TIMP013BeamformingMicFILTER_2
        {
            get { return _TIMP013BeamformingMicFILTER_2; }
            set
            {
                _TIMP013BeamformingMicFILTER_2 = value;
            }
        }

        public CTIMP013BeamformingMicFILTER_3 TIMP013BeamformingMicFILTER_3
        {
            get { return _TIMP013BeamformingMicFILTER_3; }
            set
            {
                _TIMP013BeamformingMicFILTER_3 = value;
            }
        }

        public CTIMP013BeamformingMicFILTER_4 TIMP013BeamformingMicFILTER_4
        {
            get { return _TIMP013BeamformingMicFILTER_4; }
            set
            {
                _TIMP013BeamformingMicFILTER_4 = value;
            }
        }

        public CTIMP013BeamformingMicGATING TIMP013BeamformingMicGATING
        {
            get { return _TIMP013BeamformingMicGATING; }
            set
            {
                _TIMP013BeamformingMicGATING = value;
            }
        }

        public CTIMP013BeamformingMicEBUSS TIMP013BeamformingMicEBUSS
        {
            get { return _TIMP013BeamformingMicEBUSS; }
            set
            {
                _TIMP013BeamformingMicEBUSS = value;
            }
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// Upper clamp for the ID setter and upper bound checked by IsValidID; IsValidID also lets
        /// this exact value through even when it is not a multiple of ID_Increment.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// IsValidID uses this as a modulo divisor; at 1 every in-range value counts as a multiple.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// GetEPAPayloadLength formats this value as text, so at 0 it reports the string "0".
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// IsValidLabel compares the label's Length, a count of UTF-16 characters rather than
        /// encoded bytes, against this bound; together with Label_Min at 0, any label of 0 to 255
        /// characters is valid.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }

        public static UInt32 Label_Min
        {
            get { return 0; }
        }

        public static UInt32 Label_Default
        {
            get { return 0; }
        }

        public static UInt32 Label_Increment
        {
            get { return 1; }
        }

        public static byte Label_Precision
        {
            get { return 1; }
        }

        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// ID and Label are reset through their setters, so subscribers receive "ID" and "Label"
        /// events when notifications are on. Because the method is virtual and the constructor
        /// calls it, an override in a derived class runs before that class's constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            // Each child is reset to its own defaults first and only then given ID 1; putting the
            // ID assignment after the reset means the reset cannot undo it.
            TIMP013BeamformingMicLEVEL.SetDefaultValues();
            TIMP013BeamformingMicLEVEL.ID = 1;
            TIMP013BeamformingMicNC.SetDefaultValues();
            TIMP013BeamformingMicNC.ID = 1;
            TIMP013BeamformingMicALC.SetDefaultValues();
            TIMP013BeamformingMicALC.ID = 1;
            TIMP013BeamformingMicNLP.SetDefaultValues();
            TIMP013BeamformingMicNLP.ID = 1;
            TIMP013BeamformingMicGARDENIA.SetDefaultValues();
            TIMP013BeamformingMicGARDENIA.ID = 1;
            TIMP013BeamformingMicREFGAIN.SetDefaultValues();
            TIMP013BeamformingMicREFGAIN.ID = 1;
            TIMP013BeamformingMicBF.SetDefaultValues();
            TIMP013BeamformingMicBF.ID = 1;
            TIMP013BeamformingMicINPUT_CHANNEL.SetDefaultValues();
            TIMP013BeamformingMicINPUT_CHANNEL.ID = 1;
            TIMP013BeamformingMicOUTPUT_CHANNEL.SetDefaultValues();
            TIMP013BeamformingMicOUTPUT_CHANNEL.ID = 1;
            TIMP013BeamformingMicFILTER_1.SetDefaultValues();
            TIMP013BeamformingMicFILTER_1.ID = 1;
            TIMP013BeamformingMicFILTER_2.SetDefaultValues();
            TIMP013BeamformingMicFILTER_2.ID = 1;
            TIMP013BeamformingMicFILTER_3.SetDefaultValues();
            TIMP013BeamformingMicFILTER_3.ID = 1;
            TIMP013BeamformingMicFILTER_4.SetDefaultValues();
            TIMP013BeamformingMicFILTER_4.ID = 1;
            TIMP013BeamformingMicGATING.SetDefaultValues();
            // The GATING and EBUSS children expose this member as Id rather than ID; the value
            // assigned is the same 1.
            TIMP013BeamformingMicGATING.Id = 1;
            TIMP013BeamformingMicEBUSS.SetDefaultValues();
            TIMP013BeamformingMicEBUSS.Id = 1;
        }

        /// <summary>
        /// ID and Label go through the setters, so the clamp and length checks run again and events
        /// may fire. Each child is replaced by a newly constructed object made by its type's copy
        /// constructor from the source's child, so afterwards this instance holds none of the
        /// source's child references.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMic timp013beamformingmic)
        {
            ID = timp013beamformingmic.ID;
            Label = timp013beamformingmic.Label;
            TIMP013BeamformingMicLEVEL = new CTIMP013BeamformingMicLEVEL(timp013beamformingmic.TIMP013BeamformingMicLEVEL);
            TIMP013BeamformingMicNC = new CTIMP013BeamformingMicNC(timp013beamformingmic.TIMP013BeamformingMicNC);
            TIMP013BeamformingMicALC = new CTIMP013BeamformingMicALC(timp013beamformingmic.TIMP013BeamformingMicALC);
            TIMP013BeamformingMicNLP = new CTIMP013BeamformingMicNLP(timp013beamformingmic.TIMP013BeamformingMicNLP);
            TIMP013BeamformingMicGARDENIA = new CTIMP013BeamformingMicGARDENIA(timp013beamformingmic.TIMP013BeamformingMicGARDENIA);
            TIMP013BeamformingMicREFGAIN = new CTIMP013BeamformingMicREFGAIN(timp013beamformingmic.TIMP013BeamformingMicREFGAIN);
            TIMP013BeamformingMicBF = new CTIMP013BeamformingMicBF(timp013beamformingmic.TIMP013BeamformingMicBF);
            TIMP013BeamformingMicINPUT_CHANNEL = new CTIMP013BeamformingMicINPUT_CHANNEL(timp013beamformingmic.TIMP013BeamformingMicINPUT_CHANNEL);
            TIMP013BeamformingMicOUTPUT_CHANNEL = new CTIMP013BeamformingMicOUTPUT_CHANNEL(timp013beamformingmic.TIMP013BeamformingMicOUTPUT_CHANNEL);
            TIMP013BeamformingMicFILTER_1 = new CTIMP013BeamformingMicFILTER_1(timp013beamformingmic.TIMP013BeamformingMicFILTER_1);
            TIMP013BeamformingMicFILTER_2 = new CTIMP013BeamformingMicFILTER_2(timp013beamformingmic.TIMP013BeamformingMicFILTER_2);
            TIMP013BeamformingMicFILTER_3 = new CTIMP013BeamformingMicFILTER_3(timp013beamformingmic.TIMP013BeamformingMicFILTER_3);
            TIMP013BeamformingMicFILTER_4 = new CTIMP013BeamformingMicFILTER_4(timp013beamformingmic.TIMP013BeamformingMicFILTER_4);
            TIMP013BeamformingMicGATING = new CTIMP013BeamformingMicGATING(timp013beamformingmic.TIMP013BeamformingMicGATING);
            TIMP013BeamformingMicEBUSS = new CTIMP013BeamformingMicEBUSS(timp013beamformingmic.TIMP013BeamformingMicEBUSS);
        }

        /// <summary>
        /// True only for another CTIMP013BeamformingMic whose ID, label text and all fifteen
        /// children match; a null or another type fails the is test and yields false. Labels
        /// compare with string ==, which is by value and case-sensitive, children compare with
        /// their own Equals, and the &amp;&amp; chain stops at the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            bool same = false;

            if (other is CTIMP013BeamformingMic &&
                _TIMP013BeamformingMic.ID == ((CTIMP013BeamformingMic)other)._TIMP013BeamformingMic.ID &&
                _TIMP013BeamformingMic.Label == ((CTIMP013BeamformingMic)other)._TIMP013BeamformingMic.Label &&
                _TIMP013BeamformingMicLEVEL.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicLEVEL) &&
                _TIMP013BeamformingMicNC.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicNC) &&
                _TIMP013BeamformingMicALC.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicALC) &&
                _TIMP013BeamformingMicNLP.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicNLP) &&
                _TIMP013BeamformingMicGARDENIA.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicGARDENIA) &&
                _TIMP013BeamformingMicREFGAIN.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicREFGAIN) &&
                _TIMP013BeamformingMicBF.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicBF) &&
                _TIMP013BeamformingMicINPUT_CHANNEL.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicINPUT_CHANNEL) &&
                _TIMP013BeamformingMicOUTPUT_CHANNEL.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicOUTPUT_CHANNEL) &&
                _TIMP013BeamformingMicFILTER_1.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicFILTER_1) &&
                _TIMP013BeamformingMicFILTER_2.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicFILTER_2) &&
                _TIMP013BeamformingMicFILTER_3.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicFILTER_3) &&
                _TIMP013BeamformingMicFILTER_4.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicFILTER_4) &&
                _TIMP013BeamformingMicGATING.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicGATING) &&
                _TIMP013BeamformingMicEBUSS.Equals(((CTIMP013BeamformingMic)other)._TIMP013BeamformingMicEBUSS))
            {
                same = true;
            }

            return same;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // object validity check

        public virtual bool IsValid()
        {
            // True when either check passes, not only when both do. The ID field is written only
            // by the ID setter after IsValidID succeeds, and its default 0 is valid, so the ID
            // test passes for any instance and the label result does not change the outcome.
            return (IsValidID(_TIMP013BeamformingMic.ID) || IsValidLabel(_TIMP013BeamformingMic.Label));
        }

        /// <summary>
        /// Builds a type-135 payload whose bytes are the ID followed by the label entry and one
        /// entry per child, in the order SetPayloadData reads them. Returns false if any step
        /// throws; the payload then holds whatever InitPayload and the completed steps left in it.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // 135 is the type SetPayloadData requires, so a payload built here can be read back by
            // it.
            C1Packet.InitPayload(out payload, 135, 2);

            try
            {
                // The label is wrapped as its own entry with a header, like each child, so its
                // size is carried in that entry's Header.PayloadLength.
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP013BeamformingMic.Label, 0);
                C1Packet.SPayload payloadTIMP013BeamformingMicLEVEL;
                _TIMP013BeamformingMicLEVEL.GetPayloadData(out payloadTIMP013BeamformingMicLEVEL);
                C1Packet.SPayload payloadTIMP013BeamformingMicNC;
                _TIMP013BeamformingMicNC.GetPayloadData(out payloadTIMP013BeamformingMicNC);
                C1Packet.SPayload payloadTIMP013BeamformingMicALC;
                _TIMP013BeamformingMicALC.GetPayloadData(out payloadTIMP013BeamformingMicALC);
                C1Packet.SPayload payloadTIMP013BeamformingMicNLP;
                _TIMP013BeamformingMicNLP.GetPayloadData(out payloadTIMP013BeamformingMicNLP);
                C1Packet.SPayload payloadTIMP013BeamformingMicGARDENIA;
                _TIMP013BeamformingMicGARDENIA.GetPayloadData(out payloadTIMP013BeamformingMicGARDENIA);
                C1Packet.SPayload payloadTIMP013BeamformingMicREFGAIN;
                _TIMP013BeamformingMicREFGAIN.GetPayloadData(out payloadTIMP013BeamformingMicREFGAIN);
                C1Packet.SPayload payloadTIMP013BeamformingMicBF;
                _TIMP013BeamformingMicBF.GetPayloadData(out payloadTIMP013BeamformingMicBF);
                C1Packet.SPayload payloadTIMP013BeamformingMicINPUT_CHANNEL;
                _TIMP013BeamformingMicINPUT_CHANNEL.GetPayloadData(out payloadTIMP013BeamformingMicINPUT_CHANNEL);
                C1Packet.SPayload payloadTIMP013BeamformingMicOUTPUT_CHANNEL;
                _TIMP013BeamformingMicOUTPUT_CHANNEL.GetPayloadData(out payloadTIMP013BeamformingMicOUTPUT_CHANNEL);
                C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_1;
                _TIMP013BeamformingMicFILTER_1.GetPayloadData(out payloadTIMP013BeamformingMicFILTER_1);
                C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_2;
                _TIMP013BeamformingMicFILTER_2.GetPayloadData(out payloadTIMP013BeamformingMicFILTER_2);
                C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_3;
                _TIMP013BeamformingMicFILTER_3.GetPayloadData(out payloadTIMP013BeamformingMicFILTER_3);
                C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_4;
                _TIMP013BeamformingMicFILTER_4.GetPayloadData(out payloadTIMP013BeamformingMicFILTER_4);
                C1Packet.SPayload payloadTIMP013BeamformingMicGATING;
                _TIMP013BeamformingMicGATING.GetPayloadData(out payloadTIMP013BeamformingMicGATING);
                C1Packet.SPayload payloadTIMP013BeamformingMicEBUSS;
                _TIMP013BeamformingMicEBUSS.GetPayloadData(out payloadTIMP013BeamformingMicEBUSS);

                // Offset of the next free byte in payload.Payload; it starts at 0 and grows by 4
                // for the ID and then by each entry's Header.PayloadLength.
                uint index = 0;
                // The array size is 4 for the ID plus every entry's Header.PayloadLength, and the
                // copy offsets below advance by the same lengths, so PayloadToByteArray must yield
                // exactly that many bytes per entry or entries overlap, leave gaps, or CopyTo
                // throws. Example: a 10-byte label entry and fifteen 20-byte child entries give 4
                // + 10 + 300 = 314 bytes, with the ID at 0 to 3, the label at 4 to 13 and LEVEL
                // starting at 14.
                uint byteArraySize = sizeof(System.UInt32) +
                                     payloadLabel.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicLEVEL.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicNC.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicALC.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicNLP.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicGARDENIA.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicREFGAIN.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicBF.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicINPUT_CHANNEL.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicOUTPUT_CHANNEL.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicFILTER_1.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicFILTER_2.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicFILTER_3.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicFILTER_4.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicGATING.Header.PayloadLength +
                                     payloadTIMP013BeamformingMicEBUSS.Header.PayloadLength;
                payload.Payload = new byte[byteArraySize];
                // BitConverter writes the four ID bytes in the machine's byte order, and
                // SetPayloadData reads them back with BitConverter, so writer and reader must
                // share that byte order.
                BitConverter.GetBytes(_TIMP013BeamformingMic.ID).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);

                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicLEVEL).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicNC).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicNC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicALC).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicALC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicNLP).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicNLP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicGARDENIA).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicGARDENIA.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicREFGAIN).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicREFGAIN.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicBF).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicBF.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicINPUT_CHANNEL).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicINPUT_CHANNEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicOUTPUT_CHANNEL).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicOUTPUT_CHANNEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicFILTER_1).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicFILTER_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicFILTER_2).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicFILTER_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicFILTER_3).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicFILTER_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicFILTER_4).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicFILTER_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicGATING).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicGATING.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP013BeamformingMicEBUSS).CopyTo(payload.Payload, index);
                index += payloadTIMP013BeamformingMicEBUSS.Header.PayloadLength;

                // Called only after every entry has been copied, so it works on the finished byte
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Loads this object from a type-135 payload; any other type returns false without touching
        /// anything. With isCopy true the stored ID is kept; with sendNotifications false this
        /// object's own property events are silenced during the load and one
        /// "TIMP013BeamformingMic" event is raised at the end. Both flags are passed unchanged to
        /// every child.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 135)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    if (isCopy == false)
                    { 
                        // With isCopy true the ID bytes are left unread and the current ID stays,
                        // yet index still advances by 4 below, so the label and children are read
                        // from the right offsets.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    
                    index += sizeof(System.UInt32);

                    // ByteArrayToPayload advances index past each entry. Entries must be read in
                    // exactly the order GetPayloadData writes them: ID, label, LEVEL, NC, ALC,
                    // NLP, GARDENIA, REFGAIN, BF, INPUT_CHANNEL, OUTPUT_CHANNEL, FILTER_1 to FILTER_4,
                    // GATING, EBUSS. A reordered or inserted entry shifts every later one.
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label entry's bytes are decoded as UTF-8 and assigned through the Label
                    // setter, so a decoded string longer than 255 characters is dropped and the
                    // previous label stays.
                    Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                    C1Packet.SPayload payloadTIMP013BeamformingMicLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // An exception thrown here or in any later read jumps to the catch block,
                    // leaving the ID, label and earlier children already updated; nothing is
                    // rolled back.
                    TIMP013BeamformingMicLEVEL.SetPayloadData(payloadTIMP013BeamformingMicLEVEL, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicNC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicNC.SetPayloadData(payloadTIMP013BeamformingMicNC, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicALC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicALC.SetPayloadData(payloadTIMP013BeamformingMicALC, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicNLP = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicNLP.SetPayloadData(payloadTIMP013BeamformingMicNLP, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicGARDENIA = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicGARDENIA.SetPayloadData(payloadTIMP013BeamformingMicGARDENIA, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicREFGAIN = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicREFGAIN.SetPayloadData(payloadTIMP013BeamformingMicREFGAIN, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicBF = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicBF.SetPayloadData(payloadTIMP013BeamformingMicBF, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicINPUT_CHANNEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicINPUT_CHANNEL.SetPayloadData(payloadTIMP013BeamformingMicINPUT_CHANNEL, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicOUTPUT_CHANNEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicOUTPUT_CHANNEL.SetPayloadData(payloadTIMP013BeamformingMicOUTPUT_CHANNEL, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicFILTER_1.SetPayloadData(payloadTIMP013BeamformingMicFILTER_1, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicFILTER_2.SetPayloadData(payloadTIMP013BeamformingMicFILTER_2, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicFILTER_3.SetPayloadData(payloadTIMP013BeamformingMicFILTER_3, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicFILTER_4.SetPayloadData(payloadTIMP013BeamformingMicFILTER_4, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicGATING = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicGATING.SetPayloadData(payloadTIMP013BeamformingMicGATING, isCopy, sendNotifications);
                    C1Packet.SPayload payloadTIMP013BeamformingMicEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013BeamformingMicEBUSS.SetPayloadData(payloadTIMP013BeamformingMicEBUSS, isCopy, sendNotifications);

                    // Restores notifications and raises one summary event in place of the silenced
                    // per-property events. When sendNotifications is true this block is skipped,
                    // and only the individual ID and Label events will have fired.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMic");
                    }

                }
                catch
                {
                    // Restores the flag even after a load that failed part-way, so later setter
                    // calls notify again; no summary event is raised for the partial update.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // Wrong payload type: the object is left untouched.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Every call shares one prefix "13,&lt;ID&gt;,", e.g. "13,5," for ID 5. It goes first to
        /// the two-argument overload on this object and then to each child in the same fixed order
        /// as the payload, all writing into the same configString reference.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                                                    13,
                                                    ID);
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP013BeamformingMicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicNLP.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicGARDENIA.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicBF.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013BeamformingMicEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Empty here, so this object adds nothing of its own to configString unless a derived
        /// class overrides it; the children are reached separately by the method above.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Overwrites configString instead of appending to it, producing "13,&lt;ID&gt;" with no
        /// trailing comma, e.g. "13,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                                    13,
                                    ID);
        }

        /// <summary>
        /// Builds "prefix,subBlockNumber,parameterNumber," and passes it to the one child chosen by
        /// subBlockNumber: 1 LEVEL, 2 NC, 3 ALC, 4 NLP, 5 GARDENIA, 6 REFGAIN, 7 BF, 8
        /// INPUT_CHANNEL, 9 OUTPUT_CHANNEL, 10 to 12 FILTER_1 to FILTER_3, 13 FILTER_4, 14 GATING,
        /// 15 EBUSS. For example prefix "P", sub-block 2 and parameter 7 hand "P,2,7," to NC.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string stemPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // If 'subBlockNumber' matches a particular command number, then complete 'stemPrefix' and append it to 'macrostring'
                switch (subBlockNumber)
                {
                    // Case order in the source does not affect dispatch; the value 13 reaches
                    // FILTER_4 even though it is written first.
                    case 13:
                    {
                        _TIMP013BeamformingMicFILTER_4.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 1:
                    {
                        _TIMP013BeamformingMicLEVEL.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 2:
                    {
                        _TIMP013BeamformingMicNC.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 3:
                    {
                        _TIMP013BeamformingMicALC.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 4:
                    {
                        _TIMP013BeamformingMicNLP.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 5:
                    {
                        _TIMP013BeamformingMicGARDENIA.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 6:
                    {
                        _TIMP013BeamformingMicREFGAIN.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 7:
                    {
                        _TIMP013BeamformingMicBF.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 8:
                    {
                        _TIMP013BeamformingMicINPUT_CHANNEL.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 9:
                    {
                        _TIMP013BeamformingMicOUTPUT_CHANNEL.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 10:
                    {
                        _TIMP013BeamformingMicFILTER_1.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 11:
                    {
                        _TIMP013BeamformingMicFILTER_2.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 12:
                    {
                        _TIMP013BeamformingMicFILTER_3.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 14:
                    {
                        _TIMP013BeamformingMicGATING.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 15:
                    {
                        _TIMP013BeamformingMicEBUSS.GetEPAMacroString(stemPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    // Any number outside 1 to 15, including 0, leaves macrostring unchanged.
                    default:
                    {
                        break;
                    }
                }
        }

        /// <summary>
        /// Reports ID_MaxParameterSize as decimal text; with its value of 0 the result is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 parameterSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", parameterSize);
        }

        /// <summary>
        /// Empty body: payload is left as the caller passed it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Empty body: the string is ignored and no field changes.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion
        /// <summary>
        /// A value fails when it lies outside ID_Min to ID_Max, or when it is not a multiple of
        /// ID_Increment unless it equals ID_Max exactly. With the increment at 1 only the range
        /// test can fail, e.g. 4294967040 passes and 4294967041 fails.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else
            {
                if ((id % ID_Increment != 0) && (id != ID_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and any label whose character count lies outside Label_Min to Label_Max; 0
        /// to 255 characters pass, so an empty label is valid and a 256-character one is not.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if (label == null)
            {
                valid = false;
            }
            else if (label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

        #region Methods for Sorting Based on CTIMP013BeamformingMicLEVEL

        /// <summary>
        /// Despite the region name, this returns only whether the held LEVEL child equals the given
        /// object under that child's Equals; it yields no ordering. Each per-child method below
        /// follows the same pattern for its own child.
        /// </summary>
        public bool TIMP013BeamformingMicLEVELEquals(CTIMP013BeamformingMicLEVEL other)
        {
            return _TIMP013BeamformingMicLEVEL.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicNC

        public bool TIMP013BeamformingMicNCEquals(CTIMP013BeamformingMicNC other)
        {
            return _TIMP013BeamformingMicNC.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicALC

        public bool TIMP013BeamformingMicALCEquals(CTIMP013BeamformingMicALC other)
        {
            return _TIMP013BeamformingMicALC.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicNLP

        public bool TIMP013BeamformingMicNLPEquals(CTIMP013BeamformingMicNLP other)
        {
            return _TIMP013BeamformingMicNLP.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicGARDENIA

        public bool TIMP013BeamformingMicGARDENIAEquals(CTIMP013BeamformingMicGARDENIA other)
        {
            return _TIMP013BeamformingMicGARDENIA.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicREFGAIN

        public bool TIMP013BeamformingMicREFGAINEquals(CTIMP013BeamformingMicREFGAIN other)
        {
            return _TIMP013BeamformingMicREFGAIN.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicBF

        public bool TIMP013BeamformingMicBFEquals(CTIMP013BeamformingMicBF other)
        {
            return _TIMP013BeamformingMicBF.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicINPUT_CHANNEL

        public bool TIMP013BeamformingMicINPUT_CHANNELEquals(CTIMP013BeamformingMicINPUT_CHANNEL other)
        {
            return _TIMP013BeamformingMicINPUT_CHANNEL.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicOUTPUT_CHANNEL

        public bool TIMP013BeamformingMicOUTPUT_CHANNELEquals(CTIMP013BeamformingMicOUTPUT_CHANNEL other)
        {
            return _TIMP013BeamformingMicOUTPUT_CHANNEL.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicFILTER_1

        public bool TIMP013BeamformingMicFILTER_1Equals(CTIMP013BeamformingMicFILTER_1 other)
        {
            return _TIMP013BeamformingMicFILTER_1.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicFILTER_2

        public bool TIMP013BeamformingMicFILTER_2Equals(CTIMP013BeamformingMicFILTER_2 other)
        {
            return _TIMP013BeamformingMicFILTER_2.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicFILTER_3

        public bool TIMP013BeamformingMicFILTER_3Equals(CTIMP013BeamformingMicFILTER_3 other)
        {
            return _TIMP013BeamformingMicFILTER_3.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicFILTER_4

        public bool TIMP013BeamformingMicFILTER_4Equals(CTIMP013BeamformingMicFILTER_4 other)
        {
            return _TIMP013BeamformingMicFILTER_4.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicGATING

        public bool TIMP013BeamformingMicGATINGEquals(CTIMP013BeamformingMicGATING other)
        {
            return _TIMP013BeamformingMicGATING.Equals(other);
        }

        #endregion

        #region Methods for Sorting Based on CTIMP013BeamformingMicEBUSS

        /// <summary>
        /// Compares against whichever EBUSS child is held at call time; after SetValues replaces
        /// that child, the comparison uses the new copy.
        /// </summary>
        public bool TIMP013BeamformingMicEBUSSEquals(CTIMP013BeamformingMicEBUSS other)
        {
            return _TIMP013BeamformingMicEBUSS.Equals(other);
        }

        #endregion

        #region PropertyChanged Event

        #region Event

        #region INotifyPropertyChanged Interface

        /// <summary>
        /// Virtual, so a derived class can override the event accessors; in this class handlers are
        /// invoked only from OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #endregion

        #region Event Methods

        /// <summary>
        /// Raises nothing when no handler is attached or while _SendNotification is false, and
        /// events skipped in that state are not replayed later. The name passed is a property name,
        /// except for the summary name used by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #endregion
    }
}
