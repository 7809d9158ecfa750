using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Represents an DRAVETRO013ProcessingLEVEL block
    /// </summary>
    public class CTIMP013ProcessingLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Struct used to hold all of the data associated with this class. 
        /// This should be the same structure that is used in the device.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingLEVEL
        {
            /// <summary>
            /// Gain of the audio signal
            /// </summary>
            public decimal LEVEL_GAIN;

            /// <summary>
            /// Specify whether the audio will be muted, unmuted or dependent on the signal
            /// </summary>
            public byte LEVEL_MUTE;

            /// <summary>
            /// Ramp rate of the transition in dB/ms
            /// </summary>
            public Int16 LEVEL_RAMP_RATE;

            /// <summary>
            /// Max gain range available in the level container
            /// </summary>
            public decimal DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN;

            /// <summary>
            /// Min gain range available in the level container
            /// </summary>
            public decimal DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN;

            /// <summary>
            /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
            /// </summary>
            public string Label;
        }
        /// <summary>
        /// Backing variable for DRAVETRO013ProcessingLEVEL properties
        /// </summary>
        private STIMP013ProcessingLEVEL _DRAVETRO013ProcessingLEVEL; // this is the object where all of the data for this class is stored

        /// <summary>
        /// Flag used to block notifications when we are going to do a lot of modifications
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Default constructor for this class.
        /// </summary>
        public CTIMP013ProcessingLEVEL()
        {
            // The label is set directly before SetDefaultValues, so it is never null even if a
            // derived override of that virtual method skips it. The override runs before any
            // derived constructor body.
            _DRAVETRO013ProcessingLEVEL.Label = String.Empty; // set this initially to an empty string so you don't ever have a null string
            // Every default goes through its setter. Nothing can have subscribed yet, so no events
            // are delivered here.
            SetDefaultValues();   // Initialize the object with the default values 
        }

        /// <summary>
        /// Constructor for this class.  This takes an instance of this class as an input which it uses to initialize its values.
        /// </summary>
        /// <param name="dravetro013processinglevel"> An instance of this class that will be used to initialize the values</param>
        public CTIMP013ProcessingLEVEL(CTIMP013ProcessingLEVEL dravetro013processinglevel)
            : this()
        {
            // this() has already applied defaults. A null argument throws NullReferenceException
            // in SetValues.
            SetValues(dravetro013processinglevel);   // Copy the values from another class
        }

        /// <summary>
        /// Destructor for this class
        /// </summary>
        ~CTIMP013ProcessingLEVEL()
        {
        }

        #region Property Definitions and Accessors
        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        /// <value>Gain of the audio signal</value>
        public decimal LEVEL_GAIN
        {
            //The following is that attribute definition for this property:
            // Name: LEVEL_GAIN
            // Min Value: -65
            // Max Value: 20
            // Default Value: 0
            // Increment: 0.5
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: GAIN
            // Parameter Number: 1
            // Max Parameter Size: 7
            // Property ID: 54
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.LEVEL_GAIN; 
            }
            set 
            {
				decimal temp = value;

				// Out-of-range input is clamped, not rejected: 25 becomes 20 and -80 becomes -65.
				// Validation below then only rejects values off the 0.5 grid. The limits are the
				// static -65..20, not this instance's MAX/MIN gain fields.
				if ( temp > LEVEL_GAIN_Max )
				{
					temp = LEVEL_GAIN_Max;
				}

				if ( temp < LEVEL_GAIN_Min )
				{
					temp = LEVEL_GAIN_Min;
				}

				// Check to see if the new value is valid and set the value
				if ( IsValidLEVEL_GAIN( temp ) )
				{
					// Reached only when validation passes. A rejected value such as 0.3 leaves the
					// old gain in place, raises no event and throws nothing.
					_DRAVETRO013ProcessingLEVEL.LEVEL_GAIN = temp;
					OnPropertyChanged("LEVEL_GAIN");
				}

            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        /// <value>Specify whether the audio will be muted, unmuted or dependent on the signal</value>
        public byte LEVEL_MUTE
        {
            //The following is that attribute definition for this property:
            // Name: LEVEL_MUTE
            // Min Value: 0
            // Max Value: 2
            // Default Value: 0
            // Increment: 1
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: MUTE
            // Parameter Number: 2
            // Max Parameter Size: 3
            // Property ID: 2
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.LEVEL_MUTE; 
            }
            set 
            {
				byte temp = value;

				// Clamps to 0..2, so 5 becomes 2.
				if ( temp > LEVEL_MUTE_Max )
				{
					temp = LEVEL_MUTE_Max;
				}

				if ( temp < LEVEL_MUTE_Min )
				{
					temp = LEVEL_MUTE_Min;
				}

				// Check to see if the new value is valid and set the value
				if ( IsValidLEVEL_MUTE( temp ) )
				{
					_DRAVETRO013ProcessingLEVEL.LEVEL_MUTE = temp;
					OnPropertyChanged("LEVEL_MUTE");
				}

            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        /// <value>Ramp rate of the transition in dB/ms</value>
        public Int16 LEVEL_RAMP_RATE
        {
            //The following is that attribute definition for this property:
            // Name: LEVEL_RAMP_RATE
            // Min Value: -50
            // Max Value: 50
            // Default Value: 1
            // Increment: 1
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: RAMP_RATE
            // Parameter Number: 3
            // Max Parameter Size: 8
            // Property ID: 319
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.LEVEL_RAMP_RATE; 
            }
            set 
            {
				Int16 temp = value;

				// Clamps to -50..50; 100 becomes 50. Every whole number in range then passes
				// validation.
				if ( temp > LEVEL_RAMP_RATE_Max )
				{
					temp = LEVEL_RAMP_RATE_Max;
				}

				if ( temp < LEVEL_RAMP_RATE_Min )
				{
					temp = LEVEL_RAMP_RATE_Min;
				}

				// Check to see if the new value is valid and set the value
				if ( IsValidLEVEL_RAMP_RATE( temp ) )
				{
					_DRAVETRO013ProcessingLEVEL.LEVEL_RAMP_RATE = temp;
					OnPropertyChanged("LEVEL_RAMP_RATE");
				}

            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        /// <value>Max gain range available in the level container</value>
        public decimal DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN
        {
            //The following is that attribute definition for this property:
            // Name: DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN
            // Min Value: -65
            // Max Value: 20
            // Default Value: 20
            // Increment: 0.5
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: MAX_GAIN
            // Parameter Number: 6
            // Max Parameter Size: 6
            // Property ID: 422
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN; 
            }
            set 
            {
				decimal temp = value;

				// Clamps to -65..20. This field is not checked against the min gain field, so max
				// may end up below min.
				if ( temp > DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Max )
				{
					temp = DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Max;
				}

				if ( temp < DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Min )
				{
					temp = DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Min;
				}

				// Check to see if the new value is valid and set the value
				if ( IsValidDRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN( temp ) )
				{
					_DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN = temp;
					OnPropertyChanged("DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN");
				}

            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        /// <value>Min gain range available in the level container</value>
        public decimal DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN
        {
            //The following is that attribute definition for this property:
            // Name: DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN
            // Min Value: -65
            // Max Value: 20
            // Default Value: -65
            // Increment: 0.5
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: MIN_GAIN
            // Parameter Number: 7
            // Max Parameter Size: 6
            // Property ID: 423
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN; 
            }
            set 
            {
				decimal temp = value;

				// Clamps to -65..20, independent of the max gain field.
				if ( temp > DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Max )
				{
					temp = DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Max;
				}

				if ( temp < DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Min )
				{
					temp = DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Min;
				}

				// Check to see if the new value is valid and set the value
				if ( IsValidDRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN( temp ) )
				{
					_DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN = temp;
					OnPropertyChanged("DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN");
				}

            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        /// <value>This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block</value>
        public UInt32 ID
        {
            //The following is that attribute definition for this property:
            // Name: ID
            // Min Value: 0
            // Max Value: 4294967040
            // Default Value: 0
            // Increment: 1
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: 
            // Parameter Number: 0
            // Max Parameter Size: 0
            // Property ID: 1582
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.ID; 
            }
            set 
            {
				UInt32 temp = value;

				// Clamps to ID_Max, so 4294967295 becomes 4294967040.
				if ( temp > ID_Max )
				{
					temp = ID_Max;
				}

				if ( temp < ID_Min )
				{
					temp = ID_Min;
				}

				// Check to see if the new value is valid and set the value
				if ( IsValidID( temp ) )
				{
					_DRAVETRO013ProcessingLEVEL.ID = temp;
					OnPropertyChanged("ID");
				}

            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        /// <value>This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters</value>
        public string Label
        {
            //The following is that attribute definition for this property:
            // Name: Label
            // Min Value: 0
            // Max Value: 255
            // Default Value: 0
            // Increment: 1
            // Precision: 1
            // IsArray: False
            // ArrayCount: 0
            // ReadOnly: False
            // DynamicArray: False
            // Description: 
            // Parameter Number: 0
            // Max Parameter Size: 0
            // Property ID: 65538
            get 
            {
				return _DRAVETRO013ProcessingLEVEL.Label; 
            }
            set 
            {
				// Unlike the numeric properties, the label is not clamped or truncated. Null or
				// more than 255 characters is rejected whole and the old label stays.
				string temp = value;


				// Check to see if the new value is valid and set the value
				if ( IsValidLabel( temp ) )
				{
					_DRAVETRO013ProcessingLEVEL.Label = temp;
					OnPropertyChanged("Label");
				}

            }
        }

        #endregion // Property Definitions and Accessors

        #region Static Property Accessors
        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get 
            {
				return 20.000m; 
            }
        }


        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static decimal LEVEL_GAIN_Min
        {
            get 
            {
				return -65.000m; 
            }
        }


        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static decimal LEVEL_GAIN_Default
        {
            get 
            {
				return 0.000m; 
            }
        }


        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static decimal LEVEL_GAIN_Increment
        {
            get 
            {
				return 0.500m; 
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static byte LEVEL_GAIN_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static bool LEVEL_GAIN_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static uint LEVEL_GAIN_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static string LEVEL_GAIN_Description
        {
            get 
            {
				return "GAIN";  
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get 
            {
				return 7; 
            }
        }

        /// <summary>
        /// Gain of the audio signal
        /// </summary>
        public static uint LEVEL_GAIN_PropertyID
        {
            get 
            {
				return 54; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get 
            {
				return 2; 
            }
        }


        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static byte LEVEL_MUTE_Min
        {
            get 
            {
				return 0; 
            }
        }


        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static byte LEVEL_MUTE_Default
        {
            get 
            {
				return 0; 
            }
        }


        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static byte LEVEL_MUTE_Increment
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static byte LEVEL_MUTE_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static bool LEVEL_MUTE_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static uint LEVEL_MUTE_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static string LEVEL_MUTE_Description
        {
            get 
            {
				return "MUTE";  
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get 
            {
				return 2; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get 
            {
				return 3; 
            }
        }

        /// <summary>
        /// Specify whether the audio will be muted, unmuted or dependent on the signal
        /// </summary>
        public static uint LEVEL_MUTE_PropertyID
        {
            get 
            {
				return 2; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static Int16 LEVEL_RAMP_RATE_Max
        {
            get 
            {
				return 50; 
            }
        }


        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static Int16 LEVEL_RAMP_RATE_Min
        {
            get 
            {
				return -50; 
            }
        }


        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static Int16 LEVEL_RAMP_RATE_Default
        {
            get 
            {
				return 1; 
            }
        }


        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static Int16 LEVEL_RAMP_RATE_Increment
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static byte LEVEL_RAMP_RATE_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static bool LEVEL_RAMP_RATE_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static uint LEVEL_RAMP_RATE_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static string LEVEL_RAMP_RATE_Description
        {
            get 
            {
				return "RAMP_RATE";  
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static uint LEVEL_RAMP_RATE_ParameterNumber
        {
            get 
            {
				return 3; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static uint LEVEL_RAMP_RATE_MaxParameterSize
        {
            get 
            {
				return 8; 
            }
        }

        /// <summary>
        /// Ramp rate of the transition in dB/ms
        /// </summary>
        public static uint LEVEL_RAMP_RATE_PropertyID
        {
            get 
            {
				return 319; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Max
        {
            get 
            {
				return 20.000m; 
            }
        }


        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Min
        {
            get 
            {
				return -65.000m; 
            }
        }


        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Default
        {
            get 
            {
				return 20.000m; 
            }
        }


        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get 
            {
				return 0.500m; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static byte DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static bool DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static string DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Description
        {
            get 
            {
				return "MAX_GAIN";  
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get 
            {
				return 6; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get 
            {
				return 6; 
            }
        }

        /// <summary>
        /// Max gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get 
            {
				return 422; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Max
        {
            get 
            {
				return 20.000m; 
            }
        }


        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Min
        {
            get 
            {
				return -65.000m; 
            }
        }


        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Default
        {
            get 
            {
				return -65.000m; 
            }
        }


        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static decimal DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get 
            {
				return 0.500m; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static byte DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static bool DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static string DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Description
        {
            get 
            {
				return "MIN_GAIN";  
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get 
            {
				return 7; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get 
            {
				return 6; 
            }
        }

        /// <summary>
        /// Min gain range available in the level container
        /// </summary>
        public static uint DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get 
            {
				return 423; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static UInt32 ID_Max
        {
            get 
            {
				return (UInt32)4294967040; 
            }
        }


        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static UInt32 ID_Min
        {
            get 
            {
				return (UInt32)0; 
            }
        }


        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static UInt32 ID_Default
        {
            get 
            {
				return (UInt32)0; 
            }
        }


        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static UInt32 ID_Increment
        {
            get 
            {
				return (UInt32)1; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static byte ID_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static bool ID_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static uint ID_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static string ID_Description
        {
            get 
            {
				return "";  
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
        /// </summary>
        public static uint ID_PropertyID
        {
            get 
            {
				return 1582; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_Max
        {
            get 
            {
				return 255; 
            }
        }


        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_Min
        {
            get 
            {
				return 0; 
            }
        }


        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_Default
        {
            get 
            {
				return 0; 
            }
        }


        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_Increment
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static byte Label_Precision
        {
            get 
            {
				return 1; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static bool Label_ReadOnly
        {
            get 
            {
				return false; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_ArrayCount
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static string Label_Description
        {
            get 
            {
				return "";  
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get 
            {
				return 0; 
            }
        }

        /// <summary>
        /// This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters
        /// </summary>
        public static uint Label_PropertyID
        {
            get 
            {
				return 65538; 
            }
        }



        #endregion // Static Property Accessors

        #region Public Member methods
        /// <summary>
        /// This function sets all of the values of this class to their default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// Each assignment goes through the clamping setter and raises its own event unless
			// notifications are suppressed.
			LEVEL_GAIN = LEVEL_GAIN_Default; // Gain of the audio signal
			LEVEL_MUTE = LEVEL_MUTE_Default; // Specify whether the audio will be muted, unmuted or dependent on the signal
			LEVEL_RAMP_RATE = LEVEL_RAMP_RATE_Default; // Ramp rate of the transition in dB/ms
			DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN = DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Default; // Max gain range available in the level container
			DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN = DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Default; // Min gain range available in the level container
			ID = ID_Default; // This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
			// An empty label passes IsValidLabel; null would be rejected and leave the previous
			// label.
			Label = ""; // This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters

        }

        /// <summary>
        /// This function sets the values of this class to the values of another class of the same type
        /// </summary>
        /// <param name="dravetro013processinglevel"> An instance of this class you want to copy the values from</param>
        public void SetValues(CTIMP013ProcessingLEVEL dravetro013processinglevel)
        {
			// Copies through the setters, so each field is validated again and raises an event.
			// The source's ID is copied too, unlike SetPayloadData with isCopy.
			LEVEL_GAIN = dravetro013processinglevel.LEVEL_GAIN; // Gain of the audio signal
			LEVEL_MUTE = dravetro013processinglevel.LEVEL_MUTE; // Specify whether the audio will be muted, unmuted or dependent on the signal
			LEVEL_RAMP_RATE = dravetro013processinglevel.LEVEL_RAMP_RATE; // Ramp rate of the transition in dB/ms
			DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN = dravetro013processinglevel.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN; // Max gain range available in the level container
			DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN = dravetro013processinglevel.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN; // Min gain range available in the level container
			ID = dravetro013processinglevel.ID; // This is a 32-bit unsigned number that is a unique identifier for this particular instantiation of the block
			Label = dravetro013processinglevel.Label; // This is a label associated with this class so you can know what it is. This string must be between 0 and 255 characters

        }

        // Standard object functions
        public override bool Equals(object other)
        {
            // Compares stored fields by value. Decimal == compares numerically, so 0.000m equals
            // 0m, and Label uses ordinal, case-sensitive string equality.
            return other is CTIMP013ProcessingLEVEL && // Make sure we are comparing to the right type
				   _DRAVETRO013ProcessingLEVEL.LEVEL_GAIN == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.LEVEL_GAIN && 
				   _DRAVETRO013ProcessingLEVEL.LEVEL_MUTE == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.LEVEL_MUTE && 
				   _DRAVETRO013ProcessingLEVEL.LEVEL_RAMP_RATE == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.LEVEL_RAMP_RATE && 
				   _DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN && 
				   _DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN && 
				   _DRAVETRO013ProcessingLEVEL.ID == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.ID && 
				   _DRAVETRO013ProcessingLEVEL.Label == ((CTIMP013ProcessingLEVEL)other)._DRAVETRO013ProcessingLEVEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// This function determines if the data within the class is valid.
        /// </summary>
        public virtual bool IsValid()
        {

			return IsValidLEVEL_GAIN( _DRAVETRO013ProcessingLEVEL.LEVEL_GAIN ) ||
				   IsValidLEVEL_MUTE( _DRAVETRO013ProcessingLEVEL.LEVEL_MUTE ) ||
				   IsValidLEVEL_RAMP_RATE( _DRAVETRO013ProcessingLEVEL.LEVEL_RAMP_RATE ) ||
				   IsValidDRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN( _DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN ) ||
				   IsValidDRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN( _DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN ) ||
				   IsValidID( _DRAVETRO013ProcessingLEVEL.ID ) ||
				   IsValidLabel( _DRAVETRO013ProcessingLEVEL.Label );
        }

        /// <summary>
        /// This function takes the data that is contained in this class and returns a payload so that it can be sent to the device.
        /// </summary>
        /// <param name="payload"> This is the out payload and contains the data in this class</param>
        /// <returns> Returns whether or not it was able to successfully fill out a payload with the data contained in the class</returns>
        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            bool success = true;

			// Type 992 must match the type SetPayloadData checks for, or a round trip is refused.
			C1Packet.InitPayload( out payload, 992, 2 );
            try
            {
				C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_DRAVETRO013ProcessingLEVEL.Label, 0); // Convert the Stringvalues to a payload so we can get the length
				uint byteOffset = 0; // offset into byte array

				// Calculate payload size
				uint payloadSize = sizeof(decimal);
				payloadSize += sizeof(byte);
				payloadSize += sizeof(Int16);
				payloadSize += sizeof(decimal);
				payloadSize += sizeof(decimal);
				payloadSize += sizeof(UInt32);
				// The label is stored as a nested payload, so its whole serialized length is added
				// here, not just the character count.
				payloadSize += Label_Payload.Header.PayloadLength; // This size is variable for Label

				payload.Payload = new byte[payloadSize];
				// Each gain field gets a 16-byte slot (sizeof(decimal)), but only a 4-byte float
				// is written at the start of it. The other 12 bytes stay zero because the new
				// array is zero-filled. SetPayloadData reads at the same offsets, so the two
				// methods must change together.
				System.BitConverter.GetBytes((float)_DRAVETRO013ProcessingLEVEL.LEVEL_GAIN).CopyTo( payload.Payload, byteOffset );
				byteOffset += sizeof(decimal);
				payload.Payload[byteOffset++] = _DRAVETRO013ProcessingLEVEL.LEVEL_MUTE;
				System.BitConverter.GetBytes(_DRAVETRO013ProcessingLEVEL.LEVEL_RAMP_RATE).CopyTo( payload.Payload, byteOffset );
				byteOffset += sizeof(Int16);
				System.BitConverter.GetBytes((float)_DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN).CopyTo( payload.Payload, byteOffset );
				byteOffset += sizeof(decimal);
				System.BitConverter.GetBytes((float)_DRAVETRO013ProcessingLEVEL.DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN).CopyTo( payload.Payload, byteOffset );
				byteOffset += sizeof(decimal);
				System.BitConverter.GetBytes(_DRAVETRO013ProcessingLEVEL.ID).CopyTo( payload.Payload, byteOffset );
				byteOffset += sizeof(UInt32);
				C1Packet.PayloadToByteArray(Label_Payload).CopyTo( payload.Payload, byteOffset );
				byteOffset += Label_Payload.Header.PayloadLength;

				// Runs last, once payload.Payload holds every field.
				C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                // On failure the out payload is still the one InitPayload created, so callers must
                // check the return value rather than the payload.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// This function will take a payload that was received from the device and set the class to contain the data in the payload
        /// This function is generally used when the class first get instantiated and it wants to grab the values from the device.
        /// </summary>
        /// <param name="payload"> This is the in payload that contains the data in the device</param>
        /// <param name="isCopy"> This is a boolean to tell this function if it needs to set the ID inside the class</param>
        /// <returns> Returns whether or not it was able to successfully set the values in the class based on the data in the payload</returns>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            bool success = true;

            // Check the payload type to make sure this payload is for this class
            if (payload.Header.PayloadType == 992)
            {
                try
                {
                    // Only a caller that asks for suppression turns notifications off. With the
                    // default true, every setter below raises its own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // Get the value out of the payload first
                    uint byteOffset = 0; // offset into byte array
					// Offsets must mirror GetPayloadData exactly. Each gain is read as a 4-byte
					// float from a 16-byte slot, and the rest of the slot is skipped. A gain on
					// the 0.5 grid between -65 and 20 round-trips through float without loss, so
					// 3.5 stays 3.5.
					LEVEL_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int)byteOffset );
					byteOffset += sizeof(decimal);
					LEVEL_MUTE = payload.Payload[byteOffset++];
					LEVEL_RAMP_RATE = BitConverter.ToInt16(payload.Payload, (int)byteOffset );
					byteOffset += sizeof(Int16);
					DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int)byteOffset );
					byteOffset += sizeof(decimal);
					DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int)byteOffset );
					byteOffset += sizeof(decimal);
					// With isCopy the stored ID is kept, but the offset still moves past the 4 ID
					// bytes so the label is read from offset 55.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)byteOffset );
					}
					byteOffset += sizeof(UInt32);
					// ByteArrayToPayload advances byteOffset by ref past the nested label payload.
					C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset );
					// The label bytes are decoded as UTF-8. A decoded label longer than 255
					// characters is rejected by the Label setter, and the old label stays.
					Label = System.Text.Encoding.UTF8.GetString(Label_Payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true; // change this back to true since we now want to send notification on the prop change
                        // In suppressed mode, one event named after the block replaces the
                        // per-property events, and it fires only after every field is read.
                        OnPropertyChanged("DRAVETRO013ProcessingLEVEL");  // send a notification that this calls got updated
                    }
                }
                catch
                {
                    // Notifications are always re-enabled on failure, so a bad payload cannot
                    // leave the object silent. Any field assigned before the exception keeps its
                    // new value, so a short array can leave a partial update.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // A payload of any type other than 992 is ignored entirely; no field changes and
                // no event fires.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// This function get a string that contains all of the attributes that describe this class.
        /// </summary>
        /// <param name="configString"> This is a ref parameter that will have all of the attributes appended to it</param>
        public virtual void GetEPAConfigString(ref string configString)
        {

            // Produces the prefix "1,<ID>,", e.g. "1,7," for ID 7.
            string configBeginning = string.Format("{0},{1},", 1, ID);

            GetEPAConfigString(configBeginning, ref configString);

        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN ); // LEVEL_GAIN, 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE ); // LEVEL_MUTE, 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_RAMP_RATE ); // LEVEL_RAMP_RATE, 
			// Parameter numbers 6 and 7 match the static ParameterNumber values. ID and Label get
			// no line.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN ); // DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN, 
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN ); // DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN, 	
            
        }

        /// <summary>
        /// This fucntion gets the string that would be used to build the DRAVETRO file.
        /// </summary>
        /// <param name="configString"> This is a ref parameter that will contain the string that would be used to build the DRAVETRO file</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, e.g. "1,7" for ID 7.
            configString = string.Format("{0},{1}", 1, ID );
        }
        /// <summary>
        /// This function gets the set value commands that will allow the blocks to be seen in the DRAVETRO file and used in macros
        /// </summary>
        /// <param name="subBlockNumber"> This is the subblock number of the value you are trying to get the string for</param>
        /// <param name="parameterNumber"> This is the parameter number of the value you are trying to get the string for</param>
        /// <param name="macrostring"> This is a return value and will contain the set value command</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 and parameters 1, 2, 3, 6 and 7 are handled. Any other combination
            // leaves macrostring as it was.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
							// The result is "<prefix>,<value>". Sub-block and parameter number are
							// not included in it.
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN ); // LEVEL_GAIN			
							break;
                        }
                    case 2:
                        {
							macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE ); // LEVEL_MUTE			
							break;
                        }
                    case 3:
                        {
							macrostring = string.Format("{0},{1}", prefix, LEVEL_RAMP_RATE ); // LEVEL_RAMP_RATE			
							break;
                        }
                    case 6:
                        {
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN ); // DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN			
							break;
                        }
                    case 7:
                        {
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN ); // DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN			
							break;
                        }
                } 
            }
        }


        /// <summary>
        /// This function gets the maximum number of characters needed for all of the value locations in this class.
        /// </summary>
        /// <param name="payloadLength"> This is the ref parameter that will contain the character count</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			UInt32 iPayloadLength = 0; // always initialize to zero since this is called repeatedly from the derived class

			// 7 + 3 + 8 + 6 + 6 + 0 = 30. The label has no fixed size and is not counted.
			iPayloadLength = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_RAMP_RATE_MaxParameterSize + DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iPayloadLength );	
        }

        /// <summary>
        /// This function gets all of the parameters in this class so they can be sent to the device in a command.
        /// </summary>
        /// <param name="payload"> This is the value of all of the data in the class that are needed for a command</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Order and widths must match SetEPACommandPayload: gain 7, mute 3, ramp rate 8, max
			// gain 6, min gain 6. The third argument is the value's current text length, e.g. 5
			// for "0.000".
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length) ;
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length) ;
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_RAMP_RATE, LEVEL_RAMP_RATE_MaxParameterSize, LEVEL_RAMP_RATE.ToString().Length) ;
			payload = payload + C1Packet.ConvertNumberToString(DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN, DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length) ;
			payload = payload + C1Packet.ConvertNumberToString(DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN, DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length) ;			
        }

        /// <summary>
        /// This function takes in a string from the device and sets the values within the class based on the values in the string.
        /// </summary>
        /// <param name="payload"> This is a string of all of the properties and returned from the device.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
		    // Fields are read in the same order and widths that GetEPACommandPayload writes, and
		    // mystartpos advances by ref after each one.
		    int mystartpos = 0; 
	        // Parsed values go through the setters, so out-of-range numbers are clamped and
	        // off-grid gains are dropped without error.
	        LEVEL_GAIN	=	C1Packet.ConvertStringToNumber(payload, ref mystartpos, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException outside their ranges.
            // Nothing here catches it, so fields assigned earlier keep their new values.
            LEVEL_MUTE	=	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref mystartpos, LEVEL_MUTE_MaxParameterSize));
            LEVEL_RAMP_RATE	=	Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref mystartpos, LEVEL_RAMP_RATE_MaxParameterSize));
	        DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN	=	C1Packet.ConvertStringToNumber(payload, ref mystartpos, DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
	        DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN	=	C1Packet.ConvertStringToNumber(payload, ref mystartpos, DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }
        #endregion

        #region Protected Member methods used to validate the data in each of the fields
        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property LEVEL_GAIN
        /// </summary>
        /// <param name="level_gain"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidLEVEL_GAIN( decimal level_gain )
        {
            bool valid = true;

			// Both sides are scaled by 1000 and rounded to Int64, so values within half a
			// thousandth of a grid point pass. For example, 2.5004 becomes 2500 and is accepted
			// and stored as 2.5004.
			if ( Convert.ToInt64(level_gain*1000) < Convert.ToInt64(LEVEL_GAIN_Min*1000) || Convert.ToInt64(level_gain*1000) > Convert.ToInt64(LEVEL_GAIN_Max*1000) )
			{
				valid = false;
			}
			else if ( (Convert.ToInt64(level_gain*1000)) % Convert.ToInt64(LEVEL_GAIN_Increment*1000) != 0 && level_gain != LEVEL_GAIN_Max )
			{
				// C# % keeps the dividend's sign: -0.3 gives -300 % 500 = -300 and is rejected,
				// while -65 gives -65000 % 500 = 0 and passes. A value equal to Max is accepted
				// even if off the grid.
				valid = false;
			}



            return valid;
        }

        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property LEVEL_MUTE
        /// </summary>
        /// <param name="level_mute"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidLEVEL_MUTE( byte level_mute )
        {
            bool valid = true;

			if ( level_mute < 0 || level_mute > 2 )
			{
				valid = false;
			}
			else if (level_mute % 1 != 0 && level_mute != 2)
			{
				valid = false;
			}



            return valid;
        }

        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property LEVEL_RAMP_RATE
        /// </summary>
        /// <param name="level_ramp_rate"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidLEVEL_RAMP_RATE( Int16 level_ramp_rate )
        {
            bool valid = true;

			if ( level_ramp_rate < -50 || level_ramp_rate > 50 )
			{
				valid = false;
			}
			else if (((level_ramp_rate - -50)) % 1 != 0 && level_ramp_rate != 50)
			{
				valid = false;
			}



            return valid;
        }

        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        /// <param name="dravetro013processinglevel_level_max_gain"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidDRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN( decimal dravetro013processinglevel_level_max_gain )
        {
            bool valid = true;

			// Same rule as the gain check: scaled by 1000, rounded, must sit on the 0.5 grid
			// unless equal to Max.
			if ( Convert.ToInt64(dravetro013processinglevel_level_max_gain*1000) < Convert.ToInt64(DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Min*1000) || Convert.ToInt64(dravetro013processinglevel_level_max_gain*1000) > Convert.ToInt64(DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Max*1000) )
			{
				valid = false;
			}
			else if ( (Convert.ToInt64(dravetro013processinglevel_level_max_gain*1000)) % Convert.ToInt64(DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Increment*1000) != 0 && dravetro013processinglevel_level_max_gain != DRAVETRO013ProcessingLEVEL_LEVEL_MAX_GAIN_Max )
			{
				valid = false;
			}



            return valid;
        }

        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        /// <param name="dravetro013processinglevel_level_min_gain"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidDRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN( decimal dravetro013processinglevel_level_min_gain )
        {
            bool valid = true;

			// Same rule as the gain check: scaled by 1000, rounded, must sit on the 0.5 grid
			// unless equal to Max.
			if ( Convert.ToInt64(dravetro013processinglevel_level_min_gain*1000) < Convert.ToInt64(DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Min*1000) || Convert.ToInt64(dravetro013processinglevel_level_min_gain*1000) > Convert.ToInt64(DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Max*1000) )
			{
				valid = false;
			}
			else if ( (Convert.ToInt64(dravetro013processinglevel_level_min_gain*1000)) % Convert.ToInt64(DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Increment*1000) != 0 && dravetro013processinglevel_level_min_gain != DRAVETRO013ProcessingLEVEL_LEVEL_MIN_GAIN_Max )
			{
				valid = false;
			}



            return valid;
        }

        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property ID
        /// </summary>
        /// <param name="id"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidID( UInt32 id )
        {
            bool valid = true;

			if ( id < 0 || id > 4294967040 )
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}



            return valid;
        }

        /// <summary>
        /// This function determines if the data in the input paramater is valid for the property Label
        /// </summary>
        /// <param name="label"> The values used to validate the data against</param>
        /// <returns>A boolean indicating if the data is valid</returns>
        protected bool IsValidLabel( string label )
        {
            bool valid = true;

			// Length counts UTF-16 characters, not encoded bytes.
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				valid = false;
			}


            return valid;
        }


        #endregion


        #region Property Changed Notifications
        /// <summary>
        /// This is an event handler that derived classes will use to notify anyone interested that a property value has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This function is called whenever a property changes.  After the property is changes, this function will send notifications to 
        /// anyone registered for that notification.
        /// </summary>
        /// <param name="name">This is the name of the property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Stays silent while SetPayloadData has suppressed notifications, and when nobody has
            // subscribed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion  // Property Changed notification


    }
}
