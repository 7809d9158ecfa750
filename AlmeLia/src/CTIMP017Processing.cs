/*
 * Holds one processing block made of a numeric ID, a text label and eighteen owned sub-blocks: a
 * level, a delay, a compressor and fifteen numbered filters. State goes out through
 * GetPayloadData, which packs the ID, the label and every sub-block payload into one C1Packet
 * payload. It comes back in through SetPayloadData, which unpacks them in the same fixed order.
 * The copy, equality and config-string methods use that same sub-block order, so adding or moving
 * a sub-block means editing all of them together. ID and Label changes raise PropertyChanged
 * unless the shared _SendNotification flag is cleared during a silent bulk load.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged only for its own ID and Label. Sub-block objects are
    /// swapped in and out without any event from this class.
    /// </summary>
    public class CTIMP017Processing : INotifyPropertyChanged
    {
        #region local variables
        /// <summary>
        /// Packs the block's own scalar fields. The class keeps it in a field and reads and writes
        /// ID and Label on it directly, so Equals and the payload code see the raw stored values,
        /// while the public setters add clamping, validation and events.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Processing
        {
            /// <summary>
            /// Read and written directly by Equals, IsValid and GetPayloadData, bypassing the
            /// clamping and validation that the public ID setter applies.
            /// </summary>
            public uint ID;
            /// <summary>
            /// A default struct leaves this null, so the constructor assigns string.Empty to it
            /// before SetDefaultValues runs.
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// Held by value. Writing _TIMP017Processing.ID or .Label changes this field in place,
        /// which works because it is a field and not a property returning a copy.
        /// </summary>
        STIMP017Processing _TIMP017Processing;
        /// <summary>
        /// Each sub-block is created here, before the constructor body runs, so SetDefaultValues in
        /// the constructor can reach all eighteen without null checks.
        /// </summary>
        CTIMP017ProcessingLEVEL _TIMP017ProcessingLEVEL = new CTIMP017ProcessingLEVEL();
        
        CTIMP017ProcessingDELAY _TIMP017ProcessingDELAY = new CTIMP017ProcessingDELAY();
        
        CTIMP017ProcessingCOMPRESSOR _TIMP017ProcessingCOMPRESSOR = new CTIMP017ProcessingCOMPRESSOR();
        
        CTIMP017ProcessingFILTER_1 _TIMP017ProcessingFILTER_1 = new CTIMP017ProcessingFILTER_1();
        
        CTIMP017ProcessingFILTER_2 _TIMP017ProcessingFILTER_2 = new CTIMP017ProcessingFILTER_2();
        
        CTIMP017ProcessingFILTER_3 _TIMP017ProcessingFILTER_3 = new CTIMP017ProcessingFILTER_3();
        
        CTIMP017ProcessingFILTER_4 _TIMP017ProcessingFILTER_4 = new CTIMP017ProcessingFILTER_4();
        
        CTIMP017ProcessingFILTER_5 _TIMP017ProcessingFILTER_5 = new CTIMP017ProcessingFILTER_5();
        
        CTIMP017ProcessingFILTER_6 _TIMP017ProcessingFILTER_6 = new CTIMP017ProcessingFILTER_6();
        
        CTIMP017ProcessingFILTER_7 _TIMP017ProcessingFILTER_7 = new CTIMP017ProcessingFILTER_7();
        
        CTIMP017ProcessingFILTER_8 _TIMP017ProcessingFILTER_8 = new CTIMP017ProcessingFILTER_8();
        
        CTIMP017ProcessingFILTER_9 _TIMP017ProcessingFILTER_9 = new CTIMP017ProcessingFILTER_9();
        
        CTIMP017ProcessingFILTER_10 _TIMP017ProcessingFILTER_10 = new CTIMP017ProcessingFILTER_10();
        
        CTIMP017ProcessingFILTER_11 _TIMP017ProcessingFILTER_11 = new CTIMP017ProcessingFILTER_11();
        
        CTIMP017ProcessingFILTER_12 _TIMP017ProcessingFILTER_12 = new CTIMP017ProcessingFILTER_12();
        
        CTIMP017ProcessingFILTER_13 _TIMP017ProcessingFILTER_13 = new CTIMP017ProcessingFILTER_13();
        
        CTIMP017ProcessingFILTER_14 _TIMP017ProcessingFILTER_14 = new CTIMP017ProcessingFILTER_14();
        
        CTIMP017ProcessingFILTER_15 _TIMP017ProcessingFILTER_15 = new CTIMP017ProcessingFILTER_15();
        
        /// <summary>
        /// The gate checked by OnPropertyChanged. SetPayloadData clears it for a silent load and
        /// sets it back to true both on success and on failure, so a load that throws does not
        /// leave events switched off.
        /// </summary>
        bool _SendNotification = true;
        #endregion //local variables

        #region class methods
        /// <summary>
        /// Builds a block with ID 0 and an empty label. Every sub-block is reset to its own
        /// defaults, with its ID then forced to 1.
        /// </summary>
        public CTIMP017Processing()
        {
        // Assigned straight into the struct so Label never reads null. Because SetDefaultValues is
        // virtual, an override in a derived class runs here, before that class's own constructor
        // body.
        _TIMP017Processing.Label = string.Empty;
            // Runs through the public setters, so the starting ID and label pass the same clamping
            // and validation as later writes.
            SetDefaultValues();
        }

        /// <summary>
        /// Deep copy: this() first builds fresh defaults, then SetValues overwrites them from the
        /// source and replaces each sub-block with a new copy rather than sharing the source's
        /// instances. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Processing(CTIMP017Processing timp017processing) : this()
        {
            SetValues(timp017processing);
        }

        ~CTIMP017Processing()
        {

        }

        #endregion

        #region notifications

		/// <summary>
		/// Raised by the ID and Label setters, including when SetDefaultValues and SetValues go
		/// through them. It is also raised once as "TIMP017Processing" after a silent payload load.
		/// Replacing a sub-block raises nothing.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled. With
		/// _SendNotification false, the change is stored but nobody is told, and nothing queues the
		/// event for later.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
        {
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

        #endregion //notifications

        #region accessors
        /// <summary>
        /// Read/Write the CTIMP017Processing's ID property
        /// </summary>
        public UInt32 ID { get { return _TIMP017Processing.ID; } set { UInt32 id = value; if (id > ID_Max) { id = ID_Max; } if (id < ID_Min) { id = ID_Min; } if (IsValidID(id)) {  _TIMP017Processing.ID = id; OnPropertyChanged("ID");  } } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's Label property
        /// </summary>
        public string Label { 
			get{ return _TIMP017Processing.Label; } 
			// A null or over-255-character value is dropped silently: the old label stays and no
			// event fires. The length counts the UTF-16 characters of the .NET string.
			set{ string label = value; if (IsValidLabel(label)) { _TIMP017Processing.Label = label; OnPropertyChanged("Label");  } } 
		}
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingLEVEL property
        /// </summary>
        public CTIMP017ProcessingLEVEL TIMP017ProcessingLEVEL { get { return _TIMP017ProcessingLEVEL; } set { _TIMP017ProcessingLEVEL = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingDELAY property
        /// </summary>
        public CTIMP017ProcessingDELAY TIMP017ProcessingDELAY { get { return _TIMP017ProcessingDELAY; } set { _TIMP017ProcessingDELAY = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingCOMPRESSOR property
        /// </summary>
        public CTIMP017ProcessingCOMPRESSOR TIMP017ProcessingCOMPRESSOR { get { return _TIMP017ProcessingCOMPRESSOR; } set { _TIMP017ProcessingCOMPRESSOR = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_1 property
        /// </summary>
        public CTIMP017ProcessingFILTER_1 TIMP017ProcessingFILTER_1 { get { return _TIMP017ProcessingFILTER_1; } set { _TIMP017ProcessingFILTER_1 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_2 property
        /// </summary>
        public CTIMP017ProcessingFILTER_2 TIMP017ProcessingFILTER_2 { get { return _TIMP017ProcessingFILTER_2; } set { _TIMP017ProcessingFILTER_2 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_3 property
        /// </summary>
        public CTIMP017ProcessingFILTER_3 TIMP017ProcessingFILTER_3 { get { return _TIMP017ProcessingFILTER_3; } set { _TIMP017ProcessingFILTER_3 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_4 property
        /// </summary>
        public CTIMP017ProcessingFILTER_4 TIMP017ProcessingFILTER_4 { get { return _TIMP017ProcessingFILTER_4; } set { _TIMP017ProcessingFILTER_4 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_5 property
        /// </summary>
        public CTIMP017ProcessingFILTER_5 TIMP017ProcessingFILTER_5 { get { return _TIMP017ProcessingFILTER_5; } set { _TIMP017ProcessingFILTER_5 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_6 property
        /// </summary>
        public CTIMP017ProcessingFILTER_6 TIMP017ProcessingFILTER_6 { get { return _TIMP017ProcessingFILTER_6; } set { _TIMP017ProcessingFILTER_6 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_7 property
        /// </summary>
        public CTIMP017ProcessingFILTER_7 TIMP017ProcessingFILTER_7 { get { return _TIMP017ProcessingFILTER_7; } set { _TIMP017ProcessingFILTER_7 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_8 property
        /// </summary>
        public CTIMP017ProcessingFILTER_8 TIMP017ProcessingFILTER_8 { get { return _TIMP017ProcessingFILTER_8; } set { _TIMP017ProcessingFILTER_8 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_9 property
        /// </summary>
        public CTIMP017ProcessingFILTER_9 TIMP017ProcessingFILTER_9 { get { return _TIMP017ProcessingFILTER_9; } set { _TIMP017ProcessingFILTER_9 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_10 property
        /// </summary>
        public CTIMP017ProcessingFILTER_10 TIMP017ProcessingFILTER_10 { get { return _TIMP017ProcessingFILTER_10; } set { _TIMP017ProcessingFILTER_10 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_11 property
        /// </summary>
        public CTIMP017ProcessingFILTER_11 TIMP017ProcessingFILTER_11 { get { return _TIMP017ProcessingFILTER_11; } set { _TIMP017ProcessingFILTER_11 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_12 property
        /// </summary>
        public CTIMP017ProcessingFILTER_12 TIMP017ProcessingFILTER_12 { get { return _TIMP017ProcessingFILTER_12; } set { _TIMP017ProcessingFILTER_12 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_13 property
        /// </summary>
        public CTIMP017ProcessingFILTER_13 TIMP017ProcessingFILTER_13 { get { return _TIMP017ProcessingFILTER_13; } set { _TIMP017ProcessingFILTER_13 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_14 property
        /// </summary>
        public CTIMP017ProcessingFILTER_14 TIMP017ProcessingFILTER_14 { get { return _TIMP017ProcessingFILTER_14; } set { _TIMP017ProcessingFILTER_14 = value; } }
        /// <summary>
        /// Read/Write the CTIMP017Processing's TIMP017ProcessingFILTER_15 property
        /// </summary>
        public CTIMP017ProcessingFILTER_15 TIMP017ProcessingFILTER_15 { get { return _TIMP017ProcessingFILTER_15; } set { _TIMP017ProcessingFILTER_15 = value; } }

        #endregion //accessors

        #region Meta Values


            /// <summary>
            /// Upper clamp for the ID setter: assigning UInt32.MaxValue (4294967295) stores
            /// 4294967040 instead. IsValidID also rejects anything above this value.
            /// </summary>
            public static UInt32 ID_Max { get { return 4294967040; } }
            public static UInt32 ID_Min { get { return 0; } }
            public static UInt32 ID_Default { get { return 0; } }
            /// <summary>
            /// Step used by IsValidID. With a step of 1, every value from ID_Min to ID_Max passes
            /// the alignment test.
            /// </summary>
            public static UInt32 ID_Increment { get { return 1; } }
            public static Byte ID_Precision { get { return 1; } }
            public static bool ID_ReadOnly { get { return false; } }
            public static UInt32 ID_ArrayCount { get { return 0; } }
            public static string ID_Description { get { return ""; } }
            public static UInt32 ID_ParameterNumber { get { return 0; } }
            /// <summary>
            /// Read by GetEPAPayloadLength, which therefore reports "0".
            /// </summary>
            public static UInt32 ID_MaxParameterSize { get { return 0; } }
            public static UInt32 ID_PropertyID { get { return 1582; } }
            /// <summary>
            /// Matches the 255-character limit hard-coded in IsValidLabel. The two are not linked
            /// in code, so changing only one lets them disagree.
            /// </summary>
            public static UInt32 Label_Max { get { return 255; } }
            public static UInt32 Label_Min { get { return 0; } }
            public static UInt32 Label_Default { get { return 0; } }
            public static UInt32 Label_Increment { get { return 1; } }
            public static Byte Label_Precision { get { return 1; } }
            public static bool Label_ReadOnly { get { return false; } }
            public static UInt32 Label_ArrayCount { get { return 0; } }
            public static string Label_Description { get { return ""; } }
            public static UInt32 Label_ParameterNumber { get { return 0; } }
            public static UInt32 Label_MaxParameterSize { get { return 0; } }
            public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion //Meta Values

        #region methods
        /// <summary>
        /// Resets ID and Label through their setters, so PropertyChanged fires for both when
        /// notifications are on. It then resets the sub-blocks in declaration order.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            // The order on each of these lines matters: the sub-block's own SetDefaultValues runs
            // first, so the ID = 1 that follows is the value that sticks, whatever ID its defaults
            // chose.
            TIMP017ProcessingLEVEL.SetDefaultValues();            TIMP017ProcessingLEVEL.ID = 1;
            TIMP017ProcessingDELAY.SetDefaultValues();            TIMP017ProcessingDELAY.ID = 1;
            TIMP017ProcessingCOMPRESSOR.SetDefaultValues();            TIMP017ProcessingCOMPRESSOR.ID = 1;
            TIMP017ProcessingFILTER_1.SetDefaultValues();            TIMP017ProcessingFILTER_1.ID = 1;
            TIMP017ProcessingFILTER_2.SetDefaultValues();            TIMP017ProcessingFILTER_2.ID = 1;
            TIMP017ProcessingFILTER_3.SetDefaultValues();            TIMP017ProcessingFILTER_3.ID = 1;
            TIMP017ProcessingFILTER_4.SetDefaultValues();            TIMP017ProcessingFILTER_4.ID = 1;
            TIMP017ProcessingFILTER_5.SetDefaultValues();            TIMP017ProcessingFILTER_5.ID = 1;
            TIMP017ProcessingFILTER_6.SetDefaultValues();            TIMP017ProcessingFILTER_6.ID = 1;
            TIMP017ProcessingFILTER_7.SetDefaultValues();            TIMP017ProcessingFILTER_7.ID = 1;
            TIMP017ProcessingFILTER_8.SetDefaultValues();            TIMP017ProcessingFILTER_8.ID = 1;
            TIMP017ProcessingFILTER_9.SetDefaultValues();            TIMP017ProcessingFILTER_9.ID = 1;
            TIMP017ProcessingFILTER_10.SetDefaultValues();            TIMP017ProcessingFILTER_10.ID = 1;
            TIMP017ProcessingFILTER_11.SetDefaultValues();            TIMP017ProcessingFILTER_11.ID = 1;
            TIMP017ProcessingFILTER_12.SetDefaultValues();            TIMP017ProcessingFILTER_12.ID = 1;
            TIMP017ProcessingFILTER_13.SetDefaultValues();            TIMP017ProcessingFILTER_13.ID = 1;
            TIMP017ProcessingFILTER_14.SetDefaultValues();            TIMP017ProcessingFILTER_14.ID = 1;
            TIMP017ProcessingFILTER_15.SetDefaultValues();            TIMP017ProcessingFILTER_15.ID = 1;
        }
        /// <summary>
        /// Copies ID and Label through the setters, so they are clamped, validated and announced
        /// like any other write. Sub-blocks are replaced with new instances built by their copy
        /// constructors. References a caller held to the old sub-blocks stop tracking this object,
        /// and the swap raises no PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP017Processing timp017processing)
        {
            ID = timp017processing.ID;
            Label = timp017processing.Label;
            // A fresh copy is created even when the source's sub-block already equals this one, so
            // this object never shares a sub-block instance with the source.
            TIMP017ProcessingLEVEL = new CTIMP017ProcessingLEVEL(timp017processing.TIMP017ProcessingLEVEL);
            TIMP017ProcessingDELAY = new CTIMP017ProcessingDELAY(timp017processing.TIMP017ProcessingDELAY);
            TIMP017ProcessingCOMPRESSOR = new CTIMP017ProcessingCOMPRESSOR(timp017processing.TIMP017ProcessingCOMPRESSOR);
            TIMP017ProcessingFILTER_1 = new CTIMP017ProcessingFILTER_1(timp017processing.TIMP017ProcessingFILTER_1);
            TIMP017ProcessingFILTER_2 = new CTIMP017ProcessingFILTER_2(timp017processing.TIMP017ProcessingFILTER_2);
            TIMP017ProcessingFILTER_3 = new CTIMP017ProcessingFILTER_3(timp017processing.TIMP017ProcessingFILTER_3);
            TIMP017ProcessingFILTER_4 = new CTIMP017ProcessingFILTER_4(timp017processing.TIMP017ProcessingFILTER_4);
            TIMP017ProcessingFILTER_5 = new CTIMP017ProcessingFILTER_5(timp017processing.TIMP017ProcessingFILTER_5);
            TIMP017ProcessingFILTER_6 = new CTIMP017ProcessingFILTER_6(timp017processing.TIMP017ProcessingFILTER_6);
            TIMP017ProcessingFILTER_7 = new CTIMP017ProcessingFILTER_7(timp017processing.TIMP017ProcessingFILTER_7);
            TIMP017ProcessingFILTER_8 = new CTIMP017ProcessingFILTER_8(timp017processing.TIMP017ProcessingFILTER_8);
            TIMP017ProcessingFILTER_9 = new CTIMP017ProcessingFILTER_9(timp017processing.TIMP017ProcessingFILTER_9);
            TIMP017ProcessingFILTER_10 = new CTIMP017ProcessingFILTER_10(timp017processing.TIMP017ProcessingFILTER_10);
            TIMP017ProcessingFILTER_11 = new CTIMP017ProcessingFILTER_11(timp017processing.TIMP017ProcessingFILTER_11);
            TIMP017ProcessingFILTER_12 = new CTIMP017ProcessingFILTER_12(timp017processing.TIMP017ProcessingFILTER_12);
            TIMP017ProcessingFILTER_13 = new CTIMP017ProcessingFILTER_13(timp017processing.TIMP017ProcessingFILTER_13);
            TIMP017ProcessingFILTER_14 = new CTIMP017ProcessingFILTER_14(timp017processing.TIMP017ProcessingFILTER_14);
            TIMP017ProcessingFILTER_15 = new CTIMP017ProcessingFILTER_15(timp017processing.TIMP017ProcessingFILTER_15);
        }
        /// <summary>
        /// Value equality over ID, Label (string == compares characters, not references) and every
        /// sub-block's own Equals, in declaration order. &amp;&amp; stops at the first mismatch. A
        /// null or unrelated argument fails the is test and returns false, while an instance of a
        /// derived class passes it.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017Processing &&
                   _TIMP017Processing.ID == ((CTIMP017Processing)other)._TIMP017Processing.ID &&
                   _TIMP017Processing.Label == ((CTIMP017Processing)other)._TIMP017Processing.Label &&
                   _TIMP017ProcessingLEVEL.Equals(((CTIMP017Processing)other)._TIMP017ProcessingLEVEL) &&
                   _TIMP017ProcessingDELAY.Equals(((CTIMP017Processing)other)._TIMP017ProcessingDELAY) &&
                   _TIMP017ProcessingCOMPRESSOR.Equals(((CTIMP017Processing)other)._TIMP017ProcessingCOMPRESSOR) &&
                   _TIMP017ProcessingFILTER_1.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_1) &&
                   _TIMP017ProcessingFILTER_2.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_2) &&
                   _TIMP017ProcessingFILTER_3.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_3) &&
                   _TIMP017ProcessingFILTER_4.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_4) &&
                   _TIMP017ProcessingFILTER_5.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_5) &&
                   _TIMP017ProcessingFILTER_6.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_6) &&
                   _TIMP017ProcessingFILTER_7.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_7) &&
                   _TIMP017ProcessingFILTER_8.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_8) &&
                   _TIMP017ProcessingFILTER_9.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_9) &&
                   _TIMP017ProcessingFILTER_10.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_10) &&
                   _TIMP017ProcessingFILTER_11.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_11) &&
                   _TIMP017ProcessingFILTER_12.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_12) &&
                   _TIMP017ProcessingFILTER_13.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_13) &&
                   _TIMP017ProcessingFILTER_14.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_14) &&
                   _TIMP017ProcessingFILTER_15.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_15);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Passes when either the stored ID or the stored Label is acceptable, so the block counts
        /// as valid if only one of them is. Sub-blocks are not checked.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP017Processing.ID) || IsValidLabel(_TIMP017Processing.Label));
        }
        /// <summary>
        /// Serialises the block into payload and returns false if any step throws. The body is 4
        /// bytes of ID, then the label as its own nested payload, then the eighteen sub-block
        /// payloads in declaration order: LEVEL, DELAY, COMPRESSOR, FILTER_1 through FILTER_15.
        /// SetPayloadData reads exactly this layout, so the two methods must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retValue = true;

            // Header type 0x61 is the value SetPayloadData checks before accepting a payload. The
            // header is set up before the try, so payload is initialised even when serialisation
            // later fails.
            C1Packet.InitPayload(out payload, 0x61, 0x02);

            try
            {

                //setup strings
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP017Processing.Label, 0);

                //setup subblocks
                C1Packet.SPayload TIMP017ProcessingLEVEL_payload; _TIMP017ProcessingLEVEL.GetPayloadData(out TIMP017ProcessingLEVEL_payload);
                // Each sub-block serialises itself into a separate nested payload, which is copied
                // into the shared buffer further down.
                C1Packet.SPayload TIMP017ProcessingDELAY_payload; _TIMP017ProcessingDELAY.GetPayloadData(out TIMP017ProcessingDELAY_payload);
                C1Packet.SPayload TIMP017ProcessingCOMPRESSOR_payload; _TIMP017ProcessingCOMPRESSOR.GetPayloadData(out TIMP017ProcessingCOMPRESSOR_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_1_payload; _TIMP017ProcessingFILTER_1.GetPayloadData(out TIMP017ProcessingFILTER_1_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_2_payload; _TIMP017ProcessingFILTER_2.GetPayloadData(out TIMP017ProcessingFILTER_2_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_3_payload; _TIMP017ProcessingFILTER_3.GetPayloadData(out TIMP017ProcessingFILTER_3_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_4_payload; _TIMP017ProcessingFILTER_4.GetPayloadData(out TIMP017ProcessingFILTER_4_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_5_payload; _TIMP017ProcessingFILTER_5.GetPayloadData(out TIMP017ProcessingFILTER_5_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_6_payload; _TIMP017ProcessingFILTER_6.GetPayloadData(out TIMP017ProcessingFILTER_6_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_7_payload; _TIMP017ProcessingFILTER_7.GetPayloadData(out TIMP017ProcessingFILTER_7_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_8_payload; _TIMP017ProcessingFILTER_8.GetPayloadData(out TIMP017ProcessingFILTER_8_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_9_payload; _TIMP017ProcessingFILTER_9.GetPayloadData(out TIMP017ProcessingFILTER_9_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_10_payload; _TIMP017ProcessingFILTER_10.GetPayloadData(out TIMP017ProcessingFILTER_10_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_11_payload; _TIMP017ProcessingFILTER_11.GetPayloadData(out TIMP017ProcessingFILTER_11_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_12_payload; _TIMP017ProcessingFILTER_12.GetPayloadData(out TIMP017ProcessingFILTER_12_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_13_payload; _TIMP017ProcessingFILTER_13.GetPayloadData(out TIMP017ProcessingFILTER_13_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_14_payload; _TIMP017ProcessingFILTER_14.GetPayloadData(out TIMP017ProcessingFILTER_14_payload);
                C1Packet.SPayload TIMP017ProcessingFILTER_15_payload; _TIMP017ProcessingFILTER_15.GetPayloadData(out TIMP017ProcessingFILTER_15_payload);


                //setup byte array size
                UInt32 index = 0;
                // The size is the 4-byte ID plus the PayloadLength of every nested payload. For
                // example, a label payload of 10 and eighteen sub-block payloads of 20 each give 4
                // + 10 + 360 = 374 bytes. The write steps below advance by these same lengths, so
                // the sum and the writes must list the same parts in the same order.
                UInt32 payloadSize = sizeof(UInt32) +
                            Label_payload.Header.PayloadLength +
                            TIMP017ProcessingLEVEL_payload.Header.PayloadLength +
                            TIMP017ProcessingDELAY_payload.Header.PayloadLength +
                            TIMP017ProcessingCOMPRESSOR_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_1_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_2_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_3_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_4_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_5_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_6_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_7_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_8_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_9_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_10_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_11_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_12_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_13_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_14_payload.Header.PayloadLength +
                            TIMP017ProcessingFILTER_15_payload.Header.PayloadLength;


                // Allocated once at the final size. If a nested byte array is longer than the
                // space left, CopyTo throws, and the catch turns that into a false return.
                payload.Payload = new byte[payloadSize];
                // The ID is written with BitConverter, so it uses the machine's byte order.
                // SetPayloadData reads it back with BitConverter.ToUInt32 at offset 0.
                BitConverter.GetBytes(_TIMP017Processing.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
                // Each nested payload is converted to bytes and placed at index. Index then moves
                // on by that payload's PayloadLength, so the next part starts right after it.
                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, index); index += Label_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingLEVEL_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingLEVEL_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingDELAY_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingDELAY_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingCOMPRESSOR_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingCOMPRESSOR_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_1_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_1_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_2_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_2_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_3_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_3_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_4_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_4_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_5_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_5_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_6_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_6_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_7_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_7_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_8_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_8_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_9_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_9_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_10_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_10_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_11_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_11_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_12_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_12_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_13_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_13_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_14_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_14_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP017ProcessingFILTER_15_payload).CopyTo(payload.Payload, index); index += TIMP017ProcessingFILTER_15_payload.Header.PayloadLength;


                // Called only after every part has been copied in, so it sees the complete Payload
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends the copy. Payload keeps its initialised header and whatever
                // was written before the failure, and the caller learns of the failure only
                // through the false return.
                retValue = false;
            }


            return retValue;
        }
        /// <summary>
        /// Loads the block from a payload laid out as GetPayloadData writes it. isCopy keeps this
        /// block's own ID and is passed on to every sub-block. sendNotifications false silences
        /// this block's per-property events during the load and replaces them with a single
        /// "TIMP017Processing" event at the end. Returns false for a wrong payload type or on any
        /// exception.
        /// </summary>
        virtual public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retValue = true;

            // Only type 0x61 is accepted. Any other type returns false without touching state.
            if (payload.Header.PayloadType == 0x61)
            {
                try
                {
                    // Cleared only for this object. Each sub-block receives sendNotifications and
                    // handles its own events.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 index = 0;
                    // With isCopy, the ID bytes are ignored and this block keeps its current ID.
                    // Index still skips those 4 bytes, so the label is read from offset 4 either
                    // way.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(UInt32);
                    // ByteArrayToPayload takes index by ref and moves it past the nested payload
                    // it reads. This walks the buffer part by part, in the order GetPayloadData
                    // wrote them.
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8 (ASCIIEncoding.UTF8 is the inherited Encoding.UTF8) and
                    // stored through the Label setter. A decoded string over 255 characters is
                    // therefore dropped, and the old label is kept.
                    Label = ASCIIEncoding.UTF8.GetString(Label_payload.Payload);
                    C1Packet.SPayload TIMP017ProcessingLEVEL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Sub-blocks receive isCopy and sendNotifications unchanged, so each applies
                    // the same ID-keeping and notification rules to itself.
                    TIMP017ProcessingLEVEL.SetPayloadData(TIMP017ProcessingLEVEL_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingDELAY_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingDELAY.SetPayloadData(TIMP017ProcessingDELAY_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingCOMPRESSOR_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingCOMPRESSOR.SetPayloadData(TIMP017ProcessingCOMPRESSOR_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_1.SetPayloadData(TIMP017ProcessingFILTER_1_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_2.SetPayloadData(TIMP017ProcessingFILTER_2_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_3_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_3.SetPayloadData(TIMP017ProcessingFILTER_3_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_4_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_4.SetPayloadData(TIMP017ProcessingFILTER_4_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_5_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_5.SetPayloadData(TIMP017ProcessingFILTER_5_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_6_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_6.SetPayloadData(TIMP017ProcessingFILTER_6_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_7_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_7.SetPayloadData(TIMP017ProcessingFILTER_7_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_8_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_8.SetPayloadData(TIMP017ProcessingFILTER_8_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_9_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_9.SetPayloadData(TIMP017ProcessingFILTER_9_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_10_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_10.SetPayloadData(TIMP017ProcessingFILTER_10_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_11_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_11.SetPayloadData(TIMP017ProcessingFILTER_11_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_12_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_12.SetPayloadData(TIMP017ProcessingFILTER_12_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_13_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_13.SetPayloadData(TIMP017ProcessingFILTER_13_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_14_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_14.SetPayloadData(TIMP017ProcessingFILTER_14_payload, isCopy, sendNotifications);
                    C1Packet.SPayload TIMP017ProcessingFILTER_15_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP017ProcessingFILTER_15.SetPayloadData(TIMP017ProcessingFILTER_15_payload, isCopy, sendNotifications);
                    // Only a silent load re-enables events and sends the one summary notification.
                    // A normal load has already raised one event for each of ID and Label it set.
                    if (!sendNotifications)
                    {
                        // Restored before OnPropertyChanged, because that method drops events
                        // while the flag is false.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017Processing");
                    }
                }
                catch
                {
                    // Reset unconditionally, so a failed silent load does not leave events off. No
                    // summary event is sent, and the fields and sub-blocks read before the failure
                    // keep their new values.
                    _SendNotification = true;
                    retValue = false;
                }
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }


        #region messaging
        /// <summary>
        /// Builds the configuration text for the block and its sub-blocks. The shared prefix is
        /// "9,&lt;ID&gt;,"; with ID 5 it is "9,5,". The block's own overload runs first, then each
        /// sub-block in declaration order. Each receives configString by ref, so it can extend what
        /// the earlier calls left.
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",(UInt16)9,ID);

            // Calls the virtual two-argument overload, which is empty in this class. The block
            // itself contributes text only when a derived class overrides it.
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingDELAY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_5.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_6.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_7.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_8.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_9.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_10.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_11.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_12.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_13.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_14.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_15.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Hook for the block's own lines. It does nothing here and leaves configString unchanged.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString rather than appending to it. ID 12 gives "9,12", without the
        /// trailing comma that the prefix in GetEPAConfigString carries.
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(UInt16)9,ID);
        }
        /// <summary>
        /// Builds a macro for one parameter of one sub-block. The prefix is
        /// "prefix,subBlock,param,"; for example, ("M", 4, 2) gives "M,4,2,". LEVEL is 1, DELAY 2,
        /// COMPRESSOR 3, and FILTER_1 to FILTER_15 are 4 to 18.
        /// Any number not listed leaves macrostring unchanged.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The prefix handed down already holds the sub-block and parameter numbers. The same
            // numbers are also passed separately to the chosen sub-block.
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Dispatches to exactly one sub-block, and no case falls through. A subBlockNumber of
            // 0 or above 18 reaches default and builds nothing.
            switch(subBlockNumber)
            {
                case 1:
                    _TIMP017ProcessingLEVEL.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017ProcessingDELAY.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017ProcessingCOMPRESSOR.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017ProcessingFILTER_1.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017ProcessingFILTER_2.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017ProcessingFILTER_3.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP017ProcessingFILTER_4.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017ProcessingFILTER_5.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP017ProcessingFILTER_7.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP017ProcessingFILTER_8.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP017ProcessingFILTER_9.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    _TIMP017ProcessingFILTER_10.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 14:
                    _TIMP017ProcessingFILTER_11.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 15:
                    _TIMP017ProcessingFILTER_12.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 16:
                    _TIMP017ProcessingFILTER_13.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 17:
                    _TIMP017ProcessingFILTER_14.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 18:
                    _TIMP017ProcessingFILTER_15.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // Out of sequence in the switch, but reached like any other case. Number 9 is
                // FILTER_6, between FILTER_5 at 8 and FILTER_7 at 10.
                case 9:
                    _TIMP017ProcessingFILTER_6.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            };
        }
        /// <summary>
        /// Reports ID_MaxParameterSize as decimal text, which is "0" with the current value. The
        /// block's ID is not used.
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 len = ID_MaxParameterSize;
            payloadLength = string.Format("{0}",len);
        }
        /// <summary>
        /// Does nothing in this class. Payload is left as the caller passed it unless a derived
        /// class overrides this method.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// Ignores its argument in this class. State changes only if a derived class overrides this
        /// method.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
        }
        #endregion //messaging


        #region helpers
            /// <summary>
            /// Checks the range first, then step alignment counted from ID_Min, with ID_Max always
            /// accepted even if it is off-step. With ID_Increment 1, every in-range ID passes. With
            /// a step of 4 and a minimum of 0, 8 would pass and 9 would fail.
            /// </summary>
            protected bool IsValidID(UInt32 id)
            {
                bool retVal=true;
                if(id<ID_Min || id > ID_Max)
                {
                    retVal = false;
                }
                else if(((id-ID_Min)%ID_Increment!=0)&&id!=ID_Max)
                {
                    retVal = false;
                }
                return retVal;
            }
            /// <summary>
            /// Accepts any non-null string of 0 to 255 characters inclusive. An empty label is
            /// valid and a 256-character one is not.
            /// </summary>
            protected bool IsValidLabel(string label)
            {
                bool retVal=true;
                if(label==null || label.Length<0 || label.Length>255)
                {
                    retVal = false;
                }
                return retVal;
            }
        #endregion //helpers
        #endregion //methods


        #region SubBlock Equal methods
        
        /// <summary>
        /// Compares only the level sub-block with the given instance, through that sub-block's own
        /// Equals, without looking at ID, Label or the other sub-blocks. Each method below does the
        /// same for its own sub-block.
        /// </summary>
        public bool TIMP017ProcessingLEVELEquals(CTIMP017ProcessingLEVEL other)
        {
            return _TIMP017ProcessingLEVEL.Equals(other);
        }
        
        public bool TIMP017ProcessingDELAYEquals(CTIMP017ProcessingDELAY other)
        {
            return _TIMP017ProcessingDELAY.Equals(other);
        }
        
        public bool TIMP017ProcessingCOMPRESSOREquals(CTIMP017ProcessingCOMPRESSOR other)
        {
            return _TIMP017ProcessingCOMPRESSOR.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_1Equals(CTIMP017ProcessingFILTER_1 other)
        {
            return _TIMP017ProcessingFILTER_1.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_2Equals(CTIMP017ProcessingFILTER_2 other)
        {
            return _TIMP017ProcessingFILTER_2.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_3Equals(CTIMP017ProcessingFILTER_3 other)
        {
            return _TIMP017ProcessingFILTER_3.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_4Equals(CTIMP017ProcessingFILTER_4 other)
        {
            return _TIMP017ProcessingFILTER_4.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_5Equals(CTIMP017ProcessingFILTER_5 other)
        {
            return _TIMP017ProcessingFILTER_5.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_6Equals(CTIMP017ProcessingFILTER_6 other)
        {
            return _TIMP017ProcessingFILTER_6.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_7Equals(CTIMP017ProcessingFILTER_7 other)
        {
            return _TIMP017ProcessingFILTER_7.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_8Equals(CTIMP017ProcessingFILTER_8 other)
        {
            return _TIMP017ProcessingFILTER_8.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_9Equals(CTIMP017ProcessingFILTER_9 other)
        {
            return _TIMP017ProcessingFILTER_9.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_10Equals(CTIMP017ProcessingFILTER_10 other)
        {
            return _TIMP017ProcessingFILTER_10.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_11Equals(CTIMP017ProcessingFILTER_11 other)
        {
            return _TIMP017ProcessingFILTER_11.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_12Equals(CTIMP017ProcessingFILTER_12 other)
        {
            return _TIMP017ProcessingFILTER_12.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_13Equals(CTIMP017ProcessingFILTER_13 other)
        {
            return _TIMP017ProcessingFILTER_13.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_14Equals(CTIMP017ProcessingFILTER_14 other)
        {
            return _TIMP017ProcessingFILTER_14.Equals(other);
        }
        
        public bool TIMP017ProcessingFILTER_15Equals(CTIMP017ProcessingFILTER_15 other)
        {
            return _TIMP017ProcessingFILTER_15.Equals(other);
        }
        #endregion
    }
}
