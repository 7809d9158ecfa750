using System.Linq;
using System.Configuration;

namespace LocatorUtils.ConfigSections
{
	///<summary>
	/// Specializes the core ConfigurationSection class to provide custom settings
	/// for various CDataTunnel options.
	///</summary>
	public class CDataTunnelSettings : ConfigurationSection
	{
		///<summary>
		/// Construction disallowed outside this class
		///</summary>
		private CDataTunnelSettings()
		{	}

		///<summary>
		/// Outputs EPA commands as they are decoded in HandleReceivedMsgQueue into the log
		///</summary>
		[ConfigurationProperty("LogEPACommands", DefaultValue="false")]
		public bool LogEPACommands
		{
			// The string key must match the ConfigurationProperty name exactly; a mismatch makes
			// the indexer return null and the cast throw.
			get { return (bool)this["LogEPACommands"]; }
			set { this["LogEPACommands"] = value; }
		}

		///<summary>
		/// Writes entries to the log when the RecvRawMsgSriptQueue and other queues are manipulated
		///</summary>
		[ConfigurationProperty("LogQueueOperations", DefaultValue="false")]
		public bool LogQueueOperations
		{
			get { return (bool)this["LogQueueOperations"]; }
			set { this["LogQueueOperations"] = value; }
		}

		///<summary>
		/// Defines the interval at which heartbeats are sent.
		///</summary>
		[ConfigurationProperty("CDTHeartBeatInterval", DefaultValue="2000")]
		[IntegerValidator(ExcludeRange=false, MaxValue=int.MaxValue, MinValue=2000)]
		public int CDTHeartBeatInterval
		{
			// Values below 2000 fail the IntegerValidator when the section is read, so the
			// interval can never be shorter than the default.
			get { return (int)this["CDTHeartBeatInterval"]; }
			set { this["CDTHeartBeatInterval"] = value; }
		}

		///<summary>
		///	Defines the length of a particular message tranfer at which in will be broken up into smaller
		///pieces in TransmitterThread. This keeps the queues from being overly impacted by lengthy MCAR PC Exports
		///</summary>
		[ConfigurationProperty("CDTSplitQueueThreshold", DefaultValue="10")]
		public int CDTSplitQueueThreshold
		{
			// No validator is applied here, so zero or negative values from the configuration file
			// are accepted as they stand.
			get { return (int)this["CDTSplitQueueThreshold"]; }
			set { this["CDTSplitQueueThreshold"] = value; }
		}

		///<summary>
		/// Defines the queue size of the PriorityRcvQueue at which other queues will be skippad
		///and transmissions will suspended
		///</summary>
		[ConfigurationProperty("CDTRecvQueuePriorityThreshold", DefaultValue="30")]
		public int CDTRecvQueuePriorityThreshold
		{
			// Like the split threshold, this value carries no range check; any int from the
			// configuration file is returned.
			get { return (int)this["CDTRecvQueuePriorityThreshold"]; }
			set { this["CDTRecvQueuePriorityThreshold"] = value; }
		}

		///<summary>
		/// Writes a summary of any non-null message residing after framing occurs and has been transferred into the RecvRawMsgScriptQueue
		///</summary>
		[ConfigurationProperty("DumpMsgFraming", DefaultValue="false")]
		public bool CDTDumpMsgFraming
		{
			// The property is named CDTDumpMsgFraming but the stored key is DumpMsgFraming; the
			// configuration file must use the key, not the property name.
			get { return (bool)this["DumpMsgFraming"]; }
			set { this["DumpMsgFraming"] = value; }
		}

		///<summary>
		/// Defines whether or not unknown messages (neither EPA nor Legacy) are handled by ProcessReceivedData
		///</summary>
		[ConfigurationProperty("ProcessUnknownMsgs", DefaultValue="false")]
		public bool CDTProcessUnknownMsgs
		{
			// The configuration attribute is ProcessUnknownMsgs, without the CDT prefix the
			// property name carries.
			get{ return (bool)this["ProcessUnknownMsgs"]; }
			set{ this["ProcessUnknownMsgs"] = value; }
		}

		///<summary>
		/// Writes heartebat messages into the log.  Generates a lot of messages.
		/// Really only useful during serious debugging.
		///</summary>
		[ConfigurationProperty("LogHeartbeat", DefaultValue="false")]
		public bool LogHeartbeat
		{
			get { return (bool)this["LogHeartbeat"]; }
			set { this["LogHeartbeat"] = value; }
		}
	}
}
