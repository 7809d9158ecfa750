#pragma warning disable 162
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// This class represents the 
    /// TIMP014USBRxLEVEL block and all the values and supporting members.
    /// </summary>
    public class CTIMP014USBRxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// This structure contains all of the Configuration values for this block.
        /// This structure is used to copy the data from the GUI to the block or from
        /// the block to the GUI.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014USBRxLEVEL
        {
            /// <summary>
            /// The binary packet is built field by field in GetPayloadData, not from this struct's
            /// memory layout.
            /// </summary>
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP014USBRxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014USBRxLEVEL_LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        };

        /// <summary>
        /// This is the structure that holds all the configuration values for
        /// this block.
        /// </summary>
        private STIMP014USBRxLEVEL _TIMP014USBRxLEVEL;

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP014USBRxLEVEL()
        {
            // The field starts non-null so Label is never null, even if an override of
            // SetDefaultValues does not set it.
            _TIMP014USBRxLEVEL.Label = String.Empty;
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body.
            SetDefaultValues();
        }

        /// <summary>
        ///  Creates a new CTIMP014USBRxLEVEL instnace and sets the values to match "timp014usbrxlevel"
        /// </summary>
        /// <param name="timp014usbrxlevel"></param>
        public CTIMP014USBRxLEVEL(CTIMP014USBRxLEVEL timp014usbrxlevel)
            : this()
        {
            // Each value goes through its setter, so the copy is clamped and checked again. A null
            // argument throws NullReferenceException.
            SetValues(timp014usbrxlevel);
        }

        /// <summary>
        /// Destructor.  Does nothing.
        /// </summary>
        ~CTIMP014USBRxLEVEL()
        {
            ;
        }

        /// <summary>
        /// Get/Sets LEVEL_GAIN. 
        /// 
        /// Summary:<para>
        /// </para>
        /// Maximum             : 20 (+)<para>
        /// Minimum             : -65 (-)<para>
        /// Increment           : 0.5<para>
        /// Default             : 0<para>
        /// Parameter Number    : 1<para></para>
        /// </summary>
        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP014USBRxLEVEL.LEVEL_GAIN;
            }
            set
            {
                decimal trueValue = value;
                if (trueValue > LEVEL_GAIN_Max) { trueValue = LEVEL_GAIN_Max; };
                if (trueValue < LEVEL_GAIN_Min) { trueValue = LEVEL_GAIN_Min; };
                // The value is already clamped into -65..20, so only an off-step value fails here.
                // For example, 25 is stored as 20, while 3.25 is ignored with no change and no
                // notification.
                if (IsValidLEVEL_GAIN(trueValue))
                {
                    _TIMP014USBRxLEVEL.LEVEL_GAIN = trueValue;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        /// <summary>
        /// Get/Sets LEVEL_MUTE. 
        /// 
        /// Summary:<para>
        /// </para>
        /// Maximum             : 2 (Enable + Mute)<para>
        /// Minimum             : 0 (Enable)<para>
        /// Increment           : 1<para>
        /// Default             : 0 (Enable)<para>
        /// Parameter Number    : 2<para></para>
        /// </summary>
        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP014USBRxLEVEL.LEVEL_MUTE;
            }
            set
            {
                byte trueValue = value;
                // Clamping to 0..2 stores any byte above 2 as 2, so the validity check below
                // cannot then fail.
                if (trueValue > LEVEL_MUTE_Max) { trueValue = LEVEL_MUTE_Max; };
                if (trueValue < LEVEL_MUTE_Min) { trueValue = LEVEL_MUTE_Min; };
                if (IsValidLEVEL_MUTE(trueValue))
                {
                    _TIMP014USBRxLEVEL.LEVEL_MUTE = trueValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        /// <summary>
        /// Get/Sets TIMP014USBRxLEVEL_LEVEL_MAX_GAIN. 
        /// 
        /// Summary:<para>
        /// </para>
        /// Maximum             : 20 (+)<para>
        /// Minimum             : -65 (-)<para>
        /// Increment           : 0.5<para>
        /// Default             : 20 (+)<para>
        /// Parameter Number    : 5<para></para>
        /// </summary>
        public decimal TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                decimal trueValue = value;
                // Same rules as the gain: 20.5 is stored as 20, and a value off the 0.5 grid
                // leaves the old value in place.
                if (trueValue > TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Max) { trueValue = TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Max; };
                if (trueValue < TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Min) { trueValue = TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Min; };
                if (IsValidTIMP014USBRxLEVEL_LEVEL_MAX_GAIN(trueValue))
                {
                    _TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN = trueValue;
                    OnPropertyChanged("TIMP014USBRxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        /// <summary>
        /// Get/Sets TIMP014USBRxLEVEL_LEVEL_MIN_GAIN. 
        /// 
        /// Summary:<para>
        /// </para>
        /// Maximum             : 20 (+)<para>
        /// Minimum             : -65 (-)<para>
        /// Increment           : 0.5<para>
        /// Default             : -65 (-)<para>
        /// Parameter Number    : 6<para></para>
        /// </summary>
        public decimal TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                decimal trueValue = value;
                // Same clamp and 0.5 step as the maximum gain. Nothing here compares the minimum
                // with the maximum.
                if (trueValue > TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Max) { trueValue = TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Max; };
                if (trueValue < TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Min) { trueValue = TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Min; };
                if (IsValidTIMP014USBRxLEVEL_LEVEL_MIN_GAIN(trueValue))
                {
                    _TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN = trueValue;
                    OnPropertyChanged("TIMP014USBRxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        /// <summary>
        /// Get/Sets ID. 
        /// 
        /// Summary: Group ID.<para>
        /// </para>
        /// Maximum             : 4294967040 ()<para>
        /// Minimum             : 0 ()<para>
        /// Increment           : 1<para>
        /// Default             : 0 ()<para>
        /// Parameter Number    : 0<para></para>
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014USBRxLEVEL.ID;
            }
            set
            {
                UInt32 trueValue = value;
                // An ID above ID_Max is stored as ID_Max rather than rejected.
                if (trueValue > ID_Max) { trueValue = ID_Max; };
                if (trueValue < ID_Min) { trueValue = ID_Min; };
                if (IsValidID(trueValue))
                {
                    _TIMP014USBRxLEVEL.ID = trueValue;
                                        OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Get/Sets Label. 
        /// 
        /// Summary: Group Label. This is the user provided label for group identification<para>
        /// </para>
        /// Length              : 0 - 255 ASCII Characters<para>
        /// Increment           : 1<para>
        /// Default             : Blank (no chars)<para>
        /// Parameter Number    : 0<para></para>
        /// </summary>
        public String Label
        {
            get
            {
                return _TIMP014USBRxLEVEL.Label;
            }
            set
            {
                String trueValue = value;
                // The label is neither clamped nor cut. Null or more than 255 characters leaves
                // the old label and raises no change. Length counts .NET chars, not encoded bytes.
                if (IsValidLabel(trueValue))
                {
                    _TIMP014USBRxLEVEL.Label = trueValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Maximum value for LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Max { get { return 20M; } }
        /// <summary>
        /// Minimum value for LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Min { get { return -65M; } }
        /// <summary>
        /// Default value for LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Default { get { return 0M; } }
        /// <summary>
        /// Increment for LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Increment { get { return 500M * 0.001M; } } // Scale factor or resolution is in thousandths.
                                                                                     /// <summary>
                                                                                     /// Precision for LEVEL_GAIN
                                                                                     /// </summary>
        public static byte LEVEL_GAIN_Precision { get { return 1; } }
        /// <summary>
        /// Read Only for LEVEL_GAIN
        /// </summary>
        public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// Array Count for LEVEL_GAIN
        /// </summary>
        public static UInt32 LEVEL_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// Description for LEVEL_GAIN
        /// </summary>
        public static String LEVEL_GAIN_Description { get { return @"GAIN"; } }
        /// <summary>
        /// Parameter Number for LEVEL_GAIN
        /// </summary>
        public static UInt32 LEVEL_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Max Parameter Size for LEVEL_GAIN
        /// </summary>
        public static UInt32 LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Property ID for LEVEL_GAIN
        /// </summary>
        public static UInt32 LEVEL_GAIN_PropertyID { get { return 0x00000036; } }


        /// <summary>
        /// Maximum value for LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Max { get { return 2; } }
        /// <summary>
        /// Minimum value for LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Min { get { return 0; } }
        /// <summary>
        /// Default value for LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Default { get { return 0; } }
        /// <summary>
        /// Increment for LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Increment { get { return 1; } }
        /// <summary>
        /// Precision for LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Precision { get { return 1; } }
        /// <summary>
        /// Read Only for LEVEL_MUTE
        /// </summary>
        public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
        /// <summary>
        /// Array Count for LEVEL_MUTE
        /// </summary>
        public static UInt32 LEVEL_MUTE_ArrayCount { get { return 0; } }
        /// <summary>
        /// Description for LEVEL_MUTE
        /// </summary>
        public static String LEVEL_MUTE_Description { get { return @"MUTE"; } }
        /// <summary>
        /// Parameter Number for LEVEL_MUTE
        /// </summary>
        public static UInt32 LEVEL_MUTE_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Max Parameter Size for LEVEL_MUTE
        /// </summary>
        public static UInt32 LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Property ID for LEVEL_MUTE
        /// </summary>
        public static UInt32 LEVEL_MUTE_PropertyID { get { return 0x00000002; } }


        /// <summary>
        /// Maximum value for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Max { get { return 20M; } }
        /// <summary>
        /// Minimum value for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Min { get { return -65M; } }
        /// <summary>
        /// Default value for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Default { get { return 20M; } }
        /// <summary>
        /// Increment for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Increment { get { return 500M * 0.001M; } } // Scale factor or resolution is in thousandths.
                                                                                                           /// <summary>
                                                                                                           /// Precision for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
                                                                                                           /// </summary>
        public static byte TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
        /// <summary>
        /// Read Only for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static bool TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// Array Count for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// Description for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static String TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_Description { get { return @"MAX_GAIN"; } }
        /// <summary>
        /// Parameter Number for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        /// <summary>
        /// Max Parameter Size for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Property ID for TIMP014USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x00000300; } }


        /// <summary>
        /// Maximum value for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Max { get { return 20M; } }
        /// <summary>
        /// Minimum value for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Min { get { return -65M; } }
        /// <summary>
        /// Default value for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Default { get { return -65M; } }
        /// <summary>
        /// Increment for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static decimal TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Increment { get { return 500M * 0.001M; } } // Scale factor or resolution is in thousandths.
                                                                                                           /// <summary>
                                                                                                           /// Precision for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
                                                                                                           /// </summary>
        public static byte TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
        /// <summary>
        /// Read Only for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static bool TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// Array Count for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// Description for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static String TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_Description { get { return @"MIN_GAIN"; } }
        /// <summary>
        /// Parameter Number for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Max Parameter Size for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Property ID for TIMP014USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static UInt32 TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x00000301; } }


        /// <summary>
        /// Maximum value for ID
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        /// <summary>
        /// Minimum value for ID
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }
        /// <summary>
        /// Default value for ID
        /// </summary>
        public static UInt32 ID_Default { get { return 0; } }
        /// <summary>
        /// Increment for ID
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }
        /// <summary>
        /// Precision for ID
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// Read Only for ID
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// Array Count for ID
        /// </summary>
        public static UInt32 ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// Description for ID
        /// </summary>
        public static String ID_Description { get { return @""; } }
        /// <summary>
        /// Parameter Number for ID
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Max Parameter Size for ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property ID for ID
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 0x0000062E; } }


        /// <summary>
        /// Maximum value for Label
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        /// <summary>
        /// Minimum value for Label
        /// </summary>
        public static UInt32 Label_Min { get { return 0; } }
        /// <summary>
        /// Default value for Label
        /// </summary>
        public static UInt32 Label_Default { get { return 0; } }
        /// <summary>
        /// Increment for Label
        /// </summary>
        public static UInt32 Label_Increment { get { return 1; } }
        /// <summary>
        /// Precision for Label
        /// </summary>
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// Read Only for Label
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }
        /// <summary>
        /// Array Count for Label
        /// </summary>
        public static UInt32 Label_ArrayCount { get { return 0; } }
        /// <summary>
        /// Description for Label
        /// </summary>
        public static String Label_Description { get { return @""; } }
        /// <summary>
        /// Parameter Number for Label
        /// </summary>
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Max Parameter Size for Label
        /// </summary>
        public static UInt32 Label_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property ID for Label
        /// </summary>
        public static UInt32 Label_PropertyID { get { return 0x00010002; } }

        /// <summary>
        /// Sets the instance's value to the recommended default values for all the values of this block
        /// </summary>
        public virtual void SetDefaultValues()
        {
            { LEVEL_GAIN = 0M; };

            { LEVEL_MUTE = 0; };

            { TIMP014USBRxLEVEL_LEVEL_MAX_GAIN = 20M; };

            { TIMP014USBRxLEVEL_LEVEL_MIN_GAIN = -65M; };

            { ID = 0; };

            { Label = ""; };

        }

        /// <summary>
        /// Sets the instance's value to match the input "timp014usbrxlevel"
        /// </summary>
        /// <param name="timp014usbrxlevel"></param>
        public void SetValues(CTIMP014USBRxLEVEL timp014usbrxlevel)
        {
            // Values are copied through the setters in this order, and each accepted field raises
            // its own PropertyChanged. A null argument throws NullReferenceException.
            LEVEL_GAIN = timp014usbrxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp014usbrxlevel.LEVEL_MUTE;
            TIMP014USBRxLEVEL_LEVEL_MAX_GAIN = timp014usbrxlevel.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN;
            TIMP014USBRxLEVEL_LEVEL_MIN_GAIN = timp014usbrxlevel.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN;
            ID = timp014usbrxlevel.ID;
            Label = timp014usbrxlevel.Label;
        }

        public override bool Equals(object other)
        {
            bool ret = false;
            // Equality compares all six stored values, including ID and Label. The label
            // comparison is ordinal and case-sensitive.
            if ((other is CTIMP014USBRxLEVEL) &&
                ((_TIMP014USBRxLEVEL.LEVEL_GAIN == ((CTIMP014USBRxLEVEL)other)._TIMP014USBRxLEVEL.LEVEL_GAIN) &&
                (_TIMP014USBRxLEVEL.LEVEL_MUTE == ((CTIMP014USBRxLEVEL)other)._TIMP014USBRxLEVEL.LEVEL_MUTE) &&
                (_TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014USBRxLEVEL)other)._TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN) &&
                (_TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014USBRxLEVEL)other)._TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN) &&
                (_TIMP014USBRxLEVEL.ID == ((CTIMP014USBRxLEVEL)other)._TIMP014USBRxLEVEL.ID) &&
                (_TIMP014USBRxLEVEL.Label == ((CTIMP014USBRxLEVEL)other)._TIMP014USBRxLEVEL.Label)))
            {
                ret = true;
            }
            return ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This function verifies that the values of this instance are valid.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            return IsValidLEVEL_GAIN(_TIMP014USBRxLEVEL.LEVEL_GAIN) ||
            IsValidLEVEL_MUTE(_TIMP014USBRxLEVEL.LEVEL_MUTE) ||
            IsValidTIMP014USBRxLEVEL_LEVEL_MAX_GAIN(_TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN) ||
            IsValidTIMP014USBRxLEVEL_LEVEL_MIN_GAIN(_TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN) ||
            IsValidID(_TIMP014USBRxLEVEL.ID) ||
            IsValidLabel(_TIMP014USBRxLEVEL.Label);
        }

        /// <summary>
        /// This function converts the instance into a Binary Block Payload.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // 0x05B2 is the payload type that SetPayloadData requires.
            C1Packet.InitPayload(out payload, 0x05B2, 2);

            // The whole build is in one try, so a failure is reported through the return value
            // instead of thrown.
            try
            {
                // The label is encoded as its own nested payload and placed after the fixed
                // fields. Its length sets the total size.
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP014USBRxLEVEL.Label, 0);
                UInt32 payloadIndex = 0;
                // 53 is the fixed part, made of three 16-byte gain slots, one mute byte and the
                // 4-byte ID (48 + 1 + 4). The label block follows at that offset.
                UInt32 payloadSize = 53 + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];


                // Each gain is written as a 4-byte float at the start of a 16-byte slot, and the
                // other 12 bytes stay zero from the new array. Every 0.5 step from -65 to 20 is
                // exact in a float, so the value survives the round trip: -3.5M is written as
                // float -3.5 and reads back as -3.5M.
                BitConverter.GetBytes((float)_TIMP014USBRxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, payloadIndex);
                // This step must stay 16 to match SetPayloadData, or every later field is read
                // from the wrong offset.
                payloadIndex += 16;
                payload.Payload[payloadIndex++] = _TIMP014USBRxLEVEL.LEVEL_MUTE;

                BitConverter.GetBytes((float)_TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;

                BitConverter.GetBytes((float)_TIMP014USBRxLEVEL.TIMP014USBRxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;

                // BitConverter uses the machine's byte order on both write and read, so the two
                // sides agree only when they run with the same endianness.
                BitConverter.GetBytes(_TIMP014USBRxLEVEL.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;

                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, payloadIndex);
                // payloadIndex now equals payloadSize, which is 53 plus the label block length.
                payloadIndex += payloadLabel.Header.PayloadLength;

                // This runs after all fields are copied so the header length covers the final
                // payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends with false, and the payload may then be only partly filled.
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// This function extracts the values from the Binary Block Payload.
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Any other payload type returns false and leaves every field untouched.
            if (payload.Header.PayloadType == 0x05B2)
            {
                try
                {
                    // With notifications off, each setter below stays silent, and one
                    // "TIMP014USBRxLEVEL" change is raised at the end instead of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // Offsets mirror GetPayloadData: gain at 0, mute at 16, max gain at 17, min
                    // gain at 33, ID at 49 and the label block from 53. Each float is read from
                    // the first 4 bytes of its 16-byte slot.
                    UInt32 payloadIndex = 0;

                    // The values pass through the setters, so out-of-range values in the packet
                    // are clamped. An off-step gain is dropped and the old value stays.
                    LEVEL_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex += 16;
                    LEVEL_MUTE = payload.Payload[payloadIndex++];

                    TIMP014USBRxLEVEL_LEVEL_MAX_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex += 16;

                    TIMP014USBRxLEVEL_LEVEL_MIN_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex += 16;

                    // A copy keeps this instance's own group ID. The index still moves past the 4
                    // ID bytes so the label is read from offset 53.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;

                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The label bytes are decoded as UTF-8.
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);

                    if (!sendNotifications)
                    {
                        // Notifications are turned back on before the combined event so
                        // OnPropertyChanged does not drop it.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014USBRxLEVEL");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// This function creates and appends this objects configuration in EPA format to "configString"
        /// </summary>
        /// <param name="configString">populated with this objects configuration upon returning</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This produces lines of the form "1,{ID},1,{parameter},{value}". For example, ID 7
            // and gain -3.5 give "1,7,1,1,-3.5". Only gain, mute, max gain and min gain are
            // written; ID and Label get no line of their own.
            string configBeginning = string.Format("{0},{1},", 1, ID);
            // The lines are appended to configString rather than replacing it.
            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// This function creates and appends one line of the TIMP014USBRxLEVEL configuration to the configString
        /// </summary>
        /// <param name="configBeginning"> This is the formatted compenent that refers to the group-id.</param>
        /// <param name="configString"> this is the Configuration string cpassed in by reference for updating</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // configuration string should start with group id
            { configString += $"{configBeginning}1,1,{LEVEL_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)}" + "\r\n"; }
            { configString += $"{configBeginning}1,2,{LEVEL_MUTE}" + "\r\n"; }
            { configString += $"{configBeginning}1,5,{TIMP014USBRxLEVEL_LEVEL_MAX_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)}" + "\r\n"; }
            { configString += $"{configBeginning}1,6,{TIMP014USBRxLEVEL_LEVEL_MIN_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)}" + "\r\n"; }
        }


        /// <summary>
        /// This function creates a configuration command that sets the group id for this block. 
        /// </summary>
        /// <param name="configString"> command that will create a group with the id of this instance.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // configuration string should start with group id
            { configString = $"1,{ID}"; }
        }

        /// <summary>
        /// A prefix is defined as the macro name followed by the group id.
        /// This function returns the command to set a specific parameter in this instance to a new value
        /// </summary>
        /// <param name="prefix">The calling function must provide a prefix</param>
        /// <param name="subBlockNumber"> always 1</param>
        /// <param name="parameterNumber">Specific parameter to be changed.</param>
        /// <param name="macrostring"> returns the command to be issued to the device.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configBeginning = $"{prefix},{subBlockNumber},{parameterNumber},";

            // Only sub-block 1 with parameter 1, 2, 5 or 6 writes macrostring, and any other
            // combination leaves it unchanged. The command is the prefix plus the value, so prefix
            // "P" and mute 2 give "P,2".
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1: { macrostring = $"{prefix},{LEVEL_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)}"; } break;
                    case 2: { macrostring = $"{prefix},{LEVEL_MUTE}"; } break;
                    case 5: { macrostring = $"{prefix},{TIMP014USBRxLEVEL_LEVEL_MAX_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)}"; } break;
                    case 6: { macrostring = $"{prefix},{TIMP014USBRxLEVEL_LEVEL_MIN_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)}"; } break;
                }
            }
        }


        /// <summary>
        /// This function provides output to the host program to tell it how long the command payload will be.
        /// </summary>
        /// <param name="payloadLength"> the length in bytes of the command payload</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the fixed widths of the numeric fields: 7 + 3 + 6 + 6 + 0 = 22. The label
            // is not counted.
            UInt32 payloadOffset = 0
                + LEVEL_GAIN_MaxParameterSize
                + LEVEL_MUTE_MaxParameterSize
                + TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                + TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                + ID_MaxParameterSize
                ;
            payloadLength = $"{payloadOffset}";
        }


        /// <summary>
        /// This function creates and appends the command payload that gets all the configuration values of this block.
        /// </summary>
        /// <param name="payload">a comma-delimited list of all the configuration values for this block.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field order and widths must match SetEPACommandPayload, which reads gain, mute, max
            // gain and min gain back in this order. The text is appended to payload.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USBRxLEVEL_LEVEL_MAX_GAIN, TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014USBRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USBRxLEVEL_LEVEL_MIN_GAIN, TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014USBRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }


        /// <summary>
        /// This function converts the Command payload and uses it to update the values in this instance
        /// </summary>
        /// <param name="payload">A comma delimited list of values - exact same size as returned from the GetEPACommandPayload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index moves through the string as each fixed-width field is read, so the order of
            // the reads below defines the format.
            int index = 0;

            // Nothing here catches exceptions, so a malformed string throws from the conversion
            // calls after the earlier fields have already been updated.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte rounds the number and throws OverflowException outside 0..255. Values
            // from 3 to 255 are then clamped to 2 by the setter.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize));
            TIMP014USBRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014USBRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool ret = true;
            // Bounds and step are compared in whole thousandths: -65000000 * 0.001M is -65000,
            // 20000000 * 0.001M is 20000 and 500000 * 0.001M is 500. So 3.5 becomes 3500, a
            // multiple of 500, and passes, while 3.25 becomes 3250 and fails. Convert.ToInt64
            // rounds the product to a whole number, so only the first three decimals are checked.
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M)) ||
                    (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20000000 * 0.001M)))
            {
                ret = false;
            }
            else if (((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(500000 * 0.001M)) != 0) && (level_gain != (20000 * 0.001M)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool ret = true;
            // A byte cannot be below 0, and every byte is a whole step, so only the upper bound of
            // 2 can reject.
            if ((level_mute < 0) || (level_mute > 2))
            {
                ret = false;
            }
            else if ((level_mute % 1 != 0) && (level_mute != 2))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP014USBRxLEVEL_LEVEL_MAX_GAIN(decimal timp014usbrxlevel_level_max_gain)
        {
            bool ret = true;
            if ((Convert.ToInt64(timp014usbrxlevel_level_max_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M)) ||
                    (Convert.ToInt64(timp014usbrxlevel_level_max_gain * 1000) > Convert.ToInt64(20000000 * 0.001M)))
            {
                ret = false;
            }
            else if (((Convert.ToInt64(timp014usbrxlevel_level_max_gain * 1000) % Convert.ToInt64(500000 * 0.001M)) != 0) && (timp014usbrxlevel_level_max_gain != (20000 * 0.001M)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP014USBRxLEVEL_LEVEL_MIN_GAIN(decimal timp014usbrxlevel_level_min_gain)
        {
            bool ret = true;
            if ((Convert.ToInt64(timp014usbrxlevel_level_min_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M)) ||
                    (Convert.ToInt64(timp014usbrxlevel_level_min_gain * 1000) > Convert.ToInt64(20000000 * 0.001M)))
            {
                ret = false;
            }
            else if (((Convert.ToInt64(timp014usbrxlevel_level_min_gain * 1000) % Convert.ToInt64(500000 * 0.001M)) != 0) && (timp014usbrxlevel_level_min_gain != (20000 * 0.001M)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            // A UInt32 cannot be negative, so only the upper bound ID_Max applies.
            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidLabel(String label)
        {
            bool ret = true;
            // Length is never negative, so only null and the 255-character limit reject.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                ret = false;
            }
            return ret;
        }



        #region PropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Events fire only when there are subscribers and _SendNotification is on.
            // SetPayloadData turns it off for batch updates.
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// This starts on, so setters notify by default.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
    }
}
