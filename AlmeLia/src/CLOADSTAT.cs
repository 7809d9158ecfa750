using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Runtime.InteropServices;
using System.ComponentModel;


namespace AlmeLia
{
	/// <summary>
	/// Loadstat message
	/// </summary>
    public class CLOADSTAT : INotifyPropertyChanged
    {
		/// <summary>
		/// Identification -Loadstat
		/// </summary>
		
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct SLOADSTAT
		{
			/// <summary>
			/// This struct is plain storage for the message. Apart from the constructor, every
			/// write goes through the property setters, which clamp and validate.
			/// </summary>
			public decimal LOADSTAT_BXNL;
			public string LOADSTAT_BXN;
			public decimal LOADSTAT_FT;
			public decimal LOADSTAT_PVL;
			public string LOADSTAT_PV;
			public decimal LOADSTAT_MSGL;
			public string LOADSTAT_MSG;
			public System.UInt32 ID;
			public string Label;
}
		private SLOADSTAT _LOADSTAT;
		/// <summary>
		/// While this flag is false, OnPropertyChanged raises nothing. SetPayloadData clears it to
		/// batch its updates into one event.
		/// </summary>
		private bool _SendNotification = true;
		public CLOADSTAT()
		{
			// The struct starts with null strings. Setting them here keeps them non-null even if
			// an override of the virtual SetDefaultValues skips a field. Note that an override
			// runs before any derived constructor body.
			_LOADSTAT.LOADSTAT_BXN = string.Empty;
			_LOADSTAT.LOADSTAT_PV = string.Empty;
			_LOADSTAT.LOADSTAT_MSG = string.Empty;
			_LOADSTAT.Label = string.Empty;
			SetDefaultValues();
		}
		
		public CLOADSTAT(CLOADSTAT loadstat) : this()
		{
			// By this point this() has already applied the defaults, and each value is then copied
			// through the validating setters. A null argument throws NullReferenceException.
			SetValues(loadstat);
		}
		
		~CLOADSTAT()
		{
		}
		
		#region Value Properties
		
        /// <summary>
        ///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
        /// </summary>
        public decimal LOADSTAT_BXNL
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_BXNL; 
		    }
		    set 
            {
        		decimal newValue = value;

				// Out-of-range input is clamped to the limits rather than rejected, so the range
				// part of the validator never fails here. Only a value off the 0.01 grid is
				// refused. In that case the old value stays and no event fires.
				if (newValue > 9999.000M)
				{
					newValue = 9999.000M;
				}
				if (newValue < -999.000M)
				{
					newValue = -999.000M;
				}
                if (IsValidLOADSTAT_BXNL(newValue))
                {
        		    _LOADSTAT.LOADSTAT_BXNL = newValue;      
        		    OnPropertyChanged("LOADSTAT_BXNL");	
                }			 
		    }
        }

        /// <summary>
        ///  (Box Name) This is the box name of the data file.
        /// </summary>
        public string LOADSTAT_BXN
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_BXN; 
		    }
		    set 
            {
        		string newValue = value;
                // A null or over-long string is refused silently: the old value stays and no
                // PropertyChanged fires. Nothing is truncated.
                if (IsValidLOADSTAT_BXN(newValue))
                {
        		    _LOADSTAT.LOADSTAT_BXN = newValue;      
        		    OnPropertyChanged("LOADSTAT_BXN");	
                }			 
		    }
        }

        /// <summary>
        ///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
        /// </summary>
        public decimal LOADSTAT_FT
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_FT; 
		    }
		    set 
            {
        		decimal newValue = value;

				// File Type clamps to -9 .. 99 before validation, so out-of-range input is never
				// refused, only moved to the nearest limit.
				if (newValue > 99.000M)
				{
					newValue = 99.000M;
				}
				if (newValue < -9.000M)
				{
					newValue = -9.000M;
				}
                if (IsValidLOADSTAT_FT(newValue))
                {
        		    _LOADSTAT.LOADSTAT_FT = newValue;      
        		    OnPropertyChanged("LOADSTAT_FT");	
                }			 
		    }
        }

        /// <summary>
        ///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
        /// </summary>
        public decimal LOADSTAT_PVL
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_PVL; 
		    }
		    set 
            {
        		decimal newValue = value;

				if (newValue > 9999.000M)
				{
					newValue = 9999.000M;
				}
				if (newValue < -999.000M)
				{
					newValue = -999.000M;
				}
                if (IsValidLOADSTAT_PVL(newValue))
                {
        		    _LOADSTAT.LOADSTAT_PVL = newValue;      
        		    OnPropertyChanged("LOADSTAT_PVL");	
                }			 
		    }
        }

        /// <summary>
        ///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
        /// </summary>
        public string LOADSTAT_PV
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_PV; 
		    }
		    set 
            {
        		string newValue = value;
                if (IsValidLOADSTAT_PV(newValue))
                {
        		    _LOADSTAT.LOADSTAT_PV = newValue;      
        		    OnPropertyChanged("LOADSTAT_PV");	
                }			 
		    }
        }

        /// <summary>
        ///  (Message Length) This is the length of the following message in Bytes.
        /// </summary>
        public decimal LOADSTAT_MSGL
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_MSGL; 
		    }
		    set 
            {
        		decimal newValue = value;

				if (newValue > 9999.000M)
				{
					newValue = 9999.000M;
				}
				if (newValue < -999.000M)
				{
					newValue = -999.000M;
				}
                if (IsValidLOADSTAT_MSGL(newValue))
                {
        		    _LOADSTAT.LOADSTAT_MSGL = newValue;      
        		    OnPropertyChanged("LOADSTAT_MSGL");	
                }			 
		    }
        }

        /// <summary>
        ///  (Message) This is a text message sent in the data file.
        /// </summary>
        public string LOADSTAT_MSG
        {
		    get 
		    { 
        		return _LOADSTAT.LOADSTAT_MSG; 
		    }
		    set 
            {
        		string newValue = value;
                if (IsValidLOADSTAT_MSG(newValue))
                {
        		    _LOADSTAT.LOADSTAT_MSG = newValue;      
        		    OnPropertyChanged("LOADSTAT_MSG");	
                }			 
		    }
        }

        /// <summary>
        /// Identification
        /// </summary>
        public System.UInt32 ID
        {
		    get 
		    { 
        		return _LOADSTAT.ID; 
		    }
		    set 
            {
        		System.UInt32 newValue = value;

				// Anything above 4294967040 is pulled down to that value, so the validator below
				// always accepts.
				if (newValue > 4294967040)
				{
					newValue = 4294967040;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
                if (IsValidID(newValue))
                {
        		    _LOADSTAT.ID = newValue;      
        		    OnPropertyChanged("ID");	
                }			 
		    }
        }

        /// <summary>
        /// Identification
        /// </summary>
        public string Label
        {
		    get 
		    { 
        		return _LOADSTAT.Label; 
		    }
		    set 
            {
        		string newValue = value;
                if (IsValidLabel(newValue))
                {
        		    _LOADSTAT.Label = newValue;      
        		    OnPropertyChanged("Label");	
                }			 
		    }
        }

		#endregion
		
        #region Range Properties

		/// <summary>
		/// Maximum value for LOADSTAT_BXNL in Real 32 fixed point
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static decimal LOADSTAT_BXNL_Max
		{
		    get
		    {
				// This is the same limit the setter clamps to and IsValidLOADSTAT_BXNL checks. The
				// literal is repeated in both places, so all of them must change together.
				return 9999.000M;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_BXNL in Real 32 fixed point
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static decimal LOADSTAT_BXNL_Min
		{
		    get
		    {
				return -999.000M;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_BXNL in Real 32 fixed point
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static decimal LOADSTAT_BXNL_Default
		{
		    get
		    {
				return 0.000M;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_BXNL in Real 32 fixed point
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static decimal LOADSTAT_BXNL_Increment
		{
		    get
		    {
				return 0.010M;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_BXNL
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static byte LOADSTAT_BXNL_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_BXNL
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static bool LOADSTAT_BXNL_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_BXNL
		/// </summary>
		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static System.UInt32 LOADSTAT_BXNL_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static string LOADSTAT_BXNL_Description
        {
            get
            {
				return "Box Name Length";
          }
        }

		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static System.UInt32 LOADSTAT_BXNL_ParameterNumber
        {
            // Parameter numbers 0 to 6 match the index written by GetEPAConfigString and the cases
            // of GetEPAMacroString. Changing one means changing the other.
            get
            {
				return 0;
          }
        }

		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static System.UInt32 LOADSTAT_BXNL_MaxParameterSize
        {
            get
            {
				// This width is used by GetEPACommandPayload and SetEPACommandPayload for this
				// field, and is added into GetEPAPayloadLength.
				return 4;
          }
        }

		///  (Box Name Length) This is the box name length of the data file. The value should match with the actual length of the box name.
		public static System.UInt32 LOADSTAT_BXNL_PropertyID
        {
            get
            {
				return 1323;
          }
        }

		/// <summary>
		/// Maximum value for LOADSTAT_BXN in Character String
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_Max
		{
		    get
		    {
				// This is a character count. IsValidLOADSTAT_BXN repeats 8192 as a literal.
				return 8192;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_BXN in Character String
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_Min
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_BXN in Character String
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_Default
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_BXN in Character String
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_Increment
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_BXN
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static byte LOADSTAT_BXN_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_BXN
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static bool LOADSTAT_BXN_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_BXN
		/// </summary>
		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (Box Name) This is the box name of the data file.
		public static string LOADSTAT_BXN_Description
        {
            get
            {
				return "Box Name";
          }
        }

		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_ParameterNumber
        {
            get
            {
				return 1;
          }
        }

		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_MaxParameterSize
        {
            get
            {
				// This is 0 because the box name has no fixed width. Its length in a command
				// payload comes from LOADSTAT_BXNL.
				return 0;
          }
        }

		///  (Box Name) This is the box name of the data file.
		public static System.UInt32 LOADSTAT_BXN_PropertyID
        {
            get
            {
				return 1324;
          }
        }

		/// <summary>
		/// Maximum value for LOADSTAT_FT in Real 32 fixed point
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static decimal LOADSTAT_FT_Max
		{
		    get
		    {
				return 99.000M;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_FT in Real 32 fixed point
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static decimal LOADSTAT_FT_Min
		{
		    get
		    {
				return -9.000M;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_FT in Real 32 fixed point
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static decimal LOADSTAT_FT_Default
		{
		    get
		    {
				return 0.000M;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_FT in Real 32 fixed point
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static decimal LOADSTAT_FT_Increment
		{
		    get
		    {
				return 0.010M;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_FT
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static byte LOADSTAT_FT_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_FT
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static bool LOADSTAT_FT_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_FT
		/// </summary>
		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static System.UInt32 LOADSTAT_FT_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static string LOADSTAT_FT_Description
        {
            get
            {
				return "File Type";
          }
        }

		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static System.UInt32 LOADSTAT_FT_ParameterNumber
        {
            get
            {
				return 2;
          }
        }

		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static System.UInt32 LOADSTAT_FT_MaxParameterSize
        {
            get
            {
				return 2;
          }
        }

		///  (File Type) This is the file type of the data file. 0=“NONE”; 1= “TXT”; 2= “UGF”.
		public static System.UInt32 LOADSTAT_FT_PropertyID
        {
            get
            {
				return 1325;
          }
        }

		/// <summary>
		/// Maximum value for LOADSTAT_PVL in Real 32 fixed point
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static decimal LOADSTAT_PVL_Max
		{
		    get
		    {
				return 9999.000M;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_PVL in Real 32 fixed point
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static decimal LOADSTAT_PVL_Min
		{
		    get
		    {
				return -999.000M;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_PVL in Real 32 fixed point
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static decimal LOADSTAT_PVL_Default
		{
		    get
		    {
				return 0.000M;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_PVL in Real 32 fixed point
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static decimal LOADSTAT_PVL_Increment
		{
		    get
		    {
				return 0.010M;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_PVL
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static byte LOADSTAT_PVL_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_PVL
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static bool LOADSTAT_PVL_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_PVL
		/// </summary>
		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static System.UInt32 LOADSTAT_PVL_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static string LOADSTAT_PVL_Description
        {
            get
            {
				return "Parameter Value Length";
          }
        }

		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static System.UInt32 LOADSTAT_PVL_ParameterNumber
        {
            get
            {
				return 3;
          }
        }

		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static System.UInt32 LOADSTAT_PVL_MaxParameterSize
        {
            get
            {
				return 4;
          }
        }

		///  (Parameter Value Length) This is the length of ALL the parameter values sent in the data file. The value should match with the sum of all parameter value lengths.
		public static System.UInt32 LOADSTAT_PVL_PropertyID
        {
            get
            {
				return 1326;
          }
        }

		/// <summary>
		/// Maximum value for LOADSTAT_PV in Character String
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_Max
		{
		    get
		    {
				return 8192;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_PV in Character String
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_Min
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_PV in Character String
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_Default
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_PV in Character String
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_Increment
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_PV
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static byte LOADSTAT_PV_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_PV
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static bool LOADSTAT_PV_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_PV
		/// </summary>
		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static string LOADSTAT_PV_Description
        {
            get
            {
				return "Parameter Value";
          }
        }

		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_ParameterNumber
        {
            get
            {
				return 4;
          }
        }

		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_MaxParameterSize
        {
            get
            {
				// This is 0 because the parameter value has no fixed width. Its length in a
				// command payload comes from LOADSTAT_PVL.
				return 0;
          }
        }

		///  (Parameter Value) This is ALL the parameter values sent in the data file. A single file can contain all the parameter values. They are separated by “<CR><LF>”. 
		public static System.UInt32 LOADSTAT_PV_PropertyID
        {
            get
            {
				return 1327;
          }
        }

		/// <summary>
		/// Maximum value for LOADSTAT_MSGL in Real 32 fixed point
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static decimal LOADSTAT_MSGL_Max
		{
		    get
		    {
				return 9999.000M;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_MSGL in Real 32 fixed point
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static decimal LOADSTAT_MSGL_Min
		{
		    get
		    {
				return -999.000M;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_MSGL in Real 32 fixed point
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static decimal LOADSTAT_MSGL_Default
		{
		    get
		    {
				return 0.000M;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_MSGL in Real 32 fixed point
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static decimal LOADSTAT_MSGL_Increment
		{
		    get
		    {
				return 0.010M;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_MSGL
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static byte LOADSTAT_MSGL_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_MSGL
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static bool LOADSTAT_MSGL_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_MSGL
		/// </summary>
		///  (Message Length) This is the length of the following message in Bytes.
		public static System.UInt32 LOADSTAT_MSGL_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (Message Length) This is the length of the following message in Bytes.
		public static string LOADSTAT_MSGL_Description
        {
            get
            {
				return "Message Length";
          }
        }

		///  (Message Length) This is the length of the following message in Bytes.
		public static System.UInt32 LOADSTAT_MSGL_ParameterNumber
        {
            get
            {
				return 5;
          }
        }

		///  (Message Length) This is the length of the following message in Bytes.
		public static System.UInt32 LOADSTAT_MSGL_MaxParameterSize
        {
            get
            {
				return 4;
          }
        }

		///  (Message Length) This is the length of the following message in Bytes.
		public static System.UInt32 LOADSTAT_MSGL_PropertyID
        {
            get
            {
				return 1328;
          }
        }

		/// <summary>
		/// Maximum value for LOADSTAT_MSG in Character String
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_Max
		{
		    get
		    {
				return 8192;
			}
		}

		/// <summary>
		/// Minimum value for LOADSTAT_MSG in Character String
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_Min
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Default value for LOADSTAT_MSG in Character String
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_Default
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for LOADSTAT_MSG in Character String
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_Increment
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Decimal point precision for LOADSTAT_MSG
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static byte LOADSTAT_MSG_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for LOADSTAT_MSG
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static bool LOADSTAT_MSG_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for LOADSTAT_MSG
		/// </summary>
		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_ArrayCount
		{
		    get
		    {
				return 0;
			}
		}

		///  (Message) This is a text message sent in the data file.
		public static string LOADSTAT_MSG_Description
        {
            get
            {
				return "Message";
          }
        }

		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_ParameterNumber
        {
            get
            {
				return 6;
          }
        }

		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_MaxParameterSize
        {
            get
            {
				// This is 0 because the message has no fixed width. Its length in a command
				// payload comes from LOADSTAT_MSGL.
				return 0;
          }
        }

		///  (Message) This is a text message sent in the data file.
		public static System.UInt32 LOADSTAT_MSG_PropertyID
        {
            get
            {
				return 1329;
          }
        }

		/// <summary>
		/// Maximum value for ID in Unsigned 32 Integer
		/// </summary>
		/// Identification
		public static System.UInt32 ID_Max
		{
		    get
		    {
				// The setter and IsValidID repeat this literal, so all three must agree.
				return 4294967040;
			}
		}

		/// <summary>
		/// Minimum value for ID in Unsigned 32 Integer
		/// </summary>
		/// Identification
		public static System.UInt32 ID_Min
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Default value for ID in Unsigned 32 Integer
		/// </summary>
		/// Identification
		public static System.UInt32 ID_Default
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for ID in Unsigned 32 Integer
		/// </summary>
		/// Identification
		public static System.UInt32 ID_Increment
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Decimal point precision for ID
		/// </summary>
		/// Identification
		public static byte ID_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for ID
		/// </summary>
		/// Identification
		public static bool ID_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for ID
		/// </summary>
		/// Identification
		public static System.UInt32 ID_ArrayCount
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

		public static System.UInt32 ID_ParameterNumber
        {
            get
            {
				return 0;
          }
        }

		public static System.UInt32 ID_MaxParameterSize
        {
            get
            {
				return 0;
          }
        }

		public static System.UInt32 ID_PropertyID
        {
            get
            {
				return 1582;
          }
        }

		/// <summary>
		/// Maximum value for Label in Character String
		/// </summary>
		/// Identification
		public static System.UInt32 Label_Max
		{
		    get
		    {
				// IsValidLabel repeats 255 as a literal.
				return 255;
			}
		}

		/// <summary>
		/// Minimum value for Label in Character String
		/// </summary>
		/// Identification
		public static System.UInt32 Label_Min
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Default value for Label in Character String
		/// </summary>
		/// Identification
		public static System.UInt32 Label_Default
		{
		    get
		    {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for Label in Character String
		/// </summary>
		/// Identification
		public static System.UInt32 Label_Increment
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Decimal point precision for Label
		/// </summary>
		/// Identification
		public static byte Label_Precision
		{
		    get
		    {
				return 1;
			}
		}

		/// <summary>
		/// Readonly Status for Label
		/// </summary>
		/// Identification
		public static bool Label_ReadOnly
		{
		    get
		    {
				return false;
			}
		}

		/// <summary>
		/// Array Count for Label
		/// </summary>
		/// Identification
		public static System.UInt32 Label_ArrayCount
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

		public static System.UInt32 Label_ParameterNumber
        {
            get
            {
				return 0;
          }
        }

		public static System.UInt32 Label_MaxParameterSize
        {
            get
            {
				return 0;
          }
        }

		public static System.UInt32 Label_PropertyID
        {
            get
            {
				return 65538;
          }
        }

		#endregion
		
		#region Methods
		
        /// <summary>
        /// Set default values
        /// Return Values: None
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// This goes through the setters, so each default raises PropertyChanged. The 0.000M
			// literals keep three decimals when printed, for example as "0.000".
			LOADSTAT_BXNL = 0.000M;
			LOADSTAT_BXN = "";
			LOADSTAT_FT = 0.000M;
			LOADSTAT_PVL = 0.000M;
			LOADSTAT_PV = "";
			LOADSTAT_MSGL = 0.000M;
			LOADSTAT_MSG = "";
			ID = 0;
			Label = "";
        }

        /// <summary>
        /// Copy values
        /// Return Values: None
        /// </summary>
        public void SetValues(CLOADSTAT loadstat)
        {
			// Copying goes through the setters, so each field is revalidated and raises its own
			// PropertyChanged. ID is copied as well, unlike SetPayloadData with isCopy set.
			LOADSTAT_BXNL =  loadstat.LOADSTAT_BXNL;
			LOADSTAT_BXN =  loadstat.LOADSTAT_BXN;
			LOADSTAT_FT =  loadstat.LOADSTAT_FT;
			LOADSTAT_PVL =  loadstat.LOADSTAT_PVL;
			LOADSTAT_PV =  loadstat.LOADSTAT_PV;
			LOADSTAT_MSGL =  loadstat.LOADSTAT_MSGL;
			LOADSTAT_MSG =  loadstat.LOADSTAT_MSG;
			ID =  loadstat.ID;
			Label =  loadstat.Label;
        }
		
        /// <summary>
        /// Compare with another object.
        /// Return Values: true if equal, else false
        /// </summary>
        public override bool Equals(Object other)
        {
            bool returnValue = false;
            if (other is CLOADSTAT)
            {
            	CLOADSTAT loadstat = (CLOADSTAT)other;
				// Stored fields are compared directly: strings ordinally and decimals by value. So
				// 1.0 and 1.000 count as equal.
				returnValue = (this._LOADSTAT.LOADSTAT_BXNL == loadstat._LOADSTAT.LOADSTAT_BXNL) &&
							(this._LOADSTAT.LOADSTAT_BXN == loadstat._LOADSTAT.LOADSTAT_BXN) &&
							(this._LOADSTAT.LOADSTAT_FT == loadstat._LOADSTAT.LOADSTAT_FT) &&
							(this._LOADSTAT.LOADSTAT_PVL == loadstat._LOADSTAT.LOADSTAT_PVL) &&
							(this._LOADSTAT.LOADSTAT_PV == loadstat._LOADSTAT.LOADSTAT_PV) &&
							(this._LOADSTAT.LOADSTAT_MSGL == loadstat._LOADSTAT.LOADSTAT_MSGL) &&
							(this._LOADSTAT.LOADSTAT_MSG == loadstat._LOADSTAT.LOADSTAT_MSG) &&
							(this._LOADSTAT.ID == loadstat._LOADSTAT.ID) &&
							(this._LOADSTAT.Label == loadstat._LOADSTAT.Label) &&
							true;
            }
            return returnValue;
        }
		
        /// <summary>
        /// Get Hashcode
        /// Return Values: Return Hashcode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
        /// <summary>
        /// Check if Valid
        /// Return Values: true if valid, else false
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidLOADSTAT_BXNL(_LOADSTAT.LOADSTAT_BXNL) ||
				IsValidLOADSTAT_BXN(_LOADSTAT.LOADSTAT_BXN) ||
				IsValidLOADSTAT_FT(_LOADSTAT.LOADSTAT_FT) ||
				IsValidLOADSTAT_PVL(_LOADSTAT.LOADSTAT_PVL) ||
				IsValidLOADSTAT_PV(_LOADSTAT.LOADSTAT_PV) ||
				IsValidLOADSTAT_MSGL(_LOADSTAT.LOADSTAT_MSGL) ||
				IsValidLOADSTAT_MSG(_LOADSTAT.LOADSTAT_MSG) ||
				IsValidID(_LOADSTAT.ID) ||
				IsValidLabel(_LOADSTAT.Label);
		}
		
        /// <summary>
        /// Get Payload for Loadstat
        /// Return Values: true if successful, else false
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
        	bool returnValue = true;
        	
        	// Type 1684 is the one SetPayloadData requires. The field order written below must
        	// match the order it reads.
        	C1Packet.InitPayload(out payload, 1684, 2);
        	try
        	{
				C1Packet.SPayload loadstat_bxn = C1Packet.CreateStringPayload(_LOADSTAT.LOADSTAT_BXN, 0);
				C1Packet.SPayload loadstat_pv = C1Packet.CreateStringPayload(_LOADSTAT.LOADSTAT_PV, 0);
				C1Packet.SPayload loadstat_msg = C1Packet.CreateStringPayload(_LOADSTAT.LOADSTAT_MSG, 0);
				C1Packet.SPayload label = C1Packet.CreateStringPayload(_LOADSTAT.Label, 0);
				// Calculate Payload Size
				uint location = 0;
				uint size = 0;
				// Each numeric field gets a 16-byte slot, although only the 4 bytes of a float are
				// written into it; the rest stays zero. String fields take their nested payload's
				// PayloadLength.
				size += 16 + loadstat_bxn.Header.PayloadLength;
				size += 16;
				size += 16;
				size += 16 + loadstat_pv.Header.PayloadLength;
				size += 16 + loadstat_msg.Header.PayloadLength;
				// ID is a raw 4-byte UInt32 in machine byte order, with no slot padding.
				size += 4;
				size += label.Header.PayloadLength;
				payload.Payload = new byte[size];

				// Add Values
				BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_BXNL).CopyTo(payload.Payload, location);
				// The cursor moves past the whole 16-byte slot, not just the 4 float bytes, to
				// match the reader. The cast to float keeps about 7 significant digits, so an
				// in-range value with two decimals, such as 12.34, reads back as 12.34.
				location += 16;
				C1Packet.PayloadToByteArray(loadstat_bxn).CopyTo(payload.Payload, location);
				location += loadstat_bxn.Header.PayloadLength;
				BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_FT).CopyTo(payload.Payload, location);
				location += 16;
				BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_PVL).CopyTo(payload.Payload, location);
				location += 16;
				C1Packet.PayloadToByteArray(loadstat_pv).CopyTo(payload.Payload, location);
				location += loadstat_pv.Header.PayloadLength;
				BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_MSGL).CopyTo(payload.Payload, location);
				location += 16;
				C1Packet.PayloadToByteArray(loadstat_msg).CopyTo(payload.Payload, location);
				location += loadstat_msg.Header.PayloadLength;
				BitConverter.GetBytes(_LOADSTAT.ID).CopyTo(payload.Payload, location);
				location += 4;
				C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, location);
				location += label.Header.PayloadLength;

				// The length is calculated only after the buffer is completely filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception turns into false. The payload then holds whatever InitPayload and
				// the partial copy left in it.
				returnValue = false;
			}
			
			return returnValue;
		}
		
        /// <summary>
        /// Set Loadstat from Payload
        /// Return Values: true if successful, else false
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
        	bool returnValue = true;
        	
			// Packets of any other type are rejected without touching the fields.
			if (payload.Header.PayloadType == 1684)
			{
				try
				{
					// With notifications off, the per-field events are suppressed and a single
					// "LOADSTAT" event is raised at the end instead.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					uint location = 0;

					// The float is widened to decimal and then passes through the setter. So an
					// off-grid value read from the packet is dropped, and the field keeps its
					// previous value.
					LOADSTAT_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)location);
					// This skips the rest of the 16-byte slot. ByteArrayToPayload then advances
					// location itself, by ref.
					location += 16;
					C1Packet.SPayload loadstat_bxn = C1Packet.ByteArrayToPayload(payload.Payload, ref location);
					// The bytes are decoded as UTF-8. A decoded string over the setter's limit is
					// ignored, and the old text stays.
					LOADSTAT_BXN = Encoding.UTF8.GetString(loadstat_bxn.Payload);
					LOADSTAT_FT = (decimal)BitConverter.ToSingle(payload.Payload, (int)location);
					location += 16;
					LOADSTAT_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)location);
					location += 16;
					C1Packet.SPayload loadstat_pv = C1Packet.ByteArrayToPayload(payload.Payload, ref location);
					LOADSTAT_PV = Encoding.UTF8.GetString(loadstat_pv.Payload);
					LOADSTAT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)location);
					location += 16;
					C1Packet.SPayload loadstat_msg = C1Packet.ByteArrayToPayload(payload.Payload, ref location);
					LOADSTAT_MSG = Encoding.UTF8.GetString(loadstat_msg.Payload);
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)location);
					}
					// When copying, the local ID is kept. The cursor still moves over the 4 ID
					// bytes so that Label is read from the right place.
					location += 4;
					C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref location);
					Label = Encoding.UTF8.GetString(label.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						// This single event stands in for all the per-field events suppressed
						// above.
						OnPropertyChanged("LOADSTAT");
					}
				}
				catch
				{
					if (!sendNotifications)
					{
						_SendNotification = true;
					}
					returnValue = false;
				}
			}
			else
			{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// build device plugin configuration string
        /// Return Values: none
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
			// Each line starts with "0,<ID>,". With ID 7 and the default values, the first line is
			// "0,7,0,0,0.000" followed by CR LF.
			string configBeginning = string.Format("{0},{1},", (System.UInt16)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// build device plugin configuration string
        /// Return Values: none
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref  string configString)
        {
			// One line is appended per field: the beginning, sub-block 0, a parameter number from
			// 0 to 6 (matching the *_ParameterNumber values), then the value. ID and Label are not
			// written. Decimals print with their stored scale, so 0.000M gives "0.000" while a
			// value read from a packet may print as "12.5".
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)0, LOADSTAT_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)1, LOADSTAT_BXN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)2, LOADSTAT_FT);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)3, LOADSTAT_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)4, LOADSTAT_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)5, LOADSTAT_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)0, (System.UInt16)6, LOADSTAT_MSG);
			
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString instead of appending, unlike GetEPAConfigString. The
			// result is "0,<ID>", for example "0,7".
			configString = string.Format("{0},{1}", (System.UInt16)0, ID);
		}

        /// <summary>
        /// build EPA macros
        /// Return Values: None
        /// </summary>
		public virtual void GetEPAMacroString(string prefix, System.UInt32 subBlockNumber, System.UInt32 parameterNumber, ref string macrostring)
        {
        	string macroIndex = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 0 is handled. Any other sub-block, or a parameter number above 6,
			// leaves macrostring unchanged.
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						{
							// The result is "<prefix>,<value>", without the sub-block or parameter
							// number. For example, prefix "P" and a Box Name Length of 0.000 give
							// "P,0.000".
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_BXNL);
							break;
						}
					case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, LOADSTAT_BXN);
							break;
						}
					case 2:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_FT);
							break;
						}
					case 3:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_PVL);
							break;
						}
					case 4:
						{
							macrostring = string.Format("{0},{1}", prefix, LOADSTAT_PV);
							break;
						}
					case 5:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_MSGL);
							break;
						}
					case 6:
						{
							macrostring = string.Format("{0},{1}", prefix, LOADSTAT_MSG);
							break;
						}
					default:
						{
							break;
						}
				}
			}
        }
		
        /// <summary>
        /// build EPA payload length
        /// Return Values: None
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
        	// This is the sum of the fixed widths: 4 + 0 + 2 + 4 + 0 + 4 + 0 + 0 = 14. String
        	// fields count as 0, so the figure covers only the numeric fields, and Label is not
        	// part of the sum.
        	uint tempLength = LOADSTAT_BXNL_MaxParameterSize +
				LOADSTAT_BXN_MaxParameterSize +
				LOADSTAT_FT_MaxParameterSize +
				LOADSTAT_PVL_MaxParameterSize +
				LOADSTAT_PV_MaxParameterSize +
				LOADSTAT_MSGL_MaxParameterSize +
				LOADSTAT_MSG_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", tempLength);
        }
		
        /// <summary>
        /// build device command payload
        /// Return Values: None
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Text is appended to what is already there. Strings go in raw with no separator, so a
			// reader can only find where they end from the length fields before them. The order
			// must match SetEPACommandPayload, and ID and Label are not sent.
			payload += C1Packet.ConvertNumberToString(LOADSTAT_BXNL, LOADSTAT_BXNL_MaxParameterSize, LOADSTAT_BXNL.ToString().Length);
			payload += LOADSTAT_BXN;
			payload += C1Packet.ConvertNumberToString(LOADSTAT_FT, LOADSTAT_FT_MaxParameterSize, LOADSTAT_FT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LOADSTAT_PVL, LOADSTAT_PVL_MaxParameterSize, LOADSTAT_PVL.ToString().Length);
			payload += LOADSTAT_PV;
			payload += C1Packet.ConvertNumberToString(LOADSTAT_MSGL, LOADSTAT_MSGL_MaxParameterSize, LOADSTAT_MSGL.ToString().Length);
			payload += LOADSTAT_MSG;
			
        }
		
        /// <summary>
        /// parse device command payload
        /// Return Values: None
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
			int pos = 0;
			// Each ConvertStringToNumber call advances pos by ref. String lengths are read back
			// from the properties after the setter has run, so a clamped or refused length is what
			// gets used. For example, a parsed 12000 becomes 9999.
			LOADSTAT_BXNL = C1Packet.ConvertStringToNumber(payload, ref pos, LOADSTAT_BXNL_MaxParameterSize);
			int len = 0;
			// Convert.ToInt32 rounds half to even: 2.5 gives 2, and 3.5 gives 4. A negative
			// length, or one past the end of the text, makes Substring throw
			// ArgumentOutOfRangeException, which is not caught here.
			len = Convert.ToInt32(LOADSTAT_BXNL);
			// Trim('\0') removes NUL padding from both ends of the field.
			LOADSTAT_BXN = payload.Substring(pos,len).Trim('\0');
			pos = pos +len;
			LOADSTAT_FT = C1Packet.ConvertStringToNumber(payload, ref pos, LOADSTAT_FT_MaxParameterSize);
			LOADSTAT_PVL = C1Packet.ConvertStringToNumber(payload, ref pos, LOADSTAT_PVL_MaxParameterSize);
			// The parameter value length is rounded the same way before slicing.
			len = Convert.ToInt32(LOADSTAT_PVL);
			LOADSTAT_PV = payload.Substring(pos,len).Trim('\0');
			pos = pos +len;
			LOADSTAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref pos, LOADSTAT_MSGL_MaxParameterSize);
			// The message length is rounded the same way before slicing.
			len = Convert.ToInt32(LOADSTAT_MSGL);
			LOADSTAT_MSG = payload.Substring(pos,len).Trim('\0');
			pos = pos +len;
        }
		
		#endregion
		
		#region Individual Validity Methods
		
        /// <summary>
        /// Check if LOADSTAT_BXNL value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_BXNL(decimal loadstat_bxnl)
        {
        	bool returnValue = true;
        	// The check works in thousandths. The value times 1000 is rounded to a whole number by
        	// Convert.ToInt64. It must then lie between -999000 and 9999000 and be a multiple of
        	// 10, which is the 0.010 increment. For example, 12.34 gives 12340 and passes, while
        	// 12.345 gives 12345 and fails.
        	if (Convert.ToInt64((loadstat_bxnl)*1000) < Convert.ToInt64((-999.000M)*1000) || Convert.ToInt64((loadstat_bxnl)*1000) > Convert.ToInt64((9999.000M)*1000))
        	{
				returnValue = false;
			}
			else if (((Convert.ToInt64((loadstat_bxnl)*1000) % Convert.ToInt64((0.010M)*1000) != 0)) && loadstat_bxnl != 9999.000M)
			{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if LOADSTAT_BXN value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_BXN(string loadstat_bxn)
        {
        	bool returnValue = true;
        	// A string passes when it is not null and has at most 8192 chars. The limit counts
        	// UTF-16 chars, not encoded bytes.
        	if (loadstat_bxn == null || loadstat_bxn.Length < 0 || loadstat_bxn.Length > 8192)
        	{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if LOADSTAT_FT value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_FT(decimal loadstat_ft)
        {
        	bool returnValue = true;
        	// This is the same thousandths rule over the File Type range: -9000 to 99000 after
        	// scaling, in steps of 10. A File Type of 1 gives 1000 and passes; 1.005 gives 1005
        	// and fails.
        	if (Convert.ToInt64((loadstat_ft)*1000) < Convert.ToInt64((-9.000M)*1000) || Convert.ToInt64((loadstat_ft)*1000) > Convert.ToInt64((99.000M)*1000))
        	{
				returnValue = false;
			}
			else if (((Convert.ToInt64((loadstat_ft)*1000) % Convert.ToInt64((0.010M)*1000) != 0)) && loadstat_ft != 99.000M)
			{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if LOADSTAT_PVL value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_PVL(decimal loadstat_pvl)
        {
        	bool returnValue = true;
        	// This uses the same thousandths rule and range as the Box Name Length check.
        	if (Convert.ToInt64((loadstat_pvl)*1000) < Convert.ToInt64((-999.000M)*1000) || Convert.ToInt64((loadstat_pvl)*1000) > Convert.ToInt64((9999.000M)*1000))
        	{
				returnValue = false;
			}
			else if (((Convert.ToInt64((loadstat_pvl)*1000) % Convert.ToInt64((0.010M)*1000) != 0)) && loadstat_pvl != 9999.000M)
			{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if LOADSTAT_PV value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_PV(string loadstat_pv)
        {
        	bool returnValue = true;
        	if (loadstat_pv == null || loadstat_pv.Length < 0 || loadstat_pv.Length > 8192)
        	{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if LOADSTAT_MSGL value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_MSGL(decimal loadstat_msgl)
        {
        	bool returnValue = true;
        	// This uses the same thousandths rule and range as the Box Name Length check.
        	if (Convert.ToInt64((loadstat_msgl)*1000) < Convert.ToInt64((-999.000M)*1000) || Convert.ToInt64((loadstat_msgl)*1000) > Convert.ToInt64((9999.000M)*1000))
        	{
				returnValue = false;
			}
			else if (((Convert.ToInt64((loadstat_msgl)*1000) % Convert.ToInt64((0.010M)*1000) != 0)) && loadstat_msgl != 9999.000M)
			{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if LOADSTAT_MSG value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLOADSTAT_MSG(string loadstat_msg)
        {
        	bool returnValue = true;
        	// The limit is 8192 chars, counted the same way as for the box name.
        	if (loadstat_msg == null || loadstat_msg.Length < 0 || loadstat_msg.Length > 8192)
        	{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if ID value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
        	bool returnValue = true;
        	// Only the upper limit can reject an id. Any UInt32 up to 4294967040 passes.
        	if (id < 0 || id > 4294967040)
        	{
				returnValue = false;
			}
			else if (((id % 1 != 0)) && id != 4294967040)
			{
				returnValue = false;
			}
			return returnValue;
		}

        /// <summary>
        /// Check if Label value is valid
        /// Return Values: true if valid, else false
        /// </summary>
        protected bool IsValidLabel(string label)
        {
        	bool returnValue = true;
        	// Labels are held to 255 chars, a tighter limit than the 8192 used for the other
        	// strings.
        	if (label == null || label.Length < 0 || label.Length > 255)
        	{
				returnValue = false;
			}
			return returnValue;
		}

		#endregion

		#region Properties Changed Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised while _SendNotification is false or no handler is attached.
        /// </summary>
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
