/*
 * Keeps the settings of one audio filter (type, frequency, gain, bandwidth, enable code, a string
 * of up to three characters and an ID) in a private struct. Public properties pin each value to a
 * fixed range, drop values that fall off its step grid, and raise PropertyChanged. Static
 * read-only properties publish each setting's limits, step, width and parameter number, and the
 * setters, validators and text command payload all read those constants. Values travel in three
 * forms: a binary payload of type 17, comma-separated config and macro lines under block number 7,
 * and a fixed-width text command payload. The binary and text readers and SetValues all write
 * through the property setters, so incoming data is clamped and checked the same way as a direct
 * edit.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// Instances are mutable. Each accepted set raises PropertyChanged with the property's name,
    /// even when the new value equals the old one, unless notifications are suspended.
    /// </summary>
    public class CCM1MicrophoneFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every value behind the public properties. The setters write it only after clamping
        /// and validation, while Equals, IsValid and GetPayloadData read it directly.
        /// </summary>
        private SCM1MicrophoneFILTER_1 _CM1MicrophoneFILTER_1;

        /// <summary>
        /// Cleared by SetPayloadData while it applies a payload silently, so OnPropertyChanged
        /// raises nothing. It is set back to true both on success and in the catch block.
        /// </summary>
        bool _SendNotification = true;

        #region Constructors andFinalizer
        /// <summary>
        /// Gives the string field a non-null value directly, then routes every default through the
        /// setters. No listener can be attached yet, so these sets raise no events.
        /// </summary>
        public CCM1MicrophoneFILTER_1()
        {
            this._CM1MicrophoneFILTER_1.FILTER_1_ALL = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults, then copies each value through the setters. The source must
        /// not be null, and its ID is copied as well.
        /// </summary>
        public CCM1MicrophoneFILTER_1(CCM1MicrophoneFILTER_1 cm1microphonefilter_1) :
                this()
        {
            this.SetValues(cm1microphonefilter_1);
        }
        ~CCM1MicrophoneFILTER_1()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// This property is used to specify the Type of filter to process the channel with:
        /// 0=Off	
        /// 1=Band Pass	
        /// 2=High Pass Fc to 19,960 Hz, Bandwidth fixed at 2Hz
        /// 3=Low Pass Fc to 20 Hz, Bandwidth fixed at 1Hz
        /// 
        /// 4=Highest available Peaking Parametric Filter @ frequency with Gain / Attenuation specified by FILTER_x_GAIN and Q specified by this:
        ///  Q = FILTER_x_FCY /Filter_x_BW
        /// 
        /// 5=Lowest available Shelving Parametric Filter @ frequency and Gain / Attenuation specified by:
        ///  Q = FILTER_x_FCY /Filter_x_BW
        /// 
        /// 6=Highest Available Flat, 1/10 second Attack odd order LPF
        /// 7=Fifth Order Butterworth Low Pass
        /// 8=Seventh Order Butterworth Low Pass
        /// 9=Highest Available Flat, Fast Attack, Odd order LPF	 
        /// 
        /// 10=7th order Chebyshev Pass-band ripple of 1 dB Low-Pass 
        /// 11=5th Order Low Pass Filter Fs/2 @ fc - > check for rate limitation. 5.5KHz MAX 
        /// </summary>
        /// <value>CM1MicrophoneFILTER_1.FILTER_1_TYPE Min: 0 Max:11</value>
        public byte FILTER_1_TYPE
        {
            get { return this._CM1MicrophoneFILTER_1.FILTER_1_TYPE; }
            set
            {
                // Out-of-range input is pinned rather than rejected, so 200 becomes 11. With an
                // Increment of 1 the step check then passes any byte, so every clamped value is
                // stored and announced.
                byte filter_1type = value;
                if (filter_1type > CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Max)
                {
                    filter_1type = CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Max;
                }
                if (filter_1type < CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Min)
                {
                    filter_1type = CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Min;
                }
                if (IsValidFILTER_1_TYPE(filter_1type))
                {
                    this._CM1MicrophoneFILTER_1.FILTER_1_TYPE = filter_1type;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
        }
        }

        /// <summary>
        /// This property f0 used to set	the audio frequency or cutoff frequency of the selected parameter.  This is limited by the program sample rate and as least 12 times the sample rate.  If the filter set up function sees that Fc is too low, it sets the filter type to "BYPASS" and sends error.
        /// </summary>
        /// <value>CM1MicrophoneFILTER_1.FILTER_1_FCY Min: 20.00 Max:20000.00</value>
        public decimal FILTER_1_FCY
        {
            get { return this._CM1MicrophoneFILTER_1.FILTER_1_FCY; }
            set
            {
                // Clamped to 20.00–20000.00 first, so 5 becomes 20.00. The step check can still
                // refuse a value off the 0.01 grid, such as 1000.005; then the old value stays and
                // no event is raised.
                decimal filter_1fcy = value;
                if (filter_1fcy > CCM1MicrophoneFILTER_1.FILTER_1_FCY_Max)
                {
                    filter_1fcy = CCM1MicrophoneFILTER_1.FILTER_1_FCY_Max;
                }
                if (filter_1fcy < CCM1MicrophoneFILTER_1.FILTER_1_FCY_Min)
                {
                    filter_1fcy = CCM1MicrophoneFILTER_1.FILTER_1_FCY_Min;
                }
                if (IsValidFILTER_1_FCY(filter_1fcy))
                {
                    this._CM1MicrophoneFILTER_1.FILTER_1_FCY = filter_1fcy;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// This property is used to set the optional Gain / Attenuation of the boost/cut of the EQ bell cover, PL boost (Band Pass), and pink noise boost (Band Pass) in dB.  When used with EQ notch filter, this is the amount of boost / cut
        /// </summary>
        /// <value>CM1MicrophoneFILTER_1.FILTER_1_GAIN Min: -15.00 Max:15.00</value>
        public decimal FILTER_1_GAIN
        {
            get { return this._CM1MicrophoneFILTER_1.FILTER_1_GAIN; }
            set
            {
                // Pinned to ±15.00 dB, so -20 becomes -15.00. A value such as 3.335 then fails the
                // 0.01 step test and is dropped without any error.
                decimal filter_1gain = value;
                if (filter_1gain > CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Max)
                {
                    filter_1gain = CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Max;
                }
                if (filter_1gain < CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Min)
                {
                    filter_1gain = CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Min;
                }
                if (IsValidFILTER_1_GAIN(filter_1gain))
                {
                    this._CM1MicrophoneFILTER_1.FILTER_1_GAIN = filter_1gain;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// This property used to specify the optional Q in the equations above to define the bandwidth coefficients for spot bandpass (bandpass filter selection = 1, 2, 3, 4, and 5)
        /// </summary>
        /// <value>CM1MicrophoneFILTER_1.FILTER_1_BW Min: 0.05 Max:5.00</value>
        public decimal FILTER_1_BW
        {
            get { return this._CM1MicrophoneFILTER_1.FILTER_1_BW; }
            set
            {
                // Pinned to 0.05–5.00, so 0 becomes 0.05, which scales to 50 and passes the step
                // test. A value such as 0.335 is refused and the previous bandwidth kept.
                decimal filter_1bw = value;
                if (filter_1bw > CCM1MicrophoneFILTER_1.FILTER_1_BW_Max)
                {
                    filter_1bw = CCM1MicrophoneFILTER_1.FILTER_1_BW_Max;
                }
                if (filter_1bw < CCM1MicrophoneFILTER_1.FILTER_1_BW_Min)
                {
                    filter_1bw = CCM1MicrophoneFILTER_1.FILTER_1_BW_Min;
                }
                if (IsValidFILTER_1_BW(filter_1bw))
                {
                    this._CM1MicrophoneFILTER_1.FILTER_1_BW = filter_1bw;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// Turn on the FILTER.  0=Off, 1=On, 2=Degaussing
        /// </summary>
        /// <value>CM1MicrophoneFILTER_1.FILTER_1_ENABLE Min: 0 Max:2</value>
        public byte FILTER_1_ENABLE
        {
            get { return this._CM1MicrophoneFILTER_1.FILTER_1_ENABLE; }
            set
            {
                // Values above 2 become 2. Every byte from 0 to 2 passes validation, so anything
                // clamped is stored.
                byte filter_1enable = value;
                if (filter_1enable > CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Max)
                {
                    filter_1enable = CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Max;
                }
                if (filter_1enable < CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Min)
                {
                    filter_1enable = CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Min;
                }
                if (IsValidFILTER_1_ENABLE(filter_1enable))
                {
                    this._CM1MicrophoneFILTER_1.FILTER_1_ENABLE = filter_1enable;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Enable/Disable all Filters
        /// </summary>
        /// <value>CM1MicrophoneFILTER_1.FILTER_1_ALL</value>
        public string FILTER_1_ALL
        {
            get { return this._CM1MicrophoneFILTER_1.FILTER_1_ALL; }
            set
            {
                // This setter does no clamping. Null, or a string longer than FILTER_1_ALL_Max (3)
                // characters, is refused and the old value kept, so assigning "ABCD" leaves the
                // field unchanged.
                string filter_1all = value;
                if (IsValidFILTER_1_ALL(filter_1all))
                {
                    this._CM1MicrophoneFILTER_1.FILTER_1_ALL = filter_1all;
                    OnPropertyChanged("FILTER_1_ALL");
                }
            }
        }

        public uint ID
            {
            get { return this._CM1MicrophoneFILTER_1.ID; }
            set
            {
                // Pinned to at most uint.MaxValue - 255 (4294967040). With Min 0 and Increment 1,
                // neither the lower pin nor the step check ever changes a uint.
                uint id = value;
                if (id > CCM1MicrophoneFILTER_1.ID_Max)
                {
                    id = CCM1MicrophoneFILTER_1.ID_Max;
                }
                if (id < CCM1MicrophoneFILTER_1.ID_Min)
                {
                    id = CCM1MicrophoneFILTER_1.ID_Min;
                }
                if (IsValidID(id))
                {
                    this._CM1MicrophoneFILTER_1.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region Public Static Read Only Properties
        /// <summary>
        /// The TYPE_* constants feed the setter's clamp and IsValidFILTER_1_TYPE. ParameterNumber 1
        /// matches code 0x01 in the config and macro strings, and MaxParameterSize 3 is this
        /// field's width in the text command payload.
        /// </summary>
        public static byte FILTER_1_TYPE_Max
        {
            get { return 11; }
        }
        public static byte FILTER_1_TYPE_Min
        {
            get { return 0; }
        }
        public static byte FILTER_1_TYPE_Default
        {
            get { return 0; }
        }
        public static byte FILTER_1_TYPE_Increment
        {
            get { return 1; }
        }


        public static byte FILTER_1_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_1_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static uint FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_1_TYPE_PropertyID
        {
            get { return 10; }
        }


        /// <summary>
        /// IsValidFILTER_1_FCY scales Min, Max and Increment by 1000, giving 20000, 20000000 and a
        /// step of 10. MaxParameterSize 10 is the text command width, and ParameterNumber 2 is the
        /// config and macro code.
        /// </summary>
        public static decimal FILTER_1_FCY_Max
        {
            get { return 20000.00m; }
        }
        public static decimal FILTER_1_FCY_Min
        {
            get { return 20.00m; }
        }
        public static decimal FILTER_1_FCY_Default
        {
            get { return 1000.00m; }
        }
        public static decimal FILTER_1_FCY_Increment
        {
            get { return 0.01m; }
        }


        public static byte FILTER_1_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_1_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_1_FCY_PropertyID
        {
            get { return 11; }
        }


        /// <summary>
        /// After scaling by 1000, the range runs from -15000 to 15000 in steps of 10. The text
        /// command field is 7 wide, and the config and macro code is 3.
        /// </summary>
        public static decimal FILTER_1_GAIN_Max
        {
            get { return 15.00m; }
        }
        public static decimal FILTER_1_GAIN_Min
        {
            get { return -15.00m; }
        }
        public static decimal FILTER_1_GAIN_Default
        {
            get { return 0.00m; }
        }
        public static decimal FILTER_1_GAIN_Increment
        {
            get { return 0.01m; }
        }


        public static byte FILTER_1_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_1_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_1_GAIN_PropertyID
        {
            get { return 12; }
        }


        /// <summary>
        /// Scaled bounds are 50 to 5000 with a step of 10, and the 0.33 default lies on that grid
        /// (330). The field is 6 wide with code 4.
        /// </summary>
        public static decimal FILTER_1_BW_Max
        {
            get { return 5.00m; }
        }
        public static decimal FILTER_1_BW_Min
        {
            get { return 0.05m; }
        }
        public static decimal FILTER_1_BW_Default
        {
            get { return 0.33m; }
        }
        public static decimal FILTER_1_BW_Increment
        {
            get { return 0.01m; }
        }


        public static byte FILTER_1_BW_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_1_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_BW_Description
        {
            get { return "BW"; }
        }

        public static uint FILTER_1_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_1_BW_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_1_BW_PropertyID
        {
            get { return 13; }
        }


        /// <summary>
        /// Three codes, 0 to 2. The text command field is 6 wide, and the config and macro code is
        /// 5.
        /// </summary>
        public static byte FILTER_1_ENABLE_Max
        {
            get { return 2; }
        }
        public static byte FILTER_1_ENABLE_Min
        {
            get { return 0; }
        }
        public static byte FILTER_1_ENABLE_Default
        {
            get { return 0; }
        }
        public static byte FILTER_1_ENABLE_Increment
        {
            get { return 1; }
        }


        public static byte FILTER_1_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_1_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_1_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_1_ENABLE_PropertyID
        {
            get { return 14; }
        }


        /// <summary>
        /// For this string setting, Max acts as a length: IsValidFILTER_1_ALL refuses strings
        /// longer than 3. MaxParameterSize 3 is its NUL-padded width in the text command payload,
        /// and code 6 selects it in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_1_ALL_Max
        {
            get { return 3; }
        }
        public static uint FILTER_1_ALL_Min
        {
            get { return 0; }
        }
        public static uint FILTER_1_ALL_Default
        {
            get { return 1; }
        }
        public static uint FILTER_1_ALL_Increment
        {
            get { return 1; }
        }


        public static byte FILTER_1_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_1_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_1_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_1_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_1_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_1_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_1_ALL_PropertyID
        {
            get { return 15; }
        }


        /// <summary>
        /// ID_Max is 4294967295 - 255 = 4294967040. MaxParameterSize 0 means ID adds nothing to
        /// GetEPAPayloadLength's sum, and the text command payload carries no ID.
        /// </summary>
        public static uint ID_Max
        {
            get { return uint.MaxValue - 255; }
        }
        public static uint ID_Min
        {
            get { return uint.MinValue; }
        }
        public static uint ID_Default
        {
            get { return uint.MinValue; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }


        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Each default goes through its setter, so a listener hears one event per property. The
        /// constructor calls this virtual method, so an override runs before a derived class's
        /// constructor body. FILTER_1_ALL is reset to an empty string.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_1_TYPE = CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Default;
            this.FILTER_1_FCY = CCM1MicrophoneFILTER_1.FILTER_1_FCY_Default;
            this.FILTER_1_GAIN = CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Default;
            this.FILTER_1_BW = CCM1MicrophoneFILTER_1.FILTER_1_BW_Default;
            this.FILTER_1_ENABLE = CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Default;
            this.FILTER_1_ALL = string.Empty;
            this.ID = CCM1MicrophoneFILTER_1.ID_Default;
        }

        /// <summary>
        /// Reads the source through its getters and writes through this object's setters, so each
        /// value is re-checked and raises its own event. The ID is copied too, whereas
        /// SetPayloadData with isCopy set keeps it.
        /// </summary>
        public void SetValues(CCM1MicrophoneFILTER_1 cm1microphonefilter_1)
        {
            this.FILTER_1_TYPE = cm1microphonefilter_1.FILTER_1_TYPE;
            this.FILTER_1_FCY = cm1microphonefilter_1.FILTER_1_FCY;
            this.FILTER_1_GAIN = cm1microphonefilter_1.FILTER_1_GAIN;
            this.FILTER_1_BW = cm1microphonefilter_1.FILTER_1_BW;
            this.FILTER_1_ENABLE = cm1microphonefilter_1.FILTER_1_ENABLE;
            this.FILTER_1_ALL = cm1microphonefilter_1.FILTER_1_ALL;
            this.ID = cm1microphonefilter_1.ID;
        }
        /// <summary>
        /// Compares the stored values field by field, and the string by content. Any object that is
        /// not an instance of this class, including null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = (other is CCM1MicrophoneFILTER_1 &&
                this._CM1MicrophoneFILTER_1.FILTER_1_TYPE == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.FILTER_1_TYPE &&
                this._CM1MicrophoneFILTER_1.FILTER_1_FCY == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.FILTER_1_FCY &&
                this._CM1MicrophoneFILTER_1.FILTER_1_GAIN == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.FILTER_1_GAIN &&
                this._CM1MicrophoneFILTER_1.FILTER_1_BW == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.FILTER_1_BW &&
                this._CM1MicrophoneFILTER_1.FILTER_1_ENABLE == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.FILTER_1_ENABLE &&
                this._CM1MicrophoneFILTER_1.FILTER_1_ALL == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.FILTER_1_ALL &&
                this._CM1MicrophoneFILTER_1.ID == ((CCM1MicrophoneFILTER_1)other)._CM1MicrophoneFILTER_1.ID);
        
            return (equal);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
       
        public virtual bool IsValid()
        {
            bool valid = (IsValidFILTER_1_TYPE(this._CM1MicrophoneFILTER_1.FILTER_1_TYPE) ||
                          IsValidFILTER_1_FCY(this._CM1MicrophoneFILTER_1.FILTER_1_FCY) ||
                          IsValidFILTER_1_GAIN(this._CM1MicrophoneFILTER_1.FILTER_1_GAIN) ||
                          IsValidFILTER_1_BW(this._CM1MicrophoneFILTER_1.FILTER_1_BW) ||
                          IsValidFILTER_1_ENABLE(this._CM1MicrophoneFILTER_1.FILTER_1_ENABLE) ||
                          IsValidFILTER_1_ALL(this._CM1MicrophoneFILTER_1.FILTER_1_ALL) ||
                          IsValidID(this._CM1MicrophoneFILTER_1.ID));

            return (valid);
        }

        /// <summary>
        /// Builds a type-17 payload. Byte 0 holds TYPE. FCY, GAIN and BW are each written as a
        /// 4-byte float at the start of a 16-byte slot (offsets 1, 17 and 33), and the other 12
        /// bytes stay zero. ENABLE sits at 49, the string as a nested payload from 50, then the
        /// 4-byte ID. SetPayloadData reads the same offsets, so a change to the layout must be made
        /// in both methods.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rets = true;

            // 17 is the payload type SetPayloadData checks for, and any other type is refused
            // there.
            C1Packet.InitPayload(out payload, 17, 3);
            
            try
            {
                C1Packet.SPayload allPayload = C1Packet.CreateStringPayload(_CM1MicrophoneFILTER_1.FILTER_1_ALL, 0);
                uint index = 0;
                // The fixed fields take 1 + 3×16 + 1 = 50 bytes. With a nested PayloadLength of 3,
                // the buffer is 50 + 3 + 4 = 57 bytes, and the last 4 bytes hold the ID.
                uint payloadSize = 50 + allPayload.Header.PayloadLength + 4;

                payload.Payload = new byte[payloadSize];

                payload.Payload[index++] = _CM1MicrophoneFILTER_1.FILTER_1_TYPE;
                // The decimal is narrowed to a 32-bit float, which keeps about 7 significant
                // digits. The 16-byte step then skips the rest of the slot.
                BitConverter.GetBytes((float)_CM1MicrophoneFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_CM1MicrophoneFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_CM1MicrophoneFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _CM1MicrophoneFILTER_1.FILTER_1_ENABLE;
                // The nested string payload is copied in at offset 50, and the index moves forward
                // by its PayloadLength to reach the ID.
                C1Packet.PayloadToByteArray(allPayload).CopyTo(payload.Payload, index);
                index += allPayload.Header.PayloadLength;
                BitConverter.GetBytes(_CM1MicrophoneFILTER_1.ID).CopyTo(payload.Payload, index);

                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // most or all exceptions here signifies a serious structural
                // problem with CCM1MicrophoneFILTER_1 or  that its incompatible
                // with the host software
                rets = false;
            }

            // When this returns false, the out payload may be only partly built.
            return (rets);
        }

        /// <summary>
        /// Applies a binary payload in the layout GetPayloadData writes. With isCopy set, this
        /// object keeps its ID. With sendNotifications false, the per-property events are held back
        /// and a single event named "CM1MicrophoneFILTER_1" is raised at the end instead.
        /// </summary>
        public virtual bool SetPayloadData(
           C1Packet.SPayload payload,
           bool isCopy = false,
           bool sendNotifications = true)
        {
            bool rets = true;

            // A payload of any type other than 17 is refused without touching a field.
            if (payload.Header.PayloadType == 17)
            {

                try
                {
                    if (sendNotifications == false)
                    {
                        this._SendNotification = false;
                    }

                uint index = 0;
                // Each value passes through its setter, so out-of-range data is clamped and an
                // off-step value leaves the old one in place. The offsets read here (0, 1, 17, 33,
                // 49) must match GetPayloadData.
                this.FILTER_1_TYPE = payload.Payload[index++];
                // The float is widened back to decimal before the setter's clamp and step check. A
                // float that lands between 0.01 steps is therefore refused, and the old frequency
                // is kept.
                this.FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += 16;
                this.FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += 16;
                this.FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += 16;
                this.FILTER_1_ENABLE = payload.Payload[index++];
                // index is passed by ref, and the ID is then read from wherever ByteArrayToPayload
                // leaves it.
                C1Packet.SPayload allPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                // The bytes are decoded as UTF-8. A result longer than 3 characters is refused by
                // the setter, and the old text is kept.
                this.FILTER_1_ALL = Encoding.UTF8.GetString(allPayload.Payload);
                // With isCopy true, the 4 ID bytes are not read and this object keeps its own ID.
                if (isCopy == false)
                {
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                }

                // Notifications were suspended for this call, so they are switched back on and one
                // summary event replaces the per-property ones.
                if (sendNotifications == false)
                {
                    this._SendNotification = true;
                    OnPropertyChanged("CM1MicrophoneFILTER_1");
                }

            }
            catch
            {
                // Notifications are switched back on, so a failed read cannot leave them
                // suspended. Fields set before the failure keep their new values.
                _SendNotification = true;
                rets = false;
            }
        }
            else
            {
                rets = false;
            }

            return (rets);
        }

        /// <summary>
        /// Save the configuration to a config file string
        /// </summary>
        /// <param name="configString">File string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "7,<ID>,"; with ID 5 it is "7,5,".
            string temp = Convert.ToString(
                ((UInt16)(0x07)) + ","
                + ID + ",");

            // The overload appends the lines, so configString grows and is never replaced.
            GetEPAConfigString(temp, ref configString);
        }

        /// <summary>
        /// Save the configuration to a config file string
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line for each of codes 1 to 5; FILTER_1_ALL is not
            // written. With prefix "7,5," and TYPE 2, the first line is "7,5,7,1,2". The decimal
            // lines use the invariant culture so the separator is always ".", for example
            // "7,5,7,2,1000.00".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)(0x07)), (UInt16)(0x01), FILTER_1_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)(0x07)), (UInt16)(0x02), FILTER_1_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)(0x07)), (UInt16)(0x03), FILTER_1_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)(0x07)), (UInt16)(0x04), FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)(0x07)), (UInt16)(0x05), FILTER_1_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending to it, leaving "7,&lt;ID&gt;", for example
        /// "7,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                ((UInt16)(0x07)),
                ID);
        }

        /// <summary>
        /// Handles block 7 only. For parameters 1 to 6, macrostring is overwritten with
        /// "&lt;prefix&gt;,&lt;value&gt;", so prefix "M" with FCY 1000.00 gives "M,1000.00". Any
        /// other block or parameter leaves macrostring as it was passed in.
        /// </summary>
        public virtual void GetEPAMacroString(
            string prefix,
            UInt32 subBlockNumber,
            UInt32 parameterNumber,
            ref string macrostring)
        {
            string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == ((UInt16)(0x07)))
            {
                switch (parameterNumber) 
                {
                    case ((UInt16)(0x01)):
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
                        break;
                    case ((UInt16)(0x02)):
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
                        break;
                    case ((UInt16)(0x03)):
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_GAIN);
                        break;
                    case ((UInt16)(0x04)):
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
                        break;
                    case ((UInt16)(0x05)):
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                        break;
                    case ((UInt16)(0x06)):
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL);
                        break;                    
                }
            }
        }

        /// <summary>
        /// Reports the sum of the text field widths, 3+10+7+6+6+3+0 = 35, as a decimal string.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthLocal = FILTER_1_TYPE_MaxParameterSize
                                        + FILTER_1_FCY_MaxParameterSize
                                        + FILTER_1_GAIN_MaxParameterSize
                                        + FILTER_1_BW_MaxParameterSize
                                        + FILTER_1_ENABLE_MaxParameterSize
                                        + FILTER_1_ALL_MaxParameterSize
                                        + ID_MaxParameterSize
                                        ;

            payloadLength = string.Format("{0}", payloadLengthLocal);
        }

        /// <summary>
        /// Appends the fields in the order TYPE, FCY, GAIN, BW, ENABLE, ALL, each in the width
        /// given by its MaxParameterSize. SetEPACommandPayload reads them back in the same order
        /// and widths; ID is not carried. The setter limits ALL to 3 characters, so its padded part
        /// is always exactly 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, CCM1MicrophoneFILTER_1.FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, CCM1MicrophoneFILTER_1.FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, CCM1MicrophoneFILTER_1.FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, CCM1MicrophoneFILTER_1.FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
            // ALL is padded with NUL to its width.
            payload += FILTER_1_ALL.PadRight((int)CCM1MicrophoneFILTER_1.FILTER_1_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Starts at offset 0, and each ConvertStringToNumber call moves byteOffset past its field;
        /// the values then go through the setters. Nothing here catches an exception, so a failed
        /// read propagates to the caller.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int byteOffset = 0;
            // Convert.ToByte throws OverflowException for a value above 255 before the setter can
            // clamp it; the same holds for ENABLE.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, CCM1MicrophoneFILTER_1.FILTER_1_TYPE_MaxParameterSize));
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref byteOffset, CCM1MicrophoneFILTER_1.FILTER_1_FCY_MaxParameterSize);
            FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref byteOffset, CCM1MicrophoneFILTER_1.FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref byteOffset, CCM1MicrophoneFILTER_1.FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain. Trim removes NUL padding from
            // both ends, so "A\0\0" yields "A".
            FILTER_1_ALL = payload.Substring(byteOffset, (int)CCM1MicrophoneFILTER_1.FILTER_1_ALL_MaxParameterSize).Trim('\0');
        }
        #endregion

        #region Protected Methods
        #region Properties
        /// <summary>
        /// Applies a range test, then a step test; a value exactly at Max passes the step test even
        /// when it is off the grid. With Increment 1, every byte from 0 to 11 is valid.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool valid = true;

            if ((filter_1_type < CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Min) || (filter_1_type > CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Max))
            {
                valid = false;
            }
            else if ((filter_1_type % CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Increment) != 0 && filter_1_type != CCM1MicrophoneFILTER_1.FILTER_1_TYPE_Max)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Scales the value by 1000 to a 64-bit integer so the step test uses whole numbers:
        /// 1000.01 gives 1000010, a multiple of 10, while 1000.005 gives 1000005 and fails.
        /// Convert.ToInt64 rounds to the nearest whole number first, so digits past the third
        /// decimal place do not affect the result.
        /// </summary>
        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_1_fcy * Convert.ToDecimal(1000)) < Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_FCY_Min * Convert.ToDecimal(1000))) || (Convert.ToInt64(filter_1_fcy * Convert.ToDecimal(1000)) > Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_FCY_Max * Convert.ToDecimal(1000))))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(filter_1_fcy * Convert.ToDecimal(1000)) % Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_FCY_Increment * Convert.ToDecimal(1000))) != 0 && filter_1_fcy != CCM1MicrophoneFILTER_1.FILTER_1_FCY_Max)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Uses the same scaled test over -15000 to 15000 in steps of 10. A negative remainder such
        /// as -3335 % 10 = -5 is non-zero, so it fails just as a positive one would.
        /// </summary>
        protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_1_gain * Convert.ToDecimal(1000)) < Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Min * Convert.ToDecimal(1000))) || (Convert.ToInt64(filter_1_gain * Convert.ToDecimal(1000)) > Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Max * Convert.ToDecimal(1000))))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(filter_1_gain * Convert.ToDecimal(1000)) % Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Increment * Convert.ToDecimal(1000))) != 0 && filter_1_gain != CCM1MicrophoneFILTER_1.FILTER_1_GAIN_Max)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Scaled bounds are 50 to 5000: 0.33 gives 330 and passes, while 0.335 gives 335 and
        /// fails.
        /// </summary>
        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_1_bw * Convert.ToDecimal(1000)) < Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_BW_Min * Convert.ToDecimal(1000))) || (Convert.ToInt64(filter_1_bw * Convert.ToDecimal(1000)) > Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_BW_Max * Convert.ToDecimal(1000))))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(filter_1_bw * Convert.ToDecimal(1000)) % Convert.ToInt64(CCM1MicrophoneFILTER_1.FILTER_1_BW_Increment * Convert.ToDecimal(1000))) != 0 && filter_1_bw != CCM1MicrophoneFILTER_1.FILTER_1_BW_Max)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0, 1 and 2, and the step test never fails with Increment 1.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool valid = true;

            if ((filter_1_enable < CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Min) || (filter_1_enable > CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Max))
            {
                valid = false;
            }
            else if ((filter_1_enable % CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Increment) != 0 && filter_1_enable != CCM1MicrophoneFILTER_1.FILTER_1_ENABLE_Max)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Checks only for null and length: any string of up to 3 characters passes, including the
        /// empty string, whatever characters it contains.
        /// </summary>
        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            bool valid = true;

            if ((filter_1_all == null)
                || (filter_1_all.Length < 0)
                || (filter_1_all.Length > CCM1MicrophoneFILTER_1.FILTER_1_ALL_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < CCM1MicrophoneFILTER_1.ID_Min) || (id > CCM1MicrophoneFILTER_1.ID_Max))
            {
                valid = false;
            }
            else if ((id % CCM1MicrophoneFILTER_1.ID_Increment) != 0 && id != CCM1MicrophoneFILTER_1.ID_Max)
            {
                valid = false;
            }

            return (valid);
        }
        #endregion
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when there are no subscribers, or while _SendNotification is false, which
        /// SetPayloadData uses to batch its updates.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] // Pack=1 tells .Net to line things up as closely together as it can.
        private struct SCM1MicrophoneFILTER_1
        {
            public byte FILTER_1_TYPE;
            /// <summary>
            /// FCY, GAIN and BW are kept as decimal here but travel as 4-byte floats in the binary
            /// payload.
            /// </summary>
            public decimal FILTER_1_FCY;
            public decimal FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            public string FILTER_1_ALL;
            public UInt32 ID;
        }
    }
}
