/*
 * Holds a heartbeat record of one message text, a decimal field giving its length, an ID and a
 * label. It converts the record to and from config lines, macro text and a command payload. Every
 * write, including defaults, copies and decoding, passes through property setters that clamp,
 * validate, store into the private struct and raise PropertyChanged. The static parameter
 * properties make the length parameter 0 and the message parameter 1, matching the config lines
 * and macro switch, and their sizes give the payload length.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Summary description for CHEARTBEAT.
	/// </summary>
	public class CHEARTBEAT : INotifyPropertyChanged
	{
		#region STRUCTS

		/// <summary>
		/// Private backing store; only the properties below touch it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1,  CharSet = CharSet.Auto)]
		private struct SHEARTBEAT
		{
			public decimal	HEARTBEAT_MSGL;
			public string	HEARTBEAT_MSG;
			public UInt32	ID;
			public string	RmrLabel;
		}
		
		#endregion

		#region CLASS VARIABLES

		private SHEARTBEAT _HEARTBEAT;
		private bool _SendNotification = true;
		
		#endregion

		public CHEARTBEAT()
		{
			// Sets the struct's null string fields to empty before defaults are applied, so the
			// getters never return null.
			_HEARTBEAT.HEARTBEAT_MSG = string.Empty;	
			_HEARTBEAT.RmrLabel = string.Empty;	

			SetDefaultValues();
		}

		public CHEARTBEAT(CHEARTBEAT heartbeat):this()
		{
			SetValues(heartbeat);
		}

		~CHEARTBEAT()
		{
		}
		
		#region PUBLIC PROPERTIES
		
		public decimal HEARTBEAT_MSGL 
		{
			get { return _HEARTBEAT.HEARTBEAT_MSGL; }
			set
			{
				decimal newValue = value;
				
				// Clamps to the range -999.000 to 9999.000 first. The validator then rejects steps
				// finer than 0.01, except at exactly 9999, and a rejected value leaves the old one
				// in place without error. For example, 7.5 is stored and 7.505 is ignored.
				if (newValue > 9999.000m)
				{
					newValue = 9999.000m;
				}
				if (newValue < -999.000m)
				{
					newValue = -999.000m;
				}
				
				if (IsValidHEARTBEAT_MSGL(newValue))
				{
					_HEARTBEAT.HEARTBEAT_MSGL = newValue;
					OnPropertyChanged("HEARTBEAT_MSGL");
				}
			}
		}

		public string HEARTBEAT_MSG 
		{
			get { return _HEARTBEAT.HEARTBEAT_MSG; }
			set
			{
				string newValue = value;
				
				// Null, or text over 8192 characters, is ignored without error.
				if (IsValidHEARTBEAT_MSG(newValue))
				{
					_HEARTBEAT.HEARTBEAT_MSG = newValue;
					OnPropertyChanged("HEARTBEAT_MSG");
				}
			}
		}

		public uint ID 
		{
			get { return _HEARTBEAT.ID; }
			set
			{
				uint newValue = value;
				
				if (newValue > (uint)4294967040)
				{
					newValue = (uint)4294967040;
				}
				if (newValue < (uint)0)
				{
					newValue = (uint)0;
				}
				
				if (IsValidID(newValue))
				{
					_HEARTBEAT.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel 
		{
			get { return _HEARTBEAT.RmrLabel; }
			set
			{
				string newValue = value;
				
				if (IsValidRmrLabel(newValue))
				{
					_HEARTBEAT.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}


		#endregion
		
		#region PARAMETER PROPERTIES

		public static uint HEARTBEAT_MSGL_ParameterNumber
		{
			get { return 0; }
		}

		public static uint HEARTBEAT_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint HEARTBEAT_MSGL_PropertyID
		{
			get { return 787; }
		}

		public static uint HEARTBEAT_MSG_ParameterNumber
		{
			get { return 1; }
		}

		public static uint HEARTBEAT_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint HEARTBEAT_MSG_PropertyID
		{
			get { return 788; }
		}

		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 1041; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		#endregion

		#region PUBLIC METHODS

		public virtual void SetDefaultValues()
		{
			HEARTBEAT_MSGL = 0.000m;
			HEARTBEAT_MSG = "";
			ID = 0;
			RmrLabel = "";
		}
		
		public void SetValues(CHEARTBEAT heartbeat)
		{
			HEARTBEAT_MSGL = heartbeat.HEARTBEAT_MSGL;
			HEARTBEAT_MSG = heartbeat.HEARTBEAT_MSG;
			ID = heartbeat.ID;
			RmrLabel = heartbeat.RmrLabel;
		}

		public override bool Equals(object other)
		{
			// Decimal == compares values, so 2.0 equals 2.000; strings compare character by
			// character.
			return((other is CHEARTBEAT) &&
				(_HEARTBEAT.HEARTBEAT_MSGL == ((CHEARTBEAT) other)._HEARTBEAT.HEARTBEAT_MSGL) &&
				(_HEARTBEAT.HEARTBEAT_MSG == ((CHEARTBEAT) other)._HEARTBEAT.HEARTBEAT_MSG) &&
				(_HEARTBEAT.ID == ((CHEARTBEAT) other)._HEARTBEAT.ID) &&
				(_HEARTBEAT.RmrLabel == ((CHEARTBEAT) other)._HEARTBEAT.RmrLabel));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			bool valid = IsValidHEARTBEAT_MSGL(_HEARTBEAT.HEARTBEAT_MSGL) ||
				IsValidHEARTBEAT_MSG(_HEARTBEAT.HEARTBEAT_MSG) ||
				IsValidID(_HEARTBEAT.ID) ||
				IsValidRmrLabel(_HEARTBEAT.RmrLabel);

			return valid;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string mySubBlock = string.Format	("{0},{1},", (UInt16)0,ID);
			GetEPAConfigString(mySubBlock, ref configString);
		}

		/// <summary>
		/// Appends two lines to the existing configString: parameter 0 (HEARTBEAT_MSGL, invariant
		/// culture) and parameter 1 (HEARTBEAT_MSG, as stored). With ID 7, the default length and
		/// an empty message, it adds "0,7,0,0,0.000\r\n" and "0,7,0,1,\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format	(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)0, HEARTBEAT_MSGL);

			configString = configString + string.Format	("{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)1, HEARTBEAT_MSG);

		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends; ID 7 gives "0,7".
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string suffix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Any sub-block other than 0, or any parameter other than 0 and 1, leaves macrostring
			// unchanged.
			if (subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, HEARTBEAT_MSGL); 
						return;	
					case 1:
						macrostring = string.Format("{0},{1}", prefix, HEARTBEAT_MSG); 
						return;	
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 4 + 0 + 0 = 4, so the reported length is "4" whatever the message length.
			uint myLength = HEARTBEAT_MSGL_MaxParameterSize +
				HEARTBEAT_MSG_MaxParameterSize +
				ID_MaxParameterSize;

			payloadLength = string.Format	("{0}",	myLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the encoded length field and then the message text after any existing
			// payload content. HEARTBEAT_MSGL is not derived from the message here, so it must
			// equal the message length for SetEPACommandPayload to read the text back.
			payload += C1Packet.ConvertNumberToString(HEARTBEAT_MSGL,
				HEARTBEAT_MSGL_MaxParameterSize,
				HEARTBEAT_MSGL.ToString().Length);

			payload += HEARTBEAT_MSG;
			
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			char[] charsToTrim = {'\0'};
			int payloadOffset = 0;
	
			HEARTBEAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, HEARTBEAT_MSGL_MaxParameterSize);

			int length = 0;
			// Convert.ToInt32 rounds to the nearest integer. A length of 3 takes the next three
			// characters as the message and trims NUL characters from both ends. Substring throws
			// ArgumentOutOfRangeException when fewer characters remain or the length is negative.
			length = Convert.ToInt32(HEARTBEAT_MSGL);

			HEARTBEAT_MSG = payload.Substring(payloadOffset, length).Trim(charsToTrim);
			payloadOffset += length;
			
		}

		#endregion

		#region PROTECTED METHODS

		protected bool IsValidHEARTBEAT_MSGL(decimal heartbeat_msgl)
		{
			bool valid = true;

			// Works in thousandths: the bounds become -999000 and 9999000. The step test needs the
			// scaled value to be a multiple of 10, so 0.01 is the finest step, with 9999 exempted
			// explicitly.
			if ((Convert.ToInt64((heartbeat_msgl * 1000)) < Convert.ToInt64((decimal)-999000000 / 1000)) || 
				(Convert.ToInt64((heartbeat_msgl * 1000)) > Convert.ToInt64((decimal)9999000000 / 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64((heartbeat_msgl * 1000)) % Convert.ToInt64((decimal)10000 / 1000) != 0) &&			    (heartbeat_msgl != (decimal)9999000 / 1000))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidHEARTBEAT_MSG(string heartbeat_msg)
		{
			bool valid = true;

			if ((heartbeat_msg == null) || (heartbeat_msg.Length < 0) || (heartbeat_msg.Length > 8192))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Labels allow up to 255 characters; null is rejected.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}

			return valid;
		}

		#endregion

		#region INotifyPropertyEvents

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only with a handler attached and _SendNotification set, which stays true
			// here. Handlers run synchronously inside the setter after the value is stored.
			if (PropertyChanged != null) 
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		
		#endregion

	}
}
