/*
 * Holds a set of level parameters (three decimal gains, three byte flags, a numeric ID and a text
 * label) and converts them to and from two wire forms: a binary packet payload of type 0x2c6, and
 * comma-separated EPA text for config lines, macros and fixed-width command payloads. Every public
 * setter clamps the value to the matching static _Min/_Max, runs the matching IsValid check,
 * stores into one private struct and raises PropertyChanged. GetPayloadData and SetPayloadData
 * share one byte layout, and GetEPACommandPayload and SetEPACommandPayload share one field order
 * and width table, so each pair must be changed together. SetPayloadData can pause per-property
 * notifications through a shared flag and raise one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018OutputLineLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Getters read it directly, while setters write
        /// it only after clamping and validation pass. Equals compares its fields one by one.
        /// </summary>
        private STIMP018OutputLineLEVEL _TIMP018OutputLineLEVEL;
        /// <summary>
        /// Gate read by OnPropertyChanged. SetPayloadData clears it while it loads a packet with
        /// notifications off, and sets it back to true on both the success path and the failure
        /// path.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructors

        /// <summary>
        /// Runs the setters through SetDefaultValues, so the defaults go through the same clamping
        /// and validation as any other assignment. Because SetDefaultValues is virtual, a derived
        /// override runs here before the derived constructor body.
        /// </summary>
        public CTIMP018OutputLineLEVEL()
        {
            // Gives the struct's string field a non-null value before any setter runs, so Label is
            // never null once construction has finished.
            _TIMP018OutputLineLEVEL.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() applies the defaults first. SetValues then copies each value,
        /// including ID, through the setters, so the copied values are clamped and validated again.
        /// </summary>
        public CTIMP018OutputLineLEVEL(CTIMP018OutputLineLEVEL timp018outputlinelevel)
            : this()
        {
            SetValues(timp018outputlinelevel);
        }

        ~CTIMP018OutputLineLEVEL()
        {
        }

        /// <summary>
        /// Only this class reads or writes the struct. Packet bytes are built field by field in
        /// GetPayloadData, not from this struct's memory layout, so its field order does not set
        /// the wire order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018OutputLineLEVEL
        {
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public byte LEVEL_POLARITY;
            public byte LEVEL_MICLINE;
            public decimal LEVEL_MAX_GAIN;
            public decimal LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        };

        #endregion //Constructors

        #region Properties

        public decimal LEVEL_GAIN
        {
            get { return _TIMP018OutputLineLEVEL.LEVEL_GAIN; }
            // A value outside the range is pulled to the nearest bound. A value that is in range
            // but fails IsValidLEVEL_GAIN is dropped without notice, so the old value stays and no
            // event is raised. For example, 30 is stored as 20.000, while 1.25 is ignored because
            // it is not a multiple of 0.5.
            set
            {
                decimal valueToSet = value;

                if (valueToSet > LEVEL_GAIN_Max)
                    valueToSet = LEVEL_GAIN_Max;

                if (valueToSet < LEVEL_GAIN_Min)
                    valueToSet = LEVEL_GAIN_Min;

                if (IsValidLEVEL_GAIN(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_GAIN = valueToSet;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        public byte LEVEL_MUTE
        {
            get { return _TIMP018OutputLineLEVEL.LEVEL_MUTE; }
            // Setting 5 stores 2, since the setter clamps to LEVEL_MUTE_Max before validating.
            // Every byte in 0..2 then passes IsValidLEVEL_MUTE, so after clamping this setter
            // always stores the value and raises the event. LEVEL_POLARITY and LEVEL_MICLINE below
            // work the same way with the same 0..2 range.
            set
            {
                byte valueToSet = value;

                if (valueToSet > LEVEL_MUTE_Max)
                    valueToSet = LEVEL_MUTE_Max;

                if (valueToSet < LEVEL_MUTE_Min)
                    valueToSet = LEVEL_MUTE_Min;

                if (IsValidLEVEL_MUTE(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MUTE = valueToSet;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        public byte LEVEL_POLARITY
        {
            get { return _TIMP018OutputLineLEVEL.LEVEL_POLARITY; }
            set
            {
                byte valueToSet = value;

                if (valueToSet > LEVEL_POLARITY_Max)
                    valueToSet = LEVEL_POLARITY_Max;

                if (valueToSet < LEVEL_POLARITY_Min)
                    valueToSet = LEVEL_POLARITY_Min;

                if (IsValidLEVEL_POLARITY(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_POLARITY = valueToSet;
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }

        public byte LEVEL_MICLINE
        {
            get { return _TIMP018OutputLineLEVEL.LEVEL_MICLINE; }
            set
            {
                byte valueToSet = value;

                if (valueToSet > LEVEL_MICLINE_Max)
                    valueToSet = LEVEL_MICLINE_Max;

                if (valueToSet < LEVEL_MICLINE_Min)
                    valueToSet = LEVEL_MICLINE_Min;

                if (IsValidLEVEL_MICLINE(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MICLINE = valueToSet;
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }

        public decimal LEVEL_MAX_GAIN
        {
            get { return _TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN; }
            set
            {
                decimal valueToSet = value;

                if (valueToSet > LEVEL_MAX_GAIN_Max)
                    valueToSet = LEVEL_MAX_GAIN_Max;

                if (valueToSet < LEVEL_MAX_GAIN_Min)
                    valueToSet = LEVEL_MAX_GAIN_Min;

                if (IsValidLEVEL_MAX_GAIN(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN = valueToSet;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal LEVEL_MIN_GAIN
        {
            get { return _TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN; }
            set
            {
                decimal valueToSet = value;

                if (valueToSet > LEVEL_MIN_GAIN_Max)
                    valueToSet = LEVEL_MIN_GAIN_Max;

                if (valueToSet < LEVEL_MIN_GAIN_Min)
                    valueToSet = LEVEL_MIN_GAIN_Min;

                if (IsValidLEVEL_MIN_GAIN(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN = valueToSet;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP018OutputLineLEVEL.ID; }
            // Values above ID_Max are stored as ID_Max. Every value at or below it passes
            // IsValidID.
            set
            {
                uint valueToSet = value;

                if (valueToSet > ID_Max)
                    valueToSet = ID_Max;

                if (valueToSet < ID_Min)
                    valueToSet = ID_Min;

                if (IsValidID(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.ID = valueToSet;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP018OutputLineLEVEL.Label; }
            // There is no clamping here. A null value, or one longer than 255 characters, fails
            // IsValidLabel and leaves the current label in place without raising an event.
            set
            {
                string valueToSet = value;

                if (IsValidLabel(valueToSet))
                {
                    _TIMP018OutputLineLEVEL.Label = valueToSet;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion //Properties

        #region Metadata-Properties

        /// <summary>
        /// Gain limits are built with the decimal(lo, mid, hi, negative, scale) constructor. With
        /// scale 3, 20000 is 20.000, 65000 with the sign flag set is -65.000, and 500 is the 0.500
        /// step. LEVEL_MAX_GAIN and LEVEL_MIN_GAIN below use the same three numbers.
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_GAIN_Min
        {
            get
            {
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        public static decimal LEVEL_GAIN_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_GAIN_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);
            }
        }
        public static byte LEVEL_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        /// <summary>
        /// The _ParameterNumber values 1, 2, 3, 4, 7 and 8 match the parameter numbers that
        /// GetEPAConfigString writes as literals and the case labels in GetEPAMacroString.
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Text field widths for the command payload. The six gain and flag widths add up
                // to the 28 reported by GetEPAPayloadLength.
                return 7;
            }
        }
        public static uint LEVEL_GAIN_PropertyID
        {
            get
            {
                return 54;
            }
        }
        /// <summary>
        /// Mute, polarity and mic/line all allow 0, 1 and 2, and each has a step of 1.
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MUTE_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }
        public static byte LEVEL_POLARITY_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte LEVEL_POLARITY_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_POLARITY_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_POLARITY_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_POLARITY_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_POLARITY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_POLARITY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_POLARITY_Description
        {
            get
            {
                return "POLARITY";
            }
        }
        public static uint LEVEL_POLARITY_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_POLARITY_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_POLARITY_PropertyID
        {
            get
            {
                return 176;
            }
        }
        public static byte LEVEL_MICLINE_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte LEVEL_MICLINE_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MICLINE_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MICLINE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_MICLINE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MICLINE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MICLINE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MICLINE_Description
        {
            get
            {
                return "MICLINE";
            }
        }
        public static uint LEVEL_MICLINE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint LEVEL_MICLINE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_MICLINE_PropertyID
        {
            get
            {
                return 177;
            }
        }
        public static decimal LEVEL_MAX_GAIN_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_MAX_GAIN_Min
        {
            get
            {
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        /// <summary>
        /// The default equals LEVEL_MAX_GAIN_Max, 20.000, which is also the value SetDefaultValues
        /// assigns.
        /// </summary>
        public static decimal LEVEL_MAX_GAIN_Default
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);
            }
        }
        public static byte LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }
        public static uint LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 7;
            }
        }
        public static decimal LEVEL_MIN_GAIN_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_MIN_GAIN_Min
        {
            get
            {
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        /// <summary>
        /// The default equals LEVEL_MIN_GAIN_Min, -65.000, which is also the value SetDefaultValues
        /// assigns.
        /// </summary>
        public static decimal LEVEL_MIN_GAIN_Default
        {
            get
            {
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        public static decimal LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);
            }
        }
        public static byte LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }
        public static uint LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
        public static uint LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 8;
            }
        }
        /// <summary>
        /// Upper bound that the ID setter clamps to. IsValidID checks the same literal.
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
        /// <summary>
        /// Because this is 0, the ID adds nothing to the EPA payload length, and
        /// GetEPACommandPayload writes no ID field.
        /// </summary>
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
        /// Matches the 255-character limit that IsValidLabel checks.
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
                return 65538;
            }
        }

        #endregion //Metadata-Properties

        /// <summary>
        /// Writes literal values instead of reading the _Default properties, so a change to a
        /// default must be made in both places. The values are gain 0.000, max gain 20.000, min
        /// gain -65.000, flags 0, ID 0 and an empty label.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = new decimal(0, 0, 0, false, 3);
            LEVEL_MUTE = 0;
            LEVEL_POLARITY = 0;
            LEVEL_MICLINE = 0;
            LEVEL_MAX_GAIN = new decimal(20000, 0, 0, false, 3);
            LEVEL_MIN_GAIN = new decimal(65000, 0, 0, true, 3);
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Assigns each value through the public setters, so PropertyChanged fires for each field
        /// that passes validation. A null argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP018OutputLineLEVEL timp018outputlinelevel)
        {
            LEVEL_GAIN = timp018outputlinelevel.LEVEL_GAIN;
            LEVEL_MUTE = timp018outputlinelevel.LEVEL_MUTE;
            LEVEL_POLARITY = timp018outputlinelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = timp018outputlinelevel.LEVEL_MICLINE;
            LEVEL_MAX_GAIN = timp018outputlinelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp018outputlinelevel.LEVEL_MIN_GAIN;
            ID = timp018outputlinelevel.ID;
            Label = timp018outputlinelevel.Label;
        }

        /// <summary>
        /// Compares the eight backing fields by value. Label uses string equality, which is
        /// ordinal. Decimals compare numerically, so 0.000 equals 0 even though their scales
        /// differ.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018OutputLineLEVEL
                && _TIMP018OutputLineLEVEL.LEVEL_GAIN == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_GAIN
                && _TIMP018OutputLineLEVEL.LEVEL_MUTE == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MUTE
                && _TIMP018OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_POLARITY
                && _TIMP018OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MICLINE
                && _TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN
                && _TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN
                && _TIMP018OutputLineLEVEL.ID == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.ID
                && _TIMP018OutputLineLEVEL.Label == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidLEVEL_GAIN(_TIMP018OutputLineLEVEL.LEVEL_GAIN) ||
                IsValidLEVEL_MUTE(_TIMP018OutputLineLEVEL.LEVEL_MUTE) ||
                IsValidLEVEL_POLARITY(_TIMP018OutputLineLEVEL.LEVEL_POLARITY) ||
                IsValidLEVEL_MICLINE(_TIMP018OutputLineLEVEL.LEVEL_MICLINE) ||
                IsValidLEVEL_MAX_GAIN(_TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN) ||
                IsValidLEVEL_MIN_GAIN(_TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN) ||
                IsValidID(_TIMP018OutputLineLEVEL.ID) ||
                IsValidLabel(_TIMP018OutputLineLEVEL.Label);
        }

        /// <summary>
        /// Builds the binary payload of type 0x2c6. Returns false if any step throws, and in that
        /// case the payload can be partly filled. The byte offsets used here must match the reads
        /// in SetPayloadData.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 0x2c6, 2);

            try
            {
                // The label is encoded first because its encoded length decides the size of the
                // outer array.
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP018OutputLineLEVEL.Label, 0);

                uint offset = 0;

                // 55 fixed bytes: 16 for gain, 1 each for mute, polarity and mic/line, 16 each for
                // max and min gain, and 4 for ID. That is 16+3+16+16+4. The label bytes follow
                // from offset 55.
                uint size = 55 + labelPayload.Header.PayloadLength;

                payload.Payload = new byte[size];

                // BitConverter.GetBytes(float) gives 4 bytes. The offset still moves by 16, so
                // each gain takes a 16-byte slot, and the 12 bytes after the float stay zero in
                // the new array. The cast to float can drop decimal digits that a float cannot
                // hold.
                BitConverter.GetBytes((float)_TIMP018OutputLineLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;

                // The three flags go at offsets 16, 17 and 18. Max gain then starts at 19, min
                // gain at 35 and ID at 51.
                payload.Payload[offset++] = _TIMP018OutputLineLEVEL.LEVEL_MUTE;

                payload.Payload[offset++] = _TIMP018OutputLineLEVEL.LEVEL_POLARITY;

                payload.Payload[offset++] = _TIMP018OutputLineLEVEL.LEVEL_MICLINE;

                BitConverter.GetBytes((float)_TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;

                BitConverter.GetBytes((float)_TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;

                // The ID is written as 4 bytes in the machine's byte order, the same order
                // BitConverter.ToUInt32 reads it back in SetPayloadData.
                BitConverter.GetBytes(_TIMP018OutputLineLEVEL.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                // The whole encoded label payload, header included, is appended at offset 55.
                // SetPayloadData reads it back with ByteArrayToPayload from that same offset.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, offset); offset += labelPayload.Header.PayloadLength;

                // Called only after every byte has been copied, so the length is computed from the
                // finished array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Loads the fields from a binary payload using the layout written by GetPayloadData. Any
        /// payload type other than 0x2c6 returns false and changes nothing. If an exception occurs
        /// partway, for example on an array that is too short, fields assigned before it keep their
        /// new values and the method returns false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == 0x2c6)
            {
                try
                {
                    // With sendNotifications false, the setters below store values without raising
                    // per-field events, and a single combined event is raised at the end. With it
                    // true, each setter raises its own event and no combined event is raised.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint offset = 0;

                    // Each value goes through its setter, so a decoded gain outside
                    // -65.000..20.000 is clamped, and an in-range value that is not a multiple of
                    // 0.5 (other than 20.000) is ignored. The float-to-decimal cast keeps up to
                    // about seven significant digits, so 1.5f becomes 1.5.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    LEVEL_MUTE = (byte)payload.Payload[offset++];

                    LEVEL_POLARITY = (byte)payload.Payload[offset++];

                    LEVEL_MICLINE = (byte)payload.Payload[offset++];

                    LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    // When isCopy is true, the receiving object keeps its own ID, but the offset
                    // still moves past the 4 ID bytes so the label is read from offset 55.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;

                    C1Packet.SPayload packet;

                    // ByteArrayToPayload advances offset past the label sub-payload. The label
                    // text is then decoded from that sub-payload's bytes as UTF-8.
                    packet = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    Label = System.Text.Encoding.UTF8.GetString(packet.Payload);


                    // The flag is restored before the event so that OnPropertyChanged does not
                    // suppress it. The event name is not a property name, so listeners that filter
                    // by property name will not match it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018OutputLineLEVEL");
                    }

                }
                catch
                {
                    // Restores notifications after a failed load so that later setter calls raise
                    // events again.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// Example: with ID 5 the prefix is "1,5,", so the gain line reads "1,5,1,1,0.000" for the
        /// default gain.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string s = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(s, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // One line per parameter: sub-block 1, the parameter number from the matching
            // _ParameterNumber (1, 2, 3, 4, 7, 8), then the value. ID and Label are not written.
            // Decimals keep their scale, so the default gain prints as 0.000 and a gain read from
            // a packet as 1.5. Decimals are formatted with the invariant culture.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, LEVEL_MICLINE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, LEVEL_MIN_GAIN);

        }

        /// <summary>
        /// Replaces configString rather than appending to it, and leaves no trailing comma.
        /// Example: ID 5 gives "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" only for sub-block 1 with parameter numbers 1, 2, 3,
        /// 4, 7 or 8. For any other sub-block or number, macrostring is left as the caller passed
        /// it. Example: prefix "M" with parameter 2 and mute 1 gives "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string s = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // Decimals are formatted with the invariant culture, so the decimal
                        // separator is always a dot, for example "M,-65.000".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.LEVEL_POLARITY);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MICLINE);
                        break;
                    case 7:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_MAX_GAIN);
                        break;
                    case 8:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_MIN_GAIN);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalSize;

            // 7 + 3 + 3 + 3 + 6 + 6 + 0 = 28. The ID adds nothing, which matches the six fields
            // GetEPACommandPayload writes.
            totalSize = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_POLARITY_MaxParameterSize + LEVEL_MICLINE_MaxParameterSize +
                LEVEL_MAX_GAIN_MaxParameterSize + LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", totalSize);
        }

        /// <summary>
        /// Appends to the incoming string rather than replacing it. The third argument passed to
        /// each ConvertNumberToString call is the length of the value's default ToString text, for
        /// example 5 for the gain 0.000.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field order and widths (the _MaxParameterSize values) must match
            // SetEPACommandPayload, which reads the same six fields back in this order.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// Reads six fixed-width fields in the order GetEPACommandPayload writes them.
        /// ConvertStringToNumber moves offset forward by each width (7, 3, 3, 3, 6, 6) through the
        /// ref. There is no try/catch, so a parse failure, or a byte value outside 0..255 in
        /// Convert.ToByte, propagates to the caller after the earlier fields have already been
        /// assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // The parsed values still pass through the setters, so out-of-range values are clamped
            // and invalid gain steps are ignored, as with any other assignment.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_GAIN_MaxParameterSize);
            LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MICLINE_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MIN_GAIN_MaxParameterSize);
        }

        /*
         * Validation Methods
         */
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool result = true;

            // Scales by 1000 and rounds to a long, so the range is -65000..20000 in thousandths.
            // For example, -65.000 becomes -65000 and passes, while 20.5 becomes 20500 and fails.
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)))
                || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
            {
                result = false;
            }
            else
                if (((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0) &&
                (level_gain != new decimal(20000, 0, 0, false, 3)))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool result = true;

            // Accepts 0, 1 and 2. With a step of 1, no value in that range is rejected by the
            // second test.
            if ((level_mute < 0) || (level_mute > 2))
            {
                result = false;
            }
            else
                if (((level_mute % 1) != 0) &&
                (level_mute != 2))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidLEVEL_POLARITY(byte level_polarity)
        {
            bool result = true;

            if ((level_polarity < 0) || (level_polarity > 2))
            {
                result = false;
            }
            else
                if (((level_polarity % 1) != 0) &&
                (level_polarity != 2))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidLEVEL_MICLINE(byte level_micline)
        {
            bool result = true;

            if ((level_micline < 0) || (level_micline > 2))
            {
                result = false;
            }
            else
                if (((level_micline % 1) != 0) &&
                (level_micline != 2))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            bool result = true;

            // Uses the same range and 0.5 step as IsValidLEVEL_GAIN, so -65.000, -64.500 and
            // 20.000 all pass.
            if ((Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)))
                || (Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
            {
                result = false;
            }
            else
                if (((Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0) &&
                (level_max_gain != new decimal(20000, 0, 0, false, 3)))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            bool result = true;

            // Uses the same range and 0.5 step as the other two gain checks. The value kept as a
            // special case is 20.000, the shared upper bound.
            if ((Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)))
                || (Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
            {
                result = false;
            }
            else
                if (((Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0) &&
                (level_min_gain != new decimal(20000, 0, 0, false, 3)))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;

            // Accepts every value from 0 up to the ID_Max literal. Since the ID setter clamps to
            // that bound first, assignments through the setter always pass.
            if ((id < 0) || (id > 4294967040))
            {
                result = false;
            }
            else
                if (((id % 1) != 0) &&
                (id != 4294967040))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;

            // Null and strings longer than 255 characters are rejected. The empty string is
            // accepted, so an empty label is stored.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
                result = false;

            return result;
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Raised by every setter that stores a value, unless _SendNotification is false.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are not paused.
            // While SetPayloadData has paused them, any event raised in that time is lost rather
            // than queued.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
