/*
 * Stores an enable byte, a decimal gain and a uint ID, and converts them between bound properties,
 * a 21-byte binary payload of type 35, and comma-separated text for block 44. Every write, whether
 * from a constructor, SetValues, SetPayloadData or SetEPACommandPayload, passes through a property
 * setter. The setter clamps the value, validates it, and raises PropertyChanged. SetPayloadData
 * can pause these events through _SendNotification and send one class-named event at the end. Of
 * the static metadata properties, only the MaxParameterSize values are read by methods here; the
 * rest are published for callers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace GardeLor
{
    // ---------------------
    // class CCM1OutputLineGRAPHICEQ_10
    // Structure that holds a CM1OutputLineGRAPHICEQ_10
    //
    // Public Methods:
    //  SetDefaultValues
    //  SetValues
    //  IsValid
    //  GetPayloadData
    //  GetEPAConfigString
    //  GetEPAMacroString
    //  SetEPACommandPayload
    //  SetPayloadData
    //  Constructor
    //  Destructor
    //
    // Public Properties:
    //  GRAPHICEQ_10_ENABLE
    //  GRAPHICEQ_10_GAIN
    //  ID
    // ---------------------
    public class CCM1OutputLineGRAPHICEQ_10 : INotifyPropertyChanged
    {

        #region structure

        // Structure that is used to internally store all of the parameters
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1OutputLineGRAPHICEQ_10
        {
            /// <summary>
            /// Enable value; the setter and its validator keep it between 0 and 2.
            /// </summary>
            public byte GRAPHICEQ_10_ENABLE;
            /// <summary>
            /// Gain kept as decimal within -12 to 12 on a 0.5 grid by its setter, though the binary
            /// payload holds it as a 4-byte float.
            /// </summary>
            public decimal GRAPHICEQ_10_GAIN;
            /// <summary>
            /// Identifier up to 0xffffff00; it appears in the binary payload and at the start of
            /// each config line, but not in the command payload.
            /// </summary>
            public uint ID;
        }
        /// <summary>
        /// Backing store for the three public properties; Equals compares it directly, while every
        /// write goes through the setters.
        /// </summary>
        private SCM1OutputLineGRAPHICEQ_10 _CM1OutputLineGRAPHICEQ_10;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it during a batch
        /// update and restores it afterwards, including on failure.
        /// </summary>
        bool _SendNotification = true;

        #endregion structure

        #region public methods

        // constructor
        public CCM1OutputLineGRAPHICEQ_10()
        {
            // Runs the three setters, so a new instance starts at enable 0, gain 0.00 and ID 0.
            SetDefaultValues();

        }

        // constructor
        public CCM1OutputLineGRAPHICEQ_10(CCM1OutputLineGRAPHICEQ_10 cm1outputlinegraphiceq_10)
            : this()
        {
            // this() applies defaults first, then the source's values are copied through the
            // setters with the same clamping and validation; a null source throws
            // NullReferenceException when its first property is read.
            SetValues(cm1outputlinegraphiceq_10);

        }

        // destructor
        ~CCM1OutputLineGRAPHICEQ_10()
        {
        }

        // returns maximum value
        public static byte GRAPHICEQ_10_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        // returns minimum value
        public static byte GRAPHICEQ_10_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        // returns default value
        public static byte GRAPHICEQ_10_ENABLE_Default
        {

            get
            {
                return 0;
            }
        }

        // returns step size
        public static byte GRAPHICEQ_10_ENABLE_Increment
        {

            get
            {
                return 1;
            }
        }

        // returns precision
        public static byte GRAPHICEQ_10_ENABLE_Precision
        {

            get
            {
                return 1;
            }
        }

        // returns read-only status
        public static bool GRAPHICEQ_10_ENABLE_ReadOnly
        {

            get
            {
                return false;
            }
        }

        // returns the number of elements in the array
        public static uint GRAPHICEQ_10_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        // description of the property
        public static string GRAPHICEQ_10_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        // parameter number
        public static uint GRAPHICEQ_10_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        // max ascii parameter size
        public static uint GRAPHICEQ_10_ENABLE_MaxParameterSize
        {
            // Text width of enable in the command payload; GetEPAPayloadLength adds it and both
            // command payload methods pass it as the field size.
            get
            {
                return 3;
            }
        }

        // property id
        public static uint GRAPHICEQ_10_ENABLE_PropertyID
        {
            get
            {
                return 0x37;
            }
        }

        // returns maximum value
        public static decimal GRAPHICEQ_10_GAIN_Max
        {
            get
            {
                return 12.00M;
            }
        }

        // returns minimum value
        public static decimal GRAPHICEQ_10_GAIN_Min
        {
            get
            {
                return -12.00M;
            }
        }

        // returns default value
        public static decimal GRAPHICEQ_10_GAIN_Default
        {

            get
            {
                return 0.00M;
            }
        }

        // returns step size
        public static decimal GRAPHICEQ_10_GAIN_Increment
        {

            get
            {
                return 0.05M;
            }
        }

        // returns precision
        public static byte GRAPHICEQ_10_GAIN_Precision
        {

            get
            {
                return 1;
            }
        }

        // returns read-only status
        public static bool GRAPHICEQ_10_GAIN_ReadOnly
        {

            get
            {
                return false;
            }
        }

        // returns the number of elements in the array
        public static uint GRAPHICEQ_10_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        // description of the property
        public static string GRAPHICEQ_10_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        // parameter number
        public static uint GRAPHICEQ_10_GAIN_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        // max ascii parameter size
        public static uint GRAPHICEQ_10_GAIN_MaxParameterSize
        {
            // Text width of gain in the command payload, used the same way as the enable width.
            get
            {
                return 6;
            }
        }

        // property id
        public static uint GRAPHICEQ_10_GAIN_PropertyID
        {
            get
            {
                return 0x38;
            }
        }

        // returns maximum value
        public static uint ID_Max
        {
            get
            {
                return 0xffffff00;
            }
        }

        // returns minimum value
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        // returns default value
        public static uint ID_Default
        {

            get
            {
                return 0;
            }
        }

        // returns step size
        public static uint ID_Increment
        {

            get
            {
                return 1;
            }
        }

        // returns precision
        public static byte ID_Precision
        {

            get
            {
                return 1;
            }
        }

        // returns read-only status
        public static bool ID_ReadOnly
        {

            get
            {
                return false;
            }
        }

        // returns the number of elements in the array
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        // description of the property
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        // parameter number
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        // max ascii parameter size
        public static uint ID_MaxParameterSize
        {
            // Zero width, so ID contributes nothing to GetEPAPayloadLength and has no command
            // payload field.
            get
            {
                return 0;
            }
        }

        // property id
        public static uint ID_PropertyID
        {
            get
            {
                return 0x142;
            }
        }

        // set default values
        public virtual void SetDefaultValues()
        {
            // Each assignment passes through its setter, so each raises its own PropertyChanged
            // when a handler is attached.
            GRAPHICEQ_10_ENABLE = 0;
            GRAPHICEQ_10_GAIN = 0.00M;
            ID = 0;
        }

        // set values from existing
        public void SetValues(CCM1OutputLineGRAPHICEQ_10 cm1outputlinegraphiceq_10)
        {
            // Copies via getters and setters, so the target raises one event per field even when
            // nothing changes.
            GRAPHICEQ_10_ENABLE = cm1outputlinegraphiceq_10.GRAPHICEQ_10_ENABLE;
            GRAPHICEQ_10_GAIN = cm1outputlinegraphiceq_10.GRAPHICEQ_10_GAIN;
            ID = cm1outputlinegraphiceq_10.ID;
        }

        // checks if the object is equal to another
        public override bool Equals(object other)
        {
            bool equal;

            // The type test comes first and && short-circuits, so the casts below are skipped for
            // null or another type, and the result is false.
            equal = other is CCM1OutputLineGRAPHICEQ_10;
            equal = equal && _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE == ((CCM1OutputLineGRAPHICEQ_10)other)._CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE;
            equal = equal && _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN == ((CCM1OutputLineGRAPHICEQ_10)other)._CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN;
            equal = equal && _CM1OutputLineGRAPHICEQ_10.ID == ((CCM1OutputLineGRAPHICEQ_10)other)._CM1OutputLineGRAPHICEQ_10.ID;

            return equal;
        }

        //Auto-generated GetHashCode because we overrode the Equals function to be more descriptive
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // checks if the object has a valid value loaded
        public virtual bool IsValid()
        {
            // Joins the three validators with ||, so it is true once any single stored field
            // passes its check.
            return
                IsValidGRAPHICEQ_10_ENABLE(_CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE) ||
                IsValidGRAPHICEQ_10_GAIN(_CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN) ||
                IsValidID(_CM1OutputLineGRAPHICEQ_10.ID);
        }

        // gets the epp payload data
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // The header gets payload type 35, which SetPayloadData requires when reading back.
            C1Packet.InitPayload(out payload, 35, 3);
            try
            {
                uint position = 0;

                UInt32 payloadSize;
                // 1 byte for enable, 16 reserved from the gain offset, and 4 for ID, giving 21.
                payloadSize =
                    1 +
                    4 * 4 +
                    4 +
                     + 0;
                // A new byte array starts zero-filled, so bytes not written here stay 0.
                payload.Payload = new byte[payloadSize];

                // Convert the structure to bytes
                payload.Payload[position++] = _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE;
                // Gain goes in as a 4-byte float in the machine's byte order at offset 1; in-range
                // multiples of 0.5, such as 6.5, convert exactly.
                BitConverter.GetBytes((float)_CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN).CopyTo(payload.Payload, position);
                // Jumps to offset 17, leaving bytes 5 to 16 at zero.
                position += 4 * 4;

                // ID occupies bytes 17 to 20, ending at offset 21, the array length.
                BitConverter.GetBytes((UInt32)(_CM1OutputLineGRAPHICEQ_10.ID)).CopyTo(payload.Payload, position);
                position += sizeof(UInt32);


                // Runs once the bytes are written, so the computed length covers the complete
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                // Any exception gives false; payload keeps what InitPayload and the steps before
                // the failure put in it.
                success = false;
            }

            return success;
        }

        // sets the epp payload data
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Only type 35, as produced by GetPayloadData, is read; any other type returns false
            // with the fields untouched.
            if (payload.Header.PayloadType == 35)
            {
                try
                {
                    // With notifications off, the setters below update silently and one event
                    // replaces the per-field ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint position = 0;

                    // Convert the bytes over to structure
                    GRAPHICEQ_10_ENABLE = (byte)(payload.Payload[position++]);
                    // Reads the float at offset 1 and converts it to decimal; the setter clamps it
                    // to ±12, and a value off the 0.5 grid keeps the previous gain.
                    GRAPHICEQ_10_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)position));
                    // Skips to offset 17, matching the layout GetPayloadData writes.
                    position += 4 * 4;

                    // A copy keeps this object's own ID and takes only enable and gain; the offset
                    // still moves past the ID bytes.
                    if (!isCopy)
                    {
                        ID = (UInt32)(BitConverter.ToUInt32(payload.Payload, (int)position));
                    }
                    position += sizeof(UInt32);


                    // The flag has to be true before the call, since OnPropertyChanged checks it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the class signals that several fields may have
                        // changed together.
                        OnPropertyChanged("CM1OutputLineGRAPHICEQ_10");
                    }
                }
                catch (Exception)
                {
                    // Restores notifications after a short or malformed payload; fields set before
                    // the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        // gets the epa string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block 44 and the current ID, e.g. "44,7," for ID 7.
            string configBeginning = string.Format("{0},{1},", 44, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        // gets the epa string
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-ended line per parameter; with ID 7, enable 2 and gain 6.5 the
            // lines are "44,7,44,1,2" and "44,7,44,2,6.5".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 44, 1, GRAPHICEQ_10_ENABLE);
            // Invariant culture keeps a point as separator; the decimal prints its stored scale,
            // so the default 0.00M comes out as "0.00".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 44, 2, GRAPHICEQ_10_GAIN);
        }

        // gets the epa string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, giving only block and ID, e.g.
            // "44,7".
            configString = string.Format("{0},{1}", 44, ID);
        }

        // gets the epa macro string
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // do not set macro string by default
            string payloadCommand = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 44 is answered; for any other block or parameter number macrostring is
            // left as it was passed in.
            if (subBlockNumber == 44)
            {
                switch (parameterNumber)
                {
                    case 0x1:
                        // Parameter 1 gives the prefix and enable, e.g. "<prefix>,2".
                        macrostring = string.Format("{0},{1}", prefix, GRAPHICEQ_10_ENABLE);
                        return;
                    case 0x2:
                        // Parameter 2 gives the gain in invariant culture, so 6.5 becomes
                        // "<prefix>,6.5".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_10_GAIN);
                        return;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the text widths: 3 + 6 + 0 = 9, returned as "9".
            uint length =
                GRAPHICEQ_10_ENABLE_MaxParameterSize +
                GRAPHICEQ_10_GAIN_MaxParameterSize +
                ID_MaxParameterSize +
                0;
            payloadLength = string.Format("{0}", length);
        }

        // allows setting of a value via an epp command payload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends enable then gain, each via C1Packet.ConvertNumberToString with its field
            // width and current text length; SetEPACommandPayload reads them back in the same
            // order.
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_10_ENABLE, GRAPHICEQ_10_ENABLE_MaxParameterSize, GRAPHICEQ_10_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_10_GAIN, GRAPHICEQ_10_GAIN_MaxParameterSize, GRAPHICEQ_10_GAIN.ToString().Length);
        }

        // allows getting of a value via an epp command payload
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;

            // position starts at 0 and each ConvertStringToNumber call advances it, so enable is
            // read before gain; the setter clamps anything above 2 down to 2.
            GRAPHICEQ_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GRAPHICEQ_10_ENABLE_MaxParameterSize));
            // The setter clamps gain to ±12, and a value off the 0.5 grid keeps the current gain.
            GRAPHICEQ_10_GAIN = (C1Packet.ConvertStringToNumber(payload, ref position, GRAPHICEQ_10_GAIN_MaxParameterSize));
        }

        #endregion public methods

        #region public properties

        public byte GRAPHICEQ_10_ENABLE
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE;
            }
            set
            {
                byte temp = value;
                // Values above 2 are clamped, so setting 9 stores 2.
                if (temp > 2)
                {
                    temp = 2;
                }

                if (temp < 0)
                {
                    temp = 0;
                }

                // Each value from 0 to 2 passes, so after clamping the store and event always
                // happen, even for an unchanged value.
                if (IsValidGRAPHICEQ_10_ENABLE(temp))
                {
                    _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE = temp;
                    OnPropertyChanged("GRAPHICEQ_10_ENABLE");
                }
            }

        }

        public decimal GRAPHICEQ_10_GAIN
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN;
            }
            set
            {
                decimal temp = value;
                // Out-of-range input is clamped first: 30 becomes 12.00 and -13 becomes -12.00
                // before validation.
                if (temp > 12)
                {
                    temp = 12.00M;
                }

                if (temp < -12)
                {
                    temp = -12.00M;
                }

                // Only values on the 0.5 grid are stored and announced; 1.2 fails, so the old gain
                // stays and no event fires.
                if (IsValidGRAPHICEQ_10_GAIN(temp))
                {
                    _CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN = temp;
                    OnPropertyChanged("GRAPHICEQ_10_GAIN");
                }
            }

        }

        public uint ID
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_10.ID;
            }
            set
            {
                uint temp = value;
                // Values above 0xffffff00 are pinned to that limit rather than rejected.
                if (temp > 0xffffff00)
                {
                    temp = 0xffffff00;
                }

                if (temp < 0)
                {
                    temp = 0;
                }

                // Every clamped value passes IsValidID, so each assignment stores the value and
                // raises an ID event.
                if (IsValidID(temp))
                {
                    _CM1OutputLineGRAPHICEQ_10.ID = temp;
                    OnPropertyChanged("ID");
                }
            }

        }

        #endregion public properties

        #region private methods

        // returns true if the value is valid
        protected bool IsValidGRAPHICEQ_10_ENABLE(byte graphiceq_10_enable)
        {
            bool valid = true;

            // For a byte argument this accepts exactly 0, 1 and 2.
            if (graphiceq_10_enable < 0 || graphiceq_10_enable > 2)
            {
                valid = false;
            }
            else if ((graphiceq_10_enable % 1) != 0 && graphiceq_10_enable != 2)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidGRAPHICEQ_10_GAIN(decimal graphiceq_10_gain)
        {
            bool valid = true;

            // Scales by 1000 and rounds to Int64, so the range test compares against -12000 and
            // 12000 and the step test needs a multiple of 500; -4.5 gives -4500 and passes, 1.2
            // gives 1200, leaves 200 and fails.
            if (Convert.ToInt64(graphiceq_10_gain * new decimal(1000)) < Convert.ToInt64(-12 * new decimal(1000)) || Convert.ToInt64(graphiceq_10_gain * new decimal(1000)) > Convert.ToInt64(12 * new decimal(1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(graphiceq_10_gain * new decimal(1000)) % Convert.ToInt64(0.50M * new decimal(1000))) != 0 && graphiceq_10_gain != 12)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Accepts any uint from 0 up to 0xffffff00.
            if (id < 0 || id > 0xffffff00)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 0xffffff00)
            {
                valid = false;
            }

            return valid;
        }


        // allows descendant notification of a message received
        // declared as virtual so it can be overridden in derived classes
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached or while SetPayloadData has paused
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }



        #endregion private methods

    }
}
