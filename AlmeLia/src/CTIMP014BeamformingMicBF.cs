/*
 * Stores one set of beamforming microphone settings in a private struct: ten byte parameters, four
 * strings and a uint Id. Each value is reached through a property whose setter clamps or validates
 * it before storing it and raising PropertyChanged. Static properties publish each parameter's
 * limits, default, parameter number and field width, and the serializers reuse the same numbers.
 * The object converts to and from a binary C1Packet payload of type 1334, a fixed-width text
 * command payload, and line-based config and macro strings. Every decoding path writes through the
 * setters, so decoded data is clamped and validated too; the shared _SendNotification flag lets
 * SetPayloadData replace all fields while raising one summary event.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so bound views are told about each accepted write. The
    /// instance state is the struct field plus the notification flag, and all conversions read from
    /// or write to that same struct.
    /// </summary>
    public class CTIMP014BeamformingMicBF: INotifyPropertyChanged
    {
	    /// <summary>
	    /// Sequential layout with Pack=1 fixes member order and leaves out padding. Inside this
	    /// class the struct is only plain storage: the binary payload is assembled byte by byte in
	    /// GetPayloadData, so this layout does not decide the wire format.
	    /// </summary>
	    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP014BeamformingMicBF
        {
			/// <summary>
			/// Holds the value exposed as BeamformingLed, which is validated and described by the
			/// BF_BF_LED_* members, not by a member with its own name.
			/// </summary>
			public byte BeamformingLed;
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
	    	/// String members of a struct start as null, which is why the constructor sets them to
	    	/// string.Empty before anything else reads them.
	    	/// </summary>
	    	public string BF_NAME;
	    	public string BF_MUTE_ON;
	    	public string BF_MUTE_OFF;
	    	/// <summary>
	    	/// Kept apart from the ten byte parameters in every serializer: it is a 4-byte block in
	    	/// the binary payload and the prefix of config strings.
	    	/// </summary>
	    	public uint Id;
	    	public string Label;
        };

	    /// <summary>
	    /// Single instance holding all current values; the getters read it and the setters write
	    /// it.
	    /// </summary>
	    private STIMP014BeamformingMicBF _TIMP014BeamformingMicBF;
		/// <summary>
		/// Gate that OnPropertyChanged checks. It is true except while SetPayloadData runs with
		/// sendNotifications false, and both the success and the exception paths of that method set
		/// it back to true.
		/// </summary>
		private bool _SendNotification = true;

        /// <summary>
        /// The string members are set to empty first because they start as null in the struct.
        /// SetDefaultValues then writes every field through its setter. Nothing has subscribed to
        /// PropertyChanged at this point, so these writes raise no events.
        /// </summary>
        public CTIMP014BeamformingMicBF()
        {
			_TIMP014BeamformingMicBF.BF_NAME = string.Empty;
	    	_TIMP014BeamformingMicBF.BF_MUTE_ON = string.Empty;
	    	_TIMP014BeamformingMicBF.BF_MUTE_OFF = string.Empty;
	    	_TIMP014BeamformingMicBF.Label = string.Empty;

			SetDefaultValues();
        }

	    /// <summary>
	    /// Runs the default constructor first and then copies the source through the setters. The
	    /// copy therefore gets the same clamping and validation as any other write, and Id and
	    /// Label are copied as well. A null source throws NullReferenceException inside SetValues.
	    /// </summary>
	    public CTIMP014BeamformingMicBF(CTIMP014BeamformingMicBF timp014beamformingmicbf) : this()
        {
            SetValues(timp014beamformingmicbf);
        }

        ~CTIMP014BeamformingMicBF()
        {
        }

        /// <summary>
        /// Setter pattern shared by the byte properties: clamp into range, check with the
        /// validator, store, notify. Limits for this one are 0–2, matching BF_BF_LED_Min and
        /// BF_BF_LED_Max.
        /// </summary>
        public byte BeamformingLed
        {
            get
            {
                return _TIMP014BeamformingMicBF.BeamformingLed;
            }
            set
            {                
				// Out-of-range input is clamped rather than rejected. For example, 5 is stored as
				// 2. A byte cannot be negative, so after this step the value is always within 0–2.
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                // After clamping, the value lies inside the range the validator accepts.
                // PropertyChanged is raised on every accepted write, even when the new value
                // equals the old one.
                if (IsValidBF_BF_LED(pending))
                {
                    _TIMP014BeamformingMicBF.BeamformingLed = pending;
                    OnPropertyChanged("BeamformingLed");
                }            
            }
        }


        /// <summary>
        /// Range 0–7, matching BF_DIR_Max and IsValidBF_DIR. Example: a decoded byte of 9 is stored
        /// as 7.
        /// </summary>
        public byte BF_DIR
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_DIR;
            }
            set
            {                
				byte pending = value;

                if (pending > 7)
                {
                    pending = 7;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_DIR(pending))
                {
                    _TIMP014BeamformingMicBF.BF_DIR = pending;
                    OnPropertyChanged("BF_DIR");
                }            
            }
        }


        /// <summary>
        /// Range 0–2, the same clamp-then-validate steps as BeamformingLed. It is reported as
        /// parameter number 3.
        /// </summary>
        public byte BF_DIR_ENABLE
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_DIR_ENABLE;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_DIR_ENABLE(pending))
                {
                    _TIMP014BeamformingMicBF.BF_DIR_ENABLE = pending;
                    OnPropertyChanged("BF_DIR_ENABLE");
                }            
            }
        }


        /// <summary>
        /// The only byte parameter with a lower bound above zero: the range is 1–4. Example: 6 is
        /// stored as 4.
        /// </summary>
        public byte BF_BF_MODE
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_BF_MODE;
            }
            set
            {                
				byte pending = value;

                if (pending > 4)
                {
                    pending = 4;
                }
                // This lower clamp does real work here. A payload byte of 0 is stored as 1, which
                // is also the default that SetDefaultValues writes.
                if (pending < 1)
                {
                    pending = 1;
                }

                if (IsValidBF_BF_MODE(pending))
                {
                    _TIMP014BeamformingMicBF.BF_BF_MODE = pending;
                    OnPropertyChanged("BF_BF_MODE");
                }            
            }
        }


        /// <summary>
        /// The six zone properties share one rule: clamp to 0–2, validate, store, notify. They are
        /// reported as parameter numbers 5 to 10, in order.
        /// </summary>
        public byte BF_ZONE_1
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_ZONE_1;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_ZONE_1(pending))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_1 = pending;
                    OnPropertyChanged("BF_ZONE_1");
                }            
            }
        }


        /// <summary>
        /// Zone 2. Same 0–2 clamp; reported as parameter number 6.
        /// </summary>
        public byte BF_ZONE_2
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_ZONE_2;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_ZONE_2(pending))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_2 = pending;
                    OnPropertyChanged("BF_ZONE_2");
                }            
            }
        }


        /// <summary>
        /// Zone 3. Same 0–2 clamp; reported as parameter number 7.
        /// </summary>
        public byte BF_ZONE_3
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_ZONE_3;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_ZONE_3(pending))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_3 = pending;
                    OnPropertyChanged("BF_ZONE_3");
                }            
            }
        }


        /// <summary>
        /// Zone 4. Same 0–2 clamp; reported as parameter number 8.
        /// </summary>
        public byte BF_ZONE_4
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_ZONE_4;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_ZONE_4(pending))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_4 = pending;
                    OnPropertyChanged("BF_ZONE_4");
                }            
            }
        }


        /// <summary>
        /// Zone 5. Same 0–2 clamp; reported as parameter number 9.
        /// </summary>
        public byte BF_ZONE_5
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_ZONE_5;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_ZONE_5(pending))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_5 = pending;
                    OnPropertyChanged("BF_ZONE_5");
                }            
            }
        }


        /// <summary>
        /// Zone 6. Same 0–2 clamp; reported as parameter number 10.
        /// </summary>
        public byte BF_ZONE_6
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_ZONE_6;
            }
            set
            {                
				byte pending = value;

                if (pending > 2)
                {
                    pending = 2;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidBF_ZONE_6(pending))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_6 = pending;
                    OnPropertyChanged("BF_ZONE_6");
                }            
            }
        }


        /// <summary>
        /// Strings are neither clamped nor truncated. A null value, or one longer than 65
        /// characters, is ignored without any signal: the old value stays and no event is raised.
        /// Example: assigning a 70-character name leaves the previous name in place.
        /// </summary>
        public string BF_NAME
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_NAME;
            }
            set
            {                
				string pending = value;


                // An empty string passes this check, so "" is a valid stored value.
                if (IsValidBF_NAME(pending))
                {
                    _TIMP014BeamformingMicBF.BF_NAME = pending;
                    OnPropertyChanged("BF_NAME");
                }            
            }
        }


        /// <summary>
        /// Same silent-reject rule as BF_NAME, with a limit of 200 characters. The limit matches
        /// the 200-character slot this value gets in the command payload.
        /// </summary>
        public string BF_MUTE_ON
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_MUTE_ON;
            }
            set
            {                
				string pending = value;


                if (IsValidBF_MUTE_ON(pending))
                {
                    _TIMP014BeamformingMicBF.BF_MUTE_ON = pending;
                    OnPropertyChanged("BF_MUTE_ON");
                }            
            }
        }


        /// <summary>
        /// Same rule as BF_MUTE_ON: null or anything longer than 200 characters is ignored and the
        /// old value is kept.
        /// </summary>
        public string BF_MUTE_OFF
        {
            get
            {
                return _TIMP014BeamformingMicBF.BF_MUTE_OFF;
            }
            set
            {                
				string pending = value;


                if (IsValidBF_MUTE_OFF(pending))
                {
                    _TIMP014BeamformingMicBF.BF_MUTE_OFF = pending;
                    OnPropertyChanged("BF_MUTE_OFF");
                }            
            }
        }


        /// <summary>
        /// Values above 4294967040 are lowered to it. Example: 4294967295 is stored as 4294967040.
        /// A uint cannot be negative, so the lower end needs no clamping.
        /// </summary>
        public UInt32 Id
        {
            get
            {
                return _TIMP014BeamformingMicBF.Id;
            }
            set
            {                
				uint pending = value;

                if (pending > 4294967040)
                {
                    pending = 4294967040;
                }
                if (pending < 0)
                {
                    pending = 0;
                }

                if (IsValidID(pending))
                {
                    _TIMP014BeamformingMicBF.Id = pending;
                    OnPropertyChanged("Id");
                }            
            }
        }


        /// <summary>
        /// Limit of 255 characters, with the same silent rejection as the other strings. Label
        /// travels in the binary payload and counts in Equals, but no EPA config, macro or command
        /// string includes it.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP014BeamformingMicBF.Label;
            }
            set
            {                
				string pending = value;


                if (IsValidLabel(pending))
                {
                    _TIMP014BeamformingMicBF.Label = pending;
                    OnPropertyChanged("Label");
                }            
            }
        }


        /// <summary>
        /// Static metadata for BeamformingLed. The setter and IsValidBF_BF_LED hard-code the same
        /// 0–2 limits instead of reading these properties, so a changed limit must be edited in all
        /// three places.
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
        /// <summary>
        /// Matches the value SetDefaultValues assigns to BeamformingLed.
        /// </summary>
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
        /// <summary>
        /// This parameter number is also written as a literal in GetEPAConfigString and in the
        /// GetEPAMacroString switch, where 1 selects BeamformingLed.
        /// </summary>
        public static uint BF_BF_LED_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width used in two places: it is one of the terms summed in GetEPAPayloadLength, and it
        /// is passed to ConvertNumberToString and ConvertStringToNumber for the command payload.
        /// </summary>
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
        /// <summary>
        /// Same 7 as the BF_DIR setter clamp and the upper bound in IsValidBF_DIR.
        /// </summary>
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
        /// <summary>
        /// Parameter number 2, matching the literal 2 used for BF_DIR in the config and macro
        /// strings.
        /// </summary>
        public static uint BF_DIR_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Contributes 3 to the GetEPAPayloadLength total and sets the command-payload width of
        /// BF_DIR.
        /// </summary>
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
        /// <summary>
        /// Parameter number 3 in the config and macro strings.
        /// </summary>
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
        /// <summary>
        /// Upper limit 4, shared with the BF_BF_MODE setter and IsValidBF_BF_MODE.
        /// </summary>
        public static byte BF_BF_MODE_Max
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// A minimum of 1, not 0, which is why the setter raises 0 to 1.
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
        /// <summary>
        /// Parameter number 4 in the config and macro strings.
        /// </summary>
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
        /// <summary>
        /// Zone metadata follows one pattern for zones 1–6: range 0–2, default 1, width 3. Only
        /// ParameterNumber (5–10) and PropertyID differ between them.
        /// </summary>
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
        /// <summary>
        /// Parameter number 5. Zones 2–6 continue the sequence up to 10.
        /// </summary>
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
        /// <summary>
        /// Parameter number 10, the last of the byte parameters, matching case 10 in
        /// GetEPAMacroString.
        /// </summary>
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
        /// <summary>
        /// A length limit in characters, not a numeric bound. IsValidBF_NAME applies the same 65.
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
        /// <summary>
        /// Parameter number 11; from here on the config and macro strings carry text values instead
        /// of numbers.
        /// </summary>
        public static uint BF_NAME_ParameterNumber
        {
            get
            {
                return 11;
            }
        }
        /// <summary>
        /// Equal to the name's length limit. GetEPACommandPayload pads to 65 and
        /// SetEPACommandPayload reads 65 characters, both as literals that must stay in step with
        /// this value.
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
        /// <summary>
        /// Length limit in characters for BF_MUTE_ON, also hard-coded in IsValidBF_MUTE_ON.
        /// </summary>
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
        public static uint BF_MUTE_ON_ParameterNumber
        {
            get
            {
                return 12;
            }
        }
        /// <summary>
        /// Matches the literal 200 used by PadRight and Substring for the BF_MUTE_ON slot of the
        /// command payload.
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
        /// <summary>
        /// Length limit in characters for BF_MUTE_OFF, also hard-coded in IsValidBF_MUTE_OFF.
        /// </summary>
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
        public static uint BF_MUTE_OFF_ParameterNumber
        {
            get
            {
                return 13;
            }
        }
        /// <summary>
        /// Matches the literal 200 used for the last slot of the command payload.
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
        /// <summary>
        /// Same bound as the Id setter clamp and IsValidID.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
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
        /// <summary>
        /// Id has no parameter number. In the config strings it appears only as part of the line
        /// prefix, never as a numbered parameter line.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds 0 to the GetEPAPayloadLength sum, because Id is not part of the command payload.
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
        /// <summary>
        /// Same 255 as IsValidLabel.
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
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label has no command-payload width, and GetEPAPayloadLength leaves it out of its sum
        /// entirely.
        /// </summary>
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

        /// <summary>
        /// Writes every default through the setters, so each write raises PropertyChanged when a
        /// handler is attached. The byte and Id defaults equal the matching *_Default constants,
        /// and the strings start empty. The constructor calls this method; because it is virtual, a
        /// derived class can change what a new object starts with.
        /// </summary>
        public virtual void SetDefaultValues()
        {

			BeamformingLed = 1;

			BF_DIR = 0;

			BF_DIR_ENABLE = 0;

			BF_BF_MODE = 1;

			BF_ZONE_1 = 1;

			BF_ZONE_2 = 1;

			BF_ZONE_3 = 1;

			BF_ZONE_4 = 1;

			BF_ZONE_5 = 1;

			BF_ZONE_6 = 1;

			BF_NAME = "";

			BF_MUTE_ON = "";

			BF_MUTE_OFF = "";

			Id = 0;

			Label = "";
        }

        /// <summary>
        /// Reads the source through its getters and writes through this object's setters, one field
        /// at a time, so each field raises its own event. Unlike SetPayloadData with isCopy set, Id
        /// is copied too. A null source throws on the first line, before any field has changed.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicBF timp014beamformingmicbf)
        {
			BeamformingLed = timp014beamformingmicbf.BeamformingLed; 
			 
			BF_DIR = timp014beamformingmicbf.BF_DIR; 
			 
			BF_DIR_ENABLE = timp014beamformingmicbf.BF_DIR_ENABLE; 
			 
			BF_BF_MODE = timp014beamformingmicbf.BF_BF_MODE; 
			 
			BF_ZONE_1 = timp014beamformingmicbf.BF_ZONE_1; 
			 
			BF_ZONE_2 = timp014beamformingmicbf.BF_ZONE_2; 
			 
			BF_ZONE_3 = timp014beamformingmicbf.BF_ZONE_3; 
			 
			BF_ZONE_4 = timp014beamformingmicbf.BF_ZONE_4; 
			 
			BF_ZONE_5 = timp014beamformingmicbf.BF_ZONE_5; 
			 
			BF_ZONE_6 = timp014beamformingmicbf.BF_ZONE_6; 
			 
			BF_NAME = timp014beamformingmicbf.BF_NAME; 
			 
			BF_MUTE_ON = timp014beamformingmicbf.BF_MUTE_ON; 
			 
			BF_MUTE_OFF = timp014beamformingmicbf.BF_MUTE_OFF; 
			 
			Id = timp014beamformingmicbf.Id; 
			 
			Label = timp014beamformingmicbf.Label; 
		}
        
        /// <summary>
        /// Compares all fifteen struct members of both objects directly. String members use ==,
        /// which compares contents, so two empty names are equal. The is test returns false for
        /// null and accepts derived types.
        /// </summary>
        public override bool Equals(object other)
        {
            return ( 
				other is CTIMP014BeamformingMicBF && 
				 
				this._TIMP014BeamformingMicBF.BeamformingLed == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BeamformingLed && 
				 
				this._TIMP014BeamformingMicBF.BF_DIR == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_DIR && 
				 
				this._TIMP014BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_DIR_ENABLE && 
				 
				this._TIMP014BeamformingMicBF.BF_BF_MODE == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_BF_MODE && 
				 
				this._TIMP014BeamformingMicBF.BF_ZONE_1 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_1 && 
				 
				this._TIMP014BeamformingMicBF.BF_ZONE_2 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_2 && 
				 
				this._TIMP014BeamformingMicBF.BF_ZONE_3 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_3 && 
				 
				this._TIMP014BeamformingMicBF.BF_ZONE_4 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_4 && 
				 
				this._TIMP014BeamformingMicBF.BF_ZONE_5 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_5 && 
				 
				this._TIMP014BeamformingMicBF.BF_ZONE_6 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_6 && 
				 
				this._TIMP014BeamformingMicBF.BF_NAME == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_NAME && 
				 
				this._TIMP014BeamformingMicBF.BF_MUTE_ON == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_MUTE_ON && 
				 
				this._TIMP014BeamformingMicBF.BF_MUTE_OFF == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_MUTE_OFF && 
				 
				this._TIMP014BeamformingMicBF.Id == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.Id && 
				 
				this._TIMP014BeamformingMicBF.Label == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.Label 
			);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return ( 
				IsValidBF_BF_LED(_TIMP014BeamformingMicBF.BeamformingLed) || IsValidBF_DIR(_TIMP014BeamformingMicBF.BF_DIR) || IsValidBF_DIR_ENABLE(_TIMP014BeamformingMicBF.BF_DIR_ENABLE) || IsValidBF_BF_MODE(_TIMP014BeamformingMicBF.BF_BF_MODE) || IsValidBF_ZONE_1(_TIMP014BeamformingMicBF.BF_ZONE_1) || IsValidBF_ZONE_2(_TIMP014BeamformingMicBF.BF_ZONE_2) || IsValidBF_ZONE_3(_TIMP014BeamformingMicBF.BF_ZONE_3) || IsValidBF_ZONE_4(_TIMP014BeamformingMicBF.BF_ZONE_4) || IsValidBF_ZONE_5(_TIMP014BeamformingMicBF.BF_ZONE_5) || IsValidBF_ZONE_6(_TIMP014BeamformingMicBF.BF_ZONE_6) || IsValidBF_NAME(_TIMP014BeamformingMicBF.BF_NAME) || IsValidBF_MUTE_ON(_TIMP014BeamformingMicBF.BF_MUTE_ON) || IsValidBF_MUTE_OFF(_TIMP014BeamformingMicBF.BF_MUTE_OFF) || IsValidID(_TIMP014BeamformingMicBF.Id) || IsValidLabel(_TIMP014BeamformingMicBF.Label)
			);
        }

        /// <summary>
        /// Serializes in this order: ten raw bytes, nested string payloads for BF_NAME, BF_MUTE_ON
        /// and BF_MUTE_OFF, a 4-byte Id, then a nested payload for Label. SetPayloadData reads the
        /// same order, so the two methods must change together. Returns false instead of throwing
        /// when any step fails.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool result = true;
			// Type 1334 is the only type SetPayloadData accepts, so both methods must use the same
			// number.
			C1Packet.InitPayload(out payload, 1334, 2);

			try
			{
				// The nested string payloads are built before the buffer is allocated, because
				// their lengths decide the buffer size.
				C1Packet.SPayload tempBF_NAME = C1Packet.CreateStringPayload(_TIMP014BeamformingMicBF.BF_NAME, 0);
				C1Packet.SPayload tempBF_MUTE_ON = C1Packet.CreateStringPayload(_TIMP014BeamformingMicBF.BF_MUTE_ON, 0);
				C1Packet.SPayload tempBF_MUTE_OFF = C1Packet.CreateStringPayload(_TIMP014BeamformingMicBF.BF_MUTE_OFF, 0);
				C1Packet.SPayload tempLabel = C1Packet.CreateStringPayload(_TIMP014BeamformingMicBF.Label, 0);

			
				uint copyIndex = 0;
				// Ten single-byte parameters, three string payloads, 4 bytes of Id and the Label
				// payload. Example: nested lengths of 8, 5, 5 and 5 give 10 + 8 + 5 + 5 + 4 + 5 =
				// 37 bytes.
				uint payloadSize = 10 + tempBF_NAME.Header.PayloadLength + tempBF_MUTE_ON.Header.PayloadLength + tempBF_MUTE_OFF.Header.PayloadLength +  
					4 + tempLabel.Header.PayloadLength;
				payload.Payload = new Byte [payloadSize];
				
				// Offsets 0–9 hold the byte parameters in declaration order, each copied straight
				// from the struct.
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BeamformingLed;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_DIR;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_DIR_ENABLE;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_BF_MODE;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_ZONE_1;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_ZONE_2;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_ZONE_3;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_ZONE_4;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_ZONE_5;
				payload.Payload[copyIndex++] = _TIMP014BeamformingMicBF.BF_ZONE_6;
				
				// Each nested payload's bytes go in at copyIndex, and the index then moves by that
				// payload's PayloadLength, the same amount the size formula counted for it.
				C1Packet.PayloadToByteArray(tempBF_NAME).CopyTo(payload.Payload, copyIndex);
				copyIndex += tempBF_NAME.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(tempBF_MUTE_ON).CopyTo(payload.Payload, copyIndex);
				copyIndex += tempBF_MUTE_ON.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(tempBF_MUTE_OFF).CopyTo(payload.Payload, copyIndex);
				copyIndex += tempBF_MUTE_OFF.Header.PayloadLength;
				
				// BitConverter uses the host's byte order. SetPayloadData reads the value back
				// with BitConverter.ToUInt32, so both ends agree when they run on machines with
				// the same endianness.
				BitConverter.GetBytes(_TIMP014BeamformingMicBF.Id).CopyTo(payload.Payload, copyIndex);
				copyIndex += 4;
				
				C1Packet.PayloadToByteArray(tempLabel).CopyTo(payload.Payload, copyIndex);
				copyIndex += tempLabel.Header.PayloadLength;
				
				// Runs last, after every byte of the buffer has been written.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch 
			{
				// Any exception turns into a false result. The out payload may then be partly
				// filled, so callers must check the return value before using it.
				result = false;
			}
	        
			return result;
        }

        /// <summary>
        /// Any payload type other than 1334 returns false without touching a field. isCopy keeps
        /// this object's Id, and sendNotifications false swaps the per-field events for one summary
        /// event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
			bool result = true;

			if (payload.Header.PayloadType == 1334)
			{
				try
				{
					// Clears the shared flag so the setters below raise nothing while the fields
					// are replaced one by one.
					if (sendNotifications == false)
					{
                        _SendNotification = false;
					}
					
					uint copyIndex = 0;

					// Raw bytes go through the setters, so out-of-range data is clamped rather
					// than rejected. Example: a BF_DIR byte of 9 is stored as 7, and a BF_BF_MODE
					// byte of 0 becomes 1.
					BeamformingLed = payload.Payload[copyIndex++];
					BF_DIR = payload.Payload[copyIndex++];
					BF_DIR_ENABLE = payload.Payload[copyIndex++];
					BF_BF_MODE = payload.Payload[copyIndex++];
					BF_ZONE_1 = payload.Payload[copyIndex++];
					BF_ZONE_2 = payload.Payload[copyIndex++];
					BF_ZONE_3 = payload.Payload[copyIndex++];
					BF_ZONE_4 = payload.Payload[copyIndex++];
					BF_ZONE_5 = payload.Payload[copyIndex++];
					BF_ZONE_6 = payload.Payload[copyIndex++];
					
					// ByteArrayToPayload takes copyIndex by reference and moves it past the nested
					// payload, ready for the next field.
					C1Packet.SPayload tempBF_NAME = C1Packet.ByteArrayToPayload(payload.Payload, ref copyIndex);
					// The bytes are decoded as UTF-8. A decoded name longer than 65 characters is
					// discarded by the setter, and the method still returns true.
					BF_NAME = UTF8Encoding.UTF8.GetString(tempBF_NAME.Payload);
						
					C1Packet.SPayload tempBF_MUTE_ON = C1Packet.ByteArrayToPayload(payload.Payload, ref copyIndex);
					BF_MUTE_ON = UTF8Encoding.UTF8.GetString(tempBF_MUTE_ON.Payload);
						
					C1Packet.SPayload tempBF_MUTE_OFF = C1Packet.ByteArrayToPayload(payload.Payload, ref copyIndex);
					BF_MUTE_OFF = UTF8Encoding.UTF8.GetString(tempBF_MUTE_OFF.Payload);
						
					// Skipping the Id lets another object's data be imported without changing this
					// object's identity.
					if (isCopy == false)
					{
						Id = BitConverter.ToUInt32(payload.Payload, (int)copyIndex);
					}
					// The 4 Id bytes are skipped even when Id is not read, so the Label that
					// follows is still found at the right offset.
					copyIndex += 4;
					
					C1Packet.SPayload tempLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref copyIndex);
					Label = UTF8Encoding.UTF8.GetString(tempLabel.Payload);
					
					// Turns notifications back on and raises one event named
					// TIMP014BeamformingMicBF. That name is not a property name, so listeners have
					// to treat it as "everything changed".
					if (sendNotifications == false)
					{
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014BeamformingMicBF");
					}
				}
				catch
				{
					// Forces the flag back on so later writes notify again. Fields written before
					// the exception keep their new values, and no summary event is raised.
					// Example: an array shorter than ten bytes throws IndexOutOfRangeException
					// after the earlier bytes have already been stored.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
			
			return result;
        }
        
        /// <summary>
        /// Builds the prefix "7,&lt;Id&gt;," and hands it to the overload below. Example: with Id
        /// 12 the prefix is "7,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        { 
            string configBeginning = string.Format("{0},{1},", (UInt16)7, Id);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, block number 7, parameter number and value, ended by CRLF.
            // Example: prefix "7,12," and BeamformingLed 1 give "7,12,7,1,1\r\n". Text is appended
            // with +=, so whatever the caller passed in is kept, and the call adds thirteen lines
            // without Id or Label.
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)1, BeamformingLed, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)2, BF_DIR, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)3, BF_DIR_ENABLE, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)4, BF_BF_MODE, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)5, BF_ZONE_1, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)6, BF_ZONE_2, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)7, BF_ZONE_3, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)8, BF_ZONE_4, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)9, BF_ZONE_5, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)10, BF_ZONE_6, "\r\n");
            // The string values are inserted exactly as they are, with no quoting or escaping.
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)11, BF_NAME, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)12, BF_MUTE_ON, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (UInt16)7, (UInt16)13, BF_MUTE_OFF, "\r\n");
        }
        /// <summary>
        /// Unlike the config-string methods, this one replaces configString instead of appending to
        /// it. Example: Id 12 gives "7,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)7, Id);
        }
        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for one parameter. Example: prefix
        /// "M" with parameter 2 and BF_DIR 3 gives "M,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // For any other sub-block number, or a parameter number outside 1–13, macrostring is
            // left as it was.
            if (subBlockNumber == 7)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, BeamformingLed);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, BF_DIR);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, BF_DIR_ENABLE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, BF_BF_MODE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_1);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_2);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_3);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_4);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_5);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, BF_ZONE_6);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, BF_NAME);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, BF_MUTE_ON);
                        break;
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, BF_MUTE_OFF);
                        break;
                }
            }
        }
        /// <summary>
        /// Adds up the command-payload widths: 10 × 3 + 65 + 200 + 200 + 0 = 495, written as the
        /// decimal string "495". Label is not counted, and neither Id nor Label appears in the
        /// command payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        { 
            UInt32 TIMP014BeamformingMicBFPayloadLength = BF_BF_LED_MaxParameterSize + 
            BF_DIR_MaxParameterSize + 
            BF_DIR_ENABLE_MaxParameterSize + 
            BF_BF_MODE_MaxParameterSize + 
            BF_ZONE_1_MaxParameterSize + 
            BF_ZONE_2_MaxParameterSize + 
            BF_ZONE_3_MaxParameterSize + 
            BF_ZONE_4_MaxParameterSize + 
            BF_ZONE_5_MaxParameterSize + 
            BF_ZONE_6_MaxParameterSize + 
            BF_NAME_MaxParameterSize + 
            BF_MUTE_ON_MaxParameterSize + 
            BF_MUTE_OFF_MaxParameterSize + 
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", TIMP014BeamformingMicBFPayloadLength);
    
        }
        /// <summary>
        /// Appends the fields in the order SetEPACommandPayload reads them back. Each number is
        /// formatted by ConvertNumberToString with width 3 and its own digit count, and each string
        /// is padded with NUL characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(BeamformingLed, BF_BF_LED_MaxParameterSize, BeamformingLed.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_DIR, BF_DIR_MaxParameterSize, BF_DIR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_DIR_ENABLE, BF_DIR_ENABLE_MaxParameterSize, BF_DIR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_BF_MODE, BF_BF_MODE_MaxParameterSize, BF_BF_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_1, BF_ZONE_1_MaxParameterSize, BF_ZONE_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_2, BF_ZONE_2_MaxParameterSize, BF_ZONE_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_3, BF_ZONE_3_MaxParameterSize, BF_ZONE_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_4, BF_ZONE_4_MaxParameterSize, BF_ZONE_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_5, BF_ZONE_5_MaxParameterSize, BF_ZONE_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_6, BF_ZONE_6_MaxParameterSize, BF_ZONE_6.ToString().Length);
            // The setters cap the string lengths at 65, 200 and 200, so padding always fills the
            // slots to exactly those widths and the later fields stay at fixed offsets.
            payload += BF_NAME.PadRight(65, '\0');
            payload += BF_MUTE_ON.PadRight(200, '\0');
            payload += BF_MUTE_OFF.PadRight(200, '\0');
        }
        /// <summary>
        /// Parses what GetEPACommandPayload produces. There is no try/catch: an exception goes to
        /// the caller, and fields assigned before the failure keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // ConvertStringToNumber takes start by reference and moves it along, so each call
            // continues where the previous one stopped. Convert.ToByte throws if a parsed number
            // is outside 0–255. A value inside that range but above a property's limit is clamped
            // by the setter, for example 9 for BF_DIR becomes 7.
            BeamformingLed = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_BF_LED_MaxParameterSize));
            BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_DIR_MaxParameterSize));
            BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_DIR_ENABLE_MaxParameterSize));
            BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_BF_MODE_MaxParameterSize));
            BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_ZONE_1_MaxParameterSize));
            BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_ZONE_2_MaxParameterSize));
            BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_ZONE_3_MaxParameterSize));
            BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_ZONE_4_MaxParameterSize));
            BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_ZONE_5_MaxParameterSize));
            BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, BF_ZONE_6_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 65 characters remain.
            // Trim('\0') removes padding NULs from both ends, so a value that really ends in NUL
            // loses it.
            BF_NAME = payload.Substring(start, 65).Trim('\0');
            start += 65;
            // A 200-character slot read the same way as the name; a shorter payload throws here.
            BF_MUTE_ON = payload.Substring(start, 200).Trim('\0');
            start += 200;
            BF_MUTE_OFF = payload.Substring(start, 200).Trim('\0');
            start += 200;
        }
    
        /// <summary>
        /// Accepts 0–2 inclusive. Each validator is called by its setter after clamping and is
        /// protected so derived classes can use the same checks.
        /// </summary>
        protected bool IsValidBF_BF_LED(byte bf_bf_led)
        {
            bool result = true;
            
            if (bf_bf_led < 0 || bf_bf_led > 2)
            {
                result = false;
            }
            else if ((bf_bf_led % 1 != 0) && bf_bf_led != 2)
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Accepts 0–7 inclusive, the BF_DIR range.
        /// </summary>
        protected bool IsValidBF_DIR(byte bf_dir)
        {
            bool result = true;
            
            if (bf_dir < 0 || bf_dir > 7)
            {
                result = false;
            }
            else if ((bf_dir % 1 != 0) && bf_dir != 7)
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Accepts 0–2 inclusive, the BF_DIR_ENABLE range.
        /// </summary>
        protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
        {
            bool result = true;
            
            if (bf_dir_enable < 0 || bf_dir_enable > 2)
            {
                result = false;
            }
            else if ((bf_dir_enable % 1 != 0) && bf_dir_enable != 2)
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Accepts 1–4 inclusive, so 0 is rejected, unlike in the other byte validators.
        /// </summary>
        protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
        {
            bool result = true;
            
            if (bf_bf_mode < 1 || bf_bf_mode > 4)
            {
                result = false;
            }
            else if (((bf_bf_mode - 1) % 1 != 0) && bf_bf_mode != 4)
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Zone validators 1–6 accept 0–2 inclusive; they differ only in the property they guard.
        /// </summary>
        protected bool IsValidBF_ZONE_1(byte bf_zone_1)
        {
            bool result = true;
            
            if (bf_zone_1 < 0 || bf_zone_1 > 2)
            {
                result = false;
            }
            else if ((bf_zone_1 % 1 != 0) && bf_zone_1 != 2)
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidBF_ZONE_2(byte bf_zone_2)
        {
            bool result = true;
            
            if (bf_zone_2 < 0 || bf_zone_2 > 2)
            {
                result = false;
            }
            else if ((bf_zone_2 % 1 != 0) && bf_zone_2 != 2)
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidBF_ZONE_3(byte bf_zone_3)
        {
            bool result = true;
            
            if (bf_zone_3 < 0 || bf_zone_3 > 2)
            {
                result = false;
            }
            else if ((bf_zone_3 % 1 != 0) && bf_zone_3 != 2)
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidBF_ZONE_4(byte bf_zone_4)
        {
            bool result = true;
            
            if (bf_zone_4 < 0 || bf_zone_4 > 2)
            {
                result = false;
            }
            else if ((bf_zone_4 % 1 != 0) && bf_zone_4 != 2)
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidBF_ZONE_5(byte bf_zone_5)
        {
            bool result = true;
            
            if (bf_zone_5 < 0 || bf_zone_5 > 2)
            {
                result = false;
            }
            else if ((bf_zone_5 % 1 != 0) && bf_zone_5 != 2)
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidBF_ZONE_6(byte bf_zone_6)
        {
            bool result = true;
            
            if (bf_zone_6 < 0 || bf_zone_6 > 2)
            {
                result = false;
            }
            else if ((bf_zone_6 % 1 != 0) && bf_zone_6 != 2)
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Rejects null and names longer than 65 characters; an empty string passes. When this
        /// returns false the setter keeps the old value.
        /// </summary>
        protected bool IsValidBF_NAME(string bf_name)
        {
            bool result = true;
            if ((bf_name == null) || 
                ((bf_name.Length < 0) || (bf_name.Length > 65))
               )
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 200 characters.
        /// </summary>
        protected bool IsValidBF_MUTE_ON(string bf_mute_on)
        {
            bool result = true;
            if ((bf_mute_on == null) || 
                ((bf_mute_on.Length < 0) || (bf_mute_on.Length > 200))
               )
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 200 characters.
        /// </summary>
        protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
        {
            bool result = true;
            if ((bf_mute_off == null) || 
                ((bf_mute_off.Length < 0) || (bf_mute_off.Length > 200))
               )
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, so 4294967295 is rejected. The Id setter clamps
        /// first, so any value it passes here is already inside the range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if ((id % 1 != 0) && id != 4294967040)
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool result = true;
            if ((label == null) || 
                ((label.Length < 0) || (label.Length > 255))
               )
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Declared virtual, so a derived class can replace how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true, with
        /// this object as sender. The name is passed on unchanged, including the summary name used
        /// by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
