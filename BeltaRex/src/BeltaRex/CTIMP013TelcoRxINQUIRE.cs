using System;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// This class represents the Subblock TIMP013TelcoRxINQUIRE.
    /// </summary>
    public class CTIMP013TelcoRxINQUIRE : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Parameter INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK number. /// </summary>
        public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber
        { get { return 1u; } }
        /// <summary>
        /// Maximum INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK parameter size (number of characters in the string representation). /// </summary>
        public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize { get { return 128u; } }
        /// <summary>
        /// INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK property identifier. /// </summary>
        public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_PropertyID { get { return 99u; } }
        /// <summary>
        /// Parameter INQUIRE_CALLER_ID number. /// </summary>
        public static uint INQUIRE_CALLER_ID_ParameterNumber
        { get { return 2u; } }
        /// <summary>
        /// Maximum INQUIRE_CALLER_ID parameter size (number of characters in the string representation). /// </summary>
        public static uint INQUIRE_CALLER_ID_MaxParameterSize { get { return 256u; } }
        /// <summary>
        /// INQUIRE_CALLER_ID property identifier. /// </summary>
        public static uint INQUIRE_CALLER_ID_PropertyID { get { return 100u; } }
        /// <summary>
        /// Parameter INQUIRE_DIRECTION number. /// </summary>
        public static uint INQUIRE_DIRECTION_ParameterNumber
        { get { return 3u; } }
        /// <summary>
        /// Maximum INQUIRE_DIRECTION parameter size (number of characters in the string representation). /// </summary>
        public static uint INQUIRE_DIRECTION_MaxParameterSize { get { return 3u; } }
        /// <summary>
        /// INQUIRE_DIRECTION property identifier. /// </summary>
        public static uint INQUIRE_DIRECTION_PropertyID { get { return 101u; } }
        /// <summary>
        /// Parameter INQUIRE_OFF_HOOK_DURATION number. /// </summary>
        public static uint INQUIRE_OFF_HOOK_DURATION_ParameterNumber
        { get { return 4u; } }
        /// <summary>
        /// Maximum INQUIRE_OFF_HOOK_DURATION parameter size (number of characters in the string representation). /// </summary>
        public static uint INQUIRE_OFF_HOOK_DURATION_MaxParameterSize { get { return 10u; } }
        /// <summary>
        /// INQUIRE_OFF_HOOK_DURATION property identifier. /// </summary>
        public static uint INQUIRE_OFF_HOOK_DURATION_PropertyID { get { return 102u; } }
        /// <summary>
        /// Parameter INQUIRE_HOOK number. /// </summary>
        public static uint INQUIRE_HOOK_ParameterNumber { get { return 5u; } }
        /// <summary>
        /// Maximum INQUIRE_HOOK parameter size (number of characters in the string representation). /// </summary>
        public static uint INQUIRE_HOOK_MaxParameterSize { get { return 3u; } }
        /// <summary>
        /// INQUIRE_HOOK property identifier. /// </summary>
        public static uint INQUIRE_HOOK_PropertyID { get { return 103u; } }
        /// <summary>
        /// Parameter ID number. /// </summary>
        public static uint ID_ParameterNumber { get { return 0u; } }
        /// <summary>
        /// Maximum ID parameter size (number of characters in the string representation). /// </summary>
        public static uint ID_MaxParameterSize { get { return 0u; } }
        /// <summary>
        /// ID property identifier. /// </summary>
        public static uint ID_PropertyID { get { return 1041u; } }
        /// <summary>
        /// Parameter RmrLabel number. /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0u; } }
        /// <summary>
        /// Maximum RmrLabel parameter size (number of characters in the string representation). /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0u; } }
        /// <summary>
        /// RmrLabel property identifier. /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538u; } }
        /// <summary>
        /// CTIMP013TelcoRxINQUIRE constructor. /// </summary>
        public CTIMP013TelcoRxINQUIRE()
        {
            // Both text fields and the label start out null in the struct, so they are set to
            // empty here before the setters run.
            _TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = string.Empty;
            _TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID = string.Empty;
            _TIMP013TelcoRxINQUIRE.RmrLabel = string.Empty;
            // Defaults pass through the setters, so they are validated and each one raises
            // PropertyChanged, though nothing has subscribed yet.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. /// </summary>
        /// <param name="timp013telcorxinquire">The parameter values are copied from this CTIMP013TelcoRxINQUIRE object.</param>
        public CTIMP013TelcoRxINQUIRE(CTIMP013TelcoRxINQUIRE timp013telcorxinquire)
            : this()
        {
            // The defaults are already in place, so a source value the setters reject leaves the
            // default instead of being copied.
            SetValues(timp013telcorxinquire);
        }
        /// <summary>
        /// CTIMP013TelcoRxINQUIRE destructor. /// </summary>
        ~CTIMP013TelcoRxINQUIRE()
        {
        }
        /// <summary>
        /// INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK. /// </summary>
        public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
        {
            get
            {
                return (string)(_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK);
            }
            set
            {
                string tempVal = value;
                // Digits are not cut short. Null, or more than 128 characters, is ignored and the
                // previous digits stay. 128 matches this field's width in the payload.
                if (IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = tempVal;
                    OnPropertyChanged("INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK");
                }
            }
        }
        /// <summary>
        /// INQUIRE_CALLER_ID. /// </summary>
        public string INQUIRE_CALLER_ID
        {
            get
            {
                return (string)(_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID);
            }
            set
            {
                string tempVal = value;
                // The same rule as for the digits, with a 256-character limit that matches the
                // caller ID field width.
                if (IsValidINQUIRE_CALLER_ID(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID = tempVal;
                    OnPropertyChanged("INQUIRE_CALLER_ID");
                }
            }
        }
        /// <summary>
        /// INQUIRE_DIRECTION. /// </summary>
        public byte INQUIRE_DIRECTION
        {
            get
            {
                return (byte)(_TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION);
            }
            set
            {
                byte tempVal = value;
                //
                // Set min and max limit values for the parameter.
                //
                if (tempVal > 1)
                {
                    // Direction is clamped to 0 or 1, so setting 7 stores 1.
                    tempVal = 1;
                }
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                if (IsValidINQUIRE_DIRECTION(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION = tempVal;
                    OnPropertyChanged("INQUIRE_DIRECTION");
                }
            }
        }
        /// <summary>
        /// INQUIRE_OFF_HOOK_DURATION. /// </summary>
        public uint INQUIRE_OFF_HOOK_DURATION
        {
            get
            {
                return (uint)(_TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION);
            }
            set
            {
                uint tempVal = value;
                //
                // Set min and max limit values for the parameter.
                //
                if (tempVal > 99999999)
                {
                    // Clamped to 99999999, which is eight digits, although the payload field is 10
                    // characters wide. Setting 123456789 stores 99999999.
                    tempVal = 99999999;
                }
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                if (IsValidINQUIRE_OFF_HOOK_DURATION(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION = tempVal;
                    OnPropertyChanged("INQUIRE_OFF_HOOK_DURATION");
                }
            }
        }
        /// <summary>
        /// INQUIRE_HOOK. /// </summary>
        public byte INQUIRE_HOOK
        {
            get
            {
                return (byte)(_TIMP013TelcoRxINQUIRE.INQUIRE_HOOK);
            }
            set
            {
                byte tempVal = value;
                //
                // Set min and max limit values for the parameter.
                //
                if (tempVal > 1)
                {
                    // Hook state is clamped to 0 or 1 in the same way as direction.
                    tempVal = 1;
                }
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                if (IsValidINQUIRE_HOOK(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.INQUIRE_HOOK = tempVal;
                    OnPropertyChanged("INQUIRE_HOOK");
                }
            }
        }
        /// <summary>
        /// ID. /// </summary>
        public uint ID
        {
            get
            {
                return (uint)(_TIMP013TelcoRxINQUIRE.ID);
            }
            set
            {
                uint tempVal = value;
                //
                // Set min and max limit values for the parameter.
                //
                if (tempVal > 4294967040)
                {
                    // 4294967040 is 255 below uint.MaxValue, so 4294967295 is stored as
                    // 4294967040.
                    tempVal = 4294967040;
                }
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                if (IsValidID(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.ID = tempVal;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// RmrLabel. /// </summary>
        public string RmrLabel
        {
            get
            {
                return (string)(_TIMP013TelcoRxINQUIRE.RmrLabel);
            }
            set
            {
                string tempVal = value;
                // Null, or a label over 255 characters, is ignored and the previous label is kept.
                if (IsValidRmrLabel(tempVal) == true)
                {
                    _TIMP013TelcoRxINQUIRE.RmrLabel = tempVal;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Sets new default values for the current CTIMP013TelcoRxINQUIRE object. /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter in this order. When handlers are attached, each
            // property raises one PropertyChanged.
            this.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = "";
            this.INQUIRE_CALLER_ID = "";
            this.INQUIRE_DIRECTION = (byte)0;
            this.INQUIRE_OFF_HOOK_DURATION = (uint)0;
            this.INQUIRE_HOOK = (byte)0;
            this.ID = (uint)0;
            this.RmrLabel = "";
        }
        /// <summary>
        /// Copies parameter values from the CTIMP013TelcoRxINQUIRE object to the current CTIMP013TelcoRxINQUIRE object. /// </summary>
        /// <param name="timp013telcorxinquire">The parameter values are copied from this CTIMP013TelcoRxINQUIRE object.</param>
        public void SetValues(CTIMP013TelcoRxINQUIRE timp013telcorxinquire)
        {
            // The source must not be null. Every value is copied through the setters, so the same
            // limits and notifications apply.
            this.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = timp013telcorxinquire.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            this.INQUIRE_CALLER_ID = timp013telcorxinquire.INQUIRE_CALLER_ID;
            this.INQUIRE_DIRECTION = timp013telcorxinquire.INQUIRE_DIRECTION;
            this.INQUIRE_OFF_HOOK_DURATION = timp013telcorxinquire.INQUIRE_OFF_HOOK_DURATION;
            this.INQUIRE_HOOK = timp013telcorxinquire.INQUIRE_HOOK;
            this.ID = timp013telcorxinquire.ID;
            this.RmrLabel = timp013telcorxinquire.RmrLabel;
        }
        /// <summary>
        /// Compares the parameter values of the object to another object. /// </summary>
        /// <param name="other">The other object that this object is compared to.</param>
        public override bool Equals(object other)
        {
            // All seven stored fields must match. The two text fields and the label compare by
            // ordinal string content.
            return other is CTIMP013TelcoRxINQUIRE
                && _TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
                && _TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID
                && _TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION
                && _TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION
                && _TIMP013TelcoRxINQUIRE.INQUIRE_HOOK == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_HOOK
                && _TIMP013TelcoRxINQUIRE.ID == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.ID
                && _TIMP013TelcoRxINQUIRE.RmrLabel == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.RmrLabel;
        }
        /// <summary>
        /// Returns a hash code for the current CTIMP013TelcoRxINQUIRE object. /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Tests if any parameter value of the current object is valid. /// </summary>
        public virtual bool IsValid()
        {
            return IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) ||
                IsValidINQUIRE_CALLER_ID(_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID) ||
                IsValidINQUIRE_DIRECTION(_TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION) ||
                IsValidINQUIRE_OFF_HOOK_DURATION(_TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION) ||
                IsValidINQUIRE_HOOK(_TIMP013TelcoRxINQUIRE.INQUIRE_HOOK) ||
                IsValidID(_TIMP013TelcoRxINQUIRE.ID) ||
                IsValidRmrLabel(_TIMP013TelcoRxINQUIRE.RmrLabel);
        }
        /// <summary>
        /// Appends the configuration lines of this sub-block to the configuration string. /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Sub-block number 9 and the ID start the line, matching the check in
            // GetEPAMacroString.
            string configBeginning =
                System.String.Format("{0},{1},", (ushort)9, ID);
            // The overload called here appends nothing, so configString comes back unchanged.
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends the configuration lines of this sub-block to the configuration string, using the given line beginning. /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // No settable parameters in this subblock
        }
        /// <summary>
        /// Gets the group configuration string of this sub-block. /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending; ID 3 gives "9,3".
            configString = System.String.Format("{0},{1}",
                (ushort)9, ID);
        }
        /// <summary>
        /// Gets the macro string for the specified sub-block and parameter. /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp = System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // A result is produced only for sub-block 9 with parameter numbers 1 to 5. Anything
            // else leaves macrostring as it was passed in.
            if (subBlockNumber == 9u)
            {
                if (parameterNumber == INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber)
                {
                    // Text fields are inserted as they stand, so prefix "M" with digits "555"
                    // gives "M,555".
                    macrostring = System.String.Format("{0},{1}", prefix, INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK);
                }
                else if (parameterNumber == INQUIRE_CALLER_ID_ParameterNumber)
                {
                    macrostring = System.String.Format("{0},{1}", prefix, INQUIRE_CALLER_ID);
                }
                else if (parameterNumber == INQUIRE_DIRECTION_ParameterNumber)
                {
                    macrostring = System.String.Format("{0},{1}", prefix, INQUIRE_DIRECTION);
                }
                else if (parameterNumber == INQUIRE_OFF_HOOK_DURATION_ParameterNumber)
                {
                    macrostring = System.String.Format("{0},{1}", prefix, INQUIRE_OFF_HOOK_DURATION);
                }
                else if (parameterNumber == INQUIRE_HOOK_ParameterNumber)
                {
                    macrostring = System.String.Format("{0},{1}", prefix, INQUIRE_HOOK);
                }
            }
        }
        /// <summary>
        /// Gets the payload length of this sub-block. /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 128 + 256 + 3 + 10 + 3 + 0 = 400. This is the sum of maximum widths, whatever the
            // fields currently hold.
            uint tmpPayloadLength = INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize + INQUIRE_CALLER_ID_MaxParameterSize + INQUIRE_DIRECTION_MaxParameterSize + INQUIRE_OFF_HOOK_DURATION_MaxParameterSize + INQUIRE_HOOK_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = System.String.Format("{0}", tmpPayloadLength);
        }
        /// <summary>
        /// Appends the command payload of this sub-block. /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order digits, caller ID, direction, duration, hook.
            // SetEPACommandPayload reads them back in that order, so changing one means
            // changing the other.
            payload +=
                INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.PadRight((int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize, '\0');
            payload +=
                INQUIRE_CALLER_ID.PadRight((int)INQUIRE_CALLER_ID_MaxParameterSize, '\0');
            // Each numeric field passes its fixed width (3, 10 and 3) and the value's current
            // digit count.
            payload +=
                C1Packet.ConvertNumberToString(INQUIRE_DIRECTION, INQUIRE_DIRECTION_MaxParameterSize, INQUIRE_DIRECTION.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(INQUIRE_OFF_HOOK_DURATION, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize, INQUIRE_OFF_HOOK_DURATION.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(INQUIRE_HOOK, INQUIRE_HOOK_MaxParameterSize, INQUIRE_HOOK.ToString().Length);
        }
        /// <summary>
        /// Sets the parameter values from the command payload. /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fixed layout: the digits start at offset 0, the caller ID at 128 and the numeric
            // fields at 384.
            int payloadIndex = 0;
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // field. Trim('\0') strips NUL padding from both ends, so "123" followed by 125 NULs
            // yields "123".
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK =
                payload.Substring(payloadIndex, (int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize).Trim('\0');
            // Advance by the full field width, not by the trimmed length, so the caller ID is
            // always read from offset 128.
            payloadIndex += (int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize;
            // The caller ID covers offsets 128 to 383, so by this point the payload must hold at
            // least 384 characters.
            INQUIRE_CALLER_ID =
                payload.Substring(payloadIndex, (int)INQUIRE_CALLER_ID_MaxParameterSize).Trim('\0');
            payloadIndex += (int)INQUIRE_CALLER_ID_MaxParameterSize;
            // The numeric reads take payloadIndex by ref and pass it on from one read to the next,
            // so no explicit advance appears between them.
            INQUIRE_DIRECTION =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INQUIRE_DIRECTION_MaxParameterSize));
            // Values above 99999999 that still fit in a uint are clamped by the setter. Larger
            // ones make Convert.ToUInt32 throw OverflowException.
            INQUIRE_OFF_HOOK_DURATION =
                Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize));
            // A number above 255 throws OverflowException; numbers from 2 to 255 are clamped to 1
            // by the setter.
            INQUIRE_HOOK =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INQUIRE_HOOK_MaxParameterSize));
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(string inquire_digits_dialed_since_off_hook)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (inquire_digits_dialed_since_off_hook == null || inquire_digits_dialed_since_off_hook.Length < 0 || inquire_digits_dialed_since_off_hook.Length > 128)
            {
                // Empty digits are accepted; null and strings over 128 characters are rejected.
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidINQUIRE_CALLER_ID(string inquire_caller_id)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (inquire_caller_id == null || inquire_caller_id.Length < 0 || inquire_caller_id.Length > 256)
            {
                // Empty is accepted; null and caller IDs over 256 characters are rejected.
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidINQUIRE_DIRECTION(byte inquire_direction)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (inquire_direction < 0 || inquire_direction > 1)
            {
                // The accepted range is 0 or 1.
                valid = false;
            }
            else
            {
                //
                // Test valid values for the parameter.
                //
                if (inquire_direction % 1 != 0 && inquire_direction != 1)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidINQUIRE_OFF_HOOK_DURATION(uint inquire_off_hook_duration)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (inquire_off_hook_duration < 0 || inquire_off_hook_duration > 99999999)
            {
                // The accepted range is 0 to 99999999 inclusive.
                valid = false;
            }
            else
            {
                //
                // Test valid values for the parameter.
                //
                if (inquire_off_hook_duration % 1 != 0 && inquire_off_hook_duration != 99999999)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidINQUIRE_HOOK(byte inquire_hook)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (inquire_hook < 0 || inquire_hook > 1)
            {
                // The accepted range is 0 or 1.
                valid = false;
            }
            else
            {
                //
                // Test valid values for the parameter.
                //
                if (inquire_hook % 1 != 0 && inquire_hook != 1)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else
            {
                //
                // Test valid values for the parameter.
                //
                if (id % 1 != 0 && id != 4294967040)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Notifies clients that a property value has changed. /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies clients that a property value has changed. /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and _SendNotification is true.
            if (PropertyChanged != null)
            {
                // Notify the client that this objects has changed.
                if (this._SendNotification == true)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
            }
        }
        /// <summary>
        /// Defines the TIMP013TelcoRxINQUIRE sub-block. /// </summary>
        #region SubBlock definition
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013TelcoRxINQUIRE
        {
            // Value of the INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK property.
  public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            // Value of the INQUIRE_CALLER_ID property.
  public string INQUIRE_CALLER_ID;
            // Value of the INQUIRE_DIRECTION property.
  public byte INQUIRE_DIRECTION;
            // Value of the INQUIRE_OFF_HOOK_DURATION property.
  public uint INQUIRE_OFF_HOOK_DURATION;
            // Value of the INQUIRE_HOOK property.
  public byte INQUIRE_HOOK;
            // Value of the ID property.
  public uint ID;
            // Value of the RmrLabel property.
  public string RmrLabel;
        }
        #endregion
        /// <summary>
        /// Holds every value. The properties read and write this struct field directly, and Equals
        /// compares its fields.
        /// </summary>
        private STIMP013TelcoRxINQUIRE _TIMP013TelcoRxINQUIRE;
        /// <summary>
        /// Is PropertyChanged notification enabled or disabled. /// </summary>
        bool _SendNotification = true;
    }
}
