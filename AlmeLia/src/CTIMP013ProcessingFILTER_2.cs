/*
 * Holds one filter block's settings: a type selector, three decimal values, an enable byte, a
 * short string, an ID and a label. It converts them between in-memory properties and several
 * external forms. Every public setter clamps numeric input to static Min/Max bounds, checks it
 * with a matching IsValid method, stores it in one private struct and raises PropertyChanged;
 * rejected input is dropped without error. GetPayloadData and SetPayloadData write and read a
 * binary payload of type 996 through C1Packet, and they must agree on field order and offsets. The
 * EPA methods build config lines, macro strings and a fixed-width command string under sub-block
 * 5, using parameter numbers 1 to 6.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013ProcessingFILTER_2 : INotifyPropertyChanged
    {
        #region Private Properties
        /// <summary>
        /// Single backing store for all instance values. The getters read it directly, so Equals,
        /// GetPayloadData and the EPA methods only ever see values that passed the setters' checks.
        /// Its string fields are null until the constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_2
        {
            public Byte FILTER_2_TYPE;
            public decimal FILTER_2_FCY;
            public decimal FILTER_2_GAIN;
            public decimal FILTER_2_BW;
            public Byte FILTER_2_ENABLE;
            public String FILTER_2_ALL;
            public uint ID ;
            public String Label ;
        }
        STIMP013ProcessingFILTER_2 _TIMP013ProcessingFILTER_2;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it. Both its
        /// normal path and its catch block set it back to true, so a failed parse does not leave
        /// events muted.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region Constructors and Destructors
        public CTIMP013ProcessingFILTER_2()
        {
            // The strings are set to empty before SetDefaultValues runs, so the getters never
            // return null even if a default assignment were rejected by its validator.
            _TIMP013ProcessingFILTER_2.FILTER_2_ALL  = string.Empty;
            _TIMP013ProcessingFILTER_2.Label = string.Empty;

            // Every default goes through the public setters and is validated. No subscriber can be
            // attached yet, so the OnPropertyChanged calls raise nothing here.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues overwrites every
        /// field from the source, including ID. A null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013ProcessingFILTER_2(CTIMP013ProcessingFILTER_2 timp013processingfilter_2)
            : this()
        {
            this.SetValues(timp013processingfilter_2);
        }
        ~CTIMP013ProcessingFILTER_2()
        {
        }
        #endregion

 

 
        #region Public Properties
        public byte FILTER_2_TYPE
        {
            set
            {
                // Clamping comes before validation, so 200 becomes 11 and 11 passes the range
                // check. Because the increment is 1, the modulo test in IsValidFILTER_2_TYPE never
                // rejects a byte, so every input ends up stored.
                byte val = value;

                if (val > CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Max)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Max;
                }

                if (val < CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Min)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Min;
                }

                if (this.IsValidFILTER_2_TYPE(val) == true)
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_TYPE = val;
                    this.OnPropertyChanged("FILTER_2_TYPE");                    
                }

            }
            get
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_TYPE;
            }
        }
        public decimal FILTER_2_FCY
        {
            set
            {
                // Out-of-range values are clamped: 25000 becomes 20000 and 5 becomes 20. In-range
                // values off the 0.01 grid are discarded. For example, 1000.005 scales to 1000005,
                // and 1000005 % 10 = 5, so IsValidFILTER_2_FCY returns false and the old value
                // stays with no event.
                decimal val = value;

                if (val > CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Max)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Max;
                }

                if (val < CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Min)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Min;
                }

                if (this.IsValidFILTER_2_FCY(val) == true)
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_FCY = val;
                    this.OnPropertyChanged("FILTER_2_FCY");                    
                }

            }
            get
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_FCY;
            }
        }
        public decimal FILTER_2_GAIN
        {
            set
            {
                // -20 clamps to -15, which passes because -15000 % 10 = 0. As with FCY, a value
                // such as 1.234 fails the 0.01 grid check (1234 % 10 = 4) and is silently ignored.
                decimal val = value;

                if (val > CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Max)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Max;
                }

                if (val < CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Min)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Min;
                }

                if (this.IsValidFILTER_2_GAIN(val) == true)
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_GAIN = val;
                    this.OnPropertyChanged("FILTER_2_GAIN");                    
                }
            }
            get
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_GAIN;
            }
        }
        public decimal FILTER_2_BW
        {
            set
            {
                // The grid step here is 0.001, which scales to 1, so any value whose scaled and
                // rounded form is an integer passes. Because Convert.ToInt64 rounds, 0.3304 scales
                // to 330.4, rounds to 330, passes, and is stored unrounded as 0.3304.
                decimal val = value;

                if (val > CTIMP013ProcessingFILTER_2.FILTER_2_BW_Max)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_BW_Max;
                }

                if (val < CTIMP013ProcessingFILTER_2.FILTER_2_BW_Min)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_BW_Min;
                }

                if (this.IsValidFILTER_2_BW(val) == true)
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_BW = val;
                    this.OnPropertyChanged("FILTER_2_BW");                    
                }

            }
            get
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_BW;
            }
        }
        public byte FILTER_2_ENABLE
        {
            set
            {
                // Values are clamped to 0..2, so 5 is stored as 2. With an increment of 1, no
                // in-range byte is rejected afterwards.
                byte val = value;

                if (val > CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Max)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Max;
                }

                if (val < CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Min)
                {
                    val = CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Min;
                }

                if (this.IsValidFILTER_2_ENABLE(val) == true)
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE = val;
                    this.OnPropertyChanged("FILTER_2_ENABLE");                    
                }

            }
            get
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE;
            }
        }
        public String FILTER_2_ALL
        {
            set
            {


                // Strings are not clamped. Null or more than 3 characters fails
                // IsValidFILTER_2_ALL and the previous value is kept, so a long string is ignored
                // rather than truncated.
                if (this.IsValidFILTER_2_ALL(value) == true)
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_ALL = value;
                    this.OnPropertyChanged("FILTER_2_ALL");                    
                }

            }
            get
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_ALL;
            }
        }
        public uint ID
        {
            set
            {
                // Values above ID_Max are clamped, so 4294967295 is stored as 4294967040. Every
                // value from 0 up to that maximum passes IsValidID.
                uint val = value;

                if (val > CTIMP013ProcessingFILTER_2.ID_Max)
                {
                    val = CTIMP013ProcessingFILTER_2.ID_Max;
                }

                if (val < CTIMP013ProcessingFILTER_2.ID_Min)
                {
                    val = CTIMP013ProcessingFILTER_2.ID_Min;
                }

                if (this.IsValidID(val) == true)
                {
                    _TIMP013ProcessingFILTER_2.ID = val;
                    this.OnPropertyChanged("ID");                    
                }

            }
            get
            {
                return _TIMP013ProcessingFILTER_2.ID;
            }
        }
        public String Label
        {
            set
            {
                // Null or more than 255 characters is rejected and the old label is kept. The
                // empty string is accepted.
                if (this.IsValidLabel(value) == true)
                {
                    _TIMP013ProcessingFILTER_2.Label = value;
                    this.OnPropertyChanged("Label");                    
                }
            }
            get
            {
                return _TIMP013ProcessingFILTER_2.Label;
            }
        }
        /// <summary>
        /// This upper bound is used both by the setter's clamp and by the range test in
        /// IsValidFILTER_2_TYPE.
        /// </summary>
        public static byte FILTER_2_TYPE_Max
        {
            get
            {
                return 11;
            }
        }
        public static byte FILTER_2_TYPE_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// SetDefaultValues assigns literals equal to these _Default values rather than reading
        /// them, so a changed default has to be edited in both places.
        /// </summary>
        public static byte FILTER_2_TYPE_Default
        {
            get
            {
                return 0;
            }
     
        }
        public static byte FILTER_2_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte FILTER_2_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean FILTER_2_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_2_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FILTER_2_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        /// <summary>
        /// The parameter numbers 1 to 6 match the third value of each line from GetEPAConfigString
        /// and the case labels in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// MaxParameterSize values set the field widths used by GetEPACommandPayload and
        /// SetEPACommandPayload, and GetEPAPayloadLength sums them.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 35;
            }
        }
        /// <summary>
        /// FCY bounds and step. The validator scales these by 1000 to compare integers, giving a
        /// range of 20000 to 20000000 with a step of 10.
        /// </summary>
        public static decimal FILTER_2_FCY_Max
        {
            get
            {
                return 20000.000M;
            }
        }
        public static decimal FILTER_2_FCY_Min
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal FILTER_2_FCY_Default
        {
            get
            {
                return 1000.000M;
            }
     
        }
        public static decimal FILTER_2_FCY_Increment
        {
            get
            {
                return 0.010M;
            }
        }


        public static byte FILTER_2_FCY_Precision
        {
            get
            {
                return 2;
            }
        }

        public static Boolean FILTER_2_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_2_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FILTER_2_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint FILTER_2_FCY_PropertyID
        {
            get
            {
                return 36;
            }
        }
        /// <summary>
        /// GAIN may be negative. Scaled by 1000, its range is -15000 to 15000 with a step of 10.
        /// </summary>
        public static decimal FILTER_2_GAIN_Max
        {
            get
            {
                return 15.000M;
            }
        }
        public static decimal FILTER_2_GAIN_Min
        {
            get
            {
                return -15.000M;
            }
        }
        public static decimal FILTER_2_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
     
        }
        public static decimal FILTER_2_GAIN_Increment
        {
            get
            {
                return 0.010M;
            }
        }


        public static byte FILTER_2_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }

        public static Boolean FILTER_2_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_2_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FILTER_2_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 37;
            }
        }
        /// <summary>
        /// BW scaled by 1000 runs from 50 to 5000 with a step of 1. The default 0.330 scales to 330
        /// and passes.
        /// </summary>
        public static decimal FILTER_2_BW_Max
        {
            get
            {
                return 5.000M;
            }
        }
        public static decimal FILTER_2_BW_Min
        {
            get
            {
                return 0.050M;
            }
        }
        public static decimal FILTER_2_BW_Default
        {
            get
            {
                return 0.330M;
            }
     
        }
        public static decimal FILTER_2_BW_Increment
        {
            get
            {
                return 0.001M;
            }
        }


        public static byte FILTER_2_BW_Precision
        {
            get
            {
                return 2;
            }
        }

        public static Boolean FILTER_2_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_2_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FILTER_2_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_2_BW_PropertyID
        {
            get
            {
                return 38;
            }
        }
        public static byte FILTER_2_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte FILTER_2_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte FILTER_2_ENABLE_Default
        {
            get
            {
                return 0;
            }
     
        }
        public static byte FILTER_2_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte FILTER_2_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean FILTER_2_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_2_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FILTER_2_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 39;
            }
        }
        /// <summary>
        /// This equals the 3-character limit that IsValidFILTER_2_ALL checks with its own literal
        /// and that GetEPACommandPayload pads to.
        /// </summary>
        public static uint FILTER_2_ALL_Max
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_2_ALL_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint FILTER_2_ALL_Default
        {
            get
            {
                return 1;
            }
     
        }
        public static uint FILTER_2_ALL_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte FILTER_2_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean FILTER_2_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_2_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FILTER_2_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_2_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_2_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_2_ALL_PropertyID
        {
            get
            {
                return 40;
            }
        }
        /// <summary>
        /// Caps ID below the full uint range; the setter clamps anything larger down to this value.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
     
        }
        public static uint ID_Increment
        {
            get
            {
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

        public static Boolean ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String ID_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// ID and Label have parameter number 0 and MaxParameterSize 0. They add nothing to
        /// GetEPAPayloadLength and have no EPA config line or macro case.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        /// <summary>
        /// This equals the 255-character limit that IsValidLabel checks with a literal.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
     
        }
        public static uint Label_Increment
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

        public static Boolean Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String Label_Description
        {
            get
            {
                return "";
            }
        }

        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Each assignment goes through its setter. All these literals lie on their grids, so every
        /// one is stored. ALL and Label become empty strings, which their validators accept.
        /// </summary>
        public virtual void SetDefaultValues ()
        {
            this.FILTER_2_TYPE = 0;
            this.FILTER_2_FCY = 1000.000M;
            this.FILTER_2_GAIN = 0.000M;
            this.FILTER_2_BW = 0.330M;
            this.FILTER_2_ENABLE = 0;
            this.FILTER_2_ALL  = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies through the public setters, so every value is re-validated and each accepted
        /// field raises PropertyChanged on this instance. ID is copied too, unlike SetPayloadData
        /// with isCopy set.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_2 timp013processingfilter_2)
        {
            this.FILTER_2_TYPE = timp013processingfilter_2.FILTER_2_TYPE;
            this.FILTER_2_FCY = timp013processingfilter_2.FILTER_2_FCY;
            this.FILTER_2_GAIN = timp013processingfilter_2.FILTER_2_GAIN;
            this.FILTER_2_BW = timp013processingfilter_2.FILTER_2_BW;
            this.FILTER_2_ENABLE = timp013processingfilter_2.FILTER_2_ENABLE;
            this.FILTER_2_ALL  = timp013processingfilter_2.FILTER_2_ALL ;
            this.ID = timp013processingfilter_2.ID;
            this.Label = timp013processingfilter_2.Label;
        }

        /// <summary>
        /// Compares the backing struct fields of both objects. Decimal equality is numeric, so
        /// 1000.0M equals 1000.000M even though their EPA strings differ. Strings compare by
        /// content.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP013ProcessingFILTER_2 &&
                (this._TIMP013ProcessingFILTER_2.FILTER_2_TYPE == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.FILTER_2_TYPE) &&
                (this._TIMP013ProcessingFILTER_2.FILTER_2_FCY == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.FILTER_2_FCY) &&
                (this._TIMP013ProcessingFILTER_2.FILTER_2_GAIN == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.FILTER_2_GAIN) &&
                (this._TIMP013ProcessingFILTER_2.FILTER_2_BW == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.FILTER_2_BW) &&
                (this._TIMP013ProcessingFILTER_2.FILTER_2_ENABLE == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.FILTER_2_ENABLE) &&
                (this._TIMP013ProcessingFILTER_2.FILTER_2_ALL  == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.FILTER_2_ALL ) &&
                (this._TIMP013ProcessingFILTER_2.ID == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.ID) &&
                (this._TIMP013ProcessingFILTER_2.Label == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.Label) )
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (this.IsValidFILTER_2_TYPE(_TIMP013ProcessingFILTER_2.FILTER_2_TYPE) ||
                    this.IsValidFILTER_2_FCY(_TIMP013ProcessingFILTER_2.FILTER_2_FCY) ||
                    this.IsValidFILTER_2_GAIN(_TIMP013ProcessingFILTER_2.FILTER_2_GAIN) ||
                    this.IsValidFILTER_2_BW(_TIMP013ProcessingFILTER_2.FILTER_2_BW) ||
                    this.IsValidFILTER_2_ENABLE(_TIMP013ProcessingFILTER_2.FILTER_2_ENABLE) ||
                    this.IsValidFILTER_2_ALL (_TIMP013ProcessingFILTER_2.FILTER_2_ALL ) ||
                    this.IsValidID(_TIMP013ProcessingFILTER_2.ID) ||
                    this.IsValidLabel(_TIMP013ProcessingFILTER_2.Label));

        }

        /// <summary>
        /// Serializes all eight fields into payload type 996. TYPE is a byte at offset 0. FCY, GAIN
        /// and BW are 4-byte floats at offsets 1, 17 and 33, each in a 16-byte slot. ENABLE is at
        /// 49, followed by the ALL sub-payload, the 4-byte ID and the Label sub-payload.
        /// SetPayloadData reads the same offsets, so any change here must be mirrored there.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // The header is set before the try block. Even when serialization fails, the out
            // parameter carries a type-996 header and the method returns false.
            C1Packet.InitPayload(out payload, (ushort)996, (uint)2);

            try
            {
                // The string sub-payloads are built first because their lengths are needed to size
                // the array.
                C1Packet.SPayload payloadFILTER_2_ALL  = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_2.FILTER_2_ALL , 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_2.Label, 0);

                uint index = 0;
                // The 50 covers the fixed part: 1 + 3 × 16 + 1. The 4 is the ID. If both string
                // payloads report length 0, the array is 54 bytes.
                uint payloadLengthAll = 50 + payloadFILTER_2_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength ;

                payload.Payload = new Byte[payloadLengthAll];

                payload.Payload[index++] = _TIMP013ProcessingFILTER_2.FILTER_2_TYPE;
                // Decimals are cast to float, so they keep only about 7 significant digits.
                // BitConverter writes 4 bytes in the machine's byte order, and the other 12 bytes
                // of each slot stay zero from the array allocation.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_2.FILTER_2_FCY ).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_2.FILTER_2_GAIN ).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_2.FILTER_2_BW ).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE;

                // The index moves by the length in the sub-payload's header, and the ID is written
                // at that offset.
                C1Packet.PayloadToByteArray(payloadFILTER_2_ALL ).CopyTo(payload.Payload, index);
                index += payloadFILTER_2_ALL .Header.PayloadLength;

                // ID is written as 4 bytes in the machine's byte order.
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_2.ID ).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;

                // Runs last, once the byte array is complete.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is swallowed, and the payload may then be partly filled.
                success = false;
            }

            return success;


        }

        /// <summary>
        /// Accepts only payload type 996; any other type returns false without touching a field.
        /// Fields are applied one by one through the setters. An exception partway leaves earlier
        /// fields updated and later ones unchanged. A value that fails validation keeps the
        /// previous value.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 996)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted and one event named
                    // TIMP013ProcessingFILTER_2 is raised at the end. With true, each accepted
                    // field raises its own event and no summary event follows.
                    if (sendNotifications == false)
                    {
                        this._SendNotification = false;
                    }
                    uint index = 0;
                    this.FILTER_2_TYPE = payload.Payload[index++];
                    // Reads 4 bytes at offset 1 and skips the rest of the 16-byte slot. The
                    // float-to-decimal conversion keeps at most 7 significant digits, so a stored
                    // 1000.000M comes back as 1000. That compares equal but prints without
                    // decimals in the EPA strings.
                    this.FILTER_2_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.FILTER_2_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.FILTER_2_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.FILTER_2_ENABLE = payload.Payload[index++];

                    // ByteArrayToPayload moves index past the ALL sub-payload by ref, so the ID
                    // offset depends on how much it consumed.
                    C1Packet.SPayload payloadFILTER_2_ALL  = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The string is decoded as UTF-8. If the result is longer than 3 characters,
                    // the setter rejects it and ALL keeps its old value.
                    this.FILTER_2_ALL  = System.Text.Encoding.UTF8.GetString(payloadFILTER_2_ALL .Payload);

                    // isCopy keeps this object's ID but still steps over its 4 bytes, so Label is
                    // read from the correct offset.
                    if (isCopy == false)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

                    if (sendNotifications == false)
                    {
                        // The flag is restored before the summary event is raised; otherwise
                        // OnPropertyChanged would drop it.
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP013ProcessingFILTER_2");                        
                    }
                }
                catch
                {
                    // Restores events even when the failure happened while they were muted.
                    _SendNotification = true;
                    success = false;
                }

            }
            else
            {
                success = false;
            }

            return success;

        }

        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;," and delegates. With ID 7, the first line appended is
        /// "5,7,5,1,&lt;TYPE&gt;\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString )
        {
            String configBeginning = String.Format("{0},{1},", (ushort)5, ID);

            this.GetEPAConfigString(configBeginning, ref configString);

        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, FILTER_2_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, FILTER_2_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, FILTER_2_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, FILTER_2_ENABLE);
            
        }

        /// <summary>
        /// Replaces the caller's string with "5,&lt;ID&gt;", without the trailing comma that
        /// GetEPAConfigString adds. With ID 7 the result is "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString )
        {
            String configGroupString = String.Format("{0},{1}", (ushort)5, ID);
            configString = configGroupString;

            
        }

        /// <summary>
        /// Only sub-block 5 with parameters 1 to 6 sets macrostring, to
        /// "&lt;prefix&gt;,&lt;value&gt;"; any other combination leaves the caller's string
        /// unchanged. With parameter 2 and the default FCY, the result is
        /// "&lt;prefix&gt;,1000.000".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            String macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if(subBlockNumber == 5)
            {
                switch(parameterNumber)
                {
                    case 1:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    }
                    case 2:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
                        break;
                    }
                    case 5:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        break;
                    }
                    case 6:
                    {
                        // Parameter 6 is the only place the ALL string is emitted, and it is
                        // written as is, without padding.
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_ALL);
                        break;
                    }
                    default:break;
                }
            }
            
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36". Label
            // has no width and is not included, matching GetEPACommandPayload.
            uint payloadLengthTemp = FILTER_2_TYPE_MaxParameterSize + 
                                     FILTER_2_FCY_MaxParameterSize + 
                                     FILTER_2_GAIN_MaxParameterSize + 
                                     FILTER_2_BW_MaxParameterSize + 
                                     FILTER_2_ENABLE_MaxParameterSize + 
                                     FILTER_2_ALL_MaxParameterSize + 
                                     ID_MaxParameterSize;


            // Overwrites the caller's string rather than appending.
            payloadLength = String.Format("{0}", payloadLengthTemp);
            
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it. Each numeric field takes its
        /// MaxParameterSize width, and ALL is padded with NUL characters to 3 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            
            // The third argument is the length of the value's default string form. For example,
            // FCY 1000.000M gives "1000.000", length 8, inside a width of 10.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, FILTER_2_GAIN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);

            // The setter never stores more than 3 characters, so after padding this segment is
            // exactly 3 characters.
            payload += FILTER_2_ALL.PadRight(3, '\0') ;


        }
        
        /// <summary>
        /// Parses the string GetEPACommandPayload writes, in the same order and widths;
        /// ConvertStringToNumber advances index by ref. ID and Label are not part of this string
        /// and stay unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;


            // Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
            // setter's clamp runs. Nothing here catches it.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = (Decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            FILTER_2_GAIN = (Decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = (Decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            // A failure here leaves TYPE, FCY, GAIN and BW already updated.
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));

            // Substring throws if fewer than 3 characters remain. NUL padding is trimmed from both
            // ends, so "A\0\0" yields "A".
            FILTER_2_ALL  = payload.Substring(index, 3).Trim('\0');
            index += 3;

        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs the range check, then the grid check; a value equal to Max passes the grid check
        /// even when it is off-grid. The setter calls this after clamping, so the range branch only
        /// matters for other callers.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool result = true;

            if((filter_2_type < CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Min ) || (filter_2_type > CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Max ) )
            {
                result = false;
            }
            else if(((filter_2_type % CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Increment != 0) && (filter_2_type != CTIMP013ProcessingFILTER_2.FILTER_2_TYPE_Max)))
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
        {
            bool result = true;

            // Scaling by 1000 turns decimal steps into integers, so 0.01 becomes 10.
            // Convert.ToInt64 rounds to nearest with ties to even, so digits past the third
            // decimal are rounded away before the test. For example, 20.0004 scales to 20000.4,
            // rounds to 20000 and passes.
            if((Convert.ToInt64((filter_2_fcy * 1000)) < Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Min *1000)) || (Convert.ToInt64((filter_2_fcy * 1000)) > Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Max * 1000) ))
            {
                result = false;
            }
            else if(((Convert.ToInt64((filter_2_fcy * 1000)) % Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Increment * 1000) != 0) && (filter_2_fcy != CTIMP013ProcessingFILTER_2.FILTER_2_FCY_Max)))
            {
                result = false;
            }

            return result;

        }
        protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
        {
            bool result = true;

            // The % operator keeps the sign of negative values. -1.23 scales to -1230 and -1230 %
            // 10 = 0, so it passes; -1.235 gives -1235 % 10 = -5 and fails.
            if((Convert.ToInt64((filter_2_gain * 1000)) < Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Min *1000)) || (Convert.ToInt64((filter_2_gain * 1000)) > Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Max * 1000) ))
            {
                result = false;
            }
            else if(((Convert.ToInt64((filter_2_gain * 1000)) % Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Increment * 1000) != 0) && (filter_2_gain != CTIMP013ProcessingFILTER_2.FILTER_2_GAIN_Max)))
            {
                result = false;
            }

            return result;

        }
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool result = true;

            // The scaled step is 1, so the modulo branch never fails, and validity depends only on
            // the rounded scaled value lying between 50 and 5000. For a caller that skips the
            // clamp, 0.0495 scales to 49.5, rounds to the even 50 and passes.
            if((Convert.ToInt64((filter_2_bw * 1000)) < Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_BW_Min *1000)) || (Convert.ToInt64((filter_2_bw * 1000)) > Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_BW_Max * 1000) ))
            {
                result = false;
            }
            else if(((Convert.ToInt64((filter_2_bw * 1000)) % Convert.ToInt64(CTIMP013ProcessingFILTER_2.FILTER_2_BW_Increment * 1000) != 0) && (filter_2_bw != CTIMP013ProcessingFILTER_2.FILTER_2_BW_Max)))
            {
                result = false;
            }

            return result;

        }
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool result = true;

            // Accepts 0, 1 and 2.
            if((filter_2_enable < CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Min ) || (filter_2_enable > CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Max ) )
            {
                result = false;
            }
            else if(((filter_2_enable % CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Increment != 0) && (filter_2_enable != CTIMP013ProcessingFILTER_2.FILTER_2_ENABLE_Max)))
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidFILTER_2_ALL (String filter_2_all )
        {
            bool result = true;

            // Null is rejected; the empty string and anything up to 3 characters are accepted.
            if( (filter_2_all == null) || ((UInt64)filter_2_all.Length < 0) || ((UInt64)filter_2_all.Length > 3))
                 {
                 result = false;
                 }

            return result;

        }
        protected bool IsValidID(uint id)
        {
            bool result = true;

            // Accepts 0 through 4294967040.
            if((id < CTIMP013ProcessingFILTER_2.ID_Min ) || (id > CTIMP013ProcessingFILTER_2.ID_Max ) )
            {
                result = false;
            }
            else if(((id % CTIMP013ProcessingFILTER_2.ID_Increment != 0) && (id != CTIMP013ProcessingFILTER_2.ID_Max)))
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidLabel(String label )
        {
            bool result = true;

            // Same rule as for ALL, with a limit of 255 characters.
            if( (label == null) || ((UInt64)label.Length < 0) || ((UInt64)label.Length > 255))
                 {
                 result = false;
                 }

            return result;

        }

        #endregion

        #region Public Events
        /// <summary>
        /// Raised only through OnPropertyChanged, which honours the mute flag.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Event Handlers

        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when there are no subscribers or while SetPayloadData has muted
            // notifications. The name is a property name, or TIMP013ProcessingFILTER_2 for the
            // summary event.
            if (this.PropertyChanged != null && this._SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }

        #endregion
    }
}
