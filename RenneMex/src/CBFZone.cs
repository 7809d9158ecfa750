/*
 * Holds a record made of an ID, an Enable level, an opaque FutureData block with its length, and a
 * location path. Property setters clamp values, silently ignore those the IsValid checks reject,
 * and raise PropertyChanged. GetPayloadData and SetPayloadData convert the record to and from a
 * BFZone payload through C1Packet, nesting the FutureData bytes and the location as their own
 * payloads. The path and property-ID methods match a location path against this object's path
 * before reading or writing.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CBFZone : IRRoomRObj, INotifyPropertyChanged
	{
		#region Structs, Declarations, Constructors, Destructor
		[StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBFZone
		{
			public uint ID;
			public byte Enable;
			public byte[] FutureData;
			public uint FutureDataLength;
		};
		
		private SBFZone _BFZone = new SBFZone();
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// When false, OnPropertyChanged stays silent; SetPayloadData clears it to batch a load
		/// into one event.
		/// </summary>
		private bool _SendNotification = true;
		
		/// <summary>
		/// The length and the empty array are set before SetDefaultValues because the FutureData
		/// setter checks the array against the stored length.
		/// </summary>
		public CBFZone()
		{
			_BFZone.FutureDataLength = 0;
			_BFZone.FutureData = new byte[(int)_BFZone.FutureDataLength];
			SetDefaultValues();
		}
		
		public CBFZone(CBFZone bfzone) : this()
		{
			this.SetValues(bfzone);
		}
		
		~CBFZone()
		{
		}
		#endregion //Structs, Declarations, Constructors, Destructor
		#region Properties - ID, Enable, FutureData, FutureDataLength
		public uint ID 
		{ 
			get { return _BFZone.ID; } 
			// A value that IsValidID rejects leaves the old ID in place without any error.
			set
			{ 
				uint _newValue = value; 
				
				if(_newValue > uint.MaxValue)
					_newValue = uint.MaxValue;
				if(_newValue < 0)
					_newValue = 0;
				
				if(IsValidID(_newValue))
				{
					_BFZone.ID = _newValue; 
					OnPropertyChanged("ID");
				}
			} 
		}
		
		public byte Enable 
		{ 
			get { return _BFZone.Enable; } 
			// Clamping turns 5 into 2, and with an increment of 1 every clamped value then passes
			// IsValidEnable.
			set
			{ 
				byte _newValue = value; 
				
				if(_newValue > Enable_Max)
					_newValue = Enable_Max;
				if(_newValue < Enable_Min)
					_newValue = Enable_Min;
				
				if(IsValidEnable(_newValue))
				{
					_BFZone.Enable = _newValue; 
					OnPropertyChanged("Enable");
				}
			} 
		}
		
		public byte[] FutureData 
		{ 
			get { return _BFZone.FutureData; } 
			// Keeps the reference without copying it. The array is ignored if it is longer than
			// the current FutureDataLength, so a 4-byte array is dropped while the length is 0. A
			// null array throws NullReferenceException.
			set
			{ 
				byte[] _newValue = value; 
				
				if(IsValidFutureData(_newValue))
				{
					_BFZone.FutureData = _newValue; 
					OnPropertyChanged("FutureData");
				}
			} 
		}
		
		public uint FutureDataLength 
		{ 
			get { return _BFZone.FutureDataLength; } 
			// Does not resize or check the FutureData array, so the stored length and the array
			// can differ.
			set
			{ 
				uint _newValue = value; 
				
				if(_newValue > FutureDataLength_Max)
					_newValue = FutureDataLength_Max;
				if(_newValue < FutureDataLength_Min)
					_newValue = FutureDataLength_Min;
				
				if(IsValidFutureDataLength(_newValue))
				{
					_BFZone.FutureDataLength = _newValue; 
					OnPropertyChanged("FutureDataLength");
				}
			} 
		}
		
		public CLocationID LocationID
		{
			get { return _LocationID;  } 
			set { _LocationID = value;  } 
		}
		
		#endregion //Properties
		#region Property Meta Data - ID, Enable, FutureData, FutureDataLength
		/// <summary>
		/// GetValue and SetValue switch on the _PropertyID values as literals, so both places must
		/// change together.
		/// </summary>
		public static uint ID_Max { get { return uint.MaxValue; } }
		public static uint ID_Min { get { return uint.MinValue; } }
		public static uint ID_Default { get { return uint.MinValue; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get  { return  "ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID { get { return 154; } }
		
		public static byte Enable_Max { get { return 2; } }
		public static byte Enable_Min { get { return 0; } }
		public static byte Enable_Default { get { return 0; } }
		public static byte Enable_Increment { get { return 1; } }
		public static byte Enable_Precision { get { return 1; } }
		public static bool Enable_ReadOnly { get { return false; } }
		public static uint Enable_ArrayCount { get { return 0; } }
		public static string Enable_Description { get  { return  "Enable will state whether or not to Enable the item."; } }
		public static uint Enable_PropertyID { get { return 178; } }
		
		public static uint FutureData_Max { get { return 20971520; } }
		public static uint FutureData_Min { get { return 0; } }
		public static uint FutureData_Default { get { return 0; } }
		public static uint FutureData_Increment { get { return 1; } }
		public static byte FutureData_Precision { get { return 1; } }
		public static bool FutureData_ReadOnly { get { return false; } }
		public static uint FutureData_ArrayCount { get { return 0; } }
		public static string FutureData_Description { get  { return  "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
		public static uint FutureData_PropertyID { get { return 203; } }
		
		public static uint FutureDataLength_Max { get { return 20971520; } }
		public static uint FutureDataLength_Min { get { return 0; } }
		public static uint FutureDataLength_Default { get { return 0; } }
		public static uint FutureDataLength_Increment { get { return 1; } }
		public static byte FutureDataLength_Precision { get { return 1; } }
		public static bool FutureDataLength_ReadOnly { get { return false; } }
		public static uint FutureDataLength_ArrayCount { get { return 0; } }
		public static string FutureDataLength_Description { get  { return  "FutureDataLength is the length of the data that is contained within FutureData."; } }
		public static uint FutureDataLength_PropertyID { get { return 204; } }
		#endregion //Meta Data - ID, Enable, FutureData, FutureDataLength
		#region Methods - SetDefaultValues, SetValues, Equals, GetHashCode, IsValid, GetPayloadData, SetPayloadData, SetLocationNodes, GetLocalObject, SetLocalObject, GetValue, SetValue, IsValidID, IsValidEnable, IsValidFutureData, IsValidFutureDataLength, GetLocalObjectFromChild, SetLocalObjectToChild
		public virtual void SetDefaultValues()
		{
			this.ID = ID_Default; 
			this.Enable = Enable_Default; 
			this.FutureData = new byte[0]; 
			this.FutureDataLength = FutureDataLength_Default; 
			this.LocationID.SetDefaultValues();
		}
		
		/// <summary>
		/// The FutureData copy goes straight to the backing field, which skips the setter's check
		/// against the FutureDataLength that is not yet updated.
		/// </summary>
		public void SetValues(CBFZone bfzone)
		{
			this.ID = bfzone.ID; 
			this.Enable = bfzone.Enable; 
			this._BFZone.FutureData = new byte[bfzone.FutureData.Length];
			bfzone.FutureData.CopyTo(this.FutureData, 0);; 
			this.FutureDataLength = bfzone.FutureDataLength; 
			this.LocationID = new CLocationID(bfzone.LocationID);
		}
		
		/// <summary>
		/// FutureData bytes are not compared, so two zones with equal lengths but different data
		/// count as equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CBFZone && _BFZone.ID == ((CBFZone)other)._BFZone.ID && _BFZone.Enable == ((CBFZone)other)._BFZone.Enable && _BFZone.FutureDataLength == ((CBFZone)other)._BFZone.FutureDataLength && _LocationID.Equals(((CBFZone)other)._LocationID) ;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidID(_BFZone.ID) || IsValidEnable(_BFZone.Enable) || IsValidFutureData(_BFZone.FutureData) || IsValidFutureDataLength(_BFZone.FutureDataLength)) ;
		}
		
		/// <summary>
		/// The body is written as ID (4 bytes), Enable (1), a BinaryBlob payload holding
		/// FutureData, FutureDataLength (4), then the location payload. Example: empty FutureData
		/// and an L-byte location give a body of 17+L bytes and PayloadLength 25+L. Any exception
		/// returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bSuccess = true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BFZone, 7);
			
			try
			{
				C1Packet.SPayload uint8FutureDataPayload;
				C1Packet.InitPayload(out uint8FutureDataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
				uint8FutureDataPayload.Payload = _BFZone.FutureData;
				C1Packet.CalculatePayloadLength(ref uint8FutureDataPayload);
				C1Packet.SPayload locationIDPayload;
				this._LocationID.GetPayloadData(out locationIDPayload);
				
				uint index = 0;
				// This size must match the writes below, and each nested PayloadLength already
				// includes its 8-byte header.
				uint payloadLength = sizeof(uint) + 
									sizeof(byte) + 
									uint8FutureDataPayload.Header.PayloadLength + 
									sizeof(uint) + 
									locationIDPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				BitConverter.GetBytes(_BFZone.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
				payload.Payload[index++] = _BFZone.Enable;
				C1Packet.PayloadToByteArray(uint8FutureDataPayload).CopyTo(payload.Payload, index); index += uint8FutureDataPayload.Header.PayloadLength;
				BitConverter.GetBytes(_BFZone.FutureDataLength).CopyTo(payload.Payload, index); index += sizeof(uint);
				C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, index); index += locationIDPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				bSuccess = false;
			}

			return bSuccess;
		}
		
		/// <summary>
		/// Reads the fields in the order GetPayloadData writes them, and returns false for any
		/// other payload type. With isCopy, ID and LocationID are left unchanged. The payload
		/// version is not checked.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bSuccess = true;

			if(payload.Header.PayloadType == (ushort)Constants.EDataType.BFZone)
			{		
				try 
				{
					if(!sendNotifications)
						this._SendNotification = false;

					uint index = 0;
					if(!isCopy)
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)index); index += sizeof(uint);
					this.Enable = payload.Payload[index++];
					C1Packet.SPayload uint8FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The length is raised to the blob size first so the FutureData setter accepts
					// the array; it is then replaced by the stored length.
					this.FutureDataLength = (uint)uint8FutureDataPayload.Payload.Length;
					this.FutureData = uint8FutureDataPayload.Payload;
					this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index); index += sizeof(uint);
					C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if(!isCopy)
						this.LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
				
					// The flag is restored first because OnPropertyChanged is silent while it is
					// false.
					if(!sendNotifications)
					{
						this._SendNotification = true;
                		OnPropertyChanged("BFZone");
					}
				}
				catch 
				{
					// Fields assigned before the exception keep their new values.
					_SendNotification = true;
					bSuccess = false;
				}
			}
			else
			{
				bSuccess = false;
			}

			return bSuccess;
		}
		
		/// <summary>
		/// Builds this object's path from the parent nodes plus one node for itself. Example: a
		/// two-node parent path yields Count 3 with this object last. The nodes array itself is not
		/// modified.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode myNode = new CIDNode();
				myNode.ObjectID = this.ID;
				myNode.Type = (ushort)Constants.EDataType.BFZone;
				
				//Add new node to Array
				CIDNode[] arrNode = new CIDNode[nodes.Length + 1];
				for(int i = 0; i < nodes.Length; i++)
					arrNode[i] = nodes[i];
				arrNode[arrNode.Length-1] = myNode;
				
				this.LocationID.VersionNumber = 1;
				// The byte cast keeps only the low 8 bits, so 256 nodes would store a Count of 0.
				this.LocationID.Count = (byte)arrNode.Length;
				this.LocationID.IDNode = arrNode;
				
				C1Packet.SPayload payload;
				this.LocationID.GetPayloadData(out payload);
				this.LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}
		
		/// <summary>
		/// This object's path must be a node-by-node prefix of the request. Example: with its own
		/// path [A,B], a request for [A,B] returns this, [A,B,C] goes to the child lookup, and
		/// [A,X] or [A] return null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			CLocationID myLocationID = this.LocationID;
			
			if(myLocationID.Count <= locationid.Count)
			{
				bool bEquals = true;
				for(ushort i = 0; i < myLocationID.Count; i++)
				{
					if(!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						bEquals = false;
						break;
					}
				}
				
				if(bEquals)
				{
					if(locationid.Count > myLocationID.Count)
						obj = GetLocalObjectFromChild(locationid);
					else if(locationid.Count == myLocationID.Count)
						obj = this;
				}
			}
			
			return obj;
		}
		
		/// <summary>
		/// An exact match copies obj in through SetValues, which also replaces the location.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool bSuccess = false;
			CLocationID myLocationID = this.LocationID;
			
			if(myLocationID.Count <= locationid.Count)
			{
				bool bEquals = true;
				for(ushort i = 0; i < myLocationID.Count; i++)
				{
					if(!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						bEquals = false;
						break;
					}
				}
				
				if(bEquals)
				{
					if(locationid.Count > myLocationID.Count)
						bSuccess = SetLocalObjectToChild(locationid, obj);
					else if((locationid.Count == myLocationID.Count) && (obj is CBFZone))
					{
						SetValues((CBFZone)obj);
						bSuccess = true;
					}
				}
			}
			
			return bSuccess;
		}
		
		/// <summary>
		/// propertyid is matched against the _PropertyID values above. An unknown id or an unresolved path
		/// returns null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object obj = null;
			object localobject = this.GetLocalObject(locationid);
			
			if(localobject != null && localobject is CBFZone)
			{
				switch(propertyid)
				{
					case 154:
						obj = ID;
						break;
					case 178:
						obj = Enable;
						break;
					case 203:
						obj = FutureData;
						break;
					case 204:
						obj = FutureDataLength;
						break;
				}
			}
			return obj;
		}
		
		/// <summary>
		/// Returns true once the path resolves, even for an unknown propertyid or an ignored value.
		/// Convert throws OverflowException for values such as -1 or 300.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool bSuccess = false;
			object localobject = this.GetLocalObject(locationid);
			
			if(localobject != null && localobject is CBFZone)
			{
				switch(propertyid)
				{
					case 154:
						ID = Convert.ToUInt32(value);
						break;
					case 178:
						Enable = Convert.ToByte(value);
						break;
					case 203:
						FutureData = (byte[])value;
						break;
					case 204:
						FutureDataLength = Convert.ToUInt32(value);
						break;
				}
				bSuccess = true;
			}
			return bSuccess;
		}
		
		protected bool IsValidID(uint id)
		{
			bool bIsValid = true;
			
			if(id < ID_Min || ID > ID_Max)
			{
				bIsValid = false;
			}
			else if(id % ID_Increment != 0 && id != ID_Max)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		
		/// <summary>
		/// The maximum is exempt from the step test so that a range that is not a multiple of the
		/// step can still reach its top.
		/// </summary>
		protected bool IsValidEnable(byte enable)
		{
			bool bIsValid = true;
			
			if(enable < Enable_Min || enable > Enable_Max)
			{
				bIsValid = false;
			}
			else if(enable % Enable_Increment != 0 && enable != Enable_Max)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		
		/// <summary>
		/// The array is checked against the stored length, which is why loaders update the length
		/// first.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool bIsValid = true;

			if(futuredata.Length > _BFZone.FutureDataLength || futuredata.Length > FutureData_Max)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool bIsValid = true;
			
			if(futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
			{
				bIsValid = false;
			}
			else if(futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		
		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals(other);
		}
		
		/// <summary>
		/// A zone here has no children, so longer paths resolve to null unless a subclass overrides
		/// this.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}
		
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}
		#endregion //Methods
		#region Notifications
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && this._SendNotification == true)
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion //Notifications
	}
}
