/*
 * Holds one filter's settings in a private struct: a type byte, five short text fields, an enable
 * byte, an ID and a label. Properties expose them, and their setters clamp or check each value
 * before storing it and raising PropertyChanged. The same values are written out as
 * comma-separated config lines, macro strings and a fixed-width character payload, and a payload
 * is read back in the same field order. The static Grid numbers link these: parameter numbers 1 to
 * 7 label the config and macro lines, and the size numbers match the payload widths. Copying and
 * defaults also go through the setters, so they get the same checks.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013ProcessingFILTER_8 : INotifyPropertyChanged
    {
        #region Structure
        /// <summary>
        /// Backing storage for every property. In the code here it is only read and written in
        /// memory through the _TIMP013ProcessingFILTER_8 field. Its layout attributes matter only
        /// if the struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_8
        {
            public byte FILTER_8_TYPE; 
            public String FILTER_8_FCY;  
            public String FILTER_8_GAIN;  
            public String FILTER_8_SLOPE;  
            public String FILTER_8_SFT;  
            public String FILTER_8_BW;  
            public byte FILTER_8_ENABLE; 
            public uint ID;  
            public String RmrLabel;  
        };
        #endregion

        #region Constructors
        public CTIMP013ProcessingFILTER_8()
        {
            // The string fields are set to empty before SetDefaultValues runs. The struct starts
            // with null strings, and the defaults are then applied through the setters.
            _TIMP013ProcessingFILTER_8.FILTER_8_FCY = String.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_GAIN = String.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE = String.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_SFT = String.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_BW = String.Empty;
            _TIMP013ProcessingFILTER_8.RmrLabel = String.Empty;
            // Set default values
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field has a default value before the
        /// source's values are copied over it.
        /// </summary>
        public CTIMP013ProcessingFILTER_8(CTIMP013ProcessingFILTER_8 timp013processingfilter_8)
            : this()
        {
            // The copy goes through the property setters. Values are clamped and checked again,
            // and PropertyChanged fires once per property.
            SetValues(timp013processingfilter_8);
        }
        #endregion

        #region Destructor
        ~CTIMP013ProcessingFILTER_8()
        {
        }
        #endregion

        #region Class Member Variables

        /// <summary>
        /// Holds every property's value. Equals compares this struct field by field, and the
        /// payload and config methods read it through the properties.
        /// </summary>
        private STIMP013ProcessingFILTER_8 _TIMP013ProcessingFILTER_8;

        /// <summary>
        /// Starts as true and is checked by OnPropertyChanged. While it is false, setters still
        /// store values but raise no event.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Defaults

        /// <summary>
        /// Each assignment goes through its setter, so defaults pass the same clamp and validity
        /// checks. Each one also raises PropertyChanged if a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_8_TYPE = (byte)(0);
            FILTER_8_FCY = (""); 
            FILTER_8_GAIN = (""); 
            FILTER_8_SLOPE = (""); 
            FILTER_8_SFT = (""); 
            FILTER_8_BW = (""); 
            FILTER_8_ENABLE = (byte)(0);
            ID = (uint)(0);
            RmrLabel = (""); 
        }

        /// <summary>
        /// Copies all nine values through the setters. Values the setters reject leave this
        /// instance's current value in place.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_8 timp013processingfilter_8)
        {
            FILTER_8_TYPE = timp013processingfilter_8.FILTER_8_TYPE;
            FILTER_8_FCY = timp013processingfilter_8.FILTER_8_FCY;
            FILTER_8_GAIN = timp013processingfilter_8.FILTER_8_GAIN;
            FILTER_8_SLOPE = timp013processingfilter_8.FILTER_8_SLOPE;
            FILTER_8_SFT = timp013processingfilter_8.FILTER_8_SFT;
            FILTER_8_BW = timp013processingfilter_8.FILTER_8_BW;
            FILTER_8_ENABLE = timp013processingfilter_8.FILTER_8_ENABLE;
            ID = timp013processingfilter_8.ID;
            RmrLabel = timp013processingfilter_8.RmrLabel;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Enumerated type code in the range 0 to 11.
        /// </summary>
        public byte FILTER_8_TYPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_TYPE;
            }
            set
            {
                // Out-of-range input is clamped, not rejected. For example, setting 200 stores 11.
                byte value2 = value;
                if (value2 > (byte)(11))
                {
                    value2 = (byte)(11);
                }
                if (value2 < (byte)(0))
                {
                    value2 = (byte)(0);
                }
                // After the clamp, every byte is within 0 to 11, so this check accepts it and the
                // event fires even when the value has not changed.
                if (IsValidFILTER_8_TYPE(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_TYPE = value2;
                    OnPropertyChanged("FILTER_8_TYPE");
                }
            }
        }

        /// <summary>
        /// Text field of at most 10 characters, which is also its padded width in the command
        /// payload.
        /// </summary>
        public string FILTER_8_FCY
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_FCY;
            }
            set
            {
                string value2 = value;
                // A null or over-long string is ignored without any error or event. For example,
                // an 11-character value leaves the old value in place.
                if (IsValidFILTER_8_FCY(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_FCY = value2;
                    OnPropertyChanged("FILTER_8_FCY");
                }
            }
        }

        /// <summary>
        /// Text field of at most 7 characters. A null or longer value is ignored.
        /// </summary>
        public string FILTER_8_GAIN
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_GAIN;
            }
            set
            {
                string value2 = value;
                if (IsValidFILTER_8_GAIN(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_GAIN = value2;
                    OnPropertyChanged("FILTER_8_GAIN");
                }
            }
        }

        /// <summary>
        /// Text field of at most 7 characters. A null or longer value is ignored.
        /// </summary>
        public string FILTER_8_SLOPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE;
            }
            set
            {
                string value2 = value;
                if (IsValidFILTER_8_SLOPE(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE = value2;
                    OnPropertyChanged("FILTER_8_SLOPE");
                }
            }
        }

        /// <summary>
        /// Text field of at most 3 characters. A null or longer value is ignored.
        /// </summary>
        public string FILTER_8_SFT
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_SFT;
            }
            set
            {
                string value2 = value;
                if (IsValidFILTER_8_SFT(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_SFT = value2;
                    OnPropertyChanged("FILTER_8_SFT");
                }
            }
        }

        /// <summary>
        /// Text field of at most 7 characters. A null or longer value is ignored.
        /// </summary>
        public string FILTER_8_BW
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_BW;
            }
            set
            {
                string value2 = value;
                if (IsValidFILTER_8_BW(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_BW = value2;
                    OnPropertyChanged("FILTER_8_BW");
                }
            }
        }

        /// <summary>
        /// Enumerated enable code in the range 0 to 2.
        /// </summary>
        public byte FILTER_8_ENABLE
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE;
            }
            set
            {
                byte value2 = value;
                // Clamped like FILTER_8_TYPE. For example, setting 5 stores 2.
                if (value2 > (byte)(2))
                {
                    value2 = (byte)(2);
                }
                if (value2 < (byte)(0))
                {
                    value2 = (byte)(0);
                }
                if (IsValidFILTER_8_ENABLE(value2))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE = value2;
                    OnPropertyChanged("FILTER_8_ENABLE");
                }
            }
        }

        /// <summary>
        /// Identifier that is written into the config lines. It has no Grid parameter number or
        /// payload width, so it is not part of the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.ID;
            }
            set
            {
                uint value2 = value;
                // The upper limit is uint.MaxValue - 255, which is 4294967040. Setting
                // uint.MaxValue therefore stores 4294967040.
                if (value2 > (uint)(uint.MaxValue-255))
                {
                    value2 = (uint)(uint.MaxValue-255);
                }
                if (value2 < (uint)(0))
                {
                    value2 = (uint)(0);
                }
                if (IsValidID(value2))
                {
                    _TIMP013ProcessingFILTER_8.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label of up to 255 characters. It is compared by Equals but never written to any config
        /// line, macro or payload.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFILTER_8.RmrLabel;
            }
            set
            {
                string value2 = value;
                // A null or longer label is ignored, and the previous label is kept.
                if (IsValidRmrLabel(value2))
                {
                    _TIMP013ProcessingFILTER_8.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion

        #region Grid 
        /// <summary>
        /// For each field, ParameterNumber is the number used in the config and macro lines, and
        /// MaxParameterSize is its width in the command payload. ID and RmrLabel have 0 for both,
        /// so they add nothing to the payload length.
        /// </summary>
        public static uint FILTER_8_TYPE_ParameterNumber { get { return (1); } }
        public static uint FILTER_8_TYPE_MaxParameterSize { get { return (3); } }
        public static uint FILTER_8_TYPE_PropertyID { get { return (0x000000A9); } }
        public static uint FILTER_8_FCY_ParameterNumber { get { return (2); } }
        public static uint FILTER_8_FCY_MaxParameterSize { get { return (10); } }
        public static uint FILTER_8_FCY_PropertyID { get { return (0x000000AA); } }
        public static uint FILTER_8_GAIN_ParameterNumber { get { return (3); } }
        public static uint FILTER_8_GAIN_MaxParameterSize { get { return (7); } }
        public static uint FILTER_8_GAIN_PropertyID { get { return (0x000000AB); } }
        public static uint FILTER_8_SLOPE_ParameterNumber { get { return (4); } }
        public static uint FILTER_8_SLOPE_MaxParameterSize { get { return (7); } }
        public static uint FILTER_8_SLOPE_PropertyID { get { return (0x000000AC); } }
        public static uint FILTER_8_SFT_ParameterNumber { get { return (5); } }
        public static uint FILTER_8_SFT_MaxParameterSize { get { return (3); } }
        public static uint FILTER_8_SFT_PropertyID { get { return (0x000000AD); } }
        public static uint FILTER_8_BW_ParameterNumber { get { return (6); } }
        public static uint FILTER_8_BW_MaxParameterSize { get { return (7); } }
        public static uint FILTER_8_BW_PropertyID { get { return (0x000000AE); } }
        public static uint FILTER_8_ENABLE_ParameterNumber { get { return (7); } }
        public static uint FILTER_8_ENABLE_MaxParameterSize { get { return (6); } }
        public static uint FILTER_8_ENABLE_PropertyID { get { return (0x000000AF); } }
        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (0x00000411); } }
        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (0x00010002); } }
        #endregion

        #region Overrides
        /// <summary>
        /// Two instances are equal when all nine stored values match. Strings are compared by value
        /// with ==, and _SendNotification is not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013ProcessingFILTER_8
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_TYPE)
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_FCY)
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_GAIN)
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_SLOPE == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_SLOPE)
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_SFT == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_SFT)
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_BW == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_BW)
                && (this._TIMP013ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_ENABLE)
                && (this._TIMP013ProcessingFILTER_8.ID == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.ID)
                && (this._TIMP013ProcessingFILTER_8.RmrLabel == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.RmrLabel)
);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Validity
        public virtual bool IsValid()
        {
            return (
                 IsValidFILTER_8_TYPE(_TIMP013ProcessingFILTER_8.FILTER_8_TYPE)
|| IsValidFILTER_8_FCY(_TIMP013ProcessingFILTER_8.FILTER_8_FCY)
|| IsValidFILTER_8_GAIN(_TIMP013ProcessingFILTER_8.FILTER_8_GAIN)
|| IsValidFILTER_8_SLOPE(_TIMP013ProcessingFILTER_8.FILTER_8_SLOPE)
|| IsValidFILTER_8_SFT(_TIMP013ProcessingFILTER_8.FILTER_8_SFT)
|| IsValidFILTER_8_BW(_TIMP013ProcessingFILTER_8.FILTER_8_BW)
|| IsValidFILTER_8_ENABLE(_TIMP013ProcessingFILTER_8.FILTER_8_ENABLE)
|| IsValidID(_TIMP013ProcessingFILTER_8.ID)
|| IsValidRmrLabel(_TIMP013ProcessingFILTER_8.RmrLabel)
         );
        }
        #endregion

        #region EPA File
        /// <summary>
        /// Builds the prefix "11,&lt;ID&gt;," and passes it to the overload below. For example,
        /// with ID 5 each line starts "11,5,11,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string epaConfigBeginning;

            epaConfigBeginning = string.Format("{0},{1},",
                (UInt16)(11),
                (ID)
            );

            GetEPAConfigString(epaConfigBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines to configString, one for each parameter number from
        /// 1 to 7, in the form prefix, 11, number, value. For example, with ID 5 and FILTER_8_TYPE
        /// 3 the first line is "11,5,11,1,3". The text is appended, so any earlier content in
        /// configString is kept, and a null start acts as empty.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 1, FILTER_8_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 2, FILTER_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 3, FILTER_8_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 4, FILTER_8_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 5, FILTER_8_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 6, FILTER_8_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)(11), 7, FILTER_8_ENABLE);
        }

        /// <summary>
        /// Unlike the config lines, this replaces configString rather than appending to it. The
        /// result has no trailing comma, for example "11,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)(11),
                (ID)
            );
        }

        /// <summary>
        /// Sets macrostring only when subBlockNumber is 11 and parameterNumber is between 1 and 7.
        /// Any other input leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == ((uint)(11)))
            {
                switch (parameterNumber)
                {
                    case (1):
                        // The result is the prefix, a comma and the current value. For example,
                        // prefix "P" with type 4 gives "P,4".
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_TYPE);
                        break;
                    case (2):
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_FCY);
                        break;
                    case (3):
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_GAIN);
                        break;
                    case (4):
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_SLOPE);
                        break;
                    case (5):
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_SFT);
                        break;
                    case (6):
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_BW);
                        break;
                    case (7):
                        macrostring = string.Format("{0},{1}", prefix,FILTER_8_ENABLE);
                        break;
                }
            }
        }

        #endregion

        #region EPA Communications
        /// <summary>
        /// Adds the payload widths: 3+10+7+7+3+7+6+0 = 43, returned as the string "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;

            length = FILTER_8_TYPE_MaxParameterSize
                + FILTER_8_FCY_MaxParameterSize
                + FILTER_8_GAIN_MaxParameterSize
                + FILTER_8_SLOPE_MaxParameterSize
                + FILTER_8_SFT_MaxParameterSize
                + FILTER_8_BW_MaxParameterSize
                + FILTER_8_ENABLE_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the fields in parameter-number order, the same order SetEPACommandPayload reads
        /// them. The numbers go through C1Packet with their Grid widths, 3 and 6.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, (FILTER_8_TYPE.ToString()).Length); 
            // PadRight fills with NUL characters up to the width but never shortens a string. The
            // setter rejects strings longer than 10, so this field is always exactly 10
            // characters. For example, "1000" becomes "1000" followed by six NULs.
            payload += FILTER_8_FCY.PadRight(10, '\0'); 
            payload += FILTER_8_GAIN.PadRight(7, '\0'); 
            payload += FILTER_8_SLOPE.PadRight(7, '\0'); 
            payload += FILTER_8_SFT.PadRight(3, '\0'); 
            payload += FILTER_8_BW.PadRight(7, '\0'); 
            payload += C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, (FILTER_8_ENABLE.ToString()).Length); 
        }


        /// <summary>
        /// Reads the fields in the same order and at the same widths that GetEPACommandPayload
        /// writes them. Each value goes through its setter, so out-of-range numbers are clamped and
        /// invalid strings are ignored. Substring throws if the payload is too short for a field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadindex = 0;

            // payloadindex is passed by ref and nothing is added to it here. The next Substring
            // therefore starts wherever this call leaves the index.
            FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, FILTER_8_TYPE_MaxParameterSize));
            // Trim('\0') removes the NUL padding, so "1000" with six trailing NULs is read back as
            // "1000".
            FILTER_8_FCY = (payload.Substring(payloadindex,10)).Trim('\0');
            payloadindex += 10;
            FILTER_8_GAIN = (payload.Substring(payloadindex,7)).Trim('\0');
            payloadindex += 7;
            FILTER_8_SLOPE = (payload.Substring(payloadindex,7)).Trim('\0');
            payloadindex += 7;
            FILTER_8_SFT = (payload.Substring(payloadindex,3)).Trim('\0');
            payloadindex += 3;
            FILTER_8_BW = (payload.Substring(payloadindex,7)).Trim('\0');
            payloadindex += 7;
            FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, FILTER_8_ENABLE_MaxParameterSize));
        }

        #endregion

        #region Validity

        /// <summary>
        /// Accepts values from 0 to 11. Because the setter clamps first, any byte it passes here is
        /// accepted.
        /// </summary>
        protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
        { 
            bool isValid = true;

            if ((filter_8_type < (byte)(0)) || (filter_8_type > (byte)(11)))
            {
                // Invalid value for enumeration
                isValid = false;
            }
            else if (((filter_8_type % (byte)(1)) != 0) &&
                     (filter_8_type != (byte)(11)))
            {
                // Invalid value for enumeration
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Rejects null and strings longer than 10 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_8_FCY(string filter_8_fcy)
        { 
            bool isValid = true;

            if ((filter_8_fcy == null)
                || (filter_8_fcy.Length < (0))
                || (filter_8_fcy.Length > 10))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_8_GAIN(string filter_8_gain)
        { 
            bool isValid = true;

            if ((filter_8_gain == null)
                || (filter_8_gain.Length < (0))
                || (filter_8_gain.Length > 7))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_8_SLOPE(string filter_8_slope)
        { 
            bool isValid = true;

            if ((filter_8_slope == null)
                || (filter_8_slope.Length < (0))
                || (filter_8_slope.Length > 7))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Rejects null and strings longer than 3 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_8_SFT(string filter_8_sft)
        { 
            bool isValid = true;

            if ((filter_8_sft == null)
                || (filter_8_sft.Length < (0))
                || (filter_8_sft.Length > 3))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_8_BW(string filter_8_bw)
        { 
            bool isValid = true;

            if ((filter_8_bw == null)
                || (filter_8_bw.Length < (0))
                || (filter_8_bw.Length > 7))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Accepts enable values from 0 to 2, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
        { 
            bool isValid = true;

            if ((filter_8_enable < (byte)(0)) || (filter_8_enable > (byte)(2)))
            {
                // Invalid value for enumeration
                isValid = false;
            }
            else if (((filter_8_enable % (byte)(1)) != 0) &&
                     (filter_8_enable != (byte)(2)))
            {
                // Invalid value for enumeration
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Accepts IDs from 0 to 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        { 
            bool isValid = true;

            if ((id < (uint)(0)) || (id > (uint)(uint.MaxValue-255)))
            {
                // Out of range
                isValid = false;
            }
            else if (((id % (uint)(1)) != 0) &&
                     (id != (uint)(uint.MaxValue-255)))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Rejects null and labels longer than 255 characters. An empty label is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        { 
            bool isValid = true;

            if ((rmrlabel == null)
                || (rmrlabel.Length < (0))
                || (rmrlabel.Length > 255))
            {
                // Out of range
                isValid = false;
            }

            return (isValid);
        }
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Raises PropertyChanged with the given property name, but only when at least one handler
        /// is attached and _SendNotification is true. Setters call this after they store the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    };
  }
