/*
 * Holds one set of filter settings (a type code, five text fields, an enable code, an ID and a
 * label) in a private struct, and exposes each one through a property. Each setter clamps or
 * checks its value, stores it only if the matching IsValid check passes, and then raises
 * PropertyChanged. Static per-field numbers (parameter number, maximum size, property ID) line up
 * with the serialization methods. The values are written out as comma-separated config lines, as
 * single-field macro strings or as a fixed-width command payload, and SetEPACommandPayload reads
 * that payload back in the same field order. Every load path goes through the setters, so a
 * rejected value leaves the previous one in place and an accepted one notifies subscribers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Equality covers all nine values, including ID and RmrLabel, while the payload methods carry
    /// only the seven filter fields.
    /// </summary>
    public class CTIMP013ProcessingFILTER_13 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property: the getters read it directly and Equals compares its
        /// fields, so any write that bypasses the setters also skips validation and notification.
        /// </summary>
        private STIMP013ProcessingFILTER_13 _TIMP013ProcessingFILTER_13;

        public CTIMP013ProcessingFILTER_13()
        {
            // The struct's string fields start as null; these direct writes make them empty before
            // SetDefaultValues runs, without going through the setters.
            _TIMP013ProcessingFILTER_13.FILTER_13_FCY = string.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_SFT = string.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_BW = string.Empty;
            _TIMP013ProcessingFILTER_13.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here, before the subclass
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters; a null
        /// argument throws NullReferenceException when SetValues reads its first property.
        /// </summary>
        public CTIMP013ProcessingFILTER_13(CTIMP013ProcessingFILTER_13 timp013processingfilter_13) : this()
        {
            SetValues(timp013processingfilter_13);
        }

        ~CTIMP013ProcessingFILTER_13()
        {

        }

        public byte FILTER_13_TYPE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_TYPE; }
            // Values above 11 are clamped rather than rejected, so assigning 200 stores 11 and
            // raises FILTER_13_TYPE. An event is raised on every accepted assignment, even when
            // the value is unchanged.
            set
            {
                byte value2 = value;

                if (value2 > 11)
                {
                    value2 = 11;
                }

                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidFILTER_13_TYPE(value2))
                {
                    // Stores the clamped value, not the raw argument.
                    _TIMP013ProcessingFILTER_13.FILTER_13_TYPE = value2;
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        public string FILTER_13_FCY
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_FCY; }
            // A null or a string longer than 10 characters is ignored without error: the old value
            // stays and no event is raised. The 10-character cap equals the width
            // GetEPACommandPayload pads this field to, so a stored value always fits.
            set
            {
                string value2 = value;

                if (IsValidFILTER_13_FCY(value2))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_FCY = value2;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }

        public string FILTER_13_GAIN
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_GAIN; }
            // Same rule as FILTER_13_FCY with a 7-character cap: "12.5" is stored, while a
            // 9-character string is dropped silently.
            set
            {
                string value2 = value;

                if (IsValidFILTER_13_GAIN(value2))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_GAIN = value2;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        public string FILTER_13_SLOPE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE; }
            // Same rule as FILTER_13_FCY with a 7-character cap, matching the 7-character slot in
            // the payload.
            set
            {
                string value2 = value;

                if (IsValidFILTER_13_SLOPE(value2))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE = value2;
                    OnPropertyChanged("FILTER_13_SLOPE");
                }
            }
        }

        public string FILTER_13_SFT
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_SFT; }
            // Same rule as FILTER_13_FCY with a 3-character cap, matching the 3-character slot in
            // the payload.
            set
            {
                string value2 = value;

                if (IsValidFILTER_13_SFT(value2))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_SFT = value2;
                    OnPropertyChanged("FILTER_13_SFT");
                }
            }
        }

        public string FILTER_13_BW
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_BW; }
            // Same rule as FILTER_13_FCY with a 7-character cap, matching the 7-character slot in
            // the payload.
            set
            {
                string value2 = value;

                if (IsValidFILTER_13_BW(value2))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_BW = value2;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        public byte FILTER_13_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE; }
            // Values above 2 are clamped, so assigning 5 stores 2 and raises FILTER_13_ENABLE.
            set
            {
                byte value2 = value;

                if (value2 > 2)
                {
                    value2 = 2;
                }

                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidFILTER_13_ENABLE(value2))
                {
                    _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE = value2;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP013ProcessingFILTER_13.ID; }
            // Any value above 4294967040 is clamped to it, so uint.MaxValue (4294967295) is stored
            // as 4294967040.
            set
            {
                uint value2 = value;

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
                    _TIMP013ProcessingFILTER_13.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013ProcessingFILTER_13.RmrLabel; }
            // Accepts up to 255 characters and rejects null. No EPA string or payload method
            // writes RmrLabel; it takes part only in equality and copying.
            set
            {
                string value2 = value;

                if (IsValidRmrLabel(value2))
                {
                    _TIMP013ProcessingFILTER_13.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ParameterNumber values 1 through 7 match the parameter indices hard-coded in
        /// GetEPAConfigString and the cases in GetEPAMacroString, so keep all three in step when a
        /// field is added or moved.
        /// </summary>
        public static uint FILTER_13_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint FILTER_13_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_13_TYPE_PropertyID
        {
            get { return 204; }
        }

        public static uint FILTER_13_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// The text fields' maximum sizes (10, 7, 7, 3, 7) equal both their setters' length caps
        /// and the PadRight widths in GetEPACommandPayload.
        /// </summary>
        public static uint FILTER_13_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_13_FCY_PropertyID
        {
            get { return 205; }
        }

        public static uint FILTER_13_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_13_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_13_GAIN_PropertyID
        {
            get { return 206; }
        }

        public static uint FILTER_13_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_13_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_13_SLOPE_PropertyID
        {
            get { return 207; }
        }

        public static uint FILTER_13_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_13_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_13_SFT_PropertyID
        {
            get { return 208; }
        }

        public static uint FILTER_13_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_13_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_13_BW_PropertyID
        {
            get { return 209; }
        }

        public static uint FILTER_13_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static uint FILTER_13_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_13_ENABLE_PropertyID
        {
            get { return 210; }
        }

        /// <summary>
        /// ID and RmrLabel have parameter number and size 0, so they add nothing to the payload
        /// length sum and never appear in the payload.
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
            get { return 1041; }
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
            get { return 65538; }
        }

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged for
        /// any subscriber; the empty strings pass every length check.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_13_TYPE = 0;
            FILTER_13_FCY = "";
            FILTER_13_GAIN = "";
            FILTER_13_SLOPE = "";
            FILTER_13_SFT = "";
            FILTER_13_BW = "";
            FILTER_13_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies property by property, so each value is re-validated and subscribers see one event
        /// per field, in this order.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_13 timp013processingfilter_13)
        {
            FILTER_13_TYPE = timp013processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp013processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp013processingfilter_13.FILTER_13_GAIN;
            FILTER_13_SLOPE = timp013processingfilter_13.FILTER_13_SLOPE;
            FILTER_13_SFT = timp013processingfilter_13.FILTER_13_SFT;
            FILTER_13_BW = timp013processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp013processingfilter_13.FILTER_13_ENABLE;
            ID = timp013processingfilter_13.ID;
            RmrLabel = timp013processingfilter_13.RmrLabel;
        }

        /// <summary>
        /// Compares the backing fields directly, and strings compare by content with ==. A null or
        /// an object of another type fails the is test and returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if(other is CTIMP013ProcessingFILTER_13 &&
               _TIMP013ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_TYPE &&
               _TIMP013ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_FCY &&
               _TIMP013ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_GAIN &&
               _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_SLOPE &&
               _TIMP013ProcessingFILTER_13.FILTER_13_SFT == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_SFT &&
               _TIMP013ProcessingFILTER_13.FILTER_13_BW == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_BW &&
               _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_ENABLE &&
               _TIMP013ProcessingFILTER_13.ID == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.ID &&
               _TIMP013ProcessingFILTER_13.RmrLabel == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.RmrLabel)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if(IsValidFILTER_13_TYPE(_TIMP013ProcessingFILTER_13.FILTER_13_TYPE) ||
               IsValidFILTER_13_FCY(_TIMP013ProcessingFILTER_13.FILTER_13_FCY) ||
               IsValidFILTER_13_GAIN(_TIMP013ProcessingFILTER_13.FILTER_13_GAIN) ||
               IsValidFILTER_13_SLOPE(_TIMP013ProcessingFILTER_13.FILTER_13_SLOPE) ||
               IsValidFILTER_13_SFT(_TIMP013ProcessingFILTER_13.FILTER_13_SFT) ||
               IsValidFILTER_13_BW(_TIMP013ProcessingFILTER_13.FILTER_13_BW) ||
               IsValidFILTER_13_ENABLE(_TIMP013ProcessingFILTER_13.FILTER_13_ENABLE) ||
               IsValidID(_TIMP013ProcessingFILTER_13.ID) ||
               IsValidRmrLabel(_TIMP013ProcessingFILTER_13.RmrLabel))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 0x10 formats as decimal 16, so with ID 5 the prefix is "16,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0x10, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 1, FILTER_13_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 2, FILTER_13_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 3, FILTER_13_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 4, FILTER_13_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 5, FILTER_13_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 6, FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x10, 7, FILTER_13_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending; ID 5 gives
        /// "16,5" with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x10, ID);
        }

        /// <summary>
        /// Sets macrostring only when subBlockNumber is 16 (0x10) and parameterNumber is 1 to 7;
        /// any other input leaves macrostring as it was passed in. For example, prefix "M",
        /// parameter 2 and FILTER_13_FCY "1000" give "M,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 0x10)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_TYPE);
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_SLOPE);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_SFT);
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_BW);
                        break;
                    }
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_ENABLE);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sums the maximum sizes, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and writes that as the
        /// decimal string "43". ID adds 0 and RmrLabel is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = FILTER_13_TYPE_MaxParameterSize + FILTER_13_FCY_MaxParameterSize + FILTER_13_GAIN_MaxParameterSize +
                          FILTER_13_SLOPE_MaxParameterSize + FILTER_13_SFT_MaxParameterSize + FILTER_13_BW_MaxParameterSize +
                          FILTER_13_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// The field order here must match the read order in SetEPACommandPayload: TYPE, FCY,
        /// GAIN, SLOPE, SFT, BW, ENABLE. ID and RmrLabel are not sent.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields go through C1Packet.ConvertNumberToString with the field's
            // maximum size and the digit count of the current value. The text fields are padded
            // with NUL characters to their slot width, and the setters' length caps make that
            // width exact. Everything is appended, so the payload follows whatever the caller
            // already put in the string.
            payload += C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, FILTER_13_TYPE.ToString().Length);
            payload += FILTER_13_FCY.PadRight(10, '\0');
            payload += FILTER_13_GAIN.PadRight(7, '\0');
            payload += FILTER_13_SLOPE.PadRight(7, '\0');
            payload += FILTER_13_SFT.PadRight(3, '\0');
            payload += FILTER_13_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, FILTER_13_ENABLE.ToString().Length);
        }

        /// <summary>
        /// index is passed by ref to C1Packet.ConvertStringToNumber for the two numeric fields and
        /// is advanced by hand past each text slot (10, 7, 7, 3, 7). Substring throws
        /// ArgumentOutOfRangeException if the payload is shorter than a slot needs.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_13_TYPE_MaxParameterSize));
            // Trim('\0') strips the NUL padding, so "1000" padded to 10 characters comes back as
            // "1000". Each value then passes through its setter, which clamps or rejects it like
            // any other assignment.
            FILTER_13_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            FILTER_13_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_13_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_13_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            FILTER_13_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_13_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 through 11. The TYPE setter clamps to 11 before calling this, so any value
        /// arriving through the setter passes.
        /// </summary>
        protected bool IsValidFILTER_13_TYPE(byte filter_13_type)
        {
            bool isValid = true;

            if (filter_13_type < 0 || filter_13_type > 11)
            {
                isValid = false;
            }
            else if (filter_13_type % 1 != 0 && filter_13_type != 11)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 10 characters; the empty string is valid. The GAIN, SLOPE,
        /// SFT and BW checks below follow the same pattern with their own caps.
        /// </summary>
        protected bool IsValidFILTER_13_FCY(string filter_13_fcy)
        {
            bool isValid = true;

            if (filter_13_fcy == null || filter_13_fcy.Length < 0 || filter_13_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_GAIN(string filter_13_gain)
        {
            bool isValid = true;

            if (filter_13_gain == null || filter_13_gain.Length < 0 || filter_13_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_SLOPE(string filter_13_slope)
        {
            bool isValid = true;

            if (filter_13_slope == null || filter_13_slope.Length < 0 || filter_13_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_SFT(string filter_13_sft)
        {
            bool isValid = true;

            if (filter_13_sft == null || filter_13_sft.Length < 0 || filter_13_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_BW(string filter_13_bw)
        {
            bool isValid = true;

            if (filter_13_bw == null || filter_13_bw.Length < 0 || filter_13_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 2; the ENABLE setter clamps before calling this, so a value arriving
        /// through the setter passes.
        /// </summary>
        protected bool IsValidFILTER_13_ENABLE(byte filter_13_enable)
        {
            bool isValid = true;

            if (filter_13_enable < 0 || filter_13_enable > 2)
            {
                isValid = false;
            }
            else if (filter_13_enable % 1 != 0 && filter_13_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and labels over 255 characters; an empty label is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Serves only as the private backing field of this class. Being a struct, its string
        /// fields default to null and its numbers to 0 until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_13
        {
            public byte FILTER_13_TYPE;
            public string FILTER_13_FCY;
            public string FILTER_13_GAIN;
            public string FILTER_13_SLOPE;
            public string FILTER_13_SFT;
            public string FILTER_13_BW;
            public byte FILTER_13_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Starts as true; while it is false, OnPropertyChanged raises nothing.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event delegate to a local first, so a handler removed on another thread
        /// between the null check and the call cannot lead to invoking null.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }        
    }
}
