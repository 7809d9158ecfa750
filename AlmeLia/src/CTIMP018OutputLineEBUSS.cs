using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System;

namespace AlmeLia
{
	/// <summary>
	/// This class defines a TIMP018OutputLineEBUSS
	/// </summary>
	public class CTIMP018OutputLineEBUSS : INotifyPropertyChanged
	{
		#region Parameters

		/// <summary>
		/// This is a private data structure to hold the data for this class.
		/// </summary>
		/// <param name="EBUSS_REF_CHAN">. No Description. Valid Values: 0..999, Default Value: 0, Increment: 1</param>
		/// <param name="ID">. No Description. Valid Values: 0..4294967040, Default Value: 0, Increment: 1</param>
		/// <param name="Label">. No Description. String of bytes ended by a null..past the length</param>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP018OutputLineEBUSS
		{
			/// <summary>
			/// Reference channel kept within 0..999. The setter clamps larger values, so 1500 is
			/// stored as 999.
			/// </summary>
			public ushort EBUSS_REF_CHAN;		// [0..999], DefaultValue: 0, Decimals: 1, Units: , Increment: 1			
			
			/// <summary>
			/// IDs are capped 255 below uint.MaxValue.
			/// </summary>
			public uint ID;		// [0..4294967040], DefaultValue: 0, Decimals: 1, Units: , Increment: 1			
			
			public string Label;		// String of bytes ended by a null..past the length			
			
		}

		private STIMP018OutputLineEBUSS _TIMP018OutputLineEBUSS;

		/// <summary>
		/// EBUSS_REF_CHAN Parameter Initialization
		/// </summary>
		public static ushort EBUSS_REF_CHAN_Max
		{
			get {return 999;}
		}
		
		public static ushort EBUSS_REF_CHAN_Min
		{
			get {return 0;}
		}
		
		public static ushort EBUSS_REF_CHAN_Default
		{
			get {return 0;}
		}
		
		public static ushort EBUSS_REF_CHAN_Increment
		{
			get {return 1;}
		}
		
		public static byte EBUSS_REF_CHAN_Precision
		{
			get {return 1;}
		}
		
        public static bool EBUSS_REF_CHAN_ReadOnly
        {
            get { return false; }
        }
		
		/// <summary>
		/// ArrayCount will be 0 if it is not an array
		/// </summary>
        public static uint EBUSS_REF_CHAN_ArrayCount
        {
            get { return 0; }
        }
        
		public static string EBUSS_REF_CHAN_Description
		{
			get {return "REF_CHAN"; }
		}
		
		public static uint EBUSS_REF_CHAN_ParameterNumber
		{
			get {return 2; }
		}
       
		public static uint EBUSS_REF_CHAN_MaxParameterSize
		{
			// Five characters are reserved for the channel in the command payload.
			get {return 5; }
		}

		public static uint EBUSS_REF_CHAN_PropertyID
		{
			get {return 206; }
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
		/// Constructor - this will construct an CTIMP018OutputLineEBUSS with Default Values 
		/// </summary>
		public CTIMP018OutputLineEBUSS() 
		{
            // The struct starts with a null Label. Seeding it here keeps Label non-null even if an
            // override of SetDefaultValues leaves it out, and Equals relies on that.
            _TIMP018OutputLineEBUSS.Label = string.Empty;

			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor - this will construct an CTIMP018OutputLineEBUSS with the specified values
		/// </summary>
        public CTIMP018OutputLineEBUSS(CTIMP018OutputLineEBUSS timp018outputlineebuss)
            : this() 
		{
			// Copying goes through the property setters, so the copy is clamped like any other
			// input. No handler can be attached yet, so these notifications reach no one.
			SetValues(timp018outputlineebuss);
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP018OutputLineEBUSS() 
		{
		}

		#endregion
        
        #region Parameter Get/Set Methods

		/// <summary>
		/// This Value of EBUSS_REF_CHAN - [0..999]
		/// </summary>
		public ushort EBUSS_REF_CHAN 
		{
			get { return _TIMP018OutputLineEBUSS.EBUSS_REF_CHAN; }
			set { 
					// After clamping, every value lies in 0..999 and passes validation, so each
					// assignment is stored and notified, even when the value is unchanged.
					ushort ebuss_ref_chan = value;
					// check to be sure it isn't too high
					if (ebuss_ref_chan > 999)
					{
						ebuss_ref_chan = 999;
					}
					// check to be sure it isn't too low
					if (ebuss_ref_chan < 0)
					{
						ebuss_ref_chan = 0;
					}

			    	// check to see if the value is valid, if so set the value
					if (IsValidEBUSS_REF_CHAN(ebuss_ref_chan))
					{
    					// set the new value
				    	_TIMP018OutputLineEBUSS.EBUSS_REF_CHAN = ebuss_ref_chan;
				    	OnPropertyChanged("EBUSS_REF_CHAN");
	                }
			    }
		}

 		/// <summary>
		/// This Value of ID - [0..4294967040]
		/// </summary>
		public uint ID 
		{
			get { return _TIMP018OutputLineEBUSS.ID; }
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
				    	_TIMP018OutputLineEBUSS.ID = id;
				    	OnPropertyChanged("ID");
	                }
			    }
		}

 		/// <summary>
		/// This Value of Label - 
		/// </summary>
		public string Label 
		{
			get { return _TIMP018OutputLineEBUSS.Label; }
			set { 
			    	// check to see if the value is valid, if so set the value
					if (IsValidLabel(value))
					{
    					// set the new value
				    	_TIMP018OutputLineEBUSS.Label = value;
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
			EBUSS_REF_CHAN = EBUSS_REF_CHAN_Default;
			ID = ID_Default;
			Label = "";
		}

		/// <summary>
		/// Set Current Values
		/// </summary>
		public void SetValues(CTIMP018OutputLineEBUSS timp018outputlineebuss)
		{
			EBUSS_REF_CHAN = timp018outputlineebuss.EBUSS_REF_CHAN;
			ID = timp018outputlineebuss.ID;
			Label = timp018outputlineebuss.Label;
		}

		/// <summary>
		/// Equals Function
		/// </summary>
		public override bool Equals(object other)
		{
			// Label is never null here, so the string comparison cannot throw.
			return other is CTIMP018OutputLineEBUSS  &&
			_TIMP018OutputLineEBUSS.EBUSS_REF_CHAN.Equals(((CTIMP018OutputLineEBUSS)other)._TIMP018OutputLineEBUSS.EBUSS_REF_CHAN) &&
			_TIMP018OutputLineEBUSS.ID.Equals(((CTIMP018OutputLineEBUSS)other)._TIMP018OutputLineEBUSS.ID) &&
			_TIMP018OutputLineEBUSS.Label.Equals(((CTIMP018OutputLineEBUSS)other)._TIMP018OutputLineEBUSS.Label);
		}

		/// <summary>
		/// Hash Code Function
		/// </summary>
    	public override int GetHashCode()
    	{
        	return _TIMP018OutputLineEBUSS.EBUSS_REF_CHAN.GetHashCode() ^
        		_TIMP018OutputLineEBUSS.ID.GetHashCode() ^
        		(_TIMP018OutputLineEBUSS.Label == null ? 0 : _TIMP018OutputLineEBUSS.Label.GetHashCode());
    	}
  		/// <summary>
		/// Check the values of _TIMP018OutputLineEBUSS for validity
		/// </summary>
        public virtual bool IsValid( )
        {
		    return
			IsValidEBUSS_REF_CHAN(_TIMP018OutputLineEBUSS.EBUSS_REF_CHAN) ||
			IsValidID(_TIMP018OutputLineEBUSS.ID) ||
			IsValidLabel(_TIMP018OutputLineEBUSS.Label);
        }
		/// <summary>
		/// Get the Payload Data for this class
		/// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool retValue = true;
        	// Payload type 719 must match the only type SetPayloadData accepts.
        	C1Packet.InitPayload(out payload, 719, 2);

            try
            {
	       		// create the string apyload object
				C1Packet.SPayload Label_StringPayload = C1Packet.CreateStringPayload(_TIMP018OutputLineEBUSS.Label, 0);

				// define the length of the payload
            	uint index = 0;
				// Layout: the channel at bytes 0..1, the ID at 2..5, and the label payload from 6.
				// A 10-byte label payload gives 10 + 4 + 2 = 16 bytes.
				uint PayloadLength =  Label_StringPayload.Header.PayloadLength + 4 + 2;

                payload.Payload = new byte[PayloadLength];

			    // copy the data to the structure passed
				BitConverter.GetBytes((UInt16) _TIMP018OutputLineEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, index); index += 2; 
				BitConverter.GetBytes((uint) _TIMP018OutputLineEBUSS.ID).CopyTo(payload.Payload, index); index += 4; 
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
			if (719 == payload.Header.PayloadType)  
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

    		        EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2; 

    		        // A copy keeps this object's own ID and takes only the channel and label. The
    		        // offset still advances, so the label is always read from byte 6.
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
			    		OnPropertyChanged("TIMP018OutputLineEBUSS");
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
			string configBeginning = string.Format("{0},{1},", (UInt16) 10, ID);

			// Produces one line of the form "10,<ID>,10,2,<channel>" ended by CR LF. With ID 5 and
			// channel 42 it reads "10,5,10,2,42".
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Gets the EPA Config String representing this class
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Add the parameters
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 10, 2, EBUSS_REF_CHAN);
		}
		/// <summary>
		/// Gets the EPA Config String representing this class
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// setup the config string
			configString = String.Format("{0},{1}", (UInt16) 10, ID);
		}
		/// <summary>
		/// Gets the EPA Macro String representing this class
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string subBlockNumberparameterNumber = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 10 with parameter 2 sets macrostring; any other pair leaves it as
			// passed in.
			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
    				case 2:
		    			macrostring = string.Format("{0},{1}", prefix, EBUSS_REF_CHAN);
		    			break;
				}
			}
		}
		/// <summary>
		/// Gets the EPA Payload length needed to represent this class
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 5 + 0 = 5 characters.
			UInt32 length = EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Gets the EPA Command Payload representing this class
		/// </summary>
	    public virtual void GetEPACommandPayload(ref string payload)
	    {
            // The channel goes out at a fixed width of 5, and SetEPACommandPayload reads it back
            // at that same width.
            payload += C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
	    }
		/// <summary>
		/// Sets this class based upon the EPA Command Payload passed
		/// </summary>
	    public virtual void SetEPACommandPayload(string payload)
	    {
        	int index = 0;
            // A parsed value above 999 is clamped to 999 by the setter rather than rejected.
            EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, EBUSS_REF_CHAN_MaxParameterSize));
	    }

		#endregion
		#region Internal Validation Functions
		
		/// <summary>
		/// Check the Value of  EBUSS_REF_CHAN [0..999] for validity
		/// </summary>
		protected bool IsValidEBUSS_REF_CHAN(ushort ebuss_ref_chan)
		{
			bool retValue = true;
			// check to be sure it is within range
			if ((ebuss_ref_chan < 0) || (ebuss_ref_chan > 999))
			{
				retValue = false;
			}
			// check to see if this number is a valid step amount
			else if (((ebuss_ref_chan % (1)) != 0) && (ebuss_ref_chan != 999))
			{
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

			// Null is rejected, as is anything over 255 characters; the empty string is valid.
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
