/*
 * Holds one stack's settings record: scalar and string fields in a private struct, plus three
 * child objects for SNMP, location and SMTP, with range-checked setters that raise
 * PropertyChanged. Static Max, Min, Increment and PropertyID members describe each field. The
 * validators read those limits, and GetValue and SetValue map numeric property IDs onto the
 * properties. GetPayloadData writes every field into one payload of type 80 in a fixed order, and
 * SetPayloadData reads the same order back, so the two must change together. Objects are addressed
 * by a CLocationID path: SetLocationNodes builds it, and GetLocalObject and SetLocalObject match
 * it and pass longer paths to the SNMP child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
namespace RenneMex {
	/// <summary>
	/// Implements INotifyPropertyChanged. Events are muted while _SendNotification is false.
	/// </summary>
	public class CStackSettings: IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Writes the struct directly before SetDefaultValues runs. Otherwise the strings and the
		/// array would start as null, and the TimeZone setter rejects an empty string, so this is
		/// where TimeZone gets its empty value. The three child objects already exist here, because
		/// field initializers run before the constructor body.
		/// </summary>
		public CStackSettings()
		{
			this._StackSettings.FutureDataLength = 0;
			this._StackSettings.FutureData = new byte[this._StackSettings.FutureDataLength];
			this._StackSettings.Password = System.String.Empty;
			this._StackSettings.NTP_Server1 = System.String.Empty;
			this._StackSettings.NTP_Server2 = System.String.Empty;
			this._StackSettings.TimeZone = System.String.Empty;
			this._StackSettings.StackName = System.String.Empty;
			this._StackSettings.UserName = System.String.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor. Defaults are applied first, then SetValues overwrites them, so any
		/// source value that a setter rejects leaves the default in place.
		/// </summary>
		public CStackSettings(CStackSettings stacksettings)
			: this()
		{
			this.SetValues(stacksettings);
		}

		~CStackSettings()
		{
		}

		/// <summary>
		/// ID_Min is 0, ID_Max is UInt32.MaxValue and ID_Increment is 1, so IsValidID accepts every
		/// uint and each assignment is stored and notified.
		/// </summary>
		public uint ID
		{
			get
			{
				return this._StackSettings.ID;
			}
			set
			{
				uint id = value;
				if(id > UInt32.MaxValue)
				{
					id = UInt32.MaxValue;
				}

				if(id < 0)
				{
					id = 0;
				}

				if(this.IsValidID(id))
				{
					this._StackSettings.ID = id;

					this.OnPropertyChanged("ID");
				}
			}
		}

		public byte SafetyMute
		{
			get
			{
				return this._StackSettings.SafetyMute;
			}
			// Out-of-range input is clamped rather than rejected: 5 becomes SafetyMute_Max (1).
			// After clamping, every value passes IsValidSafetyMute, so the store and the event
			// always happen.
			set
			{
				byte safetymute = value;
				if(safetymute > SafetyMute_Max)
				{
					safetymute = SafetyMute_Max;
				}

				if(safetymute < SafetyMute_Min)
				{
					safetymute = SafetyMute_Min;
				}

				if(this.IsValidSafetyMute(safetymute))
				{
					this._StackSettings.SafetyMute = safetymute;

					this.OnPropertyChanged("SafetyMute");
				}
			}
		}

		public byte[] FutureData
		{
			get
			{
				return this._StackSettings.FutureData;
			}
			// IsValidFutureData rejects an array longer than the current FutureDataLength, so the
			// length must be raised before a bigger array is assigned. For example, with
			// FutureDataLength 0 a 3-byte array is dropped silently. A null array makes the
			// validator throw.
			set
			{
				byte[] futuredata = value;
				if(this.IsValidFutureData(futuredata))
				{
					this._StackSettings.FutureData = futuredata;

					this.OnPropertyChanged("FutureData");
				}
			}
		}

		public uint FutureDataLength
		{
			get
			{
				return this._StackSettings.FutureDataLength;
			}
			// Clamped to 0..FutureDataLength_Max (20 * 1024 * 1024 = 20971520), so 30000000 is
			// stored as 20971520. Lowering the length does not trim an array already held in
			// FutureData.
			set
			{
				uint futuredatalength = value;
				if(futuredatalength > FutureDataLength_Max)
				{
					futuredatalength = FutureDataLength_Max;
				}

				if(futuredatalength < FutureDataLength_Min)
				{
					futuredatalength = FutureDataLength_Min;
				}

				if(this.IsValidFutureDataLength(futuredatalength))
				{
					this._StackSettings.FutureDataLength = futuredatalength;

					this.OnPropertyChanged("FutureDataLength");
				}
			}
		}

		public string Password
		{
			get
			{
				return this._StackSettings.Password;
			}
			// The string setters share one pattern. A value that fails its IsValid check is
			// dropped with no exception and no event, and the old value stays. A value that passes
			// always raises PropertyChanged, even if it equals the stored one. Password allows 0
			// to 50 characters and rejects null.
			set
			{
				string password = value;
				if(this.IsValidPassword(password))
				{
					this._StackSettings.Password = password;

					this.OnPropertyChanged("Password");
				}
			}
		}

		public bool UseNetworkTime
		{
			get
			{
				return this._StackSettings.UseNetworkTime;
			}
			// IsValidUseNetworkTime accepts both values, so every assignment is stored and
			// notified.
			set
			{
				bool usenetworktime = value;
				if(this.IsValidUseNetworkTime(usenetworktime))
				{
					this._StackSettings.UseNetworkTime = usenetworktime;

					this.OnPropertyChanged("UseNetworkTime");
				}
			}
		}

		public bool UseDaylightSavings
		{
			get
			{
				return this._StackSettings.UseDaylightSavings;
			}
			set
			{
				bool usedaylightsavings = value;
				if(this.IsValidUseDaylightSavings(usedaylightsavings))
				{
					this._StackSettings.UseDaylightSavings = usedaylightsavings;

					this.OnPropertyChanged("UseDaylightSavings");
				}
			}
		}

		public string NTP_Server1
		{
			get
			{
				return this._StackSettings.NTP_Server1;
			}
			// Accepts null-free strings of 0 to 128 characters.
			set
			{
				string ntp_server1 = value;
				if(this.IsValidNTP_Server1(ntp_server1))
				{
					this._StackSettings.NTP_Server1 = ntp_server1;

					this.OnPropertyChanged("NTP_Server1");
				}
			}
		}

		public string NTP_Server2
		{
			get
			{
				return this._StackSettings.NTP_Server2;
			}
			// Same limits as NTP_Server1: 0 to 128 characters.
			set
			{
				string ntp_server2 = value;
				if(this.IsValidNTP_Server2(ntp_server2))
				{
					this._StackSettings.NTP_Server2 = ntp_server2;

					this.OnPropertyChanged("NTP_Server2");
				}
			}
		}

		public string TimeZone
		{
			get
			{
				return this._StackSettings.TimeZone;
			}
			// Needs 1 to 1024 characters, so assigning an empty string is ignored.
			set
			{
				string timezone = value;
				if(this.IsValidTimeZone(timezone))
				{
					this._StackSettings.TimeZone = timezone;

					this.OnPropertyChanged("TimeZone");
				}
			}
		}

		public string StackName
		{
			get
			{
				return this._StackSettings.StackName;
			}
			// Accepts 0 to 32 characters.
			set
			{
				string stackname = value;
				if(this.IsValidStackName(stackname))
				{
					this._StackSettings.StackName = stackname;

					this.OnPropertyChanged("StackName");
				}
			}
		}

		public string UserName
		{
			get
			{
				return this._StackSettings.UserName;
			}
			// Accepts 0 to 50 characters.
			set
			{
				string username = value;
				if(this.IsValidUserName(username))
				{
					this._StackSettings.UserName = username;

					this.OnPropertyChanged("UserName");
				}
			}
		}

		public CSNMPSettings SNMPSettings
		{
			get
			{
				return this._SNMPSettings;
			}
			// Plain replacement with no validation and no PropertyChanged; SetValues uses it to
			// install a fresh copy. Equals, GetPayloadData and the location methods call into this
			// child, so it must not be null.
			set
			{
				this._SNMPSettings = value;
			}
		}

		public CLocationID LocationID
		{
			get
			{
				return this._LocationID;
			}
			// Replaced without validation or event. GetLocalObject, SetLocationNodes and
			// GetPayloadData read it, so it must not be null.
			set
			{
				this._LocationID = value;
			}
		}

		public CSMTP SMTP
		{
			get
			{
				return this._SMTP;
			}
			// Replaced without validation or event. Equals and GetPayloadData call into it, so it
			// must not be null.
			set
			{
				this._SMTP = value;
			}
		}



		/// <summary>
		/// Each field has static metadata: Max, Min, Default, Increment, Precision, ReadOnly,
		/// ArrayCount, Description and PropertyID. In this class, only Max, Min and Increment are
		/// read, by the setters and validators. PropertyID values are repeated as literals in
		/// GetValue and SetValue, so changing one means changing the matching case there too.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return (UInt32.MaxValue);
			}
		}

		public static uint ID_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint ID_Default
		{
			get
			{
				return (0);
			}
		}

		public static uint ID_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string ID_Description
		{
			get
			{
				return ("ID is a value that will uniquely identify an object.");
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return (154);
			}
		}

		/// <summary>
		/// Upper clamp bound for the setter. Together with SafetyMute_Min it limits the field to 0
		/// or 1.
		/// </summary>
		public static byte SafetyMute_Max
		{
			get
			{
				return (1);
			}
		}

		public static byte SafetyMute_Min
		{
			get
			{
				return (0);
			}
		}

		public static byte SafetyMute_Default
		{
			get
			{
				return (0);
			}
		}

		public static byte SafetyMute_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte SafetyMute_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool SafetyMute_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint SafetyMute_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string SafetyMute_Description
		{
			get
			{
				return ("SafetyMute will get/set the safety mute for a device.");
			}
		}

		public static uint SafetyMute_PropertyID
		{
			get
			{
				return (177);
			}
		}

		/// <summary>
		/// Equals 20971520 bytes. IsValidFutureData checks the array length against this as well as
		/// against the current FutureDataLength.
		/// </summary>
		public static uint FutureData_Max
		{
			get
			{
				return (1024*1024*20);
			}
		}

		public static uint FutureData_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint FutureData_Default
		{
			get
			{
				return (0);
			}
		}

		public static uint FutureData_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte FutureData_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool FutureData_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint FutureData_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string FutureData_Description
		{
			get
			{
				return ("FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss");
			}
		}

		public static uint FutureData_PropertyID
		{
			get
			{
				return (203);
			}
		}

		/// <summary>
		/// The setter clamps to this bound, which equals FutureData_Max, so the length field can
		/// never permit an array larger than FutureData_Max.
		/// </summary>
		public static uint FutureDataLength_Max
		{
			get
			{
				return (1024*1024*20);
			}
		}

		public static uint FutureDataLength_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint FutureDataLength_Default
		{
			get
			{
				return (0);
			}
		}

		public static uint FutureDataLength_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte FutureDataLength_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool FutureDataLength_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint FutureDataLength_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string FutureDataLength_Description
		{
			get
			{
				return ("FutureDataLength is the length of the data that is contained within FutureData.");
			}
		}

		public static uint FutureDataLength_PropertyID
		{
			get
			{
				return (204);
			}
		}

		/// <summary>
		/// For string fields, Max and Min are limits on string.Length (UTF-16 code units), not on
		/// encoded bytes.
		/// </summary>
		public static uint Password_Max
		{
			get
			{
				return (50);
			}
		}

		public static uint Password_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint Password_Default
		{
			get
			{
				return (1);
			}
		}

		public static uint Password_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte Password_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool Password_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint Password_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string Password_Description
		{
			get
			{
				return ("Name is the user defined name that will be given to an object.");
			}
		}

		public static uint Password_PropertyID
		{
			get
			{
				return (65799);
			}
		}

		public static bool UseNetworkTime_Max
		{
			get
			{
				return (true);
			}
		}

		public static bool UseNetworkTime_Min
		{
			get
			{
				return (false);
			}
		}

		public static bool UseNetworkTime_Default
		{
			get
			{
				return (true);
			}
		}

		public static bool UseNetworkTime_Increment
		{
			get
			{
				return (true);
			}
		}

		public static byte UseNetworkTime_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool UseNetworkTime_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint UseNetworkTime_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string UseNetworkTime_Description
		{
			get
			{
				return ("Use network time");
			}
		}

		public static uint UseNetworkTime_PropertyID
		{
			get
			{
				return (65800);
			}
		}

		public static bool UseDaylightSavings_Max
		{
			get
			{
				return (true);
			}
		}

		public static bool UseDaylightSavings_Min
		{
			get
			{
				return (false);
			}
		}

		public static bool UseDaylightSavings_Default
		{
			get
			{
				return (true);
			}
		}

		public static bool UseDaylightSavings_Increment
		{
			get
			{
				return (true);
			}
		}

		public static byte UseDaylightSavings_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool UseDaylightSavings_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint UseDaylightSavings_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string UseDaylightSavings_Description
		{
			get
			{
				return ("Name is the user defined name that will be given to an object.");
			}
		}

		public static uint UseDaylightSavings_PropertyID
		{
			get
			{
				return (65801);
			}
		}

		public static uint NTP_Server1_Max
		{
			get
			{
				return (128);
			}
		}

		public static uint NTP_Server1_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint NTP_Server1_Default
		{
			get
			{
				return (1);
			}
		}

		public static uint NTP_Server1_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte NTP_Server1_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool NTP_Server1_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint NTP_Server1_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string NTP_Server1_Description
		{
			get
			{
				return ("Network Time Protocol Server 1");
			}
		}

		public static uint NTP_Server1_PropertyID
		{
			get
			{
				return (65802);
			}
		}

		public static uint NTP_Server2_Max
		{
			get
			{
				return (128);
			}
		}

		public static uint NTP_Server2_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint NTP_Server2_Default
		{
			get
			{
				return (0);
			}
		}

		public static uint NTP_Server2_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte NTP_Server2_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool NTP_Server2_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint NTP_Server2_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string NTP_Server2_Description
		{
			get
			{
				return ("Network Time Protocol Server 1");
			}
		}

		public static uint NTP_Server2_PropertyID
		{
			get
			{
				return (65803);
			}
		}

		/// <summary>
		/// This is the only string minimum above zero, so IsValidTimeZone rejects the empty string.
		/// </summary>
		public static uint TimeZone_Max
		{
			get
			{
				return (1024);
			}
		}

		public static uint TimeZone_Min
		{
			get
			{
				return (1);
			}
		}

		public static uint TimeZone_Default
		{
			get
			{
				return (1);
			}
		}

		public static uint TimeZone_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte TimeZone_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool TimeZone_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint TimeZone_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string TimeZone_Description
		{
			get
			{
				return ("Time Zone descriptor string");
			}
		}

		public static uint TimeZone_PropertyID
		{
			get
			{
				return (65804);
			}
		}

		public static uint StackName_Max
		{
			get
			{
				return (32);
			}
		}

		public static uint StackName_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint StackName_Default
		{
			get
			{
				return (1);
			}
		}

		public static uint StackName_Increment
		{
			get
			{
				return (1);
			}
		}

		public static byte StackName_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool StackName_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint StackName_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string StackName_Description
		{
			get
			{
				return ("Stack name");
			}
		}

		public static uint StackName_PropertyID
		{
			get
			{
				return (65840);
			}
		}

		public static uint UserName_Max
		{
			get
			{
				return (50);
			}
		}

		public static uint UserName_Min
		{
			get
			{
				return (0);
			}
		}

		public static uint UserName_Default
		{
			get
			{
				return (0);
			}
		}

		public static uint UserName_Increment
		{
			get
			{
				return (0);
			}
		}

		public static byte UserName_Precision
		{
			get
			{
				return (1);
			}
		}

		public static bool UserName_ReadOnly
		{
			get
			{
				return (false);
			}
		}

		public static uint UserName_ArrayCount
		{
			get
			{
				return (0);
			}
		}

		public static string UserName_Description
		{
			get
			{
				return ("User Name goes with password");
			}
		}

		public static uint UserName_PropertyID
		{
			get
			{
				return (65857);
			}
		}



		/// <summary>
		/// Resets through the setters, so each assignment can raise PropertyChanged. Because
		/// TimeZone_Min is 1, the TimeZone = "" assignment is rejected and the current TimeZone is
		/// kept. The children are reset in place rather than replaced, and the SNMP child is given
		/// ID 1 after its own reset.
		/// </summary>
		public virtual void SetDefaultValues() 
		{
			this.ID = 0;
			this.SafetyMute = 0;
			this.FutureData = new byte[0];
			this.FutureDataLength = 0;
			this.Password = "";
			this.UseNetworkTime = true;
			this.UseDaylightSavings = true;
			this.NTP_Server1 = "";
			this.NTP_Server2 = "";
			this.TimeZone = "";
			this.StackName = "";
			this.UserName = "";
			this.SNMPSettings.SetDefaultValues();
			this.SNMPSettings.ID = 1;
			this.LocationID.SetDefaultValues();
			this.SMTP.SetDefaultValues();
		}
		/// <summary>
		/// Copies field by field through the setters, so a source value this object's setter
		/// rejects leaves its current value. FutureData is copied into a new array written straight
		/// into the struct, which skips the check against this object's old FutureDataLength;
		/// FutureDataLength is set afterwards. The children are replaced by copies from their copy
		/// constructors, so the two objects share no child instance. A null argument throws.
		/// </summary>
		public void SetValues(CStackSettings stacksettings)
		{
			this.ID = stacksettings.ID;
			this.SafetyMute = stacksettings.SafetyMute;
			this._StackSettings.FutureData = new byte[((byte[])stacksettings.FutureData).Length];
			((byte[])stacksettings.FutureData).CopyTo(this.FutureData, 0);
			this.FutureDataLength = stacksettings.FutureDataLength;
			this.Password = stacksettings.Password;
			this.UseNetworkTime = stacksettings.UseNetworkTime;
			this.UseDaylightSavings = stacksettings.UseDaylightSavings;
			this.NTP_Server1 = stacksettings.NTP_Server1;
			this.NTP_Server2 = stacksettings.NTP_Server2;
			this.TimeZone = stacksettings.TimeZone;
			this.StackName = stacksettings.StackName;
			this.UserName = stacksettings.UserName;
			this.SNMPSettings = new CSNMPSettings(stacksettings.SNMPSettings);
			this.LocationID = new CLocationID(stacksettings.LocationID);
			this.SMTP = new CSMTP(stacksettings.SMTP);
		}
		public override bool Equals(System.Object other)
		{
			// Compares the struct fields by value, with string == comparing contents, and the
			// children through their own Equals. FutureData bytes are not compared, only
			// FutureDataLength. Null or any other type fails the is test, so the result is false.
			return ((other is CStackSettings) &&
				    (this._StackSettings.ID == ((CStackSettings)other)._StackSettings.ID) &&
				    (this._StackSettings.SafetyMute == ((CStackSettings)other)._StackSettings.SafetyMute) &&
				    (this._StackSettings.FutureDataLength == ((CStackSettings)other)._StackSettings.FutureDataLength) &&
				    (this._StackSettings.Password == ((CStackSettings)other)._StackSettings.Password) &&
				    (this._StackSettings.UseNetworkTime == ((CStackSettings)other)._StackSettings.UseNetworkTime) &&
				    (this._StackSettings.UseDaylightSavings == ((CStackSettings)other)._StackSettings.UseDaylightSavings) &&
				    (this._StackSettings.NTP_Server1 == ((CStackSettings)other)._StackSettings.NTP_Server1) &&
				    (this._StackSettings.NTP_Server2 == ((CStackSettings)other)._StackSettings.NTP_Server2) &&
				    (this._StackSettings.TimeZone == ((CStackSettings)other)._StackSettings.TimeZone) &&
				    (this._StackSettings.StackName == ((CStackSettings)other)._StackSettings.StackName) &&
				    (this._StackSettings.UserName == ((CStackSettings)other)._StackSettings.UserName) &&
				    (this._SNMPSettings.Equals(((CStackSettings)other)._SNMPSettings)) &&
				    (this._LocationID.Equals(((CStackSettings)other)._LocationID)) &&
				    (this._SMTP.Equals(((CStackSettings)other)._SMTP)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Re-runs each field validator on the stored struct and stops at the first failure.
			// The child objects are not checked.
			return (this.IsValidID(this._StackSettings.ID) &&
			        this.IsValidSafetyMute(this._StackSettings.SafetyMute) &&
			        this.IsValidFutureData(this._StackSettings.FutureData) &&
			        this.IsValidFutureDataLength(this._StackSettings.FutureDataLength) &&
			        this.IsValidPassword(this._StackSettings.Password) &&
			        this.IsValidUseNetworkTime(this._StackSettings.UseNetworkTime) &&
			        this.IsValidUseDaylightSavings(this._StackSettings.UseDaylightSavings) &&
			        this.IsValidNTP_Server1(this._StackSettings.NTP_Server1) &&
			        this.IsValidNTP_Server2(this._StackSettings.NTP_Server2) &&
			        this.IsValidTimeZone(this._StackSettings.TimeZone) &&
			        this.IsValidStackName(this._StackSettings.StackName) &&
			        this.IsValidUserName(this._StackSettings.UserName));
		}

		/// <summary>
		/// Builds a payload of type 80, the type SetPayloadData accepts, in two passes. First, each
		/// variable-length part becomes its own sub-payload so its length is known. Then the total
		/// is summed, a buffer is allocated, and the parts are copied in at a running offset. Any
		/// exception, including one from a child serializer, is caught and reported as false, and
		/// the payload may then be partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			C1Packet.InitPayload(out payload, 80, 7);
			try
			{
				C1Packet.SPayload futuredatapayload;
				// FutureData travels as a nested payload so the reader can find where it ends.
				// CalculatePayloadLength is called so its header length is set before the size sum
				// reads it.
				C1Packet.InitPayload(out futuredatapayload, 9, 1);
				futuredatapayload.Payload = this._StackSettings.FutureData;
				C1Packet.CalculatePayloadLength(ref futuredatapayload);
				C1Packet.SPayload passwordpayload = C1Packet.CreateStringPayload(this._StackSettings.Password);
				C1Packet.SPayload ntp_server1payload = C1Packet.CreateStringPayload(this._StackSettings.NTP_Server1);
				C1Packet.SPayload ntp_server2payload = C1Packet.CreateStringPayload(this._StackSettings.NTP_Server2);
				C1Packet.SPayload timezonepayload = C1Packet.CreateStringPayload(this._StackSettings.TimeZone);
				C1Packet.SPayload stacknamepayload = C1Packet.CreateStringPayload(this._StackSettings.StackName);
				C1Packet.SPayload usernamepayload = C1Packet.CreateStringPayload(this._StackSettings.UserName);
				C1Packet.SPayload snmpsettingspayload;
				this._SNMPSettings.GetPayloadData(out snmpsettingspayload);
				C1Packet.SPayload locationidpayload;
				this._LocationID.GetPayloadData(out locationidpayload);
				C1Packet.SPayload smtppayload;
				this._SMTP.GetPayloadData(out smtppayload);
				uint payloadOffset =  0;
				// This sum must cover exactly the parts written below. Each sub-payload's
				// Header.PayloadLength is also used as the number of bytes PayloadToByteArray
				// produces, because the offset advances by it. The two flags count as sizeof(byte)
				// + sizeof(bool), one byte each, so the fixed parts total 4 + 1 + 4 + 1 + 1 = 11
				// bytes.
				uint payloadSize =  sizeof(UInt32) +
									sizeof(byte) +
				                      
									futuredatapayload.Header.PayloadLength +
		                      
									sizeof(UInt32) +
									passwordpayload.Header.PayloadLength +
		                      
									sizeof(byte) +
									sizeof(bool) +
									ntp_server1payload.Header.PayloadLength +
									ntp_server2payload.Header.PayloadLength +
									timezonepayload.Header.PayloadLength +
									stacknamepayload.Header.PayloadLength +
									usernamepayload.Header.PayloadLength +
									snmpsettingspayload.Header.PayloadLength +
									locationidpayload.Header.PayloadLength +
									smtppayload.Header.PayloadLength;
				payload.Payload = new byte[payloadSize];
				// The ID fills bytes 0 to 3 in the machine's byte order, SafetyMute takes byte 4,
				// and the nested FutureData payload starts at byte 5.
				BitConverter.GetBytes(this._StackSettings.ID).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += sizeof(UInt32);
				payload.Payload[payloadOffset++] = this._StackSettings.SafetyMute;
				C1Packet.PayloadToByteArray(futuredatapayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += futuredatapayload.Header.PayloadLength;
				// Written as a raw 4-byte value after the FutureData payload, separately from the
				// array length carried in that payload's header.
				BitConverter.GetBytes(this._StackSettings.FutureDataLength).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += sizeof(UInt32);
				C1Packet.PayloadToByteArray(passwordpayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += passwordpayload.Header.PayloadLength;
				// BitConverter.GetBytes(bool) yields one byte, hence the increment by one.
				BitConverter.GetBytes(this._StackSettings.UseNetworkTime).CopyTo(payload.Payload, payloadOffset);
				payloadOffset++;
				BitConverter.GetBytes(this._StackSettings.UseDaylightSavings).CopyTo(payload.Payload, payloadOffset);
				payloadOffset++;
				C1Packet.PayloadToByteArray(ntp_server1payload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += ntp_server1payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ntp_server2payload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += ntp_server2payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(timezonepayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += timezonepayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(stacknamepayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += stacknamepayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(usernamepayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += usernamepayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(snmpsettingspayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += snmpsettingspayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += locationidpayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(smtppayload).CopyTo(payload.Payload, payloadOffset);
				payloadOffset += smtppayload.Header.PayloadLength;
				// Called last, so the outer header reflects the finished buffer, as was done for
				// futuredatapayload before its length was summed.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				retVal = false;
			}
			return(retVal);
		}
		/// <summary>
		/// Reads the layout GetPayloadData writes, in the same order, through the property setters,
		/// so values are clamped or dropped as in direct assignment. isCopy skips the ID and
		/// LocationID so a copy keeps its own identity and path. The SNMP and SMTP children still
		/// get the flag. Returns false for any other payload type or on an exception; fields read
		/// before a failure keep their new values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			if(payload.Header.PayloadType == 80)
			{
				try
				{
					// Mutes per-field events so that one summary event can be raised at the end
					// instead.
					if(!sendNotifications)
					{
						this._SendNotification = false;
					}
					uint payloadOffset =  0;
					if(!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
					}
					// The offset advances past the ID even when isCopy skips it, so later fields
					// stay aligned.
					payloadOffset += sizeof(UInt32);
					this.SafetyMute = payload.Payload[payloadOffset++];
					// ByteArrayToPayload reads the nested payload at payloadOffset and moves the
					// offset past it.
					C1Packet.SPayload futuredatafuturedatapayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					// The length is raised to the incoming array's size first so the FutureData
					// setter accepts it; with FutureDataLength still 0, a 12-byte array would be
					// dropped. The raw length field read next then replaces this value.
					this.FutureDataLength = (uint)futuredatafuturedatapayload.Payload.Length;
					this.FutureData = futuredatafuturedatapayload.Payload;
					this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
					payloadOffset += sizeof(UInt32);
					C1Packet.SPayload passwordpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					// Strings are decoded as UTF-8, and the setter drops any value outside its
					// length range.
					this.Password = System.Text.Encoding.UTF8.GetString(passwordpayload.Payload);
					// One byte per flag; BitConverter.ToBoolean treats any non-zero byte as true.
					this.UseNetworkTime = BitConverter.ToBoolean(payload.Payload, (int)payloadOffset);
					payloadOffset += sizeof(bool);
					this.UseDaylightSavings = BitConverter.ToBoolean(payload.Payload, (int)payloadOffset);
					payloadOffset += sizeof(bool);
					C1Packet.SPayload ntp_server1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					this.NTP_Server1 = System.Text.Encoding.UTF8.GetString(ntp_server1payload.Payload);
					C1Packet.SPayload ntp_server2payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					this.NTP_Server2 = System.Text.Encoding.UTF8.GetString(ntp_server2payload.Payload);
					C1Packet.SPayload timezonepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					this.TimeZone = System.Text.Encoding.UTF8.GetString(timezonepayload.Payload);
					C1Packet.SPayload stacknamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					this.StackName = System.Text.Encoding.UTF8.GetString(stacknamepayload.Payload);
					C1Packet.SPayload usernamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					this.UserName = System.Text.Encoding.UTF8.GetString(usernamepayload.Payload);
					C1Packet.SPayload snmpsettingspayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					// The child gets the same isCopy and sendNotifications flags and reads its own
					// layout.
					this.SNMPSettings.SetPayloadData(snmpsettingspayload, isCopy, sendNotifications);
					C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					// The LocationID sub-payload is always consumed so the SMTP part is read from
					// the right offset, but it is applied only when this is not a copy.
					if(!isCopy)
					{
						this.LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
					}
					C1Packet.SPayload smtppayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					this.SMTP.SetPayloadData(smtppayload, isCopy, sendNotifications);
					// Turns notifications back on and raises one StackSettings event in place of
					// the per-field ones muted above.
					if(!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("StackSettings");
					}
				}
				catch
				{
					// Restores notifications on failure without raising the summary event.
					_SendNotification = true;
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}
			return(retVal);
		}
		/// <summary>
		/// Builds this object's path from the parent's nodes plus one new node of type 80 carrying
		/// this ID. The path is stored in LocationID with version 1 and a byte Count, then passed
		/// to the SNMP child. For example, a 2-node parent path gives Count 3 with this node last.
		/// Because Count is cast to byte, a path of 256 nodes would store 0. With addNode false,
		/// the existing path is only forwarded.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode newnode = new CIDNode();
				newnode.ObjectID = this.ID;
				newnode.Type = 80;
				// Copies into a new array, so the caller's array itself is left unchanged.
				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
				for(int index = 0; index < nodes.Length; index++)
				{
					newnodes[index] = nodes[index];
				}
				newnodes[(newnodes.Length - 1)] = newnode;
				this.LocationID.VersionNumber = 1;
				this.LocationID.Count = (byte)newnodes.Length;
				this.LocationID.IDNode = newnodes;
				C1Packet.SPayload locationidpayload;
				// Serializing the location gives its payload length, which is stored as TotalSize.
				// This must come after the Count and IDNode updates so the size matches the new
				// path.
				this.LocationID.GetPayloadData(out locationidpayload);
				this.LocationID.TotalSize = locationidpayload.Header.PayloadLength;
			}
			// Runs in both cases. The child receives this object's full path, not the parent's.
			this._SNMPSettings.SetLocationNodes(this.LocationID.IDNode);
		}
		/// <summary>
		/// Resolves a path by prefix. The request must start with every node of this object's path.
		/// An equal length returns this, a longer path goes to GetLocalObjectFromChild, and a
		/// shorter request or any mismatched node returns null. For example, with an own path of
		/// [A,B], [A,B] gives this, [A,B,C] is tried on the SNMP child, and [A,X,C] gives null.
		/// </summary>
		public virtual Object GetLocalObject(CLocationID locationid)
		{
			Object retVal = null;
			CLocationID localLocationID = this.LocationID;
			if(localLocationID.Count <= locationid.Count)
			{
				bool equal = true;
				for(ushort index = 0; index < localLocationID.Count; index++)
				{
					if(!localLocationID.IDNode[index].Equals(locationid.IDNode[index]))
					{
						equal = false;
						break;
					}
				}
				if(equal)
				{
					if(locationid.Count > localLocationID.Count)
					{
						retVal = GetLocalObjectFromChild(locationid);
					}
					else
					{
						retVal = this;
					}
				}
			}
			return(retVal);
		}
		/// <summary>
		/// Uses the same prefix match as GetLocalObject. An exact match copies a CStackSettings
		/// argument in through SetValues and returns true; an object of any other type returns
		/// false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, Object obj)
		{
			bool retVal = false;
			CLocationID localLocationID = this.LocationID;
			if(localLocationID.Count <= locationid.Count)
			{
				bool equal = true;
				for(ushort index = 0; index < localLocationID.Count; index++)
				{
					if(!localLocationID.IDNode[index].Equals(locationid.IDNode[index]))
					{
						equal = false;
						break;
					}
				}
				if(equal)
				{
					if(locationid.Count > localLocationID.Count)
					{
						retVal = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						if(obj is CStackSettings)
						{
							this.SetValues((CStackSettings)obj);
							retVal = true;
						}
					}
				}
			}
			return(retVal);
		}
		/// <summary>
		/// When the path resolves here, maps a property ID to the matching property; an unknown ID
		/// yields null. For FutureData, the stored array itself is returned, so a caller that
		/// changes it changes this object's data without validation or an event. A path resolving
		/// to the SNMP child is answered by that child.
		/// </summary>
		public virtual Object GetValue(CLocationID locationid, UInt32 propertyid) 
		{
			Object retVal = null;
			Object localObj = this.GetLocalObject(locationid);
			if(localObj != null)
			{
				if(localObj is CStackSettings)
				{
					switch(propertyid)
					{
						case 154:
							retVal = this.ID;
							break;
						case 177:
							retVal = this.SafetyMute;
							break;
						case 203:
							retVal = (byte[])this.FutureData;
							break;
						case 204:
							retVal = this.FutureDataLength;
							break;
						case 65799:
							retVal = this.Password;
							break;
						case 65800:
							retVal = this.UseNetworkTime;
							break;
						case 65801:
							retVal = this.UseDaylightSavings;
							break;
						case 65802:
							retVal = this.NTP_Server1;
							break;
						case 65803:
							retVal = this.NTP_Server2;
							break;
						case 65804:
							retVal = this.TimeZone;
							break;
						case 65840:
							retVal = this.StackName;
							break;
						case 65857:
							retVal = this.UserName;
							break;
					}
				}
				if(localObj is CSNMPSettings)
				{
					retVal = ((CSNMPSettings)localObj).GetValue(locationid, propertyid);
				}
			}
			return(retVal);
		}
		/// <summary>
		/// Converts value with Convert.To* for the target type and assigns through the setter, so
		/// clamping and silent rejection still apply. Returns true whenever the path resolves to
		/// this object, including for unknown property IDs and rejected values. Failed conversions
		/// and a non-byte[] value for FutureData throw here, and nothing in this method catches
		/// them.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, Object value) 
		{
			bool retVal = false;
			Object localObj = this.GetLocalObject(locationid);
			if(localObj != null)
			{
				if(localObj is CStackSettings)
				{
					switch(propertyid)
					{
						case 154:
							this.ID = Convert.ToUInt32(value);
							break;
						case 177:
							this.SafetyMute = Convert.ToByte(value);
							break;
						case 203:
							this.FutureData = (byte[])value;
							break;
						case 204:
							this.FutureDataLength = Convert.ToUInt32(value);
							break;
						case 65799:
							this.Password = Convert.ToString(value);
							break;
						case 65800:
							this.UseNetworkTime = Convert.ToBoolean(value);
							break;
						case 65801:
							this.UseDaylightSavings = Convert.ToBoolean(value);
							break;
						case 65802:
							this.NTP_Server1 = Convert.ToString(value);
							break;
						case 65803:
							this.NTP_Server2 = Convert.ToString(value);
							break;
						case 65804:
							this.TimeZone = Convert.ToString(value);
							break;
						case 65840:
							this.StackName = Convert.ToString(value);
							break;
						case 65857:
							this.UserName = Convert.ToString(value);
							break;
					}
					retVal = true;
				}
				else if(localObj is CSNMPSettings)
				{
					retVal = ((CSNMPSettings)localObj).SetValue(locationid, propertyid, value);
				}
			}
			return(retVal);
		}



		/// <summary>
		/// Checks the range, then the step: a value passes when (value - Min) is a multiple of
		/// Increment, or when it equals Max. With Increment 1 the step test never fails, so only
		/// the range matters.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if((id < ID_Min) || (id > ID_Max))
			{
				valid = false;
			}
			else if(((id -ID_Min) % ID_Increment) != 0 &&
				    id != ID_Max)
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Same pattern as IsValidID; only 0 and 1 pass.
		/// </summary>
		protected bool IsValidSafetyMute(byte safetymute)
		{
			bool valid = true;
			if((safetymute < SafetyMute_Min) || (safetymute > SafetyMute_Max))
			{
				valid = false;
			}
			else if(((safetymute -SafetyMute_Min) % SafetyMute_Increment) != 0 &&
				    safetymute != SafetyMute_Max)
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Checks the array against both the current FutureDataLength and FutureData_Max; with
		/// FutureDataLength 4, a 5-byte array fails. It reads futuredata.Length, so null throws.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool valid = true;
			if(futuredata.Length > (int)this._StackSettings.FutureDataLength ||
			   futuredata.Length > FutureData_Max)
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Same range-and-step pattern, over 0..20971520.
		/// </summary>
		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
		{
			bool valid = true;
			if((futuredatalength < FutureDataLength_Min) || (futuredatalength > FutureDataLength_Max))
			{
				valid = false;
			}
			else if(((futuredatalength -FutureDataLength_Min) % FutureDataLength_Increment) != 0 &&
				    futuredatalength != FutureDataLength_Max)
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Null fails. Otherwise the length must lie between Password_Min and Password_Max, 0 to
		/// 50.
		/// </summary>
		protected bool IsValidPassword(string password)
		{
			bool valid = true;
			if(password == null ||
			   (password.Length < Password_Min || password.Length > Password_Max))
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Both boolean values pass; the flag setters rely on this to always store.
		/// </summary>
		protected bool IsValidUseNetworkTime(bool usenetworktime)
		{
			return(true);
		}
		protected bool IsValidUseDaylightSavings(bool usedaylightsavings)
		{
			return(true);
		}
		/// <summary>
		/// Null fails; the length must be 0 to 128.
		/// </summary>
		protected bool IsValidNTP_Server1(string ntp_server1)
		{
			bool valid = true;
			if(ntp_server1 == null ||
			   (ntp_server1.Length < NTP_Server1_Min || ntp_server1.Length > NTP_Server1_Max))
			{
				valid = false;
			}
			return(valid);
		}
		protected bool IsValidNTP_Server2(string ntp_server2)
		{
			bool valid = true;
			if(ntp_server2 == null ||
			   (ntp_server2.Length < NTP_Server2_Min || ntp_server2.Length > NTP_Server2_Max))
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Null or empty fails, because TimeZone_Min is 1; the upper bound is 1024.
		/// </summary>
		protected bool IsValidTimeZone(string timezone)
		{
			bool valid = true;
			if(timezone == null ||
			   (timezone.Length < TimeZone_Min || timezone.Length > TimeZone_Max))
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Null fails; the length must be 0 to 32.
		/// </summary>
		protected bool IsValidStackName(string stackname)
		{
			bool valid = true;
			if(stackname == null ||
			   (stackname.Length < StackName_Min || stackname.Length > StackName_Max))
			{
				valid = false;
			}
			return(valid);
		}
		/// <summary>
		/// Null fails; the length must be 0 to 50.
		/// </summary>
		protected bool IsValidUserName(string username)
		{
			bool valid = true;
			if(username == null ||
			   (username.Length < UserName_Min || username.Length > UserName_Max))
			{
				valid = false;
			}
			return(valid);
		}

		/// <summary>
		/// These three helpers use the same child comparison that the full Equals applies to each
		/// child.
		/// </summary>
		public bool SNMPSettingsEquals(CSNMPSettings other)
		{
			return(this._SNMPSettings.Equals(other));
		}
		public bool LocationIDEquals(CLocationID other)
		{
			return(this._LocationID.Equals(other));
		}
		public bool SMTPEquals(CSMTP other)
		{
			return(this._SMTP.Equals(other));
		}

		
		/// <summary>
		/// Only the SNMP child is searched, so a path pointing below LocationID or SMTP resolves to
		/// null.
		/// </summary>
		protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
		{
			Object retVal = null;
			if(retVal == null)
			{
				retVal = this._SNMPSettings.GetLocalObject(locationid);
			 }
			return(retVal);
		}
		/// <summary>
		/// Only the SNMP child is tried; its result is returned, and it is false when that child
		/// does not take the path.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
		{
			bool retVal = false;
			if(!retVal)
			{
				retVal = this._SNMPSettings.SetLocalObject(locationid, obj);
			}
			return(retVal);
		}
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and _SendNotification is true;
		/// SetPayloadData clears the flag to batch its updates.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(this.PropertyChanged !=  null &&
			   this._SendNotification)
			{
				this.PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Backing store for the scalar and string fields. Its layout is sequential and packed to 1
		/// byte, but GetPayloadData builds the wire format field by field rather than from this
		/// layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SStackSettings
		{
			public UInt32 ID;
			public byte SafetyMute;
			public Byte[] FutureData;
			public UInt32 FutureDataLength;
			public System.String Password;
			public bool UseNetworkTime;
			public bool UseDaylightSavings;
			public System.String NTP_Server1;
			public System.String NTP_Server2;
			public System.String TimeZone;
			public System.String StackName;
			public System.String UserName;
		}

		/// <summary>
		/// A value-type field, so the setters change its members in place through
		/// this._StackSettings.
		/// </summary>
		private CStackSettings.SStackSettings _StackSettings;
		/// <summary>
		/// Created by the field initializer before any constructor body runs, so SetDefaultValues
		/// can reset it in place.
		/// </summary>
		private CSNMPSettings _SNMPSettings = new CSNMPSettings();
		private CLocationID _LocationID = new CLocationID();
		private CSMTP _SMTP = new CSMTP();

		/// <summary>
		/// True except during a SetPayloadData call made with sendNotifications false.
		/// </summary>
		private bool _SendNotification = true;
	}
}
