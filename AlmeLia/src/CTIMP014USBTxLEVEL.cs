/*
 * Holds the settings of a transmit level block (gain, mute, maximum gain, minimum gain, an ID and
 * a label) and converts them between object form, a binary C1Packet payload and comma-separated
 * EPA text. Each public setter checks its value with a matching IsValid helper, stores it in one
 * private struct and raises PropertyChanged; numeric setters clamp the value first, and a value
 * that fails the check is dropped without error. The static metadata properties repeat the limits,
 * defaults, step sizes and parameter numbers for callers. SetPayloadData and SetEPACommandPayload
 * write through the same setters, so decoded data is clamped and validated like user input, while
 * Equals and GetPayloadData read the struct directly.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP014USBTxLEVEL: INotifyPropertyChanged
    {
        /// <summary>
        /// Single store for all six values. Getters read it, and setters write it only after
        /// validation. Equals and GetPayloadData read it directly without going through the
        /// properties.
        /// </summary>
        private STIMP014USBTxLEVEL _TIMP014USBTxLEVEL;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData turns it off, and it
        /// turns it back on before returning, whether the decode succeeds or fails.
        /// </summary>
        private bool _SendNotification = true;

        /*
         * Constructors
         */
        public CTIMP014USBTxLEVEL()
        {
            // A new struct holds a null Label, so it is set directly before anything runs. Label
            // stays non-null even if a derived override of the virtual SetDefaultValues never
            // assigns it.
            _TIMP014USBTxLEVEL.Label = string.Empty;
            // A virtual call made from the constructor. An override in a derived class runs before
            // that class's own constructor body. No handler can be attached yet, so the setters
            // raise no events here.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults through this() and then copies the source through the
        /// validating setters. A null source throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP014USBTxLEVEL(CTIMP014USBTxLEVEL timp014usbtxlevel)
            :this()
        {
            SetValues(timp014usbtxlevel);
        }

        /*
         * Destructors
         */
        ~CTIMP014USBTxLEVEL()
        {

        }

        /*
         * Property setters and getters
         */
        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP014USBTxLEVEL.LEVEL_GAIN;
            }

            // The value is clamped to -65.0..20.0 before validation, so out-of-range input is
            // pulled to the nearest limit instead of being rejected. Only the 0.5 step check can
            // still fail, for example 1.25 becomes 1250 in IsValidLEVEL_GAIN, and 1250 % 500 =
            // 250.
            set
            {
                decimal newVal = value;

                if (newVal > 20.0m)
                {
                    newVal = 20.0m;
                }

                if (newVal < -65.0m)
                {
                    newVal = -65.0m;
                }

                // A value that fails validation leaves the old value in place and raises no event.
                // Callers get no signal, so reread the property if the result matters.
                if (IsValidLEVEL_GAIN(newVal))
                {
                    _TIMP014USBTxLEVEL.LEVEL_GAIN = newVal;
                    // Raised on every accepted assignment, even when the new value equals the old
                    // one.
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP014USBTxLEVEL.LEVEL_MUTE;
            }

            set
            {
                byte newVal = value;

                // For a byte, only the upper clamp can change anything, so the mute value is held
                // to 0..2.
                if (newVal > 2)
                {
                    newVal = 2;
                }

                if (newVal < 0)
                {
                    newVal = 0;
                }

                if (IsValidLEVEL_MUTE(newVal))
                {
                    _TIMP014USBTxLEVEL.LEVEL_MUTE = newVal;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP014USBTxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN;
            }

            // Same clamp and validate steps as LEVEL_GAIN, with the same -65.0..20.0 range and 0.5
            // step.
            set
            {
                decimal newVal = value;

                if (newVal > 20.0m)
                {
                    newVal = 20.0m;
                }

                if (newVal < -65.0m)
                {
                    newVal = -65.0m;
                }

                if (IsValidTIMP014USBTxLEVEL_LEVEL_MAX_GAIN(newVal))
                {
                    _TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN = newVal;
                    OnPropertyChanged("TIMP014USBTxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP014USBTxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN;
            }

            // Same clamp and validate steps as LEVEL_GAIN. This setter does not compare the value
            // with TIMP014USBTxLEVEL_LEVEL_MAX_GAIN, so each limit is accepted on its own.
            set
            {
                decimal newVal = value;

                if (newVal > 20.0m)
                {
                    newVal = 20.0m;
                }

                if (newVal < -65.0m)
                {
                    newVal = -65.0m;
                }

                if (IsValidTIMP014USBTxLEVEL_LEVEL_MIN_GAIN(newVal))
                {
                    _TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN = newVal;
                    OnPropertyChanged("TIMP014USBTxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014USBTxLEVEL.ID;
            }

            set
            {
                UInt32 newVal = value;

                // Values above 0xFFFFFF00 are clamped down to it. After this, IsValidID accepts
                // every value, so an ID assignment is always stored.
                if (newVal > 0xFFFFFF00)
                {
                    newVal = 0xFFFFFF00;
                }

                if (newVal < 0)
                {
                    newVal = 0;
                }

                if (IsValidID(newVal))
                {
                    _TIMP014USBTxLEVEL.ID = newVal;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP014USBTxLEVEL.Label;
            }

            set
            {
                string newVal = value;

                // Null or longer than 255 characters is rejected and leaves the old label. Unlike
                // the numeric setters, a long label is not truncated.
                if (IsValidLabel(newVal))
                {
                    _TIMP014USBTxLEVEL.Label = newVal;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The static metadata properties repeat the limits written as literals in the setters and
        /// IsValid helpers, so a range or step changed here must be changed there too.
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }

         public static decimal LEVEL_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }

        public static decimal LEVEL_GAIN_Default
        {
            get
            {
                return 0.0m;
            }
        }

        public static decimal LEVEL_GAIN_Increment
        {
            get
            {
                return 0.5m;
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
        /// The parameter numbers 1, 2, 5 and 6 are the ones written as the parameter field by
        /// GetEPAConfigString and matched in GetEPAMacroString.
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The MaxParameterSize values 7, 3, 6 and 6 set the field widths used by
        /// GetEPACommandPayload and SetEPACommandPayload, and their sum is reported by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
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

        public static decimal TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }

         public static decimal TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }

        /// <summary>
        /// Matches the value set in SetDefaultValues, so a fresh object allows the full range up to
        /// 20.0.
        /// </summary>
        public static decimal TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_Default
        {
            get
            {
                return 20.0m;
            }
        }

        public static decimal TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }

        public static byte TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 802;
            }
        }

        public static decimal TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }

         public static decimal TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }

        /// <summary>
        /// Matches the value set in SetDefaultValues, the bottom of the gain range.
        /// </summary>
        public static decimal TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_Default
        {
            get
            {
                return -65.0m;
            }
        }

        public static decimal TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }

        public static byte TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 803;
            }
        }

	    /// <summary>
	    /// Same limit as the ID setter's clamp and IsValidID.
	    /// </summary>
	    public static uint ID_Max
        {
            get
            {
                return 0xFFFFFF00;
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
        /// Zero, so ID adds nothing to the total in GetEPAPayloadLength.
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
	    /// Same character limit that IsValidLabel enforces.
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

        /// <summary>
        /// Goes through the setters, so each of the six assignments raises its own PropertyChanged
        /// when a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = 0.0m;
            LEVEL_MUTE = 0;
            TIMP014USBTxLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP014USBTxLEVEL_LEVEL_MIN_GAIN = -65.0m;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, ID included, so the source's values are
        /// validated again on the way in.
        /// </summary>
        public void SetValues(CTIMP014USBTxLEVEL timp014usbtxlevel)
        {
            LEVEL_GAIN = timp014usbtxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp014usbtxlevel.LEVEL_MUTE;
            TIMP014USBTxLEVEL_LEVEL_MAX_GAIN = timp014usbtxlevel.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN;
            TIMP014USBTxLEVEL_LEVEL_MIN_GAIN = timp014usbtxlevel.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN;
            ID = timp014usbtxlevel.ID;
            Label = timp014usbtxlevel.Label;
        }

        /*
         * Override methods
         */
        public override bool Equals(object other)
        {
            // Compares the stored struct fields, including Label as a string value comparison. Two
            // objects with equal settings are equal whatever their handlers.
            return (other is CTIMP014USBTxLEVEL) && (_TIMP014USBTxLEVEL.LEVEL_GAIN == ((CTIMP014USBTxLEVEL)other)._TIMP014USBTxLEVEL.LEVEL_GAIN) && (_TIMP014USBTxLEVEL.LEVEL_MUTE == ((CTIMP014USBTxLEVEL)other)._TIMP014USBTxLEVEL.LEVEL_MUTE) && (_TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014USBTxLEVEL)other)._TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN) && (_TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014USBTxLEVEL)other)._TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN) && (_TIMP014USBTxLEVEL.ID == ((CTIMP014USBTxLEVEL)other)._TIMP014USBTxLEVEL.ID) && (_TIMP014USBTxLEVEL.Label == ((CTIMP014USBTxLEVEL)other)._TIMP014USBTxLEVEL.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP014USBTxLEVEL.LEVEL_GAIN)) || (IsValidLEVEL_MUTE(_TIMP014USBTxLEVEL.LEVEL_MUTE)) || (IsValidTIMP014USBTxLEVEL_LEVEL_MAX_GAIN(_TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN)) || (IsValidTIMP014USBTxLEVEL_LEVEL_MIN_GAIN(_TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN)) || (IsValidID(_TIMP014USBTxLEVEL.ID)) || (IsValidLabel(_TIMP014USBTxLEVEL.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool payloadReturned = true;

            // 1475 is the payload type that SetPayloadData requires before it will decode.
            C1Packet.InitPayload(out payload, 1475, 2);

            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP014USBTxLEVEL.Label, 0);
                uint ptr = 0;
                // The fixed part is 53 bytes: a 16-byte slot for gain, 1 byte for mute, 16-byte
                // slots for maximum and minimum gain, and 4 bytes for ID. The encoded label
                // follows.
                uint payloadSize = 53 + labelPayload.Header.PayloadLength;

                payload.Payload = new byte[payloadSize];  // Number of bytes
                // The gain is narrowed to a 4-byte float and written at offset 0. The rest of its
                // 16-byte slot stays zero from the new array. Values on the 0.5 grid, such as
                // -3.5, convert to float exactly.
                BitConverter.GetBytes((float)_TIMP014USBTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, ptr);
                ptr += 16;
                // Mute takes the single byte at offset 16. The post-increment leaves ptr at 17 for
                // the maximum gain.
                payload.Payload[ptr++] = _TIMP014USBTxLEVEL.LEVEL_MUTE;
                BitConverter.GetBytes((float)_TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, ptr);
                ptr += 16;
                BitConverter.GetBytes((float)_TIMP014USBTxLEVEL.TIMP014USBTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, ptr);
                ptr += 16;
                // After slots at 17 and 33 for the two gain limits, ID goes at offset 49 in
                // BitConverter's machine byte order.
                BitConverter.GetBytes(_TIMP014USBTxLEVEL.ID).CopyTo(payload.Payload, ptr);
                ptr += 4;
                // The label bytes start at offset 53 and must fit in the
                // labelPayload.Header.PayloadLength bytes reserved by the size calculation.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, ptr);
                ptr += labelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception turns into a false result. The payload may already be initialised
                // or partly filled, so callers must check the return value.
                payloadReturned = false;
            }

            return payloadReturned;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool payloadSet = true;

            // Any other payload type is refused without touching the object.
            if (payload.Header.PayloadType == 1475)
            {
                try
                {
                    // Turns off the per-property events so that a full decode raises only the
                    // single summary event further down.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint ptr = 0;

                    // Reads go through the setters, so decoded values are clamped and validated. A
                    // float that converts to a value off the 0.5 grid is dropped, and the old
                    // value stays.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)ptr);
                    ptr += 16;
                    LEVEL_MUTE = payload.Payload[ptr++];
                    TIMP014USBTxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)ptr);
                    ptr += 16;
                    TIMP014USBTxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)ptr);
                    ptr += 16;

                    // When isCopy is true, the object keeps its own ID, so copied settings do not
                    // overwrite its identity.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    }
                    // Advanced even when the ID was skipped, so the label is always read from
                    // offset 53.
                    ptr += 4;

                    // ByteArrayToPayload takes ptr by reference and receives it at 53. The label
                    // bytes are then decoded as UTF-8.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

                    // One PropertyChanged named "TIMP014USBTxLEVEL" stands in for all the
                    // suppressed property events.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014USBTxLEVEL");
                    }
                }
                catch
                {
                    // Restores notifications on any failure. Fields assigned before the exception
                    // keep their new values and are not rolled back.
                    _SendNotification = true;
                    payloadSet = false;
                }
            }
            else
            {
                payloadSet = false;
            }

            return payloadSet;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix of constant 1 and the ID. With ID 0 it is "1,0,", and every line below starts
            // with it.
            string configBeginning = string.Format("{0},{1},",(ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 1, the parameter number and the value, ending in
            // CRLF. After SetDefaultValues with ID 0 the four lines read "1,0,1,1,0.0",
            // "1,0,1,2,0", "1,0,1,5,20.0" and "1,0,1,6,-65.0". The text is appended, so callers
            // can gather several blocks into one string.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)1,LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)2,LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)5,TIMP014USBTxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)6,TIMP014USBTxLEVEL_LEVEL_MIN_GAIN);
        }

        /// <summary>
        /// Unlike the config string, this replaces configString instead of appending to it, giving
        /// "1,{ID}".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)1,ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" only for sub-block 1 with parameter 1, 2, 5 or 6. Any
        /// other pair leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014USBTxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014USBTxLEVEL_LEVEL_MIN_GAIN);
                        break;
                }
            }
        }

        // Format : LenOfReturnedData
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // 7 + 3 + 6 + 6 + 0 = 22. The label has no size entry and is not counted.
            uint length = LEVEL_GAIN_MaxParameterSize +LEVEL_MUTE_MaxParameterSize +TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends gain, mute, maximum gain and minimum gain in that order, with widths 7, 3, 6
            // and 6. SetEPACommandPayload must read the fields in this same order. ID and label
            // are not included.
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014USBTxLEVEL_LEVEL_MAX_GAIN, TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014USBTxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014USBTxLEVEL_LEVEL_MIN_GAIN, TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014USBTxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int ptr = 0;

            // The shared ptr is advanced by each ConvertStringToNumber call, so the reads must
            // follow the write order in GetEPACommandPayload. Every value then passes through its
            // clamping setter.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref ptr, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws when the parsed number is outside 0..255, before the mute
            // setter's clamp can apply, and nothing here catches it.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, LEVEL_MUTE_MaxParameterSize));
            TIMP014USBTxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014USBTxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

         /// <summary>
         /// The check scales by 1000 into whole numbers, so the valid range is -65000..20000 and
         /// the step is 500. Convert.ToInt64 rounds to the nearest integer, so differences smaller
         /// than 0.001 are not seen, and 0.5001 passes as 500.
         /// </summary>
         protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool isValid = true;

            // Range check
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.0m * 1000)) || (Convert.ToInt64(level_gain*1000) > Convert.ToInt64(20.0m*1000)))
            {
                isValid = false;
            }

             // Value is at increment
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && level_gain != 20.0m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// For a byte, the effective rule is only 0..2, because every integer is a whole number of
        /// steps of 1.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool isValid = true;

            // Range check
            if ((level_mute < 0) || (level_mute > 2))
            {
                isValid = false;
            }

             // Value is at increment
            else if (level_mute % 1 != 0 && level_mute != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same scaled range and 0.5 step check as IsValidLEVEL_GAIN.
        /// </summary>
        protected bool IsValidTIMP014USBTxLEVEL_LEVEL_MAX_GAIN(decimal timp014usbtxlevel_level_max_gain)
        {
            bool isValid = true;

            // Range check
            if ((Convert.ToInt64(timp014usbtxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.0m * 1000)) || (Convert.ToInt64(timp014usbtxlevel_level_max_gain*1000) > Convert.ToInt64(20.0m*1000)))
            {
                isValid = false;
            }

             // Value is at increment
            else if (Convert.ToInt64(timp014usbtxlevel_level_max_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && timp014usbtxlevel_level_max_gain != 20.0m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same scaled range and 0.5 step check as IsValidLEVEL_GAIN, with the same exemption for
        /// 20.0.
        /// </summary>
        protected bool IsValidTIMP014USBTxLEVEL_LEVEL_MIN_GAIN(decimal timp014usbtxlevel_level_min_gain)
        {
            bool isValid = true;

            // Range check
            if ((Convert.ToInt64(timp014usbtxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.0m * 1000)) || (Convert.ToInt64(timp014usbtxlevel_level_min_gain*1000) > Convert.ToInt64(20.0m*1000)))
            {
                isValid = false;
            }

             // Value is at increment
            else if (Convert.ToInt64(timp014usbtxlevel_level_min_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && timp014usbtxlevel_level_min_gain != 20.0m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// For a uint, the effective rule is only the upper limit 0xFFFFFF00, which the setter has
        /// already clamped to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // Range check
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                isValid = false;
            }

             // Value is at increment
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters. An empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Range check
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /*
         * Event handling
         */
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are not suppressed by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

		/*
         *  Structure definition
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014USBTxLEVEL
        {
            /// <summary>
            /// Holds the values only. The binary layout is written by hand in GetPayloadData with
            /// its own fixed offsets and does not come from this struct's layout.
            /// </summary>
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP014USBTxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014USBTxLEVEL_LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        }

    }
}
