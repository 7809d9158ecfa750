/*
 * Holds one block of eight filter settings in a single private struct and exposes each one through
 * a property whose setter clamps numeric input to a range, checks it with a matching IsValid
 * method, and only then stores it and raises PropertyChanged. Static Max, Min, Default, Increment
 * and size properties describe each setting. GetPayloadData and SetPayloadData write and read a
 * binary payload of type 0x053B. The GetEPA and SetEPA methods build comma-separated config lines,
 * macro strings and a fixed-width command string. Every reader routes values back through the
 * public setters, so incoming data gets the same clamps and checks. SetPayloadData can mute
 * per-property events through a shared flag and then raise one combined event.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    public class CTIMP014BeamformingMicFILTER_3: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value. The payload methods write and read bytes field
        /// by field at their own offsets, so the sequential, packed layout declared here does not
        /// decide the wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014BeamformingMicFILTER_3
        {
            public byte FILTER_3_TYPE;

            public decimal TIMP014BeamformingMicFILTER_3_FILTER_3_FCY;

            public decimal TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN;

            public decimal FILTER_3_BW;

            public byte FILTER_3_ENABLE;

            public string FILTER_3_ALL;

            public uint Id;

            public string Label;

        }

        /// <summary>
        /// The only instance state apart from the notification flag. Every getter reads from this
        /// struct, and every accepted setter writes to it.
        /// </summary>
        private STIMP014BeamformingMicFILTER_3 _TIMP014BeamformingMicFILTER_3;
 
        /// <summary>
        /// Is false only while SetPayloadData parses with sendNotifications set to false. Both the
        /// normal path and the catch path of that method set it back to true.
        /// </summary>
        private bool _SendNotification = true;


        /// <summary>
        /// A struct's string fields start as null. Setting them to empty first means the getters
        /// never return null, even if an override of the virtual SetDefaultValues leaves these
        /// fields alone.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_3()
        {
            _TIMP014BeamformingMicFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP014BeamformingMicFILTER_3.Label = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body does. No handler can be attached yet, so no events fire.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies by running the default constructor and then SetValues. A null argument throws
        /// NullReferenceException on the first property read in SetValues.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_3(CTIMP014BeamformingMicFILTER_3 timp014beamformingmicfilter_3) : this()
        {
            SetValues(timp014beamformingmicfilter_3);
        }

        ~CTIMP014BeamformingMicFILTER_3()
        {
        }

        public byte FILTER_3_TYPE {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE;
            }

            set
            {
                // Input above 11 is clamped, not rejected, so assigning 200 stores 11. An accepted
                // assignment raises PropertyChanged even when the stored value does not change.
                byte lvalue = value;


                if(lvalue > 11)
                {
                    lvalue = 11;
                }

                if(lvalue < 0)
                {
                    lvalue = 0;
                }

                if(IsValidFILTER_3_TYPE(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE = lvalue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        public decimal TIMP014BeamformingMicFILTER_3_FILTER_3_FCY {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY;
            }

            set
            {
                // An out-of-range value is first pulled to the nearest bound, and the validator
                // then applies the 0.01 step. For example, 1000.005 is not clamped, scales to
                // 1000005, leaves 5 after modulo 10, and is dropped silently with no event.
                // 1000.01 is accepted.
                decimal lvalue = value;


                if(lvalue > 20000000.000m)
                {
                    lvalue = 20000000.000m;
                }

                if(lvalue < 20.000m)
                {
                    lvalue = 20.000m;
                }

                if(IsValidTIMP014BeamformingMicFILTER_3_FILTER_3_FCY(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY = lvalue;
                    OnPropertyChanged("TIMP014BeamformingMicFILTER_3_FILTER_3_FCY");
                }
            }
        }

        public decimal TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN;
            }

            set
            {
                // Clamping maps 20 to 15, and 15 is stored. 14.995 scales to 14995, leaves 5 after
                // modulo 10, and is dropped with no event. The field keeps its old value.
                decimal lvalue = value;


                if(lvalue > 15.000m)
                {
                    lvalue = 15.000m;
                }

                if(lvalue < -15.000m)
                {
                    lvalue = -15.000m;
                }

                if(IsValidTIMP014BeamformingMicFILTER_3_FILTER_3_GAIN(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN = lvalue;
                    OnPropertyChanged("TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN");
                }
            }
        }

        public decimal FILTER_3_BW {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_BW;
            }

            set
            {
                // Clamping maps 0.01 up to 0.05. The validator rounds the scaled value, but the
                // unrounded input is what gets stored. See IsValidFILTER_3_BW for a traced case.
                decimal lvalue = value;


                if(lvalue > 5.000m)
                {
                    lvalue = 5.000m;
                }

                if(lvalue < 0.050m)
                {
                    lvalue = 0.050m;
                }

                if(IsValidFILTER_3_BW(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_BW = lvalue;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        public byte FILTER_3_ENABLE {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE;
            }

            set
            {
                // Values above 2 are clamped, so assigning 5 stores 2 and raises the event.
                byte lvalue = value;


                if(lvalue > 2)
                {
                    lvalue = 2;
                }

                if(lvalue < 0)
                {
                    lvalue = 0;
                }

                if(IsValidFILTER_3_ENABLE(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE = lvalue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        public string FILTER_3_ALL {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_ALL;
            }

            set
            {
                // Nothing here trims or shortens the string. A null value, or one longer than
                // three characters, fails the validator, so the old value stays and no event
                // fires.
                string lvalue = value;


                if(IsValidFILTER_3_ALL(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_ALL = lvalue;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }

        public uint ID {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.Id;
            }

            set
            {
                // Values above 4294967040 are clamped to it, so uint.MaxValue (4294967295) is
                // stored as 4294967040.
                uint lvalue = value;


                if(lvalue > 4294967040U)
                {
                    lvalue = 4294967040U;
                }

                if(lvalue < 0)
                {
                    lvalue = 0;
                }

                if(IsValidID(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.Id = lvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.Label;
            }

            set
            {
                // A null label, or one longer than 255 characters, is ignored without an error.
                // The old label stays.
                string lvalue = value;


                if(IsValidLabel(lvalue))
                {
                    _TIMP014BeamformingMicFILTER_3.Label = lvalue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// TYPE's Max and Min match the setter's clamp and IsValidFILTER_3_TYPE. The Default
        /// matches the value SetDefaultValues assigns.
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get
            {
                return 11;
            }
        }

        public static byte FILTER_3_TYPE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_TYPE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_3_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_3_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        /// <summary>
        /// This ParameterNumber is the parameter index that TYPE uses in the EPA config and macro
        /// strings.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// This is TYPE's character width in GetEPACommandPayload and its share of the total in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// This Max matches the number the setter clamps to. The validator's own range check works
        /// on the value multiplied by 1000.
        /// </summary>
        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_Max
        {
            get
            {
                return 20000000.000m;
            }
        }

        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_Min
        {
            get
            {
                return 20.000m;
            }
        }

        /// <summary>
        /// This Default matches the value SetDefaultValues assigns. It passes the validator, since
        /// 1000 scales to 1000000, which is in range and divisible by 10.
        /// </summary>
        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_Default
        {
            get
            {
                return 1000.000m;
            }
        }

        /// <summary>
        /// An Increment of 0.010 matches the validator's step check, which needs the value
        /// multiplied by 1000 to be divisible by 10.
        /// </summary>
        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_Increment
        {
            get
            {
                return 0.010m;
            }
        }

        public static byte TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// This width of 10 is the field width for the frequency in the fixed-width command string.
        /// </summary>
        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 653;
            }
        }

        /// <summary>
        /// These bounds match the GAIN setter's clamp and validator, which compares the value
        /// multiplied by 1000 against -15000 and 15000.
        /// </summary>
        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_Max
        {
            get
            {
                return 15.000m;
            }
        }

        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_Min
        {
            get
            {
                return -15.000m;
            }
        }

        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_Default
        {
            get
            {
                return 0.000m;
            }
        }

        public static decimal TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_Increment
        {
            get
            {
                return 0.010m;
            }
        }

        public static byte TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 654;
            }
        }

        /// <summary>
        /// The BW bounds of 0.05 to 5 match the validator's scaled range of 50 to 5000.
        /// </summary>
        public static decimal FILTER_3_BW_Max
        {
            get
            {
                return 5.000m;
            }
        }

        public static decimal FILTER_3_BW_Min
        {
            get
            {
                return 0.050m;
            }
        }

        public static decimal FILTER_3_BW_Default
        {
            get
            {
                return 0.330m;
            }
        }

        /// <summary>
        /// An Increment of 0.001 matches the validator's step of 1 on the value multiplied by 1000.
        /// </summary>
        public static decimal FILTER_3_BW_Increment
        {
            get
            {
                return 0.001m;
            }
        }

        public static byte FILTER_3_BW_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_3_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get
            {
                return 44;
            }
        }

        /// <summary>
        /// The ENABLE bounds match the setter's clamp to 0 through 2 and IsValidFILTER_3_ENABLE.
        /// </summary>
        public static byte FILTER_3_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte FILTER_3_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_3_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 45;
            }
        }

        /// <summary>
        /// For this string setting, Max is a length. Three characters is the validator's limit and
        /// the width that GetEPACommandPayload pads to.
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_ALL_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FILTER_3_ALL_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint FILTER_3_ALL_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_3_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_3_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_3_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// ALL fills the last three characters of the command string, which brings the fixed-width
        /// total to 36.
        /// </summary>
        public static uint FILTER_3_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_ALL_PropertyID
        {
            get
            {
                return 46;
            }
        }

        /// <summary>
        /// This matches the ID setter's clamp and the upper bound in IsValidID.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040U;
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

        public static bool ID_ReadOnly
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

        /// <summary>
        /// ID has an empty description, parameter number 0 and size 0, so it adds nothing to
        /// GetEPAPayloadLength. It appears in the EPA config strings only as part of the prefix.
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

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
        /// This matches the 255-character limit in IsValidLabel. Label is not counted in
        /// GetEPAPayloadLength and is not written to the command string.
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

        public static bool Label_ReadOnly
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

        public static string Label_Description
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
                return 65537 + 1;
            }
        }

        /// <summary>
        /// Every assignment goes through its setter, so each value passes its validator. For
        /// example, 0.330 for BW scales to 330, which is in range. Subscribers get one
        /// PropertyChanged per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_3_TYPE = 0;
            TIMP014BeamformingMicFILTER_3_FILTER_3_FCY = 1000.000m;
            TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN = 0.000m;
            FILTER_3_BW = 0.330m;
            FILTER_3_ENABLE = 0;
            FILTER_3_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies through the setters, so each copied value is checked again and raises its own
        /// event. The source's values already passed the same checks, so all eight arrive
        /// unchanged.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicFILTER_3 timp014beamformingmicfilter_3)
        {
            FILTER_3_TYPE = timp014beamformingmicfilter_3.FILTER_3_TYPE;
            TIMP014BeamformingMicFILTER_3_FILTER_3_FCY = timp014beamformingmicfilter_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY;
            TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN = timp014beamformingmicfilter_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN;
            FILTER_3_BW = timp014beamformingmicfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp014beamformingmicfilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp014beamformingmicfilter_3.FILTER_3_ALL;
            ID = timp014beamformingmicfilter_3.ID;
            Label = timp014beamformingmicfilter_3.Label;
        }

        /// <summary>
        /// Compares all eight fields, ID and Label included. Decimals compare by value, so 1000.0m
        /// equals 1000.000m. Strings compare by ordinal content.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014BeamformingMicFILTER_3 && _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE && _TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY && _TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN && _TIMP014BeamformingMicFILTER_3.FILTER_3_BW == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_BW && _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE && _TIMP014BeamformingMicFILTER_3.FILTER_3_ALL == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_ALL && _TIMP014BeamformingMicFILTER_3.Id == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.Id && _TIMP014BeamformingMicFILTER_3.Label == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_3_TYPE(_TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE) || IsValidTIMP014BeamformingMicFILTER_3_FILTER_3_FCY(_TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY) || IsValidTIMP014BeamformingMicFILTER_3_FILTER_3_GAIN(_TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN) || IsValidFILTER_3_BW(_TIMP014BeamformingMicFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE) || IsValidFILTER_3_ALL(_TIMP014BeamformingMicFILTER_3.FILTER_3_ALL) || IsValidID(_TIMP014BeamformingMicFILTER_3.Id) || IsValidLabel(_TIMP014BeamformingMicFILTER_3.Label);
        }

        /// <summary>
        /// Returns false if any step throws. In that case payload keeps whatever InitPayload and
        /// the partial writes left in it.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            C1Packet.InitPayload(out payload, 0x053B, 0x02);

            try
            {
                // Both strings are serialized first because their lengths are needed to size the
                // buffer.
                C1Packet.SPayload payStreamArgFILTER_3_ALL = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload payStreamArgLabel = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_3.Label, 0);

                uint index = 0;

                // The fixed part of the buffer is 50 bytes: TYPE at 0, three 16-byte number slots
                // at 1, 17 and 33, and ENABLE at 49. ALL follows at 50, ID takes 4 bytes after
                // ALL, and Label comes last. For example, string payloads of 5 and 5 bytes give 64
                // bytes.
                uint size = (uint)50 + payStreamArgFILTER_3_ALL.Header.PayloadLength + 4 + payStreamArgLabel.Header.PayloadLength;

                payload.Payload = new byte[size];

                payload.Payload[index++] = _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE;
                // Each decimal is cast to a 4-byte float in machine byte order. The other 12 bytes
                // of its 16-byte slot stay zero from the new array.
                BitConverter.GetBytes((Single)_TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_FCY).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)_TIMP014BeamformingMicFILTER_3.TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)_TIMP014BeamformingMicFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE;
                C1Packet.PayloadToByteArray(payStreamArgFILTER_3_ALL).CopyTo(payload.Payload, index);
                index += payStreamArgFILTER_3_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP014BeamformingMicFILTER_3.Id).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(payStreamArgLabel).CopyTo(payload.Payload, index);
                index += payStreamArgLabel.Header.PayloadLength;

                // The header length is computed only after the whole buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// A payload of any other type returns false and leaves every field untouched.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            if(payload.Header.PayloadType == 0x053B)
            {
                try
                {
                    // Muting events keeps subscribers from seeing a half-updated object while the
                    // fields are replaced one by one.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    FILTER_3_TYPE = payload.Payload[index++];
                    // The float read at each slot is cast to decimal, and the setter then clamps
                    // and checks it. A NaN or an out-of-range float throws on the cast, and the
                    // catch handles it.
                    TIMP014BeamformingMicFILTER_3_FILTER_3_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 16;
                    TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 16;
                    FILTER_3_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 16;
                    FILTER_3_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload takes index by ref and moves it past the embedded string
                    // payload, so the ID read that follows starts at the right offset.
                    C1Packet.SPayload payloadFILTER_3_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_3_ALL = Encoding.UTF8.GetString(payloadFILTER_3_ALL.Payload);

                    // With isCopy the object keeps its own ID, but the 4 ID bytes are still
                    // skipped so the Label read stays aligned.
                    if(!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }

                    index += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);

                    // After a muted parse, a single event under the block's name tells subscribers
                    // that several properties may have changed.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014BeamformingMicFILTER_3");
                    }
                }

                catch
                {
                    // On failure, events are turned back on and false is returned. Fields assigned
                    // before the error keep their new values.
                    _SendNotification = true;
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
            // The prefix is sub-block 12, then the ID, then a trailing comma. With ID 0 and
            // default values, the frequency line reads "12,0,12,2,1000.000".
            string configBeginning = string.Format("{0},{1},", (ushort)12, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to the caller's string rather than replacing it. Each line is prefix,
            // sub-block, property number and value, ended by CRLF. Decimals keep their scale, so
            // 1000.000m prints as "1000.000" in the invariant culture's format. Only five properties
            // are written; ALL, ID and Label are not.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, FILTER_3_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, TIMP014BeamformingMicFILTER_3_FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Replaces the caller's string instead of appending to it, and adds no trailing comma. For
        /// example, ID 7 gives "12,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 12 is handled. Any other sub-block, or a parameter number outside 1
            // through 6, leaves macrostring unchanged.
            if(subBlockNumber == (uint)12)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicFILTER_3_FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN);
                        break;
                    case 4:
                        // For example, prefix "P" with the default bandwidth gives "P,0.330".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    // Unlike the config string, the macro form can also return ALL, under
                    // parameter 6.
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
            // The sum is the MaxParameterSize of seven settings: 3+10+7+7+6+3+0, which gives "36".
            // That is the same width GetEPACommandPayload writes.
            uint ixdezoPayloadLength = 0;

            ixdezoPayloadLength += FILTER_3_TYPE_MaxParameterSize;
            ixdezoPayloadLength += TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize;
            ixdezoPayloadLength += TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            ixdezoPayloadLength += FILTER_3_BW_MaxParameterSize;
            ixdezoPayloadLength += FILTER_3_ENABLE_MaxParameterSize;
            ixdezoPayloadLength += FILTER_3_ALL_MaxParameterSize;
            ixdezoPayloadLength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", ixdezoPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are fixed width in ParameterNumber order: 3, 10, 7, 7 and 6 characters,
            // followed by ALL padded with NUL to 3. The third argument is the length of the value's
            // default text. For example, a frequency of 1000.000 gives 8 characters in a 10-wide
            // field.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_3_FILTER_3_FCY, TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize, TIMP014BeamformingMicFILTER_3_FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN, TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize, TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // The setter rejects strings longer than three characters, and PadRight never shortens
            // one, so this field is always exactly three characters wide.
            payload += FILTER_3_ALL.PadRight(3, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int beginIndex = 0;

            // The payload is read back in the same order and widths that GetEPACommandPayload
            // writes, and beginIndex advances past each field. Convert.ToByte throws
            // OverflowException for numbers outside 0 to 255 before the setter can clamp them, and
            // it rounds fractions to the nearest even value.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_3_TYPE_MaxParameterSize));
            // Each decimal passes through its setter, so a parsed value outside the range or off
            // the step is clamped or ignored as it would be for any other assignment.
            TIMP014BeamformingMicFILTER_3_FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref beginIndex, TIMP014BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize);
            TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref beginIndex, TIMP014BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize);
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_3_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than three characters remain.
            // Nothing here catches it, so fields assigned before the error stay changed.
            // Trim('\0') removes the padding from both ends.
            FILTER_3_ALL = payload.Substring(beginIndex, 3).Trim('\0');
            beginIndex += 3;
        }

        /// <summary>
        /// For a byte, the accepted range is 0 through 11. Any remainder modulo 1 is zero.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool valid = true;

            if(((filter_3_type < 0) || (filter_3_type > 11)))
            {
                valid = false;
            }

            else 
                if(((filter_3_type % 1) != 0) && (filter_3_type != 11))
                {
                    valid = false;
                }

            return valid;
        }

        /// <summary>
        /// The value is scaled by 1000 and rounded to a long. The scaled value must lie from 20000
        /// to 20000000, which is 20 to 20000 in the property's units, and it must be a multiple of
        /// 10. The upper bound is exempt from the step rule.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicFILTER_3_FILTER_3_FCY(decimal timp014beamformingmicfilter_3_filter_3_fcy)
        {
            bool valid = true;

            if(((Convert.ToInt64((timp014beamformingmicfilter_3_filter_3_fcy*1000)) < Convert.ToInt64(20000.000m)) || (Convert.ToInt64((timp014beamformingmicfilter_3_filter_3_fcy*1000)) > Convert.ToInt64(20000000.000m))))
            {
                valid = false;
            }

            else 
                if(((Convert.ToInt64((timp014beamformingmicfilter_3_filter_3_fcy*1000)) % Convert.ToInt64(10.000m)) != 0) && (timp014beamformingmicfilter_3_filter_3_fcy != 20000000.000m))
                {
                    valid = false;
                }

            return valid;
        }

        /// <summary>
        /// The scaled value must lie between -15000 and 15000 and be a multiple of 10. For example,
        /// -3.25 scales to -3250, which passes. The exact value 15.000 skips the step rule.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicFILTER_3_FILTER_3_GAIN(decimal timp014beamformingmicfilter_3_filter_3_gain)
        {
            bool valid = true;

            if(((Convert.ToInt64((timp014beamformingmicfilter_3_filter_3_gain*1000)) < Convert.ToInt64(-15000.000m)) || (Convert.ToInt64((timp014beamformingmicfilter_3_filter_3_gain*1000)) > Convert.ToInt64(15000.000m))))
            {
                valid = false;
            }

            else 
                if(((Convert.ToInt64((timp014beamformingmicfilter_3_filter_3_gain*1000)) % Convert.ToInt64(10.000m)) != 0) && (timp014beamformingmicfilter_3_filter_3_gain != 15.000m))
                {
                    valid = false;
                }

            return valid;
        }

        /// <summary>
        /// Convert.ToInt64 rounds ties to even. So 0.3305 scales to 330.5, rounds to 330 and
        /// passes, while the setter stores the unrounded 0.3305.
        /// </summary>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool valid = true;

            if(((Convert.ToInt64((filter_3_bw*1000)) < Convert.ToInt64(50.000m)) || (Convert.ToInt64((filter_3_bw*1000)) > Convert.ToInt64(5000.000m))))
            {
                valid = false;
            }

            else 
                if(((Convert.ToInt64((filter_3_bw*1000)) % Convert.ToInt64(1.000m)) != 0) && (filter_3_bw != 5.000m))
                {
                    valid = false;
                }

            return valid;
        }

        /// <summary>
        /// For a byte, the accepted range is 0 through 2. Any remainder modulo 1 is zero.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool valid = true;

            if(((filter_3_enable < 0) || (filter_3_enable > 2)))
            {
                valid = false;
            }

            else 
                if(((filter_3_enable % 1) != 0) && (filter_3_enable != 2))
                {
                    valid = false;
                }

            return valid;
        }

        /// <summary>
        /// Only null and length are checked. An empty string is valid, and so is any content up to
        /// three characters.
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool valid = true;

            if(((filter_3_all == null) || (filter_3_all.Length<0) || (filter_3_all.Length>3)))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Every uint from 0 through 4294967040 passes. Only the top 255 values fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if(((id < 0) || (id > 4294967040u)))
            {
                valid = false;
            }

            else 
                if(((id % 1) != 0) && (id != 4294967040u))
                {
                    valid = false;
                }

            return valid;
        }

        /// <summary>
        /// Only null and length are checked. An empty string is valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if(((label == null) || (label.Length<0) || (label.Length>255)))
            {
                valid = false;
            }

            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not muted. While
        /// they are muted, changes are dropped rather than queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
