/*
 * Keeps one set of level settings (three gains, a mute byte, a label, an ID and a second label) in
 * a private struct and exposes each through a property whose setter clamps, validates and then
 * raises PropertyChanged. Values leave as comma-separated config lines, as a single macro value
 * picked by sub-block and parameter number, or as a fixed-width payload that SetEPACommandPayload
 * reads back in the same field order. The numeric MaxParameterSize getters set the payload field
 * widths and are summed for the payload length, so they and the payload methods must change
 * together. Defaults, copies and payload reads all assign through the setters, so every input path
 * is checked alike.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.XPath;

    public class CTIMP017BeamformingMicLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only from OnPropertyChanged, once per accepted setter call, with the property's
        /// own name; an accepted value equal to the current one still raises it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Holds every stored value; the properties read and write its fields directly, and Equals
        /// compares them one by one. Its string fields start as null, which is why the constructor
        /// fills the two labels first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017BeamformingMicLEVEL
        {
            /// <summary>
            /// Clamped to -65..20 by the setter and kept only on 0.5 steps.
            /// </summary>
            public decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN;

            /// <summary>
            /// Only 0, 1 or 2 are stored; larger input becomes 2.
            /// </summary>
            public byte LEVEL_MUTE;

            public decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN;

            public decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN;

            /// <summary>
            /// At most 129 characters, the width of its payload field.
            /// </summary>
            public string TIMP017BeamformingMicLEVEL_LEVEL_LABEL;

            /// <summary>
            /// Enters the config output only as part of the line prefix, never as a parameter line
            /// of its own.
            /// </summary>
            public uint ID;

            /// <summary>
            /// At most 255 characters; not written to any config, macro or payload text by this
            /// class.
            /// </summary>
            public string RmrLabel;
        }

        /// <summary>
        /// Held by value, so each setter writes through this field into the struct in place rather
        /// than into a copy.
        /// </summary>
        private CTIMP017BeamformingMicLEVEL.STIMP017BeamformingMicLEVEL _TIMP017BeamformingMicLEVEL;

        /// <summary>
        /// Checked in OnPropertyChanged together with the subscriber test; nothing in this class
        /// sets it to false.
        /// </summary>
        private bool _SendNotification = true;
        //Constructors/Destructors
        public CTIMP017BeamformingMicLEVEL()
        {

            // Setting both labels to empty first means they are non-null even while
            // SetDefaultValues runs, which is virtual and may be overridden.
            this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_LABEL = String.Empty;
            this._TIMP017BeamformingMicLEVEL.RmrLabel = String.Empty;

            // Goes through the setters, so defaults are clamped and validated like any other
            // input; no subscriber can be attached yet, so no event reaches anyone.
            SetDefaultValues();
        }

        public CTIMP017BeamformingMicLEVEL(CTIMP017BeamformingMicLEVEL timp017beamformingmiclevel)
            : this()
        {
            // Chaining to this() applies the defaults first; SetValues then overwrites each field
            // through the setters, so a source value that fails a validator leaves the default in
            // place. A null source throws NullReferenceException in SetValues.
            SetValues(timp017beamformingmiclevel);
        }

        ~CTIMP017BeamformingMicLEVEL()
        {
        }

        public decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN;
            }

            set
            {
                decimal _TIMP017BeamformingMicLEVEL_LEVEL_GAIN = value;
                // Clamping runs before validation: 25 becomes 20 and -70 becomes -65, and both are
                // stored. Off-step values are not rounded: 3.3 passes the clamp, fails the
                // 0.5-step check and is dropped, leaving the old gain and raising no event.
                if (_TIMP017BeamformingMicLEVEL_LEVEL_GAIN > (decimal)20.000m) { _TIMP017BeamformingMicLEVEL_LEVEL_GAIN = (decimal)20.000m; }
                if (_TIMP017BeamformingMicLEVEL_LEVEL_GAIN < (decimal)(-65.000m)) { _TIMP017BeamformingMicLEVEL_LEVEL_GAIN = (decimal)(-65.000m); }
                if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_GAIN(_TIMP017BeamformingMicLEVEL_LEVEL_GAIN))
                {
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN = _TIMP017BeamformingMicLEVEL_LEVEL_GAIN;
                    OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_GAIN");
                }
            }
        }

        public Byte LEVEL_MUTE
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.LEVEL_MUTE;
            }

            set
            {
                byte _LEVEL_MUTE = value;
                // Input above 2 is clamped to 2 rather than rejected, so 5 is stored as 2.
                if (_LEVEL_MUTE > 2) { _LEVEL_MUTE = 2; }
                if (_LEVEL_MUTE < 0) { _LEVEL_MUTE = 0; }
                if (IsValidLEVEL_MUTE(_LEVEL_MUTE))
                {
                    this._TIMP017BeamformingMicLEVEL.LEVEL_MUTE = _LEVEL_MUTE;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            }

            set
            {
                decimal _TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = value;
                // Same -65..20 clamp and 0.5-step rule as the gain; 20.000 is also the value
                // SetDefaultValues assigns.
                if (_TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN > (decimal)20.000m) { _TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)20.000m; }
                if (_TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN < (decimal)(-65.000m)) { _TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)(-65.000m); }
                if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN(_TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN))
                {
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = _TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN;
                    OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            }

            set
            {
                decimal _TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = value;
                // Checked against its own range only; nothing compares it with the max gain, so
                // the min can be set above the max.
                if (_TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN > (decimal)20.000m) { _TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)20.000m; }
                if (_TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN < (decimal)(-65.000m)) { _TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)(-65.000m); }
                if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN(_TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN))
                {
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = _TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN;
                    OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public string TIMP017BeamformingMicLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_LABEL;
            }

            set
            {
                string _TIMP017BeamformingMicLEVEL_LEVEL_LABEL = value;
                // No truncation: a null label or one over 129 characters is rejected outright and
                // the previous label is kept.
                if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_LABEL(_TIMP017BeamformingMicLEVEL_LEVEL_LABEL))
                {
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_LABEL = _TIMP017BeamformingMicLEVEL_LEVEL_LABEL;
                    OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_LABEL");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.ID;
            }

            set
            {
                uint _ID = value;
                // Values above 4294967040 are clamped down to it, e.g. 4294967295 is stored as
                // 4294967040.
                if (_ID > 4294967040) { _ID = 4294967040; }
                if (_ID < 0) { _ID = 0; }
                if (IsValidID(_ID))
                {
                    this._TIMP017BeamformingMicLEVEL.ID = _ID;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP017BeamformingMicLEVEL.RmrLabel;
            }

            set
            {
                string _RmrLabel = value;
                // Null or more than 255 characters is rejected and the old value kept; the empty
                // string is accepted.
                if (IsValidRmrLabel(_RmrLabel))
                {
                    this._TIMP017BeamformingMicLEVEL.RmrLabel = _RmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1, 2, 5, 6 and 7 are the ones written into the config lines and
        /// matched in GetEPAMacroString. Changing one here does not change those methods.
        /// </summary>
        public static uint TIMP017BeamformingMicLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 0x1;
            }
        }

        /// <summary>
        /// Used as the gain's field width in GetEPACommandPayload and SetEPACommandPayload, and as
        /// one term of the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 0x8;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 0x154;
            }
        }

        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 0x2;
            }
        }

        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 0x3;
            }
        }

        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 0x2;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 0x5;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 0x6;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 0x155;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 0x6;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 0x6;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 0x156;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 0x7;
            }
        }

        /// <summary>
        /// Matches the literal 129 used when padding and reading the label and the label
        /// validator's limit; those places use the literal, not this getter.
        /// </summary>
        public static uint TIMP017BeamformingMicLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 0x81;
            }
        }

        public static uint TIMP017BeamformingMicLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 0x157;
            }
        }

        /// <summary>
        /// ID and RmrLabel both report parameter number and size zero; neither is a config line or
        /// payload field, and their zero sizes add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0x0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0x0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 0x411;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0x0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0x0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }
        //Methods
        public virtual void SetDefaultValues()
        {
            // Each default lies inside its validator's range and on the 0.5 step, so all seven are
            // accepted. The gain literals keep three decimal places, which is why config text
            // shows 0.000, 20.000 and -65.000.
            this.TIMP017BeamformingMicLEVEL_LEVEL_GAIN = 0.000m;
            this.LEVEL_MUTE = 0;
            this.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = 20.000m;
            this.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = -65.000m;
            this.TIMP017BeamformingMicLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
        }

        public void SetValues(CTIMP017BeamformingMicLEVEL timp017beamformingmiclevel)
        {
            // Each value the source holds already passed the same setter checks, so it is normally
            // accepted; assignment order matches declaration order, so subscribers see one event
            // per field in that order.
            this.TIMP017BeamformingMicLEVEL_LEVEL_GAIN = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_GAIN;
            this.LEVEL_MUTE = timp017beamformingmiclevel.LEVEL_MUTE;
            this.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            this.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            this.TIMP017BeamformingMicLEVEL_LEVEL_LABEL = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_LABEL;
            this.ID = timp017beamformingmiclevel.ID;
            this.RmrLabel = timp017beamformingmiclevel.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // Compares the stored struct fields of both objects directly, bypassing the getters.
            // Decimals compare by value, so 20 and 20.000 are equal, and strings compare by
            // content. A null or differently typed argument fails the is test and yields false.
            return (other is CTIMP017BeamformingMicLEVEL) &&
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN &&
                    this._TIMP017BeamformingMicLEVEL.LEVEL_MUTE == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.LEVEL_MUTE &&
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN &&
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN &&
                    this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_LABEL == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_LABEL &&
                    this._TIMP017BeamformingMicLEVEL.ID == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.ID &&
                    this._TIMP017BeamformingMicLEVEL.RmrLabel == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017BeamformingMicLEVEL_LEVEL_GAIN(this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN) ||
                    IsValidLEVEL_MUTE(this._TIMP017BeamformingMicLEVEL.LEVEL_MUTE) ||
                    IsValidTIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN(this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN) ||
                    IsValidTIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN(this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN) ||
                    IsValidTIMP017BeamformingMicLEVEL_LEVEL_LABEL(this._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_LABEL) ||
                    IsValidID(this._TIMP017BeamformingMicLEVEL.ID) ||
                    IsValidRmrLabel(this._TIMP017BeamformingMicLEVEL.RmrLabel);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,{ID},", e.g. "1,42," for ID 42, which the overload below puts
            // in front of every line.
            string macroBeginning = string.Format("{0},{1},", (UInt16)1, this.ID);
            GetEPAConfigString(macroBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 1, parameter number, value and CRLF; with ID 42 and
            // defaults the five lines read 1,42,1,1,0.000 then 1,42,1,2,0 then 1,42,1,5,20.000
            // then 1,42,1,6,-65.000 then 1,42,1,7, for the empty label. Decimals use the invariant
            // culture so the separator is always a dot, and text is appended to whatever
            // configString already held.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, this.TIMP017BeamformingMicLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, this.LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, this.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, this.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, this.TIMP017BeamformingMicLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; for ID 42 it becomes "1,42".
            configString = string.Format("{0},{1}", (UInt16)1, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 with parameter 1, 2, 5, 6 or 7 assigns macrostring; any other pair
            // leaves the caller's string unchanged. The result is the prefix and the value alone,
            // e.g. prefix P with gain -3.5 gives P,-3.5.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017BeamformingMicLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 8 + 3 + 6 + 6 + 129 + 0 = 152. This must stay in step with the fields
            // GetEPACommandPayload writes.
            uint length = TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP017BeamformingMicLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            // Replaces payloadLength with the sum as decimal text rather than appending to it.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload. The field order gain, mute, max gain, min gain, label must match the
        /// order SetEPACommandPayload reads them in. Each number is written with its
        /// MaxParameterSize as the field width, and the third argument is the length of the
        /// number's decimal text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // For example, gain -3.5 is passed with width 8 and text length 4, since "-3.5" has
            // four characters; the length counts the sign and the separator produced by the
            // current culture's ToString.
            payload += C1Packet.ConvertNumberToString((decimal)TIMP017BeamformingMicLEVEL_LEVEL_GAIN, TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize, ((decimal)TIMP017BeamformingMicLEVEL_LEVEL_GAIN).ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, ((decimal)LEVEL_MUTE).ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, ((decimal)TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN).ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, ((decimal)TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN).ToString().Length);
            // The label is padded with NUL to its 129-character field.
            payload += TIMP017BeamformingMicLEVEL_LEVEL_LABEL.PadRight(129, '\0');
        }

        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them.
        /// ConvertStringToNumber advances i past each field it reads.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Every value goes through its setter, so an off-step gain read from the payload is
            // dropped silently and the prior value stays.
            int i = 0;
            this.TIMP017BeamformingMicLEVEL_LEVEL_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref i, TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for numbers outside 0..255; values from 3 up
            // to 255 pass it and are then clamped to 2 by the setter.
            this.LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, LEVEL_MUTE_MaxParameterSize));
            this.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref i, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref i, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain;
            // new char[1] holds a single NUL, so Trim strips the padding NULs from both ends.
            this.TIMP017BeamformingMicLEVEL_LEVEL_LABEL = payload.Substring(i, 129).Trim(new char[1]);
            i += 129;
        }

        //Validators
        protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_GAIN(decimal timp017beamformingmiclevel_level_gain)
        {
            bool valid = true;
            // Works in thousandths so the test uses integers: -64.5 becomes -64500, inside
            // -65000..20000, and -64500 % 500 is 0, so it passes; -64.3 gives -64300 % 500 = -300
            // and fails. Convert.ToInt64 rounds the scaled value to the nearest integer, and
            // throws OverflowException beyond the long range, which the setters' clamping keeps
            // away.
            if (Convert.ToInt64(timp017beamformingmiclevel_level_gain * 1000) < Convert.ToInt64(-65.0m * 1000) || Convert.ToInt64(timp017beamformingmiclevel_level_gain * 1000) > Convert.ToInt64(20.0m * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017beamformingmiclevel_level_gain * 1000))
                                    % Convert.ToInt64(0.5m * 1000) != 0
                                    && timp017beamformingmiclevel_level_gain != 20.0m)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;
            // Accepts exactly 0, 1 and 2.
            if (level_mute < 0 || level_mute > 2)
            {
                valid = false;
            }
            else if ((level_mute)
                                    % 1 != 0
                                    && level_mute != 2)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN(decimal timp017beamformingmiclevel_level_max_gain)
        {
            bool valid = true;
            // Same thousandths-based range and 0.5-step test as the gain validator, e.g. 19.5
            // passes and 19.75 gives 19750 % 500 = 250 and fails.
            if (Convert.ToInt64(timp017beamformingmiclevel_level_max_gain * 1000) < Convert.ToInt64(-65.0m * 1000) || Convert.ToInt64(timp017beamformingmiclevel_level_max_gain * 1000) > Convert.ToInt64(20.0m * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017beamformingmiclevel_level_max_gain * 1000))
                                    % Convert.ToInt64(0.5m * 1000) != 0
                                    && timp017beamformingmiclevel_level_max_gain != 20.0m)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN(decimal timp017beamformingmiclevel_level_min_gain)
        {
            bool valid = true;
            // Identical rule for the min gain: -65 passes, while -64.9 gives -64900 % 500 = -400
            // and fails.
            if (Convert.ToInt64(timp017beamformingmiclevel_level_min_gain * 1000) < Convert.ToInt64(-65.0m * 1000) || Convert.ToInt64(timp017beamformingmiclevel_level_min_gain * 1000) > Convert.ToInt64(20.0m * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017beamformingmiclevel_level_min_gain * 1000))
                                    % Convert.ToInt64(0.5m * 1000) != 0
                                    && timp017beamformingmiclevel_level_min_gain != 20.0m)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_LABEL(string timp017beamformingmiclevel_level_label)
        {
            bool valid = true;
            // Null is tested first, so Length is never read on null; the empty string passes.
            if (timp017beamformingmiclevel_level_label == null || timp017beamformingmiclevel_level_label.Length < 0 || timp017beamformingmiclevel_level_label.Length > 129)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 through 4294967040 inclusive, the same ceiling the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id)
                                    % 1 != 0
                                    && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Same shape as the label check, with a 255-character limit.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions must hold; the name passed in is the property's own name, so
            // listeners can match it against the property they display.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
