/*
 * Holds three numbers (a decimal, a byte and a short) plus a numeric ID and a text label, and
 * turns them into config lines, macro values and fixed-width payload text, and reads payloads
 * back. Apart from the constructor's first label write, every value change goes through a property
 * setter. Each setter clamps to a range, checks a step grid, writes the one private struct and
 * raises PropertyChanged. Sub-block number 26 tags every config line, group line and macro lookup.
 * GetEPACommandPayload writes FBE_NODE_6_FCY, FBE_NODE_6_Q and FBE_NODE_6_DEPTH in that order, and
 * SetEPACommandPayload reads them back in the same order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
  public class CTIMP014ProcessingFBE_NODE_6 : INotifyPropertyChanged
  {

  	/// <summary>
  	/// Backing storage for all five values. Getters read it, setters write it only after
  	/// validation, and Equals compares its fields directly.
  	/// </summary>
  	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014ProcessingFBE_NODE_6
    {
      public decimal FBE_NODE_6_FCY;
      public byte FBE_NODE_6_Q;
      public short FBE_NODE_6_DEPTH;
      public UInt32 ID;
      public string RmrLabel;
    }
  
    private STIMP014ProcessingFBE_NODE_6 _TIMP014ProcessingFBE_NODE_6 = new STIMP014ProcessingFBE_NODE_6();
    /// <summary>
    /// Checked with the handler in OnPropertyChanged; while it is true, every stored value can
    /// raise an event.
    /// </summary>
    private bool _SendNotification = true; 

    public CTIMP014ProcessingFBE_NODE_6()
    {
    	// Gives the struct a non-null label before SetDefaultValues runs. SetDefaultValues is
    	// virtual, so a derived override runs here, before the derived constructor body.
    	_TIMP014ProcessingFBE_NODE_6.RmrLabel = string.Empty;
      SetDefaultValues();
    }
    
    /// <summary>
    /// this() applies the defaults first, then SetValues copies the source through the setters. No
    /// handler can be attached yet, so no events fire. A null source throws NullReferenceException
    /// in SetValues.
    /// </summary>
    public CTIMP014ProcessingFBE_NODE_6(CTIMP014ProcessingFBE_NODE_6 timp014processingfbe_node_6) : this()
    {
      SetValues(timp014processingfbe_node_6);
    }
    
    ~CTIMP014ProcessingFBE_NODE_6()
    {
    }
  
    public decimal FBE_NODE_6_FCY
    {
      get { return _TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_FCY; }
      // Clamps to 20..20000, then keeps only values on a 0.01 grid; anything else is silently
      // dropped, so the old value stays and no event fires. Example: 25000 becomes 20000 and is
      // stored. 123.45 is stored. 123.455 gives 123455 thousandths, and 123455 % 10 = 5, so it is
      // ignored.
      set 
      {
      	decimal iFBE_NODE_6_FCY = value;
      	if(value > 20000.000m)
      	{
      		iFBE_NODE_6_FCY = 20000.000m;
      	}
      	if(value < 20.000m)
      	{
      		iFBE_NODE_6_FCY = 20.000m;
      	}	
        if(IsValidFBE_NODE_6_FCY(iFBE_NODE_6_FCY))
        {
          _TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_FCY = iFBE_NODE_6_FCY;
          OnPropertyChanged("FBE_NODE_6_FCY");
        }
      }
    }
    public byte FBE_NODE_6_Q
    {
      get { return _TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_Q; }
      // Clamps to 5..10, then IsValidFBE_NODE_6_Q lets only 5 and 10 through. Example: 12 becomes
      // 10 and 0 becomes 5, both stored, but 7 stays 7, fails the check and is ignored.
      set 
      {
      	byte iFBE_NODE_6_Q = value;
      	if(value > (byte)10)
      	{
      		iFBE_NODE_6_Q = (byte)10;
      	}
      	if(value < (byte)5)
      	{
      		iFBE_NODE_6_Q = (byte)5;
      	}	
        if(IsValidFBE_NODE_6_Q(iFBE_NODE_6_Q))
        {
          _TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_Q = iFBE_NODE_6_Q;
          OnPropertyChanged("FBE_NODE_6_Q");
        }
      }
    }
    public short FBE_NODE_6_DEPTH
    {
      get { return _TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH; }
      // Clamps to -12..-3, then keeps only -12, -9, -6 and -3. Example: -1 becomes -3 and is
      // stored. -7 gives (-7 + 12) % 3 = 2, so it is ignored.
      set 
      {
      	short iFBE_NODE_6_DEPTH = value;
      	if(value > (short)-3)
      	{
      		iFBE_NODE_6_DEPTH = (short)-3;
      	}
      	if(value < (short)-12)
      	{
      		iFBE_NODE_6_DEPTH = (short)-12;
      	}	
        if(IsValidFBE_NODE_6_DEPTH(iFBE_NODE_6_DEPTH))
        {
          _TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH = iFBE_NODE_6_DEPTH;
          OnPropertyChanged("FBE_NODE_6_DEPTH");
        }
      }
    }
    public UInt32 ID
    {
      get { return _TIMP014ProcessingFBE_NODE_6.ID; }
      // Values above 4294967040 are cut to it, and every value at or below it passes IsValidID.
      // Example: 4294967295 is stored as 4294967040.
      set 
      {
      	UInt32 iID = value;
      	if(value > (UInt32)4294967040)
      	{
      		iID = (UInt32)4294967040;
      	}
      	if(value < (UInt32)0)
      	{
      		iID = (UInt32)0;
      	}	
        if(IsValidID(iID))
        {
          _TIMP014ProcessingFBE_NODE_6.ID = iID;
          OnPropertyChanged("ID");
        }
      }
    }
    public String RmrLabel
    {
      get { return _TIMP014ProcessingFBE_NODE_6.RmrLabel; }
      // No clamping: a null label or one longer than 255 characters is ignored, and the previous
      // label stays.
      set 
      {
      	string iRmrLabel = value;
        if(IsValidRmrLabel(iRmrLabel))
        {
          _TIMP014ProcessingFBE_NODE_6.RmrLabel = iRmrLabel;
          OnPropertyChanged("RmrLabel");
        }
      }
    }
  	
  	/// <summary>
  	/// Parameter numbers 1 to 3 are the third field of each config line and the case labels in
  	/// GetEPAMacroString. The MaxParameterSize values are the widths that GetEPAPayloadLength sums
  	/// and the C1Packet converters receive.
  	/// </summary>
  	public static UInt32 FBE_NODE_6_FCY_ParameterNumber 
  	{
  	  get { return 1; } 
    }
    
  	public static UInt32 FBE_NODE_6_FCY_MaxParameterSize
  	{
  	  get { return 10; }
  	}
  	
  	public static UInt32 FBE_NODE_6_FCY_PropertyID
  	{
  	  get { return 0xF1; }
  	}
  	
  	public static UInt32 FBE_NODE_6_Q_ParameterNumber 
  	{
  	  get { return 2; } 
    }
    
  	public static UInt32 FBE_NODE_6_Q_MaxParameterSize
  	{
  	  get { return 3; }
  	}
  	
  	public static UInt32 FBE_NODE_6_Q_PropertyID
  	{
  	  get { return 0xF2; }
  	}
  	
  	public static UInt32 FBE_NODE_6_DEPTH_ParameterNumber 
  	{
  	  get { return 3; } 
    }
    
  	public static UInt32 FBE_NODE_6_DEPTH_MaxParameterSize
  	{
  	  get { return 4; }
  	}
  	
  	public static UInt32 FBE_NODE_6_DEPTH_PropertyID
  	{
  	  get { return 0xF3; }
  	}
  	
  	/// <summary>
  	/// ID and RmrLabel have parameter number and size 0. They appear in no config line or payload,
  	/// and ID adds nothing to the payload length.
  	/// </summary>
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
  	  get { return 0x411; }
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
  	  get { return 0x10002; }
  	}
    
    
    /// <summary>
    /// Every default lies on its grid, so each setter stores it unchanged. Because the method is
    /// virtual, an override also runs from the constructor.
    /// </summary>
    public virtual void  SetDefaultValues()
    {
      FBE_NODE_6_FCY = 1000.000m;
      FBE_NODE_6_Q = 10;
      FBE_NODE_6_DEPTH = -3;
      ID = 0;
      RmrLabel = "";
    }

    /// <summary>
    /// Copies field by field through the setters. The source's values already passed the same
    /// checks, so each is stored as is.
    /// </summary>
    public void SetValues(CTIMP014ProcessingFBE_NODE_6 timp014processingfbe_node_6)
    {
      FBE_NODE_6_FCY = timp014processingfbe_node_6.FBE_NODE_6_FCY;
      FBE_NODE_6_Q = timp014processingfbe_node_6.FBE_NODE_6_Q;
      FBE_NODE_6_DEPTH = timp014processingfbe_node_6.FBE_NODE_6_DEPTH;
      ID = timp014processingfbe_node_6.ID;
      RmrLabel = timp014processingfbe_node_6.RmrLabel;
    }
    
    /// <summary>
    /// Compares the stored struct fields, not the getters. The label uses string ==, so labels
    /// match by content, and two null labels match too.
    /// </summary>
    public override bool Equals(object other)
    {
      return(	other is CTIMP014ProcessingFBE_NODE_6 && 
      	_TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_FCY == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_FCY &&
      	_TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_Q == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_Q &&
      	_TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH &&
      	_TIMP014ProcessingFBE_NODE_6.ID == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.ID &&
      	_TIMP014ProcessingFBE_NODE_6.RmrLabel == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.RmrLabel);
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode(); 
    }
    
    public virtual bool IsValid()
    {
      return(	IsValidFBE_NODE_6_FCY(_TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_FCY) ||
      	IsValidFBE_NODE_6_Q(_TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_Q) ||
      	IsValidFBE_NODE_6_DEPTH(_TIMP014ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH) ||
      	IsValidID(_TIMP014ProcessingFBE_NODE_6.ID) ||
      	IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_6.RmrLabel));
    }
    
    public virtual void  GetEPAConfigString(ref string configString)
    {
      // Example: with ID 5 and the defaults, this appends
      // "26,5,26,1,1000.000\r\n26,5,26,2,10\r\n26,5,26,3,-3\r\n" under any
      // culture.
      string configBeginning = string.Format("{0},{1},", (ushort)26, ID);
      // The prefix is sub-block 26 followed by the ID, and the other overload appends the three
      // lines.
      GetEPAConfigString(configBeginning, ref configString);
    }
    
    public virtual void  GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends rather than replaces, one line per numeric parameter: prefix, 26, parameter
      // number, value. Only this FCY line uses the invariant culture.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)26, FBE_NODE_6_FCY_ParameterNumber, FBE_NODE_6_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)26, FBE_NODE_6_Q_ParameterNumber, FBE_NODE_6_Q);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)26, FBE_NODE_6_DEPTH_ParameterNumber, FBE_NODE_6_DEPTH);
    }
    
    public virtual void  GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString instead of appending. Example: ID 5 gives 26,5.
      configString = string.Format("{0},{1}", (ushort)26, ID);
    }
    
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // Sets macrostring only for sub-block 26 with parameter 1, 2 or 3; otherwise it is left
      // unchanged. Example: prefix M, sub-block 26, parameter 2 and Q 10 give M,10.
      if(subBlockNumber == 26)
      {
        switch (parameterNumber)
        {
          case 1: {macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_6_FCY);} break;
          case 2: {macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_Q);} break;
          case 3: {macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_DEPTH);} break;
          default: break;
        }
      }
    }
    
    public virtual void  GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the widths 10 + 3 + 4 + 0 = 17 and replaces payloadLength with 17.
      UInt32 length = 0;
      length += FBE_NODE_6_FCY_MaxParameterSize;
      length += FBE_NODE_6_Q_MaxParameterSize;
      length += FBE_NODE_6_DEPTH_MaxParameterSize;
      length += ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    public virtual void  GetEPACommandPayload(ref string payload)
    {
      // Appends FCY, Q and DEPTH in the order SetEPACommandPayload reads them. Each call gets the
      // value, its width and the length of its ToString text, for example 8 for the default
      // 1000.000.
      payload += C1Packet.ConvertNumberToString(FBE_NODE_6_FCY, FBE_NODE_6_FCY_MaxParameterSize, FBE_NODE_6_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FBE_NODE_6_Q, FBE_NODE_6_Q_MaxParameterSize, FBE_NODE_6_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FBE_NODE_6_DEPTH, FBE_NODE_6_DEPTH_MaxParameterSize, FBE_NODE_6_DEPTH.ToString().Length);
    }
    
    public virtual void  SetEPACommandPayload(string payload)
    {
      // The same index i goes by ref to all three reads, so they must stay in write order.
      // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside the byte or
      // short range. Values that convert then pass through the setters, so off-grid ones are
      // ignored.
      int i = 0;
      FBE_NODE_6_FCY = C1Packet.ConvertStringToNumber(payload, ref i, FBE_NODE_6_FCY_MaxParameterSize);
      FBE_NODE_6_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FBE_NODE_6_Q_MaxParameterSize));
      FBE_NODE_6_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref i, FBE_NODE_6_DEPTH_MaxParameterSize));
    }

    protected bool IsValidFBE_NODE_6_FCY(decimal fbe_node_6_fcy)
    {
      bool isValid = true;      
      // Works in thousandths: scales by 1000 and rounds to Int64, then requires 20000..20000000
      // and a multiple of 10. Example: 20.5 gives 20500, which is in range, and 20500 % 10 = 0, so
      // it is valid.
      if(((Convert.ToInt64(fbe_node_6_fcy * 1000) < Convert.ToInt64(20000.000m)) ||
        (Convert.ToInt64(fbe_node_6_fcy * 1000) > Convert.ToInt64(20000000.000m))))
      {
        isValid = false;
      }
      else if((Convert.ToInt64((fbe_node_6_fcy * 1000)) % Convert.ToInt64(10.000m) != 0) &&
        (fbe_node_6_fcy != 20000.000m))
      {
        isValid = false;
      }    
      return isValid;
    }
    
    protected bool IsValidFBE_NODE_6_Q(byte fbe_node_6_q)
    {
      bool isValid = true;      
      if((fbe_node_6_q < (byte)5) || (fbe_node_6_q > (byte)10))
      {
        isValid = false;
      }
      else if(((((fbe_node_6_q - 5)) % 5) != 0) && (fbe_node_6_q != 10))
      {
        isValid = false;
      }    
      return isValid;
    }
    
    protected bool IsValidFBE_NODE_6_DEPTH(short fbe_node_6_depth)
    {
      bool isValid = true;      
      if((fbe_node_6_depth < (short)-12) || (fbe_node_6_depth > (short)-3))
      {
        isValid = false;
      }
      else if(((((fbe_node_6_depth - -12)) % 3) != 0) && (fbe_node_6_depth != -3))
      {
        isValid = false;
      }    
      return isValid;
    }
    
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;      
      // Accepts every value from 0 to 4294967040.
      if((id < (UInt32)0) || (id > (UInt32)4294967040))
      {
        isValid = false;
      }
      else if(((id % (UInt32)1) != (UInt32)0) && (id != 4294967040))
      {
        isValid = false;
      }    
      return isValid;
    }
    
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;      
      // Accepts any non-null label of 0 to 255 characters, including the empty string.
      if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
      {
        isValid = false;
      }    
      return isValid;
    }
    

    public virtual event PropertyChangedEventHandler PropertyChanged = null;
    
    protected virtual void OnPropertyChanged(string name)
    {
      // Fires after the value is stored, even when it equals the old one, because the setters
      // never compare.
      if(PropertyChanged != null && _SendNotification == true)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    
  }
}
