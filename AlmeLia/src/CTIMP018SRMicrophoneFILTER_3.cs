/*
 * Holds one filter's settings in a private struct: a TYPE code, the decimals FCY, GAIN and BW, an
 * ENABLE code, a short ALL string, and an ID and a Label. Each numeric setter clamps input to its
 * static Min and Max, checks it against the increment, and only then stores it and raises
 * PropertyChanged. The static metadata properties supply those bounds and steps, plus the defaults
 * and text widths used elsewhere. Values go out and come back in three forms: a binary payload of
 * type 1634 with 16-byte slots for the decimals, comma-separated EPA config and macro text, and a
 * fixed-width EPA command string. The loading methods all write through the property setters, so
 * incoming data is clamped and validated again, and each accepted field raises its own event
 * unless SetPayloadData suppresses them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Every setter and loader writes into the one private struct field, so Equals, the payload
    /// writer and the EPA writers all see the last accepted values.
    /// </summary>
    public class CTIMP018SRMicrophoneFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members ============================================

        /// <summary>
        /// Declared virtual. Inside this class the name refers to this class's own backing field,
        /// so a subclass that overrides the event must also override OnPropertyChanged, or its
        /// handlers are never called.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Setters
        /// do not compare old and new values, so an accepted assignment of an unchanged value still
        /// fires.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                // The name is normally a property name, but SetPayloadData also sends the
                // class-level name "TIMP018SRMicrophoneFILTER_3" as a single aggregate event.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Variable Definitions ======================================================

        /// <summary>
        /// Private backing store for all eight values. It is a struct held in a field, so members
        /// are updated in place through _TIMP018SRMicrophoneFILTER_3.X; copying it to a local first
        /// would change only the copy. GetPayloadData serializes the fields by hand rather than by
        /// marshalling this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1,
            CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018SRMicrophoneFILTER_3
        {
            // FILTER 3 object ---------------------------------------------------------------

            public byte FILTER_3_TYPE;

            /// <summary>
            /// Keeps the scale it was assigned with. The binary payload carries FCY, GAIN and BW
            /// only as 32-bit floats, so precision beyond a float is lost on a round trip.
            /// </summary>
            public decimal FILTER_3_FCY;

            public decimal FILTER_3_GAIN;

            public decimal FILTER_3_BW;

            public byte FILTER_3_ENABLE;

            /// <summary>
            /// Holds 0 to 3 characters (FILTER_3_ALL_Max). Its setter rejects null, so the
            /// constructor seeds the field with an empty string.
            /// </summary>
            public string FILTER_3_ALL;

            // Global Parameters -------------------------------------------------------------

            public uint ID;

            /// <summary>
            /// Holds up to 255 characters. It travels only in the binary payload and appears in
            /// none of the EPA strings.
            /// </summary>
            public string Label;
        };

        private STIMP018SRMicrophoneFILTER_3 _TIMP018SRMicrophoneFILTER_3;

        /// <summary>
        /// Gate read by OnPropertyChanged. Only SetPayloadData changes it: it clears the flag to
        /// batch updates and sets it back on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Construction, Initialization, and Cleanup =================================

        /// <summary>
        /// String members of a fresh struct are null. They are set to empty before SetDefaultValues
        /// runs so they stay non-null even if an override of that virtual method skips them. An
        /// override runs before any derived constructor body, so it must not rely on derived
        /// fields.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_3()
        {
            _TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL = String.Empty;

            // Global Parameters
            _TIMP018SRMicrophoneFILTER_3.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, and SetValues then copies through the setters, so
        /// every source value is clamped and validated again. A null source throws when SetValues
        /// reads its first property.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_3(CTIMP018SRMicrophoneFILTER_3 timp018srmicrophonefilter_3) : this()
        {
            SetValues(timp018srmicrophonefilter_3);
        }

        ~CTIMP018SRMicrophoneFILTER_3()
        {
        }

        #endregion

        #region Property Definitions ======================================================

        #region FILTER 3 ==================================================================

        /// <summary>
        /// All numeric setters follow this pattern: clamp to Min and Max, validate, then store and
        /// notify. Out-of-range input is replaced by the nearer bound rather than rejected, so 15
        /// becomes 11. Only a value that fails the increment check is dropped; the old value stays
        /// and no event is raised.
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get { return _TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE; }
            set
            {
                byte filter_3_type = value;

                if (filter_3_type > FILTER_3_TYPE_Max)
                {
                    filter_3_type = FILTER_3_TYPE_Max;
                }
                // Min is 0, so this branch can never fire for a byte; it mirrors the pattern of
                // the signed decimal setters.
                if (filter_3_type < FILTER_3_TYPE_Min)
                {
                    filter_3_type = FILTER_3_TYPE_Min;
                }

                if (IsValidFILTER_3_TYPE(filter_3_type) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE = filter_3_type;
                    OnPropertyChanged("FILTER_3_TYPE");                    
                }
            }
        }

        /// <summary>
        /// 25000 is clamped to 20000 and stored. 1000.005 is in range but scales to 1000005, which
        /// is not a multiple of 10 (0.010 × 1000), so it is rejected and the previous FCY remains.
        /// 1000.0004 scales to 1000000.4, which rounds to 1000000, so it passes and is stored
        /// unrounded.
        /// </summary>
        public Decimal FILTER_3_FCY
        {
            get { return _TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY; }
            set
            {
                Decimal filter_3_fcy = value;

                if (filter_3_fcy > FILTER_3_FCY_Max)
                {
                    filter_3_fcy = FILTER_3_FCY_Max;
                }
                if (filter_3_fcy < FILTER_3_FCY_Min)
                {
                    filter_3_fcy = FILTER_3_FCY_Min;
                }

                // After clamping, the range test always passes, so this check only filters out
                // values off the 0.01 grid.
                if (IsValidFILTER_3_FCY(filter_3_fcy) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY = filter_3_fcy;
                    OnPropertyChanged("FILTER_3_FCY");                    
                }
            }
        }

        /// <summary>
        /// The range is −15 to 15 in steps of 0.01. −20 is clamped to −15. 3.456 scales to 3456,
        /// and 3456 % 10 = 6, so it is rejected.
        /// </summary>
        public Decimal FILTER_3_GAIN
        {
            get { return _TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN; }
            set
            {
                Decimal filter_3_gain = value;

                if (filter_3_gain > FILTER_3_GAIN_Max)
                {
                    filter_3_gain = FILTER_3_GAIN_Max;
                }
                if (filter_3_gain < FILTER_3_GAIN_Min)
                {
                    filter_3_gain = FILTER_3_GAIN_Min;
                }

                if (IsValidFILTER_3_GAIN(filter_3_gain) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN = filter_3_gain;
                    OnPropertyChanged("FILTER_3_GAIN");                    
                }
            }
        }

        /// <summary>
        /// The range is 0.05 to 5 with a scaled step of 1, so any in-range value with up to three
        /// decimal places passes. For example, 0.0001 is first clamped up to 0.05 and then stored.
        /// </summary>
        public Decimal FILTER_3_BW
        {
            get { return _TIMP018SRMicrophoneFILTER_3.FILTER_3_BW; }
            set
            {
                Decimal filter_3_bw = value;

                if (filter_3_bw > FILTER_3_BW_Max)
                {
                    filter_3_bw = FILTER_3_BW_Max;
                }
                if (filter_3_bw < FILTER_3_BW_Min)
                {
                    filter_3_bw = FILTER_3_BW_Min;
                }

                if (IsValidFILTER_3_BW(filter_3_bw) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.FILTER_3_BW = filter_3_bw;
                    OnPropertyChanged("FILTER_3_BW");                    
                }
            }
        }

        /// <summary>
        /// Accepts 0, 1 or 2. 7 is clamped to 2. With an increment of 1 the increment check always
        /// passes, so every assignment is stored.
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get { return _TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE; }
            set
            {
                byte filter_3_enable = value;

                if (filter_3_enable > FILTER_3_ENABLE_Max)
                {
                    filter_3_enable = FILTER_3_ENABLE_Max;
                }
                if (filter_3_enable < FILTER_3_ENABLE_Min)
                {
                    filter_3_enable = FILTER_3_ENABLE_Min;
                }

                if (IsValidFILTER_3_ENABLE(filter_3_enable) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE = filter_3_enable;
                    OnPropertyChanged("FILTER_3_ENABLE");                    
                }
            }
        }

        /// <summary>
        /// This setter does no clamping. A null string, or one longer than 3 characters, is ignored
        /// outright: it is not truncated, the previous value is kept and no event fires.
        /// </summary>
        public string FILTER_3_ALL
        {
            get { return _TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL; }
            set
            {
                string filter_3_all = value;

                if (IsValidFILTER_3_ALL(filter_3_all) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL = filter_3_all;
                    OnPropertyChanged("FILTER_3_ALL");                    
                }
            }
        }

        #endregion

        #region Global Parameters =========================================================

        /// <summary>
        /// Values above ID_Max are clamped down to it. Every uint from 0 to ID_Max passes
        /// IsValidID, so this setter always stores.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018SRMicrophoneFILTER_3.ID; }
            set
            {
                uint id = value;

                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }

                if (IsValidID(id) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.ID = id;
                    OnPropertyChanged("ID");                    
                }
            }
        }

        /// <summary>
        /// Like FILTER_3_ALL, a null label or one over 255 characters is ignored rather than
        /// truncated.
        /// </summary>
        public string Label
        {
            get { return _TIMP018SRMicrophoneFILTER_3.Label; }
            set
            {
                string label = value;

                if (IsValidLabel(label) == true)
                {
                    _TIMP018SRMicrophoneFILTER_3.Label = label;
                    OnPropertyChanged("Label");                    
                }
            }
        }

        #endregion

        #endregion

        #region Static Definitions ========================================================

        #region FILTER 3 ==================================================================

        /// <summary>
        /// Max, Min and Increment feed the setters and IsValid* methods, Default feeds
        /// SetDefaultValues, and MaxParameterSize feeds the EPA command text. ParameterNumber 1 to
        /// 6 matches the parameter numbers used in GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_3_TYPE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_3_TYPE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_3_TYPE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_3_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_3_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 FILTER_3_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_3_TYPE_PropertyID
        {
            get { return 41; }
        }

        public static Decimal FILTER_3_FCY_Max
        {
            get { return 20000.000M; }
        }

        public static Decimal FILTER_3_FCY_Min
        {
            get { return 20.000M; }
        }

        public static Decimal FILTER_3_FCY_Default
        {
            get { return 1000.000M; }
        }

        /// <summary>
        /// IsValidFILTER_3_FCY multiplies this by 1000 to get an integer step of 10. An increment
        /// finer than 0.001 would scale to 0, and the modulo by zero would throw.
        /// </summary>
        public static Decimal FILTER_3_FCY_Increment
        {
            get { return 0.010M; }
        }

        public static byte FILTER_3_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_3_FCY_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 FILTER_3_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_3_FCY_PropertyID
        {
            get { return 42; }
        }

        public static Decimal FILTER_3_GAIN_Max
        {
            get { return 15.000M; }
        }

        public static Decimal FILTER_3_GAIN_Min
        {
            get { return -15.000M; }
        }

        public static Decimal FILTER_3_GAIN_Default
        {
            get { return 0.000M; }
        }

        public static Decimal FILTER_3_GAIN_Increment
        {
            get { return 0.010M; }
        }

        public static byte FILTER_3_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_3_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 FILTER_3_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_3_GAIN_PropertyID
        {
            get { return 43; }
        }

        public static Decimal FILTER_3_BW_Max
        {
            get { return 5.000M; }
        }

        public static Decimal FILTER_3_BW_Min
        {
            get { return 0.050M; }
        }

        public static Decimal FILTER_3_BW_Default
        {
            get { return 0.330M; }
        }

        public static Decimal FILTER_3_BW_Increment
        {
            get { return 0.001M; }
        }

        public static byte FILTER_3_BW_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_3_BW_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 FILTER_3_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_BW_Description
        {
            get { return "BW"; }
        }

        public static uint FILTER_3_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get { return 44; }
        }

        public static byte FILTER_3_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_3_ENABLE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_3_ENABLE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_3_ENABLE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_3_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 FILTER_3_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get { return 45; }
        }

        /// <summary>
        /// For FILTER_3_ALL these bounds are string lengths, not values. Max 3 equals the fixed
        /// 3-character slot in the EPA command payload.
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_3_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_3_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_3_ALL_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_3_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_3_ALL_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 FILTER_3_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_3_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_3_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_3_ALL_PropertyID
        {
            get { return 46; }
        }

        #endregion

        #region Global Parameters =========================================================

        /// <summary>
        /// Upper clamp for ID; the setter lowers any larger uint to this value.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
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

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// A length limit in characters, enforced by IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }

        public static uint Label_Increment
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

        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #endregion

        #region Virtual Method Definitions ================================================

        // Since we are using a dll, we need to be able to override some methods outside
        // of the assembly (project) that this class is contained in. This section
        // defines those methods and allows them to be overridden.

        public virtual void SetDefaultValues()
        {
            #region FILTER 3 ==============================================================

            // Each line goes through its setter, so attached handlers see one event per field.
            // Every default lies on its range and step (FCY 1000 scales to 1000000, a multiple of
            // 10), so all are accepted.
            FILTER_3_TYPE = FILTER_3_TYPE_Default;

            FILTER_3_FCY = FILTER_3_FCY_Default;

            FILTER_3_GAIN = FILTER_3_GAIN_Default;

            FILTER_3_BW = FILTER_3_BW_Default;

            FILTER_3_ENABLE = FILTER_3_ENABLE_Default;

            // Strings are reset to empty directly, since the uint ALL and Label Default values are
            // not strings.
            FILTER_3_ALL = string.Empty;

            #endregion

            #region Global Parameters =====================================================

            ID = ID_Default;

            Label = string.Empty;

            #endregion
        }

        /// <summary>
        /// Copies field by field through the setters, so a full copy can raise up to eight separate
        /// events. A null argument throws on the first read, leaving nothing changed.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneFILTER_3 timp018srmicrophonefilter_3)
        {
            #region FILTER 3 ==============================================================

            FILTER_3_TYPE = timp018srmicrophonefilter_3.FILTER_3_TYPE;

            FILTER_3_FCY = timp018srmicrophonefilter_3.FILTER_3_FCY;

            FILTER_3_GAIN = timp018srmicrophonefilter_3.FILTER_3_GAIN;

            FILTER_3_BW = timp018srmicrophonefilter_3.FILTER_3_BW;

            FILTER_3_ENABLE = timp018srmicrophonefilter_3.FILTER_3_ENABLE;

            FILTER_3_ALL = timp018srmicrophonefilter_3.FILTER_3_ALL;

            #endregion

            #region Global Parameters =====================================================

            ID = timp018srmicrophonefilter_3.ID;

            Label = timp018srmicrophonefilter_3.Label;

            #endregion
        }

        public override bool Equals(object other)
        {
            bool result = false;

            if (other is CTIMP018SRMicrophoneFILTER_3)
            {
                // Compares all eight stored fields. Decimal equality ignores scale, so 1000.000
                // equals 1000, and a value restored from the binary payload still compares equal
                // when the float kept it exact. Strings compare ordinally.
                result = (
                    (_TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE) &&
                    (_TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY) &&
                    (_TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN) &&
                    (_TIMP018SRMicrophoneFILTER_3.FILTER_3_BW == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.FILTER_3_BW) &&
                    (_TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE) &&
                    (_TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL) &&
                    (_TIMP018SRMicrophoneFILTER_3.ID == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.ID) &&
                    (_TIMP018SRMicrophoneFILTER_3.Label == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.Label)
                );
            }

            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isvalid = false;

            #region FILTER 3 ======================================================================

            isvalid |= IsValidFILTER_3_TYPE(_TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE);

            isvalid |= IsValidFILTER_3_FCY(_TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY);

            isvalid |= IsValidFILTER_3_GAIN(_TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN);

            isvalid |= IsValidFILTER_3_BW(_TIMP018SRMicrophoneFILTER_3.FILTER_3_BW);

            isvalid |= IsValidFILTER_3_ENABLE(_TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE);

            isvalid |= IsValidFILTER_3_ALL(_TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL);

            #endregion

            #region Global Parameters =============================================================

            isvalid |= IsValidID(_TIMP018SRMicrophoneFILTER_3.ID);

            isvalid |= IsValidLabel(_TIMP018SRMicrophoneFILTER_3.Label);
            #endregion

            return isvalid;
        }

        /// <summary>
        /// Byte layout: TYPE (1 byte); FCY, GAIN and BW, each in a 16-byte slot whose first 4 bytes
        /// hold the value as a float; ENABLE (1 byte); the FILTER_3_ALL string sub-payload; ID (4
        /// bytes); and the Label sub-payload. BitConverter writes in the machine's byte order.
        /// SetPayloadData reads this exact layout, so the two methods must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isvalid = true;

            // SetPayloadData accepts only payloads whose type is 1634, the value set here.
            C1Packet.InitPayload(out payload, 1634, 2);

            try
            {
                #region FILTER 3 Payload =====================================================

                // Strings are wrapped as their own sub-payloads first so their lengths are known
                // before the buffer is sized.
                C1Packet.SPayload FILTER3_ALL_payload = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneFILTER_3.FILTER_3_ALL, 0);

                #endregion

                #region Global Parameters ====================================================

                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneFILTER_3.Label, 0);

                #endregion

                uint offset = 0;

                // The fixed part is 1 + 16 + 16 + 16 + 1 = 50 bytes, and the 4 is for ID. Each
                // term must match how far offset advances below; a mismatch makes a CopyTo run
                // past the buffer and the method return false.
                uint payloadLength = ((1 + 16 + 16 + 16 + 1) +
                    (FILTER3_ALL_payload.Header.PayloadLength) + 4 + (Label_payload.Header.PayloadLength));

                payload.Payload = new byte[payloadLength];

                #region FILTER 3 Data =========================================================

                payload.Payload[offset++] = _TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE;

                // The decimal is narrowed to a 4-byte float, but offset skips the whole 16-byte
                // slot (sizeof(decimal)), so the other 12 bytes stay zero from the new array.
                BitConverter.GetBytes((float) _TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);

                BitConverter.GetBytes((float) _TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);

                BitConverter.GetBytes((float) _TIMP018SRMicrophoneFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);

                payload.Payload[offset++] = _TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE;

                C1Packet.PayloadToByteArray(FILTER3_ALL_payload).CopyTo(payload.Payload, offset);
                offset += FILTER3_ALL_payload.Header.PayloadLength;

                #endregion

                #region Global Parameters ====================================================

                // ID is always written, even though SetPayloadData skips reading it when isCopy is
                // true; the slot's position keeps Label aligned either way.
                BitConverter.GetBytes(_TIMP018SRMicrophoneFILTER_3.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(uint);

                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, offset);
                offset += Label_payload.Header.PayloadLength;

                #endregion

                // C1Packet sets the header length once the buffer is fully written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception becomes a false return. By then payload is already initialized and
                // may hold a partly filled buffer.
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData through the setters, so the floats are
        /// clamped and increment-checked again. A float FCY of 1000.005f converts to the decimal
        /// 1000.005, scales to 1000005 and is rejected, so the old FCY stays. A payload of any
        /// other type returns false without touching a field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isvalid = true;

            if (payload.Header.PayloadType == 1634)
            {
                try
                {
                    // With notifications off, per-field events are suppressed and one aggregate
                    // event is sent at the end; with them on, each accepted field raises its own
                    // event.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;

                    #region FILTER 3 Data =========================================================

                    // Fields are read in the order they were written. Offset moves past each
                    // 16-byte slot even though only its first 4 bytes are read.
                    FILTER_3_TYPE = payload.Payload[offset++];

                    FILTER_3_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);

                    FILTER_3_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);

                    FILTER_3_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);

                    FILTER_3_ENABLE = payload.Payload[offset++];

                    // ByteArrayToPayload advances offset through its ref argument, so the ID read
                    // that follows starts right after the string sub-payload.
                    C1Packet.SPayload FILTER3_ALL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // Decoded as UTF-8. A result longer than 3 characters is ignored by the
                    // setter, which keeps the old value.
                    FILTER_3_ALL = Encoding.UTF8.GetString(FILTER3_ALL_payload.Payload);

                    #endregion

                    #region Global Parameters ====================================================

                    // With isCopy true, the incoming ID is skipped and this object keeps its own.
                    // Offset still moves 4 bytes so that Label stays aligned.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += sizeof(uint);

                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = Encoding.UTF8.GetString(Label_payload.Payload);

                    #endregion

                    // Turns notifications back on and sends one event named after the class
                    // instead of per property, so listeners must refresh every value.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018SRMicrophoneFILTER_3");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no aggregate event is sent. Fields
                    // assigned before the exception keep their new values.
                    _SendNotification = true;
                    isvalid = false;
                }
            }
            else
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Builds the line prefix "9,ID,"; ID 5 gives "9,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = String.Format("{0:D},{1:D},", 9, ID);

            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>
        /// Appends, rather than replaces, one CRLF-terminated line for each of parameters 1 to 5:
        /// prefix, block 9, parameter number, value. With prefix "9,5," and TYPE 3 the first line
        /// is "9,5,9,1,3". FILTER_3_ALL, ID and Label produce no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            #region FILTER 3 ==============================================================

            configString = configString +
                String.Format("{0}{1:D},{2:D},{3:D}\r\n", configBeginning, 9, 1, FILTER_3_TYPE);

            // Decimals are formatted with the invariant culture and their stored scale. The default
            // 1000.000 therefore prints as "1000.000", but after a binary round trip it prints as
            // "1000".
            configString = configString +
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, 2, FILTER_3_FCY);

            configString = configString +
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, 3, FILTER_3_GAIN);

            configString = configString +
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, 4, FILTER_3_BW);

            configString = configString +
                String.Format("{0}{1:D},{2:D},{3:D}\r\n", configBeginning, 9, 5, FILTER_3_ENABLE);

            #endregion

            #region Global Parameters =====================================================

            #endregion
        }

        /// <summary>
        /// Replaces configString rather than appending to it; ID 5 yields "9,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0:D},{1:D}", 9, ID);
        }

        /// <summary>
        /// Writes "prefix,value" for the requested parameter; prefix "M", parameter 2 and an FCY of
        /// 1000.000 give "M,1000.000". Only sub-block 9 with parameters 1 to 6 is handled, and any
        /// other combination leaves macrostring as it was passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    #region FILTER 3 ======================================================================

                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_ALL);
                        break; 
                    #endregion

                    #region Global Parameters =============================================================

                    #endregion

                }
            }
        }

        /// <summary>
        /// Sums the text widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36". These match
        /// the widths GetEPACommandPayload uses, with ID adding 0 and Label not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint pll = (FILTER_3_TYPE_MaxParameterSize +
                FILTER_3_FCY_MaxParameterSize +
                FILTER_3_GAIN_MaxParameterSize +
                FILTER_3_BW_MaxParameterSize +
                FILTER_3_ENABLE_MaxParameterSize +
                FILTER_3_ALL_MaxParameterSize +
                ID_MaxParameterSize);

            payloadLength = String.Format("{0}", pll);
        }

        /// <summary>
        /// Appends fields in parameter order, each with its MaxParameterSize as the width, and
        /// FILTER_3_ALL last in 3 characters. PadRight never truncates, so the slot is exactly 3
        /// only because the setter caps FILTER_3_ALL at 3 characters. SetEPACommandPayload reads in
        /// the same order and widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            #region FILTER 3 ==============================================================

            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);

            // FILTER_3_ALL is padded with NUL characters to a width of 3.
            payload = payload + FILTER_3_ALL.PadRight(3, '\0');

            #endregion

            #region Global Parameters =====================================================        

            #endregion
        }

        /// <summary>
        /// Parses text built by GetEPACommandPayload; ConvertStringToNumber moves offset past each
        /// field through ref. Values pass through the setters and are clamped again. Nothing is
        /// caught: a string too short makes Substring throw, and fields parsed before that point
        /// keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            #region FILTER 3 ==============================================================

            // Convert.ToByte throws OverflowException for a parsed value outside 0 to 255 before
            // the setter can clamp it; values from 12 to 255 are then clamped to 11.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_GAIN_MaxParameterSize);
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_ENABLE_MaxParameterSize));
            // Trimming strips the NUL padding added on output, so a one-character value padded to
            // three comes back as that one character.
            FILTER_3_ALL = payload.Substring(offset, 3).Trim('\0');
            offset += 3;

            #endregion

            #region Global Parameters =====================================================        

            #endregion
        }

        #endregion

        #region IsValid Method Definitions ================================================

        /// <summary>
        /// Checks the range first, then the increment; a value equal to Max passes even when it is
        /// off the step. With an increment of 1 the second test can never fail.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool isvalid = true;

            if ((filter_3_type < FILTER_3_TYPE_Min) ||
                (filter_3_type > FILTER_3_TYPE_Max))
            {
                isvalid = false;
            }
            else if ((filter_3_type % FILTER_3_TYPE_Increment != 0) &&
                (filter_3_type != FILTER_3_TYPE_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Compares in integer thousandths: 20.5 becomes 20500 and is checked against 20000 and
        /// 20000000, then against a step of 10. Convert.ToInt64 rounds to the nearest integer, ties
        /// to even, so digits past the third decimal place cannot change the result.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(Decimal filter_3_fcy)
        {
            bool isvalid = true;

            if ((Convert.ToInt64(filter_3_fcy*1000) < Convert.ToInt64(FILTER_3_FCY_Min*1000)) ||
                (Convert.ToInt64(filter_3_fcy*1000) > Convert.ToInt64(FILTER_3_FCY_Max*1000)))
            {
                isvalid = false;
            }
            else if ((Convert.ToInt64(filter_3_fcy*1000) % Convert.ToInt64(FILTER_3_FCY_Increment*1000) != 0) &&
                (filter_3_fcy != FILTER_3_FCY_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Uses the same thousandths scheme. Negative values work because % keeps the sign of the
        /// left operand: −0.15 scales to −150, and −150 % 10 is 0, so it passes.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(Decimal filter_3_gain)
        {
            bool isvalid = true;

            if ((Convert.ToInt64(filter_3_gain*1000) < Convert.ToInt64(FILTER_3_GAIN_Min*1000)) ||
                (Convert.ToInt64(filter_3_gain*1000) > Convert.ToInt64(FILTER_3_GAIN_Max*1000)))
            {
                isvalid = false;
            }
            else if ((Convert.ToInt64(filter_3_gain*1000) % Convert.ToInt64(FILTER_3_GAIN_Increment*1000) != 0) &&
                (filter_3_gain != FILTER_3_GAIN_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// The scaled step here is 1, so after rounding the increment test never fails and only the
        /// range decides.
        /// </summary>
        protected bool IsValidFILTER_3_BW(Decimal filter_3_bw)
        {
            bool isvalid = true;

            if ((Convert.ToInt64(filter_3_bw*1000) < Convert.ToInt64(FILTER_3_BW_Min*1000)) ||
                (Convert.ToInt64(filter_3_bw*1000) > Convert.ToInt64(FILTER_3_BW_Max*1000)))
            {
                isvalid = false;
            }
            else if ((Convert.ToInt64(filter_3_bw*1000) % Convert.ToInt64(FILTER_3_BW_Increment*1000) != 0) &&
                (filter_3_bw != FILTER_3_BW_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Valid values are 0, 1 and 2; an increment of 1 makes the second test always false.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool isvalid = true;

            if ((filter_3_enable < FILTER_3_ENABLE_Min) ||
                (filter_3_enable > FILTER_3_ENABLE_Max))
            {
                isvalid = false;
            }
            else if ((filter_3_enable % FILTER_3_ENABLE_Increment != 0) &&
                (filter_3_enable != FILTER_3_ENABLE_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Checks only for null and length; Min 0 can never fail, so an empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool isvalid = true;

            if ((filter_3_all == null) || (filter_3_all.Length < FILTER_3_ALL_Min) || (filter_3_all.Length > FILTER_3_ALL_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Every uint from 0 to ID_Max passes; an increment of 1 makes the second test always
        /// false.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isvalid = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                isvalid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Accepts an empty string or any string up to 255 characters; the content itself is not
        /// checked.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isvalid = true;

            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                isvalid = false;
            }

            return isvalid;
        }

        #endregion
    }
}
