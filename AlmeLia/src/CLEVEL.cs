using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// Class that represents the SPT_Level message
	/// </summary>
	public class CLEVEL : INotifyPropertyChanged
	{
		public CLEVEL()
		{
			// The struct's string fields start null. Setting them empty first means no string
			// field is ever null, even if a setter later rejects a value.
			this._LEVEL.LEVEL_PV = string.Empty;
			this._LEVEL.LEVEL_MSG = string.Empty;
			this._LEVEL.Label = string.Empty;
			// SetDefaultValues is virtual and called here, so an override runs before the body of
			// a derived class's constructor.
			this.SetDefaultValues();
		}

		public CLEVEL(CLEVEL level)
			: this()
		{
			// Defaults are set first, then each value is copied through its setter. A null level
			// throws NullReferenceException from SetValues.
			this.SetValues(level);
		}

		~CLEVEL()
		{
		}

		#region Parameter Properties
		/// <summary>
		/// LEVEL_TOV parameter
		/// </summary>
		public decimal LEVEL_TOV
		{
			get { return this._LEVEL.LEVEL_TOV; }
			set
			{
				// Out-of-range numbers are clamped rather than rejected: 12000 is stored as 9999
				// and -5000 as -999. The step check below can still reject an in-range value; then
				// the old value stays and no event is raised.
				if (value > LEVEL_TOV_Max)
				{
					value = LEVEL_TOV_Max;
				}
				if (value < LEVEL_TOV_Min)
				{
					value = LEVEL_TOV_Min;
				}
				if (this.IsValidLEVEL_TOV(value))
				{
					// An accepted value raises PropertyChanged even when it equals the current
					// one.
					this._LEVEL.LEVEL_TOV = value;

					this.OnPropertyChanged("LEVEL_TOV");
				}
			}
		}
		/// <summary>
		/// LEVEL_EPT parameter
		/// </summary>
		public decimal LEVEL_EPT
		{
			get { return this._LEVEL.LEVEL_EPT; }
			set
			{
				if (value > LEVEL_EPT_Max)
				{
					value = LEVEL_EPT_Max;
				}
				if (value < LEVEL_EPT_Min)
				{
					value = LEVEL_EPT_Min;
				}
				if (this.IsValidLEVEL_EPT(value))
				{
					this._LEVEL.LEVEL_EPT = value;

					this.OnPropertyChanged("LEVEL_EPT");
				}
			}
		}
		/// <summary>
		/// LEVEL_EPN parameter
		/// </summary>
		public decimal LEVEL_EPN
		{
			get { return this._LEVEL.LEVEL_EPN; }
			set
			{
				if (value > LEVEL_EPN_Max)
				{
					value = LEVEL_EPN_Max;
				}
				if (value < LEVEL_EPN_Min)
				{
					value = LEVEL_EPN_Min;
				}
				if (this.IsValidLEVEL_EPN(value))
				{
					this._LEVEL.LEVEL_EPN = value;

					this.OnPropertyChanged("LEVEL_EPN");
				}
			}
		}
		/// <summary>
		/// LEVEL_MT parameter
		/// </summary>
		public decimal LEVEL_MT
		{
			get { return this._LEVEL.LEVEL_MT; }
			set
			{
				if (value > LEVEL_MT_Max)
				{
					value = LEVEL_MT_Max;
				}
				if (value < LEVEL_MT_Min)
				{
					value = LEVEL_MT_Min;
				}
				if (this.IsValidLEVEL_MT(value))
				{
					this._LEVEL.LEVEL_MT = value;

					this.OnPropertyChanged("LEVEL_MT");
				}
			}
		}
		/// <summary>
		/// LEVEL_PVL parameter
		/// </summary>
		public decimal LEVEL_PVL
		{
			get { return this._LEVEL.LEVEL_PVL; }
			set
			{
				if (value > LEVEL_PVL_Max)
				{
					value = LEVEL_PVL_Max;
				}
				if (value < LEVEL_PVL_Min)
				{
					value = LEVEL_PVL_Min;
				}
				if (this.IsValidLEVEL_PVL(value))
				{
					this._LEVEL.LEVEL_PVL = value;

					this.OnPropertyChanged("LEVEL_PVL");
				}
			}
		}
		/// <summary>
		/// LEVEL_PV parameter
		/// </summary>
		public string LEVEL_PV
		{
			get { return this._LEVEL.LEVEL_PV; }
			set
			{
				// Strings are never truncated. A null value, or one longer than 8192 characters,
				// is ignored, and the old value is kept with no event.
				if (this.IsValidLEVEL_PV(value))
				{
					this._LEVEL.LEVEL_PV = value;

					this.OnPropertyChanged("LEVEL_PV");
				}
			}
		}
		/// <summary>
		/// LEVEL_MSGL parameter
		/// </summary>
		public decimal LEVEL_MSGL
		{
			get { return this._LEVEL.LEVEL_MSGL; }
			set
			{
				if (value > LEVEL_MSGL_Max)
				{
					value = LEVEL_MSGL_Max;
				}
				if (value < LEVEL_MSGL_Min)
				{
					value = LEVEL_MSGL_Min;
				}
				if (this.IsValidLEVEL_MSGL(value))
				{
					this._LEVEL.LEVEL_MSGL = value;

					this.OnPropertyChanged("LEVEL_MSGL");
				}
			}
		}
		/// <summary>
		/// LEVEL_MSG parameter
		/// </summary>
		public string LEVEL_MSG
		{
			get { return this._LEVEL.LEVEL_MSG; }
			set
			{
				if (this.IsValidLEVEL_MSG(value))
				{
					this._LEVEL.LEVEL_MSG = value;

					this.OnPropertyChanged("LEVEL_MSG");
				}
			}
		}
		/// <summary>
		/// ID parameter
		/// </summary>
		public UInt32 ID
		{
			get { return this._LEVEL.ID; }
			set
			{
				// IDs above ID_Max are lowered to it. With ID_Increment at 1 the step check never
				// rejects an ID.
				if (value > ID_Max)
				{
					value = ID_Max;
				}
				if (value < ID_Min)
				{
					value = ID_Min;
				}
				if (this.IsValidID(value))
				{
					this._LEVEL.ID = value;

					this.OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Label parameter
		/// </summary>
		public string Label
		{
			get { return this._LEVEL.Label; }
			set
			{
				// Label allows up to 255 characters, with the same rule: a longer or null value is
				// ignored.
				if (this.IsValidLabel(value))
				{
					this._LEVEL.Label = value;

					this.OnPropertyChanged("Label");
				}
			}
		}
		#endregion
		#region Parameter Constants
		/// <summary>
		/// LEVEL_TOV maximum value
		/// </summary>
		public static decimal LEVEL_TOV_Max { get { return 9999.0M; } }
		/// <summary>
		/// LEVEL_TOV minimum value
		/// </summary>
		public static decimal LEVEL_TOV_Min { get { return -999.0M; } }
		/// <summary>
		/// LEVEL_TOV default value
		/// </summary>
		public static decimal LEVEL_TOV_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_TOV increment value
		/// </summary>
		public static decimal LEVEL_TOV_Increment { get { return 0.01M; } }
		/// <summary>
		/// LEVEL_TOV precision value
		/// </summary>
		public static byte LEVEL_TOV_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_TOV read only
		/// </summary>
		public static bool LEVEL_TOV_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_TOV array count
		/// </summary>
		public static uint LEVEL_TOV_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_TOV description
		/// </summary>
		public static string LEVEL_TOV_Description { get { return "Timeout Value"; } }
		/// <summary>
		/// LEVEL_TOV parameter number
		/// </summary>
		public static uint LEVEL_TOV_ParameterNumber { get { return 0; } }
		/// <summary>
		/// LEVEL_TOV maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_TOV_MaxParameterSize { get { return 4; } }
		/// <summary>
		/// LEVEL_TOV property identifier
		/// </summary>
		public static uint LEVEL_TOV_PropertyID { get { return 1417; } }
		/// <summary>
		/// LEVEL_EPT maximum value
		/// </summary>
		public static decimal LEVEL_EPT_Max { get { return 99.0M; } }
		/// <summary>
		/// LEVEL_EPT minimum value
		/// </summary>
		public static decimal LEVEL_EPT_Min { get { return -9.0M; } }
		/// <summary>
		/// LEVEL_EPT default value
		/// </summary>
		public static decimal LEVEL_EPT_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_EPT increment value
		/// </summary>
		public static decimal LEVEL_EPT_Increment { get { return 0.01M; } }
		/// <summary>
		/// LEVEL_EPT precision value
		/// </summary>
		public static byte LEVEL_EPT_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_EPT read only
		/// </summary>
		public static bool LEVEL_EPT_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_EPT array count
		/// </summary>
		public static uint LEVEL_EPT_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_EPT description
		/// </summary>
		public static string LEVEL_EPT_Description { get { return "End Point Type"; } }
		/// <summary>
		/// LEVEL_EPT parameter number
		/// </summary>
		public static uint LEVEL_EPT_ParameterNumber { get { return 1; } }
		/// <summary>
		/// LEVEL_EPT maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_EPT_MaxParameterSize { get { return 2; } }
		/// <summary>
		/// LEVEL_EPT property identifier
		/// </summary>
		public static uint LEVEL_EPT_PropertyID { get { return 1418; } }
		/// <summary>
		/// LEVEL_EPN maximum value
		/// </summary>
		public static decimal LEVEL_EPN_Max { get { return 9999.0M; } }
		/// <summary>
		/// LEVEL_EPN minimum value
		/// </summary>
		public static decimal LEVEL_EPN_Min { get { return -999.0M; } }
		/// <summary>
		/// LEVEL_EPN default value
		/// </summary>
		public static decimal LEVEL_EPN_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_EPN increment value
		/// </summary>
		public static decimal LEVEL_EPN_Increment { get { return 0.01M; } }
		/// <summary>
		/// LEVEL_EPN precision value
		/// </summary>
		public static byte LEVEL_EPN_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_EPN read only
		/// </summary>
		public static bool LEVEL_EPN_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_EPN array count
		/// </summary>
		public static uint LEVEL_EPN_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_EPN description
		/// </summary>
		public static string LEVEL_EPN_Description { get { return "End Point Number"; } }
		/// <summary>
		/// LEVEL_EPN parameter number
		/// </summary>
		public static uint LEVEL_EPN_ParameterNumber { get { return 2; } }
		/// <summary>
		/// LEVEL_EPN maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_EPN_MaxParameterSize { get { return 4; } }
		/// <summary>
		/// LEVEL_EPN property identifier
		/// </summary>
		public static uint LEVEL_EPN_PropertyID { get { return 1419; } }
		/// <summary>
		/// LEVEL_MT maximum value
		/// </summary>
		public static decimal LEVEL_MT_Max { get { return 99.0M; } }
		/// <summary>
		/// LEVEL_MT minimum value
		/// </summary>
		public static decimal LEVEL_MT_Min { get { return -9.0M; } }
		/// <summary>
		/// LEVEL_MT default value
		/// </summary>
		public static decimal LEVEL_MT_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_MT increment value
		/// </summary>
		public static decimal LEVEL_MT_Increment { get { return 0.01M; } }
		/// <summary>
		/// LEVEL_MT precision value
		/// </summary>
		public static byte LEVEL_MT_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_MT read only
		/// </summary>
		public static bool LEVEL_MT_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_MT array count
		/// </summary>
		public static uint LEVEL_MT_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_MT description
		/// </summary>
		public static string LEVEL_MT_Description { get { return "Meter Type"; } }
		/// <summary>
		/// LEVEL_MT parameter number
		/// </summary>
		public static uint LEVEL_MT_ParameterNumber { get { return 3; } }
		/// <summary>
		/// LEVEL_MT maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_MT_MaxParameterSize { get { return 2; } }
		/// <summary>
		/// LEVEL_MT property identifier
		/// </summary>
		public static uint LEVEL_MT_PropertyID { get { return 1420; } }
		/// <summary>
		/// LEVEL_PVL maximum value
		/// </summary>
		public static decimal LEVEL_PVL_Max { get { return 9999.0M; } }
		/// <summary>
		/// LEVEL_PVL minimum value
		/// </summary>
		public static decimal LEVEL_PVL_Min { get { return -999.0M; } }
		/// <summary>
		/// LEVEL_PVL default value
		/// </summary>
		public static decimal LEVEL_PVL_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_PVL increment value
		/// </summary>
		public static decimal LEVEL_PVL_Increment { get { return 0.01M; } }
		/// <summary>
		/// LEVEL_PVL precision value
		/// </summary>
		public static byte LEVEL_PVL_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_PVL read only
		/// </summary>
		public static bool LEVEL_PVL_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_PVL array count
		/// </summary>
		public static uint LEVEL_PVL_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_PVL description
		/// </summary>
		public static string LEVEL_PVL_Description { get { return "Parameter Value Length"; } }
		/// <summary>
		/// LEVEL_PVL parameter number
		/// </summary>
		public static uint LEVEL_PVL_ParameterNumber { get { return 4; } }
		/// <summary>
		/// LEVEL_PVL maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_PVL_MaxParameterSize { get { return 4; } }
		/// <summary>
		/// LEVEL_PVL property identifier
		/// </summary>
		public static uint LEVEL_PVL_PropertyID { get { return 1421; } }
		/// <summary>
		/// LEVEL_PV maximum value
		/// </summary>
		public static uint LEVEL_PV_Max { get { return 8192; } }
		/// <summary>
		/// LEVEL_PV minimum value
		/// </summary>
		public static uint LEVEL_PV_Min { get { return 0; } }
		/// <summary>
		/// LEVEL_PV default value
		/// </summary>
		public static uint LEVEL_PV_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_PV increment value
		/// </summary>
		public static uint LEVEL_PV_Increment { get { return 1; } }
		/// <summary>
		/// LEVEL_PV precision value
		/// </summary>
		public static byte LEVEL_PV_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_PV read only
		/// </summary>
		public static bool LEVEL_PV_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_PV array count
		/// </summary>
		public static uint LEVEL_PV_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_PV description
		/// </summary>
		public static string LEVEL_PV_Description { get { return "Parameter Value"; } }
		/// <summary>
		/// LEVEL_PV parameter number
		/// </summary>
		public static uint LEVEL_PV_ParameterNumber { get { return 5; } }
		/// <summary>
		/// LEVEL_PV maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_PV_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// LEVEL_PV property identifier
		/// </summary>
		public static uint LEVEL_PV_PropertyID { get { return 1422; } }
		/// <summary>
		/// LEVEL_MSGL maximum value
		/// </summary>
		public static decimal LEVEL_MSGL_Max { get { return 9999.0M; } }
		/// <summary>
		/// LEVEL_MSGL minimum value
		/// </summary>
		public static decimal LEVEL_MSGL_Min { get { return -999.0M; } }
		/// <summary>
		/// LEVEL_MSGL default value
		/// </summary>
		public static decimal LEVEL_MSGL_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_MSGL increment value
		/// </summary>
		public static decimal LEVEL_MSGL_Increment { get { return 0.01M; } }
		/// <summary>
		/// LEVEL_MSGL precision value
		/// </summary>
		public static byte LEVEL_MSGL_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_MSGL read only
		/// </summary>
		public static bool LEVEL_MSGL_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_MSGL array count
		/// </summary>
		public static uint LEVEL_MSGL_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_MSGL description
		/// </summary>
		public static string LEVEL_MSGL_Description { get { return "Message Length"; } }
		/// <summary>
		/// LEVEL_MSGL parameter number
		/// </summary>
		public static uint LEVEL_MSGL_ParameterNumber { get { return 6; } }
		/// <summary>
		/// LEVEL_MSGL maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_MSGL_MaxParameterSize { get { return 4; } }
		/// <summary>
		/// LEVEL_MSGL property identifier
		/// </summary>
		public static uint LEVEL_MSGL_PropertyID { get { return 1423; } }
		/// <summary>
		/// LEVEL_MSG maximum value
		/// </summary>
		public static uint LEVEL_MSG_Max { get { return 8192; } }
		/// <summary>
		/// LEVEL_MSG minimum value
		/// </summary>
		public static uint LEVEL_MSG_Min { get { return 0; } }
		/// <summary>
		/// LEVEL_MSG default value
		/// </summary>
		public static uint LEVEL_MSG_Default { get { return 0; } }
		/// <summary>
		/// LEVEL_MSG increment value
		/// </summary>
		public static uint LEVEL_MSG_Increment { get { return 1; } }
		/// <summary>
		/// LEVEL_MSG precision value
		/// </summary>
		public static byte LEVEL_MSG_Precision { get { return 1; } }
		/// <summary>
		/// LEVEL_MSG read only
		/// </summary>
		public static bool LEVEL_MSG_ReadOnly { get { return false; } }
		/// <summary>
		/// LEVEL_MSG array count
		/// </summary>
		public static uint LEVEL_MSG_ArrayCount { get { return 0; } }
		/// <summary>
		/// LEVEL_MSG description
		/// </summary>
		public static string LEVEL_MSG_Description { get { return "Message"; } }
		/// <summary>
		/// LEVEL_MSG parameter number
		/// </summary>
		public static uint LEVEL_MSG_ParameterNumber { get { return 7; } }
		/// <summary>
		/// LEVEL_MSG maximum serialized parameter size
		/// </summary>
		public static uint LEVEL_MSG_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// LEVEL_MSG property identifier
		/// </summary>
		public static uint LEVEL_MSG_PropertyID { get { return 1424; } }
		/// <summary>
		/// ID maximum value
		/// </summary>
		public static uint ID_Max { get { return 4294967040; } }
		/// <summary>
		/// ID minimum value
		/// </summary>
		public static uint ID_Min { get { return 0; } }
		/// <summary>
		/// ID default value
		/// </summary>
		public static uint ID_Default { get { return 0; } }
		/// <summary>
		/// ID increment value
		/// </summary>
		public static uint ID_Increment { get { return 1; } }
		/// <summary>
		/// ID precision value
		/// </summary>
		public static byte ID_Precision { get { return 1; } }
		/// <summary>
		/// ID read only
		/// </summary>
		public static bool ID_ReadOnly { get { return false; } }
		/// <summary>
		/// ID array count
		/// </summary>
		public static uint ID_ArrayCount { get { return 0; } }
		/// <summary>
		/// ID description
		/// </summary>
		public static string ID_Description { get { return ""; } }
		/// <summary>
		/// ID parameter number
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// ID maximum serialized parameter size
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// ID property identifier
		/// </summary>
		public static uint ID_PropertyID { get { return 1582; } }
		/// <summary>
		/// Label maximum value
		/// </summary>
		public static uint Label_Max { get { return 255; } }
		/// <summary>
		/// Label minimum value
		/// </summary>
		public static uint Label_Min { get { return 0; } }
		/// <summary>
		/// Label default value
		/// </summary>
		public static uint Label_Default { get { return 0; } }
		/// <summary>
		/// Label increment value
		/// </summary>
		public static uint Label_Increment { get { return 1; } }
		/// <summary>
		/// Label precision value
		/// </summary>
		public static byte Label_Precision { get { return 1; } }
		/// <summary>
		/// Label read only
		/// </summary>
		public static bool Label_ReadOnly { get { return false; } }
		/// <summary>
		/// Label array count
		/// </summary>
		public static uint Label_ArrayCount { get { return 0; } }
		/// <summary>
		/// Label description
		/// </summary>
		public static string Label_Description { get { return ""; } }
		/// <summary>
		/// Label parameter number
		/// </summary>
		public static uint Label_ParameterNumber { get { return 0; } }
		/// <summary>
		/// Label maximum serialized parameter size
		/// </summary>
		public static uint Label_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// Label property identifier
		/// </summary>
		public static uint Label_PropertyID { get { return 65538; } }
		#endregion
		/// <summary>
		/// Sets the values to the default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.LEVEL_TOV = 0; // Default value
			this.LEVEL_EPT = 0; // Default value
			this.LEVEL_EPN = 0; // Default value
			this.LEVEL_MT = 0; // Default value
			this.LEVEL_PVL = 0; // Default value
			this.LEVEL_PV = ""; // Default value
			this.LEVEL_MSGL = 0; // Default value
			this.LEVEL_MSG = ""; // Default value
			this.ID = 0; // Default value
			this.Label = ""; // Default value
		}

		/// <summary>
		/// Sets the values in this instance to the values of the parameter
		/// </summary>
		/// <param name="level">containing the new values</param>
		public void SetValues(CLEVEL level)
		{
			// Each value goes through its setter, so every field is clamped and validated again
			// and raises its own event. level must not be null.
			this.LEVEL_TOV = level.LEVEL_TOV;
			this.LEVEL_EPT = level.LEVEL_EPT;
			this.LEVEL_EPN = level.LEVEL_EPN;
			this.LEVEL_MT = level.LEVEL_MT;
			this.LEVEL_PVL = level.LEVEL_PVL;
			this.LEVEL_PV = level.LEVEL_PV;
			this.LEVEL_MSGL = level.LEVEL_MSGL;
			this.LEVEL_MSG = level.LEVEL_MSG;
			this.ID = level.ID;
			this.Label = level.Label;
		}

		/// <summary>
		/// Determine whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="other"> Object to compare with the current Object</param>
		/// <returns>Returns true if the object is equal to the current Object. 
		/// Returns false otherwise.</returns>
		public override bool Equals(object other)
		{
			// Compares the stored fields directly. Decimals compare by value, so 1.0 and 1.00 are
			// equal, and strings compare by content. A null or non-CLEVEL argument gives false.
			return
				other is CLEVEL &&
				this._LEVEL.LEVEL_TOV == ((CLEVEL)other)._LEVEL.LEVEL_TOV &&
				this._LEVEL.LEVEL_EPT == ((CLEVEL)other)._LEVEL.LEVEL_EPT &&
				this._LEVEL.LEVEL_EPN == ((CLEVEL)other)._LEVEL.LEVEL_EPN &&
				this._LEVEL.LEVEL_MT == ((CLEVEL)other)._LEVEL.LEVEL_MT &&
				this._LEVEL.LEVEL_PVL == ((CLEVEL)other)._LEVEL.LEVEL_PVL &&
				this._LEVEL.LEVEL_PV == ((CLEVEL)other)._LEVEL.LEVEL_PV &&
				this._LEVEL.LEVEL_MSGL == ((CLEVEL)other)._LEVEL.LEVEL_MSGL &&
				this._LEVEL.LEVEL_MSG == ((CLEVEL)other)._LEVEL.LEVEL_MSG &&
				this._LEVEL.ID == ((CLEVEL)other)._LEVEL.ID &&
				this._LEVEL.Label == ((CLEVEL)other)._LEVEL.Label;
		}

		public override int GetHashCode()
		{
			return this._LEVEL.LEVEL_TOV.GetHashCode() ^ this._LEVEL.LEVEL_EPT.GetHashCode() ^ this._LEVEL.LEVEL_PV.GetHashCode() ^ this._LEVEL.ID.GetHashCode() ^ this._LEVEL.Label.GetHashCode();
		}

		/// <summary>
		/// Determines whether the object values are valid
		/// </summary>
		/// <returns>Returns true if any of the object values is valid. 
		/// Returns false otherwise.</returns>
		public virtual bool IsValid()
		{
			return (
				this.IsValidLEVEL_TOV(this._LEVEL.LEVEL_TOV) || 
				this.IsValidLEVEL_EPT(this._LEVEL.LEVEL_EPT) || 
				this.IsValidLEVEL_EPN(this._LEVEL.LEVEL_EPN) || 
				this.IsValidLEVEL_MT(this._LEVEL.LEVEL_MT) || 
				this.IsValidLEVEL_PVL(this._LEVEL.LEVEL_PVL) || 
				this.IsValidLEVEL_PV(this._LEVEL.LEVEL_PV) || 
				this.IsValidLEVEL_MSGL(this._LEVEL.LEVEL_MSGL) || 
				this.IsValidLEVEL_MSG(this._LEVEL.LEVEL_MSG) || 
				this.IsValidID(this._LEVEL.ID) || 
				this.IsValidLabel(this._LEVEL.Label) 
				);
		}

		/// <summary>
		/// Gets the Payload data in the order they would appear when sent in a packet.
		/// Returns true if successful. Returns false otherwise.
		/// </summary>
		/// <param name="payload">Output payload</param>
		/// <returns> True if successful</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ret = true;

			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.LEVEL, 2);
			try
			{
				// The three strings are wrapped as nested payloads first because their lengths are
				// needed to size the buffer.
				C1Packet.SPayload LEVEL_PVpayload =  C1Packet.CreateStringPayload(this._LEVEL.LEVEL_PV);
				C1Packet.SPayload LEVEL_MSGpayload =  C1Packet.CreateStringPayload(this._LEVEL.LEVEL_MSG);
				C1Packet.SPayload Labelpayload =  C1Packet.CreateStringPayload(this._LEVEL.Label);

				uint offset2 = 0;
				// Each numeric field gets a 16-byte slot, but BitConverter writes only the 4 bytes
				// of a float into it, so the other 12 stay zero. ID takes 4 bytes. With nested
				// string payloads of a, b and c bytes, the buffer is 5*16 + 16 + 4 + a + b + c =
				// 100 + a + b + c bytes.
				uint payloadsize = 5 * 16 + LEVEL_PVpayload.Header.PayloadLength + 16 + LEVEL_MSGpayload.Header.PayloadLength + sizeof(UInt32) + Labelpayload.Header.PayloadLength;
				payload.Payload = new byte[payloadsize];

				// Numbers go out as 4-byte floats in machine byte order, so only single precision
				// survives. SetPayloadData reads them back with ToSingle at the same offsets, so
				// the write order here must match its read order field for field.
				BitConverter.GetBytes((float)this._LEVEL.LEVEL_TOV).CopyTo(payload.Payload, offset2);
				offset2 += 16;
				BitConverter.GetBytes((float)this._LEVEL.LEVEL_EPT).CopyTo(payload.Payload, offset2);
				offset2 += 16;
				BitConverter.GetBytes((float)this._LEVEL.LEVEL_EPN).CopyTo(payload.Payload, offset2);
				offset2 += 16;
				BitConverter.GetBytes((float)this._LEVEL.LEVEL_MT).CopyTo(payload.Payload, offset2);
				offset2 += 16;
				BitConverter.GetBytes((float)this._LEVEL.LEVEL_PVL).CopyTo(payload.Payload, offset2);
				offset2 += 16;
				C1Packet.PayloadToByteArray(LEVEL_PVpayload).CopyTo(payload.Payload, offset2);
				offset2 += LEVEL_PVpayload.Header.PayloadLength;
				BitConverter.GetBytes((float)this._LEVEL.LEVEL_MSGL).CopyTo(payload.Payload, offset2);
				offset2 += 16;
				C1Packet.PayloadToByteArray(LEVEL_MSGpayload).CopyTo(payload.Payload, offset2);
				offset2 += LEVEL_MSGpayload.Header.PayloadLength;
				BitConverter.GetBytes(this._LEVEL.ID).CopyTo(payload.Payload, offset2);
				offset2 += sizeof(UInt32);
				C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, offset2);
				offset2 += Labelpayload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ret = false;
			}

			return ret;
		}
	
		/// <summary>
		/// Sets the values from the payload. 
		/// Returns true if successful. Returns false otherwise.
		/// </summary>
		/// <param name="payload">Input payload</param>
		/// <param name="isCopy">True to leave the ID unchanged. False to set it
		/// with the data in the payload. Defaults to false</param>
		/// <param name="sendNotifications">True to send notifications of changed properties, false otherwise.</param>
		/// <returns> True if successful</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;

			// A payload of another type returns false without touching any field.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.LEVEL)
			{
				try
				{
					//If we don't want to do separate notifications
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}

					UInt32 offset3 = 0;

					// Each value goes through its property setter, so a number from the packet is
					// clamped to its range, and one off the 0.01 step is dropped while the
					// previous value stays.
					this.LEVEL_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset3);
					offset3 += 16;
					this.LEVEL_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset3);
					offset3 += 16;
					this.LEVEL_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset3);
					offset3 += 16;
					this.LEVEL_MT = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset3);
					offset3 += 16;
					this.LEVEL_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset3);
					offset3 += 16;

					// No increment follows this call, so offset3 is passed by reference for
					// ByteArrayToPayload to move it past the nested string payload. The LEVEL_MSGL
					// read below depends on that.
					C1Packet.SPayload payload127 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset3);

					this.LEVEL_PV = Encoding.UTF8.GetString(payload127.Payload);
					this.LEVEL_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset3);
					offset3 += 16;

					C1Packet.SPayload payload130 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset3);

					this.LEVEL_MSG = Encoding.UTF8.GetString(payload130.Payload);
					// With isCopy true the ID keeps its current value, but the offset still moves
					// past the 4 ID bytes so the Label payload is read from the right place.
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset3);
					}
					offset3 += sizeof(UInt32);

					C1Packet.SPayload payload132 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset3);

					this.Label = Encoding.UTF8.GetString(payload132.Payload);

					//Note: if we sent notifications, but suppresssed them then we need to send one now.
					if (!sendNotifications)
					{
						// Notifications are switched back on before the summary event, since
						// OnPropertyChanged drops events while the flag is off. Listeners get the
						// name "LEVEL" rather than a property name.
						this._SendNotification = true;
						this.OnPropertyChanged("LEVEL");
					}
				}
				catch
				{
					// Any exception gives false. Fields read before the failure keep their new
					// values.
					ret = false;
					if (!sendNotifications)
					{
						this._SendNotification = true;
					}
				}
			}
			else
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// LEVEL EPA configuration string
		/// </summary>
		/// <param name="configString">the output string</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Every line starts with "0,{ID},". With ID 5 and LEVEL_TOV 0, the first line appended
			// is "0,5,0,0,0\r\n".
			string configBeginning = string.Format("{0},{1},", (UInt16)0, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// LEVEL EPA configuration string
		/// </summary>
		/// <param name="configBeginning">the configuration string beginning</param>
		/// <param name="configString">the output string</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends with +=, so the caller's existing text is kept. Lines for parameter numbers
			// 0 to 7 follow in order; ID and Label get no line of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)0, this.LEVEL_TOV.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)1, this.LEVEL_EPT.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)2, this.LEVEL_EPN.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)3, this.LEVEL_MT.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)4, this.LEVEL_PVL.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)5, this.LEVEL_PV.ToString());
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)6, this.LEVEL_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (byte)0, (byte)7, this.LEVEL_MSG.ToString());
		}

		/// <summary>
		/// LEVEL EPA group configuration string
		/// </summary>
		/// <param name="configString">the output string</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString and has no trailing comma: ID
			// 5 gives "0,5".
			configString = string.Format("{0},{1}", (UInt16)0, this.ID);
		}

		/// <summary>
		/// LEVEL EPA macro string
		/// </summary>
		/// <param name="prefix">the prefix</param>
		/// <param name="subBlockNumber">the sub block number</param>
		/// <param name="parameterNumber">the parameter number</param>
		/// <param name="macrostring">the output macro string</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub block 0 with parameter numbers 0 to 7 produces output; any other pair
			// leaves macrostring as it was. Prefix "P", parameter 1 and LEVEL_EPT 3 give "P,3".
			switch (subBlockNumber)
			{
			case 0:
				switch (parameterNumber)
				{
				case 0:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_TOV.ToString(System.Globalization.CultureInfo.InvariantCulture));
					break;
				case 1:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_EPT.ToString(System.Globalization.CultureInfo.InvariantCulture));
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_EPN.ToString(System.Globalization.CultureInfo.InvariantCulture));
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MT.ToString(System.Globalization.CultureInfo.InvariantCulture));
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_PVL.ToString(System.Globalization.CultureInfo.InvariantCulture));
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_PV.ToString());
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MSG.ToString());
					break;
				}
				break;
			}
		}

		/// <summary>
		/// LEVEL EPA payload length
		/// </summary>
		/// <param name="payloadLength">the output string</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed maximum sizes: 4 + 2 + 4 + 2 + 4 + 0 + 4 + 0 + 0 = 20, so the output
			// is "20" whatever the strings hold. LEVEL_PV, LEVEL_MSG and ID add 0, and Label is
			// not counted.
			UInt32 payloadlen = LEVEL_TOV_MaxParameterSize +LEVEL_EPT_MaxParameterSize +LEVEL_EPN_MaxParameterSize +LEVEL_MT_MaxParameterSize +LEVEL_PVL_MaxParameterSize +LEVEL_PV_MaxParameterSize +LEVEL_MSGL_MaxParameterSize +LEVEL_MSG_MaxParameterSize +ID_MaxParameterSize ;
			payloadLength = string.Format("{0}", payloadlen);
		}

		/// <summary>
		/// LEVEL EPA command payload
		/// </summary>
		/// <param name="payload">the output string</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is passed with its maximum serialized size and the length of its current
			// text. The two strings follow raw, with no length or separator of their own, so a
			// reader has to take their lengths from LEVEL_PVL and LEVEL_MSGL. Text is appended to
			// payload; ID and Label are not sent.
			payload += C1Packet.ConvertNumberToString(this.LEVEL_TOV, LEVEL_TOV_MaxParameterSize, this.LEVEL_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.LEVEL_EPT, LEVEL_EPT_MaxParameterSize, this.LEVEL_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.LEVEL_EPN, LEVEL_EPN_MaxParameterSize, this.LEVEL_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.LEVEL_MT, LEVEL_MT_MaxParameterSize, this.LEVEL_MT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.LEVEL_PVL, LEVEL_PVL_MaxParameterSize, this.LEVEL_PVL.ToString().Length);
			payload += this.LEVEL_PV ;
			payload += C1Packet.ConvertNumberToString(this.LEVEL_MSGL, LEVEL_MSGL_MaxParameterSize, this.LEVEL_MSGL.ToString().Length);
			payload += this.LEVEL_MSG ;
		}
		/// <summary>
		/// LEVEL EPA set command payload
		/// </summary>
		/// <param name="payload">the input string</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// offset is shared by reference so each ConvertStringToNumber call continues where the
			// previous one stopped. Fields must be read in the order GetEPACommandPayload writes
			// them.
			this.LEVEL_TOV = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_TOV_MaxParameterSize);
			this.LEVEL_EPT = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_EPT_MaxParameterSize);
			this.LEVEL_EPN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_EPN_MaxParameterSize);
			this.LEVEL_MT = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MT_MaxParameterSize);
			this.LEVEL_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_PVL_MaxParameterSize);
			int temp;
			// The string length comes from LEVEL_PVL after its setter ran, so a clamped value is
			// used as clamped, and a value the setter rejected leaves the previous length in
			// effect. Convert.ToInt32 rounds a fractional length to the nearest whole number, and
			// an exact half to the even one (2.5 gives 2).
			temp = Convert.ToInt32(this.LEVEL_PVL);
			// Substring throws when the text after offset is shorter than the length, or when the
			// length is negative, and nothing here catches it. Trim removes null characters at
			// both ends only; nulls inside stay.
			this.LEVEL_PV = payload.Substring(offset,temp).Trim('\0');
			offset += temp;
			this.LEVEL_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MSGL_MaxParameterSize);
			// Same rule as LEVEL_PV: the length is taken from LEVEL_MSGL as its setter left it.
			temp = Convert.ToInt32(this.LEVEL_MSGL);
			this.LEVEL_MSG = payload.Substring(offset,temp).Trim('\0');
			offset += temp;
		}
		#region Parameter Validation
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_TOV
		/// </summary>
		/// <param name="level_tov">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_TOV(decimal level_tov)
		{
			bool ret = true;

			// The comparison works on value * 1000 converted to Int64, so the step test is a
			// whole-number modulo. The step 0.01 becomes 10, and 12.34 becomes 12340, which
			// passes. Digits past the third decimal place are rounded away before the test, so
			// 12.3404 (12340) passes and is stored as given, while 12.345 (12345) fails. Setters
			// clamp before calling this, which keeps the product well inside Int64.
			if ((Convert.ToInt64(level_tov*1000) < Convert.ToInt64(LEVEL_TOV_Min*1000))  ||
				(Convert.ToInt64(level_tov*1000) > Convert.ToInt64(LEVEL_TOV_Max*1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(level_tov * 1000) % Convert.ToInt64(LEVEL_TOV_Increment * 1000) != 0)
			{
				// A value equal to the maximum passes even when it is off the step.
				if (level_tov != LEVEL_TOV_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_EPT
		/// </summary>
		/// <param name="level_ept">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_EPT(decimal level_ept)
		{
			bool ret = true;

			// Same scaled check as LEVEL_TOV; after scaling the range is -9000 to 99000.
			if ((Convert.ToInt64(level_ept*1000) < Convert.ToInt64(LEVEL_EPT_Min*1000))  ||
				(Convert.ToInt64(level_ept*1000) > Convert.ToInt64(LEVEL_EPT_Max*1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(level_ept * 1000) % Convert.ToInt64(LEVEL_EPT_Increment * 1000) != 0)
			{
				if (level_ept != LEVEL_EPT_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_EPN
		/// </summary>
		/// <param name="level_epn">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_EPN(decimal level_epn)
		{
			bool ret = true;

			if ((Convert.ToInt64(level_epn*1000) < Convert.ToInt64(LEVEL_EPN_Min*1000))  ||
				(Convert.ToInt64(level_epn*1000) > Convert.ToInt64(LEVEL_EPN_Max*1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(level_epn * 1000) % Convert.ToInt64(LEVEL_EPN_Increment * 1000) != 0)
			{
				if (level_epn != LEVEL_EPN_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_MT
		/// </summary>
		/// <param name="level_mt">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_MT(decimal level_mt)
		{
			bool ret = true;

			if ((Convert.ToInt64(level_mt*1000) < Convert.ToInt64(LEVEL_MT_Min*1000))  ||
				(Convert.ToInt64(level_mt*1000) > Convert.ToInt64(LEVEL_MT_Max*1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(level_mt * 1000) % Convert.ToInt64(LEVEL_MT_Increment * 1000) != 0)
			{
				if (level_mt != LEVEL_MT_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_PVL
		/// </summary>
		/// <param name="level_pvl">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_PVL(decimal level_pvl)
		{
			bool ret = true;

			if ((Convert.ToInt64(level_pvl*1000) < Convert.ToInt64(LEVEL_PVL_Min*1000))  ||
				(Convert.ToInt64(level_pvl*1000) > Convert.ToInt64(LEVEL_PVL_Max*1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(level_pvl * 1000) % Convert.ToInt64(LEVEL_PVL_Increment * 1000) != 0)
			{
				if (level_pvl != LEVEL_PVL_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_PV
		/// </summary>
		/// <param name="level_pv">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_PV(string level_pv)
		{
			bool ret = true;

			// Length counts UTF-16 characters, not the bytes that UTF-8 encoding produces.
			if (level_pv == null ||
				(level_pv.Length < LEVEL_PV_Min) ||
				(level_pv.Length > LEVEL_PV_Max))
			{
				ret = false;
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_MSGL
		/// </summary>
		/// <param name="level_msgl">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_MSGL(decimal level_msgl)
		{
			bool ret = true;

			if ((Convert.ToInt64(level_msgl*1000) < Convert.ToInt64(LEVEL_MSGL_Min*1000))  ||
				(Convert.ToInt64(level_msgl*1000) > Convert.ToInt64(LEVEL_MSGL_Max*1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(level_msgl * 1000) % Convert.ToInt64(LEVEL_MSGL_Increment * 1000) != 0)
			{
				if (level_msgl != LEVEL_MSGL_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for LEVEL_MSG
		/// </summary>
		/// <param name="level_msg">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLEVEL_MSG(string level_msg)
		{
			bool ret = true;

			if (level_msg == null ||
				(level_msg.Length < LEVEL_MSG_Min) ||
				(level_msg.Length > LEVEL_MSG_Max))
			{
				ret = false;
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for ID
		/// </summary>
		/// <param name="id">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidID(UInt32 id)
		{
			bool ret = true;

			if ((id < ID_Min) ||
				(id > ID_Max))
			{
				ret = false;
			}
			else if (id % ID_Increment != 0)
			{
				if (id != ID_Max)
				{
					ret = false;
				}
			}

			return ret;
		}
		/// <summary>
		/// Determine whether parameter value is valid for Label
		/// </summary>
		/// <param name="label">the value to test</param>
		/// <returns>True if valid, false otherwise</returns>
		protected bool IsValidLabel(string label)
		{
			bool ret = true;

			if (label == null ||
				(label.Length < Label_Min) ||
				(label.Length > Label_Max))
			{
				ret = false;
			}

			return ret;
		}
		#endregion
		/// <summary>
		/// LEVEL PropertyChanged handler
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Events are raised only when someone has subscribed and _SendNotification is on.
			if (this.PropertyChanged != null && this._SendNotification)
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#region private types
		/// <summary>
		/// Structure containing the data values.
		/// </summary>		
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SLEVEL
		{
			/// <summary>
			/// Fields follow parameter numbers 0 to 7, then ID and Label. All access goes through
			/// the field _LEVEL, so assignments change the stored struct in place.
			/// </summary>
			public decimal LEVEL_TOV; //0			
			public decimal LEVEL_EPT; //1			
			public decimal LEVEL_EPN; //2			
			public decimal LEVEL_MT; //3			
			public decimal LEVEL_PVL; //4			
			public string LEVEL_PV; //5			
			public decimal LEVEL_MSGL; //6			
			public string LEVEL_MSG; //7			
			public UInt32 ID; //0			
			public string Label; //1						
		}
		#endregion
		#region private variables
		private SLEVEL _LEVEL;
		/// <summary>
		/// Set to false only inside SetPayloadData, while a read without separate notifications is
		/// in progress.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
	}
}
