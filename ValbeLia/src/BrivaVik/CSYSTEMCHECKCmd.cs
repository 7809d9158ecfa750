using System;
using System.Collections.Generic;
using System.Linq;

using CSYSTEMCHECK = AlmeLia.CSYSTEMCHECK;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    /// <summary>
    /// table SYSTEMCHECKCmd {
    /// 	SYSTEMCHECK: SYSTEMCHECK;
    /// } 
    /// </summary>
    public class CSYSTEMCHECKCmd
    {
        #region CSYSTEMCHECKCmd members

        #region Data Members

        /// <summary>
        /// Represents the system check EPA command.
        /// </summary>
        private CSYSTEMCHECK _SYSTEMCHECK = new CSYSTEMCHECK();

        #endregion

        #region Constructor
        /// <summary>
        /// Initialize the command data and set the default values.
        /// </summary>
        public CSYSTEMCHECKCmd()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor that will also initial the command data with the given values.
        /// </summary>
        /// <param name="systemcheckcmd">System check communication command.</param>
        public CSYSTEMCHECKCmd(CSYSTEMCHECKCmd systemcheckcmd)
            : this()
        {
            // The default constructor runs first, so fields are defaulted before the copy replaces
            // them.
            SetValues(systemcheckcmd);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CSYSTEMCHECKCmd()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets system check communication command.
        /// </summary>
        public CSYSTEMCHECK SYSTEMCHECK { get { return _SYSTEMCHECK; } set { _SYSTEMCHECK = value; } }



        #endregion

        #region Member Functions

        /// <summary>
        /// Sets all the values to their default values. TABLE SYSTEMCHECKCmd
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //TABLE SYSTEMCHECK

            SYSTEMCHECK.SetDefaultValues();
            // The ID is forced to 1 after the defaults are applied, overriding whatever
            // SetDefaultValues put there.
            SYSTEMCHECK.ID = 1;

        }

        /// <summary>
        /// Sets all the values to the ones passed through systemcheckcmd (copy).
        /// </summary>
        /// <param name="systemcheckcmd">System check communication data type.</param>
        public void SetValues(CSYSTEMCHECKCmd systemcheckcmd)
        {
            // A new CSYSTEMCHECK is built from the source's data, so this command never shares
            // that instance with the source; a null source or null SYSTEMCHECK throws here.
            SYSTEMCHECK = new CSYSTEMCHECK(systemcheckcmd.SYSTEMCHECK);
        }

        /// <summary>
        /// Checks whether the given object is a system check command with equal data.
        /// </summary>
        /// <param name="other">Object to be used to compare for equality.</param>
        /// <returns>True if the objects are equal, false otherwise.</returns>
        public override bool Equals(object other)
        {
            // Equality depends only on the contained system check data, not on object identity.
            return (other is CSYSTEMCHECKCmd &&
                  _SYSTEMCHECK.Equals((object)((CSYSTEMCHECKCmd)other)._SYSTEMCHECK));

        }

        /// <summary>
        /// Gets the hash code of the object.
        /// </summary>
        /// <returns>The base object hash code.</returns>
        public override int GetHashCode()
        {
            // The hash code is identity-based while Equals compares data, so two equal commands
            // can hash differently; keep this in mind before using them as dictionary keys.
            return base.GetHashCode();
        }


        /// <summary>
        /// Performs a specific validation (range) check for various user settings related to this specific
        /// communication message.
        /// </summary>
        /// <returns>True for a successful validation check, false for a failed validation.</returns>
        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Gets the packet data - fills in the data portion of the packet for communication with EPA. TABLE SYSTEMCHECKCmd
        /// </summary>
        /// <returns>The packet data after reading or building the packet.</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 40 here must match the type checked in SetPacketData and returned by
            // GetEPACommandTypeString, or a built packet would not parse back into this command.
            C1Packet.InitPacket(out packet, 40, 1);

            C1Packet.SPayload payload1;

            //TABLE SYSTEMCHECK
            _SYSTEMCHECK.GetPayloadData(out payload1);
            Int32 numBytes = 0;
            Int32 payloadLen = (Int32)payload1.Header.PayloadLength;
            packet.Payload.Payload = new Byte[payloadLen];
            // The copy starts at offset 0 and the buffer is sized from the payload header, so this
            // assumes the serialized payload is exactly PayloadLength bytes; a longer array would
            // make CopyTo throw.
            C1Packet.PayloadToByteArray(payload1).CopyTo(packet.Payload.Payload, numBytes);
            numBytes += (Int32)payload1.Header.PayloadLength;




            // Must run after the payload buffer is filled, because the packet length is computed
            // from the payload now attached to the packet.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Sets the packet data - parses the data portion of the packet for communication with EPA. TABLE SYSTEMCHECKCmd
        /// </summary>
        /// <returns>True if able to perform the sets and false otherwise.</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool rc = true;

            // Packets of any other payload type are rejected without touching the current data.
            if (packet.Payload.Header.PayloadType == 40)
            {
                try
                {
                    //TABLE SYSTEMCHECK
                    UInt32 byteCount = 0;
                    // byteCount starts at 0, so parsing always begins at the first byte of the
                    // packet payload.
                    C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteCount);
                    // Any exception from parsing or setting is caught below and reported only as a
                    // false result, so the data may be partly updated when this returns false.
                    SYSTEMCHECK.SetPayloadData(payload1, false, true);

                }
                catch
                {
                    rc = false;
                }

                return rc;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the payload type and returns it as a string for EPA to comsume.
        /// </summary>
        /// <param name="commandType">EPA command type as a sting.</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Returned as text because the external system consumes the command type as a string.
            commandType=40.ToString();
        }

        /// <summary>
        /// Gets the payload length and return it as a string for EPA to consume.
        /// </summary>
        /// <param name="payloadLength">EPA payload length as a string.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _SYSTEMCHECK.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Gets the payload data and returns it as a string for EPA to consume.
        /// </summary>
        /// <param name="payload">EPA payload as a string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is cleared first so the result holds only what the system check data
            // writes.
            payload = string.Empty;
            _SYSTEMCHECK.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Given data from EPA, sets the corresponding values to the communnication values.
        /// </summary>
        /// <param name="payload">EPA data.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _SYSTEMCHECK.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Checks whether the system check data equals the given data.
        /// </summary>
        /// <param name="other">Object to be used to compare for equality.</param>
        /// <returns>True if the objects are equal, false otherwise.</returns>
        public Boolean SYSTEMCHECKEquals(CSYSTEMCHECK other)
        {
            return _SYSTEMCHECK.Equals((object)other);

        }



        #endregion

        #endregion
    }
}
