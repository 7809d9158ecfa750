/*
 * Holds one set of version-block values (five numeric fields, three text fields, an ID and a
 * Label) and moves them between property setters, a binary payload and comma-separated text forms.
 * Numeric writes are clamped to that field's static Min/Max, every write is checked by the
 * matching IsValid* method, and an accepted value is stored in the private _VERSION struct and
 * announced through PropertyChanged. GetPayloadData and SetPayloadData write and read the same
 * field order under payload type 1685. The EPA methods build config lines, macro strings and a
 * length-prefixed command string, and can parse that command string back. The _SendNotification
 * flag lets SetPayloadData replace many per-field events with one summary event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using AlmeLia;


namespace AlmeLia
{
	public class CVERSION : INotifyPropertyChanged
	{
		#region Private members
		
		/// <summary>
		/// Plain value holder for the ten fields; being a struct, it lives inline in each CVERSION
		/// and is not shared between instances.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SVERSION
		{
			public decimal VERSION_BXNL;
			public string VERSION_BXN;
			public decimal VERSION_DT;
			public decimal VERSION_DTN;
			public decimal VERSION_PVL;
			public string VERSION_PV;
			public decimal VERSION_MSGL;
			public string VERSION_MSG;
			public UInt32 ID;
			public string Label;
		}

		/// <summary>
		/// Backing store for all ten values; getters, Equals and the serializers read it directly,
		/// while writes go through the property setters.
		/// </summary>
		private SVERSION _VERSION;
		/// <summary>
		/// Cleared only inside SetPayloadData when sendNotifications is false; OnPropertyChanged
		/// stays silent while it is false.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Constructor and finalizer

		/// <summary>
		/// String fields of a new struct start null, so they are set to empty first;
		/// SetDefaultValues then routes each default through the setters. Because SetDefaultValues
		/// is virtual, a derived override runs here before the derived constructor's own body.
		/// </summary>
		public CVERSION()
		{
			_VERSION.VERSION_BXN = String.Empty;
			_VERSION.VERSION_PV = String.Empty;
			_VERSION.VERSION_MSG = String.Empty;
			_VERSION.Label = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults, then copies each field of version through the setters, so the copy
		/// is validated again and its ID is copied too; a null version throws inside SetValues.
		/// </summary>
		public CVERSION(CVERSION version) : this()
		{
			SetValues(version);
		}
		
		~CVERSION()
		{
		}

		#endregion
		
		#region Public properties
		
		/// <summary>
		/// Writes clamp to [-999, 9999] and must then be a multiple of 0.01 (see
		/// IsValidVERSION_BXNL); a value failing that check is dropped, the old value stays and no
		/// event is raised. Example: 20000 clamps to 9999 and is stored; 1.005 is not a multiple of
		/// 0.01 and is ignored. An accepted write raises PropertyChanged even when the value did
		/// not change.
		/// </summary>
		public Decimal VERSION_BXNL
		{
			get
			{
				return _VERSION.VERSION_BXNL;
			}
			set
			{
				Decimal newVERSION_BXNL = value;
				
				// Clamping comes before validation, so the range test in IsValidVERSION_BXNL
				// cannot fail here; only the step test can reject.
				if (newVERSION_BXNL > VERSION_BXNL_Max)
					newVERSION_BXNL = VERSION_BXNL_Max;
				
				if (newVERSION_BXNL < VERSION_BXNL_Min)
					newVERSION_BXNL = VERSION_BXNL_Min;

				if (IsValidVERSION_BXNL(newVERSION_BXNL))
				{
					_VERSION.VERSION_BXNL = newVERSION_BXNL;
					OnPropertyChanged("VERSION_BXNL");
				}
			}
		}
		
		/// <summary>
		/// Text is not clamped: null or more than VERSION_BXN_Max (8192) characters is rejected and
		/// the old text kept; any other string, including empty, is stored and announced.
		/// </summary>
		public string VERSION_BXN
		{
			get
			{
				return _VERSION.VERSION_BXN;
			}
			set
			{
				string newVERSION_BXN = value;
				
				if (IsValidVERSION_BXN(newVERSION_BXN))
				{
					_VERSION.VERSION_BXN = newVERSION_BXN;
					OnPropertyChanged("VERSION_BXN");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as VERSION_BXNL with a narrower range: values clamp to [-9, 99] and must be
		/// multiples of 0.01 unless equal to 99.
		/// </summary>
		public Decimal VERSION_DT
		{
			get
			{
				return _VERSION.VERSION_DT;
			}
			set
			{
				Decimal newVERSION_DT = value;
				
				if (newVERSION_DT > VERSION_DT_Max)
					newVERSION_DT = VERSION_DT_Max;
				
				if (newVERSION_DT < VERSION_DT_Min)
					newVERSION_DT = VERSION_DT_Min;

				if (IsValidVERSION_DT(newVERSION_DT))
				{
					_VERSION.VERSION_DT = newVERSION_DT;
					OnPropertyChanged("VERSION_DT");
				}
			}
		}
		
		/// <summary>
		/// Same clamp range [-9, 99] and 0.01 step as VERSION_DT.
		/// </summary>
		public Decimal VERSION_DTN
		{
			get
			{
				return _VERSION.VERSION_DTN;
			}
			set
			{
				Decimal newVERSION_DTN = value;
				
				if (newVERSION_DTN > VERSION_DTN_Max)
					newVERSION_DTN = VERSION_DTN_Max;
				
				if (newVERSION_DTN < VERSION_DTN_Min)
					newVERSION_DTN = VERSION_DTN_Min;

				if (IsValidVERSION_DTN(newVERSION_DTN))
				{
					_VERSION.VERSION_DTN = newVERSION_DTN;
					OnPropertyChanged("VERSION_DTN");
				}
			}
		}
		
		/// <summary>
		/// Same clamp range [-999, 9999] and 0.01 step as VERSION_BXNL.
		/// </summary>
		public Decimal VERSION_PVL
		{
			get
			{
				return _VERSION.VERSION_PVL;
			}
			set
			{
				Decimal newVERSION_PVL = value;
				
				if (newVERSION_PVL > VERSION_PVL_Max)
					newVERSION_PVL = VERSION_PVL_Max;
				
				if (newVERSION_PVL < VERSION_PVL_Min)
					newVERSION_PVL = VERSION_PVL_Min;

				if (IsValidVERSION_PVL(newVERSION_PVL))
				{
					_VERSION.VERSION_PVL = newVERSION_PVL;
					OnPropertyChanged("VERSION_PVL");
				}
			}
		}
		
		/// <summary>
		/// Same rule as VERSION_BXN: null or over 8192 characters is rejected.
		/// </summary>
		public string VERSION_PV
		{
			get
			{
				return _VERSION.VERSION_PV;
			}
			set
			{
				string newVERSION_PV = value;
				
				if (IsValidVERSION_PV(newVERSION_PV))
				{
					_VERSION.VERSION_PV = newVERSION_PV;
					OnPropertyChanged("VERSION_PV");
				}
			}
		}
		
		/// <summary>
		/// Same clamp range [-999, 9999] and 0.01 step as VERSION_BXNL.
		/// </summary>
		public Decimal VERSION_MSGL
		{
			get
			{
				return _VERSION.VERSION_MSGL;
			}
			set
			{
				Decimal newVERSION_MSGL = value;
				
				if (newVERSION_MSGL > VERSION_MSGL_Max)
					newVERSION_MSGL = VERSION_MSGL_Max;
				
				if (newVERSION_MSGL < VERSION_MSGL_Min)
					newVERSION_MSGL = VERSION_MSGL_Min;

				if (IsValidVERSION_MSGL(newVERSION_MSGL))
				{
					_VERSION.VERSION_MSGL = newVERSION_MSGL;
					OnPropertyChanged("VERSION_MSGL");
				}
			}
		}
		
		/// <summary>
		/// Same rule as VERSION_BXN: null or over 8192 characters is rejected.
		/// </summary>
		public string VERSION_MSG
		{
			get
			{
				return _VERSION.VERSION_MSG;
			}
			set
			{
				string newVERSION_MSG = value;
				
				if (IsValidVERSION_MSG(newVERSION_MSG))
				{
					_VERSION.VERSION_MSG = newVERSION_MSG;
					OnPropertyChanged("VERSION_MSG");
				}
			}
		}
		
		/// <summary>
		/// Clamps into [0, ID_Max]; with ID_Increment at 1 every clamped value passes IsValidID, so
		/// every write is stored and announced.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _VERSION.ID;
			}
			set
			{
				UInt32 newID = value;
				
				if (newID > ID_Max)
					newID = ID_Max;
				
				if (newID < ID_Min)
					newID = ID_Min;

				if (IsValidID(newID))
				{
					_VERSION.ID = newID;
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Rejects null and strings over 255 characters, keeping the previous Label.
		/// </summary>
		public string Label
		{
			get
			{
				return _VERSION.Label;
			}
			set
			{
				string newLabel = value;

				if (IsValidLabel(newLabel))
				{
					_VERSION.Label = newLabel;
					OnPropertyChanged("Label");
				}
			}
		}


		#endregion
		
		#region Public static properties

		/// <summary>
		/// Each field has a static set of metadata: range, default, step, precision, read-only
		/// flag, array count, description, parameter number, maximum parameter size and property
		/// ID. Numeric limits are written as an integer times 10^-3, so 9999000 × 0.001 gives 9999.
		/// </summary>
		public static Decimal VERSION_BXNL_Max
		{
			get
			{
				return (Decimal)9999000 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		/// <summary>
		/// -999000 × 0.001 gives -999, the lower clamp used by the setter.
		/// </summary>
		public static Decimal VERSION_BXNL_Min
		{
			get
			{
				return (Decimal)(-999000) * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_BXNL_Default
		{
			get
			{
				return (Decimal)0 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		/// <summary>
		/// 10 × 0.001 gives 0.01, the step that IsValidVERSION_BXNL enforces.
		/// </summary>
		public static Decimal VERSION_BXNL_Increment
		{
			get
			{
				return (Decimal)10 * (Decimal)Math.Pow(10, -3);
			}
		}

		public static byte VERSION_BXNL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_BXNL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_BXNL_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_BXNL_Description
		{
			get
			{
				return "Box Name Length";
			}
		}
		
		/// <summary>
		/// Parameter numbers 0 to 7 give each VERSION field's position in the EPA config lines and
		/// in GetEPAMacroString.
		/// </summary>
		public static UInt32 VERSION_BXNL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Summed in GetEPAPayloadLength and passed as the field width to ConvertNumberToString and
		/// ConvertStringToNumber in the command-string methods.
		/// </summary>
		public static UInt32 VERSION_BXNL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 VERSION_BXNL_PropertyID
		{
			get
			{
				return 1330;
			}
		}

		/// <summary>
		/// For text fields Max and Min bound the string length, not a value; IsValidVERSION_BXN
		/// compares Length against them.
		/// </summary>
		public static UInt32 VERSION_BXN_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static UInt32 VERSION_BXN_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_BXN_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_BXN_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte VERSION_BXN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_BXN_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_BXN_Description
		{
			get
			{
				return "Box Name";
			}
		}
		
		public static UInt32 VERSION_BXN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Zero for text fields, so they add nothing to GetEPAPayloadLength.
		/// </summary>
		public static UInt32 VERSION_BXN_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_BXN_PropertyID
		{
			get
			{
				return 1331;
			}
		}

		/// <summary>
		/// 99000 × 0.001 gives 99; VERSION_DT_Min below gives -9.
		/// </summary>
		public static Decimal VERSION_DT_Max
		{
			get
			{
				return (Decimal)99000 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_DT_Min
		{
			get
			{
				return (Decimal)(-9000) * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_DT_Default
		{
			get
			{
				return (Decimal)0 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_DT_Increment
		{
			get
			{
				return (Decimal)10 * (Decimal)Math.Pow(10, -3);
			}
		}

		public static byte VERSION_DT_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_DT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_DT_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_DT_Description
		{
			get
			{
				return "Device Type";
			}
		}
		
		public static UInt32 VERSION_DT_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static UInt32 VERSION_DT_MaxParameterSize
		{
			get
			{
				return 2;
			}
		}
		
		public static UInt32 VERSION_DT_PropertyID
		{
			get
			{
				return 1332;
			}
		}

		/// <summary>
		/// Same range as VERSION_DT: 99 down to -9.
		/// </summary>
		public static Decimal VERSION_DTN_Max
		{
			get
			{
				return (Decimal)99000 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_DTN_Min
		{
			get
			{
				return (Decimal)(-9000) * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_DTN_Default
		{
			get
			{
				return (Decimal)0 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_DTN_Increment
		{
			get
			{
				return (Decimal)10 * (Decimal)Math.Pow(10, -3);
			}
		}

		public static byte VERSION_DTN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_DTN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_DTN_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_DTN_Description
		{
			get
			{
				return "Device Type Number";
			}
		}
		
		public static UInt32 VERSION_DTN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 VERSION_DTN_MaxParameterSize
		{
			get
			{
				return 2;
			}
		}
		
		public static UInt32 VERSION_DTN_PropertyID
		{
			get
			{
				return 1333;
			}
		}

		/// <summary>
		/// Same range as VERSION_BXNL: 9999 down to -999.
		/// </summary>
		public static Decimal VERSION_PVL_Max
		{
			get
			{
				return (Decimal)9999000 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_PVL_Min
		{
			get
			{
				return (Decimal)(-999000) * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_PVL_Default
		{
			get
			{
				return (Decimal)0 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_PVL_Increment
		{
			get
			{
				return (Decimal)10 * (Decimal)Math.Pow(10, -3);
			}
		}

		public static byte VERSION_PVL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_PVL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_PVL_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_PVL_Description
		{
			get
			{
				return "Parameter Value Length";
			}
		}
		
		public static UInt32 VERSION_PVL_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static UInt32 VERSION_PVL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 VERSION_PVL_PropertyID
		{
			get
			{
				return 1334;
			}
		}

		/// <summary>
		/// Length limit for VERSION_PV, checked in IsValidVERSION_PV.
		/// </summary>
		public static UInt32 VERSION_PV_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static UInt32 VERSION_PV_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_PV_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_PV_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte VERSION_PV_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_PV_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_PV_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_PV_Description
		{
			get
			{
				return "Parameter Value";
			}
		}
		
		public static UInt32 VERSION_PV_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static UInt32 VERSION_PV_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_PV_PropertyID
		{
			get
			{
				return 1335;
			}
		}

		/// <summary>
		/// Same range as VERSION_BXNL: 9999 down to -999.
		/// </summary>
		public static Decimal VERSION_MSGL_Max
		{
			get
			{
				return (Decimal)9999000 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_MSGL_Min
		{
			get
			{
				return (Decimal)(-999000) * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_MSGL_Default
		{
			get
			{
				return (Decimal)0 * (Decimal)Math.Pow(10, -3);
			}
		}
		
		public static Decimal VERSION_MSGL_Increment
		{
			get
			{
				return (Decimal)10 * (Decimal)Math.Pow(10, -3);
			}
		}

		public static byte VERSION_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_MSGL_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		
		public static UInt32 VERSION_MSGL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static UInt32 VERSION_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 VERSION_MSGL_PropertyID
		{
			get
			{
				return 1336;
			}
		}

		/// <summary>
		/// Length limit for VERSION_MSG, checked in IsValidVERSION_MSG.
		/// </summary>
		public static UInt32 VERSION_MSG_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static UInt32 VERSION_MSG_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_MSG_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_MSG_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte VERSION_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool VERSION_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 VERSION_MSG_ArrayCount
		{
			get  
			{
				return 0;
			}
		}

		public static string VERSION_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		
		public static UInt32 VERSION_MSG_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static UInt32 VERSION_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 VERSION_MSG_PropertyID
		{
			get
			{
				return 1337;
			}
		}

		/// <summary>
		/// Upper clamp for ID in the setter and the upper bound in IsValidID.
		/// </summary>
		public static UInt32 ID_Max
		{
			get
			{
				return 4294967040;
			}
		}
		
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_Increment
		{
			get
			{
				return 1;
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

		public static UInt32 ID_ArrayCount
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
		
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}

		/// <summary>
		/// Length limit used by IsValidLabel.
		/// </summary>
		public static UInt32 Label_Max
		{
			get
			{
				return 255;
			}
		}
		
		public static UInt32 Label_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_Increment
		{
			get
			{
				return 1;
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

		public static UInt32 Label_ArrayCount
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
		
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		#endregion
		
		#region Public methods

		/// <summary>
		/// Routes every default through the setters, so each assignment raises PropertyChanged when
		/// handlers are attached and notifications are on. The numeric defaults evaluate to 0,
		/// which lies in each range and is a multiple of 0.01, so all are accepted.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			VERSION_BXNL = (Decimal)0 * (Decimal)Math.Pow(10, -3);
			VERSION_BXN = "";
			VERSION_DT = (Decimal)0 * (Decimal)Math.Pow(10, -3);
			VERSION_DTN = (Decimal)0 * (Decimal)Math.Pow(10, -3);
			VERSION_PVL = (Decimal)0 * (Decimal)Math.Pow(10, -3);
			VERSION_PV = "";
			VERSION_MSGL = (Decimal)0 * (Decimal)Math.Pow(10, -3);
			VERSION_MSG = "";
			ID = 0;
			Label = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters, raising one event per accepted field; a null
		/// version throws on the first read.
		/// </summary>
		public void SetValues(CVERSION version)
		{
			VERSION_BXNL = version.VERSION_BXNL;
			VERSION_BXN = version.VERSION_BXN;
			VERSION_DT = version.VERSION_DT;
			VERSION_DTN = version.VERSION_DTN;
			VERSION_PVL = version.VERSION_PVL;
			VERSION_PV = version.VERSION_PV;
			VERSION_MSGL = version.VERSION_MSGL;
			VERSION_MSG = version.VERSION_MSG;
			ID = version.ID;
			Label = version.Label;
		}

		/// <summary>
		/// Compares the stored struct fields of both objects directly; decimals compare by value
		/// (1.5 equals 1.50) and strings by content. Anything that is not a CVERSION, including
		/// null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CVERSION &&
				_VERSION.VERSION_BXNL == ((CVERSION)other)._VERSION.VERSION_BXNL &&
				_VERSION.VERSION_BXN == ((CVERSION)other)._VERSION.VERSION_BXN &&
				_VERSION.VERSION_DT == ((CVERSION)other)._VERSION.VERSION_DT &&
				_VERSION.VERSION_DTN == ((CVERSION)other)._VERSION.VERSION_DTN &&
				_VERSION.VERSION_PVL == ((CVERSION)other)._VERSION.VERSION_PVL &&
				_VERSION.VERSION_PV == ((CVERSION)other)._VERSION.VERSION_PV &&
				_VERSION.VERSION_MSGL == ((CVERSION)other)._VERSION.VERSION_MSGL &&
				_VERSION.VERSION_MSG == ((CVERSION)other)._VERSION.VERSION_MSG &&
				_VERSION.ID == ((CVERSION)other)._VERSION.ID &&
				_VERSION.Label == ((CVERSION)other)._VERSION.Label);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidVERSION_BXNL(_VERSION.VERSION_BXNL) ||
					IsValidVERSION_BXN(_VERSION.VERSION_BXN) ||
					IsValidVERSION_DT(_VERSION.VERSION_DT) ||
					IsValidVERSION_DTN(_VERSION.VERSION_DTN) ||
					IsValidVERSION_PVL(_VERSION.VERSION_PVL) ||
					IsValidVERSION_PV(_VERSION.VERSION_PV) ||
					IsValidVERSION_MSGL(_VERSION.VERSION_MSGL) ||
					IsValidVERSION_MSG(_VERSION.VERSION_MSG) ||
					IsValidID(_VERSION.ID) ||
					IsValidLabel(_VERSION.Label));
		}

		/// <summary>
		/// Serializes all ten fields into a payload of type 1685 in this order: BXNL, BXN, DT, DTN,
		/// PVL, PV, MSGL, MSG, ID, Label. payload is initialized before the try, so the out value
		/// is assigned even when the method returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			
			C1Packet.InitPayload(out payload, 1685, 2);
		
			try
			{
				// The four strings are wrapped first because their lengths are needed to size the
				// buffer.
				C1Packet.SPayload VERSION_BXNString =  C1Packet.CreateStringPayload(_VERSION.VERSION_BXN, 0);
				C1Packet.SPayload VERSION_PVString =  C1Packet.CreateStringPayload(_VERSION.VERSION_PV, 0);
				C1Packet.SPayload VERSION_MSGString =  C1Packet.CreateStringPayload(_VERSION.VERSION_MSG, 0);
				C1Packet.SPayload LabelString =  C1Packet.CreateStringPayload(_VERSION.Label, 0);

				UInt32 index = 0;
				// Five numeric slots of sizeof(decimal), 16 bytes each, plus 4 bytes for ID give
				// 84 fixed bytes; each string block adds its own Header.PayloadLength.
				UInt32 payloadSize = (uint)(sizeof(decimal) + VERSION_BXNString.Header.PayloadLength + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + VERSION_PVString.Header.PayloadLength + sizeof(decimal) + VERSION_MSGString.Header.PayloadLength + sizeof(UInt32) + LabelString.Header.PayloadLength);
				payload.Payload = new Byte[payloadSize];

				// Only the 4 bytes of a float are written, while index moves by 16; the rest of
				// each slot stays zero from the array allocation, and SetPayloadData steps over
				// slots by the same 16 bytes.
				BitConverter.GetBytes((float)_VERSION.VERSION_BXNL).CopyTo(payload.Payload, index);
				index += sizeof(decimal);

				C1Packet.PayloadToByteArray(VERSION_BXNString).CopyTo(payload.Payload, index);

				index += VERSION_BXNString.Header.PayloadLength;

				BitConverter.GetBytes((float)_VERSION.VERSION_DT).CopyTo(payload.Payload, index);
				index += sizeof(decimal);

				BitConverter.GetBytes((float)_VERSION.VERSION_DTN).CopyTo(payload.Payload, index);
				index += sizeof(decimal);

				BitConverter.GetBytes((float)_VERSION.VERSION_PVL).CopyTo(payload.Payload, index);
				index += sizeof(decimal);

				C1Packet.PayloadToByteArray(VERSION_PVString).CopyTo(payload.Payload, index);

				index += VERSION_PVString.Header.PayloadLength;

				BitConverter.GetBytes((float)_VERSION.VERSION_MSGL).CopyTo(payload.Payload, index);
				index += sizeof(decimal);

				C1Packet.PayloadToByteArray(VERSION_MSGString).CopyTo(payload.Payload, index);

				index += VERSION_MSGString.Header.PayloadLength;

				BitConverter.GetBytes(_VERSION.ID).CopyTo(payload.Payload, index);
				index += sizeof(UInt32);


				C1Packet.PayloadToByteArray(LabelString).CopyTo(payload.Payload, index);

				index += LabelString.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception becomes a false result; payload may then hold a partly written
				// buffer.
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Reads the layout GetPayloadData writes back into this object through the setters, so
		/// out-of-range numbers are clamped and off-step numbers or over-long strings leave the
		/// previous value. Any other payload type returns false with nothing changed. With isCopy
		/// true the stored ID is skipped, keeping this object's ID. With sendNotifications false,
		/// per-field events are held back and one PropertyChanged named "VERSION" is raised at the
		/// end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			if (payload.Header.PayloadType == 1685)
			{
				try
				{
					if (!sendNotifications)
						_SendNotification = false;

					UInt32 index = 0;

					// Each numeric field is read as a 4-byte float at the slot start, then the
					// full 16-byte slot is skipped, mirroring GetPayloadData.
					VERSION_BXNL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);

					// ByteArrayToPayload moves index past the string block by ref; the bytes are
					// decoded as UTF-8.
					C1Packet.SPayload VERSION_BXNStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					VERSION_BXN =  Encoding.UTF8.GetString(VERSION_BXNStringPayload.Payload);

					VERSION_DT = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);

					VERSION_DTN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);

					VERSION_PVL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);

					C1Packet.SPayload VERSION_PVStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					VERSION_PV =  Encoding.UTF8.GetString(VERSION_PVStringPayload.Payload);

					VERSION_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);

					C1Packet.SPayload VERSION_MSGStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					VERSION_MSG =  Encoding.UTF8.GetString(VERSION_MSGStringPayload.Payload);

					// index is advanced even when ID is skipped, so the Label block is still read
					// from the right offset.
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += sizeof(UInt32);

					C1Packet.SPayload LabelStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label =  Encoding.UTF8.GetString(LabelStringPayload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("VERSION");
					}
				}
				catch
				{
					// Notifications are switched back on after a failure too; fields read before
					// the exception keep their new values and no summary event is raised.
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
		/// Builds the line prefix "0,&lt;ID&gt;," and delegates; ID 5 gives the prefix "0,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 0, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces eight lines, one per VERSION field in parameter-number
		/// order 0 to 7, each "prefix0,n,value" ending in CRLF. Numbers use the invariant culture,
		/// so the decimal separator is a dot. Example with prefix "0,5," and VERSION_BXNL 12.34:
		/// "0,5,0,0,12.34". ID and Label get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, VERSION_BXNL);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, VERSION_BXN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, VERSION_DT);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, VERSION_DTN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, VERSION_PVL);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, VERSION_PV);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 6, VERSION_MSGL);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, VERSION_MSG);
		}
	
		/// <summary>
		/// Replaces configString with "0,&lt;ID&gt;", for example "0,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 0, ID);
		}
	
		/// <summary>
		/// Writes "prefix,value" for the field with the given parameter number; only sub-block 0
		/// and parameter numbers 0 to 7 are handled, and any other pair leaves macrostring
		/// unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 0)
			{
				if (parameterNumber == 0)
				{
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_BXNL);
				}
				else if (parameterNumber == 1)
				{
					macrostring = String.Format("{0},{1}", prefix, VERSION_BXN);
				}
				else if (parameterNumber == 2)
				{
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_DT);
				}
				else if (parameterNumber == 3)
				{
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_DTN);
				}
				else if (parameterNumber == 4)
				{
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_PVL);
				}
				else if (parameterNumber == 5)
				{
					macrostring = String.Format("{0},{1}", prefix, VERSION_PV);
				}
				else if (parameterNumber == 6)
				{
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_MSGL);
				}
				else if (parameterNumber == 7)
				{
					macrostring = String.Format("{0},{1}", prefix, VERSION_MSG);
				}
			}
			
		}
	
		/// <summary>
		/// Sums MaxParameterSize over nine fields: 4+0+2+2+4+0+4+0+0 = 16, so the result is "16".
		/// Text fields and ID add 0, and Label is not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 totalPayloadLength = (UInt32)(
				VERSION_BXNL_MaxParameterSize +
				VERSION_BXN_MaxParameterSize +
				VERSION_DT_MaxParameterSize +
				VERSION_DTN_MaxParameterSize +
				VERSION_PVL_MaxParameterSize +
				VERSION_PV_MaxParameterSize +
				VERSION_MSGL_MaxParameterSize +
				VERSION_MSG_MaxParameterSize +
				ID_MaxParameterSize);
		
			payloadLength = String.Format("{0}", totalPayloadLength);
		}
	
		/// <summary>
		/// Appends the eight VERSION fields in order; each number goes through
		/// ConvertNumberToString with its MaxParameterSize, and each string is appended raw right
		/// after its length field. The length fields are emitted as stored, so BXNL, PVL and MSGL
		/// must equal the lengths of BXN, PV and MSG for SetEPACommandPayload to read the strings
		/// back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(VERSION_BXNL, VERSION_BXNL_MaxParameterSize, VERSION_BXNL.ToString().Length);
			payload = payload + VERSION_BXN;
			payload = payload + C1Packet.ConvertNumberToString(VERSION_DT, VERSION_DT_MaxParameterSize, VERSION_DT.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(VERSION_DTN, VERSION_DTN_MaxParameterSize, VERSION_DTN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(VERSION_PVL, VERSION_PVL_MaxParameterSize, VERSION_PVL.ToString().Length);
			payload = payload + VERSION_PV;
			payload = payload + C1Packet.ConvertNumberToString(VERSION_MSGL, VERSION_MSGL_MaxParameterSize, VERSION_MSGL.ToString().Length);
			payload = payload + VERSION_MSG;
		}
	
		/// <summary>
		/// Parses the layout GetEPACommandPayload builds: ConvertStringToNumber reads each number
		/// and moves startIdx by ref, and each text field is cut using the length just read.
		/// Example: if VERSION_BXNL parses as 3, the next three characters become VERSION_BXN and
		/// startIdx moves past them.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIdx = 0;
		
			VERSION_BXNL = C1Packet.ConvertStringToNumber(payload, ref startIdx, VERSION_BXNL_MaxParameterSize);
			// The length comes from the property after its setter ran, so a rejected value leaves
			// the earlier length in use; Convert.ToInt32 rounds to the nearest whole number.
			int VERSION_BXNSize = Convert.ToInt32(VERSION_BXNL);
			// Substring throws if the length runs past the end of payload; NUL characters at
			// either end are trimmed.
			VERSION_BXN = payload.Substring(startIdx, VERSION_BXNSize).Trim(new char[] { (char)0 });;
			startIdx += VERSION_BXNSize;
			VERSION_DT = C1Packet.ConvertStringToNumber(payload, ref startIdx, VERSION_DT_MaxParameterSize);
			VERSION_DTN = C1Packet.ConvertStringToNumber(payload, ref startIdx, VERSION_DTN_MaxParameterSize);
			VERSION_PVL = C1Packet.ConvertStringToNumber(payload, ref startIdx, VERSION_PVL_MaxParameterSize);
			int VERSION_PVSize = Convert.ToInt32(VERSION_PVL);
			VERSION_PV = payload.Substring(startIdx, VERSION_PVSize).Trim(new char[] { (char)0 });;
			startIdx += VERSION_PVSize;
			VERSION_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIdx, VERSION_MSGL_MaxParameterSize);
			int VERSION_MSGSize = Convert.ToInt32(VERSION_MSGL);
			VERSION_MSG = payload.Substring(startIdx, VERSION_MSGSize).Trim(new char[] { (char)0 });;
			startIdx += VERSION_MSGSize;
		}

		#endregion
		
		#region Protected methods

		/// <summary>
		/// Scales the value and the limits by 1000 to whole numbers and compares those; the value
		/// must lie in [-999, 9999] and be a multiple of 10 thousandths (0.01), though Max itself
		/// skips the step test. Example: 12.34 gives 12340, remainder 0, valid; 12.345 gives 12345,
		/// remainder 5, invalid. Convert.ToInt64 rounds the scaled value, so digits past the third
		/// decimal are not examined.
		/// </summary>
		protected bool IsValidVERSION_BXNL(Decimal version_bxnl)
		{
			bool valid = true;
			if (Convert.ToInt64(version_bxnl * (Decimal)Math.Pow(10, 3)) < Convert.ToInt64(VERSION_BXNL_Min * (Decimal)Math.Pow(10, 3)) || Convert.ToInt64(version_bxnl * (Decimal)Math.Pow(10, 3)) > Convert.ToInt64(VERSION_BXNL_Max * (Decimal)Math.Pow(10, 3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(version_bxnl * (Decimal)Math.Pow(10, 3)) % Convert.ToInt64(VERSION_BXNL_Increment * (Decimal)Math.Pow(10, 3)) != 0 && version_bxnl != VERSION_BXNL_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Valid only when not null and 0 to 8192 characters long.
		/// </summary>
		protected bool IsValidVERSION_BXN(string version_bxn)
		{
			bool valid = true;
			if (version_bxn == null || version_bxn.Length < VERSION_BXN_Min || version_bxn.Length > VERSION_BXN_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Same scaled test as IsValidVERSION_BXNL over [-9, 99]: 98.76 gives 98760, a multiple of
		/// 10, so it is valid.
		/// </summary>
		protected bool IsValidVERSION_DT(Decimal version_dt)
		{
			bool valid = true;
			if (Convert.ToInt64(version_dt * (Decimal)Math.Pow(10, 3)) < Convert.ToInt64(VERSION_DT_Min * (Decimal)Math.Pow(10, 3)) || Convert.ToInt64(version_dt * (Decimal)Math.Pow(10, 3)) > Convert.ToInt64(VERSION_DT_Max * (Decimal)Math.Pow(10, 3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(version_dt * (Decimal)Math.Pow(10, 3)) % Convert.ToInt64(VERSION_DT_Increment * (Decimal)Math.Pow(10, 3)) != 0 && version_dt != VERSION_DT_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Same scaled test and range [-9, 99] as IsValidVERSION_DT.
		/// </summary>
		protected bool IsValidVERSION_DTN(Decimal version_dtn)
		{
			bool valid = true;
			if (Convert.ToInt64(version_dtn * (Decimal)Math.Pow(10, 3)) < Convert.ToInt64(VERSION_DTN_Min * (Decimal)Math.Pow(10, 3)) || Convert.ToInt64(version_dtn * (Decimal)Math.Pow(10, 3)) > Convert.ToInt64(VERSION_DTN_Max * (Decimal)Math.Pow(10, 3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(version_dtn * (Decimal)Math.Pow(10, 3)) % Convert.ToInt64(VERSION_DTN_Increment * (Decimal)Math.Pow(10, 3)) != 0 && version_dtn != VERSION_DTN_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Same scaled test and range [-999, 9999] as IsValidVERSION_BXNL.
		/// </summary>
		protected bool IsValidVERSION_PVL(Decimal version_pvl)
		{
			bool valid = true;
			if (Convert.ToInt64(version_pvl * (Decimal)Math.Pow(10, 3)) < Convert.ToInt64(VERSION_PVL_Min * (Decimal)Math.Pow(10, 3)) || Convert.ToInt64(version_pvl * (Decimal)Math.Pow(10, 3)) > Convert.ToInt64(VERSION_PVL_Max * (Decimal)Math.Pow(10, 3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(version_pvl * (Decimal)Math.Pow(10, 3)) % Convert.ToInt64(VERSION_PVL_Increment * (Decimal)Math.Pow(10, 3)) != 0 && version_pvl != VERSION_PVL_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Valid only when not null and 0 to 8192 characters long.
		/// </summary>
		protected bool IsValidVERSION_PV(string version_pv)
		{
			bool valid = true;
			if (version_pv == null || version_pv.Length < VERSION_PV_Min || version_pv.Length > VERSION_PV_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Same scaled test and range [-999, 9999] as IsValidVERSION_BXNL.
		/// </summary>
		protected bool IsValidVERSION_MSGL(Decimal version_msgl)
		{
			bool valid = true;
			if (Convert.ToInt64(version_msgl * (Decimal)Math.Pow(10, 3)) < Convert.ToInt64(VERSION_MSGL_Min * (Decimal)Math.Pow(10, 3)) || Convert.ToInt64(version_msgl * (Decimal)Math.Pow(10, 3)) > Convert.ToInt64(VERSION_MSGL_Max * (Decimal)Math.Pow(10, 3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(version_msgl * (Decimal)Math.Pow(10, 3)) % Convert.ToInt64(VERSION_MSGL_Increment * (Decimal)Math.Pow(10, 3)) != 0 && version_msgl != VERSION_MSGL_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Valid only when not null and 0 to 8192 characters long.
		/// </summary>
		protected bool IsValidVERSION_MSG(string version_msg)
		{
			bool valid = true;
			if (version_msg == null || version_msg.Length < VERSION_MSG_Min || version_msg.Length > VERSION_MSG_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// With ID_Min at 0 and ID_Increment at 1, only values above ID_Max fail; every value from
		/// 0 to ID_Max passes.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				valid = false;
			}

			return valid;
		}
		
		/// <summary>
		/// Null fails; otherwise 0 to 255 characters pass.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool valid = true;
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				valid = false;
			}
			return valid;
		}

		#endregion
		
		#region Event notification

		/// <summary>
		/// Handlers get one event per accepted property write, named after the property, unless
		/// _SendNotification is off.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	
		#endregion
	}
}
