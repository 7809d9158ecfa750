/*
 * Holds the settings of one filter block (a type code, five text values, an enable code, an ID and
 * a label) and turns them into comma-separated config lines, single-value macro strings, and a
 * fixed-width command payload, which it can also parse back. All values live in one private
 * struct. Each public setter first clamps or checks its value and only then stores it and raises
 * PropertyChanged, so rejected input leaves the old value in place without an event. The
 * constructor, SetDefaultValues, SetValues and SetEPACommandPayload all write through these
 * setters, so every write path gets the same checks.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;


namespace BeltaRex
{
	public class CTIMP018SRMicrophoneFILTER_2 : INotifyPropertyChanged
	{
		// Constructors and destructors.
		public CTIMP018SRMicrophoneFILTER_2()
		{
			// This object expects a valid string so null is not acceptable.
			// Defaults are set below by SetDefaultValues();
			_TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY	= "";
			_TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN	= "";
			_TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE	= "";
			_TIMP018SRMicrophoneFILTER_2.FILTER_2_SFT	= "";
			_TIMP018SRMicrophoneFILTER_2.FILTER_2_BW	= "";
			_TIMP018SRMicrophoneFILTER_2.RmrLabel		= "";

			// The struct fields were set directly above without events; this call then goes
			// through the setters, and since nobody can have subscribed yet inside the
			// constructor, no handler sees these writes.
			SetDefaultValues();
		}

		public CTIMP018SRMicrophoneFILTER_2(CTIMP018SRMicrophoneFILTER_2 timp018srmicrophonefilter_2) : this()
        {
            // this() has already applied the defaults, so SetValues overwrites them field by
            // field; a null argument throws NullReferenceException on the first property read.
            SetValues(timp018srmicrophonefilter_2);
        }

		~CTIMP018SRMicrophoneFILTER_2()
		{
		}

		public byte FILTER_2_TYPE
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE; }
			set
			{
				// The value is clamped before the check, so 200 becomes 11 and is stored rather
				// than rejected.
				byte m_filter_2_type = value;

				// For numbers, we force the entry into the max/min allowable range, if needed.
				if( m_filter_2_type > 11) m_filter_2_type = 11;
				if( m_filter_2_type < 0) m_filter_2_type = 0;


				if(IsValidFILTER_2_TYPE(m_filter_2_type))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE = m_filter_2_type;

					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}

		public string FILTER_2_FCY
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY; }
			set
			{
				// String setters do no clamping: null or text longer than the field's limit (10
				// here) fails the check, and the setter silently keeps the previous text and
				// raises no event.
				string m_filter_2_fcy = value;

				if(IsValidFILTER_2_FCY(m_filter_2_fcy))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY = m_filter_2_fcy;

					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}

		public string FILTER_2_GAIN
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN; }
			set
			{
				string m_filter_2_gain = value;

				if(IsValidFILTER_2_GAIN(m_filter_2_gain))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN = m_filter_2_gain;

					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}

		public string FILTER_2_SLOPE
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE; }
			set
			{
				string m_filter_2_slope = value;

				if(IsValidFILTER_2_SLOPE(m_filter_2_slope))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE = m_filter_2_slope;

					OnPropertyChanged("FILTER_2_SLOPE");
				}
			}
		}

		public string FILTER_2_SFT
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_SFT; }
			set
			{
				string m_filter_2_sft = value;

				if(IsValidFILTER_2_SFT(m_filter_2_sft))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_SFT = m_filter_2_sft;

					OnPropertyChanged("FILTER_2_SFT");
				}
			}
		}

		public string FILTER_2_BW
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_BW; }
			set
			{
				string m_filter_2_bw = value;

				if(IsValidFILTER_2_BW(m_filter_2_bw))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_BW = m_filter_2_bw;

					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}

		public byte FILTER_2_ENABLE
		{
			get { return _TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE; }
			set
			{
				// The value is clamped to the top limit first, so 5 is stored as 2.
				byte m_filter_2_enable = value;

				// For numbers, we force the entry into the max/min allowable range, if needed.
				if( m_filter_2_enable > 2) m_filter_2_enable = 2;
				if( m_filter_2_enable < 0) m_filter_2_enable = 0;


				if(IsValidFILTER_2_ENABLE(m_filter_2_enable))
				{
					_TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE = m_filter_2_enable;

					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP018SRMicrophoneFILTER_2.ID; }
			set
			{
				// Any value above 4294967040 is stored as 4294967040; for example 4294967295
				// becomes 4294967040.
				UInt32 m_id = value;

				// For numbers, we force the entry into the max/min allowable range, if needed.
				if( m_id > 4294967040) m_id = 4294967040;
				if( m_id < 0) m_id = 0;


				if(IsValidID(m_id))
				{
					_TIMP018SRMicrophoneFILTER_2.ID = m_id;

					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP018SRMicrophoneFILTER_2.RmrLabel; }
			set
			{
				string m_rmrlabel = value;

				// Up to 255 characters are accepted, and the empty string is valid; null is
				// ignored.
				if(IsValidRmrLabel(m_rmrlabel))
				{
					_TIMP018SRMicrophoneFILTER_2.RmrLabel = m_rmrlabel;

					OnPropertyChanged("RmrLabel");
				}
			}
		}  

		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declared order without padding if the
		/// struct is ever marshalled; CharSet.Auto picks the string encoding per platform.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP018SRMicrophoneFILTER_2
		{
			public byte	  FILTER_2_TYPE;
			public string FILTER_2_FCY;
			public string FILTER_2_GAIN;
			public string FILTER_2_SLOPE;
			public string FILTER_2_SFT;
			public string FILTER_2_BW;
			public byte	  FILTER_2_ENABLE;
			public UInt32 ID;
			public string RmrLabel;

		};

		/// <summary>
		/// Single backing store for every property; Equals compares these fields directly and never
		/// goes through the getters.
		/// </summary>
		private STIMP018SRMicrophoneFILTER_2 _TIMP018SRMicrophoneFILTER_2;

		/// <summary>
		/// Gates OnPropertyChanged, so no event fires while it is false even when a setter stores a
		/// value.
		/// </summary>
		private bool _SendNotification = true; 

		/// <summary>
		/// The parameter numbers 1 to 7 match the parameter indices written by GetEPAConfigString
		/// and the cases in GetEPAMacroString, and the MaxParameterSize values set the widths used
		/// by the payload methods.
		/// </summary>
		public static uint FILTER_2_TYPE_ParameterNumber				{ get { return 1; } }
		public static uint FILTER_2_TYPE_MaxParameterSize				{ get { return 3; } }
		public static uint FILTER_2_TYPE_PropertyID						{ get { return 37; } }

		public static uint FILTER_2_FCY_ParameterNumber					{ get { return 2; } }
		public static uint FILTER_2_FCY_MaxParameterSize				{ get { return 10; } }
		public static uint FILTER_2_FCY_PropertyID						{ get { return 38; } }

		public static uint FILTER_2_GAIN_ParameterNumber				{ get { return 3; } }
		public static uint FILTER_2_GAIN_MaxParameterSize				{ get { return 7; } }
		public static uint FILTER_2_GAIN_PropertyID						{ get { return 39; } }

		public static uint FILTER_2_SLOPE_ParameterNumber				{ get { return 4; } }
		public static uint FILTER_2_SLOPE_MaxParameterSize				{ get { return 7; } }
		public static uint FILTER_2_SLOPE_PropertyID					{ get { return 40; } }

		public static uint FILTER_2_SFT_ParameterNumber					{ get { return 5; } }
		public static uint FILTER_2_SFT_MaxParameterSize				{ get { return 3; } }
		public static uint FILTER_2_SFT_PropertyID						{ get { return 41; } }

		public static uint FILTER_2_BW_ParameterNumber					{ get { return 6; } }
		public static uint FILTER_2_BW_MaxParameterSize					{ get { return 7; } }
		public static uint FILTER_2_BW_PropertyID						{ get { return 42; } }

		public static uint FILTER_2_ENABLE_ParameterNumber				{ get { return 7; } }
		public static uint FILTER_2_ENABLE_MaxParameterSize				{ get { return 6; } }
		public static uint FILTER_2_ENABLE_PropertyID					{ get { return 43; } }

		/// <summary>
		/// ID and RmrLabel have parameter number and size 0, so they occupy no width in the command
		/// payload, and ID contributes nothing to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber							{ get { return 0; } }
		public static uint ID_MaxParameterSize							{ get { return 0; } }
		public static uint ID_PropertyID								{ get { return 1041; } }

		public static uint RmrLabel_ParameterNumber						{ get { return 0; } }
		public static uint RmrLabel_MaxParameterSize					{ get { return 0; } }
		public static uint RmrLabel_PropertyID							{ get { return 65538; } }
 

		/// <summary>
		/// Virtual so a derived type can change the defaults; all values go through the setters,
		/// and each one passes its check, so each is stored.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_2_TYPE	= 0;
			FILTER_2_FCY	= "";
			FILTER_2_GAIN	= "";
			FILTER_2_SLOPE	= "";
			FILTER_2_SFT	= "";
			FILTER_2_BW	= "";
			FILTER_2_ENABLE	= 0;


			ID				= 0;
			RmrLabel		= "";
        }

        /// <summary>
        /// Copies by reading the source's public getters and writing this object's setters, so each
        /// copied value is checked again and can raise PropertyChanged for each property.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneFILTER_2 timp018srmicrophonefilter_2)
        {

			FILTER_2_TYPE	= timp018srmicrophonefilter_2.FILTER_2_TYPE;
			FILTER_2_FCY	= timp018srmicrophonefilter_2.FILTER_2_FCY;
			FILTER_2_GAIN	= timp018srmicrophonefilter_2.FILTER_2_GAIN;
			FILTER_2_SLOPE	= timp018srmicrophonefilter_2.FILTER_2_SLOPE;
			FILTER_2_SFT	= timp018srmicrophonefilter_2.FILTER_2_SFT;
			FILTER_2_BW	= timp018srmicrophonefilter_2.FILTER_2_BW;
			FILTER_2_ENABLE	= timp018srmicrophonefilter_2.FILTER_2_ENABLE;
			ID				= timp018srmicrophonefilter_2.ID;
			RmrLabel		= timp018srmicrophonefilter_2.RmrLabel;
        }

		public override bool Equals(object other)
		{
			if(!(other is CTIMP018SRMicrophoneFILTER_2)) return false;
			// Compares all nine stored fields; string fields use ==, which compares text, so two
			// separate instances with the same text are equal.
			return (_TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE) &&
				(_TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY) &&
				(_TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN) &&
				(_TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE) &&
				(_TIMP018SRMicrophoneFILTER_2.FILTER_2_SFT == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_SFT) &&
				(_TIMP018SRMicrophoneFILTER_2.FILTER_2_BW == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW) &&
				(_TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE) &&
				(_TIMP018SRMicrophoneFILTER_2.ID == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.ID) &&
				(_TIMP018SRMicrophoneFILTER_2.RmrLabel == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.RmrLabel);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			if(IsValidFILTER_2_TYPE(_TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE)) return true;
			if(IsValidFILTER_2_FCY(_TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY)) return true;
			if(IsValidFILTER_2_GAIN(_TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN)) return true;
			if(IsValidFILTER_2_SLOPE(_TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE)) return true;
			if(IsValidFILTER_2_SFT(_TIMP018SRMicrophoneFILTER_2.FILTER_2_SFT)) return true;
			if(IsValidFILTER_2_BW(_TIMP018SRMicrophoneFILTER_2.FILTER_2_BW)) return true;
			if(IsValidFILTER_2_ENABLE(_TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE)) return true;

			if(IsValidID(_TIMP018SRMicrophoneFILTER_2.ID)) return true;
			if(IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_2.RmrLabel)) return true;

			return false;
		}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix from 8 and the ID; with ID 5 it is "8,5,", and the overload below
			// appends the per-parameter lines.
			string configBeginning =  string.Format("{0},{1},", 8, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends seven CRLF-terminated lines, one per parameter 1 to 7; with prefix "8,5,"
			// and type 3 the first line is "8,5,8,1,3". The result is appended, so the caller must
			// clear configString for a fresh string.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, FILTER_2_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 2, FILTER_2_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 3, FILTER_2_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 4, FILTER_2_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 5, FILTER_2_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 6, FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 7, FILTER_2_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this assigns rather than appends, replacing whatever
			// configString held with "8,<ID>".
			configString = string.Format("{0},{1}", 8, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 8 and parameter numbers 1 to 7 produce output; any other combination
			// leaves macrostring exactly as the caller passed it.
			if(subBlockNumber == 8)
			{
				switch (parameterNumber){
				case 1:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
			break;
				case 2:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_FCY);
			break;
				case 3:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_GAIN);
			break;
				case 4:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_SLOPE);
			break;
				case 5:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_SFT);
			break;
				case 6:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_BW);
			break;
				case 7:
			macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
			break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes
			// "43" regardless of the current values.
			uint payloadSize = FILTER_2_TYPE_MaxParameterSize +
				FILTER_2_FCY_MaxParameterSize +
				FILTER_2_GAIN_MaxParameterSize +
				FILTER_2_SLOPE_MaxParameterSize +
				FILTER_2_SFT_MaxParameterSize +
				FILTER_2_BW_MaxParameterSize +
				FILTER_2_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSize);
		}

		/// <summary>
		/// String fields are padded with '\0' to the full width SetEPACommandPayload reads each
		/// one at. The result is appended to payload, so clear it first for a fresh command.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The last argument is the digit count of the value's text, so type 11 passes 2 and
			// type 0 passes 1, alongside the fixed width of 3.
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
			// The setters cap each string at its width, so PadRight always brings the text to
			// exactly that width; for example "100" becomes "100" followed by seven '\0'
			// characters.
			payload += FILTER_2_FCY.PadRight((int)FILTER_2_FCY_MaxParameterSize, '\0');
			payload += FILTER_2_GAIN.PadRight((int)FILTER_2_GAIN_MaxParameterSize, '\0');
			payload += FILTER_2_SLOPE.PadRight((int)FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_2_SFT.PadRight((int)FILTER_2_SFT_MaxParameterSize, '\0');
			payload += FILTER_2_BW.PadRight((int)FILTER_2_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int subStrStart = 0;
			// Fields are read in the same order and widths GetEPACommandPayload writes them; for
			// the string fields the offset is advanced here by each width, while the numeric reads
			// receive subStrStart by ref.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subStrStart, FILTER_2_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// offset plus width; Trim removes only the '\0' padding, so spaces in the value are
			// kept.
			FILTER_2_FCY = payload.Substring(subStrStart, (int)FILTER_2_FCY_MaxParameterSize).Trim(new char[]{'\0'});
			subStrStart += (int)FILTER_2_FCY_MaxParameterSize;
			FILTER_2_GAIN = payload.Substring(subStrStart, (int)FILTER_2_GAIN_MaxParameterSize).Trim(new char[]{'\0'});
			subStrStart += (int)FILTER_2_GAIN_MaxParameterSize;
			FILTER_2_SLOPE = payload.Substring(subStrStart, (int)FILTER_2_SLOPE_MaxParameterSize).Trim(new char[]{'\0'});
			subStrStart += (int)FILTER_2_SLOPE_MaxParameterSize;
			FILTER_2_SFT = payload.Substring(subStrStart, (int)FILTER_2_SFT_MaxParameterSize).Trim(new char[]{'\0'});
			subStrStart += (int)FILTER_2_SFT_MaxParameterSize;
			FILTER_2_BW = payload.Substring(subStrStart, (int)FILTER_2_BW_MaxParameterSize).Trim(new char[]{'\0'});
			subStrStart += (int)FILTER_2_BW_MaxParameterSize;
			// Convert.ToByte throws OverflowException if the parsed number is above 255; a value
			// from 3 to 255 is clamped to 2 by the setter rather than rejected.
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subStrStart, FILTER_2_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Used both by the setter after clamping and by IsValid on the stored value; accepts 0
		/// through 11.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			bool rval = true;
			if(filter_2_type < 0 || filter_2_type > 11)
			{
				rval = false;
			}
			else if(filter_2_type%1 != 0 && filter_2_type != 11)
			{
				rval = false;
			}

			return rval;
		}

		/// <summary>
		/// Accepts the empty string and any text up to 10 characters, the same width the payload
		/// methods use for this field.
		/// </summary>
		protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
		{
			bool rval = true;
			if(filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
			{
				rval = false;
			}

			return rval;
		}

		protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
		{
			bool rval = true;
			if(filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
			{
				rval = false;
			}

			return rval;
		}

		protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
		{
			bool rval = true;
			if(filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
			{
				rval = false;
			}

			return rval;
		}

		/// <summary>
		/// Limit of 3 matches FILTER_2_SFT_MaxParameterSize, so a stored value never exceeds its
		/// payload slot.
		/// </summary>
		protected bool IsValidFILTER_2_SFT(string filter_2_sft)
		{
			bool rval = true;
			if(filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
			{
				rval = false;
			}

			return rval;
		}

		protected bool IsValidFILTER_2_BW(string filter_2_bw)
		{
			bool rval = true;
			if(filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
			{
				rval = false;
			}

			return rval;
		}

		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool rval = true;
			if(filter_2_enable < 0 || filter_2_enable > 2)
			{
				rval = false;
			}
			else if(filter_2_enable%1 != 0 && filter_2_enable != 2)
			{
				rval = false;
			}

			return rval;
		}

		/// <summary>
		/// The range is 0 to 4294967040, the same bound the ID setter clamps to, so a clamped value
		/// always passes.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool rval = true;
			if(id < 0 || id > 4294967040)
			{
				rval = false;
			}
			else if(id%1 != 0 && id != 4294967040)
			{
				rval = false;
			}

			return rval;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool rval = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				rval = false;
			}

			return rval;
		}

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Virtual event so a derived type can override how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and notifications are enabled; the event
			// carries the property name passed in by each setter.
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion
	}
}
