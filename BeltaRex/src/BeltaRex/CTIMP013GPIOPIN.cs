/*
 * Holds one GPIO pin's mode, state, ID and label, and turns mode and state into config lines,
 * macro strings and a fixed-width command payload, and back again. Setters clamp mode to 1–4 and
 * state to 0–7, validate, store in the private struct and raise PropertyChanged only for accepted
 * values. CTIMP013GPIO calls GetEPAConfigString with its own "21,<ID>," prefix and calls
 * GetEPAMacroString for sub-block 1, so those outputs carry the parent's numbers. The payload
 * methods rely on C1Packet to pack and unpack each value within its MaxParameterSize width, mode
 * first and then state.
 */
using System;

using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;

// Custom includes
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP013GPIOPIN : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMP013GPIOPIN
		{
			public byte PIN_MODE;
			public UInt16 PIN_STATE;
			public UInt32 ID;
			public string RmrLabel;
		}

		private STIMP013GPIOPIN _TIMP013GPIOPIN;

		// Used to send notification
		private bool _SendNotification = true;

		public CTIMP013GPIOPIN()
		{
			// Starts the label as an empty string rather than the struct's default null.
			_TIMP013GPIOPIN.RmrLabel = String.Empty;

			SetDefaultValues();
		}
		public CTIMP013GPIOPIN(CTIMP013GPIOPIN timp013gpiopin)
			: this()
		{
			// Overwrites the defaults set by this() with the source's values.
			SetValues(timp013gpiopin);
		}
		~CTIMP013GPIOPIN()
		{
		}

		#region Property Get and Set Definitions
		public byte PIN_MODE
		{
			get
			{
				return _TIMP013GPIOPIN.PIN_MODE;
			}
			set
			{
				// Clamps into 1–4: 0 becomes 1 and 9 becomes 4, so every input ends up stored.
				byte tmp = value;

				// Check maximum and minimum values
                if (tmp > (byte)4)
					tmp = (byte)4;
                if (tmp < (byte)1)
					tmp = (byte)1;

				if( IsValidPIN_MODE(tmp) )
				{
					_TIMP013GPIOPIN.PIN_MODE = tmp;
					OnPropertyChanged( "PIN_MODE" );
				}
			}
		}
		public UInt16 PIN_STATE
		{
			get
			{
				return _TIMP013GPIOPIN.PIN_STATE;
			}
			set
			{
				// Clamps to at most 7, so 10 is stored as 7.
				UInt16 tmp = value;

				// Check maximum and minimum values
                if (tmp > (UInt16)7)
					tmp = (UInt16)7;
				if (tmp < (UInt16)0)
					tmp = (UInt16)0;

				if( IsValidPIN_STATE(tmp) )
				{
					_TIMP013GPIOPIN.PIN_STATE = tmp;
					OnPropertyChanged( "PIN_STATE" );
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _TIMP013GPIOPIN.ID;
			}
			set
			{
				// Values above 0xFFFFFF00 are clamped to it, so every input passes the check
				// below.
				UInt32 tmp = value;

				// Check maximum and minimum values
                if (tmp > (UInt32)0xFFFFFF00)
					tmp = (UInt32)0xFFFFFF00;
				if (tmp < (UInt32)0)
					tmp = (UInt32)0;

				if( IsValidID(tmp) )
				{
					_TIMP013GPIOPIN.ID = tmp;
					OnPropertyChanged( "ID" );
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return _TIMP013GPIOPIN.RmrLabel;
			}
			set
			{
				String tmp = value;

				// A null label or one longer than 255 characters is dropped, keeping the old value
				// and raising no notification.
				if( IsValidRmrLabel(tmp) )
				{
					_TIMP013GPIOPIN.RmrLabel = tmp;
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}
		#endregion

		#region Parameter Number and Max Parameter Size Retrieval
		static public UInt32 PIN_MODE_ParameterNumber
		{
			get
			{
                return (uint)1;
			}
		}
		static public UInt32 PIN_MODE_MaxParameterSize
		{
			get
			{
                return (uint)3;
			}
		}
		static public UInt32 PIN_MODE_PropertyID
		{
			get
			{
				// Evaluates to 256 + 168 = 424; PIN_STATE_PropertyID is the next value, 425.
				return (uint)(1 << 8) + (uint)168;
			}
		}

		static public UInt32 PIN_STATE_ParameterNumber
		{
			get
			{
                return (uint)2;
			}
		}
		static public UInt32 PIN_STATE_MaxParameterSize
		{
			get
			{
                return (uint)7;
			}
		}
		static public UInt32 PIN_STATE_PropertyID
		{
			get
			{
				return (uint)(1 << 8) + (uint)169;
			}
		}

		static public UInt32 ID_ParameterNumber
		{
			get
			{
                // ID and RmrLabel have parameter number and size 0 and are not written or read by
                // the payload methods.
                return (uint)0;
			}
		}
		static public UInt32 ID_MaxParameterSize
		{
			get
			{
                return (uint)0;
			}
		}
		static public UInt32 ID_PropertyID
		{
			get
			{
				return (uint)(1 << 10) + (uint)17;
			}
		}
 
		static public UInt32 RmrLabel_ParameterNumber
		{
			get
			{
                return (uint)0;
			}
		}
		static public UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
                return (uint)0;
			}
		}
		static public UInt32 RmrLabel_PropertyID
		{
			get
			{
				return (uint)(1 << 16) + (uint)2;
			}
		}
		#endregion

		#region Utility Methods
		public virtual void SetDefaultValues()
		{
			// Mode defaults to 1, the lowest value its setter keeps; state and ID default to 0.
			PIN_MODE = (byte)1;
			PIN_STATE = (UInt16)0;
			ID = (uint)0;
			RmrLabel = "";
		}
		public void SetValues( CTIMP013GPIOPIN timp013gpiopin )
		{
			// Copies go through the setters, so each copied value is clamped and validated again
			// and raises PropertyChanged.
			PIN_MODE = timp013gpiopin.PIN_MODE;
			PIN_STATE = timp013gpiopin.PIN_STATE;
			ID = timp013gpiopin.ID;
			RmrLabel = timp013gpiopin.RmrLabel;
		}

		public override bool Equals( object other )
		{
			if ( other is CTIMP013GPIOPIN )
			{
				// Compares the stored mode, state, ID and label field by field.
				if( _TIMP013GPIOPIN.PIN_MODE != ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_MODE ||
					_TIMP013GPIOPIN.PIN_STATE != ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_STATE ||
					_TIMP013GPIOPIN.ID != ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.ID ||
					_TIMP013GPIOPIN.RmrLabel != ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.RmrLabel )
					return false;

				return true;
			}
			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Returns true when at least one of the four checks passes.
			return ( IsValidPIN_MODE(_TIMP013GPIOPIN.PIN_MODE) ||
				IsValidPIN_STATE(_TIMP013GPIOPIN.PIN_STATE) ||
				IsValidID(_TIMP013GPIOPIN.ID) ||
				IsValidRmrLabel(_TIMP013GPIOPIN.RmrLabel) );
		}

		#region IXDEZO methods
		public virtual void GetEPAConfigString( ref string configString )
		{
            // Called directly, the prefix is "1,<ID>,", e.g. "1,7," for ID 7; CTIMP013GPIO instead
            // calls the next overload with its own prefix.
            string configBeginning = String.Format("{0},{1},", (UInt16)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
            // Appends one CRLF-terminated line per parameter as prefix, sub-block 1, parameter
            // number, value; with prefix "21,5,", mode 2 and state 3 the lines are "21,5,1,1,2"
            // and "21,5,1,2,3".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, PIN_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, PIN_STATE);
		}
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
            // Overwrites rather than appends, e.g. "1,7" for ID 7.
            configString = String.Format("{0},{1}", (UInt16)1, ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
            string k = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
			{
                case (1):
					// Parameter 1 selects the mode and parameter 2 the state; other numbers leave
					// macrostring as it was.
					switch(parameterNumber)
					{
					case 1:
						// Assigns rather than appends, e.g. prefix "P" with mode 2 gives "P,2".
						macrostring = String.Format("{0},{1}", prefix, PIN_MODE);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, PIN_STATE);
						break;
					default:
						break;
				}
				break;
			default:
				break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // Evaluates to 3 + 7 + 0 = 10, so the result is "10".
            UInt32 payloadLength_u32 = CTIMP013GPIOPIN.PIN_MODE_MaxParameterSize + CTIMP013GPIOPIN.PIN_STATE_MaxParameterSize + CTIMP013GPIOPIN.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadLength_u32);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // Mode is written before state. SetEPACommandPayload reads them in this same
            // order, so both methods must change together.
            payload += C1Packet.ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);

            // The third argument is the number of decimal digits in the value, e.g. 1 for state 5,
            // passed alongside the field width of 7.
            payload += C1Packet.ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);

		}
 		public virtual void SetEPACommandPayload( string payload )
		{
			// index is passed by ref, so each read continues where the previous one ended.
			int index = 0;

            // The decoded value still goes through the setter, so an out-of-range mode is clamped,
            // e.g. 6 becomes 4.
            PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, PIN_MODE_MaxParameterSize));

            PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, PIN_STATE_MaxParameterSize));

		}
		#endregion
 
		#region Validation methods
		protected bool IsValidPIN_MODE(byte pin_mode)
		{
			bool isValid = true;

            // Mode is valid only from 1 to 4; the step check below uses a step of 1, so every
            // value in range passes it.
            if (pin_mode < (byte)1 || pin_mode > (byte)4 )
			{
				isValid = false;
			}
			else
			{
                if ((pin_mode - (byte)1) % (byte)1 != 0 && pin_mode != (byte)4)
				{
					isValid = false;
				}
			}            

            return isValid;
		}
		protected bool IsValidPIN_STATE(UInt16 pin_state)
		{
			bool isValid = true;

            // State is valid only from 0 to 7, and the step of 1 below lets every value in that
            // range pass.
            if (pin_state < (UInt16)0 || pin_state > (UInt16)7 )
			{
				isValid = false;
			}
			else
			{
                if ((pin_state - (UInt16)0 ) % (UInt16)1 != 0 && pin_state != (UInt16)7)
				{
					isValid = false;
				}
			}            

            return isValid;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;

            if (id < (uint)0 || id > (uint)0xFFFFFF00 )
			{
				isValid = false;
			}
			else
			{
                if ((id - (uint)0 ) % (uint)1 != 0 && id != (uint)0xFFFFFF00)
				{
					isValid = false;
				}
			}            

            return isValid;
		}
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool isValid = true;

			// Length is never negative, so only null and lengths over 255 fail.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}                        

			return isValid;
		}
		#endregion
		#endregion

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and _SendNotification is set.
			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		
	}
}
