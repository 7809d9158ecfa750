/*
 * Keeps the fields of two partition messages in private structs, exposes them as properties whose
 * setters validate each value and raise PropertyChanged, and turns them into and out of C1Packet
 * byte layouts. CPartitionPresetChange fills the payload of a whole packet typed
 * PartitionPresetChange, while CPartitionState fills one payload typed PartitionState.
 * Constructors, SetDefaultValues, the parse methods and most of SetValues write through the
 * setters. A value that fails validation is therefore dropped without an error, and the old value
 * stays. In each class the writer and the reader must list fields in the same order and widths,
 * because the reader only walks an index forward through the bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
/// <summary>
/// Command message whose fields are a success flag, a message text, partition, preset and room
/// names with their 16-bit IDs, and a 0/1 active byte, carried as the payload of one packet.
/// </summary>
public class CPartitionPresetChange : IRCommand, INotifyPropertyChanged
{
    /// <summary>
    /// Sole storage for the property values; the properties read and write its fields directly.
    /// GetPacketData and SetPacketData serialize each field by hand with BitConverter and C1Packet
    /// rather than marshaling this struct, so the layout attribute does not shape the bytes they
    /// produce.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
	private struct SPartitionPresetChange
	{
		public bool SuccessStatus;
		public string Message;
		public string PartitionName;
		public UInt16 PartitionID;
		public string PresetName;
		public UInt16 PresetID;
		public string RoomName;
		public UInt16 RoomID;
		/// <summary>
		/// Kept to 0 or 1 by the PartitionActive setter, which clamps larger bytes to 1.
		/// </summary>
		public byte PartitionActive;
	}
    
	/// <summary>
	/// Value-type field, so the struct lives inside this object and its string fields start as null
	/// until the constructor fills them.
	/// </summary>
	private SPartitionPresetChange _PartitionPresetChange;
	/// <summary>
	/// Gates OnPropertyChanged; nothing in this class sets it to false, so every accepted
	/// assignment is reported to subscribers.
	/// </summary>
	private bool _SendNotification = true;
	
	
	// Property Accessors (Get/Set Property Values)

	
	public bool SuccessStatus
	{
		
		get { return _PartitionPresetChange.SuccessStatus; }
		// IsValidSuccessStatus accepts both values, so each assignment is stored and raises
		// PropertyChanged, even when the new value equals the old one.
		set
		{
			bool tempval = value;
			//Perform validation before giving property new value
			if (IsValidSuccessStatus(tempval))
			{
				_PartitionPresetChange.SuccessStatus = tempval;
				OnPropertyChanged("SuccessStatus");
			}
		}
	}
	
	public string Message
	{
		
		get { return _PartitionPresetChange.Message; }
		// A null string or one longer than 256 characters fails IsValidMessage; the assignment is
		// then ignored, the old text stays and no event is raised. An empty string passes.
		set
		{
			string tempval = value;
			//Perform validation before giving property new value
			if (IsValidMessage(tempval))
			{
				_PartitionPresetChange.Message = tempval;
				OnPropertyChanged("Message");
			}
		}
	}
	
	public string PartitionName
	{
		
		get { return _PartitionPresetChange.PartitionName; }
		// PartitionName follows the same 0 to 256 character rule as Message.
		set
		{
			string tempval = value;
			//Perform validation before giving property new value
			if (IsValidPartitionName(tempval))
			{
				_PartitionPresetChange.PartitionName = tempval;
				OnPropertyChanged("PartitionName");
			}
		}
	}
	
	public UInt16 PartitionID
	{
		
		get { return _PartitionPresetChange.PartitionID; }
		set
		{
			UInt16 tempval = value;
			if (tempval > UInt16.MaxValue) tempval = UInt16.MaxValue;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidPartitionID(tempval))
			{
				// The struct is updated before the notification so that a handler reading
				// PartitionID back gets the new value.
				_PartitionPresetChange.PartitionID = tempval;
				OnPropertyChanged("PartitionID");
			}
		}
	}
	
	public string PresetName
	{
		
		get { return _PartitionPresetChange.PresetName; }
		set
		{
			string tempval = value;
			//Perform validation before giving property new value
			if (IsValidPresetName(tempval))
			{
				_PartitionPresetChange.PresetName = tempval;
				OnPropertyChanged("PresetName");
			}
		}
	}
	
	public UInt16 PresetID
	{
		
		get { return _PartitionPresetChange.PresetID; }
		// PresetID accepts any 16-bit value, so each assignment is stored and reported.
		set
		{
			UInt16 tempval = value;
			if (tempval > UInt16.MaxValue) tempval = UInt16.MaxValue;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidPresetID(tempval))
			{
				_PartitionPresetChange.PresetID = tempval;
				OnPropertyChanged("PresetID");
			}
		}
	}
	
	public string RoomName
	{
		
		get { return _PartitionPresetChange.RoomName; }
		// RoomName follows the same 0 to 256 character rule as the other string properties.
		set
		{
			string tempval = value;
			//Perform validation before giving property new value
			if (IsValidRoomName(tempval))
			{
				_PartitionPresetChange.RoomName = tempval;
				OnPropertyChanged("RoomName");
			}
		}
	}
	
	public UInt16 RoomID
	{
		
		get { return _PartitionPresetChange.RoomID; }
		set
		{
			UInt16 tempval = value;
			if (tempval > UInt16.MaxValue) tempval = UInt16.MaxValue;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidRoomID(tempval))
			{
				_PartitionPresetChange.RoomID = tempval;
				OnPropertyChanged("RoomID");
			}
		}
	}
	
	public byte PartitionActive
	{
		
		get { return _PartitionPresetChange.PartitionActive; }
		set
		{
			byte tempval = value;
			// Clamps before validation: assigning 5 stores 1, so any nonzero byte ends up as 1 and
			// validation then succeeds.
			if (tempval > 1) tempval = 1;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidPartitionActive(tempval))
			{
				_PartitionPresetChange.PartitionActive = tempval;
				OnPropertyChanged("PartitionActive");
			}
		}
	}
	
	

	// Constructor
	public CPartitionPresetChange()
	{
		// The string fields get empty strings before the virtual SetDefaultValues runs, so they
		// are not null whatever a derived override assigns.
		_PartitionPresetChange.Message = string.Empty;
		_PartitionPresetChange.PartitionName = string.Empty;
		_PartitionPresetChange.PresetName = string.Empty;
		_PartitionPresetChange.RoomName = string.Empty;

		// Defaults go through the setters; no handler can be attached yet, so no PropertyChanged
		// events fire during construction.
		SetDefaultValues();
	}
	
	/// <summary>
	/// Runs the default constructor first, so every field already holds a default before SetValues
	/// copies the source over it.
	/// </summary>
	public CPartitionPresetChange(CPartitionPresetChange partitionpresetchange) : this()
	{
		SetValues(partitionpresetchange);
	}
    
	// Destructor
	~CPartitionPresetChange()
	{
		
	}


	
	// Functions
	// Set the property values to their DEFAULT values
	public virtual void SetDefaultValues()
	{
		// Each assignment passes its setter's validation and raises PropertyChanged for that
		// property if a handler is attached, so a reset produces nine notifications.
		this.SuccessStatus = false;
		this.Message = "";
		this.PartitionName = "";
		this.PartitionID = 0;
		this.PresetName = "";
		this.PresetID = 0;
		this.RoomName = "";
		this.RoomID = 0;
		this.PartitionActive = 0;
	}
	
	// Set the internal values of this object's properties based on passed in values
	public void SetValues(CPartitionPresetChange partitionpresetchange)
	{
		// Copies through the setters, so each value is re-validated and raises its own
		// PropertyChanged; a null source throws NullReferenceException at the first read.
		this.SuccessStatus = partitionpresetchange.SuccessStatus;
		this.Message = partitionpresetchange.Message;
		this.PartitionName = partitionpresetchange.PartitionName;
		this.PartitionID = partitionpresetchange.PartitionID;
		this.PresetName = partitionpresetchange.PresetName;
		this.PresetID = partitionpresetchange.PresetID;
		this.RoomName = partitionpresetchange.RoomName;
		this.RoomID = partitionpresetchange.RoomID;
		this.PartitionActive = partitionpresetchange.PartitionActive;
	}
	
	
	// Compare class to another same object to see if they are equal
	public override bool Equals(object other)
	{
		// Equal only when other is a CPartitionPresetChange and all nine struct fields match;
		// string fields compare by content because == on string is value equality.
		return (other is CPartitionPresetChange &&
			_PartitionPresetChange.SuccessStatus == ((CPartitionPresetChange)other)._PartitionPresetChange.SuccessStatus &&
			_PartitionPresetChange.Message == ((CPartitionPresetChange)other)._PartitionPresetChange.Message &&
			_PartitionPresetChange.PartitionName == ((CPartitionPresetChange)other)._PartitionPresetChange.PartitionName &&
			_PartitionPresetChange.PartitionID == ((CPartitionPresetChange)other)._PartitionPresetChange.PartitionID &&
			_PartitionPresetChange.PresetName == ((CPartitionPresetChange)other)._PartitionPresetChange.PresetName &&
			_PartitionPresetChange.PresetID == ((CPartitionPresetChange)other)._PartitionPresetChange.PresetID &&
			_PartitionPresetChange.RoomName == ((CPartitionPresetChange)other)._PartitionPresetChange.RoomName &&
			_PartitionPresetChange.RoomID == ((CPartitionPresetChange)other)._PartitionPresetChange.RoomID &&
			_PartitionPresetChange.PartitionActive == ((CPartitionPresetChange)other)._PartitionPresetChange.PartitionActive);
	}

	public override int GetHashCode()
	{
		// Returns the hash from object, which is not derived from the field values.
		return base.GetHashCode();
	}

	// IRTPClass Access Function
	// Checks the properties against their min/max values
	public virtual bool IsValid()
	{
		// Applies the setters' validators to the values currently stored in the struct.
		return (IsValidSuccessStatus(_PartitionPresetChange.SuccessStatus) ||
			IsValidMessage(_PartitionPresetChange.Message) ||
			IsValidPartitionName(_PartitionPresetChange.PartitionName) ||
			IsValidPartitionID(_PartitionPresetChange.PartitionID) ||
			IsValidPresetName(_PartitionPresetChange.PresetName) ||
			IsValidPresetID(_PartitionPresetChange.PresetID) ||
			IsValidRoomName(_PartitionPresetChange.RoomName) ||
			IsValidRoomID(_PartitionPresetChange.RoomID) ||
			IsValidPartitionActive(_PartitionPresetChange.PartitionActive));
	}


	
	//ICommandClass Access Functions
	// Creates a packet that contains the payload in binary format to be passed between server and clients
	public virtual C1Packet.SPacket GetPacketData()
	{
		// Create the packet
		
		C1Packet.SPacket packet; C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.PartitionPresetChange, 7);
		// String fields become sized payloads first, so their PayloadLength values are known
		// before the byte array is allocated.
		C1Packet.SPayload headerpayload = C1Packet.CreateStringPayload(_PartitionPresetChange.Message);
		C1Packet.SPayload headerpayload1 = C1Packet.CreateStringPayload(_PartitionPresetChange.PartitionName);
		C1Packet.SPayload headerpayload2 = C1Packet.CreateStringPayload(_PartitionPresetChange.PresetName);
		C1Packet.SPayload headerpayload3 = C1Packet.CreateStringPayload(_PartitionPresetChange.RoomName);
		uint index = 0;
		uint packetindex = 0;
		// One byte for SuccessStatus, three 2-byte IDs and one byte for PartitionActive give 8
		// fixed bytes, plus the four string payload lengths; with string payloads of 10, 12, 9 and
		// 11 bytes the array is 42 + 8 = 50 bytes.
		uint arraylength = 1+headerpayload.Header.PayloadLength+headerpayload1.Header.PayloadLength+2+headerpayload2.Header.PayloadLength+2+headerpayload3.Header.PayloadLength+2+1;
		packet.Payload.Payload = new byte[arraylength];

		// index copies packetindex before each write; packetindex accumulates the offset where the
		// next field starts.
		index = packetindex;
		// BitConverter.GetBytes(bool) yields one byte, so SuccessStatus occupies offset 0.
		BitConverter.GetBytes(_PartitionPresetChange.SuccessStatus).CopyTo(packet.Payload.Payload, index);
		packetindex += 1;
		index = packetindex;
		C1Packet.PayloadToByteArray(headerpayload).CopyTo(packet.Payload.Payload, index);
		// The offset advances by the header's PayloadLength, so the bytes from PayloadToByteArray
		// must take exactly that many positions or later fields would overlap or leave gaps.
		packetindex += headerpayload.Header.PayloadLength;

		index = packetindex;
		C1Packet.PayloadToByteArray(headerpayload1).CopyTo(packet.Payload.Payload, index);
		packetindex += headerpayload1.Header.PayloadLength;
		index = packetindex;
		// Two bytes in the platform's byte order, as BitConverter writes them; SetPacketData reads
		// them back with BitConverter.ToUInt16.
		BitConverter.GetBytes(_PartitionPresetChange.PartitionID).CopyTo(packet.Payload.Payload, index);
		packetindex += 2;

		index = packetindex;
		C1Packet.PayloadToByteArray(headerpayload2).CopyTo(packet.Payload.Payload, index);
		packetindex += headerpayload2.Header.PayloadLength;
		index = packetindex;
		BitConverter.GetBytes(_PartitionPresetChange.PresetID).CopyTo(packet.Payload.Payload, index);
		packetindex += 2;

		index = packetindex;
		C1Packet.PayloadToByteArray(headerpayload3).CopyTo(packet.Payload.Payload, index);
		packetindex += headerpayload3.Header.PayloadLength;
		index = packetindex;
		BitConverter.GetBytes(_PartitionPresetChange.RoomID).CopyTo(packet.Payload.Payload, index);
		packetindex += 2;
		index = packetindex;
		// The final byte, at offset arraylength - 1, is stored directly since it is a single byte.
		packet.Payload.Payload[index] = _PartitionPresetChange.PartitionActive;
		
		// The packet length is computed from the finished payload, so this must stay after the
		// last write.
		C1Packet.CalculatePacketLength(ref packet);
		return packet;
	}

	// Parses a packet to set the payload with data in binary format passed between server and clients
	public virtual bool SetPacketData(C1Packet.SPacket packet)
	{
		bool returnval = true;
		//move data into variables here

		if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.PartitionPresetChange)
		{
			try
			{
				uint index = 0;
				// Fields are read in the order GetPacketData writes them; changing one side
				// without the other misaligns every later field. Each value passes through its
				// setter, so an invalid value such as a 300-character string is skipped while
				// parsing continues and the method still returns true.
				SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
				index += 1;

				// ByteArrayToPayload moves index past the embedded payload through ref, so string
				// fields need no manual increment.
				C1Packet.SPayload headerpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
				// The string payload's bytes are decoded as UTF-8.
				Message = System.Text.Encoding.UTF8.GetString(headerpayload.Payload);
				C1Packet.SPayload headerpayload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
				PartitionName = System.Text.Encoding.UTF8.GetString(headerpayload1.Payload);
				// Fixed-width values follow their string payload, and index is advanced by hand
				// for them.
				PartitionID = BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
				index += 2;
				C1Packet.SPayload headerpayload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
				PresetName = System.Text.Encoding.UTF8.GetString(headerpayload2.Payload);
				PresetID = BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
				index += 2;
				C1Packet.SPayload headerpayload3 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
				RoomName = System.Text.Encoding.UTF8.GetString(headerpayload3.Payload);
				RoomID = BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
				index += 2;
				// A value above 1 is clamped to 1 by the setter.
				PartitionActive = packet.Payload.Payload[index];
			}
			catch
			{
				// A short or malformed buffer throws while reading and lands here; properties
				// already assigned before the failure keep their new values.
				returnval = false;
			}
		}
		else
		{
			// A packet of another payload type leaves every property untouched.
			returnval = false;
		}
		return returnval;
	}



	// Min/Max based validation functions
	protected bool IsValidSuccessStatus(bool successstatus)
	{
		// Every boolean is accepted.
		bool returnval = true;
		return returnval;
	}

	protected bool IsValidMessage(string message)
	{
		const uint message_MIN_RANGE = 0;
		const uint message_MAX_RANGE = 256;
		bool returnval = true;

		// Lengths 0 through 256 inclusive pass: 256 characters pass, 257 fail, and null fails.
		// Length counts UTF-16 characters, not encoded bytes.
		if (message == null || message.Length < message_MIN_RANGE || message.Length > message_MAX_RANGE)
			returnval = false;

		return returnval;
	}

	protected bool IsValidPartitionName(string partitionname)
	{
		const uint partitionname_MIN_RANGE = 0;
		const uint partitionname_MAX_RANGE = 256;
		bool returnval = true;

		if (partitionname == null || partitionname.Length < partitionname_MIN_RANGE || partitionname.Length > partitionname_MAX_RANGE)
			returnval = false;

		return returnval;
	}

	protected bool IsValidPartitionID(UInt16 partitionid)
	{
		UInt16 partitionid_MIN_RANGE = 0;
		UInt16 partitionid_MAX_RANGE = UInt16.MaxValue;
		bool returnval = true;
		// The range spans the whole UInt16 type, so every value passes, including 0 and 65535.
		if (partitionid < partitionid_MIN_RANGE || partitionid > partitionid_MAX_RANGE)
			returnval = false;
		else
			if(partitionid % 1 != 0 && partitionid != partitionid_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidPresetName(string presetname)
	{
		const uint presetname_MIN_RANGE = 0;
		const uint presetname_MAX_RANGE = 256;
		bool returnval = true;

		if (presetname == null || presetname.Length < presetname_MIN_RANGE || presetname.Length > presetname_MAX_RANGE)
			returnval = false;

		return returnval;
	}

	protected bool IsValidPresetID(UInt16 presetid)
	{
		UInt16 presetid_MIN_RANGE = 0;
		UInt16 presetid_MAX_RANGE = UInt16.MaxValue;
		bool returnval = true;
		if (presetid < presetid_MIN_RANGE || presetid > presetid_MAX_RANGE)
			returnval = false;
		else
			if(presetid % 1 != 0 && presetid != presetid_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidRoomName(string roomname)
	{
		const uint roomname_MIN_RANGE = 0;
		const uint roomname_MAX_RANGE = 256;
		bool returnval = true;

		if (roomname == null || roomname.Length < roomname_MIN_RANGE || roomname.Length > roomname_MAX_RANGE)
			returnval = false;

		return returnval;
	}

	protected bool IsValidRoomID(UInt16 roomid)
	{
		UInt16 roomid_MIN_RANGE = 0;
		UInt16 roomid_MAX_RANGE = UInt16.MaxValue;
		bool returnval = true;
		if (roomid < roomid_MIN_RANGE || roomid > roomid_MAX_RANGE)
			returnval = false;
		else
			if(roomid % 1 != 0 && roomid != roomid_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidPartitionActive(byte partitionactive)
	{
		byte partitionactive_MIN_RANGE = 0;
		byte partitionactive_MAX_RANGE = 1;
		bool returnval = true;
		// Only 0 and 1 pass; the setter clamps first, so through the property validation sees
		// nothing else.
		if (partitionactive < partitionactive_MIN_RANGE || partitionactive > partitionactive_MAX_RANGE)
			returnval = false;
		else
			if(partitionactive % 1 != 0 && partitionactive != partitionactive_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	
	/// <summary>
	/// Raised by OnPropertyChanged with the property's name after each accepted assignment.
	/// </summary>
	public virtual event PropertyChangedEventHandler PropertyChanged;
	protected virtual void OnPropertyChanged(string name)
	{
		// Handlers run synchronously on the thread doing the assignment, before the setter
		// returns.
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
	}


}

/// <summary>
/// Room-object state record: a name, a 32-bit ID, a state value and last audio configuration ID, an
/// opaque FutureData byte blob with its own length field, and the last audio configuration name. It
/// is serialized as a single PartitionState payload rather than a full packet.
/// </summary>
public class CPartitionState : IRRoomRObj, INotifyPropertyChanged
{
    /// <summary>
    /// Storage for all property values; GetPayloadData writes its fields by hand rather than
    /// marshaling the struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
	private struct SPartitionState
	{
		public string Name;
		public UInt32 ID;
		public UInt32 CurrentState;
		public UInt32 LastAudioConfigID;
		/// <summary>
		/// The FutureData setter accepts an array only if its length does not exceed
		/// FutureDataLength, so the length must be raised before a longer array is assigned through
		/// the property.
		/// </summary>
		public byte[] FutureData;
		public UInt32 FutureDataLength;
		public string LastAudioConfigName;
	}

	/// <summary>
	/// Value-type field holding every property value; its reference fields start null until the
	/// constructor fills them.
	/// </summary>
	private SPartitionState _PartitionState;
	/// <summary>
	/// Cleared by SetPayloadData when the caller asks for no per-property notifications, and set
	/// back afterwards or on failure.
	/// </summary>
	private bool _SendNotification = true;

	//Contant's for this object's properties
	public static UInt32 Name_Max { get { const UInt32 name_MAX = 256; return name_MAX; } }
	/// <summary>
	/// Static descriptors per property: maximum, minimum, default, increment, precision, read-only
	/// flag, array count, description and property ID. The setters and validators below repeat
	/// their limits as literals instead of reading these members.
	/// </summary>
	public static UInt32 Name_Min { get { const UInt32 name_MIN = 0; return name_MIN; } }
	public static UInt32 Name_Default { get { const UInt32 name_DEFAULT = 1; return name_DEFAULT; } }
	public static UInt32 Name_Increment { get { const UInt32 name_INCREMENT = 1; return name_INCREMENT;} }
	public static byte Name_Precision { get { const byte name_PRECISION = 1; return name_PRECISION;} }
	public static bool Name_ReadOnly { get { const bool name_READONLY = false; return name_READONLY;} }
	public static UInt32 Name_ArrayCount { get { const UInt32 name_ARRAYCNT = 0; return name_ARRAYCNT;} }
	public static string Name_Description { get { const string name_DESCRIPTION = "Name is the user defined name that will be given to an object."; return name_DESCRIPTION;} }
	public static UInt32 Name_PropertyID { get { const UInt32 name_PROPID = 0; return name_PROPID;} }

	//Contant's for this object's properties
	public static UInt32 ID_Max { get { const UInt32 id_MAX = UInt32.MaxValue; return id_MAX; } }
	public static UInt32 ID_Min { get { const UInt32 id_MIN = 0; return id_MIN; } }
	public static UInt32 ID_Default { get { const UInt32 id_DEFAULT = 0; return id_DEFAULT; } }
	public static UInt32 ID_Increment { get { const UInt32 id_INCREMENT = 1; return id_INCREMENT;} }
	public static byte ID_Precision { get { const byte id_PRECISION = 1; return id_PRECISION;} }
	public static bool ID_ReadOnly { get { const bool id_READONLY = false; return id_READONLY;} }
	public static UInt32 ID_ArrayCount { get { const UInt32 id_ARRAYCNT = 0; return id_ARRAYCNT;} }
	public static string ID_Description { get { const string id_DESCRIPTION = "ID is a value that will uniquely identify an object."; return id_DESCRIPTION;} }
	public static UInt32 ID_PropertyID { get { const UInt32 id_PROPID = 154; return id_PROPID;} }

	//Contant's for this object's properties
	public static UInt32 CurrentState_Max { get { const UInt32 currentstate_MAX = UInt32.MaxValue; return currentstate_MAX; } }
	public static UInt32 CurrentState_Min { get { const UInt32 currentstate_MIN = 0; return currentstate_MIN; } }
	public static UInt32 CurrentState_Default { get { const UInt32 currentstate_DEFAULT = 0; return currentstate_DEFAULT; } }
	public static UInt32 CurrentState_Increment { get { const UInt32 currentstate_INCREMENT = 1; return currentstate_INCREMENT;} }
	public static byte CurrentState_Precision { get { const byte currentstate_PRECISION = 1; return currentstate_PRECISION;} }
	public static bool CurrentState_ReadOnly { get { const bool currentstate_READONLY = false; return currentstate_READONLY;} }
	public static UInt32 CurrentState_ArrayCount { get { const UInt32 currentstate_ARRAYCNT = 0; return currentstate_ARRAYCNT;} }
	public static string CurrentState_Description { get { const string currentstate_DESCRIPTION = "CurrentState is an enumerated value describing the state of an object."; return currentstate_DESCRIPTION;} }
	public static UInt32 CurrentState_PropertyID { get { const UInt32 currentstate_PROPID = 200; return currentstate_PROPID;} }

	//Contant's for this object's properties
	public static UInt32 LastAudioConfigID_Max { get { const UInt32 lastaudioconfigid_MAX = UInt32.MaxValue; return lastaudioconfigid_MAX; } }
	public static UInt32 LastAudioConfigID_Min { get { const UInt32 lastaudioconfigid_MIN = 0; return lastaudioconfigid_MIN; } }
	public static UInt32 LastAudioConfigID_Default { get { const UInt32 lastaudioconfigid_DEFAULT = 0; return lastaudioconfigid_DEFAULT; } }
	public static UInt32 LastAudioConfigID_Increment { get { const UInt32 lastaudioconfigid_INCREMENT = 1; return lastaudioconfigid_INCREMENT;} }
	public static byte LastAudioConfigID_Precision { get { const byte lastaudioconfigid_PRECISION = 1; return lastaudioconfigid_PRECISION;} }
	public static bool LastAudioConfigID_ReadOnly { get { const bool lastaudioconfigid_READONLY = false; return lastaudioconfigid_READONLY;} }
	public static UInt32 LastAudioConfigID_ArrayCount { get { const UInt32 lastaudioconfigid_ARRAYCNT = 0; return lastaudioconfigid_ARRAYCNT;} }
	public static string LastAudioConfigID_Description { get { const string lastaudioconfigid_DESCRIPTION = "LastAudioConfigID is the id of the last audio configuration applied to the partition.."; return lastaudioconfigid_DESCRIPTION;} }
	public static UInt32 LastAudioConfigID_PropertyID { get { const UInt32 lastaudioconfigid_PROPID = 201; return lastaudioconfigid_PROPID;} }

	//Contant's for this object's properties
	public static UInt32 FutureData_Max { get { const UInt32 futuredata_MAX = 20*1024*1024; return futuredata_MAX; } }
	public static UInt32 FutureData_Min { get { const UInt32 futuredata_MIN = 0; return futuredata_MIN; } }
	public static UInt32 FutureData_Default { get { const UInt32 futuredata_DEFAULT = 0; return futuredata_DEFAULT; } }
	public static UInt32 FutureData_Increment { get { const UInt32 futuredata_INCREMENT = 1; return futuredata_INCREMENT;} }
	public static byte FutureData_Precision { get { const byte futuredata_PRECISION = 1; return futuredata_PRECISION;} }
	public static bool FutureData_ReadOnly { get { const bool futuredata_READONLY = false; return futuredata_READONLY;} }
	public static UInt32 FutureData_ArrayCount { get { const UInt32 futuredata_ARRAYCNT = 0; return futuredata_ARRAYCNT;} }
	public static string FutureData_Description { get { const string futuredata_DESCRIPTION = "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; return futuredata_DESCRIPTION;} }
	public static UInt32 FutureData_PropertyID { get { const UInt32 futuredata_PROPID = 203; return futuredata_PROPID;} }

	//Contant's for this object's properties
	public static UInt32 FutureDataLength_Max { get { const UInt32 futuredatalength_MAX = 20*1024*1024; return futuredatalength_MAX; } }
	public static UInt32 FutureDataLength_Min { get { const UInt32 futuredatalength_MIN = 0; return futuredatalength_MIN; } }
	public static UInt32 FutureDataLength_Default { get { const UInt32 futuredatalength_DEFAULT = 0; return futuredatalength_DEFAULT; } }
	public static UInt32 FutureDataLength_Increment { get { const UInt32 futuredatalength_INCREMENT = 1; return futuredatalength_INCREMENT;} }
	public static byte FutureDataLength_Precision { get { const byte futuredatalength_PRECISION = 1; return futuredatalength_PRECISION;} }
	public static bool FutureDataLength_ReadOnly { get { const bool futuredatalength_READONLY = false; return futuredatalength_READONLY;} }
	public static UInt32 FutureDataLength_ArrayCount { get { const UInt32 futuredatalength_ARRAYCNT = 0; return futuredatalength_ARRAYCNT;} }
	public static string FutureDataLength_Description { get { const string futuredatalength_DESCRIPTION = "FutureDataLength is the length of the data that is contained within FutureData."; return futuredatalength_DESCRIPTION;} }
	public static UInt32 FutureDataLength_PropertyID { get { const UInt32 futuredatalength_PROPID = 204; return futuredatalength_PROPID;} }

	//Contant's for this object's properties
	public static UInt32 LastAudioConfigName_Max { get { const UInt32 lastaudioconfigname_MAX = 256; return lastaudioconfigname_MAX; } }
	public static UInt32 LastAudioConfigName_Min { get { const UInt32 lastaudioconfigname_MIN = 0; return lastaudioconfigname_MIN; } }
	public static UInt32 LastAudioConfigName_Default { get { const UInt32 lastaudioconfigname_DEFAULT = 1; return lastaudioconfigname_DEFAULT; } }
	public static UInt32 LastAudioConfigName_Increment { get { const UInt32 lastaudioconfigname_INCREMENT = 1; return lastaudioconfigname_INCREMENT;} }
	public static byte LastAudioConfigName_Precision { get { const byte lastaudioconfigname_PRECISION = 1; return lastaudioconfigname_PRECISION;} }
	public static bool LastAudioConfigName_ReadOnly { get { const bool lastaudioconfigname_READONLY = false; return lastaudioconfigname_READONLY;} }
	public static UInt32 LastAudioConfigName_ArrayCount { get { const UInt32 lastaudioconfigname_ARRAYCNT = 0; return lastaudioconfigname_ARRAYCNT;} }
	public static string LastAudioConfigName_Description { get { const string lastaudioconfigname_DESCRIPTION = "LastAudioConfigName is the name of the the last audio configuration applied an audio space"; return lastaudioconfigname_DESCRIPTION;} }
	public static UInt32 LastAudioConfigName_PropertyID { get { const UInt32 lastaudioconfigname_PROPID = 66000; return lastaudioconfigname_PROPID;} }
	

	// Property Accessors (Get/Set Property Values)

	public string Name
	{
		get { return _PartitionState.Name; }
		set
		{
			// A null Name or one longer than 256 characters is dropped, keeping the old value and
			// raising no event.
			string tempval = value;
			//Perform validation before giving property new value
			if (IsValidName(tempval))
			{
				_PartitionState.Name = tempval;
				OnPropertyChanged("Name");
			}
		}
	}
	
	public UInt32 ID
	{
		get { return _PartitionState.ID; }
		set
		{
			// ID accepts any UInt32, so each assignment is stored and reported.
			UInt32 tempval = value;
			if (tempval > UInt32.MaxValue) tempval = UInt32.MaxValue;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidID(tempval))
			{
				_PartitionState.ID = tempval;
				OnPropertyChanged("ID");
			}
		}
	}
	
	public UInt32 CurrentState
	{
		get { return _PartitionState.CurrentState; }
		set
		{
			UInt32 tempval = value;
			if (tempval > UInt32.MaxValue) tempval = UInt32.MaxValue;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidCurrentState(tempval))
			{
				_PartitionState.CurrentState = tempval;
				OnPropertyChanged("CurrentState");
			}
		}
	}
	
	public UInt32 LastAudioConfigID
	{
		get { return _PartitionState.LastAudioConfigID; }
		set
		{
			UInt32 tempval = value;
			if (tempval > UInt32.MaxValue) tempval = UInt32.MaxValue;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidLastAudioConfigID(tempval))
			{
				_PartitionState.LastAudioConfigID = tempval;
				OnPropertyChanged("LastAudioConfigID");
			}
		}
	}
	
	public byte[] FutureData
	{
		get { return _PartitionState.FutureData; }
		set
		{
			// The array reference itself is kept, so later changes to it by the caller show
			// through this property. A null array throws NullReferenceException from the length
			// check. With FutureDataLength 10, a 12-byte array is rejected and the old array
			// stays.
			byte[] tempval = value;
			//Perform validation before giving property new value
			if (IsValidFutureData(tempval))
			{
				_PartitionState.FutureData = tempval;
				OnPropertyChanged("FutureData");
			}
		}
	}
	
	public UInt32 FutureDataLength
	{
		get { return _PartitionState.FutureDataLength; }
		set
		{
			UInt32 tempval = value;
			// Values above 20,971,520 are clamped before validation: assigning 30,000,000 stores
			// 20,971,520. Lowering the length below the current array's size is allowed; only
			// later FutureData assignments are checked against it.
			if (tempval > 20*1024*1024) tempval = 20*1024*1024;
			if (tempval < 0) tempval = 0;
			//Perform validation before giving property new value
			if (IsValidFutureDataLength(tempval))
			{
				_PartitionState.FutureDataLength = tempval;
				OnPropertyChanged("FutureDataLength");
			}
		}
	}
	
	public string LastAudioConfigName
	{
		get { return _PartitionState.LastAudioConfigName; }
		set
		{
			string tempval = value;
			//Perform validation before giving property new value
			if (IsValidLastAudioConfigName(tempval))
			{
				_PartitionState.LastAudioConfigName = tempval;
				OnPropertyChanged("LastAudioConfigName");
			}
		}
	}
	
	

	// Constructor
	public CPartitionState()
	{
		// FutureDataLength is zeroed before the array is built from it, giving a zero-length,
		// non-null FutureData whose Length IsValidFutureData can read.
		_PartitionState.Name = string.Empty;
		_PartitionState.FutureDataLength = 0;
		_PartitionState.FutureData = new byte[_PartitionState.FutureDataLength];
		_PartitionState.LastAudioConfigName = string.Empty;

		// Defaults go through the setters while no handlers can be attached yet.
		SetDefaultValues();
	}
	
	public CPartitionState(CPartitionState partitionstate) : this()
	{
		SetValues(partitionstate);
	}
    
	// Destructor
	~CPartitionState()
	{
		
	}


	
	// Functions
	// Set the property values to their DEFAULT values
	public virtual void SetDefaultValues()
	{
		this.Name = "";
		this.ID = 0;
		this.CurrentState = 0;
		this.LastAudioConfigID = 0;
		// An empty array passes the length check whatever FutureDataLength currently holds, so it
		// can be assigned before the length is reset to 0.
		this.FutureData = new byte[0];
		this.FutureDataLength = 0;
		this.LastAudioConfigName = "";
	}
	
	// Set the internal values of this object's properties based on passed in values
	public void SetValues(CPartitionState partitionstate)
	{
		this.Name = partitionstate.Name;
		this.ID = partitionstate.ID;
		this.CurrentState = partitionstate.CurrentState;
		this.LastAudioConfigID = partitionstate.LastAudioConfigID;
		// FutureData is written into the struct directly, bypassing its setter, whose check
		// against this object's FutureDataLength could reject a longer source array since the
		// length is only copied afterwards. The new array plus CopyTo gives this object its own
		// bytes, and no FutureData event is raised.
		_PartitionState.FutureData = new byte[partitionstate.FutureData.Length];
		// FutureData here reads back the array just allocated on the previous line.
		partitionstate.FutureData.CopyTo(FutureData, 0);
		this.FutureDataLength = partitionstate.FutureDataLength;
		this.LastAudioConfigName = partitionstate.LastAudioConfigName;
	}
	
	
	// Compare class to another same object to see if they are equal
	public override bool Equals(object other)
	{
		// The FutureData bytes are not part of the comparison; FutureDataLength is.
		return (other is CPartitionState &&
			_PartitionState.Name == ((CPartitionState)other)._PartitionState.Name &&
			_PartitionState.ID == ((CPartitionState)other)._PartitionState.ID &&
			_PartitionState.CurrentState == ((CPartitionState)other)._PartitionState.CurrentState &&
			_PartitionState.LastAudioConfigID == ((CPartitionState)other)._PartitionState.LastAudioConfigID &&
			_PartitionState.FutureDataLength == ((CPartitionState)other)._PartitionState.FutureDataLength &&
			_PartitionState.LastAudioConfigName == ((CPartitionState)other)._PartitionState.LastAudioConfigName);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	// Base Class Access Functions

	// Accessor to get the name of this object (or create the default version of the name)
	public override string ToString()
	{
		// Falls back to object.ToString when Name is empty, so an unnamed instance prints as
		// RenneMex.CPartitionState.
		string returnval = this.Name;
		if (returnval == string.Empty)
			returnval = base.ToString();
		return returnval;
	}

	// IRTPClass Access Function
	// Checks the properties against their min/max values
	public virtual bool IsValid()
	{
		return (IsValidName(_PartitionState.Name) ||
			IsValidID(_PartitionState.ID) ||
			IsValidCurrentState(_PartitionState.CurrentState) ||
			IsValidLastAudioConfigID(_PartitionState.LastAudioConfigID) ||
			IsValidFutureData(_PartitionState.FutureData) ||
			IsValidFutureDataLength(_PartitionState.FutureDataLength) ||
			IsValidLastAudioConfigName(_PartitionState.LastAudioConfigName));
	}


	
	//IRoomRObj Access Functions

	// Creates a payload that contains the payload in binary format to be passed between objects
	public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	{
		// Returns false if any step throws; payload was already initialized with the
		// PartitionState type, so the out value is always assigned.
		bool returnval = true;
		
		C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.PartitionState, 7);

		try
		{
			// Strings and the blob become nested payloads so their sizes are known before
			// allocation.
			C1Packet.SPayload headerpayload1 = C1Packet.CreateStringPayload(_PartitionState.Name);

			C1Packet.SPayload headerpayload3;

			// FutureData is wrapped in a payload typed BinaryBlob, and CalculatePayloadLength
			// fills in its header length from the assigned bytes.
			C1Packet.InitPayload(out headerpayload3, (ushort)Constants.EDataType.BinaryBlob, 1);

            headerpayload3.Payload = _PartitionState.FutureData;
			C1Packet.CalculatePayloadLength(ref headerpayload3);

			C1Packet.SPayload headerpayload4 = C1Packet.CreateStringPayload(_PartitionState.LastAudioConfigName);
			
			uint index = 0;
			// Four 4-byte fields (ID, CurrentState, LastAudioConfigID, FutureDataLength) add 16
			// fixed bytes to the three nested payload lengths; with Name, blob and config-name
			// payloads of 12, 6 and 8 bytes the array is 26 + 16 = 42 bytes.
			uint arraylength = headerpayload1.Header.PayloadLength + 4 + 4 + 4 + headerpayload3.Header.PayloadLength + 4 + headerpayload4.Header.PayloadLength; 
			payload.Payload = new byte[arraylength];

			// Write order is Name, ID, CurrentState, LastAudioConfigID, blob, FutureDataLength,
			// LastAudioConfigName, the same order SetPayloadData reads.
			C1Packet.PayloadToByteArray(headerpayload1).CopyTo(payload.Payload, index);
			index += headerpayload1.Header.PayloadLength;
			
			// Four bytes each, in the platform's byte order as BitConverter writes them.
			BitConverter.GetBytes(_PartitionState.ID).CopyTo(payload.Payload, index);
			index += 4;
			BitConverter.GetBytes(_PartitionState.CurrentState).CopyTo(payload.Payload, index);
			index += 4;
			BitConverter.GetBytes(_PartitionState.LastAudioConfigID).CopyTo(payload.Payload, index);
			index += 4;
			C1Packet.PayloadToByteArray(headerpayload3).CopyTo(payload.Payload, index);
			index += headerpayload3.Header.PayloadLength;
			// FutureDataLength follows its blob as a separate 4-byte field.
			BitConverter.GetBytes(_PartitionState.FutureDataLength).CopyTo(payload.Payload, index);
			index += 4;
			
			C1Packet.PayloadToByteArray(headerpayload4).CopyTo(payload.Payload, index);
			index += headerpayload4.Header.PayloadLength;

			// The outer payload length is computed once all bytes are placed.
			C1Packet.CalculatePayloadLength(ref payload);
		}
		catch
		{
			returnval = false;
		}
		            
		return returnval;
	}

	// Parses a payload to set the payload with data in binary format passed between server and clients
	public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	{
		// isCopy keeps this object's Name and ID while taking the other fields from the bytes.
		// With sendNotifications false, per-property events are suppressed and one
		// "PartitionState" notification is raised at the end instead.
		bool returnval = true;
		
		// Another payload type returns false and changes nothing.
		if (payload.Header.PayloadType == (ushort)Constants.EDataType.PartitionState)
		{
			
			try
			{
				if (!sendNotifications)
					_SendNotification = false;

								uint index = 0;
		        // The Name payload is always read so index moves past it, even when isCopy skips
		        // the assignment.
		        C1Packet.SPayload headerpayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				if (!isCopy)
					Name = System.Text.Encoding.UTF8.GetString(headerpayload1.Payload);
				if (!isCopy)
					ID = BitConverter.ToUInt32(payload.Payload, (int)index);
				// ID's four bytes are skipped unconditionally, keeping later offsets right when
				// isCopy leaves ID alone.
				index += 4;
				CurrentState = BitConverter.ToUInt32(payload.Payload, (int)index);
				index += 4;
				LastAudioConfigID = BitConverter.ToUInt32(payload.Payload, (int)index);
				index += 4;
				C1Packet.SPayload headerpayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				// FutureDataLength is first set to the blob's actual size so the FutureData
				// setter's length check accepts the array on the next line; swapping these two
				// lines would let the check reject a blob longer than the previous length.
				FutureDataLength = (UInt32)headerpayload3.Payload.Length;
				FutureData = headerpayload3.Payload;
				// The 4-byte length field stored after the blob then replaces that value; the
				// array itself is not resized.
				FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
				index += 4;
				C1Packet.SPayload headerpayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				LastAudioConfigName = System.Text.Encoding.UTF8.GetString(headerpayload4.Payload);
				
				// With notifications suppressed, the flag is restored before a single event named
				// "PartitionState" announces the batch update; that name is not a property of this
				// class.
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("PartitionState");
				}
					
			}
			catch
			{
				// The flag is restored on failure, but no summary event is raised, and fields
				// already read keep their new values.
				_SendNotification = true;
				returnval = false;
			}
		}
		else
		{
			returnval = false;
		}
		return returnval;
	}

	// Min/Max based validation functions
	protected bool IsValidName(string name)
	{
		const uint name_MIN_RANGE = 0;
		const uint name_MAX_RANGE = 256;
		bool returnval = true;

		// Same 0 to 256 character rule as the other string validators; null fails.
		if (name == null || name.Length < name_MIN_RANGE || name.Length > name_MAX_RANGE)
			returnval = false;

		return returnval;
	}

	protected bool IsValidID(UInt32 id)
	{
		UInt32 id_MIN_RANGE = 0;
		UInt32 id_MAX_RANGE = UInt32.MaxValue;
		bool returnval = true;
		// The range spans the whole UInt32 type, so every value passes.
		if (id < id_MIN_RANGE || id > id_MAX_RANGE)
			returnval = false;
		else
			if(id % 1 != 0 && id != id_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidCurrentState(UInt32 currentstate)
	{
		UInt32 currentstate_MIN_RANGE = 0;
		UInt32 currentstate_MAX_RANGE = UInt32.MaxValue;
		bool returnval = true;
		if (currentstate < currentstate_MIN_RANGE || currentstate > currentstate_MAX_RANGE)
			returnval = false;
		else
			if(currentstate % 1 != 0 && currentstate != currentstate_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidLastAudioConfigID(UInt32 lastaudioconfigid)
	{
		UInt32 lastaudioconfigid_MIN_RANGE = 0;
		UInt32 lastaudioconfigid_MAX_RANGE = UInt32.MaxValue;
		bool returnval = true;
		if (lastaudioconfigid < lastaudioconfigid_MIN_RANGE || lastaudioconfigid > lastaudioconfigid_MAX_RANGE)
			returnval = false;
		else
			if(lastaudioconfigid % 1 != 0 && lastaudioconfigid != lastaudioconfigid_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidFutureData(byte[] futuredata)
	{
		bool returnval = true;
		// With FutureDataLength 10, arrays of 0 to 10 bytes pass; arrays over 20,971,520 bytes
		// fail regardless. A null array throws here rather than returning false.
		if (futuredata.Length > _PartitionState.FutureDataLength || futuredata.Length > 20*1024*1024)
			returnval = false;

		return returnval;
	}

	protected bool IsValidFutureDataLength(UInt32 futuredatalength)
	{
		UInt32 futuredatalength_MIN_RANGE = 0;
		UInt32 futuredatalength_MAX_RANGE = 20*1024*1024;
		bool returnval = true;
		// Accepts 0 to 20,971,520 inclusive; the setter clamps first, so values arriving through
		// it always pass.
		if (futuredatalength < futuredatalength_MIN_RANGE || futuredatalength > futuredatalength_MAX_RANGE)
			returnval = false;
		else
			if(futuredatalength % 1 != 0 && futuredatalength != futuredatalength_MAX_RANGE)
				returnval = false;

		return returnval;
	}

	protected bool IsValidLastAudioConfigName(string lastaudioconfigname)
	{
		const uint lastaudioconfigname_MIN_RANGE = 0;
		const uint lastaudioconfigname_MAX_RANGE = 256;
		bool returnval = true;

		if (lastaudioconfigname == null || lastaudioconfigname.Length < lastaudioconfigname_MIN_RANGE || lastaudioconfigname.Length > lastaudioconfigname_MAX_RANGE)
			returnval = false;

		return returnval;
	}

	
	public virtual event PropertyChangedEventHandler PropertyChanged;
	protected virtual void OnPropertyChanged(string name)
	{
		// While SetPayloadData holds _SendNotification false, assignments update the struct
		// silently until it restores the flag.
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
	}
	
}

}
