/*
 * Stores one filter's settings (type, FCY, gain, slope, SFT, BW, enable, plus an ID and a label)
 * in a private packed struct. Each is exposed as a property whose setter clamps numeric input,
 * checks it with the matching IsValid method, and raises PropertyChanged only when the value is
 * accepted. The constructors and SetValues assign through those setters, so copies get the same
 * checks and notifications. Static ParameterNumber, MaxParameterSize and PropertyID values
 * describe each field for the EPA text formats. The config and macro methods emit values under
 * sub-block 11 with parameters 1 to 7, and the command-payload pair writes and reads the same
 * fields in one fixed-width order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP014ProcessingFILTER_8 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// between them when the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_8
        {
            public byte FILTER_8_TYPE;
            public string FILTER_8_FCY;
            public string FILTER_8_GAIN;
            public string FILTER_8_SLOPE;
            public string FILTER_8_SFT;
            public string FILTER_8_BW;
            public byte FILTER_8_ENABLE;
            public uint ID;
            public string RmrLabel;
        }
        /// <summary>
        /// Single backing store for every property. Because it is a struct held in a field, the
        /// setters change its members in place.
        /// </summary>
        private STIMP014ProcessingFILTER_8 _TIMP014ProcessingFILTER_8;

        /// <summary>
        /// Gate checked by OnPropertyChanged. It starts true and nothing in this class assigns it,
        /// so notifications go out whenever a handler is attached.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP014ProcessingFILTER_8()
        {
            // Fills the string fields directly, with no validation or notification, so none of
            // them is null even before SetDefaultValues runs the setters.
            _TIMP014ProcessingFILTER_8.FILTER_8_FCY = String.Empty;
            _TIMP014ProcessingFILTER_8.FILTER_8_GAIN = String.Empty;
            _TIMP014ProcessingFILTER_8.FILTER_8_SLOPE = String.Empty;
            _TIMP014ProcessingFILTER_8.FILTER_8_SFT = String.Empty;
            _TIMP014ProcessingFILTER_8.FILTER_8_BW = String.Empty;
            _TIMP014ProcessingFILTER_8.RmrLabel = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first applies the defaults, then SetValues copies every
        /// property through its setter. A null argument makes SetValues throw
        /// NullReferenceException on its first property read.
        /// </summary>
        public CTIMP014ProcessingFILTER_8(CTIMP014ProcessingFILTER_8 timp014processingfilter_8)
            : this()
        {
            SetValues(timp014processingfilter_8);
        }

        ~CTIMP014ProcessingFILTER_8()
        {
        }

        public byte FILTER_8_TYPE
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_TYPE; }
            // Values above 11 are clamped rather than rejected: setting 20 stores 11. Anything in
            // 0 to 11 then passes IsValidFILTER_8_TYPE. PropertyChanged fires on every accepted
            // assignment, even when the value is unchanged.
            set {
                byte newFILTER_8_TYPE = value;
                if (newFILTER_8_TYPE > 11)
                {
                    newFILTER_8_TYPE = (byte)11;
                }
                if (newFILTER_8_TYPE < 0)
                {
                    newFILTER_8_TYPE = (byte)0;
                }
                if (IsValidFILTER_8_TYPE(newFILTER_8_TYPE))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_TYPE = newFILTER_8_TYPE;
                    OnPropertyChanged("FILTER_8_TYPE");
                }
            }
        }

        public string FILTER_8_FCY
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_FCY; }
            // Strings are neither trimmed nor truncated. Null, or anything longer than 10
            // characters, is silently ignored: the old value stays and no notification fires. An
            // 11-character string leaves FCY unchanged, while an empty string is accepted.
            set {
                string newFILTER_8_FCY = value;
                if (IsValidFILTER_8_FCY(newFILTER_8_FCY))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_FCY = newFILTER_8_FCY;
                    OnPropertyChanged("FILTER_8_FCY");
                }
            }
        }

        public string FILTER_8_GAIN
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_GAIN; }
            // Same rule as FCY with a limit of 7 characters; null or longer input keeps the
            // previous gain.
            set {
                string newFILTER_8_GAIN = value;
                if (IsValidFILTER_8_GAIN(newFILTER_8_GAIN))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_GAIN = newFILTER_8_GAIN;
                    OnPropertyChanged("FILTER_8_GAIN");
                }
            }
        }

        public string FILTER_8_SLOPE
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_SLOPE; }
            // Accepts up to 7 characters; null or longer input is dropped without notification.
            set {
                string newFILTER_8_SLOPE = value;
                if (IsValidFILTER_8_SLOPE(newFILTER_8_SLOPE))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_SLOPE = newFILTER_8_SLOPE;
                    OnPropertyChanged("FILTER_8_SLOPE");
                }
            }
        }

        public string FILTER_8_SFT
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_SFT; }
            // Accepts up to 3 characters; for example "1234" is ignored and the previous SFT value
            // remains.
            set {
                string newFILTER_8_SFT = value;
                if (IsValidFILTER_8_SFT(newFILTER_8_SFT))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_SFT = newFILTER_8_SFT;
                    OnPropertyChanged("FILTER_8_SFT");
                }
            }
        }

        public string FILTER_8_BW
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_BW; }
            // Accepts up to 7 characters; null or longer input is dropped without notification.
            set {
                string newFILTER_8_BW = value;
                if (IsValidFILTER_8_BW(newFILTER_8_BW))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_BW = newFILTER_8_BW;
                    OnPropertyChanged("FILTER_8_BW");
                }
            }
        }

        public byte FILTER_8_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_8.FILTER_8_ENABLE; }
            // Clamped to 2 before validation, so setting 5 stores 2 and raises PropertyChanged.
            set {
                byte newFILTER_8_ENABLE = value;
                if (newFILTER_8_ENABLE > 2)
                {
                    newFILTER_8_ENABLE = (byte)2;
                }
                if (newFILTER_8_ENABLE < 0)
                {
                    newFILTER_8_ENABLE = (byte)0;
                }
                if (IsValidFILTER_8_ENABLE(newFILTER_8_ENABLE))
                {
                    _TIMP014ProcessingFILTER_8.FILTER_8_ENABLE = newFILTER_8_ENABLE;
                    OnPropertyChanged("FILTER_8_ENABLE");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP014ProcessingFILTER_8.ID; }
            // Values above 4294967040 are clamped to that bound rather than rejected, so
            // uint.MaxValue stores 4294967040.
            set {
                uint newID = value;
                if (newID > 4294967040)
                {
                    newID = (uint)4294967040;
                }
                if (newID < 0)
                {
                    newID = (uint)0;
                }
                if (IsValidID(newID))
                {
                    _TIMP014ProcessingFILTER_8.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label of up to 255 characters. It is copied and compared like the other fields, but no
        /// EPA string or payload includes it.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014ProcessingFILTER_8.RmrLabel; }
            set {
                string newRmrLabel = value;
                // Null or anything over 255 characters is ignored and the old label is kept.
                if (IsValidRmrLabel(newRmrLabel))
                {
                    _TIMP014ProcessingFILTER_8.RmrLabel = newRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Each ParameterNumber equals the parameter index that GetEPAConfigString writes and
        /// GetEPAMacroString switches on for that field: TYPE 1 through ENABLE 7.
        /// </summary>
        public static uint FILTER_8_TYPE_ParameterNumber
        {
            get { return (uint)1; }
        }

        public static uint FILTER_8_TYPE_MaxParameterSize
        {
            get { return (uint)3; }
        }

        public static uint FILTER_8_TYPE_PropertyID
        {
            get { return (uint)169; }
        }

        public static uint FILTER_8_FCY_ParameterNumber
        {
            get { return (uint)2; }
        }

        /// <summary>
        /// MaxParameterSize is the field's width in the command payload. The string widths 10, 7,
        /// 7, 3 and 7 also appear as literals in GetEPACommandPayload and SetEPACommandPayload, so
        /// changing one means changing all three places.
        /// </summary>
        public static uint FILTER_8_FCY_MaxParameterSize
        {
            get { return (uint)10; }
        }

        public static uint FILTER_8_FCY_PropertyID
        {
            get { return (uint)170; }
        }

        public static uint FILTER_8_GAIN_ParameterNumber
        {
            get { return (uint)3; }
        }

        public static uint FILTER_8_GAIN_MaxParameterSize
        {
            get { return (uint)7; }
        }

        public static uint FILTER_8_GAIN_PropertyID
        {
            get { return (uint)171; }
        }

        public static uint FILTER_8_SLOPE_ParameterNumber
        {
            get { return (uint)4; }
        }

        public static uint FILTER_8_SLOPE_MaxParameterSize
        {
            get { return (uint)7; }
        }

        public static uint FILTER_8_SLOPE_PropertyID
        {
            get { return (uint)172; }
        }

        public static uint FILTER_8_SFT_ParameterNumber
        {
            get { return (uint)5; }
        }

        public static uint FILTER_8_SFT_MaxParameterSize
        {
            get { return (uint)3; }
        }

        public static uint FILTER_8_SFT_PropertyID
        {
            get { return (uint)173; }
        }

        public static uint FILTER_8_BW_ParameterNumber
        {
            get { return (uint)6; }
        }

        public static uint FILTER_8_BW_MaxParameterSize
        {
            get { return (uint)7; }
        }

        public static uint FILTER_8_BW_PropertyID
        {
            get { return (uint)174; }
        }

        public static uint FILTER_8_ENABLE_ParameterNumber
        {
            get { return (uint)7; }
        }

        public static uint FILTER_8_ENABLE_MaxParameterSize
        {
            // ENABLE's width of 6 is added into GetEPAPayloadLength and passed to C1Packet when
            // the enable byte is written and read.
            get { return (uint)6; }
        }

        public static uint FILTER_8_ENABLE_PropertyID
        {
            get { return (uint)175; }
        }

        public static uint ID_ParameterNumber
        {
            // ID and RmrLabel have parameter number 0 and no payload width, so no config line,
            // macro case or payload slot carries them.
            get { return (uint)0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return (uint)0; }
        }

        public static uint ID_PropertyID
        {
            get { return (uint)1041; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return (uint)0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return (uint)0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return (uint)65538; }
        }

        /// <summary>
        /// Runs every property through its setter, so the defaults are validated. When called after
        /// a handler is attached, it raises PropertyChanged once for each of the nine properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_8_TYPE = (byte)0;
            FILTER_8_FCY = "";
            FILTER_8_GAIN = "";
            FILTER_8_SLOPE = "";
            FILTER_8_SFT = "";
            FILTER_8_BW = "";
            FILTER_8_ENABLE = (byte)0;
            ID = (uint)0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters in declaration order, firing one notification per property.
        /// The source's values already passed the same checks, so each assignment is accepted and
        /// the ID is copied as well.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_8 timp014processingfilter_8)
        {
            FILTER_8_TYPE = timp014processingfilter_8.FILTER_8_TYPE;
            FILTER_8_FCY = timp014processingfilter_8.FILTER_8_FCY;
            FILTER_8_GAIN = timp014processingfilter_8.FILTER_8_GAIN;
            FILTER_8_SLOPE = timp014processingfilter_8.FILTER_8_SLOPE;
            FILTER_8_SFT = timp014processingfilter_8.FILTER_8_SFT;
            FILTER_8_BW = timp014processingfilter_8.FILTER_8_BW;
            FILTER_8_ENABLE = timp014processingfilter_8.FILTER_8_ENABLE;
            ID = timp014processingfilter_8.ID;
            RmrLabel = timp014processingfilter_8.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // Compares the backing fields directly. Strings use ==, which is ordinal value
            // equality, so "" and null differ. A null or differently typed argument fails the type
            // test and returns false.
            return (other is CTIMP014ProcessingFILTER_8) &&
                (this._TIMP014ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_TYPE) && 
                (this._TIMP014ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_FCY) && 
                (this._TIMP014ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_GAIN) && 
                (this._TIMP014ProcessingFILTER_8.FILTER_8_SLOPE == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_SLOPE) && 
                (this._TIMP014ProcessingFILTER_8.FILTER_8_SFT == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_SFT) && 
                (this._TIMP014ProcessingFILTER_8.FILTER_8_BW == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_BW) && 
                (this._TIMP014ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_ENABLE) && 
                (this._TIMP014ProcessingFILTER_8.ID == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.ID) && 
                (this._TIMP014ProcessingFILTER_8.RmrLabel == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_8_TYPE(_TIMP014ProcessingFILTER_8.FILTER_8_TYPE)) || 
                (IsValidFILTER_8_FCY(_TIMP014ProcessingFILTER_8.FILTER_8_FCY)) || 
                (IsValidFILTER_8_GAIN(_TIMP014ProcessingFILTER_8.FILTER_8_GAIN)) || 
                (IsValidFILTER_8_SLOPE(_TIMP014ProcessingFILTER_8.FILTER_8_SLOPE)) || 
                (IsValidFILTER_8_SFT(_TIMP014ProcessingFILTER_8.FILTER_8_SFT)) || 
                (IsValidFILTER_8_BW(_TIMP014ProcessingFILTER_8.FILTER_8_BW)) || 
                (IsValidFILTER_8_ENABLE(_TIMP014ProcessingFILTER_8.FILTER_8_ENABLE)) || 
                (IsValidID(_TIMP014ProcessingFILTER_8.ID)) || 
                (IsValidRmrLabel(_TIMP014ProcessingFILTER_8.RmrLabel));
        }

        /// <summary>
        /// Builds the prefix "11,&lt;ID&gt;," and delegates to the overload. With ID 5 and
        /// FILTER_8_TYPE 3, the first line produced is "11,5,11,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            configBeginning = String.Format("{0},{1},", (ushort)11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter 1 to 7, each as prefix, sub-block
        /// 11, parameter number, value. It appends rather than assigns, so text already in
        /// configString is kept; a null configString is treated as empty by string concatenation.
        /// Strings are written exactly as stored.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, FILTER_8_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, FILTER_8_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, FILTER_8_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, FILTER_8_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, FILTER_8_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, FILTER_8_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, FILTER_8_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config overloads, this assigns rather than appends, replacing
            // configString with "11,<ID>".
            configString = String.Format("{0},{1}", (ushort)11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring is only assigned for sub-block 11 with parameter 1 to 7. Any other pair
            // returns with the caller's string untouched.
            string id = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1: 
                        // Output is just "<prefix>,<value>", so prefix "P" with FILTER_8_TYPE 4
                        // gives "P,4".
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_TYPE);
                        return;
                    case 2: 
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_FCY);
                        return;
                    case 3: 
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_GAIN);
                        return;
                    case 4: 
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_SLOPE);
                        return;
                    case 5: 
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_SFT);
                        return;
                    case 6: 
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_BW);
                        return;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_ENABLE);
                        return;
                }
			}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes
            // "43". RmrLabel has no term in the sum.
            UInt32 payloadLengthInt = FILTER_8_TYPE_MaxParameterSize + FILTER_8_FCY_MaxParameterSize + FILTER_8_GAIN_MaxParameterSize + FILTER_8_SLOPE_MaxParameterSize + FILTER_8_SFT_MaxParameterSize + FILTER_8_BW_MaxParameterSize + FILTER_8_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Field order must match SetEPACommandPayload: type, FCY, gain, slope, SFT, BW, enable.
        /// The two byte fields go through C1Packet.ConvertNumberToString with their
        /// MaxParameterSize. The strings are padded with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload rather than replacing it, so the caller controls
            // what comes before this block.
            payload += C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);
            // PadRight only lengthens and never truncates. Each slot comes out at exactly its
            // width because the setters reject strings longer than that width.
            payload += FILTER_8_FCY.PadRight(10, '\0');
            payload += FILTER_8_GAIN.PadRight(7, '\0');
            payload += FILTER_8_SLOPE.PadRight(7, '\0');
            payload += FILTER_8_SFT.PadRight(3, '\0');
            payload += FILTER_8_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them. Numeric reads go
        /// through C1Packet with currentLength passed by ref, and the string reads start at
        /// whatever offset that call leaves.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentLength = 0;
            // Convert.ToByte throws if the parsed number does not fit in a byte. A value that fits
            // but exceeds 11 is clamped by the setter rather than rejected.
            FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentLength, FILTER_8_TYPE_MaxParameterSize));
            // With c as the offset after the type field, the slices are FCY at c, GAIN at c+10,
            // SLOPE at c+17, SFT at c+24 and BW at c+27, with ENABLE read from c+34. Substring
            // throws ArgumentOutOfRangeException if the payload is shorter than that.
            FILTER_8_FCY = payload.Substring(currentLength, 10).Trim('\0');
            currentLength += 10;
            FILTER_8_GAIN = payload.Substring(currentLength, 7).Trim('\0');
            currentLength += 7;
            FILTER_8_SLOPE = payload.Substring(currentLength, 7).Trim('\0');
            currentLength += 7;
            FILTER_8_SFT = payload.Substring(currentLength, 3).Trim('\0');
            currentLength += 3;
            FILTER_8_BW = payload.Substring(currentLength, 7).Trim('\0');
            currentLength += 7;
            // Assigned through the setter, so a parsed enable value above 2 is stored as 2.
            FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentLength, FILTER_8_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 through 11 inclusive; 12 returns false. The setter clamps first, so there it
        /// always passes.
        /// </summary>
        protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
        {
            bool isValid = true;
            if (filter_8_type < 0 || filter_8_type > 11)
            {
                isValid = false;
            }
            else if ((filter_8_type%1 != 0) && (filter_8_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails and an empty string passes. Otherwise the length must be at most 10.
        /// </summary>
        protected bool IsValidFILTER_8_FCY(string filter_8_fcy)
        {
            bool isValid = true;
            if ((filter_8_fcy == null) || (filter_8_fcy.Length < 0) || (filter_8_fcy.Length > 10))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails; any length from 0 to 7 passes.
        /// </summary>
        protected bool IsValidFILTER_8_GAIN(string filter_8_gain)
        {
            bool isValid = true;
            if ((filter_8_gain == null) || (filter_8_gain.Length < 0) || (filter_8_gain.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails; any length from 0 to 7 passes.
        /// </summary>
        protected bool IsValidFILTER_8_SLOPE(string filter_8_slope)
        {
            bool isValid = true;
            if ((filter_8_slope == null) || (filter_8_slope.Length < 0) || (filter_8_slope.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails; any length from 0 to 3 passes.
        /// </summary>
        protected bool IsValidFILTER_8_SFT(string filter_8_sft)
        {
            bool isValid = true;
            if ((filter_8_sft == null) || (filter_8_sft.Length < 0) || (filter_8_sft.Length > 3))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails; any length from 0 to 7 passes.
        /// </summary>
        protected bool IsValidFILTER_8_BW(string filter_8_bw)
        {
            bool isValid = true;
            if ((filter_8_bw == null) || (filter_8_bw.Length < 0) || (filter_8_bw.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; anything from 3 upward returns false.
        /// </summary>
        protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
        {
            bool isValid = true;
            if (filter_8_enable < 0 || filter_8_enable > 2)
            {
                isValid = false;
            }
            else if ((filter_8_enable%1 != 0) && (filter_8_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any value up to and including 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id%1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null fails; up to 255 characters pass, the empty string included.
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

        /// <summary>
        /// Declared virtual, so a derived class can replace how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Each
        /// setter passes its own property name as a literal, which must stay identical to the
        /// property name for bound listeners to match it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
