using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// Ramp Component
	/// </summary>
	public class CRAMP : INotifyPropertyChanged
	{
		#region Class constructor

		public CRAMP()
		{
			// The struct's string fields start out null. Setting them here keeps them non-null
			// even if an override of the virtual SetDefaultValues leaves some unset. Such an
			// override runs before the derived constructor body.
			_RAMP.RAMP_GN = string.Empty;
			_RAMP.RAMP_PVG = string.Empty;
			_RAMP.RAMP_MSG = string.Empty;
			_RAMP.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Chaining to this() gives defaults first. SetValues then copies through the setters, so
		/// every copied value is clamped and validated again. A null ramp throws
		/// NullReferenceException.
		/// </summary>
		public CRAMP(CRAMP ramp)
			: this()
		{
			SetValues(ramp);
		}

		~CRAMP()
		{
		}
		#endregion

		#region Properties
		public decimal RAMP_EPT
		{
			get { return _RAMP.RAMP_EPT; }
			set
			{
				decimal v = value;
				// Out-of-range input is clamped to the limit, so 150 becomes 99 and -20 becomes
				// -9. After clamping, only the 0.01 grid check can reject it. A rejected value
				// keeps the previous one and raises no event.
				if (v > RAMP_EPT_Max) v = RAMP_EPT_Max;
				if (v < RAMP_EPT_Min) v = RAMP_EPT_Min;
				if (IsValidRAMP_EPT(v))
				{
					_RAMP.RAMP_EPT = v;
					OnPropertyChanged("RAMP_EPT");
				}
			}
		}
		public decimal RAMP_EPN
		{
			get { return _RAMP.RAMP_EPN; }
			set
			{
				decimal v = value;
				if (v > RAMP_EPN_Max) v = RAMP_EPN_Max;
				if (v < RAMP_EPN_Min) v = RAMP_EPN_Min;
				if (IsValidRAMP_EPN(v))
				{
					_RAMP.RAMP_EPN = v;
					OnPropertyChanged("RAMP_EPN");
				}
			}
		}
		public decimal RAMP_GNL
		{
			get { return _RAMP.RAMP_GNL; }
			set
			{
				decimal v = value;
				if (v > RAMP_GNL_Max) v = RAMP_GNL_Max;
				if (v < RAMP_GNL_Min) v = RAMP_GNL_Min;
				if (IsValidRAMP_GNL(v))
				{
					_RAMP.RAMP_GNL = v;
					OnPropertyChanged("RAMP_GNL");
				}
			}
		}
		public string RAMP_GN
		{
			get { return _RAMP.RAMP_GN; }
			set
			{
				string v = value;
				// Null and text longer than 8192 characters are rejected, not truncated. The old
				// value stays and no event is raised.
				if (IsValidRAMP_GN(v))
				{
					_RAMP.RAMP_GN = v;
					OnPropertyChanged("RAMP_GN");
				}
			}
		}
		public decimal RAMP_PVGL
		{
			get { return _RAMP.RAMP_PVGL; }
			set
			{
				decimal v = value;
				if (v > RAMP_PVGL_Max) v = RAMP_PVGL_Max;
				if (v < RAMP_PVGL_Min) v = RAMP_PVGL_Min;
				if (IsValidRAMP_PVGL(v))
				{
					_RAMP.RAMP_PVGL = v;
					OnPropertyChanged("RAMP_PVGL");
				}
			}
		}
		public string RAMP_PVG
		{
			get { return _RAMP.RAMP_PVG; }
			set
			{
				string v = value;
				if (IsValidRAMP_PVG(v))
				{
					_RAMP.RAMP_PVG = v;
					OnPropertyChanged("RAMP_PVG");
				}
			}
		}
		public decimal RAMP_PVR
		{
			get { return _RAMP.RAMP_PVR; }
			set
			{
				decimal v = value;
				if (v > RAMP_PVR_Max) v = RAMP_PVR_Max;
				if (v < RAMP_PVR_Min) v = RAMP_PVR_Min;
				if (IsValidRAMP_PVR(v))
				{
					_RAMP.RAMP_PVR = v;
					OnPropertyChanged("RAMP_PVR");
				}
			}
		}
		public decimal RAMP_MSGL
		{
			get { return _RAMP.RAMP_MSGL; }
			set
			{
				decimal v = value;
				if (v > RAMP_MSGL_Max) v = RAMP_MSGL_Max;
				if (v < RAMP_MSGL_Min) v = RAMP_MSGL_Min;
				if (IsValidRAMP_MSGL(v))
				{
					_RAMP.RAMP_MSGL = v;
					OnPropertyChanged("RAMP_MSGL");
				}
			}
		}
		public string RAMP_MSG
		{
			get { return _RAMP.RAMP_MSG; }
			set
			{
				string v = value;
				if (IsValidRAMP_MSG(v))
				{
					_RAMP.RAMP_MSG = v;
					OnPropertyChanged("RAMP_MSG");
				}
			}
		}
		public UInt32 ID
		{
			get { return _RAMP.ID; }
			set
			{
				UInt32 v = value;
				// IDs above ID_Max are clamped down to it rather than rejected.
				if (v > ID_Max) v = ID_Max;
				if (v < ID_Min) v = ID_Min;
				if (IsValidID(v))
				{
					_RAMP.ID = v;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get { return _RAMP.Label; }
			set
			{
				string v = value;
				// Label has a 255-character limit, unlike the 8192 of the other strings. Longer
				// text is rejected whole.
				if (IsValidLabel(v))
				{
					_RAMP.Label = v;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// The Maximum value of RAMP_EPT
		/// </summary>
		public static decimal RAMP_EPT_Max { get { return (decimal)99.0; } }
		/// <summary>
		/// The Minimum value of RAMP_EPT
		/// </summary>
		public static decimal RAMP_EPT_Min { get { return (decimal)-9.0; } }
		/// <summary>
		/// The Default value of RAMP_EPT
		/// </summary>
		public static decimal RAMP_EPT_Default { get { return (decimal)0.0; } }
		/// <summary>
		/// The Increment value of RAMP_EPT
		/// </summary>
		public static decimal RAMP_EPT_Increment { get { return (decimal)0.01; } }
		/// <summary>
		/// The Precision value of RAMP_EPT
		/// </summary>
		public static byte RAMP_EPT_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_EPT is read-only
		/// </summary>
		public static bool RAMP_EPT_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_EPT
		/// </summary>
		public static UInt32 RAMP_EPT_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_EPT
		/// </summary>
		public static string RAMP_EPT_Description { get { return "End Point Type"; } }
		/// <summary>
		/// Parameter Number of RAMP_EPT
		/// </summary>
		public static UInt32 RAMP_EPT_ParameterNumber { get { return (UInt32)0; } }
		/// <summary>
		/// Max Parameter Size of RAMP_EPT
		/// </summary>
		public static UInt32 RAMP_EPT_MaxParameterSize { get { return (UInt32)2; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_EPT
		/// </summary>
		public static UInt32 RAMP_EPT_PropertyID { get { return (UInt32)1248; } }
		/// <summary>
		/// The Maximum value of RAMP_EPN
		/// </summary>
		public static decimal RAMP_EPN_Max { get { return (decimal)9999.0; } }
		/// <summary>
		/// The Minimum value of RAMP_EPN
		/// </summary>
		public static decimal RAMP_EPN_Min { get { return (decimal)-999.0; } }
		/// <summary>
		/// The Default value of RAMP_EPN
		/// </summary>
		public static decimal RAMP_EPN_Default { get { return (decimal)0.0; } }
		/// <summary>
		/// The Increment value of RAMP_EPN
		/// </summary>
		public static decimal RAMP_EPN_Increment { get { return (decimal)0.01; } }
		/// <summary>
		/// The Precision value of RAMP_EPN
		/// </summary>
		public static byte RAMP_EPN_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_EPN is read-only
		/// </summary>
		public static bool RAMP_EPN_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_EPN
		/// </summary>
		public static UInt32 RAMP_EPN_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_EPN
		/// </summary>
		public static string RAMP_EPN_Description { get { return "End Point Number"; } }
		/// <summary>
		/// Parameter Number of RAMP_EPN
		/// </summary>
		public static UInt32 RAMP_EPN_ParameterNumber { get { return (UInt32)1; } }
		/// <summary>
		/// Max Parameter Size of RAMP_EPN
		/// </summary>
		public static UInt32 RAMP_EPN_MaxParameterSize { get { return (UInt32)4; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_EPN
		/// </summary>
		public static UInt32 RAMP_EPN_PropertyID { get { return (UInt32)1249; } }
		/// <summary>
		/// The Maximum value of RAMP_GNL
		/// </summary>
		public static decimal RAMP_GNL_Max { get { return (decimal)9999.0; } }
		/// <summary>
		/// The Minimum value of RAMP_GNL
		/// </summary>
		public static decimal RAMP_GNL_Min { get { return (decimal)-999.0; } }
		/// <summary>
		/// The Default value of RAMP_GNL
		/// </summary>
		public static decimal RAMP_GNL_Default { get { return (decimal)0.0; } }
		/// <summary>
		/// The Increment value of RAMP_GNL
		/// </summary>
		public static decimal RAMP_GNL_Increment { get { return (decimal)0.01; } }
		/// <summary>
		/// The Precision value of RAMP_GNL
		/// </summary>
		public static byte RAMP_GNL_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_GNL is read-only
		/// </summary>
		public static bool RAMP_GNL_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_GNL
		/// </summary>
		public static UInt32 RAMP_GNL_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_GNL
		/// </summary>
		public static string RAMP_GNL_Description { get { return "Group Name Length"; } }
		/// <summary>
		/// Parameter Number of RAMP_GNL
		/// </summary>
		public static UInt32 RAMP_GNL_ParameterNumber { get { return (UInt32)2; } }
		/// <summary>
		/// Max Parameter Size of RAMP_GNL
		/// </summary>
		public static UInt32 RAMP_GNL_MaxParameterSize { get { return (UInt32)4; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_GNL
		/// </summary>
		public static UInt32 RAMP_GNL_PropertyID { get { return (UInt32)1250; } }
		/// <summary>
		/// The Maximum length of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_Max { get { return (UInt32)8192; } }
		/// <summary>
		/// The Minimum length of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_Min { get { return (UInt32)0; } }
		/// <summary>
		/// The Default length of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_Default { get { return (UInt32)0; } }
		/// <summary>
		/// The Increment value of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_Increment { get { return (UInt32)1; } }
		/// <summary>
		/// The Precision value of RAMP_GN
		/// </summary>
		public static byte RAMP_GN_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_GN is read-only
		/// </summary>
		public static bool RAMP_GN_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_GN
		/// </summary>
		public static string RAMP_GN_Description { get { return "Group Name"; } }
		/// <summary>
		/// Parameter Number of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_ParameterNumber { get { return (UInt32)3; } }
		/// <summary>
		/// Max Parameter Size of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_MaxParameterSize { get { return (UInt32)0; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_GN
		/// </summary>
		public static UInt32 RAMP_GN_PropertyID { get { return (UInt32)1251; } }
		/// <summary>
		/// The Maximum value of RAMP_PVGL
		/// </summary>
		public static decimal RAMP_PVGL_Max { get { return (decimal)9999.0; } }
		/// <summary>
		/// The Minimum value of RAMP_PVGL
		/// </summary>
		public static decimal RAMP_PVGL_Min { get { return (decimal)-999.0; } }
		/// <summary>
		/// The Default value of RAMP_PVGL
		/// </summary>
		public static decimal RAMP_PVGL_Default { get { return (decimal)0.0; } }
		/// <summary>
		/// The Increment value of RAMP_PVGL
		/// </summary>
		public static decimal RAMP_PVGL_Increment { get { return (decimal)0.01; } }
		/// <summary>
		/// The Precision value of RAMP_PVGL
		/// </summary>
		public static byte RAMP_PVGL_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_PVGL is read-only
		/// </summary>
		public static bool RAMP_PVGL_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_PVGL
		/// </summary>
		public static UInt32 RAMP_PVGL_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_PVGL
		/// </summary>
		public static string RAMP_PVGL_Description { get { return "Parameter Value - Gain Length"; } }
		/// <summary>
		/// Parameter Number of RAMP_PVGL
		/// </summary>
		public static UInt32 RAMP_PVGL_ParameterNumber { get { return (UInt32)4; } }
		/// <summary>
		/// Max Parameter Size of RAMP_PVGL
		/// </summary>
		public static UInt32 RAMP_PVGL_MaxParameterSize { get { return (UInt32)4; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_PVGL
		/// </summary>
		public static UInt32 RAMP_PVGL_PropertyID { get { return (UInt32)1252; } }
		/// <summary>
		/// The Maximum length of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_Max { get { return (UInt32)8192; } }
		/// <summary>
		/// The Minimum length of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_Min { get { return (UInt32)0; } }
		/// <summary>
		/// The Default length of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_Default { get { return (UInt32)0; } }
		/// <summary>
		/// The Increment value of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_Increment { get { return (UInt32)1; } }
		/// <summary>
		/// The Precision value of RAMP_PVG
		/// </summary>
		public static byte RAMP_PVG_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_PVG is read-only
		/// </summary>
		public static bool RAMP_PVG_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_PVG
		/// </summary>
		public static string RAMP_PVG_Description { get { return "Parameter Value - Gain"; } }
		/// <summary>
		/// Parameter Number of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_ParameterNumber { get { return (UInt32)5; } }
		/// <summary>
		/// Max Parameter Size of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_MaxParameterSize { get { return (UInt32)0; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_PVG
		/// </summary>
		public static UInt32 RAMP_PVG_PropertyID { get { return (UInt32)1253; } }
		/// <summary>
		/// The Maximum value of RAMP_PVR
		/// </summary>
		public static decimal RAMP_PVR_Max { get { return (decimal)9999999999.0; } }
		/// <summary>
		/// The Minimum value of RAMP_PVR
		/// </summary>
		public static decimal RAMP_PVR_Min { get { return (decimal)-999999999.0; } }
		/// <summary>
		/// The Default value of RAMP_PVR
		/// </summary>
		public static decimal RAMP_PVR_Default { get { return (decimal)0.0; } }
		/// <summary>
		/// The Increment value of RAMP_PVR
		/// </summary>
		public static decimal RAMP_PVR_Increment { get { return (decimal)0.01; } }
		/// <summary>
		/// The Precision value of RAMP_PVR
		/// </summary>
		public static byte RAMP_PVR_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_PVR is read-only
		/// </summary>
		public static bool RAMP_PVR_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_PVR
		/// </summary>
		public static UInt32 RAMP_PVR_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_PVR
		/// </summary>
		public static string RAMP_PVR_Description { get { return "Parameter Value - Rate"; } }
		/// <summary>
		/// Parameter Number of RAMP_PVR
		/// </summary>
		public static UInt32 RAMP_PVR_ParameterNumber { get { return (UInt32)6; } }
		/// <summary>
		/// Max Parameter Size of RAMP_PVR
		/// </summary>
		public static UInt32 RAMP_PVR_MaxParameterSize { get { return (UInt32)10; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_PVR
		/// </summary>
		public static UInt32 RAMP_PVR_PropertyID { get { return (UInt32)1254; } }
		/// <summary>
		/// The Maximum value of RAMP_MSGL
		/// </summary>
		public static decimal RAMP_MSGL_Max { get { return (decimal)9999.0; } }
		/// <summary>
		/// The Minimum value of RAMP_MSGL
		/// </summary>
		public static decimal RAMP_MSGL_Min { get { return (decimal)-999.0; } }
		/// <summary>
		/// The Default value of RAMP_MSGL
		/// </summary>
		public static decimal RAMP_MSGL_Default { get { return (decimal)0.0; } }
		/// <summary>
		/// The Increment value of RAMP_MSGL
		/// </summary>
		public static decimal RAMP_MSGL_Increment { get { return (decimal)0.01; } }
		/// <summary>
		/// The Precision value of RAMP_MSGL
		/// </summary>
		public static byte RAMP_MSGL_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_MSGL is read-only
		/// </summary>
		public static bool RAMP_MSGL_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_MSGL
		/// </summary>
		public static UInt32 RAMP_MSGL_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_MSGL
		/// </summary>
		public static string RAMP_MSGL_Description { get { return "Message Length"; } }
		/// <summary>
		/// Parameter Number of RAMP_MSGL
		/// </summary>
		public static UInt32 RAMP_MSGL_ParameterNumber { get { return (UInt32)7; } }
		/// <summary>
		/// Max Parameter Size of RAMP_MSGL
		/// </summary>
		public static UInt32 RAMP_MSGL_MaxParameterSize { get { return (UInt32)4; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_MSGL
		/// </summary>
		public static UInt32 RAMP_MSGL_PropertyID { get { return (UInt32)1255; } }
		/// <summary>
		/// The Maximum length of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_Max { get { return (UInt32)8192; } }
		/// <summary>
		/// The Minimum length of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_Min { get { return (UInt32)0; } }
		/// <summary>
		/// The Default length of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_Default { get { return (UInt32)0; } }
		/// <summary>
		/// The Increment value of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_Increment { get { return (UInt32)1; } }
		/// <summary>
		/// The Precision value of RAMP_MSG
		/// </summary>
		public static byte RAMP_MSG_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether RAMP_MSG is read-only
		/// </summary>
		public static bool RAMP_MSG_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of RAMP_MSG
		/// </summary>
		public static string RAMP_MSG_Description { get { return "Message"; } }
		/// <summary>
		/// Parameter Number of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_ParameterNumber { get { return (UInt32)8; } }
		/// <summary>
		/// Max Parameter Size of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_MaxParameterSize { get { return (UInt32)0; } }
		/// <summary>
		/// Specifies the Property ID of RAMP_MSG
		/// </summary>
		public static UInt32 RAMP_MSG_PropertyID { get { return (UInt32)1256; } }
		/// <summary>
		/// The Maximum value of ID
		/// </summary>
		public static UInt32 ID_Max { get { return (UInt32)4294967040; } }
		/// <summary>
		/// The Minimum value of ID
		/// </summary>
		public static UInt32 ID_Min { get { return (UInt32)0; } }
		/// <summary>
		/// The Default value of ID
		/// </summary>
		public static UInt32 ID_Default { get { return (UInt32)0; } }
		/// <summary>
		/// The Increment value of ID
		/// </summary>
		public static UInt32 ID_Increment { get { return (UInt32)1; } }
		/// <summary>
		/// The Precision value of ID
		/// </summary>
		public static byte ID_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether ID is read-only
		/// </summary>
		public static bool ID_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array ID
		/// </summary>
		public static UInt32 ID_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of ID
		/// </summary>
		public static string ID_Description { get { return ""; } }
		/// <summary>
		/// Parameter Number of ID
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return (UInt32)0; } }
		/// <summary>
		/// Max Parameter Size of ID
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return (UInt32)0; } }
		/// <summary>
		/// Specifies the Property ID of ID
		/// </summary>
		public static UInt32 ID_PropertyID { get { return (UInt32)1582; } }
		/// <summary>
		/// The Maximum length of Label
		/// </summary>
		public static UInt32 Label_Max { get { return (UInt32)255; } }
		/// <summary>
		/// The Minimum length of Label
		/// </summary>
		public static UInt32 Label_Min { get { return (UInt32)0; } }
		/// <summary>
		/// The Default length of Label
		/// </summary>
		public static UInt32 Label_Default { get { return (UInt32)0; } }
		/// <summary>
		/// The Increment value of Label
		/// </summary>
		public static UInt32 Label_Increment { get { return (UInt32)1; } }
		/// <summary>
		/// The Precision value of Label
		/// </summary>
		public static byte Label_Precision { get { return 1; } }
		/// <summary>
		/// Specifies whether Label is read-only
		/// </summary>
		public static bool Label_ReadOnly { get { return false; } }
		/// <summary>
		/// Count of elements in array Label
		/// </summary>
		public static UInt32 Label_ArrayCount { get { return (UInt32)0; } }
		/// <summary>
		/// Description of Label
		/// </summary>
		public static string Label_Description { get { return ""; } }
		/// <summary>
		/// Parameter Number of Label
		/// </summary>
		public static UInt32 Label_ParameterNumber { get { return (UInt32)0; } }
		/// <summary>
		/// Max Parameter Size of Label
		/// </summary>
		public static UInt32 Label_MaxParameterSize { get { return (UInt32)0; } }
		/// <summary>
		/// Specifies the Property ID of Label
		/// </summary>
		public static UInt32 Label_PropertyID { get { return (UInt32)65538; } }
		#endregion

		#region TP Group Functions
		/// <summary>
		/// Sets the properties of this instance to their default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters. Once subscribers exist, a reset raises one
			// PropertyChanged per property.
			RAMP_EPT = (decimal)0.0;
			RAMP_EPN = (decimal)0.0;
			RAMP_GNL = (decimal)0.0;
			RAMP_GN = "";
			RAMP_PVGL = (decimal)0.0;
			RAMP_PVG = "";
			RAMP_PVR = (decimal)0.0;
			RAMP_MSGL = (decimal)0.0;
			RAMP_MSG = "";
			ID = (UInt32)0;
			Label = "";
		}

		/// <summary>
		/// This method sets this instance property values based on a specific instance
		/// </summary>
		/// <param name="ramp">The specific instance to copy the properties from</param>
		public void SetValues(CRAMP ramp)
		{
			RAMP_EPT = ramp.RAMP_EPT;
			RAMP_EPN = ramp.RAMP_EPN;
			RAMP_GNL = ramp.RAMP_GNL;
			RAMP_GN = ramp.RAMP_GN;
			RAMP_PVGL = ramp.RAMP_PVGL;
			RAMP_PVG = ramp.RAMP_PVG;
			RAMP_PVR = ramp.RAMP_PVR;
			RAMP_MSGL = ramp.RAMP_MSGL;
			RAMP_MSG = ramp.RAMP_MSG;
			ID = ramp.ID;
			Label = ramp.Label;
		}

		/// <summary>
		/// This method will determine value equality between this instance and another instance of CRAMP
		/// </summary>
		/// <param name="other">The other instance of CRAMP to compare against</param>
		/// <returns>true if equal, false if not</returns>
		public override bool Equals(object other)
		{
			// The comparison reads the backing struct directly, with strings compared ordinally by
			// ==. Any non-CRAMP argument, including null, returns false.
			if (other is CRAMP)
			{
				if (_RAMP.RAMP_EPT != ((CRAMP)other)._RAMP.RAMP_EPT) return false;
				if (_RAMP.RAMP_EPN != ((CRAMP)other)._RAMP.RAMP_EPN) return false;
				if (_RAMP.RAMP_GNL != ((CRAMP)other)._RAMP.RAMP_GNL) return false;
				if (_RAMP.RAMP_GN != ((CRAMP)other)._RAMP.RAMP_GN) return false;
				if (_RAMP.RAMP_PVGL != ((CRAMP)other)._RAMP.RAMP_PVGL) return false;
				if (_RAMP.RAMP_PVG != ((CRAMP)other)._RAMP.RAMP_PVG) return false;
				if (_RAMP.RAMP_PVR != ((CRAMP)other)._RAMP.RAMP_PVR) return false;
				if (_RAMP.RAMP_MSGL != ((CRAMP)other)._RAMP.RAMP_MSGL) return false;
				if (_RAMP.RAMP_MSG != ((CRAMP)other)._RAMP.RAMP_MSG) return false;
				if (_RAMP.ID != ((CRAMP)other)._RAMP.ID) return false;
				if (_RAMP.Label != ((CRAMP)other)._RAMP.Label) return false;
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return _RAMP.ID.GetHashCode() ^ _RAMP.RAMP_EPT.GetHashCode() ^ _RAMP.RAMP_EPN.GetHashCode();
		}

		/// <summary>
		/// This method determines if the property values of this instance are valid
		/// </summary>
		/// <returns>true if property values are valid, false if not</returns>
		public virtual bool IsValid()
		{
			return IsValidRAMP_EPT(_RAMP.RAMP_EPT) || IsValidRAMP_EPN(_RAMP.RAMP_EPN)
				|| IsValidRAMP_GNL(_RAMP.RAMP_GNL) || IsValidRAMP_GN(_RAMP.RAMP_GN)
				|| IsValidRAMP_PVGL(_RAMP.RAMP_PVGL) || IsValidRAMP_PVG(_RAMP.RAMP_PVG)
				|| IsValidRAMP_PVR(_RAMP.RAMP_PVR) || IsValidRAMP_MSGL(_RAMP.RAMP_MSGL)
				|| IsValidRAMP_MSG(_RAMP.RAMP_MSG) || IsValidID(_RAMP.ID)
				|| IsValidLabel(_RAMP.Label);
		}

		/// <summary>
		/// This method is used to gather the property values of this instance into a TP payload
		/// </summary>
		/// <param name="payload">The returned TP payload containing the property values of this instance</param>
		/// <returns>true if gathering property values into the TP payload was successful, false if not</returns>
		public virtual bool GetPayloadData(out AlmeLia.C1Packet.SPayload payload)
		{
			bool functionReturnValue = true;
			// The type written here must match the type SetPayloadData checks for, or the payload
			// will be rejected on read.
			AlmeLia.C1Packet.InitPayload(out payload, (UInt16)1672, (byte)2);	// payload for RAMP Component Type
			try
			{
				// Create payload for RAMP_GN
				AlmeLia.C1Packet.SPayload ramp_gn_payload = AlmeLia.C1Packet.CreateStringPayload(_RAMP.RAMP_GN, 0);

				// Create payload for RAMP_PVG
				AlmeLia.C1Packet.SPayload ramp_pvg_payload = AlmeLia.C1Packet.CreateStringPayload(_RAMP.RAMP_PVG, 0);

				// Create payload for RAMP_MSG
				AlmeLia.C1Packet.SPayload ramp_msg_payload = AlmeLia.C1Packet.CreateStringPayload(_RAMP.RAMP_MSG, 0);

				// Create payload for Label
				AlmeLia.C1Packet.SPayload label_payload = AlmeLia.C1Packet.CreateStringPayload(_RAMP.Label, 0);

				UInt32 j = 0;
				// Buffer size is 6 numeric slots × 16 = 96 bytes, plus 4 for ID, giving 100 bytes,
				// plus the PayloadLength of each of the four string sub-payloads. Adding or
				// removing a field means changing this sum and the offsets below together.
				UInt32 length = (UInt32)(sizeof(decimal) * 6 +
					sizeof(UInt32) * 1 +
					ramp_gn_payload.Header.PayloadLength +
					ramp_pvg_payload.Header.PayloadLength +
					ramp_msg_payload.Header.PayloadLength +
					label_payload.Header.PayloadLength);
				// A new byte array is zero-filled, which is what leaves the unused tail of each
				// 16-byte numeric slot at zero.
				payload.Payload = new byte[length];

				// Payload data for RAMP_EPT
				BitConverter.GetBytes((float)_RAMP.RAMP_EPT).CopyTo(payload.Payload, j);
				// Every numeric field takes a sizeof(decimal) (16 byte) slot, but only the first 4
				// bytes get the float. The other 12 stay zero from the new array. SetPayloadData
				// steps by the same 16, so writer and reader must keep this stride together.
				j += sizeof(decimal);
				// Payload data for RAMP_EPN
				BitConverter.GetBytes((float)_RAMP.RAMP_EPN).CopyTo(payload.Payload, j);
				j += sizeof(decimal);
				// Payload data for RAMP_GNL
				BitConverter.GetBytes((float)_RAMP.RAMP_GNL).CopyTo(payload.Payload, j);
				j += sizeof(decimal);
				// Payload data for RAMP_GN
				AlmeLia.C1Packet.PayloadToByteArray(ramp_gn_payload).CopyTo(payload.Payload, j);
				// The offset advances by the header's PayloadLength, the same figure counted into
				// length above. If the two diverge, later fields land at the wrong place or
				// overrun the buffer.
				j += ramp_gn_payload.Header.PayloadLength;
				// Payload data for RAMP_PVGL
				BitConverter.GetBytes((float)_RAMP.RAMP_PVGL).CopyTo(payload.Payload, j);
				j += sizeof(decimal);
				// Payload data for RAMP_PVG
				AlmeLia.C1Packet.PayloadToByteArray(ramp_pvg_payload).CopyTo(payload.Payload, j);
				j += ramp_pvg_payload.Header.PayloadLength;
				// Payload data for RAMP_PVR
				BitConverter.GetBytes((float)_RAMP.RAMP_PVR).CopyTo(payload.Payload, j);
				j += sizeof(decimal);
				// Payload data for RAMP_MSGL
				BitConverter.GetBytes((float)_RAMP.RAMP_MSGL).CopyTo(payload.Payload, j);
				j += sizeof(decimal);
				// Payload data for RAMP_MSG
				AlmeLia.C1Packet.PayloadToByteArray(ramp_msg_payload).CopyTo(payload.Payload, j);
				j += ramp_msg_payload.Header.PayloadLength;
				// Payload data for ID
				BitConverter.GetBytes(_RAMP.ID).CopyTo(payload.Payload, j);
				j += sizeof(UInt32);
				// Payload data for Label
				AlmeLia.C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, j);
				j += label_payload.Header.PayloadLength;

				// Calculate payload length so it is up to date
				AlmeLia.C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				functionReturnValue = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// This method is used to set the property values of this instance from a TP payload
		/// </summary>
		/// <param name="payload">The TP payload containing the property values</param>
		/// <returns>true if retrieving the property values from the TP payload was successful, false if not</returns>
		public virtual bool SetPayloadData(AlmeLia.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool functionReturnValue = true;
			// Payloads of any other type are rejected without touching any field. 1672 is the same
			// type that GetPayloadData writes.
			if (payload.Header.PayloadType == (UInt16)1672)	// payload for RAMP Component Type
			{
				try
				{
					// Per-property change events are switched off while the fields are loaded. A
					// single "RAMP" event is raised at the end instead of one per field.
					if (sendNotifications == false) _SendNotification = false;
					UInt32 i = 0;

					// Payload data for RAMP_EPT
					RAMP_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);
					// Payload data for RAMP_EPN
					RAMP_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);
					// Payload data for RAMP_GNL
					RAMP_GNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);
					// Payload data for RAMP_GN
					AlmeLia.C1Packet.SPayload ramp_gn_payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					RAMP_GN = Encoding.UTF8.GetString(ramp_gn_payload.Payload);
					// Payload data for RAMP_PVGL
					RAMP_PVGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);
					// Payload data for RAMP_PVG
					AlmeLia.C1Packet.SPayload ramp_pvg_payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					RAMP_PVG = Encoding.UTF8.GetString(ramp_pvg_payload.Payload);
					// Payload data for RAMP_PVR
					RAMP_PVR = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);
					// Payload data for RAMP_MSGL
					RAMP_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);
					// Payload data for RAMP_MSG
					AlmeLia.C1Packet.SPayload ramp_msg_payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					RAMP_MSG = Encoding.UTF8.GetString(ramp_msg_payload.Payload);
					// Payload data for ID
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					i += sizeof(UInt32);
					// Payload data for Label
					AlmeLia.C1Packet.SPayload label_payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					Label = Encoding.UTF8.GetString(label_payload.Payload);

					// Notifications are re-enabled only when they were switched off above.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("RAMP");
					}
				}
				catch
				{
					if (sendNotifications == false) _SendNotification = true;
					functionReturnValue = false;
				}
			}
			else
			{
				functionReturnValue = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// This method returns this instance in the EPAXmlReader string format
		/// </summary>
		/// <param name="configString">The resulting EPAXmlReader string</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "0,<ID>,", so each emitted line reads "0,<ID>,0,<n>,<value>". With ID
			// 5 and RAMP_EPT 2.5 the first line is "0,5,0,0,2.5\r\n".
			string configBegin = String.Format("{0},{1},", (UInt16)0, ID);
			GetEPAConfigString(configBegin, ref configString);
		}

		/// <summary>
		/// This method will return this instance in the EPAXmlReader string format
		/// </summary>
		/// <param name="configBeginning">The Start of the EPAXmlReader configuration string</param>
		/// <param name="configString">The resulting EPAXmlReader string</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// RAMP :
			// Format is SubBlockNumber,ParameterNumber,PropertyValue,Description
			// RAMP_EPT : Format = 0,0,RAMP_EPT,rampEPT
			configString += (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, RAMP_EPT));
			// RAMP_EPN : Format = 0,1,RAMP_EPN,rampEPN
			configString += (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, RAMP_EPN));
			// RAMP_GNL : Format = 0,2,RAMP_GNL,rampGNL
			configString += (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, RAMP_GNL));
			// RAMP_GN : Format = 0,3,RAMP_GN,rampGN
			configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, RAMP_GN));
			// RAMP_PVGL : Format = 0,4,RAMP_PVGL,rampPVGL
			configString += (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, RAMP_PVGL));
			// RAMP_PVG : Format = 0,5,RAMP_PVG,rampPVG
			configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, RAMP_PVG));
			// RAMP_PVR : Format = 0,6,RAMP_PVR,rampPVR
			configString += (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, RAMP_PVR));
			// RAMP_MSGL : Format = 0,7,RAMP_MSGL,rampMSGL
			configString += (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, RAMP_MSGL));
			// RAMP_MSG : Format = 0,8,RAMP_MSG,rampMSG
			configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, RAMP_MSG));
		}

		/// <summary>
		/// GetEPAGroupConfigString
		/// </summary>
		/// <param name="configString">configString</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Format is count, iid
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}

		/// <summary>
		/// This method will return this instance as an EPA Macro string
		/// </summary>
		/// <param name="prefix">The appropriate prefix for the macro string</param>
		/// <param name="subBlockNumber">The desired sub block</param>
		/// <param name="parameterNumber">The desired parameter</param>
		/// <param name="macrostring">This is the returned macro string</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string subBlockString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Note : Macro can only be used with basic instances
			switch (subBlockNumber)
			{
				case 0:
					switch (parameterNumber)
					{
						case 0:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMP_EPT);
							break;
						case 1:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMP_EPN);
							break;
						case 2:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMP_GNL);
							break;
						case 3:
							macrostring = String.Format("{0},{1}", prefix, RAMP_GN);
							break;
						case 4:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMP_PVGL);
							break;
						case 5:
							macrostring = String.Format("{0},{1}", prefix, RAMP_PVG);
							break;
						case 6:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMP_PVR);
							break;
						case 7:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMP_MSGL);
							break;
						case 8:
							macrostring = String.Format("{0},{1}", prefix, RAMP_MSG);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// This method will return the payload length to be used in a TP packet
		/// </summary>
		/// <param name="payloadLength">The payload length to be used in the TP packet</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This sums only the fixed widths: 2+4+4+0+4+0+10+4+0+0 = 28. The string fields count
			// as 0, so the variable-length text is not included.
			UInt32 payloadSize = RAMP_EPT_MaxParameterSize
				+ RAMP_EPN_MaxParameterSize
				+ RAMP_GNL_MaxParameterSize
				+ RAMP_GN_MaxParameterSize
				+ RAMP_PVGL_MaxParameterSize
				+ RAMP_PVG_MaxParameterSize
				+ RAMP_PVR_MaxParameterSize
				+ RAMP_MSGL_MaxParameterSize
				+ RAMP_MSG_MaxParameterSize
				+ ID_MaxParameterSize
				;

			payloadLength = String.Format("{0}", payloadSize);
		}

		/// <summary>
		/// This method will return the payload portion of an EPA command string
		/// </summary>
		/// <param name="payload">The returned EPA command string payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// RAMP_EPT - We need to convert the number to 2 ascii bytes
			payload += (AlmeLia.C1Packet.ConvertNumberToString(RAMP_EPT, RAMP_EPT_MaxParameterSize, RAMP_EPT.ToString().Length));
			// RAMP_EPN - We need to convert the number to 4 ascii bytes
			payload += (AlmeLia.C1Packet.ConvertNumberToString(RAMP_EPN, RAMP_EPN_MaxParameterSize, RAMP_EPN.ToString().Length));
			// RAMP_GNL - We need to convert the number to 4 ascii bytes
			payload += (AlmeLia.C1Packet.ConvertNumberToString(RAMP_GNL, RAMP_GNL_MaxParameterSize, RAMP_GNL.ToString().Length));
			// RAMP_GN - We need to convert the number to 0 ascii bytes
			payload += RAMP_GN;
			// RAMP_PVGL - We need to convert the number to 4 ascii bytes
			payload += (AlmeLia.C1Packet.ConvertNumberToString(RAMP_PVGL, RAMP_PVGL_MaxParameterSize, RAMP_PVGL.ToString().Length));
			// RAMP_PVG - We need to convert the number to 0 ascii bytes
			payload += RAMP_PVG;
			// RAMP_PVR - We need to convert the number to 10 ascii bytes
			payload += (AlmeLia.C1Packet.ConvertNumberToString(RAMP_PVR, RAMP_PVR_MaxParameterSize, RAMP_PVR.ToString().Length));
			// RAMP_MSGL - We need to convert the number to 4 ascii bytes
			payload += (AlmeLia.C1Packet.ConvertNumberToString(RAMP_MSGL, RAMP_MSGL_MaxParameterSize, RAMP_MSGL.ToString().Length));
			// RAMP_MSG - We need to convert the number to 0 ascii bytes
			payload += RAMP_MSG;
		}

		/// <summary>
		/// This method will set this instance values from an EPA command payload string
		/// </summary>
		/// <param name="payload">The EPA command payload string to set the values of this instance from</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// ConvertStringToNumber advances cmdBegin by ref. Fields must be read in exactly the
			// order GetEPACommandPayload writes them. ID and Label are not part of the command
			// text.
			int cmdBegin = 0;	// The starting position of the parsed string

			// RAMP_EPT
			RAMP_EPT = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref cmdBegin, RAMP_EPT_MaxParameterSize);
			// RAMP_EPN
			RAMP_EPN = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref cmdBegin, RAMP_EPN_MaxParameterSize);
			// RAMP_GNL
			RAMP_GNL = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref cmdBegin, RAMP_GNL_MaxParameterSize);
			// RAMP_GN
			Int32 strLength = 0;
			// The string length comes from the RAMP_GNL property, not from the raw parsed number.
			// If the setter rejected the parsed value, the previous length is used.
			// Convert.ToInt32 rounds half to even, so 2.5 becomes 2.
			strLength = Convert.ToInt32(RAMP_GNL);
			// Substring throws ArgumentOutOfRangeException when the length is negative or runs
			// past the end of the payload. Trim removes NUL padding from both ends.
			RAMP_GN = payload.Substring(cmdBegin, strLength).Trim('\0');
			// The cursor moves by the declared length, not by the trimmed string's length, so
			// padded text keeps the following fields aligned.
			cmdBegin += strLength;
			// RAMP_PVGL
			RAMP_PVGL = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref cmdBegin, RAMP_PVGL_MaxParameterSize);
			// RAMP_PVG
			strLength = Convert.ToInt32(RAMP_PVGL);
			RAMP_PVG = payload.Substring(cmdBegin, strLength).Trim('\0');
			cmdBegin += strLength;
			// RAMP_PVR
			RAMP_PVR = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref cmdBegin, RAMP_PVR_MaxParameterSize);
			// RAMP_MSGL
			RAMP_MSGL = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref cmdBegin, RAMP_MSGL_MaxParameterSize);
			// RAMP_MSG
			strLength = Convert.ToInt32(RAMP_MSGL);
			RAMP_MSG = payload.Substring(cmdBegin, strLength).Trim('\0');
			cmdBegin += strLength;
		}

		protected bool IsValidRAMP_EPT(decimal ramp_ept)
		{
			bool valueValid = true;
			// The value is scaled by 1000 and rounded to an integer. The range check then works on
			// thousandths, so -9 to 99 becomes -9000 to 99000.
			if ((Convert.ToInt64(ramp_ept * (decimal)1000) < Convert.ToInt64((decimal)-9000.0)) || (Convert.ToInt64(ramp_ept * (decimal)1000) > Convert.ToInt64((decimal)99000.0)))
			{
				valueValid = false;	// The value of ramp_ept is out of range
			}
			else
			{
				// Only multiples of 0.01 pass (thousandths divisible by 10). 1.234 gives 1234 and
				// is rejected. Convert.ToInt64 rounds half to even first, so 1.2305 gives 1230 and
				// is accepted.
				if ((Convert.ToInt64(ramp_ept * (decimal)1000) % Convert.ToInt64((decimal)10.0) != 0) && (ramp_ept != (decimal)99.0)) valueValid = false;
			}
			// Check RAMP_EPT against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidRAMP_EPN(decimal ramp_epn)
		{
			bool valueValid = true;
			if ((Convert.ToInt64(ramp_epn * (decimal)1000) < Convert.ToInt64((decimal)-999000.0)) || (Convert.ToInt64(ramp_epn * (decimal)1000) > Convert.ToInt64((decimal)9999000.0)))
			{
				valueValid = false;	// The value of ramp_epn is out of range
			}
			else
			{
				if ((Convert.ToInt64(ramp_epn * (decimal)1000) % Convert.ToInt64((decimal)10.0) != 0) && (ramp_epn != (decimal)9999.0)) valueValid = false;
			}
			// Check RAMP_EPN against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidRAMP_GNL(decimal ramp_gnl)
		{
			bool valueValid = true;
			if ((Convert.ToInt64(ramp_gnl * (decimal)1000) < Convert.ToInt64((decimal)-999000.0)) || (Convert.ToInt64(ramp_gnl * (decimal)1000) > Convert.ToInt64((decimal)9999000.0)))
			{
				valueValid = false;	// The value of ramp_gnl is out of range
			}
			else
			{
				if ((Convert.ToInt64(ramp_gnl * (decimal)1000) % Convert.ToInt64((decimal)10.0) != 0) && (ramp_gnl != (decimal)9999.0)) valueValid = false;
			}
			// Check RAMP_GNL against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidRAMP_GN(string ramp_gn)
		{
			bool valueValid = true;
			// Check RAMP_GN against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			if (ramp_gn == null || ramp_gn.Length < 0 || ramp_gn.Length > 8192) valueValid = false;
			return valueValid;
		}

		protected bool IsValidRAMP_PVGL(decimal ramp_pvgl)
		{
			bool valueValid = true;
			if ((Convert.ToInt64(ramp_pvgl * (decimal)1000) < Convert.ToInt64((decimal)-999000.0)) || (Convert.ToInt64(ramp_pvgl * (decimal)1000) > Convert.ToInt64((decimal)9999000.0)))
			{
				valueValid = false;	// The value of ramp_pvgl is out of range
			}
			else
			{
				if ((Convert.ToInt64(ramp_pvgl * (decimal)1000) % Convert.ToInt64((decimal)10.0) != 0) && (ramp_pvgl != (decimal)9999.0)) valueValid = false;
			}
			// Check RAMP_PVGL against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidRAMP_PVG(string ramp_pvg)
		{
			bool valueValid = true;
			// Check RAMP_PVG against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			if (ramp_pvg == null || ramp_pvg.Length < 0 || ramp_pvg.Length > 8192) valueValid = false;
			return valueValid;
		}

		protected bool IsValidRAMP_PVR(decimal ramp_pvr)
		{
			bool valueValid = true;
			// The scaled bound for the rate reaches about 10^13 thousandths, which still fits in
			// Int64. Raising RAMP_PVR_Max far beyond this would overflow Convert.ToInt64.
			if ((Convert.ToInt64(ramp_pvr * (decimal)1000) < Convert.ToInt64((decimal)-999999999000.0)) || (Convert.ToInt64(ramp_pvr * (decimal)1000) > Convert.ToInt64((decimal)9999999999000.0)))
			{
				valueValid = false;	// The value of ramp_pvr is out of range
			}
			else
			{
				if ((Convert.ToInt64(ramp_pvr * (decimal)1000) % Convert.ToInt64((decimal)10.0) != 0) && (ramp_pvr != (decimal)9999999999.0)) valueValid = false;
			}
			// Check RAMP_PVR against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidRAMP_MSGL(decimal ramp_msgl)
		{
			bool valueValid = true;
			if ((Convert.ToInt64(ramp_msgl * (decimal)1000) < Convert.ToInt64((decimal)-999000.0)) || (Convert.ToInt64(ramp_msgl * (decimal)1000) > Convert.ToInt64((decimal)9999000.0)))
			{
				valueValid = false;	// The value of ramp_msgl is out of range
			}
			else
			{
				if ((Convert.ToInt64(ramp_msgl * (decimal)1000) % Convert.ToInt64((decimal)10.0) != 0) && (ramp_msgl != (decimal)9999.0)) valueValid = false;
			}
			// Check RAMP_MSGL against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidRAMP_MSG(string ramp_msg)
		{
			bool valueValid = true;
			// Check RAMP_MSG against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			if (ramp_msg == null || ramp_msg.Length < 0 || ramp_msg.Length > 8192) valueValid = false;
			return valueValid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool valueValid = true;
			if ((id < 0) || (id > 4294967040))
			{
				valueValid = false;	// The value of id is out of range
			}
			else
			{
				if ((id % 1 != 0) && (id != 4294967040)) valueValid = false;
			}
			// Check ID against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			return valueValid;
		}

		protected bool IsValidLabel(string label)
		{
			bool valueValid = true;
			// Check Label against error checking method defined in \Lib\Venus EPA Timp Common Logic B.3.xlsx
			if (label == null || label.Length < 0 || label.Length > 255) valueValid = false;
			return valueValid;
		}
		#endregion

		#region Property Changed
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Events fire only when there is a subscriber and notifications have not been
			// suspended by SetPayloadData.
			if (PropertyChanged != null && _SendNotification) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		/// <summary>
		/// SRAMP is a value type held in a field, and the properties modify _RAMP in place. Copying
		/// it to a local and changing that copy would not change the instance.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SRAMP
		{
			public decimal RAMP_EPT;      // End Point Type
			public decimal RAMP_EPN;      // End Point Number
			public decimal RAMP_GNL;      // Group Name Length
			public string RAMP_GN;      // Group Name
			public decimal RAMP_PVGL;     // Parameter Value - Gain Length
			public string RAMP_PVG;     // Parameter Value - Gain
			public decimal RAMP_PVR;      // Parameter Value - Rate
			public decimal RAMP_MSGL;     // Message Length
			public string RAMP_MSG;     // Message
			public uint ID;
			public string Label;
		};
		/// <summary>
		/// Notifications start enabled, so the setters raise events from construction onward.
		/// </summary>
		private bool _SendNotification = true;
		/// <summary>
		/// All property values live in this one struct, which Equals compares field by field.
		/// </summary>
		private SRAMP _RAMP;
	}
}
