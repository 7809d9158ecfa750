/*
 * Holds one block's level settings (fine gain in dB, mute, phantom power, coarse gain, gain
 * limits, type, a numeric ID and a text label) and turns them into text for C1Packet-based
 * strings, and back. Every value lives in one private struct, and every public setter clamps the
 * incoming value, runs the matching IsValid check, and only then stores it and raises
 * PropertyChanged. A value that is off-step or fails its check is dropped silently, and the old
 * value stays. The EPA methods read the properties to build config lines, macro strings and a
 * fixed-order payload. SetEPACommandPayload reads a payload back in that same order through the
 * setters, so incoming values are clamped and checked too.
 */
using System;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Raises PropertyChanged with the property name after each accepted assignment. This lets
    /// bound views follow changes made through the setters, SetValues, SetDefaultValues or
    /// SetEPACommandPayload.
    /// </summary>
    public class CTIMP013MicrophoneLEVEL : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Backing store for every property. Equals and GetHashCode compare these fields directly
        /// rather than going through the getters, and SetValues copies an instance through the
        /// properties rather than copying this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013MicrophoneLEVEL
        {
            // Level gain
            // [Range: 20000 ... -65000 | Steps: 500]
            // {Default Value 0}

            // The used gain level of microphone preamplifier in 1/1000 dB
            public decimal LEVEL_GAIN_FINE;
            
            // Level mute
            // [Range: 0 ... 2 | Steps: 1]
            // {Default Value 0}

            // Set mute state for microphone 0 - disabled, 1 - enabled, 2 -  unknown
            public byte LEVEL_MUTE;


            // Level phantom power
            // [Range: 0 ... 2 | Steps: 1]
            // {Default Value 0}

            // Set phantom power state for microphone 0 - off, 1 - on, 2 - unknown
            public byte LEVEL_PHAN_PWR;


            // Level gain coarse
            // [Range: 0 ... 56 | Steps: 1]
            // {Default Value 0}

            // The used gain level of microphone preamplifier in dB
            public byte LEVEL_GAIN_COARSE;


            // Level max gain
            // [Range: 20000 ... -65000 | Steps: 500]
            // {Default Value 20000}

            // The maximum gain level of microphone preamplifier in 1/1000 dB. To write this parameter use CONFIG ECHO START command
            public decimal LEVEL_MAX_GAIN;


            // Level min gain
            // [Range: 20000 ... -65000 | Steps: 500]
            // {Default Value -65000}

            // The minimum gain level of microphone preamplifier in 1/1000 dB. To write this parameter use CONFIG ECHO START command
            public decimal LEVEL_MIN_GAIN;


            // Level type
            // [Range: 0 ... 2 | Steps: 1]
            // {Default Value 0}

            // Set type of microphone 0 - dynamic, 1 - condenser, 2 - unknown
            public byte LEVEL_TYPE;


            // ID
            // {Default Value 0}

            // Block multiplier increments by 256; Whole number (Block) multiples of 256, expressed as a higher order byte "shift." Example: Value 16777472 = Block 65537; ID Byte1= 0x01, ID Byte0 = 0xC1 = 193 
            public uint ID;


            // RmrLabel

            public string RmrLabel;

        } ;
        #endregion Structures



        #region FrameworkVariables

        //Set the frameworkVariables
        private STIMP013MicrophoneLEVEL    _TIMP013MicrophoneLEVEL;
        /// <summary>
        /// Checked by OnPropertyChanged; while it is false, setters still store accepted values but
        /// raise no event. It starts true and nothing in this class changes it.
        /// </summary>
        private bool                    _SendNotification = true;

        #endregion FrameworkVariables



        #region ParameterAttributes

        /// <summary>
        /// The ParameterNumber values here (1, 2, 3, 4, 7, 8, 9) are the same numbers hard-coded in
        /// GetEPAConfigString and GetEPAMacroString. The MaxParameterSize values set the field
        /// widths in GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength, so a
        /// change here must match those methods.
        /// </summary>
        public static uint LEVEL_GAIN_FINE_ParameterNumber { get { return 1; } }
        public static uint LEVEL_GAIN_FINE_MaxParameterSize { get { return 8; } }
        public static uint LEVEL_GAIN_FINE_PropertyID { get { return 1; } }
        public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MUTE_PropertyID { get { return 2; } }
        public static uint LEVEL_PHAN_PWR_ParameterNumber { get { return 3; } }
        public static uint LEVEL_PHAN_PWR_MaxParameterSize { get { return 6; } }
        public static uint LEVEL_PHAN_PWR_PropertyID { get { return 3; } }
        public static uint LEVEL_GAIN_COARSE_ParameterNumber { get { return 4; } }
        public static uint LEVEL_GAIN_COARSE_MaxParameterSize { get { return 6; } }
        public static uint LEVEL_GAIN_COARSE_PropertyID { get { return 4; } }
        public static uint LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
        public static uint LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint LEVEL_MAX_GAIN_PropertyID { get { return 7; } }
        public static uint LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
        public static uint LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint LEVEL_MIN_GAIN_PropertyID { get { return 8; } }
        public static uint LEVEL_TYPE_ParameterNumber { get { return 9; } }
        public static uint LEVEL_TYPE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_TYPE_PropertyID { get { return 9; } }

        /// <summary>
        /// ID has parameter number 0 and size 0. It is sent only as part of the config prefix and
        /// group string, never as a payload field or a per-parameter config line.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }

        /// <summary>
        /// RmrLabel has parameter number 0 and size 0 and appears in none of the EPA strings or
        /// payloads. It only takes part in Equals, GetHashCode and copying.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        #endregion ParameterAttributes


        #region ParameterProperties

        #region Level gain

        public decimal LEVEL_GAIN_FINE
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE; }
            // The setter works in dB with three decimals, not thousandths. It clamps to -65..20
            // and then needs a multiple of 0.5. Example: 25 becomes 20.000 and is stored, while
            // 3.2 stays in range but fails the step check, so the old value is kept and no event
            // fires.
            set
            {
                decimal newValue = value;

                if (newValue >  20.000M)
                    newValue =  20.000M;
                if (newValue < -65.000M)
                    newValue = -65.000M;

                // This check is what enforces the 0.5 dB step; the clamp above only handles range.
                if (IsValidLEVEL_GAIN_FINE(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = newValue;
                    OnPropertyChanged("LEVEL_GAIN_FINE");
                }
            }
        }

        #endregion Level gain

        #region Level mute

        public byte LEVEL_MUTE
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_MUTE; }
            set
            {
                // Values above 2 are forced to 2 rather than rejected. Example: assigning 7 stores
                // 2, which the struct comment describes as the unknown state.
                byte newValue = value;

                if (newValue > 2)
                    newValue = 2;
                if (newValue < 0)
                    newValue = 0;

                // Any byte that reaches this check after the clamp passes it. So every assignment
                // stores a value and raises PropertyChanged, even when it equals the current
                // value.
                if (IsValidLEVEL_MUTE(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_MUTE = newValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        #endregion Level mute

        #region Level phantom power

        public byte LEVEL_PHAN_PWR
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR; }
            set
            {
                // Same clamp-then-store rule as LEVEL_MUTE: 0 and 1 are kept, and anything above 2
                // becomes 2.
                byte newValue = value;

                if (newValue > 2)
                    newValue = 2;
                if (newValue < 0)
                    newValue = 0;

                if (IsValidLEVEL_PHAN_PWR(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = newValue;
                    OnPropertyChanged("LEVEL_PHAN_PWR");
                }
            }
        }

        #endregion Level phantom power

        #region Level gain coarse

        public byte LEVEL_GAIN_COARSE
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE; }
            set
            {
                // Values above 56 are stored as 56. Example: 60 becomes 56, which then passes
                // IsValidLEVEL_GAIN_COARSE.
                byte newValue = value;

                if (newValue > 56)
                    newValue = 56;
                if (newValue < 0)
                    newValue = 0;

                if (IsValidLEVEL_GAIN_COARSE(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = newValue;
                    OnPropertyChanged("LEVEL_GAIN_COARSE");
                }
            }
        }

        #endregion Level gain coarse

        #region Level max gain

        public decimal LEVEL_MAX_GAIN
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN; }
            set
            {
                // Same range and 0.5 dB step rule as LEVEL_GAIN_FINE. Nothing here compares it
                // with LEVEL_MIN_GAIN, so a maximum below the minimum is accepted.
                decimal newValue = value;

                if (newValue >  20.000M)
                    newValue =  20.000M;
                if (newValue < -65.000M)
                    newValue = -65.000M;

                if (IsValidLEVEL_MAX_GAIN(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = newValue;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

        #endregion Level max gain

        #region Level min gain

        public decimal LEVEL_MIN_GAIN
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN; }
            set
            {
                // Same clamp and step rule as the other gain properties. Example: -70 is clamped
                // to -65.000 and stored.
                decimal newValue = value;

                if (newValue >  20.000M)
                    newValue =  20.000M;
                if (newValue < -65.000M)
                    newValue = -65.000M;

                if (IsValidLEVEL_MIN_GAIN(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = newValue;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

        #endregion Level min gain

        #region Level type

        public byte LEVEL_TYPE
        {
            get { return _TIMP013MicrophoneLEVEL.LEVEL_TYPE; }
            set
            {
                byte newValue = value;

                if (newValue > 2)
                    newValue = 2;
                if (newValue < 0)
                    newValue = 0;

                if (IsValidLEVEL_TYPE(newValue))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_TYPE = newValue;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }

        #endregion Level type

        #region ID

        public uint ID
        {
            get { return _TIMP013MicrophoneLEVEL.ID; }
            set
            {
                // The upper limit is 4294967040. Example: uint.MaxValue is lowered to 4294967040
                // before validation and stored.
                uint newValue = value;

                if (newValue > 4294967040)
                    newValue = 4294967040;
                if (newValue < 0)
                    newValue = 0;

                if (IsValidID(newValue))
                {
                    _TIMP013MicrophoneLEVEL.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion ID

        #region RmrLabel
        public string RmrLabel
        {
            get { return _TIMP013MicrophoneLEVEL.RmrLabel; }
            set
            {
                // There is no clamp here. A null value or one longer than 255 characters fails
                // IsValidRmrLabel and is ignored, so the label keeps its previous text.
                string newValue = value;

                if (IsValidRmrLabel(newValue))
                {
                    _TIMP013MicrophoneLEVEL.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion RmrLabel
        #endregion ParameterProperties


        #region Constructor

        /// <summary>
        /// The struct's default label would be null. This assigns it directly, without validation
        /// or an event, before SetDefaultValues runs the setters.
        /// </summary>
        public CTIMP013MicrophoneLEVEL()
        {
            //Set defaults for the struct
            _TIMP013MicrophoneLEVEL.RmrLabel = string.Empty;
            // Runs through the property setters. Inside the constructor no handler can be attached
            // yet, so no events are raised.
            SetDefaultValues();
        }
        /// <summary>
        /// Chaining to this() sets defaults first. SetValues then copies the source through the
        /// setters, so every copied value is clamped and checked again. A null source throws a
        /// NullReferenceException at the first property read.
        /// </summary>
        public CTIMP013MicrophoneLEVEL(CTIMP013MicrophoneLEVEL timp013microphonelevel) : this()
        {
            SetValues(timp013microphonelevel);
        }

        #endregion Constructor

        #region Destructor

        ~CTIMP013MicrophoneLEVEL()
        {
        }

        #endregion Destructor


        #region Framework


        #region PublicMethods


        /// <summary>
        /// Resets every field through its setter, so subscribers get one PropertyChanged per
        /// property, nine in all, including ID and RmrLabel. The gain limits reset to the full
        /// range, 20.000 and -65.000.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN_FINE                      = 0.000M;
            LEVEL_MUTE                           = 0;
            LEVEL_PHAN_PWR                       = 0;
            LEVEL_GAIN_COARSE                    = 0;
            LEVEL_MAX_GAIN                       = 20.000M;
            LEVEL_MIN_GAIN                       = -65.000M;
            LEVEL_TYPE                           = 0;
            ID                                   = 0;
            RmrLabel                             = "";
        }

        /// <summary>
        /// Copies all nine values, ID and label included, through the setters. A source value that
        /// would fail this instance's checks is skipped and the current value stays.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneLEVEL timp013microphonelevel)
        {
            LEVEL_GAIN_FINE                      = timp013microphonelevel.LEVEL_GAIN_FINE;
            LEVEL_MUTE                           = timp013microphonelevel.LEVEL_MUTE;
            LEVEL_PHAN_PWR                       = timp013microphonelevel.LEVEL_PHAN_PWR;
            LEVEL_GAIN_COARSE                    = timp013microphonelevel.LEVEL_GAIN_COARSE;
            LEVEL_MAX_GAIN                       = timp013microphonelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN                       = timp013microphonelevel.LEVEL_MIN_GAIN;
            LEVEL_TYPE                           = timp013microphonelevel.LEVEL_TYPE;
            ID                                   = timp013microphonelevel.ID;
            RmrLabel                             = timp013microphonelevel.RmrLabel;

        }


        /// <summary>
        /// Compares all nine stored fields. RmrLabel uses string ==, so labels match by content. A
        /// null argument or another type fails the is test and returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP013MicrophoneLEVEL == false)
                return false;

            return (
                _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE                         == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE &&
                _TIMP013MicrophoneLEVEL.LEVEL_MUTE                              == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MUTE &&
                _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR                          == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR &&
                _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE                       == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE &&
                _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN                          == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN &&
                _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN                          == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN &&
                _TIMP013MicrophoneLEVEL.LEVEL_TYPE                              == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_TYPE &&
                _TIMP013MicrophoneLEVEL.ID                                      == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.ID &&
                _TIMP013MicrophoneLEVEL.RmrLabel                                == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.RmrLabel  
                );
        }

        /// <summary>
        /// Uses the same nine fields as Equals, so equal instances give equal hashes. Because the
        /// fields are mutable, changing an instance after putting it in a hash set or dictionary
        /// key changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            //Combine the hash codes of the same stored fields that Equals compares.
            int hash = 17;
            // Wrapping overflow is expected while multiplying by 31 and must not throw in a
            // checked build.
            unchecked
            {
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_MUTE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.LEVEL_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneLEVEL.ID.GetHashCode();
                // Uses 0 for a null label so hashing does not throw. A null label can only come
                // from direct struct access, since the setter rejects null.
                hash = hash * 31 + (_TIMP013MicrophoneLEVEL.RmrLabel == null ? 0 : _TIMP013MicrophoneLEVEL.RmrLabel.GetHashCode());
            }

            return hash;
        }

        #endregion PublicMethods


        #region ValidationMethods

        public virtual bool IsValid()
        {
            return
                IsValidLEVEL_GAIN_FINE(_TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE)                             ||
                IsValidLEVEL_MUTE(_TIMP013MicrophoneLEVEL.LEVEL_MUTE)                                       ||
                IsValidLEVEL_PHAN_PWR(_TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR)                               ||
                IsValidLEVEL_GAIN_COARSE(_TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE)                         ||
                IsValidLEVEL_MAX_GAIN(_TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN)                               ||
                IsValidLEVEL_MIN_GAIN(_TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN)                               ||
                IsValidLEVEL_TYPE(_TIMP013MicrophoneLEVEL.LEVEL_TYPE)                                       ||
                IsValidID(_TIMP013MicrophoneLEVEL.ID)                                                       ||
                IsValidRmrLabel(_TIMP013MicrophoneLEVEL.RmrLabel);
        }
        #endregion ValidationMethods


        #region EPAMethods

        /// <summary>
        /// Builds the prefix "1,{ID}," and passes it to the overload below. Example: with ID 5 and
        /// default values, the first line appended is "1,5,1,1,0.000" plus CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0x0001, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per parameter, each as prefix, sub-block 1, parameter number
        /// and value, ending in CRLF. It adds to configString and never clears it, so the caller
        /// decides whether to start from empty or keep earlier blocks. ID and RmrLabel get no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The decimal lines use the invariant culture so the decimal separator is always a
            // dot. The byte lines have no fractional part, so culture does not change them.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0001, LEVEL_GAIN_FINE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0002, LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0003, LEVEL_PHAN_PWR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0004, LEVEL_GAIN_COARSE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0007, LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0008, LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0009, LEVEL_TYPE);
        }

        /// <summary>
        /// Unlike the config methods, this overwrites configString and has no trailing comma.
        /// Example: ID 5 gives "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x0001, ID);
        }


        /// <summary>
        /// Writes "{prefix},{value}" for one parameter. Example: prefix "P", sub-block 1, parameter
        /// 2 and LEVEL_MUTE 1 give "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any other sub-block, or a parameter number outside 1, 2, 3, 4, 7, 8 and 9, leaves
            // macrostring unchanged. The caller cannot tell a miss from a hit by the result alone.
            if (subBlockNumber == 0x0001)
            {
                if (parameterNumber == 0x0001)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE);
                else if (parameterNumber == 0x0002)
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                else if (parameterNumber == 0x0003)
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_PHAN_PWR);
                else if (parameterNumber == 0x0004)
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_GAIN_COARSE);
                else if (parameterNumber == 0x0007)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
                else if (parameterNumber == 0x0008)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
                else if (parameterNumber == 0x0009)
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_TYPE);
            }

        }



        /// <summary>
        /// Sums the declared field sizes: 8 + 3 + 6 + 6 + 6 + 6 + 3 + 0 = 38, so the result is
        /// "38". It does not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = LEVEL_GAIN_FINE_MaxParameterSize +
                          LEVEL_MUTE_MaxParameterSize +
                          LEVEL_PHAN_PWR_MaxParameterSize +
                          LEVEL_GAIN_COARSE_MaxParameterSize +
                          LEVEL_MAX_GAIN_MaxParameterSize +
                          LEVEL_MIN_GAIN_MaxParameterSize +
                          LEVEL_TYPE_MaxParameterSize +
                          ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the seven parameters in parameter-number order, each sized by its
        /// MaxParameterSize, with its current text length passed along. This order is the one
        /// SetEPACommandPayload reads back, and GetEPAPayloadLength adds up the same sizes.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order and with the same sizes as GetEPACommandPayload. Every
        /// value then goes through its setter, so an out-of-range number is clamped and an off-step
        /// gain is dropped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor is shared by all seven reads through ref, which is why the statement
            // order below must not change.
            int startByte = 0;

            LEVEL_GAIN_FINE                             = C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_GAIN_FINE_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the parsed number is outside 0..255,
            // which stops the method partway. Fields assigned before that point keep their new
            // values.
            LEVEL_MUTE                                  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_MUTE_MaxParameterSize));
            LEVEL_PHAN_PWR                              = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_PHAN_PWR_MaxParameterSize));
            LEVEL_GAIN_COARSE                           = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_GAIN_COARSE_MaxParameterSize));
            LEVEL_MAX_GAIN                              = C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN                              = C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_MIN_GAIN_MaxParameterSize);
            LEVEL_TYPE                                  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startByte, LEVEL_TYPE_MaxParameterSize));
        }

        #endregion EPAMethods


        #region ValidationMethods

        /// <summary>
        /// Scales to thousandths and compares as Int64 so the 0.5 dB step becomes an integer
        /// remainder test. Example: -12.5 gives -12500, and -12500 % 500 is 0, so it is valid,
        /// while 3.2 gives 3200 with remainder 200, so it is invalid.
        /// </summary>
        protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
        {
            bool valid = true;

            if (Convert.ToInt64(level_gain_fine * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(level_gain_fine * 1000) > Convert.ToInt64(20.000M * 1000))
                valid = false;
            else if (Convert.ToInt64(level_gain_fine * 1000) % Convert.ToInt64(0.500M * 1000) != 0
                && level_gain_fine != 20.000M )
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts 0 through 2; the setter has already clamped anything larger to 2.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;

            if (level_mute < 0 || level_mute > 2)
                valid = false;
            else if (level_mute % 1 != 0
                && level_mute != 2)
                valid = false;

            return valid;
        }

        protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
        {
            bool valid = true;

            if (level_phan_pwr < 0 || level_phan_pwr > 2)
                valid = false;
            else if (level_phan_pwr % 1 != 0
                && level_phan_pwr != 2)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts 0 through 56, the same bounds the LEVEL_GAIN_COARSE setter clamps to.
        /// </summary>
        protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
        {
            bool valid = true;

            if (level_gain_coarse < 0 || level_gain_coarse > 56)
                valid = false;
            else if (level_gain_coarse % 1 != 0
                && level_gain_coarse != 56)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Same thousandths range and 500-step test as IsValidLEVEL_GAIN_FINE, applied to the
        /// maximum gain.
        /// </summary>
        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            bool valid = true;

            if (Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                valid = false;
            else if (Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0
                && level_max_gain != 20.000M )
                valid = false;

            return valid;
        }

        /// <summary>
        /// Same thousandths range and 500-step test as IsValidLEVEL_GAIN_FINE, applied to the
        /// minimum gain.
        /// </summary>
        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            bool valid = true;

            if (Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                valid = false;
            else if (Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0
                && level_min_gain != 20.000M )
                valid = false;

            return valid;
        }

        protected bool IsValidLEVEL_TYPE(byte level_type)
        {
            bool valid = true;

            if (level_type < 0 || level_type > 2)
                valid = false;
            else if (level_type % 1 != 0
                && level_type != 2)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts any ID up to 4294967040, the same cap the ID setter applies.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0
                && id != 4294967040)
                valid = false;

            return valid;
        }

        /// <summary>
        /// The label is valid only if it is non-null and at most 255 characters long. Example: an
        /// empty string passes, and a 256-character string fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null)
                valid = false;

            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;

            return valid;
        }

        #endregion ValidationMethods


        #region EventHandling

        /// <summary>
        /// Raised by OnPropertyChanged with the exact property name string used in each setter.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only after a value has been stored. Rejected assignments therefore raise nothing,
        /// while accepted ones raise even when the value did not change.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Skips raising when there are no subscribers, so assignments made before any handler
            // is attached are silent.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion EventHandling


        #endregion Framework
    }
}
