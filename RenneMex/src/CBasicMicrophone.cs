/*
 * Models one microphone channel as a node in an addressable tree. Scalar settings sit in a private
 * struct, and child objects hold the gain control, four filters, gate, noise cancellation and
 * location id. Every scalar setter clamps or validates the value against the static limit
 * constants before storing it and raising PropertyChanged, so a rejected value changes nothing and
 * reports nothing. GetPayloadData and SetPayloadData write and read one matching byte layout under
 * payload type 49. SetLocationNodes must fill LocationID before GetLocalObject, SetLocalObject,
 * GetValue or SetValue can resolve an address, because they match against that path and then route
 * into children.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

#endregion

namespace RenneMex
{
#region CBasicMicrophone Class

public class CBasicMicrophone : IRRoomRObj, IRChannel, IRInput, System.ComponentModel.INotifyPropertyChanged
{

#region Local Variables

/// <summary>
/// Holds every scalar setting. The properties read and write its fields, while Equals, IsValid,
/// SetValues and the payload methods reach into it directly and sometimes bypass the validating
/// setters.
/// </summary>
private SBasicMicrophone _BasicMicrophone;
private CAutomaticGainControl _AGC = new CAutomaticGainControl(); //class
/// <summary>
/// Has four slots. GetFilter, SetFilter, SetDefaultValues, SetValues, Equals and the payload code
/// all use indexes 0 to 3, and the Filter setter keeps whatever length the array already has.
/// </summary>
private CFilter[] _Filter = new CFilter[4]; //class
private CGate _Gate = new CGate(); //class
private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation(); //class
private CLocationID _LocationID = new CLocationID();	
/// <summary>
/// While false, OnPropertyChanged raises nothing. SetPayloadData turns it off for a silent bulk
/// load and turns it back on at the end or in its catch block.
/// </summary>
private bool _SendNotification = true;

#endregion

#region Structures

/// <summary>
/// GetPayloadData writes these fields by hand in its own order, so reordering this struct does not
/// change the wire order.
/// </summary>
[StructLayoutAttribute(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
private struct SBasicMicrophone
{
public decimal	Gain;
public uint		ID;
public string	ChannelName;
public string  	ChannelSecondaryName;
public byte	  	Mute;
public decimal	GainMin;
public decimal	GainMax;
public byte[]	FutureData;
public uint		FutureDataLength;
public byte		CoarseGain;
public uint		ModelID;
public byte		PhantomPowerEnable;
public byte	    AGCEnable;	
}

#endregion

#region Constructors and Destructor

//Class Constructor
public CBasicMicrophone()
{
// The struct's strings would otherwise start as null. Empty strings keep both name properties
// readable before SetDefaultValues runs.
_BasicMicrophone.ChannelName = string.Empty;
_BasicMicrophone.ChannelSecondaryName = string.Empty;
_BasicMicrophone.FutureDataLength = 0;
// Starts as a zero-length array that matches a FutureDataLength of 0, so FutureData is non-null
// when SetValues later reads its Length.
_BasicMicrophone.FutureData = new byte[_BasicMicrophone.FutureDataLength];
// Each filter slot is filled here so that SetDefaultValues can reset them in place and number them
// 0 to 3.
_Filter[0] = new CFilter();
_Filter[1] = new CFilter();
_Filter[2] = new CFilter();
_Filter[3] = new CFilter();
SetDefaultValues();
}

//Copy Constructor
public CBasicMicrophone(CBasicMicrophone basicmicrophone) : this()
{
// By this point this() has already applied defaults. SetValues then overwrites each scalar and
// builds new children through their copy constructors, so the two microphones share no child
// instances.
SetValues(basicmicrophone);
}

//Class Destructor
~CBasicMicrophone()
{
}

#endregion

#region Public Properties

public Decimal  Gain
{
    get
    {
        return _BasicMicrophone.Gain;
    }
    set
    {
		// Out-of-range input is clamped rather than rejected: 3.0 becomes 2.0 and -10 becomes
		// -6.5. Only after clamping does IsValidGain check the 0.5 step.
		Decimal v = value;
		if(v > 2.0m)
		{
			v = 2.0m;
		}
		if(v < -6.5m)
		{
			v = -6.5m;
		}
		
        // A value off the 0.5 grid, such as 0.25, fails here. It is dropped with no event and no
        // exception, and the previous gain stays.
        if(IsValidGain(v))
        {
            _BasicMicrophone.Gain = v;
            OnPropertyChanged("Gain");
        }
    }
}  

public uint  ID
{
    get
    {
        return _BasicMicrophone.ID;
    }
    set
    {
		uint v = value;
		if(v > 4294967295)
		{
			v = 4294967295;
		}
		if(v < 0)
		{
			v = 0;
		}
		
        // IsValidID accepts every uint (range 0 to uint.MaxValue, step 1), so any value given is
        // stored.
        if(IsValidID(v))
        {
            _BasicMicrophone.ID = v;
            OnPropertyChanged("ID");
        }
    }
}  

public string  ChannelName
{
    get
    {
        return _BasicMicrophone.ChannelName;
    }
    set
    {
        string v = value;
		
        // A null string or one longer than 64 characters is ignored without notice. The empty
        // string is accepted.
        if(IsValidChannelName(v))
        {
            _BasicMicrophone.ChannelName = v;
            OnPropertyChanged("ChannelName");
        }
    }
}  

public string  ChannelSecondaryName
{
    get
    {
        return _BasicMicrophone.ChannelSecondaryName;
    }
    set
    {
        string v = value;
		
        // Follows the same rule as ChannelName: null or more than 64 characters is ignored.
        if(IsValidChannelSecondaryName(v))
        {
            _BasicMicrophone.ChannelSecondaryName = v;
            OnPropertyChanged("ChannelSecondaryName");
        }
    }
}  

public byte  Mute
{
    get
    {
        return _BasicMicrophone.Mute;
    }
    set
    {
		// Any value above 1 is pulled down to 1, so setting 5 stores 1 instead of being rejected.
		byte v = value;
		if(v > 1)
		{
			v = 1;
		}
		if(v < 0)
		{
			v = 0;
		}
		
        if(IsValidMute(v))
        {
            _BasicMicrophone.Mute = v;
            OnPropertyChanged("Mute");
        }
    }
}  

public Decimal  GainMin
{
    get
    {
        return _BasicMicrophone.GainMin;
    }
    set
    {
		// Uses the same clamp and 0.5 step as Gain. GainMin is not checked against GainMax or
		// against the current Gain.
		Decimal v = value;
		if(v > 2.0m)
		{
			v = 2.0m;
		}
		if(v < -6.5m)
		{
			v = -6.5m;
		}
		
        if(IsValidGainMin(v))
        {
            _BasicMicrophone.GainMin = v;
            OnPropertyChanged("GainMin");
        }
    }
}  

public Decimal  GainMax
{
    get
    {
        return _BasicMicrophone.GainMax;
    }
    set
    {
		// Clamped to -6.5..2.0 like Gain. IsValidGainMax truncates to whole numbers for its step
		// test, so a fractional value such as 0.5 is still stored.
		Decimal v = value;
		if(v > 2.0m)
		{
			v = 2.0m;
		}
		if(v < -6.5m)
		{
			v = -6.5m;
		}
		
        if(IsValidGainMax(v))
        {
            _BasicMicrophone.GainMax = v;
            OnPropertyChanged("GainMax");
        }
    }
}  

public byte[]  FutureData
{ 
	get 
	{ 
		return _BasicMicrophone.FutureData; 
	} 
	set
	{
        byte[] v = value;
        // The array is accepted only if its length is no greater than the current
        // FutureDataLength, so the length must be raised first. A null array throws
        // NullReferenceException inside the validator when its Length is read.
        if(IsValidFutureData(v))
        {
            _BasicMicrophone.FutureData = v;
            OnPropertyChanged("FutureData");
        }
	}
}

public uint  FutureDataLength
{
    get
    {
        return _BasicMicrophone.FutureDataLength;
    }
    set
    {
		uint v = value;
		// Clamped to 20971520, the same ceiling FutureData_Max puts on the array itself.
		if(v > 20971520)
		{
			v = 20971520;
		}
		if(v < 0)
		{
			v = 0;
		}
		
        // Lowering the length leaves a longer FutureData array that is already stored untouched.
        if(IsValidFutureDataLength(v))
        {
            _BasicMicrophone.FutureDataLength = v;
            OnPropertyChanged("FutureDataLength");
        }
    }
}  

public byte  CoarseGain
{
    get
    {
        return _BasicMicrophone.CoarseGain;
    }
    set
    {
		byte v = value;
		// Values above 56 become 56. IsValidCoarseGain then accepts every whole number from 0 to
		// 56.
		if(v > 56)
		{
			v = 56;
		}
		if(v < 0)
		{
			v = 0;
		}
		
        if(IsValidCoarseGain(v))
        {
            _BasicMicrophone.CoarseGain = v;
            OnPropertyChanged("CoarseGain");
        }
    }
}  

public uint  ModelID
{
    get
    {
        return _BasicMicrophone.ModelID;
    }
    set
    {
		uint v = value;
		// Values above 4000000000 are clamped to that cap, and anything at or below it passes.
		if(v > 4000000000)
		{
			v = 4000000000;
		}
		if(v < 0)
		{
			v = 0;
		}
		
        if(IsValidModelID(v))
        {
            _BasicMicrophone.ModelID = v;
            OnPropertyChanged("ModelID");
        }
    }
}  

public byte  PhantomPowerEnable
{
    get
    {
        return _BasicMicrophone.PhantomPowerEnable;
    }
    set
    {
        // There is no clamp here, so any value above 2 fails validation and is ignored.
        if(IsValidPhantomPowerEnable(value))
        {
			// The value 2 is a toggle command and is never stored. A current value of 0 becomes 1,
			// and any other value is decremented, so 1 becomes 0. As a result the stored value
			// stays 0 or 1.
			if(value == 2)
			{
				if(_BasicMicrophone.PhantomPowerEnable == 0)
				{
					//Increment
					_BasicMicrophone.PhantomPowerEnable++;
				}
				else
				{
					//Decrement
					_BasicMicrophone.PhantomPowerEnable--;
				}
			}
			else
			{
            	// The values 0 and 1 are stored as given.
            	_BasicMicrophone.PhantomPowerEnable = value;
			}
            // This event is raised for toggles as well as for direct sets.
            OnPropertyChanged("PhantomPowerEnable");
        }
    }
}

public byte  AGCEnable
{
    get
    {
        return _BasicMicrophone.AGCEnable;
    }
    set
    {
		// Values above 2 are clamped to 2, and 2 is stored as-is. Unlike PhantomPowerEnable, this
		// setter has no toggle logic.
		byte v = value;
		if(v > 2)
		{
			v = 2;
		}
		if(v < 0)
		{
			v = 0;
		}
		
        if(IsValidAGCEnable(v))
        {
            _BasicMicrophone.AGCEnable = v;
            OnPropertyChanged("AGCEnable");
        }
    }
}  

public CAutomaticGainControl  AGC
{ 
	get
	{
		return _AGC;
	}
	set
	{
        // Swaps the child reference with no validation, copying or PropertyChanged. SetValues
        // passes in a fresh copy here.
        _AGC = value;
	}
}

public CFilter[]  Filter
{ 
	get
	{
		return _Filter;
	}
	set
	{
        // A new array of the existing length (four) receives the incoming elements, so the
        // caller's array is not kept. A longer value makes Array.CopyTo throw, and slots past a
        // shorter value's length stay null.
        _Filter = new CFilter[_Filter.Length];
        value.CopyTo(_Filter, 0);
	}
}

public CFilter  GetFilter(uint index)
{
CFilter returnValue = null;
    // Indexes 0 to 3 return that filter. Any higher index returns null instead of throwing.
    if (index >= 0 && index < 4)
    {
        returnValue = _Filter[(int) index];
    }
    return returnValue;
}

public  bool  SetFilter(uint index, CFilter filter)
{
bool returnValue = false;
    if (index >= 0 && index < 4)
    {
        // Stores the caller's reference without copying it and raises no PropertyChanged. A true
        // result only means the index was in range.
        _Filter[(int) index] = filter;
        returnValue = true;
    }
    return returnValue;
}

public CGate  Gate
{ 
	get
	{
		return _Gate;
	}
	set
	{
        // Like AGC, this is a plain reference swap with no event.
        _Gate = value;
	}
}

public CNoiseCancellation  NoiseCancellation
{ 
	get
	{
		return _NoiseCancellation;
	}
	set
	{
        // Like AGC, this is a plain reference swap with no event.
        _NoiseCancellation = value;
	}
}

public CLocationID  LocationID
{ 
	get
	{
		return _LocationID;
	}
	set
	{
        // Replacing this object changes the path that GetLocalObject and SetLocalObject match
        // against. SetLocationNodes fills whichever instance is current.
        _LocationID = value;
	}
}


#endregion

#region Constant Properties

/// <summary>
/// The _Max, _Min and _Increment values drive the IsValid* methods and the setter clamps. The
/// _PropertyID values are the keys GetValue and SetValue switch on, written there as literal
/// numbers, so changing one here also requires changing its case labels.
/// </summary>
public static Decimal	Gain_Max         		{ get {  return 		2.0m; } }
public static Decimal	Gain_Min         		{ get {  return 	   -6.5m; } }
public static Decimal	Gain_Default         	{ get {  return 		0.0m; } }
public static Decimal  	Gain_Increment			{ get {  return 		0.5m; } }
public static byte		Gain_Precision			{ get {  return 		  1; } }
public static bool		Gain_ReadOnly			{ get {  return      false; } }
public static uint		Gain_ArrayCount			{ get {  return         0; } }
public static string	Gain_Description		{ get {  return "Gain will control the volume level of the audio within the object.";} }
public static uint		Gain_PropertyID			{ get {  return         2; } }
public static uint		ID_Max         			{ get {  return 4294967295; } }
public static uint		ID_Min         			{ get {  return         0; } }
public static uint		ID_Default         		{ get {  return         0; } }
public static uint  	ID_Increment			{ get {  return         1; } }
public static byte		ID_Precision			{ get {  return         1; } }
public static bool		ID_ReadOnly				{ get {  return  	 false; } }
public static uint		ID_ArrayCount			{ get {  return         0; } }
public static string	ID_Description			{ get {  return "ID is a value that will uniquely identify an object.";} }
public static uint		ID_PropertyID			{ get {  return       154; } }
public static uint		ChannelName_Max         { get {  return        64; } }
public static uint		ChannelName_Min         { get {  return         0; } }
public static uint		ChannelName_Default     { get {  return         0; } }
public static uint  	ChannelName_Increment	{ get {  return         0; } }
public static byte		ChannelName_Precision	{ get {  return         1; } }
public static bool		ChannelName_ReadOnly	{ get {  return  	 false; } }
public static uint		ChannelName_ArrayCount	{ get {  return         0; } }
public static string	ChannelName_Description	{ get {  return "Channel name property with max len 64";} }
public static uint		ChannelName_PropertyID	{ get {  return       195; } }
public static uint		ChannelSecondaryName_Max         { get {  return        64; } }
public static uint		ChannelSecondaryName_Min         { get {  return         0; } }
public static uint		ChannelSecondaryName_Default     { get {  return         0; } }
public static uint  	ChannelSecondaryName_Increment	{ get {  return         0; } }
public static byte		ChannelSecondaryName_Precision	{ get {  return         1; } }
public static bool		ChannelSecondaryName_ReadOnly	{ get {  return  	 false; } }
public static uint		ChannelSecondaryName_ArrayCount	{ get {  return         0; } }
public static string	ChannelSecondaryName_Description	{ get {  return "Secondary name of a channel";} }
public static uint		ChannelSecondaryName_PropertyID	{ get {  return       196; } }
public static byte		Mute_Max         		{ get {  return         1; } }
public static byte		Mute_Min         		{ get {  return         0; } }
public static byte		Mute_Default         	{ get {  return         0; } }
public static byte  	Mute_Increment			{ get {  return         1; } }
public static byte		Mute_Precision			{ get {  return         1; } }
public static bool		Mute_ReadOnly			{ get {  return  	 false; } }
public static uint		Mute_ArrayCount			{ get {  return         0; } }
public static string	Mute_Description		{ get {  return "0 = off and 1 = on";} }
public static uint		Mute_PropertyID			{ get {  return       197; } }
public static Decimal	GainMin_Max         	{ get {  return 		2.0m; } }
public static Decimal	GainMin_Min         	{ get {  return 	   -6.5m; } }
/// <summary>
/// GainMin defaults to the lowest allowed gain, and GainMax defaults to the highest, so a fresh
/// object spans the full range.
/// </summary>
public static Decimal	GainMin_Default         { get {  return 	   -6.5m; } }
public static Decimal  	GainMin_Increment		{ get {  return 		0.5m; } }
public static byte		GainMin_Precision		{ get {  return 		  2; } }
public static bool		GainMin_ReadOnly		{ get {  return  	 false; } }
public static uint		GainMin_ArrayCount		{ get {  return         0; } }
public static string	GainMin_Description		{ get {  return "User specified minimum gain";} }
public static uint		GainMin_PropertyID		{ get {  return       198; } }
public static Decimal	GainMax_Max         	{ get {  return 		2.0m; } }
public static Decimal	GainMax_Min         	{ get {  return 	   -6.5m; } }
public static Decimal	GainMax_Default         { get {  return 		2.0m; } }
/// <summary>
/// IsValidGainMax applies this step of 1.0 to truncated integers, not to the exact decimal.
/// </summary>
public static Decimal  	GainMax_Increment		{ get {  return 		1.0m; } }
public static byte		GainMax_Precision		{ get {  return 		  2; } }
public static bool		GainMax_ReadOnly		{ get {  return  	 false; } }
public static uint		GainMax_ArrayCount		{ get {  return         0; } }
public static string	GainMax_Description		{ get {  return "User specified max gain";} }
public static uint		GainMax_PropertyID		{ get {  return       199; } }
public static uint		FutureData_Max         	{ get {  return  20971520; } }
public static uint		FutureData_Min         	{ get {  return         0; } }
public static uint		FutureData_Default     	{ get {  return         0; } }
public static uint  	FutureData_Increment	{ get {  return         1; } }
public static byte		FutureData_Precision	{ get {  return         1; } }
public static bool		FutureData_ReadOnly		{ get {  return  	 false; } }
public static uint		FutureData_ArrayCount	{ get {  return         0; } }
public static string	FutureData_Description	{ get {  return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";} }
public static uint		FutureData_PropertyID	{ get {  return       203; } }
public static uint		FutureDataLength_Max         { get {  return  20971520; } }
public static uint		FutureDataLength_Min         { get {  return         0; } }
public static uint		FutureDataLength_Default     { get {  return         0; } }
public static uint  	FutureDataLength_Increment	{ get {  return         1; } }
public static byte		FutureDataLength_Precision	{ get {  return         1; } }
public static bool		FutureDataLength_ReadOnly	{ get {  return  	 false; } }
public static uint		FutureDataLength_ArrayCount	{ get {  return         0; } }
public static string	FutureDataLength_Description	{ get {  return "FutureDataLength is the length of the data that is contained within FutureData.";} }
public static uint		FutureDataLength_PropertyID	{ get {  return       204; } }
public static byte		CoarseGain_Max         	{ get {  return        56; } }
public static byte		CoarseGain_Min         	{ get {  return         0; } }
public static byte		CoarseGain_Default     	{ get {  return         0; } }
public static byte  	CoarseGain_Increment	{ get {  return         1; } }
public static byte		CoarseGain_Precision	{ get {  return         1; } }
public static bool		CoarseGain_ReadOnly		{ get {  return  	 false; } }
public static uint		CoarseGain_ArrayCount	{ get {  return         0; } }
public static string	CoarseGain_Description	{ get {  return "CoarseGain will set the gain to increments of 7";} }
public static uint		CoarseGain_PropertyID	{ get {  return       231; } }
public static uint		ModelID_Max         	{ get {  return 4000000000; } }
public static uint		ModelID_Min         	{ get {  return         0; } }
public static uint		ModelID_Default     	{ get {  return         0; } }
public static uint  	ModelID_Increment		{ get {  return         1; } }
public static byte		ModelID_Precision		{ get {  return         1; } }
public static bool		ModelID_ReadOnly		{ get {  return  	 false; } }
public static uint		ModelID_ArrayCount		{ get {  return         0; } }
public static string	ModelID_Description		{ get {  return "ID of the parent object (logical component for example)";} }
public static uint		ModelID_PropertyID		{ get {  return       232; } }
public static byte		PhantomPowerEnable_Max         	{ get {  return         2; } }
public static byte		PhantomPowerEnable_Min         	{ get {  return         0; } }
public static byte		PhantomPowerEnable_Default     	{ get {  return         0; } }
public static byte  	PhantomPowerEnable_Increment	{ get {  return         1; } }
public static byte		PhantomPowerEnable_Precision	{ get {  return         1; } }
public static bool		PhantomPowerEnable_ReadOnly		{ get {  return  	 false; } }
public static uint		PhantomPowerEnable_ArrayCount	{ get {  return         0; } }
public static string	PhantomPowerEnable_Description	{ get {  return "PhantomPowerEnable will turn on or off power for the microphone.";} }
public static uint		PhantomPowerEnable_PropertyID	{ get {  return     65699; } }
public static byte		AGCEnable_Max         	{ get {  return         2; } }
public static byte		AGCEnable_Min         	{ get {  return         0; } }
public static byte		AGCEnable_Default     	{ get {  return         0; } }
public static byte  	AGCEnable_Increment		{ get {  return         1; } }
public static byte		AGCEnable_Precision		{ get {  return         0; } }
public static bool		AGCEnable_ReadOnly		{ get {  return  	 false; } }
public static uint		AGCEnable_ArrayCount	{ get {  return         0; } }
public static string	AGCEnable_Description	{ get {  return "Enables/Disables AGC: 0=0ff, 1=on, 2=toggle";} }
public static uint		AGCEnable_PropertyID	{ get {  return     65945; } }


#endregion

#region Public Methods

//Sets all of the properties to their default values
public virtual void SetDefaultValues()
{
// Each assignment goes through its validating setter, so every default must pass its own
// validator. A PropertyChanged event fires for each assignment unless notifications are off.
Gain = 0.0m;
ID = 0;
ChannelName = @"";
ChannelSecondaryName = @"";
Mute = 0;
GainMin = -6.5m;
GainMax = 2.0m;
// An empty array passes IsValidFutureData whatever FutureDataLength currently holds, so it can be
// set before the length is reset to 0.
FutureData = new byte[]{};
FutureDataLength = 0;
CoarseGain = 0;
ModelID = 0;
PhantomPowerEnable = 0;
AGCEnable = 0;
// Children are reset in place rather than replaced, which keeps references held elsewhere valid.
// AGC, Gate and NoiseCancellation each get ID 1.
AGC.SetDefaultValues();
AGC.ID = 1;
// A slot can be null after the Filter setter received a shorter array, so it is refilled before
// its defaults are applied.
if (_Filter[0] == null)
{
    _Filter[0] = new CFilter();
}
_Filter[0].SetDefaultValues();
// Filter returns the same array as _Filter, so filters are numbered by slot from 0 to 3.
Filter[0].ID = 0;
if (_Filter[1] == null)
{
    _Filter[1] = new CFilter();
}
_Filter[1].SetDefaultValues();
Filter[1].ID = 1;
if (_Filter[2] == null)
{
    _Filter[2] = new CFilter();
}
_Filter[2].SetDefaultValues();
Filter[2].ID = 2;
if (_Filter[3] == null)
{
    _Filter[3] = new CFilter();
}
_Filter[3].SetDefaultValues();
Filter[3].ID = 3;
Gate.SetDefaultValues();
Gate.ID = 1;
NoiseCancellation.SetDefaultValues();
NoiseCancellation.ID = 1;
LocationID.SetDefaultValues();
}

//Copies all property values of the object passed in to this object
public void SetValues(CBasicMicrophone basicmicrophone)
{
// Scalars are copied through the validating setters, so each raises its own PropertyChanged and is
// clamped exactly as a direct set would be.
Gain = basicmicrophone.Gain;
ID = basicmicrophone.ID;
ChannelName = basicmicrophone.ChannelName;
ChannelSecondaryName = basicmicrophone.ChannelSecondaryName;
Mute = basicmicrophone.Mute;
GainMin = basicmicrophone.GainMin;
GainMax = basicmicrophone.GainMax;
// FutureData is written straight into the struct, skipping IsValidFutureData. FutureDataLength is
// copied only afterwards, and the validator would reject a source array longer than this
// instance's current length.
_BasicMicrophone.FutureData = new byte[basicmicrophone.FutureData.Length];
// FutureData now returns the array allocated just above, so this fills this instance's own buffer
// instead of sharing the source's.
basicmicrophone.FutureData.CopyTo(FutureData, 0);
FutureDataLength = basicmicrophone.FutureDataLength;
CoarseGain = basicmicrophone.CoarseGain;
ModelID = basicmicrophone.ModelID;
// The source value is always 0 or 1, because its setter turns 2 into a toggle, so this copies the
// value without triggering a toggle.
PhantomPowerEnable = basicmicrophone.PhantomPowerEnable;
AGCEnable = basicmicrophone.AGCEnable;
AGC = new CAutomaticGainControl(basicmicrophone.AGC);
// The Filter getter returns the internal array, so each fresh copy is written straight into
// _Filter and the Filter setter is not involved.
Filter[0] = new CFilter(basicmicrophone.Filter[0]);
Filter[1] = new CFilter(basicmicrophone.Filter[1]);
Filter[2] = new CFilter(basicmicrophone.Filter[2]);
Filter[3] = new CFilter(basicmicrophone.Filter[3]);
Gate = new CGate(basicmicrophone.Gate);
NoiseCancellation = new CNoiseCancellation(basicmicrophone.NoiseCancellation);
LocationID = new CLocationID(basicmicrophone.LocationID);
}

//Returns true if the object is of the same value of this instance
public override bool Equals(Object other)
{  
   // The FutureData bytes are not compared, only FutureDataLength. Strings use C# value equality,
   // and each child is compared with its own Equals.
   return (other is CBasicMicrophone						&&
          _BasicMicrophone.Gain == ((CBasicMicrophone) other)._BasicMicrophone.Gain						 &&
		  _BasicMicrophone.ID == ((CBasicMicrophone) other)._BasicMicrophone.ID						 &&
		  _BasicMicrophone.ChannelName == ((CBasicMicrophone) other)._BasicMicrophone.ChannelName						 &&
		  _BasicMicrophone.ChannelSecondaryName == ((CBasicMicrophone) other)._BasicMicrophone.ChannelSecondaryName						 &&
		  _BasicMicrophone.Mute == ((CBasicMicrophone) other)._BasicMicrophone.Mute						 &&
		  _BasicMicrophone.GainMin == ((CBasicMicrophone) other)._BasicMicrophone.GainMin						 &&
		  _BasicMicrophone.GainMax == ((CBasicMicrophone) other)._BasicMicrophone.GainMax						 &&
		  _BasicMicrophone.FutureDataLength == ((CBasicMicrophone) other)._BasicMicrophone.FutureDataLength						 &&
		  _BasicMicrophone.CoarseGain == ((CBasicMicrophone) other)._BasicMicrophone.CoarseGain						 &&
		  _BasicMicrophone.ModelID == ((CBasicMicrophone) other)._BasicMicrophone.ModelID						 &&
		  _BasicMicrophone.PhantomPowerEnable == ((CBasicMicrophone) other)._BasicMicrophone.PhantomPowerEnable						 &&
		  _BasicMicrophone.AGCEnable == ((CBasicMicrophone) other)._BasicMicrophone.AGCEnable						 &&
		  _AGC.Equals(((CBasicMicrophone) other)._AGC)										 &&
		  _Filter[0].Equals(((CBasicMicrophone) other)._Filter[0])										 &&
		  _Filter[1].Equals(((CBasicMicrophone) other)._Filter[1])										 &&
		  _Filter[2].Equals(((CBasicMicrophone) other)._Filter[2])										 &&
		  _Filter[3].Equals(((CBasicMicrophone) other)._Filter[3])										 &&
		  _Gate.Equals(((CBasicMicrophone) other)._Gate)										 &&
		  _NoiseCancellation.Equals(((CBasicMicrophone) other)._NoiseCancellation)										 &&
	      _LocationID.Equals(((CBasicMicrophone) other)._LocationID));
}

//Required to override GetHashcode when Equals is overriden
public override int GetHashCode()
{
   return base.GetHashCode();
}

//Returns true if any of the properties contain data within their specifications
public virtual bool IsValid()
{
   return IsValidGain(_BasicMicrophone.Gain)					||
          IsValidID(_BasicMicrophone.ID)					||
          IsValidChannelName(_BasicMicrophone.ChannelName)					||
          IsValidChannelSecondaryName(_BasicMicrophone.ChannelSecondaryName)					||
          IsValidMute(_BasicMicrophone.Mute)					||
          IsValidGainMin(_BasicMicrophone.GainMin)					||
          IsValidGainMax(_BasicMicrophone.GainMax)					||
          IsValidFutureData(_BasicMicrophone.FutureData)					||
          IsValidFutureDataLength(_BasicMicrophone.FutureDataLength)					||
          IsValidCoarseGain(_BasicMicrophone.CoarseGain)					||
          IsValidModelID(_BasicMicrophone.ModelID)					||
          IsValidPhantomPowerEnable(_BasicMicrophone.PhantomPowerEnable)					||
          IsValidAGCEnable(_BasicMicrophone.AGCEnable)					;
}

//Writes the contents of the class to packet payload
//Returns true if successful
public virtual bool  GetPayloadData(out C1Packet.SPayload payload)
{
bool returnValue = true;
// The payload is set up before the try block, so it is assigned even when an exception makes the
// method return false. Type 49 is the value SetPayloadData checks for.
C1Packet.InitPayload(out payload, 49, 7);
try
{
// Every nested item (both strings, FutureData and each child) is serialized first, because their
// lengths are needed to size the buffer before anything is written.
C1Packet.SPayload channelname_payload = C1Packet.CreateStringPayload(_BasicMicrophone.ChannelName);
C1Packet.SPayload channelsecondaryname_payload = C1Packet.CreateStringPayload(_BasicMicrophone.ChannelSecondaryName);
C1Packet.SPayload futuredata_payload;
C1Packet.InitPayload(out futuredata_payload, 9, 1);
// The FutureData array is wrapped by reference, not copied.
futuredata_payload.Payload = _BasicMicrophone.FutureData;
C1Packet.CalculatePayloadLength(ref futuredata_payload);
C1Packet.SPayload agc_payload;
_AGC.GetPayloadData(out agc_payload);
C1Packet.SPayload filter_0_payload;
_Filter[0].GetPayloadData(out filter_0_payload);
C1Packet.SPayload filter_1_payload;
_Filter[1].GetPayloadData(out filter_1_payload);
C1Packet.SPayload filter_2_payload;
_Filter[2].GetPayloadData(out filter_2_payload);
C1Packet.SPayload filter_3_payload;
_Filter[3].GetPayloadData(out filter_3_payload);
C1Packet.SPayload gate_payload;
_Gate.GetPayloadData(out gate_payload);
C1Packet.SPayload noisecancellation_payload;
_NoiseCancellation.GetPayloadData(out noisecancellation_payload);
C1Packet.SPayload locationid_payload;
_LocationID.GetPayloadData(out locationid_payload);
UInt32 position = 0;
// The constant 20 covers the first two fields: Gain's 16-byte slot (sizeof(Decimal)) plus the
// 4-byte ID. The other terms follow the write order below, so adding a field means updating this
// sum, the writes and SetPayloadData together.
UInt32 size = 20 + channelname_payload.Header.PayloadLength + channelsecondaryname_payload.Header.PayloadLength + sizeof(Byte) + sizeof(Decimal) + sizeof(Decimal) + futuredata_payload.Header.PayloadLength + sizeof(UInt32) + sizeof(Byte) + sizeof(UInt32) + sizeof(Byte) + sizeof(Byte) + agc_payload.Header.PayloadLength + filter_0_payload.Header.PayloadLength + filter_1_payload.Header.PayloadLength + filter_2_payload.Header.PayloadLength + filter_3_payload.Header.PayloadLength + gate_payload.Header.PayloadLength + noisecancellation_payload.Header.PayloadLength + locationid_payload.Header.PayloadLength;
payload.Payload = new byte[size];
// Gain is converted to a 4-byte float inside a 16-byte slot, and SetPayloadData skips the same 16
// bytes, so both sides must keep this slot width. Values on the 0.5 grid, such as -6.5 or 1.5, are
// exact as floats.
BitConverter.GetBytes((Single)_BasicMicrophone.Gain).CopyTo(payload.Payload, position);
position += sizeof(Decimal) ;
BitConverter.GetBytes((UInt32)_BasicMicrophone.ID).CopyTo(payload.Payload, position);
position += sizeof(UInt32) ;
C1Packet.PayloadToByteArray(channelname_payload).CopyTo(payload.Payload, position);
position += channelname_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(channelsecondaryname_payload).CopyTo(payload.Payload, position);
position += channelsecondaryname_payload.Header.PayloadLength;
// Single-byte fields use position++ so the offset advances by exactly one byte.
payload.Payload[position++] = _BasicMicrophone.Mute;
BitConverter.GetBytes((Single)_BasicMicrophone.GainMin).CopyTo(payload.Payload, position);
position += sizeof(Decimal) ;
BitConverter.GetBytes((Single)_BasicMicrophone.GainMax).CopyTo(payload.Payload, position);
position += sizeof(Decimal) ;
// The FutureData item is followed by FutureDataLength as its own 4-byte field, and the reader
// expects both.
C1Packet.PayloadToByteArray(futuredata_payload).CopyTo(payload.Payload, position);
position += futuredata_payload.Header.PayloadLength;
BitConverter.GetBytes((UInt32)_BasicMicrophone.FutureDataLength).CopyTo(payload.Payload, position);
position += sizeof(UInt32) ;
payload.Payload[position++] = _BasicMicrophone.CoarseGain;
BitConverter.GetBytes((UInt32)_BasicMicrophone.ModelID).CopyTo(payload.Payload, position);
position += sizeof(UInt32) ;
payload.Payload[position++] = _BasicMicrophone.PhantomPowerEnable;
payload.Payload[position++] = _BasicMicrophone.AGCEnable;
// Children are written in a fixed order: AGC, filters 0 to 3, gate, noise cancellation, then
// location id. SetPayloadData reads them back in this same order.
C1Packet.PayloadToByteArray(agc_payload).CopyTo(payload.Payload, position);
position += agc_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(filter_0_payload).CopyTo(payload.Payload, position);
position += filter_0_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(filter_1_payload).CopyTo(payload.Payload, position);
position += filter_1_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(filter_2_payload).CopyTo(payload.Payload, position);
position += filter_2_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(filter_3_payload).CopyTo(payload.Payload, position);
position += filter_3_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(gate_payload).CopyTo(payload.Payload, position);
position += gate_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(noisecancellation_payload).CopyTo(payload.Payload, position);
position += noisecancellation_payload.Header.PayloadLength;
C1Packet.PayloadToByteArray(locationid_payload).CopyTo(payload.Payload, position);
position += locationid_payload.Header.PayloadLength;
// Fills in the outer header length from the finished buffer.
C1Packet.CalculatePayloadLength(ref payload);
}
catch
{
// Any exception, for example one from a child serializer or from CopyTo running past the buffer's
// end, is swallowed and reported only as false.
returnValue = false;
}
return returnValue;
}

//Reads the contents of the packet payload to the class
//Returns true if successful
public virtual bool  SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
{
bool returnValue = true;
// Any other payload type returns false without touching state.
if (payload.Header.PayloadType == 49)
{
    try
    {
	// With notifications off, each setter below updates silently, and a single "BasicMicrophone"
	// event is sent at the end.
	if(!sendNotifications)
	{
		_SendNotification = false;
	}
	UInt32 position = 0;
    // Reads the float back from the start of Gain's 16-byte slot. The value then goes through the
    // Gain setter, so an off-grid value leaves the old gain.
    Gain = (Decimal)BitConverter.ToSingle(payload.Payload, (int) position);
    position += sizeof(Decimal);
    // With isCopy set, the identity fields are skipped: ID, both names, ModelID and the location
    // id. The position still advances past each of them, so later fields stay aligned.
    if (!isCopy)
    {
		ID = BitConverter.ToUInt32(payload.Payload, (int) position);
    }
    position += sizeof(UInt32);
	// ByteArrayToPayload moves position past the nested string item.
	C1Packet.SPayload channelname_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
    if (!isCopy)
    {
		ChannelName = System.Text.Encoding.UTF8.GetString(channelname_payload.Payload);
    }
    C1Packet.SPayload channelsecondaryname_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
    if (!isCopy)
    {
		ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelsecondaryname_payload.Payload);
    }
    Mute = payload.Payload[position++];
    GainMin = (Decimal)BitConverter.ToSingle(payload.Payload, (int) position);
    position += sizeof(Decimal);
    GainMax = (Decimal)BitConverter.ToSingle(payload.Payload, (int) position);
    position += sizeof(Decimal);
	C1Packet.SPayload futuredata_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	// The length is first set to the array's actual size so that IsValidFutureData accepts it; the
	// validator rejects arrays longer than the current length. For example, with 8 incoming bytes
	// the length becomes 8, the array is stored, and the next line replaces 8 with the serialized
	// uint.
	FutureDataLength = (UInt32) futuredata_payload.Payload.Length;
    FutureData = futuredata_payload.Payload;
    // The serialized length field overrides the temporary value set above, subject to the usual
    // clamp.
    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int) position);
    position += sizeof(UInt32);
    CoarseGain = payload.Payload[position++];
    if (!isCopy)
    {
		ModelID = BitConverter.ToUInt32(payload.Payload, (int) position);
    }
    position += sizeof(UInt32);
    PhantomPowerEnable = payload.Payload[position++];
    AGCEnable = payload.Payload[position++];
	C1Packet.SPayload agc_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	// Each child gets the same isCopy and sendNotifications flags, so it also skips its identity
	// fields and silences its own events.
	AGC.SetPayloadData(agc_payload, isCopy, sendNotifications);
	C1Packet.SPayload filter_0_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	Filter[0].SetPayloadData(filter_0_payload, isCopy, sendNotifications);
	C1Packet.SPayload filter_1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	Filter[1].SetPayloadData(filter_1_payload, isCopy, sendNotifications);
	C1Packet.SPayload filter_2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	Filter[2].SetPayloadData(filter_2_payload, isCopy, sendNotifications);
	C1Packet.SPayload filter_3_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	Filter[3].SetPayloadData(filter_3_payload, isCopy, sendNotifications);
	C1Packet.SPayload gate_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	Gate.SetPayloadData(gate_payload, isCopy, sendNotifications);
	C1Packet.SPayload noisecancellation_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
	NoiseCancellation.SetPayloadData(noisecancellation_payload, isCopy, sendNotifications);
	C1Packet.SPayload locationid_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
    // The location id is read only when not copying, so applying a copy keeps this object's place
    // in the tree.
    if (!isCopy)
    {
		LocationID.SetPayloadData(locationid_payload, isCopy, sendNotifications);
    }
	// Notifications are switched back on only if this call turned them off, and the one summary
	// event follows.
	if(!sendNotifications)
	{
		_SendNotification = true;
		OnPropertyChanged("BasicMicrophone");
	}
	}
	catch
	{
		// Notifications are re-enabled on failure too, but no summary event is raised. Fields read
		// before the failure keep their new values.
		_SendNotification = true;
		returnValue = false;
	}
}
else
{
returnValue = false;
}
return returnValue;
}

//Sets the Location ID tree for this class and all children classes
public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
{
// With addNode true, the path becomes the parent nodes plus one node for this object, made from
// its ID and type 49. For example, a two-node parent path gives three nodes, Count 3, with this
// node last.
if(addNode)
{
CIDNode node = new CIDNode();
node.ObjectID = ID;
node.Type = 49;
CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
for(int i = 0; i < nodes.Length; i++)
{
newnodes[i] = nodes[i];
}
newnodes[newnodes.Length - 1] = node;
// Count stores the path depth as a Byte, taken from the new array's length.
LocationID.VersionNumber = 1;
LocationID.Count = (Byte)newnodes.Length;
LocationID.IDNode = newnodes;
C1Packet.SPayload location_payload;
// The updated location id is serialized only to learn its length, which becomes TotalSize.
LocationID.GetPayloadData(out location_payload);
LocationID.TotalSize = location_payload.Header.PayloadLength;
}
// Children receive this object's full path to build their own paths from. With addNode false, the
// existing LocationID path is passed down unchanged.
_AGC.SetLocationNodes(LocationID.IDNode);
// The filters are walked in slot order, and each one receives the same path.
foreach(CFilter obj in _Filter)
{
obj.SetLocationNodes(LocationID.IDNode);
}
_Gate.SetLocationNodes(LocationID.IDNode);
_NoiseCancellation.SetLocationNodes(LocationID.IDNode);
}

//Searches this class to find the object at the location passed in
//Returns null if an object is not found
public virtual object GetLocalObject(CLocationID locationid)
{
object returnValue = null;
CLocationID parentlocationid = this.LocationID;
//There is only one possibility for a match given the passed in location id
if(parentlocationid.Count <= locationid.Count)
{
// A match requires this object's path to be a prefix of the requested path. For example, if this
// path is [A,B]: a request for [A,B] returns this object, [A,B,C] searches the children, and [A,X]
// or [A] returns null.
bool validlocation = true;
for(UInt16 i = 0; i < parentlocationid.Count; i++)
{
// Nodes are compared with CIDNode.Equals, and the first mismatch stops the scan.
if(!parentlocationid.IDNode[i].Equals(locationid.IDNode[i]))
{
validlocation = false;
break;
}
}
if(validlocation)
{
if(locationid.Count > parentlocationid.Count)
{
// A longer path points below this object, so the search moves to the children.
returnValue = GetLocalObjectFromChild(locationid);
}
else
{
// An equal depth with every node matching means the address is this object.
returnValue = (CBasicMicrophone)this;
}
}
}
return returnValue;
}

//Searches this class to find the object at the location passed in
//Returns true if the object is successfully found and set
public virtual bool SetLocalObject(CLocationID locationid, object obj)
{
bool returnValue = false;
CLocationID parentlocationid = this.LocationID;
//There is only one possibility for a match given the passed in location id
if(parentlocationid.Count <= locationid.Count)
{
bool validlocation = true;
for(UInt16 i = 0; i < parentlocationid.Count; i++)
{
if(!parentlocationid.IDNode[i].Equals(locationid.IDNode[i]))
{
validlocation = false;
break;
}
}
if(validlocation)
{
if(locationid.Count > parentlocationid.Count)
{
// A deeper address goes to the children, and the first child that accepts the object wins.
returnValue = SetLocalObjectToChild(locationid, obj);
}
else if(obj is CBasicMicrophone)
{
// At this object's own depth, only another CBasicMicrophone is accepted, and its values are copied
// in through SetValues rather than replacing this instance. Any other type returns false.
SetValues((CBasicMicrophone)obj);
returnValue = true;
}
}
}
return returnValue;
}

//Gets the value from an object at the location and property ID passed in
//Returns null if a value is not found
public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
{
object returnValue = null;
// Resolves the address first. An address that matches nothing returns null.
object tempobj = GetLocalObject(locationid);
if(tempobj != null)
{
//Check if the object is of type CBasicMicrophone
if(tempobj is CBasicMicrophone)
{
// The cases are the *_PropertyID values, and the values are read from this instance's properties.
// An unknown property id returns null.
switch(propertyid)
{
case 2:
returnValue = Gain;
break;
case 154:
returnValue = ID;
break;
case 195:
returnValue = ChannelName;
break;
case 196:
returnValue = ChannelSecondaryName;
break;
case 197:
returnValue = Mute;
break;
case 198:
returnValue = GainMin;
break;
case 199:
returnValue = GainMax;
break;
case 203:
returnValue = FutureData;
break;
case 204:
returnValue = FutureDataLength;
break;
case 231:
returnValue = CoarseGain;
break;
case 232:
returnValue = ModelID;
break;
case 65699:
returnValue = PhantomPowerEnable;
break;
case 65945:
returnValue = AGCEnable;
break;
default:
break;
}
}
//Otherwise check if the object is of type CAutomaticGainControl
if(tempobj is CAutomaticGainControl)
{
// For a child match, the same location id and property id are passed on, and the child's answer is
// returned.
returnValue = ((CAutomaticGainControl)tempobj).GetValue(locationid, propertyid);
}
//Otherwise check if the object is of type CFilter
if(tempobj is CFilter)
{
returnValue = ((CFilter)tempobj).GetValue(locationid, propertyid);
}
//Otherwise check if the object is of type CGate
if(tempobj is CGate)
{
returnValue = ((CGate)tempobj).GetValue(locationid, propertyid);
}
//Otherwise check if the object is of type CNoiseCancellation
if(tempobj is CNoiseCancellation)
{
returnValue = ((CNoiseCancellation)tempobj).GetValue(locationid, propertyid);
}
}
return returnValue;
}

//Sets the value passed in to an object at the location and property ID passed in
//Returns true if successfully set
public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
{
bool returnValue = false;
object tempobj = GetLocalObject(locationid);
if(tempobj != null)
{
//Check if the object is of type CBasicMicrophone
if(tempobj is CBasicMicrophone)
{
// Each case converts the value and assigns it through the validating setter, so a value the setter
// rejects is dropped silently. Convert throws for input it cannot convert, such as a non-numeric
// string, and the (byte[]) cast throws InvalidCastException for other types.
switch(propertyid)
{
case 2:
Gain = Convert.ToDecimal(value);
break;
case 154:
ID = Convert.ToUInt32(value);
break;
case 195:
ChannelName = Convert.ToString(value);
break;
case 196:
ChannelSecondaryName = Convert.ToString(value);
break;
case 197:
Mute = Convert.ToByte(value);
break;
case 198:
GainMin = Convert.ToDecimal(value);
break;
case 199:
GainMax = Convert.ToDecimal(value);
break;
case 203:
FutureData = (byte[])value;
break;
case 204:
FutureDataLength = Convert.ToUInt32(value);
break;
case 231:
CoarseGain = Convert.ToByte(value);
break;
case 232:
ModelID = Convert.ToUInt32(value);
break;
case 65699:
PhantomPowerEnable = Convert.ToByte(value);
break;
case 65945:
AGCEnable = Convert.ToByte(value);
break;
default:
break;
}
// Returns true as soon as the address resolves to this object, even for an unknown property id or
// a value the setter ignored.
returnValue = true;
}
//Otherwise check if the object is of type CAutomaticGainControl
else
{
if(tempobj is CAutomaticGainControl)
{
// For a child match, the result is whatever the child's own SetValue returns.
returnValue = ((CAutomaticGainControl)tempobj).SetValue(locationid, propertyid, value);
}
//Otherwise check if the object is of type CFilter
if(tempobj is CFilter)
{
returnValue = ((CFilter)tempobj).SetValue(locationid, propertyid, value);
}
//Otherwise check if the object is of type CGate
if(tempobj is CGate)
{
returnValue = ((CGate)tempobj).SetValue(locationid, propertyid, value);
}
//Otherwise check if the object is of type CNoiseCancellation
if(tempobj is CNoiseCancellation)
{
returnValue = ((CNoiseCancellation)tempobj).SetValue(locationid, propertyid, value);
}
}
}
return returnValue;
}

#endregion

#region Protected Methods

/// <summary>
/// Compares values in thousandths as Int64, so the step test runs on integers. For example, 1.5
/// gives 1500, and 1500 % 500 = 0, so it is valid; 1.2 gives 1200, and 1200 % 500 = 200, so it is
/// invalid. Gain_Max is accepted whatever its remainder.
/// </summary>
protected bool IsValidGain(decimal gain)
{
bool returnValue = true;
if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) ||
Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
{
returnValue = false;
}
else if(Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
{
returnValue = false;
}
return returnValue;
}

/// <summary>
/// The range and step are 0 to uint.MaxValue by 1, so every uint passes.
/// </summary>
protected bool IsValidID(uint id)
{
bool returnValue = true;
if (id < ID_Min ||
id > ID_Max)
{
returnValue = false;
}
else if(id % ID_Increment != 0 && id != ID_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidChannelName(string channelname)
{
bool returnValue = true;
// The null check comes first, so a null name returns false instead of throwing on Length.
if (channelname == null || channelname.Length < ChannelName_Min ||
channelname.Length > ChannelName_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidChannelSecondaryName(string channelsecondaryname)
{
bool returnValue = true;
if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min ||
channelsecondaryname.Length > ChannelSecondaryName_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidMute(byte mute)
{
bool returnValue = true;
if (mute < Mute_Min ||
mute > Mute_Max)
{
returnValue = false;
}
else if(mute % Mute_Increment != 0 && mute != Mute_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidGainMin(decimal gainmin)
{
bool returnValue = true;
if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) ||
Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
{
returnValue = false;
}
else if(Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidGainMax(decimal gainmax)
{
bool returnValue = true;
// The range check uses the exact decimal, but the step test truncates with (int). For 0.5: 0 -
// (-6) = 6, and 6 % 1.0 = 0, so it passes, and every in-range value passes the same way.
if (gainmax < GainMax_Min ||
gainmax > GainMax_Max)
{
returnValue = false;
}
else if(((int)gainmax - (int)GainMax_Min) % GainMax_Increment != 0 && (int)gainmax != GainMax_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidFutureData(byte[] futuredata)
{
bool returnValue = true;
// Both the current FutureDataLength and FutureData_Max bound the array's length, and the tighter
// of the two decides.
if (futuredata.Length > _BasicMicrophone.FutureDataLength ||
futuredata.Length > FutureData_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidFutureDataLength(uint futuredatalength)
{
bool returnValue = true;
// Every value from 0 to 20971520 passes, since the step is 1.
if (futuredatalength < FutureDataLength_Min ||
futuredatalength > FutureDataLength_Max)
{
returnValue = false;
}
else if(futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidCoarseGain(byte coarsegain)
{
bool returnValue = true;
// Every whole number from 0 to 56 passes, since the step is 1.
if (coarsegain < CoarseGain_Min ||
coarsegain > CoarseGain_Max)
{
returnValue = false;
}
else if(coarsegain % CoarseGain_Increment != 0 && coarsegain != CoarseGain_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidModelID(uint modelid)
{
bool returnValue = true;
if (modelid < ModelID_Min ||
modelid > ModelID_Max)
{
returnValue = false;
}
else if(modelid % ModelID_Increment != 0 && modelid != ModelID_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
{
bool returnValue = true;
// The values 0, 1 and 2 pass. The setter treats 2 as a toggle rather than storing it.
if (phantompowerenable < PhantomPowerEnable_Min ||
phantompowerenable > PhantomPowerEnable_Max)
{
returnValue = false;
}
else if(phantompowerenable % PhantomPowerEnable_Increment != 0 && phantompowerenable != PhantomPowerEnable_Max)
{
returnValue = false;
}
return returnValue;
}

protected bool IsValidAGCEnable(byte agcenable)
{
bool returnValue = true;
// The values 0, 1 and 2 pass, and all three are stored as given.
if (agcenable < AGCEnable_Min ||
agcenable > AGCEnable_Max)
{
returnValue = false;
}
else if(agcenable % AGCEnable_Increment != 0 && agcenable != AGCEnable_Max)
{
returnValue = false;
}
return returnValue;
}

//Returns true if AGC is equal
public bool AGCEquals(CAutomaticGainControl other)
{
    return _AGC.Equals(other);
}

//Returns true if Filter is equal
public bool FilterEquals(CFilter[] other)
{
    bool returnValue = true;
// The lengths must match first. Slots are then compared in order, and the loop stops at the first
// mismatch.
if(_Filter.Length != other.Length)
{
return false;
}
for(int i = 0; i < other.Length; i++)
{
	returnValue = _Filter[i].Equals(other[i]);
	if(!returnValue)
		break;
}
return returnValue;
}

//Returns true if Gate is equal
public bool GateEquals(CGate other)
{
    return _Gate.Equals(other);
}

//Returns true if Noise Cancellation is equal
public bool NoiseCancellationEquals(CNoiseCancellation other)
{
    return _NoiseCancellation.Equals(other);
}

//Returns true if Location ID is equal
public bool LocationIDEquals(CLocationID other)
{
    return _LocationID.Equals(other);
}

//Searches child classes for an object at the location and property ID passed in
//Returns null if an object is not found
protected virtual object GetLocalObjectFromChild(CLocationID locationid)
{
// Children are searched in order: AGC, filters 0 to 3, gate, then noise cancellation. The first
// non-null result wins, and LocationID is not searched.
object returnValue = null;
if(returnValue == null)
{
returnValue = _AGC.GetLocalObject(locationid);
}
if(returnValue == null)
{
for(int i = 0; i < _Filter.Length; i++)
{
returnValue = _Filter[i].GetLocalObject(locationid);
if(returnValue != null)
break;
}
}
if(returnValue == null)
{
returnValue = _Gate.GetLocalObject(locationid);
}
if(returnValue == null)
{
returnValue = _NoiseCancellation.GetLocalObject(locationid);
}
return returnValue;
}

//Searches child classes for an object at the location and property ID passed in 
//Returns true if an object is found and set
protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
{
bool returnValue = false;
// Uses the same order as GetLocalObjectFromChild. The first child that reports success ends the
// search.
if(!returnValue)
{
returnValue = _AGC.SetLocalObject(locationid, obj);
}
if(!returnValue)
{
for(int i = 0; i < _Filter.Length; i++)
{
returnValue = _Filter[i].SetLocalObject(locationid, obj);
if(returnValue)
break;
}
}
if(!returnValue)
{
returnValue = _Gate.SetLocalObject(locationid, obj);
}
if(!returnValue)
{
returnValue = _NoiseCancellation.SetLocalObject(locationid, obj);
}
return returnValue;
}

#endregion

#region Public Events

/// <summary>
/// Listeners get one event per changed property, or a single "BasicMicrophone" event after a
/// silenced SetPayloadData.
/// </summary>
public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

#endregion

#region Protected Events

//Raised when the PropertyChanged notification needs to be sent
protected virtual void OnPropertyChanged(string name)
{
  // Nothing is raised when there are no subscribers or while _SendNotification is false. Each
  // event carries the property name passed in.
  if (PropertyChanged != null && _SendNotification)
  {
     PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
  }
}

#endregion

}

#endregion

}
