/*
 * Holds one configurable block made of a numeric ID, a text label and fifteen sub-block objects,
 * and moves that state between objects, a nested binary payload and comma-separated EPA strings.
 * Construction resets everything through SetDefaultValues, and the copy constructor then
 * overwrites the defaults through SetValues. GetPayloadData writes the ID, the label and then
 * every sub-block payload in one fixed order, and SetPayloadData reads them back in that same
 * order, so the two must change together. The EPA methods prefix each request with this block's
 * number and ID, or with a sub-block number, and hand the rest to the sub-blocks. Property changes
 * raise PropertyChanged unless _SendNotification is cleared during a bulk payload load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Common;

namespace AlmeLia
{
    public class CTIMP014BeamformingMic : INotifyPropertyChanged
    {
        /// <summary>
        /// Each sub-block is created here at field initialisation, so the constructor's
        /// SetDefaultValues call can reach all fifteen of them. The field order matches the order
        /// used in Equals, payload writing and reading, config strings and the macro switch (LEVEL
        /// as 1 through EBUSS as 15).
        /// </summary>
        private CTIMP014BeamformingMicLEVEL _TIMP014BeamformingMicLEVEL = new CTIMP014BeamformingMicLEVEL();
        private CTIMP014BeamformingMicNC _TIMP014BeamformingMicNC = new CTIMP014BeamformingMicNC();
        private CTIMP014BeamformingMicALC _TIMP014BeamformingMicALC = new CTIMP014BeamformingMicALC();
        private CTIMP014BeamformingMicNLP _TIMP014BeamformingMicNLP = new CTIMP014BeamformingMicNLP();
        private CTIMP014BeamformingMicGARDENIA _TIMP014BeamformingMicGARDENIA = new CTIMP014BeamformingMicGARDENIA();
        private CTIMP014BeamformingMicREFGAIN _TIMP014BeamformingMicREFGAIN = new CTIMP014BeamformingMicREFGAIN();
        private CTIMP014BeamformingMicBF _TIMP014BeamformingMicBF = new CTIMP014BeamformingMicBF();
        private CTIMP014BeamformingMicINPUT_CHANNEL _TIMP014BeamformingMicINPUT_CHANNEL = new CTIMP014BeamformingMicINPUT_CHANNEL();
        private CTIMP014BeamformingMicOUTPUT_CHANNEL _TIMP014BeamformingMicOUTPUT_CHANNEL = new CTIMP014BeamformingMicOUTPUT_CHANNEL();
        private CTIMP014BeamformingMicFILTER_1 _TIMP014BeamformingMicFILTER_1 = new CTIMP014BeamformingMicFILTER_1();
        private CTIMP014BeamformingMicFILTER_2 _TIMP014BeamformingMicFILTER_2 = new CTIMP014BeamformingMicFILTER_2();
        private CTIMP014BeamformingMicFILTER_3 _TIMP014BeamformingMicFILTER_3 = new CTIMP014BeamformingMicFILTER_3();
        private CTIMP014BeamformingMicFILTER_4 _TIMP014BeamformingMicFILTER_4 = new CTIMP014BeamformingMicFILTER_4();
        private CTIMP014BeamformingMicGATING _TIMP014BeamformingMicGATING = new CTIMP014BeamformingMicGATING();
        private CTIMP014BeamformingMicEBUSS _TIMP014BeamformingMicEBUSS = new CTIMP014BeamformingMicEBUSS();

        /// <summary>
        /// Gate for OnPropertyChanged on this object only. SetPayloadData clears it when asked not
        /// to notify and sets it again on both its success and exception paths; nothing else in
        /// this class changes it.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// The layout attributes do not affect the wire format here. GetPayloadData writes ID and
        /// Label by hand rather than marshalling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014BeamformingMic
        {
            public UInt32 ID;
            public String Label;
        }
        /// <summary>
        /// Backing store for ID and Label. It is a struct field, so the property setters assign
        /// into it in place.
        /// </summary>
        private STIMP014BeamformingMic _TIMP014BeamformingMic;

        /// <summary>
        /// Label is set before SetDefaultValues runs. The setters called from here find no
        /// PropertyChanged subscribers yet, so construction raises no events.
        /// </summary>
        public CTIMP014BeamformingMic()
        {
            _TIMP014BeamformingMic.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() first builds a fully defaulted object, then SetValues overwrites it from the
        /// source. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014BeamformingMic(CTIMP014BeamformingMic timp014beamformingmic)
            : this()
        {
            SetValues(timp014beamformingmic);
        }

        /// <summary>
        /// Empty body: the finalizer releases nothing.
        /// </summary>
        ~CTIMP014BeamformingMic()
        {
        }

        /// <summary>
        /// The setter clamps instead of rejecting. For example, assigning 4294967295 stores ID_Max,
        /// 4294967040, and raises PropertyChanged("ID"). Any value in range raises the event even
        /// when it equals the current ID.
        /// </summary>
        public UInt32 ID 
        {
            get { return _TIMP014BeamformingMic.ID; }
            set
            {
                UInt32 Value = value;

                // The upper bound is checked first. With ID_Min at 0, the lower clamp can never
                // change a UInt32 value.
                if (Value > ID_Max)
                {
                    Value = ID_Max;
                }
                if (Value < ID_Min)
                {
                    Value = ID_Min;
                }
                // After clamping, every value lies in [ID_Min, ID_Max], so this check passes and
                // the assignment always happens.
                if (IsValidID(Value))
                {
                    _TIMP014BeamformingMic.ID = Value;
                    OnPropertyChanged(@"ID");
                }
            }
        }

        /// <summary>
        /// An invalid value is silently dropped: the old label stays and no event is raised. Null,
        /// or any string longer than 255 characters (IsValidLabel), counts as invalid.
        /// </summary>
        public String Label 
        {
            get { return _TIMP014BeamformingMic.Label; }
            set
            {
                String Value = value;

                if (IsValidLabel(Value))
                {
                    _TIMP014BeamformingMic.Label = Value;
                    OnPropertyChanged(@"Label");
                }
            }
        }

        /// <summary>
        /// The sub-block property setters perform no validation and raise no event, and they accept
        /// null. SetValues uses them to swap in new instances, so handlers attached to a previous
        /// instance stay with that old object.
        /// </summary>
        public CTIMP014BeamformingMicLEVEL TIMP014BeamformingMicLEVEL
        {
            get { return _TIMP014BeamformingMicLEVEL; }
            set { _TIMP014BeamformingMicLEVEL = value; }
        }

        public CTIMP014BeamformingMicNC TIMP014BeamformingMicNC
        {
            get { return _TIMP014BeamformingMicNC; }
            set { _TIMP014BeamformingMicNC = value; }
        }

        public CTIMP014BeamformingMicALC TIMP014BeamformingMicALC
        {
            get { return _TIMP014BeamformingMicALC; }
            set { _TIMP014BeamformingMicALC = value; }
        }

        public CTIMP014BeamformingMicNLP TIMP014BeamformingMicNLP
        {
            get { return _TIMP014BeamformingMicNLP; }
            set { _TIMP014BeamformingMicNLP = value; }
        }

        public CTIMP014BeamformingMicGARDENIA TIMP014BeamformingMicGARDENIA
        {
            get { return _TIMP014BeamformingMicGARDENIA; }
            set { _TIMP014BeamformingMicGARDENIA = value; }
        }

        public CTIMP014BeamformingMicREFGAIN TIMP014BeamformingMicREFGAIN
        {
            get { return _TIMP014BeamformingMicREFGAIN; }
            set { _TIMP014BeamformingMicREFGAIN = value; }
        }

        public CTIMP014BeamformingMicBF TIMP014BeamformingMicBF
        {
            get { return _TIMP014BeamformingMicBF; }
            set { _TIMP014BeamformingMicBF = value; }
        }

        public CTIMP014BeamformingMicINPUT_CHANNEL TIMP014BeamformingMicINPUT_CHANNEL
        {
            get { return _TIMP014BeamformingMicINPUT_CHANNEL; }
            set { _TIMP014BeamformingMicINPUT_CHANNEL = value; }
        }

        public CTIMP014BeamformingMicOUTPUT_CHANNEL TIMP014BeamformingMicOUTPUT_CHANNEL
        {
            get { return _TIMP014BeamformingMicOUTPUT_CHANNEL; }
            set { _TIMP014BeamformingMicOUTPUT_CHANNEL = value; }
        }

        public CTIMP014BeamformingMicFILTER_1 TIMP014BeamformingMicFILTER_1
        {
            get { return _TIMP014BeamformingMicFILTER_1; }
            set { _TIMP014BeamformingMicFILTER_1 = value; }
        }

        public CTIMP014BeamformingMicFILTER_2 TIMP014BeamformingMicFILTER_2
        {
            get { return _TIMP014BeamformingMicFILTER_2; }
            set { _TIMP014BeamformingMicFILTER_2 = value; }
        }

        public CTIMP014BeamformingMicFILTER_3 TIMP014BeamformingMicFILTER_3
        {
            get { return _TIMP014BeamformingMicFILTER_3; }
            set { _TIMP014BeamformingMicFILTER_3 = value; }
        }

        public CTIMP014BeamformingMicFILTER_4 TIMP014BeamformingMicFILTER_4
        {
            get { return _TIMP014BeamformingMicFILTER_4; }
            set { _TIMP014BeamformingMicFILTER_4 = value; }
        }

        public CTIMP014BeamformingMicGATING TIMP014BeamformingMicGATING
        {
            get { return _TIMP014BeamformingMicGATING; }
            set { _TIMP014BeamformingMicGATING = value; }
        }

        public CTIMP014BeamformingMicEBUSS TIMP014BeamformingMicEBUSS
        {
            get { return _TIMP014BeamformingMicEBUSS; }
            set { _TIMP014BeamformingMicEBUSS = value; }
        }

        /// <summary>
        /// The static _Max/_Min/_Default/_Increment/... members describe each field's limits as
        /// fixed numbers. In this class only ID_Max, ID_Min and ID_MaxParameterSize are read; the
        /// rest are exposed for other code.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                // The ID setter clamps to this value and IsValidID accepts up to it.
                return (UInt32)4294967040.000000;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (UInt32)1.000000;
            }
        }

        public static Byte ID_Precision
        {
            get
            {
                return (Byte)1;
            }
        }

        public static Boolean ID_ReadOnly
        {
            get
            {
                return (Boolean)(false);
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static String ID_Description
        {
            get
            {
                return @"";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        /// <summary>
        /// Fixed identifier for the ID field, exposed for other code; nothing in this class reads
        /// it.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (UInt32)1582;
            }
        }

        /// <summary>
        /// IsValidLabel uses the literal 255 rather than this property, so a change to the label
        /// limit must be made in both places. The limit counts UTF-16 characters (String.Length),
        /// not bytes.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return (UInt32)255.000000;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return (UInt32)1.000000;
            }
        }

        public static Byte Label_Precision
        {
            get
            {
                return (Byte)1;
            }
        }

        public static Boolean Label_ReadOnly
        {
            get
            {
                return (Boolean)(false);
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static String Label_Description
        {
            get
            {
                return @"";
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (UInt32)0.000000;
            }
        }

        /// <summary>
        /// Fixed identifier for the Label field, exposed for other code; nothing in this class
        /// reads it.
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get
            {
                return (UInt32)65538;
            }
        }

        /// <summary>
        /// ID and Label go through their setters, so an object that already has subscribers raises
        /// "ID" and "Label" when reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = (UInt32)0.000000;
            Label = System.Convert.ToString("");
            // Each sub-block is reset first and its ID is set to 1 afterwards. Reversing the two
            // calls would let the sub-block's own defaults overwrite that ID.
            TIMP014BeamformingMicLEVEL.SetDefaultValues();
            TIMP014BeamformingMicLEVEL.ID = (UInt32)1.000000;
            TIMP014BeamformingMicNC.SetDefaultValues();
            TIMP014BeamformingMicNC.ID = (UInt32)1.000000;
            TIMP014BeamformingMicALC.SetDefaultValues();
            TIMP014BeamformingMicALC.ID = (UInt32)1.000000;
            TIMP014BeamformingMicNLP.SetDefaultValues();
            TIMP014BeamformingMicNLP.ID = (UInt32)1.000000;
            TIMP014BeamformingMicGARDENIA.SetDefaultValues();
            TIMP014BeamformingMicGARDENIA.ID = (UInt32)1.000000;
            TIMP014BeamformingMicREFGAIN.SetDefaultValues();
            TIMP014BeamformingMicREFGAIN.ID = (UInt32)1.000000;
            TIMP014BeamformingMicBF.SetDefaultValues();
            // This sub-block's ID member is named Id rather than ID, and it is assigned the same
            // value 1.
            TIMP014BeamformingMicBF.Id = (UInt32)1.000000;
            TIMP014BeamformingMicINPUT_CHANNEL.SetDefaultValues();
            TIMP014BeamformingMicINPUT_CHANNEL.ID = (UInt32)1.000000;
            TIMP014BeamformingMicOUTPUT_CHANNEL.SetDefaultValues();
            TIMP014BeamformingMicOUTPUT_CHANNEL.ID = (UInt32)1.000000;
            TIMP014BeamformingMicFILTER_1.SetDefaultValues();
            TIMP014BeamformingMicFILTER_1.ID = (UInt32)1.000000;
            TIMP014BeamformingMicFILTER_2.SetDefaultValues();
            TIMP014BeamformingMicFILTER_2.ID = (UInt32)1.000000;
            TIMP014BeamformingMicFILTER_3.SetDefaultValues();
            TIMP014BeamformingMicFILTER_3.ID = (UInt32)1.000000;
            TIMP014BeamformingMicFILTER_4.SetDefaultValues();
            TIMP014BeamformingMicFILTER_4.ID = (UInt32)1.000000;
            TIMP014BeamformingMicGATING.SetDefaultValues();
            TIMP014BeamformingMicGATING.ID = (UInt32)1.000000;
            TIMP014BeamformingMicEBUSS.SetDefaultValues();
            TIMP014BeamformingMicEBUSS.ID = (UInt32)1.000000;
        }

        /// <summary>
        /// ID and Label are copied through the setters, so they are clamped or validated and raise
        /// events. Every sub-block reference is replaced by a new object built from the source's
        /// sub-block rather than shared with it.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMic timp014beamformingmic)
        {
            ID = timp014beamformingmic.ID;
            Label = timp014beamformingmic.Label;
            TIMP014BeamformingMicLEVEL = new CTIMP014BeamformingMicLEVEL(timp014beamformingmic.TIMP014BeamformingMicLEVEL);
            TIMP014BeamformingMicNC = new CTIMP014BeamformingMicNC(timp014beamformingmic.TIMP014BeamformingMicNC);
            TIMP014BeamformingMicALC = new CTIMP014BeamformingMicALC(timp014beamformingmic.TIMP014BeamformingMicALC);
            TIMP014BeamformingMicNLP = new CTIMP014BeamformingMicNLP(timp014beamformingmic.TIMP014BeamformingMicNLP);
            TIMP014BeamformingMicGARDENIA = new CTIMP014BeamformingMicGARDENIA(timp014beamformingmic.TIMP014BeamformingMicGARDENIA);
            TIMP014BeamformingMicREFGAIN = new CTIMP014BeamformingMicREFGAIN(timp014beamformingmic.TIMP014BeamformingMicREFGAIN);
            TIMP014BeamformingMicBF = new CTIMP014BeamformingMicBF(timp014beamformingmic.TIMP014BeamformingMicBF);
            TIMP014BeamformingMicINPUT_CHANNEL = new CTIMP014BeamformingMicINPUT_CHANNEL(timp014beamformingmic.TIMP014BeamformingMicINPUT_CHANNEL);
            TIMP014BeamformingMicOUTPUT_CHANNEL = new CTIMP014BeamformingMicOUTPUT_CHANNEL(timp014beamformingmic.TIMP014BeamformingMicOUTPUT_CHANNEL);
            TIMP014BeamformingMicFILTER_1 = new CTIMP014BeamformingMicFILTER_1(timp014beamformingmic.TIMP014BeamformingMicFILTER_1);
            TIMP014BeamformingMicFILTER_2 = new CTIMP014BeamformingMicFILTER_2(timp014beamformingmic.TIMP014BeamformingMicFILTER_2);
            TIMP014BeamformingMicFILTER_3 = new CTIMP014BeamformingMicFILTER_3(timp014beamformingmic.TIMP014BeamformingMicFILTER_3);
            TIMP014BeamformingMicFILTER_4 = new CTIMP014BeamformingMicFILTER_4(timp014beamformingmic.TIMP014BeamformingMicFILTER_4);
            TIMP014BeamformingMicGATING = new CTIMP014BeamformingMicGATING(timp014beamformingmic.TIMP014BeamformingMicGATING);
            TIMP014BeamformingMicEBUSS = new CTIMP014BeamformingMicEBUSS(timp014beamformingmic.TIMP014BeamformingMicEBUSS);
        }

        /// <summary>
        /// Fields are compared in declaration order, and &amp;&amp; stops at the first mismatch.
        /// Label uses string ==, which compares by value. Sub-blocks are compared through their own
        /// Equals. Any object that is not a CTIMP014BeamformingMic, including null, gives false
        /// before any cast runs.
        /// </summary>
        public override bool Equals(Object other)
        {
            // The trailing true adds nothing to the result; every real comparison line ends in &&.
            return (
                (other is CTIMP014BeamformingMic) &&
                (_TIMP014BeamformingMic.ID == ((CTIMP014BeamformingMic)other)._TIMP014BeamformingMic.ID) &&
                (_TIMP014BeamformingMic.Label == ((CTIMP014BeamformingMic)other)._TIMP014BeamformingMic.Label) &&
                _TIMP014BeamformingMicLEVEL.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicLEVEL) &&
                _TIMP014BeamformingMicNC.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicNC) &&
                _TIMP014BeamformingMicALC.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicALC) &&
                _TIMP014BeamformingMicNLP.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicNLP) &&
                _TIMP014BeamformingMicGARDENIA.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicGARDENIA) &&
                _TIMP014BeamformingMicREFGAIN.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicREFGAIN) &&
                _TIMP014BeamformingMicBF.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicBF) &&
                _TIMP014BeamformingMicINPUT_CHANNEL.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicINPUT_CHANNEL) &&
                _TIMP014BeamformingMicOUTPUT_CHANNEL.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicOUTPUT_CHANNEL) &&
                _TIMP014BeamformingMicFILTER_1.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicFILTER_1) &&
                _TIMP014BeamformingMicFILTER_2.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicFILTER_2) &&
                _TIMP014BeamformingMicFILTER_3.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicFILTER_3) &&
                _TIMP014BeamformingMicFILTER_4.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicFILTER_4) &&
                _TIMP014BeamformingMicGATING.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicGATING) &&
                _TIMP014BeamformingMicEBUSS.Equals(((CTIMP014BeamformingMic)other)._TIMP014BeamformingMicEBUSS) &&
                true);
        }

        /// <summary>
        /// Returns the base Object hash, so the result comes from object identity rather than from
        /// the fields compared in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if either ID or Label passes its check, so a valid ID alone is enough even
        /// when Label is null.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP014BeamformingMic.ID) || IsValidLabel(_TIMP014BeamformingMic.Label));
        }

        /// <summary>
        /// Builds one payload whose body is the 4-byte ID followed by the label sub-payload and the
        /// fifteen sub-block payloads, laid end to end. Returns false if any step throws; payload
        /// has already been initialised by then but may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The payload type 136 is the same value that SetPayloadData requires before it will
            // parse.
            C1Packet.InitPayload(out payload, 136, 2);
            try
            {
                // The label is wrapped as a sub-payload of its own, so the reader can find where
                // it ends without a separate length field here.
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMic.Label, 0);
                C1Packet.SPayload timp014beamformingmiclevelPayload;
                _TIMP014BeamformingMicLEVEL.GetPayloadData(out timp014beamformingmiclevelPayload);
                C1Packet.SPayload timp014beamformingmicncPayload;
                _TIMP014BeamformingMicNC.GetPayloadData(out timp014beamformingmicncPayload);
                C1Packet.SPayload timp014beamformingmicalcPayload;
                _TIMP014BeamformingMicALC.GetPayloadData(out timp014beamformingmicalcPayload);
                C1Packet.SPayload timp014beamformingmicnlpPayload;
                _TIMP014BeamformingMicNLP.GetPayloadData(out timp014beamformingmicnlpPayload);
                C1Packet.SPayload timp014beamformingmicaecPayload;
                // The local is named aec but holds the GARDENIA sub-block's payload. It is
                // serialised in the fifth sub-block slot, matching the reader.
                _TIMP014BeamformingMicGARDENIA.GetPayloadData(out timp014beamformingmicaecPayload);
                C1Packet.SPayload timp014beamformingmicrefgainPayload;
                _TIMP014BeamformingMicREFGAIN.GetPayloadData(out timp014beamformingmicrefgainPayload);
                C1Packet.SPayload timp014beamformingmicbfPayload;
                _TIMP014BeamformingMicBF.GetPayloadData(out timp014beamformingmicbfPayload);
                C1Packet.SPayload timp014beamformingmicinput_channelPayload;
                _TIMP014BeamformingMicINPUT_CHANNEL.GetPayloadData(out timp014beamformingmicinput_channelPayload);
                C1Packet.SPayload timp014beamformingmicoutput_channelPayload;
                _TIMP014BeamformingMicOUTPUT_CHANNEL.GetPayloadData(out timp014beamformingmicoutput_channelPayload);
                C1Packet.SPayload timp014beamformingmicfilter_1Payload;
                _TIMP014BeamformingMicFILTER_1.GetPayloadData(out timp014beamformingmicfilter_1Payload);
                C1Packet.SPayload timp014beamformingmicfilter_2Payload;
                _TIMP014BeamformingMicFILTER_2.GetPayloadData(out timp014beamformingmicfilter_2Payload);
                C1Packet.SPayload timp014beamformingmicfilter_3Payload;
                _TIMP014BeamformingMicFILTER_3.GetPayloadData(out timp014beamformingmicfilter_3Payload);
                C1Packet.SPayload timp014beamformingmicfilter_4Payload;
                _TIMP014BeamformingMicFILTER_4.GetPayloadData(out timp014beamformingmicfilter_4Payload);
                C1Packet.SPayload timp014beamformingmicgatingPayload;
                _TIMP014BeamformingMicGATING.GetPayloadData(out timp014beamformingmicgatingPayload);
                C1Packet.SPayload timp014beamformingmicebussPayload;
                _TIMP014BeamformingMicEBUSS.GetPayloadData(out timp014beamformingmicebussPayload);

                // index is the write offset into the body and advances by exactly the lengths that
                // size adds up.
                UInt32 index = 0;
                // Size is 4 bytes for the ID plus each sub-payload's header length. For example, a
                // 12-byte label payload and fifteen 20-byte sub-block payloads give 4 + 12 + 300 =
                // 316.
                UInt32 size = sizeof(UInt32) + labelPayload.Header.PayloadLength + timp014beamformingmiclevelPayload.Header.PayloadLength + timp014beamformingmicncPayload.Header.PayloadLength + timp014beamformingmicalcPayload.Header.PayloadLength + timp014beamformingmicnlpPayload.Header.PayloadLength + timp014beamformingmicaecPayload.Header.PayloadLength + timp014beamformingmicrefgainPayload.Header.PayloadLength + timp014beamformingmicbfPayload.Header.PayloadLength + timp014beamformingmicinput_channelPayload.Header.PayloadLength + timp014beamformingmicoutput_channelPayload.Header.PayloadLength + timp014beamformingmicfilter_1Payload.Header.PayloadLength + timp014beamformingmicfilter_2Payload.Header.PayloadLength + timp014beamformingmicfilter_3Payload.Header.PayloadLength + timp014beamformingmicfilter_4Payload.Header.PayloadLength + timp014beamformingmicgatingPayload.Header.PayloadLength + timp014beamformingmicebussPayload.Header.PayloadLength;
                payload.Payload = new Byte[size];
                // BitConverter writes in the machine's byte order (see
                // BitConverter.IsLittleEndian). SetPayloadData reads with BitConverter.ToUInt32,
                // which uses the same order.
                BitConverter.GetBytes(_TIMP014BeamformingMic.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                // Each sub-payload's bytes go in at the current offset, and index then moves by
                // that sub-payload's PayloadLength. The order here must match the read order in
                // SetPayloadData.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index);
                index += labelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmiclevelPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmiclevelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicncPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicncPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicalcPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicalcPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicnlpPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicnlpPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicaecPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicaecPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicrefgainPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicrefgainPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicbfPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicbfPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicinput_channelPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicinput_channelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicoutput_channelPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicoutput_channelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicfilter_1Payload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicfilter_1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicfilter_2Payload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicfilter_2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicfilter_3Payload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicfilter_3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicfilter_4Payload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicfilter_4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicgatingPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicgatingPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp014beamformingmicebussPayload).CopyTo(payload.Payload, index);
                index += timp014beamformingmicebussPayload.Header.PayloadLength;
                // Runs only after every byte of the body has been written, so it sees the final
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from building or copying the parts ends up here, and the caller
                // sees only false.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Parses a payload built by GetPayloadData. isCopy skips applying the ID but still
        /// consumes its bytes. sendNotifications false holds back this object's ID and Label events
        /// and is also passed down to every sub-block.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Any other payload type is refused without touching state, and the method returns
            // false.
            if ((UInt32)payload.Header.PayloadType == 136)
            {
                try
                {
                    // Cleared before any setter runs, so the ID and Label assignments below raise
                    // no event on this object.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    // When copying, this object keeps its own ID and only the contents are taken
                    // from the payload.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }
                    // The offset moves past the ID even when it was not applied, so the following
                    // sub-payloads are read from their correct positions.
                    index += sizeof(UInt32);
                    // ByteArrayToPayload advances index past the sub-payload it reads, so each
                    // call here picks up where the previous one ended.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label bytes are decoded as UTF-8 and pass through the Label setter, so a
                    // result over 255 characters is dropped and the old label stays.
                    Label = Encoding.UTF8.GetString(labelPayload.Payload);
                    // Sub-blocks are read in the same order GetPayloadData writes them. Their
                    // SetPayloadData results are not checked here; only an exception changes this
                    // method's result.
                    C1Packet.SPayload timp014beamformingmiclevelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicLEVEL.SetPayloadData(timp014beamformingmiclevelPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicncPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicNC.SetPayloadData(timp014beamformingmicncPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicalcPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicALC.SetPayloadData(timp014beamformingmicalcPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicnlpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicNLP.SetPayloadData(timp014beamformingmicnlpPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicaecPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicGARDENIA.SetPayloadData(timp014beamformingmicaecPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicrefgainPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicREFGAIN.SetPayloadData(timp014beamformingmicrefgainPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicbfPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicBF.SetPayloadData(timp014beamformingmicbfPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicinput_channelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicINPUT_CHANNEL.SetPayloadData(timp014beamformingmicinput_channelPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicoutput_channelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicOUTPUT_CHANNEL.SetPayloadData(timp014beamformingmicoutput_channelPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicfilter_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicFILTER_1.SetPayloadData(timp014beamformingmicfilter_1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicfilter_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicFILTER_2.SetPayloadData(timp014beamformingmicfilter_2Payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicfilter_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicFILTER_3.SetPayloadData(timp014beamformingmicfilter_3Payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicfilter_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicFILTER_4.SetPayloadData(timp014beamformingmicfilter_4Payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicgatingPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicGATING.SetPayloadData(timp014beamformingmicgatingPayload, isCopy, sendNotifications);
                    C1Packet.SPayload timp014beamformingmicebussPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014BeamformingMicEBUSS.SetPayloadData(timp014beamformingmicebussPayload, isCopy, sendNotifications);
                    // On the path where every sub-payload was read, the flag is restored here. One
                    // notification named after the whole block replaces the per-field events that
                    // were held back.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged(@"TIMP014BeamformingMic");
                    }
                }
                catch
                {
                    // The flag is restored so later changes notify again. No aggregate event is
                    // raised, and fields read before the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // Reached only for a payload type other than 136.
                success = false;
            }
            return success;
        }

        #region EPA Methods
        /// <summary>
        /// The prefix is the fixed number 13, a comma, this block's ID and a trailing comma; for ID
        /// 5 that gives "13,5,". The same prefix is handed to every sub-block, and each may change
        /// configString through the ref parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            //Create the configuration begining for this block
            String configBeginning = System.String.Format("{0},{1},", (UInt16)(13), (UInt32)ID);
            //Get the config string for the class
            GetEPAConfigString(configBeginning, ref configString);
            //Get the config strings for all of the sub blocks
            _TIMP014BeamformingMicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicNLP.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicGARDENIA.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicBF.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014BeamformingMicEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Adds nothing at this level and leaves configString as it was. A derived class can
        /// override it to append its own entries.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString) { }

        /// <summary>
        /// Replaces configString instead of appending to it, and leaves no trailing comma; for ID 5
        /// the result is "13,5". Sub-blocks are not consulted.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)(13), (UInt32)ID);
        }

        /// <summary>
        /// Sends the request to the sub-block with the given number. For example, prefix "P",
        /// sub-block 3 and parameter 7 give "P,3,7,", which goes to ALC. Any number without a case
        /// leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // The sub-block receives a prefix that already holds both numbers, and it also
            // receives both numbers again as arguments.
            String beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Case numbers 1 to 15 follow the same sub-block order as the payload and the config
            // strings, so adding or moving a sub-block means updating all of these together.
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP014BeamformingMicLEVEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP014BeamformingMicNC.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP014BeamformingMicALC.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP014BeamformingMicNLP.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP014BeamformingMicGARDENIA.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP014BeamformingMicREFGAIN.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP014BeamformingMicBF.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP014BeamformingMicINPUT_CHANNEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP014BeamformingMicOUTPUT_CHANNEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP014BeamformingMicFILTER_1.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP014BeamformingMicFILTER_2.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP014BeamformingMicFILTER_3.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    _TIMP014BeamformingMicFILTER_4.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 14:
                    _TIMP014BeamformingMicGATING.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 15:
                    _TIMP014BeamformingMicEBUSS.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// ID_MaxParameterSize is 0, so this always sets payloadLength to "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payloadLen = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Both command-payload hooks are empty at this level: the getter leaves payload unchanged
        /// and the setter ignores its input.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload) { }
        public virtual void SetEPACommandPayload(String payload) { }
        #endregion
        /// <summary>
        /// With ID_Min 0 and an increment of 1, a value passes exactly when it is at most ID_Max;
        /// for example, 4294967040 passes and 4294967041 fails.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > (ID_Max))
            {
                isValid = false;
            }
            else if (((id - 0) % 1) != 0 && id != (ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails, and so does any string longer than 255 characters; every other string,
        /// whatever its content, passes.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Each of these helpers compares the sub-block this object holds with the one given, using
        /// that sub-block's own Equals.
        /// </summary>
        public bool TIMP014BeamformingMicLEVELEquals(CTIMP014BeamformingMicLEVEL other)
        {
            return _TIMP014BeamformingMicLEVEL.Equals(other);
        }

        public bool TIMP014BeamformingMicNCEquals(CTIMP014BeamformingMicNC other)
        {
            return _TIMP014BeamformingMicNC.Equals(other);
        }

        public bool TIMP014BeamformingMicALCEquals(CTIMP014BeamformingMicALC other)
        {
            return _TIMP014BeamformingMicALC.Equals(other);
        }

        public bool TIMP014BeamformingMicNLPEquals(CTIMP014BeamformingMicNLP other)
        {
            return _TIMP014BeamformingMicNLP.Equals(other);
        }

        public bool TIMP014BeamformingMicGARDENIAEquals(CTIMP014BeamformingMicGARDENIA other)
        {
            return _TIMP014BeamformingMicGARDENIA.Equals(other);
        }

        public bool TIMP014BeamformingMicREFGAINEquals(CTIMP014BeamformingMicREFGAIN other)
        {
            return _TIMP014BeamformingMicREFGAIN.Equals(other);
        }

        public bool TIMP014BeamformingMicBFEquals(CTIMP014BeamformingMicBF other)
        {
            return _TIMP014BeamformingMicBF.Equals(other);
        }

        public bool TIMP014BeamformingMicINPUT_CHANNELEquals(CTIMP014BeamformingMicINPUT_CHANNEL other)
        {
            return _TIMP014BeamformingMicINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP014BeamformingMicOUTPUT_CHANNELEquals(CTIMP014BeamformingMicOUTPUT_CHANNEL other)
        {
            return _TIMP014BeamformingMicOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP014BeamformingMicFILTER_1Equals(CTIMP014BeamformingMicFILTER_1 other)
        {
            return _TIMP014BeamformingMicFILTER_1.Equals(other);
        }

        public bool TIMP014BeamformingMicFILTER_2Equals(CTIMP014BeamformingMicFILTER_2 other)
        {
            return _TIMP014BeamformingMicFILTER_2.Equals(other);
        }

        public bool TIMP014BeamformingMicFILTER_3Equals(CTIMP014BeamformingMicFILTER_3 other)
        {
            return _TIMP014BeamformingMicFILTER_3.Equals(other);
        }

        public bool TIMP014BeamformingMicFILTER_4Equals(CTIMP014BeamformingMicFILTER_4 other)
        {
            return _TIMP014BeamformingMicFILTER_4.Equals(other);
        }

        public bool TIMP014BeamformingMicGATINGEquals(CTIMP014BeamformingMicGATING other)
        {
            return _TIMP014BeamformingMicGATING.Equals(other);
        }

        public bool TIMP014BeamformingMicEBUSSEquals(CTIMP014BeamformingMicEBUSS other)
        {
            return _TIMP014BeamformingMicEBUSS.Equals(other);
        }

        /// <summary>
        /// Declared virtual, so a derived class can replace how handlers are stored.
        /// OnPropertyChanged raises whatever handlers this declaration holds.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every property notification in this class goes through here, which is why clearing
        /// _SendNotification mutes all of them at once.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Both conditions are needed: with no subscriber there is nothing to call, and with
            // the flag cleared the event is held back during a bulk load.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
