/*
 * Holds a delay setting made of an enable byte, a delay value and an ID, and converts it between
 * properties, a 21-byte binary payload and comma-separated text strings. Writes through the
 * properties, SetValues, SetPayloadData and SetEPACommandPayload all pass through the setters.
 * Each setter clamps to the static Min/Max values, then drops any value the IsValid helpers reject
 * and keeps the old one. Setters raise PropertyChanged unless _SendNotification is cleared, which
 * SetPayloadData does while it loads a payload. The text methods cover only the enable and delay
 * under block number 68, and the ID appears only as a prefix or group key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
	public class CCM1OutputLineDELAY : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the three values; it is only read and written field by field here, and
		/// the shown writes come through the clamping setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SCM1OutputLineDELAY
		{
			public byte DELAY_ENABLE;
			public decimal DELAY_VALUE;
			public uint ID;
		}
		private SCM1OutputLineDELAY _CM1OutputLineDELAY = new SCM1OutputLineDELAY();
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it while loading and
		/// sets it back afterwards, including on failure.
		/// </summary>
		private bool _SendNotification = true;

		public CCM1OutputLineDELAY()
		{
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults, then copies all three values through the setters, so the copy
		/// also gets the source's ID.
		/// </summary>
		public CCM1OutputLineDELAY(CCM1OutputLineDELAY cm1outputlinedelay) : this()
		{
			SetValues(cm1outputlinedelay);
		}

		~CCM1OutputLineDELAY()
		{

		}
				
		public byte DELAY_ENABLE
		{
			set
			{
				// Out-of-range input is clamped, not rejected: 5 becomes 2. With an increment of
				// 1, every value from 0 to 2 then passes the check.
				byte tmp = value;
				if (tmp > DELAY_ENABLE_Max) tmp = DELAY_ENABLE_Max;
				if (tmp < DELAY_ENABLE_Min) tmp = DELAY_ENABLE_Min;

				if (IsValidDELAY_ENABLE(tmp))
				{
					_CM1OutputLineDELAY.DELAY_ENABLE = tmp;
					OnPropertyChanged("DELAY_ENABLE");
				}
			}
			get { return _CM1OutputLineDELAY.DELAY_ENABLE; }
		}
				
		public decimal DELAY_VALUE
		{
			set
			{
				// Clamps first, so 300 stores 250.00 and -3 stores 0.00. An in-range value off the
				// 0.5 step, such as 1.25, fails IsValidDELAY_VALUE and is silently ignored,
				// leaving the previous value and raising no event.
				decimal tmp = value;
				if (tmp > DELAY_VALUE_Max) tmp = DELAY_VALUE_Max;
				if (tmp < DELAY_VALUE_Min) tmp = DELAY_VALUE_Min;

				if (IsValidDELAY_VALUE(tmp))
				{
					_CM1OutputLineDELAY.DELAY_VALUE = tmp;
					OnPropertyChanged("DELAY_VALUE");
				}
			}
			get { return _CM1OutputLineDELAY.DELAY_VALUE; }
		}
				
		public uint ID
		{
			set
			{
				// Values above ID_Max are clamped to it rather than rejected.
				uint tmp = value;
				if (tmp > ID_Max) tmp = ID_Max;
				if (tmp < ID_Min) tmp = ID_Min;

				if (IsValidID(tmp))
				{
					_CM1OutputLineDELAY.ID = tmp;
					OnPropertyChanged("ID");
				}
			}
			get { return _CM1OutputLineDELAY.ID; }
		}
		
		/// <summary>
		/// Max and Min drive clamping and Increment drives the step check. MaxParameterSize gives
		/// the text field widths used by the EPA payload methods, and ParameterNumber matches the
		/// parameter numbers 1 and 2 used in the config and macro strings.
		/// </summary>
		public static byte DELAY_ENABLE_Max { get { return 2; } }

		public static byte DELAY_ENABLE_Min { get { return 0; } }

		public static byte DELAY_ENABLE_Default { get { return 0; } }

		public static byte DELAY_ENABLE_Increment { get { return 1; } }

		public static byte DELAY_ENABLE_Precision { get { return 1; } }

		public static bool DELAY_ENABLE_ReadOnly { get { return false; } }

		public static uint DELAY_ENABLE_ArrayCount { get { return 0; } }

		public static string DELAY_ENABLE_Description { get { return "ENABLE"; } }

		public static uint DELAY_ENABLE_ParameterNumber { get { return 1; } }

		public static uint DELAY_ENABLE_MaxParameterSize { get { return 3; } }

		public static uint DELAY_ENABLE_PropertyID { get { return 60; } }
		
		public static decimal DELAY_VALUE_Max { get { return 250.00M; } }

		public static decimal DELAY_VALUE_Min { get { return 0.00M; } }

		public static decimal DELAY_VALUE_Default { get { return 0.00M; } }

		public static decimal DELAY_VALUE_Increment { get { return 0.50M; } }

		public static byte DELAY_VALUE_Precision { get { return 1; } }

		public static bool DELAY_VALUE_ReadOnly { get { return false; } }

		public static uint DELAY_VALUE_ArrayCount { get { return 0; } }

		public static string DELAY_VALUE_Description { get { return "VALUE"; } }

		public static uint DELAY_VALUE_ParameterNumber { get { return 2; } }

		public static uint DELAY_VALUE_MaxParameterSize { get { return 6; } }

		public static uint DELAY_VALUE_PropertyID { get { return 61; } }
		
		public static uint ID_Max { get { return 4294967040; } }

		public static uint ID_Min { get { return 0; } }

		public static uint ID_Default { get { return 0; } }

		public static uint ID_Increment { get { return 1; } }

		public static byte ID_Precision { get { return 1; } }

		public static bool ID_ReadOnly { get { return false; } }

		public static uint ID_ArrayCount { get { return 0; } }

		public static string ID_Description { get { return ""; } }

		public static uint ID_ParameterNumber { get { return 0; } }

		public static uint ID_MaxParameterSize { get { return 0; } }

		public static uint ID_PropertyID { get { return 322; } }

		/// <summary>
		/// Assigns through the setters, so PropertyChanged fires for each field if anyone is
		/// subscribed.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			DELAY_ENABLE = 0;
			DELAY_VALUE = 0.00M;
			ID = 0;
		}

		public void SetValues(CCM1OutputLineDELAY cm1outputlinedelay)
		{
			DELAY_ENABLE = cm1outputlinedelay.DELAY_ENABLE;
			DELAY_VALUE = cm1outputlinedelay.DELAY_VALUE;
			ID = cm1outputlinedelay.ID;
		}

		/// <summary>
		/// Compares the stored values, so two instances with equal enable, delay and ID are equal
		/// whatever their identity; GetHashCode combines the same three fields.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CCM1OutputLineDELAY)
			&& (_CM1OutputLineDELAY.DELAY_ENABLE == ((CCM1OutputLineDELAY)other)._CM1OutputLineDELAY.DELAY_ENABLE)
			&& (_CM1OutputLineDELAY.DELAY_VALUE == ((CCM1OutputLineDELAY)other)._CM1OutputLineDELAY.DELAY_VALUE)
			&& (_CM1OutputLineDELAY.ID == ((CCM1OutputLineDELAY)other)._CM1OutputLineDELAY.ID);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Multiply-by-31 combining, inside unchecked so overflow wraps instead of
				// throwing.
				int hash = _CM1OutputLineDELAY.DELAY_ENABLE.GetHashCode();
				hash = (hash * 31) + _CM1OutputLineDELAY.DELAY_VALUE.GetHashCode();
				hash = (hash * 31) + _CM1OutputLineDELAY.ID.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return
					IsValidDELAY_ENABLE(_CM1OutputLineDELAY.DELAY_ENABLE)
			 ||   IsValidDELAY_VALUE(_CM1OutputLineDELAY.DELAY_VALUE)
			 ||   IsValidID(_CM1OutputLineDELAY.ID);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, 37, 3);
			try
			{
				// Byte 0 holds the enable, the delay is written as a 4-byte float starting at
				// offset 1, and the ID as 4 bytes at offset 17, giving 21 bytes; SetPayloadData
				// reads the same offsets, so both must change together.
				uint index = 0;
				uint numBytes = 21;
				payload.Payload = new byte[numBytes];
				payload.Payload[index++] = _CM1OutputLineDELAY.DELAY_ENABLE;
				// Multiples of 0.5 up to 250 are exactly representable as float, so a valid delay
				// comes back unchanged through SetPayloadData.
				BitConverter.GetBytes((float)_CM1OutputLineDELAY.DELAY_VALUE).CopyTo(payload.Payload, index); index += 16;
				BitConverter.GetBytes(_CM1OutputLineDELAY.ID).CopyTo(payload.Payload, index); index += 4;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building gives false, so callers must check the return value
				// before sending payload.
				success = false;
			}

			return success;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A payload of any other type is refused without touching the fields.
			if (payload.Header.PayloadType == 37)
			{
				try
				{
					// With notifications off, per-field events are suppressed, and one event named
					// CM1OutputLineDELAY is raised after all fields are loaded.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					uint index = 0;
					DELAY_ENABLE = payload.Payload[index++];
					DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
					// When isCopy is true the receiver keeps its own ID and takes only the enable
					// and delay; values still pass through the setters, so an enable byte above 2
					// is clamped.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("CM1OutputLineDELAY");
					}
				}
				catch
				{
					// A payload too short for these reads throws. Fields assigned before the throw
					// keep their new values, and the flag is set back so later setters notify
					// again.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)68, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so one string can collect lines from several objects; the
        /// delay is formatted with invariant culture so its decimal point is a dot.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)68, (ushort)1, DELAY_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)68, (ushort)2, DELAY_VALUE);
        }

 
        /// <summary>
        /// Unlike the config methods, this overwrites configString with the block number and ID,
        /// for example 68,5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)68, ID);
        }

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string tempstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only block 68 with parameter 1 or 2 sets macrostring, to the prefix followed by that
			// field's value; any other combination leaves it unchanged.
			if (subBlockNumber == 68)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, DELAY_ENABLE);
						break;
					case 2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);
						break;
				}
			}
		}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths, 3 + 6 + 0 = 9; the ID adds nothing because it is not part of
            // the command payload.
            uint tempLength = DELAY_ENABLE_MaxParameterSize + DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", tempLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Enable first, then delay, each passed its maximum field width and current text
            // length; SetEPACommandPayload reads them back in this order with the same widths.
            payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DELAY_VALUE, DELAY_VALUE_MaxParameterSize, DELAY_VALUE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // currentIndex advances past each field as it is read, and values go through the
            // setters, so they are clamped and step-checked like any other write.
            int currentIndex = 0; 
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, DELAY_ENABLE_MaxParameterSize));
            DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref currentIndex, DELAY_VALUE_MaxParameterSize);
        }

		protected bool IsValidDELAY_ENABLE(byte delay_enable)
		{
			bool isValid = true;
			// With an increment of 1, any whole number modulo 1 is 0, so only the range test can
			// fail.
			if ((delay_enable < DELAY_ENABLE_Min) || (delay_enable > DELAY_ENABLE_Max))
			{
				isValid = false;
			}
			else if ((delay_enable % DELAY_ENABLE_Increment != DELAY_ENABLE_Min) && (delay_enable != DELAY_ENABLE_Max))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidDELAY_VALUE(decimal delay_value)
		{
			bool isValid = true;
			// Scales by 1000 and rounds to whole numbers so the step test can use integer modulo:
			// 2.5 gives 2500 % 500 = 0 and passes, while 1.25 gives 1250 % 500 = 250 and fails.
			// The maximum is accepted even when it is off-step.
			if ((Convert.ToInt64(delay_value * (decimal)1000) < Convert.ToInt64(DELAY_VALUE_Min * (decimal)1000)) || (Convert.ToInt64(delay_value * (decimal)1000) > Convert.ToInt64(DELAY_VALUE_Max * (decimal)1000)))
			{
				isValid = false;			
			} 
			else if ((Convert.ToInt64(delay_value * (decimal)1000) % Convert.ToInt64(DELAY_VALUE_Increment * (decimal)1000) != 0) && (delay_value != DELAY_VALUE_Max))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// ID_Increment is 1, so any ID within range passes.
			if ((id < ID_Min) || (id > ID_Max))
			{
				isValid = false;
			}
			else if ((id % ID_Increment != ID_Min) && (id != ID_Max))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when there are no subscribers or while SetPayloadData has
			// notifications switched off.
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
