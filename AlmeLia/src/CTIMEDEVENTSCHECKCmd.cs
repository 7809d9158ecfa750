/*
 * Wraps one CTIMEDEVENTSCHECK as command type 55. The packet and EPA methods pass the field work
 * to the wrapped object and add only the outer packet and the command type. A new command starts
 * from the object's defaults with Id 1, and copies get their own wrapped object.
 */
using System;
using System.Collections.Generic;

namespace AlmeLia
{
	public class CTIMEDEVENTSCHECKCmd
	{
	   	private CTIMEDEVENTSCHECK _TIMEDEVENTSCHECK = new CTIMEDEVENTSCHECK(); 
		public CTIMEDEVENTSCHECKCmd()
		{
			SetDefaultValues();
		}
		/// <summary>
		/// this() sets defaults and Id 1 first. SetValues then replaces the wrapped object with a
		/// copy of the source's, so the copied Id is the one kept.
		/// </summary>
		public CTIMEDEVENTSCHECKCmd(CTIMEDEVENTSCHECKCmd timedeventscheckcmd) : this()
		{
			SetValues(timedeventscheckcmd);
		}
		//Destructor
		~CTIMEDEVENTSCHECKCmd()
		{

		}

		#region Properties
		#region Parameters

		/// <summary>
		/// The setter stores the reference as given, so the caller and this command share one
		/// object.
		/// </summary>
		public CTIMEDEVENTSCHECK TIMEDEVENTSCHECK {
			get
			{
				return _TIMEDEVENTSCHECK;
			}
			set
			{
				_TIMEDEVENTSCHECK = value;
			}
		}
		#endregion
		#endregion

		#region General Methods
		public virtual void SetDefaultValues()
		{
			TIMEDEVENTSCHECK.SetDefaultValues();
			TIMEDEVENTSCHECK.Id = 1; 
			
		}

		public void SetValues(CTIMEDEVENTSCHECKCmd timedeventscheckcmd)
		{
			// Builds a fresh copy, not the source's reference. PropertyChanged handlers on the old
			// wrapped object are not moved to the new one.
			TIMEDEVENTSCHECK = new CTIMEDEVENTSCHECK(timedeventscheckcmd.TIMEDEVENTSCHECK);
		}

		public override bool Equals(object other)
		{
			return other is CTIMEDEVENTSCHECKCmd &&
				   _TIMEDEVENTSCHECK.Equals(((CTIMEDEVENTSCHECKCmd)other)._TIMEDEVENTSCHECK);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return true;
		}
		#endregion

		#region Packet Methods
		/// <summary>
		/// Serializes the wrapped object and places those bytes as the payload of a type-55 packet.
		/// The packet length is computed after the copy.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.SPayload tempPayload;
			uint currentIndex = 0;
			uint payloadLength = 0;

			C1Packet.InitPacket(out packet, 55, 2);

			_TIMEDEVENTSCHECK.GetPayloadData(out tempPayload);
			payloadLength = tempPayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadLength];
			C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, currentIndex);
			currentIndex += tempPayload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			C1Packet.SPayload tempPayload;
			uint currentIndex = 0;
			// Parses the wrapped object's payload from offset 0 and passes it on with Id
			// overwritten and per-property events on.
			if (packet.Payload.Header.PayloadType == 55)
			{
				try
				{
					tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentIndex);
					TIMEDEVENTSCHECK.SetPayloadData(tempPayload, false, true);
				}
				catch
				{
					success = false;
				}
			}
			else
			{
				success = false; 
			}
			return success;
		}
		#endregion

		#region EPA Methods
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 55.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_TIMEDEVENTSCHECK.GetEPAPayloadLength(ref payloadLength);
		}

		/// <summary>
		/// Starts from an empty string, so the result holds only this command's fields.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = string.Empty; 
			_TIMEDEVENTSCHECK.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_TIMEDEVENTSCHECK.SetEPACommandPayload(payload);
		}

		#endregion

		#region Validation Methods
		public bool TIMEDEVENTSCHECKEquals(CTIMEDEVENTSCHECK other)
		{
			return _TIMEDEVENTSCHECK.Equals(other);
		}
		#endregion	
	}

}
