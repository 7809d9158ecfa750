using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// This class abstracts the TIMP014OutputLineFILTER_4 class.
    /// </summary>
	public class CTIMP014OutputLineFILTER_4 : INotifyPropertyChanged
	{
        /// <summary>
        /// This structure defines the properties that will be stored in the device.
        /// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
		private struct STIMP014OutputLineFILTER_4
		{
            /// <summary>
            /// This property defines the value of the FILTER_4_TYPE parameter.
            /// </summary>
			public byte FILTER_4_TYPE;
			
            /// <summary>
            /// This property defines the value of the FILTER_4_FCY parameter.
            /// </summary>
			public decimal FILTER_4_FCY;
			
            /// <summary>
            /// This property defines the value of the FILTER_4_GAIN parameter.
            /// </summary>
			public decimal FILTER_4_GAIN;
			
            /// <summary>
            /// This property defines the value of the FILTER_4_BW parameter.
            /// </summary>
			public decimal TIMP014OutputLineFILTER_4_FILTER_4_BW;
			
            /// <summary>
            /// This property defines the value of the FILTER_4_ENABLE parameter.
            /// </summary>
			public byte FILTER_4_ENABLE;
			
            /// <summary>
            /// This property defines the value of the FILTER_4_ALL parameter.
            /// </summary>
			public string FILTER_4_ALL;
			
            /// <summary>
            /// This property defines the value of the ID parameter.
            /// </summary>
			public uint ID;
			
            /// <summary>
            /// This property defines the value of the Label parameter.
            /// </summary>
			public string Label;
			
		}
		
		/// <summary>
        /// This event is thrown when a property in the structure changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// All values live in this private struct. Only the constructor and the property setters
		/// write to it, so the setters' clamping and checks are the only gate on what is stored.
		/// </summary>
		private STIMP014OutputLineFILTER_4 _TIMP014OutputLineFILTER_4;
        /// <summary>
        /// Cleared only by SetPayloadData while it loads a packet with notifications off. While it
        /// is false, OnPropertyChanged raises nothing.
        /// </summary>
        private bool _SendNotification = true;
		
        /// <summary>
        /// Init the class.
        /// </summary>
        public CTIMP014OutputLineFILTER_4()
        {
			// The strings are seeded directly, not through the setters, so they are non-null even
			// if an override of the virtual SetDefaultValues leaves them alone. Their setters
			// refuse null, so they stay non-null after this.
			_TIMP014OutputLineFILTER_4.FILTER_4_ALL = string.Empty;
			_TIMP014OutputLineFILTER_4.Label = string.Empty;
			// Runs the setters, so each field gets its default through the same clamp and check.
			// No handler can be attached yet, so those notices go nowhere. Because the method is
			// virtual, an override runs here before a derived constructor's body.
			SetDefaultValues();
        }
		
        /// <summary>
        /// Init the class by copying another object of the same type.
        /// </summary>
		/// <param name="timp014outputlinefilter_4">CTIMP014OutputLineFILTER_4</param>
        public CTIMP014OutputLineFILTER_4(CTIMP014OutputLineFILTER_4 timp014outputlinefilter_4) : this() 
        {
        	// this() has already applied the defaults. Copying then goes through the setters
        	// again, so each field raises a change notice. A null source throws
        	// NullReferenceException.
        	SetValues(timp014outputlinefilter_4);
        }

        /// <summary>
        /// Destroys the class, freeing all resources supplied by this class.
        /// </summary>
        ~CTIMP014OutputLineFILTER_4() 
        { 
        }

        /// <summary>
        /// The current value of the FILTER_4_TYPE property.
        /// </summary>
		public byte FILTER_4_TYPE
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.FILTER_4_TYPE;
			}
			// The order matters. The value is clamped to 0..11 first, so an out-of-range type is
			// pinned to the nearest end instead of being refused. With an increment of 1 the check
			// after that always passes. The notice is raised even when the new value equals the
			// old one.
			set
			{
				byte tmp_FILTER_4_TYPE = value;
				if ( tmp_FILTER_4_TYPE > FILTER_4_TYPE_Max ) tmp_FILTER_4_TYPE = FILTER_4_TYPE_Max;
				if ( tmp_FILTER_4_TYPE < FILTER_4_TYPE_Min ) tmp_FILTER_4_TYPE = FILTER_4_TYPE_Min;
				if ( IsValidFILTER_4_TYPE( tmp_FILTER_4_TYPE ) )
				{
					_TIMP014OutputLineFILTER_4.FILTER_4_TYPE = tmp_FILTER_4_TYPE;
					OnPropertyChanged( "FILTER_4_TYPE" );
				}

			}
		}
		
        /// <summary>
        /// The current value of the FILTER_4_FCY property.
        /// </summary>
		public decimal FILTER_4_FCY
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.FILTER_4_FCY;
			}
			// Frequency is clamped to 20..20000 before the check, so only a value off the 0.01
			// step can be refused. A refused value leaves the old one in place and raises no
			// notice. Example: 25000 stores 20000, and 1000.005 is ignored.
			set
			{
				decimal tmp_FILTER_4_FCY = value;
				if ( tmp_FILTER_4_FCY > FILTER_4_FCY_Max ) tmp_FILTER_4_FCY = FILTER_4_FCY_Max;
				if ( tmp_FILTER_4_FCY < FILTER_4_FCY_Min ) tmp_FILTER_4_FCY = FILTER_4_FCY_Min;
				if ( IsValidFILTER_4_FCY( tmp_FILTER_4_FCY ) )
				{
					_TIMP014OutputLineFILTER_4.FILTER_4_FCY = tmp_FILTER_4_FCY;
					OnPropertyChanged( "FILTER_4_FCY" );
				}

			}
		}
		
        /// <summary>
        /// The current value of the FILTER_4_GAIN property.
        /// </summary>
		public decimal FILTER_4_GAIN
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.FILTER_4_GAIN;
			}
			// Gain is clamped to -15..15, then ignored without a notice if it is not on the 0.01
			// step. For example, 20 stores 15 and 3.125 is ignored.
			set
			{
				decimal tmp_FILTER_4_GAIN = value;
				if ( tmp_FILTER_4_GAIN > FILTER_4_GAIN_Max ) tmp_FILTER_4_GAIN = FILTER_4_GAIN_Max;
				if ( tmp_FILTER_4_GAIN < FILTER_4_GAIN_Min ) tmp_FILTER_4_GAIN = FILTER_4_GAIN_Min;
				if ( IsValidFILTER_4_GAIN( tmp_FILTER_4_GAIN ) )
				{
					_TIMP014OutputLineFILTER_4.FILTER_4_GAIN = tmp_FILTER_4_GAIN;
					OnPropertyChanged( "FILTER_4_GAIN" );
				}

			}
		}
		
        /// <summary>
        /// The current value of the TIMP014OutputLineFILTER_4_FILTER_4_BW property.
        /// </summary>
		public decimal TIMP014OutputLineFILTER_4_FILTER_4_BW
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.TIMP014OutputLineFILTER_4_FILTER_4_BW;
			}
			// Bandwidth is clamped to 0..5. Its step is 0.001, so the check looks only at whole
			// thousandths and every clamped value is stored as given. For example, 0.3334 stays
			// 0.3334.
			set
			{
				decimal tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW = value;
				if ( tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW > TIMP014OutputLineFILTER_4_FILTER_4_BW_Max ) tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW = TIMP014OutputLineFILTER_4_FILTER_4_BW_Max;
				if ( tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW < TIMP014OutputLineFILTER_4_FILTER_4_BW_Min ) tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW = TIMP014OutputLineFILTER_4_FILTER_4_BW_Min;
				if ( IsValidTIMP014OutputLineFILTER_4_FILTER_4_BW( tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW ) )
				{
					_TIMP014OutputLineFILTER_4.TIMP014OutputLineFILTER_4_FILTER_4_BW = tmp_TIMP014OutputLineFILTER_4_FILTER_4_BW;
					OnPropertyChanged( "TIMP014OutputLineFILTER_4_FILTER_4_BW" );
				}

			}
		}
		
        /// <summary>
        /// The current value of the FILTER_4_ENABLE property.
        /// </summary>
		public byte FILTER_4_ENABLE
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE;
			}
			// Enable is pinned to 0..2. With a step of 1, the check never refuses a clamped value.
			set
			{
				byte tmp_FILTER_4_ENABLE = value;
				if ( tmp_FILTER_4_ENABLE > FILTER_4_ENABLE_Max ) tmp_FILTER_4_ENABLE = FILTER_4_ENABLE_Max;
				if ( tmp_FILTER_4_ENABLE < FILTER_4_ENABLE_Min ) tmp_FILTER_4_ENABLE = FILTER_4_ENABLE_Min;
				if ( IsValidFILTER_4_ENABLE( tmp_FILTER_4_ENABLE ) )
				{
					_TIMP014OutputLineFILTER_4.FILTER_4_ENABLE = tmp_FILTER_4_ENABLE;
					OnPropertyChanged( "FILTER_4_ENABLE" );
				}

			}
		}
		
        /// <summary>
        /// The current value of the FILTER_4_ALL property.
        /// </summary>
		public string FILTER_4_ALL
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.FILTER_4_ALL;
			}
			// This string is not clamped. Null, or more than FILTER_4_ALL_Max (3) characters, is
			// ignored without a notice and the old text is kept.
			set
			{
				string tmp_FILTER_4_ALL = value;
				if ( IsValidFILTER_4_ALL( tmp_FILTER_4_ALL ) )
				{
					_TIMP014OutputLineFILTER_4.FILTER_4_ALL = tmp_FILTER_4_ALL;
					OnPropertyChanged( "FILTER_4_ALL" );
				}
            }
        }
		
        /// <summary>
        /// The current value of the ID property.
        /// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.ID;
			}
			// IDs above ID_Max are pinned to ID_Max, including IDs taken from a received packet.
			// Every clamped value passes the check.
			set
			{
				uint tmp_ID = value;
				if ( tmp_ID > ID_Max ) tmp_ID = ID_Max;
				if ( tmp_ID < ID_Min ) tmp_ID = ID_Min;
				if ( IsValidID( tmp_ID ) )
				{
					_TIMP014OutputLineFILTER_4.ID = tmp_ID;
					OnPropertyChanged( "ID" );
				}

			}
		}
		
        /// <summary>
        /// The current value of the Label property.
        /// </summary>
		public string Label
		{
			get
			{
				return _TIMP014OutputLineFILTER_4.Label;
			}
			// Null, or a label over 255 characters, is ignored without a notice. There is no
			// truncation.
			set
			{
				string tmp_Label = value;
				if ( IsValidLabel( tmp_Label ) )
				{
					_TIMP014OutputLineFILTER_4.Label = tmp_Label;
					OnPropertyChanged( "Label" );
				}
            }
        }
		
        /// <summary>
        /// Stores the maximum value the property can have.
        /// </summary>
		/// <value>byte</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static byte FILTER_4_TYPE_Max
		{
			get
			{
				return 11;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static byte FILTER_4_TYPE_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static byte FILTER_4_TYPE_Default
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static byte FILTER_4_TYPE_Increment 
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte FILTER_4_TYPE_Precision
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool FILTER_4_TYPE_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint FILTER_4_TYPE_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string FILTER_4_TYPE_Description
		{ 
			get 
			{ 
				return "TYPE"; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint FILTER_4_TYPE_ParameterNumber
		{ 
			get 
			{ 
				// Parameter numbers 1 to 6 are the same numbers that the config and macro string
				// methods use under sub block 5.
				return 1; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint FILTER_4_TYPE_MaxParameterSize
		{
			get
			{
				// The MaxParameterSize values set the field widths of the text command payload.
				// They total 3 + 10 + 7 + 7 + 6 + 3 = 36 characters, the total that
				// GetEPAPayloadLength reports.
				return 3;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint FILTER_4_TYPE_PropertyID 
		{ 
			get 
			{ 
				return 47; 
			} 
		}

		/// <value>decimal</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static decimal FILTER_4_FCY_Max
		{
			get
			{
				return 20000.000M;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static decimal FILTER_4_FCY_Min
		{
			get
			{
				return 20.000M;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static decimal FILTER_4_FCY_Default
		{
			get
			{
				return 1000.000M;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static decimal FILTER_4_FCY_Increment 
		{ 
			get 
			{ 
				return 0.010M; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte FILTER_4_FCY_Precision
		{ 
			get 
			{ 
				return 2; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool FILTER_4_FCY_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint FILTER_4_FCY_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string FILTER_4_FCY_Description
		{ 
			get 
			{ 
				return "FCY"; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint FILTER_4_FCY_ParameterNumber
		{ 
			get 
			{ 
				return 2; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint FILTER_4_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint FILTER_4_FCY_PropertyID 
		{ 
			get 
			{ 
				return 48; 
			} 
		}

		/// <value>decimal</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static decimal FILTER_4_GAIN_Max
		{
			get
			{
				return 15.000M;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static decimal FILTER_4_GAIN_Min
		{
			get
			{
				return -15.000M;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static decimal FILTER_4_GAIN_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static decimal FILTER_4_GAIN_Increment 
		{ 
			get 
			{ 
				return 0.010M; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte FILTER_4_GAIN_Precision
		{ 
			get 
			{ 
				return 2; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool FILTER_4_GAIN_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint FILTER_4_GAIN_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string FILTER_4_GAIN_Description
		{ 
			get 
			{ 
				return "GAIN"; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint FILTER_4_GAIN_ParameterNumber
		{ 
			get 
			{ 
				return 3; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint FILTER_4_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint FILTER_4_GAIN_PropertyID 
		{ 
			get 
			{ 
				return 49; 
			} 
		}

		/// <value>decimal</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static decimal TIMP014OutputLineFILTER_4_FILTER_4_BW_Max
		{
			get
			{
				return 5.000M;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static decimal TIMP014OutputLineFILTER_4_FILTER_4_BW_Min
		{
			get
			{
				return 0.000M;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static decimal TIMP014OutputLineFILTER_4_FILTER_4_BW_Default
		{
			get
			{
				return 0.330M;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static decimal TIMP014OutputLineFILTER_4_FILTER_4_BW_Increment 
		{ 
			get 
			{ 
				return 0.001M; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte TIMP014OutputLineFILTER_4_FILTER_4_BW_Precision
		{ 
			get 
			{ 
				return 2; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool TIMP014OutputLineFILTER_4_FILTER_4_BW_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint TIMP014OutputLineFILTER_4_FILTER_4_BW_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string TIMP014OutputLineFILTER_4_FILTER_4_BW_Description
		{ 
			get 
			{ 
				return "BW"; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint TIMP014OutputLineFILTER_4_FILTER_4_BW_ParameterNumber
		{ 
			get 
			{ 
				return 4; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint TIMP014OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint TIMP014OutputLineFILTER_4_FILTER_4_BW_PropertyID 
		{ 
			get 
			{ 
				return 246; 
			} 
		}

		/// <summary>
		/// Stores the maximum value the property can have.
		/// </summary>
		public static byte FILTER_4_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static byte FILTER_4_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static byte FILTER_4_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static byte FILTER_4_ENABLE_Increment 
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte FILTER_4_ENABLE_Precision
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool FILTER_4_ENABLE_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint FILTER_4_ENABLE_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string FILTER_4_ENABLE_Description
		{ 
			get 
			{ 
				return "ENABLE"; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint FILTER_4_ENABLE_ParameterNumber
		{ 
			get 
			{ 
				return 5; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint FILTER_4_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint FILTER_4_ENABLE_PropertyID 
		{ 
			get 
			{ 
				return 51; 
			} 
		}

		/// <value>uint</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static uint FILTER_4_ALL_Max
		{
			get
			{
				// This is used as a length limit in characters for the FILTER_4_ALL string, not as
				// a numeric bound. SetEPACommandPayload also reads exactly 3 characters for
				// that string.
				return 3;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static uint FILTER_4_ALL_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static uint FILTER_4_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static uint FILTER_4_ALL_Increment 
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte FILTER_4_ALL_Precision
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool FILTER_4_ALL_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint FILTER_4_ALL_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string FILTER_4_ALL_Description
		{ 
			get 
			{ 
				return "ALL"; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint FILTER_4_ALL_ParameterNumber
		{ 
			get 
			{ 
				return 6; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint FILTER_4_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint FILTER_4_ALL_PropertyID 
		{ 
			get 
			{ 
				return 52; 
			} 
		}

		/// <value>uint</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static uint ID_Max
		{
			get
			{
				return 4294967040;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static uint ID_Increment 
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte ID_Precision
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool ID_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint ID_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string ID_Description
		{ 
			get 
			{ 
				return ""; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint ID_ParameterNumber
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint ID_PropertyID 
		{ 
			get 
			{ 
				return 1582; 
			} 
		}

		/// <value>uint</value>
		/// <footer>Stores the maximum value the property can have.</footer>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		public static uint Label_Max
		{
			get
			{
				// This is used as the maximum Label length in characters.
				return 255;
			}
		}
		
		/// <summary>
		/// Stores the minimum value the property can have.
		/// </summary>
		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the default value for the property.
		/// </summary>
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the increment value for the property.
		/// </summary>
		public static uint Label_Increment 
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		/// <summary>
		/// Stores the precision value for the property.
		/// </summary>
		/// <remarks>
		/// <example>
		/// For example, take a decimal property MyProperty that needs two digits to the right of the decimal
		/// place (dd.dd) to show the actual value of the property.  The precision for this property would be 2.
		/// </example>
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static byte Label_Precision
		{ 
			get 
			{ 
				return 1; 
			} 
		}

		
		/// <summary>
		/// Stores if the property is readonly or not
		/// </summary>
		/// <remarks>
		/// false is settable
		/// true is read-only
		/// </remarks>
		public static bool Label_ReadOnly 
		{ 
			get 
			{ 
				return false; 
			} 
		}
		
		/// <summary>
		/// Stores the maximum possible number of items in the array, if the property is an array type.
		/// </summary>
		public static uint Label_ArrayCount
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the description for the property.
		/// </summary>
		public static string Label_Description
		{ 
			get 
			{ 
				return ""; 
			} 
		}

		/// <summary>
		/// Stores the sub block number property.
		/// </summary>
		public static uint Label_ParameterNumber
		{ 
			get 
			{ 
				return 0; 
			} 
		}

		/// <summary>
		/// Stores the argument number property.
		/// </summary>
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Stores the ID for this property.
		/// </summary>
		/// <remarks>
		/// 
		/// <revisionHistory>
		/// <revision date="02/20/2014">This property was added to simplify the UI.</revision>
		/// </revisionHistory>
		/// </remarks>
		public static uint Label_PropertyID 
		{ 
			get 
			{ 
				return 65538; 
			} 
		}

        /// <summary>
        /// This function sets the default values to this object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// Each default goes through its setter and raises its notice. The two strings are
			// reset to empty text.
			FILTER_4_TYPE = FILTER_4_TYPE_Default;
			FILTER_4_FCY = FILTER_4_FCY_Default;
			FILTER_4_GAIN = FILTER_4_GAIN_Default;
			TIMP014OutputLineFILTER_4_FILTER_4_BW = TIMP014OutputLineFILTER_4_FILTER_4_BW_Default;
			FILTER_4_ENABLE = FILTER_4_ENABLE_Default;
			FILTER_4_ALL = "";
			ID = ID_Default;
			Label = "";
		}

		/// <summary>
		/// This function sets the values on this object based on the values on another object of the same type..
		/// </summary>
		/// <param name="timp014outputlinefilter_4">CTIMP014OutputLineFILTER_4</param>
		public void SetValues(CTIMP014OutputLineFILTER_4 timp014outputlinefilter_4)
        {
			// Copying through the setters clamps and checks each value again and raises one notice
			// per field. ID is copied too. A null argument throws NullReferenceException.
			FILTER_4_TYPE = timp014outputlinefilter_4.FILTER_4_TYPE;
			FILTER_4_FCY = timp014outputlinefilter_4.FILTER_4_FCY;
			FILTER_4_GAIN = timp014outputlinefilter_4.FILTER_4_GAIN;
			TIMP014OutputLineFILTER_4_FILTER_4_BW = timp014outputlinefilter_4.TIMP014OutputLineFILTER_4_FILTER_4_BW;
			FILTER_4_ENABLE = timp014outputlinefilter_4.FILTER_4_ENABLE;
			FILTER_4_ALL = timp014outputlinefilter_4.FILTER_4_ALL;
			ID = timp014outputlinefilter_4.ID;
			Label = timp014outputlinefilter_4.Label;
		}
		
		/// <summary>
		/// Compares this object with another object of the same type for equality.
		/// </summary>
		/// <param name="other">The other object to compare to this object.</param>
		/// <value><para><b>true</b> - Both objects contain equal values.</para>
		///        <para><b>false</b> - Both objects do not contain equal values.</para></value>
		/// <exception cref="null">This function does not throw exceptions.</exception>
		/// <remarks>}
		/// <revisionHistory>
        /// <revision date="3/17/2014">This function checks for null arguments.</revision>
		/// </revisionHistory>
		/// </remarks>
	    public override bool Equals(object other)
        {
        	// Compares the stored fields directly. Decimal equality is by value, so 1000.0M equals
        	// 1000.000M even though they print differently. Strings compare by ordinal content.
        	return other is CTIMP014OutputLineFILTER_4 &&		
			_TIMP014OutputLineFILTER_4.FILTER_4_TYPE == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_TYPE &&		
			_TIMP014OutputLineFILTER_4.FILTER_4_FCY == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_FCY &&		
			_TIMP014OutputLineFILTER_4.FILTER_4_GAIN == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_GAIN &&		
			_TIMP014OutputLineFILTER_4.TIMP014OutputLineFILTER_4_FILTER_4_BW == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.TIMP014OutputLineFILTER_4_FILTER_4_BW &&		
			_TIMP014OutputLineFILTER_4.FILTER_4_ENABLE == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_ENABLE &&		
			_TIMP014OutputLineFILTER_4.FILTER_4_ALL == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_ALL &&		
			_TIMP014OutputLineFILTER_4.ID == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.ID &&		
			_TIMP014OutputLineFILTER_4.Label == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.Label;		
	    }
	    
	    /// <summary>
		/// Gets a hash code
		/// </summary>
		/// <value>integer value for the hash code</value>
	    /// <exception cref="null">This function does not throw exceptions.</exception>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		/// <summary>
		/// Determines whether any of the values in the object are valid or not.
		/// </summary>
		/// <value>true if at least one property is valid; otherwise false</value>
        public virtual bool IsValid()
        {
			// Returns true as soon as one field passes; it does not require all of them to pass.
			// The strings seeded empty in the constructor already pass their length check.
			return IsValidFILTER_4_TYPE( _TIMP014OutputLineFILTER_4.FILTER_4_TYPE ) ||
			IsValidFILTER_4_FCY( _TIMP014OutputLineFILTER_4.FILTER_4_FCY ) ||
			IsValidFILTER_4_GAIN( _TIMP014OutputLineFILTER_4.FILTER_4_GAIN ) ||
			IsValidTIMP014OutputLineFILTER_4_FILTER_4_BW( _TIMP014OutputLineFILTER_4.TIMP014OutputLineFILTER_4_FILTER_4_BW ) ||
			IsValidFILTER_4_ENABLE( _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE ) ||
			IsValidFILTER_4_ALL( _TIMP014OutputLineFILTER_4.FILTER_4_ALL ) ||
			IsValidID( _TIMP014OutputLineFILTER_4.ID ) ||
			IsValidLabel( _TIMP014OutputLineFILTER_4.Label );
        }
        
		/// <summary>
		/// Gets the payload data for the IXDEZO Eclipse communications class.
		/// </summary>
		/// <param name="payload">SPayload</param>
		/// <value>true on success; otherwise false</value>
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			// Any exception while building leaves retVal false. In that case payload may hold a
			// partly written array.
			bool retVal = true;
			// 684 is the payload type that SetPayloadData insists on, so both must change
			// together.
			C1Packet.InitPayload( out payload, 684, 2 );
            try
			{
			
				uint offset = 0;
				// The two strings are packed first so their lengths are known before the array is
				// sized.
				C1Packet.SPayload FILTER_4_ALLPayload = C1Packet.CreateStringPayload( _TIMP014OutputLineFILTER_4.FILTER_4_ALL, 0 );
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload( _TIMP014OutputLineFILTER_4.Label, 0 );
				// Each numeric field gets a sizeof(decimal) slot of 16 bytes, although only a
				// 4-byte Single is written into it and the rest stays zero. The fixed part is 1 +
				// 16 + 16 + 16 + 1 + 4 = 54 bytes, plus the two string payload lengths. Offsets
				// are: type 0, frequency 1, gain 17, bandwidth 33, enable 49, FILTER_4_ALL from
				// 50.
				uint calcSize = 1 + sizeof(decimal) +
					sizeof(decimal) +
					sizeof(decimal) +
					1 + FILTER_4_ALLPayload.Header.PayloadLength + 
					sizeof(uint) + LabelPayload.Header.PayloadLength + 
					0;
				payload.Payload = new byte[ calcSize ];
       
						
				payload.Payload[ offset++ ] = _TIMP014OutputLineFILTER_4.FILTER_4_TYPE;
				// The Single cast keeps about seven significant digits, and BitConverter writes it
				// in the machine's byte order. SetPayloadData reads it back with
				// BitConverter.ToSingle using the same slot size, so both sides must agree.
				BitConverter.GetBytes( (Single)_TIMP014OutputLineFILTER_4.FILTER_4_FCY ).CopyTo( payload.Payload, offset );
				offset += sizeof(decimal);
				BitConverter.GetBytes( (Single)_TIMP014OutputLineFILTER_4.FILTER_4_GAIN ).CopyTo( payload.Payload, offset );
				offset += sizeof(decimal);
				BitConverter.GetBytes( (Single)_TIMP014OutputLineFILTER_4.TIMP014OutputLineFILTER_4_FILTER_4_BW ).CopyTo( payload.Payload, offset );
				offset += sizeof(decimal);
				payload.Payload[ offset++ ] = _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE;
				// Only Header.PayloadLength bytes are reserved and skipped for each string, so
				// that length and the bytes produced by PayloadToByteArray must agree.
				C1Packet.PayloadToByteArray( FILTER_4_ALLPayload ).CopyTo( payload.Payload, offset );
				offset += FILTER_4_ALLPayload.Header.PayloadLength;
				// ID follows the first string, so its offset is 50 plus that string's payload
				// length.
				BitConverter.GetBytes( _TIMP014OutputLineFILTER_4.ID ).CopyTo( payload.Payload, offset );
				offset += sizeof(uint);
				C1Packet.PayloadToByteArray( LabelPayload ).CopyTo( payload.Payload, offset );
				offset += LabelPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				retVal = false;
			}
			return retVal;
		}
		
		/// <summary>
		/// Sets the data for this class based on a payload.
		/// </summary>
		/// <param name="payload">SPayload</param>
		/// <param name="isCopy">bool</param>
		/// <param name="sendNotifications">bool</param>
		/// <value>true on success; otherwise false</value>
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
		{
			bool retVal = true;
			// Any other payload type is refused with false, and no field is touched.
			if( payload.Header.PayloadType == 684 )
			{
				try
				{
			
					// With notifications off, the per-field notices are held back and one notice
					// named "TIMP014OutputLineFILTER_4" is raised after the last field instead.
					// With notifications on, each field raises its own notice and the combined one
					// is not raised.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
					uint index = 0;
					// Fields are read in the same order and slot sizes that GetPayloadData writes
					// them. Each goes through its setter, so received values are clamped and
					// off-step values are dropped. If the array is too short, false is returned,
					// and fields read before the failure keep their new values.
					this.FILTER_4_TYPE = payload.Payload[ index++ ];
					// Converting a Single to decimal keeps at most seven significant digits. So a
					// frequency sent as 1000.01 comes back as 1000.01, not the float's binary
					// approximation, and still lands on the 0.01 step.
					this.FILTER_4_FCY = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
					index += sizeof(decimal);
					this.FILTER_4_GAIN = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
					index += sizeof(decimal);
					this.TIMP014OutputLineFILTER_4_FILTER_4_BW = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
					index += sizeof(decimal);
					this.FILTER_4_ENABLE = payload.Payload[ index++ ];
					// index is passed by ref so the call can move it past the string before the ID
					// is read.
					C1Packet.SPayload FILTER_4_ALLPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
					// The decoded text goes through the setter, so text longer than three
					// characters is dropped without a notice.
					this.FILTER_4_ALL = System.Text.Encoding.UTF8.GetString( FILTER_4_ALLPayload.Payload );
					// For a copy the received ID is not applied, so this object keeps its own ID.
					if(!isCopy)
					{
						this.ID = BitConverter.ToUInt32( payload.Payload, (int)index );
					}
					// The ID slot is skipped even when isCopy is set. Without that step, the Label
					// would be read from the wrong offset.
					index += sizeof(uint);
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
					this.Label = System.Text.Encoding.UTF8.GetString( LabelPayload.Payload );
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged( "TIMP014OutputLineFILTER_4" );
					}
			
				}
				catch
				{
					_SendNotification = true;
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Gets the IXDEZO Config String.
		/// </summary>
		/// <param name="configString">string</param>
		public virtual void GetEPAConfigString( ref string configString )
		{
			// The beginning ends with a comma so the overload can append the sub block and
			// parameter directly. Example with ID 12 and type 0: the first line is "5,12,5,1,0".
			string configBeginning = string.Format( "{0},{1},", (ushort)5, ID );

			GetEPAConfigString( configBeginning, ref configString );
		}
		
		/// <summary>
		/// Gets the IXDEZO Config String only since the object is a subelement
		/// </summary>
		/// <param name="configBeginning">string</param>
		/// <param name="configString">string</param>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends to configString rather than replacing it, one line per numeric field for
			// parameters 1 to 5. FILTER_4_ALL, ID and Label are not written here.
			configString += string.Format( "{0}{1},{2},{3}" + System.Environment.NewLine, configBeginning, (ushort)5, (ushort)1, FILTER_4_TYPE );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + System.Environment.NewLine, configBeginning, (ushort)5, (ushort)2, FILTER_4_FCY );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + System.Environment.NewLine, configBeginning, (ushort)5, (ushort)3, FILTER_4_GAIN );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + System.Environment.NewLine, configBeginning, (ushort)5, (ushort)4, TIMP014OutputLineFILTER_4_FILTER_4_BW );
			configString += string.Format( "{0}{1},{2},{3}" + System.Environment.NewLine, configBeginning, (ushort)5, (ushort)5, FILTER_4_ENABLE );
		}
		
		/// <summary>
		/// Get only the subelement portion of the ConfigString
		/// </summary>
		/// <param name="configString">string</param>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Replaces configString entirely. Unlike the beginning built in
			// GetEPAConfigString, it has no trailing comma.
			configString = string.Format( "{0},{1}", (ushort)5, ID );
		}
		
		/// <summary>
		/// Gets the IXDEZO Macro String.
		/// </summary>
		/// <param name="prefix">string</param>
		/// <param name="subBlockNumber">uint</param>
		/// <param name="parameterNumber">uint</param>
		/// <param name="macrostring">string</param>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Any other sub block or parameter number leaves macrostring unchanged. Parameter 6
			// gives the FILTER_4_ALL text; ID and Label have no parameter number here.
			if( subBlockNumber == 5 )
			{
				switch( parameterNumber )
				{
					case 1:
						macrostring = string.Format( "{0},{1}", prefix, FILTER_4_TYPE );
						break;
					case 2:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY );
						break;
					case 3:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN );
						break;
					case 4:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014OutputLineFILTER_4_FILTER_4_BW );
						break;
					case 5:
						macrostring = string.Format( "{0},{1}", prefix, FILTER_4_ENABLE );
						break;
					case 6:
						macrostring = string.Format( "{0},{1}", prefix, FILTER_4_ALL );
						break;
				}
			}
		}
		
		/// <summary>
		/// Gets the IXDEZO Payload Length.
		/// </summary>
		/// <param name="payloadLength">string</param>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not counted.
			uint totalLength = FILTER_4_TYPE_MaxParameterSize +
		FILTER_4_FCY_MaxParameterSize +
		FILTER_4_GAIN_MaxParameterSize +
		TIMP014OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize +
		FILTER_4_ENABLE_MaxParameterSize +
		FILTER_4_ALL_MaxParameterSize +
		ID_MaxParameterSize +
		0;
			
			payloadLength = string.Format( "{0}", totalLength );
		}
		
		/// <summary>
		/// Gets the IXDEZO command payload.
		/// </summary>
		/// <param name="payload">string</param>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// Fields follow in a fixed order, with the widths set by the MaxParameterSize values.
			// SetEPACommandPayload reads them back with the same widths, so the two methods
			// must change together.
			payload += C1Packet.ConvertNumberToString( FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length );
			payload += C1Packet.ConvertNumberToString( FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014OutputLineFILTER_4_FILTER_4_BW, TIMP014OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize, TIMP014OutputLineFILTER_4_FILTER_4_BW.ToString().Length );
			payload += C1Packet.ConvertNumberToString( FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length );
			// FILTER_4_ALL is padded with NUL to 3. The reader takes 3 characters here and trims '\0'
			// from both ends.
			payload += FILTER_4_ALL.PadRight((int)3, '\0');
		}
		
		/// <summary>
		/// Sets the IXDEZO command payload.
		/// </summary>
		/// <param name="payload">string</param>
		public virtual void SetEPACommandPayload( string payload )
		{
			// No exception is caught here. A short or malformed payload throws, and fields parsed
			// before the failure keep their new values.
			int index = 0;
			// Convert.ToByte throws OverflowException for a number outside 0..255 before the
			// setter could clamp it.
			this.FILTER_4_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, FILTER_4_TYPE_MaxParameterSize ) );
			this.FILTER_4_FCY = C1Packet.ConvertStringToNumber( payload, ref index, FILTER_4_FCY_MaxParameterSize );
			this.FILTER_4_GAIN = C1Packet.ConvertStringToNumber( payload, ref index, FILTER_4_GAIN_MaxParameterSize );
			this.TIMP014OutputLineFILTER_4_FILTER_4_BW = C1Packet.ConvertStringToNumber( payload, ref index, TIMP014OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize );
			this.FILTER_4_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, FILTER_4_ENABLE_MaxParameterSize ) );
			// Substring throws ArgumentOutOfRangeException when fewer than 3 characters remain.
			this.FILTER_4_ALL = payload.Substring( index, (int)3 ).Trim( '\0' );
			index += 3;
		}
		
		/// <summary>
		/// This function determines if the value of FILTER_4_TYPE is valid or not. 
		/// </summary>
		/// <param name="filter_4_type">byte</param>
		/// <value> <para><b>true</b> - FILTER_4_TYPE is valid.</para>
		///         <para><b>false</b> - FILTER_4_TYPE is not valid.</para></value>
		protected bool IsValidFILTER_4_TYPE( byte filter_4_type )
		{
			bool retVal = true;
			// With an increment of 1 the step test can never fail, so only the range matters.
			if( filter_4_type < FILTER_4_TYPE_Min || filter_4_type > FILTER_4_TYPE_Max )
			{
				retVal = false;
			}
			else if( ( filter_4_type % FILTER_4_TYPE_Increment ) != 0 && filter_4_type != FILTER_4_TYPE_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of FILTER_4_FCY is valid or not. 
		/// </summary>
		/// <param name="filter_4_fcy">decimal</param>
		/// <value> <para><b>true</b> - FILTER_4_FCY is valid.</para>
		///         <para><b>false</b> - FILTER_4_FCY is not valid.</para></value>
		protected bool IsValidFILTER_4_FCY( decimal filter_4_fcy )
		{
			bool retVal = true;
			// Values are compared as whole thousandths. Convert.ToInt64 rounds to nearest, ties to
			// even, so digits past the third decimal never affect the result. For the step check,
			// 1234.56 gives 1234560, which is divisible by 10, so it is valid; 1234.565 gives
			// 1234565, which is not, so it is refused. The maximum is exempt from the step check.
			if( Convert.ToInt64( filter_4_fcy * 1000 ) < Convert.ToInt64( FILTER_4_FCY_Min * 1000 ) || Convert.ToInt64( filter_4_fcy * 1000 ) > Convert.ToInt64( FILTER_4_FCY_Max * 1000 ) )
			{
				retVal = false;
			}
			else if( ( Convert.ToInt64( filter_4_fcy * 1000 ) % Convert.ToInt64( FILTER_4_FCY_Increment * 1000 ) ) != 0 && filter_4_fcy != FILTER_4_FCY_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of FILTER_4_GAIN is valid or not. 
		/// </summary>
		/// <param name="filter_4_gain">decimal</param>
		/// <value> <para><b>true</b> - FILTER_4_GAIN is valid.</para>
		///         <para><b>false</b> - FILTER_4_GAIN is not valid.</para></value>
		protected bool IsValidFILTER_4_GAIN( decimal filter_4_gain )
		{
			bool retVal = true;
			// This uses the same scaling as the frequency check. For negative gain the remainder
			// is negative but still non-zero when off-step: -0.005 gives -5 % 10 = -5, so it is
			// refused.
			if( Convert.ToInt64( filter_4_gain * 1000 ) < Convert.ToInt64( FILTER_4_GAIN_Min * 1000 ) || Convert.ToInt64( filter_4_gain * 1000 ) > Convert.ToInt64( FILTER_4_GAIN_Max * 1000 ) )
			{
				retVal = false;
			}
			else if( ( Convert.ToInt64( filter_4_gain * 1000 ) % Convert.ToInt64( FILTER_4_GAIN_Increment * 1000 ) ) != 0 && filter_4_gain != FILTER_4_GAIN_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of TIMP014OutputLineFILTER_4_FILTER_4_BW is valid or not. 
		/// </summary>
		/// <param name="timp014outputlinefilter_4_filter_4_bw">decimal</param>
		/// <value> <para><b>true</b> - TIMP014OutputLineFILTER_4_FILTER_4_BW is valid.</para>
		///         <para><b>false</b> - TIMP014OutputLineFILTER_4_FILTER_4_BW is not valid.</para></value>
		protected bool IsValidTIMP014OutputLineFILTER_4_FILTER_4_BW( decimal timp014outputlinefilter_4_filter_4_bw )
		{
			bool retVal = true;
			// The step is 0.001, so the scaled step is 1 and the remainder is always zero. Only
			// the range decides.
			if( Convert.ToInt64( timp014outputlinefilter_4_filter_4_bw * 1000 ) < Convert.ToInt64( TIMP014OutputLineFILTER_4_FILTER_4_BW_Min * 1000 ) || Convert.ToInt64( timp014outputlinefilter_4_filter_4_bw * 1000 ) > Convert.ToInt64( TIMP014OutputLineFILTER_4_FILTER_4_BW_Max * 1000 ) )
			{
				retVal = false;
			}
			else if( ( Convert.ToInt64( timp014outputlinefilter_4_filter_4_bw * 1000 ) % Convert.ToInt64( TIMP014OutputLineFILTER_4_FILTER_4_BW_Increment * 1000 ) ) != 0 && timp014outputlinefilter_4_filter_4_bw != TIMP014OutputLineFILTER_4_FILTER_4_BW_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of FILTER_4_ENABLE is valid or not. 
		/// </summary>
		/// <param name="filter_4_enable">byte</param>
		/// <value> <para><b>true</b> - FILTER_4_ENABLE is valid.</para>
		///         <para><b>false</b> - FILTER_4_ENABLE is not valid.</para></value>
		protected bool IsValidFILTER_4_ENABLE( byte filter_4_enable )
		{
			bool retVal = true;
			// With an increment of 1 the step test can never fail, so only the range matters.
			if( filter_4_enable < FILTER_4_ENABLE_Min || filter_4_enable > FILTER_4_ENABLE_Max )
			{
				retVal = false;
			}
			else if( ( filter_4_enable % FILTER_4_ENABLE_Increment ) != 0 && filter_4_enable != FILTER_4_ENABLE_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of FILTER_4_ALL is valid or not. 
		/// </summary>
		/// <param name="filter_4_all">string</param>
		/// <value> <para><b>true</b> - FILTER_4_ALL is valid.</para>
		///         <para><b>false</b> - FILTER_4_ALL is not valid.</para></value>
		protected bool IsValidFILTER_4_ALL( string filter_4_all )
		{
			bool retVal = true;
			// Only null and length are checked; any characters are accepted.
			if( filter_4_all == null || filter_4_all.Length < FILTER_4_ALL_Min || filter_4_all.Length > FILTER_4_ALL_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of ID is valid or not. 
		/// </summary>
		/// <param name="id">uint</param>
		/// <value> <para><b>true</b> - ID is valid.</para>
		///         <para><b>false</b> - ID is not valid.</para></value>
		protected bool IsValidID( uint id )
		{
			bool retVal = true;
			if( id < ID_Min || id > ID_Max )
			{
				retVal = false;
			}
			else if( ( id % ID_Increment ) != 0 && id != ID_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This function determines if the value of Label is valid or not. 
		/// </summary>
		/// <param name="label">string</param>
		/// <value> <para><b>true</b> - Label is valid.</para>
		///         <para><b>false</b> - Label is not valid.</para></value>
		protected bool IsValidLabel( string label )
		{
			bool retVal = true;
			// Only null and length are checked; any characters are accepted.
			if( label == null || label.Length < Label_Min || label.Length > Label_Max )
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// This fires the PropertyChanged event.
		/// </summary>
		/// <param name="name">string</param>
        protected virtual void OnPropertyChanged(string name) 
        {
            // Nothing is raised while _SendNotification is false, and nothing is queued for later.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
