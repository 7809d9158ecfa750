/*
 * Holds one Ethernet-port configuration record (a DHCP flag, six address and name strings, a
 * numeric ID and a label) in a private struct and exposes each field through a property whose
 * setter clamps or length-checks the value, stores it only if accepted, and then raises
 * PropertyChanged. Static per-field properties supply the limits, parameter numbers and field
 * widths that the setters, validators and EPA text routines read. The record moves in two
 * encodings: a binary payload of type 1651 built and parsed through C1Packet helpers, and a
 * fixed-width text payload in which strings are NUL-padded to their MaxParameterSize.
 * SetPayloadData can mute per-property events through the shared _SendNotification flag and then
 * raise one summary event.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// Observable wrapper around one port record; every write path (constructors, SetValues, both
	/// payload parsers) assigns through the public setters, so stored values always pass the same
	/// clamping and validation.
	/// </summary>
	public class CBoxDevETHERNET_PORT
		: INotifyPropertyChanged
	{
		#region Private Members
		// The base data for this class, stored in a structure for easy serialization
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBoxDevETHERNET_PORT
		{
			/// <summary>
			/// Kept in 0..1 by the property setter, which clamps out-of-range input to the nearest
			/// bound.
			/// </summary>
			public byte ETHERNET_PORT_DHCP_ENABLE;
			/// <summary>
			/// The string fields are never null after construction, because both the constructor
			/// and the setters reject null.
			/// </summary>
			public string ETHERNET_PORT_STATIC_IP;
			public string ETHERNET_PORT_SUBNET_MASK;
			public string ETHERNET_PORT_GATEWAY_IP;
			public string ETHERNET_PORT_DNS_IP;
			public string ETHERNET_PORT_ALT_DNS_IP;
			public string ETHERNET_PORT_DOMAIN_NAME;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Single backing store for every property; Equals compares another instance's copy of this
		/// struct field by field.
		/// </summary>
		private SBoxDevETHERNET_PORT _BoxDevETHERNET_PORT;
		/// <summary>
		/// Gate checked by OnPropertyChanged; SetPayloadData clears it while it writes fields and
		/// sets it back afterwards, so no other method should leave it false.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Strings are set to empty before SetDefaultValues runs, so no field is null even if an
		/// override of the virtual SetDefaultValues skips some. No handler can be attached yet, so
		/// the default assignments raise no events.
		/// </summary>
		public CBoxDevETHERNET_PORT()
		{
			_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = String.Empty;
			_BoxDevETHERNET_PORT.Label = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() resets everything to defaults first; SetValues then copies the source through the
		/// setters. A null argument throws NullReferenceException on the first property read.
		/// </summary>
		public CBoxDevETHERNET_PORT(CBoxDevETHERNET_PORT boxdevethernet_port)
			: this()
		{
			SetValues(boxdevethernet_port);
		}
		
		~CBoxDevETHERNET_PORT()
		{
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Out-of-range input is clamped, not rejected: 5 becomes 1, so the check that follows
		/// passes and the value is stored and announced. Because byte cannot be below 0, the Min
		/// clamp never changes anything.
		/// </summary>
		public byte ETHERNET_PORT_DHCP_ENABLE
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE; }
			set
			{
				byte validValue = (value > ETHERNET_PORT_DHCP_ENABLE_Max) ? ETHERNET_PORT_DHCP_ENABLE_Max : value;
				validValue = (validValue < ETHERNET_PORT_DHCP_ENABLE_Min) ? ETHERNET_PORT_DHCP_ENABLE_Min : validValue;
				if (IsValidETHERNET_PORT_DHCP_ENABLE(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE = validValue;
					OnPropertyChanged("ETHERNET_PORT_DHCP_ENABLE");
				}
			}
		}
		
		public string ETHERNET_PORT_STATIC_IP
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP; }
			set
			{
				string validValue = value;
				if (IsValidETHERNET_PORT_STATIC_IP(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = validValue;
					OnPropertyChanged("ETHERNET_PORT_STATIC_IP");
				}
			}
		}
		
		/// <summary>
		/// Same rule as the static IP: null or more than 20 characters leaves the current value
		/// untouched.
		/// </summary>
		public string ETHERNET_PORT_SUBNET_MASK
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK; }
			set
			{
				string validValue = value;
				if (IsValidETHERNET_PORT_SUBNET_MASK(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = validValue;
					OnPropertyChanged("ETHERNET_PORT_SUBNET_MASK");
				}
			}
		}
		
		/// <summary>
		/// Same 20-character length rule; the content is not parsed as an address.
		/// </summary>
		public string ETHERNET_PORT_GATEWAY_IP
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP; }
			set
			{
				string validValue = value;
				if (IsValidETHERNET_PORT_GATEWAY_IP(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = validValue;
					OnPropertyChanged("ETHERNET_PORT_GATEWAY_IP");
				}
			}
		}
		
		/// <summary>
		/// Same 20-character length rule; rejected input leaves the stored value and raises no
		/// event.
		/// </summary>
		public string ETHERNET_PORT_DNS_IP
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP; }
			set
			{
				string validValue = value;
				if (IsValidETHERNET_PORT_DNS_IP(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = validValue;
					OnPropertyChanged("ETHERNET_PORT_DNS_IP");
				}
			}
		}
		
		/// <summary>
		/// Same 20-character length rule as the primary DNS entry.
		/// </summary>
		public string ETHERNET_PORT_ALT_DNS_IP
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP; }
			set
			{
				string validValue = value;
				if (IsValidETHERNET_PORT_ALT_DNS_IP(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = validValue;
					OnPropertyChanged("ETHERNET_PORT_ALT_DNS_IP");
				}
			}
		}
		
		/// <summary>
		/// Length limit here is 50 characters instead of 20; null is rejected the same way.
		/// </summary>
		public string ETHERNET_PORT_DOMAIN_NAME
		{
			get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME; }
			set
			{
				string validValue = value;
				if (IsValidETHERNET_PORT_DOMAIN_NAME(validValue))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = validValue;
					OnPropertyChanged("ETHERNET_PORT_DOMAIN_NAME");
				}
			}
		}
		
		/// <summary>
		/// Clamped like the DHCP flag: uint.MaxValue is reduced to ID_Max and stored, so the ID
		/// setter never rejects a value.
		/// </summary>
		public uint ID
		{
			get { return _BoxDevETHERNET_PORT.ID; }
			set
			{
				uint validValue = (value > ID_Max) ? ID_Max : value;
				validValue = (validValue < ID_Min) ? ID_Min : validValue;
				if (IsValidID(validValue))
				{
					_BoxDevETHERNET_PORT.ID = validValue;
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Accepts any non-null string of up to 255 characters; longer ones are dropped without an
		/// event.
		/// </summary>
		public string Label
		{
			get { return _BoxDevETHERNET_PORT.Label; }
			set
			{
				string validValue = value;
				if (IsValidLabel(validValue))
				{
					_BoxDevETHERNET_PORT.Label = validValue;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion
		
		#region Static Properties
		/// <summary>
		/// For the numeric fields Max and Min bound the value; for the string fields further down
		/// they bound the length in characters.
		/// </summary>
		public static byte ETHERNET_PORT_DHCP_ENABLE_Max
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_DHCP_ENABLE_Min
		{
			get { return 0; }
		}
		
		public static byte ETHERNET_PORT_DHCP_ENABLE_Default
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_DHCP_ENABLE_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_DHCP_ENABLE_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_DHCP_ENABLE_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ETHERNET_PORT_DHCP_ENABLE_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_DHCP_ENABLE_Description
		{
			get { return "DHCP_ENABLE"; }
		}
		
		/// <summary>
		/// Parameter numbers 1 to 7 match the case labels in GetEPAMacroString and the second
		/// number written by GetEPAConfigString.
		/// </summary>
		public static uint ETHERNET_PORT_DHCP_ENABLE_ParameterNumber
		{
			get { return 1; }
		}
		
		/// <summary>
		/// Width of the DHCP field in the text payload, read by both GetEPACommandPayload and
		/// SetEPACommandPayload.
		/// </summary>
		public static uint ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint ETHERNET_PORT_DHCP_ENABLE_PropertyID
		{
			get { return 1063; }
		}
		
		/// <summary>
		/// Equals STATIC_IP_MaxParameterSize, so any value the setter accepts fits its padded text
		/// field without spilling into the next one.
		/// </summary>
		public static uint ETHERNET_PORT_STATIC_IP_Max
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_Min
		{
			get { return 0; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_Default
		{
			get { return 1; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_STATIC_IP_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_STATIC_IP_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_STATIC_IP_Description
		{
			get { return "STATIC_IP"; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_MaxParameterSize
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_STATIC_IP_PropertyID
		{
			get { return 1064; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_Max
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_Min
		{
			get { return 0; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_Default
		{
			get { return 1; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_SUBNET_MASK_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_SUBNET_MASK_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_SUBNET_MASK_Description
		{
			get { return "SUBNET_MASK"; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_ParameterNumber
		{
			get { return 3; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_MaxParameterSize
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_SUBNET_MASK_PropertyID
		{
			get { return 1065; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_Max
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_Min
		{
			get { return 0; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_Default
		{
			get { return 1; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_GATEWAY_IP_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_GATEWAY_IP_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_GATEWAY_IP_Description
		{
			get { return "GATEWAY_IP"; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_ParameterNumber
		{
			get { return 4; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_MaxParameterSize
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_GATEWAY_IP_PropertyID
		{
			get { return 1066; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_Max
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_Min
		{
			get { return 0; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_Default
		{
			get { return 1; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_DNS_IP_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_DNS_IP_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_DNS_IP_Description
		{
			get { return "DNS_IP"; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_ParameterNumber
		{
			get { return 5; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_MaxParameterSize
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_DNS_IP_PropertyID
		{
			get { return 1067; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_Max
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_Min
		{
			get { return 0; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_Default
		{
			get { return 1; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_ALT_DNS_IP_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_ALT_DNS_IP_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_ALT_DNS_IP_Description
		{
			get { return "ALT_DNS_IP"; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize
		{
			get { return 20; }
		}
		
		public static uint ETHERNET_PORT_ALT_DNS_IP_PropertyID
		{
			get { return 1068; }
		}
		
		/// <summary>
		/// Equals DOMAIN_NAME_MaxParameterSize (50), which keeps the same fit between accepted
		/// length and text-field width.
		/// </summary>
		public static uint ETHERNET_PORT_DOMAIN_NAME_Max
		{
			get { return 50; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_Min
		{
			get { return 0; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_Default
		{
			get { return 1; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_Increment
		{
			get { return 1; }
		}
		
		public static byte ETHERNET_PORT_DOMAIN_NAME_Precision
		{
			get { return 1; }
		}
		
		public static bool ETHERNET_PORT_DOMAIN_NAME_ReadOnly
		{
			get { return true; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ETHERNET_PORT_DOMAIN_NAME_Description
		{
			get { return "DOMAIN_NAME"; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_ParameterNumber
		{
			get { return 7; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize
		{
			get { return 50; }
		}
		
		public static uint ETHERNET_PORT_DOMAIN_NAME_PropertyID
		{
			get { return 1069; }
		}
		
		/// <summary>
		/// Upper bound the ID setter clamps to and IsValidID accepts.
		/// </summary>
		public static uint ID_Max
		{
			get { return 4294967040; }
		}
		
		public static uint ID_Min
		{
			get { return 0; }
		}
		
		public static uint ID_Default
		{
			get { return 0; }
		}
		
		public static uint ID_Increment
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
		
		public static uint ID_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ID_Description
		{
			get { return ""; }
		}
		
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		
		/// <summary>
		/// Zero, so the ID adds nothing to the total computed by GetEPAPayloadLength.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint ID_PropertyID
		{
			get { return 1582; }
		}
		
		/// <summary>
		/// Label length limit used by IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get { return 255; }
		}
		
		public static uint Label_Min
		{
			get { return 0; }
		}
		
		public static uint Label_Default
		{
			get { return 0; }
		}
		
		public static uint Label_Increment
		{
			get { return 1; }
		}
		
		public static byte Label_Precision
		{
			get { return 1; }
		}
		
		public static bool Label_ReadOnly
		{
			get { return false; }
		}
		
		public static uint Label_ArrayCount
		{
			get { return 0; }
		}
		
		public static string Label_Description
		{
			get { return ""; }
		}
		
		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint Label_PropertyID
		{
			get { return 65538; }
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Each assignment goes through its setter, so each one raises PropertyChanged when a
		/// handler is attached and notifications are enabled. DHCP starts at 1 and everything else
		/// at empty or zero.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ETHERNET_PORT_DHCP_ENABLE = 1;
			this.ETHERNET_PORT_STATIC_IP = "";
			this.ETHERNET_PORT_SUBNET_MASK = "";
			this.ETHERNET_PORT_GATEWAY_IP = "";
			this.ETHERNET_PORT_DNS_IP = "";
			this.ETHERNET_PORT_ALT_DNS_IP = "";
			this.ETHERNET_PORT_DOMAIN_NAME = "";
			this.ID = 0;
			this.Label = "";
		}

		/// <summary>
		/// Copies through the setters, so the incoming values are re-validated and each field
		/// raises its own event. Unlike SetPayloadData with isCopy, the ID is always copied here.
		/// </summary>
		public void SetValues(CBoxDevETHERNET_PORT boxdevethernet_port)
		{
			this.ETHERNET_PORT_DHCP_ENABLE = boxdevethernet_port.ETHERNET_PORT_DHCP_ENABLE;
			this.ETHERNET_PORT_STATIC_IP = boxdevethernet_port.ETHERNET_PORT_STATIC_IP;
			this.ETHERNET_PORT_SUBNET_MASK = boxdevethernet_port.ETHERNET_PORT_SUBNET_MASK;
			this.ETHERNET_PORT_GATEWAY_IP = boxdevethernet_port.ETHERNET_PORT_GATEWAY_IP;
			this.ETHERNET_PORT_DNS_IP = boxdevethernet_port.ETHERNET_PORT_DNS_IP;
			this.ETHERNET_PORT_ALT_DNS_IP = boxdevethernet_port.ETHERNET_PORT_ALT_DNS_IP;
			this.ETHERNET_PORT_DOMAIN_NAME = boxdevethernet_port.ETHERNET_PORT_DOMAIN_NAME;
			this.ID = boxdevethernet_port.ID;
			this.Label = boxdevethernet_port.Label;
		}

		/// <summary>
		/// Value comparison over all nine struct fields; strings compare by content with ordinal
		/// ==. The notification flag and attached handlers are not compared, and any non-instance,
		/// including null, yields false.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CBoxDevETHERNET_PORT)
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP
				&& _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME
				&& _BoxDevETHERNET_PORT.ID == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ID
				&& _BoxDevETHERNET_PORT.Label == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidETHERNET_PORT_DHCP_ENABLE(_BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE)
				|| IsValidETHERNET_PORT_STATIC_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP)
				|| IsValidETHERNET_PORT_SUBNET_MASK(_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK)
				|| IsValidETHERNET_PORT_GATEWAY_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP)
				|| IsValidETHERNET_PORT_DNS_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP)
				|| IsValidETHERNET_PORT_ALT_DNS_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP)
				|| IsValidETHERNET_PORT_DOMAIN_NAME(_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME)
				|| IsValidID(_BoxDevETHERNET_PORT.ID)
				|| IsValidLabel(_BoxDevETHERNET_PORT.Label);
		}

		/// <summary>
		/// Binary layout, in order: 1 byte DHCP, then the static IP, subnet, gateway, DNS,
		/// alternate DNS and domain name each as a nested C1Packet string payload, then a 4-byte ID
		/// from BitConverter (platform byte order), then the label as a nested payload.
		/// SetPayloadData reads the same order back.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// Type 1651 is the value SetPayloadData requires before it parses anything.
			C1Packet.InitPayload(out payload, 1651, 2);
			
			try
			{
				C1Packet.SPayload ETHERNET_PORT_STATIC_IPPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP, 0);
				C1Packet.SPayload ETHERNET_PORT_SUBNET_MASKPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK, 0);
				C1Packet.SPayload ETHERNET_PORT_GATEWAY_IPPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP, 0);
				C1Packet.SPayload ETHERNET_PORT_DNS_IPPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP, 0);
				C1Packet.SPayload ETHERNET_PORT_ALT_DNS_IPPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP, 0);
				C1Packet.SPayload ETHERNET_PORT_DOMAIN_NAMEPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME, 0);
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.Label, 0);
				uint indexValue = 0;
				// The literal 1 and 4 are the DHCP byte and the 4-byte ID; each string adds its
				// nested payload's Header.PayloadLength, and the copy offsets below advance by
				// those same amounts.
				uint payloadLength = 1 + ETHERNET_PORT_STATIC_IPPayload.Header.PayloadLength + ETHERNET_PORT_SUBNET_MASKPayload.Header.PayloadLength + ETHERNET_PORT_GATEWAY_IPPayload.Header.PayloadLength + ETHERNET_PORT_DNS_IPPayload.Header.PayloadLength + ETHERNET_PORT_ALT_DNS_IPPayload.Header.PayloadLength + ETHERNET_PORT_DOMAIN_NAMEPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				payload.Payload[indexValue++] = _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE;
				C1Packet.PayloadToByteArray(ETHERNET_PORT_STATIC_IPPayload).CopyTo(payload.Payload, indexValue);
				indexValue += ETHERNET_PORT_STATIC_IPPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ETHERNET_PORT_SUBNET_MASKPayload).CopyTo(payload.Payload, indexValue);
				indexValue += ETHERNET_PORT_SUBNET_MASKPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ETHERNET_PORT_GATEWAY_IPPayload).CopyTo(payload.Payload, indexValue);
				indexValue += ETHERNET_PORT_GATEWAY_IPPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ETHERNET_PORT_DNS_IPPayload).CopyTo(payload.Payload, indexValue);
				indexValue += ETHERNET_PORT_DNS_IPPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ETHERNET_PORT_ALT_DNS_IPPayload).CopyTo(payload.Payload, indexValue);
				indexValue += ETHERNET_PORT_ALT_DNS_IPPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ETHERNET_PORT_DOMAIN_NAMEPayload).CopyTo(payload.Payload, indexValue);
				indexValue += ETHERNET_PORT_DOMAIN_NAMEPayload.Header.PayloadLength;
				BitConverter.GetBytes(_BoxDevETHERNET_PORT.ID).CopyTo(payload.Payload, indexValue);
				indexValue += 4;
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, indexValue);
				indexValue += LabelPayload.Header.PayloadLength;
				// Called only after the whole array is filled, so it sees the final contents.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from the helpers or from CopyTo running past the array ends in
				// false; payload may then be only partly filled.
				success = false;
			}
			
			return success;
		}
		
		/// <summary>
		/// Parses the layout written by GetPayloadData. A payload of any other type is rejected
		/// before any field changes. Values go through the setters, so a DHCP byte of 7 is clamped
		/// to 1 and an over-long string is dropped while its bytes are still consumed.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			
			if (payload.Header.PayloadType == 1651)
			{
				try
				{
					// With notifications off, the per-field events below are muted and replaced by
					// the single "BoxDevETHERNET_PORT" event at the end.
					if (!sendNotifications)
					{ _SendNotification = false; }
					uint indexValue = 0;
					ETHERNET_PORT_DHCP_ENABLE = payload.Payload[indexValue++];
					// ByteArrayToPayload advances indexValue past the nested payload, which
					// positions the next read.
					C1Packet.SPayload ETHERNET_PORT_STATIC_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					// The nested bytes are decoded as UTF-8; the setter then applies the
					// 20-character length rule to the decoded string.
					ETHERNET_PORT_STATIC_IP = Encoding.UTF8.GetString(ETHERNET_PORT_STATIC_IPPayload.Payload);
					C1Packet.SPayload ETHERNET_PORT_SUBNET_MASKPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					ETHERNET_PORT_SUBNET_MASK = Encoding.UTF8.GetString(ETHERNET_PORT_SUBNET_MASKPayload.Payload);
					C1Packet.SPayload ETHERNET_PORT_GATEWAY_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					ETHERNET_PORT_GATEWAY_IP = Encoding.UTF8.GetString(ETHERNET_PORT_GATEWAY_IPPayload.Payload);
					C1Packet.SPayload ETHERNET_PORT_DNS_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					ETHERNET_PORT_DNS_IP = Encoding.UTF8.GetString(ETHERNET_PORT_DNS_IPPayload.Payload);
					C1Packet.SPayload ETHERNET_PORT_ALT_DNS_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					ETHERNET_PORT_ALT_DNS_IP = Encoding.UTF8.GetString(ETHERNET_PORT_ALT_DNS_IPPayload.Payload);
					C1Packet.SPayload ETHERNET_PORT_DOMAIN_NAMEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					ETHERNET_PORT_DOMAIN_NAME = Encoding.UTF8.GetString(ETHERNET_PORT_DOMAIN_NAMEPayload.Payload);
					// A copy keeps its own ID, but the 4 bytes are still skipped below so the
					// label is read from the right offset.
					if (!isCopy)
					{ ID = BitConverter.ToUInt32(payload.Payload, (int)indexValue); }
					indexValue += 4;
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref indexValue);
					Label = Encoding.UTF8.GetString(LabelPayload.Payload);
					// Restores the flag before raising the summary event, otherwise
					// OnPropertyChanged would suppress it too.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("BoxDevETHERNET_PORT");
					}
				}
				catch
				{
					// Always re-enables notifications, so a failed parse never leaves the object
					// muted. Fields assigned before the failure keep their new values.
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
		/// Builds the prefix "6,&lt;ID&gt;,", e.g. "6,12," for ID 12, and hands it to the overload
		/// that writes the parameter lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			String baseString = String.Format("{0},{1},", (UInt16)6, this.ID);
			GetEPAConfigString(baseString, ref configString);
		}
		
		/// <summary>
		/// Appends rather than replaces, so callers can gather several records in one string. Each
		/// line is prefix, block number 6, parameter number and raw value: with prefix "6,12," and
		/// DHCP on, the first line is "6,12,6,1,1\r\n". Parameters 1 to 6 are written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)1, ETHERNET_PORT_DHCP_ENABLE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)2, ETHERNET_PORT_STATIC_IP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)3, ETHERNET_PORT_SUBNET_MASK);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)4, ETHERNET_PORT_GATEWAY_IP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)5, ETHERNET_PORT_DNS_IP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)6, ETHERNET_PORT_ALT_DNS_IP);
		}
		
		/// <summary>
		/// Unlike the line builders above, this overwrites configString; ID 12 gives "6,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (UInt16)6, this.ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 6)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_DHCP_ENABLE);
					break;
				case 2:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_STATIC_IP);
					break;
				case 3:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_SUBNET_MASK);
					break;
				case 4:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_GATEWAY_IP);
					break;
				case 5:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_DNS_IP);
					break;
				case 6:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_ALT_DNS_IP);
					break;
				case 7:
					macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_DOMAIN_NAME);
					break;
				default:
					break;
				}
			}
		}
		
		/// <summary>
		/// Sum of the per-field widths: 3 + 5 × 20 + 50 + 0 = 153, returned as the decimal text
		/// "153".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = (ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize + ETHERNET_PORT_STATIC_IP_MaxParameterSize + ETHERNET_PORT_SUBNET_MASK_MaxParameterSize + ETHERNET_PORT_GATEWAY_IP_MaxParameterSize + ETHERNET_PORT_DNS_IP_MaxParameterSize + ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize + ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// DHCP is written as a field of ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize (3) characters
		/// via ConvertNumberToString. The strings follow, NUL-padded to their MaxParameterSize widths, in parameter order 2 to 7,
		/// and the result is appended to the caller's string.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(ETHERNET_PORT_DHCP_ENABLE, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize, ETHERNET_PORT_DHCP_ENABLE.ToString().Length);
			// Setters cap each string at its field width, so PadRight always yields exactly that
			// width. With the 3-character DHCP field the appended block is 153 characters, the
			// figure GetEPAPayloadLength reports.
			payload += ETHERNET_PORT_STATIC_IP.PadRight((int)ETHERNET_PORT_STATIC_IP_MaxParameterSize, '\0');
			payload += ETHERNET_PORT_SUBNET_MASK.PadRight((int)ETHERNET_PORT_SUBNET_MASK_MaxParameterSize, '\0');
			payload += ETHERNET_PORT_GATEWAY_IP.PadRight((int)ETHERNET_PORT_GATEWAY_IP_MaxParameterSize, '\0');
			payload += ETHERNET_PORT_DNS_IP.PadRight((int)ETHERNET_PORT_DNS_IP_MaxParameterSize, '\0');
			payload += ETHERNET_PORT_ALT_DNS_IP.PadRight((int)ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize, '\0');
			payload += ETHERNET_PORT_DOMAIN_NAME.PadRight((int)ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize, '\0');
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			// Goes through the setter, so a number above 1 is clamped to 1.
			ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize));
			ETHERNET_PORT_STATIC_IP = payload.Substring(payloadIndex, (int)ETHERNET_PORT_STATIC_IP_MaxParameterSize).Trim('\0');
			payloadIndex += (int)ETHERNET_PORT_STATIC_IP_MaxParameterSize;
			ETHERNET_PORT_SUBNET_MASK = payload.Substring(payloadIndex, (int)ETHERNET_PORT_SUBNET_MASK_MaxParameterSize).Trim('\0');
			payloadIndex += (int)ETHERNET_PORT_SUBNET_MASK_MaxParameterSize;
			ETHERNET_PORT_GATEWAY_IP = payload.Substring(payloadIndex, (int)ETHERNET_PORT_GATEWAY_IP_MaxParameterSize).Trim('\0');
			payloadIndex += (int)ETHERNET_PORT_GATEWAY_IP_MaxParameterSize;
			ETHERNET_PORT_DNS_IP = payload.Substring(payloadIndex, (int)ETHERNET_PORT_DNS_IP_MaxParameterSize).Trim('\0');
			payloadIndex += (int)ETHERNET_PORT_DNS_IP_MaxParameterSize;
			ETHERNET_PORT_ALT_DNS_IP = payload.Substring(payloadIndex, (int)ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize).Trim('\0');
			payloadIndex += (int)ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize;
			ETHERNET_PORT_DOMAIN_NAME = payload.Substring(payloadIndex, (int)ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize).Trim('\0');
			payloadIndex += (int)ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize;
		}
		#endregion
		
		#region Protected Methods
		/// <summary>
		/// Range check first; the increment test can only fail when Increment is above 1, and even
		/// then Max itself is accepted. With the current limits, 0 and 1 pass and 2 fails.
		/// </summary>
		protected bool IsValidETHERNET_PORT_DHCP_ENABLE(byte ethernet_port_dhcp_enable)
		{
			bool success = true;
			
			if (ethernet_port_dhcp_enable < ETHERNET_PORT_DHCP_ENABLE_Min || ethernet_port_dhcp_enable > ETHERNET_PORT_DHCP_ENABLE_Max)
			{ success = false; }
			else if ((ethernet_port_dhcp_enable % ETHERNET_PORT_DHCP_ENABLE_Increment != 0) && (ethernet_port_dhcp_enable != ETHERNET_PORT_DHCP_ENABLE_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Null fails; Min is 0, so the empty string passes. Length is counted in UTF-16
		/// characters, so a 21-character string fails.
		/// </summary>
		protected bool IsValidETHERNET_PORT_STATIC_IP(string ethernet_port_static_ip)
		{
			bool success = true;
			
			if ((ethernet_port_static_ip == null) || (ethernet_port_static_ip.Length < ETHERNET_PORT_STATIC_IP_Min) || (ethernet_port_static_ip.Length > ETHERNET_PORT_STATIC_IP_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Same null and 0..20 length rule as the static IP.
		/// </summary>
		protected bool IsValidETHERNET_PORT_SUBNET_MASK(string ethernet_port_subnet_mask)
		{
			bool success = true;
			
			if ((ethernet_port_subnet_mask == null) || (ethernet_port_subnet_mask.Length < ETHERNET_PORT_SUBNET_MASK_Min) || (ethernet_port_subnet_mask.Length > ETHERNET_PORT_SUBNET_MASK_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Same null and 0..20 length rule.
		/// </summary>
		protected bool IsValidETHERNET_PORT_GATEWAY_IP(string ethernet_port_gateway_ip)
		{
			bool success = true;
			
			if ((ethernet_port_gateway_ip == null) || (ethernet_port_gateway_ip.Length < ETHERNET_PORT_GATEWAY_IP_Min) || (ethernet_port_gateway_ip.Length > ETHERNET_PORT_GATEWAY_IP_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Same null and 0..20 length rule.
		/// </summary>
		protected bool IsValidETHERNET_PORT_DNS_IP(string ethernet_port_dns_ip)
		{
			bool success = true;
			
			if ((ethernet_port_dns_ip == null) || (ethernet_port_dns_ip.Length < ETHERNET_PORT_DNS_IP_Min) || (ethernet_port_dns_ip.Length > ETHERNET_PORT_DNS_IP_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Same null and 0..20 length rule.
		/// </summary>
		protected bool IsValidETHERNET_PORT_ALT_DNS_IP(string ethernet_port_alt_dns_ip)
		{
			bool success = true;
			
			if ((ethernet_port_alt_dns_ip == null) || (ethernet_port_alt_dns_ip.Length < ETHERNET_PORT_ALT_DNS_IP_Min) || (ethernet_port_alt_dns_ip.Length > ETHERNET_PORT_ALT_DNS_IP_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Null fails; lengths 0 to 50 pass.
		/// </summary>
		protected bool IsValidETHERNET_PORT_DOMAIN_NAME(string ethernet_port_domain_name)
		{
			bool success = true;
			
			if ((ethernet_port_domain_name == null) || (ethernet_port_domain_name.Length < ETHERNET_PORT_DOMAIN_NAME_Min) || (ethernet_port_domain_name.Length > ETHERNET_PORT_DOMAIN_NAME_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Since uint cannot be negative and Min is 0, this accepts exactly 0 through ID_Max; with
		/// Increment 1 the modulo branch never rejects.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool success = true;
			
			if (id < ID_Min || id > ID_Max)
			{ success = false; }
			else if ((id % ID_Increment != 0) && (id != ID_Max))
			{ success = false; }
			
			return success;
		}
		
		/// <summary>
		/// Null fails; lengths 0 to 255 pass.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool success = true;
			
			if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{ success = false; }
			
			return success;
		}
		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true. Handlers
		/// run synchronously on the thread that called the setter.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{ PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
		#endregion
	}
}
