/*
 * Holds a device command as a binary blob, together with its command id, the length fields, an
 * object ID and a location path, and converts it to and from a nested packet payload. Each
 * property setter clamps or checks its value against the static limits before storing it in the
 * private struct and raising PropertyChanged. The byte arrays only accept contents no longer than
 * their length fields already allow. GetPayloadData and SetPayloadData share one field order:
 * command blob, ID, future-data blob, future-data length, command id, command length, location
 * payload. GetLocalObject, GetValue and SetValue first match a location path against this object's
 * own path, then read or write a field by its numeric property id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CCommand : IRRoomRObj, INotifyPropertyChanged
	{
		#region Internal Struct used to represent the object as a packet
		/// <summary>
		/// Backing store for every property; the fields are declared in the same order
		/// GetPayloadData writes them into the payload body.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
		struct SCommand
		{
			public byte[] Cmd;
			public uint ID;
			public byte[] FutureData;
			public uint FutureDataLength;
			public ushort CmdID;
			public uint CmdLength;
		}
		#endregion

		#region Private members
		/// <summary>
		/// Value-type field, so the property setters write into it in place.
		/// </summary>
		SCommand _Command;
		/// <summary>
		/// Path of this object; SetValues replaces it with a new instance and SetLocationNodes
		/// rebuilds its nodes.
		/// </summary>
		CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent bulk
		/// decode and sets it back afterwards, including when the decode fails.
		/// </summary>
		bool _SendNotification = true;
		#endregion

		#region Constructors and Destructor
		public CCommand()
		{
			// Lengths and empty arrays are in place before SetDefaultValues runs the setters,
			// because IsValidCmd and IsValidFutureData compare the new array's length with the
			// stored CmdLength and FutureDataLength; an empty array passes because 0 is not
			// greater than 0.
			this._Command.CmdLength = 0;
			this._Command.Cmd = new byte[this._Command.CmdLength];
			this._Command.FutureDataLength = 0;
			this._Command.FutureData = new byte[this._Command.FutureDataLength];

			this.SetDefaultValues();
		}

		/// <summary>
		/// The default constructor runs first, so the copy starts from defaults before SetValues
		/// overwrites every field.
		/// </summary>
		public CCommand(CCommand command) : this()
		{
			this.SetValues(command);
		}

		~CCommand()
		{
		}
		#endregion

		#region Properties
		public byte[] Cmd
		{
			get { return this._Command.Cmd; }
			set 
			{
				byte[] cmd = value;
				// An array longer than the current CmdLength, or longer than Cmd_Max (1048576
				// bytes), is dropped without an exception or event. For example, with CmdLength 4
				// a 6-byte array leaves Cmd unchanged, so set CmdLength first. A null array throws
				// inside IsValidCmd when its Length is read.
				if(this.IsValidCmd(cmd))
				{
					// Stores the caller's array reference, so later writes to that array show
					// through Cmd.
					this._Command.Cmd = cmd;
					OnPropertyChanged("Cmd");
				}
			}
		}
		
		public uint ID
		{
			get { return this._Command.ID; }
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
				// With ID_Min 0, ID_Max uint.MaxValue and ID_Increment 1, IsValidID accepts every
				// uint, so any assigned value is stored and raises "ID".
				if(this.IsValidID(id))
				{
					this._Command.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public byte[] FutureData
		{
			get { return this._Command.FutureData; }
			set 
			{
				byte[] futuredata = value;
				// Same rule as Cmd, but checked against FutureDataLength and FutureData_Max
				// (20971520 bytes), so FutureDataLength must be raised before a longer array can
				// be stored.
				if(this.IsValidFutureData(futuredata))
				{
					this._Command.FutureData = futuredata;
					OnPropertyChanged("FutureData");
				}
			}
		}
		
		public uint FutureDataLength
		{
			get { return this._Command.FutureDataLength; }
			set 
			{
				uint futuredatalength = value;
				// Out-of-range values are clamped, not rejected: 30000000 becomes 20971520, which
				// then passes IsValidFutureDataLength. Lowering the length does not trim
				// FutureData that is already stored.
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
					this._Command.FutureDataLength = futuredatalength;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}
		
		public ushort CmdID
		{
			get { return this._Command.CmdID; }
			set 
			{
				ushort cmdid = value;
				// CmdID is a ushort but is limited to 0..255; assigning 300 stores 255.
				if(cmdid > CmdID_Max)
				{
					cmdid = CmdID_Max;
				}
				if(cmdid < CmdID_Min)
				{
					cmdid = CmdID_Min;
				}
				if(this.IsValidCmdID(cmdid))
				{
					this._Command.CmdID = cmdid;
					OnPropertyChanged("CmdID");
				}
			}
		}
		
		public uint CmdLength
		{
			get { return this._Command.CmdLength; }
			set 
			{
				uint cmdlength = value;
				// Clamped to 0..1048576 like FutureDataLength. Shrinking it leaves an existing
				// longer Cmd in place, but the next Cmd assignment is checked against the new
				// value.
				if(cmdlength > CmdLength_Max)
				{
					cmdlength = CmdLength_Max;
				}
				if(cmdlength < CmdLength_Min)
				{
					cmdlength = CmdLength_Min;
				}
				if(this.IsValidCmdLength(cmdlength))
				{
					this._Command.CmdLength = cmdlength;
					OnPropertyChanged("CmdLength");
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
		/// Static metadata for each property: Max and Min bound the setters and validators, and for
		/// the array properties Max bounds the byte length (1048576 = 1024 × 1024).
		/// </summary>
		public static uint Cmd_Max
		{
			get { return 1048576; }
		}
		
		public static uint Cmd_Min
		{
			get { return 0; }
		}
		
		public static uint Cmd_Default
		{
			get { return 0; }
		}
		
		public static uint Cmd_Increment
		{
			get { return 1; }
		}
		
		public static byte Cmd_Precision
		{
			get { return 1; }
		}
		
		public static bool Cmd_ReadOnly
		{
			get { return false; }
		}
		
		public static uint Cmd_ArrayCount
		{
			get { return 0; }
		}
		
		public static string Cmd_Description
		{
			get { return "Command will hold a binary blob that is a command for the device or system to run."; }
		}

		/// <summary>
		/// The switches in GetValue and SetValue use the literal numbers, not these properties, so
		/// changing any _PropertyID needs matching edits there.
		/// </summary>
		public static uint Cmd_PropertyID
		{
			get { return 113; }
		}
		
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
		
		/// <summary>
		/// 20971520 = 20 × 1048576 bytes, equal to FutureDataLength_Max, so the length field can
		/// cover any accepted array.
		/// </summary>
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
		/// Used by the CmdID setter as its clamp ceiling; IsValidCmdID rejects anything above it.
		/// </summary>
		public static ushort CmdID_Max
		{
			get { return 255; }
		}
		
		public static ushort CmdID_Min
		{
			get { return 0; }
		}
		
		public static ushort CmdID_Default
		{
			get { return 0; }
		}
		
		public static ushort CmdID_Increment
		{
			get { return 1; }
		}
		
		public static byte CmdID_Precision
		{
			get { return 1; }
		}
		
		public static bool CmdID_ReadOnly
		{
			get { return false; }
		}
		
		public static uint CmdID_ArrayCount
		{
			get { return 0; }
		}
		
		public static string CmdID_Description
		{
			get { return "CommandID is the ID associated with the command"; }
		}

		public static uint CmdID_PropertyID
		{
			get { return 65702; }
		}
		
		public static uint CmdLength_Max
		{
			get { return 1048576; }
		}
		
		public static uint CmdLength_Min
		{
			get { return 0; }
		}
		
		public static uint CmdLength_Default
		{
			get { return 0; }
		}
		
		public static uint CmdLength_Increment
		{
			get { return 1; }
		}
		
		public static byte CmdLength_Precision
		{
			get { return 1; }
		}
		
		public static bool CmdLength_ReadOnly
		{
			get { return false; }
		}
		
		public static uint CmdLength_ArrayCount
		{
			get { return 0; }
		}
		
		public static string CmdLength_Description
		{
			get { return "CommandLength will hold the length of a command."; }
		}

		public static uint CmdLength_PropertyID
		{
			get { return 65703; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Cmd and FutureData are reset before their length fields; empty arrays pass validation
		/// against any length, so this order works. Afterwards both lengths are 0, and no non-empty
		/// array is accepted until the matching length is raised.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.Cmd = new byte[0];
			this.ID = ID_Default;
			this.FutureData = new byte[0];
			this.FutureDataLength = FutureDataLength_Default;
			this.CmdID = CmdID_Default;
			this.CmdLength = CmdLength_Default;
			this.LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Deep-copies both byte arrays by allocating straight into the struct, which skips
		/// IsValidCmd and IsValidFutureData. Going through the setters would check the source
		/// arrays against this object's old length fields and could drop them. The scalar fields
		/// then go through their setters, and LocationID becomes a new CLocationID built from the
		/// source's location. A null command throws.
		/// </summary>
		public void SetValues(CCommand command)
		{
			this._Command.Cmd = new byte[command.Cmd.Length];
			command.Cmd.CopyTo(this.Cmd, 0);
			this.ID = command.ID;
			this._Command.FutureData = new byte[command.FutureData.Length];
			command.FutureData.CopyTo(this.FutureData, 0);
			this.FutureDataLength = command.FutureDataLength;
			this.CmdID = command.CmdID;
			this.CmdLength = command.CmdLength;
			this.LocationID = new CLocationID(command.LocationID);
		}

		/// <summary>
		/// True for a CCommand with the same ID, FutureDataLength, CmdID, CmdLength and an equal
		/// location; the contents of Cmd and FutureData are not compared, so commands that differ
		/// only in blob bytes compare equal.
		/// </summary>
		public override bool Equals(object other)
		{
			bool retVal = false;

			if((other is CCommand) &&
				(this._Command.ID == ((CCommand)other)._Command.ID &&
				this._Command.FutureDataLength == ((CCommand)other)._Command.FutureDataLength &&
				this._Command.CmdID == ((CCommand)other)._Command.CmdID &&
				this._Command.CmdLength == ((CCommand)other)._Command.CmdLength &&
				this._LocationID.Equals(((CCommand)other)._LocationID)))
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
		/// The per-field checks are joined with OR, so one passing field makes the whole result
		/// true.
		/// </summary>
		public virtual bool IsValid()
		{
			return (this.IsValidCmd(this._Command.Cmd) ||
					this.IsValidID(this._Command.ID) ||
					this.IsValidFutureData(this._Command.FutureData) ||
					this.IsValidFutureDataLength(this._Command.FutureDataLength) ||
					this.IsValidCmdID(this._Command.CmdID) ||
					this.IsValidCmdLength(this._Command.CmdLength));
		}

		/// <summary>
		/// The body is the command blob as a nested BinaryBlob payload, ID (4 bytes), future data
		/// as a nested BinaryBlob payload, FutureDataLength (4), CmdID (2), CmdLength (4), then the
		/// serialized location. BitConverter writes numbers in the machine's byte order. Any
		/// exception is caught and reported as false, which can leave the payload partly built.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Command, 7);

			try
			{
				C1Packet.SPayload cmdData;
				C1Packet.InitPayload(out cmdData, (ushort)Constants.EDataType.BinaryBlob, 1);
				cmdData.Payload = this._Command.Cmd;
				C1Packet.CalculatePayloadLength(ref cmdData);

				C1Packet.SPayload futuredataData;
				C1Packet.InitPayload(out futuredataData, (ushort)Constants.EDataType.BinaryBlob, 1);
				futuredataData.Payload = this._Command.FutureData;
				C1Packet.CalculatePayloadLength(ref futuredataData);

				C1Packet.SPayload locationidPayload;
				this._LocationID.GetPayloadData(out locationidPayload);

				uint pos = 0;
				// The fixed terms are the scalar widths, 4 + 4 + 2 + 4 = 14 bytes. Each nested
				// payload adds its Header.PayloadLength, which is also how far pos advances after
				// copying it. If PayloadToByteArray ever returns more bytes than that, CopyTo
				// throws and the method returns false.
				uint length = (cmdData.Header.PayloadLength+4+
								futuredataData.Header.PayloadLength+4+
								2+
								4+
								locationidPayload.Header.PayloadLength);
				payload.Payload = new byte[length];

				C1Packet.PayloadToByteArray(cmdData).CopyTo(payload.Payload, pos);
				pos += cmdData.Header.PayloadLength;
				BitConverter.GetBytes(this._Command.ID).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(futuredataData).CopyTo(payload.Payload, pos);
				pos += futuredataData.Header.PayloadLength;
				BitConverter.GetBytes(this._Command.FutureDataLength).CopyTo(payload.Payload, pos);
				pos += 4;
				BitConverter.GetBytes(this._Command.CmdID).CopyTo(payload.Payload, pos);
				pos += 2;
				BitConverter.GetBytes(this._Command.CmdLength).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, pos);
				pos += locationidPayload.Header.PayloadLength;

				// Recomputes the outer header length now that the body array is filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				retVal = false;
			}
			
			return retVal;
		}

		/// <summary>
		/// Decodes a Command payload in the order GetPayloadData writes it, and returns false if
		/// the type does not match or any read throws. isCopy keeps the current ID and LocationID.
		/// With sendNotifications false, per-field events are suppressed and a single "Command"
		/// event is raised at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;

			if(payload.Header.PayloadType == (ushort)Constants.EDataType.Command)
			{
				try
				{
					if(!sendNotifications)
					{
						this._SendNotification = false;
					}

					uint pos = 0;
					C1Packet.SPayload cmd = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					// CmdLength is set to the blob's length before Cmd so that IsValidCmd accepts
					// the blob; for example, a 10-byte blob sets CmdLength to 10 and is then
					// stored. The explicit CmdLength read later overwrites this value.
					this.CmdLength = (uint)cmd.Payload.Length;
					this.Cmd = cmd.Payload;
					if(!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
					}
					// The ID slot is skipped even when isCopy leaves ID untouched, so the later
					// offsets stay aligned.
					pos += 4;
					C1Packet.SPayload futuredata = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					// Same length-first order as for Cmd, so the decoded array passes
					// IsValidFutureData.
					this.FutureDataLength = (uint)futuredata.Payload.Length;
					this.FutureData = futuredata.Payload;
					// Replaces the derived length with the value carried on the wire; a smaller
					// value does not trim FutureData.
					this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)pos);
					pos += 4;
					this.CmdID = BitConverter.ToUInt16(payload.Payload, (int)pos);
					pos += 2;
					this.CmdLength = BitConverter.ToUInt32(payload.Payload, (int)pos);
					pos += 4;
					// The location payload is parsed on every call, which moves pos past it, but
					// it is only applied when isCopy is false.
					C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					if(!isCopy)
					{
						this.LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
					}

					// Notifications are switched back on before the summary event because
					// OnPropertyChanged checks the flag.
					if(!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("Command");
					}
				}
				catch
				{
					// Restores notifications so a failed decode does not leave the object silent;
					// fields decoded before the failure keep their new values.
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
		/// Sets this object's location to the parent path plus one node that holds this object's
		/// current ID and the Command type. A 2-node parent path yields Count 3, and TotalSize is
		/// the length of the newly serialized location. The passed array is copied, not changed,
		/// and Count is cast to byte. With addNode false the location stays as it was.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = (ushort)Constants.EDataType.Command;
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
		/// Matches locationid against this object's path as a prefix. With an own path of [A,B],
		/// the path [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A,X] or the
		/// shorter [A] return null. A null locationid throws.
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
		/// Uses the same prefix match as GetLocalObject. On an exact match it copies values from
		/// obj only when obj is a CCommand, and otherwise returns false.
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
					else if(obj is CCommand)
					{
						this.SetValues((CCommand)obj);
						retVal = true;
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Once the location resolves to a CCommand, returns this object's field for the property
		/// id, for example 113 gives the Cmd array reference. An unknown id or an unresolved
		/// location returns null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;

			object localOBJ = this.GetLocalObject(locationid);
			if((localOBJ != null) && (localOBJ is CCommand))
			{
				switch(propertyid)
				{
				case 113:
					retVal = this.Cmd;
					break;
				case 154:
					retVal = this.ID;
					break;
				case 203:
					retVal = this.FutureData;
					break;
				case 204:
					retVal = this.FutureDataLength;
					break;
				case 65702:
					retVal = this.CmdID;
					break;
				case 65703:
					retVal = this.CmdLength;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns true whenever the location resolves, even for an unknown property id or a value
		/// the setter rejected or clamped. A value of the wrong type throws, either from the byte[]
		/// cast or from Convert, for example OverflowException for a negative number.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;

			object localOBJ = this.GetLocalObject(locationid);
			if((localOBJ != null) && (localOBJ is CCommand))
			{
				switch(propertyid)
				{
				case 113:
					this.Cmd = (byte[])value;
					break;
				case 154:
					this.ID = Convert.ToUInt32(value);
					break;
				case 203:
					this.FutureData = (byte[])value;
					break;
				case 204:
					this.FutureDataLength = Convert.ToUInt32(value);
					break;
				case 65702:
					this.CmdID = Convert.ToUInt16(value);
					break;
				case 65703:
					this.CmdLength = Convert.ToUInt32(value);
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
		protected bool IsValidCmd(byte[] cmd)
		{
			bool retVal = true;

			// Two limits apply: the array may not be longer than the stored CmdLength, and it may
			// not be longer than Cmd_Max.
			if((cmd.Length > this._Command.CmdLength) || (cmd.Length > CCommand.Cmd_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidID(uint id)
		{
			bool retVal = true;

			if((id < CCommand.ID_Min) || (id > CCommand.ID_Max))
			{
				retVal = false;
			}
			else if((id % CCommand.ID_Increment != 0) &&
					(id != CCommand.ID_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool retVal = true;

			if((futuredata.Length > this._Command.FutureDataLength) || (futuredata.Length > CCommand.FutureData_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool retVal = true;

			if((futuredatalength < CCommand.FutureDataLength_Min) || (futuredatalength > CCommand.FutureDataLength_Max))
			{
				retVal = false;
			}
			else if((futuredatalength % CCommand.FutureDataLength_Increment != 0) &&
					(futuredatalength != CCommand.FutureDataLength_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidCmdID(ushort cmdid)
		{
			bool retVal = true;

			if((cmdid < CCommand.CmdID_Min) || (cmdid > CCommand.CmdID_Max))
			{
				retVal = false;
			}
			else if((cmdid % CCommand.CmdID_Increment != 0) &&
					(cmdid != CCommand.CmdID_Max))
			{
				retVal = false;
			}

			return retVal;
		}
	
		protected bool IsValidCmdLength(uint cmdlength)
		{
			bool retVal = true;

			if((cmdlength < CCommand.CmdLength_Min) || (cmdlength > CCommand.CmdLength_Max))
			{
				retVal = false;
			}
			else if((cmdlength % CCommand.CmdLength_Increment != 0) &&
					(cmdlength != CCommand.CmdLength_Max))
			{
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Compares only the location, by delegating to CLocationID.Equals.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals(other);
		}
		#endregion

		#region Customized Methods
		/// <summary>
		/// Hook for derived types that hold nested objects; the base returns null, so a path longer
		/// than this object's resolves to nothing.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object retVal = null;

			return retVal;
		}
	
		/// <summary>
		/// The base has no children, so a write aimed below this object fails.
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
			// Raises the event only when there are subscribers and _SendNotification has not been
			// cleared by SetPayloadData.
			if(this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
