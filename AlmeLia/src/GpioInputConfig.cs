using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AlmeLia 
{
	/// <summary>
	/// This class contains the View Model for the device/endpoint having the following master attributes:
	/// 	Master Block Property ID = 1696
	/// 	Master Block Payload Parameter Number = 2
	/// 	Block Name: GPIOATU_IN
	/// 
	///   GPIOATU_IN contains the following parameters:
	///   	Parameter Name: GPIOATU_IN_EPN
	/// 		Parameter Position: 0
	/// 		Maximum Parameter Size: 4
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Single
	/// 		Parameter Description: GPIO Endpoint Number
	/// 
	///   	Parameter Name: GPIOATU_IN_TRN
	/// 		Parameter Position: 1
	/// 		Maximum Parameter Size: 2
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Single
	/// 		Parameter Description: Transition
	/// 
	///   	Parameter Name: GPIOATU_IN_CMDL
	/// 		Parameter Position: 2
	/// 		Maximum Parameter Size: 4
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Single
	/// 		Parameter Description: Command Length
	/// 
	///   	Parameter Name: GPIOATU_IN_CMD
	/// 		Parameter Position: 3
	/// 		Maximum Parameter Size: 0 (variable size)
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.String
	/// 		Parameter Description: Command
	/// 
	///   	Parameter Name: GPIOATU_IN_FNL
	/// 		Parameter Position: 4
	/// 		Maximum Parameter Size: 4
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Single
	/// 		Parameter Description: Filename Length
	/// 
	///   	Parameter Name: GPIOATU_IN_FN
	/// 		Parameter Position: 5
	/// 		Maximum Parameter Size: 0 (variable size)
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.String
	/// 		Parameter Description: Filename
	/// 
	///   	Parameter Name: GPIOATU_IN_MD
	/// 		Parameter Position: 6
	/// 		Maximum Parameter Size: 2
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Single
	/// 		Parameter Description: Mode
	/// 
	///   	Parameter Name: GPIOATU_IN_MSGL
	/// 		Parameter Position: 7
	/// 		Maximum Parameter Size: 4
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Single
	/// 		Parameter Description: Message Length
	/// 
	///   	Parameter Name: GPIOATU_IN_MSG
	/// 		Parameter Position: 8
	/// 		Maximum Parameter Size: 0 (variable size)
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.String
	/// 		Parameter Description: Message
	/// 
	///   	Parameter Name: ID
	/// 		Parameter Position: 0
	/// 		Maximum Parameter Size: 0
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.Int32
	/// 		Parameter Description: 
	/// 
	///   	Parameter Name: Label
	/// 		Parameter Position: 0
	/// 		Maximum Parameter Size: 255
	/// 		Maximum Array Index: 0
	/// 		Parameter Class: System.String
	/// 		Parameter Description: 
	/// </summary>
	public class GpioInputConfig : System.ComponentModel.INotifyPropertyChanged
	{
		#region Data

		/// <summary>
		/// This data structure contains the protocol parameters for this view model.  It is
		/// defined as private so no code outside of this view model is able to change its
		/// contents directly.  Valid values are defined per parameter by the getters and
		/// setters provided in this view model.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct GpioInputValues
		{
			/// <summary>
			/// The layout attribute has no effect on the packet bytes. GetPayloadData and
			/// SetPayloadData place each field explicitly.
			/// </summary>
			public decimal GPIOATU_IN_EPN;
			public decimal GPIOATU_IN_TRN;
			public decimal GPIOATU_IN_CMDL;
			public string GPIOATU_IN_CMD;
			public decimal GPIOATU_IN_FNL;
			public string GPIOATU_IN_FN;
			public decimal GPIOATU_IN_MD;
			public decimal GPIOATU_IN_MSGL;
			public string GPIOATU_IN_MSG;
			public uint ID;
			public string Label;
		}
		private GpioInputValues _GPIOATU_IN;

		/// <summary>
		/// Signifies whether or not to send property changed notifications for changes.
		/// </summary>
		private bool _SendNotification = true;

		#endregion Data

		#region Constructors/Destructors

		/// <summary>
		/// C'Tor
		/// </summary>
		public GpioInputConfig()
		{
			// The string fields start out null in the struct. These lines make them empty before
			// the virtual SetDefaultValues runs, so they are non-null even if an override skips
			// them.
			_GPIOATU_IN.GPIOATU_IN_CMD = string.Empty;
			_GPIOATU_IN.GPIOATU_IN_FN = string.Empty;
			_GPIOATU_IN.GPIOATU_IN_MSG = string.Empty;
			_GPIOATU_IN.Label = string.Empty;
			// SetDefaultValues is virtual. A derived override runs here before the derived
			// constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy C'Tor
		/// </summary>
		/// <param name="gpioatu_in">GpioInputConfig view model object from which the contents are copied.</param>
		public GpioInputConfig(GpioInputConfig gpioatu_in)
			: this()
		{
			// The copy goes through the public setters, so every value is clamped and validated
			// again. A null argument throws when its first property is read.
			SetValues(gpioatu_in);
		}

		/// <summary>
		/// D'Tor
		/// </summary>
		~GpioInputConfig()
		{
		}

		#endregion Constructors/Destructors

		#region Getters/Setters

		/// <summary>
		/// Getter/setter for EndpointNumber
		/// </summary>
		public decimal EndpointNumber
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_EPN;
			}
		
			set
			{
				decimal gpioatu_in_epn = value;

				// Out-of-range input is clamped rather than refused. For example, 20000 is stored
				// as 9999.000 and -5000 as -999.000. Only a value off the 0.01 step is refused. It
				// leaves the old value in place and raises no change notice. The other numeric
				// setters follow the same pattern with their own limits.
				if (gpioatu_in_epn > GpioInputConfig.GPIOATU_IN_EPN_Max)
				{
					gpioatu_in_epn = GpioInputConfig.GPIOATU_IN_EPN_Max;
				}
			
				if (gpioatu_in_epn < GpioInputConfig.GPIOATU_IN_EPN_Min)
				{
					gpioatu_in_epn = GpioInputConfig.GPIOATU_IN_EPN_Min;
				}

				if (IsValidGPIOATU_IN_EPN(gpioatu_in_epn))
				{
					_GPIOATU_IN.GPIOATU_IN_EPN = gpioatu_in_epn;
					OnPropertyChanged("EndpointNumber");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for Transition
		/// </summary>
		public decimal Transition
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_TRN;
			}
		
			set
			{
				decimal gpioatu_in_trn = value;

				if (gpioatu_in_trn > GpioInputConfig.GPIOATU_IN_TRN_Max)
				{
					gpioatu_in_trn = GpioInputConfig.GPIOATU_IN_TRN_Max;
				}
			
				if (gpioatu_in_trn < GpioInputConfig.GPIOATU_IN_TRN_Min)
				{
					gpioatu_in_trn = GpioInputConfig.GPIOATU_IN_TRN_Min;
				}

				if (IsValidGPIOATU_IN_TRN(gpioatu_in_trn))
				{
					_GPIOATU_IN.GPIOATU_IN_TRN = gpioatu_in_trn;
					OnPropertyChanged("Transition");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for CommandLength
		/// </summary>
		public decimal CommandLength
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_CMDL;
			}
		
			set
			{
				decimal gpioatu_in_cmdl = value;

				if (gpioatu_in_cmdl > GpioInputConfig.GPIOATU_IN_CMDL_Max)
				{
					gpioatu_in_cmdl = GpioInputConfig.GPIOATU_IN_CMDL_Max;
				}
			
				if (gpioatu_in_cmdl < GpioInputConfig.GPIOATU_IN_CMDL_Min)
				{
					gpioatu_in_cmdl = GpioInputConfig.GPIOATU_IN_CMDL_Min;
				}

				if (IsValidGPIOATU_IN_CMDL(gpioatu_in_cmdl))
				{
					_GPIOATU_IN.GPIOATU_IN_CMDL = gpioatu_in_cmdl;
					OnPropertyChanged("CommandLength");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for GPIOATU_IN_CMD
		/// </summary>
		public string GPIOATU_IN_CMD
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_CMD;
			}
		
			set
			{
				string gpioatu_in_cmd = value;

				// A null string, or one longer than 8192 characters, is silently ignored. The
				// previous text stays. The file name and message setters behave the same way.
				if (IsValidGPIOATU_IN_CMD(gpioatu_in_cmd))
				{
					_GPIOATU_IN.GPIOATU_IN_CMD = gpioatu_in_cmd;
					OnPropertyChanged("GPIOATU_IN_CMD");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for FileNameLength
		/// </summary>
		public decimal FileNameLength
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_FNL;
			}
		
			set
			{
				decimal gpioatu_in_fnl = value;

				if (gpioatu_in_fnl > GpioInputConfig.GPIOATU_IN_FNL_Max)
				{
					gpioatu_in_fnl = GpioInputConfig.GPIOATU_IN_FNL_Max;
				}
			
				if (gpioatu_in_fnl < GpioInputConfig.GPIOATU_IN_FNL_Min)
				{
					gpioatu_in_fnl = GpioInputConfig.GPIOATU_IN_FNL_Min;
				}

				if (IsValidGPIOATU_IN_FNL(gpioatu_in_fnl))
				{
					_GPIOATU_IN.GPIOATU_IN_FNL = gpioatu_in_fnl;
					OnPropertyChanged("FileNameLength");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for FileName
		/// </summary>
		public string FileName
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_FN;
			}
		
			set
			{
				string gpioatu_in_fn = value;

				if (IsValidGPIOATU_IN_FN(gpioatu_in_fn))
				{
					_GPIOATU_IN.GPIOATU_IN_FN = gpioatu_in_fn;
					OnPropertyChanged("FileName");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for Mode
		/// </summary>
		public decimal Mode
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_MD;
			}
		
			set
			{
				decimal gpioatu_in_md = value;

				if (gpioatu_in_md > GpioInputConfig.GPIOATU_IN_MD_Max)
				{
					gpioatu_in_md = GpioInputConfig.GPIOATU_IN_MD_Max;
				}
			
				if (gpioatu_in_md < GpioInputConfig.GPIOATU_IN_MD_Min)
				{
					gpioatu_in_md = GpioInputConfig.GPIOATU_IN_MD_Min;
				}

				if (IsValidGPIOATU_IN_MD(gpioatu_in_md))
				{
					_GPIOATU_IN.GPIOATU_IN_MD = gpioatu_in_md;
					OnPropertyChanged("Mode");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for MessageLength
		/// </summary>
		public decimal MessageLength
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_MSGL;
			}
		
			set
			{
				decimal gpioatu_in_msgl = value;

				if (gpioatu_in_msgl > GpioInputConfig.GPIOATU_IN_MSGL_Max)
				{
					gpioatu_in_msgl = GpioInputConfig.GPIOATU_IN_MSGL_Max;
				}
			
				if (gpioatu_in_msgl < GpioInputConfig.GPIOATU_IN_MSGL_Min)
				{
					gpioatu_in_msgl = GpioInputConfig.GPIOATU_IN_MSGL_Min;
				}

				if (IsValidGPIOATU_IN_MSGL(gpioatu_in_msgl))
				{
					_GPIOATU_IN.GPIOATU_IN_MSGL = gpioatu_in_msgl;
					OnPropertyChanged("MessageLength");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for GPIOATU_IN_MSG
		/// </summary>
		public string GPIOATU_IN_MSG
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_MSG;
			}
		
			set
			{
				string gpioatu_in_msg = value;

				if (IsValidGPIOATU_IN_MSG(gpioatu_in_msg))
				{
					_GPIOATU_IN.GPIOATU_IN_MSG = gpioatu_in_msg;
					OnPropertyChanged("GPIOATU_IN_MSG");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for ID
		/// </summary>
		public uint ID
		{
			get
			{
				return _GPIOATU_IN.ID;
			}
		
			set
			{
				uint id = value;

				if (id > GpioInputConfig.ID_Max)
				{
					id = GpioInputConfig.ID_Max;
				}
			
				if (id < GpioInputConfig.ID_Min)
				{
					id = GpioInputConfig.ID_Min;
				}

				// ID_Increment is 1, so only the clamp to ID_Max can change the value. A uint can
				// never fall below ID_Min of 0.
				if (IsValidID(id))
				{
					_GPIOATU_IN.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Getter/setter for Label
		/// </summary>
		public string Label
		{
			get
			{
				return _GPIOATU_IN.Label;
			}
		
			set
			{
				string label = value;

				// Labels longer than 255 characters or null are ignored without a notice.
				if (IsValidLabel(label))
				{
					_GPIOATU_IN.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		
		#endregion Getters/Setters

		#region Parameter Getters

		public static decimal GPIOATU_IN_EPN_Max
		{
			get
			{
				return 9999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_EPN_Min
		{
			get
			{
				return -999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_EPN_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		public static decimal GPIOATU_IN_EPN_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		
		public static byte GPIOATU_IN_EPN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_EPN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_EPN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_EPN_Description
		{
			get
			{
				return "GPIO Endpoint Number";
			}
		}
		
		public static uint GPIOATU_IN_EPN_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_EPN_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static uint GPIOATU_IN_EPN_PropertyID
		{
			get
			{
				return 1385;
			}
		}
		
		public static decimal GPIOATU_IN_TRN_Max
		{
			get
			{
				return 99.000M;
			}
		}
		
		public static decimal GPIOATU_IN_TRN_Min
		{
			get
			{
				return -9.000M;
			}
		}
		
		public static decimal GPIOATU_IN_TRN_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		public static decimal GPIOATU_IN_TRN_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		
		public static byte GPIOATU_IN_TRN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_TRN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_TRN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_TRN_Description
		{
			get
			{
				return "Transition";
			}
		}
		
		public static uint GPIOATU_IN_TRN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		public static uint GPIOATU_IN_TRN_MaxParameterSize
		{
			get
			{
				return 2;
			}
		}
		
		public static uint GPIOATU_IN_TRN_PropertyID
		{
			get
			{
				return 1386;
			}
		}
		
		public static decimal GPIOATU_IN_CMDL_Max
		{
			get
			{
				return 9999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_CMDL_Min
		{
			get
			{
				return -999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_CMDL_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		public static decimal GPIOATU_IN_CMDL_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		
		public static byte GPIOATU_IN_CMDL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_CMDL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_CMDL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_CMDL_Description
		{
			get
			{
				return "Command Length";
			}
		}
		
		public static uint GPIOATU_IN_CMDL_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static uint GPIOATU_IN_CMDL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static uint GPIOATU_IN_CMDL_PropertyID
		{
			get
			{
				return 1387;
			}
		}
		
		public static uint GPIOATU_IN_CMD_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static uint GPIOATU_IN_CMD_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_CMD_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_CMD_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte GPIOATU_IN_CMD_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_CMD_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_CMD_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_CMD_Description
		{
			get
			{
				return "Command";
			}
		}
		
		public static uint GPIOATU_IN_CMD_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static uint GPIOATU_IN_CMD_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_CMD_PropertyID
		{
			get
			{
				return 1388;
			}
		}
		
		public static decimal GPIOATU_IN_FNL_Max
		{
			get
			{
				return 9999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_FNL_Min
		{
			get
			{
				return -999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_FNL_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		public static decimal GPIOATU_IN_FNL_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		
		public static byte GPIOATU_IN_FNL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_FNL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_FNL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_FNL_Description
		{
			get
			{
				return "Filename Length";
			}
		}
		
		public static uint GPIOATU_IN_FNL_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static uint GPIOATU_IN_FNL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static uint GPIOATU_IN_FNL_PropertyID
		{
			get
			{
				return 1389;
			}
		}
		
		public static uint GPIOATU_IN_FN_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static uint GPIOATU_IN_FN_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_FN_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_FN_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte GPIOATU_IN_FN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_FN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_FN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_FN_Description
		{
			get
			{
				return "Filename";
			}
		}
		
		public static uint GPIOATU_IN_FN_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static uint GPIOATU_IN_FN_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_FN_PropertyID
		{
			get
			{
				return 1390;
			}
		}
		
		public static decimal GPIOATU_IN_MD_Max
		{
			get
			{
				return 99.000M;
			}
		}
		
		public static decimal GPIOATU_IN_MD_Min
		{
			get
			{
				return -9.000M;
			}
		}
		
		public static decimal GPIOATU_IN_MD_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		public static decimal GPIOATU_IN_MD_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		
		public static byte GPIOATU_IN_MD_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_MD_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_MD_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_MD_Description
		{
			get
			{
				return "Mode";
			}
		}
		
		public static uint GPIOATU_IN_MD_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static uint GPIOATU_IN_MD_MaxParameterSize
		{
			get
			{
				return 2;
			}
		}
		
		public static uint GPIOATU_IN_MD_PropertyID
		{
			get
			{
				return 1391;
			}
		}
		
		public static decimal GPIOATU_IN_MSGL_Max
		{
			get
			{
				return 9999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_MSGL_Min
		{
			get
			{
				return -999.000M;
			}
		}
		
		public static decimal GPIOATU_IN_MSGL_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		public static decimal GPIOATU_IN_MSGL_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		
		public static byte GPIOATU_IN_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		
		public static uint GPIOATU_IN_MSGL_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		public static uint GPIOATU_IN_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static uint GPIOATU_IN_MSGL_PropertyID
		{
			get
			{
				return 1392;
			}
		}
		
		public static uint GPIOATU_IN_MSG_Max
		{
			get
			{
				return 8192;
			}
		}
		
		public static uint GPIOATU_IN_MSG_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_MSG_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_MSG_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte GPIOATU_IN_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool GPIOATU_IN_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint GPIOATU_IN_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string GPIOATU_IN_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		
		public static uint GPIOATU_IN_MSG_ParameterNumber
		{
			get
			{
				return 8;
			}
		}
		
		public static uint GPIOATU_IN_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_IN_MSG_PropertyID
		{
			get
			{
				return 1393;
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

		
		#endregion Parameter Getters

		#region Methods

		/// <summary>
		/// Sets this object to the default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			EndpointNumber = 0.000M;
			Transition = 0.000M;
			// These go through the setters. Events fire only if subscribers already exist, which
			// is never the case during construction.
			CommandLength = 0.000M;
			GPIOATU_IN_CMD = "";
			FileNameLength = 0.000M;
			FileName = "";
			Mode = 0.000M;
			MessageLength = 0.000M;
			GPIOATU_IN_MSG = "";
			ID = 0;
			Label = "";
		}
		
		/// <summary>
		/// Sets the values for this object to be the values for the same object referenced in pramater.
		/// </summary>
		/// <param name="gpioatu_in">GpioInputConfig view model object from which the contents are copied.</param>
		public void SetValues(GpioInputConfig gpioatu_in)
		{
			// Each assignment passes through its setter. A subscriber sees one change notice per
			// accepted field, in this order, with ID and Label included.
			EndpointNumber = gpioatu_in.EndpointNumber;
			Transition = gpioatu_in.Transition;
			CommandLength = gpioatu_in.CommandLength;
			GPIOATU_IN_CMD = gpioatu_in.GPIOATU_IN_CMD;
			FileNameLength = gpioatu_in.FileNameLength;
			FileName = gpioatu_in.FileName;
			Mode = gpioatu_in.Mode;
			MessageLength = gpioatu_in.MessageLength;
			GPIOATU_IN_MSG = gpioatu_in.GPIOATU_IN_MSG;
			ID = gpioatu_in.ID;
			Label = gpioatu_in.Label;
		}
		
		/// <summary>
		/// This function pefroms a type and value equality operation against the reference object.
		/// </summary>
		/// <param name="other">The reference GpioInputConfig view model object to which the calling object should be compared to.</param>
		/// <returns>Returns true is the objects are the same, otherwise false.</returns>
		public override bool Equals(object other)
		{
			// Compares the other object's private fields directly, not its properties. String
			// fields compare by ordinal value.
			return (other is GpioInputConfig) &&
			(_GPIOATU_IN.GPIOATU_IN_EPN == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_EPN) &&
			(_GPIOATU_IN.GPIOATU_IN_TRN == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_TRN) &&
			(_GPIOATU_IN.GPIOATU_IN_CMDL == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_CMDL) &&
			(_GPIOATU_IN.GPIOATU_IN_CMD == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_CMD) &&
			(_GPIOATU_IN.GPIOATU_IN_FNL == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_FNL) &&
			(_GPIOATU_IN.GPIOATU_IN_FN == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_FN) &&
			(_GPIOATU_IN.GPIOATU_IN_MD == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_MD) &&
			(_GPIOATU_IN.GPIOATU_IN_MSGL == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_MSGL) &&
			(_GPIOATU_IN.GPIOATU_IN_MSG == ((GpioInputConfig)other)._GPIOATU_IN.GPIOATU_IN_MSG) &&
			(_GPIOATU_IN.ID == ((GpioInputConfig)other)._GPIOATU_IN.ID) &&
			(_GPIOATU_IN.Label == ((GpioInputConfig)other)._GPIOATU_IN.Label);
		}

		/// <summary>
		/// This function is provided because Equals was overriden, this function is used only if the object is
		/// added to a container class, otherwise it is not used.
		/// </summary>
		/// <returns>Calls the base.GetHashCode().</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// This function verifies the parameters in the Database against their valid ranges.
		/// </summary>
		/// <returns>Returns true if any parameter check succeeds, otherwise false.</returns>
		public virtual bool IsValid()
		{
			return
			(IsValidGPIOATU_IN_EPN(_GPIOATU_IN.GPIOATU_IN_EPN)) ||
			(IsValidGPIOATU_IN_TRN(_GPIOATU_IN.GPIOATU_IN_TRN)) ||
			(IsValidGPIOATU_IN_CMDL(_GPIOATU_IN.GPIOATU_IN_CMDL)) ||
			(IsValidGPIOATU_IN_CMD(_GPIOATU_IN.GPIOATU_IN_CMD)) ||
			(IsValidGPIOATU_IN_FNL(_GPIOATU_IN.GPIOATU_IN_FNL)) ||
			(IsValidGPIOATU_IN_FN(_GPIOATU_IN.GPIOATU_IN_FN)) ||
			(IsValidGPIOATU_IN_MD(_GPIOATU_IN.GPIOATU_IN_MD)) ||
			(IsValidGPIOATU_IN_MSGL(_GPIOATU_IN.GPIOATU_IN_MSGL)) ||
			(IsValidGPIOATU_IN_MSG(_GPIOATU_IN.GPIOATU_IN_MSG)) ||
			(IsValidID(_GPIOATU_IN.ID)) ||
			(IsValidLabel(_GPIOATU_IN.Label));
		}
		
		/// <summary>
		/// This routine creates an array of protocol payload data, in the C1PacketLayer protocol format, that contains an
		/// entire block of data.
		/// </summary>
		/// <param name="payload">This variable is returned with an array of data the represents the C1PacketLayer
		/// protocol payload data entire block of data.</param>
		/// <returns>Returns true if the function is successful, otherwise false.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ret = true;
			
			const uint BlockPayloadType = 1696;

			// The block type 1696 and the count 2 match the master block property ID and payload
			// parameter number in the class summary.
			C1Packet.InitPayload(out payload, BlockPayloadType, 2);
			
			try
			{
				// Each string is wrapped as its own nested payload. Its header length is what the
				// total and the write offsets use.
				C1Packet.SPayload cmd_payloadData = C1Packet.CreateStringPayload(_GPIOATU_IN.GPIOATU_IN_CMD, 0);
				C1Packet.SPayload fn_payloadData = C1Packet.CreateStringPayload(_GPIOATU_IN.GPIOATU_IN_FN, 0);
				C1Packet.SPayload msg_payloadData = C1Packet.CreateStringPayload(_GPIOATU_IN.GPIOATU_IN_MSG, 0);
				C1Packet.SPayload label_payloadData = C1Packet.CreateStringPayload(_GPIOATU_IN.Label, 0);
				
				uint startIndex = 0;
				// The total must equal the sum of every advance of startIndex below. Nine 16-byte
				// numeric slots sum to 48 + 16 + 16 + 16. Add 4 for the ID and the four wrapped
				// string payloads. If a field is added or reordered, change this sum and the write
				// sequence together.
				uint length = 48 + cmd_payloadData.Header.PayloadLength + 16 + fn_payloadData.Header.PayloadLength + 16 + 16 + msg_payloadData.Header.PayloadLength + 4 + label_payloadData.Header.PayloadLength;
				
				payload.Payload = new byte[length];

				// Each numeric field takes a 16-byte slot, but only the first 4 bytes hold the
				// float. The other 12 stay zero from the new array. Offsets: endpoint number at 0,
				// transition at 16, command length at 32, command string at 48.
				BitConverter.GetBytes((float)_GPIOATU_IN.GPIOATU_IN_EPN).CopyTo(payload.Payload, startIndex);
				startIndex += 16;
				
				BitConverter.GetBytes((float)_GPIOATU_IN.GPIOATU_IN_TRN).CopyTo(payload.Payload, startIndex);
				startIndex += 16;
				
				BitConverter.GetBytes((float)_GPIOATU_IN.GPIOATU_IN_CMDL).CopyTo(payload.Payload, startIndex);
				startIndex += 16;
				
				C1Packet.PayloadToByteArray(cmd_payloadData).CopyTo(payload.Payload, startIndex);
				startIndex += cmd_payloadData.Header.PayloadLength;
				
				BitConverter.GetBytes((float)_GPIOATU_IN.GPIOATU_IN_FNL).CopyTo(payload.Payload, startIndex);
				startIndex += 16;
				
				C1Packet.PayloadToByteArray(fn_payloadData).CopyTo(payload.Payload, startIndex);
				startIndex += fn_payloadData.Header.PayloadLength;
				
				BitConverter.GetBytes((float)_GPIOATU_IN.GPIOATU_IN_MD).CopyTo(payload.Payload, startIndex);
				startIndex += 16;
				
				BitConverter.GetBytes((float)_GPIOATU_IN.GPIOATU_IN_MSGL).CopyTo(payload.Payload, startIndex);
				startIndex += 16;
				
				C1Packet.PayloadToByteArray(msg_payloadData).CopyTo(payload.Payload, startIndex);
				startIndex += msg_payloadData.Header.PayloadLength;
				
				// The ID is written as a raw 4-byte unsigned integer, not as a float slot, so it
				// advances by 4 instead of 16.
				BitConverter.GetBytes(_GPIOATU_IN.ID).CopyTo(payload.Payload, startIndex);
				startIndex += 4;
				
				C1Packet.PayloadToByteArray(label_payloadData).CopyTo(payload.Payload, startIndex);
				startIndex += label_payloadData.Header.PayloadLength;
				
				// The payload length is recalculated only after every field has been copied in.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// On an exception, the payload keeps whatever was initialised or copied before the
				// failure.
				ret = false;
			}
			
			return ret;
		}

		/// <summary>
		/// This routine receives an array of protocol payload data, in the C1PacketLayer protocol format, that contains an
		/// entire block of data.
		/// </summary>
		/// <param name="payload">This variable contains an array of data the represents the C1PacketLayer
		/// protocol payload data entire block of data.</param>
		/// <returns>Returns true if the function is successful, otherwise false.</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;
			
			const uint BlockPayloadType = 1696;
	
			if (payload.Header.PayloadType == BlockPayloadType)
			{
				try
				{
					// With notifications off, the setters below raise no per-property events. Only
					// the single notice at the end is raised.
					if (!sendNotifications){ _SendNotification = false; };
					uint startIndex = 0;
				
					// The fields are read in the same order and with the same 16-byte strides that
					// GetPayloadData writes them. The values pass through the setters, so they are
					// clamped, and values off the 0.01 step are dropped.
					EndpointNumber = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
					startIndex += 16;
				
					Transition = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
					startIndex += 16;
				
					CommandLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
					startIndex += 16;
				
					// startIndex is passed by ref and is not advanced here afterwards. The next
					// numeric field is read from wherever this call leaves it, so the nested
					// string payload must carry its own length.
					C1Packet.SPayload cmd_payloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
					GPIOATU_IN_CMD = System.Text.Encoding.UTF8.GetString(cmd_payloadData.Payload);
				
					FileNameLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
					startIndex += 16;
				
					C1Packet.SPayload fn_payloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
					FileName = System.Text.Encoding.UTF8.GetString(fn_payloadData.Payload);
				
					Mode = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
					startIndex += 16;
				
					MessageLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
					startIndex += 16;
				
					C1Packet.SPayload msg_payloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
					GPIOATU_IN_MSG = System.Text.Encoding.UTF8.GetString(msg_payloadData.Payload);
				
					// When isCopy is true the incoming ID is skipped and this object keeps its own
					// ID. startIndex still advances by 4 below so that the label is read from the
					// right offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
					}
					startIndex += 4;
				
					C1Packet.SPayload label_payloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
					Label = System.Text.Encoding.UTF8.GetString(label_payloadData.Payload);
				
					// Re-enables notifications and raises one notice named after the block rather
					// than any property. Listeners must treat it as "everything may have changed".
					if (!sendNotifications)
					{
					 _SendNotification = true;
					 OnPropertyChanged("GPIOATU_IN");
					}
				}
				catch
				{
					_SendNotification = true;
					// Fields assigned before the exception keep their new values. The block is
					// left partly updated, and false is returned.
					ret = false;
				}
			}
			else
			{
				// A payload of another block type is refused without touching any field.
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// This routine provides a mechanism to get a string that represents the configuration data that
		/// can be used to write back the entire configuration of this endpoint at a later time.
		/// </summary>
		/// <param name="configString">This variable will contain the configuration information.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The default prefix is "0,<ID>,", so with ID 5 the endpoint line reads
			// "0,5,0,0,<value>".
			string configBeginning = string.Format("{0},{1},", 0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// This routine provides a mechanism to get a string that represents the configuration data that
		/// can be used to write back the entire configuration of this endpoint at a later time.
		/// </summary>
		/// <param name="configBeginning">This variable holds the beginning of each configuration line to be sent.</param>
		/// <param name="configString">This variable will contain the configuration information.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, EndpointNumber);
			
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, Transition);
			
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, CommandLength);
			
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, GPIOATU_IN_CMD);
			
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, FileNameLength);
			
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, FileName);
			
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 6, Mode);
			
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 7, MessageLength);
			
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, GPIOATU_IN_MSG);
			
		}

		/// <summary>
		/// This routine provides a mechanism to get a string that represents the group configuration data that
		/// can be used to write back the entire configuration of this endpoint at a later time.
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the whole string, unlike the config methods, which append to it.
			configString = string.Format("{0},{1}", 0, ID);
		}

		/// <summary>
		/// This routine provides a mechanism to get a string that represents the macro string that
		/// is used to take part of this view model configuration and convert it to a macro configuration.
		/// </summary>
		/// <param name="prefix">A string that represents the current configuration string.</param>
		/// <param name="subBlockNumber">The requested subblock number to get the macro string for.</param>
		/// <param name="parameterNumber">The requested paramter number to get the macro string for.</param>
		/// <param name="macrostring">A string containing the requested macro string.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// For a sub-block or parameter number not listed here, macrostring keeps whatever
			// value it had.
			switch(subBlockNumber)
			{
				case 0: //  GPIOATU_IN 
				{
					switch(parameterNumber)
					{
						case 0: // GPIOATU_IN_EPN
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EndpointNumber);
							break;
						}
						
						case 1: // GPIOATU_IN_TRN
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, Transition);
							break;
						}
						
						case 2: // GPIOATU_IN_CMDL
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CommandLength);
							break;
						}
						
						case 3: // GPIOATU_IN_CMD
						{
							macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_CMD);
							break;
						}
						
						case 4: // GPIOATU_IN_FNL
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FileNameLength);
							break;
						}
						
						case 5: // GPIOATU_IN_FN
						{
							macrostring = string.Format("{0},{1}", prefix, FileName);
							break;
						}
						
						case 6: // GPIOATU_IN_MD
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, Mode);
							break;
						}
						
						case 7: // GPIOATU_IN_MSGL
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MessageLength);
							break;
						}
						
						case 8: // GPIOATU_IN_MSG
						{
							macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_MSG);
							break;
						}
						
					}
					break;
				}
				
			}
		}

		/// <summary>
		/// This routine returns the maximum payload length of the entire current view model or for a subblock.
		/// </summary>
		/// <param name="payloadLength">A string representing the maximum payload length of the entire current view model or for a subblock.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The text fields have size 0, so the sum is 4 + 2 + 4 + 0 + 4 + 0 + 2 + 4 + 0 + 0 =
			// 20.
			uint length = 
			GpioInputConfig.GPIOATU_IN_EPN_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_TRN_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_CMDL_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_CMD_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_FNL_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_FN_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_MD_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_MSGL_MaxParameterSize +
			GpioInputConfig.GPIOATU_IN_MSG_MaxParameterSize +
			GpioInputConfig.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// This routine returns the data of the endpoint command payload data that should
		/// be send to or has been received from the device.
		/// </summary>
		/// <param name="payload">A string containing the endpoint command payload data.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The text fields are appended with no separator. A reader can split them only by the
			// length fields. Nothing here derives CommandLength, FileNameLength or MessageLength
			// from the strings, so the caller must keep them equal to the string lengths.
			payload += C1Packet.ConvertNumberToString(EndpointNumber, GpioInputConfig.GPIOATU_IN_EPN_MaxParameterSize, EndpointNumber.ToString().Length);
			
			payload += C1Packet.ConvertNumberToString(Transition, GpioInputConfig.GPIOATU_IN_TRN_MaxParameterSize, Transition.ToString().Length);
			
			payload += C1Packet.ConvertNumberToString(CommandLength, GpioInputConfig.GPIOATU_IN_CMDL_MaxParameterSize, CommandLength.ToString().Length);
			
			payload += GPIOATU_IN_CMD;
			payload += C1Packet.ConvertNumberToString(FileNameLength, GpioInputConfig.GPIOATU_IN_FNL_MaxParameterSize, FileNameLength.ToString().Length);
			
			payload += FileName;
			payload += C1Packet.ConvertNumberToString(Mode, GpioInputConfig.GPIOATU_IN_MD_MaxParameterSize, Mode.ToString().Length);
			
			payload += C1Packet.ConvertNumberToString(MessageLength, GpioInputConfig.GPIOATU_IN_MSGL_MaxParameterSize, MessageLength.ToString().Length);
			
			payload += GPIOATU_IN_MSG;
		}

		/// <summary>
		/// This routine sets the endpoint command payload data that has been
		/// received from the device.
		/// </summary>
		/// <param name="payload">A string containing the endpoint command payload data.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// The fields must be read in exactly the order GetEPACommandPayload writes them,
			// because each read moves startIndex forward.
			EndpointNumber = C1Packet.ConvertStringToNumber(payload, ref startIndex, GpioInputConfig.GPIOATU_IN_EPN_MaxParameterSize);
			
			Transition = C1Packet.ConvertStringToNumber(payload, ref startIndex, GpioInputConfig.GPIOATU_IN_TRN_MaxParameterSize);
			
			CommandLength = C1Packet.ConvertStringToNumber(payload, ref startIndex, GpioInputConfig.GPIOATU_IN_CMDL_MaxParameterSize);
			int length = 0;
			// The length comes from the CommandLength property, which is the stored value after
			// clamping and the step check. It is not the raw parsed number. Convert.ToInt32 rounds
			// a fractional length to the nearest integer.
			length = Convert.ToInt32(CommandLength);
			
			// Substring throws if the length is negative or runs past the end of the payload.
			// Nothing in this method catches that. Trim removes NUL padding at both ends, so
			// "abc\0\0" with length 5 becomes "abc".
			GPIOATU_IN_CMD = payload.Substring(startIndex, length).Trim('\0');
			startIndex += length;
			
			FileNameLength = C1Packet.ConvertStringToNumber(payload, ref startIndex, GpioInputConfig.GPIOATU_IN_FNL_MaxParameterSize);
			length = Convert.ToInt32(FileNameLength);
			
			FileName = payload.Substring(startIndex, length).Trim('\0');
			startIndex += length;
			
			Mode = C1Packet.ConvertStringToNumber(payload, ref startIndex, GpioInputConfig.GPIOATU_IN_MD_MaxParameterSize);
			
			MessageLength = C1Packet.ConvertStringToNumber(payload, ref startIndex, GpioInputConfig.GPIOATU_IN_MSGL_MaxParameterSize);
			length = Convert.ToInt32(MessageLength);
			
			GPIOATU_IN_MSG = payload.Substring(startIndex, length).Trim('\0');
			startIndex += length;
			
		}

		#endregion Methods

		#region Checkers

		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_epn">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_EPN(decimal gpioatu_in_epn)
		{
			bool ret = true;
			// Values are scaled by 1000 and compared as integers. The step check uses 0.010 * 1000
			// = 10: 12.34 gives 12340 % 10 = 0 and passes, while 12.345 gives 12345 % 10 = 5 and
			// fails. Only the first three decimals count, so 12.3401 scales to 12340.1, rounds to
			// 12340, passes, and is stored as given. The maximum is accepted whatever its step.
			if ((Convert.ToInt64(gpioatu_in_epn * 1000) < Convert.ToInt64(GpioInputConfig.GPIOATU_IN_EPN_Min * 1000)) ||
			(Convert.ToInt64(gpioatu_in_epn * 1000) > Convert.ToInt64(GpioInputConfig.GPIOATU_IN_EPN_Max * 1000)))
			{
				ret = false;
			}
			else if((Convert.ToInt64(gpioatu_in_epn * 1000) % Convert.ToInt64(GpioInputConfig.GPIOATU_IN_EPN_Increment * 1000)) != 0)
			{
				if(gpioatu_in_epn != GpioInputConfig.GPIOATU_IN_EPN_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_trn">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_TRN(decimal gpioatu_in_trn)
		{
			bool ret = true;
			if ((Convert.ToInt64(gpioatu_in_trn * 1000) < Convert.ToInt64(GpioInputConfig.GPIOATU_IN_TRN_Min * 1000)) ||
			(Convert.ToInt64(gpioatu_in_trn * 1000) > Convert.ToInt64(GpioInputConfig.GPIOATU_IN_TRN_Max * 1000)))
			{
				ret = false;
			}
			else if((Convert.ToInt64(gpioatu_in_trn * 1000) % Convert.ToInt64(GpioInputConfig.GPIOATU_IN_TRN_Increment * 1000)) != 0)
			{
				if(gpioatu_in_trn != GpioInputConfig.GPIOATU_IN_TRN_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_cmdl">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_CMDL(decimal gpioatu_in_cmdl)
		{
			bool ret = true;
			if ((Convert.ToInt64(gpioatu_in_cmdl * 1000) < Convert.ToInt64(GpioInputConfig.GPIOATU_IN_CMDL_Min * 1000)) ||
			(Convert.ToInt64(gpioatu_in_cmdl * 1000) > Convert.ToInt64(GpioInputConfig.GPIOATU_IN_CMDL_Max * 1000)))
			{
				ret = false;
			}
			else if((Convert.ToInt64(gpioatu_in_cmdl * 1000) % Convert.ToInt64(GpioInputConfig.GPIOATU_IN_CMDL_Increment * 1000)) != 0)
			{
				if(gpioatu_in_cmdl != GpioInputConfig.GPIOATU_IN_CMDL_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_cmd">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_CMD(string gpioatu_in_cmd)
		{
			bool ret = true;
			// The minimum of 0 always holds for a length, so only null and the maximum of 8192
			// matter.
			if ((gpioatu_in_cmd == null) ||
			(gpioatu_in_cmd.Length < GpioInputConfig.GPIOATU_IN_CMD_Min) ||
			(gpioatu_in_cmd.Length > GpioInputConfig.GPIOATU_IN_CMD_Max))
			{
				ret = false;
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_fnl">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_FNL(decimal gpioatu_in_fnl)
		{
			bool ret = true;
			if ((Convert.ToInt64(gpioatu_in_fnl * 1000) < Convert.ToInt64(GpioInputConfig.GPIOATU_IN_FNL_Min * 1000)) ||
			(Convert.ToInt64(gpioatu_in_fnl * 1000) > Convert.ToInt64(GpioInputConfig.GPIOATU_IN_FNL_Max * 1000)))
			{
				ret = false;
			}
			else if((Convert.ToInt64(gpioatu_in_fnl * 1000) % Convert.ToInt64(GpioInputConfig.GPIOATU_IN_FNL_Increment * 1000)) != 0)
			{
				if(gpioatu_in_fnl != GpioInputConfig.GPIOATU_IN_FNL_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_fn">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_FN(string gpioatu_in_fn)
		{
			bool ret = true;
			if ((gpioatu_in_fn == null) ||
			(gpioatu_in_fn.Length < GpioInputConfig.GPIOATU_IN_FN_Min) ||
			(gpioatu_in_fn.Length > GpioInputConfig.GPIOATU_IN_FN_Max))
			{
				ret = false;
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_md">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_MD(decimal gpioatu_in_md)
		{
			bool ret = true;
			if ((Convert.ToInt64(gpioatu_in_md * 1000) < Convert.ToInt64(GpioInputConfig.GPIOATU_IN_MD_Min * 1000)) ||
			(Convert.ToInt64(gpioatu_in_md * 1000) > Convert.ToInt64(GpioInputConfig.GPIOATU_IN_MD_Max * 1000)))
			{
				ret = false;
			}
			else if((Convert.ToInt64(gpioatu_in_md * 1000) % Convert.ToInt64(GpioInputConfig.GPIOATU_IN_MD_Increment * 1000)) != 0)
			{
				if(gpioatu_in_md != GpioInputConfig.GPIOATU_IN_MD_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_msgl">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_MSGL(decimal gpioatu_in_msgl)
		{
			bool ret = true;
			if ((Convert.ToInt64(gpioatu_in_msgl * 1000) < Convert.ToInt64(GpioInputConfig.GPIOATU_IN_MSGL_Min * 1000)) ||
			(Convert.ToInt64(gpioatu_in_msgl * 1000) > Convert.ToInt64(GpioInputConfig.GPIOATU_IN_MSGL_Max * 1000)))
			{
				ret = false;
			}
			else if((Convert.ToInt64(gpioatu_in_msgl * 1000) % Convert.ToInt64(GpioInputConfig.GPIOATU_IN_MSGL_Increment * 1000)) != 0)
			{
				if(gpioatu_in_msgl != GpioInputConfig.GPIOATU_IN_MSGL_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="gpioatu_in_msg">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidGPIOATU_IN_MSG(string gpioatu_in_msg)
		{
			bool ret = true;
			if ((gpioatu_in_msg == null) ||
			(gpioatu_in_msg.Length < GpioInputConfig.GPIOATU_IN_MSG_Min) ||
			(gpioatu_in_msg.Length > GpioInputConfig.GPIOATU_IN_MSG_Max))
			{
				ret = false;
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="id">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if ((id < GpioInputConfig.ID_Min) ||
			(id > GpioInputConfig.ID_Max))
			{
				ret = false;
			}
			else if((id % GpioInputConfig.ID_Increment) != 0)
			{
				if(id != GpioInputConfig.ID_Max)
				{
					ret = false;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// This function verifies that the parameter data is valid.
		/// </summary>
		/// <param name="label">This parameter is checked for a valid value.</param>
		/// <returns>Returns true is the parameter has a valid value, otherwise false.</returns>
		protected bool IsValidLabel(string label)
		{
			bool ret = true;
			if ((label == null) ||
			(label.Length < GpioInputConfig.Label_Min) ||
			(label.Length > GpioInputConfig.Label_Max))
			{
				ret = false;
			}
			return ret;
		}

		#endregion Checkers

		#region INotifyPropertyChanged Members

		/// <summary>
		/// This event is fires whenever any of the parameters, that have getters/setters created, are modified.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This routine creates a notification to inform the outside world that a parameter in the view model
		/// has been modified.
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Events are raised only when there is a subscriber and notifications have not been
			// switched off by SetPayloadData.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion INotifyPropertyChanged Members

	}
}
