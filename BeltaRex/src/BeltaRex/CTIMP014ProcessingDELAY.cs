/*
 * Holds one delay setting (an enable flag, a delay value, an ID and a label) in a private struct,
 * and exposes each field as a property whose setter clamps the value, checks it, stores it and
 * raises PropertyChanged. Static accessors give each field's parameter number, payload width and
 * property ID. The EPA methods use these to turn the enable flag and delay value into config
 * lines, macro strings and a fixed-width payload, or to read them back. Only the enable flag and
 * delay value are written to config lines and payloads.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP014ProcessingDELAY : INotifyPropertyChanged
	{
		
		public CTIMP014ProcessingDELAY()
		{
			// Sets the label to a non-null value before the virtual SetDefaultValues runs, so
			// Equals and the label getter see an empty string even if an override leaves the label
			// alone.
			this._TIMP014ProcessingDELAY.RmrLabel = string.Empty;
			this.SetDefaultValues();
		}
		
		public CTIMP014ProcessingDELAY(CTIMP014ProcessingDELAY timp014processingdelay) : this()
		{
			// Copies through the public setters, so each value is clamped and checked again; a
			// null argument throws when SetValues reads it.
			this.SetValues(timp014processingdelay);
		}
		
		~CTIMP014ProcessingDELAY()
		{
		}
		
		public byte DELAY_ENABLE
		{
			get
			{
				return this._TIMP014ProcessingDELAY.DELAY_ENABLE;
			}
			set
			{
				// Values above 2 are cut to 2 before the check, so for example 7 is stored as 2
				// and any byte is accepted.
				byte delay_enable = value;
				if ((int)delay_enable > 2)
				{
					delay_enable = 2;
				}
				if ((int)delay_enable < 0)
				{
					delay_enable = 0;
				}
				if (this.IsValidDELAY_ENABLE(delay_enable))
				{
					this._TIMP014ProcessingDELAY.DELAY_ENABLE = delay_enable;
					this.OnPropertyChanged("DELAY_ENABLE");
				}
			}
		}
		
		public decimal TIMP014ProcessingDELAY_DELAY_VALUE
		{
			get
			{
				return this._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE;
			}
			set
			{
				decimal timp014processingdelay_delay_value = value;
				// The decimal has 250000 units at scale 3, so it equals 250.000; inputs are
				// clamped to the range 0 to 250.
				if (timp014processingdelay_delay_value > new decimal(250000, 0, 0, false, 3))
				{
					timp014processingdelay_delay_value = new decimal(250000, 0, 0, false, 3);
				}
				if (timp014processingdelay_delay_value < new decimal(0, 0, 0, false, 3))
				{
					timp014processingdelay_delay_value = new decimal(0, 0, 0, false, 3);
				}
				// Values that fail the half-step check are dropped without an error: the old value
				// stays and no notification is raised.
				if (this.IsValidTIMP014ProcessingDELAY_DELAY_VALUE(timp014processingdelay_delay_value))
				{
					this._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE = timp014processingdelay_delay_value;
					this.OnPropertyChanged("TIMP014ProcessingDELAY_DELAY_VALUE");
				}
			}
		}
		
		public uint ID
		{
			get
			{
				return this._TIMP014ProcessingDELAY.ID;
			}
			set
			{
				uint id = value;
				// Anything above the limit is clamped to it rather than rejected.
				if (id > 4294967040u)
				{
					id = 4294967040u;
				}
				if (id < 0u)
				{
					id = 0u;
				}
				if (this.IsValidID(id))
				{
					this._TIMP014ProcessingDELAY.ID = id;
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return this._TIMP014ProcessingDELAY.RmrLabel;
			}
			set
			{
				string rmrlabel = value;
				// A null label or one longer than 255 characters is ignored, and the previous
				// label is kept.
				if (this.IsValidRmrLabel(rmrlabel))
				{
					this._TIMP014ProcessingDELAY.RmrLabel = rmrlabel;
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// All four values live in this one struct, so Equals can compare it field by field and the
		/// setters write only here.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingDELAY
		{
			public byte DELAY_ENABLE;
			
			public decimal TIMP014ProcessingDELAY_DELAY_VALUE;
			
			public uint ID;
			
			public string RmrLabel;
		}
		
		public static uint DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		
		public static uint DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		
		public static uint DELAY_ENABLE_PropertyID
		{
			get
			{
				return 131u;
			}
		}
		
		public static uint TIMP014ProcessingDELAY_DELAY_VALUE_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}
		
		public static uint TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}
		
		public static uint TIMP014ProcessingDELAY_DELAY_VALUE_PropertyID
		{
			get
			{
				return 284u;
			}
		}
		
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the
				// payload length and are left out of the config lines.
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
		
		/// <summary>
		/// Defaults go through the setters, so they raise PropertyChanged too; the delay default
		/// keeps scale 3 and prints as 0.000.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.DELAY_ENABLE = 0;
			this.TIMP014ProcessingDELAY_DELAY_VALUE = new decimal(0, 0, 0, false, 3);
			this.ID = 0u;
			this.RmrLabel = "";
		}
		
		public void SetValues(CTIMP014ProcessingDELAY timp014processingdelay)
		{
			this.DELAY_ENABLE = timp014processingdelay.DELAY_ENABLE;
			this.TIMP014ProcessingDELAY_DELAY_VALUE = timp014processingdelay.TIMP014ProcessingDELAY_DELAY_VALUE;
			this.ID = timp014processingdelay.ID;
			this.RmrLabel = timp014processingdelay.RmrLabel;
		}
		
		public override bool Equals(object other)
		{
			return other is CTIMP014ProcessingDELAY && this._TIMP014ProcessingDELAY.DELAY_ENABLE == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.DELAY_ENABLE && this._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE && this._TIMP014ProcessingDELAY.ID == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.ID && this._TIMP014ProcessingDELAY.RmrLabel == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.RmrLabel;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as any one field
			// passes.
			return this.IsValidDELAY_ENABLE(this._TIMP014ProcessingDELAY.DELAY_ENABLE) || this.IsValidTIMP014ProcessingDELAY_DELAY_VALUE(this._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE) || this.IsValidID(this._TIMP014ProcessingDELAY.ID) || this.IsValidRmrLabel(this._TIMP014ProcessingDELAY.RmrLabel);
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is sub-block 2 and the ID; with ID 5 it is "2,5,".
			string configBeginning = string.Format("{0},{1},", 2, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to the existing string instead of replacing it, so callers can collect
			// several blocks. With prefix "2,5,", enable 1 and value 12.5, this adds "2,5,2,1,1"
			// and then "2,5,2,2,12.5", each ending in CRLF.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				2,
				1,
				this.DELAY_ENABLE
			});
			// Uses the invariant culture so the decimal point is always a dot, whatever the thread
			// culture is.
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				2,
				2,
				this.TIMP014ProcessingDELAY_DELAY_VALUE
			});
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string rather than appending to it, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", 2, this.ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Any other sub-block or parameter number leaves macrostring unchanged.
			if (subBlockNumber == 2u)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, this.DELAY_ENABLE);
					break;
				case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP014ProcessingDELAY_DELAY_VALUE);
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the fixed widths 3 + 7 + 0, so the result is always "10".
			uint length = CTIMP014ProcessingDELAY.DELAY_ENABLE_MaxParameterSize + CTIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize + CTIMP014ProcessingDELAY.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order, each padded to its maximum size.
			// SetEPACommandPayload must read them back in the same order.
			payload += C1Packet.ConvertNumberToString((decimal)this.DELAY_ENABLE, CTIMP014ProcessingDELAY.DELAY_ENABLE_MaxParameterSize, this.DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingDELAY_DELAY_VALUE, CTIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize, this.TIMP014ProcessingDELAY_DELAY_VALUE.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// One index is shared by both reads, so each read moves it past its field for the next
			// one.
			int index = 0;
			// Convert.ToByte throws if the parsed number is over 255. Otherwise the value still
			// passes through the setter and is clamped to 2.
			this.DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingDELAY.DELAY_ENABLE_MaxParameterSize));
			this.TIMP014ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
		}
		
		
		protected bool IsValidDELAY_ENABLE(byte delay_enable)
		{
			bool isValid = true;
			if ((int)delay_enable < 0 || (int)delay_enable > 2)
			{
				isValid = false;
			}
			else
			{
				// Any whole number is divisible by 1, so every byte from 0 to 2 passes.
				if ((int)delay_enable % 1 != 0 && delay_enable != 2)
				{
					isValid = false;
				}
			}
			return isValid;
		}
		
		protected bool IsValidTIMP014ProcessingDELAY_DELAY_VALUE(decimal timp014processingdelay_delay_value)
		{
			bool isValid = true;
			// Scales the value to thousandths and rounds it to a whole number; the bounds 0 and
			// 250000 match the setter's clamp of 0 to 250.
			if (Convert.ToInt64(timp014processingdelay_delay_value * 1000m) < Convert.ToInt64(new decimal(0, 0, 0, false, 3)) || Convert.ToInt64(timp014processingdelay_delay_value * 1000m) > Convert.ToInt64(new decimal(250000000, 0, 0, false, 3)))
			{
				isValid = false;
			}
			else
			{
				// The step is 500 thousandths, so values must be multiples of 0.5. For example,
				// 12.5 gives 12500 % 500 = 0 and is valid, while 12.3 gives 300 and is rejected;
				// the 250 limit itself is exempt from the step rule.
				if (Convert.ToInt64(timp014processingdelay_delay_value * 1000m) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0L && timp014processingdelay_delay_value != new decimal(250000, 0, 0, false, 3))
				{
					isValid = false;
				}
			}
			return isValid;
		}
		
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0u || id > 4294967040u)
			{
				isValid = false;
			}
			else
			{
				if (id % 1u != 0u && id != 4294967040u)
				{
					isValid = false;
				}
			}
			return isValid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			int maxLength = 255;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > maxLength)
			{
				isValid = false;
			}
			return isValid;
		}
		
		private CTIMP014ProcessingDELAY.STIMP014ProcessingDELAY _TIMP014ProcessingDELAY;
		
		private bool _SendNotification = true;
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			// The event fires only when a handler is attached and _SendNotification is true.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
