/*
 * Holds one filter's settings (a type code, five short text values, an enable code, an ID and a
 * label) and converts them to and from the EPA text formats. Every value lives in one private
 * struct. Each public property checks its input, and clamps it for the numeric ones, before
 * storing it and raising PropertyChanged; a value that still fails the check is dropped without
 * error. The serializers read through those properties: GetEPAConfigString writes one line per
 * parameter, GetEPAMacroString picks out a single parameter, and GetEPACommandPayload packs seven
 * fields into a fixed-width string that SetEPACommandPayload parses back in the same order. The
 * static ParameterNumber and MaxParameterSize properties give the index and width those
 * serializers depend on.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// A mutable, bindable holder. Two instances are equal when all nine stored values match, and
    /// copies are made through SetValues rather than by sharing the struct.
    /// </summary>
    public class CTIMP013ProcessingFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attribute keeps the fields in their declared order with 1-byte packing for
        /// marshaling. The struct holds only values; all checking happens in the class's property
        /// setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFILTER_2
        {
            public Byte FILTER_2_TYPE;
            public String FILTER_2_FCY;
            public String FILTER_2_GAIN;
            public String FILTER_2_SLOPE;
            public String FILTER_2_SFT;
            public String FILTER_2_BW;
            public Byte FILTER_2_ENABLE;
            public UInt32 ID;
            public String RmrLabel;
        }
        /// <summary>
        /// The single backing store for every property. Equals and GetHashCode read it directly and
        /// bypass the getters.
        /// </summary>
        private STIMP013ProcessingFILTER_2 _TIMP013ProcessingFILTER_2;
        /// <summary>
        /// OnPropertyChanged checks this flag. It starts true, so every accepted assignment raises
        /// an event.
        /// </summary>
        private bool _SendNotification = true;
        
        /// <summary>
        /// Sets the string fields to Empty first so they are non-null even if an override of the
        /// virtual SetDefaultValues leaves some unset. The defaults are then applied through the
        /// setters, and any such override runs here before a derived constructor's body.
        /// </summary>
        public CTIMP013ProcessingFILTER_2()
        {
            _TIMP013ProcessingFILTER_2.FILTER_2_FCY = String.Empty;
            _TIMP013ProcessingFILTER_2.FILTER_2_GAIN = String.Empty;
            _TIMP013ProcessingFILTER_2.FILTER_2_SLOPE = String.Empty;
            _TIMP013ProcessingFILTER_2.FILTER_2_SFT = String.Empty;
            _TIMP013ProcessingFILTER_2.FILTER_2_BW = String.Empty;
            _TIMP013ProcessingFILTER_2.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults and then copies through the setters, so each value is checked
        /// again and raises PropertyChanged. A null source throws NullReferenceException.
        /// </summary>
        public CTIMP013ProcessingFILTER_2(CTIMP013ProcessingFILTER_2 timp013processingfilter_2) : this()
        {
            SetValues(timp013processingfilter_2);
        }

        ~CTIMP013ProcessingFILTER_2()
        {
        }

        /// <summary>
        /// Assigns through the setters, so listeners get one PropertyChanged per property, nine in
        /// all. Empty strings and zeros pass every validator, so none of these assignments is
        /// dropped.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = (byte)0;
            FILTER_2_FCY = "";
            FILTER_2_GAIN = "";
            FILTER_2_SLOPE = "";
            FILTER_2_SFT = "";
            FILTER_2_BW = "";
            FILTER_2_ENABLE = (byte)0;
            ID = (UInt32)0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies one property at a time, reading the source's getters and writing this object's
        /// setters. RmrLabel is copied too, although no serializer writes it.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_2 timp013processingfilter_2)
        {
            FILTER_2_TYPE = timp013processingfilter_2.FILTER_2_TYPE ;
            FILTER_2_FCY = timp013processingfilter_2.FILTER_2_FCY ;
            FILTER_2_GAIN = timp013processingfilter_2.FILTER_2_GAIN ;
            FILTER_2_SLOPE = timp013processingfilter_2.FILTER_2_SLOPE ;
            FILTER_2_SFT = timp013processingfilter_2.FILTER_2_SFT ;
            FILTER_2_BW = timp013processingfilter_2.FILTER_2_BW ;
            FILTER_2_ENABLE = timp013processingfilter_2.FILTER_2_ENABLE ;
            ID = timp013processingfilter_2.ID ;
            RmrLabel = timp013processingfilter_2.RmrLabel ;
        }

        /// <summary>
        /// The `is` test lets an instance of a derived class equal this one. Strings are compared
        /// by value with ==, so a null string and an empty one count as different.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013ProcessingFILTER_2))
                return false;

            return _TIMP013ProcessingFILTER_2.FILTER_2_TYPE == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_TYPE &&
                _TIMP013ProcessingFILTER_2.FILTER_2_FCY == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_FCY &&
                _TIMP013ProcessingFILTER_2.FILTER_2_GAIN == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_GAIN &&
                _TIMP013ProcessingFILTER_2.FILTER_2_SLOPE == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_SLOPE &&
                _TIMP013ProcessingFILTER_2.FILTER_2_SFT == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_SFT &&
                _TIMP013ProcessingFILTER_2.FILTER_2_BW == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_BW &&
                _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).FILTER_2_ENABLE &&
                _TIMP013ProcessingFILTER_2.ID == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).ID &&
                _TIMP013ProcessingFILTER_2.RmrLabel == (((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2).RmrLabel;
        }

        /// <summary>
        /// Combines the same nine values that Equals compares, using seed 17 and multiplier 31;
        /// unchecked lets the products wrap instead of throwing. Null strings hash as Empty, so
        /// equal objects still get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013ProcessingFILTER_2.FILTER_2_TYPE.GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_2.FILTER_2_FCY ?? String.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_2.FILTER_2_GAIN ?? String.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_2.FILTER_2_SLOPE ?? String.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_2.FILTER_2_SFT ?? String.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_2.FILTER_2_BW ?? String.Empty).GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_2.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_2.RmrLabel ?? String.Empty).GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Runs each stored value through its own validator and combines the results into one flag.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(_TIMP013ProcessingFILTER_2.FILTER_2_TYPE) ||
                  IsValidFILTER_2_FCY(_TIMP013ProcessingFILTER_2.FILTER_2_FCY) ||
                  IsValidFILTER_2_GAIN(_TIMP013ProcessingFILTER_2.FILTER_2_GAIN) ||
                  IsValidFILTER_2_SLOPE(_TIMP013ProcessingFILTER_2.FILTER_2_SLOPE) ||
                  IsValidFILTER_2_SFT(_TIMP013ProcessingFILTER_2.FILTER_2_SFT) ||
                  IsValidFILTER_2_BW(_TIMP013ProcessingFILTER_2.FILTER_2_BW) ||
                  IsValidFILTER_2_ENABLE(_TIMP013ProcessingFILTER_2.FILTER_2_ENABLE) ||
                  IsValidID(_TIMP013ProcessingFILTER_2.ID) ||
                  IsValidRmrLabel(_TIMP013ProcessingFILTER_2.RmrLabel);
        }

        //Configuration Methods
        public virtual void GetEPAConfigString(ref String configString)
        {
	        // The prefix is the constant 5 followed by the ID; for example, ID 7 gives "5,7,".
	        String configBeginning = String.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString and never clears it. It adds seven CRLF-terminated lines, one
        /// for each parameter 1 to 7, each written after the constant 5. With prefix "5,7," and
        /// FILTER_2_TYPE 3, the first line is "5,7,5,1,3". ID and RmrLabel are not written as
        /// parameters.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)4, FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)6, FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)7, FILTER_2_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending to it; ID 7 gives "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)5, ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" only for subblock 5 with parameter 1 to 7. For
        /// example, prefix "M", parameter 3 and gain "6" give "M,6". Any other pair leaves
        /// macrostring as it was passed in, and the block and parameter numbers never appear in the
        /// result.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
	        String tempstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
	        if (subBlockNumber == 5)
	        {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        break;
                    default:
                        break;
                }
	        }	
        }
        
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
	        // Sums each parameter's MaxParameterSize: 3+10+7+7+3+7+6, plus 0 for ID, gives 43,
	        // which is returned as decimal text.
	        UInt32 pLength = (FILTER_2_TYPE_MaxParameterSize +
                               FILTER_2_FCY_MaxParameterSize +
                               FILTER_2_GAIN_MaxParameterSize +
                               FILTER_2_SLOPE_MaxParameterSize +
                               FILTER_2_SFT_MaxParameterSize +
                               FILTER_2_BW_MaxParameterSize +
                               FILTER_2_ENABLE_MaxParameterSize +
                               ID_MaxParameterSize);
            payloadLength = String.Format("{0}", pLength);
        }

        /// <summary>
        /// Appends to payload instead of replacing it. The fields are written in the order that
        /// SetEPACommandPayload reads them.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The two byte fields go through C1Packet with a field width. The five strings are
            // padded with NUL to their MaxParameterSize, which their setters cap each one at.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            // The widths 10, 7, 7, 3 and 7 match the MaxParameterSize of FCY, GAIN, SLOPE, SFT and
            // BW and the Substring lengths in SetEPACommandPayload. Changing one side alone shifts
            // every later field.
            payload += FILTER_2_FCY.PadRight(10, '\0');
	        payload += FILTER_2_GAIN.PadRight(7, '\0');
	        payload += FILTER_2_SLOPE.PadRight(7, '\0');
	        payload += FILTER_2_SFT.PadRight(3, '\0');
	        payload += FILTER_2_BW.PadRight(7, '\0');
	        payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them. C1Packet moves cursor
        /// past each number it reads, and each text field moves it by its fixed width. Substring
        /// throws ArgumentOutOfRangeException if the payload is shorter than the fields need.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int cursor = 0;
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, FILTER_2_TYPE_MaxParameterSize));
	        // Trim('\0') removes the padding at both ends. For example, "ab" followed by eight
	        // NULs reads back as "ab", and an all-NUL field becomes empty.
	        FILTER_2_FCY = payload.Substring(cursor, 10).Trim('\0');
	        cursor += 10;
	        FILTER_2_GAIN = payload.Substring(cursor, 7).Trim('\0');
	        cursor += 7;
	        FILTER_2_SLOPE = payload.Substring(cursor, 7).Trim('\0');
	        cursor += 7;
	        FILTER_2_SFT = payload.Substring(cursor, 3).Trim('\0');
	        cursor += 3;
	        FILTER_2_BW = payload.Substring(cursor, 7).Trim('\0');
	        cursor += 7;
            // The enable number is read last, starting right after the 34 characters taken by the
            // five text fields.
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, FILTER_2_ENABLE_MaxParameterSize));
        }

        #region FILTER_2_TYPE
        
        /// <summary>
        /// Values above 11 are clamped to 11 instead of being rejected, so assigning 200 stores 11.
        /// The result then passes the validator, so an event is raised even if the value did not
        /// change.
        /// </summary>
        public Byte FILTER_2_TYPE 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_TYPE;
            }
            set 
            {
                Byte filter_2_type = value;

                if (filter_2_type > 11)
                    filter_2_type = 11;

                if (filter_2_type < 0)
                    filter_2_type = 0;

                if (IsValidFILTER_2_TYPE(filter_2_type))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_TYPE = filter_2_type;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        /// <summary>
        /// Parameter index 1, the same number that GetEPAConfigString and GetEPAMacroString use for
        /// this field.
        /// </summary>
        public static UInt32 FILTER_2_TYPE_ParameterNumber 
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// The width passed to C1Packet when the type is packed into and read from the command
        /// payload.
        /// </summary>
        public static UInt32 FILTER_2_TYPE_MaxParameterSize 
        {
            get
            {
                return (3);
            }
        }

        public static UInt32 FILTER_2_TYPE_PropertyID 
        {
            get
            {
                return (37);
            }
        }

        /// <summary>
        /// Accepts 0 through 11, the range the setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(Byte filter_2_type)
        {
            bool valid = true;

            if (filter_2_type < 0 || filter_2_type > 11)
                valid = false;

            if (((filter_2_type % 1) != 0) && filter_2_type != 11)
                valid = false;

            return valid;
        }
        #endregion //FILTER_2_TYPE

        #region FILTER_2_FCY
        
        /// <summary>
        /// Unlike the byte properties, text is never clamped or cut short. Null, or more than 10
        /// characters, is dropped, the old value is kept and no event is raised.
        /// </summary>
        public String FILTER_2_FCY 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_FCY;
            }
            set 
            {
                String filter_2_fcy = value;
                if (IsValidFILTER_2_FCY(filter_2_fcy))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_FCY = filter_2_fcy;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public static UInt32 FILTER_2_FCY_ParameterNumber 
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// Must equal the 10-character pad and read width used for this field in both command
        /// payload methods.
        /// </summary>
        public static UInt32 FILTER_2_FCY_MaxParameterSize 
        {
            get
            {
                return (10);
            }
        }

        public static UInt32 FILTER_2_FCY_PropertyID 
        {
            get
            {
                return (38);
            }
        }

        /// <summary>
        /// An empty string is valid; only null or a length over 10 fails.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(String filter_2_fcy)
        {
            bool valid = true;

            if (filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
                valid = false;
            
            return valid;
        }
        #endregion //FILTER_2_FCY

        #region FILTER_2_GAIN
        
        /// <summary>
        /// Follows the same rule as FCY with a 7-character limit. For example, "-12.50" (6
        /// characters) is stored and "-120.500" (8 characters) is ignored.
        /// </summary>
        public String FILTER_2_GAIN 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_GAIN;
            }
            set 
            {
                String filter_2_gain = value;
                if (IsValidFILTER_2_GAIN(filter_2_gain))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_GAIN = filter_2_gain;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        public static UInt32 FILTER_2_GAIN_ParameterNumber 
        {
            get
            {
                return (3);
            }
        }

        /// <summary>
        /// Matches the 7-character field width in both payload methods and is counted in the 43
        /// from GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_2_GAIN_MaxParameterSize 
        {
            get
            {
                return (7);
            }
        }

        public static UInt32 FILTER_2_GAIN_PropertyID 
        {
            get
            {
                return (39);
            }
        }

        protected bool IsValidFILTER_2_GAIN(String filter_2_gain)
        {
            bool valid = true;

            if (filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
                valid = false;
            
            return valid;
        }
        #endregion //FILTER_2_GAIN

        #region FILTER_2_SLOPE
        
        /// <summary>
        /// Accepts up to 7 characters, matching its payload field. A rejected value leaves the
        /// current slope in place and raises no event.
        /// </summary>
        public String FILTER_2_SLOPE 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_SLOPE;
            }
            set 
            {
                String filter_2_slope = value;
                if (IsValidFILTER_2_SLOPE(filter_2_slope))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_SLOPE = filter_2_slope;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }

        public static UInt32 FILTER_2_SLOPE_ParameterNumber 
        {
            get
            {
                return (4);
            }
        }

        public static UInt32 FILTER_2_SLOPE_MaxParameterSize 
        {
            get
            {
                return (7);
            }
        }

        public static UInt32 FILTER_2_SLOPE_PropertyID 
        {
            get
            {
                return (40);
            }
        }

        protected bool IsValidFILTER_2_SLOPE(String filter_2_slope)
        {
            bool valid = true;

            if (filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
                valid = false;
            
            return valid;
        }
        #endregion //FILTER_2_SLOPE

        #region FILTER_2_SFT
        
        /// <summary>
        /// The shortest text field, at most 3 characters, so a 4-character string is dropped.
        /// </summary>
        public String FILTER_2_SFT 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_SFT;
            }
            set 
            {
                String filter_2_sft = value;
                if (IsValidFILTER_2_SFT(filter_2_sft))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_SFT = filter_2_sft;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }

        public static UInt32 FILTER_2_SFT_ParameterNumber 
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// The same 3 as FILTER_2_TYPE's width, but here it is the width of a NUL-padded text field
        /// rather than a number passed to C1Packet.
        /// </summary>
        public static UInt32 FILTER_2_SFT_MaxParameterSize 
        {
            get
            {
                return (3);
            }
        }

        public static UInt32 FILTER_2_SFT_PropertyID 
        {
            get
            {
                return (41);
            }
        }

        protected bool IsValidFILTER_2_SFT(String filter_2_sft)
        {
            bool valid = true;

            if (filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
                valid = false;
            
            return valid;
        }
        #endregion //FILTER_2_SFT

        #region FILTER_2_BW
        
        /// <summary>
        /// Capped at 7 characters like GAIN and SLOPE. Null is rejected rather than stored, so
        /// after construction the getter does not return null.
        /// </summary>
        public String FILTER_2_BW 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_BW;
            }
            set 
            {
                String filter_2_bw = value;
                if (IsValidFILTER_2_BW(filter_2_bw))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_BW = filter_2_bw;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public static UInt32 FILTER_2_BW_ParameterNumber 
        {
            get
            {
                return (6);
            }
        }

        public static UInt32 FILTER_2_BW_MaxParameterSize 
        {
            get
            {
                return (7);
            }
        }

        public static UInt32 FILTER_2_BW_PropertyID 
        {
            get
            {
                return (42);
            }
        }

        protected bool IsValidFILTER_2_BW(String filter_2_bw)
        {
            bool valid = true;

            if (filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
                valid = false;
            
            return valid;
        }
        #endregion //FILTER_2_BW

        #region FILTER_2_ENABLE
        
        /// <summary>
        /// Values above 2 are clamped to 2, so assigning 5 stores 2. Every result lies in 0 to 2
        /// and is stored with an event.
        /// </summary>
        public Byte FILTER_2_ENABLE 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE;
            }
            set 
            {
                Byte filter_2_enable = value;

                if (filter_2_enable > 2)
                    filter_2_enable = 2;

                if (filter_2_enable < 0)
                    filter_2_enable = 0;

                if (IsValidFILTER_2_ENABLE(filter_2_enable))
                {
                    _TIMP013ProcessingFILTER_2.FILTER_2_ENABLE = filter_2_enable;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        public static UInt32 FILTER_2_ENABLE_ParameterNumber 
        {
            get
            {
                return (7);
            }
        }

        /// <summary>
        /// The width passed to C1Packet for this field in both payload methods, and part of the 43
        /// from GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_2_ENABLE_MaxParameterSize 
        {
            get
            {
                return (6);
            }
        }

        public static UInt32 FILTER_2_ENABLE_PropertyID 
        {
            get
            {
                return (43);
            }
        }

        /// <summary>
        /// Accepts 0, 1 and 2, the range the setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(Byte filter_2_enable)
        {
            bool valid = true;

            if (filter_2_enable < 0 || filter_2_enable > 2)
                valid = false;

            if (((filter_2_enable % 1) != 0) && filter_2_enable != 2)
                valid = false;

            return valid;
        }
        #endregion //FILTER_2_ENABLE

        #region ID
        
        /// <summary>
        /// Clamped to at most 4294967040; for example, 4294967295 stores 4294967040. The ID appears
        /// in the config and group prefixes but not in the command payload.
        /// </summary>
        public UInt32 ID 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.ID;
            }
            set 
            {
                UInt32 id = value;

                if (id > 4294967040)
                    id = 4294967040;

                if (id < 0)
                    id = 0;

                if (IsValidID(id))
                {
                    _TIMP013ProcessingFILTER_2.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_ParameterNumber 
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Zero, so the ID adds nothing to GetEPAPayloadLength's total, which fits its absence from
        /// the command payload.
        /// </summary>
        public static UInt32 ID_MaxParameterSize 
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_PropertyID 
        {
            get
            {
                return (1041);
            }
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the setter's clamp limit.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040)
                valid = false;

            if (((id % 1) != 0) && id != 4294967040)
                valid = false;

            return valid;
        }
        #endregion //ID

        #region RmrLabel
        
        /// <summary>
        /// Free text up to 255 characters. It takes part in Equals, GetHashCode and SetValues but
        /// in none of the EPA strings or payloads.
        /// </summary>
        public String RmrLabel 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_2.RmrLabel;
            }
            set 
            {
                String rmrlabel = value;
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP013ProcessingFILTER_2.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public static UInt32 RmrLabel_ParameterNumber 
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize 
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RmrLabel_PropertyID 
        {
            get
            {
                return (65538);
            }
        }

        /// <summary>
        /// Fails for null or for more than 255 characters; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            
            return valid;
        }
        #endregion //RmrLabel

        /// <summary>
        /// Subscribers receive the property name exactly as it was passed to OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true;
		/// otherwise the change is stored silently.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

    }
}
