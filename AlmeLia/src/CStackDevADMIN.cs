/*
 * Holds one set of admin settings (user name, password, numeric ID and label) and converts it to
 * and from two wire formats: a binary packet payload and comma- or fixed-width EPA command
 * strings. Every write goes through a property setter, which validates or clamps the value and
 * raises PropertyChanged. The constructors, SetValues and both payload readers reuse those
 * setters, so their assignments are checked the same way. SetPayloadData can switch notifications
 * off with a shared flag while it fills the fields, then raise one group-level event when it is
 * done.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CStackDevADMIN : INotifyPropertyChanged
	{
		#region Member variables
		
		// Structure variable
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SStackDevADMIN
		{
			/// <summary>
			/// Backing storage for the four public properties; the getters read these fields
			/// directly and only the setters write them.
			/// </summary>
			public string	ADMIN_USERNAME;
			public string	ADMIN_PASSWORD;
			public uint	ID;
			public string	Label;
		}
		/// <summary>
		/// Single instance of the value struct; Equals compares its four fields.
		/// </summary>
		private SStackDevADMIN				_StackDevADMIN;
		
		// Property changed notifications
		private bool							_SendNotification = true;
		#endregion
	
		
		#region Constructors/Destructors
		/// <summary>
		/// Sets the strings to empty before the defaults are applied, so the getters never return
		/// null even if a setter rejects its value.
		/// </summary>
		public CStackDevADMIN()
		{
			// Initialize variables
			_StackDevADMIN.ADMIN_USERNAME		= string.Empty;
			_StackDevADMIN.ADMIN_PASSWORD		= string.Empty;
			_StackDevADMIN.Label				= string.Empty;
			
			// Set the default values
			SetDefaultValues();
		}
		
		// Copy constructor
		public CStackDevADMIN(CStackDevADMIN stackdevadmin):
		this()
		{
			// Runs after this() has applied the defaults, then copies each value through its
			// setter, so every value is checked again and raises its own change event.
			SetValues(stackdevadmin);
		}
	
		~CStackDevADMIN()
		{
		}
		#endregion

		#region Properties
		public string ADMIN_USERNAME
		{
			get
			{
				return _StackDevADMIN.ADMIN_USERNAME;
			}
			
			// An invalid value (null or longer than 51 characters) is dropped without an exception
			// or event and the old value stays; a valid value raises the event even if it equals
			// the current one.
			set
			{
				// Check if the value is valid
				string tmpValue = value;
				if(	IsValidADMIN_USERNAME(tmpValue) == true)
				{
					// Set the value
				    _StackDevADMIN.ADMIN_USERNAME = tmpValue;
				
 					// Send out the property changed event for this value
					OnPropertyChanged("ADMIN_USERNAME");
				}
			}
		}

		public string ADMIN_PASSWORD
		{
			get
			{
				return _StackDevADMIN.ADMIN_PASSWORD;
			}
			
			// The check allows 0 to 50 characters, so a rejected value leaves the old password in
			// place and raises no event.
			set
			{
				// Check if the value is valid
				string tmpValue = value;
				if(	IsValidADMIN_PASSWORD(tmpValue) == true)
				{
					// Set the value
				    _StackDevADMIN.ADMIN_PASSWORD = tmpValue;
				
 					// Send out the property changed event for this value
					OnPropertyChanged("ADMIN_PASSWORD");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _StackDevADMIN.ID;
			}
			
			// Clamps into ID_Min..ID_Max before validating, so an out-of-range value is stored as
			// the nearest bound rather than rejected; for example ID_Max + 5 is stored as ID_Max.
			set
			{
				// Clamp the value to the valid range, then check if it is valid
				uint tmpValue = value;
				if 			(	tmpValue > ID_Max	) tmpValue = ID_Max;
				if			(	tmpValue < ID_Min	) tmpValue = ID_Min;
				if(	IsValidID(tmpValue) == true)
				{
					// Set the value
				    _StackDevADMIN.ID = tmpValue;
				
 					// Send out the property changed event for this value
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _StackDevADMIN.Label;
			}
			
			// Accepts strings of up to Label_Max (255) characters; null or longer strings are
			// ignored without an event.
			set
			{
				// Check if the value is valid
				string tmpValue = value;
				if(	IsValidLabel(tmpValue) == true)
				{
					// Set the value
				    _StackDevADMIN.Label = tmpValue;
				
 					// Send out the property changed event for this value
					OnPropertyChanged("Label");
				}
			}
		}


		#region Property constants
		#region ADMIN_USERNAME Property constants
		public static uint ADMIN_USERNAME_Max		{get {return 51;}}
		public static uint ADMIN_USERNAME_Min		{get {return 0;	}}
		public static uint ADMIN_USERNAME_Default	{get {return 1;	}}
		
		public static uint ADMIN_USERNAME_Increment	{get {return 1;	}}
		public static byte ADMIN_USERNAME_Precision		{get {return 1;	}}
		public static bool ADMIN_USERNAME_ReadOnly	{get {return false;	}}
		public static uint ADMIN_USERNAME_ArrayCount	{get {return 0;	}}
		public static string ADMIN_USERNAME_Description	{get {return "USERNAME";	}}
		public static uint ADMIN_USERNAME_ParameterNumber {get {return 1;	}}
		/// <summary>
		/// Fixed width of this field in the EPA command payload strings, used both to pad on write
		/// and to slice on read.
		/// </summary>
		public static uint ADMIN_USERNAME_MaxParameterSize {get {return 50;	}}
		public static uint ADMIN_USERNAME_PropertyID		{get {return 1126;	}}
		#endregion
		#region ADMIN_PASSWORD Property constants
		public static uint ADMIN_PASSWORD_Max		{get {return 50;}}
		public static uint ADMIN_PASSWORD_Min		{get {return 0;	}}
		public static uint ADMIN_PASSWORD_Default	{get {return 1;	}}
		
		public static uint ADMIN_PASSWORD_Increment	{get {return 1;	}}
		public static byte ADMIN_PASSWORD_Precision		{get {return 1;	}}
		public static bool ADMIN_PASSWORD_ReadOnly	{get {return false;	}}
		public static uint ADMIN_PASSWORD_ArrayCount	{get {return 0;	}}
		public static string ADMIN_PASSWORD_Description	{get {return "PASSWORD";	}}
		/// <summary>
		/// Parameter number written into the EPA config lines and matched by GetEPAMacroString.
		/// </summary>
		public static uint ADMIN_PASSWORD_ParameterNumber {get {return 2;	}}
		public static uint ADMIN_PASSWORD_MaxParameterSize {get {return 50;	}}
		public static uint ADMIN_PASSWORD_PropertyID		{get {return 1127;	}}
		#endregion
		#region ID Property constants
		public static uint ID_Max		{get {return 4294967040;}}
		public static uint ID_Min		{get {return 0;	}}
		public static uint ID_Default	{get {return 0;	}}
		
		public static uint ID_Increment	{get {return 1;	}}
		public static byte ID_Precision		{get {return 1;	}}
		public static bool ID_ReadOnly	{get {return false;	}}
		public static uint ID_ArrayCount	{get {return 0;	}}
		public static string ID_Description	{get {return "";	}}
		public static uint ID_ParameterNumber {get {return 0;	}}
		public static uint ID_MaxParameterSize {get {return 0;	}}
		public static uint ID_PropertyID		{get {return 1582;	}}
		#endregion
		#region Label Property constants
		public static uint Label_Max		{get {return 255;}}
		public static uint Label_Min		{get {return 0;	}}
		public static uint Label_Default	{get {return 0;	}}
		
		public static uint Label_Increment	{get {return 1;	}}
		public static byte Label_Precision		{get {return 1;	}}
		public static bool Label_ReadOnly	{get {return false;	}}
		public static uint Label_ArrayCount	{get {return 0;	}}
		public static string Label_Description	{get {return "";	}}
		public static uint Label_ParameterNumber {get {return 0;	}}
		public static uint Label_MaxParameterSize {get {return 0;	}}
		public static uint Label_PropertyID		{get {return 65538;	}}
		#endregion
		#endregion
		#endregion
		
		
		#region Set default values
		
		/// <summary>
		/// Goes through the setters, so each default is validated and raises a change event when
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ADMIN_USERNAME						= "";
			ADMIN_PASSWORD						= "";
			ID						= 0;
			Label						= "";
		}
		#endregion
		
		
		#region Set value
		
		/// <summary>
		/// Copies through the setters rather than the struct, so a value the source holds but this
		/// object's checks reject is not copied.
		/// </summary>
		public void SetValues(CStackDevADMIN stackdevadmin)
		{
			ADMIN_USERNAME						= stackdevadmin.ADMIN_USERNAME;
			ADMIN_PASSWORD						= stackdevadmin.ADMIN_PASSWORD;
			ID						= stackdevadmin.ID;
			Label						= stackdevadmin.Label;
		}
		#endregion
	
		
		#region Equals
		public override bool Equals(object other)
		{
			// Compares the stored fields directly; the strings use value equality, so two
			// instances with identical text and ID are equal.
			return 	other is CStackDevADMIN && 
				_StackDevADMIN.ADMIN_USERNAME == ((CStackDevADMIN) other)._StackDevADMIN.ADMIN_USERNAME && 
				_StackDevADMIN.ADMIN_PASSWORD == ((CStackDevADMIN) other)._StackDevADMIN.ADMIN_PASSWORD && 
				_StackDevADMIN.ID == ((CStackDevADMIN) other)._StackDevADMIN.ID && 
				_StackDevADMIN.Label == ((CStackDevADMIN) other)._StackDevADMIN.Label;
		}
		#endregion
		
		#region Hash code
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		
		#region IsValid
		
		public virtual bool IsValid()
		{
			// Joins the four field checks with ||, so it returns true as soon as one passes and
			// skips the rest.
			return	IsValidADMIN_USERNAME(_StackDevADMIN.ADMIN_USERNAME)
				|| IsValidADMIN_PASSWORD(_StackDevADMIN.ADMIN_PASSWORD)
				|| IsValidID(_StackDevADMIN.ID)
				|| IsValidLabel(_StackDevADMIN.Label);
		}
		
		#endregion
		
		#region Payload conversion
		
		// To payload data
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			// Initialised before the try block, so the out parameter is always assigned, even when
			// the method returns false.
			C1Packet.InitPayload(out payload, 1667, 2);
			try
			{
				C1Packet.SPayload tmpADMIN_USERNAME = C1Packet.CreateStringPayload((string) _StackDevADMIN.ADMIN_USERNAME, 0);
				C1Packet.SPayload tmpADMIN_PASSWORD = C1Packet.CreateStringPayload((string) _StackDevADMIN.ADMIN_PASSWORD, 0);
				C1Packet.SPayload tmpLabel = C1Packet.CreateStringPayload((string) _StackDevADMIN.Label, 0);
				

				uint index = 0;
				// Buffer size is the three string blocks plus 4 bytes for the ID; the order must
				// match SetPayloadData, which reads the same sequence back.
				uint payloadLength = (uint) (tmpADMIN_USERNAME.Header.PayloadLength + tmpADMIN_PASSWORD.Header.PayloadLength + 4 + tmpLabel.Header.PayloadLength);
				payload.Payload = new byte[payloadLength];
				C1Packet.PayloadToByteArray(tmpADMIN_USERNAME).CopyTo(payload.Payload, index);
				index += tmpADMIN_USERNAME.Header.PayloadLength;
				C1Packet.PayloadToByteArray(tmpADMIN_PASSWORD).CopyTo(payload.Payload, index);
				index += tmpADMIN_PASSWORD.Header.PayloadLength;
				// BitConverter writes the uint in host byte order, and SetPayloadData reads it
				// back with the matching ToUInt32 at the same offset.
				BitConverter.GetBytes(_StackDevADMIN.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(tmpLabel).CopyTo(payload.Payload, index);
				index += tmpLabel.Header.PayloadLength;

				// Set up the header
				C1Packet.CalculatePayloadLength(ref payload);
				
			}
			catch
			{
				// Any exception while building the buffer is swallowed and reported only as false;
				// payload may then be partly filled.
				retVal = false;
			}
		
			return retVal;
		}
		
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			
			// Verify the payload type
			if(payload.Header.PayloadType == 1667)
			{
				try
				{
					// Reset the CStackDevADMIN class to the values inside the packet
					if(sendNotifications == false)
					{
						// Mutes per-property events while the fields are overwritten, so listeners
						// see one combined event instead of four.
						_SendNotification = false;
					}

					uint index = 0;
					C1Packet.SPayload tmpADMIN_USERNAME = C1Packet.ByteArrayToPayload((byte[]) payload.Payload, ref index);
					ADMIN_USERNAME = (string) System.Text.Encoding.UTF8.GetString(tmpADMIN_USERNAME.Payload);
					C1Packet.SPayload tmpADMIN_PASSWORD = C1Packet.ByteArrayToPayload((byte[]) payload.Payload, ref index);
					ADMIN_PASSWORD = (string) System.Text.Encoding.UTF8.GetString(tmpADMIN_PASSWORD.Payload);
					// With isCopy set the stored ID is kept, but the index still moves past the 4
					// ID bytes so the label is read from the right offset.
					if (isCopy == false)
						ID = BitConverter.ToUInt32(payload.Payload, (int) index);
					index += 4;
					C1Packet.SPayload tmpLabel = C1Packet.ByteArrayToPayload((byte[]) payload.Payload, ref index);
					Label = (string) System.Text.Encoding.UTF8.GetString(tmpLabel.Payload);
					
					if(sendNotifications == false)
					{
						// Notifications are turned back on before the combined event is raised,
						// since OnPropertyChanged would otherwise suppress it.
						_SendNotification = true;

						// Send out the property changed event to update the group
						OnPropertyChanged("StackDevADMIN");
					}
					
				}
				catch
				{
					// The flag is restored on failure too, but fields assigned before the
					// exception keep their new values.
					if(sendNotifications == false)
					{
						_SendNotification = true;
					}
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}

			return retVal;
		}
		#endregion
		
		#region EPA populate and retrieve functions
		
		// Gets the complete EPA configuration string
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 3 the prefix is "9,3,", giving lines such as "9,3,9,1,<username>" from the
			// overload below.
			string configBeginning = string.Format("{0},{1},", 9, this.ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends to configString rather than replacing it, one CRLF-terminated line for the user
		/// name and one for the password; the ID and label are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, ADMIN_USERNAME_ParameterNumber, ADMIN_USERNAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, ADMIN_PASSWORD_ParameterNumber, ADMIN_PASSWORD);
		}
		
		// Gets the EPA configuration string without the subBlockNumber and parameterNumber
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the other EPA string methods this one overwrites configString instead of
			// appending.
			configString = string.Format("{0},{1}", 9, this.ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 9 with parameter 1 or 2 is handled; any other combination leaves
			// macrostring unchanged.
			if (subBlockNumber == 9)
			{
				switch(parameterNumber)
				{
			        case 1: 
			            macrostring = string.Format("{0},{1}", prefix, ADMIN_USERNAME);
						break;
			        case 2: 
			            macrostring = string.Format("{0},{1}", prefix, ADMIN_PASSWORD);
						break;
				}
			}
		}
		
		// Gets the payload length for an EPA command string
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Calculate the string length
			uint tmpPayloadLength = ADMIN_USERNAME_MaxParameterSize
				+ ADMIN_PASSWORD_MaxParameterSize
				+ ID_MaxParameterSize;
			
			// With the current sizes this is 50 + 50 + 0, so the result is "100".
			payloadLength = string.Format("{0}", tmpPayloadLength);
			
		}
		
		// Gets the payload value for an EPA command string
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Each field is padded with '\0' to its fixed width; a 5-character name becomes 50
			// characters, giving 100 characters for both. A longer value is not truncated and
			// would shift the password.
			payload += ADMIN_USERNAME.PadRight((int) ADMIN_USERNAME_MaxParameterSize, '\0');
			payload += ADMIN_PASSWORD.PadRight((int) ADMIN_PASSWORD_MaxParameterSize, '\0');
		}
		
		// Sets the class values from an EPA command payload string
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads two fixed 50-character slices and strips the '\0' padding; a payload shorter
			// than 100 characters makes Substring throw ArgumentOutOfRangeException.
			int startIndex = 0;
			
			ADMIN_USERNAME = payload.Substring(startIndex, (int) ADMIN_USERNAME_MaxParameterSize).Trim('\0');
			startIndex += (int) ADMIN_USERNAME_MaxParameterSize;			
			ADMIN_PASSWORD = payload.Substring(startIndex, (int) ADMIN_PASSWORD_MaxParameterSize).Trim('\0');
			startIndex += (int) ADMIN_PASSWORD_MaxParameterSize;
		}
		#endregion
		
		#region Valid helpers
		
		protected bool IsValidADMIN_USERNAME(string admin_username)
		{
			bool retVal = true;
			if(	admin_username == null || admin_username.Length < ADMIN_USERNAME_Min || admin_username.Length > ADMIN_USERNAME_Max)
			{
				retVal = false;
			}
			
			return retVal;
		}

		protected bool IsValidADMIN_PASSWORD(string admin_password)
		{
			bool retVal = true;
			if(	admin_password == null || admin_password.Length < ADMIN_PASSWORD_Min || admin_password.Length > ADMIN_PASSWORD_MaxParameterSize)
			{
				retVal = false;
			}
			
			return retVal;
		}

		/// <summary>
		/// With ID_Increment of 1 the remainder test never fails, so any id inside the range
		/// passes; ID_Max is exempt from the increment test in any case.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if(	id < ID_Min || id > ID_Max)
			{
				retVal = false;
			}
			else if((id % ID_Increment) != 0 && id != ID_Max)
			{
				retVal = false;
			}
			
			return retVal;
		}

		protected bool IsValidLabel(string label)
		{
			bool retVal = true;
			if(	label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				retVal = false;
			}
			
			return retVal;
		}

		#endregion
		
		#region Property changed notifications
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there is a subscriber and the shared notification flag is
			// on.
			if(PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
