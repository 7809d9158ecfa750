using System.Net;
using System.Net.NetworkInformation;

namespace LocatorUtils
{
	public static class IPHelper
	{
		public static bool IsInSameNetworkAs(this IPAddress remoteAddress, IPAddress localAddress)
		{
			byte[] rAddr = remoteAddress.GetAddressBytes();
			byte[] lAddr = localAddress.GetAddressBytes();

			// for IpV4
			if (rAddr[0] != lAddr[0]) return false;
			if (rAddr[1] != lAddr[1]) return false;
			if (rAddr[2] != lAddr[2]) return false;

			// while not safe, the validated use case is that the device to read from is on the same subnet

			return true;
		}

		public static bool AttemptPing(this IPAddress ip)
		{
			Ping pingSender = new Ping();
			PingOptions options = new PingOptions();
			options.DontFragment = true;

			string data = "marlow";
			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);
			// A reply later than 120 ms gives a non-Success status, and the method returns false
			// rather than throwing.
			int timeout = 120; // Wait 120 milliseconds for a reply.
			return (pingSender.Send(ip, timeout, buffer, options).Status == IPStatus.Success);
		}
	}
}
