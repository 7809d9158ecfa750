/*
 * Holds one set of filter settings, checks each value as it is set, and turns the set into text
 * for exchange. The text forms are per-parameter config lines, a group header, single-parameter
 * macro text, and a fixed-width command payload that can also be parsed back. Every public setter
 * writes into one private struct: numbers are clamped into range, and null or over-long strings
 * are dropped. PropertyChanged is raised only when a value is stored. GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order and widths: type, FCY, gain, slope, SFT, BW,
 * enable.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each accepted change. A rejected string
    /// leaves both the stored value and the listeners untouched.
    /// </summary>
    public class CTIMP017OutputLineFILTER_2: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Getters and setters all read and write this one
        /// value, and Equals compares its fields directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	    struct STIMP017OutputLineFILTER_2
	    {
            public byte FILTER_2_TYPE;
            public string FILTER_2_FCY;
            public string FILTER_2_GAIN;
            public string FILTER_2_SLOPE;
            public string FILTER_2_SFT;
            public string FILTER_2_BW;
            public byte FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
        };

        /// <summary>
        /// Held by value inside the object, so setters update it in place. The copy constructor
        /// therefore duplicates settings through SetValues instead of sharing storage with the
        /// source.
        /// </summary>
        STIMP017OutputLineFILTER_2                      _TIMP017OutputLineFILTER_2;
        /// <summary>
        /// Gate checked by OnPropertyChanged. While it is false, setters still store values but
        /// raise no event.
        /// </summary>
        bool                                            _SendNotification = true;

        /// <summary>
        /// The struct starts with null strings, and SetDefaultValues is virtual, so the strings are
        /// pre-filled with empty text first. If an override skipped a field, a null would otherwise
        /// reach the PadRight calls in GetEPACommandPayload and throw NullReferenceException.
        /// </summary>
        public CTIMP017OutputLineFILTER_2()
        { 
            _TIMP017OutputLineFILTER_2.FILTER_2_FCY = String.Empty;
            _TIMP017OutputLineFILTER_2.FILTER_2_GAIN = String.Empty;
            _TIMP017OutputLineFILTER_2.FILTER_2_SLOPE = String.Empty;
            _TIMP017OutputLineFILTER_2.FILTER_2_SFT = String.Empty;
            _TIMP017OutputLineFILTER_2.FILTER_2_BW = String.Empty;
            _TIMP017OutputLineFILTER_2.RmrLabel = String.Empty;
 
            SetDefaultValues(); 
        }

        /// <summary>
        /// Builds defaults first, then copies the source through the setters, so each copied value
        /// is checked again. No handler can be attached yet, so the copy raises no events. A null
        /// source throws inside SetValues.
        /// </summary>
        public CTIMP017OutputLineFILTER_2(CTIMP017OutputLineFILTER_2 timp017outputlinefilter_2)
            : this()
        { 
            SetValues(timp017outputlinefilter_2);
        }

        ~CTIMP017OutputLineFILTER_2()
        { 
        }


        public byte                             FILTER_2_TYPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_TYPE;
            }
            set
            {
                byte temp = value;
                // Values above 11 are clamped rather than rejected, so setting 200 stores 11 and
                // raises a notification. For any value up to 11, the validator call that follows
                // returns true.
                if (temp > 11)
                {
                    temp = 11;
                }
                if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidFILTER_2_TYPE(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_TYPE = temp;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        public string                             FILTER_2_FCY
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_FCY;
            }
            set
            {
                // Null input or text longer than 10 characters is ignored without error: the old
                // value stays and no event fires. Reading the property back is the only way to see
                // that the set failed.
                string temp = value;
                if (IsValidFILTER_2_FCY(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_FCY = temp;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public string                             FILTER_2_GAIN
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_GAIN;
            }
            set
            {
                string temp = value;
                // Same rule as FCY with a 7-character limit, which matches the 7-character slot
                // gain fills in the command payload.
                if (IsValidFILTER_2_GAIN(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_GAIN = temp;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        public string                             FILTER_2_SLOPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_SLOPE;
            }
            set
            {
                string temp = value;
                // Limited to 7 characters, the width of the slope slot in the payload.
                if (IsValidFILTER_2_SLOPE(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_SLOPE = temp;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }

        public string                             FILTER_2_SFT
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_SFT;
            }
            set
            {
                string temp = value;
                // Limited to 3 characters, the width of the SFT slot in the payload.
                if (IsValidFILTER_2_SFT(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_SFT = temp;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }

        public string                             FILTER_2_BW
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_BW;
            }
            set
            {
                string temp = value;
                // Limited to 7 characters, the width of the BW slot in the payload.
                if (IsValidFILTER_2_BW(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_BW = temp;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public byte                             FILTER_2_ENABLE
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
                byte temp = value;
                // Clamped to 2, so setting 5 stores 2; the stored value is always 0, 1 or 2.
                if (temp > 2)
                {
                    temp = 2;
                }
                if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidFILTER_2_ENABLE(temp))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE = temp;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        public uint                             ID
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.ID;
            }
            set
            {
                uint temp = value;
                // Values above 4294967040 are clamped to it, so uint.MaxValue (4294967295) is
                // stored as 4294967040.
                if (temp > 4294967040)
                {
                    temp = 4294967040;
                }
                if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidID(temp))
                {
                    _TIMP017OutputLineFILTER_2.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string                             RmrLabel
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.RmrLabel;
            }
            set
            {
                string temp = value;
                // Accepts up to 255 characters. The label takes part only in Equals, copying and
                // defaults; no EPA string or payload carries it.
                if (IsValidRmrLabel(temp))
                {
                    _TIMP017OutputLineFILTER_2.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 appears after the sub-block 3 in this field's config line and selects
        /// case 1 in GetEPAMacroString.
        /// </summary>
        public static uint                         FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width of the type slot in the command payload. It is passed to C1Packet when writing and
        /// when reading, and it counts toward GetEPAPayloadLength.
        /// </summary>
        public static uint                         FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// The seven filter fields carry fixed property identifiers 37 through 43, in payload
        /// order.
        /// </summary>
        public static uint                         FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 37;
            }
        }
        public static uint                         FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Ten characters: the same limit IsValidFILTER_2_FCY enforces and the PadRight width in
        /// GetEPACommandPayload. All three must change together, or every later payload offset
        /// shifts.
        /// </summary>
        public static uint                         FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint                         FILTER_2_FCY_PropertyID
        {
            get
            {
                return 38;
            }
        }
        public static uint                         FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Seven, shared with slope and BW. It must stay equal to the literal 7 used when padding
        /// and when reading the gain slot.
        /// </summary>
        public static uint                         FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint                         FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 39;
            }
        }
        public static uint                         FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint                         FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint                         FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 40;
            }
        }
        public static uint                         FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Three, which must match the SFT validator limit and the literal widths in both payload
        /// methods.
        /// </summary>
        public static uint                         FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint                         FILTER_2_SFT_PropertyID
        {
            get
            {
                return 41;
            }
        }
        public static uint                         FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint                         FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint                         FILTER_2_BW_PropertyID
        {
            get
            {
                return 42;
            }
        }
        public static uint                         FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Six positions for a value limited to 0 through 2. The payload layout uses this width,
        /// not the value's digit count.
        /// </summary>
        public static uint                         FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint                         FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 43;
            }
        }
        /// <summary>
        /// Zero parameter number and zero size: ID travels in the config-line prefix and the group
        /// string, not in the command payload. It therefore adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint                         ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint                         ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint                         ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }
        /// <summary>
        /// Like ID, RmrLabel has no parameter slot and no payload width.
        /// </summary>
        public static uint                         RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint                         RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint                         RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Resets every field through the setters, so listeners attached later get one event per
        /// property on a reset. The constructor calls it, so an override also shapes every newly
        /// built object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = "";
            FILTER_2_GAIN = "";
            FILTER_2_SLOPE = "";
            FILTER_2_SFT = "";
            FILTER_2_BW = "";
            FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the source values are validated again and
        /// this object's listeners hear one event per property. The source is only read.
        /// </summary>
        public void SetValues(CTIMP017OutputLineFILTER_2 timp017outputlinefilter_2)
        {
            FILTER_2_TYPE = timp017outputlinefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp017outputlinefilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp017outputlinefilter_2.FILTER_2_GAIN;
            FILTER_2_SLOPE = timp017outputlinefilter_2.FILTER_2_SLOPE;
            FILTER_2_SFT = timp017outputlinefilter_2.FILTER_2_SFT;
            FILTER_2_BW = timp017outputlinefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp017outputlinefilter_2.FILTER_2_ENABLE;
            ID = timp017outputlinefilter_2.ID;
            RmrLabel = timp017outputlinefilter_2.RmrLabel;
        }

		/// <summary>
		/// Compares all nine stored values, including ID and RmrLabel. Strings compare by content
		/// with case-sensitive ==. Null or an object of another type gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is CTIMP017OutputLineFILTER_2 && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_TYPE && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_FCY && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_GAIN == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_GAIN && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_SLOPE == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_SLOPE && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_SFT == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_SFT && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_BW == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_BW && 
                   _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_ENABLE && 
                   _TIMP017OutputLineFILTER_2.ID == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.ID && 
                   _TIMP017OutputLineFILTER_2.RmrLabel == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.RmrLabel;
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(_TIMP017OutputLineFILTER_2.FILTER_2_TYPE) || IsValidFILTER_2_FCY(_TIMP017OutputLineFILTER_2.FILTER_2_FCY) || IsValidFILTER_2_GAIN(_TIMP017OutputLineFILTER_2.FILTER_2_GAIN) || IsValidFILTER_2_SLOPE(_TIMP017OutputLineFILTER_2.FILTER_2_SLOPE) || IsValidFILTER_2_SFT(_TIMP017OutputLineFILTER_2.FILTER_2_SFT) || IsValidFILTER_2_BW(_TIMP017OutputLineFILTER_2.FILTER_2_BW) || IsValidFILTER_2_ENABLE(_TIMP017OutputLineFILTER_2.FILTER_2_ENABLE) || IsValidID(_TIMP017OutputLineFILTER_2.ID) || IsValidRmrLabel(_TIMP017OutputLineFILTER_2.RmrLabel);
        }

        /// <summary>
        /// Puts sub-block 3 and the ID in front of every line, then delegates. For ID 5 and type 2,
        /// the first line appended is 3,5,3,1,2 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per payload field in parameter order 1 to 7.
        /// Each line is the beginning, then 3, the parameter number and the value. Text already in
        /// configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)6, FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)7, FILTER_2_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending to it; ID 5 yields 3,5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)3, ID);
        }

        /// <summary>
        /// Sets macrostring only for sub-block 3 with a parameter from 1 to 7, as prefix, comma,
        /// value. For example, prefix M, parameter 2 and FCY 1000 give M,1000. Any other
        /// combination leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 3)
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
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, written as the text 43.
            uint length = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload, so the caller supplies the starting content. The
            // numeric fields go through C1Packet at their maximum sizes; the string fields are
            // padded with NUL to their full widths, as reading back assumes.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            // PadRight never truncates, so this slot stays exactly 10 characters only because the
            // setter limits FCY to 10. For example, 100 becomes 100 plus seven NULs.
            payload += FILTER_2_FCY.PadRight(10, '\0');
            payload += FILTER_2_GAIN.PadRight(7, '\0');
            payload += FILTER_2_SLOPE.PadRight(7, '\0');
            payload += FILTER_2_SFT.PadRight(3, '\0');
            payload += FILTER_2_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the slots in the same order and widths that GetEPACommandPayload writes them.
            // The offset is passed by reference to the number reader, and each string slot starts
            // wherever that reader leaves it. A payload shorter than the layout makes Substring
            // throw ArgumentOutOfRangeException.
            int offset = 0;
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_TYPE_MaxParameterSize));
            // Trim removes NUL padding from both ends. The result is at most 10 characters, so the
            // FCY setter accepts it.
            FILTER_2_FCY = payload.Substring(offset, 10).Trim('\0'); offset += 10;
            FILTER_2_GAIN = payload.Substring(offset, 7).Trim('\0'); offset += 7;
            FILTER_2_SLOPE = payload.Substring(offset, 7).Trim('\0'); offset += 7;
            FILTER_2_SFT = payload.Substring(offset, 3).Trim('\0'); offset += 3;
            FILTER_2_BW = payload.Substring(offset, 7).Trim('\0'); offset += 7;
            // The decoded values pass through the setters, so an enable above 2 is clamped to 2
            // and each field raises its own notification.
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 through 11: 11 passes and 12 fails.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool isValid = true;
            if ((filter_2_type < 0) || (filter_2_type > 11))
            {
                isValid = false;
            }
            else if ((filter_2_type % 1 != 0) && (filter_2_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Fails on null or more than 10 characters. Empty text, the default, passes.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool isValid = true;
            if ((filter_2_fcy == null) || (filter_2_fcy.Length < 0) || (filter_2_fcy.Length > 10))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Fails on null or more than 7 characters; empty text passes.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool isValid = true;
            if ((filter_2_gain == null) || (filter_2_gain.Length < 0) || (filter_2_gain.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Fails on null or more than 7 characters; empty text passes.
        /// </summary>
        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool isValid = true;
            if ((filter_2_slope == null) || (filter_2_slope.Length < 0) || (filter_2_slope.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Fails on null or more than 3 characters; empty text passes.
        /// </summary>
        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool isValid = true;
            if ((filter_2_sft == null) || (filter_2_sft.Length < 0) || (filter_2_sft.Length > 3))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Fails on null or more than 7 characters; empty text passes.
        /// </summary>
        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool isValid = true;
            if ((filter_2_bw == null) || (filter_2_bw.Length < 0) || (filter_2_bw.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; 3 fails.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool isValid = true;
            if ((filter_2_enable < 0) || (filter_2_enable > 2))
            {
                isValid = false;
            }
            else if ((filter_2_enable % 1 != 0) && (filter_2_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040; only 4294967041 and above fail. The ID setter clamps such
        /// values before calling this.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Fails on null or labels over 255 characters; empty text passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with the property name exactly as passed in. Nothing is sent when no
        /// handler is attached or _SendNotification is false. Handlers run synchronously inside the
        /// setter that called this.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
