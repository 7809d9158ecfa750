/*
 * Keeps the settings of one output-line level block (a gain, three limits on it, and four small
 * selector bytes) plus a numeric ID and a text label, and turns them to and from several text
 * forms. Each public setter clamps its input to a range, checks it with a matching IsValid method
 * and, only if that passes, stores it in one private struct and raises PropertyChanged. The text
 * forms are config lines, a group string, single-parameter macro strings, a payload length, and a
 * fixed-order command payload that SetEPACommandPayload reads back in the same order. Static
 * ParameterNumber and MaxParameterSize properties set how each field is tagged and sized in those
 * forms.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP014OutputLineLEVEL: INotifyPropertyChanged
	{
		#region Declarations
		#region Structures
		/// <summary>
		/// Holds every stored value; the properties below read this struct directly and write it
		/// only through their setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
		private struct STIMP014OutputLineLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public byte LEVEL_POLARITY;
			public byte LEVEL_MICLINE;
			public decimal LEVEL_MAX_GAIN;
			public decimal LEVEL_MIN_GAIN;
			public byte LEVEL_TYPE;
			public uint ID;
			public string RmrLabel;
		}
		#endregion

		/// <summary>
		/// Sub-block number written first in config lines and in the group string;
		/// GetEPAMacroString answers only for sub-block 1.
		/// </summary>
		private const UInt16 _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID = 1;

		private STIMP014OutputLineLEVEL _TIMP014OutputLineLEVEL;

		/// <summary>
		/// Starts true and nothing in this class changes it; when it is false, OnPropertyChanged
		/// raises no event.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Constructors/Destructors
		public CTIMP014OutputLineLEVEL()
		{
			// The struct's string field starts null, so the label is set to empty before
			// SetDefaultValues runs its setters.
			_TIMP014OutputLineLEVEL.RmrLabel = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Builds defaults first, then copies every field from the source through the setters; a
		/// null source throws when SetValues reads it.
		/// </summary>
		public CTIMP014OutputLineLEVEL(CTIMP014OutputLineLEVEL timp014outputlinelevel) : this()
		{
			SetValues(timp014outputlinelevel);
		}

		~CTIMP014OutputLineLEVEL()
		{
		}
		#endregion

		#region Parameter Properties
		/// <summary>
		/// Gain is clamped to -65..20 and then must pass IsValidLEVEL_GAIN; for example 25 becomes
		/// 20 and is stored, but 3.25 fails the 0.5 step check and is dropped with no event.
		/// </summary>
		public decimal LEVEL_GAIN
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_GAIN;
			}
			set
			{
				decimal tempvalue = value;

				if (tempvalue > 20.000m)
				{
					tempvalue = 20.000m;
				}
				if (tempvalue < -65.000m)
				{
					tempvalue = -65.000m;
				}
				if (IsValidLEVEL_GAIN(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_GAIN = tempvalue;
					this.OnPropertyChanged("LEVEL_GAIN");
				}
			}
		}

		/// <summary>
		/// Each field has static descriptors: ParameterNumber tags it in config and macro strings,
		/// and MaxParameterSize is its width in the command payload and its share of the payload
		/// length.
		/// </summary>
		public static UInt32 LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static UInt32 LEVEL_GAIN_PropertyID
		{
			get
			{
				return 59;
			}
		}

		public byte LEVEL_MUTE
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_MUTE;
			}
			set
			{
				byte tempvalue = value;

				// A byte can never be below zero, so only the upper clamp changes anything; 7
				// becomes 2 and is then stored.
				if (tempvalue > 2)
				{
					tempvalue = 2;
				}
				if (tempvalue < 0)
				{
					tempvalue = 0;
				}
				if (IsValidLEVEL_MUTE(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_MUTE = tempvalue;
					this.OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}

		public static UInt32 LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static UInt32 LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2;
			}
		}

		public byte LEVEL_POLARITY
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_POLARITY;
			}
			set
			{
				byte tempvalue = value;

				if (tempvalue > 2)
				{
					tempvalue = 2;
				}
				if (tempvalue < 0)
				{
					tempvalue = 0;
				}
				if (IsValidLEVEL_POLARITY(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_POLARITY = tempvalue;
					this.OnPropertyChanged("LEVEL_POLARITY");
				}
			}
		}

		public static UInt32 LEVEL_POLARITY_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 LEVEL_POLARITY_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 LEVEL_POLARITY_PropertyID
		{
			get
			{
				return 116;
			}
		}

		public byte LEVEL_MICLINE
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_MICLINE;
			}
			set
			{
				byte tempvalue = value;

				if (tempvalue > 2)
				{
					tempvalue = 2;
				}
				if (tempvalue < 0)
				{
					tempvalue = 0;
				}
				if (IsValidLEVEL_MICLINE(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_MICLINE = tempvalue;
					this.OnPropertyChanged("LEVEL_MICLINE");
				}
			}
		}

		public static UInt32 LEVEL_MICLINE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static UInt32 LEVEL_MICLINE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 LEVEL_MICLINE_PropertyID
		{
			get
			{
				return 117;
			}
		}

		public decimal LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN;
			}
			set
			{
				decimal tempvalue = value;

				if (tempvalue > 20.000m)
				{
					tempvalue = 20.000m;
				}
				if (tempvalue < -65.000m)
				{
					tempvalue = -65.000m;
				}
				if (IsValidLEVEL_MAX_GAIN(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN = tempvalue;
					this.OnPropertyChanged("LEVEL_MAX_GAIN");
				}
			}
		}

		public static UInt32 LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static UInt32 LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static UInt32 LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 7;
			}
		}

		public decimal LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN;
			}
			set
			{
				decimal tempvalue = value;

				if (tempvalue > 20.000m)
				{
					tempvalue = 20.000m;
				}
				if (tempvalue < -65.000m)
				{
					tempvalue = -65.000m;
				}
				if (IsValidLEVEL_MIN_GAIN(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN = tempvalue;
					this.OnPropertyChanged("LEVEL_MIN_GAIN");
				}
			}
		}

		public static UInt32 LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 8;
			}
		}

		public static UInt32 LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static UInt32 LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 8;
			}
		}

		public byte LEVEL_TYPE
		{
			get
			{
				return _TIMP014OutputLineLEVEL.LEVEL_TYPE;
			}
			set
			{
				byte tempvalue = value;

				if (tempvalue > 2)
				{
					tempvalue = 2;
				}
				if (tempvalue < 0)
				{
					tempvalue = 0;
				}
				if (IsValidLEVEL_TYPE(tempvalue))
				{
					_TIMP014OutputLineLEVEL.LEVEL_TYPE = tempvalue;
					this.OnPropertyChanged("LEVEL_TYPE");
				}
			}
		}

		public static UInt32 LEVEL_TYPE_ParameterNumber
		{
			get
			{
				return 9;
			}
		}

		public static UInt32 LEVEL_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 LEVEL_TYPE_PropertyID
		{
			get
			{
				return 9;
			}
		}
		#endregion

		#region Block Properties
		public UInt32 ID
		{
			get
			{
				return _TIMP014OutputLineLEVEL.ID;
			}
			set
			{
				UInt32 tempvalue = value;

				// IDs above 4294967040 are clamped to 4294967040; any value up to that passes
				// IsValidID.
				if (tempvalue > 4294967040)
				{
					tempvalue = 4294967040;
				}
				if (tempvalue < 0)
				{
					tempvalue = 0;
				}
				if (IsValidID(tempvalue))
				{
					_TIMP014OutputLineLEVEL.ID = tempvalue;
					this.OnPropertyChanged("ID");
				}
			}
		}

		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1041;
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014OutputLineLEVEL.RmrLabel;
			}
			set
			{
				string tempvalue = value;

				// The label is not clamped: a null or over-long string fails IsValidRmrLabel and
				// leaves the old label unchanged.
				if (IsValidRmrLabel(tempvalue))
				{
					_TIMP014OutputLineLEVEL.RmrLabel = tempvalue;
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion

		#region Real TIMP Functions
		#region Default Values
		/// <summary>
		/// Assigns through the setters, so each value passes the same clamp and check and raises an
		/// event if a handler is attached; the max and min gains start at the two ends of the
		/// allowed range.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.LEVEL_GAIN = 0.000m;
			this.LEVEL_MUTE = 0;
			this.LEVEL_POLARITY = 0;
			this.LEVEL_MICLINE = 0;
			this.LEVEL_MAX_GAIN = 20.000m;
			this.LEVEL_MIN_GAIN = -65.000m;
			this.LEVEL_TYPE = 0;
			this.ID = 0;
			this.RmrLabel = "";
		}
		#endregion

		#region Set Values
		/// <summary>
		/// Copies through the setters, so the copied values are clamped and checked again and each
		/// raises PropertyChanged.
		/// </summary>
		public void SetValues(CTIMP014OutputLineLEVEL timp014outputlinelevel)
		{
			this.LEVEL_GAIN = timp014outputlinelevel.LEVEL_GAIN;
			this.LEVEL_MUTE = timp014outputlinelevel.LEVEL_MUTE;
			this.LEVEL_POLARITY = timp014outputlinelevel.LEVEL_POLARITY;
			this.LEVEL_MICLINE = timp014outputlinelevel.LEVEL_MICLINE;
			this.LEVEL_MAX_GAIN = timp014outputlinelevel.LEVEL_MAX_GAIN;
			this.LEVEL_MIN_GAIN = timp014outputlinelevel.LEVEL_MIN_GAIN;
			this.LEVEL_TYPE = timp014outputlinelevel.LEVEL_TYPE;
			this.ID = timp014outputlinelevel.ID;
			this.RmrLabel = timp014outputlinelevel.RmrLabel;
		}
		#endregion

		#region Equals/Hash functions
		/// <summary>
		/// Two objects are equal when all nine struct fields match, the label included, compared as
		/// string values.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ((other is CTIMP014OutputLineLEVEL) && (_TIMP014OutputLineLEVEL.LEVEL_GAIN == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_GAIN) && (_TIMP014OutputLineLEVEL.LEVEL_MUTE == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MUTE) && (_TIMP014OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_POLARITY) && (_TIMP014OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MICLINE) && (_TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN) && (_TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN) && (_TIMP014OutputLineLEVEL.LEVEL_TYPE == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_TYPE) && (_TIMP014OutputLineLEVEL.ID == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.ID) && (_TIMP014OutputLineLEVEL.RmrLabel == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.RmrLabel));
			
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region Validate
		/// <summary>
		/// Returns true as soon as any one field passes its own check, trying the fields in
		/// declaration order.
		/// </summary>
		public virtual bool IsValid()
		{
			return(this.IsValidLEVEL_GAIN(_TIMP014OutputLineLEVEL.LEVEL_GAIN) || this.IsValidLEVEL_MUTE(_TIMP014OutputLineLEVEL.LEVEL_MUTE) || this.IsValidLEVEL_POLARITY(_TIMP014OutputLineLEVEL.LEVEL_POLARITY) || this.IsValidLEVEL_MICLINE(_TIMP014OutputLineLEVEL.LEVEL_MICLINE) || this.IsValidLEVEL_MAX_GAIN(_TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN) || this.IsValidLEVEL_MIN_GAIN(_TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN) || this.IsValidLEVEL_TYPE(_TIMP014OutputLineLEVEL.LEVEL_TYPE) || this.IsValidID(_TIMP014OutputLineLEVEL.ID) || this.IsValidRmrLabel(_TIMP014OutputLineLEVEL.RmrLabel));
		}
		#endregion
		#endregion

		#region Protocol Functions
		#region XMLConfigString
		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and passes it on; with the default ID 0 the prefix is
		/// "1,0,".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String configBeginning = String.Format("{0},{1},", _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one line per field, never clearing configString, in the form prefix, sub-block,
		/// parameter number, value; with prefix "1,0," and the default gain 0.000m the first line
		/// is "1,0,1,1,0.000" and CRLF. The decimal fields use the invariant culture, so their
		/// decimal separator is always a dot. ID and label get no line.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_GAIN_ParameterNumber, LEVEL_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_MUTE_ParameterNumber, LEVEL_MUTE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_POLARITY_ParameterNumber, LEVEL_POLARITY);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_MICLINE_ParameterNumber, LEVEL_MICLINE);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_MAX_GAIN_ParameterNumber, LEVEL_MAX_GAIN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_MIN_GAIN_ParameterNumber, LEVEL_MIN_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, LEVEL_TYPE_ParameterNumber, LEVEL_TYPE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString rather than appending; ID 0 gives
		/// "1,0".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", _TIMP014OUTPUTLINELEVEL_SUBBLOCK_ID, ID);
		}
		#endregion

		#region Macro String
		/// <summary>
		/// Only sub-block 1 is handled, and the case labels match the ParameterNumber values; the
		/// result is "prefix,value", for example "P,20.000" for parameter 7 with the default max
		/// gain.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String parameterprefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
					break;
					case 2:	macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
					break;
					case 3:	macrostring = String.Format("{0},{1}", prefix, LEVEL_POLARITY);
					break;
					case 4:	macrostring = String.Format("{0},{1}", prefix, LEVEL_MICLINE);
					break;
					case 7:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
					break;
					case 8:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
					break;
					case 9:	macrostring = String.Format("{0},{1}", prefix, LEVEL_TYPE);
					break;
					// Unknown parameter numbers leave macrostring as the caller passed it.
					default:
					
					break;
				}
			}
		}
		#endregion

		#region PayloadLength
		/// <summary>
		/// Sums the field widths: 7+3+3+3+6+6+3+0 gives "31".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 length = (LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_POLARITY_MaxParameterSize + LEVEL_MICLINE_MaxParameterSize + LEVEL_MAX_GAIN_MaxParameterSize + LEVEL_MIN_GAIN_MaxParameterSize + LEVEL_TYPE_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = String.Format("{0}", length);
		}
		#endregion

		#region Command
		/// <summary>
		/// Appends each field in a fixed order, passing its value, its MaxParameterSize width and
		/// the length of its current text; SetEPACommandPayload must read the fields in this same
		/// order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, this.LEVEL_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, this.LEVEL_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, this.LEVEL_POLARITY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, this.LEVEL_MICLINE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, this.LEVEL_MAX_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, this.LEVEL_MIN_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, this.LEVEL_TYPE.ToString().Length);
		}

		/// <summary>
		/// Fields are read in the same order and widths that GetEPACommandPayload writes,
		/// using one running index. Reordering either method shifts every later field.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int payloadindex = 0;
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_GAIN_MaxParameterSize);
			// The selector fields are converted to byte before assignment, and every value then
			// goes through its setter, so clamping, validation and change events apply to decoded
			// data too.
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_MUTE_MaxParameterSize));
			LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_POLARITY_MaxParameterSize));
			LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_MICLINE_MaxParameterSize));
			LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_MAX_GAIN_MaxParameterSize);
			LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_MIN_GAIN_MaxParameterSize);
			LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, LEVEL_TYPE_MaxParameterSize));
		}
		#endregion
		#endregion

		#region Validation Functions
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool returnvalue = true;
			// Works in thousandths: the value times 1000 is rounded to a long and must lie in
			// -65000..20000 and be a multiple of 500, so gains go in 0.5 steps. For example 3.5
			// gives 3500 and passes, 3.25 gives 3250 and fails; 3.5004 rounds to 3500 and passes,
			// and is stored unrounded.
			if((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65000000*.001m)) || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20000000*.001m)))
			{
				returnvalue = false;
			}
			else if((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(500000*.001m) != 0) && (level_gain!= 20000*.001m))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Accepts 0, 1 or 2; the remainder-by-one test is never nonzero for a byte, so only the
		/// range decides.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool returnvalue = true;
			if((level_mute < 0) || (level_mute > 2))
			{
				returnvalue = false;
			}
			else if((level_mute % 1 != 0) && (level_mute != 2))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected bool IsValidLEVEL_POLARITY(byte level_polarity)
		{
			bool returnvalue = true;
			if((level_polarity < 0) || (level_polarity > 2))
			{
				returnvalue = false;
			}
			else if((level_polarity % 1 != 0) && (level_polarity != 2))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected bool IsValidLEVEL_MICLINE(byte level_micline)
		{
			bool returnvalue = true;
			if((level_micline < 0) || (level_micline > 2))
			{
				returnvalue = false;
			}
			else if((level_micline % 1 != 0) && (level_micline != 2))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Same thousandths rule as IsValidLEVEL_GAIN: -65..20 in 0.5 steps.
		/// </summary>
		protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
		{
			bool returnvalue = true;
			if((Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(-65000000*.001m)) || (Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20000000*.001m)))
			{
				returnvalue = false;
			}
			else if((Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(500000*.001m) != 0) && (level_max_gain!= 20000*.001m))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
		{
			bool returnvalue = true;
			if((Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(-65000000*.001m)) || (Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20000000*.001m)))
			{
				returnvalue = false;
			}
			else if((Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(500000*.001m) != 0) && (level_min_gain!= 20000*.001m))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected bool IsValidLEVEL_TYPE(byte level_type)
		{
			bool returnvalue = true;
			if((level_type < 0) || (level_type > 2))
			{
				returnvalue = false;
			}
			else if((level_type % 1 != 0) && (level_type != 2))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Only the upper bound can reject an ID, since a UInt32 is never negative and always
		/// whole.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool returnvalue = true;
			if((id < 0) || (id > 4294967040))
			{
				returnvalue = false;
			}
			else if((id % 1 != 0) && (id != 4294967040))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Empty labels are accepted; null or longer than 255 characters is rejected.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool returnvalue = true;
			if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				returnvalue = false;
			}
			return returnvalue;
		}
		#endregion

		#region INotifyPropertyChanged Members
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event
		protected virtual void OnPropertyChanged(string name)
		{
			// No event is raised when no handler is attached or when notifications are turned off.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion

	}
}
