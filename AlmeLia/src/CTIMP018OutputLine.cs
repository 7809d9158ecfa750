/*
 * Holds one output line's settings: a numeric ID, a text label and ten sub-block objects. It moves
 * them between memory, a type-71 packet payload and EPA text strings. GetPayloadData writes the
 * ID, the label and each sub-block's own payload in one fixed order, and SetPayloadData reads them
 * back in that same order, so the two must change together. The ID and Label setters validate,
 * store and raise PropertyChanged. The shared _SendNotification flag lets SetPayloadData mute
 * those events during a bulk load and send one summary event afterwards. The copy constructor
 * applies defaults first, then overwrites them from the source instance.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Common;
using System.Text;

namespace AlmeLia
{
    /// 
    /// @brief      Definition: Output Line block partial configuration
    /// 
    public class CTIMP018OutputLine : INotifyPropertyChanged
    {

        // Declare properties struct
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018OutputLine
        {
            /// <summary>
            /// ID and Label are written only by the constructor and the two property setters below,
            /// so a stored value has always passed IsValidID or IsValidLabel, apart from the
            /// initial empty label.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Starts as null like any struct string field, which is why the constructor assigns it
            /// before anything reads it.
            /// </summary>
            public String Label;
        }

        // Declare properties
        private STIMP018OutputLine _TIMP018OutputLine;
        /// <summary>
        /// Every sub-block is created here at field initialisation, so none is null when the
        /// constructor body runs. The field order matches the order used by the payload, Equals,
        /// config-string and macro-string code.
        /// </summary>
        private CTIMP018OutputLineLEVEL _TIMP018OutputLineLEVEL = new CTIMP018OutputLineLEVEL();
        private CTIMP018OutputLineFILTER_1 _TIMP018OutputLineFILTER_1 = new CTIMP018OutputLineFILTER_1();
        private CTIMP018OutputLineFILTER_2 _TIMP018OutputLineFILTER_2 = new CTIMP018OutputLineFILTER_2();
        private CTIMP018OutputLineFILTER_3 _TIMP018OutputLineFILTER_3 = new CTIMP018OutputLineFILTER_3();
        private CTIMP018OutputLineFILTER_4 _TIMP018OutputLineFILTER_4 = new CTIMP018OutputLineFILTER_4();
        private CTIMP018OutputLineGRAPHICEQ _TIMP018OutputLineGRAPHICEQ = new CTIMP018OutputLineGRAPHICEQ();
        private CTIMP018OutputLineLIMITER _TIMP018OutputLineLIMITER = new CTIMP018OutputLineLIMITER();
        private CTIMP018OutputLineDELAY _TIMP018OutputLineDELAY = new CTIMP018OutputLineDELAY();
        private CTIMP018OutputLineCOMPRESSOR _TIMP018OutputLineCOMPRESSOR = new CTIMP018OutputLineCOMPRESSOR();
        private CTIMP018OutputLineEBUSS _TIMP018OutputLineEBUSS = new CTIMP018OutputLineEBUSS();

        /// <summary>
        /// Gate checked by OnPropertyChanged. Only SetPayloadData clears it, and that method sets
        /// it back to true on both its success and its exception paths.
        /// </summary>
        private bool _SendNotification = true;

        /// 
        /// @brief  Constructor function
        /// 
        public CTIMP018OutputLine()
        {

            // Gives the label a non-null value before SetDefaultValues runs. Without it the struct
            // field would hold null until the Label setter stores the default.
            _TIMP018OutputLine.Label = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body.
            SetDefaultValues();
        }

        /// 
        /// @brief  Constructor with copy function
        /// @param  CTIMP018OutputLine object 
        /// 
        public CTIMP018OutputLine(CTIMP018OutputLine timp018outputline)
            : this()
        {

            // Runs after this() has applied defaults. A null source throws NullReferenceException
            // inside SetValues on its first property read.
            SetValues(timp018outputline);
        }

        /// 
        /// @brief  Destructor
        /// 
        ~CTIMP018OutputLine() { }

        #region Property Accessors

        public uint ID
        {
            get { return this._TIMP018OutputLine.ID; }

            // Clamps first and validates second. For example, uint.MaxValue is stored as ID_Max.
            // Because ID_Increment is 1, every clamped value passes IsValidID, so any assignment
            // stores a value and raises an event, even when the value is unchanged.
            set
            {
                uint newvalue = value;

                if (newvalue > ID_Max)
                {
                    newvalue = ID_Max;
                }

                if (newvalue < ID_Min)
                {
                    newvalue = ID_Min;
                }

                if (IsValidID(newvalue))
                {
                    this._TIMP018OutputLine.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return this._TIMP018OutputLine.Label; }

            // A null label, or one longer than 255 characters, is dropped silently: the old label
            // stays and no event is raised.
            set
            {
                string newvalue = value;

                if (IsValidLabel(newvalue))
                {
                    this._TIMP018OutputLine.Label = newvalue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The sub-block setters store whatever they receive, including null, with no check and no
        /// change notification.
        /// </summary>
        public CTIMP018OutputLineLEVEL TIMP018OutputLineLEVEL
        {
            get { return this._TIMP018OutputLineLEVEL; }
            set { this._TIMP018OutputLineLEVEL = value; }
        }
        public CTIMP018OutputLineFILTER_1 TIMP018OutputLineFILTER_1
        {
            get { return this._TIMP018OutputLineFILTER_1; }
            set { this._TIMP018OutputLineFILTER_1 = value; }
        }
        public CTIMP018OutputLineFILTER_2 TIMP018OutputLineFILTER_2
        {
            get { return this._TIMP018OutputLineFILTER_2; }
            set { this._TIMP018OutputLineFILTER_2 = value; }
        }
        public CTIMP018OutputLineFILTER_3 TIMP018OutputLineFILTER_3
        {
            get { return this._TIMP018OutputLineFILTER_3; }
            set { this._TIMP018OutputLineFILTER_3 = value; }
        }
        public CTIMP018OutputLineFILTER_4 TIMP018OutputLineFILTER_4
        {
            get { return this._TIMP018OutputLineFILTER_4; }
            set { this._TIMP018OutputLineFILTER_4 = value; }
        }
        public CTIMP018OutputLineGRAPHICEQ TIMP018OutputLineGRAPHICEQ
        {
            get { return this._TIMP018OutputLineGRAPHICEQ; }
            set { this._TIMP018OutputLineGRAPHICEQ = value; }
        }
        public CTIMP018OutputLineLIMITER TIMP018OutputLineLIMITER
        {
            get { return this._TIMP018OutputLineLIMITER; }
            set { this._TIMP018OutputLineLIMITER = value; }
        }
        public CTIMP018OutputLineDELAY TIMP018OutputLineDELAY
        {
            get { return this._TIMP018OutputLineDELAY; }
            set { this._TIMP018OutputLineDELAY = value; }
        }
        public CTIMP018OutputLineCOMPRESSOR TIMP018OutputLineCOMPRESSOR
        {
            get { return this._TIMP018OutputLineCOMPRESSOR; }
            set { this._TIMP018OutputLineCOMPRESSOR = value; }
        }
        public CTIMP018OutputLineEBUSS TIMP018OutputLineEBUSS
        {
            get { return this._TIMP018OutputLineEBUSS; }
            set { this._TIMP018OutputLineEBUSS = value; }
        }

        #endregion

        #region *** Property Descriptors ***

        /// <summary>
        /// These static descriptors are constant metadata. In this class only ID_Max, ID_Min and
        /// ID_Increment feed validation, ID_Default feeds SetDefaultValues, and ID_MaxParameterSize
        /// feeds GetEPAPayloadLength.
        /// </summary>
        public static uint ID_Max { get { return 4294967040u; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return @""; } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Label_Max matches the 255 limit that IsValidLabel uses as a literal, but the check does
        /// not read this property.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return @""; } }

        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region *** Information Methods ***

        /// <summary>
        /// Set all properties to the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // Goes through the property setters, so validation runs and PropertyChanged fires for
            // ID and Label if anyone is subscribed.
            this.ID = ID_Default;
            this.Label = @"";

            // Each sub-block is reset to its own defaults and then given ID 1. The ID assignment
            // comes after SetDefaultValues so the reset cannot overwrite it.
            TIMP018OutputLineLEVEL.SetDefaultValues();
            TIMP018OutputLineLEVEL.ID = 1;

            TIMP018OutputLineFILTER_1.SetDefaultValues();
            TIMP018OutputLineFILTER_1.ID = 1;

            TIMP018OutputLineFILTER_2.SetDefaultValues();
            TIMP018OutputLineFILTER_2.ID = 1;

            TIMP018OutputLineFILTER_3.SetDefaultValues();
            TIMP018OutputLineFILTER_3.ID = 1;

            TIMP018OutputLineFILTER_4.SetDefaultValues();
            TIMP018OutputLineFILTER_4.ID = 1;

            TIMP018OutputLineGRAPHICEQ.SetDefaultValues();
            TIMP018OutputLineGRAPHICEQ.ID = 1;

            TIMP018OutputLineLIMITER.SetDefaultValues();
            TIMP018OutputLineLIMITER.ID = 1;

            TIMP018OutputLineDELAY.SetDefaultValues();
            TIMP018OutputLineDELAY.ID = 1;

            TIMP018OutputLineCOMPRESSOR.SetDefaultValues();
            TIMP018OutputLineCOMPRESSOR.ID = 1;

            TIMP018OutputLineEBUSS.SetDefaultValues();
            TIMP018OutputLineEBUSS.ID = 1;
        }

        /// <summary>
        /// Set all values to other object's values
        /// </summary>
        /// <param name="timp018outputline"></param>
        public void SetValues(CTIMP018OutputLine timp018outputline)
        {

            // ID and Label are copied through the setters, so they are validated again and raise
            // events on this object.
            this.ID = timp018outputline.ID;
            this.Label = timp018outputline.Label;

            // Each sub-block is replaced by a new object built from the source's sub-block rather
            // than sharing its reference. Swapping a sub-block this way raises no PropertyChanged
            // on this object.
            TIMP018OutputLineLEVEL = new CTIMP018OutputLineLEVEL(timp018outputline.TIMP018OutputLineLEVEL);
            TIMP018OutputLineFILTER_1 = new CTIMP018OutputLineFILTER_1(timp018outputline.TIMP018OutputLineFILTER_1);
            TIMP018OutputLineFILTER_2 = new CTIMP018OutputLineFILTER_2(timp018outputline.TIMP018OutputLineFILTER_2);
            TIMP018OutputLineFILTER_3 = new CTIMP018OutputLineFILTER_3(timp018outputline.TIMP018OutputLineFILTER_3);
            TIMP018OutputLineFILTER_4 = new CTIMP018OutputLineFILTER_4(timp018outputline.TIMP018OutputLineFILTER_4);
            TIMP018OutputLineGRAPHICEQ = new CTIMP018OutputLineGRAPHICEQ(timp018outputline.TIMP018OutputLineGRAPHICEQ);
            TIMP018OutputLineLIMITER = new CTIMP018OutputLineLIMITER(timp018outputline.TIMP018OutputLineLIMITER);
            TIMP018OutputLineDELAY = new CTIMP018OutputLineDELAY(timp018outputline.TIMP018OutputLineDELAY);
            TIMP018OutputLineCOMPRESSOR = new CTIMP018OutputLineCOMPRESSOR(timp018outputline.TIMP018OutputLineCOMPRESSOR);
            TIMP018OutputLineEBUSS = new CTIMP018OutputLineEBUSS(timp018outputline.TIMP018OutputLineEBUSS);
        }

        public override bool Equals(Object other)
        {
            // Compares the private fields of both objects directly, including each sub-block
            // through its own Equals. The && chain stops at the first difference, so a
            // non-CTIMP018OutputLine argument returns false before any cast is attempted.
            return other is CTIMP018OutputLine &&
                   this._TIMP018OutputLine.ID == ((CTIMP018OutputLine)other)._TIMP018OutputLine.ID &&
                   this._TIMP018OutputLine.Label == ((CTIMP018OutputLine)other)._TIMP018OutputLine.Label &&
                   this._TIMP018OutputLineLEVEL.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineLEVEL) &&
                   this._TIMP018OutputLineFILTER_1.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_1) &&
                   this._TIMP018OutputLineFILTER_2.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_2) &&
                   this._TIMP018OutputLineFILTER_3.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_3) &&
                   this._TIMP018OutputLineFILTER_4.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_4) &&
                   this._TIMP018OutputLineGRAPHICEQ.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineGRAPHICEQ) &&
                   this._TIMP018OutputLineLIMITER.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineLIMITER) &&
                   this._TIMP018OutputLineDELAY.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineDELAY) &&
                   this._TIMP018OutputLineCOMPRESSOR.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineCOMPRESSOR) &&
                   this._TIMP018OutputLineEBUSS.Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineEBUSS);
        }

        public override int GetHashCode()
        {
            // The hash comes from object.GetHashCode, so it depends on the instance, not on the
            // ID, Label or sub-block values that Equals compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Check to see if the properties are valid
        /// </summary>
        public virtual bool IsValid()
        {
            // Both setters store only values that pass these same checks, and the constructor
            // seeds Label with an empty string. So an instance built by this class returns true
            // here.
            return IsValidID(this._TIMP018OutputLine.ID) ||
                   IsValidLabel(this._TIMP018OutputLine.Label);
        }

        /// <summary>
        /// Get payload data from internal settings
        /// </summary>
        /// <returns>"true" if payload is valid; otherwise, "false"</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Becomes false only when something inside the try block throws. The bool results of
            // the sub-block GetPayloadData calls are not checked.
            bool retval = true;

            // Runs before the try block, so the out payload is initialised even when the method
            // later returns false. Type 71 is the value SetPayloadData requires.
            C1Packet.InitPayload(out payload, 71, 2);

            try
            {
                uint idx = 0;

                // The label is wrapped as its own sub-payload so the reader can find where it
                // ends; its length comes from the sub-payload header.
                C1Packet.SPayload pldLabel = C1Packet.CreateStringPayload(_TIMP018OutputLine.Label, 0);

                C1Packet.SPayload pldTIMP018OutputLineLEVEL;
                this._TIMP018OutputLineLEVEL.GetPayloadData(out pldTIMP018OutputLineLEVEL);

                C1Packet.SPayload pldTIMP018OutputLineFILTER_1;
                this._TIMP018OutputLineFILTER_1.GetPayloadData(out pldTIMP018OutputLineFILTER_1);

                C1Packet.SPayload pldTIMP018OutputLineFILTER_2;
                this._TIMP018OutputLineFILTER_2.GetPayloadData(out pldTIMP018OutputLineFILTER_2);

                C1Packet.SPayload pldTIMP018OutputLineFILTER_3;
                this._TIMP018OutputLineFILTER_3.GetPayloadData(out pldTIMP018OutputLineFILTER_3);

                C1Packet.SPayload pldTIMP018OutputLineFILTER_4;
                this._TIMP018OutputLineFILTER_4.GetPayloadData(out pldTIMP018OutputLineFILTER_4);

                C1Packet.SPayload pldTIMP018OutputLineGRAPHICEQ;
                this._TIMP018OutputLineGRAPHICEQ.GetPayloadData(out pldTIMP018OutputLineGRAPHICEQ);

                C1Packet.SPayload pldTIMP018OutputLineLIMITER;
                this._TIMP018OutputLineLIMITER.GetPayloadData(out pldTIMP018OutputLineLIMITER);

                C1Packet.SPayload pldTIMP018OutputLineDELAY;
                this._TIMP018OutputLineDELAY.GetPayloadData(out pldTIMP018OutputLineDELAY);

                C1Packet.SPayload pldTIMP018OutputLineCOMPRESSOR;
                this._TIMP018OutputLineCOMPRESSOR.GetPayloadData(out pldTIMP018OutputLineCOMPRESSOR);

                C1Packet.SPayload pldTIMP018OutputLineEBUSS;
                this._TIMP018OutputLineEBUSS.GetPayloadData(out pldTIMP018OutputLineEBUSS);

                // Buffer size is 4 bytes for the ID plus each sub-payload's Header.PayloadLength.
                // For example, a 10-byte label payload and ten 20-byte sub-block payloads give 4 +
                // 10 + 200 = 214 bytes.
                int payloadSize = (int)(sizeof(UInt32) +
                                        (int)pldLabel.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineLEVEL.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineFILTER_1.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineFILTER_2.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineFILTER_3.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineFILTER_4.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineGRAPHICEQ.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineLIMITER.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineDELAY.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineCOMPRESSOR.Header.PayloadLength + 0 +
                                        (int)pldTIMP018OutputLineEBUSS.Header.PayloadLength + 0);

                payload.Payload = new byte[payloadSize];

                // The ID uses BitConverter, so its byte order follows the machine's endianness.
                // Each later piece is copied at idx, and idx then advances by that piece's
                // PayloadLength. If an array from PayloadToByteArray is longer than the space
                // left, CopyTo throws and the catch returns false.
                BitConverter.GetBytes(_TIMP018OutputLine.ID).CopyTo(payload.Payload, idx); idx += sizeof(UInt32);
                C1Packet.PayloadToByteArray(pldLabel).CopyTo(payload.Payload, idx); idx += pldLabel.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineLEVEL).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineFILTER_1).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineFILTER_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineFILTER_2).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineFILTER_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineFILTER_3).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineFILTER_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineFILTER_4).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineFILTER_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineGRAPHICEQ).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineGRAPHICEQ.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineLIMITER).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineLIMITER.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineDELAY).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineDELAY.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineCOMPRESSOR).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineCOMPRESSOR.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pldTIMP018OutputLineEBUSS).CopyTo(payload.Payload, idx); idx += pldTIMP018OutputLineEBUSS.Header.PayloadLength;

                // Runs only after every byte is in place, so it works on the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in building or copying ends up here, and payload keeps whatever
                // state it had reached.
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Update internal settings with payload data
        /// </summary>
        /// <returns>"true" if payload is valid; otherwise, "false"</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, bool sendNotifications = true)
        {
            // A payload whose type is not 71 returns false without touching any field.
            bool retval = true;

            if (payload.Header.PayloadType == 71)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Mutes this object's own events for the whole load. The same flag is
                        // forwarded to each sub-block call below.
                        _SendNotification = false;
                    }

                    UInt32 idx = 0;

                    // When isCopy is true, the stored ID is kept. idx still advances past the 4 ID
                    // bytes so that every later offset stays aligned with the writer's layout.
                    if (isCopy == false)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    }
                    idx += sizeof(UInt32);

                    // Label
                    C1Packet.SPayload pldLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    // Decoded as UTF-8 and assigned through the setter, so a decoded label over
                    // 255 characters leaves the old label in place without raising an error.
                    Label = Encoding.UTF8.GetString(pldLabel.Payload);

                    // TIMP018OutputLineLEVEL
                    C1Packet.SPayload pldTIMP018OutputLineLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    // ByteArrayToPayload moves idx past each sub-payload it reads. The ten reads
                    // must therefore follow exactly the order GetPayloadData writes, or every
                    // later block is misread.
                    TIMP018OutputLineLEVEL.SetPayloadData(pldTIMP018OutputLineLEVEL, isCopy, sendNotifications);

                    // TIMP018OutputLineFILTER_1
                    C1Packet.SPayload pldTIMP018OutputLineFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineFILTER_1.SetPayloadData(pldTIMP018OutputLineFILTER_1, isCopy, sendNotifications);

                    // TIMP018OutputLineFILTER_2
                    C1Packet.SPayload pldTIMP018OutputLineFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineFILTER_2.SetPayloadData(pldTIMP018OutputLineFILTER_2, isCopy, sendNotifications);

                    // TIMP018OutputLineFILTER_3
                    C1Packet.SPayload pldTIMP018OutputLineFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineFILTER_3.SetPayloadData(pldTIMP018OutputLineFILTER_3, isCopy, sendNotifications);

                    // TIMP018OutputLineFILTER_4
                    C1Packet.SPayload pldTIMP018OutputLineFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineFILTER_4.SetPayloadData(pldTIMP018OutputLineFILTER_4, isCopy, sendNotifications);

                    // TIMP018OutputLineGRAPHICEQ
                    C1Packet.SPayload pldTIMP018OutputLineGRAPHICEQ = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineGRAPHICEQ.SetPayloadData(pldTIMP018OutputLineGRAPHICEQ, isCopy, sendNotifications);

                    // TIMP018OutputLineLIMITER
                    C1Packet.SPayload pldTIMP018OutputLineLIMITER = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineLIMITER.SetPayloadData(pldTIMP018OutputLineLIMITER, isCopy, sendNotifications);

                    // TIMP018OutputLineDELAY
                    C1Packet.SPayload pldTIMP018OutputLineDELAY = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineDELAY.SetPayloadData(pldTIMP018OutputLineDELAY, isCopy, sendNotifications);

                    // TIMP018OutputLineCOMPRESSOR
                    C1Packet.SPayload pldTIMP018OutputLineCOMPRESSOR = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineCOMPRESSOR.SetPayloadData(pldTIMP018OutputLineCOMPRESSOR, isCopy, sendNotifications);

                    // TIMP018OutputLineEBUSS
                    C1Packet.SPayload pldTIMP018OutputLineEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    TIMP018OutputLineEBUSS.SetPayloadData(pldTIMP018OutputLineEBUSS, isCopy, sendNotifications);

                    // A muted load ends by unmuting and raising one event named
                    // "TIMP018OutputLine" in place of the per-property events it suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018OutputLine");
                    }
                }
                catch
                {
                    // Notifications are turned back on, but no summary event is sent. Fields
                    // already assigned before the exception keep their new values.
                    _SendNotification = true;
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Get the EPA config string 
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every piece gets the same header. For example, ID 3 gives the header "7,3,".
            string header = string.Format("{0},{1},", (ushort)7, ID);

            // The block's own hook runs first with the shared header and string. Each sub-block is
            // then called in payload order, all with the same ref string.
            GetEPAConfigString(header, ref configString);

            _TIMP018OutputLineLEVEL.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineFILTER_1.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineFILTER_2.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineFILTER_3.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineFILTER_4.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineGRAPHICEQ.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineLIMITER.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineDELAY.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineCOMPRESSOR.GetEPAConfigString(header, ref configString);
            _TIMP018OutputLineEBUSS.GetEPAConfigString(header, ref configString);
        }

        /// <summary>
        /// In this class the hook does nothing, so the block itself adds nothing and only the
        /// sub-blocks act on configString unless a subclass overrides it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Override to act in place of the default GetEPAConfigString
        }

        /// <summary>
        /// Get the EPA group config string 
        /// </summary>
        ///<param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of adding to it. For example, ID 3 yields "7,3".
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// Get the EPA macro string 
        /// </summary>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For example, prefix "M", sub-block 2 and parameter 5 give the header "M,2,5,", which
            // is passed to the second sub-block's GetEPAMacroString.
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block numbers follow the payload order, with 1 for level through 10 for the bus.
            // Values outside 1 to 10 leave macrostring unchanged.
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP018OutputLineLEVEL.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP018OutputLineFILTER_1.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP018OutputLineFILTER_2.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP018OutputLineFILTER_3.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP018OutputLineFILTER_4.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP018OutputLineGRAPHICEQ.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP018OutputLineLIMITER.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP018OutputLineDELAY.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP018OutputLineCOMPRESSOR.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP018OutputLineEBUSS.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Get the EPACommand.PayloadLength bytes to pass to SetEPACommandPayload
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this class always sets payloadLength to "0", replacing
            // what the caller passed in.
            uint maxParamSize = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", maxParamSize);
        }

        /// <summary>
        /// Get the payload to pass to EPACommand.PayloadOverride
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Override function
        }

        /// <summary>
        /// Set the command payload sent from DSP
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Override function
        }
        /// <summary>
        /// With ID_Min at 0, the first test can only reject values above ID_Max. With ID_Increment
        /// at 1, the remainder is always 0, so every value from 0 to ID_Max is accepted. ID_Max is
        /// exempt from the increment test so the top of the range stays reachable.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            else if ((id % ID_Increment != 0) &&
                     (id != ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// An empty string is accepted. Length counts UTF-16 characters, so the limit is 255
        /// characters, not 255 encoded bytes.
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
        /// Each of these helpers compares one stored sub-block against the argument, using the
        /// stored sub-block's Equals with the stored object as receiver.
        /// </summary>
        public bool TIMP018OutputLineLEVELEquals(CTIMP018OutputLineLEVEL other)
        {
            return this._TIMP018OutputLineLEVEL.Equals(other);
        }
        public bool TIMP018OutputLineFILTER_1Equals(CTIMP018OutputLineFILTER_1 other)
        {
            return this._TIMP018OutputLineFILTER_1.Equals(other);
        }
        public bool TIMP018OutputLineFILTER_2Equals(CTIMP018OutputLineFILTER_2 other)
        {
            return this._TIMP018OutputLineFILTER_2.Equals(other);
        }
        public bool TIMP018OutputLineFILTER_3Equals(CTIMP018OutputLineFILTER_3 other)
        {
            return this._TIMP018OutputLineFILTER_3.Equals(other);
        }
        public bool TIMP018OutputLineFILTER_4Equals(CTIMP018OutputLineFILTER_4 other)
        {
            return this._TIMP018OutputLineFILTER_4.Equals(other);
        }
        public bool TIMP018OutputLineGRAPHICEQEquals(CTIMP018OutputLineGRAPHICEQ other)
        {
            return this._TIMP018OutputLineGRAPHICEQ.Equals(other);
        }
        public bool TIMP018OutputLineLIMITEREquals(CTIMP018OutputLineLIMITER other)
        {
            return this._TIMP018OutputLineLIMITER.Equals(other);
        }
        public bool TIMP018OutputLineDELAYEquals(CTIMP018OutputLineDELAY other)
        {
            return this._TIMP018OutputLineDELAY.Equals(other);
        }
        public bool TIMP018OutputLineCOMPRESSOREquals(CTIMP018OutputLineCOMPRESSOR other)
        {
            return this._TIMP018OutputLineCOMPRESSOR.Equals(other);
        }
        /// <summary>
        /// Like the others, it compares only this one sub-block and ignores ID, Label and the other
        /// nine sub-blocks.
        /// </summary>
        public bool TIMP018OutputLineEBUSSEquals(CTIMP018OutputLineEBUSS other)
        {
            return this._TIMP018OutputLineEBUSS.Equals(other);
        }
        #endregion

        #region *** Change Notification ***

        /// <summary>
        /// Event handler for a property being changed
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property is changed
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when there is a subscriber and _SendNotification is true. Event names are
            // the property names, except the summary "TIMP018OutputLine" sent at the end of a
            // muted SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
