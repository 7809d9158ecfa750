/*
 * Holds one fader level block's settings (gain, mute, maximum and minimum gain, an ID and a label)
 * and converts them to and from a binary packet payload and several comma-separated text formats.
 * Every write, including those from the constructors, SetValues and both payload readers, goes
 * through the property setters. The setters clamp to the static range, drop values off the step
 * grid and raise PropertyChanged. SetPayloadData can silence those events for a whole read and
 * raise a single event named TIMP018FaderLEVEL afterwards. The static _Max, _Min, _Default and
 * _Increment values drive validation and defaults, and the _MaxParameterSize values give the field
 * widths of the text command payload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners hear of each accepted setter write; rejected
	/// or silenced writes raise no event.
	/// </summary>
	public class CTIMP018FaderLEVEL : INotifyPropertyChanged
	{

		#region STRUCTS

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order when marshalled, the
		/// same order in which GetPayloadData writes them, with Label last.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018FaderLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		}
#endregion

		#region Private Varriables

		/// <summary>
		/// Backing store for all public properties; it is a struct held by value, so SetValues
		/// copies field by field rather than sharing state between objects.
		/// </summary>
		private STIMP018FaderLEVEL _TIMP018FaderLEVEL;
		/// <summary>
		/// Cleared by SetPayloadData when the caller asks for no per-property events, and set back
		/// to true when that read finishes or fails; OnPropertyChanged checks it before raising.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Constructors

		public CTIMP018FaderLEVEL()
		{
			// Sets the backing Label directly, bypassing the setter and its event, so the field is
			// not null even before SetDefaultValues runs.
			_TIMP018FaderLEVEL.Label = string.Empty;
			// Assigns every default through the setters; a freshly built object has no
			// PropertyChanged subscribers yet, so no events are seen.
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults, then copies through the setters, so copied values are re-clamped
		/// and re-checked; a null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018FaderLEVEL(CTIMP018FaderLEVEL timp018faderlevel)
			: this()
		{
			SetValues(timp018faderlevel);
		}

		~CTIMP018FaderLEVEL()
		{

		}

		#endregion

		#region Public Properties

		public decimal LEVEL_GAIN
		{
			get
			{
				return _TIMP018FaderLEVEL.LEVEL_GAIN;
			}

			set
			{
				// Clamps first, then checks the 0.5 grid: 25 becomes 20 and is stored, while 3.2
				// stays in range but 3200 % 500 = 200, so it is dropped, the old value is kept and
				// no event is raised.
				decimal inputValue = value;
				if (inputValue > LEVEL_GAIN_Max) { inputValue = LEVEL_GAIN_Max; }
				if (inputValue < LEVEL_GAIN_Min) { inputValue = LEVEL_GAIN_Min; }
				if (IsValidLEVEL_GAIN(inputValue))
				{
					_TIMP018FaderLEVEL.LEVEL_GAIN = inputValue;
					OnPropertyChanged("LEVEL_GAIN");
				}
			}
		}

		public byte LEVEL_MUTE
		{
			get
			{
				return _TIMP018FaderLEVEL.LEVEL_MUTE;
			}

			set
			{
				// Range is 0 to 2 with step 1, so 5 is clamped to 2 and stored, and every value
				// left after clamping passes.
				byte inputValue = value;
				if (inputValue > LEVEL_MUTE_Max) { inputValue = LEVEL_MUTE_Max; }
				if (inputValue < LEVEL_MUTE_Min) { inputValue = LEVEL_MUTE_Min; }
				if (IsValidLEVEL_MUTE(inputValue))
				{
					_TIMP018FaderLEVEL.LEVEL_MUTE = inputValue;
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}

		public decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN;
			}

			set
			{
				// Clamped to -65..20 and kept to 0.5 steps like LEVEL_GAIN; the setters do not
				// compare the maximum with the minimum gain or with LEVEL_GAIN.
				decimal inputValue = value;
				if (inputValue > TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Max) { inputValue = TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Max; }
				if (inputValue < TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Min) { inputValue = TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Min; }
				if (IsValidTIMP018FaderLEVEL_LEVEL_MAX_GAIN(inputValue))
				{
					_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN = inputValue;
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN;
			}

			set
			{
				// Same range and step as the maximum gain, but its default is the bottom of the
				// range, -65.
				decimal inputValue = value;
				if (inputValue > TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Max) { inputValue = TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Max; }
				if (inputValue < TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Min) { inputValue = TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Min; }
				if (IsValidTIMP018FaderLEVEL_LEVEL_MIN_GAIN(inputValue))
				{
					_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN = inputValue;
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP018FaderLEVEL.ID;
			}

			set
			{
				// ID_Min is 0, so the lower clamp never changes a uint; values above ID_Max are
				// pulled down to it.
				uint inputValue = value;
				if (inputValue > ID_Max) { inputValue = ID_Max; }
				if (inputValue < ID_Min) { inputValue = ID_Min; }
				if (IsValidID(inputValue))
				{
					_TIMP018FaderLEVEL.ID = inputValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _TIMP018FaderLEVEL.Label;
			}

			set
			{
				// No clamping here: a null or a string longer than 255 characters is ignored,
				// leaving the old label and raising no event.
				string inputValue = value;
				if (IsValidLabel(inputValue))
				{
					_TIMP018FaderLEVEL.Label = inputValue;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Gain range, default and step used by the setter and IsValidLEVEL_GAIN: -65 to 20 in
		/// steps of 0.5, default 0.
		/// </summary>
		public static decimal LEVEL_GAIN_Max
		{
			get { return 20.000M; }
		}

		public static decimal LEVEL_GAIN_Min
		{
			get { return -65.000M; }
		}

		public static decimal LEVEL_GAIN_Default
		{
			get { return 0.000M; }
		}

		public static decimal LEVEL_GAIN_Increment
		{
			get { return 0.500M; }
		}

		public static byte LEVEL_GAIN_Precision
		{
			get { return 1; }
		}

		public static bool LEVEL_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static uint LEVEL_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string LEVEL_GAIN_Description
		{
			get { return "GAIN"; }
		}

		/// <summary>
		/// Parameter number 1 matches the literal used for gain in the EPA config and macro
		/// strings.
		/// </summary>
		public static uint LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Width passed to ConvertNumberToString and ConvertStringToNumber for gain, and summed by
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint LEVEL_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint LEVEL_GAIN_PropertyID
		{
			get { return 54U; }
		}

		/// <summary>
		/// Mute takes 0, 1 or 2; it is EPA parameter 2 with a 3-wide field in the command text.
		/// </summary>
		public static byte LEVEL_MUTE_Max
		{
			get { return 2; }
		}

		public static byte LEVEL_MUTE_Min
		{
			get { return 0; }
		}

		public static byte LEVEL_MUTE_Default
		{
			get { return 0; }
		}

		public static byte LEVEL_MUTE_Increment
		{
			get { return 1; }
		}

		public static byte LEVEL_MUTE_Precision
		{
			get { return 1; }
		}

		public static bool LEVEL_MUTE_ReadOnly
		{
			get { return false; }
		}

		public static uint LEVEL_MUTE_ArrayCount
		{
			get { return 0; }
		}

		public static string LEVEL_MUTE_Description
		{
			get { return "MUTE"; }
		}

		public static uint LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}

		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint LEVEL_MUTE_PropertyID
		{
			get { return 2U; }
		}

		/// <summary>
		/// Maximum gain defaults to the top of the range, 20, and is EPA parameter 6 with a 6-wide
		/// field.
		/// </summary>
		public static decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Max
		{
			get { return 20.000M; }
		}

		public static decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Min
		{
			get { return -65.000M; }
		}

		public static decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Default
		{
			get { return 20.000M; }
		}

		public static decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get { return 0.500M; }
		}

		public static byte TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get { return 1; }
		}

		public static bool TIMP018FaderLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Description
		{
			get { return "MAX_GAIN"; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 6; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 486U; }
		}

		/// <summary>
		/// Minimum gain defaults to -65 and is EPA parameter 7 with a 6-wide field.
		/// </summary>
		public static decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Max
		{
			get { return 20.000M; }
		}

		public static decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Min
		{
			get { return -65.000M; }
		}

		public static decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Default
		{
			get { return -65.000M; }
		}

		public static decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get { return 0.500M; }
		}

		public static byte TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get { return 1; }
		}

		public static bool TIMP018FaderLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Description
		{
			get { return "MIN_GAIN"; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 7; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 487U; }
		}

		/// <summary>
		/// ID is not part of the EPA parameter set: its parameter number and field width are 0, so
		/// GetEPAPayloadLength adds nothing for it.
		/// </summary>
		public static uint ID_Max
		{
			get { return 4294967040U; }
		}

		public static uint ID_Min
		{
			get { return 0U; }
		}

		public static uint ID_Default
		{
			get { return 0U; }
		}

		public static uint ID_Increment
		{
			get { return 1U; }
		}

		public static byte ID_Precision
		{
			get { return 1; }
		}

		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		public static uint ID_ArrayCount
		{
			get { return 0; }
		}

		public static string ID_Description
		{
			get { return ""; }
		}

		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 1582U; }
		}

		/// <summary>
		/// For Label, Max and Min bound the string length, 0 to 255, as checked by IsValidLabel,
		/// not a numeric value.
		/// </summary>
		public static uint Label_Max
		{
			get { return 255U; }
		}

		public static uint Label_Min
		{
			get { return 0U; }
		}

		public static uint Label_Default
		{
			get { return 0U; }
		}

		public static uint Label_Increment
		{
			get { return 1U; }
		}

		public static byte Label_Precision
		{
			get { return 1; }
		}

		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		public static uint Label_ArrayCount
		{
			get { return 0; }
		}

		public static string Label_Description
		{
			get { return ""; }
		}

		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}

		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint Label_PropertyID
		{
			get { return 65538U; }
		}

		#endregion

		#region Public functions
		/// <summary>
		/// Writes each default through its setter, so PropertyChanged fires once per property for
		/// any existing subscriber; being virtual, derived classes can extend it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = LEVEL_GAIN_Default;
			LEVEL_MUTE = LEVEL_MUTE_Default;
			TIMP018FaderLEVEL_LEVEL_MAX_GAIN = TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Default;
			TIMP018FaderLEVEL_LEVEL_MIN_GAIN = TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Default;
			ID = ID_Default;
			Label = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so the source is not changed and each value
		/// is re-validated; a source value that fails a check leaves the current value in place.
		/// </summary>
		public void SetValues(CTIMP018FaderLEVEL timp018faderlevel)
		{
			LEVEL_GAIN = timp018faderlevel.LEVEL_GAIN;
			LEVEL_MUTE = timp018faderlevel.LEVEL_MUTE;
			TIMP018FaderLEVEL_LEVEL_MAX_GAIN = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_MAX_GAIN;
			TIMP018FaderLEVEL_LEVEL_MIN_GAIN = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_MIN_GAIN;
			ID = timp018faderlevel.ID;
			Label = timp018faderlevel.Label;
		}

		/// <summary>
		/// Compares the six stored fields directly, with Label compared by string value, so two
		/// distinct instances holding the same settings are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP018FaderLEVEL) &&
					(_TIMP018FaderLEVEL.LEVEL_GAIN == ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.LEVEL_GAIN) &&
					(_TIMP018FaderLEVEL.LEVEL_MUTE == ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.LEVEL_MUTE) &&
					(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN) &&
					(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN) &&
					(_TIMP018FaderLEVEL.ID == ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.ID) &&
					(_TIMP018FaderLEVEL.Label == ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.Label));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Ors the six field checks, so it returns true as soon as any one stored field passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return ((IsValidLEVEL_GAIN(_TIMP018FaderLEVEL.LEVEL_GAIN)) || 
					(IsValidLEVEL_MUTE(_TIMP018FaderLEVEL.LEVEL_MUTE)) || 
					(IsValidTIMP018FaderLEVEL_LEVEL_MAX_GAIN(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN)) || 
					(IsValidTIMP018FaderLEVEL_LEVEL_MIN_GAIN(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN)) || 
					(IsValidID(_TIMP018FaderLEVEL.ID)) || 
					(IsValidLabel(_TIMP018FaderLEVEL.Label)));
		}

		/// <summary>
		/// Builds the binary form: a fixed 53-byte block followed by the label as a nested string
		/// payload; returns false if any step throws.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ok = true;

			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018FaderLEVEL, 2);
			try
			{
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018FaderLEVEL.Label, 0);
				uint position = 0;
				// The fixed block is 16 + 1 + 16 + 16 + 4 = 53 bytes for gain, mute, maximum gain,
				// minimum gain and ID, plus the label payload's length.
				uint payLoadLength = 53 + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[payLoadLength];
				// Gains are narrowed from decimal to float and each takes a 16-byte slot, written
				// from the slot's start; SetPayloadData reads them back at the same offsets.
				BitConverter.GetBytes((float)_TIMP018FaderLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, position);
				position += 16;
				payload.Payload[(int)position++] = (byte)_TIMP018FaderLEVEL.LEVEL_MUTE;
				BitConverter.GetBytes((float)_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, position);
				position += 16;
				BitConverter.GetBytes((float)_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, position);
				position += 16;
				// ID sits at byte 49, after 16 + 1 + 16 + 16, and takes four bytes, so the label
				// begins at byte 53.
				BitConverter.GetBytes((uint)_TIMP018FaderLEVEL.ID).CopyTo(payload.Payload, position);
				position += sizeof(uint);
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, position);
				position += LabelPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData back through the setters, so out-of-range
		/// values are clamped and off-grid gains are dropped. isCopy keeps the current ID, and
		/// sendNotifications false silences per-property events and raises one TIMP018FaderLEVEL
		/// event at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ok = true;
			// A payload of another type is rejected with false and nothing changes.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018FaderLEVEL)
			{
				try
				{
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					
					uint position = 0;
					// Float to decimal: a gain sent as 3.5 comes back as 3.5 and passes the
					// 0.5-step check; fields already set stay set if a later read throws.
					LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position); position += 16;
					LEVEL_MUTE = (byte)payload.Payload[(int)position++];
					TIMP018FaderLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position); position += 16;
					TIMP018FaderLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position); position += 16;
					// When isCopy is true the ID bytes are skipped, but position still advances so
					// the label is read from byte 53.
					if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)position); } 
					position += sizeof(uint);
					// ByteArrayToPayload advances position by reference past the nested label
					// payload.
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					Label = Encoding.UTF8.GetString(LabelPayload.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP018FaderLEVEL");
					}

				}
				catch
				{
					// Restores notifications on failure so a throw mid-read does not leave events
					// switched off; no summary event is raised in this case.
					_SendNotification = true;
					ok = false;
				}
			}
			else
			{
				ok = false;
			}

			return ok;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends, never replaces, four lines for parameters 1, 2, 6 and 7 of sub-block 1. The
		/// gain lines use invariant culture so the decimal point is always a dot, and decimals keep
		/// their scale, so the default gain prints as 0.000.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP018FaderLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP018FaderLEVEL_LEVEL_MIN_GAIN);
		}

		/// <summary>
		/// Replaces configString with just 1 and the ID, for example 1,5.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		/// <summary>
		/// Only sub-block 1 with parameter 1, 2, 6 or 7 writes macrostring, as prefix, a comma and
		/// the value; any other pair leaves macrostring as passed in.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string prefixWithSubBlockAndParameterNumber = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
						break;
					case 6:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_MAX_GAIN);
						break;
					case 7:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_MIN_GAIN);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the field widths: 7 + 3 + 6 + 6 + 0 = 22, returned as the text 22.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint len = 0;
			len += LEVEL_GAIN_MaxParameterSize;
			len += LEVEL_MUTE_MaxParameterSize;
			len += TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
			len += TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
			len += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", len);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the four EPA values in the order gain, mute, maximum, minimum, each with its
			// MaxParameterSize width and the length of its current text; SetEPACommandPayload must
			// read them in the same order.
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, (LEVEL_GAIN.ToString().Length));
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, (LEVEL_MUTE.ToString().Length));
			payload = payload + C1Packet.ConvertNumberToString(TIMP018FaderLEVEL_LEVEL_MAX_GAIN, TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, (TIMP018FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length));
			payload = payload + C1Packet.ConvertNumberToString(TIMP018FaderLEVEL_LEVEL_MIN_GAIN, TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, (TIMP018FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length));
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the four fields back in write order; ConvertStringToNumber advances position,
			// and each result still goes through a setter. ID and Label are not part of this
			// format.
			int position = 0;
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, LEVEL_GAIN_MaxParameterSize);
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, LEVEL_MUTE_MaxParameterSize));
			TIMP018FaderLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018FaderLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}

		#endregion


		#region Private functions
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool valid = true;
			
			// Works in thousandths as Int64 so the step test is an integer modulo: -2.5 gives
			// -2500 % 500 = 0 and passes, while 0.3 gives 300 % 500 = 300 and fails.
			// Convert.ToInt64 rounds, so anything finer than 0.001 is rounded before the test.
			if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000)) ||
				(Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000)))
			{
				valid = false;
			}
			else
			{
				if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000)) != 0)
				{
					// An off-step value is still accepted if it equals Max, or equals Min when Min
					// and Max coincide; with -65 and 20 both on the 0.5 grid this adds no case for
					// the current bounds.
					if ((level_gain != LEVEL_GAIN_Max) &&
					   (!(LEVEL_GAIN_Min == LEVEL_GAIN_Max) || (level_gain != LEVEL_GAIN_Min)))
					{
						valid = false;
					}
				}
			}

			return valid;
		}

		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool valid = true;
			
			if ((level_mute < LEVEL_MUTE_Min) ||
				(level_mute > LEVEL_MUTE_Max))
			{
				valid = false;
			}
			else
			{
				// Step is 1, so the modulo test never fails and only the 0 to 2 range matters.
				if ((level_mute % LEVEL_MUTE_Increment) != 0)
				{
					if ((level_mute != LEVEL_MUTE_Max) &&
					   (!(LEVEL_MUTE_Min == LEVEL_MUTE_Max) || (level_mute != LEVEL_MUTE_Min)))
					{
						valid = false;
					}
				}
			}

			return valid;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_MAX_GAIN(decimal timp018faderlevel_level_max_gain)
		{
			bool valid = true;
			
			// Same thousandths check as IsValidLEVEL_GAIN, against the maximum gain's own bounds
			// and step.
			if ((Convert.ToInt64(timp018faderlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Min * 1000)) ||
				(Convert.ToInt64(timp018faderlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Max * 1000)))
			{
				valid = false;
			}
			else
			{
				if ((Convert.ToInt64(timp018faderlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Increment * 1000)) != 0)
				{
					if ((timp018faderlevel_level_max_gain != TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Max) &&
					   (!(TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Min == TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Max) || (timp018faderlevel_level_max_gain != TIMP018FaderLEVEL_LEVEL_MAX_GAIN_Min)))
					{
						valid = false;
					}
				}
			}

			return valid;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_MIN_GAIN(decimal timp018faderlevel_level_min_gain)
		{
			bool valid = true;
			
			// Same thousandths check as IsValidLEVEL_GAIN, against the minimum gain's own bounds
			// and step.
			if ((Convert.ToInt64(timp018faderlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Min * 1000)) ||
				(Convert.ToInt64(timp018faderlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Max * 1000)))
			{
				valid = false;
			}
			else
			{
				if ((Convert.ToInt64(timp018faderlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Increment * 1000)) != 0)
				{
					if ((timp018faderlevel_level_min_gain != TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Max) &&
					   (!(TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Min == TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Max) || (timp018faderlevel_level_min_gain != TIMP018FaderLEVEL_LEVEL_MIN_GAIN_Min)))
					{
						valid = false;
					}
				}
			}

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			// With step 1 and a uint argument, only the upper bound can reject.
			if ((id < ID_Min) ||
				(id > ID_Max))
			{
				valid = false;
			}
			else
			{
				if ((id % ID_Increment) != 0)
				{
					if ((id != ID_Max) &&
					   (!(ID_Min == ID_Max) || (id != ID_Min)))
					{
						valid = false;
					}
				}
			}

			return valid;
		}

		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			// Length counts UTF-16 code units, not bytes, so a 255-character label with non-ASCII
			// text passes even though its UTF-8 form is longer.
			if ((label == null) ||
				(label.Length < Label_Min) ||
				(label.Length > Label_Max)) 
			{
				valid = false;
			}

			return valid;
		}
		#endregion

		#region  interface INotifyPropertyChanged Memebers
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises only when there is a subscriber and SetPayloadData has not silenced
			// notifications.
			if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
#endregion
	}
}
