using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System;
using System.Collections.Generic;
using System.IO.Ports;
namespace AlmeLia
{
    /// <summary>
    /// Class that represents an EPA FILTER_2 of an 018BeamformingMic.
    /// Inherits and implements:
    ///  INotifyPropertyChanged
    /// Properties:
    ///  PropertyChanged (event INotifyPropertyChanged) - Raised when a property on this object has a new value
    /// Inner Structs:
    ///  STIMP018BeamformingMicFILTER_2 - Inner struct that contains the complete data for FILTER_2
    /// Constructors:
    ///  CTIMP018BeamformingMicFILTER_2() - Initialize instance variables
    ///  CTIMP018BeamformingMicFILTER_2(CTIMP018BeamformingMicFILTER_2 timp018beamformingmicfilter_2) - Create a new instance and initialize values from instance passed in
    /// Destructor:
    ///  ~CTIMP018BeamformingMicFILTER_2() - Empty finalizer
    /// Properties to get and set based on the values of the structure:
    ///  FILTER_2_TYPE - Channel type for FILTER_2
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY - Filter center frequency
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN - Filter gain [dB]
    ///  FILTER_2_BW - Filter bandpass bandwidth factor
    ///  FILTER_2_ENABLE - Enable state of the filter
    ///  FILTER_2_ALL - Allows you to set all FILTER_2 parameters simultaneously through one ASCII command.  The expected value of this ASCII command is a sequence of four decimal values - Channel Type, Frequency [Hz], Gain [dB] and Bandpass Factor.  The values are separated by commas.
    ///  ID - Identifier for this sub block.
    ///  Label - Custom label for this sub block.
    /// Properties to get zero and positive MaxValue, MinValue and Increment for each property:
    ///  FILTER_2_TYPE_Max - Maximum value for FILTER_2_TYPE
    ///  FILTER_2_TYPE_Min - Minimum value for FILTER_2_TYPE
    ///  FILTER_2_TYPE_Default - Default value for FILTER_2_TYPE
    ///  FILTER_2_TYPE_Increment - Smallest increment for FILTER_2_TYPE
    ///  FILTER_2_TYPE_Precision - Precision for FILTER_2_TYPE - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  FILTER_2_TYPE_ReadOnly - True if this field is read-only
    ///  FILTER_2_TYPE_ArrayCount - Count for FILTER_2_TYPE - If this is an array parameter, this will return the size of the array
    ///  FILTER_2_TYPE_Description - Description for the parameter
    ///  FILTER_2_TYPE_ParameterNumber - Parameter Number for the parameter
    ///  FILTER_2_TYPE_MaxParameterSize - Maximum Payload size for the parameter
    ///  FILTER_2_TYPE_PropertyID - Property ID for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Max - Maximum value for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Min - Minimum value for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Default - Default value for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Increment - Smallest increment for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Precision - Precision for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_ReadOnly - True if this field is read-only
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_ArrayCount - Count for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY - If this is an array parameter, this will return the size of the array
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Description - Description for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_ParameterNumber - Parameter Number for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize - Maximum Payload size for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_PropertyID - Property ID for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Max - Maximum value for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Min - Minimum value for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Default - Default value for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Increment - Smallest increment for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Precision - Precision for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_ReadOnly - True if this field is read-only
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_ArrayCount - Count for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN - If this is an array parameter, this will return the size of the array
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Description - Description for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_ParameterNumber - Parameter Number for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize - Maximum Payload size for the parameter
    ///  TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_PropertyID - Property ID for the parameter
    ///  FILTER_2_BW_Max - Maximum value for FILTER_2_BW
    ///  FILTER_2_BW_Min - Minimum value for FILTER_2_BW
    ///  FILTER_2_BW_Default - Default value for FILTER_2_BW
    ///  FILTER_2_BW_Increment - Smallest increment for FILTER_2_BW
    ///  FILTER_2_BW_Precision - Precision for FILTER_2_BW - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  FILTER_2_BW_ReadOnly - True if this field is read-only
    ///  FILTER_2_BW_ArrayCount - Count for FILTER_2_BW - If this is an array parameter, this will return the size of the array
    ///  FILTER_2_BW_Description - Description for the parameter
    ///  FILTER_2_BW_ParameterNumber - Parameter Number for the parameter
    ///  FILTER_2_BW_MaxParameterSize - Maximum Payload size for the parameter
    ///  FILTER_2_BW_PropertyID - Property ID for the parameter
    ///  FILTER_2_ENABLE_Max - Maximum value for FILTER_2_ENABLE
    ///  FILTER_2_ENABLE_Min - Minimum value for FILTER_2_ENABLE
    ///  FILTER_2_ENABLE_Default - Default value for FILTER_2_ENABLE
    ///  FILTER_2_ENABLE_Increment - Smallest increment for FILTER_2_ENABLE
    ///  FILTER_2_ENABLE_Precision - Precision for FILTER_2_ENABLE - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  FILTER_2_ENABLE_ReadOnly - True if this field is read-only
    ///  FILTER_2_ENABLE_ArrayCount - Count for FILTER_2_ENABLE - If this is an array parameter, this will return the size of the array
    ///  FILTER_2_ENABLE_Description - Description for the parameter
    ///  FILTER_2_ENABLE_ParameterNumber - Parameter Number for the parameter
    ///  FILTER_2_ENABLE_MaxParameterSize - Maximum Payload size for the parameter
    ///  FILTER_2_ENABLE_PropertyID - Property ID for the parameter
    ///  FILTER_2_ALL_Max - Maximum value for FILTER_2_ALL
    ///  FILTER_2_ALL_Min - Minimum value for FILTER_2_ALL
    ///  FILTER_2_ALL_Default - Default value for FILTER_2_ALL
    ///  FILTER_2_ALL_Increment - Smallest increment for FILTER_2_ALL
    ///  FILTER_2_ALL_Precision - Precision for FILTER_2_ALL - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  FILTER_2_ALL_ReadOnly - True if this field is read-only
    ///  FILTER_2_ALL_ArrayCount - Count for FILTER_2_ALL - If this is an array parameter, this will return the size of the array
    ///  FILTER_2_ALL_Description - Description for the parameter
    ///  FILTER_2_ALL_ParameterNumber - Parameter Number for the parameter
    ///  FILTER_2_ALL_MaxParameterSize - Maximum Payload size for the parameter
    ///  FILTER_2_ALL_PropertyID - Property ID for the parameter
    ///  ID_Max - Maximum value for ID
    ///  ID_Min - Minimum value for ID
    ///  ID_Default - Default value for ID
    ///  ID_Increment - Smallest increment for ID
    ///  ID_Precision - Precision for ID - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  ID_ReadOnly - True if this field is read-only
    ///  ID_ArrayCount - Count for ID - If this is an array parameter, this will return the size of the array
    ///  ID_Description - Description for the parameter
    ///  ID_ParameterNumber - Parameter Number for the parameter
    ///  ID_MaxParameterSize - Maximum Payload size for the parameter
    ///  ID_PropertyID - Property ID for the parameter
    ///  Label_Max - Maximum value for Label
    ///  Label_Min - Minimum value for Label
    ///  Label_Default - Default value for Label
    ///  Label_Increment - Smallest increment for Label
    ///  Label_Precision - Precision for Label - For values that do not take on an integral value, this is the number of decimal places for the parameter
    ///  Label_ReadOnly - True if this field is read-only
    ///  Label_ArrayCount - Count for Label - If this is an array parameter, this will return the size of the array
    ///  Label_Description - Description for the parameter
    ///  Label_ParameterNumber - Parameter Number for the parameter
    ///  Label_MaxParameterSize - Maximum Payload size for the parameter
    ///  Label_PropertyID - Property ID for the parameter
    /// </summary>
    public class CTIMP018BeamformingMicFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Inner structure that represents the complete data for the FILTER_2
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP018BeamformingMicFILTER_2
        {
            /// <summary>Channel type for FILTER_2</summary>
            public byte FILTER_2_TYPE; /// <remarks>Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
            /// <summary>Filter center frequency</summary>
            public decimal TIMP018BeamformingMicFILTER_2_FILTER_2_FCY; /// <remarks>Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
            /// <summary>Filter gain [dB]</summary>
            public decimal TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN; /// <remarks>Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
            /// <summary>Filter bandpass bandwidth factor</summary>
            public decimal FILTER_2_BW; /// <remarks>Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
            /// <summary>Enable state of the filter</summary>
            public byte FILTER_2_ENABLE; /// <remarks>Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
            /// <summary>Allows you to set all FILTER_2 parameters simultaneously through one ASCII command.  The expected value of this ASCII command is a sequence of four decimal values - Channel Type, Frequency [Hz], Gain [dB] and Bandpass Factor.  The values are separated by commas.</summary>
            public string FILTER_2_ALL; /// <remarks>Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
            /// <summary>Identifier for this sub block.</summary>
            public uint ID; /// <remarks>Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
            /// <summary>Custom label for this sub block.</summary>
            public string Label; /// <remarks>Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        } /// <summary>Inner structure that represents the complete data for the FILTER_2</summary>

        /// <summary>Complete data for the FILTER_2</summary>
        private STIMP018BeamformingMicFILTER_2 _TIMP018BeamformingMicFILTER_2;

        /// <summary>True if property change notifications are sent</summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Constructor - Initializes all instance variables
        /// </summary>
        /// <param name="None"></param>
        public CTIMP018BeamformingMicFILTER_2()
        {
            // The strings are set directly, without validation or events, so they are never null
            // even if a later setter rejects its value.
            _TIMP018BeamformingMicFILTER_2.FILTER_2_ALL = String.Empty;
            _TIMP018BeamformingMicFILTER_2.Label = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor - Initializes values to those in this instance passed in
        /// </summary>
        /// <param name="timp018beamformingmicfilter_2">This instance values are used to initialize the newly created instance</param>
        public CTIMP018BeamformingMicFILTER_2(CTIMP018BeamformingMicFILTER_2 timp018beamformingmicfilter_2)
            : this()
        {
            // this() has already applied the defaults; SetValues then overwrites every field
            // through the setters. A null argument throws NullReferenceException.
            SetValues(timp018beamformingmicfilter_2);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        /// <param name="None"></param>
        ~CTIMP018BeamformingMicFILTER_2()
        {
        }

        /// <summary> Channel type for FILTER_2 /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1 </remarks> </summary>
        public byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE;
            }
            set
            {
                byte temp = value;
                // Values are clamped into 0..11 and then validated. With an increment of 1 every
                // clamped value passes, so a set always stores and raises the event, even when the
                // value is unchanged.
                if (temp > FILTER_2_TYPE_Max)
                {
                    temp = FILTER_2_TYPE_Max;
                }
                if (temp < FILTER_2_TYPE_Min)
                {
                    temp = FILTER_2_TYPE_Min;
                }
                if (IsValidFILTER_2_TYPE(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE = temp;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
        /// <summary> Filter center frequency /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1 </remarks> </summary>
        public decimal TIMP018BeamformingMicFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY;
            }
            set
            {
                decimal temp = value;
                // Clamping happens before validation, so 25000 is stored as 20000 and 5 as 20. A
                // value inside the range but off the 0.01 step is not rounded: the setter keeps
                // the old value and raises no event.
                if (temp > TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Max)
                {
                    temp = TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Max;
                }
                if (temp < TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Min)
                {
                    temp = TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Min;
                }
                if (IsValidTIMP018BeamformingMicFILTER_2_FILTER_2_FCY(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY = temp;
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_2_FILTER_2_FCY");
                }
            }
        }
        /// <summary> Filter gain [dB] /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1 </remarks> </summary>
        public decimal TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                decimal temp = value;
                // Out-of-range gains are clamped first, e.g. -20 is stored as -15; in-range values
                // off the 0.01 step are dropped without an event.
                if (temp > TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Max)
                {
                    temp = TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Max;
                }
                if (temp < TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Min)
                {
                    temp = TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Min;
                }
                if (IsValidTIMP018BeamformingMicFILTER_2_FILTER_2_GAIN(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN = temp;
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        /// <summary> Filter bandpass bandwidth factor /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2 </remarks> </summary>
        public decimal FILTER_2_BW
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_BW;
            }
            set
            {
                decimal temp = value;
                // Out-of-range bandwidths are clamped first, e.g. 10 becomes 5 and 0.01 becomes
                // 0.05.
                if (temp > FILTER_2_BW_Max)
                {
                    temp = FILTER_2_BW_Max;
                }
                if (temp < FILTER_2_BW_Min)
                {
                    temp = FILTER_2_BW_Min;
                }
                if (IsValidFILTER_2_BW(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_BW = temp;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
        /// <summary> Enable state of the filter /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1 </remarks> </summary>
        public byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
                byte temp = value;
                // Values above 2 are stored as 2; every value from 0 to 2 passes validation.
                if (temp > FILTER_2_ENABLE_Max)
                {
                    temp = FILTER_2_ENABLE_Max;
                }
                if (temp < FILTER_2_ENABLE_Min)
                {
                    temp = FILTER_2_ENABLE_Min;
                }
                if (IsValidFILTER_2_ENABLE(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE = temp;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
        /// <summary> Allows you to set all FILTER_2 parameters simultaneously through one ASCII command.  The expected value of this ASCII command is a sequence of four decimal values - Channel Type, Frequency [Hz], Gain [dB] and Bandpass Factor.  The values are separated by commas. /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1 </remarks> </summary>
        public string FILTER_2_ALL
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_ALL;
            }
            set
            {
                string temp = value;
                // Strings are not clamped. A null, or anything longer than FILTER_2_ALL_Max (3)
                // characters, leaves the old value and raises no event.
                if (IsValidFILTER_2_ALL(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_ALL = temp;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }
        /// <summary> Identifier for this sub block. /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1 </remarks> </summary>
        public uint ID
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.ID;
            }
            set
            {
                uint temp = value;
                // Values above 4294967040 are clamped down to it, and every other uint passes.
                if (temp > ID_Max)
                {
                    temp = ID_Max;
                }
                if (temp < ID_Min)
                {
                    temp = ID_Min;
                }
                if (IsValidID(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary> Custom label for this sub block. /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1 </remarks> </summary>
        public string Label
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.Label;
            }
            set
            {
                string temp = value;
                // A null Label, or one longer than 255 characters, leaves the old value and raises
                // no event.
                if (IsValidLabel(temp))
                {
                    _TIMP018BeamformingMicFILTER_2.Label = temp;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>Maximum value for FILTER_2_TYPE</summary>
        public static byte FILTER_2_TYPE_Max /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 11; }
        }
        /// <summary>Minimum value for FILTER_2_TYPE</summary>
        public static byte FILTER_2_TYPE_Min /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Default value for FILTER_2_TYPE</summary>
        public static byte FILTER_2_TYPE_Default /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Smallest increment for FILTER_2_TYPE</summary>
        public static byte FILTER_2_TYPE_Increment /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Precision for FILTER_2_TYPE - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte FILTER_2_TYPE_Precision /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool FILTER_2_TYPE_ReadOnly /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for FILTER_2_TYPE - If this is an array parameter, this will return the size of the array</summary>
        public static uint FILTER_2_TYPE_ArrayCount /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the FILTER_2_TYPE parameter</summary>
        public static string FILTER_2_TYPE_Description /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return "TYPE"; }
        }
        /// <summary>Parameter Number for the FILTER_2_TYPE parameter</summary>
        public static uint FILTER_2_TYPE_ParameterNumber /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Maximum Payload size for the FILTER_2_TYPE parameter</summary>
        public static uint FILTER_2_TYPE_MaxParameterSize /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 3; }
        }
        /// <summary>Property ID for the FILTER_2_TYPE parameter</summary>
        public static uint FILTER_2_TYPE_PropertyID /// <remarks> Minimum Value: 0, Maximum Value: 11, Default Value: 0, Precision: 1</remarks>
        {
            get { return 35; }
        }
        /// <summary>Maximum value for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Max /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 20000.000M; }
        }
        /// <summary>Minimum value for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Min /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 20.000M; }
        }
        /// <summary>Default value for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Default /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 1000.000M; }
        }
        /// <summary>Smallest increment for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Increment /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 0.010M; }
        }
        /// <summary>Precision for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Precision /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_ReadOnly /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for TIMP018BeamformingMicFILTER_2_FILTER_2_FCY - If this is an array parameter, this will return the size of the array</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_ArrayCount /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the TIMP018BeamformingMicFILTER_2_FILTER_2_FCY parameter</summary>
        public static string TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Description /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return "FCY"; }
        }
        /// <summary>Parameter Number for the TIMP018BeamformingMicFILTER_2_FILTER_2_FCY parameter</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_ParameterNumber /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 2; }
        }
        /// <summary>Maximum Payload size for the TIMP018BeamformingMicFILTER_2_FILTER_2_FCY parameter</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 10; }
        }
        /// <summary>Property ID for the TIMP018BeamformingMicFILTER_2_FILTER_2_FCY parameter</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_PropertyID /// <remarks> Minimum Value: 2E+01, Maximum Value: 2E+04, Default Value: 1000, Precision: 1</remarks>
        {
            get { return 703; }
        }
        /// <summary>Maximum value for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Max /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 15.000M; }
        }
        /// <summary>Minimum value for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Min /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return -15.000M; }
        }
        /// <summary>Default value for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Default /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0.000M; }
        }
        /// <summary>Smallest increment for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN</summary>
        public static decimal TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Increment /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0.010M; }
        }
        /// <summary>Precision for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Precision /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_ReadOnly /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN - If this is an array parameter, this will return the size of the array</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_ArrayCount /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN parameter</summary>
        public static string TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Description /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return "GAIN"; }
        }
        /// <summary>Parameter Number for the TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN parameter</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_ParameterNumber /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 3; }
        }
        /// <summary>Maximum Payload size for the TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN parameter</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 7; }
        }
        /// <summary>Property ID for the TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN parameter</summary>
        public static uint TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_PropertyID /// <remarks> Minimum Value: -15, Maximum Value: 15, Default Value: 0, Precision: 1</remarks>
        {
            get { return 704; }
        }
        /// <summary>Maximum value for FILTER_2_BW</summary>
        public static decimal FILTER_2_BW_Max /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 5.000M; }
        }
        /// <summary>Minimum value for FILTER_2_BW</summary>
        public static decimal FILTER_2_BW_Min /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 0.050M; }
        }
        /// <summary>Default value for FILTER_2_BW</summary>
        public static decimal FILTER_2_BW_Default /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 0.330M; }
        }
        /// <summary>Smallest increment for FILTER_2_BW</summary>
        public static decimal FILTER_2_BW_Increment /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 0.001M; }
        }
        /// <summary>Precision for FILTER_2_BW - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte FILTER_2_BW_Precision /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 2; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool FILTER_2_BW_ReadOnly /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for FILTER_2_BW - If this is an array parameter, this will return the size of the array</summary>
        public static uint FILTER_2_BW_ArrayCount /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the FILTER_2_BW parameter</summary>
        public static string FILTER_2_BW_Description /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return "BW"; }
        }
        /// <summary>Parameter Number for the FILTER_2_BW parameter</summary>
        public static uint FILTER_2_BW_ParameterNumber /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 4; }
        }
        /// <summary>Maximum Payload size for the FILTER_2_BW parameter</summary>
        public static uint FILTER_2_BW_MaxParameterSize /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 7; }
        }
        /// <summary>Property ID for the FILTER_2_BW parameter</summary>
        public static uint FILTER_2_BW_PropertyID /// <remarks> Minimum Value: 0.05, Maximum Value: 5, Default Value: 0.33, Precision: 2</remarks>
        {
            get { return 38; }
        }
        /// <summary>Maximum value for FILTER_2_ENABLE</summary>
        public static byte FILTER_2_ENABLE_Max /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 2; }
        }
        /// <summary>Minimum value for FILTER_2_ENABLE</summary>
        public static byte FILTER_2_ENABLE_Min /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Default value for FILTER_2_ENABLE</summary>
        public static byte FILTER_2_ENABLE_Default /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Smallest increment for FILTER_2_ENABLE</summary>
        public static byte FILTER_2_ENABLE_Increment /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Precision for FILTER_2_ENABLE - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte FILTER_2_ENABLE_Precision /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool FILTER_2_ENABLE_ReadOnly /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for FILTER_2_ENABLE - If this is an array parameter, this will return the size of the array</summary>
        public static uint FILTER_2_ENABLE_ArrayCount /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the FILTER_2_ENABLE parameter</summary>
        public static string FILTER_2_ENABLE_Description /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return "ENABLE"; }
        }
        /// <summary>Parameter Number for the FILTER_2_ENABLE parameter</summary>
        public static uint FILTER_2_ENABLE_ParameterNumber /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 5; }
        }
        /// <summary>Maximum Payload size for the FILTER_2_ENABLE parameter</summary>
        public static uint FILTER_2_ENABLE_MaxParameterSize /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 6; }
        }
        /// <summary>Property ID for the FILTER_2_ENABLE parameter</summary>
        public static uint FILTER_2_ENABLE_PropertyID /// <remarks> Minimum Value: 0, Maximum Value: 2, Default Value: 0, Precision: 1</remarks>
        {
            get { return 39; }
        }
        /// <summary>Maximum value for FILTER_2_ALL</summary>
        public static uint FILTER_2_ALL_Max /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 3; }
        }
        /// <summary>Minimum value for FILTER_2_ALL</summary>
        public static uint FILTER_2_ALL_Min /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Default value for FILTER_2_ALL</summary>
        public static uint FILTER_2_ALL_Default /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Smallest increment for FILTER_2_ALL</summary>
        public static uint FILTER_2_ALL_Increment /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Precision for FILTER_2_ALL - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte FILTER_2_ALL_Precision /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool FILTER_2_ALL_ReadOnly /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for FILTER_2_ALL - If this is an array parameter, this will return the size of the array</summary>
        public static uint FILTER_2_ALL_ArrayCount /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the FILTER_2_ALL parameter</summary>
        public static string FILTER_2_ALL_Description /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return "ALL"; }
        }
        /// <summary>Parameter Number for the FILTER_2_ALL parameter</summary>
        public static uint FILTER_2_ALL_ParameterNumber /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 6; }
        }
        /// <summary>Maximum Payload size for the FILTER_2_ALL parameter</summary>
        public static uint FILTER_2_ALL_MaxParameterSize /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 3; }
        }
        /// <summary>Property ID for the FILTER_2_ALL parameter</summary>
        public static uint FILTER_2_ALL_PropertyID /// <remarks> Minimum Value: 1, Maximum Value: 1, Default Value: 1, Precision: 1</remarks>
        {
            get { return 40; }
        }
        /// <summary>Maximum value for ID</summary>
        public static uint ID_Max /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 4294967040; }
        }
        /// <summary>Minimum value for ID</summary>
        public static uint ID_Min /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Default value for ID</summary>
        public static uint ID_Default /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Smallest increment for ID</summary>
        public static uint ID_Increment /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Precision for ID - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte ID_Precision /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool ID_ReadOnly /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for ID - If this is an array parameter, this will return the size of the array</summary>
        public static uint ID_ArrayCount /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the ID parameter</summary>
        public static string ID_Description /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return ""; }
        }
        /// <summary>Parameter Number for the ID parameter</summary>
        public static uint ID_ParameterNumber /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Maximum Payload size for the ID parameter</summary>
        public static uint ID_MaxParameterSize /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Property ID for the ID parameter</summary>
        public static uint ID_PropertyID /// <remarks> Minimum Value: 0, Maximum Value: 4294967040, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1582; }
        }
        /// <summary>Maximum value for Label</summary>
        public static uint Label_Max /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 255; }
        }
        /// <summary>Minimum value for Label</summary>
        public static uint Label_Min /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Default value for Label</summary>
        public static uint Label_Default /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Smallest increment for Label</summary>
        public static uint Label_Increment /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>Precision for Label - For values that do not take on an integral value, this is the number of decimal places for the parameter</summary>
        public static byte Label_Precision /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 1; }
        }
        /// <summary>True if this field is read-only</summary>
        public static bool Label_ReadOnly /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return false; }
        }
        /// <summary>Count for Label - If this is an array parameter, this will return the size of the array</summary>
        public static uint Label_ArrayCount /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Description for the Label parameter</summary>
        public static string Label_Description /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return ""; }
        }
        /// <summary>Parameter Number for the Label parameter</summary>
        public static uint Label_ParameterNumber /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Maximum Payload size for the Label parameter</summary>
        public static uint Label_MaxParameterSize /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 0; }
        }
        /// <summary>Property ID for the Label parameter</summary>
        public static uint Label_PropertyID /// <remarks> Minimum Value: 0, Maximum Value: 255, Default Value: 0, Precision: 1</remarks>
        {
            get { return 65538; }
        }

        /// <summary>Sets all values of the structure to their default values</summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // when subscribers exist. The numeric literals equal the matching _Default properties.
            FILTER_2_TYPE = 0; 
            TIMP018BeamformingMicFILTER_2_FILTER_2_FCY = 1000.000M; 
            TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN = 0.000M; 
            FILTER_2_BW = 0.330M; 
            FILTER_2_ENABLE = 0; 
            FILTER_2_ALL = ""; 
            ID = 0; 
            Label = ""; 
        }

        /// <summary>Sets all values of the structure to the those in the passed in structure</summary>
        /// <param name="timp018beamformingmicfilter_2">The structure data to copy from</param>
        public void SetValues(CTIMP018BeamformingMicFILTER_2 timp018beamformingmicfilter_2)
        {
            // Copying through the setters re-validates every value and copies the ID as well,
            // unlike SetPayloadData with isCopy set.
            FILTER_2_TYPE = timp018beamformingmicfilter_2.FILTER_2_TYPE; 
            TIMP018BeamformingMicFILTER_2_FILTER_2_FCY = timp018beamformingmicfilter_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY; 
            TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN = timp018beamformingmicfilter_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN; 
            FILTER_2_BW = timp018beamformingmicfilter_2.FILTER_2_BW; 
            FILTER_2_ENABLE = timp018beamformingmicfilter_2.FILTER_2_ENABLE; 
            FILTER_2_ALL = timp018beamformingmicfilter_2.FILTER_2_ALL; 
            ID = timp018beamformingmicfilter_2.ID; 
            Label = timp018beamformingmicfilter_2.Label; 
        }

        /// <summary>Verify the passed in value.  Returns true if it equals the instance variable</summary>
        /// <param name="other">The value to compare to</param>
        public override bool Equals(object other)
        {
            // The stored fields are compared directly, with ordinal string equality. ID and Label
            // take part, so two filters with the same settings but different IDs are not equal. A
            // null or another type gives false.
            return (other is CTIMP018BeamformingMicFILTER_2) &&
                _TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE && 
                _TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY && 
                _TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN && 
                _TIMP018BeamformingMicFILTER_2.FILTER_2_BW == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_BW && 
                _TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE && 
                _TIMP018BeamformingMicFILTER_2.FILTER_2_ALL == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_ALL && 
                _TIMP018BeamformingMicFILTER_2.ID == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.ID && 
                _TIMP018BeamformingMicFILTER_2.Label == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.Label;
        }

        /// <summary>Get a unique hashcode for this instance</summary>
        /// <param name ="None"></param>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Checks to see whether the values are valid</summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(_TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE) || 
                IsValidTIMP018BeamformingMicFILTER_2_FILTER_2_FCY(_TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY) || 
                IsValidTIMP018BeamformingMicFILTER_2_FILTER_2_GAIN(_TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN) || 
                IsValidFILTER_2_BW(_TIMP018BeamformingMicFILTER_2.FILTER_2_BW) || 
                IsValidFILTER_2_ENABLE(_TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE) || 
                IsValidFILTER_2_ALL(_TIMP018BeamformingMicFILTER_2.FILTER_2_ALL) || 
                IsValidID(_TIMP018BeamformingMicFILTER_2.ID) || 
                IsValidLabel(_TIMP018BeamformingMicFILTER_2.Label);
        }

        /// <summary>Gets payload data for the specific sub block type and the number of serialized parameters</summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            byte[] tempByteArray;

            // Initialised before the try so the out parameter is assigned even when serialisation
            // fails.
            C1Packet.InitPayload(out payload, 1398, 2);

            try
            {
                /*string types initialized to 0*/
                C1Packet.SPayload payload_FILTER_2_ALL = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_2.FILTER_2_ALL, 0);
                // Both strings are wrapped as their own payloads; their PayloadLength values size
                // the buffer below.
                C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_2.Label, 0);


                UInt32 index = 0;
                // The fixed part is 50 bytes: 1 byte type, three 16-byte slots for frequency, gain
                // and bandwidth, and 1 byte enable. The FILTER_2_ALL payload, the 4-byte ID and
                // the Label payload follow, so the total is 54 plus both string payload lengths.
                UInt32 payloadSize = 50 + payload_FILTER_2_ALL.Header.PayloadLength + sizeof(UInt32) /*ID is uint32*/ + payload_Label.Header.PayloadLength;

                payload.Payload = new byte[payloadSize]; /*Allocate payload bytes*/
                payload.Payload[index++] = _TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE; 
                // Only the first 4 bytes of each 16-byte slot are written, as a Single in the
                // machine's byte order; the other 12 stay zero from the fresh array. Offsets are
                // frequency at 1, gain at 17, bandwidth at 33, enable at 49 and FILTER_2_ALL from
                // 50.
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_FCY).CopyTo(payload.Payload, index); index += 16 /*Size of epaUnits*/;
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicFILTER_2.TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, index); index += 16 /*Size of epaUnits*/;
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, index); index += 16 /*Size of epaUnits*/;
                payload.Payload[index++] = _TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE; 
                tempByteArray = C1Packet.PayloadToByteArray(payload_FILTER_2_ALL); 
                tempByteArray.CopyTo(payload.Payload, index); index += payload_FILTER_2_ALL.Header.PayloadLength;
                // The ID follows the FILTER_2_ALL payload, so its offset depends on that string's
                // length; it is written in machine byte order.
                BitConverter.GetBytes(_TIMP018BeamformingMicFILTER_2.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32) /*ID is uint32*/;
                tempByteArray = C1Packet.PayloadToByteArray(payload_Label); 
                tempByteArray.CopyTo(payload.Payload, index); index += payload_Label.Header.PayloadLength;
                // Called last so the computed length covers every byte written above.
                C1Packet.CalculatePayloadLength(ref payload); /*Calculate payload length*/ 
            }
            catch
            {
                // Any exception yields false, and payload may then hold a partly filled buffer.
                ret = false;
            }
            return ret;
        }

        /// <summary>Sets payload data for the specific sub block type and the number of serialized parameters</summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // A payload of any other type is rejected without touching the fields.
            if (payload.Header.PayloadType == 1398)
            {
                try
                {
                    // With notifications off, the setters below update silently; one combined
                    // event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    // init data size calcs for string packets
                    UInt32 index = 0;
                    C1Packet.SPayload payloadString;

                    // Fields are read in the same order and at the same offsets that
                    // GetPayloadData writes them, so a change to one layout must be made in the
                    // other. Each value goes through its setter, so out-of-range numbers are
                    // clamped and values off the step grid are ignored.
                    FILTER_2_TYPE = payload.Payload[index++];
                    // Only 4 of the 16 slot bytes are read. A NaN or infinite Single makes the
                    // decimal cast throw OverflowException, which the catch turns into false;
                    // fields read before that keep their new values.
                    TIMP018BeamformingMicFILTER_2_FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16 /*Size of epaUnits*/;
                    TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16 /*Size of epaUnits*/;
                    FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16 /*Size of epaUnits*/;
                    FILTER_2_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload advances index by ref past the embedded string.
                    payloadString = C1Packet.ByteArrayToPayload(payload.Payload, ref index); 
                    // The text is decoded as UTF-8. A result longer than 3 characters is ignored
                    // by the setter, and the old value stays.
                    FILTER_2_ALL = Encoding.UTF8.GetString(payloadString.Payload);
                    if (!isCopy)
                    {   //do not update this parameter if creating a copy of the object
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index moves past the four ID bytes even when isCopy skips the
                    // assignment. This keeps Label read from the right offset; moving this line
                    // inside the if would shift Label by four bytes on copies.
                    index += sizeof(UInt32);
                    payloadString = C1Packet.ByteArrayToPayload(payload.Payload, ref index); 
                    Label = Encoding.UTF8.GetString(payloadString.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole block replaces the per-property events.
                        // It names no property of this class, so listeners have to refresh every
                        // value.
                        OnPropertyChanged("TIMP018BeamformingMicFILTER_2");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>Returns a string that can be used as the first column of a parameter command for the EPA Client</summary>
        /// <param name="configString">String returned can be used as the first column of a parameter command for the EPA Client</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block number 11 followed by this instance's ID, e.g. "11,5," for
            // ID 5.
            string configBeginning = String.Format("{0},{1},", (UInt16)11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>Returns a set of EPA configuration lines that represent the device</summary>
        /// <param name="configBeginning">String parameter used to start EPA config lines</param>
        /// <param name="configString">String returned that contains EPA configuration lines to represent the device</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 11, parameter number, value. With ID 5 and defaults,
            // the first two lines are "11,5,11,1,0" and "11,5,11,2,1000.000". Only parameters 1 to
            // 5 are written; FILTER_2_ALL, ID and Label get no line. Decimals use the invariant
            // culture and keep their scale, so a frequency read back from a binary payload
            // may print as "1000".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)1, FILTER_2_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)2, TIMP018BeamformingMicFILTER_2_FILTER_2_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)3, TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)4, FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)5, FILTER_2_ENABLE);
        }

        /// <summary>Returns a string that can be used as the start of a group command for the EPA Client</summary>
        /// <param name="configString">String returned that can be used as the start of a group command for the EPA Client</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, and has no trailing comma, unlike the prefix built
            // in GetEPAConfigString.
            configString = String.Format("{0},{1}", (UInt16)11, ID);
        }

        /// <summary>Returns a string that can be used as a macro description entry in an EPA Macro file</summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefix1 = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // For any other sub-block, or a parameter number outside 1 to 6, macrostring is left
            // as passed in.
            if(subBlockNumber == 11)
            {
                switch(parameterNumber)
                {
                    case (UInt32)1:
                        {
                            // The entry is the prefix, a comma and the current value, e.g. "P,0"
                            // for prefix "P" and type 0.
                            macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        }
                        break;
                    case (UInt32)2:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicFILTER_2_FILTER_2_FCY);
                        }
                        break;
                    case (UInt32)3:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN);
                        }
                        break;
                    case (UInt32)4:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
                        }
                        break;
                    case (UInt32)5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        }
                        break;
                    case (UInt32)6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_2_ALL);
                        }
                        break;
                }
            }
        }

        /// <summary>Returns the payload length</summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so this returns "36". Label is not counted, and ID
            // adds 0.
            UInt32 length = FILTER_2_TYPE_MaxParameterSize + 
                TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize + 
                TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize + 
                FILTER_2_BW_MaxParameterSize + 
                FILTER_2_ENABLE_MaxParameterSize + 
                FILTER_2_ALL_MaxParameterSize + 
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>Returns a payload string which can be sent to the EPA Client</summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in the order SetEPACommandPayload reads them, each sized by its
            // MaxParameterSize. The third argument is the length of the value's default text, e.g.
            // 8 for 1000.000.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicFILTER_2_FILTER_2_FCY, TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize, TIMP018BeamformingMicFILTER_2_FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN, TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // FILTER_2_ALL is padded with NUL characters to 3 characters.
            payload += FILTER_2_ALL.PadRight((int)FILTER_2_ALL_MaxParameterSize, '\0');
        }

        /// <summary>Sets the specific payload of this object based on the passed in EPA Command payload</summary>
        /// <param name="payload">Payload used to set the specific payload of this object</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Convert.ToByte rounds the decimal and throws OverflowException outside 0 to 255;
            // nothing here catches it. In range, the setter then clamps to 0..11.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            // ConvertStringToNumber advances index by ref; the setter clamps the result into
            // 20..20000 or drops it when off the step.
            TIMP018BeamformingMicFILTER_2_FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize);
            TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Exactly FILTER_2_ALL_MaxParameterSize (3) characters are taken after the numeric
            // fields, and NUL characters at either end are removed. A payload shorter than that
            // makes Substring throw ArgumentOutOfRangeException.
            FILTER_2_ALL = payload.Substring(index, (int)FILTER_2_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_ALL_MaxParameterSize;
        }

        /// <summary> Channel type for FILTER_2 </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool isValid = true;

            // Because the increment is 1 the step test never rejects; only the 0 to 11 range
            // counts.
            if (filter_2_type < FILTER_2_TYPE_Min || filter_2_type > FILTER_2_TYPE_Max)
            {
                isValid = false;
            }
            else if ((filter_2_type % FILTER_2_TYPE_Increment) != 0 && (filter_2_type != FILTER_2_TYPE_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Filter center frequency </summary>
        protected bool IsValidTIMP018BeamformingMicFILTER_2_FILTER_2_FCY(decimal timp018beamformingmicfilter_2_filter_2_fcy)
        {
            bool isValid = true;

            // Scaling by 1000 turns values with up to three decimals into whole numbers, so the
            // step test can use integer modulo. Convert.ToInt64 rounds to nearest, ties to even.
            // For example, 1000.005 gives 1000005, and 1000005 % 10 = 5, so the setter drops it
            // and the old value stays. But 1000.0004 rounds to 1000000 and is accepted, then
            // stored unrounded. The maximum is exempt from the step test.
            if ((Convert.ToInt64(timp018beamformingmicfilter_2_filter_2_fcy * new Decimal(1000)) < Convert.ToInt64(TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Min * new Decimal(1000))) ||
                (Convert.ToInt64(timp018beamformingmicfilter_2_filter_2_fcy * new Decimal(1000)) > Convert.ToInt64(TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Max * new Decimal(1000))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp018beamformingmicfilter_2_filter_2_fcy * new Decimal(1000)) % Convert.ToInt64(TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Increment * new Decimal(1000))) != 0 && (timp018beamformingmicfilter_2_filter_2_fcy != TIMP018BeamformingMicFILTER_2_FILTER_2_FCY_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Filter gain [dB] </summary>
        protected bool IsValidTIMP018BeamformingMicFILTER_2_FILTER_2_GAIN(decimal timp018beamformingmicfilter_2_filter_2_gain)
        {
            bool isValid = true;

            // The same scaling applies to negative gains. -0.005 gives -5, and -5 % 10 is -5 in
            // C#, so it is rejected just like +0.005.
            if ((Convert.ToInt64(timp018beamformingmicfilter_2_filter_2_gain * new Decimal(1000)) < Convert.ToInt64(TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Min * new Decimal(1000))) ||
                (Convert.ToInt64(timp018beamformingmicfilter_2_filter_2_gain * new Decimal(1000)) > Convert.ToInt64(TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Max * new Decimal(1000))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp018beamformingmicfilter_2_filter_2_gain * new Decimal(1000)) % Convert.ToInt64(TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Increment * new Decimal(1000))) != 0 && (timp018beamformingmicfilter_2_filter_2_gain != TIMP018BeamformingMicFILTER_2_FILTER_2_GAIN_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Filter bandpass bandwidth factor </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool isValid = true;

            // With an increment of 0.001 the step test takes modulo 1, so any bandwidth between
            // 0.05 and 5 passes; only the range is enforced.
            if ((Convert.ToInt64(filter_2_bw * new Decimal(1000)) < Convert.ToInt64(FILTER_2_BW_Min * new Decimal(1000))) ||
                (Convert.ToInt64(filter_2_bw * new Decimal(1000)) > Convert.ToInt64(FILTER_2_BW_Max * new Decimal(1000))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_2_bw * new Decimal(1000)) % Convert.ToInt64(FILTER_2_BW_Increment * new Decimal(1000))) != 0 && (filter_2_bw != FILTER_2_BW_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Enable state of the filter </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool isValid = true;

            if (filter_2_enable < FILTER_2_ENABLE_Min || filter_2_enable > FILTER_2_ENABLE_Max)
            {
                isValid = false;
            }
            else if ((filter_2_enable % FILTER_2_ENABLE_Increment) != 0 && (filter_2_enable != FILTER_2_ENABLE_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Allows you to set all FILTER_2 parameters simultaneously through one ASCII command.  The expected value of this ASCII command is a sequence of four decimal values - Channel Type, Frequency [Hz], Gain [dB] and Bandpass Factor.  The values are separated by commas. </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool isValid = true;

            // The null check comes first so Length is never read on null. Lengths 0 to 3 pass, so
            // the empty default is valid.
            if (filter_2_all == null || filter_2_all.Length < FILTER_2_ALL_Min || filter_2_all.Length > FILTER_2_ALL_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Identifier for this sub block. </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // With an increment of 1, only the upper bound 4294967040 can reject an ID.
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if ((id % ID_Increment) != 0 && (id != ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary> Custom label for this sub block. </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Length counts UTF-16 code units, so 0 to 255 of them pass, including the empty
            // default.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>PropertyChanged Event Handler</summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Send notification to any subscribers to the PropertyChanged event handler</summary>
        /// <param name="name">The name of the property</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when there is a subscriber and SetPayloadData has not switched
            // notifications off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
