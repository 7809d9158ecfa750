/*
 * Holds one filter's settings (a type code, five length-limited text values, an enable code, an ID
 * and a label) in a private struct and exposes each through a property. Each setter clamps or
 * checks its value, stores it only if it passes, and then raises PropertyChanged. The static
 * per-field numbers and widths drive the text outputs. GetEPAConfigString writes parameters 1–7 as
 * lines under sub-block 10, and GetEPACommandPayload and SetEPACommandPayload write and read one
 * fixed-width string in the same field order. The copy constructor and SetValues go through the
 * setters, so copied values are re-checked and raise notifications.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using RenneMex;



namespace BeltaRex
{
	/// <summary>
	/// A setter that rejects a value leaves the old value in place and raises no PropertyChanged,
	/// so bound views only see accepted writes.
	/// </summary>
	public class CTIMP017ProcessingFILTER_7 : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The struct is private to this class and serves only as the backing store here; nothing
		/// in the class passes it to marshaling.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP017ProcessingFILTER_7
		{
			public byte FILTER_7_TYPE; 
			public string FILTER_7_FCY; 
			public string FILTER_7_GAIN; 
			public string FILTER_7_SLOPE; 
			public string FILTER_7_SFT; 
			public string FILTER_7_BW; 
			public byte FILTER_7_ENABLE; 
			public UInt32 ID; 
			public string RmrLabel; 
		};

		/// <summary>
		/// Single backing store for every property; Equals reads its fields directly rather than
		/// through the getters.
		/// </summary>
		STIMP017ProcessingFILTER_7 _TIMP017ProcessingFILTER_7 = new STIMP017ProcessingFILTER_7();
		bool _SendNotification = true;			// Notifies GUI when value changes.  Some applications do not want this operation

		/// <summary>
		/// The text fields are set to empty directly first so they are non-null even if an override
		/// of the virtual SetDefaultValues skips some of them.
		/// </summary>
		public CTIMP017ProcessingFILTER_7()
		{
			_TIMP017ProcessingFILTER_7.FILTER_7_FCY = String.Empty; 
			_TIMP017ProcessingFILTER_7.FILTER_7_GAIN = String.Empty; 
			_TIMP017ProcessingFILTER_7.FILTER_7_SLOPE = String.Empty; 
			_TIMP017ProcessingFILTER_7.FILTER_7_SFT = String.Empty; 
			_TIMP017ProcessingFILTER_7.FILTER_7_BW = String.Empty; 
			_TIMP017ProcessingFILTER_7.RmrLabel = String.Empty; 

			// Calling a virtual method here runs a derived override before the derived constructor
			// body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then SetValues copies through the setters; a null
		/// argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017ProcessingFILTER_7(CTIMP017ProcessingFILTER_7 timp017processingfilter_7)
			: this()
		{
			SetValues(timp017processingfilter_7);
		}

		~CTIMP017ProcessingFILTER_7()
		{
		}

		public byte FILTER_7_TYPE
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_TYPE; }
			set
			{
				byte filter_7_type = value;
				
				// Out-of-range values are clamped rather than rejected: 200 is stored as 11, so
				// the check below passes for any byte.
				if (filter_7_type > 11) { filter_7_type = 11; }
				if (filter_7_type < 0) { filter_7_type = 0; }

				if (IsValidFILTER_7_TYPE(filter_7_type))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_TYPE = filter_7_type;
					OnPropertyChanged("FILTER_7_TYPE");
				}
			}
		}
		public string FILTER_7_FCY
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_FCY; }
			set
			{
				string filter_7_fcy = value;
				
				// A null value or one longer than 10 characters, such as an 11-character string,
				// is ignored and the previous value is kept.
				if (IsValidFILTER_7_FCY(filter_7_fcy))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_FCY = filter_7_fcy;
					OnPropertyChanged("FILTER_7_FCY");
				}
			}
		}
		public string FILTER_7_GAIN
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_GAIN; }
			set
			{
				string filter_7_gain = value;
				
				if (IsValidFILTER_7_GAIN(filter_7_gain))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_GAIN = filter_7_gain;
					OnPropertyChanged("FILTER_7_GAIN");
				}
			}
		}
		public string FILTER_7_SLOPE
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_SLOPE; }
			set
			{
				string filter_7_slope = value;
				
				if (IsValidFILTER_7_SLOPE(filter_7_slope))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_SLOPE = filter_7_slope;
					OnPropertyChanged("FILTER_7_SLOPE");
				}
			}
		}
		public string FILTER_7_SFT
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_SFT; }
			set
			{
				string filter_7_sft = value;
				
				if (IsValidFILTER_7_SFT(filter_7_sft))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_SFT = filter_7_sft;
					OnPropertyChanged("FILTER_7_SFT");
				}
			}
		}
		public string FILTER_7_BW
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_BW; }
			set
			{
				string filter_7_bw = value;
				
				if (IsValidFILTER_7_BW(filter_7_bw))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_BW = filter_7_bw;
					OnPropertyChanged("FILTER_7_BW");
				}
			}
		}
		public byte FILTER_7_ENABLE
		{
			get { return _TIMP017ProcessingFILTER_7.FILTER_7_ENABLE; }
			set
			{
				byte filter_7_enable = value;
				
				// Clamps like FILTER_7_TYPE: 5 is stored as 2.
				if (filter_7_enable > 2) { filter_7_enable = 2; }
				if (filter_7_enable < 0) { filter_7_enable = 0; }

				if (IsValidFILTER_7_ENABLE(filter_7_enable))
				{
					_TIMP017ProcessingFILTER_7.FILTER_7_ENABLE = filter_7_enable;
					OnPropertyChanged("FILTER_7_ENABLE");
				}
			}
		}
		public UInt32 ID
		{
			get { return _TIMP017ProcessingFILTER_7.ID; }
			set
			{
				UInt32 id = value;
				
				// Clamps rather than rejects: 0xFFFFFFFF is stored as 0xFFFFFF00.
				if (id > 0xFFFFFF00) { id = 0xFFFFFF00; }
				if (id < 0) { id = 0; }

				if (IsValidID(id))
				{
					_TIMP017ProcessingFILTER_7.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get { return _TIMP017ProcessingFILTER_7.RmrLabel; }
			set
			{
				string rmrlabel = value;
				
				// Accepts up to 255 characters, including empty; null or longer is ignored.
				if (IsValidRmrLabel(rmrlabel))
				{
					_TIMP017ProcessingFILTER_7.RmrLabel = rmrlabel;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// ParameterNumber is the index written in config and macro strings. MaxParameterSize is
		/// the payload width. The text widths are also written as literals in GetEPACommandPayload
		/// and SetEPACommandPayload, so changing a size here means changing those too.
		/// </summary>
		public static UInt32 FILTER_7_TYPE_ParameterNumber { get { return 1; } }
		public static UInt32 FILTER_7_TYPE_MaxParameterSize { get { return 3; } }
		public static UInt32 FILTER_7_TYPE_PropertyID { get { return 0xa2; } }


		public static UInt32 FILTER_7_FCY_ParameterNumber { get { return 2; } }
		public static UInt32 FILTER_7_FCY_MaxParameterSize { get { return 10; } }
		public static UInt32 FILTER_7_FCY_PropertyID { get { return 0xa3; } }


		public static UInt32 FILTER_7_GAIN_ParameterNumber { get { return 3; } }
		public static UInt32 FILTER_7_GAIN_MaxParameterSize { get { return 7; } }
		public static UInt32 FILTER_7_GAIN_PropertyID { get { return 0xa4; } }


		public static UInt32 FILTER_7_SLOPE_ParameterNumber { get { return 4; } }
		public static UInt32 FILTER_7_SLOPE_MaxParameterSize { get { return 7; } }
		public static UInt32 FILTER_7_SLOPE_PropertyID { get { return 0xa5; } }


		public static UInt32 FILTER_7_SFT_ParameterNumber { get { return 5; } }
		public static UInt32 FILTER_7_SFT_MaxParameterSize { get { return 3; } }
		public static UInt32 FILTER_7_SFT_PropertyID { get { return 0xa6; } }


		public static UInt32 FILTER_7_BW_ParameterNumber { get { return 6; } }
		public static UInt32 FILTER_7_BW_MaxParameterSize { get { return 7; } }
		public static UInt32 FILTER_7_BW_PropertyID { get { return 0xa7; } }


		public static UInt32 FILTER_7_ENABLE_ParameterNumber { get { return 7; } }
		public static UInt32 FILTER_7_ENABLE_MaxParameterSize { get { return 6; } }
		public static UInt32 FILTER_7_ENABLE_PropertyID { get { return 0xa8; } }


		/// <summary>
		/// ID and RmrLabel have number and size 0, so neither is written as a parameter; ID's 0
		/// adds nothing to the payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 0x411; } }


		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }


		/// <summary>
		/// Goes through the setters, so every assignment raises PropertyChanged when a handler is
		/// attached; during construction none can be.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_7_TYPE = 0;
			FILTER_7_FCY = "";
			FILTER_7_GAIN = "";
			FILTER_7_SLOPE = "";
			FILTER_7_SFT = "";
			FILTER_7_BW = "";
			FILTER_7_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}

		/// <summary>
		/// Copies through the setters, so the source values are re-clamped and re-checked and each
		/// raises a notification; a null argument throws NullReferenceException.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_7 timp017processingfilter_7)
		{
			FILTER_7_TYPE = timp017processingfilter_7.FILTER_7_TYPE;
			FILTER_7_FCY = timp017processingfilter_7.FILTER_7_FCY;
			FILTER_7_GAIN = timp017processingfilter_7.FILTER_7_GAIN;
			FILTER_7_SLOPE = timp017processingfilter_7.FILTER_7_SLOPE;
			FILTER_7_SFT = timp017processingfilter_7.FILTER_7_SFT;
			FILTER_7_BW = timp017processingfilter_7.FILTER_7_BW;
			FILTER_7_ENABLE = timp017processingfilter_7.FILTER_7_ENABLE;
			ID = timp017processingfilter_7.ID;
			RmrLabel = timp017processingfilter_7.RmrLabel;
		}

		/// <summary>
		/// Compares all nine fields, including ID and RmrLabel; strings compare by value with ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP017ProcessingFILTER_7) && 
					((_TIMP017ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_TYPE) && 
					 (_TIMP017ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_FCY) && 
					 (_TIMP017ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_GAIN) && 
					 (_TIMP017ProcessingFILTER_7.FILTER_7_SLOPE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_SLOPE) && 
					 (_TIMP017ProcessingFILTER_7.FILTER_7_SFT == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_SFT) && 
					 (_TIMP017ProcessingFILTER_7.FILTER_7_BW == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_BW) && 
					 (_TIMP017ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_ENABLE) && 
					 (_TIMP017ProcessingFILTER_7.ID == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.ID) && 
					 (_TIMP017ProcessingFILTER_7.RmrLabel == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.RmrLabel)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();        
		}

		/// <summary>
		/// Short-circuits left to right and returns true as soon as any one field passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidFILTER_7_TYPE(_TIMP017ProcessingFILTER_7.FILTER_7_TYPE) ||
					IsValidFILTER_7_FCY(_TIMP017ProcessingFILTER_7.FILTER_7_FCY) ||
					IsValidFILTER_7_GAIN(_TIMP017ProcessingFILTER_7.FILTER_7_GAIN) ||
					IsValidFILTER_7_SLOPE(_TIMP017ProcessingFILTER_7.FILTER_7_SLOPE) ||
					IsValidFILTER_7_SFT(_TIMP017ProcessingFILTER_7.FILTER_7_SFT) ||
					IsValidFILTER_7_BW(_TIMP017ProcessingFILTER_7.FILTER_7_BW) ||
					IsValidFILTER_7_ENABLE(_TIMP017ProcessingFILTER_7.FILTER_7_ENABLE) ||
					IsValidID(_TIMP017ProcessingFILTER_7.ID) ||
					IsValidRmrLabel(_TIMP017ProcessingFILTER_7.RmrLabel));
		}

		/// <summary>
		/// Builds the prefix "10,&lt;ID&gt;,", so ID 5 with TYPE 3 gives the first line
		/// "10,5,10,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = String.Format("{0},{1},", (ushort) 10, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends seven lines, one per parameter 1–7, to configString without clearing it; ID and
		/// RmrLabel values are not written as lines.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 1, this.FILTER_7_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 2, this.FILTER_7_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 3, this.FILTER_7_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 4, this.FILTER_7_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 5, this.FILTER_7_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 6, this.FILTER_7_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) 7, this.FILTER_7_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns rather than appends, and has no trailing comma: ID 5 gives "10,5".
			configString = String.Format("{0},{1}", (ushort) 10, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string macroname;
			macroname = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 10 with parameter 1–7 assigns macrostring; any other combination
			// leaves the caller's value unchanged.
			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
					case 1:		// FILTER_7_TYPE:
						// The result is the prefix plus the value, e.g. prefix "P" with TYPE 4
						// gives "P,4".
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_TYPE);
						break;
					case 2:		// FILTER_7_FCY:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_FCY);
						break;
					case 3:		// FILTER_7_GAIN:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_GAIN);
						break;
					case 4:		// FILTER_7_SLOPE:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_SLOPE);
						break;
					case 5:		// FILTER_7_SFT:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_SFT);
						break;
					case 6:		// FILTER_7_BW:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_BW);
						break;
					case 7:		// FILTER_7_ENABLE:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_7_ENABLE);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 iPayloadLength;
			// 3+10+7+7+3+7+6+0 = 43, returned as the text "43".
			iPayloadLength = FILTER_7_TYPE_MaxParameterSize +
						    FILTER_7_FCY_MaxParameterSize +
						    FILTER_7_GAIN_MaxParameterSize +
						    FILTER_7_SLOPE_MaxParameterSize +
						    FILTER_7_SFT_MaxParameterSize +
						    FILTER_7_BW_MaxParameterSize +
						    FILTER_7_ENABLE_MaxParameterSize +
						    ID_MaxParameterSize;

			payloadLength = String.Format("{0}", iPayloadLength);
		}

		/// <summary>
		/// Appends to payload rather than replacing it. The text fields are padded with NUL to
		/// their full max widths, which SetEPACommandPayload reads them back at.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, FILTER_7_TYPE.ToString().Length);
			// PadRight only pads and never trims, so this field stays exactly 10 characters only
			// because the setter rejects anything longer; the same holds for the widths below.
			payload += FILTER_7_FCY.PadRight(10, '\0');
			payload += FILTER_7_GAIN.PadRight(7, '\0');
			payload += FILTER_7_SLOPE.PadRight(7, '\0');
			payload += FILTER_7_SFT.PadRight(3, '\0');
			payload += FILTER_7_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, FILTER_7_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fixed-width layout that GetEPACommandPayload writes, in the same order:
		/// TYPE 3, FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7, ENABLE 6. Substring throws
		/// ArgumentOutOfRangeException if the payload is shorter than this.
		/// </summary>
		public virtual void SetEPACommandPayload (string payload)
		{
			int offset = 0;
			// offset is passed by ref, and the fixed-width text reads below start from whatever
			// offset this call leaves.
			FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_TYPE_MaxParameterSize));
			// Trim strips NUL from both ends. The substring is at most the field's limit, so the
			// setter accepts it.
			FILTER_7_FCY = payload.Substring(offset, 10).Trim(new char[] { '\0' });
			offset += 10;
			FILTER_7_GAIN = payload.Substring(offset, 7).Trim(new char[] { '\0' });
			offset += 7;
			FILTER_7_SLOPE = payload.Substring(offset, 7).Trim(new char[] { '\0' });
			offset += 7;
			FILTER_7_SFT = payload.Substring(offset, 3).Trim(new char[] { '\0' });
			offset += 3;
			FILTER_7_BW = payload.Substring(offset, 7).Trim(new char[] { '\0' });
			offset += 7;
			// Goes through the setter, so a decoded value above 2 is clamped to 2.
			FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Accepts 0–11 inclusive; after the setter's clamp, every byte passes.
		/// </summary>
		protected bool IsValidFILTER_7_TYPE(byte filter_7_type)
		{
			bool reval = true;

			if ((filter_7_type < 0) || (filter_7_type > 11))
				reval = false;
			else if (((filter_7_type % 1) != 0) && (filter_7_type != 11))
				reval = false;
		
			return reval;
		}
		/// <summary>
		/// Rejects null or more than 10 characters; empty is accepted.
		/// </summary>
		protected bool IsValidFILTER_7_FCY(string filter_7_fcy)
		{
			bool reval = true;

			if (filter_7_fcy == null || (filter_7_fcy.Length < 0) || (filter_7_fcy.Length > 10))
				reval = false;

			return reval;
		}
		protected bool IsValidFILTER_7_GAIN(string filter_7_gain)
		{
			bool reval = true;

			if (filter_7_gain == null || (filter_7_gain.Length < 0) || (filter_7_gain.Length > 7))
				reval = false;

			return reval;
		}
		protected bool IsValidFILTER_7_SLOPE(string filter_7_slope)
		{
			bool reval = true;

			if (filter_7_slope == null || (filter_7_slope.Length < 0) || (filter_7_slope.Length > 7))
				reval = false;

			return reval;
		}
		protected bool IsValidFILTER_7_SFT(string filter_7_sft)
		{
			bool reval = true;

			if (filter_7_sft == null || (filter_7_sft.Length < 0) || (filter_7_sft.Length > 3))
				reval = false;

			return reval;
		}
		protected bool IsValidFILTER_7_BW(string filter_7_bw)
		{
			bool reval = true;

			if (filter_7_bw == null || (filter_7_bw.Length < 0) || (filter_7_bw.Length > 7))
				reval = false;

			return reval;
		}
		/// <summary>
		/// Accepts 0–2 inclusive; after the setter's clamp, every byte passes.
		/// </summary>
		protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable)
		{
			bool reval = true;

			if ((filter_7_enable < 0) || (filter_7_enable > 2))
				reval = false;
			else if (((filter_7_enable % 1) != 0) && (filter_7_enable != 2))
				reval = false;
		
			return reval;
		}
		/// <summary>
		/// Accepts 0 through 0xFFFFFF00 inclusive.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool reval = true;

			if ((id < 0) || (id > 0xFFFFFF00))
				reval = false;
			else if (((id % 1) != 0) && (id != 0xFFFFFF00))
				reval = false;
		
			return reval;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool reval = true;

			if (rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				reval = false;

			return reval;
		}
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Handlers run synchronously on the calling thread and only when both a handler is
		/// attached and _SendNotification is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
} 
