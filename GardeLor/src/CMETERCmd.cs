using System;
using System.Collections.Generic;
using System.Linq;


namespace GardeLor
{
	/// <summary>
	/// Command wrapper for one CMETER: packet type 37 around payload type 92, plus the serial
	/// command string.
	/// </summary>
	public class CMETERCmd
	{
		#region PRIVATE GLOBAL VARIABLES
		/******************************************************************************/
		/* PRIVATE GLOBAL VARIABLES                                                   */
		/******************************************************************************/
		private CMETER _METER = new CMETER();
		#endregion // PRIVATE GLOBAL VARIABLES


		#region CONSTRUCTORS/DESTRUCTOR
		/*****************************************************************************/
		/***** CONSTRUCTORS/DESTRUCTOR ***********************************************/
		/*****************************************************************************/
		public CMETERCmd()
		{
			// Init Params
			SetDefaultValues();
		}
		/// <summary>
		/// Deep copy: SetValues builds a new CMETER instead of sharing the source's instance.
		/// </summary>
		public CMETERCmd(CMETERCmd metercmd): this()
		{
			SetValues(metercmd);
		}
		~CMETERCmd()
		{
		}
		#endregion // CONSTRUCTORS/DESTRUCTOR


		#region PUBLIC PROPERTIES
		/*****************************************************************************/
		/***** PUBLIC PROPERTIES *****************************************************/
		/*****************************************************************************/
		public CMETER METER { get { return _METER; } 
													set { 
																// Stores the given reference without copying, so
																// later changes to that object show here. A null is
																// stored as given.
																_METER = value; 
														} }
		#endregion // PUBLIC PROPERTIES


		#region PUBLIC METHODS
		/*****************************************************************************/
		/***** PUBLIC METHODS ********************************************************/
		/*****************************************************************************/

		/// <summary>
		/// Sets all parameters to defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			METER.SetDefaultValues();
			// Set after SetDefaultValues, which resets ID to 0. A command therefore defaults to ID
			// 1.
			METER.ID = 1;
		}


		/// <summary>
		/// Set parameter defaults with another CMETERCmd class values.
		/// </summary>
		public void SetValues(CMETERCmd metercmd)
		{
			// A new CMETER, so editing the copy never changes metercmd.
			METER = new CMETER(metercmd.METER);
		}


		/// <summary>
		/// Compares another CMETERCmd class to this one.
		/// </summary>
		public override bool Equals(object other)
		{
			// Equal when the wrapped meters are equal by value, ID included.
			return (other is CMETERCmd &&
							(this._METER.Equals((other as CMETERCmd)._METER)));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		/// <summary>
		/// Checks values for this object instance to see if they are valid.
		/// </summary>
		public virtual bool IsValid()
		{
			return (true);
		}


		/// <summary>
		/// Generates the payload for this object without index or array information.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			// 37 is the packet payload type that SetPacketData checks for.
			C1Packet.InitPacket(out packet, 37, 3);

			/* Create the payload. */
			C1Packet.SPayload payload;
			// The inner payload carries type 92 and is copied whole as this packet's payload.
			METER.GetPayloadData(out payload);

			/* Write out the payload. */
			uint payloadOffset = 0;
			uint payloadLength = payload.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadLength];

			C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, (int)payloadOffset); 
			payloadOffset += payload.Header.PayloadLength;

			// Runs after the payload bytes are in place.
			C1Packet.CalculatePacketLength(ref packet);

			return (packet);
		}


		/// <summary>
		/// Reads the payload into this object without index and array information.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool status = true;

			/* Check payload type.*/
			if (packet.Payload.Header.PayloadType == 37)
			{
				try
				{
					uint payloadOffset = 0;
					C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadOffset);
					// Uses the default isCopy = false, so the ID in the packet replaces this
					// meter's ID.
					METER.SetPayloadData(payload);
				}
				catch
				{
					status = false;
				}
			}
			else
			{
				status = false;
			}

			return (status);
		}


		/// <summary>
		/// Get Command Type.
		/// </summary>
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = String.Format("{0}", 37);
		}


		/// <summary>
		/// Gets the maximum size of the command payload.
		/// </summary>
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_METER.GetEPAPayloadLength(ref payloadLength);
		}


		/// <summary>
		/// Gets the payload in serial string format used to send and receive serial commands.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because CMETER.GetEPACommandPayload appends to the string.
			payload = string.Empty;
			_METER.GetEPACommandPayload(ref payload);
		}
		/// <summary>
		/// Sets the state of this class from a serial command string.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			_METER.SetEPACommandPayload(payload);
		}

		public bool METEREquals(CMETER other)
		{
			return this._METER.Equals(other);
		}
		#endregion // PUBLIC METHODS
	};
}
