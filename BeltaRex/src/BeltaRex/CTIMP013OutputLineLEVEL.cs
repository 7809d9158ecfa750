#region Using Directives

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

#endregion Using Directives

namespace BeltaRex
{
    #region CTIMP013OutputLineLEVEL Class

    /// <summary>
    /// This class represents an TIMP013 OutputLine's LEVEL subblock.
    /// The subblock name is LEVEL and contains the following parameters.
    /// level_gain, level_mute, level_polarity,
    /// level_micline, level_max_gain, level_min_gain,
    /// level_type, id, rmrlabel
    /// </summary>
    public class CTIMP013OutputLineLEVEL : INotifyPropertyChanged
    {
        #region CTIMP013OutputLineLEVEL Structure

        /// <summary>
        /// This structure maps to the subblock in memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineLEVEL
        {
            /// <summary>
            /// Gain of the output level matrix applied to each signal.
            /// 
            /// The range of values is 20.0 dB to -65.0 dB.
            /// 
            /// Valid Values: Signed from 20.0 dB to -65.0 dB in
            /// 0.5dB increments
            /// 
            /// Information type: parameter
            /// </summary>
            public Decimal LEVEL_GAIN;

            /// <summary>
            /// Mute option for the outpus matrix.
            /// 
            /// Values:
            /// 0 Unmute
            /// 1 Mute
            /// 2 Preset - no mute override
            /// 
            /// Information type: preset
            /// </summary>
            public byte LEVEL_MUTE;

            /// <summary>
            /// Mute polarity option for the outpus matrix.
            /// 
            /// Values:
            /// 0 Normal
            /// 1 Inverted
            /// 2 Preset
            /// 
            /// Information type: preset
            /// </summary>
            public byte LEVEL_POLARITY;

            /// <summary>
            /// Option to select mic/line attenuation controller.
            /// 
            /// Values:
            /// 0 Line
            /// 1 Mic
            /// 2 Preset
            /// 
            /// Information type: preset
            /// </summary>
            public byte LEVEL_MICLINE;

            /// <summary>
            /// Maximum Gain of the output level matrix applied to each signal.
            /// 
            /// The range of values is 20.0 dB to -65.0 dB.
            /// 
            /// Valid Values: Signed from 20.0 dB to -65.0 dB in
            /// 0.5dB increments
            /// 
            /// Information type: preset
            /// </summary>
            public Decimal LEVEL_MAX_GAIN;

            /// <summary>
            /// Minimum Gain of the output level matrix applied to each signal.
            /// 
            /// The range of values is 20.0 dB to -65.0 dB.
            /// 
            /// Valid Values: Signed from 20.0 dB to -65.0 dB in
            /// 0.5dB increments
            /// 
            /// Information type: preset
            /// </summary>
            public Decimal LEVEL_MIN_GAIN;

            /// <summary>
            /// An option to select the behavior of the Level Block on the OutputLine
            /// for incorrect matrix or level values on startup.
            /// 
            /// Values:
            /// 0 Preserve Matrix Settings
            /// 1 Apply Matrix Defaults
            /// 
            /// Information type: preset
            /// </summary>
            public byte LEVEL_TYPE;

            /// <summary>
            /// The model specific Id that is {tenant id, site id, area id, block id, signal id}
            /// Always send a zero value for TIMP_SetupDevice calls.
            ///
            /// Information type: parameter
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// Stores the RmrLabel property of device for the current instance.
            /// 
            /// Information type: string
            /// </summary>
            public string RmrLabel;

        }

        #endregion CTIMP013OutputLineLEVEL Structure

        #region CTIMP013OutputLineLEVEL Data Members

        /// <summary>
        /// All nine settings live in this private struct. Apart from the constructor's direct label
        /// assignment, writes reach it only through the validating setters.
        /// </summary>
        private STIMP013OutputLineLEVEL _TIMP013OutputLineLEVEL;

        /// <summary>
        /// This flag gates OnPropertyChanged. While it is false, accepted changes are stored
        /// without notifying listeners.
        /// </summary>
        private bool _SendNotification = true;

        #endregion CTIMP013OutputLineLEVEL Data Members

        #region CTIMP013OutputLineLEVEL Properties

        /// <summary>
        /// Gain of the output level matrix applied to each signal.
        /// 
        /// The range of values is 20.0 dB to -65.0 dB.
        /// 
        /// Valid Values: Signed from 20.0 dB to -65.0 dB in
        /// 0.5dB increments
        /// 
        /// Information type: parameter
        /// </summary>
        public Decimal LEVEL_GAIN
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_GAIN; }
            // Out-of-range input is clamped rather than refused, so only off-step values are
            // refused. A refused value leaves the stored gain unchanged, raises no PropertyChanged
            // and gives the caller no error. For example, 25 dB stores 20 dB, while 3.25 dB is
            // ignored.
            set
            {
                Decimal lg = value;

                if (lg > 20.000M)
                {
                    lg = 20.000M;
                }
                if (lg < -65.000M)
                {
                    lg = -65.000M;
                }
                if (IsValidLEVEL_GAIN(lg))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_GAIN = lg;
                    // This is raised on every accepted assignment, even one that repeats the
                    // current value, because the setter never compares with the old value.
                    this.OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Mute option for the outpus matrix.
        /// 
        /// Values:
        /// 0 Unmute
        /// 1 Mute
        /// 2 Preset - no mute override
        /// 
        /// Information type: preset
        /// </summary>
        public byte LEVEL_MUTE
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MUTE; }
            set
            {
                byte levmut = value;

                // Values above 2 are stored as 2, so 5 becomes the Preset value 2 and is then
                // accepted.
                if (levmut > 2)
                {
                    levmut = 2;
                }
                if (levmut < 0)
                {
                    levmut = 0;
                }
                if (IsValidLEVEL_MUTE(levmut))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MUTE = levmut;
                    this.OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Mute polarity option for the outpus matrix.
        /// 
        /// Values:
        /// 0 Normal
        /// 1 Inverted
        /// 2 Preset
        /// 
        /// Information type: preset
        /// </summary>
        public byte LEVEL_POLARITY
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_POLARITY; }
            set
            {
                byte levpol = value;

                // Values above 2 are stored as 2, the Preset value, and are then accepted.
                if (levpol > 2)
                {
                    levpol = 2;
                }
                if (levpol < 0)
                {
                    levpol = 0;
                }
                if (IsValidLEVEL_POLARITY(levpol))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_POLARITY = levpol;
                    this.OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }

        /// <summary>
        /// Option to select mic/line attenuation controller.
        /// 
        /// Values:
        /// 0 Line
        /// 1 Mic
        /// 2 Preset
        /// 
        /// Information type: preset
        /// </summary>
        public byte LEVEL_MICLINE
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MICLINE; }
            set
            {
                byte levmic = value;

                // Values above 2 are stored as 2, the Preset value, and are then accepted.
                if (levmic > 2)
                {
                    levmic = 2;
                }
                if (levmic < 0)
                {
                    levmic = 0;
                }
                if (IsValidLEVEL_MICLINE(levmic))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MICLINE = levmic;
                    this.OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }

        /// <summary>
        /// Maximum Gain of the output level matrix applied to each signal.
        /// 
        /// The range of values is 20.0 dB to -65.0 dB.
        /// 
        /// Valid Values: Signed from 20.0 dB to -65.0 dB in
        /// 0.5dB increments
        /// 
        /// Information type: preset
        /// </summary>
        public Decimal LEVEL_MAX_GAIN
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN; }
            set
            {
                Decimal lg = value;

                // As with LEVEL_GAIN, the value is clamped to 20 and -65 dB first, and only
                // off-step values are then refused, without error.
                if (lg > 20.000M)
                {
                    lg = 20.000M;
                }
                if (lg < -65.000M)
                {
                    lg = -65.000M;
                }
                if (IsValidLEVEL_MAX_GAIN(lg))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN = lg;
                    this.OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Minimum Gain of the output level matrix applied to each signal.
        /// 
        /// The range of values is 20.0 dB to -65.0 dB.
        /// 
        /// Valid Values: Signed from 20.0 dB to -65.0 dB in
        /// 0.5dB increments
        /// 
        /// Information type: preset
        /// </summary>
        public Decimal LEVEL_MIN_GAIN
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN; }
            set
            {
                Decimal lg = value;

                // As with LEVEL_GAIN, the value is clamped to 20 and -65 dB first, and only
                // off-step values are then refused, without error.
                if (lg > 20.000M)
                {
                    lg = 20.000M;
                }
                if (lg < -65.000M)
                {
                    lg = -65.000M;
                }
                if (IsValidLEVEL_MIN_GAIN(lg))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN = lg;
                    this.OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// An option to select the behavior of the Level Block on the OutputLine
        /// for incorrect matrix or level values on startup.
        /// 
        /// Values:
        /// 0 Preserve Matrix Settings
        /// 1 Apply Matrix Defaults
        /// 
        /// Information type: preset
        /// </summary>
        public byte LEVEL_TYPE
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_TYPE; }
            set
            {
                byte levtyp = value;

                // Values above 2 are stored as 2. IsValidLEVEL_TYPE accepts 2, so the value is
                // stored and notified.
                if (levtyp > 2)
                {
                    levtyp = 2;
                }
                if (levtyp < 0)
                {
                    levtyp = 0;
                }
                if (IsValidLEVEL_TYPE(levtyp))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_TYPE = levtyp;
                    this.OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }

        /// <summary>
        /// The model specific Id that is {tenant id, site id, area id, block id, signal id}
        /// Always send a zero value for TIMP_SetupDevice calls.
        ///
        /// Information type: parameter
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013OutputLineLEVEL.ID; }
            set
            {
                UInt32 deviceid = value;

                // IDs above 4294967040 are stored as 4294967040, so 4294967295 becomes 4294967040.
                // The unsigned type already rules out negatives.
                if (deviceid > 4294967040u)
                {
                    deviceid = 4294967040u;
                }
                if (deviceid < 0u)
                {
                    deviceid = 0u;
                }
                if (IsValidID(deviceid))
                {
                    _TIMP013OutputLineLEVEL.ID = deviceid;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Stores the RmrLabel property of device for the current instance.
        /// 
        /// Information type: string
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013OutputLineLEVEL.RmrLabel; }
            set
            {
                string rmrlab = value;

                // A null label, or one longer than 255 characters, is ignored without error and
                // the previous label stays. An empty string is accepted.
                if (IsValidRmrLabel(rmrlab))
                {
                    _TIMP013OutputLineLEVEL.RmrLabel = rmrlab;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion CTIMP013OutputLineLEVEL Properties

        #region CTIMP013OutputLineLEVEL Constructor & Destructor

        /// <summary>
        /// Builds an instance holding the defaults from SetDefaultValues and an empty label. No
        /// listener can be attached yet, so the setter notifications raised here reach nobody.
        /// </summary>
        public CTIMP013OutputLineLEVEL()
        {
            // The backing struct starts with a null label, so the field is set directly to empty
            // before SetDefaultValues runs. SetDefaultValues is virtual, so an override in a
            // derived class runs at this point, before that class's constructor body.
            _TIMP013OutputLineLEVEL.RmrLabel = System.String.Empty;
            // Set default values
            this.SetDefaultValues();
        }

        /// <summary>
        /// This() runs first, so defaults are applied and then overwritten one field at a time. A
        /// null argument throws NullReferenceException at the first read in SetValues.
        /// </summary>
        public CTIMP013OutputLineLEVEL(CTIMP013OutputLineLEVEL timp013outputlinelevel) : this()
        {
           // Set values.
            this.SetValues(timp013outputlinelevel);
        }

        ~CTIMP013OutputLineLEVEL()
        {
        }

        #endregion CTIMP013OutputLineLEVEL Constructor & Destructor


        #region CTIMP013OutputLineLEVEL Static Variables

        /// <summary>
        /// Gets the parameter number of the LEVEL_GAIN property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_GAIN property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_GAIN property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_GAIN_PropertyID
        {
            get
            {
                return 59;
            }
        }


        /// <summary>
        /// Gets the parameter number of the LEVEL_MUTE property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_MUTE property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_MUTE property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Gets the parameter number of the LEVEL_POLARITY property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_POLARITY_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_POLARITY property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_POLARITY_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_POLARITY property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_POLARITY_PropertyID
        {
            get
            {
                return 116;
            }
        }


        /// <summary>
        /// Gets the parameter number of the LEVEL_MICLINE property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MICLINE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_MICLINE property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MICLINE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_MICLINE property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_MICLINE_PropertyID
        {
            get
            {
                return 117;
            }
        }


        /// <summary>
        /// Gets the parameter number of the LEVEL_MAX_GAIN property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_MAX_GAIN property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_MAX_GAIN property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 7;
            }
        }


        /// <summary>
        /// Gets the parameter number of the LEVEL_MIN_GAIN property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_MIN_GAIN property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_MIN_GAIN property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 8;
            }
        }


        /// <summary>
        /// Gets the parameter number of the LEVEL_TYPE property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_TYPE_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the LEVEL_TYPE property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint LEVEL_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the LEVEL_TYPE property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint LEVEL_TYPE_PropertyID
        {
            get
            {
                return 9;
            }
        }


        /// <summary>
        /// Gets the parameter number of the ID property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the ID property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the ID property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }


        /// <summary>
        /// Gets the parameter number of the RmrLabel property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the MaxParameterSize of the RmrLabel property -
        /// For WriteParameterC1 - Write a single parameter of a single device
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property Ids of the RmrLabel property -
        /// For UpdateDeviceCallback - Update a single device parameter
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion CTIMP013OutputLineLEVEL Static Variables


        #region CTIMP013OutputLineLEVEL Methods

        /// <summary>
        /// Sets the properties of this class instance to the
        /// default values defined in this API Cecomp Version.
        /// Call UpdateModelConfiguration for these defaults
        /// to take effect in the Model.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Set default values.
            
            LEVEL_GAIN = 0.000M;

            LEVEL_MUTE = 0;

            LEVEL_POLARITY = 0;

            LEVEL_MICLINE = 0;

            // Max and min default to the two ends of the range. The setters check each gain on its
            // own; no check here relates LEVEL_MIN_GAIN, LEVEL_MAX_GAIN and LEVEL_GAIN to each
            // other.
            LEVEL_MAX_GAIN = 20.000M;

            LEVEL_MIN_GAIN = -65.000M;

            LEVEL_TYPE = 0;

            ID = 0;

            RmrLabel = "";

        }

        /// <summary>
        /// Sets the properties of this class instance to the
        /// specified argument.
        /// 
        /// Note: Setting the RmrLabel property will send
        /// notification to bindings if their target doesn't match
        /// the new property value.
        /// Setting the ID property is one way to set the device
        /// association to this class instance.
        /// We recommend you setup communications and then use the
        /// RmrLabel property to get the device's current values.
        /// The model's RmrLabel property string will stay in
        /// sync with the model as it is changed by other means.
        /// Use RmrLabel as the primary way to determine
        /// which device this class instance is associated with.
        /// </summary>
        public void SetValues(CTIMP013OutputLineLEVEL timp013outputlinelevel)
        {
            // Copy specified argument values.

            LEVEL_GAIN = timp013outputlinelevel.LEVEL_GAIN;

            LEVEL_MUTE = timp013outputlinelevel.LEVEL_MUTE;

            LEVEL_POLARITY = timp013outputlinelevel.LEVEL_POLARITY;

            LEVEL_MICLINE = timp013outputlinelevel.LEVEL_MICLINE;

            LEVEL_MAX_GAIN = timp013outputlinelevel.LEVEL_MAX_GAIN;

            LEVEL_MIN_GAIN = timp013outputlinelevel.LEVEL_MIN_GAIN;

            LEVEL_TYPE = timp013outputlinelevel.LEVEL_TYPE;

            ID = timp013outputlinelevel.ID;

            // Every assignment here goes through its setter. Each one raises its own
            // PropertyChanged, so listeners can observe a partly copied state. Any value a setter
            // refuses leaves the previous content in place instead of the source's.
            RmrLabel = timp013outputlinelevel.RmrLabel;

        }

        /// <summary>
        /// Compares property values of this class instance
        /// to the specified argument.
        /// </summary>
        public override bool Equals(object other)
        {
            // The backing fields are compared directly, so two instances holding the same nine
            // values are equal. Null or any other type gives false. RmrLabel is compared with
            // string ==, which compares text, not references.
            if (other is CTIMP013OutputLineLEVEL && _TIMP013OutputLineLEVEL.LEVEL_GAIN == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_GAIN && _TIMP013OutputLineLEVEL.LEVEL_MUTE == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MUTE && _TIMP013OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_POLARITY && _TIMP013OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MICLINE && _TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN && _TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN && _TIMP013OutputLineLEVEL.LEVEL_TYPE == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_TYPE && _TIMP013OutputLineLEVEL.ID == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.ID && _TIMP013OutputLineLEVEL.RmrLabel == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.RmrLabel)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the hash code of the base object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the property values of this class
        /// instance for validity.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidLEVEL_GAIN(_TIMP013OutputLineLEVEL.LEVEL_GAIN) ||
                IsValidLEVEL_MUTE(_TIMP013OutputLineLEVEL.LEVEL_MUTE) ||
                IsValidLEVEL_POLARITY(_TIMP013OutputLineLEVEL.LEVEL_POLARITY) ||
                IsValidLEVEL_MICLINE(_TIMP013OutputLineLEVEL.LEVEL_MICLINE) ||
                IsValidLEVEL_MAX_GAIN(_TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN) ||
                IsValidLEVEL_MIN_GAIN(_TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN) ||
                IsValidLEVEL_TYPE(_TIMP013OutputLineLEVEL.LEVEL_TYPE) ||
                IsValidID(_TIMP013OutputLineLEVEL.ID) ||
                IsValidRmrLabel(_TIMP013OutputLineLEVEL.RmrLabel))
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Gets the ConfigString that uniquely identifies the
        /// associated device in the EPA Configuration file.
        /// This method is for accessing devices belonging to no groups.
        /// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "1," followed by the ID and a trailing comma, e.g. "1,42," for ID 42.
			// The overload below builds on it.
			string configBeginning = String.Format("{0},{1},", 1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
        /// Gets the ConfigString that uniquely identifies the
        /// associated device in the EPA Configuration file.
        /// This method also inserts the specified device group path.
        /// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// One CRLF-terminated line is appended per parameter, as prefix, subblock 1, parameter
			// number, value. With prefix "1,42," and gain 0.000 the first line is
			// "1,42,1,1,0.000". The caller's string is appended to, not replaced, and ID and
			// RmrLabel get no line. The parameter numbers here must stay in step with the
			// *_ParameterNumber properties.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_POLARITY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, LEVEL_MICLINE);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, LEVEL_MAX_GAIN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 8, LEVEL_MIN_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 9, LEVEL_TYPE);
		}


        /// <summary>
        /// Returns a string containing the device group path.
        /// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces the caller's string and has no trailing
			// comma, e.g. "1,42" for ID 42.
			configString = String.Format("{0},{1}", 1, ID);
		}

        /// <summary>
        /// Gets the macro string for this device using the specified object prefix.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string mstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            const uint targetsubblocknumber = 1;

            // Any subblock other than 1 leaves macrostring untouched.
            if (subBlockNumber == targetsubblocknumber)
            {
                // Parameter numbers 0, 5, 6 and anything above 9 leave macrostring unchanged. This
                // includes 0, which passes the "< 5" test but matches no branch.
                if (parameterNumber < 5 || parameterNumber == 7 || parameterNumber == 8 || parameterNumber == 9)
                {
                    // Scalar so just append macro string.
                     if (parameterNumber == 1)
                    {
                        // The result holds the prefix and the value only, without subblock or
                        // parameter numbers, and it replaces the caller's string.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                    }
                     else if (parameterNumber == 2)
                    {
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
                    }
                     else if (parameterNumber == 3)
                    {
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_POLARITY);
                    }
                     else if (parameterNumber == 4)
                    {
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MICLINE);
                    }
                     else if (parameterNumber == 7)
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
                    }
                     else if (parameterNumber == 8)
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
                    }
                     else if (parameterNumber == 9)
                    {
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_TYPE);
                    }
                }
            }
        }


        #region Payload

        /// <summary>
        /// Gets the maximum payload size in bytes that this subblock can have.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // This is the sum of the per-parameter maxima: 7 + 3 + 3 + 3 + 6 + 6 + 3 + 0 = 31. ID
            // adds 0 and RmrLabel is not counted, which matches a payload that holds only the
            // seven level values. Any field added to the payload needs its size added here.
            uint subBlockPayloadPacketSize = CTIMP013OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize +
                CTIMP013OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize +
                CTIMP013OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize +
                CTIMP013OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize +
                CTIMP013OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize +
                CTIMP013OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize +
                CTIMP013OutputLineLEVEL.LEVEL_TYPE_MaxParameterSize +
                CTIMP013OutputLineLEVEL.ID_MaxParameterSize;

            // The total is written as digits, e.g. "31", and replaces the argument rather than
            // appending to it.
            payloadLength = String.Format("{0}", subBlockPayloadPacketSize);

        }



        /// <summary>
        /// Gets the payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Values are appended in parameter-number order 1, 2, 3, 4, 7, 8, 9, and ID and
            // RmrLabel are not part of the payload. The third argument is the length of the
            // value's default text, which follows the decimal's scale: 0.000M gives 5 characters,
            // 0M gives 1.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
        }


        /// <summary>
        /// Sets the property values of this class instance to the specified payload argument.
        /// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{

			// One cursor is shared by every read. Fields must be read in exactly the order
			// GetEPACommandPayload writes them, each with the same MaxParameterSize. Reordering or
			// resizing one field shifts every field after it.
			int pos = 0;
            // Each value goes through its property setter. Out-of-range gains are clamped, and
            // off-step gains are dropped without error, keeping the previous value.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException when the parsed number lies outside 0 to
            // 255. Fields assigned before the throw keep their new values. Within range, the
            // setter stores anything above 2 as 2.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_MICLINE_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_MIN_GAIN_MaxParameterSize);
            LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_TYPE_MaxParameterSize));
		}

        #endregion Payload



        #endregion CTIMP013OutputLineLEVEL Methods


		#region CTIMP013OutputLineLEVEL Protected Methods

        protected bool IsValidLEVEL_GAIN(Decimal level_gain)
        {
            bool IsValid = true;

            // Range and step are checked on the value scaled to thousandths. -12.5 dB gives
            // -12500, a multiple of 500, and passes. -12.3 dB gives -12300, which leaves a
            // remainder of -300, and fails. Convert.ToInt64 first rounds to the nearest whole
            // thousandth, so 0.5004 scales to 500 and passes, and 0.5004 itself is what the setter
            // then stores.
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.000M * 1000))
            {
                IsValid = false;
            }
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 &&
                level_gain != 20.000M)
            {
                IsValid = false;
            }
            return IsValid;
        }

        /// <summary>
        /// This accepts 0, 1 and 2. Because the setter clamps above 2 first, a value arriving
        /// through LEVEL_MUTE always lies in this range.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool IsValid = true;

            if (level_mute < 0 || level_mute > 2)
            {
                IsValid = false;
            }
            else if (level_mute % 1 != 0 && level_mute != 2)
            {
                IsValid = false;
            }
            return IsValid;
        }
        protected bool IsValidLEVEL_POLARITY(byte level_polarity)
        {
            bool IsValid = true;

            if (level_polarity < 0 || level_polarity > 2)
            {
                IsValid = false;
            }
            else if (level_polarity % 1 != 0 && level_polarity != 2)
            {
                IsValid = false;
            }
            return IsValid;
        }
        protected bool IsValidLEVEL_MICLINE(byte level_micline)
        {
            bool IsValid = true;

            if (level_micline < 0 || level_micline > 2)
            {
                IsValid = false;
            }
            else if (level_micline % 1 != 0 && level_micline != 2)
            {
                IsValid = false;
            }
            return IsValid;
        }

        /// <summary>
        /// This uses the same thousandths scaling and 500-step test as IsValidLEVEL_GAIN, so -64.5
        /// passes and -64.7 fails.
        /// </summary>
        protected bool IsValidLEVEL_MAX_GAIN(Decimal level_max_gain)
        {
            bool IsValid = true;

            if (Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000))
            {
                IsValid = false;
            }
            else if (Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 &&
                level_max_gain != 20.000M)
            {
                IsValid = false;
            }
            return IsValid;
        }

        /// <summary>
        /// This uses the same thousandths scaling and 500-step test as IsValidLEVEL_GAIN, so -64.5
        /// passes and -64.7 fails.
        /// </summary>
        protected bool IsValidLEVEL_MIN_GAIN(Decimal level_min_gain)
        {
            bool IsValid = true;

            if (Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000))
            {
                IsValid = false;
            }
            else if (Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 &&
                level_min_gain != 20.000M)
            {
                IsValid = false;
            }
            return IsValid;
        }

        protected bool IsValidLEVEL_TYPE(byte level_type)
        {
            bool IsValid = true;

            if (level_type < 0 || level_type > 2)
            {
                IsValid = false;
            }
            else if (level_type % 1 != 0 && level_type != 2)
            {
                IsValid = false;
            }
            return IsValid;
        }
        /// <summary>
        /// This accepts every value from 0 up to 4294967040, the same ceiling the ID setter clamps
        /// to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool IsValid = true;

            if (id < 0u || id > 4294967040u)
            {
                IsValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040u)
            {
                IsValid = false;
            }
            return IsValid;
        }
        /// <summary>
        /// Null is tested before Length is read, so a null label returns false here instead of
        /// throwing.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool IsValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                IsValid = false;
            }
            return IsValid;
        }


		#endregion CTIMP013OutputLineLEVEL Protected Methods

        #region CTIMP013OutputLineLEVEL Events

        /// <summary>
        /// Is broadcast if change is made to a parameter or property of
        /// this class instance.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Sends notification of change in parameter or property of
        /// this class instance.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // If we have listeners...
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                // Broadcast the notification.
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion CTIMP013OutputLineLEVEL Events



    }
    #endregion CTIMP013OutputLineLEVEL Class
}
