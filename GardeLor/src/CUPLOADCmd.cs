/*
 * Wraps one CUPLOAD as an upload command and frames it as a packet or as an EPA command string.
 * GetPacketData serializes the wrapped object's payload into a new packet, and SetPacketData
 * extracts that inner payload and hands it back to the object. The EPA methods delegate to the
 * wrapped object directly. New commands start with the CUPLOAD defaults except for an ID of 1.
 */
using System;
using static GardeLor.C1Packet;

namespace GardeLor
{
public class CUPLOADCmd
{
	CUPLOAD		_UPLOAD = new CUPLOAD();

	public CUPLOAD	UPLOAD
	{
		get {return _UPLOAD;}
		// Stores the given reference, so the caller and this command then share one object.
		set {_UPLOAD = value;}
	}

#region Constructors/Destructor

	public CUPLOADCmd()
	{
		SetDefaultValues();
	}
	public CUPLOADCmd(CUPLOADCmd uploadcmd) : this()
	{
		SetValues(uploadcmd);
	}
	~CUPLOADCmd()
	{
}
#endregion
#region CUPLOAD Public Methods

	public virtual void	SetDefaultValues()
	{
		UPLOAD.SetDefaultValues();
		UPLOAD.ID = (uint)1;
	}
	public void		SetValues(CUPLOADCmd uploadcmd)
	{
		// Builds a new CUPLOAD from the source's, so the two commands share no state; handlers
		// attached to the replaced instance stop seeing changes.
		UPLOAD = new CUPLOAD(uploadcmd.UPLOAD);
	}
	public override bool Equals(object other)
	{
		return (other is CUPLOADCmd &&
				this._UPLOAD.Equals(((CUPLOADCmd)other)._UPLOAD));
	}

	public override int GetHashCode() { return base.GetHashCode(); }

	public virtual bool	IsValid()
	{
		return (true);
	}
	public virtual SPacket	GetPacketData()
	{
		SPacket packet;

		// Build the packet
		InitPacket(out packet, 8, 3);
		SPayload UPLOADpayload;
		_UPLOAD.GetPayloadData(out UPLOADpayload);
		// Allocate the space for the payload
		uint idx = 0;
		// The packet's data buffer is sized from the upload payload's header length and filled
		// from offset 0.
		uint payloadLength = UPLOADpayload.Header.PayloadLength;
		packet.Payload.Payload = new byte[payloadLength];
		PayloadToByteArray(UPLOADpayload).CopyTo(packet.Payload.Payload, idx);
		idx += UPLOADpayload.Header.PayloadLength;

		// Calculate the payload length and total packet length
		CalculatePacketLength(ref packet);

		// Return the resulting SPacket
		return (packet);
	}
	/// <summary>
	/// Returns false for a packet of another type or when extraction throws.
	/// </summary>
	public virtual bool	SetPacketData(SPacket packet)
	{
		bool	rval = true;
		// Check the packet type
		if (packet.Payload.Header.PayloadType == (byte)CMD_TYPES.UPLOAD)
		{
			try
			{
				uint idx = 0;
				// Extract the UPLOAD payload
				SPayload UPLOADpayload = ByteArrayToPayload(packet.Payload.Payload,ref idx);
				UPLOAD.SetPayloadData(UPLOADpayload);
			}
			catch
			{
				rval = false;
			}
		}
		else
			rval = false;

		// Return the resulting value
		return (rval);
	}

	public virtual void GetEPACommandTypeString(ref string commandType)
	{
		commandType = ((byte)CMD_TYPES.UPLOAD).ToString(); 
	}

	public virtual void GetEPACommandPayloadLength(ref string payloadLength)
	{
		UPLOAD.GetEPAPayloadLength (ref payloadLength);
	}
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Clears payload first, so unlike CUPLOAD's method the result holds only this command's
		// data.
		payload = string.Empty;
		UPLOAD.GetEPACommandPayload(ref payload);
	}
	public virtual void SetEPACommandPayload(string payload)
	{
		UPLOAD.SetEPACommandPayload (payload);
	}

	public bool UPLOADEquals(CUPLOAD other)
	{
		return _UPLOAD.Equals( other);
	}
#endregion
#region POD Block Set Validation Methods/Properties

#endregion
#region POD Specific (Non-Template) Methods

#endregion
#region EPA Specific (Non-Template) Methods

#endregion
}
} // namespace GardeLor
