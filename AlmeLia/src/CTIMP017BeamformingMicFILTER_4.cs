/*
 * Holds one set of microphone-filter settings (a type code, three decimal values, an enable code,
 * a short string, an ID and a label) in a private struct and exposes each through a property. Each
 * setter clamps the value to its static Min/Max, checks it with a matching IsValid method, and
 * only then stores it and raises PropertyChanged. Static members per property describe range,
 * default, step, parameter number and text width, and the conversion methods read those instead of
 * fixed values. The same fields are packed into and read back from a binary payload of type 1385,
 * written as "13,..." EPA config and macro lines, and written to and parsed from a fixed-width
 * command string whose field order must match in both directions. A flag lets SetPayloadData
 * silence per-field notifications and raise one combined notification at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

using TIMP017BeamformingMicFILTER_4PropertyID = System.UInt32; 

namespace AlmeLia
{
	public class CTIMP017BeamformingMicFILTER_4 : INotifyPropertyChanged
	{
		#region Constructors and Destructor

		/// <summary>
		/// Strings in the backing struct start as null, so they are set to empty here before
		/// SetDefaultValues runs; because SetDefaultValues is virtual, an override that skips them
		/// would otherwise leave the getters returning null.
		/// </summary>
		public CTIMP017BeamformingMicFILTER_4()
		{
			_TIMP017BeamformingMicFILTER_4.FILTER_4_ALL = string.Empty;
			_TIMP017BeamformingMicFILTER_4.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies every field through the public setters,
		/// so each copied value is clamped and validated again rather than copied raw.
		/// </summary>
		public CTIMP017BeamformingMicFILTER_4(CTIMP017BeamformingMicFILTER_4 timp017beamformingmicfilter_4)
			: this()
		{
			SetValues(timp017beamformingmicfilter_4);
		}

		~CTIMP017BeamformingMicFILTER_4()
		{
		}

		#endregion Constructors and Destructor

		#region Properties

		#region FILTER_4_TYPE Interface

		/// <summary>
		/// Setter steps: clamp to [Min, Max], validate, then store and notify. A value that
		/// survives clamping but fails validation is dropped silently and the old value stays; here
		/// the increment is 1, so every clamped value passes, e.g. 200 becomes 11 and is stored.
		/// </summary>
		public byte FILTER_4_TYPE { 
			get {
					return _TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE; } 
				set {
					byte val = value;
					if (val > FILTER_4_TYPE_Max)
					{
						val = CTIMP017BeamformingMicFILTER_4.FILTER_4_TYPE_Max;
					}
					if (val < FILTER_4_TYPE_Min)
					{
						val = CTIMP017BeamformingMicFILTER_4.FILTER_4_TYPE_Min;
					}
					if (IsValidFILTER_4_TYPE(val))
					{
						_TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE = val;
						OnPropertyChanged("FILTER_4_TYPE");
					}
				} 
		}

		public static byte FILTER_4_TYPE_Max
		{
			get {
					return 11; 
				}
		}

		public static byte FILTER_4_TYPE_Min
		{
			get {
					return 0; 
				}
		}

		public static byte FILTER_4_TYPE_Default
		{
			get {
					return 0; 
				}
		}

		/// <summary>
		/// Step that IsValidFILTER_4_TYPE requires a value to be a multiple of, unless it equals
		/// Max.
		/// </summary>
		public static byte FILTER_4_TYPE_Increment
		{
			get {
					return 1; 
				}
		}

		public static byte FILTER_4_TYPE_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool FILTER_4_TYPE_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 FILTER_4_TYPE_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string FILTER_4_TYPE_Description
		{
			get {
					return "TYPE"; 
				}
		}

		/// <summary>
		/// Second number in each EPA config line for this field and the case that GetEPAMacroString
		/// switches on.
		/// </summary>
		public static UInt32 FILTER_4_TYPE_ParameterNumber
		{
			get {
					return (1); 
				}
		}

		/// <summary>
		/// Character width of this field in the EPA command string and its share of the total from
		/// GetEPAPayloadLength.
		/// </summary>
		public static UInt32 FILTER_4_TYPE_MaxParameterSize 
		{
			get {
					return (3); 
				}
		}

		/// <summary>
		/// Typed with the UInt32 alias declared at the top of the file.
		/// </summary>
		public static TIMP017BeamformingMicFILTER_4PropertyID FILTER_4_TYPE_PropertyID
		{
			get {
					return 47; 
				}
		}

		#endregion FILTER_4_TYPE Interface

		#region TIMP017BeamformingMicFILTER_4_FILTER_4_FCY Interface

		/// <summary>
		/// Example: 1000.005 lies within 20..20000 so clamping leaves it, but scaled by 1000 it is
		/// 1000005, not a multiple of 10, so validation fails and the old value stays. A value such
		/// as 1000.0104 rounds to 1000010 and passes, and is stored with all its digits, not
		/// rounded to the step.
		/// </summary>
		public decimal TIMP017BeamformingMicFILTER_4_FILTER_4_FCY { 
			get {
					return _TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY; } 
				set {
					decimal val = value;
					if (val > TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Max)
					{
						val = CTIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Max;
					}
					if (val < TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Min)
					{
						val = CTIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Min;
					}
					if (IsValidTIMP017BeamformingMicFILTER_4_FILTER_4_FCY(val))
					{
						_TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY = val;
						OnPropertyChanged("TIMP017BeamformingMicFILTER_4_FILTER_4_FCY");
					}
				} 
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Max
		{
			get {
					return 20000.000m; 
				}
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Min
		{
			get {
					return 20.000m; 
				}
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Default
		{
			get {
					return 1000.000m; 
				}
		}

		/// <summary>
		/// Checked as 10 after the validator scales by 1000, so only values on whole hundredths
		/// pass.
		/// </summary>
		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Increment
		{
			get {
					return 0.010m; 
				}
		}

		public static byte TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Description
		{
			get {
					return "FCY"; 
				}
		}

		public static UInt32 TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get {
					return (2); 
				}
		}

		public static UInt32 TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize 
		{
			get {
					return (10); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_PropertyID
		{
			get {
					return 694; 
				}
		}

		#endregion TIMP017BeamformingMicFILTER_4_FILTER_4_FCY Interface

		#region TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN Interface

		/// <summary>
		/// Values outside -15..15 are clamped, e.g. -20 becomes -15, which passes; 2.345 stays in
		/// range but fails the hundredths step check and is ignored.
		/// </summary>
		public decimal TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN { 
			get {
					return _TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN; } 
				set {
					decimal val = value;
					if (val > TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Max)
					{
						val = CTIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Max;
					}
					if (val < TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Min)
					{
						val = CTIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Min;
					}
					if (IsValidTIMP017BeamformingMicFILTER_4_FILTER_4_GAIN(val))
					{
						_TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN = val;
						OnPropertyChanged("TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN");
					}
				} 
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Max
		{
			get {
					return 15.000m; 
				}
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Min
		{
			get {
					return -15.000m; 
				}
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Default
		{
			get {
					return 0.000m; 
				}
		}

		public static decimal TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Increment
		{
			get {
					return 0.010m; 
				}
		}

		public static byte TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Description
		{
			get {
					return "GAIN"; 
				}
		}

		public static UInt32 TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get {
					return (3); 
				}
		}

		public static UInt32 TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize 
		{
			get {
					return (7); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get {
					return 695; 
				}
		}

		#endregion TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN Interface

		#region FILTER_4_BW Interface

		/// <summary>
		/// The step scales to 1, so any value rounding to whole thousandths passes: 9 becomes 5.000
		/// and 0.01 becomes 0.050, and both are stored.
		/// </summary>
		public decimal FILTER_4_BW { 
			get {
					return _TIMP017BeamformingMicFILTER_4.FILTER_4_BW; } 
				set {
					decimal val = value;
					if (val > FILTER_4_BW_Max)
					{
						val = CTIMP017BeamformingMicFILTER_4.FILTER_4_BW_Max;
					}
					if (val < FILTER_4_BW_Min)
					{
						val = CTIMP017BeamformingMicFILTER_4.FILTER_4_BW_Min;
					}
					if (IsValidFILTER_4_BW(val))
					{
						_TIMP017BeamformingMicFILTER_4.FILTER_4_BW = val;
						OnPropertyChanged("FILTER_4_BW");
					}
				} 
		}

		public static decimal FILTER_4_BW_Max
		{
			get {
					return 5.000m; 
				}
		}

		public static decimal FILTER_4_BW_Min
		{
			get {
					return 0.050m; 
				}
		}

		public static decimal FILTER_4_BW_Default
		{
			get {
					return 0.330m; 
				}
		}

		public static decimal FILTER_4_BW_Increment
		{
			get {
					return 0.001m; 
				}
		}

		public static byte FILTER_4_BW_Precision
		{
			get {
					return 2; 
				}
		}

		public static bool FILTER_4_BW_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 FILTER_4_BW_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string FILTER_4_BW_Description
		{
			get {
					return "BW"; 
				}
		}

		public static UInt32 FILTER_4_BW_ParameterNumber
		{
			get {
					return (4); 
				}
		}

		public static UInt32 FILTER_4_BW_MaxParameterSize 
		{
			get {
					return (7); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID FILTER_4_BW_PropertyID
		{
			get {
					return 50; 
				}
		}

		#endregion FILTER_4_BW Interface

		#region FILTER_4_ENABLE Interface

		/// <summary>
		/// Clamped to 0..2; every value in that range passes because the increment is 1.
		/// </summary>
		public byte FILTER_4_ENABLE { 
			get {
					return _TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE; } 
				set {
					byte val = value;
					if (val > FILTER_4_ENABLE_Max)
					{
						val = CTIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE_Max;
					}
					if (val < FILTER_4_ENABLE_Min)
					{
						val = CTIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE_Min;
					}
					if (IsValidFILTER_4_ENABLE(val))
					{
						_TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE = val;
						OnPropertyChanged("FILTER_4_ENABLE");
					}
				} 
		}

		public static byte FILTER_4_ENABLE_Max
		{
			get {
					return 2; 
				}
		}

		public static byte FILTER_4_ENABLE_Min
		{
			get {
					return 0; 
				}
		}

		public static byte FILTER_4_ENABLE_Default
		{
			get {
					return 0; 
				}
		}

		public static byte FILTER_4_ENABLE_Increment
		{
			get {
					return 1; 
				}
		}

		public static byte FILTER_4_ENABLE_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool FILTER_4_ENABLE_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 FILTER_4_ENABLE_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string FILTER_4_ENABLE_Description
		{
			get {
					return "ENABLE"; 
				}
		}

		public static UInt32 FILTER_4_ENABLE_ParameterNumber
		{
			get {
					return (5); 
				}
		}

		public static UInt32 FILTER_4_ENABLE_MaxParameterSize 
		{
			get {
					return (6); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID FILTER_4_ENABLE_PropertyID
		{
			get {
					return 51; 
				}
		}

		#endregion FILTER_4_ENABLE Interface

		#region FILTER_4_ALL Interface

		/// <summary>
		/// String setters do no clamping: a null value or one longer than FILTER_4_ALL_Max (3)
		/// characters fails IsValidFILTER_4_ALL and is ignored, leaving the previous string.
		/// </summary>
		public string FILTER_4_ALL { 
			get {
					return _TIMP017BeamformingMicFILTER_4.FILTER_4_ALL; } 
				set {
					string val = value;
					if (IsValidFILTER_4_ALL(val))
					{
						_TIMP017BeamformingMicFILTER_4.FILTER_4_ALL = val;
						OnPropertyChanged("FILTER_4_ALL");
					}
				} 
		}

		/// <summary>
		/// For this string property Max and Min are lengths in characters, not values; Max matches
		/// MaxParameterSize, the width reserved for it in the command string.
		/// </summary>
		public static UInt32 FILTER_4_ALL_Max
		{
			get {
					return 3; 
				}
		}

		public static UInt32 FILTER_4_ALL_Min
		{
			get {
					return 0; 
				}
		}

		public static UInt32 FILTER_4_ALL_Default
		{
			get {
					return 1; 
				}
		}

		public static UInt32 FILTER_4_ALL_Increment
		{
			get {
					return 1; 
				}
		}

		public static byte FILTER_4_ALL_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool FILTER_4_ALL_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 FILTER_4_ALL_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string FILTER_4_ALL_Description
		{
			get {
					return "ALL"; 
				}
		}

		public static UInt32 FILTER_4_ALL_ParameterNumber
		{
			get {
					return (6); 
				}
		}

		public static UInt32 FILTER_4_ALL_MaxParameterSize 
		{
			get {
					return (3); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID FILTER_4_ALL_PropertyID
		{
			get {
					return 52; 
				}
		}

		#endregion FILTER_4_ALL Interface

		#region ID Interface

		/// <summary>
		/// Values above ID_Max are clamped down to it; since the increment is 1, every clamped
		/// value passes validation.
		/// </summary>
		public UInt32 ID { 
			get {
					return _TIMP017BeamformingMicFILTER_4.ID; } 
				set {
					UInt32 val = value;
					if (val > ID_Max)
					{
						val = CTIMP017BeamformingMicFILTER_4.ID_Max;
					}
					if (val < ID_Min)
					{
						val = CTIMP017BeamformingMicFILTER_4.ID_Min;
					}
					if (IsValidID(val))
					{
						_TIMP017BeamformingMicFILTER_4.ID = val;
						OnPropertyChanged("ID");
					}
				} 
		}

		public static UInt32 ID_Max
		{
			get {
					return 4294967040; 
				}
		}

		public static UInt32 ID_Min
		{
			get {
					return 0; 
				}
		}

		public static UInt32 ID_Default
		{
			get {
					return 0; 
				}
		}

		public static UInt32 ID_Increment
		{
			get {
					return 1; 
				}
		}

		public static byte ID_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool ID_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 ID_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string ID_Description
		{
			get {
					return ""; 
				}
		}

		/// <summary>
		/// ID and Label have parameter number 0 and width 0, and neither appears in the EPA config
		/// lines, macro strings or command string.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get {
					return (0); 
				}
		}

		public static UInt32 ID_MaxParameterSize 
		{
			get {
					return (0); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID ID_PropertyID
		{
			get {
					return 1582; 
				}
		}

		#endregion ID Interface

		#region Label Interface

		/// <summary>
		/// A null label or one longer than 255 characters is ignored and the old label stays.
		/// </summary>
		public string Label { 
			get {
					return _TIMP017BeamformingMicFILTER_4.Label; } 
				set {
					string val = value;
					if (IsValidLabel(val))
					{
						_TIMP017BeamformingMicFILTER_4.Label = val;
						OnPropertyChanged("Label");
					}
				} 
		}

		public static UInt32 Label_Max
		{
			get {
					return 255; 
				}
		}

		public static UInt32 Label_Min
		{
			get {
					return 0; 
				}
		}

		public static UInt32 Label_Default
		{
			get {
					return 0; 
				}
		}

		public static UInt32 Label_Increment
		{
			get {
					return 1; 
				}
		}

		public static byte Label_Precision
		{
			get {
					return 1; 
				}
		}

		public static bool Label_ReadOnly
		{
			get {
					return false; 
				}
		}

		public static UInt32 Label_ArrayCount
		{
			get {
					return (0); 
				}
		}

		public static string Label_Description
		{
			get {
					return ""; 
				}
		}

		public static UInt32 Label_ParameterNumber
		{
			get {
					return (0); 
				}
		}

		public static UInt32 Label_MaxParameterSize 
		{
			get {
					return (0); 
				}
		}

		public static TIMP017BeamformingMicFILTER_4PropertyID Label_PropertyID
		{
			get {
					return 65538; 
				}
		}

		#endregion Label Interface

		#endregion Properties

		#region Methods

		/// <summary>
		/// Assigns through the setters, so each default is validated and raises PropertyChanged;
		/// all numeric defaults lie on their steps and are stored. ALL and Label are reset to empty
		/// strings. Being virtual, a derived override is what the constructor runs.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_4_TYPE = FILTER_4_TYPE_Default;
			TIMP017BeamformingMicFILTER_4_FILTER_4_FCY = TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Default;
			TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN = TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Default;
			FILTER_4_BW = FILTER_4_BW_Default;
			FILTER_4_ENABLE = FILTER_4_ENABLE_Default;
			FILTER_4_ALL = string.Empty;
			ID = ID_Default;
			Label = string.Empty;
		}

		/// <summary>
		/// Reads the source through its getters and writes through this object's setters, so values
		/// are revalidated and a notification fires per stored field; a null source throws
		/// NullReferenceException at the first line.
		/// </summary>
		public void SetValues(CTIMP017BeamformingMicFILTER_4 timp017beamformingmicfilter_4) 
		{
			FILTER_4_TYPE = timp017beamformingmicfilter_4.FILTER_4_TYPE;
			TIMP017BeamformingMicFILTER_4_FILTER_4_FCY = timp017beamformingmicfilter_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY;
			TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN = timp017beamformingmicfilter_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN;
			FILTER_4_BW = timp017beamformingmicfilter_4.FILTER_4_BW;
			FILTER_4_ENABLE = timp017beamformingmicfilter_4.FILTER_4_ENABLE;
			FILTER_4_ALL = timp017beamformingmicfilter_4.FILTER_4_ALL;
			ID = timp017beamformingmicfilter_4.ID;
			Label = timp017beamformingmicfilter_4.Label;
		}

		/// <summary>
		/// Compares the eight backing fields directly rather than through the properties; strings
		/// compare by value and decimals numerically, so 1.0m equals 1.000m.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017BeamformingMicFILTER_4 &&
				this._TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE &&
				this._TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY &&
				this._TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN &&
				this._TIMP017BeamformingMicFILTER_4.FILTER_4_BW == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_BW &&
				this._TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE &&
				this._TIMP017BeamformingMicFILTER_4.FILTER_4_ALL == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_ALL &&
				this._TIMP017BeamformingMicFILTER_4.ID == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.ID &&
				this._TIMP017BeamformingMicFILTER_4.Label == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		/// <summary>
		/// The field checks are joined with ||, so the result is true as soon as any single field
		/// passes and false only if all eight fail.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidFILTER_4_TYPE(this._TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE) ||
				IsValidTIMP017BeamformingMicFILTER_4_FILTER_4_FCY(this._TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY) ||
				IsValidTIMP017BeamformingMicFILTER_4_FILTER_4_GAIN(this._TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN) ||
				IsValidFILTER_4_BW(this._TIMP017BeamformingMicFILTER_4.FILTER_4_BW) ||
				IsValidFILTER_4_ENABLE(this._TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE) ||
				IsValidFILTER_4_ALL(this._TIMP017BeamformingMicFILTER_4.FILTER_4_ALL) ||
				IsValidID(this._TIMP017BeamformingMicFILTER_4.ID) ||
				IsValidLabel(this._TIMP017BeamformingMicFILTER_4.Label);
		}

		/// <summary>
		/// Builds a type 1385 payload that SetPayloadData reads back. Layout: 1 byte TYPE, three
		/// 16-byte slots each holding a 4-byte float at its start with the rest left zero, 1 byte
		/// ENABLE, the ALL string sub-payload, 4 bytes ID, then the Label sub-payload. Any
		/// exception makes the result false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
		{
			bool result = true;
			C1Packet.InitPayload(out payload, 1385, 2);

			try 
			{
				C1Packet.SPayload FILTER_4_ALLpayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicFILTER_4.FILTER_4_ALL, 0);
				C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicFILTER_4.Label, 0);

				UInt32 index = 0;
				// The fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes; e.g. sub-payload lengths
				// of 5 and 10 give a 69-byte buffer.
				UInt32 length = (1 + 16 + 16 + 16 + 1 + FILTER_4_ALLpayload.Header.PayloadLength + 4 	+ Labelpayload.Header.PayloadLength);
				payload.Payload = new byte[length];

				payload.Payload[index++] = _TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE;
				// The decimal is narrowed to float, so the wire value keeps about 7 significant
				// digits; BitConverter writes it in the machine's byte order.
				BitConverter.GetBytes((float)_TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_FCY).CopyTo(payload.Payload, index);	// 16
				index += 16;
				BitConverter.GetBytes((float)_TIMP017BeamformingMicFILTER_4.TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN).CopyTo(payload.Payload, index);	// 16
				index += 16;
				BitConverter.GetBytes((float)_TIMP017BeamformingMicFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, index);	// 16
				index += 16;
				payload.Payload[index++] = _TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE;
				C1Packet.PayloadToByteArray(FILTER_4_ALLpayload).CopyTo(payload.Payload, index);
				// Advances by the sub-payload's declared length, which has to match the bytes
				// PayloadToByteArray copied for the ID to land at the right offset.
				index += FILTER_4_ALLpayload.Header.PayloadLength;
				BitConverter.GetBytes(_TIMP017BeamformingMicFILTER_4.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, index);
				index += Labelpayload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch 
			{
				result = false;
			}
			return (result);
		}

		/// <summary>
		/// Parses a type 1385 payload in the order GetPayloadData writes it; any other type returns
		/// false without touching the fields. Each value goes through its setter, so out-of-range
		/// data is clamped or ignored rather than rejected. With isCopy the ID slot is skipped but
		/// still stepped over, keeping the Label offset right.
		/// </summary>
		public virtual bool SetPayloadData(
			C1Packet.SPayload payload, 
			bool isCopy = false, 
			bool sendNotifications = true) 
		{
			bool result = true;
			if (payload.Header.PayloadType == 1385)
			{
				try
				{
					// With notifications off, the per-field setters stay silent and one
					// notification named after the whole block is raised at the end instead.
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					UInt32 index = 0;
					FILTER_4_TYPE = payload.Payload[index++];
					// Float to decimal conversion keeps at most 7 significant digits, so a value
					// written by GetPayloadData normally returns on its original step, e.g.
					// 1000.01 comes back as 1000.01.
					TIMP017BeamformingMicFILTER_4_FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);		// 16
					index += 16;
					TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);		// 16
					index += 16;
					FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);		// 16
					index += 16;
					FILTER_4_ENABLE = payload.Payload[index++];
					// ByteArrayToPayload advances index past the embedded sub-payload by
					// reference, so the ID read that follows starts right after it.
					C1Packet.SPayload FILTER_4_ALLpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					FILTER_4_ALL = Encoding.UTF8.GetString(FILTER_4_ALLpayload.Payload);
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					// Moves past the 4 ID bytes even when isCopy skipped reading them.
					index += 4;
					C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(Labelpayload.Payload);
					if (!sendNotifications)
					{
						this._SendNotification = true;
						OnPropertyChanged("TIMP017BeamformingMicFILTER_4");
					}
				}
				catch 
				{
					// A failure part-way leaves the fields already assigned changed; notifications
					// are switched back on here so a suppressed call does not leave the object
					// silent, but no combined notification is raised.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return(result);
		}

		/// <summary>
		/// The prefix is "13,&lt;ID&gt;,"; with ID 5 it is "13,5,", and the overload below appends
		/// one line per numeric field after it.
		/// </summary>
		public virtual void GetEPAConfigString(
			ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",
				(ushort)13,
				this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(
			string configBeginning, 
			ref string configString)
		{
			// Each line is prefix, "13", parameter number and value, ending in CR LF; with ID 5
			// and TYPE 2 the line is "13,5,13,1,2". ALL, ID and Label get no line of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)13,
				FILTER_4_TYPE_ParameterNumber,
				FILTER_4_TYPE);
			// Decimals use the invariant culture so the separator is always '.'; the default FCY
			// gives "13,5,13,2,1000.000", its scale kept from the constant.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)13,
				TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_ParameterNumber,
				TIMP017BeamformingMicFILTER_4_FILTER_4_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)13,
				TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_ParameterNumber,
				TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)13,
				FILTER_4_BW_ParameterNumber,
				FILTER_4_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)13,
				FILTER_4_ENABLE_ParameterNumber,
				FILTER_4_ENABLE);
		}

		/// <summary>
		/// Replaces configString instead of appending to it and adds no trailing comma or line
		/// break, e.g. "13,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(
			ref string configString)
		{
			configString = string.Format("{0},{1}",
				(ushort)13,
				this.ID);
		}

		/// <summary>
		/// Only sub-block 13 is handled; for parameter numbers 1 to 6 macrostring becomes
		/// "&lt;prefix&gt;,&lt;value&gt;", and any other sub-block or number leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(
			string prefix,
			UInt32  subBlockNumber, 
			UInt32  parameterNumber, 
			ref string macrostring)
		{
			if (subBlockNumber == 13)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
					break;
				case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017BeamformingMicFILTER_4_FILTER_4_FCY);
					break;
				case 3:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN);
					break;
				case 4:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
					break;
				default:
					break;
				}
			}
		}

		/// <summary>
		/// Sums the widths of the six filter fields plus ID: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36,
		/// returned as the string "36"; Label is not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(
			ref string payloadLength)
		{
			UInt32 commandPayloadLength = FILTER_4_TYPE_MaxParameterSize + 
				TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize + 
				TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
				FILTER_4_BW_MaxParameterSize + 
				FILTER_4_ENABLE_MaxParameterSize + 
				FILTER_4_ALL_MaxParameterSize + 
				ID_MaxParameterSize + 
				0;
				payloadLength = string.Format(
				"{0}",
				commandPayloadLength);
		}

		public virtual void GetEPACommandPayload(
			ref string payload)
		{
			// Fields are appended in parameter-number order, and SetEPACommandPayload reads
			// them back in that same order.
			payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
			// The third argument is the length of the value's current-culture text, e.g. 8 for
			// 1000.000.
			payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicFILTER_4_FILTER_4_FCY, TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize, TIMP017BeamformingMicFILTER_4_FILTER_4_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN, TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize, TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
			// ALL is padded with NUL characters to FILTER_4_ALL_MaxParameterSize, as
			// SetEPACommandPayload reads exactly 3 characters for it.
			payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them, each ConvertStringToNumber
		/// call advancing index by reference, and stores them through the setters. Convert.ToByte
		/// throws OverflowException for numbers outside 0..255 before any clamping, and Substring
		/// throws if fewer than 3 characters remain for ALL.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_TYPE_MaxParameterSize));
			TIMP017BeamformingMicFILTER_4_FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize);
			TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize);
			FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_BW_MaxParameterSize);
			FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_ENABLE_MaxParameterSize));
			// Trim removes the NUL padding, so "1\0\0" becomes "1".
			FILTER_4_ALL = payload.Substring(index, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0');
			index += (int)FILTER_4_ALL_MaxParameterSize;
		}

		#region Validation Methods

		/// <summary>
		/// With Min 0 and increment 1, this accepts exactly the values 0..11.
		/// </summary>
		protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
		{
			bool result = true;
			if ((filter_4_type < FILTER_4_TYPE_Min) || (filter_4_type > FILTER_4_TYPE_Max))
			{
				result = false;
			}
			else
			{
				if (!((filter_4_type % FILTER_4_TYPE_Increment == 0) || (filter_4_type == FILTER_4_TYPE_Max)))
				{
					result = false;
				}
			}
			return(result);
		}

		/// <summary>
		/// Value and limits are scaled by 1000 and converted with Convert.ToInt64, which rounds to
		/// nearest with halves to even; the step test then needs a multiple of 10. Example: 20.004
		/// gives 20004, remainder 4, rejected; 20.01 gives 20010, accepted. Max itself always
		/// passes through the equality test.
		/// </summary>
		protected bool IsValidTIMP017BeamformingMicFILTER_4_FILTER_4_FCY(decimal timp017beamformingmicfilter_4_filter_4_fcy)
		{
			bool result = true;
			if ((Convert.ToInt64(timp017beamformingmicfilter_4_filter_4_fcy * 1000m) < 
					Convert.ToInt64(TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Min * 1000m)) ||
				(Convert.ToInt64(timp017beamformingmicfilter_4_filter_4_fcy * 1000m) > 
					Convert.ToInt64(TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Max * 1000m)))
			{
				result = false;
			}
			else
			{
				if (!((Convert.ToInt64(timp017beamformingmicfilter_4_filter_4_fcy * 1000m) % 
						Convert.ToInt64(TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Increment * 1000m) == 0) ||
					(timp017beamformingmicfilter_4_filter_4_fcy == TIMP017BeamformingMicFILTER_4_FILTER_4_FCY_Max)))
				{
					result = false;
				}
			}
			return(result);
		}

		/// <summary>
		/// Same scheme with negative values: -2.50 gives -2500, remainder 0, accepted; C#'s % takes
		/// the sign of the dividend, so -2.345 gives -5 and is rejected.
		/// </summary>
		protected bool IsValidTIMP017BeamformingMicFILTER_4_FILTER_4_GAIN(decimal timp017beamformingmicfilter_4_filter_4_gain)
		{
			bool result = true;
			if ((Convert.ToInt64(timp017beamformingmicfilter_4_filter_4_gain * 1000m) < 
					Convert.ToInt64(TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Min * 1000m)) ||
				(Convert.ToInt64(timp017beamformingmicfilter_4_filter_4_gain * 1000m) > 
					Convert.ToInt64(TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Max * 1000m)))
			{
				result = false;
			}
			else
			{
				if (!((Convert.ToInt64(timp017beamformingmicfilter_4_filter_4_gain * 1000m) % 
						Convert.ToInt64(TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Increment * 1000m) == 0) ||
					(timp017beamformingmicfilter_4_filter_4_gain == TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN_Max)))
				{
					result = false;
				}
			}
			return(result);
		}

		/// <summary>
		/// The step scales to 1, so the remainder test always passes and only the range matters:
		/// 0.3305 gives 330.5, rounded half to even to 330, accepted, while the setter stores
		/// 0.3305 itself.
		/// </summary>
		protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
		{
			bool result = true;
			if ((Convert.ToInt64(filter_4_bw * 1000m) < 
					Convert.ToInt64(FILTER_4_BW_Min * 1000m)) ||
				(Convert.ToInt64(filter_4_bw * 1000m) > 
					Convert.ToInt64(FILTER_4_BW_Max * 1000m)))
			{
				result = false;
			}
			else
			{
				if (!((Convert.ToInt64(filter_4_bw * 1000m) % 
						Convert.ToInt64(FILTER_4_BW_Increment * 1000m) == 0) ||
					(filter_4_bw == FILTER_4_BW_Max)))
				{
					result = false;
				}
			}
			return(result);
		}

		/// <summary>
		/// With Min 0 and increment 1, this accepts exactly 0..2.
		/// </summary>
		protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
		{
			bool result = true;
			if ((filter_4_enable < FILTER_4_ENABLE_Min) || (filter_4_enable > FILTER_4_ENABLE_Max))
			{
				result = false;
			}
			else
			{
				if (!((filter_4_enable % FILTER_4_ENABLE_Increment == 0) || (filter_4_enable == FILTER_4_ENABLE_Max)))
				{
					result = false;
				}
			}
			return(result);
		}

		/// <summary>
		/// Only the length is checked: null or more than 3 characters is rejected, and the empty
		/// string passes.
		/// </summary>
		protected bool IsValidFILTER_4_ALL(string filter_4_all)
		{
			bool result = true;
if ((filter_4_all == null) || (filter_4_all.Length < FILTER_4_ALL_Min) || (filter_4_all.Length > FILTER_4_ALL_Max))
			{
				result = false;
			}
			return(result);
		}

		/// <summary>
		/// Any value up to ID_Max passes, since the increment is 1.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			if ((id < ID_Min) || (id > ID_Max))
			{
				result = false;
			}
			else
			{
				if (!((id % ID_Increment == 0) || (id == ID_Max)))
				{
					result = false;
				}
			}
			return(result);
		}

		/// <summary>
		/// Null or more than 255 characters is rejected; the empty string passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool result = true;
if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{
				result = false;
			}
			return(result);
		}

		#endregion Validation Methods

		#endregion Methods

		#region Event Handlers
		// Declare the PropertyChanged event.
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Invoke the PropertyChanged event; call this method whenever a
		// property is added, removed, or changed.
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and SetPayloadData has not suppressed
			// notifications.
			if (PropertyChanged != null &&
				_SendNotification) 
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion Event Handlers

		#region Data Members

		/// <summary>
		/// Single backing store for every property: setters write it after validation, while
		/// getters, Equals, IsValid and GetPayloadData read it directly.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017BeamformingMicFILTER_4
		{
			public byte FILTER_4_TYPE;
			public decimal TIMP017BeamformingMicFILTER_4_FILTER_4_FCY;
			public decimal TIMP017BeamformingMicFILTER_4_FILTER_4_GAIN;
			public decimal FILTER_4_BW;
			public byte FILTER_4_ENABLE;
			public string FILTER_4_ALL;
			public UInt32 ID;
			public string Label;
		}

		private STIMP017BeamformingMicFILTER_4 _TIMP017BeamformingMicFILTER_4;

		/// <summary>
		/// Cleared only by SetPayloadData while sendNotifications is false, and set back at its end
		/// or on failure.
		/// </summary>
		private bool _SendNotification = true; 
		#endregion Data Members

	}
}
