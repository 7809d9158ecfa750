using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{	public class CTIMP017BeamformingMicLEVEL : INotifyPropertyChanged
	{
		#region Structures
		/// <summary>
		/// Backing store for every property. Equals compares these fields directly, and the packet
		/// and string builders read them without going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017BeamformingMicLEVEL
		{
			public decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN;
			public UInt32 ID;
			public string Label;
		}
		#endregion
		#region Private Variables
		/// <summary>
		/// Starts zeroed, so Label is null until the constructor assigns it.
		/// </summary>
		private STIMP017BeamformingMicLEVEL _TIMP017BeamformingMicLEVEL;
		/// <summary>
		/// Cleared only inside SetPayloadData when sendNotifications is false. While it is false,
		/// OnPropertyChanged raises nothing.
		/// </summary>
		private Boolean _SendNotification = true;
		
		#endregion
		#region Constructor/Destructor
		/// <summary>
		/// Every property is set through its setter, so defaults go through the same clamping and
		/// validation as later writes. No handler can be attached yet, so no events fire here.
		/// </summary>
		public CTIMP017BeamformingMicLEVEL()
		{	_TIMP017BeamformingMicLEVEL.Label = String.Empty; 
			SetDefaultValues(); 
		}
		/// <summary>
		/// this() runs first, so the target holds defaults before the copy. Every copied value then
		/// passes through the setters again. A null argument throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP017BeamformingMicLEVEL(CTIMP017BeamformingMicLEVEL timp017beamformingmiclevel) : this() 
		{	SetValues(timp017beamformingmiclevel); 
		}
		~CTIMP017BeamformingMicLEVEL() {}
		#endregion
		#region Accessors
		///<summary>
		///Range: -65dB to 20dB
		///Increment: 0.5dB
		///Hardcoded protocol default value.
		///</summary>
		public decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		{	get { return _TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN; }
			// The value is clamped into range first and only then checked against the step.
			// Out-of-range input is pulled to the limit, e.g. 30 becomes 20 and -100 becomes -65.
			set
			{	decimal value2 = value;
				if (value2 > TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Max) { value2 = TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Max; }
				if (value2 < TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Min) { value2 = TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Min; }
				// An off-step value is dropped silently: the old value stays and no event fires.
				// For example 1.3 is ignored, while 1.5 is stored. An event fires on every
				// accepted write, even if the value is unchanged.
				if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_GAIN(value2))
				{	_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN = value2;
					OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_GAIN");
				}
			}
		}
		///<summary>
		///Range: 0 to 2
		///Increment: 1
		///Hardcoded protocol default value.
		///</summary>
		public byte LEVEL_MUTE
		{	get { return _TIMP017BeamformingMicLEVEL.LEVEL_MUTE; }
			set
			{	decimal value2 = value;
				if (value2 > LEVEL_MUTE_Max) { value2 = LEVEL_MUTE_Max; }
				if (value2 < LEVEL_MUTE_Min) { value2 = LEVEL_MUTE_Min; }
				if (IsValidLEVEL_MUTE(Convert.ToByte(value2)))
				{	_TIMP017BeamformingMicLEVEL.LEVEL_MUTE = Convert.ToByte(value2);
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}
		///<summary>
		///Range: -65dB to 20dB
		///Increment: 0.5dB
		///Hardcoded protocol default value.
		///</summary>
		public decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		{	get { return _TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN; }
			// Same clamp-then-step rule as the gain. Nothing here compares the value against
			// TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN or the current gain.
			set
			{	decimal value2 = value;
				if (value2 > TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max) { value2 = TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max; }
				if (value2 < TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min) { value2 = TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min; }
				if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN(value2))
				{	_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = value2;
					OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		///<summary>
		///Range: -65dB to 20dB
		///Increment: 0.5dB
		///Hardcoded protocol default value.
		///</summary>
		public decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		{	get { return _TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN; }
			// Same clamp-then-step rule as the gain. Nothing here compares the value against
			// TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN.
			set
			{	decimal value2 = value;
				if (value2 > TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max) { value2 = TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max; }
				if (value2 < TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min) { value2 = TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min; }
				if (IsValidTIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN(value2))
				{	_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = value2;
					OnPropertyChanged("TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		///<summary>
		///Range: 0 to 4294967040
		///Increment: 1
		///Dynamically updated.
		///</summary>
		public UInt32 ID
		{	get { return _TIMP017BeamformingMicLEVEL.ID; }
			set
			{	decimal value2 = value;
				if (value2 > ID_Max) { value2 = ID_Max; }
				if (value2 < ID_Min) { value2 = ID_Min; }
				if (IsValidID(Convert.ToUInt32(value2)))
				{	_TIMP017BeamformingMicLEVEL.ID = Convert.ToUInt32(value2);
					OnPropertyChanged("ID");
				}
			}
		}
		///<summary>
		///Range: 0 to 255
		///Increment: 1
		///Dynamically updated.
		///</summary>
		public string Label
		{	get { return _TIMP017BeamformingMicLEVEL.Label; }
			set
			{	if (IsValidLabel(value))
				{	_TIMP017BeamformingMicLEVEL.Label = value;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion
		#region Property Values
		///<summary>
		///Maximum Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///20dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Max
		{	get { return  20.0m; }
		}
		///<summary>
		///Minimum Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///-65dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Min
		{	get { return -65.0m; }
		}
		///<summary>
		///Default Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///0dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Default
		{	get { return  0.0m; }
		}
		///<summary>
		///Incremental Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///0.5dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Increment
		{	get { return  0.5m; }
		}
		///<summary>
		///Precision Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///</summary>
		public static byte TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Precision
		{	get { return 1; }
		}
		///<summary>
		///Read Only Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///</summary>
		public static Boolean TIMP017BeamformingMicLEVEL_LEVEL_GAIN_ReadOnly
		{	get { return false; }
		}
		///<summary>
		///Number of values in the array for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_GAIN_ArrayCount
		{	get { return 0; }
		}
		///<summary>
		///Description for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///GAIN
		///</summary>
		public static string TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Description
		{	get { return "GAIN"; }
		}
		///<summary>
		///Parameter Number for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///1
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_GAIN_ParameterNumber
		{	get { return 0x0001; }
		}
		///<summary>
		///Maximum Parameter Size for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///8 Bytes
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize
		{	get { return 0x08; }
		}
		///<summary>
		///Unique Property ID for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN
		///683
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_GAIN_PropertyID
		{	get { return 0x02AB; }
		}
		///<summary>
		///Maximum Property Value for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///2
		///</summary>
		public static byte LEVEL_MUTE_Max
		{	get { return   2; }
		}
		///<summary>
		///Minimum Property Value for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///0
		///</summary>
		public static byte LEVEL_MUTE_Min
		{	get { return   0; }
		}
		///<summary>
		///Default Property Value for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///0
		///</summary>
		public static byte LEVEL_MUTE_Default
		{	get { return   0; }
		}
		///<summary>
		///Incremental Value for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///1
		///</summary>
		public static byte LEVEL_MUTE_Increment
		{	get { return   1; }
		}
		///<summary>
		///Precision Value for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///</summary>
		public static byte LEVEL_MUTE_Precision
		{	get { return 1; }
		}
		///<summary>
		///Read Only Value for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///</summary>
		public static Boolean LEVEL_MUTE_ReadOnly
		{	get { return false; }
		}
		///<summary>
		///Number of values in the array for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///</summary>
		public static UInt32 LEVEL_MUTE_ArrayCount
		{	get { return 0; }
		}
		///<summary>
		///Description for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///MUTE
		///</summary>
		public static string LEVEL_MUTE_Description
		{	get { return "MUTE"; }
		}
		///<summary>
		///Parameter Number for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///2
		///</summary>
		public static UInt32 LEVEL_MUTE_ParameterNumber
		{	get { return 0x0002; }
		}
		///<summary>
		///Maximum Parameter Size for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///3 Bytes
		///</summary>
		public static UInt32 LEVEL_MUTE_MaxParameterSize
		{	get { return 0x03; }
		}
		///<summary>
		///Unique Property ID for TIMP017BeamformingMicLEVEL.LEVEL_MUTE
		///2
		///</summary>
		public static UInt32 LEVEL_MUTE_PropertyID
		{	get { return 0x0002; }
		}
		///<summary>
		///Maximum Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///20dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max
		{	get { return  20.0m; }
		}
		///<summary>
		///Minimum Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///-65dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min
		{	get { return -65.0m; }
		}
		///<summary>
		///Default Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///20dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Default
		{	get { return  20.0m; }
		}
		///<summary>
		///Incremental Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///0.5dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Increment
		{	get { return  0.5m; }
		}
		///<summary>
		///Precision Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///</summary>
		public static byte TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Precision
		{	get { return 1; }
		}
		///<summary>
		///Read Only Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///</summary>
		public static Boolean TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{	get { return false; }
		}
		///<summary>
		///Number of values in the array for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{	get { return 0; }
		}
		///<summary>
		///Description for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///MAX_GAIN
		///</summary>
		public static string TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Description
		{	get { return "MAX_GAIN"; }
		}
		///<summary>
		///Parameter Number for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///5
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{	get { return 0x0005; }
		}
		///<summary>
		///Maximum Parameter Size for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///6 Bytes
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{	get { return 0x06; }
		}
		///<summary>
		///Unique Property ID for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN
		///684
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{	get { return 0x02AC; }
		}
		///<summary>
		///Maximum Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///20dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max
		{	get { return  20.0m; }
		}
		///<summary>
		///Minimum Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///-65dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min
		{	get { return -65.0m; }
		}
		///<summary>
		///Default Property Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///-65dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Default
		{	get { return -65.0m; }
		}
		///<summary>
		///Incremental Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///0.5dB
		///</summary>
		public static decimal TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Increment
		{	get { return  0.5m; }
		}
		///<summary>
		///Precision Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///</summary>
		public static byte TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Precision
		{	get { return 1; }
		}
		///<summary>
		///Read Only Value for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///</summary>
		public static Boolean TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{	get { return false; }
		}
		///<summary>
		///Number of values in the array for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{	get { return 0; }
		}
		///<summary>
		///Description for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///MIN_GAIN
		///</summary>
		public static string TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Description
		{	get { return "MIN_GAIN"; }
		}
		///<summary>
		///Parameter Number for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///6
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{	get { return 0x0006; }
		}
		///<summary>
		///Maximum Parameter Size for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///6 Bytes
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{	get { return 0x06; }
		}
		///<summary>
		///Unique Property ID for TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN
		///685
		///</summary>
		public static UInt32 TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{	get { return 0x02AD; }
		}
		///<summary>
		///Maximum Property Value for TIMP017BeamformingMicLEVEL.ID
		///4294967040
		///</summary>
		public static UInt32 ID_Max
		{	get { return 4294967040; }
		}
		///<summary>
		///Minimum Property Value for TIMP017BeamformingMicLEVEL.ID
		///0
		///</summary>
		public static UInt32 ID_Min
		{	get { return 0; }
		}
		///<summary>
		///Default Property Value for TIMP017BeamformingMicLEVEL.ID
		///0
		///</summary>
		public static UInt32 ID_Default
		{	get { return 0; }
		}
		///<summary>
		///Incremental Value for TIMP017BeamformingMicLEVEL.ID
		///1
		///</summary>
		public static UInt32 ID_Increment
		{	get { return 1; }
		}
		///<summary>
		///Precision Value for TIMP017BeamformingMicLEVEL.ID
		///</summary>
		public static byte ID_Precision
		{	get { return 1; }
		}
		///<summary>
		///Read Only Value for TIMP017BeamformingMicLEVEL.ID
		///</summary>
		public static Boolean ID_ReadOnly
		{	get { return false; }
		}
		///<summary>
		///Number of values in the array for TIMP017BeamformingMicLEVEL.ID
		///</summary>
		public static UInt32 ID_ArrayCount
		{	get { return 0; }
		}
		///<summary>
		///Description for TIMP017BeamformingMicLEVEL.ID
		///</summary>
		public static string ID_Description
		{	get { return ""; }
		}
		///<summary>
		///Parameter Number for TIMP017BeamformingMicLEVEL.ID
		///0
		///</summary>
		public static UInt32 ID_ParameterNumber
		{	get { return 0x0000; }
		}
		///<summary>
		///Maximum Parameter Size for TIMP017BeamformingMicLEVEL.ID
		///0 Bytes
		///</summary>
		public static UInt32 ID_MaxParameterSize
		{	get { return 0x00; }
		}
		///<summary>
		///Unique Property ID for TIMP017BeamformingMicLEVEL.ID
		///1582
		///</summary>
		public static UInt32 ID_PropertyID
		{	get { return 0x062E; }
		}
		///<summary>
		///Maximum Property Value for CTIMP017BeamformingMicLEVEL.Label
		///255
		///</summary>
		public static UInt32 Label_Max
		{	get { return       255; }
		}
		///<summary>
		///Minimum Property Value for CTIMP017BeamformingMicLEVEL.Label
		///0
		///</summary>
		public static UInt32 Label_Min
		{	get { return         0; }
		}
		///<summary>
		///Default Property Value for CTIMP017BeamformingMicLEVEL.Label
		///0
		///</summary>
		public static UInt32 Label_Default
		{	get { return         0; }
		}
		///<summary>
		///Incremental Value for CTIMP017BeamformingMicLEVEL.Label 
		///1
		///</summary>
		public static UInt32 Label_Increment
		{	get { return         1; }
		}
		///<summary>
		///Precision Value for CTIMP017BeamformingMicLEVEL.Label 
		///</summary>
		public static byte Label_Precision
		{	get { return         1; }
		}
		///<summary>
		///Read Only Value for CTIMP017BeamformingMicLEVEL.Label 
		///</summary>
		public static Boolean Label_ReadOnly
		{	get { return      false; }
		}
		///<summary>
		///Number of values in the array for CTIMP017BeamformingMicLEVEL.Label 
		///</summary>
		public static UInt32 Label_ArrayCount
		{	get { return         0; }
		}
		///<summary>
		///Description for CTIMP017BeamformingMicLEVEL.Label 
		///</summary>
		public static string Label_Description
		{	get { return       ""; }
		}
		///<summary>
		///Parameter Number for CTIMP017BeamformingMicLEVEL.Label 
		///</summary>
		public static UInt32 Label_ParameterNumber
		{	get { return 0x0000; }
		}
		///<summary>
		///Maximum Parameter Size for CTIMP017BeamformingMicLEVEL.Label 
		///</summary>
		public static UInt32 Label_MaxParameterSize
		{	get { return 0x00; }
		}
		///<summary>
		///Unique Property ID for CTIMP017BeamformingMicLEVEL.Label
		///65538
		///</summary>
		public static UInt32 Label_PropertyID
		{	get { return 0x10002; }
		} 
		#endregion
		#region Member Functions
		/// <summary>
		/// Each assignment goes through its setter, so a subscribed handler sees one event per
		/// property. The _Max used for MAX_GAIN is 20, the same as its _Default.
		/// </summary>
		public virtual void SetDefaultValues()
		{	TIMP017BeamformingMicLEVEL_LEVEL_GAIN = TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Default; //Hardcoded protocol default
			LEVEL_MUTE = LEVEL_MUTE_Default; //Hardcoded protocol default
			TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max; //Hardcoded protocol default
			TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Default; //Hardcoded protocol default
			ID = ID_Default; 
			Label = ""; 
		}
		/// <summary>
		/// Overwrites ID as well as the level values. Each field raises its own change event.
		/// </summary>
		public void SetValues(CTIMP017BeamformingMicLEVEL timp017beamformingmiclevel)
		{	TIMP017BeamformingMicLEVEL_LEVEL_GAIN = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_GAIN;
			LEVEL_MUTE = timp017beamformingmiclevel.LEVEL_MUTE;
			TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN;
			TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = timp017beamformingmiclevel.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN;
			ID = timp017beamformingmiclevel.ID;
			Label = timp017beamformingmiclevel.Label;
		}
		#endregion
		#region Operators
		/// <summary>
		/// Decimals compare by value, so 20m equals 20.0m. Label uses ordinal string equality.
		/// </summary>
		public override bool Equals(object other)
		{	return  (other is CTIMP017BeamformingMicLEVEL) && (_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN) && (_TIMP017BeamformingMicLEVEL.LEVEL_MUTE == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.LEVEL_MUTE) && (_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN) && (_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN) && (_TIMP017BeamformingMicLEVEL.ID == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.ID) && (_TIMP017BeamformingMicLEVEL.Label == ((CTIMP017BeamformingMicLEVEL)other)._TIMP017BeamformingMicLEVEL.Label);
		}
		public override int GetHashCode()
		{	unchecked
			{	int hash = _TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017BeamformingMicLEVEL.LEVEL_MUTE.GetHashCode();
				hash = hash * 31 + _TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017BeamformingMicLEVEL.ID.GetHashCode();
				hash = hash * 31 + (_TIMP017BeamformingMicLEVEL.Label == null ? 0 : _TIMP017BeamformingMicLEVEL.Label.GetHashCode());
				return hash;
			}
		}
		#endregion
		#region Member Functions
		#region ICPropertyValue Members
		public virtual bool IsValid()
		{	return IsValidTIMP017BeamformingMicLEVEL_LEVEL_GAIN(_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN) || 
				IsValidLEVEL_MUTE(_TIMP017BeamformingMicLEVEL.LEVEL_MUTE) || 
				IsValidTIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN(_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN) || 
				IsValidTIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN(_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN) || 
				IsValidID(_TIMP017BeamformingMicLEVEL.ID) || 
				IsValidLabel(_TIMP017BeamformingMicLEVEL.Label);
		}
		/// <summary>
		/// Builds a type-1373 packet with this layout: gain as a 4-byte float at offset 0, mute at
		/// 16, max gain at 17, min gain at 33, ID at 49 and the label sub-payload at 53.
		/// SetPayloadData reads the same offsets, so both must change together.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{	bool status = true;
			C1Packet.InitPayload(out payload, 1373, 2);
			try
			{	//Always declare string types first
				// The label sub-payload is built first because its length is part of the buffer
				// size.
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicLEVEL.Label, 0);
				UInt32 index = 0;
				// The size is 53 fixed bytes plus the label sub-payload length. This matches the
				// offsets the writes advance through.
				UInt32 length = 8 + 8 + 1 + 8 + 8 + 8 + 8 + 4 + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[length];
				// Gain goes through float. Every 0.5 dB step from -65 to 20 is exact in a float,
				// so the value survives the round trip. BitConverter writes in the machine's byte
				// order.
				BitConverter.GetBytes(Convert.ToSingle(_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_GAIN)).CopyTo(payload.Payload, index);	index += 8 + 8;
				payload.Payload[index] =_TIMP017BeamformingMicLEVEL.LEVEL_MUTE; index += 1;
				BitConverter.GetBytes(Convert.ToSingle(_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN)).CopyTo(payload.Payload, index);	index += 8 + 8;
				BitConverter.GetBytes(Convert.ToSingle(_TIMP017BeamformingMicLEVEL.TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN)).CopyTo(payload.Payload, index);	index += 8 + 8;
				// ID takes 4 bytes at offset 49.
				BitConverter.GetBytes(_TIMP017BeamformingMicLEVEL.ID).CopyTo(payload.Payload, index);	index += 4;
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);	index += LabelPayload.Header.PayloadLength;
				//Always set data based on specification
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{	status = false;
			}
			return status;
		}
		/// <summary>
		/// Accepts only payload type 1373. Every decoded value goes through its setter, so
		/// out-of-range values are clamped and off-step values leave the prior value in place.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{	bool status = true;
			if (payload.Header.PayloadType == 1373)
			{	try
				{	if (sendNotifications == false) _SendNotification = false;
					UInt32 index = 0;
					// After each float the offset skips 16 bytes, matching the spacing
					// GetPayloadData writes.
					TIMP017BeamformingMicLEVEL_LEVEL_GAIN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, Convert.ToInt32(index)));	index += 8 + 8;
					LEVEL_MUTE = payload.Payload[index];	index += 1;
					TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, Convert.ToInt32(index)));	index += 8 + 8;
					TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, Convert.ToInt32(index)));	index += 8 + 8;
					// Only the ID assignment depends on isCopy. The offset still advances 4 bytes,
					// so the label is read from offset 53 either way, and a copy keeps this
					// object's own ID.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, Convert.ToInt32(index));	index += 4;
					// ByteArrayToPayload advances index past the sub-payload. The label bytes are
					// decoded as UTF-8.
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
					if (sendNotifications == false)
					{	_SendNotification = true;
						OnPropertyChanged("TIMP017BeamformingMicLEVEL");
					}
				}
				catch
				{	status = false;
					_SendNotification = true;
				}
			}
			else
			{	status = false;
			}
			return status;
		}
		#endregion
		#region ANamedPropertyValue Members
		/// <summary>
		/// Prefixes each line with "1,&lt;ID&gt;,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{	string configBeginning = string.Format("{0},{1},", 1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line per level parameter in the form prefix, sub-block,
		/// parameter number, value. For example ID 7 and gain -3.5 give "1,7,1,1,-3.5\r\n".
		/// Decimals are formatted with the invariant culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{	//.SubBlockNumber.ParameterNumber
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP017BeamformingMicLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN);
		}
		/// <summary>
		/// Replaces configString rather than appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{	configString = string.Format("{0},{1}", 1, ID);
		}
		/// <summary>
		/// Leaves macrostring unchanged for any sub-block/parameter pair not listed.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{	//.SubBlockNumber.ParameterNumber
			// Packs both numbers into one key, e.g. sub-block 1 and parameter 5 give 0x00010005.
			// parameterNumber must stay below 0x10000 or it spills into the sub-block half, and
			// sub-block bits above 16 are shifted out.
			switch ((subBlockNumber << 16) + parameterNumber)
			{	case 0x00010001: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017BeamformingMicLEVEL_LEVEL_GAIN); break; //.1.1
				case 0x00010002: macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE); break; //.1.2
				case 0x00010005: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN); break; //.1.5
				case 0x00010006: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN); break; //.1.6
			}
		}
		/// <summary>
		/// Sum of the per-parameter maximum sizes: 8 + 3 + 6 + 6 + 0 = 23. Label is not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{	UInt32 length = TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Appends gain, mute, max gain and min gain in this order. SetEPACommandPayload reads them
		/// back in the same order through a shared index. ID and Label are not part of the command
		/// payload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{	payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicLEVEL_LEVEL_GAIN, TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017BeamformingMicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}
		/// <summary>
		/// Fields are read in the order GetEPACommandPayload writes them, each advancing index.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{	int index = 0;
			TIMP017BeamformingMicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for results outside 0 to 255. With no catch
			// here, gain keeps the value it was just assigned.
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize));
			TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}
		#endregion
		#region Support methods
		/// <summary>
		/// Scales by 1000 so the step test runs on integers: -3.5 gives -3500 % 500 = 0 and is
		/// valid, while 1.25 gives 1250 % 500 = 250 and is invalid. The maximum itself is exempt
		/// from the step test.
		/// </summary>
		protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_GAIN(decimal timp017beamformingmiclevel_level_gain)
		{	bool valid = true;
			// Convert.ToInt64 rounds the scaled value, so an input within 0.0005 of a step passes,
			// and the setter then stores it unrounded.
			if (Convert.ToInt64(timp017beamformingmiclevel_level_gain * 1000) < Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Min * 1000) || Convert.ToInt64(timp017beamformingmiclevel_level_gain * 1000) > Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Max * 1000)) valid = false;
			else if (Convert.ToInt64(timp017beamformingmiclevel_level_gain * 1000) % Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Increment * 1000) != 0 && timp017beamformingmiclevel_level_gain != TIMP017BeamformingMicLEVEL_LEVEL_GAIN_Max) valid = false;
			return valid;
		}
		/// <summary>
		/// The increment is 1, so only the 0 to 2 range test can reject a value.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{	bool valid = true;
			if (Convert.ToInt64(level_mute) < LEVEL_MUTE_Min || Convert.ToInt64(level_mute) > LEVEL_MUTE_Max) valid = false;
			else if (level_mute % LEVEL_MUTE_Increment != 0 && level_mute != LEVEL_MUTE_Max) valid = false;
			return valid;
		}
		protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN(decimal timp017beamformingmiclevel_level_max_gain)
		{	bool valid = true;
			if (Convert.ToInt64(timp017beamformingmiclevel_level_max_gain * 1000) < Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min * 1000) || Convert.ToInt64(timp017beamformingmiclevel_level_max_gain * 1000) > Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max * 1000)) valid = false;
			else if (Convert.ToInt64(timp017beamformingmiclevel_level_max_gain * 1000) % Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Increment * 1000) != 0 && timp017beamformingmiclevel_level_max_gain != TIMP017BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max) valid = false;
			return valid;
		}
		protected bool IsValidTIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN(decimal timp017beamformingmiclevel_level_min_gain)
		{	bool valid = true;
			if (Convert.ToInt64(timp017beamformingmiclevel_level_min_gain * 1000) < Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min * 1000) || Convert.ToInt64(timp017beamformingmiclevel_level_min_gain * 1000) > Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max * 1000)) valid = false;
			else if (Convert.ToInt64(timp017beamformingmiclevel_level_min_gain * 1000) % Convert.ToInt64(TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Increment * 1000) != 0 && timp017beamformingmiclevel_level_min_gain != TIMP017BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max) valid = false;
			return valid;
		}
		/// <summary>
		/// The increment is 1, so only the range test can reject a value. The setter clamps before
		/// calling this, so any UInt32 it passes in is accepted.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{	bool valid = true;
			if ((Convert.ToInt64(id) < ID_Min) || (Convert.ToInt64(id) > ID_Max)) valid = false;
			else if ((Convert.ToInt64(id) % ID_Increment != 0) && (Convert.ToInt64(id) != ID_Max)) valid = false;
			return valid;
		}
		/// <summary>
		/// Length is counted in UTF-16 chars, not encoded bytes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{	bool valid = true;
			if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max)) valid = false;
			return valid;
		}
		#endregion
		#endregion
		#region Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises nothing when no handler is attached or while SetPayloadData is holding events
		/// back.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{	if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	};
}
