using System;
using System.Collections.Generic;
using System.Linq;
using static GardeLor.C1Packet;

namespace GardeLor
{
	/// <summary>
	/// Command type 22. It wraps one CGPIO and carries its payload as the packet body.
	/// </summary>
	public class CGPIOCmd
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so SetDefaultValues always has
        /// an object to reset.
        /// </summary>
        private CGPIO _GPIO = new CGPIO();

        /// <summary>
        /// Default constructor.  Sets default values.
        /// </summary>
        public CGPIOCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.  Default values are set and
        /// then the values of the member variables are
        /// set using values from the parameter object.
        /// </summary>
        /// <param name="gpiocmd">the reference used to initialize this instance.</param>
        public CGPIOCmd(CGPIOCmd gpiocmd)
            : this()
        {
            SetValues(gpiocmd);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CGPIOCmd()
        {
        }

        public CGPIO GPIO
        {
            get
            {
                return _GPIO;
            }
            set
            {
                // Stores the reference without copying, so the caller and this command share one
                // object.
                _GPIO = value;
            }
        }
       
        /// <summary>
        /// Sets all of the member variables to the default value
        /// defined for each one.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            // Resets the existing inner object in place rather than replacing it.
            GPIO.SetDefaultValues(); //constructors are called when declared.  Reset values.
            // The command's default ID is 1, set after the inner reset so it is not overwritten.
            GPIO.ID = 1;
        }

        /// <summary>
        /// This method sets the member variable to the values specified
        /// in the given parameter.  The method will verify that the object
        /// is valid, but will not wait until all of the member variables
        /// are set before doing the verification.  
        /// </summary>
        /// <param name="gpiocmd">the reference used to initialize this instance.</param>
        public void SetValues(CGPIOCmd gpiocmd)
        {
            // Builds a new CGPIO from the source's, so the two commands never share one inner
            // object. Handlers attached to the old one are left behind.
            GPIO = new CGPIO(gpiocmd.GPIO);
        }

        /// <summary>
        /// Compares the member variables of two instances and determines if
        /// they are equivalent.
        /// </summary>
        /// <param name="other">the reference to compare with this instance.</param>
        /// <returns>TRUE, if the values are the same.</returns>
        override public bool Equals(object other)
        {
            // Equality is delegated to CGPIO.Equals on the two inner objects.
            return (other is CGPIOCmd) &&
                (_GPIO.Equals(((CGPIOCmd)other)._GPIO));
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
            //GPIO smart server properties are validated prior to sending.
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
            // Packet type 22 must match the check in SetPacketData and GetEPACommandTypeString.
            C1Packet.InitPacket(out packet, 22, 3); 

            //preload values to be copied into packet buffer.
            SPayload GPIO_payload;
            _GPIO.GetPayloadData(out GPIO_payload);

            uint nextByteToBeFilled = 0;
            // The packet body is exactly the serialized inner payload, with nothing before or
            // after it.
            uint lengthNeeded = GPIO_payload.Header.PayloadLength;

            packet.Payload.Payload = new byte[lengthNeeded];

            //GPIO
            PayloadToByteArray(GPIO_payload).CopyTo(packet.Payload.Payload, nextByteToBeFilled);
            nextByteToBeFilled += GPIO_payload.Header.PayloadLength;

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
            // Any other packet type returns false without reading the payload.
            if (packet.Payload.Header.PayloadType == 22)
            {
                try
                {
                    uint nextByteToBeRead = 0;

                    // The inner payload is read starting at offset 0 of the packet body.
                    SPayload GPIO_payload = ByteArrayToPayload(packet.Payload.Payload, ref nextByteToBeRead);
                    GPIO.SetPayloadData(GPIO_payload);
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
        /// This method gets the command type (22 decimal).
        /// </summary>
        /// <param name="commandType">command type.</param>
        virtual public void GetEPACommandTypeString(ref string commandType)
        {
            // Must stay equal to the packet type used in GetPacketData.
            commandType = 22.ToString();
        }

        /// <summary>
        /// This method gets payload length.
        /// </summary>
        /// <param name="payloadLength">payload length in packet.</param>
        virtual public void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GPIO.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// This method decodes Command Payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the inner call starts from an empty string.
            payload = string.Empty;
            _GPIO.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// This method encodes Command Payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        virtual public void SetEPACommandPayload(string payload)
        {
            _GPIO.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// This is a special command used by the system clently to ensure the smart server
        /// is not acting on ouf of date values.  It is not for GUI implementation.
        /// </summary>
        /// <param name="other">the reference to compare with this instance.</param>
        /// <returns>TRUE, if the values are the same.</returns>
        public bool GPIOEquals(CGPIO other)
        {
            return _GPIO.Equals(other);
        }
    }
}
