/*
 * Holds one filter node's settings (a decimal frequency, a byte Q and a short depth) plus an ID
 * and a label, kept in a private struct that outside code can change only through clamping,
 * validating setters. A setter that receives a value failing its check discards it without error:
 * the old value stays and no PropertyChanged event is raised. The values are written as block 36
 * config lines, a macro string, a fixed payload length and a packed command payload.
 * SetEPACommandPayload parses that payload back through the same setters.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013ProcessingFBE_NODE_16 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for all five properties. Equals, IsValid and the getters use them
        /// directly, while every write from outside the class passes through a setter.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFBE_NODE_16
        {
             public decimal  FBE_NODE_16_FCY;
             public byte  FBE_NODE_16_Q;
             public Int16  FBE_NODE_16_DEPTH;
             public UInt32  ID;
             public string  RmrLabel;
        }

        private STIMP013ProcessingFBE_NODE_16 _TIMP013ProcessingFBE_NODE_16;
	/// <summary>
	/// Controls whether OnPropertyChanged raises the event; it starts true, so every accepted
	/// change notifies handlers.
	/// </summary>
	private bool _SendNotification = true;

        public CTIMP013ProcessingFBE_NODE_16()
        {
            // The string field of a new struct is null, so it is made empty before the setters in
            // SetDefaultValues run.
            _TIMP013ProcessingFBE_NODE_16.RmrLabel = String.Empty;
            // Defaults are assigned through the setters, so they meet the same clamp and
            // validation rules. Events are not delivered because no handler is attached during
            // construction.
            this.SetDefaultValues();
        }

        public CTIMP013ProcessingFBE_NODE_16(CTIMP013ProcessingFBE_NODE_16 timp013processingfbe_node_16):this()
        {
            // Runs after the default constructor, copying each value through a setter so it is
            // checked again. Passing null throws NullReferenceException when the first property is
            // read.
            this.SetValues(timp013processingfbe_node_16);
        }

        ~CTIMP013ProcessingFBE_NODE_16() {   }

    public decimal  FBE_NODE_16_FCY
    {
	   get { return _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY; }
	   set
	       {
		   decimal l_FBE_NODE_16_FCY = value;

		   // Values outside 20..20000 are clamped first, so 99999 becomes 20000.000 and 1 becomes
		   // 20.000. The only rejection left is the 0.01-step test.
		   if (l_FBE_NODE_16_FCY > 20000.000m) 
		   {
                        l_FBE_NODE_16_FCY =  20000.000m;
		   }
		   if (l_FBE_NODE_16_FCY < 20.000m)
		   {
		        l_FBE_NODE_16_FCY = 20.000m;
		   }
	
		   // A value failing validation is not stored, and no event is raised.
		   if (this.IsValidFBE_NODE_16_FCY(l_FBE_NODE_16_FCY))
		   {
		       _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY = l_FBE_NODE_16_FCY;
		       OnPropertyChanged("FBE_NODE_16_FCY");
		   }

		}
    }

    public byte  FBE_NODE_16_Q
    {
	   get { return _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q; }
	   set
	       {
		   byte l_FBE_NODE_16_Q = value;

		   // Clamped into 5..10 before the check, so 255 becomes 10 and 3 becomes 5.
		   if (l_FBE_NODE_16_Q > 10) 
		   {
                        l_FBE_NODE_16_Q =  10;
		   }
		   if (l_FBE_NODE_16_Q < 5)
		   {
		        l_FBE_NODE_16_Q = 5;
		   }
	
		   // Only 5 and 10 are accepted, so an in-range value such as 8 is ignored and the stored
		   // Q does not change.
		   if (this.IsValidFBE_NODE_16_Q(l_FBE_NODE_16_Q))
		   {
		       _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q = l_FBE_NODE_16_Q;
		       OnPropertyChanged("FBE_NODE_16_Q");
		   }

		}
    }

    public Int16  FBE_NODE_16_DEPTH
    {
	   get { return _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH; }
	   set
	       {
		   Int16 l_FBE_NODE_16_DEPTH = value;

		   // Depth is clamped into -12..-3, so 0 becomes -3 and -20 becomes -12.
		   if (l_FBE_NODE_16_DEPTH > -3) 
		   {
                        l_FBE_NODE_16_DEPTH =  -3;
		   }
		   if (l_FBE_NODE_16_DEPTH < -12)
		   {
		        l_FBE_NODE_16_DEPTH = -12;
		   }
	
		   // Only -12, -9, -6 and -3 pass. A value of -4 lies in range but fails the step-of-3
		   // test, so the old depth stays.
		   if (this.IsValidFBE_NODE_16_DEPTH(l_FBE_NODE_16_DEPTH))
		   {
		       _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH = l_FBE_NODE_16_DEPTH;
		       OnPropertyChanged("FBE_NODE_16_DEPTH");
		   }

		}
    }

    public UInt32  ID
    {
	   get { return _TIMP013ProcessingFBE_NODE_16.ID; }
	   set
	       {
		   UInt32 l_ID = value;

		   // IDs above 4294967040 are capped to that value, and any ID at or below it passes
		   // IsValidID.
		   if (l_ID > 4294967040) 
		   {
                        l_ID =  4294967040;
		   }
		   if (l_ID < 0)
		   {
		        l_ID = 0;
		   }
	
		   if (this.IsValidID(l_ID))
		   {
		       _TIMP013ProcessingFBE_NODE_16.ID = l_ID;
		       OnPropertyChanged("ID");
		   }

		}
    }

    public string  RmrLabel
    {
	   get { return _TIMP013ProcessingFBE_NODE_16.RmrLabel; }
	   set
	       {
		   string l_RmrLabel = value;
	
		   // There is no clamping for the label: null or more than 255 characters leaves the
		   // current label unchanged.
		   if (this.IsValidRmrLabel(l_RmrLabel))
		   {
		       _TIMP013ProcessingFBE_NODE_16.RmrLabel = l_RmrLabel;
		       OnPropertyChanged("RmrLabel");
		   }
		}
    }

        /// <summary>
        /// Parameter numbers 1, 2 and 3 are the same numbers written into the config lines and
        /// matched in GetEPAMacroString; ID and RmrLabel have 0.
        /// </summary>
        public static UInt32 FBE_NODE_16_FCY_ParameterNumber
        {
    	    get { return 1; } 
        }


        /// <summary>
        /// The sizes 10, 3 and 4 are handed to the payload converter and added up in
        /// GetEPAPayloadLength; ID and RmrLabel have size 0.
        /// </summary>
        public static UInt32 FBE_NODE_16_FCY_MaxParameterSize
        {
    	    get { return 10; } 
        }

        public static UInt32 FBE_NODE_16_FCY_PropertyID
        {
    	    get { return 271; } 
        }

        public static UInt32 FBE_NODE_16_Q_ParameterNumber
        {
    	    get { return 2; } 
        }


        public static UInt32 FBE_NODE_16_Q_MaxParameterSize
        {
    	    get { return 3; } 
        }

        public static UInt32 FBE_NODE_16_Q_PropertyID
        {
    	    get { return 272; } 
        }

        public static UInt32 FBE_NODE_16_DEPTH_ParameterNumber
        {
    	    get { return 3; } 
        }


        public static UInt32 FBE_NODE_16_DEPTH_MaxParameterSize
        {
    	    get { return 4; } 
        }

        public static UInt32 FBE_NODE_16_DEPTH_PropertyID
        {
    	    get { return 273; } 
        }

        public static UInt32 ID_ParameterNumber
        {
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

    public virtual void SetDefaultValues()
    {
		// Defaults are frequency 1000.000, Q 10, depth -3, ID 0 and an empty label. All of them
		// pass validation and are stored.
		FBE_NODE_16_FCY =  1000.000m;
		FBE_NODE_16_Q = 10;
		FBE_NODE_16_DEPTH = -3;
		ID = 0;
		RmrLabel = "";
    }

    public void SetValues(CTIMP013ProcessingFBE_NODE_16 timp013processingfbe_node_16)
    {
		// Values are copied through the setters rather than into the struct, so each one is
		// clamped and validated on the way in.
		FBE_NODE_16_FCY = timp013processingfbe_node_16.FBE_NODE_16_FCY;
		FBE_NODE_16_Q = timp013processingfbe_node_16.FBE_NODE_16_Q;
		FBE_NODE_16_DEPTH = timp013processingfbe_node_16.FBE_NODE_16_DEPTH;
		ID = timp013processingfbe_node_16.ID;
		RmrLabel = timp013processingfbe_node_16.RmrLabel;
    }

    public override bool Equals(Object other) 
    {
	// Equal when the other object is this class and all five stored fields match; labels are
	// compared by text, not by reference.
	return other is CTIMP013ProcessingFBE_NODE_16 &&
               _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY  &&
               _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q  &&
               _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH  &&
               _TIMP013ProcessingFBE_NODE_16.ID == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.ID  &&
               _TIMP013ProcessingFBE_NODE_16.RmrLabel == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.RmrLabel;
    }


    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
	// Joined with ||, so this returns true as soon as any single stored field passes its check.
	return
 		IsValidFBE_NODE_16_FCY(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY)||
		IsValidFBE_NODE_16_Q(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q)||
		IsValidFBE_NODE_16_DEPTH(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH)||
		IsValidID(_TIMP013ProcessingFBE_NODE_16.ID)||
		IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_16.RmrLabel);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the prefix from block 36 and the ID; for example, ID 12 gives "36,12,".
        string configBeginning = String.Format("{0},{1},",36,ID);
        this.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
	// Adds three lines ending in CRLF to the existing configString, one per parameter. With prefix
	// "36,12," and frequency 250.500 the first line is "36,12,36,1,250.500". The frequency uses
	// the invariant culture, so its decimal separator is a period.
	configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, 36, 1, FBE_NODE_16_FCY);
	configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning, 36, 2, FBE_NODE_16_Q);
	configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning, 36, 3, FBE_NODE_16_DEPTH);
    }


    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Replaces configString instead of appending to it; for example, ID 12 gives "36,12".
        configString = String.Format("{0},{1}",36,ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        string baseString = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

        // Only block 36 with parameter 1, 2 or 3 sets macrostring; anything else leaves it as the
        // caller passed it. The format is prefix, comma, value, so prefix "M" with depth -6 gives
        // "M,-6".
        if (subBlockNumber == 36)
        {
       	    switch (parameterNumber)
	        {
		    case 1: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, FBE_NODE_16_FCY); break;
		    case 2: macrostring = String.Format("{0},{1}",prefix, FBE_NODE_16_Q); break;
		    case 3: macrostring = String.Format("{0},{1}",prefix, FBE_NODE_16_DEPTH); break;
	        }
        }

    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
	uint l_Length;

        // Adds the maximum sizes 10 + 3 + 4 + 0, so the string is always "17".
        l_Length = FBE_NODE_16_FCY_MaxParameterSize +
	           FBE_NODE_16_Q_MaxParameterSize +
	           FBE_NODE_16_DEPTH_MaxParameterSize +
	           ID_MaxParameterSize; 

	payloadLength = String.Format("{0}",l_Length);
    }

    /// <summary>
    /// Appends each field to the existing payload, passing the field's maximum size and the length
    /// of its default ToString text to the converter.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // The fields are written as frequency, Q, depth, which must match the read order in
        // SetEPACommandPayload.
        payload =  payload + C1Packet.ConvertNumberToString(FBE_NODE_16_FCY,FBE_NODE_16_FCY_MaxParameterSize,FBE_NODE_16_FCY.ToString().Length);
        payload =  payload + C1Packet.ConvertNumberToString(FBE_NODE_16_Q,FBE_NODE_16_Q_MaxParameterSize,FBE_NODE_16_Q.ToString().Length);
        payload =  payload + C1Packet.ConvertNumberToString(FBE_NODE_16_DEPTH,FBE_NODE_16_DEPTH_MaxParameterSize,FBE_NODE_16_DEPTH.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // A single index is shared by ref across the three reads, so they consume the payload as
        // one running position.
        int index = 0;

        // Each parsed number goes through a setter and is clamped and validated. Convert.ToByte
        // and Convert.ToInt16 throw OverflowException when a number does not fit the target type.
        FBE_NODE_16_FCY = (decimal)C1Packet.ConvertStringToNumber(payload,ref index,FBE_NODE_16_FCY_MaxParameterSize);
        FBE_NODE_16_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,FBE_NODE_16_Q_MaxParameterSize));
        FBE_NODE_16_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref index,FBE_NODE_16_DEPTH_MaxParameterSize));
    }

    protected bool IsValidFBE_NODE_16_FCY(decimal fbe_node_16_fcy)
    {
	bool fbe_node_16_fcy_isvalid = true;

	// Scales by 1000 and rounds to a long, then requires 20000..20000000 (20.000..20000.000) and a
	// multiple of 10, a step of 0.01. For example, 250.50 gives 250500 and passes, while 250.505
	// gives 250505 and fails.
	if ((System.Convert.ToInt64(fbe_node_16_fcy * (long) Math.Pow(10.0, 3)) < System.Convert.ToInt64((decimal)(20000.0)))  
		     || (System.Convert.ToInt64(fbe_node_16_fcy * (long) Math.Pow(10.0, 3)) > System.Convert.ToInt64((decimal)(20000000.0))))
			{
				fbe_node_16_fcy_isvalid = false;
			}
	else if ((System.Convert.ToInt64(fbe_node_16_fcy * (long) Math.Pow(10.0, 3)) % System.Convert.ToInt64((decimal)(10.0)) != 0)
			     && (fbe_node_16_fcy != (decimal)(20000.0)))
			    {
				fbe_node_16_fcy_isvalid = false;
			    }

	return (fbe_node_16_fcy_isvalid);
    }

    protected bool IsValidFBE_NODE_16_Q(byte fbe_node_16_q)
    {
	bool fbe_node_16_q_isvalid = true;

	// The range is 5..10 and (q - 5) must be a multiple of 5; the exception for 10 is already a
	// multiple, so 5 and 10 are the only valid values.
	if ((fbe_node_16_q < 5)  
		     || (fbe_node_16_q > 10))
			{
				fbe_node_16_q_isvalid = false;
			}
	else if (((fbe_node_16_q - 5) % 5 != 0)
			     && (fbe_node_16_q != 10))
			    {
				fbe_node_16_q_isvalid = false;
			    }

	return (fbe_node_16_q_isvalid);
    }

    protected bool IsValidFBE_NODE_16_DEPTH(Int16 fbe_node_16_depth)
    {
	bool fbe_node_16_depth_isvalid = true;

	// Steps of 3 are counted from -12: -6 gives 6 % 3 = 0 and passes, while -8 gives 4 % 3 = 1 and
	// fails.
	if ((fbe_node_16_depth < -12)  
		     || (fbe_node_16_depth > -3))
			{
				fbe_node_16_depth_isvalid = false;
			}
	else if (((fbe_node_16_depth - -12) % 3 != 0)
			     && (fbe_node_16_depth != -3))
			    {
				fbe_node_16_depth_isvalid = false;
			    }

	return (fbe_node_16_depth_isvalid);
    }

    protected bool IsValidID(uint id)
    {
	bool id_isvalid = true;

	// Only IDs above 4294967040 are rejected, because a uint cannot be below 0 and any integer
	// modulo 1 is 0.
	if ((id < 0)  
		     || (id > 4294967040))
			{
				id_isvalid = false;
			}
	else if ((id % 1 != 0)
			     && (id != 4294967040))
			    {
				id_isvalid = false;
			    }

	return (id_isvalid);
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
	bool rmrlabel_isvalid = true;

	// The null test comes first, so Length is never read on null; lengths 0 through 255 are
	// accepted.
	if ((rmrlabel == null) || 
	    (rmrlabel.Length < 0) || 
	    (rmrlabel.Length > 255))
	{
		rmrlabel_isvalid = false;
	}

	return (rmrlabel_isvalid);
    }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when at least one handler is attached and _SendNotification is true,
            // passing the changed property's name.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
    }

}
