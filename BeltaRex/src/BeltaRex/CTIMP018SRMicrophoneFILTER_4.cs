/*
 * Holds the settings of one microphone filter block, seven filter parameters plus an ID and a
 * label, in a private struct behind validating properties that raise PropertyChanged. Values come
 * in through the setters, SetValues, the copy constructor, or by parsing a fixed-width payload in
 * SetEPACommandPayload. They go out as CRLF-separated config lines, a single macro value, a group
 * string or a fixed-width payload. The static ParameterNumber and MaxParameterSize values set the
 * field order and widths shared by the build, parse and length methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    #region class CTIMP018SRMicrophoneFILTER_4

    /// <summary>
    /// Implements INotifyPropertyChanged so each accepted property write is announced by name; an
    /// event fires even when the new value equals the old one.
    /// </summary>
    public class CTIMP018SRMicrophoneFILTER_4 : INotifyPropertyChanged
    {

        #region fields

        /// <summary>
        /// Backing storage for every public property; the getters and setters read and write its
        /// fields directly through the _TIMP018SRMicrophoneFILTER_4 field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018SRMicrophoneFILTER_4
        {
            public byte FILTER_4_TYPE;
            /// <summary>
            /// String members start as null in a default struct, which the constructor replaces
            /// with empty strings before anything reads them.
            /// </summary>
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public UInt32 ID;
            public String RmrLabel;
        }

        /// <summary>
        /// Because this is a struct held in a field, member writes such as
        /// _TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY = x change the stored value in place; copying
        /// it to a local first would change only the copy.
        /// </summary>
        private STIMP018SRMicrophoneFILTER_4 _TIMP018SRMicrophoneFILTER_4;

        /// <summary>
        /// Gates OnPropertyChanged: while false, setters still store values but raise no event; it
        /// starts true.
        /// </summary>
        bool _SendNotification = true;

        #endregion // fields

        #region construction

        /// <summary>
        /// Leaves every field at a valid default: empty strings, zero bytes and zero ID.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_4()
        {

            // Sets the string members directly, bypassing the setters, so they are non-null even
            // if an override of the virtual SetDefaultValues skips some of them.
            _TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY = String.Empty;
            _TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN = String.Empty;
            _TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE = String.Empty;
            _TIMP018SRMicrophoneFILTER_4.FILTER_4_SFT = String.Empty;
            _TIMP018SRMicrophoneFILTER_4.FILTER_4_BW = String.Empty;
            _TIMP018SRMicrophoneFILTER_4.RmrLabel = String.Empty;

            // A virtual call from the constructor, so a derived override runs before that derived
            // class's own constructor body; no handler can be attached yet, so these writes raise
            // no events.
            SetDefaultValues();

        }

        /// <summary>
        /// Chains to the default constructor first so every field has a valid default, then copies
        /// the source's values over them.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_4(CTIMP018SRMicrophoneFILTER_4 timp018srmicrophonefilter_4): this()
        {

            // A null source throws NullReferenceException at its first property read inside
            // SetValues.
            SetValues(timp018srmicrophonefilter_4);

        }

        ~CTIMP018SRMicrophoneFILTER_4() 
        {
        }

        #endregion // construction


        #region IEPACmd implementation

        // assign property values
        virtual public void SetDefaultValues()
        {

            // Each assignment goes through its setter, so a later call on a subscribed instance
            // raises one PropertyChanged per property.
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
        /// Copies property by property through the setters, not by copying the struct. Each field
        /// raises its own event. The source's values already passed the same checks, so every copy
        /// is accepted.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneFILTER_4 timp018srmicrophonefilter_4)
        {

            FILTER_4_TYPE = timp018srmicrophonefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp018srmicrophonefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp018srmicrophonefilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp018srmicrophonefilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp018srmicrophonefilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp018srmicrophonefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp018srmicrophonefilter_4.FILTER_4_ENABLE;

            ID = timp018srmicrophonefilter_4.ID;

            RmrLabel = timp018srmicrophonefilter_4.RmrLabel;

        }

        /// <summary>
        /// Determines whether objects are equals.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(Object other)
        {
            // Compares all nine stored fields, ID and RmrLabel included; strings compare by
            // ordinal content with ==, so "" and null differ. Any other type or null returns
            // false.
            return (other is CTIMP018SRMicrophoneFILTER_4 && _TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE && _TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY && _TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN && _TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE && _TIMP018SRMicrophoneFILTER_4.FILTER_4_SFT == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_SFT && _TIMP018SRMicrophoneFILTER_4.FILTER_4_BW == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_BW && _TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE && _TIMP018SRMicrophoneFILTER_4.ID == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.ID && _TIMP018SRMicrophoneFILTER_4.RmrLabel == ((CTIMP018SRMicrophoneFILTER_4)(other))._TIMP018SRMicrophoneFILTER_4.RmrLabel);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the object is valid.
        /// </summary>
        /// <returns>true if all properties are valid; otherwise false.</returns>
        virtual public bool IsValid()
        {

            // The per-field checks are joined with ||, so the result is true as soon as any one
            // field passes its check, and the remaining checks are not evaluated.
            return (this.IsValidFILTER_4_TYPE(_TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE) || this.IsValidFILTER_4_FCY(_TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY) || this.IsValidFILTER_4_GAIN(_TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN) || this.IsValidFILTER_4_SLOPE(_TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE) || this.IsValidFILTER_4_SFT(_TIMP018SRMicrophoneFILTER_4.FILTER_4_SFT) || this.IsValidFILTER_4_BW(_TIMP018SRMicrophoneFILTER_4.FILTER_4_BW) || this.IsValidFILTER_4_ENABLE(_TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE) || this.IsValidID(_TIMP018SRMicrophoneFILTER_4.ID) || this.IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_4.RmrLabel));
        }

        /// <summary>
        /// Gets the EPA configuration string.
        /// </summary>
        /// <param name="configString">The EPA configuration string.</param>
        virtual public void GetEPAConfigString(ref string configString)
        {

            // Builds the shared line prefix; for ID 7 it is "10,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)10, ID);

            // Delegates to the overload that appends one line per filter field with this prefix.
            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Gets the EPA configuration string.
        /// </summary>
        /// <param name="configBeginning">The EPA configuration beginning.</param>
        /// <param name="configString">The EPA configuration string.</param>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, the literal 10, the parameter number and the value, ending in
            // CRLF; with prefix "10,7," and type 2 this gives "10,7,10,1,2\r\n". The seven lines
            // follow parameter numbers 1 to 7, and ID and RmrLabel get no line of their own.
            // Because += is used, text already in configString is kept, and a null configString
            // concatenates as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE_ParameterNumber, FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_FCY_ParameterNumber, FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN_ParameterNumber, FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE_ParameterNumber, FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SFT_ParameterNumber, FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_BW_ParameterNumber, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CTIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE_ParameterNumber, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Gets the EPA group configuration string.
        /// </summary>
        /// <param name="configString">The EPA configuration string.</param>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces, rather than appends to, configString; ID 7 gives "10,7".
            configString = string.Format("{0},{1}", (UInt16)10, ID);
        }

        /// <summary>
        /// Gets the EPA macro string.
        /// </summary>
        /// <param name="prefix">The command prefix.</param>
        /// <param name="subBlockNumber">The subblock number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macro string.</param>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {

            string parameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 10, the same literal the config lines carry, produces output.
            if (subBlockNumber == 10)
            {
                // Parameter numbers 1 to 7 match the static ParameterNumber values; the result is
                // the prefix and one value, e.g. prefix "P" with gain "-6" for parameter 3 gives
                // "P,-6".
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
                    // For an unknown parameter number, or a sub-block other than 10, macrostring
                    // is left exactly as the caller passed it.
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Gets the EPA payload length.
        /// </summary>
        /// <param name="payloadLength">Length of the command payload.</param>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, with ID contributing
            // zero; the result is returned as decimal text, "43".
            UInt32 length = CTIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.FILTER_4_FCY_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.FILTER_4_SFT_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.FILTER_4_BW_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE_MaxParameterSize + CTIMP018SRMicrophoneFILTER_4.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the EPA command payload.
        /// </summary>
        /// <param name="payload">The command payload.</param>
        virtual public void GetEPACommandPayload(ref string payload)
        {

            // Appends to the caller's string in parameter order. TYPE is handed to
            // C1Packet.ConvertNumberToString with its field width 3 and its decimal digit count, 1
            // for a value of 5 and 2 for 11.
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, CTIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            
            // The string fields are padded with NUL to their widths of 10, 7, 7, 3 and 7
            // characters, which the validators also cap them at.
            payload += FILTER_4_FCY.PadRight((Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_FCY_MaxParameterSize, '\0');
            
            // PadRight only lengthens, so each slot's width depends on the setter having kept the
            // value within its cap.
            payload += FILTER_4_GAIN.PadRight((Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN_MaxParameterSize, '\0');
            
            payload += FILTER_4_SLOPE.PadRight((Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE_MaxParameterSize, '\0');
            
            payload += FILTER_4_SFT.PadRight((Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SFT_MaxParameterSize, '\0');
            
            payload += FILTER_4_BW.PadRight((Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_BW_MaxParameterSize, '\0');
            
            // ENABLE is passed with its width 6 and its digit count, which is always 1 for the
            // stored range 0 to 2; no ID or label is written.
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, CTIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            

        }

        /// <summary>
        /// Sets the EPA command payload.
        /// </summary>
        /// <param name="payload">The command payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Read cursor into payload, advanced field by field in the same order
            // GetEPACommandPayload writes them.
            Int32 pos = 0;

            // pos is passed by ref so the helper can move it past the TYPE digits; the following
            // Substring reads start wherever it leaves the cursor. Convert.ToByte throws
            // OverflowException if the parsed number exceeds 255.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, CTIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 10 characters remain.
            // Trim('\0') strips NUL padding from both ends. The slice is never longer than the
            // validator's cap, so the setter always accepts it.
            FILTER_4_FCY = payload.Substring(pos,(Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_FCY_MaxParameterSize).Trim('\0');
            // Substring does not move the cursor, so each string field advances pos by its own
            // width.
            pos += (Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_FCY_MaxParameterSize;
            FILTER_4_GAIN = payload.Substring(pos,(Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN_MaxParameterSize).Trim('\0');
            pos += (Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN_MaxParameterSize;
            FILTER_4_SLOPE = payload.Substring(pos,(Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
            pos += (Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE_MaxParameterSize;
            FILTER_4_SFT = payload.Substring(pos,(Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SFT_MaxParameterSize).Trim('\0');
            pos += (Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_SFT_MaxParameterSize;
            FILTER_4_BW = payload.Substring(pos,(Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_BW_MaxParameterSize).Trim('\0');
            pos += (Int32)CTIMP018SRMicrophoneFILTER_4.FILTER_4_BW_MaxParameterSize;
            // A parsed ENABLE of 3 to 255 is clamped by the setter to 2.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, CTIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE_MaxParameterSize));

        }

        #region Properties

        /// <summary>
        /// Clamps rather than rejects: a value of 15 is stored as 11.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE; 
            }
            set
            {
                var filter_4_type = value;

                // can be out of the type restrictions
                if (filter_4_type > (byte)11) filter_4_type = (byte)11;
                if (filter_4_type < (byte)0) filter_4_type = (byte)0;

                // After the clamp the value is always within 0 to 11, so this check passes and the
                // store and event always happen.
                if (IsValidFILTER_4_TYPE(filter_4_type))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE = filter_4_type;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// A null or over-long value is silently ignored: the old value stays and no event fires.
        /// Empty strings are accepted.
        /// </summary>
        public string FILTER_4_FCY
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY; 
            }
            set
            {
                var filter_4_fcy = value;

                if (IsValidFILTER_4_FCY(filter_4_fcy))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY = filter_4_fcy;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// Same rule as FILTER_4_FCY with a 7-character cap.
        /// </summary>
        public string FILTER_4_GAIN
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN; 
            }
            set
            {
                var filter_4_gain = value;

                if (IsValidFILTER_4_GAIN(filter_4_gain))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN = filter_4_gain;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        /// <summary>
        /// Same rule as FILTER_4_FCY with a 7-character cap.
        /// </summary>
        public string FILTER_4_SLOPE
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE; 
            }
            set
            {
                var filter_4_slope = value;

                if (IsValidFILTER_4_SLOPE(filter_4_slope))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE = filter_4_slope;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }

        /// <summary>
        /// Same rule as FILTER_4_FCY with a 3-character cap, the narrowest string field.
        /// </summary>
        public string FILTER_4_SFT
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_SFT; 
            }
            set
            {
                var filter_4_sft = value;

                if (IsValidFILTER_4_SFT(filter_4_sft))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_SFT = filter_4_sft;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }

        /// <summary>
        /// Same rule as FILTER_4_FCY with a 7-character cap.
        /// </summary>
        public string FILTER_4_BW
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_BW; 
            }
            set
            {
                var filter_4_bw = value;

                if (IsValidFILTER_4_BW(filter_4_bw))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_BW = filter_4_bw;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// Clamps to the range 0 to 2: a value of 5 is stored as 2, so any write stores a value and
        /// raises the event.
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE; 
            }
            set
            {
                var filter_4_enable = value;

                // can be out of the type restrictions
                if (filter_4_enable > (byte)2) filter_4_enable = (byte)2;
                if (filter_4_enable < (byte)0) filter_4_enable = (byte)0;

                if (IsValidFILTER_4_ENABLE(filter_4_enable))
                {
                    _TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE = filter_4_enable;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Clamps values above 0xffffff00 (4294967040) down to it, so 0xFFFFFFFF is stored as
        /// 0xffffff00; ID never goes into the payload, only into config and group strings.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.ID;
            }
            set
            {
                var id = value;

                // can be out of the type restrictions
                if (id > (UInt32)0xffffff00) id = (UInt32)0xffffff00;
                if (id < (UInt32)0x0) id = (UInt32)0x0;
                if (IsValidID(id))
                {
                    _TIMP018SRMicrophoneFILTER_4.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts non-null labels of up to 255 characters and ignores anything else without an
        /// event; the label appears in no config string or payload and matters only to Equals.
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_4.RmrLabel;
            }
            set
            {
                String rmrlabel = value;
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP018SRMicrophoneFILTER_4.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// Each field has a parameter number, used in config lines and the macro switch, and a max
        /// size, used as its payload width and in the payload length sum. The parse and build
        /// methods depend on these widths agreeing.
        /// </summary>
        static public UInt32 FILTER_4_TYPE_ParameterNumber { get { return (UInt32)0x00000001; } }
        static public UInt32 FILTER_4_TYPE_MaxParameterSize { get { return (UInt32)0x00000003; } }
        static public UInt32 FILTER_4_TYPE_PropertyID { get { return (UInt32)0x00000033; } }

        static public UInt32 FILTER_4_FCY_ParameterNumber { get { return (UInt32)0x00000002; } }
        static public UInt32 FILTER_4_FCY_MaxParameterSize { get { return (UInt32)0x0000000a; } }
        static public UInt32 FILTER_4_FCY_PropertyID { get { return (UInt32)0x00000034; } }

        static public UInt32 FILTER_4_GAIN_ParameterNumber { get { return (UInt32)0x00000003; } }
        static public UInt32 FILTER_4_GAIN_MaxParameterSize { get { return (UInt32)0x00000007; } }
        static public UInt32 FILTER_4_GAIN_PropertyID { get { return (UInt32)0x00000035; } }

        static public UInt32 FILTER_4_SLOPE_ParameterNumber { get { return (UInt32)0x00000004; } }
        static public UInt32 FILTER_4_SLOPE_MaxParameterSize { get { return (UInt32)0x00000007; } }
        static public UInt32 FILTER_4_SLOPE_PropertyID { get { return (UInt32)0x00000036; } }

        static public UInt32 FILTER_4_SFT_ParameterNumber { get { return (UInt32)0x00000005; } }
        static public UInt32 FILTER_4_SFT_MaxParameterSize { get { return (UInt32)0x00000003; } }
        static public UInt32 FILTER_4_SFT_PropertyID { get { return (UInt32)0x00000037; } }

        static public UInt32 FILTER_4_BW_ParameterNumber { get { return (UInt32)0x00000006; } }
        static public UInt32 FILTER_4_BW_MaxParameterSize { get { return (UInt32)0x00000007; } }
        static public UInt32 FILTER_4_BW_PropertyID { get { return (UInt32)0x00000038; } }

        static public UInt32 FILTER_4_ENABLE_ParameterNumber { get { return (UInt32)0x00000007; } }
        static public UInt32 FILTER_4_ENABLE_MaxParameterSize { get { return (UInt32)0x00000006; } }
        static public UInt32 FILTER_4_ENABLE_PropertyID { get { return (UInt32)0x00000039; } }

        /// <summary>
        /// ID and RmrLabel have parameter number and size 0, which is why they add nothing to the
        /// payload length.
        /// </summary>
        static public UInt32 ID_ParameterNumber { get { return (UInt32)0x00000000; } }
        static public UInt32 ID_MaxParameterSize { get { return (UInt32)0x00000000; } }
        static public UInt32 ID_PropertyID { get { return (UInt32)0x00000411; } }

        static public UInt32 RmrLabel_ParameterNumber { get { return (UInt32)0x00000000; } }
        static public UInt32 RmrLabel_MaxParameterSize { get { return (UInt32)0x00000000; } }
        static public UInt32 RmrLabel_PropertyID { get { return (UInt32)0x00010002; } }
        #endregion // properties


        #region Methods to validate properties

        /// <summary>
        /// Accepts 0 to 11 inclusive, the same range the TYPE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            var returnValue = true;

            if (filter_4_type < (byte)0 || filter_4_type > (byte)11)
            {
                returnValue = false;
            }
            else if ((filter_4_type % (byte)1 != (byte)0) && filter_4_type != (byte)11)
            {
                    returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Rejects only null and strings over 10 characters; the same shape is repeated below with
        /// caps of 7, 7, 3 and 7.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            var returnValue = true;

            if (filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
            {
                returnValue = false;
            }
             return returnValue;
        }

        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            var returnValue = true;

            if (filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
            {
                returnValue = false;
            }
             return returnValue;
        }

        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            var returnValue = true;

            if (filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
            {
                returnValue = false;
            }
             return returnValue;
        }

        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
        {
            var returnValue = true;

            if (filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
            {
                returnValue = false;
            }
             return returnValue;
        }

        protected bool IsValidFILTER_4_BW(string filter_4_bw)
        {
            var returnValue = true;

            if (filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
            {
                returnValue = false;
            }
             return returnValue;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive, matching the ENABLE setter's clamp.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            var returnValue = true;

            if (filter_4_enable < (byte)0 || filter_4_enable > (byte)2)
            {
                returnValue = false;
            }
            else if ((filter_4_enable % (byte)1 != (byte)0) && filter_4_enable != (byte)2)
            {
                    returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Accepts 0 up to 0xffffff00 inclusive, matching the ID setter's clamp.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            var returnValue = true;

            if (id < (UInt32)0 || id > (UInt32)0xffffff00)
            {
                returnValue = false;
            }
            else if (((id % (UInt32)1) != (UInt32)0) && id != (UInt32)0xffffff00)
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            var returnValue = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                returnValue = false;
            }

            return returnValue;
        }


        #endregion // Methods to validate properties

        #endregion // IEPACmd implementation


        #region INotifyPropertyChanged members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="name">The propertyName parameter is the name of the changed property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled; the
            // sender is this instance and the argument carries the property name passed by the
            // setter.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged members
    
    }

    #endregion // class CTIMP018SRMicrophoneFILTER_4

}
