/*
 * Holds nine settings values (a type byte, five short text values, an enable byte, an ID and a
 * label) and converts them to and from several text formats. The values live in a private struct,
 * and every public setter validates or clamps before writing and then raises PropertyChanged.
 * GetEPACommandPayload and SetEPACommandPayload write and read the same sequence of parameters 1
 * to 7, so their field order and widths must stay in step. The config and macro strings tag each
 * value with sub-block 10 and its parameter number, matching the static *_ParameterNumber
 * properties. The static size properties add up to the payload length.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CTIMP014MicrophoneFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// This is a second gate on notifications, alongside having subscribers. It starts true and
        /// no member of this class changes it.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Backing store for every property. It is a struct held in a field, so assignments such as
        /// this._TIMP014MicrophoneFILTER_4.FILTER_4_FCY = ... update the stored value in place,
        /// whereas copying the struct into a local first would change only the copy.
        /// </summary>
        private STIMP014MicrophoneFILTER_4 _TIMP014MicrophoneFILTER_4;

        public CTIMP014MicrophoneFILTER_4()
        {
            // The struct's string fields start as null, and setting them to empty here means no
            // getter returns null even before SetDefaultValues runs.
            this._TIMP014MicrophoneFILTER_4.FILTER_4_FCY = string.Empty;
            this._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN = string.Empty;
            this._TIMP014MicrophoneFILTER_4.FILTER_4_SLOPE = string.Empty;
            this._TIMP014MicrophoneFILTER_4.FILTER_4_SFT = string.Empty;
            this._TIMP014MicrophoneFILTER_4.FILTER_4_BW = string.Empty;
            this._TIMP014MicrophoneFILTER_4.RmrLabel = string.Empty;
            // This goes through the property setters, so each value is checked and PropertyChanged
            // is attempted, though a new object has no subscribers yet.
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() sets the defaults first, and SetValues then copies each value through the
        /// setters, so the copy re-applies clamping and length checks. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014MicrophoneFILTER_4(CTIMP014MicrophoneFILTER_4 timp014microphonefilter_4) : this()
        {
            this.SetValues(timp014microphonefilter_4);
        }

        ~CTIMP014MicrophoneFILTER_4()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Value equality over all nine stored fields, including ID and RmrLabel, with strings
        /// compared by content. A null or an object of any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((((((((((other is CTIMP014MicrophoneFILTER_4) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_TYPE)) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_FCY)) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN)) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_SLOPE == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_SLOPE)) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_SFT == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_SFT)) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_BW)) && (this._TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE)) && (this._TIMP014MicrophoneFILTER_4.ID == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.ID)) && (this._TIMP014MicrophoneFILTER_4.RmrLabel == ((CTIMP014MicrophoneFILTER_4) other)._TIMP014MicrophoneFILTER_4.RmrLabel)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Appends the fields in parameter order 1 to 7 after whatever payload already holds. The
        /// text fields are padded with NUL to their widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // C1Packet.ConvertNumberToString is given the maximum width 3 and the current digit
            // count; for example, type 7 passes length 1.
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, this.FILTER_4_TYPE.ToString().Length);
            // PadRight only pads, so a value at or above the width is appended unchanged and the
            // fixed offsets depend on the setters keeping FCY within 10 characters.
            // SetEPACommandPayload strips these trailing NULs again.
            payload = payload + this.FILTER_4_FCY.PadRight(10, '\0');
            payload = payload + this.FILTER_4_GAIN.PadRight(7, '\0');
            payload = payload + this.FILTER_4_SLOPE.PadRight(7, '\0');
            payload = payload + this.FILTER_4_SFT.PadRight(3, '\0');
            payload = payload + this.FILTER_4_BW.PadRight(7, '\0');
            // ENABLE is written last, after the five text fields, using its width of 6. The ID and
            // RmrLabel are not written.
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, this.FILTER_4_ENABLE.ToString().Length);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "10,<ID>,"; for example, ID 5 gives "10,5,".
            string configBeginning = string.Format("{0},{1},", 10, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Callers can pass their own prefix here instead of the one built from ID.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 10 (0x0a), the parameter number and the value,
            // ended by CRLF. With ID 5 and type 3 this first line is "10,5,10,1,3". Lines are
            // appended, so text already in configString is kept.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 1, this.FILTER_4_TYPE });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 2, this.FILTER_4_FCY });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 3, this.FILTER_4_GAIN });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 4, this.FILTER_4_SLOPE });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 5, this.FILTER_4_SFT });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 6, this.FILTER_4_BW });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 0x0a, 7, this.FILTER_4_ENABLE });
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces rather than appends: configString becomes only "10,<ID>", for example
            // "10,5".
            configString = string.Format("{0},{1}", 10, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 10 with parameter 1 to 7 writes macrostring; any other pair leaves it
            // exactly as passed in.
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is prefix, comma and value, and neither subBlockNumber nor
                        // parameterNumber appears in it. For example, prefix "M", parameter 3 and
                        // gain "2.5" give "M,2.5".
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_TYPE);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_FCY);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_GAIN);
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_SLOPE);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_SFT);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_BW);
                        break;

                    case 0x7:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the static widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength
            // becomes "43". ID adds 0 because it is not part of the command payload.
            uint length = (((((((FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize) + FILTER_4_GAIN_MaxParameterSize) + FILTER_4_SLOPE_MaxParameterSize) + FILTER_4_SFT_MaxParameterSize) + FILTER_4_BW_MaxParameterSize) + FILTER_4_ENABLE_MaxParameterSize) + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }

        public virtual bool IsValid()
        {
            return ((((((((this.IsValidFILTER_4_TYPE(this._TIMP014MicrophoneFILTER_4.FILTER_4_TYPE) || this.IsValidFILTER_4_FCY(this._TIMP014MicrophoneFILTER_4.FILTER_4_FCY)) || this.IsValidFILTER_4_GAIN(this._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN)) || this.IsValidFILTER_4_SLOPE(this._TIMP014MicrophoneFILTER_4.FILTER_4_SLOPE)) || this.IsValidFILTER_4_SFT(this._TIMP014MicrophoneFILTER_4.FILTER_4_SFT)) || this.IsValidFILTER_4_BW(this._TIMP014MicrophoneFILTER_4.FILTER_4_BW)) || this.IsValidFILTER_4_ENABLE(this._TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE)) || this.IsValidID(this._TIMP014MicrophoneFILTER_4.ID)) || this.IsValidRmrLabel(this._TIMP014MicrophoneFILTER_4.RmrLabel));
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there is a subscriber and _SendNotification is true.
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Assigns through the setters, resetting each value to 0 or empty and raising
        /// PropertyChanged for each one when there are subscribers.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_4_TYPE = 0;
            this.FILTER_4_FCY = "";
            this.FILTER_4_GAIN = "";
            this.FILTER_4_SLOPE = "";
            this.FILTER_4_SFT = "";
            this.FILTER_4_BW = "";
            this.FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies through the properties of both objects in declaration order, so every value
        /// passes this object's setter checks. The argument must not be null.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneFILTER_4 timp014microphonefilter_4)
        {
            this.FILTER_4_TYPE = timp014microphonefilter_4.FILTER_4_TYPE;
            this.FILTER_4_FCY = timp014microphonefilter_4.FILTER_4_FCY;
            this.FILTER_4_GAIN = timp014microphonefilter_4.FILTER_4_GAIN;
            this.FILTER_4_SLOPE = timp014microphonefilter_4.FILTER_4_SLOPE;
            this.FILTER_4_SFT = timp014microphonefilter_4.FILTER_4_SFT;
            this.FILTER_4_BW = timp014microphonefilter_4.FILTER_4_BW;
            this.FILTER_4_ENABLE = timp014microphonefilter_4.FILTER_4_ENABLE;
            this.ID = timp014microphonefilter_4.ID;
            this.RmrLabel = timp014microphonefilter_4.RmrLabel;
        }

        /// <summary>
        /// Parses the layout written by GetEPACommandPayload: a number, five text fields of 10, 7,
        /// 7, 3 and 7 characters, then another number. Values go through the setters, so an
        /// out-of-range TYPE or ENABLE is clamped rather than rejected.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // index is passed by ref so ConvertStringToNumber can move it past the number it
            // reads, and the text fields are then read from that position. Convert.ToByte throws
            // if the number does not fit in a byte.
            this.FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_TYPE_MaxParameterSize));
            // new char[1] holds a single '\0', so Trim strips the NUL padding from both ends; for
            // example, "1000" followed by six NULs becomes "1000". Substring throws
            // ArgumentOutOfRangeException if payload is too short for a field.
            this.FILTER_4_FCY = payload.Substring(index, 10).Trim(new char[1]);
            // The index advances by the same width PadRight used when writing, and the two methods
            // must keep these widths identical.
            index += 10;
            this.FILTER_4_GAIN = payload.Substring(index, 7).Trim(new char[1]);
            index += 7;
            this.FILTER_4_SLOPE = payload.Substring(index, 7).Trim(new char[1]);
            index += 7;
            this.FILTER_4_SFT = payload.Substring(index, 3).Trim(new char[1]);
            index += 3;
            this.FILTER_4_BW = payload.Substring(index, 7).Trim(new char[1]);
            index += 7;
            // ENABLE is read from wherever index ended after the BW field.
            this.FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_ENABLE_MaxParameterSize));
        }

        protected bool IsValidFILTER_4_BW(string filter_4_bw)
        {
            bool flag = true;
            // Rejects null and strings longer than 7 characters; an empty string passes.
            if (((filter_4_bw == null) || (filter_4_bw.Length < 0L)) || (filter_4_bw.Length > 7L))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool flag = true;
            // Accepts 0 to 2 inclusive.
            if ((filter_4_enable < 0) || (filter_4_enable > 2))
            {
                flag = false;
                return flag;
            }
            if (((filter_4_enable % 1) != 0) && (filter_4_enable != 2))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            bool flag = true;
            // Rejects null and strings longer than 10 characters; an empty string passes.
            if (((filter_4_fcy == null) || (filter_4_fcy.Length < 0L)) || (filter_4_fcy.Length > 10L))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            bool flag = true;
            // Rejects null and strings longer than 7 characters.
            if (((filter_4_gain == null) || (filter_4_gain.Length < 0L)) || (filter_4_gain.Length > 7L))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
        {
            bool flag = true;
            // Rejects null and strings longer than 3 characters.
            if (((filter_4_sft == null) || (filter_4_sft.Length < 0L)) || (filter_4_sft.Length > 3L))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            bool flag = true;
            // Rejects null and strings longer than 7 characters.
            if (((filter_4_slope == null) || (filter_4_slope.Length < 0L)) || (filter_4_slope.Length > 7L))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool flag = true;
            // Accepts 0 to 11 inclusive.
            if ((filter_4_type < 0) || (filter_4_type > 11))
            {
                flag = false;
                return flag;
            }
            if (((filter_4_type % 1) != 0) && (filter_4_type != 11))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            bool flag = true;
            // Accepts values up to 0xFFFFFF00 inclusive.
            if ((id < 0L) || (id > 0xffffff00L))
            {
                flag = false;
                return flag;
            }
            if (((id % 1L) != 0L) && (id != 0xffffff00L))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool flag = true;
            // Rejects null and labels longer than 255 (0xff) characters.
            if (((rmrlabel == null) || (rmrlabel.Length < 0L)) || (rmrlabel.Length > 0xffL))
            {
                flag = false;
            }
            return flag;
        }

        public string FILTER_4_BW
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_BW;
            }
            set
            {
                string filter_4_bw = value;
                // A null or over-long value is ignored with no error and no notification, so the
                // previous value stays.
                if (this.IsValidFILTER_4_BW(filter_4_bw))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_BW = filter_4_bw;
                    // The notification fires on every accepted set, even when the new value equals
                    // the old one.
                    this.OnPropertyChanged("FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// Width 7, used by GetEPAPayloadLength; GetEPACommandPayload and SetEPACommandPayload
        /// hard-code the same 7.
        /// </summary>
        public static uint FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Matches the parameter number 6 that BW uses in the config and macro strings.
        /// </summary>
        public static uint FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_4_BW_PropertyID
        {
            get
            {
                return 56;
            }
        }

        public byte FILTER_4_ENABLE
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE;
            }
            set
            {
                byte filter_4_enable = value;
                // Values above 2 are clamped rather than rejected, so 5 is stored as 2. After
                // clamping, the range check always passes and the event fires.
                if (filter_4_enable > 2)
                {
                    filter_4_enable = 2;
                }
                if (filter_4_enable < 0)
                {
                    filter_4_enable = 0;
                }
                if (this.IsValidFILTER_4_ENABLE(filter_4_enable))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE = filter_4_enable;
                    this.OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Width passed to C1Packet when reading and writing ENABLE in the command payload.
        /// </summary>
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Matches the parameter number 7 used for ENABLE in the config lines and macro switch.
        /// </summary>
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 57;
            }
        }

        public string FILTER_4_FCY
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_FCY;
            }
            set
            {
                string filter_4_fcy = value;
                // Strings longer than 10 characters, or null, are ignored and the old value is
                // kept.
                if (this.IsValidFILTER_4_FCY(filter_4_fcy))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_FCY = filter_4_fcy;
                    this.OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// The width here and the hard-coded 10 in both payload methods must agree.
        /// </summary>
        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint FILTER_4_FCY_PropertyID
        {
            get
            {
                return 52;
            }
        }

        public string FILTER_4_GAIN
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN;
            }
            set
            {
                string filter_4_gain = value;
                // Null or more than 7 characters is ignored without notification.
                if (this.IsValidFILTER_4_GAIN(filter_4_gain))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN = filter_4_gain;
                    this.OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 53;
            }
        }

        public string FILTER_4_SFT
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_SFT;
            }
            set
            {
                string filter_4_sft = value;
                // Null or more than 3 characters is ignored without notification.
                if (this.IsValidFILTER_4_SFT(filter_4_sft))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_SFT = filter_4_sft;
                    this.OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }

        /// <summary>
        /// The 3-character width matches the PadRight and Substring widths for SFT.
        /// </summary>
        public static uint FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_4_SFT_PropertyID
        {
            get
            {
                return 55;
            }
        }

        public string FILTER_4_SLOPE
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_SLOPE;
            }
            set
            {
                string filter_4_slope = value;
                // Null or more than 7 characters is ignored without notification.
                if (this.IsValidFILTER_4_SLOPE(filter_4_slope))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_SLOPE = filter_4_slope;
                    this.OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }

        public static uint FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return 54;
            }
        }

        public byte FILTER_4_TYPE
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.FILTER_4_TYPE;
            }
            set
            {
                byte filter_4_type = value;
                // Values above 11 are stored as 11, so 200 becomes 11 instead of being rejected.
                if (filter_4_type > 11)
                {
                    filter_4_type = 11;
                }
                if (filter_4_type < 0)
                {
                    filter_4_type = 0;
                }
                if (this.IsValidFILTER_4_TYPE(filter_4_type))
                {
                    this._TIMP014MicrophoneFILTER_4.FILTER_4_TYPE = filter_4_type;
                    this.OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// Width passed to C1Packet for TYPE in both payload directions, and counted first in the
        /// payload length.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint FILTER_4_TYPE_PropertyID
        {
            get
            {
                return 51;
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_4.ID;
            }
            set
            {
                uint num = value;
                // IDs above 0xFFFFFF00 are stored as 0xFFFFFF00.
                if (num > 0xffffff00)
                {
                    num = 0xffffff00;
                }
                if (num < 0)
                {
                    num = 0;
                }
                if (this.IsValidID(num))
                {
                    this._TIMP014MicrophoneFILTER_4.ID = num;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Zero, because ID travels in the config prefix rather than in the command payload, so it
        /// adds nothing to the payload length.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number 0: ID has no config line or macro case of its own.
        /// </summary>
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
                return this._TIMP014MicrophoneFILTER_4.RmrLabel;
            }
            set
            {
                string rmrlabel = value;
                // Labels longer than 255 characters, or null, are ignored and the previous label
                // stays.
                if (this.IsValidRmrLabel(rmrlabel))
                {
                    this._TIMP014MicrophoneFILTER_4.RmrLabel = rmrlabel;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Zero, like ID: the label is neither written to nor read from the command payload.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number 0: RmrLabel has no config line or macro case.
        /// </summary>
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
        /// Raw storage for the properties. Sequential layout with Pack=1 fixes field order and
        /// packing, while every access in this class goes through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014MicrophoneFILTER_4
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
        }
    }
}
