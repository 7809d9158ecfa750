/*
 * Stores a block of six settings (gain, mute, maximum gain, minimum gain, a numeric id and a text
 * label) and converts them between properties, a binary packet payload and comma-separated EPA
 * text. Writes from SetDefaultValues, SetValues, SetPayloadData and SetEPACommandPayload all go
 * through the public setters. Those setters clamp to the static _Min/_Max values, check the step
 * with the protected IsValid helpers and then raise PropertyChanged. The static descriptors hold
 * each field's range, step, parameter number and text width. The parameter numbers 1, 2, 6 and 7
 * are repeated as literals in the EPA text methods. SetPayloadData can mute per-field
 * notifications through _SendNotification and raise one summary change instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{				
	public class CTIMP013FaderLEVEL : INotifyPropertyChanged
	{
		public CTIMP013FaderLEVEL()
		{
			// Written straight to the backing field so Label is never the struct default of null,
			// even if an override of the virtual SetDefaultValues leaves Label alone.
			_TIMP013FaderLEVEL.Label = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() first applies the defaults, then every field is copied through the setters, Id
		/// and Label included. PropertyChanged subscribers are not copied, and the source must not
		/// be null because its members are read directly.
		/// </summary>
		public CTIMP013FaderLEVEL(CTIMP013FaderLEVEL timp013faderlevel) : this()
		{
			SetValues(timp013faderlevel);
		}
		
		~CTIMP013FaderLEVEL()
		{
		}

		#region Public properties

		public decimal LEVEL_GAIN {
			get {
				return _TIMP013FaderLEVEL.LEVEL_GAIN;
			}
			set {
				// Clamping comes first, so in practice only the 0.5 step can reject a value: 25 is
				// stored as 20 and -70 as -65, but 3.2 is dropped silently, keeping the old value
				// with no event. An accepted value raises PropertyChanged even when it equals the
				// current one.
				if(value > LEVEL_GAIN_Max) {
					value = LEVEL_GAIN_Max;
				}
				if(value < LEVEL_GAIN_Min) {
					value = LEVEL_GAIN_Min;
				}
				if(IsValidLEVEL_GAIN(value)) {
					_TIMP013FaderLEVEL.LEVEL_GAIN = value;
					OnPropertyChanged("LEVEL_GAIN");
				}								
			}
		}
		
		public byte LEVEL_MUTE {
			get {
				return _TIMP013FaderLEVEL.LEVEL_MUTE;
			}
			set {
				// Clamped to 0..2 and stepped by 1, so every clamped byte passes; a write of 5
				// stores 2.
				if(value > LEVEL_MUTE_Max) {
					value = LEVEL_MUTE_Max;
				}
				if(value < LEVEL_MUTE_Min) {
					value = LEVEL_MUTE_Min;
				}
				if(IsValidLEVEL_MUTE(value)) {
					_TIMP013FaderLEVEL.LEVEL_MUTE = value;
					OnPropertyChanged("LEVEL_MUTE");
				}								
			}
		}
		
		public decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN {
			get {
				return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN;
			}
			set {
				// Same range and 0.5 step as LEVEL_GAIN; the max and min gain setters each check
				// only their own limits.
				if(value > TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Max) {
					value = TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Max;
				}
				if(value < TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Min) {
					value = TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Min;
				}
				if(IsValidTIMP013FaderLEVEL_LEVEL_MAX_GAIN(value)) {
					_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN = value;
					OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_MAX_GAIN");
				}								
			}
		}
		
		/// <summary>
		/// Defaults to -65, the bottom of the range, while max gain defaults to 20, the top.
		/// </summary>
		public decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN {
			get {
				return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN;
			}
			set {
				if(value > TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Max) {
					value = TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Max;
				}
				if(value < TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Min) {
					value = TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Min;
				}
				if(IsValidTIMP013FaderLEVEL_LEVEL_MIN_GAIN(value)) {
					_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN = value;
					OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_MIN_GAIN");
				}								
			}
		}
		
		public uint Id {
			get {
				return _TIMP013FaderLEVEL.Id;
			}
			set {
				// Values above ID_Max are clamped down to it, and with a step of 1 every value
				// from 0 to ID_Max is then accepted.
				if(value > ID_Max) {
					value = ID_Max;
				}
				if(value < ID_Min) {
					value = ID_Min;
				}
				if(IsValidID(value)) {
					_TIMP013FaderLEVEL.Id = value;
					OnPropertyChanged("Id");
				}								
			}
		}
		
		public string Label {
			get {
				return _TIMP013FaderLEVEL.Label;
			}
			set {
				// Not clamped: null or a string longer than Label_Max characters is rejected, the
				// old label stays and no event is raised.
				if(IsValidLabel(value)) {
					_TIMP013FaderLEVEL.Label = value;
					OnPropertyChanged("Label");
				}								
			}
		}
		

		#endregion
		
		#region Private property accessors

		/// <summary>
		/// Backing store read by the getters, Equals and the payload writers. As a struct it sits
		/// inline in each instance, and its string member starts as null.
		/// </summary>
		private STIMP013FaderLEVEL _TIMP013FaderLEVEL;


		/// <summary>
		/// Min, Max and Increment here and in the matching descriptors below drive both the setter
		/// clamp and the IsValid step check, so changing one changes both.
		/// </summary>
		public static decimal LEVEL_GAIN_Max {
			get {
				return 20; 
			}
		}
		public static decimal LEVEL_GAIN_Min {
			get {
				return -65; 
			}
		}
		public static decimal LEVEL_GAIN_Default {
			get {
				return 0; 
			}
		}
		public static decimal LEVEL_GAIN_Increment {
			get {
				return 0.5M; 
			}
		}
		public static byte LEVEL_GAIN_Precision {
			get {
				return 1; 
			}
		}
		public static bool LEVEL_GAIN_ReadOnly {
			get {
				return false; 
			}
		}
		public static uint LEVEL_GAIN_ArrayCount {
			get {
				return 0; 
			}
		}
		public static string LEVEL_GAIN_Description {
			get {
				return "GAIN"; 
			}
		}
		
		/// <summary>
		/// Parameter number 1 also appears as a literal in GetEPAConfigString and
		/// GetEPAMacroString, which must be kept in step with it; the same holds for 2, 6 and 7.
		/// </summary>
		public static uint LEVEL_GAIN_ParameterNumber {
			get {
				return 1; 
			}
		}
	
		/// <summary>
		/// Text width for gain in the EPA command payload; GetEPAPayloadLength adds it to the other
		/// widths.
		/// </summary>
		public static uint LEVEL_GAIN_MaxParameterSize {
			get {
				return 7; 
			}
		}
		
		public static uint LEVEL_GAIN_PropertyID {
			get {
				return 54; 
			}
		}
		
		
		public static byte LEVEL_MUTE_Max {
			get {
				return 2; 
			}
		}
		public static byte LEVEL_MUTE_Min {
			get {
				return 0; 
			}
		}
		public static byte LEVEL_MUTE_Default {
			get {
				return 0; 
			}
		}
		public static byte LEVEL_MUTE_Increment {
			get {
				return 1; 
			}
		}
		public static byte LEVEL_MUTE_Precision {
			get {
				return 1; 
			}
		}
		public static bool LEVEL_MUTE_ReadOnly {
			get {
				return false; 
			}
		}
		public static uint LEVEL_MUTE_ArrayCount {
			get {
				return 0; 
			}
		}
		public static string LEVEL_MUTE_Description {
			get {
				return "MUTE"; 
			}
		}
		
		public static uint LEVEL_MUTE_ParameterNumber {
			get {
				return 2; 
			}
		}
	
		public static uint LEVEL_MUTE_MaxParameterSize {
			get {
				return 3; 
			}
		}
		
		public static uint LEVEL_MUTE_PropertyID {
			get {
				return 2; 
			}
		}
		
		
		public static decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Max {
			get {
				return 20; 
			}
		}
		public static decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Min {
			get {
				return -65; 
			}
		}
		public static decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Default {
			get {
				return 20; 
			}
		}
		public static decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Increment {
			get {
				return 0.5M; 
			}
		}
		public static byte TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Precision {
			get {
				return 1; 
			}
		}
		public static bool TIMP013FaderLEVEL_LEVEL_MAX_GAIN_ReadOnly {
			get {
				return false; 
			}
		}
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_ArrayCount {
			get {
				return 0; 
			}
		}
		public static string TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Description {
			get {
				return "MAX_GAIN"; 
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber {
			get {
				return 6; 
			}
		}
	
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize {
			get {
				return 6; 
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_PropertyID {
			get {
				return 476; 
			}
		}
		
		
		public static decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Max {
			get {
				return 20; 
			}
		}
		public static decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Min {
			get {
				return -65; 
			}
		}
		public static decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Default {
			get {
				return -65; 
			}
		}
		public static decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Increment {
			get {
				return 0.5M; 
			}
		}
		public static byte TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Precision {
			get {
				return 1; 
			}
		}
		public static bool TIMP013FaderLEVEL_LEVEL_MIN_GAIN_ReadOnly {
			get {
				return false; 
			}
		}
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_ArrayCount {
			get {
				return 0; 
			}
		}
		public static string TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Description {
			get {
				return "MIN_GAIN"; 
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber {
			get {
				return 7; 
			}
		}
	
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize {
			get {
				return 6; 
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_PropertyID {
			get {
				return 477; 
			}
		}
		
		
		public static uint ID_Max {
			get {
				return 4294967040; 
			}
		}
		public static uint ID_Min {
			get {
				return 0; 
			}
		}
		public static uint ID_Default {
			get {
				return 0; 
			}
		}
		public static uint ID_Increment {
			get {
				return 1; 
			}
		}
		public static byte ID_Precision {
			get {
				return 1; 
			}
		}
		public static bool ID_ReadOnly {
			get {
				return false; 
			}
		}
		public static uint ID_ArrayCount {
			get {
				return 0; 
			}
		}
		public static string ID_Description {
			get {
				return ""; 
			}
		}
		
		public static uint ID_ParameterNumber {
			get {
				return 0; 
			}
		}
	
		public static uint ID_MaxParameterSize {
			get {
				return 0; 
			}
		}
		
		public static uint ID_PropertyID {
			get {
				return 1582; 
			}
		}
		
		
		/// <summary>
		/// For Label these limits bound the string length, not a numeric value.
		/// </summary>
		public static uint Label_Max {
			get {
				return 255; 
			}
		}
		public static uint Label_Min {
			get {
				return 0; 
			}
		}
		public static uint Label_Default {
			get {
				return 0; 
			}
		}
		public static uint Label_Increment {
			get {
				return 1; 
			}
		}
		public static byte Label_Precision {
			get {
				return 1; 
			}
		}
		public static bool Label_ReadOnly {
			get {
				return false; 
			}
		}
		public static uint Label_ArrayCount {
			get {
				return 0; 
			}
		}
		public static string Label_Description {
			get {
				return ""; 
			}
		}
		
		public static uint Label_ParameterNumber {
			get {
				return 0; 
			}
		}
	
		public static uint Label_MaxParameterSize {
			get {
				return 0; 
			}
		}
		
		public static uint Label_PropertyID {
			get {
				return 65538; 
			}
		}
		
		

		#endregion	
		
		#region Public methods
		
		/// <summary>
		/// Runs every assignment through its setter, so each value is checked and raises
		/// PropertyChanged if anyone is subscribed. The numeric literals repeat the _Default values
		/// and must change with them.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = (decimal)0;
			LEVEL_MUTE = (byte)0;
			TIMP013FaderLEVEL_LEVEL_MAX_GAIN = (decimal)20;
			TIMP013FaderLEVEL_LEVEL_MIN_GAIN = (decimal)-65;
			Id = (uint)0;
			Label = "";
		}
		
		/// <summary>
		/// Copies gain, mute, max gain, min gain, Id and Label in that order. Each goes through its
		/// setter, so the source values are checked again and subscribers see one event per field.
		/// </summary>
		public void SetValues(CTIMP013FaderLEVEL timp013faderlevel)
		{
			LEVEL_GAIN = timp013faderlevel.LEVEL_GAIN;
			LEVEL_MUTE = timp013faderlevel.LEVEL_MUTE;
			TIMP013FaderLEVEL_LEVEL_MAX_GAIN = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_MAX_GAIN;
			TIMP013FaderLEVEL_LEVEL_MIN_GAIN = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_MIN_GAIN;
			Id = timp013faderlevel.Id;
			Label = timp013faderlevel.Label;
		}
		
		/// <summary>
		/// Compares all six stored fields, Id and Label included. Null or any object that is not a
		/// CTIMP013FaderLEVEL gives false, while derived instances pass the type check.
		/// </summary>
		public override bool Equals(object other)
		{
			if(!(other is CTIMP013FaderLEVEL)) {
				return false;
			}
			
			return (_TIMP013FaderLEVEL.LEVEL_GAIN == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.LEVEL_GAIN
			 && _TIMP013FaderLEVEL.LEVEL_MUTE == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.LEVEL_MUTE
			 && _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN
			 && _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN
			 && _TIMP013FaderLEVEL.Id == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.Id
			 && _TIMP013FaderLEVEL.Label == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.Label);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidLEVEL_GAIN(_TIMP013FaderLEVEL.LEVEL_GAIN) 
			 || IsValidLEVEL_MUTE(_TIMP013FaderLEVEL.LEVEL_MUTE) 
			 || IsValidTIMP013FaderLEVEL_LEVEL_MAX_GAIN(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN) 
			 || IsValidTIMP013FaderLEVEL_LEVEL_MIN_GAIN(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN) 
			 || IsValidID(_TIMP013FaderLEVEL.Id) 
			 || IsValidLabel(_TIMP013FaderLEVEL.Label) );
		}
		
		
				
		
		/// <summary>
		/// Writes the stored values into a payload of type 0x48B. SetPayloadData reads it back
		/// offset for offset, so the two must change together. Any exception is caught and reported
		/// as false, and the payload may then be only partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
		{				
			bool		success = true;
			UInt32		index;
			UInt32		payloadLength;
		
			C1Packet.InitPayload(out payload, 0x48B, 2);
			try {
					
				C1Packet.SPayload string0Payload = C1Packet.CreateStringPayload(_TIMP013FaderLEVEL.Label, 0);
				
				// Fixed part is 16 + 1 + 16 + 16 + 4 = 53 bytes: gain at 0, mute at 16, max gain
				// at 17, min gain at 33 and Id at 49. The label's string payload follows from
				// offset 53.
				payloadLength = 4 * 4 + 1 + 4 * 4 + 4 * 4 + 4;
				payloadLength += string0Payload.Header.PayloadLength;
						
				payload.Payload = new byte[payloadLength];
				index = 0;
				// Gain is narrowed to a 4-byte float in platform byte order; 0.5 steps are exact
				// in float, so -12.5 round-trips unchanged. The index then skips the whole 16-byte
				// slot, leaving 12 bytes zero.
				BitConverter.GetBytes((float)_TIMP013FaderLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index);
				index += 4 * 4;
				payload.Payload[index++] = _TIMP013FaderLEVEL.LEVEL_MUTE;
				BitConverter.GetBytes((float)_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
				index += 4 * 4;
				BitConverter.GetBytes((float)_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
				index += 4 * 4;
				// Id is written as a 4-byte unsigned integer in platform byte order.
				BitConverter.GetBytes(_TIMP013FaderLEVEL.Id).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(string0Payload).CopyTo(payload.Payload, index);
				index += string0Payload.Header.PayloadLength;
	
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch {
				success = false;
			}

			return success;
		}
		
		/// <summary>
		/// Reads a 0x48B payload back through the setters, so each value is clamped and
		/// step-checked again. Any other payload type returns false and changes nothing. On an
		/// exception, fields already assigned keep their new values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
		{
			bool		success = true;
			UInt32		index;
		
			if(payload.Header.PayloadType == 0x48B) {
				try {
					// When sendNotifications is false, per-field events are muted while loading
					// and one change named TIMP013FaderLEVEL is raised at the end.
					if(!sendNotifications)
					{
						_SendNotification = false;							
					}
					
					index = 0;
					// A NaN or infinite float makes the cast to decimal throw OverflowException,
					// which lands in the catch.
					LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 4 * 4;
					LEVEL_MUTE = payload.Payload[index++];
					TIMP013FaderLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 4 * 4;
					TIMP013FaderLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 4 * 4;
					// With isCopy the current Id is kept, but the index still moves past its four
					// bytes so the label is read from offset 53.
					if(!isCopy) {
						Id = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					// ByteArrayToPayload advances index past the label's string payload, whose
					// bytes are decoded as UTF-8.
					C1Packet.SPayload string0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(string0Payload.Payload);
					
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013FaderLEVEL");
					}
				}
				catch {
					// Turns notifications back on so a failed load leaves the object able to raise
					// events; no summary event is sent on failure.
					if(!sendNotifications)
					{
						_SendNotification = true;
					}
					success = false;
				}
			}
			else {
				success = false;
			}
			
			return success;
		}
		
		
		
		/// <summary>
		/// Builds the prefix "1,Id," and appends one line per parameter; for example, Id 5 and gain
		/// -12.5 give "1,5,1,1,-12.5" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 1, Id);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString rather than replacing it, and a null string concatenates as
		/// empty. Id and Label are not emitted. Gains use the invariant culture, so the decimal
		/// separator is always a dot and never clashes with the commas.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN);
			// Mute is a byte with no decimal separator, so no culture is passed.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP013FaderLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP013FaderLEVEL_LEVEL_MIN_GAIN);
		}
		
		
		
		/// <summary>
		/// Overwrites configString instead of appending and has no trailing comma; for example, Id
		/// 5 gives "1,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 1, Id);			
		}
		
		
		
		/// <summary>
		/// Only subblock 1 with parameter 1, 2, 6 or 7 sets macrostring, to "prefix,value"; for
		/// example, prefix M and gain 3.5 give "M,3.5". Any other combination leaves the caller's
		/// string unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{			
			string commandPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 1)
			{
				switch(parameterNumber)
				{
					
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
						break;
					case 6:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013FaderLEVEL_LEVEL_MAX_GAIN);
						break;
					case 7:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013FaderLEVEL_LEVEL_MIN_GAIN);
						break;
				}
			}
		}
		
		/// <summary>
		/// Sums the text widths 7 + 3 + 6 + 6 + 0 = 22 and returns "22". Because Id contributes 0,
		/// this matches the four widths GetEPACommandPayload passes.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{			
			UInt32 length = LEVEL_GAIN_MaxParameterSize 
			 + LEVEL_MUTE_MaxParameterSize 
			 + TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize 
			 + TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize 
			 + ID_MaxParameterSize;
					
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Fields are appended in the order gain, mute, max gain, min gain, each at its
		/// MaxParameterSize width. SetEPACommandPayload reads the same order and widths, so
		/// the two must change together.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The last argument is the length of the value's current-culture text, for example 5
			// for -12.5, passed next to the fixed width 7.
			payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013FaderLEVEL_LEVEL_MAX_GAIN, TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013FaderLEVEL_LEVEL_MIN_GAIN, TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}
		
		/// <summary>
		/// Reads the four values in the order and widths GetEPACommandPayload writes, with
		/// ConvertStringToNumber advancing index. Each value goes through its setter, so it is
		/// clamped and step-checked.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{			
			int index = 0;
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a number outside 0..255 before the
			// setter can clamp it, and nothing here catches that.
			LEVEL_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize) );
			TIMP013FaderLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013FaderLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			
		}
	
		
		#endregion
		
		#region Protected helper methods
		
		
		/// <summary>
		/// Scales by 1000 and converts to Int64 so the step test is an exact integer modulus. For
		/// example, -64.5 gives -64500 % 500 = 0 and passes, while 3.2 gives 3200 % 500 = 200 and
		/// fails. A value equal to Max skips the step test.
		/// </summary>
		protected bool IsValidLEVEL_GAIN(decimal level_gain) 
		{
			bool valid = true;
			if(Convert.ToInt64(level_gain*(decimal)1000.0) < Convert.ToInt64(LEVEL_GAIN_Min*(decimal)1000.0) || Convert.ToInt64(level_gain*(decimal)1000.0) > Convert.ToInt64(LEVEL_GAIN_Max*(decimal)1000.0)) {

				valid = false;
			}
			else if (Convert.ToInt64(level_gain*(decimal)1000.0) % Convert.ToInt64(LEVEL_GAIN_Increment*(decimal)1000.0) != 0 && level_gain != LEVEL_GAIN_Max) {
				valid = false;
			}
						
			return valid;
		}
		
		/// <summary>
		/// With range 0..2 and step 1, every byte in range passes.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute) 
		{
			bool valid = true;
			if(level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max) {

				valid = false;
			}
			else if (level_mute % LEVEL_MUTE_Increment != 0 && level_mute != LEVEL_MUTE_Max) {
				valid = false;
			}
						
			return valid;
		}
		
		/// <summary>
		/// Same scaled range and step check as IsValidLEVEL_GAIN, against the max gain limits.
		/// </summary>
		protected bool IsValidTIMP013FaderLEVEL_LEVEL_MAX_GAIN(decimal timp013faderlevel_level_max_gain) 
		{
			bool valid = true;
			if(Convert.ToInt64(timp013faderlevel_level_max_gain*(decimal)1000.0) < Convert.ToInt64(TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Min*(decimal)1000.0) || Convert.ToInt64(timp013faderlevel_level_max_gain*(decimal)1000.0) > Convert.ToInt64(TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Max*(decimal)1000.0)) {

				valid = false;
			}
			else if (Convert.ToInt64(timp013faderlevel_level_max_gain*(decimal)1000.0) % Convert.ToInt64(TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Increment*(decimal)1000.0) != 0 && timp013faderlevel_level_max_gain != TIMP013FaderLEVEL_LEVEL_MAX_GAIN_Max) {
				valid = false;
			}
						
			return valid;
		}
		
		/// <summary>
		/// Same scaled check, against the min gain limits.
		/// </summary>
		protected bool IsValidTIMP013FaderLEVEL_LEVEL_MIN_GAIN(decimal timp013faderlevel_level_min_gain) 
		{
			bool valid = true;
			if(Convert.ToInt64(timp013faderlevel_level_min_gain*(decimal)1000.0) < Convert.ToInt64(TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Min*(decimal)1000.0) || Convert.ToInt64(timp013faderlevel_level_min_gain*(decimal)1000.0) > Convert.ToInt64(TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Max*(decimal)1000.0)) {

				valid = false;
			}
			else if (Convert.ToInt64(timp013faderlevel_level_min_gain*(decimal)1000.0) % Convert.ToInt64(TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Increment*(decimal)1000.0) != 0 && timp013faderlevel_level_min_gain != TIMP013FaderLEVEL_LEVEL_MIN_GAIN_Max) {
				valid = false;
			}
						
			return valid;
		}
		
		/// <summary>
		/// Step 1 means every value from 0 to ID_Max passes.
		/// </summary>
		protected bool IsValidID(uint id) 
		{
			bool valid = true;
			if(id < ID_Min || id > ID_Max) {

				valid = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max) {
				valid = false;
			}
						
			return valid;
		}
		
		/// <summary>
		/// Label_Min is 0, so only null or a length above 255 fails.
		/// </summary>
		protected bool IsValidLabel(string label) 
		{
			bool valid = true;
			if(label==null || label.Length < Label_Min || label.Length > Label_Max) {
				valid = false;
			}
			return valid;
		}

		#endregion
		
		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises only when there is a subscriber and _SendNotification is on. Changes made while
		/// SetPayloadData has muted it are dropped, not queued.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		
		#region Data Members

		/// <summary>
		/// Field order and Pack=1 do not shape the binary payload, which GetPayloadData builds byte
		/// by byte at its own offsets.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013FaderLEVEL 
		{
			public decimal	LEVEL_GAIN;
			public byte	LEVEL_MUTE;
			public decimal	TIMP013FaderLEVEL_LEVEL_MAX_GAIN;
			public decimal	TIMP013FaderLEVEL_LEVEL_MIN_GAIN;
			public UInt32	Id;
			public string	Label;
		}
		
		/// <summary>
		/// Only SetPayloadData clears this flag, and it sets it back to true on both its success
		/// and failure paths.
		/// </summary>
		bool _SendNotification = true;

		
		#endregion
	
	}
}
