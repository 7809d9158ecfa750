/*
 * Holds one block of filter settings (type, frequency, gain, bandwidth, enable, a short ALL text,
 * an ID and a label) in a private struct. Each setting is a property whose setter clamps the value
 * to its static Min/Max, checks it against its Increment grid, and only then stores it and raises
 * PropertyChanged. The settings move in and out through three formats: a binary payload built and
 * parsed with C1Packet helpers, comma-separated config and macro lines that start with 14, and a
 * fixed-width command string. Every inbound path assigns through the property setters, so data
 * from packets and strings gets the same clamping and validation as direct assignment.
 * SetPayloadData can mute per-field notifications through the shared _SendNotification flag and
 * raise one combined event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// Equals and GetHashCode use all eight stored fields, so two instances with the same settings
	/// compare equal even if their PropertyChanged subscribers differ.
	/// </summary>
	public class CTIMP018ProcessingFILTER_11 : INotifyPropertyChanged
	{
        /// <summary>
        /// All state of an instance lives in this one struct field. The properties read and write
        /// it, and Equals, GetHashCode and the binary serializer read it directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_11
        {
            public byte FILTER_11_TYPE;
	        public decimal FILTER_11_FCY;
	        public decimal FILTER_11_GAIN;
	        public decimal FILTER_11_BW;
	        public byte FILTER_11_ENABLE;
	        /// <summary>
	        /// Kept at three characters or fewer; the setter refuses longer text rather than
	        /// cutting it.
	        /// </summary>
	        public string FILTER_11_ALL;
        public uint ID;
        /// <summary>
        /// At most 255 characters. Neither string field is ever null: the constructor seeds both
        /// with an empty string, both setters reject null, and UTF-8 decoding in SetPayloadData
        /// yields a string.
        /// </summary>
        public string Label;
        };
		
		private STIMP018ProcessingFILTER_11 _TIMP018ProcessingFILTER_11;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
        /// method restores true both on success and on failure.
        /// </summary>
        private bool _SendNotification = true;
		
		public CTIMP018ProcessingFILTER_11()
		{
            // Seeds the strings before the virtual SetDefaultValues runs, so even an override that
            // skips them leaves non-null strings for GetHashCode, which calls GetHashCode on each
            // string.
            _TIMP018ProcessingFILTER_11.FILTER_11_ALL = "";
            _TIMP018ProcessingFILTER_11.Label = "";
			// A virtual call from the constructor runs an override before any derived constructor
			// body. No handler can be attached yet, so the PropertyChanged calls made here reach
			// no one.
			SetDefaultValues();
		}
		
		public CTIMP018ProcessingFILTER_11(CTIMP018ProcessingFILTER_11 timp018processingfilter_11) : this()
		{
			// Copies through the setters once the defaults are in place. The source's values
			// already passed the same checks, so each arrives unchanged, including ID. A null
			// argument throws NullReferenceException inside SetValues.
			SetValues(timp018processingfilter_11);
		}
		
		~CTIMP018ProcessingFILTER_11()
		{
		}
		
		public byte FILTER_11_TYPE
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE;
			}
			set
			{
				byte m__filter_11_type = value;
				
				// Clamp first, then validate, so 200 becomes 11 and is stored. With an Increment
				// of 1, every clamped byte passes IsValidFILTER_11_TYPE.
				if (m__filter_11_type > CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Max)
				{
					 m__filter_11_type = CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Max;
				}
				
				if (m__filter_11_type < CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Min)
				{
					m__filter_11_type = CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Min;
				}

                // When the check fails, the assignment is dropped silently: the old value stays
                // and no event fires. Every setter below follows the same pattern.
                if (IsValidFILTER_11_TYPE(m__filter_11_type) == true)
                {
                    this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE = m__filter_11_type;			
                    OnPropertyChanged("FILTER_11_TYPE");
                }
			}
		}
		public decimal FILTER_11_FCY
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.FILTER_11_FCY;
			}
			set
			{
				decimal m__filter_11_fcy = value;
				
				// Range is 20 to 20000 on a 0.01 grid. 25000 clamps to 20000 and is stored.
				// 1000.005 is in range but fails the grid test, so the previous frequency is kept.
				if (m__filter_11_fcy > CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Max)
				{
					 m__filter_11_fcy = CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Max;
				}
				
				if (m__filter_11_fcy < CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Min)
				{
					m__filter_11_fcy = CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Min;
				}

                if (IsValidFILTER_11_FCY(m__filter_11_fcy) == true)
                {
                    this._TIMP018ProcessingFILTER_11.FILTER_11_FCY = m__filter_11_fcy;			
                    OnPropertyChanged("FILTER_11_FCY");
                }
			}
		}
		public decimal FILTER_11_GAIN
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN;
			}
			set
			{
				decimal m__filter_11_gain = value;
				
				// Range is -15 to 15 on a 0.01 grid. -20 becomes -15. 3.456 is rejected because
				// its offset from -15 is 18456 thousandths, which is not a multiple of 10.
				if (m__filter_11_gain > CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Max)
				{
					 m__filter_11_gain = CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Max;
				}
				
				if (m__filter_11_gain < CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Min)
				{
					m__filter_11_gain = CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Min;
				}

                if (IsValidFILTER_11_GAIN(m__filter_11_gain) == true)
                {
                    this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN = m__filter_11_gain;			
                    OnPropertyChanged("FILTER_11_GAIN");
                }
			}
		}
		public decimal FILTER_11_BW
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.FILTER_11_BW;
			}
			set
			{
				decimal m__filter_11_bw = value;
				
				// Range is 0.05 to 5. With a 0.001 step the grid test divides by 1, so any
				// in-range value passes. 0.01 is raised to 0.05 and 7 is lowered to 5.
				if (m__filter_11_bw > CTIMP018ProcessingFILTER_11.FILTER_11_BW_Max)
				{
					 m__filter_11_bw = CTIMP018ProcessingFILTER_11.FILTER_11_BW_Max;
				}
				
				if (m__filter_11_bw < CTIMP018ProcessingFILTER_11.FILTER_11_BW_Min)
				{
					m__filter_11_bw = CTIMP018ProcessingFILTER_11.FILTER_11_BW_Min;
				}

                if (IsValidFILTER_11_BW(m__filter_11_bw) == true)
                {
                    this._TIMP018ProcessingFILTER_11.FILTER_11_BW = m__filter_11_bw;			
                    OnPropertyChanged("FILTER_11_BW");
                }
			}
		}
		public byte FILTER_11_ENABLE
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE;
			}
			set
			{
				byte m__filter_11_enable = value;
				
				// Clamped to 0 to 2. Every value left after clamping passes validation, so 9 is
				// stored as 2.
				if (m__filter_11_enable > CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Max)
				{
					 m__filter_11_enable = CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Max;
				}
				
				if (m__filter_11_enable < CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Min)
				{
					m__filter_11_enable = CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Min;
				}

                if (IsValidFILTER_11_ENABLE(m__filter_11_enable) == true)
                {
                    this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE = m__filter_11_enable;			
                    OnPropertyChanged("FILTER_11_ENABLE");
                }
			}
		}
		public string FILTER_11_ALL
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.FILTER_11_ALL;
			}
			set
			{
				string m__filter_11_all = value;
				

                // Text is not clamped. A null, or a string longer than three characters, is
                // refused whole, so "ABCD" leaves the previous text in place.
                if (IsValidFILTER_11_ALL(m__filter_11_all) == true)
                {
                    this._TIMP018ProcessingFILTER_11.FILTER_11_ALL = m__filter_11_all;			
                    OnPropertyChanged("FILTER_11_ALL");
                }
			}
		}
		public uint ID
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.ID;
			}
			set
			{
				uint m__id = value;
				
				// ID_Min is 0, so only the upper clamp can change a uint: uint.MaxValue
				// (4294967295) becomes 4294967040. Any value at or below that then passes
				// IsValidID.
				if (m__id > CTIMP018ProcessingFILTER_11.ID_Max)
				{
					 m__id = CTIMP018ProcessingFILTER_11.ID_Max;
				}
				
				if (m__id < CTIMP018ProcessingFILTER_11.ID_Min)
				{
					m__id = CTIMP018ProcessingFILTER_11.ID_Min;
				}

                if (IsValidID(m__id) == true)
                {
                    this._TIMP018ProcessingFILTER_11.ID = m__id;			
                    OnPropertyChanged("ID");
                }
			}
		}
		public string Label
		{
			get
			{
				return this._TIMP018ProcessingFILTER_11.Label;
			}
			set
			{
				string m__label = value;
				

                // Null, or text longer than 255 characters, is ignored rather than truncated.
                if (IsValidLabel(m__label) == true)
                {
                    this._TIMP018ProcessingFILTER_11.Label = m__label;			
                    OnPropertyChanged("Label");
                }
			}
		}
        #region Constants

        /// <summary>
        /// Each field has its own group of static descriptors. Within this class, the setters and
        /// validators read Max, Min and Increment. SetDefaultValues reads Default for the numeric
        /// fields and ID. The command-payload methods read MaxParameterSize as each field's text
        /// width.
        /// </summary>
        public static byte FILTER_11_TYPE_Max
        {
            get
            {
                return 11;
            }
        }

        public static byte FILTER_11_TYPE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_11_TYPE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_11_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_11_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_11_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_11_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_11_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        /// <summary>
        /// GetEPAConfigString writes parameter numbers 1 to 5 as literals, so changing these
        /// constants does not change its output; keep both in step.
        /// </summary>
        public static uint FILTER_11_TYPE_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }

        public static uint FILTER_11_TYPE_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_11_TYPE_PropertyID
        {
            get
            {	
					return (uint)360U;
            }
        }

        public static decimal FILTER_11_FCY_Max
        {
            get
            {
                return 20000.000m;
            }
        }

        public static decimal FILTER_11_FCY_Min
        {
            get
            {
                return 20.000m;
            }
        }

        public static decimal FILTER_11_FCY_Default
        {
            get
            {
                return 1000.000m;
            }
        }

        public static decimal FILTER_11_FCY_Increment
        {
            get
            {
                return 0.010m;
            }
        }

        public static byte FILTER_11_FCY_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_11_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_11_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_11_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint FILTER_11_FCY_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }

        public static uint FILTER_11_FCY_MaxParameterSize
        {
            get
            {
                return 10U;
            }
        }

        public static uint FILTER_11_FCY_PropertyID
        {
            get
            {	
					return (uint)361U;
            }
        }

        public static decimal FILTER_11_GAIN_Max
        {
            get
            {
                return 15.000m;
            }
        }

        public static decimal FILTER_11_GAIN_Min
        {
            get
            {
                return -15.000m;
            }
        }

        public static decimal FILTER_11_GAIN_Default
        {
            get
            {
                return 0.000m;
            }
        }

        public static decimal FILTER_11_GAIN_Increment
        {
            get
            {
                return 0.010m;
            }
        }

        public static byte FILTER_11_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_11_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_11_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_11_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint FILTER_11_GAIN_ParameterNumber
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_11_GAIN_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint FILTER_11_GAIN_PropertyID
        {
            get
            {	
					return (uint)362U;
            }
        }

        public static decimal FILTER_11_BW_Max
        {
            get
            {
                return 5.000m;
            }
        }

        public static decimal FILTER_11_BW_Min
        {
            get
            {
                return 0.050m;
            }
        }

        public static decimal FILTER_11_BW_Default
        {
            get
            {
                return 0.330m;
            }
        }

        public static decimal FILTER_11_BW_Increment
        {
            get
            {
                return 0.001m;
            }
        }

        public static byte FILTER_11_BW_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_11_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_11_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_11_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_11_BW_ParameterNumber
        {
            get
            {
                return 4U;
            }
        }

        public static uint FILTER_11_BW_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint FILTER_11_BW_PropertyID
        {
            get
            {	
					return (uint)363U;
            }
        }

        public static byte FILTER_11_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte FILTER_11_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_11_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_11_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_11_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_11_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_11_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_11_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_11_ENABLE_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }

        public static uint FILTER_11_ENABLE_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }

        public static uint FILTER_11_ENABLE_PropertyID
        {
            get
            {	
					return (uint)364U;
            }
        }

        /// <summary>
        /// For this text field, Max and Min limit the length in characters; IsValidFILTER_11_ALL
        /// compares them with string.Length.
        /// </summary>
        public static uint FILTER_11_ALL_Max
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_11_ALL_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint FILTER_11_ALL_Default
        {
            get
            {
                return 1U;
            }
        }

        public static uint FILTER_11_ALL_Increment
        {
            get
            {
                return 1U;
            }
        }

        public static byte FILTER_11_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_11_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_11_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_11_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_11_ALL_ParameterNumber
        {
            get
            {
                return 6U;
            }
        }

        public static uint FILTER_11_ALL_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_11_ALL_PropertyID
        {
            get
            {	
					return (uint)365U;
            }
        }


        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 0x1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {	
					return (uint)0x0000062E;
            }
        }


        /// <summary>
        /// Label_Max and Label_Min are length limits in characters, checked by IsValidLabel against
        /// string.Length.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Increment
        {
            get
            {
                return 0x1;
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static uint Label_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {	
					return (uint)0x00010002;
            }
        }


        #endregion

		/// <summary>
		/// Assigns every field through its setter, so each default is checked like any other value
		/// and raises PropertyChanged. All defaults sit on their grids; for FCY, (1000 - 20) * 1000
		/// = 980000, a multiple of 10. The text fields get empty strings, which meet the 0-length
		/// minimum.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            FILTER_11_TYPE = FILTER_11_TYPE_Default;
            FILTER_11_FCY = FILTER_11_FCY_Default;
            FILTER_11_GAIN = FILTER_11_GAIN_Default;
            FILTER_11_BW = FILTER_11_BW_Default;
            FILTER_11_ENABLE = FILTER_11_ENABLE_Default;
            FILTER_11_ALL = "";
            ID = ID_Default;
            Label = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters, so the target re-applies clamping and raises
		/// one PropertyChanged per field. ID is copied too, unlike SetPayloadData with isCopy set.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_11 timp018processingfilter_11)
		{
            this.FILTER_11_TYPE = timp018processingfilter_11.FILTER_11_TYPE;
            this.FILTER_11_FCY = timp018processingfilter_11.FILTER_11_FCY;
            this.FILTER_11_GAIN = timp018processingfilter_11.FILTER_11_GAIN;
            this.FILTER_11_BW = timp018processingfilter_11.FILTER_11_BW;
            this.FILTER_11_ENABLE = timp018processingfilter_11.FILTER_11_ENABLE;
            this.FILTER_11_ALL = timp018processingfilter_11.FILTER_11_ALL;
            this.ID = timp018processingfilter_11.ID;
            this.Label = timp018processingfilter_11.Label;
		}
		
		/// <summary>
		/// Compares the stored struct fields directly. Decimal equality is numeric, so 1000.0 and
		/// 1000.000 match, and strings compare by ordinal content. A null or an object of another
		/// type yields false through the is test.
		/// </summary>
		public override bool Equals(object other)
		{
			return 
							other is CTIMP018ProcessingFILTER_11 &&
                this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.FILTER_11_TYPE &&
                this._TIMP018ProcessingFILTER_11.FILTER_11_FCY == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.FILTER_11_FCY &&
                this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.FILTER_11_GAIN &&
                this._TIMP018ProcessingFILTER_11.FILTER_11_BW == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.FILTER_11_BW &&
                this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE &&
                this._TIMP018ProcessingFILTER_11.FILTER_11_ALL == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.FILTER_11_ALL &&
                this._TIMP018ProcessingFILTER_11.ID == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.ID &&
                this._TIMP018ProcessingFILTER_11.Label == ((CTIMP018ProcessingFILTER_11)other)._TIMP018ProcessingFILTER_11.Label;

		}

		/// <summary>
		/// Combines the same eight fields as Equals, so equal instances hash alike. Changing any
		/// field after putting the object in a hash-based collection changes its hash.
		/// </summary>
		public override int GetHashCode()
		{
            // unchecked lets hash * 31 wrap around on overflow instead of throwing in a checked
            // build.
            unchecked
            {
                int hash = 17;
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE.GetHashCode();
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.FILTER_11_FCY.GetHashCode();
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN.GetHashCode();
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.FILTER_11_BW.GetHashCode();
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE.GetHashCode();
                // The string fields are never null, so these calls cannot throw.
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.FILTER_11_ALL.GetHashCode();
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.ID.GetHashCode();
                hash = (hash * 31) + this._TIMP018ProcessingFILTER_11.Label.GetHashCode();
                return hash;
            }
		}
		
		public virtual bool IsValid()
		{
            return IsValidFILTER_11_TYPE(this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE) ||
                   IsValidFILTER_11_FCY(this._TIMP018ProcessingFILTER_11.FILTER_11_FCY) ||
                   IsValidFILTER_11_GAIN(this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN) ||
                   IsValidFILTER_11_BW(this._TIMP018ProcessingFILTER_11.FILTER_11_BW) ||
                   IsValidFILTER_11_ENABLE(this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE) ||
                   IsValidFILTER_11_ALL(this._TIMP018ProcessingFILTER_11.FILTER_11_ALL) ||
                   IsValidID(this._TIMP018ProcessingFILTER_11.ID) ||
                   IsValidLabel(this._TIMP018ProcessingFILTER_11.Label);
		}

        /// <summary>
        /// Serializes all eight fields into one binary payload. TYPE is a byte at 0. FCY, GAIN and
        /// BW each fill a 16-byte slot starting at 1, 17 and 33, holding a 4-byte float followed by
        /// zero bytes. ENABLE is at 49 and the nested ALL payload starts at 50, followed by a
        /// 4-byte ID and the nested Label payload. SetPayloadData reads the same offsets, so any
        /// change must be made in both.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRtn = true;
            // Initialized before the try so the out parameter is always assigned. If building
            // fails, the method returns false and the payload may be only partly filled.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_11, 2);

            try
            {
                // Both strings are wrapped as nested payloads first, because their encoded lengths
                // are needed to size the buffer.
                C1Packet.SPayload payloadFILTER_11_ALL = C1Packet.CreateStringPayload(this._TIMP018ProcessingFILTER_11.FILTER_11_ALL, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(this._TIMP018ProcessingFILTER_11.Label, 0);

                uint index = 0;
                // Fixed part is 1 + 3 * 16 + 1 + 4 = 54 bytes, plus the two nested payload
                // lengths. With both nested payloads 10 bytes long, the buffer is 74 bytes.
                uint payloadLength = 1U + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + 1U + payloadFILTER_11_ALL.Header.PayloadLength + ((uint)sizeof(uint)) + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                // TYPE and ENABLE are single raw bytes. The decimals below are narrowed to float,
                // so only about seven significant digits survive, and BitConverter writes them in
                // the machine's byte order.
                payload.Payload[index++] = this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE;
                (System.BitConverter.GetBytes((float)(this._TIMP018ProcessingFILTER_11.FILTER_11_FCY))).CopyTo(payload.Payload, index);
                // Advances by sizeof(decimal), 16, although only the float's 4 bytes were written;
                // the reader skips the same 16.
                index += sizeof(decimal);
                (System.BitConverter.GetBytes((float)(this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN))).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                (System.BitConverter.GetBytes((float)(this._TIMP018ProcessingFILTER_11.FILTER_11_BW))).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                payload.Payload[index++] = this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE;
				// Copies the nested ALL payload and advances by its Header.PayloadLength.
				// SetPayloadData relies on ByteArrayToPayload moving its index past this block to
				// find ID.
				C1Packet.PayloadToByteArray(payloadFILTER_11_ALL).CopyTo(payload.Payload, index);
                index += payloadFILTER_11_ALL.Header.PayloadLength;
                (System.BitConverter.GetBytes(this._TIMP018ProcessingFILTER_11.ID)).CopyTo(payload.Payload, index);
                // ID is a raw 4-byte uint in machine byte order, read back with
                // BitConverter.ToUInt32.
                index += sizeof(uint);
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bRtn = false;
            }

            return bRtn;
        }

        /// <summary>
        /// Parses a payload in the layout GetPayloadData writes and assigns each field through its
        /// setter. A frequency of 25000 therefore arrives as 20000, and an ALL string longer than
        /// three characters is dropped. A payload of another data type returns false with nothing
        /// changed. Fields are assigned one at a time, so an exception partway leaves earlier
        /// fields updated and returns false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRtn = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_11)
            {
                try
                {
                    // With notifications off, per-field events are muted and one event named after
                    // the whole block is raised once parsing finishes.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;

                    this.FILTER_11_TYPE = payload.Payload[index++];
                    // Reads the float from the first 4 bytes of the 16-byte slot. The cast back to
                    // decimal keeps at most seven significant digits before the setter's grid test
                    // runs.
                    this.FILTER_11_FCY = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(decimal);
                    this.FILTER_11_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(decimal);
                    this.FILTER_11_BW = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(decimal);
                    this.FILTER_11_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload advances index past the nested payload, which is how the
                    // ID offset is found. The text is decoded as UTF-8.
                    C1Packet.SPayload payloadFILTER_11_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.FILTER_11_ALL = System.Text.Encoding.UTF8.GetString(payloadFILTER_11_ALL.Payload);
                    // With isCopy, the stored ID is kept, but its 4 bytes are still skipped so
                    // Label is read at the right offset.
                    if (isCopy == false)
                    {
                        this.ID = (uint)(BitConverter.ToUInt32(payload.Payload, (int)index));
                    }
                    index += sizeof(uint);
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

                    // The flag is restored before raising, so OnPropertyChanged lets this combined
                    // event through.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018ProcessingFILTER_11");
                    }
                }
                catch
                {
                    // Notifications are restored on failure too; otherwise every later setter
                    // would raise nothing.
                    _SendNotification = true;
                    bRtn = false;
                }
            }
            else
            {
                bRtn = false;
            }

            return bRtn;
        }

		/// <summary>
		/// Prefixes each line with "14,&lt;ID&gt;,". With ID 7 and the default frequency, the FCY
		/// line reads "14,7,14,2,1000.000".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)14, this.ID);

			GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never replaces: one CRLF-terminated line for each numeric parameter 1 to 5;
        /// ALL and Label are not written. The decimal lines use the invariant culture, so the
        /// decimal point is always '.' whatever the machine's settings.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Bytes format as plain ASCII digits in any culture, so this line and the ENABLE line
            // give the same output without the invariant culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)1, this.FILTER_11_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)2, this.FILTER_11_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)3, this.FILTER_11_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)4, this.FILTER_11_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)5, this.FILTER_11_ENABLE);
        }

        /// <summary>
        /// Replaces the whole string with "14,&lt;ID&gt;", with no trailing comma, unlike the
        /// prefix GetEPAConfigString builds.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)14, this.ID);
        }
		
        /// <summary>
        /// Recognises only sub-block 1 with parameters 1 to 6; any other pair leaves macrostring as
        /// it was. With prefix "M" and the default bandwidth, parameter 4 gives "M,0.330".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subblock = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case (uint)1: switch (parameterNumber)
					{
                         case (uint)1: macrostring = string.Format("{0},{1}", prefix, FILTER_11_TYPE); break;
                         case (uint)2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_FCY); break;
                         case (uint)3: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_GAIN); break;
                         case (uint)4: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_BW); break;
                         case (uint)5: macrostring = string.Format("{0},{1}", prefix, FILTER_11_ENABLE); break;
                         case (uint)6: macrostring = string.Format("{0},{1}", prefix, FILTER_11_ALL); break;
                     }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. This is the width of the text built by
            // GetEPACommandPayload with a 3-character ALL; Label is not part of it.
            uint payloadLengthNumber = FILTER_11_TYPE_MaxParameterSize + FILTER_11_FCY_MaxParameterSize + FILTER_11_GAIN_MaxParameterSize + FILTER_11_BW_MaxParameterSize + FILTER_11_ENABLE_MaxParameterSize + FILTER_11_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthNumber);
        }
		
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Fields are appended in parameter order, each passed its MaxParameterSize as width,
			// followed by ALL padded with NUL to 3. SetEPACommandPayload reads back with the same
			// sizes, so order and widths must match in both.
			payload += C1Packet.ConvertNumberToString(FILTER_11_TYPE, FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_11_FCY, FILTER_11_FCY_MaxParameterSize, FILTER_11_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_11_GAIN, FILTER_11_GAIN_MaxParameterSize, FILTER_11_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_11_BW, FILTER_11_BW_MaxParameterSize, FILTER_11_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_11_ENABLE, FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
			// Validation keeps ALL at three characters or fewer, so this always adds exactly three
			// characters: "AB" becomes "AB" plus one NUL.
			payload += FILTER_11_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads the fields in the order and widths GetEPACommandPayload writes, with index
        /// advanced by C1Packet.ConvertStringToNumber. Values go through the setters, so clamping
        /// and validation apply. Nothing is caught here: Convert.ToByte throws OverflowException
        /// for a number outside 0 to 255, and Substring throws if fewer than three characters
        /// remain. Fields assigned before a throw keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

			FILTER_11_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_TYPE_MaxParameterSize));
			FILTER_11_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_FCY_MaxParameterSize);
			FILTER_11_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_GAIN_MaxParameterSize);
			FILTER_11_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_BW_MaxParameterSize);
			FILTER_11_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_ENABLE_MaxParameterSize));

            // Trim('\0') strips the NUL padding from both ends, so "AB" plus one NUL reads back as
            // "AB".
            FILTER_11_ALL = payload.Substring(index, 3).Trim('\0');
            index += 3;
        }

		#region Validation
		
		/// <summary>
		/// Each numeric check works on an offset from Min. A value passes when it lies in [Min,
		/// Max] and (value - Min) is a whole number of Increments; Max itself passes even when off
		/// the grid. TYPE's increment is 1, so every byte from 0 to 11 passes.
		/// </summary>
		protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
		{
			bool bRtn = true;

			
			if ((filter_11_type < CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Min) || (filter_11_type > CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Max))
			{
				bRtn = false;
			}
            else if (System.Convert.ToByte(filter_11_type - CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Min) % System.Convert.ToByte(CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Increment) != 0)
            {
                if (filter_11_type != CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_Max)
                {
                    bRtn = false;
                }
            }


            return bRtn;
        }

		/// <summary>
		/// Decimals are compared in whole thousandths through Convert.ToInt64, which rounds to the
		/// nearest integer. 1000.01 gives (1000.01 - 20) * 1000 = 980010, a multiple of 10, and
		/// passes. 1000.005 gives 980005 and fails.
		/// </summary>
		protected bool IsValidFILTER_11_FCY(decimal filter_11_fcy)
		{
			bool bRtn = true;

			
			// The setters clamp before calling this, so the range branch rejects only when a
			// subclass calls it directly with an unclamped value. Convert.ToInt64 throws
			// OverflowException if a value's thousandths exceed the long range.
			if ((System.Convert.ToInt64(filter_11_fcy * 1000) < System.Convert.ToInt64(CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Min * 1000)) || (System.Convert.ToInt64(filter_11_fcy * 1000) > System.Convert.ToInt64(CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Max * 1000)))
			{
				bRtn = false;
			}
            else if (System.Convert.ToInt64((filter_11_fcy - CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Min) * 1000) %System.Convert.ToInt64( CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Increment * 1000) != 0)
            {
                if (filter_11_fcy != CTIMP018ProcessingFILTER_11.FILTER_11_FCY_Max)
                {
                    bRtn = false;
                }
            }


            return bRtn;
        }

		/// <summary>
		/// Taking the offset from Min keeps it non-negative for negative gains. -3.25 gives (-3.25
		/// + 15) * 1000 = 11750, a multiple of 10, so it passes.
		/// </summary>
		protected bool IsValidFILTER_11_GAIN(decimal filter_11_gain)
		{
			bool bRtn = true;

			
			if ((System.Convert.ToInt64(filter_11_gain * 1000) < System.Convert.ToInt64(CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Min * 1000)) || (System.Convert.ToInt64(filter_11_gain * 1000) > System.Convert.ToInt64(CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Max * 1000)))
			{
				bRtn = false;
			}
            else if (System.Convert.ToInt64((filter_11_gain - CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Min) * 1000) %System.Convert.ToInt64( CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Increment * 1000) != 0)
            {
                if (filter_11_gain != CTIMP018ProcessingFILTER_11.FILTER_11_GAIN_Max)
                {
                    bRtn = false;
                }
            }


            return bRtn;
        }

		/// <summary>
		/// The 0.001 step turns the grid test into modulo 1, which is always 0 for an integer, so
		/// only the range decides. The bounds in thousandths are 50 and 5000.
		/// </summary>
		protected bool IsValidFILTER_11_BW(decimal filter_11_bw)
		{
			bool bRtn = true;

			
			if ((System.Convert.ToInt64(filter_11_bw * 1000) < System.Convert.ToInt64(CTIMP018ProcessingFILTER_11.FILTER_11_BW_Min * 1000)) || (System.Convert.ToInt64(filter_11_bw * 1000) > System.Convert.ToInt64(CTIMP018ProcessingFILTER_11.FILTER_11_BW_Max * 1000)))
			{
				bRtn = false;
			}
            else if (System.Convert.ToInt64((filter_11_bw - CTIMP018ProcessingFILTER_11.FILTER_11_BW_Min) * 1000) %System.Convert.ToInt64( CTIMP018ProcessingFILTER_11.FILTER_11_BW_Increment * 1000) != 0)
            {
                if (filter_11_bw != CTIMP018ProcessingFILTER_11.FILTER_11_BW_Max)
                {
                    bRtn = false;
                }
            }


            return bRtn;
        }

		/// <summary>
		/// Range is 0 to 2 in steps of 1, and the modulo is always 0, so any byte up to 2 passes.
		/// </summary>
		protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
		{
			bool bRtn = true;

			
			if ((filter_11_enable < CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Min) || (filter_11_enable > CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Max))
			{
				bRtn = false;
			}
            else if (System.Convert.ToByte(filter_11_enable - CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Min) % System.Convert.ToByte(CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Increment) != 0)
            {
                if (filter_11_enable != CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_Max)
                {
                    bRtn = false;
                }
            }


            return bRtn;
        }

		/// <summary>
		/// Only null and lengths above 3 fail. A length is never negative, so the Min test cannot
		/// reject, and the characters themselves are not checked.
		/// </summary>
		protected bool IsValidFILTER_11_ALL(string filter_11_all)
		{
			bool bRtn = true;

			
			if ((filter_11_all == null) || ((filter_11_all.Length < CTIMP018ProcessingFILTER_11.FILTER_11_ALL_Min) || (filter_11_all.Length > CTIMP018ProcessingFILTER_11.FILTER_11_ALL_Max)))
			{
				bRtn = false;
			}


            return bRtn;
        }

		/// <summary>
		/// With ID_Increment 1 the modulo is always 0, so every uint up to 4294967040 passes and
		/// only larger values fail.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool bRtn = true;

			
			if ((id < CTIMP018ProcessingFILTER_11.ID_Min) || (id > CTIMP018ProcessingFILTER_11.ID_Max))
			{
				bRtn = false;
			}
            else if (id % CTIMP018ProcessingFILTER_11.ID_Increment != 0)
            {
                if (id != CTIMP018ProcessingFILTER_11.ID_Max)
                {
                    bRtn = false;
                }
            }


            return bRtn;
        }

		/// <summary>
		/// Same rule as ALL, with a 255-character limit; an empty label is valid.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool bRtn = true;

			
			if ((label == null) || ((label.Length < CTIMP018ProcessingFILTER_11.Label_Min) || (label.Length > CTIMP018ProcessingFILTER_11.Label_Max)))
			{
				bRtn = false;
			}


            return bRtn;
        }

		#endregion

        #region NotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are on. While SetPayloadData
        /// has them off, events from the setters are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
	}
}
