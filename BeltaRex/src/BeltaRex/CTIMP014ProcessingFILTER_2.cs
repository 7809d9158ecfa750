using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices; 
using RenneMex;

namespace BeltaRex
{
	//------------------------------------------------------------------------------
	//FILTER 2:
	//------------------------------------------------------------------------------
	public class CTIMP014ProcessingFILTER_2: System.ComponentModel.INotifyPropertyChanged
	{
		//Structure for data members of the class
		//Note that on macintosh the default packing might be different, so set pack = 1
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_2
		{
			public byte FILTER_2_TYPE;
			public String FILTER_2_FCY;
			public String FILTER_2_GAIN;
			public String FILTER_2_SLOPE;
			public String FILTER_2_SFT;
			public String FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public UInt32 ID;
			public String RmrLabel;
		}
		/// <summary>
		/// All state lives in this one struct; every property reads and writes its fields.
		/// </summary>
		private STIMP014ProcessingFILTER_2 _TIMP014ProcessingFILTER_2 = new STIMP014ProcessingFILTER_2();
		private Boolean _SendNotification = true;
		
	//---------------------------------------------------------------------------------
	//FILTER_2_TYPE:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_TYPE_ParameterNumber
		{
			// Parameter numbers 1 to 7 are the fourth field of each config line and the case
			// labels in GetEPAMacroString, so renumbering one means changing both places.
			get { return 1; }
		}
		public static UInt32 FILTER_2_TYPE_MaxParameterSize
		{
			// Max sizes are the fixed widths of the command payload. For the text fields they are
			// also the length limits the checkers enforce (10, 7, 7, 3, 7), so a width change has
			// to be made in both places.
			get { return 3; }
		}
		public static UInt32 FILTER_2_TYPE_PropertyID
		{
			get { return 37; }
		}
	//---------------------------------------------------------------------------------
	//FILTER_2_FCY:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}
		public static UInt32 FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		public static UInt32 FILTER_2_FCY_PropertyID
		{
			get { return 38; }
		}
	//---------------------------------------------------------------------------------
	//FILTER_2_GAIN:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		public static UInt32 FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static UInt32 FILTER_2_GAIN_PropertyID
		{
			get { return 39; }
		}
	//---------------------------------------------------------------------------------
	//FILTER_2_SLOPE:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		public static UInt32 FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		public static UInt32 FILTER_2_SLOPE_PropertyID
		{
			get { return 40; }
		}
	//---------------------------------------------------------------------------------
	//FILTER_2_SFT:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}
		public static UInt32 FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		public static UInt32 FILTER_2_SFT_PropertyID
		{
			get { return 41; }
		}
	//---------------------------------------------------------------------------------
	//FILTER_2_BW:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}
		public static UInt32 FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}
		public static UInt32 FILTER_2_BW_PropertyID
		{
			get { return 42; }
		}
	//---------------------------------------------------------------------------------
	//FILTER_2_ENABLE:
	//---------------------------------------------------------------------------------
		public static UInt32 FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 FILTER_2_ENABLE_PropertyID
		{
			get { return 43; }
		}
	//---------------------------------------------------------------------------------
	//ID:
	//---------------------------------------------------------------------------------
		public static UInt32 ID_ParameterNumber
		{
			// ID and RmrLabel have parameter number 0 and size 0: they are not sent as payload
			// fields and add nothing to the payload length.
			get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return 1041; }
		}
	//---------------------------------------------------------------------------------
	//RmrLabel:
	//---------------------------------------------------------------------------------
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
	
		/// <summary>
		/// SetDefaultValues is virtual, so an override in a derived class runs here, before that
		/// class's own constructor body.
		/// </summary>
		public CTIMP014ProcessingFILTER_2()
		{
			//Must initialize String and List fields explicitly
			//or they will be null
			_TIMP014ProcessingFILTER_2.FILTER_2_FCY = System.String.Empty;
			_TIMP014ProcessingFILTER_2.FILTER_2_GAIN = System.String.Empty;
			_TIMP014ProcessingFILTER_2.FILTER_2_SLOPE = System.String.Empty;
			_TIMP014ProcessingFILTER_2.FILTER_2_SFT = System.String.Empty;
			_TIMP014ProcessingFILTER_2.FILTER_2_BW = System.String.Empty;
			_TIMP014ProcessingFILTER_2.RmrLabel = System.String.Empty;
			
			//Set default values for all members
			SetDefaultValues();
		}
		
		/// <summary>
		/// A null source throws NullReferenceException in SetValues, after the defaults have
		/// already been applied.
		/// </summary>
		public CTIMP014ProcessingFILTER_2(CTIMP014ProcessingFILTER_2 timp014processingfilter_2)
			: this() //Members are initialized in the default constructor
		{
			//Copy values from other object
			SetValues(timp014processingfilter_2);
		}
		
		~CTIMP014ProcessingFILTER_2()
		{
		}
		
		//---------------------------------------------------------------------------------
		//FILTER_2_TYPE:
		//---------------------------------------------------------------------------------
		public byte FILTER_2_TYPE
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_TYPE; }
			set
			{
				// Out-of-range values are clamped, not rejected, so 200 becomes 11 and the checker
				// below always passes. A notification is raised even when the value did not
				// change.
				byte newValue = value;
				
				//Apply the restriction of the setter
				if (newValue > 11) //max is 11
				    newValue = 11;
				if (newValue < 0)
				    newValue = 0;
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_TYPE(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_TYPE = newValue;
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//FILTER_2_FCY:
		//---------------------------------------------------------------------------------
		public string FILTER_2_FCY
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_FCY; }
			set
			{
				// Null or an over-long string is dropped without notice: the old value stays and
				// no notification is raised. An empty string is accepted.
				string newValue = value;
				
				//Apply the restriction of the setter
				//NOTHING: For Strings it is impossible to apply any kind of
				//change that would not modify the user data (copy and paste is on also).
				//Therefore, rely on the IsValid.
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_FCY(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_FCY = newValue;
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//FILTER_2_GAIN:
		//---------------------------------------------------------------------------------
		public string FILTER_2_GAIN
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_GAIN; }
			set
			{
				string newValue = value;
				
				//Apply the restriction of the setter
				//NOTHING: For Strings it is impossible to apply any kind of
				//change that would not modify the user data (copy and paste is on also).
				//Therefore, rely on the IsValid.
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_GAIN(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_GAIN = newValue;
					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//FILTER_2_SLOPE:
		//---------------------------------------------------------------------------------
		public string FILTER_2_SLOPE
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_SLOPE; }
			set
			{
				string newValue = value;
				
				//Apply the restriction of the setter
				//NOTHING: For Strings it is impossible to apply any kind of
				//change that would not modify the user data (copy and paste is on also).
				//Therefore, rely on the IsValid.
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_SLOPE(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_SLOPE = newValue;
					OnPropertyChanged("FILTER_2_SLOPE");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//FILTER_2_SFT:
		//---------------------------------------------------------------------------------
		public string FILTER_2_SFT
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_SFT; }
			set
			{
				string newValue = value;
				
				//Apply the restriction of the setter
				//NOTHING: For Strings it is impossible to apply any kind of
				//change that would not modify the user data (copy and paste is on also).
				//Therefore, rely on the IsValid.
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_SFT(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_SFT = newValue;
					OnPropertyChanged("FILTER_2_SFT");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//FILTER_2_BW:
		//---------------------------------------------------------------------------------
		public string FILTER_2_BW
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_BW; }
			set
			{
				string newValue = value;
				
				//Apply the restriction of the setter
				//NOTHING: For Strings it is impossible to apply any kind of
				//change that would not modify the user data (copy and paste is on also).
				//Therefore, rely on the IsValid.
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_BW(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_BW = newValue;
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//FILTER_2_ENABLE:
		//---------------------------------------------------------------------------------
		public byte FILTER_2_ENABLE
		{
			get { return _TIMP014ProcessingFILTER_2.FILTER_2_ENABLE; }
			set
			{
				// Values above 2 are clamped to 2, so 9 is stored as 2.
				byte newValue = value;
				
				//Apply the restriction of the setter
				if (newValue > 2) //max is 2
				    newValue = 2;
				if (newValue < 0)
				    newValue = 0;
				
				//Only set and notify if the value is valid
				if( IsValidFILTER_2_ENABLE(newValue) )
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_ENABLE = newValue;
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//ID:
		//---------------------------------------------------------------------------------
		public UInt32 ID
		{
			get { return _TIMP014ProcessingFILTER_2.ID; }
			set
			{
				// Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as
				// 0xFFFFFF00.
				UInt32 newValue = value;
				
				//Apply the restriction of the setter
				if (newValue > 0xFFFFFF00) //max is 0xFFFFFF00
				    newValue = 0xFFFFFF00;
				if (newValue < 0)
				    newValue = 0;
				
				//Only set and notify if the value is valid
				if( IsValidID(newValue) )
				{
					_TIMP014ProcessingFILTER_2.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}
		//---------------------------------------------------------------------------------
		//RmrLabel:
		//---------------------------------------------------------------------------------
		public string RmrLabel
		{
			get { return _TIMP014ProcessingFILTER_2.RmrLabel; }
			set
			{
				// Up to 255 characters are accepted. Longer text or null leaves the old label in
				// place.
				string newValue = value;
				
				//Apply the restriction of the setter
				//NOTHING: For Strings it is impossible to apply any kind of
				//change that would not modify the user data (copy and paste is on also).
				//Therefore, rely on the IsValid.
				
				//Only set and notify if the value is valid
				if( IsValidRmrLabel(newValue) )
				{
					_TIMP014ProcessingFILTER_2.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Assigns through the setters, so with a subscriber attached each default raises
		/// PropertyChanged. Empty strings pass every text checker.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = "";
			FILTER_2_GAIN = "";
			FILTER_2_SLOPE = "";
			FILTER_2_SFT = "";
			FILTER_2_BW = "";
			FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}
        
		/// <summary>
		/// Copies through the setters, so each value is clamped and checked again and up to nine
		/// PropertyChanged events are raised, one per field. A null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_2 timp014processingfilter_2)
		{
			FILTER_2_TYPE = timp014processingfilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp014processingfilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp014processingfilter_2.FILTER_2_GAIN;
			FILTER_2_SLOPE = timp014processingfilter_2.FILTER_2_SLOPE;
			FILTER_2_SFT = timp014processingfilter_2.FILTER_2_SFT;
			FILTER_2_BW = timp014processingfilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp014processingfilter_2.FILTER_2_ENABLE;
			ID = timp014processingfilter_2.ID;
			RmrLabel = timp014processingfilter_2.RmrLabel;
		}
		
		/// <summary>
		/// Compares the stored fields directly, including ID and RmrLabel. Strings are compared
		/// ordinally with ==, so "1000" and "1000.0" count as different.
		/// </summary>
		public override bool Equals( Object other )
		{
			//If same type
			//and all properties are equal
			return 
				(
					(
						(other is CTIMP014ProcessingFILTER_2) && 
						(
							//Equality test for each property
							(this._TIMP014ProcessingFILTER_2.FILTER_2_TYPE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_TYPE) &&
							(this._TIMP014ProcessingFILTER_2.FILTER_2_FCY == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_FCY) &&
							(this._TIMP014ProcessingFILTER_2.FILTER_2_GAIN == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_GAIN) &&
							(this._TIMP014ProcessingFILTER_2.FILTER_2_SLOPE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_SLOPE) &&
							(this._TIMP014ProcessingFILTER_2.FILTER_2_SFT == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_SFT) &&
							(this._TIMP014ProcessingFILTER_2.FILTER_2_BW == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_BW) &&
							(this._TIMP014ProcessingFILTER_2.FILTER_2_ENABLE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_ENABLE) &&
							(this._TIMP014ProcessingFILTER_2.ID == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.ID) &&
							(this._TIMP014ProcessingFILTER_2.RmrLabel == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.RmrLabel)
						)
					)
				);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		//Return whether the members are in a valid state (valid type and range)
		public virtual bool IsValid()
		{
			//If one is valid then return true
			return ( 
				(IsValidFILTER_2_TYPE(_TIMP014ProcessingFILTER_2.FILTER_2_TYPE)) ||
				(IsValidFILTER_2_FCY(_TIMP014ProcessingFILTER_2.FILTER_2_FCY)) ||
				(IsValidFILTER_2_GAIN(_TIMP014ProcessingFILTER_2.FILTER_2_GAIN)) ||
				(IsValidFILTER_2_SLOPE(_TIMP014ProcessingFILTER_2.FILTER_2_SLOPE)) ||
				(IsValidFILTER_2_SFT(_TIMP014ProcessingFILTER_2.FILTER_2_SFT)) ||
				(IsValidFILTER_2_BW(_TIMP014ProcessingFILTER_2.FILTER_2_BW)) ||
				(IsValidFILTER_2_ENABLE(_TIMP014ProcessingFILTER_2.FILTER_2_ENABLE)) ||
				(IsValidID(_TIMP014ProcessingFILTER_2.ID)) ||
				(IsValidRmrLabel(_TIMP014ProcessingFILTER_2.RmrLabel)) 
			);
		}

		/// <summary>
		/// The beginning is the block number 5 and the ID, for example ID 12 gives "5,12,". The
		/// type line for type 3 then reads "5,12,5,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			//Initial part of the configbeginning
			String configBeginning = String.Format("{0},{1},",(UInt16)(5),this.ID);
			//and do the rest:
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven lines, one for each parameter number from 1 to 7, and never clears
		/// configString first. An empty text field still yields a line ending in a comma, for
		/// example "5,12,5,2,\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, this.FILTER_2_TYPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, this.FILTER_2_FCY);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, this.FILTER_2_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)4, this.FILTER_2_SLOPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, this.FILTER_2_SFT);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)6, this.FILTER_2_BW);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)7, this.FILTER_2_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Replaces configString instead of appending to it, and has no trailing comma: ID 12
			// gives "5,12".
			configString = String.Format("{0},{1}",(UInt16)(5),this.ID);
		}

		/// <summary>
		/// Only sub-block 5 with a parameter number from 1 to 7 writes macrostring; any other pair
		/// leaves it as passed in. The result holds the prefix and the value only, for example
		/// prefix "M" and type 3 give "M,3".
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			//Initial part of the command beginning
			String commandBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			//and do the rest:		
			switch( subBlockNumber )
			{
				case 5: //Category:	Filters
				{
					switch( parameterNumber )
					{
						case 1: //P_Filter2_Type:	Filter2 type   (0-Low pass,1-High pass,2-Band pass,3-Band Reject,4- Flat pass,5-Notch)
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
								break;
							}
						case 2: //P_Filter2_Fcy:	Filter 2 cut off frequency
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_FCY);
								break;
							}
						case 3: //P_Filter2_Gain:	Filter 2  gain = Noise or gain - 1, noise is indicated as N at the beginning
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_GAIN);
								break;
							}
						case 4: //P_Filter2_Slope:	Filter 2  slope = Noise or slope - 1, noise is indicated as N at the beginning
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_SLOPE);
								break;
							}
						case 5: //P_Filter2_SFT:	Filter 2 shim fading table towards next filter
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_SFT);
								break;
							}
						case 6: //P_Filter2_BW:	Filter 2 bandwidth. Valid for bandpass or band reject filters towards next filter.
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_BW);
								break;
							}
						case 7: //P_Sec2_Enable:	enable secondary filter2 (0-Disabled,1-Enabled,2-Not affected)
							{
								macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
								break;
							}
					}//switch (parameterNumber)
					break;
				}//endof case 5
			} //switch (subBlockNumber)
		}

		/// <summary>
		/// Adds up the max sizes: 3+10+7+7+3+7+6+0 = 43, which is returned as "43". RmrLabel is not
		/// counted and ID adds 0, so neither takes up payload space.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			//Add up the maximum parameter sizes
			UInt32 length =
				FILTER_2_TYPE_MaxParameterSize +
				FILTER_2_FCY_MaxParameterSize +
				FILTER_2_GAIN_MaxParameterSize +
				FILTER_2_SLOPE_MaxParameterSize +
				FILTER_2_SFT_MaxParameterSize +
				FILTER_2_BW_MaxParameterSize +
				FILTER_2_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = String.Format("{0}",length);
		}

		/// <summary>
		/// Appends to whatever payload already holds, so for a standalone payload the caller passes
		/// it empty. The field order must match SetEPACommandPayload one for one. Each number is
		/// passed its max width and its current digit count, for example type 7 gives width 3 and
		/// length 1. Text fields are padded with NUL to their widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			//0:	Filter 2 type
			payload = payload + RenneMex.C1Packet.ConvertNumberToString( this.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length);
			//1:	Filter 2 cut off frequency
			payload = payload + this.FILTER_2_FCY.PadRight((Int32)FILTER_2_FCY_MaxParameterSize, '\0');
			//2:	Filter 2 gain
			payload = payload + this.FILTER_2_GAIN.PadRight((Int32)FILTER_2_GAIN_MaxParameterSize, '\0');
			//3:	Filter 2 slope
			payload = payload + this.FILTER_2_SLOPE.PadRight((Int32)FILTER_2_SLOPE_MaxParameterSize, '\0');
			//4:	Filter 2 shim fading table towards next filter
			payload = payload + this.FILTER_2_SFT.PadRight((Int32)FILTER_2_SFT_MaxParameterSize, '\0');
			//5:	Filter 2 bandwidth
			payload = payload + this.FILTER_2_BW.PadRight((Int32)FILTER_2_BW_MaxParameterSize, '\0');
			//6:	Secondary filter enabled
			payload = payload + RenneMex.C1Packet.ConvertNumberToString( this.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields back in the order GetEPACommandPayload writes them, at widths 3, 10, 7,
		/// 7, 3, 7 and 6, which is 43 characters in all. Each value goes through its setter, so a
		/// number above 255 makes Convert.ToByte throw OverflowException, and a smaller one is
		/// clamped to 11 or 2. A payload shorter than the running offset plus a field's width makes
		/// Substring throw ArgumentOutOfRangeException, and the fields assigned before that keep
		/// their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			//Set values
			Int32 index = 0;
			//0:	Filter 2 type
			FILTER_2_TYPE = Convert.ToByte(RenneMex.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
			//1:	Filter 2 cut off frequency
			FILTER_2_FCY = payload.Substring(index, (Int32)FILTER_2_FCY_MaxParameterSize).Trim('\0');
			// The cut-off field starts at whatever index the type read left through its ref
			// argument. From here on the offset is advanced by hand by each field's full width,
			// even when trimming NUL characters made the stored value shorter.
			index += (Int32)FILTER_2_FCY_MaxParameterSize;
			//2:	Filter 2 gain
			FILTER_2_GAIN = payload.Substring(index, (Int32)FILTER_2_GAIN_MaxParameterSize).Trim('\0');
			index += (Int32)FILTER_2_GAIN_MaxParameterSize;
			//3:	Filter 2 slope
			FILTER_2_SLOPE = payload.Substring(index, (Int32)FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
			index += (Int32)FILTER_2_SLOPE_MaxParameterSize;
			//4:	Filter 2 shim fading table towards next filter
			FILTER_2_SFT = payload.Substring(index, (Int32)FILTER_2_SFT_MaxParameterSize).Trim('\0');
			index += (Int32)FILTER_2_SFT_MaxParameterSize;
			//5:	Filter 2 bandwidth
			FILTER_2_BW = payload.Substring(index, (Int32)FILTER_2_BW_MaxParameterSize).Trim('\0');
			// The enable read starts after all five text fields, 10+7+7+3+7 = 34 characters past
			// the end of the type field.
			index += (Int32)FILTER_2_BW_MaxParameterSize;
			//6:	Secondary filter enabled
			FILTER_2_ENABLE = Convert.ToByte(RenneMex.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
		}

		//-----------------------------------------------------------------------
		//PROPERTY CHANGED:
		//-----------------------------------------------------------------------
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
	   //To raise the event
		protected virtual void OnPropertyChanged(String name)
		{
			// When _SendNotification is false the setters still store their values; only the event
			// is skipped.
			if(PropertyChanged != null && _SendNotification == true)
				{ PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs( name ) ); }
		}
		//-----------------------------------------------------------------------
		
		//Checker functions:
		protected Boolean IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_type < 0) || (filter_2_type > 11) )
			{
				retVal = false;
			}
			//... or is not integer or maximum (if the datatype is floating point)
			else if((filter_2_type % 1 != 0) && (filter_2_type != 11))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// A length of zero is accepted, so an empty cut-off frequency counts as valid.
		/// </summary>
		protected Boolean IsValidFILTER_2_FCY(String filter_2_fcy)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_fcy == null) || (filter_2_fcy.Length < 0) || (filter_2_fcy.Length > 10) )
			{
				retVal = false;
			}
			return retVal;
		}
		protected Boolean IsValidFILTER_2_GAIN(String filter_2_gain)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_gain == null) || (filter_2_gain.Length < 0) || (filter_2_gain.Length > 7) )
			{
				retVal = false;
			}
			return retVal;
		}
		protected Boolean IsValidFILTER_2_SLOPE(String filter_2_slope)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_slope == null) || (filter_2_slope.Length < 0) || (filter_2_slope.Length > 7) )
			{
				retVal = false;
			}
			return retVal;
		}
		protected Boolean IsValidFILTER_2_SFT(String filter_2_sft)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_sft == null) || (filter_2_sft.Length < 0) || (filter_2_sft.Length > 3) )
			{
				retVal = false;
			}
			return retVal;
		}
		protected Boolean IsValidFILTER_2_BW(String filter_2_bw)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_bw == null) || (filter_2_bw.Length < 0) || (filter_2_bw.Length > 7) )
			{
				retVal = false;
			}
			return retVal;
		}
		protected Boolean IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (filter_2_enable < 0) || (filter_2_enable > 2) )
			{
				retVal = false;
			}
			//... or is not integer or maximum (if the datatype is floating point)
			else if((filter_2_enable % 1 != 0) && (filter_2_enable != 2))
			{
				retVal = false;
			}
			return retVal;
		}
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (id < 0) || (id > 0xFFFFFF00) )
			{
				retVal = false;
			}
			//... or is not integer or maximum (if the datatype is floating point)
			else if((id % 1 != 0) && (id != 0xFFFFFF00))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// RmrLabel is not written to the config lines, the macro strings or the command payload.
		/// </summary>
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{
			Boolean retVal = true;
			
			//Apply the condition for validity and return false if the value is not valid
			if( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
			{
				retVal = false;
			}
			return retVal;
		}
	} //class CTIMP014ProcessingFILTER_2
} //namespace BeltaRex
