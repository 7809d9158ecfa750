using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace AlmeLia
{
    
    
    /// <summary>
	/// <para>This structure is used to view and control the parameters of the TIMP017BeamformingMicBF Block.</para>
	/// </summary>
	public class CTIMP017BeamformingMicBF : global::System.ComponentModel.INotifyPropertyChanged
	{
		public CTIMP017BeamformingMicBF()
		{
			// The backing struct starts with null strings. Setting them to empty here keeps them
			// non-null even if an override of SetDefaultValues skips them, since the string
			// setters cannot store null.
			this._TIMP017BeamformingMicBF.BF_NAME = global::System.String.Empty;
			this._TIMP017BeamformingMicBF.BF_MUTE_ON = global::System.String.Empty;
			this._TIMP017BeamformingMicBF.BF_MUTE_OFF = global::System.String.Empty;
			this._TIMP017BeamformingMicBF.Label = global::System.String.Empty;
			// This calls the virtual SetDefaultValues. The defaults go through the setters, but no
			// handler can be attached yet, so no event reaches anyone.
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// this() runs first, so defaults are applied before the copy. A null source makes
		/// SetValues throw NullReferenceException.
		/// </summary>
		public CTIMP017BeamformingMicBF(CTIMP017BeamformingMicBF timp017beamformingmicbf) : this()
		{
			this.SetValues(timp017beamformingmicbf);
		}
		
		~CTIMP017BeamformingMicBF()
		{
		}
		
		#region Properties
		
		/// <summary>
		/// The BF_LED property.
		/// </summary>
		public byte BF_BF_LED
		{
			get { return this._TIMP017BeamformingMicBF.BF_BF_LED; }
			set
			{
				// Out-of-range values are clamped to the nearest bound instead of being rejected,
				// so 5 becomes 2. The validity check that follows then passes, because the
				// increment is 1. The change event fires on every assignment, even when the stored
				// value is the same.
				byte newValue = value;
				if (newValue > BF_BF_LED_Max)
				{
					newValue = BF_BF_LED_Max;
				}
				if (newValue < BF_BF_LED_Min)
				{
					newValue = BF_BF_LED_Min;
				}
				if (IsValidBF_BF_LED(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_BF_LED = newValue;
					this.OnPropertyChanged("BF_BF_LED");
				}
			}
		}
		
		/// <summary>
		/// The BF_DIR property.
		/// </summary>
		public byte BF_DIR
		{
			get { return this._TIMP017BeamformingMicBF.BF_DIR; }
			set
			{
				// The range is 0 to 7, so an assigned 9 is stored as 7.
				byte newValue = value;
				if (newValue > BF_DIR_Max)
				{
					newValue = BF_DIR_Max;
				}
				if (newValue < BF_DIR_Min)
				{
					newValue = BF_DIR_Min;
				}
				if (IsValidBF_DIR(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_DIR = newValue;
					this.OnPropertyChanged("BF_DIR");
				}
			}
		}
		
		/// <summary>
		/// The BF_DIR_ENABLE property.
		/// </summary>
		public byte BF_DIR_ENABLE
		{
			get { return this._TIMP017BeamformingMicBF.BF_DIR_ENABLE; }
			set
			{
				byte newValue = value;
				if (newValue > BF_DIR_ENABLE_Max)
				{
					newValue = BF_DIR_ENABLE_Max;
				}
				if (newValue < BF_DIR_ENABLE_Min)
				{
					newValue = BF_DIR_ENABLE_Min;
				}
				if (IsValidBF_DIR_ENABLE(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_DIR_ENABLE = newValue;
					this.OnPropertyChanged("BF_DIR_ENABLE");
				}
			}
		}
		
		/// <summary>
		/// The BF_BF_MODE property.
		/// </summary>
		public byte BF_BF_MODE
		{
			get { return this._TIMP017BeamformingMicBF.BF_BF_MODE; }
			set
			{
				// The minimum here is 1, not 0, so an assigned 0 is raised to 1.
				byte newValue = value;
				if (newValue > BF_BF_MODE_Max)
				{
					newValue = BF_BF_MODE_Max;
				}
				if (newValue < BF_BF_MODE_Min)
				{
					newValue = BF_BF_MODE_Min;
				}
				if (IsValidBF_BF_MODE(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_BF_MODE = newValue;
					this.OnPropertyChanged("BF_BF_MODE");
				}
			}
		}
		
		/// <summary>
		/// The BF_ZONE_1 property.
		/// </summary>
		public byte BF_ZONE_1
		{
			get { return this._TIMP017BeamformingMicBF.BF_ZONE_1; }
			set
			{
				// Each zone accepts 0 to 2, and zones 2 to 6 follow the same clamp-then-validate
				// pattern.
				byte newValue = value;
				if (newValue > BF_ZONE_1_Max)
				{
					newValue = BF_ZONE_1_Max;
				}
				if (newValue < BF_ZONE_1_Min)
				{
					newValue = BF_ZONE_1_Min;
				}
				if (IsValidBF_ZONE_1(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_ZONE_1 = newValue;
					this.OnPropertyChanged("BF_ZONE_1");
				}
			}
		}
		
		/// <summary>
		/// The BF_ZONE_2 property.
		/// </summary>
		public byte BF_ZONE_2
		{
			get { return this._TIMP017BeamformingMicBF.BF_ZONE_2; }
			set
			{
				byte newValue = value;
				if (newValue > BF_ZONE_2_Max)
				{
					newValue = BF_ZONE_2_Max;
				}
				if (newValue < BF_ZONE_2_Min)
				{
					newValue = BF_ZONE_2_Min;
				}
				if (IsValidBF_ZONE_2(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_ZONE_2 = newValue;
					this.OnPropertyChanged("BF_ZONE_2");
				}
			}
		}
		
		/// <summary>
		/// The BF_ZONE_3 property.
		/// </summary>
		public byte BF_ZONE_3
		{
			get { return this._TIMP017BeamformingMicBF.BF_ZONE_3; }
			set
			{
				byte newValue = value;
				if (newValue > BF_ZONE_3_Max)
				{
					newValue = BF_ZONE_3_Max;
				}
				if (newValue < BF_ZONE_3_Min)
				{
					newValue = BF_ZONE_3_Min;
				}
				if (IsValidBF_ZONE_3(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_ZONE_3 = newValue;
					this.OnPropertyChanged("BF_ZONE_3");
				}
			}
		}
		
		/// <summary>
		/// The BF_ZONE_4 property.
		/// </summary>
		public byte BF_ZONE_4
		{
			get { return this._TIMP017BeamformingMicBF.BF_ZONE_4; }
			set
			{
				byte newValue = value;
				if (newValue > BF_ZONE_4_Max)
				{
					newValue = BF_ZONE_4_Max;
				}
				if (newValue < BF_ZONE_4_Min)
				{
					newValue = BF_ZONE_4_Min;
				}
				if (IsValidBF_ZONE_4(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_ZONE_4 = newValue;
					this.OnPropertyChanged("BF_ZONE_4");
				}
			}
		}
		
		/// <summary>
		/// The BF_ZONE_5 property.
		/// </summary>
		public byte BF_ZONE_5
		{
			get { return this._TIMP017BeamformingMicBF.BF_ZONE_5; }
			set
			{
				byte newValue = value;
				if (newValue > BF_ZONE_5_Max)
				{
					newValue = BF_ZONE_5_Max;
				}
				if (newValue < BF_ZONE_5_Min)
				{
					newValue = BF_ZONE_5_Min;
				}
				if (IsValidBF_ZONE_5(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_ZONE_5 = newValue;
					this.OnPropertyChanged("BF_ZONE_5");
				}
			}
		}
		
		/// <summary>
		/// The BF_ZONE_6 property.
		/// </summary>
		public byte BF_ZONE_6
		{
			get { return this._TIMP017BeamformingMicBF.BF_ZONE_6; }
			set
			{
				byte newValue = value;
				if (newValue > BF_ZONE_6_Max)
				{
					newValue = BF_ZONE_6_Max;
				}
				if (newValue < BF_ZONE_6_Min)
				{
					newValue = BF_ZONE_6_Min;
				}
				if (IsValidBF_ZONE_6(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_ZONE_6 = newValue;
					this.OnPropertyChanged("BF_ZONE_6");
				}
			}
		}
		
		/// <summary>
		/// The BF_NAME property.
		/// </summary>
		public string BF_NAME
		{
			get { return this._TIMP017BeamformingMicBF.BF_NAME; }
			set
			{
				// Strings are neither trimmed nor clamped. A null or a value longer than 65
				// characters is silently ignored: the old value stays and no event is raised. An
				// empty string is accepted.
				string newValue = value;
				if (IsValidBF_NAME(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_NAME = newValue;
					this.OnPropertyChanged("BF_NAME");
				}
			}
		}
		
		/// <summary>
		/// The BF_MUTE_ON property.
		/// </summary>
		public string BF_MUTE_ON
		{
			get { return this._TIMP017BeamformingMicBF.BF_MUTE_ON; }
			set
			{
				// A null or a value longer than 200 characters is ignored without an event, and
				// BF_MUTE_OFF applies the same limit.
				string newValue = value;
				if (IsValidBF_MUTE_ON(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_MUTE_ON = newValue;
					this.OnPropertyChanged("BF_MUTE_ON");
				}
			}
		}
		
		/// <summary>
		/// The BF_MUTE_OFF property.
		/// </summary>
		public string BF_MUTE_OFF
		{
			get { return this._TIMP017BeamformingMicBF.BF_MUTE_OFF; }
			set
			{
				string newValue = value;
				if (IsValidBF_MUTE_OFF(newValue))
				{
					this._TIMP017BeamformingMicBF.BF_MUTE_OFF = newValue;
					this.OnPropertyChanged("BF_MUTE_OFF");
				}
			}
		}
		
		/// <summary>
		/// The ID property.
		/// </summary>
		public uint ID
		{
			get { return this._TIMP017BeamformingMicBF.ID; }
			set
			{
				// Any value above 4294967040 is clamped to it, so uint.MaxValue (4294967295) is
				// stored as 4294967040, which is 255 lower.
				uint newValue = value;
				if (newValue > ID_Max)
				{
					newValue = ID_Max;
				}
				if (newValue < ID_Min)
				{
					newValue = ID_Min;
				}
				if (IsValidID(newValue))
				{
					this._TIMP017BeamformingMicBF.ID = newValue;
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The Label property.
		/// </summary>
		public string Label
		{
			get { return this._TIMP017BeamformingMicBF.Label; }
			set
			{
				// Label accepts 0 to 255 characters; a null or a longer value is ignored without
				// an event.
				string newValue = value;
				if (IsValidLabel(newValue))
				{
					this._TIMP017BeamformingMicBF.Label = newValue;
					this.OnPropertyChanged("Label");
				}
			}
		}
		
		/// <summary>
		/// The maximum value of the BF_LED property.
		/// </summary>
		public static byte BF_BF_LED_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_LED property.
		/// </summary>
		public static byte BF_BF_LED_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_LED property.
		/// </summary>
		public static byte BF_BF_LED_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_LED property value.
		/// </summary>
		public static byte BF_BF_LED_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_LED property.
		/// </summary>
		public static byte BF_BF_LED_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_LED property.
		/// </summary>
		public static bool BF_BF_LED_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_LED property.
		/// </summary>
		public static uint BF_BF_LED_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_LED property.
		/// </summary>
		public static string BF_BF_LED_Description
		{
			get { return "BF_LED"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_LED property.
		/// </summary>
		public static uint BF_BF_LED_ParameterNumber
		{
			// Parameter numbers 1 to 13 appear in the EPA config lines and as the case labels of
			// GetEPAMacroString, and these must stay in step.
			get { return 1; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_LED property.
		/// </summary>
		public static uint BF_BF_LED_MaxParameterSize
		{
			// This size is the field width in GetEPACommandPayload and is summed in
			// GetEPAPayloadLength.
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_LED property.
		/// </summary>
		public static uint BF_BF_LED_PropertyID
		{
			get { return 502; }
		}
		
		/// <summary>
		/// The maximum value of the BF_DIR property.
		/// </summary>
		public static byte BF_DIR_Max
		{
			get { return 7; }
		}
		
		/// <summary>
		/// The minimum value of the BF_DIR property.
		/// </summary>
		public static byte BF_DIR_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_DIR property.
		/// </summary>
		public static byte BF_DIR_Default
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_DIR property value.
		/// </summary>
		public static byte BF_DIR_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_DIR property.
		/// </summary>
		public static byte BF_DIR_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_DIR property.
		/// </summary>
		public static bool BF_DIR_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_DIR property.
		/// </summary>
		public static uint BF_DIR_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_DIR property.
		/// </summary>
		public static string BF_DIR_Description
		{
			get { return "DIR"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_DIR property.
		/// </summary>
		public static uint BF_DIR_ParameterNumber
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_DIR property.
		/// </summary>
		public static uint BF_DIR_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_DIR property.
		/// </summary>
		public static uint BF_DIR_PropertyID
		{
			get { return 503; }
		}
		
		/// <summary>
		/// The maximum value of the BF_DIR_ENABLE property.
		/// </summary>
		public static byte BF_DIR_ENABLE_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_DIR_ENABLE property.
		/// </summary>
		public static byte BF_DIR_ENABLE_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_DIR_ENABLE property.
		/// </summary>
		public static byte BF_DIR_ENABLE_Default
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_DIR_ENABLE property value.
		/// </summary>
		public static byte BF_DIR_ENABLE_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_DIR_ENABLE property.
		/// </summary>
		public static byte BF_DIR_ENABLE_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_DIR_ENABLE property.
		/// </summary>
		public static bool BF_DIR_ENABLE_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_DIR_ENABLE property.
		/// </summary>
		public static uint BF_DIR_ENABLE_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_DIR_ENABLE property.
		/// </summary>
		public static string BF_DIR_ENABLE_Description
		{
			get { return "DIR_ENABLE"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_DIR_ENABLE property.
		/// </summary>
		public static uint BF_DIR_ENABLE_ParameterNumber
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_DIR_ENABLE property.
		/// </summary>
		public static uint BF_DIR_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_DIR_ENABLE property.
		/// </summary>
		public static uint BF_DIR_ENABLE_PropertyID
		{
			get { return 504; }
		}
		
		/// <summary>
		/// The maximum value of the BF_BF_MODE property.
		/// </summary>
		public static byte BF_BF_MODE_Max
		{
			get { return 4; }
		}
		
		/// <summary>
		/// The minimum value of the BF_BF_MODE property.
		/// </summary>
		public static byte BF_BF_MODE_Min
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The default value of the BF_BF_MODE property.
		/// </summary>
		public static byte BF_BF_MODE_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_BF_MODE property value.
		/// </summary>
		public static byte BF_BF_MODE_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_BF_MODE property.
		/// </summary>
		public static byte BF_BF_MODE_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_BF_MODE property.
		/// </summary>
		public static bool BF_BF_MODE_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_BF_MODE property.
		/// </summary>
		public static uint BF_BF_MODE_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_BF_MODE property.
		/// </summary>
		public static string BF_BF_MODE_Description
		{
			get { return "BF_MODE"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_BF_MODE property.
		/// </summary>
		public static uint BF_BF_MODE_ParameterNumber
		{
			get { return 4; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_BF_MODE property.
		/// </summary>
		public static uint BF_BF_MODE_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_BF_MODE property.
		/// </summary>
		public static uint BF_BF_MODE_PropertyID
		{
			get { return 505; }
		}
		
		/// <summary>
		/// The maximum value of the BF_ZONE_1 property.
		/// </summary>
		public static byte BF_ZONE_1_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_ZONE_1 property.
		/// </summary>
		public static byte BF_ZONE_1_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_ZONE_1 property.
		/// </summary>
		public static byte BF_ZONE_1_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_ZONE_1 property value.
		/// </summary>
		public static byte BF_ZONE_1_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_ZONE_1 property.
		/// </summary>
		public static byte BF_ZONE_1_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_ZONE_1 property.
		/// </summary>
		public static bool BF_ZONE_1_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_ZONE_1 property.
		/// </summary>
		public static uint BF_ZONE_1_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_ZONE_1 property.
		/// </summary>
		public static string BF_ZONE_1_Description
		{
			get { return "ZONE_1"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_ZONE_1 property.
		/// </summary>
		public static uint BF_ZONE_1_ParameterNumber
		{
			get { return 5; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_ZONE_1 property.
		/// </summary>
		public static uint BF_ZONE_1_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_ZONE_1 property.
		/// </summary>
		public static uint BF_ZONE_1_PropertyID
		{
			get { return 506; }
		}
		
		/// <summary>
		/// The maximum value of the BF_ZONE_2 property.
		/// </summary>
		public static byte BF_ZONE_2_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_ZONE_2 property.
		/// </summary>
		public static byte BF_ZONE_2_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_ZONE_2 property.
		/// </summary>
		public static byte BF_ZONE_2_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_ZONE_2 property value.
		/// </summary>
		public static byte BF_ZONE_2_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_ZONE_2 property.
		/// </summary>
		public static byte BF_ZONE_2_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_ZONE_2 property.
		/// </summary>
		public static bool BF_ZONE_2_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_ZONE_2 property.
		/// </summary>
		public static uint BF_ZONE_2_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_ZONE_2 property.
		/// </summary>
		public static string BF_ZONE_2_Description
		{
			get { return "ZONE_2"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_ZONE_2 property.
		/// </summary>
		public static uint BF_ZONE_2_ParameterNumber
		{
			get { return 6; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_ZONE_2 property.
		/// </summary>
		public static uint BF_ZONE_2_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_ZONE_2 property.
		/// </summary>
		public static uint BF_ZONE_2_PropertyID
		{
			get { return 507; }
		}
		
		/// <summary>
		/// The maximum value of the BF_ZONE_3 property.
		/// </summary>
		public static byte BF_ZONE_3_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_ZONE_3 property.
		/// </summary>
		public static byte BF_ZONE_3_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_ZONE_3 property.
		/// </summary>
		public static byte BF_ZONE_3_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_ZONE_3 property value.
		/// </summary>
		public static byte BF_ZONE_3_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_ZONE_3 property.
		/// </summary>
		public static byte BF_ZONE_3_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_ZONE_3 property.
		/// </summary>
		public static bool BF_ZONE_3_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_ZONE_3 property.
		/// </summary>
		public static uint BF_ZONE_3_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_ZONE_3 property.
		/// </summary>
		public static string BF_ZONE_3_Description
		{
			get { return "ZONE_3"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_ZONE_3 property.
		/// </summary>
		public static uint BF_ZONE_3_ParameterNumber
		{
			get { return 7; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_ZONE_3 property.
		/// </summary>
		public static uint BF_ZONE_3_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_ZONE_3 property.
		/// </summary>
		public static uint BF_ZONE_3_PropertyID
		{
			get { return 508; }
		}
		
		/// <summary>
		/// The maximum value of the BF_ZONE_4 property.
		/// </summary>
		public static byte BF_ZONE_4_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_ZONE_4 property.
		/// </summary>
		public static byte BF_ZONE_4_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_ZONE_4 property.
		/// </summary>
		public static byte BF_ZONE_4_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_ZONE_4 property value.
		/// </summary>
		public static byte BF_ZONE_4_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_ZONE_4 property.
		/// </summary>
		public static byte BF_ZONE_4_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_ZONE_4 property.
		/// </summary>
		public static bool BF_ZONE_4_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_ZONE_4 property.
		/// </summary>
		public static uint BF_ZONE_4_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_ZONE_4 property.
		/// </summary>
		public static string BF_ZONE_4_Description
		{
			get { return "ZONE_4"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_ZONE_4 property.
		/// </summary>
		public static uint BF_ZONE_4_ParameterNumber
		{
			get { return 8; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_ZONE_4 property.
		/// </summary>
		public static uint BF_ZONE_4_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_ZONE_4 property.
		/// </summary>
		public static uint BF_ZONE_4_PropertyID
		{
			get { return 509; }
		}
		
		/// <summary>
		/// The maximum value of the BF_ZONE_5 property.
		/// </summary>
		public static byte BF_ZONE_5_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_ZONE_5 property.
		/// </summary>
		public static byte BF_ZONE_5_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_ZONE_5 property.
		/// </summary>
		public static byte BF_ZONE_5_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_ZONE_5 property value.
		/// </summary>
		public static byte BF_ZONE_5_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_ZONE_5 property.
		/// </summary>
		public static byte BF_ZONE_5_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_ZONE_5 property.
		/// </summary>
		public static bool BF_ZONE_5_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_ZONE_5 property.
		/// </summary>
		public static uint BF_ZONE_5_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_ZONE_5 property.
		/// </summary>
		public static string BF_ZONE_5_Description
		{
			get { return "ZONE_5"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_ZONE_5 property.
		/// </summary>
		public static uint BF_ZONE_5_ParameterNumber
		{
			get { return 9; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_ZONE_5 property.
		/// </summary>
		public static uint BF_ZONE_5_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_ZONE_5 property.
		/// </summary>
		public static uint BF_ZONE_5_PropertyID
		{
			get { return 510; }
		}
		
		/// <summary>
		/// The maximum value of the BF_ZONE_6 property.
		/// </summary>
		public static byte BF_ZONE_6_Max
		{
			get { return 2; }
		}
		
		/// <summary>
		/// The minimum value of the BF_ZONE_6 property.
		/// </summary>
		public static byte BF_ZONE_6_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_ZONE_6 property.
		/// </summary>
		public static byte BF_ZONE_6_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_ZONE_6 property value.
		/// </summary>
		public static byte BF_ZONE_6_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_ZONE_6 property.
		/// </summary>
		public static byte BF_ZONE_6_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_ZONE_6 property.
		/// </summary>
		public static bool BF_ZONE_6_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_ZONE_6 property.
		/// </summary>
		public static uint BF_ZONE_6_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_ZONE_6 property.
		/// </summary>
		public static string BF_ZONE_6_Description
		{
			get { return "ZONE_6"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_ZONE_6 property.
		/// </summary>
		public static uint BF_ZONE_6_ParameterNumber
		{
			get { return 10; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_ZONE_6 property.
		/// </summary>
		public static uint BF_ZONE_6_MaxParameterSize
		{
			get { return 3; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_ZONE_6 property.
		/// </summary>
		public static uint BF_ZONE_6_PropertyID
		{
			get { return 511; }
		}
		
		/// <summary>
		/// The maximum value of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_Max
		{
			// IsValidBF_NAME uses this as the maximum name length in characters. The same 65 is
			// the fixed text width SetEPACommandPayload reads.
			get { return 65; }
		}
		
		/// <summary>
		/// The minimum value of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_NAME property value.
		/// </summary>
		public static uint BF_NAME_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_NAME property.
		/// </summary>
		public static byte BF_NAME_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_NAME property.
		/// </summary>
		public static bool BF_NAME_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_NAME property.
		/// </summary>
		public static string BF_NAME_Description
		{
			get { return "NAME"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_ParameterNumber
		{
			get { return 11; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_MaxParameterSize
		{
			get { return 65; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_NAME property.
		/// </summary>
		public static uint BF_NAME_PropertyID
		{
			get { return 512; }
		}
		
		/// <summary>
		/// The maximum value of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_Max
		{
			// This is the maximum mute-on length in characters and also its fixed width in
			// SetEPACommandPayload.
			get { return 200; }
		}
		
		/// <summary>
		/// The minimum value of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_MUTE_ON property value.
		/// </summary>
		public static uint BF_MUTE_ON_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_MUTE_ON property.
		/// </summary>
		public static byte BF_MUTE_ON_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_MUTE_ON property.
		/// </summary>
		public static bool BF_MUTE_ON_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_MUTE_ON property.
		/// </summary>
		public static string BF_MUTE_ON_Description
		{
			get { return "MUTE_ON"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_ParameterNumber
		{
			get { return 12; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_MaxParameterSize
		{
			get { return 200; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_MUTE_ON property.
		/// </summary>
		public static uint BF_MUTE_ON_PropertyID
		{
			get { return 513; }
		}
		
		/// <summary>
		/// The maximum value of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_Max
		{
			get { return 200; }
		}
		
		/// <summary>
		/// The minimum value of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_Default
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The minimum increment between each valid BF_MUTE_OFF property value.
		/// </summary>
		public static uint BF_MUTE_OFF_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the BF_MUTE_OFF property.
		/// </summary>
		public static byte BF_MUTE_OFF_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the BF_MUTE_OFF property.
		/// </summary>
		public static bool BF_MUTE_OFF_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the BF_MUTE_OFF property.
		/// </summary>
		public static string BF_MUTE_OFF_Description
		{
			get { return "MUTE_OFF"; }
		}
		
		/// <summary>
		/// The parameter number of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_ParameterNumber
		{
			get { return 13; }
		}
		
		/// <summary>
		/// The maximum parameter size of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_MaxParameterSize
		{
			get { return 200; }
		}
		
		/// <summary>
		/// The PropertyID of the BF_MUTE_OFF property.
		/// </summary>
		public static uint BF_MUTE_OFF_PropertyID
		{
			get { return 514; }
		}
		
		/// <summary>
		/// The maximum value of the ID property.
		/// </summary>
		public static uint ID_Max
		{
			// The ID setter clamps to this value.
			get { return 4294967040; }
		}
		
		/// <summary>
		/// The minimum value of the ID property.
		/// </summary>
		public static uint ID_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the ID property.
		/// </summary>
		public static uint ID_Default
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The minimum increment between each valid ID property value.
		/// </summary>
		public static uint ID_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the ID property.
		/// </summary>
		public static byte ID_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the ID property.
		/// </summary>
		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the ID property.
		/// </summary>
		public static uint ID_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the ID property.
		/// </summary>
		public static string ID_Description
		{
			get { return ""; }
		}
		
		/// <summary>
		/// The parameter number of the ID property.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The maximum parameter size of the ID property.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			// Because this is 0, the ID adds nothing to GetEPAPayloadLength.
			get { return 0; }
		}
		
		/// <summary>
		/// The PropertyID of the ID property.
		/// </summary>
		public static uint ID_PropertyID
		{
			get { return 1582; }
		}
		
		/// <summary>
		/// The maximum value of the Label property.
		/// </summary>
		public static uint Label_Max
		{
			get { return 255; }
		}
		
		/// <summary>
		/// The minimum value of the Label property.
		/// </summary>
		public static uint Label_Min
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The default value of the Label property.
		/// </summary>
		public static uint Label_Default
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The minimum increment between each valid Label property value.
		/// </summary>
		public static uint Label_Increment
		{
			get { return 1; }
		}
		
		/// <summary>
		/// The precision of the Label property.
		/// </summary>
		public static byte Label_Precision
		{
			get { return 1; }
		}

		/// <summary>
		/// The read only value of the Label property.
		/// </summary>
		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// The number of array elements of the Label property.
		/// </summary>
		public static uint Label_ArrayCount
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The string descripton of the Label property.
		/// </summary>
		public static string Label_Description
		{
			get { return ""; }
		}
		
		/// <summary>
		/// The parameter number of the Label property.
		/// </summary>
		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The maximum parameter size of the Label property.
		/// </summary>
		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}
		
		/// <summary>
		/// The PropertyID of the Label property.
		/// </summary>
		public static uint Label_PropertyID
		{
			get { return 65538; }
		}
		
		#endregion
		/// <summary>
		/// <para>This function sets the values of the TIMP017BeamformingMicBF Block to the default values.</para>
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each value goes through its setter, so a literal outside that property's Min and Max
			// would be clamped. The numeric literals here equal the *_Default values.
			this.BF_BF_LED = 1;
			this.BF_DIR = 0;
			this.BF_DIR_ENABLE = 0;
			this.BF_BF_MODE = 1;
			this.BF_ZONE_1 = 1;
			this.BF_ZONE_2 = 1;
			this.BF_ZONE_3 = 1;
			this.BF_ZONE_4 = 1;
			this.BF_ZONE_5 = 1;
			this.BF_ZONE_6 = 1;
			this.BF_NAME = "";
			this.BF_MUTE_ON = "";
			this.BF_MUTE_OFF = "";
			// ID and Label are reset as well, not only the device parameters.
			this.ID = 0;
			this.Label = "";
		}
		
		/// <summary>
		/// <para>This function sets the values of the TIMP017BeamformingMicBF Block equal to the supplied TIMP017BeamformingMicBF Block.</para>
		/// <param name="timp017beamformingmicbf">A TIMP017BeamformingMicBF class to compare this TIMP017BeamformingMicBF class.</param>
		/// </summary>
		public void SetValues(CTIMP017BeamformingMicBF timp017beamformingmicbf)
		{
			// Values are copied through the setters, so each one is re-validated and one change
			// event fires per field. ID and Label are copied too.
			this.BF_BF_LED = timp017beamformingmicbf.BF_BF_LED;
			this.BF_DIR = timp017beamformingmicbf.BF_DIR;
			this.BF_DIR_ENABLE = timp017beamformingmicbf.BF_DIR_ENABLE;
			this.BF_BF_MODE = timp017beamformingmicbf.BF_BF_MODE;
			this.BF_ZONE_1 = timp017beamformingmicbf.BF_ZONE_1;
			this.BF_ZONE_2 = timp017beamformingmicbf.BF_ZONE_2;
			this.BF_ZONE_3 = timp017beamformingmicbf.BF_ZONE_3;
			this.BF_ZONE_4 = timp017beamformingmicbf.BF_ZONE_4;
			this.BF_ZONE_5 = timp017beamformingmicbf.BF_ZONE_5;
			this.BF_ZONE_6 = timp017beamformingmicbf.BF_ZONE_6;
			this.BF_NAME = timp017beamformingmicbf.BF_NAME;
			this.BF_MUTE_ON = timp017beamformingmicbf.BF_MUTE_ON;
			this.BF_MUTE_OFF = timp017beamformingmicbf.BF_MUTE_OFF;
			this.ID = timp017beamformingmicbf.ID;
			this.Label = timp017beamformingmicbf.Label;
		}
		
		/// <summary>
		/// <para>This function determines if the other object is equal to this TIMP017BeamformingMicBF class.</para>
		/// <param name="other">A object to compare this TIMP017BeamformingMicBF class.</param>
		/// <return>True if the other object equals this TIMP017BeamformingMicBF class, false if it does not.</return>
		/// </summary>
		public override bool Equals(object other)
		{
			// Every backing field is compared, including ID and Label. Strings are compared by
			// value, ordinal and case-sensitive.
			return ((other is CTIMP017BeamformingMicBF)
				&& (this._TIMP017BeamformingMicBF.BF_BF_LED == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_BF_LED)
				&& (this._TIMP017BeamformingMicBF.BF_DIR == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_DIR)
				&& (this._TIMP017BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_DIR_ENABLE)
				&& (this._TIMP017BeamformingMicBF.BF_BF_MODE == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_BF_MODE)
				&& (this._TIMP017BeamformingMicBF.BF_ZONE_1 == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_ZONE_1)
				&& (this._TIMP017BeamformingMicBF.BF_ZONE_2 == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_ZONE_2)
				&& (this._TIMP017BeamformingMicBF.BF_ZONE_3 == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_ZONE_3)
				&& (this._TIMP017BeamformingMicBF.BF_ZONE_4 == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_ZONE_4)
				&& (this._TIMP017BeamformingMicBF.BF_ZONE_5 == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_ZONE_5)
				&& (this._TIMP017BeamformingMicBF.BF_ZONE_6 == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_ZONE_6)
				&& (this._TIMP017BeamformingMicBF.BF_NAME == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_NAME)
				&& (this._TIMP017BeamformingMicBF.BF_MUTE_ON == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_MUTE_ON)
				&& (this._TIMP017BeamformingMicBF.BF_MUTE_OFF == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.BF_MUTE_OFF)
				&& (this._TIMP017BeamformingMicBF.ID == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.ID)
				&& (this._TIMP017BeamformingMicBF.Label == ((CTIMP017BeamformingMicBF)other)._TIMP017BeamformingMicBF.Label)
				);
		}
		
		/// <summary>
		/// <para>This function returns the hash code of this TIMP017BeamformingMicBF class.</para>
		/// <return>The hash code of this TIMP017BeamformingMicBF class.</return>
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// <para>This function checks to see if any of this TIMP017BeamformingMicBF class's values are valid.</para>
		/// <return>True if any of this TIMP017BeamformingMicBF class's values are valid, false if it does not.</return>
		/// </summary>
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so the result is true when any single field is valid,
			// not only when all are.
			return (IsValidBF_BF_LED(this._TIMP017BeamformingMicBF.BF_BF_LED)
				|| IsValidBF_DIR(this._TIMP017BeamformingMicBF.BF_DIR)
				|| IsValidBF_DIR_ENABLE(this._TIMP017BeamformingMicBF.BF_DIR_ENABLE)
				|| IsValidBF_BF_MODE(this._TIMP017BeamformingMicBF.BF_BF_MODE)
				|| IsValidBF_ZONE_1(this._TIMP017BeamformingMicBF.BF_ZONE_1)
				|| IsValidBF_ZONE_2(this._TIMP017BeamformingMicBF.BF_ZONE_2)
				|| IsValidBF_ZONE_3(this._TIMP017BeamformingMicBF.BF_ZONE_3)
				|| IsValidBF_ZONE_4(this._TIMP017BeamformingMicBF.BF_ZONE_4)
				|| IsValidBF_ZONE_5(this._TIMP017BeamformingMicBF.BF_ZONE_5)
				|| IsValidBF_ZONE_6(this._TIMP017BeamformingMicBF.BF_ZONE_6)
				|| IsValidBF_NAME(this._TIMP017BeamformingMicBF.BF_NAME)
				|| IsValidBF_MUTE_ON(this._TIMP017BeamformingMicBF.BF_MUTE_ON)
				|| IsValidBF_MUTE_OFF(this._TIMP017BeamformingMicBF.BF_MUTE_OFF)
				|| IsValidID(this._TIMP017BeamformingMicBF.ID)
				|| IsValidLabel(this._TIMP017BeamformingMicBF.Label)
				);
		}
		
		/// <summary>
		/// <para>This function gets the payload from the TIMP017BeamformingMicBF Block.</para>
		/// <para>This payload can then be used to send a "SendData" command to a device.</para>
		/// <para></para>
		/// <param name="payload">The C1Packet payload to be filled in with parameter data.</param>
		/// <return>True if the payload was successfully filled in, false if it was not.</return>
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			
			// This is done outside the try, so the out parameter is always assigned even when
			// filling the buffer fails.
			C1Packet.InitPayload(out payload, PayloadTypeNumber, 2);
			try
			{
				C1Packet.SPayload BF_NAMEPayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicBF.BF_NAME);
				C1Packet.SPayload BF_MUTE_ONPayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicBF.BF_MUTE_ON);
				C1Packet.SPayload BF_MUTE_OFFPayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicBF.BF_MUTE_OFF);
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicBF.Label);
				uint idx = 0;
				// The buffer holds ten one-byte fields, four bytes for the ID, and the
				// header-reported length of each nested string payload. With nested lengths L1 to
				// L4 the array is 14 + L1 + L2 + L3 + L4 bytes.
				uint entirePayloadLength = sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + BF_NAMEPayload.Header.PayloadLength + BF_MUTE_ONPayload.Header.PayloadLength + BF_MUTE_OFFPayload.Header.PayloadLength + sizeof(UInt32) + LabelPayload.Header.PayloadLength;
				// The offsets below advance by the same Header.PayloadLength used to size this
				// array, so the byte form of each nested payload must be that long. If one were
				// longer, CopyTo would run past the end, throw, and the method would return false.
				payload.Payload = new byte[entirePayloadLength];
				// This write order is the wire layout and must match SetPayloadData field for
				// field. It also follows the field order of the backing struct.
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_BF_LED;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_DIR;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_DIR_ENABLE;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_BF_MODE;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_ZONE_1;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_ZONE_2;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_ZONE_3;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_ZONE_4;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_ZONE_5;
				payload.Payload[idx++] = this._TIMP017BeamformingMicBF.BF_ZONE_6;
				C1Packet.PayloadToByteArray(BF_NAMEPayload).CopyTo(payload.Payload, idx);
				idx += BF_NAMEPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BF_MUTE_ONPayload).CopyTo(payload.Payload, idx);
				idx += BF_MUTE_ONPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BF_MUTE_OFFPayload).CopyTo(payload.Payload, idx);
				idx += BF_MUTE_OFFPayload.Header.PayloadLength;
				// BitConverter writes the ID as four bytes in the machine's byte order,
				// little-endian on x86 and x64.
				BitConverter.GetBytes(this._TIMP017BeamformingMicBF.ID).CopyTo(payload.Payload, idx);
				idx += sizeof(UInt32);
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, idx);
				idx += LabelPayload.Header.PayloadLength;
				// This runs only after every field has been written, so it sees the complete
				// buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building the payload becomes a false return. The payload may
				// then hold a partly filled buffer.
				success = false;
			}
			
			return success;
		}
		
		/// <summary>
		/// <para>This function sets the TIMP017BeamformingMicBF Block parameters from the supplied payload.</para>
		/// <para>This payload is most likely retrieved from the RXData event.</para>
		/// <para></para>
		/// <param name="payload">A payload from an RXData event.</param>
		/// <param name="isCopy">A boolean specifying if the ID in the payload should be copied(true), or left alone(false) when updating this class.</param>
		/// <param name="sendNotifications">A boolean specifying if PropertyChange notifications should be sent once for all payload values instead of each individual value. Using this parameter will increase performance.</param>
		/// <return>True if the TIMP017BeamformingMicBF Block parameters were successfully filled in, false if they were not.</return>
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			
			// A payload of any other type is rejected without touching a single field.
			if (payload.Header.PayloadType == PayloadTypeNumber)
			{
				// Any exception makes the method return false, for example a payload too short for
				// the next read. Fields assigned before the failure keep their new values, so a
				// failed call can leave a partial update.
				try
				{
					// With notifications off, the setters stay silent. A single
					// "TIMP017BeamformingMicBF" change is raised at the end instead of one per
					// field.
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					
					uint idx = 0;
					// Fields are read in exactly the order GetPayloadData writes them: ten single
					// bytes, three nested string payloads, a four-byte ID, then the Label payload.
					// Each value passes through its setter. An out-of-range byte is clamped, so a
					// BF_DIR of 9 becomes 7 and a BF_BF_MODE of 0 becomes 1. An over-long string
					// is dropped and the old text stays.
					this.BF_BF_LED = payload.Payload[idx++];
					this.BF_DIR = payload.Payload[idx++];
					this.BF_DIR_ENABLE = payload.Payload[idx++];
					this.BF_BF_MODE = payload.Payload[idx++];
					this.BF_ZONE_1 = payload.Payload[idx++];
					this.BF_ZONE_2 = payload.Payload[idx++];
					this.BF_ZONE_3 = payload.Payload[idx++];
					this.BF_ZONE_4 = payload.Payload[idx++];
					this.BF_ZONE_5 = payload.Payload[idx++];
					this.BF_ZONE_6 = payload.Payload[idx++];
					// ByteArrayToPayload advances idx past the nested payload, so the next field
					// starts right after it. No offset is computed by hand here.
					C1Packet.SPayload BF_NAMEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					// The nested bytes are decoded as UTF-8. The resulting character count, not
					// the byte count, is what IsValidBF_NAME checks against 65.
					this.BF_NAME = System.Text.Encoding.UTF8.GetString(BF_NAMEPayload.Payload);
					C1Packet.SPayload BF_MUTE_ONPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					this.BF_MUTE_ON = System.Text.Encoding.UTF8.GetString(BF_MUTE_ONPayload.Payload);
					C1Packet.SPayload BF_MUTE_OFFPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					this.BF_MUTE_OFF = System.Text.Encoding.UTF8.GetString(BF_MUTE_OFFPayload.Payload);
					// When isCopy is true, the ID carried in the payload is ignored and this
					// instance keeps its own ID. Label and the device parameters are still taken
					// from the payload.
					if (!isCopy)
					{
						// BitConverter reads the ID in the machine's byte order, the same order
						// GetPayloadData writes with GetBytes. At least four bytes must remain at
						// idx or this throws and the call returns false.
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
					}
					// The four ID bytes are skipped even when isCopy keeps the current ID. Without
					// this step the Label would be parsed starting inside the ID bytes, and every
					// later offset would be off by four.
					idx += sizeof(UInt32);
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					this.Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
					
					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP017BeamformingMicBF");
					}
				}
				catch
				{
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}
			
			return success;
		}
		
		/// <summary>
		/// <para>This function gets the EPA Import Config string that is passed to the DM Server's EPA Gateway block.</para>
		/// <para>This string can then be used to import this block configuration into other compatible device(s).</para>
		/// <para></para>
		/// <param name="configString">The configuration string to be returned.</param>
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "<BlockNumber>,<ID>,"; with ID 5 it is "7,5,".
			string configBeginning = string.Format("{0},{1},", BlockNumber, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// <para>This function gets the EPA Import Config string that is passed to the DM Server's EPA Gateway block.</para>
		/// <para>This string can then be used to import this block configuration into other compatible device(s).</para>
		/// <para></para>
		/// <param name="configBeginning">The beginning of the configuration string which identifies the specific block and instance.</param>
		/// <param name="configString">The configuration string to be returned.</param>
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, the block number, the parameter number and the value,
			// ending in CRLF. With ID 5 and BF_BF_LED 1 the line is "7,5,7,1,1\r\n". Lines are
			// appended to configString, so several blocks can be collected in one string. Only
			// parameters 1 to 13 are written; ID and Label are not.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_BF_LED_ParameterNumber, this.BF_BF_LED);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_DIR_ParameterNumber, this.BF_DIR);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_DIR_ENABLE_ParameterNumber, this.BF_DIR_ENABLE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_BF_MODE_ParameterNumber, this.BF_BF_MODE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_ZONE_1_ParameterNumber, this.BF_ZONE_1);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_ZONE_2_ParameterNumber, this.BF_ZONE_2);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_ZONE_3_ParameterNumber, this.BF_ZONE_3);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_ZONE_4_ParameterNumber, this.BF_ZONE_4);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_ZONE_5_ParameterNumber, this.BF_ZONE_5);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_ZONE_6_ParameterNumber, this.BF_ZONE_6);
			// Text values are inserted as they stand, with no quoting.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_NAME_ParameterNumber, this.BF_NAME);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_MUTE_ON_ParameterNumber, this.BF_MUTE_ON);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, BlockNumber, (ushort)BF_MUTE_OFF_ParameterNumber, this.BF_MUTE_OFF);
		}
		
		/// <summary>
		/// <para>This function gets the EPA Group Config string that is passed to the DM Server's EPA Gateway block.</para>
		/// <para>This string can then be used to group devices together that have the same configuration.</para>
		/// <para></para>
		/// <param name="configString">The configuration string to be returned.</param>
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
			// With ID 5 it yields "7,5".
			configString = string.Format("{0},{1}", BlockNumber, this.ID);
		}
		
		/// <summary>
		/// <para>This function gets the EPA Import macro string that is passed to the DM Server's EPA Gateway block.</para>
		/// <para>This string can then be used to execute an EPA Import macro instance on a VT100 terminal.</para>
		/// <para></para>
		/// <param name="prefix">The macro name prefix for the config and payload macros to be created.</param>
		/// <param name="subBlockNumber">The sub block number that correlates to the instance of this block being automatically controlled.</param>
		/// <param name="parameterNumber">The parameter number for the parameter to be automatically controlled.</param>
		/// <param name="macrostring">The macrostring to be returned.</param>
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string prepend = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// macrostring is assigned only when subBlockNumber equals this block's number 7 and
			// parameterNumber is 1 to 13. Otherwise the caller's value is left unchanged.
			if (subBlockNumber == BlockNumber)
			{
				switch (parameterNumber)
				{
				// The case labels are the *_ParameterNumber values, so renumbering a parameter
				// means changing both.
				case 1:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_BF_LED);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_DIR);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_DIR_ENABLE);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_BF_MODE);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_ZONE_1);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_ZONE_2);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_ZONE_3);
					break;
				case 8:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_ZONE_4);
					break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_ZONE_5);
					break;
				case 10:
					macrostring = string.Format("{0},{1}", prefix, (uint)this.BF_ZONE_6);
					break;
				case 11:
					macrostring = string.Format("{0},{1}", prefix, this.BF_NAME);
					break;
				case 12:
					macrostring = string.Format("{0},{1}", prefix, this.BF_MUTE_ON);
					break;
				case 13:
					macrostring = string.Format("{0},{1}", prefix, this.BF_MUTE_OFF);
					break;
				}
			}
		}
		
		/// <summary>
		/// <para>This function gets the EPA command payload length string that is passed to the DM Server's EPA Gateway block.</para>
		/// <para>This string can then be used to execute an EPA DmSendCommandPayload command macro on a VT100 terminal.</para>
		/// <para></para>
		/// <param name="payloadLength">The payload length to be returned</param>
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This is the sum of the per-field maximum sizes. The ten numeric fields take 3 each
			// (30), the text fields take 65 + 200 + 200, and the ID adds 0, giving 495. Label is
			// not part of this length.
			uint length = BF_BF_LED_MaxParameterSize + BF_DIR_MaxParameterSize + BF_DIR_ENABLE_MaxParameterSize + BF_BF_MODE_MaxParameterSize + BF_ZONE_1_MaxParameterSize + BF_ZONE_2_MaxParameterSize + BF_ZONE_3_MaxParameterSize + BF_ZONE_4_MaxParameterSize + BF_ZONE_5_MaxParameterSize + BF_ZONE_6_MaxParameterSize + BF_NAME_MaxParameterSize + BF_MUTE_ON_MaxParameterSize + BF_MUTE_OFF_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		/// <summary>
		/// <para>This function gets the payload string that is passed to the DM Server's EPA Gateway block.</para>
		/// <para>This string can then be used to execute an EPA DmSendCommandPayload command macro on a VT100 terminal.</para>
		/// <para></para>
		/// <param name="payload">The payload string to be returned.</param>
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each numeric field is passed with its maximum width of 3 and its own digit count; a
			// BF_DIR of 7 has one digit. Output is appended to whatever payload already holds, so
			// start from an empty string for a fresh payload.
			payload = payload + C1Packet.ConvertNumberToString(this.BF_BF_LED, BF_BF_LED_MaxParameterSize, this.BF_BF_LED.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_DIR, BF_DIR_MaxParameterSize, this.BF_DIR.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_DIR_ENABLE, BF_DIR_ENABLE_MaxParameterSize, this.BF_DIR_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_BF_MODE, BF_BF_MODE_MaxParameterSize, this.BF_BF_MODE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_ZONE_1, BF_ZONE_1_MaxParameterSize, this.BF_ZONE_1.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_ZONE_2, BF_ZONE_2_MaxParameterSize, this.BF_ZONE_2.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_ZONE_3, BF_ZONE_3_MaxParameterSize, this.BF_ZONE_3.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_ZONE_4, BF_ZONE_4_MaxParameterSize, this.BF_ZONE_4.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_ZONE_5, BF_ZONE_5_MaxParameterSize, this.BF_ZONE_5.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.BF_ZONE_6, BF_ZONE_6_MaxParameterSize, this.BF_ZONE_6.ToString().Length);
			// The text fields are padded with NUL characters to their fixed widths.
			payload = payload + this.BF_NAME.PadRight(65, '\0');
			payload = payload + this.BF_MUTE_ON.PadRight(200, '\0');
			payload = payload + this.BF_MUTE_OFF.PadRight(200, '\0');
		}
		
		/// <summary>
		/// <para>This function sets the EPA command payload string in this block.</para>
		/// <para>This string is returned by the DM Server's EPA Gateway block when the RxData Event fires.</para>
		/// <para></para>
		/// <param name="payload">The payload string from an EPA RxData Event.</param>
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// pos is shared by every read. ConvertStringToNumber moves it past each numeric field,
			// and the fixed widths below move it past the text fields. The read order must
			// therefore match the sender's field order.
			int pos = 0;
			// Convert.ToByte throws OverflowException for a parsed number above 255. Unlike
			// SetPayloadData, this method catches nothing, so the exception reaches the caller and
			// fields already assigned stay changed.
			this.BF_BF_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_BF_LED_MaxParameterSize));
			this.BF_DIR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_DIR_MaxParameterSize));
			this.BF_DIR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_DIR_ENABLE_MaxParameterSize));
			this.BF_BF_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_BF_MODE_MaxParameterSize));
			this.BF_ZONE_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_ZONE_1_MaxParameterSize));
			this.BF_ZONE_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_ZONE_2_MaxParameterSize));
			this.BF_ZONE_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_ZONE_3_MaxParameterSize));
			this.BF_ZONE_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_ZONE_4_MaxParameterSize));
			this.BF_ZONE_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_ZONE_5_MaxParameterSize));
			this.BF_ZONE_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, BF_ZONE_6_MaxParameterSize));
			// The text fields are fixed width: 65 characters for the name and 200 for each mute
			// string, 465 in all after the numeric fields. The payload must hold that many
			// characters from pos or Substring throws ArgumentOutOfRangeException. Trim('\0')
			// strips NUL padding from both ends only; spaces are kept.
			this.BF_NAME = payload.Substring(pos, 65).Trim('\0');
			pos += 65;
			this.BF_MUTE_ON = payload.Substring(pos, 200).Trim('\0');
			pos += 200;
			this.BF_MUTE_OFF = payload.Substring(pos, 200).Trim('\0');
			pos += 200;
		}
		
		protected bool IsValidBF_BF_LED(byte bf_bf_led)
		{
			bool valid = true;
			// A value is valid when it lies within Min to Max and is a whole number of increments
			// from 0. Max itself is exempt from the step test. With an increment of 1 the step
			// test never fails.
			if (bf_bf_led < BF_BF_LED_Min || bf_bf_led > BF_BF_LED_Max)
			{
				valid = false;
			}
			else if (((bf_bf_led % BF_BF_LED_Increment) != 0) && (bf_bf_led != BF_BF_LED_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_DIR(byte bf_dir)
		{
			bool valid = true;
			if (bf_dir < BF_DIR_Min || bf_dir > BF_DIR_Max)
			{
				valid = false;
			}
			else if (((bf_dir % BF_DIR_Increment) != 0) && (bf_dir != BF_DIR_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
		{
			bool valid = true;
			if (bf_dir_enable < BF_DIR_ENABLE_Min || bf_dir_enable > BF_DIR_ENABLE_Max)
			{
				valid = false;
			}
			else if (((bf_dir_enable % BF_DIR_ENABLE_Increment) != 0) && (bf_dir_enable != BF_DIR_ENABLE_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
		{
			bool valid = true;
			// Steps are counted from Min (1) instead of 0 because this range does not start at 0.
			if (bf_bf_mode < BF_BF_MODE_Min || bf_bf_mode > BF_BF_MODE_Max)
			{
				valid = false;
			}
			else if (((bf_bf_mode - BF_BF_MODE_Min) % BF_BF_MODE_Increment) != 0 && (bf_bf_mode != BF_BF_MODE_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_ZONE_1(byte bf_zone_1)
		{
			bool valid = true;
			if (bf_zone_1 < BF_ZONE_1_Min || bf_zone_1 > BF_ZONE_1_Max)
			{
				valid = false;
			}
			else if (((bf_zone_1 % BF_ZONE_1_Increment) != 0) && (bf_zone_1 != BF_ZONE_1_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_ZONE_2(byte bf_zone_2)
		{
			bool valid = true;
			if (bf_zone_2 < BF_ZONE_2_Min || bf_zone_2 > BF_ZONE_2_Max)
			{
				valid = false;
			}
			else if (((bf_zone_2 % BF_ZONE_2_Increment) != 0) && (bf_zone_2 != BF_ZONE_2_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_ZONE_3(byte bf_zone_3)
		{
			bool valid = true;
			if (bf_zone_3 < BF_ZONE_3_Min || bf_zone_3 > BF_ZONE_3_Max)
			{
				valid = false;
			}
			else if (((bf_zone_3 % BF_ZONE_3_Increment) != 0) && (bf_zone_3 != BF_ZONE_3_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_ZONE_4(byte bf_zone_4)
		{
			bool valid = true;
			if (bf_zone_4 < BF_ZONE_4_Min || bf_zone_4 > BF_ZONE_4_Max)
			{
				valid = false;
			}
			else if (((bf_zone_4 % BF_ZONE_4_Increment) != 0) && (bf_zone_4 != BF_ZONE_4_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_ZONE_5(byte bf_zone_5)
		{
			bool valid = true;
			if (bf_zone_5 < BF_ZONE_5_Min || bf_zone_5 > BF_ZONE_5_Max)
			{
				valid = false;
			}
			else if (((bf_zone_5 % BF_ZONE_5_Increment) != 0) && (bf_zone_5 != BF_ZONE_5_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_ZONE_6(byte bf_zone_6)
		{
			bool valid = true;
			if (bf_zone_6 < BF_ZONE_6_Min || bf_zone_6 > BF_ZONE_6_Max)
			{
				valid = false;
			}
			else if (((bf_zone_6 % BF_ZONE_6_Increment) != 0) && (bf_zone_6 != BF_ZONE_6_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_NAME(string bf_name)
		{
			bool valid = true;
			// The limit counts UTF-16 characters, not bytes. The empty string passes because the
			// minimum is 0.
			if (bf_name == null || bf_name.Length < BF_NAME_Min || bf_name.Length > BF_NAME_Max)
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_MUTE_ON(string bf_mute_on)
		{
			bool valid = true;
			if (bf_mute_on == null || bf_mute_on.Length < BF_MUTE_ON_Min || bf_mute_on.Length > BF_MUTE_ON_Max)
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
		{
			bool valid = true;
			if (bf_mute_off == null || bf_mute_off.Length < BF_MUTE_OFF_Min || bf_mute_off.Length > BF_MUTE_OFF_Max)
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// Max is 4294967040, so the top 255 uint values fail this check.
			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			else if (((id % ID_Increment) != 0) && (id != ID_Max))
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidLabel(string label)
		{
			bool valid = true;
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				valid = false;
			}
			
			return valid;
		}
		
		#region INotifyPropertyChanged Members
		public virtual event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		protected virtual void OnPropertyChanged(string name)
		{
			// Events are suppressed while _SendNotification is false, and they fire on every
			// assignment, even one that stores the same value.
			if ((this.PropertyChanged != null) && (this._SendNotification))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		
		
		#region Private members
		/// <summary>
		/// BlockNumber 7 leads every EPA config string and must equal subBlockNumber for
		/// GetEPAMacroString to produce output.
		/// </summary>
		private const ushort BlockNumber = 7;
		/// <summary>
		/// GetPayloadData writes this header type and SetPayloadData requires it; any other type
		/// makes SetPayloadData return false.
		/// </summary>
		private const ushort PayloadTypeNumber = 1379;
		
		/// <summary>
		/// The field order matches the binary payload order used by GetPayloadData and
		/// SetPayloadData.
		/// </summary>
		[global::System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017BeamformingMicBF
		{
			public byte BF_BF_LED;
			public byte BF_DIR;
			public byte BF_DIR_ENABLE;
			public byte BF_BF_MODE;
			public byte BF_ZONE_1;
			public byte BF_ZONE_2;
			public byte BF_ZONE_3;
			public byte BF_ZONE_4;
			public byte BF_ZONE_5;
			public byte BF_ZONE_6;
			public string BF_NAME;
			public string BF_MUTE_ON;
			public string BF_MUTE_OFF;
			public UInt32 ID;
			public string Label;
		}
		
		private STIMP017BeamformingMicBF _TIMP017BeamformingMicBF;
		/// <summary>
		/// This starts true, and only SetPayloadData turns it off, when called with
		/// sendNotifications false.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
	}
}

#pragma warning restore 109, 114, 219, 429, 168, 162
