using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
          /// <summary>
    /// This is the manager class for the object CTIMP018ProcessingLEVEL.<br />
    /// -<br />
    /// This object is of type group.<br />
    /// </summary>
    public class CTIMP018ProcessingLEVEL : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing values for every property. After construction only the property setters write
        /// these fields, so each stored value has passed its clamp and validity check. Equals reads
        /// the fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018ProcessingLEVEL
        {
	        public decimal LEVEL_GAIN;
	        public byte LEVEL_MUTE;
	        public decimal TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN;
	        public decimal TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN;
	        public string TIMP018ProcessingLEVEL_LEVEL_LABEL;
	        public uint ID;
	        public string RmrLabel;
         }
        private STIMP018ProcessingLEVEL _TIMP018ProcessingLEVEL;

        /// <summary>
        /// Nothing in this class sets this to false, so every accepted set raises PropertyChanged
        /// whenever a handler is attached.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// CTIMP018ProcessingLEVEL Class Constructor.<br />
        /// Initializes the object and sets the default values for this instance.
        /// </summary>
        public CTIMP018ProcessingLEVEL()
        {
            // Struct string fields start as null. The labels are made non-null here before the
            // virtual SetDefaultValues runs, because an override of it may not assign them.
            _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP018ProcessingLEVEL.RmrLabel = string.Empty;

            // Defaults go through the property setters, so they are clamped and validated like any
            // other value.
            this.SetDefaultValues();
        }


        /// <summary>
        /// This constructor accepts a CTIMP018ProcessingLEVEL object to set the values of the object initially.
        /// <br />
        /// <seealso cref="CTIMP018ProcessingLEVEL()"/>
        /// </summary>
        /// <param name="timp018processinglevel">The instance of CTIMP018ProcessingLEVEL that you
        /// want to initialize this object to.</param>
        public CTIMP018ProcessingLEVEL(CTIMP018ProcessingLEVEL timp018processinglevel)
            : this()
        {
            // Defaults are applied first by this(). Each copied value then passes through the
            // setters again, so a value the setters reject leaves the default in place.
            this.SetValues(timp018processinglevel);
        }

        /// <summary>
        /// CTIMP018ProcessingLEVEL Class Destructor.
        /// </summary>
        ~CTIMP018ProcessingLEVEL()
        {
        }
        #region Normal C# property definitions

        /// <summary>
        /// This property gets/sets the property LEVEL_GAIN<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 1 Parameter Size: 7 Property ID (PID): 59<br/>
        /// Details:<br />
        /// Min Value: -65.000000 Max Value: 20.000000 Default Value: -0.000000<br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public decimal LEVEL_GAIN
        {
            get { return _TIMP018ProcessingLEVEL.LEVEL_GAIN; }
            set
            {
                // Out-of-range input is clamped rather than refused. For example, 25 is stored as
                // 20 and -80 as -65.
                decimal value2 = value;
                if (value2 > 20.000m) {
                    value2 = 20.000m;
                }
                if (value2 < -65.000m) {
                    value2 = -65.000m;
                }
                // After clamping, the value must also sit on a 0.5 dB step. If it does not, it is
                // silently dropped, the old value stays, and no notification is raised. For
                // example, 3.2 gives 3200 % 500 = 200 and is dropped, while -6.5 gives -6500 % 500
                // = 0 and is stored.
                if (IsValidLEVEL_GAIN(value2)) {
                    _TIMP018ProcessingLEVEL.LEVEL_GAIN = value2;
                    this.OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property LEVEL_MUTE<br />
        /// <br />
        /// Description: Mute Level Control.<br />
        /// Parameter Number: 2 Parameter Size: 3 Property ID (PID): 2<br/>
        /// Details:<br />
        /// 0 = Off; 1 = On; 2 = Unavailable<br/>
        /// Min Value: 0 Max Value: 2 Default Value: 0<br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public byte LEVEL_MUTE
        {
            get { return _TIMP018ProcessingLEVEL.LEVEL_MUTE; }
            set
            {
                // Anything above 2 becomes 2, which the docs list as Unavailable. For example,
                // setting 200 stores 2 rather than leaving the old value.
                byte value2 = value;
                if (value2 > (byte)2) {
                    value2 = (byte)2;
                }
                if (value2 < (byte)0) {
                    value2 = (byte)0;
                }
                if (IsValidLEVEL_MUTE(value2)) {
                    _TIMP018ProcessingLEVEL.LEVEL_MUTE = value2;
                    this.OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 6 Parameter Size: 6 Property ID (PID): 291<br/>
        /// Details:<br />
        /// Minimum value Max Value: 20.000000 Default Value: 20.000000<br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public decimal TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Same range and 0.5 step as LEVEL_GAIN. This setter does not compare the value
                // with the minimum gain.
                decimal value2 = value;
                if (value2 > 20.000m) {
                    value2 = 20.000m;
                }
                if (value2 < -65.000m) {
                    value2 = -65.000m;
                }
                if (IsValidTIMP018ProcessingLEVEL_LEVEL_MAX_GAIN(value2)) {
                    _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = value2;
                    this.OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 7 Parameter Size: 6 Property ID (PID): 292<br/>
        /// Details:<br />
        /// Min Value: -65.000000  Default Value: -65.000000<br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public decimal TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                decimal value2 = value;
                if (value2 > 20.000m) {
                    value2 = 20.000m;
                }
                if (value2 < -65.000m) {
                    value2 = -65.000m;
                }
                // Same range and 0.5 step as LEVEL_GAIN. This setter does not compare the value
                // with the maximum gain.
                if (IsValidTIMP018ProcessingLEVEL_LEVEL_MIN_GAIN(value2)) {
                    _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = value2;
                    this.OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property TIMP018ProcessingLEVEL_LEVEL_LABEL<br />
        /// <br />
        /// Description: Specify the Label.<br />
        /// Parameter Number: 8 Parameter Size: 129 Property ID (PID): 293<br/>
        /// Details:<br />
        /// Max Character Length: 128 <br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public string TIMP018ProcessingLEVEL_LEVEL_LABEL
        {
            get { return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL; }
            set
            {
                string value2 = value;
                // Labels are not truncated. A null label or one longer than 129 characters is
                // dropped and the previous label kept. An empty label is accepted.
                if (IsValidTIMP018ProcessingLEVEL_LEVEL_LABEL(value2)) {
                    _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL = value2;
                    this.OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property ID<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingLEVEL.ID; }
            set
            {
                // Values above 4294967040 are clamped to it rather than dropped.
                uint value2 = value;
                if (value2 > (uint)4294967040) {
                    value2 = (uint)4294967040;
                }
                if (value2 < (uint)0) {
                    value2 = (uint)0;
                }
                if (IsValidID(value2)) {
                    _TIMP018ProcessingLEVEL.ID = value2;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property RmrLabel<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingLEVEL.RmrLabel; }
            set
            {
                string value2 = value;
                // A null label or one longer than 255 characters is dropped and the previous label
                // kept.
                if (IsValidRmrLabel(value2)) {
                    _TIMP018ProcessingLEVEL.RmrLabel = value2;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }


        #endregion

        #region Default Property Values

        /// <summary>
        /// default LEVEL_GAIN<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 1 Parameter Size: 7 Property ID (PID): 59<br/>
        /// Details:<br />
        /// Min Value: -65.000000 Max Value: 20.000000 Default Value: -0.000000<br/>
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            // Parameter numbers here must match the second number written in each config line and
            // the case labels in GetEPAMacroString. Change them together.
            get { return 1; }
        }

        /// <summary>
        /// LEVEL_GAIN's Maximum Parameter Size<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 1 Parameter Size: 7 Property ID (PID): 59<br/>
        /// Details:<br />
        /// Min Value: -65.000000 Max Value: 20.000000 Default Value: -0.000000<br/>
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            // Sizes are the fixed field widths used to build and parse command payloads. They also
            // sum to the payload length: 7 + 3 + 6 + 6 + 129 + 0 = 151.
            get { return 7; }
        }

        /// <summary>
        /// LEVEL_GAIN's default Property ID<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 1 Parameter Size: 7 Property ID (PID): 59<br/>
        /// Details:<br />
        /// Min Value: -65.000000 Max Value: 20.000000 Default Value: -0.000000<br/>
        /// </summary>
        public static uint LEVEL_GAIN_PropertyID
        {
            get { return 59; }
        }
        /// <summary>
        /// default LEVEL_MUTE<br />
        /// <br />
        /// Description: Mute Level Control.<br />
        /// Parameter Number: 2 Parameter Size: 3 Property ID (PID): 2<br/>
        /// Details:<br />
        /// 0 = Off; 1 = On; 2 = Unavailable<br/>
        /// Min Value: 0 Max Value: 2 Default Value: 0<br/>
        /// </summary>
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// LEVEL_MUTE's Maximum Parameter Size<br />
        /// <br />
        /// Description: Mute Level Control.<br />
        /// Parameter Number: 2 Parameter Size: 3 Property ID (PID): 2<br/>
        /// Details:<br />
        /// 0 = Off; 1 = On; 2 = Unavailable<br/>
        /// Min Value: 0 Max Value: 2 Default Value: 0<br/>
        /// </summary>
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// LEVEL_MUTE's default Property ID<br />
        /// <br />
        /// Description: Mute Level Control.<br />
        /// Parameter Number: 2 Parameter Size: 3 Property ID (PID): 2<br/>
        /// Details:<br />
        /// 0 = Off; 1 = On; 2 = Unavailable<br/>
        /// Min Value: 0 Max Value: 2 Default Value: 0<br/>
        /// </summary>
        public static uint LEVEL_MUTE_PropertyID
        {
            get { return 2; }
        }

        /// <summary>
        /// default TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 6 Parameter Size: 6 Property ID (PID): 291<br/>
        /// Details:<br />
        /// Minimum value Max Value: 20.000000 Default Value: 20.000000<br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN's Maximum Parameter Size<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 6 Parameter Size: 6 Property ID (PID): 291<br/>
        /// Details:<br />
        /// Minimum value Max Value: 20.000000 Default Value: 20.000000<br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN's default Property ID<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 6 Parameter Size: 6 Property ID (PID): 291<br/>
        /// Details:<br />
        /// Minimum value Max Value: 20.000000 Default Value: 20.000000<br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 291; }
        }
        /// <summary>
        /// default TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 7 Parameter Size: 6 Property ID (PID): 292<br/>
        /// Details:<br />
        /// Min Value: -65.000000  Default Value: -65.000000<br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN's Maximum Parameter Size<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 7 Parameter Size: 6 Property ID (PID): 292<br/>
        /// Details:<br />
        /// Min Value: -65.000000  Default Value: -65.000000<br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN's default Property ID<br />
        /// <br />
        /// Description: Specify the Gain Level.<br />
        /// Parameter Number: 7 Parameter Size: 6 Property ID (PID): 292<br/>
        /// Details:<br />
        /// Min Value: -65.000000  Default Value: -65.000000<br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 292; }
        }
        /// <summary>
        /// default TIMP018ProcessingLEVEL_LEVEL_LABEL<br />
        /// <br />
        /// Description: Specify the Label.<br />
        /// Parameter Number: 8 Parameter Size: 129 Property ID (PID): 293<br/>
        /// Details:<br />
        /// Max Character Length: 128 <br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 8; }
        }

        /// <summary>
        /// TIMP018ProcessingLEVEL_LEVEL_LABEL's Maximum Parameter Size<br />
        /// <br />
        /// Description: Specify the Label.<br />
        /// Parameter Number: 8 Parameter Size: 129 Property ID (PID): 293<br/>
        /// Details:<br />
        /// Max Character Length: 128 <br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        /// <summary>
        /// TIMP018ProcessingLEVEL_LEVEL_LABEL's default Property ID<br />
        /// <br />
        /// Description: Specify the Label.<br />
        /// Parameter Number: 8 Parameter Size: 129 Property ID (PID): 293<br/>
        /// Details:<br />
        /// Max Character Length: 128 <br/>
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 293; }
        }
        /// <summary>
        /// default ID<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// </summary>
        public static uint ID_ParameterNumber
        {
            // ID and RmrLabel have parameter number 0 and size 0. They are not written as config
            // lines or payload fields, and they add nothing to the payload length.
            get { return 0; }
        }

        /// <summary>
        /// ID's Maximum Parameter Size<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// ID's default Property ID<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1041; }
        }
        /// <summary>
        /// default RmrLabel<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel's Maximum Parameter Size<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel's default Property ID<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        #endregion


        /// <summary>
        /// This function sets the defaults for this instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default passes its own setter's check. For example, 0.000 is on the 0.5 step.
            // Because this is virtual and called from the constructor, a derived override runs
            // before the derived constructor body.
            this.LEVEL_GAIN = 0.000m;
            this.LEVEL_MUTE = (byte)0;
            this.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = 20.000m;
            this.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = -65.000m;
            this.TIMP018ProcessingLEVEL_LEVEL_LABEL = "";
            this.ID = (uint)0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies the value of properties of the provided CTIMP018ProcessingLEVEL into
        /// the properties for this instance.
        /// </summary>
        /// <param name="timp018processinglevel">The instance of CTIMP018ProcessingLEVEL that you
        /// want to initialize this object to.</param>
        public void SetValues(CTIMP018ProcessingLEVEL timp018processinglevel)
        {
            // Values are read through getters and written through setters, so they are revalidated
            // and each one raises its own PropertyChanged. A null argument throws
            // NullReferenceException.
            this.LEVEL_GAIN = timp018processinglevel.LEVEL_GAIN;
            this.LEVEL_MUTE = timp018processinglevel.LEVEL_MUTE;
            this.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN;
            this.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN;
            this.TIMP018ProcessingLEVEL_LEVEL_LABEL = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_LABEL;
            this.ID = timp018processinglevel.ID;
            this.RmrLabel = timp018processinglevel.RmrLabel;
        }

        /// <summary>
        /// Compares the instance of the provided object with this instance.
        /// </summary>
        /// <param name="other">The object to compare with this instance.</param>
        /// <returns>true if all values are equal.</returns>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP018ProcessingLEVEL)) return false;

            // Compares the raw fields, including ID and RmrLabel. String comparison is ordinal and
            // case-sensitive. Decimal comparison ignores scale, so 20m equals 20.000m.
            return (this._TIMP018ProcessingLEVEL.LEVEL_GAIN == (decimal)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.LEVEL_GAIN))
                && (this._TIMP018ProcessingLEVEL.LEVEL_MUTE == (byte)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.LEVEL_MUTE))
                && (this._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN == (decimal)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN))
                && (this._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN == (decimal)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN))
                && (this._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL == (string)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL))
                && (this._TIMP018ProcessingLEVEL.ID == (uint)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.ID))
                && (this._TIMP018ProcessingLEVEL.RmrLabel == (string)(((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.RmrLabel));

        }

        /// <summary>
        /// This function helps when using a hash table.<br />
        /// Combines the hash codes of the fields compared by Equals.
        /// </summary>
        /// <returns>A hash code consistent with Equals</returns>
        public override Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018ProcessingLEVEL.LEVEL_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingLEVEL.LEVEL_MUTE.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN.GetHashCode();
                hash = hash * 31 + (_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL ?? string.Empty).GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingLEVEL.ID.GetHashCode();
                hash = hash * 31 + (_TIMP018ProcessingLEVEL.RmrLabel ?? string.Empty).GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// This method validates the properties of this object to ensure they fit within the valid range given in the ICD.
        /// </summary>
        /// <returns>true if all properties are valid.</returns>
        public virtual bool IsValid()
        {
            return IsValidLEVEL_GAIN(_TIMP018ProcessingLEVEL.LEVEL_GAIN)
                || IsValidLEVEL_MUTE(_TIMP018ProcessingLEVEL.LEVEL_MUTE)
                || IsValidTIMP018ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN)
                || IsValidTIMP018ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN)
                || IsValidTIMP018ProcessingLEVEL_LEVEL_LABEL(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL)
                || IsValidID(_TIMP018ProcessingLEVEL.ID)
                || IsValidRmrLabel(_TIMP018ProcessingLEVEL.RmrLabel);
        }


        /// <summary>
        /// This function adds the EPIC configuration for this object into the given configString<br />
        /// EPIC can then use the contents of configString to configure the device.
        /// </summary>
        /// <param name="configString">The configuration string the lines are appended to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 1 is the subblock number for CTIMP018ProcessingLEVEL

	        string configBeginning = string.Format("{0},{1},", 0x0001, this.ID);
	        // Builds the prefix "1,<ID>,". For example, ID 5 gives "1,5,", which starts every line
	        // below.
	        this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This function adds the EPIC configuration for this object into the given configString<br />
        /// based on the configBeginning that was passed in.<br />
        /// This function gets called by the parent object, and the parent passes in its configBeginning and the config string to use.<br />
        /// This way, the parent object can control the subBlockNumber and object ID that are being used in the config string for this object.
        /// </summary>
        /// <param name="configBeginning">The subblock number and object ID that start each line.</param>
        /// <param name="configString">The configuration string the lines are appended to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
	        // Do config for property LEVEL_GAIN
	        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0001, LEVEL_GAIN);
	        // Do config for property LEVEL_MUTE
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0002, LEVEL_MUTE);
	        // Do config for property TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN
	        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0006, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN);
	        // Do config for property TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN
	        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0007, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN);
	        // Do config for property TIMP018ProcessingLEVEL_LEVEL_LABEL
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0008, TIMP018ProcessingLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// This function adds the EPIC configuration for this object into the given configString<br />
        /// This function should only be used for GROUP type objects or TABLE type objects.<br />
        /// This function adds the subblock number and the object using it into the group config string.
        /// </summary>
        /// <param name="configString">Receives the group configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
	        // Overwrites configString rather than appending to it. For example, ID 5 gives "1,5".
	        configString = string.Format("{0},{1}", 0x0001, this.ID);
        }
       /// <summary>
        /// This function gets the EPIC Macro String that is used to set/get data from this object.
        /// </summary>
        /// <param name="prefix">The prefix of the macro string.</param>
        /// <param name="subBlockNumber">The subblock number of the requested value.</param>
        /// <param name="parameterNumber">The parameter number of the requested value.</param>
        /// <param name="macrostring">Receives the macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
	        string subMacroMessage = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	        
        	// Only sub-block 1 with parameters 1, 2, 6, 7 or 8 produces a result. Any other
        	// combination leaves macrostring as the caller passed it. The output is the prefix, a
        	// comma and the value, with decimals formatted in the invariant culture.
        	switch (subBlockNumber)
            {
                case 1:  //  CTIMP018ProcessingLEVEL
                    switch (parameterNumber)
                    {
			            case 1:
				            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
				            break;

			            case 2:
				            macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
				            break;

			            case 6:
				            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN);
				            break;

			            case 7:
				            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN);
				            break;

			            case 8:
				            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_LABEL);
				            break;

                    }
		            break;


            }
        }

        /// <summary>
        /// This function gets the EPIC Payload Length which is used when defining a command.
        /// </summary>
        /// <param name="payloadLength">The payload length for the config message.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
	        // The total is fixed and does not depend on the current values: 7 + 3 + 6 + 6 + 129 +
	        // 0 = 151, written as "151".
	        uint PayloadLengthTemp = 
		          LEVEL_GAIN_MaxParameterSize
		        + LEVEL_MUTE_MaxParameterSize
		        + TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		        + TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		        + TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
		        + ID_MaxParameterSize
		        ;
	        
	        payloadLength = string.Format("{0}", PayloadLengthTemp);
        }

       /// <summary>
        /// This function gets the payload of the Command based on the parameters to the EPIC Command.
        /// </summary>
        /// <param name="payload">The EPIC Command Payload for the config message.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
	        // Appends to whatever payload already holds. The field order here must match the read
	        // order in SetEPACommandPayload. Each number is passed with its fixed width and the
	        // length of its current text form.
	        payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
	        // The label is padded with NUL to its 129-character width.
	        payload += TIMP018ProcessingLEVEL_LEVEL_LABEL.PadRight((int)TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

       /// <summary>
        /// This function takes in the response of the EPIC Command and parses it into the properties of this object.
        /// </summary>
        /// <param name="payload">The EPIC Command Payload for the config message.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
	        // Fields are read in sequence, and each read advances startlocation past its fixed
	        // width. The numeric field offsets are 0, 7, 10 and 16, and the label starts at offset
	        // 22.
	        int startlocation = 0;

	        // Every parsed value goes through its setter. Out-of-range numbers are clamped, and
	        // numbers off the 0.5 step are dropped while the current value is kept.
	        LEVEL_GAIN =  C1Packet.ConvertStringToNumber(payload, ref startlocation, LEVEL_GAIN_MaxParameterSize);
	        // Convert.ToByte throws OverflowException for a parsed value outside 0 to 255. The
	        // setter then clamps anything above 2.
	        LEVEL_MUTE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startlocation, LEVEL_MUTE_MaxParameterSize));
	        TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN =  C1Packet.ConvertStringToNumber(payload, ref startlocation, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
	        // The label read that follows takes exactly 129 characters, so Substring throws
	        // ArgumentOutOfRangeException if the payload is shorter than 22 + 129 = 151.
	        // Trim('\x0') strips NUL padding from both ends.
	        TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN =  C1Packet.ConvertStringToNumber(payload, ref startlocation, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
	        // Do the string fields last
	        TIMP018ProcessingLEVEL_LEVEL_LABEL = payload.Substring(startlocation, (int)TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\x0');
	        startlocation += (int)TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Checks the range for this property (level_gain) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: ""<br />
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool valid = true;
            // Works in thousandths so the range and step tests use whole numbers. The setters
            // clamp first, which keeps the product inside Int64. Convert.ToInt64 rounds to nearest
            // with ties to even, so 3.5004 becomes 3500 and passes, while the unrounded 3.5004 is
            // what gets stored.
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65000.000m)
                || Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20000.000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(500.000m) != 0
                && level_gain != 20.000m)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (level_mute) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: "0 = Off; 1 = On; 2 = Unavailable"<br />
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;
            // Accepts 0, 1 and 2 only.
            if (level_mute < 0  || level_mute > 2)
            {
                valid = false;
            }
            else if (level_mute % 1 != 0 
                && level_mute != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (timp018processinglevel_level_max_gain) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: ""<br />
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp018processinglevel_level_max_gain)
        {
            bool valid = true;
            if (Convert.ToInt64(timp018processinglevel_level_max_gain * 1000) < Convert.ToInt64(-65000.000m)
                || Convert.ToInt64(timp018processinglevel_level_max_gain * 1000) > Convert.ToInt64(20000.000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp018processinglevel_level_max_gain * 1000) % Convert.ToInt64(500.000m) != 0
                && timp018processinglevel_level_max_gain != 20.000m)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (timp018processinglevel_level_min_gain) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: ""<br />
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp018processinglevel_level_min_gain)
        {
            bool valid = true;
            if (Convert.ToInt64(timp018processinglevel_level_min_gain * 1000) < Convert.ToInt64(-65000.000m)
                || Convert.ToInt64(timp018processinglevel_level_min_gain * 1000) > Convert.ToInt64(20000.000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp018processinglevel_level_min_gain * 1000) % Convert.ToInt64(500.000m) != 0
                && timp018processinglevel_level_min_gain != 20.000m)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (timp018processinglevel_level_label) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: ""<br />
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_LABEL(string timp018processinglevel_level_label)
        {
            bool valid = true;
            // Null fails, an empty string passes, and up to 129 characters pass.
            if (timp018processinglevel_level_label == null || timp018processinglevel_level_label.Length < 0 || timp018processinglevel_level_label.Length > 129)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (id) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: ""<br />
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0  || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0
                && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (rmrlabel) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: ""<br />
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null fails, an empty string passes, and up to 255 characters pass.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }


       #region Events

        /// <summary>
        /// A function that references the OnPropertyChanged event if it is not null.<br />
        /// By using PropertyChangedEventHandler, it can notify of the changes in
        /// properties as they are happening.
        /// <br />
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A function to send out the PropertyChanged notification from within this object.
        /// <br />
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        /// <param name="name">A string containing the name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // Fires after every accepted set, even when the new value equals the old one.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }

}
