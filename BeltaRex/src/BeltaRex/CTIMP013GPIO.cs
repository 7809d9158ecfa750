/*
 * Holds a GPIO block made of a 32-bit ID, a label and one nested CTIMP013GPIOPIN, and turns them
 * into comma-separated config, group and macro strings. Property setters clamp or validate each
 * value before storing it in the private struct. They raise PropertyChanged only when a value is
 * accepted. The config and macro methods build a prefix from the block number 21 and the ID, then
 * hand it to the nested pin object, which writes the pin's parameters. Construction fills in
 * defaults first, and the copy constructor then overwrites them through SetValues, replacing the
 * nested pin with a fresh copy.
 */
using System;

using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;

// Custom includes
using System.Runtime.InteropServices;

namespace BeltaRex
{
	public class CTIMP013GPIO : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMP013GPIO
		{
			public UInt32 ID;
			public string RmrLabel;
		}

		private STIMP013GPIO _TIMP013GPIO;
		/// <summary>
		/// Created by the field initializer, so it exists before the constructor body calls
		/// SetDefaultValues, which writes to it.
		/// </summary>
		private CTIMP013GPIOPIN _TIMP013GPIOPIN = new CTIMP013GPIOPIN();

		// Used to send notification
		private bool _SendNotification = true;

		public CTIMP013GPIO()
		{
			// Starts the label as an empty string rather than the struct's default null before
			// defaults are applied.
			_TIMP013GPIO.RmrLabel = String.Empty;

			SetDefaultValues();
		}
		public CTIMP013GPIO(CTIMP013GPIO timp013gpio)
			: this()
		{
			// Runs after this() has applied defaults, so every field of the source overwrites
			// them.
			SetValues(timp013gpio);
		}
		~CTIMP013GPIO()
		{
		}

		#region Property Get and Set Definitions
		public UInt32 ID
		{
			get
			{
				return _TIMP013GPIO.ID;
			}
			set
			{
				// Values above 0xFFFFFF00 are clamped to it (0xFFFFFFFF becomes 0xFFFFFF00), so
				// the validation below passes for every input and each assignment raises a
				// notification.
				UInt32 tmp = value;

				// Check maximum and minimum values
                if (tmp > (UInt32)0xFFFFFF00)
					tmp = (UInt32)0xFFFFFF00;
				if (tmp < (UInt32)0)
					tmp = (UInt32)0;

				if( IsValidID(tmp) )
				{
					_TIMP013GPIO.ID = tmp;
					OnPropertyChanged( "ID" );
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return _TIMP013GPIO.RmrLabel;
			}
			set
			{
				String tmp = value;

				// A null label or one longer than 255 characters is dropped: the old value stays
				// and no notification is raised.
				if( IsValidRmrLabel(tmp) )
				{
					_TIMP013GPIO.RmrLabel = tmp;
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}
        public CTIMP013GPIOPIN TIMP013GPIOPIN
		{
			get
			{
				return _TIMP013GPIOPIN;
			}
			set
			{
				// Stores the reference as given, without copying it and without raising
				// PropertyChanged.
				_TIMP013GPIOPIN = value;
			}
		}
		#endregion

		#region Parameter Number and Max Parameter Size Retrieval
		static public UInt32 ID_ParameterNumber
		{
			get
			{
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
				// Evaluates to 1024 + 17 = 1041.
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
				// Evaluates to 65536 + 2 = 65538.
				return (uint)(1 << 16) + (uint)2;
			}
		}
		#endregion

		#region Utility Methods
		public virtual void SetDefaultValues()
		{
			ID = (uint)0;
			RmrLabel = "";

			TIMP013GPIOPIN.SetDefaultValues();
			// Runs after the pin's own defaults, so the nested pin ends with ID 1 instead of 0.
			TIMP013GPIOPIN.ID = (uint)1;
		}
		public void SetValues( CTIMP013GPIO timp013gpio )
		{
			ID = timp013gpio.ID;
			RmrLabel = timp013gpio.RmrLabel;
			// A new pin copied from the source, so the two blocks do not share a pin object;
			// handlers attached to the previous pin object stay on that object.
			TIMP013GPIOPIN = new CTIMP013GPIOPIN(timp013gpio.TIMP013GPIOPIN);
		}

		public override bool Equals( object other )
		{
			if ( other is CTIMP013GPIO )
			{
				// Compares the stored fields directly, then compares the nested pins by value,
				// which needs _TIMP013GPIOPIN to be non-null.
				if( _TIMP013GPIO.ID != ((CTIMP013GPIO)other)._TIMP013GPIO.ID ||
					_TIMP013GPIO.RmrLabel != ((CTIMP013GPIO)other)._TIMP013GPIO.RmrLabel ||
					!_TIMP013GPIOPIN.Equals(((CTIMP013GPIO)other)._TIMP013GPIOPIN) )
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
            // Returns true when at least one of the two checks passes.
            return (IsValidID(_TIMP013GPIO.ID) ||
				IsValidRmrLabel(_TIMP013GPIO.RmrLabel));
		}

		#region IXDEZO methods
		public virtual void GetEPAConfigString( ref string configString )
		{
            // With ID 5 the prefix is "21,5,", and it starts every pin line this call adds.
            string configBeginning = String.Format("{0},{1},", (UInt16)21, ID);
			// The overload below appends nothing here, so only an override adds block-level lines
			// ahead of the pin lines.
			GetEPAConfigString(configBeginning, ref configString);

			_TIMP013GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
		}
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
            // Overwrites configString instead of appending to it, e.g. "21,5" for ID 5.
            configString = String.Format("{0},{1}", (UInt16)21, ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Passed to the pin as its prefix, so the pin's macro string starts with this block's
			// prefix, sub-block and parameter numbers.
			string k = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
			{
                // Only sub-block 1 is routed to the pin; any other number leaves macrostring
                // unchanged.
                case (1):
					_TIMP013GPIOPIN.GetEPAMacroString(k, subBlockNumber, parameterNumber, ref macrostring);
					break;
				default:
					break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this yields "0".
			UInt32 payloadLength_u32 = CTIMP013GPIO.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadLength_u32);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
 		public virtual void SetEPACommandPayload( string payload )
		{
		}
		#endregion
 
		#region Validation methods
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;

            if (id < (uint)0 || id > (uint)0xFFFFFF00 )
			{
				isValid = false;
			}
			else
			{
                // With a step of 1 the remainder is always 0, so any ID up to 0xFFFFFF00 is valid.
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

		#region Sub Structure Equals Methods
		public bool TIMP013GPIOPINEquals(CTIMP013GPIOPIN other)
		{
			return _TIMP013GPIOPIN.Equals(other);
		}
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
