/*
 * Holds one filter's settings and moves them between typed properties and several wire and text
 * formats. The settings are a type, FCY, gain, bandwidth, an enable flag and a short ALL string,
 * plus an ID and a label. Values are written through property setters. Each setter clamps numbers
 * into the static Min/Max range and checks the step size, and only then stores into the single
 * private struct and raises PropertyChanged. GetPayloadData and SetPayloadData pack and unpack a
 * binary payload of type 1078 through C1Packet; SetPayloadData can mute per-field events and send
 * one combined event instead. The GetEPA/SetEPA methods render the same values as sub-block 15
 * config lines, macro strings and fixed-width command text, using the static ParameterNumber and
 * MaxParameterSize metadata to pick positions and widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace AlmeLia
{
    /// <summary>
    /// Subscribers to PropertyChanged see one event per accepted assignment. A rejected assignment
    /// leaves the stored value as it was and raises nothing, so a caller cannot tell from the
    /// setter alone that a value was dropped.
    /// </summary>
    public class CTIMP017ProcessingFILTER_12 : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the Local structure that defines how the data is organized inside the class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_12
        {
            /// <summary>
            /// The binary payload written by GetPayloadData is laid out by hand and does not follow
            /// this struct's field order or sizes; for example, each decimal goes out as a 4-byte
            /// single inside a 16-byte slot.
            /// </summary>
            public byte FILTER_12_TYPE;
            public decimal FILTER_12_FCY;
            public decimal FILTER_12_GAIN;
            public decimal FILTER_12_BW;
            public byte FILTER_12_ENABLE;
            public string FILTER_12_ALL;
            public uint ID;
            public string Label;
        }
        /// <summary>
        /// This is the sole backing store for all property values. Setters write it after
        /// validation, while Equals, IsValid, GetPayloadData and the EPA methods read its fields
        /// directly rather than through the getters.
        /// </summary>
        private STIMP017ProcessingFILTER_12 _TIMP017ProcessingFILTER_12;
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. SetPayloadData clears it for a
        /// muted bulk load and sets it back to true both on success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The string fields start as empty rather than null, so they are not left null even if an
        /// override of the virtual SetDefaultValues skips them; SetDefaultValues then assigns every
        /// field through the setters. Events raised here reach no one, since nothing can subscribe
        /// before construction finishes.
        /// </summary>
        public CTIMP017ProcessingFILTER_12()
        {
            _TIMP017ProcessingFILTER_12.FILTER_12_ALL = string.Empty;
            _TIMP017ProcessingFILTER_12.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// After the defaults are in place, SetValues pushes each of the source's values through
        /// this instance's setters, so they are re-clamped and re-validated. A null source throws
        /// when its first property is read.
        /// </summary>
        public CTIMP017ProcessingFILTER_12(CTIMP017ProcessingFILTER_12 timp017processingfilter_12)
            : this()
        {
            SetValues(timp017processingfilter_12);
        }

        ~CTIMP017ProcessingFILTER_12()
        {
        }

        public byte FILTER_12_TYPE
        {
            get { return _TIMP017ProcessingFILTER_12.FILTER_12_TYPE; }
            // Clamps to 0..11 first, so 200 becomes 11 and is stored. With a step of 1, the
            // interval check that follows accepts every clamped value.
            set
            {
                //Limit Data Range
                byte filter_12_type = value;

                if (filter_12_type > CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Max)
                {
                    filter_12_type = CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Max;
                }
                if (filter_12_type < CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Min)
                {
                    filter_12_type = CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Min;
                }

                //Validate Interval
                if (this.IsValidFILTER_12_TYPE(filter_12_type))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.FILTER_12_TYPE = filter_12_type;

                    //Notify Changes
                    OnPropertyChanged("FILTER_12_TYPE");
                }
            }
        }
        public decimal FILTER_12_FCY
        {
            get { return _TIMP017ProcessingFILTER_12.FILTER_12_FCY; }
            // Out-of-range input is pulled to the nearest bound, so 5 becomes 20.000 and 30000
            // becomes 20000.000. A value off the 0.01 grid is dropped instead: 1000.005 gives
            // 1000005 % 10 = 5 in IsValidFILTER_12_FCY, so the old value stays and no event fires.
            set
            {
                //Limit Data Range
                decimal filter_12_fcy = value;

                if (filter_12_fcy > CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Max)
                {
                    filter_12_fcy = CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Max;
                }
                if (filter_12_fcy < CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Min)
                {
                    filter_12_fcy = CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Min;
                }

                //Validate Interval
                if (this.IsValidFILTER_12_FCY(filter_12_fcy))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.FILTER_12_FCY = filter_12_fcy;

                    //Notify Changes
                    OnPropertyChanged("FILTER_12_FCY");
                }
            }
        }
        public decimal FILTER_12_GAIN
        {
            get { return _TIMP017ProcessingFILTER_12.FILTER_12_GAIN; }
            // Clamped to -15..15 and then held to the 0.01 grid. For example, -20 is stored as
            // -15.000, while -0.005 scales to -5, whose remainder -5 is non-zero, so it is
            // rejected and the previous gain stays.
            set
            {
                //Limit Data Range
                decimal filter_12_gain = value;

                if (filter_12_gain > CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Max)
                {
                    filter_12_gain = CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Max;
                }
                if (filter_12_gain < CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Min)
                {
                    filter_12_gain = CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Min;
                }

                //Validate Interval
                if (this.IsValidFILTER_12_GAIN(filter_12_gain))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.FILTER_12_GAIN = filter_12_gain;

                    //Notify Changes
                    OnPropertyChanged("FILTER_12_GAIN");
                }
            }
        }
        public decimal FILTER_12_BW
        {
            get { return _TIMP017ProcessingFILTER_12.FILTER_12_BW; }
            // Clamped to 0.05..5. The step is 0.001, which scales to 1, so once clamped any value
            // with at most three decimals passes; for example, 0.02 is stored as 0.050.
            set
            {
                //Limit Data Range
                decimal filter_12_bw = value;

                if (filter_12_bw > CTIMP017ProcessingFILTER_12.FILTER_12_BW_Max)
                {
                    filter_12_bw = CTIMP017ProcessingFILTER_12.FILTER_12_BW_Max;
                }
                if (filter_12_bw < CTIMP017ProcessingFILTER_12.FILTER_12_BW_Min)
                {
                    filter_12_bw = CTIMP017ProcessingFILTER_12.FILTER_12_BW_Min;
                }

                //Validate Interval
                if (this.IsValidFILTER_12_BW(filter_12_bw))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.FILTER_12_BW = filter_12_bw;

                    //Notify Changes
                    OnPropertyChanged("FILTER_12_BW");
                }
            }
        }
        public byte FILTER_12_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE; }
            // Only 0, 1 and 2 can be stored; 9 is clamped to 2 rather than rejected.
            set
            {
                //Limit Data Range
                byte filter_12_enable = value;

                if (filter_12_enable > CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Max)
                {
                    filter_12_enable = CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Max;
                }
                if (filter_12_enable < CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Min)
                {
                    filter_12_enable = CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Min;
                }

                //Validate Interval
                if (this.IsValidFILTER_12_ENABLE(filter_12_enable))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE = filter_12_enable;

                    //Notify Changes
                    OnPropertyChanged("FILTER_12_ENABLE");
                }
            }
        }
        public string FILTER_12_ALL
        {
            get { return _TIMP017ProcessingFILTER_12.FILTER_12_ALL; }
            // Strings are not clamped. IsValidFILTER_12_ALL rejects null and anything longer than
            // 3 characters, so ABCD is ignored rather than truncated and the old text is kept.
            set
            {
                string filter_12_all = value;

                //Validate Interval
                if (this.IsValidFILTER_12_ALL(filter_12_all))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.FILTER_12_ALL = filter_12_all;

                    //Notify Changes
                    OnPropertyChanged("FILTER_12_ALL");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_12.ID; }
            // Any uint above ID_Max is clamped down to it, and the step of 1 means every clamped
            // value is accepted.
            set
            {
                //Limit Data Range
                uint id = value;

                if (id > CTIMP017ProcessingFILTER_12.ID_Max)
                {
                    id = CTIMP017ProcessingFILTER_12.ID_Max;
                }
                if (id < CTIMP017ProcessingFILTER_12.ID_Min)
                {
                    id = CTIMP017ProcessingFILTER_12.ID_Min;
                }

                //Validate Interval
                if (this.IsValidID(id))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.ID = id;

                    //Notify Changes
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _TIMP017ProcessingFILTER_12.Label; }
            // Same rule as FILTER_12_ALL but with a limit of 255 characters; null or longer
            // strings leave the label unchanged.
            set
            {
                string label = value;

                //Validate Interval
                if (this.IsValidLabel(label))
                {
                    //Update Data
                    _TIMP017ProcessingFILTER_12.Label = label;

                    //Notify Changes
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Static per-field metadata. Max and Min drive the clamping in the setters and the checks
        /// in the IsValid helpers, and Increment is the step those helpers test. ParameterNumber
        /// matches the case numbers in GetEPAMacroString and the parameter numbers in the config
        /// lines. MaxParameterSize sets the field widths used by the EPA command payload and summed
        /// by GetEPAPayloadLength. For the string fields, Max and Min bound the length rather than
        /// a value.
        /// </summary>
        public static byte FILTER_12_TYPE_Max { get { return 11; } }
        public static byte FILTER_12_TYPE_Min { get { return 0; } }
        public static byte FILTER_12_TYPE_Default { get { return 0; } }
        public static byte FILTER_12_TYPE_Increment { get { return 1; } }
        public static byte FILTER_12_TYPE_Precision { get { return 1; } }
        public static bool FILTER_12_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_12_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_12_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_12_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_12_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_12_TYPE_PropertyID { get { return 0x0000016E; } }
        public static decimal FILTER_12_FCY_Max { get { return 20000.000m; } }
        public static decimal FILTER_12_FCY_Min { get { return 20.000m; } }
        /// <summary>
        /// The FCY, GAIN and BW defaults equal the literals in SetDefaultValues; changing one
        /// without the other makes the two disagree.
        /// </summary>
        public static decimal FILTER_12_FCY_Default { get { return 1000.000m; } }
        public static decimal FILTER_12_FCY_Increment { get { return 0.010m; } }
        public static byte FILTER_12_FCY_Precision { get { return 2; } }
        public static bool FILTER_12_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_12_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_12_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_12_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_12_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_12_FCY_PropertyID { get { return 0x0000016F; } }
        public static decimal FILTER_12_GAIN_Max { get { return 15.000m; } }
        public static decimal FILTER_12_GAIN_Min { get { return -15.000m; } }
        public static decimal FILTER_12_GAIN_Default { get { return 0.000m; } }
        public static decimal FILTER_12_GAIN_Increment { get { return 0.010m; } }
        public static byte FILTER_12_GAIN_Precision { get { return 2; } }
        public static bool FILTER_12_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_12_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_12_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_12_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_12_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_GAIN_PropertyID { get { return 0x00000170; } }
        public static decimal FILTER_12_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_12_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_12_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_12_BW_Increment { get { return 0.001m; } }
        public static byte FILTER_12_BW_Precision { get { return 2; } }
        public static bool FILTER_12_BW_ReadOnly { get { return false; } }
        public static uint FILTER_12_BW_ArrayCount { get { return 0; } }
        public static string FILTER_12_BW_Description { get { return "BW"; } }
        public static uint FILTER_12_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_12_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_BW_PropertyID { get { return 0x00000171; } }
        public static byte FILTER_12_ENABLE_Max { get { return 2; } }
        public static byte FILTER_12_ENABLE_Min { get { return 0; } }
        public static byte FILTER_12_ENABLE_Default { get { return 0; } }
        public static byte FILTER_12_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_12_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_12_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_12_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_12_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_12_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_12_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_12_ENABLE_PropertyID { get { return 0x00000172; } }
        public static uint FILTER_12_ALL_Max { get { return 3; } }
        public static uint FILTER_12_ALL_Min { get { return 0; } }
        public static uint FILTER_12_ALL_Default { get { return (uint)1; } }
        public static uint FILTER_12_ALL_Increment { get { return 1; } }
        public static byte FILTER_12_ALL_Precision { get { return 1; } }
        public static bool FILTER_12_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_12_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_12_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_12_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_12_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_12_ALL_PropertyID { get { return 0x00000173; } }
        public static uint ID_Max { get { return 4294967040u; } }
        public static uint ID_Min { get { return 0u; } }
        public static uint ID_Default { get { return 0u; } }
        public static uint ID_Increment { get { return 1u; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0000062E; } }
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x00010002; } }

        /// <summary>
        /// Sets the reset variables via the variables
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so these literals must lie inside the
            // Min/Max ranges and on the step grid, or they would be clamped or silently rejected.
            // They repeat the _Default constants above; ID and Label are reset as well.
            FILTER_12_TYPE = 0;
            FILTER_12_FCY = 1000.000m;
            FILTER_12_GAIN = 0.000m;
            FILTER_12_BW = 0.330m;
            FILTER_12_ENABLE = 0;
            FILTER_12_ALL = (string)"";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies the values of another instance into this one
        /// </summary>
        /// <param name="timp017processingfilter_12">instance to copy from</param>
        public void SetValues(CTIMP017ProcessingFILTER_12 timp017processingfilter_12)
        {
            // Every value is read from the source's getters and written through this instance's
            // setters, raising one event per field. ID is copied too, unlike SetPayloadData with
            // isCopy set.
            FILTER_12_TYPE = timp017processingfilter_12.FILTER_12_TYPE;
            FILTER_12_FCY = timp017processingfilter_12.FILTER_12_FCY;
            FILTER_12_GAIN = timp017processingfilter_12.FILTER_12_GAIN;
            FILTER_12_BW = timp017processingfilter_12.FILTER_12_BW;
            FILTER_12_ENABLE = timp017processingfilter_12.FILTER_12_ENABLE;
            FILTER_12_ALL = timp017processingfilter_12.FILTER_12_ALL;
            ID = timp017processingfilter_12.ID;
            Label = timp017processingfilter_12.Label;
        }

        /// <summary>
        /// Compares the stored fields directly. Decimals compare by value, so 1000.0 equals
        /// 1000.000, and strings compare ordinally with ==. Any other type, or null, gives false
        /// because the is test fails.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017ProcessingFILTER_12 ?
                _TIMP017ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_TYPE &&
                _TIMP017ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_FCY &&
                _TIMP017ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_GAIN &&
                _TIMP017ProcessingFILTER_12.FILTER_12_BW == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_BW &&
                _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_ENABLE &&
                _TIMP017ProcessingFILTER_12.FILTER_12_ALL == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_ALL &&
                _TIMP017ProcessingFILTER_12.ID == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.ID &&
                _TIMP017ProcessingFILTER_12.Label == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.Label : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_12_TYPE(_TIMP017ProcessingFILTER_12.FILTER_12_TYPE) ||
                   IsValidFILTER_12_FCY(_TIMP017ProcessingFILTER_12.FILTER_12_FCY) ||
                   IsValidFILTER_12_GAIN(_TIMP017ProcessingFILTER_12.FILTER_12_GAIN) ||
                   IsValidFILTER_12_BW(_TIMP017ProcessingFILTER_12.FILTER_12_BW) ||
                   IsValidFILTER_12_ENABLE(_TIMP017ProcessingFILTER_12.FILTER_12_ENABLE) ||
                   IsValidFILTER_12_ALL(_TIMP017ProcessingFILTER_12.FILTER_12_ALL) ||
                   IsValidID(_TIMP017ProcessingFILTER_12.ID) ||
                   IsValidLabel(_TIMP017ProcessingFILTER_12.Label);
        }

        /// <summary>
        /// Builds payload type 1078 by hand. The TYPE byte sits at offset 0. FCY, GAIN and BW are
        /// each written as a 4-byte single at the start of a 16-byte slot, at offsets 1, 17 and 33.
        /// ENABLE goes at 49 and the nested ALL string payload starts at 50, followed by the 4-byte
        /// ID and finally the nested Label payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retValue = true;

            //Create headers
            C1Packet.InitPayload(out payload, (ushort)1078, (ushort)(2));
            try
            {
                // Both strings are wrapped as nested C1Packet payloads first, because their header
                // lengths set the buffer size and the offsets of ID and Label.
                C1Packet.SPayload _FILTER_12_ALL = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_12.FILTER_12_ALL, 0);
                C1Packet.SPayload _Label = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_12.Label, 0);

                uint current = 0;
                // The size must match the writes below: 1 + 3×16 + 1 = 50 fixed bytes before ALL,
                // plus 4 for ID, plus both nested lengths. With nested lengths a and b, the buffer
                // is 54 + a + b bytes.
                uint length = (uint)(1 + 16 + 16 + 16 + 1 + _FILTER_12_ALL.Header.PayloadLength + 4 + _Label.Header.PayloadLength);
                payload.Payload = new byte[length];

                payload.Payload[current++] = _TIMP017ProcessingFILTER_12.FILTER_12_TYPE;
                // Only 4 of the 16 bytes in the slot are written. The cursor still moves by
                // sizeof(decimal), which is 16, and the other 12 bytes stay zero from the new
                // array.
                BitConverter.GetBytes((System.Single)_TIMP017ProcessingFILTER_12.FILTER_12_FCY).CopyTo(payload.Payload, (int)current);
                current += sizeof(decimal);
                BitConverter.GetBytes((System.Single)_TIMP017ProcessingFILTER_12.FILTER_12_GAIN).CopyTo(payload.Payload, (int)current);
                current += sizeof(decimal);
                BitConverter.GetBytes((System.Single)_TIMP017ProcessingFILTER_12.FILTER_12_BW).CopyTo(payload.Payload, (int)current);
                current += sizeof(decimal);
                payload.Payload[current++] = _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE;
                C1Packet.PayloadToByteArray(_FILTER_12_ALL).CopyTo(payload.Payload, (int)current);
                current += _FILTER_12_ALL.Header.PayloadLength;
                // ID goes out as 4 bytes from BitConverter, in the machine's byte order, straight
                // after the ALL bytes.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_12.ID).CopyTo(payload.Payload, (int)current);
                current += 4;
                C1Packet.PayloadToByteArray(_Label).CopyTo(payload.Payload, (int)current);
                current += _Label.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends packing; the caller only sees false, with a payload whose
                // header is already initialized and whose array may be partly filled.
                retValue = false;
            }

            return retValue;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retValue = true;

            // Any other payload type returns false without touching the fields or the notification
            // state.
            if (payload.Header.PayloadType == 1078)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted for the whole load,
                    // and a single event named TIMP017ProcessingFILTER_12 is raised at the end
                    // instead, so listeners refresh once.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint current = 0;

                    // Offsets match GetPayloadData: offset 0, then 16-byte slots at 1, 17 and 33
                    // whose first 4 bytes hold a single, then ENABLE at 49. Values go through the
                    // setters, so they are clamped and validated like any other assignment.
                    FILTER_12_TYPE = payload.Payload[current++];
                    FILTER_12_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)current);
                    current += sizeof(decimal);
                    FILTER_12_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)current);
                    current += sizeof(decimal);
                    FILTER_12_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)current);
                    current += sizeof(decimal);
                    FILTER_12_ENABLE = payload.Payload[current++];
                    // ByteArrayToPayload takes the cursor by ref, so the ID read that follows
                    // starts wherever it leaves current. The decoded text still goes through the
                    // setter, so more than 3 characters are ignored.
                    C1Packet.SPayload _FILTER_12_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref current);
                    FILTER_12_ALL = Encoding.UTF8.GetString(_FILTER_12_ALL.Payload);
                    // With isCopy true, the incoming ID is skipped and this instance keeps its own
                    // ID. The cursor still moves 4 bytes so that Label is read from the right
                    // place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)current);
                    }
                    current += sizeof(uint);
                    C1Packet.SPayload _Label = C1Packet.ByteArrayToPayload(payload.Payload, ref current);
                    Label = Encoding.UTF8.GetString(_Label.Payload);

                    // The combined event is raised only on this muted path; with notifications on,
                    // listeners have already had one event per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;

                        // Looks strange but it is OK
                        OnPropertyChanged("TIMP017ProcessingFILTER_12");
                    }
                }
                catch
                {
                    // Restores notifications even if the muted load failed partway. Fields
                    // assigned before the failure keep their new values, and no combined event is
                    // sent.
                    _SendNotification = true;
                    retValue = false;
                }
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Prefixes each line with sub-block 15 and this instance's ID. With ID 7 and TYPE 3, the
        /// first appended line is 15,7,15,1,3 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)15, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five lines, for parameters 1 to 5 (TYPE, FCY, GAIN, BW, ENABLE); ALL, ID and
        /// Label are not written. The decimals use the invariant culture, so the separator is a
        /// dot, and they keep their stored scale, so the default FCY prints as 1000.000. The text
        /// is appended, so the caller's string accumulates across calls.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)(1 + 0), FILTER_12_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)(1 + 1), FILTER_12_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)(1 + 2), FILTER_12_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)(1 + 3), FILTER_12_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)(1 + 4), FILTER_12_ENABLE);
        }

        /// <summary>
        /// Unlike the config-string methods, this overwrites configString, giving just 15 and the
        /// ID, such as 15,7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)15, ID);
        }

        /// <summary>
        /// Writes only when subBlockNumber is 15 and parameterNumber is 1 to 6, matching the
        /// ParameterNumber constants; otherwise macrostring keeps whatever the caller passed in.
        /// With prefix P and the default FCY, case 2 gives P,1000.000.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == (uint)15)
            {
                switch (parameterNumber)
                {
                    case 1: macrostring = string.Format("{0},{1}", prefix, FILTER_12_TYPE); break;
                    case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_12_FCY); break;
                    case 3: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_12_GAIN); break;
                    case 4: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_12_BW); break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, FILTER_12_ENABLE); break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, FILTER_12_ALL); break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 for ID = 36, returned as
        /// the string 36. Label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint len = 0;

            len += (uint)(CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_MaxParameterSize);
            len += (uint)(CTIMP017ProcessingFILTER_12.FILTER_12_FCY_MaxParameterSize);
            len += (uint)(CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_MaxParameterSize);
            len += (uint)(CTIMP017ProcessingFILTER_12.FILTER_12_BW_MaxParameterSize);
            len += (uint)(CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_MaxParameterSize);
            len += (uint)(CTIMP017ProcessingFILTER_12.FILTER_12_ALL_MaxParameterSize);
            len += (uint)(CTIMP017ProcessingFILTER_12.ID_MaxParameterSize);

            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// Appends to payload rather than replacing it; ID and Label are not part of this command
        /// text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order and with the widths that SetEPACommandPayload reads
            // back. ALL is padded with NUL, and the reader takes exactly 3 characters for it
            // after the numeric fields.
            payload += C1Packet.ConvertNumberToString(this.FILTER_12_TYPE, CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_MaxParameterSize, this.FILTER_12_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_12_FCY, CTIMP017ProcessingFILTER_12.FILTER_12_FCY_MaxParameterSize, this.FILTER_12_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_12_GAIN, CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_MaxParameterSize, this.FILTER_12_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_12_BW, CTIMP017ProcessingFILTER_12.FILTER_12_BW_MaxParameterSize, this.FILTER_12_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_12_ENABLE, CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_MaxParameterSize, this.FILTER_12_ENABLE.ToString().Length);
            // PadRight only pads. The setter already limits ALL to 3 characters, so this field is
            // always exactly 3 wide; for example, A becomes A followed by two NULs.
            payload += this.FILTER_12_ALL.PadRight((int)CTIMP017ProcessingFILTER_12.FILTER_12_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload wrote them.
        /// ConvertStringToNumber takes index by ref, so each call starts where the previous one
        /// stopped. Values go through the setters and are clamped or dropped like any other
        /// assignment. Nothing is caught here: a TYPE or ENABLE number outside 0..255 makes
        /// Convert.ToByte throw, and fewer than 3 characters left for ALL makes Substring throw.
        /// Fields set before a throw keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_MaxParameterSize));
            this.FILTER_12_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017ProcessingFILTER_12.FILTER_12_FCY_MaxParameterSize);
            this.FILTER_12_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_MaxParameterSize);
            this.FILTER_12_BW = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017ProcessingFILTER_12.FILTER_12_BW_MaxParameterSize);
            this.FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_MaxParameterSize));
            // Trim removes the NUL padding from both ends, so A plus two NULs reads back as A.
            this.FILTER_12_ALL = payload.Substring(index, (int)CTIMP017ProcessingFILTER_12.FILTER_12_ALL_MaxParameterSize).Trim('\0');
            index += (int)CTIMP017ProcessingFILTER_12.FILTER_12_ALL_MaxParameterSize;
        }

        /// <summary>
        /// The step test passes when value % Increment equals Min (0 here) or the value is Max.
        /// With Increment 1, every byte from 0 to 11 passes.
        /// </summary>
        protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
        {
            bool valid = true;

            if (filter_12_type < CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Min || filter_12_type > CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Max)
            {
                valid = false;
            }
            else if (filter_12_type % CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Increment != CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Min &&
                filter_12_type != CTIMP017ProcessingFILTER_12.FILTER_12_TYPE_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Scales by 1000 and rounds to Int64 before comparing, so steps are checked in thousandths
        /// and the 0.01 step becomes 10. Convert.ToInt64 rounds to the nearest integer, so
        /// 1000.0004 scales to 1000000 and passes, and the setter then stores it with its extra
        /// digit.
        /// </summary>
        protected bool IsValidFILTER_12_FCY(decimal filter_12_fcy)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_12_fcy * 1000m) < Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Min * 1000m)) ||
                (Convert.ToInt64(filter_12_fcy * 1000m) > Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Max * 1000m)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filter_12_fcy * 1000m) % Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Increment * 1000m) != 0 &&
                filter_12_fcy != CTIMP017ProcessingFILTER_12.FILTER_12_FCY_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Uses the same thousandths scaling as FCY, over -15000..15000 with step 10. The C# %
        /// operator keeps the sign of the dividend, so -0.015 gives -15 % 10 = -5 and fails, while
        /// -0.01 gives 0 and passes.
        /// </summary>
        protected bool IsValidFILTER_12_GAIN(decimal filter_12_gain)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_12_gain * 1000m) < Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Min * 1000m)) ||
                (Convert.ToInt64(filter_12_gain * 1000m) > Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Max * 1000m)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filter_12_gain * 1000m) % Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Increment * 1000m) != 0 &&
                filter_12_gain != CTIMP017ProcessingFILTER_12.FILTER_12_GAIN_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The step 0.001 scales to 1, so the remainder is always 0 and only the 50..5000 range
        /// check can fail.
        /// </summary>
        protected bool IsValidFILTER_12_BW(decimal filter_12_bw)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_12_bw * 1000m) < Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_BW_Min * 1000m)) ||
                (Convert.ToInt64(filter_12_bw * 1000m) > Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_BW_Max * 1000m)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filter_12_bw * 1000m) % Convert.ToInt64(CTIMP017ProcessingFILTER_12.FILTER_12_BW_Increment * 1000m) != 0 &&
                filter_12_bw != CTIMP017ProcessingFILTER_12.FILTER_12_BW_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2, using the same remainder-against-Min rule as TYPE, which Increment 1
        /// always meets.
        /// </summary>
        protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
        {
            bool valid = true;

            if (filter_12_enable < CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Min || filter_12_enable > CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Max)
            {
                valid = false;
            }
            else if (filter_12_enable % CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Increment != CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Min &&
                filter_12_enable != CTIMP017ProcessingFILTER_12.FILTER_12_ENABLE_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Length is checked in characters, not encoded bytes, against 0..3; the empty string
        /// passes and null does not.
        /// </summary>
        protected bool IsValidFILTER_12_ALL(string filter_12_all)
        {
            bool valid = true;

            if ((filter_12_all == null) || (filter_12_all.Length < CTIMP017ProcessingFILTER_12.FILTER_12_ALL_Min) || (filter_12_all.Length > CTIMP017ProcessingFILTER_12.FILTER_12_ALL_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Fails only above ID_Max, since Min is 0 and Increment is 1; the setter's clamp means a
        /// stored ID never exceeds it.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < CTIMP017ProcessingFILTER_12.ID_Min || id > CTIMP017ProcessingFILTER_12.ID_Max)
            {
                valid = false;
            }
            else if (id % CTIMP017ProcessingFILTER_12.ID_Increment != CTIMP017ProcessingFILTER_12.ID_Min &&
                id != CTIMP017ProcessingFILTER_12.ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same length rule as IsValidFILTER_12_ALL, with a 255-character limit.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if ((label == null) || (label.Length < CTIMP017ProcessingFILTER_12.Label_Min) || (label.Length > CTIMP017ProcessingFILTER_12.Label_Max))
            {
                valid = false;
            }

            return valid;
        }

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Needs both a subscriber and _SendNotification set. A muted SetPayloadData therefore
        /// drops the per-field events rather than queuing them.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
