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
/// CVersionCmd is used to receive the device version
/// </summary>
public class CVersionCmd:IRCommand,INotifyPropertyChanged
{
	/// <summary>
	/// SVersionCmd is used to change the device version
	/// </summary>
	[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
	private struct SVersionCmd
	{
		/// <summary>
		/// SuccessStatus is true if the command success on the device.
		/// </summary>
		public bool SuccessStatus;

		/// <summary>
		/// Message is used in the response to the client from the device.
		/// </summary>
		public string Message;

		/// <summary>
		/// DeviceID is used to uniquely identify a device, 0 is not valid unless it is the device is the only device on the network.
		/// </summary>
		public uint DeviceID;

		/// <summary>
		/// DeviceType is used to identify which type of device is responding.
		/// </summary>
		public ushort DeviceType;

		/// <summary>
		/// DeviceTypeNumber is used to give visbility in devices that are a composition of devices. #0 is reserved for the master device.
		/// </summary>
		public byte DeviceTypeNumber;

		/// <summary>
		/// VersionString contains the current version of the device.
		/// </summary>
		public string VersionString;
	}

	private SVersionCmd _VersionCmd;
	/// <summary>
	/// Gates OnPropertyChanged; nothing in this class sets it to false.
	/// </summary>
	private bool _SendNotification=true;

	/// <summary>
	/// The constructor sets the default values
	/// </summary>
	// Construction/Destruction
	public CVersionCmd()
	{
		//initialize the strings and arrays to prevent a null exception
		_VersionCmd.Message=string.Empty;
		_VersionCmd.VersionString=string.Empty;

		// SetDefaultValues is virtual and goes through the setters, so an override in a derived
		// class runs before that class's constructor body. No handlers are attached yet, so no
		// events reach anyone here.
		SetDefaultValues();
	}

	/// <summary>
	/// The constructor (copy) sets the values to that of the parameter
	/// </summary>
	/// <param name="versioncmd">versioncmd is of type CVersionCmd.  It it used to set the values of this instance.</param>
	public CVersionCmd(CVersionCmd versioncmd):this()
	{
		// this() sets the defaults first, then each source value passes through the setters; a
		// value that fails validation leaves the default. A null source throws.
		SetValues(versioncmd);
	}

	/// <summary>
	/// The destructor is used to eliminate memory leaks caused by not cleaning up resources
	/// </summary>
	~CVersionCmd()
	{

	}

	/// <summary>
	/// SuccessStatus is true if the command success on the device.
	/// </summary>
	public bool SuccessStatus
	{
		get{return _VersionCmd.SuccessStatus;}
		set
		{
			bool successstatus;

			successstatus=value;
			// Setter rule for every field: a value that fails its check is ignored silently, with
			// no exception and no event.
			if(IsValidSuccessStatus(successstatus))
			{
				_VersionCmd.SuccessStatus=successstatus;
				OnPropertyChanged("SuccessStatus");
			}
		}
	}

	/// <summary>
	/// Message is used in the response to the client from the device.
	/// </summary>
	public string Message
	{
		get{return _VersionCmd.Message;}
		set
		{
			string message;

			message=value;
			// Null or over-256-character values are ignored, and the stored Message stays.
			if(IsValidMessage(message))
			{
				_VersionCmd.Message=message;
				OnPropertyChanged("Message");
			}
		}
	}

	/// <summary>
	/// DeviceID is used to uniquely identify a device, 0 is not valid unless it is the device is the only device on the network.
	/// </summary>
	public uint DeviceID
	{
		get{return _VersionCmd.DeviceID;}
		set
		{
			uint deviceid;

			deviceid=value;
			if(deviceid>uint.MaxValue){deviceid=uint.MaxValue;} //constrain to upper limit
			if(deviceid<0){deviceid=0;} //constrain to lower limit
			if(IsValidDeviceID(deviceid))
			{
				_VersionCmd.DeviceID=deviceid;
				OnPropertyChanged("DeviceID");
			}
		}
	}

	/// <summary>
	/// DeviceType is used to identify which type of device is responding.
	/// </summary>
	public ushort DeviceType
	{
		get{return _VersionCmd.DeviceType;}
		set
		{
			ushort devicetype;

			devicetype=value;
			if(devicetype>ushort.MaxValue){devicetype=ushort.MaxValue;} //constrain to upper limit
			if(devicetype<0){devicetype=0;} //constrain to lower limit
			if(IsValidDeviceType(devicetype))
			{
				_VersionCmd.DeviceType=devicetype;
				OnPropertyChanged("DeviceType");
			}
		}
	}

	/// <summary>
	/// DeviceTypeNumber is used to give visbility in devices that are a composition of devices. #0 is reserved for the master device.
	/// </summary>
	public byte DeviceTypeNumber
	{
		get{return _VersionCmd.DeviceTypeNumber;}
		set
		{
			byte devicetypenumber;

			devicetypenumber=value;
			if(devicetypenumber>byte.MaxValue){devicetypenumber=byte.MaxValue;} //constrain to upper limit
			if(devicetypenumber<0){devicetypenumber=0;} //constrain to lower limit
			if(IsValidDeviceTypeNumber(devicetypenumber))
			{
				_VersionCmd.DeviceTypeNumber=devicetypenumber;
				OnPropertyChanged("DeviceTypeNumber");
			}
		}
	}

	/// <summary>
	/// VersionString contains the current version of the device.
	/// </summary>
	public string VersionString
	{
		get{return _VersionCmd.VersionString;}
		set
		{
			string versionstring;

			versionstring=value;
			if(IsValidVersionString(versionstring))
			{
				_VersionCmd.VersionString=versionstring;
				OnPropertyChanged("VersionString");
			}
		}
	}

	/// <summary>
	/// This method sets all default values.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		// Empty strings pass the length checks, so each default is stored rather than refused.
		SuccessStatus=false;
		Message="";
		DeviceID=0;
		DeviceType=0;
		DeviceTypeNumber=0;
		VersionString="";
	}

	/// <summary>
	/// Copies the SVersionCmd into this instance by passing a (reference) to SVersionCmd
	/// </summary>
	/// <param name="versioncmd">versioncmd is of type SVersionCmd and is the struct that this struct copies.</param>
	public void SetValues(CVersionCmd versioncmd)
	{
		SuccessStatus=versioncmd.SuccessStatus;
		Message=versioncmd.Message;
		DeviceID=versioncmd.DeviceID;
		DeviceType=versioncmd.DeviceType;
		DeviceTypeNumber=versioncmd.DeviceTypeNumber;
		VersionString=versioncmd.VersionString;
	}

	/// <summary>
	/// This method compares this instance with another instance by object to determine if the two objects are equal.
	/// </summary>
	/// <param name="other">other is an object that is being compared to this instance used to determine if they are equal.</param>
	/// <returns>The function returns true if the objects are equal.</returns>
	public override bool Equals(object other)
	{
		// Compares the stored values only; strings compare ordinally with ==.
		return
			(other is CVersionCmd) &&
			(this._VersionCmd.SuccessStatus==((CVersionCmd)other)._VersionCmd.SuccessStatus) &&
			(this._VersionCmd.Message==((CVersionCmd)other)._VersionCmd.Message) &&
			(this._VersionCmd.DeviceID==((CVersionCmd)other)._VersionCmd.DeviceID) &&
			(this._VersionCmd.DeviceType==((CVersionCmd)other)._VersionCmd.DeviceType) &&
			(this._VersionCmd.DeviceTypeNumber==((CVersionCmd)other)._VersionCmd.DeviceTypeNumber) &&
			(this._VersionCmd.VersionString==((CVersionCmd)other)._VersionCmd.VersionString);
	}

	/// <summary>
	/// This method returns a hash code for this object.
	/// </summary>
	/// <returns>The function returns a hash code based on the stored values.</returns>
	public override int GetHashCode()
	{
		unchecked
		{
			int hash=17;
			hash=hash*31+_VersionCmd.SuccessStatus.GetHashCode();
			hash=hash*31+(_VersionCmd.Message==null?0:_VersionCmd.Message.GetHashCode());
			hash=hash*31+_VersionCmd.DeviceID.GetHashCode();
			hash=hash*31+_VersionCmd.DeviceType.GetHashCode();
			hash=hash*31+_VersionCmd.DeviceTypeNumber.GetHashCode();
			hash=hash*31+(_VersionCmd.VersionString==null?0:_VersionCmd.VersionString.GetHashCode());
			return hash;
		}
	}

	/// <summary>
	/// This method returns true if any of the current values store in this instance are valid.
	/// </summary>
	/// <returns>The function returns true if any value is different from its default.</returns>
	// Function used to check if CVersionCmd is valid, used to reduce number of attempts to send commands with invalid values
	public virtual bool IsValid()
	{
		// True as soon as any one field passes its check; it does not require all of them.
		return
			IsValidSuccessStatus(_VersionCmd.SuccessStatus) ||
			IsValidMessage(_VersionCmd.Message) ||
			IsValidDeviceID(_VersionCmd.DeviceID) ||
			IsValidDeviceType(_VersionCmd.DeviceType) ||
			IsValidDeviceTypeNumber(_VersionCmd.DeviceTypeNumber) ||
			IsValidVersionString(_VersionCmd.VersionString);
	}

	/// <summary>
	/// This method gets the raw data packet from this instance. 
	/// </summary>
	/// <returns>This method returns an IPacket with raw data values attached to the payload.</returns>
	public virtual C1Packet.SPacket GetPacketData()
	{
		C1Packet.SPacket packet;
		C1Packet.SPayload messagepsp=C1Packet.CreateStringPayload(_VersionCmd.Message);
		C1Packet.SPayload versionstringpsp=C1Packet.CreateStringPayload(_VersionCmd.VersionString);
		uint offset=0;
		uint payloadlength=0;

		// Type 16 must match the only type SetPacketData accepts; a packet of any other type is
		// refused on decode.
		C1Packet.InitPacket(out packet,16,7); //VersionCmdPacket

		// The total must equal the bytes written below. That is 8 fixed bytes (bool 1, uint 4,
		// ushort 2, byte 1) plus each string's whole sub-payload length as its header reports it.
		payloadlength
			=sizeof(bool)							//SSuccessStatus.SuccessStatus
			+messagepsp.Header.PayloadLength		//SVersionCmd.Message
			+sizeof(uint)							//SVersionCmd.DeviceID
			+sizeof(ushort)							//SVersionCmd.DeviceType
			+sizeof(byte)							//SVersionCmd.DeviceTypeNumber
			+versionstringpsp.Header.PayloadLength;	//SVersionCmd.VersionString

		packet.Payload.Payload=new byte[payloadlength];

		// Field order here is the wire order. SetPacketData reads the same six fields in the same
		// sequence, so a change to one method must be made in the other.
		BitConverter.GetBytes(_VersionCmd.SuccessStatus).CopyTo(packet.Payload.Payload,offset);
		offset+=sizeof(bool);

		C1Packet.PayloadToByteArray(messagepsp).CopyTo(packet.Payload.Payload,offset);
		// Offsets advance by Header.PayloadLength, so they stay aligned only while that value
		// equals the byte count PayloadToByteArray returns.
		offset+=messagepsp.Header.PayloadLength;

		BitConverter.GetBytes(_VersionCmd.DeviceID).CopyTo(packet.Payload.Payload,offset);
		offset+=sizeof(uint);

		BitConverter.GetBytes(_VersionCmd.DeviceType).CopyTo(packet.Payload.Payload,offset);
		offset+=sizeof(ushort);

		packet.Payload.Payload[offset]=_VersionCmd.DeviceTypeNumber;
		offset+=sizeof(byte);

		C1Packet.PayloadToByteArray(versionstringpsp).CopyTo(packet.Payload.Payload,offset);
		offset+=versionstringpsp.Header.PayloadLength;

		// Runs last so the packet length covers the fully written payload.
		C1Packet.CalculatePacketLength(ref packet);

		return packet;
	}

	/// <summary>
	/// This method the raw data packet into this instance.
	/// </summary>
	/// <param name="packet">packet is of type IPacket and should have its payload set to raw data.  This method converts the data to actual values and stores them in current instance.</param>
	/// <returns>This function returns true if the conversion was made successfully.</returns>
	public virtual bool SetPacketData(C1Packet.SPacket packet)
	{
		bool returnvalue=true;

		if(packet.Payload.Header.PayloadType==16) //VersionCmdPacket
		{
			// A short or truncated payload throws on read and yields false. Fields assigned before
			// the throw keep their new values.
			try
			{
				uint offset=0;
				C1Packet.SPayload messagepsp;
				C1Packet.SPayload versionstringpsp;

				// Decoded values go through the property setters, so each is validated and raises
				// PropertyChanged. An exception from a handler is also caught below and reported
				// as false.
				SuccessStatus=BitConverter.ToBoolean(packet.Payload.Payload,(int)offset);
				offset+=sizeof(bool);

				// ByteArrayToPayload moves offset past the whole string sub-payload itself, so no
				// increment follows.
				messagepsp=C1Packet.ByteArrayToPayload(packet.Payload.Payload,ref offset);
				// A decoded string longer than 256 characters is dropped by the setter, and the
				// previous Message stays.
				Message=Encoding.UTF8.GetString(messagepsp.Payload);

				// BitConverter uses the host byte order on both encode and decode.
				DeviceID=BitConverter.ToUInt32(packet.Payload.Payload,(int)offset);
				offset+=sizeof(uint);

				DeviceType=BitConverter.ToUInt16(packet.Payload.Payload,(int)offset);
				offset+=sizeof(ushort);

				DeviceTypeNumber=(byte)packet.Payload.Payload[offset];
				offset+=sizeof(byte);

				versionstringpsp=C1Packet.ByteArrayToPayload(packet.Payload.Payload,ref offset);
				VersionString=Encoding.UTF8.GetString(versionstringpsp.Payload);
			}
			catch
			{
				returnvalue=false;
			}
		}
		else
		{
			// A non-matching type leaves every field unchanged.
			returnvalue=false;
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the SuccessStatus is valid.
	/// </summary>
	/// <param name="successstatus">successstatus is of type bool and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidSuccessStatus(bool successstatus)
	{
		// Every bool value is accepted.
		bool returnvalue=true;

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the Message is valid.
	/// </summary>
	/// <param name="message">message is of type string and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidMessage(string message)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			// Length counts UTF-16 characters, not encoded bytes. 256 is accepted, 257 is refused,
			// and an empty string passes.
			if((null==message) || ((long)(message.Length)<(long)0) || ((long)(message.Length)>(long)256))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the DeviceID is valid.
	/// </summary>
	/// <param name="deviceid">deviceid is of type uint and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidDeviceID(uint deviceid)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if(deviceid<0 || deviceid>uint.MaxValue)
			{
				returnvalue=false;
			}
			else if((deviceid%1)!=0 && (deviceid!=uint.MaxValue))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the DeviceType is valid.
	/// </summary>
	/// <param name="devicetype">devicetype is of type ushort and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidDeviceType(ushort devicetype)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if(devicetype<0 || devicetype>ushort.MaxValue)
			{
				returnvalue=false;
			}
			else if((devicetype%1)!=0 && (devicetype!=ushort.MaxValue))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the DeviceTypeNumber is valid.
	/// </summary>
	/// <param name="devicetypenumber">devicetypenumber is of type byte and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidDeviceTypeNumber(byte devicetypenumber)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if(devicetypenumber<0 || devicetypenumber>byte.MaxValue)
			{
				returnvalue=false;
			}
			else if((devicetypenumber%1)!=0 && (devicetypenumber!=byte.MaxValue))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
	}

	/// <summary>
	/// This method returns true if the VersionString is valid.
	/// </summary>
	/// <param name="versionstring">versionstring is of type string and should be checked for validity.</param>
	/// <returns>The function returns true if the value is within the specified range.</returns>
	protected bool IsValidVersionString(string versionstring)
	{
		bool returnvalue=true;

		if(returnvalue==true)
		{
			if((null==versionstring) || ((long)(versionstring.Length)<(long)0) || ((long)(versionstring.Length)>(long)256))
			{
				returnvalue=false;
			}
		}

		return returnvalue;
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
		if((PropertyChanged!=null) && _SendNotification)
		{
			// Handlers run synchronously on the caller's thread before the setter returns.
			PropertyChanged(this,new PropertyChangedEventArgs(name));
		}
	}
}
}
