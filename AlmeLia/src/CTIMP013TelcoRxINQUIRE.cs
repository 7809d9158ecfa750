/*
 * Wraps one Telco-Rx INQUIRE record (dialed digits, caller ID, direction, off-hook duration, hook
 * state, plus an ID and a label) and moves it between three forms: validated properties that raise
 * change events, a binary C1Packet payload of type 547, and fixed-width EPA text strings. Every
 * value lives in one private struct; the setters clamp or reject input before it is stored there.
 * GetPayloadData and GetEPACommandPayload read that struct, and SetPayloadData and
 * SetEPACommandPayload write back through the setters. Each writer and its reader must use the
 * same field order and widths. A shared flag lets a bulk load suppress per-property events and
 * raise one combined event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AlmeLia
{
	// Telco-Rx INQUIRE

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]	
	struct STIMP013TelcoRxINQUIRE
	{
        /// <summary>
        /// Length limits enforced by the property setters: at most 128 characters here and 256 for
        /// the caller ID.
        /// </summary>
        public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
        public string INQUIRE_CALLER_ID;
        /// <summary>
        /// Both byte fields here and at INQUIRE_HOOK are clamped to 0 or 1 by their setters.
        /// </summary>
        public byte INQUIRE_DIRECTION;
        public uint INQUIRE_OFF_HOOK_DURATION;
        public byte INQUIRE_HOOK;
        public uint ID;
        public string Label;
	}
	
	public class CTIMP013TelcoRxINQUIRE : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property. Equals, GetHashCode and both payload writers read it
		/// directly, so they see exactly what the setters let through.
		/// </summary>
		STIMP013TelcoRxINQUIRE _TIMP013TelcoRxINQUIRE;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. SetPayloadData clears it while loading a
		/// payload and sets it back afterwards, including when an exception occurs.
		/// </summary>
		bool _SendNotification = true;		
		
		// Constructors
		public CTIMP013TelcoRxINQUIRE()
		{
			// The three strings are made non-null before the virtual SetDefaultValues runs, so an
			// override that leaves a string unset still gets an empty string rather than null.
			_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = string.Empty;
			_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID = string.Empty;
			_TIMP013TelcoRxINQUIRE.Label = string.Empty;
			SetDefaultValues();
		}

		// Copy Constructor
		public CTIMP013TelcoRxINQUIRE(CTIMP013TelcoRxINQUIRE timp013telcorxinquire) : this()
		{
			// this() has already applied the defaults. Copying through the setters revalidates
			// every value, ID included. A null argument throws on the first read.
			SetValues(timp013telcorxinquire);
		}

		// Destructor
		~CTIMP013TelcoRxINQUIRE()
		{
		}

		// Properties
		public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
		{
			get { return _TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK; }
			set
			{
				string inquire_digits_dialed_since_off_hook = value;
				// A null string or one longer than 128 characters is dropped without an error: the
				// old value stays and no event is raised.
				if (IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(inquire_digits_dialed_since_off_hook))
				{
					_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = inquire_digits_dialed_since_off_hook;
					OnPropertyChanged("INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK");
				}
			}
		}

		public string INQUIRE_CALLER_ID
		{
			get { return _TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID; }
			set
			{
				string inquire_caller_id = value;
				// The same rule with a 256-character limit: a 257-character caller ID leaves the
				// stored value and raises no event.
				if (IsValidINQUIRE_CALLER_ID(inquire_caller_id))
				{
					_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID = inquire_caller_id;
					OnPropertyChanged("INQUIRE_CALLER_ID");
				}
			}
		}

		public byte INQUIRE_DIRECTION
		{
			get { return _TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION; }
			set
			{
				byte inquire_direction = value;
				// Out-of-range values are clamped rather than rejected, so 5 is stored as 1. After
				// clamping, the validity check always passes with the current limits. The event
				// fires even when the value does not change.
				if (inquire_direction > INQUIRE_DIRECTION_Max) inquire_direction = INQUIRE_DIRECTION_Max;
				if (inquire_direction < INQUIRE_DIRECTION_Min) inquire_direction = INQUIRE_DIRECTION_Min;
				if (IsValidINQUIRE_DIRECTION(inquire_direction))
				{
					_TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION = inquire_direction;
					OnPropertyChanged("INQUIRE_DIRECTION");
				}
			}
		}

		public uint INQUIRE_OFF_HOOK_DURATION
		{
			get { return _TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION; }
			set
			{
				uint inquire_off_hook_duration = value;
				// Clamped to 99999999 (eight digits), so it always fits the 10-character EPA
				// field.
				if (inquire_off_hook_duration > INQUIRE_OFF_HOOK_DURATION_Max) inquire_off_hook_duration = INQUIRE_OFF_HOOK_DURATION_Max;
				if (inquire_off_hook_duration < INQUIRE_OFF_HOOK_DURATION_Min) inquire_off_hook_duration = INQUIRE_OFF_HOOK_DURATION_Min;
				if (IsValidINQUIRE_OFF_HOOK_DURATION(inquire_off_hook_duration))
				{
					_TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION = inquire_off_hook_duration;
					OnPropertyChanged("INQUIRE_OFF_HOOK_DURATION");
				}
			}
		}

		public byte INQUIRE_HOOK
		{
			get { return _TIMP013TelcoRxINQUIRE.INQUIRE_HOOK; }
			set
			{
				byte inquire_hook = value;
				// The same clamping as INQUIRE_DIRECTION: any value above 1 becomes 1.
				if (inquire_hook > INQUIRE_HOOK_Max) inquire_hook = INQUIRE_HOOK_Max;
				if (inquire_hook < INQUIRE_HOOK_Min) inquire_hook = INQUIRE_HOOK_Min;
				if (IsValidINQUIRE_HOOK(inquire_hook))
				{
					_TIMP013TelcoRxINQUIRE.INQUIRE_HOOK = inquire_hook;
					OnPropertyChanged("INQUIRE_HOOK");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP013TelcoRxINQUIRE.ID; }
			set
			{
				uint id = value;
				// Only the upper clamp can change a uint here, for example uint.MaxValue is stored
				// as 4294967040.
				if (id > ID_Max) id = ID_Max;
				if (id < ID_Min) id = ID_Min;
				if (IsValidID(id))
				{
					_TIMP013TelcoRxINQUIRE.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get { return _TIMP013TelcoRxINQUIRE.Label; }
			set
			{
				string label = value;
				// Labels longer than 255 characters, or null, are ignored.
				if (IsValidLabel(label))
				{
					_TIMP013TelcoRxINQUIRE.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		
		// Validations: Limits
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Max { get {return 128;} }
		/// <summary>
		/// For the string fields, Min and Max bound the length in characters, not a numeric value.
		/// </summary>
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Min { get {return 0;} }
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Default { get {return 1;} }
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Increment { get {return 1;} }
		public static byte INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Precision { get {return 1;} }
		public static uint INQUIRE_CALLER_ID_Max { get {return 256;} }
		public static uint INQUIRE_CALLER_ID_Min { get {return 0;} }
		public static uint INQUIRE_CALLER_ID_Default { get {return 1;} }
		public static uint INQUIRE_CALLER_ID_Increment { get {return 1;} }
		public static byte INQUIRE_CALLER_ID_Precision { get {return 1;} }
		public static byte INQUIRE_DIRECTION_Max { get {return 1;} }
		public static byte INQUIRE_DIRECTION_Min { get {return 0;} }
		public static byte INQUIRE_DIRECTION_Default { get {return 0;} }
		public static byte INQUIRE_DIRECTION_Increment { get {return 1;} }
		public static byte INQUIRE_DIRECTION_Precision { get {return 1;} }
		public static uint INQUIRE_OFF_HOOK_DURATION_Max { get {return 99999999;} }
		public static uint INQUIRE_OFF_HOOK_DURATION_Min { get {return 0;} }
		public static uint INQUIRE_OFF_HOOK_DURATION_Default { get {return 0;} }
		public static uint INQUIRE_OFF_HOOK_DURATION_Increment { get {return 1;} }
		public static byte INQUIRE_OFF_HOOK_DURATION_Precision { get {return 1;} }
		public static byte INQUIRE_HOOK_Max { get {return 1;} }
		public static byte INQUIRE_HOOK_Min { get {return 0;} }
		public static byte INQUIRE_HOOK_Default { get {return 0;} }
		public static byte INQUIRE_HOOK_Increment { get {return 1;} }
		public static byte INQUIRE_HOOK_Precision { get {return 1;} }
		public static uint ID_Max { get {return 4294967040;} }
		public static uint ID_Min { get {return 0;} }
		public static uint ID_Default { get {return 0;} }
		public static uint ID_Increment { get {return 1;} }
		public static byte ID_Precision { get {return 1;} }
		public static uint Label_Max { get {return 255;} }
		public static uint Label_Min { get {return 0;} }
		public static uint Label_Default { get {return 0;} }
		public static uint Label_Increment { get {return 1;} }
		public static byte Label_Precision { get {return 1;} }
	
		// Validations: ReadOnly
		public static bool INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ReadOnly { get {return true;} }
		/// <summary>
		/// These flags are metadata only: the setters in this class do not consult them, so ID and
		/// Label are just as writable as the rest.
		/// </summary>
		public static bool INQUIRE_CALLER_ID_ReadOnly { get {return true;} }
		public static bool INQUIRE_DIRECTION_ReadOnly { get {return true;} }
		public static bool INQUIRE_OFF_HOOK_DURATION_ReadOnly { get {return true;} }
		public static bool INQUIRE_HOOK_ReadOnly { get {return true;} }
		public static bool ID_ReadOnly { get {return false;} }
		public static bool Label_ReadOnly { get {return false;} }

		// Validations: Array Counts
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ArrayCount { get {return 0;} }	
		public static uint INQUIRE_CALLER_ID_ArrayCount { get {return 0;} }	
		public static uint INQUIRE_DIRECTION_ArrayCount { get {return 0;} }	
		public static uint INQUIRE_OFF_HOOK_DURATION_ArrayCount { get {return 0;} }	
		public static uint INQUIRE_HOOK_ArrayCount { get {return 0;} }	
		public static uint ID_ArrayCount { get {return 0;} }	
		public static uint Label_ArrayCount { get {return 0;} }	
				
		// Descriptions
		public static string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Description {get {return "DIGITS_DIALED_SINCE_OFF_HOOK";}}	
		public static string INQUIRE_CALLER_ID_Description {get {return "CALLER_ID";}}	
		public static string INQUIRE_DIRECTION_Description {get {return "DIRECTION";}}	
		public static string INQUIRE_OFF_HOOK_DURATION_Description {get {return "OFF_HOOK_DURATION";}}	
		public static string INQUIRE_HOOK_Description {get {return "HOOK";}}	
		public static string ID_Description {get {return "";}}	
		public static string Label_Description {get {return "";}}	

		// Protocol Parameter Number
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber { get {return 1;} }
		/// <summary>
		/// Parameter numbers 1 to 5 are the case values GetEPAMacroString switches on. ID and Label
		/// have 0, so no macro string reaches them.
		/// </summary>
		public static uint INQUIRE_CALLER_ID_ParameterNumber { get {return 2;} }
		public static uint INQUIRE_DIRECTION_ParameterNumber { get {return 3;} }
		public static uint INQUIRE_OFF_HOOK_DURATION_ParameterNumber { get {return 4;} }
		public static uint INQUIRE_HOOK_ParameterNumber { get {return 5;} }
		public static uint ID_ParameterNumber { get {return 0;} }
		public static uint Label_ParameterNumber { get {return 0;} }

		// Protocol Payload Size
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize {get {return 128;}}
		/// <summary>
		/// The string sizes match the PadRight widths in GetEPACommandPayload and the Substring
		/// lengths in SetEPACommandPayload. The numeric sizes are the text widths given to
		/// ConvertNumberToString and ConvertStringToNumber.
		/// </summary>
		public static uint INQUIRE_CALLER_ID_MaxParameterSize {get {return 256;}}
		public static uint INQUIRE_DIRECTION_MaxParameterSize {get {return 3;}}
		public static uint INQUIRE_OFF_HOOK_DURATION_MaxParameterSize {get {return 10;}}
		public static uint INQUIRE_HOOK_MaxParameterSize {get {return 3;}}
		public static uint ID_MaxParameterSize {get {return 0;}}
		public static uint Label_MaxParameterSize {get {return 0;}}

		// Protocol Property ID
		public static uint INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_PropertyID { get {return 93;} }
		public static uint INQUIRE_CALLER_ID_PropertyID { get {return 94;} }
		public static uint INQUIRE_DIRECTION_PropertyID { get {return 95;} }
		public static uint INQUIRE_OFF_HOOK_DURATION_PropertyID { get {return 96;} }
		public static uint INQUIRE_HOOK_PropertyID { get {return 97;} }
		public static uint ID_PropertyID { get {return 1582;} }
		public static uint Label_PropertyID { get {return 65538;} }

		// Default Values
		public virtual void SetDefaultValues()
		{
			// Assigning through the setters means defaults are validated and raise change events
			// when a handler is attached.
			INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = "";
			INQUIRE_CALLER_ID = "";
			INQUIRE_DIRECTION = 0;
			INQUIRE_OFF_HOOK_DURATION = 0;
			INQUIRE_HOOK = 0;
			ID = 0;
			Label = "";
		}
		
		// Assignement
		public void SetValues(CTIMP013TelcoRxINQUIRE timp013telcorxinquire)
		{
			// SetValues reads through the source's getters and writes through this object's
			// setters, so the target raises one event per field.
			INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = timp013telcorxinquire.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
			INQUIRE_CALLER_ID = timp013telcorxinquire.INQUIRE_CALLER_ID;
			INQUIRE_DIRECTION = timp013telcorxinquire.INQUIRE_DIRECTION;
			INQUIRE_OFF_HOOK_DURATION = timp013telcorxinquire.INQUIRE_OFF_HOOK_DURATION;
			INQUIRE_HOOK = timp013telcorxinquire.INQUIRE_HOOK;
			ID = timp013telcorxinquire.ID;
			Label = timp013telcorxinquire.Label;
		}
		
		// Comparison
		public override bool Equals (object other)
		{			
			// Compares the backing fields directly. String == is ordinal, so values differing only
			// in case are unequal.
			return other is CTIMP013TelcoRxINQUIRE &&
				(_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) &&
				(_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID) &&
				(_TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION) &&
				(_TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION) &&
				(_TIMP013TelcoRxINQUIRE.INQUIRE_HOOK == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.INQUIRE_HOOK) &&
				(_TIMP013TelcoRxINQUIRE.ID == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.ID) &&
				(_TIMP013TelcoRxINQUIRE.Label == ((CTIMP013TelcoRxINQUIRE)other)._TIMP013TelcoRxINQUIRE.Label);
		}
		
		public override int GetHashCode ()
		{
			unchecked
			{
				int hash = 17;
				// Uses the same seven fields as Equals, so equal objects hash alike. Each step is
				// hash*31 plus the field hash, starting from 17; unchecked lets the multiplication
				// wrap instead of throwing. A null string contributes 0.
				hash = hash * 31 + (_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == null ? 0 : _TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.GetHashCode());
				hash = hash * 31 + (_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID == null ? 0 : _TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID.GetHashCode());
				hash = hash * 31 + _TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION.GetHashCode();
				hash = hash * 31 + _TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION.GetHashCode();
				hash = hash * 31 + _TIMP013TelcoRxINQUIRE.INQUIRE_HOOK.GetHashCode();
				hash = hash * 31 + _TIMP013TelcoRxINQUIRE.ID.GetHashCode();
				hash = hash * 31 + (_TIMP013TelcoRxINQUIRE.Label == null ? 0 : _TIMP013TelcoRxINQUIRE.Label.GetHashCode());
				return hash;
			}
		}
		
		// IsValid
		public virtual bool IsValid()
		{
			return (	IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) ||
						IsValidINQUIRE_CALLER_ID(_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID) ||
						IsValidINQUIRE_DIRECTION(_TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION) ||
						IsValidINQUIRE_OFF_HOOK_DURATION(_TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION) ||
						IsValidINQUIRE_HOOK(_TIMP013TelcoRxINQUIRE.INQUIRE_HOOK) ||
						IsValidID(_TIMP013TelcoRxINQUIRE.ID) ||
						IsValidLabel(_TIMP013TelcoRxINQUIRE.Label));
		}

		// Getter
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bResult = true;
			// Starts an empty payload of type 547, the same type SetPayloadData accepts. The 2 is
			// passed through as given.
			C1Packet.InitPayload(out payload, 547, (byte)2);
			try
			{
				// The three strings are wrapped as nested payloads so each carries its own length
				// header and can be found again by ByteArrayToPayload.
				C1Packet.SPayload payloadINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = C1Packet.CreateStringPayload(_TIMP013TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK, 0);
				C1Packet.SPayload payloadINQUIRE_CALLER_ID = C1Packet.CreateStringPayload(_TIMP013TelcoRxINQUIRE.INQUIRE_CALLER_ID, 0);
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP013TelcoRxINQUIRE.Label, 0);
				uint arrayCount = 0;

                // The fixed part is 1 (direction) + 4 (duration) + 1 (hook) + 4 (ID) = 10 bytes.
                // Each nested string adds its header's PayloadLength, the same amount the offset
                // is advanced by below, so size and offsets stay in step.
                uint payloadSize = payloadINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.Header.PayloadLength +
					payloadINQUIRE_CALLER_ID.Header.PayloadLength +
					1 +
					4 +
					1 +
					4 +
					payloadLabel.Header.PayloadLength;

				payload.Payload = new byte[payloadSize];
				C1Packet.PayloadToByteArray(payloadINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK).CopyTo(payload.Payload, (int)arrayCount);
				arrayCount += payloadINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadINQUIRE_CALLER_ID).CopyTo(payload.Payload, (int)arrayCount);
				arrayCount += payloadINQUIRE_CALLER_ID.Header.PayloadLength;
				// Layout: digits, caller ID, direction byte, duration as 4 bytes, hook byte, ID as
				// 4 bytes, label. SetPayloadData reads in exactly this order.
				payload.Payload[arrayCount++] = _TIMP013TelcoRxINQUIRE.INQUIRE_DIRECTION;
				// BitConverter writes in the machine's byte order. BitConverter.ToUInt32 in
				// SetPayloadData reads it back the same way.
				BitConverter.GetBytes(_TIMP013TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION).CopyTo(payload.Payload, (int)arrayCount);
				arrayCount += 4;
				payload.Payload[arrayCount++] = _TIMP013TelcoRxINQUIRE.INQUIRE_HOOK;
				BitConverter.GetBytes(_TIMP013TelcoRxINQUIRE.ID).CopyTo(payload.Payload, (int)arrayCount);
				arrayCount += 4;
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, (int)arrayCount);
				arrayCount += payloadLabel.Header.PayloadLength;
				
				// Called only after every field is copied into the buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch (Exception ex)  {bResult = false;}
			
			// Any exception while building yields false, and the payload may be partly filled.
			return bResult;
		}

		// Setter
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bResult = true;
            // A payload of any other type is refused without touching any field.
            if (payload.Header.PayloadType == 547)
			{
				try
				{					
                    // With notifications off, the setters below stay silent. A single combined
                    // event is raised once the whole payload is applied.
                    if (!sendNotifications) _SendNotification = false;
					uint BytesRead = 0;
					// ByteArrayToPayload advances BytesRead by reference past the nested string,
					// so the fixed-size fields that follow are read at the right offset.
					C1Packet.SPayload payloadINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = C1Packet.ByteArrayToPayload(payload.Payload, ref BytesRead);
					// The decoded text still passes through the setter: a string too long for its
					// limit is dropped and the old value kept.
					INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = System.Text.Encoding.UTF8.GetString(payloadINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.Payload);
					C1Packet.SPayload payloadINQUIRE_CALLER_ID = C1Packet.ByteArrayToPayload(payload.Payload, ref BytesRead);
					INQUIRE_CALLER_ID = System.Text.Encoding.UTF8.GetString(payloadINQUIRE_CALLER_ID.Payload);
					INQUIRE_DIRECTION = (byte)payload.Payload[BytesRead++];
					INQUIRE_OFF_HOOK_DURATION = BitConverter.ToUInt32(payload.Payload,(int)BytesRead); BytesRead += 4;
					INQUIRE_HOOK = (byte)payload.Payload[BytesRead++];
					// The if covers only the ID assignment; BytesRead += 4 on the same line is a
					// separate statement and always runs. With isCopy the ID is kept but its four
					// bytes are still skipped, so Label is read from the correct position.
					if (!isCopy)
					ID = BitConverter.ToUInt32(payload.Payload,(int)BytesRead); BytesRead += 4;
					C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref BytesRead);
					Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                    if (!sendNotifications) 
					{
						_SendNotification = true;
						// The event name is the record name, not a property name, so listeners
						// should treat it as 'everything may have changed'.
						OnPropertyChanged("TIMP013TelcoRxINQUIRE");
					}
				}
				catch (Exception ex) { _SendNotification = true; bResult = false;}
			}
			else {bResult = false;}
			
			return bResult;
		}
	
		// Generate configuration strings
		public virtual void GetEPAConfigString(ref string configString)
		{	
			// The leading 9 is the same sub-block number GetEPAMacroString answers to. With ID 42
			// this gives "9,42,".
			string szConfig = string.Format("{0},{1},", (ushort)9, ID);
			// In this class the overload below does nothing, so configString comes back unchanged
			// unless a subclass fills it.
			GetEPAConfigString(szConfig, ref configString);	
		}
		
		// Overridden by classes that inherit from this class
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
	
		// Generate Group Setup strings
		public virtual void GetEPAGroupConfigString(ref string configString)
		{	
			// With ID 42 this gives "9,42", without the trailing comma used in
			// GetEPAConfigString.
			configString = string.Format("{0},{1}", (ushort)9, ID);
		}


		// Generate strings for the IxdezoMacro
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 9 and parameters 1 to 5 produce output. Any other combination leaves
			// macrostring as it was.
			switch (subBlockNumber)
			{
				// Telco-Rx INQUIRE
				case 9:
				{
					switch (parameterNumber)
					{
						case 1:
						{
							// INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
                            macrostring = $"{prefix},{INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK}";
							break;
						}
						case 2:
						{
							// INQUIRE_CALLER_ID
                            macrostring = $"{prefix},{INQUIRE_CALLER_ID}";
							break;
						}
						case 3:
						{
							// INQUIRE_DIRECTION
                            macrostring = $"{prefix},{INQUIRE_DIRECTION}";
							break;
						}
						case 4:
						{
							// INQUIRE_OFF_HOOK_DURATION
                            macrostring = $"{prefix},{INQUIRE_OFF_HOOK_DURATION}";
							break;
						}
						case 5:
						{
							// INQUIRE_HOOK
                            macrostring = $"{prefix},{INQUIRE_HOOK}";
							break;
						}
					}
					break;
				}
			}
		}
		
		// Generate Payload Length
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 128 + 256 + 3 + 10 + 3 + 0 = 400, the same span that SetEPACommandPayload
			// reads. Label is left out.
			uint payloadSize = 
				INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize + 
				INQUIRE_CALLER_ID_MaxParameterSize + 
				INQUIRE_DIRECTION_MaxParameterSize + 
				INQUIRE_OFF_HOOK_DURATION_MaxParameterSize + 
				INQUIRE_HOOK_MaxParameterSize + 
				ID_MaxParameterSize;

                    payloadLength = $"{payloadSize}";
		}
		
		// Generate parameter payload array
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to the caller's string rather than replacing it. PadRight never truncates,
			// but the setters keep the text within 128 and 256 characters, so these widths always
			// hold.
			payload += INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.PadRight(128, '\0'); 
			payload += INQUIRE_CALLER_ID.PadRight(256, '\0'); 
			// Each number is written into a fixed-width field (3, 10 and 3 characters) using its
			// own digit count, for example duration 1234 goes into width 10 with length 4.
			payload += C1Packet.ConvertNumberToString(INQUIRE_DIRECTION, INQUIRE_DIRECTION_MaxParameterSize, INQUIRE_DIRECTION.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(INQUIRE_OFF_HOOK_DURATION, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize, INQUIRE_OFF_HOOK_DURATION.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(INQUIRE_HOOK, INQUIRE_HOOK_MaxParameterSize, INQUIRE_HOOK.ToString().Length); 
		}

		/// <summary>
		/// Reads from offset 0, so the string must begin with this record's 400-character block.
		/// Nothing is caught: a short string makes Substring throw, and fields already read keep
		/// their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int BytesRead = 0;
			// Trim('\0') removes the padding added by GetEPACommandPayload from both ends.
			INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = payload.Substring(BytesRead,128).Trim('\0'); BytesRead += 128;
			INQUIRE_CALLER_ID = payload.Substring(BytesRead,256).Trim('\0'); BytesRead += 256;
			// ConvertStringToNumber advances BytesRead by reference. A value above 255 makes
			// Convert.ToByte throw, while 2 to 255 is clamped to 1 by the setter.
			INQUIRE_DIRECTION = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref BytesRead, INQUIRE_DIRECTION_MaxParameterSize));
			INQUIRE_OFF_HOOK_DURATION = System.Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref BytesRead, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize));
			INQUIRE_HOOK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref BytesRead, INQUIRE_HOOK_MaxParameterSize));
		}

		// Validations: LIMITS
		protected bool IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(string inquire_digits_dialed_since_off_hook)
		{
			bool bResult = true;
			// Min is 0 and Length cannot be negative, so only null and over-length strings fail.
			if (inquire_digits_dialed_since_off_hook == null ||
				inquire_digits_dialed_since_off_hook.Length < INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Min ||
				inquire_digits_dialed_since_off_hook.Length > INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Max)
				bResult = false;
			return bResult;
		}

		protected bool IsValidINQUIRE_CALLER_ID(string inquire_caller_id)
		{
			bool bResult = true;
			if (inquire_caller_id == null ||
				inquire_caller_id.Length < INQUIRE_CALLER_ID_Min ||
				inquire_caller_id.Length > INQUIRE_CALLER_ID_Max)
				bResult = false;
			return bResult;
		}

		protected bool IsValidINQUIRE_DIRECTION(byte inquire_direction)
		{
			bool bResult = true;
			// Both bounds are checked again, although the setter has already clamped the value.
			if (inquire_direction < INQUIRE_DIRECTION_Min ||
				inquire_direction > INQUIRE_DIRECTION_Max)
				bResult = false;
			else if (inquire_direction % INQUIRE_DIRECTION_Increment != 0 && inquire_direction != INQUIRE_DIRECTION_Max)
				bResult = false;
			return bResult;
		}

		protected bool IsValidINQUIRE_OFF_HOOK_DURATION(uint inquire_off_hook_duration)
		{
			bool bResult = true;
			if (inquire_off_hook_duration < INQUIRE_OFF_HOOK_DURATION_Min ||
				inquire_off_hook_duration > INQUIRE_OFF_HOOK_DURATION_Max)
				bResult = false;
			else if (inquire_off_hook_duration %  INQUIRE_OFF_HOOK_DURATION_Increment != 0 && inquire_off_hook_duration != INQUIRE_OFF_HOOK_DURATION_Max)
				bResult = false;
			return bResult;
		}

		protected bool IsValidINQUIRE_HOOK(byte inquire_hook)
		{
			bool bResult = true;
			if (inquire_hook < INQUIRE_HOOK_Min ||
				inquire_hook > INQUIRE_HOOK_Max)
				bResult = false;
			else if (inquire_hook % INQUIRE_HOOK_Increment != 0 && inquire_hook != INQUIRE_HOOK_Max)
				bResult = false;
			return bResult;
		}

		protected bool IsValidID(uint id)
		{
			bool bResult = true;
			// Only values above 4294967040 fail, and the ID setter clamps before calling this.
			if (id < ID_Min || id > ID_Max)
				bResult = false;
			else if (id %  ID_Increment != 0 && id != ID_Max)
				bResult = false;
			return bResult;
		}

		protected bool IsValidLabel(string label)
		{
			bool bResult = true;
			// Labels up to 255 characters pass, and an empty label is valid.
			if (label == null ||
				label.Length < Label_Min ||
				label.Length > Label_Max)
				bResult = false;
			return bResult;
		}
		
		// Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged (string name)
		{
			// Events are raised only while a handler is attached and notifications are not
			// suppressed by SetPayloadData.
			if (PropertyChanged != null && _SendNotification) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}		
	}
}
