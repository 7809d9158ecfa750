/*
 * Holds a username, a password and a numeric ID in one private struct, and raises PropertyChanged
 * whenever a setter accepts a value. Every write goes through a setter and its validator, so
 * strings that are null or longer than 33 characters are dropped. There are two wire forms. One is
 * a binary payload built through C1Packet: a username sub-payload, then a password sub-payload,
 * then the ID as 4 bytes. The other is a set of EPA text forms: CSV lines for block 10, parameters
 * 1 and 2, and a fixed-width command string. SetPayloadData can use the shared _SendNotification
 * flag to mute the per-field events and raise one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace GardeLor
{
	public class CBoxDevCREDENTIALS : INotifyPropertyChanged
	{
		#region Private Members

		// This is boxdevcredentials that all the member variables are wrapped into.  This is the root.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBoxDevCREDENTIALS 
		{
			/// <summary>
			/// The 33-character limit is enforced only by the property setter's validator, not by
			/// this field or its layout.
			/// </summary>
			public string CREDENTIALS_USERNAME;	// maxCount = 33
			public string CREDENTIALS_PASSWORD;	// maxCount = 33
			public uint ID;
		};
		/// <summary>
		/// This is the only storage for all three properties; Equals, GetHashCode and both
		/// serializers read it directly instead of going through the getters.
		/// </summary>
		private SBoxDevCREDENTIALS _BoxDevCREDENTIALS;

		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it and sets it back
		/// both on success and in its catch.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
		#region Constructors
		public CBoxDevCREDENTIALS()
		{
			// Allocate the strings so as to avoid null exceptions if they are accessed.
			_BoxDevCREDENTIALS.CREDENTIALS_USERNAME = string.Empty;
			_BoxDevCREDENTIALS.CREDENTIALS_PASSWORD = string.Empty;

			// No handler can be attached yet, so the events raised by these setter calls reach no
			// one.
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through the setters after the default constructor runs, so every value is checked
		/// again; a null source throws NullReferenceException.
		/// </summary>
		public CBoxDevCREDENTIALS(CBoxDevCREDENTIALS boxdevcredentials)
			: this()
		{
			SetValues(boxdevcredentials);
		}

		~CBoxDevCREDENTIALS()
		{
		}
		#endregion

		#region Properties

		public string CREDENTIALS_USERNAME 
		{ 
			get { return _BoxDevCREDENTIALS.CREDENTIALS_USERNAME; }
			set
			{
				string tmp = value;
				// An invalid value is dropped silently: a 34-character string leaves the old value
				// in place and raises no event.
				if (IsValidCREDENTIALS_USERNAME(tmp))
				{
					_BoxDevCREDENTIALS.CREDENTIALS_USERNAME = tmp;
					OnPropertyChanged("CREDENTIALS_USERNAME");
				}
			}
		}
		/// <summary>
		/// The validator does not read these static values and repeats 33 as a literal; of this
		/// group, only MaxParameterSize is used, as the EPA field width.
		/// </summary>
		public static uint CREDENTIALS_USERNAME_Max { get { return 33; } }
		public static uint CREDENTIALS_USERNAME_Min { get { return 0; } }
		public static uint CREDENTIALS_USERNAME_Default { get { return 1; } }
		public static uint CREDENTIALS_USERNAME_Increment { get { return 1; } }
		public static byte CREDENTIALS_USERNAME_Precision { get { return 1; } }
		public static bool CREDENTIALS_USERNAME_ReadOnly { get { return false; } }
		public static uint CREDENTIALS_USERNAME_ArrayCount { get { return 0; } }
		public static string CREDENTIALS_USERNAME_Description { get{ return "USERNAME"; } }
		/// <summary>
		/// Matches parameter 1 in the EPA config and macro strings.
		/// </summary>
		public static uint CREDENTIALS_USERNAME_ParameterNumber { get { return 1;} }
		public static uint CREDENTIALS_USERNAME_MaxParameterSize { get { return 33; } }
		public static uint CREDENTIALS_USERNAME_PropertyID { get { return 115; }}

		public string CREDENTIALS_PASSWORD 
		{ 
			get { return _BoxDevCREDENTIALS.CREDENTIALS_PASSWORD; }
			set
			{
				string tmp = value;
				if (IsValidCREDENTIALS_PASSWORD(tmp))
				{
					_BoxDevCREDENTIALS.CREDENTIALS_PASSWORD = tmp;
					OnPropertyChanged("CREDENTIALS_PASSWORD");
				}
			}
		}
		public static uint CREDENTIALS_PASSWORD_Max { get { return 33; } }
		public static uint CREDENTIALS_PASSWORD_Min { get { return 0; } }
		public static uint CREDENTIALS_PASSWORD_Default { get { return 1; } }
		public static uint CREDENTIALS_PASSWORD_Increment { get { return 1; } }
		public static byte CREDENTIALS_PASSWORD_Precision { get { return 1; } }
		public static bool CREDENTIALS_PASSWORD_ReadOnly { get { return false; } }
		public static uint CREDENTIALS_PASSWORD_ArrayCount { get { return 0; } }
		public static string CREDENTIALS_PASSWORD_Description { get{ return "PASSWORD"; } }
		/// <summary>
		/// Matches parameter 2 in the EPA config and macro strings.
		/// </summary>
		public static uint CREDENTIALS_PASSWORD_ParameterNumber { get { return 2;} }
		public static uint CREDENTIALS_PASSWORD_MaxParameterSize { get { return 33; } }
		public static uint CREDENTIALS_PASSWORD_PropertyID { get { return 116; }}

		public uint ID 
		{ 
			get { return _BoxDevCREDENTIALS.ID; }
			set
			{
				uint tmp = value;
				// Values that are too large are clamped, not rejected; for example, 0xFFFFFFFF is
				// stored as 0xFFFFFF00.
				if (tmp > 0xFFFFFF00) { tmp = 0xFFFFFF00; }
				if (tmp < 0) { tmp = 0; }

				if (IsValidID(tmp))
				{
					_BoxDevCREDENTIALS.ID = tmp;
					OnPropertyChanged("ID");
				}
			}
		}
		public static uint ID_Max { get { return 0xFFFFFF00; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get{ return ""; } }
		public static uint ID_ParameterNumber { get { return 0;} }
		/// <summary>
		/// Because this is 0, the ID adds nothing to the GetEPAPayloadLength total and has no slot
		/// in the EPA command payload.
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 322; }}
		#endregion

		#region Functions
		public virtual void SetDefaultValues()
		{
			CREDENTIALS_USERNAME = "";
			CREDENTIALS_PASSWORD = "";
			ID = 0;
		}

		/// <summary>
		/// Every field goes through its setter, which does not compare with the current value, so
		/// each accepted field raises its own event even when unchanged.
		/// </summary>
		public void SetValues(CBoxDevCREDENTIALS boxdevcredentials)
		{
			CREDENTIALS_USERNAME = boxdevcredentials.CREDENTIALS_USERNAME;
			CREDENTIALS_PASSWORD = boxdevcredentials.CREDENTIALS_PASSWORD;
			ID = boxdevcredentials.ID;
		}

		public override bool Equals(object other)
		{
			// String == compares by value, and the is check means an instance of a subclass can
			// equal an instance of this class.
			return other is CBoxDevCREDENTIALS
				&& _BoxDevCREDENTIALS.CREDENTIALS_USERNAME == ((CBoxDevCREDENTIALS)other)._BoxDevCREDENTIALS.CREDENTIALS_USERNAME
				&& _BoxDevCREDENTIALS.CREDENTIALS_PASSWORD == ((CBoxDevCREDENTIALS)other)._BoxDevCREDENTIALS.CREDENTIALS_PASSWORD
				&& _BoxDevCREDENTIALS.ID == ((CBoxDevCREDENTIALS)other)._BoxDevCREDENTIALS.ID
			;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				// A null string counts as 0, which agrees with Equals treating two nulls as equal.
				hash = hash * 31 + (_BoxDevCREDENTIALS.CREDENTIALS_USERNAME == null ? 0 : _BoxDevCREDENTIALS.CREDENTIALS_USERNAME.GetHashCode());
				hash = hash * 31 + (_BoxDevCREDENTIALS.CREDENTIALS_PASSWORD == null ? 0 : _BoxDevCREDENTIALS.CREDENTIALS_PASSWORD.GetHashCode());
				hash = hash * 31 + _BoxDevCREDENTIALS.ID.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return 
				IsValidCREDENTIALS_USERNAME(_BoxDevCREDENTIALS.CREDENTIALS_USERNAME) ||
				IsValidCREDENTIALS_PASSWORD(_BoxDevCREDENTIALS.CREDENTIALS_PASSWORD) ||
				IsValidID(_BoxDevCREDENTIALS.ID)
				;
		}
		#endregion
		#region Serialization / Deserialization
													
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// The payload is initialized before the try, so the out parameter is assigned even
			// when serialization fails and false is returned.
			C1Packet.InitPayload(out payload, 0x31, 0x03); 

			try
			{
				// Initialize local payload variables to account for boxdevcredentials member variables.
				C1Packet.SPayload payloadCREDENTIALS_USERNAME = C1Packet.CreateStringPayload(_BoxDevCREDENTIALS.CREDENTIALS_USERNAME, 0);
				C1Packet.SPayload payloadCREDENTIALS_PASSWORD = C1Packet.CreateStringPayload(_BoxDevCREDENTIALS.CREDENTIALS_PASSWORD, 0);

				// Declare lookup variables;
				uint index = 0;
				// The +4 is for the ID. Each Header.PayloadLength is used both as the size of its
				// array and as the step for index. For example, with 10 and 12 bytes the buffer is
				// 26 and the ID is written at offset 22. If a length disagrees with its array,
				// CopyTo throws and the method returns false.
				uint payloadLength = payloadCREDENTIALS_USERNAME.Header.PayloadLength + payloadCREDENTIALS_PASSWORD.Header.PayloadLength + 4;

				// Serialize boxdevcredentials
				payload.Payload = new byte[payloadLength];
				C1Packet.PayloadToByteArray(payloadCREDENTIALS_USERNAME).CopyTo(payload.Payload, index);
				index += payloadCREDENTIALS_USERNAME.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadCREDENTIALS_PASSWORD).CopyTo(payload.Payload, index);
				index += payloadCREDENTIALS_PASSWORD.Header.PayloadLength;
				// BitConverter writes in the machine's byte order.
				BitConverter.GetBytes(_BoxDevCREDENTIALS.ID).CopyTo(payload.Payload, index);
				index += 4;


				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			
			return success;
		}

		/// <summary>
		/// Reads the fields in the order GetPayloadData writes them, and ByteArrayToPayload moves
		/// index past each sub-payload. If a step throws, fields set before it keep their new
		/// values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			if (payload.Header.PayloadType == 0x31)
			{
				try
				{
					if (!sendNotifications)
					   _SendNotification = false;

					uint index = 0;
					C1Packet.SPayload payloadCREDENTIALS_USERNAME = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// A decoded string longer than 33 characters is dropped by the setter, and the
					// method still returns true.
					CREDENTIALS_USERNAME = Encoding.UTF8.GetString(payloadCREDENTIALS_USERNAME.Payload);
					
					C1Packet.SPayload payloadCREDENTIALS_PASSWORD = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					CREDENTIALS_PASSWORD = Encoding.UTF8.GetString(payloadCREDENTIALS_PASSWORD.Payload);
					

					// With isCopy set, the current ID is kept.
					if(!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					
					index += 4;

					// We need to re-enable the notifications and then call the base class on property changed method
					// if and only if we had to disable them
					if(!sendNotifications)
					{
						// The flag must be set again first, because OnPropertyChanged checks it;
						// the combined event then uses a name that matches no property here.
						_SendNotification = true;
						OnPropertyChanged("BoxDevCREDENTIALS");
					}

				}
				catch
				{
					// Turns notifications back on after a failed decode; no combined event is
					// raised in that case.
					_SendNotification = true;
					success = false;
				}
			}
			else success = false;
			
			return success;
		}
		#endregion
		#region EPA Processing CREDENTIALS

		/// <summary>
		/// Appends rather than replaces: with ID 5 and username bob, the first line added is
		/// "10,5,10,1,bob" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string header = string.Format("{0},{1},", (ushort)10,
			ID);
			GetEPAConfigString(header, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, CREDENTIALS_USERNAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, CREDENTIALS_PASSWORD);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString, for example with "10,5".
			configString = string.Format("{0},{1}", (ushort)10,
				ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Any other block or parameter leaves macrostring unchanged; a match sets it to just
			// the prefix, a comma and the value.
			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
					case 1: macrostring = string.Format("{0},{1}",prefix, CREDENTIALS_USERNAME); break;
					case 2: macrostring = string.Format("{0},{1}",prefix, CREDENTIALS_PASSWORD); break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This function reports back the number of bytes recd
				uint length = CREDENTIALS_USERNAME_MaxParameterSize + CREDENTIALS_PASSWORD_MaxParameterSize + ID_MaxParameterSize;

			// Always 33 + 33 + 0, so the string is "66", which equals the width
			// GetEPACommandPayload adds.
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends the username and then the password, each NUL-padded to its width, with no separator.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// PadRight never shortens, but the setter keeps values at 33 characters or fewer, so
			// each field is exactly 33 wide; "bob" becomes bob followed by 30 NULs.
			payload += CREDENTIALS_USERNAME.PadRight((int)CREDENTIALS_USERNAME_MaxParameterSize, '\0');
			payload += CREDENTIALS_PASSWORD.PadRight((int)CREDENTIALS_PASSWORD_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Needs at least 66 characters, and Substring throws when it gets fewer. With 33 to 65
		/// characters, the username is already updated before the throw. Trim removes NULs at both
		/// ends, so a value that really began or ended with NUL is not read back the same way.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Deserialize CREDENTIALS_USERNAME
			CREDENTIALS_USERNAME = payload.Substring(index, (int)CREDENTIALS_USERNAME_MaxParameterSize).Trim('\0');
			index += (int)CREDENTIALS_USERNAME_MaxParameterSize;

			// Deserialize CREDENTIALS_PASSWORD
			CREDENTIALS_PASSWORD = payload.Substring(index, (int)CREDENTIALS_PASSWORD_MaxParameterSize).Trim('\0');
			index += (int)CREDENTIALS_PASSWORD_MaxParameterSize;
		}

		#endregion
		#region Validator Functions
		protected bool IsValidCREDENTIALS_USERNAME(string credentials_username)
		{
			bool valid = true;

			// Empty strings pass; only null or more than 33 characters fail.
			if (credentials_username == null || credentials_username.Length < 0 || credentials_username.Length > 33)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidCREDENTIALS_PASSWORD(string credentials_password)
		{
			bool valid = true;

			// Same rule as for the username.
			if (credentials_password == null || credentials_password.Length < 0 || credentials_password.Length > 33)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// Accepts 0 through 0xFFFFFF00, the range the ID setter clamps into.
			if (id < 0 || id > 0xFFFFFF00)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 0xFFFFFF00)
			{
				valid = false;
			}
													  
			
			return valid;
		}
		#endregion
	
		#region OnPropertyChanged

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Handlers run synchronously inside the setter that changed the value.
			if (PropertyChanged != null && _SendNotification){PropertyChanged(this, new PropertyChangedEventArgs(name));}
		}
		#endregion
	}
}
