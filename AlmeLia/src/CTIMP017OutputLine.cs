/*
 * Holds the settings of one output line as an ID, a text label and ten child blocks (LEVEL,
 * FILTER_1 to FILTER_4, GRAPHICEQ, LIMITER, DELAY, COMPRESSOR, EBUSS). It moves those settings to
 * and from a binary payload of type 0x46, and it turns them into comma-separated config and macro
 * strings. GetPayloadData and SetPayloadData write and read the same order: a 4-byte ID, then the
 * label sub-payload, then each child's sub-payload. Property setters clamp and validate their
 * values before storing them. Change notifications go through OnPropertyChanged, which the shared
 * _SendNotification flag can silence while a whole payload is applied.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Runtime.CompilerServices;


namespace AlmeLia
{
	/// <summary>
	/// Child blocks are created at field initialization and reset in SetDefaultValues. Equality is
	/// by value: the ID, the label and every child must match.
	/// </summary>
	public class CTIMP017OutputLine : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the two fields in declaration order with no
		/// padding. The ID and Label properties read and write this struct in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017OutputLine
		{
            public UInt32 ID;
            public String Label;
		};
		/// <summary>
		/// Holds the ID and label; the ten child blocks live in their own fields below.
		/// </summary>
		private STIMP017OutputLine _TIMP017OutputLine;
        private CTIMP017OutputLineLEVEL _TIMP017OutputLineLEVEL = new CTIMP017OutputLineLEVEL();
        private CTIMP017OutputLineFILTER_1 _TIMP017OutputLineFILTER_1 = new CTIMP017OutputLineFILTER_1();
        private CTIMP017OutputLineFILTER_2 _TIMP017OutputLineFILTER_2 = new CTIMP017OutputLineFILTER_2();
        private CTIMP017OutputLineFILTER_3 _TIMP017OutputLineFILTER_3 = new CTIMP017OutputLineFILTER_3();
        private CTIMP017OutputLineFILTER_4 _TIMP017OutputLineFILTER_4 = new CTIMP017OutputLineFILTER_4();
        private CTIMP017OutputLineGRAPHICEQ _TIMP017OutputLineGRAPHICEQ = new CTIMP017OutputLineGRAPHICEQ();
        private CTIMP017OutputLineLIMITER _TIMP017OutputLineLIMITER = new CTIMP017OutputLineLIMITER();
        private CTIMP017OutputLineDELAY _TIMP017OutputLineDELAY = new CTIMP017OutputLineDELAY();
        private CTIMP017OutputLineCOMPRESSOR _TIMP017OutputLineCOMPRESSOR = new CTIMP017OutputLineCOMPRESSOR();
        private CTIMP017OutputLineEBUSS _TIMP017OutputLineEBUSS = new CTIMP017OutputLineEBUSS();

        /// <summary>
        /// Gates every PropertyChanged event raised by this object. SetPayloadData clears it to
        /// batch a payload's changes and sets it again afterwards, also on failure.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The label is set to empty before SetDefaultValues runs, so the struct field is never
        /// null. No handler can be attached yet, so the events raised during setup reach no one.
        /// </summary>
        public CTIMP017OutputLine()
		{
			_TIMP017OutputLine.Label = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() first builds a defaulted object, and SetValues then overwrites it. A null
		/// argument throws NullReferenceException from inside SetValues.
		/// </summary>
		public CTIMP017OutputLine(CTIMP017OutputLine timp017outputline) : this()
		{
			SetValues(timp017outputline);
		}
        ~CTIMP017OutputLine()
		{
		}

        /// <summary>
        /// Out-of-range input is clamped rather than rejected. For example, 0xFFFFFFFF becomes
        /// ID_Max (0xFFFFFF00) and is then stored. Because ID_Increment is 1, IsValidID accepts
        /// every clamped value, so each set stores the value and raises "ID".
        /// </summary>
        public UInt32 ID { get { return (_TIMP017OutputLine.ID); } set { UInt32 val = value; if (val > ID_Max) { val = ID_Max; } if (val < ID_Min) { val = ID_Min; } if (IsValidID(val) == true) { _TIMP017OutputLine.ID = val; OnPropertyChanged("ID"); } } }
        /// <summary>
        /// A null label, or one longer than Label_Max (255) characters, is ignored without notice:
        /// the old label stays and no event is raised.
        /// </summary>
        public String Label { get { return (_TIMP017OutputLine.Label); } set { String val = value; if (IsValidLabel(val) == true) { _TIMP017OutputLine.Label = val; OnPropertyChanged("Label"); } } }
        /// <summary>
        /// The child setters store any instance as given, with no validation and no event. A null
        /// child makes Equals throw and makes GetPayloadData return false.
        /// </summary>
        public CTIMP017OutputLineLEVEL TIMP017OutputLineLEVEL { get { return (_TIMP017OutputLineLEVEL); } set { _TIMP017OutputLineLEVEL = value; } }
        public CTIMP017OutputLineFILTER_1 TIMP017OutputLineFILTER_1 { get { return (_TIMP017OutputLineFILTER_1); } set { _TIMP017OutputLineFILTER_1 = value; } }
        public CTIMP017OutputLineFILTER_2 TIMP017OutputLineFILTER_2 { get { return (_TIMP017OutputLineFILTER_2); } set { _TIMP017OutputLineFILTER_2 = value; } }
        public CTIMP017OutputLineFILTER_3 TIMP017OutputLineFILTER_3 { get { return (_TIMP017OutputLineFILTER_3); } set { _TIMP017OutputLineFILTER_3 = value; } }
        public CTIMP017OutputLineFILTER_4 TIMP017OutputLineFILTER_4 { get { return (_TIMP017OutputLineFILTER_4); } set { _TIMP017OutputLineFILTER_4 = value; } }
        public CTIMP017OutputLineGRAPHICEQ TIMP017OutputLineGRAPHICEQ { get { return (_TIMP017OutputLineGRAPHICEQ); } set { _TIMP017OutputLineGRAPHICEQ = value; } }
        public CTIMP017OutputLineLIMITER TIMP017OutputLineLIMITER { get { return (_TIMP017OutputLineLIMITER); } set { _TIMP017OutputLineLIMITER = value; } }
        public CTIMP017OutputLineDELAY TIMP017OutputLineDELAY { get { return (_TIMP017OutputLineDELAY); } set { _TIMP017OutputLineDELAY = value; } }
        public CTIMP017OutputLineCOMPRESSOR TIMP017OutputLineCOMPRESSOR { get { return (_TIMP017OutputLineCOMPRESSOR); } set { _TIMP017OutputLineCOMPRESSOR = value; } }
        public CTIMP017OutputLineEBUSS TIMP017OutputLineEBUSS { get { return (_TIMP017OutputLineEBUSS); } set { _TIMP017OutputLineEBUSS = value; } }

        /// <summary>
        /// These static members describe each field's range, step, default and identifiers. Only
        /// ID_Max, ID_Min, ID_Increment, Label_Max, Label_Min and ID_MaxParameterSize are read by
        /// the code here.
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32)0xFFFFFF00; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x0000062E; } }
        /// <summary>
        /// Label_Min and Label_Max are limits on the label's character count, as IsValidLabel
        /// checks them, not limits on a numeric value.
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
        public static UInt32 Label_PropertyID { get { return 0x00010002; } }

        /// <summary>
        /// Being virtual and called from the constructor, an override runs before any derived
        /// constructor body. Each child is reset to its own defaults, and only then is its ID set
        /// to 1, so the reset does not overwrite that ID.
        /// </summary>
        public virtual void SetDefaultValues()
		{
            ID = 0;
            Label = "";
            TIMP017OutputLineLEVEL.SetDefaultValues();
            TIMP017OutputLineLEVEL.ID = 1;
            TIMP017OutputLineFILTER_1.SetDefaultValues();
            TIMP017OutputLineFILTER_1.ID = 1;
            TIMP017OutputLineFILTER_2.SetDefaultValues();
            TIMP017OutputLineFILTER_2.ID = 1;
            TIMP017OutputLineFILTER_3.SetDefaultValues();
            TIMP017OutputLineFILTER_3.Id = 1;
            TIMP017OutputLineFILTER_4.SetDefaultValues();
            TIMP017OutputLineFILTER_4.ID = 1;
            TIMP017OutputLineGRAPHICEQ.SetDefaultValues();
            TIMP017OutputLineGRAPHICEQ.ID = 1;
            TIMP017OutputLineLIMITER.SetDefaultValues();
            TIMP017OutputLineLIMITER.ID = 1;
            TIMP017OutputLineDELAY.SetDefaultValues();
            TIMP017OutputLineDELAY.ID = 1;
            TIMP017OutputLineCOMPRESSOR.SetDefaultValues();
            TIMP017OutputLineCOMPRESSOR.ID = 1;
            TIMP017OutputLineEBUSS.SetDefaultValues();
            TIMP017OutputLineEBUSS.ID = 1;
		}
		/// <summary>
		/// ID and Label go through their setters, so clamping, validation and events apply. Each
		/// child is replaced by a new instance built with the child's copy constructor, so this
		/// object never shares a child instance with the source. Events from children are not
		/// raised here, because the child setters raise none.
		/// </summary>
		public void SetValues(CTIMP017OutputLine timp017outputline)
		{
            ID = timp017outputline.ID;
            Label = timp017outputline.Label;
            TIMP017OutputLineLEVEL = new CTIMP017OutputLineLEVEL(timp017outputline.TIMP017OutputLineLEVEL);
            TIMP017OutputLineFILTER_1 = new CTIMP017OutputLineFILTER_1(timp017outputline.TIMP017OutputLineFILTER_1);
            TIMP017OutputLineFILTER_2 = new CTIMP017OutputLineFILTER_2(timp017outputline.TIMP017OutputLineFILTER_2);
            TIMP017OutputLineFILTER_3 = new CTIMP017OutputLineFILTER_3(timp017outputline.TIMP017OutputLineFILTER_3);
            TIMP017OutputLineFILTER_4 = new CTIMP017OutputLineFILTER_4(timp017outputline.TIMP017OutputLineFILTER_4);
            TIMP017OutputLineGRAPHICEQ = new CTIMP017OutputLineGRAPHICEQ(timp017outputline.TIMP017OutputLineGRAPHICEQ);
            TIMP017OutputLineLIMITER = new CTIMP017OutputLineLIMITER(timp017outputline.TIMP017OutputLineLIMITER);
            TIMP017OutputLineDELAY = new CTIMP017OutputLineDELAY(timp017outputline.TIMP017OutputLineDELAY);
            TIMP017OutputLineCOMPRESSOR = new CTIMP017OutputLineCOMPRESSOR(timp017outputline.TIMP017OutputLineCOMPRESSOR);
            TIMP017OutputLineEBUSS = new CTIMP017OutputLineEBUSS(timp017outputline.TIMP017OutputLineEBUSS);
		}
		/// <summary>
		/// Fields of the other object are read directly after the type test. Label uses string ==,
		/// which is an ordinal, case-sensitive comparison, and each child decides equality through
		/// its own Equals.
		/// </summary>
		public override Boolean Equals(Object other)
		{
            return (other is CTIMP017OutputLine &&
                _TIMP017OutputLine.ID == ((CTIMP017OutputLine)other)._TIMP017OutputLine.ID &&
                _TIMP017OutputLine.Label == ((CTIMP017OutputLine)other)._TIMP017OutputLine.Label &&
                _TIMP017OutputLineLEVEL.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineLEVEL) &&
                _TIMP017OutputLineFILTER_1.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineFILTER_1) &&
                _TIMP017OutputLineFILTER_2.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineFILTER_2) &&
                _TIMP017OutputLineFILTER_3.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineFILTER_3) &&
                _TIMP017OutputLineFILTER_4.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineFILTER_4) &&
                _TIMP017OutputLineGRAPHICEQ.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineGRAPHICEQ) &&
                _TIMP017OutputLineLIMITER.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineLIMITER) &&
                _TIMP017OutputLineDELAY.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineDELAY) &&
                _TIMP017OutputLineCOMPRESSOR.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineCOMPRESSOR) &&
                _TIMP017OutputLineEBUSS.Equals(((CTIMP017OutputLine)other)._TIMP017OutputLineEBUSS));
        }
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
        /// <summary>
        /// Returns true when either the stored ID or the stored label passes its check.
        /// </summary>
        public virtual Boolean IsValid()
		{
            return (IsValidID(_TIMP017OutputLine.ID) || IsValidLabel(_TIMP017OutputLine.Label));
		}
        /// <summary>
        /// Builds one payload from the ID, the label and the ten children. It returns false if any
        /// step throws. In that case the payload keeps what InitPayload and any partial fill left
        /// in it.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean result = true;
            // SetPayloadData accepts only this same type value, so the two must stay equal.
            const Byte payloadType = 0x46;
            const Byte payloadCounter = 0x02;

            // This call sits outside the try, so the out parameter is assigned before anything can
            // throw.
            C1Packet.InitPayload(out payload, payloadType, payloadCounter);
			try
			{
                C1Packet.SPayload tempPayload = new C1Packet.SPayload();

                // The label is wrapped as its own sub-payload, so its length travels with it and
                // the reader can find where the next block starts.
                tempPayload = C1Packet.CreateStringPayload(_TIMP017OutputLine.Label, 0);
                C1Packet.SPayload TIMP017OutputLineLEVELPayload; this._TIMP017OutputLineLEVEL.GetPayloadData(out TIMP017OutputLineLEVELPayload);
                C1Packet.SPayload TIMP017OutputLineFILTER_1Payload; this._TIMP017OutputLineFILTER_1.GetPayloadData(out TIMP017OutputLineFILTER_1Payload);
                C1Packet.SPayload TIMP017OutputLineFILTER_2Payload; this._TIMP017OutputLineFILTER_2.GetPayloadData(out TIMP017OutputLineFILTER_2Payload);
                C1Packet.SPayload TIMP017OutputLineFILTER_3Payload; this._TIMP017OutputLineFILTER_3.GetPayloadData(out TIMP017OutputLineFILTER_3Payload);
                C1Packet.SPayload TIMP017OutputLineFILTER_4Payload; this._TIMP017OutputLineFILTER_4.GetPayloadData(out TIMP017OutputLineFILTER_4Payload);
                C1Packet.SPayload TIMP017OutputLineGRAPHICEQPayload; this._TIMP017OutputLineGRAPHICEQ.GetPayloadData(out TIMP017OutputLineGRAPHICEQPayload);
                C1Packet.SPayload TIMP017OutputLineLIMITERPayload; this._TIMP017OutputLineLIMITER.GetPayloadData(out TIMP017OutputLineLIMITERPayload);
                C1Packet.SPayload TIMP017OutputLineDELAYPayload; this._TIMP017OutputLineDELAY.GetPayloadData(out TIMP017OutputLineDELAYPayload);
                C1Packet.SPayload TIMP017OutputLineCOMPRESSORPayload; this._TIMP017OutputLineCOMPRESSOR.GetPayloadData(out TIMP017OutputLineCOMPRESSORPayload);
                C1Packet.SPayload TIMP017OutputLineEBUSSPayload; this._TIMP017OutputLineEBUSS.GetPayloadData(out TIMP017OutputLineEBUSSPayload);
                UInt32 byteArrayOffset = 0;
                // The buffer size is 4 bytes for the ID plus each sub-payload's
                // Header.PayloadLength. For example, a label length of 10 and ten children of 20
                // each give 4 + 10 + 200 = 214 bytes. A new sub-block must be added both to this
                // sum and to the copy steps below, or the copies no longer match the buffer.
                UInt32 payloadLength = (UInt32)(sizeof(UInt32) + tempPayload.Header.PayloadLength + (UInt32)TIMP017OutputLineLEVELPayload.Header.PayloadLength + (UInt32)TIMP017OutputLineFILTER_1Payload.Header.PayloadLength + (UInt32)TIMP017OutputLineFILTER_2Payload.Header.PayloadLength + (UInt32)TIMP017OutputLineFILTER_3Payload.Header.PayloadLength + (UInt32)TIMP017OutputLineFILTER_4Payload.Header.PayloadLength + (UInt32)TIMP017OutputLineGRAPHICEQPayload.Header.PayloadLength + (UInt32)TIMP017OutputLineLIMITERPayload.Header.PayloadLength + (UInt32)TIMP017OutputLineDELAYPayload.Header.PayloadLength + (UInt32)TIMP017OutputLineCOMPRESSORPayload.Header.PayloadLength + (UInt32)TIMP017OutputLineEBUSSPayload.Header.PayloadLength);
                payload.Payload = new Byte[payloadLength];

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back the same way. Each step advances the offset by the header length just
                // added. In the 214-byte example, the label starts at 4, LEVEL at 14 and FILTER_1
                // at 34.
                BitConverter.GetBytes(this._TIMP017OutputLine.ID).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += sizeof(UInt32);
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += tempPayload.Header.PayloadLength;
                // Children are written in the same fixed order that SetPayloadData reads them.
                // Reordering either side shifts every later block.
                C1Packet.PayloadToByteArray(TIMP017OutputLineLEVELPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineLEVELPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineFILTER_1Payload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineFILTER_1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineFILTER_2Payload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineFILTER_2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineFILTER_3Payload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineFILTER_3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineFILTER_4Payload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineFILTER_4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineGRAPHICEQPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineGRAPHICEQPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineLIMITERPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineLIMITERPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineDELAYPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineDELAYPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineCOMPRESSORPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineCOMPRESSORPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017OutputLineEBUSSPayload).CopyTo(payload.Payload, byteArrayOffset); byteArrayOffset += TIMP017OutputLineEBUSSPayload.Header.PayloadLength;

                // This runs only after the buffer is fully written, as the last step before
                // returning.
                C1Packet.CalculatePayloadLength(ref payload);
            }
			catch (Exception)
			{
				result = false;
			}
			return (result);
		}
        /// <summary>
        /// Parses a payload built as GetPayloadData builds it. It returns false when the type is
        /// not 0x46 or when parsing throws. Children that were already applied before an exception
        /// keep their new values.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			Boolean result = true;

            if (payload.Header.PayloadType == 0x46)
			{
				try
				{
                    // With notifications off, the setters and the children (which get the same
                    // flag) change values silently. One summary event is then raised at the end.
                    if (sendNotifications == false)
					{
						_SendNotification = false;
					}

					UInt32 byteArrayOffset = 0;

                    // For a copy, the incoming ID is skipped so this object keeps its own ID. The
                    // offset still moves past those 4 bytes so the rest lines up.
                    if (isCopy == false)
					{
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)byteArrayOffset);
					}
					byteArrayOffset += 4U;

                    // ByteArrayToPayload advances byteArrayOffset through its ref argument, so
                    // each call picks up where the previous one ended.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    // The bytes are decoded as UTF-8. If the decoded text is over 255 characters,
                    // the Label setter drops it and parsing goes on with the old label.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
                    C1Packet.SPayload TIMP017OutputLineLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    // isCopy and sendNotifications are passed down, so children also keep their
                    // IDs on a copy and stay silent in batch mode. Their return values do not
                    // affect the result here.
                    TIMP017OutputLineLEVEL.SetPayloadData(TIMP017OutputLineLEVELPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineFILTER_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineFILTER_1.SetPayloadData(TIMP017OutputLineFILTER_1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineFILTER_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineFILTER_2.SetPayloadData(TIMP017OutputLineFILTER_2Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineFILTER_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineFILTER_3.SetPayloadData(TIMP017OutputLineFILTER_3Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineFILTER_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineFILTER_4.SetPayloadData(TIMP017OutputLineFILTER_4Payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineGRAPHICEQPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineGRAPHICEQ.SetPayloadData(TIMP017OutputLineGRAPHICEQPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineLIMITERPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineLIMITER.SetPayloadData(TIMP017OutputLineLIMITERPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineDELAYPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineDELAY.SetPayloadData(TIMP017OutputLineDELAYPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineCOMPRESSORPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineCOMPRESSOR.SetPayloadData(TIMP017OutputLineCOMPRESSORPayload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017OutputLineEBUSSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayOffset);
                    TIMP017OutputLineEBUSS.SetPayloadData(TIMP017OutputLineEBUSSPayload, isCopy, sendNotifications);

                    // The flag is set again before the event is raised, or OnPropertyChanged would
                    // suppress the summary event itself.
                    if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017OutputLine");
					}
				}
				catch
				{
					// The flag is set again on failure too, so a thrown exception does not leave
					// the object silent for good. No summary event is raised in this path.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return (result);
		}
        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;,", for example "7,3," when ID is 3. It passes that
        /// prefix to this object's own overload and then to each child in a fixed order, and each
        /// one may append to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string tempString = string.Format("{0},{1},", (UInt16)7, ID);
            GetEPAConfigString(tempString, ref configString);

            _TIMP017OutputLineLEVEL.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineFILTER_1.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineFILTER_2.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineFILTER_3.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineFILTER_4.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineGRAPHICEQ.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineLIMITER.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineDELAY.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineCOMPRESSOR.GetEPAConfigString(tempString, ref configString);
            _TIMP017OutputLineEBUSS.GetEPAConfigString(tempString, ref configString);
        }
        /// <summary>
        /// Adds nothing for the line itself; the children's overloads produce the output.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Replaces configString rather than appending to it, and adds no trailing comma. For
        /// example, ID 3 gives "7,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)7, ID);
        }
        /// <summary>
        /// The prefix built here carries the sub-block and parameter numbers. For example, prefix
        /// "M", sub-block 2 and parameter 5 give "M,2,5,", which is passed to FILTER_1. Sub-blocks
        /// 1 to 10 map to the children in the same order used by the payload methods.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                // Sub-block 7 is the limiter. Numbers without a case leave macrostring unchanged.
                case 7:
                    _TIMP017OutputLineLIMITER.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 1:
                    _TIMP017OutputLineLEVEL.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017OutputLineFILTER_1.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017OutputLineFILTER_2.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017OutputLineFILTER_3.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017OutputLineFILTER_4.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017OutputLineGRAPHICEQ.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017OutputLineDELAY.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP017OutputLineCOMPRESSOR.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP017OutputLineEBUSS.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        /// <summary>
        /// ID_MaxParameterSize is 0, so this always writes "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxPayloadSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxPayloadSize);
        }
        /// <summary>
        /// These two overrides do nothing here, so no command payload is produced or read at this
        /// level.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
		/// <summary>
		/// Rejects values outside ID_Min to ID_Max and values not on the ID_Increment step, with
		/// ID_Max allowed even off-step. With a minimum of 0 and a step of 1, only values above
		/// 0xFFFFFF00 fail.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
            Boolean result = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                result = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                result = false;
            }

            return (result);
		}
        /// <summary>
        /// Measures the label in UTF-16 characters (string.Length), not in encoded bytes.
        /// </summary>
        protected Boolean IsValidLabel(String label)
		{
            Boolean result = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                result = false;
            }

            return (result);
		}

        /// <summary>
        /// Each of these helpers compares one child with a given instance by calling that child's
        /// own Equals.
        /// </summary>
        public Boolean TIMP017OutputLineLEVELEquals(CTIMP017OutputLineLEVEL other)
        {
            return (_TIMP017OutputLineLEVEL.Equals(other));
        }
        public Boolean TIMP017OutputLineFILTER_1Equals(CTIMP017OutputLineFILTER_1 other)
        {
            return (_TIMP017OutputLineFILTER_1.Equals(other));
        }
        public Boolean TIMP017OutputLineFILTER_2Equals(CTIMP017OutputLineFILTER_2 other)
        {
            return (_TIMP017OutputLineFILTER_2.Equals(other));
        }
        public Boolean TIMP017OutputLineFILTER_3Equals(CTIMP017OutputLineFILTER_3 other)
        {
            return (_TIMP017OutputLineFILTER_3.Equals(other));
        }
        public Boolean TIMP017OutputLineFILTER_4Equals(CTIMP017OutputLineFILTER_4 other)
        {
            return (_TIMP017OutputLineFILTER_4.Equals(other));
        }
        public Boolean TIMP017OutputLineGRAPHICEQEquals(CTIMP017OutputLineGRAPHICEQ other)
        {
            return (_TIMP017OutputLineGRAPHICEQ.Equals(other));
        }
        public Boolean TIMP017OutputLineLIMITEREquals(CTIMP017OutputLineLIMITER other)
        {
            return (_TIMP017OutputLineLIMITER.Equals(other));
        }
        public Boolean TIMP017OutputLineDELAYEquals(CTIMP017OutputLineDELAY other)
        {
            return (_TIMP017OutputLineDELAY.Equals(other));
        }
        public Boolean TIMP017OutputLineCOMPRESSOREquals(CTIMP017OutputLineCOMPRESSOR other)
        {
            return (_TIMP017OutputLineCOMPRESSOR.Equals(other));
        }
        public Boolean TIMP017OutputLineEBUSSEquals(CTIMP017OutputLineEBUSS other)
        {
            return (_TIMP017OutputLineEBUSS.Equals(other));
        }

        /// <summary>
        /// Handlers receive the names "ID", "Label" or "TIMP017OutputLine", the last one after a
        /// silent payload load.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // An event is raised only if a handler is attached and notifications are not suspended
            // by SetPayloadData.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
	}
}
