/*
 * Holds one port's network settings (DHCP flag, static address, mask, gateway, two DNS entries,
 * domain name, mode-change flag) plus an ID and a label, and converts them to and from text
 * formats built with C1Packet. Every value lives in one private struct. Each public setter checks
 * its value before storing it and raises PropertyChanged, and SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so they share the same checks and
 * notifications. GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength rely on one
 * field order and one set of widths. The config and macro methods tag their output with sub-block
 * 6 and the per-field parameter numbers declared as static properties.
 */
using System;
using System.Runtime.InteropServices;

using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// A setter stores a value and raises PropertyChanged only when the value passes its IsValid
    /// check. A rejected value leaves the old value in place and writes a Debug message; no
    /// exception is thrown.
    /// </summary>
    public class CBoxDevETHERNET_PORT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. The sequential, packed layout matters only if the
        /// struct is marshalled, and no method of this class marshals it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBoxDevETHERNET_PORT
		{
			public byte ETHERNET_PORT_DHCP_ENABLE;    
			public string ETHERNET_PORT_STATIC_IP;    
			public string ETHERNET_PORT_SUBNET_MASK;    
			public string ETHERNET_PORT_GATEWAY_IP;    
			public string ETHERNET_PORT_DNS_IP;    
			public string ETHERNET_PORT_ALT_DNS_IP;    
			public string ETHERNET_PORT_DOMAIN_NAME;    
			public byte ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE;    
			// RmrPropertiesPrototype data
			public uint ID;    
			public string RmrLabel;    
		}
        /// <summary>
        /// Each field has three constants. ParameterNumber is the code written into config lines
        /// and matched in GetEPAMacroString. MaxParameterSize is the field's width in the command
        /// payload and in GetEPAPayloadLength. PropertyID is not read by any method of this class.
        /// </summary>
        static public uint ETHERNET_PORT_DHCP_ENABLE_ParameterNumber { get { return 1; } }
        static public uint ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize { get { return 3; } }
        static public uint ETHERNET_PORT_DHCP_ENABLE_PropertyID { get { return 456; } }
        static public uint ETHERNET_PORT_STATIC_IP_ParameterNumber { get { return 2; } }
        static public uint ETHERNET_PORT_STATIC_IP_MaxParameterSize { get { return 20; } }
        static public uint ETHERNET_PORT_STATIC_IP_PropertyID { get { return 457; } }
        static public uint ETHERNET_PORT_SUBNET_MASK_ParameterNumber { get { return 3; } }
        static public uint ETHERNET_PORT_SUBNET_MASK_MaxParameterSize { get { return 20; } }
        static public uint ETHERNET_PORT_SUBNET_MASK_PropertyID { get { return 458; } }
        static public uint ETHERNET_PORT_GATEWAY_IP_ParameterNumber { get { return 4; } }
        static public uint ETHERNET_PORT_GATEWAY_IP_MaxParameterSize { get { return 20; } }
        static public uint ETHERNET_PORT_GATEWAY_IP_PropertyID { get { return 459; } }
        static public uint ETHERNET_PORT_DNS_IP_ParameterNumber { get { return 5; } }
        static public uint ETHERNET_PORT_DNS_IP_MaxParameterSize { get { return 20; } }
        static public uint ETHERNET_PORT_DNS_IP_PropertyID { get { return 460; } }
        static public uint ETHERNET_PORT_ALT_DNS_IP_ParameterNumber { get { return 6; } }
        static public uint ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize { get { return 20; } }
        static public uint ETHERNET_PORT_ALT_DNS_IP_PropertyID { get { return 461; } }
        static public uint ETHERNET_PORT_DOMAIN_NAME_ParameterNumber { get { return 7; } }
        static public uint ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize { get { return 50; } }
        static public uint ETHERNET_PORT_DOMAIN_NAME_PropertyID { get { return 462; } }
        static public uint ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_ParameterNumber { get { return 8; } }
        /// <summary>
        /// A width of 0 adds nothing to GetEPAPayloadLength, yet this field is still written and
        /// read as the last payload item through C1Packet with this width.
        /// </summary>
        static public uint ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_MaxParameterSize { get { return 0; } }
        static public uint ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_PropertyID { get { return 463; } }
		static public uint ID_ParameterNumber {get{return 0;}}		// not a "real" parameter number.....
		static public uint ID_MaxParameterSize {get{return 0;}}		// not a "real" parameter size.....
        /// <summary>
        /// ID and RmrLabel have no payload width. ID reaches output only as the second value of
        /// config lines, and RmrLabel appears in none of the text formats here.
        /// </summary>
        static public uint ID_PropertyID { get { return 1041; } }
		static public uint RmrLabel_ParameterNumber {get{return 0;}}		// not a "real" parameter number.....
		static public uint RmrLabel_MaxParameterSize {get{return 0;}}		// not a "real" parameter size.....
        static public uint RmrLabel_PropertyID { get { return 0x00010002; } }
        #region Fields
		/// <summary>
		/// A value type, so each instance owns its own copy of all fields, and the copy constructor
		/// gets separate storage.
		/// </summary>
		private SBoxDevETHERNET_PORT _BoxDevETHERNET_PORT;
        #endregion Fields

		#region Notification Related Code
        /// <summary>
        /// Gate checked by OnPropertyChanged. No code in this class sets it to false.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Notification Related Code

		#region Constructor & Destructor
		/// <summary>
		/// Fills the struct's strings before calling the setters, so it never holds null strings,
		/// even if an override of SetDefaultValues leaves some fields unset.
		/// </summary>
		public CBoxDevETHERNET_PORT()
		{
			_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = String.Empty;
			_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = String.Empty;
			_BoxDevETHERNET_PORT.RmrLabel = String.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here, before that
            // subclass's own constructor body. PropertyChanged has no subscribers yet, so no
            // events are raised.
            this.SetDefaultValues();
		}

		// Overloaded Constructors
		public CBoxDevETHERNET_PORT(CBoxDevETHERNET_PORT boxdevethernet_port) : this()
		{
            // The source is copied through the setters, so its values are checked again. A null
            // argument throws NullReferenceException inside SetValues.
            this.SetValues(boxdevethernet_port);
		}

		/// <summary>
		/// Does no work. Because a finalizer is declared, each instance is still registered for
		/// finalization.
		/// </summary>
		~CBoxDevETHERNET_PORT()
		{
		}
		#endregion Constructor & Destructor

		#region Property Definitions
        public byte ETHERNET_PORT_DHCP_ENABLE
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE;
			}
			set
			{
				byte temp = value;
				// The clamp maps any byte above 1 to 1, so 5 is stored as 1 and the validator
				// always sees 0 or 1.
				if (temp > 1)
					temp = 1;
				if (temp < 0)
					temp = 0;
				if (IsValidETHERNET_PORT_DHCP_ENABLE(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE = temp;
                    OnPropertyChanged("ETHERNET_PORT_DHCP_ENABLE");
				}
			}
        }
        public string ETHERNET_PORT_STATIC_IP
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP;
			}
			set
			{
				string temp = value;
				if (IsValidETHERNET_PORT_STATIC_IP(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = temp;
                    OnPropertyChanged("ETHERNET_PORT_STATIC_IP");
				}
			}
        }
        public string ETHERNET_PORT_SUBNET_MASK
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK;
			}
			set
			{
				string temp = value;
				if (IsValidETHERNET_PORT_SUBNET_MASK(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = temp;
                    OnPropertyChanged("ETHERNET_PORT_SUBNET_MASK");
				}
			}
        }
        public string ETHERNET_PORT_GATEWAY_IP
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP;
			}
			set
			{
				string temp = value;
				if (IsValidETHERNET_PORT_GATEWAY_IP(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = temp;
                    OnPropertyChanged("ETHERNET_PORT_GATEWAY_IP");
				}
			}
        }
        public string ETHERNET_PORT_DNS_IP
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP;
			}
			set
			{
				string temp = value;
				if (IsValidETHERNET_PORT_DNS_IP(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = temp;
                    OnPropertyChanged("ETHERNET_PORT_DNS_IP");
				}
			}
        }
        public string ETHERNET_PORT_ALT_DNS_IP
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP;
			}
			set
			{
				string temp = value;
				if (IsValidETHERNET_PORT_ALT_DNS_IP(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = temp;
                    OnPropertyChanged("ETHERNET_PORT_ALT_DNS_IP");
				}
			}
        }
        public string ETHERNET_PORT_DOMAIN_NAME
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME;
			}
			set
			{
				string temp = value;
				// The limit here is 50 characters, matching the 50-character payload slot.
				if (IsValidETHERNET_PORT_DOMAIN_NAME(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = temp;
                    OnPropertyChanged("ETHERNET_PORT_DOMAIN_NAME");
				}
			}
        }
        public byte ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE
        {
			get
			{
				return _BoxDevETHERNET_PORT.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE;
			}
			set
			{
				byte temp = value;
				// Same clamp as the DHCP flag: any value above 1 is stored as 1.
				if (temp > 1)
					temp = 1;
				if (temp < 0)
					temp = 0;
				if (IsValidETHERNET_PORT_IP_ASSIGN_MODE_CHANGE(temp))
				{
					_BoxDevETHERNET_PORT.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE = temp;
                    OnPropertyChanged("ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE");
				}
			}
        }
		public uint ID
		{
			get
			{
				return _BoxDevETHERNET_PORT.ID;
			}
			set
			{
				uint temp = value;
				// Values above 0xFFFFFF00 are clamped, so 0xFFFFFFFF is stored as 0xFFFFFF00, and
				// every uint ends up accepted.
				if (temp > 0xFFFFFF00)
					temp = 0xFFFFFF00;
				if (temp < 0)
					temp = 0;
				if (IsValidID(temp))
				{
					_BoxDevETHERNET_PORT.ID = temp;
                    OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return _BoxDevETHERNET_PORT.RmrLabel;
			}
			set
			{
				string temp = value;
				// Accepts up to 255 characters. A null value is rejected and the old label is
				// kept.
				if (IsValidRmrLabel(temp))
				{
					_BoxDevETHERNET_PORT.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
				}
			}
		}
        #endregion Property Definitions

        #region Methods
		virtual public void SetDefaultValues()
		{
            // Defaults: DHCP on (1), mode-change off (0), all strings empty, ID 0. Each assignment
            // goes through its setter and raises PropertyChanged when there are listeners.
            this.ETHERNET_PORT_DHCP_ENABLE = 0x01;
            this.ETHERNET_PORT_STATIC_IP = "";
            this.ETHERNET_PORT_SUBNET_MASK = "";
            this.ETHERNET_PORT_GATEWAY_IP = "";
            this.ETHERNET_PORT_DNS_IP = "";
            this.ETHERNET_PORT_ALT_DNS_IP = "";
            this.ETHERNET_PORT_DOMAIN_NAME = "";
            this.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE = 0x00;
			this.ID = 0;
            this.RmrLabel = "";
		}
        public void SetValues(CBoxDevETHERNET_PORT boxdevethernet_port)
        {
            // Copies field by field through the setters, so a listener may observe a partly copied
            // state between notifications. The order here fixes the order of the events.
            this.ETHERNET_PORT_DHCP_ENABLE = boxdevethernet_port.ETHERNET_PORT_DHCP_ENABLE;
            this.ETHERNET_PORT_STATIC_IP = boxdevethernet_port.ETHERNET_PORT_STATIC_IP;
            this.ETHERNET_PORT_SUBNET_MASK = boxdevethernet_port.ETHERNET_PORT_SUBNET_MASK;
            this.ETHERNET_PORT_GATEWAY_IP = boxdevethernet_port.ETHERNET_PORT_GATEWAY_IP;
            this.ETHERNET_PORT_DNS_IP = boxdevethernet_port.ETHERNET_PORT_DNS_IP;
            this.ETHERNET_PORT_ALT_DNS_IP = boxdevethernet_port.ETHERNET_PORT_ALT_DNS_IP;
            this.ETHERNET_PORT_DOMAIN_NAME = boxdevethernet_port.ETHERNET_PORT_DOMAIN_NAME;
            this.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE = boxdevethernet_port.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE;
            this.ID = boxdevethernet_port.ID;
            this.RmrLabel = boxdevethernet_port.RmrLabel;
        }
		public override bool Equals(Object other)
		{
			bool bEquals = false;
			// Compares every struct field, including ID and RmrLabel. Strings are compared by
			// value with ==. A null or non-CBoxDevETHERNET_PORT argument gives false; a subclass
			// instance can compare equal.
			if ((other is CBoxDevETHERNET_PORT) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME) &&
                (this._BoxDevETHERNET_PORT.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE) &&
				(this._BoxDevETHERNET_PORT.ID == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ID) &&
				(this._BoxDevETHERNET_PORT.RmrLabel == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.RmrLabel) &&
			true)
				bEquals = true;
			return bEquals;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		virtual public bool IsValid()
		{
			// The field checks are joined with ||, so the result is true as soon as one field
			// passes its check, and later checks are not evaluated.
			return this.IsValidETHERNET_PORT_DHCP_ENABLE(this._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE) ||            
                this.IsValidETHERNET_PORT_STATIC_IP(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP) ||            
                this.IsValidETHERNET_PORT_SUBNET_MASK(this._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK) ||            
                this.IsValidETHERNET_PORT_GATEWAY_IP(this._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP) ||            
                this.IsValidETHERNET_PORT_DNS_IP(this._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP) ||            
                this.IsValidETHERNET_PORT_ALT_DNS_IP(this._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP) ||            
                this.IsValidETHERNET_PORT_DOMAIN_NAME(this._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME) ||            
                this.IsValidETHERNET_PORT_IP_ASSIGN_MODE_CHANGE(this._BoxDevETHERNET_PORT.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE) ||            
				this.IsValidID(this._BoxDevETHERNET_PORT.ID) ||
				this.IsValidRmrLabel(this._BoxDevETHERNET_PORT.RmrLabel);
		}
		virtual public void GetEPAConfigString(ref string configString)
		{
			// Builds the shared prefix "6,<ID>,". For example, ID 3 gives "6,3,".
			string configBeginning = String.Format("{0},{1},", (UInt16) 6, ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line per field, shaped prefix, 6, parameter number,
			// value. With ID 3 and DHCP on, this line is "6,3,6,1,1". Existing text in
			// configString is kept.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 6, ETHERNET_PORT_DHCP_ENABLE_ParameterNumber, ETHERNET_PORT_DHCP_ENABLE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 6, ETHERNET_PORT_STATIC_IP_ParameterNumber, ETHERNET_PORT_STATIC_IP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 6, ETHERNET_PORT_SUBNET_MASK_ParameterNumber, ETHERNET_PORT_SUBNET_MASK);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 6, ETHERNET_PORT_GATEWAY_IP_ParameterNumber, ETHERNET_PORT_GATEWAY_IP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 6, ETHERNET_PORT_DNS_IP_ParameterNumber, ETHERNET_PORT_DNS_IP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 6, ETHERNET_PORT_ALT_DNS_IP_ParameterNumber, ETHERNET_PORT_ALT_DNS_IP);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_ParameterNumber, ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE);
		}
		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with no trailing comma or line end. For example, ID 3 gives
			// "6,3".
			configString = String.Format("{0},{1}", (UInt16) 6, ID);
		}
		virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string pre_config = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 6 is handled. For any other sub-block, or a parameter number outside
            // 1 to 8, macrostring is left unchanged.
            if (subBlockNumber == (UInt32)6)
            {
                switch (parameterNumber)
                {
                    case 0x01:// DHCP_ENABLE
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_DHCP_ENABLE);
                        break;
                    case 0x02:// STATIC IP
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_STATIC_IP);
                        break;
                    case 0x03:// SUBNET Mask
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_SUBNET_MASK);
                        break;
                    case 0x04:// GATEWAY IP
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_GATEWAY_IP);
                        break;
                    case 0x05:// DNS SERVER 1
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_DNS_IP);
                        break;
                    case 0x06:// DNS SERVER 2
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_ALT_DNS_IP);
                        break;
                    case 0x07:// DOMAIN NAME
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_DOMAIN_NAME);
                        break;
                    case 0x08:// IP ASSIGN MODE CHANGE
						macrostring = String.Format("{0},{1}", prefix, ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE);
                        break;
                    default:
                        break;
                }
			}
		}
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// Total width of the fixed payload: 3 + 5 * 20 + 50 + 0 + 0 = 153. The widths 20 and
			// 50 are also hard-coded in SetEPACommandPayload, so a size change must be made
			// in both places.
			UInt32 length = (ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize + ETHERNET_PORT_STATIC_IP_MaxParameterSize + ETHERNET_PORT_SUBNET_MASK_MaxParameterSize + ETHERNET_PORT_GATEWAY_IP_MaxParameterSize + ETHERNET_PORT_DNS_IP_MaxParameterSize + ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize + ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize + ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_MaxParameterSize + ID_MaxParameterSize);
			// Replaces payloadLength rather than appending to it, unlike GetEPACommandPayload.
			payloadLength = String.Format("{0}", length);
		}
		/// <summary>
		/// Appends to payload rather than replacing it. The two flags go through
		/// C1Packet.ConvertNumberToString with their MaxParameterSize widths. The six strings are
		/// padded with NUL to their widths, with no separators.
		/// </summary>
		virtual public void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the digit count of the value's decimal text; for a flag of 1,
            // "1".Length is 1.
            payload += C1Packet.ConvertNumberToString((decimal)this.ETHERNET_PORT_DHCP_ENABLE, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize, this.ETHERNET_PORT_DHCP_ENABLE.ToString().Length);            
            payload += this.ETHERNET_PORT_STATIC_IP.PadRight(20, '\0');            
            payload += this.ETHERNET_PORT_SUBNET_MASK.PadRight(20, '\0');            
            payload += this.ETHERNET_PORT_GATEWAY_IP.PadRight(20, '\0');            
            payload += this.ETHERNET_PORT_DNS_IP.PadRight(20, '\0');            
            payload += this.ETHERNET_PORT_ALT_DNS_IP.PadRight(20, '\0');            
            // The domain slot is 50 wide, matching the 50-character setter limit.
            payload += this.ETHERNET_PORT_DOMAIN_NAME.PadRight(50, '\0');            
            payload += C1Packet.ConvertNumberToString((decimal)this.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE, ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_MaxParameterSize, this.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE.ToString().Length);            
        }
		virtual public void SetEPACommandPayload(string payload)
		{
			int start = 0;
            // Reads fields in the same order and widths that GetEPACommandPayload writes.
            // C1Packet.ConvertStringToNumber moves start forward through the ref parameter, which
            // is why start is not advanced by hand after this call.
            this.ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize));
            // Trim('\0') strips NUL padding from both ends. A payload too short for any Substring
            // throws ArgumentOutOfRangeException, leaving the fields already set changed.
            this.ETHERNET_PORT_STATIC_IP = payload.Substring(start, 20).Trim('\0');
            start += 20;
            this.ETHERNET_PORT_SUBNET_MASK = payload.Substring(start, 20).Trim('\0');
            start += 20;
            this.ETHERNET_PORT_GATEWAY_IP = payload.Substring(start, 20).Trim('\0');
            start += 20;
            this.ETHERNET_PORT_DNS_IP = payload.Substring(start, 20).Trim('\0');
            start += 20;
            this.ETHERNET_PORT_ALT_DNS_IP = payload.Substring(start, 20).Trim('\0');
            start += 20;
            this.ETHERNET_PORT_DOMAIN_NAME = payload.Substring(start, 50).Trim('\0');
            start += 50;
            // Every value is stored through its setter, so the checks, clamps and PropertyChanged
            // events all apply to decoded data.
            this.ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, ETHERNET_PORT_IP_ASSIGN_MODE_CHANGE_MaxParameterSize));
		}
        #endregion Methods

		#region Validation Methods
		/// <summary>
		/// Accepts 0 and 1 only. The setter's clamp means values above 1 arrive here as 1.
		/// </summary>
		protected bool IsValidETHERNET_PORT_DHCP_ENABLE(byte ethernet_port_dhcp_enable)
		{
			bool bIsValid = true;
            if (ethernet_port_dhcp_enable < (byte)0 || ethernet_port_dhcp_enable > (byte)1)
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_dhcp_enable Value\n");
            }
			else if ((ethernet_port_dhcp_enable % 1 != 0) &&   // INVALID NUMBER
                    // ENUM HANDLING
                    ethernet_port_dhcp_enable != (byte)1 &&
                     true)
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_dhcp_enable Value\n");
            }
			return bIsValid;
		}
		/// <summary>
		/// Accepts any non-null string of at most 20 characters, the width of its payload slot.
		/// </summary>
		protected bool IsValidETHERNET_PORT_STATIC_IP(string ethernet_port_static_ip)
		{
			bool bIsValid = true;
            if ((ethernet_port_static_ip == null) ||		// Null
                (ethernet_port_static_ip.Length < 0) ||			// Below Minimum
                (ethernet_port_static_ip.Length > 20))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_static_ip Value\n");
            }
			return bIsValid;
		}
		protected bool IsValidETHERNET_PORT_SUBNET_MASK(string ethernet_port_subnet_mask)
		{
			bool bIsValid = true;
            if ((ethernet_port_subnet_mask == null) ||		// Null
                (ethernet_port_subnet_mask.Length < 0) ||			// Below Minimum
                (ethernet_port_subnet_mask.Length > 20))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_subnet_mask Value\n");
            }
			return bIsValid;
		}
		protected bool IsValidETHERNET_PORT_GATEWAY_IP(string ethernet_port_gateway_ip)
		{
			bool bIsValid = true;
            if ((ethernet_port_gateway_ip == null) ||		// Null
                (ethernet_port_gateway_ip.Length < 0) ||			// Below Minimum
                (ethernet_port_gateway_ip.Length > 20))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_gateway_ip Value\n");
            }
			return bIsValid;
		}
		protected bool IsValidETHERNET_PORT_DNS_IP(string ethernet_port_dns_ip)
		{
			bool bIsValid = true;
            if ((ethernet_port_dns_ip == null) ||		// Null
                (ethernet_port_dns_ip.Length < 0) ||			// Below Minimum
                (ethernet_port_dns_ip.Length > 20))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_dns_ip Value\n");
            }
			return bIsValid;
		}
		protected bool IsValidETHERNET_PORT_ALT_DNS_IP(string ethernet_port_alt_dns_ip)
		{
			bool bIsValid = true;
            if ((ethernet_port_alt_dns_ip == null) ||		// Null
                (ethernet_port_alt_dns_ip.Length < 0) ||			// Below Minimum
                (ethernet_port_alt_dns_ip.Length > 20))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_alt_dns_ip Value\n");
            }
			return bIsValid;
		}
		/// <summary>
		/// Same rule as the address checks, but with the 50-character domain slot.
		/// </summary>
		protected bool IsValidETHERNET_PORT_DOMAIN_NAME(string ethernet_port_domain_name)
		{
			bool bIsValid = true;
            if ((ethernet_port_domain_name == null) ||		// Null
                (ethernet_port_domain_name.Length < 0) ||			// Below Minimum
                (ethernet_port_domain_name.Length > 50))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_domain_name Value\n");
            }
			return bIsValid;
		}
		/// <summary>
		/// Accepts 0 and 1, the same rule as the DHCP flag check.
		/// </summary>
		protected bool IsValidETHERNET_PORT_IP_ASSIGN_MODE_CHANGE(byte ethernet_port_ip_assign_mode_change)
		{
			bool bIsValid = true;
            if (ethernet_port_ip_assign_mode_change < (byte)0 || ethernet_port_ip_assign_mode_change > (byte)1)
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_ip_assign_mode_change Value\n");
            }
			else if ((ethernet_port_ip_assign_mode_change % 1 != 0) &&   // INVALID NUMBER
                    // ENUM HANDLING
                    ethernet_port_ip_assign_mode_change != (byte)1 &&
                     true)
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ethernet_port_ip_assign_mode_change Value\n");
            }
			return bIsValid;
		}
		/// <summary>
		/// Accepts 0 through 0xFFFFFF00. The ID setter clamps larger values to 0xFFFFFF00 before
		/// calling this.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool bIsValid = true;
			if (id < (UInt32)0 || id > (UInt32)0xFFFFFF00)
			{
				bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ID Value\n");
			}
			else if ((id % 1 != 0) &&		// INVALID NUMBER/ENUM HANDLING 
					 (id != (UInt32)0xFFFFFF00))	// ALWAYS VALID
			{
				bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid ID Value\n");
			}
			return bIsValid;
		}
		/// <summary>
		/// Accepts any non-null string up to 255 characters. The label has no payload slot, so this
		/// limit is the only bound.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bIsValid = true;
            if ((rmrlabel == null) ||		// Null
                (rmrlabel.Length < 0) ||			// Below Minimum
                (rmrlabel.Length > 255))			// Over Maximum
            {
            	bIsValid = false;
				System.Diagnostics.Debug.Write(this + "Invalid rmrlabel Value\n");
            }
			return bIsValid;
		}
		#endregion Validation Methods

        #region Notification Methods
        /// <summary>
        /// Virtual, so a subclass may override how handlers are added and removed.
        /// </summary>
        virtual public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true. The name passed in must match the property name for bindings to update.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Notification Methods
    }
}
