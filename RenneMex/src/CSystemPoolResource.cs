/*
 * Holds one pool resource record in a private packed struct: a future-data byte block with its
 * length, an index, an ID, a room ID and a 16-bit type. Each field is exposed through a property
 * that clamps the value, runs its IsValid check and only then stores it and raises
 * PropertyChanged. GetPayloadData writes a payload of type 111: first a nested payload wrapping
 * the FutureData bytes, then the four uint fields and the ushort in declaration order.
 * SetPayloadData reads that same layout back through the property setters, can keep the current
 * ID, and can hold back per-property change events. Static members publish limits, defaults,
 * descriptions and property IDs for each field.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace RenneMex
{
	public class CSystemPoolResource : IRRoomRObj, INotifyPropertyChanged
	{
		#region Constructors

		public CSystemPoolResource()
		{
			// FutureData gets an empty array before SetDefaultValues runs, so the getter never
			// hands out null. IsValidFutureData compares the array length with the stored length
			// of 0, so it accepts the empty default.
			this._SystemPoolResource.FutureDataLength = 0;
			this._SystemPoolResource.FutureData = new byte[this._SystemPoolResource.FutureDataLength];
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first so every field holds its default, then overwrites
		/// them from the source. A null source throws inside SetValues when it reads FutureData.
		/// </summary>
		public CSystemPoolResource(CSystemPoolResource systempoolresource) : this()
		{
			SetValues(systempoolresource);
		}

		~CSystemPoolResource()
		{
		}

		#endregion

		#region Properties

		public byte[] FutureData
		{
			get
			{
				return this._SystemPoolResource.FutureData;
			}

			set
			{
				byte[] validdata = value;
				// An array is accepted only if its length is no greater than the currently stored
				// FutureDataLength and no greater than 20971520. Otherwise the old array stays and
				// no event fires, so FutureDataLength has to be raised before larger data is
				// assigned.
				if (this.IsValidFutureData(validdata))
				{
					this._SystemPoolResource.FutureData = validdata;
					OnPropertyChanged("FutureData");
				}
			}
		}

		public uint FutureDataLength
		{
			get
			{
				return this._SystemPoolResource.FutureDataLength;
			}

			set
			{
				uint validdata = value;
				// Values above 20971520 are clamped rather than rejected. For example, assigning
				// 30000000 stores 20971520 and raises FutureDataLength.
				if (validdata > 20971520 )
				{
					validdata = 20971520;
				}
				if (validdata < 0)
				{
					validdata = 0;
				}
				if (this.IsValidFutureDataLength(validdata))
				{
					this._SystemPoolResource.FutureDataLength = validdata;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		public uint Index
		{
			get
			{
				return this._SystemPoolResource.Index;
			}

			set
			{
				uint validdata = value;
				// Clamped to 65535, so assigning 70000 stores 65535. ID and PhysRoomID use the
				// same limit and clamp.
				if (validdata > 65535 )
				{
					validdata = 65535;
				}
				if (validdata < 0)
				{
					validdata = 0;
				}
				if (this.IsValidIndex(validdata))
				{
					this._SystemPoolResource.Index = validdata;
					OnPropertyChanged("Index");
				}
			}
		}

		public uint ID
		{
			get
			{
				return this._SystemPoolResource.ID;
			}

			set
			{
				uint validdata = value;
				if (validdata > 65535 )
				{
					validdata = 65535;
				}
				if (validdata < 0)
				{
					validdata = 0;
				}
				if (this.IsValidID(validdata))
				{
					this._SystemPoolResource.ID = validdata;
					OnPropertyChanged("ID");
				}
			}
		}

		public uint PhysRoomID
		{
			get
			{
				return this._SystemPoolResource.PhysRoomID;
			}

			set
			{
				uint validdata = value;
				if (validdata > 65535 )
				{
					validdata = 65535;
				}
				if (validdata < 0)
				{
					validdata = 0;
				}
				if (this.IsValidPhysRoomID(validdata))
				{
					this._SystemPoolResource.PhysRoomID = validdata;
					OnPropertyChanged("PhysRoomID");
				}
			}
		}

		public ushort SystemPoolResourceType
		{
			get
			{
				return this._SystemPoolResource.SystemPoolResourceType;
			}

			set
			{
				ushort validdata = value;
				if (validdata > ushort.MaxValue )
				{
					validdata = ushort.MaxValue;
				}
				if (validdata < 0)
				{
					validdata = 0;
				}
				// Every ushort passes IsValidSystemPoolResourceType, so any assigned value is
				// stored and raises the event.
				if (this.IsValidSystemPoolResourceType(validdata))
				{
					this._SystemPoolResource.SystemPoolResourceType = validdata;
					OnPropertyChanged("SystemPoolResourceType");
				}
			}
		}

		#endregion

		#region "Static Properties"

		/// <summary>
		/// Static metadata for each property: maximum, minimum, default, step, precision, read-only
		/// flag, array count, description and property ID. The Max values repeat the literals
		/// hard-coded in the setters and IsValid checks, so changing a limit means editing both
		/// places.
		/// </summary>
		public static uint FutureData_Max
		{
			get
			{
				return 20971520;
			}
		}

		public static uint FutureData_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint FutureData_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint FutureData_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte FutureData_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool FutureData_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FutureData_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string FutureData_Description
		{
			get
			{
				return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
			}
		}

		/// <summary>
		/// FutureData and FutureDataLength use property IDs 203 and 204. Index, ID, PhysRoomID and
		/// SystemPoolResourceType use the consecutive IDs 65990 to 65993.
		/// </summary>
		public static uint FutureData_PropertyID
		{
			get
			{
				return 203;
			}
		}

		public static uint FutureDataLength_Max
		{
			get
			{
				return 20971520;
			}
		}

		public static uint FutureDataLength_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint FutureDataLength_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint FutureDataLength_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte FutureDataLength_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool FutureDataLength_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FutureDataLength_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string FutureDataLength_Description
		{
			get
			{
				return "FutureDataLength is the length of the data that is contained within FutureData.";
			}
		}

		public static uint FutureDataLength_PropertyID
		{
			get
			{
				return 204;
			}
		}

		public static uint Index_Max
		{
			get
			{
				return 65535;
			}
		}

		public static uint Index_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint Index_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint Index_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte Index_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Index_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Index_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string Index_Description
		{
			get
			{
				return "Index is the value used to order a set of objects.";
			}
		}

		public static uint Index_PropertyID
		{
			get
			{
				return 65990;
			}
		}

		public static uint ID_Max
		{
			get
			{
				return 65535;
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
				return "ID is a value that will uniquely identify an object.";
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 65991;
			}
		}

		public static uint PhysRoomID_Max
		{
			get
			{
				return 65535;
			}
		}

		public static uint PhysRoomID_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint PhysRoomID_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint PhysRoomID_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte PhysRoomID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool PhysRoomID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint PhysRoomID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string PhysRoomID_Description
		{
			get
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}

		public static uint PhysRoomID_PropertyID
		{
			get
			{
				return 65992;
			}
		}

		public static ushort SystemPoolResourceType_Max
		{
			get
			{
				return 65535;
			}
		}

		public static ushort SystemPoolResourceType_Min
		{
			get
			{
				return 0;
			}
		}

		public static ushort SystemPoolResourceType_Default
		{
			get
			{
				return 0;
			}
		}

		public static ushort SystemPoolResourceType_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SystemPoolResourceType_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SystemPoolResourceType_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SystemPoolResourceType_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SystemPoolResourceType_Description
		{
			get
			{
				return "Represented as an enum of SystemPoolResources.";
			}
		}

		public static uint SystemPoolResourceType_PropertyID
		{
			get
			{
				return 65993;
			}
		}

		#endregion "Static Properties"

		#region Public Methods

		public virtual void SetDefaultValues()
		{
			// FutureData is reset to an empty array before FutureDataLength drops to 0. A length-0
			// array passes the array check against any stored length, so the reset succeeds
			// whatever the old length was.
			FutureData = new byte[0];
			FutureDataLength = 0;
			Index = 0;
			ID = 0;
			PhysRoomID = 0;
			SystemPoolResourceType = 0;
		}

		public void SetValues(CSystemPoolResource systempoolresource)
		{
			// Writes a fresh array of the source's length straight into the backing field. This
			// skips the FutureData setter, whose check compares against this object's old
			// FutureDataLength. The source bytes are then copied into the new array, so the two
			// objects do not share one array.
			this._SystemPoolResource.FutureData = new byte[systempoolresource.FutureData.Length];
			systempoolresource.FutureData.CopyTo(this.FutureData, 0);
			this.FutureDataLength = systempoolresource.FutureDataLength;
			this.Index = systempoolresource.Index;
			this.ID = systempoolresource.ID;
			this.PhysRoomID = systempoolresource.PhysRoomID;
			this.SystemPoolResourceType = systempoolresource.SystemPoolResourceType;
		}

		public override bool Equals(Object other)
		{
			// Equality covers the length, index, ID, room ID and type fields. Two objects whose
			// FutureData bytes differ but whose other fields match compare equal.
			return (other is CSystemPoolResource &&
				this._SystemPoolResource.FutureDataLength == ((CSystemPoolResource)other)._SystemPoolResource.FutureDataLength &&
				this._SystemPoolResource.Index == ((CSystemPoolResource)other)._SystemPoolResource.Index &&
				this._SystemPoolResource.ID == ((CSystemPoolResource)other)._SystemPoolResource.ID &&
				this._SystemPoolResource.PhysRoomID == ((CSystemPoolResource)other)._SystemPoolResource.PhysRoomID &&
				this._SystemPoolResource.SystemPoolResourceType == ((CSystemPoolResource)other)._SystemPoolResource.SystemPoolResourceType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidFutureData(this._SystemPoolResource.FutureData) ||
				IsValidFutureDataLength(this._SystemPoolResource.FutureDataLength) ||
				IsValidIndex(this._SystemPoolResource.Index) ||
				IsValidID(this._SystemPoolResource.ID) ||
				IsValidPhysRoomID(this._SystemPoolResource.PhysRoomID) ||
				IsValidSystemPoolResourceType(this._SystemPoolResource.SystemPoolResourceType));
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;

			// Initialize the payload
			C1Packet.InitPayload(out payload, 111, 7);

			try
			{
				C1Packet.SPayload FutureDataPayload;
				// FutureData is wrapped in its own payload so its byte count travels with it.
				// CalculatePayloadLength fills in the nested header length, which then sizes the
				// outer buffer and sets the offset of the fields that follow.
				C1Packet.InitPayload(out FutureDataPayload, 9, 1);
				FutureDataPayload.Payload = this._SystemPoolResource.FutureData;
				C1Packet.CalculatePayloadLength(ref FutureDataPayload);

				uint index = 0;
				// The outer buffer is the nested payload length plus 18 bytes: four 4-byte uints
				// and one 2-byte ushort. Offsets after the nested block advance by these widths,
				// and SetPayloadData has to step through the same order.
				uint PayloadSize = FutureDataPayload.Header.PayloadLength + 4 + 4 + 4 + 4 + 2;
				// Create serialized memory for the entire structure
				payload.Payload = new byte[PayloadSize];

				// Copy the FutureData data into the start of the structure
				C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, index);
				index += FutureDataPayload.Header.PayloadLength;
				// BitConverter writes in the host byte order. On a little-endian machine a
				// FutureDataLength of 300 becomes the bytes 2C 01 00 00.
				BitConverter.GetBytes(this._SystemPoolResource.FutureDataLength).CopyTo(payload.Payload, index);
				index += 4;

				// Copy the Index data into the payload
				BitConverter.GetBytes(this._SystemPoolResource.Index).CopyTo(payload.Payload, index);
				index += 4;

				// Copy the ID data into the payload
				BitConverter.GetBytes(this._SystemPoolResource.ID).CopyTo(payload.Payload, index);
				index += 4;

				// Copy the PhysRoomID data into the payload
				BitConverter.GetBytes(this._SystemPoolResource.PhysRoomID).CopyTo(payload.Payload, index);
				index += 4;

				// Copy the SystemPoolResourceType data into the payload
				BitConverter.GetBytes(this._SystemPoolResource.SystemPoolResourceType).CopyTo(payload.Payload, index);
				index += 2;

				// Sets the outer header length from the filled buffer. Any exception while
				// building makes the method return false, and payload may then hold a partly
				// filled buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}

			return result;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bRetVal = true;

			// Only payloads of type 111, the type GetPayloadData writes, are read. Any other type
			// returns false without touching the object.
			if (payload.Header.PayloadType == 111)
			{
				try
				{
					if (!sendNotifications)
					{
						// With notifications off, every setter below updates its field silently.
						// One summary SystemPoolResource event is raised at the end instead.
						_SendNotification = false;
					}

					uint index = 0;
					// ByteArrayToPayload advances index past the nested FutureData payload, so the
					// fixed-width fields that follow are read from the right offset.
					C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The length is set from the received array before FutureData itself, so the
					// setter's length check accepts the new bytes. The stored length read next
					// then replaces this value.
					this.FutureDataLength = (uint)FutureDataPayload.Payload.Length;
					this.FutureData = FutureDataPayload.Payload;

					// FutureDataLength
					this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;

					// Index
					this.Index = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;

					// ID
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}

					index += 4;

					// PhysRoomID
					this.PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;

					// SystemPoolResourceType
					this.SystemPoolResourceType = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("SystemPoolResource");
					}
				}
				catch
				{
					// On any failure notifications are switched back on, but no summary event is
					// raised. Fields assigned before the error keep their new values.
					_SendNotification = true;
					bRetVal = false;
				}
			}
			else
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		#endregion Public Methods

		#region Protected Methods

		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool bRetVal = true;
			// The argument must not be null. Arrays longer than the stored FutureDataLength, or
			// longer than 20971520 bytes, are refused.
			if (futuredata.Length > this._SystemPoolResource.FutureDataLength || futuredata.Length > 20971520 )
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool bRetVal = true;
			if (futuredatalength < 0 || futuredatalength > 20971520 )
			{
				bRetVal = false;
			}
			else if ((futuredatalength % 1 != 0) && (futuredatalength != 20971520))
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		protected bool IsValidIndex(uint index)
		{
			bool bRetVal = true;
			if (index < 0 || index > 65535 )
			{
				bRetVal = false;
			}
			else if ((index % 1 != 0) && (index != 65535))
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		protected bool IsValidID(uint id)
		{
			bool bRetVal = true;
			if (id < 0 || id > 65535 )
			{
				bRetVal = false;
			}
			else if ((id % 1 != 0) && (id != 65535))
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		protected bool IsValidPhysRoomID(uint physroomid)
		{
			bool bRetVal = true;
			if (physroomid < 0 || physroomid > 65535 )
			{
				bRetVal = false;
			}
			else if ((physroomid % 1 != 0) && (physroomid != 65535))
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		protected bool IsValidSystemPoolResourceType(ushort systempoolresourcetype)
		{
			bool bRetVal = true;
			if (systempoolresourcetype < 0 || systempoolresourcetype > 65535 )
			{
				bRetVal = false;
			}
			else if ((systempoolresourcetype % 1 != 0) && (systempoolresourcetype != 65535))
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		#endregion Protected Methods

		#region Fields

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order without padding.
		/// The FutureData field holds a reference to the array, not the bytes themselves.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential
			, Pack = 1
			, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SSystemPoolResource
		{
			public byte[] FutureData;
			public uint FutureDataLength;
			public uint Index;
			public uint ID;
			public uint PhysRoomID;
			public ushort SystemPoolResourceType;
		}

		private SSystemPoolResource _SystemPoolResource;

		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData switches this off and
		/// back on.
		/// </summary>
		private bool _SendNotification = true;

		#endregion Fields

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Events go out only when a handler is attached and notifications are enabled.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion Events
	}
}
