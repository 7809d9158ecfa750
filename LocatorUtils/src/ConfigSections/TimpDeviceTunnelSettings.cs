using System.Configuration;

namespace LocatorUtils.ConfigSections
{
	///<summary>
	/// Specializes the core ConfigurationSection class to provide custom settings
	/// for TimpDeviceTunnel options.
	///</summary>
	public class TimpDeviceTunnelSettings : ConfigurationSection
	{
		///<summary>
		/// Construction disallowed outside this class
		///</summary>
		private TimpDeviceTunnelSettings()
		{ }

		///<summary>
		/// Writes the contents of the tcp buffers into the log
		///</summary>
		[ConfigurationProperty("LogTCPBuffers", DefaultValue = "false")]
		public bool LogTCPBuffers
		{
			// Unboxing to bool is valid because the attribute's default is a string the
			// configuration system converts to the property's bool type.
			get { return (bool)this["LogTCPBuffers"]; }
			set { this["LogTCPBuffers"] = value; }
		}

		///<summary>
		/// Writes out the contents of the message queues used to communicate with TcpTransport and 
		/// the CPP engine
		///</summary>
		[ConfigurationProperty("LogMessageQueues", DefaultValue = "false")]
		public bool LogMessageQueues
		{
			// Each flag reads and writes the same key, so a setter change is seen by later gets on
			// this instance.
			get { return (bool)this["LogMessageQueues"]; }
			set { this["LogMessageQueues"] = value; }
		}
	}
}
