/*
 * Holds one level block's settings (gain, mute, ramp rate, maximum and minimum gain, an ID and a
 * label) and converts them to and from several outside formats. Every write goes through a
 * property setter that clamps the value to its static Max/Min and then checks it with the matching
 * IsValid method; a value that fails the check is dropped without an error. The same setters are
 * used by the constructors, SetValues, SetPayloadData and SetEPACommandPayload, so data from any
 * source gets the same clamping and checks. Outbound, GetPayloadData builds a fixed binary layout,
 * and the GetEPA methods build comma-separated text keyed by sub-block 1 and the parameter numbers
 * 1, 2, 3, 6 and 7. Change events go out through OnPropertyChanged and can be muted for the length
 * of one SetPayloadData call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Keeps its data in one private struct. The public static members next to each property give
    /// that property's range, default, step, description, parameter number, text width and property
    /// ID.
    /// </summary>
    public class CTIMP017ProcessingLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Storage for the field values only. GetPayloadData writes the binary layout by hand,
        /// field by field, so this struct's memory layout does not define the wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017ProcessingLEVEL
        {
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public short LEVEL_RAMP_RATE;
            public decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Single backing store for all the properties. Equals and the payload methods read it
        /// directly, so they skip the setters' clamping.
        /// </summary>
        private STIMP017ProcessingLEVEL _TIMP017ProcessingLEVEL;
        /// <summary>
        /// Turned off only inside SetPayloadData when the caller asks for no notifications. It is
        /// turned back on when that call finishes or fails.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP017ProcessingLEVEL()
        {
            // The struct starts with a null label. This gives the label a non-null value before
            // any setter runs; no handler can be attached yet, so the setters called from
            // SetDefaultValues raise no events here.
            _TIMP017ProcessingLEVEL.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copied
        /// values are clamped and checked again. A null argument throws when SetValues reads from
        /// it.
        /// </summary>
        public CTIMP017ProcessingLEVEL(CTIMP017ProcessingLEVEL timp017processinglevel)
            : this()
        {
            SetValues(timp017processinglevel);
        }

        ~CTIMP017ProcessingLEVEL()
        {

        }

        public decimal LEVEL_GAIN
        {
            get { return _TIMP017ProcessingLEVEL.LEVEL_GAIN; }
            // The same pattern is used by every numeric setter: clamp to Max/Min first, then
            // validate. Example: 25 is clamped to 20.000 and stored. 1.2 stays in range but fails
            // the 0.5-step check, so the old value is kept and no event is raised.
            set
            {
                decimal Value = value;
                if (Value > CTIMP017ProcessingLEVEL.LEVEL_GAIN_Max)
                    Value = CTIMP017ProcessingLEVEL.LEVEL_GAIN_Max;
                if (Value < CTIMP017ProcessingLEVEL.LEVEL_GAIN_Min)
                    Value = CTIMP017ProcessingLEVEL.LEVEL_GAIN_Min;
                if (IsValidLEVEL_GAIN(Value))
                {
                    _TIMP017ProcessingLEVEL.LEVEL_GAIN = Value;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Read through the decimal constructor (value, scale 3): Max is 20.000, Min is -65.000,
        /// Default is 0.000 and Increment is 0.500. These match the literals used in
        /// IsValidLEVEL_GAIN.
        /// </summary>
        public static decimal LEVEL_GAIN_Max { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal LEVEL_GAIN_Min { get { return new decimal(65000, 0, 0, true, 3); } }
        public static decimal LEVEL_GAIN_Default { get { return new decimal(0, 0, 0, false, 3); } }
        public static decimal LEVEL_GAIN_Increment { get { return new decimal(500, 0, 0, false, 3); } }
        public static byte LEVEL_GAIN_Precision { get { return 1; } }
        public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
        public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }
        public static string LEVEL_GAIN_Description { get { return "GAIN"; } }
        /// <summary>
        /// The parameter number is the second field of this property's line in GetEPAConfigString
        /// and its case in GetEPAMacroString.
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Width passed to C1Packet when this value is written or read in the EPA command payload.
        /// It is also one term of the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint LEVEL_GAIN_PropertyID { get { return 54; } }

        public byte LEVEL_MUTE
        {
            get { return _TIMP017ProcessingLEVEL.LEVEL_MUTE; }
            set
            {
                byte Value = value;
                if (Value > CTIMP017ProcessingLEVEL.LEVEL_MUTE_Max)
                    Value = CTIMP017ProcessingLEVEL.LEVEL_MUTE_Max;
                if (Value < CTIMP017ProcessingLEVEL.LEVEL_MUTE_Min)
                    Value = CTIMP017ProcessingLEVEL.LEVEL_MUTE_Min;
                // The clamp already keeps the value within 0..2, and IsValidLEVEL_MUTE accepts
                // that whole range, so every assignment is stored.
                if (IsValidLEVEL_MUTE(Value))
                {
                    _TIMP017ProcessingLEVEL.LEVEL_MUTE = Value;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Mute can be 0, 1 or 2, and the default is 0.
        /// </summary>
        public static byte LEVEL_MUTE_Max { get { return 2; } }
        public static byte LEVEL_MUTE_Min { get { return 0; } }
        public static byte LEVEL_MUTE_Default { get { return 0; } }
        public static byte LEVEL_MUTE_Increment { get { return 1; } }
        public static byte LEVEL_MUTE_Precision { get { return 1; } }
        public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
        public static uint LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static string LEVEL_MUTE_Description { get { return "MUTE"; } }
        public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MUTE_PropertyID { get { return 2; } }

        public short LEVEL_RAMP_RATE
        {
            get { return _TIMP017ProcessingLEVEL.LEVEL_RAMP_RATE; }
            set
            {
                short Value = value;
                if (Value > CTIMP017ProcessingLEVEL.LEVEL_RAMP_RATE_Max)
                    Value = CTIMP017ProcessingLEVEL.LEVEL_RAMP_RATE_Max;
                if (Value < CTIMP017ProcessingLEVEL.LEVEL_RAMP_RATE_Min)
                    Value = CTIMP017ProcessingLEVEL.LEVEL_RAMP_RATE_Min;
                // The clamp keeps the value within -50..50, which is the whole range
                // IsValidLEVEL_RAMP_RATE accepts, so every assignment is stored.
                if (IsValidLEVEL_RAMP_RATE(Value))
                {
                    _TIMP017ProcessingLEVEL.LEVEL_RAMP_RATE = Value;
                    OnPropertyChanged("LEVEL_RAMP_RATE");
                }
            }
        }

        public static short LEVEL_RAMP_RATE_Max { get { return 50; } }
        public static short LEVEL_RAMP_RATE_Min { get { return -50; } }
        /// <summary>
        /// The default ramp rate is 1, not the 0 that most of the other defaults use.
        /// </summary>
        public static short LEVEL_RAMP_RATE_Default { get { return 1; } }
        public static short LEVEL_RAMP_RATE_Increment { get { return 1; } }
        public static byte LEVEL_RAMP_RATE_Precision { get { return 1; } }
        public static bool LEVEL_RAMP_RATE_ReadOnly { get { return false; } }
        public static uint LEVEL_RAMP_RATE_ArrayCount { get { return 0; } }
        public static string LEVEL_RAMP_RATE_Description { get { return "RAMP_RATE"; } }
        public static uint LEVEL_RAMP_RATE_ParameterNumber { get { return 3; } }
        public static uint LEVEL_RAMP_RATE_MaxParameterSize { get { return 8; } }
        public static uint LEVEL_RAMP_RATE_PropertyID { get { return 319; } }

        /// <summary>
        /// Uses the same -65.000..20.000 range and 0.5 step as LEVEL_GAIN. The setters never
        /// compare MAX_GAIN with MIN_GAIN or with LEVEL_GAIN.
        /// </summary>
        public decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                decimal Value = value;
                if (Value > CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Max)
                    Value = CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Max;
                if (Value < CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Min)
                    Value = CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Min;
                if (IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(Value))
                {
                    _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = Value;
                    OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public static decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Max { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Min { get { return new decimal(65000, 0, 0, true, 3); } }
        /// <summary>
        /// The default is the top of the range (20.000).
        /// </summary>
        public static decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Default { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Increment { get { return new decimal(500, 0, 0, false, 3); } }
        public static byte TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
        public static bool TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 438; } }

        public decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                decimal Value = value;
                if (Value > CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Max)
                    Value = CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Max;
                if (Value < CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Min)
                    Value = CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Min;
                if (IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(Value))
                {
                    _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = Value;
                    OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public static decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Max { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Min { get { return new decimal(65000, 0, 0, true, 3); } }
        /// <summary>
        /// The default is the bottom of the range (-65.000), so a new object spans the full gain
        /// range.
        /// </summary>
        public static decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Default { get { return new decimal(65000, 0, 0, true, 3); } }
        public static decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Increment { get { return new decimal(500, 0, 0, false, 3); } }
        public static byte TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
        public static bool TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 7; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 439; } }

        /// <summary>
        /// The ID is part of Equals and of the binary payload, but it is not in the per-parameter
        /// EPA lines. There it appears only in the leading prefix.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017ProcessingLEVEL.ID; }
            set
            {
                uint Value = value;
                if (Value > CTIMP017ProcessingLEVEL.ID_Max)
                    Value = CTIMP017ProcessingLEVEL.ID_Max;
                if (Value < CTIMP017ProcessingLEVEL.ID_Min)
                    Value = CTIMP017ProcessingLEVEL.ID_Min;
                if (IsValidID(Value))
                {
                    _TIMP017ProcessingLEVEL.ID = Value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The clamp upper bound, equal to the bound tested in IsValidID.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// There is no clamp step for the label. A null value or one longer than 255 characters is
        /// ignored and the old label is kept.
        /// </summary>
        public string Label
        {
            get { return _TIMP017ProcessingLEVEL.Label; }
            set
            {
                string Value = value;
                if (IsValidLabel(Value))
                {
                    _TIMP017ProcessingLEVEL.Label = Value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Label_Max (255) is the character limit enforced by IsValidLabel.
        /// </summary>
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
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Assigns through the setters, so each assignment may raise PropertyChanged when handlers
        /// are attached and notifications are on.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            LEVEL_GAIN = CTIMP017ProcessingLEVEL.LEVEL_GAIN_Default;
            LEVEL_MUTE = CTIMP017ProcessingLEVEL.LEVEL_MUTE_Default;
            LEVEL_RAMP_RATE = CTIMP017ProcessingLEVEL.LEVEL_RAMP_RATE_Default;
            TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_Default;
            TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = CTIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_Default;
            ID = CTIMP017ProcessingLEVEL.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are validated again
        /// rather than copied raw.
        /// </summary>
        public void SetValues(CTIMP017ProcessingLEVEL timp017processinglevel)
        {
            LEVEL_GAIN = timp017processinglevel.LEVEL_GAIN;
            LEVEL_MUTE = timp017processinglevel.LEVEL_MUTE;
            LEVEL_RAMP_RATE = timp017processinglevel.LEVEL_RAMP_RATE;
            TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
            TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
            ID = timp017processinglevel.ID;
            Label = timp017processinglevel.Label;
        }

        /// <summary>
        /// Compares all seven stored fields, ID and Label included, directly on the backing struct.
        /// Any object that is not a CTIMP017ProcessingLEVEL gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP017ProcessingLEVEL) &&
                    (_TIMP017ProcessingLEVEL.LEVEL_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.LEVEL_GAIN) &&
                    (_TIMP017ProcessingLEVEL.LEVEL_MUTE == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.LEVEL_MUTE) &&
                    (_TIMP017ProcessingLEVEL.LEVEL_RAMP_RATE == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.LEVEL_RAMP_RATE) &&
                    (_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN) &&
                    (_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN) &&
                    (_TIMP017ProcessingLEVEL.ID == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.ID) &&
                    (_TIMP017ProcessingLEVEL.Label == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.Label));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        virtual public bool IsValid()
        {
            // The checks are joined with OR, so the result is true as soon as any one stored field
            // passes its own check.
            return ((IsValidLEVEL_GAIN(_TIMP017ProcessingLEVEL.LEVEL_GAIN)) ||
                    (IsValidLEVEL_MUTE(_TIMP017ProcessingLEVEL.LEVEL_MUTE)) ||
                    (IsValidLEVEL_RAMP_RATE(_TIMP017ProcessingLEVEL.LEVEL_RAMP_RATE)) ||
                    (IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN)) ||
                    (IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN)) ||
                    (IsValidID(_TIMP017ProcessingLEVEL.ID)) ||
                    (IsValidLabel(_TIMP017ProcessingLEVEL.Label)));
        }

        /// <summary>
        /// Returns false when an exception occurs while the payload is built; in that case the
        /// payload may be only partly filled.
        /// </summary>
        virtual public bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Valid = true;

            // Type 1064 is the same value SetPayloadData requires before it will decode.
            C1Packet.InitPayload(out payload, 1064, 0x02);
            try
            {
                C1Packet.SPayload payloadLabel;
                uint IndexLabel = 0;

                payloadLabel = C1Packet.CreateStringPayload(_TIMP017ProcessingLEVEL.Label, (uint)IndexLabel);

                UInt32 Index = 0x00;
                // 0x37 is 55 fixed bytes: three 16-byte gain slots (48), 1 mute byte, 2 ramp-rate
                // bytes and 4 ID bytes. The encoded label follows.
                UInt32 ByteArrayLength = 0x37 + payloadLabel.Header.PayloadLength;
                payload.Payload = new Byte[ByteArrayLength];

                // Each gain is written as a 4-byte float at the start of a 16-byte slot. The other
                // 12 bytes stay zero in the new array. Resulting offsets: GAIN 0, MUTE 16,
                // RAMP_RATE 17, MAX_GAIN 19, MIN_GAIN 35, ID 51, label 55.
                BitConverter.GetBytes((float)_TIMP017ProcessingLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, Index); Index += 0x10;
                payload.Payload[Index++] = _TIMP017ProcessingLEVEL.LEVEL_MUTE;
                BitConverter.GetBytes(_TIMP017ProcessingLEVEL.LEVEL_RAMP_RATE).CopyTo(payload.Payload, Index); Index += 0x02;
                BitConverter.GetBytes((float)_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, Index); Index += 0x10;
                BitConverter.GetBytes((float)_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, Index); Index += 0x10;
                BitConverter.GetBytes(_TIMP017ProcessingLEVEL.ID).CopyTo(payload.Payload, Index); Index += 0x04;
                // The label goes in last as a nested payload and uses the length recorded in its
                // own header.
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, Index); Index += payloadLabel.Header.PayloadLength;

                // Runs after all the bytes are written so the header can reflect the final buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                Valid = false;
            }
            return (Valid);
        }
        /// <summary>
        /// Decodes the layout written by GetPayloadData. Every value goes through its setter, so
        /// out-of-range numbers are clamped and values off the step grid are dropped. isCopy keeps
        /// the current ID. sendNotifications=false replaces the per-field events with one summary
        /// event.
        /// </summary>
        virtual public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Valid = true;
            // Any other payload type returns false and changes nothing.
            if (payload.Header.PayloadType == 1064)
            {
                try
                {
                    C1Packet.SPayload payloadLabel;
                    // When this flag is set, events stay muted until the end of this call.
                    if (!sendNotifications) _SendNotification = false;

                    UInt32 Index = 0x00;
                    // The 4-byte float is widened to decimal, and the index then skips the whole
                    // 16-byte slot. A NaN or infinite float makes the decimal conversion throw
                    // OverflowException, which ends in the catch below.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index); Index += 0x10;
                    LEVEL_MUTE = payload.Payload[Index++];
                    LEVEL_RAMP_RATE = BitConverter.ToInt16(payload.Payload, (int)Index); Index += 0x02;
                    TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index); Index += 0x10;
                    TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index); Index += 0x10;
                    // Even when the ID is kept, the index still moves past its 4 bytes below, so
                    // the label is read from offset 55 either way.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += 0x04;
                    // Reads the nested label payload starting at offset 55.
                    payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    // The label bytes are decoded as UTF-8. A result longer than 255 characters is
                    // rejected by the Label setter.
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // A single event named after the whole block replaces the per-property
                        // events that were muted.
                        OnPropertyChanged("TIMP017ProcessingLEVEL");
                    }
                }
                catch
                {
                    // The flag is restored so later setters notify again. Fields assigned before
                    // the failure keep their new values.
                    _SendNotification = true;
                    Valid = false;
                }
            }
            else
            {
                Valid = false;
            }
            return (Valid);
        }

        virtual public void GetEPAConfigString(ref string configString)
        {
             // Prefix made from 1 and the ID, e.g. "1,5," for ID 5.
             string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
        }
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 1, parameter number, value. The decimal gains use the
            // invariant culture so the separator is always '.'. The value keeps its own scale:
            // with ID 5, the default gain gives "1,5,1,1,0.000".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, LEVEL_GAIN);
            // Mute and ramp rate are integers, so culture does not change their text.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, LEVEL_RAMP_RATE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN);
        }
        /// <summary>
        /// Replaces configString rather than appending, and adds no trailing comma, e.g. "1,5".
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }
        /// <summary>
        /// Sets macrostring to "prefix,value" only for sub-block 1 and parameter numbers 1, 2, 3, 6
        /// and 7. For any other pair, macrostring is left as it was.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string tempMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		    if (subBlockNumber == 0x01)
		    {
			    switch(parameterNumber)
			    {
			        case 1:
				        // Decimal gains use the invariant culture, as in GetEPAConfigString.
				        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
				        break;
			        case 2:
				        macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
				        break;
			        case 3:
				        macrostring = string.Format("{0},{1}", prefix, LEVEL_RAMP_RATE);
				        break;
			        case 6:
				        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN);
				        break;
			        case 7:
				        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN);
				        break;
			    }
		    }
        }
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the static widths this is 7+3+8+6+6+0 = 30, so the result is "30". The ID adds
            // 0 and the label is not counted.
            UInt32 payloadLengthValue = LEVEL_GAIN_MaxParameterSize +
                                        LEVEL_MUTE_MaxParameterSize +
                                        LEVEL_RAMP_RATE_MaxParameterSize +
                                        TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                                        TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                                        ID_MaxParameterSize;
		    payloadLength = string.Format("{0}", payloadLengthValue);
        }
        /// <summary>
        /// Appends the five parameters in the order gain, mute, ramp rate, max gain, min gain.
        /// SetEPACommandPayload reads them back in this same order with the same widths, so the two
        /// methods must be changed together.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_RAMP_RATE, LEVEL_RAMP_RATE_MaxParameterSize, LEVEL_RAMP_RATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them. Index is passed by ref
        /// so each read starts where the previous one ended.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            int Index = 0;
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref Index, LEVEL_GAIN_MaxParameterSize);
            // Mute and ramp rate go through Convert, which throws if the number is outside byte or
            // short range. Nothing here catches that, and fields read before the failure keep
            // their new values.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Index, LEVEL_MUTE_MaxParameterSize));
            LEVEL_RAMP_RATE = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref Index, LEVEL_RAMP_RATE_MaxParameterSize));
            TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref Index, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref Index, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Scales by 1000 and rounds to a whole number, so the range and step tests use integer
        /// thousandths. Example: -3.5 becomes -3500, which is in range, and -3500 % 500 is 0, so it
        /// is valid.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool Valid = true;

            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) ||
                (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                Valid = false;
            }
            else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(.500m * 1000)) != 0 && level_gain != 20)
            {
                // Off the 0.5 grid, e.g. 1.2 gives 1200 % 500 = 200 and is rejected.
                Valid = false;
            }

            return (Valid);
        }

        /// <summary>
        /// Any integer modulo 1 is zero, so only the 0..2 range test can reject a value.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool Valid = true;

            if ((level_mute < 0) || (level_mute > 2))
            {
                Valid = false;
            }
            else if ((level_mute % 1 != 0) && level_mute != 2)
            {
                Valid = false;
            }

            return (Valid);
        }

        /// <summary>
        /// As with mute, the step test cannot fail for an integer, so only the -50..50 range test
        /// matters.
        /// </summary>
        protected bool IsValidLEVEL_RAMP_RATE(short level_ramp_rate)
        {
            bool Valid = true;

            if ((level_ramp_rate < -50) || (level_ramp_rate > 50))
            {
                Valid = false;
            }
            else if (((level_ramp_rate - -50) % 1 != 0) && level_ramp_rate != 50)
            {
                Valid = false;
            }

            return (Valid);
        }

        /// <summary>
        /// Same thousandths-based range and 0.5-step test as IsValidLEVEL_GAIN.
        /// </summary>
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp017processinglevel_level_max_gain)
        {
            bool Valid = true;

            if ((Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) ||
                (Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                Valid = false;
            }
            else if ((Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) % Convert.ToInt64(.500m * 1000)) != 0 && timp017processinglevel_level_max_gain != 20)
            {
                Valid = false;
            }

            return (Valid);
        }

        /// <summary>
        /// Same test as for max gain. Nothing here checks min gain against max gain.
        /// </summary>
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp017processinglevel_level_min_gain)
        {
            bool Valid = true;

            if ((Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) ||
                (Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                Valid = false;
            }
            else if ((Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) % Convert.ToInt64(.500m * 1000)) != 0 && timp017processinglevel_level_min_gain != 20)
            {
                Valid = false;
            }

            return (Valid);
        }

        /// <summary>
        /// A uint is never negative and the step test cannot fail, so only values above 4294967040
        /// are rejected.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool Valid = true;

            if ((id < 0) || (id > 4294967040))
            {
                Valid = false;
            }
            else if ((id % 1 != 0) && id != 4294967040)
            {
                Valid = false;
            }

            return (Valid);
        }

        protected bool IsValidLabel(string label)
        {
            bool Valid = true;

            // The label must be non-null and at most 255 characters. An empty string is accepted.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                Valid = false;
            }
            
            return (Valid);
        }

        virtual public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when handlers are attached and notifications are on. While
        /// SetPayloadData has them muted, every per-property event is dropped.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
