/*
 * Holds one set of filter parameters (a type code, the decimal values FCY, GAIN and BW, an enable
 * byte, a short string, a numeric ID and a label) and converts them to and from two wire forms.
 * Writes made through the property setters clamp numeric input to fixed bounds, run a per-field
 * validator, store the value in one private struct and raise PropertyChanged. The static metadata
 * properties publish the same bounds, along with parameter numbers and field widths.
 * GetPayloadData and SetPayloadData build and parse a binary payload of type 1090 through
 * C1Packet. The GetEPA and SetEPA methods produce comma-separated config lines, macro strings and
 * fixed-width command strings keyed by sub-block 9. SetPayloadData can mute notifications through
 * a shared flag, so that a whole payload load raises one aggregate event instead of one per field.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
namespace AlmeLia
{
    public class CTIMP018ProcessingFILTER_6 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property; sequential layout with Pack=1 fixes field order and
        /// packing when the struct is marshaled. Equals and the payload builders read its fields
        /// directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        struct STIMP018ProcessingFILTER_6
        {
            public byte FILTER_6_TYPE;
            public decimal FILTER_6_FCY;
            public decimal FILTER_6_GAIN;
            public decimal FILTER_6_BW;
            public byte FILTER_6_ENABLE;
            /// <summary>
            /// Kept to at most three characters by IsValidFILTER_6_ALL, while Label is allowed up
            /// to 255.
            /// </summary>
            public string FILTER_6_ALL;
            public uint ID;
            public string Label;
        }
        /// <summary>
        /// The single copy of all values; in a fresh struct its string fields are null until the
        /// constructor fills them.
        /// </summary>
        STIMP018ProcessingFILTER_6 _TIMP018ProcessingFILTER_6;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and it
        /// sets it back to true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;
        public CTIMP018ProcessingFILTER_6()
        {
            // Strings are set to empty before SetDefaultValues because that method is virtual; a
            // derived override that skipped these fields would otherwise leave the getters
            // returning null.
            _TIMP018ProcessingFILTER_6.FILTER_6_ALL = string.Empty;
            _TIMP018ProcessingFILTER_6.Label = string.Empty;
            // No handler can be attached yet, so the setter calls inside raise no events here.
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from defaults, then copies through the setters, so each copied value is clamped
        /// and validated again and a rejected value leaves the default in place. A null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_6(CTIMP018ProcessingFILTER_6 timp018processingfilter_6) // Copy constructor
            : this()
        {
            SetValues(timp018processingfilter_6);
        }
        ~CTIMP018ProcessingFILTER_6()
        {
        }

        #region AccessProperties
        /// <summary>
        /// Setter pattern shared by all properties: clamp to the published Min/Max, ask the
        /// matching IsValid method, and only on success store the value and raise PropertyChanged.
        /// There is no equality test, so assigning the current value still raises the event, and a
        /// rejected value is dropped without an exception.
        /// </summary>
        public System.Byte FILTER_6_TYPE
        {
            get { return _TIMP018ProcessingFILTER_6.FILTER_6_TYPE; }
            set
            {
                byte newValue = value;
                // Out-of-range input is pulled to the nearest bound rather than refused; for
                // example, 200 becomes 11 and is then accepted.
                if (newValue > 11) newValue = 11;
                if (newValue < 0) newValue = 0;
                if (this.IsValidFILTER_6_TYPE(newValue))
                {
                    _TIMP018ProcessingFILTER_6.FILTER_6_TYPE = newValue;
                    this.OnPropertyChanged("FILTER_6_TYPE");
                }
            }
        }

        public System.Decimal FILTER_6_FCY
        {
            get { return _TIMP018ProcessingFILTER_6.FILTER_6_FCY; }
            set
            {
                decimal newValue = value;
                // Because of this clamp, the range part of the validator cannot fail for setter
                // input: 25000 becomes 20000 and 5 becomes 20.
                if (newValue > Convert.ToDecimal(20000)) newValue = Convert.ToDecimal(20000);
                if (newValue < Convert.ToDecimal(20)) newValue = Convert.ToDecimal(20);
                // Only the step test can reject here. 1000.005 gives 1000005 thousandths and
                // 1000005 % 10 = 5, so it is dropped and the old value stays. 1000.0001 rounds to
                // 1000000 thousandths, passes, and is stored unrounded as 1000.0001.
                if (this.IsValidFILTER_6_FCY(newValue))
                {
                    _TIMP018ProcessingFILTER_6.FILTER_6_FCY = newValue;
                    this.OnPropertyChanged("FILTER_6_FCY");
                }
            }
        }

        public System.Decimal FILTER_6_GAIN
        {
            get { return _TIMP018ProcessingFILTER_6.FILTER_6_GAIN; }
            set
            {
                decimal newValue = value;
                // The bounds are symmetric; for example, -20 becomes -15 and 16.5 becomes 15.
                if (newValue > Convert.ToDecimal(15)) newValue = Convert.ToDecimal(15);
                if (newValue < Convert.ToDecimal(-15)) newValue = Convert.ToDecimal(-15);
                // Negative values use the same step test: -1.005 gives -1005 % 10 = -5, which is
                // not zero, so the value is dropped.
                if (this.IsValidFILTER_6_GAIN(newValue))
                {
                    _TIMP018ProcessingFILTER_6.FILTER_6_GAIN = newValue;
                    this.OnPropertyChanged("FILTER_6_GAIN");
                }
            }
        }

        public System.Decimal FILTER_6_BW
        {
            get { return _TIMP018ProcessingFILTER_6.FILTER_6_BW; }
            set
            {
                decimal newValue = value;
                // For example, 0.01 becomes 0.05 and 7 becomes 5.
                if (newValue > Convert.ToDecimal(5)) newValue = Convert.ToDecimal(5);
                if (newValue < Convert.ToDecimal(0.05)) newValue = Convert.ToDecimal(0.05);
                // The validator's step divisor is one thousandth, and its Int64 conversion already
                // rounds to a whole number, so any clamped value is stored; 0.3337 is kept as is.
                if (this.IsValidFILTER_6_BW(newValue))
                {
                    _TIMP018ProcessingFILTER_6.FILTER_6_BW = newValue;
                    this.OnPropertyChanged("FILTER_6_BW");
                }
            }
        }

        public System.Byte FILTER_6_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_6.FILTER_6_ENABLE; }
            set
            {
                byte newValue = value;
                // For example, 7 becomes 2; the accepted range is 0 to 2.
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (this.IsValidFILTER_6_ENABLE(newValue))
                {
                    _TIMP018ProcessingFILTER_6.FILTER_6_ENABLE = newValue;
                    this.OnPropertyChanged("FILTER_6_ENABLE");
                }
            }
        }

        public System.String FILTER_6_ALL
        {
            get { return _TIMP018ProcessingFILTER_6.FILTER_6_ALL; }
            set
            {
                string newValue = value;
                // Strings are not clamped: null, or anything longer than three characters such as
                // ABCD, is dropped and the previous value kept.
                if (this.IsValidFILTER_6_ALL(newValue))
                {
                    _TIMP018ProcessingFILTER_6.FILTER_6_ALL = newValue;
                    this.OnPropertyChanged("FILTER_6_ALL");
                }
            }
        }

        public System.UInt32 ID
        {
            get { return _TIMP018ProcessingFILTER_6.ID; }
            set
            {
                uint newValue = value;
                // Values above 4294967040 are pulled down to it; uint.MaxValue, for example,
                // becomes 4294967040.
                if (newValue > 4294967040) newValue = 4294967040;
                if (newValue < 0) newValue = 0;
                if (this.IsValidID(newValue))
                {
                    _TIMP018ProcessingFILTER_6.ID = newValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public System.String Label
        {
            get { return _TIMP018ProcessingFILTER_6.Label; }
            set
            {
                string newValue = value;
                // A null label, or one longer than 255 characters, is ignored silently, so a
                // caller can only tell a rejected write from an accepted one by reading the value
                // back.
                if (this.IsValidLabel(newValue))
                {
                    _TIMP018ProcessingFILTER_6.Label = newValue;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        #endregion // AccessProperties

        #region AccessPropertyMetadata

        /// <summary>
        /// The static metadata mirrors the setter bounds and the numeric defaults per property.
        /// Each ParameterNumber matches the literal parameter number used in the EPA strings, and
        /// MaxParameterSize sets the field widths of the EPA command payload and of its reported
        /// length.
        /// </summary>
        public static System.Byte FILTER_6_TYPE_Max { get { return 11; } }
        public static System.Byte FILTER_6_TYPE_Min { get { return 0; } }
        public static System.Byte FILTER_6_TYPE_Default { get { return 0; } }
        public static System.Byte FILTER_6_TYPE_Increment { get { return 1; } }
        public static System.Byte FILTER_6_TYPE_Precision { get { return 1; } }
        public static System.Boolean FILTER_6_TYPE_ReadOnly { get { return false; } }
        public static System.UInt32 FILTER_6_TYPE_ArrayCount { get { return 0; } }
        public static System.String FILTER_6_TYPE_Description { get { return "TYPE"; } }
        public static System.UInt32 FILTER_6_TYPE_ParameterNumber { get { return 1; } }
        public static System.UInt32 FILTER_6_TYPE_MaxParameterSize { get { return 3; } }
        public static System.UInt32 FILTER_6_TYPE_PropertyID { get { return 330; } }
        public static System.Decimal FILTER_6_FCY_Max { get { return Convert.ToDecimal(20000); } }
        public static System.Decimal FILTER_6_FCY_Min { get { return Convert.ToDecimal(20); } }
        public static System.Decimal FILTER_6_FCY_Default { get { return Convert.ToDecimal(1000); } }
        public static System.Decimal FILTER_6_FCY_Increment { get { return Convert.ToDecimal(0.01); } }
        public static System.Byte FILTER_6_FCY_Precision { get { return 2; } }
        public static System.Boolean FILTER_6_FCY_ReadOnly { get { return false; } }
        public static System.UInt32 FILTER_6_FCY_ArrayCount { get { return 0; } }
        public static System.String FILTER_6_FCY_Description { get { return "FCY"; } }
        public static System.UInt32 FILTER_6_FCY_ParameterNumber { get { return 2; } }
        public static System.UInt32 FILTER_6_FCY_MaxParameterSize { get { return 10; } }
        public static System.UInt32 FILTER_6_FCY_PropertyID { get { return 331; } }
        public static System.Decimal FILTER_6_GAIN_Max { get { return Convert.ToDecimal(15); } }
        public static System.Decimal FILTER_6_GAIN_Min { get { return Convert.ToDecimal(-15); } }
        public static System.Decimal FILTER_6_GAIN_Default { get { return Convert.ToDecimal(0); } }
        public static System.Decimal FILTER_6_GAIN_Increment { get { return Convert.ToDecimal(0.01); } }
        public static System.Byte FILTER_6_GAIN_Precision { get { return 2; } }
        public static System.Boolean FILTER_6_GAIN_ReadOnly { get { return false; } }
        public static System.UInt32 FILTER_6_GAIN_ArrayCount { get { return 0; } }
        public static System.String FILTER_6_GAIN_Description { get { return "GAIN"; } }
        public static System.UInt32 FILTER_6_GAIN_ParameterNumber { get { return 3; } }
        public static System.UInt32 FILTER_6_GAIN_MaxParameterSize { get { return 7; } }
        public static System.UInt32 FILTER_6_GAIN_PropertyID { get { return 332; } }
        public static System.Decimal FILTER_6_BW_Max { get { return Convert.ToDecimal(5); } }
        public static System.Decimal FILTER_6_BW_Min { get { return Convert.ToDecimal(0.05); } }
        public static System.Decimal FILTER_6_BW_Default { get { return Convert.ToDecimal(0.33); } }
        public static System.Decimal FILTER_6_BW_Increment { get { return Convert.ToDecimal(0.001); } }
        public static System.Byte FILTER_6_BW_Precision { get { return 2; } }
        public static System.Boolean FILTER_6_BW_ReadOnly { get { return false; } }
        public static System.UInt32 FILTER_6_BW_ArrayCount { get { return 0; } }
        public static System.String FILTER_6_BW_Description { get { return "BW"; } }
        public static System.UInt32 FILTER_6_BW_ParameterNumber { get { return 4; } }
        public static System.UInt32 FILTER_6_BW_MaxParameterSize { get { return 7; } }
        public static System.UInt32 FILTER_6_BW_PropertyID { get { return 333; } }
        public static System.Byte FILTER_6_ENABLE_Max { get { return 2; } }
        public static System.Byte FILTER_6_ENABLE_Min { get { return 0; } }
        public static System.Byte FILTER_6_ENABLE_Default { get { return 0; } }
        public static System.Byte FILTER_6_ENABLE_Increment { get { return 1; } }
        public static System.Byte FILTER_6_ENABLE_Precision { get { return 1; } }
        public static System.Boolean FILTER_6_ENABLE_ReadOnly { get { return false; } }
        public static System.UInt32 FILTER_6_ENABLE_ArrayCount { get { return 0; } }
        public static System.String FILTER_6_ENABLE_Description { get { return "ENABLE"; } }
        public static System.UInt32 FILTER_6_ENABLE_ParameterNumber { get { return 5; } }
        public static System.UInt32 FILTER_6_ENABLE_MaxParameterSize { get { return 6; } }
        public static System.UInt32 FILTER_6_ENABLE_PropertyID { get { return 334; } }
        /// <summary>
        /// For the string FILTER_6_ALL, the MaxParameterSize of 3 is the width GetEPACommandPayload
        /// pads it to and SetEPACommandPayload reads back.
        /// </summary>
        public static System.UInt32 FILTER_6_ALL_Max { get { return 3; } }
        public static System.UInt32 FILTER_6_ALL_Min { get { return 0; } }
        public static System.UInt32 FILTER_6_ALL_Default { get { return 1; } }
        public static System.UInt32 FILTER_6_ALL_Increment { get { return 1; } }
        public static System.Byte FILTER_6_ALL_Precision { get { return 1; } }
        public static System.Boolean FILTER_6_ALL_ReadOnly { get { return false; } }
        public static System.UInt32 FILTER_6_ALL_ArrayCount { get { return 0; } }
        public static System.String FILTER_6_ALL_Description { get { return "ALL"; } }
        public static System.UInt32 FILTER_6_ALL_ParameterNumber { get { return 6; } }
        public static System.UInt32 FILTER_6_ALL_MaxParameterSize { get { return 3; } }
        public static System.UInt32 FILTER_6_ALL_PropertyID { get { return 335; } }
        /// <summary>
        /// The same ceiling used by the ID setter clamp and by IsValidID.
        /// </summary>
        public static System.UInt32 ID_Max { get { return 4294967040; } }
        public static System.UInt32 ID_Min { get { return 0; } }
        public static System.UInt32 ID_Default { get { return 0; } }
        public static System.UInt32 ID_Increment { get { return 1; } }
        public static System.Byte ID_Precision { get { return 1; } }
        public static System.Boolean ID_ReadOnly { get { return false; } }
        public static System.UInt32 ID_ArrayCount { get { return 0; } }
        public static System.String ID_Description { get { return ""; } }
        /// <summary>
        /// ID has parameter number 0 and width 0, so it adds nothing to the total from
        /// GetEPAPayloadLength.
        /// </summary>
        public static System.UInt32 ID_ParameterNumber { get { return 0; } }
        public static System.UInt32 ID_MaxParameterSize { get { return 0; } }
        public static System.UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// The maximum of 255 matches the length limit in IsValidLabel; Label has width 0 and is
        /// not part of the EPA command payload.
        /// </summary>
        public static System.UInt32 Label_Max { get { return 255; } }
        public static System.UInt32 Label_Min { get { return 0; } }
        public static System.UInt32 Label_Default { get { return 0; } }
        public static System.UInt32 Label_Increment { get { return 1; } }
        public static System.Byte Label_Precision { get { return 1; } }
        public static System.Boolean Label_ReadOnly { get { return false; } }
        public static System.UInt32 Label_ArrayCount { get { return 0; } }
        public static System.String Label_Description { get { return ""; } }
        public static System.UInt32 Label_ParameterNumber { get { return 0; } }
        public static System.UInt32 Label_MaxParameterSize { get { return 0; } }
        public static System.UInt32 Label_PropertyID { get { return 65538; } }

        #endregion // AccessPropertyMetadata

        #region MemberFunctions
        /// <summary>
        /// Assigns through the setters, so each assignment raises PropertyChanged when a handler is
        /// attached; the numeric values match the _Default properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_6_TYPE = 0;
            this.FILTER_6_FCY = Convert.ToDecimal(1000);
            this.FILTER_6_GAIN = Convert.ToDecimal(0);
            this.FILTER_6_BW = Convert.ToDecimal(0.33);
            this.FILTER_6_ENABLE = 0;
            this.FILTER_6_ALL = ("");
            this.ID = 0;
            this.Label = ("");
        }

        /// <summary>
        /// Copies all eight properties, ID included, through the setters in declaration order; each
        /// raises its own event, and a null argument throws NullReferenceException on the first
        /// read.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_6 timp018processingfilter_6)
        {
            this.FILTER_6_TYPE = timp018processingfilter_6.FILTER_6_TYPE;
            this.FILTER_6_FCY = timp018processingfilter_6.FILTER_6_FCY;
            this.FILTER_6_GAIN = timp018processingfilter_6.FILTER_6_GAIN;
            this.FILTER_6_BW = timp018processingfilter_6.FILTER_6_BW;
            this.FILTER_6_ENABLE = timp018processingfilter_6.FILTER_6_ENABLE;
            this.FILTER_6_ALL = timp018processingfilter_6.FILTER_6_ALL;
            this.ID = timp018processingfilter_6.ID;
            this.Label = timp018processingfilter_6.Label;
        }

        /// <summary>
        /// Compares the stored struct fields one by one, strings by value with ==; an instance of a
        /// derived class also passes the type test.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other == null || !(other is CTIMP018ProcessingFILTER_6)) return false;

            CTIMP018ProcessingFILTER_6 temp = (CTIMP018ProcessingFILTER_6)other;

            if (this._TIMP018ProcessingFILTER_6.FILTER_6_TYPE != temp._TIMP018ProcessingFILTER_6.FILTER_6_TYPE) return false;
            if (this._TIMP018ProcessingFILTER_6.FILTER_6_FCY != temp._TIMP018ProcessingFILTER_6.FILTER_6_FCY) return false;
            if (this._TIMP018ProcessingFILTER_6.FILTER_6_GAIN != temp._TIMP018ProcessingFILTER_6.FILTER_6_GAIN) return false;
            if (this._TIMP018ProcessingFILTER_6.FILTER_6_BW != temp._TIMP018ProcessingFILTER_6.FILTER_6_BW) return false;
            if (this._TIMP018ProcessingFILTER_6.FILTER_6_ENABLE != temp._TIMP018ProcessingFILTER_6.FILTER_6_ENABLE) return false;
            if (this._TIMP018ProcessingFILTER_6.FILTER_6_ALL != temp._TIMP018ProcessingFILTER_6.FILTER_6_ALL) return false;
            if (this._TIMP018ProcessingFILTER_6.ID != temp._TIMP018ProcessingFILTER_6.ID) return false;
            if (this._TIMP018ProcessingFILTER_6.Label != temp._TIMP018ProcessingFILTER_6.Label) return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true when any one field passes, and
        /// false only if every field fails its validator.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                this.IsValidFILTER_6_TYPE(this._TIMP018ProcessingFILTER_6.FILTER_6_TYPE) ||
                this.IsValidFILTER_6_FCY(this._TIMP018ProcessingFILTER_6.FILTER_6_FCY) ||
                this.IsValidFILTER_6_GAIN(this._TIMP018ProcessingFILTER_6.FILTER_6_GAIN) ||
                this.IsValidFILTER_6_BW(this._TIMP018ProcessingFILTER_6.FILTER_6_BW) ||
                this.IsValidFILTER_6_ENABLE(this._TIMP018ProcessingFILTER_6.FILTER_6_ENABLE) ||
                this.IsValidFILTER_6_ALL(this._TIMP018ProcessingFILTER_6.FILTER_6_ALL) ||
                this.IsValidID(this._TIMP018ProcessingFILTER_6.ID) ||
                this.IsValidLabel(this._TIMP018ProcessingFILTER_6.Label));
        }

        /// <summary>
        /// Serialises the fields into a new byte buffer under payload type 1090, the type
        /// SetPayloadData requires. If any step throws, it returns false and payload keeps whatever
        /// was filled in before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rt = true;
            C1Packet.InitPayload(out payload, 1090, 2);

            try
            {
                // The strings are wrapped first because their encoded lengths are needed to size
                // the buffer.
                C1Packet.SPayload FILTER_6_ALLPayload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_6.FILTER_6_ALL, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_6.Label, 0);

                uint count = 0;
                // The layout is 1 byte TYPE, three 16-byte slots for FCY, GAIN and BW, 1 byte
                // ENABLE, the FILTER_6_ALL block, 4 bytes ID, then the Label block. The fixed
                // offsets are TYPE 0, FCY 1, GAIN 17, BW 33, ENABLE 49 and FILTER_6_ALL 50; the ID
                // offset then depends on the length of the first string block.
                uint payloadBufferSize = (UInt32)(1 + 16 + 16 + 16 + 1 + FILTER_6_ALLPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength);
                payload.Payload = new Byte[payloadBufferSize];
                payload.Payload[count++] = _TIMP018ProcessingFILTER_6.FILTER_6_TYPE;
                // Each decimal is narrowed to a 4-byte float in the machine's byte order. Only the
                // first 4 bytes of its 16-byte slot are written; the other 12 stay zero from the
                // new array. The narrowing can change the value, since 0.33, for example, has no
                // exact float form.
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_6.FILTER_6_FCY).CopyTo(payload.Payload, (int)count);
                count += 16;
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_6.FILTER_6_GAIN).CopyTo(payload.Payload, (int)count);
                count += 16;
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_6.FILTER_6_BW).CopyTo(payload.Payload, (int)count);
                count += 16;
                payload.Payload[count++] = _TIMP018ProcessingFILTER_6.FILTER_6_ENABLE;
                // Copies the serialised string block at the current offset and advances count by
                // its PayloadLength; the reader depends on ByteArrayToPayload advancing by the
                // same amount.
                C1Packet.PayloadToByteArray(FILTER_6_ALLPayload).CopyTo(payload.Payload, count);
                count += FILTER_6_ALLPayload.Header.PayloadLength;
                // ID is written as 4 raw bytes in machine byte order.
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_6.ID).CopyTo(payload.Payload, (int)count);
                count += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, count);
                count += LabelPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                rt = false;
            }
            return rt;
        }

        /// <summary>
        /// Parses a buffer laid out as GetPayloadData writes it, assigning through the setters so
        /// that each value is clamped and validated. A payload of any other type returns false and
        /// changes nothing.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool rt = true;

            if (payload.Header.PayloadType == 1090)
            {
                try
                {
                    // With sendNotifications false, the per-field events are muted so the caller
                    // gets one aggregate event at the end instead of one per field.
                    if (sendNotifications == false)
                        _SendNotification = false;

                    uint count = 0;
                    FILTER_6_TYPE = payload.Payload[count++];
                    // Reads the float from the first 4 bytes of each 16-byte slot and skips the
                    // rest of the slot, matching the writer's offsets.
                    FILTER_6_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)count);
                    count += 16;
                    FILTER_6_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)count);
                    count += 16;
                    FILTER_6_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)count);
                    count += 16;
                    FILTER_6_ENABLE = payload.Payload[count++];
                    // ByteArrayToPayload moves count past the embedded block by ref, so the ID
                    // read that follows starts right after it.
                    C1Packet.SPayload FILTER_6_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
                    FILTER_6_ALL = System.Text.Encoding.UTF8.GetString(FILTER_6_ALLPayload.Payload);
                    // A copy keeps this object's own ID, but count still advances by 4 so that the
                    // Label block is read from the right offset.
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)count);
                    count += 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);

                    // Turns notifications back on and raises a single event named after the whole
                    // block rather than after a property.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018ProcessingFILTER_6");
                    }
                }
                catch
                {
                    // On any failure, such as an index past the end of a short buffer,
                    // notifications are switched back on. Fields assigned before the failure keep
                    // their new values, and no aggregate event is sent.
                    _SendNotification = true;
                    rt = false;
                }
            }
            else
            {
                rt = false;
            }
            return rt;
        }

        /// <summary>
        /// Builds the line prefix from sub-block 9 and the ID, so ID 4 gives "9,4,", and appends
        /// the lines through the other overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            UInt16 subBlockNumber = 9;
            string configBeginning = string.Format("{0},{1},", subBlockNumber, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, 9, the parameter number and the value, ending in CRLF; with
            // ID 4 and TYPE 3 the first line is 9,4,9,1,3. Output is appended to configString, and
            // FILTER_6_ALL, ID and Label get no line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 1, FILTER_6_TYPE);
            // Decimals are formatted with the invariant culture, so the separator is always a dot.
            // A decimal keeps its scale, so 1000 prints as 1000 but 1000.00 prints as 1000.00.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, 2, FILTER_6_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, 3, FILTER_6_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, 4, FILTER_6_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 5, FILTER_6_ENABLE);
        }

        /// <summary>
        /// Unlike the config overloads, this replaces configString instead of appending to it and
        /// has no trailing comma, giving 9,4 for ID 4.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            int subBlockNumber = 9;
            configString = string.Format("{0},{1}", subBlockNumber, ID);
        }

        /// <summary>
        /// Writes prefix,value for parameter numbers 1 to 6 of sub-block 9; any other sub-block or
        /// parameter number leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_6_TYPE);
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_BW);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_6_ENABLE);
                        break;
                    }
                    case 6:
                    {
                        // FILTER_6_ALL is written as stored, without culture formatting; with
                        // prefix P and an empty string the result is "P,".
                        macrostring = string.Format("{0},{1}", prefix, FILTER_6_ALL);
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the fixed widths 3 + 10 + 7 + 7 + 6 + 3 + 0 to give "36"; the ID width is 0 and
        /// Label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = FILTER_6_TYPE_MaxParameterSize + FILTER_6_FCY_MaxParameterSize + FILTER_6_GAIN_MaxParameterSize + FILTER_6_BW_MaxParameterSize + FILTER_6_ENABLE_MaxParameterSize + FILTER_6_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is passed to ConvertNumberToString with its fixed width and its digit
            // count from ToString, which uses the current culture; SetEPACommandPayload reads the
            // fields back in the same order and widths.
            payload += C1Packet.ConvertNumberToString(this.FILTER_6_TYPE, FILTER_6_TYPE_MaxParameterSize, this.FILTER_6_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_6_FCY, FILTER_6_FCY_MaxParameterSize, this.FILTER_6_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_6_GAIN, FILTER_6_GAIN_MaxParameterSize, this.FILTER_6_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_6_BW, FILTER_6_BW_MaxParameterSize, this.FILTER_6_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_6_ENABLE, FILTER_6_ENABLE_MaxParameterSize, this.FILTER_6_ENABLE.ToString().Length);
            // FILTER_6_ALL is padded with NUL characters to 3.
            payload += FILTER_6_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Parses a string produced by GetEPACommandPayload, reading each field at position with
        /// its fixed width, while ConvertStringToNumber moves position forward by ref. Values pass
        /// through the setters, so out-of-range numbers are clamped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Convert.ToByte throws OverflowException if the parsed number is above 255, before
            // the setter can clamp it.
            this.FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_TYPE_MaxParameterSize));
            this.FILTER_6_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_FCY_MaxParameterSize);
            this.FILTER_6_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_GAIN_MaxParameterSize);
            this.FILTER_6_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_BW_MaxParameterSize);
            this.FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than three characters
            // remain; trimming strips the NUL padding, so A followed by two NULs becomes A.
            this.FILTER_6_ALL = payload.Substring(position, 3).Trim('\0');
            position += 3;
        }

        #endregion // MemberFunctions

        #region PrivateMemberFunctions
        /// <summary>
        /// Range check for TYPE: 0 to 11 inclusive, the same bounds as the setter clamp.
        /// </summary>
        protected bool IsValidFILTER_6_TYPE(System.Byte filter_6_type)
        {
            bool rt = true;
            if ((filter_6_type < 0) || (filter_6_type > 11))
            {
                rt = false;
            }
            else
            {
                if(filter_6_type%1 != 0 && filter_6_type != 11)
                {
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// Works in thousandths: 20000 to 20000000 is 20 to 20000, and a step of 10 thousandths is
        /// 0.01, with the maximum 20000 exempt from the step test. Convert.ToInt64 rounds, so
        /// 20.0004 gives 20000 thousandths and passes.
        /// </summary>
        protected bool IsValidFILTER_6_FCY(System.Decimal filter_6_fcy)
        {
            bool rt = true;
            if ((Convert.ToInt64(filter_6_fcy*1000) < Convert.ToInt64(Convert.ToDecimal(20000))) || (Convert.ToInt64(filter_6_fcy*1000) > Convert.ToInt64(Convert.ToDecimal(20000000))))
            {
                rt = false;
            }
            else
            {
                if(Convert.ToInt64(filter_6_fcy*1000)%Convert.ToInt64(Convert.ToDecimal(10)) != 0 && filter_6_fcy != Convert.ToDecimal(20000))
                {
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// Uses the same thousandths scheme: -15000 to 15000 is -15 to 15 in steps of 0.01, with 15
        /// exempt from the step test.
        /// </summary>
        protected bool IsValidFILTER_6_GAIN(System.Decimal filter_6_gain)
        {
            bool rt = true;
            if ((Convert.ToInt64(filter_6_gain*1000) < Convert.ToInt64(Convert.ToDecimal(-15000))) || (Convert.ToInt64(filter_6_gain*1000) > Convert.ToInt64(Convert.ToDecimal(15000))))
            {
                rt = false;
            }
            else
            {
                if(Convert.ToInt64(filter_6_gain*1000)%Convert.ToInt64(Convert.ToDecimal(10)) != 0 && filter_6_gain != Convert.ToDecimal(15))
                {
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// The range of 50 to 5000 thousandths is 0.05 to 5.
        /// </summary>
        protected bool IsValidFILTER_6_BW(System.Decimal filter_6_bw)
        {
            bool rt = true;
            if ((Convert.ToInt64(filter_6_bw*1000) < Convert.ToInt64(Convert.ToDecimal(50))) || (Convert.ToInt64(filter_6_bw*1000) > Convert.ToInt64(Convert.ToDecimal(5000))))
            {
                rt = false;
            }
            else
            {
                if(Convert.ToInt64(filter_6_bw*1000)%Convert.ToInt64(Convert.ToDecimal(1)) != 0 && filter_6_bw != Convert.ToDecimal(5))
                {
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// Accepts 0 to 2, matching the ENABLE setter clamp.
        /// </summary>
        protected bool IsValidFILTER_6_ENABLE(System.Byte filter_6_enable)
        {
            bool rt = true;
            if ((filter_6_enable < 0) || (filter_6_enable > 2))
            {
                rt = false;
            }
            else
            {
                if(filter_6_enable%1 != 0 && filter_6_enable != 2)
                {
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// Only the length is checked: null or more than three characters fails, and the empty
        /// string passes.
        /// </summary>
        protected bool IsValidFILTER_6_ALL(System.String filter_6_all)
        {
            bool rt = true;
            if ((filter_6_all == null) || (filter_6_all.Length < 0) || (filter_6_all.Length > 3))
            {
                rt = false;
            }
            return rt;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same ceiling as ID_Max.
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool rt = true;
            if ((id < 0) || (id > 4294967040))
            {
                rt = false;
            }
            else
            {
                if(id%1 != 0 && id != 4294967040)
                {
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// Null or more than 255 characters fails; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(System.String label)
        {
            bool rt = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                rt = false;
            }
            return rt;
        }
        #endregion // PrivateMemberFunctions

        /// <summary>
        /// Handlers receive each property name, or TIMP018ProcessingFILTER_6 after a muted
        /// SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or while SetPayloadData has muted
        /// notifications; handlers run synchronously on the calling thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
