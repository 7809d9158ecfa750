/*
 * Holds an ID and a label plus ten child objects, and converts them between object form, a nested
 * binary payload and comma-separated strings. GetPayloadData writes the ID, then the label, then
 * each child's payload in a fixed order. SetPayloadData reads them back in that same order, so the
 * two methods must change together. The private _SendNotification flag is shared by
 * OnPropertyChanged and SetPayloadData, which can mute per-property events during a bulk load and
 * raise one summary event at the end. The EPA methods build text prefixed with 7 and the ID and
 * pass it down to the children.
 */
namespace AlmeLia
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Text;
	
    /// <summary>
    /// Raises PropertyChanged for ID and Label only, plus the summary event from SetPayloadData;
    /// replacing a child through its property raises nothing.
    /// </summary>
    public class CTIMP013OutputLine: INotifyPropertyChanged
	{
		#region Private Fields:

        /// <summary>
        /// Groups the two scalar fields that Equals compares directly and that the payload methods
        /// handle before the children, which are kept in separate fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLine
        {
            public uint ID;

            public string Label;
        }

        /// <summary>
        /// Default-initialised, so ID starts at 0 and Label at null until the constructor assigns
        /// String.Empty.
        /// </summary>
        private STIMP013OutputLine _TIMP013OutputLine;
        /// <summary>
        /// Each child is created here so that the constructor's SetDefaultValues can call into all
        /// of them. The field order matches the order used in payloads, config strings and macro
        /// sub-block numbers 1 to 10.
        /// </summary>
        private CTIMP013OutputLineLEVEL _TIMP013OutputLineLEVEL = new CTIMP013OutputLineLEVEL();
        private CTIMP013OutputLineFILTER_1 _TIMP013OutputLineFILTER_1 = new CTIMP013OutputLineFILTER_1();
        private CTIMP013OutputLineFILTER_2 _TIMP013OutputLineFILTER_2 = new CTIMP013OutputLineFILTER_2();
        private CTIMP013OutputLineFILTER_3 _TIMP013OutputLineFILTER_3 = new CTIMP013OutputLineFILTER_3();
        private CTIMP013OutputLineFILTER_4 _TIMP013OutputLineFILTER_4 = new CTIMP013OutputLineFILTER_4();
        private CTIMP013OutputLineGRAPHICEQ _TIMP013OutputLineGRAPHICEQ = new CTIMP013OutputLineGRAPHICEQ();
        private CTIMP013OutputLineLIMITER _TIMP013OutputLineLIMITER = new CTIMP013OutputLineLIMITER();
        private CTIMP013OutputLineDELAY _TIMP013OutputLineDELAY = new CTIMP013OutputLineDELAY();
        private CTIMP013OutputLineCOMPRESSOR _TIMP013OutputLineCOMPRESSOR = new CTIMP013OutputLineCOMPRESSOR();
        private CTIMP013OutputLineEBUSS _TIMP013OutputLineEBUSS = new CTIMP013OutputLineEBUSS();

        /// <summary>
        /// When false, OnPropertyChanged drops events. Only SetPayloadData clears it, and it sets
        /// it back on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

		#endregion
		#region Constructors:
		
		/// <summary>
		/// Label is set before SetDefaultValues so the struct no longer holds null. Events raised
		/// during construction reach no subscriber, since none can have subscribed yet.
		/// </summary>
		public CTIMP013OutputLine()
        {
            _TIMP013OutputLine.Label = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies from the source; passing null throws
        /// a NullReferenceException from SetValues.
        /// </summary>
        public CTIMP013OutputLine(CTIMP013OutputLine timp013outputline)
            : this()
        {
            SetValues(timp013outputline);
        }

        ~CTIMP013OutputLine()
        {
        }

		#endregion
		#region Public Properties:

        public uint	ID
		{
            get{ return _TIMP013OutputLine.ID; }
	    	set
            {
                uint id = value;
                // Values above the maximum are clamped rather than rejected, e.g. 4294967295
                // becomes 4294967040. The literal duplicates ID_Max, so both must change together.
                if(id > 4294967040)
                    id = 4294967040;
                // After clamping, IsValidID passes with the current limits, so every assignment
                // stores and notifies, even when the value is unchanged.
                if(IsValidID(id)){_TIMP013OutputLine.ID = id; OnPropertyChanged("ID");}
            }
		}

        public string	Label
		{
            get{ return _TIMP013OutputLine.Label; }
	    	// Null or a string longer than 255 UTF-16 characters is ignored silently: the old
	    	// label stays and no event is raised.
	    	set{if(IsValidLabel(value)){_TIMP013OutputLine.Label = value; OnPropertyChanged("Label");}}
		}

        /// <summary>
        /// This setter and the other child setters store the given instance as is, with no
        /// validation and no change event, so the caller's object becomes shared with this one.
        /// </summary>
        public CTIMP013OutputLineLEVEL TIMP013OutputLineLEVEL
        {
            get{ return _TIMP013OutputLineLEVEL; }
	    	set{_TIMP013OutputLineLEVEL = value;}
		}

        public CTIMP013OutputLineFILTER_1 TIMP013OutputLineFILTER_1
        {
            get{ return _TIMP013OutputLineFILTER_1; }
	    	set{_TIMP013OutputLineFILTER_1 = value;}
		}

        public CTIMP013OutputLineFILTER_2 TIMP013OutputLineFILTER_2
        {
            get{ return _TIMP013OutputLineFILTER_2; }
	    	set{_TIMP013OutputLineFILTER_2 = value;}
		}

        public CTIMP013OutputLineFILTER_3 TIMP013OutputLineFILTER_3
        {
            get{ return _TIMP013OutputLineFILTER_3; }
	    	set{_TIMP013OutputLineFILTER_3 = value;}
		}

        public CTIMP013OutputLineFILTER_4 TIMP013OutputLineFILTER_4
        {
            get{ return _TIMP013OutputLineFILTER_4; }
	    	set{_TIMP013OutputLineFILTER_4 = value;}
		}

        public CTIMP013OutputLineGRAPHICEQ TIMP013OutputLineGRAPHICEQ
        {
            get{ return _TIMP013OutputLineGRAPHICEQ; }
	    	set{_TIMP013OutputLineGRAPHICEQ = value;}
		}

        public CTIMP013OutputLineLIMITER TIMP013OutputLineLIMITER
        {
            get{ return _TIMP013OutputLineLIMITER; }
	    	set{_TIMP013OutputLineLIMITER = value;}
		}

        public CTIMP013OutputLineDELAY TIMP013OutputLineDELAY
        {
            get{ return _TIMP013OutputLineDELAY; }
	    	set{_TIMP013OutputLineDELAY = value;}
		}

        public CTIMP013OutputLineCOMPRESSOR TIMP013OutputLineCOMPRESSOR
        {
            get{ return _TIMP013OutputLineCOMPRESSOR; }
	    	set{_TIMP013OutputLineCOMPRESSOR = value;}
		}

        public CTIMP013OutputLineEBUSS TIMP013OutputLineEBUSS
        {
            get{ return _TIMP013OutputLineEBUSS; }
	    	set{_TIMP013OutputLineEBUSS = value;}
		}

		#endregion
		#region Parameter Description Properties:
        /// <summary>
        /// Static metadata describing ID. The setter and IsValidID use their own literals, so
        /// changing ID_Max here does not change what the setter accepts.
        /// </summary>
        public static UInt32 ID_Max			{ get{return 4294967040;} }
        public static UInt32 ID_Min			{ get{return 0;} }
        public static UInt32 ID_Default		{ get{return 0;} }
        public static UInt32 ID_Increment	{ get{return 1;} }
        public static Byte ID_Precision		{ get{return 1;} }
        public static bool ID_ReadOnly		{ get{return false;} }
        public static UInt32 ID_ArrayCount	{ get{return 0;} }
        public static string ID_Description	{ get{return "";} }
        public static UInt32 ID_ParameterNumber	{ get{return 0;} }
        public static UInt32 ID_MaxParameterSize { get{return 0;} }
        public static UInt32 ID_PropertyID	{ get{return 1582;} }

        /// <summary>
        /// Metadata for Label, where Max and Min describe length in characters. IsValidLabel reads
        /// Label_Min but uses a literal 255 for the upper bound.
        /// </summary>
        public static UInt32 Label_Max			{ get{return 255;} }
        public static UInt32 Label_Min			{ get{return 0;} }
        public static UInt32 Label_Default		{ get{return 0;} }
        public static UInt32 Label_Increment	{ get{return 1;} }
        public static Byte Label_Precision		{ get{return 1;} }
        public static bool Label_ReadOnly		{ get{return false;} }
        public static UInt32 Label_ArrayCount	{ get{return 0;} }
        public static string Label_Description	{ get{return "";} }
        public static UInt32 Label_ParameterNumber	{ get{return 0;} }
        public static UInt32 Label_MaxParameterSize { get{return 0;} }
        public static UInt32 Label_PropertyID	{ get{return 65538;} }

		#endregion
		#region Public Methods:

        /// <summary>
        /// Resets through the public setters, so ID and Label raise events. Each child is reset by
        /// its own SetDefaultValues and then given ID 1, replacing whatever ID that reset chose.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";

            TIMP013OutputLineLEVEL.SetDefaultValues();
            TIMP013OutputLineLEVEL.ID = 1;
            TIMP013OutputLineFILTER_1.SetDefaultValues();
            TIMP013OutputLineFILTER_1.ID = 1;
            TIMP013OutputLineFILTER_2.SetDefaultValues();
            TIMP013OutputLineFILTER_2.ID = 1;
            TIMP013OutputLineFILTER_3.SetDefaultValues();
            TIMP013OutputLineFILTER_3.ID = 1;
            TIMP013OutputLineFILTER_4.SetDefaultValues();
            TIMP013OutputLineFILTER_4.ID = 1;
            TIMP013OutputLineGRAPHICEQ.SetDefaultValues();
            TIMP013OutputLineGRAPHICEQ.ID = 1;
            TIMP013OutputLineLIMITER.SetDefaultValues();
            TIMP013OutputLineLIMITER.ID = 1;
            TIMP013OutputLineDELAY.SetDefaultValues();
            TIMP013OutputLineDELAY.ID = 1;
            TIMP013OutputLineCOMPRESSOR.SetDefaultValues();
            TIMP013OutputLineCOMPRESSOR.ID = 1;
            TIMP013OutputLineEBUSS.SetDefaultValues();
            TIMP013OutputLineEBUSS.ID = 1;
        }

        /// <summary>
        /// Copies ID and Label through the validating setters, so the ID is clamped and a source
        /// label over 255 characters leaves this label unchanged. Each child field is replaced with
        /// a new instance built from the source's child rather than pointing at the source's own
        /// object.
        /// </summary>
        public void SetValues(CTIMP013OutputLine timp013outputline)
        {
            ID = timp013outputline.ID;
            Label = timp013outputline.Label;
            TIMP013OutputLineLEVEL = new CTIMP013OutputLineLEVEL(timp013outputline.TIMP013OutputLineLEVEL);
            TIMP013OutputLineFILTER_1 = new CTIMP013OutputLineFILTER_1(timp013outputline.TIMP013OutputLineFILTER_1);
            TIMP013OutputLineFILTER_2 = new CTIMP013OutputLineFILTER_2(timp013outputline.TIMP013OutputLineFILTER_2);
            TIMP013OutputLineFILTER_3 = new CTIMP013OutputLineFILTER_3(timp013outputline.TIMP013OutputLineFILTER_3);
            TIMP013OutputLineFILTER_4 = new CTIMP013OutputLineFILTER_4(timp013outputline.TIMP013OutputLineFILTER_4);
            TIMP013OutputLineGRAPHICEQ = new CTIMP013OutputLineGRAPHICEQ(timp013outputline.TIMP013OutputLineGRAPHICEQ);
            TIMP013OutputLineLIMITER = new CTIMP013OutputLineLIMITER(timp013outputline.TIMP013OutputLineLIMITER);
            TIMP013OutputLineDELAY = new CTIMP013OutputLineDELAY(timp013outputline.TIMP013OutputLineDELAY);
            TIMP013OutputLineCOMPRESSOR = new CTIMP013OutputLineCOMPRESSOR(timp013outputline.TIMP013OutputLineCOMPRESSOR);
            TIMP013OutputLineEBUSS = new CTIMP013OutputLineEBUSS(timp013outputline.TIMP013OutputLineEBUSS);
        }

        /// <summary>
        /// Two lines are equal when ID and Label match exactly (ordinal string comparison) and each
        /// child reports Equals against its counterpart. Evaluation stops at the first difference.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return 
            other is CTIMP013OutputLine &&         
            _TIMP013OutputLine.ID == ((CTIMP013OutputLine)other)._TIMP013OutputLine.ID &&         
            _TIMP013OutputLine.Label == ((CTIMP013OutputLine)other)._TIMP013OutputLine.Label &&         
            _TIMP013OutputLineLEVEL.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineLEVEL) &&         
            _TIMP013OutputLineFILTER_1.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineFILTER_1) &&         
            _TIMP013OutputLineFILTER_2.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineFILTER_2) &&         
            _TIMP013OutputLineFILTER_3.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineFILTER_3) &&         
            _TIMP013OutputLineFILTER_4.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineFILTER_4) &&         
            _TIMP013OutputLineGRAPHICEQ.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineGRAPHICEQ) &&         
            _TIMP013OutputLineLIMITER.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineLIMITER) &&         
            _TIMP013OutputLineDELAY.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineDELAY) &&         
            _TIMP013OutputLineCOMPRESSOR.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineCOMPRESSOR) &&         
            _TIMP013OutputLineEBUSS.Equals(((CTIMP013OutputLine)other)._TIMP013OutputLineEBUSS);
        }

        public override int GetHashCode()
        {
 	        return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
            IsValidID(_TIMP013OutputLine.ID)  ||         
            IsValidLabel(_TIMP013OutputLine.Label);
        }

        /// <summary>
        /// Builds a type-67 payload whose body is a 4-byte ID, then the label as a nested string
        /// payload, then the ten children's payloads in field order. Any exception, including one
        /// thrown by a child, makes the method return false with the payload possibly only partly
        /// filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, 67, 2);
            
            try
            {
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(_TIMP013OutputLine.Label, 0);
                C1Packet.SPayload timp013outputlinelevel_payload;
                _TIMP013OutputLineLEVEL.GetPayloadData(out timp013outputlinelevel_payload);
                C1Packet.SPayload timp013outputlinefilter_1_payload;
                _TIMP013OutputLineFILTER_1.GetPayloadData(out timp013outputlinefilter_1_payload);
                C1Packet.SPayload timp013outputlinefilter_2_payload;
                _TIMP013OutputLineFILTER_2.GetPayloadData(out timp013outputlinefilter_2_payload);
                C1Packet.SPayload timp013outputlinefilter_3_payload;
                _TIMP013OutputLineFILTER_3.GetPayloadData(out timp013outputlinefilter_3_payload);
                C1Packet.SPayload timp013outputlinefilter_4_payload;
                _TIMP013OutputLineFILTER_4.GetPayloadData(out timp013outputlinefilter_4_payload);
                C1Packet.SPayload timp013outputlinegraphiceq_payload;
                _TIMP013OutputLineGRAPHICEQ.GetPayloadData(out timp013outputlinegraphiceq_payload);
                C1Packet.SPayload timp013outputlinelimiter_payload;
                _TIMP013OutputLineLIMITER.GetPayloadData(out timp013outputlinelimiter_payload);
                C1Packet.SPayload timp013outputlinedelay_payload;
                _TIMP013OutputLineDELAY.GetPayloadData(out timp013outputlinedelay_payload);
                C1Packet.SPayload timp013outputlinecompressor_payload;
                _TIMP013OutputLineCOMPRESSOR.GetPayloadData(out timp013outputlinecompressor_payload);
                C1Packet.SPayload timp013outputlineebuss_payload;
                _TIMP013OutputLineEBUSS.GetPayloadData(out timp013outputlineebuss_payload);

                uint index = 0;
                // The buffer size is the sum of the same lengths used below to advance index, so
                // size and offsets agree. For example, with a 10-byte label payload and each child
                // at 20 bytes, the length is 4 + 10 + 10 * 20 = 214.
                uint payloadLength = 4 + label_payload.Header.PayloadLength + timp013outputlinelevel_payload.Header.PayloadLength + timp013outputlinefilter_1_payload.Header.PayloadLength + timp013outputlinefilter_2_payload.Header.PayloadLength + timp013outputlinefilter_3_payload.Header.PayloadLength + timp013outputlinefilter_4_payload.Header.PayloadLength + timp013outputlinegraphiceq_payload.Header.PayloadLength + timp013outputlinelimiter_payload.Header.PayloadLength + timp013outputlinedelay_payload.Header.PayloadLength + timp013outputlinecompressor_payload.Header.PayloadLength + timp013outputlineebuss_payload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];
                
                // BitConverter writes the ID in the machine's byte order, which SetPayloadData
                // reads back with BitConverter.ToUInt32.
                BitConverter.GetBytes(_TIMP013OutputLine.ID).CopyTo(payload.Payload, index);
                index += 4;
                (C1Packet.PayloadToByteArray(label_payload)).CopyTo(payload.Payload, index);
                index += label_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinelevel_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinelevel_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinefilter_1_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinefilter_1_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinefilter_2_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinefilter_2_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinefilter_3_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinefilter_3_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinefilter_4_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinefilter_4_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinegraphiceq_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinegraphiceq_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinelimiter_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinelimiter_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinedelay_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinedelay_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlinecompressor_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlinecompressor_payload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(timp013outputlineebuss_payload)).CopyTo(payload.Payload, index);
                index += timp013outputlineebuss_payload.Header.PayloadLength;

				// Called only after the whole body is copied in, so the helper sees the final byte
				// array.
				C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts only payloads of type 67; any other type returns false without touching a field.
        /// With isCopy set, the stored ID is skipped but its 4 bytes are still stepped over, so a
        /// copied payload keeps this line's own ID. The same flags are forwarded to each child.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            if (payload.Header.PayloadType == 67)
            {
                try
				{
                    // Muting here stops the per-property events from ID and Label, while the
                    // children receive sendNotifications and handle their own events.
                    if (sendNotifications == false)
                        _SendNotification = false;

                    uint index = 0;
                    if (isCopy == false)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // ByteArrayToPayload advances index past each nested payload, so these reads
                    // must run in exactly the order GetPayloadData wrote them.
                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8. A decoded label over 255 characters is dropped by the
                    // setter without raising an error.
                    this.Label = Encoding.UTF8.GetString(label_payload.Payload);
                    C1Packet.SPayload timp013outputlinelevel_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineLEVEL.SetPayloadData(timp013outputlinelevel_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinefilter_1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineFILTER_1.SetPayloadData(timp013outputlinefilter_1_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinefilter_2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineFILTER_2.SetPayloadData(timp013outputlinefilter_2_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinefilter_3_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineFILTER_3.SetPayloadData(timp013outputlinefilter_3_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinefilter_4_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineFILTER_4.SetPayloadData(timp013outputlinefilter_4_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinegraphiceq_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineGRAPHICEQ.SetPayloadData(timp013outputlinegraphiceq_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinelimiter_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineLIMITER.SetPayloadData(timp013outputlinelimiter_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinedelay_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineDELAY.SetPayloadData(timp013outputlinedelay_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlinecompressor_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineCOMPRESSOR.SetPayloadData(timp013outputlinecompressor_payload, isCopy, sendNotifications);
                    C1Packet.SPayload timp013outputlineebuss_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013OutputLineEBUSS.SetPayloadData(timp013outputlineebuss_payload, isCopy, sendNotifications);

                    // This runs only when the whole read succeeded. If an exception is thrown
                    // above, the catch restores notifications and returns false without the summary event.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013OutputLine");
                    }
                }
				catch
				{
					// Restores events so that a failed load does not leave the object muted.
					// Fields read before the failure keep their new values.
					if (sendNotifications == false)
						_SendNotification = true;
					ret = false;
				}
            }
            else
            {
                // Wrong payload type: nothing is read and the notification flag is not touched.
                ret = false;
            }


            return ret;
        }

		#endregion

        #region IXDEZO Protocol Methods

        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," (e.g. "7,3," for ID 3). It passes the prefix first to
        /// this object's own overload and then to each child in field order, and all of them share
        /// the same configString reference.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)7, ID);

            GetEPAConfigString(configBeginning, ref configString);
        
            _TIMP013OutputLineLEVEL.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineFILTER_1.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineFILTER_2.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineFILTER_3.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineFILTER_4.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineLIMITER.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineDELAY.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString); 
            _TIMP013OutputLineEBUSS.GetEPAConfigString(configBeginning, ref configString); 
        }

        /// <summary>
        /// Adds nothing at this level. It is virtual so that a derived type can contribute entries
        /// ahead of the children's.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, and has no trailing comma: ID 3 gives "7,3".
            configString = String.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// Routes a macro request to one child by sub-block number, numbered 1 to 10 in field
        /// order. The child receives "prefix,sub,param," as its prefix; e.g. prefix "M", sub 2,
        /// param 5 gives "M,2,5," sent to FILTER_1.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Numbers outside 1 to 10 match no case, so macrostring is left as it was.
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP013OutputLineLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 2:
                    _TIMP013OutputLineFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 3:
                    _TIMP013OutputLineFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 4:
                    _TIMP013OutputLineFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 5:
                    _TIMP013OutputLineFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 6:
                    _TIMP013OutputLineGRAPHICEQ.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 7:
                    _TIMP013OutputLineLIMITER.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 8:
                    _TIMP013OutputLineDELAY.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 9:
                    _TIMP013OutputLineCOMPRESSOR.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 10:
                    _TIMP013OutputLineEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
            }
        }

        /// <summary>
        /// Reports ID_MaxParameterSize, which is 0 here, so the result is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 num = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", num);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion
        #region Protected Methods:
		/// <summary>
		/// With ID_Min 0 and ID_Increment 1, the only failing IDs are those above 4294967040, e.g.
		/// 4294967041. The increment test also accepts the maximum even when it is not a multiple
		/// of the step.
		/// </summary>
		protected bool IsValidID(UInt32 id)
        {
            bool ret = true;

            if(id < ID_Min || id > 4294967040)
                ret = false; 
            else if(id % ID_Increment != 0 && id != 4294967040)
                ret = false; 

            return ret;
        }

        /// <summary>
        /// Label_Min is 0, so the lower bound never fails; only null and strings longer than 255
        /// characters are rejected.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool ret = true;

            if(label == null || label.Length < Label_Min || label.Length > 255)
                   ret = false; 

            return ret;
        }
		#endregion

        #region Child Object Equals
        /// <summary>
        /// Compares one child with an outside object using that child's Equals, without looking at
        /// ID, Label or the other children.
        /// </summary>
        public bool TIMP013OutputLineLEVELEquals(CTIMP013OutputLineLEVEL other)
        {
            return _TIMP013OutputLineLEVEL.Equals(other);
        }
        public bool TIMP013OutputLineFILTER_1Equals(CTIMP013OutputLineFILTER_1 other)
        {
            return _TIMP013OutputLineFILTER_1.Equals(other);
        }
        public bool TIMP013OutputLineFILTER_2Equals(CTIMP013OutputLineFILTER_2 other)
        {
            return _TIMP013OutputLineFILTER_2.Equals(other);
        }
        public bool TIMP013OutputLineFILTER_3Equals(CTIMP013OutputLineFILTER_3 other)
        {
            return _TIMP013OutputLineFILTER_3.Equals(other);
        }
        public bool TIMP013OutputLineFILTER_4Equals(CTIMP013OutputLineFILTER_4 other)
        {
            return _TIMP013OutputLineFILTER_4.Equals(other);
        }
        public bool TIMP013OutputLineGRAPHICEQEquals(CTIMP013OutputLineGRAPHICEQ other)
        {
            return _TIMP013OutputLineGRAPHICEQ.Equals(other);
        }
        public bool TIMP013OutputLineLIMITEREquals(CTIMP013OutputLineLIMITER other)
        {
            return _TIMP013OutputLineLIMITER.Equals(other);
        }
        public bool TIMP013OutputLineDELAYEquals(CTIMP013OutputLineDELAY other)
        {
            return _TIMP013OutputLineDELAY.Equals(other);
        }
        public bool TIMP013OutputLineCOMPRESSOREquals(CTIMP013OutputLineCOMPRESSOR other)
        {
            return _TIMP013OutputLineCOMPRESSOR.Equals(other);
        }
        public bool TIMP013OutputLineEBUSSEquals(CTIMP013OutputLineEBUSS other)
        {
            return _TIMP013OutputLineEBUSS.Equals(other);
        }
        #endregion

        #region Implementation of INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and SetPayloadData has not muted
        /// notifications. Muted events are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
