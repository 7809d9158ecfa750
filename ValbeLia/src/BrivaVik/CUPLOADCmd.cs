using System;
using System.Collections.Generic;
using System.Linq;

using CUPLOAD = AlmeLia.CUPLOAD;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
	/// <summary>
	/// UPLOAD Command
	/// </summary>
	public class CUPLOADCmd
	{
		#region Declare parameters

		/// <summary>
		/// Upload
		/// </summary>
		private CUPLOAD _UPLOAD = new CUPLOAD();
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CUPLOADCmd()
		{
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor with class parameters
		/// </summary>
		public CUPLOADCmd(CUPLOADCmd uploadcmd)
			: this()
		{
			SetValues(uploadcmd);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CUPLOADCmd()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets Upload
		/// </summary>
		public CUPLOAD UPLOAD
		{
			get
			{
				return _UPLOAD;
			}
			set
			{
				_UPLOAD = value;
			}
		}
		#endregion

		#region Generic Methods

		/// <summary>
		/// Sets parameters to default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			UPLOAD.SetDefaultValues();
			// The default ID is set after SetDefaultValues, which would otherwise overwrite it.
			UPLOAD.ID = 0x01;
		}

		/// <summary>
		/// Sets parameter values
		/// </summary>
		public void SetValues(CUPLOADCmd uploadcmd)
		{
			// Copies through the CUPLOAD constructor so this command does not share its upload
			// object with the source; uploadcmd must not be null.
			UPLOAD = new CUPLOAD(uploadcmd.UPLOAD);
		}

		/// <summary>
		/// Determines whether the specified object is an CUPLOADCmd
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CUPLOADCmd) && (_UPLOAD.Equals(((CUPLOADCmd)other)._UPLOAD));
		}

		/// <summary>
		/// Equals compares upload contents but the hash is per instance, so equal commands can hash
		/// differently in dictionaries or sets.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region Generic EPA Methods
		/// <summary>
		/// Determines whether the command is valid
		/// </summary>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Gets the packet data to send to the device
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			uint index = 0x00;
			C1Packet.SPacket packetout = new C1Packet.SPacket();
			C1Packet.SPayload payload = new C1Packet.SPayload();

			C1Packet.InitPacket(out packetout, (byte)EPAPayloadType.PAYLOAD_TYPE_EPA_COMMAND_UPLOAD, 0x01);
			_UPLOAD.GetPayloadData(out payload);

			// The buffer is sized from the payload header's length, so the serialized payload must
			// not be longer than PayloadLength or CopyTo throws.
			packetout.Payload.Payload = new byte[payload.Header.PayloadLength];
			C1Packet.PayloadToByteArray(payload).CopyTo(packetout.Payload.Payload, index);
			index += payload.Header.PayloadLength;


			// Runs after the payload is copied in, so the packet length is computed from the final
			// payload bytes.
			C1Packet.CalculatePacketLength(ref packetout);

			return packetout;
		}

		/// <summary>
		/// Sets the packet data received from the device
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool validpayload = true;
			// Any packet whose payload type is not UPLOAD is rejected without touching the stored
			// upload data.
			if (packet.Payload.Header.PayloadType == (byte)EPAPayloadType.PAYLOAD_TYPE_EPA_COMMAND_UPLOAD)
			{
				try
				{
					//Upload payload in the packet received from the device
					uint index = 0x00;
					C1Packet.SPayload payloaduploadget = new C1Packet.SPayload();
					payloaduploadget = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					UPLOAD.SetPayloadData(payloaduploadget, false, true);
				}
				catch
				{
					// A parse or set failure is reported as false instead of thrown, so callers
					// must check the return value.
					validpayload = false;
				}
			}
			else
			{
				validpayload = false;
			}
			return validpayload;
		}

		/// <summary>
		/// Gets the EPA command payload type
		/// </summary>
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = ((byte)EPAPayloadType.PAYLOAD_TYPE_EPA_COMMAND_UPLOAD).ToString();
		}

		/// <summary>
		/// Gets the EPA command payload length
		/// </summary>
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			UPLOAD.GetEPAPayloadLength(ref payloadLength);
		}

		/// <summary>
		/// Gets the EPA command payload
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first so a caller never sees a stale value if the upload leaves the string
			// unset.
			payload = string.Empty;
			UPLOAD.GetEPACommandPayload(ref payload);
		}

		/// <summary>
		/// Sets the EPA command payload
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			UPLOAD.SetEPACommandPayload(payload);
		}
		#endregion

		#region Specific Methods

		/// <summary>
		/// Determines whether the specified UPLOAD is equal to the CUPLOADCmd
		/// </summary>
		public bool UPLOADEquals(CUPLOAD other)
		{
			return (_UPLOAD.Equals(other));
		}
		#endregion
	}
}
