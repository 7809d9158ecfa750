/*
 * Holds one record of thirteen numeric and text parameters plus an ID and a label, and converts it
 * to and from comma-separated config lines, single macro values and a packed payload string. Each
 * setter first clamps numbers into range (string setters skip this step) and then runs the
 * matching IsValid check. Only a value that passes is written to the private struct and announced
 * through PropertyChanged, so a rejected value silently leaves the old one in place. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all write through those
 * setters rather than the struct. The *_ParameterNumber and *_MaxParameterSize constants fix the
 * field order and widths that the output methods share, and GetEPACommandPayload and
 * SetEPACommandPayload must walk the fields in the same order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BeltaRex;
using RenneMex;

namespace BeltaRex
	{
	/// <summary>
	/// PropertyChanged is raised only after a value passes its check and is stored, so bound views
	/// never see a value that was rejected.
	/// </summary>
	public class CGPIOATU_OUT : INotifyPropertyChanged
		{
		#region structure definition
		/// <summary>
		/// Backing store for every field, kept as one value-type instance in _GPIOATU_OUT. In a
		/// default instance the strings are null, and the constructor replaces them before any
		/// setter runs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]        private struct SGPIOATU_OUT
			{
			public decimal GPIOATU_OUT_EPT;
			public decimal GPIOATU_OUT_EPN;
			public decimal GPIOATU_OUT_GNL;
			public string GPIOATU_OUT_GN;
			public decimal GPIOATU_OUT_BN;
			public decimal GPIOATU_OUT_PN;
			public decimal GPIOATU_OUT_PVL;
			public string GPIOATU_OUT_PV;
			public decimal GPIOATU_OUT_GEPN;
			public decimal GPIOATU_OUT_OPS;
			public decimal GPIOATU_OUT_MD;
			public decimal GPIOATU_OUT_MSGL;
			public string GPIOATU_OUT_MSG;
			public uint ID;
			public string RmrLabel;
			} 

		/// <summary>
		/// The only copy of the data. Getters read it, setters write it after validation, and
		/// Equals compares it field by field without going through the properties.
		/// </summary>
		private SGPIOATU_OUT _GPIOATU_OUT;
		#endregion
		#region constructors/destructor
		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs, so no field is null at any
		/// point, even inside an override of SetDefaultValues that reads them.
		/// </summary>
		public CGPIOATU_OUT()
			{
			_GPIOATU_OUT.GPIOATU_OUT_GN = string.Empty;
			_GPIOATU_OUT.GPIOATU_OUT_PV = string.Empty;
			_GPIOATU_OUT.GPIOATU_OUT_MSG = string.Empty;
			_GPIOATU_OUT.RmrLabel = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
			}

		/// <summary>
		/// Starts from the defaults, then copies every field from the source through the setters,
		/// ID and RmrLabel included. A null argument throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CGPIOATU_OUT(CGPIOATU_OUT gpioatu_out)
			: this()
			{
			SetValues(gpioatu_out);
			}

		~CGPIOATU_OUT()
			{
			}
		#endregion
		#region public properties
		public decimal GPIOATU_OUT_EPT
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_EPT;
				}

			set
				{
				// Out-of-range input is clamped first, then checked. A value the check rejects is
				// dropped silently: the old value stays and no notification is raised. For
				// example, 150 stores 99 and -20 stores -9, but 12.255 leaves the field
				// unchanged.
				decimal gpioatu_out_ept = value;
				if (gpioatu_out_ept > 99.000m) 
					{
					gpioatu_out_ept = 99.000m; // Set to maximum value.
					}

				if (gpioatu_out_ept < -9.000m) 
					{
					gpioatu_out_ept = -9.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_EPT(gpioatu_out_ept))
					{
					_GPIOATU_OUT.GPIOATU_OUT_EPT = gpioatu_out_ept;
					OnPropertyChanged("GPIOATU_OUT_EPT");
					}
				}
			}

		public decimal GPIOATU_OUT_EPN
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_EPN;
				}

			// Same clamp-then-check flow as EPT, but over the range -999 to 9999. For example,
			// 12000 stores 9999, -1500 stores -999 and 3.5 is stored as given.
			set
				{
				decimal gpioatu_out_epn = value;
				if (gpioatu_out_epn > 9999.000m) 
					{
					gpioatu_out_epn = 9999.000m; // Set to maximum value.
					}

				if (gpioatu_out_epn < -999.000m) 
					{
					gpioatu_out_epn = -999.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_EPN(gpioatu_out_epn))
					{
					_GPIOATU_OUT.GPIOATU_OUT_EPN = gpioatu_out_epn;
					OnPropertyChanged("GPIOATU_OUT_EPN");
					}
				}
			}

		public decimal GPIOATU_OUT_GNL
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_GNL;
				}

			// Besides being a value of its own, GNL is the character count SetEPACommandPayload
			// uses to cut GN out of a payload, so a payload only reads back correctly when GNL
			// equals the length of GN.
			set
				{
				decimal gpioatu_out_gnl = value;
				if (gpioatu_out_gnl > 9999.000m) 
					{
					gpioatu_out_gnl = 9999.000m; // Set to maximum value.
					}

				if (gpioatu_out_gnl < -999.000m) 
					{
					gpioatu_out_gnl = -999.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_GNL(gpioatu_out_gnl))
					{
					_GPIOATU_OUT.GPIOATU_OUT_GNL = gpioatu_out_gnl;
					OnPropertyChanged("GPIOATU_OUT_GNL");
					}
				}
			}

		public string GPIOATU_OUT_GN
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_GN;
				}

			// A null value or one longer than 8192 characters is dropped and the old text stays;
			// the empty string is accepted. Setting GN leaves GNL unchanged, so callers that build
			// payloads must keep the two in step.
			set
				{
				string gpioatu_out_gn = value;
				if (IsValidGPIOATU_OUT_GN(gpioatu_out_gn))
					{
					_GPIOATU_OUT.GPIOATU_OUT_GN = gpioatu_out_gn;
					OnPropertyChanged("GPIOATU_OUT_GN");
					}
				}
			}

		public decimal GPIOATU_OUT_BN
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_BN;
				}

			// Clamped to -999..9999 and then checked for 0.01 steps. For example, 4.125 passes the
			// clamp but fails the step check (4125 % 10 is 5), so it is dropped.
			set
				{
				decimal gpioatu_out_bn = value;
				if (gpioatu_out_bn > 9999.000m) 
					{
					gpioatu_out_bn = 9999.000m; // Set to maximum value.
					}

				if (gpioatu_out_bn < -999.000m) 
					{
					gpioatu_out_bn = -999.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_BN(gpioatu_out_bn))
					{
					_GPIOATU_OUT.GPIOATU_OUT_BN = gpioatu_out_bn;
					OnPropertyChanged("GPIOATU_OUT_BN");
					}
				}
			}

		public decimal GPIOATU_OUT_PN
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_PN;
				}

			// Narrow range like EPT: 100 stores 99, and -9.5 stores -9.
			set
				{
				decimal gpioatu_out_pn = value;
				if (gpioatu_out_pn > 99.000m) 
					{
					gpioatu_out_pn = 99.000m; // Set to maximum value.
					}

				if (gpioatu_out_pn < -9.000m) 
					{
					gpioatu_out_pn = -9.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_PN(gpioatu_out_pn))
					{
					_GPIOATU_OUT.GPIOATU_OUT_PN = gpioatu_out_pn;
					OnPropertyChanged("GPIOATU_OUT_PN");
					}
				}
			}

		public decimal GPIOATU_OUT_PVL
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_PVL;
				}

			// SetEPACommandPayload reads PVL back as the number of characters to take for PV.
			set
				{
				decimal gpioatu_out_pvl = value;
				if (gpioatu_out_pvl > 9999.000m) 
					{
					gpioatu_out_pvl = 9999.000m; // Set to maximum value.
					}

				if (gpioatu_out_pvl < -999.000m) 
					{
					gpioatu_out_pvl = -999.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_PVL(gpioatu_out_pvl))
					{
					_GPIOATU_OUT.GPIOATU_OUT_PVL = gpioatu_out_pvl;
					OnPropertyChanged("GPIOATU_OUT_PVL");
					}
				}
			}

		public string GPIOATU_OUT_PV
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_PV;
				}

			// Same rules as GN: null or more than 8192 characters is ignored. PVL is not updated
			// to match.
			set
				{
				string gpioatu_out_pv = value;
				if (IsValidGPIOATU_OUT_PV(gpioatu_out_pv))
					{
					_GPIOATU_OUT.GPIOATU_OUT_PV = gpioatu_out_pv;
					OnPropertyChanged("GPIOATU_OUT_PV");
					}
				}
			}

		public decimal GPIOATU_OUT_GEPN
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_GEPN;
				}

			set
				{
				decimal gpioatu_out_gepn = value;
				if (gpioatu_out_gepn > 9999.000m) 
					{
					gpioatu_out_gepn = 9999.000m; // Set to maximum value.
					}

				if (gpioatu_out_gepn < -999.000m) 
					{
					gpioatu_out_gepn = -999.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_GEPN(gpioatu_out_gepn))
					{
					_GPIOATU_OUT.GPIOATU_OUT_GEPN = gpioatu_out_gepn;
					OnPropertyChanged("GPIOATU_OUT_GEPN");
					}
				}
			}

		public decimal GPIOATU_OUT_OPS
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_OPS;
				}

			// Range -9 to 99 in steps of 0.01. For example, 0.01 is accepted, but 0.015 gives 15 %
			// 10 = 5 and is dropped.
			set
				{
				decimal gpioatu_out_ops = value;
				if (gpioatu_out_ops > 99.000m) 
					{
					gpioatu_out_ops = 99.000m; // Set to maximum value.
					}

				if (gpioatu_out_ops < -9.000m) 
					{
					gpioatu_out_ops = -9.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_OPS(gpioatu_out_ops))
					{
					_GPIOATU_OUT.GPIOATU_OUT_OPS = gpioatu_out_ops;
					OnPropertyChanged("GPIOATU_OUT_OPS");
					}
				}
			}

		public decimal GPIOATU_OUT_MD
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_MD;
				}

			set
				{
				decimal gpioatu_out_md = value;
				if (gpioatu_out_md > 99.000m) 
					{
					gpioatu_out_md = 99.000m; // Set to maximum value.
					}

				if (gpioatu_out_md < -9.000m) 
					{
					gpioatu_out_md = -9.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_MD(gpioatu_out_md))
					{
					_GPIOATU_OUT.GPIOATU_OUT_MD = gpioatu_out_md;
					OnPropertyChanged("GPIOATU_OUT_MD");
					}
				}
			}

		public decimal GPIOATU_OUT_MSGL
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_MSGL;
				}

			// SetEPACommandPayload reads MSGL back as the number of characters to take for MSG.
			set
				{
				decimal gpioatu_out_msgl = value;
				if (gpioatu_out_msgl > 9999.000m) 
					{
					gpioatu_out_msgl = 9999.000m; // Set to maximum value.
					}

				if (gpioatu_out_msgl < -999.000m) 
					{
					gpioatu_out_msgl = -999.000m; // Set to minimum value.
					}

				if (IsValidGPIOATU_OUT_MSGL(gpioatu_out_msgl))
					{
					_GPIOATU_OUT.GPIOATU_OUT_MSGL = gpioatu_out_msgl;
					OnPropertyChanged("GPIOATU_OUT_MSGL");
					}
				}
			}

		public string GPIOATU_OUT_MSG
			{
			get
				{
				return _GPIOATU_OUT.GPIOATU_OUT_MSG;
				}

			set
				{
				string gpioatu_out_msg = value;
				if (IsValidGPIOATU_OUT_MSG(gpioatu_out_msg))
					{
					_GPIOATU_OUT.GPIOATU_OUT_MSG = gpioatu_out_msg;
					OnPropertyChanged("GPIOATU_OUT_MSG");
					}
				}
			}

		public uint ID
			{
			get
				{
				return _GPIOATU_OUT.ID;
				}

			// On a uint only the upper clamp can act. For example, uint.MaxValue (4294967295) is
			// stored as 4294967040, which IsValidID then accepts.
			set
				{
				uint id = value;
				if (id > (uint)4294967040) 
					{
					id = (uint)4294967040; // Set to maximum value.
					}

				if (id < (uint)0) 
					{
					id = (uint)0; // Set to minimum value.
					}

				if (IsValidID(id))
					{
					_GPIOATU_OUT.ID = id;
					OnPropertyChanged("ID");
					}
				}
			}

		public string RmrLabel
			{
			get
				{
				return _GPIOATU_OUT.RmrLabel;
				}

			// The limit here is 255 characters, not 8192. A longer or null label is ignored and
			// the old one kept.
			set
				{
				string rmrlabel = value;
				if (IsValidRmrLabel(rmrlabel))
					{
					_GPIOATU_OUT.RmrLabel = rmrlabel;
					OnPropertyChanged("RmrLabel");
					}
				}
			}

		#endregion
		#region public constants
		/// <summary>
		/// ParameterNumber gives each field's position, 0 to 12, which the config lines and macro
		/// cases use. MaxParameterSize is the width passed to the C1Packet converters and summed by
		/// GetEPAPayloadLength. String fields have width 0, and their length comes from the
		/// preceding length field when decoding.
		/// </summary>
		public static uint GPIOATU_OUT_EPT_ParameterNumber { get {return 0;} }
		public static uint GPIOATU_OUT_EPT_MaxParameterSize { get {return 2;} }
		public static uint GPIOATU_OUT_EPT_PropertyID { get {return 806;} }
		public static uint GPIOATU_OUT_EPN_ParameterNumber { get {return 1;} }
		public static uint GPIOATU_OUT_EPN_MaxParameterSize { get {return 4;} }
		public static uint GPIOATU_OUT_EPN_PropertyID { get {return 807;} }
		public static uint GPIOATU_OUT_GNL_ParameterNumber { get {return 2;} }
		public static uint GPIOATU_OUT_GNL_MaxParameterSize { get {return 4;} }
		public static uint GPIOATU_OUT_GNL_PropertyID { get {return 808;} }
		public static uint GPIOATU_OUT_GN_ParameterNumber { get {return 3;} }
		public static uint GPIOATU_OUT_GN_MaxParameterSize { get {return 0;} }
		public static uint GPIOATU_OUT_GN_PropertyID { get {return 809;} }
		public static uint GPIOATU_OUT_BN_ParameterNumber { get {return 4;} }
		public static uint GPIOATU_OUT_BN_MaxParameterSize { get {return 4;} }
		public static uint GPIOATU_OUT_BN_PropertyID { get {return 810;} }
		public static uint GPIOATU_OUT_PN_ParameterNumber { get {return 5;} }
		public static uint GPIOATU_OUT_PN_MaxParameterSize { get {return 2;} }
		public static uint GPIOATU_OUT_PN_PropertyID { get {return 811;} }
		public static uint GPIOATU_OUT_PVL_ParameterNumber { get {return 6;} }
		public static uint GPIOATU_OUT_PVL_MaxParameterSize { get {return 4;} }
		public static uint GPIOATU_OUT_PVL_PropertyID { get {return 812;} }
		public static uint GPIOATU_OUT_PV_ParameterNumber { get {return 7;} }
		public static uint GPIOATU_OUT_PV_MaxParameterSize { get {return 0;} }
		public static uint GPIOATU_OUT_PV_PropertyID { get {return 813;} }
		public static uint GPIOATU_OUT_GEPN_ParameterNumber { get {return 8;} }
		public static uint GPIOATU_OUT_GEPN_MaxParameterSize { get {return 4;} }
		public static uint GPIOATU_OUT_GEPN_PropertyID { get {return 814;} }
		public static uint GPIOATU_OUT_OPS_ParameterNumber { get {return 9;} }
		public static uint GPIOATU_OUT_OPS_MaxParameterSize { get {return 2;} }
		public static uint GPIOATU_OUT_OPS_PropertyID { get {return 815;} }
		public static uint GPIOATU_OUT_MD_ParameterNumber { get {return 10;} }
		public static uint GPIOATU_OUT_MD_MaxParameterSize { get {return 2;} }
		public static uint GPIOATU_OUT_MD_PropertyID { get {return 816;} }
		public static uint GPIOATU_OUT_MSGL_ParameterNumber { get {return 11;} }
		public static uint GPIOATU_OUT_MSGL_MaxParameterSize { get {return 4;} }
		public static uint GPIOATU_OUT_MSGL_PropertyID { get {return 817;} }
		public static uint GPIOATU_OUT_MSG_ParameterNumber { get {return 12;} }
		public static uint GPIOATU_OUT_MSG_MaxParameterSize { get {return 0;} }
		public static uint GPIOATU_OUT_MSG_PropertyID { get {return 818;} }
		/// <summary>
		/// ID and RmrLabel reuse parameter number 0 and have width 0. ID is added into the payload
		/// length but contributes nothing, and RmrLabel appears in none of the strings built here.
		/// </summary>
		public static uint ID_ParameterNumber { get {return 0;} }
		public static uint ID_MaxParameterSize { get {return 0;} }
		public static uint ID_PropertyID { get {return 1041;} }
		public static uint RmrLabel_ParameterNumber { get {return 0;} }
		public static uint RmrLabel_MaxParameterSize { get {return 0;} }
		public static uint RmrLabel_PropertyID { get {return 65538;} }
		#endregion
		#region public methods
		/// <summary>
		/// Writes through the setters, so each default is checked and raises PropertyChanged if
		/// anyone is subscribed; zero and the empty string pass every check. The decimals are
		/// written with scale 3, so they print with three decimal places until they are replaced.
		/// </summary>
		public virtual void SetDefaultValues()
			{
			GPIOATU_OUT_EPT = 0.000m;
			GPIOATU_OUT_EPN = 0.000m;
			GPIOATU_OUT_GNL = 0.000m;
			GPIOATU_OUT_GN = "";
			GPIOATU_OUT_BN = 0.000m;
			GPIOATU_OUT_PN = 0.000m;
			GPIOATU_OUT_PVL = 0.000m;
			GPIOATU_OUT_PV = "";
			GPIOATU_OUT_GEPN = 0.000m;
			GPIOATU_OUT_OPS = 0.000m;
			GPIOATU_OUT_MD = 0.000m;
			GPIOATU_OUT_MSGL = 0.000m;
			GPIOATU_OUT_MSG = "";
			ID = 0;
			RmrLabel = "";
			}

		/// <summary>
		/// Each assignment goes through a setter. The source values were stored by the same
		/// setters, so they pass the same checks, and each assignment raises its own
		/// PropertyChanged.
		/// </summary>
		public void SetValues(CGPIOATU_OUT gpioatu_out)
			{
			GPIOATU_OUT_EPT = gpioatu_out.GPIOATU_OUT_EPT;
			GPIOATU_OUT_EPN = gpioatu_out.GPIOATU_OUT_EPN;
			GPIOATU_OUT_GNL = gpioatu_out.GPIOATU_OUT_GNL;
			GPIOATU_OUT_GN = gpioatu_out.GPIOATU_OUT_GN;
			GPIOATU_OUT_BN = gpioatu_out.GPIOATU_OUT_BN;
			GPIOATU_OUT_PN = gpioatu_out.GPIOATU_OUT_PN;
			GPIOATU_OUT_PVL = gpioatu_out.GPIOATU_OUT_PVL;
			GPIOATU_OUT_PV = gpioatu_out.GPIOATU_OUT_PV;
			GPIOATU_OUT_GEPN = gpioatu_out.GPIOATU_OUT_GEPN;
			GPIOATU_OUT_OPS = gpioatu_out.GPIOATU_OUT_OPS;
			GPIOATU_OUT_MD = gpioatu_out.GPIOATU_OUT_MD;
			GPIOATU_OUT_MSGL = gpioatu_out.GPIOATU_OUT_MSGL;
			GPIOATU_OUT_MSG = gpioatu_out.GPIOATU_OUT_MSG;
			ID = gpioatu_out.ID;
			RmrLabel = gpioatu_out.RmrLabel;
			}
		#endregion
		#region additional functions
		/// <summary>
		/// Compares the stored fields directly. Decimals compare by value, so 1.0m and 1.00m count
		/// as equal here even though they print differently in config strings. Strings compare by
		/// content, and null or an object of another type gives false.
		/// </summary>
		public override bool Equals(object other)	 
			{
			return other is CGPIOATU_OUT
				&& _GPIOATU_OUT.GPIOATU_OUT_EPT == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_EPT
				&& _GPIOATU_OUT.GPIOATU_OUT_EPN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_EPN
				&& _GPIOATU_OUT.GPIOATU_OUT_GNL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GNL
				&& _GPIOATU_OUT.GPIOATU_OUT_GN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GN
				&& _GPIOATU_OUT.GPIOATU_OUT_BN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_BN
				&& _GPIOATU_OUT.GPIOATU_OUT_PN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PN
				&& _GPIOATU_OUT.GPIOATU_OUT_PVL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PVL
				&& _GPIOATU_OUT.GPIOATU_OUT_PV == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PV
				&& _GPIOATU_OUT.GPIOATU_OUT_GEPN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GEPN
				&& _GPIOATU_OUT.GPIOATU_OUT_OPS == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_OPS
				&& _GPIOATU_OUT.GPIOATU_OUT_MD == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MD
				&& _GPIOATU_OUT.GPIOATU_OUT_MSGL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MSGL
				&& _GPIOATU_OUT.GPIOATU_OUT_MSG == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MSG
				&& _GPIOATU_OUT.ID == ((CGPIOATU_OUT)other)._GPIOATU_OUT.ID
				&& _GPIOATU_OUT.RmrLabel == ((CGPIOATU_OUT)other)._GPIOATU_OUT.RmrLabel;
			}

		public override int GetHashCode()
			{
			return base.GetHashCode();
			}

		public virtual bool IsValid()
			{
			return IsValidGPIOATU_OUT_EPT(_GPIOATU_OUT.GPIOATU_OUT_EPT)
				|| IsValidGPIOATU_OUT_EPN(_GPIOATU_OUT.GPIOATU_OUT_EPN)
				|| IsValidGPIOATU_OUT_GNL(_GPIOATU_OUT.GPIOATU_OUT_GNL)
				|| IsValidGPIOATU_OUT_GN(_GPIOATU_OUT.GPIOATU_OUT_GN)
				|| IsValidGPIOATU_OUT_BN(_GPIOATU_OUT.GPIOATU_OUT_BN)
				|| IsValidGPIOATU_OUT_PN(_GPIOATU_OUT.GPIOATU_OUT_PN)
				|| IsValidGPIOATU_OUT_PVL(_GPIOATU_OUT.GPIOATU_OUT_PVL)
				|| IsValidGPIOATU_OUT_PV(_GPIOATU_OUT.GPIOATU_OUT_PV)
				|| IsValidGPIOATU_OUT_GEPN(_GPIOATU_OUT.GPIOATU_OUT_GEPN)
				|| IsValidGPIOATU_OUT_OPS(_GPIOATU_OUT.GPIOATU_OUT_OPS)
				|| IsValidGPIOATU_OUT_MD(_GPIOATU_OUT.GPIOATU_OUT_MD)
				|| IsValidGPIOATU_OUT_MSGL(_GPIOATU_OUT.GPIOATU_OUT_MSGL)
				|| IsValidGPIOATU_OUT_MSG(_GPIOATU_OUT.GPIOATU_OUT_MSG)
				|| IsValidID(_GPIOATU_OUT.ID)
				|| IsValidRmrLabel(_GPIOATU_OUT.RmrLabel);
			}

		/// <summary>
		/// Builds the "0,ID," prefix for every line. For example, ID 7 with default values makes
		/// the first line "0,7,0,0,0.000" followed by CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
			{
			string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
			}

		/// <summary>
		/// Appends thirteen lines numbered 0 to 12, matching the *_ParameterNumber constants. The
		/// string is never cleared here, so callers reset it. Values use ToString with the invariant
		/// culture, and decimals keep their scale, so the default 0.000m prints "0.000". ID and
		/// RmrLabel are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{
			// The invariant culture keeps the decimal point as a period whatever the machine's
			// culture, so 12.5 never prints as "12,5" and splits into two comma-separated fields.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, GPIOATU_OUT_EPT);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, GPIOATU_OUT_EPN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, GPIOATU_OUT_GNL);
			// String values are inserted as they are, so this line needs no culture argument.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, GPIOATU_OUT_GN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, GPIOATU_OUT_BN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, GPIOATU_OUT_PN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, GPIOATU_OUT_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, GPIOATU_OUT_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, GPIOATU_OUT_GEPN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, GPIOATU_OUT_OPS);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, GPIOATU_OUT_MD);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, GPIOATU_OUT_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)12, GPIOATU_OUT_MSG);
			}

		/// <summary>
		/// Replaces configString rather than appending to it. For ID 7 the result is "0,7", with no
		/// trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
			{
			configString = string.Format("{0},{1}", (ushort)0, ID);
			}

		/// <summary>
		/// Writes "prefix,value" for one parameter of sub-block 0. Any other sub-block, or a
		/// parameter number above 12, leaves macrostring unchanged. For example, prefix "P",
		/// parameter 1 and EPN 12.5m give "P,12.5".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)	
			{
			string parameterSpec = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0)
				{
				switch (parameterNumber)
					{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_EPT); 
						break;
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_EPN); 
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_GNL); 
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_OUT_GN); 
						break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_BN); 
						break;
					case 5:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_PN); 
						break;
					case 6:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_PVL); 
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_OUT_PV); 
						break;
					case 8:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_GEPN); 
						break;
					case 9:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_OPS); 
						break;
					case 10:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_MD); 
						break;
					case 11:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_MSGL); 
						break;
					case 12:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_OUT_MSG); 
						break;
					}
				}
			}

		/// <summary>
		/// Adds the fixed widths 2+4+4+0+4+2+4+0+4+2+2+4+0+0 = 32, so the result is always "32"
		/// whatever the strings hold. The result overwrites payloadLength.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) 
			{
			uint payloadSize = GPIOATU_OUT_EPT_MaxParameterSize
				+ GPIOATU_OUT_EPN_MaxParameterSize
				+ GPIOATU_OUT_GNL_MaxParameterSize
				+ GPIOATU_OUT_GN_MaxParameterSize
				+ GPIOATU_OUT_BN_MaxParameterSize
				+ GPIOATU_OUT_PN_MaxParameterSize
				+ GPIOATU_OUT_PVL_MaxParameterSize
				+ GPIOATU_OUT_PV_MaxParameterSize
				+ GPIOATU_OUT_GEPN_MaxParameterSize
				+ GPIOATU_OUT_OPS_MaxParameterSize
				+ GPIOATU_OUT_MD_MaxParameterSize
				+ GPIOATU_OUT_MSGL_MaxParameterSize
				+ GPIOATU_OUT_MSG_MaxParameterSize
				+ ID_MaxParameterSize
				;
			
			payloadLength = string.Format("{0}", payloadSize);
			}

		/// <summary>
		/// Appends to payload instead of replacing it, so callers pass in the string they want
		/// extended. The order must match SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
			{
			// The third argument is the length of the value's current-culture text. For example,
			// it is 3 for 0.5 and 5 for 0.000.
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_EPT, GPIOATU_OUT_EPT_MaxParameterSize, ((decimal)GPIOATU_OUT_EPT).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_EPN, GPIOATU_OUT_EPN_MaxParameterSize, ((decimal)GPIOATU_OUT_EPN).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_GNL, GPIOATU_OUT_GNL_MaxParameterSize, ((decimal)GPIOATU_OUT_GNL).ToString().Length);
			// Text is appended raw, right after its length field, so decoding depends on GNL
			// matching the length of GN.
			payload += GPIOATU_OUT_GN;
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_BN, GPIOATU_OUT_BN_MaxParameterSize, ((decimal)GPIOATU_OUT_BN).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_PN, GPIOATU_OUT_PN_MaxParameterSize, ((decimal)GPIOATU_OUT_PN).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_PVL, GPIOATU_OUT_PVL_MaxParameterSize, ((decimal)GPIOATU_OUT_PVL).ToString().Length);
			payload += GPIOATU_OUT_PV;
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_GEPN, GPIOATU_OUT_GEPN_MaxParameterSize, ((decimal)GPIOATU_OUT_GEPN).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_OPS, GPIOATU_OUT_OPS_MaxParameterSize, ((decimal)GPIOATU_OUT_OPS).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_MD, GPIOATU_OUT_MD_MaxParameterSize, ((decimal)GPIOATU_OUT_MD).ToString().Length);
			payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_MSGL, GPIOATU_OUT_MSGL_MaxParameterSize, ((decimal)GPIOATU_OUT_MSGL).ToString().Length);
			payload += GPIOATU_OUT_MSG;
			}

		/// <summary>
		/// Reads the fields in the order GetEPACommandPayload writes them, through the setters, so
		/// each decoded value is clamped and checked like any other assignment.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
			{
			int i = 0; // Index into payload.
			// Each ConvertStringToNumber call reads from position i and moves i past the field.
			GPIOATU_OUT_EPT = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_EPT_MaxParameterSize);
			GPIOATU_OUT_EPN = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_EPN_MaxParameterSize);
			GPIOATU_OUT_GNL = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_GNL_MaxParameterSize);
			int gpioatu_out_gnLength = 0;
			// The length is taken from the GNL property as it stands after the assignment above.
			// Convert.ToInt32 rounds a fractional decimal to the nearest integer, with halves
			// going to even, so 4.5 gives 4.
			gpioatu_out_gnLength = Convert.ToInt32(GPIOATU_OUT_GNL);
			// Substring throws ArgumentOutOfRangeException when the length is negative or runs
			// past the end of the payload. Trim removes NUL padding from both ends, and the GN
			// setter ignores a result longer than 8192 characters.
			GPIOATU_OUT_GN = payload.Substring(i, gpioatu_out_gnLength).Trim('\0');
			i += gpioatu_out_gnLength;
			GPIOATU_OUT_BN = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_BN_MaxParameterSize);
			GPIOATU_OUT_PN = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_PN_MaxParameterSize);
			GPIOATU_OUT_PVL = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_PVL_MaxParameterSize);
			int gpioatu_out_pvLength = 0;
			// Same rule as for GN: the rounded PVL value gives the number of characters taken for
			// PV.
			gpioatu_out_pvLength = Convert.ToInt32(GPIOATU_OUT_PVL);
			GPIOATU_OUT_PV = payload.Substring(i, gpioatu_out_pvLength).Trim('\0');
			i += gpioatu_out_pvLength;
			GPIOATU_OUT_GEPN = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_GEPN_MaxParameterSize);
			GPIOATU_OUT_OPS = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_OPS_MaxParameterSize);
			GPIOATU_OUT_MD = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_MD_MaxParameterSize);
			GPIOATU_OUT_MSGL = C1Packet.ConvertStringToNumber(payload, ref i, GPIOATU_OUT_MSGL_MaxParameterSize);
			int gpioatu_out_msgLength = 0;
			// Same rule again: the rounded MSGL value gives the number of characters taken for
			// MSG.
			gpioatu_out_msgLength = Convert.ToInt32(GPIOATU_OUT_MSGL);
			GPIOATU_OUT_MSG = payload.Substring(i, gpioatu_out_msgLength).Trim('\0');
			i += gpioatu_out_msgLength;
			}
		#endregion
		#region protected methods
		protected bool IsValidGPIOATU_OUT_EPT(decimal gpioatu_out_ept)
			{
			bool retVal = true;
			// Accepts steps of 0.01 from -9 to 99. So -9, 5 and 12.25 pass, while 12.255 fails.
			// The check works on thousandths rounded to a whole number by Convert.ToInt64, so
			// 10.0004 counts as 10.
			if (Convert.ToInt64(gpioatu_out_ept * 1000) < Convert.ToInt64(-9.000 * 1000) || Convert.ToInt64(gpioatu_out_ept * 1000) > Convert.ToInt64(99.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_ept * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_ept != (decimal)99.000)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_EPN(decimal gpioatu_out_epn)
			{
			bool retVal = true;
			// Accepts steps of 0.01 from -999 to 9999. So -999, 5 and 9999 pass, while 12.255
			// fails. Thousandths are rounded as in the EPT check.
			if (Convert.ToInt64(gpioatu_out_epn * 1000) < Convert.ToInt64(-999.000 * 1000) || Convert.ToInt64(gpioatu_out_epn * 1000) > Convert.ToInt64(9999.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_epn * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_epn != (decimal)9999.000)
				{
				retVal = false;
				}

			return retVal;
			}

		/// <summary>
		/// Same check as for EPN. Negative values inside the range work as well, because C# % keeps
		/// the sign. For example, -12.25 gives -12250 % 10 = 0 and passes, while -12.255 gives -5
		/// and fails.
		/// </summary>
		protected bool IsValidGPIOATU_OUT_GNL(decimal gpioatu_out_gnl)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_gnl * 1000) < Convert.ToInt64(-999.000 * 1000) || Convert.ToInt64(gpioatu_out_gnl * 1000) > Convert.ToInt64(9999.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_gnl * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_gnl != (decimal)9999.000)
				{
				retVal = false;
				}

			return retVal;
			}

		/// <summary>
		/// Fails only for null or a length above 8192; the empty string passes.
		/// </summary>
		protected bool IsValidGPIOATU_OUT_GN(string gpioatu_out_gn)
			{
			bool retVal = true;
			if (gpioatu_out_gn == null || gpioatu_out_gn.Length < 0 || gpioatu_out_gn.Length > 8192)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_BN(decimal gpioatu_out_bn)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_bn * 1000) < Convert.ToInt64(-999.000 * 1000) || Convert.ToInt64(gpioatu_out_bn * 1000) > Convert.ToInt64(9999.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_bn * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_bn != (decimal)9999.000)
				{
				retVal = false;
				}

			return retVal;
			}

		/// <summary>
		/// Same rule as for EPT, over the range -9 to 99 in steps of 0.01.
		/// </summary>
		protected bool IsValidGPIOATU_OUT_PN(decimal gpioatu_out_pn)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_pn * 1000) < Convert.ToInt64(-9.000 * 1000) || Convert.ToInt64(gpioatu_out_pn * 1000) > Convert.ToInt64(99.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_pn * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_pn != (decimal)99.000)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_PVL(decimal gpioatu_out_pvl)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_pvl * 1000) < Convert.ToInt64(-999.000 * 1000) || Convert.ToInt64(gpioatu_out_pvl * 1000) > Convert.ToInt64(9999.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_pvl * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_pvl != (decimal)9999.000)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_PV(string gpioatu_out_pv)
			{
			bool retVal = true;
			if (gpioatu_out_pv == null || gpioatu_out_pv.Length < 0 || gpioatu_out_pv.Length > 8192)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_GEPN(decimal gpioatu_out_gepn)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_gepn * 1000) < Convert.ToInt64(-999.000 * 1000) || Convert.ToInt64(gpioatu_out_gepn * 1000) > Convert.ToInt64(9999.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_gepn * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_gepn != (decimal)9999.000)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_OPS(decimal gpioatu_out_ops)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_ops * 1000) < Convert.ToInt64(-9.000 * 1000) || Convert.ToInt64(gpioatu_out_ops * 1000) > Convert.ToInt64(99.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_ops * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_ops != (decimal)99.000)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_MD(decimal gpioatu_out_md)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_md * 1000) < Convert.ToInt64(-9.000 * 1000) || Convert.ToInt64(gpioatu_out_md * 1000) > Convert.ToInt64(99.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_md * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_md != (decimal)99.000)
				{
				retVal = false;
				}

			return retVal;
			}

		/// <summary>
		/// The upper bound of 9999 also caps how many characters SetEPACommandPayload takes for
		/// MSG.
		/// </summary>
		protected bool IsValidGPIOATU_OUT_MSGL(decimal gpioatu_out_msgl)
			{
			bool retVal = true;
			if (Convert.ToInt64(gpioatu_out_msgl * 1000) < Convert.ToInt64(-999.000 * 1000) || Convert.ToInt64(gpioatu_out_msgl * 1000) > Convert.ToInt64(9999.000 * 1000))
				{
				retVal = false;
				}
			else if (Convert.ToInt64(gpioatu_out_msgl * 1000) % Convert.ToInt64(0.010 * 1000) != 0 && gpioatu_out_msgl != (decimal)9999.000)
				{
				retVal = false;
				}

			return retVal;
			}

		protected bool IsValidGPIOATU_OUT_MSG(string gpioatu_out_msg)
			{
			bool retVal = true;
			if (gpioatu_out_msg == null || gpioatu_out_msg.Length < 0 || gpioatu_out_msg.Length > 8192)
				{
				retVal = false;
				}

			return retVal;
			}

		/// <summary>
		/// For a uint only the upper bound can reject a value. For example, 4294967040 passes and
		/// 4294967041 fails.
		/// </summary>
		protected bool IsValidID(uint id)
			{
			bool retVal = true;
			if (id < (uint)0 || id > (uint)4294967040)
				{
				retVal = false;
				}
			else if (id % 1 != 0 && id != (uint)4294967040)
				{
				retVal = false;
				}

			return retVal;
			}

		/// <summary>
		/// Fails for null or for more than 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
			{
			bool retVal = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				{
				retVal = false;
				}

			return retVal;
			}
		#endregion
		#region INotifyPropertyChanged
		/// <summary>
		/// A notification is sent only when this flag is true and PropertyChanged has at least one
		/// subscriber.
		/// </summary>
		private bool _SendNotification = true;

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called only after the new value is stored, so a handler that reads the property back
		/// sees the updated value.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
			{
			// If event is being handled and 'send notification' flag is true.
			if (PropertyChanged != null && _SendNotification)
				{
				// Send notification.
				PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		#endregion
		}
	}
