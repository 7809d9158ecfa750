/*
 * Keeps seven numbered parameters, plus an ID and a label, in one private struct, and exposes each
 * through a property whose setter clamps or checks the value before storing it and raising
 * PropertyChanged. The static ParameterNumber, MaxParameterSize and PropertyID getters give each
 * field a fixed number, width and identifier. The export methods use them to write the values as
 * comma-separated configuration lines, single macro strings, a payload-length figure and a
 * fixed-width payload. SetEPACommandPayload reads that payload back in the same field order. All
 * writes, including defaults, copies and parsed payloads, pass through the property setters, so
 * they get the same validation and notifications.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Windows;
using System.ComponentModel;
using RenneMex;


namespace BeltaRex
{
	#region CTIMP013ProcessingFILTER_7
    public class CTIMP013ProcessingFILTER_7 : INotifyPropertyChanged
    {

        /// <summary>
        /// Sets the struct's string fields to empty before the virtual SetDefaultValues runs, so
        /// they hold non-null values whatever an override of that method assigns. An override runs
        /// before any derived constructor body.
        /// </summary>
        public CTIMP013ProcessingFILTER_7()
        {
            _TIMP013ProcessingFILTER_7.FILTER_7_FCY = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_SFT = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_BW = string.Empty;
            _TIMP013ProcessingFILTER_7.RmrLabel = string.Empty;

            SetDefaultValues();
        }


        /// <summary>
        /// Runs the default constructor first, then copies every field through the setters, so each
        /// copied value is clamped and checked again. A null argument fails inside SetValues on its
        /// first member access.
        /// </summary>
        public CTIMP013ProcessingFILTER_7(CTIMP013ProcessingFILTER_7 timp013processingfilter_7) : this()
        {
            this.SetValues(timp013processingfilter_7);
        }


        ~CTIMP013ProcessingFILTER_7()
        {
        }
        /// <summary>
        /// Backing storage for every property. The shown code reads and writes it only as an
        /// ordinary private field, so the layout attribute affects nothing here unless the struct
        /// is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack=1)]
        private struct STIMP013ProcessingFILTER_7
        {
			public byte FILTER_7_TYPE;
			public string FILTER_7_FCY;
			public string FILTER_7_GAIN;
			public string FILTER_7_SLOPE;
			public string FILTER_7_SFT;
			public string FILTER_7_BW;
			public byte FILTER_7_ENABLE;
			public uint ID;
			public string RmrLabel;
		}
		
		STIMP013ProcessingFILTER_7 _TIMP013ProcessingFILTER_7;
		/// <summary>
		/// Gates OnPropertyChanged. Nothing in this class sets it to anything but true.
		/// </summary>
		bool _SendNotification = true;		


		public byte FILTER_7_TYPE
		{
			// Values above 11 are clamped to 11 before validation, so 200 is stored as 11 rather
			// than rejected. If the validator refuses a value, the old value stays and no
			// notification is raised.
			set 
			{
                byte limitedVal = value;
                if (limitedVal > 11) limitedVal = 11;
                if (limitedVal < 0) limitedVal = 0;

				if (IsValidFILTER_7_TYPE(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_TYPE = limitedVal;
					OnPropertyChanged("FILTER_7_TYPE");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_TYPE;
			}
		}


		public string FILTER_7_FCY
		{
			// A value the validator refuses is dropped without an error: null or longer than 10
			// characters leaves the old value and raises no notification. The same pattern holds
			// for GAIN, SLOPE, SFT, BW and RmrLabel with their own length limits.
			set 
			{
                string limitedVal = value;

				if (IsValidFILTER_7_FCY(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_FCY = limitedVal;
					OnPropertyChanged("FILTER_7_FCY");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_FCY;
			}
		}


		public string FILTER_7_GAIN
		{
			set 
			{
                string limitedVal = value;

				if (IsValidFILTER_7_GAIN(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_GAIN = limitedVal;
					OnPropertyChanged("FILTER_7_GAIN");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_GAIN;
			}
		}


		public string FILTER_7_SLOPE
		{
			set 
			{
                string limitedVal = value;

				if (IsValidFILTER_7_SLOPE(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_SLOPE = limitedVal;
					OnPropertyChanged("FILTER_7_SLOPE");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE;
			}
		}


		public string FILTER_7_SFT
		{
			set 
			{
                string limitedVal = value;

				if (IsValidFILTER_7_SFT(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_SFT = limitedVal;
					OnPropertyChanged("FILTER_7_SFT");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_SFT;
			}
		}


		public string FILTER_7_BW
		{
			set 
			{
                string limitedVal = value;

				if (IsValidFILTER_7_BW(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_BW = limitedVal;
					OnPropertyChanged("FILTER_7_BW");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_BW;
			}
		}


		public byte FILTER_7_ENABLE
		{
			// Clamps to 2, so a value of 5 is stored as 2. Any byte from 0 to 2 is accepted.
			set 
			{
                byte limitedVal = value;
                if (limitedVal > 2) limitedVal = 2;
                if (limitedVal < 0) limitedVal = 0;

				if (IsValidFILTER_7_ENABLE(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.FILTER_7_ENABLE = limitedVal;
					OnPropertyChanged("FILTER_7_ENABLE");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE;
			}
		}


		public uint ID
		{
			// Clamps to 4294967040, so anything larger, up to uint.MaxValue, is stored as that
			// ceiling.
			set 
			{
                uint limitedVal = value;
                if (limitedVal > 4294967040) limitedVal = 4294967040;
                if (limitedVal < 0) limitedVal = 0;

				if (IsValidID(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.ID = limitedVal;
					OnPropertyChanged("ID");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.ID;
			}
		}


		public string RmrLabel
		{
			set 
			{
                string limitedVal = value;

				if (IsValidRmrLabel(limitedVal))
				{
					_TIMP013ProcessingFILTER_7.RmrLabel = limitedVal;
					OnPropertyChanged("RmrLabel");
				}
			}

			get 
			{
				return _TIMP013ProcessingFILTER_7.RmrLabel;
			}
		}

		/// <summary>
		/// Parameters 1 to 7 match the parameter numbers written by GetEPAConfigString and the
		/// cases in GetEPAMacroString. ID and RmrLabel return 0 and take part in neither.
		/// </summary>
		public static uint FILTER_7_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}


		public static uint FILTER_7_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}


		public static uint FILTER_7_TYPE_PropertyID
		{ 
			get
			{
				return 162;
			}
		}

		public static uint FILTER_7_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}


		/// <summary>
		/// Each string width here (FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7) equals the length limit in
		/// its validator and the pad and substring width in the payload methods. Change them
		/// together, or the payload fields will shift.
		/// </summary>
		public static uint FILTER_7_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}


		public static uint FILTER_7_FCY_PropertyID
		{ 
			get
			{
				return 163;
			}
		}

		public static uint FILTER_7_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}


		public static uint FILTER_7_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}


		public static uint FILTER_7_GAIN_PropertyID
		{ 
			get
			{
				return 164;
			}
		}

		public static uint FILTER_7_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}


		public static uint FILTER_7_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}


		public static uint FILTER_7_SLOPE_PropertyID
		{ 
			get
			{
				return 165;
			}
		}

		public static uint FILTER_7_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}


		public static uint FILTER_7_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}


		public static uint FILTER_7_SFT_PropertyID
		{ 
			get
			{
				return 166;
			}
		}

		public static uint FILTER_7_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}


		public static uint FILTER_7_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}


		public static uint FILTER_7_BW_PropertyID
		{ 
			get
			{
				return 167;
			}
		}

		public static uint FILTER_7_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}


		/// <summary>
		/// Used as the width passed to C1Packet for ENABLE in both payload directions, and counted
		/// in GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_7_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}


		public static uint FILTER_7_ENABLE_PropertyID
		{ 
			get
			{
				return 168;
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
				return 1041;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}


		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}


		public static uint RmrLabel_PropertyID
		{ 
			get
			{
				return 65538;
			}
		}


		/// <summary>
		/// Assigns through the setters, so each default raises PropertyChanged for every subscriber
		/// already attached. This matters when an instance is reset after construction.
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
        /// Copies field by field in the same order as SetDefaultValues. A source value that fails
        /// this instance's validation leaves the current value in place.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_7 timp013processingfilter_7)
        {
            FILTER_7_TYPE = timp013processingfilter_7.FILTER_7_TYPE;
            FILTER_7_FCY = timp013processingfilter_7.FILTER_7_FCY;
            FILTER_7_GAIN = timp013processingfilter_7.FILTER_7_GAIN;
            FILTER_7_SLOPE = timp013processingfilter_7.FILTER_7_SLOPE;
            FILTER_7_SFT = timp013processingfilter_7.FILTER_7_SFT;
            FILTER_7_BW = timp013processingfilter_7.FILTER_7_BW;
            FILTER_7_ENABLE = timp013processingfilter_7.FILTER_7_ENABLE;
            ID = timp013processingfilter_7.ID;
            RmrLabel = timp013processingfilter_7.RmrLabel;
        }

        /// <summary>
        /// Compares the backing fields directly, so no getter override in a derived class is
        /// involved. Strings are compared by value and ordinally through ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013ProcessingFILTER_7
                && this._TIMP013ProcessingFILTER_7.FILTER_7_TYPE == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_TYPE)
                && this._TIMP013ProcessingFILTER_7.FILTER_7_FCY == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_FCY)
                && this._TIMP013ProcessingFILTER_7.FILTER_7_GAIN == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_GAIN)
                && this._TIMP013ProcessingFILTER_7.FILTER_7_SLOPE == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_SLOPE)
                && this._TIMP013ProcessingFILTER_7.FILTER_7_SFT == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_SFT)
                && this._TIMP013ProcessingFILTER_7.FILTER_7_BW == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_BW)
                && this._TIMP013ProcessingFILTER_7.FILTER_7_ENABLE == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_ENABLE)
                && this._TIMP013ProcessingFILTER_7.ID == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.ID)
                && this._TIMP013ProcessingFILTER_7.RmrLabel == (((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.RmrLabel)
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_7_TYPE(_TIMP013ProcessingFILTER_7.FILTER_7_TYPE) ||
            IsValidFILTER_7_FCY(_TIMP013ProcessingFILTER_7.FILTER_7_FCY) ||
            IsValidFILTER_7_GAIN(_TIMP013ProcessingFILTER_7.FILTER_7_GAIN) ||
            IsValidFILTER_7_SLOPE(_TIMP013ProcessingFILTER_7.FILTER_7_SLOPE) ||
            IsValidFILTER_7_SFT(_TIMP013ProcessingFILTER_7.FILTER_7_SFT) ||
            IsValidFILTER_7_BW(_TIMP013ProcessingFILTER_7.FILTER_7_BW) ||
            IsValidFILTER_7_ENABLE(_TIMP013ProcessingFILTER_7.FILTER_7_ENABLE) ||
            IsValidID(_TIMP013ProcessingFILTER_7.ID) ||
            IsValidRmrLabel(_TIMP013ProcessingFILTER_7.RmrLabel)
             ;
        }
        
        /// <summary>
        /// Builds the prefix from the block number 10 and the ID. With ID 5 the prefix is "10,5,",
        /// and a TYPE of 3 then produces the line "10,5,10,1,3".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends, not replaces: each call adds seven CRLF-terminated lines, one per parameter 1
        /// to 7 in order. The caller must initialise configString, and repeated calls accumulate
        /// lines. ID and RmrLabel are not written here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)1, FILTER_7_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)2, FILTER_7_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)3, FILTER_7_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)4, FILTER_7_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)5, FILTER_7_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)6, FILTER_7_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (UInt16)7, FILTER_7_ENABLE);
        }
        
        /// <summary>
        /// Overwrites configString rather than appending. With ID 5 the result is "10,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }
        
        /// <summary>
        /// Only subBlockNumber 10 with parameterNumber 1 to 7 sets macrostring, as "prefix,value".
        /// For example, prefix "P" with FILTER_7_TYPE 3 gives "P,3". For any other combination
        /// macrostring is left exactly as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string ConfigItem;
            ConfigItem = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if (subBlockNumber == 10)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_TYPE); break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_FCY); break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_GAIN); break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_SLOPE); break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_SFT); break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_BW); break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_ENABLE); break;
                }
            }
        }

        /// <summary>
        /// Sums the eight MaxParameterSize values: 3+10+7+7+3+7+6+0 = 43, so the result is "43".
        /// RmrLabel is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLen = FILTER_7_TYPE_MaxParameterSize + FILTER_7_FCY_MaxParameterSize + 
		FILTER_7_GAIN_MaxParameterSize + FILTER_7_SLOPE_MaxParameterSize + FILTER_7_SFT_MaxParameterSize + 
		FILTER_7_BW_MaxParameterSize + FILTER_7_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Field order and widths must match SetEPACommandPayload. The two numeric fields go
        /// through C1Packet.ConvertNumberToString with their MaxParameterSize; the strings are
        /// padded with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's decimal text, for example 2 for a
            // TYPE of 11. How C1Packet fills the 3-character width is decided there.
            payload = payload + C1Packet.ConvertNumberToString((Decimal)FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, FILTER_7_TYPE.ToString().Length);
            // The setters cap each string at its field width, so PadRight brings every field to
            // exactly that width. For example, FCY "1000" becomes "1000" followed by six NUL
            // characters.
            payload = payload + FILTER_7_FCY.PadRight(10, '\0');
            payload = payload + FILTER_7_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_7_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_7_SFT.PadRight(3, '\0');
            payload = payload + FILTER_7_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString((Decimal)FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, FILTER_7_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them, sharing one index. The
        /// numeric read receives the index by ref, and the string fields start wherever it leaves
        /// the index, then advance by fixed widths of 10, 7, 7, 3 and 7.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException if the parsed number is outside 0 to 255. A
            // value within that range but above 11 is then clamped by the setter.
            FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than the
            // next field. Trim removes NUL padding from both ends, so "1000" plus six NULs reads
            // back as "1000".
            FILTER_7_FCY = payload.Substring(index, 10).Trim('\0'); index = index + 10;
            FILTER_7_GAIN = payload.Substring(index, 7).Trim('\0'); index = index + 7;
            FILTER_7_SLOPE = payload.Substring(index, 7).Trim('\0'); index = index + 7;
            FILTER_7_SFT = payload.Substring(index, 3).Trim('\0'); index = index + 3;
            FILTER_7_BW = payload.Substring(index, 7).Trim('\0'); index = index + 7;
            FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// Accepts 0 to 11 inclusive, the same range the setter clamps to. Anything the setter
        /// passes in is therefore accepted.
        /// </summary>
        protected bool IsValidFILTER_7_TYPE(byte filter_7_type)  
        {
            bool valid = true;

            if (filter_7_type < 0 || filter_7_type >11)
            {
                valid = false;
            }
            else	if (filter_7_type %1 !=0 && filter_7_type != 11)
            {
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// Null is rejected. An empty string is accepted, which is what SetDefaultValues relies on,
        /// and the upper bound of 10 is the FCY payload width.
        /// </summary>
        protected bool IsValidFILTER_7_FCY(string filter_7_fcy) 
        {
            bool valid = true;

            if (filter_7_fcy == null)
            {
                valid = false;
            }
            else if (filter_7_fcy.Length < 0 || filter_7_fcy.Length > 10)
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidFILTER_7_GAIN(string filter_7_gain) 
        {
            bool valid = true;

            if (filter_7_gain == null)
            {
                valid = false;
            }
            else if (filter_7_gain.Length < 0 || filter_7_gain.Length > 7)
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidFILTER_7_SLOPE(string filter_7_slope) 
        {
            bool valid = true;

            if (filter_7_slope == null)
            {
                valid = false;
            }
            else if (filter_7_slope.Length < 0 || filter_7_slope.Length > 7)
            {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// The limit of 3 matches the SFT payload width. A 4-character value is refused by the
        /// setter and never reaches GetEPACommandPayload.
        /// </summary>
        protected bool IsValidFILTER_7_SFT(string filter_7_sft) 
        {
            bool valid = true;

            if (filter_7_sft == null)
            {
                valid = false;
            }
            else if (filter_7_sft.Length < 0 || filter_7_sft.Length > 3)
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidFILTER_7_BW(string filter_7_bw) 
        {
            bool valid = true;

            if (filter_7_bw == null)
            {
                valid = false;
            }
            else if (filter_7_bw.Length < 0 || filter_7_bw.Length > 7)
            {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// Accepts 0, 1 and 2, matching the setter's clamp.
        /// </summary>
        protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable)  
        {
            bool valid = true;

            if (filter_7_enable < 0 || filter_7_enable >2)
            {
                valid = false;
            }
            else	if (filter_7_enable %1 !=0 && filter_7_enable != 2)
            {
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// The upper bound matches the ID setter's ceiling of 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)  
        {
            bool valid = true;

            if (id < 0 || id >4294967040)
            {
                valid = false;
            }
            else	if (id %1 !=0 && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// The limit of 255 is not tied to any payload width, because RmrLabel appears in no export
        /// or payload method.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) 
        {
            bool valid = true;

            if (rmrlabel == null)
            {
                valid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

		public virtual event PropertyChangedEventHandler PropertyChanged; 
		
        /// <summary>
        /// Raises the event synchronously on the caller's thread and does nothing when no handler
        /// is attached. Property setters call it only after the new value is stored, so handlers
        /// read the updated value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) 
        {
			if (this.PropertyChanged != null && _SendNotification)
			{
	            this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
        }
	}
    #endregion
}
