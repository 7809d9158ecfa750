/*
 * Holds eight values (FILTER_1_TYPE, FILTER_1_FCY, FILTER_1_GAIN, FILTER_1_BW, FILTER_1_ENABLE,
 * FILTER_1_ALL, ID and Label) in a private struct and exposes each through a property. Each setter
 * clamps numbers to static Min/Max limits, runs a matching IsValid check and raises
 * PropertyChanged only when the value is stored. The static per-field properties supply the
 * limits, defaults, parameter numbers and fixed widths that the setters, validators and converters
 * read. The values convert three ways: a binary payload of type 1085 (GetPayloadData and
 * SetPayloadData), comma-separated EPA config and macro strings, and a fixed-width EPA command
 * string. SetValues, SetPayloadData and SetEPACommandPayload all assign through the setters, so
 * bad input is clamped or dropped rather than stored, and SetPayloadData can swap per-field events
 * for one combined event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Every public instance property reads and writes a field of the private struct
    /// _TIMP018ProcessingFILTER_1, and every stored change is announced through
    /// INotifyPropertyChanged.
    /// </summary>
    public class CTIMP018ProcessingFILTER_1 : INotifyPropertyChanged
    {
        #region --- Constructors ---

        /// <summary>
        /// The struct's string fields start out null, so they are set to empty first.
        /// SetDefaultValues then runs every setter, and because no handler can be attached yet,
        /// those calls raise no events.
        /// </summary>
        public CTIMP018ProcessingFILTER_1 ()
        {
            _TIMP018ProcessingFILTER_1.FILTER_1_ALL = string.Empty;
            _TIMP018ProcessingFILTER_1.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// This runs this() first, so the defaults are loaded, and then SetValues copies each value
        /// from the source through the setters, so the copy is clamped and validated again. A null
        /// source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_1(CTIMP018ProcessingFILTER_1 timp018processingfilter_1)
            :this()
        {
            SetValues (timp018processingfilter_1);
        }

        ~CTIMP018ProcessingFILTER_1()
        {
        }
        #endregion

        #region --- Properties ---

        /// <summary>
        /// Every numeric property follows this pattern: clamp into [Min, Max], then run the
        /// matching IsValid check. Only a value that passes is stored and announced; otherwise the
        /// old value stays and no event fires. The old value is not compared, so an equal value
        /// still raises PropertyChanged. Example: assigning 200 clamps to 11, which passes, so
        /// FILTER_1_TYPE becomes 11.
        /// </summary>
        public byte FILTER_1_TYPE
        {
            get { return _TIMP018ProcessingFILTER_1.FILTER_1_TYPE; }

            set
            {
                byte tempValue = value;
                if (tempValue > FILTER_1_TYPE_Max)
                    tempValue = FILTER_1_TYPE_Max;

                if (tempValue < FILTER_1_TYPE_Min)
                    tempValue = FILTER_1_TYPE_Min;

                if (IsValidFILTER_1_TYPE (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_TYPE = tempValue;
                    OnPropertyChanged ("FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// Clamping happens before the step check. 25000 becomes 20000.000 and is kept. 1000.005 is
        /// in range but fails the 0.010 step check, so the assignment is ignored and the previous
        /// value stays.
        /// </summary>
        public decimal FILTER_1_FCY
        {
            get { return _TIMP018ProcessingFILTER_1.FILTER_1_FCY; }

            set
            {
                decimal tempValue = value;
                if (tempValue > FILTER_1_FCY_Max)
                    tempValue = FILTER_1_FCY_Max;

                if (tempValue < FILTER_1_FCY_Min)
                    tempValue = FILTER_1_FCY_Min;

                if (IsValidFILTER_1_FCY (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_FCY = tempValue;
                    OnPropertyChanged ("FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// -20 clamps to -15.000 and is stored. -14.995 is in range but is not a multiple of 0.010,
        /// so the assignment is dropped.
        /// </summary>
        public decimal FILTER_1_GAIN
        {
            get { return _TIMP018ProcessingFILTER_1.FILTER_1_GAIN; }

            set
            {
                decimal tempValue = value;
                if (tempValue > FILTER_1_GAIN_Max)
                    tempValue = FILTER_1_GAIN_Max;

                if (tempValue < FILTER_1_GAIN_Min)
                    tempValue = FILTER_1_GAIN_Min;

                if (IsValidFILTER_1_GAIN (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_GAIN = tempValue;
                    OnPropertyChanged ("FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// With an increment of 0.001, any value between 0.050 and 5.000 with at most three
        /// decimals is accepted. 0.01 clamps up to 0.050.
        /// </summary>
        public decimal FILTER_1_BW
        {
            get { return _TIMP018ProcessingFILTER_1.FILTER_1_BW; }

            set
            {
                decimal tempValue = value;
                if (tempValue > FILTER_1_BW_Max)
                    tempValue = FILTER_1_BW_Max;

                if (tempValue < FILTER_1_BW_Min)
                    tempValue = FILTER_1_BW_Min;

                if (IsValidFILTER_1_BW (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_BW = tempValue;
                    OnPropertyChanged ("FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// Only 0, 1 and 2 can be stored; any larger byte clamps to 2.
        /// </summary>
        public byte FILTER_1_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE; }

            set
            {
                byte tempValue = value;
                if (tempValue > FILTER_1_ENABLE_Max)
                    tempValue = FILTER_1_ENABLE_Max;

                if (tempValue < FILTER_1_ENABLE_Min)
                    tempValue = FILTER_1_ENABLE_Min;

                if (IsValidFILTER_1_ENABLE (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE = tempValue;
                    OnPropertyChanged ("FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Strings are neither clamped nor truncated. A null value, or one longer than
        /// FILTER_1_ALL_Max (3) characters, is rejected and the current string is kept. The stored
        /// string is therefore never longer than 3, and GetEPACommandPayload relies on that for its
        /// fixed width.
        /// </summary>
        public string FILTER_1_ALL
        {
            get { return _TIMP018ProcessingFILTER_1.FILTER_1_ALL; }

            set
            {
                string tempValue = value;
                if (IsValidFILTER_1_ALL (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_ALL = tempValue;
                    OnPropertyChanged ("FILTER_1_ALL");
                }
            }
        }

        /// <summary>
        /// Values above ID_Max clamp down to it. Because the type is unsigned and ID_Min is 0, the
        /// lower clamp never changes anything.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFILTER_1.ID; }

            set
            {
                uint tempValue = value;
                if (tempValue > ID_Max)
                    tempValue = ID_Max;

                if (tempValue < ID_Min)
                    tempValue = ID_Min;

                if (IsValidID (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.ID = tempValue;
                    OnPropertyChanged ("ID");
                }
            }
        }

        /// <summary>
        /// Any non-null string of up to Label_Max (255) characters is accepted. Longer or null
        /// values are ignored without an exception.
        /// </summary>
        public string Label
        {
            get { return _TIMP018ProcessingFILTER_1.Label; }

            set
            {
                string tempValue = value;
                if (IsValidLabel (tempValue))
                {
                    _TIMP018ProcessingFILTER_1.Label = tempValue;
                    OnPropertyChanged ("Label");
                }
            }
        }

        /// <summary>
        /// These are the static metadata for FILTER_1_TYPE. Max, Min and Increment drive the setter
        /// and IsValidFILTER_1_TYPE, and Default is used by SetDefaultValues. ParameterNumber tags
        /// the field in EPA config strings, and MaxParameterSize is its character width in the
        /// fixed-width EPA command payload.
        /// </summary>
        public static byte FILTER_1_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_1_TYPE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_1_TYPE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_1_TYPE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_1_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_1_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static UInt32 FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_TYPE_PropertyID
        {
            get { return 0x0000001D; }
        }

        /// <summary>
        /// The FCY limits are in the property's own units. The validator multiplies them by 1000,
        /// so the range is 20000 to 20000000 thousandths and the step is 10 thousandths.
        /// </summary>
        public static decimal FILTER_1_FCY_Max
        {
            get { return 20000.000M; }
        }

        public static decimal FILTER_1_FCY_Min
        {
            get { return 20.000M; }
        }

        public static decimal FILTER_1_FCY_Default
        {
            get { return 1000.000M; }
        }

        public static decimal FILTER_1_FCY_Increment
        {
            get { return 0.010M; }
        }

        public static byte FILTER_1_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_1_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_FCY_Description
        {
            get { return "FCY"; }
        }

        public static UInt32 FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static UInt32 FILTER_1_FCY_PropertyID
        {
            get { return 0x0000001E; }
        }

        /// <summary>
        /// GAIN is the only signed range. After scaling it runs from -15000 to 15000 thousandths
        /// with a step of 10.
        /// </summary>
        public static decimal FILTER_1_GAIN_Max
        {
            get { return 15.000M; }
        }

        public static decimal FILTER_1_GAIN_Min
        {
            get { return -15.000M; }
        }

        public static decimal FILTER_1_GAIN_Default
        {
            get { return 0.000M; }
        }

        public static decimal FILTER_1_GAIN_Increment
        {
            get { return 0.010M; }
        }

        public static byte FILTER_1_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_1_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static UInt32 FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_GAIN_PropertyID
        {
            get { return 0x0000001F; }
        }

        /// <summary>
        /// BW scales to 50 to 5000 thousandths with a step of 1 thousandth.
        /// </summary>
        public static decimal FILTER_1_BW_Max
        {
            get { return 5.000M; }
        }

        public static decimal FILTER_1_BW_Min
        {
            get { return 0.050M; }
        }

        public static decimal FILTER_1_BW_Default
        {
            get { return 0.330M; }
        }

        public static decimal FILTER_1_BW_Increment
        {
            get { return 0.001M; }
        }

        public static byte FILTER_1_BW_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_1_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_BW_Description
        {
            get { return "BW"; }
        }

        public static UInt32 FILTER_1_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_BW_PropertyID
        {
            get { return 0x00000020; }
        }

        /// <summary>
        /// These are the metadata for ENABLE. ParameterNumber 5 is also the literal case value
        /// GetEPAMacroString uses for this field.
        /// </summary>
        public static byte FILTER_1_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_1_ENABLE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_1_ENABLE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_1_ENABLE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_1_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_1_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static UInt32 FILTER_1_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 FILTER_1_ENABLE_PropertyID
        {
            get { return 0x00000021; }
        }

        /// <summary>
        /// For the string field FILTER_1_ALL, Min and Max are character-length limits (0 to 3) read
        /// by IsValidFILTER_1_ALL. MaxParameterSize 3 is its NUL-padded width in the EPA command
        /// payload.
        /// </summary>
        public static uint FILTER_1_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_1_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_1_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_1_ALL_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_1_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_1_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_ALL_Description
        {
            get { return "ALL"; }
        }

        public static UInt32 FILTER_1_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 FILTER_1_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_ALL_PropertyID
        {
            get { return 0x00000022; }
        }

        /// <summary>
        /// Only ID_Max and ID_Min take part in clamping and validation for ID. Its MaxParameterSize
        /// of 0 adds nothing to the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint ID_Max
        {
            get { return 0xFFFFFF00; }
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

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 0x0000062E; }
        }

        /// <summary>
        /// Label_Max 0xFF is a maximum length of 255 characters checked by IsValidLabel, not a
        /// numeric bound.
        /// </summary>
        public static uint Label_Max
        {
            get { return 0x000000FF; }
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

        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Label_PropertyID
        {
            get { return 0x00010002; }
        }
        #endregion

        #region --- Methods ---

        /// <summary>
        /// Defaults are assigned through the setters, so they pass the same clamp and validation as
        /// any other value. The two strings are reset to empty rather than to a Default constant.
        /// Because the method is virtual, a derived override is what runs when the constructor
        /// calls it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_1_TYPE = FILTER_1_TYPE_Default;
            FILTER_1_FCY = FILTER_1_FCY_Default;
            FILTER_1_GAIN = FILTER_1_GAIN_Default;
            FILTER_1_BW = FILTER_1_BW_Default;
            FILTER_1_ENABLE = FILTER_1_ENABLE_Default;
            // FILTER_1_ALL_Default is a uint and is not applied here; the string is set to empty
            // instead.
            FILTER_1_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Values are copied one by one through the setters, including ID, so each stored
        /// assignment raises its own PropertyChanged, up to eight events per call.
        /// </summary>
        public void SetValues (CTIMP018ProcessingFILTER_1 timp018processingfilter_1)
        {
            FILTER_1_TYPE = timp018processingfilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp018processingfilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp018processingfilter_1.FILTER_1_GAIN;
            FILTER_1_BW = timp018processingfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp018processingfilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL = timp018processingfilter_1.FILTER_1_ALL;
            ID = timp018processingfilter_1.ID;
            Label = timp018processingfilter_1.Label;
        }

        /// <summary>
        /// Overriding the base class implementation to check whether the specified
        /// object "other" contains the same data as this.
        /// </summary>
        /// <param name="other">The other object to compare with</param>
        /// <returns>true if the values inside this mtch the other, false otherwise</returns>
        public override bool Equals(object other)
        {
            // The struct fields are compared directly. Null, or any object that is not this class,
            // gives false. Decimal equality ignores trailing zeros, so 1000.000M equals 1000M, and
            // strings compare by content.
            bool retVal = false;

            if (other is CTIMP018ProcessingFILTER_1)
            {
                retVal = _TIMP018ProcessingFILTER_1.FILTER_1_TYPE == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.FILTER_1_TYPE &&
                         _TIMP018ProcessingFILTER_1.FILTER_1_FCY == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.FILTER_1_FCY &&
                         _TIMP018ProcessingFILTER_1.FILTER_1_GAIN == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.FILTER_1_GAIN &&
                         _TIMP018ProcessingFILTER_1.FILTER_1_BW == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.FILTER_1_BW &&
                         _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.FILTER_1_ENABLE &&
                         _TIMP018ProcessingFILTER_1.FILTER_1_ALL == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.FILTER_1_ALL &&
                         _TIMP018ProcessingFILTER_1.ID == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.ID &&
                         _TIMP018ProcessingFILTER_1.Label == ((CTIMP018ProcessingFILTER_1) other)._TIMP018ProcessingFILTER_1.Label;
            }
            return retVal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool retVal = false;

            retVal = IsValidFILTER_1_TYPE (_TIMP018ProcessingFILTER_1.FILTER_1_TYPE) ||
                     IsValidFILTER_1_FCY (_TIMP018ProcessingFILTER_1.FILTER_1_FCY) ||
                     IsValidFILTER_1_GAIN (_TIMP018ProcessingFILTER_1.FILTER_1_GAIN) ||
                     IsValidFILTER_1_BW (_TIMP018ProcessingFILTER_1.FILTER_1_BW) ||
                     IsValidFILTER_1_ENABLE (_TIMP018ProcessingFILTER_1.FILTER_1_ENABLE) ||
                     IsValidFILTER_1_ALL (_TIMP018ProcessingFILTER_1.FILTER_1_ALL) ||
                     IsValidID (_TIMP018ProcessingFILTER_1.ID) ||
                     IsValidLabel (_TIMP018ProcessingFILTER_1.Label);

            return retVal;
        }

        /// <summary>
        /// This builds the binary form: a type-1085 payload whose buffer holds TYPE, three float
        /// slots, ENABLE, the FILTER_1_ALL sub-payload, the 4-byte ID and the Label sub-payload, in
        /// that order. SetPayloadData reads that same order back. The method returns false if any
        /// step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // InitPayload runs before the try, so the out parameter is assigned even when the try
            // fails.
            C1Packet.InitPayload(out payload, 1085, 2);

            try
            {
                // Both strings are wrapped first, so their payload lengths are known when the
                // buffer is sized.
                C1Packet.SPayload tempString0 = (C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_1.FILTER_1_ALL, 0));
                C1Packet.SPayload tempString1 = (C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_1.Label, 0));

                uint offset = 0;
                // The fixed part is 1 byte TYPE + 3 × 16-byte slots for FCY, GAIN and BW + 1 byte
                // ENABLE = 50, plus 4 bytes for ID. With string payload lengths of 5 and 8, the
                // buffer is 50 + 5 + 4 + 8 = 67 bytes.
                uint payloadSize = 50 + tempString0.Header.PayloadLength + 4 + tempString1.Header.PayloadLength;
                // A new byte array is zero-filled, so the 12 bytes after each 4-byte float stay
                // zero.
                payload.Payload = new byte[payloadSize];

            // The FILTER_1_TYPE field is an ENUM.
            payload.Payload[offset++] = _TIMP018ProcessingFILTER_1.FILTER_1_TYPE;

            // The FILTER_1_FCY field is a FLOAT.
            BitConverter.GetBytes ((float)_TIMP018ProcessingFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, offset);
            // BitConverter writes 4 bytes in the host's byte order, but the offset moves by 16.
            // This matches the 16-byte slot that SetPayloadData skips when reading.
            offset += 16;

            // The FILTER_1_GAIN field is a FLOAT.
            BitConverter.GetBytes ((float)_TIMP018ProcessingFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, offset);
            offset += 16;

            // The FILTER_1_BW field is a FLOAT.
            BitConverter.GetBytes ((float)_TIMP018ProcessingFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, offset);
            offset += 16;

            // The FILTER_1_ENABLE field is an ENUM.
            payload.Payload[offset++] = _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE;

            // The FILTER_1_ALL field is a STRING.
            C1Packet.PayloadToByteArray (tempString0).CopyTo (payload.Payload, offset);
            // Advancing by the header's PayloadLength keeps the offset in step with the size
            // counted in payloadSize.
            offset += tempString0.Header.PayloadLength;

            // The ID field is a UINT32.
            BitConverter.GetBytes ((uint)_TIMP018ProcessingFILTER_1.ID).CopyTo(payload.Payload, offset);
            offset += 4;

            // The Label field is a STRING.
            C1Packet.PayloadToByteArray (tempString1).CopyTo (payload.Payload, offset);
            offset += tempString1.Header.PayloadLength;

            C1Packet.CalculatePayloadLength (ref payload);
            }
            catch
            {
                // Any exception, for example from building a string payload, yields false. The
                // payload may then be incomplete.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// This reads the layout that GetPayloadData writes, assigning each field through its
        /// setter so incoming data is clamped and validated. When isCopy is true, this object's ID
        /// is kept. When sendNotifications is false, the per-field events are replaced by one
        /// "TIMP018ProcessingFILTER_1" event at the end. It returns false for any other payload
        /// type or any read error.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // 1085 is the type that GetPayloadData passes to InitPayload. Any other type is
            // refused without touching the fields.
            if (payload.Header.PayloadType == 1085)
            {
                try
                {
                    // Only a false argument touches _SendNotification. With true, a per-property
                    // event is raised as each setter stores its value.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;
                    FILTER_1_TYPE = (byte)(payload.Payload[offset]);
                    offset += 1;

                    // This reads the first 4 bytes of the 16-byte slot in host byte order. A
                    // buffer that is too short makes ToSingle throw, which the catch below
                    // handles.
                    FILTER_1_FCY = (decimal)(BitConverter.ToSingle (payload.Payload, (int)offset));
                    offset += 16;

                    FILTER_1_GAIN = (decimal)(BitConverter.ToSingle (payload.Payload, (int)offset));
                    offset += 16;

                    FILTER_1_BW = (decimal)(BitConverter.ToSingle (payload.Payload, (int)offset));
                    offset += 16;

                    FILTER_1_ENABLE = (byte)(payload.Payload[offset]);
                    offset += 1;

                    // ByteArrayToPayload takes offset by ref, so the ID read below continues from
                    // wherever it leaves the offset.
                    C1Packet.SPayload tempString0 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // A decoded string longer than 3 characters is dropped by the setter.
                    // FILTER_1_ALL then keeps its previous value, and the call does not fail.
                    FILTER_1_ALL = System.Text.Encoding.UTF8.GetString (tempString0.Payload);

                    // The offset still advances by 4 when isCopy is true, so Label is read from
                    // the right position.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32 (payload.Payload, (int)offset);
                    }
                    offset += 4;

                    C1Packet.SPayload tempString1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = System.Text.Encoding.UTF8.GetString (tempString1.Payload);

                    // Notifications are turned back on before the single combined event is raised;
                    // otherwise OnPropertyChanged would suppress that event too.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged ("TIMP018ProcessingFILTER_1");
                    }
                }
                catch
                {
                    // Notifications are turned back on after a failure as well. Fields assigned
                    // before the exception keep their new values, so the object can end up with a
                    // mix of old and new data.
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
        /// The prefix is "4,&lt;ID&gt;," and the per-parameter lines come from the overload.
        /// Example: with ID 7 and the default FCY, the FCY line is "4,7,4,2,1000.000" followed by
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format ("{0},{1},", (ushort)4, ID);

            GetEPAConfigString (configBeginning, ref configString);
        }

        /// <summary>
        /// This appends one CRLF-terminated line per numeric parameter, made of the prefix, block
        /// number 4, the ParameterNumber and the value; it never replaces configString.
        /// FILTER_1_ALL, ID and Label get no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, FILTER_1_TYPE_ParameterNumber, FILTER_1_TYPE);
            // The decimal lines use the invariant culture, so the separator is always a dot, and
            // the decimal's stored scale is kept: 0.330M prints as "0.330".
            configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, FILTER_1_FCY_ParameterNumber, FILTER_1_FCY);
            configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, FILTER_1_GAIN_ParameterNumber, FILTER_1_GAIN);
            configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, FILTER_1_BW_ParameterNumber, FILTER_1_BW);
            configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, FILTER_1_ENABLE_ParameterNumber, FILTER_1_ENABLE);
        }

        /// <summary>
        /// This replaces configString with "4,&lt;ID&gt;", for example "4,7". Unlike the prefix
        /// built by GetEPAConfigString, it has no trailing comma and no line end.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format ("{0},{1}", (ushort)4, ID);
        }

        /// <summary>
        /// macrostring is set to "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 4 with parameter
        /// numbers 1 to 6. Any other combination leaves macrostring unchanged. The case values
        /// repeat the ParameterNumber constants as literals, so both must change together.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            switch (subBlockNumber)
            {
            case 4:
                switch (parameterNumber)
                {
                case 1:
                    macrostring = prefix + "," + FILTER_1_TYPE;
                    break;
                case 2:
                    macrostring = prefix + "," + FILTER_1_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 3:
                    macrostring = prefix + "," + FILTER_1_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 4:
                    macrostring = prefix + "," + FILTER_1_BW.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 5:
                    macrostring = prefix + "," + FILTER_1_ENABLE;
                    break;
                case 6:
                    // An empty FILTER_1_ALL yields just the prefix and a trailing comma.
                    macrostring = prefix + "," + FILTER_1_ALL;
                    break;
                default:
                    break;
                }
                break;
            default:
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up to 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 characters. This equals the width of the
            // command payload from GetEPACommandPayload. Label is not counted.
            uint length = FILTER_1_TYPE_MaxParameterSize +
                          FILTER_1_FCY_MaxParameterSize +
                          FILTER_1_GAIN_MaxParameterSize +
                          FILTER_1_BW_MaxParameterSize +
                          FILTER_1_ENABLE_MaxParameterSize +
                          FILTER_1_ALL_MaxParameterSize +
                          ID_MaxParameterSize;

            payloadLength = string.Format ("{0}", length);
        }

        /// <summary>
        /// The method appends, so the caller supplies the starting string. FILTER_1_ALL's
        /// 3-character limit keeps the last field exactly 3 wide: "AB" becomes "AB" plus one NUL.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number fills a fixed-width field of its MaxParameterSize, in the same order
            // SetEPACommandPayload reads them: 3, 10, 7, 7, 6.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, CTIMP018ProcessingFILTER_1.FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // The third argument is the length of the value's default ToString, which reflects the
            // stored scale. For example, 1000.000M gives "1000.000", a length of 8.
            payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, CTIMP018ProcessingFILTER_1.FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, CTIMP018ProcessingFILTER_1.FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, CTIMP018ProcessingFILTER_1.FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, CTIMP018ProcessingFILTER_1.FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
            // FILTER_1_ALL is padded with NUL characters to its fixed width.
            payload += FILTER_1_ALL.PadRight((int)(CTIMP018ProcessingFILTER_1.FILTER_1_ALL_MaxParameterSize), '\0');
        }

        /// <summary>
        /// Reads fixed-width fields starting at index 0, in the order and widths written by
        /// GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is passed by ref through each read, so the fields are consumed one after
            // another. If fewer than 3 characters remain for FILTER_1_ALL, Substring throws
            // ArgumentOutOfRangeException.
            int index = 0;

            // Convert.ToByte throws OverflowException for a parsed number outside 0 to 255. Within
            // that range the setter then clamps, so 200 yields TYPE 11.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_1.FILTER_1_TYPE_MaxParameterSize));
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_1.FILTER_1_FCY_MaxParameterSize);
            FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_1.FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_1.FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_1.FILTER_1_ENABLE_MaxParameterSize));
            // Trim removes NUL padding from both ends, so "AB" plus NUL becomes "AB". The setter
            // then checks the length.
            FILTER_1_ALL = payload.Substring(index, (int)(CTIMP018ProcessingFILTER_1.FILTER_1_ALL_MaxParameterSize)).Trim('\0');
            index += (int)(CTIMP018ProcessingFILTER_1.FILTER_1_ALL_MaxParameterSize);
        }
        #endregion

        #region --- Property data validation methods ---

        /// <summary>
        /// The byte is unsigned and Min is 0, so only the Max test can fail, and with Increment 1
        /// the remainder is always 0. Both tests run without an early return, so the result is
        /// false if either one fails.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE (byte filter_1_type)
        {
            bool retVal = true;

            if (filter_1_type < CTIMP018ProcessingFILTER_1.FILTER_1_TYPE_Min ||
                filter_1_type > CTIMP018ProcessingFILTER_1.FILTER_1_TYPE_Max)
            {
                // Value is out of range.
                retVal = false;
            }

            // The step exemption for Max lets a clamped value equal to Max pass even when Max is
            // not a whole step.
            if (((filter_1_type % CTIMP018ProcessingFILTER_1.FILTER_1_TYPE_Increment) != 0) && (filter_1_type != CTIMP018ProcessingFILTER_1.FILTER_1_TYPE_Max))
            {
                // Not a valid increment from FILTER_1_TYPE_Min, and is not equal to the FILTER_1_TYPE_Max.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Both sides are scaled to integer thousandths with Convert.ToInt64, which rounds to the
        /// nearest value with ties to even, so 1000.0004 counts as 1000000. Setters clamp before
        /// calling this, so the scaled value cannot overflow a long. Max is exempt from the step
        /// test.
        /// </summary>
        protected bool IsValidFILTER_1_FCY (decimal filter_1_fcy)
        {
            bool retVal = true;

            if (Convert.ToInt64(filter_1_fcy*1000.0M) < Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_FCY_Min*1000) ||
                Convert.ToInt64(filter_1_fcy*1000.0M) > Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_FCY_Max*1000))
            {
                // Value is out of range.
                retVal = false;
            }

            // The remainder is taken from zero, not from Min. This gives the same result as
            // stepping from Min only because Min (20000 thousandths) is a multiple of the step
            // (10).
            if (((Convert.ToInt64(filter_1_fcy*1000.0M)) % Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_FCY_Increment*1000) != 0) &&
                (filter_1_fcy != CTIMP018ProcessingFILTER_1.FILTER_1_FCY_Max))
            {
                // Not a valid increment from FILTER_1_FCY_Min, and is not equal to the FILTER_1_FCY_Max.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Negative values work because C# % keeps the sign of the dividend. -14.995 gives -14995 %
        /// 10 = -5, which is non-zero, so it fails; -14.99 gives -14990 % 10 = 0, which passes.
        /// </summary>
        protected bool IsValidFILTER_1_GAIN (decimal filter_1_gain)
        {
            bool retVal = true;

            if (Convert.ToInt64(filter_1_gain*1000.0M) < Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_GAIN_Min*1000) ||
                Convert.ToInt64(filter_1_gain*1000.0M) > Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_GAIN_Max*1000))
            {
                // Value is out of range.
                retVal = false;
            }

            if (((Convert.ToInt64(filter_1_gain*1000.0M)) % Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_GAIN_Increment*1000) != 0) &&
                (filter_1_gain != CTIMP018ProcessingFILTER_1.FILTER_1_GAIN_Max))
            {
                // Not a valid increment from FILTER_1_GAIN_Min, and is not equal to the FILTER_1_GAIN_Max.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// The step is 1 thousandth, so after rounding the remainder test always passes and only
        /// the 50 to 5000 range can fail. For example, 0.0504 rounds to 50 and is accepted.
        /// </summary>
        protected bool IsValidFILTER_1_BW (decimal filter_1_bw)
        {
            bool retVal = true;

            if (Convert.ToInt64(filter_1_bw*1000.0M) < Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_BW_Min*1000) ||
                Convert.ToInt64(filter_1_bw*1000.0M) > Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_BW_Max*1000))
            {
                // Value is out of range.
                retVal = false;
            }

            if (((Convert.ToInt64(filter_1_bw*1000.0M)) % Convert.ToInt64(CTIMP018ProcessingFILTER_1.FILTER_1_BW_Increment*1000) != 0) &&
                (filter_1_bw != CTIMP018ProcessingFILTER_1.FILTER_1_BW_Max))
            {
                // Not a valid increment from FILTER_1_BW_Min, and is not equal to the FILTER_1_BW_Max.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// This accepts 0, 1 and 2; for example, 3 fails the Max test.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE (byte filter_1_enable)
        {
            bool retVal = true;

            if (filter_1_enable < CTIMP018ProcessingFILTER_1.FILTER_1_ENABLE_Min ||
                filter_1_enable > CTIMP018ProcessingFILTER_1.FILTER_1_ENABLE_Max)
            {
                // Value is out of range.
                retVal = false;
            }

            if (((filter_1_enable % CTIMP018ProcessingFILTER_1.FILTER_1_ENABLE_Increment) != 0) && (filter_1_enable != CTIMP018ProcessingFILTER_1.FILTER_1_ENABLE_Max))
            {
                // Not a valid increment from FILTER_1_ENABLE_Min, and is not equal to the FILTER_1_ENABLE_Max.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Length is compared with 0 to 3, and a length is never below 0. So only null or more than
        /// 3 characters return false.
        /// </summary>
        protected bool IsValidFILTER_1_ALL (string filter_1_all)
        {
            bool retVal = true;

            if ((filter_1_all == null) ||
                (filter_1_all.Length < CTIMP018ProcessingFILTER_1.FILTER_1_ALL_Min) ||
                (filter_1_all.Length > CTIMP018ProcessingFILTER_1.FILTER_1_ALL_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Only values above ID_Max can fail, because Increment 1 makes the remainder test always
        /// pass.
        /// </summary>
        protected bool IsValidID (UInt32 id)
        {
            bool retVal = true;

            if (id < CTIMP018ProcessingFILTER_1.ID_Min ||
                id > CTIMP018ProcessingFILTER_1.ID_Max)
            {
                // Value is out of range.
                retVal = false;
            }

            if (((id % CTIMP018ProcessingFILTER_1.ID_Increment) != 0) && (id != CTIMP018ProcessingFILTER_1.ID_Max))
            {
                // Not a valid increment from ID_Min, and is not equal to the ID_Max.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// This uses the same rule as IsValidFILTER_1_ALL with a 255-character limit, so an empty
        /// Label is valid.
        /// </summary>
        protected bool IsValidLabel (string label)
        {
            bool retVal = true;

            if ((label == null) ||
                (label.Length < CTIMP018ProcessingFILTER_1.Label_Min) ||
                (label.Length > CTIMP018ProcessingFILTER_1.Label_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion

        #region --- INotifyPropertyChanged implementation ---

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events fire only when a handler is attached and _SendNotification is true.
        /// SetPayloadData clears that flag to batch its updates.
        /// </summary>
        protected virtual void OnPropertyChanged (string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged (this, new PropertyChangedEventArgs (name));
        }
        #endregion

        #region --- Structure definition ---

        /// <summary>
        /// This is the backing store for every property. Because it is held in a field, assignments
        /// such as _TIMP018ProcessingFILTER_1.ID = x change it in place rather than a copy.
        /// GetPayloadData serialises it field by field rather than copying its memory.
        /// </summary>
        [StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_1
        {
            public byte FILTER_1_TYPE;
            public decimal FILTER_1_FCY;
            public decimal FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            public string FILTER_1_ALL;
            public UInt32 ID;
            public string Label;
        }
        #endregion

        #region --- Member fields ---

        private STIMP018ProcessingFILTER_1 _TIMP018ProcessingFILTER_1;
        /// <summary>
        /// This starts true. Only SetPayloadData changes it, and it sets it back to true before
        /// returning on every path it clears it on.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
    }
}
