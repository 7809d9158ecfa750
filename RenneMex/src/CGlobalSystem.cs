/*
 * Holds one system's configuration: a numeric ID, a byte blob with a separate length, six location
 * strings, SNMP settings, a location ID object and a fixed table of 255 commands. The constructor
 * puts the nested record into an empty state, fills every command slot with a fresh CCommand, and
 * only then calls SetDefaultValues. After that, each value property's setter passes its input
 * through the matching IsValid method and, only when that accepts it, stores it in the nested
 * record and raises PropertyChanged with the property's name. The SNMP, LocationID and
 * command-slot members skip validation and notification. Static members give each value property's
 * limits, default, step, precision, read-only flag, array count, description and numeric property
 * ID, so callers can read them without an instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace RenneMex
{
	public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Field initializers have already run when this body starts, so _CommandList already has
		/// 255 empty slots and the SNMP and location objects exist. The body writes the nested
		/// record directly, which skips the IsValid checks and change notifications that the public
		/// setters perform.
		/// </summary>
		public CGlobalSystem()
		{
			// The length is set before the array because the array is sized from it. Both start at
			// zero, so FutureData begins as an empty array, not null.
			_GlobalSystem.FutureDataLength = 0;
			_GlobalSystem.FutureData = new byte[_GlobalSystem.FutureDataLength];
			// All six strings start empty rather than null, so the getters return text that is
			// safe to read before any setter or SetDefaultValues runs.
			_GlobalSystem.CountryString = string.Empty;
			_GlobalSystem.StateString = string.Empty;
			_GlobalSystem.CityString = string.Empty;
			_GlobalSystem.CompanyString = string.Empty;
			_GlobalSystem.BuildingString = string.Empty;
			_GlobalSystem.RegionString = string.Empty;

			// Each of slots 0 through 254 gets its own instance, so changing one command never
			// touches another. Index 254 is the last slot of the 255-element array declared below.
			_CommandList[0] = new CCommand();
			_CommandList[1] = new CCommand();
			_CommandList[2] = new CCommand();
			_CommandList[3] = new CCommand();
			_CommandList[4] = new CCommand();
			_CommandList[5] = new CCommand();
			_CommandList[6] = new CCommand();
			_CommandList[7] = new CCommand();
			_CommandList[8] = new CCommand();
			_CommandList[9] = new CCommand();
			_CommandList[10] = new CCommand();
			_CommandList[11] = new CCommand();
			_CommandList[12] = new CCommand();
			_CommandList[13] = new CCommand();
			_CommandList[14] = new CCommand();
			_CommandList[15] = new CCommand();
			_CommandList[16] = new CCommand();
			_CommandList[17] = new CCommand();
			_CommandList[18] = new CCommand();
			_CommandList[19] = new CCommand();
			_CommandList[20] = new CCommand();
			_CommandList[21] = new CCommand();
			_CommandList[22] = new CCommand();
			_CommandList[23] = new CCommand();
			_CommandList[24] = new CCommand();
			_CommandList[25] = new CCommand();
			_CommandList[26] = new CCommand();
			_CommandList[27] = new CCommand();
			_CommandList[28] = new CCommand();
			_CommandList[29] = new CCommand();
			_CommandList[30] = new CCommand();
			_CommandList[31] = new CCommand();
			_CommandList[32] = new CCommand();
			_CommandList[33] = new CCommand();
			_CommandList[34] = new CCommand();
			_CommandList[35] = new CCommand();
			_CommandList[36] = new CCommand();
			_CommandList[37] = new CCommand();
			_CommandList[38] = new CCommand();
			_CommandList[39] = new CCommand();
			_CommandList[40] = new CCommand();
			_CommandList[41] = new CCommand();
			_CommandList[42] = new CCommand();
			_CommandList[43] = new CCommand();
			_CommandList[44] = new CCommand();
			_CommandList[45] = new CCommand();
			_CommandList[46] = new CCommand();
			_CommandList[47] = new CCommand();
			_CommandList[48] = new CCommand();
			_CommandList[49] = new CCommand();
			_CommandList[50] = new CCommand();
			_CommandList[51] = new CCommand();
			_CommandList[52] = new CCommand();
			_CommandList[53] = new CCommand();
			_CommandList[54] = new CCommand();
			_CommandList[55] = new CCommand();
			_CommandList[56] = new CCommand();
			_CommandList[57] = new CCommand();
			_CommandList[58] = new CCommand();
			_CommandList[59] = new CCommand();
			_CommandList[60] = new CCommand();
			_CommandList[61] = new CCommand();
			_CommandList[62] = new CCommand();
			_CommandList[63] = new CCommand();
			_CommandList[64] = new CCommand();
			_CommandList[65] = new CCommand();
			_CommandList[66] = new CCommand();
			_CommandList[67] = new CCommand();
			_CommandList[68] = new CCommand();
			_CommandList[69] = new CCommand();
			_CommandList[70] = new CCommand();
			_CommandList[71] = new CCommand();
			_CommandList[72] = new CCommand();
			_CommandList[73] = new CCommand();
			_CommandList[74] = new CCommand();
			_CommandList[75] = new CCommand();
			_CommandList[76] = new CCommand();
			_CommandList[77] = new CCommand();
			_CommandList[78] = new CCommand();
			_CommandList[79] = new CCommand();
			_CommandList[80] = new CCommand();
			_CommandList[81] = new CCommand();
			_CommandList[82] = new CCommand();
			_CommandList[83] = new CCommand();
			_CommandList[84] = new CCommand();
			_CommandList[85] = new CCommand();
			_CommandList[86] = new CCommand();
			_CommandList[87] = new CCommand();
			_CommandList[88] = new CCommand();
			_CommandList[89] = new CCommand();
			_CommandList[90] = new CCommand();
			_CommandList[91] = new CCommand();
			_CommandList[92] = new CCommand();
			_CommandList[93] = new CCommand();
			_CommandList[94] = new CCommand();
			_CommandList[95] = new CCommand();
			_CommandList[96] = new CCommand();
			_CommandList[97] = new CCommand();
			_CommandList[98] = new CCommand();
			_CommandList[99] = new CCommand();
			_CommandList[100] = new CCommand();
			_CommandList[101] = new CCommand();
			_CommandList[102] = new CCommand();
			_CommandList[103] = new CCommand();
			_CommandList[104] = new CCommand();
			_CommandList[105] = new CCommand();
			_CommandList[106] = new CCommand();
			_CommandList[107] = new CCommand();
			_CommandList[108] = new CCommand();
			_CommandList[109] = new CCommand();
			_CommandList[110] = new CCommand();
			_CommandList[111] = new CCommand();
			_CommandList[112] = new CCommand();
			_CommandList[113] = new CCommand();
			_CommandList[114] = new CCommand();
			_CommandList[115] = new CCommand();
			_CommandList[116] = new CCommand();
			_CommandList[117] = new CCommand();
			_CommandList[118] = new CCommand();
			_CommandList[119] = new CCommand();
			_CommandList[120] = new CCommand();
			_CommandList[121] = new CCommand();
			_CommandList[122] = new CCommand();
			_CommandList[123] = new CCommand();
			_CommandList[124] = new CCommand();
			_CommandList[125] = new CCommand();
			_CommandList[126] = new CCommand();
			_CommandList[127] = new CCommand();
			_CommandList[128] = new CCommand();
			_CommandList[129] = new CCommand();
			_CommandList[130] = new CCommand();
			_CommandList[131] = new CCommand();
			_CommandList[132] = new CCommand();
			_CommandList[133] = new CCommand();
			_CommandList[134] = new CCommand();
			_CommandList[135] = new CCommand();
			_CommandList[136] = new CCommand();
			_CommandList[137] = new CCommand();
			_CommandList[138] = new CCommand();
			_CommandList[139] = new CCommand();
			_CommandList[140] = new CCommand();
			_CommandList[141] = new CCommand();
			_CommandList[142] = new CCommand();
			_CommandList[143] = new CCommand();
			_CommandList[144] = new CCommand();
			_CommandList[145] = new CCommand();
			_CommandList[146] = new CCommand();
			_CommandList[147] = new CCommand();
			_CommandList[148] = new CCommand();
			_CommandList[149] = new CCommand();
			_CommandList[150] = new CCommand();
			_CommandList[151] = new CCommand();
			_CommandList[152] = new CCommand();
			_CommandList[153] = new CCommand();
			_CommandList[154] = new CCommand();
			_CommandList[155] = new CCommand();
			_CommandList[156] = new CCommand();
			_CommandList[157] = new CCommand();
			_CommandList[158] = new CCommand();
			_CommandList[159] = new CCommand();
			_CommandList[160] = new CCommand();
			_CommandList[161] = new CCommand();
			_CommandList[162] = new CCommand();
			_CommandList[163] = new CCommand();
			_CommandList[164] = new CCommand();
			_CommandList[165] = new CCommand();
			_CommandList[166] = new CCommand();
			_CommandList[167] = new CCommand();
			_CommandList[168] = new CCommand();
			_CommandList[169] = new CCommand();
			_CommandList[170] = new CCommand();
			_CommandList[171] = new CCommand();
			_CommandList[172] = new CCommand();
			_CommandList[173] = new CCommand();
			_CommandList[174] = new CCommand();
			_CommandList[175] = new CCommand();
			_CommandList[176] = new CCommand();
			_CommandList[177] = new CCommand();
			_CommandList[178] = new CCommand();
			_CommandList[179] = new CCommand();
			_CommandList[180] = new CCommand();
			_CommandList[181] = new CCommand();
			_CommandList[182] = new CCommand();
			_CommandList[183] = new CCommand();
			_CommandList[184] = new CCommand();
			_CommandList[185] = new CCommand();
			_CommandList[186] = new CCommand();
			_CommandList[187] = new CCommand();
			_CommandList[188] = new CCommand();
			_CommandList[189] = new CCommand();
			_CommandList[190] = new CCommand();
			_CommandList[191] = new CCommand();
			_CommandList[192] = new CCommand();
			_CommandList[193] = new CCommand();
			_CommandList[194] = new CCommand();
			_CommandList[195] = new CCommand();
			_CommandList[196] = new CCommand();
			_CommandList[197] = new CCommand();
			_CommandList[198] = new CCommand();
			_CommandList[199] = new CCommand();
			_CommandList[200] = new CCommand();
			_CommandList[201] = new CCommand();
			_CommandList[202] = new CCommand();
			_CommandList[203] = new CCommand();
			_CommandList[204] = new CCommand();
			_CommandList[205] = new CCommand();
			_CommandList[206] = new CCommand();
			_CommandList[207] = new CCommand();
			_CommandList[208] = new CCommand();
			_CommandList[209] = new CCommand();
			_CommandList[210] = new CCommand();
			_CommandList[211] = new CCommand();
			_CommandList[212] = new CCommand();
			_CommandList[213] = new CCommand();
			_CommandList[214] = new CCommand();
			_CommandList[215] = new CCommand();
			_CommandList[216] = new CCommand();
			_CommandList[217] = new CCommand();
			_CommandList[218] = new CCommand();
			_CommandList[219] = new CCommand();
			_CommandList[220] = new CCommand();
			_CommandList[221] = new CCommand();
			_CommandList[222] = new CCommand();
			_CommandList[223] = new CCommand();
			_CommandList[224] = new CCommand();
			_CommandList[225] = new CCommand();
			_CommandList[226] = new CCommand();
			_CommandList[227] = new CCommand();
			_CommandList[228] = new CCommand();
			_CommandList[229] = new CCommand();
			_CommandList[230] = new CCommand();
			_CommandList[231] = new CCommand();
			_CommandList[232] = new CCommand();
			_CommandList[233] = new CCommand();
			_CommandList[234] = new CCommand();
			_CommandList[235] = new CCommand();
			_CommandList[236] = new CCommand();
			_CommandList[237] = new CCommand();
			_CommandList[238] = new CCommand();
			_CommandList[239] = new CCommand();
			_CommandList[240] = new CCommand();
			_CommandList[241] = new CCommand();
			_CommandList[242] = new CCommand();
			_CommandList[243] = new CCommand();
			_CommandList[244] = new CCommand();
			_CommandList[245] = new CCommand();
			_CommandList[246] = new CCommand();
			_CommandList[247] = new CCommand();
			_CommandList[248] = new CCommand();
			_CommandList[249] = new CCommand();
			_CommandList[250] = new CCommand();
			_CommandList[251] = new CCommand();
			_CommandList[252] = new CCommand();
			_CommandList[253] = new CCommand();
			_CommandList[254] = new CCommand();

			// This call comes last, so it sees a fully populated command table and an initialized
			// record instead of null slots.
			SetDefaultValues();
		}
		/// <summary>
		/// Chaining to the parameterless constructor runs first, so the copy starts as a complete
		/// object with its own 255 commands and default values before SetValues applies
		/// globalsystem to it.
		/// </summary>
		public CGlobalSystem(CGlobalSystem globalsystem) : this()
		{
			SetValues(globalsystem);
		}
		~CGlobalSystem()
		{
		}

		/* ==================== Get/Sets ==================== */


		public UInt32 ID
		{
			get { return _GlobalSystem.ID; }
			set
			{
				UInt32 val = value;

				if (val > UInt32.MaxValue)
				{
					val = UInt32.MaxValue;
				}
				if(val < 0)
				{
					val = 0;
				}


				// A value is stored and announced only when IsValidID accepts it. A rejected value
				// is dropped silently: the old ID stays and no event fires, so a caller that needs
				// to know must read ID back.
				if (IsValidID(val))
				{
					_GlobalSystem.ID = val;
					// The string passed here must match the property name exactly, or listeners
					// bound to ID will not refresh. The same holds for every notification call in
					// this class.
					OnPropertyChanged("ID");
				}
			}
		}
		public byte[] FutureData
		{
			get { return _GlobalSystem.FutureData; }
			set
			{
				byte[] val = value;

				// The caller's array reference is stored itself, not a copy, so later edits to
				// that array show up here without a notification. FutureDataLength is a separate
				// value and is not changed by this setter.
				if (IsValidFutureData(val))
				{
					_GlobalSystem.FutureData = val;
					OnPropertyChanged("FutureData");
				}
			}
		}
		public UInt32 FutureDataLength
		{
			get { return _GlobalSystem.FutureDataLength; }
			set
			{
				UInt32 val = value;

				// Values above 20971520 are clamped before validation, and this is the same limit
				// as FutureDataLength_Max. Example: setting 30000000 passes 20971520 to
				// IsValidFutureDataLength, and 20971520 is stored if that check accepts it.
				if (val > 20971520)
				{
					val = 20971520;
				}
				if(val < 0)
				{
					val = 0;
				}

				// As in every validated setter here, nothing is stored and no event fires when the
				// check fails.
				if (IsValidFutureDataLength(val))
				{
					_GlobalSystem.FutureDataLength = val;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}
		public string CountryString
		{
			get { return _GlobalSystem.CountryString; }
			set
			{
				string val = value;

				// The six location strings all follow this pattern, each with its own IsValid
				// method. A rejected string leaves the previous text in place and raises nothing.
				if (IsValidCountryString(val))
				{
					_GlobalSystem.CountryString = val;
					OnPropertyChanged("CountryString");
				}
			}
		}
		public string StateString
		{
			get { return _GlobalSystem.StateString; }
			set
			{
				string val = value;

				if (IsValidStateString(val))
				{
					_GlobalSystem.StateString = val;
					OnPropertyChanged("StateString");
				}
			}
		}
		public string CityString
		{
			get { return _GlobalSystem.CityString; }
			set
			{
				string val = value;

				if (IsValidCityString(val))
				{
					_GlobalSystem.CityString = val;
					OnPropertyChanged("CityString");
				}
			}
		}
		public string CompanyString
		{
			get { return _GlobalSystem.CompanyString; }
			set
			{
				string val = value;

				if (IsValidCompanyString(val))
				{
					_GlobalSystem.CompanyString = val;
					OnPropertyChanged("CompanyString");
				}
			}
		}
		public string BuildingString
		{
			get { return _GlobalSystem.BuildingString; }
			set
			{
				string val = value;

				if (IsValidBuildingString(val))
				{
					_GlobalSystem.BuildingString = val;
					OnPropertyChanged("BuildingString");
				}
			}
		}
		public string RegionString
		{
			get { return _GlobalSystem.RegionString; }
			set
			{
				string val = value;

				if (IsValidRegionString(val))
				{
					_GlobalSystem.RegionString = val;
					OnPropertyChanged("RegionString");
				}
			}
		}
		/// <summary>
		/// This is a plain reference swap with no validation and no change notification, and null
		/// is stored as given.
		/// </summary>
		public CSNMPSettings SNMP { get { return _SNMP; } set { _SNMP = value; } }
		public CCommand[] CommandList
		{
			// The getter hands out the live internal array, so callers can replace slots through
			// it directly, bypassing SetCommandList without any notification.
			get { return _CommandList; }
			set
			{
				// A new array of the current length (255) is allocated before copying, so the
				// incoming array itself is never kept. CopyTo copies element references, so the
				// CCommand objects are shared with the caller. A shorter input leaves the
				// remaining slots null. A null input throws. An input longer than 255 makes CopyTo
				// throw after the new, still empty array is already assigned.
				_CommandList = new CCommand[_CommandList.Length];
				value.CopyTo(_CommandList, 0);
			}
		}
		/// <summary>
		/// Returns the slot's reference for indices 0 through 254, and null for anything larger;
		/// for example, GetCommandList(255) gives null rather than throwing. A slot holding null
		/// also returns null, so a null result alone does not say which case occurred.
		/// </summary>
		public CCommand GetCommandList(UInt32 index)
		{
			CCommand ret = null;

			if ((index >= 0) && (index <= 254))
			{
				ret = _CommandList[index];
			}

			return ret;
		}
		/// <summary>
		/// For indices 0 through 254 this stores the given reference, null included, and returns
		/// true. Larger indices change nothing and return false. No PropertyChanged event is raised
		/// either way.
		/// </summary>
		public bool SetCommandList(UInt32 index, CCommand commandlist)
		{
			bool ret = false;
			
			if((index >= 0) && (index <= 254))
			{
				_CommandList[index] = commandlist;
				ret = true;
			}

			return ret;
		}
		/// <summary>
		/// Like SNMP, this is a direct reference swap with no checks or notification.
		/// </summary>
		public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }


		/* ==================== ID ==================== */

		public static UInt32 ID_Max
		{
			// These static values and those in the sections below are constants. The setters above
			// do not read them, except that FutureDataLength's clamp repeats the 20971520 limit.
			get { return UInt32.MaxValue; }
		}
		public static UInt32 ID_Min
		{
			get { return 0; }
		}
		public static UInt32 ID_Default
		{
			get { return 0; }
		}
		public static UInt32 ID_Increment
		{
			get { return 1; }
		}
		public static byte ID_Precision
		{
			get { return 1; }
		}
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}
		public static string ID_Description
		{
			get { return "ID is a value that will uniquely identify an object."; }
		}
		public static UInt32 ID_PropertyID
		{
			// Each property has its own fixed ID: 154 here, 203 and 204 for the blob and its
			// length, and 65667 through 65672 for the six strings in declaration order.
			get { return 154; }
		}

		/* ==================== FutureData ==================== */

		public static UInt32 FutureData_Max
		{
			// FutureData has the same 20971520 maximum as FutureDataLength.
			get { return 20971520; }
		}
		public static UInt32 FutureData_Min
		{
			get { return 0; }
		}
		public static UInt32 FutureData_Default
		{
			get { return 0; }
		}
		public static UInt32 FutureData_Increment
		{
			get { return 1; }
		}
		public static byte FutureData_Precision
		{
			get { return 1; }
		}
		public static bool FutureData_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 FutureData_ArrayCount
		{
			get { return 0; }
		}
		public static string FutureData_Description
		{
			get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}
		public static UInt32 FutureData_PropertyID
		{
			get { return 203; }
		}

		/* ==================== FutureDataLength ==================== */

		public static UInt32 FutureDataLength_Max
		{
			get { return 20971520; }
		}
		public static UInt32 FutureDataLength_Min
		{
			get { return 0; }
		}
		public static UInt32 FutureDataLength_Default
		{
			get { return 0; }
		}
		public static UInt32 FutureDataLength_Increment
		{
			get { return 1; }
		}
		public static byte FutureDataLength_Precision
		{
			get { return 1; }
		}
		public static bool FutureDataLength_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 FutureDataLength_ArrayCount
		{
			get { return 0; }
		}
		public static string FutureDataLength_Description
		{
			// This description ties the two values together, but their setters are independent. A
			// caller replacing FutureData must set FutureDataLength separately to keep them
			// matching.
			get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}
		public static UInt32 FutureDataLength_PropertyID
		{
			get { return 204; }
		}

		/* ==================== CountryString ==================== */

		public static UInt32 CountryString_Max
		{
			// For each string property the bounds are 64 and 1, and the default is the number 1,
			// not text. Nothing in the setters above compares a string against them.
			get { return 64; }
		}
		public static UInt32 CountryString_Min
		{
			get { return 1; }
		}
		public static UInt32 CountryString_Default
		{
			get { return 1; }
		}
		public static UInt32 CountryString_Increment
		{
			get { return 1; }
		}
		public static byte CountryString_Precision
		{
			get { return 1; }
		}
		public static bool CountryString_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 CountryString_ArrayCount
		{
			get { return 0; }
		}
		public static string CountryString_Description
		{
			get { return "CountryString is the country in which the system resides."; }
		}
		public static UInt32 CountryString_PropertyID
		{
			get { return 65667; }
		}

		/* ==================== StateString ==================== */

		public static UInt32 StateString_Max
		{
			get { return 64; }
		}
		public static UInt32 StateString_Min
		{
			get { return 1; }
		}
		public static UInt32 StateString_Default
		{
			get { return 1; }
		}
		public static UInt32 StateString_Increment
		{
			get { return 1; }
		}
		public static byte StateString_Precision
		{
			get { return 1; }
		}
		public static bool StateString_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 StateString_ArrayCount
		{
			get { return 0; }
		}
		public static string StateString_Description
		{
			get { return "StateString is the state in which the system resides."; }
		}
		public static UInt32 StateString_PropertyID
		{
			// StateString's property ID directly follows CountryString's, and the remaining string
			// IDs continue in steps of one.
			get { return 65668; }
		}

		/* ==================== CityString ==================== */

		public static UInt32 CityString_Max
		{
			get { return 64; }
		}
		public static UInt32 CityString_Min
		{
			get { return 1; }
		}
		public static UInt32 CityString_Default
		{
			get { return 1; }
		}
		public static UInt32 CityString_Increment
		{
			get { return 1; }
		}
		public static byte CityString_Precision
		{
			get { return 1; }
		}
		public static bool CityString_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 CityString_ArrayCount
		{
			get { return 0; }
		}
		public static string CityString_Description
		{
			get { return "CityString is the city in which the system resides."; }
		}
		public static UInt32 CityString_PropertyID
		{
			get { return 65669; }
		}

		/* ==================== CompanyString ==================== */

		public static UInt32 CompanyString_Max
		{
			get { return 64; }
		}
		public static UInt32 CompanyString_Min
		{
			get { return 1; }
		}
		public static UInt32 CompanyString_Default
		{
			get { return 1; }
		}
		public static UInt32 CompanyString_Increment
		{
			get { return 1; }
		}
		public static byte CompanyString_Precision
		{
			get { return 1; }
		}
		public static bool CompanyString_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 CompanyString_ArrayCount
		{
			get { return 0; }
		}
		public static string CompanyString_Description
		{
			get { return "CompanyString is the company in which the system resides."; }
		}
		public static UInt32 CompanyString_PropertyID
		{
			// CompanyString's metadata has the same shape as the other strings, apart from its
			// description text and ID.
			get { return 65670; }
		}

		/* ==================== BuildingString ==================== */

		public static UInt32 BuildingString_Max
		{
			get { return 64; }
		}
		public static UInt32 BuildingString_Min
		{
			get { return 1; }
		}
		public static UInt32 BuildingString_Default
		{
			get { return 1; }
		}
		public static UInt32 BuildingString_Increment
		{
			get { return 1; }
		}
		public static byte BuildingString_Precision
		{
			get { return 1; }
		}
		public static bool BuildingString_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 BuildingString_ArrayCount
		{
			get { return 0; }
		}
		public static string BuildingString_Description
		{
			get { return "BuildingString is the building in which the system resides."; }
		}
		public static UInt32 BuildingString_PropertyID
		{
			get { return 65671; }
		}

		/* ==================== RegionString ==================== */

		public static UInt32 RegionString_Max
		{
			get { return 64; }
		}
		public static UInt32 RegionString_Min
		{
			get { return 1; }
		}
		public static UInt32 RegionString_Default
		{
			get { return 1; }
		}
		public static UInt32 RegionString_Increment
		{
			get { return 1; }
		}
		public static byte RegionString_Precision
		{
			get { return 1; }
		}
		public static bool RegionString_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 RegionString_ArrayCount
		{
			get { return 0; }
		}
		public static string RegionString_Description
		{
			get { return "RegionString is the region in which the system resides."; }
		}
		public static UInt32 RegionString_PropertyID
		{
			// RegionString holds the highest property ID in the class, 65672.
			get { return 65672; }
		}




		/* ==================== Variables ==================== */

		CGlobalSystem.SGlobalSystem _GlobalSystem;
		/// <summary>
		/// The field initializer creates this object, so SNMP is non-null on a new instance until
		/// null is assigned through the property.
		/// </summary>
		private CSNMPSettings _SNMP = new CSNMPSettings();
		/// <summary>
		/// The length is fixed at 255. GetCommandList and SetCommandList accept indices only up to
		/// 254, the CommandList setter reallocates to this same length, and the constructor fills
		/// every slot.
		/// </summary>
		CCommand[] _CommandList = new CCommand[255];
		/// <summary>
		/// Created by the field initializer like _SNMP, so LocationID starts non-null and stays so
		/// unless replaced with null.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		private bool _SendNotification = true;
	}
}
