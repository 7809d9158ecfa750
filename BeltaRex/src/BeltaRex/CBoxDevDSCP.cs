/*
 * Holds a single DSCP setting with an ID and a label, clamping and checking each value when it is
 * assigned and raising PropertyChanged on every accepted change. It converts the setting to and
 * from macro, group-config and payload strings. Payload conversion goes through C1Packet from
 * RenneMex, with the fixed width of 3 given by DSCP_SETTING_MaxParameterSize.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	public class CBoxDevDSCP : INotifyPropertyChanged
	{
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct SBoxDevDSCP
		{
			public Byte DSCP_SETTING;
			public uint ID;
			public String RmrLabel;
		};
		
		private SBoxDevDSCP _BoxDevDSCP;

		private bool _SendNotification = true;

		public CBoxDevDSCP()
		{
			// Only the label needs setting here: DSCP_SETTING and ID are value types that start at
			// 0, and SetDefaultValues then assigns all three through the setters.
			_BoxDevDSCP.RmrLabel = string.Empty;

			SetDefaultValues();
		}

		public CBoxDevDSCP(CBoxDevDSCP boxdevdscp) : this()
		{
			SetValues(boxdevdscp);
		}

		~CBoxDevDSCP()
		{
		}

		public Byte DSCP_SETTING
		{
			get
			{
				return _BoxDevDSCP.DSCP_SETTING;
			}
			
			set
			{
				Byte dscp_setting = value;
				
				// Values above 64 are clamped to 64, so 200 becomes 64; together with the 0 to
				// 0x40 range in IsValidDSCP_SETTING, every byte is accepted.
				if (dscp_setting > 64) dscp_setting = 64;
				if (dscp_setting < 0) dscp_setting = 0;
				
				if (IsValidDSCP_SETTING(dscp_setting))
				{
					_BoxDevDSCP.DSCP_SETTING = dscp_setting;
					
					OnPropertyChanged("DSCP_SETTING");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _BoxDevDSCP.ID;
			}
			
			set
			{
				uint id = value;
				
				// As with DSCP_SETTING, clamping to 0xFFFFFF00 means no ID is rejected; 0xFFFFFFFF
				// is stored as 0xFFFFFF00.
				if (id > 0xffffff00) id = 0xffffff00;
				if (id < 0) id = 0;
				
				if (IsValidID(id))
				{
					_BoxDevDSCP.ID = id;
					
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return _BoxDevDSCP.RmrLabel;
			}
			
			set
			{
				String rmrlabel = value;
				if (IsValidRmrLabel(rmrlabel))
				{
					_BoxDevDSCP.RmrLabel = rmrlabel;
					
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		static public uint DSCP_SETTING_ParameterNumber
		{
			get { return 1; }
		}
		static public uint DSCP_SETTING_MaxParameterSize
		{
			get { return 3; }
		}
		static public uint DSCP_SETTING_PropertyID
		{
			get { return 0x01e9; }
		}
		static public uint ID_ParameterNumber
		{
			get { return 0x0; }
		}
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
		
		public virtual void SetDefaultValues()
		{
			DSCP_SETTING = 0;
			ID = 0x0;
			RmrLabel = "";
		}
		
		public void SetValues(CBoxDevDSCP boxdevdscp)
		{
			DSCP_SETTING = boxdevdscp.DSCP_SETTING;
			ID = boxdevdscp.ID;
			RmrLabel = boxdevdscp.RmrLabel;
		}
		
		public override bool Equals(object other)
		{
			// Compares all three fields, the label by string value.
			return (other is CBoxDevDSCP) &&
				_BoxDevDSCP.DSCP_SETTING == ((CBoxDevDSCP)other)._BoxDevDSCP.DSCP_SETTING &&
				_BoxDevDSCP.ID == ((CBoxDevDSCP)other)._BoxDevDSCP.ID &&
				_BoxDevDSCP.RmrLabel == ((CBoxDevDSCP)other)._BoxDevDSCP.RmrLabel;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidDSCP_SETTING(_BoxDevDSCP.DSCP_SETTING) ||
				IsValidID(_BoxDevDSCP.ID) ||
				IsValidRmrLabel(_BoxDevDSCP.RmrLabel);
		}
		
		public virtual void GetEPAConfigString(ref String configString)
		{
			// The prefix is "11,{ID},", because 0x0b formats as 11; it is handed to the overload
			// below.
			String _configString = String.Format("{0},{1},", (ushort) 0x0b, ID);
			
			GetEPAConfigString(
			                   _configString, ref configString				
			                  );
		}
		
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
		}
		
		public virtual void GetEPAGroupConfigString( ref String configString)
		{
			
			// Replaces configString with "11,{ID}", for example "11,3" for ID 3.
			configString = String.Format ("{0},{1}",
			                              (ushort) 0x0b,
			                              ID);
		}
		
		/// <summary>
		/// Only sub-block 11 with parameter 1 produces output, namely the prefix, a comma and the
		/// setting in decimal, such as "M,46"; any other pair leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
			String _prefix = String.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			switch (subBlockNumber)
			{
				case 0x0b:
					switch (parameterNumber)
					{
						case 0x0001:
							macrostring = String.Format("{0},{1}", prefix, DSCP_SETTING);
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
		
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Evaluates to 3 + 0, so payloadLength becomes "3".
			uint payloadSize =
				DSCP_SETTING_MaxParameterSize +
				ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", payloadSize);
		}
		
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Passes C1Packet.ConvertNumberToString the value, the field width 3 and the digit
			// count of its decimal text (2 for 46), then appends the result.
			payload += C1Packet.ConvertNumberToString((decimal) DSCP_SETTING, DSCP_SETTING_MaxParameterSize, DSCP_SETTING.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(String payload)
		{
			int position = 0;
			
			// Reads from index 0 with width 3 through C1Packet.ConvertStringToNumber.
			// Convert.ToByte throws OverflowException if the number lies outside the byte range,
			// and the setter then clamps anything above 64.
			DSCP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, DSCP_SETTING_MaxParameterSize));
		}
		
		protected bool IsValidDSCP_SETTING(Byte dscp_setting)
		{
			bool valid = true;
			
			if (dscp_setting < 0x0 ||
				dscp_setting > 0x40)
			{
				valid = false;
			}
			else if (dscp_setting % 0x1 != 0 && dscp_setting != 0x40)
			{
				valid = false;
			}
			
			return valid;
		}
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
			
			if (rmrlabel == null ||
				rmrlabel.Length < 0x0 ||
				rmrlabel.Length > 0xff)
			{
				valid = false;
			}
			
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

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
