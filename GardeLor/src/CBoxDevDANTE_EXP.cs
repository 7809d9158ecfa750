/*
 * Holds one set of nine string settings and a numeric ID in a private struct, and lets them be
 * read, checked, copied, compared and moved to and from several text and byte formats. Every
 * public setter runs a length or range check first; a value that fails is dropped without notice,
 * and one that passes raises PropertyChanged unless the _SendNotification flag is off.
 * GetPayloadData and SetPayloadData write and read one binary payload of type 51, taking the
 * fields in a fixed order that both methods must keep. The EPA methods build comma-separated
 * config lines, single-value macro strings and a fixed-width, NUL-padded command string of 311
 * characters. The static members give each property's limits, parameter number, wire width and
 * property ID.
 */
using GardeLor;
using System;
using System.ComponentModel;
using System.Text;

namespace GardeLor
{
	public class CBoxDevDANTE_EXP : INotifyPropertyChanged
	{
		/// <summary>
		/// The struct fields start out null. They are set to empty here so the getters return ""
		/// and not null, even in code that runs before SetDefaultValues. No event fires during
		/// construction because nothing can have subscribed to PropertyChanged yet.
		/// </summary>
		public CBoxDevDANTE_EXP()
		{
			_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_BDNAME1 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_BDNAME2 = string.Empty;
			_BoxDevDANTE_EXP.DANTE_EXP_CHANNELS = string.Empty;

			// This goes through the public setters, so a subclass that overrides SetDefaultValues
			// changes what every new instance starts with.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor. this() resets everything to the defaults first, and then SetValues
		/// copies the source field by field. A null source throws NullReferenceException.
		/// </summary>
		public CBoxDevDANTE_EXP(CBoxDevDANTE_EXP boxdevdante_exp)
			: this()
		{
			// Each value is checked again by the setters. The source's values already passed the
			// same checks, so all of them should be accepted.
			SetValues(boxdevdante_exp);
		}

		~CBoxDevDANTE_EXP() { }



		/// <summary>
		/// The getter reads the backing struct directly. The setter keeps the old value and raises
		/// no event when the new one is null or longer than 50 characters. For example, a
		/// 51-character string leaves the property unchanged.
		/// </summary>
		public string DANTE_EXP_MAC_ADDRESS1
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1; }

			set { string newVal = value; if (IsValidDANTE_EXP_MAC_ADDRESS1(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1 = newVal; OnPropertyChanged("DANTE_EXP_MAC_ADDRESS1"); } }
		}

		/// <summary>
		/// The string properties' Max equals the longest length their validator accepts, and
		/// MaxParameterSize is the fixed width used for that field in the EPA command string. For
		/// MAC, IP and BDNAME both values are 50.
		/// </summary>
		public static uint DANTE_EXP_MAC_ADDRESS1_Max { get { return 50; } }

		public static uint DANTE_EXP_MAC_ADDRESS1_Min { get { return 0; } }

		public static uint DANTE_EXP_MAC_ADDRESS1_Default { get { return 1; } }

		public static uint DANTE_EXP_MAC_ADDRESS1_Increment { get { return 1; } }

		public static byte DANTE_EXP_MAC_ADDRESS1_Precision { get { return 1; } }

		public static bool DANTE_EXP_MAC_ADDRESS1_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_MAC_ADDRESS1_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_MAC_ADDRESS1_Description { get { return "MAC_ADDRESS1"; } }

		/// <summary>
		/// ParameterNumber runs from 1 to 9 across the nine string properties. These are the same
		/// numbers that GetEPAConfigString writes and GetEPAMacroString matches on.
		/// </summary>
		public static uint DANTE_EXP_MAC_ADDRESS1_ParameterNumber { get { return 1; } }

		public static uint DANTE_EXP_MAC_ADDRESS1_MaxParameterSize { get { return 50; } }

		/// <summary>
		/// PropertyID values rise by one per property, from 0x7e for MAC_ADDRESS1 to 0x86 for
		/// CHANNELS.
		/// </summary>
		public static uint DANTE_EXP_MAC_ADDRESS1_PropertyID { get { return 0x7e; } }

		
		public string DANTE_EXP_MAC_ADDRESS2
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2; }

			set { string newVal = value; if (IsValidDANTE_EXP_MAC_ADDRESS2(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2 = newVal; OnPropertyChanged("DANTE_EXP_MAC_ADDRESS2"); } }
		}

		public static uint DANTE_EXP_MAC_ADDRESS2_Max { get { return 50; } }

		public static uint DANTE_EXP_MAC_ADDRESS2_Min { get { return 0; } }

		public static uint DANTE_EXP_MAC_ADDRESS2_Default { get { return 1; } }

		public static uint DANTE_EXP_MAC_ADDRESS2_Increment { get { return 1; } }

		public static byte DANTE_EXP_MAC_ADDRESS2_Precision { get { return 1; } }

		public static bool DANTE_EXP_MAC_ADDRESS2_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_MAC_ADDRESS2_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_MAC_ADDRESS2_Description { get { return "MAC_ADDRESS2"; } }

		public static uint DANTE_EXP_MAC_ADDRESS2_ParameterNumber { get { return 2; } }

		public static uint DANTE_EXP_MAC_ADDRESS2_MaxParameterSize { get { return 50; } }

		public static uint DANTE_EXP_MAC_ADDRESS2_PropertyID { get { return 0x7f; } }

		
		public string DANTE_EXP_IP_ADDRESS1
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1; }

			set { string newVal = value; if (IsValidDANTE_EXP_IP_ADDRESS1(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1 = newVal; OnPropertyChanged("DANTE_EXP_IP_ADDRESS1"); } }
		}

		public static uint DANTE_EXP_IP_ADDRESS1_Max { get { return 50; } }

		public static uint DANTE_EXP_IP_ADDRESS1_Min { get { return 0; } }

		public static uint DANTE_EXP_IP_ADDRESS1_Default { get { return 1; } }

		public static uint DANTE_EXP_IP_ADDRESS1_Increment { get { return 1; } }

		public static byte DANTE_EXP_IP_ADDRESS1_Precision { get { return 1; } }

		public static bool DANTE_EXP_IP_ADDRESS1_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_IP_ADDRESS1_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_IP_ADDRESS1_Description { get { return "IP_ADDRESS1"; } }

		public static uint DANTE_EXP_IP_ADDRESS1_ParameterNumber { get { return 3; } }

		public static uint DANTE_EXP_IP_ADDRESS1_MaxParameterSize { get { return 50; } }

		public static uint DANTE_EXP_IP_ADDRESS1_PropertyID { get { return 0x80; } }

		
		public string DANTE_EXP_IP_ADDRESS2
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2; }

			set { string newVal = value; if (IsValidDANTE_EXP_IP_ADDRESS2(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2 = newVal; OnPropertyChanged("DANTE_EXP_IP_ADDRESS2"); } }
		}

		public static uint DANTE_EXP_IP_ADDRESS2_Max { get { return 50; } }

		public static uint DANTE_EXP_IP_ADDRESS2_Min { get { return 0; } }

		public static uint DANTE_EXP_IP_ADDRESS2_Default { get { return 1; } }

		public static uint DANTE_EXP_IP_ADDRESS2_Increment { get { return 1; } }

		public static byte DANTE_EXP_IP_ADDRESS2_Precision { get { return 1; } }

		public static bool DANTE_EXP_IP_ADDRESS2_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_IP_ADDRESS2_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_IP_ADDRESS2_Description { get { return "IP_ADDRESS2"; } }

		public static uint DANTE_EXP_IP_ADDRESS2_ParameterNumber { get { return 4; } }

		public static uint DANTE_EXP_IP_ADDRESS2_MaxParameterSize { get { return 50; } }

		public static uint DANTE_EXP_IP_ADDRESS2_PropertyID { get { return 0x81; } }

		
		public string DANTE_EXP_LINK_STATUS1
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1; }

			set { string newVal = value; if (IsValidDANTE_EXP_LINK_STATUS1(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1 = newVal; OnPropertyChanged("DANTE_EXP_LINK_STATUS1"); } }
		}

		/// <summary>
		/// LINK_STATUS fields accept at most 3 characters. That matches the 3-character slots in
		/// GetEPACommandPayload and SetEPACommandPayload.
		/// </summary>
		public static uint DANTE_EXP_LINK_STATUS1_Max { get { return 3; } }

		public static uint DANTE_EXP_LINK_STATUS1_Min { get { return 0; } }

		public static uint DANTE_EXP_LINK_STATUS1_Default { get { return 1; } }

		public static uint DANTE_EXP_LINK_STATUS1_Increment { get { return 1; } }

		public static byte DANTE_EXP_LINK_STATUS1_Precision { get { return 1; } }

		public static bool DANTE_EXP_LINK_STATUS1_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_LINK_STATUS1_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_LINK_STATUS1_Description { get { return "LINK_STATUS1"; } }

		public static uint DANTE_EXP_LINK_STATUS1_ParameterNumber { get { return 5; } }

		public static uint DANTE_EXP_LINK_STATUS1_MaxParameterSize { get { return 3; } }

		public static uint DANTE_EXP_LINK_STATUS1_PropertyID { get { return 0x82; } }

		
		public string DANTE_EXP_LINK_STATUS2
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2; }

			set { string newVal = value; if (IsValidDANTE_EXP_LINK_STATUS2(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2 = newVal; OnPropertyChanged("DANTE_EXP_LINK_STATUS2"); } }
		}

		public static uint DANTE_EXP_LINK_STATUS2_Max { get { return 3; } }

		public static uint DANTE_EXP_LINK_STATUS2_Min { get { return 0; } }

		public static uint DANTE_EXP_LINK_STATUS2_Default { get { return 1; } }

		public static uint DANTE_EXP_LINK_STATUS2_Increment { get { return 1; } }

		public static byte DANTE_EXP_LINK_STATUS2_Precision { get { return 1; } }

		public static bool DANTE_EXP_LINK_STATUS2_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_LINK_STATUS2_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_LINK_STATUS2_Description { get { return "LINK_STATUS2"; } }

		public static uint DANTE_EXP_LINK_STATUS2_ParameterNumber { get { return 6; } }

		public static uint DANTE_EXP_LINK_STATUS2_MaxParameterSize { get { return 3; } }

		public static uint DANTE_EXP_LINK_STATUS2_PropertyID { get { return 0x83; } }

		
		public string DANTE_EXP_BDNAME1
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_BDNAME1; }

			set { string newVal = value; if (IsValidDANTE_EXP_BDNAME1(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_BDNAME1 = newVal; OnPropertyChanged("DANTE_EXP_BDNAME1"); } }
		}

		public static uint DANTE_EXP_BDNAME1_Max { get { return 50; } }

		public static uint DANTE_EXP_BDNAME1_Min { get { return 0; } }

		public static uint DANTE_EXP_BDNAME1_Default { get { return 1; } }

		public static uint DANTE_EXP_BDNAME1_Increment { get { return 1; } }

		public static byte DANTE_EXP_BDNAME1_Precision { get { return 1; } }

		public static bool DANTE_EXP_BDNAME1_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_BDNAME1_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_BDNAME1_Description { get { return "BDNAME1"; } }

		public static uint DANTE_EXP_BDNAME1_ParameterNumber { get { return 7; } }

		public static uint DANTE_EXP_BDNAME1_MaxParameterSize { get { return 50; } }

		public static uint DANTE_EXP_BDNAME1_PropertyID { get { return 0x84; } }

		
		public string DANTE_EXP_BDNAME2
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_BDNAME2; }

			set { string newVal = value; if (IsValidDANTE_EXP_BDNAME2(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_BDNAME2 = newVal; OnPropertyChanged("DANTE_EXP_BDNAME2"); } }
		}

		public static uint DANTE_EXP_BDNAME2_Max { get { return 50; } }

		public static uint DANTE_EXP_BDNAME2_Min { get { return 0; } }

		public static uint DANTE_EXP_BDNAME2_Default { get { return 1; } }

		public static uint DANTE_EXP_BDNAME2_Increment { get { return 1; } }

		public static byte DANTE_EXP_BDNAME2_Precision { get { return 1; } }

		public static bool DANTE_EXP_BDNAME2_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_BDNAME2_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_BDNAME2_Description { get { return "BDNAME2"; } }

		public static uint DANTE_EXP_BDNAME2_ParameterNumber { get { return 8; } }

		public static uint DANTE_EXP_BDNAME2_MaxParameterSize { get { return 50; } }

		public static uint DANTE_EXP_BDNAME2_PropertyID { get { return 0x85; } }

		
		public string DANTE_EXP_CHANNELS
		{
			get { return _BoxDevDANTE_EXP.DANTE_EXP_CHANNELS; }

			set { string newVal = value; if (IsValidDANTE_EXP_CHANNELS(newVal)) { _BoxDevDANTE_EXP.DANTE_EXP_CHANNELS = newVal; OnPropertyChanged("DANTE_EXP_CHANNELS"); } }
		}

		/// <summary>
		/// CHANNELS accepts at most 5 characters. This is the width of the last slot in the EPA
		/// command string.
		/// </summary>
		public static uint DANTE_EXP_CHANNELS_Max { get { return 5; } }

		public static uint DANTE_EXP_CHANNELS_Min { get { return 0; } }

		public static uint DANTE_EXP_CHANNELS_Default { get { return 1; } }

		public static uint DANTE_EXP_CHANNELS_Increment { get { return 1; } }

		public static byte DANTE_EXP_CHANNELS_Precision { get { return 1; } }

		public static bool DANTE_EXP_CHANNELS_ReadOnly { get { return false; } }

        public static uint DANTE_EXP_CHANNELS_ArrayCount { get { return 0; } }

		public static string DANTE_EXP_CHANNELS_Description { get { return "CHANNELS"; } }

		public static uint DANTE_EXP_CHANNELS_ParameterNumber { get { return 9; } }

		public static uint DANTE_EXP_CHANNELS_MaxParameterSize { get { return 5; } }

		public static uint DANTE_EXP_CHANNELS_PropertyID { get { return 0x86; } }

		
		public uint ID
		{
			get { return _BoxDevDANTE_EXP.ID; }

			// Values above 0xffffff00 are clamped to it rather than rejected. For example, setting
			// 0xffffffff stores 0xffffff00 and raises PropertyChanged for "ID".
			set { uint newVal = value; if (newVal > 0xffffff00) newVal = 0xffffff00; if (newVal< 0) newVal = 0; if (IsValidID(newVal)) { _BoxDevDANTE_EXP.ID = newVal; OnPropertyChanged("ID"); } }
		}

		public static uint ID_Max { get { return 0xffffff00; } }

		public static uint ID_Min { get { return 0; } }

		public static uint ID_Default { get { return 0; } }

		public static uint ID_Increment { get { return 1; } }

		public static byte ID_Precision { get { return 1; } }

		public static bool ID_ReadOnly { get { return false; } }

		public static uint ID_ArrayCount { get { return 0; } }

		public static string ID_Description { get { return ""; } }

		public static uint ID_ParameterNumber { get { return 0; } }

		/// <summary>
		/// ID's MaxParameterSize is 0, so ID adds nothing to the EPA payload length. ID is not part
		/// of the EPA command string.
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// ID's PropertyID is 0x142, which is outside the 0x7e to 0x86 run used by the string
		/// properties.
		/// </summary>
		public static uint ID_PropertyID { get { return 0x142; } }


		/// <summary>
		/// Private backing store for all ten values. It is a value type stored inline in the class,
		/// so each instance owns its own copy. Equals compares this struct field by field.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SBoxDevDANTE_EXP
		{
			public string DANTE_EXP_MAC_ADDRESS1;
			public string DANTE_EXP_MAC_ADDRESS2;
			public string DANTE_EXP_IP_ADDRESS1;
			public string DANTE_EXP_IP_ADDRESS2;
			public string DANTE_EXP_LINK_STATUS1;
			public string DANTE_EXP_LINK_STATUS2;
			public string DANTE_EXP_BDNAME1;
			public string DANTE_EXP_BDNAME2;
			public string DANTE_EXP_CHANNELS;
			public uint ID;
		}


		/// <summary>
		/// Every property getter and setter, and every payload method, reads or writes this one
		/// field.
		/// </summary>
		private SBoxDevDANTE_EXP _BoxDevDANTE_EXP;

		/// <summary>
		/// When false, OnPropertyChanged does nothing. SetPayloadData turns it off so a bulk load
		/// raises no per-field events, then turns it back on.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Each assignment goes through its setter, so an event is raised for each field if there
		/// are subscribers and notifications are on. ID is reset to 0, which equals ID_Default.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			DANTE_EXP_MAC_ADDRESS1 = "";
			DANTE_EXP_MAC_ADDRESS2 = "";
			DANTE_EXP_IP_ADDRESS1 = "";
			DANTE_EXP_IP_ADDRESS2 = "";
			DANTE_EXP_LINK_STATUS1 = "";
			DANTE_EXP_LINK_STATUS2 = "";
			DANTE_EXP_BDNAME1 = "";
			DANTE_EXP_BDNAME2 = "";
			DANTE_EXP_CHANNELS = "";
			ID = 0;
		}

		/// <summary>
		/// Copies through the setters, so this object raises one event per field. The source object
		/// is left unchanged.
		/// </summary>
		public void SetValues(CBoxDevDANTE_EXP boxdevdante_exp)
		{
			DANTE_EXP_MAC_ADDRESS1 = boxdevdante_exp.DANTE_EXP_MAC_ADDRESS1;
			DANTE_EXP_MAC_ADDRESS2 = boxdevdante_exp.DANTE_EXP_MAC_ADDRESS2;
			DANTE_EXP_IP_ADDRESS1 = boxdevdante_exp.DANTE_EXP_IP_ADDRESS1;
			DANTE_EXP_IP_ADDRESS2 = boxdevdante_exp.DANTE_EXP_IP_ADDRESS2;
			DANTE_EXP_LINK_STATUS1 = boxdevdante_exp.DANTE_EXP_LINK_STATUS1;
			DANTE_EXP_LINK_STATUS2 = boxdevdante_exp.DANTE_EXP_LINK_STATUS2;
			DANTE_EXP_BDNAME1 = boxdevdante_exp.DANTE_EXP_BDNAME1;
			DANTE_EXP_BDNAME2 = boxdevdante_exp.DANTE_EXP_BDNAME2;
			DANTE_EXP_CHANNELS = boxdevdante_exp.DANTE_EXP_CHANNELS;
			ID = boxdevdante_exp.ID;
		}

		/// <summary>
		/// Compares all ten stored values and stops at the first one that differs. Strings use ==,
		/// which compares content, so two instances with the same text are equal. A null or a
		/// different type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CBoxDevDANTE_EXP)) { return false; }
			else if (_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_BDNAME1 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_BDNAME1) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_BDNAME2 != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_BDNAME2) return false;
			else if (_BoxDevDANTE_EXP.DANTE_EXP_CHANNELS != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.DANTE_EXP_CHANNELS) return false;
			else if (_BoxDevDANTE_EXP.ID != ((CBoxDevDANTE_EXP)other)._BoxDevDANTE_EXP.ID) return false;
			else return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ((IsValidDANTE_EXP_MAC_ADDRESS1(_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1))
				||(IsValidDANTE_EXP_MAC_ADDRESS2(_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2))
				||(IsValidDANTE_EXP_IP_ADDRESS1(_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1))
				||(IsValidDANTE_EXP_IP_ADDRESS2(_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2))
				||(IsValidDANTE_EXP_LINK_STATUS1(_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1))
				||(IsValidDANTE_EXP_LINK_STATUS2(_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2))
				||(IsValidDANTE_EXP_BDNAME1(_BoxDevDANTE_EXP.DANTE_EXP_BDNAME1))
				||(IsValidDANTE_EXP_BDNAME2(_BoxDevDANTE_EXP.DANTE_EXP_BDNAME2))
				||(IsValidDANTE_EXP_CHANNELS(_BoxDevDANTE_EXP.DANTE_EXP_CHANNELS))
				||(IsValidID(_BoxDevDANTE_EXP.ID)));
		}

		/// <summary>
		/// Builds one payload of type 51. Nine string sub-payloads are followed by the ID as 4 raw
		/// bytes. Returns false if any step throws, and payload may then be left partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out GardeLor.C1Packet.SPayload payload)
		{
			bool success = true;

			// The type 51 set here is the same type that SetPayloadData requires before it will
			// read a payload.
			C1Packet.InitPayload(out payload, (byte)51, 3);

			try
			{
				// Each string becomes its own sub-payload. SetPayloadData depends on this order
				// when it reads them back one by one.
				C1Packet.SPayload DANTE_EXP_MAC_ADDRESS1Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1, 0);
				C1Packet.SPayload DANTE_EXP_MAC_ADDRESS2Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2, 0);
				C1Packet.SPayload DANTE_EXP_IP_ADDRESS1Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1, 0);
				C1Packet.SPayload DANTE_EXP_IP_ADDRESS2Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2, 0);
				C1Packet.SPayload DANTE_EXP_LINK_STATUS1Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1, 0);
				C1Packet.SPayload DANTE_EXP_LINK_STATUS2Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2, 0);
				C1Packet.SPayload DANTE_EXP_BDNAME1Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_BDNAME1, 0);
				C1Packet.SPayload DANTE_EXP_BDNAME2Payload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_BDNAME2, 0);
				C1Packet.SPayload DANTE_EXP_CHANNELSPayload = C1Packet.CreateStringPayload(_BoxDevDANTE_EXP.DANTE_EXP_CHANNELS, 0);

				uint index = 0;
				// The buffer size is the sum of the nine sub-payload lengths plus 4 for the uint
				// ID. For example, nine sub-payloads of 10 bytes each give a buffer of 94 bytes.
				uint length = DANTE_EXP_MAC_ADDRESS1Payload.Header.PayloadLength + DANTE_EXP_MAC_ADDRESS2Payload.Header.PayloadLength + DANTE_EXP_IP_ADDRESS1Payload.Header.PayloadLength + DANTE_EXP_IP_ADDRESS2Payload.Header.PayloadLength + DANTE_EXP_LINK_STATUS1Payload.Header.PayloadLength + DANTE_EXP_LINK_STATUS2Payload.Header.PayloadLength + DANTE_EXP_BDNAME1Payload.Header.PayloadLength + DANTE_EXP_BDNAME2Payload.Header.PayloadLength + DANTE_EXP_CHANNELSPayload.Header.PayloadLength + 4;
				payload.Payload = new byte[length];
				// Each serialized sub-payload is copied at the running index, and the index then
				// advances by that sub-payload's header length. If a serialized array were longer
				// than its header length, CopyTo would throw and the method would return false.
				C1Packet.PayloadToByteArray(DANTE_EXP_MAC_ADDRESS1Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_MAC_ADDRESS1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_MAC_ADDRESS2Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_MAC_ADDRESS2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_IP_ADDRESS1Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_IP_ADDRESS1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_IP_ADDRESS2Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_IP_ADDRESS2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_LINK_STATUS1Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_LINK_STATUS1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_LINK_STATUS2Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_LINK_STATUS2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_BDNAME1Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_BDNAME1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_BDNAME2Payload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_BDNAME2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_EXP_CHANNELSPayload).CopyTo(payload.Payload, index);
				index += DANTE_EXP_CHANNELSPayload.Header.PayloadLength;
				// BitConverter writes the ID in the machine's byte order. SetPayloadData reads it
				// back with BitConverter.ToUInt32 at the same offset.
				BitConverter.GetBytes(_BoxDevDANTE_EXP.ID).CopyTo(payload.Payload, index);
				index += 4;

				// Runs after the buffer is complete, so the outer header length reflects the whole
				// buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from serializing or copying ends up here, and only the false
				// return value reports it.
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Reads a payload in the layout GetPayloadData writes. When isCopy is true, the stored ID
		/// is kept. When sendNotifications is false, per-field events are suppressed and one event
		/// named "BoxDevDANTE_EXP" is raised at the end instead.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A wrong payload type is rejected before anything changes, and the notification flag
			// is not touched.
			if (payload.Header.PayloadType != 51) { return false; }

			try
			{
				// This must come before the first setter call below, or those setters would raise
				// their own events.
				if (!sendNotifications) { _SendNotification = false; }

				uint index = 0;
				// ByteArrayToPayload advances index through the ref parameter, so each call picks
				// up where the previous sub-payload ended.
				C1Packet.SPayload DANTE_EXP_MAC_ADDRESS1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				// The bytes are decoded as UTF-8 and then passed through the setter. A decoded
				// string that is too long is dropped without notice, and the method still returns
				// true.
				DANTE_EXP_MAC_ADDRESS1 = Encoding.UTF8.GetString(DANTE_EXP_MAC_ADDRESS1Payload.Payload);
				C1Packet.SPayload DANTE_EXP_MAC_ADDRESS2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_MAC_ADDRESS2 = Encoding.UTF8.GetString(DANTE_EXP_MAC_ADDRESS2Payload.Payload);
				C1Packet.SPayload DANTE_EXP_IP_ADDRESS1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_IP_ADDRESS1 = Encoding.UTF8.GetString(DANTE_EXP_IP_ADDRESS1Payload.Payload);
				C1Packet.SPayload DANTE_EXP_IP_ADDRESS2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_IP_ADDRESS2 = Encoding.UTF8.GetString(DANTE_EXP_IP_ADDRESS2Payload.Payload);
				C1Packet.SPayload DANTE_EXP_LINK_STATUS1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_LINK_STATUS1 = Encoding.UTF8.GetString(DANTE_EXP_LINK_STATUS1Payload.Payload);
				C1Packet.SPayload DANTE_EXP_LINK_STATUS2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_LINK_STATUS2 = Encoding.UTF8.GetString(DANTE_EXP_LINK_STATUS2Payload.Payload);
				C1Packet.SPayload DANTE_EXP_BDNAME1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_BDNAME1 = Encoding.UTF8.GetString(DANTE_EXP_BDNAME1Payload.Payload);
				C1Packet.SPayload DANTE_EXP_BDNAME2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_BDNAME2 = Encoding.UTF8.GetString(DANTE_EXP_BDNAME2Payload.Payload);
				C1Packet.SPayload DANTE_EXP_CHANNELSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				DANTE_EXP_CHANNELS = Encoding.UTF8.GetString(DANTE_EXP_CHANNELSPayload.Payload);
				// With isCopy the ID bytes are skipped, but the index still advances past them on
				// the next line.
				if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
				index = index + 4;

				// Notifications are turned back on before the summary event, because
				// OnPropertyChanged ignores calls while the flag is off.
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("BoxDevDANTE_EXP");
				}
			}
			catch
			{
				// The flag is reset here so a failed load cannot leave notifications turned off.
				// Fields already assigned before the failure keep their new values, and no summary
				// event is raised.
				_SendNotification = true;
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Starts each line with "12,&lt;ID&gt;,". For example, with ID 5 and MAC_ADDRESS1 "ab",
		/// the first line appended is "12,5,12,1,ab\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)12, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends nine lines, one per string property, to whatever configString already holds.
		/// Each line is the given prefix, then 12, the parameter number and the value, ending in
		/// CRLF. ID gets no line of its own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Values are written as they are. A comma inside a value would add an extra field to
			// the line.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, DANTE_EXP_MAC_ADDRESS1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, DANTE_EXP_MAC_ADDRESS2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, DANTE_EXP_IP_ADDRESS1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, DANTE_EXP_IP_ADDRESS2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, DANTE_EXP_LINK_STATUS1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)6, DANTE_EXP_LINK_STATUS2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)7, DANTE_EXP_BDNAME1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)8, DANTE_EXP_BDNAME2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)9, DANTE_EXP_CHANNELS);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString rather than appending to it. With
		/// ID 5 the result is "12,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)12, ID);
		}

		/// <summary>
		/// Sets macrostring to "prefix,value" for the one property selected by parameterNumber, and
		/// only when subBlockNumber is 12. Any other combination leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string paramString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Sub block number BoxDevDANTE_EXP
			if (subBlockNumber == 12)
			{
				// Parameter Number DANTE_EXP_MAC_ADDRESS1
				if (parameterNumber == 1)
				{
					// For example, prefix "P" with MAC_ADDRESS1 "ab" gives "P,ab". The sub-block
					// and parameter numbers are not included in the output.
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_MAC_ADDRESS1);
				}
				// Parameter Number DANTE_EXP_MAC_ADDRESS2
				else if (parameterNumber == 2)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_MAC_ADDRESS2);
				}
				// Parameter Number DANTE_EXP_IP_ADDRESS1
				else if (parameterNumber == 3)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_IP_ADDRESS1);
				}
				// Parameter Number DANTE_EXP_IP_ADDRESS2
				else if (parameterNumber == 4)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_IP_ADDRESS2);
				}
				// Parameter Number DANTE_EXP_LINK_STATUS1
				else if (parameterNumber == 5)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_LINK_STATUS1);
				}
				// Parameter Number DANTE_EXP_LINK_STATUS2
				else if (parameterNumber == 6)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_LINK_STATUS2);
				}
				// Parameter Number DANTE_EXP_BDNAME1
				else if (parameterNumber == 7)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_BDNAME1);
				}
				// Parameter Number DANTE_EXP_BDNAME2
				else if (parameterNumber == 8)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_BDNAME2);
				}
				// Parameter Number DANTE_EXP_CHANNELS
				else if (parameterNumber == 9)
				{
					macrostring = string.Format("{0},{1}", prefix, DANTE_EXP_CHANNELS);
				}
			}
		}

		/// <summary>
		/// The sum of the nine string widths plus ID's 0 is 50 × 6 + 3 × 2 + 5 = 311. That is
		/// exactly the length that GetEPACommandPayload produces.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthInt = DANTE_EXP_MAC_ADDRESS1_MaxParameterSize + DANTE_EXP_MAC_ADDRESS2_MaxParameterSize + DANTE_EXP_IP_ADDRESS1_MaxParameterSize + DANTE_EXP_IP_ADDRESS2_MaxParameterSize + DANTE_EXP_LINK_STATUS1_MaxParameterSize + DANTE_EXP_LINK_STATUS2_MaxParameterSize + DANTE_EXP_BDNAME1_MaxParameterSize + DANTE_EXP_BDNAME2_MaxParameterSize + DANTE_EXP_CHANNELS_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthInt);
		}

		/// <summary>
		/// Appends to payload rather than replacing it. PadRight never shortens a string, but the
		/// setters already keep each value within its width, so every slot comes out exactly its
		/// width.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Values are padded with NUL to their widths, with no separator between them.
			payload += DANTE_EXP_MAC_ADDRESS1.PadRight(50, '\0');
			// For example, LINK_STATUS1 "ab" later becomes "ab\0", and an empty CHANNELS becomes
			// five NULs.
			payload += DANTE_EXP_MAC_ADDRESS2.PadRight(50, '\0');
			payload += DANTE_EXP_IP_ADDRESS1.PadRight(50, '\0');
			payload += DANTE_EXP_IP_ADDRESS2.PadRight(50, '\0');
			payload += DANTE_EXP_LINK_STATUS1.PadRight(3, '\0');
			payload += DANTE_EXP_LINK_STATUS2.PadRight(3, '\0');
			payload += DANTE_EXP_BDNAME1.PadRight(50, '\0');
			payload += DANTE_EXP_BDNAME2.PadRight(50, '\0');
			payload += DANTE_EXP_CHANNELS.PadRight(5, '\0');
		}

		/// <summary>
		/// Reads the fixed-width layout GetEPACommandPayload writes. The offsets are 0, 50, 100,
		/// 150, 200, 203, 206, 256 and 306, ending at 311.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// A string shorter than the slot being read makes Substring throw
			// ArgumentOutOfRangeException. Fields assigned before that point keep their new
			// values, since this method does not catch the exception.
			DANTE_EXP_MAC_ADDRESS1 = payload.Substring(startIndex, 50).Trim(new char[] { '\0' });
			startIndex += 50;
			DANTE_EXP_MAC_ADDRESS2 = payload.Substring(startIndex, 50).Trim(new char[] { '\0' });
			startIndex += 50;
			DANTE_EXP_IP_ADDRESS1 = payload.Substring(startIndex, 50).Trim(new char[] { '\0' });
			startIndex += 50;
			DANTE_EXP_IP_ADDRESS2 = payload.Substring(startIndex, 50).Trim(new char[] { '\0' });
			startIndex += 50;
			// Trim removes NULs from both ends, so leading NULs in a slot are lost as well as the
			// padding.
			DANTE_EXP_LINK_STATUS1 = payload.Substring(startIndex, 3).Trim(new char[] { '\0' });
			startIndex += 3;
			DANTE_EXP_LINK_STATUS2 = payload.Substring(startIndex, 3).Trim(new char[] { '\0' });
			startIndex += 3;
			DANTE_EXP_BDNAME1 = payload.Substring(startIndex, 50).Trim(new char[] { '\0' });
			startIndex += 50;
			DANTE_EXP_BDNAME2 = payload.Substring(startIndex, 50).Trim(new char[] { '\0' });
			startIndex += 50;
			DANTE_EXP_CHANNELS = payload.Substring(startIndex, 5).Trim(new char[] { '\0' });
			// The index is advanced past the last field so the total length read, 311, can be
			// checked against GetEPAPayloadLength.
			startIndex += 5;
		}


		/// <summary>
		/// Rejects null or strings longer than 50 characters. An empty string passes, which is what
		/// SetDefaultValues relies on.
		/// </summary>
		protected bool IsValidDANTE_EXP_MAC_ADDRESS1(string dante_exp_mac_address1)
		{
			bool valid = true;
			if (dante_exp_mac_address1 == null || dante_exp_mac_address1.Length < 0 || dante_exp_mac_address1.Length > 50) { valid = false; }
			return valid;
		}

		protected bool IsValidDANTE_EXP_MAC_ADDRESS2(string dante_exp_mac_address2)
		{
			bool valid = true;
			if (dante_exp_mac_address2 == null || dante_exp_mac_address2.Length < 0 || dante_exp_mac_address2.Length > 50) { valid = false; }
			return valid;
		}

		protected bool IsValidDANTE_EXP_IP_ADDRESS1(string dante_exp_ip_address1)
		{
			bool valid = true;
			if (dante_exp_ip_address1 == null || dante_exp_ip_address1.Length < 0 || dante_exp_ip_address1.Length > 50) { valid = false; }
			return valid;
		}

		protected bool IsValidDANTE_EXP_IP_ADDRESS2(string dante_exp_ip_address2)
		{
			bool valid = true;
			if (dante_exp_ip_address2 == null || dante_exp_ip_address2.Length < 0 || dante_exp_ip_address2.Length > 50) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Allows up to 3 characters, matching the LINK_STATUS width in the command string.
		/// </summary>
		protected bool IsValidDANTE_EXP_LINK_STATUS1(string dante_exp_link_status1)
		{
			bool valid = true;
			if (dante_exp_link_status1 == null || dante_exp_link_status1.Length < 0 || dante_exp_link_status1.Length > 3) { valid = false; }
			return valid;
		}

		protected bool IsValidDANTE_EXP_LINK_STATUS2(string dante_exp_link_status2)
		{
			bool valid = true;
			if (dante_exp_link_status2 == null || dante_exp_link_status2.Length < 0 || dante_exp_link_status2.Length > 3) { valid = false; }
			return valid;
		}

		protected bool IsValidDANTE_EXP_BDNAME1(string dante_exp_bdname1)
		{
			bool valid = true;
			if (dante_exp_bdname1 == null || dante_exp_bdname1.Length < 0 || dante_exp_bdname1.Length > 50) { valid = false; }
			return valid;
		}

		protected bool IsValidDANTE_EXP_BDNAME2(string dante_exp_bdname2)
		{
			bool valid = true;
			if (dante_exp_bdname2 == null || dante_exp_bdname2.Length < 0 || dante_exp_bdname2.Length > 50) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Allows up to 5 characters, matching the CHANNELS width in the command string.
		/// </summary>
		protected bool IsValidDANTE_EXP_CHANNELS(string dante_exp_channels)
		{
			bool valid = true;
			if (dante_exp_channels == null || dante_exp_channels.Length < 0 || dante_exp_channels.Length > 5) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Accepts any value up to 0xffffff00. The ID setter clamps larger values to that limit
		/// before calling this, so the setter always stores the result.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 0xffffff00) { valid = false; }
			else if ((id % 1 != 0) && (id != 0xffffff00)) { valid = false; }
			return valid;
		}


		/// <summary>
		/// Raised from OnPropertyChanged with the property's name, or with "BoxDevDANTE_EXP" after
		/// a silent SetPayloadData.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// The event is raised only when it has subscribers and _SendNotification is true, so
		/// suppressed changes are never replayed later.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
