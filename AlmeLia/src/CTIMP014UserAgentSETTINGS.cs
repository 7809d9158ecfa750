using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	////////////////////////////////////////////////////////////////////////////
	/// \class CTIMP014UserAgentSETTINGS CTIMP014UserAgentSETTINGS.h "UserAgentSETTINGS.h"
	/// \brief class for handling properties in UserAgentSETTINGS group
	/// <br> Parameter 1  :  UA_ENABLE  ENABLED = 1, DISABLED = 0, DEFAULT = ENABLED
	/// <br> Parameter 2  :  USERNAME  Default value: SIP username
	/// <br> Parameter 3  :  PASSWORD  Default value: SIP password. The client may not display this value
	/// <br> Parameter 4  :  SEC_USERNAME  Default value: Secondary username, user name on the coordinator SIP server
	/// <br> Parameter 5  :  SEC_PASSWORD  Default value: Secondary password, password to the Coordinator SIP server. The client may not display this value
	/// <br> Parameter 6  :  DISPLAY_NAME  Default value: Local device user
	/// <br> Parameter 7  :  ACTIVE_RINGTONE  Currently selected Ringtone to play if in ringing state
	////////////////////////////////////////////////////////////////////////////

	public class CTIMP014UserAgentSETTINGS : System.ComponentModel.INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
		private struct STIMP014UserAgentSETTINGS
		{
			public byte SETTINGS_UA_ENABLE;
			public string SETTINGS_USERNAME;
			public string SETTINGS_PASSWORD;
			public string SETTINGS_SEC_USERNAME;
			public string SETTINGS_SEC_PASSWORD;
			public string SETTINGS_DISPLAY_NAME;
			public byte SETTINGS_ACTIVE_RINGTONE;
			public uint ID;
			public string Label;
		};

		private STIMP014UserAgentSETTINGS _TIMP014UserAgentSETTINGS;
		/// <summary>
		/// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// The strings are assigned directly first because the struct starts with null strings and
		/// the setters ignore values they reject. Doing this first means no string getter returns
		/// null.
		/// </summary>
		public CTIMP014UserAgentSETTINGS()
		{
			_TIMP014UserAgentSETTINGS.SETTINGS_USERNAME = string.Empty;
			_TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD = string.Empty;
			_TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME = string.Empty;
			_TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD = string.Empty;
			_TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME = string.Empty;
			_TIMP014UserAgentSETTINGS.Label = string.Empty;

			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that derived class's constructor body.
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, and SetValues then overwrites them. A null argument
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public	CTIMP014UserAgentSETTINGS(CTIMP014UserAgentSETTINGS timp014useragentsettings)
			:this()
		{
			SetValues(timp014useragentsettings);
		}

		~CTIMP014UserAgentSETTINGS()
		{
		}

		#region Properties

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_UA_ENABLE public property 
		/// \brief Property: SETTINGS_UA_ENABLE

		/// <br>  2p 1ph  UA_ENABLE  2p 1ph  ENABLED = 1, DISABLED = 0, DEFAULT = ENABLED</b>
		////////////////////////////////////////////////////////////////////////////
		public byte SETTINGS_UA_ENABLE
		{
			// parameter 1
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE; }
			// The value is clamped to 0..1 before validation, so for example 7 is stored as 1. A
			// notification is raised even when the stored value does not change.
			set
			{
				byte adjustedValue = value;
				if(adjustedValue > SETTINGS_UA_ENABLE_Max)
					adjustedValue = SETTINGS_UA_ENABLE_Max;
				if(adjustedValue < SETTINGS_UA_ENABLE_Min)
					adjustedValue = SETTINGS_UA_ENABLE_Min;
				// With Min, Max and Increment as they are, a clamped value always passes this
				// check. It only rejects anything if the bounds or increment change.
				if(IsValidSETTINGS_UA_ENABLE(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE = adjustedValue;
					OnPropertyChanged("SETTINGS_UA_ENABLE");
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_USERNAME public property 
		/// \brief Property: SETTINGS_USERNAME

		/// <br>  1s[180] USERNAME  Default value: SIP username</b>
		////////////////////////////////////////////////////////////////////////////
		public string SETTINGS_USERNAME
		{
			// parameter 2
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_USERNAME; }
			// Strings are not clamped. Null or more than 180 characters is ignored silently, the
			// old value stays, and no notification is raised. The length is counted in UTF-16
			// characters, not bytes.
			set
			{
				string adjustedValue = value;
				if(IsValidSETTINGS_USERNAME(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_USERNAME = adjustedValue;
					OnPropertyChanged("SETTINGS_USERNAME");
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_PASSWORD public property 
		/// \brief Property: SETTINGS_PASSWORD

		/// <br>  1s[180] PASSWORD  Default value: SIP password. The client may not display this value</b>
		////////////////////////////////////////////////////////////////////////////
		public string SETTINGS_PASSWORD
		{
			// parameter 3
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD; }
			set
			{
				string adjustedValue = value;
				if(IsValidSETTINGS_PASSWORD(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD = adjustedValue;
					OnPropertyChanged("SETTINGS_PASSWORD");
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_SEC_USERNAME public property 
		/// \brief Property: SETTINGS_SEC_USERNAME

		/// <br>  1s[180] SEC_USERNAME  Default value: Secondary username, user name on the coordinator SIP server</b>
		////////////////////////////////////////////////////////////////////////////
		public string SETTINGS_SEC_USERNAME
		{
			// parameter 4
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME; }
			set
			{
				string adjustedValue = value;
				if(IsValidSETTINGS_SEC_USERNAME(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME = adjustedValue;
					OnPropertyChanged("SETTINGS_SEC_USERNAME");
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_SEC_PASSWORD public property 
		/// \brief Property: SETTINGS_SEC_PASSWORD

		/// <br>  1s[180] SEC_PASSWORD  Default value: Secondary password, password to the Coordinator SIP server. The client may not display this value</b>
		////////////////////////////////////////////////////////////////////////////
		public string SETTINGS_SEC_PASSWORD
		{
			// parameter 5
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD; }
			set
			{
				string adjustedValue = value;
				if(IsValidSETTINGS_SEC_PASSWORD(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD = adjustedValue;
					OnPropertyChanged("SETTINGS_SEC_PASSWORD");
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_DISPLAY_NAME public property 
		/// \brief Property: SETTINGS_DISPLAY_NAME

		/// <br>  1s[180] DISPLAY_NAME  Default value: Local device user</b>
		////////////////////////////////////////////////////////////////////////////
		public string SETTINGS_DISPLAY_NAME
		{
			// parameter 6
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME; }
			set
			{
				string adjustedValue = value;
				if(IsValidSETTINGS_DISPLAY_NAME(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME = adjustedValue;
					OnPropertyChanged("SETTINGS_DISPLAY_NAME");
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////
		/// \property SETTINGS_ACTIVE_RINGTONE public property 
		/// \brief Property: SETTINGS_ACTIVE_RINGTONE

		/// <br>  2p 1ph  ACTIVE_RINGTONE  2p 1ph  Currently selected Ringtone to play if in ringing state</b>
		////////////////////////////////////////////////////////////////////////////
		public byte SETTINGS_ACTIVE_RINGTONE
		{
			// parameter 7
			get{ return _TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE; }
			// The value is clamped into 1..5, so 0 becomes 1 and 9 becomes 5.
			set
			{
				byte adjustedValue = value;
				if(adjustedValue > SETTINGS_ACTIVE_RINGTONE_Max)
					adjustedValue = SETTINGS_ACTIVE_RINGTONE_Max;
				if(adjustedValue < SETTINGS_ACTIVE_RINGTONE_Min)
					adjustedValue = SETTINGS_ACTIVE_RINGTONE_Min;
				if(IsValidSETTINGS_ACTIVE_RINGTONE(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE = adjustedValue;
					OnPropertyChanged("SETTINGS_ACTIVE_RINGTONE");
				}
			}
		}


		/// <summary>
		/// Values above ID_Max (4294967040) are stored as ID_Max, so the top 255 uint values can
		/// never be held.
		/// </summary>
		public uint ID
		{
			get{ return _TIMP014UserAgentSETTINGS.ID; }
			set
			{
				uint adjustedValue = value;
				if(adjustedValue > ID_Max)
					adjustedValue = ID_Max;
				if(adjustedValue < ID_Min)
					adjustedValue = ID_Min;
				if(IsValidID(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.ID = adjustedValue;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Label allows up to 255 characters. It travels in the binary payload only, not in the
		/// config, macro or command strings.
		/// </summary>
		public string Label
		{
			get{ return _TIMP014UserAgentSETTINGS.Label; }
			set
			{
				string adjustedValue = value;
				if(IsValidLabel(adjustedValue))
				{
					_TIMP014UserAgentSETTINGS.Label = adjustedValue;
					OnPropertyChanged("Label");
				}
			}
		}

		#endregion //Properties

		#region Parameter Numeric Bounds

		// Parameter 1 UA_ENABLE UA_ENABLE
		public static byte SETTINGS_UA_ENABLE_Max { get{ return 1; } }
		public static byte SETTINGS_UA_ENABLE_Min { get{ return 0; } }
		public static byte SETTINGS_UA_ENABLE_Default { get{ return 0; } }
		public static byte SETTINGS_UA_ENABLE_Increment { get{ return 1; } }
		public static byte SETTINGS_UA_ENABLE_Precision { get{ return 1; } }
		public static bool SETTINGS_UA_ENABLE_ReadOnly { get{ return false; } }
		public static uint SETTINGS_UA_ENABLE_ArrayCount { get{ return 0; } }
		public static string SETTINGS_UA_ENABLE_Description { get{ return "UA_ENABLE"; } }
		public static uint SETTINGS_UA_ENABLE_ParameterNumber { get{ return 1; } }
		/// <summary>
		/// This width is passed to the C1Packet number conversions in the command-string methods
		/// and is summed in GetEPAPayloadLength.
		/// </summary>
		public static uint SETTINGS_UA_ENABLE_MaxParameterSize { get{ return 3; } }
		public static uint SETTINGS_UA_ENABLE_PropertyID { get{ return 992; } }

		// Parameter 2 USERNAME USERNAME
		public static uint SETTINGS_USERNAME_Max { get{ return 180; } }
		public static uint SETTINGS_USERNAME_Min { get{ return 0; } }
		public static uint SETTINGS_USERNAME_Default { get{ return 1; } }
		public static uint SETTINGS_USERNAME_Increment { get{ return 1; } }
		public static byte SETTINGS_USERNAME_Precision { get{ return 1; } }
		public static bool SETTINGS_USERNAME_ReadOnly { get{ return false; } }
		public static uint SETTINGS_USERNAME_ArrayCount { get{ return 0; } }
		public static string SETTINGS_USERNAME_Description { get{ return "USERNAME"; } }
		public static uint SETTINGS_USERNAME_ParameterNumber { get{ return 2; } }
		/// <summary>
		/// SetEPACommandPayload reads each string as a field of exactly this many characters.
		/// </summary>
		public static uint SETTINGS_USERNAME_MaxParameterSize { get{ return 180; } }
		public static uint SETTINGS_USERNAME_PropertyID { get{ return 993; } }

		// Parameter 3 PASSWORD PASSWORD
		public static uint SETTINGS_PASSWORD_Max { get{ return 180; } }
		public static uint SETTINGS_PASSWORD_Min { get{ return 0; } }
		public static uint SETTINGS_PASSWORD_Default { get{ return 1; } }
		public static uint SETTINGS_PASSWORD_Increment { get{ return 1; } }
		public static byte SETTINGS_PASSWORD_Precision { get{ return 1; } }
		public static bool SETTINGS_PASSWORD_ReadOnly { get{ return false; } }
		public static uint SETTINGS_PASSWORD_ArrayCount { get{ return 0; } }
		public static string SETTINGS_PASSWORD_Description { get{ return "PASSWORD"; } }
		public static uint SETTINGS_PASSWORD_ParameterNumber { get{ return 3; } }
		public static uint SETTINGS_PASSWORD_MaxParameterSize { get{ return 180; } }
		public static uint SETTINGS_PASSWORD_PropertyID { get{ return 994; } }

		// Parameter 4 SEC_USERNAME SEC_USERNAME
		public static uint SETTINGS_SEC_USERNAME_Max { get{ return 180; } }
		public static uint SETTINGS_SEC_USERNAME_Min { get{ return 0; } }
		public static uint SETTINGS_SEC_USERNAME_Default { get{ return 1; } }
		public static uint SETTINGS_SEC_USERNAME_Increment { get{ return 1; } }
		public static byte SETTINGS_SEC_USERNAME_Precision { get{ return 1; } }
		public static bool SETTINGS_SEC_USERNAME_ReadOnly { get{ return false; } }
		public static uint SETTINGS_SEC_USERNAME_ArrayCount { get{ return 0; } }
		public static string SETTINGS_SEC_USERNAME_Description { get{ return "SEC_USERNAME"; } }
		public static uint SETTINGS_SEC_USERNAME_ParameterNumber { get{ return 4; } }
		public static uint SETTINGS_SEC_USERNAME_MaxParameterSize { get{ return 180; } }
		public static uint SETTINGS_SEC_USERNAME_PropertyID { get{ return 995; } }

		// Parameter 5 SEC_PASSWORD SEC_PASSWORD
		public static uint SETTINGS_SEC_PASSWORD_Max { get{ return 180; } }
		public static uint SETTINGS_SEC_PASSWORD_Min { get{ return 0; } }
		public static uint SETTINGS_SEC_PASSWORD_Default { get{ return 1; } }
		public static uint SETTINGS_SEC_PASSWORD_Increment { get{ return 1; } }
		public static byte SETTINGS_SEC_PASSWORD_Precision { get{ return 1; } }
		public static bool SETTINGS_SEC_PASSWORD_ReadOnly { get{ return false; } }
		public static uint SETTINGS_SEC_PASSWORD_ArrayCount { get{ return 0; } }
		public static string SETTINGS_SEC_PASSWORD_Description { get{ return "SEC_PASSWORD"; } }
		public static uint SETTINGS_SEC_PASSWORD_ParameterNumber { get{ return 5; } }
		public static uint SETTINGS_SEC_PASSWORD_MaxParameterSize { get{ return 180; } }
		public static uint SETTINGS_SEC_PASSWORD_PropertyID { get{ return 996; } }

		// Parameter 6 DISPLAY_NAME DISPLAY_NAME
		public static uint SETTINGS_DISPLAY_NAME_Max { get{ return 180; } }
		public static uint SETTINGS_DISPLAY_NAME_Min { get{ return 0; } }
		public static uint SETTINGS_DISPLAY_NAME_Default { get{ return 1; } }
		public static uint SETTINGS_DISPLAY_NAME_Increment { get{ return 1; } }
		public static byte SETTINGS_DISPLAY_NAME_Precision { get{ return 1; } }
		public static bool SETTINGS_DISPLAY_NAME_ReadOnly { get{ return false; } }
		public static uint SETTINGS_DISPLAY_NAME_ArrayCount { get{ return 0; } }
		public static string SETTINGS_DISPLAY_NAME_Description { get{ return "DISPLAY_NAME"; } }
		public static uint SETTINGS_DISPLAY_NAME_ParameterNumber { get{ return 6; } }
		public static uint SETTINGS_DISPLAY_NAME_MaxParameterSize { get{ return 180; } }
		public static uint SETTINGS_DISPLAY_NAME_PropertyID { get{ return 997; } }

		// Parameter 7 ACTIVE_RINGTONE ACTIVE_RINGTONE
		public static byte SETTINGS_ACTIVE_RINGTONE_Max { get{ return 5; } }
		public static byte SETTINGS_ACTIVE_RINGTONE_Min { get{ return 1; } }
		public static byte SETTINGS_ACTIVE_RINGTONE_Default { get{ return 1; } }
		public static byte SETTINGS_ACTIVE_RINGTONE_Increment { get{ return 1; } }
		public static byte SETTINGS_ACTIVE_RINGTONE_Precision { get{ return 1; } }
		public static bool SETTINGS_ACTIVE_RINGTONE_ReadOnly { get{ return false; } }
		public static uint SETTINGS_ACTIVE_RINGTONE_ArrayCount { get{ return 0; } }
		public static string SETTINGS_ACTIVE_RINGTONE_Description { get{ return "ACTIVE_RINGTONE"; } }
		public static uint SETTINGS_ACTIVE_RINGTONE_ParameterNumber { get{ return 7; } }
		public static uint SETTINGS_ACTIVE_RINGTONE_MaxParameterSize { get{ return 3; } }
		public static uint SETTINGS_ACTIVE_RINGTONE_PropertyID { get{ return 998; } }
		public static uint ID_Max { get{ return 4294967040; } }
		public static uint ID_Min { get{ return 0; } }
		public static uint ID_Default { get{ return 0; } }
		public static uint ID_Increment { get{ return 1; } }
		public static byte ID_Precision { get{ return 1; } }
		public static bool ID_ReadOnly { get{ return false; } }
		public static uint ID_ArrayCount { get{ return 0; } }
		public static string ID_Description { get{ return ""; } }
		public static uint ID_ParameterNumber { get{ return 0; } }
		/// <summary>
		/// Being 0, this adds nothing to the GetEPAPayloadLength total.
		/// </summary>
		public static uint ID_MaxParameterSize { get{ return 0; } }
		public static uint ID_PropertyID { get{ return 1582; } }
		public static uint Label_Max { get{ return 255; } }
		public static uint Label_Min { get{ return 0; } }
		public static uint Label_Default { get{ return 0; } }
		public static uint Label_Increment { get{ return 1; } }
		public static byte Label_Precision { get{ return 1; } }
		public static bool Label_ReadOnly { get{ return false; } }
		public static uint Label_ArrayCount { get{ return 0; } }
		public static string Label_Description { get{ return ""; } }
		public static uint Label_ParameterNumber { get{ return 0; } }
		public static uint Label_MaxParameterSize { get{ return 0; } }
		public static uint Label_PropertyID { get{ return 65538; } }
		#endregion //Parameter Numeric Bounds

		////////////////////////////////////////////////////////////////////////////
		/// \fn SetDefaultValues public 
		/// \brief Sets all payload values to their default.
		////////////////////////////////////////////////////////////////////////////
		public virtual void SetDefaultValues()
		{
			// These literals are written directly rather than read from the _Default properties,
			// so changing a _Default property does not change what this method sets.
			SETTINGS_UA_ENABLE = 0;
			SETTINGS_USERNAME = "";
			SETTINGS_PASSWORD = "";
			SETTINGS_SEC_USERNAME = "";
			SETTINGS_SEC_PASSWORD = "";
			SETTINGS_DISPLAY_NAME = "";
			SETTINGS_ACTIVE_RINGTONE = 1;
			ID = 0;
			Label = "";
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn SetValues public 
		/// \param timp014useragentsettings The values to be set for this object.
		/// \brief Sets all payload values to the passed-in object's values.
		////////////////////////////////////////////////////////////////////////////
		public void SetValues(CTIMP014UserAgentSETTINGS timp014useragentsettings)
		{
			// Every value goes back through its setter, so it is revalidated and raises its own
			// notification, up to nine events. Unlike SetPayloadData with isCopy, the ID is copied
			// too.
			SETTINGS_UA_ENABLE = timp014useragentsettings.SETTINGS_UA_ENABLE;
			SETTINGS_USERNAME = timp014useragentsettings.SETTINGS_USERNAME;
			SETTINGS_PASSWORD = timp014useragentsettings.SETTINGS_PASSWORD;
			SETTINGS_SEC_USERNAME = timp014useragentsettings.SETTINGS_SEC_USERNAME;
			SETTINGS_SEC_PASSWORD = timp014useragentsettings.SETTINGS_SEC_PASSWORD;
			SETTINGS_DISPLAY_NAME = timp014useragentsettings.SETTINGS_DISPLAY_NAME;
			SETTINGS_ACTIVE_RINGTONE = timp014useragentsettings.SETTINGS_ACTIVE_RINGTONE;
			ID = timp014useragentsettings.ID;
			Label = timp014useragentsettings.Label;
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn Equals public 
		/// \brief Returns whether the class properties are equal the passed in object's properties.
		////////////////////////////////////////////////////////////////////////////
		public override bool Equals(Object other)
		{
			// Strings are compared with ==, which is an ordinal value comparison. ID and Label
			// take part, so two objects with identical settings but different IDs are not equal.
			return (other is CTIMP014UserAgentSETTINGS &&
				_TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE &&
				_TIMP014UserAgentSETTINGS.SETTINGS_USERNAME == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_USERNAME &&
				_TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD &&
				_TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME &&
				_TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD &&
				_TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME &&
				_TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE &&
				_TIMP014UserAgentSETTINGS.ID == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.ID &&
				_TIMP014UserAgentSETTINGS.Label == ((CTIMP014UserAgentSETTINGS)other)._TIMP014UserAgentSETTINGS.Label);
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn GetHashCode public 
		/// \brief Returns the class' hash code.
		////////////////////////////////////////////////////////////////////////////
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValid public virtual 
		/// \brief Determines if class has valid values.
		////////////////////////////////////////////////////////////////////////////
		public virtual bool IsValid()
		{
			return IsValidSETTINGS_UA_ENABLE(_TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE) ||
				IsValidSETTINGS_USERNAME(_TIMP014UserAgentSETTINGS.SETTINGS_USERNAME) ||
				IsValidSETTINGS_PASSWORD(_TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD) ||
				IsValidSETTINGS_SEC_USERNAME(_TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME) ||
				IsValidSETTINGS_SEC_PASSWORD(_TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD) ||
				IsValidSETTINGS_DISPLAY_NAME(_TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME) ||
				IsValidSETTINGS_ACTIVE_RINGTONE(_TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE) ||
				IsValidID(_TIMP014UserAgentSETTINGS.ID) ||
				IsValidLabel(_TIMP014UserAgentSETTINGS.Label);
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn GetPayloadData public 
		/// \brief Gets payload data of object instance.
		////////////////////////////////////////////////////////////////////////////
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014UserAgentSETTINGS, 2);

			try
			{
				// Each string is wrapped in its own nested payload. Its Header.PayloadLength sets
				// the offset of the next field, and this assumes PayloadToByteArray yields exactly
				// that many bytes.
				C1Packet.SPayload payload_SETTINGS_USERNAME = C1Packet.CreateStringPayload(_TIMP014UserAgentSETTINGS.SETTINGS_USERNAME, 0);
				C1Packet.SPayload payload_SETTINGS_PASSWORD = C1Packet.CreateStringPayload(_TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD, 0);
				C1Packet.SPayload payload_SETTINGS_SEC_USERNAME = C1Packet.CreateStringPayload(_TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME, 0);
				C1Packet.SPayload payload_SETTINGS_SEC_PASSWORD = C1Packet.CreateStringPayload(_TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD, 0);
				C1Packet.SPayload payload_SETTINGS_DISPLAY_NAME = C1Packet.CreateStringPayload(_TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME, 0);
				C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_TIMP014UserAgentSETTINGS.Label, 0);

			    var currentLocation = 0u;
				// The layout is: 1 byte enable, five nested string payloads, 1 byte ringtone, 4
				// bytes ID, then the nested Label payload. For example, if each of the six nested
				// payloads has length 10, the total is 1 + 50 + 1 + 4 + 10 = 66 bytes.
				var payloadLength = (uint)(1+
					payload_SETTINGS_USERNAME.Header.PayloadLength +
					payload_SETTINGS_PASSWORD.Header.PayloadLength +
					payload_SETTINGS_SEC_USERNAME.Header.PayloadLength +
					payload_SETTINGS_SEC_PASSWORD.Header.PayloadLength +
					payload_SETTINGS_DISPLAY_NAME.Header.PayloadLength +
					1 + 4 +
					payload_Label.Header.PayloadLength);
				
				// The field order written here must match the read order in SetPayloadData
				// exactly, because neither side stores field offsets.
				payload.Payload = new byte[payloadLength];
				// Set Parameter 1 SETTINGS_UA_ENABLE
				payload.Payload[currentLocation++] = _TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE;
				// Set Parameter 2 SETTINGS_USERNAME
				C1Packet.PayloadToByteArray(payload_SETTINGS_USERNAME).CopyTo(payload.Payload, currentLocation);
				currentLocation += payload_SETTINGS_USERNAME.Header.PayloadLength;
				// Set Parameter 3 SETTINGS_PASSWORD
				C1Packet.PayloadToByteArray(payload_SETTINGS_PASSWORD).CopyTo(payload.Payload, currentLocation);
				currentLocation += payload_SETTINGS_PASSWORD.Header.PayloadLength;
				// Set Parameter 4 SETTINGS_SEC_USERNAME
				C1Packet.PayloadToByteArray(payload_SETTINGS_SEC_USERNAME).CopyTo(payload.Payload, currentLocation);
				currentLocation += payload_SETTINGS_SEC_USERNAME.Header.PayloadLength;
				// Set Parameter 5 SETTINGS_SEC_PASSWORD
				C1Packet.PayloadToByteArray(payload_SETTINGS_SEC_PASSWORD).CopyTo(payload.Payload, currentLocation);
				currentLocation += payload_SETTINGS_SEC_PASSWORD.Header.PayloadLength;
				// Set Parameter 6 SETTINGS_DISPLAY_NAME
				C1Packet.PayloadToByteArray(payload_SETTINGS_DISPLAY_NAME).CopyTo(payload.Payload, currentLocation);
				currentLocation += payload_SETTINGS_DISPLAY_NAME.Header.PayloadLength;
				// Set Parameter 7 SETTINGS_ACTIVE_RINGTONE
				payload.Payload[currentLocation++] = _TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE;
				// BitConverter writes the ID in host byte order. SetPayloadData reads it back with
				// BitConverter.ToUInt32, so the value round-trips between hosts with the same byte
				// order.
				System.BitConverter.GetBytes(_TIMP014UserAgentSETTINGS.ID).CopyTo(payload.Payload, currentLocation);
				currentLocation += 4;
				C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, currentLocation);
				currentLocation += payload_Label.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building returns false. The out payload has already been
				// assigned by InitPayload, so the caller always receives a value.
				retVal = false;
			}

			return retVal;
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn SetPayloadData public 
		/// \brief Sets state of the object based on the given payload.
		////////////////////////////////////////////////////////////////////////////
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			// A payload of any other type returns false without touching any field.
			if(payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014UserAgentSETTINGS)
			{
				try
				{
					// Clearing the flag makes every setter below store its value silently. It is
					// set back to true both after the last field and in the catch block.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
				    var currentLocation = 0u;
					// SETTINGS_UA_ENABLE
					SETTINGS_UA_ENABLE = payload.Payload[currentLocation++];
					// SETTINGS_USERNAME
					C1Packet.SPayload payload_SETTINGS_USERNAME = C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					// The bytes are decoded as UTF-8 and then passed through the setter. A decoded
					// string longer than 180 characters is dropped silently, and the previous
					// value stays.
					SETTINGS_USERNAME = Encoding.UTF8.GetString(payload_SETTINGS_USERNAME.Payload);
					// SETTINGS_PASSWORD
					C1Packet.SPayload payload_SETTINGS_PASSWORD = C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					SETTINGS_PASSWORD = Encoding.UTF8.GetString(payload_SETTINGS_PASSWORD.Payload);
					// SETTINGS_SEC_USERNAME
					C1Packet.SPayload payload_SETTINGS_SEC_USERNAME = C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					SETTINGS_SEC_USERNAME = Encoding.UTF8.GetString(payload_SETTINGS_SEC_USERNAME.Payload);
					// SETTINGS_SEC_PASSWORD
					C1Packet.SPayload payload_SETTINGS_SEC_PASSWORD = C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					SETTINGS_SEC_PASSWORD = Encoding.UTF8.GetString(payload_SETTINGS_SEC_PASSWORD.Payload);
					// SETTINGS_DISPLAY_NAME
					C1Packet.SPayload payload_SETTINGS_DISPLAY_NAME = C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					SETTINGS_DISPLAY_NAME = Encoding.UTF8.GetString(payload_SETTINGS_DISPLAY_NAME.Payload);
					// SETTINGS_ACTIVE_RINGTONE
					SETTINGS_ACTIVE_RINGTONE = payload.Payload[currentLocation++];
					// With isCopy set, this object keeps its own ID and the incoming ID is
					// ignored, but the four ID bytes are still skipped below so that Label is read
					// from the right offset.
					if (!isCopy)
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)currentLocation);
					// This advance must happen whether or not the ID was read. Without it, the
					// Label payload would be parsed starting inside the ID bytes.
					currentLocation += 4;
					// Label
					C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					Label = Encoding.UTF8.GetString(payload_Label.Payload);
					// When notifications were suppressed, listeners get one event named
					// TIMP014UserAgentSETTINGS instead of one per property. A listener filtering
					// on individual property names will not see this update.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP014UserAgentSETTINGS");
					}
				}
				catch
				{
					// On failure the flag is restored, but no summary notification is raised.
					// Fields assigned before the exception keep their new values, so a failed call
					// can leave a partly updated object.
					if(!sendNotifications)
						_SendNotification = true;
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}

			return retVal;
		}
		
		////////////////////////////////////////////////////////////////////////////
		/// \fn GetEPAConfigString public 
		/// \brief Gets a string in the format block, index(block specific as desired), parameterIndex, value.
		////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAConfigString(ref string configString)
		{
			// #TIMP014UserAgentSetting
		    string configBeginning = $"{(ushort)6},{ID},";
			// configBeginning already holds the group and ID, so each line comes out as
			// group,ID,group,propertyID,value.
			GetEPAConfigString(configBeginning, ref configString);
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn GetEPAConfigString public 
		/// \brief Gets a string in the format block, index, parameterIndex, value.
		////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Every line ends with CRLF and the value is written as the property returns it. The
			// seven lines always follow parameter order 1 to 7, and ID and Label are not written
			// as lines of their own.
			configString += $"{configBeginning}{(ushort)6},{(ushort)1},{SETTINGS_UA_ENABLE}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)2},{SETTINGS_USERNAME}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)3},{SETTINGS_PASSWORD}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)4},{SETTINGS_SEC_USERNAME}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)5},{SETTINGS_SEC_PASSWORD}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)6},{SETTINGS_DISPLAY_NAME}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)7},{SETTINGS_ACTIVE_RINGTONE}\r\n";
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn GetEPAGroupConfigString public 
		/// \brief Gets a string in the format block, index.
		////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// #TIMP014UserAgentSetting
		    configString = $"{(ushort)6},{ID}";
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn GetEPAMacroString public 
		/// \brief Gets a string in the format prefix,blockID, parameterID(1 based), value.
		////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Any other group number, or a parameter number not listed in the switch, leaves
			// macrostring unchanged. parameterNumber is compared with EPAPropertyID values, not
			// with the 1-to-7 ParameterNumber values.
			if(subBlockNumber == (uint)6)
			{
				switch(parameterNumber)
				{
				case (uint)1:
					macrostring = $"{prefix},{SETTINGS_UA_ENABLE}";
					break;
				case (uint)2:
					macrostring = $"{prefix},{SETTINGS_USERNAME}";
					break;
				case (uint)3:
					macrostring = $"{prefix},{SETTINGS_PASSWORD}";
					break;
				case (uint)4:
					macrostring = $"{prefix},{SETTINGS_SEC_USERNAME}";
					break;
				case (uint)5:
					macrostring = $"{prefix},{SETTINGS_SEC_PASSWORD}";
					break;
				case (uint)6:
					macrostring = $"{prefix},{SETTINGS_DISPLAY_NAME}";
					break;
				case (uint)7:
					macrostring = $"{prefix},{SETTINGS_ACTIVE_RINGTONE}";
					break;
				}
			}
		}
		
		////////////////////////////////////////////////////////////////////////////
		/// \fn GetEPAPayloadLength public 
		/// \brief Gets the command string describing the payload length to be used
		////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 5 × 180 + 3 + 0 = 906. ID contributes 0 because ID_MaxParameterSize
			// is 0, and Label has no term here.
			uint payloadBytes = SETTINGS_UA_ENABLE_MaxParameterSize +
				SETTINGS_USERNAME_MaxParameterSize +
				SETTINGS_PASSWORD_MaxParameterSize +
				SETTINGS_SEC_USERNAME_MaxParameterSize +
				SETTINGS_SEC_PASSWORD_MaxParameterSize +
				SETTINGS_DISPLAY_NAME_MaxParameterSize +
				SETTINGS_ACTIVE_RINGTONE_MaxParameterSize +
				ID_MaxParameterSize;

		    payloadLength = $"{payloadBytes}";
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn GetEPACommandPayload public 
		/// \brief Gets the command string describing the payload to be sent
		////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The field width comes from SETTINGS_UA_ENABLE_MaxParameterSize (3). The third
			// argument is the digit count of the current value, for example 1 for the value 1.
			payload += C1Packet.ConvertNumberToString(SETTINGS_UA_ENABLE, SETTINGS_UA_ENABLE_MaxParameterSize, SETTINGS_UA_ENABLE.ToString().Length);
			payload += SETTINGS_USERNAME.PadRight((int)SETTINGS_USERNAME_MaxParameterSize, '\0');
			payload += SETTINGS_PASSWORD.PadRight((int)SETTINGS_PASSWORD_MaxParameterSize, '\0');
			payload += SETTINGS_SEC_USERNAME.PadRight((int)SETTINGS_SEC_USERNAME_MaxParameterSize, '\0');
			payload += SETTINGS_SEC_PASSWORD.PadRight((int)SETTINGS_SEC_PASSWORD_MaxParameterSize, '\0');
			payload += SETTINGS_DISPLAY_NAME.PadRight((int)SETTINGS_DISPLAY_NAME_MaxParameterSize, '\0');
			// The ringtone uses the same 3-character width. Its values 1 to 5 always give a digit
			// count of 1.
			payload += C1Packet.ConvertNumberToString(SETTINGS_ACTIVE_RINGTONE, SETTINGS_ACTIVE_RINGTONE_MaxParameterSize, SETTINGS_ACTIVE_RINGTONE.ToString().Length);
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn SetEPACommandPayload public 
		/// \brief Sets the object based on the command string
		////////////////////////////////////////////////////////////////////////////
		public virtual void SetEPACommandPayload(string payload)
		{
			// The input layout is a 3-character enable field, five 180-character string fields,
			// and a 3-character ringtone field: 3 + 900 + 3 = 906 characters, the same figure
			// GetEPAPayloadLength reports.
			int currentLocation = 0;
			// currentLocation is passed by ref so the conversion can move it past the numeric
			// field. A parsed number above 255 makes Convert.ToByte throw OverflowException before
			// the setter can clamp it.
			SETTINGS_UA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentLocation, SETTINGS_UA_ENABLE_MaxParameterSize));
			// Each string field is taken at its full 180-character width, and only '\0' is trimmed
			// from either end, so spaces are kept. Input shorter than the layout makes Substring
			// throw ArgumentOutOfRangeException, and since nothing is caught, fields set before
			// that point keep their new values.
			SETTINGS_USERNAME = payload.Substring(currentLocation, (int)SETTINGS_USERNAME_MaxParameterSize).Trim(new char[] { '\0' });
			currentLocation+=(int)SETTINGS_USERNAME_MaxParameterSize;
			SETTINGS_PASSWORD = payload.Substring(currentLocation, (int)SETTINGS_PASSWORD_MaxParameterSize).Trim(new char[] { '\0' });
			currentLocation+=(int)SETTINGS_PASSWORD_MaxParameterSize;
			SETTINGS_SEC_USERNAME = payload.Substring(currentLocation, (int)SETTINGS_SEC_USERNAME_MaxParameterSize).Trim(new char[] { '\0' });
			currentLocation+=(int)SETTINGS_SEC_USERNAME_MaxParameterSize;
			SETTINGS_SEC_PASSWORD = payload.Substring(currentLocation, (int)SETTINGS_SEC_PASSWORD_MaxParameterSize).Trim(new char[] { '\0' });
			currentLocation+=(int)SETTINGS_SEC_PASSWORD_MaxParameterSize;
			SETTINGS_DISPLAY_NAME = payload.Substring(currentLocation, (int)SETTINGS_DISPLAY_NAME_MaxParameterSize).Trim(new char[] { '\0' });
			currentLocation+=(int)SETTINGS_DISPLAY_NAME_MaxParameterSize;
			SETTINGS_ACTIVE_RINGTONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentLocation, SETTINGS_ACTIVE_RINGTONE_MaxParameterSize));
		}

		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_UA_ENABLE protected 
		/// \brief Checks if a new value to be set for SETTINGS_UA_ENABLE is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_UA_ENABLE(byte settings_ua_enable)
		{
		    // The Max exception lets Max pass even when it is not on an increment step. For
		    // example, with Min 1, Increment 2 and Max 6, the value 6 is accepted.
		    var retVal = true;
			if(settings_ua_enable < SETTINGS_UA_ENABLE_Min || settings_ua_enable > SETTINGS_UA_ENABLE_Max)
			{
				retVal = false;
			}
			else if((settings_ua_enable - SETTINGS_UA_ENABLE_Min)%SETTINGS_UA_ENABLE_Increment != 0 &&
				settings_ua_enable != SETTINGS_UA_ENABLE_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_USERNAME protected 
		/// \brief Checks if a new value to be set for SETTINGS_USERNAME is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_USERNAME(string settings_username)
		{
		    var retVal = true;
			// The Length < Min test can never be true with Min 0, so only null or more than 180
			// characters is rejected.
			if(settings_username == null || settings_username.Length < SETTINGS_USERNAME_Min || settings_username.Length > SETTINGS_USERNAME_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_PASSWORD protected 
		/// \brief Checks if a new value to be set for SETTINGS_PASSWORD is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_PASSWORD(string settings_password)
		{
		    var retVal = true;
			if(settings_password == null || settings_password.Length < SETTINGS_PASSWORD_Min || settings_password.Length > SETTINGS_PASSWORD_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_SEC_USERNAME protected 
		/// \brief Checks if a new value to be set for SETTINGS_SEC_USERNAME is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_SEC_USERNAME(string settings_sec_username)
		{
		    var retVal = true;
			if(settings_sec_username == null || settings_sec_username.Length < SETTINGS_SEC_USERNAME_Min || settings_sec_username.Length > SETTINGS_SEC_USERNAME_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_SEC_PASSWORD protected 
		/// \brief Checks if a new value to be set for SETTINGS_SEC_PASSWORD is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_SEC_PASSWORD(string settings_sec_password)
		{
		    var retVal = true;
			if(settings_sec_password == null || settings_sec_password.Length < SETTINGS_SEC_PASSWORD_Min || settings_sec_password.Length > SETTINGS_SEC_PASSWORD_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_DISPLAY_NAME protected 
		/// \brief Checks if a new value to be set for SETTINGS_DISPLAY_NAME is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_DISPLAY_NAME(string settings_display_name)
		{
		    var retVal = true;
			if(settings_display_name == null || settings_display_name.Length < SETTINGS_DISPLAY_NAME_Min || settings_display_name.Length > SETTINGS_DISPLAY_NAME_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidSETTINGS_ACTIVE_RINGTONE protected 
		/// \brief Checks if a new value to be set for SETTINGS_ACTIVE_RINGTONE is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidSETTINGS_ACTIVE_RINGTONE(byte settings_active_ringtone)
		{
		    var retVal = true;
			if(settings_active_ringtone < SETTINGS_ACTIVE_RINGTONE_Min || settings_active_ringtone > SETTINGS_ACTIVE_RINGTONE_Max)
			{
				retVal = false;
			}
			else if((settings_active_ringtone - SETTINGS_ACTIVE_RINGTONE_Min)%SETTINGS_ACTIVE_RINGTONE_Increment != 0 &&
				settings_active_ringtone != SETTINGS_ACTIVE_RINGTONE_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidID protected 
		/// \brief Checks if a new value to be set for ID is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidID(uint id)
		{
		    var retVal = true;
			// Setters clamp before calling this, so a value coming from the ID setter always
			// passes.
			if(id < ID_Min || id > ID_Max)
			{
				retVal = false;
			}
			else if((id - ID_Min)%ID_Increment != 0 &&
				id != ID_Max)
			{
				retVal = false;
			}
			return retVal;
		}
		////////////////////////////////////////////////////////////////////////////
		/// \fn IsValidLabel protected 
		/// \brief Checks if a new value to be set for Label is potentially valid.
		/// \return Whether the new value is potentially valid.
		/// \retval true if the adjustedValue is potentially valid.
		/// \retval false if the adjustedValue is definitely not a valid value.
		////////////////////////////////////////////////////////////////////////////
		protected bool IsValidLabel(string label)
		{
		    var retVal = true;
			// Only null or more than 255 characters is rejected, and an empty Label is accepted.
			if(label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				retVal = false;
			}
			return retVal;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// No event is raised when there are no subscribers or while _SendNotification is
			// false. Otherwise the handler runs synchronously inside the setter that made the
			// change.
			if (null != PropertyChanged && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
