/*
 * Stores one filter's settings (type, FCY, GAIN, BW, enable, the short ALL string, an ID and a
 * Label) in a private struct and exposes them as change-notifying properties. Numeric setters
 * clamp input to static limits, and every setter drops a value that fails its range, step or
 * length check without raising an exception. Values come in through the constructors,
 * SetDefaultValues, SetValues, the binary SetPayloadData and the text SetEPACommandPayload. They
 * go out through GetPayloadData and the EPA config, macro and command strings. Because each input
 * path goes through the setters, the same clamping and checks apply everywhere, and the
 * _SendNotification flag lets SetPayloadData replace per-property events with one combined event.
 * Each paired reader and writer relies on the same field order and widths, so a change to one must
 * be matched in the other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// \brief TIMP Condition CTIMP018ProcessingFILTER_12 Class
    public class CTIMP018ProcessingFILTER_12 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with byte packing fixes the field order and removes padding for any
        /// marshaling of this struct; inside the class it is only read and written one field at a
        /// time.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_12
        {
            /// <summary>
            /// TYPE and ENABLE are single bytes, written as one byte each in the binary payload.
            /// </summary>
            public Byte FILTER_12_TYPE;
            /// <summary>
            /// FCY, GAIN and BW are decimals, so the setters keep the scale of the value given; the
            /// binary payload narrows them to 4-byte floats.
            /// </summary>
            public decimal FILTER_12_FCY;
            public decimal FILTER_12_GAIN;
            public decimal FILTER_12_BW;
            public Byte FILTER_12_ENABLE;
            /// <summary>
            /// In a default struct FILTER_12_ALL and Label start as null; the constructor replaces
            /// both with empty strings.
            /// </summary>
            public string FILTER_12_ALL;
            /// <summary>
            /// ID is the only field that SetPayloadData can be told to leave unchanged, and
            /// GetEPAConfigString puts it in the prefix of every line.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }

        #region ctor/dtor
        /// <summary>
        /// Leaves the object holding the default value of every property.
        /// </summary>
        public CTIMP018ProcessingFILTER_12()
        {
            // The two strings are set directly before the virtual SetDefaultValues runs, so
            // neither is null even if an override skips them; GetEPACommandPayload and
            // GetPayloadData read them without null checks.
            _TIMP018ProcessingFILTER_12.FILTER_12_ALL = string.Empty;
            _TIMP018ProcessingFILTER_12.Label = string.Empty;

            // Every default goes through its property setter, so defaults get the same clamping
            // and checks as any other input; no handler can be attached yet, so the notifications
            // reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies each value from the source through
        /// the setters; a null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_12(CTIMP018ProcessingFILTER_12 timp018processingfilter_12)
            : this()
        {
            SetValues(timp018processingfilter_12);
        }

        ~CTIMP018ProcessingFILTER_12()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter clamps to 0 through 11 and then validates. For example, 200 is clamped to 11,
        /// passes IsValidFILTER_12_TYPE, and is stored with a FILTER_12_TYPE notification. A value
        /// that fails validation is dropped silently and the old value stays.
        /// </summary>
        public Byte FILTER_12_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.FILTER_12_TYPE; //Property Get
            }
            set
            {
                Byte temp = value;
                if (temp > CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_Max)
                    temp = CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_Max; //Enforce Maximum
                if (temp < CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_Min)
                    temp = CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_Min; //Enforce Minimum

                // The clamp has already put the value in range, so only the increment test is
                // left; with an increment of 1, every byte passes it.
                if (IsValidFILTER_12_TYPE(temp))
                {
                    _TIMP018ProcessingFILTER_12.FILTER_12_TYPE = temp; //Property Set
                    OnPropertyChanged("FILTER_12_TYPE");
                }
            }
        }

        /// <summary>
        /// Max, Min and Increment are read by both the setter and IsValidFILTER_12_TYPE, so
        /// changing a limit here changes what both accept.
        /// </summary>
        public static Byte FILTER_12_TYPE_Max
        {
            get
            {
                return 11;
            }
        }
        public static Byte FILTER_12_TYPE_Min
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_12_TYPE_Default
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_12_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Precision, ReadOnly, ArrayCount and Description describe the value to callers; neither
        /// the setter nor the validator here reads them.
        /// </summary>
        public static Byte FILTER_12_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FILTER_12_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FILTER_12_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FILTER_12_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }
        /// <summary>
        /// Matches the literal 1 that GetEPAConfigString and GetEPAMacroString use for this value;
        /// those methods hard-code the number and don't read this property, so both places must
        /// change together.
        /// </summary>
        public static UInt32 FILTER_12_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Sets the width of this value's field in GetEPACommandPayload and SetEPACommandPayload
        /// and is one term of the sum in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_12_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The six filter properties use consecutive IDs, from 342 + 24 here to 342 + 29 for
        /// FILTER_12_ALL.
        /// </summary>
        public static UInt32 FILTER_12_TYPE_PropertyID
        {
            get
            {
                return 342 + 24;
            }
        }
        /// <summary>
        /// The setter clamps to 20 through 20000 and then requires a multiple of 0.01. For example,
        /// 25000 becomes 20000 and is stored, while 1234.567 fails the step test, so the previous
        /// frequency is kept and no notification is raised.
        /// </summary>
        public decimal FILTER_12_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.FILTER_12_FCY; //Property Get
            }
            set
            {
                decimal temp = value;
                if (temp > FILTER_12_FCY_Max)
                    temp = FILTER_12_FCY_Max; //Enforce Maximum
                if (temp < FILTER_12_FCY_Min)
                    temp = FILTER_12_FCY_Min; //Enforce Minimum

                if (IsValidFILTER_12_FCY(temp))
                {
                    _TIMP018ProcessingFILTER_12.FILTER_12_FCY = temp; //Property Set
                    OnPropertyChanged("FILTER_12_FCY");
                }
            }
        }

        public static decimal FILTER_12_FCY_Max
        {
            get
            {
                return 20000.000M;
            }
        }
        public static decimal FILTER_12_FCY_Min
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal FILTER_12_FCY_Default
        {
            get
            {
                // The trailing zeros give the decimal a scale of 3, which the setter keeps and
                // InvariantCulture formatting in GetEPAConfigString prints as 1000.000.
                return 1000.000M;
            }
        }
        public static decimal FILTER_12_FCY_Increment
        {
            get
            {
                // The validator multiplies this by 1000, which gives a step of 10 in integer
                // thousandths.
                return 0.010M;
            }
        }
        public static Byte FILTER_12_FCY_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool FILTER_12_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FILTER_12_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FILTER_12_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }
        public static UInt32 FILTER_12_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static UInt32 FILTER_12_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static UInt32 FILTER_12_FCY_PropertyID
        {
            get
            {
                return 342 + 25;
            }
        }
        /// <summary>
        /// The range is -15 to 15 in steps of 0.01. For example, -20 is clamped to -15, which is
        /// -15000 thousandths and a multiple of 10, so it is stored.
        /// </summary>
        public decimal FILTER_12_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.FILTER_12_GAIN; //Property Get
            }
            set
            {
                decimal temp = value;
                if (temp > FILTER_12_GAIN_Max)
                    temp = FILTER_12_GAIN_Max; //Enforce Maximum
                if (temp < FILTER_12_GAIN_Min)
                    temp = FILTER_12_GAIN_Min; //Enforce Minimum

                if (IsValidFILTER_12_GAIN(temp))
                {
                    _TIMP018ProcessingFILTER_12.FILTER_12_GAIN = temp; //Property Set
                    OnPropertyChanged("FILTER_12_GAIN");
                }
            }
        }

        public static decimal FILTER_12_GAIN_Max
        {
            get
            {
                return 15.000M;
            }
        }
        public static decimal FILTER_12_GAIN_Min
        {
            get
            {
                return -15.000M;
            }
        }
        public static decimal FILTER_12_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal FILTER_12_GAIN_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static Byte FILTER_12_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool FILTER_12_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FILTER_12_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FILTER_12_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        public static UInt32 FILTER_12_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 FILTER_12_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 FILTER_12_GAIN_PropertyID
        {
            get
            {
                return 342 + 26;
            }
        }
        /// <summary>
        /// The range is 0.05 to 5 with an increment of 0.001, which scales to a step of 1
        /// thousandth, so every clamped value passes the step test. For example, 0.3305 is accepted
        /// and stored unrounded as 0.3305.
        /// </summary>
        public decimal FILTER_12_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.FILTER_12_BW; //Property Get
            }
            set
            {
                decimal temp = value;
                if (temp > FILTER_12_BW_Max)
                    temp = FILTER_12_BW_Max; //Enforce Maximum
                if (temp < FILTER_12_BW_Min)
                    temp = FILTER_12_BW_Min; //Enforce Minimum

                if (IsValidFILTER_12_BW(temp))
                {
                    _TIMP018ProcessingFILTER_12.FILTER_12_BW = temp; //Property Set
                    OnPropertyChanged("FILTER_12_BW");
                }
            }
        }

        public static decimal FILTER_12_BW_Max
        {
            get
            {
                return 5.000M;

            }
        }
        public static decimal FILTER_12_BW_Min
        {
            get
            {
                return 0.050M;
            }
        }
        public static decimal FILTER_12_BW_Default
        {
            get
            {
                return 0.330M;
            }
        }
        public static decimal FILTER_12_BW_Increment
        {
            get
            {
                return 0.001M;
            }
        }
        public static Byte FILTER_12_BW_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool FILTER_12_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FILTER_12_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FILTER_12_BW_Description
        {
            get
            {
                return "BW";
            }
        }
        public static UInt32 FILTER_12_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static UInt32 FILTER_12_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 FILTER_12_BW_PropertyID
        {
            get
            {
                return 342 + 27;
            }
        }

        /// <summary>
        /// The range is 0 to 2 in steps of 1; for example, 9 is clamped to 2 and stored.
        /// </summary>
        public Byte FILTER_12_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.FILTER_12_ENABLE; //Property Get
            }
            set
            {
                Byte temp = value;
                if (temp > CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_Max)
                    temp = CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_Max; //Enforce Maximum
                if (temp < CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_Min)
                    temp = CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_Min; //Enforce Minimum

                if (IsValidFILTER_12_ENABLE(temp))
                {
                    _TIMP018ProcessingFILTER_12.FILTER_12_ENABLE = temp; //Property Set
                    OnPropertyChanged("FILTER_12_ENABLE");
                }
            }
        }

        public static Byte FILTER_12_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }
        public static Byte FILTER_12_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_12_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_12_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static Byte FILTER_12_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FILTER_12_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FILTER_12_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FILTER_12_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }
        public static UInt32 FILTER_12_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static UInt32 FILTER_12_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 FILTER_12_ENABLE_PropertyID
        {
            get
            {
                return 342 + 28;
            }
        }

        /// <summary>
        /// There is no clamp for this string: a string longer than three characters is rejected
        /// whole rather than truncated, and null is rejected too, so the stored value is never
        /// null.
        /// </summary>
        public string FILTER_12_ALL
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.FILTER_12_ALL; //Property Get
            }
            set
            {
                string temp = value;
                if (IsValidFILTER_12_ALL(temp))
                {
                    _TIMP018ProcessingFILTER_12.FILTER_12_ALL = temp; //Property Set
                    OnPropertyChanged("FILTER_12_ALL");
                }
            }
        }

        /// <summary>
        /// For the string properties, Max and Min limit the character count, not a value.
        /// </summary>
        public static UInt32 FILTER_12_ALL_Max
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 FILTER_12_ALL_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 FILTER_12_ALL_Default
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 FILTER_12_ALL_Increment
        {
            get
            {
                return 1;
            }
        }
        public static Byte FILTER_12_ALL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FILTER_12_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FILTER_12_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FILTER_12_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }
        public static UInt32 FILTER_12_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// Matches the width 3 that GetEPACommandPayload uses in PadRight and SetEPACommandPayload
        /// uses in Substring; both of those use the literal, not this property.
        /// </summary>
        public static UInt32 FILTER_12_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 FILTER_12_ALL_PropertyID
        {
            get
            {
                return 342 + 29;
            }
        }

        /// <summary>
        /// The setter clamps to 0 through ID_Max; for example, UInt32.MaxValue is lowered to ID_Max
        /// and stored. With ID_Min at 0, the lower clamp never changes an unsigned value.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.ID; //Property Get
            }
            set
            {
                UInt32 temp = value;
                if (temp > ID_Max)
                    temp = ID_Max; //Enforce Maximum
                if (temp < ID_Min)
                    temp = ID_Min; //Enforce Minimum

                if (IsValidID(temp))
                {
                    _TIMP018ProcessingFILTER_12.ID = temp; //Property Set
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static Byte ID_Precision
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
        /// <summary>
        /// With a width of 0, ID adds nothing to the GetEPAPayloadLength sum, and the EPA command
        /// payload has no field for it.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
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

        /// <summary>
        /// Accepts non-null strings of 0 to 255 characters; a 300-character string is rejected
        /// whole and the old label stays.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.Label; //Property Get
            }
            set
            {
                string temp = value;
                if (IsValidLabel(temp))
                {
                    _TIMP018ProcessingFILTER_12.Label = temp; //Property Set
                    OnPropertyChanged("Label");
                }
            }
        }

        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }
        public static UInt32 Label_Min
        {
            get
            {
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
        public static Byte Label_Precision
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

        /// <summary>
        /// This single struct backs all eight properties. Outside the constructor, every write goes
        /// through a property setter, while Equals, GetPayloadData and GetEPAMacroString read the
        /// fields directly.
        /// </summary>
        private STIMP018ProcessingFILTER_12 _TIMP018ProcessingFILTER_12;
        #endregion

        #region Private Functions
        /// \brief Verify that the provided value is within the range of valid values for the FILTER_12_TYPE property
        protected bool IsValidFILTER_12_TYPE(Byte filter_12_type)
        {
            bool isValid = true;

            // Returns false for a byte outside 0 through 11. A value in range but off the
            // increment grid is still accepted if it equals the maximum; for example, 7 passes
            // because 7 % 1 is 0.
            if ((filter_12_type < FILTER_12_TYPE_Min) || (filter_12_type > FILTER_12_TYPE_Max))
            {
                isValid = false;
            }
            else if (((filter_12_type % FILTER_12_TYPE_Increment) != 0) && (filter_12_type != FILTER_12_TYPE_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the FILTER_12_FCY property
        protected bool IsValidFILTER_12_FCY(decimal filter_12_fcy)
        {
            bool isValid = true;

            // Compares in integer thousandths. Convert.ToInt64 rounds the scaled decimal to the
            // nearest whole number, with halves going to the even neighbour, so 1234.5675 becomes
            // 1234568.
            if ((Convert.ToInt64(filter_12_fcy * 1000) < Convert.ToInt64(FILTER_12_FCY_Min)) || (Convert.ToInt64(filter_12_fcy * 1000) > Convert.ToInt64(FILTER_12_FCY_Max * 1000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_12_fcy * 1000) % Convert.ToInt64(FILTER_12_FCY_Increment * 1000)) != 0) && (filter_12_fcy != FILTER_12_FCY_Max))
            {
                // For example, 1234.56 is 1234560 thousandths, a multiple of 10, and passes, while
                // 1234.567 is 1234567, leaves a remainder of 7, and fails unless it equals
                // FILTER_12_FCY_Max.
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the FILTER_12_GAIN property
        protected bool IsValidFILTER_12_GAIN(decimal filter_12_gain)
        {
            bool isValid = true;

            // Negative gains keep their sign through the scaling, and C# % gives a negative
            // remainder for a negative left operand. So -1.255 gives -1255 % 10 = -5, which is
            // non-zero and fails, while -1.25 gives -1250 and passes.
            if ((Convert.ToInt64(filter_12_gain * 1000) < Convert.ToInt64(FILTER_12_GAIN_Min * 1000)) || (Convert.ToInt64(filter_12_gain * 1000) > Convert.ToInt64(FILTER_12_GAIN_Max * 1000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_12_gain * 1000) % Convert.ToInt64(FILTER_12_GAIN_Increment * 1000)) != 0) && (filter_12_gain != FILTER_12_GAIN_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the FILTER_12_BW property
        protected bool IsValidFILTER_12_BW(decimal filter_12_bw)
        {
            bool isValid = true;

            // With the increment scaled to 1, the remainder is always 0, so only the range test
            // can reject a value; for example, 0.3305 scales to 330.5, rounds to 330 and passes.
            if ((Convert.ToInt64(filter_12_bw * 1000) < Convert.ToInt64(FILTER_12_BW_Min * 1000)) || (Convert.ToInt64(filter_12_bw * 1000) > Convert.ToInt64(FILTER_12_BW_Max * 1000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_12_bw * 1000) % Convert.ToInt64(FILTER_12_BW_Increment * 1000)) != 0) && (filter_12_bw != FILTER_12_BW_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the FILTER_12_ENABLE property
        protected bool IsValidFILTER_12_ENABLE(Byte filter_12_enable)
        {
            bool isValid = true;

            // Accepts 0, 1 or 2; every byte in that range is a multiple of the increment of 1.
            if ((filter_12_enable < FILTER_12_ENABLE_Min) || (filter_12_enable > FILTER_12_ENABLE_Max))
            {
                isValid = false;
            }
            else if (((filter_12_enable % FILTER_12_ENABLE_Increment) != 0) && (filter_12_enable != FILTER_12_ENABLE_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the FILTER_12_ALL property
        protected bool IsValidFILTER_12_ALL(string filter_12_all)
        {
            bool isValid = true;

            // The null test comes first, and || stops at the first true operand, so Length is
            // never read on a null string.
            if ((filter_12_all == null) || (filter_12_all.Length < FILTER_12_ALL_Min) || (filter_12_all.Length > FILTER_12_ALL_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the ID property
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // Both limits are compared as unsigned values; since ID_Min is 0, only values above
            // ID_Max fail.
            if ((id < CTIMP018ProcessingFILTER_12.ID_Min) || (id > CTIMP018ProcessingFILTER_12.ID_Max))
            {
                isValid = false;
            }
            else if (((id % CTIMP018ProcessingFILTER_12.ID_Increment) != 0) && (id != CTIMP018ProcessingFILTER_12.ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// \brief Verify that the provided value is within the range of valid values for the Label property
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Only length is checked, not content, so an empty string or any text up to 255
            // characters passes.
            if ((label == null) || (label.Length < CTIMP018ProcessingFILTER_12.Label_Min) || (label.Length > CTIMP018ProcessingFILTER_12.Label_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region Public Functions
        /// \brief Set Properties to default values
        /// Use only when creating new condition from scratch and not loading from file
        public virtual void SetDefaultValues()
        {
            // Each assignment runs the setter, so a default outside its own limits would be
            // clamped or dropped rather than stored; each accepted value raises its own
            // notification if handlers are attached.
            FILTER_12_TYPE = FILTER_12_TYPE_Default;
            FILTER_12_FCY = FILTER_12_FCY_Default;
            FILTER_12_GAIN = FILTER_12_GAIN_Default;
            FILTER_12_BW = FILTER_12_BW_Default;
            FILTER_12_ENABLE = FILTER_12_ENABLE_Default;
            // FILTER_12_ALL and Label are reset to empty strings, which pass their length checks.
            FILTER_12_ALL = ""; 
            ID = CTIMP018ProcessingFILTER_12.ID_Default;
            Label = "";
        }

        /// \brief Copy values from provided event
        public void SetValues(CTIMP018ProcessingFILTER_12 timp018processingfilter_12)
        {
            // Copies one property at a time through the setters, ID and Label included, and each
            // accepted value raises its own notification. The source's values were stored by the
            // same setters, so they meet the same checks here.
            FILTER_12_TYPE = timp018processingfilter_12.FILTER_12_TYPE;
            FILTER_12_FCY = timp018processingfilter_12.FILTER_12_FCY;
            FILTER_12_GAIN = timp018processingfilter_12.FILTER_12_GAIN;
            FILTER_12_BW = timp018processingfilter_12.FILTER_12_BW;
            FILTER_12_ENABLE = timp018processingfilter_12.FILTER_12_ENABLE;
            FILTER_12_ALL = timp018processingfilter_12.FILTER_12_ALL;
            ID = timp018processingfilter_12.ID;
            Label = timp018processingfilter_12.Label;
        }

        public override bool Equals(object other)
        {
            // The is test makes a null or foreign argument unequal before any cast. Decimal ==
            // compares numerically, so 1000.000 equals 1000, and string == compares characters
            // ordinally.
            return other is CTIMP018ProcessingFILTER_12
                && _TIMP018ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_TYPE
                && _TIMP018ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_FCY
                && _TIMP018ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_GAIN
                && _TIMP018ProcessingFILTER_12.FILTER_12_BW == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_BW
                && _TIMP018ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_ENABLE
                && _TIMP018ProcessingFILTER_12.FILTER_12_ALL == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_ALL
                && _TIMP018ProcessingFILTER_12.ID == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.ID
                && _TIMP018ProcessingFILTER_12.Label == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// \brief Check the properties against their ranges of valid values
        public virtual bool IsValid()
        {
            bool isValid = true;

            isValid = IsValidFILTER_12_TYPE(_TIMP018ProcessingFILTER_12.FILTER_12_TYPE)
                || IsValidFILTER_12_FCY(_TIMP018ProcessingFILTER_12.FILTER_12_FCY)
                || IsValidFILTER_12_GAIN(_TIMP018ProcessingFILTER_12.FILTER_12_GAIN)
                || IsValidFILTER_12_BW(_TIMP018ProcessingFILTER_12.FILTER_12_BW)
                || IsValidFILTER_12_ENABLE(_TIMP018ProcessingFILTER_12.FILTER_12_ENABLE)
                || IsValidFILTER_12_ALL(_TIMP018ProcessingFILTER_12.FILTER_12_ALL)
                || IsValidID(_TIMP018ProcessingFILTER_12.ID)
                || IsValidLabel(_TIMP018ProcessingFILTER_12.Label)
                ;

            return isValid;
        }

        /// <summary>
        /// Returns true with payload filled, or false if building it threw. Payload is always
        /// assigned, because InitPayload sets it through an out parameter before the try.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // 1096 is also the payload type that SetPayloadData requires before it decodes
            // anything.
            C1Packet.InitPayload(out payload, 1096, 2);

            try
            {
                // The two strings are wrapped as nested payloads first, because their encoded
                // lengths are needed to size the buffer.
                C1Packet.SPayload payload1_FILTER_12_ALL = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_12.FILTER_12_ALL, 0);
                C1Packet.SPayload payload2_Label = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_12.Label, 0);

                UInt32 index = 0;
                // The size is one byte for TYPE, three 16-byte slots for FCY, GAIN and BW, one
                // byte for ENABLE, the nested ALL payload, four bytes for ID and the nested Label
                // payload; SetPayloadData reads the same layout.
                UInt32 payloadSize = 1 + 16 + 16 + 16 + 1 + payload1_FILTER_12_ALL.Header.PayloadLength + 4 + payload2_Label.Header.PayloadLength;

                payload.Payload = new Byte[payloadSize];

                // Offsets are TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49 and the ALL
                // payload from 50; ID and Label follow it.
                payload.Payload[index++] = _TIMP018ProcessingFILTER_12.FILTER_12_TYPE;
                // Each decimal is narrowed to a 4-byte float, which fills the start of its 16-byte
                // slot; the other twelve bytes keep the zeroes of the new array.
                BitConverter.GetBytes(Convert.ToSingle(_TIMP018ProcessingFILTER_12.FILTER_12_FCY)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(Convert.ToSingle(_TIMP018ProcessingFILTER_12.FILTER_12_GAIN)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(Convert.ToSingle(_TIMP018ProcessingFILTER_12.FILTER_12_BW)).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP018ProcessingFILTER_12.FILTER_12_ENABLE;
                // The nested payload is copied in, and the index advances by its header's
                // PayloadLength, the same amount counted in payloadSize, so the ID and Label
                // offsets line up.
                C1Packet.PayloadToByteArray(payload1_FILTER_12_ALL).CopyTo(payload.Payload, index);
                index += payload1_FILTER_12_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_12.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(payload2_Label).CopyTo(payload.Payload, index);
                index += payload2_Label.Header.PayloadLength;

                // Called only after every field is written, so it sees the complete buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On any exception, payload keeps its initial header and whatever bytes were
                // written before the failure; the only sign of failure is the false return.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns false without changing anything for a wrong payload type, false after a partial
        /// update if decoding throws, and true otherwise.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == 1096)
            {
                try
                {
                    // While muted, the setters still validate and store, but OnPropertyChanged
                    // drops each event; one combined event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    // Reads the same layout and order that GetPayloadData writes, and each value
                    // goes through its setter, so out-of-range data from the packet is clamped or
                    // dropped rather than stored raw.
                    FILTER_12_TYPE = payload.Payload[index++];
                    // The float-to-decimal cast keeps at most seven significant digits, so
                    // 1234.56, stored as the float 1234.56005859375, comes back as 1234.56 and
                    // passes the 0.01 step test.
                    FILTER_12_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_12_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_12_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_12_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload takes index by ref, and the ID read that follows starts
                    // at the index it leaves.
                    C1Packet.SPayload payload1_FILTER_12_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The decoded text is assigned through the setter, so text longer than three
                    // characters is dropped and the previous FILTER_12_ALL stays.
                    FILTER_12_ALL = Encoding.UTF8.GetString(payload1_FILTER_12_ALL.Payload);
                    // When isCopy is true the object keeps its own ID, but the index still moves
                    // past the four ID bytes so Label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    C1Packet.SPayload payload2_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(payload2_Label.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised once, after the flag is restored; its name is not one of the
                        // property names.
                        OnPropertyChanged("TIMP018ProcessingFILTER_12");
                    }
                }
                catch
                {
                    // Turns notifications back on so a failed decode can't leave the object muted.
                    // Values already decoded keep their new values, and no combined event is
                    // raised.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the prefix 15 and ID once. For example, ID 7 gives the prefix "15,7,", and with
        /// TYPE 0 the first line appended is 15,7,15,1,0 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = (string.Format("{0},{1},", (UInt16)15, ID));

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five CRLF-terminated lines, one for each numeric parameter, each holding the
        /// prefix, 15, the parameter number 1 to 5 and the value. FILTER_12_ALL, ID and Label get
        /// no line of their own. The method appends rather than replaces, so callers can collect
        /// lines from several objects in one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)1, FILTER_12_TYPE);
            // Decimals are formatted with InvariantCulture, so the decimal separator is always a
            // dot and never clashes with the comma between fields; the byte lines contain only
            // digits.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)2, FILTER_12_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)3, FILTER_12_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)4, FILTER_12_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)5, FILTER_12_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other EPA methods, this one replaces configString instead of appending
            // and adds no trailing comma or line break; ID 7 yields 15,7.
            configString = string.Format("{0},{1}", (UInt16)15, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string prefix_and_subBlockNumber = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 15 is answered; for any other sub-block, or a parameter number
            // outside 1 to 6, macrostring keeps the value the caller passed in.
            if (subBlockNumber == 15)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The output is the prefix, a comma and the value, with no sub-block or
                        // parameter number; for example, prefix M with TYPE 3 gives M,3.
                        macrostring = string.Format("{0},{1}", prefix, _TIMP018ProcessingFILTER_12.FILTER_12_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _TIMP018ProcessingFILTER_12.FILTER_12_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _TIMP018ProcessingFILTER_12.FILTER_12_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _TIMP018ProcessingFILTER_12.FILTER_12_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, _TIMP018ProcessingFILTER_12.FILTER_12_ENABLE);
                        break;
                    case 6:
                        // Parameter 6 returns FILTER_12_ALL here, even though the config string
                        // has no line for it.
                        macrostring = string.Format("{0},{1}", prefix, _TIMP018ProcessingFILTER_12.FILTER_12_ALL);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed widths 3 + 10 + 7 + 7 + 6 + 3 + 0 to give 36; the text "36" replaces
            // whatever payloadLength held, and Label adds nothing to the sum.
            UInt32 payload_Length =
                CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_MaxParameterSize
                + CTIMP018ProcessingFILTER_12.FILTER_12_FCY_MaxParameterSize
                + CTIMP018ProcessingFILTER_12.FILTER_12_GAIN_MaxParameterSize
                + CTIMP018ProcessingFILTER_12.FILTER_12_BW_MaxParameterSize
                + CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_MaxParameterSize
                + CTIMP018ProcessingFILTER_12.FILTER_12_ALL_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payload_Length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the fixed order TYPE, FCY, GAIN, BW, ENABLE, ALL, each with
            // its MaxParameterSize as width. SetEPACommandPayload reads them back in the same
            // order with the same widths, so the two must change together. ID and Label are not
            // sent.
            payload += C1Packet.ConvertNumberToString(FILTER_12_TYPE, CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_MaxParameterSize, FILTER_12_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_FCY, CTIMP018ProcessingFILTER_12.FILTER_12_FCY_MaxParameterSize, FILTER_12_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_GAIN, CTIMP018ProcessingFILTER_12.FILTER_12_GAIN_MaxParameterSize, FILTER_12_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_BW, CTIMP018ProcessingFILTER_12.FILTER_12_BW_MaxParameterSize, FILTER_12_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_ENABLE, CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_MaxParameterSize, FILTER_12_ENABLE.ToString().Length);
            // FILTER_12_ALL is never null and never longer than three characters, so NUL padding
            // always yields exactly three characters; for example, AB becomes AB followed by one
            // NUL.
            payload += FILTER_12_ALL.PadRight(3, '\0');
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 index = 0;

            // ConvertStringToNumber moves index past each field by ref. Convert.ToByte throws
            // OverflowException for a number outside 0 to 255 before the setter's clamp is
            // reached, and nothing here catches it, so fields assigned earlier keep their new
            // values.
            FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_12.FILTER_12_TYPE_MaxParameterSize));
            FILTER_12_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_12.FILTER_12_FCY_MaxParameterSize);
            FILTER_12_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_12.FILTER_12_GAIN_MaxParameterSize);
            FILTER_12_BW = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_12.FILTER_12_BW_MaxParameterSize);
            FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_12.FILTER_12_ENABLE_MaxParameterSize));
            // Takes the next three characters and strips the NUL padding that GetEPACommandPayload
            // added; Substring throws if fewer than three characters remain.
            FILTER_12_ALL = payload.Substring(index, 3).Trim('\0');
            index += 3;
        }
        #endregion

        #region Events
        /// <summary>
        /// This mute flag is read by OnPropertyChanged and changed only by SetPayloadData, which
        /// sets it back to true on both its normal and its failing path after muting.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached and notifications are
        /// not muted; changes made while muted are not queued, so they are lost unless a combined
        /// event follows.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (null != PropertyChanged)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    }
}
