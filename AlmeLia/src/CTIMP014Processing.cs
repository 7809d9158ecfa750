/*
 * Holds one processing block's ID and label together with eighteen owned sub-blocks: a level, a
 * delay, a compressor and fifteen filters. It moves that state between object form, a binary
 * payload and comma-separated EPA strings. Setters clamp or validate before storing and raise
 * change events through OnPropertyChanged, which a shared flag can mute during bulk loads.
 * GetPayloadData writes the ID, the label and then each sub-block in a fixed order, and
 * SetPayloadData reads them back in that same order, so the two must change together. Constructors
 * call SetDefaultValues, and the copy constructor then overwrites everything through SetValues.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
//This is an Example File, modified for the specific Object needs

namespace AlmeLia
{
    /// <summary>
    /// Change events cover only ID, Label and the bulk "TIMP014Processing" event. Replacing a
    /// sub-block through its property raises nothing, and changes made inside a sub-block are not
    /// relayed by this class.
    /// </summary>
    public class CTIMP014Processing : INotifyPropertyChanged
    {
        #region TYPE DEFINITIONS

        /// <summary>
        /// Sequential, one-byte-packed layout for the block's own parameters. GetPayloadData writes
        /// the fields one at a time rather than copying the struct as a whole. In a default struct
        /// Label is null, which is why the constructor assigns it first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014Processing
        {
            //Object Block Parameters
            public UInt32 ID;
            /// <summary>
            /// Held as a .NET string in memory. SetPayloadData decodes incoming bytes as UTF-8
            /// before storing them here. The length limit comes from IsValidLabel, not from the
            /// layout attributes.
            /// </summary>
            public string Label;
        };
        #endregion

        /// <summary>
        /// Value-type store behind the ID and Label properties. Equals and the payload writer read
        /// it directly, bypassing the property getters.
        /// </summary>
        private STIMP014Processing _TIMP014Processing;
        /// <summary>
        /// Each sub-block field is created eagerly so that SetDefaultValues, called from the
        /// constructor, can reset it. SetValues later replaces these instances with fresh copies
        /// rather than mutating them.
        /// </summary>
        private CTIMP014ProcessingLEVEL _TIMP014ProcessingLEVEL = new CTIMP014ProcessingLEVEL();
        private CTIMP014ProcessingDELAY _TIMP014ProcessingDELAY = new CTIMP014ProcessingDELAY();
        private CTIMP014ProcessingCOMPRESSOR _TIMP014ProcessingCOMPRESSOR = new CTIMP014ProcessingCOMPRESSOR();
        private CTIMP014ProcessingFILTER_1 _TIMP014ProcessingFILTER_1 = new CTIMP014ProcessingFILTER_1();
        private CTIMP014ProcessingFILTER_2 _TIMP014ProcessingFILTER_2 = new CTIMP014ProcessingFILTER_2();
        private CTIMP014ProcessingFILTER_3 _TIMP014ProcessingFILTER_3 = new CTIMP014ProcessingFILTER_3();
        private CTIMP014ProcessingFILTER_4 _TIMP014ProcessingFILTER_4 = new CTIMP014ProcessingFILTER_4();
        private CTIMP014ProcessingFILTER_5 _TIMP014ProcessingFILTER_5 = new CTIMP014ProcessingFILTER_5();
        private CTIMP014ProcessingFILTER_6 _TIMP014ProcessingFILTER_6 = new CTIMP014ProcessingFILTER_6();
        private CTIMP014ProcessingFILTER_7 _TIMP014ProcessingFILTER_7 = new CTIMP014ProcessingFILTER_7();
        private CTIMP014ProcessingFILTER_8 _TIMP014ProcessingFILTER_8 = new CTIMP014ProcessingFILTER_8();
        private CTIMP014ProcessingFILTER_9 _TIMP014ProcessingFILTER_9 = new CTIMP014ProcessingFILTER_9();
        private CTIMP014ProcessingFILTER_10 _TIMP014ProcessingFILTER_10 = new CTIMP014ProcessingFILTER_10();
        private CTIMP014ProcessingFILTER_11 _TIMP014ProcessingFILTER_11 = new CTIMP014ProcessingFILTER_11();
        private CTIMP014ProcessingFILTER_12 _TIMP014ProcessingFILTER_12 = new CTIMP014ProcessingFILTER_12();
        private CTIMP014ProcessingFILTER_13 _TIMP014ProcessingFILTER_13 = new CTIMP014ProcessingFILTER_13();
        private CTIMP014ProcessingFILTER_14 _TIMP014ProcessingFILTER_14 = new CTIMP014ProcessingFILTER_14();
        private CTIMP014ProcessingFILTER_15 _TIMP014ProcessingFILTER_15 = new CTIMP014ProcessingFILTER_15();
        /// <summary>
        /// When false, OnPropertyChanged stays silent. SetPayloadData clears it for a muted bulk
        /// load and sets it back to true both on success and in its catch, so an exception cannot
        /// leave events switched off. The flag is per instance and does not reach the sub-blocks,
        /// which receive the choice as an argument instead.
        /// </summary>
        private bool _SendNotification = true;

        #region CONSTRUCTORS / DESTRUCTOR

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CTIMP014Processing()
        {
            // A default struct holds a null Label, so the field is set before anything can read
            // it. SetDefaultValues then assigns the empty string again through the validated
            // setter.
            _TIMP014Processing.Label = string.Empty;
            // This is a virtual call from the constructor, so an override in a derived class runs
            // before that class's own constructor body. The sub-block fields already exist through
            // their initialisers, so the reset can reach them.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Consructor
        /// </summary>
        /// <param name="timp014processing"></param>
        public CTIMP014Processing(CTIMP014Processing timp014processing)
            : this()
        {
            // this() has already built default sub-blocks. SetValues replaces each one with a new
            // copy of the source's sub-block, so the two objects never share sub-block instances.
            // A null source throws NullReferenceException here.
            SetValues(timp014processing);
        }

        /// <summary>
        /// Finalizer with an empty body; every field is a managed object or a value.
        /// </summary>
        ~CTIMP014Processing()
        {
        }

        #endregion
        #region BLOCK PARAMETER ACCESSORS AND MUTATORS

        /// <summary>
        /// Backed by the struct field. The getter returns the field unchanged, while the setter
        /// normalises the value before storing it.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014Processing.ID;
            }
            set
            {
                UInt32 valueTmp = value;

                // Out-of-range input is clamped rather than rejected, so the validity check below
                // only sees in-range values. For example, 4294967295 becomes ID_Max, 4294967040,
                // and is then stored.
                if (valueTmp > ID_Max) { valueTmp = ID_Max; }
                // Because ID_Min is 0, this line cannot change a UInt32. It takes effect only if
                // ID_Min is raised above 0.
                if (valueTmp < ID_Min) { valueTmp = ID_Min; }

                // With ID_Increment at 1, every clamped value passes. The setter therefore always
                // stores and raises "ID", even when the new value equals the old one.
                if (IsValidID(valueTmp))
                {
                    _TIMP014Processing.ID = valueTmp; OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Unlike ID, an invalid label is not corrected. A null, or a string longer than Label_Max
        /// (255) characters, is dropped silently, keeping the old label and raising no event.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP014Processing.Label;
            }
            set
            {
                string valueTmp = value;

                // Length is counted in UTF-16 chars. A 255-char label passes even when its UTF-8
                // encoding takes more than 255 bytes.
                if (IsValidLabel(valueTmp))
                {
                    _TIMP014Processing.Label = valueTmp; OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// LEVEL is the first sub-block in payload, equality and EPA order, and sub-block number 1
        /// for macros. The getter returns the live instance, so callers can edit it in place. The
        /// setter stores the given reference without copying, validation or a change event. Every
        /// other method dereferences these fields, so null must not be assigned.
        /// </summary>
        public CTIMP014ProcessingLEVEL TIMP014ProcessingLEVEL
        {
            get
            {
                return _TIMP014ProcessingLEVEL;
            }
            set
            {
                _TIMP014ProcessingLEVEL = value;
            }
        }

        /// <summary>
        /// DELAY is the second sub-block in payload and EPA order and sub-block number 2 for
        /// macros.
        /// </summary>
        public CTIMP014ProcessingDELAY TIMP014ProcessingDELAY
        {
            get
            {
                return _TIMP014ProcessingDELAY;
            }
            set
            {
                _TIMP014ProcessingDELAY = value;
            }
        }

        /// <summary>
        /// COMPRESSOR is the third sub-block and sub-block number 3 for macros. It is the last one
        /// before the filters.
        /// </summary>
        public CTIMP014ProcessingCOMPRESSOR TIMP014ProcessingCOMPRESSOR
        {
            get
            {
                return _TIMP014ProcessingCOMPRESSOR;
            }
            set
            {
                _TIMP014ProcessingCOMPRESSOR = value;
            }
        }

        /// <summary>
        /// The filter properties repeat the live-reference pattern of LEVEL. The fifteen filters
        /// follow COMPRESSOR, in ascending order, in the payload, in Equals and in the EPA strings.
        /// </summary>
        public CTIMP014ProcessingFILTER_1 TIMP014ProcessingFILTER_1
        {
            get
            {
                return _TIMP014ProcessingFILTER_1;
            }
            set
            {
                _TIMP014ProcessingFILTER_1 = value;
            }
        }

        public CTIMP014ProcessingFILTER_2 TIMP014ProcessingFILTER_2
        {
            get
            {
                return _TIMP014ProcessingFILTER_2;
            }
            set
            {
                _TIMP014ProcessingFILTER_2 = value;
            }
        }

        public CTIMP014ProcessingFILTER_3 TIMP014ProcessingFILTER_3
        {
            get
            {
                return _TIMP014ProcessingFILTER_3;
            }
            set
            {
                _TIMP014ProcessingFILTER_3 = value;
            }
        }

        public CTIMP014ProcessingFILTER_4 TIMP014ProcessingFILTER_4
        {
            get
            {
                return _TIMP014ProcessingFILTER_4;
            }
            set
            {
                _TIMP014ProcessingFILTER_4 = value;
            }
        }

        public CTIMP014ProcessingFILTER_5 TIMP014ProcessingFILTER_5
        {
            get
            {
                return _TIMP014ProcessingFILTER_5;
            }
            set
            {
                _TIMP014ProcessingFILTER_5 = value;
            }
        }

        public CTIMP014ProcessingFILTER_6 TIMP014ProcessingFILTER_6
        {
            get
            {
                return _TIMP014ProcessingFILTER_6;
            }
            set
            {
                _TIMP014ProcessingFILTER_6 = value;
            }
        }

        public CTIMP014ProcessingFILTER_7 TIMP014ProcessingFILTER_7
        {
            get
            {
                return _TIMP014ProcessingFILTER_7;
            }
            set
            {
                _TIMP014ProcessingFILTER_7 = value;
            }
        }

        public CTIMP014ProcessingFILTER_8 TIMP014ProcessingFILTER_8
        {
            get
            {
                return _TIMP014ProcessingFILTER_8;
            }
            set
            {
                _TIMP014ProcessingFILTER_8 = value;
            }
        }

        public CTIMP014ProcessingFILTER_9 TIMP014ProcessingFILTER_9
        {
            get
            {
                return _TIMP014ProcessingFILTER_9;
            }
            set
            {
                _TIMP014ProcessingFILTER_9 = value;
            }
        }

        public CTIMP014ProcessingFILTER_10 TIMP014ProcessingFILTER_10
        {
            get
            {
                return _TIMP014ProcessingFILTER_10;
            }
            set
            {
                _TIMP014ProcessingFILTER_10 = value;
            }
        }

        public CTIMP014ProcessingFILTER_11 TIMP014ProcessingFILTER_11
        {
            get
            {
                return _TIMP014ProcessingFILTER_11;
            }
            set
            {
                _TIMP014ProcessingFILTER_11 = value;
            }
        }

        public CTIMP014ProcessingFILTER_12 TIMP014ProcessingFILTER_12
        {
            get
            {
                return _TIMP014ProcessingFILTER_12;
            }
            set
            {
                _TIMP014ProcessingFILTER_12 = value;
            }
        }

        public CTIMP014ProcessingFILTER_13 TIMP014ProcessingFILTER_13
        {
            get
            {
                return _TIMP014ProcessingFILTER_13;
            }
            set
            {
                _TIMP014ProcessingFILTER_13 = value;
            }
        }

        public CTIMP014ProcessingFILTER_14 TIMP014ProcessingFILTER_14
        {
            get
            {
                return _TIMP014ProcessingFILTER_14;
            }
            set
            {
                _TIMP014ProcessingFILTER_14 = value;
            }
        }

        /// <summary>
        /// FILTER_15 is the last sub-block written to the payload, the last one read back and the
        /// last one compared in Equals.
        /// </summary>
        public CTIMP014ProcessingFILTER_15 TIMP014ProcessingFILTER_15
        {
            get
            {
                return _TIMP014ProcessingFILTER_15;
            }
            set
            {
                _TIMP014ProcessingFILTER_15 = value;
            }
        }
        #endregion

        #region BLOCK PARAMETER READ ONLY ATTRIBUTES
        //---------------------------------
        //---------Parameter Attributes
        //---------------------------------
        public static UInt32 ID_Max
        {
            get
            {
                // Used both for clamping in the ID setter and for the range check in IsValidID. It
                // sits below UInt32.MaxValue, so the highest UInt32 values are clamped down to it.
                return 4294967040;
            }
        }
        public static UInt32 ID_Min
        {
            get
            {
                // At 0 this equals UInt32.MinValue, so no UInt32 falls below it.
                return 0;
            }
        }
        public static UInt32 ID_Default
        {
            get
            {
                // Read by SetDefaultValues, so a fresh object starts with ID 0.
                return 0;
            }
        }
        public static UInt32 ID_Increment
        {
            get
            {
                // The step used by the modulo test in IsValidID; at 1, every in-range ID is on the
                // grid. A value of 0 would make that test throw DivideByZeroException.
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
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
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // GetEPAPayloadLength reports this value, so that method yields "0".
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        //---------
        //Label
        //---------
        public static UInt32 Label_Max
        {
            get
            {
                // Maximum Label length in characters, enforced by IsValidLabel and therefore by
                // the Label setter.
                return 255;
            }
        }
        public static UInt32 Label_Min
        {
            get
            {
                // A length cannot be negative, so at 0 this admits the empty string that
                // SetDefaultValues assigns.
                return 0;
            }
        }
        public static UInt32 Label_Default
        {
            get
            {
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
                return 0;
            }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion

        /// <summary>
        /// Resets through the property setters, so the ID and Label assignments raise change events
        /// when notifications are on and there are subscribers. During construction there are none
        /// yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Object Block Parameters
            ID = ID_Default;

            // The empty string passes IsValidLabel because Label_Min is 0. SetDefaultValues does
            // not read Label_Default.
            Label = "";

            // Each sub-block is reset in place and then given ID 1. Assigning after the reset
            // makes 1 the final value, whatever the reset itself chose.
            TIMP014ProcessingLEVEL.SetDefaultValues(); ;
            TIMP014ProcessingLEVEL.ID = 1;

            TIMP014ProcessingDELAY.SetDefaultValues(); ;
            TIMP014ProcessingDELAY.ID = 1;

            TIMP014ProcessingCOMPRESSOR.SetDefaultValues(); ;
            TIMP014ProcessingCOMPRESSOR.ID = 1;

            TIMP014ProcessingFILTER_1.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_1.ID = 1;

            TIMP014ProcessingFILTER_2.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_2.ID = 1;

            TIMP014ProcessingFILTER_3.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_3.ID = 1;

            TIMP014ProcessingFILTER_4.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_4.ID = 1;

            TIMP014ProcessingFILTER_5.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_5.ID = 1;

            TIMP014ProcessingFILTER_6.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_6.ID = 1;

            TIMP014ProcessingFILTER_7.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_7.ID = 1;

            TIMP014ProcessingFILTER_8.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_8.ID = 1;

            TIMP014ProcessingFILTER_9.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_9.ID = 1;

            TIMP014ProcessingFILTER_10.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_10.ID = 1;

            TIMP014ProcessingFILTER_11.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_11.ID = 1;

            TIMP014ProcessingFILTER_12.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_12.ID = 1;

            TIMP014ProcessingFILTER_13.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_13.ID = 1;

            TIMP014ProcessingFILTER_14.SetDefaultValues(); ;
            TIMP014ProcessingFILTER_14.ID = 1;

            TIMP014ProcessingFILTER_15.SetDefaultValues(); ;
            // After this last reset, all eighteen sub-blocks hold ID 1 and this block holds ID 0.
            TIMP014ProcessingFILTER_15.ID = 1;



        }

        /// <summary>
        /// Copies the source's ID and Label through the setters, so they are re-validated and raise
        /// events. It then replaces every sub-block with a new instance built by that sub-block's
        /// copy constructor. Because the instances are replaced rather than copied in place,
        /// references taken earlier from the sub-block properties keep pointing at the old,
        /// detached objects.
        /// </summary>
        public void SetValues(CTIMP014Processing timp014processing)
        {
            //Object Block Parameters
            ID = timp014processing.ID;

            Label = timp014processing.Label;

            TIMP014ProcessingLEVEL = new CTIMP014ProcessingLEVEL(timp014processing.TIMP014ProcessingLEVEL);

            TIMP014ProcessingDELAY = new CTIMP014ProcessingDELAY(timp014processing.TIMP014ProcessingDELAY);

            TIMP014ProcessingCOMPRESSOR = new CTIMP014ProcessingCOMPRESSOR(timp014processing.TIMP014ProcessingCOMPRESSOR);

            TIMP014ProcessingFILTER_1 = new CTIMP014ProcessingFILTER_1(timp014processing.TIMP014ProcessingFILTER_1);

            TIMP014ProcessingFILTER_2 = new CTIMP014ProcessingFILTER_2(timp014processing.TIMP014ProcessingFILTER_2);

            TIMP014ProcessingFILTER_3 = new CTIMP014ProcessingFILTER_3(timp014processing.TIMP014ProcessingFILTER_3);

            TIMP014ProcessingFILTER_4 = new CTIMP014ProcessingFILTER_4(timp014processing.TIMP014ProcessingFILTER_4);

            TIMP014ProcessingFILTER_5 = new CTIMP014ProcessingFILTER_5(timp014processing.TIMP014ProcessingFILTER_5);

            TIMP014ProcessingFILTER_6 = new CTIMP014ProcessingFILTER_6(timp014processing.TIMP014ProcessingFILTER_6);

            TIMP014ProcessingFILTER_7 = new CTIMP014ProcessingFILTER_7(timp014processing.TIMP014ProcessingFILTER_7);

            TIMP014ProcessingFILTER_8 = new CTIMP014ProcessingFILTER_8(timp014processing.TIMP014ProcessingFILTER_8);

            TIMP014ProcessingFILTER_9 = new CTIMP014ProcessingFILTER_9(timp014processing.TIMP014ProcessingFILTER_9);

            TIMP014ProcessingFILTER_10 = new CTIMP014ProcessingFILTER_10(timp014processing.TIMP014ProcessingFILTER_10);

            TIMP014ProcessingFILTER_11 = new CTIMP014ProcessingFILTER_11(timp014processing.TIMP014ProcessingFILTER_11);

            TIMP014ProcessingFILTER_12 = new CTIMP014ProcessingFILTER_12(timp014processing.TIMP014ProcessingFILTER_12);

            TIMP014ProcessingFILTER_13 = new CTIMP014ProcessingFILTER_13(timp014processing.TIMP014ProcessingFILTER_13);

            TIMP014ProcessingFILTER_14 = new CTIMP014ProcessingFILTER_14(timp014processing.TIMP014ProcessingFILTER_14);

            // After this line, this object holds no sub-block instance that it held before the
            // call.
            TIMP014ProcessingFILTER_15 = new CTIMP014ProcessingFILTER_15(timp014processing.TIMP014ProcessingFILTER_15);


        }

        #region VALIDATION, COMPARISON, and OTHER UTILITY FUNCTIONS
        /// <summary>
        /// The is test runs first and &amp;&amp; short-circuits, so the casts after it never throw;
        /// a null or foreign argument gives false. ID and Label are read from the raw struct, with
        /// Label compared by ordinal string equality. Each sub-block pair is compared by that
        /// sub-block's own Equals, and comparison stops at the first mismatch.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool returnValue = (

                other is CTIMP014Processing

                //Object Block Parameters
                && (_TIMP014Processing.ID == ((CTIMP014Processing)other)._TIMP014Processing.ID)
                && (_TIMP014Processing.Label == ((CTIMP014Processing)other)._TIMP014Processing.Label)

                && (_TIMP014ProcessingLEVEL.Equals(((CTIMP014Processing)other)._TIMP014ProcessingLEVEL))

                && (_TIMP014ProcessingDELAY.Equals(((CTIMP014Processing)other)._TIMP014ProcessingDELAY))

                && (_TIMP014ProcessingCOMPRESSOR.Equals(((CTIMP014Processing)other)._TIMP014ProcessingCOMPRESSOR))

                && (_TIMP014ProcessingFILTER_1.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_1))

                && (_TIMP014ProcessingFILTER_2.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_2))

                && (_TIMP014ProcessingFILTER_3.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_3))

                && (_TIMP014ProcessingFILTER_4.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_4))

                && (_TIMP014ProcessingFILTER_5.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_5))

                && (_TIMP014ProcessingFILTER_6.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_6))

                && (_TIMP014ProcessingFILTER_7.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_7))

                && (_TIMP014ProcessingFILTER_8.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_8))

                && (_TIMP014ProcessingFILTER_9.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_9))

                && (_TIMP014ProcessingFILTER_10.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_10))

                && (_TIMP014ProcessingFILTER_11.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_11))

                && (_TIMP014ProcessingFILTER_12.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_12))

                && (_TIMP014ProcessingFILTER_13.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_13))

                && (_TIMP014ProcessingFILTER_14.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_14))

                && (_TIMP014ProcessingFILTER_15.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_15))


                );
            return returnValue;
        }

        public override int GetHashCode()
        {
            // Returns the identity-based hash from object, not one derived from the fields
            // compared in Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the parameters in the given class are valid.
        /// </summary>
        /// <returns>A Boolean. True if valid, else False.</returns>
        public virtual bool IsValid()
        {
            // Only ID and Label are checked, joined with ||. Sub-blocks are not consulted.
            return (
            //Object Block Parameters
            IsValidID(_TIMP014Processing.ID)
            || IsValidLabel(_TIMP014Processing.Label)
            );
        }
        #endregion

        #region PAYLOAD ACCESSORS AND MUTATORS
        /// <summary>
        /// Builds a payload of type TIMP014Processing. It holds four ID bytes in BitConverter's
        /// machine byte order, then the label as a nested string payload, then each sub-block's
        /// nested payload in the order LEVEL, DELAY, COMPRESSOR, FILTER_1 to FILTER_15. Any
        /// exception from a sub-block or a copy is caught and returned as false. In that case the
        /// payload has been initialised but may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // Done before the try, so the out parameter is assigned on every path, including the
            // failure return.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014Processing, 2);

            try
            {
                //Object Block Parameters
                C1Packet.SPayload sPayloadLabel = C1Packet.CreateStringPayload(_TIMP014Processing.Label, 0);
                C1Packet.SPayload payloadTIMP014ProcessingLEVEL;
                // The bool returned by each sub-block's GetPayloadData is not checked here. Only
                // an exception makes this method return false.
                TIMP014ProcessingLEVEL.GetPayloadData(out payloadTIMP014ProcessingLEVEL);
                C1Packet.SPayload payloadTIMP014ProcessingDELAY;
                TIMP014ProcessingDELAY.GetPayloadData(out payloadTIMP014ProcessingDELAY);
                C1Packet.SPayload payloadTIMP014ProcessingCOMPRESSOR;
                TIMP014ProcessingCOMPRESSOR.GetPayloadData(out payloadTIMP014ProcessingCOMPRESSOR);

                // Filter payloads are gathered in ascending order, matching both the size sum and
                // the write sequence below.
                C1Packet.SPayload payloadTIMP014ProcessingFILTER_1;
                TIMP014ProcessingFILTER_1.GetPayloadData(out payloadTIMP014ProcessingFILTER_1);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_2;
                TIMP014ProcessingFILTER_2.GetPayloadData(out payloadTIMP014ProcessingFILTER_2);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_3;
                TIMP014ProcessingFILTER_3.GetPayloadData(out payloadTIMP014ProcessingFILTER_3);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_4;
                TIMP014ProcessingFILTER_4.GetPayloadData(out payloadTIMP014ProcessingFILTER_4);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_5;
                TIMP014ProcessingFILTER_5.GetPayloadData(out payloadTIMP014ProcessingFILTER_5);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_6;
                TIMP014ProcessingFILTER_6.GetPayloadData(out payloadTIMP014ProcessingFILTER_6);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_7;
                TIMP014ProcessingFILTER_7.GetPayloadData(out payloadTIMP014ProcessingFILTER_7);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_8;
                TIMP014ProcessingFILTER_8.GetPayloadData(out payloadTIMP014ProcessingFILTER_8);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_9;
                TIMP014ProcessingFILTER_9.GetPayloadData(out payloadTIMP014ProcessingFILTER_9);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_10;
                TIMP014ProcessingFILTER_10.GetPayloadData(out payloadTIMP014ProcessingFILTER_10);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_11;
                TIMP014ProcessingFILTER_11.GetPayloadData(out payloadTIMP014ProcessingFILTER_11);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_12;
                TIMP014ProcessingFILTER_12.GetPayloadData(out payloadTIMP014ProcessingFILTER_12);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_13;
                TIMP014ProcessingFILTER_13.GetPayloadData(out payloadTIMP014ProcessingFILTER_13);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_14;
                TIMP014ProcessingFILTER_14.GetPayloadData(out payloadTIMP014ProcessingFILTER_14);

                C1Packet.SPayload payloadTIMP014ProcessingFILTER_15;
                TIMP014ProcessingFILTER_15.GetPayloadData(out payloadTIMP014ProcessingFILTER_15);


                // Write cursor into payload.Payload. It advances by each piece's
                // Header.PayloadLength, the same lengths that are summed into payloadSize.
                UInt32 index = 0;
                // The total is 4 ID bytes plus each nested payload's Header.PayloadLength. For
                // example, a label length of 10 and eighteen sub-block lengths of 20 give 4 + 10 +
                // 360 = 374 bytes. Every term must match one write below, in the same order.
                // Otherwise the layout shifts, or CopyTo throws and the catch turns that into
                // false.
                UInt32 payloadSize = (UInt32)(sizeof(UInt32) + sPayloadLabel.Header.PayloadLength + payloadTIMP014ProcessingLEVEL.Header.PayloadLength + payloadTIMP014ProcessingDELAY.Header.PayloadLength + payloadTIMP014ProcessingCOMPRESSOR.Header.PayloadLength + payloadTIMP014ProcessingFILTER_1.Header.PayloadLength + payloadTIMP014ProcessingFILTER_2.Header.PayloadLength + payloadTIMP014ProcessingFILTER_3.Header.PayloadLength + payloadTIMP014ProcessingFILTER_4.Header.PayloadLength + payloadTIMP014ProcessingFILTER_5.Header.PayloadLength + payloadTIMP014ProcessingFILTER_6.Header.PayloadLength + payloadTIMP014ProcessingFILTER_7.Header.PayloadLength + payloadTIMP014ProcessingFILTER_8.Header.PayloadLength + payloadTIMP014ProcessingFILTER_9.Header.PayloadLength + payloadTIMP014ProcessingFILTER_10.Header.PayloadLength + payloadTIMP014ProcessingFILTER_11.Header.PayloadLength + payloadTIMP014ProcessingFILTER_12.Header.PayloadLength + payloadTIMP014ProcessingFILTER_13.Header.PayloadLength + payloadTIMP014ProcessingFILTER_14.Header.PayloadLength + payloadTIMP014ProcessingFILTER_15.Header.PayloadLength);

                //Object Block Parameters
                payload.Payload = new byte[payloadSize];
                // The ID is written from the struct field as a bare value, not as a nested
                // payload. That is why it counts as sizeof(UInt32) in the total.
                BitConverter.GetBytes(_TIMP014Processing.ID).CopyTo(payload.Payload, (int)index); index += (UInt32)sizeof(UInt32);
                // The label always takes the second position, directly after the ID, which is
                // where SetPayloadData looks for it.
                C1Packet.PayloadToByteArray(sPayloadLabel).CopyTo(payload.Payload, (int)index); index += (UInt32)sPayloadLabel.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingLEVEL).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingDELAY).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingDELAY.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingCOMPRESSOR).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingCOMPRESSOR.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_1).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_2).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_3).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_3.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_4).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_4.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_5).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_5.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_6).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_6.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_7).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_7.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_8).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_8.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_9).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_9.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_10).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_10.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_11).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_11.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_12).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_12.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_13).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_13.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_14).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_14.Header.PayloadLength;

                // Final write. index now equals payloadSize if every nested payload produced
                // exactly its Header.PayloadLength bytes.
                C1Packet.PayloadToByteArray(payloadTIMP014ProcessingFILTER_15).CopyTo(payload.Payload, (int)index); index += (UInt32)payloadTIMP014ProcessingFILTER_15.Header.PayloadLength;


                // Called once the buffer is complete. The payload is passed by ref so that its
                // header can be updated in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // The exception itself is discarded; callers only see false.
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Reverses GetPayloadData. A payload whose type is not TIMP014Processing is rejected with
        /// false and nothing changed. Otherwise one cursor walks the buffer in the order the writer
        /// used. isCopy keeps the current ID and is passed to every sub-block. With
        /// sendNotifications false, this object's events stay muted for the whole load and one
        /// "TIMP014Processing" event is raised at the end instead.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014Processing)
            {
                try
                {
                    // The flag is only cleared here, never set, so a call with sendNotifications
                    // true leaves it as it was.
                    if (!sendNotifications) { _SendNotification = false; }
                    UInt32 index = 0;
                    // With isCopy the stored ID is kept. The four bytes are skipped either way, so
                    // every later field stays aligned.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += (UInt32)sizeof(UInt32);

                    // index is passed by ref and is not advanced anywhere else in this method.
                    // Each following read therefore starts where ByteArrayToPayload left it.
                    C1Packet.SPayload sPayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The Label setter still applies. A decoded string longer than 255 chars is
                    // ignored without failing the load, and loading continues.
                    Label = UTF8Encoding.UTF8.GetString(sPayloadLabel.Payload);

                    C1Packet.SPayload payloadTIMP014ProcessingLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bool each sub-block returns is not checked. A false from one sub-block
                    // neither stops the sequence nor changes this method's result.
                    TIMP014ProcessingLEVEL.SetPayloadData(payloadTIMP014ProcessingLEVEL, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingDELAY = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingDELAY.SetPayloadData(payloadTIMP014ProcessingDELAY, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingCOMPRESSOR = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingCOMPRESSOR.SetPayloadData(payloadTIMP014ProcessingCOMPRESSOR, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_1.SetPayloadData(payloadTIMP014ProcessingFILTER_1, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_2.SetPayloadData(payloadTIMP014ProcessingFILTER_2, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_3.SetPayloadData(payloadTIMP014ProcessingFILTER_3, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_4.SetPayloadData(payloadTIMP014ProcessingFILTER_4, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_5.SetPayloadData(payloadTIMP014ProcessingFILTER_5, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_6.SetPayloadData(payloadTIMP014ProcessingFILTER_6, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_7.SetPayloadData(payloadTIMP014ProcessingFILTER_7, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_8 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_8.SetPayloadData(payloadTIMP014ProcessingFILTER_8, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_9 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_9.SetPayloadData(payloadTIMP014ProcessingFILTER_9, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_10 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_10.SetPayloadData(payloadTIMP014ProcessingFILTER_10, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_11 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_11.SetPayloadData(payloadTIMP014ProcessingFILTER_11, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_12 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_12.SetPayloadData(payloadTIMP014ProcessingFILTER_12, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_13 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_13.SetPayloadData(payloadTIMP014ProcessingFILTER_13, isCopy, sendNotifications);

                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_14 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_14.SetPayloadData(payloadTIMP014ProcessingFILTER_14, isCopy, sendNotifications);

                    // This is the last nested read. Any bytes after FILTER_15 are ignored, and
                    // there is no check that index reached the end of the buffer.
                    C1Packet.SPayload payloadTIMP014ProcessingFILTER_15 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014ProcessingFILTER_15.SetPayloadData(payloadTIMP014ProcessingFILTER_15, isCopy, sendNotifications);


                    // Restores the flag and raises one summary event named "TIMP014Processing" in
                    // place of the per-property events that were muted.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("TIMP014Processing"); }

                }
                catch
                {
                    // Events are re-enabled even if they were never muted. Values assigned before
                    // the exception stay in place, so a failed load can leave the object partly
                    // updated.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                // Wrong payload type: nothing is read and no state changes.
                returnValue = false;
            }
            return returnValue;
        }
        #endregion

        #region EPA INTERFACE
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The header is built once from the constant 9 and the ID, so ID 5 gives "9,5,". The
            // same string goes to this block and to all sub-blocks.
            string epaHeader = string.Format("{0},{1},", (UInt16)9, (UInt32)ID);
            // Runs the block's own two-argument overload before any sub-block. Every call receives
            // configString by ref and may change it in turn, in payload order.
            GetEPAConfigString(epaHeader, ref configString);

            // Sub-blocks receive the header built from this block's ID, not one of their own.
            _TIMP014ProcessingLEVEL.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingDELAY.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingCOMPRESSOR.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_1.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_2.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_3.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_4.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_5.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_6.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_7.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_8.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_9.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_10.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_11.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_12.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_13.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_14.GetEPAConfigString(epaHeader, ref configString);

            _TIMP014ProcessingFILTER_15.GetEPAConfigString(epaHeader, ref configString);

        }

        /// <summary>
        /// Leaves configString unchanged. Because it is virtual, a derived class can override it to
        /// add entries of its own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            return;
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it, and adds no trailing comma: ID
            // 5 gives "9,5".
            configString = string.Format("{0},{1}",
                (UInt16)9, // 1
                (UInt32)ID); //2
        }

        /// <summary>
        /// Extends prefix with the sub-block and parameter numbers and forwards the result to one
        /// sub-block; prefix "P", sub-block 4 and parameter 2 give "P,4,2,". Numbers 1 to 3 select
        /// LEVEL, DELAY and COMPRESSOR. Numbers 4 to 18 select FILTER_1 to FILTER_15. Zero and
        /// anything above 18 leave macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Apend the device type and device ID
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                // Sub-block 0 produces nothing here, the same as a number with no case.
                case 0:
                    break;
                case (UInt32)1:
                    // subBlockNumber and parameterNumber are passed down unchanged alongside the
                    // extended header.
                    TIMP014ProcessingLEVEL.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)2:
                    TIMP014ProcessingDELAY.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)3:
                    TIMP014ProcessingCOMPRESSOR.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)4:
                    // FILTER_n is sub-block n + 3, so 4 selects FILTER_1.
                    TIMP014ProcessingFILTER_1.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)5:
                    TIMP014ProcessingFILTER_2.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)6:
                    TIMP014ProcessingFILTER_3.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)7:
                    TIMP014ProcessingFILTER_4.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)8:
                    TIMP014ProcessingFILTER_5.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)9:
                    TIMP014ProcessingFILTER_6.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)10:
                    TIMP014ProcessingFILTER_7.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)11:
                    TIMP014ProcessingFILTER_8.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)12:
                    TIMP014ProcessingFILTER_9.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)13:
                    TIMP014ProcessingFILTER_10.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)14:
                    TIMP014ProcessingFILTER_11.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)15:
                    TIMP014ProcessingFILTER_12.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)16:
                    TIMP014ProcessingFILTER_13.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)17:
                    TIMP014ProcessingFILTER_14.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)18:
                    // 18 is the highest number handled, selecting FILTER_15.
                    TIMP014ProcessingFILTER_15.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always sets payloadLength to "0".
            UInt32 payloadsize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadsize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Leaves payload unchanged; being virtual, a derived class can supply a command
            // payload.
            return;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Ignores its input; no state changes.
            return;
        }
        #endregion

        #region PARAMETER VALIDATION HELPER FUNCTIONS

        /// <summary>
        /// Checks the range first, then the step: ID_Min + id must be a multiple of ID_Increment,
        /// although ID_Max itself is always accepted. With ID_Min at 0 and an increment of 1,
        /// 4294967040 passes and 4294967295 fails the range test.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if ((id < ID_Min) || (id > ID_Max)) { isValid = false; }
            // ID_Min + id is unchecked UInt32 arithmetic, and it cannot wrap while ID_Min is 0.
            if (((ID_Min + id) % ID_Increment != 0) && (id != ID_Max)) { isValid = false; }

            return isValid;
        }
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // The null test comes first and || short-circuits, so Length is never read on null. An
            // empty string passes, while a 256-char string fails.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max)) { isValid = false; }

            return isValid;
        }
        #endregion

        #region Sub-Block Helper Functions

        /// <summary>
        /// Each helper delegates to the owned sub-block's Equals with the given argument. The
        /// result follows that sub-block's own rules, including for a null argument.
        /// </summary>
        public bool TIMP014ProcessingLEVELEquals(CTIMP014ProcessingLEVEL other)
        {
            return (_TIMP014ProcessingLEVEL.Equals(other));
        }

        public bool TIMP014ProcessingDELAYEquals(CTIMP014ProcessingDELAY other)
        {
            return (_TIMP014ProcessingDELAY.Equals(other));
        }

        public bool TIMP014ProcessingCOMPRESSOREquals(CTIMP014ProcessingCOMPRESSOR other)
        {
            return (_TIMP014ProcessingCOMPRESSOR.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_1Equals(CTIMP014ProcessingFILTER_1 other)
        {
            return (_TIMP014ProcessingFILTER_1.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_2Equals(CTIMP014ProcessingFILTER_2 other)
        {
            return (_TIMP014ProcessingFILTER_2.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_3Equals(CTIMP014ProcessingFILTER_3 other)
        {
            return (_TIMP014ProcessingFILTER_3.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_4Equals(CTIMP014ProcessingFILTER_4 other)
        {
            return (_TIMP014ProcessingFILTER_4.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_5Equals(CTIMP014ProcessingFILTER_5 other)
        {
            return (_TIMP014ProcessingFILTER_5.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_6Equals(CTIMP014ProcessingFILTER_6 other)
        {
            return (_TIMP014ProcessingFILTER_6.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_7Equals(CTIMP014ProcessingFILTER_7 other)
        {
            return (_TIMP014ProcessingFILTER_7.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_8Equals(CTIMP014ProcessingFILTER_8 other)
        {
            return (_TIMP014ProcessingFILTER_8.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_9Equals(CTIMP014ProcessingFILTER_9 other)
        {
            return (_TIMP014ProcessingFILTER_9.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_10Equals(CTIMP014ProcessingFILTER_10 other)
        {
            return (_TIMP014ProcessingFILTER_10.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_11Equals(CTIMP014ProcessingFILTER_11 other)
        {
            return (_TIMP014ProcessingFILTER_11.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_12Equals(CTIMP014ProcessingFILTER_12 other)
        {
            return (_TIMP014ProcessingFILTER_12.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_13Equals(CTIMP014ProcessingFILTER_13 other)
        {
            return (_TIMP014ProcessingFILTER_13.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_14Equals(CTIMP014ProcessingFILTER_14 other)
        {
            return (_TIMP014ProcessingFILTER_14.Equals(other));
        }

        public bool TIMP014ProcessingFILTER_15Equals(CTIMP014ProcessingFILTER_15 other)
        {
            return (_TIMP014ProcessingFILTER_15.Equals(other));
        }

        #endregion

        #region INotifyPropertyChanged Members
        // INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there is a subscriber and _SendNotification is true. The
            // sender is this object, and name is a property name, or "TIMP014Processing" after a
            // muted payload load.
            if (PropertyChanged != null && _SendNotification == true) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion
    }
}
