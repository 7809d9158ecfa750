using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;


namespace BeltaRex
{
    // *******************************************
    // Class: CTIMP014MicrophoneLEVEL
    // *******************************************
    public class  CTIMP014MicrophoneLEVEL : INotifyPropertyChanged
    {    // This is a private class that encapsulates all the fields used  in the MicrophoneLEVEL Class
         // The code generator supplies several Shortcut properties used to access these fields
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneLEVEL
        {
            public decimal LEVEL_GAIN_FINE;
            public byte LEVEL_MUTE;
            public byte LEVEL_PHAN_PWR;
            public byte LEVEL_GAIN_COARSE;
            public decimal LEVEL_MAX_GAIN;
            public decimal LEVEL_MIN_GAIN;
            public byte LEVEL_TYPE;
            public uint ID;
            public string RmrLabel;

        };

        private STIMP014MicrophoneLEVEL _TIMP014MicrophoneLEVEL;
        private bool _SendNotification = true;		// Property Change notification

        // Constructors, deconstructor
        #region Constructors and Destructors
        public CTIMP014MicrophoneLEVEL()  
        {
            // The label starts as an empty string instead of null even if an override of the
            // virtual SetDefaultValues does not assign it.
            _TIMP014MicrophoneLEVEL.RmrLabel = string.Empty;
            SetDefaultValues();

        } // End of Constructor

	/// <summary>
	/// this() applies the defaults first. SetValues then copies through the setters, so each copied
	/// value is clamped and validated again, and a null argument throws NullReferenceException.
	/// </summary>
	public CTIMP014MicrophoneLEVEL(CTIMP014MicrophoneLEVEL timp014microphonelevel) : this()
	{
		SetValues(timp014microphonelevel);
	}

        // Destructor
        ~CTIMP014MicrophoneLEVEL() 
        {

        } // End of Dstructor
       #endregion Constructors


        // ************************
        // Shortcut All Properties
        // ************************
        #region Shortcut All Properties 
	public decimal LEVEL_GAIN_FINE
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE; }
 		// Out-of-range input is first clamped to the nearest bound, so 25 is stored as 20 and -70
 		// as -65. An in-range value off the half-unit step fails validation and is silently
 		// dropped, keeping the old value and raising no notification.
 		set 
		{
		decimal dTemp = value;
		if(dTemp > 20.000m)
			dTemp = 20.000m;
	
		if(dTemp < -65.000m)
			dTemp = -65.000m;
	
			if (IsValidLEVEL_GAIN_FINE(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE = dTemp;
			OnPropertyChanged("LEVEL_GAIN_FINE");
			}
		}

	}
		/// <summary>
		/// ParameterNumber matches the parameter column in the configuration lines and the macro
		/// switch cases. MaxParameterSize is the field width in the command payload.
		/// </summary>
		static public UInt32 LEVEL_GAIN_FINE_ParameterNumber { get { return 1;}  }
		static public UInt32 LEVEL_GAIN_FINE_MaxParameterSize { get { return 8;}  }
		static public UInt32 LEVEL_GAIN_FINE_PropertyID { get { return 1;}  }
	public byte LEVEL_MUTE
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_MUTE; }
 		set 
		{
		byte dTemp = value;
		// Any byte above 2 becomes 2, so every value that reaches validation is accepted and
		// stored.
		if(dTemp > 2)
			dTemp = 2;
	
		if(dTemp < 0)
			dTemp = 0;
	
			if (IsValidLEVEL_MUTE(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_MUTE = dTemp;
			OnPropertyChanged("LEVEL_MUTE");
			}
		}

	}
		static public UInt32 LEVEL_MUTE_ParameterNumber { get { return 2;}  }
		static public UInt32 LEVEL_MUTE_MaxParameterSize { get { return 3;}  }
		static public UInt32 LEVEL_MUTE_PropertyID { get { return 2;}  }
	public byte LEVEL_PHAN_PWR
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR; }
 		set 
		{
		byte dTemp = value;
		if(dTemp > 2)
			dTemp = 2;
	
		if(dTemp < 0)
			dTemp = 0;
	
			if (IsValidLEVEL_PHAN_PWR(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR = dTemp;
			OnPropertyChanged("LEVEL_PHAN_PWR");
			}
		}

	}
		static public UInt32 LEVEL_PHAN_PWR_ParameterNumber { get { return 3;}  }
		static public UInt32 LEVEL_PHAN_PWR_MaxParameterSize { get { return 6;}  }
		static public UInt32 LEVEL_PHAN_PWR_PropertyID { get { return 3;}  }
	public byte LEVEL_GAIN_COARSE
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE; }
 		set 
		{
		byte dTemp = value;
		// Any byte above 56 becomes 56, so 0 to 56 are all stored as given.
		if(dTemp > 56)
			dTemp = 56;
	
		if(dTemp < 0)
			dTemp = 0;
	
			if (IsValidLEVEL_GAIN_COARSE(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE = dTemp;
			OnPropertyChanged("LEVEL_GAIN_COARSE");
			}
		}

	}
		static public UInt32 LEVEL_GAIN_COARSE_ParameterNumber { get { return 4;}  }
		static public UInt32 LEVEL_GAIN_COARSE_MaxParameterSize { get { return 6;}  }
		static public UInt32 LEVEL_GAIN_COARSE_PropertyID { get { return 4;}  }
	public decimal LEVEL_MAX_GAIN
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN; }
 		set 
		{
		decimal dTemp = value;
		if(dTemp > 20.000m)
			dTemp = 20.000m;
	
		if(dTemp < -65.000m)
			dTemp = -65.000m;
	
			if (IsValidLEVEL_MAX_GAIN(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN = dTemp;
			OnPropertyChanged("LEVEL_MAX_GAIN");
			}
		}

	}
		static public UInt32 LEVEL_MAX_GAIN_ParameterNumber { get { return 7;}  }
		static public UInt32 LEVEL_MAX_GAIN_MaxParameterSize { get { return 6;}  }
		static public UInt32 LEVEL_MAX_GAIN_PropertyID { get { return 7;}  }
	public decimal LEVEL_MIN_GAIN
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN; }
 		set 
		{
		decimal dTemp = value;
		if(dTemp > 20.000m)
			dTemp = 20.000m;
	
		if(dTemp < -65.000m)
			dTemp = -65.000m;
	
			if (IsValidLEVEL_MIN_GAIN(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN = dTemp;
			OnPropertyChanged("LEVEL_MIN_GAIN");
			}
		}

	}
		static public UInt32 LEVEL_MIN_GAIN_ParameterNumber { get { return 8;}  }
		static public UInt32 LEVEL_MIN_GAIN_MaxParameterSize { get { return 6;}  }
		static public UInt32 LEVEL_MIN_GAIN_PropertyID { get { return 8;}  }
	public byte LEVEL_TYPE
	{
 		get { return _TIMP014MicrophoneLEVEL.LEVEL_TYPE; }
 		set 
		{
		byte dTemp = value;
		if(dTemp > 2)
			dTemp = 2;
	
		if(dTemp < 0)
			dTemp = 0;
	
			if (IsValidLEVEL_TYPE(dTemp))
			{
			_TIMP014MicrophoneLEVEL.LEVEL_TYPE = dTemp;
			OnPropertyChanged("LEVEL_TYPE");
			}
		}

	}
		static public UInt32 LEVEL_TYPE_ParameterNumber { get { return 9;}  }
		static public UInt32 LEVEL_TYPE_MaxParameterSize { get { return 3;}  }
		static public UInt32 LEVEL_TYPE_PropertyID { get { return 9;}  }
	public UInt32 ID
	{
 		get { return _TIMP014MicrophoneLEVEL.ID; }
 		set 
		{
		UInt32 dTemp = value;
		// Values above 4294967040 are clamped down to it. Every other value, including 0, is
		// accepted.
		if(dTemp > 4294967040)
			dTemp = 4294967040;
	
		if(dTemp < 0)
			dTemp = 0;
	
			if (IsValidID(dTemp))
			{
			_TIMP014MicrophoneLEVEL.ID = dTemp;
			OnPropertyChanged("ID");
			}
		}

	}
		/// <summary>
		/// The zero number and zero width keep ID out of the command payload and its length.
		/// </summary>
		static public UInt32 ID_ParameterNumber { get { return 0;}  }
		static public UInt32 ID_MaxParameterSize { get { return 0;}  }
		static public UInt32 ID_PropertyID { get { return 1041;}  }
	public string RmrLabel
	{
 		get { return _TIMP014MicrophoneLEVEL.RmrLabel; }
 		set 
		{
		string sTemp = value;
		
			if (IsValidRmrLabel(sTemp))
			{
			_TIMP014MicrophoneLEVEL.RmrLabel = sTemp;
			OnPropertyChanged("RmrLabel");
			}
		}

	}
		/// <summary>
		/// The zero number and zero width keep the label out of the command payload and its length.
		/// </summary>
		static public UInt32 RmrLabel_ParameterNumber { get { return 0;}  }
		static public UInt32 RmrLabel_MaxParameterSize { get { return 0;}  }
		static public UInt32 RmrLabel_PropertyID { get { return 0x00010002;}  }
        #endregion Shortcut All Properties
																																						
        // ***********************************
        // ***      Virtual Methods         ***              
        // ***********************************
        #region Virtual Methods
        // This created virtual method allows derived classes to have a shortcut method to
        // reset all the class properties to their defaults without console instantiation
        virtual public void SetDefaultValues()
        {
			// Defaults go through the setters, so they must lie within each property's range and
			// step. Max gain starts at the top bound and min gain at the bottom bound.
			LEVEL_GAIN_FINE = 0.000m;
 			LEVEL_MUTE = (byte)0;
 			LEVEL_PHAN_PWR = (byte)0;
 			LEVEL_GAIN_COARSE = (byte)0;
 			LEVEL_MAX_GAIN = 20.000m;
 			LEVEL_MIN_GAIN = -65.000m;
 			LEVEL_TYPE = (byte)0;
 			ID = 0;
 			RmrLabel = "";

        } //End SetDefaultValues

        /// <summary>
        /// Assigning through the properties raises PropertyChanged for each accepted value. A
        /// source value that fails this instance's validation leaves the current value in place.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneLEVEL timp014microphonelevel)
        {
			LEVEL_GAIN_FINE = timp014microphonelevel.LEVEL_GAIN_FINE;
 			LEVEL_MUTE = timp014microphonelevel.LEVEL_MUTE;
 			LEVEL_PHAN_PWR = timp014microphonelevel.LEVEL_PHAN_PWR;
 			LEVEL_GAIN_COARSE = timp014microphonelevel.LEVEL_GAIN_COARSE;
 			LEVEL_MAX_GAIN = timp014microphonelevel.LEVEL_MAX_GAIN;
 			LEVEL_MIN_GAIN = timp014microphonelevel.LEVEL_MIN_GAIN;
 			LEVEL_TYPE = timp014microphonelevel.LEVEL_TYPE;
 			ID = timp014microphonelevel.ID;
 			RmrLabel = timp014microphonelevel.RmrLabel;

        } //End SetValues
																				
																					
        // This method is used to check if the current property values are equal to another classes
        // property values
        override public bool Equals(object other)
        {
			// Uses "is", so a derived instance is compared on these fields alone. The label
			// comparison is ordinal and case-sensitive.
			if(!(other is CTIMP014MicrophoneLEVEL)) return false;

				return ((this._TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE)
 						&&(this._TIMP014MicrophoneLEVEL.LEVEL_MUTE == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_MUTE)
 						&&(this._TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR)
 						&&(this._TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE)
 						&&(this._TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN)
 						&&(this._TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN)
 						&&(this._TIMP014MicrophoneLEVEL.LEVEL_TYPE == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.LEVEL_TYPE)
 						&&(this._TIMP014MicrophoneLEVEL.ID == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.ID)
 						&&(this._TIMP014MicrophoneLEVEL.RmrLabel == ((CTIMP014MicrophoneLEVEL)other )._TIMP014MicrophoneLEVEL.RmrLabel));

        }//End Equals
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
																				
        // This virtual method checks if the current class property values are valid and returns true/false
        virtual public bool IsValid()
        {
		return ( IsValidLEVEL_GAIN_FINE(_TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE)
		 || IsValidLEVEL_MUTE(_TIMP014MicrophoneLEVEL.LEVEL_MUTE)
		 || IsValidLEVEL_PHAN_PWR(_TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR)
		 || IsValidLEVEL_GAIN_COARSE(_TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE)
		 || IsValidLEVEL_MAX_GAIN(_TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN)
		 || IsValidLEVEL_MIN_GAIN(_TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN)
		 || IsValidLEVEL_TYPE(_TIMP014MicrophoneLEVEL.LEVEL_TYPE)
		 || IsValidID(_TIMP014MicrophoneLEVEL.ID)
		 || IsValidRmrLabel(_TIMP014MicrophoneLEVEL.RmrLabel));
        } // End IsValid
						
        // This virtual method appends the current property values to a configuration string
        virtual public void GetEPAConfigString(ref string configString)
        {
            // The prefix is block 1 followed by the instance ID. The lines are appended to
            // configString, which is not cleared first.
            string configBeginning = string.Format("{0},{1},", 0x0001, ID);
            GetEPAConfigString(configBeginning, ref configString);
        } // End GetEPAConfigString															

        // This virtual method appends the current property values to a configuration string
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0001, LEVEL_GAIN_FINE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0002, LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0003, LEVEL_PHAN_PWR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0004, LEVEL_GAIN_COARSE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0007, LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0008, LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0001, 0x0009, LEVEL_TYPE);
        } // End GetEPAConfigString															

            // This virtual method returns the group configuration string
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", 0x0001, ID);
        } // End GetEPAGroupConfigString															

        /// <summary>
        /// Only sub-block 1 and parameter numbers 1-4 and 7-9 set macrostring, as "prefix,value"
        /// without the sub-block or parameter number. Any other combination leaves macrostring as
        /// it was.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// MicrophoneLEVEL properties
			if(subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_PHAN_PWR);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_GAIN_COARSE);
						break;
					case 7:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
						break;
					case 8:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
						break;
					case 9:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_TYPE);
						break;
				}
			}
        }

        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
		// ID contributes 0, so the total is 8+3+6+6+6+6+3 = 38.
		UInt32 tempMaxPayloadLength = (UInt32)(LEVEL_GAIN_FINE_MaxParameterSize+LEVEL_MUTE_MaxParameterSize+LEVEL_PHAN_PWR_MaxParameterSize+LEVEL_GAIN_COARSE_MaxParameterSize+LEVEL_MAX_GAIN_MaxParameterSize+LEVEL_MIN_GAIN_MaxParameterSize+LEVEL_TYPE_MaxParameterSize+ID_MaxParameterSize);
            payloadLength = string.Format("{0}", tempMaxPayloadLength);
        }

        virtual public void GetEPACommandPayload(ref string payload)
        {
		// Fixed-width fields are appended in parameter order with widths 8, 3, 6, 6, 6, 6 and 3,
		// which add up to the length reported by GetEPAPayloadLength. The text is appended, so the
		// caller supplies the starting payload.
		payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
        }

        virtual public void SetEPACommandPayload(string payload)
        {
        int offset = 0;
		// Fields are read in the same order and with the same widths that GetEPACommandPayload
		// writes them, and offset carries each field's end to the next read. Reordering either
		// method breaks the round trip.
		LEVEL_GAIN_FINE =(decimal)C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_GAIN_FINE_MaxParameterSize);
		// Convert.ToByte throws OverflowException for a parsed value outside 0 to 255 before the
		// setter can clamp it. Values inside that range but above the property limit are clamped
		// by the setter.
		LEVEL_MUTE =Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MUTE_MaxParameterSize));
		LEVEL_PHAN_PWR =Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_PHAN_PWR_MaxParameterSize));
		LEVEL_GAIN_COARSE =Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_GAIN_COARSE_MaxParameterSize));
		LEVEL_MAX_GAIN =(decimal)C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MAX_GAIN_MaxParameterSize);
		LEVEL_MIN_GAIN =(decimal)C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MIN_GAIN_MaxParameterSize);
		LEVEL_TYPE =Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_TYPE_MaxParameterSize));
        }
        #endregion Virtual Methods

 
        #region Validation  
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
			{  	bool bReturn = true;
			// The value is scaled to thousandths and rounded to a whole number, then must be a
			// multiple of 500, so only half-unit steps from -65 to 20 pass. For example, -12.5
			// gives -12500, which passes, and 0.3 gives 300, which fails.
			if ((Convert.ToInt64(level_gain_fine*(decimal)1000) < Convert.ToInt64(-65000)) || (Convert.ToInt64(level_gain_fine*(decimal)1000) > Convert.ToInt64(20000)))
						bReturn = false;
			else if ((Convert.ToInt64(level_gain_fine*(decimal)1000) % Convert.ToInt64(500.000m) != 0) && (level_gain_fine != 20.000m)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_MUTE(byte level_mute)
			{  	bool bReturn = true;
			if ((level_mute < 0) || (level_mute > 2))
						bReturn = false;
			else if ((level_mute % 1 != 0) && (level_mute != 2)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
			{  	bool bReturn = true;
			if ((level_phan_pwr < 0) || (level_phan_pwr > 2))
						bReturn = false;
			else if ((level_phan_pwr % 1 != 0) && (level_phan_pwr != 2)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
			{  	bool bReturn = true;
			if ((level_gain_coarse < 0) || (level_gain_coarse > 56))
						bReturn = false;
			else if ((level_gain_coarse % 1 != 0) && (level_gain_coarse != 56)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
			{  	bool bReturn = true;
			if ((Convert.ToInt64(level_max_gain*(decimal)1000) < Convert.ToInt64(-65000)) || (Convert.ToInt64(level_max_gain*(decimal)1000) > Convert.ToInt64(20000)))
						bReturn = false;
			else if ((Convert.ToInt64(level_max_gain*(decimal)1000) % Convert.ToInt64(500.000m) != 0) && (level_max_gain != 20.000m)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
			{  	bool bReturn = true;
			if ((Convert.ToInt64(level_min_gain*(decimal)1000) < Convert.ToInt64(-65000)) || (Convert.ToInt64(level_min_gain*(decimal)1000) > Convert.ToInt64(20000)))
						bReturn = false;
			else if ((Convert.ToInt64(level_min_gain*(decimal)1000) % Convert.ToInt64(500.000m) != 0) && (level_min_gain != 20.000m)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidLEVEL_TYPE(byte level_type)
			{  	bool bReturn = true;
			if ((level_type < 0) || (level_type > 2))
						bReturn = false;
			else if ((level_type % 1 != 0) && (level_type != 2)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidID(UInt32 id)
			{  	bool bReturn = true;
			if ((id < 0) || (id > 4294967040))
						bReturn = false;
			else if ((id % 1 != 0) && (id != 4294967040)) 
						bReturn = false;
			return bReturn;
			}
			// Accepts a value to verify if the property value to set will be valid 
			// This code verifies If the value is within the set maximum and minimum value boundaries
            protected bool IsValidRmrLabel(string rmrlabel)
			{  	bool bReturn = true;
			// A null label or one longer than 255 characters is rejected and the previous label is
			// kept.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                bReturn = false;
			return bReturn;
			}
        #endregion Validation

        #region Notification    
        public event PropertyChangedEventHandler PropertyChanged;  
     
        protected virtual void OnPropertyChanged(string name)
        {
            // Subscribers are notified only when a handler is attached and _SendNotification is
            // true.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Notification
    }// End CTIMP014MicrophoneLEVEL class
}// End namespace
