/*
 * Holds one device record of eight text fields plus a numeric ID and a label, checks each value
 * when it is assigned, and converts the record to and from comma-separated config, group and macro
 * strings and a fixed-width payload. Each public setter checks its value against that field's
 * length limit, stores it in the private struct and raises PropertyChanged; a rejected value is
 * dropped without notice. The static size constants match the validators' literal limits and set
 * the payload padding widths and payload length. GetEPACommandPayload and SetEPACommandPayload
 * stay inverse to each other only while those widths and the field order agree.
 */
using System;
using System.ComponentModel;

namespace BeltaRex
{
	public class CBoxDevDANTE : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property, laid out sequentially with 1-byte packing; the
		/// strings are reference fields, so a default struct starts with every string null and ID
		/// 0.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct SBoxDevDANTE
		{
			public String DANTE_MAC_ADDRESS1;
			public String DANTE_MAC_ADDRESS2;
			public String DANTE_IP_ADDRESS1;
			public String DANTE_IP_ADDRESS2;
			public String DANTE_LINK_STATUS1;
			public String DANTE_LINK_STATUS2;
			public String DANTE_BDNAME1;
			public String DANTE_CHANNELS;
			public uint ID;
			public String RmrLabel;
		};
		
		/// <summary>
		/// The single instance holding all state; Equals and GetHashCode read it directly rather
		/// than through the getters.
		/// </summary>
		private SBoxDevDANTE _BoxDevDANTE;

		private bool _SendNotification = true;

		public CBoxDevDANTE()
		{
			// The strings are set to empty before SetDefaultValues runs, so no getter returns null
			// even during construction; SetDefaultValues then assigns through the setters, which
			// raise PropertyChanged only if a handler is attached.
			_BoxDevDANTE.DANTE_MAC_ADDRESS1 = string.Empty;
			_BoxDevDANTE.DANTE_MAC_ADDRESS2 = string.Empty;
			_BoxDevDANTE.DANTE_IP_ADDRESS1 = string.Empty;
			_BoxDevDANTE.DANTE_IP_ADDRESS2 = string.Empty;
			_BoxDevDANTE.DANTE_LINK_STATUS1 = string.Empty;
			_BoxDevDANTE.DANTE_LINK_STATUS2 = string.Empty;
			_BoxDevDANTE.DANTE_BDNAME1 = string.Empty;
			_BoxDevDANTE.DANTE_CHANNELS = string.Empty;
			_BoxDevDANTE.RmrLabel = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Builds defaults first through this(), then copies each field through the setters, so
		/// copied values are checked again; a null source throws NullReferenceException at the
		/// first property read.
		/// </summary>
		public CBoxDevDANTE(CBoxDevDANTE boxdevdante) : this()
		{
			SetValues(boxdevdante);
		}

		~CBoxDevDANTE()
		{
		}

		public String DANTE_MAC_ADDRESS1
		{
			get
			{
				return _BoxDevDANTE.DANTE_MAC_ADDRESS1;
			}
			
			// A null value or one longer than 50 characters fails validation and is ignored: the
			// old value stays and no PropertyChanged is raised. The other string setters follow
			// the same pattern with their own limits.
			set
			{
				String dante_mac_address1 = value;
				if (IsValidDANTE_MAC_ADDRESS1(dante_mac_address1))
				{
					_BoxDevDANTE.DANTE_MAC_ADDRESS1 = dante_mac_address1;
					
					OnPropertyChanged("DANTE_MAC_ADDRESS1");
				}
			}
		}
		public String DANTE_MAC_ADDRESS2
		{
			get
			{
				return _BoxDevDANTE.DANTE_MAC_ADDRESS2;
			}
			
			set
			{
				String dante_mac_address2 = value;
				if (IsValidDANTE_MAC_ADDRESS2(dante_mac_address2))
				{
					_BoxDevDANTE.DANTE_MAC_ADDRESS2 = dante_mac_address2;
					
					OnPropertyChanged("DANTE_MAC_ADDRESS2");
				}
			}
		}
		public String DANTE_IP_ADDRESS1
		{
			get
			{
				return _BoxDevDANTE.DANTE_IP_ADDRESS1;
			}
			
			set
			{
				String dante_ip_address1 = value;
				if (IsValidDANTE_IP_ADDRESS1(dante_ip_address1))
				{
					_BoxDevDANTE.DANTE_IP_ADDRESS1 = dante_ip_address1;
					
					OnPropertyChanged("DANTE_IP_ADDRESS1");
				}
			}
		}
		public String DANTE_IP_ADDRESS2
		{
			get
			{
				return _BoxDevDANTE.DANTE_IP_ADDRESS2;
			}
			
			set
			{
				String dante_ip_address2 = value;
				if (IsValidDANTE_IP_ADDRESS2(dante_ip_address2))
				{
					_BoxDevDANTE.DANTE_IP_ADDRESS2 = dante_ip_address2;
					
					OnPropertyChanged("DANTE_IP_ADDRESS2");
				}
			}
		}
		public String DANTE_LINK_STATUS1
		{
			get
			{
				return _BoxDevDANTE.DANTE_LINK_STATUS1;
			}
			
			set
			{
				String dante_link_status1 = value;
				// Link status values are limited to 3 characters, matching
				// DANTE_LINK_STATUS1_MaxParameterSize.
				if (IsValidDANTE_LINK_STATUS1(dante_link_status1))
				{
					_BoxDevDANTE.DANTE_LINK_STATUS1 = dante_link_status1;
					
					OnPropertyChanged("DANTE_LINK_STATUS1");
				}
			}
		}
		public String DANTE_LINK_STATUS2
		{
			get
			{
				return _BoxDevDANTE.DANTE_LINK_STATUS2;
			}
			
			set
			{
				String dante_link_status2 = value;
				if (IsValidDANTE_LINK_STATUS2(dante_link_status2))
				{
					_BoxDevDANTE.DANTE_LINK_STATUS2 = dante_link_status2;
					
					OnPropertyChanged("DANTE_LINK_STATUS2");
				}
			}
		}
		public String DANTE_BDNAME1
		{
			get
			{
				return _BoxDevDANTE.DANTE_BDNAME1;
			}
			
			set
			{
				String dante_bdname1 = value;
				if (IsValidDANTE_BDNAME1(dante_bdname1))
				{
					_BoxDevDANTE.DANTE_BDNAME1 = dante_bdname1;
					
					OnPropertyChanged("DANTE_BDNAME1");
				}
			}
		}
		public String DANTE_CHANNELS
		{
			get
			{
				return _BoxDevDANTE.DANTE_CHANNELS;
			}
			
			set
			{
				String dante_channels = value;
				// Channels are limited to 5 characters, so "12345" is stored and "123456" leaves
				// the stored value unchanged.
				if (IsValidDANTE_CHANNELS(dante_channels))
				{
					_BoxDevDANTE.DANTE_CHANNELS = dante_channels;
					
					OnPropertyChanged("DANTE_CHANNELS");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _BoxDevDANTE.ID;
			}
			
			set
			{
				uint id = value;
				
				// Clamping to 0xFFFFFF00 makes every uint pass IsValidID, so this setter never
				// rejects a value: 0xFFFFFFFF is stored as 0xFFFFFF00 and 42 is stored as 42.
				if (id > 0xffffff00) id = 0xffffff00;
				if (id < 0) id = 0;
				
				if (IsValidID(id))
				{
					_BoxDevDANTE.ID = id;
					
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return _BoxDevDANTE.RmrLabel;
			}
			
			set
			{
				String rmrlabel = value;
				// RmrLabel accepts up to 255 characters and appears in none of the payload, macro
				// or config strings.
				if (IsValidRmrLabel(rmrlabel))
				{
					_BoxDevDANTE.RmrLabel = rmrlabel;
					
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Each field has three fixed values: a parameter number that matches a case in
		/// GetEPAMacroString, a maximum size used as the fixed width by the payload methods, and a
		/// property ID.
		/// </summary>
		static public uint DANTE_MAC_ADDRESS1_ParameterNumber
		{
			get { return 1; }
		}
		static public uint DANTE_MAC_ADDRESS1_MaxParameterSize
		{
			get { return 50; }
		}
		static public uint DANTE_MAC_ADDRESS1_PropertyID
		{
			get { return 0x01d0; }
		}
		static public uint DANTE_MAC_ADDRESS2_ParameterNumber
		{
			get { return 2; }
		}
		static public uint DANTE_MAC_ADDRESS2_MaxParameterSize
		{
			get { return 50; }
		}
		static public uint DANTE_MAC_ADDRESS2_PropertyID
		{
			get { return 0x01d1; }
		}
		static public uint DANTE_IP_ADDRESS1_ParameterNumber
		{
			get { return 3; }
		}
		static public uint DANTE_IP_ADDRESS1_MaxParameterSize
		{
			get { return 50; }
		}
		static public uint DANTE_IP_ADDRESS1_PropertyID
		{
			get { return 0x01d2; }
		}
		static public uint DANTE_IP_ADDRESS2_ParameterNumber
		{
			get { return 4; }
		}
		static public uint DANTE_IP_ADDRESS2_MaxParameterSize
		{
			get { return 50; }
		}
		static public uint DANTE_IP_ADDRESS2_PropertyID
		{
			get { return 0x01d3; }
		}
		static public uint DANTE_LINK_STATUS1_ParameterNumber
		{
			get { return 5; }
		}
		/// <summary>
		/// The two link status fields are 3 wide and channels is 5 wide. The other text fields are
		/// 50 wide, the same as the 0x32 limit in their validators.
		/// </summary>
		static public uint DANTE_LINK_STATUS1_MaxParameterSize
		{
			get { return 3; }
		}
		static public uint DANTE_LINK_STATUS1_PropertyID
		{
			get { return 0x01d4; }
		}
		static public uint DANTE_LINK_STATUS2_ParameterNumber
		{
			get { return 6; }
		}
		static public uint DANTE_LINK_STATUS2_MaxParameterSize
		{
			get { return 3; }
		}
		static public uint DANTE_LINK_STATUS2_PropertyID
		{
			get { return 0x01d5; }
		}
		static public uint DANTE_BDNAME1_ParameterNumber
		{
			get { return 7; }
		}
		static public uint DANTE_BDNAME1_MaxParameterSize
		{
			get { return 50; }
		}
		static public uint DANTE_BDNAME1_PropertyID
		{
			get { return 0x01d6; }
		}
		static public uint DANTE_CHANNELS_ParameterNumber
		{
			get { return 8; }
		}
		static public uint DANTE_CHANNELS_MaxParameterSize
		{
			get { return 5; }
		}
		static public uint DANTE_CHANNELS_PropertyID
		{
			get { return 0x01d7; }
		}
		static public uint ID_ParameterNumber
		{
			get { return 0x0; }
		}
		/// <summary>
		/// ID and RmrLabel have size 0, so ID adds nothing to GetEPAPayloadLength and neither field
		/// appears in the payload.
		/// </summary>
		static public uint ID_MaxParameterSize
		{
			get { return 0x0; }
		}
		static public uint ID_PropertyID
		{
			get { return 0x0411; }
		}
		static public uint RmrLabel_ParameterNumber
		{
			get { return 0x0; }
		}
		static public uint RmrLabel_MaxParameterSize
		{
			get { return 0x0; }
		}
		static public uint RmrLabel_PropertyID
		{
			get { return 0x00010002; }
		}
		
		/// <summary>
		/// Assigns through the setters, so a reset raises PropertyChanged for every field to any
		/// attached handler; all of these values pass validation.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			DANTE_MAC_ADDRESS1 = "";
			DANTE_MAC_ADDRESS2 = "";
			DANTE_IP_ADDRESS1 = "";
			DANTE_IP_ADDRESS2 = "";
			DANTE_LINK_STATUS1 = "";
			DANTE_LINK_STATUS2 = "";
			DANTE_BDNAME1 = "";
			DANTE_CHANNELS = "";
			ID = 0x0;
			RmrLabel = "";
		}
		
		/// <summary>
		/// Copies field by field in declaration order and raises one notification per field. The
		/// source's values already passed the same validators, so none are dropped.
		/// </summary>
		public void SetValues(CBoxDevDANTE boxdevdante)
		{
			DANTE_MAC_ADDRESS1 = boxdevdante.DANTE_MAC_ADDRESS1;
			DANTE_MAC_ADDRESS2 = boxdevdante.DANTE_MAC_ADDRESS2;
			DANTE_IP_ADDRESS1 = boxdevdante.DANTE_IP_ADDRESS1;
			DANTE_IP_ADDRESS2 = boxdevdante.DANTE_IP_ADDRESS2;
			DANTE_LINK_STATUS1 = boxdevdante.DANTE_LINK_STATUS1;
			DANTE_LINK_STATUS2 = boxdevdante.DANTE_LINK_STATUS2;
			DANTE_BDNAME1 = boxdevdante.DANTE_BDNAME1;
			DANTE_CHANNELS = boxdevdante.DANTE_CHANNELS;
			ID = boxdevdante.ID;
			RmrLabel = boxdevdante.RmrLabel;
		}
		
		/// <summary>
		/// Compares all ten stored fields; strings use == value comparison, so two separate
		/// instances holding the same text are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CBoxDevDANTE) &&
				_BoxDevDANTE.DANTE_MAC_ADDRESS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_MAC_ADDRESS1 &&
				_BoxDevDANTE.DANTE_MAC_ADDRESS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_MAC_ADDRESS2 &&
				_BoxDevDANTE.DANTE_IP_ADDRESS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_IP_ADDRESS1 &&
				_BoxDevDANTE.DANTE_IP_ADDRESS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_IP_ADDRESS2 &&
				_BoxDevDANTE.DANTE_LINK_STATUS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_LINK_STATUS1 &&
				_BoxDevDANTE.DANTE_LINK_STATUS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_LINK_STATUS2 &&
				_BoxDevDANTE.DANTE_BDNAME1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_BDNAME1 &&
				_BoxDevDANTE.DANTE_CHANNELS == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_CHANNELS &&
				_BoxDevDANTE.ID == ((CBoxDevDANTE)other)._BoxDevDANTE.ID &&
				_BoxDevDANTE.RmrLabel == ((CBoxDevDANTE)other)._BoxDevDANTE.RmrLabel;
		}
		
		/// <summary>
		/// Combines the same ten fields as Equals, seeded with 17 and multiplied by 31 per field,
		/// with null strings counting as 0; unchecked lets the arithmetic wrap instead of throwing.
		/// The fields are mutable, so changing a property changes the hash, and an instance must
		/// not be changed while it is a key in a hash-based collection.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + (_BoxDevDANTE.DANTE_MAC_ADDRESS1 == null ? 0 : _BoxDevDANTE.DANTE_MAC_ADDRESS1.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_MAC_ADDRESS2 == null ? 0 : _BoxDevDANTE.DANTE_MAC_ADDRESS2.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_IP_ADDRESS1 == null ? 0 : _BoxDevDANTE.DANTE_IP_ADDRESS1.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_IP_ADDRESS2 == null ? 0 : _BoxDevDANTE.DANTE_IP_ADDRESS2.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_LINK_STATUS1 == null ? 0 : _BoxDevDANTE.DANTE_LINK_STATUS1.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_LINK_STATUS2 == null ? 0 : _BoxDevDANTE.DANTE_LINK_STATUS2.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_BDNAME1 == null ? 0 : _BoxDevDANTE.DANTE_BDNAME1.GetHashCode());
				hash = hash * 31 + (_BoxDevDANTE.DANTE_CHANNELS == null ? 0 : _BoxDevDANTE.DANTE_CHANNELS.GetHashCode());
				hash = hash * 31 + _BoxDevDANTE.ID.GetHashCode();
				hash = hash * 31 + (_BoxDevDANTE.RmrLabel == null ? 0 : _BoxDevDANTE.RmrLabel.GetHashCode());
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return IsValidDANTE_MAC_ADDRESS1(_BoxDevDANTE.DANTE_MAC_ADDRESS1) ||
				IsValidDANTE_MAC_ADDRESS2(_BoxDevDANTE.DANTE_MAC_ADDRESS2) ||
				IsValidDANTE_IP_ADDRESS1(_BoxDevDANTE.DANTE_IP_ADDRESS1) ||
				IsValidDANTE_IP_ADDRESS2(_BoxDevDANTE.DANTE_IP_ADDRESS2) ||
				IsValidDANTE_LINK_STATUS1(_BoxDevDANTE.DANTE_LINK_STATUS1) ||
				IsValidDANTE_LINK_STATUS2(_BoxDevDANTE.DANTE_LINK_STATUS2) ||
				IsValidDANTE_BDNAME1(_BoxDevDANTE.DANTE_BDNAME1) ||
				IsValidDANTE_CHANNELS(_BoxDevDANTE.DANTE_CHANNELS) ||
				IsValidID(_BoxDevDANTE.ID) ||
				IsValidRmrLabel(_BoxDevDANTE.RmrLabel);
		}
		
		/// <summary>
		/// Builds the prefix "7,{ID}," and hands it to the overload below; for ID 5 and
		/// DANTE_BDNAME1 "Stage" this appends "7,5,7,7,Stage\r\n" to configString.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String _configString = String.Format("{0},{1},", (ushort) 0x07, ID);
			
			GetEPAConfigString(
				_configString, ref configString				
				);
		}
		
		/// <summary>
		/// Appends rather than replaces, so a caller can gather several lines in one string. The
		/// two 7s are the sub-block number and DANTE_BDNAME1's parameter number, and DANTE_BDNAME1
		/// is the only field written here.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort) 0x07,
				(ushort) 0x0007,
				DANTE_BDNAME1);
		}
		
		/// <summary>
		/// Replaces configString with "7,{ID}", for example "7,12" for ID 12, with no trailing
		/// comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref String configString)
		{
			
			configString = String.Format ("{0},{1}",
			                     (ushort) 0x07,
			                     ID);
		}
		
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
			String _prefix = String.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			switch (subBlockNumber)
			{
				case 0x07:
					switch (parameterNumber)
					{
						case 0x0001:
							macrostring = String.Format("{0},{1}", prefix, DANTE_MAC_ADDRESS1);
							return;
						
						case 0x0002:
							macrostring = String.Format("{0},{1}", prefix, DANTE_MAC_ADDRESS2);
							return;
						
						case 0x0003:
							macrostring = String.Format("{0},{1}", prefix, DANTE_IP_ADDRESS1);
							return;
						
						case 0x0004:
							macrostring = String.Format("{0},{1}", prefix, DANTE_IP_ADDRESS2);
							return;
						
						case 0x0005:
							macrostring = String.Format("{0},{1}", prefix, DANTE_LINK_STATUS1);
							return;
						
						case 0x0006:
							macrostring = String.Format("{0},{1}", prefix, DANTE_LINK_STATUS2);
							return;
						
						case 0x0007:
							macrostring = String.Format("{0},{1}", prefix, DANTE_BDNAME1);
							return;
						
						case 0x0008:
							macrostring = String.Format("{0},{1}", prefix, DANTE_CHANNELS);
							return;
						
						default:
							break;
					}
					break;
				
				default:
					break;
			}
			
			return;
		}
		
		/// <summary>
		/// Sums the eight text widths and ID's zero: 4×50 + 3 + 3 + 50 + 5 = 261. payloadLength
		/// becomes "261", the exact length GetEPACommandPayload appends.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			uint payloadSize =
				DANTE_MAC_ADDRESS1_MaxParameterSize +
				DANTE_MAC_ADDRESS2_MaxParameterSize +
				DANTE_IP_ADDRESS1_MaxParameterSize +
				DANTE_IP_ADDRESS2_MaxParameterSize +
				DANTE_LINK_STATUS1_MaxParameterSize +
				DANTE_LINK_STATUS2_MaxParameterSize +
				DANTE_BDNAME1_MaxParameterSize +
				DANTE_CHANNELS_MaxParameterSize +
				ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", payloadSize);
		}
		
		/// <summary>
		/// Appends each field in parameter-number order, padded with '\0' to its fixed width.
		/// PadRight never truncates, but the setters keep each value within its width, so every
		/// field fills exactly its width and the appended block is 261 characters.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload += DANTE_MAC_ADDRESS1.PadRight((int)DANTE_MAC_ADDRESS1_MaxParameterSize, '\0');
			payload += DANTE_MAC_ADDRESS2.PadRight((int)DANTE_MAC_ADDRESS2_MaxParameterSize, '\0');
			payload += DANTE_IP_ADDRESS1.PadRight((int)DANTE_IP_ADDRESS1_MaxParameterSize, '\0');
			payload += DANTE_IP_ADDRESS2.PadRight((int)DANTE_IP_ADDRESS2_MaxParameterSize, '\0');
			payload += DANTE_LINK_STATUS1.PadRight((int)DANTE_LINK_STATUS1_MaxParameterSize, '\0');
			payload += DANTE_LINK_STATUS2.PadRight((int)DANTE_LINK_STATUS2_MaxParameterSize, '\0');
			payload += DANTE_BDNAME1.PadRight((int)DANTE_BDNAME1_MaxParameterSize, '\0');
			payload += DANTE_CHANNELS.PadRight((int)DANTE_CHANNELS_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Reads the fields back from index 0 in the order and widths GetEPACommandPayload writes
		/// them. The payload must hold at least 261 characters, or Substring throws
		/// ArgumentOutOfRangeException partway through and leaves the earlier fields already
		/// assigned.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int position = 0;
			
			// Trim removes '\0' from both ends, which strips the padding. Each slice is no longer
			// than its field's width, so it always passes the setter's validation.
			DANTE_MAC_ADDRESS1 = payload.Substring(position, (int)DANTE_MAC_ADDRESS1_MaxParameterSize).Trim('\0');
			position += (int)DANTE_MAC_ADDRESS1_MaxParameterSize;;
			
			DANTE_MAC_ADDRESS2 = payload.Substring(position, (int)DANTE_MAC_ADDRESS2_MaxParameterSize).Trim('\0');
			position += (int)DANTE_MAC_ADDRESS2_MaxParameterSize;;
			
			DANTE_IP_ADDRESS1 = payload.Substring(position, (int)DANTE_IP_ADDRESS1_MaxParameterSize).Trim('\0');
			position += (int)DANTE_IP_ADDRESS1_MaxParameterSize;;
			
			DANTE_IP_ADDRESS2 = payload.Substring(position, (int)DANTE_IP_ADDRESS2_MaxParameterSize).Trim('\0');
			position += (int)DANTE_IP_ADDRESS2_MaxParameterSize;;
			
			DANTE_LINK_STATUS1 = payload.Substring(position, (int)DANTE_LINK_STATUS1_MaxParameterSize).Trim('\0');
			position += (int)DANTE_LINK_STATUS1_MaxParameterSize;;
			
			DANTE_LINK_STATUS2 = payload.Substring(position, (int)DANTE_LINK_STATUS2_MaxParameterSize).Trim('\0');
			position += (int)DANTE_LINK_STATUS2_MaxParameterSize;;
			
			DANTE_BDNAME1 = payload.Substring(position, (int)DANTE_BDNAME1_MaxParameterSize).Trim('\0');
			position += (int)DANTE_BDNAME1_MaxParameterSize;;
			
			DANTE_CHANNELS = payload.Substring(position, (int)DANTE_CHANNELS_MaxParameterSize).Trim('\0');
			position += (int)DANTE_CHANNELS_MaxParameterSize;;
		}
		
		/// <summary>
		/// Null, or more than 50 characters, is invalid; the empty string is valid, and
		/// SetDefaultValues relies on that.
		/// </summary>
		protected bool IsValidDANTE_MAC_ADDRESS1(String dante_mac_address1)
		{
			bool valid = true;
			
			if (dante_mac_address1 == null ||
				dante_mac_address1.Length < 0x0 ||
				dante_mac_address1.Length > 0x32)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_MAC_ADDRESS2(String dante_mac_address2)
		{
			bool valid = true;
			
			if (dante_mac_address2 == null ||
				dante_mac_address2.Length < 0x0 ||
				dante_mac_address2.Length > 0x32)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_IP_ADDRESS1(String dante_ip_address1)
		{
			bool valid = true;
			
			if (dante_ip_address1 == null ||
				dante_ip_address1.Length < 0x0 ||
				dante_ip_address1.Length > 0x32)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_IP_ADDRESS2(String dante_ip_address2)
		{
			bool valid = true;
			
			if (dante_ip_address2 == null ||
				dante_ip_address2.Length < 0x0 ||
				dante_ip_address2.Length > 0x32)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_LINK_STATUS1(String dante_link_status1)
		{
			bool valid = true;
			
			if (dante_link_status1 == null ||
				dante_link_status1.Length < 0x0 ||
				dante_link_status1.Length > 0x3)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_LINK_STATUS2(String dante_link_status2)
		{
			bool valid = true;
			
			if (dante_link_status2 == null ||
				dante_link_status2.Length < 0x0 ||
				dante_link_status2.Length > 0x3)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_BDNAME1(String dante_bdname1)
		{
			bool valid = true;
			
			if (dante_bdname1 == null ||
				dante_bdname1.Length < 0x0 ||
				dante_bdname1.Length > 0x32)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidDANTE_CHANNELS(String dante_channels)
		{
			bool valid = true;
			
			if (dante_channels == null ||
				dante_channels.Length < 0x0 ||
				dante_channels.Length > 0x5)
			{
				valid = false;
			}
			
			return valid;
		}
		/// <summary>
		/// Any value with a remainder by 1 is impossible, so every value from 0 to 0xFFFFFF00 is
		/// valid and only larger ones fail.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			if (id < 0x0 ||
				id > 0xffffff00)
			{
				valid = false;
			}
			else if (id % 0x1 != 0 && id != 0xffffff00)
			{
				valid = false;
			}
			
			return valid;
		}
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			
			// Null, or more than 255 characters, is invalid; the empty string passes.
			if (rmrlabel == null ||
				rmrlabel.Length < 0x0 ||
				rmrlabel.Length > 0xff)
			{
				valid = false;
			}
			
			return valid;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The sender is this instance and the argument carries the property name the setter passed
		/// in.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification) {
					PropertyChanged (this, new PropertyChangedEventArgs (name));
				}
			}
		}
	}
}
