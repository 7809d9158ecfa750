/*
 * Holds a Telco Rx inquiry result (dialed digits, caller ID, call direction, off-hook duration and
 * hook state) together with an ID and a label. It converts the record to and from a fixed-width
 * command payload and builds group and macro strings for sub-block 9. Every write, including those
 * from the constructors, SetValues and SetEPACommandPayload, passes through a property setter.
 * Each setter clamps numbers to their range, rejects invalid values silently, stores into the
 * private struct and raises PropertyChanged. GetEPACommandPayload and SetEPACommandPayload must
 * agree on field order and widths; the *_MaxParameterSize properties supply those widths.
 */
using System;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017TelcoRxINQUIRE : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all seven values; properties, Equals and GetHashCode read it directly.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		struct STIMP017TelcoRxINQUIRE
		{
			public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
			public string INQUIRE_CALLER_ID;
			public byte INQUIRE_DIRECTION;
			public uint INQUIRE_OFF_HOOK_DURATION;
			public byte INQUIRE_HOOK;
			public uint ID;
			public string RmrLabel;
		}

		private STIMP017TelcoRxINQUIRE _TIMP017TelcoRxINQUIRE;

		/// <summary>
		/// OnPropertyChanged raises events only while this is true.
		/// </summary>
		private bool _SendNotification = true;

		//Constructors
		public CTIMP017TelcoRxINQUIRE()
		{
			//Initialize
			_TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = string.Empty;
			// String fields start non-null before SetDefaultValues assigns them through the
			// setters.
			_TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID = string.Empty;
			_TIMP017TelcoRxINQUIRE.RmrLabel = string.Empty;

			// SetDefaultValues is virtual, so an override in a derived type runs here, before the
			// derived constructor body.
			SetDefaultValues();
		}

		public CTIMP017TelcoRxINQUIRE
		(
			CTIMP017TelcoRxINQUIRE timp017telcorxinquire
		):
		this()
		{
			// Defaults are already in place from this(), so any value the setters reject leaves
			// the default rather than an unset field.
			SetValues(timp017telcorxinquire);
		}

		//Destructor
		~CTIMP017TelcoRxINQUIRE()
		{}

		//Members
		//INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK - Number dialed since off hook, or initial dialed digits
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
			}
			set
			{
				string _inquire_digits_dialed_since_off_hook = value;

				// Null, or more than 128 characters, is ignored; the old value stays and no event
				// fires.
				if(IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_inquire_digits_dialed_since_off_hook) == true)
				{
					_TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = _inquire_digits_dialed_since_off_hook;
					OnPropertyChanged("INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK");
				}
			}
		}

		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber
		{
			get
			{
				// The value GetEPAMacroString tests for to return the dialed digits.
				return 1;
			}
		}

		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize
		{
			get
			{
				// Fixed payload width; the setter's 128-character limit means padding never leaves
				// the field longer than this.
				return 128;
			}
		}

		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_PropertyID
		{
			get
			{
				return 99;
			}
		}

		//INQUIRE_CALLER_ID - Caller ID
		public string INQUIRE_CALLER_ID
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID;
			}
			set
			{
				string _inquire_caller_id = value;

				// Null, or more than 256 characters, is ignored, which keeps the field within its
				// 256-character payload width.
				if(IsValidINQUIRE_CALLER_ID(_inquire_caller_id) == true)
				{
					_TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID = _inquire_caller_id;
					OnPropertyChanged("INQUIRE_CALLER_ID");
				}
			}
		}

		public static uint INQUIRE_CALLER_ID_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint INQUIRE_CALLER_ID_MaxParameterSize
		{
			get
			{
				// Fixed payload width, matching the 256-character validation limit.
				return 256;
			}
		}

		public static uint INQUIRE_CALLER_ID_PropertyID
		{
			get
			{
				return 100;
			}
		}

		//INQUIRE_DIRECTION - Call Directon, Outbound or Inbound, local station perspective
		public byte INQUIRE_DIRECTION
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION;
			}
			set
			{
				byte _inquire_direction = value;

				// Values above 1 are clamped, so 7 is stored as 1; only 0 and 1 ever reach the
				// struct.
				if(_inquire_direction > 1)
				{
					_inquire_direction = 1;
				}
				if(_inquire_direction < 0)
				{
					_inquire_direction = 0;
				}

				if(IsValidINQUIRE_DIRECTION(_inquire_direction) == true)
				{
					_TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION = _inquire_direction;
					OnPropertyChanged("INQUIRE_DIRECTION");
				}
			}
		}

		public static uint INQUIRE_DIRECTION_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint INQUIRE_DIRECTION_MaxParameterSize
		{
			get
			{
				// Fixed width of the direction field in the payload.
				return 3;
			}
		}

		public static uint INQUIRE_DIRECTION_PropertyID
		{
			get
			{
				return 101;
			}
		}

		//INQUIRE_OFF_HOOK_DURATION - Time since off hook in milliseconds
		public uint INQUIRE_OFF_HOOK_DURATION
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION;
			}
			set
			{
				uint _inquire_off_hook_duration = value;

				// Durations above 99999999 are stored as 99999999, which has 8 digits and fits the
				// 10-character payload width.
				if(_inquire_off_hook_duration > 99999999)
				{
					_inquire_off_hook_duration = 99999999;
				}
				if(_inquire_off_hook_duration < 0)
				{
					_inquire_off_hook_duration = 0;
				}

				if(IsValidINQUIRE_OFF_HOOK_DURATION(_inquire_off_hook_duration) == true)
				{
					_TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION = _inquire_off_hook_duration;
					OnPropertyChanged("INQUIRE_OFF_HOOK_DURATION");
				}
			}
		}

		public static uint INQUIRE_OFF_HOOK_DURATION_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint INQUIRE_OFF_HOOK_DURATION_MaxParameterSize
		{
			get
			{
				// Fixed payload width; the largest allowed duration, 99999999, uses 8 of these
				// characters.
				return 10;
			}
		}

		public static uint INQUIRE_OFF_HOOK_DURATION_PropertyID
		{
			get
			{
				return 102;
			}
		}

		//INQUIRE_HOOK - Current hook state
		public byte INQUIRE_HOOK
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.INQUIRE_HOOK;
			}
			set
			{
				byte _inquire_hook = value;

				// Clamped like INQUIRE_DIRECTION: anything above 1 becomes 1.
				if(_inquire_hook > 1)
				{
					_inquire_hook = 1;
				}
				if(_inquire_hook < 0)
				{
					_inquire_hook = 0;
				}

				if(IsValidINQUIRE_HOOK(_inquire_hook) == true)
				{
					_TIMP017TelcoRxINQUIRE.INQUIRE_HOOK = _inquire_hook;
					OnPropertyChanged("INQUIRE_HOOK");
				}
			}
		}

		public static uint INQUIRE_HOOK_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint INQUIRE_HOOK_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint INQUIRE_HOOK_PropertyID
		{
			get
			{
				return 103;
			}
		}

		//ID
		public uint ID
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.ID;
			}
			set
			{
				uint _id = value;

				// Values above 4294967040 are clamped to 4294967040.
				if(_id > 4294967040)
				{
					_id = 4294967040;
				}
				if(_id < 0)
				{
					_id = 0;
				}

				if(IsValidID(_id) == true)
				{
					_TIMP017TelcoRxINQUIRE.ID = _id;
					OnPropertyChanged("ID");
				}
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				// Zero, so ID contributes nothing to the payload length and is not part of the
				// payload.
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 1041;
			}
		}

		//RmrLabel
		public string RmrLabel
		{
			get
			{
				return _TIMP017TelcoRxINQUIRE.RmrLabel;
			}
			set
			{
				string _rmrlabel = value;

				// Null, or more than 255 characters, is ignored.
				if(IsValidRmrLabel(_rmrlabel) == true)
				{
					_TIMP017TelcoRxINQUIRE.RmrLabel = _rmrlabel;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				// Zero, so RmrLabel is left out of the payload and its length.
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}


		//Methods
		//Set Defaults
		public virtual void SetDefaultValues()
		{
			INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK="";
			INQUIRE_CALLER_ID="";
			INQUIRE_DIRECTION=0;
			INQUIRE_OFF_HOOK_DURATION=0;
			INQUIRE_HOOK=0;
			ID=0;
			RmrLabel="";
		}

		//Set Values
		public void SetValues
		(
			CTIMP017TelcoRxINQUIRE timp017telcorxinquire
		)
		{
			// Each value is revalidated by its setter; a null argument throws
			// NullReferenceException.
			INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = timp017telcorxinquire.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
			INQUIRE_CALLER_ID = timp017telcorxinquire.INQUIRE_CALLER_ID;
			INQUIRE_DIRECTION = timp017telcorxinquire.INQUIRE_DIRECTION;
			INQUIRE_OFF_HOOK_DURATION = timp017telcorxinquire.INQUIRE_OFF_HOOK_DURATION;
			INQUIRE_HOOK = timp017telcorxinquire.INQUIRE_HOOK;
			ID = timp017telcorxinquire.ID;
			RmrLabel = timp017telcorxinquire.RmrLabel;
		}

		//Equals
		public override bool Equals(object other)
		{
			if (other is CTIMP017TelcoRxINQUIRE)
			{
				// Compares every stored field; strings by content, so two records with equal text
				// are equal.
				return ((this._TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) && (this._TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID) && (this._TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION) && (this._TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION) && (this._TIMP017TelcoRxINQUIRE.INQUIRE_HOOK == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_HOOK) && (this._TIMP017TelcoRxINQUIRE.ID == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.ID) && (this._TIMP017TelcoRxINQUIRE.RmrLabel == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.RmrLabel));
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				// Combines the same seven fields Equals compares, so equal records hash alike;
				// null strings count as 0 and unchecked lets the multiply wrap instead of
				// throwing.
				hash = hash * 31 + (_TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == null ? 0 : _TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.GetHashCode());
				hash = hash * 31 + (_TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID == null ? 0 : _TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID.GetHashCode());
				hash = hash * 31 + _TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION.GetHashCode();
				hash = hash * 31 + _TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION.GetHashCode();
				hash = hash * 31 + _TIMP017TelcoRxINQUIRE.INQUIRE_HOOK.GetHashCode();
				hash = hash * 31 + _TIMP017TelcoRxINQUIRE.ID.GetHashCode();
				hash = hash * 31 + (_TIMP017TelcoRxINQUIRE.RmrLabel == null ? 0 : _TIMP017TelcoRxINQUIRE.RmrLabel.GetHashCode());
				return hash;
			}
		}

		//Validate
		public virtual bool IsValid()
		{
			// True when at least one of the seven field checks passes.
			return IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) || IsValidINQUIRE_CALLER_ID(_TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID) || IsValidINQUIRE_DIRECTION(_TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION) || IsValidINQUIRE_OFF_HOOK_DURATION(_TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION) || IsValidINQUIRE_HOOK(_TIMP017TelcoRxINQUIRE.INQUIRE_HOOK) || IsValidID(_TIMP017TelcoRxINQUIRE.ID) || IsValidRmrLabel(_TIMP017TelcoRxINQUIRE.RmrLabel);
		}

		//GetEPAConfigString
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 12 the prefix is "9,12,".
			string configBeginning = string.Format("{0},{1},", 9, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, /*byref*/ ref string configString)
		{
		}

		//GetEPAGroupConfigString
		public virtual void GetEPAGroupConfigString(/*byref*/ ref string configString)
		{
			// Overwrites configString with "9,<ID>", e.g. "9,12".
			configString = string.Format("{0},{1}", 9, ID);
		}

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, /*byref*/ ref string macrostring)
        {
            string sparameterdata = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Parameter numbers 1 to 5 match the *_ParameterNumber values; any other sub-block or
            // number leaves macrostring unchanged.
            if (subBlockNumber == 9)
            {
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK);
                }

                if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, INQUIRE_CALLER_ID);
                }

                if (parameterNumber == 3)
                {
                    macrostring = string.Format("{0},{1}", prefix, INQUIRE_DIRECTION);
                }

                if (parameterNumber == 4)
                {
                    macrostring = string.Format("{0},{1}", prefix, INQUIRE_OFF_HOOK_DURATION);
                }

                if (parameterNumber == 5)
                {
                    macrostring = string.Format("{0},{1}", prefix, INQUIRE_HOOK);
                }
            }
        }

		//GetEPAPayloadLength
		public virtual void GetEPAPayloadLength(/*byref*/ ref string payloadLength)
		{
			// 128 + 256 + 3 + 10 + 3 + 0 = 400 characters, the total width of the payload written
			// by GetEPACommandPayload.
			uint iPayloadLength = INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize + 
				INQUIRE_CALLER_ID_MaxParameterSize + 
				INQUIRE_DIRECTION_MaxParameterSize + 
				INQUIRE_OFF_HOOK_DURATION_MaxParameterSize + 
				INQUIRE_HOOK_MaxParameterSize + 
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", 
				iPayloadLength);
		}

		//GetEPACommandPayload
		public virtual void GetEPACommandPayload(/*byref*/ ref string payload)
		{
			// Fields are appended in the same order that SetEPACommandPayload reads them. The
			// two strings are padded with NUL characters to their fixed widths.
			payload = payload + INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.PadRight((int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize, '\0');
			// PadRight never truncates, but the 256-character validation limit keeps this segment
			// at exactly 256 characters.
			payload = payload + INQUIRE_CALLER_ID.PadRight((int)INQUIRE_CALLER_ID_MaxParameterSize, '\0');
			// The three numeric fields follow the two strings in parameter-number order:
			// direction, duration, hook.
			payload = payload + C1Packet.ConvertNumberToString(INQUIRE_DIRECTION,	INQUIRE_DIRECTION_MaxParameterSize, INQUIRE_DIRECTION.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(INQUIRE_OFF_HOOK_DURATION,	INQUIRE_OFF_HOOK_DURATION_MaxParameterSize, INQUIRE_OFF_HOOK_DURATION.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(INQUIRE_HOOK,	INQUIRE_HOOK_MaxParameterSize, INQUIRE_HOOK.ToString().Length);
		}

		//SetEPACommandPayload
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// The first 128 characters are the dialed digits; trimming removes the NUL padding. A
			// payload shorter than 384 characters makes one of these Substring calls throw
			// ArgumentOutOfRangeException.
			INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = payload.Substring(index, (int)(INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize)).Trim('\0');
			// Advances past the fixed-width field so the caller ID read starts at offset 128.
			index = index + (int)(INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize);
			INQUIRE_CALLER_ID = payload.Substring(index, (int)(INQUIRE_CALLER_ID_MaxParameterSize)).Trim('\0');
			// Index is now 384, where the numeric fields begin.
			index = index + (int)(INQUIRE_CALLER_ID_MaxParameterSize);
			// The same index is passed by reference to each call, so wherever one read leaves it
			// is where the next read starts; parsed values still pass through the clamping
			// setters.
			INQUIRE_DIRECTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, /*byref*/ ref index, INQUIRE_DIRECTION_MaxParameterSize));
			INQUIRE_OFF_HOOK_DURATION = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, /*byref*/ ref index, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize));
			INQUIRE_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, /*byref*/ ref index, INQUIRE_HOOK_MaxParameterSize));
		}

		protected bool IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(string inquire_digits_dialed_since_off_hook)
		{
			bool valid = true;

			if (inquire_digits_dialed_since_off_hook == null)
			{
				valid = false;
			}
			else
			{
				// Empty strings pass; only lengths over 128 fail.
				if(inquire_digits_dialed_since_off_hook.Length <0 || inquire_digits_dialed_since_off_hook.Length > 128)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidINQUIRE_CALLER_ID(string inquire_caller_id)
		{
			bool valid = true;

			if (inquire_caller_id == null)
			{
				valid = false;
			}
			else
			{
				// Empty strings pass; only lengths over 256 fail.
				if(inquire_caller_id.Length <0 || inquire_caller_id.Length > 256)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidINQUIRE_DIRECTION(byte inquire_direction)
		{
			bool valid = true;

			// Only 0 and 1 pass; the setter has already clamped larger values to 1.
			if (inquire_direction < 0 || inquire_direction > 1)
			{
				valid = false;
			}
			else
			{
				if (inquire_direction % 1 != 0 && inquire_direction != 1)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidINQUIRE_OFF_HOOK_DURATION(uint inquire_off_hook_duration)
		{
			bool valid = true;

			// Accepts 0 through 99999999 inclusive.
			if (inquire_off_hook_duration < 0 || inquire_off_hook_duration > 99999999)
			{
				valid = false;
			}
			else
			{
				if (inquire_off_hook_duration % 1 != 0 && inquire_off_hook_duration != 99999999)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidINQUIRE_HOOK(byte inquire_hook)
		{
			bool valid = true;

			// Only 0 and 1 pass.
			if (inquire_hook < 0 || inquire_hook > 1)
			{
				valid = false;
			}
			else
			{
				if (inquire_hook % 1 != 0 && inquire_hook != 1)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// Accepts up to 4294967040; the setter clamps anything above that first.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else
			{
				if (id % 1 != 0 && id != 4294967040)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null)
			{
				valid = false;
			}
			else
			{
				// Empty strings pass; only lengths over 255 fail.
				if(rmrlabel.Length <0 || rmrlabel.Length > 255)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// No event is raised when no handler is attached or notifications are switched off.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
    }
}
