/*
 * Holds one set of signal generator level settings (type, pulse frequency, enable, gain, ID and a
 * label) in a private struct and exposes each value through a property that clamps, validates and
 * then raises PropertyChanged. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those same setters, so every path applies the same
 * ranges. Static ParameterNumber, MaxParameterSize and PropertyID properties give each field's
 * parameter number, wire width and ID. The GetEPA methods turn the stored values into config
 * lines, a macro string, a payload length and a fixed-width payload, and SetEPACommandPayload
 * reads a payload back in the same field order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// This class encapsulates the TIMP018 Signal Generator Level Settings
	/// </summary>
	public class CTIMP018SignalGeneratorLEVEL : INotifyPropertyChanged
	{
		#region Struct.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018SignalGeneratorLEVEL
		{
		//Members
			//Parameter1: Level Type
			public byte TIMP018SignalGeneratorLEVEL_LEVEL_TYPE;

			//Parameter2: Level Pulse Cyclic Frequency
			public ushort LEVEL_FCY;

			//Parameter3: Level Pulse Enable
			public byte LEVEL_ENABLE;

			//Parameter4: Level Gain
			public decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN;

			//Parameter0: LevelGeneratorID
			public uint ID;

			//Parameter: Label for User Reference
			public string RmrLabel;
		};
		#endregion

		#region Data Members
		/// <summary>
		/// Every setting lives in this one struct, so Equals can compare the stored fields directly
		/// without going through the getters.
		/// </summary>
		private STIMP018SignalGeneratorLEVEL _TIMP018SignalGeneratorLEVEL;
		/// <summary>
		/// OnPropertyChanged raises events only while this flag is true; the shown code never sets
		/// it to false.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public CTIMP018SignalGeneratorLEVEL()
		{
			_TIMP018SignalGeneratorLEVEL.RmrLabel = string.Empty; //initialize string to prevent it from ever becoming NULL
			// Defaults go through the property setters, so they are clamped and validated like any
			// other value; no handler can be attached yet, so no events are raised here.
			SetDefaultValues();
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="timp018signalgeneratorlevel">Initialize values from another instance.</param>
		public CTIMP018SignalGeneratorLEVEL(CTIMP018SignalGeneratorLEVEL timp018signalgeneratorlevel) : this()
        {
			// The chained this() sets the defaults first, and SetValues then overwrites them; a
			// null argument throws NullReferenceException inside SetValues.
			SetValues(timp018signalgeneratorlevel);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~CTIMP018SignalGeneratorLEVEL()
        {}
		#endregion	//Constructor

		#region Properties

		// Parameter 1
		public byte TIMP018SignalGeneratorLEVEL_LEVEL_TYPE
		{
			get { return _TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_TYPE; }
			set
			{
				byte reqValue = value;
				// Out-of-range requests are clamped, not rejected: 9 becomes 5 and 0 becomes 1, so
				// a caller never gets an error from this setter.
				if (reqValue > 5)
				{
					reqValue = 5;
				}
				if (reqValue < 1)
				{
					reqValue = 1;
				}
				// The value is stored and the event raised only if validation passes after
				// clamping; otherwise the old value stays and no event is raised.
				if (IsValidTIMP018SignalGeneratorLEVEL_LEVEL_TYPE(reqValue))
				{
						_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_TYPE = reqValue;
						OnPropertyChanged("TIMP018SignalGeneratorLEVEL_LEVEL_TYPE");
				}
			}
		}

		/// <summary>
		/// This number is the parameter index written after the sub-block 1 in GetEPAConfigString.
		/// </summary>
		public static uint TIMP018SignalGeneratorLEVEL_LEVEL_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Width used for this field in the fixed-width payload and counted in GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP018SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP018SignalGeneratorLEVEL_LEVEL_TYPE_PropertyID
		{
			get
			{
				return 434;
			}
		}

		// Parameter 2
		public ushort LEVEL_FCY
		{
			get { return _TIMP018SignalGeneratorLEVEL.LEVEL_FCY; }
			set
			{
				ushort reqValue = value;
				// Example: 30000 is stored as 24000 and 5 as 20, so the stored frequency always
				// lies between 20 and 24000.
				if (reqValue > 24000)
				{
					reqValue = 24000;
				}
				if (reqValue < 20)
				{
					reqValue = 20;
				}
				if (IsValidLEVEL_FCY(reqValue))
				{
						_TIMP018SignalGeneratorLEVEL.LEVEL_FCY = reqValue;
						OnPropertyChanged("LEVEL_FCY");
				}
			}
		}

		public static uint LEVEL_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint LEVEL_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint LEVEL_FCY_PropertyID
		{
			get
			{
				return 427;
			}
		}

		// Parameter 3
		public byte LEVEL_ENABLE
		{
			get { return _TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE; }
			set
			{
				byte reqValue = value;
				if (reqValue > 2)
				{
					reqValue = 2;
				}
				if (reqValue < 0)
				{
					reqValue = 0;
				}
				if (IsValidLEVEL_ENABLE(reqValue))
				{
						_TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE = reqValue;
						OnPropertyChanged("LEVEL_ENABLE");
				}
			}
		}

		public static uint LEVEL_ENABLE_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint LEVEL_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint LEVEL_ENABLE_PropertyID
		{
			get
			{
				return 428;
			}
		}

		// Parameter 4
		public decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN
		{
			get { return _TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN; }
			set
			{
				decimal reqValue = value;
				// Clamping keeps the gain between -65 and 20, but a value inside that range can
				// still fail the 0.5 step check: 3.2 is left unchanged by the clamp, fails
				// validation, and the stored gain stays as it was.
				if (reqValue > 20.000M)
				{
					reqValue = 20.000M;
				}
				if (reqValue < -65.000M)
				{
					reqValue = -65.000M;
				}
				if (IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN(reqValue))
				{
						_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = reqValue;
						OnPropertyChanged("TIMP018SignalGeneratorLEVEL_LEVEL_GAIN");
				}
			}
		}

		public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_PropertyID
		{
			get
			{
				return 435;
			}
		}

		public uint ID
		{
			get { return _TIMP018SignalGeneratorLEVEL.ID; }
			set
			{
				uint reqValue = value;
				// The ID is clamped to at most 4294967040 before validation.
				if (reqValue > 4294967040)
				{
					reqValue = 4294967040;
				}
				if (reqValue < 0)
				{
					reqValue = 0;
				}
				if (IsValidID(reqValue))
				{
					_TIMP018SignalGeneratorLEVEL.ID = reqValue;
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

		public string RmrLabel
		{
			get
			{
				return _TIMP018SignalGeneratorLEVEL.RmrLabel;
			}
			set
			{
				string reqValue = value;
				// The label is not clamped: null or a string longer than 255 characters is
				// ignored, and the previous label is kept.
				if (IsValidRmrLabel(reqValue))
				{
					_TIMP018SignalGeneratorLEVEL.RmrLabel = reqValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// The ID and the label have parameter number 0 and width 0, so they are not part of the
		/// command payload and add nothing to the payload length.
		/// </summary>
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
				return 0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		#endregion //Properties

		#region Methods
		public virtual void SetDefaultValues ()
        {
			TIMP018SignalGeneratorLEVEL_LEVEL_TYPE = 1;
			// 1000 lies inside the 20–24000 range, so this default is stored unchanged.
			LEVEL_FCY = 1000;
			LEVEL_ENABLE = 0;
			TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = 0.000M;
			ID = 0;
			RmrLabel = "";
		}

		public void SetValues(CTIMP018SignalGeneratorLEVEL timp018signalgeneratorlevel)
		{
			// Copying through the setters validates each value again and raises one
			// PropertyChanged per field that is stored, in this order.
			TIMP018SignalGeneratorLEVEL_LEVEL_TYPE = timp018signalgeneratorlevel.TIMP018SignalGeneratorLEVEL_LEVEL_TYPE;
			LEVEL_FCY = timp018signalgeneratorlevel.LEVEL_FCY;
			LEVEL_ENABLE = timp018signalgeneratorlevel.LEVEL_ENABLE;
			TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = timp018signalgeneratorlevel.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN;
			ID = timp018signalgeneratorlevel.ID;
			RmrLabel = timp018signalgeneratorlevel.RmrLabel;
		}

		public override bool Equals (object other)
		{
			// Decimal equality ignores scale, so a gain of 0.5 equals 0.500; string == compares
			// the labels by content.
			return (other is CTIMP018SignalGeneratorLEVEL &&
					(_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_TYPE == ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_TYPE) &&
					(_TIMP018SignalGeneratorLEVEL.LEVEL_FCY == ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.LEVEL_FCY) &&
					(_TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE == ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE) &&
					(_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN == ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN) &&
					(_TIMP018SignalGeneratorLEVEL.ID == ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.ID) &&
					(_TIMP018SignalGeneratorLEVEL.RmrLabel == ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.RmrLabel) );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Validate the values of the class members.
		/// </summary>
		/// <returns>true if valid</returns>
		public virtual bool IsValid()
		{
			return ( IsValidTIMP018SignalGeneratorLEVEL_LEVEL_TYPE(_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_TYPE) ||
					IsValidLEVEL_FCY(_TIMP018SignalGeneratorLEVEL.LEVEL_FCY) ||
					IsValidLEVEL_ENABLE(_TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE) ||
					IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN(_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN) ||
					IsValidID(_TIMP018SignalGeneratorLEVEL.ID) ||
					IsValidRmrLabel(_TIMP018SignalGeneratorLEVEL.RmrLabel) );
	    }

		/// <summary>
		/// Populate an IXDEZO configuration string with string values of the class members.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string lconfigString = "";

			// The prefix is "1,<ID>,". With ID 7 and the defaults, the lines produced are
			// "1,7,1,1,1", "1,7,1,2,1000", "1,7,1,3,0" and "1,7,1,4,0.000", each ending in CR LF.
			lconfigString = string.Format("{0},{1},", (ushort)1, ID);

			GetEPAConfigString(lconfigString, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			string lconfigString;

			// Each line is the caller's prefix, sub-block 1, the parameter number and the value;
			// the lines are appended, so any text already in configString is kept.
			lconfigString = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP018SignalGeneratorLEVEL_LEVEL_TYPE );
			configString = configString + lconfigString;  

			lconfigString = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, LEVEL_FCY );
			configString = configString + lconfigString;  

			lconfigString = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, LEVEL_ENABLE );
			configString = configString + lconfigString;  

			// InvariantCulture makes the gain always use '.' as its decimal separator, whatever
			// the machine's culture.
			lconfigString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN );
			configString = configString + lconfigString;  
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString instead of appending to it;
			// for ID 7 the result is "1,7".
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string lstring;

			lstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 1 with parameter numbers 1 to 4 writes macrostring, as
			// "prefix,value"; any other combination leaves macrostring unchanged.
			switch (subBlockNumber)
			{
				case 1:
				{
					switch (parameterNumber)
					{
						case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SignalGeneratorLEVEL_LEVEL_TYPE);
							break;
						}
						case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, LEVEL_FCY);
							break;
						}
						case 3:
						{
							macrostring = string.Format("{0},{1}", prefix, LEVEL_ENABLE);
							break;
						}
						case 4:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN);
							break;
						}
					}
					break;
				}
                //otherwise, subblock not supported
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			int length = 0;

			// The widths add up to 3 + 10 + 3 + 7 + 0 = 23, so payloadLength becomes "23".
			length = (int)(TIMP018SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize +
							LEVEL_FCY_MaxParameterSize +
							LEVEL_ENABLE_MaxParameterSize +
							TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize +
							ID_MaxParameterSize);
			
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The fields are appended in parameter order, each using its MaxParameterSize as the
			// width. SetEPACommandPayload reads them back in this same order, so both methods
			// must change together.
			payload = payload + C1Packet.ConvertNumberToString(TIMP018SignalGeneratorLEVEL_LEVEL_TYPE, TIMP018SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize, TIMP018SignalGeneratorLEVEL_LEVEL_TYPE.ToString().Length);  

			// The third argument is the length of the value's default text, so an FCY of 1000
			// passes 4; the widest allowed value, 24000, is 5 characters, which fits in the width
			// of 10.
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_FCY, LEVEL_FCY_MaxParameterSize, LEVEL_FCY.ToString().Length);  

			payload = payload + C1Packet.ConvertNumberToString(LEVEL_ENABLE, LEVEL_ENABLE_MaxParameterSize, LEVEL_ENABLE.ToString().Length);  

			// The widest gain, "-65.000", is 7 characters, which matches this field's width of 7.
			payload = payload + C1Packet.ConvertNumberToString(TIMP018SignalGeneratorLEVEL_LEVEL_GAIN, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN.ToString().Length);  

		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// index is advanced by each read, so the read order must match the write order in
			// GetEPACommandPayload.
			int index = 0;
			// Decoded values go through the setters, so out-of-range numbers are clamped and an
			// off-step gain is ignored; Convert.ToByte and Convert.ToUInt16 throw
			// OverflowException if the decoded number does not fit the target type.
			TIMP018SignalGeneratorLEVEL_LEVEL_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize));  

			LEVEL_FCY = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_FCY_MaxParameterSize));  

			LEVEL_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_ENABLE_MaxParameterSize));  

			TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize);  

		}
		
		//valid methods called by class constructor
		protected bool IsValidTIMP018SignalGeneratorLEVEL_LEVEL_TYPE(byte timp018signalgeneratorlevel_level_type)
		{
			bool lvalid = true;

			if ( (timp018signalgeneratorlevel_level_type < 1) || (timp018signalgeneratorlevel_level_type > 5) )
			{
				lvalid = false;
			}
			
			// For an integer value, the remainder after dividing by 1 is always 0, so only the
			// range check above can make this return false.
			if ( ( ((timp018signalgeneratorlevel_level_type - 1) % 1) != 0) && (timp018signalgeneratorlevel_level_type != 5) )
			{
				lvalid = false;
			}
			
			return lvalid;
		}

		protected bool IsValidLEVEL_FCY(ushort level_fcy)
		{
			bool lvalid = true;

			if ( (level_fcy < 20) || (level_fcy > 24000) )
			{
				lvalid = false;
			}
			
			if ( ( ((level_fcy - 20) % 1) != 0) && (level_fcy != 24000) )
			{
				lvalid = false;
			}
			
			return lvalid;
		}

		protected bool IsValidLEVEL_ENABLE(byte level_enable)
		{
			bool lvalid = true;

			if ( (level_enable < 0) || (level_enable > 2) )
			{
				lvalid = false;
			}
			
			if ( ( ((level_enable - 0) % 1) != 0) && (level_enable != 2) )
			{
				lvalid = false;
			}
			
			return lvalid;
		}
		
		protected bool IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN(decimal timp018signalgeneratorlevel_level_gain)
		{
			bool lvalid = true;

			// Scaling by 1000 and converting to Int64 compares whole thousandths: the bounds
			// become -65000 and 20000, and Convert.ToInt64 rounds any finer fraction to the
			// nearest integer.
			if ( ( (System.Convert.ToInt64(timp018signalgeneratorlevel_level_gain * 1000) < System.Convert.ToInt64(-65.000M * 1000)) || (System.Convert.ToInt64(timp018signalgeneratorlevel_level_gain * 1000) > System.Convert.ToInt64(20.000M * 1000)) ) )
			{
				lvalid = false;
			}
			
			// The gain must be a multiple of 0.5 (500 thousandths): 2.5 gives 2500 % 500 = 0 and
			// passes, 2.25 gives 250 and fails, and -64.5 gives -64500 with remainder 0; 20.00 is
			// exempt from this check.
			if ( ( (System.Convert.ToInt64(timp018signalgeneratorlevel_level_gain * 1000) % System.Convert.ToInt64(0.500M * 1000)) != 0) && (timp018signalgeneratorlevel_level_gain != 20.00M) )
			{
				lvalid = false;
			}

			return lvalid;
		}

		/// <summary>
		/// Validate the value of the ID.
		/// </summary>
		/// <param name="id"> requested value for the member (pass the value in the desired precision units).</param>
		/// <returns>true if valid</returns>
		protected bool IsValidID(uint id)
		{
			bool lvalid = true;

			// Only the upper bound of 4294967040 can reject an ID, since a uint cannot be below 0.
			if (id < 0 || id > 4294967040)
			{
				lvalid = false;
			}

			if ((((id - 0) % 1) != 0) && (id != 4294967040))
			{
				lvalid = false;
			}

			return lvalid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool lvalid = true;

			// An empty label is accepted, and so is any label of up to 255 characters; only null
			// or a longer string is rejected.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				lvalid = false;
			}

			return lvalid;
		}
		#endregion	//Methods

		#region INotifyPropertyChanged implementation

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged (string name)
		{
			// With no subscribers, or with _SendNotification false, nothing is raised; otherwise
			// the handlers run synchronously inside the setter that called this method.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion //INotifyPropertyChanged implementation
	}
}
