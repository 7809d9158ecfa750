using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;

namespace GardeLor
{	
	/// <summary>
	/// Controller class for the CM1OutputLineGRAPHICEQ_3. This class is part of RoomR.
	/// </summary>
	public class CCM1OutputLineGRAPHICEQ_3 : INotifyPropertyChanged
	{		
		/// <summary>
		/// Raw storage for all three values. The public properties read and write it, and Equals
		/// compares it field by field.
		/// </summary>
		SCM1OutputLineGRAPHICEQ_3 _CM1OutputLineGRAPHICEQ_3;

		// Needed for the property changed so we only send one notification
		bool _SendNotification = true;

		/// <summary>
		/// Constructs a new instance with default values.
		/// </summary>
		public CCM1OutputLineGRAPHICEQ_3() 
		{
			// No handler can be attached yet, so the defaults set here raise no PropertyChanged
			// events.
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs a new instance based off of another instance.
		/// </summary>
		public CCM1OutputLineGRAPHICEQ_3( CCM1OutputLineGRAPHICEQ_3 cm1outputlinegraphiceq_3):this() 
		{
			// Copying goes through the property setters, so each value is clamped and checked
			// again on the way in.
			SetValues(cm1outputlinegraphiceq_3);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CCM1OutputLineGRAPHICEQ_3() 
		{
		}

		/// <summary>
		/// Gets and sets the GRAPHICEQ_3_ENABLE property.
		/// 0 = FALSE 1 = TRUE 2 = INHERIT
		/// </summary>
		public byte GRAPHICEQ_3_ENABLE 
		{ 
			get 
			{
				return _CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE;
			}
			set 
			{
				// Values above 2 are clamped to 2, so 7 is stored as 2 (inherit) rather than
				// rejected.
				byte correctedValue = value;
				if( correctedValue > 2 )
					correctedValue = 2;			
				if( correctedValue < 0 )
					correctedValue = 0;			
				// Only a value that passes the check is stored and announced. A rejected one
				// leaves the old value and raises no event.
				if (IsValidGRAPHICEQ_3_ENABLE(correctedValue))
				{
					_CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE = correctedValue;

					OnPropertyChanged("GRAPHICEQ_3_ENABLE");
				}
			}
		}

		/// <summary>
		/// Gets and sets the GRAPHICEQ_3_GAIN property.
		/// Level in dB
		/// </summary>
		public decimal GRAPHICEQ_3_GAIN 
		{ 
			get 
			{
				return _CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN;
			}
			set 
			{
				// Out-of-range gains are clamped first, so 15 becomes 12.00 and -20 becomes -12.00
				// before the step check.
				decimal correctedValue = value;
				if( correctedValue > 12.00m )
					correctedValue = 12.00m;			
				if( correctedValue < -12.00m )
					correctedValue = -12.00m;			
				// The step check runs after clamping. 3.5 is stored, but 3.2 is dropped silently
				// and the previous gain stays.
				if (IsValidGRAPHICEQ_3_GAIN(correctedValue))
				{
					_CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN = correctedValue;

					OnPropertyChanged("GRAPHICEQ_3_GAIN");
				}
			}
		}

		/// <summary>
		/// Gets and sets the ID property.
		/// CM1 Information
		/// </summary>
		public uint ID 
		{ 
			get 
			{
				return _CM1OutputLineGRAPHICEQ_3.ID;
			}
			set 
			{
				uint correctedValue = value;
				// Values above 4294967040 are stored as 4294967040.
				if( correctedValue > 4294967040 )
					correctedValue = 4294967040;			
				if( correctedValue < 0 )
					correctedValue = 0;			
				if (IsValidID(correctedValue))
				{
					_CM1OutputLineGRAPHICEQ_3.ID = correctedValue;

					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Max Value
		/// </summary>
		public static byte GRAPHICEQ_3_ENABLE_Max { get { return 2; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Min Value
		/// </summary>
		public static byte GRAPHICEQ_3_ENABLE_Min { get { return 0; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Default Value
		/// </summary>
		public static byte GRAPHICEQ_3_ENABLE_Default { get { return 0; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Increment Value
		/// </summary>
		public static byte GRAPHICEQ_3_ENABLE_Increment { get { return 1; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Precision Value
		/// </summary>
		public static byte GRAPHICEQ_3_ENABLE_Precision { get { return 1; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE ReadOnly Value
		/// </summary>
		public static bool GRAPHICEQ_3_ENABLE_ReadOnly { get { return false; } }


		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE ArrayCount
		/// </summary>
		public static uint GRAPHICEQ_3_ENABLE_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Description
		/// </summary>
		public static string GRAPHICEQ_3_ENABLE_Description { get { return ("ENABLE"); } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE ParameterNumber
		/// </summary>
		public static uint GRAPHICEQ_3_ENABLE_ParameterNumber { get { return 1; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE Max Parameter Size
		/// </summary>
		public static uint GRAPHICEQ_3_ENABLE_MaxParameterSize { get { return 3; } }


		/// <summary>
		/// Gets the GRAPHICEQ_3_ENABLE PropertyID
		/// </summary>
		public static uint GRAPHICEQ_3_ENABLE_PropertyID { get { return 41; } }


		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Max Value
		/// </summary>
		public static decimal GRAPHICEQ_3_GAIN_Max { get { return 12.00M; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Min Value
		/// </summary>
		public static decimal GRAPHICEQ_3_GAIN_Min { get { return -12.00M; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Default Value
		/// </summary>
		public static decimal GRAPHICEQ_3_GAIN_Default { get { return 0.00M; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Increment Value
		/// </summary>
		public static decimal GRAPHICEQ_3_GAIN_Increment { get { return 0.50M; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Precision Value
		/// </summary>
		public static byte GRAPHICEQ_3_GAIN_Precision { get { return 1; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN ReadOnly Value
		/// </summary>
		public static bool GRAPHICEQ_3_GAIN_ReadOnly { get { return false; } }


		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN ArrayCount
		/// </summary>
		public static uint GRAPHICEQ_3_GAIN_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Description
		/// </summary>
		public static string GRAPHICEQ_3_GAIN_Description { get { return ("GAIN"); } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN ParameterNumber
		/// </summary>
		public static uint GRAPHICEQ_3_GAIN_ParameterNumber { get { return 2; } }

		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN Max Parameter Size
		/// </summary>
		public static uint GRAPHICEQ_3_GAIN_MaxParameterSize { get { return 6; } }


		/// <summary>
		/// Gets the GRAPHICEQ_3_GAIN PropertyID
		/// </summary>
		public static uint GRAPHICEQ_3_GAIN_PropertyID { get { return 42; } }


		/// <summary>
		/// Gets the ID Max Value
		/// </summary>
		public static uint ID_Max { get { return 4294967040; } }

		/// <summary>
		/// Gets the ID Min Value
		/// </summary>
		public static uint ID_Min { get { return 0; } }

		/// <summary>
		/// Gets the ID Default Value
		/// </summary>
		public static uint ID_Default { get { return 0; } }

		/// <summary>
		/// Gets the ID Increment Value
		/// </summary>
		public static uint ID_Increment { get { return 1; } }

		/// <summary>
		/// Gets the ID Precision Value
		/// </summary>
		public static byte ID_Precision { get { return 1; } }

		/// <summary>
		/// Gets the ID ReadOnly Value
		/// </summary>
		public static bool ID_ReadOnly { get { return false; } }


		/// <summary>
		/// Gets the ID ArrayCount
		/// </summary>
		public static uint ID_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the ID Description
		/// </summary>
		public static string ID_Description { get { return ("");} }

		/// <summary>
		/// Gets the ID ParameterNumber
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Gets the ID Max Parameter Size
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }


		/// <summary>
		/// Gets the ID PropertyID
		/// </summary>
		public static uint ID_PropertyID { get { return 322; } }


		/// <summary>
		/// Sets the default values for each of the properties.
		/// </summary>
		public virtual void SetDefaultValues() 
		{
			// Goes through the setters, so each default raises a change event when a handler is
			// attached.
			GRAPHICEQ_3_ENABLE = 0;
			GRAPHICEQ_3_GAIN = 0.00M;
			ID = 0;
		}

		/// <summary>
		/// Sets the values of this instance based of the values of the passed in instance.
		/// </summary>
		/// <param name="cm1outputlinegraphiceq_3">The instance to copy the values from.</param>
		public void SetValues( CCM1OutputLineGRAPHICEQ_3 cm1outputlinegraphiceq_3 )
		{
			// A null argument throws NullReferenceException here before anything is copied.
			GRAPHICEQ_3_ENABLE = cm1outputlinegraphiceq_3.GRAPHICEQ_3_ENABLE;
			GRAPHICEQ_3_GAIN = cm1outputlinegraphiceq_3.GRAPHICEQ_3_GAIN;
			ID = cm1outputlinegraphiceq_3.ID;
		}

		/// <summary>
		/// Checks to see if the passed in object is equal to this instance.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override bool Equals(object other)
		{
			// Compares the stored values, so two different instances with the same settings and ID
			// are equal.
			return other is CCM1OutputLineGRAPHICEQ_3 &&
				this._CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE == ((CCM1OutputLineGRAPHICEQ_3)other)._CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE &&
				this._CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN == ((CCM1OutputLineGRAPHICEQ_3)other)._CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN &&
				this._CM1OutputLineGRAPHICEQ_3.ID == ((CCM1OutputLineGRAPHICEQ_3)other)._CM1OutputLineGRAPHICEQ_3.ID &&
				true;
		}

		/// <summary>
		/// Generates a hash code for this instance.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks to see if the current values in this instance are valid. 
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{			
			return this.IsValidGRAPHICEQ_3_ENABLE(this._CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE)
				     || this.IsValidGRAPHICEQ_3_GAIN(this._CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN)
				     || this.IsValidID(this._CM1OutputLineGRAPHICEQ_3.ID);
		}

		/// <summary>
		/// Gets the data for this instance which is ready to be sent to the device
		/// </summary>
		/// <param name="payload">The C1 formated payload </param>
		/// <returns>flag to determine if the data was gotten correctly </returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// 28 is the payload type SetPayloadData accepts, so both must change together.
			C1Packet.InitPayload(out payload, 28, 3);

			try 
			{
				uint index = 0;
				// The 21 bytes hold the enable value in byte 0, the gain as a float in bytes 1-4,
				// zeros in bytes 5-16 and the ID in bytes 17-20. This mirrors the 1 + 16 + 4 byte
				// struct.
				uint size = 21;
				payload.Payload = new byte[size];
				payload.Payload[index++] = _CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE;
				// The gain goes out as a 4-byte float in machine byte order. Every 0.5 step
				// between -12 and 12 is exact as a float.
				System.BitConverter.GetBytes((float)_CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN).CopyTo(payload.Payload, index);
				index += 16;
				System.BitConverter.GetBytes(_CM1OutputLineGRAPHICEQ_3.ID).CopyTo(payload.Payload, index);
				index += 4;
				// Any exception above is caught and reported only as a false return.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Sets the data from the information given an optional flag
		/// to send property change notifications.
		/// </summary>
		/// <param name="payload">The C1 formated payload</param>
		/// <param name="isCopy">Whether this is a copy or a new instances.</param>
		/// <param name="sendNotifications">Whether or not to send notifications</param>
		/// <returns>flag to indicate whether the data was set correctly</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			// Any other payload type returns false and leaves every value untouched.
			if (payload.Header.PayloadType == 28)
			{
				try 
				{
					// Turn off all notifications 
					if (!sendNotifications)
						_SendNotification = false;
					uint index = 0;
					// Fields are read in the order GetPayloadData writes them, each through its
					// setter, so out-of-range values are clamped or ignored.
					GRAPHICEQ_3_ENABLE = payload.Payload[index++];
					// The float is widened back to decimal. A received 2.5f becomes 2.5 and prints
					// as "2.5", not "2.50".
					GRAPHICEQ_3_GAIN = System.Convert.ToDecimal( System.BitConverter.ToSingle(payload.Payload, (int)index));
					index += 16;
					// A copy keeps its own ID, but the offset still moves past the four ID bytes.
					if (!isCopy)
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;
					// With notifications off, one event named after the whole block replaces the
					// per-property events.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("CM1OutputLineGRAPHICEQ_3");
					}
				}
				catch
				{
					_SendNotification = true;
					// A payload shorter than 21 bytes ends up here. Values assigned before the
					// failure remain set.
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Gets the config string for this instance. This should be ready to send out the serial port.
		/// </summary>
		/// <param name="configString">The configuration information. </param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 5 and default values this produces "37,5,37,1,0\r\n37,5,37,2,0.00\r\n".
			string cbeginning = string.Format("{0},{1},", (UInt16)37, this.ID);
			GetEPAConfigString(cbeginning, ref configString);
		}

		// This is used by classes with arrays in order to make the correct config string for this class
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so callers can gather several blocks into one string.
			// Decimals follow the invariant culture, so the gain's decimal separator is the same
			// on every machine.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)1, this.GRAPHICEQ_3_ENABLE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)2, this.GRAPHICEQ_3_GAIN);
		}

		/// <summary>
		/// Gets the config string beginning portion for this instance.
		/// </summary>
		/// <param name="configString">The configuration information. </param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string, unlike GetEPAConfigString which appends. With ID 5 it yields
			// "37,5".
			configString = string.Format("{0},{1}", (UInt16)37, this.ID);
		}

		/// <summary>
		/// Gets the macro string for passed in parameter.
		/// </summary>
		/// <param name="prefix">The prefix for this macro.</param>
		/// <param name="subBlockNumber">The sub block number to use. </param>
		/// <param name="parameterNumber">The parameter number to use. </param>
		/// <param name="macrostring">The resulting macrostring to send the output panel</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// For any other sub block, or a parameter other than 1 or 2, macrostring is left as
			// passed in.
			if (subBlockNumber != (UInt32)37)
				return;
			switch (parameterNumber)
			{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, this.GRAPHICEQ_3_ENABLE);
					break;
				case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_3_GAIN);
					break;
			}
		}


		/// <summary>
		/// Gets the total max payload length for this class instance.
		/// </summary>
		/// <param name="payloadLength">The payload length. </param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 6 + 0 gives "9". The ID adds nothing because it is not part of the command
			// payload.
			uint size = CCM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE_MaxParameterSize 
				      + CCM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN_MaxParameterSize 
				      + CCM1OutputLineGRAPHICEQ_3.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", size);
		}

		/// <summary>
		/// Gets the EPA Command Payload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload( ref string payload)
		{
			// Enable comes first with width 3, then gain with width 6. SetEPACommandPayload reads
			// them back in the same order and widths.
			payload += C1Packet.ConvertNumberToString((decimal)GRAPHICEQ_3_ENABLE, CCM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE_MaxParameterSize, GRAPHICEQ_3_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_3_GAIN, CCM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN_MaxParameterSize, GRAPHICEQ_3_GAIN.ToString().Length);
		}

		/// <summary>
		/// Sets the data given the passed in payload. This is used when we receive
		/// data from the serial port
		/// </summary>
		/// <param name="payload">The C1 formated payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Convert.ToByte rounds the number and throws OverflowException below 0 or above 255.
			// The setter then clamps 3 to 255 down to 2.
			GRAPHICEQ_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(	payload, ref index, CCM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE_MaxParameterSize)); 
			// The previous read advanced index, so the gain is taken from where the enable field
			// ended.
			GRAPHICEQ_3_GAIN = C1Packet.ConvertStringToNumber(	payload, ref index, CCM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN_MaxParameterSize); 
		}

		protected bool IsValidGRAPHICEQ_3_ENABLE( byte graphiceq_3_enable)
		{
			bool success = true;
			if (graphiceq_3_enable < 0 || graphiceq_3_enable > 2)
				success = false;
			else if ( (graphiceq_3_enable%1) != 0 && graphiceq_3_enable != 2 )
				success = false; // has to be on an interval
			return success;
		}

		protected bool IsValidGRAPHICEQ_3_GAIN( decimal graphiceq_3_gain)
		{
			bool success = true;
			// Compared as whole thousandths. 3.5 gives 3500, a multiple of 500, and is valid; 3.2
			// gives 3200 and is not.
			if( System.Convert.ToInt64(graphiceq_3_gain * 1000) < System.Convert.ToInt64(-12.000M*1000) || System.Convert.ToInt64(graphiceq_3_gain*1000) > System.Convert.ToInt64(12.000M*1000) )
				success = false;
			else if ( System.Convert.ToInt64(graphiceq_3_gain*1000) % System.Convert.ToInt64(0.500M*1000) != 0 && graphiceq_3_gain != 12.00M )
				success = false; // has to be on an interval
			return success;
		}

		protected bool IsValidID( uint id)
		{
			bool success = true;
			if (id < 0 || id > 4294967040)
				success = false;
			else if ( (id%1) != 0 && id != 4294967040 )
				success = false; // has to be on an interval
			return success;
		}


		/// <summary>
		/// Runs when a property in this instance changes.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends a notification that a property has changed if we should send the notifications
		/// </summary>
		/// <param name="name">The name of the property that changed</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while _SendNotification is false, which SetPayloadData uses to
			// group its changes.
			if (PropertyChanged != null)
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
		}		
	
		/// <summary>
		/// This holds all of the raw data for this class instance.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct SCM1OutputLineGRAPHICEQ_3
		{		
			/// <summary>
			/// With Pack = 1 this is 1 + 16 + 4 = 21 bytes, the size of the binary payload.
			/// </summary>
			public byte GRAPHICEQ_3_ENABLE; 			
			public decimal GRAPHICEQ_3_GAIN; 			
			public UInt32 ID; 			
		}
	}
}
