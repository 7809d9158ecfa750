/*
 * Holds one filter's settings in a private packed struct: a type, an enable flag, five text
 * fields, an ID and a label. Each property setter clamps numbers, checks string lengths and raises
 * PropertyChanged on every accepted write. The values are written out as seven comma-separated
 * config lines under sub-block 10, as single macro entries, and as a command payload. In that
 * payload the numeric fields go through C1Packet and the text fields are NUL-padded to fixed
 * widths. SetEPACommandPayload reads the payload back in the same field order, advancing one
 * shared offset and feeding each value through the setters. ID is used only in the config
 * prefixes, and RmrLabel appears in none of the outputs.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013BeamformingMicFILTER_1 : System.ComponentModel.INotifyPropertyChanged
    {

        //create the struct whose members will hold the parameter information
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013BeamformingMicFILTER_1
        {
            /// <summary>
            /// Kept within 0..11 by the setter. The parameter numbers in these comments match the
            /// literals written into config lines and matched in GetEPAMacroString.
            /// </summary>
            public byte FILTER_1_TYPE; //parameter number 1
			/// <summary>
			/// At most 10 characters; the five text fields are checked only for length, never for
			/// content.
			/// </summary>
			public string FILTER_1_FCY; //parameter number 2
			public string FILTER_1_GAIN; //parameter number 3
			public string FILTER_1_SLOPE; //parameter number 4
			public string FILTER_1_SFT; //parameter number 5
			public string FILTER_1_BW; //parameter number 6
			/// <summary>
			/// Kept within 0..2 by the setter.
			/// </summary>
			public byte FILTER_1_ENABLE; //parameter number 7
			public uint ID; //parameter number 0
            public string RmrLabel; //parameter number 0
        }

        /// <summary>
        /// Each group of three statics describes one field: ParameterNumber matches the number in
        /// its config line, and MaxParameterSize is its payload width.
        /// </summary>
        static public uint FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Width handed to C1Packet both when writing and when reading the type.
        /// </summary>
        static public uint FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        static public uint FILTER_1_TYPE_PropertyID
        {
            get { return 30; }
        }

        static public uint FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// The PadRight and Substring widths in the payload methods are literal numbers equal to
        /// these sizes (10, 7, 7, 3, 7), so a change here must be made there too.
        /// </summary>
        static public uint FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        static public uint FILTER_1_FCY_PropertyID
        {
            get { return 31; }
        }

        static public uint FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        static public uint FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        static public uint FILTER_1_GAIN_PropertyID
        {
            get { return 32; }
        }

        static public uint FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        static public uint FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        static public uint FILTER_1_SLOPE_PropertyID
        {
            get { return 33; }
        }

        static public uint FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }
        static public uint FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        static public uint FILTER_1_SFT_PropertyID
        {
            get { return 34; }
        }

        static public uint FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }
        static public uint FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }
        static public uint FILTER_1_BW_PropertyID
        {
            get { return 35; }
        }

        static public uint FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        static public uint FILTER_1_ENABLE_MaxParameterSize
        {
            // Width handed to C1Packet for the enable value, which is the last payload field.
            get { return 6; }
        }
        static public uint FILTER_1_ENABLE_PropertyID
        {
            get { return 36; }
        }

        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint ID_PropertyID
        {
            get { return 1041; }
        }

        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Backing store for all nine properties; Equals compares these fields directly rather than
        /// through the getters.
        /// </summary>
        private STIMP013BeamformingMicFILTER_1 _TIMP013BeamformingMicFILTER_1;
        private bool _SendNotification = true;
        //This is the constructor.  
        public CTIMP013BeamformingMicFILTER_1()
        {
            // String fields of a struct start out null; setting all six here keeps them non-null
            // even if an override of the virtual SetDefaultValues skips some of them.
            _TIMP013BeamformingMicFILTER_1.FILTER_1_FCY = string.Empty;
            _TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN = string.Empty;
            _TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE = string.Empty;
            _TIMP013BeamformingMicFILTER_1.FILTER_1_SFT = string.Empty;
            _TIMP013BeamformingMicFILTER_1.FILTER_1_BW = string.Empty;
            _TIMP013BeamformingMicFILTER_1.RmrLabel = string.Empty;
            // Writes zeroes and empty strings through the setters; no handler can be attached yet,
            // so no event is delivered.
            SetDefaultValues();
        }

        //This is the constructor that takes a TIMP013BeamformingMicFILTER_1
        public CTIMP013BeamformingMicFILTER_1(CTIMP013BeamformingMicFILTER_1 timp013beamformingmicfilter_1)
            : this()
        {
            // Runs after this() has set the defaults, and copies each value through its setter. A
            // null source throws NullReferenceException on the first read.
            this.SetValues(timp013beamformingmicfilter_1);
        }
        //This is the destructor.  
        ~CTIMP013BeamformingMicFILTER_1() 
        {
        }

        public byte FILTER_1_TYPE
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE;
            }
            set
            {
                byte value2 = value;

                // Values above 11 are clamped, not rejected: 200 is stored as 11 and
                // PropertyChanged still fires.
                if (value2 > 11)
                {
                    value2 = 11;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidFILTER_1_TYPE(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE = value2;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }

        public string FILTER_1_FCY
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_FCY;
            }
            set
            {
                string value2 = value;
       

                // An FCY that is null or longer than 10 characters is ignored without error, so
                // the old text stays and no event fires. The other text setters behave the same
                // way with their own limits.
                if (IsValidFILTER_1_FCY(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_FCY = value2;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }

        public string FILTER_1_GAIN
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN;
            }
            set
            {
                string value2 = value;
       

                if (IsValidFILTER_1_GAIN(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN = value2;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }

        public string FILTER_1_SLOPE
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE;
            }
            set
            {
                string value2 = value;
       

                if (IsValidFILTER_1_SLOPE(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE = value2;
                    OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }

        public string FILTER_1_SFT
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_SFT;
            }
            set
            {
                string value2 = value;
       

                if (IsValidFILTER_1_SFT(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_SFT = value2;
                    OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }

        public string FILTER_1_BW
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW;
            }
            set
            {
                string value2 = value;
       

                if (IsValidFILTER_1_BW(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_BW = value2;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

        public byte FILTER_1_ENABLE
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE;
            }
            set
            {
                byte value2 = value;

                // Assigning 5 stores 2, so this setter never lets the value leave 0..2.
                if (value2 > 2)
                {
                    value2 = 2;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidFILTER_1_ENABLE(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE = value2;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.ID;
            }
            set
            {
                uint value2 = value;

                // Clamped rather than rejected: uint.MaxValue, 4294967295, is stored as
                // 4294967040.
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidID(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.RmrLabel;
            }
            set
            {
                string value2 = value;
       

                // A null label, or one over 255 characters, is ignored and the old label kept.
                if (IsValidRmrLabel(value2))
                {
                    _TIMP013BeamformingMicFILTER_1.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public virtual void SetDefaultValues()
        {
            // When called on a live object, each of the nine assignments raises its own
            // PropertyChanged, in this order.
            this.FILTER_1_TYPE = 0;
 			this.FILTER_1_FCY = "";
 			this.FILTER_1_GAIN = "";
 			this.FILTER_1_SLOPE = "";
 			this.FILTER_1_SFT = "";
 			this.FILTER_1_BW = "";
 			this.FILTER_1_ENABLE = 0;
 			this.ID = 0;
 			this.RmrLabel = "";
        }

        public void SetValues(CTIMP013BeamformingMicFILTER_1 timp013beamformingmicfilter_1)
        {
            // Copies through the setters, so every value is checked again. The source's strings
            // are never null, because its setters reject null and its constructor starts them
            // empty.
            this.FILTER_1_TYPE = timp013beamformingmicfilter_1.FILTER_1_TYPE;
            this.FILTER_1_FCY = timp013beamformingmicfilter_1.FILTER_1_FCY;
            this.FILTER_1_GAIN = timp013beamformingmicfilter_1.FILTER_1_GAIN;
            this.FILTER_1_SLOPE = timp013beamformingmicfilter_1.FILTER_1_SLOPE;
            this.FILTER_1_SFT = timp013beamformingmicfilter_1.FILTER_1_SFT;
            this.FILTER_1_BW = timp013beamformingmicfilter_1.FILTER_1_BW;
            this.FILTER_1_ENABLE = timp013beamformingmicfilter_1.FILTER_1_ENABLE;
            this.ID = timp013beamformingmicfilter_1.ID;
            this.RmrLabel = timp013beamformingmicfilter_1.RmrLabel;
        }

        public override bool Equals(object other)
        {
               // True only when all nine stored fields match, with strings compared by content;
               // null or any other type gives false.
               return ((other is CTIMP013BeamformingMicFILTER_1) && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE)
			 && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_FCY == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_FCY)
			 && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN)
			 && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE)
			 && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_SFT == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_SFT)
			 && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_BW)
			 && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE)
			 && (this._TIMP013BeamformingMicFILTER_1.ID == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.ID)
			 && (this._TIMP013BeamformingMicFILTER_1.RmrLabel == ((CTIMP013BeamformingMicFILTER_1)other)._TIMP013BeamformingMicFILTER_1.RmrLabel)
			);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Joined with ||, so a single passing check gives true. Since the setters keep every
            // field in range, an object of this class always reports valid.
            return ( 
               IsValidFILTER_1_TYPE(_TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE) 
			|| IsValidFILTER_1_FCY(_TIMP013BeamformingMicFILTER_1.FILTER_1_FCY) 
			|| IsValidFILTER_1_GAIN(_TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN) 
			|| IsValidFILTER_1_SLOPE(_TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE) 
			|| IsValidFILTER_1_SFT(_TIMP013BeamformingMicFILTER_1.FILTER_1_SFT) 
			|| IsValidFILTER_1_BW(_TIMP013BeamformingMicFILTER_1.FILTER_1_BW) 
			|| IsValidFILTER_1_ENABLE(_TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE) 
			|| IsValidID(_TIMP013BeamformingMicFILTER_1.ID) 
			|| IsValidRmrLabel(_TIMP013BeamformingMicFILTER_1.RmrLabel) 
			);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 10 followed by the ID; ID 3 gives "10,3,".
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends seven lines, one per parameter 1 to 7, each ending in CR LF. With ID 3 and
            // FILTER_1_TYPE 2 the first is "10,3,10,1,2". Text fields are written as stored, so an
            // empty FCY gives "10,3,10,2,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)6, FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)7, FILTER_1_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites instead of appending: ID 3 gives "10,3".
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Any sub-block other than 10, or a parameter number outside 1..7, leaves macrostring
            // unchanged.
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // With prefix "M" and FILTER_1_TYPE 2 this gives "M,2"; each later case
                        // writes its own field the same way.
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 gives "43", the sum of every field width; RmrLabel is
            // not counted.
            uint length = CTIMP013BeamformingMicFILTER_1.FILTER_1_TYPE_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.FILTER_1_FCY_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.FILTER_1_GAIN_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.FILTER_1_SFT_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.FILTER_1_BW_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE_MaxParameterSize
                        + CTIMP013BeamformingMicFILTER_1.ID_MaxParameterSize
                ;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// The write order must match the read order in SetEPACommandPayload. Number fields go
        /// through C1Packet at their widths, while string fields are padded with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // C1Packet receives the value, width 3 and its digit count; a type of 11 is passed
            // with count 2.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, CTIMP013BeamformingMicFILTER_1.FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // PadRight never truncates, so the output stays exactly 10 characters only because the
            // setter caps FCY at 10. "1000" becomes "1000" followed by six NULs.
            payload += FILTER_1_FCY.PadRight(10, '\0');
            payload += FILTER_1_GAIN.PadRight(7, '\0');
            payload += FILTER_1_SLOPE.PadRight(7, '\0');
            payload += FILTER_1_SFT.PadRight(3, '\0');
            payload += FILTER_1_BW.PadRight(7, '\0');
            // The enable value goes last, again through C1Packet, at width 6.
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, CTIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);

        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One offset is shared by all seven reads. C1Packet receives it by ref, and each
            // fixed-width text read adds its own width.
            int payloadOffset = 0;

            // The converted number passes through the setter, so a type above 11 is stored as 11.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, CTIMP013BeamformingMicFILTER_1.FILTER_1_TYPE_MaxParameterSize));
            
            // Trim(new char[1]) strips NUL characters from both ends, undoing the padding: "1000"
            // followed by six NULs reads back as "1000". Substring throws
            // ArgumentOutOfRangeException if the payload is shorter than offset plus width.
            FILTER_1_FCY = payload.Substring(payloadOffset, 10).Trim(new char[1]);
            payloadOffset += 10;
            

            // The offset is now 10 further along; the remaining text reads use the same widths as
            // GetEPACommandPayload: 7, 7, 3 and 7.
            FILTER_1_GAIN = payload.Substring(payloadOffset, 7).Trim(new char[1]);
            payloadOffset += 7;
            

            FILTER_1_SLOPE = payload.Substring(payloadOffset, 7).Trim(new char[1]);
            payloadOffset += 7;
            

            FILTER_1_SFT = payload.Substring(payloadOffset, 3).Trim(new char[1]);
            payloadOffset += 3;
            

            FILTER_1_BW = payload.Substring(payloadOffset, 7).Trim(new char[1]);
            payloadOffset += 7;
            
            // Starts wherever the BW read left the offset; the setter clamps a value above 2 to 2.
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, CTIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE_MaxParameterSize));
        }

        protected bool IsValidFILTER_1_TYPE( byte filter_1_type)
            {
                bool isValid = true;

                // Accepts 0..11 inclusive, the same range the setter clamps to.
                if( filter_1_type < 0 ||  filter_1_type > 11 )
                {
                    isValid = false;
                }
			
			    else if( ((filter_1_type % 1) != 0) && ( filter_1_type != 11 ) )
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidFILTER_1_FCY( string filter_1_fcy)
            {
                bool isValid = true;

                // Null fails, while an empty string passes, which is what the defaults rely on.
                if((filter_1_fcy == null) || (filter_1_fcy.Length < 0) || (filter_1_fcy.Length > 10))
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidFILTER_1_GAIN( string filter_1_gain)
            {
                bool isValid = true;

                if((filter_1_gain == null) || (filter_1_gain.Length < 0) || (filter_1_gain.Length > 7))
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidFILTER_1_SLOPE( string filter_1_slope)
            {
                bool isValid = true;

                if((filter_1_slope == null) || (filter_1_slope.Length < 0) || (filter_1_slope.Length > 7))
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidFILTER_1_SFT( string filter_1_sft)
            {
                bool isValid = true;

                if((filter_1_sft == null) || (filter_1_sft.Length < 0) || (filter_1_sft.Length > 3))
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidFILTER_1_BW( string filter_1_bw)
            {
                bool isValid = true;

                if((filter_1_bw == null) || (filter_1_bw.Length < 0) || (filter_1_bw.Length > 7))
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidFILTER_1_ENABLE( byte filter_1_enable)
            {
                bool isValid = true;

                // Accepts 0..2 inclusive, the same range the setter clamps to.
                if( filter_1_enable < 0 ||  filter_1_enable > 2 )
                {
                    isValid = false;
                }
			
			    else if( ((filter_1_enable % 1) != 0) && ( filter_1_enable != 2 ) )
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidID( uint id)
            {
                bool isValid = true;

                if( id < 0 ||  id > 4294967040 )
                {
                    isValid = false;
                }
			
			    else if( ((id % 1) != 0) && ( id != 4294967040 ) )
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidRmrLabel( string rmrlabel)
            {
                bool isValid = true;

                // An empty label passes, and 255 characters is the only upper bound.
                if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                {
                    isValid = false;
                }

                return isValid;
            }


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Handlers run synchronously inside the setter after the new value is stored, so
            // reading the property from a handler gives the new value.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
