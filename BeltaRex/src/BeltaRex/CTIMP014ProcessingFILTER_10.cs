/*
 * Holds one filter parameter set as validated properties over a private struct, and converts it to
 * and from several text forms. Each property setter clamps or checks the new value, then writes it
 * to the struct and raises PropertyChanged only when the check passes. A rejected value leaves the
 * old value in place. SetDefaultValues, SetValues and SetEPACommandPayload all assign through
 * these setters, so they share the same clamping and notification. The GetEPA methods read the
 * properties to build config lines, macro strings and a fixed-width command payload, and
 * SetEPACommandPayload parses that payload back in the same field order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP014ProcessingFILTER_10 : INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing store for all nine properties; Equals compares these fields directly
        /// rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_10
        {
            public byte FILTER_10_TYPE;
            public string FILTER_10_FCY;
            public string FILTER_10_GAIN;
            public string FILTER_10_SLOPE;
            public string FILTER_10_SFT;
            public string FILTER_10_BW;
            public byte FILTER_10_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        private STIMP014ProcessingFILTER_10 _TIMP014ProcessingFILTER_10;
        /// <summary>
        /// Gates OnPropertyChanged; it starts true and nothing in this class changes it, so events
        /// fire whenever a handler is attached.
        /// </summary>
        private Boolean _SendNotification = true;

        public CTIMP014ProcessingFILTER_10()
        {
            // Gives each string field a non-null value before SetDefaultValues runs;
            // SetDefaultValues is virtual, so a derived override runs at this point, before the
            // derived class's own constructor body.
            _TIMP014ProcessingFILTER_10.FILTER_10_FCY = String.Empty;
            _TIMP014ProcessingFILTER_10.FILTER_10_GAIN = String.Empty;
            _TIMP014ProcessingFILTER_10.FILTER_10_SLOPE = String.Empty;
            _TIMP014ProcessingFILTER_10.FILTER_10_SFT = String.Empty;
            _TIMP014ProcessingFILTER_10.FILTER_10_BW = String.Empty;
            _TIMP014ProcessingFILTER_10.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs default initialisation, then copies another instance field by field through the
        /// setters; a null argument makes SetValues throw NullReferenceException. No handler can be
        /// attached yet, so the copy raises no events.
        /// </summary>
        public CTIMP014ProcessingFILTER_10(CTIMP014ProcessingFILTER_10 timp014processingfilter_10) : this()
        {
            SetValues(timp014processingfilter_10);
        }

        ~CTIMP014ProcessingFILTER_10()
        {
        }

        public Byte FILTER_10_TYPE
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_TYPE; }
            set 
            { 
                // Values above 11 are clamped rather than rejected, so the check below always
                // passes: setting 20 stores 11 and raises FILTER_10_TYPE.
                Byte newvalue = value;
                if (newvalue > 11)
                    newvalue = 11;
                if (newvalue < 0)
                    newvalue = 0;
                if (IsValidFILTER_10_TYPE(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_TYPE = newvalue;
                    OnPropertyChanged("FILTER_10_TYPE");
                } 
            }
        }

        public String FILTER_10_FCY
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_FCY; }
            set 
            { 
                // String setters do no clamping: a null or over-length value fails the check and
                // is dropped silently, leaving the old value and raising no event; for example an
                // 11-character FCY is ignored.
                String newvalue = value;
                if (IsValidFILTER_10_FCY(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_FCY = newvalue;
                    OnPropertyChanged("FILTER_10_FCY");
                } 
            }
        }

        public String FILTER_10_GAIN
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_GAIN; }
            set 
            { 
                String newvalue = value;
                if (IsValidFILTER_10_GAIN(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_GAIN = newvalue;
                    OnPropertyChanged("FILTER_10_GAIN");
                } 
            }
        }

        public String FILTER_10_SLOPE
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_SLOPE; }
            set 
            { 
                String newvalue = value;
                if (IsValidFILTER_10_SLOPE(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_SLOPE = newvalue;
                    OnPropertyChanged("FILTER_10_SLOPE");
                } 
            }
        }

        public String FILTER_10_SFT
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_SFT; }
            set 
            { 
                String newvalue = value;
                if (IsValidFILTER_10_SFT(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_SFT = newvalue;
                    OnPropertyChanged("FILTER_10_SFT");
                } 
            }
        }

        public String FILTER_10_BW
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_BW; }
            set 
            { 
                String newvalue = value;
                if (IsValidFILTER_10_BW(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_BW = newvalue;
                    OnPropertyChanged("FILTER_10_BW");
                } 
            }
        }

        public Byte FILTER_10_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE; }
            set 
            { 
                // Clamped to 2, so setting 5 stores 2 and the check below passes.
                Byte newvalue = value;
                if (newvalue > 2)
                    newvalue = 2;
                if (newvalue < 0)
                    newvalue = 0;
                if (IsValidFILTER_10_ENABLE(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE = newvalue;
                    OnPropertyChanged("FILTER_10_ENABLE");
                } 
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014ProcessingFILTER_10.ID; }
            set 
            { 
                // Clamped to 4294967040, so setting UInt32.MaxValue stores 4294967040.
                UInt32 newvalue = value;
                if (newvalue > 4294967040)
                    newvalue = 4294967040;
                if (newvalue < 0)
                    newvalue = 0;
                if (IsValidID(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.ID = newvalue;
                    OnPropertyChanged("ID");
                } 
            }
        }

        public String RmrLabel
        {
            get { return _TIMP014ProcessingFILTER_10.RmrLabel; }
            set 
            { 
                // RmrLabel accepts up to 255 characters and, unlike the other strings, is never
                // written into the config, macro or payload text.
                String newvalue = value;
                if (IsValidRmrLabel(newvalue))
                {
                    _TIMP014ProcessingFILTER_10.RmrLabel = newvalue;
                    OnPropertyChanged("RmrLabel");
                } 
            }
        }

        /// <summary>
        /// Per-field metadata: ParameterNumber is the number written after sub-block 13 in config
        /// lines and matched in GetEPAMacroString, MaxParameterSize feeds GetEPAPayloadLength and
        /// the payload widths, and PropertyID runs from 183 to 189 for the seven sent fields.
        /// </summary>
        public static UInt32 FILTER_10_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_10_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_10_TYPE_PropertyID { get { return 183; } }

        public static UInt32 FILTER_10_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_10_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_10_FCY_PropertyID { get { return 184; } }

        public static UInt32 FILTER_10_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_10_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_10_GAIN_PropertyID { get { return 185; } }

        public static UInt32 FILTER_10_SLOPE_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_10_SLOPE_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_10_SLOPE_PropertyID { get { return 186; } }

        public static UInt32 FILTER_10_SFT_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_10_SFT_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_10_SFT_PropertyID { get { return 187; } }

        public static UInt32 FILTER_10_BW_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_10_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_10_BW_PropertyID { get { return 188; } }

        public static UInt32 FILTER_10_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 FILTER_10_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_10_ENABLE_PropertyID { get { return 189; } }

        /// <summary>
        /// ID adds 0 to the sum in GetEPAPayloadLength, and RmrLabel is left out of that sum
        /// entirely.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1041; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Assigns through the setters, so each line raises PropertyChanged when a handler is
        /// attached; every value here passes its check.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_10_TYPE = 0;
            FILTER_10_FCY = "";
            FILTER_10_GAIN = "";
            FILTER_10_SLOPE = "";
            FILTER_10_SFT = "";
            FILTER_10_BW = "";
            FILTER_10_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the public getters and setters, so the target repeats the source's
        /// clamping and raises one event per field; the source must not be null.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_10 timp014processingfilter_10)
        {
            FILTER_10_TYPE = timp014processingfilter_10.FILTER_10_TYPE;
            FILTER_10_FCY = timp014processingfilter_10.FILTER_10_FCY;
            FILTER_10_GAIN = timp014processingfilter_10.FILTER_10_GAIN;
            FILTER_10_SLOPE = timp014processingfilter_10.FILTER_10_SLOPE;
            FILTER_10_SFT = timp014processingfilter_10.FILTER_10_SFT;
            FILTER_10_BW = timp014processingfilter_10.FILTER_10_BW;
            FILTER_10_ENABLE = timp014processingfilter_10.FILTER_10_ENABLE;
            ID = timp014processingfilter_10.ID;
            RmrLabel = timp014processingfilter_10.RmrLabel;
        }
        public override bool Equals(Object other)
        {
            // String fields use ==, which compares by value, so two separately built instances
            // holding the same values are equal.
            return other is CTIMP014ProcessingFILTER_10 && _TIMP014ProcessingFILTER_10.FILTER_10_TYPE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_TYPE && _TIMP014ProcessingFILTER_10.FILTER_10_FCY == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_FCY && _TIMP014ProcessingFILTER_10.FILTER_10_GAIN == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_GAIN && _TIMP014ProcessingFILTER_10.FILTER_10_SLOPE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_SLOPE && _TIMP014ProcessingFILTER_10.FILTER_10_SFT == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_SFT && _TIMP014ProcessingFILTER_10.FILTER_10_BW == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_BW && _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_ENABLE && _TIMP014ProcessingFILTER_10.ID == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.ID && _TIMP014ProcessingFILTER_10.RmrLabel == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.RmrLabel ;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return IsValidFILTER_10_TYPE(_TIMP014ProcessingFILTER_10.FILTER_10_TYPE) || IsValidFILTER_10_FCY(_TIMP014ProcessingFILTER_10.FILTER_10_FCY) || IsValidFILTER_10_GAIN(_TIMP014ProcessingFILTER_10.FILTER_10_GAIN) || IsValidFILTER_10_SLOPE(_TIMP014ProcessingFILTER_10.FILTER_10_SLOPE) || IsValidFILTER_10_SFT(_TIMP014ProcessingFILTER_10.FILTER_10_SFT) || IsValidFILTER_10_BW(_TIMP014ProcessingFILTER_10.FILTER_10_BW) || IsValidFILTER_10_ENABLE(_TIMP014ProcessingFILTER_10.FILTER_10_ENABLE) || IsValidID(_TIMP014ProcessingFILTER_10.ID) || IsValidRmrLabel(_TIMP014ProcessingFILTER_10.RmrLabel) ;
        }

        /// <summary>
        /// Builds the line prefix from sub-block 13 and ID; for example ID 5 gives "13,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String blockString = String.Format("{0},{1},", 13, ID);
            GetEPAConfigString(blockString, ref configString);
        }

        /// <summary>
        /// Callers with their own prefix use this overload directly; the sub-block number 13 is
        /// still written after that prefix.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends one line per sent parameter, numbered 1 to 7. With prefix "13,5," and
            // FILTER_10_TYPE 3, the first line is "13,5,13,1,3" followed by CRLF. Existing text in
            // configString is kept, so several blocks can accumulate in one string.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 1, FILTER_10_TYPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 2, FILTER_10_FCY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 3, FILTER_10_GAIN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 4, FILTER_10_SLOPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 5, FILTER_10_SFT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 6, FILTER_10_BW);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 7, FILTER_10_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it; ID
            // 5 gives "13,5" with no trailing comma or line break.
            configString = String.Format("{0},{1}", 13, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Any other sub-block, or a parameter number outside 1 to 7, leaves macrostring
            // unchanged, so the caller gets back whatever it passed in.
            if (subBlockNumber == 13) // CTIMP014ProcessingFILTER_10
            {
                switch (parameterNumber)
                {
                    case 1:
                        // With prefix "P" and FILTER_10_TYPE 4, the result is "P,4"; each value is
                        // formatted with its default ToString.
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_10_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the fixed field widths, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and returns the
            // string "43"; RmrLabel is not included. This matches the layout SetEPACommandPayload
            // reads, where ENABLE starts at offset 37 and is given 6 characters.
            UInt32 length = FILTER_10_TYPE_MaxParameterSize +FILTER_10_FCY_MaxParameterSize +FILTER_10_GAIN_MaxParameterSize +FILTER_10_SLOPE_MaxParameterSize +FILTER_10_SFT_MaxParameterSize +FILTER_10_BW_MaxParameterSize +FILTER_10_ENABLE_MaxParameterSize +ID_MaxParameterSize ;
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Text fields are padded with NUL to the fixed widths SetEPACommandPayload expects:
        /// 10, 7, 7, 3 and 7 characters. The payload is appended to, not replaced.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Numeric fields go to C1Packet.ConvertNumberToString with their max size and the
            // digit count of the value; for example TYPE 11 passes 11, 3 and 2.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);
            // The widths 10, 7, 7, 3 and 7 equal the matching MaxParameterSize values and the
            // setters' length limits, so PadRight never meets a longer string and each field fills
            // exactly its width; an FCY of "12" becomes "12" plus eight NUL characters.
            payload = payload + FILTER_10_FCY.PadRight(10, '\0');
            payload = payload + FILTER_10_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_10_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_10_SFT.PadRight(3, '\0');
            payload = payload + FILTER_10_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the layout GetEPACommandPayload writes: type, five fixed-width text fields of
        /// 10, 7, 7, 3 and 7 characters, then enable. If the type read consumes its 3 characters,
        /// FCY spans offsets 3 to 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29, BW 30 to 36, and
        /// ENABLE starts at 37. A payload shorter than that makes Substring throw
        /// ArgumentOutOfRangeException part way through, leaving the earlier fields already
        /// assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Fields are read in the same order GetEPACommandPayload writes them; reordering
            // either method without the other misreads every later field.
            int currentOffset = 0;
            // ConvertStringToNumber advances currentOffset past what it reads, and the text fields
            // then start from that offset. Convert.ToByte throws OverflowException for a number
            // outside 0 to 255, while 12 to 255 is clamped to 11 by the setter.
            FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentOffset, FILTER_10_TYPE_MaxParameterSize));
            // Trim('\0') strips NUL padding from both ends, so "12" plus eight NULs reads back as
            // "12"; content that itself starts or ends with NUL loses those characters as well.
            FILTER_10_FCY = payload.Substring(currentOffset, (int)10).Trim('\0');
   // Text fields advance the offset by hand, unlike the numeric reads that move it themselves;
   // each step must match the width read just above, or every later field shifts.
   currentOffset += (int)10;
            FILTER_10_GAIN = payload.Substring(currentOffset, (int)7).Trim('\0');
   currentOffset += (int)7;
            FILTER_10_SLOPE = payload.Substring(currentOffset, (int)7).Trim('\0');
   currentOffset += (int)7;
            FILTER_10_SFT = payload.Substring(currentOffset, (int)3).Trim('\0');
   currentOffset += (int)3;
            FILTER_10_BW = payload.Substring(currentOffset, (int)7).Trim('\0');
   currentOffset += (int)7;
            // Assigning through the setter clamps a value above 2 down to 2.
            FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentOffset, FILTER_10_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 through 11; because the setter clamps first, a value reaching this check from
        /// the setter is always in range.
        /// </summary>
        protected Boolean IsValidFILTER_10_TYPE(Byte filter_10_type)
        {
            Boolean isvalid = true;
            if (filter_10_type < 0 || filter_10_type > 11)
            {
                isvalid = false;
            }
            else if (filter_10_type%1 != 0 && filter_10_type != 11)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected Boolean IsValidFILTER_10_FCY(String filter_10_fcy)
        {
            Boolean isvalid = true;
            // Null or more than 10 characters fails; an empty string is valid and is what
            // SetDefaultValues stores.
            if (filter_10_fcy == null || filter_10_fcy.Length < 0 || filter_10_fcy.Length > 10)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected Boolean IsValidFILTER_10_GAIN(String filter_10_gain)
        {
            Boolean isvalid = true;
            if (filter_10_gain == null || filter_10_gain.Length < 0 || filter_10_gain.Length > 7)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected Boolean IsValidFILTER_10_SLOPE(String filter_10_slope)
        {
            Boolean isvalid = true;
            if (filter_10_slope == null || filter_10_slope.Length < 0 || filter_10_slope.Length > 7)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected Boolean IsValidFILTER_10_SFT(String filter_10_sft)
        {
            Boolean isvalid = true;
            if (filter_10_sft == null || filter_10_sft.Length < 0 || filter_10_sft.Length > 3)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected Boolean IsValidFILTER_10_BW(String filter_10_bw)
        {
            Boolean isvalid = true;
            if (filter_10_bw == null || filter_10_bw.Length < 0 || filter_10_bw.Length > 7)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts 0 through 2; the setter clamps to 2 first, so values arriving from it always
        /// pass.
        /// </summary>
        protected Boolean IsValidFILTER_10_ENABLE(Byte filter_10_enable)
        {
            Boolean isvalid = true;
            if (filter_10_enable < 0 || filter_10_enable > 2)
            {
                isvalid = false;
            }
            else if (filter_10_enable%1 != 0 && filter_10_enable != 2)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040; the ID setter clamps to the same bound, so values arriving
        /// from it always pass.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean isvalid = true;
            if (id < 0 || id > 4294967040)
            {
                isvalid = false;
            }
            else if (id%1 != 0 && id != 4294967040)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean isvalid = true;
            // The 255-character limit is enforced only here; no other method in this class
            // measures RmrLabel.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event synchronously with the name passed by the setter; nothing happens when
        /// no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
