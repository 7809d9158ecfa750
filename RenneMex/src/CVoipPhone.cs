/*
 * Keeps the settings of a VoIP phone object: names, ID, auto-answer, do-not-disturb, ringtone and
 * an opaque future-data block. It also holds a location path and two transport children, and
 * converts all of this to and from a binary payload of type 108. Each public setter checks its
 * value, after first clamping numeric fields, and when the value is accepted it raises
 * PropertyChanged, unless _SendNotification has been switched off during a bulk load.
 * GetPayloadData and SetPayloadData must write and read the fields in the same fixed order, with
 * nested string, future-data, location and transport payloads placed between the fixed-width
 * fields. SetLocationNodes builds the LocationID path. GetLocalObject, GetValue and SetValue match
 * requests against that path by prefix and pass longer paths on to the transports.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
	/// <summary>
	/// Bindable phone object: property changes are reported through INotifyPropertyChanged, and
	/// _SendNotification can mute them.
	/// </summary>
	public class CVoipPhone : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the scalar properties, held by value in _VoipPhone. Setters write into
		/// it after validation, while Equals, IsValid and the payload code read its fields
		/// directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SVoipPhone
		{
			public string			Name;
			public uint 			ID;
			/// <summary>
			/// The FutureData setter accepts an array only when its length does not exceed the
			/// FutureDataLength stored below, so a larger block needs its length set first.
			/// </summary>
			public byte[] 			FutureData;
			public uint 			FutureDataLength;
			public byte 			AutoAnswerEnable;
			//Phone
			public bool				UAEnable;
			public bool				DoNotDistrub;
			public string			DisplayName;
			public byte				ActiveRingtone;
		}
		
		private SVoipPhone _VoipPhone;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Two slots. The VoipTransport setter keeps this length, and SetDefaultValues gives the
		/// slots IDs 0 and 1.
		/// </summary>
		private CVoipTransport[] _VoipTransport = new CVoipTransport[2];
		/// <summary>
		/// Checked by OnPropertyChanged. SetPayloadData clears it to batch a load into a single
		/// notification, then sets it again at the end or after a failure.
		/// </summary>
		private bool _SendNotification = true;
		
		/// <summary>
		/// Seeds the struct so its strings and array are non-null before SetDefaultValues runs its
		/// setters, and creates both transports so the defaults can be applied to them.
		/// </summary>
		public CVoipPhone() : base()
		{
			_VoipPhone.Name = string.Empty;
			_VoipPhone.FutureDataLength = 0;
			_VoipPhone.FutureData = new byte[_VoipPhone.FutureDataLength];
			_VoipPhone.DisplayName = string.Empty;
			
			_VoipTransport[0] = new CVoipTransport();
			_VoipTransport[1] = new CVoipTransport();
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copy constructor: starts from the defaults through this(), then SetValues takes over
		/// each field and builds new location and transport objects from the source.
		/// </summary>
		public CVoipPhone(CVoipPhone voipphone) : this()
		{	
			SetValues(voipphone);
		}
		
		#region IDisposable implementation
		
		~CVoipPhone()
		{
			
		}
		
		#endregion
		
		#region General Properties
		/// <summary>
		/// A value rejected by IsValidName (null, or longer than 256 characters) is dropped
		/// silently: the field keeps its old value and no event is raised. The other setters follow
		/// the same pattern.
		/// </summary>
		public string Name
		{
			get { return this._VoipPhone.Name;}
			set
			{
				string tempVal = value;
				
				if (IsValidName(tempVal))
				{
					this._VoipPhone.Name = tempVal;
					
					
					OnPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Every uint passes IsValidID, so any value assigned here is stored and announced.
		/// </summary>
		public uint ID
		{
			get { return this._VoipPhone.ID;}
			set
			{
				uint tempVal = value;
				
				//Check for limits
				if (tempVal > UInt32.MaxValue)
					tempVal = UInt32.MaxValue;
				if (tempVal < 0)
					tempVal = 0;
				
				if (IsValidID(tempVal))
				{
					this._VoipPhone.ID = tempVal;
					
					
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The array reference is stored as given, not copied. It is accepted only when its length
		/// is within the current FutureDataLength; with a stored length of 0, only an empty array
		/// is accepted.
		/// </summary>
		public byte[] FutureData
		{
			get { return this._VoipPhone.FutureData;}
			set
			{
				byte[] tempVal = value;
				
				if (IsValidFutureData(tempVal))
				{
					this._VoipPhone.FutureData = tempVal;
					
					
					OnPropertyChanged("FutureData");
				}
			}
		}
		
		/// <summary>
		/// Values above 20971520 are clamped down to that limit before validation, so 30000000 is
		/// stored as 20971520. Changing this value neither resizes nor checks FutureData.
		/// </summary>
		public uint FutureDataLength
		{
			get { return this._VoipPhone.FutureDataLength;}
			set
			{
				uint tempVal = value;
				
				//Check for limits
				if (tempVal > 20971520)
					tempVal = 20971520;
				if (tempVal < 0)
					tempVal = 0;
				
				if (IsValidFutureDataLength(tempVal))
				{
					this._VoipPhone.FutureDataLength = tempVal;
					
					
					OnPropertyChanged("FutureDataLength");
				}
			}
		}
	
		/// <summary>
		/// Clamped into 0..2 before validation, so an assigned 7 is stored as 2.
		/// </summary>
		public byte AutoAnswerEnable
		{
			get { return this._VoipPhone.AutoAnswerEnable;}
			set
			{
				byte tempVal = value;
				//Check for limits
				if (tempVal > 2)
					tempVal = 2;
				if (tempVal < 0)
					tempVal = 0;
				
				if (IsValidAutoAnswerEnable(tempVal))
				{
					this._VoipPhone.AutoAnswerEnable = tempVal;
					
					
					OnPropertyChanged("AutoAnswerEnable");
				}
			}
		}
	
		#endregion
		
		#region CVoipPhone specific properties
		/// <summary>
		/// IsValidUAEnable accepts both values, so every assignment is stored and raises the event.
		/// </summary>
		public bool UAEnable
		{
			get { return this._VoipPhone.UAEnable;}
			set
			{
				bool tempVal = value;
				
				if (IsValidUAEnable(tempVal))
				{
					this._VoipPhone.UAEnable = tempVal;
					
					
					OnPropertyChanged("UAEnable");
				}
			}
		}
	
		/// <summary>
		/// Like UAEnable, both values pass validation, so every assignment is stored.
		/// </summary>
		public bool DoNotDistrub
		{
			get { return this._VoipPhone.DoNotDistrub;}
			set
			{
				bool tempVal = value;
				
				if (IsValidDoNotDistrub(tempVal))
				{
					this._VoipPhone.DoNotDistrub = tempVal;
					
					
					OnPropertyChanged("DoNotDistrub");
				}
			}
		}
	
		/// <summary>
		/// A null value, or one longer than 50 characters, is dropped without an event.
		/// </summary>
		public string DisplayName
		{
			get { return this._VoipPhone.DisplayName;}
			set
			{
				string tempVal = value;
				
				if (IsValidDisplayName(tempVal))
				{
					this._VoipPhone.DisplayName = tempVal;
					
					
					OnPropertyChanged("DisplayName");
				}
			}
		}
	
		/// <summary>
		/// Clamped into 1..5 before validation, so 0 becomes 1 and 9 becomes 5; the validator then
		/// always passes.
		/// </summary>
		public byte ActiveRingtone
		{
			get { return this._VoipPhone.ActiveRingtone;}
			set
			{
				byte tempVal = value;
				//Check for limits
				if (tempVal > 5)
					tempVal = 5;
				if (tempVal < 1)
					tempVal = 1;
				
				if (IsValidActiveRingtone(tempVal))
				{
					this._VoipPhone.ActiveRingtone = tempVal;
					
					
					OnPropertyChanged("ActiveRingtone");
				}
			}
		}
	
		
		#endregion
		
		/// <summary>
		/// Replaces the reference with no copy and no event. SetValues passes in an object newly
		/// built from the source.
		/// </summary>
		public CLocationID LocationID
		{
			get { return this._LocationID;}
			set { this._LocationID = value; }
		}
		
		/// <summary>
		/// The getter returns the live array, so writing to its elements changes this phone. The
		/// setter allocates a new array of the current length and copies the incoming elements into
		/// it. Array.CopyTo throws if the incoming array is longer, and a shorter one leaves the
		/// remaining slots null.
		/// </summary>
		public CVoipTransport[] VoipTransport
		{
			get { return this._VoipTransport;}
			set
			{
				this._VoipTransport = new CVoipTransport[this._VoipTransport.Length];
				value.CopyTo(this._VoipTransport, 0);
			}
		}

		/// <summary>
		/// Returns the transport at index, or null when index is past the end. The parameter is
		/// unsigned, so negative indexes cannot occur.
		/// </summary>
		public CVoipTransport GetVoipTransport(uint index)
		{			
			CVoipTransport valueRead = null;
			
			if (index >= 0 && index < this._VoipTransport.Length)
			valueRead = this._VoipTransport[index];
				
			return valueRead;
		}
		
		/// <summary>
		/// Stores the given object itself in the slot and returns true. When index is past the end
		/// it returns false and changes nothing. No PropertyChanged event is raised either way.
		/// </summary>
		public bool SetVoipTransport(uint index, CVoipTransport voiptransport)
		{
			bool write = false;
			
			if (index >= 0 && index < this._VoipTransport.Length)
			{
				this._VoipTransport[index] = voiptransport;
				write = true;
			}
			
			return write;
		}

		#region General Property static getters
		/// <summary>
		/// Static metadata for each property: limits, default, step, description and the numeric
		/// property ID that GetValue and SetValue switch on. For the string properties, Max and Min
		/// are length limits; Name_Max and DisplayName_Max match the lengths checked by IsValidName
		/// and IsValidDisplayName.
		/// </summary>
		public static uint Name_Max 			{ get { return (uint) 256; } }
		public static uint Name_Min 			{ get { return (uint) 0; } }
		public static uint Name_Default 		{ get { return (uint) 1; } }
		public static uint Name_Increment 		{ get { return (uint) 1; } }
		public static byte Name_Precision 		{ get { return (byte) 1; } }
		public static bool Name_ReadOnly 		{ get { return false; } }
		public static uint Name_ArrayCount 		{ get { return 0; } }
		public static string Name_Description 		{ get { return "Name is the user defined name that will be given to an object."; } }
		public static uint Name_PropertyID 		{ get { return 0; } }

		/// <summary>
		/// ID_PropertyID, FutureData_PropertyID, FutureDataLength_PropertyID and
		/// AutoAnswerEnable_PropertyID are the case labels used by GetValue and SetValue.
		/// </summary>
		public static uint ID_Max 			{ get { return (uint) (UInt32.MaxValue); } }
		public static uint ID_Min 			{ get { return (uint) 0; } }
		public static uint ID_Default 		{ get { return (uint) 0; } }
		public static uint ID_Increment 		{ get { return (uint) 1; } }
		public static byte ID_Precision 		{ get { return (byte) 1; } }
		public static bool ID_ReadOnly 		{ get { return false; } }
		public static uint ID_ArrayCount 		{ get { return 0; } }
		public static string ID_Description 		{ get { return "ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID 		{ get { return 154; } }

		public static uint FutureData_Max 			{ get { return (uint) 20971520; } }
		public static uint FutureData_Min 			{ get { return (uint) 0; } }
		public static uint FutureData_Default 		{ get { return (uint) 0; } }
		public static uint FutureData_Increment 		{ get { return (uint) 1; } }
		public static byte FutureData_Precision 		{ get { return (byte) 1; } }
		public static bool FutureData_ReadOnly 		{ get { return false; } }
		public static uint FutureData_ArrayCount 		{ get { return 0; } }
		public static string FutureData_Description 		{ get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
		public static uint FutureData_PropertyID 		{ get { return 203; } }

		public static uint FutureDataLength_Max 			{ get { return (uint) 20971520; } }
		public static uint FutureDataLength_Min 			{ get { return (uint) 0; } }
		public static uint FutureDataLength_Default 		{ get { return (uint) 0; } }
		public static uint FutureDataLength_Increment 		{ get { return (uint) 1; } }
		public static byte FutureDataLength_Precision 		{ get { return (byte) 1; } }
		public static bool FutureDataLength_ReadOnly 		{ get { return false; } }
		public static uint FutureDataLength_ArrayCount 		{ get { return 0; } }
		public static string FutureDataLength_Description 		{ get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
		public static uint FutureDataLength_PropertyID 		{ get { return 204; } }

		public static byte AutoAnswerEnable_Max 			{ get { return (byte) 2; } }
		public static byte AutoAnswerEnable_Min 			{ get { return (byte) 0; } }
		public static byte AutoAnswerEnable_Default 		{ get { return (byte) 0; } }
		public static byte AutoAnswerEnable_Increment 		{ get { return (byte) 1; } }
		public static byte AutoAnswerEnable_Precision 		{ get { return (byte) 1; } }
		public static bool AutoAnswerEnable_ReadOnly 		{ get { return false; } }
		public static uint AutoAnswerEnable_ArrayCount 		{ get { return 0; } }
		public static string AutoAnswerEnable_Description 		{ get { return "AutoAnswerEnable will turn on or off the auto answer feature."; } }
		public static uint AutoAnswerEnable_PropertyID 		{ get { return 234; } }
		#endregion

		#region VoipPhone property static getters
		/// <summary>
		/// For the bool properties, Max, Min and Default hold the values themselves;
		/// UAEnable_Default and DoNotDistrub_Default agree with SetDefaultValues.
		/// </summary>
		public static bool UAEnable_Max 			{ get { return (bool) true; } }
		public static bool UAEnable_Min 			{ get { return (bool) false; } }
		public static bool UAEnable_Default 		{ get { return (bool) true; } }
		public static bool UAEnable_Increment 		{ get { return (bool) true; } }
		public static byte UAEnable_Precision 		{ get { return (byte) 1; } }
		public static bool UAEnable_ReadOnly 		{ get { return false; } }
		public static uint UAEnable_ArrayCount 		{ get { return 0; } }
		public static string UAEnable_Description 		{ get { return "Show the phone number"; } }
		public static uint UAEnable_PropertyID 		{ get { return 65957; } }

		public static bool DoNotDistrub_Max 			{ get { return (bool) true; } }
		public static bool DoNotDistrub_Min 			{ get { return (bool) false; } }
		public static bool DoNotDistrub_Default 		{ get { return (bool) false; } }
		public static bool DoNotDistrub_Increment 		{ get { return (bool) true; } }
		public static byte DoNotDistrub_Precision 		{ get { return (byte) 1; } }
		public static bool DoNotDistrub_ReadOnly 		{ get { return false; } }
		public static uint DoNotDistrub_ArrayCount 		{ get { return 0; } }
		public static string DoNotDistrub_Description 		{ get { return "Do Not Distrub"; } }
		public static uint DoNotDistrub_PropertyID 		{ get { return 65958; } }

		public static uint DisplayName_Max 			{ get { return (uint) 50; } }
		public static uint DisplayName_Min 			{ get { return (uint) 0; } }
		public static uint DisplayName_Default 		{ get { return (uint) 0; } }
		public static uint DisplayName_Increment 		{ get { return (uint) 1; } }
		public static byte DisplayName_Precision 		{ get { return (byte) 1; } }
		public static bool DisplayName_ReadOnly 		{ get { return false; } }
		public static uint DisplayName_ArrayCount 		{ get { return 0; } }
		public static string DisplayName_Description 		{ get { return "Display Name"; } }
		public static uint DisplayName_PropertyID 		{ get { return 65959; } }

		/// <summary>
		/// These limits are the same bounds that the ActiveRingtone setter clamps to and
		/// IsValidActiveRingtone checks.
		/// </summary>
		public static byte ActiveRingtone_Max 			{ get { return (byte) 5; } }
		public static byte ActiveRingtone_Min 			{ get { return (byte) 1; } }
		public static byte ActiveRingtone_Default 		{ get { return (byte) 1; } }
		public static byte ActiveRingtone_Increment 		{ get { return (byte) 1; } }
		public static byte ActiveRingtone_Precision 		{ get { return (byte) 1; } }
		public static bool ActiveRingtone_ReadOnly 		{ get { return false; } }
		public static uint ActiveRingtone_ArrayCount 		{ get { return 0; } }
		public static string ActiveRingtone_Description 		{ get { return "Active Ring Tone range 1-5"; } }
		public static uint ActiveRingtone_PropertyID 		{ get { return 66216; } }
		#endregion

		#region General Methods
		/// <summary>
		/// Resets through the public setters, so each reset raises PropertyChanged while
		/// notifications are on. FutureData is set before FutureDataLength: an empty array passes
		/// IsValidFutureData whatever length was stored before, after which the length can drop to
		/// 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.Name = "";
			this.ID = 0;
			this.FutureData = new byte[0];
			this.FutureDataLength = 0;
			this.AutoAnswerEnable = 0;
						
			this.UAEnable = true;
			this.DoNotDistrub = false;
			this.DisplayName = "";
			this.ActiveRingtone = 1;
			this.LocationID.SetDefaultValues();
			
			// Missing transports are recreated, then each is reset and numbered by its slot, 0 and
			// 1.
			if (this._VoipTransport[0] == null)
				this._VoipTransport[0] = new CVoipTransport();
			
			this._VoipTransport[0].SetDefaultValues();
			this.VoipTransport[0].ID = 0;
			if (this._VoipTransport[1] == null)
				this._VoipTransport[1] = new CVoipTransport();
			
			this._VoipTransport[1].SetDefaultValues();
			this.VoipTransport[1].ID = 1;
		}
		
		/// <summary>
		/// Copies another phone into this one through the validating setters, except for
		/// FutureData. FutureData is written straight into the struct as a new array, because the
		/// setter would compare it against this object's current FutureDataLength and could drop
		/// it. The location and both transports are replaced by new objects built from the
		/// source's, so no child objects are shared.
		/// </summary>
		public void SetValues(CVoipPhone voipphone)
		{
			this.Name = voipphone.Name;
			this.ID = voipphone.ID;
			this._VoipPhone.FutureData = new byte[voipphone.FutureData.Length];
			// FutureData here reads back the array just allocated above, so the source bytes land
			// in this object's own buffer.
			voipphone.FutureData.CopyTo(FutureData, 0);
			this.FutureDataLength = voipphone.FutureDataLength;
			this.AutoAnswerEnable = voipphone.AutoAnswerEnable;
			this.UAEnable = voipphone.UAEnable;
			this.DoNotDistrub = voipphone.DoNotDistrub;
			this.DisplayName = voipphone.DisplayName;
			this.ActiveRingtone = voipphone.ActiveRingtone;
			this.LocationID = new CLocationID(voipphone.LocationID);
			this.VoipTransport[0] = new CVoipTransport(voipphone.VoipTransport[0]);
			this.VoipTransport[1] = new CVoipTransport(voipphone.VoipTransport[1]);

		}
		
		/// <summary>
		/// Compares every struct field except the FutureData bytes, for which only FutureDataLength
		/// is compared. It then compares the location and both transports through their own Equals.
		/// Any object that is not a CVoipPhone, including null, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return  other is CVoipPhone
				&& this._VoipPhone.Name 		== ((CVoipPhone)other)._VoipPhone.Name
				&& this._VoipPhone.ID 		== ((CVoipPhone)other)._VoipPhone.ID
				&& this._VoipPhone.FutureDataLength 		== ((CVoipPhone)other)._VoipPhone.FutureDataLength
				&& this._VoipPhone.AutoAnswerEnable 		== ((CVoipPhone)other)._VoipPhone.AutoAnswerEnable
				&& this._VoipPhone.UAEnable 		== ((CVoipPhone)other)._VoipPhone.UAEnable
				&& this._VoipPhone.DoNotDistrub 		== ((CVoipPhone)other)._VoipPhone.DoNotDistrub
				&& this._VoipPhone.DisplayName 		== ((CVoipPhone)other)._VoipPhone.DisplayName
				&& this._VoipPhone.ActiveRingtone 		== ((CVoipPhone)other)._VoipPhone.ActiveRingtone
				
				&& this._LocationID.Equals(((CVoipPhone)other)._LocationID)
				&& this._VoipTransport[0].Equals(((CVoipPhone)other)._VoipTransport[0])
				&& this._VoipTransport[1].Equals(((CVoipPhone)other)._VoipTransport[1])
				;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Uses the Name when it is non-empty, and otherwise falls back to the base class's
		/// ToString.
		/// </summary>
		public override string ToString()
		{
			string temp = this.Name;
			if (temp == string.Empty)
				temp = base.ToString();
			
			return temp;
		}

		public virtual bool IsValid()
		{
			return
				IsValidName(this._VoipPhone.Name)
				|| IsValidID(this._VoipPhone.ID)
				|| IsValidFutureData(this._VoipPhone.FutureData)
				|| IsValidFutureDataLength(this._VoipPhone.FutureDataLength)
				|| IsValidAutoAnswerEnable(this._VoipPhone.AutoAnswerEnable)
				|| IsValidUAEnable(this._VoipPhone.UAEnable)
				|| IsValidDoNotDistrub(this._VoipPhone.DoNotDistrub)
				|| IsValidDisplayName(this._VoipPhone.DisplayName)
				|| IsValidActiveRingtone(this._VoipPhone.ActiveRingtone)
				;
		}
		#endregion

		#region Packet I/O Methods
		/// <summary>
		/// Serializes the phone into a payload of type 108. Fixed-width fields are written as raw
		/// bytes. The strings, FutureData (wrapped as a type 9 payload), the location and both
		/// transports are written as nested payloads that include their headers. Any exception
		/// makes the method return false, leaving the payload only partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ret = true;
			
			//based on the class type create the object payload
			C1Packet.InitPayload(out payload, 108, 7);
			try
			{
				//create the payload for the Name
				C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(this._VoipPhone.Name, 0);
				
				//create the payload for the FutureData
				C1Packet.SPayload futureDataPayload;
				C1Packet.InitPayload(out futureDataPayload, 9, 1);
				futureDataPayload.Payload = this._VoipPhone.FutureData;
				C1Packet.CalculatePayloadLength(ref futureDataPayload);
				
				//create the payload for the DisplayName
				C1Packet.SPayload displayNamePayload = C1Packet.CreateStringPayload(this._VoipPhone.DisplayName, 0);
				
				//create the payload for the LocationID
				C1Packet.SPayload locationIDPayload;
				this._LocationID.GetPayloadData(out locationIDPayload);
					
				//VoipTransport0
				C1Packet.SPayload voipTransport0Payload;
				_VoipTransport[0].GetPayloadData(out voipTransport0Payload);
				
				//VoipTransport1
				C1Packet.SPayload voipTransport1Payload;
				_VoipTransport[1].GetPayloadData(out voipTransport1Payload);
				

				// Offset of the next write into payload.Payload; each step below advances it by
				// exactly the number of bytes written.
				uint parseIndex = 0;

				// The fixed-width fields add 4+4+1+1+1+1 = 12 bytes; the other six terms are the
				// nested payloads. The code relies on Header.PayloadLength equalling the byte
				// count that PayloadToByteArray produces. This sum and the write order below must
				// match the read order in SetPayloadData.
				uint payloadLength = (uint)
					namePayload.Header.PayloadLength
					+ 4//ID
					+ futureDataPayload.Header.PayloadLength
					+ 4//FutureDataLength
					+ 1//AutoAnswerEnable
					+ 1//UAEnable
					+ 1//DoNotDistrub
					+ displayNamePayload.Header.PayloadLength
					+ 1//ActiveRingtone
					+ locationIDPayload.Header.PayloadLength
					+ voipTransport0Payload.Header.PayloadLength
					+ voipTransport1Payload.Header.PayloadLength

					;

				//create the payload to be sent
				payload.Payload = new byte[payloadLength];
				
				//insert the name payload
				C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, parseIndex);
				parseIndex += namePayload.Header.PayloadLength;
				
				//insert the ID payload
				BitConverter.GetBytes(this._VoipPhone.ID).CopyTo(payload.Payload, parseIndex);
				parseIndex += 4;//PayloadLength of a UINT
				
				//insert the future data payload
				C1Packet.PayloadToByteArray(futureDataPayload).CopyTo(payload.Payload, parseIndex);
				parseIndex += futureDataPayload.Header.PayloadLength;

				//insert the future data length payload
				BitConverter.GetBytes(this._VoipPhone.FutureDataLength).CopyTo(payload.Payload, parseIndex);
				parseIndex += 4;//PayloadLength of a UINT
				
				//insert the autoAnswerEnable payload
				payload.Payload[parseIndex++] = this._VoipPhone.AutoAnswerEnable;

				//insert the UAEnable payload
				BitConverter.GetBytes(this._VoipPhone.UAEnable).CopyTo(payload.Payload, parseIndex);
				parseIndex += 1;//PayloadLength of a BOOL
					
				//insert the DoNotDistrub payload
				BitConverter.GetBytes(this._VoipPhone.DoNotDistrub).CopyTo(payload.Payload, parseIndex);
				parseIndex += 1;//PayloadLength of a BOOL

				//insert the display name payload
				C1Packet.PayloadToByteArray(displayNamePayload).CopyTo(payload.Payload, parseIndex);
				parseIndex += displayNamePayload.Header.PayloadLength;
				
				//insert the ActiveRingtone payload
				payload.Payload[parseIndex++] = this._VoipPhone.ActiveRingtone;

				//append the locationid payload
				C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, parseIndex);
				parseIndex += locationIDPayload.Header.PayloadLength;
				
				//append vopiptransport0 payload
				C1Packet.PayloadToByteArray(voipTransport0Payload).CopyTo(payload.Payload, parseIndex);
				parseIndex += voipTransport0Payload.Header.PayloadLength;

				//append vopiptransport1 payload
				C1Packet.PayloadToByteArray(voipTransport1Payload).CopyTo(payload.Payload, parseIndex);
				parseIndex += voipTransport1Payload.Header.PayloadLength;

				// Recomputes the outer header length from the filled buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ret = false;
			}

			return ret;
		}
		
		/// <summary>
		/// Loads a payload produced by GetPayloadData, returning false for any other payload type.
		/// With isCopy true, Name, ID and the location are not applied, but their bytes are still
		/// stepped over, so the receiver keeps its identity while taking the settings. Values go
		/// through the setters, so clamping and validation apply just as on direct assignment.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;// this loads everything from the payload into the data so there will be no recording of the data updates
			
			
			if (payload.Header.PayloadType == 108)
			{
				try
				{
					// With sendNotifications false, the per-property events are muted here and
					// replaced by a single "VoipPhone" event at the end.
					if (!sendNotifications)
						this._SendNotification = false;
					
					//parse the data and load it all into the structure then set the parsed data to the internal structure
					uint parseIndex = 0;

					//parse the name from the payload
					C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					if (!isCopy)
					{
						Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload);
					}



					//parse the ID from the payload
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)parseIndex);
					}
					// Advanced even when isCopy skipped the read, so the following offsets stay
					// aligned.
					parseIndex += 4;//PayloadLength of a UINT

					//parse the futuredata from the payload
					C1Packet.SPayload futureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					// FutureDataLength is first raised to the incoming array's length so that the
					// FutureData setter's length check passes. The value read from the wire then
					// overwrites it. For example, a 10-byte block arriving while the stored length
					// is 0 would otherwise be dropped.
					FutureDataLength = (uint)futureDataPayload.Payload.Length;
					FutureData = futureDataPayload.Payload;


					//parse the futuredatalength from the payload
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)parseIndex);
					parseIndex += 4;//PayloadLength of a UINT

					//parse the autoAnswerEnable from the payload
					AutoAnswerEnable = payload.Payload[parseIndex++];
					
					//parse the UAEnable from the payload
					UAEnable = BitConverter.ToBoolean(payload.Payload, (int)parseIndex);
					parseIndex += 1;//PayloadLength of a BOOL
					
					//parse the DoNotDistrub from the payload
					DoNotDistrub = BitConverter.ToBoolean(payload.Payload, (int)parseIndex);
					parseIndex += 1;//PayloadLength of a BOOL

					//parse the displayname from the payload
					C1Packet.SPayload displayNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					DisplayName = System.Text.Encoding.UTF8.GetString(displayNamePayload.Payload);


					//parse the ActiveRingtone from the payload
					ActiveRingtone = payload.Payload[parseIndex++];

					//parse the locationid
					C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					if (!isCopy)
					{
						LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
					}


					//parse vopiptransport0
					C1Packet.SPayload voipTransport0 = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					// Each transport parses its own sub-payload, and isCopy and sendNotifications
					// are passed down to it.
					VoipTransport[0].SetPayloadData(voipTransport0, isCopy, sendNotifications);
					
					//parse vopiptransport1
					C1Packet.SPayload voipTransport1 = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					VoipTransport[1].SetPayloadData(voipTransport1, isCopy, sendNotifications);
					
										
					if (!sendNotifications)
					{
						this._SendNotification = true;
						OnPropertyChanged("VoipPhone");
					}
				}
				catch
				{
					// On any parse error, notifications are switched back on and false is
					// returned. Fields already set before the failure keep their new values.
					_SendNotification = true;
					ret = false;					
				}
			}
			else
				ret = false;

			return ret;
		}
		#endregion
		
		#region Locator Methods
		
		/// <summary>
		/// Builds this phone's location path by copying the given parent nodes and appending a node
		/// for itself, made from its current ID and type 108. A 2-node parent path therefore gives
		/// a 3-node path, so ID should be set before calling this. With addNode false, the existing
		/// path is passed down unchanged.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				//add myself to the node list
				CIDNode newNode = new CIDNode();
				newNode.ObjectID = this.ID;
				newNode.Type = 108;
				
				CIDNode[] nodeList = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					nodeList[i] = nodes[i];
				}
				nodeList[nodeList.Length - 1] = newNode;
				
				/*assign the list to the base id list*/
				
				this.LocationID.VersionNumber = 1;
				// Count is a byte, and it must be set together with IDNode before serializing.
				this.LocationID.Count = (byte)nodeList.Length;
				this.LocationID.IDNode = nodeList;
				C1Packet.SPayload locationpayload;
				this.LocationID.GetPayloadData(out locationpayload);
				// TotalSize is taken from the serialized location, so it must come after Count and
				// IDNode have been set.
				this.LocationID.TotalSize = locationpayload.Header.PayloadLength;
			
			}
			
			//pass the locations to all children!
			
			foreach (CVoipTransport voiptransport in this._VoipTransport)
			{
				// Each transport receives this phone's path with addNode true.
				voiptransport.SetLocationNodes(LocationID.IDNode, true);
			}
			

		}
		
		/// <summary>
		/// Resolves a location path that must begin with all of this phone's nodes. An exact-length
		/// match returns this phone, and a longer path is handed to the transports; a shorter or
		/// differing path gives null. For example, with an own path of 3 nodes, a request of 4
		/// nodes whose first 3 are equal asks the transports.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object returnObject = null;

			CLocationID locationhead = LocationID;
			if (locationhead.Count <= locationid.Count)
			{
				bool isMatched = true;
				for (ushort i = 0; i < locationhead.Count; i++)
				{
					if (!locationhead.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isMatched = false;
						break;
					}
				}

				if (isMatched)
				{
					if (locationid.Count > locationhead.Count)
					{
						returnObject = GetLocalObjectFromChild(locationid);
					}
					else
					{
						returnObject = this;
					}
				}
			}

			return returnObject;
		}

		/// <summary>
		/// Uses the same prefix matching as GetLocalObject. At this level, only a CVoipPhone is
		/// accepted, and its values are copied in through SetValues; any other object at an exact
		/// match gives false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool success = false;

			CLocationID locationhead = LocationID;
			if (locationhead.Count <= locationid.Count)
			{
				bool isMatched = true;
				for (ushort i = 0; i < locationhead.Count; i++)
				{
					if (!locationhead.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isMatched = false;
						break;
					}
				}

				if (isMatched)
				{
					if (locationid.Count > locationhead.Count)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CVoipPhone)
					{
						this.SetValues((CVoipPhone)obj);
						success = true;
					}
				}
			}

			return success;
		}
		#endregion
		
		#region get/set value functions
		/// <summary>
		/// Finds the target with GetLocalObject. For this phone it returns the boxed property whose
		/// ID matches the static _PropertyID values, or null for an unknown ID. For a transport,
		/// the same location and property ID are forwarded to it.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object returnValue = null;

			object obj = GetLocalObject(locationid);


			//do this stuff if we found the object at the state we are at
			if (obj != null)
			{

				if (obj is CVoipPhone)
				{
					switch (propertyid)
					{
						case 0:
							returnValue = Name;
							break;
						case 154:
							returnValue = ID;
							break;
						case 203:
							returnValue = FutureData;
							break;
						case 204:
							returnValue = FutureDataLength;
							break;
						case 234:
							returnValue = AutoAnswerEnable;
							break;
						case 65957:
							returnValue = UAEnable;
							break;
						case 65958:
							returnValue = DoNotDistrub;
							break;
						case 65959:
							returnValue = DisplayName;
							break;
						case 66216:
							returnValue = ActiveRingtone;
							break;
						
					}
				}
				else if (obj is CVoipTransport)
				{
					returnValue = ((CVoipTransport)obj).GetValue(locationid, propertyid);
				}
				
			}

			return returnValue;
		}

		/// <summary>
		/// Converts the boxed value with Convert, whose exceptions for bad formats or overflow,
		/// such as Convert.ToByte(300), reach the caller. FutureData must already be a byte[]. Each
		/// assignment goes through its setter, so clamping applies; ActiveRingtone set to 9 is
		/// stored as 5.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool success = false;

			object obj = GetLocalObject(locationid);


			//do this stuff if we found the object at the state we are at
			if (obj != null)
			{
				if (obj is CVoipPhone)
				{

					switch (propertyid)
					{
						case 0:
							Name = Convert.ToString(value);
							break;
						case 154:
							ID = Convert.ToUInt32(value);
							break;
						case 203:
							FutureData = (byte[])value;
							break;
						case 204:
							FutureDataLength = Convert.ToUInt32(value);
							break;
						case 234:
							AutoAnswerEnable = Convert.ToByte(value);
							break;
						case 65957:
							UAEnable = Convert.ToBoolean(value);
							break;
						case 65958:
							DoNotDistrub = Convert.ToBoolean(value);
							break;
						case 65959:
							DisplayName = Convert.ToString(value);
							break;
						case 66216:
							ActiveRingtone = Convert.ToByte(value);
							break;
						
					}
					success = true;
				}
				else if (obj is CVoipTransport)
				{
					success = ((CVoipTransport)obj).SetValue(locationid, propertyid, value);
				}
			}

			return success;
		}
		#endregion
		
		#region Validation functions
			/// <summary>
			/// Accepts any non-null string of up to 256 characters.
			/// </summary>
			protected bool IsValidName(string name)
			{
				bool isValid = true;

				if (name == null || name.Length < 0 || name.Length > 256)
					isValid = false;

				return isValid;
			}

			protected bool IsValidID(uint id)
			{
				bool isValid = true;

				if (id < 0 || id > UInt32.MaxValue)
					isValid = false;
				else if (id % (uint) 1 != 0 && id != UInt32.MaxValue)
					isValid = false;

				return isValid;
			}

			/// <summary>
			/// Rejects arrays longer than the stored FutureDataLength or longer than 20971520
			/// bytes, so the order in which these two fields are set matters.
			/// </summary>
			protected bool IsValidFutureData(byte[] futuredata)
			{
				bool isValid = true;

				if (futuredata.Length > this._VoipPhone.FutureDataLength || futuredata.Length > 20971520)
					isValid = false;

				return isValid;
			}

			/// <summary>
			/// Accepts 0 through 20971520. The setter clamps to that range first, so values
			/// reaching this check from it pass.
			/// </summary>
			protected bool IsValidFutureDataLength(uint futuredatalength)
			{
				bool isValid = true;

				if (futuredatalength < 0 || futuredatalength > 20971520)
					isValid = false;
				else if (futuredatalength % (uint) 1 != 0 && futuredatalength != (uint) 20971520)
					isValid = false;

				return isValid;
			}

			/// <summary>
			/// Accepts 0 through 2, matching the setter's clamp.
			/// </summary>
			protected bool IsValidAutoAnswerEnable(byte autoanswerenable)
			{
				bool isValid = true;

				if (autoanswerenable < 0 || autoanswerenable > 2)
					isValid = false;
				else if (autoanswerenable % (byte) 1 != 0 && autoanswerenable != (byte) 2)
					isValid = false;

				return isValid;
			}

			protected bool IsValidUAEnable(bool uaenable)
			{
				bool isValid = true;


				return isValid;
			}

			protected bool IsValidDoNotDistrub(bool donotdistrub)
			{
				bool isValid = true;


				return isValid;
			}

			/// <summary>
			/// Accepts any non-null string of up to 50 characters.
			/// </summary>
			protected bool IsValidDisplayName(string displayname)
			{
				bool isValid = true;

				if (displayname == null || displayname.Length < 0 || displayname.Length > 50)
					isValid = false;

				return isValid;
			}

			/// <summary>
			/// Accepts 1 through 5, matching ActiveRingtone_Min and ActiveRingtone_Max.
			/// </summary>
			protected bool IsValidActiveRingtone(byte activeringtone)
			{
				bool isValid = true;

				if (activeringtone < 1 || activeringtone > 5)
					isValid = false;
				else if ((activeringtone - 1) % (byte) 1 != 0 && activeringtone != (byte) 5)
					isValid = false;

				return isValid;
			}

		#endregion
		
		#region helper functions
		/// <summary>
		/// Compares only the location, through its Equals(object).
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals((object)other);
		}

		/// <summary>
		/// Arrays of different lengths are unequal. Otherwise elements are compared in order and
		/// the loop stops at the first mismatch; two empty arrays compare equal.
		/// </summary>
		public bool VoipTransportEquals(CVoipTransport[] other)
		{
			
			bool isEqual = true;

			if (this._VoipTransport.Length != other.Length)
				return false;

			for (int i = 0; i < other.Length; i++)
			{
				isEqual = this._VoipTransport[i].Equals(other[i]);
				if (!isEqual)
					break;
			}

			return isEqual;
		}
		
		
		/// <summary>
		/// Asks each transport in slot order and returns the first non-null result, or null if
		/// neither transport resolves the path.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object obj = null;
			
			if (obj == null)
			{
				for (int i = 0; i < this._VoipTransport.Length; i++)
				{
					obj = _VoipTransport[i].GetLocalObject(locationid);
					if (obj != null)
						break;
				}
			}

			return obj;
		}
		
		/// <summary>
		/// Offers the object to each transport in slot order and stops at the first one that
		/// reports success.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool success = false;

			if (!success)
			{
				for (int i = 0; i < this._VoipTransport.Length; i++)
				{
					success = _VoipTransport[i].SetLocalObject(locationid, obj);
					if (success)
						break;
				}
			}

			return success;
		}
		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there are subscribers and _SendNotification is set.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && this._SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

	}
}
