/*
 * Holds one filter entry's settings (a type code, five short text values, an enable code, an ID
 * and a label) and converts them to and from comma-separated lines and a fixed-width payload.
 * Every property setter clamps or validates its input, writes the private struct only when the
 * check passes, and then calls OnPropertyChanged. The constructors, SetDefaultValues, SetValues
 * and SetEPACommandPayload all assign through these setters, so values loaded from another
 * instance or from a payload meet the same limits. GetEPACommandPayload and SetEPACommandPayload
 * use one field order and the same string widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Equality and hashing compare the stored values rather than references, so two instances
    /// holding the same settings count as equal keys.
    /// </summary>
    public class CTIMP013MicrophoneFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. The getters and setters reach its members directly
        /// through the _TIMP013MicrophoneFILTER_4 field, so each assignment changes the stored
        /// struct in place rather than a copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013MicrophoneFILTER_4
        {
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
        };
        /// <summary>
        /// The string members of a fresh struct are null, which is why the constructor sets them
        /// before anything else reads them.
        /// </summary>
        private STIMP013MicrophoneFILTER_4 _TIMP013MicrophoneFILTER_4;
        /// <summary>
        /// Read by OnPropertyChanged; while false, setters still store accepted values but raise no
        /// event.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The ParameterNumber values 1 to 7 are the numbers written after sub-block 10 in
        /// GetEPAConfigString and matched in GetEPAMacroString. MaxParameterSize is each field's
        /// width in the command payload and feeds the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_4_TYPE_PropertyID { get { return 51; } }
        public static uint FILTER_4_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_4_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_4_FCY_PropertyID { get { return 52; } }
        public static uint FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_GAIN_PropertyID { get { return 53; } }
        public static uint FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_SLOPE_PropertyID { get { return 54; } }
        public static uint FILTER_4_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_4_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_4_SFT_PropertyID { get { return 55; } }
        public static uint FILTER_4_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_4_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_BW_PropertyID { get { return 56; } }
        public static uint FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_4_ENABLE_PropertyID { get { return 57; } }
        /// <summary>
        /// ID and RmrLabel have parameter number and size 0: neither is written to the command
        /// payload, and ID adds nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }


        /// <summary>
        /// Leaves every field in range and every string non-null before a caller can reach the
        /// object.
        /// </summary>
        public CTIMP013MicrophoneFILTER_4()
        {
            // Setting the strings first keeps GetHashCode, which calls GetHashCode on each string,
            // from failing on a null even if an override of SetDefaultValues skips one of them.
            _TIMP013MicrophoneFILTER_4.FILTER_4_FCY = string.Empty;
            _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = string.Empty;
            _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = string.Empty;
            _TIMP013MicrophoneFILTER_4.FILTER_4_SFT = string.Empty;
            _TIMP013MicrophoneFILTER_4.FILTER_4_BW = string.Empty;
            _TIMP013MicrophoneFILTER_4.RmrLabel = string.Empty;
            // Runs through the property setters, but no handler can be attached yet, so no
            // PropertyChanged event is raised here.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then SetValues, so the copy starts from defaults
        /// and is overwritten field by field. A null argument throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013MicrophoneFILTER_4(CTIMP013MicrophoneFILTER_4 timp013microphonefilter_4) : this()
        {
            SetValues(timp013microphonefilter_4);
        }

        ~CTIMP013MicrophoneFILTER_4()
        {
        }

        public byte FILTER_4_TYPE
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE; }
            set
            {
                byte newValue = value;
                // Values above 11 are cut down to 11, so setting 200 stores 11. After this clamp
                // IsValidFILTER_4_TYPE accepts the value, so the setter stores it and calls
                // OnPropertyChanged even when it equals the current value.
                if (newValue > 11)
                {
                    newValue = 11;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                if (IsValidFILTER_4_TYPE(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = newValue;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }
        public string FILTER_4_FCY
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_FCY; }
            set
            {
                string newValue = value;
                // A null value or one longer than 10 characters is dropped silently: the old value
                // stays and no event is raised. An accepted value raises PropertyChanged even when
                // it matches the current one.
                if (IsValidFILTER_4_FCY(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_FCY = newValue;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }
        public string FILTER_4_GAIN
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN; }
            set
            {
                string newValue = value;
                // Null or anything over 7 characters is ignored, keeping the previous value
                // without an event.
                if (IsValidFILTER_4_GAIN(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = newValue;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }
        public string FILTER_4_SLOPE
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE; }
            set
            {
                string newValue = value;
                // Null or anything over 7 characters is ignored, keeping the previous value
                // without an event.
                if (IsValidFILTER_4_SLOPE(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = newValue;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }
        public string FILTER_4_SFT
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_SFT; }
            set
            {
                string newValue = value;
                // The limit here is 3 characters; a longer or null value is ignored.
                if (IsValidFILTER_4_SFT(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_SFT = newValue;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }
        public string FILTER_4_BW
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_BW; }
            set
            {
                string newValue = value;
                // Null or anything over 7 characters is ignored, keeping the previous value
                // without an event.
                if (IsValidFILTER_4_BW(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_BW = newValue;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }
        public byte FILTER_4_ENABLE
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE; }
            set
            {
                byte newValue = value;
                // Values above 2 become 2, so setting 9 stores 2; the clamped value then passes
                // IsValidFILTER_4_ENABLE.
                if (newValue > 2)
                {
                    newValue = 2;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                if (IsValidFILTER_4_ENABLE(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = newValue;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP013MicrophoneFILTER_4.ID; }
            set
            {
                uint newValue = value;
                // Clamped at 4294967040: for example 4294967295 is stored as 4294967040.
                if (newValue > 4294967040)
                {
                    newValue = 4294967040;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                if (IsValidID(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP013MicrophoneFILTER_4.RmrLabel; }
            set
            {
                string newValue = value;
                // Accepts up to 255 characters; null or a longer label leaves the old one in
                // place.
                if (IsValidRmrLabel(newValue))
                {
                    _TIMP013MicrophoneFILTER_4.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Virtual and called from the constructor. Each assignment goes through the setters, so an
        /// override gets the same clamping and validation. All values here are accepted: 0 is in
        /// range and an empty string meets every length limit.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = "";
            FILTER_4_GAIN = "";
            FILTER_4_SLOPE = "";
            FILTER_4_SFT = "";
            FILTER_4_BW = "";
            FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters in declaration order, so each assignment raises its own
        /// PropertyChanged event. The source's values were stored through the same setters, so they
        /// meet the same limits and every assignment is kept.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneFILTER_4 timp013microphonefilter_4)
        {
            FILTER_4_TYPE = timp013microphonefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp013microphonefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp013microphonefilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp013microphonefilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp013microphonefilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp013microphonefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp013microphonefilter_4.FILTER_4_ENABLE;
            ID = timp013microphonefilter_4.ID;
            RmrLabel = timp013microphonefilter_4.RmrLabel;
        }

        /// <summary>
        /// Compares every stored field, including ID and RmrLabel; strings are compared by ordinal
        /// equality through ==. An object that is not this class or a subclass gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return
                other is CTIMP013MicrophoneFILTER_4 &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_TYPE &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_FCY &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_GAIN &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_SFT == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_SFT &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_BW &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE &&
                _TIMP013MicrophoneFILTER_4.ID == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.ID &&
                _TIMP013MicrophoneFILTER_4.RmrLabel == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.RmrLabel;
        }
        /// <summary>
        /// Starts at 17 and folds in each field as hash * 31 + fieldHash inside unchecked, so
        /// overflow wraps instead of throwing. It covers the same fields as Equals, so equal
        /// objects hash alike. The values are mutable, so an instance used as a dictionary key must
        /// not change while stored.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_FCY.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_SFT.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_BW.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.ID.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_4.RmrLabel.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return
                IsValidFILTER_4_TYPE(_TIMP013MicrophoneFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP013MicrophoneFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_SLOPE(_TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE) ||
                IsValidFILTER_4_SFT(_TIMP013MicrophoneFILTER_4.FILTER_4_SFT) ||
                IsValidFILTER_4_BW(_TIMP013MicrophoneFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE) ||
                IsValidID(_TIMP013MicrophoneFILTER_4.ID) ||
                IsValidRmrLabel(_TIMP013MicrophoneFILTER_4.RmrLabel);
        }

        /// <summary>
        /// Builds the line prefix from sub-block number 10 and the ID, for example "10,5," for ID
        /// 5, then hands off to the two-argument overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven lines, one for each payload parameter, each made of the prefix, 10, the
        /// parameter number and the value, ending in CRLF. With prefix "10,5," and FILTER_4_TYPE 3,
        /// the first line is "10,5,10,1,3". ID and RmrLabel get no line of their own. A null
        /// configString is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)6, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)7, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Overwrites rather than appends: the result is only the sub-block number and the ID, such
        /// as "10,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }
        /// <summary>
        /// Sets macrostring to the prefix and one parameter's value: for prefix "P", parameter 3
        /// and FILTER_4_GAIN "6", the result is "P,6". Any sub-block number other than 10, or a
        /// parameter number outside 1 to 7, leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string newmacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber != 10) { return; }
            switch (parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                    break;
            }
        }

        /// <summary>
        /// Writes the payload width as a decimal string: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43.
        /// RmrLabel is not counted, and payloadLength is overwritten, not appended to.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint newpayloadsize = FILTER_4_TYPE_MaxParameterSize +
                FILTER_4_FCY_MaxParameterSize +
                FILTER_4_GAIN_MaxParameterSize +
                FILTER_4_SLOPE_MaxParameterSize +
                FILTER_4_SFT_MaxParameterSize +
                FILTER_4_BW_MaxParameterSize +
                FILTER_4_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", newpayloadsize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends in the order SetEPACommandPayload reads: type, the five strings, then
            // enable. The two numbers are formatted by C1Packet.ConvertNumberToString with their
            // MaxParameterSize widths of 3 and 6.
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // The strings are padded with NUL to the fixed widths of 10, 7, 7, 3 and 7 that
            // SetEPACommandPayload reads them at.
            payload += FILTER_4_FCY.PadRight(10, '\0');
            // PadRight never shortens a string, but the setters keep each string within its width,
            // so every padded field comes out exactly at its width.
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            payload += FILTER_4_SFT.PadRight(3, '\0');
            payload += FILTER_4_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads fields at a running offset in the order GetEPACommandPayload writes them. A
        /// payload shorter than the expected widths makes Substring throw
        /// ArgumentOutOfRangeException, and any fields read before that point stay assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // offset is passed by ref so the helper can move it past the type field; the Substring
            // calls below start from wherever it leaves it. The result then goes through the
            // FILTER_4_TYPE setter, which clamps values above 11.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_TYPE_MaxParameterSize));
            // Trim strips NUL padding from both ends, so "1000" followed by six NULs becomes
            // "1000". A field is at most its width, so the setter accepts what is read.
            FILTER_4_FCY = payload.Substring(offset, 10).Trim(new char[] { '\0' });
            offset += 10;
            FILTER_4_GAIN = payload.Substring(offset, 7).Trim(new char[] { '\0' });
            offset += 7;
            FILTER_4_SLOPE = payload.Substring(offset, 7).Trim(new char[] { '\0' });
            offset += 7;
            FILTER_4_SFT = payload.Substring(offset, 3).Trim(new char[] { '\0' });
            offset += 3;
            FILTER_4_BW = payload.Substring(offset, 7).Trim(new char[] { '\0' });
            offset += 7;
            // The enable value starts after the 34 string characters (10 + 7 + 7 + 3 + 7), and the
            // setter caps it at 2.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_ENABLE_MaxParameterSize));
        }



        /// <summary>
        /// Accepts 0 to 11 inclusive. The setter clamps before calling this, so only a direct call
        /// with a larger value returns false.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool valid = true;
            if (filter_4_type < 0 || filter_4_type > 11)
            {
                valid = false;
            }
            else if (filter_4_type % 1 != 0 && filter_4_type != 11)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// The length bound is inclusive: 10 characters pass and 11 fail. An empty string passes
        /// and null fails.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            bool valid = true;
            if (filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            bool valid = true;
            if (filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            bool valid = true;
            if (filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
        {
            bool valid = true;
            if (filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_BW(string filter_4_bw)
        {
            bool valid = true;
            if (filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool valid = true;
            if (filter_4_enable < 0 || filter_4_enable > 2)
            {
                valid = false;
            }
            else if (filter_4_enable % 1 != 0 && filter_4_enable != 2)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts any value up to and including 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// RmrLabel is not part of any payload or config string; it takes part only in Equals and
        /// GetHashCode.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Raised after each accepted property assignment, with the property's name as the
        /// argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
