using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeLor
{
	/// <summary>
	/// Command wrapper that carries one CMFG inside a 0x1A packet.
	/// </summary>
	public class CMFGCmd
	{
		#region Properties
		public CMFG MFG 
		{
			get
			{
				return _MFG;
			}
			set
			{
				_MFG = value;
			}			
		}
		#endregion Properties

		#region Constructor and Destructor
		/// <summary>
		/// The _MFG field initializer runs before this body, so SetDefaultValues always finds an
		/// instance.
		/// </summary>
		public CMFGCmd()
		{
			SetDefaultValues();
		}

		public CMFGCmd(CMFGCmd	mfgcmd) : this()
		{
			SetValues(mfgcmd);
		}

		~CMFGCmd()
		{
		}
		#endregion Constructor and Destructor

		#region Public Methods
		#region General
		public virtual void SetDefaultValues()
  		{
			MFG.SetDefaultValues();
			// Commands default to ID 1, not CMFG's 0.
			MFG.ID = 0x1;
		}

		public void SetValues( CMFGCmd	mfgcmd )
		{
			// Replaces the instance with a copy, so two commands never share one CMFG. Handlers
			// attached to the old instance do not move to the new one.
			MFG = new CMFG(mfgcmd.MFG);
		}

		public override bool Equals(object other)
		{
			CMFGCmd mfgcmd_other = other as CMFGCmd;

			if(mfgcmd_other == null)
				return false;

		   if (!_MFG.Equals(mfgcmd_other._MFG))return false;
		   return true;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
  		{
			return true;
		}

		#endregion General

		#region Handling Packet Functions
		/// <summary>
		/// Wraps the serialized 0x51 payload as the body of a 0x1A packet.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			// Create a packet structure and intialize the header
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, 0x1A, 0x3);

			// Convert the MFG packet to a payload 
			C1Packet.SPayload MFGpayload;
			MFG.GetPayloadData(out MFGpayload);

			// Convert the payload structure to a byte array
			uint i = 0;
			uint totalStringSize = MFGpayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[totalStringSize];

			// Transfer the payload into the command packet.
			C1Packet.PayloadToByteArray(MFGpayload).CopyTo(packet.Payload.Payload, i);
			i += MFGpayload.Header.PayloadLength;

			// Calculate the total packet length
			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}
		
		/// <summary>
		/// Sets the packet.  For holding certain values, read the main set packet call.
		/// </summary>
		/// <param name="packet">The packet being used to fill this class' internals</param>
		/// <returns>True if successful, false if not.</returns>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool bReturn = true;

			// The else below pairs with this if; the whole try/catch is its single statement.
			// SetPayloadData runs with default arguments, so the ID comes from the packet and each
			// field raises its own event.
			if(packet.Payload.Header.PayloadType == 0x1A)
			try
			{
				uint i = 0;

				// Convert the byte array into a payload structure
				C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);

				// Convert the payload structure into the MFG packet 
				MFG.SetPayloadData(payload);
			}
			catch(Exception)
			{
				bReturn = false;
			}
			else
			{
				bReturn = false;
			}

			return bReturn;
		}
		#endregion Handling Packet Functions

		#region Handling Converting to/from EPA Command payload string
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// int.ToString gives the decimal text "26".
			commandType = (0x1A).ToString();
		}
		
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			MFG.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first, unlike CMFG.GetEPACommandPayload, which appends.
			payload = string.Empty;
			MFG.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			MFG.SetEPACommandPayload(payload);
		}
		#endregion Handling Converting to/from EPA Command payload string

		public bool MFGEquals(CMFG other)
		{
			return _MFG.Equals(other);
		}
		#endregion Public Methods
		#region Data Members
		CMFG _MFG = new CMFG();
		#endregion
	}
}
