/*
 * Holds one level block's settings and turns them into text lines and a fixed-width payload, and
 * reads them back from that payload. The settings are a gain, a mute byte, maximum and minimum
 * gain limits, a label, an ID and an RmrLabel. Every write goes through a property setter. The
 * setter clamps numbers into range, runs the matching IsValid check, and only stores the value and
 * raises PropertyChanged when that check passes. GetEPAConfigString, GetEPAMacroString and
 * GetEPACommandPayload read the stored values using the static parameter numbers and widths, and
 * SetEPACommandPayload reads the payload back in the same field order. Construction applies the
 * defaults first, so a copy is the defaults overwritten through the setters.
 */
using System;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;
namespace BeltaRex
{
	public class CTIMP014ProcessingLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Single backing store for all seven values. The public properties wrap it, and Equals
		/// compares these fields directly rather than through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014ProcessingLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN;
			public string TIMP014ProcessingLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
		}
		private CTIMP014ProcessingLEVEL.STIMP014ProcessingLEVEL _TIMP014ProcessingLEVEL;
		/// <summary>
		/// Gates OnPropertyChanged. Nothing in this class sets it to false, so events fire whenever
		/// a handler is attached.
		/// </summary>
		private bool _SendNotification = true;
		public decimal LEVEL_GAIN
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.LEVEL_GAIN;
			}
			set
			{
				// Out-of-range input is clamped to 20.000 or -65.000 rather than rejected: 25 is
				// stored as 20.000 and -70 as -65.000. An in-range value that fails the 0.5 step
				// test in IsValidLEVEL_GAIN, such as 3.25, is dropped silently: the old value
				// stays and no event is raised.
				decimal num = value;
				if (num > new decimal(20000, 0, 0, false, 3))
				{
					num = new decimal(20000, 0, 0, false, 3);
				}
				if (num < new decimal(65000, 0, 0, true, 3))
				{
					num = new decimal(65000, 0, 0, true, 3);
				}
				if (this.IsValidLEVEL_GAIN(num))
				{
					this._TIMP014ProcessingLEVEL.LEVEL_GAIN = num;
					this.OnPropertyChanged("LEVEL_GAIN");
				}
			}
		}
		public byte LEVEL_MUTE
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.LEVEL_MUTE;
			}
			set
			{
				// Values above 2 are clamped to 2, so the stored mute is always 0, 1 or 2.
				byte b = value;
				if (b > 2)
				{
					b = 2;
				}
				if (b < 0)
				{
					b = 0;
				}
				if (this.IsValidLEVEL_MUTE(b))
				{
					this._TIMP014ProcessingLEVEL.LEVEL_MUTE = b;
					this.OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}
		public decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				// Same clamp and 0.5 step rule as LEVEL_GAIN. Nothing here ties this limit to the
				// minimum or to the current gain.
				decimal num = value;
				if (num > new decimal(20000, 0, 0, false, 3))
				{
					num = new decimal(20000, 0, 0, false, 3);
				}
				if (num < new decimal(65000, 0, 0, true, 3))
				{
					num = new decimal(65000, 0, 0, true, 3);
				}
				if (this.IsValidTIMP014ProcessingLEVEL_LEVEL_MAX_GAIN(num))
				{
					this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = num;
					this.OnPropertyChanged("TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		public decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				// Same clamp to -65.000..20.000 and 0.5 step check as LEVEL_GAIN.
				decimal num = value;
				if (num > new decimal(20000, 0, 0, false, 3))
				{
					num = new decimal(20000, 0, 0, false, 3);
				}
				if (num < new decimal(65000, 0, 0, true, 3))
				{
					num = new decimal(65000, 0, 0, true, 3);
				}
				if (this.IsValidTIMP014ProcessingLEVEL_LEVEL_MIN_GAIN(num))
				{
					this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = num;
					this.OnPropertyChanged("TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		public string TIMP014ProcessingLEVEL_LEVEL_LABEL
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL;
			}
			set
			{
				// No trimming or truncation is done. A null label, or one longer than 129
				// characters, is ignored and the previous label stays.
				string tIMP014ProcessingLEVEL_LEVEL_LABEL = value;
				if (this.IsValidTIMP014ProcessingLEVEL_LEVEL_LABEL(tIMP014ProcessingLEVEL_LEVEL_LABEL))
				{
					this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL = tIMP014ProcessingLEVEL_LEVEL_LABEL;
					this.OnPropertyChanged("TIMP014ProcessingLEVEL_LEVEL_LABEL");
				}
			}
		}
		public uint ID
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.ID;
			}
			set
			{
				// Clamps to 4294967040, the same upper limit IsValidID uses, so any value up to it
				// is stored.
				uint num = value;
				if (num > 4294967040u)
				{
					num = 4294967040u;
				}
				if (num < 0u)
				{
					num = 0u;
				}
				if (this.IsValidID(num))
				{
					this._TIMP014ProcessingLEVEL.ID = num;
					this.OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return this._TIMP014ProcessingLEVEL.RmrLabel;
			}
			set
			{
				// Accepts up to 255 characters. Null or longer strings leave the old label in
				// place.
				string rmrLabel = value;
				if (this.IsValidRmrLabel(rmrLabel))
				{
					this._TIMP014ProcessingLEVEL.RmrLabel = rmrLabel;
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// Each value has three static constants. The parameter number is used in config and macro
		/// lines, the maximum width is used in the command payload and summed by
		/// GetEPAPayloadLength, and the third is a property ID. ID and RmrLabel have parameter
		/// number and width 0, so neither gets its own parameter line or payload field.
		/// </summary>
		public static uint LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		public static uint LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}
		public static uint LEVEL_GAIN_PropertyID
		{
			get
			{
				return 59u;
			}
		}
		public static uint LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}
		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 6u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 281u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 7u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 282u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 8u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				return 129u;
			}
		}
		public static uint TIMP014ProcessingLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 283u;
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1041u;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		public CTIMP014ProcessingLEVEL()
		{
			// Set directly, bypassing validation and notification, so both strings are non-null
			// before the virtual SetDefaultValues runs.
			this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL = string.Empty;
			this._TIMP014ProcessingLEVEL.RmrLabel = string.Empty;
			this.SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, then copies every value through the setters, so the
		/// copy is clamped and validated like any other write. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014ProcessingLEVEL(CTIMP014ProcessingLEVEL timp014processinglevel) : this()
		{
			this.SetValues(timp014processinglevel);
		}
		~CTIMP014ProcessingLEVEL()
		{
		}
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters, so each one raises PropertyChanged if a handler is
			// attached. The limits start at the full range, 20.000 and -65.000, and the gain
			// starts at 0.000.
			this.LEVEL_GAIN = new decimal(0, 0, 0, false, 3);
			this.LEVEL_MUTE = 0;
			this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = new decimal(20000, 0, 0, false, 3);
			this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = new decimal(65000, 0, 0, true, 3);
			this.TIMP014ProcessingLEVEL_LEVEL_LABEL = "";
			this.ID = 0u;
			this.RmrLabel = "";
		}
		public void SetValues(CTIMP014ProcessingLEVEL timp014processinglevel)
		{
			// Copies through the setters, so each assignment is still subject to its validity
			// check. Values read from another instance have already passed the same checks.
			this.LEVEL_GAIN = timp014processinglevel.LEVEL_GAIN;
			this.LEVEL_MUTE = timp014processinglevel.LEVEL_MUTE;
			this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = timp014processinglevel.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN;
			this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = timp014processinglevel.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN;
			this.TIMP014ProcessingLEVEL_LEVEL_LABEL = timp014processinglevel.TIMP014ProcessingLEVEL_LEVEL_LABEL;
			this.ID = timp014processinglevel.ID;
			this.RmrLabel = timp014processinglevel.RmrLabel;
		}
		public override bool Equals(object other)
		{
			// Compares the stored fields, RmrLabel included, with ==. Decimals therefore compare
			// by value (2.0 equals 2.000) and strings compare ordinally.
			return other is CTIMP014ProcessingLEVEL && this._TIMP014ProcessingLEVEL.LEVEL_GAIN == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.LEVEL_GAIN && this._TIMP014ProcessingLEVEL.LEVEL_MUTE == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.LEVEL_MUTE && this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN && this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN && ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL == this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL && this._TIMP014ProcessingLEVEL.ID == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.ID && ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.RmrLabel == this._TIMP014ProcessingLEVEL.RmrLabel;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return this.IsValidLEVEL_GAIN(this._TIMP014ProcessingLEVEL.LEVEL_GAIN) || this.IsValidLEVEL_MUTE(this._TIMP014ProcessingLEVEL.LEVEL_MUTE) || this.IsValidTIMP014ProcessingLEVEL_LEVEL_MAX_GAIN(this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN) || this.IsValidTIMP014ProcessingLEVEL_LEVEL_MIN_GAIN(this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN) || this.IsValidTIMP014ProcessingLEVEL_LEVEL_LABEL(this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL) || this.IsValidID(this._TIMP014ProcessingLEVEL.ID) || this.IsValidRmrLabel(this._TIMP014ProcessingLEVEL.RmrLabel);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "1,{ID},". With ID 5 and the default gain, the first line becomes
			// "1,5,1,1,0.000" followed by CRLF.
			string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line for each of parameters 1, 2, 6, 7 and 8, as
		/// "{prefix}1,{parameter},{value}". The caller supplies the prefix, so a containing block
		/// can put its own block type and ID in front. Numbers are formatted with the invariant
		/// culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Decimals are formatted with the invariant culture so the separator stays '.'. The
			// value's own scale is kept, so 0.000 prints as "0.000" and -6.5 as "-6.5".
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				1,
				1,
				this.LEVEL_GAIN
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				1,
				2,
				this.LEVEL_MUTE
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				1,
				6,
				this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				1,
				7,
				this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				1,
				8,
				this.TIMP014ProcessingLEVEL_LEVEL_LABEL
			});
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending to it, producing "1,{ID}" with no
			// trailing comma.
			configString = string.Format("{0},{1}", 1, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 1 is answered, and only for parameters 1, 2, 6, 7 and 8. Any other
			// sub-block or parameter leaves macrostring as the caller passed it. The result is
			// "{prefix},{value}", with decimals in the invariant culture.
			if (subBlockNumber == 1u)
			{
				switch (parameterNumber)
				{
				case 1u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_GAIN);
					break;
				case 2u:
					macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MUTE);
					break;
				case 3u:
				case 4u:
				case 5u:
					break;
				case 6u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN);
					break;
				case 7u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN);
					break;
				case 8u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingLEVEL_LEVEL_LABEL);
					break;
				default:
					break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the string "151".
			uint num = CTIMP014ProcessingLEVEL.LEVEL_GAIN_MaxParameterSize + CTIMP014ProcessingLEVEL.LEVEL_MUTE_MaxParameterSize + CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize + CTIMP014ProcessingLEVEL.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the fields in parameter order 1, 2, 6, 7, 8. SetEPACommandPayload reads them
			// back in exactly this order and at these widths, so the two methods must change
			// together. C1Packet.ConvertNumberToString receives each value, its maximum width and
			// the length of the value's ToString text.
			payload += C1Packet.ConvertNumberToString(this.LEVEL_GAIN, CTIMP014ProcessingLEVEL.LEVEL_GAIN_MaxParameterSize, this.LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.LEVEL_MUTE, CTIMP014ProcessingLEVEL.LEVEL_MUTE_MaxParameterSize, this.LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN, CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN, CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL to its 129-character width.
			payload += this.TIMP014ProcessingLEVEL_LEVEL_LABEL.PadRight(129, '\0');
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// position is passed by ref to each numeric read and then used to cut out the label,
			// so the fields must be read in the order GetEPACommandPayload wrote them.
			int position = 0;
			this.LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014ProcessingLEVEL.LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException outside 0 to 255. A value in that range then
			// goes through the setter, which clamps anything above 2 to 2.
			this.LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014ProcessingLEVEL.LEVEL_MUTE_MaxParameterSize));
			this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Takes exactly 129 characters and trims NUL characters from both ends (new char[1]
			// holds one '\0'), undoing the padding added by GetEPACommandPayload. A payload
			// shorter than position + 129 makes Substring throw ArgumentOutOfRangeException.
			this.TIMP014ProcessingLEVEL_LEVEL_LABEL = payload.Substring(position, 129).Trim(new char[1]);
			position += 129;
		}
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool result = true;
			// Works in thousandths: the value times 1000 is converted to long and compared with
			// -65000 and 20000, then tested against a step of 500. For example, -6.5 gives -6500,
			// which is in range, and -6500 % 500 is 0, so it is valid; 3.25 gives 3250 % 500 = 250
			// and fails. Because Convert.ToInt64 rounds, 3.0004 becomes 3000 and passes, and it is
			// stored with its extra digits.
			if (Convert.ToInt64(level_gain * 1000m) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)))
			{
				result = false;
			}
			else
			{
				if (Convert.ToInt64(level_gain * 1000m) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
				{
					result = false;
				}
				else
				{
					if (Convert.ToInt64(level_gain * 1000m) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0L && level_gain != new decimal(20000, 0, 0, false, 3))
					{
						result = false;
					}
				}
			}
			return result;
		}
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool result = true;
			// Accepts 0, 1 and 2.
			if (level_mute < 0 || level_mute > 2)
			{
				result = false;
			}
			else
			{
				if (level_mute % 1 != 0 && level_mute != 2)
				{
					result = false;
				}
			}
			return result;
		}
		protected bool IsValidTIMP014ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp014processinglevel_level_max_gain)
		{
			bool result = true;
			// Same thousandths-based range and 0.5 step test as IsValidLEVEL_GAIN.
			if (Convert.ToInt64(timp014processinglevel_level_max_gain * 1000m) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)))
			{
				result = false;
			}
			else
			{
				if (Convert.ToInt64(timp014processinglevel_level_max_gain * 1000m) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
				{
					result = false;
				}
				else
				{
					if (Convert.ToInt64(timp014processinglevel_level_max_gain * 1000m) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0L && timp014processinglevel_level_max_gain != new decimal(20000, 0, 0, false, 3))
					{
						result = false;
					}
				}
			}
			return result;
		}
		protected bool IsValidTIMP014ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp014processinglevel_level_min_gain)
		{
			bool result = true;
			// Same test as the maximum's, so both limits share one range and step.
			if (Convert.ToInt64(timp014processinglevel_level_min_gain * 1000m) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)))
			{
				result = false;
			}
			else
			{
				if (Convert.ToInt64(timp014processinglevel_level_min_gain * 1000m) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
				{
					result = false;
				}
				else
				{
					if (Convert.ToInt64(timp014processinglevel_level_min_gain * 1000m) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0L && timp014processinglevel_level_min_gain != new decimal(20000, 0, 0, false, 3))
					{
						result = false;
					}
				}
			}
			return result;
		}
		protected bool IsValidTIMP014ProcessingLEVEL_LEVEL_LABEL(string timp014processinglevel_level_label)
		{
			bool result = true;
			// Only null or a length over 129 fails; an empty label is valid.
			if (timp014processinglevel_level_label == null || timp014processinglevel_level_label.Length < 0L || timp014processinglevel_level_label.Length > 129L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidID(uint id)
		{
			bool result = true;
			// Every value from 0 to 4294967040 passes; only larger values fail.
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else
			{
				if (id % 1u != 0u && id != 4294967040u)
				{
					result = false;
				}
			}
			return result;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			// Only null or a length over 255 fails; the empty string is valid.
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event with the property name passed by each setter.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
