using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	//File description: This file contains the class for handling
	//command subblock 8 within block 13 within the
	//TIMP Model Protocol. The encapsulation rules also
	//require some sort of wrapper class in order to make up
	//a complete command (or notification) packet.

	//Subblock Description: This parameter controls the filters in the microphone section of the
	//conditioning chain as noted in	Figure 22. Target is a value or data field.

	//Valid values: [None], LPF1, HPF1, LPF2, HPF2, BPF1, BPF2, BRF1, BRF2, APF1, APF2, PEQ

	//Default value: None

	//Timp Class Declaration
		public class CTIMP013MicrophoneFILTER_2 : INotifyPropertyChanged
	{
		///<summary>
		///Default new object constructor.				
		///</summary>
		public CTIMP013MicrophoneFILTER_2()
		{
			// The struct's strings start null. Setting them here keeps every getter non-null even
			// if an override of SetDefaultValues leaves a field unset.
			this._TIMP013MicrophoneFILTER_2.FILTER_2_FCY = String.Empty;			
			this._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = String.Empty;			
			this._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE = String.Empty;			
			this._TIMP013MicrophoneFILTER_2.FILTER_2_SFT = String.Empty;			
			this._TIMP013MicrophoneFILTER_2.FILTER_2_BW = String.Empty;										
			this._TIMP013MicrophoneFILTER_2.RmrLabel = String.Empty;
			SetDefaultValues();
		}
		
		///<summary>
		///Default destructor
		///</summary>
		~CTIMP013MicrophoneFILTER_2()
		{
		}
		
		///<summary>
		///Parameter Constructor.				
		///</summary>
		public CTIMP013MicrophoneFILTER_2(CTIMP013MicrophoneFILTER_2 timp013microphonefilter_2) : this()
		{
			// this() runs first, so the defaults are in place. The copy then goes through the
			// setters, so each value is checked again and raises PropertyChanged. A null argument
			// throws NullReferenceException.
			SetValues(timp013microphonefilter_2);
		}			

		///<summary>
		///This structure defines the data structure of the Model Protcol.
		///</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013MicrophoneFILTER_2
		{
			public byte FILTER_2_TYPE;
			
			public string FILTER_2_FCY;
			
			public string FILTER_2_GAIN;
			
			public string FILTER_2_SLOPE;
			
			public string FILTER_2_SFT;
			
			public string FILTER_2_BW;
			
			public byte FILTER_2_ENABLE;
			
			public uint ID;

			public string RmrLabel;
		};
		
		//Timp Data
		private STIMP013MicrophoneFILTER_2 _TIMP013MicrophoneFILTER_2;				
		
		//Notification indicator.  Property change notifications are sent only while this is set.
		private bool _SendNotification = true;
		
		//Range check for FILTER_2_TYPE = Filter_2_Type data item
		public byte FILTER_2_TYPE
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE; }
			set
			{	
				byte newValue = (byte)value;				
				
				// Values above 11 are stored as 11 rather than rejected, so 200 becomes 11 and
				// still raises PropertyChanged.
				if(newValue > 11)
				{
					newValue = (byte) 11;
				}

				if(newValue < 0)
				{
					newValue = (byte) 0;
				}
				
				if(IsValidFILTER_2_TYPE(newValue) == true)
				{
					this._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = (byte) newValue;
				
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}			
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_TYPE_ParameterNumber
		{
			// Parameter numbers 1 to 7 appear as the last number before the value in each config
			// line and as the case labels in GetEPAMacroString.
			get { return (uint) Convert.ToInt32(1); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_TYPE_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(3); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_TYPE_PropertyID
		{
			get { return (uint) Convert.ToInt32(37); }
		}	

		//Range check for FILTER_2_FCY = "FILTER_2_FCY" string for Filter_2_Fcy data item
		public string FILTER_2_FCY
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_FCY; }
			set
			{	
				string newValue = value;								
							
				// A null value or one longer than 10 characters is dropped silently. The old value
				// stays and no notification is sent. An empty string is accepted.
				if(IsValidFILTER_2_FCY(newValue) == true)
				{				
					this._TIMP013MicrophoneFILTER_2.FILTER_2_FCY = newValue;
				
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_FCY_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(2); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_FCY_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(10); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_FCY_PropertyID
		{
			get { return (uint) Convert.ToInt32(38); }
		}	

		//Range check for FILTER_2_GAIN = "Filter_2_Gain" string for Filter_2_Gain data item
		public string FILTER_2_GAIN
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN; }
			set
			{	
				string newValue = value;								
							
				// A null value or one longer than 7 characters is dropped silently and the old
				// value is kept.
				if(IsValidFILTER_2_GAIN(newValue) == true)
				{				
					this._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = newValue;
				
					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_GAIN_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(3); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_GAIN_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(7); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_GAIN_PropertyID
		{
			get { return (uint) Convert.ToInt32(39); }
		}	

		//Range check for FILTER_2_SLOPE = "Filter_2_Slope" string for Filter_2_Slope data item
		public string FILTER_2_SLOPE
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE; }
			set
			{	
				string newValue = value;								
							
				// A null value or one longer than 7 characters is dropped silently and the old
				// value is kept.
				if(IsValidFILTER_2_SLOPE(newValue) == true)
				{				
					this._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE = newValue;
				
					OnPropertyChanged("FILTER_2_SLOPE");
				}
			}
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_SLOPE_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(4); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_SLOPE_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(7); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_SLOPE_PropertyID
		{
			get { return (uint) Convert.ToInt32(40); }
		}	

		//Range check for FILTER_2_SFT = "Filter_2_Sft" string for Filter_2_Sft data item
		public string FILTER_2_SFT
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_SFT; }
			set
			{	
				string newValue = value;								
							
				// A null value or one longer than 3 characters is dropped silently and the old
				// value is kept.
				if(IsValidFILTER_2_SFT(newValue) == true)
				{				
					this._TIMP013MicrophoneFILTER_2.FILTER_2_SFT = newValue;
				
					OnPropertyChanged("FILTER_2_SFT");
				}
			}
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_SFT_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(5); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_SFT_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(3); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_SFT_PropertyID
		{
			get { return (uint) Convert.ToInt32(41); }
		}	

		//Range check for FILTER_2_BW = "Filter_2_Bw" string for Filter_2_Bw data item
		public string FILTER_2_BW
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_BW; }
			set
			{	
				string newValue = value;								
							
				// A null value or one longer than 7 characters is dropped silently and the old
				// value is kept.
				if(IsValidFILTER_2_BW(newValue) == true)
				{				
					this._TIMP013MicrophoneFILTER_2.FILTER_2_BW = newValue;
				
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_BW_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(6); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_BW_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(7); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_BW_PropertyID
		{
			get { return (uint) Convert.ToInt32(42); }
		}	

		//Range check for FILTER_2_ENABLE = Filter_2_Enable data item
		public byte FILTER_2_ENABLE
		{
			get { return this._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE; }
			set
			{	
				byte newValue = (byte)value;				
				
				// Values above 2 are stored as 2, so 5 becomes 2 rather than being refused.
				if(newValue > 2)
				{
					newValue = (byte) 2;
				}

				if(newValue < 0)
				{
					newValue = (byte) 0;
				}
				
				if(IsValidFILTER_2_ENABLE(newValue) == true)
				{
					this._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = (byte) newValue;
				
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}			
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(7); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint FILTER_2_ENABLE_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(6); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint FILTER_2_ENABLE_PropertyID
		{
			get { return (uint) Convert.ToInt32(43); }
		}	

		//Range check for ID = ID data item
		public uint ID
		{
			get { return this._TIMP013MicrophoneFILTER_2.ID; }
			set
			{	
				uint newValue = (uint)value;				
				
				// Values above 4294967040 are stored as 4294967040 instead of being rejected.
				if(newValue > 4294967040)
				{
					newValue = (uint) 4294967040;
				}

				if(newValue < 0)
				{
					newValue = (uint) 0;
				}
				
				if(IsValidID(newValue) == true)
				{
					this._TIMP013MicrophoneFILTER_2.ID = (uint) newValue;
				
					OnPropertyChanged("ID");
				}
			}			
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint ID_ParameterNumber
		{
			// ID and RmrLabel have parameter number 0 and size 0. They are not part of the command
			// data.
			get { return (uint) Convert.ToInt32(0); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint ID_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(0); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint ID_PropertyID
		{
			get { return (uint) Convert.ToInt32(1041); }
		}	

		//Range check for RmrLabel = "Rmr_label" string for RmrLabel data item
		public string RmrLabel
		{
			get { return this._TIMP013MicrophoneFILTER_2.RmrLabel; }
			set
			{	
				string newValue = value;								
							
				// A null label or one longer than 255 characters is dropped silently and the old
				// value is kept.
				if(IsValidRmrLabel(newValue) == true)
				{				
					this._TIMP013MicrophoneFILTER_2.RmrLabel = newValue;
				
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		///<summary>
		///Command Parameter Number
		///<summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return (uint) Convert.ToInt32(0); }
		}

		///<summary>
		///Command Data Max Parameter Size
		///<summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return (uint) Convert.ToInt32(0); }
		}

		///<summary>
		///RoomR bundle property ID corresponding to this Timp data item.
		///</summary>
		public static uint RmrLabel_PropertyID
		{
			get { return (uint) Convert.ToInt32(65538); }
		}	
		
		///<summary>
		///Set Default values for this Timp class.
		///</summary>
		public virtual void SetDefaultValues()
		{				
			// Defaults go through the setters, so each one raises PropertyChanged. The empty
			// strings pass the length checks.
			this.FILTER_2_TYPE = 0;
			
			this.FILTER_2_FCY = "";
			
			this.FILTER_2_GAIN = "";
			
			this.FILTER_2_SLOPE = "";
			
			this.FILTER_2_SFT = "";
			
			this.FILTER_2_BW = "";
			
			this.FILTER_2_ENABLE = 0;
			
			this.ID = (uint) 0;
			
			this.RmrLabel = "";
		}
		
		///<summary>
		///Copies this object to another.
		///</summary>
		///<param name="timp013microphonefilter_2"> The timp013microphonefilter_2 object to be copied. </param> 
		public void SetValues(CTIMP013MicrophoneFILTER_2 timp013microphonefilter_2)
		{
			// Each assignment goes through its setter, so one PropertyChanged is raised per field,
			// in this order.
			this.FILTER_2_TYPE = timp013microphonefilter_2.FILTER_2_TYPE;
			this.FILTER_2_FCY = timp013microphonefilter_2.FILTER_2_FCY;
			this.FILTER_2_GAIN = timp013microphonefilter_2.FILTER_2_GAIN;
			this.FILTER_2_SLOPE = timp013microphonefilter_2.FILTER_2_SLOPE;
			this.FILTER_2_SFT = timp013microphonefilter_2.FILTER_2_SFT;
			this.FILTER_2_BW = timp013microphonefilter_2.FILTER_2_BW;
			this.FILTER_2_ENABLE = timp013microphonefilter_2.FILTER_2_ENABLE;
			this.ID = timp013microphonefilter_2.ID;
			this.RmrLabel = timp013microphonefilter_2.RmrLabel;
		}	

		///<summary>
		///Check if values are equal.
		///</summary>
		///<param name="other"> Other object to be tested. </param>
		public override bool Equals(object other)
		{
			// Compares the stored fields directly, with strings compared by ordinal value. Two
			// separate instances holding the same settings are therefore equal.
			return (other is CTIMP013MicrophoneFILTER_2
				
				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE
				
				

				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_FCY
				
				

				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN
				
				

				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE
				
				

				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_SFT == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_SFT
				
				

				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_BW
				
				

				&& this._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE
				
				

				&& this._TIMP013MicrophoneFILTER_2.ID == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.ID
				
				

				&& this._TIMP013MicrophoneFILTER_2.RmrLabel == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.RmrLabel
				);
		}
		
		///<summary>
		///Hash code for this object.
		///</summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		///<summary>
		///Checks if the values are valid.
		///</summary>
		public virtual bool IsValid()
		{
			return(IsValidFILTER_2_TYPE(this._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE)
				
				||

				IsValidFILTER_2_FCY(this._TIMP013MicrophoneFILTER_2.FILTER_2_FCY)
				
				||

				IsValidFILTER_2_GAIN(this._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN)
				
				||

				IsValidFILTER_2_SLOPE(this._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE)
				
				||

				IsValidFILTER_2_SFT(this._TIMP013MicrophoneFILTER_2.FILTER_2_SFT)
				
				||

				IsValidFILTER_2_BW(this._TIMP013MicrophoneFILTER_2.FILTER_2_BW)
				
				||

				IsValidFILTER_2_ENABLE(this._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE)
				
				||

				IsValidID(this._TIMP013MicrophoneFILTER_2.ID)
				
				||

				IsValidRmrLabel(this._TIMP013MicrophoneFILTER_2.RmrLabel)
				
			);
		}
		
		///<summary>
		///Provide guidance for turning this object into an Epa command configuration string.
		///</summary>
		///<param name="configString"> Configuration string to be returned from this object. </param> 
		public virtual void GetEPAConfigString(ref string configString)
		{			
			// The prefix is "8,<ID>,". With ID 5 and FILTER_2_TYPE 3, the first line becomes
			// "8,5,8,1,3\r\n".
			string configBeginning = string.Format("{0},{1},",(ushort) 8,(uint)ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		///<summary>
		///Provide guidance for turning this object into an Epa command configuration string.
		///</summary>
		///<param name="configBeginning"> Configuration string beginning to be prepended. </param>
		///<param name="configString"> Configuration string to be returned from this object. </param> 
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{	
			// Appends seven lines for parameter numbers 1 to 7, each ending in CR LF. ID and
			// RmrLabel are not emitted. Text already in configString is kept.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 1, this.FILTER_2_TYPE);				
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 2, this.FILTER_2_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 3, this.FILTER_2_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 4, this.FILTER_2_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 5, this.FILTER_2_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 6, this.FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 7, this.FILTER_2_ENABLE);
		}

		///<summary>
		///Provide guidance for turning this object into an Epa command configuration group string.
		///</summary>
		///<param name="configString"> Configuration string to be returned from this object. </param> 
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending. With ID 5 the result is "8,5".
			configString = string.Format("{0},{1}", (ushort) 8, (uint)ID);
		}
		
		///<summary>
		///Provide guidance for turning this object into an Epa macro string.
		///</summary>
		///<param name="macrostring"> Microphone of the commandblock instance .</param> 
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string preamble = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
			// Only subblock 8 with parameters 1 to 7 writes macrostring. Any other input leaves it
			// unchanged.
			if (subBlockNumber == 8)
			{				
					switch (parameterNumber)
					{
					    case(1):
						// The result is "prefix,value", so prefix "A" with FILTER_2_TYPE 3 gives
						// "A,3".
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_TYPE);					
						break;
						case(2):
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_FCY);					
						break;
						case(3):
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_GAIN);					
						break;
						case(4):
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_SLOPE);					
						break;
						case(5):
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_SFT);					
						break;
						case(6):
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_BW);					
						break;
						case(7):
						macrostring = string.Format("{0},{1}",prefix, this.FILTER_2_ENABLE);					
						break;
						default:
						break;
					}				
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{							
			// Sum of the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds 0 and RmrLabel
			// is not counted.
			uint bytelength =  FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", bytelength);
		}

		public virtual	void GetEPACommandPayload(ref string payload)
		{	
			payload = payload + C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_2_TYPE), FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);				
			// String fields are padded with NUL to their widths. Their setters cap them at 10, 7,
			// 7, 3 and 7 characters, the widths SetEPACommandPayload reads back. The order here
			// must match that reader.
			payload = payload + this.FILTER_2_FCY.PadRight(10, '\0');

			payload = payload + this.FILTER_2_GAIN.PadRight(7, '\0');

			payload = payload + this.FILTER_2_SLOPE.PadRight(7, '\0');

			payload = payload + this.FILTER_2_SFT.PadRight(3, '\0');

			payload = payload + this.FILTER_2_BW.PadRight(7, '\0');

			payload = payload + C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_2_ENABLE), FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);				
		}

		public virtual void SetEPACommandPayload(string payload)
		{	
			int offset = 0;
			// The number reader advances offset through ref, so the string fields start wherever
			// it stops; this read must stay first.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_TYPE_MaxParameterSize));

			// Reads back fixed-width fields of 10, 7, 7, 3 and 7 characters, in the order
			// GetEPACommandPayload writes them. NUL padding is trimmed from both ends. Substring
			// throws ArgumentOutOfRangeException if the payload is shorter than the field being
			// read.
			FILTER_2_FCY = payload.Substring(offset, 10).Trim('\0');
			offset += 10;

			FILTER_2_GAIN = payload.Substring(offset, 7).Trim('\0');
			offset += 7;

			FILTER_2_SLOPE = payload.Substring(offset, 7).Trim('\0');
			offset += 7;

			FILTER_2_SFT = payload.Substring(offset, 3).Trim('\0');
			offset += 3;

			FILTER_2_BW = payload.Substring(offset, 7).Trim('\0');
			offset += 7;

			// ENABLE is read at the offset left after BW, so changing any width above also means
			// changing the matching increment.
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_ENABLE_MaxParameterSize));
		}	//SetEPACommandPayload		

		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{	
			bool isvalid = true;
		
			// Accepts 0 through 11, the same range the setter clamps to.
			if((filter_2_type < 0) || (filter_2_type > 11))
			{
				isvalid = false;
			}
			else if((filter_2_type % 1 != 0) && (filter_2_type != 11))
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
		{	
			bool isvalid = true;
		
			// This length limit of 10 matches the FCY payload width and
			// FILTER_2_FCY_MaxParameterSize.
			if(filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10) 
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
		{	
			bool isvalid = true;
		
			if(filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7) 
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
		{	
			bool isvalid = true;
		
			if(filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7) 
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidFILTER_2_SFT(string filter_2_sft)
		{	
			bool isvalid = true;
		
			if(filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3) 
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidFILTER_2_BW(string filter_2_bw)
		{	
			bool isvalid = true;
		
			if(filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7) 
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{	
			bool isvalid = true;
		
			// Accepts 0 through 2, the same range the setter clamps to.
			if((filter_2_enable < 0) || (filter_2_enable > 2))
			{
				isvalid = false;
			}
			else if((filter_2_enable % 1 != 0) && (filter_2_enable != 2))
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidID(uint id)
		{	
			bool isvalid = true;
		
			// Accepts up to 4294967040, the same bound the setter clamps to.
			if((id < 0) || (id > 4294967040))
			{
				isvalid = false;
			}
			else if((id % 1 != 0) && (id != 4294967040))
			{
				isvalid = false;
			}

			return isvalid;
		}
	
		protected bool IsValidRmrLabel(string rmrlabel)
		{	
			bool isvalid = true;
		
			// Labels of up to 255 characters are valid, and an empty label is valid.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
			{
				isvalid = false;
			}

			return isvalid;
		}
		
			        	
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification == true)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}	
								
		//End of Class
	};
}
