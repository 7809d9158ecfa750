/*
 * Holds one block of beamforming-microphone settings: ten small numeric selectors, three text
 * values, a numeric ID and a Label. It converts that block to and from a binary packet payload, a
 * fixed-width text command payload, and comma-separated configuration and macro lines. All values
 * live in one private struct. Apart from the constructor's string initialization, every write goes
 * through the public property setters, including those from SetDefaultValues, SetValues and both
 * payload readers, so clamping, validation and PropertyChanged notification apply the same way
 * everywhere. Static per-field properties supply the limits, defaults, parameter numbers and field
 * widths that the setters, validators and serializers read. The binary writer and reader must keep
 * the same field order: ten bytes, three strings, the 4-byte ID, then Label.
 */
using System;using System.Collections;using System.Collections.Generic;using System.IO;using System.Linq;using System.Runtime.InteropServices;using System.Text;using System.Xml.Linq;using System.ComponentModel;
namespace AlmeLia
{
/// <summary>
/// Change notification runs through OnPropertyChanged, which passes the property name. After a
/// silent SetPayloadData it passes the single aggregate name TIMP013BeamformingMicBF instead.
/// </summary>
public class CTIMP013BeamformingMicBF : INotifyPropertyChanged
{
#region Structure definition:
/// <summary>
/// Backing storage for every public property. GetPayloadData writes each field into the buffer by
/// hand rather than marshaling this struct, so the layout attribute does not decide the bytes
/// written there. The field order here does match that payload order.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
private struct STIMP013BeamformingMicBF
{
public byte BF_BF_LED;
public byte BF_DIR;
public byte BF_DIR_ENABLE;
public byte BF_BF_MODE;
public byte BF_ZONE_1;
public byte BF_ZONE_2;
public byte BF_ZONE_3;
public byte BF_ZONE_4;
public byte BF_ZONE_5;
public byte BF_ZONE_6;
/// <summary>
/// The three text fields and Label start as null in a default struct. The constructor replaces them
/// with empty strings before anything else runs, since the string setters reject null.
/// </summary>
public string BF_NAME;
public string BF_MUTE_ON;
public string BF_MUTE_OFF;
/// <summary>
/// ID appears in the binary payload and as the second item of the EPA config and group prefixes. It
/// is never written as a parameter line, a macro value or a command-payload field.
/// </summary>
public uint ID;
public string Label;
}

#endregion
#region Variables:
/// <summary>
/// Equals reads this struct's fields directly rather than going through the property getters.
/// </summary>
private STIMP013BeamformingMicBF _TIMP013BeamformingMicBF;
/// <summary>
/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that method
/// sets it back to true on both its success path and its exception path.
/// </summary>
private bool _SendNotification = true;
#endregion
#region Constructors:Default Constructor
/// <summary>
/// The string fields are set to empty before SetDefaultValues, so none is ever null.
/// SetDefaultValues is virtual, so a derived override runs here before the derived constructor's
/// own body. No handler can be attached yet, so the default assignments raise no events.
/// </summary>
public CTIMP013BeamformingMicBF()
{
	_TIMP013BeamformingMicBF.BF_NAME = string.Empty;
	_TIMP013BeamformingMicBF.BF_MUTE_ON = string.Empty;
	_TIMP013BeamformingMicBF.BF_MUTE_OFF = string.Empty;
	_TIMP013BeamformingMicBF.Label = string.Empty;
	SetDefaultValues();
}

#endregion
#region Constructors:Argument Constructors
/// <summary>
/// Applies the defaults first, then copies every value from the source through the setters. The
/// copy therefore also takes the source's ID and Label.
/// </summary>
public CTIMP013BeamformingMicBF(CTIMP013BeamformingMicBF timp013beamformingmicbf) : this()
{
	SetValues(timp013beamformingmicbf);
}

#endregion
#region Constructors:Destructor
~CTIMP013BeamformingMicBF()
{
}

#endregion
#region Class Properties:
public byte BF_BF_LED
{
	// Out-of-range input is clamped to the nearest bound before validation, so no value is
	// rejected; for example, 5 is stored as 2. The event fires on every set, even when the value
	// is unchanged. It carries the property name "BF_BF_LED", not the field name.
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_BF_LED_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_BF_LED_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_BF_LED_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_BF_LED_Min;
		}
		if (IsValidBF_BF_LED(v))
		{
		       _TIMP013BeamformingMicBF.BF_BF_LED = v;
			OnPropertyChanged("BF_BF_LED");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_BF_LED;
	}
}
/// <summary>
/// Same clamp-then-validate pattern as BF_BF_LED, with a range of 0 to 7. For example, an input of
/// 200 is stored as 7.
/// </summary>
public byte BF_DIR
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_DIR_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_DIR_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_DIR_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_DIR_Min;
		}
		if (IsValidBF_DIR(v))
		{
		       _TIMP013BeamformingMicBF.BF_DIR = v;
			OnPropertyChanged("BF_DIR");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_DIR;
	}
}
/// <summary>
/// Range 0 to 2, so an input of 9 is stored as 2 and the event still fires.
/// </summary>
public byte BF_DIR_ENABLE
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Min;
		}
		if (IsValidBF_DIR_ENABLE(v))
		{
		       _TIMP013BeamformingMicBF.BF_DIR_ENABLE = v;
			OnPropertyChanged("BF_DIR_ENABLE");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_DIR_ENABLE;
	}
}
/// <summary>
/// Range is 1 to 4, the only byte field here whose minimum is not 0. An input of 0 is raised to 1
/// rather than rejected.
/// </summary>
public byte BF_BF_MODE
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_BF_MODE_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_BF_MODE_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_BF_MODE_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_BF_MODE_Min;
		}
		if (IsValidBF_BF_MODE(v))
		{
		       _TIMP013BeamformingMicBF.BF_BF_MODE = v;
			OnPropertyChanged("BF_BF_MODE");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_BF_MODE;
	}
}
/// <summary>
/// BF_ZONE_1 through BF_ZONE_6 share the same limits (0 to 2, default 1) and the same
/// clamp-then-validate setter.
/// </summary>
public byte BF_ZONE_1
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_ZONE_1_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_1_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_ZONE_1_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_1_Min;
		}
		if (IsValidBF_ZONE_1(v))
		{
		       _TIMP013BeamformingMicBF.BF_ZONE_1 = v;
			OnPropertyChanged("BF_ZONE_1");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_ZONE_1;
	}
}
public byte BF_ZONE_2
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_ZONE_2_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_2_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_ZONE_2_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_2_Min;
		}
		if (IsValidBF_ZONE_2(v))
		{
		       _TIMP013BeamformingMicBF.BF_ZONE_2 = v;
			OnPropertyChanged("BF_ZONE_2");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_ZONE_2;
	}
}
public byte BF_ZONE_3
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_ZONE_3_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_3_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_ZONE_3_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_3_Min;
		}
		if (IsValidBF_ZONE_3(v))
		{
		       _TIMP013BeamformingMicBF.BF_ZONE_3 = v;
			OnPropertyChanged("BF_ZONE_3");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_ZONE_3;
	}
}
public byte BF_ZONE_4
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_ZONE_4_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_4_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_ZONE_4_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_4_Min;
		}
		if (IsValidBF_ZONE_4(v))
		{
		       _TIMP013BeamformingMicBF.BF_ZONE_4 = v;
			OnPropertyChanged("BF_ZONE_4");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_ZONE_4;
	}
}
public byte BF_ZONE_5
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_ZONE_5_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_5_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_ZONE_5_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_5_Min;
		}
		if (IsValidBF_ZONE_5(v))
		{
		       _TIMP013BeamformingMicBF.BF_ZONE_5 = v;
			OnPropertyChanged("BF_ZONE_5");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_ZONE_5;
	}
}
public byte BF_ZONE_6
{
	set
	{
		byte v = value;
		if (v > CTIMP013BeamformingMicBF.BF_ZONE_6_Max)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_6_Max;
		}
		if (v < CTIMP013BeamformingMicBF.BF_ZONE_6_Min)
		{
			v = CTIMP013BeamformingMicBF.BF_ZONE_6_Min;
		}
		if (IsValidBF_ZONE_6(v))
		{
		       _TIMP013BeamformingMicBF.BF_ZONE_6 = v;
			OnPropertyChanged("BF_ZONE_6");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_ZONE_6;
	}
}
/// <summary>
/// Text setters do not clamp or truncate. A null value, or one longer than BF_NAME_Max (65
/// characters), is silently ignored: the old value stays and no event fires. A 70-character name
/// therefore leaves the property unchanged.
/// </summary>
public string BF_NAME
{
	set
	{
		string v = value;
		if (IsValidBF_NAME(v))
		{
		       _TIMP013BeamformingMicBF.BF_NAME = v;
			OnPropertyChanged("BF_NAME");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_NAME;
	}
}
/// <summary>
/// Accepts up to 200 characters. Null or longer input is dropped without any notice or event.
/// </summary>
public string BF_MUTE_ON
{
	set
	{
		string v = value;
		if (IsValidBF_MUTE_ON(v))
		{
		       _TIMP013BeamformingMicBF.BF_MUTE_ON = v;
			OnPropertyChanged("BF_MUTE_ON");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_MUTE_ON;
	}
}
/// <summary>
/// Same 200-character rule as BF_MUTE_ON, with its own limit properties.
/// </summary>
public string BF_MUTE_OFF
{
	set
	{
		string v = value;
		if (IsValidBF_MUTE_OFF(v))
		{
		       _TIMP013BeamformingMicBF.BF_MUTE_OFF = v;
			OnPropertyChanged("BF_MUTE_OFF");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.BF_MUTE_OFF;
	}
}
/// <summary>
/// Clamped to the range 0 to 0xFFFFFF00, so an input of 0xFFFFFFFF is stored as 0xFFFFFF00. After
/// clamping, IsValidID always accepts the value.
/// </summary>
public uint ID
{
	set
	{
		uint v = value;
		if (v > CTIMP013BeamformingMicBF.ID_Max)
		{
			v = CTIMP013BeamformingMicBF.ID_Max;
		}
		if (v < CTIMP013BeamformingMicBF.ID_Min)
		{
			v = CTIMP013BeamformingMicBF.ID_Min;
		}
		if (IsValidID(v))
		{
		       _TIMP013BeamformingMicBF.ID = v;
			OnPropertyChanged("ID");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.ID;
	}
}
/// <summary>
/// Accepts up to Label_Max (255) characters. Null or longer input is ignored and the old Label
/// stays.
/// </summary>
public string Label
{
	set
	{
		string v = value;
		if (IsValidLabel(v))
		{
		       _TIMP013BeamformingMicBF.Label = v;
			OnPropertyChanged("Label");
		}
	}
	get
	{
		 return _TIMP013BeamformingMicBF.Label;
	}
}
#endregion
#region Static Class Properties:
/// <summary>
/// Each field has a block of static metadata. Max, Min and Increment drive both the setter clamping
/// and the IsValid checks, so changing Max here changes what the setter stores. Precision,
/// ReadOnly, ArrayCount and Description are not read by this class's own methods.
/// </summary>
public static byte BF_BF_LED_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_BF_LED_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_BF_LED_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_BF_LED_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_BF_LED_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_BF_LED_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_BF_LED_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_BF_LED_Description
{
	get
	{
		 return "BF_LED";
	}
}
#endregion
#region Static Class Properties EPA Specific:
/// <summary>
/// ParameterNumber is the index used for this field in GetEPAConfigString and GetEPAMacroString (1
/// here). MaxParameterSize is the field's width in the fixed-width command payload and its share of
/// GetEPAPayloadLength.
/// </summary>
public static uint BF_BF_LED_ParameterNumber
{
	get
	{
		 return 1;
	}
}
public static uint BF_BF_LED_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_BF_LED_PropertyID
{
	get
	{
		 return 502;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_DIR_Max
{
	get
	{
		 return 7;
	}
}
public static byte BF_DIR_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_DIR_Default
{
	get
	{
		 return 0;
	}
}
public static byte BF_DIR_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_DIR_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_DIR_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_DIR_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_DIR_Description
{
	get
	{
		 return "DIR";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_DIR_ParameterNumber
{
	get
	{
		 return 2;
	}
}
public static uint BF_DIR_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_DIR_PropertyID
{
	get
	{
		 return 503;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_DIR_ENABLE_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_DIR_ENABLE_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_DIR_ENABLE_Default
{
	get
	{
		 return 0;
	}
}
public static byte BF_DIR_ENABLE_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_DIR_ENABLE_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_DIR_ENABLE_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_DIR_ENABLE_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_DIR_ENABLE_Description
{
	get
	{
		 return "DIR_ENABLE";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_DIR_ENABLE_ParameterNumber
{
	get
	{
		 return 3;
	}
}
public static uint BF_DIR_ENABLE_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_DIR_ENABLE_PropertyID
{
	get
	{
		 return 504;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_BF_MODE_Max
{
	get
	{
		 return 4;
	}
}
/// <summary>
/// A minimum of 1 means IsValidBF_BF_MODE rejects 0, and the setter lifts 0 to 1 before validating.
/// </summary>
public static byte BF_BF_MODE_Min
{
	get
	{
		 return 1;
	}
}
public static byte BF_BF_MODE_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_BF_MODE_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_BF_MODE_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_BF_MODE_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_BF_MODE_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_BF_MODE_Description
{
	get
	{
		 return "BF_MODE";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_BF_MODE_ParameterNumber
{
	get
	{
		 return 4;
	}
}
public static uint BF_BF_MODE_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_BF_MODE_PropertyID
{
	get
	{
		 return 505;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_ZONE_1_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_ZONE_1_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_ZONE_1_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_1_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_1_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_ZONE_1_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_ZONE_1_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_ZONE_1_Description
{
	get
	{
		 return "ZONE_1";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_ZONE_1_ParameterNumber
{
	get
	{
		 return 5;
	}
}
public static uint BF_ZONE_1_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_ZONE_1_PropertyID
{
	get
	{
		 return 506;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_ZONE_2_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_ZONE_2_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_ZONE_2_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_2_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_2_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_ZONE_2_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_ZONE_2_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_ZONE_2_Description
{
	get
	{
		 return "ZONE_2";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_ZONE_2_ParameterNumber
{
	get
	{
		 return 6;
	}
}
public static uint BF_ZONE_2_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_ZONE_2_PropertyID
{
	get
	{
		 return 507;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_ZONE_3_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_ZONE_3_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_ZONE_3_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_3_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_3_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_ZONE_3_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_ZONE_3_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_ZONE_3_Description
{
	get
	{
		 return "ZONE_3";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_ZONE_3_ParameterNumber
{
	get
	{
		 return 7;
	}
}
public static uint BF_ZONE_3_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_ZONE_3_PropertyID
{
	get
	{
		 return 508;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_ZONE_4_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_ZONE_4_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_ZONE_4_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_4_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_4_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_ZONE_4_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_ZONE_4_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_ZONE_4_Description
{
	get
	{
		 return "ZONE_4";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_ZONE_4_ParameterNumber
{
	get
	{
		 return 8;
	}
}
public static uint BF_ZONE_4_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_ZONE_4_PropertyID
{
	get
	{
		 return 509;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_ZONE_5_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_ZONE_5_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_ZONE_5_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_5_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_5_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_ZONE_5_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_ZONE_5_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_ZONE_5_Description
{
	get
	{
		 return "ZONE_5";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_ZONE_5_ParameterNumber
{
	get
	{
		 return 9;
	}
}
public static uint BF_ZONE_5_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_ZONE_5_PropertyID
{
	get
	{
		 return 510;
	}
}
#endregion
#region Static Class Properties:
public static byte BF_ZONE_6_Max
{
	get
	{
		 return 2;
	}
}
public static byte BF_ZONE_6_Min
{
	get
	{
		 return 0;
	}
}
public static byte BF_ZONE_6_Default
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_6_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_ZONE_6_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_ZONE_6_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_ZONE_6_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_ZONE_6_Description
{
	get
	{
		 return "ZONE_6";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_ZONE_6_ParameterNumber
{
	get
	{
		 return 10;
	}
}
public static uint BF_ZONE_6_MaxParameterSize
{
	get
	{
		 return 3;
	}
}
public static uint BF_ZONE_6_PropertyID
{
	get
	{
		 return 511;
	}
}
#endregion
#region Static Class Properties:
/// <summary>
/// For the text fields, Max and Min are character-count limits checked by the IsValid string
/// methods, not numeric bounds. The Default, Increment and Precision values here are not read by
/// this class for text fields.
/// </summary>
public static uint BF_NAME_Max
{
	get
	{
		 return 65;
	}
}
public static uint BF_NAME_Min
{
	get
	{
		 return 0;
	}
}
public static uint BF_NAME_Default
{
	get
	{
		 return 1;
	}
}
public static uint BF_NAME_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_NAME_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_NAME_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_NAME_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_NAME_Description
{
	get
	{
		 return "NAME";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_NAME_ParameterNumber
{
	get
	{
		 return 11;
	}
}
/// <summary>
/// Equals BF_NAME_Max, so any name the setter accepts fits this command-payload width, and PadRight
/// fills the field to exactly 65 characters.
/// </summary>
public static uint BF_NAME_MaxParameterSize
{
	get
	{
		 return 65;
	}
}
public static uint BF_NAME_PropertyID
{
	get
	{
		 return 512;
	}
}
#endregion
#region Static Class Properties:
public static uint BF_MUTE_ON_Max
{
	get
	{
		 return 200;
	}
}
public static uint BF_MUTE_ON_Min
{
	get
	{
		 return 0;
	}
}
public static uint BF_MUTE_ON_Default
{
	get
	{
		 return 1;
	}
}
public static uint BF_MUTE_ON_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_MUTE_ON_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_MUTE_ON_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_MUTE_ON_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_MUTE_ON_Description
{
	get
	{
		 return "MUTE_ON";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_MUTE_ON_ParameterNumber
{
	get
	{
		 return 12;
	}
}
/// <summary>
/// Matches BF_MUTE_ON_Max (200), so an accepted value always fits its slice of the command payload.
/// </summary>
public static uint BF_MUTE_ON_MaxParameterSize
{
	get
	{
		 return 200;
	}
}
public static uint BF_MUTE_ON_PropertyID
{
	get
	{
		 return 513;
	}
}
#endregion
#region Static Class Properties:
public static uint BF_MUTE_OFF_Max
{
	get
	{
		 return 200;
	}
}
public static uint BF_MUTE_OFF_Min
{
	get
	{
		 return 0;
	}
}
public static uint BF_MUTE_OFF_Default
{
	get
	{
		 return 1;
	}
}
public static uint BF_MUTE_OFF_Increment
{
	get
	{
		 return 1;
	}
}
public static byte BF_MUTE_OFF_Precision
{
	get
	{
		 return 1;
	}
}
public static bool BF_MUTE_OFF_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint BF_MUTE_OFF_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string BF_MUTE_OFF_Description
{
	get
	{
		 return "MUTE_OFF";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint BF_MUTE_OFF_ParameterNumber
{
	get
	{
		 return 13;
	}
}
/// <summary>
/// Matches BF_MUTE_OFF_Max (200) for the same reason.
/// </summary>
public static uint BF_MUTE_OFF_MaxParameterSize
{
	get
	{
		 return 200;
	}
}
public static uint BF_MUTE_OFF_PropertyID
{
	get
	{
		 return 514;
	}
}
#endregion
#region Static Class Properties:
public static uint ID_Max
{
	get
	{
		 return 0xFFFFFF00;
	}
}
public static uint ID_Min
{
	get
	{
		 return 0;
	}
}
public static uint ID_Default
{
	get
	{
		 return 0;
	}
}
public static uint ID_Increment
{
	get
	{
		 return 1;
	}
}
public static byte ID_Precision
{
	get
	{
		 return 1;
	}
}
public static bool ID_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint ID_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string ID_Description
{
	get
	{
		 return "";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint ID_ParameterNumber
{
	get
	{
		 return 0;
	}
}
/// <summary>
/// Zero, so ID adds nothing to the total computed by GetEPAPayloadLength.
/// </summary>
public static uint ID_MaxParameterSize
{
	get
	{
		 return 0;
	}
}
public static uint ID_PropertyID
{
	get
	{
		 return 1582;
	}
}
#endregion
#region Static Class Properties:
/// <summary>
/// Character limit for Label, enforced by IsValidLabel. Label has no command-payload width and is
/// left out of GetEPAPayloadLength.
/// </summary>
public static uint Label_Max
{
	get
	{
		 return 255;
	}
}
public static uint Label_Min
{
	get
	{
		 return 0;
	}
}
public static uint Label_Default
{
	get
	{
		 return 0;
	}
}
public static uint Label_Increment
{
	get
	{
		 return 1;
	}
}
public static byte Label_Precision
{
	get
	{
		 return 1;
	}
}
public static bool Label_ReadOnly
{
	get
	{
		 return false;
	}
}
public static uint Label_ArrayCount
{
	get
	{
		 return 0;
	}
}
public static string Label_Description
{
	get
	{
		 return "";
	}
}
#endregion
#region Static Class Properties EPA Specific:
public static uint Label_ParameterNumber
{
	get
	{
		 return 0;
	}
}
public static uint Label_MaxParameterSize
{
	get
	{
		 return 0;
	}
}
public static uint Label_PropertyID
{
	get
	{
		 return 65538;
	}
}
#endregion
#region Class Methods:
/// <summary>
/// Resets every field through the setters, so each assignment raises PropertyChanged when a handler
/// is attached and _SendNotification is true. The byte fields return to LED 1, DIR 0, DIR_ENABLE 0,
/// MODE 1 and 1 for each zone; ID returns to 0.
/// </summary>
public virtual void SetDefaultValues()
{
	BF_BF_LED = CTIMP013BeamformingMicBF.BF_BF_LED_Default;
	BF_DIR = CTIMP013BeamformingMicBF.BF_DIR_Default;
	BF_DIR_ENABLE = CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Default;
	BF_BF_MODE = CTIMP013BeamformingMicBF.BF_BF_MODE_Default;
	BF_ZONE_1 = CTIMP013BeamformingMicBF.BF_ZONE_1_Default;
	BF_ZONE_2 = CTIMP013BeamformingMicBF.BF_ZONE_2_Default;
	BF_ZONE_3 = CTIMP013BeamformingMicBF.BF_ZONE_3_Default;
	BF_ZONE_4 = CTIMP013BeamformingMicBF.BF_ZONE_4_Default;
	BF_ZONE_5 = CTIMP013BeamformingMicBF.BF_ZONE_5_Default;
	BF_ZONE_6 = CTIMP013BeamformingMicBF.BF_ZONE_6_Default;
	// Text fields and Label use literal empty strings rather than their numeric Default
	// properties.
	BF_NAME = "";
	BF_MUTE_ON = "";
	BF_MUTE_OFF = "";
	ID = CTIMP013BeamformingMicBF.ID_Default;
	Label = "";
}
/// <summary>
/// Copies all fifteen values, including ID and Label, through the setters, raising one event per
/// field when notifications are on. A source instance's values already lie within these limits, so
/// none is clamped or rejected. A null argument throws NullReferenceException on the first read.
/// </summary>
public void SetValues(CTIMP013BeamformingMicBF timp013beamformingmicbf)
{
	BF_BF_LED = timp013beamformingmicbf.BF_BF_LED;
	BF_DIR = timp013beamformingmicbf.BF_DIR;
	BF_DIR_ENABLE = timp013beamformingmicbf.BF_DIR_ENABLE;
	BF_BF_MODE = timp013beamformingmicbf.BF_BF_MODE;
	BF_ZONE_1 = timp013beamformingmicbf.BF_ZONE_1;
	BF_ZONE_2 = timp013beamformingmicbf.BF_ZONE_2;
	BF_ZONE_3 = timp013beamformingmicbf.BF_ZONE_3;
	BF_ZONE_4 = timp013beamformingmicbf.BF_ZONE_4;
	BF_ZONE_5 = timp013beamformingmicbf.BF_ZONE_5;
	BF_ZONE_6 = timp013beamformingmicbf.BF_ZONE_6;
	BF_NAME = timp013beamformingmicbf.BF_NAME;
	BF_MUTE_ON = timp013beamformingmicbf.BF_MUTE_ON;
	BF_MUTE_OFF = timp013beamformingmicbf.BF_MUTE_OFF;
	ID = timp013beamformingmicbf.ID;
	Label = timp013beamformingmicbf.Label;
}
/// <summary>
/// Two instances are equal when all fifteen stored fields match, with strings compared by value
/// through the string == operator. Returns false for null and for any object that is neither this
/// type nor derived from it.
/// </summary>
public override bool Equals(object other)
{
	return other is CTIMP013BeamformingMicBF && 
		_TIMP013BeamformingMicBF.BF_BF_LED == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_BF_LED && 
		_TIMP013BeamformingMicBF.BF_DIR == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_DIR && 
		_TIMP013BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_DIR_ENABLE && 
		_TIMP013BeamformingMicBF.BF_BF_MODE == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_BF_MODE && 
		_TIMP013BeamformingMicBF.BF_ZONE_1 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_1 && 
		_TIMP013BeamformingMicBF.BF_ZONE_2 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_2 && 
		_TIMP013BeamformingMicBF.BF_ZONE_3 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_3 && 
		_TIMP013BeamformingMicBF.BF_ZONE_4 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_4 && 
		_TIMP013BeamformingMicBF.BF_ZONE_5 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_5 && 
		_TIMP013BeamformingMicBF.BF_ZONE_6 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_6 && 
		_TIMP013BeamformingMicBF.BF_NAME == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_NAME && 
		_TIMP013BeamformingMicBF.BF_MUTE_ON == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_MUTE_ON && 
		_TIMP013BeamformingMicBF.BF_MUTE_OFF == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_MUTE_OFF && 
		_TIMP013BeamformingMicBF.ID == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.ID && 
		_TIMP013BeamformingMicBF.Label == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.Label;
}
public override int GetHashCode()
{
	return base.GetHashCode();
}
public virtual bool IsValid()
{
	return IsValidBF_BF_LED(_TIMP013BeamformingMicBF.BF_BF_LED) || IsValidBF_DIR(_TIMP013BeamformingMicBF.BF_DIR) || IsValidBF_DIR_ENABLE(_TIMP013BeamformingMicBF.BF_DIR_ENABLE) || IsValidBF_BF_MODE(_TIMP013BeamformingMicBF.BF_BF_MODE) || IsValidBF_ZONE_1(_TIMP013BeamformingMicBF.BF_ZONE_1) || IsValidBF_ZONE_2(_TIMP013BeamformingMicBF.BF_ZONE_2) || IsValidBF_ZONE_3(_TIMP013BeamformingMicBF.BF_ZONE_3) || IsValidBF_ZONE_4(_TIMP013BeamformingMicBF.BF_ZONE_4) || IsValidBF_ZONE_5(_TIMP013BeamformingMicBF.BF_ZONE_5) || IsValidBF_ZONE_6(_TIMP013BeamformingMicBF.BF_ZONE_6) || IsValidBF_NAME(_TIMP013BeamformingMicBF.BF_NAME) || IsValidBF_MUTE_ON(_TIMP013BeamformingMicBF.BF_MUTE_ON) || IsValidBF_MUTE_OFF(_TIMP013BeamformingMicBF.BF_MUTE_OFF) || IsValidID(_TIMP013BeamformingMicBF.ID) || IsValidLabel(_TIMP013BeamformingMicBF.Label);
}
/// <summary>
/// Builds a binary payload of type 1319. Bytes 0 to 9 hold the ten byte settings in struct order.
/// Next come the three text fields as nested string payloads, then ID as 4 bytes from BitConverter
/// in platform byte order, then Label as a nested string payload. Any exception is caught and
/// reported by returning false, and payload may then be only partly filled. SetPayloadData reads
/// this exact order, so the two methods must change together.
/// </summary>
public virtual bool GetPayloadData(out C1Packet.SPayload payload)
{
	bool retVal = true;
	// Initialized before the try so the out parameter is assigned even when building the body
	// fails.
	C1Packet.InitPayload(out payload, 1319, 2);
	try
	{
		// Each string becomes its own sub-payload first, so its encoded length is known before the
		// outer buffer is sized.
		C1Packet.SPayload BF_NAMEPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicBF.BF_NAME, 0);
		C1Packet.SPayload BF_MUTE_ONPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicBF.BF_MUTE_ON, 0);
		C1Packet.SPayload BF_MUTE_OFFPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicBF.BF_MUTE_OFF, 0);
		C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicBF.Label, 0);
		uint index = 0;
		uint payloadSize = 0;
		// The total is 10 fixed bytes, plus 4 for ID, plus the four sub-payload lengths. For
		// example, if the sub-payloads report lengths 6, 4, 4 and 5, the buffer is 10 + 6 + 4 + 4
		// + 4 + 5 = 33 bytes and ID starts at offset 24.
		payloadSize = 10 + BF_NAMEPayload.Header.PayloadLength + 
			BF_MUTE_ONPayload.Header.PayloadLength + 
			BF_MUTE_OFFPayload.Header.PayloadLength + 
			4 + 
			LabelPayload.Header.PayloadLength;
		payload.Payload = new byte[payloadSize];
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_BF_LED;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_DIR;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_DIR_ENABLE;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_BF_MODE;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_ZONE_1;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_ZONE_2;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_ZONE_3;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_ZONE_4;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_ZONE_5;
		payload.Payload[index++] = _TIMP013BeamformingMicBF.BF_ZONE_6;
		// The index advances by the same header PayloadLength that was summed into payloadSize, so
		// each piece starts directly after the previous one.
		C1Packet.PayloadToByteArray(BF_NAMEPayload).CopyTo(payload.Payload, index);
		index += BF_NAMEPayload.Header.PayloadLength;
		C1Packet.PayloadToByteArray(BF_MUTE_ONPayload).CopyTo(payload.Payload, index);
		index += BF_MUTE_ONPayload.Header.PayloadLength;
		C1Packet.PayloadToByteArray(BF_MUTE_OFFPayload).CopyTo(payload.Payload, index);
		index += BF_MUTE_OFFPayload.Header.PayloadLength;
		// BitConverter.GetBytes on a uint yields 4 bytes, matching the 4 counted in payloadSize
		// and the index step that follows.
		BitConverter.GetBytes(_TIMP013BeamformingMicBF.ID).CopyTo(payload.Payload, index);
		index += 4;
		C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
		index += LabelPayload.Header.PayloadLength;
		C1Packet.CalculatePayloadLength(ref payload);
	}
	catch
	{
		retVal = false;
	}
	return retVal;
}
/// <summary>
/// Decodes a payload laid out as GetPayloadData writes it; any other PayloadType returns false
/// without touching fields. Every value goes through its setter, so out-of-range bytes are clamped:
/// a BF_DIR of 9 becomes 7 and a BF_BF_MODE of 0 becomes 1. A rejected string leaves the old text
/// in place. When isCopy is true the stored ID is kept.
/// </summary>
public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
{
	bool retVal = true;
	if (payload.Header.PayloadType == 1319)
	{
		try
		{
		// With sendNotifications false, per-field events are muted for the whole decode and
		// replaced by one aggregate event at the end.
		if (!sendNotifications)
			_SendNotification = false;
		uint index = 0;
		BF_BF_LED = payload.Payload[index++];
		BF_DIR = payload.Payload[index++];
		BF_DIR_ENABLE = payload.Payload[index++];
		BF_BF_MODE = payload.Payload[index++];
		BF_ZONE_1 = payload.Payload[index++];
		BF_ZONE_2 = payload.Payload[index++];
		BF_ZONE_3 = payload.Payload[index++];
		BF_ZONE_4 = payload.Payload[index++];
		BF_ZONE_5 = payload.Payload[index++];
		BF_ZONE_6 = payload.Payload[index++];
		// ByteArrayToPayload takes index by ref. The reads that follow rely on it moving index
		// past each nested string payload.
		C1Packet.SPayload BF_NAMEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
		// Text is decoded as UTF-8, and the result still goes through the setter's length check.
		BF_NAME = System.Text.Encoding.UTF8.GetString(BF_NAMEPayload.Payload);
		C1Packet.SPayload BF_MUTE_ONPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
		BF_MUTE_ON = System.Text.Encoding.UTF8.GetString(BF_MUTE_ONPayload.Payload);
		C1Packet.SPayload BF_MUTE_OFFPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
		BF_MUTE_OFF = System.Text.Encoding.UTF8.GetString(BF_MUTE_OFFPayload.Payload);
		// isCopy skips only the assignment. The index still moves 4 bytes, so Label is read from
		// the same offset either way.
		if (!isCopy)
			ID = BitConverter.ToUInt32(payload.Payload, (int)index);
		index += 4;
		C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
		Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
		// Notifications are restored and a single event named TIMP013BeamformingMicBF is raised. A
		// handler that filters on property names receives this one name instead of the individual
		// field names.
		if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("TIMP013BeamformingMicBF");
			}
		}
		catch
		{
			// On failure, notifications are re-enabled but no aggregate event is raised, and
			// fields assigned before the exception keep their new values. For instance, a payload
			// shorter than ten bytes fails on an array read and returns false.
			if (!sendNotifications)
				_SendNotification = true;
			retVal = false;
		}
	}
	else
		retVal = false;
	return retVal;
}
/// <summary>
/// Builds the prefix from 7 and ID; for example, ID 42 gives "7,42,". The overload below then
/// appends one line per parameter.
/// </summary>
public virtual void GetEPAConfigString(ref string configString)
{
	string configBeginning = string.Format("{0},{1},", 7, ID);
	GetEPAConfigString(configBeginning, ref configString);
}
/// <summary>
/// Appends thirteen CRLF-terminated lines, one for each parameter number from 1 to 13, each
/// formatted as prefix, 7, parameter number, value. With prefix "7,42," and BF_DIR 3, the second
/// line is "7,42,7,2,3". These numbers match the ParameterNumber properties and the
/// GetEPAMacroString cases.
/// </summary>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, BF_BF_LED);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, BF_DIR);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 3, BF_DIR_ENABLE);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 4, BF_BF_MODE);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 5, BF_ZONE_1);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 6, BF_ZONE_2);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 7, BF_ZONE_3);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 8, BF_ZONE_4);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 9, BF_ZONE_5);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 10, BF_ZONE_6);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 11, BF_NAME);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 12, BF_MUTE_ON);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 13, BF_MUTE_OFF);
}
/// <summary>
/// Unlike the config methods, this replaces configString instead of appending. For ID 42 it becomes
/// "7,42", with no line ending.
/// </summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{
	configString = string.Format("{0},{1}", 7, ID);
}
/// <summary>
/// Handles only sub-block 7. For parameter numbers 1 to 13, macrostring is replaced by the prefix,
/// a comma and the current value: prefix "M" with parameter 4 and BF_BF_MODE 3 gives "M,3". Any
/// other sub-block or parameter number leaves macrostring unchanged.
/// </summary>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
	string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	if (subBlockNumber == 7)
	{
		switch (parameterNumber)
		{
	case 1 :
			macrostring = string.Format("{0},{1}", prefix, BF_BF_LED);
			break;
	case 2 :
			macrostring = string.Format("{0},{1}", prefix, BF_DIR);
			break;
	case 3 :
			macrostring = string.Format("{0},{1}", prefix, BF_DIR_ENABLE);
			break;
	case 4 :
			macrostring = string.Format("{0},{1}", prefix, BF_BF_MODE);
			break;
	case 5 :
			macrostring = string.Format("{0},{1}", prefix, BF_ZONE_1);
			break;
	case 6 :
			macrostring = string.Format("{0},{1}", prefix, BF_ZONE_2);
			break;
	case 7 :
			macrostring = string.Format("{0},{1}", prefix, BF_ZONE_3);
			break;
	case 8 :
			macrostring = string.Format("{0},{1}", prefix, BF_ZONE_4);
			break;
	case 9 :
			macrostring = string.Format("{0},{1}", prefix, BF_ZONE_5);
			break;
	case 10 :
			macrostring = string.Format("{0},{1}", prefix, BF_ZONE_6);
			break;
	case 11 :
			macrostring = string.Format("{0},{1}", prefix, BF_NAME);
			break;
	case 12 :
			macrostring = string.Format("{0},{1}", prefix, BF_MUTE_ON);
			break;
	case 13 :
			macrostring = string.Format("{0},{1}", prefix, BF_MUTE_OFF);
			break;
		}
	}
}
/// <summary>
/// Sums MaxParameterSize over every field except Label. The ten byte fields at 3 each give 30;
/// adding 65, 200, 200 and ID's 0 yields the string "495".
/// </summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
	uint length = CTIMP013BeamformingMicBF.BF_BF_LED_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_DIR_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_BF_MODE_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_ZONE_1_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_ZONE_2_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_ZONE_3_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_ZONE_4_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_ZONE_5_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_ZONE_6_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize + 
		CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize + 
		CTIMP013BeamformingMicBF.ID_MaxParameterSize;
	payloadLength = string.Format("{0}", length);
}
/// <summary>
/// Appends to the caller's string rather than replacing it. Each numeric field is passed a width of
/// 3 (its MaxParameterSize) and its own digit count, for example 1 for a value of 2. The three text
/// fields are padded with NUL characters to their MaxParameterSize widths.
/// </summary>
public virtual void GetEPACommandPayload(ref string payload)
{
	// Field order and widths here must match SetEPACommandPayload, which reads the same widths in
	// the same order.
	payload +=C1Packet.ConvertNumberToString(BF_BF_LED, BF_BF_LED_MaxParameterSize, BF_BF_LED.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_DIR, BF_DIR_MaxParameterSize, BF_DIR.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_DIR_ENABLE, BF_DIR_ENABLE_MaxParameterSize, BF_DIR_ENABLE.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_BF_MODE, BF_BF_MODE_MaxParameterSize, BF_BF_MODE.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_ZONE_1, BF_ZONE_1_MaxParameterSize, BF_ZONE_1.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_ZONE_2, BF_ZONE_2_MaxParameterSize, BF_ZONE_2.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_ZONE_3, BF_ZONE_3_MaxParameterSize, BF_ZONE_3.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_ZONE_4, BF_ZONE_4_MaxParameterSize, BF_ZONE_4.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_ZONE_5, BF_ZONE_5_MaxParameterSize, BF_ZONE_5.ToString().Length);
	payload +=C1Packet.ConvertNumberToString(BF_ZONE_6, BF_ZONE_6_MaxParameterSize, BF_ZONE_6.ToString().Length);
	// PadRight never truncates. The setters' length limits (65 and 200) equal these widths, so
	// each text field takes exactly its width.
	payload += BF_NAME.PadRight((int)CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize, '\0');
	payload += BF_MUTE_ON.PadRight((int)CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize, '\0');
	payload += BF_MUTE_OFF.PadRight((int)CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize, '\0');
}
/// <summary>
/// Parses the fixed-width string that GetEPACommandPayload writes. startIndex is passed by ref
/// through each ConvertStringToNumber call, so the numeric fields must be read in this order. The
/// text fields are then cut as fixed slices of 65, 200 and 200 characters. There is no try/catch: a
/// payload too short for a Substring throws ArgumentOutOfRangeException, and fields set before that
/// keep their new values.
/// </summary>
public virtual void SetEPACommandPayload(string payload)
{
        int startIndex = 0;
	// Each setter clamps the converted number into its own range, so a parsed 9 for BF_DIR is
	// stored as 7.
	BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_BF_LED_MaxParameterSize));
	BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_DIR_MaxParameterSize));
	BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize));
	BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_BF_MODE_MaxParameterSize));
	BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_ZONE_1_MaxParameterSize));
	BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_ZONE_2_MaxParameterSize));
	BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_ZONE_3_MaxParameterSize));
	BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_ZONE_4_MaxParameterSize));
	BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_ZONE_5_MaxParameterSize));
	BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP013BeamformingMicBF.BF_ZONE_6_MaxParameterSize));
	// Trim('\0') strips the NUL padding from both ends; ordinary spaces are kept.
	BF_NAME = payload.Substring(startIndex, (int)CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize).Trim('\0');
	startIndex += (int)CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize;
	BF_MUTE_ON = payload.Substring(startIndex, (int)CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize).Trim('\0');
	startIndex += (int)CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize;
	BF_MUTE_OFF = payload.Substring(startIndex, (int)CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize).Trim('\0');
	startIndex += (int)CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize;
}
#endregion
#region Extentional Methods:
/// <summary>
/// Rejects values outside Min to Max, then rejects values that are not a whole number of Increment
/// steps from Min, unless the value is Max itself. With Increment 1, every in-range value passes.
/// The setter clamps first, so this check always succeeds there under the current limits.
/// </summary>
protected bool IsValidBF_BF_LED(byte bf_bf_led)
{
	bool retVal = true;
	if (bf_bf_led < CTIMP013BeamformingMicBF.BF_BF_LED_Min || bf_bf_led > CTIMP013BeamformingMicBF.BF_BF_LED_Max)
	{
		retVal = false;
	}
	else if ((bf_bf_led - CTIMP013BeamformingMicBF.BF_BF_LED_Min) % CTIMP013BeamformingMicBF.BF_BF_LED_Increment != 0 && bf_bf_led != CTIMP013BeamformingMicBF.BF_BF_LED_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_DIR(byte bf_dir)
{
	bool retVal = true;
	if (bf_dir < CTIMP013BeamformingMicBF.BF_DIR_Min || bf_dir > CTIMP013BeamformingMicBF.BF_DIR_Max)
	{
		retVal = false;
	}
	else if ((bf_dir - CTIMP013BeamformingMicBF.BF_DIR_Min) % CTIMP013BeamformingMicBF.BF_DIR_Increment != 0 && bf_dir != CTIMP013BeamformingMicBF.BF_DIR_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
{
	bool retVal = true;
	if (bf_dir_enable < CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Min || bf_dir_enable > CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Max)
	{
		retVal = false;
	}
	else if ((bf_dir_enable - CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Min) % CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Increment != 0 && bf_dir_enable != CTIMP013BeamformingMicBF.BF_DIR_ENABLE_Max)
	{
		retVal = false;
	}
	return retVal;
}
/// <summary>
/// Same rule with Min 1. As a trace of the step test, an Increment of 2 would reject 2, since (2 -
/// 1) % 2 = 1, while 4 would still pass because it equals Max.
/// </summary>
protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
{
	bool retVal = true;
	if (bf_bf_mode < CTIMP013BeamformingMicBF.BF_BF_MODE_Min || bf_bf_mode > CTIMP013BeamformingMicBF.BF_BF_MODE_Max)
	{
		retVal = false;
	}
	else if ((bf_bf_mode - CTIMP013BeamformingMicBF.BF_BF_MODE_Min) % CTIMP013BeamformingMicBF.BF_BF_MODE_Increment != 0 && bf_bf_mode != CTIMP013BeamformingMicBF.BF_BF_MODE_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_ZONE_1(byte bf_zone_1)
{
	bool retVal = true;
	if (bf_zone_1 < CTIMP013BeamformingMicBF.BF_ZONE_1_Min || bf_zone_1 > CTIMP013BeamformingMicBF.BF_ZONE_1_Max)
	{
		retVal = false;
	}
	else if ((bf_zone_1 - CTIMP013BeamformingMicBF.BF_ZONE_1_Min) % CTIMP013BeamformingMicBF.BF_ZONE_1_Increment != 0 && bf_zone_1 != CTIMP013BeamformingMicBF.BF_ZONE_1_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_ZONE_2(byte bf_zone_2)
{
	bool retVal = true;
	if (bf_zone_2 < CTIMP013BeamformingMicBF.BF_ZONE_2_Min || bf_zone_2 > CTIMP013BeamformingMicBF.BF_ZONE_2_Max)
	{
		retVal = false;
	}
	else if ((bf_zone_2 - CTIMP013BeamformingMicBF.BF_ZONE_2_Min) % CTIMP013BeamformingMicBF.BF_ZONE_2_Increment != 0 && bf_zone_2 != CTIMP013BeamformingMicBF.BF_ZONE_2_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_ZONE_3(byte bf_zone_3)
{
	bool retVal = true;
	if (bf_zone_3 < CTIMP013BeamformingMicBF.BF_ZONE_3_Min || bf_zone_3 > CTIMP013BeamformingMicBF.BF_ZONE_3_Max)
	{
		retVal = false;
	}
	else if ((bf_zone_3 - CTIMP013BeamformingMicBF.BF_ZONE_3_Min) % CTIMP013BeamformingMicBF.BF_ZONE_3_Increment != 0 && bf_zone_3 != CTIMP013BeamformingMicBF.BF_ZONE_3_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_ZONE_4(byte bf_zone_4)
{
	bool retVal = true;
	if (bf_zone_4 < CTIMP013BeamformingMicBF.BF_ZONE_4_Min || bf_zone_4 > CTIMP013BeamformingMicBF.BF_ZONE_4_Max)
	{
		retVal = false;
	}
	else if ((bf_zone_4 - CTIMP013BeamformingMicBF.BF_ZONE_4_Min) % CTIMP013BeamformingMicBF.BF_ZONE_4_Increment != 0 && bf_zone_4 != CTIMP013BeamformingMicBF.BF_ZONE_4_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_ZONE_5(byte bf_zone_5)
{
	bool retVal = true;
	if (bf_zone_5 < CTIMP013BeamformingMicBF.BF_ZONE_5_Min || bf_zone_5 > CTIMP013BeamformingMicBF.BF_ZONE_5_Max)
	{
		retVal = false;
	}
	else if ((bf_zone_5 - CTIMP013BeamformingMicBF.BF_ZONE_5_Min) % CTIMP013BeamformingMicBF.BF_ZONE_5_Increment != 0 && bf_zone_5 != CTIMP013BeamformingMicBF.BF_ZONE_5_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_ZONE_6(byte bf_zone_6)
{
	bool retVal = true;
	if (bf_zone_6 < CTIMP013BeamformingMicBF.BF_ZONE_6_Min || bf_zone_6 > CTIMP013BeamformingMicBF.BF_ZONE_6_Max)
	{
		retVal = false;
	}
	else if ((bf_zone_6 - CTIMP013BeamformingMicBF.BF_ZONE_6_Min) % CTIMP013BeamformingMicBF.BF_ZONE_6_Increment != 0 && bf_zone_6 != CTIMP013BeamformingMicBF.BF_ZONE_6_Max)
	{
		retVal = false;
	}
	return retVal;
}
/// <summary>
/// Null fails. The Min comparison cannot fail with Min 0, so only lengths over 65 are rejected.
/// Length counts UTF-16 characters, not UTF-8 bytes.
/// </summary>
protected bool IsValidBF_NAME(string bf_name)
{
	bool retVal = true;
	if (bf_name == null || bf_name.Length < CTIMP013BeamformingMicBF.BF_NAME_Min || bf_name.Length > CTIMP013BeamformingMicBF.BF_NAME_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_MUTE_ON(string bf_mute_on)
{
	bool retVal = true;
	if (bf_mute_on == null || bf_mute_on.Length < CTIMP013BeamformingMicBF.BF_MUTE_ON_Min || bf_mute_on.Length > CTIMP013BeamformingMicBF.BF_MUTE_ON_Max)
	{
		retVal = false;
	}
	return retVal;
}
protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
{
	bool retVal = true;
	if (bf_mute_off == null || bf_mute_off.Length < CTIMP013BeamformingMicBF.BF_MUTE_OFF_Min || bf_mute_off.Length > CTIMP013BeamformingMicBF.BF_MUTE_OFF_Max)
	{
		retVal = false;
	}
	return retVal;
}
/// <summary>
/// The lower-bound test cannot fail for a uint with Min 0, and the step test cannot fail with
/// Increment 1. Only values above 0xFFFFFF00 fail, and the setter clamps those before calling this.
/// </summary>
protected bool IsValidID(uint id)
{
	bool retVal = true;
	if (id < CTIMP013BeamformingMicBF.ID_Min || id > CTIMP013BeamformingMicBF.ID_Max)
	{
		retVal = false;
	}
	else if ((id - CTIMP013BeamformingMicBF.ID_Min) % CTIMP013BeamformingMicBF.ID_Increment != 0 && id != CTIMP013BeamformingMicBF.ID_Max)
	{
		retVal = false;
	}
	return retVal;
}
/// <summary>
/// Null or longer than 255 characters fails. An empty Label is valid.
/// </summary>
protected bool IsValidLabel(string label)
{
	bool retVal = true;
	if (label == null || label.Length < CTIMP013BeamformingMicBF.Label_Min || label.Length > CTIMP013BeamformingMicBF.Label_Max)
	{
		retVal = false;
	}
	return retVal;
}
#endregion
#region Notifications:
public virtual event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Raises the event only when a handler is attached and _SendNotification is true. A suppressed
/// change is not queued or replayed later.
/// </summary>
protected virtual void OnPropertyChanged(string name)
{
	if (PropertyChanged != null && _SendNotification)
		PropertyChanged(this, new PropertyChangedEventArgs(name));
}
#endregion
}
}
