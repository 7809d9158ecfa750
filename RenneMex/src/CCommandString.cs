/*
 * Holds a command as text, together with an object ID, future data and a location path, and
 * converts it to and from a nested packet payload. Each setter checks its value against the static
 * limits before storing it in the private struct and raising PropertyChanged. FutureData only
 * accepts an array no longer than the current FutureDataLength. GetPayloadData and SetPayloadData
 * share one field order: ID, future-data blob, future-data length, command-string payload,
 * location payload. A location path must match this object's path as a prefix before GetValue or
 * SetValue reads or writes a field by property id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CCommandString : IRRoomRObj, INotifyPropertyChanged
	{
		#region Internal Struct used to represent the object as a packet
		/// <summary>
		/// Fields are declared in the same order the payload body carries them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
		struct SCommandString
		{
			public uint ID;
			public byte[] FutureData;
			public uint FutureDataLength;
			public string CmdString;
		}
		#endregion

		#region Private members
		SCommandString _CommandString;
		CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Cleared by SetPayloadData for a silent bulk decode and restored afterwards, including on
		/// failure.
		/// </summary>
		bool _SendNotification = true;
		#endregion

		#region Constructors and Destructor
		public CCommandString()
		{
			// Non-null values are in place before SetDefaultValues runs the setters, which check
			// the new FutureData against the stored FutureDataLength.
			this._CommandString.FutureDataLength = 0;
			this._CommandString.FutureData = new byte[this._CommandString.FutureDataLength];
			this._CommandString.CmdString = String.Empty;

			this.SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first, then SetValues overwrites every field from the source.
		/// </summary>
		public CCommandString(CCommandString commandstring) : this()
		{
			this.SetValues(commandstring);
		}

		~CCommandString()
		{
		}
		#endregion

		#region Properties
		public uint ID
		{
			get { return this._CommandString.ID; }
			set 
			{
				uint id = value;
				if(id > uint.MaxValue)
				{
					id = uint.MaxValue;
				}
				if(id < 0)
				{
					id = 0;
				}
				if(this.IsValidID(id))
				{
					this._CommandString.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public byte[] FutureData
		{
			get { return this._CommandString.FutureData; }
			set 
			{
				byte[] futuredata = value;
				// An array longer than the current FutureDataLength, or longer than 20971520
				// bytes, is dropped without an event, so raise FutureDataLength first. A null
				// array throws inside the check.
				if(this.IsValidFutureData(futuredata))
				{
					this._CommandString.FutureData = futuredata;
					OnPropertyChanged("FutureData");
				}
			}
		}
		
		public uint FutureDataLength
		{
			get { return this._CommandString.FutureDataLength; }
			set 
			{
				uint futuredatalength = value;
				// Clamped rather than rejected: 30000000 becomes 20971520. Lowering it does not
				// trim FutureData that is already stored.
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
					this._CommandString.FutureDataLength = futuredatalength;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}
		
		public string CmdString
		{
			get { return this._CommandString.CmdString; }
			set 
			{
				string cmdstring = value;
				// Null, or a string longer than 2000 characters, is dropped without an event; for
				// example a 2001-character string leaves the old value. An empty string passes
				// because the minimum is 0.
				if(this.IsValidCmdString(cmdstring))
				{
					this._CommandString.CmdString = cmdstring;
					OnPropertyChanged("CmdString");
				}
			}
		}
		
		/// <summary>
		/// Stores the reference as given; SetDefaultValues and SetLocationNodes then change that
		/// shared instance in place.
		/// </summary>
		public CLocationID LocationID
		{
			get { return this._LocationID; }
			set { this._LocationID = value; }
		}
		#endregion

		#region Static Limits
		/// <summary>
		/// Static metadata per property; GetValue and SetValue switch on the literal property ids
		/// (154, 203, 204, 65814), so a change here needs matching edits there.
		/// </summary>
		public static uint ID_Max
		{
			get { return uint.MaxValue; }
		}
		
		public static uint ID_Min
		{
			get { return 0; }
		}
		
		public static uint ID_Default
		{
			get { return 0; }
		}
		
		public static uint ID_Increment
		{
			get { return 1; }
		}
		
		public static byte ID_Precision
		{
			get { return 1; }
		}
		
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
		
		public static uint ID_ArrayCount
		{
			get { return 0; }
		}
		
		public static string ID_Description
		{
			get { return "ID is a value that will uniquely identify an object."; }
		}

		public static uint ID_PropertyID
		{
			get { return 154; }
		}
		
		public static uint FutureData_Max
		{
			get { return 20971520; }
		}
		
		public static uint FutureData_Min
		{
			get { return 0; }
		}
		
		public static uint FutureData_Default
		{
			get { return 0; }
		}
		
		public static uint FutureData_Increment
		{
			get { return 1; }
		}
		
		public static byte FutureData_Precision
		{
			get { return 1; }
		}
		
		public static bool FutureData_ReadOnly
		{
			get { return false; }
		}
		
		public static uint FutureData_ArrayCount
		{
			get { return 0; }
		}
		
		public static string FutureData_Description
		{
			get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}

		public static uint FutureData_PropertyID
		{
			get { return 203; }
		}
		
		public static uint FutureDataLength_Max
		{
			get { return 20971520; }
		}
		
		public static uint FutureDataLength_Min
		{
			get { return 0; }
		}
		
		public static uint FutureDataLength_Default
		{
			get { return 0; }
		}
		
		public static uint FutureDataLength_Increment
		{
			get { return 1; }
		}
		
		public static byte FutureDataLength_Precision
		{
			get { return 1; }
		}
		
		public static bool FutureDataLength_ReadOnly
		{
			get { return false; }
		}
		
		public static uint FutureDataLength_ArrayCount
		{
			get { return 0; }
		}
		
		public static string FutureDataLength_Description
		{
			get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}

		public static uint FutureDataLength_PropertyID
		{
			get { return 204; }
		}
		
		/// <summary>
		/// Counted against string.Length, which is in UTF-16 code units, not in encoded bytes.
		/// </summary>
		public static uint CmdString_Max
		{
			get { return 2000; }
		}
		
		public static uint CmdString_Min
		{
			get { return 0; }
		}
		
		public static uint CmdString_Default
		{
			get { return 1; }
		}
		
		public static uint CmdString_Increment
		{
			get { return 1; }
		}
		
		public static byte CmdString_Precision
		{
			get { return 1; }
		}
		
		public static bool CmdString_ReadOnly
		{
			get { return false; }
		}
		
		public static uint CmdString_ArrayCount
		{
			get { return 0; }
		}
		
		public static string CmdString_Description
		{
			get { return "Name is the user defined name that will be given to an object."; }
		}

		public static uint CmdString_PropertyID
		{
			get { return 65814; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// FutureData is reset before its length because an empty array passes against any length;
		/// afterwards the length is 0, so a non-empty array needs FutureDataLength raised first.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = ID_Default;
			this.FutureData = new byte[0];
			this.FutureDataLength = FutureDataLength_Default;
			this.CmdString = "";
			this.LocationID.SetDefaultValues();
		}

		/// <summary>
		/// FutureData is allocated straight into the struct and then filled, which copies the bytes
		/// and skips the check against this object's old FutureDataLength. CmdString still goes
		/// through its length check. LocationID becomes a new CLocationID built from the source's
		/// location.
		/// </summary>
		public void SetValues(CCommandString commandstring)
		{
			this.ID = commandstring.ID;
			this._CommandString.FutureData = new byte[commandstring.FutureData.Length];
			commandstring.FutureData.CopyTo(this.FutureData, 0);
			this.FutureDataLength = commandstring.FutureDataLength;
			this.CmdString = commandstring.CmdString;
			this.LocationID = new CLocationID(commandstring.LocationID);
		}

		/// <summary>
		/// Compares ID, FutureDataLength, CmdString (ordinal, with ==) and the location; FutureData
		/// bytes are not compared.
		/// </summary>
		public override bool Equals(object other)
		{
			bool retVal = false;

			if((other is CCommandString) &&
				(this._CommandString.ID == ((CCommandString)other)._CommandString.ID &&
				this._CommandString.FutureDataLength == ((CCommandString)other)._CommandString.FutureDataLength &&
				this._CommandString.CmdString == ((CCommandString)other)._CommandString.CmdString &&
				this._LocationID.Equals(((CCommandString)other)._LocationID)))
			{
				retVal = true;
			}

			return retVal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The per-field checks are joined with OR, so one passing field makes the result true.
		/// </summary>
		public virtual bool IsValid()
		{
			return (this.IsValidID(this._CommandString.ID) ||
					this.IsValidFutureData(this._CommandString.FutureData) ||
					this.IsValidFutureDataLength(this._CommandString.FutureDataLength) ||
					this.IsValidCmdString(this._CommandString.CmdString));
		}

		/// <summary>
		/// The body is ID (4 bytes), future data as a nested BinaryBlob payload, FutureDataLength
		/// (4), the command string as a payload built by CreateStringPayload, then the serialized
		/// location. Any exception is caught and reported as false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CommandString, 7);

			try
			{
				C1Packet.SPayload futuredataData;
				C1Packet.InitPayload(out futuredataData, (ushort)Constants.EDataType.BinaryBlob, 1);
				futuredataData.Payload = this._CommandString.FutureData;
				C1Packet.CalculatePayloadLength(ref futuredataData);

				C1Packet.SPayload cmdstringData = C1Packet.CreateStringPayload(this._CommandString.CmdString, 0);

				C1Packet.SPayload locationidPayload;
				this._LocationID.GetPayloadData(out locationidPayload);

				uint pos = 0;
				// The fixed part is 4 + 4 = 8 bytes for the two uints. Each nested payload adds
				// its Header.PayloadLength, which is also how far pos advances after it is copied.
				uint length = (4+
								futuredataData.Header.PayloadLength+4+
								cmdstringData.Header.PayloadLength+
								locationidPayload.Header.PayloadLength);
				payload.Payload = new byte[length];

				BitConverter.GetBytes(this._CommandString.ID).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(futuredataData).CopyTo(payload.Payload, pos);
				pos += futuredataData.Header.PayloadLength;
				BitConverter.GetBytes(this._CommandString.FutureDataLength).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(cmdstringData).CopyTo(payload.Payload, pos);
				pos += cmdstringData.Header.PayloadLength;
				C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, pos);
				pos += locationidPayload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				retVal = false;
			}
			
			return retVal;
		}

		/// <summary>
		/// Decodes in the order GetPayloadData writes, and returns false on a type mismatch or any
		/// failed read. isCopy keeps the current ID and LocationID. sendNotifications false
		/// replaces the per-field events with a single "CommandString" event.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;

			if(payload.Header.PayloadType == (ushort)Constants.EDataType.CommandString)
			{
				try
				{
					if(!sendNotifications)
					{
						this._SendNotification = false;
					}

					uint pos = 0;
					if(!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
					}
					// The ID slot is always skipped so the later offsets stay aligned, even when
					// ID is not assigned.
					pos += 4;
					C1Packet.SPayload futuredata = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					// The length is set before FutureData so the decoded array passes
					// IsValidFutureData; the wire value then replaces it.
					this.FutureDataLength = (uint)futuredata.Payload.Length;
					this.FutureData = futuredata.Payload;
					this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)pos);
					pos += 4;
					C1Packet.SPayload cmdstring = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					// The payload bytes are read as UTF-8; a result longer than 2000 characters is
					// silently rejected by the setter, and the old string stays.
					this.CmdString = Encoding.UTF8.GetString(cmdstring.Payload);
					// Parsed on every call, which advances pos, but only applied when isCopy is
					// false.
					C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					if(!isCopy)
					{
						this.LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
					}

					if(!sendNotifications)
					{
						// Notifications are switched back on before the summary event because
						// OnPropertyChanged checks the flag.
						this._SendNotification = true;
						this.OnPropertyChanged("CommandString");
					}
				}
				catch
				{
					// Restores notifications after a failure; fields decoded before the failure
					// keep their new values.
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

		/// <summary>
		/// Sets the location to the parent path plus one node holding this object's current ID and
		/// the CommandString type. A 3-node parent path gives Count 4, and TotalSize comes from
		/// serializing the new location. addNode false changes nothing.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = (ushort)Constants.EDataType.CommandString;
				CIDNode[] newNodes = new CIDNode[nodes.Length+1];
				for(int i=0;i<nodes.Length;i++)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length-1] = node;

				C1Packet.SPayload payload;
				this.LocationID.VersionNumber = 1;
				this.LocationID.Count = (byte)newNodes.Length;
				this.LocationID.IDNode = newNodes;
				this.LocationID.GetPayloadData(out payload);
				this.LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}
		#endregion

		#region IRRoomRObj methods
		/// <summary>
		/// Prefix match on the location path: with an own path of [A,B], [A,B] returns this,
		/// [A,B,C] is handed to GetLocalObjectFromChild, and [A] or [A,X] return null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object retVal = null;

			CLocationID myloc = this.LocationID;
			if(myloc.Count <= locationid.Count)
			{
				bool isCorrect = true;

				// make sure the location id is correct
				for(ushort i=0;i<myloc.Count;i++)
				{
					if(!myloc.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isCorrect = false;
						break;
					}
				}

				// return the correct object
				if(isCorrect)
				{
					if(locationid.Count > myloc.Count)
					{
						retVal = this.GetLocalObjectFromChild(locationid);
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
		/// Same prefix match; on an exact match it copies from obj only when obj is a
		/// CCommandString.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool retVal = false;

			CLocationID myloc = this.LocationID;
			if(myloc.Count <= locationid.Count)
			{
				bool isCorrect = true;

				// make sure the location id is correct
				for(ushort i=0;i<myloc.Count;i++)
				{
					if(!myloc.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isCorrect = false;
						break;
					}
				}

				// set the correct object
				if(isCorrect)
				{
					if(locationid.Count > myloc.Count)
					{
						retVal = this.SetLocalObjectToChild(locationid, obj);
					}
					else if(obj is CCommandString)
					{
						this.SetValues((CCommandString)obj);
						retVal = true;
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns this object's field for a resolved location, for example 65814 gives CmdString.
		/// An unknown id returns null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;

			object localOBJ = this.GetLocalObject(locationid);
			if((localOBJ != null) && (localOBJ is CCommandString))
			{
				switch(propertyid)
				{
				case 154:
					retVal = this.ID;
					break;
				case 203:
					retVal = this.FutureData;
					break;
				case 204:
					retVal = this.FutureDataLength;
					break;
				case 65814:
					retVal = this.CmdString;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns true once the location resolves, whatever the setter did with the value.
		/// Convert.ToString turns a null value into an empty string, so passing null for 65814
		/// clears CmdString.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;

			object localOBJ = this.GetLocalObject(locationid);
			if((localOBJ != null) && (localOBJ is CCommandString))
			{
				switch(propertyid)
				{
				case 154:
					this.ID = Convert.ToUInt32(value);
					break;
				case 203:
					this.FutureData = (byte[])value;
					break;
				case 204:
					this.FutureDataLength = Convert.ToUInt32(value);
					break;
				case 65814:
					this.CmdString = Convert.ToString(value);
					break;
				default:
					break;
				}

				retVal = true;
			}

			return retVal;
		}
		#endregion

		#region IsValid methods
		protected bool IsValidID(uint id)
		{
			bool retVal = true;

			if((id < CCommandString.ID_Min) || (id > CCommandString.ID_Max))
			{
				retVal = false;
			}
			else if((id % CCommandString.ID_Increment != 0) &&
					(id != CCommandString.ID_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool retVal = true;

			// Two limits apply: the stored FutureDataLength and FutureData_Max.
			if((futuredata.Length > this._CommandString.FutureDataLength) || (futuredata.Length > CCommandString.FutureData_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool retVal = true;

			if((futuredatalength < CCommandString.FutureDataLength_Min) || (futuredatalength > CCommandString.FutureDataLength_Max))
			{
				retVal = false;
			}
			else if((futuredatalength % CCommandString.FutureDataLength_Increment != 0) &&
					(futuredatalength != CCommandString.FutureDataLength_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidCmdString(string cmdstring)
		{
			bool retVal = true;

			// The null test comes first, so Length is never read on null.
			if((cmdstring == null) || (cmdstring.Length < CCommandString.CmdString_Min) || (cmdstring.Length > CCommandString.CmdString_Max))
			{
				retVal = false;
			}

			return retVal;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals(other);
		}
		#endregion

		#region Customized Methods
		/// <summary>
		/// Hook for derived types with nested objects; the base returns null.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object retVal = null;

			return retVal;
		}
	
		/// <summary>
		/// The base has no children, so writes below this object fail.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool retVal = false;

			return retVal;
		}
		#endregion

		#region INotifyPropertyChanged implementation
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there are subscribers and notifications have not been
			// suppressed.
			if(this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
