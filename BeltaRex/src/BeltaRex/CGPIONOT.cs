/*
 * Holds one notification record and converts it to and from configuration lines, macro text and a
 * command payload. The record has three text fields, each paired with a decimal field giving its
 * length, plus an ID and a label. Every write goes through a property setter that clamps numbers,
 * validates, stores into the private struct and raises PropertyChanged, so constructors, SetValues
 * and payload decoding all follow the same rules. The static parameter properties give each
 * field's index and encoded size; the index matches the config lines and macro switch, and the
 * sizes add up to the payload length.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Summary description for CGPIONOT.
	/// </summary>
	public class CGPIONOT : INotifyPropertyChanged
	{
		#region STRUCTS

		/// <summary>
		/// Private backing store for all eight values; only the properties below read or write it,
		/// and they apply the range and length checks.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1,  CharSet = CharSet.Auto)]
		private struct SGPIONOT
		{
			public decimal	GPIONOT_BXNL;
			public string	GPIONOT_BXN;
			public decimal	GPIONOT_PVL;
			public string	GPIONOT_PV;
			public decimal	GPIONOT_MSGL;
			public string	GPIONOT_MSG;
			public UInt32	ID;
			public string	RmrLabel;
		}
		
		#endregion

		#region CLASS VARIABLES

		private SGPIONOT _GPIONOT;
		private bool _SendNotification = true;
		
		#endregion

		public CGPIONOT()
		{
			// The struct's string fields start as null, so setting them to empty here means the
			// getters never return null, even before SetDefaultValues runs.
			_GPIONOT.GPIONOT_BXN = string.Empty;	
			_GPIONOT.GPIONOT_PV = string.Empty;	
			_GPIONOT.GPIONOT_MSG = string.Empty;	
			_GPIONOT.RmrLabel = string.Empty;	

			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the default constructor, so defaults are set and events raised before the
		/// copy; each copied value then passes the same setter checks.
		/// </summary>
		public CGPIONOT(CGPIONOT gpionot):this()
		{
			SetValues(gpionot);
		}

		~CGPIONOT()
		{
		}
		
		#region PUBLIC PROPERTIES
		
		public decimal GPIONOT_BXNL 
		{
			get { return _GPIONOT.GPIONOT_BXNL; }
			set
			{
				decimal newValue = value;
				
				// Out-of-range input is clamped rather than rejected: 12000 becomes 9999.000 and
				// -5000 becomes -999.000. A value that then fails the step check in
				// IsValidGPIONOT_BXNL is dropped without error and the old value stays;
				// GPIONOT_PVL and GPIONOT_MSGL work the same way.
				if (newValue > 9999.000m)
				{
					newValue = 9999.000m;
				}
				if (newValue < -999.000m)
				{
					newValue = -999.000m;
				}
				
				if (IsValidGPIONOT_BXNL(newValue))
				{
					_GPIONOT.GPIONOT_BXNL = newValue;
					OnPropertyChanged("GPIONOT_BXNL");
				}
			}
		}

		public string GPIONOT_BXN 
		{
			get { return _GPIONOT.GPIONOT_BXN; }
			set
			{
				string newValue = value;
				
				// A null string or one over 8192 characters is dropped without error, leaving the
				// previous text in place.
				if (IsValidGPIONOT_BXN(newValue))
				{
					_GPIONOT.GPIONOT_BXN = newValue;
					OnPropertyChanged("GPIONOT_BXN");
				}
			}
		}

		public decimal GPIONOT_PVL 
		{
			get { return _GPIONOT.GPIONOT_PVL; }
			set
			{
				decimal newValue = value;
				
				if (newValue > 9999.000m)
				{
					newValue = 9999.000m;
				}
				if (newValue < -999.000m)
				{
					newValue = -999.000m;
				}
				
				if (IsValidGPIONOT_PVL(newValue))
				{
					_GPIONOT.GPIONOT_PVL = newValue;
					OnPropertyChanged("GPIONOT_PVL");
				}
			}
		}

		public string GPIONOT_PV 
		{
			get { return _GPIONOT.GPIONOT_PV; }
			set
			{
				string newValue = value;
				
				if (IsValidGPIONOT_PV(newValue))
				{
					_GPIONOT.GPIONOT_PV = newValue;
					OnPropertyChanged("GPIONOT_PV");
				}
			}
		}

		public decimal GPIONOT_MSGL 
		{
			get { return _GPIONOT.GPIONOT_MSGL; }
			set
			{
				decimal newValue = value;
				
				if (newValue > 9999.000m)
				{
					newValue = 9999.000m;
				}
				if (newValue < -999.000m)
				{
					newValue = -999.000m;
				}
				
				if (IsValidGPIONOT_MSGL(newValue))
				{
					_GPIONOT.GPIONOT_MSGL = newValue;
					OnPropertyChanged("GPIONOT_MSGL");
				}
			}
		}

		public string GPIONOT_MSG 
		{
			get { return _GPIONOT.GPIONOT_MSG; }
			set
			{
				string newValue = value;
				
				if (IsValidGPIONOT_MSG(newValue))
				{
					_GPIONOT.GPIONOT_MSG = newValue;
					OnPropertyChanged("GPIONOT_MSG");
				}
			}
		}

		public uint ID 
		{
			get { return _GPIONOT.ID; }
			set
			{
				uint newValue = value;
				
				// Values above 4294967040 are pulled down to that ceiling before validation.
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
					_GPIONOT.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel 
		{
			get { return _GPIONOT.RmrLabel; }
			set
			{
				string newValue = value;
				
				// A null label or one longer than 255 characters is ignored and the old label
				// kept.
				if (IsValidRmrLabel(newValue))
				{
					_GPIONOT.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}


		#endregion
		
		#region PARAMETER PROPERTIES

		/// <summary>
		/// Parameter numbers 0 to 5 are the indexes written by GetEPAConfigString and matched in
		/// GetEPAMacroString. ID and RmrLabel also report 0 but are not written as parameters
		/// there.
		/// </summary>
		public static uint GPIONOT_BXNL_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// A size of 4 marks the numeric length fields, and the text fields report 0.
		/// GetEPAPayloadLength adds these sizes together.
		/// </summary>
		public static uint GPIONOT_BXNL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint GPIONOT_BXNL_PropertyID
		{
			get { return 1021; }
		}

		public static uint GPIONOT_BXN_ParameterNumber
		{
			get { return 1; }
		}

		public static uint GPIONOT_BXN_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint GPIONOT_BXN_PropertyID
		{
			get { return 1022; }
		}

		public static uint GPIONOT_PVL_ParameterNumber
		{
			get { return 2; }
		}

		public static uint GPIONOT_PVL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint GPIONOT_PVL_PropertyID
		{
			get { return 1023; }
		}

		public static uint GPIONOT_PV_ParameterNumber
		{
			get { return 3; }
		}

		public static uint GPIONOT_PV_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint GPIONOT_PV_PropertyID
		{
			get { return 1024; }
		}

		public static uint GPIONOT_MSGL_ParameterNumber
		{
			get { return 4; }
		}

		public static uint GPIONOT_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint GPIONOT_MSGL_PropertyID
		{
			get { return 1025; }
		}

		public static uint GPIONOT_MSG_ParameterNumber
		{
			get { return 5; }
		}

		public static uint GPIONOT_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint GPIONOT_MSG_PropertyID
		{
			get { return 1026; }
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

		/// <summary>
		/// Assigns through the setters, so each default is checked and raises PropertyChanged when
		/// a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GPIONOT_BXNL = 0.000m;
			GPIONOT_BXN = "";
			GPIONOT_PVL = 0.000m;
			GPIONOT_PV = "";
			GPIONOT_MSGL = 0.000m;
			GPIONOT_MSG = "";
			ID = 0;
			RmrLabel = "";
		}
		
		public void SetValues(CGPIONOT gpionot)
		{
			GPIONOT_BXNL = gpionot.GPIONOT_BXNL;
			GPIONOT_BXN = gpionot.GPIONOT_BXN;
			GPIONOT_PVL = gpionot.GPIONOT_PVL;
			GPIONOT_PV = gpionot.GPIONOT_PV;
			GPIONOT_MSGL = gpionot.GPIONOT_MSGL;
			GPIONOT_MSG = gpionot.GPIONOT_MSG;
			ID = gpionot.ID;
			RmrLabel = gpionot.RmrLabel;
		}

		/// <summary>
		/// Compares the stored struct fields directly. Decimal == compares numeric value, so 3.0
		/// and 3.000 are equal, and strings compare character by character.
		/// </summary>
		public override bool Equals(object other)
		{
			return((other is CGPIONOT) &&
				(_GPIONOT.GPIONOT_BXNL == ((CGPIONOT) other)._GPIONOT.GPIONOT_BXNL) &&
				(_GPIONOT.GPIONOT_BXN == ((CGPIONOT) other)._GPIONOT.GPIONOT_BXN) &&
				(_GPIONOT.GPIONOT_PVL == ((CGPIONOT) other)._GPIONOT.GPIONOT_PVL) &&
				(_GPIONOT.GPIONOT_PV == ((CGPIONOT) other)._GPIONOT.GPIONOT_PV) &&
				(_GPIONOT.GPIONOT_MSGL == ((CGPIONOT) other)._GPIONOT.GPIONOT_MSGL) &&
				(_GPIONOT.GPIONOT_MSG == ((CGPIONOT) other)._GPIONOT.GPIONOT_MSG) &&
				(_GPIONOT.ID == ((CGPIONOT) other)._GPIONOT.ID) &&
				(_GPIONOT.RmrLabel == ((CGPIONOT) other)._GPIONOT.RmrLabel));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			bool valid = IsValidGPIONOT_BXNL(_GPIONOT.GPIONOT_BXNL) ||
				IsValidGPIONOT_BXN(_GPIONOT.GPIONOT_BXN) ||
				IsValidGPIONOT_PVL(_GPIONOT.GPIONOT_PVL) ||
				IsValidGPIONOT_PV(_GPIONOT.GPIONOT_PV) ||
				IsValidGPIONOT_MSGL(_GPIONOT.GPIONOT_MSGL) ||
				IsValidGPIONOT_MSG(_GPIONOT.GPIONOT_MSG) ||
				IsValidID(_GPIONOT.ID) ||
				IsValidRmrLabel(_GPIONOT.RmrLabel);

			return valid;
		}

		/// <summary>
		/// Writes one line per parameter in the form "0,ID,0,param,value\r\n". With ID 5 and
		/// GPIONOT_BXNL 3.000, the first line is "0,5,0,0,3.000\r\n". Values use the invariant
		/// culture's formatting.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string mySubBlock = string.Format	("{0},{1},", (UInt16)0,ID);
			GetEPAConfigString(mySubBlock, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it, so the caller passes an empty string
		/// or one it wants extended. Only the six parameters are written; ID appears only in the
		/// prefix, and RmrLabel is not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Decimal fields use the invariant culture so the separator stays a period whatever
			// the machine's locale. Text fields are inserted as they are, with no quoting.
			configString = configString + string.Format	(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)0, GPIONOT_BXNL);

			configString = configString + string.Format	("{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)1, GPIONOT_BXN);

			configString = configString + string.Format	(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)2, GPIONOT_PVL);

			configString = configString + string.Format	("{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)3, GPIONOT_PV);

			configString = configString + string.Format	(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)4, GPIONOT_MSGL);

			configString = configString + string.Format	("{0}{1},{2},{3}\r\n",	configBeginning, (UInt16)0, (UInt16)5, GPIONOT_MSG);

		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending; ID 5 gives "0,5".
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string suffix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 0 is handled. Any other sub-block, or a parameter number above 5,
			// returns with macrostring unchanged.
			if (subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					case 0:
						// For example, prefix "M" with GPIONOT_BXNL 4.000 gives "M,4.000", because
						// decimals keep their stored scale.
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIONOT_BXNL); 
						return;	
					case 1:
						macrostring = string.Format("{0},{1}", prefix, GPIONOT_BXN); 
						return;	
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIONOT_PVL); 
						return;	
					case 3:
						macrostring = string.Format("{0},{1}", prefix, GPIONOT_PV); 
						return;	
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIONOT_MSGL); 
						return;	
					case 5:
						macrostring = string.Format("{0},{1}", prefix, GPIONOT_MSG); 
						return;	
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed sizes: 4+0+4+0+4+0+0 = 12, reported as "12". The text fields add
			// nothing, so the figure covers only the three length fields.
			uint myLength = GPIONOT_BXNL_MaxParameterSize +
				GPIONOT_BXN_MaxParameterSize +
				GPIONOT_PVL_MaxParameterSize +
				GPIONOT_PV_MaxParameterSize +
				GPIONOT_MSGL_MaxParameterSize +
				GPIONOT_MSG_MaxParameterSize +
				ID_MaxParameterSize;

			payloadLength = string.Format	("{0}",	myLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to whatever payload already holds: each length field, then the text it
			// describes, in the order SetEPACommandPayload reads them back. The length values are
			// not computed from the strings here, so GPIONOT_BXNL, GPIONOT_PVL and GPIONOT_MSGL
			// must already equal the text lengths for a round trip.
			payload += C1Packet.ConvertNumberToString(GPIONOT_BXNL,
				GPIONOT_BXNL_MaxParameterSize,
				GPIONOT_BXNL.ToString().Length);

			payload += GPIONOT_BXN;
			
			payload += C1Packet.ConvertNumberToString(GPIONOT_PVL,
				GPIONOT_PVL_MaxParameterSize,
				GPIONOT_PVL.ToString().Length);

			payload += GPIONOT_PV;
			
			payload += C1Packet.ConvertNumberToString(GPIONOT_MSGL,
				GPIONOT_MSGL_MaxParameterSize,
				GPIONOT_MSGL.ToString().Length);

			payload += GPIONOT_MSG;
			
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			char[] charsToTrim = {'\0'};
			// Cursor into payload. It is passed by ref to the number reader and is moved past each
			// text field by hand.
			int payloadOffset = 0;
	
			GPIONOT_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, GPIONOT_BXNL_MaxParameterSize);

			int length = 0;
			// Convert.ToInt32 rounds the decimal to the nearest whole number. The value is read
			// back through the property, so it reflects the setter's clamping.
			length = Convert.ToInt32(GPIONOT_BXNL);

			// Takes exactly that many characters and trims NUL characters from both ends; a length
			// of 5 over "AB" followed by three NULs yields "AB". Substring throws
			// ArgumentOutOfRangeException if fewer characters remain or the length is negative.
			GPIONOT_BXN = payload.Substring(payloadOffset, length).Trim(charsToTrim);
			payloadOffset += length;
			
			// The second and third pairs follow the same pattern. Each read starts at the offset
			// left by the one before, so the order of reads cannot change.
			GPIONOT_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, GPIONOT_PVL_MaxParameterSize);

			length = Convert.ToInt32(GPIONOT_PVL);

			GPIONOT_PV = payload.Substring(payloadOffset, length).Trim(charsToTrim);
			payloadOffset += length;
			
			GPIONOT_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, GPIONOT_MSGL_MaxParameterSize);

			length = Convert.ToInt32(GPIONOT_MSGL);

			GPIONOT_MSG = payload.Substring(payloadOffset, length).Trim(charsToTrim);
			payloadOffset += length;
			
		}

		#endregion

		#region PROTECTED METHODS

		protected bool IsValidGPIONOT_BXNL(decimal gpionot_bxnl)
		{
			bool valid = true;

			// Scales by 1000 to compare in thousandths, so the bounds work out to -999000 and
			// 9999000, i.e. -999.000 to 9999.000. Convert.ToInt64 rounds to the nearest integer,
			// with halves going to the even neighbour.
			if ((Convert.ToInt64((gpionot_bxnl * 1000)) < Convert.ToInt64((decimal)-999000000 / 1000)) || 
				(Convert.ToInt64((gpionot_bxnl* 1000)) > Convert.ToInt64((decimal)9999000000 / 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64((gpionot_bxnl * 1000)) % Convert.ToInt64((decimal)10000 / 1000) != 0) &&			    (gpionot_bxnl != (decimal)9999000 / 1000))
			{
				// Reached when the scaled value is not a multiple of 10, which means a step finer
				// than 0.01, and the value is not exactly 9999. For example, 1.25 passes (1250)
				// and 1.255 fails (1255).
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIONOT_BXN(string gpionot_bxn)
		{
			bool valid = true;

			// Empty strings pass; null and anything over 8192 characters fail.
			if ((gpionot_bxn == null) || (gpionot_bxn.Length < 0) || (gpionot_bxn.Length > 8192))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIONOT_PVL(decimal gpionot_pvl)
		{
			bool valid = true;

			if ((Convert.ToInt64((gpionot_pvl * 1000)) < Convert.ToInt64((decimal)-999000000 / 1000)) || 
				(Convert.ToInt64((gpionot_pvl * 1000)) > Convert.ToInt64((decimal)9999000000 / 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64((gpionot_pvl * 1000)) % Convert.ToInt64((decimal)10000 / 1000) != 0) &&			    (gpionot_pvl != (decimal)9999000 / 1000))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIONOT_PV(string gpionot_pv)
		{
			bool valid = true;

			if ((gpionot_pv == null) || (gpionot_pv.Length < 0) || (gpionot_pv.Length > 8192))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIONOT_MSGL(decimal gpionot_msgl)
		{
			bool valid = true;

			if ((Convert.ToInt64((gpionot_msgl * 1000)) < Convert.ToInt64((decimal)-999000000 / 1000)) || 
				(Convert.ToInt64((gpionot_msgl * 1000)) > Convert.ToInt64((decimal)9999000000 / 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64((gpionot_msgl * 1000)) % Convert.ToInt64((decimal)10000 / 1000) != 0) &&			    (gpionot_msgl != (decimal)9999000 / 1000))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIONOT_MSG(string gpionot_msg)
		{
			bool valid = true;

			if ((gpionot_msg == null) || (gpionot_msg.Length < 0) || (gpionot_msg.Length > 8192))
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

			// The label limit is 255 characters, shorter than the 8192 allowed for the text
			// fields.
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
			// Raised only when a handler is attached and _SendNotification is set; that flag stays
			// true in this class. Handlers run synchronously inside the setter, after the new
			// value is stored.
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
