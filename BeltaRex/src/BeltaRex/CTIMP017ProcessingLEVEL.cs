/*
 * Holds the settings of one level block (gain, mute, maximum and minimum gain, a label, an ID and
 * a second label) and turns them into protocol text and back. Every write goes through a property
 * setter that clamps numbers to fixed limits, runs a validator that silently drops values it
 * rejects, and raises PropertyChanged for accepted ones. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all write through that path. The config and macro methods use
 * each field's parameter number as a literal, and the payload methods read the static wire widths.
 * GetEPACommandPayload and SetEPACommandPayload must keep the same field order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017ProcessingLEVEL : INotifyPropertyChanged
	{		
		/// <summary>
		/// Backing store for every public property; Equals compares these members directly instead
		/// of going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP017ProcessingLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
			public string TIMP017ProcessingLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
		};

		/// <summary>
		/// A mutable struct held in a field, so setters can assign its members in place; if it were
		/// exposed through a property, those member assignments would not compile because a
		/// property returns a copy.
		/// </summary>
		private STIMP017ProcessingLEVEL _TIMP017ProcessingLEVEL = new STIMP017ProcessingLEVEL();
		
		private bool _SendNotification = true;

		public CTIMP017ProcessingLEVEL()
		{
			// Both strings get a non-null value before the virtual SetDefaultValues runs, so they
			// hold one even if a subclass override does not assign them.
			_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP017ProcessingLEVEL.RmrLabel = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017ProcessingLEVEL(CTIMP017ProcessingLEVEL timp017processinglevel)
			:this()
		{
			// this() has already applied defaults. The copy then goes through the setters, so each
			// value is re-clamped and re-checked, and no handler can be attached yet to receive
			// events. A null argument throws NullReferenceException inside SetValues.
			SetValues(timp017processinglevel);
		}

		~CTIMP017ProcessingLEVEL()
		{
		}

		public decimal LEVEL_GAIN
		{
			get
			{
				return _TIMP017ProcessingLEVEL.LEVEL_GAIN;
			}
			set
			{
				// Clamps first, then validates. 25 becomes 20 and is stored, and -80 becomes -65.
				// 3.25 stays in range but fails the 0.5 step check, so the old value is kept and
				// no event is raised. An accepted value raises PropertyChanged even when it equals
				// the current one.
				decimal m = value;
				if ( m > 20.000M ) {
					m = 20.000M;
				}
				if ( m < -65.000M ) {
					m =  -65.000M;
				}
				if ( IsValidLEVEL_GAIN(m) )
				{
					_TIMP017ProcessingLEVEL.LEVEL_GAIN = m;
					OnPropertyChanged("LEVEL_GAIN");
				}
			}
		}

		public byte LEVEL_MUTE
		{
			get
			{
				return _TIMP017ProcessingLEVEL.LEVEL_MUTE;
			}
			set
			{
				byte m = value;
				// Values above 2 become 2, so 5 is stored as 2; 0, 1 and 2 pass the check
				// unchanged.
				if ( m > 2 ) {
					m = 2;
				}
				if ( m < 0 ) {
					m = 0;
				}
				if ( IsValidLEVEL_MUTE(m) )
				{
					_TIMP017ProcessingLEVEL.LEVEL_MUTE = m;
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}

		public decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				// Same limits and 0.5 step as LEVEL_GAIN: 19.5 is kept and 19.75 is dropped.
				decimal m = value;
				if ( m > 20.000M ) {
					m = 20.000M;
				}
				if ( m < -65.000M ) {
					m =  -65.000M;
				}
				if ( IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(m) )
				{
					_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = m;
					OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				// Same limits and 0.5 step as LEVEL_GAIN: -64.5 is kept and -64.25 is dropped.
				decimal m = value;
				if ( m > 20.000M ) {
					m = 20.000M;
				}
				if ( m < -65.000M ) {
					m =  -65.000M;
				}
				if ( IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(m) )
				{
					_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = m;
					OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public string TIMP017ProcessingLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL;
			}
			set
			{
				string m = value;
				// No clamping or truncation: null or a string longer than 129 characters is
				// dropped, and the old label stays.
				if ( IsValidTIMP017ProcessingLEVEL_LEVEL_LABEL(m) )
				{
					_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL = m;
					OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_LABEL");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP017ProcessingLEVEL.ID;
			}
			set
			{
				uint m = value;
				// Values above 4294967040 are capped to it, so IsValidID accepts whatever this
				// setter passes on.
				if ( m > 4294967040 ) {
					m = 4294967040;
				}
				if ( m < 0 ) {
					m = 0;
				}
				if ( IsValidID(m) )
				{
					_TIMP017ProcessingLEVEL.ID = m;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingLEVEL.RmrLabel;
			}
			set
			{
				string m = value;
				// Null or a string longer than 255 characters is dropped, and the old label stays.
				if ( IsValidRmrLabel(m) )
				{
					_TIMP017ProcessingLEVEL.RmrLabel = m;
					OnPropertyChanged("RmrLabel");
				}
			}
		}


		/// <summary>
		/// Parameter numbers 1, 2, 6, 7 and 8 match the literal codes written by GetEPAConfigString
		/// and switched on in GetEPAMacroString; changing one here does not change those literals.
		/// </summary>
		static public uint LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Wire widths: GetEPAPayloadLength sums them, and the command payload methods pass them as
		/// field sizes.
		/// </summary>
		static public uint LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		static public uint LEVEL_GAIN_PropertyID
		{
			get
			{
				return 59;
			}
		}

		static public uint LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		static public uint LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		static public uint LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 286;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 287;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// The width 129 is also written out literally in GetEPACommandPayload,
		/// SetEPACommandPayload and the label validator, so all four must change together.
		/// </summary>
		static public uint TIMP017ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				return 129;
			}
		}

		static public uint TIMP017ProcessingLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 288;
			}
		}

		static public uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// ID and RmrLabel have width 0 and are not part of the command payload.
		/// </summary>
		static public uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		static public uint ID_PropertyID
		{
			get
			{
				return 1041;
			}
		}

		static public uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		static public uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		static public uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		 

		/// <summary>
		/// Assigns through the setters, so defaults are validated and raise PropertyChanged if
		/// handlers are attached. Gain 0 and the limits 20 and -65 all lie on the 0.5 grid, so each
		/// one is accepted.
		/// </summary>
		virtual public void SetDefaultValues()
		{
			LEVEL_GAIN = 0.000M;
			LEVEL_MUTE = 0;
			TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = 20.000M;
			TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = -65.000M;
			TIMP017ProcessingLEVEL_LEVEL_LABEL = string.Empty;
			ID = 0;
			RmrLabel = string.Empty;
		}

		/// <summary>
		/// Copies field by field through the setters; a null argument throws NullReferenceException
		/// on the first read.
		/// </summary>
		public void SetValues(CTIMP017ProcessingLEVEL timp017processinglevel)
		{
			LEVEL_GAIN = timp017processinglevel.LEVEL_GAIN;
			LEVEL_MUTE = timp017processinglevel.LEVEL_MUTE;
			TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
			TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
			TIMP017ProcessingLEVEL_LEVEL_LABEL = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_LABEL;
			ID = timp017processinglevel.ID;
			RmrLabel = timp017processinglevel.RmrLabel;
		}

		public override bool Equals(Object other)
		{
			// Decimals compare by value, so 1.5M equals 1.50M even though they print differently;
			// strings compare ordinally.
			return other is CTIMP017ProcessingLEVEL &&
				this._TIMP017ProcessingLEVEL.LEVEL_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.LEVEL_GAIN &&
				this._TIMP017ProcessingLEVEL.LEVEL_MUTE == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.LEVEL_MUTE &&
				this._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN &&
				this._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN &&
				this._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL &&
				this._TIMP017ProcessingLEVEL.ID == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.ID &&
				this._TIMP017ProcessingLEVEL.RmrLabel == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.RmrLabel;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		virtual public bool IsValid()
		{
			return IsValidLEVEL_GAIN(_TIMP017ProcessingLEVEL.LEVEL_GAIN) ||
				IsValidLEVEL_MUTE(_TIMP017ProcessingLEVEL.LEVEL_MUTE) ||
				IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP017ProcessingLEVEL_LEVEL_LABEL(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP017ProcessingLEVEL.ID) ||
				IsValidRmrLabel(_TIMP017ProcessingLEVEL.RmrLabel);
		}

		/// <summary>
		/// Block type 1. With ID 0 and default gain this yields lines such as "1,0,1,1,0.000\r\n".
		/// Decimals keep their scale and use the invariant culture's separator.
		/// </summary>
		virtual public void GetEPAConfigString(ref string configString)
		{
			// The prefix is block type 1 followed by this object's ID, so ID 12 gives "1,12,".
			string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces; a null configString is treated as empty by string
			// concatenation. Each line holds the prefix, sub-block 1, the parameter number and the
			// value.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, this.LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, this.LEVEL_MUTE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 8, this.TIMP017ProcessingLEVEL_LEVEL_LABEL);
		}		

		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with block type and ID and no trailing comma, so ID 12 gives
			// "1,12".
			configString = string.Format("{0},{1}", (ushort)1, this.ID);
		}


		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroheader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 1 is answered, and any other sub-block or parameter number leaves
			// macrostring as it was. The result is the prefix, a comma and the value, so prefix
			// "M" with LEVEL_MUTE 1 gives "M,1".
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
						break;
					case 6:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN);
						break;
					case 7:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN);
						break;
					case 8:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingLEVEL_LEVEL_LABEL);
						break;
				}
			}
		}

		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the wire widths: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the text "151".
			uint length = LEVEL_GAIN_MaxParameterSize
 + LEVEL_MUTE_MaxParameterSize
 + TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
 + TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
 + TIMP017ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
 + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		virtual public void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in the order gain, mute, maximum gain, minimum gain, label,
			// which is the order SetEPACommandPayload reads them back; ID is not sent.
			payload += C1Packet.ConvertNumberToString(this.LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, this.LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, this.LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label setter caps the label at 129 characters, so padding with '\0' always
			// yields exactly 129 characters.
			payload += this.TIMP017ProcessingLEVEL_LEVEL_LABEL.PadRight(129, '\0');
		}

		virtual public void SetEPACommandPayload(string payload)
		{
			// One cursor for all reads. It is passed by ref to each number read and then gives the
			// label's start, so the reads must stay in step with GetEPACommandPayload.
			int currentbyte = 0;
			// Values land through the setters, so out-of-range numbers are clamped and off-grid
			// gains are dropped without any error.
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentbyte, LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte rounds the decimal and throws OverflowException outside 0 to 255; the
			// setter then turns values 3 to 255 into 2.
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentbyte, LEVEL_MUTE_MaxParameterSize));
			TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentbyte, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentbyte, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain,
			// and Trim strips '\0' padding from both ends.
			TIMP017ProcessingLEVEL_LEVEL_LABEL = payload.Substring(currentbyte, 129).Trim('\0');
			currentbyte += 129;
		}

		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool isvalid = true;
			// Works on the value times 1000, rounded to a whole number. The range is -65000 to
			// 20000, and the step check needs a multiple of 500: -12.5 gives -12500 and passes,
			// while 0.25 gives 250 and fails. Because of the rounding, 3.5004 gives 3500 and
			// passes.
			if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
			Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.000M * 1000)) {
				isvalid = false;
			}
			else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && level_gain != 20.000M) {
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool isvalid = true;
			// Accepts 0, 1 and 2.
			if (level_mute < 0 || level_mute > 2) {
				isvalid = false;
			}
			else if (level_mute % 1 != 0 && level_mute != 2) {
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp017processinglevel_level_max_gain)
		{
			bool isvalid = true;
			if (Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
			Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000)) {
				isvalid = false;
			}
			else if (Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && timp017processinglevel_level_max_gain != 20.000M) {
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp017processinglevel_level_min_gain)
		{
			bool isvalid = true;
			if (Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
			Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000)) {
				isvalid = false;
			}
			else if (Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && timp017processinglevel_level_min_gain != 20.000M) {
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_LABEL(string timp017processinglevel_level_label)
		{
			bool isvalid = true;
			// Empty strings pass; null and lengths over 129 fail.
			if (timp017processinglevel_level_label == null || timp017processinglevel_level_label.Length < 0 || timp017processinglevel_level_label.Length >129) {
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
			// Accepts 0 through 4294967040.
			if (id < 0 || id > 4294967040) {
				isvalid = false;
			}
			else if (id % 1 != 0 && id != 4294967040) {
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isvalid = true;
			// Empty strings pass; null and lengths over 255 fail.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length >255) {
				isvalid = false;
			}
			return isvalid;
		}

		virtual public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when at least one handler is attached and _SendNotification is set; the
			// setters call this only after storing an accepted value.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

	}
}
