using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.Messaging;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
/// <summary>
/// CVirtualReference is used to identify an object from its parent.
/// </summary>
public class CVirtualReference:IRRoomRObj,INotifyPropertyChanged
{
	/// <summary>
	/// SVirtualReference is used to identify an object from its parent.
	/// </summary>
	[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
	private struct SVirtualReference
	{
		/// <summary>
		/// Name is the user defined name that will be given to an object.
		/// </summary>
		public string Name;

		/// <summary>
		/// VirtualReferenceOutput sets the output that will be used as a virtual reference.
		/// </summary>
		public byte VirtualReferenceOutput;

		/// <summary>
		/// ID is a value that will uniquely identify an object.
		/// </summary>
		public uint ID;

		/// <summary>
		/// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
		/// </summary>
		public byte[] FutureData;						//FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss

		/// <summary>
		/// FutureDataLength is the length of the data that is contained within FutureData.
		/// </summary>
		public uint FutureDataLength;					//FutureDataLength is the length of the data that is contained within FutureData.
	}

	private SVirtualReference _VirtualReference;
	/// <summary>
	/// Created at field initialization, which runs before the constructor body, so SetDefaultValues
	/// can call LocationID.SetDefaultValues.
	/// </summary>
	private CLocationID _LocationID=new CLocationID();
	private bool _SendNotification=true;

	/// <summary>
	/// The constructor sets the default values
	/// </summary>
	// Construction/Destruction
	public CVirtualReference()
	{
		//initialize the strings and arrays to prevent a null exception
		_VirtualReference.Name=string.Empty;
		// A length of 0 with an empty array keeps the array within the stored length that
		// IsValidFutureData checks.
		_VirtualReference.FutureDataLength=0;
		_VirtualReference.FutureData=new byte[_VirtualReference.FutureDataLength];

		SetDefaultValues();
	}

	/// <summary>
	/// The constructor (copy) sets the values to that of the parameter
	/// </summary>
	/// <param name="virtualreference">virtualreference is of type CVirtualReference.  It it used to set the values of this instance.</param>
	public CVirtualReference(CVirtualReference virtualreference):this()
	{
		SetValues(virtualreference);
	}

	/// <summary>
	/// The destructor is used to eliminate memory leaks caused by not cleaning up resources
	/// </summary>
	~CVirtualReference()
	{

	}

	/// <summary>
	/// Name is the user defined name that will be given to an object.
	/// </summary>
	public string Name
	{
		get{return _VirtualReference.Name;}
		set
		{
			string name;

			name=value;
			// Null or over-256-character names are ignored, keeping the current name.
			if(IsValidName(name))
			{
				_VirtualReference.Name=name;
				OnPropertyChanged("Name");
			}
		}
	}

	/// <summary>
	/// VirtualReferenceOutput sets the output that will be used as a virtual reference.
	/// </summary>
	public byte VirtualReferenceOutput
	{
		get{return _VirtualReference.VirtualReferenceOutput;}
		set
		{
			byte virtualreferenceoutput;

			virtualreferenceoutput=value;
			if(virtualreferenceoutput>byte.MaxValue){virtualreferenceoutput=byte.MaxValue;} //constrain to upper limit
			if(virtualreferenceoutput<0){virtualreferenceoutput=0;} //constrain to lower limit
			if(IsValidVirtualReferenceOutput(virtualreferenceoutput))
			{
				_VirtualReference.VirtualReferenceOutput=virtualreferenceoutput;
				OnPropertyChanged("VirtualReferenceOutput");
			}
		}
	}

	/// <summary>
	/// ID is a value that will uniquely identify an object.
	/// </summary>
	public uint ID
	{
		get{return _VirtualReference.ID;}
		set
		{
			uint id;

			id=value;
			if(id>uint.MaxValue){id=uint.MaxValue;} //constrain to upper limit
			if(id<0){id=0;} //constrain to lower limit
			if(IsValidID(id))
			{
				_VirtualReference.ID=id;
				OnPropertyChanged("ID");
			}
		}
	}

	/// <summary>
	/// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
	/// </summary>
	public byte[] FutureData
	{
		get{return _VirtualReference.FutureData;}
		set
		{
			byte[] futuredata;

			futuredata=value;
			// Refused without an event when longer than the current FutureDataLength or 20971520
			// bytes, so raise FutureDataLength first when growing the data. A null array throws in
			// the check.
			if(IsValidFutureData(futuredata))
			{
				_VirtualReference.FutureData=futuredata;
				OnPropertyChanged("FutureData");
			}
		}
	}

	/// <summary>
	/// FutureDataLength is the length of the data that is contained within FutureData.
	/// </summary>
	public uint FutureDataLength
	{
		get{return _VirtualReference.FutureDataLength;}
		set
		{
			uint futuredatalength;

			futuredatalength=value;
			// Over-limit lengths are clamped, not refused. 30000000 is stored as 0x01400000, which
			// is 20971520 bytes (20 × 1024 × 1024).
			if(futuredatalength>0x01400000){futuredatalength=0x01400000;} //constrain to upper limit
			if(futuredatalength<0){futuredatalength=0;} //constrain to lower limit
			if(IsValidFutureDataLength(futuredatalength))
			{
				_VirtualReference.FutureDataLength=futuredatalength;
				OnPropertyChanged("FutureDataLength");
			}
		}
	}

	/// <summary>
	/// LocationID is used in a packet to describe the LocationID of the data that is describe in the payload of the packet.  It is a list of nodes describing the path of objects that this data belongs to.
	/// </summary>
	public CLocationID LocationID
	{
		// Not validated and raises no event. A null value makes later encoding and path lookups
		// throw.
		get{return _LocationID;}
		set{_LocationID=value;}
	}

	/// <summary>
	/// Name max value of 256 represents 256 UTF8 characters including NULL.
	/// </summary>
	public static uint Name_Max{get{return (256);}}

	/// <summary>
	/// Name min value of 0 represents 0 UTF8 characters including NULL.
	/// </summary>
	public static uint Name_Min{get{return (0);}}

	/// <summary>
	/// Name default value of 1 represents 1 UTF8 characters including NULL.
	/// </summary>
	public static uint Name_Default{get{return (1);}}

	/// <summary>
	/// Name increment value of 1 represents 1 UTF8 characters including NULL.
	/// </summary>
	public static uint Name_Increment{get{return (1);}}

	/// <summary>
	/// Name precision value of 1 represents 1 UTF8 characters including NULL.
	/// </summary>
	public static byte Name_Precision{get{return (1);}}

	/// <summary>
	/// Name read only values represents if the item is read only or read and writable and controls whether Name is transmitted in packets.
	/// </summary>
	public static bool Name_ReadOnly{get{return (false);}}

	/// <summary>
	/// Name array count value represents the number of elements in the array or 0 (that represents a dynamic array).
	/// </summary>
	public static uint Name_ArrayCount{get{return (0x00000000);}}

	/// <summary>
	/// Name description value represents the description of the property.
	/// </summary>
	public static string Name_Description{get{return ("Name is the user defined name that will be given to an object.");}}

	/// <summary>
	/// Name property ID value represents the property ID of the property in the protocol.
	/// </summary>
	public static uint Name_PropertyID{get{return (0x00000000);}}

	/// <summary>
	/// VirtualReferenceOutput max value of 255 represents 255 enumerations.
	/// </summary>
	public static byte VirtualReferenceOutput_Max{get{return (255);}}

	/// <summary>
	/// VirtualReferenceOutput min value of 0 represents 0 enumerations.
	/// </summary>
	public static byte VirtualReferenceOutput_Min{get{return (0);}}

	/// <summary>
	/// VirtualReferenceOutput default value of 0 represents 0 enumerations.
	/// </summary>
	public static byte VirtualReferenceOutput_Default{get{return (0);}}

	/// <summary>
	/// VirtualReferenceOutput increment value of 1 represents 1 enumerations.
	/// </summary>
	public static byte VirtualReferenceOutput_Increment{get{return (1);}}

	/// <summary>
	/// VirtualReferenceOutput precision value of 1 represents 1 enumerations.
	/// </summary>
	public static byte VirtualReferenceOutput_Precision{get{return (1);}}

	/// <summary>
	/// VirtualReferenceOutput read only values represents if the item is read only or read and writable and controls whether VirtualReferenceOutput is transmitted in packets.
	/// </summary>
	public static bool VirtualReferenceOutput_ReadOnly{get{return (false);}}

	/// <summary>
	/// VirtualReferenceOutput array count value represents the number of elements in the array or 0 (that represents a dynamic array).
	/// </summary>
	public static uint VirtualReferenceOutput_ArrayCount{get{return (0x00000000);}}

	/// <summary>
	/// VirtualReferenceOutput description value represents the description of the property.
	/// </summary>
	public static string VirtualReferenceOutput_Description{get{return ("VirtualReferenceOutput sets the output that will be used as a virtual reference.");}}

	/// <summary>
	/// VirtualReferenceOutput property ID value represents the property ID of the property in the protocol.
	/// </summary>
	public static uint VirtualReferenceOutput_PropertyID{get{return (0x0000007F);}}

	/// <summary>
	/// ID max value of 0x00000000ffffffff represents 0x00000000ffffffff IDs.
	/// </summary>
	public static uint ID_Max{get{return (0x00000000ffffffff);}}

	/// <summary>
	/// ID min value of 0 represents 0 IDs.
	/// </summary>
	public static uint ID_Min{get{return (0);}}

	/// <summary>
	/// ID default value of 0x00000000 represents 0x00000000 IDs.
	/// </summary>
	public static uint ID_Default{get{return (0);}}

	/// <summary>
	/// ID increment value of 1 represents 1 IDs.
	/// </summary>
	public static uint ID_Increment{get{return (1);}}

	/// <summary>
	/// ID precision value of 1 represents 1 IDs.
	/// </summary>
	public static byte ID_Precision{get{return (1);}}

	/// <summary>
	/// ID read only values represents if the item is read only or read and writable and controls whether ID is transmitted in packets.
	/// </summary>
	public static bool ID_ReadOnly{get{return (false);}}

	/// <summary>
	/// ID array count value represents the number of elements in the array or 0 (that represents a dynamic array).
	/// </summary>
	public static uint ID_ArrayCount{get{return (0x00000000);}}

	/// <summary>
	/// ID description value represents the description of the property.
	/// </summary>
	public static string ID_Description{get{return ("ID is a value that will uniquely identify an object.");}}

	/// <summary>
	/// ID property ID value represents the property ID of the property in the protocol.
	/// </summary>
	public static uint ID_PropertyID{get{return (0x0000009A);}}

	/// <summary>
	/// FutureData max value of 0x01400000 represents 20MB of data.
	/// </summary>
	public static uint FutureData_Max{get{return (0x01400000);}}

	/// <summary>
	/// FutureData min value of 0 represents 0bytes of data.
	/// </summary>
	public static uint FutureData_Min{get{return (0);}}

	/// <summary>
	/// FutureData default value of 0x00000000 represents 0bytes of data.
	/// </summary>
	public static uint FutureData_Default{get{return (0);}}

	/// <summary>
	/// FutureData increment value of 1 represents 1bytes of data.
	/// </summary>
	public static uint FutureData_Increment{get{return (1);}}

	/// <summary>
	/// FutureData precision value of 1 represents 1bytes of data.
	/// </summary>
	public static byte FutureData_Precision{get{return (1);}}

	/// <summary>
	/// FutureData read only values represents if the item is read only or read and writable and controls whether FutureData is transmitted in packets.
	/// </summary>
	public static bool FutureData_ReadOnly{get{return (false);}}

	/// <summary>
	/// FutureData array count value represents the number of elements in the array or 0 (that represents a dynamic array).
	/// </summary>
	public static uint FutureData_ArrayCount{get{return (0x00000000);}}

	/// <summary>
	/// FutureData description value represents the description of the property.
	/// </summary>
	public static string FutureData_Description{get{return ("FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss");}}

	/// <summary>
	/// FutureData property ID value represents the property ID of the property in the protocol.
	/// </summary>
	public static uint FutureData_PropertyID{get{return (0x000000CB);}}

	/// <summary>
	/// FutureDataLength max value of 0x01400000 represents 0x01400000 bytes.
	/// </summary>
	public static uint FutureDataLength_Max{get{return (0x01400000);}}

	/// <summary>
	/// FutureDataLength min value of 0 represents 0 bytes.
	/// </summary>
	public static uint FutureDataLength_Min{get{return (0);}}

	/// <summary>
	/// FutureDataLength default value of 0x00000000 represents 0x00000000 bytes.
	/// </summary>
	public static uint FutureDataLength_Default{get{return (0);}}

	/// <summary>
	/// FutureDataLength increment value of 1 represents 1 bytes.
	/// </summary>
	public static uint FutureDataLength_Increment{get{return (1);}}

	/// <summary>
	/// FutureDataLength precision value of 1 represents 1 bytes.
	/// </summary>
	public static byte FutureDataLength_Precision{get{return (1);}}

	/// <summary>
	/// FutureDataLength read only values represents if the item is read only or read and writable and controls whether FutureDataLength is transmitted in packets.
	/// </summary>
	public static bool FutureDataLength_ReadOnly{get{return (false);}}

	/// <summary>
	/// FutureDataLength array count value represents the number of elements in the array or 0 (that represents a dynamic array).
	/// </summary>
	public static uint FutureDataLength_ArrayCount{get{return (0x00000000);}}

	/// <summary>
	/// FutureDataLength description value represents the description of the property.
	/// </summary>
	public static string FutureDataLength_Description{get{return ("FutureDataLength is the length of the data that is contained within FutureData.");}}

	/// <summary>
	/// FutureDataLength property ID value represents the property ID of the property in the protocol.
	/// </summary>
	public static uint FutureDataLength_PropertyID{get{return (0x000000CC);}}

	/// <summary>
	/// This method sets all default values.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		Name="";
		VirtualReferenceOutput=0;
		ID=0;
		// The array is set before the length because an empty array passes IsValidFutureData
		// whatever length is stored.
		FutureData=new byte[0];
		FutureDataLength=0;
		LocationID.SetDefaultValues();
	}

	/// <summary>
	/// Copies the SVirtualReference into this instance by passing a (reference) to SVirtualReference
	/// </summary>
	/// <param name="virtualreference">virtualreference is of type SVirtualReference and is the struct that this struct copies.</param>
	public void SetValues(CVirtualReference virtualreference)
	{
		// A null source, or one whose FutureData is null, throws.
		Name=virtualreference.Name;
		VirtualReferenceOutput=virtualreference.VirtualReferenceOutput;
		ID=virtualreference.ID;
		// Written to the backing field, bypassing IsValidFutureData, which would refuse a longer
		// source array while the old FutureDataLength is still stored. No FutureData event is
		// raised. A fresh array keeps the two instances from sharing one buffer.
		_VirtualReference.FutureData=new byte[virtualreference.FutureData.Length];
		virtualreference.FutureData.CopyTo(FutureData,0);
		// Set after the array, so the source's length is what ends up stored.
		FutureDataLength=virtualreference.FutureDataLength;
		// Replaced with a new CLocationID built from the source's rather than the same object; no
		// event is raised for it.
		LocationID=new CLocationID(virtualreference.LocationID);
	}

	/// <summary>
	/// This method compares this instance with another instance by object to determine if the two objects are equal.
	/// </summary>
	/// <param name="other">other is an object that is being compared to this instance used to determine if they are equal.</param>
	/// <returns>The function returns true if the objects are equal.</returns>
	public override bool Equals(object other)
	{
		// FutureData bytes are not compared. Two instances with equal FutureDataLength but
		// different data are equal.
		return
			(other is CVirtualReference) &&
			(this._VirtualReference.Name==((CVirtualReference)other)._VirtualReference.Name) &&
			(this._VirtualReference.VirtualReferenceOutput==((CVirtualReference)other)._VirtualReference.VirtualReferenceOutput) &&
			(this._VirtualReference.ID==((CVirtualReference)other)._VirtualReference.ID) &&
			(this._VirtualReference.FutureDataLength==((CVirtualReference)other)._VirtualReference.FutureDataLength) &&
			(this._LocationID.Equals(((CVirtualReference)other)._LocationID));
	}

	/// <summary>
	/// This method returns a hash code for this object.
	/// </summary>
	/// <returns>The function returns a unique hash code for this instance.</returns>
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// This method returns a string representing this object in string format.  The function may also be used to produce an XML serializable string from this object if an XMLSerilizer was used to wrap the string.
	/// </summary>
	/// <returns>The function returns a string representing this object.</returns>
	public override string ToString()
	{
		string returnvalue;

		// Falls back to object.ToString, the full type name, when Name is empty.
		returnvalue=Name;
		if(returnvalue==string.Empty)
		{
			returnvalue=base.ToString();
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if any of the current values store in this instance are valid.
	/// </summary>
	/// <returns>The function returns true if any value is different from its default.</returns>
	// Function used to check if CVirtualReference is valid, used to reduce number of attempts to send commands with invalid values
	public virtual bool IsValid()
	{
		return
			IsValidName(_VirtualReference.Name) ||
			IsValidVirtualReferenceOutput(_VirtualReference.VirtualReferenceOutput) ||
			IsValidID(_VirtualReference.ID) ||
			IsValidFutureData(_VirtualReference.FutureData) ||
			IsValidFutureDataLength(_VirtualReference.FutureDataLength);
	}

	/// <summary>
	/// This method gets the raw data packet from this instance. 
	/// </summary>
	/// <returns>This method returns an IPacket with raw data values attached to the payload.</returns>
	public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	{
		bool returnvalue=true;
		// Runs before the try so the out parameter is assigned even when false is returned. Type
		// 46 must match the type SetPayloadData accepts and the node type used in
		// SetLocationNodes.
		C1Packet.InitPayload(out payload,46,7); //VirtualReference

		try
		{
			C1Packet.SPayload namepsp=C1Packet.CreateStringPayload(_VirtualReference.Name);
			C1Packet.SPayload futuredataspl=new C1Packet.SPayload();
			// FutureData travels as its own sub-payload, so its length is carried in that header;
			// CalculatePayloadLength fills the header from the array.
			C1Packet.InitPayload(out futuredataspl,9,1);
			futuredataspl.Payload=_VirtualReference.FutureData;
			C1Packet.CalculatePayloadLength(ref futuredataspl);
			C1Packet.SPayload locationidspl;
			this._LocationID.GetPayloadData(out locationidspl);
			uint offset=0;
			// Must equal the bytes written below. That is 9 fixed bytes (output 1, ID 4,
			// FutureDataLength 4) plus the three sub-payload lengths from their headers.
			uint payloadlength=
				(uint)(namepsp.Header.PayloadLength)+ //SVirtualReference.Name
				sizeof(byte)+ //SVirtualReference.VirtualReferenceOutput
				sizeof(uint)+ //SVirtualReference.ID
				(uint)(futuredataspl.Header.PayloadLength)+ //SVirtualReference.FutureData
				sizeof(uint)+ //SVirtualReference.FutureDataLength
				(uint)(locationidspl.Header.PayloadLength);

			payload.Payload=new byte[payloadlength];

			// Wire order is Name, output, ID, FutureData, FutureDataLength, LocationID;
			// SetPayloadData reads in the same order.
			C1Packet.PayloadToByteArray(namepsp).CopyTo(payload.Payload,offset);
			offset+=namepsp.Header.PayloadLength;

			payload.Payload[offset]=_VirtualReference.VirtualReferenceOutput;
			offset+=sizeof(byte);

			BitConverter.GetBytes(_VirtualReference.ID).CopyTo(payload.Payload,offset);
			offset+=sizeof(uint);

			C1Packet.PayloadToByteArray(futuredataspl).CopyTo(payload.Payload,offset);
			offset+=futuredataspl.Header.PayloadLength;

			BitConverter.GetBytes(_VirtualReference.FutureDataLength).CopyTo(payload.Payload,offset);
			offset+=sizeof(uint);

			C1Packet.PayloadToByteArray(locationidspl).CopyTo(payload.Payload,offset);
			offset+=locationidspl.Header.PayloadLength;

			// Runs after the body is filled so the header length covers it.
			C1Packet.CalculatePayloadLength(ref payload);
		}
		catch
		{
			// Any exception during encoding, including one from a null LocationID, yields false.
			returnvalue=false;
		}

		return returnvalue;
	}

	/// <summary>
	/// This method the raw data packet into this instance.
	/// </summary>
	/// <param name="packet">packet is of type IPacket and should have its payload set to raw data.  This method converts the data to actual values and stores them in current instance.</param>
	/// <returns>This function returns true if the conversion was made successfully.</returns>
	public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
	{
		bool returnvalue=true;

		if(payload.Header.PayloadType==46) //VirtualReference
		{
			try
			{
				// With sendNotifications false, per-property events are held back during the
				// decode and replaced by one "VirtualReference" event at the end.
				if(sendNotifications==false)
				{
					_SendNotification=false;
				}

				uint offset=0;
				C1Packet.SPayload namepsp;
				C1Packet.SPayload futuredataspl;
				C1Packet.SPayload locationidspl;

				// Reads mirror the order GetPayloadData writes. ByteArrayToPayload advances offset
				// past each whole sub-payload.
				namepsp=C1Packet.ByteArrayToPayload(payload.Payload,ref offset);
				// With isCopy, Name, ID and LocationID keep their current values while their bytes
				// are still consumed.
				if(!(isCopy))
				{
					Name=Encoding.UTF8.GetString(namepsp.Payload);
				}

				VirtualReferenceOutput=payload.Payload[offset];
				offset+=sizeof(byte);

				if(!(isCopy))
				{
					ID=BitConverter.ToUInt32(payload.Payload,(int)offset);
				}
				// Advanced outside the isCopy check so the following fields stay aligned even when
				// ID is not assigned.
				offset+=sizeof(uint);

				futuredataspl=C1Packet.ByteArrayToPayload(payload.Payload,ref offset);
				// The length is set to the array's size first because IsValidFutureData refuses an
				// array longer than the stored length. With a stored length of 0, a 12-byte array
				// assigned first would be refused.
				this.FutureDataLength=(uint)(futuredataspl.Payload.Length);
				// An array over 20971520 bytes clamps the length to that limit, and the array
				// itself is then refused, leaving the previous FutureData.
				this.FutureData=futuredataspl.Payload;

				// The stored length then ends as the value carried in the payload, which can
				// differ from the array length just set.
				FutureDataLength=BitConverter.ToUInt32(payload.Payload,(int)offset);
				offset+=sizeof(uint);

				locationidspl=C1Packet.ByteArrayToPayload(payload.Payload,ref offset);
				if(!(isCopy))
				{
					this._LocationID.SetPayloadData(locationidspl,isCopy,sendNotifications);
				}

				if(sendNotifications==false)
				{
					_SendNotification=true;
					// The flag is restored before raising, so this single event is not suppressed.
					OnPropertyChanged("VirtualReference"); //notify VirtualReference has changed
				}
			}
			catch
			{
				_SendNotification=true;
				returnvalue=false;
			}
		}
		else
		{
			returnvalue=false;
		}

		return returnvalue;
	}

	/// <summary>
	/// The path becomes the given nodes followed by a node for this object, so ID must be set
	/// before calling. With 2 parent nodes, Count becomes 3. With addNode false nothing changes. A
	/// null nodes array throws.
	/// </summary>
	public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
	{
		if(addNode)
		{
			CIDNode thisnode=new CIDNode();
			thisnode.ObjectID=ID;
			thisnode.Type=46; //VirtualReference
			CIDNode[] locatenode=new CIDNode[nodes.Length+1];
			C1Packet.SPayload psp;

			for(int i=0;i<nodes.Length;i++)
			{
				locatenode[i]=nodes[i];
			}
			locatenode[locatenode.Length-1]=thisnode;

			this.LocationID.VersionNumber=1;
			// Count is a byte, so a path of 256 nodes would be recorded as 0.
			this.LocationID.Count=(byte)locatenode.Length;
			this.LocationID.IDNode=locatenode;
			// Serializes the updated LocationID only to measure it, so it must follow the Count
			// and IDNode assignments.
			this.LocationID.GetPayloadData(out psp);
			this.LocationID.TotalSize=psp.Header.PayloadLength;
		}
	}

	/// <summary>
	/// Prefix match on paths. With this object at [A,B], [A,B] returns this and [A,B,C] is handed
	/// to GetLocalObjectFromChild. [A] or [A,X] returns null.
	/// </summary>
	public virtual object GetLocalObject(CLocationID locationid)
	{
		object returnvalue=null;
		CLocationID ThisLocationID=LocationID;

		if(ThisLocationID.Count<=locationid.Count)
		{
			bool isValid=true;

			// Both IDNode arrays must hold at least ThisLocationID.Count entries.
			for(ushort i=0;i<ThisLocationID.Count;i++)
			{
				if(!(ThisLocationID.IDNode[i].Equals(locationid.IDNode[i])))
				{
					isValid=false;
					break;
				}
			}

			if(isValid)
			{
				if(locationid.Count>ThisLocationID.Count)
				{
					returnvalue=GetLocalObjectFromChild(locationid);
				}
				else
				{
					returnvalue=this;
				}
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// Same path match as GetLocalObject. An exact match copies obj only when it is a
	/// CVirtualReference; otherwise the result is false.
	/// </summary>
	public virtual bool SetLocalObject(CLocationID locationid, object obj)
	{
		bool returnvalue=false;
		CLocationID ThisLocationID=LocationID;

		if(ThisLocationID.Count<=locationid.Count)
		{
			bool isValid=true;

			for(ushort i=0;i<ThisLocationID.Count;i++)
			{
				if(!(ThisLocationID.IDNode[i].Equals(locationid.IDNode[i])))
				{
					isValid=false;
					break;
				}
			}

			if(isValid)
			{
				if(locationid.Count>ThisLocationID.Count)
				{
					returnvalue=SetLocalObjectToChild(locationid,obj);
				}
				else if(obj is CVirtualReference)
				{
					SetValues((CVirtualReference)obj);
					returnvalue=true;
				}
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// Property IDs are the *_PropertyID constants, and an unknown ID returns null. Values are read
	/// from this instance.
	/// </summary>
	public virtual object GetValue(CLocationID locationid, uint propertyid)
	{
		object returnvalue=null;
		object thisobj=GetLocalObject(locationid);

		if(thisobj!=null)
		{
			if(thisobj is CVirtualReference)
			{
				switch(propertyid)
				{
					case 0: //0x00000000
						returnvalue=Name;
						break;
					case 127: //0x0000007F
						returnvalue=VirtualReferenceOutput;
						break;
					case 154: //0x0000009A
						returnvalue=ID;
						break;
					case 203: //0x000000CB
						returnvalue=FutureData;
						break;
					case 204: //0x000000CC
						returnvalue=FutureDataLength;
						break;
				}
			}
		}

		return returnvalue;
	}
	
	/// <summary>
	/// True means the path matched, not that the value was stored. Convert.ToByte throws
	/// OverflowException above 255, and a value that is not byte[] throws InvalidCastException for
	/// FutureData; neither is caught here.
	/// </summary>
	public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
	{
		bool returnvalue=false;
		object thisobj=GetLocalObject(locationid);

		if(thisobj!=null)
		{
			if(thisobj is CVirtualReference)
			{
				switch(propertyid)
				{
					case 0: //0x00000000
						Name=Convert.ToString(value);
						break;
					case 127: //0x0000007F
						VirtualReferenceOutput=Convert.ToByte(value);
						break;
					case 154: //0x0000009A
						ID=Convert.ToUInt32(value);
						break;
					case 203: //0x000000CB
						// Goes through the FutureData setter, so FutureDataLength must already
						// allow the array's length.
						FutureData=(byte[])value;
						break;
					case 204: //0x000000CC
						FutureDataLength=Convert.ToUInt32(value);
						break;
				}

				returnvalue=true;
			}
		}
		
		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the Name is valid.
	/// </summary>
	/// <param name="name">name is of type string and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidName(string name)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			// Length counts UTF-16 characters, not UTF-8 bytes. 256 is accepted, 257 is refused,
			// and an empty name passes.
			if((null==name) || ((long)(name.Length)<(long)0) || ((long)(name.Length)>(long)256))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the VirtualReferenceOutput is valid.
	/// </summary>
	/// <param name="virtualreferenceoutput">virtualreferenceoutput is of type byte and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidVirtualReferenceOutput(byte virtualreferenceoutput)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if(virtualreferenceoutput<0 || virtualreferenceoutput>byte.MaxValue)
			{
				returnvalue=false;
			}
			else if((virtualreferenceoutput%1)!=0 && (virtualreferenceoutput!=byte.MaxValue))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the ID is valid.
	/// </summary>
	/// <param name="id">id is of type uint and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidID(uint id)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if(id<0 || id>uint.MaxValue)
			{
				returnvalue=false;
			}
			else if((id%1)!=0 && (id!=uint.MaxValue))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the FutureData is valid.
	/// </summary>
	/// <param name="futuredata">futuredata is of type byte[] and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidFutureData(byte[] futuredata)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			// An array may be shorter than FutureDataLength but not longer. 20971520 is
			// 0x01400000, the same cap the FutureDataLength setter clamps to.
			if(futuredata.Length>(long)(_VirtualReference.FutureDataLength) || futuredata.Length>20971520)
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the FutureDataLength is valid.
	/// </summary>
	/// <param name="futuredatalength">futuredatalength is of type uint and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidFutureDataLength(uint futuredatalength)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if(futuredatalength<0 || futuredatalength>20971520)
			{
				returnvalue=false;
			}
			else if((futuredatalength%1)!=0 && (futuredatalength!=20971520))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	public bool LocationIDEquals(CLocationID other)
	{
		return this._LocationID.Equals(other);
	}

	/// <summary>
	/// Returns null because this class has no children, so a path deeper than this object resolves
	/// to null unless a derived class overrides this.
	/// </summary>
	protected virtual object GetLocalObjectFromChild(CLocationID locationid)
	{
		return null;
	}

	protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
	{
		// Likewise, setting through a deeper path returns false unless a derived class overrides
		// this.
		return false;
	}

	/// <summary>
	/// This event is called whenever a value changes in this instance.
	/// </summary>
	// Event, used to notify when properties have changed
	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// This method sends informs any listeners that a change has occurred by calling the PropertyChanged event. 
	/// </summary>
	/// <param name="name">name is the name of the property that changed and that the notification is being raised for.</param>
	protected virtual void OnPropertyChanged(string name)
	{
		// Events go out only when there are subscribers and SetPayloadData is not holding them
		// back. Handlers run synchronously.
		if((PropertyChanged!=null) && (this._SendNotification))
		{
			PropertyChanged(this,new PropertyChangedEventArgs(name));
		}
	}
}
}
