/*
 * Three property-change-notifying classes hold the settings for a GPIO block, its single pin and
 * an output line, and turn those settings into comma-separated text for the EPA config,
 * group-config, macro and command-payload strings. Each class keeps its scalar values in a private
 * sequential struct, and its property setters clamp numbers into range and drop labels that fail
 * validation. CTIMP018GPIO owns one CTIMP018GPIOPIN, and CTIMP018OutputLine owns ten child blocks.
 * A parent writes a "sub-block,ID," prefix and hands it to each child, which appends its own
 * parameter lines, and macro requests go down the same tree by sub-block number and then parameter
 * number. SetValues copies an object and gives it fresh child instances built from the source's
 * children.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using RenneMex;
using CTIMP018OutputLineLIMITER = AlmeLia.CTIMP018OutputLineLIMITER;
using CTIMP018OutputLineEBUSS = AlmeLia.CTIMP018OutputLineEBUSS;
using CTIMP018OutputLineCOMPRESSOR = AlmeLia.CTIMP018OutputLineCOMPRESSOR;
using CTIMP018OutputLineGRAPHICEQ = AlmeLia.CTIMP018OutputLineGRAPHICEQ;
using CTIMP018OutputLineDELAY = AlmeLia.CTIMP018OutputLineDELAY;

namespace BeltaRex
{
    ////////////////////////////////////////////////////////////////////////////
    ///
    /// CTIMP018GPIO
    ///
    ////////////////////////////////////////////////////////////////////////////
    public class CTIMP018GPIO : INotifyPropertyChanged // TIMP018GPIO
    {
        // TIMP018GPIO Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIO
        {
            /// <summary>
            /// Block identifier; the ID setter keeps it between 0 and 4294967040 inclusive.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// If the struct is marshalled, the label travels as a pointer to a null-terminated
            /// wide-character string, not as inline characters.
            /// </summary>
            [MarshalAsAttribute(UnmanagedType.LPWStr)]
            public string RmrLabel;
        }
        // TIMP018GPIO Structure
        private STIMP018GPIO _TIMP018GPIO;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so
        /// SetDefaultValues in the constructor can reset this pin in place; SetValues swaps in a
        /// new object instead.
        /// </summary>
        private CTIMP018GPIOPIN _TIMP018GPIOPIN = new CTIMP018GPIOPIN();

        /// <summary>
        /// OnPropertyChanged raises events only while this is true; nothing in this class assigns
        /// it false.
        /// </summary>
        bool _SendNotification = true;

        public CTIMP018GPIO()
        {
            // The struct's string field starts as null, so the label is set to an empty string
            // before SetDefaultValues writes the fields through the setters.
            _TIMP018GPIO.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues overwrites them from the source, so
        /// the copy gets its own pin object; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP018GPIO(CTIMP018GPIO timp018gpio) : this()
        {
            this.SetValues(timp018gpio);
        }

        ~CTIMP018GPIO()
        {
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018GPIO.ID;
            }
            // Values above the limit are clamped, not rejected: 4294967295 is stored as
            // 4294967040. Every accepted write raises PropertyChanged("ID"), even when the value
            // has not changed.
            set
            {
                UInt32 temp = value;

                if (temp > 4294967040)
                    temp = 4294967040;
                if (temp < 0)
                    temp = 0;

                if (IsValidID(temp))
                {
                    _TIMP018GPIO.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018GPIO.RmrLabel;
            }
            // A null label or one longer than 255 characters is ignored, so the old label stays
            // and no event is raised; an empty string is accepted.
            set
            {
                string temp = value;

                if (IsValidRmrLabel(temp))
                {
                    _TIMP018GPIO.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public CTIMP018GPIOPIN TIMP018GPIOPIN
        {
            get
            {
                return _TIMP018GPIOPIN;
            }
            // Swapping the pin raises no PropertyChanged, and handlers attached to the old pin
            // stay on the old object.
            set
            {
                _TIMP018GPIOPIN = value;
            }
        }

        // ID is a [Range aliased] definition
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// A width of 0 means ID adds nothing to the length that GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// All three classes in this file repeat the same property IDs: 1041 for ID and 65538 for
        /// RmrLabel.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 1041; }

        }
        // RmrLabel is a [Label aliased] definition
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }

        }
        // Set Defaults to Structure
        public virtual void SetDefaultValues()
        {
            // The defaults go through the properties, so they pass the same clamping and checks as
            // outside writes and raise PropertyChanged wherever a handler is attached.
            ID = 0;
            RmrLabel = "";
            // The existing pin is reset in place and then given ID 1, not the pin's own default of
            // 0, so after this method the pin's ID is 1.
            TIMP018GPIOPIN.SetDefaultValues();
            TIMP018GPIOPIN.ID = 1;

        }

        // Set Structure Based Upon Structure
        public void SetValues(CTIMP018GPIO timp018gpio)
        {
            // ID and label are copied as values. The pin is deep-copied through its copy
            // constructor, so later edits to one object's pin do not reach the other.
            ID = timp018gpio.ID;
            RmrLabel = timp018gpio.RmrLabel;
            TIMP018GPIOPIN = new CTIMP018GPIOPIN(timp018gpio.TIMP018GPIOPIN);

        }

        /// <summary>
        /// Equality covers this block's ID and label plus the pin's four fields, using
        /// CTIMP018GPIOPIN.Equals; null or an object of any other type compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {

            if (!(other is CTIMP018GPIO)) return false;
            if (_TIMP018GPIO.ID != ((CTIMP018GPIO)other)._TIMP018GPIO.ID) return false;
            if (_TIMP018GPIO.RmrLabel != ((CTIMP018GPIO)other)._TIMP018GPIO.RmrLabel) return false;
            if (TIMP018GPIOPINEquals(((CTIMP018GPIO)other)._TIMP018GPIOPIN) == false) return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP018GPIO.ID)) return true;
            if (IsValidRmrLabel(_TIMP018GPIO.RmrLabel)) return true;
            return false;
        }

        /// <summary>
        /// The prefix "21,&lt;ID&gt;," uses this block's ID, so the pin's lines carry the GPIO's ID
        /// and not the pin's. With ID 0, PIN_MODE 1 and PIN_STATE 0 the text appended is
        /// "21,0,1,1,1\r\n21,0,1,2,0\r\n", and anything configString already held is kept in front.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            uint subBlockNumber = 21;

            string configBeginning = string.Format("{0},{1},", (UInt16)subBlockNumber, (uint)ID);

            // In this class this overload appends nothing, so all the text comes from the pin; a
            // derived class can override it to add lines ahead of the pin's.
            GetEPAConfigString(configBeginning, ref configString);

            TIMP018GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Unlike the config methods, this overwrites configString instead of appending: with ID 5
        /// it becomes "21,5", with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)21, (uint)ID);
        }

        /// <summary>
        /// temp becomes "&lt;prefix&gt;,&lt;sub&gt;,&lt;param&gt;," and is the prefix handed to the
        /// pin. Only sub-block 1 produces text; 21 and any other number leave macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                //21
                //1
                case 21:
                    break;
                case 1:
                    TIMP018GPIOPIN.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;

            }


        }

        /// <summary>
        /// ID's width is 0, so this class reports "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Nothing is written to or read from a command payload at this level; the pin has its own
        /// payload methods.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }


        // Valid Functions
        protected bool IsValidID(UInt32 id)
        {
            // Accepts 0 through 4294967040 inclusive. The ID setter clamps before calling this, so
            // a clamped value always passes.
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Only null and strings longer than 255 characters fail; an empty string passes.
            bool valid = true;
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        // Structure Equals Functions
        public bool TIMP018GPIOPINEquals(CTIMP018GPIOPIN other)
        {
            // Calls the owned pin's Equals, so two GPIO blocks compare their pins by value, not by
            // reference.
            return _TIMP018GPIOPIN.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Listeners receive the property name that the setter passes, such as "ID" or "RmrLabel".
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    ////////////////////////////////////////////////////////////////////////////
    ///
    /// CTIMP018GPIOPIN
    ///
    ////////////////////////////////////////////////////////////////////////////
    public class CTIMP018GPIOPIN : INotifyPropertyChanged // TIMP018GPIOPIN
    {
        // TIMP018GPIOPIN Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIOPIN
        {
            /// <summary>
            /// Pin mode, kept between 1 and 4 by its setter.
            /// </summary>
            public byte PIN_MODE;
            /// <summary>
            /// Pin state, kept between 0 and 7 by its setter.
            /// </summary>
            public UInt16 PIN_STATE;
            /// <summary>
            /// The pin's own identifier. In text output it appears only through the one-argument
            /// GetEPAConfigString and GetEPAGroupConfigString, because a parent supplies its own ID
            /// in the prefix.
            /// </summary>
            public UInt32 ID;
            [MarshalAsAttribute(UnmanagedType.LPWStr)]
            public string RmrLabel;
        }
        // TIMP018GPIOPIN Structure
        private STIMP018GPIOPIN _TIMP018GPIOPIN;

        bool _SendNotification = true;

        public CTIMP018GPIOPIN()
        {
            // The label starts non-null, so the pin is never seen with a null label before
            // SetDefaultValues assigns values through the setters.
            _TIMP018GPIOPIN.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults first, then every field is copied from the source through the setters; a null
        /// source throws NullReferenceException.
        /// </summary>
        public CTIMP018GPIOPIN(CTIMP018GPIOPIN timp018gpiopin) : this()
        {
            this.SetValues(timp018gpiopin);
        }

        ~CTIMP018GPIOPIN()
        {
        }

        public byte PIN_MODE
        {
            get
            {
                return _TIMP018GPIOPIN.PIN_MODE;
            }
            // The value is clamped into 1 to 4 before the check, so 0 becomes 1 and 9 becomes 4.
            // Every write is then stored and raises PropertyChanged("PIN_MODE").
            set
            {
                byte temp = value;

                if (temp > 4)
                    temp = 4;
                if (temp < 1)
                    temp = 1;

                if (IsValidPIN_MODE(temp))
                {
                    _TIMP018GPIOPIN.PIN_MODE = temp;
                    OnPropertyChanged("PIN_MODE");
                }
            }
        }

        public UInt16 PIN_STATE
        {
            get
            {
                return _TIMP018GPIOPIN.PIN_STATE;
            }
            // The value is clamped to at most 7, so 12 is stored as 7 and any UInt16 ends up
            // stored with an event raised.
            set
            {
                UInt16 temp = value;

                if (temp > 7)
                    temp = 7;
                if (temp < 0)
                    temp = 0;

                if (IsValidPIN_STATE(temp))
                {
                    _TIMP018GPIOPIN.PIN_STATE = temp;
                    OnPropertyChanged("PIN_STATE");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018GPIOPIN.ID;
            }
            // Same clamping as the GPIO ID: anything above 4294967040 is stored as 4294967040.
            set
            {
                UInt32 temp = value;

                if (temp > 4294967040)
                    temp = 4294967040;
                if (temp < 0)
                    temp = 0;

                if (IsValidID(temp))
                {
                    _TIMP018GPIOPIN.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018GPIOPIN.RmrLabel;
            }
            // A null label or one over 255 characters is dropped silently; the previous label
            // stays.
            set
            {
                string temp = value;

                if (IsValidRmrLabel(temp))
                {
                    _TIMP018GPIOPIN.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        // PIN_MODE is a [Byte aliased] definition
        public static UInt32 PIN_MODE_ParameterNumber
        {
            // Parameter numbers 1 and 2 match the parameter field written by GetEPAConfigString
            // and the parameter cases in GetEPAMacroString.
            get { return 1; }
        }

        /// <summary>
        /// Widths 3 and 7 set how many characters each value takes in the command payload, and
        /// together they give the 10 reported by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 PIN_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 PIN_MODE_PropertyID
        {
            get { return 424; }

        }
        // PIN_STATE is a [UInt16 aliased] definition
        public static UInt32 PIN_STATE_ParameterNumber
        {
            // PIN_STATE is parameter 2 and comes second in every config line, macro case and
            // payload this pin writes.
            get { return 2; }
        }

        public static UInt32 PIN_STATE_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 PIN_STATE_PropertyID
        {
            get { return 425; }

        }
        // ID is a [Range aliased] definition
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
            get { return 1041; }

        }
        // RmrLabel is a [Label aliased] definition
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }

        }
        // Set Defaults to Structure
        public virtual void SetDefaultValues()
        {
            // Defaults are mode 1, state 0, ID 0 and an empty label; a parent such as CTIMP018GPIO
            // sets the ID to 1 afterwards.
            PIN_MODE = 1;
            PIN_STATE = 0;
            ID = 0;
            RmrLabel = "";

        }

        // Set Structure Based Upon Structure
        public void SetValues(CTIMP018GPIOPIN timp018gpiopin)
        {
            // Listeners see PIN_MODE, PIN_STATE, ID and RmrLabel change in that order.
            PIN_MODE = timp018gpiopin.PIN_MODE;
            PIN_STATE = timp018gpiopin.PIN_STATE;
            ID = timp018gpiopin.ID;
            RmrLabel = timp018gpiopin.RmrLabel;

        }

        /// <summary>
        /// Two pins are equal only when mode, state, ID and label all match; null or another type
        /// compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {

            if (!(other is CTIMP018GPIOPIN)) return false;
            if (_TIMP018GPIOPIN.PIN_MODE != ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.PIN_MODE) return false;
            if (_TIMP018GPIOPIN.PIN_STATE != ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.PIN_STATE) return false;
            if (_TIMP018GPIOPIN.ID != ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.ID) return false;
            if (_TIMP018GPIOPIN.RmrLabel != ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.RmrLabel) return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidPIN_MODE(_TIMP018GPIOPIN.PIN_MODE)) return true;
            if (IsValidPIN_STATE(_TIMP018GPIOPIN.PIN_STATE)) return true;
            if (IsValidID(_TIMP018GPIOPIN.ID)) return true;
            if (IsValidRmrLabel(_TIMP018GPIOPIN.RmrLabel)) return true;
            return false;
        }

        /// <summary>
        /// Used when the pin is written on its own: the prefix is "1,&lt;pin ID&gt;,", so ID 3,
        /// mode 2 and state 5 append "1,3,1,1,2\r\n1,3,1,2,5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)1, (uint)ID);

            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Appends two lines, mode and then state, after whatever configString already holds;
        /// string.Concat treats a null configString as empty. Parameter numbers 1 and 2 are written
        /// as literals.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = string.Concat(configString, string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, PIN_MODE));
            configString = string.Concat(configString, string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, PIN_STATE));
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "1,<ID>"; ID 3 gives "1,3".
            configString = string.Format("{0},{1}", (UInt16)1, (uint)ID);
        }

        /// <summary>
        /// The result is the received prefix, a comma and the value: prefix "M", sub-block 1,
        /// parameter 2 and state 4 give "M,4". Any other sub-block or parameter number leaves
        /// macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                //1
                //1 2
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, PIN_MODE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, PIN_STATE);
                            break;
                    }
                    break;

            }


        }

        /// <summary>
        /// 3 + 7 + 0 = 10, returned as the text "10".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = (PIN_MODE_MaxParameterSize +
            PIN_STATE_MaxParameterSize +
            ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends mode and then state. Each is passed to C1Packet.ConvertNumberToString with its
        /// fixed width and the digit count of its decimal text, so mode 2 goes with width 3 and
        /// length 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Concat(payload, C1Packet.ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length));
            payload = string.Concat(payload, C1Packet.ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length));
        }

        /// <summary>
        /// Reads the values back in the order GetEPACommandPayload writes them. offsetStart starts
        /// at 0 and is passed by reference to both reads, so any advance made by the first read is
        /// where the second read begins.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offsetStart = 0;

            // Convert.ToByte throws OverflowException for numbers above 255. Smaller out-of-range
            // numbers reach the setter and are clamped, so a parsed 6 is stored as mode 4.
            PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetStart, PIN_MODE_MaxParameterSize));
            PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref offsetStart, PIN_STATE_MaxParameterSize));
        }


        // Valid Functions
        protected bool IsValidPIN_MODE(byte pin_mode)
        {
            // Accepts 1 through 4 inclusive.
            bool valid = true;
            if ((pin_mode < 1) || (pin_mode > 4))
            {
                valid = false;
            }
            else if (((pin_mode - 1) % 1 != 0) && (pin_mode != 4))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidPIN_STATE(UInt16 pin_state)
        {
            // Accepts 0 through 7 inclusive.
            bool valid = true;
            if ((pin_state < 0) || (pin_state > 7))
            {
                valid = false;
            }
            else if (((pin_state % 1) != 0) && (pin_state != 7))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(UInt32 id)
        {
            // Same range as the ID check in CTIMP018GPIO: 0 through 4294967040.
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Only null or a label over 255 characters fails.
            bool valid = true;
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    ////////////////////////////////////////////////////////////////////////////
    ///
    /// CTIMP018OutputLine
    ///
    ////////////////////////////////////////////////////////////////////////////
    public class CTIMP018OutputLine : INotifyPropertyChanged // TIMP018OutputLine
    {
        // TIMP018OutputLine Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018OutputLine
        {
            /// <summary>
            /// Line identifier, clamped by its setter to at most 4294967040.
            /// </summary>
            public UInt32 ID;
            [MarshalAsAttribute(UnmanagedType.LPWStr)]
            public string RmrLabel;
        }
        // TIMP018OutputLine Structure
        private STIMP018OutputLine _TIMP018OutputLine;
        /// <summary>
        /// The ten child blocks are created by field initializers. SetDefaultValues resets them in
        /// place and SetValues replaces each with a copy. Their declaration order matches the order
        /// GetEPAConfigString visits them and the sub-block numbers 1 to 10 in GetEPAMacroString.
        /// </summary>
        private CTIMP018OutputLineLEVEL _TIMP018OutputLineLEVEL = new CTIMP018OutputLineLEVEL();
        private CTIMP018OutputLineFILTER_1 _TIMP018OutputLineFILTER_1 = new CTIMP018OutputLineFILTER_1();
        private CTIMP018OutputLineFILTER_2 _TIMP018OutputLineFILTER_2 = new CTIMP018OutputLineFILTER_2();
        private CTIMP018OutputLineFILTER_3 _TIMP018OutputLineFILTER_3 = new CTIMP018OutputLineFILTER_3();
        private CTIMP018OutputLineFILTER_4 _TIMP018OutputLineFILTER_4 = new CTIMP018OutputLineFILTER_4();
        /// <summary>
        /// The graphic EQ, limiter, delay, compressor and EBUSS types resolve through the AlmeLia
        /// aliases at the top of the file.
        /// </summary>
        private CTIMP018OutputLineGRAPHICEQ _TIMP018OutputLineGRAPHICEQ = new CTIMP018OutputLineGRAPHICEQ();
        private CTIMP018OutputLineLIMITER _TIMP018OutputLineLIMITER = new CTIMP018OutputLineLIMITER();
        private CTIMP018OutputLineDELAY _TIMP018OutputLineDELAY = new CTIMP018OutputLineDELAY();
        private CTIMP018OutputLineCOMPRESSOR _TIMP018OutputLineCOMPRESSOR = new CTIMP018OutputLineCOMPRESSOR();
        private CTIMP018OutputLineEBUSS _TIMP018OutputLineEBUSS = new CTIMP018OutputLineEBUSS();

        /// <summary>
        /// OnPropertyChanged checks this flag; it is true from construction and nothing in this
        /// class changes it.
        /// </summary>
        bool _SendNotification = true;

        public CTIMP018OutputLine()
        {
            // The label is made non-null before SetDefaultValues writes every field through the
            // setters.
            _TIMP018OutputLine.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults run first and then SetValues overwrites them, so the copy has its own ten child
        /// objects; a null source throws NullReferenceException.
        /// </summary>
        public CTIMP018OutputLine(CTIMP018OutputLine timp018outputline) : this()
        {
            this.SetValues(timp018outputline);
        }

        ~CTIMP018OutputLine()
        {
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018OutputLine.ID;
            }
            // Clamped, not rejected: 4294967295 is stored as 4294967040, and each accepted write
            // raises PropertyChanged("ID").
            set
            {
                UInt32 temp = value;

                if (temp > 4294967040)
                    temp = 4294967040;
                if (temp < 0)
                    temp = 0;

                if (IsValidID(temp))
                {
                    _TIMP018OutputLine.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018OutputLine.RmrLabel;
            }
            // A null label or one longer than 255 characters is ignored, and no event is raised.
            set
            {
                string temp = value;

                if (IsValidRmrLabel(temp))
                {
                    _TIMP018OutputLine.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public CTIMP018OutputLineLEVEL TIMP018OutputLineLEVEL
        {
            get
            {
                return _TIMP018OutputLineLEVEL;
            }
            // The child setters store the given reference as is and raise no PropertyChanged.
            set
            {
                _TIMP018OutputLineLEVEL = value;
            }
        }

        public CTIMP018OutputLineFILTER_1 TIMP018OutputLineFILTER_1
        {
            get
            {
                return _TIMP018OutputLineFILTER_1;
            }
            set
            {
                _TIMP018OutputLineFILTER_1 = value;
            }
        }

        public CTIMP018OutputLineFILTER_2 TIMP018OutputLineFILTER_2
        {
            get
            {
                return _TIMP018OutputLineFILTER_2;
            }
            set
            {
                _TIMP018OutputLineFILTER_2 = value;
            }
        }

        public CTIMP018OutputLineFILTER_3 TIMP018OutputLineFILTER_3
        {
            get
            {
                return _TIMP018OutputLineFILTER_3;
            }
            set
            {
                _TIMP018OutputLineFILTER_3 = value;
            }
        }

        public CTIMP018OutputLineFILTER_4 TIMP018OutputLineFILTER_4
        {
            get
            {
                return _TIMP018OutputLineFILTER_4;
            }
            set
            {
                _TIMP018OutputLineFILTER_4 = value;
            }
        }

        public CTIMP018OutputLineGRAPHICEQ TIMP018OutputLineGRAPHICEQ
        {
            get
            {
                return _TIMP018OutputLineGRAPHICEQ;
            }
            set
            {
                _TIMP018OutputLineGRAPHICEQ = value;
            }
        }

        public CTIMP018OutputLineLIMITER TIMP018OutputLineLIMITER
        {
            get
            {
                return _TIMP018OutputLineLIMITER;
            }
            set
            {
                _TIMP018OutputLineLIMITER = value;
            }
        }

        public CTIMP018OutputLineDELAY TIMP018OutputLineDELAY
        {
            get
            {
                return _TIMP018OutputLineDELAY;
            }
            set
            {
                _TIMP018OutputLineDELAY = value;
            }
        }

        public CTIMP018OutputLineCOMPRESSOR TIMP018OutputLineCOMPRESSOR
        {
            get
            {
                return _TIMP018OutputLineCOMPRESSOR;
            }
            set
            {
                _TIMP018OutputLineCOMPRESSOR = value;
            }
        }

        public CTIMP018OutputLineEBUSS TIMP018OutputLineEBUSS
        {
            get
            {
                return _TIMP018OutputLineEBUSS;
            }
            set
            {
                _TIMP018OutputLineEBUSS = value;
            }
        }

        // ID is a [Range aliased] definition
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID has width 0, which is all that GetEPAPayloadLength reports for this class.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 1041; }

        }
        // RmrLabel is a [Label aliased] definition
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }

        }
        // Set Defaults to Structure
        public virtual void SetDefaultValues()
        {
            // Each child is reset in place and then given ID 1, so after this method all ten
            // children have ID 1 while the line's own ID is 0.
            ID = 0;
            RmrLabel = "";
            TIMP018OutputLineLEVEL.SetDefaultValues();
            TIMP018OutputLineLEVEL.ID = 1;
            TIMP018OutputLineFILTER_1.SetDefaultValues();
            TIMP018OutputLineFILTER_1.ID = 1;
            TIMP018OutputLineFILTER_2.SetDefaultValues();
            TIMP018OutputLineFILTER_2.ID = 1;
            TIMP018OutputLineFILTER_3.SetDefaultValues();
            TIMP018OutputLineFILTER_3.ID = 1;
            TIMP018OutputLineFILTER_4.SetDefaultValues();
            TIMP018OutputLineFILTER_4.ID = 1;
            TIMP018OutputLineGRAPHICEQ.SetDefaultValues();
            TIMP018OutputLineGRAPHICEQ.ID = 1;
            TIMP018OutputLineLIMITER.SetDefaultValues();
            TIMP018OutputLineLIMITER.ID = 1;
            TIMP018OutputLineDELAY.SetDefaultValues();
            TIMP018OutputLineDELAY.ID = 1;
            TIMP018OutputLineCOMPRESSOR.SetDefaultValues();
            TIMP018OutputLineCOMPRESSOR.ID = 1;
            TIMP018OutputLineEBUSS.SetDefaultValues();
            TIMP018OutputLineEBUSS.ID = 1;

        }

        // Set Structure Based Upon Structure
        public void SetValues(CTIMP018OutputLine timp018outputline)
        {
            // ID and label go through the setters. Each child is replaced by a new instance built
            // from the source's child, so the copy and the source stop sharing child objects.
            ID = timp018outputline.ID;
            RmrLabel = timp018outputline.RmrLabel;
            TIMP018OutputLineLEVEL = new CTIMP018OutputLineLEVEL(timp018outputline.TIMP018OutputLineLEVEL);

            TIMP018OutputLineFILTER_1 = new CTIMP018OutputLineFILTER_1(timp018outputline.TIMP018OutputLineFILTER_1);

            TIMP018OutputLineFILTER_2 = new CTIMP018OutputLineFILTER_2(timp018outputline.TIMP018OutputLineFILTER_2);

            TIMP018OutputLineFILTER_3 = new CTIMP018OutputLineFILTER_3(timp018outputline.TIMP018OutputLineFILTER_3);

            TIMP018OutputLineFILTER_4 = new CTIMP018OutputLineFILTER_4(timp018outputline.TIMP018OutputLineFILTER_4);

            TIMP018OutputLineGRAPHICEQ = new CTIMP018OutputLineGRAPHICEQ(timp018outputline.TIMP018OutputLineGRAPHICEQ);

            TIMP018OutputLineLIMITER = new CTIMP018OutputLineLIMITER(timp018outputline.TIMP018OutputLineLIMITER);

            TIMP018OutputLineDELAY = new CTIMP018OutputLineDELAY(timp018outputline.TIMP018OutputLineDELAY);

            TIMP018OutputLineCOMPRESSOR = new CTIMP018OutputLineCOMPRESSOR(timp018outputline.TIMP018OutputLineCOMPRESSOR);

            TIMP018OutputLineEBUSS = new CTIMP018OutputLineEBUSS(timp018outputline.TIMP018OutputLineEBUSS);

        }

        /// <summary>
        /// Compares ID and label, then each child through its own Equals in declaration order, and
        /// returns false at the first difference.
        /// </summary>
        public override bool Equals(object other)
        {

            if (!(other is CTIMP018OutputLine)) return false;
            if (_TIMP018OutputLine.ID != ((CTIMP018OutputLine)other)._TIMP018OutputLine.ID) return false;
            if (_TIMP018OutputLine.RmrLabel != ((CTIMP018OutputLine)other)._TIMP018OutputLine.RmrLabel) return false;
            if (TIMP018OutputLineLEVELEquals(((CTIMP018OutputLine)other)._TIMP018OutputLineLEVEL) == false) return false;
            if (TIMP018OutputLineFILTER_1Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_1) == false) return false;
            if (TIMP018OutputLineFILTER_2Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_2) == false) return false;
            if (TIMP018OutputLineFILTER_3Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_3) == false) return false;
            if (TIMP018OutputLineFILTER_4Equals(((CTIMP018OutputLine)other)._TIMP018OutputLineFILTER_4) == false) return false;
            if (TIMP018OutputLineGRAPHICEQEquals(((CTIMP018OutputLine)other)._TIMP018OutputLineGRAPHICEQ) == false) return false;
            if (TIMP018OutputLineLIMITEREquals(((CTIMP018OutputLine)other)._TIMP018OutputLineLIMITER) == false) return false;
            if (TIMP018OutputLineDELAYEquals(((CTIMP018OutputLine)other)._TIMP018OutputLineDELAY) == false) return false;
            if (TIMP018OutputLineCOMPRESSOREquals(((CTIMP018OutputLine)other)._TIMP018OutputLineCOMPRESSOR) == false) return false;
            if (TIMP018OutputLineEBUSSEquals(((CTIMP018OutputLine)other)._TIMP018OutputLineEBUSS) == false) return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP018OutputLine.ID)) return true;
            if (IsValidRmrLabel(_TIMP018OutputLine.RmrLabel)) return true;
            return false;
        }

        /// <summary>
        /// Writes the prefix "7,&lt;ID&gt;," and hands it to all ten children in a fixed order.
        /// Because configString is passed by reference, whatever a child adds lands after the text
        /// of the children called before it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            uint subBlockNumber = 7;

            string configBeginning = string.Format("{0},{1},", (UInt16)subBlockNumber, (uint)ID);

            // In this class this overload adds nothing, so the line's text comes entirely from its
            // children.
            GetEPAConfigString(configBeginning, ref configString);

            TIMP018OutputLineLEVEL.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineLIMITER.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineDELAY.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
            TIMP018OutputLineEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "7,<ID>"; ID 2 gives "7,2".
            configString = string.Format("{0},{1}", (UInt16)7, (uint)ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // temp, "<prefix>,<sub>,<param>,", becomes the prefix passed to the chosen child.
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Numbers 1 to 10 go to the matching child, 7 to the limiter, and any other number
            // leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                //7
                //1 2 3 4 5 6 8 9 10
                case 7:
                    // Case 7 is listed first, but dispatch depends only on the value; numbering
                    // follows field order, with the limiter seventh.
                    TIMP018OutputLineLIMITER.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 1:
                    TIMP018OutputLineLEVEL.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    TIMP018OutputLineFILTER_1.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    TIMP018OutputLineFILTER_2.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    TIMP018OutputLineFILTER_3.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    TIMP018OutputLineFILTER_4.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    TIMP018OutputLineGRAPHICEQ.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    TIMP018OutputLineDELAY.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    TIMP018OutputLineCOMPRESSOR.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    TIMP018OutputLineEBUSS.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
                    break;

            }


        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Returns "0", since ID is the only size counted here.
            uint length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Nothing is written to or read from a payload at this level.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }


        // Valid Functions
        protected bool IsValidID(UInt32 id)
        {
            // Accepts 0 through 4294967040 inclusive, the same rule the other two classes use.
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Only null or a label over 255 characters fails.
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        // Structure Equals Functions
        public bool TIMP018OutputLineLEVELEquals(CTIMP018OutputLineLEVEL other)
        {
            // Each helper compares the owned child with the given one using the child's Equals;
            // Equals above calls the helpers with the other line's children.
            return _TIMP018OutputLineLEVEL.Equals(other);
        }

        public bool TIMP018OutputLineFILTER_1Equals(CTIMP018OutputLineFILTER_1 other)
        {
            return _TIMP018OutputLineFILTER_1.Equals(other);
        }

        public bool TIMP018OutputLineFILTER_2Equals(CTIMP018OutputLineFILTER_2 other)
        {
            return _TIMP018OutputLineFILTER_2.Equals(other);
        }

        public bool TIMP018OutputLineFILTER_3Equals(CTIMP018OutputLineFILTER_3 other)
        {
            return _TIMP018OutputLineFILTER_3.Equals(other);
        }

        public bool TIMP018OutputLineFILTER_4Equals(CTIMP018OutputLineFILTER_4 other)
        {
            return _TIMP018OutputLineFILTER_4.Equals(other);
        }

        public bool TIMP018OutputLineGRAPHICEQEquals(CTIMP018OutputLineGRAPHICEQ other)
        {
            return _TIMP018OutputLineGRAPHICEQ.Equals(other);
        }

        public bool TIMP018OutputLineLIMITEREquals(CTIMP018OutputLineLIMITER other)
        {
            return _TIMP018OutputLineLIMITER.Equals(other);
        }

        public bool TIMP018OutputLineDELAYEquals(CTIMP018OutputLineDELAY other)
        {
            return _TIMP018OutputLineDELAY.Equals(other);
        }

        public bool TIMP018OutputLineCOMPRESSOREquals(CTIMP018OutputLineCOMPRESSOR other)
        {
            return _TIMP018OutputLineCOMPRESSOR.Equals(other);
        }

        public bool TIMP018OutputLineEBUSSEquals(CTIMP018OutputLineEBUSS other)
        {
            return _TIMP018OutputLineEBUSS.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Listeners receive the name passed by the setter, such as "ID" or "RmrLabel".
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
