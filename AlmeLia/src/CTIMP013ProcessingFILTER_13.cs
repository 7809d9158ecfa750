using System;
using System.Collections.Generic;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// CTIMP013ProcessingFILTER_13 encapsulates the property values of a TIMP013ProcessingFILTER_13 block.
    /// </summary>
    public class CTIMP013ProcessingFILTER_13 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The struct holds decimal and string fields, and it is not the wire layout.
        /// GetPayloadData and SetPayloadData place each field by hand, so reordering fields here
        /// changes neither format.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_13
        {
            public
            byte											FILTER_13_TYPE;											/// _HPF or _LPF or _LPF_6 or _LPF_18 or _BPF or _PEAKING or _NOTCH or _SHELF_UP or _SHELF_DN or _CONTOUR or _LPF_12
            public
            decimal											FILTER_13_FCY;											/// NONE (units)
            public
            decimal											FILTER_13_GAIN;											/// NONE (units)
            public
            decimal											FILTER_13_BW;											/// NONE (units)
            public
            byte											FILTER_13_ENABLE;										/// _OFF or _ON or _BYPASS
            public
            string											FILTER_13_ALL;											/// IDENTIFIER of parameter sent with [FILTER_13_ALL?]
            public
            uint                                            ID;                                                     /// uint ID identifies a particular instance of a BLOCK
            public
            string                                          Label;                    						    /// Instance label of the block
        };

        /// <summary>
        /// This is the single backing store. The setters write here only after validation passes.
        /// </summary>
        private STIMP013ProcessingFILTER_13				                _TIMP013ProcessingFILTER_13;
		/// <summary>
		/// Only SetPayloadData clears and restores this flag.
		/// </summary>
		private	bool											        _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the CTIMP013ProcessingFILTER_13 class.
        /// </summary>
        public CTIMP013ProcessingFILTER_13()
        {
            // Struct string fields start as null. These direct writes keep the getters from
            // returning null even if an override of SetDefaultValues leaves the strings alone.
            _TIMP013ProcessingFILTER_13.FILTER_13_ALL = string.Empty;                                               /// _TIMP013ProcessingFILTER_13.FILTER_13_ALL gets initialized to string.Empty
            _TIMP013ProcessingFILTER_13.Label = string.Empty;                                                       /// _TIMP013ProcessingFILTER_13.Label gets initialized to string.Empty
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body. No handler can be attached yet, so the events it raises reach no
			// one.
			SetDefaultValues();
        }

		/// <summary>
        /// Initializes a new instance of the CTIMP013ProcessingFILTER_13 class with values passed in from another TIMP013ProcessingFILTER_13 Class.
		/// </summary>
        public CTIMP013ProcessingFILTER_13(CTIMP013ProcessingFILTER_13 timp013processingfilter_13) : this()
        {
            // this() applies the defaults first, and they are then overwritten. A null source
            // throws NullReferenceException.
            SetValues(timp013processingfilter_13);
        }

		
		/// <summary>
		/// TIMP013ProcessingFILTER_13 Destructor
		/// </summary>
        ~CTIMP013ProcessingFILTER_13()
        {
        }	

		#region TIMP013ProcessingFILTER_13 Getter/Setter Methods

        /// <summary>
        /// <para>This is the required purpose of FILTER_13.</para>
        /// <para>Setting this property reassigns _TIMP013ProcessingFILTER_13.FILTER_13_TYPE to the parameter you are setting it to. [FILTER_13_TYPE?]</para>
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.FILTER_13_TYPE</returns>  
        public byte FILTER_13_TYPE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_TYPE; }

            set
			{
                // Out-of-range input is clamped rather than rejected, for example 200 becomes 11.
                // This means the bounds test in IsValidFILTER_13_TYPE never fails here. Every
                // accepted assignment raises PropertyChanged, even when the value is unchanged.
                byte val = value;
                /// Enforce maximum and minimum values
                if (val > FILTER_13_TYPE_Max)
                {
                    val = FILTER_13_TYPE_Max;
                }
                if (val < FILTER_13_TYPE_Min)
                {
                    val = FILTER_13_TYPE_Min;
                }

                if (IsValidFILTER_13_TYPE(val))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_TYPE = val;
				    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        /// <summary>
        /// <para>This is the required purpose of FILTER_13.</para>
        /// <para>Setting this property reassigns _TIMP013ProcessingFILTER_13.FILTER_13_FCY to the parameter you are setting it to. [FILTER_13_FCY?]</para>
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.FILTER_13_FCY</returns>  
        public decimal FILTER_13_FCY
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_FCY; }

            set
			{
                // Because clamping comes first, only the step test can reject. 1000.005 scales to
                // 1000005, which is not a multiple of 10, so the assignment is dropped with no
                // event and the old value stays. 25000 is stored as 20000.
                decimal val = value;
                /// Enforce maximum and minimum values
                if (val > FILTER_13_FCY_Max)
                {
                    val = FILTER_13_FCY_Max;
                }
                if (val < FILTER_13_FCY_Min)
                {
                    val = FILTER_13_FCY_Min;
                }

                if (IsValidFILTER_13_FCY(val))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_FCY = val;
				    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }

        /// <summary>
        /// <para>This is the required purpose of FILTER_13.</para>
        /// <para>Setting this property reassigns _TIMP013ProcessingFILTER_13.FILTER_13_GAIN to the parameter you are setting it to. [FILTER_13_GAIN?]</para>
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.FILTER_13_GAIN</returns>  
        public decimal FILTER_13_GAIN
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_GAIN; }

            set
			{
                // -20 is stored as -15. A value such as 1.234 fails the 0.01 step (1234 % 10 = 4)
                // and is ignored without an event.
                decimal val = value;
                /// Enforce maximum and minimum values
                if (val > FILTER_13_GAIN_Max)
                {
                    val = FILTER_13_GAIN_Max;
                }
                if (val < FILTER_13_GAIN_Min)
                {
                    val = FILTER_13_GAIN_Min;
                }

                if (IsValidFILTER_13_GAIN(val))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_GAIN = val;
				    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        /// <summary>
        /// <para>This is the required purpose of FILTER_13.</para>
        /// <para>Setting this property reassigns _TIMP013ProcessingFILTER_13.FILTER_13_BW to the parameter you are setting it to. [FILTER_13_BW?]</para>
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.FILTER_13_BW</returns>  
        public decimal FILTER_13_BW
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_BW; }

            set
			{
                // Once clamped into 0.05 to 5, any value with at most three decimals passes, and
                // 0.01 is raised to 0.05.
                decimal val = value;
                /// Enforce maximum and minimum values
                if (val > FILTER_13_BW_Max)
                {
                    val = FILTER_13_BW_Max;
                }
                if (val < FILTER_13_BW_Min)
                {
                    val = FILTER_13_BW_Min;
                }

                if (IsValidFILTER_13_BW(val))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_BW = val;
				    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        /// <summary>
        /// <para>This is the required purpose of FILTER_13.</para>
        /// <para>Setting this property reassigns _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE to the parameter you are setting it to. [FILTER_13_ENABLE?]</para>
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.FILTER_13_ENABLE</returns>  
        public byte FILTER_13_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE; }

            set
			{
                // Values above 2 collapse to 2, for example 7 becomes 2.
                byte val = value;
                /// Enforce maximum and minimum values
                if (val > FILTER_13_ENABLE_Max)
                {
                    val = FILTER_13_ENABLE_Max;
                }
                if (val < FILTER_13_ENABLE_Min)
                {
                    val = FILTER_13_ENABLE_Min;
                }

                if (IsValidFILTER_13_ENABLE(val))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE = val;
				    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        /// <summary>
        /// <para>This is the required purpose of FILTER_13.</para>
        /// <para>Setting this property reassigns _TIMP013ProcessingFILTER_13.FILTER_13_ALL to the parameter you are setting it to. [FILTER_13_ALL?]</para>
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.FILTER_13_ALL</returns>  
        public string FILTER_13_ALL
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_ALL; }

            set
			{
                // Strings are not clamped. Null or more than 3 characters is dropped without an
                // event, and the old value stays.
                if (IsValidFILTER_13_ALL(value))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_ALL = value;
				    OnPropertyChanged("FILTER_13_ALL");
                }
            }
        }
        /// <summary>
        /// This is the required purpose of FILTER_13.
        /// </summary>
        /// <returns>_TIMP013ProcessingFILTER_13.ID</returns>  
        public uint ID
		{
			get { return _TIMP013ProcessingFILTER_13.ID; }

			set
			{
                // uint.MaxValue is clamped down to 4294967040, so no ID above that can be stored.
                uint val = value;
                /// Enforce maximum and minimum values
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                if (val < ID_Min)
                {
                    val = ID_Min;
                }

				if (IsValidID(val))
				{
					_TIMP013ProcessingFILTER_13.ID = val;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// This is the required purpose of FILTER_13.
		/// </summary>
		/// <returns>_TIMP013ProcessingFILTER_13.Label</returns>  
		public string Label
		{
			get { return _TIMP013ProcessingFILTER_13.Label; }

			set
			{
				// Null or more than 255 characters is ignored, and the old label stays.
				if (IsValidLabel(value))
				{
					_TIMP013ProcessingFILTER_13.Label = value;
					OnPropertyChanged("Label");
				}
			}
		}
		
        #endregion
	
		#region TIMP013ProcessingFILTER_13 Static Parameters		
 		
        /// <summary>
        /// <para>This is the maximum value of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>_LPF_12</returns>
        public static byte FILTER_13_TYPE_Max
        {
            // This is both the clamp ceiling in the setter and the upper bound in
            // IsValidFILTER_13_TYPE, so changing it moves both.
            get { return 11; }
        }

        /// <summary>
        /// <para>This is the minimum value of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>_FILTER_13_TYPE_UNDEFINED</returns>
        public static byte FILTER_13_TYPE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// <para>This is the default value of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>_FILTER_13_TYPE_UNDEFINED</returns>
        public static byte FILTER_13_TYPE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// <para>This is the increment value of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static byte FILTER_13_TYPE_Increment
        {
            get { return 1; }
        }        
        
        /// <summary>
        /// <para>This is the precision level of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static byte FILTER_13_TYPE_Precision
        {
            get { return 1; }
        }
        
        /// <summary>
        /// <para>This is Determines Read Only Status of FILTER_13_TYPE.</para>
        /// </summary>
        /// <returns>false</returns>
        public static bool FILTER_13_TYPE_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// <para>This is The Array Count of FILTER_13_TYPE.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_TYPE_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the notation of FILTER_13_TYPE for UI labeling.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>"TYPE"</returns>
        public static string FILTER_13_TYPE_Description
        {
            get { return "TYPE"; }
        }        

        /// <summary>
        /// <para>This is the Parameter Address of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static uint FILTER_13_TYPE_ParameterNumber
        {
            // The config and macro methods use the literals 1 to 6 rather than these properties,
            // so a change here must also be made there.
            get { return 1; }
        }        

        /// <summary>
        /// <para>This is the Maximum Parameter Size of FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>3</returns>
        public static uint FILTER_13_TYPE_MaxParameterSize
        {
            get { return 3; }
        } 
        
        /// <summary>
        /// <para>This is the PropertyID for FILTER_13_TYPE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>372</returns>
        public static uint FILTER_13_TYPE_PropertyID
        {
            get { return 372; }
        }
		
        /// <summary>
        /// <para>This is the maximum value of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>20000.00 in Hz</returns>
        public static decimal FILTER_13_FCY_Max
        {
            // Scaled by 1000 this is 20000000, the upper bound checked in IsValidFILTER_13_FCY.
            get { return 20000.000M; }
        }
			
        /// <summary>
        /// <para>This is the minimum value of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>20.00 in Hz</returns>
        public static decimal FILTER_13_FCY_Min
        {
            get { return 20.000M; }
        }
			
        /// <summary>
        /// <para>This is the default value of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1000.00 in Hz</returns>
        public static decimal FILTER_13_FCY_Default
        {
            get { return 1000.000M; }
        }
 		
        /// <summary>
        /// <para>This is the increment value of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0.01 in Hz</returns>
        public static decimal FILTER_13_FCY_Increment
        {
            get { return 0.010M; }
        }

        /// <summary>
        /// <para>This is the precision level of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>2</returns>
        public static byte FILTER_13_FCY_Precision
        {
            get { return 2; }
        }
        
        /// <summary>
        /// <para>This is Determines Read Only Status of FILTER_13_FCY.</para>
        /// </summary>
        /// <returns>false</returns>
        public static bool FILTER_13_FCY_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// <para>This is The Array Count of FILTER_13_FCY.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_FCY_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the notation of FILTER_13_FCY for UI labeling.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>"FCY"</returns>
        public static string FILTER_13_FCY_Description
        {
            get { return "FCY"; }
        }        

        /// <summary>
        /// <para>This is the Parameter Address of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>2</returns>
        public static uint FILTER_13_FCY_ParameterNumber
        {
            get { return 2; }
        }        

        /// <summary>
        /// <para>This is the Maximum Parameter Size of FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>10</returns>
        public static uint FILTER_13_FCY_MaxParameterSize
        {
            // This is the width FCY takes in the ASCII command, and part of the total of 36 from
            // GetEPAPayloadLength.
            get { return 10; }
        } 
        
        /// <summary>
        /// <para>This is the PropertyID for FILTER_13_FCY.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>373</returns>
        public static uint FILTER_13_FCY_PropertyID
        {
            get { return 373; }
        }
		
        /// <summary>
        /// <para>This is the maximum value of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>15.000 in dB</returns>
        public static decimal FILTER_13_GAIN_Max
        {
            get { return 15.000M; }
        }
			
        /// <summary>
        /// <para>This is the minimum value of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>-15.000 in dB</returns>
        public static decimal FILTER_13_GAIN_Min
        {
            get { return -15.000M; }
        }
			
        /// <summary>
        /// <para>This is the default value of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0.000 in dB</returns>
        public static decimal FILTER_13_GAIN_Default
        {
            get { return 0.000M; }
        }
 		
        /// <summary>
        /// <para>This is the increment value of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0.010 in dB</returns>
        public static decimal FILTER_13_GAIN_Increment
        {
            get { return 0.010M; }
        }

        /// <summary>
        /// <para>This is the precision level of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>2</returns>
        public static byte FILTER_13_GAIN_Precision
        {
            get { return 2; }
        }
        
        /// <summary>
        /// <para>This is Determines Read Only Status of FILTER_13_GAIN.</para>
        /// </summary>
        /// <returns>false</returns>
        public static bool FILTER_13_GAIN_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// <para>This is The Array Count of FILTER_13_GAIN.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_GAIN_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the notation of FILTER_13_GAIN for UI labeling.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>"GAIN"</returns>
        public static string FILTER_13_GAIN_Description
        {
            get { return "GAIN"; }
        }        

        /// <summary>
        /// <para>This is the Parameter Address of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>3</returns>
        public static uint FILTER_13_GAIN_ParameterNumber
        {
            get { return 3; }
        }        

        /// <summary>
        /// <para>This is the Maximum Parameter Size of FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>7</returns>
        public static uint FILTER_13_GAIN_MaxParameterSize
        {
            get { return 7; }
        } 
        
        /// <summary>
        /// <para>This is the PropertyID for FILTER_13_GAIN.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>374</returns>
        public static uint FILTER_13_GAIN_PropertyID
        {
            get { return 374; }
        }
		
        /// <summary>
        /// <para>This is the maximum value of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>5.000 in Octaves</returns>
        public static decimal FILTER_13_BW_Max
        {
            get { return 5.000M; }
        }
			
        /// <summary>
        /// <para>This is the minimum value of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0.050 in Octaves</returns>
        public static decimal FILTER_13_BW_Min
        {
            get { return 0.050M; }
        }
			
        /// <summary>
        /// <para>This is the default value of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0.330 in Octaves</returns>
        public static decimal FILTER_13_BW_Default
        {
            get { return 0.330M; }
        }
 		
        /// <summary>
        /// <para>This is the increment value of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0.001 in Octaves</returns>
        public static decimal FILTER_13_BW_Increment
        {
            // An increment finer than 0.001 would scale to 0 in the validators, and the % there
            // would throw DivideByZeroException. Increments must stay multiples of 0.001.
            get { return 0.001M; }
        }

        /// <summary>
        /// <para>This is the precision level of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>2</returns>
        public static byte FILTER_13_BW_Precision
        {
            get { return 2; }
        }
        
        /// <summary>
        /// <para>This is Determines Read Only Status of FILTER_13_BW.</para>
        /// </summary>
        /// <returns>false</returns>
        public static bool FILTER_13_BW_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// <para>This is The Array Count of FILTER_13_BW.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_BW_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the notation of FILTER_13_BW for UI labeling.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>"BW"</returns>
        public static string FILTER_13_BW_Description
        {
            get { return "BW"; }
        }        

        /// <summary>
        /// <para>This is the Parameter Address of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>4</returns>
        public static uint FILTER_13_BW_ParameterNumber
        {
            get { return 4; }
        }        

        /// <summary>
        /// <para>This is the Maximum Parameter Size of FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>7</returns>
        public static uint FILTER_13_BW_MaxParameterSize
        {
            get { return 7; }
        } 
        
        /// <summary>
        /// <para>This is the PropertyID for FILTER_13_BW.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>375</returns>
        public static uint FILTER_13_BW_PropertyID
        {
            get { return 375; }
        }
		
        /// <summary>
        /// <para>This is the maximum value of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>_FILTER_13_BYPASS</returns>
        public static byte FILTER_13_ENABLE_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// <para>This is the minimum value of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>_FILTER_13_OFF</returns>
        public static byte FILTER_13_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// <para>This is the default value of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>_FILTER_13_OFF</returns>
        public static byte FILTER_13_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// <para>This is the increment value of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static byte FILTER_13_ENABLE_Increment
        {
            get { return 1; }
        }        
        
        /// <summary>
        /// <para>This is the precision level of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static byte FILTER_13_ENABLE_Precision
        {
            get { return 1; }
        }
        
        /// <summary>
        /// <para>This is Determines Read Only Status of FILTER_13_ENABLE.</para>
        /// </summary>
        /// <returns>false</returns>
        public static bool FILTER_13_ENABLE_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// <para>This is The Array Count of FILTER_13_ENABLE.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the notation of FILTER_13_ENABLE for UI labeling.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>"ENABLE"</returns>
        public static string FILTER_13_ENABLE_Description
        {
            get { return "ENABLE"; }
        }        

        /// <summary>
        /// <para>This is the Parameter Address of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>5</returns>
        public static uint FILTER_13_ENABLE_ParameterNumber
        {
            get { return 5; }
        }        

        /// <summary>
        /// <para>This is the Maximum Parameter Size of FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>6</returns>
        public static uint FILTER_13_ENABLE_MaxParameterSize
        {
            get { return 6; }
        } 
        
        /// <summary>
        /// <para>This is the PropertyID for FILTER_13_ENABLE.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>376</returns>
        public static uint FILTER_13_ENABLE_PropertyID
        {
            get { return 376; }
        }
		
        /// <summary>
        /// <para>This is the maximum value of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>3</returns>
        public static uint FILTER_13_ALL_Max
        {
            // This is the longest FILTER_13_ALL string the setter accepts.
            get { return 3; }
        }
        
        /// <summary>
        /// <para>This is the minimum value of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_ALL_Min
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the default value of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static uint FILTER_13_ALL_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// <para>This is the increment value of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static uint FILTER_13_ALL_Increment
        {
            get { return 1; }
        }        
        
        /// <summary>
        /// <para>This is the precision level of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>1</returns>
        public static byte FILTER_13_ALL_Precision
        {
            get { return 1; }
        }
        
        /// <summary>
        /// <para>This is Determines Read Only Status of FILTER_13_ALL.</para>
        /// </summary>
        /// <returns>false</returns>
        public static bool FILTER_13_ALL_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// <para>This is The Array Count of FILTER_13_ALL.</para>
        /// </summary>
        /// <returns>0</returns>
        public static uint FILTER_13_ALL_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// <para>This is the notation of FILTER_13_ALL for UI labeling.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>"ALL"</returns>
        public static string FILTER_13_ALL_Description
        {
            get { return "ALL"; }
        }        

        /// <summary>
        /// <para>This is the Parameter Address of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>6</returns>
        public static uint FILTER_13_ALL_ParameterNumber
        {
            get { return 6; }
        }        

        /// <summary>
        /// <para>This is the Maximum Parameter Size of FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>3</returns>
        public static uint FILTER_13_ALL_MaxParameterSize
        {
            // This is the fixed width SetEPACommandPayload reads for FILTER_13_ALL.
            get { return 3; }
        } 
        
        /// <summary>
        /// <para>This is the PropertyID for FILTER_13_ALL.</para>
        /// <para>This is a read-only paramter, so you cannot change this value.</para>
        /// </summary>
        /// <returns>377</returns>
        public static uint FILTER_13_ALL_PropertyID
        {
            get { return 377; }
        }
		
        /// <summary>
        /// This is the maximum value of ID.
        /// </summary>
        /// <returns>4294967040</returns>
        public static uint ID_Max
        {
            // Larger IDs passed to the setter are clamped down to this value.
            get { return 4294967040; }
        }
			
        /// <summary>
        /// This is the minimum value of ID.
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_Min
        {
            get { return uint.MinValue; }
        }
			
        /// <summary>
        /// This is the default value of ID.
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_Default
        {
            get { return 0; }
        }
 		
        /// <summary>
        /// This is the increment value of ID.
        /// </summary>
        /// <returns>1</returns>
        public static uint ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// This is the precision level of ID.
        /// </summary>
        /// <returns>1</returns>
        public static byte ID_Precision
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Determines Read Only Status of ID.
        /// </summary>
        /// <returns>false</returns>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// The Array Count of ID.
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// The description of ID.
        /// </summary>
        /// <returns>""</returns>
        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// This is the Parameter Address of ID
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// The Maximum Parameter Size of ID.
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        } 

        /// <summary>
        /// This is the PropertyID for ID.
        /// </summary>
        /// <returns> 1582</returns>
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }
		
        /// <summary>
        /// This is the maximum value of Label.
        /// </summary>
        /// <returns>255</returns>
        public static uint Label_Max
        {
            // This is the longest label, in characters, that IsValidLabel accepts.
            get { return 0xFF; }
        }
			
        /// <summary>
        /// This is the minimum value of Label.
        /// </summary>
        /// <returns>0</returns>
        public static uint Label_Min
        {
            get { return 0; }
        }
			
        /// <summary>
        /// This is the default value of Label.
        /// </summary>
        /// <returns>0</returns>
        public static uint Label_Default
        {
            get { return 0; }
        }
 		
        /// <summary>
        /// This is the increment value of Label.
        /// </summary>
        /// <returns>1</returns>
        public static uint Label_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// This is the precision level of Label.
        /// </summary>
        /// <returns>1</returns>
        public static byte Label_Precision
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Determines Read Only Status of Label.
        /// </summary>
        /// <returns>false</returns>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// The Array Count of Label.
        /// </summary>
        /// <returns>0</returns>
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// The description of Label.
        /// </summary>
        /// <returns>""</returns>
        public static string Label_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// This is the Parameter Address of Label
        /// </summary>
        /// <returns>0</returns>
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// The Maximum Parameter Size of Label.
        /// </summary>
        /// <returns>0</returns>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        } 

        /// <summary>
        /// This is the PropertyID for Label.
        /// </summary>
        /// <returns> 65538</returns>
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }
		
		#endregion
	
		#region TIMP013ProcessingFILTER_13 Initialize Methods

        /// <summary>
        /// Sets the Object with its default values from the static defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every assignment goes through its setter and raises its own event. The ID is reset
            // to 0 as well.
            FILTER_13_TYPE = FILTER_13_TYPE_Default;
            FILTER_13_FCY = (decimal)FILTER_13_FCY_Default;
            FILTER_13_GAIN = (decimal)FILTER_13_GAIN_Default;
            FILTER_13_BW = (decimal)FILTER_13_BW_Default;
            FILTER_13_ENABLE = FILTER_13_ENABLE_Default;
            FILTER_13_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Sets the Object from values of a TIMP013ProcessingFILTER_13 Class
        /// </summary>
        /// <param name="timp013processingfilter_13">TIMP013ProcessingFILTER_13 Class</param>
        public void SetValues(CTIMP013ProcessingFILTER_13 timp013processingfilter_13)
        {
            // Values are copied through the setters, so each one is clamped and validated again,
            // and one event per property is raised. Unlike SetPayloadData with isCopy, the ID is
            // copied too.
            FILTER_13_TYPE = timp013processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp013processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp013processingfilter_13.FILTER_13_GAIN;
            FILTER_13_BW = timp013processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp013processingfilter_13.FILTER_13_ENABLE;
            FILTER_13_ALL = timp013processingfilter_13.FILTER_13_ALL;
            ID = timp013processingfilter_13.ID;
            Label = timp013processingfilter_13.Label;
        }

		#endregion

		#region TIMP013ProcessingFILTER_13 Equals Methods

  		/// <summary>
		/// Equality compares two CTIMP013ProcessingFILTER_13 parameters together.
		/// </summary>
		/// <param name="other">Another TIMP013ProcessingFILTER_13 Class</param>
		/// <returns>Returns True if the FILTER_13_TYPE == FILTER_13_TYPE && the FILTER_13_FCY == FILTER_13_FCY && the FILTER_13_GAIN == FILTER_13_GAIN && the FILTER_13_BW == FILTER_13_BW && the FILTER_13_ENABLE == FILTER_13_ENABLE && the FILTER_13_ALL == FILTER_13_ALL && the ID == ID && the Label == Label</returns>  
        public override bool Equals(object other)
		{
            // Every field is compared, including ID and Label. decimal == is numeric, so 1000.0M
            // and 1000.000M count as equal even though they print differently in the config
            // strings. The strings compare ordinally and case-sensitively.
            return other is CTIMP013ProcessingFILTER_13 &&
							_TIMP013ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_TYPE &&
							_TIMP013ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_FCY &&
							_TIMP013ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_GAIN &&
							_TIMP013ProcessingFILTER_13.FILTER_13_BW == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_BW &&
							_TIMP013ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_ENABLE &&
							_TIMP013ProcessingFILTER_13.FILTER_13_ALL == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_ALL &&
							_TIMP013ProcessingFILTER_13.ID == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.ID &&
							_TIMP013ProcessingFILTER_13.Label == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.Label;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		#endregion

		#region TIMP013ProcessingFILTER_13 Helper Methods

        public virtual bool IsValid()
        {
			return IsValidFILTER_13_TYPE(_TIMP013ProcessingFILTER_13.FILTER_13_TYPE) ||
					IsValidFILTER_13_FCY(_TIMP013ProcessingFILTER_13.FILTER_13_FCY) ||
					IsValidFILTER_13_GAIN(_TIMP013ProcessingFILTER_13.FILTER_13_GAIN) ||
					IsValidFILTER_13_BW(_TIMP013ProcessingFILTER_13.FILTER_13_BW) ||
					IsValidFILTER_13_ENABLE(_TIMP013ProcessingFILTER_13.FILTER_13_ENABLE) ||
					IsValidFILTER_13_ALL(_TIMP013ProcessingFILTER_13.FILTER_13_ALL) ||
					IsValidID(_TIMP013ProcessingFILTER_13.ID) ||
					IsValidLabel(_TIMP013ProcessingFILTER_13.Label);
        }
        
		/// <summary>
        /// Field Breakdown used for packet generation
        /// Packed ByteArray of structure.
        /// 
        /// FILTER_13_TYPE			The number of bytes processed (Payload Length)
        ///									String If (0) then 3 Characters
        /// FILTER_13_FCY			16 byte float in Hz
        /// FILTER_13_GAIN			16 byte float in dB
        /// FILTER_13_BW			16 byte float in Octaves
        /// FILTER_13_ENABLE			1
        /// 									String Size
        /// FILTER_13_ALL			3 Bytes
        /// Instance ID				4 bytes
        /// Instance Label Size   	1 byte
        /// Instance Label			255 bytes
        /// </summary>   
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool	Result = true;

        	// Type 1007 must match the check at the top of SetPayloadData.
        	C1Packet.InitPayload(out payload, (ushort)1007, 2);

            try
            {
                // Both strings are wrapped as nested payloads, and their header lengths drive the
                // buffer size and the offsets below.
                C1Packet.SPayload    FILTER_13_ALLPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_13.FILTER_13_ALL, 0);
                C1Packet.SPayload    LabelPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_13.Label, 0);
                UInt32      j = 0;

                // The fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes, and the two string
                // payloads add their reported lengths. For example, string payloads reporting 5
                // and 9 bytes give a 68-byte buffer. This sum must stay in step with the offsets
                // advanced below. Otherwise a CopyTo runs past the end and the method returns
                // false.
                UInt32      PayloadLength = (UInt32)(1 + 16 + 16 + 16 + 1 +
                                                FILTER_13_ALLPayload.Header.PayloadLength +
                                                4 +
                                                LabelPayload.Header.PayloadLength);

                payload.Payload = new byte[PayloadLength];

                // TYPE and ENABLE are each one raw byte, read back the same way.
                payload.Payload[j++] = _TIMP013ProcessingFILTER_13.FILTER_13_TYPE;

                // BitConverter.GetBytes on a float gives 4 bytes in host byte order, but j moves
                // on by 16. Each value therefore sits at the start of a 16-byte slot, and the
                // other 12 bytes keep the zero fill of the new array. The decimal is narrowed to
                // single precision here, and SetPayloadData reads back only the first 4 bytes of
                // each slot.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_13.FILTER_13_FCY).CopyTo(payload.Payload, j); j += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_13.FILTER_13_GAIN).CopyTo(payload.Payload, j); j += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_13.FILTER_13_BW).CopyTo(payload.Payload, j); j += 16;

                payload.Payload[j++] = _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE;

                // The offset moves on by Header.PayloadLength, which is the same length counted
                // into the buffer size above.
                C1Packet.PayloadToByteArray(FILTER_13_ALLPayload).CopyTo(payload.Payload, j);   j += FILTER_13_ALLPayload.Header.PayloadLength;

                // The ID takes 4 bytes in host byte order, matching BitConverter.ToUInt32 on the
                // read side.
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_13.ID).CopyTo(payload.Payload, j); j += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, j);   j += LabelPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
            	// Any exception yields false, and payload may then hold a partly filled buffer.
            	Result = false;
            }

            return Result;      
        }

		/// <summary>
        /// Field Breakdown used for packet generation
        /// Packed ByteArray of structure.
        /// 
        /// FILTER_13_TYPE			The number of bytes processed (Payload Length)
        ///									String If (0) then 3 Characters
        /// FILTER_13_FCY			16 byte float in Hz
        /// FILTER_13_GAIN			16 byte float in dB
        /// FILTER_13_BW			16 byte float in Octaves
        /// FILTER_13_ENABLE			1
        /// 									String Size
        /// FILTER_13_ALL			3 Bytes
        /// Instance ID				4 bytes
        /// Instance Label Size   	1 byte
        /// Instance Label			255 bytes
        /// </summary> 
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
			bool	Result = true;

        	// Only payload type 1007 is accepted, which is the type GetPayloadData writes. Any
        	// other type returns false without touching a field.
        	if (payload.Header.PayloadType == (ushort)1007)
			{
				// Fields are assigned one by one through the setters, so a failure partway leaves
				// the earlier ones changed, and nothing is rolled back. A buffer that is too short
				// makes BitConverter or the indexer throw, and that also ends in the catch.
				try
				{
					// With notifications off, the setters below update without raising events. A
					// single event named "TIMP013ProcessingFILTER_13" is raised at the end instead
					// of one per property.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

                    UInt32      j = 0;

                    // The byte goes through the setter, so anything from 12 to 255 is stored as
                    // 11.
                    FILTER_13_TYPE = payload.Payload[j++];

                    // This reads 4 bytes at the start of the 16-byte slot, matching
                    // GetPayloadData. The single-to-decimal cast throws OverflowException for NaN,
                    // infinity or a magnitude beyond the decimal range. That lands in the catch
                    // and returns false, with TYPE already changed. A finite value goes through
                    // the setter, so a received 25000 Hz is stored as 20000.
                    FILTER_13_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)j); j += 16;
                    FILTER_13_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)j); j += 16;
                    FILTER_13_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)j); j += 16;

                    FILTER_13_ENABLE = payload.Payload[j++];

                    // j is passed by reference, and the ID read below starts wherever this call
                    // leaves it.
                    C1Packet.SPayload    FILTER_13_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref j);
                    
                    // A decoded string longer than 3 characters fails IsValidFILTER_13_ALL, and
                    // the previous value stays.
                    FILTER_13_ALL = Encoding.UTF8.GetString(FILTER_13_ALLPayload.Payload);
                    
                    // With isCopy set, the stored ID is kept. j still moves on by 4, so the label
                    // is read from the right offset either way.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)j);
                    }
                    j += 4;

                    C1Packet.SPayload    LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref j);
                    
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
					
					if (!sendNotifications)
					{
						_SendNotification = true;

						OnPropertyChanged("TIMP013ProcessingFILTER_13");
					}
					
				}
				catch
				{
					_SendNotification = true;
					Result = false;
				}
			}
			else
			{
				Result = false;
			}

			return Result;       
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string	ConfigBeginning = string.Format("{0},{1},", (UInt16)16, ID);

			/// PARAMETER
			GetEPAConfigString(ConfigBeginning, ref configString);
		}
        
		/// <summary>
        /// Field Breakdown used for generating config strings
		/// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			/// FILTER_13_TYPE Configuration String
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)1, FILTER_13_TYPE);

			/// FILTER_13_FCY Configuration String
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)2, FILTER_13_FCY);

			/// FILTER_13_GAIN Configuration String
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)3, FILTER_13_GAIN);

			/// FILTER_13_BW Configuration String
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)4, FILTER_13_BW);

			/// FILTER_13_ENABLE Configuration String
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)5, FILTER_13_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it. With ID 7 it becomes "16,7".
            configString = string.Format("{0},{1}", (UInt16)16, ID);
        }
		
		public virtual  void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string	ConfigBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 16 is handled. For any other sub-block, or a parameter number outside
			// 1 to 6, macrostring is left as it was passed in. The output holds only the prefix
			// and the value, for example prefix "P" with GAIN at its default gives "P,0.000".
			if (subBlockNumber == 16)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, FILTER_13_TYPE);
					break;

				case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_FCY);
					break;

				case 3:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_GAIN);
					break;

				case 4:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_BW);
					break;

				case 5:
					macrostring = string.Format("{0},{1}", prefix, FILTER_13_ENABLE);
					break;

				case 6:
					macrostring = string.Format("{0},{1}", prefix, FILTER_13_ALL);
					break;
				}
			}
		}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the fixed widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36".
            // The label is not counted.
            UInt32      PayloadLength = (UInt32)(FILTER_13_TYPE_MaxParameterSize +
                                                FILTER_13_FCY_MaxParameterSize +
                                                FILTER_13_GAIN_MaxParameterSize +
                                                FILTER_13_BW_MaxParameterSize +
                                                FILTER_13_ENABLE_MaxParameterSize +
                                                FILTER_13_ALL_MaxParameterSize +
                                                ID_MaxParameterSize);
				
			payloadLength = string.Format("{0}", PayloadLength);
        }
        
		/// <summary>
        /// Field Breakdown used for generating EPA Commands
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // Each number is appended together with its MaxParameterSize and the length of its
            // ToString text, so the field widths follow the static sizes.
            payload += C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, (FILTER_13_TYPE.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_FCY, FILTER_13_FCY_MaxParameterSize, (FILTER_13_FCY.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_GAIN, FILTER_13_GAIN_MaxParameterSize, (FILTER_13_GAIN.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_BW, FILTER_13_BW_MaxParameterSize, (FILTER_13_BW.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, (FILTER_13_ENABLE.ToString()).Length);
            // FILTER_13_ALL is padded with NUL characters to 3 characters, without going through
            // ConvertNumberToString.
            payload += FILTER_13_ALL.PadRight((int)(FILTER_13_ALL_MaxParameterSize), '\0');
        }

		/// <summary>
        /// Field Breakdown used for setting values from ASCII Strings
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the order and widths GetEPACommandPayload writes them, and j is
            // moved through ConvertStringToNumber by reference. Values go through the setters, so
            // they are clamped and step-checked. If a later read throws, the fields set before it
            // keep their new values.
            int j = 0;

            // Convert.ToByte throws OverflowException for a parsed value outside 0 to 255, before
            // the setter can clamp it. Inside that range, 12 to 255 is clamped to 11.
            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref j, FILTER_13_TYPE_MaxParameterSize));
            FILTER_13_FCY = C1Packet.ConvertStringToNumber(payload, ref j, FILTER_13_FCY_MaxParameterSize);
            FILTER_13_GAIN = C1Packet.ConvertStringToNumber(payload, ref j, FILTER_13_GAIN_MaxParameterSize);
            FILTER_13_BW = C1Packet.ConvertStringToNumber(payload, ref j, FILTER_13_BW_MaxParameterSize);
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref j, FILTER_13_ENABLE_MaxParameterSize));
            
            // At least 3 characters must remain at j. Otherwise Substring throws
            // ArgumentOutOfRangeException, which is not caught here. '\0' padding is trimmed from
            // both ends.
            FILTER_13_ALL = payload.Substring(j, (int)(FILTER_13_ALL_MaxParameterSize)).Trim('\0');
            j += (int)FILTER_13_ALL_MaxParameterSize;
    }

		#endregion

		#region TIMP013ProcessingFILTER_13 Validation Methods

		protected bool IsValidFILTER_13_TYPE(byte filter_13_type)
		{
            bool    Result = true;

			// With a step of 1 the remainder test is always false, so only the range 0 to 11
			// decides.
			if (filter_13_type < FILTER_13_TYPE_Min || filter_13_type > FILTER_13_TYPE_Max)
            {   /// Input is not in bounds
                Result = false;
            }
            else if (filter_13_type % FILTER_13_TYPE_Increment != 0 && filter_13_type != FILTER_13_TYPE_Max)
            {    /// Not an Increment of what is allowed
                Result = false;
            }

			return Result;
        }

		protected bool IsValidFILTER_13_FCY(decimal filter_13_fcy)
		{
            bool    Result = true;

			// Scaling by 1000 turns the bounds and the 0.01 step into integers: 20000 to 20000000,
			// step 10. Convert.ToInt64 rounds to the nearest integer with ties to even, so digits
			// past the third decimal do not change the outcome. The maximum itself is exempt from
			// the step test.
			if (Convert.ToInt64(filter_13_fcy * 1000) < Convert.ToInt64(FILTER_13_FCY_Min * 1000) || Convert.ToInt64(filter_13_fcy * 1000) > Convert.ToInt64(FILTER_13_FCY_Max * 1000))
            {   /// Input is not in bounds
                Result = false;
            }
            else if ((Convert.ToInt64(filter_13_fcy * 1000) % Convert.ToInt64(FILTER_13_FCY_Increment * 1000)) != 0 && filter_13_fcy != FILTER_13_FCY_Max)
            {    /// Not an Increment of what is allowed
                Result = false;
            }

			return Result;
        }

		protected bool IsValidFILTER_13_GAIN(decimal filter_13_gain)
		{
            bool    Result = true;

			// The % operator keeps the sign of the dividend. So -1.234 gives -1234 % 10 = -4,
			// which is non-zero and rejected, the same as 1.234.
			if (Convert.ToInt64(filter_13_gain * 1000) < Convert.ToInt64(FILTER_13_GAIN_Min * 1000) || Convert.ToInt64(filter_13_gain * 1000) > Convert.ToInt64(FILTER_13_GAIN_Max * 1000))
            {   /// Input is not in bounds
                Result = false;
            }
            else if ((Convert.ToInt64(filter_13_gain * 1000) % Convert.ToInt64(FILTER_13_GAIN_Increment * 1000)) != 0 && filter_13_gain != FILTER_13_GAIN_Max)
            {    /// Not an Increment of what is allowed
                Result = false;
            }

			return Result;
        }

		protected bool IsValidFILTER_13_BW(decimal filter_13_bw)
		{
            bool    Result = true;

			// A 0.001 step scales to 1, so the step test cannot fail, and only the scaled bounds
			// 50 to 5000 decide.
			if (Convert.ToInt64(filter_13_bw * 1000) < Convert.ToInt64(FILTER_13_BW_Min * 1000) || Convert.ToInt64(filter_13_bw * 1000) > Convert.ToInt64(FILTER_13_BW_Max * 1000))
            {   /// Input is not in bounds
                Result = false;
            }
            else if ((Convert.ToInt64(filter_13_bw * 1000) % Convert.ToInt64(FILTER_13_BW_Increment * 1000)) != 0 && filter_13_bw != FILTER_13_BW_Max)
            {    /// Not an Increment of what is allowed
                Result = false;
            }

			return Result;
        }

		protected bool IsValidFILTER_13_ENABLE(byte filter_13_enable)
		{
            bool    Result = true;

			if (filter_13_enable < FILTER_13_ENABLE_Min || filter_13_enable > FILTER_13_ENABLE_Max)
            {   /// Input is not in bounds
                Result = false;
            }
            else if (filter_13_enable % FILTER_13_ENABLE_Increment != 0 && filter_13_enable != FILTER_13_ENABLE_Max)
            {    /// Not an Increment of what is allowed
                Result = false;
            }

			return Result;
        }

		protected bool IsValidFILTER_13_ALL(string filter_13_all)
		{
            bool    Result = true;

            // Length is never negative, so with a minimum of 0 only null and lengths above 3 fail.
            if (filter_13_all == null || filter_13_all.Length < FILTER_13_ALL_Min || filter_13_all.Length > FILTER_13_ALL_Max)
            {    /// Input is not within the minimum and maximum length
                Result = false;
            }

			return Result;
        }

		protected bool IsValidID(UInt32 id)
		{
            bool    Result = true;

			// With a step of 1 only the upper bound 4294967040 can fail.
			if (id < ID_Min || id > ID_Max)
            {   /// Input is not in bounds
                Result = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {    /// Not an Increment of what is allowed
                Result = false;
            }

			return Result;
        }

		protected bool IsValidLabel(string label)
		{
            bool    Result = true;

            // Length counts UTF-16 characters. Null or more than 255 fails.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {    /// Input is not within the minimum and maximum length
                Result = false;
            }

			return Result;
        }

        #endregion

        #region TIMP013ProcessingFILTER_13 Class Methods

        /// <summary>
        /// Occurs when a property of the object has changed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
        /// Invokes the PropertyChanged event, if an event exists.
		/// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is false only during a SetPayloadData call made with
            // sendNotifications false. Events raised then are dropped, not queued.
            if (PropertyChanged != null && _SendNotification)
            {
            	PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
		
		#endregion
	}
}
