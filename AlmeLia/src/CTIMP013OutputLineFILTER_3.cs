using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// One filter band on an output line. Values are clamped and checked on every set, and are
    /// converted to binary packets, config lines, macro strings and fixed-width command strings.
    /// </summary>
    public class CTIMP013OutputLineFILTER_3 : INotifyPropertyChanged
    {
        #region CTIMP013OutputLineFILTER_3 Structure..............................

        /// <summary>
        /// The wire format is built by hand in GetPayloadData and SetPayloadData, not taken from
        /// this struct's layout attributes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013OutputLineFILTER_3
        {
            public byte FILTER_3_TYPE;
            public decimal FILTER_3_FCY;
            public decimal FILTER_3_GAIN;
            public decimal TIMP013OutputLineFILTER_3_FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public string FILTER_3_ALL;//Min / Max Length (0/3)
            public uint ID;
            public string Label;//Range: 0-255 chars
        }
        #endregion

        #region CTIMP013OutputLineFILTER_3 Members...............................

        /// <summary>
        /// FILTER_3_TYPE property
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get { return _TIMP013OutputLineFILTER_3.FILTER_3_TYPE; }

            set
            {
                // After clamping to 0–11, any byte passes validation because the step is 1, so
                // this setter always stores and notifies, even when the value is unchanged.
                byte nvalue = value;
                if (nvalue > CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Max) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Max; }
                if (nvalue < CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Min) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Min; }
                if (IsValidFILTER_3_TYPE(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.FILTER_3_TYPE = nvalue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        } //End of Property FILTER_3_TYPE 


        /// <summary>
        /// FILTER_3_FCY property
        /// </summary>
        public decimal FILTER_3_FCY
        {
            get { return _TIMP013OutputLineFILTER_3.FILTER_3_FCY; }

            set
            {
                // Clamping runs before validation, so a value outside 20–20000 is pinned to the
                // nearest limit and stored. An in-range value off the 0.01 step is dropped without
                // an error, and no event is raised.
                decimal nvalue = value;
                if (nvalue > CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Max) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Max; }
                if (nvalue < CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Min) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Min; }
                if (IsValidFILTER_3_FCY(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.FILTER_3_FCY = nvalue;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        } //End of Property FILTER_3_FCY 


        /// <summary>
        /// FILTER_3_GAIN property
        /// </summary>
        public decimal FILTER_3_GAIN
        {
            get { return _TIMP013OutputLineFILTER_3.FILTER_3_GAIN; }

            set
            {
                // Out-of-range gain is clamped to ±15. An in-range value off the 0.01 step leaves
                // the old gain unchanged with no event.
                decimal nvalue = value;
                if (nvalue > CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Max) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Max; }
                if (nvalue < CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Min) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Min; }
                if (IsValidFILTER_3_GAIN(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.FILTER_3_GAIN = nvalue;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        } //End of Property FILTER_3_GAIN 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW property
        /// </summary>
        public decimal TIMP013OutputLineFILTER_3_FILTER_3_BW
        {
            get { return _TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW; }

            set
            {
                // Out-of-range bandwidth is clamped to 0–5. An in-range value not whole in
                // thousandths leaves the old value unchanged.
                decimal nvalue = value;
                if (nvalue > CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Max) { nvalue = CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Max; }
                if (nvalue < CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Min) { nvalue = CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Min; }
                if (IsValidTIMP013OutputLineFILTER_3_FILTER_3_BW(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW = nvalue;
                    OnPropertyChanged("TIMP013OutputLineFILTER_3_FILTER_3_BW");
                }
            }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW 


        /// <summary>
        /// FILTER_3_ENABLE property
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get { return _TIMP013OutputLineFILTER_3.FILTER_3_ENABLE; }

            set
            {
                // Values above 2 are clamped to 2. Every byte is then accepted, and an event is
                // raised even when the value is unchanged.
                byte nvalue = value;
                if (nvalue > CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Max) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Max; }
                if (nvalue < CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Min) { nvalue = CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Min; }
                if (IsValidFILTER_3_ENABLE(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.FILTER_3_ENABLE = nvalue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        } //End of Property FILTER_3_ENABLE 


        /// <summary>
        /// FILTER_3_ALL property
        /// </summary>
        public string FILTER_3_ALL
        {
            get { return _TIMP013OutputLineFILTER_3.FILTER_3_ALL; }

            set
            {
                // No clamping for strings: null or more than 3 characters is rejected and the old
                // value kept.
                string nvalue = value;
                if (IsValidFILTER_3_ALL(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.FILTER_3_ALL = nvalue;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        } //End of Property FILTER_3_ALL 


        /// <summary>
        /// ID property
        /// </summary>
        public uint ID
        {
            get { return _TIMP013OutputLineFILTER_3.ID; }

            set
            {
                // Values above 0xFFFFFF00 are clamped to it. With a step of 1, every clamped value
                // then passes.
                uint nvalue = value;
                if (nvalue > CTIMP013OutputLineFILTER_3.ID_Max) { nvalue = CTIMP013OutputLineFILTER_3.ID_Max; }
                if (nvalue < CTIMP013OutputLineFILTER_3.ID_Min) { nvalue = CTIMP013OutputLineFILTER_3.ID_Min; }
                if (IsValidID(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.ID = nvalue;
                    OnPropertyChanged("ID");
                }
            }
        } //End of Property ID 


        /// <summary>
        /// Label property
        /// </summary>
        public string Label
        {
            get { return _TIMP013OutputLineFILTER_3.Label; }

            set
            {
                // Null or more than 255 characters is rejected and the old value kept. The text is
                // never truncated.
                string nvalue = value;
                if (IsValidLabel(nvalue))
                {
                    _TIMP013OutputLineFILTER_3.Label = nvalue;
                    OnPropertyChanged("Label");
                }
            }
        } //End of Property Label 

        #endregion

        #region STIMP013OutputLineFILTER_3 Metadata............................

        /// <summary>
        /// FILTER_3_TYPE_Max property
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get { return 0x0B; }
        } //End of Property FILTER_3_TYPE_Max 


        /// <summary>
        /// FILTER_3_TYPE_Min property
        /// </summary>
        public static byte FILTER_3_TYPE_Min
        {
            get { return 0x00; }
        } //End of Property FILTER_3_TYPE_Min 


        /// <summary>
        /// FILTER_3_TYPE_Default property
        /// </summary>
        public static byte FILTER_3_TYPE_Default
        {
            get { return 0x00; }
        } //End of Property FILTER_3_TYPE_Default 


        /// <summary>
        /// FILTER_3_TYPE_Increment property
        /// </summary>
        public static byte FILTER_3_TYPE_Increment
        {
            get { return 0x01; }
        } //End of Property FILTER_3_TYPE_Increment 


        /// <summary>
        /// FILTER_3_TYPE_Precision property
        /// </summary>
        public static byte FILTER_3_TYPE_Precision
        {
            get { return 0x01; }
        } //End of Property FILTER_3_TYPE_Precision 


        /// <summary>
        /// FILTER_3_TYPE_ReadOnly property
        /// </summary>
        public static bool FILTER_3_TYPE_ReadOnly
        {
            get { return false; }
        } //End of Property FILTER_3_TYPE_ReadOnly 


        /// <summary>
        /// FILTER_3_TYPE_ArrayCount property
        /// </summary>
        public static uint FILTER_3_TYPE_ArrayCount
        {
            get { return 0; }
        } //End of Property FILTER_3_TYPE_ArrayCount 


        /// <summary>
        /// FILTER_3_TYPE_Description property
        /// </summary>
        public static string FILTER_3_TYPE_Description
        {
            get { return @"TYPE"; }
        } //End of Property FILTER_3_TYPE_Description 


        /// <summary>
        /// FILTER_3_TYPE_ParameterNumber property
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            // Parameter number used in config lines and in the macro switch.
            get { return 1; }
        } //End of Property FILTER_3_TYPE_ParameterNumber 


        /// <summary>
        /// FILTER_3_TYPE_MaxParameterSize property
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            // Width in characters of TYPE in the fixed-width command string. GetEPAPayloadLength
            // sums these widths.
            get { return 3; }
        } //End of Property FILTER_3_TYPE_MaxParameterSize 


        /// <summary>
        /// FILTER_3_TYPE_PropertyID property
        /// </summary>
        public static uint FILTER_3_TYPE_PropertyID
        {
            get { return 0x29; }
        } //End of Property FILTER_3_TYPE_PropertyID 


        /// <summary>
        /// FILTER_3_FCY_Max property
        /// </summary>
        public static decimal FILTER_3_FCY_Max
        {
            get { return 20000.000M; }
        } //End of Property FILTER_3_FCY_Max 


        /// <summary>
        /// FILTER_3_FCY_Min property
        /// </summary>
        public static decimal FILTER_3_FCY_Min
        {
            get { return 20.000M; }
        } //End of Property FILTER_3_FCY_Min 


        /// <summary>
        /// FILTER_3_FCY_Default property
        /// </summary>
        public static decimal FILTER_3_FCY_Default
        {
            get { return 1000.000M; }
        } //End of Property FILTER_3_FCY_Default 


        /// <summary>
        /// FILTER_3_FCY_Increment property
        /// </summary>
        public static decimal FILTER_3_FCY_Increment
        {
            get { return 0.010M; }
        } //End of Property FILTER_3_FCY_Increment 


        /// <summary>
        /// FILTER_3_FCY_Precision property
        /// </summary>
        public static byte FILTER_3_FCY_Precision
        {
            get { return 0x02; }
        } //End of Property FILTER_3_FCY_Precision 


        /// <summary>
        /// FILTER_3_FCY_ReadOnly property
        /// </summary>
        public static bool FILTER_3_FCY_ReadOnly
        {
            get { return false; }
        } //End of Property FILTER_3_FCY_ReadOnly 


        /// <summary>
        /// FILTER_3_FCY_ArrayCount property
        /// </summary>
        public static uint FILTER_3_FCY_ArrayCount
        {
            get { return 0; }
        } //End of Property FILTER_3_FCY_ArrayCount 


        /// <summary>
        /// FILTER_3_FCY_Description property
        /// </summary>
        public static string FILTER_3_FCY_Description
        {
            get { return @"FCY"; }
        } //End of Property FILTER_3_FCY_Description 


        /// <summary>
        /// FILTER_3_FCY_ParameterNumber property
        /// </summary>
        public static uint FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        } //End of Property FILTER_3_FCY_ParameterNumber 


        /// <summary>
        /// FILTER_3_FCY_MaxParameterSize property
        /// </summary>
        public static uint FILTER_3_FCY_MaxParameterSize
        {
            // FCY field width in the command string, 10 characters.
            get { return 10; }
        } //End of Property FILTER_3_FCY_MaxParameterSize 


        /// <summary>
        /// FILTER_3_FCY_PropertyID property
        /// </summary>
        public static uint FILTER_3_FCY_PropertyID
        {
            get { return 0x2A; }
        } //End of Property FILTER_3_FCY_PropertyID 


        /// <summary>
        /// FILTER_3_GAIN_Max property
        /// </summary>
        public static decimal FILTER_3_GAIN_Max
        {
            get { return 15.000M; }
        } //End of Property FILTER_3_GAIN_Max 


        /// <summary>
        /// FILTER_3_GAIN_Min property
        /// </summary>
        public static decimal FILTER_3_GAIN_Min
        {
            get { return -15.000M; }
        } //End of Property FILTER_3_GAIN_Min 


        /// <summary>
        /// FILTER_3_GAIN_Default property
        /// </summary>
        public static decimal FILTER_3_GAIN_Default
        {
            get { return 0.000M; }
        } //End of Property FILTER_3_GAIN_Default 


        /// <summary>
        /// FILTER_3_GAIN_Increment property
        /// </summary>
        public static decimal FILTER_3_GAIN_Increment
        {
            get { return 0.010M; }
        } //End of Property FILTER_3_GAIN_Increment 


        /// <summary>
        /// FILTER_3_GAIN_Precision property
        /// </summary>
        public static byte FILTER_3_GAIN_Precision
        {
            get { return 0x02; }
        } //End of Property FILTER_3_GAIN_Precision 


        /// <summary>
        /// FILTER_3_GAIN_ReadOnly property
        /// </summary>
        public static bool FILTER_3_GAIN_ReadOnly
        {
            get { return false; }
        } //End of Property FILTER_3_GAIN_ReadOnly 


        /// <summary>
        /// FILTER_3_GAIN_ArrayCount property
        /// </summary>
        public static uint FILTER_3_GAIN_ArrayCount
        {
            get { return 0; }
        } //End of Property FILTER_3_GAIN_ArrayCount 


        /// <summary>
        /// FILTER_3_GAIN_Description property
        /// </summary>
        public static string FILTER_3_GAIN_Description
        {
            get { return @"GAIN"; }
        } //End of Property FILTER_3_GAIN_Description 


        /// <summary>
        /// FILTER_3_GAIN_ParameterNumber property
        /// </summary>
        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        } //End of Property FILTER_3_GAIN_ParameterNumber 


        /// <summary>
        /// FILTER_3_GAIN_MaxParameterSize property
        /// </summary>
        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7; }
        } //End of Property FILTER_3_GAIN_MaxParameterSize 


        /// <summary>
        /// FILTER_3_GAIN_PropertyID property
        /// </summary>
        public static uint FILTER_3_GAIN_PropertyID
        {
            get { return 0x2B; }
        } //End of Property FILTER_3_GAIN_PropertyID 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_Max property
        /// </summary>
        public static decimal TIMP013OutputLineFILTER_3_FILTER_3_BW_Max
        {
            get { return 5.000M; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_Max 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_Min property
        /// </summary>
        public static decimal TIMP013OutputLineFILTER_3_FILTER_3_BW_Min
        {
            get { return 0.000M; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_Min 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_Default property
        /// </summary>
        public static decimal TIMP013OutputLineFILTER_3_FILTER_3_BW_Default
        {
            get { return 0.330M; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_Default 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_Increment property
        /// </summary>
        public static decimal TIMP013OutputLineFILTER_3_FILTER_3_BW_Increment
        {
            get { return 0.001M; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_Increment 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_Precision property
        /// </summary>
        public static byte TIMP013OutputLineFILTER_3_FILTER_3_BW_Precision
        {
            get { return 0x02; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_Precision 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_ReadOnly property
        /// </summary>
        public static bool TIMP013OutputLineFILTER_3_FILTER_3_BW_ReadOnly
        {
            get { return false; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_ReadOnly 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_ArrayCount property
        /// </summary>
        public static uint TIMP013OutputLineFILTER_3_FILTER_3_BW_ArrayCount
        {
            get { return 0; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_ArrayCount 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_Description property
        /// </summary>
        public static string TIMP013OutputLineFILTER_3_FILTER_3_BW_Description
        {
            get { return @"BW"; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_Description 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_ParameterNumber property
        /// </summary>
        public static uint TIMP013OutputLineFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get { return 4; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_ParameterNumber 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize property
        /// </summary>
        public static uint TIMP013OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get { return 7; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW_PropertyID property
        /// </summary>
        public static uint TIMP013OutputLineFILTER_3_FILTER_3_BW_PropertyID
        {
            get { return 0xF1; }
        } //End of Property TIMP013OutputLineFILTER_3_FILTER_3_BW_PropertyID 


        /// <summary>
        /// FILTER_3_ENABLE_Max property
        /// </summary>
        public static byte FILTER_3_ENABLE_Max
        {
            get { return 0x02; }
        } //End of Property FILTER_3_ENABLE_Max 


        /// <summary>
        /// FILTER_3_ENABLE_Min property
        /// </summary>
        public static byte FILTER_3_ENABLE_Min
        {
            get { return 0x00; }
        } //End of Property FILTER_3_ENABLE_Min 


        /// <summary>
        /// FILTER_3_ENABLE_Default property
        /// </summary>
        public static byte FILTER_3_ENABLE_Default
        {
            get { return 0; }
        } //End of Property FILTER_3_ENABLE_Default 


        /// <summary>
        /// FILTER_3_ENABLE_Increment property
        /// </summary>
        public static byte FILTER_3_ENABLE_Increment
        {
            get { return 0x01; }
        } //End of Property FILTER_3_ENABLE_Increment 


        /// <summary>
        /// FILTER_3_ENABLE_Precision property
        /// </summary>
        public static byte FILTER_3_ENABLE_Precision
        {
            get { return 0x01; }
        } //End of Property FILTER_3_ENABLE_Precision 


        /// <summary>
        /// FILTER_3_ENABLE_ReadOnly property
        /// </summary>
        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false; }
        } //End of Property FILTER_3_ENABLE_ReadOnly 


        /// <summary>
        /// FILTER_3_ENABLE_ArrayCount property
        /// </summary>
        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get { return 0; }
        } //End of Property FILTER_3_ENABLE_ArrayCount 


        /// <summary>
        /// FILTER_3_ENABLE_Description property
        /// </summary>
        public static string FILTER_3_ENABLE_Description
        {
            get { return @"ENABLE"; }
        } //End of Property FILTER_3_ENABLE_Description 


        /// <summary>
        /// FILTER_3_ENABLE_ParameterNumber property
        /// </summary>
        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 5; }
        } //End of Property FILTER_3_ENABLE_ParameterNumber 


        /// <summary>
        /// FILTER_3_ENABLE_MaxParameterSize property
        /// </summary>
        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6; }
        } //End of Property FILTER_3_ENABLE_MaxParameterSize 


        /// <summary>
        /// FILTER_3_ENABLE_PropertyID property
        /// </summary>
        public static uint FILTER_3_ENABLE_PropertyID
        {
            get { return 0x2D; }
        } //End of Property FILTER_3_ENABLE_PropertyID 


        /// <summary>
        /// FILTER_3_ALL_Max property
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            get { return 0x03; }
        } //End of Property FILTER_3_ALL_Max 


        /// <summary>
        /// FILTER_3_ALL_Min property
        /// </summary>
        public static uint FILTER_3_ALL_Min
        {
            get { return 0x00; }
        } //End of Property FILTER_3_ALL_Min 


        /// <summary>
        /// FILTER_3_ALL_Default property
        /// </summary>
        public static uint FILTER_3_ALL_Default
        {
            get { return 1; }
        } //End of Property FILTER_3_ALL_Default 


        /// <summary>
        /// FILTER_3_ALL_Increment property
        /// </summary>
        public static uint FILTER_3_ALL_Increment
        {
            get { return 0x01; }
        } //End of Property FILTER_3_ALL_Increment 


        /// <summary>
        /// FILTER_3_ALL_Precision property
        /// </summary>
        public static byte FILTER_3_ALL_Precision
        {
            get { return 0x01; }
        } //End of Property FILTER_3_ALL_Precision 


        /// <summary>
        /// FILTER_3_ALL_ReadOnly property
        /// </summary>
        public static bool FILTER_3_ALL_ReadOnly
        {
            get { return false; }
        } //End of Property FILTER_3_ALL_ReadOnly 


        /// <summary>
        /// FILTER_3_ALL_ArrayCount property
        /// </summary>
        public static uint FILTER_3_ALL_ArrayCount
        {
            get { return 0; }
        } //End of Property FILTER_3_ALL_ArrayCount 


        /// <summary>
        /// FILTER_3_ALL_Description property
        /// </summary>
        public static string FILTER_3_ALL_Description
        {
            get { return @"ALL"; }
        } //End of Property FILTER_3_ALL_Description 


        /// <summary>
        /// FILTER_3_ALL_ParameterNumber property
        /// </summary>
        public static uint FILTER_3_ALL_ParameterNumber
        {
            get { return 6; }
        } //End of Property FILTER_3_ALL_ParameterNumber 


        /// <summary>
        /// FILTER_3_ALL_MaxParameterSize property
        /// </summary>
        public static uint FILTER_3_ALL_MaxParameterSize
        {
            get { return 3; }
        } //End of Property FILTER_3_ALL_MaxParameterSize 


        /// <summary>
        /// FILTER_3_ALL_PropertyID property
        /// </summary>
        public static uint FILTER_3_ALL_PropertyID
        {
            get { return 0x2e; }
        } //End of Property FILTER_3_ALL_PropertyID 


        /// <summary>
        /// ID_Max property
        /// </summary>
        public static uint ID_Max
        {
            // Upper limit for ID. The setter clamps larger values down to this.
            get { return 0xFFFFFF00; }
        } //End of Property ID_Max 


        /// <summary>
        /// ID_Min property
        /// </summary>
        public static uint ID_Min
        {
            get { return 0x00000000; }
        } //End of Property ID_Min 


        /// <summary>
        /// ID_Default property
        /// </summary>
        public static uint ID_Default
        {
            get { return 0; }
        } //End of Property ID_Default 


        /// <summary>
        /// ID_Increment property
        /// </summary>
        public static uint ID_Increment
        {
            get { return 0x00000001; }
        } //End of Property ID_Increment 


        /// <summary>
        /// ID_Precision property
        /// </summary>
        public static byte ID_Precision
        {
            get { return 0x01; }
        } //End of Property ID_Precision 


        /// <summary>
        /// ID_ReadOnly property
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        } //End of Property ID_ReadOnly 


        /// <summary>
        /// ID_ArrayCount property
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        } //End of Property ID_ArrayCount 


        /// <summary>
        /// ID_Description property
        /// </summary>
        public static string ID_Description
        {
            get { return @""; }
        } //End of Property ID_Description 


        /// <summary>
        /// ID_ParameterNumber property
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0x00000000; }
        } //End of Property ID_ParameterNumber 


        /// <summary>
        /// ID_MaxParameterSize property
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // 0 keeps ID out of the command payload length.
            get { return 0x00000000; }
        } //End of Property ID_MaxParameterSize 


        /// <summary>
        /// ID_PropertyID property
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 0x0000062E; }
        } //End of Property ID_PropertyID 


        /// <summary>
        /// Label_Max property
        /// </summary>
        public static uint Label_Max
        {
            get { return 0x000000FF; }
        } //End of Property Label_Max 


        /// <summary>
        /// Label_Min property
        /// </summary>
        public static uint Label_Min
        {
            get { return 0x00000000; }
        } //End of Property Label_Min 


        /// <summary>
        /// Label_Default property
        /// </summary>
        public static uint Label_Default
        {
            get { return 0; }
        } //End of Property Label_Default 


        /// <summary>
        /// Label_Increment property
        /// </summary>
        public static uint Label_Increment
        {
            get { return 0x00000001; }
        } //End of Property Label_Increment 


        /// <summary>
        /// Label_Precision property
        /// </summary>
        public static byte Label_Precision
        {
            get { return 0x01; }
        } //End of Property Label_Precision 


        /// <summary>
        /// Label_ReadOnly property
        /// </summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        } //End of Property Label_ReadOnly 


        /// <summary>
        /// Label_ArrayCount property
        /// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0; }
        } //End of Property Label_ArrayCount 


        /// <summary>
        /// Label_Description property
        /// </summary>
        public static string Label_Description
        {
            get { return @""; }
        } //End of Property Label_Description 


        /// <summary>
        /// Label_ParameterNumber property
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get { return 0x00000000; }
        } //End of Property Label_ParameterNumber 


        /// <summary>
        /// Label_MaxParameterSize property
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0x00000000; }
        } //End of Property Label_MaxParameterSize 


        /// <summary>
        /// Label_PropertyID property
        /// </summary>
        public static uint Label_PropertyID
        {
            get { return 0x00010002; }
        } //End of Property Label_PropertyID 

        #endregion

        #region Class Methods.................................................

        public virtual void SetDefaultValues()
        {
            // Numeric values mirror the _Default properties. Assigning through the setters
            // validates them and raises events.
            FILTER_3_TYPE = 0x00;
            FILTER_3_FCY = 1000.000M;
            FILTER_3_GAIN = 0.000M;
            TIMP013OutputLineFILTER_3_FILTER_3_BW = 0.330M;
            FILTER_3_ENABLE = 0;
            FILTER_3_ALL = "";
            ID = 0;
            Label = "";
        }


        public CTIMP013OutputLineFILTER_3()
        {
            // The string fields are set directly first, so they are never null even if an override
            // of SetDefaultValues skips them.
            _TIMP013OutputLineFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP013OutputLineFILTER_3.Label = string.Empty;
            // Virtual call from the constructor: a derived override runs before the derived
            // constructor body. Events raised here reach no one, since nobody can have subscribed
            // yet.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so defaults are set before the copy. A null argument throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013OutputLineFILTER_3(CTIMP013OutputLineFILTER_3 timp013outputlinefilter_3) : this()
        {
            SetValues(timp013outputlinefilter_3);
        }

        ~CTIMP013OutputLineFILTER_3()
        {
        }

        /// <summary>
        /// Copies through the setters, so every value is clamped and validated again and each one
        /// raises its own PropertyChanged. ID is copied as well.
        /// </summary>
        public void SetValues(CTIMP013OutputLineFILTER_3 timp013outputlinefilter_3)
        {
            this.FILTER_3_TYPE = timp013outputlinefilter_3.FILTER_3_TYPE;
            this.FILTER_3_FCY = timp013outputlinefilter_3.FILTER_3_FCY;
            this.FILTER_3_GAIN = timp013outputlinefilter_3.FILTER_3_GAIN;
            this.TIMP013OutputLineFILTER_3_FILTER_3_BW = timp013outputlinefilter_3.TIMP013OutputLineFILTER_3_FILTER_3_BW;
            this.FILTER_3_ENABLE = timp013outputlinefilter_3.FILTER_3_ENABLE;
            this.FILTER_3_ALL = timp013outputlinefilter_3.FILTER_3_ALL;
            this.ID = timp013outputlinefilter_3.ID;
            this.Label = timp013outputlinefilter_3.Label;
        }

        public override bool Equals(Object other)
        {
            // Compares the stored fields directly. Decimal equality ignores scale (1000.0 equals
            // 1000.000), and strings compare ordinally.
            return other is CTIMP013OutputLineFILTER_3 &&
                _TIMP013OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_TYPE &&
                _TIMP013OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_FCY &&
                _TIMP013OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_GAIN &&
                _TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW &&
                _TIMP013OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_ENABLE &&
                _TIMP013OutputLineFILTER_3.FILTER_3_ALL == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_ALL &&
                _TIMP013OutputLineFILTER_3.ID == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.ID &&
                _TIMP013OutputLineFILTER_3.Label == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.Label;
        } //End of Equals() 


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Returns true if any property of this object has a valid value
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_3_TYPE(_TIMP013OutputLineFILTER_3.FILTER_3_TYPE))
                || (IsValidFILTER_3_FCY(_TIMP013OutputLineFILTER_3.FILTER_3_FCY))
                || (IsValidFILTER_3_GAIN(_TIMP013OutputLineFILTER_3.FILTER_3_GAIN))
                || (IsValidTIMP013OutputLineFILTER_3_FILTER_3_BW(_TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW))
                 || (IsValidFILTER_3_ENABLE(_TIMP013OutputLineFILTER_3.FILTER_3_ENABLE))
                || (IsValidFILTER_3_ALL(_TIMP013OutputLineFILTER_3.FILTER_3_ALL))
                || (IsValidID(_TIMP013OutputLineFILTER_3.ID))
                 || (IsValidLabel(_TIMP013OutputLineFILTER_3.Label))
                ;
        } //End of IsValid() 


        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Payload type 0x2A1 is the one SetPayloadData checks for.
            C1Packet.InitPayload(out payload, 0x2A1, 0x02);

            try
            {
                C1Packet.SPayload filter_3_allpayload = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload labelpayload = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_3.Label, 0);
                uint index = 0;
                // Fixed part is 50 bytes: TYPE (1) + three 16-byte number slots (48) + ENABLE (1).
                // Add the 4-byte ID and the length of the two string sub-payloads. With
                // one-character FILTER_3_ALL and Label sub-payloads this is 50 + length of each +
                // 4, and SetPayloadData expects the same offsets.
                uint b_length = 50 + (uint)filter_3_allpayload.Header.PayloadLength + 4 + (uint)labelpayload.Header.PayloadLength;
                payload.Payload = new byte[b_length];


                payload.Payload[index++] = (byte)_TIMP013OutputLineFILTER_3.FILTER_3_TYPE;
                // Each decimal is cast to a 4-byte float and written at the start of a 16-byte
                // slot. The other 12 bytes keep the zero from the new array, and index still
                // advances by 16 so later fields stay at fixed offsets.
                BitConverter.GetBytes((float)_TIMP013OutputLineFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((float)_TIMP013OutputLineFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((float)_TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = (byte)_TIMP013OutputLineFILTER_3.FILTER_3_ENABLE;
                C1Packet.PayloadToByteArray(filter_3_allpayload).CopyTo(payload.Payload, index); index += filter_3_allpayload.Header.PayloadLength;
                // BitConverter writes the ID in the machine's byte order.
                BitConverter.GetBytes(_TIMP013OutputLineFILTER_3.ID).CopyTo(payload.Payload, index); index += 4;
                C1Packet.PayloadToByteArray(labelpayload).CopyTo(payload.Payload, index); index += labelpayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }


        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Only payload type 0x02A1 is accepted, the same type GetPayloadData creates. Any
            // other type returns false and changes nothing.
            if (payload.Header.PayloadType == 0x02A1)
            {
                try
                {
                    // With notifications off, each setter below stays silent. One combined event
                    // is raised at the end instead of up to eight separate ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Values go through the setters, so out-of-range numbers from the packet are
                    // clamped. Off-step numbers are dropped, leaving the previous value in place.
                    FILTER_3_TYPE = payload.Payload[index++];
                    // Reads 4 bytes as a float and skips the whole 16-byte slot, mirroring
                    // GetPayloadData. The float-to-decimal cast keeps at most seven significant
                    // digits, so 19999.99 at the 0.01 step survives the round trip.
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    TIMP013OutputLineFILTER_3_FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    FILTER_3_ENABLE = payload.Payload[index++];
                    C1Packet.SPayload filter_3_allpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_3_ALL = Encoding.UTF8.GetString(filter_3_allpayload.Payload); 
                    // With isCopy the incoming ID is ignored and this object keeps its own.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The 4 ID bytes are skipped even when they are not read, so the Label
                    // sub-payload is always found at the same offset.
                    index += 4;
                    C1Packet.SPayload labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(labelpayload.Payload); 

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The event name is not a property of this class, so listeners must treat
                        // it as "everything may have changed".
                        OnPropertyChanged("TIMP013OutputLineFILTER_3");
                    }
                }
                catch
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // The beginning is "block,ID," so every line produced below carries this object's ID.
            string configbeginning = string.Format("{0},{1},", (UInt16)4, ID);
            GetEPAConfigString(configbeginning, ref configString);
        }


        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // One line per parameter: beginning, sub-block, parameter number, value, then CRLF.
            // Parameter numbers 1–5 match the _ParameterNumber properties. FILTER_3_ALL (parameter
            // 6) is not written here.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 1, FILTER_3_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 2, FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 3, FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 4, TIMP013OutputLineFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 5, FILTER_3_ENABLE);
        } //End of GetEPAConfigString() 


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, so any text already in configString is replaced.
            configString = string.Format("{0},{1}", (UInt16)4, ID);
        }


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string  beginningString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only the FILTER_3 sub-block is handled. For any other sub-block or parameter number,
            // macrostring is left as it was passed in.
            if (subBlockNumber == (uint)4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // Output is "prefix,value". Case numbers follow the _ParameterNumber
                        // properties, 1 to 6.
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013OutputLineFILTER_3_FILTER_3_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                        break;
                    default:
                        break;
                }
            }
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = 0;
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, written as "36". Label is not part of the command
            // payload and contributes nothing.
            payloadSize = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + TIMP013OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written into a field whose width comes from its MaxParameterSize: 3,
            // 10, 7, 7 and 6 characters. The third argument is the length of its default ToString
            // text.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, (UInt16)FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, (UInt16)FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, (UInt16)FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013OutputLineFILTER_3_FILTER_3_BW, TIMP013OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize, (UInt16)TIMP013OutputLineFILTER_3_FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, (UInt16)FILTER_3_ENABLE.ToString().Length);
            // FILTER_3_ALL is padded with '\0' to 3 characters, so the string is always 36
            // characters, matching GetEPAPayloadLength.
            payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Fields are read in the same order and widths that GetEPACommandPayload writes them.
            // Changing one side without the other shifts every later field.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_3_GAIN_MaxParameterSize);
            TIMP013OutputLineFILTER_3_FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize);
            // Convert.ToByte throws OverflowException for numbers above 255. Smaller values above
            // 2 are clamped by the setter.
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_3_ENABLE_MaxParameterSize));
            // FILTER_3_ALL is read as exactly 3 characters, with '\0' trimmed from both ends. The
            // input must hold at least 3 + 10 + 7 + 7 + 6 + 3 = 36 characters, or Substring throws
            // ArgumentOutOfRangeException.
            FILTER_3_ALL = payload.Substring(payloadIndex, (int)FILTER_3_ALL_MaxParameterSize).Trim('\0'); payloadIndex += (int)FILTER_3_ALL_MaxParameterSize;
        }


        #region IsValid Methods

        /// <summary>
        /// FILTER_3_TYPE IsValid Method
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool result = true;

            // Byte range check. With a Min of 0, only the upper limit can fail.
            if ((filter_3_type < CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Min) || (filter_3_type > CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Max))
            {
                result = false;
            }
            else if (((filter_3_type % CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Increment) != 0) &&(filter_3_type != CTIMP013OutputLineFILTER_3.FILTER_3_TYPE_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidFILTER_3_TYPE() 


        /// <summary>
        /// FILTER_3_FCY IsValid Method
        /// </summary>
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool result = true;

            // Values are compared as whole thousandths. Convert.ToInt64 rounds, so a fourth
            // decimal place does not affect this check, but the setter still stores the unrounded
            // value.
            if ((Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Min * 1000)) || (Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Max * 1000)))
            {
                result = false;
            }
            else if (((Convert.ToInt64((filter_3_fcy - CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Min) * 1000)) % Convert.ToInt64(CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Increment * 1000)) != 0 && (filter_3_fcy != CTIMP013OutputLineFILTER_3.FILTER_3_FCY_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidFILTER_3_FCY() 


        /// <summary>
        /// FILTER_3_GAIN IsValid Method
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool result = true;

            if ((Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Min * 1000)) || (Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Max * 1000)))
            {
                result = false;
            }
            else if (((Convert.ToInt64((filter_3_gain - CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Min) * 1000)) % Convert.ToInt64(CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Increment * 1000)) != 0 && (filter_3_gain != CTIMP013OutputLineFILTER_3.FILTER_3_GAIN_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidFILTER_3_GAIN() 


        /// <summary>
        /// TIMP013OutputLineFILTER_3_FILTER_3_BW IsValid Method
        /// </summary>
        protected bool IsValidTIMP013OutputLineFILTER_3_FILTER_3_BW(decimal timp013outputlinefilter_3_filter_3_bw)
        {
            bool result = true;

            if ((Convert.ToInt64(timp013outputlinefilter_3_filter_3_bw * 1000) < Convert.ToInt64(CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Min * 1000)) || (Convert.ToInt64(timp013outputlinefilter_3_filter_3_bw * 1000) > Convert.ToInt64(CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Max * 1000)))
            {
                result = false;
            }
            else if (((Convert.ToInt64((timp013outputlinefilter_3_filter_3_bw - CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Min) * 1000)) % Convert.ToInt64(CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Increment * 1000)) != 0 && (timp013outputlinefilter_3_filter_3_bw != CTIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidTIMP013OutputLineFILTER_3_FILTER_3_BW() 


        /// <summary>
        /// FILTER_3_ENABLE IsValid Method
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool result = true;

            if ((filter_3_enable < CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Min) || (filter_3_enable > CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Max))
            {
                result = false;
            }
            else if (((filter_3_enable % CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Increment) != 0) && (filter_3_enable != CTIMP013OutputLineFILTER_3.FILTER_3_ENABLE_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidFILTER_3_ENABLE() 


        /// <summary>
        /// FILTER_3_ALL IsValid Method
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool result = true;

            // Null counts as invalid. The empty string is valid because the minimum length is 0.
            if ((filter_3_all == null) || (filter_3_all.Length < CTIMP013OutputLineFILTER_3.FILTER_3_ALL_Min) || (filter_3_all.Length > CTIMP013OutputLineFILTER_3.FILTER_3_ALL_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidFILTER_3_ALL() 


        /// <summary>
        /// ID IsValid Method
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            // With a step of 1, only the range check can reject an ID.
            if ((id < CTIMP013OutputLineFILTER_3.ID_Min) || (id > CTIMP013OutputLineFILTER_3.ID_Max))
            {
                result = false;
            }
            else if (((id - CTIMP013OutputLineFILTER_3.ID_Min) % CTIMP013OutputLineFILTER_3.ID_Increment) != 0 && (id != CTIMP013OutputLineFILTER_3.ID_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidID() 


        /// <summary>
        /// Label IsValid Method
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool result = true;

            // Only length is checked, 0 to 255 characters. Content is not.
            if ((label == null) || (label.Length < CTIMP013OutputLineFILTER_3.Label_Min) || (label.Length > CTIMP013OutputLineFILTER_3.Label_Max))
            {
                result = false;
            }
            return result;
        } //End of IsValidLabel() 


        #endregion

        #endregion

        #region Class Data Members.................................................

        private STIMP013OutputLineFILTER_3 _TIMP013OutputLineFILTER_3;

        private bool _SendNotification = true;      //Used to override sending PropertyChanged notifications when doing multiple changes.

        #endregion

        #region INotifyPropertyChanged Members.................................................
        public virtual event PropertyChangedEventHandler PropertyChanged;



        protected virtual void OnPropertyChanged(String name)
        {
            // Events are raised only when a listener is attached and notifications have not been
            // turned off by SetPayloadData.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
