/*
 * Wraps one download-settings object as a command that converts to and from binary packets and
 * string fields. A new command resets the settings to defaults with ID 1, and the copy constructor
 * then replaces them with a new settings object built from the source's. GetPacketData serializes
 * the settings into a single-payload packet. SetPacketData decodes one back into the same held
 * settings object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CDNLOAD = AlmeLia.DownloadSettings;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    #region 'CDNLOAD Command' class, AUTOMATICALLY generated from : 'commandImplement' 
	public class CDNLOADCmd
	{
		private CDNLOAD _DNLOAD = new CDNLOAD();


		#region Constructors, Deconstructor
		//Public constructor.
		public CDNLOADCmd()
		{
			// Runs before any copy in the copy constructor, so copied values always overwrite
			// these defaults.
			SetDefaultValues();
		}

		//Copy constructor
		public CDNLOADCmd(CDNLOADCmd dnloadcmd)
			:
			this()
		{
			SetValues(dnloadcmd);
		}

		//Destructor
		~CDNLOADCmd()
		{
		}
		#endregion

		#region Public Properties
        public CDNLOAD DNLOAD
		{
			get { return _DNLOAD; }
			set { _DNLOAD = value; }
		}
		#endregion
		#region Public Functions
		public virtual void SetDefaultValues()
		{
			DNLOAD.SetDefaultValues();
			// Set after the defaults, so this ID wins over whatever SetDefaultValues chose.
			DNLOAD.ID = 1;
		}

		public void SetValues(CDNLOADCmd dnloadcmd)
		{
			// Builds a new settings object from the source's, so the two commands never share one
			// instance.
			DNLOAD = new CDNLOAD(dnloadcmd.DNLOAD);
		}

		public override bool Equals(object other)
		{
			return (other is CDNLOADCmd) &&

			this._DNLOAD.Equals(((CDNLOADCmd)other)._DNLOAD);
		}


		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (true);
		}


		public virtual C1Packet.SPacket GetPacketData()
		{
			// init empty packet
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.DNLOADCmd, 1);

			// set payload types
			C1Packet.SPayload dnloadPayload;
			
			_DNLOAD.GetPayloadData(out dnloadPayload);

			// create the payload
			uint location = 0;
			uint length = dnloadPayload.Header.PayloadLength;

			// The buffer is sized from the header length, so a serialized payload longer than that
			// makes CopyTo throw.
			packet.Payload.Payload = new byte[length];
			C1Packet.PayloadToByteArray(dnloadPayload).CopyTo(packet.Payload.Payload, location);
			location += dnloadPayload.Header.PayloadLength;

			// calculate the packets size
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			// Packets of any other type return false and leave the settings untouched.
			if(packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.DNLOADCmd)
			{

				try
				{
					uint location = 0;
					C1Packet.SPayload dnloadPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload,ref location);

					_DNLOAD.SetPayloadData(dnloadPayload,false,true); //this function assumes data does not have a payload header.
				}
				catch { success = false; }
			}
			else
			{
				success = false;
			}
			return success;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Yields the enum's numeric byte value as a decimal string, not its name.
			commandType = ((byte)(Constants.EPayloadType.DNLOADCmd)).ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_DNLOAD.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first so the result never keeps the caller's earlier text.
			payload = string.Empty;
			_DNLOAD.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_DNLOAD.SetEPACommandPayload(payload);
		}

		#region Methods allowing me to determine equality of a nested type

		public bool DNLOADEquals(CDNLOAD other)
		{
			return _DNLOAD.Equals(other);
		}

		#endregion
		#endregion
	}
    #endregion
}
