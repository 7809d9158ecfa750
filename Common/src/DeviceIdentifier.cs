using System.Net;

namespace Common
{
    /// <summary>
    /// Class to identify a device connected in the RA Lite program.
    /// It has a serial number plus an IP address (if that number is not all zero), in case there are two devices with the same serial number
    /// (this shouldn't be possible, but in case it is.)
    /// </summary>
    public class DeviceIdentifier
    {
        public DeviceIdentifier(string serialNumber)
        {
            SerialNumber = serialNumber;
            IPAddress = new IPAddress(0);
        }

        public DeviceIdentifier(ushort deviceType, string serialNumber, IPAddress ipAddress)
        {
            DeviceType = deviceType;
            SerialNumber = serialNumber;
            IPAddress = ipAddress;
        }

        public string SerialNumber { get; private set; }
        public IPAddress IPAddress { get; private set; }
        public ushort DeviceType { get; private set; }

        /// <summary>
        /// IPAddress is null only when the second constructor was given null; the text is "serial
        /// address".
        /// </summary>
        public override string ToString()
        {
            if (IPAddress != null)
                return string.Format("{0} {1}", SerialNumber, IPAddress.ToString());
            else
                return SerialNumber;
        }

        /// <summary>
        /// Equality and hash use the serial number alone, with ordinal comparison, so the same
        /// serial number at two addresses counts as equal. Other types fall back to reference
        /// equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dId = obj as DeviceIdentifier;
            if (dId != null)
            {
                return SerialNumber == dId.SerialNumber;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return SerialNumber != null ? SerialNumber.GetHashCode() : 0;
        }
    }
}
