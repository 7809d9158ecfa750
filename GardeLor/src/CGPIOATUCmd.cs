using System;
using System.Collections.Generic;
using System.Linq;
using static GardeLor.C1Packet;

namespace GardeLor
{
	/// <summary>
	/// Command type 27. It wraps one CGPIOATU and carries its type-82 payload as the packet body.
	/// </summary>
	public class CGPIOATUCmd
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so SetDefaultValues always has
        /// an object to reset.
        /// </summary>
        private CGPIOATU _GPIOATU = new CGPIOATU();

        /// <summary>
        /// Default constructor.  Sets default values.
        /// </summary>
        public CGPIOATUCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.  Default values are set and
        /// then the values of the member variables are
        /// set using values from the parameter object.
        /// </summary>
        /// <param name="gpioatucmd">the reference used to initialize this instance.</param>
        public CGPIOATUCmd(CGPIOATUCmd gpioatucmd)
            : this()
        {
            SetValues(gpioatucmd);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CGPIOATUCmd()
        {
        }

        public CGPIOATU GPIOATU
        {
            get
            {
                return _GPIOATU;
            }
            set
            {
                // Stores the reference without copying, so the caller and this command share one
                // object.
                _GPIOATU = value;
            }
        }
       
        /// <summary>
        /// Sets all of the member variables to the default value
        /// defined for each one.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            // Resets the existing inner object in place. Handlers attached to it see the
            // default-value events.
            GPIOATU.SetDefaultValues(); //constructors are called when declared.  Reset values.
            // The command's default ID is 1, overriding the inner object's own default of 0.
            GPIOATU.ID = 1;
        }

        /// <summary>
        /// This method sets the member variable to the values specified
        /// in the given parameter.  The method will verify that the object
        /// is valid, but will not wait until all of the member variables
        /// are set before doing the verification.  
        /// </summary>
        /// <param name="gpioatucmd">the reference used to initialize this instance.</param>
        public void SetValues(CGPIOATUCmd gpioatucmd)
        {
            // Builds a new inner object so the two commands never share one. Handlers attached to
            // the old inner object get no events from the new one.
            GPIOATU = new CGPIOATU(gpioatucmd.GPIOATU);
        }

        /// <summary>
        /// Compares the member variables of two instances and determines if
        /// they are equivalent.
        /// </summary>
        /// <param name="other">the reference to compare with this instance.</param>
        /// <returns>TRUE, if the values are the same.</returns>
        override public bool Equals(object other)
        {
            // Equality is delegated to the inner object's field comparison.
            return (other is CGPIOATUCmd) &&
                (_GPIOATU.Equals(((CGPIOATUCmd)other)._GPIOATU));
        }

        /// <summary>
        /// Default hash code function.
        /// </summary>
        /// <returns>Hash code.</returns>
        override public int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Verifies that all of the member variables are currently valid.
        /// </summary>
        /// <returns>TRUE, if there are no invalid member variables.</returns>
        virtual public bool IsValid()
        {
            // Always returns true; no field is checked here.
            bool isvalid = true;
            //GPIOATU smart server properties are validated prior to sending.
            return isvalid;
        }

        /// <summary>
        /// This method will convert the member variables to a byte data payload type.
        /// The byte data payload type is useful for serialization and endian
        /// conversion.
        /// </summary>
        /// <returns>The packet holding the payload.</returns>
        virtual public SPacket GetPacketData()
        {
            //Create packet structure.
            SPacket packet;
            // Packet type 27 must match the check in SetPacketData and GetEPACommandTypeString.
            C1Packet.InitPacket(out packet, 27, 3); 

            //preload values to be copied into packet buffer.
            SPayload GPIOATU_payload;
            _GPIOATU.GetPayloadData(out GPIOATU_payload);

            uint nextByteToBeFilled = 0;
            // The packet body is exactly the serialized inner payload, with nothing before or
            // after it.
            uint lengthNeeded = GPIOATU_payload.Header.PayloadLength;

            packet.Payload.Payload = new byte[lengthNeeded];

            //GPIOATU
            PayloadToByteArray(GPIOATU_payload).CopyTo(packet.Payload.Payload, nextByteToBeFilled);
            nextByteToBeFilled += GPIOATU_payload.Header.PayloadLength;

            CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// This method will convert the byte data payload type into the member variables.
        /// The byte data payload type is useful for serialization and endian
        /// conversion.
        /// </summary>
        /// <param name="packet">A packet holding the byte data payload.</param>
        /// <returns>TRUE, if the payload is in a valid state and the conversion was a success.</returns>
        virtual public bool SetPacketData(SPacket packet)
        {
            bool ret = true;
            // The inner payload is read from offset 0. Its own type-82 check applies separately
            // inside SetPayloadData.
            if (packet.Payload.Header.PayloadType == 27)
            {
                try
                {
                    uint nextByteToBeRead = 0;

                    SPayload GPIOATU_payload = ByteArrayToPayload(packet.Payload.Payload, ref nextByteToBeRead);
                    // Default arguments apply: the ID is overwritten and each field raises its own
                    // event.
                    GPIOATU.SetPayloadData(GPIOATU_payload);
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// This method gets the command type (27 decimal).
        /// </summary>
        /// <param name="commandType">command type.</param>
        virtual public void GetEPACommandTypeString(ref string commandType)
        {
            // Must stay equal to the packet type used in GetPacketData.
            commandType = 27.ToString();
        }

        /// <summary>
        /// This method gets payload length.
        /// </summary>
        /// <param name="payloadLength">payload length in packet.</param>
        virtual public void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Reports the inner object's length, which is 4.
            _GPIOATU.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// This method decodes Command Payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because the inner call appends to the string.
            payload = string.Empty;
            _GPIOATU.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// This method encodes Command Payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        virtual public void SetEPACommandPayload(string payload)
        {
            _GPIOATU.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// This is a special command used by the system clently to ensure the smart server
        /// is not acting on ouf of date values.  It is not for GUI implementation.
        /// </summary>
        /// <param name="other">the reference to compare with this instance.</param>
        /// <returns>TRUE, if the values are the same.</returns>
        public bool GPIOATUEquals(CGPIOATU other)
        {
            // Returns false for null, because the inner Equals requires a CGPIOATU.
            return _GPIOATU.Equals(other);
        }
    }
}
