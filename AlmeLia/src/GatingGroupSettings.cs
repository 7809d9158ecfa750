using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Common;

namespace AlmeLia
{
	/// <summary>
	/// This class encapsulates a GGMU which EPA views and sets values on which are sent
	/// from the Room Response engine.
	/// </summary>
	///
	/// <remarks>
	/// While a GatingGroupSettings _MUST_ exist per an EPA, it is not required that an EPA view/set all the GatingGroupSettings data or be able to create a UI
	/// representation for the GatingGroupSettings information. In other words, the EPA may hold the GatingGroupSettings for the express purpose
	/// of sending the GatingGroupSettings associated with it back to the Room Response engine when the value(s) associated with
	/// the processing the EPA does changes.
	/// </remarks>
	///
    public class GatingGroupSettings : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct GatingGroupData
		{
			public decimal			GatingGroupNumber;
			public decimal			EndPointType;
			public decimal			EndPointNumber;
			public decimal			ParameterNumber;
			public decimal			ParameterValueLength;
			public string			ParameterValue;
			public decimal			MessageLength;
			public string			GGMU_MSG;
			public uint				ID;
			public string			Label;
		}
		GatingGroupData							_GGMU;
		bool							_SendNotification = true;

		public GatingGroupSettings()
		{
			// The strings are made non-null before the virtual SetDefaultValues runs. An override
			// runs before any derived constructor body and might not assign every field.
			_GGMU.ParameterValue					= string.Empty;
			_GGMU.GGMU_MSG					= string.Empty;
			_GGMU.Label						= string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// The defaults are set first, then every value is copied through the setters, so each one
		/// is clamped and checked again. A null source throws NullReferenceException.
		/// </summary>
		public GatingGroupSettings(GatingGroupSettings ggmu) : this()
		{
			SetValues(ggmu);
		}

		~GatingGroupSettings()
		{}

		public decimal GatingGroupNumber
		{
			get
			{
				return _GGMU.GatingGroupNumber;
			}
			set
			{
				decimal tmp = value;
				// Out-of-range input is clamped first, so 150 becomes 99.000 and is stored. Input
				// that is in range but off the 0.010 step fails validation and is ignored without
				// notification. The same pattern applies to every numeric setter.
				if (tmp > GGMU_GGN_Max)
				{
					tmp = GGMU_GGN_Max;
				}
				if (tmp < GGMU_GGN_Min)
				{
					tmp = GGMU_GGN_Min;
				}
				if (IsValidGGMU_GGN(tmp))
				{
					_GGMU.GatingGroupNumber	= tmp;
					OnPropertyChanged("GatingGroupNumber");
				}
			}
		}
		public decimal EndPointType
		{
			get
			{
				return _GGMU.EndPointType;
			}
			set
			{
				decimal tmp = value;
				if (tmp > GGMU_EPT_Max)
				{
					tmp = GGMU_EPT_Max;
				}
				if (tmp < GGMU_EPT_Min)
				{
					tmp = GGMU_EPT_Min;
				}
				if (IsValidGGMU_EPT(tmp))
				{
					_GGMU.EndPointType	= tmp;
					OnPropertyChanged("EndPointType");
				}
			}
		}
		public decimal EndPointNumber
		{
			get
			{
				return _GGMU.EndPointNumber;
			}
			set
			{
				decimal tmp = value;
				if (tmp > GGMU_EPN_Max)
				{
					tmp = GGMU_EPN_Max;
				}
				if (tmp < GGMU_EPN_Min)
				{
					tmp = GGMU_EPN_Min;
				}
				if (IsValidGGMU_EPN(tmp))
				{
					_GGMU.EndPointNumber	= tmp;
					OnPropertyChanged("EndPointNumber");
				}
			}
		}
		public decimal ParameterNumber
		{
			get
			{
				return _GGMU.ParameterNumber;
			}
			set
			{
				decimal tmp = value;
				if (tmp > GGMU_PN_Max)
				{
					tmp = GGMU_PN_Max;
				}
				if (tmp < GGMU_PN_Min)
				{
					tmp = GGMU_PN_Min;
				}
				if (IsValidGGMU_PN(tmp))
				{
					_GGMU.ParameterNumber	= tmp;
					OnPropertyChanged("ParameterNumber");
				}
			}
		}
		public decimal ParameterValueLength
		{
			get
			{
				return _GGMU.ParameterValueLength;
			}
			set
			{
				decimal tmp = value;
				if (tmp > GGMU_PVL_Max)
				{
					tmp = GGMU_PVL_Max;
				}
				if (tmp < GGMU_PVL_Min)
				{
					tmp = GGMU_PVL_Min;
				}
				if (IsValidGGMU_PVL(tmp))
				{
					_GGMU.ParameterValueLength	= tmp;
					OnPropertyChanged("ParameterValueLength");
				}
			}
		}
		public string ParameterValue
		{
			get
			{
				return _GGMU.ParameterValue;
			}
			set
			{
				string tmp = value;
				if (IsValidGGMU_PV(tmp))
				{
					_GGMU.ParameterValue	= tmp;
					OnPropertyChanged("ParameterValue");
				}
			}
		}
		public decimal MessageLength
		{
			get
			{
				return _GGMU.MessageLength;
			}
			set
			{
				decimal tmp = value;
				if (tmp > GGMU_MSGL_Max)
				{
					tmp = GGMU_MSGL_Max;
				}
				if (tmp < GGMU_MSGL_Min)
				{
					tmp = GGMU_MSGL_Min;
				}
				if (IsValidGGMU_MSGL(tmp))
				{
					_GGMU.MessageLength	= tmp;
					OnPropertyChanged("MessageLength");
				}
			}
		}
		public string GGMU_MSG
		{
			get
			{
				return _GGMU.GGMU_MSG;
			}
			set
			{
				string tmp = value;
				if (IsValidGGMU_MSG(tmp))
				{
					_GGMU.GGMU_MSG	= tmp;
					OnPropertyChanged("GGMU_MSG");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _GGMU.ID;
			}
			set
			{
				uint tmp = value;
				// IDs above 4294967040 are clamped down to it rather than rejected.
				if (tmp > ID_Max)
				{
					tmp = ID_Max;
				}
				if (tmp < ID_Min)
				{
					tmp = ID_Min;
				}
				if (IsValidID(tmp))
				{
					_GGMU.ID	= tmp;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return _GGMU.Label;
			}
			set
			{
				string tmp = value;
				if (IsValidLabel(tmp))
				{
					_GGMU.Label	= tmp;
					OnPropertyChanged("Label");
				}
			}
		}

		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static decimal					GGMU_GGN_Max					{get {return 99000M * (1 / 1000.0M);}}
		/// <summary>
		/// -9000 thousandths gives a minimum of -9.000. The maximum above is 99000 thousandths,
		/// which is 99.000.
		/// </summary>
		public static decimal					GGMU_GGN_Min					{get {return -9000M * (1 / 1000.0M);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static decimal					GGMU_GGN_Default				{get {return 0 * (1 / 1000.0M);}}

		/// <summary>
		/// The step is 10 thousandths, 0.010. Every validator uses this to reject values that fall
		/// between steps.
		/// </summary>
		public static decimal					GGMU_GGN_Increment				{get {return 10 * (1 / 1000.0M);}}
		public static byte						GGMU_GGN_Precision				{get {return 1;}}
		public static bool						GGMU_GGN_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_GGN_ArrayCount				{get {return 0;}}
		public static string					GGMU_GGN_Description			{get {return "Gating Group Number";}}
		public static UInt32					GGMU_GGN_ParameterNumber		{get {return 0;}}
		/// <summary>
		/// Width in characters that C1Packet uses for this field in the command payload, and part
		/// of the 18 returned by GetEPAPayloadLength.
		/// </summary>
		public static UInt32					GGMU_GGN_MaxParameterSize		{get {return 2;}}
		public static UInt32					GGMU_GGN_PropertyID				{get {return 1494;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static decimal					GGMU_EPT_Max					{get {return 99000M * (1 / 1000.0M);}}
		public static decimal					GGMU_EPT_Min					{get {return -9000M * (1 / 1000.0M);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static decimal					GGMU_EPT_Default				{get {return 0 * (1 / 1000.0M);}}

		public static decimal					GGMU_EPT_Increment				{get {return 10 * (1 / 1000.0M);}}
		public static byte						GGMU_EPT_Precision				{get {return 1;}}
		public static bool						GGMU_EPT_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_EPT_ArrayCount				{get {return 0;}}
		public static string					GGMU_EPT_Description			{get {return "End Point Type";}}
		public static UInt32					GGMU_EPT_ParameterNumber		{get {return 1;}}
		public static UInt32					GGMU_EPT_MaxParameterSize		{get {return 2;}}
		public static UInt32					GGMU_EPT_PropertyID				{get {return 1495;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static decimal					GGMU_EPN_Max					{get {return 9999000M * (1 / 1000.0M);}}
		/// <summary>
		/// End point number covers -999.000 to 9999.000 and is written 4 characters wide, compared
		/// with 2 for the group number.
		/// </summary>
		public static decimal					GGMU_EPN_Min					{get {return -999000M * (1 / 1000.0M);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static decimal					GGMU_EPN_Default				{get {return 0 * (1 / 1000.0M);}}

		public static decimal					GGMU_EPN_Increment				{get {return 10 * (1 / 1000.0M);}}
		public static byte						GGMU_EPN_Precision				{get {return 1;}}
		public static bool						GGMU_EPN_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_EPN_ArrayCount				{get {return 0;}}
		public static string					GGMU_EPN_Description			{get {return "End Point Number";}}
		public static UInt32					GGMU_EPN_ParameterNumber		{get {return 2;}}
		public static UInt32					GGMU_EPN_MaxParameterSize		{get {return 4;}}
		public static UInt32					GGMU_EPN_PropertyID				{get {return 1496;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static decimal					GGMU_PN_Max					{get {return 99000M * (1 / 1000.0M);}}
		public static decimal					GGMU_PN_Min					{get {return -9000M * (1 / 1000.0M);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static decimal					GGMU_PN_Default				{get {return 0 * (1 / 1000.0M);}}

		public static decimal					GGMU_PN_Increment				{get {return 10 * (1 / 1000.0M);}}
		public static byte						GGMU_PN_Precision				{get {return 1;}}
		public static bool						GGMU_PN_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_PN_ArrayCount				{get {return 0;}}
		public static string					GGMU_PN_Description			{get {return "Parameter Number";}}
		public static UInt32					GGMU_PN_ParameterNumber		{get {return 3;}}
		public static UInt32					GGMU_PN_MaxParameterSize		{get {return 2;}}
		public static UInt32					GGMU_PN_PropertyID				{get {return 1497;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static decimal					GGMU_PVL_Max					{get {return 9999000M * (1 / 1000.0M);}}
		/// <summary>
		/// Parameter value length has the same -999.000 to 9999.000 range. SetEPACommandPayload
		/// also uses it as the ParameterValue character count.
		/// </summary>
		public static decimal					GGMU_PVL_Min					{get {return -999000M * (1 / 1000.0M);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static decimal					GGMU_PVL_Default				{get {return 0 * (1 / 1000.0M);}}

		public static decimal					GGMU_PVL_Increment				{get {return 10 * (1 / 1000.0M);}}
		public static byte						GGMU_PVL_Precision				{get {return 1;}}
		public static bool						GGMU_PVL_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_PVL_ArrayCount				{get {return 0;}}
		public static string					GGMU_PVL_Description			{get {return "Parameter Value Length";}}
		public static UInt32					GGMU_PVL_ParameterNumber		{get {return 4;}}
		public static UInt32					GGMU_PVL_MaxParameterSize		{get {return 4;}}
		public static UInt32					GGMU_PVL_PropertyID				{get {return 1498;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static UInt32					GGMU_PV_Max					{get {return 8192 * (1 / 1);}}
		public static UInt32					GGMU_PV_Min					{get {return 0 * (1 / 1);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static UInt32					GGMU_PV_Default				{get {return 0 * (1 / 1);}}

		public static UInt32					GGMU_PV_Increment				{get {return 1 * (1 / 1);}}
		public static byte						GGMU_PV_Precision				{get {return 1;}}
		public static bool						GGMU_PV_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_PV_ArrayCount				{get {return 0;}}
		public static string					GGMU_PV_Description			{get {return "Parameter Value";}}
		public static UInt32					GGMU_PV_ParameterNumber		{get {return 5;}}
		/// <summary>
		/// Size 0 because the string has variable length and its length travels in
		/// ParameterValueLength.
		/// </summary>
		public static UInt32					GGMU_PV_MaxParameterSize		{get {return 0;}}
		public static UInt32					GGMU_PV_PropertyID				{get {return 1499;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static decimal					GGMU_MSGL_Max					{get {return 9999000M * (1 / 1000.0M);}}
		/// <summary>
		/// Message length has the same -999.000 to 9999.000 range and gives the GGMU_MSG character
		/// count.
		/// </summary>
		public static decimal					GGMU_MSGL_Min					{get {return -999000M * (1 / 1000.0M);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static decimal					GGMU_MSGL_Default				{get {return 0 * (1 / 1000.0M);}}

		public static decimal					GGMU_MSGL_Increment				{get {return 10 * (1 / 1000.0M);}}
		public static byte						GGMU_MSGL_Precision				{get {return 1;}}
		public static bool						GGMU_MSGL_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_MSGL_ArrayCount				{get {return 0;}}
		public static string					GGMU_MSGL_Description			{get {return "Message Length";}}
		public static UInt32					GGMU_MSGL_ParameterNumber		{get {return 6;}}
		public static UInt32					GGMU_MSGL_MaxParameterSize		{get {return 4;}}
		public static UInt32					GGMU_MSGL_PropertyID				{get {return 1500;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static UInt32					GGMU_MSG_Max					{get {return 8192 * (1 / 1);}}
		public static UInt32					GGMU_MSG_Min					{get {return 0 * (1 / 1);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static UInt32					GGMU_MSG_Default				{get {return 0 * (1 / 1);}}

		public static UInt32					GGMU_MSG_Increment				{get {return 1 * (1 / 1);}}
		public static byte						GGMU_MSG_Precision				{get {return 1;}}
		public static bool						GGMU_MSG_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					GGMU_MSG_ArrayCount				{get {return 0;}}
		public static string					GGMU_MSG_Description			{get {return "Message";}}
		public static UInt32					GGMU_MSG_ParameterNumber		{get {return 7;}}
		/// <summary>
		/// Size 0 because the string has variable length and its length travels in MessageLength.
		/// </summary>
		public static UInt32					GGMU_MSG_MaxParameterSize		{get {return 0;}}
		public static UInt32					GGMU_MSG_PropertyID				{get {return 1501;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static UInt32					ID_Max					{get {return 4294967040U;}}
		public static UInt32					ID_Min					{get {return 0				*	(1 / 1);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static UInt32					ID_Default				{get {return 0				*	(1 / 1);}}

		public static UInt32					ID_Increment				{get {return 1 * (1 / 1);}}
		public static byte						ID_Precision				{get {return 1;}}
		public static bool						ID_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					ID_ArrayCount				{get {return 0;}}
		public static string 					ID_Description			{get {return "";}}
		public static UInt32					ID_ParameterNumber		{get {return 0;}}
		public static UInt32					ID_MaxParameterSize		{get {return 0;}}
		public static UInt32					ID_PropertyID				{get {return 1582;}}


		// Note that the value is the actual value we want to interact with (e.g. if the parameter range is 0-99, but
		// actually represents 0-9.9, this value will represent the "real" value)
		public static UInt32					Label_Max					{get {return 255 * (1 / 1);}}
		public static UInt32					Label_Min					{get {return 0 * (1 / 1);}}
		// Note that while the procolol represents this value internally, this .NET class does the conversion
		// for this EPA
		public static UInt32					Label_Default				{get {return 0 * (1 / 1);}}

		public static UInt32					Label_Increment				{get {return 1 * (1 / 1);}}
		public static byte						Label_Precision				{get {return 1;}}
		public static bool						Label_ReadOnly				{get {return (0 == 1);}}
		public static UInt32					Label_ArrayCount				{get {return 0;}}
		public static string 					Label_Description			{get {return "";}}
		public static UInt32					Label_ParameterNumber		{get {return 0;}}
		public static UInt32					Label_MaxParameterSize		{get {return 0;}}
		public static UInt32					Label_PropertyID				{get {return 65538;}}



		/// <summary>
		/// Assigns through the setters, so every default is validated and raises a notification
		/// when a handler is attached. All numeric defaults are 0, inside every range, and every
		/// string default is "".
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GatingGroupNumber						= GGMU_GGN_Default;
			EndPointType						= GGMU_EPT_Default;
			EndPointNumber						= GGMU_EPN_Default;
			ParameterNumber						= GGMU_PN_Default;
			ParameterValueLength						= GGMU_PVL_Default;
			ParameterValue						= "";
			MessageLength						= GGMU_MSGL_Default;
			GGMU_MSG						= "";
			ID							= ID_Default;
			Label							= "";
		}

		/// <summary>
		/// Each value goes through its setter, so a field that fails validation keeps its current
		/// value instead of the source's. Each accepted value raises its own notification unless
		/// notifications are suspended.
		/// </summary>
		public void SetValues(GatingGroupSettings ggmu)
		{
			GatingGroupNumber						= ggmu.GatingGroupNumber;
			EndPointType						= ggmu.EndPointType;
			EndPointNumber						= ggmu.EndPointNumber;
			ParameterNumber						= ggmu.ParameterNumber;
			ParameterValueLength						= ggmu.ParameterValueLength;
			ParameterValue						= ggmu.ParameterValue;
			MessageLength						= ggmu.MessageLength;
			GGMU_MSG						= ggmu.GGMU_MSG;
			ID							= ggmu.ID;
			Label							= ggmu.Label;
		}

		public override bool Equals(object other)
		{
			// Compares the stored fields directly, without going through the getters. Strings are
			// compared ordinally with ==.
			return
			(
				(other is GatingGroupSettings)										&&
				(_GGMU.GatingGroupNumber == ((GatingGroupSettings)other)._GGMU.GatingGroupNumber)						&&
				(_GGMU.EndPointType == ((GatingGroupSettings)other)._GGMU.EndPointType)						&&
				(_GGMU.EndPointNumber == ((GatingGroupSettings)other)._GGMU.EndPointNumber)						&&
				(_GGMU.ParameterNumber == ((GatingGroupSettings)other)._GGMU.ParameterNumber)						&&
				(_GGMU.ParameterValueLength == ((GatingGroupSettings)other)._GGMU.ParameterValueLength)						&&
				(_GGMU.ParameterValue == ((GatingGroupSettings)other)._GGMU.ParameterValue)						&&
				(_GGMU.MessageLength == ((GatingGroupSettings)other)._GGMU.MessageLength)						&&
				(_GGMU.GGMU_MSG == ((GatingGroupSettings)other)._GGMU.GGMU_MSG)						&&
				(_GGMU.ID == ((GatingGroupSettings)other)._GGMU.ID)						&&
				(_GGMU.Label == ((GatingGroupSettings)other)._GGMU.Label)						&&
				true
			)						;
		}

		public override int GetHashCode()
		{
			return _GGMU.ID.GetHashCode() ^ (_GGMU.Label == null ? 0 : _GGMU.Label.GetHashCode());
		}

		public virtual bool IsValid()
		{
			return
			(
				IsValidGGMU_GGN(_GGMU.GatingGroupNumber) ||
				IsValidGGMU_EPT(_GGMU.EndPointType) ||
				IsValidGGMU_EPN(_GGMU.EndPointNumber) ||
				IsValidGGMU_PN(_GGMU.ParameterNumber) ||
				IsValidGGMU_PVL(_GGMU.ParameterValueLength) ||
				IsValidGGMU_PV(_GGMU.ParameterValue) ||
				IsValidGGMU_MSGL(_GGMU.MessageLength) ||
				IsValidGGMU_MSG(_GGMU.GGMU_MSG) ||
				IsValidID(_GGMU.ID) ||
				IsValidLabel(_GGMU.Label)
			);
		}

		///
		/// <param name="payload"> The payload used to hold the GatingGroupSettings data</param>
		///
		/// <returns> Returns the success of capturing the current GatingGroupSettings data into a payload</returns>
		///
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// The result is true only when every field and nested string was written without an
			// exception.
			bool returnValue = true;

			// The payload header is initialised before the try block, so the type is set even when
			// filling the bytes fails and false is returned.
			C1Packet.InitPayload(out payload, 1712, 2);
			try
			{
				C1Packet.SPayload GGMU_PVPayload = C1Packet.CreateStringPayload(_GGMU.ParameterValue);
				C1Packet.SPayload GGMU_MSGPayload = C1Packet.CreateStringPayload(_GGMU.GGMU_MSG);
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_GGMU.Label);
				uint index = 0;
				// Each numeric field takes a sizeof(decimal) = 16 byte slot, but only the first 4
				// bytes are written, as a Single, and the rest stay zero. The ID takes 4 bytes,
				// and each string is copied as a whole nested payload. With all strings empty, the
				// fixed part is 5*16 + 16 + 4 = 100 bytes plus the three string payload lengths.
				// SetPayloadData reads the same slots, so any change to this layout must be made
				// on both sides.
				uint arrayByteSize = 5 * sizeof(decimal)+GGMU_PVPayload.Header.PayloadLength+sizeof(decimal)+GGMU_MSGPayload.Header.PayloadLength+4+LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[arrayByteSize];

				BitConverter.GetBytes((Single)_GGMU.GatingGroupNumber).CopyTo(payload.Payload, index);
				index += sizeof(decimal);
				BitConverter.GetBytes((Single)_GGMU.EndPointType).CopyTo(payload.Payload, index);
				index += sizeof(decimal);
				BitConverter.GetBytes((Single)_GGMU.EndPointNumber).CopyTo(payload.Payload, index);
				index += sizeof(decimal);
				BitConverter.GetBytes((Single)_GGMU.ParameterNumber).CopyTo(payload.Payload, index);
				index += sizeof(decimal);
				BitConverter.GetBytes((Single)_GGMU.ParameterValueLength).CopyTo(payload.Payload, index);
				index += sizeof(decimal);
				C1Packet.PayloadToByteArray(GGMU_PVPayload).CopyTo(payload.Payload, index);
				index += GGMU_PVPayload.Header.PayloadLength;
				BitConverter.GetBytes((Single)_GGMU.MessageLength).CopyTo(payload.Payload, index);
				index += sizeof(decimal);
				C1Packet.PayloadToByteArray(GGMU_MSGPayload).CopyTo(payload.Payload, index);
				index += GGMU_MSGPayload.Header.PayloadLength;
				BitConverter.GetBytes(_GGMU.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
				index += LabelPayload.Header.PayloadLength;

				// Runs only after every field has been copied, so the computed length covers the
				// whole array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				returnValue = false;
			}

			return returnValue;
		}

		///
		/// <param name="payload"> The payload holding the GatingGroupSettings data that will be used to fill this GatingGroupSettings</param>
		/// <param name="isCopy"> Flag indicating whether this operation is a copy function. NOTE: In certain cases,
		/// if this flag is true, then some GatingGroupSettings information is ignored</param>
		/// <param name="sendNotifications"> Flag indicating whether to send notifications to the PropertyChanged handler (if one exists). If FALSE,
		/// no notifications will be sent for the individual values</param>
		///
		/// <returns> Returns the success of filling this GatingGroupSettings data from a payload</returns>
		///
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnValue = true;

			// Only payloads of type 1712, the type GetPayloadData creates, are accepted. Any other
			// type returns false and leaves every field unchanged.
			if (1712 == payload.Header.PayloadType)
			{
				try
				{
					// With notifications off, none of the setters below raise PropertyChanged. A
					// single "GGMU" notification is sent at the end instead.
					if (!sendNotifications)
					{
						_SendNotification				= false;
					}
					// Offsets start at 0 and follow GetPayloadData's order: five numeric slots,
					// ParameterValue, MessageLength, GGMU_MSG, ID, then Label.
					uint index = 0;
					// Each Single is read from the start of its 16-byte slot and converted back to
					// decimal. The setters then clamp and step-check it again, so a value off the
					// 0.010 step is dropped and the previous value stays.
					GatingGroupNumber = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);
					EndPointType = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);
					EndPointNumber = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);
					ParameterNumber = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);
					ParameterValueLength = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);
					// No explicit advance follows the nested payload here. The index is passed by
					// ref, and the next read depends on it ending past the string that
					// GetPayloadData wrote.
					C1Packet.SPayload GGMU_PVPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					ParameterValue = Encoding.UTF8.GetString(GGMU_PVPayload.Payload);
					MessageLength = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += sizeof(decimal);
					C1Packet.SPayload GGMU_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					GGMU_MSG = Encoding.UTF8.GetString(GGMU_MSGPayload.Payload);
					// When copying, the stored ID is kept, but the index still moves past its 4
					// bytes so the label is read from the right offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(LabelPayload.Payload);
					// Notifications are re-enabled before the summary event, otherwise
					// OnPropertyChanged would suppress it.
					if (!sendNotifications)
					{
						_SendNotification				= true;
						OnPropertyChanged("GGMU");
					}
				}
				catch
				{
					_SendNotification				= true;
					returnValue = false;
				}
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}

		///
		/// <param name="configString"> The string containing the full EPA configuration string format applicable
		/// for the GatingGroupSettings</param>
		///
		/// <returns>Returns the EPA config string that represents the GatingGroupSettings value based on the EPA IPI</returns>
		///
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The default prefix is sub-block 0 followed by this ID, for example "0,5,".
			string paramNumber = string.Format("{0},{1},", 0, this.ID);
			GetEPAConfigString(paramNumber, ref configString);
		}

		///
		/// <param name="configBeginning"> The string containing the IPI/SubBlock/IPI beginning config portion that represents
		/// the the "paramNumber" portion of a full  EPA configuration string</param>
		/// <param name="configString"> The string containing the full EPA configuration string format applicable
		/// for the GatingGroupSettings</param>
		///
		/// <returns>Returns the EPA string that represents the GatingGroupSettings value based on the EPA IPI</returns>
		///
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter as prefix, sub-block 0, parameter number 0..7, value.
			// The parameter numbers match the *_ParameterNumber constants. With ID 5 and the
			// default prefix, GatingGroupNumber 1.5 gives "0,5,0,0,1.5\r\n". ID and Label are not
			// written.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, GatingGroupNumber);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, EndPointType);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, EndPointNumber);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, ParameterNumber);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, ParameterValueLength);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, ParameterValue);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 6, MessageLength);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, GGMU_MSG);
		}

		///
		/// <param name="configString"> The string containing the group EPA configuration string format applicable
		/// for the GatingGroupSettings</param>
		///
		/// <returns>Returns the EPA group config string that represents the GatingGroupSettings value based on the EPA IPI</returns>
		///
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns rather than appends, unlike GetEPAConfigString, so any earlier content in
			// configString is replaced.
			configString = string.Format("{0},{1}", (ushort)0, ID);
		}

		///
		/// <param name="prefix"> The prefix that represents the Real-Time Database topic that uniquely identifies an EPA</param>
		/// <param name="subBlockNumber"> The subBlockNumber in the full EPA configuration string</param>
		/// <param name="parameterNumber"> The parameterNumber in the full EPA configuration string</param>
		/// <param name="macrostring"> The string that holds the created Room R Macro query fragment that represents the specific EPA Topic Path combined with specific EPA IPI</param>
		///
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 is handled. Other sub-blocks, and parameter numbers above 7, leave
			// macrostring unchanged.
			if (0 == subBlockNumber)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GatingGroupNumber);
					break;
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EndPointType);
					break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EndPointNumber);
					break;
					case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, ParameterNumber);
					break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, ParameterValueLength);
					break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, ParameterValue);
						break;
					case 6:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MessageLength);
					break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, GGMU_MSG);
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the fixed-width fields count: 2+2+4+2+4+0+4+0+0 = 18. The two strings add 0
			// because their size varies.
			uint payloadLen =
			GGMU_GGN_MaxParameterSize + GGMU_EPT_MaxParameterSize + GGMU_EPN_MaxParameterSize + 
			GGMU_PN_MaxParameterSize + GGMU_PVL_MaxParameterSize + GGMU_PV_MaxParameterSize + 
			GGMU_MSGL_MaxParameterSize + GGMU_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLen);
		}
		///
		/// <param name="payload"> The string that contains the Room R payload that holds this GatingGroupSettings formatted for Room R</param>
		///
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written by C1Packet at its MaxParameterSize width: 2, 2, 4, 2, 4,
			// then 4 for MessageLength.
			payload += C1Packet.ConvertNumberToString(GatingGroupNumber, GGMU_GGN_MaxParameterSize, GatingGroupNumber.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EndPointType, GGMU_EPT_MaxParameterSize, EndPointType.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EndPointNumber, GGMU_EPN_MaxParameterSize, EndPointNumber.ToString().Length);
			payload += C1Packet.ConvertNumberToString(ParameterNumber, GGMU_PN_MaxParameterSize, ParameterNumber.ToString().Length);
			payload += C1Packet.ConvertNumberToString(ParameterValueLength, GGMU_PVL_MaxParameterSize, ParameterValueLength.ToString().Length);
			// The strings are appended with no delimiter. SetEPACommandPayload splits them using
			// ParameterValueLength and MessageLength, so those must match the string lengths. For
			// example, a ParameterValue of "abc" needs ParameterValueLength 3.
			payload += ParameterValue;
			payload += C1Packet.ConvertNumberToString(MessageLength, GGMU_MSGL_MaxParameterSize, MessageLength.ToString().Length);
			payload += GGMU_MSG;
		}

		///
		/// <param name="payload"> A string representing a Room R payload to fill this GatingGroupSettings</param>
		///
		/// <remarks> Does not fill in the GatingGroupSettings ID or label</remarks>
		///
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Fields are read in the same order and with the same fixed widths that
			// GetEPACommandPayload writes them. ID and Label are not part of this format and stay
			// unchanged.
			GatingGroupNumber = C1Packet.ConvertStringToNumber(payload, ref index, GGMU_GGN_MaxParameterSize);
			EndPointType = C1Packet.ConvertStringToNumber(payload, ref index, GGMU_EPT_MaxParameterSize);
			EndPointNumber = C1Packet.ConvertStringToNumber(payload, ref index, GGMU_EPN_MaxParameterSize);
			ParameterNumber = C1Packet.ConvertStringToNumber(payload, ref index, GGMU_PN_MaxParameterSize);
			ParameterValueLength = C1Packet.ConvertStringToNumber(payload, ref index, GGMU_PVL_MaxParameterSize);
			// ParameterValueLength sets how many characters are cut as ParameterValue. If the
			// payload is shorter, Substring throws, and nothing here catches it. Trim removes '\0'
			// padding from both ends, so the stored string can be shorter than the length field.
			int GGMU_PVLength = Convert.ToInt32(ParameterValueLength);
			// Index moves only by the declared length, so MessageLength is read right after the
			// cut, including any '\0' that Trim removed.
			ParameterValue = payload.Substring(index, GGMU_PVLength).Trim(new char[]{'\0'});
			index += GGMU_PVLength;
			MessageLength = C1Packet.ConvertStringToNumber(payload, ref index, GGMU_MSGL_MaxParameterSize);
			int GGMU_MSGLength = Convert.ToInt32(MessageLength);
			GGMU_MSG = payload.Substring(index, GGMU_MSGLength).Trim(new char[]{'\0'});
			index += GGMU_MSGLength;
		}

		///
		/// <param name="ggmu_ggn"> Gating group number value to be verified</param>
		///
		/// <returns>False if the gating group number is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual gating group number value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_GGN(decimal ggmu_ggn)
		{
			bool returnValue = true;

			// Values are compared as thousandths in Int64. For GatingGroupNumber the range is
			// -9000..99000 and the step is 10, so 1.230 is accepted and 1.234 is rejected (1234 %
			// 10 = 4). Max passes even when it is off the step. Convert.ToInt64 rounds, so digits
			// past the thousandths are rounded before the check.
			if ((Convert.ToInt64(ggmu_ggn * 1000)) < (Convert.ToInt64(GGMU_GGN_Min * 1000)) ||
				(Convert.ToInt64(ggmu_ggn * 1000)) > (Convert.ToInt64(GGMU_GGN_Max * 1000)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(ggmu_ggn * 1000)) %
					 (Convert.ToInt64(GGMU_GGN_Increment * 1000)) != 0 &&
					 ggmu_ggn != GGMU_GGN_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_ept"> End point type value to be verified</param>
		///
		/// <returns>False if the end point type is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual end point type value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_EPT(decimal ggmu_ept)
		{
			bool returnValue = true;

			if ((Convert.ToInt64(ggmu_ept * 1000)) < (Convert.ToInt64(GGMU_EPT_Min * 1000)) ||
				(Convert.ToInt64(ggmu_ept * 1000)) > (Convert.ToInt64(GGMU_EPT_Max * 1000)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(ggmu_ept * 1000)) %
					 (Convert.ToInt64(GGMU_EPT_Increment * 1000)) != 0 &&
					 ggmu_ept != GGMU_EPT_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_epn"> End point number value to be verified</param>
		///
		/// <returns>False if the end point number is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual end point number value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_EPN(decimal ggmu_epn)
		{
			bool returnValue = true;

			if ((Convert.ToInt64(ggmu_epn * 1000)) < (Convert.ToInt64(GGMU_EPN_Min * 1000)) ||
				(Convert.ToInt64(ggmu_epn * 1000)) > (Convert.ToInt64(GGMU_EPN_Max * 1000)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(ggmu_epn * 1000)) %
					 (Convert.ToInt64(GGMU_EPN_Increment * 1000)) != 0 &&
					 ggmu_epn != GGMU_EPN_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_pn"> Parameter number value to be verified</param>
		///
		/// <returns>False if the parameter number is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual parameter number value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_PN(decimal ggmu_pn)
		{
			bool returnValue = true;

			if ((Convert.ToInt64(ggmu_pn * 1000)) < (Convert.ToInt64(GGMU_PN_Min * 1000)) ||
				(Convert.ToInt64(ggmu_pn * 1000)) > (Convert.ToInt64(GGMU_PN_Max * 1000)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(ggmu_pn * 1000)) %
					 (Convert.ToInt64(GGMU_PN_Increment * 1000)) != 0 &&
					 ggmu_pn != GGMU_PN_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_pvl"> Parameter value length to be verified</param>
		///
		/// <returns>False if the parameter value length is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual parameter value length that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_PVL(decimal ggmu_pvl)
		{
			bool returnValue = true;

			if ((Convert.ToInt64(ggmu_pvl * 1000)) < (Convert.ToInt64(GGMU_PVL_Min * 1000)) ||
				(Convert.ToInt64(ggmu_pvl * 1000)) > (Convert.ToInt64(GGMU_PVL_Max * 1000)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(ggmu_pvl * 1000)) %
					 (Convert.ToInt64(GGMU_PVL_Increment * 1000)) != 0 &&
					 ggmu_pvl != GGMU_PVL_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_pv"> Parameter value to be verified</param>
		///
		/// <returns>False if the parameter value is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual parameter value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_PV(string ggmu_pv)
		{
			bool returnValue = true;

			// Null is rejected, so the setter ignores null and the old string stays. Lengths from
			// 0 to 8192 characters pass, which includes the empty string.
			if (null == ggmu_pv ||
				ggmu_pv.Length < (ushort)((GGMU_PV_Min) * (1.0 / GGMU_PV_Increment)) ||
				ggmu_pv.Length > (ushort)((GGMU_PV_Max) * (1.0 / GGMU_PV_Increment)))
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_msgl"> Message length value to be verified</param>
		///
		/// <returns>False if the message length is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual message length value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_MSGL(decimal ggmu_msgl)
		{
			bool returnValue = true;

			if ((Convert.ToInt64(ggmu_msgl * 1000)) < (Convert.ToInt64(GGMU_MSGL_Min * 1000)) ||
				(Convert.ToInt64(ggmu_msgl * 1000)) > (Convert.ToInt64(GGMU_MSGL_Max * 1000)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(ggmu_msgl * 1000)) %
					 (Convert.ToInt64(GGMU_MSGL_Increment * 1000)) != 0 &&
					 ggmu_msgl != GGMU_MSGL_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="ggmu_msg"> GGMU_MSG value to be verified</param>
		///
		/// <returns>False if GGMU_MSG is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual GGMU_MSG value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidGGMU_MSG(string ggmu_msg)
		{
			bool returnValue = true;

			if (null == ggmu_msg ||
				ggmu_msg.Length < (ushort)((GGMU_MSG_Min) * (1.0 / GGMU_MSG_Increment)) ||
				ggmu_msg.Length > (ushort)((GGMU_MSG_Max) * (1.0 / GGMU_MSG_Increment)))
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="id"> ID value to be verified</param>
		///
		/// <returns>False if ID is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual ID value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidID(uint id)
		{
			bool returnValue = true;

			// The increment is 1, so the step test is x % 1 and always passes. Only the
			// 0..4294967040 range decides the result.
			if ((Convert.ToInt64(id * (1.0/ID_Increment))) < (Convert.ToInt64(ID_Min * (1.0/ID_Increment))) ||
				(Convert.ToInt64(id * (1.0/ID_Increment))) > (Convert.ToInt64(ID_Max * (1.0/ID_Increment))))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(id * (1.0/ID_Increment))) %
					 (Convert.ToInt64(1 * (1.0/ID_Increment))) != 0 &&
					 id != ID_Max)
			{
				returnValue = false;
			}

			return returnValue;
		}
		///
		/// <param name="label"> Label value to be verified</param>
		///
		/// <returns>False if Label is not valid. True otherwise</returns>
		///
		/// <remarks>Verifies the individual Label value that will make up a full GatingGroupSettings EPA command</remarks>
		///
		protected bool IsValidLabel(string label)
		{
			bool returnValue = true;

			// A label passes when it is non-null and 0 to 255 characters long.
			if (null == label ||
				label.Length < (ushort)((Label_Min) * (1.0 / Label_Increment)) ||
				label.Length > (ushort)((Label_Max) * (1.0 / Label_Increment)))
			{
				returnValue = false;
			}

			return returnValue;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		// This method is called by the Set accessor of each property.
		protected virtual void OnPropertyChanged(string name)
		{
			// All notifications are dropped while _SendNotification is false. SetPayloadData
			// clears it and later restores it when asked not to notify.
			if (null != PropertyChanged && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	}
}
