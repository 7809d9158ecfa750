using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    #region CTIMP014BeamformingMicFILTER_4

    public partial class CTIMP014BeamformingMicFILTER_4 : INotifyPropertyChanged
    {
        #region Constructors

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMP014BeamformingMicFILTER_4
		{
            /// <summary>Sub-Block Parameter</summary>
            public System.Byte  FILTER_4_TYPE;                                  // 1

            /// <summary>Sub-Block Parameter</summary>
            public System.Decimal  TIMP014BeamformingMicFILTER_4_FILTER_4_FCY;  // 2

            /// <summary>Sub-Block Parameter</summary>
            public System.Decimal  TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN; // 3

            /// <summary>Sub-Block Parameter</summary>
            public System.Decimal  FILTER_4_BW;                                 // 4

            /// <summary>Sub-Block Parameter</summary>
            public System.Byte  FILTER_4_ENABLE;                                // 5

            /// <summary>Sub-Block Parameter</summary>
            public System.String  FILTER_4_ALL;                                 // 6

            /// <summary>Reference ID</summary>
            public System.UInt32 ID;

            /// <summary>The label</summary>
            public System.String Label;
		}

        /// <summary>TIMP014BeamformingMicFILTER_4</summary>
        public CTIMP014BeamformingMicFILTER_4()
        {
            _TIMP014BeamformingMicFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP014BeamformingMicFILTER_4.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>TIMP014BeamformingMicFILTER_4</summary>
        /// <param name='timp014beamformingmicfilter_4'>CTIMP014BeamformingMicFILTER_4</param>
        public CTIMP014BeamformingMicFILTER_4(CTIMP014BeamformingMicFILTER_4 timp014beamformingmicfilter_4) :
            this()
        {
            SetValues(timp014beamformingmicfilter_4);
        }
        ~CTIMP014BeamformingMicFILTER_4()
        {
        }
        #endregion

        #region Properties

		public System.Byte FILTER_4_TYPE
		{
			get { return _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE; }
			set
            {
                System.Byte timp014beamformingmicfilter_4_filter_4_type = value;
                if (timp014beamformingmicfilter_4_filter_4_type > FILTER_4_TYPE_Max)
                {
                    timp014beamformingmicfilter_4_filter_4_type = FILTER_4_TYPE_Max;
                }
                if (timp014beamformingmicfilter_4_filter_4_type < FILTER_4_TYPE_Min)
                {
                    timp014beamformingmicfilter_4_filter_4_type = FILTER_4_TYPE_Min;
                }
                if (IsValidFILTER_4_TYPE(timp014beamformingmicfilter_4_filter_4_type) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE = timp014beamformingmicfilter_4_filter_4_type;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
		}

		public System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_FCY
		{
			get { return _TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY; }
			set
            {
                System.Decimal timp014beamformingmicfilter_4_filter_4_fcy = value;
                if (timp014beamformingmicfilter_4_filter_4_fcy > TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Max)
                {
                    timp014beamformingmicfilter_4_filter_4_fcy = TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Max;
                }
                if (timp014beamformingmicfilter_4_filter_4_fcy < TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Min)
                {
                    timp014beamformingmicfilter_4_filter_4_fcy = TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Min;
                }
                if (IsValidTIMP014BeamformingMicFILTER_4_FILTER_4_FCY(timp014beamformingmicfilter_4_filter_4_fcy) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY = timp014beamformingmicfilter_4_filter_4_fcy;
                    OnPropertyChanged("TIMP014BeamformingMicFILTER_4_FILTER_4_FCY");
                }
            }
		}

		public System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN
		{
			get { return _TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN; }
			set
            {
                System.Decimal timp014beamformingmicfilter_4_filter_4_gain = value;
                if (timp014beamformingmicfilter_4_filter_4_gain > TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Max)
                {
                    timp014beamformingmicfilter_4_filter_4_gain = TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Max;
                }
                if (timp014beamformingmicfilter_4_filter_4_gain < TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Min)
                {
                    timp014beamformingmicfilter_4_filter_4_gain = TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Min;
                }
                if (IsValidTIMP014BeamformingMicFILTER_4_FILTER_4_GAIN(timp014beamformingmicfilter_4_filter_4_gain) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN = timp014beamformingmicfilter_4_filter_4_gain;
                    OnPropertyChanged("TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN");
                }
            }
		}

		public System.Decimal FILTER_4_BW
		{
			get { return _TIMP014BeamformingMicFILTER_4.FILTER_4_BW; }
			set
            {
                System.Decimal filter_4_bw = value;
                if (filter_4_bw > FILTER_4_BW_Max)
                {
                    filter_4_bw = FILTER_4_BW_Max;
                }
                if (filter_4_bw < FILTER_4_BW_Min)
                {
                    filter_4_bw = FILTER_4_BW_Min;
                }
                if (IsValidFILTER_4_BW(filter_4_bw) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_BW = filter_4_bw;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
		}

		public System.Byte FILTER_4_ENABLE
		{
			get { return _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE; }
			set
            {
                System.Byte filter_4_enable = value;
                if (filter_4_enable > FILTER_4_ENABLE_Max)
                {
                    filter_4_enable = FILTER_4_ENABLE_Max;
                }
                if (filter_4_enable < FILTER_4_ENABLE_Min)
                {
                    filter_4_enable = FILTER_4_ENABLE_Min;
                }
                if (IsValidFILTER_4_ENABLE(filter_4_enable) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE = filter_4_enable;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
		}

		public System.String FILTER_4_ALL
		{
			get { return _TIMP014BeamformingMicFILTER_4.FILTER_4_ALL; }
			set
            {
                System.String filter_4_all = value;
                if (IsValidFILTER_4_ALL(filter_4_all) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_ALL = filter_4_all;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
		}

        /// <summary>Reference ID</summary>
        public System.UInt32 ID
        {
            get { return _TIMP014BeamformingMicFILTER_4.ID; }
            set
            {
                System.UInt32 id = value;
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
                    _TIMP014BeamformingMicFILTER_4.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>The label</summary>
        public System.String Label
        {
            get { return _TIMP014BeamformingMicFILTER_4.Label; }
            set
            {
                System.String label = value;
                if (IsValidLabel(label) == true)
                {
                    _TIMP014BeamformingMicFILTER_4.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Properties Attributes

		public static System.Byte FILTER_4_TYPE_Max 
		{
			get { return 11; }
		}

		public static System.Byte FILTER_4_TYPE_Min
		{
			get { return 0; }
		}
        
		public static System.Byte FILTER_4_TYPE_Default
		{
			get { return 0; }
		}

		public static System.Byte FILTER_4_TYPE_Increment
		{
			get { return 1; }
		}

		public static System.Byte FILTER_4_TYPE_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_4_TYPE_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_4_TYPE_ArrayCount
		{
			get { return 0; }
		}

		public static System.String FILTER_4_TYPE_Description
		{
			get { return "TYPE"; }
		}

		public static UInt32 FILTER_4_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 FILTER_4_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 FILTER_4_TYPE_PropertyID
		{
			get { return 47; }
		}

		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Max 
		{
			get { return 20000.000M; }
		}

		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Min
		{
			get { return 20.000M; }
		}
        
		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Default
		{
			get { return 1000.000M; }
		}

		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Increment
		{
			get { return 0.010M; }
		}

		public static System.Byte TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Precision
		{
			get { return 1; }
		}

		public static bool TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_ArrayCount
		{
			get { return 0; }
		}

		public static System.String TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_Description
		{
			get { return "FCY"; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_PropertyID
		{
			get { return 655; }
		}

		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Max 
		{
			get { return 15.000M; }
		}

		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Min
		{
			get { return -15.000M; }
		}
        
		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Default
		{
			get { return 0.000M; }
		}

		public static System.Decimal TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Increment
		{
			get { return 0.010M; }
		}

		public static System.Byte TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Precision
		{
			get { return 1; }
		}

		public static bool TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static System.String TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_Description
		{
			get { return "GAIN"; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get { return 656; }
		}

		public static System.Decimal FILTER_4_BW_Max 
		{
			get { return 5.000M; }
		}

		public static System.Decimal FILTER_4_BW_Min
		{
			get { return 0.050M; }
		}
        
		public static System.Decimal FILTER_4_BW_Default
		{
			get { return 0.330M; }
		}

		public static System.Decimal FILTER_4_BW_Increment
		{
			get { return 0.001M; }
		}

		public static System.Byte FILTER_4_BW_Precision
		{
			get { return 2; }
		}

		public static bool FILTER_4_BW_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_4_BW_ArrayCount
		{
			get { return 0; }
		}

		public static System.String FILTER_4_BW_Description
		{
			get { return "BW"; }
		}

		public static UInt32 FILTER_4_BW_ParameterNumber
		{
			get { return 4; }
		}

		public static UInt32 FILTER_4_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 FILTER_4_BW_PropertyID
		{
			get { return 50; }
		}

		public static System.Byte FILTER_4_ENABLE_Max 
		{
			get { return 2; }
		}

		public static System.Byte FILTER_4_ENABLE_Min
		{
			get { return 0; }
		}
        
		public static System.Byte FILTER_4_ENABLE_Default
		{
			get { return 0; }
		}

		public static System.Byte FILTER_4_ENABLE_Increment
		{
			get { return 1; }
		}

		public static System.Byte FILTER_4_ENABLE_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_4_ENABLE_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_4_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		public static System.String FILTER_4_ENABLE_Description
		{
			get { return "ENABLE"; }
		}

		public static UInt32 FILTER_4_ENABLE_ParameterNumber
		{
			get { return 5; }
		}

		public static UInt32 FILTER_4_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 FILTER_4_ENABLE_PropertyID
		{
			get { return 51; }
		}

		public static UInt32 FILTER_4_ALL_Max 
		{
			get { return 3; }
		}

		public static UInt32 FILTER_4_ALL_Min
		{
			get { return 0; }
		}
        
		public static UInt32 FILTER_4_ALL_Default
		{
			get { return 1; }
		}

		public static UInt32 FILTER_4_ALL_Increment
		{
			get { return 1; }
		}

		public static System.Byte FILTER_4_ALL_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_4_ALL_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_4_ALL_ArrayCount
		{
			get { return 0; }
		}

		public static System.String FILTER_4_ALL_Description
		{
			get { return "ALL"; }
		}

		public static UInt32 FILTER_4_ALL_ParameterNumber
		{
			get { return 6; }
		}

		public static UInt32 FILTER_4_ALL_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 FILTER_4_ALL_PropertyID
		{
			get { return 52; }
		}

        /// <summary>Reference ID</summary>
        public static System.UInt32 ID_Max
        {
            get { return 0xFFFFFF00; }
        }

        /// <summary>Reference ID</summary>
        public static System.UInt32 ID_Min
        {
            get { return 0; }
        }

        /// <summary>Reference ID</summary>
        public static System.UInt32 ID_Default
        {
            get { return 0; }
        }

        /// <summary>Reference ID</summary>
        public static System.UInt32 ID_Increment
        {
            get { return 1; }
        }

        /// <summary>Reference ID</summary>
        public static System.Byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>Reference ID</summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>Reference ID</summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>Reference ID</summary>
        public static System.String ID_Description
        {
            get { return ""; }
        }

        /// <summary>Reference ID</summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>Reference ID</summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>Reference ID</summary>
        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>The label</summary>
        public static System.UInt32 Label_Max
        {
            get { return 0xFF; }
        }

        /// <summary>The label</summary>
        public static System.UInt32 Label_Min
        {
            get { return 0; }
        }

        /// <summary>The label</summary>
        public static System.UInt32 Label_Default
        {
            get { return 0; }
        }

        /// <summary>The label</summary>
        public static System.UInt32 Label_Increment
        {
            get { return 1; }
        }

        /// <summary>The label</summary>
        public static System.Byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary>The label</summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        /// <summary>The label</summary>
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>The label</summary>
        public static System.String Label_Description
        {
            get { return ""; }
        }

        /// <summary>The label</summary>
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>The label</summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>The label</summary>
        public static UInt32 Label_PropertyID
        {
            get { return 0x00010002; }
        }
        #endregion

        #region SetDefaultValues
        /// <summary>Sets this object to the default values</summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_4_TYPE = 0;
            this.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY = 1000.000M;
            this.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN = 0.000M;
            this.FILTER_4_BW = 0.330M;
            this.FILTER_4_ENABLE = 0;
            this.FILTER_4_ALL = "";
            this.ID = 0;
            this.Label = "";
        }
        
        #endregion

        #region SetValues
        /// <summary>Sets this object to the specified values</summary>
        public void SetValues(CTIMP014BeamformingMicFILTER_4 timp014beamformingmicfilter_4)
        {
            this.FILTER_4_TYPE = timp014beamformingmicfilter_4.FILTER_4_TYPE;
            this.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY = timp014beamformingmicfilter_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY;
            this.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN = timp014beamformingmicfilter_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN;
            this.FILTER_4_BW = timp014beamformingmicfilter_4.FILTER_4_BW;
            this.FILTER_4_ENABLE = timp014beamformingmicfilter_4.FILTER_4_ENABLE;
            this.FILTER_4_ALL = timp014beamformingmicfilter_4.FILTER_4_ALL;
            this.ID = timp014beamformingmicfilter_4.ID;
            this.Label = timp014beamformingmicfilter_4.Label;
        }
        #endregion

        #region Equals
        /// <summary>Determines whether this instance and another object have the same value.</summary>
        /// <returns>true if the obj is equal to this instance; otherwise, false.</returns>
        /// <param name="other">The object to compare to this instance.</param>
        public override bool Equals(object other)
        {
            return ((other is CTIMP014BeamformingMicFILTER_4)
                     && _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE
                     && _TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY
                     && _TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN
                     && _TIMP014BeamformingMicFILTER_4.FILTER_4_BW == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_BW
                     && _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE
                     && _TIMP014BeamformingMicFILTER_4.FILTER_4_ALL == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_ALL
                     && _TIMP014BeamformingMicFILTER_4.ID == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.ID
                     && _TIMP014BeamformingMicFILTER_4.Label == ((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.Label);
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region IsValid
        /// <summary>Validates all parameters</summary>
        /// <returns>true if this instance is a valid object; otherwise, false.</returns>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_4_TYPE(_TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE)
                        || IsValidTIMP014BeamformingMicFILTER_4_FILTER_4_FCY(_TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY)
                        || IsValidTIMP014BeamformingMicFILTER_4_FILTER_4_GAIN(_TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN)
                        || IsValidFILTER_4_BW(_TIMP014BeamformingMicFILTER_4.FILTER_4_BW)
                        || IsValidFILTER_4_ENABLE(_TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE)
                        || IsValidFILTER_4_ALL(_TIMP014BeamformingMicFILTER_4.FILTER_4_ALL)
                        || IsValidID(_TIMP014BeamformingMicFILTER_4.ID)
                        || IsValidLabel(_TIMP014BeamformingMicFILTER_4.Label));
        }
        #endregion

        #region GetPayloadData
        /// <summary>Get the data payload for this object</summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bReturn = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014BeamformingMicFILTER_4, 2);

            try
            {
                C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_4.FILTER_4_ALL, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_4.Label, 0);

                UInt32 index = 0;
                
                // Calculate payload size
                UInt32 payloadLength = 50 + payloadFILTER_4_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                payload.Payload[index++] = this._TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE;

                BitConverter.GetBytes((float)this._TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);

                BitConverter.GetBytes((float)this._TIMP014BeamformingMicFILTER_4.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);

                BitConverter.GetBytes((float)this._TIMP014BeamformingMicFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);

                payload.Payload[index++] = this._TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE;
            
                C1Packet.PayloadToByteArray(payloadFILTER_4_ALL).CopyTo(payload.Payload, index);
                index += payloadFILTER_4_ALL.Header.PayloadLength;
                BitConverter.GetBytes(this._TIMP014BeamformingMicFILTER_4.ID).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bReturn = false;
            }

            return (bReturn);
        }
        #endregion

        #region SetPayloadData
        /// <summary>Set the data payload for this object</summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bReturn = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014BeamformingMicFILTER_4)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    this.FILTER_4_TYPE = payload.Payload[index++];
                    this.TIMP014BeamformingMicFILTER_4_FILTER_4_FCY = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(System.Decimal);
                    this.TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(System.Decimal);
                    this.FILTER_4_BW = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(System.Decimal);
                    this.FILTER_4_ENABLE = payload.Payload[index++];

                    C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(payloadFILTER_4_ALL.Payload);
                    if (isCopy == false)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(System.UInt32);
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014BeamformingMicFILTER_4");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    bReturn = false;
                }
            }
            else
            {
                bReturn = false;
            }
            return (bReturn);
        }
        #endregion

        #region GetEPAConfigString
        /// <summary>Get the EPA configuration string.</summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0},{1},", SubBlockNumber, ID);
            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>Get the EPA configuration string.</summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SubBlockNumber, (UInt16)1, FILTER_4_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlockNumber, (UInt16)2, TIMP014BeamformingMicFILTER_4_FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlockNumber, (UInt16)3, TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlockNumber, (UInt16)4, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SubBlockNumber, (UInt16)5, FILTER_4_ENABLE);
        }
        /// <summary>Get the EPA configuration string.</summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", SubBlockNumber, ID);
        }

        /// <summary>Get the EPA macro configuration string.</summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == SubBlockNumber)
            {
                switch (parameterNumber)
                {
                    default:
                        break;
                    case (UInt32)1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case (UInt32)2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicFILTER_4_FILTER_4_FCY);
                        break;
                    case (UInt32)3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN);
                        break;
                    case (UInt32)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case (UInt32)5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    case (UInt32)6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                }
            }
        }

        /// <summary>Get the EPA payload length.</summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = FILTER_4_TYPE_MaxParameterSize + TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize + TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + FILTER_4_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>Get the EPA payload string.</summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_4_FILTER_4_FCY, TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize, TIMP014BeamformingMicFILTER_4_FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN, TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize, TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
        }

        /// <summary>Set all parameters based on the supplied EPA string.</summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_TYPE_MaxParameterSize));
            TIMP014BeamformingMicFILTER_4_FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize);
            TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_ENABLE_MaxParameterSize));
            FILTER_4_ALL = payload.Substring(index, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0'); index += (int)FILTER_4_ALL_MaxParameterSize;
        }
        #endregion
        
        #region Validation
		protected bool IsValidFILTER_4_TYPE(System.Byte filter_4_type)
		{
			bool isValid = true;
            if ((filter_4_type < 0) || (filter_4_type > 11))
            {
                isValid = false;
            }
            else
            if (((filter_4_type % 1) != 0) && (filter_4_type != 11))
            {
                isValid = false;
            }
			return (isValid);
		}

		protected bool IsValidTIMP014BeamformingMicFILTER_4_FILTER_4_FCY(System.Decimal timp014beamformingmicfilter_4_filter_4_fcy)
		{
			bool isValid = true;
            if ((System.Convert.ToInt64(timp014beamformingmicfilter_4_filter_4_fcy*1000) < System.Convert.ToInt64(20000)) || (System.Convert.ToInt64(timp014beamformingmicfilter_4_filter_4_fcy*1000) > System.Convert.ToInt64(20000000.000M)))
            {
                isValid = false;
            }
            else
            if (((System.Convert.ToInt64(timp014beamformingmicfilter_4_filter_4_fcy*1000) % System.Convert.ToInt64(10)) != 0) && (timp014beamformingmicfilter_4_filter_4_fcy != 20000.0M))
            {
                isValid = false;
            }
			return (isValid);
		}

		protected bool IsValidTIMP014BeamformingMicFILTER_4_FILTER_4_GAIN(System.Decimal timp014beamformingmicfilter_4_filter_4_gain)
		{
			bool isValid = true;
            if ((System.Convert.ToInt64(timp014beamformingmicfilter_4_filter_4_gain*1000) < System.Convert.ToInt64(-15000.0M)) || (System.Convert.ToInt64(timp014beamformingmicfilter_4_filter_4_gain*1000) > System.Convert.ToInt64(15000.0M)))
            {
                isValid = false;
            }
            else
            if (((System.Convert.ToInt64(timp014beamformingmicfilter_4_filter_4_gain*1000) % System.Convert.ToInt64(10)) != 0) && (timp014beamformingmicfilter_4_filter_4_gain != 15.0M))
            {
                isValid = false;
            }
			return (isValid);
		}

		protected bool IsValidFILTER_4_BW(System.Decimal filter_4_bw)
		{
			bool isValid = true;
            if ((System.Convert.ToInt64(filter_4_bw*1000) < System.Convert.ToInt64(50)) || (System.Convert.ToInt64(filter_4_bw*1000) > System.Convert.ToInt64(5000)))
            {
                isValid = false;
            }
            else
            if (((System.Convert.ToInt64(filter_4_bw*1000) % System.Convert.ToInt64(1)) != 0) && (filter_4_bw != 5.000M))
            {
                isValid = false;
            }
			return (isValid);
		}

		protected bool IsValidFILTER_4_ENABLE(System.Byte filter_4_enable)
		{
			bool isValid = true;
            if ((filter_4_enable < 0) || (filter_4_enable > 2))
            {
                isValid = false;
            }
            else
            if (((filter_4_enable % 1) != 0) && (filter_4_enable != 2))
            {
                isValid = false;
            }
			return (isValid);
		}

		protected bool IsValidFILTER_4_ALL(System.String filter_4_all)
		{
			bool isValid = true;
            if ((filter_4_all == null) || (filter_4_all.Length < 0) || (filter_4_all.Length > 3))
            {
                isValid = false;
            }
			return (isValid);
		}

        /// <summary>Reference ID</summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                isValid = false;
            }
            else
            if (((id % 1) != 0) && (id != 0xFFFFFF00))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>The label</summary>
        protected bool IsValidLabel(System.String label)
        {
            bool isValid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return (isValid);
        }
        #endregion

        #region Events

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                if (_SendNotification == true)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion

        #region Members
        private const UInt16 SubBlockNumber = 13;
        private bool _SendNotification = true;
		private STIMP014BeamformingMicFILTER_4 _TIMP014BeamformingMicFILTER_4;
        #endregion
    }

    #endregion
}
