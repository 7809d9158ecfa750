/*
 * Holds an ID, a device ID, a 16-bit type number, a 64-bit flag set and an opaque byte blob with
 * its recorded length, plus a CLocationID path, and converts them to and from a C1Packet payload.
 * Each property setter clamps, then validates, then stores into a private struct and raises
 * PropertyChanged. SetPayloadData can mute those events during a load and raise one combined
 * "ConnectorsInUse" event at the end. GetValue and SetValue reach a field by numeric property ID
 * once GetLocalObject has matched a location path against this object's own path. SetLocationNodes
 * builds that own path, so it has to run before any lookup by location can match.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
	public class CConnectorsInUse : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the numeric properties and FutureData. Setters write here after
		/// validation, while Equals and GetPayloadData read these fields directly rather than
		/// through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SConnectorsInUse
		{
			public uint ID;
			public byte[] FutureData;
			public uint FutureDataLength;
			public uint DeviceID;
			public ushort DeviceConnectorType;
			public ulong ConnectorBitFlags;
		}

		#region Variables
		/// <summary>
		/// Value-type copy of all scalar fields; the LocationID path is held separately in
		/// _LocationID.
		/// </summary>
		private SConnectorsInUse	_ConnectorsInUse;
		private CLocationID			_LocationID			= new CLocationID();

		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for the length of
		/// a muted load and restores it afterwards.
		/// </summary>
		private bool				_SendNotification	= true;
		#endregion Variables

		#region Constructors/Destructors
		public CConnectorsInUse()
		{
			// Starts the field with an empty array rather than null, before SetDefaultValues runs.
			_ConnectorsInUse.FutureDataLength = 0;
			_ConnectorsInUse.FutureData = new byte[_ConnectorsInUse.FutureDataLength];
			SetDefaultValues();
		}

		public CConnectorsInUse(CConnectorsInUse connectorsinuse)
			: this()
		{
			// this() has already applied the defaults; SetValues then overwrites every field from
			// the source.
			SetValues(connectorsinuse);
		}

		~CConnectorsInUse()
		{}
		#endregion Constructors/Destructors

		#region Properties
		public uint ID
		{ 
			get
			{
				return _ConnectorsInUse.ID; 
			}
			set
			{
				uint val = value;
				
				// Setters clamp first and then validate; a value the validator rejects leaves the
				// old value in place and raises no event.
				if (val > uint.MaxValue)						{ val = uint.MaxValue; }
				if (val < uint.MinValue)						{ val = uint.MinValue; }					
				if (IsValidID(val))
				{
					_ConnectorsInUse.ID = val;
                    OnPropertyChanged("ID"); 
				}
			}
		}
			#region Attributes
			public static uint ID_Max { get { return uint.MaxValue; } }
			public static uint ID_Min { get { return uint.MinValue; } }
			public static uint ID_Default { get { return 0; } }
			public static uint ID_Increment { get { return 1; } }
			public static byte ID_Precision { get { return 1; } }
			public static bool ID_ReadOnly { get { return false; } }
			public static uint ID_ArrayCount { get { return 0; } }		// More than zero means it's an array.
			public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
			public static uint ID_PropertyID { get { return 154; } }
			#endregion Attributes


		public byte[] FutureData
		{ 
			get
			{
				return _ConnectorsInUse.FutureData; 
			}
			set
			{
				byte[] val = value;
				
				// Accepted only when the array is no longer than the current FutureDataLength. For
				// example, with FutureDataLength at 0, assigning a 3-byte array is silently
				// ignored, so the length has to be set first.
				if (IsValidFutureData(val))
				{
					_ConnectorsInUse.FutureData = val;
                    OnPropertyChanged("FutureData"); 
				}
			}
		}
			#region Attributes
			/// <summary>
			/// Cap in bytes for the blob, the same bound that IsValidFutureData and the
			/// FutureDataLength setter apply.
			/// </summary>
			public static uint FutureData_Max { get { return 20971520; } }
			public static uint FutureData_Min { get { return uint.MinValue; } }
			public static uint FutureData_Default { get { return 0; } }
			public static uint FutureData_Increment { get { return 1; } }
			public static byte FutureData_Precision { get { return 1; } }
			public static bool FutureData_ReadOnly { get { return false; } }
			public static uint FutureData_ArrayCount { get { return 0; } }		// More than zero means it's an array.
			public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
			public static uint FutureData_PropertyID { get { return 203; } }
			#endregion Attributes


		public uint FutureDataLength
		{ 
			get
			{
				return _ConnectorsInUse.FutureDataLength; 
			}
			set
			{
				uint val = value;
				
				// Out-of-range input is stored at the cap instead of being refused: assigning
				// 30000000 stores 20971520.
				if (val > 20971520)								{ val = 20971520; }
				if (val < uint.MinValue)						{ val = uint.MinValue; }					
				if (IsValidFutureDataLength(val))
				{
					_ConnectorsInUse.FutureDataLength = val;
                    OnPropertyChanged("FutureDataLength"); 
				}
			}
		}
			#region Attributes
			public static uint FutureDataLength_Max { get { return 20971520; } }
			public static uint FutureDataLength_Min { get { return uint.MinValue; } }
			public static uint FutureDataLength_Default { get { return 0; } }
			public static uint FutureDataLength_Increment { get { return 1; } }
			public static byte FutureDataLength_Precision { get { return 1; } }
			public static bool FutureDataLength_ReadOnly { get { return false; } }
			public static uint FutureDataLength_ArrayCount { get { return 0; } }		// More than zero means it's an array.
			public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
			public static uint FutureDataLength_PropertyID { get { return 204; } }
			#endregion Attributes


		public uint DeviceID
		{ 
			get
			{
				return _ConnectorsInUse.DeviceID; 
			}
			set
			{
				uint val = value;
				
				if (val > uint.MaxValue)						{ val = uint.MaxValue; }
				if (val < uint.MinValue)						{ val = uint.MinValue; }					
				if (IsValidDeviceID(val))
				{
					_ConnectorsInUse.DeviceID = val;
                    OnPropertyChanged("DeviceID"); 
				}
			}
		}
			#region Attributes
			public static uint DeviceID_Max { get { return uint.MaxValue; } }
			public static uint DeviceID_Min { get { return uint.MinValue; } }
			public static uint DeviceID_Default { get { return 0; } }
			public static uint DeviceID_Increment { get { return 1; } }
			public static byte DeviceID_Precision { get { return 1; } }
			public static bool DeviceID_ReadOnly { get { return false; } }
			public static uint DeviceID_ArrayCount { get { return 0; } }		// More than zero means it's an array.
			public static string DeviceID_Description { get { return "ID is a value that will uniquely identify an object."; } }
			public static uint DeviceID_PropertyID { get { return 65777; } }
			#endregion Attributes


		public ushort DeviceConnectorType
		{ 
			get
			{
				return _ConnectorsInUse.DeviceConnectorType; 
			}
			set
			{
				ushort val = value;
				
				if (val > ushort.MaxValue)						{ val = ushort.MaxValue; }
				if (val < ushort.MinValue)						{ val = ushort.MinValue; }					
				if (IsValidDeviceConnectorType(val))
				{
					_ConnectorsInUse.DeviceConnectorType = val;
                    OnPropertyChanged("DeviceConnectorType"); 
				}
			}
		}
			#region Attributes
			public static ushort DeviceConnectorType_Max { get { return 65535; } }
			public static ushort DeviceConnectorType_Min { get { return 0; } }
			public static ushort DeviceConnectorType_Default { get { return 0; } }
			public static ushort DeviceConnectorType_Increment { get { return 1; } }
			public static byte DeviceConnectorType_Precision { get { return 1; } }
			public static bool DeviceConnectorType_ReadOnly { get { return false; } }
			public static uint DeviceConnectorType_ArrayCount { get { return 0; } }		// More than zero means it's an array.
			public static string DeviceConnectorType_Description { get { return "This represents an enumeration"; } }
			public static uint DeviceConnectorType_PropertyID { get { return 65778; } }
			#endregion Attributes


		public ulong ConnectorBitFlags
		{ 
			get
			{
				return _ConnectorsInUse.ConnectorBitFlags; 
			}
			set
			{
				ulong val = value;
				
				// Clamps to the flag cap; for example, assigning 300000000000000 stores
				// 281475000000000 and raises the event.
				if (val > 281475000000000)						{ val = 281475000000000; }
				if (val < ulong.MinValue)						{ val = ulong.MinValue; }					
				if (IsValidConnectorBitFlags(val))
				{
					_ConnectorsInUse.ConnectorBitFlags = val;
                    OnPropertyChanged("ConnectorBitFlags"); 
				}
			}
		}
			#region Attributes
			public static ulong ConnectorBitFlags_Max { get { return 281475000000000; } }
			public static ulong ConnectorBitFlags_Min { get { return ulong.MinValue; } }
			public static ulong ConnectorBitFlags_Default { get { return 0; } }
			public static ulong ConnectorBitFlags_Increment { get { return 1; } }
			public static byte ConnectorBitFlags_Precision { get { return 1; } }
			public static bool ConnectorBitFlags_ReadOnly { get { return false; } }
			public static uint ConnectorBitFlags_ArrayCount { get { return 0; } }		// More than zero means it's an array.
			public static string ConnectorBitFlags_Description { get { return "Bits correspond to indexed connector on a device"; } }
			public static uint ConnectorBitFlags_PropertyID { get { return 65779; } }
			#endregion Attributes


		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			set
			{
				// Stores the given reference, so the caller and this object share one CLocationID.
				_LocationID = (CLocationID)value;
			}
		}
		#endregion Properties


		#region Methods
		/// <summary>
		/// Resetting FutureData to an empty array always passes validation, because a length of 0
		/// never exceeds FutureDataLength. LocationID is reset in place rather than replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = 0;
			this.FutureData = new byte[0];
			this.FutureDataLength = 0;
			this.DeviceID = 0;
			this.DeviceConnectorType = 0;
			this.ConnectorBitFlags = 0;
			this.LocationID.SetDefaultValues();
		}


		public void SetValues(CConnectorsInUse connectorsinuse)
		{
			this.ID = connectorsinuse.ID;
			// Writes the struct field directly instead of using the setter, because the setter
			// would reject a source blob longer than this object's current FutureDataLength. The
			// length is copied after this.
			this._ConnectorsInUse.FutureData = new byte[connectorsinuse.FutureData.Length];
			// Copies into the freshly allocated array, so the two objects do not share blob
			// storage.
			connectorsinuse.FutureData.CopyTo(this.FutureData, 0);
			this.FutureDataLength = connectorsinuse.FutureDataLength;
			this.DeviceID = connectorsinuse.DeviceID;
			this.DeviceConnectorType = connectorsinuse.DeviceConnectorType;
			this.ConnectorBitFlags = connectorsinuse.ConnectorBitFlags;
			// Builds a new CLocationID from the source's path instead of keeping the source's
			// reference.
			this.LocationID = new CLocationID(connectorsinuse.LocationID);
		}


		/// <summary>
		/// Compares FutureDataLength but not the FutureData bytes, and compares the path through
		/// CLocationID.Equals.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CConnectorsInUse) &&
					(_ConnectorsInUse.ID == ((CConnectorsInUse)other)._ConnectorsInUse.ID) &&
					(_ConnectorsInUse.FutureDataLength == ((CConnectorsInUse)other)._ConnectorsInUse.FutureDataLength) &&
					(_ConnectorsInUse.DeviceID == ((CConnectorsInUse)other)._ConnectorsInUse.DeviceID) &&
					(_ConnectorsInUse.DeviceConnectorType == ((CConnectorsInUse)other)._ConnectorsInUse.DeviceConnectorType) &&
					(_ConnectorsInUse.ConnectorBitFlags == ((CConnectorsInUse)other)._ConnectorsInUse.ConnectorBitFlags) &&
					(_LocationID.Equals(((CConnectorsInUse)other)._LocationID))
				   );
		}
		
		
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }


		public virtual bool IsValid()
		{
			return (IsValidID(_ConnectorsInUse.ID) ||
					IsValidFutureData(_ConnectorsInUse.FutureData) ||
					IsValidFutureDataLength(_ConnectorsInUse.FutureDataLength) ||
					IsValidDeviceID(_ConnectorsInUse.DeviceID) ||
					IsValidDeviceConnectorType(_ConnectorsInUse.DeviceConnectorType) ||
					IsValidConnectorBitFlags(_ConnectorsInUse.ConnectorBitFlags)
				    );
		}


		/// <summary>
		/// Layout in order: ID (4 bytes), FutureData as a nested BinaryBlob payload,
		/// FutureDataLength (4), DeviceID (4), DeviceConnectorType (2), ConnectorBitFlags (8), then
		/// the LocationID as a nested payload. SetPayloadData reads the same order.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;

			C1Packet.InitPayload(out payload, 
								 (ushort)Constants.EDataType.ConnectorsInUse, 
								 7);
            // Any exception returns false; the header has already been initialized, but the body
            // may be missing or partly written.
            try
            {
                uint index = 0;
                C1Packet.SPayload factory;
                // Wrapping the blob as its own payload lets the reader find its size through
                // ByteArrayToPayload instead of relying on FutureDataLength.
                C1Packet.InitPayload(out factory,
                                     (ushort)Constants.EDataType.BinaryBlob,
                                     1);
                factory.Payload = _ConnectorsInUse.FutureData;
                C1Packet.CalculatePayloadLength(ref factory);

                C1Packet.SPayload location;
                _LocationID.GetPayloadData(out location);

                // The fixed fields take 4+4+4+2+8 = 22 bytes. With a blob payload of 10 and a
                // location payload of 30, the buffer is 62 bytes. This assumes each nested payload
                // serializes to exactly Header.PayloadLength bytes.
                UInt32 totalsize = 4 + factory.Header.PayloadLength + 
                                       4 +
                                       4 +
                                       2 +
                                       8 +
                                       location.Header.PayloadLength;
                payload.Payload = new byte[totalsize];

                // BitConverter writes in the machine's byte order, and SetPayloadData reads back
                // with the same converter.
                BitConverter.GetBytes(_ConnectorsInUse.ID).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.PayloadToByteArray(factory).CopyTo(payload.Payload, index);
                index += factory.Header.PayloadLength;

                BitConverter.GetBytes(_ConnectorsInUse.FutureDataLength).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_ConnectorsInUse.DeviceID).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_ConnectorsInUse.DeviceConnectorType).CopyTo(payload.Payload, index);
                index += 2;

                BitConverter.GetBytes(_ConnectorsInUse.ConnectorBitFlags).CopyTo(payload.Payload, index);
                index += 8;

                C1Packet.PayloadToByteArray(location).CopyTo(payload.Payload, index);
                index += location.Header.PayloadLength;

                // Recomputes the outer header length now that the body is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { retVal = false; }

			return retVal;
		}


		/// <summary>
		/// isCopy keeps the current ID and LocationID. When sendNotifications is false,
		/// per-property events are replaced by one event at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool				retVal		= true;

			// A payload of any other type is refused without touching any field.
			if (payload.Header.PayloadType == (ushort)Constants.EDataType.ConnectorsInUse)
			{
				// On any exception, events are re-enabled and false is returned; fields assigned
				// before the failure keep their new values.
				try
				{
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // The ID bytes are skipped but still counted, so the later offsets stay
                    // aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);

                    }
                    index += 4;
                    // ByteArrayToPayload advances index past the whole nested blob through the ref
                    // parameter.
                    C1Packet.SPayload factory = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Sets the length to the blob size first, so the FutureData setter accepts the
                    // array; the next two lines then store the array and overwrite the length with
                    // the value recorded in the payload. For example, a 5-byte blob with a stored
                    // length of 5 ends with both at 5.
                    FutureDataLength = (UInt32)factory.Payload.Length;
                    FutureData = factory.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    DeviceConnectorType = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;

                    ConnectorBitFlags = BitConverter.ToUInt64(payload.Payload, (int)index);
                    index += 8;

                    // The location payload is always parsed so that index moves past it, even when
                    // isCopy discards it.
                    C1Packet.SPayload location = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(location, isCopy, sendNotifications);
                    }

                    // Restores events only when this call muted them, and raises one notice for
                    // the whole object.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ConnectorsInUse");
                    }
				}
				catch { _SendNotification = true; retVal = false; }
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Appends a node carrying this ID and the ConnectorsInUse type to the parent's path and
		/// stores the result as this object's LocationID. Passing addNode false leaves the location
		/// unchanged.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode == true)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = (ushort)Constants.EDataType.ConnectorsInUse;
			
				// Copies the parent's nodes and puts this object's node last; 2 parent nodes give
				// a 3-node path.
				CIDNode[] idNode = new CIDNode[nodes.Length + 1];

				for (int i = 0; i < nodes.Length; ++i)
				{
					idNode[i] = nodes[i];
				}
				idNode[idNode.Length - 1] = node;

				this.LocationID.VersionNumber = 1;
				this.LocationID.Count = (byte)idNode.Length;
				this.LocationID.IDNode = idNode;

				// Serializes the new location once so that TotalSize records its payload length.
				C1Packet.SPayload locationPayload;
				this.LocationID.GetPayloadData(out locationPayload);
				this.LocationID.TotalSize = locationPayload.Header.PayloadLength;
			}
		}

		/// <summary>
		/// Matches this object's path as a prefix of the requested one. With an own count of 3, a
		/// matching request of 3 returns this, a request of 4 goes to GetLocalObjectFromChild, and
		/// a request of 2 returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object retVal	= null;
			CLocationID location = this.LocationID;
			
			if (location.Count <= locationid.Count)
			{
				bool isEqual = true;
				for (int i = 0; i < location.Count; ++i)
				{
					if (!location.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isEqual = false;
						break;
					}
				}

				if (isEqual)
				{
					// A longer request targets a descendant, so resolution is handed to the child
					// hook.
					if (locationid.Count > location.Count)
					{
						retVal = GetLocalObjectFromChild(locationid);
					}
					else
					{
						retVal = this;
					}
				}
			}
			return retVal;
		}


		/// <summary>
		/// Uses the same prefix match as GetLocalObject. On an exact match it copies every field
		/// from obj through SetValues, but only when obj is a CConnectorsInUse; otherwise it
		/// returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool retVal	= false;
			CLocationID location = this.LocationID;
			
			if (location.Count <= locationid.Count)
			{
				bool isEqual = true;
				for (int i = 0; i < location.Count; ++i)
				{
					if (!location.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isEqual = false;
						break;
                    }
                }


				if (isEqual)
				{
					if (locationid.Count > location.Count)
					{
						retVal = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CConnectorsInUse)
					{
						SetValues((CConnectorsInUse)obj);
						retVal = true;
					}
				}
			}
			return retVal;
		}


		/// <summary>
		/// The case values match the *_PropertyID attributes. An unknown ID, or a location that
		/// does not resolve, returns null. The values are read from this instance.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;
			object local = GetLocalObject(locationid);

			if (local != null)
			{
				if (local is CConnectorsInUse)
				{
					switch (propertyid)
					{
						case 154:
							{
								retVal = ID;
								break;
							}
						case 203:
							{
								retVal = FutureData;
								break;
							}
						case 204:
							{
								retVal = FutureDataLength;
								break;
							}
						case 65777:
							{
								retVal = DeviceID;
								break;
							}
						case 65778:
							{
								retVal = DeviceConnectorType;
								break;
							}
						case 65779:
							{
								retVal = ConnectorBitFlags;
								break;
							}
					}
				}
			}
			return retVal;
		}


		/// <summary>
		/// Returns true whenever the location resolves to this type, even if propertyid matches no
		/// case or the setter rejects the value. Exceptions from Convert or from the byte[] cast
		/// propagate to the caller.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;
			object local = GetLocalObject(locationid);

			if (local != null)
			{
				if (local is CConnectorsInUse)
				{
					switch (propertyid)
					{
						case 154:
							{
								ID = Convert.ToUInt32(value);
								break;
							}
						case 203:
							{
								FutureData = (byte[])value;
								break;
							}
						case 204:
							{
								FutureDataLength = Convert.ToUInt32(value);
								break;
							}
						case 65777:
							{
								DeviceID = Convert.ToUInt32(value);
								break;
							}
						case 65778:
							{
								DeviceConnectorType = Convert.ToUInt16(value);
								break;
							}
						case 65779:
							{
								ConnectorBitFlags = Convert.ToUInt64(value);
								break;
							}
					}
					retVal = true;
				}
			}
			return retVal;
		}


		/// <summary>
		/// The setter clamps before calling this, so values arriving from ID always fall within the
		/// range check.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retVal = true;

			if ((id < uint.MinValue) || (id > uint.MaxValue))
			{
				retVal = false;
			}
			else if (((id % 1) != 0) && 
					 (id != uint.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}


		/// <summary>
		/// Unlike the other validators, the result depends on the object's current
		/// FutureDataLength. A null argument throws on .Length.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool retVal = true;

			if ((futuredata.Length > _ConnectorsInUse.FutureDataLength) ||
				(futuredata.Length > 20971520))
			{
				retVal = false;
			}
			return retVal;
		}


		/// <summary>
		/// The setter clamps to 20971520 before calling this, so assignments through
		/// FutureDataLength pass the range check.
		/// </summary>
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool retVal = true;

			if ((futuredatalength < uint.MinValue) || (futuredatalength > 20971520))
			{
				retVal = false;
			}
			else if (((futuredatalength % 1) != 0) && 
					 (futuredatalength != 20971520))
			{
				retVal = false;
			}
			return retVal;
		}


		protected bool IsValidDeviceID(uint deviceid)
		{
			bool retVal = true;

			if ((deviceid < uint.MinValue) || (deviceid > uint.MaxValue))
			{
				retVal = false;
			}
			else if (((deviceid % 1) != 0) && 
					 (deviceid != uint.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}


		protected bool IsValidDeviceConnectorType(ushort deviceconnectortype)
		{
			bool retVal = true;

			if ((deviceconnectortype < ushort.MinValue) || (deviceconnectortype > ushort.MaxValue))
			{
				retVal = false;
			}
			else if (((deviceconnectortype % 1) != 0) && 
					 (deviceconnectortype != ushort.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}


		/// <summary>
		/// Called after clamping in the setter, so the upper-bound test sees at most
		/// 281475000000000.
		/// </summary>
		protected bool IsValidConnectorBitFlags(ulong connectorbitflags)
		{
			bool retVal = true;

			if ((connectorbitflags < ulong.MinValue) || (connectorbitflags > 281475000000000))
			{
				retVal = false;
			}
			else if (((connectorbitflags % 1) != 0) && 
					 (connectorbitflags != 281475000000000))
			{
				retVal = false;
			}
			return retVal;
		}


        /// <summary>
        /// Delegates to CLocationID.Equals with this object's stored path.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }


		/// <summary>
		/// GetLocalObject calls this only when the requested path is longer than this object's own;
		/// returning null makes such lookups fail.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// By definition, CConnectorsInUse is at the bottom of the connection hierarchy.
			return null;
		}


		/// <summary>
		/// Returning false makes SetLocalObject fail for any path longer than this object's own.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// By definition, CConnectorsInUse is at the bottom of the connection hierarchy.
			return false;
		}
		#endregion Methods

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when there are subscribers and notifications are not muted by
		/// SetPayloadData.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
                PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
