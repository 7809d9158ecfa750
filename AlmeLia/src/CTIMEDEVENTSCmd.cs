/*
 * Wraps one CTIMEDEVENTS as command type 30, following the same pattern as the type-55 command.
 * The packet and EPA methods pass the field work to the wrapped object and add only the outer
 * packet and the command type. A new command starts from the object's defaults with ID set to 1.
 * Copying builds a new wrapped object through CTIMEDEVENTS's constructor that takes an instance.
 */
using System;
using System.Collections.Generic;

namespace AlmeLia
{
	public class CTIMEDEVENTSCmd
	{
	   	private CTIMEDEVENTS _TIMEDEVENTS = new CTIMEDEVENTS(); 
		public CTIMEDEVENTSCmd()
		{
			SetDefaultValues();
		}
		/// <summary>
		/// After this() applies defaults, SetValues swaps in a new CTIMEDEVENTS built from the
		/// source's, so this command does not hold the source's reference.
		/// </summary>
		public CTIMEDEVENTSCmd(CTIMEDEVENTSCmd timedeventscmd) : this()
		{
			SetValues(timedeventscmd);
		}
		//Destructor
		~CTIMEDEVENTSCmd()
		{

		}

		#region Properties
		#region Parameters

		/// <summary>
		/// Assigning stores the reference directly; no copy is made.
		/// </summary>
		public CTIMEDEVENTS TIMEDEVENTS {
			get
			{
				return _TIMEDEVENTS;
			}
			set
			{
				_TIMEDEVENTS = value;
			}
		}
		#endregion
		#endregion

		#region General Methods
		public virtual void SetDefaultValues()
		{
			TIMEDEVENTS.SetDefaultValues();
			TIMEDEVENTS.ID = 1; 
			
		}

		public void SetValues(CTIMEDEVENTSCmd timedeventscmd)
		{
			TIMEDEVENTS = new CTIMEDEVENTS(timedeventscmd.TIMEDEVENTS);
		}

		public override bool Equals(object other)
		{
			return other is CTIMEDEVENTSCmd &&
				   _TIMEDEVENTS.Equals(((CTIMEDEVENTSCmd)other)._TIMEDEVENTS);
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
		/// Places the wrapped object's serialized payload inside a type-30 packet, and computes the
		/// packet length last.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.SPayload tempPayload;
			uint currentIndex = 0;
			uint payloadLength = 0;

			C1Packet.InitPacket(out packet, 30, 2);

			_TIMEDEVENTS.GetPayloadData(out tempPayload);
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
			// Accepts only type 30. The nested payload is parsed from offset 0 and passed on with
			// isCopy false and notifications on.
			if (packet.Payload.Header.PayloadType == 30)
			{
				try
				{
					tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentIndex);
					TIMEDEVENTS.SetPayloadData(tempPayload, false, true);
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
			commandType = 30.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_TIMEDEVENTS.GetEPAPayloadLength(ref payloadLength);
		}

		/// <summary>
		/// Starts from an empty string, so the result holds only what the wrapped object writes.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = string.Empty; 
			_TIMEDEVENTS.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_TIMEDEVENTS.SetEPACommandPayload(payload);
		}

		#endregion

		#region Validation Methods
		public bool TIMEDEVENTSEquals(CTIMEDEVENTS other)
		{
			return _TIMEDEVENTS.Equals(other);
		}
		#endregion	
	}

}
