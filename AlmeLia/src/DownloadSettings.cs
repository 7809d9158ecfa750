/*
 * Holds one set of nine download values (four decimals, four strings counting the label, and a
 * UInt32 ID) and moves them between objects, a binary packet payload and comma-separated text.
 * Every write goes through a property setter that clamps numbers to the static Min/Max, checks
 * range, step and string length, and only then stores the value and raises PropertyChanged.
 * Copying, defaults and both parse paths therefore share the same rules. GetPayloadData and
 * SetPayloadData must keep the same field order and slot sizes, as must GetEPACommandPayload and
 * SetEPACommandPayload. The _SendNotification flag lets SetPayloadData silence per-property events
 * during a bulk load and raise a single event instead.
 */
namespace AlmeLia
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Text;

	public class DownloadSettings : INotifyPropertyChanged
	{
		// This is private stucture for the DNLOAD struct
	    [StructLayout(LayoutKind.Sequential, Pack = 1,CharSet = CharSet.Auto)]
		private struct DownloadValues
		{
			/// <summary>
			/// Backing store for every property: getters read these fields directly, setters write
			/// them only after validation, and Equals compares them field by field.
			/// </summary>
			public decimal DNLOAD_BXNL;
			public string DNLOAD_BXN;
			public decimal DNLOAD_FT;
			public decimal DNLOAD_PVL;
			public string DNLOAD_PV;
			public decimal DNLOAD_MSGL;
			public string DNLOAD_MSG;
			public UInt32 ID;
			public string Label;
		}

		/// <summary>
		/// Held by value inside this object, so two DownloadSettings never share storage; SetValues
		/// and the copy constructor copy field by field through the setters rather than assigning
		/// the struct.
		/// </summary>
		private DownloadValues _DNLOAD;

		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData changes it: it
		/// switches it off for a bulk load when asked, and switches it back on at the end of its
		/// try block or in its catch.
		/// </summary>
		private bool _SendNotification = true;

		public DownloadSettings()
		{	this._DNLOAD.DNLOAD_BXN = string.Empty;
this._DNLOAD.DNLOAD_PV = string.Empty;
this._DNLOAD.DNLOAD_MSG = string.Empty;
this._DNLOAD.Label = string.Empty;
			this.SetDefaultValues();
		}

		public DownloadSettings(DownloadSettings dnload) : this()
		{
			// this() has already applied the defaults; SetValues now copies each value through the
			// setters, re-clamping and re-validating it. A null argument throws
			// NullReferenceException inside SetValues.
			this.SetValues(dnload);
		}

		~DownloadSettings()
		{
		}

		/// <summary>
		/// 	Length of the box name.
		/// </summary>
		public decimal DNLOAD_BXNL
		{
			get
			{
				return this._DNLOAD.DNLOAD_BXNL;
			}
			// Clamps first, then validates: 12000 becomes 9999.000 and -5000 becomes -999.000, and
			// both are stored. A value inside the range but off the 0.010 step, such as 1.005,
			// fails IsValidDNLOAD_BXNL and is dropped silently, keeping the old value and raising
			// no event. SetEPACommandPayload later uses the stored value as the character count of
			// DNLOAD_BXN.
			set
			{
				decimal temp_value = value;
				if(temp_value > (decimal)DNLOAD_BXNL_Max)
				{
					temp_value = (decimal)DNLOAD_BXNL_Max;
				}
				if(temp_value < (decimal)DNLOAD_BXNL_Min)
				{
					temp_value = (decimal)DNLOAD_BXNL_Min;
				}
				if(IsValidDNLOAD_BXNL(temp_value))
				{
					this._DNLOAD.DNLOAD_BXNL = temp_value;
					this.OnPropertyChanged("DNLOAD_BXNL");
				}
			}
		}
		
		/// <summary>
		/// 	Box name.
		/// </summary>
		public string DNLOAD_BXN
		{
			get
			{
				return this._DNLOAD.DNLOAD_BXN;
			}
			set
			{
				// Null, or text longer than DNLOAD_BXN_Max (8192) characters, is ignored without
				// error; the previous value stays and no event fires. Nothing is truncated.
				string temp_value = value;
				if(IsValidDNLOAD_BXN(temp_value))
				{
					this._DNLOAD.DNLOAD_BXN = temp_value;
					this.OnPropertyChanged("DNLOAD_BXN");
				}
			}
		}
		
		/// <summary>
		/// 	File type.
		/// </summary>
		public decimal DNLOAD_FT
		{
			get
			{
				return this._DNLOAD.DNLOAD_FT;
			}
			set
			{
				decimal temp_value = value;
				// Same clamp-then-validate rule with a range of -9.000 to 99.000: 150 is stored as
				// 99.000, while 2.345 is off the 0.010 step and is ignored.
				if(temp_value > (decimal)DNLOAD_FT_Max)
				{
					temp_value = (decimal)DNLOAD_FT_Max;
				}
				if(temp_value < (decimal)DNLOAD_FT_Min)
				{
					temp_value = (decimal)DNLOAD_FT_Min;
				}
				if(IsValidDNLOAD_FT(temp_value))
				{
					this._DNLOAD.DNLOAD_FT = temp_value;
					this.OnPropertyChanged("DNLOAD_FT");
				}
			}
		}
		
		/// <summary>
		/// 	Length of the parameter value.
		/// </summary>
		public decimal DNLOAD_PVL
		{
			get
			{
				return this._DNLOAD.DNLOAD_PVL;
			}
			set
			{
				decimal temp_value = value;
				// Same range and step as DNLOAD_BXNL; SetEPACommandPayload reads the stored value
				// back as the character count of DNLOAD_PV.
				if(temp_value > (decimal)DNLOAD_PVL_Max)
				{
					temp_value = (decimal)DNLOAD_PVL_Max;
				}
				if(temp_value < (decimal)DNLOAD_PVL_Min)
				{
					temp_value = (decimal)DNLOAD_PVL_Min;
				}
				if(IsValidDNLOAD_PVL(temp_value))
				{
					this._DNLOAD.DNLOAD_PVL = temp_value;
					this.OnPropertyChanged("DNLOAD_PVL");
				}
			}
		}
		
		/// <summary>
		/// 	Parameter value.
		/// </summary>
		public string DNLOAD_PV
		{
			get
			{
				return this._DNLOAD.DNLOAD_PV;
			}
			set
			{
				string temp_value = value;
				// Same null and 8192-character rule as DNLOAD_BXN.
				if(IsValidDNLOAD_PV(temp_value))
				{
					this._DNLOAD.DNLOAD_PV = temp_value;
					this.OnPropertyChanged("DNLOAD_PV");
				}
			}
		}
		
		/// <summary>
		/// 	Message length.
		/// </summary>
		public decimal DNLOAD_MSGL
		{
			get
			{
				return this._DNLOAD.DNLOAD_MSGL;
			}
			set
			{
				decimal temp_value = value;
				// Same range and step as DNLOAD_BXNL; SetEPACommandPayload reads the stored value
				// back as the character count of DNLOAD_MSG.
				if(temp_value > (decimal)DNLOAD_MSGL_Max)
				{
					temp_value = (decimal)DNLOAD_MSGL_Max;
				}
				if(temp_value < (decimal)DNLOAD_MSGL_Min)
				{
					temp_value = (decimal)DNLOAD_MSGL_Min;
				}
				if(IsValidDNLOAD_MSGL(temp_value))
				{
					this._DNLOAD.DNLOAD_MSGL = temp_value;
					this.OnPropertyChanged("DNLOAD_MSGL");
				}
			}
		}
		
		/// <summary>
		/// 	Message.
		/// </summary>
		public string DNLOAD_MSG
		{
			get
			{
				return this._DNLOAD.DNLOAD_MSG;
			}
			set
			{
				string temp_value = value;
				// Same null and 8192-character rule as DNLOAD_BXN.
				if(IsValidDNLOAD_MSG(temp_value))
				{
					this._DNLOAD.DNLOAD_MSG = temp_value;
					this.OnPropertyChanged("DNLOAD_MSG");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return this._DNLOAD.ID;
			}
			set
			{
				UInt32 temp_value = value;
				// Values above 4294967040 are clamped down to it. The lower clamp and the step
				// check never change or reject anything, because ID_Min is 0 and ID_Increment is
				// 1.
				if(temp_value > (UInt32)ID_Max)
				{
					temp_value = (UInt32)ID_Max;
				}
				if(temp_value < (UInt32)ID_Min)
				{
					temp_value = (UInt32)ID_Min;
				}
				if(IsValidID(temp_value))
				{
					this._DNLOAD.ID = temp_value;
					this.OnPropertyChanged("ID");
				}
			}

		}

		public string Label
		{
			get
			{
				return this._DNLOAD.Label;
			}
			set
			{
				string temp_value = value;
				// Null, or more than 255 characters, is ignored and the previous label is kept.
				if(IsValidLabel(temp_value))
				{
					this._DNLOAD.Label = temp_value;
					this.OnPropertyChanged("Label");
				}

			}

		}

		#region Parameter Specific Constants
		
		// DNLOAD_BXNL Constants
		public static decimal DNLOAD_BXNL_Max
		{
			// Min and Max bound both the setter clamp and the IsValid check. Increment is the step
			// those checks enforce in thousandths, so 0.010 means a value must be a whole multiple
			// of 10 thousandths.
			get
			{
				return 9999.000m;
			}
		}
		
		public static decimal DNLOAD_BXNL_Min
		{
			get
			{
				return -999.000m;
			}
		}
		
		public static decimal DNLOAD_BXNL_Default
		{
			get
			{
				return 0.000m;
			}
		}
		
		public static decimal DNLOAD_BXNL_Increment
		{
			get
			{
				return 0.010m;
			}
		}

		public static byte DNLOAD_BXNL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_BXNL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_BXNL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_BXNL_Description
		{
			get
			{
				return "Box Name Length";
			}
		}

		public static uint DNLOAD_BXNL_ParameterNumber
		{
			get
			{
				// ParameterNumber matches this value's case label in GetEPAMacroString and the
				// second number on its line in GetEPAConfigString.
				return 0;
			}
		}

		public static uint DNLOAD_BXNL_MaxParameterSize
		{
			get
			{
				// Width passed to ConvertNumberToString and ConvertStringToNumber for this field,
				// and one of the terms summed by GetEPAPayloadLength.
				return 4;
			}
		}

		public static uint DNLOAD_BXNL_PropertyID
		{
			get
			{
				return 1316;
			}
		}
		
		// DNLOAD_BXN Constants
		public static uint DNLOAD_BXN_Max
		{
			get
			{
				// For string fields, Max and Min are character counts checked by the IsValid
				// method, not numeric bounds.
				return 8192;
			}
		}
		
		public static uint DNLOAD_BXN_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint DNLOAD_BXN_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint DNLOAD_BXN_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte DNLOAD_BXN_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_BXN_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_BXN_Description
		{
			get
			{
				return "Box Name";
			}
		}

		public static uint DNLOAD_BXN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint DNLOAD_BXN_MaxParameterSize
		{
			get
			{
				// Zero for strings: in the text form the width comes from the preceding length
				// value, so strings add nothing to GetEPAPayloadLength.
				return 0;
			}
		}

		public static uint DNLOAD_BXN_PropertyID
		{
			get
			{
				return 1317;
			}
		}
		
		// DNLOAD_FT Constants
		public static decimal DNLOAD_FT_Max
		{
			get
			{
				return 99.000m;
			}
		}
		
		public static decimal DNLOAD_FT_Min
		{
			get
			{
				return -9.000m;
			}
		}
		
		public static decimal DNLOAD_FT_Default
		{
			get
			{
				return 0.000m;
			}
		}
		
		public static decimal DNLOAD_FT_Increment
		{
			get
			{
				return 0.010m;
			}
		}

		public static byte DNLOAD_FT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_FT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_FT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_FT_Description
		{
			get
			{
				return "File Type";
			}
		}

		public static uint DNLOAD_FT_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint DNLOAD_FT_MaxParameterSize
		{
			get
			{
				return 2;
			}
		}

		public static uint DNLOAD_FT_PropertyID
		{
			get
			{
				return 1318;
			}
		}
		
		// DNLOAD_PVL Constants
		public static decimal DNLOAD_PVL_Max
		{
			get
			{
				return 9999.000m;
			}
		}
		
		public static decimal DNLOAD_PVL_Min
		{
			get
			{
				return -999.000m;
			}
		}
		
		public static decimal DNLOAD_PVL_Default
		{
			get
			{
				return 0.000m;
			}
		}
		
		public static decimal DNLOAD_PVL_Increment
		{
			get
			{
				return 0.010m;
			}
		}

		public static byte DNLOAD_PVL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_PVL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_PVL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_PVL_Description
		{
			get
			{
				return "Parameter Value Length";
			}
		}

		public static uint DNLOAD_PVL_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint DNLOAD_PVL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}

		public static uint DNLOAD_PVL_PropertyID
		{
			get
			{
				return 1319;
			}
		}
		
		// DNLOAD_PV Constants
		public static uint DNLOAD_PV_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static uint DNLOAD_PV_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint DNLOAD_PV_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint DNLOAD_PV_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte DNLOAD_PV_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_PV_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_PV_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_PV_Description
		{
			get
			{
				return "Parameter Value";
			}
		}

		public static uint DNLOAD_PV_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint DNLOAD_PV_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint DNLOAD_PV_PropertyID
		{
			get
			{
				return 1320;
			}
		}
		
		// DNLOAD_MSGL Constants
		public static decimal DNLOAD_MSGL_Max
		{
			get
			{
				return 9999.000m;
			}
		}
		
		public static decimal DNLOAD_MSGL_Min
		{
			get
			{
				return -999.000m;
			}
		}
		
		public static decimal DNLOAD_MSGL_Default
		{
			get
			{
				return 0.000m;
			}
		}
		
		public static decimal DNLOAD_MSGL_Increment
		{
			get
			{
				return 0.010m;
			}
		}

		public static byte DNLOAD_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}

		public static uint DNLOAD_MSGL_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint DNLOAD_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}

		public static uint DNLOAD_MSGL_PropertyID
		{
			get
			{
				return 1321;
			}
		}
		
		// DNLOAD_MSG Constants
		public static uint DNLOAD_MSG_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static uint DNLOAD_MSG_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint DNLOAD_MSG_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint DNLOAD_MSG_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte DNLOAD_MSG_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool DNLOAD_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint DNLOAD_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string DNLOAD_MSG_Description
		{
			get
			{
				return "Message";
			}
		}

		public static uint DNLOAD_MSG_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint DNLOAD_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint DNLOAD_MSG_PropertyID
		{
			get
			{
				return 1322;
			}
		}
		
		// Constants for ID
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
                // (uint)1.0 is simply 1, so id % ID_Increment in IsValidID is always 0.
                return (uint)1.0;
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
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		

		// Constants for Label
		public static uint Label_Max
		{
		  get
		  {
		    // Character limit enforced by IsValidLabel; the label travels only in the binary
		    // payload, not in the EPA text strings.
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
		    return 0;
		  }
		}

		public static uint Label_MaxParameterSize
		{
		  get
		  {
		    return 0;
		  }
		}

		public static uint Label_PropertyID
		{
		  get
		  {
		    return 65538;
		  }

		}
		#endregion
		
		/// <summary>
		/// Each assignment goes through its setter, so each raises PropertyChanged if a handler is
		/// attached and notifications are on. Numeric defaults carry three decimal places (0.000m)
		/// and print that way in the EPA strings until changed.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.DNLOAD_BXNL = DNLOAD_BXNL_Default;
			this.DNLOAD_BXN = "";
			this.DNLOAD_FT = DNLOAD_FT_Default;
			this.DNLOAD_PVL = DNLOAD_PVL_Default;
			this.DNLOAD_PV = "";
			this.DNLOAD_MSGL = DNLOAD_MSGL_Default;
			this.DNLOAD_MSG = "";

			this.ID = ID_Default;

			this.Label = "";
		}

		public void SetValues(DownloadSettings dnload)
		{
			// Values come from the source's getters and pass through this object's setters, so the
			// ID is copied too. SetPayloadData with isCopy is the path that keeps the existing ID.
			this.DNLOAD_BXNL = dnload.DNLOAD_BXNL;
			this.DNLOAD_BXN = dnload.DNLOAD_BXN;
			this.DNLOAD_FT = dnload.DNLOAD_FT;
			this.DNLOAD_PVL = dnload.DNLOAD_PVL;
			this.DNLOAD_PV = dnload.DNLOAD_PV;
			this.DNLOAD_MSGL = dnload.DNLOAD_MSGL;
			this.DNLOAD_MSG = dnload.DNLOAD_MSG;

			this.ID = dnload.ID;

			this.Label = dnload.Label;
		}

		public override bool Equals(object other)
		{
			// Compares the private structs of both objects. Decimal comparison ignores scale, so
			// 1.0 and 1.000 are equal; strings are compared ordinally and case-sensitively.
			if(!(other is DownloadSettings))
				return false;
			if(this._DNLOAD.DNLOAD_BXNL != ((DownloadSettings)other)._DNLOAD.DNLOAD_BXNL)
			  return false;
			if(this._DNLOAD.DNLOAD_BXN != ((DownloadSettings)other)._DNLOAD.DNLOAD_BXN)
			  return false;
			if(this._DNLOAD.DNLOAD_FT != ((DownloadSettings)other)._DNLOAD.DNLOAD_FT)
			  return false;
			if(this._DNLOAD.DNLOAD_PVL != ((DownloadSettings)other)._DNLOAD.DNLOAD_PVL)
			  return false;
			if(this._DNLOAD.DNLOAD_PV != ((DownloadSettings)other)._DNLOAD.DNLOAD_PV)
			  return false;
			if(this._DNLOAD.DNLOAD_MSGL != ((DownloadSettings)other)._DNLOAD.DNLOAD_MSGL)
			  return false;
			if(this._DNLOAD.DNLOAD_MSG != ((DownloadSettings)other)._DNLOAD.DNLOAD_MSG)
			  return false;
			if(this._DNLOAD.ID != ((DownloadSettings)other)._DNLOAD.ID)
			  return false;
			if(this._DNLOAD.Label != ((DownloadSettings)other)._DNLOAD.Label)
			  return false;
			return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			if(IsValidDNLOAD_BXNL(this._DNLOAD.DNLOAD_BXNL))
			  return true;
			if(IsValidDNLOAD_BXN(this._DNLOAD.DNLOAD_BXN))
			  return true;
			if(IsValidDNLOAD_FT(this._DNLOAD.DNLOAD_FT))
			  return true;
			if(IsValidDNLOAD_PVL(this._DNLOAD.DNLOAD_PVL))
			  return true;
			if(IsValidDNLOAD_PV(this._DNLOAD.DNLOAD_PV))
			  return true;
			if(IsValidDNLOAD_MSGL(this._DNLOAD.DNLOAD_MSGL))
			  return true;
			if(IsValidDNLOAD_MSG(this._DNLOAD.DNLOAD_MSG))
			  return true;
			if(IsValidID(this._DNLOAD.ID))
			  return true;
			if(IsValidLabel(this._DNLOAD.Label))
			  return true;
			return false;
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool temp_result = true;
			// The outer payload gets type 0x693, the type SetPayloadData checks for. It is set
			// before the try, so the out parameter is assigned even when building fails and false
			// is returned.
			C1Packet.InitPayload(out payload, 0x693, 2);
			try
			{
				// Each string becomes its own nested payload. Its Header.PayloadLength is used
				// both in the total length and to advance index, so the two stay in step.
				C1Packet.SPayload DNLOAD_BXN_payload = C1Packet.CreateStringPayload(_DNLOAD.DNLOAD_BXN);
				
				C1Packet.SPayload DNLOAD_PV_payload = C1Packet.CreateStringPayload(_DNLOAD.DNLOAD_PV);
				
				C1Packet.SPayload DNLOAD_MSG_payload = C1Packet.CreateStringPayload(_DNLOAD.DNLOAD_MSG);
				
				C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_DNLOAD.Label);
				
				uint index = 0;
				// Total is four 16-byte slots for the decimals, four bytes for the ID and the four
				// nested string payload lengths, giving 68 bytes plus the strings. The terms
				// follow the order of the writes below.
				uint length = 
										16 + 
										DNLOAD_BXN_payload.Header.PayloadLength + 
										(uint)16 + 
										(uint)16 + 
										DNLOAD_PV_payload.Header.PayloadLength + 
										(uint)16 + 
										DNLOAD_MSG_payload.Header.PayloadLength + 
										sizeof(uint) + 
										Label_payload.Header.PayloadLength;
				payload.Payload = new byte[length];
				// Each decimal is narrowed to a 4-byte float and written at the start of a 16-byte
				// slot. The new array is zero-filled, so the other 12 bytes stay 0. Float keeps
				// only about seven significant digits, so values are rounded to that precision.
				BitConverter.GetBytes((float)_DNLOAD.DNLOAD_BXNL).CopyTo(payload.Payload, 
					index);
				index += 16;
				C1Packet.PayloadToByteArray(DNLOAD_BXN_payload).CopyTo(payload.Payload, 
					index);
				index += DNLOAD_BXN_payload.Header.PayloadLength;
				BitConverter.GetBytes((float)_DNLOAD.DNLOAD_FT).CopyTo(payload.Payload, 
					index);
				index += 16;
				BitConverter.GetBytes((float)_DNLOAD.DNLOAD_PVL).CopyTo(payload.Payload, 
					index);
				index += 16;
				C1Packet.PayloadToByteArray(DNLOAD_PV_payload).CopyTo(payload.Payload, 
					index);
				index += DNLOAD_PV_payload.Header.PayloadLength;
				BitConverter.GetBytes((float)_DNLOAD.DNLOAD_MSGL).CopyTo(payload.Payload, 
					index);
				index += 16;
				C1Packet.PayloadToByteArray(DNLOAD_MSG_payload).CopyTo(payload.Payload, 
					index);
				index += DNLOAD_MSG_payload.Header.PayloadLength;
				// The ID takes exactly 4 bytes in the machine's byte order, as BitConverter writes
				// it, with no padding slot.
				BitConverter.GetBytes(_DNLOAD.ID).CopyTo(payload.Payload, 
					index);
				index += sizeof(UInt32);
				C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, 
					index);
				index += Label_payload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{	temp_result = false;
			}
			// False means an exception was thrown while building; payload may then hold a partly
			// filled array.
			return temp_result;
		}

		/// <summary>
		/// Reads the layout GetPayloadData writes, in the same order and slot sizes. A payload of
		/// any other type returns false and changes nothing. Each value passes through its setter,
		/// so out-of-range numbers are clamped and invalid strings are skipped while reading
		/// carries on.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool temp_result = true;
			
			// Verify payload type
			if(payload.Header.PayloadType != 0x693)
			{
				temp_result = false;
			}
			else
			{
				try
				{
					// With sendNotifications false, the per-property events are suppressed and one
					// PropertyChanged named "DNLOAD" is raised at the end instead.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
					uint index = 0;
					// Reads the 4-byte float at the start of the slot, then skips the whole
					// 16-byte slot.
					this.DNLOAD_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					// ByteArrayToPayload moves index past the nested payload through ref, which is
					// how the next fixed slot is found.
					C1Packet.SPayload DNLOAD_BXN_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					DNLOAD_BXN = Encoding.UTF8.GetString(DNLOAD_BXN_payload.Payload);
					this.DNLOAD_FT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.DNLOAD_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					C1Packet.SPayload DNLOAD_PV_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					DNLOAD_PV = Encoding.UTF8.GetString(DNLOAD_PV_payload.Payload);
					this.DNLOAD_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					C1Packet.SPayload DNLOAD_MSG_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					DNLOAD_MSG = Encoding.UTF8.GetString(DNLOAD_MSG_payload.Payload);
					
					// With isCopy true the stored ID is kept, but index still moves past its 4
					// bytes so the label is read from the right place.
					if(!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += sizeof(UInt32);
					C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(Label_payload.Payload);
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("DNLOAD");
					}
				}
				catch
				{	temp_result = false;
					// Notifications are restored on failure too. Values read before the exception
					// stay set, and no "DNLOAD" event is raised.
					_SendNotification = true;
				}
			}
			
			return temp_result;
		}

		/// <summary>
		/// Builds the shared line prefix "0,ID," and delegates to the overload; with ID 7 the
		/// prefix is "0,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 
				0,
				ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends seven CRLF-terminated lines, one per value: prefix, 0, ParameterNumber,
			// value. With prefix "0,7," and DNLOAD_BXNL at its default 0.000m the first line is
			// "0,7,0,0,0.000". Numeric lines use the invariant culture, so the decimal separator
			// is always a period. ID and Label get no line of their own.
			configString = configString + 
			string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				0,
				DNLOAD_BXNL);
			
			configString = configString + 
			string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				1,
				DNLOAD_BXN);
			
			configString = configString + 
			string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				2,
				DNLOAD_FT);
			
			configString = configString + 
			string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				3,
				DNLOAD_PVL);
			
			configString = configString + 
			string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				4,
				DNLOAD_PV);
			
			configString = configString + 
			string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				5,
				DNLOAD_MSGL);
			
			configString = configString + 
			string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				0,
				6,
				DNLOAD_MSG);
			
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces rather than appends to configString, giving "0,ID", for example "0,7".
			configString = string.Format("{0},{1}", 
				0,
				ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, 
			uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 is handled. Any other sub-block, or a parameter number outside 0 to
			// 6, leaves macrostring untouched.
			if(subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
				
				// Case numbers match each field's ParameterNumber constant; the output is the
				// prefix, a comma and the value.
				case 0:
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
						prefix,
						DNLOAD_BXNL);
					break;
				}
				case 1:
				{
					macrostring = string.Format("{0},{1}", 
						prefix,
						DNLOAD_BXN);
					break;
				}
				case 2:
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
						prefix,
						DNLOAD_FT);
					break;
				}
				case 3:
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
						prefix,
						DNLOAD_PVL);
					break;
				}
				case 4:
				{
					macrostring = string.Format("{0},{1}", 
						prefix,
						DNLOAD_PV);
					break;
				}
				case 5:
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
						prefix,
						DNLOAD_MSGL);
					break;
				}
				case 6:
				{
					macrostring = string.Format("{0},{1}", 
						prefix,
						DNLOAD_MSG);
					break;
				}
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 4 + 0 + 2 + 4 + 0 + 4 + 0 + 0 = 14, so payloadLength becomes
			// "14". String fields add 0 and Label is not counted.
			UInt32 length = 	DNLOAD_BXNL_MaxParameterSize + 
				DNLOAD_BXN_MaxParameterSize + 
				DNLOAD_FT_MaxParameterSize + 
				DNLOAD_PVL_MaxParameterSize + 
				DNLOAD_PV_MaxParameterSize + 
				DNLOAD_MSGL_MaxParameterSize + 
				DNLOAD_MSG_MaxParameterSize + 
				ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", 
				length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in the order SetEPACommandPayload reads them: each number at its
			// fixed width, followed by the raw string with no delimiter. The third argument is the
			// length of the value's current-culture text, for example 5 for the default 0.000m.
			payload = payload + 
			C1Packet.ConvertNumberToString(DNLOAD_BXNL, 
				DNLOAD_BXNL_MaxParameterSize, 
				DNLOAD_BXNL.ToString().Length);
			
			// The string is appended as is; it can be split back out only if DNLOAD_BXNL holds its
			// character count.
			payload = payload + 
			DNLOAD_BXN;
			
			payload = payload + 
			C1Packet.ConvertNumberToString(DNLOAD_FT, 
				DNLOAD_FT_MaxParameterSize, 
				DNLOAD_FT.ToString().Length);
			
			payload = payload + 
			C1Packet.ConvertNumberToString(DNLOAD_PVL, 
				DNLOAD_PVL_MaxParameterSize, 
				DNLOAD_PVL.ToString().Length);
			
			payload = payload + 
			DNLOAD_PV;
			
			payload = payload + 
			C1Packet.ConvertNumberToString(DNLOAD_MSGL, 
				DNLOAD_MSGL_MaxParameterSize, 
				DNLOAD_MSGL.ToString().Length);
			
			payload = payload + 
			DNLOAD_MSG;
			
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			int length = 0;
			
			// The number passes through the DNLOAD_BXNL setter, so a value outside -999 to 9999 is
			// clamped and an off-step value is rejected. In that case the previous value is used
			// as the length.
			DNLOAD_BXNL = C1Packet.ConvertStringToNumber(payload, ref position, 
				DNLOAD_BXNL_MaxParameterSize);
			
			// Convert.ToInt32 rounds to the nearest integer with ties to even, so 12.5 gives 12
			// and 13.5 gives 14. A negative length makes Substring throw
			// ArgumentOutOfRangeException, which this method does not catch.
			length = Convert.ToInt32(DNLOAD_BXNL);
			
			// Trim('\0') removes null padding from the fixed-length slice. The result then goes
			// through the DNLOAD_BXN setter, so text over 8192 characters is ignored.
			DNLOAD_BXN = payload.Substring(position, length).Trim('\0');
			position += length;
			
			// FT has no string after it; ConvertStringToNumber moves position on to the next
			// number through ref.
			DNLOAD_FT = C1Packet.ConvertStringToNumber(payload, ref position, 
				DNLOAD_FT_MaxParameterSize);
			
			DNLOAD_PVL = C1Packet.ConvertStringToNumber(payload, ref position, 
				DNLOAD_PVL_MaxParameterSize);
			
			// Same rounding and negative-length behaviour as the DNLOAD_BXN length above.
			length = Convert.ToInt32(DNLOAD_PVL);
			
			DNLOAD_PV = payload.Substring(position, length).Trim('\0');
			position += length;
			
			DNLOAD_MSGL = C1Packet.ConvertStringToNumber(payload, ref position, 
				DNLOAD_MSGL_MaxParameterSize);
			
			// Same rounding and negative-length behaviour as the DNLOAD_BXN length above. ID and
			// Label are not read from this text.
			length = Convert.ToInt32(DNLOAD_MSGL);
			
			DNLOAD_MSG = payload.Substring(position, length).Trim('\0');
			position += length;
			
		}

		/// <summary>
		/// Works in whole thousandths: the value and both bounds are multiplied by 1000 and
		/// converted to Int64, and the value must be a multiple of the increment, 10 thousandths.
		/// So 12.34 gives 12340, remainder 0, valid; 12.345 gives 12345, remainder 5, invalid. A
		/// value equal to Max passes even when off the step.
		/// </summary>
		protected bool IsValidDNLOAD_BXNL(decimal dnload_bxnl)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(Convert.ToInt64(		dnload_bxnl * (decimal)1000.0) < Convert.ToInt64((decimal)DNLOAD_BXNL_Min * 1000) || 
			Convert.ToInt64(		dnload_bxnl * (decimal)1000.0) > Convert.ToInt64((decimal)DNLOAD_BXNL_Max * 1000)
			)
			{
				temp_result = false;
			}
			else if(Convert.ToInt64(		dnload_bxnl * (decimal)1000.0) % Convert.ToInt64((decimal)DNLOAD_BXNL_Increment * 1000) != 0)
			{
				if(dnload_bxnl != DNLOAD_BXNL_Max)
				{
					temp_result = false;
				}
			}
			return temp_result;
		}
		
		/// <summary>
		/// Only null and length matter. Length is never below 0, so empty text is always valid.
		/// </summary>
		protected bool IsValidDNLOAD_BXN(string dnload_bxn)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(dnload_bxn == null || dnload_bxn.Length < DNLOAD_BXN_Min || dnload_bxn.Length > DNLOAD_BXN_Max)
			{
				temp_result = false;
			}
			return temp_result;
		}
		
		/// <summary>
		/// Same thousandths test, with bounds -9000 and 99000 and a step of 10.
		/// </summary>
		protected bool IsValidDNLOAD_FT(decimal dnload_ft)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(Convert.ToInt64(		dnload_ft * (decimal)1000.0) < Convert.ToInt64((decimal)DNLOAD_FT_Min * 1000) || 
			Convert.ToInt64(		dnload_ft * (decimal)1000.0) > Convert.ToInt64((decimal)DNLOAD_FT_Max * 1000)
			)
			{
				temp_result = false;
			}
			else if(Convert.ToInt64(		dnload_ft * (decimal)1000.0) % Convert.ToInt64((decimal)DNLOAD_FT_Increment * 1000) != 0)
			{
				if(dnload_ft != DNLOAD_FT_Max)
				{
					temp_result = false;
				}
			}
			return temp_result;
		}
		
		/// <summary>
		/// Same thousandths test as DNLOAD_BXNL, with bounds -999000 and 9999000.
		/// </summary>
		protected bool IsValidDNLOAD_PVL(decimal dnload_pvl)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(Convert.ToInt64(		dnload_pvl * (decimal)1000.0) < Convert.ToInt64((decimal)DNLOAD_PVL_Min * 1000) || 
			Convert.ToInt64(		dnload_pvl * (decimal)1000.0) > Convert.ToInt64((decimal)DNLOAD_PVL_Max * 1000)
			)
			{
				temp_result = false;
			}
			else if(Convert.ToInt64(		dnload_pvl * (decimal)1000.0) % Convert.ToInt64((decimal)DNLOAD_PVL_Increment * 1000) != 0)
			{
				if(dnload_pvl != DNLOAD_PVL_Max)
				{
					temp_result = false;
				}
			}
			return temp_result;
		}
		
		/// <summary>
		/// Same null and length rule as IsValidDNLOAD_BXN, with an 8192-character limit.
		/// </summary>
		protected bool IsValidDNLOAD_PV(string dnload_pv)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(dnload_pv == null || dnload_pv.Length < DNLOAD_PV_Min || dnload_pv.Length > DNLOAD_PV_Max)
			{
				temp_result = false;
			}
			return temp_result;
		}
		
		/// <summary>
		/// Same thousandths test as DNLOAD_BXNL, with bounds -999000 and 9999000.
		/// </summary>
		protected bool IsValidDNLOAD_MSGL(decimal dnload_msgl)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(Convert.ToInt64(		dnload_msgl * (decimal)1000.0) < Convert.ToInt64((decimal)DNLOAD_MSGL_Min * 1000) || 
			Convert.ToInt64(		dnload_msgl * (decimal)1000.0) > Convert.ToInt64((decimal)DNLOAD_MSGL_Max * 1000)
			)
			{
				temp_result = false;
			}
			else if(Convert.ToInt64(		dnload_msgl * (decimal)1000.0) % Convert.ToInt64((decimal)DNLOAD_MSGL_Increment * 1000) != 0)
			{
				if(dnload_msgl != DNLOAD_MSGL_Max)
				{
					temp_result = false;
				}
			}
			return temp_result;
		}
		
		/// <summary>
		/// Same null and length rule as IsValidDNLOAD_BXN, with an 8192-character limit.
		/// </summary>
		protected bool IsValidDNLOAD_MSG(string dnload_msg)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(dnload_msg == null || dnload_msg.Length < DNLOAD_MSG_Min || dnload_msg.Length > DNLOAD_MSG_Max)
			{
				temp_result = false;
			}
			return temp_result;
		}
		
		/// <summary>
		/// With ID_Increment 1 the modulo branch never fails, so only the upper bound 4294967040
		/// can reject an ID.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool temp_result = true;
			// Check value against minimum and maximum legal values
			if(id < (UInt32)ID_Min || id > (UInt32)ID_Max)
			{
				temp_result = false;
			}
			else if(id % (UInt32)ID_Increment != 0)
			{
				if(id != (UInt32)ID_Max)
				{
					temp_result = false;
				}
			}
			return temp_result;

		}
		
		/// <summary>
		/// Accepts any non-null text of at most 255 characters, including empty text.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool temp_result = true;
			
			// Check value against minimum and maximum legal values
			if(label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				temp_result = false;
			}
			
			return temp_result;
		}
		
		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing when no handler is attached or while SetPayloadData has notifications
		/// suspended.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{   
			if(this.PropertyChanged != null && this._SendNotification)
			{   
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));   
			} 
		}
		#endregion
	}
}
