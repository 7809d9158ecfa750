/*
 * Holds one block of fifteen settings: ten small byte values, three strings, a 32-bit ID and a
 * label. Each value lives in a private struct and is reached through properties whose setters
 * clamp or check input against static limits, then raise PropertyChanged. The block converts to
 * and from a binary payload of type 1394 built with C1Packet helpers, with string fields nested as
 * sub-payloads. It also converts to several text forms: comma-separated config lines, a
 * single-value macro string, and a fixed-width command payload that SetEPACommandPayload reads
 * back in the same order. Every load path except the constructor's first string assignments writes
 * through the setters, so the same limits apply whichever path is used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Fill an instance through the properties, SetValues, SetPayloadData or SetEPACommandPayload.
    /// A value rejected by a setter leaves the earlier value in place, so a failed load can leave a
    /// mix of old and new fields.
    /// </summary>
    public class CTIMP018BeamformingMicBF : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding. The field
        /// order is also the order GetPayloadData writes and SetPayloadData reads, so reordering
        /// fields here does not change the wire format, but keeping them aligned helps readers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct STIMP018BeamformingMicBF
        {
            /// <summary>
            /// These byte fields carry no limits of their own. Only the public setters clamp them,
            /// so direct writes to the struct bypass the ranges.
            /// </summary>
            public byte BF_BF_LED;
            public byte BF_DIR;
            public byte BF_DIR_ENABLE;
            public byte BF_BF_MODE;
            public byte BF_ZONE_1;
            public byte BF_ZONE_2;
            public byte BF_ZONE_3;
            public byte BF_ZONE_4;
            public byte BF_ZONE_5;
            public byte BF_ZONE_6;
            /// <summary>
            /// String fields start as null in a default struct. The constructor sets them to empty
            /// before any getter can return them.
            /// </summary>
            public string BF_NAME;
            public string BF_MUTE_ON;
            public string BF_MUTE_OFF;
            /// <summary>
            /// ID is written as four raw bytes in the binary payload. In the text forms it appears
            /// only as part of the line prefix or group string.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Label travels only in the binary payload. None of the EPA string methods emit it.
            /// </summary>
            public string Label;
        };

        #endregion

        #region Properties

        /// <summary>
        /// Range 0..2. An out-of-range value is coerced rather than rejected, so setting 5 stores 2
        /// and setting 0 stores 0.
        /// </summary>
        public byte BF_BF_LED
        {
            get { return _TIMP018BeamformingMicBF.BF_BF_LED; }
            set
            {
                // Clamping runs before validation, so out-of-range input still changes the value
                // instead of being dropped.
                if (value > BF_BF_LED_Max)
                    value = BF_BF_LED_Max;
                if (value < BF_BF_LED_Min)
                    value = BF_BF_LED_Min;

                // With Increment 1, every clamped value passes this check. It only matters if the
                // limits or increment change.
                if (IsValidBF_BF_LED(value))
                {
                    _TIMP018BeamformingMicBF.BF_BF_LED = value;
                    // The event fires on every accepted assignment, even when the new value equals
                    // the stored one.
                    OnPropertyChanged("BF_BF_LED");
                }
            }
        }

        /// <summary>
        /// Range 0..7, which gives eight values. For example, assigning 200 stores 7.
        /// </summary>
        public byte BF_DIR
        {
            get { return _TIMP018BeamformingMicBF.BF_DIR; }
            set
            {
                if (value > BF_DIR_Max)
                    value = BF_DIR_Max;
                if (value < BF_DIR_Min)
                    value = BF_DIR_Min;

                // After clamping to 0..7 with step 1, this check cannot fail.
                if (IsValidBF_DIR(value))
                {
                    _TIMP018BeamformingMicBF.BF_DIR = value;
                    OnPropertyChanged("BF_DIR");
                }
            }
        }

        /// <summary>
        /// Range 0..2, default 0. Any byte above 2, including 255, is stored as 2.
        /// </summary>
        public byte BF_DIR_ENABLE
        {
            get { return _TIMP018BeamformingMicBF.BF_DIR_ENABLE; }
            set
            {
                if (value > BF_DIR_ENABLE_Max)
                    value = BF_DIR_ENABLE_Max;
                if (value < BF_DIR_ENABLE_Min)
                    value = BF_DIR_ENABLE_Min;

                if (IsValidBF_DIR_ENABLE(value))
                {
                    _TIMP018BeamformingMicBF.BF_DIR_ENABLE = value;
                    OnPropertyChanged("BF_DIR_ENABLE");
                }
            }
        }

        /// <summary>
        /// Unlike the other byte properties, the lower bound here is 1. Assigning 0, the struct's
        /// initial value, stores 1, and assigning 9 stores 4.
        /// </summary>
        public byte BF_BF_MODE
        {
            get { return _TIMP018BeamformingMicBF.BF_BF_MODE; }
            set
            {
                if (value > BF_BF_MODE_Max)
                    value = BF_BF_MODE_Max;
                // This lower clamp is live because BF_BF_MODE_Min is 1. A zero byte read from a
                // payload therefore becomes 1.
                if (value < BF_BF_MODE_Min)
                    value = BF_BF_MODE_Min;

                if (IsValidBF_BF_MODE(value))
                {
                    _TIMP018BeamformingMicBF.BF_BF_MODE = value;
                    OnPropertyChanged("BF_BF_MODE");
                }
            }
        }

        /// <summary>
        /// The six zone properties share range 0..2 and default 1. Each is serialized as its own
        /// byte and uses EPA parameter numbers 5 through 10 in zone order.
        /// </summary>
        public byte BF_ZONE_1
        {
            get { return _TIMP018BeamformingMicBF.BF_ZONE_1; }
            set
            {
                if (value > BF_ZONE_1_Max)
                    value = BF_ZONE_1_Max;
                if (value < BF_ZONE_1_Min)
                    value = BF_ZONE_1_Min;

                if (IsValidBF_ZONE_1(value))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_1 = value;
                    OnPropertyChanged("BF_ZONE_1");
                }
            }
        }

        /// <summary>
        /// Same rules as BF_ZONE_1: 0..2, so 3 becomes 2. Its EPA parameter number is 6.
        /// </summary>
        public byte BF_ZONE_2
        {
            get { return _TIMP018BeamformingMicBF.BF_ZONE_2; }
            set
            {
                if (value > BF_ZONE_2_Max)
                    value = BF_ZONE_2_Max;
                if (value < BF_ZONE_2_Min)
                    value = BF_ZONE_2_Min;

                if (IsValidBF_ZONE_2(value))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_2 = value;
                    OnPropertyChanged("BF_ZONE_2");
                }
            }
        }

        /// <summary>
        /// Same rules as BF_ZONE_1. Its EPA parameter number is 7.
        /// </summary>
        public byte BF_ZONE_3
        {
            get { return _TIMP018BeamformingMicBF.BF_ZONE_3; }
            set
            {
                if (value > BF_ZONE_3_Max)
                    value = BF_ZONE_3_Max;
                if (value < BF_ZONE_3_Min)
                    value = BF_ZONE_3_Min;

                if (IsValidBF_ZONE_3(value))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_3 = value;
                    OnPropertyChanged("BF_ZONE_3");
                }
            }
        }

        /// <summary>
        /// Same rules as BF_ZONE_1. Its EPA parameter number is 8.
        /// </summary>
        public byte BF_ZONE_4
        {
            get { return _TIMP018BeamformingMicBF.BF_ZONE_4; }
            set
            {
                if (value > BF_ZONE_4_Max)
                    value = BF_ZONE_4_Max;
                if (value < BF_ZONE_4_Min)
                    value = BF_ZONE_4_Min;

                if (IsValidBF_ZONE_4(value))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_4 = value;
                    OnPropertyChanged("BF_ZONE_4");
                }
            }
        }

        /// <summary>
        /// Same rules as BF_ZONE_1. Its EPA parameter number is 9.
        /// </summary>
        public byte BF_ZONE_5
        {
            get { return _TIMP018BeamformingMicBF.BF_ZONE_5; }
            set
            {
                if (value > BF_ZONE_5_Max)
                    value = BF_ZONE_5_Max;
                if (value < BF_ZONE_5_Min)
                    value = BF_ZONE_5_Min;

                if (IsValidBF_ZONE_5(value))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_5 = value;
                    OnPropertyChanged("BF_ZONE_5");
                }
            }
        }

        /// <summary>
        /// Same rules as BF_ZONE_1. Its EPA parameter number is 10, the last numeric field in the
        /// EPA payloads.
        /// </summary>
        public byte BF_ZONE_6
        {
            get { return _TIMP018BeamformingMicBF.BF_ZONE_6; }
            set
            {
                if (value > BF_ZONE_6_Max)
                    value = BF_ZONE_6_Max;
                if (value < BF_ZONE_6_Min)
                    value = BF_ZONE_6_Min;

                if (IsValidBF_ZONE_6(value))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_6 = value;
                    OnPropertyChanged("BF_ZONE_6");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped or truncated. A null value or one longer than 65 characters is
        /// ignored, which keeps the old value and raises no event. An empty string is accepted.
        /// </summary>
        public string BF_NAME
        {
            get { return _TIMP018BeamformingMicBF.BF_NAME; }
            set
            {
                // The limit compares string.Length, which counts UTF-16 characters, against
                // BF_NAME_Max.
                if (IsValidBF_NAME(value))
                {
                    _TIMP018BeamformingMicBF.BF_NAME = value;
                    OnPropertyChanged("BF_NAME");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 200 characters. A longer one is dropped whole, not
        /// cut down to 200.
        /// </summary>
        public string BF_MUTE_ON
        {
            get { return _TIMP018BeamformingMicBF.BF_MUTE_ON; }
            set
            {
                if (IsValidBF_MUTE_ON(value))
                {
                    _TIMP018BeamformingMicBF.BF_MUTE_ON = value;
                    OnPropertyChanged("BF_MUTE_ON");
                }
            }
        }

        /// <summary>
        /// Same rule as BF_MUTE_ON: non-null and at most 200 characters, otherwise the assignment
        /// has no effect.
        /// </summary>
        public string BF_MUTE_OFF
        {
            get { return _TIMP018BeamformingMicBF.BF_MUTE_OFF; }
            set
            {
                if (IsValidBF_MUTE_OFF(value))
                {
                    _TIMP018BeamformingMicBF.BF_MUTE_OFF = value;
                    OnPropertyChanged("BF_MUTE_OFF");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it. The UInt32 type already keeps the low
        /// side at 0 or above.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018BeamformingMicBF.ID; }
            set
            {
                if (value > ID_Max)
                    value = ID_Max;
                if (value < ID_Min)
                    value = ID_Min;

                // Every UInt32 that reaches this point after clamping passes.
                if (IsValidID(value))
                {
                    _TIMP018BeamformingMicBF.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts a non-null string of up to 255 characters. Anything else is ignored without an
        /// event.
        /// </summary>
        public string Label
        {
            get { return _TIMP018BeamformingMicBF.Label; }
            set
            {
                if (IsValidLabel(value))
                {
                    _TIMP018BeamformingMicBF.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion Properties

        #region Property Definitions

        /// <summary>
        /// Static metadata per property. Min, Max and Increment drive the setters and IsValid*
        /// checks, and MaxParameterSize sets each field's width in the EPA command payload and in
        /// GetEPAPayloadLength. Default, Precision, ReadOnly, ArrayCount, Description,
        /// ParameterNumber and PropertyID are not read within this class.
        /// </summary>
        public static byte BF_BF_LED_Max
        {
            get { return 2; }
        }

        public static byte BF_BF_LED_Min
        { 
            get { return 0; }
        }

        /// <summary>
        /// The byte and ID Default values equal the literals SetDefaultValues assigns. The string
        /// Default values are not what SetDefaultValues uses, since it assigns empty strings.
        /// </summary>
        public static byte BF_BF_LED_Default
        { 
            get { return 1; }
        }

        public static byte BF_BF_LED_Increment
        { 
            get { return 1; }
        }

        public static byte BF_BF_LED_Precision
        {
            get { return 1; }
        }

        public static bool BF_BF_LED_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_BF_LED_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_BF_LED_Description
        {
            get { return "BF_LED"; }
        }

        public static uint BF_BF_LED_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width 3 per byte field in the EPA command payload. That is enough digits for any byte,
        /// whose largest value 255 has three.
        /// </summary>
        public static uint BF_BF_LED_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_BF_LED_PropertyID
        {
            get { return 502; }
        }

        public static byte BF_DIR_Max
        {
            get { return 7; }
        }

        public static byte BF_DIR_Min
        { 
            get { return 0; }
        }

        public static byte BF_DIR_Default
        { 
            get { return 0; }
        }

        public static byte BF_DIR_Increment
        { 
            get { return 1; }
        }

        public static byte BF_DIR_Precision
        {
            get { return 1; }
        }

        public static bool BF_DIR_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_DIR_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_DIR_Description
        {
            get { return "DIR"; }
        }

        /// <summary>
        /// The ParameterNumber values equal the literal numbers the EPA config, macro and command
        /// methods use. Here 2 marks BF_DIR as the second field.
        /// </summary>
        public static uint BF_DIR_ParameterNumber
        {
            get { return 2; }
        }

        public static uint BF_DIR_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_DIR_PropertyID
        {
            get { return 503; }
        }

        public static byte BF_DIR_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte BF_DIR_ENABLE_Min
        { 
            get { return 0; }
        }

        public static byte BF_DIR_ENABLE_Default
        { 
            get { return 0; }
        }

        public static byte BF_DIR_ENABLE_Increment
        { 
            get { return 1; }
        }

        public static byte BF_DIR_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool BF_DIR_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_DIR_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_DIR_ENABLE_Description
        {
            get { return "DIR_ENABLE"; }
        }

        public static uint BF_DIR_ENABLE_ParameterNumber
        {
            get { return 3; }
        }

        public static uint BF_DIR_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_DIR_ENABLE_PropertyID
        {
            get { return 504; }
        }

        /// <summary>
        /// Mode upper bound. Together with Min 1 it allows the four values 1, 2, 3 and 4.
        /// </summary>
        public static byte BF_BF_MODE_Max
        {
            get { return 4; }
        }

        /// <summary>
        /// The only byte property with a nonzero minimum, which is why IsValidBF_BF_MODE measures
        /// its step from Min.
        /// </summary>
        public static byte BF_BF_MODE_Min
        { 
            get { return 1; }
        }

        public static byte BF_BF_MODE_Default
        { 
            get { return 1; }
        }

        public static byte BF_BF_MODE_Increment
        { 
            get { return 1; }
        }

        public static byte BF_BF_MODE_Precision
        {
            get { return 1; }
        }

        public static bool BF_BF_MODE_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_BF_MODE_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_BF_MODE_Description
        {
            get { return "BF_MODE"; }
        }

        public static uint BF_BF_MODE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint BF_BF_MODE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_BF_MODE_PropertyID
        {
            get { return 505; }
        }

        public static byte BF_ZONE_1_Max
        {
            get { return 2; }
        }

        public static byte BF_ZONE_1_Min
        { 
            get { return 0; }
        }

        public static byte BF_ZONE_1_Default
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_1_Increment
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_1_Precision
        {
            get { return 1; }
        }

        public static bool BF_ZONE_1_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_ZONE_1_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_ZONE_1_Description
        {
            get { return "ZONE_1"; }
        }

        /// <summary>
        /// Zone parameter numbers run from 5 to 10 in zone order, matching the case labels in
        /// GetEPAMacroString.
        /// </summary>
        public static uint BF_ZONE_1_ParameterNumber
        {
            get { return 5; }
        }

        public static uint BF_ZONE_1_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_ZONE_1_PropertyID
        {
            get { return 506; }
        }

        public static byte BF_ZONE_2_Max
        {
            get { return 2; }
        }

        public static byte BF_ZONE_2_Min
        { 
            get { return 0; }
        }

        public static byte BF_ZONE_2_Default
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_2_Increment
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_2_Precision
        {
            get { return 1; }
        }

        public static bool BF_ZONE_2_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_ZONE_2_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_ZONE_2_Description
        {
            get { return "ZONE_2"; }
        }

        public static uint BF_ZONE_2_ParameterNumber
        {
            get { return 6; }
        }

        public static uint BF_ZONE_2_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_ZONE_2_PropertyID
        {
            get { return 507; }
        }

        public static byte BF_ZONE_3_Max
        {
            get { return 2; }
        }

        public static byte BF_ZONE_3_Min
        { 
            get { return 0; }
        }

        public static byte BF_ZONE_3_Default
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_3_Increment
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_3_Precision
        {
            get { return 1; }
        }

        public static bool BF_ZONE_3_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_ZONE_3_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_ZONE_3_Description
        {
            get { return "ZONE_3"; }
        }

        public static uint BF_ZONE_3_ParameterNumber
        {
            get { return 7; }
        }

        public static uint BF_ZONE_3_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_ZONE_3_PropertyID
        {
            get { return 508; }
        }

        public static byte BF_ZONE_4_Max
        {
            get { return 2; }
        }

        public static byte BF_ZONE_4_Min
        { 
            get { return 0; }
        }

        public static byte BF_ZONE_4_Default
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_4_Increment
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_4_Precision
        {
            get { return 1; }
        }

        public static bool BF_ZONE_4_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_ZONE_4_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_ZONE_4_Description
        {
            get { return "ZONE_4"; }
        }

        public static uint BF_ZONE_4_ParameterNumber
        {
            get { return 8; }
        }

        public static uint BF_ZONE_4_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_ZONE_4_PropertyID
        {
            get { return 509; }
        }

        public static byte BF_ZONE_5_Max
        {
            get { return 2; }
        }

        public static byte BF_ZONE_5_Min
        { 
            get { return 0; }
        }

        public static byte BF_ZONE_5_Default
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_5_Increment
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_5_Precision
        {
            get { return 1; }
        }

        public static bool BF_ZONE_5_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_ZONE_5_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_ZONE_5_Description
        {
            get { return "ZONE_5"; }
        }

        public static uint BF_ZONE_5_ParameterNumber
        {
            get { return 9; }
        }

        public static uint BF_ZONE_5_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_ZONE_5_PropertyID
        {
            get { return 510; }
        }

        public static byte BF_ZONE_6_Max
        {
            get { return 2; }
        }

        public static byte BF_ZONE_6_Min
        { 
            get { return 0; }
        }

        public static byte BF_ZONE_6_Default
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_6_Increment
        { 
            get { return 1; }
        }

        public static byte BF_ZONE_6_Precision
        {
            get { return 1; }
        }

        public static bool BF_ZONE_6_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_ZONE_6_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_ZONE_6_Description
        {
            get { return "ZONE_6"; }
        }

        public static uint BF_ZONE_6_ParameterNumber
        {
            get { return 10; }
        }

        public static uint BF_ZONE_6_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint BF_ZONE_6_PropertyID
        {
            get { return 511; }
        }

        /// <summary>
        /// For strings, Max is a limit on character count checked by the IsValid* string methods,
        /// not a numeric bound.
        /// </summary>
        public static uint BF_NAME_Max
        {
            get { return 65; }
        }

        public static uint BF_NAME_Min
        { 
            get { return 0; }
        }

        public static uint BF_NAME_Default
        { 
            get { return 1; }
        }

        public static uint BF_NAME_Increment
        { 
            get { return 1; }
        }

        public static byte BF_NAME_Precision
        {
            get { return 1; }
        }

        public static bool BF_NAME_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_NAME_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_NAME_Description
        {
            get { return "NAME"; }
        }

        public static uint BF_NAME_ParameterNumber
        {
            get { return 11; }
        }

        /// <summary>
        /// Equal to BF_NAME_Max. Any name the setter accepts therefore fits its 65-character EPA
        /// field without growing it.
        /// </summary>
        public static uint BF_NAME_MaxParameterSize
        {
            get { return 65; }
        }

        public static uint BF_NAME_PropertyID
        {
            get { return 512; }
        }

        /// <summary>
        /// Character limit for BF_MUTE_ON, enforced by rejection in the setter.
        /// </summary>
        public static uint BF_MUTE_ON_Max
        {
            get { return 200; }
        }

        public static uint BF_MUTE_ON_Min
        { 
            get { return 0; }
        }

        public static uint BF_MUTE_ON_Default
        { 
            get { return 1; }
        }

        public static uint BF_MUTE_ON_Increment
        { 
            get { return 1; }
        }

        public static byte BF_MUTE_ON_Precision
        {
            get { return 1; }
        }

        public static bool BF_MUTE_ON_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_MUTE_ON_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_MUTE_ON_Description
        {
            get { return "MUTE_ON"; }
        }

        public static uint BF_MUTE_ON_ParameterNumber
        {
            get { return 12; }
        }

        public static uint BF_MUTE_ON_MaxParameterSize
        {
            // Equal to BF_MUTE_ON_Max, so padding a stored value to this width never leaves it
            // longer than 200.
            get { return 200; }
        }

        public static uint BF_MUTE_ON_PropertyID
        {
            get { return 513; }
        }

        public static uint BF_MUTE_OFF_Max
        {
            get { return 200; }
        }

        public static uint BF_MUTE_OFF_Min
        { 
            get { return 0; }
        }

        public static uint BF_MUTE_OFF_Default
        { 
            get { return 1; }
        }

        public static uint BF_MUTE_OFF_Increment
        { 
            get { return 1; }
        }

        public static byte BF_MUTE_OFF_Precision
        {
            get { return 1; }
        }

        public static bool BF_MUTE_OFF_ReadOnly
        {
            get { return false; }
        }

        public static uint BF_MUTE_OFF_ArrayCount
        {
            get { return 0; }
        }

        public static string BF_MUTE_OFF_Description
        {
            get { return "MUTE_OFF"; }
        }

        public static uint BF_MUTE_OFF_ParameterNumber
        {
            get { return 13; }
        }

        public static uint BF_MUTE_OFF_MaxParameterSize
        {
            // Equal to BF_MUTE_OFF_Max, for the same reason as the BF_MUTE_ON width.
            get { return 200; }
        }

        public static uint BF_MUTE_OFF_PropertyID
        {
            get { return 514; }
        }

        /// <summary>
        /// Upper clamp for ID. Assigning UInt32.MaxValue stores this value instead.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }

        public static UInt32 ID_Min
        { 
            get { return 0; }
        }

        public static UInt32 ID_Default
        { 
            get { return 0; }
        }

        public static UInt32 ID_Increment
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

        public static uint ID_ArrayCount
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

        /// <summary>
        /// Zero, so ID adds nothing to the GetEPAPayloadLength sum. The command payload does not
        /// carry ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        public static uint Label_Max
        {
            // Character limit checked by IsValidLabel. Label has no EPA width because no EPA
            // method writes it.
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

        public static uint Label_ArrayCount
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
            // Zero, like ID. Label is not part of the summed EPA payload length.
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion Property Defenitions

        #region Private Attributes

        /// <summary>
        /// Single backing store for all fifteen values. The properties, the payload methods and
        /// Equals all read this struct, and Equals bypasses the getters.
        /// </summary>
        private STIMP018BeamformingMicBF _TIMP018BeamformingMicBF;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a bulk load
        /// and sets it back afterwards, on success and on failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Private Attributes

        #region Constructors

        /// <summary>
        /// Builds an instance holding the default values, with every string non-null.
        /// </summary>
        public CTIMP018BeamformingMicBF()
        {
            // Strings are set directly on the struct first. That keeps them non-null even if an
            // override of the virtual SetDefaultValues leaves some unassigned.
            _TIMP018BeamformingMicBF.BF_NAME = String.Empty;
            _TIMP018BeamformingMicBF.BF_MUTE_ON = String.Empty;
            _TIMP018BeamformingMicBF.BF_MUTE_OFF = String.Empty;
            _TIMP018BeamformingMicBF.Label = String.Empty;
            // Called during construction, when no handler can yet be attached, so the default
            // assignments raise no events. As a virtual call, it runs a derived override before
            // the derived constructor body.
            SetDefaultValues();

        }

        /// <summary>
        /// Starts from defaults via this(), then copies every field, including ID, through the
        /// setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018BeamformingMicBF(CTIMP018BeamformingMicBF timp018beamformingmicbf)
            : this()
        {
            SetValues(timp018beamformingmicbf);
        }

        ~CTIMP018BeamformingMicBF()
        { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Assigns through the setters, so calling it later with handlers attached raises one event
        /// per property. BF_BF_MODE and the zones start at 1, while BF_DIR, BF_DIR_ENABLE and ID
        /// start at 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.BF_BF_LED = 1;
            this.BF_DIR = 0;
            this.BF_DIR_ENABLE = 0;
            this.BF_BF_MODE = 1;
            this.BF_ZONE_1 = 1;
            this.BF_ZONE_2 = 1;
            this.BF_ZONE_3 = 1;
            this.BF_ZONE_4 = 1;
            this.BF_ZONE_5 = 1;
            this.BF_ZONE_6 = 1;
            this.BF_NAME = "";
            this.BF_MUTE_ON = "";
            this.BF_MUTE_OFF = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies through the setters, so values are checked again and each property raises its own
        /// event. Unlike SetPayloadData with isCopy set, this copies ID too.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicBF timp018beamformingmicbf)
        {
            BF_BF_LED = timp018beamformingmicbf.BF_BF_LED;
            BF_DIR = timp018beamformingmicbf.BF_DIR;
            BF_DIR_ENABLE = timp018beamformingmicbf.BF_DIR_ENABLE;
            BF_BF_MODE = timp018beamformingmicbf.BF_BF_MODE;
            BF_ZONE_1 = timp018beamformingmicbf.BF_ZONE_1;
            BF_ZONE_2 = timp018beamformingmicbf.BF_ZONE_2;
            BF_ZONE_3 = timp018beamformingmicbf.BF_ZONE_3;
            BF_ZONE_4 = timp018beamformingmicbf.BF_ZONE_4;
            BF_ZONE_5 = timp018beamformingmicbf.BF_ZONE_5;
            BF_ZONE_6 = timp018beamformingmicbf.BF_ZONE_6;
            BF_NAME = timp018beamformingmicbf.BF_NAME;
            BF_MUTE_ON = timp018beamformingmicbf.BF_MUTE_ON;
            BF_MUTE_OFF = timp018beamformingmicbf.BF_MUTE_OFF;
            ID = timp018beamformingmicbf.ID;
            Label = timp018beamformingmicbf.Label;
        }
        /// <summary>
        /// Compares all fifteen backing fields directly. Strings compare by content through ==, so
        /// two empty names match, but a null and an empty string do not.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP018BeamformingMicBF) &&
                (_TIMP018BeamformingMicBF.BF_BF_LED == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_BF_LED) &&
                (_TIMP018BeamformingMicBF.BF_DIR == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_DIR) &&
                (_TIMP018BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_DIR_ENABLE) &&
                (_TIMP018BeamformingMicBF.BF_BF_MODE == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_BF_MODE) &&
                (_TIMP018BeamformingMicBF.BF_ZONE_1 == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_ZONE_1) &&
                (_TIMP018BeamformingMicBF.BF_ZONE_2 == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_ZONE_2) &&
                (_TIMP018BeamformingMicBF.BF_ZONE_3 == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_ZONE_3) &&
                (_TIMP018BeamformingMicBF.BF_ZONE_4 == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_ZONE_4) &&
                (_TIMP018BeamformingMicBF.BF_ZONE_5 == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_ZONE_5) &&
                (_TIMP018BeamformingMicBF.BF_ZONE_6 == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_ZONE_6) &&
                (_TIMP018BeamformingMicBF.BF_NAME == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_NAME) &&
                (_TIMP018BeamformingMicBF.BF_MUTE_ON == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_MUTE_ON) &&
                (_TIMP018BeamformingMicBF.BF_MUTE_OFF == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.BF_MUTE_OFF) &&
                (_TIMP018BeamformingMicBF.ID == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.ID) &&
                (_TIMP018BeamformingMicBF.Label == ((CTIMP018BeamformingMicBF)(other))._TIMP018BeamformingMicBF.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool valid = IsValidBF_BF_LED(_TIMP018BeamformingMicBF.BF_BF_LED)
                || IsValidBF_DIR(_TIMP018BeamformingMicBF.BF_DIR)
                || IsValidBF_DIR_ENABLE(_TIMP018BeamformingMicBF.BF_DIR_ENABLE)
                || IsValidBF_BF_MODE(_TIMP018BeamformingMicBF.BF_BF_MODE)
                || IsValidBF_ZONE_1(_TIMP018BeamformingMicBF.BF_ZONE_1)
                || IsValidBF_ZONE_2(_TIMP018BeamformingMicBF.BF_ZONE_2)
                || IsValidBF_ZONE_3(_TIMP018BeamformingMicBF.BF_ZONE_3)
                || IsValidBF_ZONE_4(_TIMP018BeamformingMicBF.BF_ZONE_4)
                || IsValidBF_ZONE_5(_TIMP018BeamformingMicBF.BF_ZONE_5)
                || IsValidBF_ZONE_6(_TIMP018BeamformingMicBF.BF_ZONE_6)
                || IsValidBF_NAME(_TIMP018BeamformingMicBF.BF_NAME)
                || IsValidBF_MUTE_ON(_TIMP018BeamformingMicBF.BF_MUTE_ON)
                || IsValidBF_MUTE_OFF(_TIMP018BeamformingMicBF.BF_MUTE_OFF)
                || IsValidID(_TIMP018BeamformingMicBF.ID)
                || IsValidLabel(_TIMP018BeamformingMicBF.Label);
            return (valid);
        }

        /// <summary>
        /// Builds the binary payload in this order: ten single bytes, three string sub-payloads,
        /// four ID bytes, then the label sub-payload. It returns false if any step throws, in which
        /// case payload holds whatever was built before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Initialise payload values
            C1Packet.InitPayload(out payload, 1394, 2);

            try
            {
                // Create required variable length payloads
                C1Packet.SPayload SBF_NAME;
                // Each string is wrapped in its own sub-payload first, so its length is known
                // before the outer buffer is allocated.
                SBF_NAME = C1Packet.CreateStringPayload(_TIMP018BeamformingMicBF.BF_NAME, 0);
                C1Packet.SPayload SBF_MUTE_ON;
                SBF_MUTE_ON = C1Packet.CreateStringPayload(_TIMP018BeamformingMicBF.BF_MUTE_ON, 0);
                C1Packet.SPayload SBF_MUTE_OFF;
                SBF_MUTE_OFF = C1Packet.CreateStringPayload(_TIMP018BeamformingMicBF.BF_MUTE_OFF, 0);
                C1Packet.SPayload SLabel;
                SLabel = C1Packet.CreateStringPayload(_TIMP018BeamformingMicBF.Label, 0);
                UInt32 index = 0;

                UInt32 overallPacketLength;
                // Buffer size is 10 for the byte fields plus 4 for ID plus each sub-payload's
                // PayloadLength. For example, sub-payload lengths of 6, 2, 2 and 2 give
                // 10+6+2+2+4+2 = 26 bytes.
                overallPacketLength = (UInt32)(
                    10 +
                    SBF_NAME.Header.PayloadLength +
                    SBF_MUTE_ON.Header.PayloadLength +
                    SBF_MUTE_OFF.Header.PayloadLength +
                    4U +
                    SLabel.Header.PayloadLength);

                payload.Payload = new byte[overallPacketLength];


                // Writes follow the struct's field order. SetPayloadData reads in exactly this
                // order, so the two methods must change together.
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_BF_LED;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_DIR;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_DIR_ENABLE;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_BF_MODE;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_ZONE_1;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_ZONE_2;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_ZONE_3;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_ZONE_4;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_ZONE_5;
                payload.Payload[index++] = _TIMP018BeamformingMicBF.BF_ZONE_6;
                // The cursor advances by Header.PayloadLength, so that value must match the bytes
                // PayloadToByteArray produces. If the bytes overrun the buffer, CopyTo throws and
                // the method returns false.
                C1Packet.PayloadToByteArray(SBF_NAME).CopyTo(payload.Payload, index);
                index += SBF_NAME.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SBF_MUTE_ON).CopyTo(payload.Payload, index);
                index += SBF_MUTE_ON.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SBF_MUTE_OFF).CopyTo(payload.Payload, index);
                index += SBF_MUTE_OFF.Header.PayloadLength;
                // BitConverter uses the machine's byte order, the same order BitConverter.ToUInt32
                // uses when SetPayloadData reads the ID back.
                BitConverter.GetBytes(_TIMP018BeamformingMicBF.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(SLabel).CopyTo(payload.Payload, index);
                index += SLabel.Header.PayloadLength;

                // Runs only after every field is in place, so the header is worked out from the
                // completed buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }   // try
            catch
            {
                // Any exception, including one from the C1Packet helpers, is swallowed and
                // reported only through the false return.
                success = false;
            }   // catch
            return (success);
        }

        /// <summary>
        /// Loads all fields from a binary payload written by GetPayloadData. isCopy keeps the
        /// current ID, and sendNotifications = false replaces per-field events with one block-wide
        /// event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other type is rejected without touching any field.
            if (payload.Header.PayloadType == 1394)
            {
                try
                {
                    // Turning off per-property events lets a load of fifteen values reach
                    // listeners as one change.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 index = 0;
                    // Each byte goes through its setter, so out-of-range bytes are clamped. A
                    // BF_DIR byte of 9 is stored as 7, and a BF_BF_MODE byte of 0 is stored as 1.
                    BF_BF_LED = payload.Payload[index++];
                    BF_DIR = payload.Payload[index++];
                    BF_DIR_ENABLE = payload.Payload[index++];
                    BF_BF_MODE = payload.Payload[index++];
                    BF_ZONE_1 = payload.Payload[index++];
                    BF_ZONE_2 = payload.Payload[index++];
                    BF_ZONE_3 = payload.Payload[index++];
                    BF_ZONE_4 = payload.Payload[index++];
                    BF_ZONE_5 = payload.Payload[index++];
                    BF_ZONE_6 = payload.Payload[index++];
                    C1Packet.SPayload SBF_NAME;
                    // index is passed by ref, and the next read starts where this parse leaves it.
                    // A truncated buffer throws and ends the load with false.
                    SBF_NAME = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // A decoded name longer than 65 characters is rejected by the setter. The
                    // previous name stays, and reading goes on with the next field.
                    BF_NAME = Encoding.UTF8.GetString(SBF_NAME.Payload);
                    C1Packet.SPayload SBF_MUTE_ON;
                    SBF_MUTE_ON = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BF_MUTE_ON = Encoding.UTF8.GetString(SBF_MUTE_ON.Payload);
                    C1Packet.SPayload SBF_MUTE_OFF;
                    SBF_MUTE_OFF = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BF_MUTE_OFF = Encoding.UTF8.GetString(SBF_MUTE_OFF.Payload);
                    // With isCopy set, the current ID is kept and only the other fields take the
                    // payload's values.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The ID bytes are skipped in both modes, so the label is read from the right
                    // offset.
                    index += 4;
                    C1Packet.SPayload SLabel;
                    SLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(SLabel.Payload);

                    // An aggregate event fires only when events were suppressed. It is named after
                    // the block rather than after any property.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018BeamformingMicBF");
                    }
                }   // try
                catch
                {
                    // Notifications are turned back on after a failure, but no aggregate event is
                    // raised. Fields assigned before the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }   // catch
            }   // if
            else
            {
                // A payload of the wrong type returns false with every field unchanged.
                success = false;
            }   // else
            return (success);
        }

        /// <summary>
        /// The prefix is 7, the ID and a trailing comma. With ID 12 it is "7,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Create the beginning part of the config string
            string configBeginning = string.Format("{0},{1},", 7, ID);

            // Get the parameters of the config string
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter 1 to 13, each made of the prefix, 7, the
        /// parameter number and the value. With prefix "7,12," and BF_DIR 3, the second line is
        /// "7,12,7,2,3". The caller's existing text is kept, since += appends.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString +=
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, BF_BF_LED) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, BF_DIR) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 3, BF_DIR_ENABLE) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 4, BF_BF_MODE) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 5, BF_ZONE_1) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 6, BF_ZONE_2) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 7, BF_ZONE_3) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 8, BF_ZONE_4) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 9, BF_ZONE_5) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 10, BF_ZONE_6) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 11, BF_NAME) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 12, BF_MUTE_ON) +
                string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 13, BF_MUTE_OFF);
        }

        /// <summary>
        /// Assigns rather than appends, so any text the caller passed in is replaced. With ID 12
        /// the result is "7,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 7, ID);
        }

        /// <summary>
        /// Only sub-block 7 is handled. Any other sub-block, or a parameter number outside 1 to 13,
        /// leaves macrostring exactly as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 7)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        // With prefix "P" and BF_BF_LED 2, the result is "P,2".
                        macrostring = string.Format("{0},{1}", prefix, BF_BF_LED);
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_DIR);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_DIR_ENABLE);
                        break;
                    }
                    case 4:
                    {
                        // Parameter 4 reports BF_BF_MODE, whose value is always between 1 and 4
                        // after the setter has clamped it.
                        macrostring = string.Format("{0},{1}", prefix, BF_BF_MODE);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_1);
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_2);
                        break;
                    }
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_3);
                        break;
                    }
                    case 8:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_4);
                        break;
                    }
                    case 9:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_5);
                        break;
                    }
                    case 10:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_6);
                        break;
                    }
                    case 11:
                    {
                        // String values are inserted as stored, without the NUL padding used in
                        // the command payload.
                        macrostring = string.Format("{0},{1}", prefix, BF_NAME);
                        break;
                    }
                    case 12:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_MUTE_ON);
                        break;
                    }
                    case 13:
                    {
                        macrostring = string.Format("{0},{1}", prefix, BF_MUTE_OFF);
                        break;
                    }
                }   // switch
            }
        }

        /// <summary>
        /// Sums the fixed widths: ten byte fields at 3 each make 30, plus 65, 200, 200 and 0 for
        /// ID. The result is always "495", and these are the widths GetEPACommandPayload uses per
        /// field.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = CTIMP018BeamformingMicBF.BF_BF_LED_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_DIR_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_BF_MODE_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_ZONE_1_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_ZONE_2_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_ZONE_3_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_ZONE_4_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_ZONE_5_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_ZONE_6_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_NAME_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_MUTE_ON_MaxParameterSize
            + CTIMP018BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize
            + CTIMP018BeamformingMicBF.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the fields in parameter order 1 to 13 at the widths from MaxParameterSize. The
        /// third argument is the value's digit count, so BF_DIR 7 passes 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(BF_BF_LED, CTIMP018BeamformingMicBF.BF_BF_LED_MaxParameterSize, BF_BF_LED.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_DIR, CTIMP018BeamformingMicBF.BF_DIR_MaxParameterSize, BF_DIR.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_DIR_ENABLE, CTIMP018BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize, BF_DIR_ENABLE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_BF_MODE, CTIMP018BeamformingMicBF.BF_BF_MODE_MaxParameterSize, BF_BF_MODE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_ZONE_1, CTIMP018BeamformingMicBF.BF_ZONE_1_MaxParameterSize, BF_ZONE_1.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_ZONE_2, CTIMP018BeamformingMicBF.BF_ZONE_2_MaxParameterSize, BF_ZONE_2.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_ZONE_3, CTIMP018BeamformingMicBF.BF_ZONE_3_MaxParameterSize, BF_ZONE_3.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_ZONE_4, CTIMP018BeamformingMicBF.BF_ZONE_4_MaxParameterSize, BF_ZONE_4.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_ZONE_5, CTIMP018BeamformingMicBF.BF_ZONE_5_MaxParameterSize, BF_ZONE_5.ToString().Length);

            payload += C1Packet.ConvertNumberToString(BF_ZONE_6, CTIMP018BeamformingMicBF.BF_ZONE_6_MaxParameterSize, BF_ZONE_6.ToString().Length);
            // The strings are padded with NUL characters to their widths, so the payload length
            // does not depend on their content.
            payload += BF_NAME.PadRight((int)CTIMP018BeamformingMicBF.BF_NAME_MaxParameterSize, '\0');
            // PadRight never truncates. The field stays at 200 characters because the setter
            // refuses longer strings.
            payload += BF_MUTE_ON.PadRight((int)CTIMP018BeamformingMicBF.BF_MUTE_ON_MaxParameterSize, '\0');
            // Same width rule as BF_MUTE_ON. After the 30 numeric characters, this field ends the
            // payload.
            payload += BF_MUTE_OFF.PadRight((int)CTIMP018BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the layout GetEPACommandPayload writes, with the same order and widths.
        /// StringIndex is the cursor shared by every field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The cursor starts at 0, so the payload must begin with the first field and carry no
            // header.
            int StringIndex = 0;

            // ConvertStringToNumber takes the cursor by ref, so each call must leave it at the
            // next field. Convert.ToByte throws OverflowException for a result outside 0 to 255,
            // and nothing here catches it.
            BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_BF_LED_MaxParameterSize));

            BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_DIR_MaxParameterSize));

            BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize));

            BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_BF_MODE_MaxParameterSize));

            BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_ZONE_1_MaxParameterSize));

            BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_ZONE_2_MaxParameterSize));

            BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_ZONE_3_MaxParameterSize));

            BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_ZONE_4_MaxParameterSize));

            BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_ZONE_5_MaxParameterSize));

            BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, CTIMP018BeamformingMicBF.BF_ZONE_6_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 65 characters remain.
            // Trim('\0') strips NUL padding from both ends, so an all-NUL field becomes an empty
            // name.
            BF_NAME = payload.Substring(StringIndex, (int)CTIMP018BeamformingMicBF.BF_NAME_MaxParameterSize).Trim('\0');
            // The cursor moves by the full width, however many characters were left after
            // trimming.
            StringIndex += (int)CTIMP018BeamformingMicBF.BF_NAME_MaxParameterSize;
            BF_MUTE_ON = payload.Substring(StringIndex, (int)CTIMP018BeamformingMicBF.BF_MUTE_ON_MaxParameterSize).Trim('\0');
            StringIndex += (int)CTIMP018BeamformingMicBF.BF_MUTE_ON_MaxParameterSize;
            // The last field. A payload that ends early makes Substring throw here, after the
            // earlier fields have already been set.
            BF_MUTE_OFF = payload.Substring(StringIndex, (int)CTIMP018BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize).Trim('\0');
            StringIndex += (int)CTIMP018BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize;
        }

        /// <summary>
        /// Checks the range first, then the step. The step test accepts values on the Increment
        /// grid counted from zero, and also accepts Max even if it is off that grid. With Increment
        /// 1, the values 0, 1 and 2 pass and 3 fails.
        /// </summary>
        protected bool IsValidBF_BF_LED(byte bf_bf_led)
        {
            bool valid = true;
            if ((bf_bf_led < BF_BF_LED_Min) || (bf_bf_led > BF_BF_LED_Max))
            {
                valid = false;
            }
            else if ((bf_bf_led % BF_BF_LED_Increment != 0) && (bf_bf_led != BF_BF_LED_Max))
            {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Same pattern with range 0 to 7. For example, 7 passes and 8 fails.
        /// </summary>
        protected bool IsValidBF_DIR(byte bf_dir)
        {
            bool valid = true;
            if ((bf_dir < BF_DIR_Min) || (bf_dir > BF_DIR_Max))
            {
                valid = false;
            }
            else if ((bf_dir % BF_DIR_Increment != 0) && (bf_dir != BF_DIR_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
        {
            bool valid = true;
            if ((bf_dir_enable < BF_DIR_ENABLE_Min) || (bf_dir_enable > BF_DIR_ENABLE_Max))
            {
                valid = false;
            }
            else if ((bf_dir_enable % BF_DIR_ENABLE_Increment != 0) && (bf_dir_enable != BF_DIR_ENABLE_Max))
            {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Steps are measured from Min, not from zero. With Min 1 and a step of 2, the values 1, 3
        /// and Max would pass. With the current step of 1, every value from 1 to 4 passes.
        /// </summary>
        protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
        {
            bool valid = true;
            if ((bf_bf_mode < BF_BF_MODE_Min) || (bf_bf_mode > BF_BF_MODE_Max))
            {
                valid = false;
            }
            else if (((bf_bf_mode - BF_BF_MODE_Min) % BF_BF_MODE_Increment != 0) && (bf_bf_mode != BF_BF_MODE_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_ZONE_1(byte bf_zone_1)
        {
            bool valid = true;
            if ((bf_zone_1 < BF_ZONE_1_Min) || (bf_zone_1 > BF_ZONE_1_Max))
            {
                valid = false;
            }
            else if ((bf_zone_1 % BF_ZONE_1_Increment != 0) && (bf_zone_1 != BF_ZONE_1_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_ZONE_2(byte bf_zone_2)
        {
            bool valid = true;
            if ((bf_zone_2 < BF_ZONE_2_Min) || (bf_zone_2 > BF_ZONE_2_Max))
            {
                valid = false;
            }
            else if ((bf_zone_2 % BF_ZONE_2_Increment != 0) && (bf_zone_2 != BF_ZONE_2_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_ZONE_3(byte bf_zone_3)
        {
            bool valid = true;
            if ((bf_zone_3 < BF_ZONE_3_Min) || (bf_zone_3 > BF_ZONE_3_Max))
            {
                valid = false;
            }
            else if ((bf_zone_3 % BF_ZONE_3_Increment != 0) && (bf_zone_3 != BF_ZONE_3_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_ZONE_4(byte bf_zone_4)
        {
            bool valid = true;
            if ((bf_zone_4 < BF_ZONE_4_Min) || (bf_zone_4 > BF_ZONE_4_Max))
            {
                valid = false;
            }
            else if ((bf_zone_4 % BF_ZONE_4_Increment != 0) && (bf_zone_4 != BF_ZONE_4_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_ZONE_5(byte bf_zone_5)
        {
            bool valid = true;
            if ((bf_zone_5 < BF_ZONE_5_Min) || (bf_zone_5 > BF_ZONE_5_Max))
            {
                valid = false;
            }
            else if ((bf_zone_5 % BF_ZONE_5_Increment != 0) && (bf_zone_5 != BF_ZONE_5_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_ZONE_6(byte bf_zone_6)
        {
            bool valid = true;
            if ((bf_zone_6 < BF_ZONE_6_Min) || (bf_zone_6 > BF_ZONE_6_Max))
            {
                valid = false;
            }
            else if ((bf_zone_6 % BF_ZONE_6_Increment != 0) && (bf_zone_6 != BF_ZONE_6_Max))
            {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// A null string fails and an empty one passes. The limit counts UTF-16 characters, so a
        /// 65-character name can take more than 65 bytes once GetPayloadData encodes it.
        /// </summary>
        protected bool IsValidBF_NAME(string bf_name)
        {
            bool valid = true;
            if ((bf_name == null) || (bf_name.Length < 0) || (bf_name.Length > BF_NAME_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_MUTE_ON(string bf_mute_on)
        {
            bool valid = true;
            if ((bf_mute_on == null) || (bf_mute_on.Length < 0) || (bf_mute_on.Length > BF_MUTE_ON_Max))
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
        {
            bool valid = true;
            if ((bf_mute_off == null) || (bf_mute_off.Length < 0) || (bf_mute_off.Length > BF_MUTE_OFF_Max))
            {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Every UInt32 up to 4294967040 passes and larger ones fail, although the setter clamps
        /// them before this check runs.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// A non-null label of up to 255 characters passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > Label_Max))
            {
                valid = false;
            }
            return (valid);
        }

        #endregion

        #region Notifications

        /// <summary>
        /// Virtual event. Handlers receive a property name, or the block-wide name
        /// "TIMP018BeamformingMicBF" after a SetPayloadData call with events turned off.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing while _SendNotification is false or no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion


    }   // class CTIMP018BeamformingMicBF
}   // namespace AlmeLia
