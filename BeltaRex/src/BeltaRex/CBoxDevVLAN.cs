/*
 * Holds one VLAN configuration in a private struct and exposes each field as a property. Each
 * setter clamps numeric input into range, runs the matching IsValid check, and only then stores
 * the value and raises PropertyChanged. Construction fills the strings with empty values and then
 * applies SetDefaultValues through those same setters, so defaults are validated like any later
 * assignment. The stored values leave the class as text in three forms: comma-separated config
 * lines, a single macro value chosen by sub-block and parameter number, and a fixed-width command
 * payload that SetEPACommandPayload reads back in the same order. The static ParameterNumber,
 * MaxParameterSize and PropertyID members tie each field to its position and width in those
 * formats.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
  /// <summary>
  /// Implements INotifyPropertyChanged so a subscriber learns the property name after each accepted
  /// assignment; a rejected value is dropped silently and raises nothing.
  /// </summary>
  public class CBoxDevVLAN : INotifyPropertyChanged
  {
    //Attributes for the local data for this config
    #pragma warning disable 169
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SBoxDevVLAN
    {
      /// <summary>
      /// Field order matches parameter numbers 1 to 11 used by the config, macro and payload
      /// methods, with ID and RmrLabel last at parameter number 0. Pack = 1 removes padding between
      /// the byte and ushort fields, and each string's SizeConst equals the length limit its
      /// IsValid method enforces.
      /// </summary>
      public byte VLAN_ENABLE;  //Variable Name: VLAN_ENABLE Property ID: 473 
      public byte VLAN_LLDP_ENABLE;  //Variable Name: VLAN_LLDP_ENABLE Property ID: 474 
      public ushort VLAN_ID;  //Variable Name: VLAN_ID Property ID: 475 
      public byte VLAN_PRIORITY;  //Variable Name: VLAN_PRIORITY Property ID: 476 
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
      public String VLAN_STATIC_IP;  //Variable Name: VLAN_STATIC_IP Property ID: 477 MaxSize: 20
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
      public String VLAN_SUBNET_MASK;  //Variable Name: VLAN_SUBNET_MASK Property ID: 478 MaxSize: 20
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
      public String VLAN_GATEWAY_IP;  //Variable Name: VLAN_GATEWAY_IP Property ID: 479 MaxSize: 20
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
      public String VLAN_DNS_IP;  //Variable Name: VLAN_DNS_IP Property ID: 480 MaxSize: 20
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
      public String VLAN_ALT_DNS_IP;  //Variable Name: VLAN_ALT_DNS_IP Property ID: 481 MaxSize: 20
      public byte VLAN_DHCP_ENABLE;  //Variable Name: VLAN_DHCP_ENABLE Property ID: 482 
      /// <summary>
      /// Size 0 mirrors the length limit of 0 in IsValidVLAN_VLAN_IP, so the only value this field
      /// ever holds is the empty string.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 0)]
      public String VLAN_VLAN_IP;  //Variable Name: VLAN_VLAN_IP Property ID: 483 MaxSize: 0
      public uint ID;  //Variable Name: ID Property ID: 1041 
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
      public String RmrLabel;  //Variable Name: RmrLabel Property ID: 65538 MaxSize: 255
    }
    #pragma warning restore 169

    /// <summary>
    /// Single backing store for every property; Equals, GetHashCode and IsValid read it directly
    /// instead of going through the getters.
    /// </summary>
    private SBoxDevVLAN _BoxDevVLAN;
    /// <summary>
    /// Gate checked by OnPropertyChanged; it starts true and nothing in this class changes it.
    /// </summary>
    private bool _SendNotification = true;

    public CBoxDevVLAN()
    {	
    	// The struct's strings start null, and SetDefaultValues is virtual, so setting them here
    	// means an override that skips a string still leaves it empty rather than null, which
    	// keeps the PadRight calls in GetEPACommandPayload from throwing.
    	_BoxDevVLAN.VLAN_STATIC_IP = String.Empty;
    	_BoxDevVLAN.VLAN_SUBNET_MASK = String.Empty;
    	_BoxDevVLAN.VLAN_GATEWAY_IP = String.Empty;
    	_BoxDevVLAN.VLAN_DNS_IP = String.Empty;
    	_BoxDevVLAN.VLAN_ALT_DNS_IP = String.Empty;
    	_BoxDevVLAN.VLAN_VLAN_IP = String.Empty;
    	_BoxDevVLAN.RmrLabel = String.Empty;
    	// Defaults go through the property setters, so each one is clamped and validated exactly
    	// like a later assignment.
    	SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor: this() first applies defaults, then SetValues copies every field from the
    /// source through the setters. A null source throws NullReferenceException on the first
    /// property read.
    /// </summary>
    public CBoxDevVLAN(CBoxDevVLAN boxdevvlan) 
    	: this()
    {
      SetValues(boxdevvlan);
    }

    ~CBoxDevVLAN()
    {
    }
 	
    public Byte VLAN_ENABLE
    {
      get { return _BoxDevVLAN.VLAN_ENABLE; }
      set
      {
      	Byte temp_value = value;
      	// Clamps before validating, so an out-of-range byte such as 5 is stored as 1 (enabled)
      	// instead of being rejected.
      	if (temp_value > 1) temp_value = 1;
      	if (temp_value < 0) temp_value = 0;
        // After the clamp this check always passes, so every assignment is stored and raises
        // PropertyChanged, even when the value is unchanged.
        if (IsValidVLAN_ENABLE(temp_value)) //473
        {
          _BoxDevVLAN.VLAN_ENABLE = temp_value;
          // Notification comes after the store so handlers that read the property see the new
          // value.
          OnPropertyChanged("VLAN_ENABLE");
        }
      }
    }
    public Byte VLAN_LLDP_ENABLE
    {
      get { return _BoxDevVLAN.VLAN_LLDP_ENABLE; }
      set
      {
      	Byte temp_value = value;
      	if (temp_value > 1) temp_value = 1;
      	if (temp_value < 0) temp_value = 0;
        if (IsValidVLAN_LLDP_ENABLE(temp_value)) //474
        {
          _BoxDevVLAN.VLAN_LLDP_ENABLE = temp_value;
          OnPropertyChanged("VLAN_LLDP_ENABLE");
        }
      }
    }
    public UInt16 VLAN_ID
    {
      get { return _BoxDevVLAN.VLAN_ID; }
      set
      {
      	UInt16 temp_value = value;
      	// Clamped into 1..4094: 0 becomes 1 and 5000 becomes 4094, after which IsValidVLAN_ID
      	// always passes.
      	if (temp_value > 4094) temp_value = 4094;
      	if (temp_value < 1) temp_value = 1;
        if (IsValidVLAN_ID(temp_value)) //475
        {
          _BoxDevVLAN.VLAN_ID = temp_value;
          OnPropertyChanged("VLAN_ID");
        }
      }
    }
    public Byte VLAN_PRIORITY
    {
      get { return _BoxDevVLAN.VLAN_PRIORITY; }
      set
      {
      	Byte temp_value = value;
      	// Clamped into 0..7: an input of 9 is stored as 7.
      	if (temp_value > 7) temp_value = 7;
      	if (temp_value < 0) temp_value = 0;
        if (IsValidVLAN_PRIORITY(temp_value)) //476
        {
          _BoxDevVLAN.VLAN_PRIORITY = temp_value;
          OnPropertyChanged("VLAN_PRIORITY");
        }
      }
    }
    public string VLAN_STATIC_IP
    {
      get { return _BoxDevVLAN.VLAN_STATIC_IP; }
      set
      {
      	string temp_value = value;
        // String setters neither clamp nor trim: null or anything over 20 characters fails the
        // check and is ignored, keeping the old value and raising no event. The subnet, gateway
        // and DNS setters below follow the same rule.
        if (IsValidVLAN_STATIC_IP(temp_value)) //477
        {
          _BoxDevVLAN.VLAN_STATIC_IP = temp_value;
          OnPropertyChanged("VLAN_STATIC_IP");
        }
      }
    }
    public string VLAN_SUBNET_MASK
    {
      get { return _BoxDevVLAN.VLAN_SUBNET_MASK; }
      set
      {
      	string temp_value = value;
        if (IsValidVLAN_SUBNET_MASK(temp_value)) //478
        {
          _BoxDevVLAN.VLAN_SUBNET_MASK = temp_value;
          OnPropertyChanged("VLAN_SUBNET_MASK");
        }
      }
    }
    public string VLAN_GATEWAY_IP
    {
      get { return _BoxDevVLAN.VLAN_GATEWAY_IP; }
      set
      {
      	string temp_value = value;
        if (IsValidVLAN_GATEWAY_IP(temp_value)) //479
        {
          _BoxDevVLAN.VLAN_GATEWAY_IP = temp_value;
          OnPropertyChanged("VLAN_GATEWAY_IP");
        }
      }
    }
    public string VLAN_DNS_IP
    {
      get { return _BoxDevVLAN.VLAN_DNS_IP; }
      set
      {
      	string temp_value = value;
        if (IsValidVLAN_DNS_IP(temp_value)) //480
        {
          _BoxDevVLAN.VLAN_DNS_IP = temp_value;
          OnPropertyChanged("VLAN_DNS_IP");
        }
      }
    }
    public string VLAN_ALT_DNS_IP
    {
      get { return _BoxDevVLAN.VLAN_ALT_DNS_IP; }
      set
      {
      	string temp_value = value;
        if (IsValidVLAN_ALT_DNS_IP(temp_value)) //481
        {
          _BoxDevVLAN.VLAN_ALT_DNS_IP = temp_value;
          OnPropertyChanged("VLAN_ALT_DNS_IP");
        }
      }
    }
    public Byte VLAN_DHCP_ENABLE
    {
      get { return _BoxDevVLAN.VLAN_DHCP_ENABLE; }
      set
      {
      	Byte temp_value = value;
      	if (temp_value > 1) temp_value = 1;
      	if (temp_value < 0) temp_value = 0;
        if (IsValidVLAN_DHCP_ENABLE(temp_value)) //482
        {
          _BoxDevVLAN.VLAN_DHCP_ENABLE = temp_value;
          OnPropertyChanged("VLAN_DHCP_ENABLE");
        }
      }
    }
    public string VLAN_VLAN_IP
    {
      get { return _BoxDevVLAN.VLAN_VLAN_IP; }
      set
      {
      	string temp_value = value;
        // Only the empty string passes the check, so any other value assigned here is ignored.
        if (IsValidVLAN_VLAN_IP(temp_value)) //483
        {
          _BoxDevVLAN.VLAN_VLAN_IP = temp_value;
          OnPropertyChanged("VLAN_VLAN_IP");
        }
      }
    }
    public uint ID
    {
      get { return _BoxDevVLAN.ID; }
      set
      {
      	uint temp_value = value;
      	// Values above 4294967040 are pulled down to it; that limit is 255 below UInt32.MaxValue
      	// (4294967295), so the top 255 values cannot be stored.
      	if (temp_value > 4294967040) temp_value = 4294967040;
      	if (temp_value < 0) temp_value = 0;
        if (IsValidID(temp_value)) //1041
        {
          _BoxDevVLAN.ID = temp_value;
          OnPropertyChanged("ID");
        }
      }
    }
    public string RmrLabel
    {
      get { return _BoxDevVLAN.RmrLabel; }
      set
      {
      	string temp_value = value;
        // Accepts up to 255 characters. RmrLabel appears in none of the EPA output methods; within
        // this class only SetValues, Equals and GetHashCode read it.
        if (IsValidRmrLabel(temp_value)) //65538
        {
          _BoxDevVLAN.RmrLabel = temp_value;
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    /// <summary>
    /// Per-field metadata. ParameterNumber matches the case labels in GetEPAMacroString,
    /// MaxParameterSize is the width passed to the payload encoder and decoder and summed by
    /// GetEPAPayloadLength, and PropertyID repeats the ID noted on each struct field. ID and
    /// RmrLabel have parameter number 0 and size 0.
    /// </summary>
    static public uint VLAN_ENABLE_ParameterNumber { get { return 1;}}
    static public uint VLAN_ENABLE_MaxParameterSize { get { return 3;}}
    static public uint VLAN_ENABLE_PropertyID { get { return 473;}}
    static public uint VLAN_LLDP_ENABLE_ParameterNumber { get { return 2;}}
    static public uint VLAN_LLDP_ENABLE_MaxParameterSize { get { return 3;}}
    static public uint VLAN_LLDP_ENABLE_PropertyID { get { return 474;}}
    static public uint VLAN_ID_ParameterNumber { get { return 3;}}
    static public uint VLAN_ID_MaxParameterSize { get { return 4;}}
    static public uint VLAN_ID_PropertyID { get { return 475;}}
    static public uint VLAN_PRIORITY_ParameterNumber { get { return 4;}}
    static public uint VLAN_PRIORITY_MaxParameterSize { get { return 4;}}
    static public uint VLAN_PRIORITY_PropertyID { get { return 476;}}
    static public uint VLAN_STATIC_IP_ParameterNumber { get { return 5;}}
    static public uint VLAN_STATIC_IP_MaxParameterSize { get { return 20;}}
    static public uint VLAN_STATIC_IP_PropertyID { get { return 477;}}
    static public uint VLAN_SUBNET_MASK_ParameterNumber { get { return 6;}}
    static public uint VLAN_SUBNET_MASK_MaxParameterSize { get { return 20;}}
    static public uint VLAN_SUBNET_MASK_PropertyID { get { return 478;}}
    static public uint VLAN_GATEWAY_IP_ParameterNumber { get { return 7;}}
    static public uint VLAN_GATEWAY_IP_MaxParameterSize { get { return 20;}}
    static public uint VLAN_GATEWAY_IP_PropertyID { get { return 479;}}
    static public uint VLAN_DNS_IP_ParameterNumber { get { return 8;}}
    static public uint VLAN_DNS_IP_MaxParameterSize { get { return 20;}}
    static public uint VLAN_DNS_IP_PropertyID { get { return 480;}}
    static public uint VLAN_ALT_DNS_IP_ParameterNumber { get { return 9;}}
    static public uint VLAN_ALT_DNS_IP_MaxParameterSize { get { return 20;}}
    static public uint VLAN_ALT_DNS_IP_PropertyID { get { return 481;}}
    static public uint VLAN_DHCP_ENABLE_ParameterNumber { get { return 10;}}
    static public uint VLAN_DHCP_ENABLE_MaxParameterSize { get { return 3;}}
    static public uint VLAN_DHCP_ENABLE_PropertyID { get { return 482;}}
    static public uint VLAN_VLAN_IP_ParameterNumber { get { return 11;}}
    static public uint VLAN_VLAN_IP_MaxParameterSize { get { return 0;}}
    static public uint VLAN_VLAN_IP_PropertyID { get { return 483;}}
    static public uint ID_ParameterNumber { get { return 0;}}
    static public uint ID_MaxParameterSize { get { return 0;}}
    static public uint ID_PropertyID { get { return 1041;}}
    static public uint RmrLabel_ParameterNumber { get { return 0;}}
    static public uint RmrLabel_MaxParameterSize { get { return 0;}}
    static public uint RmrLabel_PropertyID { get { return 65538;}}

    //Helper functions for class
    public virtual void SetDefaultValues()
    {
      // Virtual so a subclass can supply other defaults. Each assignment runs its setter, so
      // calling this after construction with a subscriber attached raises one event per field.
      // Defaults: VLAN and LLDP off, VLAN 1, priority 0, empty addresses, DHCP on.
      VLAN_ENABLE = 0; //Variable Name: VLAN_ENABLE Property ID: 473 
      VLAN_LLDP_ENABLE = 0; //Variable Name: VLAN_LLDP_ENABLE Property ID: 474 
      VLAN_ID = 1; //Variable Name: VLAN_ID Property ID: 475 
      VLAN_PRIORITY = 0; //Variable Name: VLAN_PRIORITY Property ID: 476 
      VLAN_STATIC_IP = ""; //Variable Name: VLAN_STATIC_IP Property ID: 477 MaxSize: 20
      VLAN_SUBNET_MASK = ""; //Variable Name: VLAN_SUBNET_MASK Property ID: 478 MaxSize: 20
      VLAN_GATEWAY_IP = ""; //Variable Name: VLAN_GATEWAY_IP Property ID: 479 MaxSize: 20
      VLAN_DNS_IP = ""; //Variable Name: VLAN_DNS_IP Property ID: 480 MaxSize: 20
      VLAN_ALT_DNS_IP = ""; //Variable Name: VLAN_ALT_DNS_IP Property ID: 481 MaxSize: 20
      VLAN_DHCP_ENABLE = 1; //Variable Name: VLAN_DHCP_ENABLE Property ID: 482 
      VLAN_VLAN_IP = ""; //Variable Name: VLAN_VLAN_IP Property ID: 483 MaxSize: 0
      ID = 0; //Variable Name: ID Property ID: 1041 
      RmrLabel = ""; //Variable Name: RmrLabel Property ID: 65538 MaxSize: 255
    }

    /// <summary>
    /// Copies field by field through the setters rather than copying the struct, so every value is
    /// re-validated and each accepted field raises its own PropertyChanged.
    /// </summary>
    public void SetValues(CBoxDevVLAN boxdevvlan)
    {
      VLAN_ENABLE = boxdevvlan.VLAN_ENABLE;
      VLAN_LLDP_ENABLE = boxdevvlan.VLAN_LLDP_ENABLE;
      VLAN_ID = boxdevvlan.VLAN_ID;
      VLAN_PRIORITY = boxdevvlan.VLAN_PRIORITY;
      VLAN_STATIC_IP = boxdevvlan.VLAN_STATIC_IP;
      VLAN_SUBNET_MASK = boxdevvlan.VLAN_SUBNET_MASK;
      VLAN_GATEWAY_IP = boxdevvlan.VLAN_GATEWAY_IP;
      VLAN_DNS_IP = boxdevvlan.VLAN_DNS_IP;
      VLAN_ALT_DNS_IP = boxdevvlan.VLAN_ALT_DNS_IP;
      VLAN_DHCP_ENABLE = boxdevvlan.VLAN_DHCP_ENABLE;
      VLAN_VLAN_IP = boxdevvlan.VLAN_VLAN_IP;
      ID = boxdevvlan.ID;
      RmrLabel = boxdevvlan.RmrLabel;
    }

    /// <summary>
    /// Compares the raw stored fields, strings by content via ==. Null or any object that is not a
    /// CBoxDevVLAN gives false; a subclass instance can equal a base instance because only the type
    /// cast is tested.
    /// </summary>
    public override bool Equals(Object other)
    {
      return ((other as CBoxDevVLAN) != null
        && _BoxDevVLAN.VLAN_ENABLE == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_ENABLE
        && _BoxDevVLAN.VLAN_LLDP_ENABLE == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_LLDP_ENABLE
        && _BoxDevVLAN.VLAN_ID == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_ID
        && _BoxDevVLAN.VLAN_PRIORITY == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_PRIORITY
        && _BoxDevVLAN.VLAN_STATIC_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_STATIC_IP
        && _BoxDevVLAN.VLAN_SUBNET_MASK == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_SUBNET_MASK
        && _BoxDevVLAN.VLAN_GATEWAY_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_GATEWAY_IP
        && _BoxDevVLAN.VLAN_DNS_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_DNS_IP
        && _BoxDevVLAN.VLAN_ALT_DNS_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_ALT_DNS_IP
        && _BoxDevVLAN.VLAN_DHCP_ENABLE == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_DHCP_ENABLE
        && _BoxDevVLAN.VLAN_VLAN_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_VLAN_IP
        && _BoxDevVLAN.ID == ((CBoxDevVLAN)other)._BoxDevVLAN.ID
        && _BoxDevVLAN.RmrLabel == ((CBoxDevVLAN)other)._BoxDevVLAN.RmrLabel
      );
    }

    public override int GetHashCode()
    {
    	unchecked
    	{
    		// Folds the same thirteen fields Equals compares, starting at 17 and multiplying by 31
    		// at each step; unchecked lets the multiplication wrap instead of throwing. Since all
    		// fields are mutable, changing a property on an object held as a dictionary key
    		// changes its hash.
    		int hash = 17;
    		hash = hash * 31 + _BoxDevVLAN.VLAN_ENABLE.GetHashCode();
    		hash = hash * 31 + _BoxDevVLAN.VLAN_LLDP_ENABLE.GetHashCode();
    		hash = hash * 31 + _BoxDevVLAN.VLAN_ID.GetHashCode();
    		hash = hash * 31 + _BoxDevVLAN.VLAN_PRIORITY.GetHashCode();
    		// The ?? "" makes a null string hash like an empty one, so this method cannot throw on
    		// an unset string.
    		hash = hash * 31 + (_BoxDevVLAN.VLAN_STATIC_IP ?? "").GetHashCode();
    		hash = hash * 31 + (_BoxDevVLAN.VLAN_SUBNET_MASK ?? "").GetHashCode();
    		hash = hash * 31 + (_BoxDevVLAN.VLAN_GATEWAY_IP ?? "").GetHashCode();
    		hash = hash * 31 + (_BoxDevVLAN.VLAN_DNS_IP ?? "").GetHashCode();
    		hash = hash * 31 + (_BoxDevVLAN.VLAN_ALT_DNS_IP ?? "").GetHashCode();
    		hash = hash * 31 + _BoxDevVLAN.VLAN_DHCP_ENABLE.GetHashCode();
    		hash = hash * 31 + (_BoxDevVLAN.VLAN_VLAN_IP ?? "").GetHashCode();
    		hash = hash * 31 + _BoxDevVLAN.ID.GetHashCode();
    		hash = hash * 31 + (_BoxDevVLAN.RmrLabel ?? "").GetHashCode();
    		return hash;
    	}
    }

    public virtual bool IsValid()
    {
      return (
          IsValidVLAN_ENABLE(_BoxDevVLAN.VLAN_ENABLE) //473
      || IsValidVLAN_LLDP_ENABLE(_BoxDevVLAN.VLAN_LLDP_ENABLE) //474
      || IsValidVLAN_ID(_BoxDevVLAN.VLAN_ID) //475
      || IsValidVLAN_PRIORITY(_BoxDevVLAN.VLAN_PRIORITY) //476
      || IsValidVLAN_STATIC_IP(_BoxDevVLAN.VLAN_STATIC_IP) //477
      || IsValidVLAN_SUBNET_MASK(_BoxDevVLAN.VLAN_SUBNET_MASK) //478
      || IsValidVLAN_GATEWAY_IP(_BoxDevVLAN.VLAN_GATEWAY_IP) //479
      || IsValidVLAN_DNS_IP(_BoxDevVLAN.VLAN_DNS_IP) //480
      || IsValidVLAN_ALT_DNS_IP(_BoxDevVLAN.VLAN_ALT_DNS_IP) //481
      || IsValidVLAN_DHCP_ENABLE(_BoxDevVLAN.VLAN_DHCP_ENABLE) //482
      || IsValidVLAN_VLAN_IP(_BoxDevVLAN.VLAN_VLAN_IP) //483
      || IsValidID(_BoxDevVLAN.ID) //1041
      || IsValidRmrLabel(_BoxDevVLAN.RmrLabel) //65538
      );
    }

    /// <summary>
    /// Builds the prefix from block number 9 and ID, then writes one line per parameter. With ID 3
    /// the prefix is "9,3,", and VLAN_ENABLE 0 gives the line "9,3,9,1,0" followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = String.Format("{0},{1},", (UInt16)9,ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString instead of replacing it, so a caller can gather several blocks in
    /// one string. Only parameters 1 to 10 get a line; VLAN_VLAN_IP, ID and RmrLabel are not
    /// written.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Parameter numbers here are literals, not the ParameterNumber statics, so the two must be
      // kept in step by hand. Strings are written as stored, without quoting.
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)1), VLAN_ENABLE);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)2), VLAN_LLDP_ENABLE);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)3), VLAN_ID);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)4), VLAN_PRIORITY);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)5), VLAN_STATIC_IP);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)6), VLAN_SUBNET_MASK);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)7), VLAN_GATEWAY_IP);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)8), VLAN_DNS_IP);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)9), VLAN_ALT_DNS_IP);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)((UInt16)10), VLAN_DHCP_ENABLE);
    }

    /// <summary>
    /// Replaces configString rather than appending, giving "9," followed by ID with no trailing
    /// comma or line break.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}", (UInt16)9, ID);
    }

    /// <summary>
    /// Handles sub-block 9 only; any other sub-block, or a parameter number outside 1 to 11, leaves
    /// macrostring unchanged. A hit yields prefix, comma, value: prefix "M", parameter 3 and
    /// VLAN_ID 20 give "M,20".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      String myMacro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 9)
      {
        switch (parameterNumber)
        {
          case 1:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_ENABLE);
            break;
          case 2:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_LLDP_ENABLE);
            break;
          case 3:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_ID);
            break;
          case 4:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_PRIORITY);
            break;
          case 5:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_STATIC_IP);
            break;
          case 6:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_SUBNET_MASK);
            break;
          case 7:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_GATEWAY_IP);
            break;
          case 8:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_DNS_IP);
            break;
          case 9:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_ALT_DNS_IP);
            break;
          case 10:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_DHCP_ENABLE);
            break;
          case 11:
			      macrostring = String.Format("{0},{1}", prefix, VLAN_VLAN_IP);
            break;
          default:
            break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums every MaxParameterSize except RmrLabel's: 3+3+4+4+5×20+3+0+0 = 117, returned as the
      // decimal string "117".
      UInt32 tempPayloadLength = VLAN_ENABLE_MaxParameterSize + VLAN_LLDP_ENABLE_MaxParameterSize + VLAN_ID_MaxParameterSize + VLAN_PRIORITY_MaxParameterSize + VLAN_STATIC_IP_MaxParameterSize + VLAN_SUBNET_MASK_MaxParameterSize + VLAN_GATEWAY_IP_MaxParameterSize + VLAN_DNS_IP_MaxParameterSize + VLAN_ALT_DNS_IP_MaxParameterSize + VLAN_DHCP_ENABLE_MaxParameterSize + VLAN_VLAN_IP_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", tempPayloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends fields in parameter order: numbers through C1Packet.ConvertNumberToString with the
      // field's MaxParameterSize and its decimal digit count, strings padded with '\0'.
      // SetEPACommandPayload reads the same order and widths, so the two methods must change
      // together.
      payload += C1Packet.ConvertNumberToString(VLAN_ENABLE, VLAN_ENABLE_MaxParameterSize, VLAN_ENABLE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(VLAN_LLDP_ENABLE, VLAN_LLDP_ENABLE_MaxParameterSize, VLAN_LLDP_ENABLE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(VLAN_ID, VLAN_ID_MaxParameterSize, VLAN_ID.ToString().Length);
      payload += C1Packet.ConvertNumberToString(VLAN_PRIORITY, VLAN_PRIORITY_MaxParameterSize, VLAN_PRIORITY.ToString().Length);
      // PadRight never shortens, so the 20-character width holds only because the setters reject
      // strings longer than 20.
      payload += VLAN_STATIC_IP.PadRight(20, '\0');
      payload += VLAN_SUBNET_MASK.PadRight(20, '\0');
      payload += VLAN_GATEWAY_IP.PadRight(20, '\0');
      payload += VLAN_DNS_IP.PadRight(20, '\0');
      payload += VLAN_ALT_DNS_IP.PadRight(20, '\0');
      payload += C1Packet.ConvertNumberToString(VLAN_DHCP_ENABLE, VLAN_DHCP_ENABLE_MaxParameterSize, VLAN_DHCP_ENABLE.ToString().Length);
      // Appended with no padding; since its setter accepts only the empty string, this adds
      // nothing.
      payload += VLAN_VLAN_IP;
    }

    /// <summary>
    /// Decodes the layout GetEPACommandPayload writes. start is passed by ref to
    /// ConvertStringToNumber for numeric fields and advanced by hand, 20 at a time, for strings.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      Int32 start = 0;
      // Convert.ToByte throws if the decoded number does not fit a byte; a fitting value is then
      // clamped by the setter, so a decoded 2 is stored as 1.
      VLAN_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, VLAN_ENABLE_MaxParameterSize));
      VLAN_LLDP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, VLAN_LLDP_ENABLE_MaxParameterSize));
      VLAN_ID = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref start, VLAN_ID_MaxParameterSize));
      VLAN_PRIORITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, VLAN_PRIORITY_MaxParameterSize));
      // Substring throws ArgumentOutOfRangeException when fewer than 20 characters remain, leaving
      // fields decoded so far already changed. Trim('\0') strips only the padding; spaces stay.
      VLAN_STATIC_IP = payload.Substring(start,20).Trim('\0');
      start += 20;
      VLAN_SUBNET_MASK = payload.Substring(start,20).Trim('\0');
      start += 20;
      VLAN_GATEWAY_IP = payload.Substring(start,20).Trim('\0');
      start += 20;
      VLAN_DNS_IP = payload.Substring(start,20).Trim('\0');
      start += 20;
      VLAN_ALT_DNS_IP = payload.Substring(start,20).Trim('\0');
      start += 20;
      // Decoding ends here; VLAN_VLAN_IP, ID and RmrLabel keep their current values.
      VLAN_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, VLAN_DHCP_ENABLE_MaxParameterSize));
    }


    //Check for valid values for this config
    protected bool IsValidVLAN_ENABLE(Byte vlan_enable)
    {
      // Returns true only for 0 or 1, the same range the setter clamps to, so a clamped value
      // always succeeds.
      bool isValid = true;
      if (vlan_enable < 0 || vlan_enable > 1) { isValid = false; }
      else if ((vlan_enable%1 != 0) && vlan_enable != 1) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_LLDP_ENABLE(Byte vlan_lldp_enable)
    {
      bool isValid = true;
      if (vlan_lldp_enable < 0 || vlan_lldp_enable > 1) { isValid = false; }
      else if ((vlan_lldp_enable%1 != 0) && vlan_lldp_enable != 1) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_ID(UInt16 vlan_id)
    {
      bool isValid = true;
      if (vlan_id < 1 || vlan_id > 4094) { isValid = false; }
      else if (((vlan_id-1)%1 != 0) && vlan_id != 4094) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_PRIORITY(Byte vlan_priority)
    {
      bool isValid = true;
      if (vlan_priority < 0 || vlan_priority > 7) { isValid = false; }
      else if ((vlan_priority%1 != 0) && vlan_priority != 7) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_STATIC_IP(string vlan_static_ip)
    {
      bool isValid = true;
      // Null and anything over 20 characters fail; the empty string passes, which is how an unset
      // address is stored.
      if (vlan_static_ip == null || vlan_static_ip.Length < 0 || vlan_static_ip.Length > 20) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_SUBNET_MASK(string vlan_subnet_mask)
    {
      bool isValid = true;
      if (vlan_subnet_mask == null || vlan_subnet_mask.Length < 0 || vlan_subnet_mask.Length > 20) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_GATEWAY_IP(string vlan_gateway_ip)
    {
      bool isValid = true;
      if (vlan_gateway_ip == null || vlan_gateway_ip.Length < 0 || vlan_gateway_ip.Length > 20) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_DNS_IP(string vlan_dns_ip)
    {
      bool isValid = true;
      if (vlan_dns_ip == null || vlan_dns_ip.Length < 0 || vlan_dns_ip.Length > 20) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_ALT_DNS_IP(string vlan_alt_dns_ip)
    {
      bool isValid = true;
      if (vlan_alt_dns_ip == null || vlan_alt_dns_ip.Length < 0 || vlan_alt_dns_ip.Length > 20) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_DHCP_ENABLE(Byte vlan_dhcp_enable)
    {
      bool isValid = true;
      if (vlan_dhcp_enable < 0 || vlan_dhcp_enable > 1) { isValid = false; }
      else if ((vlan_dhcp_enable%1 != 0) && vlan_dhcp_enable != 1) { isValid = false; }
      return isValid;
    }
    protected bool IsValidVLAN_VLAN_IP(string vlan_vlan_ip)
    {
      bool isValid = true;
      // With an upper length of 0, only the empty string passes.
      if (vlan_vlan_ip == null || vlan_vlan_ip.Length < 0 || vlan_vlan_ip.Length > 0) { isValid = false; }
      return isValid;
    }
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;
      // Accepts 0 through 4294967040, the same range the ID setter clamps to.
      if (id < 0 || id > 4294967040) { isValid = false; }
      else if ((id%1 != 0) && id != 4294967040) { isValid = false; }
      return isValid;
    }
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      // Null fails and lengths 0 through 255 pass.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { isValid = false; }
      return isValid;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raised only when a handler is attached and _SendNotification is true; handlers run
      // synchronously inside the setter that made the change.
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }
}
