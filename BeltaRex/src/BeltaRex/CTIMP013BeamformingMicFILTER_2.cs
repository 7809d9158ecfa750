/*
 * Holds the settings of one filter in a private struct and exposes each setting through a property
 * whose setter clamps or checks the value, stores it and raises PropertyChanged. The seven filter
 * fields are turned into text in three ways: as config lines, as single macro values, and as a
 * fixed-width command payload. SetEPACommandPayload reads that payload back. GetEPACommandPayload
 * and SetEPACommandPayload must keep the same field order and widths, and those widths must also
 * agree with the static MaxParameterSize values and the length limits in the IsValid checks. ID
 * and RmrLabel are stored and compared, but no config line or payload carries them.
 */
using System;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013BeamformingMicFILTER_2 : System.ComponentModel.INotifyPropertyChanged
    {

        public CTIMP013BeamformingMicFILTER_2()
        {
            // The struct's string fields start as null, so they are set to empty here before
            // anything else runs. This means a getter never returns null, even if an override of
            // the virtual SetDefaultValues leaves a field unset.
            _TIMP013BeamformingMicFILTER_2.FILTER_2_FCY = string.Empty;
            _TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN = string.Empty;
            _TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE = string.Empty;
            _TIMP013BeamformingMicFILTER_2.FILTER_2_SFT = string.Empty;
            _TIMP013BeamformingMicFILTER_2.FILTER_2_BW = string.Empty;
            _TIMP013BeamformingMicFILTER_2.RmrLabel = string.Empty;
            // Runs through the property setters. No handler can be attached yet, so no event is
            // raised.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and sets the defaults, and then every field is overwritten from the
        /// source. A null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP013BeamformingMicFILTER_2(CTIMP013BeamformingMicFILTER_2 timp013beamformingmicfilter_2) : this()
        {
            SetValues(timp013beamformingmicfilter_2);
        }

        ~CTIMP013BeamformingMicFILTER_2()
        {
        }

        public byte FILTER_2_TYPE
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE; }
            set
            {
                byte vNewValue = value;
                {
                    // Out-of-range input is clamped rather than rejected: setting 200 stores 11.
                    // After clamping, IsValidFILTER_2_TYPE accepts every value from 0 to 11, so an
                    // assignment always stores a value and raises the event, even when the value
                    // is unchanged.
                    if (vNewValue > 11) { vNewValue = 11; }
                    if (vNewValue < 0) { vNewValue = 0; }
                    if (IsValidFILTER_2_TYPE(vNewValue) == true)
                    {
                        _TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE = vNewValue;
                        OnPropertyChanged("FILTER_2_TYPE");
                    }
                }
            }
        }

        public string FILTER_2_FCY
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_FCY; }
            set
            {
                string vNewValue = value;
                // A null string, or one longer than 10 characters, is silently ignored. For
                // example, an 11-character value leaves the old value in place and raises no
                // event.
                if (IsValidFILTER_2_FCY(vNewValue) == true)
                {
                    _TIMP013BeamformingMicFILTER_2.FILTER_2_FCY = vNewValue;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public string FILTER_2_GAIN
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN; }
            set
            {
                string vNewValue = value;
                // A null string, or one longer than 7 characters, is ignored and the old value is
                // kept. The limit of 7 equals the width that GetEPACommandPayload pads to.
                if (IsValidFILTER_2_GAIN(vNewValue) == true)
                {
                    _TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN = vNewValue;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        public string FILTER_2_SLOPE
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE; }
            set
            {
                string vNewValue = value;
                // The same 7-character limit as GAIN applies. This keeps PadRight(7) in
                // GetEPACommandPayload at exactly 7 characters, because PadRight never truncates.
                if (IsValidFILTER_2_SLOPE(vNewValue) == true)
                {
                    _TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE = vNewValue;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }

        public string FILTER_2_SFT
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_SFT; }
            set
            {
                string vNewValue = value;
                // The limit of 3 characters matches the 3-character read in SetEPACommandPayload.
                if (IsValidFILTER_2_SFT(vNewValue) == true)
                {
                    _TIMP013BeamformingMicFILTER_2.FILTER_2_SFT = vNewValue;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }

        public string FILTER_2_BW
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_BW; }
            set
            {
                string vNewValue = value;
                // The limit of 7 characters matches the 7-character pad and read for BW in the
                // payload methods.
                if (IsValidFILTER_2_BW(vNewValue) == true)
                {
                    _TIMP013BeamformingMicFILTER_2.FILTER_2_BW = vNewValue;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public byte FILTER_2_ENABLE
        {
            get { return _TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE; }
            set
            {
                byte vNewValue = value;
                {
                    // The value is clamped to 2, so setting 5 stores 2. Every value from 0 to 2
                    // passes the check that follows.
                    if (vNewValue > 2) { vNewValue = 2; }
                    if (vNewValue < 0) { vNewValue = 0; }
                    if (IsValidFILTER_2_ENABLE(vNewValue) == true)
                    {
                        _TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE = vNewValue;
                        OnPropertyChanged("FILTER_2_ENABLE");
                    }
                }
            }
        }

        public uint ID
        {
            get { return _TIMP013BeamformingMicFILTER_2.ID; }
            set
            {
                uint vNewValue = value;
                {
                    // The value is clamped to 4294967040. For example, uint.MaxValue (4294967295)
                    // stores 4294967040.
                    if (vNewValue > 4294967040) { vNewValue = 4294967040; }
                    if (vNewValue < 0) { vNewValue = 0; }
                    if (IsValidID(vNewValue) == true)
                    {
                        _TIMP013BeamformingMicFILTER_2.ID = vNewValue;
                        OnPropertyChanged("ID");
                    }
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013BeamformingMicFILTER_2.RmrLabel; }
            set
            {
                string vNewValue = value;
                // Labels are accepted up to 255 characters. The label is never written to any
                // config line or payload.
                if (IsValidRmrLabel(vNewValue) == true)
                {
                    _TIMP013BeamformingMicFILTER_2.RmrLabel = vNewValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the second number of each config line for this field, and it is also
        /// the case value in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values are added up in GetEPAPayloadLength and passed as widths to
        /// the packet conversions.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_2_TYPE_PropertyID
        {
            get { return 0x0025; }
        }

        public static uint FILTER_2_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Matches both the 10-character limit in IsValidFILTER_2_FCY and the 10-character read in
        /// SetEPACommandPayload; change all three together.
        /// </summary>
        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_2_FCY_PropertyID
        {
            get { return 0x0026; }
        }

        /// <summary>
        /// GAIN is parameter 3 with a width of 7 characters.
        /// </summary>
        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_2_GAIN_PropertyID
        {
            get { return 0x0027; }
        }

        /// <summary>
        /// SLOPE is parameter 4 with a width of 7 characters.
        /// </summary>
        public static uint FILTER_2_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_2_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_2_SLOPE_PropertyID
        {
            get { return 0x0028; }
        }

        /// <summary>
        /// SFT is parameter 5 with a width of 3 characters.
        /// </summary>
        public static uint FILTER_2_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_2_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_2_SFT_PropertyID
        {
            get { return 0x0029; }
        }

        /// <summary>
        /// BW is parameter 6 with a width of 7 characters.
        /// </summary>
        public static uint FILTER_2_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_2_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_2_BW_PropertyID
        {
            get { return 0x002A; }
        }

        /// <summary>
        /// ENABLE is parameter 7, the last field in the payload. Its width of 6 is passed to the
        /// number conversions.
        /// </summary>
        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_2_ENABLE_PropertyID
        {
            get { return 0x002B; }
        }

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0, because they take no part in the
        /// config lines or the payload. Adding ID_MaxParameterSize to the payload length therefore
        /// changes nothing.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 0x0411; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }

        /// <summary>
        /// Every field is assigned through its setter, so each assignment is checked and, once a
        /// handler is attached, raises PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_2_TYPE = 0;
            this.FILTER_2_FCY = "";
            this.FILTER_2_GAIN = "";
            this.FILTER_2_SLOPE = "";
            this.FILTER_2_SFT = "";
            this.FILTER_2_BW = "";
            this.FILTER_2_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Values are read through the source's getters and written through this instance's
        /// setters, so each copied field goes through the same clamping and checking. One change
        /// event is raised per field.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicFILTER_2 timp013beamformingmicfilter_2)
        {
            this.FILTER_2_TYPE = timp013beamformingmicfilter_2.FILTER_2_TYPE;
            this.FILTER_2_FCY = timp013beamformingmicfilter_2.FILTER_2_FCY;
            this.FILTER_2_GAIN = timp013beamformingmicfilter_2.FILTER_2_GAIN;
            this.FILTER_2_SLOPE = timp013beamformingmicfilter_2.FILTER_2_SLOPE;
            this.FILTER_2_SFT = timp013beamformingmicfilter_2.FILTER_2_SFT;
            this.FILTER_2_BW = timp013beamformingmicfilter_2.FILTER_2_BW;
            this.FILTER_2_ENABLE = timp013beamformingmicfilter_2.FILTER_2_ENABLE;
            this.ID = timp013beamformingmicfilter_2.ID;
            this.RmrLabel = timp013beamformingmicfilter_2.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // All nine struct fields are compared. The strings are compared by value with the
            // string == operator, so "" and null count as different.
            return other is CTIMP013BeamformingMicFILTER_2 &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_FCY == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_FCY &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_SFT == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_SFT &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_BW == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_BW &&
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE &&
            this._TIMP013BeamformingMicFILTER_2.ID == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.ID &&
            this._TIMP013BeamformingMicFILTER_2.RmrLabel == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.RmrLabel;
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any single field
            // passes its check.
            return
            IsValidFILTER_2_TYPE(this._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE) ||
            IsValidFILTER_2_FCY(this._TIMP013BeamformingMicFILTER_2.FILTER_2_FCY) ||
            IsValidFILTER_2_GAIN(this._TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN) ||
            IsValidFILTER_2_SLOPE(this._TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE) ||
            IsValidFILTER_2_SFT(this._TIMP013BeamformingMicFILTER_2.FILTER_2_SFT) ||
            IsValidFILTER_2_BW(this._TIMP013BeamformingMicFILTER_2.FILTER_2_BW) ||
            IsValidFILTER_2_ENABLE(this._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE) ||
            IsValidID(this._TIMP013BeamformingMicFILTER_2.ID) ||
            IsValidRmrLabel(this._TIMP013BeamformingMicFILTER_2.RmrLabel);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "11,ID,". With ID = 5 it becomes "11,5,".
            string configBeginning = string.Format("{0},{1},", 11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per field and never clears the string. With prefix "11,5," and
            // FILTER_2_TYPE = 3, the first line is "11,5,11,1,3\r\n". A null configString is
            // treated as empty by string concatenation.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, FILTER_2_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 2, FILTER_2_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 3, FILTER_2_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 4, FILTER_2_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, FILTER_2_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 6, FILTER_2_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 7, FILTER_2_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString. With ID = 5 the result is
        /// "11,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 11 and parameters 1 to 7 produce output. Any other combination leaves
            // macrostring as it was.
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    case 2:
                        // With prefix "P" and FILTER_2_FCY = "1000", the result is "P,1000".
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43". Changing any
            // MaxParameterSize changes this total.
            uint payloadSize = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it. The field order here must
        /// match SetEPACommandPayload. Numeric fields are formatted to their MaxParameterSize
        /// width, while string fields are padded with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            // The widths 10, 7, 7, 3 and 7 are written out here as literals. The setters limit
            // each string to its width, so every padded field comes out at exactly that width.
            payload = payload + FILTER_2_FCY.PadRight(10, '\0');
            payload = payload + FILTER_2_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_2_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_2_SFT.PadRight(3, '\0');
            payload = payload + FILTER_2_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the payload back in the same field order that GetEPACommandPayload writes it.
        /// String fields are read at fixed widths of 10, 7, 7, 3 and 7 characters, with '\0'
        /// padding trimmed off. A payload shorter than these widths makes Substring throw
        /// ArgumentOutOfRangeException, and fields read before the throw keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // This offset is passed by ref to the number conversions, so each later Substring
            // starts where the previous field ended. The fixed additions of 10, 7, 7, 3 and 7 keep
            // it in step for the string fields.
            int id = 0;
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref id, FILTER_2_TYPE_MaxParameterSize));
            // Trimming '\0' removes the padding that GetEPACommandPayload added. An empty field
            // comes back as "".
            FILTER_2_FCY = payload.Substring(id, 10).Trim('\0');
            id = id + 10;
            FILTER_2_GAIN = payload.Substring(id, 7).Trim('\0');
            id = id + 7;
            FILTER_2_SLOPE = payload.Substring(id, 7).Trim('\0');
            id = id + 7;
            FILTER_2_SFT = payload.Substring(id, 3).Trim('\0');
            id = id + 3;
            FILTER_2_BW = payload.Substring(id, 7).Trim('\0');
            id = id + 7;
            // The value is assigned through the setter, so anything above 2 is clamped to 2. ID
            // and RmrLabel keep their current values.
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref id, FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Holds every stored value. The properties read and write these members directly, and
        /// Equals compares them one by one.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013BeamformingMicFILTER_2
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
        }

        private STIMP013BeamformingMicFILTER_2 _TIMP013BeamformingMicFILTER_2;
        /// <summary>
        /// OnPropertyChanged checks this flag together with whether a handler is attached.
        /// </summary>
        private bool _SendNotification = true;

        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool vReturn = true;
            // The range 0 to 11 is the same range the FILTER_2_TYPE setter clamps to. For example,
            // 12 fails and 11 passes.
            if (filter_2_type < 0 || filter_2_type > 11)
            {
                vReturn = false;
            }
            else
            {
                if (filter_2_type % 1 != 0 && filter_2_type != 11)
                {
                    vReturn = false;
                }
            }
            return (vReturn);
        }

        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool vReturn = true;
            // A null string fails and an empty string passes. Only strings longer than 10
            // characters are rejected.
            if (filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
            {
                vReturn = false;
            }
            return (vReturn);
        }

        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool vReturn = true;
            if (filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
            {
                vReturn = false;
            }
            return (vReturn);
        }

        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool vReturn = true;
            if (filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
            {
                vReturn = false;
            }
            return (vReturn);
        }

        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool vReturn = true;
            if (filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
            {
                vReturn = false;
            }
            return (vReturn);
        }

        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool vReturn = true;
            if (filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
            {
                vReturn = false;
            }
            return (vReturn);
        }

        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool vReturn = true;
            // The range 0 to 2 is the same range the ENABLE setter clamps to.
            if (filter_2_enable < 0 || filter_2_enable > 2)
            {
                vReturn = false;
            }
            else
            {
                if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
                {
                    vReturn = false;
                }
            }
            return (vReturn);
        }

        protected bool IsValidID(uint id)
        {
            bool vReturn = true;
            // The upper bound 4294967040 is the same value the ID setter clamps to, so a value
            // clamped by the setter always passes.
            if (id < 0 || id > 4294967040)
            {
                vReturn = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    vReturn = false;
                }
            }
            return (vReturn);
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool vReturn = true;
            // The label may be empty but not null, and may be at most 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                vReturn = false;
            }
            return (vReturn);
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and _SendNotification is true,
            // with this instance as the sender and the property name as the argument.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
