/*
 * Holds one set of microphone gating settings and converts it between several forms: a binary
 * payload exchanged through C1Packet, comma-separated EPA config and macro lines, and a
 * fixed-width EPA command string. Every public property reads and writes one private sequential
 * struct. Each setter clamps the value to the range its static _Max and _Min members report, runs
 * an IsValid check that drops values off the step grid, and raises PropertyChanged when it stores
 * the value. SetDefaultValues, SetValues, SetPayloadData and SetEPACommandPayload all assign
 * through those setters, so they share the same clamping and the same silent rejection.
 * SetPayloadData can mute per-field notifications through a shared flag and raise one combined
 * notification at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Text;

namespace AlmeLia
{
/// <summary>
/// Raises PropertyChanged with the property's name after each accepted assignment, so listeners see
/// every stored write, even when the new value equals the old one.
/// </summary>
public class CTIMP013BeamformingMicGATING : INotifyPropertyChanged
{
	#region Private data

	/// <summary>
	/// Sequential, byte-packed layout. ByValTStr with SizeConst 256 marshals Label as a fixed
	/// inline character buffer, and Label_Max and IsValidLabel cap Label at 255 characters, one
	/// under that size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	private struct STIMP013BeamformingMicGATING
	{
		public Byte GATING_GROUP; // Mic Group Number (UI)
		public Byte GATING_NONE; // Gating NONE mode (None, Pre-Come Delay (5sec), Always) (UI)
		public Byte GATING_MODE; // Gating Mode (Group, Manual) (UI)
		public Byte GATING_CHAIRMAN; // Gating Chairman Gating priority (Dynamic,No,Yes) (UI)
		public Byte GATING_PA_ADAPT; // Override Pre-Come Delay when PA Activated (UI)
		public Byte GATING_ADAPT_AMB; // Adapt gating parameters based on ambient noise level (Disable, Ambient Adapted, User) (UI)
		/// <summary>
		/// The four Decimal fields hold the fractional settings as exact decimals, so the IsValid
		/// methods can check the step on scaled integers. They are narrowed to Single only in the
		/// binary payload.
		/// </summary>
		public Decimal GATING_AMB_LEVEL; // Ambient Noise Level Threshold (UI)
		public Decimal GATING_OFF_ATTEN; // Attenuation (no adaption) (UI)
		public Decimal GATING_GATE_RATIO; // Voice Activation Level Threshold (UI)
		public Decimal GATING_HOLD_TIME; // HOLD time before gate close (UI)
		public Byte GATING_DECAY_RATE; // DECAY Rate (UI)
		/// <summary>
		/// Range is 0 to ID_Max. SetPayloadData leaves it untouched when isCopy is true, and it is
		/// not part of the EPA config lines or the command payload.
		/// </summary>
		public UInt32 Id; // ID. This must be unique within your system. It can be used as a static reference to this block.
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
		public string Label; // Label used to identify instances of the object within the protocol parser
	};

	/// <summary>
	/// Backing store for every public property. Equals and the serializers read these fields
	/// directly rather than through the getters.
	/// </summary>
	STIMP013BeamformingMicGATING _TIMP013BeamformingMicGATING = new STIMP013BeamformingMicGATING();
	/// <summary>
	/// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a muted bulk load
	/// and sets it back to true both on success and in its catch block.
	/// </summary>
	bool _SendNotification = true;

	#endregion // Private data

	#region Constructors and Destructor

	/// <summary>
	/// Label is set to empty before SetDefaultValues so the struct's string is not null even if an
	/// override of the virtual SetDefaultValues skips Label. Because the call is virtual, an
	/// override runs before a derived class's constructor body.
	/// </summary>
	public CTIMP013BeamformingMicGATING()
	{
		_TIMP013BeamformingMicGATING.Label = String.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Starts from defaults through this(), then copies every field, Id and Label included, through
	/// the setters. A null argument throws NullReferenceException inside SetValues.
	/// </summary>
	public CTIMP013BeamformingMicGATING(CTIMP013BeamformingMicGATING timp013beamformingmicgating) : this()
	{
		SetValues(timp013beamformingmicgating);
	}

	~CTIMP013BeamformingMicGATING()
	{
	}

	#endregion // Constructors and Destructor

	#region Properties

	#region _Max, _Min, _Default, #endregion _Increment, _Precision, _ReadOnly, _ArrayCount & _Description properties

	/// <summary>
	/// Each setting exposes static metadata: its range, default, step, shown decimal places,
	/// read-only flag, array count, short description, EPA parameter number and property ID. The
	/// setters and IsValid methods repeat the bounds as literals, so a range change has to be made
	/// in both places.
	/// </summary>
	public static Byte GATING_GROUP_Max		{ get { return 8; } }
	public static Byte GATING_GROUP_Min		{ get { return 1; } }
	public static Byte GATING_GROUP_Default	{ get { return 1; } }
	public static Byte GATING_GROUP_Increment	{ get { return 1; } }
	public static Byte GATING_GROUP_Precision	{ get { return 1; } }
	public static Boolean GATING_GROUP_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_GROUP_ArrayCount	{ get { return 0; } }
	public static String GATING_GROUP_Description { get { return "GROUP"; } }
	/// <summary>
	/// The parameter number is the fourth field of each GetEPAConfigString line and the case label
	/// in GetEPAMacroString. Settings are numbered 1 to 11 in the same order that every EPA routine
	/// uses.
	/// </summary>
	public static UInt32 GATING_GROUP_ParameterNumber { get { return 1; } }
	/// <summary>
	/// MaxParameterSize is the field width handed to C1Packet when the EPA command payload is built
	/// or parsed. GetEPAPayloadLength adds these widths together.
	/// </summary>
	public static UInt32 GATING_GROUP_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_GROUP_PropertyID { get { return 18; } }

	public static Byte GATING_NONE_Max		{ get { return 2; } }
	public static Byte GATING_NONE_Min		{ get { return 0; } }
	public static Byte GATING_NONE_Default	{ get { return 1; } }
	public static Byte GATING_NONE_Increment	{ get { return 1; } }
	public static Byte GATING_NONE_Precision	{ get { return 1; } }
	public static Boolean GATING_NONE_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_NONE_ArrayCount	{ get { return 0; } }
	public static String GATING_NONE_Description { get { return "NONE"; } }
	public static UInt32 GATING_NONE_ParameterNumber { get { return 2; } }
	public static UInt32 GATING_NONE_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_NONE_PropertyID { get { return 19; } }

	public static Byte GATING_MODE_Max		{ get { return 3; } }
	public static Byte GATING_MODE_Min		{ get { return 1; } }
	public static Byte GATING_MODE_Default	{ get { return 1; } }
	public static Byte GATING_MODE_Increment	{ get { return 1; } }
	public static Byte GATING_MODE_Precision	{ get { return 1; } }
	public static Boolean GATING_MODE_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_MODE_ArrayCount	{ get { return 0; } }
	public static String GATING_MODE_Description { get { return "MODE"; } }
	public static UInt32 GATING_MODE_ParameterNumber { get { return 3; } }
	public static UInt32 GATING_MODE_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_MODE_PropertyID { get { return 20; } }

	public static Byte GATING_CHAIRMAN_Max		{ get { return 2; } }
	public static Byte GATING_CHAIRMAN_Min		{ get { return 0; } }
	public static Byte GATING_CHAIRMAN_Default	{ get { return 0; } }
	public static Byte GATING_CHAIRMAN_Increment	{ get { return 1; } }
	public static Byte GATING_CHAIRMAN_Precision	{ get { return 1; } }
	public static Boolean GATING_CHAIRMAN_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_CHAIRMAN_ArrayCount	{ get { return 0; } }
	public static String GATING_CHAIRMAN_Description { get { return "CHAIRMAN"; } }
	public static UInt32 GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
	public static UInt32 GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_CHAIRMAN_PropertyID { get { return 21; } }

	public static Byte GATING_PA_ADAPT_Max		{ get { return 2; } }
	public static Byte GATING_PA_ADAPT_Min		{ get { return 0; } }
	public static Byte GATING_PA_ADAPT_Default	{ get { return 0; } }
	public static Byte GATING_PA_ADAPT_Increment	{ get { return 1; } }
	public static Byte GATING_PA_ADAPT_Precision	{ get { return 1; } }
	public static Boolean GATING_PA_ADAPT_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_PA_ADAPT_ArrayCount	{ get { return 0; } }
	public static String GATING_PA_ADAPT_Description { get { return "PA_ADAPT"; } }
	public static UInt32 GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
	public static UInt32 GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_PA_ADAPT_PropertyID { get { return 22; } }

	public static Byte GATING_ADAPT_AMB_Max		{ get { return 2; } }
	public static Byte GATING_ADAPT_AMB_Min		{ get { return 0; } }
	public static Byte GATING_ADAPT_AMB_Default	{ get { return 1; } }
	public static Byte GATING_ADAPT_AMB_Increment	{ get { return 1; } }
	public static Byte GATING_ADAPT_AMB_Precision	{ get { return 1; } }
	public static Boolean GATING_ADAPT_AMB_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_ADAPT_AMB_ArrayCount	{ get { return 0; } }
	public static String GATING_ADAPT_AMB_Description { get { return "ADAPT_AMB"; } }
	public static UInt32 GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
	public static UInt32 GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_ADAPT_AMB_PropertyID { get { return 23; } }

	/// <summary>
	/// The range runs from -80 up to 0 in steps of 0.5, which gives 80 / 0.5 + 1 = 161 legal
	/// values. The upper bound, Max, is 0.
	/// </summary>
	public static Decimal GATING_AMB_LEVEL_Max		{ get { return 0.000m; } }
	public static Decimal GATING_AMB_LEVEL_Min		{ get { return -80.000m; } }
	public static Decimal GATING_AMB_LEVEL_Default	{ get { return -40.000m; } }
	public static Decimal GATING_AMB_LEVEL_Increment	{ get { return 0.500m; } }
	public static Byte GATING_AMB_LEVEL_Precision	{ get { return 1; } }
	public static Boolean GATING_AMB_LEVEL_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_AMB_LEVEL_ArrayCount	{ get { return 0; } }
	public static String GATING_AMB_LEVEL_Description { get { return "AMB_LEVEL"; } }
	public static UInt32 GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
	public static UInt32 GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
	public static UInt32 GATING_AMB_LEVEL_PropertyID { get { return 24; } }

	public static Decimal GATING_OFF_ATTEN_Max		{ get { return 60.000m; } }
	public static Decimal GATING_OFF_ATTEN_Min		{ get { return 0.000m; } }
	public static Decimal GATING_OFF_ATTEN_Default	{ get { return 12.000m; } }
	public static Decimal GATING_OFF_ATTEN_Increment	{ get { return 0.500m; } }
	public static Byte GATING_OFF_ATTEN_Precision	{ get { return 1; } }
	public static Boolean GATING_OFF_ATTEN_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_OFF_ATTEN_ArrayCount	{ get { return 0; } }
	public static String GATING_OFF_ATTEN_Description { get { return "OFF_ATTEN"; } }
	public static UInt32 GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
	public static UInt32 GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
	public static UInt32 GATING_OFF_ATTEN_PropertyID { get { return 25; } }

	public static Decimal GATING_GATE_RATIO_Max		{ get { return 50.000m; } }
	public static Decimal GATING_GATE_RATIO_Min		{ get { return 0.000m; } }
	public static Decimal GATING_GATE_RATIO_Default	{ get { return 15.000m; } }
	public static Decimal GATING_GATE_RATIO_Increment	{ get { return 0.500m; } }
	public static Byte GATING_GATE_RATIO_Precision	{ get { return 1; } }
	public static Boolean GATING_GATE_RATIO_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_GATE_RATIO_ArrayCount	{ get { return 0; } }
	public static String GATING_GATE_RATIO_Description { get { return "GATE_RATIO"; } }
	public static UInt32 GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
	public static UInt32 GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
	public static UInt32 GATING_GATE_RATIO_PropertyID { get { return 26; } }

	/// <summary>
	/// This is the only setting with two shown decimal places. The step is 0.01 between 0.1 and 8,
	/// so 0.31 is accepted and 0.305 is not.
	/// </summary>
	public static Decimal GATING_HOLD_TIME_Max		{ get { return 8.000m; } }
	public static Decimal GATING_HOLD_TIME_Min		{ get { return 0.100m; } }
	public static Decimal GATING_HOLD_TIME_Default	{ get { return 0.300m; } }
	public static Decimal GATING_HOLD_TIME_Increment	{ get { return 0.010m; } }
	public static Byte GATING_HOLD_TIME_Precision	{ get { return 2; } }
	public static Boolean GATING_HOLD_TIME_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_HOLD_TIME_ArrayCount	{ get { return 0; } }
	public static String GATING_HOLD_TIME_Description { get { return "HOLD_TIME"; } }
	public static UInt32 GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
	public static UInt32 GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
	public static UInt32 GATING_HOLD_TIME_PropertyID { get { return 27; } }

	public static Byte GATING_DECAY_RATE_Max		{ get { return 3; } }
	public static Byte GATING_DECAY_RATE_Min		{ get { return 1; } }
	public static Byte GATING_DECAY_RATE_Default	{ get { return 2; } }
	public static Byte GATING_DECAY_RATE_Increment	{ get { return 1; } }
	public static Byte GATING_DECAY_RATE_Precision	{ get { return 1; } }
	public static Boolean GATING_DECAY_RATE_ReadOnly	{ get { return false; } }
	public static UInt32 GATING_DECAY_RATE_ArrayCount	{ get { return 0; } }
	public static String GATING_DECAY_RATE_Description { get { return "DECAY_RATE"; } }
	public static UInt32 GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
	public static UInt32 GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
	public static UInt32 GATING_DECAY_RATE_PropertyID { get { return 28; } }

	/// <summary>
	/// ParameterNumber and MaxParameterSize are 0 for Id and Label. Neither value is written by the
	/// EPA config, macro or command routines, and Id adds 0 to the sum in GetEPAPayloadLength.
	/// </summary>
	public static UInt32 ID_Max		{ get { return 4294967040; } }
	public static UInt32 ID_Min		{ get { return 0; } }
	public static UInt32 ID_Default	{ get { return 0; } }
	public static UInt32 ID_Increment	{ get { return 1; } }
	public static Byte ID_Precision	{ get { return 1; } }
	public static Boolean ID_ReadOnly	{ get { return false; } }
	public static UInt32 ID_ArrayCount	{ get { return 0; } }
	public static String ID_Description { get { return ""; } }
	public static UInt32 ID_ParameterNumber { get { return 0; } }
	public static UInt32 ID_MaxParameterSize { get { return 0; } }
	public static UInt32 ID_PropertyID { get { return 1582; } }

	/// <summary>
	/// For Label, Max and Min are character counts, which IsValidLabel compares with label.Length.
	/// The default is applied as an empty string in SetDefaultValues.
	/// </summary>
	public static UInt32 Label_Max		{ get { return 255; } }
	public static UInt32 Label_Min		{ get { return 0; } }
	public static UInt32 Label_Default	{ get { return 0; } }
	public static UInt32 Label_Increment	{ get { return 1; } }
	public static Byte Label_Precision	{ get { return 1; } }
	public static Boolean Label_ReadOnly	{ get { return false; } }
	public static UInt32 Label_ArrayCount	{ get { return 0; } }
	public static String Label_Description { get { return ""; } }
	public static UInt32 Label_ParameterNumber { get { return 0; } }
	public static UInt32 Label_MaxParameterSize { get { return 0; } }
	public static UInt32 Label_PropertyID { get { return 0x00010002; } }
	#endregion // _Max, _Min, _Default, #endregion _Increment, _Precision, _ReadOnly, _ArrayCount & _Description properties

	/// <summary>
	/// Out-of-range input is clamped to 1..8 rather than rejected, so 20 is stored as 8 and 0 as 1.
	/// With a step of 1, every clamped value passes the check, so this setter stores and notifies
	/// on every write.
	/// </summary>
	public Byte GATING_GROUP
	{
		get { return _TIMP013BeamformingMicGATING.GATING_GROUP; }
		set { Byte tempvalue = value; if (tempvalue > 8) { tempvalue = 8; } if (tempvalue < 1) { tempvalue = 1; } if (IsValidGATING_GROUP(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_GROUP = tempvalue; OnPropertyChanged("GATING_GROUP"); } }
	}
	/// <summary>
	/// Clamped to 0..2. Every clamped value passes IsValidGATING_NONE, so each assignment is stored
	/// and raises PropertyChanged.
	/// </summary>
	public Byte GATING_NONE
	{
		get { return _TIMP013BeamformingMicGATING.GATING_NONE; }
		set { Byte tempvalue = value; if (tempvalue > 2) { tempvalue = 2; } if (tempvalue < 0) { tempvalue = 0; } if (IsValidGATING_NONE(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_NONE = tempvalue; OnPropertyChanged("GATING_NONE"); } }
	}
	/// <summary>
	/// Clamped to 1..3, the same bounds as GATING_MODE_Max and GATING_MODE_Min. Any byte ends up
	/// stored.
	/// </summary>
	public Byte GATING_MODE
	{
		get { return _TIMP013BeamformingMicGATING.GATING_MODE; }
		set { Byte tempvalue = value; if (tempvalue > 3) { tempvalue = 3; } if (tempvalue < 1) { tempvalue = 1; } if (IsValidGATING_MODE(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_MODE = tempvalue; OnPropertyChanged("GATING_MODE"); } }
	}
	public Byte GATING_CHAIRMAN
	{
		get { return _TIMP013BeamformingMicGATING.GATING_CHAIRMAN; }
		set { Byte tempvalue = value; if (tempvalue > 2) { tempvalue = 2; } if (tempvalue < 0) { tempvalue = 0; } if (IsValidGATING_CHAIRMAN(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_CHAIRMAN = tempvalue; OnPropertyChanged("GATING_CHAIRMAN"); } }
	}
	public Byte GATING_PA_ADAPT
	{
		get { return _TIMP013BeamformingMicGATING.GATING_PA_ADAPT; }
		set { Byte tempvalue = value; if (tempvalue > 2) { tempvalue = 2; } if (tempvalue < 0) { tempvalue = 0; } if (IsValidGATING_PA_ADAPT(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_PA_ADAPT = tempvalue; OnPropertyChanged("GATING_PA_ADAPT"); } }
	}
	public Byte GATING_ADAPT_AMB
	{
		get { return _TIMP013BeamformingMicGATING.GATING_ADAPT_AMB; }
		set { Byte tempvalue = value; if (tempvalue > 2) { tempvalue = 2; } if (tempvalue < 0) { tempvalue = 0; } if (IsValidGATING_ADAPT_AMB(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_ADAPT_AMB = tempvalue; OnPropertyChanged("GATING_ADAPT_AMB"); } }
	}
	/// <summary>
	/// Clamping happens before the step check. So 5 becomes 0 and is stored. By contrast, -40.3 is
	/// already in range but fails the 0.5 step (-40300 % 500 = 300), so it is dropped with no
	/// change and no notification.
	/// </summary>
	public Decimal GATING_AMB_LEVEL
	{
		get { return _TIMP013BeamformingMicGATING.GATING_AMB_LEVEL; }
		set { Decimal tempvalue = value; if (tempvalue > 0.000m) { tempvalue = 0.000m; } if (tempvalue < -80.000m) { tempvalue = -80.000m; } if (IsValidGATING_AMB_LEVEL(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_AMB_LEVEL = tempvalue; OnPropertyChanged("GATING_AMB_LEVEL"); } }
	}
	/// <summary>
	/// Clamped to 0..60, then checked on a 0.5 grid. 75 is stored as 60, while 12.25 is in range
	/// but off the grid and ignored.
	/// </summary>
	public Decimal GATING_OFF_ATTEN
	{
		get { return _TIMP013BeamformingMicGATING.GATING_OFF_ATTEN; }
		set { Decimal tempvalue = value; if (tempvalue > 60.000m) { tempvalue = 60.000m; } if (tempvalue < 0.000m) { tempvalue = 0.000m; } if (IsValidGATING_OFF_ATTEN(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_OFF_ATTEN = tempvalue; OnPropertyChanged("GATING_OFF_ATTEN"); } }
	}
	public Decimal GATING_GATE_RATIO
	{
		get { return _TIMP013BeamformingMicGATING.GATING_GATE_RATIO; }
		set { Decimal tempvalue = value; if (tempvalue > 50.000m) { tempvalue = 50.000m; } if (tempvalue < 0.000m) { tempvalue = 0.000m; } if (IsValidGATING_GATE_RATIO(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_GATE_RATIO = tempvalue; OnPropertyChanged("GATING_GATE_RATIO"); } }
	}
	/// <summary>
	/// Clamped to 0.1..8, then checked on a 0.01 grid. 0.05 is stored as 0.1, while 2.345 is
	/// ignored because 2345 % 10 = 5.
	/// </summary>
	public Decimal GATING_HOLD_TIME
	{
		get { return _TIMP013BeamformingMicGATING.GATING_HOLD_TIME; }
		set { Decimal tempvalue = value; if (tempvalue > 8.000m) { tempvalue = 8.000m; } if (tempvalue < 0.100m) { tempvalue = 0.100m; } if (IsValidGATING_HOLD_TIME(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_HOLD_TIME = tempvalue; OnPropertyChanged("GATING_HOLD_TIME"); } }
	}
	public Byte GATING_DECAY_RATE
	{
		get { return _TIMP013BeamformingMicGATING.GATING_DECAY_RATE; }
		set { Byte tempvalue = value; if (tempvalue > 3) { tempvalue = 3; } if (tempvalue < 1) { tempvalue = 1; } if (IsValidGATING_DECAY_RATE(tempvalue)) { _TIMP013BeamformingMicGATING.GATING_DECAY_RATE = tempvalue; OnPropertyChanged("GATING_DECAY_RATE"); } }
	}
	/// <summary>
	/// Values above ID_Max are clamped down to it, and every value in 0..ID_Max is stored.
	/// </summary>
	public UInt32 Id
	{
		get { return _TIMP013BeamformingMicGATING.Id; }
		set { UInt32 tempvalue = value; if (tempvalue > 4294967040) { tempvalue = 4294967040; } if (tempvalue < 0) { tempvalue = 0; } if (IsValidID(tempvalue)) { _TIMP013BeamformingMicGATING.Id = tempvalue; OnPropertyChanged("Id"); } }
	}
	/// <summary>
	/// Label is neither clamped nor truncated. A null string, or one longer than 255 characters, is
	/// ignored and the previous Label is kept.
	/// </summary>
	public String Label
	{
		get { return _TIMP013BeamformingMicGATING.Label; }
		set { String tempvalue = value; if (IsValidLabel(tempvalue)) { _TIMP013BeamformingMicGATING.Label = tempvalue; OnPropertyChanged("Label"); } }
	}

	#endregion // Properties

	#region Interface routines
	/// <summary>
	/// Assigns through the setters, so each default raises its own PropertyChanged if anyone is
	/// subscribed.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		GATING_GROUP = GATING_GROUP_Default;
		GATING_NONE = GATING_NONE_Default;
		GATING_MODE = GATING_MODE_Default;
		GATING_CHAIRMAN = GATING_CHAIRMAN_Default;
		GATING_PA_ADAPT = GATING_PA_ADAPT_Default;
		GATING_ADAPT_AMB = GATING_ADAPT_AMB_Default;
		GATING_AMB_LEVEL = GATING_AMB_LEVEL_Default;
		GATING_OFF_ATTEN = GATING_OFF_ATTEN_Default;
		GATING_GATE_RATIO = GATING_GATE_RATIO_Default;
		GATING_HOLD_TIME = GATING_HOLD_TIME_Default;
		GATING_DECAY_RATE = GATING_DECAY_RATE_Default;
		Id = ID_Default;
		// Label gets an empty string here rather than Label_Default, because Label_Default is a
		// length, not a string.
		Label = "";
	}

	/// <summary>
	/// Copies through the setters in parameter order, so listeners get one notification per field.
	/// Unlike SetPayloadData with isCopy, it always copies Id.
	/// </summary>
	public void SetValues(CTIMP013BeamformingMicGATING timp013beamformingmicgating)
	{
		GATING_GROUP = timp013beamformingmicgating.GATING_GROUP;
		GATING_NONE = timp013beamformingmicgating.GATING_NONE;
		GATING_MODE = timp013beamformingmicgating.GATING_MODE;
		GATING_CHAIRMAN = timp013beamformingmicgating.GATING_CHAIRMAN;
		GATING_PA_ADAPT = timp013beamformingmicgating.GATING_PA_ADAPT;
		GATING_ADAPT_AMB = timp013beamformingmicgating.GATING_ADAPT_AMB;
		GATING_AMB_LEVEL = timp013beamformingmicgating.GATING_AMB_LEVEL;
		GATING_OFF_ATTEN = timp013beamformingmicgating.GATING_OFF_ATTEN;
		GATING_GATE_RATIO = timp013beamformingmicgating.GATING_GATE_RATIO;
		GATING_HOLD_TIME = timp013beamformingmicgating.GATING_HOLD_TIME;
		GATING_DECAY_RATE = timp013beamformingmicgating.GATING_DECAY_RATE;
		Id = timp013beamformingmicgating.Id;
		Label = timp013beamformingmicgating.Label;
	}

	/// <summary>
	/// Compares the backing struct field by field. Decimal == compares numeric value, so -40.0 and
	/// -40.000 count as equal. Label uses ordinal string equality.
	/// </summary>
	public override bool Equals(object other)
    {
		return other is CTIMP013BeamformingMicGATING &&
				_TIMP013BeamformingMicGATING.GATING_GROUP == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_GROUP &&
				_TIMP013BeamformingMicGATING.GATING_NONE == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_NONE &&
				_TIMP013BeamformingMicGATING.GATING_MODE == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_MODE &&
				_TIMP013BeamformingMicGATING.GATING_CHAIRMAN == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_CHAIRMAN &&
				_TIMP013BeamformingMicGATING.GATING_PA_ADAPT == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_PA_ADAPT &&
				_TIMP013BeamformingMicGATING.GATING_ADAPT_AMB == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_ADAPT_AMB &&
				_TIMP013BeamformingMicGATING.GATING_AMB_LEVEL == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_AMB_LEVEL &&
				_TIMP013BeamformingMicGATING.GATING_OFF_ATTEN == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_OFF_ATTEN &&
				_TIMP013BeamformingMicGATING.GATING_GATE_RATIO == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_GATE_RATIO &&
				_TIMP013BeamformingMicGATING.GATING_HOLD_TIME == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_HOLD_TIME &&
				_TIMP013BeamformingMicGATING.GATING_DECAY_RATE == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.GATING_DECAY_RATE &&
				_TIMP013BeamformingMicGATING.Id == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.Id &&
				_TIMP013BeamformingMicGATING.Label == ((CTIMP013BeamformingMicGATING)other)._TIMP013BeamformingMicGATING.Label;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

	public virtual Boolean IsValid()
	{
		return IsValidGATING_GROUP(_TIMP013BeamformingMicGATING.GATING_GROUP) ||
			IsValidGATING_NONE(_TIMP013BeamformingMicGATING.GATING_NONE) ||
			IsValidGATING_MODE(_TIMP013BeamformingMicGATING.GATING_MODE) ||
			IsValidGATING_CHAIRMAN(_TIMP013BeamformingMicGATING.GATING_CHAIRMAN) ||
			IsValidGATING_PA_ADAPT(_TIMP013BeamformingMicGATING.GATING_PA_ADAPT) ||
			IsValidGATING_ADAPT_AMB(_TIMP013BeamformingMicGATING.GATING_ADAPT_AMB) ||
			IsValidGATING_AMB_LEVEL(_TIMP013BeamformingMicGATING.GATING_AMB_LEVEL) ||
			IsValidGATING_OFF_ATTEN(_TIMP013BeamformingMicGATING.GATING_OFF_ATTEN) ||
			IsValidGATING_GATE_RATIO(_TIMP013BeamformingMicGATING.GATING_GATE_RATIO) ||
			IsValidGATING_HOLD_TIME(_TIMP013BeamformingMicGATING.GATING_HOLD_TIME) ||
			IsValidGATING_DECAY_RATE(_TIMP013BeamformingMicGATING.GATING_DECAY_RATE) ||
			IsValidID(_TIMP013BeamformingMicGATING.Id) ||
			IsValidLabel(_TIMP013BeamformingMicGATING.Label);
	}

	/// <summary>
	/// Builds the binary form. InitPayload first sets payload type 0x52E and direction 2. The
	/// method then fills a byte array of 75 fixed bytes followed by the nested Label payload. It
	/// returns false if anything inside the try throws; by that point the header from InitPayload
	/// is already in the out parameter.
	/// </summary>
	public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
	{
		Boolean ret = true;

		C1Packet.InitPayload(out payload, 
				0x52E,	// Payload Type
				2);	// Direction

		try
		{
			// The Label is encoded first because its encoded length decides the size of the whole
			// buffer.
			C1Packet.SPayload Label_PayloadData = C1Packet.CreateStringPayload(_TIMP013BeamformingMicGATING.Label, 0);

			UInt32 n = 0;
			// The fixed part is 6 single-byte settings, plus 4 decimal slots of 16 bytes, plus 1
			// decay byte, plus 4 Id bytes: 6 + 64 + 1 + 4 = 75.
			UInt32 arrayLength = 75 + Label_PayloadData.Header.PayloadLength;
			payload.Payload = new Byte[arrayLength];

			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_GROUP;
			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_NONE;
			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_MODE;
			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_CHAIRMAN;
			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_PA_ADAPT;
			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_ADAPT_AMB;
			// Each decimal is narrowed to Single, and its 4 BitConverter bytes (in machine byte
			// order) are written at the start of a slot. n then advances by 16, so AMB_LEVEL
			// starts at offset 6, OFF_ATTEN at 22, GATE_RATIO at 38 and HOLD_TIME at 54.
			// SetPayloadData reads with the same stride.
			BitConverter.GetBytes((Single)_TIMP013BeamformingMicGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, n); n += 16;
			BitConverter.GetBytes((Single)_TIMP013BeamformingMicGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, n); n += 16;
			BitConverter.GetBytes((Single)_TIMP013BeamformingMicGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, n); n += 16;
			BitConverter.GetBytes((Single)_TIMP013BeamformingMicGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, n); n += 16;
			// DECAY_RATE lands at offset 70 and Id at offsets 71 to 74, so the Label payload
			// starts at 75.
			payload.Payload[n++] = _TIMP013BeamformingMicGATING.GATING_DECAY_RATE;
			BitConverter.GetBytes((UInt32)_TIMP013BeamformingMicGATING.Id).CopyTo(payload.Payload, n); n += 4;
			C1Packet.PayloadToByteArray(Label_PayloadData).CopyTo(payload.Payload, n); n += Label_PayloadData.Header.PayloadLength;
			// Called only after every byte of the buffer is in place.
			C1Packet.CalculatePayloadLength(ref payload);
		}
		catch
		{
			ret = false;
		}
		return ret;
	}

	/// <summary>
	/// Reverses GetPayloadData for payloads whose type is 0x52E; any other type returns false
	/// without touching a field. With isCopy, the current Id is kept. With sendNotifications false,
	/// per-property events are muted and replaced by one event named TIMP013BeamformingMicGATING.
	/// </summary>
	public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
	{
		Boolean ret = true;

		if (payload.Header.PayloadType == 0x52E)
		{
			try
			{
				// The flag is cleared only when muting is requested, so a normal call leaves it at
				// whatever value it already had.
				if (false == sendNotifications)
				{
					_SendNotification = false;
				}

				UInt32 n = 0;

				// Fields are assigned in wire order through the setters. If the buffer is too
				// short, the read throws partway through, and the fields already read keep their
				// new values when false is returned.
				GATING_GROUP = payload.Payload[n++];
				GATING_NONE = payload.Payload[n++];
				GATING_MODE = payload.Payload[n++];
				GATING_CHAIRMAN = payload.Payload[n++];
				GATING_PA_ADAPT = payload.Payload[n++];
				GATING_ADAPT_AMB = payload.Payload[n++];
				// Each Single is widened to Decimal and passed to the setter. If the round-tripped
				// value falls off the 0.5 or 0.01 grid, the setter drops it and the earlier value
				// stays.
				GATING_AMB_LEVEL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)n); n += 16;
				GATING_OFF_ATTEN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)n); n += 16;
				GATING_GATE_RATIO = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)n); n += 16;
				GATING_HOLD_TIME = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)n); n += 16;
				GATING_DECAY_RATE = payload.Payload[n++];
				// When isCopy is set, the Id bytes are still skipped, so Label is read from offset
				// 75 either way.
				if (false == isCopy)
				{
					Id = BitConverter.ToUInt32(payload.Payload, (Int32)n);
				}
				n += 4;
				// ByteArrayToPayload advances n past the nested Label payload. Its bytes are
				// decoded as UTF-8 and then pass through the 255-character check in the Label
				// setter.
				C1Packet.SPayload Label_PayloadData = C1Packet.ByteArrayToPayload(payload.Payload, ref n);

				Label = Encoding.UTF8.GetString(Label_PayloadData.Payload);
				
				// The flag is restored before the combined event is raised, because
				// OnPropertyChanged checks the flag.
				if (false == sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("TIMP013BeamformingMicGATING");
				}
			}
			catch
			{
				// The flag is restored on failure too; otherwise this object would stay silent for
				// every later setter. No combined event is raised on this path.
				if (false == sendNotifications)
				{
					_SendNotification = true;
				}
				ret = false;
			}
		}
		else
		{
			ret = false;
		}
		return ret;
	}

	/// <summary>
	/// Builds the prefix "14,&lt;Id&gt;," and appends the eleven setting lines. With default values
	/// and Id 0, the first line is "14,0,14,1,1" followed by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref String configString)
	{
		string configBeginning = string.Format("{0},{1},", (UInt16)14, this.Id);

		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Appends to configString rather than replacing it. Each setting gets one CRLF-terminated line
	/// made of the prefix, sub-block 14, the parameter number 1 to 11, and the value. Id and Label
	/// are not written.
	/// </summary>
	public virtual void GetEPAConfigString(String configBeginning, ref String configString)
	{
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)1, GATING_GROUP); // Mic Group Number
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)2, GATING_NONE); // Gating NONE mode (None, Pre-Come Delay (5sec), Always)
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)3, GATING_MODE); // Gating Mode (Group, Manual)
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)4, GATING_CHAIRMAN); // Gating Chairman Gating priority (Dynamic,No,Yes)
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)5, GATING_PA_ADAPT); // Override Pre-Come Delay when PA Activated
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)6, GATING_ADAPT_AMB); // Adapt gating parameters based on ambient noise level (Disable, Ambient Adapted, User)
		// Decimal lines use InvariantCulture, so the separator is always a dot. Decimal also keeps
		// its scale, so the default AMB_LEVEL prints as -40.000.
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)7, GATING_AMB_LEVEL); // Ambient Noise Level Threshold
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)8, GATING_OFF_ATTEN); // Attenuation (no adaption)
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)9, GATING_GATE_RATIO); // Voice Activation Level Threshold
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)10, GATING_HOLD_TIME); // HOLD time before gate close
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)11, GATING_DECAY_RATE); // DECAY Rate
	}

	/// <summary>
	/// Replaces configString entirely, unlike GetEPAConfigString, which appends. With Id 5 the
	/// result is "14,5".
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref String configString)
	{
		configString = string.Format("{0},{1}", (UInt16)14, this.Id);
	}

	/// <summary>
	/// Writes "&lt;prefix&gt;,&lt;value&gt;" for one parameter of sub-block 14. Any other
	/// sub-block, or a parameter number outside 1..11, leaves macrostring as it was.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
	{
		if (subBlockNumber == 14)
		{
			switch (parameterNumber)
			{
			case 1: // Mic Group Number
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_GROUP);
					break;
				}
			case 2: // Gating NONE mode (None, Pre-Come Delay (5sec), Always)
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_NONE);
					break;
				}
			case 3: // Gating Mode (Group, Manual)
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_MODE);
					break;
				}
			case 4: // Gating Chairman Gating priority (Dynamic,No,Yes)
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_CHAIRMAN);
					break;
				}
			case 5: // Override Pre-Come Delay when PA Activated
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_PA_ADAPT);
					break;
				}
			case 6: // Adapt gating parameters based on ambient noise level (Disable, Ambient Adapted, User)
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_ADAPT_AMB);
					break;
				}
			case 7: // Ambient Noise Level Threshold
				{
					// The four decimal cases format with InvariantCulture, matching the config
					// lines, so a hold time of 0.3 appears as "<prefix>,0.3" in every culture.
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_AMB_LEVEL);
					break;
				}
			case 8: // Attenuation (no adaption)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_OFF_ATTEN);
					break;
				}
			case 9: // Voice Activation Level Threshold
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_GATE_RATIO);
					break;
				}
			case 10: // HOLD time before gate close
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_HOLD_TIME);
					break;
				}
			case 11: // DECAY Rate
				{
					macrostring = string.Format("{0},{1}", prefix, GATING_DECAY_RATE);
					break;
				}
			default:
				return;
			}
		}
	}

	/// <summary>
	/// Adds up the MaxParameterSize widths: 6 × 5 + 4 × 7 + 5 + 0 for Id = 63, written out as the
	/// string "63".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref String payloadLength)
	{
		// Gives the maximum payload length. Strings will most likely be less than that and vary.
		UInt32 maxPayloadLength = GATING_GROUP_MaxParameterSize + GATING_NONE_MaxParameterSize + GATING_MODE_MaxParameterSize
			 + GATING_CHAIRMAN_MaxParameterSize + GATING_PA_ADAPT_MaxParameterSize + GATING_ADAPT_AMB_MaxParameterSize
			 + GATING_AMB_LEVEL_MaxParameterSize + GATING_OFF_ATTEN_MaxParameterSize + GATING_GATE_RATIO_MaxParameterSize
			 + GATING_HOLD_TIME_MaxParameterSize + GATING_DECAY_RATE_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = string.Format("{0}", maxPayloadLength);
	}

	/// <summary>
	/// Appends the eleven settings in parameter order. Each is encoded by
	/// C1Packet.ConvertNumberToString with its MaxParameterSize width and the length of its current
	/// text form. Id and Label are not included, and SetEPACommandPayload must read back in exactly
	/// this order.
	/// </summary>
	public virtual void GetEPACommandPayload(ref String payload)
	{
		payload += C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length); // Mic Group Number
		payload += C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length); // Gating NONE mode (None, Pre-Come Delay (5sec), Always)
		payload += C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length); // Gating Mode (Group, Manual)
		payload += C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length); // Gating Chairman Gating priority (Dynamic,No,Yes)
		payload += C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length); // Override Pre-Come Delay when PA Activated
		payload += C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length); // Adapt gating parameters based on ambient noise level (Disable, Ambient Adapted, User)
		payload += C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length); // Ambient Noise Level Threshold
		payload += C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length); // Attenuation (no adaption)
		payload += C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length); // Voice Activation Level Threshold
		payload += C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length); // HOLD time before gate close
		payload += C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length); // DECAY Rate
	}

	/// <summary>
	/// Parses the fields in the order GetEPACommandPayload writes them, with beginIndex carried
	/// forward by reference between calls. There is no try/catch here, so parse errors and
	/// Convert.ToByte overflow exceptions reach the caller, and fields parsed before the failure
	/// keep their new values.
	/// </summary>
	public virtual void SetEPACommandPayload(String payload)
	{
		int beginIndex = 0;

		GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_GROUP_MaxParameterSize));
		GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_NONE_MaxParameterSize));
		GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_MODE_MaxParameterSize));
		GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_CHAIRMAN_MaxParameterSize));
		GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_PA_ADAPT_MaxParameterSize));
		GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_ADAPT_AMB_MaxParameterSize));
		// The decimal settings take the parsed number without Convert, so it goes straight to the
		// clamp and step check in the setter.
		GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_AMB_LEVEL_MaxParameterSize);
		GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_OFF_ATTEN_MaxParameterSize);
		GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_GATE_RATIO_MaxParameterSize);
		GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_HOLD_TIME_MaxParameterSize);
		GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, GATING_DECAY_RATE_MaxParameterSize));
	}

	#endregion

	#region Private routines
	/// <summary>
	/// Checks the range first, then the step measured from Min (gating_group - 1). The Max value is
	/// exempt from the step test, so a range whose width is not a multiple of the step still
	/// accepts its top value. With the step of 1 used here, the remainder is always 0.
	/// </summary>
	protected Boolean IsValidGATING_GROUP(Byte gating_group)
	{
		Boolean check = true;

		if (gating_group < 1 || gating_group > 8)
		{
			check = false;
		}
		else
			if ((gating_group - 1) % GATING_GROUP_Increment != 0 && gating_group != 8)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// The step is measured from 0 because Min is 0 here, unlike the group, mode and decay checks,
	/// which subtract 1.
	/// </summary>
	protected Boolean IsValidGATING_NONE(Byte gating_none)
	{
		Boolean check = true;

		if (gating_none < 0 || gating_none > 2)
		{
			check = false;
		}
		else
			if (gating_none % GATING_NONE_Increment != 0 && gating_none != 2)
		{
			check = false;
		}

		return check;
	}

	protected Boolean IsValidGATING_MODE(Byte gating_mode)
	{
		Boolean check = true;

		if (gating_mode < 1 || gating_mode > 3)
		{
			check = false;
		}
		else
			if ((gating_mode - 1) % GATING_MODE_Increment != 0 && gating_mode != 3)
		{
			check = false;
		}

		return check;
	}

	protected Boolean IsValidGATING_CHAIRMAN(Byte gating_chairman)
	{
		Boolean check = true;

		if (gating_chairman < 0 || gating_chairman > 2)
		{
			check = false;
		}
		else
			if (gating_chairman % GATING_CHAIRMAN_Increment != 0 && gating_chairman != 2)
		{
			check = false;
		}

		return check;
	}

	protected Boolean IsValidGATING_PA_ADAPT(Byte gating_pa_adapt)
	{
		Boolean check = true;

		if (gating_pa_adapt < 0 || gating_pa_adapt > 2)
		{
			check = false;
		}
		else
			if (gating_pa_adapt % GATING_PA_ADAPT_Increment != 0 && gating_pa_adapt != 2)
		{
			check = false;
		}

		return check;
	}

	protected Boolean IsValidGATING_ADAPT_AMB(Byte gating_adapt_amb)
	{
		Boolean check = true;

		if (gating_adapt_amb < 0 || gating_adapt_amb > 2)
		{
			check = false;
		}
		else
			if (gating_adapt_amb % GATING_ADAPT_AMB_Increment != 0 && gating_adapt_amb != 2)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// Scales by 1000 so the checks compare whole numbers: -40.5 becomes -40500, a multiple of 500,
	/// and passes. Convert.ToInt64 rounds, so digits past the third decimal place are rounded away
	/// before the check; -40.0004 is tested as -40000 and passes.
	/// </summary>
	protected Boolean IsValidGATING_AMB_LEVEL(Decimal gating_amb_level)
	{
		Boolean check = true;

		if ((Convert.ToInt64(gating_amb_level *  1000) < Convert.ToInt64(-80.000m *  1000)) || (Convert.ToInt64(gating_amb_level *  1000) > Convert.ToInt64(0.000m *  1000)))
		{
			check = false;
		}
		else
			if ((Convert.ToInt64(gating_amb_level *  1000) % Convert.ToInt64(GATING_AMB_LEVEL_Increment *  1000) != 0) && gating_amb_level != GATING_AMB_LEVEL_Max)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// Same scaled check on 0..60 with a step of 500: 12.5 becomes 12500 and passes, while 12.25
	/// becomes 12250, leaves 250 and fails.
	/// </summary>
	protected Boolean IsValidGATING_OFF_ATTEN(Decimal gating_off_atten)
	{
		Boolean check = true;

		if ((Convert.ToInt64(gating_off_atten *  1000) < Convert.ToInt64(0.000m *  1000)) || (Convert.ToInt64(gating_off_atten *  1000) > Convert.ToInt64(60.000m *  1000)))
		{
			check = false;
		}
		else
			if ((Convert.ToInt64(gating_off_atten *  1000) % Convert.ToInt64(GATING_OFF_ATTEN_Increment *  1000) != 0) && gating_off_atten != GATING_OFF_ATTEN_Max)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// Same pattern on 0..50. 50000 is itself a multiple of 500, so the Max exemption makes no
	/// difference for this setting.
	/// </summary>
	protected Boolean IsValidGATING_GATE_RATIO(Decimal gating_gate_ratio)
	{
		Boolean check = true;

		if ((Convert.ToInt64(gating_gate_ratio *  1000) < Convert.ToInt64(0.000m *  1000)) || (Convert.ToInt64(gating_gate_ratio *  1000) > Convert.ToInt64(50.000m *  1000)))
		{
			check = false;
		}
		else
			if ((Convert.ToInt64(gating_gate_ratio *  1000) % Convert.ToInt64(GATING_GATE_RATIO_Increment *  1000) != 0) && gating_gate_ratio != GATING_GATE_RATIO_Max)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// The step is measured from zero, not from Min. 0.1 scales to 100 and 100 % 10 = 0, so the
	/// grid still lines up with Min.
	/// </summary>
	protected Boolean IsValidGATING_HOLD_TIME(Decimal gating_hold_time)
	{
		Boolean check = true;

		if ((Convert.ToInt64(gating_hold_time *  1000) < Convert.ToInt64(0.100m *  1000)) || (Convert.ToInt64(gating_hold_time *  1000) > Convert.ToInt64(8.000m *  1000)))
		{
			check = false;
		}
		else
			if ((Convert.ToInt64(gating_hold_time *  1000) % Convert.ToInt64(GATING_HOLD_TIME_Increment *  1000) != 0) && gating_hold_time != GATING_HOLD_TIME_Max)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// Steps from Min 1 up to 3, so only 1, 2 and 3 pass.
	/// </summary>
	protected Boolean IsValidGATING_DECAY_RATE(Byte gating_decay_rate)
	{
		Boolean check = true;

		if (gating_decay_rate < 1 || gating_decay_rate > 3)
		{
			check = false;
		}
		else
			if ((gating_decay_rate - 1) % GATING_DECAY_RATE_Increment != 0 && gating_decay_rate != 3)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// Accepts 0 through ID_Max, and a step of 1 lets the remainder test pass for every value.
	/// </summary>
	protected Boolean IsValidID(UInt32 id)
	{
		Boolean check = true;

		if (id < 0 || id > 4294967040)
		{
			check = false;
		}
		else
			if (id % ID_Increment != 0 && id != 4294967040)
		{
			check = false;
		}

		return check;
	}

	/// <summary>
	/// Length limits come from Label_Min and Label_Max, 0 to 255 characters. An empty string is
	/// valid; null is not.
	/// </summary>
	protected Boolean IsValidLabel(String label)
	{
		Boolean check = true;

		if (label == null || label.Length < Label_Min || label.Length > Label_Max)
		{
			check = false;
		}

		return check;
	}
	#endregion // Private routines

	#region PropertyChanged event
	/// <summary>
	/// Raised with the changed property's name, or with TIMP013BeamformingMicGATING after a muted
	/// SetPayloadData.
	/// </summary>
	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Virtual, so a derived class can intercept every notification, including the combined one
	/// from SetPayloadData. Nothing is raised while _SendNotification is false.
	/// </summary>
	protected virtual void OnPropertyChanged(String name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
	#endregion // PropertyChanged event

}
}
