using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AlmeLia
{

    /// <summary>
    /// TIMP017MicrophoneGATING class used to create an object containing all the attributes for this group when communicating to EPA
    //Project:J2_EPA Data Protocol
    /// </summary>
    public class CTIMP017MicrophoneGATING : System.ComponentModel.INotifyPropertyChanged
    {
        // Structure for holding data of current parameter group
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017MicrophoneGATING
        {
            /// Property ID: 18  </summary>
            public byte GATING_GROUP;
            /// Property ID: 19  </summary>
            public byte GATING_NONE;
            /// Property ID: 20  </summary>
            public byte GATING_MODE;
            /// Property ID: 21  </summary>
            public byte GATING_CHAIRMAN;
            /// Property ID: 22  </summary>
            public byte GATING_PA_ADAPT;
            /// Property ID: 23  </summary>
            public byte GATING_ADAPT_AMB;
            /// Property ID: 24  </summary>
            public decimal GATING_AMB_LEVEL;
            /// Property ID: 25  </summary>
            public decimal GATING_OFF_ATTEN;
            /// Property ID: 26  </summary>
            public decimal GATING_GATE_RATIO;
            /// Property ID: 27  </summary>
            public decimal GATING_HOLD_TIME;
            /// Property ID: 28  </summary>
            public byte GATING_DECAY_RATE;
            /// Property ID: 1582  </summary>
            public uint ID;
            /// Property ID: 65538  </summary>
            public string Label;
        };
        // The structure is initialized here
        private STIMP017MicrophoneGATING _TIMP017MicrophoneGATING = new STIMP017MicrophoneGATING(); 

        /// <summary>
        /// Set to false only inside SetPayloadData when the caller asks for no notifications, and
        /// set back to true at the end of that call.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// Default constructor for TIMP017MicrophoneGATING class. Default assignment constructs the necessary structures for the class using default values
        /// </summary>
        public CTIMP017MicrophoneGATING()
        {
            // Default Label to empty string, since you cannot setup the max length for this type in .Net
            _TIMP017MicrophoneGATING.Label = string.Empty;
            //Callling the default constructor to do the rest of intilization of the groups with default values.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor for TIMP017MicrophoneGATING class. Copy constructor takes another TIMP017MicrophoneGATING and sets values based on that class values
        /// </summary>
        /// <param name="timp017microphonegating">CTIMP017MicrophoneGATING</param>
        public CTIMP017MicrophoneGATING(CTIMP017MicrophoneGATING timp017microphonegating) : this()
        {
            // this() has already loaded the defaults, so any value the setters reject leaves the
            // default in place rather than a copied value.
            SetValues(timp017microphonegating);
        }
        /// <summary>
        /// TIMP017MicrophoneGATING deconstructor for TIMP017MicrophoneGATING class. Any cleanup will happen here.
        /// </summary>
        ~CTIMP017MicrophoneGATING()
        {
        }
        /// Parameter 1 </summary>
        /// <value>must be between 1 and 8</value>	
        public byte GATING_GROUP
        {
            set
            {
                // The value is clamped into range before validation, so only values off the step
                // are ever rejected; an accepted value raises PropertyChanged even when it equals
                // the current one.
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_GROUP_Max) { newValue = GATING_GROUP_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_GROUP_Min) { newValue = GATING_GROUP_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_GROUP(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_GROUP = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_GROUP");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_GROUP; }
        }
        /// Parameter 2 </summary>
        /// <value>must be between 0 and 2</value>	
        public byte GATING_NONE
        {
            set
            {
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_NONE_Max) { newValue = GATING_NONE_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_NONE_Min) { newValue = GATING_NONE_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_NONE(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_NONE = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_NONE");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_NONE; }
        }
        /// Parameter 3 </summary>
        /// <value>must be between 1 and 3</value>	
        public byte GATING_MODE
        {
            set
            {
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_MODE_Max) { newValue = GATING_MODE_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_MODE_Min) { newValue = GATING_MODE_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_MODE(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_MODE = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_MODE");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_MODE; }
        }
        /// Parameter 4 </summary>
        /// <value>must be between 0 and 2</value>	
        public byte GATING_CHAIRMAN
        {
            set
            {
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_CHAIRMAN_Max) { newValue = GATING_CHAIRMAN_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_CHAIRMAN_Min) { newValue = GATING_CHAIRMAN_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_CHAIRMAN(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_CHAIRMAN = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_CHAIRMAN");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_CHAIRMAN; }
        }
        /// Parameter 5 </summary>
        /// <value>must be between 0 and 2</value>	
        public byte GATING_PA_ADAPT
        {
            set
            {
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_PA_ADAPT_Max) { newValue = GATING_PA_ADAPT_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_PA_ADAPT_Min) { newValue = GATING_PA_ADAPT_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_PA_ADAPT(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_PA_ADAPT = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_PA_ADAPT");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_PA_ADAPT; }
        }
        /// Parameter 6 </summary>
        /// <value>must be between 0 and 2</value>	
        public byte GATING_ADAPT_AMB
        {
            set
            {
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_ADAPT_AMB_Max) { newValue = GATING_ADAPT_AMB_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_ADAPT_AMB_Min) { newValue = GATING_ADAPT_AMB_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_ADAPT_AMB(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_ADAPT_AMB = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_ADAPT_AMB");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_ADAPT_AMB; }
        }
        /// Parameter 7 </summary>
        /// <value>must be between -80 and 0</value>	
        public decimal GATING_AMB_LEVEL
        {
            set
            {
                // Out-of-range values are clamped to the nearest limit first, then checked against
                // the 0.5 step; -95 is stored as -80, while -40.3 fails the step check, is not
                // stored and raises no notification.
                decimal newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_AMB_LEVEL_Max) { newValue = GATING_AMB_LEVEL_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_AMB_LEVEL_Min) { newValue = GATING_AMB_LEVEL_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_AMB_LEVEL(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_AMB_LEVEL = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_AMB_LEVEL");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_AMB_LEVEL; }
        }
        /// Parameter 8 </summary>
        /// <value>between 0 and 60</value>	
        public decimal GATING_OFF_ATTEN
        {
            set
            {
                decimal newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_OFF_ATTEN_Max) { newValue = GATING_OFF_ATTEN_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_OFF_ATTEN_Min) { newValue = GATING_OFF_ATTEN_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_OFF_ATTEN(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_OFF_ATTEN = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_OFF_ATTEN");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_OFF_ATTEN; }
        }
        /// Parameter 9 </summary>
        /// <value>must be between 0 and 50</value>	
        public decimal GATING_GATE_RATIO
        {
            set
            {
                decimal newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_GATE_RATIO_Max) { newValue = GATING_GATE_RATIO_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_GATE_RATIO_Min) { newValue = GATING_GATE_RATIO_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_GATE_RATIO(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_GATE_RATIO = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_GATE_RATIO");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_GATE_RATIO; }
        }
        /// Parameter 10 </summary>
        /// <value>must be between 0.1 and 8</value>	
        public decimal GATING_HOLD_TIME
        {
            set
            {
                // HOLD_TIME steps by 0.01 from 0.1, so 0.3 is accepted (300 - 100 = 200, a
                // multiple of 10) but 0.305 is not (205 leaves 5) and the old value stays.
                decimal newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_HOLD_TIME_Max) { newValue = GATING_HOLD_TIME_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_HOLD_TIME_Min) { newValue = GATING_HOLD_TIME_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_HOLD_TIME(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_HOLD_TIME = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_HOLD_TIME");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_HOLD_TIME; }
        }
        /// Parameter 11 </summary>
        /// <value></value>	
        public byte GATING_DECAY_RATE
        {
            set
            {
                byte newValue = value;

                // Make sure new value is not higher than max
                if (newValue > GATING_DECAY_RATE_Max) { newValue = GATING_DECAY_RATE_Max; }

                // Make sure new value is not lower than min
                if (newValue < GATING_DECAY_RATE_Min) { newValue = GATING_DECAY_RATE_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidGATING_DECAY_RATE(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.GATING_DECAY_RATE = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("GATING_DECAY_RATE");
                }
            }
            get { return _TIMP017MicrophoneGATING.GATING_DECAY_RATE; }
        }
        /// Parameter Unused </summary>
        /// <value></value>	
        public uint ID
        {
            set
            {
                uint newValue = value;

                // Make sure new value is not higher than max
                if (((long)newValue) > ID_Max) { newValue = ID_Max; }

                // Make sure new value is not lower than min
                if (((long)newValue) < ID_Min) { newValue = (uint)ID_Min; }

                // if this is a valid value then assign it to the local variable
                if (IsValidID(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.ID = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("ID");
                }
            }
            get { return _TIMP017MicrophoneGATING.ID; }
        }
        /// Parameter Unused </summary>
        /// <value></value>	
        public string Label
        {
            set
            {
                // A label is not clamped: null or longer than 255 characters is rejected whole,
                // and the previous label is kept.
                string newValue = value;

                // if this is a valid value then assign it to the local variable
                if (IsValidLabel(newValue))
                {
                    // Assign the new value to the local variable
                    _TIMP017MicrophoneGATING.Label = newValue;

                    // Use the property change notification system to notify interested parties of the property change
                    OnPropertyChanged("Label");
                }
            }
            get { return _TIMP017MicrophoneGATING.Label; }
        }
        /// Static that returns the maximum value of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static byte GATING_GROUP_Max { get { return (8); } }
        /// Static that returns the minimum value of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static byte GATING_GROUP_Min { get { return (1); } }
        /// Static that returns the default value of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static byte GATING_GROUP_Default { get { return (1); } }
        /// Static that returns the increment value of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static byte GATING_GROUP_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static byte GATING_GROUP_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 1. When true indicates read only status
        /// <value>must be between 1 and 8</value>	
        public static bool GATING_GROUP_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static uint GATING_GROUP_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 1</summary>
        /// <value>must be between 1 and 8</value>	
        public static string GATING_GROUP_Description { get { return ("GROUP"); } }
        /// Static that returns the parameter number for parameter 1
        /// <value>must be between 1 and 8</value>	
        public static uint GATING_GROUP_ParameterNumber { get { return (1); } }
        /// Static that returns the Maximum parameter payload size for parameter 1
        /// <value>must be between 1 and 8</value>	
        public static uint GATING_GROUP_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 18
        /// <value>must be between 1 and 8</value>	
        public static uint GATING_GROUP_PropertyID { get { return (18); } }
        /// Static that returns the maximum value of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_NONE_Max { get { return (2); } }
        /// Static that returns the minimum value of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_NONE_Min { get { return (0); } }
        /// Static that returns the default value of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_NONE_Default { get { return (1); } }
        /// Static that returns the increment value of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_NONE_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_NONE_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 2. When true indicates read only status
        /// <value>must be between 0 and 2</value>	
        public static bool GATING_NONE_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_NONE_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 2</summary>
        /// <value>must be between 0 and 2</value>	
        public static string GATING_NONE_Description { get { return ("NONE"); } }
        /// Static that returns the parameter number for parameter 2
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_NONE_ParameterNumber { get { return (2); } }
        /// Static that returns the Maximum parameter payload size for parameter 2
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_NONE_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 19
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_NONE_PropertyID { get { return (19); } }
        /// Static that returns the maximum value of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static byte GATING_MODE_Max { get { return (3); } }
        /// Static that returns the minimum value of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static byte GATING_MODE_Min { get { return (1); } }
        /// Static that returns the default value of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static byte GATING_MODE_Default { get { return (1); } }
        /// Static that returns the increment value of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static byte GATING_MODE_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static byte GATING_MODE_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 3. When true indicates read only status
        /// <value>must be between 1 and 3</value>	
        public static bool GATING_MODE_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static uint GATING_MODE_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 3</summary>
        /// <value>must be between 1 and 3</value>	
        public static string GATING_MODE_Description { get { return ("MODE"); } }
        /// Static that returns the parameter number for parameter 3
        /// <value>must be between 1 and 3</value>	
        public static uint GATING_MODE_ParameterNumber { get { return (3); } }
        /// Static that returns the Maximum parameter payload size for parameter 3
        /// <value>must be between 1 and 3</value>	
        public static uint GATING_MODE_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 20
        /// <value>must be between 1 and 3</value>	
        public static uint GATING_MODE_PropertyID { get { return (20); } }
        /// Static that returns the maximum value of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_CHAIRMAN_Max { get { return (2); } }
        /// Static that returns the minimum value of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_CHAIRMAN_Min { get { return (0); } }
        /// Static that returns the default value of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_CHAIRMAN_Default { get { return (0); } }
        /// Static that returns the increment value of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_CHAIRMAN_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_CHAIRMAN_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 4. When true indicates read only status
        /// <value>must be between 0 and 2</value>	
        public static bool GATING_CHAIRMAN_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_CHAIRMAN_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 4</summary>
        /// <value>must be between 0 and 2</value>	
        public static string GATING_CHAIRMAN_Description { get { return ("CHAIRMAN"); } }
        /// Static that returns the parameter number for parameter 4
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_CHAIRMAN_ParameterNumber { get { return (4); } }
        /// Static that returns the Maximum parameter payload size for parameter 4
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_CHAIRMAN_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 21
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_CHAIRMAN_PropertyID { get { return (21); } }
        /// Static that returns the maximum value of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_PA_ADAPT_Max { get { return (2); } }
        /// Static that returns the minimum value of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_PA_ADAPT_Min { get { return (0); } }
        /// Static that returns the default value of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_PA_ADAPT_Default { get { return (0); } }
        /// Static that returns the increment value of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_PA_ADAPT_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_PA_ADAPT_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 5. When true indicates read only status
        /// <value>must be between 0 and 2</value>	
        public static bool GATING_PA_ADAPT_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_PA_ADAPT_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 5</summary>
        /// <value>must be between 0 and 2</value>	
        public static string GATING_PA_ADAPT_Description { get { return ("PA_ADAPT"); } }
        /// Static that returns the parameter number for parameter 5
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_PA_ADAPT_ParameterNumber { get { return (5); } }
        /// Static that returns the Maximum parameter payload size for parameter 5
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_PA_ADAPT_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 22
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_PA_ADAPT_PropertyID { get { return (22); } }
        /// Static that returns the maximum value of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_ADAPT_AMB_Max { get { return (2); } }
        /// Static that returns the minimum value of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_ADAPT_AMB_Min { get { return (0); } }
        /// Static that returns the default value of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_ADAPT_AMB_Default { get { return (1); } }
        /// Static that returns the increment value of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_ADAPT_AMB_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static byte GATING_ADAPT_AMB_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 6. When true indicates read only status
        /// <value>must be between 0 and 2</value>	
        public static bool GATING_ADAPT_AMB_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_ADAPT_AMB_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 6</summary>
        /// <value>must be between 0 and 2</value>	
        public static string GATING_ADAPT_AMB_Description { get { return ("ADAPT_AMB"); } }
        /// Static that returns the parameter number for parameter 6
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_ADAPT_AMB_ParameterNumber { get { return (6); } }
        /// Static that returns the Maximum parameter payload size for parameter 6
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_ADAPT_AMB_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 23
        /// <value>must be between 0 and 2</value>	
        public static uint GATING_ADAPT_AMB_PropertyID { get { return (23); } }
        /// Static that returns the maximum value of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static decimal GATING_AMB_LEVEL_Max { get { return (0.000m); } }
        /// Static that returns the minimum value of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static decimal GATING_AMB_LEVEL_Min { get { return (-80.000m); } }
        /// Static that returns the default value of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static decimal GATING_AMB_LEVEL_Default { get { return (-40.000m); } }
        /// Static that returns the increment value of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static decimal GATING_AMB_LEVEL_Increment { get { return (0.500m); } }
        /// Static that returns the precision of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static byte GATING_AMB_LEVEL_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 7. When true indicates read only status
        /// <value>must be between -80 and 0</value>	
        public static bool GATING_AMB_LEVEL_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static uint GATING_AMB_LEVEL_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 7</summary>
        /// <value>must be between -80 and 0</value>	
        public static string GATING_AMB_LEVEL_Description { get { return ("AMB_LEVEL"); } }
        /// Static that returns the parameter number for parameter 7
        /// <value>must be between -80 and 0</value>	
        public static uint GATING_AMB_LEVEL_ParameterNumber { get { return (7); } }
        /// Static that returns the Maximum parameter payload size for parameter 7
        /// <value>must be between -80 and 0</value>	
        public static uint GATING_AMB_LEVEL_MaxParameterSize { get { return (7); } }
        /// Static that returns the Property ID 24
        /// <value>must be between -80 and 0</value>	
        public static uint GATING_AMB_LEVEL_PropertyID { get { return (24); } }
        /// Static that returns the maximum value of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static decimal GATING_OFF_ATTEN_Max { get { return (60.000m); } }
        /// Static that returns the minimum value of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static decimal GATING_OFF_ATTEN_Min { get { return (0.000m); } }
        /// Static that returns the default value of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static decimal GATING_OFF_ATTEN_Default { get { return (12.000m); } }
        /// Static that returns the increment value of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static decimal GATING_OFF_ATTEN_Increment { get { return (0.500m); } }
        /// Static that returns the precision of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static byte GATING_OFF_ATTEN_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 8. When true indicates read only status
        /// <value>between 0 and 60</value>	
        public static bool GATING_OFF_ATTEN_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static uint GATING_OFF_ATTEN_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 8</summary>
        /// <value>between 0 and 60</value>	
        public static string GATING_OFF_ATTEN_Description { get { return ("OFF_ATTEN"); } }
        /// Static that returns the parameter number for parameter 8
        /// <value>between 0 and 60</value>	
        public static uint GATING_OFF_ATTEN_ParameterNumber { get { return (8); } }
        /// Static that returns the Maximum parameter payload size for parameter 8
        /// <value>between 0 and 60</value>	
        public static uint GATING_OFF_ATTEN_MaxParameterSize { get { return (7); } }
        /// Static that returns the Property ID 25
        /// <value>between 0 and 60</value>	
        public static uint GATING_OFF_ATTEN_PropertyID { get { return (25); } }
        /// Static that returns the maximum value of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static decimal GATING_GATE_RATIO_Max { get { return (50.000m); } }
        /// Static that returns the minimum value of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static decimal GATING_GATE_RATIO_Min { get { return (0.000m); } }
        /// Static that returns the default value of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static decimal GATING_GATE_RATIO_Default { get { return (15.000m); } }
        /// Static that returns the increment value of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static decimal GATING_GATE_RATIO_Increment { get { return (0.500m); } }
        /// Static that returns the precision of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static byte GATING_GATE_RATIO_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 9. When true indicates read only status
        /// <value>must be between 0 and 50</value>	
        public static bool GATING_GATE_RATIO_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static uint GATING_GATE_RATIO_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 9</summary>
        /// <value>must be between 0 and 50</value>	
        public static string GATING_GATE_RATIO_Description { get { return ("GATE_RATIO"); } }
        /// Static that returns the parameter number for parameter 9
        /// <value>must be between 0 and 50</value>	
        public static uint GATING_GATE_RATIO_ParameterNumber { get { return (9); } }
        /// Static that returns the Maximum parameter payload size for parameter 9
        /// <value>must be between 0 and 50</value>	
        public static uint GATING_GATE_RATIO_MaxParameterSize { get { return (7); } }
        /// Static that returns the Property ID 26
        /// <value>must be between 0 and 50</value>	
        public static uint GATING_GATE_RATIO_PropertyID { get { return (26); } }
        /// Static that returns the maximum value of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static decimal GATING_HOLD_TIME_Max { get { return (8.000m); } }
        /// Static that returns the minimum value of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static decimal GATING_HOLD_TIME_Min { get { return (0.100m); } }
        /// Static that returns the default value of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static decimal GATING_HOLD_TIME_Default { get { return (0.300m); } }
        /// Static that returns the increment value of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static decimal GATING_HOLD_TIME_Increment { get { return (0.010m); } }
        /// Static that returns the precision of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static byte GATING_HOLD_TIME_Precision { get { return (2); } }
        /// Static that returns read/write status of parameter 10. When true indicates read only status
        /// <value>must be between 0.1 and 8</value>	
        public static bool GATING_HOLD_TIME_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static uint GATING_HOLD_TIME_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 10</summary>
        /// <value>must be between 0.1 and 8</value>	
        public static string GATING_HOLD_TIME_Description { get { return ("HOLD_TIME"); } }
        /// Static that returns the parameter number for parameter 10
        /// <value>must be between 0.1 and 8</value>	
        public static uint GATING_HOLD_TIME_ParameterNumber { get { return (10); } }
        /// Static that returns the Maximum parameter payload size for parameter 10
        /// <value>must be between 0.1 and 8</value>	
        public static uint GATING_HOLD_TIME_MaxParameterSize { get { return (7); } }
        /// Static that returns the Property ID 27
        /// <value>must be between 0.1 and 8</value>	
        public static uint GATING_HOLD_TIME_PropertyID { get { return (27); } }
        /// Static that returns the maximum value of parameter 11</summary>
        /// <value></value>	
        public static byte GATING_DECAY_RATE_Max { get { return (3); } }
        /// Static that returns the minimum value of parameter 11</summary>
        /// <value></value>	
        public static byte GATING_DECAY_RATE_Min { get { return (1); } }
        /// Static that returns the default value of parameter 11</summary>
        /// <value></value>	
        public static byte GATING_DECAY_RATE_Default { get { return (2); } }
        /// Static that returns the increment value of parameter 11</summary>
        /// <value></value>	
        public static byte GATING_DECAY_RATE_Increment { get { return (1); } }
        /// Static that returns the precision of parameter 11</summary>
        /// <value></value>	
        public static byte GATING_DECAY_RATE_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter 11. When true indicates read only status
        /// <value></value>	
        public static bool GATING_DECAY_RATE_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter 11</summary>
        /// <value></value>	
        public static uint GATING_DECAY_RATE_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter 11</summary>
        /// <value></value>	
        public static string GATING_DECAY_RATE_Description { get { return ("DECAY_RATE"); } }
        /// Static that returns the parameter number for parameter 11
        /// <value></value>	
        public static uint GATING_DECAY_RATE_ParameterNumber { get { return (11); } }
        /// Static that returns the Maximum parameter payload size for parameter 11
        /// <value></value>	
        public static uint GATING_DECAY_RATE_MaxParameterSize { get { return (5); } }
        /// Static that returns the Property ID 28
        /// <value></value>	
        public static uint GATING_DECAY_RATE_PropertyID { get { return (28); } }
        /// Static that returns the maximum value of parameter Unused</summary>
        /// <value></value>	
        public static uint ID_Max { get { return (4294967040); } }
        /// Static that returns the minimum value of parameter Unused</summary>
        /// <value></value>	
        public static uint ID_Min { get { return (0); } }
        /// Static that returns the default value of parameter Unused</summary>
        /// <value></value>	
        public static uint ID_Default { get { return (0); } }
        /// Static that returns the increment value of parameter Unused</summary>
        /// <value></value>	
        public static uint ID_Increment { get { return (1); } }
        /// Static that returns the precision of parameter Unused</summary>
        /// <value></value>	
        public static byte ID_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter Unused. When true indicates read only status
        /// <value></value>	
        public static bool ID_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter Unused</summary>
        /// <value></value>	
        public static uint ID_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter Unused</summary>
        /// <value></value>	
        public static string ID_Description { get { return (""); } }
        /// Static that returns the parameter number for parameter Unused
        /// <value></value>	
        public static uint ID_ParameterNumber { get { return (0); } }
        /// Static that returns the Maximum parameter payload size for parameter Unused
        /// <value></value>	
        public static uint ID_MaxParameterSize { get { return (0); } }
        /// Static that returns the Property ID 1582
        /// <value></value>	
        public static uint ID_PropertyID { get { return (1582); } }
        /// Static that returns the maximum value of parameter Unused</summary>
        /// <value></value>	
        public static uint Label_Max { get { return (255); } }
        /// Static that returns the minimum value of parameter Unused</summary>
        /// <value></value>	
        public static uint Label_Min { get { return (0); } }
        /// Static that returns the default value of parameter Unused</summary>
        /// <value></value>	
        public static uint Label_Default { get { return (0); } }
        /// Static that returns the increment value of parameter Unused</summary>
        /// <value></value>	
        public static uint Label_Increment { get { return (1); } }
        /// Static that returns the precision of parameter Unused</summary>
        /// <value></value>	
        public static byte Label_Precision { get { return (1); } }
        /// Static that returns read/write status of parameter Unused. When true indicates read only status
        /// <value></value>	
        public static bool Label_ReadOnly { get { return (false); } }
        /// Static that returns number of array elements of parameter Unused</summary>
        /// <value></value>	
        public static uint Label_ArrayCount { get { return (0); } }
        /// Static that returns description of parameter Unused</summary>
        /// <value></value>	
        public static string Label_Description { get { return (""); } }
        /// Static that returns the parameter number for parameter Unused
        /// <value></value>	
        public static uint Label_ParameterNumber { get { return (0); } }
        /// Static that returns the Maximum parameter payload size for parameter Unused
        /// <value></value>	
        public static uint Label_MaxParameterSize { get { return (0); } }
        /// Static that returns the Property ID 65538
        /// <value></value>	
        public static uint Label_PropertyID { get { return (65538); } }
        /// Basic method to load all parameters of the class with their default values
        /// <value></value>	
        public virtual void SetDefaultValues()
        {
            // These values must match the _Default statics, because nothing here reads those
            // statics.
            GATING_GROUP = (1);
            GATING_NONE = (1);
            GATING_MODE = (1);
            GATING_CHAIRMAN = (0);
            GATING_PA_ADAPT = (0);
            GATING_ADAPT_AMB = (1);
            GATING_AMB_LEVEL = (-40.000m);
            GATING_OFF_ATTEN = (12.000m);
            GATING_GATE_RATIO = (15.000m);
            GATING_HOLD_TIME = (0.300m);
            GATING_DECAY_RATE = (2);
            ID = (0);
            // Because the Label setter rejects null, the empty string is what makes the label
            // valid from the start.
            Label = ("");
        }
        /// Copy method to load all parameters of the class with values from matching class
        /// <value>CTIMP017MicrophoneGATING</value>	
        public void SetValues(CTIMP017MicrophoneGATING timp017microphonegating)
        {
            // Every value goes through its setter, so it is checked again and notifications fire;
            // a null source throws NullReferenceException at this line.
            this.GATING_GROUP = timp017microphonegating.GATING_GROUP;
            this.GATING_NONE = timp017microphonegating.GATING_NONE;
            this.GATING_MODE = timp017microphonegating.GATING_MODE;
            this.GATING_CHAIRMAN = timp017microphonegating.GATING_CHAIRMAN;
            this.GATING_PA_ADAPT = timp017microphonegating.GATING_PA_ADAPT;
            this.GATING_ADAPT_AMB = timp017microphonegating.GATING_ADAPT_AMB;
            this.GATING_AMB_LEVEL = timp017microphonegating.GATING_AMB_LEVEL;
            this.GATING_OFF_ATTEN = timp017microphonegating.GATING_OFF_ATTEN;
            this.GATING_GATE_RATIO = timp017microphonegating.GATING_GATE_RATIO;
            this.GATING_HOLD_TIME = timp017microphonegating.GATING_HOLD_TIME;
            this.GATING_DECAY_RATE = timp017microphonegating.GATING_DECAY_RATE;
            this.ID = timp017microphonegating.ID;
            this.Label = timp017microphonegating.Label;
        }
        /// Check the equality of two groups, A group is equal it all properties are the same
        /// <value>Object</value>	
        public override bool Equals(Object other) 
        {
            // Besides the type test, all thirteen stored fields are compared, ID and Label
            // included, so two groups that differ only in ID are not equal.
            return (
                (other is CTIMP017MicrophoneGATING)                 && 
                (_TIMP017MicrophoneGATING.GATING_GROUP == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_GROUP) && 
                (_TIMP017MicrophoneGATING.GATING_NONE == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_NONE) && 
                (_TIMP017MicrophoneGATING.GATING_MODE == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_MODE) && 
                (_TIMP017MicrophoneGATING.GATING_CHAIRMAN == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_CHAIRMAN) && 
                (_TIMP017MicrophoneGATING.GATING_PA_ADAPT == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_PA_ADAPT) && 
                (_TIMP017MicrophoneGATING.GATING_ADAPT_AMB == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_ADAPT_AMB) && 
                (_TIMP017MicrophoneGATING.GATING_AMB_LEVEL == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_AMB_LEVEL) && 
                (_TIMP017MicrophoneGATING.GATING_OFF_ATTEN == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_OFF_ATTEN) && 
                (_TIMP017MicrophoneGATING.GATING_GATE_RATIO == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_GATE_RATIO) && 
                (_TIMP017MicrophoneGATING.GATING_HOLD_TIME == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_HOLD_TIME) && 
                (_TIMP017MicrophoneGATING.GATING_DECAY_RATE == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.GATING_DECAY_RATE) && 
                (_TIMP017MicrophoneGATING.ID == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.ID) && 
                (_TIMP017MicrophoneGATING.Label == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.Label) 
            );
        }
        /// Overloading of the System.GetHashCode() method
        // Returns: Hash code
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_GROUP.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_NONE.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_MODE.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_CHAIRMAN.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_PA_ADAPT.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_ADAPT_AMB.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_AMB_LEVEL.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_OFF_ATTEN.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_GATE_RATIO.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_HOLD_TIME.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.GATING_DECAY_RATE.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneGATING.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017MicrophoneGATING.Label == null ? 0 : _TIMP017MicrophoneGATING.Label.GetHashCode());
                return hash;
            }
        }
        /// This method can be used to check the validity of the class. A class is valid when any of its parameters is valid
        /// <Returns>Returns true if any paramter is valid</Returns>	
        public virtual bool IsValid()
        {
            return ( IsValidGATING_GROUP(_TIMP017MicrophoneGATING.GATING_GROUP)  ||  IsValidGATING_NONE(_TIMP017MicrophoneGATING.GATING_NONE)  ||  IsValidGATING_MODE(_TIMP017MicrophoneGATING.GATING_MODE)  ||  IsValidGATING_CHAIRMAN(_TIMP017MicrophoneGATING.GATING_CHAIRMAN)  ||  IsValidGATING_PA_ADAPT(_TIMP017MicrophoneGATING.GATING_PA_ADAPT)  ||  IsValidGATING_ADAPT_AMB(_TIMP017MicrophoneGATING.GATING_ADAPT_AMB)  ||  IsValidGATING_AMB_LEVEL(_TIMP017MicrophoneGATING.GATING_AMB_LEVEL)  ||  IsValidGATING_OFF_ATTEN(_TIMP017MicrophoneGATING.GATING_OFF_ATTEN)  ||  IsValidGATING_GATE_RATIO(_TIMP017MicrophoneGATING.GATING_GATE_RATIO)  ||  IsValidGATING_HOLD_TIME(_TIMP017MicrophoneGATING.GATING_HOLD_TIME)  ||  IsValidGATING_DECAY_RATE(_TIMP017MicrophoneGATING.GATING_DECAY_RATE)  ||  IsValidID(_TIMP017MicrophoneGATING.ID)  ||  IsValidLabel(_TIMP017MicrophoneGATING.Label) );

        }
        /// Method for Gets the payload data for Group.
        /// Packs all the the data in the local struct into C1.Payload structure
        /// <param name="payload">Payload Object</0param>
        /// <Returns>Boolean value specifying whether called succeeded or not</Returns>	
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Type 459 here is the value SetPayloadData checks for, so the two must stay equal.
            C1Packet.InitPayload(out payload,459,2);
            try
            {
                
                // The label is packed as its own sub-payload, and its length is added to the 75
                // fixed bytes below.
                C1Packet.SPayload payloadFromString = C1Packet.CreateStringPayload(this._TIMP017MicrophoneGATING.Label, 0);
                
                uint myByteIndex = 0;
                // The binary layout is six one-byte switches, four floats each given a 16-byte
                // slot, one byte for DECAY_RATE and four bytes for ID, so the fixed part is 6 + 4
                // × 16 + 1 + 4 = 75 bytes, and the label sub-payload follows it.
                uint payloadSize = (75) + payloadFromString.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];
                
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_GROUP;
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_NONE;
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_MODE;
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_CHAIRMAN;
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_PA_ADAPT;
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_ADAPT_AMB;
                // Only the first four bytes of each 16-byte slot are written, as a float in the
                // host byte order, and the index then moves to the next slot; SetPayloadData reads
                // from the same offsets, so both sides must change together.
                BitConverter.GetBytes(Convert.ToSingle(this._TIMP017MicrophoneGATING.GATING_AMB_LEVEL)).CopyTo(payload.Payload, myByteIndex); myByteIndex+=16;
                BitConverter.GetBytes(Convert.ToSingle(this._TIMP017MicrophoneGATING.GATING_OFF_ATTEN)).CopyTo(payload.Payload, myByteIndex); myByteIndex+=16;
                BitConverter.GetBytes(Convert.ToSingle(this._TIMP017MicrophoneGATING.GATING_GATE_RATIO)).CopyTo(payload.Payload, myByteIndex); myByteIndex+=16;
                BitConverter.GetBytes(Convert.ToSingle(this._TIMP017MicrophoneGATING.GATING_HOLD_TIME)).CopyTo(payload.Payload, myByteIndex); myByteIndex+=16;
                payload.Payload[myByteIndex++] = _TIMP017MicrophoneGATING.GATING_DECAY_RATE;
                BitConverter.GetBytes(_TIMP017MicrophoneGATING.ID).CopyTo(payload.Payload, myByteIndex); myByteIndex+=4;
                C1Packet.PayloadToByteArray(payloadFromString).CopyTo(payload.Payload, myByteIndex); myByteIndex+=payloadFromString.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
                
            }
            catch { success = false; }
            // On failure the payload may already be partly filled, so callers should use it only
            // when this returns true.
            return success;
        }
        /// Method for Sets Group values from payload.
        /// Unpacks all the the data from the local structure into class structure
        /// <param name="payload">Payload Object</param>
        /// <Returns>Boolean value specifying whether called succeeded or not</Returns>	
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only payload type 459, the type GetPayloadData creates, is accepted; any other type
            // returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 459)
            {

                try
                {

					// With notifications off, the setters below raise no events, and one event
					// named for the whole group is raised at the end instead of one per field.
					if( sendNotifications == false )
					{
						_SendNotification = false;
					}

                    uint myByteIndex = 0;
                    // Every byte goes through its property setter, so an out-of-range value is
                    // clamped rather than stored as is; a GATING_GROUP byte of 0 becomes 1 and a
                    // byte of 9 becomes 8.
                    this.GATING_GROUP = (byte)(payload.Payload[myByteIndex++]);
                    this.GATING_NONE = (byte)(payload.Payload[myByteIndex++]);
                    this.GATING_MODE = (byte)(payload.Payload[myByteIndex++]);
                    this.GATING_CHAIRMAN = (byte)(payload.Payload[myByteIndex++]);
                    this.GATING_PA_ADAPT = (byte)(payload.Payload[myByteIndex++]);
                    this.GATING_ADAPT_AMB = (byte)(payload.Payload[myByteIndex++]);
                    // The float is read back through the property setter, so a value that is in
                    // range but not on the 0.5 step is rejected and the property keeps its earlier
                    // value.
                    this.GATING_AMB_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)myByteIndex); myByteIndex+=16;
                    this.GATING_OFF_ATTEN = (decimal)BitConverter.ToSingle(payload.Payload, (int)myByteIndex); myByteIndex+=16;
                    this.GATING_GATE_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)myByteIndex); myByteIndex+=16;
                    this.GATING_HOLD_TIME = (decimal)BitConverter.ToSingle(payload.Payload, (int)myByteIndex); myByteIndex+=16;
                    this.GATING_DECAY_RATE = (byte)(payload.Payload[myByteIndex++]);
                    // With isCopy the four ID bytes are skipped rather than applied, but the index
                    // still advances past them so the label is read from the right offset.
                    if (!isCopy)
                    {
                        this.ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)myByteIndex);
                    }
                    myByteIndex+=4;
                    C1Packet.SPayload payloadFromString = C1Packet.ByteArrayToPayload(payload.Payload,ref myByteIndex);
                    // The label bytes are decoded as UTF-8 and then pass through the Label setter,
                    // so a label longer than 255 characters is dropped and the old label stays.
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadFromString.Payload);
                    
                    if( sendNotifications == false )
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017MicrophoneGATING");
					}
                    
                }
                catch { _SendNotification = true; success = false; }
            }
            else
            {
                success = false;
            }
            return success;
        }
        /// Method for Sets the command payload string for this group.
        /// conver all the the data in the local struct into a single command string
        /// <param name="payload">Payload string</0param>
        /// <Returns>Boolean value specifying whether called succeeded or not</Returns>	
        public virtual void GetEPAConfigString(ref string configString)
        {
            // ID goes only into the prefix of each line; neither ID nor Label gets a line of its
            // own.
            string configBeginning = string.Format("{0},{1},", (ushort)6, this.ID);
            GetEPAConfigString (configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads beginning, group, parameter ID, value; with the default beginning a
            // line has the form "group,ID,group,parameter,value" followed by CRLF, and the text is
            // appended to configString.
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, this.GATING_GROUP);
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, this.GATING_NONE);
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, this.GATING_MODE);
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, this.GATING_CHAIRMAN);
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, this.GATING_PA_ADAPT);
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, this.GATING_ADAPT_AMB);
            // Decimals print with the scale they hold and with the invariant culture's decimal
            // separator, so -40.000m prints as -40.000 under any culture.
            configString = configString +  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, this.GATING_AMB_LEVEL);
            configString = configString +  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)8, this.GATING_OFF_ATTEN);
            configString = configString +  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)9, this.GATING_GATE_RATIO);
            configString = configString +  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)10, this.GATING_HOLD_TIME);
            configString = configString +  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)11, this.GATING_DECAY_RATE);
        }
        /// Method for Sets the command payload string for this group.
        /// conver all the the data in the local struct into a single command string
        /// <param name="payload">Payload string</0param>
        /// <Returns>Boolean value specifying whether called succeeded or not</Returns>	
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", (ushort)6, this.ID);
        }
        /// Method for Sets the macro string for this group.
        /// conver all the the data in the local struct into a single macro string
        /// <param name="payload">Payload string</0param>
        /// <Returns>Boolean value specifying whether called succeeded or not</Returns>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 6 belongs to this group; for any other sub-block, or a parameter
            // number outside 1 to 11, macrostring is left unchanged.
            if (subBlockNumber != 6)
                return;
            switch (parameterNumber)
            {
                // Case numbers match the _ParameterNumber statics, so renumbering a parameter
                // means changing both places.
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_GROUP);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_NONE);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_MODE);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_CHAIRMAN);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_PA_ADAPT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_ADAPT_AMB);
                    break;
                case 7:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_AMB_LEVEL);
                    break;
                case 8:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_OFF_ATTEN);
                    break;
                case 9:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_GATE_RATIO);
                    break;
                case 10:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_HOLD_TIME);
                    break;
                case 11:
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_DECAY_RATE);
                    break;
            }
        }
        /// Method for Sets the payload Length string for this group.
        /// conver the payload Length data for this group in the local struct into a payload Length string
        /// <param name="payloadLength">Payload Length string</0param>
        /// <Returns>Boolean value specifying whether called succeeded or not</Returns>	
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The byte parameters take 5 each and the decimal ones 7 each, while ID adds 0, giving
            // 6 × 5 + 4 × 7 + 5 + 0 = 63.
            uint PayloadLength = GATING_GROUP_MaxParameterSize + GATING_NONE_MaxParameterSize + GATING_MODE_MaxParameterSize + GATING_CHAIRMAN_MaxParameterSize + GATING_PA_ADAPT_MaxParameterSize + GATING_ADAPT_AMB_MaxParameterSize + GATING_AMB_LEVEL_MaxParameterSize + GATING_OFF_ATTEN_MaxParameterSize + GATING_GATE_RATIO_MaxParameterSize + GATING_HOLD_TIME_MaxParameterSize + GATING_DECAY_RATE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",PayloadLength);
        }
        /// Method for Gets the payload string for this class.
        /// Converts all the data in the local struct to a string
        /// <param name="payload">Payload Command string</param>	
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter-number order, each at its MaxParameterSize, the
            // same sizes GetEPAPayloadLength adds up; SetEPACommandPayload reads them back in this
            // order.
            payload = payload + C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length);
        }
        /// Method for Sets the payload string for this class.
        /// Convert command to set values in class
        /// <param name="payload">Payload Command string</param>	
        public virtual void SetEPACommandPayload(string payload)
        {
            // payloadIndex moves forward by each field's size in turn, so the read order must
            // match GetEPACommandPayload exactly.
            int payloadIndex = 0;
            // Convert.ToByte rounds a fractional number and throws OverflowException outside 0 to
            // 255; nothing here catches it, and fields already set keep their new values.
            GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_GROUP_MaxParameterSize));
            GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_NONE_MaxParameterSize));
            GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_MODE_MaxParameterSize));
            GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_CHAIRMAN_MaxParameterSize));
            GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_PA_ADAPT_MaxParameterSize));
            GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal fields go straight to their setters, which clamp them to the range and drop
            // values off the step.
            GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_AMB_LEVEL_MaxParameterSize);
            GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_OFF_ATTEN_MaxParameterSize);
            GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_GATE_RATIO_MaxParameterSize);
            GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_HOLD_TIME_MaxParameterSize);
            GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATING_DECAY_RATE_MaxParameterSize));
        }
        protected bool IsValidGATING_GROUP(byte gating_group)
        {
            bool valid = true;
            // The range and step checks here apply the same rule the setter's clamp relies on, so
            // a clamped byte always passes the range test.
            if ((gating_group < GATING_GROUP_Min) || (gating_group > GATING_GROUP_Max))
            {
                valid = false;
            }
            else if( (((gating_group - GATING_GROUP_Min) % GATING_GROUP_Increment) != 0) && (gating_group != GATING_GROUP_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_NONE(byte gating_none)
        {
            bool valid = true;
            if ((gating_none < GATING_NONE_Min) || (gating_none > GATING_NONE_Max))
            {
                valid = false;
            }
            else if( (((gating_none - GATING_NONE_Min) % GATING_NONE_Increment) != 0) && (gating_none != GATING_NONE_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_MODE(byte gating_mode)
        {
            bool valid = true;
            if ((gating_mode < GATING_MODE_Min) || (gating_mode > GATING_MODE_Max))
            {
                valid = false;
            }
            else if( (((gating_mode - GATING_MODE_Min) % GATING_MODE_Increment) != 0) && (gating_mode != GATING_MODE_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_CHAIRMAN(byte gating_chairman)
        {
            bool valid = true;
            if ((gating_chairman < GATING_CHAIRMAN_Min) || (gating_chairman > GATING_CHAIRMAN_Max))
            {
                valid = false;
            }
            else if( (((gating_chairman - GATING_CHAIRMAN_Min) % GATING_CHAIRMAN_Increment) != 0) && (gating_chairman != GATING_CHAIRMAN_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_PA_ADAPT(byte gating_pa_adapt)
        {
            bool valid = true;
            if ((gating_pa_adapt < GATING_PA_ADAPT_Min) || (gating_pa_adapt > GATING_PA_ADAPT_Max))
            {
                valid = false;
            }
            else if( (((gating_pa_adapt - GATING_PA_ADAPT_Min) % GATING_PA_ADAPT_Increment) != 0) && (gating_pa_adapt != GATING_PA_ADAPT_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_ADAPT_AMB(byte gating_adapt_amb)
        {
            bool valid = true;
            if ((gating_adapt_amb < GATING_ADAPT_AMB_Min) || (gating_adapt_amb > GATING_ADAPT_AMB_Max))
            {
                valid = false;
            }
            else if( (((gating_adapt_amb - GATING_ADAPT_AMB_Min) % GATING_ADAPT_AMB_Increment) != 0) && (gating_adapt_amb != GATING_ADAPT_AMB_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
        {
            bool valid = true;
            // Values are scaled by 1000 and rounded to whole numbers so the range and step checks
            // run in integer arithmetic; -40.5 becomes -40500, and (-40500 - -80000) % 500 = 0, so
            // it passes.
            if ((Convert.ToInt64(gating_amb_level * 1000) < Convert.ToInt64(GATING_AMB_LEVEL_Min * 1000)) || (Convert.ToInt64(gating_amb_level * 1000) > Convert.ToInt64(GATING_AMB_LEVEL_Max * 1000)))
            {
                valid = false;
            }
            else if( ((Convert.ToInt64(gating_amb_level * 1000) - Convert.ToInt64(GATING_AMB_LEVEL_Min * 1000)) % Convert.ToInt64(GATING_AMB_LEVEL_Increment * 1000)) != 0 && (gating_amb_level != GATING_AMB_LEVEL_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
        {
            bool valid = true;
            if ((Convert.ToInt64(gating_off_atten * 1000) < Convert.ToInt64(GATING_OFF_ATTEN_Min * 1000)) || (Convert.ToInt64(gating_off_atten * 1000) > Convert.ToInt64(GATING_OFF_ATTEN_Max * 1000)))
            {
                valid = false;
            }
            else if( ((Convert.ToInt64(gating_off_atten * 1000) - Convert.ToInt64(GATING_OFF_ATTEN_Min * 1000)) % Convert.ToInt64(GATING_OFF_ATTEN_Increment * 1000)) != 0 && (gating_off_atten != GATING_OFF_ATTEN_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
        {
            bool valid = true;
            if ((Convert.ToInt64(gating_gate_ratio * 1000) < Convert.ToInt64(GATING_GATE_RATIO_Min * 1000)) || (Convert.ToInt64(gating_gate_ratio * 1000) > Convert.ToInt64(GATING_GATE_RATIO_Max * 1000)))
            {
                valid = false;
            }
            else if( ((Convert.ToInt64(gating_gate_ratio * 1000) - Convert.ToInt64(GATING_GATE_RATIO_Min * 1000)) % Convert.ToInt64(GATING_GATE_RATIO_Increment * 1000)) != 0 && (gating_gate_ratio != GATING_GATE_RATIO_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
        {
            bool valid = true;
            if ((Convert.ToInt64(gating_hold_time * 1000) < Convert.ToInt64(GATING_HOLD_TIME_Min * 1000)) || (Convert.ToInt64(gating_hold_time * 1000) > Convert.ToInt64(GATING_HOLD_TIME_Max * 1000)))
            {
                valid = false;
            }
            else if( ((Convert.ToInt64(gating_hold_time * 1000) - Convert.ToInt64(GATING_HOLD_TIME_Min * 1000)) % Convert.ToInt64(GATING_HOLD_TIME_Increment * 1000)) != 0 && (gating_hold_time != GATING_HOLD_TIME_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidGATING_DECAY_RATE(byte gating_decay_rate)
        {
            bool valid = true;
            if ((gating_decay_rate < GATING_DECAY_RATE_Min) || (gating_decay_rate > GATING_DECAY_RATE_Max))
            {
                valid = false;
            }
            else if( (((gating_decay_rate - GATING_DECAY_RATE_Min) % GATING_DECAY_RATE_Increment) != 0) && (gating_decay_rate != GATING_DECAY_RATE_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // ID_Min is 0 and the increment is 1, so every uint up to ID_Max passes.
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
            else if( (((id - ID_Min) % ID_Increment) != 0) && (id != ID_Max) )
            {
                valid = false;	
            }

            return valid;
        }
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            // The null test comes first so that Length is never read on a null label.
            if ((label == null) || (label.Length < ((long)Label_Min)) || (label.Length > ((long)Label_Max)))
            {
                valid = false;
            }

            return valid;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        { 
            // Events are raised only when a handler is attached and notifications are not
            // suppressed by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                // The event argument carries the property name, or "TIMP017MicrophoneGATING" for a
                // whole-group update.
                PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
