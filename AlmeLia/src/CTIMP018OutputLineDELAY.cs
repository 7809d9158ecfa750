using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System;

namespace AlmeLia
{
	/// <summary>
	/// This class defines a TIMP018OutputLineDELAY
	/// </summary>
	public class CTIMP018OutputLineDELAY : INotifyPropertyChanged
	{
		#region Parameters

		/// <summary>
		/// This is a private data structure to hold the data for this class.
		/// </summary>
		/// <param name="DELAY_ENABLE">. No Description. Valid Values: 0..2, Default Value: 0, Increment: 1</param>
		/// <param name="DELAY_VALUE">. No Description. Valid Values: 0..250, Default Value: 0, Increment: 0.5</param>
		/// <param name="ID">. No Description. Valid Values: 0..4294967040, Default Value: 0, Increment: 1</param>
		/// <param name="Label">. No Description. String of bytes ended by a null..past the length</param>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP018OutputLineDELAY
		{
			/// <summary>
			/// Enable is kept within 0..2, and the setter clamps anything above 2 down to 2.
			/// </summary>
			public byte DELAY_ENABLE;		// [0..2], DefaultValue: 0, Decimals: 1, Units: , Increment: 1			
			
			/// <summary>
			/// Delay in seconds on a half-second grid from 0 to 250.
			/// </summary>
			public decimal DELAY_VALUE;		// [0..250], DefaultValue: 0, Decimals: 1, Units: s, Increment: 0.5			
			
			/// <summary>
			/// IDs are capped 255 below uint.MaxValue.
			/// </summary>
			public uint ID;		// [0..4294967040], DefaultValue: 0, Decimals: 1, Units: , Increment: 1			
			
			public string Label;		// String of bytes ended by a null..past the length			
			
		}

		private STIMP018OutputLineDELAY _TIMP018OutputLineDELAY;

		/// <summary>
		/// DELAY_ENABLE Parameter Initialization
		/// </summary>
		public static byte DELAY_ENABLE_Max
		{
			get {return 2;}
		}
		
		public static byte DELAY_ENABLE_Min
		{
			get {return 0;}
		}
		
		public static byte DELAY_ENABLE_Default
		{
			get {return 0;}
		}
		
		public static byte DELAY_ENABLE_Increment
		{
			get {return 1;}
		}
		
		public static byte DELAY_ENABLE_Precision
		{
			get {return 1;}
		}
		
        public static bool DELAY_ENABLE_ReadOnly
        {
            get { return false; }
        }
		
		/// <summary>
		/// ArrayCount will be 0 if it is not an array
		/// </summary>
        public static uint DELAY_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        
		public static string DELAY_ENABLE_Description
		{
			get {return "ENABLE"; }
		}
		
		public static uint DELAY_ENABLE_ParameterNumber
		{
			get {return 1; }
		}
       
		public static uint DELAY_ENABLE_MaxParameterSize
		{
			// Width in characters of this field in the command payload string; GetEPAPayloadLength
			// adds these widths up.
			get {return 3; }
		}

		public static uint DELAY_ENABLE_PropertyID
		{
			get {return 195; }
		}
		
  		/// <summary>
		/// DELAY_VALUE Parameter Initialization
		/// </summary>
		public static decimal DELAY_VALUE_Max
		{
			get {return 250.000m;}
		}
		
		public static decimal DELAY_VALUE_Min
		{
			get {return 0.000m;}
		}
		
		public static decimal DELAY_VALUE_Default
		{
			get {return 0.000m;}
		}
		
		public static decimal DELAY_VALUE_Increment
		{
			get {return 0.500m;}
		}
		
		public static byte DELAY_VALUE_Precision
		{
			get {return 1;}
		}
		
        public static bool DELAY_VALUE_ReadOnly
        {
            get { return false; }
        }
		
		/// <summary>
		/// ArrayCount will be 0 if it is not an array
		/// </summary>
        public static uint DELAY_VALUE_ArrayCount
        {
            get { return 0; }
        }
        
		public static string DELAY_VALUE_Description
		{
			get {return "VALUE"; }
		}
		
		public static uint DELAY_VALUE_ParameterNumber
		{
			get {return 2; }
		}
       
		public static uint DELAY_VALUE_MaxParameterSize
		{
			get {return 6; }
		}

		public static uint DELAY_VALUE_PropertyID
		{
			get {return 196; }
		}
		
  		/// <summary>
		/// ID Parameter Initialization
		/// </summary>
		public static uint ID_Max
		{
			get {return 4294967040;}
		}
		
		public static uint ID_Min
		{
			get {return 0;}
		}
		
		public static uint ID_Default
		{
			get {return 0;}
		}
		
		public static uint ID_Increment
		{
			get {return 1;}
		}
		
		public static byte ID_Precision
		{
			get {return 1;}
		}
		
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
		
		/// <summary>
		/// ArrayCount will be 0 if it is not an array
		/// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        
		public static string ID_Description
		{
			get {return ""; }
		}
		
		public static uint ID_ParameterNumber
		{
			get {return 0; }
		}
       
		public static uint ID_MaxParameterSize
		{
			// Zero, so the ID adds nothing to the command payload length and is never written into
			// it.
			get {return 0; }
		}

		public static uint ID_PropertyID
		{
			get {return 1582; }
		}
		
  		/// <summary>
		/// Label Parameter Initialization
		/// </summary>
		public static uint Label_Max
		{
			// Matches the 255-character limit that IsValidLabel enforces.
			get {return 255;}
		}
		
		public static uint Label_Min
		{
			get {return 0;}
		}
		
		public static uint Label_Default
		{
			get {return 0;}
		}
		
		public static uint Label_Increment
		{
			get {return 1;}
		}
		
		public static byte Label_Precision
		{
			get {return 1;}
		}
		
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
		
		/// <summary>
		/// ArrayCount will be 0 if it is not an array
		/// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        
		public static string Label_Description
		{
			get {return ""; }
		}
		
		public static uint Label_ParameterNumber
		{
			get {return 0; }
		}
       
		public static uint Label_MaxParameterSize
		{
			get {return 0; }
		}

		public static uint Label_PropertyID
		{
			get {return 65538; }
		}
		
  		#endregion

    
        #region Constructors and Destructor
    
		/// <summary>
		/// Constructor - this will construct an CTIMP018OutputLineDELAY with Default Values 
		/// </summary>
		public CTIMP018OutputLineDELAY() 
		{
            // The struct starts with a null Label. Seeding it here keeps Label non-null even if an
            // override of SetDefaultValues leaves it out, and Equals relies on that.
            _TIMP018OutputLineDELAY.Label = string.Empty;

			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor - this will construct an CTIMP018OutputLineDELAY with the specified values
		/// </summary>
        public CTIMP018OutputLineDELAY(CTIMP018OutputLineDELAY timp018outputlinedelay)
            : this() 
		{
			// Copying goes through the property setters, so the copy is clamped and validated like
			// any other input. No handler can be attached yet, so these notifications reach no
			// one.
			SetValues(timp018outputlinedelay);
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP018OutputLineDELAY() 
		{
		}

		#endregion
        
        #region Parameter Get/Set Methods

		/// <summary>
		/// This Value of DELAY_ENABLE - [0..2]
		/// </summary>
		public byte DELAY_ENABLE 
		{
			get { return _TIMP018OutputLineDELAY.DELAY_ENABLE; }
			set { 
					byte delay_enable = value;
					// check to be sure it isn't too high
					if (delay_enable > 2)
					{
						delay_enable = 2;
					}
					// check to be sure it isn't too low
					if (delay_enable < 0)
					{
						delay_enable = 0;
					}

			    	// check to see if the value is valid, if so set the value
					if (IsValidDELAY_ENABLE(delay_enable))
					{
    					// set the new value
				    	_TIMP018OutputLineDELAY.DELAY_ENABLE = delay_enable;
				    	OnPropertyChanged("DELAY_ENABLE");
	                }
			    }
		}

 		/// <summary>
		/// This Value of DELAY_VALUE - [0..250], Units: s
		/// </summary>
		public decimal DELAY_VALUE 
		{
			get { return _TIMP018OutputLineDELAY.DELAY_VALUE; }
			set { 
					// Clamping runs before validation. 300 becomes 250 and is stored, but 12.3
					// passes the clamp, fails the half-step check, and is dropped without a
					// notification.
					decimal delay_value = value;
					// check to be sure it isn't too high
					if (delay_value > 250.000m)
					{
						delay_value = 250.000m;
					}
					// check to be sure it isn't too low
					if (delay_value < 0.000m)
					{
						delay_value = 0.000m;
					}

			    	// check to see if the value is valid, if so set the value
					if (IsValidDELAY_VALUE(delay_value))
					{
    					// set the new value
				    	_TIMP018OutputLineDELAY.DELAY_VALUE = delay_value;
				    	OnPropertyChanged("DELAY_VALUE");
	                }
			    }
		}

 		/// <summary>
		/// This Value of ID - [0..4294967040]
		/// </summary>
		public uint ID 
		{
			get { return _TIMP018OutputLineDELAY.ID; }
			set { 
					uint id = value;
					// check to be sure it isn't too high
					if (id > 4294967040)
					{
						id = 4294967040;
					}
					// check to be sure it isn't too low
					if (id < 0)
					{
						id = 0;
					}

			    	// check to see if the value is valid, if so set the value
					if (IsValidID(id))
					{
    					// set the new value
				    	_TIMP018OutputLineDELAY.ID = id;
				    	OnPropertyChanged("ID");
	                }
			    }
		}

 		/// <summary>
		/// This Value of Label - 
		/// </summary>
		public string Label 
		{
			get { return _TIMP018OutputLineDELAY.Label; }
			set { 
			    	// check to see if the value is valid, if so set the value
					if (IsValidLabel(value))
					{
    					// set the new value
				    	_TIMP018OutputLineDELAY.Label = value;
				    	// A null label or one over 255 characters is ignored, and the previous
				    	// label is kept.
				    	OnPropertyChanged("Label");
	                }
			    }
		}

 		#endregion
		#region Other Member Functions

		/// <summary>
		/// Set Default Values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			DELAY_ENABLE = DELAY_ENABLE_Default;
			DELAY_VALUE = DELAY_VALUE_Default;
			ID = ID_Default;
			Label = "";
		}

		/// <summary>
		/// Set Current Values
		/// </summary>
		public void SetValues(CTIMP018OutputLineDELAY timp018outputlinedelay)
		{
			DELAY_ENABLE = timp018outputlinedelay.DELAY_ENABLE;
			DELAY_VALUE = timp018outputlinedelay.DELAY_VALUE;
			ID = timp018outputlinedelay.ID;
			Label = timp018outputlinedelay.Label;
		}

		/// <summary>
		/// Equals Function
		/// </summary>
		public override bool Equals(object other)
		{
			// Label is never null here, so the string comparison cannot throw.
			return other is CTIMP018OutputLineDELAY  &&
			_TIMP018OutputLineDELAY.DELAY_ENABLE.Equals(((CTIMP018OutputLineDELAY)other)._TIMP018OutputLineDELAY.DELAY_ENABLE) &&
			_TIMP018OutputLineDELAY.DELAY_VALUE.Equals(((CTIMP018OutputLineDELAY)other)._TIMP018OutputLineDELAY.DELAY_VALUE) &&
			_TIMP018OutputLineDELAY.ID.Equals(((CTIMP018OutputLineDELAY)other)._TIMP018OutputLineDELAY.ID) &&
			_TIMP018OutputLineDELAY.Label.Equals(((CTIMP018OutputLineDELAY)other)._TIMP018OutputLineDELAY.Label);
		}

		/// <summary>
		/// Hash Code Function
		/// </summary>
    	public override int GetHashCode()
    	{
        	unchecked
        	{
        		int hash = 17;
        		hash = hash * 31 + _TIMP018OutputLineDELAY.DELAY_ENABLE.GetHashCode();
        		hash = hash * 31 + _TIMP018OutputLineDELAY.DELAY_VALUE.GetHashCode();
        		hash = hash * 31 + _TIMP018OutputLineDELAY.ID.GetHashCode();
        		hash = hash * 31 + (_TIMP018OutputLineDELAY.Label == null ? 0 : _TIMP018OutputLineDELAY.Label.GetHashCode());
        		return hash;
        	}
    	}
  		/// <summary>
		/// Check the values of _TIMP018OutputLineDELAY for validity
		/// </summary>
        public virtual bool IsValid( )
        {
		    return
			IsValidDELAY_ENABLE(_TIMP018OutputLineDELAY.DELAY_ENABLE) ||
			IsValidDELAY_VALUE(_TIMP018OutputLineDELAY.DELAY_VALUE) ||
			IsValidID(_TIMP018OutputLineDELAY.ID) ||
			IsValidLabel(_TIMP018OutputLineDELAY.Label);
        }
		/// <summary>
		/// Get the Payload Data for this class
		/// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool retValue = true;
        	// Payload type 717 must match the only type SetPayloadData accepts.
        	C1Packet.InitPayload(out payload, 717, 2);

            try
            {
	       		// create the string apyload object
				C1Packet.SPayload Label_StringPayload = C1Packet.CreateStringPayload(_TIMP018OutputLineDELAY.Label, 0);

				// define the length of the payload
            	uint index = 0;
				// Layout: enable at byte 0, the delay float at byte 1 with 16 bytes reserved, the
				// ID at 17..20, and the label payload from 21. With a 10-byte label payload the
				// array is 10 + 4 + 16 + 1 = 31 bytes.
				uint PayloadLength =  Label_StringPayload.Header.PayloadLength + 4 + 16 + 1;

                payload.Payload = new byte[PayloadLength];

			    // copy the data to the structure passed
				payload.Payload[index++] = _TIMP018OutputLineDELAY.DELAY_ENABLE;
				// Only 4 of the 16 reserved bytes are written here; the other 12 stay zero from
				// the new array.
				BitConverter.GetBytes((float) _TIMP018OutputLineDELAY.DELAY_VALUE).CopyTo(payload.Payload, index); index += 16; 
				BitConverter.GetBytes((uint) _TIMP018OutputLineDELAY.ID).CopyTo(payload.Payload, index); index += 4; 
				C1Packet.PayloadToByteArray(Label_StringPayload).CopyTo(payload.Payload, index); index += Label_StringPayload.Header.PayloadLength; 

			    // calculate the parameter length of the payload
			    C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception e)
            {
          		// Any failure returns false, and the payload may already hold a partly filled
          		// array.
          		retValue = false;
            }

			// return the value
          	return retValue;
        }
		/// <summary>
		/// Set the Data based upon the Payload passed
		/// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true )
        {
          	bool retValue = true;

			// check the type
			if (717 == payload.Header.PayloadType)  
			{
                try
                {
                  	// turn off notifications
                  	if (!sendNotifications)
		    	  	{
		    	      	// While notifications are off, each setter below stores its value
		    	      	// silently, and one combined notification follows at the end.
		    	      	_SendNotification = false;
		    	  	}

		        	uint index = 0;

    		        DELAY_ENABLE = payload.Payload[index++];
    		        // Half-second steps up to 250 are exact in a float, so they come back
    		        // unchanged. A value off the grid is dropped by the setter, and the old delay
    		        // is kept.
    		        DELAY_VALUE = (decimal) BitConverter.ToSingle(payload.Payload, (int)index); index += 16; 

    		        // A copy keeps this object's own ID and takes only the settings and label. The
    		        // offset still advances, so the label is always read from byte 21.
    		        if (!isCopy)
    		        {
    		        	ID = BitConverter.ToUInt32(payload.Payload,(int) index);
    		        }
    		        // always increment it even if not used
    		        index += 4;

	       			// create the string apyload object
		    		C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

		            // The label bytes are decoded as UTF-8. A decoded string longer than 255
		            // characters is ignored by the setter, and the old label stays.
		            Label = Encoding.UTF8.GetString(Label_Payload.Payload);

				    // turn on notifications
	              	if (!sendNotifications)
		    	  	{
		    	      	_SendNotification = true;
			    		// This single notification names the whole block rather than any one
			    		// property.
			    		OnPropertyChanged("TIMP018OutputLineDELAY");
		    	  	}
                }
                catch (Exception e)
                {
              		_SendNotification = true;
              		retValue = false;
                }
            }
            else
            {
               	// A payload of any other type leaves every value untouched.
               	retValue = false;
            }

          	return retValue;
        }
		/// <summary>
		/// Gets the EPA Config String representing this class
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// setup the config string
			string configBeginning = string.Format("{0},{1},", (UInt16) 8, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Gets the EPA Config String representing this class
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Add the parameters
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 8, 1, DELAY_ENABLE);
			// Only enable and delay are written: ID appears just in the prefix, and Label is left
			// out. Text is appended, so the caller's string keeps growing.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 8, 2, DELAY_VALUE);
		}
		/// <summary>
		/// Gets the EPA Config String representing this class
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// setup the config string
			configString = String.Format("{0},{1}", (UInt16) 8, ID);
		}
		/// <summary>
		/// Gets the EPA Macro String representing this class
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string subBlockNumberparameterNumber = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 8 with parameter 1 or 2 sets macrostring; any other pair leaves it as
			// passed in. A prefix "P" with enable 2 gives "P,2".
			if (subBlockNumber == 8)
			{
				switch (parameterNumber)
				{
    				case 1:
		    			macrostring = string.Format("{0},{1}", prefix, DELAY_ENABLE);
		    			break;
    				case 2:
		    			macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);
		    			break;
				}
			}
		}
		/// <summary>
		/// Gets the EPA Payload length needed to represent this class
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 6 + 0 = 9 characters.
			UInt32 length = DELAY_ENABLE_MaxParameterSize + DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Gets the EPA Command Payload representing this class
		/// </summary>
	    public virtual void GetEPACommandPayload(ref string payload)
	    {
            // Fields go out in parameter order at fixed widths, and SetEPACommandPayload reads
            // them back in that same order and width.
            payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DELAY_VALUE, DELAY_VALUE_MaxParameterSize, DELAY_VALUE.ToString().Length);
	    }
		/// <summary>
		/// Sets this class based upon the EPA Command Payload passed
		/// </summary>
	    public virtual void SetEPACommandPayload(string payload)
	    {
        	int index = 0;
            // The shared index moves past the enable field, so the delay is read from the
            // characters that follow it.
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, DELAY_ENABLE_MaxParameterSize));
            DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref index, DELAY_VALUE_MaxParameterSize);
	    }

		#endregion
		#region Internal Validation Functions
		
		/// <summary>
		/// Check the Value of  DELAY_ENABLE [0..2] for validity
		/// </summary>
		protected bool IsValidDELAY_ENABLE(byte delay_enable)
		{
			bool retValue = true;
			// check to be sure it is within range
			if ((delay_enable < 0) || (delay_enable > 2))
			{
				retValue = false;
			}
			// check to see if this number is a valid step amount
			else if (((delay_enable % (1)) != 0) && (delay_enable != 2))
			{
				retValue = false;
			}
			return retValue;

		}
	
		/// <summary>
		/// Check the Value of  DELAY_VALUE [0..250] for validity
		/// </summary>
		protected bool IsValidDELAY_VALUE(decimal delay_value)
		{
			// Both sides are scaled to thousandths and rounded to whole numbers, so a value such
			// as 250.0004 becomes 250000 and still passes the range test.
			bool retValue = true;

			// take care of my rounding errors so I have accurate values because of floats always being approximated
			if ((Convert.ToInt64(delay_value * 1000) < Convert.ToInt64(0.000m) ) || (Convert.ToInt64(delay_value * 1000) > Convert.ToInt64(250.000m * 1000)))
			{
				retValue = false;
			}
			// check to see if this number is a valid step amount
			// take care of my rounding errors so I have accurate values because of floats always being approximated
			else if((Convert.ToInt64(delay_value * 1000) % Convert.ToInt64(0.500m * 1000) != 0) && (delay_value != 250))
			{
				// 12.5 gives 12500, a multiple of 500, and passes. 12.3 gives 12300, remainder
				// 300, and fails. 250 is let through explicitly as the top of the range.
				retValue = false;
			}
			return retValue;

		}
	
		/// <summary>
		/// Check the Value of  ID [0..4294967040] for validity
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retValue = true;
			// check to be sure it is within range
			if ((id < 0) || (id > 4294967040))
			{
				retValue = false;
			}
			// check to see if this number is a valid step amount
			else if (((id % (1)) != 0) && (id != 4294967040))
			{
				retValue = false;
			}
			return retValue;

		}
	
		/// <summary>
		/// Check the Value of  Label for validity
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool retValue = true;

			// The empty string counts as valid.
			if (label == null || label.Length > 255 || label.Length < 0)
			{
				retValue = false;
			}

			return retValue;
		}

    	public virtual event PropertyChangedEventHandler PropertyChanged;
    	
    	private bool _SendNotification = true;
		/// <summary>
		/// OnPropertyChanged for INotifyPropertyChanged
		/// </summary>
    	protected virtual void OnPropertyChanged(string name)
    	{
        	// Raised only when a handler is attached and SetPayloadData has not switched
        	// notifications off.
        	if(PropertyChanged!=null)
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
