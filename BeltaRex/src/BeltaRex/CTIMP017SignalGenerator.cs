/*
 * Holds a signal generator block with an ID, a label and one nested level object of the AlmeLia
 * type, and builds its protocol text mostly by handing off to that nested object. The config
 * string uses block type 22 and this ID as a prefix that the nested object's lines carry, and
 * sub-block 1 macro requests are forwarded to it. ID and label go through clamping and validating
 * setters that raise PropertyChanged, while the nested object is replaced without checks or
 * notification. The command payload for this block itself is empty, and its length is 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CTIMP017SignalGeneratorLEVEL = AlmeLia.CTIMP017SignalGeneratorLEVEL;

namespace BeltaRex
{
	public class CTIMP017SignalGenerator : INotifyPropertyChanged
	{		
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP017SignalGenerator
		{
			public uint ID;
			public string RmrLabel;
		};

		private STIMP017SignalGenerator _TIMP017SignalGenerator = new STIMP017SignalGenerator();
		/// <summary>
		/// Created here so that SetDefaultValues in the constructor can reset it and set its ID to
		/// 1.
		/// </summary>
		private CTIMP017SignalGeneratorLEVEL _TIMP017SignalGeneratorLEVEL = new CTIMP017SignalGeneratorLEVEL();
		private bool _SendNotification = true;

		public CTIMP017SignalGenerator()
		{
			// Set before the virtual SetDefaultValues, so the label is non-null even if an
			// override skips it.
			_TIMP017SignalGenerator.RmrLabel = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017SignalGenerator(CTIMP017SignalGenerator timp017signalgenerator)
			:this()
		{
			// SetValues replaces the nested object with a new copy, so the two generators do not
			// share it.
			SetValues(timp017signalgenerator);
		}

		~CTIMP017SignalGenerator()
		{
		}

		public uint ID
		{
			get
			{
				return _TIMP017SignalGenerator.ID;
			}
			set
			{
				uint m = value;
				// Values above 4294967040 are capped to it and then pass IsValidID.
				if ( m > 4294967040 ) {
					m = 4294967040;
				}
				if ( m < 0 ) {
					m = 0;
				}
				if ( IsValidID(m) )
				{
					_TIMP017SignalGenerator.ID = m;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017SignalGenerator.RmrLabel;
			}
			set
			{
				string m = value;
				// Null or a string longer than 255 characters is ignored, and the old label is
				// kept.
				if ( IsValidRmrLabel(m) )
				{
					_TIMP017SignalGenerator.RmrLabel = m;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public CTIMP017SignalGeneratorLEVEL TIMP017SignalGeneratorLEVEL
		{
			get
			{
				return _TIMP017SignalGeneratorLEVEL;
			}
			set
			{
				// Stores the reference as given, with no copy, no null check and no
				// PropertyChanged; later changes through either reference affect both holders.
				_TIMP017SignalGeneratorLEVEL = value;
			}
		}


		static public uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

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
		 

		virtual public void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = string.Empty;
			TIMP017SignalGeneratorLEVEL.SetDefaultValues();
			// Runs after the nested defaults, so the ID of 1 is the one that remains.
			TIMP017SignalGeneratorLEVEL.ID = 1;
		}

		public void SetValues(CTIMP017SignalGenerator timp017signalgenerator)
		{
			ID = timp017signalgenerator.ID;
			RmrLabel = timp017signalgenerator.RmrLabel;
			// Uses the copy constructor rather than the source's reference, so later edits to the
			// source's nested object do not reach this one.
			TIMP017SignalGeneratorLEVEL = new CTIMP017SignalGeneratorLEVEL(timp017signalgenerator.TIMP017SignalGeneratorLEVEL);
		}

		public override bool Equals(Object other)
		{
			// Equal only when ID, label and the nested object's own Equals all agree.
			return other is CTIMP017SignalGenerator &&
				this._TIMP017SignalGenerator.ID == ((CTIMP017SignalGenerator)other)._TIMP017SignalGenerator.ID &&
				this._TIMP017SignalGenerator.RmrLabel == ((CTIMP017SignalGenerator)other)._TIMP017SignalGenerator.RmrLabel &&
				this._TIMP017SignalGeneratorLEVEL.Equals(((CTIMP017SignalGenerator)other)._TIMP017SignalGeneratorLEVEL);
		}

		public override int GetHashCode()
		{
			// Leaves out the nested object. Objects that Equals calls equal share ID and label, so
			// they still get the same hash.
			return _TIMP017SignalGenerator.ID.GetHashCode() ^ (_TIMP017SignalGenerator.RmrLabel ?? string.Empty).GetHashCode();
		}

		virtual public bool IsValid()
		{
			return IsValidID(_TIMP017SignalGenerator.ID) ||
				IsValidRmrLabel(_TIMP017SignalGenerator.RmrLabel);
		}

		virtual public void GetEPAConfigString(ref string configString)
		{
			// The prefix, "22,3," for ID 3, is passed to the nested object so its lines name this
			// block and ID; output is appended to configString.
			string configBeginning = string.Format("{0},{1},", (ushort)22, this.ID);
			GetEPAConfigString(configBeginning, ref configString);

			_TIMP017SignalGeneratorLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}

		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}		

		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with block type and ID and no trailing comma, so ID 3 gives
			// "22,3".
			configString = string.Format("{0},{1}", (ushort)22, this.ID);
		}


		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// For sub-block 1 this header, "P,1,6," for prefix P and parameter 6, becomes the
			// nested object's prefix; any other sub-block leaves macrostring untouched.
			string macroheader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 22)
			{
			}
			else if (subBlockNumber == 1)
			{
				_TIMP017SignalGeneratorLEVEL.GetEPAMacroString(macroheader, subBlockNumber, parameterNumber, ref macrostring);
			}
		}

		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the result is "0".
			uint length = ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		virtual public void GetEPACommandPayload(ref string payload)
		{
		}

		virtual public void SetEPACommandPayload(string payload)
		{
		}

		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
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
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length >255) {
				isvalid = false;
			}
			return isvalid;
		}


public bool TIMP017SignalGeneratorLEVELEquals(CTIMP017SignalGeneratorLEVEL other)
{
	// Delegates to the nested object's own Equals with the given object.
	return _TIMP017SignalGeneratorLEVEL.Equals(other);
}

		virtual public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

	}
}
