/*
 * Holds the settings of one speaker filter: a type code, five text fields, an enable code, an ID
 * and a label. It keeps them in a private struct and exposes them through properties that clamp or
 * check each value and then raise PropertyChanged. The same values are turned into a fixed-width
 * command payload and back, and into config lines and macro strings keyed by sub-block 4 and
 * parameter numbers 1 to 7. SetEPACommandPayload must read fields in the same order and at the
 * same widths that GetEPACommandPayload writes them, or every later field shifts.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CTIMP017SpeakerFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sole storage for all nine values; every property reads and writes this struct in place
        /// because it is a field, not a copy returned by a property.
        /// </summary>
        private STIMP017SpeakerFILTER_3 _TIMP017SpeakerFILTER_3;
        /// <summary>
        /// Gates OnPropertyChanged; while false, setters still store values but no event is raised.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The five text fields and the label are set straight on the struct so they start empty.
        /// SetDefaultValues then runs every setter, but no handler can be attached yet, so no
        /// events fire during construction.
        /// </summary>
        public CTIMP017SpeakerFILTER_3()
        {
            this._TIMP017SpeakerFILTER_3.FILTER_3_FCY = string.Empty;
            this._TIMP017SpeakerFILTER_3.FILTER_3_GAIN = string.Empty;
            this._TIMP017SpeakerFILTER_3.FILTER_3_SLOPE = string.Empty;
            this._TIMP017SpeakerFILTER_3.FILTER_3_SFT = string.Empty;
            this._TIMP017SpeakerFILTER_3.FILTER_3_BW = string.Empty;
            this._TIMP017SpeakerFILTER_3.RmrLabel = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so copied values
        /// pass the same clamps and checks. A null argument fails inside SetValues with a
        /// NullReferenceException.
        /// </summary>
        public CTIMP017SpeakerFILTER_3(CTIMP017SpeakerFILTER_3 timp017speakerfilter_3) : this()
        {
            this.SetValues(timp017speakerfilter_3);
        }

        ~CTIMP017SpeakerFILTER_3()
        {
        }

        /// <summary>
        /// Subscribers receive the property name exactly as spelled in the setters, for example
        /// "FILTER_3_FCY".
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        public override bool Equals(object other)
        {
            // Matches only when the other object is this class or derives from it, and all nine
            // stored values are equal; strings are compared by content. A null or another type
            // gives false.
            CTIMP017SpeakerFILTER_3 filter = other as CTIMP017SpeakerFILTER_3;
            return (filter != null)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_TYPE == filter._TIMP017SpeakerFILTER_3.FILTER_3_TYPE)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_FCY == filter._TIMP017SpeakerFILTER_3.FILTER_3_FCY)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_GAIN == filter._TIMP017SpeakerFILTER_3.FILTER_3_GAIN)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_SLOPE == filter._TIMP017SpeakerFILTER_3.FILTER_3_SLOPE)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_SFT == filter._TIMP017SpeakerFILTER_3.FILTER_3_SFT)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_BW == filter._TIMP017SpeakerFILTER_3.FILTER_3_BW)
                && (this._TIMP017SpeakerFILTER_3.FILTER_3_ENABLE == filter._TIMP017SpeakerFILTER_3.FILTER_3_ENABLE)
                && (this._TIMP017SpeakerFILTER_3.ID == filter._TIMP017SpeakerFILTER_3.ID)
                && (this._TIMP017SpeakerFILTER_3.RmrLabel == filter._TIMP017SpeakerFILTER_3.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The per-field checks are joined with ||, so the result is true as soon as one check
            // passes. A default instance with TYPE 0 returns true at the first test.
            return this.IsValidFILTER_3_TYPE(this._TIMP017SpeakerFILTER_3.FILTER_3_TYPE)
                || this.IsValidFILTER_3_FCY(this._TIMP017SpeakerFILTER_3.FILTER_3_FCY)
                || this.IsValidFILTER_3_GAIN(this._TIMP017SpeakerFILTER_3.FILTER_3_GAIN)
                || this.IsValidFILTER_3_SLOPE(this._TIMP017SpeakerFILTER_3.FILTER_3_SLOPE)
                || this.IsValidFILTER_3_SFT(this._TIMP017SpeakerFILTER_3.FILTER_3_SFT)
                || this.IsValidFILTER_3_BW(this._TIMP017SpeakerFILTER_3.FILTER_3_BW)
                || this.IsValidFILTER_3_ENABLE(this._TIMP017SpeakerFILTER_3.FILTER_3_ENABLE)
                || this.IsValidID(this._TIMP017SpeakerFILTER_3.ID)
                || this.IsValidRmrLabel(this._TIMP017SpeakerFILTER_3.RmrLabel);
        }

        /// <summary>
        /// Appends to the caller's payload rather than replacing it, and writes seven fields; ID
        /// and RmrLabel are not written. PadRight never truncates, so each text field fills exactly
        /// its width only because the setters cap its length at that width. For example, FCY "1000"
        /// becomes "1000" followed by six NULs, ten characters in all.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TYPE and ENABLE go through C1Packet with their maximum size and their current digit
            // count. The five string fields are padded with NUL to the fixed widths in
            // SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
            payload += this.FILTER_3_FCY.PadRight(10, '\0');
            payload += this.FILTER_3_GAIN.PadRight(7, '\0');
            payload += this.FILTER_3_SLOPE.PadRight(7, '\0');
            payload += this.FILTER_3_SFT.PadRight(3, '\0');
            payload += this.FILTER_3_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix, sub-block 4, parameter number, value, then CRLF. With
            // prefix "4,12," and TYPE 0 the first line is "4,12,4,1,0". The numbers 1 to 7 match
            // the *_ParameterNumber properties.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 1, this.FILTER_3_TYPE });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 2, this.FILTER_3_FCY });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 3, this.FILTER_3_GAIN });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 4, this.FILTER_3_SLOPE });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 5, this.FILTER_3_SFT });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 6, this.FILTER_3_BW });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 4, (ushort) 7, this.FILTER_3_ENABLE });
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block 4 and the ID, so ID 12 gives "4,12," and the seven
            // lines all start "4,12,4,".
            string str = string.Format("{0},{1},", 4, this.ID);
            this.GetEPAConfigString(str, ref configString);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; ID 12 gives "4,12".
            configString = string.Format("{0},{1}", 4, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 4 with parameter 1 to 7 writes macrostring; any other combination
            // leaves the caller's string unchanged. With prefix "P", parameter 2 and FCY "1000"
            // the result is "P,1000".
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_TYPE);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_FCY);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_GAIN);
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_SLOPE);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_SFT);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_BW);
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the maximum sizes in payload order: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43,
            // returned as the text "43". ID adds nothing because its size is 0.
            uint num = ((((((FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize) + FILTER_3_GAIN_MaxParameterSize) + FILTER_3_SLOPE_MaxParameterSize) + FILTER_3_SFT_MaxParameterSize) + FILTER_3_BW_MaxParameterSize) + FILTER_3_ENABLE_MaxParameterSize) + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }

        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool flag = true;
            // Rejects null and strings longer than 7 characters; an empty string is accepted,
            // which lets SetDefaultValues store "".
            if ((((filter_3_bw == null) || (filter_3_bw.Length < 0L)) || (filter_3_bw.Length > 7L)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool flag = true;
            // Accepts 0 to 2. The setter clamps larger values to 2 before calling this.
            if (((filter_3_enable < 0) || (filter_3_enable > 2)))
            {
                flag = false;
            }
            else if ((((filter_3_enable % 1) != 0) && (filter_3_enable != 2)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool flag = true;
            // Rejects null and strings over 10 characters, the same width as the FCY slot in the
            // payload.
            if ((((filter_3_fcy == null) || (filter_3_fcy.Length < 0L)) || (filter_3_fcy.Length > 10L)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool flag = true;
            // Rejects null and strings over 7 characters, matching the GAIN payload width.
            if ((((filter_3_gain == null) || (filter_3_gain.Length < 0L)) || (filter_3_gain.Length > 7L)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool flag = true;
            // Rejects null and strings over 3 characters, matching the SFT payload width.
            if ((((filter_3_sft == null) || (filter_3_sft.Length < 0L)) || (filter_3_sft.Length > 3L)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool flag = true;
            // Rejects null and strings over 7 characters, matching the SLOPE payload width.
            if ((((filter_3_slope == null) || (filter_3_slope.Length < 0L)) || (filter_3_slope.Length > 7L)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool flag = true;
            // Accepts 0 to 11. The setter clamps larger values to 11 before calling this.
            if (((filter_3_type < 0) || (filter_3_type > 11)))
            {
                flag = false;
            }
            else if ((((filter_3_type % 1) != 0) && (filter_3_type != 11)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            bool flag = true;
            // Accepts values up to 0xFFFFFF00; the ID setter clamps above that first.
            if (((id < 0L) || (id > 0xffffff00L)))
            {
                flag = false;
            }
            else if ((((id % 1L) != 0L) && (id != 0xffffff00L)))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool flag = true;
            // Rejects null and labels over 255 characters.
            if ((((rmrlabel == null) || (rmrlabel.Length < 0L)) || (rmrlabel.Length > 255L)))
            {
                flag = false;
            }
            return flag;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when at least one handler is attached and notifications are
            // switched on.
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Runs each setter, so with a handler attached it raises nine change events, one per
        /// property. ID and RmrLabel are reset as well as the filter fields.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_3_TYPE = 0;
            this.FILTER_3_FCY = "";
            this.FILTER_3_GAIN = "";
            this.FILTER_3_SLOPE = "";
            this.FILTER_3_SFT = "";
            this.FILTER_3_BW = "";
            this.FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // startIndex is passed by ref so the number conversion can move it past what it read;
            // the Substring calls then start from that position.
            int startIndex = 0;
            // A value outside the byte range makes Convert.ToByte throw; a byte above 11 is
            // clamped to 11 by the setter.
            this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_3_TYPE_MaxParameterSize));
            // new char[1] holds a single NUL, so Trim strips the padding: "1000" plus six NULs
            // gives "1000". Substring throws ArgumentOutOfRangeException if the payload is too
            // short for the slot.
            this.FILTER_3_FCY = payload.Substring(startIndex, 10).Trim(new char[1]);
            startIndex += 10;
            this.FILTER_3_GAIN = payload.Substring(startIndex, 7).Trim(new char[1]);
            startIndex += 7;
            this.FILTER_3_SLOPE = payload.Substring(startIndex, 7).Trim(new char[1]);
            startIndex += 7;
            this.FILTER_3_SFT = payload.Substring(startIndex, 3).Trim(new char[1]);
            startIndex += 3;
            this.FILTER_3_BW = payload.Substring(startIndex, 7).Trim(new char[1]);
            startIndex += 7;
            // By this point startIndex has moved past all 34 text characters (10 + 7 + 7 + 3 + 7),
            // so ENABLE is read from just after the BW slot.
            this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Copies through the setters, so each field raises its own change event and the same
        /// clamps apply. ID and RmrLabel are copied too.
        /// </summary>
        public void SetValues(CTIMP017SpeakerFILTER_3 timp017speakerfilter_3)
        {
            this.FILTER_3_TYPE = timp017speakerfilter_3.FILTER_3_TYPE;
            this.FILTER_3_FCY = timp017speakerfilter_3.FILTER_3_FCY;
            this.FILTER_3_GAIN = timp017speakerfilter_3.FILTER_3_GAIN;
            this.FILTER_3_SLOPE = timp017speakerfilter_3.FILTER_3_SLOPE;
            this.FILTER_3_SFT = timp017speakerfilter_3.FILTER_3_SFT;
            this.FILTER_3_BW = timp017speakerfilter_3.FILTER_3_BW;
            this.FILTER_3_ENABLE = timp017speakerfilter_3.FILTER_3_ENABLE;
            this.ID = timp017speakerfilter_3.ID;
            this.RmrLabel = timp017speakerfilter_3.RmrLabel;
        }

        public string FILTER_3_BW
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_BW;
            }
            set
            {
                // A null or overlong value is ignored: the old value stays and no event is raised.
                // A valid value raises the event even when it equals the stored one.
                string filter_3_bw = value;
                if (this.IsValidFILTER_3_BW(filter_3_bw))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_BW = filter_3_bw;
                    this.OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Shared by the BW check, the 7-character pad and slice in the payload methods, and the 43
        /// total.
        /// </summary>
        public static uint FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Matches the parameter index 6 used for BW in GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public static uint FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get
            {
                return 0x31;
            }
        }

        public byte FILTER_3_ENABLE
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
                byte filter_3_enable = value;
                // Clamps before checking, so any byte is accepted; for example 5 is stored as 2.
                if (filter_3_enable > 2)
                {
                    filter_3_enable = 2;
                }
                if (this.IsValidFILTER_3_ENABLE(filter_3_enable))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_ENABLE = filter_3_enable;
                    this.OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                // Passed to C1Packet when ENABLE is written and read, and adds 6 to the 43 total.
                return 6;
            }
        }

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 0x32;
            }
        }

        public string FILTER_3_FCY
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_FCY;
            }
            set
            {
                string filter_3_fcy = value;
                // An invalid value is ignored, so the old FCY stays and no event is raised.
                if (this.IsValidFILTER_3_FCY(filter_3_fcy))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_FCY = filter_3_fcy;
                    this.OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                // Adds 10 to the payload length; the payload methods use 10 as their FCY width.
                return 10;
            }
        }

        public static uint FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint FILTER_3_FCY_PropertyID
        {
            get
            {
                return 0x2d;
            }
        }

        public string FILTER_3_GAIN
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                string filter_3_gain = value;
                // An invalid value is ignored, so the old GAIN stays and no event is raised.
                if (this.IsValidFILTER_3_GAIN(filter_3_gain))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_GAIN = filter_3_gain;
                    this.OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 0x2e;
            }
        }

        public string FILTER_3_SLOPE
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_SLOPE;
            }
            set
            {
                string filter_3_slope = value;
                // An invalid value is ignored, so the old SLOPE stays and no event is raised.
                if (this.IsValidFILTER_3_SLOPE(filter_3_slope))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_SLOPE = filter_3_slope;
                    this.OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }

        public static uint FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 0x2f;
            }
        }

        public string FILTER_3_SFT
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_SFT;
            }
            set
            {
                string filter_3_sft = value;
                // An invalid value is ignored, so the old SFT stays and no event is raised.
                if (this.IsValidFILTER_3_SFT(filter_3_sft))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_SFT = filter_3_sft;
                    this.OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }

        public static uint FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_3_SFT_PropertyID
        {
            get
            {
                return 0x30;
            }
        }

        public byte FILTER_3_TYPE
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.FILTER_3_TYPE;
            }
            set
            {
                byte filter_3_type = value;
                // Clamps before checking, so any byte is accepted; for example 200 is stored as
                // 11.
                if (filter_3_type > 11)
                {
                    filter_3_type = 11;
                }
                if (this.IsValidFILTER_3_TYPE(filter_3_type))
                {
                    this._TIMP017SpeakerFILTER_3.FILTER_3_TYPE = filter_3_type;
                    this.OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                // Passed to C1Packet when TYPE is written and read, and adds 3 to the 43 total.
                return 3;
            }
        }

        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 0x2c;
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.ID;
            }
            set
            {
                uint id = value;
                // Clamps before checking; for example 0xFFFFFFFF is stored as 0xFFFFFF00.
                if (id > 0xffffff00)
                {
                    id = 0xffffff00;
                }
                if (this.IsValidID(id))
                {
                    this._TIMP017SpeakerFILTER_3.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                // Zero keeps ID out of the payload length, matching that the payload methods
                // neither write nor read ID.
                return 0;
            }
        }

        public static uint ID_ParameterNumber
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
                return 0x411;
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP017SpeakerFILTER_3.RmrLabel;
            }
            set
            {
                string rmrLabel = value;
                // The label can be set and compared, but none of the payload, config or macro
                // methods use it.
                if (this.IsValidRmrLabel(rmrLabel))
                {
                    this._TIMP017SpeakerFILTER_3.RmrLabel = rmrLabel;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_ParameterNumber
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
                return 0x10002;
            }
        }

        /// <summary>
        /// Sequential layout with Pack=1 and CharSet.Auto only affects marshaling; inside this
        /// class the struct is plain storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017SpeakerFILTER_3
        {
            public byte FILTER_3_TYPE;
            public string FILTER_3_FCY;
            public string FILTER_3_GAIN;
            public string FILTER_3_SLOPE;
            public string FILTER_3_SFT;
            public string FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
        }
    }
}
