/*
 * Holds one GPIO message setting (a decimal message length, a message string, a numeric ID and a
 * label) and converts it between in-memory properties, a binary payload and several
 * comma-separated text forms. Every property setter clamps or validates against the static limit
 * properties and silently keeps the old value when the check fails, so even deserialised data
 * passes through those rules. Binary data is produced by GetPayloadData and read back by
 * SetPayloadData using the same field order and offsets, while the EPA string methods give a text
 * form of the length and message. A second class wraps one configuration as a command packet and
 * hands payload and command text to it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

using static AlmeLia.C1Packet;

namespace AlmeLia
{
	public class GpioMessageConfig : INotifyPropertyChanged
	{
		/// <summary>
		/// Static metadata for the message length; the setter clamps to Min and Max, and
		/// IsValidGPIOATU_MSGL enforces the 0.010 step by checking thousandths in multiples of 10.
		/// </summary>
		public static decimal GPIOATU_MSGL_Max
		{
			get
			{
				return 9999.000M;
			}
		}

		public static decimal GPIOATU_MSGL_Min
		{
			get
			{
				return -999.000M;
			}
		}

		public static decimal GPIOATU_MSGL_Default
		{
			get
			{
				return 0.000M;
			}
		}

		public static decimal GPIOATU_MSGL_Increment
		{
			get
			{
				return 0.010M;
			}
		}

		public static byte GPIOATU_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool GPIOATU_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint GPIOATU_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string GPIOATU_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}

		public static uint GPIOATU_MSGL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint GPIOATU_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static uint GPIOATU_MSGL_PropertyID
		{
			get
			{
				return 1383;
			}
		}

		/// <summary>
		/// The message limits cap the string length: IsValidGPIOATU_MSG rejects strings longer than
		/// 8192 characters.
		/// </summary>
		public static uint GPIOATU_MSG_Max
		{
			get
			{
				return 8192;
			}
		}

		public static uint GPIOATU_MSG_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint GPIOATU_MSG_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint GPIOATU_MSG_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GPIOATU_MSG_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool GPIOATU_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint GPIOATU_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string GPIOATU_MSG_Description
		{
			get
			{
				return "Message";
			}
		}

		public static uint GPIOATU_MSG_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint GPIOATU_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint GPIOATU_MSG_PropertyID
		{
			get
			{
				return 1384;
			}
		}

		/// <summary>
		/// The ID setter clamps anything above ID_Max down to it; with an increment of 1 every
		/// value up to the maximum passes the step check.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 4294967040;
			}
		}

		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_Increment
		{
			get
			{
				return 0x1;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string ID_Description
		{
			get
			{
				return "";
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}

		/// <summary>
		/// Label_Max is used as a character limit: IsValidLabel rejects labels longer than 255
		/// characters.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255;
			}
		}

		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_Increment
		{
			get
			{
				return 0x1;
			}
		}

		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string Label_Description
		{
			get
			{
				return "";
			}
		}

		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		/// <summary>
		/// All four values live in this struct field, and every property reads and writes through
		/// it in place; Equals compares these raw fields rather than going through the getters.
		/// </summary>
		private GpioMessageValues _GPIOATU;
		/// <summary>
		/// Gates OnPropertyChanged; SetPayloadData clears it while loading so that one combined
		/// notification can replace the four per-property ones.
		/// </summary>
		private bool _SendNotification = true;
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct GpioMessageValues
		{
			public decimal MessageLength;
			public string GPIOATU_MSG;
			public uint ID;
			public string Label;
		};

		public decimal MessageLength
		{
			set
			{
				// Clamping runs before validation, so out-of-range input is stored as the nearest
				// limit, for example 12000 becomes 9999.000, while an in-range value off the 0.01
				// grid (such as 1.235) fails IsValidGPIOATU_MSGL and leaves the old value
				// untouched with no event.
				if (value > GpioMessageConfig.GPIOATU_MSGL_Max)
				{
				    value = GpioMessageConfig.GPIOATU_MSGL_Max;
				}
				if (value < GpioMessageConfig.GPIOATU_MSGL_Min)
				{
					value = GpioMessageConfig.GPIOATU_MSGL_Min;
				}
				if (IsValidGPIOATU_MSGL(value))
				{
					_GPIOATU.MessageLength = value;
					OnPropertyChanged("MessageLength");
				}
			}

			get
			{
				return _GPIOATU.MessageLength;
			}
		}

		public string GPIOATU_MSG
		{
			set
			{
				// A null or over-long string fails validation, so the previous message is kept and
				// no change is reported.
				var valueData = value;
				if (IsValidGPIOATU_MSG(valueData))
				{
					_GPIOATU.GPIOATU_MSG = valueData;
					OnPropertyChanged("GPIOATU_MSG");
				}
			}

			get
			{
				return _GPIOATU.GPIOATU_MSG;
			}
		}

		public uint ID
		{
			set
			{
				if (value > GpioMessageConfig.ID_Max)
				{
				    value = GpioMessageConfig.ID_Max;
				}
				if (value < GpioMessageConfig.ID_Min)
				{
				    value = GpioMessageConfig.ID_Min;
				}
				if (IsValidID(value))
				{
					_GPIOATU.ID = value;
					OnPropertyChanged("ID");
				}
			}

			get
			{
				return _GPIOATU.ID;
			}
		}

		public string Label
		{
			set
			{
				var valueData = value;
				if (IsValidLabel(valueData))
				{
					_GPIOATU.Label = valueData;
					OnPropertyChanged("Label");
				}
			}

			get
			{
				return _GPIOATU.Label;
			}
		}

		/// <summary>
	    ///  Default constructor.
	    /// </summary>
	    public GpioMessageConfig()
	    {
			// The struct starts with null strings; setting them to empty first means the getters
			// never return null, even if an override of the virtual SetDefaultValues leaves them
			// unset.
			_GPIOATU.GPIOATU_MSG = string.Empty;
			_GPIOATU.Label = string.Empty;
			SetDefaultValues();
	    }

	    /// <summary>
	    ///  Copy constructor.
	    /// </summary>
	    public GpioMessageConfig(GpioMessageConfig gpioatu) : this()
	    {
		    // Runs after the default constructor, and copies through the public setters, so the
		    // source's values are validated again rather than copied field by field.
		    SetValues(gpioatu);
	    }

	    /// <summary>
	    ///  Destructor.
	    /// </summary>
	    ~GpioMessageConfig()
	    {
	    }

	    /// <summary>
	    /// Set the default values.
	    /// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters as well, so each one raises PropertyChanged if a
			// subscriber is attached.
			MessageLength = GpioMessageConfig.GPIOATU_MSGL_Default;
			GPIOATU_MSG = "";
			ID = GpioMessageConfig.ID_Default;
			Label = "";
		}

		/// <summary>
		/// Copy values from a GpioMessageConfig.
		/// </summary>
	    public void SetValues(GpioMessageConfig gpioatu)
	    {
			MessageLength = gpioatu.MessageLength;
			GPIOATU_MSG = gpioatu.GPIOATU_MSG;
			ID = gpioatu.ID;
			Label = gpioatu.Label;
	    }

		/// <summary>
		/// Is this GpioMessageConfig equal to the other one?
		/// </summary>
		public override bool Equals(Object other)
		{
			// Strings are compared with ==, which in C# compares their contents ordinally, so two
			// separate instances with equal text count as equal.
			return other is GpioMessageConfig
				&& _GPIOATU.MessageLength == ((GpioMessageConfig)other)._GPIOATU.MessageLength
				&& _GPIOATU.GPIOATU_MSG == ((GpioMessageConfig)other)._GPIOATU.GPIOATU_MSG
				&& _GPIOATU.ID == ((GpioMessageConfig)other)._GPIOATU.ID
				&& _GPIOATU.Label == ((GpioMessageConfig)other)._GPIOATU.Label;
		}

		
		/// <summary>
		/// Get the hash code for this object.  Override the default implementation.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Is this GpioMessageConfig valid?
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidGPIOATU_MSGL(_GPIOATU.MessageLength)
				|| IsValidGPIOATU_MSG(_GPIOATU.GPIOATU_MSG)
				|| IsValidID(_GPIOATU.ID)
				|| IsValidLabel(_GPIOATU.Label);
		}
	
		/// <summary>
		/// Get the payload data
		/// </summary>
		public virtual bool GetPayloadData(out SPayload payload)
		{
			var success = true;
			// The payload is tagged with the GPIOATU data type, and SetPayloadData rejects any
			// payload whose type differs.
			InitPayload(out payload, (UInt16)Constants.EDataType.GPIOATU, 2);
			try
			{
				// The message and label are wrapped as nested string payloads whose header lengths
				// decide how far the write index moves.
				var subPayload0 = CreateStringPayload(_GPIOATU.GPIOATU_MSG, (ushort)0);
				var subPayload1 = CreateStringPayload(_GPIOATU.Label, (ushort)0);
				   
				// Create the payload array.
				uint payloadLength = (uint)sizeof(decimal)
					+ (uint)subPayload0.Header.PayloadLength 
					+ (uint)sizeof(uint) 
					+ (uint)subPayload1.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
	
				// Copy the message to the byte array.
				uint index = 0;
				Buffer.BlockCopy(BitConverter.GetBytes((float)_GPIOATU.MessageLength), 0, payload.Payload, (int)index, (int)(sizeof(float)));
				index += (uint)sizeof(decimal);
				Buffer.BlockCopy(PayloadToByteArray(subPayload0), 0, payload.Payload, (int)index, (int)(subPayload0.Header.PayloadLength));
				index += (uint)subPayload0.Header.PayloadLength;
				Buffer.BlockCopy(BitConverter.GetBytes(_GPIOATU.ID), 0, payload.Payload, (int)index, (int)(sizeof(uint)));
				index += (uint)(sizeof(uint));
				Buffer.BlockCopy(PayloadToByteArray(subPayload1), 0, payload.Payload, (int)index, (int)(subPayload1.Header.PayloadLength));
				index += (uint)subPayload1.Header.PayloadLength;
				CalculatePayloadLength(ref payload);
			}
			catch
			{
	    		// Any exception while building makes the method return false; the caller receives
	    		// whatever payload was initialised up to that point.
	    		success = false;
			}
			return success;
		}

	    /// <summary>
	    /// Set the payload data.
	    /// </summary>
	    public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
	    {
	    	var success = true;
	    
	    	if (payload.Header.PayloadType == (UInt16)Constants.EDataType.GPIOATU)
	    	{
	    		try
	    		{
					// With notifications off, the setters below update silently and a single
					// "GPIOATU" event is raised at the end instead.
					if (!sendNotifications) _SendNotification = false;
	    
	    			// Copy the message from the byte array.
	    			uint index = 0;
					// Each value is assigned through its property, so loaded data is clamped and
					// validated exactly like user input.
					MessageLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
	    			index += (uint)sizeof(decimal);
					var subPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					GPIOATU_MSG = Encoding.UTF8.GetString(subPayload0.Payload);
					// When isCopy is true the stored ID is kept, but the index still skips the
					// four ID bytes so that the label is read from the right offset.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += (uint)(sizeof(uint));
					var subPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(subPayload1.Payload);
					    
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("GPIOATU");
					}
				}
	    		catch
	    		{
	    			// Restores notifications after a failed parse so that later property changes
	    			// are still reported; values assigned before the failure stay in place.
	    			_SendNotification = true;
	    			success = false;
	    		}
	    	}
	    	else
	    	{
	    		// A payload of any other data type is refused without touching the current values.
	    		success = false;
	    	}
	    	return success;
	    }
	    
		// Configuration
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Build the config instance number.
			var newConfigInstance = string.Format("{0},{1},", 0, ID);
			
			// The prefix is "0,<ID>,"; with ID 5 the output lines start "0,5,0,0," for the length
			// and "0,5,0,1," for the message.
			GetEPAConfigString(newConfigInstance, ref configString);
		}

	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	    {
			// Only the numeric line uses the invariant culture, so the length is always written
			// with '.' as the decimal separator; the label and ID are not emitted as parameters
			// here.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, MessageLength);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, GPIOATU_MSG);
		}

		// Configuration
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)0, ID);
		}

		// Macros
	    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 with parameter 0 (length) or 1 (message) writes anything; any other
			// combination leaves macrostring unchanged.
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MessageLength);
						break;

					case 1:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_MSG);
						break;
				}
			}
		}

		// Command
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the fixed maximum sizes: 4 for the length plus 0 for the message plus 0 for the
			// ID gives "4".
			uint length = GPIOATU_MSGL_MaxParameterSize + GPIOATU_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		// Command
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The length is written first as a fixed-width number field, followed directly by the
			// raw message text; SetEPACommandPayload reads them back in that order.
			payload += C1Packet.ConvertNumberToString((decimal)MessageLength, GPIOATU_MSGL_MaxParameterSize, MessageLength.ToString().Length);
			payload += GPIOATU_MSG;
		}

		// Command
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// The number at the start of the string is parsed first, and the resulting
			// MessageLength (after the setter's clamping and validation) decides how many
			// characters make up the message.
			MessageLength = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_MSGL_MaxParameterSize);
			var length = (int)(Convert.ToInt32(MessageLength));
			// Substring throws ArgumentOutOfRangeException if the string holds fewer characters
			// than the parsed length; trailing NUL padding is removed before the message is
			// stored.
			GPIOATU_MSG = payload.Substring(index, length).Trim('\0');
			index += length;
		}

		/// <summary>
		/// Is this MessageLength valid?
		/// </summary>
		protected bool IsValidGPIOATU_MSGL(decimal gpioatu_msgl)
		{
			var valid = true;
			// Works in thousandths: the value times 1000 must lie between -999000 and 9999000, and
			// must be a multiple of 10, which is a 0.01 step. For example, 2.5 gives 2500 and is
			// valid, while 2.505 gives 2505 and is rejected. The maximum itself is exempt from the
			// step check.
			if ((decimal)(Convert.ToInt64(gpioatu_msgl * 1000UL)) < (decimal)(Convert.ToInt64(-999000.000M)) || (decimal)(Convert.ToInt64(gpioatu_msgl * 1000UL)) > (decimal)(Convert.ToInt64(9999000.000M)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(gpioatu_msgl * 1000UL) % Convert.ToInt64(10.000M)) != 0 && gpioatu_msgl != GpioMessageConfig.GPIOATU_MSGL_Max)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Is this GPIOATU_MSG valid?
		/// </summary>
		protected bool IsValidGPIOATU_MSG(string gpioatu_msg)
		{
			var valid = true;
			// Null is rejected outright, so the setters can never store a null message.
			if (gpioatu_msg == null || (gpioatu_msg.Length * 1U) > (uint)(GpioMessageConfig.GPIOATU_MSG_Max))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Is this ID valid?
		/// </summary>
		protected bool IsValidID(uint id)
		{
			var valid = true;
			// The ID is widened to decimal for the comparison; a value equal to ID_Max always
			// passes, even if it is off the increment grid.
			if (id > (decimal)(GpioMessageConfig.ID_Max))
			{
				valid = false;
			}
			else if (id % GpioMessageConfig.ID_Increment != 0 && id != GpioMessageConfig.ID_Max)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Is this Label valid?
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			var valid = true;
			// Same rule as the message check, but with the 255-character label limit.
			if (label == null || (label.Length * 1U) > (uint)(GpioMessageConfig.Label_Max))
			{
				valid = false;
			}
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The event fires only when someone has subscribed and notifications are not suspended
			// by SetPayloadData.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}

	/// <summary>
	/// Command wrapper that owns one GpioMessageConfig and delegates packet and EPA text conversion
	/// to it.
	/// </summary>
	public class CGPIOATUCmd
	{
		private GpioMessageConfig _GPIOATU = new GpioMessageConfig();
		public GpioMessageConfig Config
		{
			set
			{
				// The setter replaces the held object outright; subscribers to the previous
				// configuration's PropertyChanged are not moved across.
				_GPIOATU = value;
			}

			get
			{
				return _GPIOATU;
			}
		}

		/// <summary>
	    ///  Default constructor.
	    /// </summary>
	    public CGPIOATUCmd()
	    {
			SetDefaultValues();
	    }

	    /// <summary>
	    ///  Copy constructor.
	    /// </summary>
	    public CGPIOATUCmd(CGPIOATUCmd gpioatucmd) : this()
	    {
		    SetValues(gpioatucmd);
	    }

	    /// <summary>
	    ///  Destructor.
	    /// </summary>
	    ~CGPIOATUCmd()
	    {
	    }
	    
	    /// <summary>
	    /// Set the default values.
	    /// </summary>
		public virtual void SetDefaultValues()
		{
			Config.SetDefaultValues();
			// After the configuration defaults are applied, the command forces ID to 1 instead of
			// the configuration's default of 0.
			Config.ID = 0x1;
		}

		/// <summary>
		/// Copy values from a CGPIOATUCmd.
		/// </summary>
	    public void SetValues(CGPIOATUCmd gpioatucmd)
	    {
			// Builds a new configuration through the copy constructor, so the two commands do not
			// share one configuration object.
			Config = new GpioMessageConfig(gpioatucmd.Config);
	    }

		/// <summary>
		/// Is this CGPIOATUCmd equal to the other one?
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is CGPIOATUCmd
				&& _GPIOATU.Equals(((CGPIOATUCmd)other)._GPIOATU);
		}
		
		/// <summary>
		/// Get the hash code for this object.  Override the default implementation.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Is this CGPIOATUCmd valid?
		/// </summary>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Get the packet data.
		/// </summary>
		public virtual SPacket GetPacketData()
		{
			SPacket packet;
			// The packet is tagged GPIOATUCmd; SetPacketData accepts only packets with that type.
			InitPacket(out packet, (UInt16)Constants.EPayloadType.GPIOATUCmd, 2);

			// Get the payload.
			SPayload packetPayload;
			_GPIOATU.GetPayloadData(out packetPayload);
			uint index = 0;
			uint payloadLength = (uint)(packetPayload.Header.PayloadLength);
			packet.Payload.Payload = new byte[payloadLength];
			// The configuration's payload, including its own header, is serialised and placed as
			// the packet's inner payload; the copy length comes from that payload's header.
			Buffer.BlockCopy(PayloadToByteArray(packetPayload), 0, packet.Payload.Payload, (int)index, (int)(packetPayload.Header.PayloadLength));
			index += (uint)packetPayload.Header.PayloadLength;
			CalculatePacketLength(ref packet);

	        return packet;
		}

		/// <summary>
		/// Set the packet data.
		/// </summary>
		public virtual bool SetPacketData(SPacket packet)
		{
			var success = true;
			if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.GPIOATUCmd)
			{
				try
				{
					// Copy the payload from the byte array.
					uint index = 0;
					// Parses the nested configuration payload from offset 0 and loads it with
					// notifications on and the ID included.
					var payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Config.SetPayloadData(payload);
				}
				catch
				{
					// Exceptions while parsing are reported as false; values already set on the
					// configuration remain.
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}

		// Command
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// The command type string is the numeric value of the GPIOATUCmd payload type.
			commandType = ((ushort)Constants.EPayloadType.GPIOATUCmd).ToString();
		}

		// Command
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GPIOATU.GetEPAPayloadLength(ref payloadLength);
		}

		// Command
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Clears the output first because the configuration's method appends to whatever it is
			// given.
			payload = string.Empty;
			_GPIOATU.GetEPACommandPayload(ref payload);
		}

		// Command
		public virtual void SetEPACommandPayload(string payload)
		{
			_GPIOATU.SetEPACommandPayload(payload);
		}

		/// <summary>
		/// Compares the held configuration against an outside configuration using the
		/// field-by-field Equals.
		/// </summary>
		public bool GPIOATUEquals(GpioMessageConfig other)
		{
			return _GPIOATU.Equals(other);
		}
	}
}
