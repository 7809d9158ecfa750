/*
 * Holds one filter node's settings (a decimal frequency, a byte Q and a short depth) plus an ID
 * and a label, stored in a private struct that outside code can change only through setters that
 * clamp and then validate. A value that fails validation is dropped silently: the previous value
 * stays and no PropertyChanged event fires. The stored values are written out as config lines
 * under block 35, a macro string, a fixed payload length and a packed command payload.
 * SetEPACommandPayload reads that payload back in the same frequency, Q, depth order and passes
 * each value through the setters.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013ProcessingFBE_NODE_15 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property. Getters, Equals and IsValid read these fields
        /// directly, while outside code reaches them only through the validating setters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFBE_NODE_15
        {
             public decimal  FBE_NODE_15_FCY;
             public byte  FBE_NODE_15_Q;
             public Int16  FBE_NODE_15_DEPTH;
             public UInt32  ID;
             public string  RmrLabel;
        }

        private STIMP013ProcessingFBE_NODE_15 _TIMP013ProcessingFBE_NODE_15;
	/// <summary>
	/// Gates OnPropertyChanged; it starts true, so every accepted change is announced to any
	/// attached handler.
	/// </summary>
	private bool _SendNotification = true;

        public CTIMP013ProcessingFBE_NODE_15()
        {
            // The struct's string field starts as null, so it is set to empty before the default
            // setters run.
            _TIMP013ProcessingFBE_NODE_15.RmrLabel = String.Empty;
            // Defaults go through the public setters and so pass the same clamp and validation as
            // any later assignment. No event is delivered here because no handler can be attached
            // yet.
            this.SetDefaultValues();
        }

        public CTIMP013ProcessingFBE_NODE_15(CTIMP013ProcessingFBE_NODE_15 timp013processingfbe_node_15):this()
        {
            // Copies through the setters after the default constructor has run, so each copied
            // value is checked again. A null source throws NullReferenceException on the first
            // property read.
            this.SetValues(timp013processingfbe_node_15);
        }

        ~CTIMP013ProcessingFBE_NODE_15() {   }

    public decimal  FBE_NODE_15_FCY
    {
	   get { return _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY; }
	   set
	       {
		   decimal l_FBE_NODE_15_FCY = value;

		   // Out-of-range input is pulled to the nearest bound first, so 50000 becomes 20000.000
		   // and 5 becomes 20.000. After that, only the 0.01-step test in IsValidFBE_NODE_15_FCY
		   // can reject it.
		   if (l_FBE_NODE_15_FCY > 20000.000m) 
		   {
                        l_FBE_NODE_15_FCY =  20000.000m;
		   }
		   if (l_FBE_NODE_15_FCY < 20.000m)
		   {
		        l_FBE_NODE_15_FCY = 20.000m;
		   }
	
		   // A rejected value is dropped without error: the old frequency stays and no change
		   // event fires.
		   if (this.IsValidFBE_NODE_15_FCY(l_FBE_NODE_15_FCY))
		   {
		       _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY = l_FBE_NODE_15_FCY;
		       OnPropertyChanged("FBE_NODE_15_FCY");
		   }

		}
    }

    public byte  FBE_NODE_15_Q
    {
	   get { return _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q; }
	   set
	       {
		   byte l_FBE_NODE_15_Q = value;

		   // Clamped into 5..10 before validation, so 200 becomes 10 and 0 becomes 5.
		   if (l_FBE_NODE_15_Q > 10) 
		   {
                        l_FBE_NODE_15_Q =  10;
		   }
		   if (l_FBE_NODE_15_Q < 5)
		   {
		        l_FBE_NODE_15_Q = 5;
		   }
	
		   // Only 5 and 10 pass the check, so an in-range value such as 7 is ignored and the
		   // current Q is kept.
		   if (this.IsValidFBE_NODE_15_Q(l_FBE_NODE_15_Q))
		   {
		       _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q = l_FBE_NODE_15_Q;
		       OnPropertyChanged("FBE_NODE_15_Q");
		   }

		}
    }

    public Int16  FBE_NODE_15_DEPTH
    {
	   get { return _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH; }
	   set
	       {
		   Int16 l_FBE_NODE_15_DEPTH = value;

		   // Depth is kept between -12 and -3, so a positive input such as 4 becomes -3.
		   if (l_FBE_NODE_15_DEPTH > -3) 
		   {
                        l_FBE_NODE_15_DEPTH =  -3;
		   }
		   if (l_FBE_NODE_15_DEPTH < -12)
		   {
		        l_FBE_NODE_15_DEPTH = -12;
		   }
	
		   // Accepted depths are -12, -9, -6 and -3. A value of -7 is in range but fails the
		   // step-of-3 test and is ignored.
		   if (this.IsValidFBE_NODE_15_DEPTH(l_FBE_NODE_15_DEPTH))
		   {
		       _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH = l_FBE_NODE_15_DEPTH;
		       OnPropertyChanged("FBE_NODE_15_DEPTH");
		   }

		}
    }

    public UInt32  ID
    {
	   get { return _TIMP013ProcessingFBE_NODE_15.ID; }
	   set
	       {
		   UInt32 l_ID = value;

		   // Values above 4294967040 are capped to it, and every value at or below the cap passes
		   // IsValidID, so the ID is always stored.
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
		       _TIMP013ProcessingFBE_NODE_15.ID = l_ID;
		       OnPropertyChanged("ID");
		   }

		}
    }

    public string  RmrLabel
    {
	   get { return _TIMP013ProcessingFBE_NODE_15.RmrLabel; }
	   set
	       {
		   string l_RmrLabel = value;
	
		   // The label is not clamped: null or a string longer than 255 characters is ignored and
		   // the current label stays.
		   if (this.IsValidRmrLabel(l_RmrLabel))
		   {
		       _TIMP013ProcessingFBE_NODE_15.RmrLabel = l_RmrLabel;
		       OnPropertyChanged("RmrLabel");
		   }
		}
    }

        /// <summary>
        /// Parameter numbers 1, 2 and 3 match the numbers written into the config lines and tested
        /// in the macro switch; ID and RmrLabel use 0.
        /// </summary>
        public static UInt32 FBE_NODE_15_FCY_ParameterNumber
        {
    	    get { return 1; } 
        }


        /// <summary>
        /// These maximum sizes (10, 3 and 4) are passed to the payload converter and summed by
        /// GetEPAPayloadLength; ID and RmrLabel contribute 0.
        /// </summary>
        public static UInt32 FBE_NODE_15_FCY_MaxParameterSize
        {
    	    get { return 10; } 
        }

        public static UInt32 FBE_NODE_15_FCY_PropertyID
        {
    	    get { return 268; } 
        }

        public static UInt32 FBE_NODE_15_Q_ParameterNumber
        {
    	    get { return 2; } 
        }


        public static UInt32 FBE_NODE_15_Q_MaxParameterSize
        {
    	    get { return 3; } 
        }

        public static UInt32 FBE_NODE_15_Q_PropertyID
        {
    	    get { return 269; } 
        }

        public static UInt32 FBE_NODE_15_DEPTH_ParameterNumber
        {
    	    get { return 3; } 
        }


        public static UInt32 FBE_NODE_15_DEPTH_MaxParameterSize
        {
    	    get { return 4; } 
        }

        public static UInt32 FBE_NODE_15_DEPTH_PropertyID
        {
    	    get { return 270; } 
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
		// Defaults are frequency 1000.000, Q 10, depth -3, ID 0 and an empty label. Each passes
		// its check, so all five are stored.
		FBE_NODE_15_FCY =  1000.000m;
		FBE_NODE_15_Q = 10;
		FBE_NODE_15_DEPTH = -3;
		ID = 0;
		RmrLabel = "";
    }

    public void SetValues(CTIMP013ProcessingFBE_NODE_15 timp013processingfbe_node_15)
    {
		// Each assignment goes through a setter, so every value taken from the source is clamped
		// and validated again before it is stored here.
		FBE_NODE_15_FCY = timp013processingfbe_node_15.FBE_NODE_15_FCY;
		FBE_NODE_15_Q = timp013processingfbe_node_15.FBE_NODE_15_Q;
		FBE_NODE_15_DEPTH = timp013processingfbe_node_15.FBE_NODE_15_DEPTH;
		ID = timp013processingfbe_node_15.ID;
		RmrLabel = timp013processingfbe_node_15.RmrLabel;
    }

    public override bool Equals(Object other) 
    {
	// Compares the five stored fields by value. The label uses string equality, so two distinct
	// string objects with the same text match.
	return other is CTIMP013ProcessingFBE_NODE_15 &&
               _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY  &&
               _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q  &&
               _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH  &&
               _TIMP013ProcessingFBE_NODE_15.ID == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.ID  &&
               _TIMP013ProcessingFBE_NODE_15.RmrLabel == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.RmrLabel;
    }


    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
	// The checks are joined with ||, so the result is true as soon as any one stored field passes
	// its own check.
	return
 		IsValidFBE_NODE_15_FCY(_TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY)||
		IsValidFBE_NODE_15_Q(_TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q)||
		IsValidFBE_NODE_15_DEPTH(_TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH)||
		IsValidID(_TIMP013ProcessingFBE_NODE_15.ID)||
		IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_15.RmrLabel);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the line prefix from block number 35 and the ID; for example, ID 7 gives "35,7,".
        string configBeginning = String.Format("{0},{1},",35,ID);
        this.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
	// Appends three CRLF-terminated lines, one per parameter, to whatever configString already
	// holds. With prefix "35,7," and frequency 1000.000 the first line is "35,7,35,1,1000.000".
	// The frequency is formatted with the invariant culture, so its decimal point is always a
	// period.
	configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, 35, 1, FBE_NODE_15_FCY);
	configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning, 35, 2, FBE_NODE_15_Q);
	configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning, 35, 3, FBE_NODE_15_DEPTH);
    }


    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString instead of appending to it; for example, ID 7 gives "35,7".
        configString = String.Format("{0},{1}",35,ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        string baseString = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

        // macrostring is set only for block 35 with parameter 1, 2 or 3; any other combination
        // leaves the caller's string unchanged. The result is the prefix, a comma and the value,
        // so prefix "P" with Q 10 gives "P,10".
        if (subBlockNumber == 35)
        {
       	    switch (parameterNumber)
	        {
		    case 1: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, FBE_NODE_15_FCY); break;
		    case 2: macrostring = String.Format("{0},{1}",prefix, FBE_NODE_15_Q); break;
		    case 3: macrostring = String.Format("{0},{1}",prefix, FBE_NODE_15_DEPTH); break;
	        }
        }

    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
	uint l_Length;

        // Sums the maximum sizes 10 + 3 + 4 + 0, so the result is always "17".
        l_Length = FBE_NODE_15_FCY_MaxParameterSize +
	           FBE_NODE_15_Q_MaxParameterSize +
	           FBE_NODE_15_DEPTH_MaxParameterSize +
	           ID_MaxParameterSize; 

	payloadLength = String.Format("{0}",l_Length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends frequency, Q and depth in that order, passing each value's maximum size and the
        // length of its default ToString text. SetEPACommandPayload must read the fields back in
        // the same order.
        payload =  payload + C1Packet.ConvertNumberToString(FBE_NODE_15_FCY,FBE_NODE_15_FCY_MaxParameterSize,FBE_NODE_15_FCY.ToString().Length);
        payload =  payload + C1Packet.ConvertNumberToString(FBE_NODE_15_Q,FBE_NODE_15_Q_MaxParameterSize,FBE_NODE_15_Q.ToString().Length);
        payload =  payload + C1Packet.ConvertNumberToString(FBE_NODE_15_DEPTH,FBE_NODE_15_DEPTH_MaxParameterSize,FBE_NODE_15_DEPTH.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // One index is passed by ref to every read, so the three fields share a single running
        // position in the payload.
        int index = 0;

        // Parsed values go through the setters and are clamped and validated. Convert.ToByte and
        // Convert.ToInt16 throw OverflowException for numbers outside their types' ranges.
        FBE_NODE_15_FCY = (decimal)C1Packet.ConvertStringToNumber(payload,ref index,FBE_NODE_15_FCY_MaxParameterSize);
        FBE_NODE_15_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,FBE_NODE_15_Q_MaxParameterSize));
        FBE_NODE_15_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref index,FBE_NODE_15_DEPTH_MaxParameterSize));
    }

    protected bool IsValidFBE_NODE_15_FCY(decimal fbe_node_15_fcy)
    {
	bool fbe_node_15_fcy_isvalid = true;

	// Works in thousandths: the value times 1000 is rounded to a long and must lie in
	// 20000..20000000, that is 20.000..20000.000. It must also be a multiple of 10, a step of
	// 0.01, so 1000.01 gives 1000010 and passes while 1000.005 gives 1000005 and fails.
	if ((System.Convert.ToInt64(fbe_node_15_fcy * (long) Math.Pow(10.0, 3)) < System.Convert.ToInt64((decimal)(20000.0)))  
		     || (System.Convert.ToInt64(fbe_node_15_fcy * (long) Math.Pow(10.0, 3)) > System.Convert.ToInt64((decimal)(20000000.0))))
			{
				fbe_node_15_fcy_isvalid = false;
			}
	else if ((System.Convert.ToInt64(fbe_node_15_fcy * (long) Math.Pow(10.0, 3)) % System.Convert.ToInt64((decimal)(10.0)) != 0)
			     && (fbe_node_15_fcy != (decimal)(20000.0)))
			    {
				fbe_node_15_fcy_isvalid = false;
			    }

	return (fbe_node_15_fcy_isvalid);
    }

    protected bool IsValidFBE_NODE_15_Q(byte fbe_node_15_q)
    {
	bool fbe_node_15_q_isvalid = true;

	// Range is 5..10 in steps of 5 counted from 5; the explicit exception for 10 already falls on
	// a step, so exactly 5 and 10 pass.
	if ((fbe_node_15_q < 5)  
		     || (fbe_node_15_q > 10))
			{
				fbe_node_15_q_isvalid = false;
			}
	else if (((fbe_node_15_q - 5) % 5 != 0)
			     && (fbe_node_15_q != 10))
			    {
				fbe_node_15_q_isvalid = false;
			    }

	return (fbe_node_15_q_isvalid);
    }

    protected bool IsValidFBE_NODE_15_DEPTH(Int16 fbe_node_15_depth)
    {
	bool fbe_node_15_depth_isvalid = true;

	// Range is -12..-3 in steps of 3 counted from -12: -9 gives 3 % 3 = 0 and passes, while -10
	// gives 2 and fails.
	if ((fbe_node_15_depth < -12)  
		     || (fbe_node_15_depth > -3))
			{
				fbe_node_15_depth_isvalid = false;
			}
	else if (((fbe_node_15_depth - -12) % 3 != 0)
			     && (fbe_node_15_depth != -3))
			    {
				fbe_node_15_depth_isvalid = false;
			    }

	return (fbe_node_15_depth_isvalid);
    }

    protected bool IsValidID(uint id)
    {
	bool id_isvalid = true;

	// Only values above 4294967040 are rejected, because a uint is never below 0 and every integer
	// is divisible by 1.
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

	// Null is tested before Length is read, so the check cannot throw; lengths 0 to 255 pass.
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
            // The event is raised only when a handler is attached and _SendNotification is set,
            // and it carries the changed property's name.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
    }

}
