/*
 * Holds one set of keypad-event settings for payload type 550: six strings for call, hook flash,
 * speed dial, redial, digit pressed and digit released, plus a hook byte, a numeric ID and a
 * label. It converts these values to and from a binary packet payload and several comma-separated
 * text forms. Every value lives in one private struct, and the public properties validate each
 * assignment against the static Min/Max metadata before storing it. GetPayloadData and
 * SetPayloadData write and read the fields in the same fixed order, so the two must always be
 * changed together. SetPayloadData can mute per-property notifications and raise one combined
 * notification at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// Exposes the struct's fields as validated, change-notifying properties, with a family of
	/// static metadata properties for each field.
	/// </summary>
	public class CTIMP017TelcoRxKEY : INotifyPropertyChanged
	{
		# region Data Members

		/// <summary>
		/// Sequential layout with byte packing; within this class the struct is only the in-memory
		/// store behind the public properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017TelcoRxKEY
		{

			public string KEY_KEY_CALL;

			public string KEY_KEY_HOOK_FLASH;

			public string KEY_KEY_SPEED_DIAL;

			public string KEY_KEY_REDIAL;

			public byte KEY_KEY_HOOK;

			public string KEY_KEY_DIGIT_PRESSED;

			public string KEY_KEY_DIGIT_RELEASED;

			public UInt32 ID;

			public string Label;
		}

	
		/// <summary>
		/// The single backing store for every property; Equals and the payload methods read this
		/// struct directly rather than going through the getters.
		/// </summary>
		private STIMP017TelcoRxKEY _TIMP017TelcoRxKEY;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; only SetPayloadData switches it off, and
		/// it switches it back on when it finishes or fails.
		/// </summary>
		private bool _SendNotification = true;

		# endregion Data Members

		# region Constructors

		public CTIMP017TelcoRxKEY()
		{
			// The strings are set directly first, so each field is non-null even when a validating
			// setter in SetDefaultValues refuses the value it is given.
			_TIMP017TelcoRxKEY.KEY_KEY_CALL = string.Empty;
			_TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH = string.Empty;
			_TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL = string.Empty;
			_TIMP017TelcoRxKEY.KEY_KEY_REDIAL = string.Empty;
			_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED = string.Empty;
			_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED = string.Empty;
			_TIMP017TelcoRxKEY.Label = string.Empty;

			// Routes the defaults through the property setters, so they pass the same validation
			// and raise the same notifications as any other assignment.
			this.SetDefaultValues();

		}

		/// <summary>
		/// Copy constructor: this() applies the defaults first, so any source value that a setter
		/// rejects leaves the default in place.
		/// </summary>
		public CTIMP017TelcoRxKEY(CTIMP017TelcoRxKEY timp017telcorxkey)
			: this()
		{
			this.SetValues(timp017telcorxkey);
		}

		~CTIMP017TelcoRxKEY()
		{
		}

		# endregion Constructors

		# region Properties

		public string KEY_KEY_CALL
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_CALL; }
			// Every string setter follows this pattern: the value is stored and PropertyChanged is
			// raised only when the matching IsValid method accepts it, otherwise the assignment is
			// silently ignored.
			set
			{
				string temp_key_key_call = value;

				if (this.IsValidKEY_KEY_CALL(temp_key_key_call))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_CALL = temp_key_key_call;
					OnPropertyChanged("KEY_KEY_CALL");
				}
			}
		}


		public string KEY_KEY_HOOK_FLASH
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH; }
			set
			{
				string temp_key_key_hook_flash = value;

				if (this.IsValidKEY_KEY_HOOK_FLASH(temp_key_key_hook_flash))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH = temp_key_key_hook_flash;
					OnPropertyChanged("KEY_KEY_HOOK_FLASH");
				}
			}
		}


		public string KEY_KEY_SPEED_DIAL
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL; }
			set
			{
				string temp_key_key_speed_dial = value;

				if (this.IsValidKEY_KEY_SPEED_DIAL(temp_key_key_speed_dial))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL = temp_key_key_speed_dial;
					OnPropertyChanged("KEY_KEY_SPEED_DIAL");
				}
			}
		}


		public string KEY_KEY_REDIAL
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_REDIAL; }
			set
			{
				string temp_key_key_redial = value;

				if (this.IsValidKEY_KEY_REDIAL(temp_key_key_redial))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_REDIAL = temp_key_key_redial;
					OnPropertyChanged("KEY_KEY_REDIAL");
				}
			}
		}


		public byte KEY_KEY_HOOK
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_HOOK; }
			set
			{
				// Clamps before validating, so an out-of-range byte is stored as the nearest bound
				// instead of being rejected.
				byte temp_key_key_hook = value;

				// Example: assigning 5 stores 2 and raises PropertyChanged for KEY_KEY_HOOK.
				if (temp_key_key_hook > 2)
					temp_key_key_hook = 2;
				if (temp_key_key_hook < 0)
					temp_key_key_hook = 0;

				if (this.IsValidKEY_KEY_HOOK(temp_key_key_hook))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_HOOK = temp_key_key_hook;
					OnPropertyChanged("KEY_KEY_HOOK");
				}
			}
		}


		public string KEY_KEY_DIGIT_PRESSED
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED; }
			set
			{
				string temp_key_key_digit_pressed = value;

				if (this.IsValidKEY_KEY_DIGIT_PRESSED(temp_key_key_digit_pressed))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED = temp_key_key_digit_pressed;
					OnPropertyChanged("KEY_KEY_DIGIT_PRESSED");
				}
			}
		}


		public string KEY_KEY_DIGIT_RELEASED
		{
			get { return _TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED; }
			set
			{
				string temp_key_key_digit_released = value;

				if (this.IsValidKEY_KEY_DIGIT_RELEASED(temp_key_key_digit_released))
				{
					_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED = temp_key_key_digit_released;
					OnPropertyChanged("KEY_KEY_DIGIT_RELEASED");
				}
			}
		}


		public UInt32 ID
		{
			get { return _TIMP017TelcoRxKEY.ID; }
			set
			{
				UInt32 temp_id = value;

				// A value above ID_Max is lowered to ID_Max, so IsValidID below accepts every
				// value that reaches it.
				if (temp_id > 4294967040)
					temp_id = 4294967040;
				if (temp_id < 0)
					temp_id = 0;

				if (this.IsValidID(temp_id))
				{
					_TIMP017TelcoRxKEY.ID = temp_id;
					OnPropertyChanged("ID");
				}
			}
		}


		public string Label
		{
			get { return _TIMP017TelcoRxKEY.Label; }
			set
			{
				string temp_label = value;

				if (this.IsValidLabel(temp_label))
				{
					_TIMP017TelcoRxKEY.Label = temp_label;
					OnPropertyChanged("Label");
				}
			}
		}


		#endregion Properties

		# region Static Properties

				
		/// <summary>
		/// Each field has the same set of static metadata; for string fields, Min and Max are the
		/// character-length bounds that the IsValid methods check.
		/// </summary>
		public static UInt32 KEY_KEY_CALL_Max
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_CALL_Min
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_CALL_Default
		{
			get { return 1; }
		}


		public static UInt32 KEY_KEY_CALL_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_CALL_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_CALL_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_CALL_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_CALL_Description
    	{
			get { return "KEY_CALL"; }
    	}


		/// <summary>
		/// The ParameterNumber values 1 to 7 are the same parameter numbers that GetEPAConfigString
		/// writes and GetEPAMacroString switches on.
		/// </summary>
		public static UInt32 KEY_KEY_CALL_ParameterNumber
		{
			get { return (1); }
		}


		/// <summary>
		/// Every MaxParameterSize in this class returns 0; GetEPAPayloadLength sums these values
		/// and GetEPACommandPayload passes the hook's value as a width.
		/// </summary>
		public static UInt32 KEY_KEY_CALL_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_CALL_PropertyID
        {
            get { return 77; }
        }
				
		public static UInt32 KEY_KEY_HOOK_FLASH_Max
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_HOOK_FLASH_Min
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_HOOK_FLASH_Default
		{
			get { return 1; }
		}


		public static UInt32 KEY_KEY_HOOK_FLASH_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_HOOK_FLASH_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_HOOK_FLASH_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_HOOK_FLASH_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_HOOK_FLASH_Description
    	{
			get { return "KEY_HOOK_FLASH"; }
    	}


		public static UInt32 KEY_KEY_HOOK_FLASH_ParameterNumber
		{
			get { return (2); }
		}


		public static UInt32 KEY_KEY_HOOK_FLASH_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_HOOK_FLASH_PropertyID
        {
            get { return 78; }
        }
				
		public static UInt32 KEY_KEY_SPEED_DIAL_Max
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_SPEED_DIAL_Min
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_SPEED_DIAL_Default
		{
			get { return 1; }
		}


		public static UInt32 KEY_KEY_SPEED_DIAL_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_SPEED_DIAL_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_SPEED_DIAL_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_SPEED_DIAL_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_SPEED_DIAL_Description
    	{
			get { return "KEY_SPEED_DIAL"; }
    	}


		public static UInt32 KEY_KEY_SPEED_DIAL_ParameterNumber
		{
			get { return (3); }
		}


		public static UInt32 KEY_KEY_SPEED_DIAL_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_SPEED_DIAL_PropertyID
        {
            get { return 79; }
        }
				
		public static UInt32 KEY_KEY_REDIAL_Max
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_REDIAL_Min
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_REDIAL_Default
		{
			get { return 1; }
		}


		public static UInt32 KEY_KEY_REDIAL_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_REDIAL_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_REDIAL_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_REDIAL_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_REDIAL_Description
    	{
			get { return "KEY_REDIAL"; }
    	}


		public static UInt32 KEY_KEY_REDIAL_ParameterNumber
		{
			get { return (4); }
		}


		public static UInt32 KEY_KEY_REDIAL_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_REDIAL_PropertyID
        {
            get { return 80; }
        }
				
		/// <summary>
		/// The hook's Max of 2 is the same upper bound that the KEY_KEY_HOOK setter clamps to.
		/// </summary>
		public static byte KEY_KEY_HOOK_Max
		{
			get { return 2; }
		}


		public static byte KEY_KEY_HOOK_Min
		{
			get { return 0; }
		}


		public static byte KEY_KEY_HOOK_Default
		{
			get { return 0; }
		}


		public static byte KEY_KEY_HOOK_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_HOOK_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_HOOK_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_HOOK_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_HOOK_Description
    	{
			get { return "KEY_HOOK"; }
    	}


		public static UInt32 KEY_KEY_HOOK_ParameterNumber
		{
			get { return (5); }
		}


		public static UInt32 KEY_KEY_HOOK_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_HOOK_PropertyID
        {
            get { return 81; }
        }
				
		public static UInt32 KEY_KEY_DIGIT_PRESSED_Max
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_DIGIT_PRESSED_Min
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_DIGIT_PRESSED_Default
		{
			get { return 1; }
		}


		public static UInt32 KEY_KEY_DIGIT_PRESSED_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_DIGIT_PRESSED_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_DIGIT_PRESSED_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_DIGIT_PRESSED_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_DIGIT_PRESSED_Description
    	{
			get { return "KEY_DIGIT_PRESSED"; }
    	}


		public static UInt32 KEY_KEY_DIGIT_PRESSED_ParameterNumber
		{
			get { return (6); }
		}


		public static UInt32 KEY_KEY_DIGIT_PRESSED_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_DIGIT_PRESSED_PropertyID
        {
            get { return 82; }
        }
				
		public static UInt32 KEY_KEY_DIGIT_RELEASED_Max
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_DIGIT_RELEASED_Min
		{
			get { return 0; }
		}


		public static UInt32 KEY_KEY_DIGIT_RELEASED_Default
		{
			get { return 1; }
		}


		public static UInt32 KEY_KEY_DIGIT_RELEASED_Increment
		{
			get { return 1; }
		}


		public static byte KEY_KEY_DIGIT_RELEASED_Precision
		{
			get { return 1; }
		}


		public static bool KEY_KEY_DIGIT_RELEASED_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 KEY_KEY_DIGIT_RELEASED_ArrayCount
		{
			get { return (0); }
		}


		public static string KEY_KEY_DIGIT_RELEASED_Description
    	{
			get { return "KEY_DIGIT_RELEASED"; }
    	}


		public static UInt32 KEY_KEY_DIGIT_RELEASED_ParameterNumber
		{
			get { return (7); }
		}


		public static UInt32 KEY_KEY_DIGIT_RELEASED_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 KEY_KEY_DIGIT_RELEASED_PropertyID
        {
            get { return 83; }
        }
				
		/// <summary>
		/// The ID setter clamps to this value, and IsValidID uses it as its upper bound.
		/// </summary>
		public static UInt32 ID_Max
		{
			get { return 4294967040; }
		}


		public static UInt32 ID_Min
		{
			get { return 0; }
		}


		public static UInt32 ID_Default
		{
			get { return 0; }
		}


		public static UInt32 ID_Increment
		{
			get { return 1; }
		}


		public static byte ID_Precision
		{
			get { return 1; }
		}


		public static bool ID_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 ID_ArrayCount
		{
			get { return (0); }
		}


		public static string ID_Description
    	{
			get { return ""; }
    	}


		public static UInt32 ID_ParameterNumber
		{
			get { return (0); }
		}


		public static UInt32 ID_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }
				
		/// <summary>
		/// Label length may run from 0 to 255 characters.
		/// </summary>
		public static UInt32 Label_Max
		{
			get { return 255; }
		}


		public static UInt32 Label_Min
		{
			get { return 0; }
		}


		public static UInt32 Label_Default
		{
			get { return 0; }
		}


		public static UInt32 Label_Increment
		{
			get { return 1; }
		}


		public static byte Label_Precision
		{
			get { return 1; }
		}


		public static bool Label_ReadOnly
		{
			get { return (false); }
		}


		public static UInt32 Label_ArrayCount
		{
			get { return (0); }
		}


		public static string Label_Description
    	{
			get { return ""; }
    	}


		public static UInt32 Label_ParameterNumber
		{
			get { return (0); }
		}


		public static UInt32 Label_MaxParameterSize
		{
			get { return (0); }
		}


        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }
		# endregion Static Properties

		# region Member Functions

		/// <summary>
		/// Virtual, and called from the constructor, so an override runs before any derived
		/// constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter and can raise PropertyChanged if a handler
			// is already attached.
			this.KEY_KEY_CALL = "";
			this.KEY_KEY_HOOK_FLASH = "";
			this.KEY_KEY_SPEED_DIAL = "";
			this.KEY_KEY_REDIAL = "";
			this.KEY_KEY_HOOK = 0;
			this.KEY_KEY_DIGIT_PRESSED = "";
			this.KEY_KEY_DIGIT_RELEASED = "";
			this.ID = 0;
			this.Label = "";
		}

		/// <summary>
		/// Copies through the setters rather than the struct, so every value is validated and
		/// clamped again and each accepted value raises a notification; the source must not be
		/// null.
		/// </summary>
		public void SetValues(CTIMP017TelcoRxKEY timp017telcorxkey)
		{
			this.KEY_KEY_CALL = timp017telcorxkey.KEY_KEY_CALL;
			this.KEY_KEY_HOOK_FLASH = timp017telcorxkey.KEY_KEY_HOOK_FLASH;
			this.KEY_KEY_SPEED_DIAL = timp017telcorxkey.KEY_KEY_SPEED_DIAL;
			this.KEY_KEY_REDIAL = timp017telcorxkey.KEY_KEY_REDIAL;
			this.KEY_KEY_HOOK = timp017telcorxkey.KEY_KEY_HOOK;
			this.KEY_KEY_DIGIT_PRESSED = timp017telcorxkey.KEY_KEY_DIGIT_PRESSED;
			this.KEY_KEY_DIGIT_RELEASED = timp017telcorxkey.KEY_KEY_DIGIT_RELEASED;
			this.ID = timp017telcorxkey.ID;
			this.Label = timp017telcorxkey.Label;
		}

		/// <summary>
		/// Returns false for null or for objects of another type; otherwise it compares all nine
		/// stored fields, with strings compared by value through ==.
		/// </summary>
		public override bool Equals(object other)
		{
			if (((other == null) || !(other is CTIMP017TelcoRxKEY)))
				return (false);

			return ((_TIMP017TelcoRxKEY.KEY_KEY_CALL == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_CALL) &&
				(_TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH) &&
				(_TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL) &&
				(_TIMP017TelcoRxKEY.KEY_KEY_REDIAL == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_REDIAL) &&
				(_TIMP017TelcoRxKEY.KEY_KEY_HOOK == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_HOOK) &&
				(_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED) &&
				(_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED) &&
				(_TIMP017TelcoRxKEY.ID == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.ID) &&
				(_TIMP017TelcoRxKEY.Label == ((CTIMP017TelcoRxKEY)other)._TIMP017TelcoRxKEY.Label));

		}

		public override int GetHashCode()
		{
			return (base.GetHashCode()); 
		}

		public virtual bool IsValid()
		{
			return (this.IsValidKEY_KEY_CALL(_TIMP017TelcoRxKEY.KEY_KEY_CALL) ||
				this.IsValidKEY_KEY_HOOK_FLASH(_TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH) ||
				this.IsValidKEY_KEY_SPEED_DIAL(_TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL) ||
				this.IsValidKEY_KEY_REDIAL(_TIMP017TelcoRxKEY.KEY_KEY_REDIAL) ||
				this.IsValidKEY_KEY_HOOK(_TIMP017TelcoRxKEY.KEY_KEY_HOOK) ||
				this.IsValidKEY_KEY_DIGIT_PRESSED(_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED) ||
				this.IsValidKEY_KEY_DIGIT_RELEASED(_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED) ||
				this.IsValidID(_TIMP017TelcoRxKEY.ID) ||
				this.IsValidLabel(_TIMP017TelcoRxKEY.Label));
		}

		/// <summary>
		/// Builds payload type 550 from the struct. The byte order must match the order
		/// SetPayloadData reads: KEY_CALL, HOOK_FLASH, SPEED_DIAL and REDIAL sub-payloads, then one
		/// hook byte, then DIGIT_PRESSED and DIGIT_RELEASED sub-payloads, then four ID bytes, then
		/// the Label sub-payload.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;

			// The out parameter is initialised before the try block, so the caller gets an
			// initialised payload even when the method returns false.
			C1Packet.InitPayload(out payload, (UInt16)550, 2);

			try
			{
				// Each string is wrapped in its own sub-payload, so its header carries its length
				// and the reader can find where the next field starts.
				C1Packet.SPayload payloadKEY_KEY_CALL =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.KEY_KEY_CALL, (byte)0);

				C1Packet.SPayload payloadKEY_KEY_HOOK_FLASH =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH, (byte)0);

				C1Packet.SPayload payloadKEY_KEY_SPEED_DIAL =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL, (byte)0);

				C1Packet.SPayload payloadKEY_KEY_REDIAL =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.KEY_KEY_REDIAL, (byte)0);


				C1Packet.SPayload payloadKEY_KEY_DIGIT_PRESSED =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED, (byte)0);

				C1Packet.SPayload payloadKEY_KEY_DIGIT_RELEASED =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED, (byte)0);


				C1Packet.SPayload payloadLabel =
					C1Packet.CreateStringPayload(_TIMP017TelcoRxKEY.Label, (byte)0);

				UInt32 payloadIndex = 0;
				// Sums the parts to size the buffer. Example: string sub-payloads whose lengths
				// total 70 give 70 + 1 + 4 = 75 bytes, and the hook byte sits at the sum of the
				// first four lengths.
				UInt32 payloadDataLength =
					payloadKEY_KEY_CALL.Header.PayloadLength +
					payloadKEY_KEY_HOOK_FLASH.Header.PayloadLength +
					payloadKEY_KEY_SPEED_DIAL.Header.PayloadLength +
					payloadKEY_KEY_REDIAL.Header.PayloadLength +
					1 + // uint8
					payloadKEY_KEY_DIGIT_PRESSED.Header.PayloadLength +
					payloadKEY_KEY_DIGIT_RELEASED.Header.PayloadLength +
					4 + // uint32
					payloadLabel.Header.PayloadLength;

				payload.Payload = new byte[payloadDataLength];

				// After each copy the write offset advances by that sub-payload's header length,
				// which keeps the next field right after the previous one.
				C1Packet.PayloadToByteArray(payloadKEY_KEY_CALL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadKEY_KEY_CALL.Header.PayloadLength;

				C1Packet.PayloadToByteArray(payloadKEY_KEY_HOOK_FLASH).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadKEY_KEY_HOOK_FLASH.Header.PayloadLength;

				C1Packet.PayloadToByteArray(payloadKEY_KEY_SPEED_DIAL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadKEY_KEY_SPEED_DIAL.Header.PayloadLength;

				C1Packet.PayloadToByteArray(payloadKEY_KEY_REDIAL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadKEY_KEY_REDIAL.Header.PayloadLength;


				// The hook is written as a bare byte with no sub-payload header, so SetPayloadData
				// reads it back by position alone.
				payload.Payload[payloadIndex++] = _TIMP017TelcoRxKEY.KEY_KEY_HOOK;

				C1Packet.PayloadToByteArray(payloadKEY_KEY_DIGIT_PRESSED).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadKEY_KEY_DIGIT_PRESSED.Header.PayloadLength;

				C1Packet.PayloadToByteArray(payloadKEY_KEY_DIGIT_RELEASED).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadKEY_KEY_DIGIT_RELEASED.Header.PayloadLength;


				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back with BitConverter.ToUInt32.
				BitConverter.GetBytes(_TIMP017TelcoRxKEY.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;

				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadLabel.Header.PayloadLength;


				// Called only after the whole buffer has been filled, so it sees the finished
				// data.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch (Exception)
			{
				// Any exception while building the payload yields false, and payload may then hold
				// a partly filled buffer.
				retVal = false;
			}

			return (retVal);
		}

		/// <summary>
		/// Reverses GetPayloadData. Only type 550 is accepted, and any other type returns false
		/// with nothing changed. isCopy keeps the current ID, and sendNotifications false replaces
		/// the per-field events with one combined event at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			
			if (payload.Header.PayloadType == (UInt16)550)
			{
				try
				{
						// Muting happens inside the try block, so the catch below can restore
						// notifications if parsing fails part way.
						if(sendNotifications==false)
						{
							_SendNotification = false;
						}

						// ByteArrayToPayload advances this index by reference, so each call
						// continues where the previous field ended.
						UInt32 payloadIndex = 0;
						
						C1Packet.SPayload payloadKEY_KEY_CALL;
						C1Packet.SPayload payloadKEY_KEY_HOOK_FLASH;
						C1Packet.SPayload payloadKEY_KEY_SPEED_DIAL;
						C1Packet.SPayload payloadKEY_KEY_REDIAL;
						C1Packet.SPayload payloadKEY_KEY_DIGIT_PRESSED;
						C1Packet.SPayload payloadKEY_KEY_DIGIT_RELEASED;
						C1Packet.SPayload payloadLabel;
						

						payloadKEY_KEY_CALL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						// The decoded text goes through the property setter, so a string that the
						// validator refuses leaves the current value in place.
						this.KEY_KEY_CALL = Encoding.UTF8.GetString(payloadKEY_KEY_CALL.Payload);

						
						payloadKEY_KEY_HOOK_FLASH = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						this.KEY_KEY_HOOK_FLASH = Encoding.UTF8.GetString(payloadKEY_KEY_HOOK_FLASH.Payload);

						
						payloadKEY_KEY_SPEED_DIAL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						this.KEY_KEY_SPEED_DIAL = Encoding.UTF8.GetString(payloadKEY_KEY_SPEED_DIAL.Payload);

						
						payloadKEY_KEY_REDIAL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						this.KEY_KEY_REDIAL = Encoding.UTF8.GetString(payloadKEY_KEY_REDIAL.Payload);


						// The bare hook byte is read by position. The setter clamps it, so a byte
						// of 9 is stored as 2.
						this.KEY_KEY_HOOK = payload.Payload[payloadIndex++];
						
						payloadKEY_KEY_DIGIT_PRESSED = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						this.KEY_KEY_DIGIT_PRESSED = Encoding.UTF8.GetString(payloadKEY_KEY_DIGIT_PRESSED.Payload);

						
						payloadKEY_KEY_DIGIT_RELEASED = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						this.KEY_KEY_DIGIT_RELEASED = Encoding.UTF8.GetString(payloadKEY_KEY_DIGIT_RELEASED.Payload);



						// When isCopy is true the stored ID is kept, but the four ID bytes are
						// still skipped so the label is read from the right offset.
						if(!isCopy)
                        	this.ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
						payloadIndex += 4;
						
						payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);

						this.Label = Encoding.UTF8.GetString(payloadLabel.Payload);


					// Only the muted path raises the combined event; with notifications on, each
					// accepted setter has already raised its own.
					if(sendNotifications==false)
					{
						_SendNotification = true;
						this.OnPropertyChanged("TIMP017TelcoRxKEY");						
					}

				}
				catch (Exception)
				{
					// Restores notifications after a failure. Fields assigned before the exception
					// keep their new values, and the method returns false.
					_SendNotification = true;
					retVal = false;
				}
			}
			else
				retVal = false;


			return (retVal);
		}

		/// <summary>
		/// Starts every line with "3," followed by the current ID, then hands off to the overload
		/// to append the per-parameter lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",
				(UInt16)3, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per parameter 1 to 7 to configString without clearing
		/// it. Example: with ID 12, configBeginning is "3,12," and a hook of 1 adds "3,12,3,5,1".
		/// The ID and Label get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)1, KEY_KEY_CALL);
	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)2, KEY_KEY_HOOK_FLASH);
	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)3, KEY_KEY_SPEED_DIAL);
	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)4, KEY_KEY_REDIAL);
	
			// The hook byte is formatted as its decimal value.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)5, KEY_KEY_HOOK);
	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)6, KEY_KEY_DIGIT_PRESSED);
	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)3,
				(UInt16)7, KEY_KEY_DIGIT_RELEASED);
	
		}

		/// <summary>
		/// Unlike the config methods, this overwrites configString with "3," and the ID rather than
		/// appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)3, ID);
		}


		/// <summary>
		/// Produces "prefix,value" for one parameter. Only sub-block 3 and parameter numbers 1 to 7
		/// set macrostring; any other input leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_CALL);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_HOOK_FLASH);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_SPEED_DIAL);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_REDIAL);
					break;
				case 5:
					// Example: prefix "M" with a hook of 2 gives "M,2".
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_HOOK);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_DIGIT_PRESSED);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_DIGIT_RELEASED);
					break;
				default:
					break;
				}
			}
		}

		
		/// <summary>
		/// Sums the MaxParameterSize values and writes the total as a decimal string; with the
		/// values in this class the result is "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 tempPayload = KEY_KEY_CALL_MaxParameterSize + KEY_KEY_HOOK_FLASH_MaxParameterSize + KEY_KEY_SPEED_DIAL_MaxParameterSize + KEY_KEY_REDIAL_MaxParameterSize + 
KEY_KEY_HOOK_MaxParameterSize + KEY_KEY_DIGIT_PRESSED_MaxParameterSize + KEY_KEY_DIGIT_RELEASED_MaxParameterSize + 
ID_MaxParameterSize;

			payloadLength = string.Format("{0}", tempPayload);
		}

		/// <summary>
		/// Appends the six strings and the formatted hook to payload with no separators, in
		/// parameter order 1 to 7.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + this.KEY_KEY_CALL;
			payload = payload + this.KEY_KEY_HOOK_FLASH;
			payload = payload + this.KEY_KEY_SPEED_DIAL;
			payload = payload + this.KEY_KEY_REDIAL;
			// The hook is converted by C1Packet.ConvertNumberToString, using
			// KEY_KEY_HOOK_MaxParameterSize and the digit count of its decimal text.
			payload = payload + C1Packet.ConvertNumberToString((decimal)this.KEY_KEY_HOOK, KEY_KEY_HOOK_MaxParameterSize, this.KEY_KEY_HOOK.ToString().Length);
			payload = payload + this.KEY_KEY_DIGIT_PRESSED;
			payload = payload + this.KEY_KEY_DIGIT_RELEASED;
		}

		/// <summary>
		/// Parses only the hook, from the start of the string. The result goes through the
		/// KEY_KEY_HOOK setter, so a parsed value above 2 is stored as 2.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			
			this.KEY_KEY_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, KEY_KEY_HOOK_MaxParameterSize));
		}

		#region Validity Checks

		/// <summary>
		/// Null is always rejected; otherwise the string's length must lie between KEY_KEY_CALL_Min
		/// and KEY_KEY_CALL_Max inclusive. The other string validators below follow the same
		/// pattern with their own bounds.
		/// </summary>
		protected bool IsValidKEY_KEY_CALL(string key_key_call)
		{
			bool retVal = true;

			if ((key_key_call == null) ||
				(key_key_call.Length < CTIMP017TelcoRxKEY.KEY_KEY_CALL_Min) ||
				(key_key_call.Length > CTIMP017TelcoRxKEY.KEY_KEY_CALL_Max))
				retVal = false;

			return (retVal);
		}




		protected bool IsValidKEY_KEY_HOOK_FLASH(string key_key_hook_flash)
		{
			bool retVal = true;

			if ((key_key_hook_flash == null) ||
				(key_key_hook_flash.Length < CTIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH_Min) ||
				(key_key_hook_flash.Length > CTIMP017TelcoRxKEY.KEY_KEY_HOOK_FLASH_Max))
				retVal = false;

			return (retVal);
		}




		protected bool IsValidKEY_KEY_SPEED_DIAL(string key_key_speed_dial)
		{
			bool retVal = true;

			if ((key_key_speed_dial == null) ||
				(key_key_speed_dial.Length < CTIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL_Min) ||
				(key_key_speed_dial.Length > CTIMP017TelcoRxKEY.KEY_KEY_SPEED_DIAL_Max))
				retVal = false;

			return (retVal);
		}




		protected bool IsValidKEY_KEY_REDIAL(string key_key_redial)
		{
			bool retVal = true;

			if ((key_key_redial == null) ||
				(key_key_redial.Length < CTIMP017TelcoRxKEY.KEY_KEY_REDIAL_Min) ||
				(key_key_redial.Length > CTIMP017TelcoRxKEY.KEY_KEY_REDIAL_Max))
				retVal = false;

			return (retVal);
		}




		/// <summary>
		/// Accepts a byte within the range Min to Max that is a multiple of Increment or equals
		/// Max. With an Increment of 1, every value from 0 to 2 passes; for example, 2 % 1 is 0.
		/// </summary>
		protected bool IsValidKEY_KEY_HOOK(byte key_key_hook)
		{
			bool retVal = true;

			if ((key_key_hook < CTIMP017TelcoRxKEY.KEY_KEY_HOOK_Min) ||
				(key_key_hook > CTIMP017TelcoRxKEY.KEY_KEY_HOOK_Max))
			{
				retVal = false;
			}
			else
			{
				if (((key_key_hook % CTIMP017TelcoRxKEY.KEY_KEY_HOOK_Increment) != 0) && (key_key_hook != CTIMP017TelcoRxKEY.KEY_KEY_HOOK_Max))
					retVal = false;
			}

			return (retVal);
		}




		protected bool IsValidKEY_KEY_DIGIT_PRESSED(string key_key_digit_pressed)
		{
			bool retVal = true;

			if ((key_key_digit_pressed == null) ||
				(key_key_digit_pressed.Length < CTIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED_Min) ||
				(key_key_digit_pressed.Length > CTIMP017TelcoRxKEY.KEY_KEY_DIGIT_PRESSED_Max))
				retVal = false;

			return (retVal);
		}




		protected bool IsValidKEY_KEY_DIGIT_RELEASED(string key_key_digit_released)
		{
			bool retVal = true;

			if ((key_key_digit_released == null) ||
				(key_key_digit_released.Length < CTIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED_Min) ||
				(key_key_digit_released.Length > CTIMP017TelcoRxKEY.KEY_KEY_DIGIT_RELEASED_Max))
				retVal = false;

			return (retVal);
		}




		/// <summary>
		/// Uses the same range-and-step rule as the hook validator. Because the setter clamps first
		/// and ID_Increment is 1, every value the setter passes in is accepted.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool retVal = true;

			if ((id < CTIMP017TelcoRxKEY.ID_Min) ||
				(id > CTIMP017TelcoRxKEY.ID_Max))
			{
				retVal = false;
			}
			else
			{
				if (((id % CTIMP017TelcoRxKEY.ID_Increment) != 0) && (id != CTIMP017TelcoRxKEY.ID_Max))
					retVal = false;
			}

			return (retVal);
		}




		/// <summary>
		/// Accepts any non-null label of 0 to 255 characters; a 256-character label is refused and
		/// the previous label is kept.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool retVal = true;

			if ((label == null) ||
				(label.Length < CTIMP017TelcoRxKEY.Label_Min) ||
				(label.Length > CTIMP017TelcoRxKEY.Label_Max))
				retVal = false;

			return (retVal);
		}



		#endregion Validity Checks



		# endregion Member Functions

		# region INotifyPropertyChanged Interface

		/// <summary>
		/// Subscribers receive one event per accepted property change, or the single combined
		/// "TIMP017TelcoRxKEY" event from a muted SetPayloadData call.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are not muted by
		/// SetPayloadData.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification==true))
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		# endregion INotifyPropertyChanged Interface
	}
}
