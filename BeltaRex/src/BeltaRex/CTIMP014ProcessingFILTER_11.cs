/*
 * Holds one filter's parameter set in a private struct and exposes each value through a property
 * that clamps numeric input, rejects null or over-long strings by keeping the old value, and
 * raises PropertyChanged on each accepted write. An instance can be filled from defaults, from
 * another instance, or from a fixed-width command payload. It can be turned back into that
 * payload, into comma-separated config lines, or into single macro values. The static
 * ParameterNumber values 1 to 7 are the indices those formats use. Every write shown, including
 * those from SetDefaultValues, SetValues and SetEPACommandPayload, goes through the property
 * setters, so the same limits hold however data arrives.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Equality and hashing compare all nine stored values, including ID and RmrLabel, while the
    /// payload and config outputs carry only the seven filter parameters.
    /// </summary>
    public class CTIMP014ProcessingFILTER_11 : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the values for all nine properties; the property setters are the only writers
        /// shown, and they validate before storing. Sequential layout with Pack=1 fixes field order
        /// and removes padding if the struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_11
        {
            public byte FILTER_11_TYPE;  // mandatory, [ 0-11] / 9 mod 1/11 
            public string FILTER_11_FCY;  // mandatory, [AN 0-10] 
            public string FILTER_11_GAIN;  // mandatory, [AN 0-7] 
            public string FILTER_11_SLOPE;  // mandatory, [AN 0-7] 
            public string FILTER_11_SFT;  // mandatory, [AN 0-3] 
            public string FILTER_11_BW;  // mandatory, [AN 0-7] 
            public byte FILTER_11_ENABLE;  // mandatory, [ 0-2] / 2 mod 1/2 
            public uint ID; // mandatory, number from 0 to 4294967040, mod 1, and 4294967040
            public string RmrLabel;
        }

        // instantiate a STIMP014ProcessingFILTER_11 data structure
        private STIMP014ProcessingFILTER_11 _TIMP014ProcessingFILTER_11;

        // when this is set to false, the subscribers of the property changed event
        // will not get a notifycation of property changed event. 
        // it is set to false in the copy constructor so that only one notification per 
        // copy constructor gets sent out. 
        private bool _SendNotification = true;

        public CTIMP014ProcessingFILTER_11()
        {
       
            // The strings are made non-null before SetDefaultValues runs, so Equals and
            // GetHashCode never meet a null string even if an override of the virtual
            // SetDefaultValues leaves a field untouched.
            _TIMP014ProcessingFILTER_11.FILTER_11_FCY = string.Empty;
            _TIMP014ProcessingFILTER_11.FILTER_11_GAIN = string.Empty;
            _TIMP014ProcessingFILTER_11.FILTER_11_SLOPE = string.Empty;
            _TIMP014ProcessingFILTER_11.FILTER_11_SFT = string.Empty;
            _TIMP014ProcessingFILTER_11.FILTER_11_BW = string.Empty;
            _TIMP014ProcessingFILTER_11.RmrLabel = string.Empty;

            // SetDefaultValues is virtual and is called from the constructor, so a subclass
            // override runs before the subclass's own constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so each copied
        /// value is validated again. A null argument makes SetValues throw NullReferenceException.
        /// Outside handlers cannot be attached yet, so the copy raises no notification anyone
        /// receives.
        /// </summary>
        public CTIMP014ProcessingFILTER_11(CTIMP014ProcessingFILTER_11 timp014processingfilter_11)
            : this()
        {
            SetValues(timp014processingfilter_11);
        }

        ~CTIMP014ProcessingFILTER_11()
        {

        }

        public byte FILTER_11_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_TYPE;
            }
            set
            {
		// Values above 11 are clamped rather than rejected, so assigning 200 stores 11.
		// PropertyChanged fires on every accepted write, even when the new value equals the old
		// one.
		byte propertyValue = value;
		
		if (propertyValue > 11)
		{
			propertyValue = 11;
		}
		
		if (propertyValue < 0)
		{
			propertyValue = 0;
		}
		
		if (IsValidFILTER_11_TYPE(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_TYPE = propertyValue;
			OnPropertyChanged("FILTER_11_TYPE");
		}
            }
        }

        public string FILTER_11_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_FCY;
            }
            set
            {
		// A string failing IsValidFILTER_11_FCY is dropped silently: the old value stays and no
		// event fires. For example, an 11-character string leaves FCY unchanged, while an empty
		// string is accepted.
		string propertyValue = value;
		
		if (IsValidFILTER_11_FCY(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_FCY = propertyValue;
			OnPropertyChanged("FILTER_11_FCY");
		}
            }
        }

        public string FILTER_11_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_GAIN;
            }
            set
            {
		// Same pattern as FCY, with a limit of 7 characters.
		string propertyValue = value;
		
		if (IsValidFILTER_11_GAIN(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_GAIN = propertyValue;
			OnPropertyChanged("FILTER_11_GAIN");
		}
            }
        }

        public string FILTER_11_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_SLOPE;
            }
            set
            {
		// Same pattern as FCY, with a limit of 7 characters.
		string propertyValue = value;
		
		if (IsValidFILTER_11_SLOPE(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_SLOPE = propertyValue;
			OnPropertyChanged("FILTER_11_SLOPE");
		}
            }
        }

        public string FILTER_11_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_SFT;
            }
            set
            {
		// Same pattern as FCY, with a limit of 3 characters.
		string propertyValue = value;
		
		if (IsValidFILTER_11_SFT(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_SFT = propertyValue;
			OnPropertyChanged("FILTER_11_SFT");
		}
            }
        }

        public string FILTER_11_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_BW;
            }
            set
            {
		// Same pattern as FCY, with a limit of 7 characters.
		string propertyValue = value;
		
		if (IsValidFILTER_11_BW(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_BW = propertyValue;
			OnPropertyChanged("FILTER_11_BW");
		}
            }
        }

        public byte FILTER_11_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.FILTER_11_ENABLE;
            }
            set
            {
		// Values above 2 are clamped, so assigning 5 stores 2 and raises PropertyChanged.
		byte propertyValue = value;
		
		if (propertyValue > 2)
		{
			propertyValue = 2;
		}
		
		if (propertyValue < 0)
		{
			propertyValue = 0;
		}
		
		if (IsValidFILTER_11_ENABLE(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.FILTER_11_ENABLE = propertyValue;
			OnPropertyChanged("FILTER_11_ENABLE");
		}
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.ID;
            }
            set
            {
		// Large values are clamped, so 4294967295 becomes 4294967040. ID takes part in Equals and
		// in the config line prefix, but it is not part of the command payload.
		uint propertyValue = value;
		
		if (propertyValue > 4294967040)
		{
			propertyValue = 4294967040;
		}
		
		if (propertyValue < 0)
		{
			propertyValue = 0;
		}
		
		if (IsValidID(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.ID = propertyValue;
			OnPropertyChanged("ID");
		}
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_11.RmrLabel;
            }
            set
            {
		// Accepts up to 255 characters. RmrLabel is compared in Equals but is written to none of
		// the EPA outputs.
		string propertyValue = value;
		
		if (IsValidRmrLabel(propertyValue))
		{
			_TIMP014ProcessingFILTER_11.RmrLabel = propertyValue;
			OnPropertyChanged("RmrLabel");
		}
            }
        }

        /// <summary>
        /// ParameterNumber 1 to 7 is the index written after sub-block 14 in config lines and the
        /// case label in GetEPAMacroString. Those methods use literals, so changing a number here
        /// without changing them breaks the mapping.
        /// </summary>
        public static UInt32 FILTER_11_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width passed to C1Packet both when TYPE is encoded and when it is decoded, so both sides
        /// stay aligned.
        /// </summary>
        public static UInt32 FILTER_11_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// The seven filter parameters use PropertyIDs 190 to 196, in the same order as their
        /// parameter numbers.
        /// </summary>
        public static UInt32 FILTER_11_TYPE_PropertyID
        {
            get { return 190; }
        }

        public static UInt32 FILTER_11_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 FILTER_11_FCY_MaxParameterSize
        {
            // 10 matches the PadRight and Substring widths written as literals in
            // GetEPACommandPayload and SetEPACommandPayload. Those methods don't read this
            // property, so all three must change together.
            get { return 10; }
        }

        public static UInt32 FILTER_11_FCY_PropertyID
        {
            get { return 191; }
        }

        public static UInt32 FILTER_11_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 FILTER_11_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_11_GAIN_PropertyID
        {
            get { return 192; }
        }

        public static UInt32 FILTER_11_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 FILTER_11_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_11_SLOPE_PropertyID
        {
            get { return 193; }
        }

        public static UInt32 FILTER_11_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 FILTER_11_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_11_SFT_PropertyID
        {
            get { return 194; }
        }

        public static UInt32 FILTER_11_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 FILTER_11_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_11_BW_PropertyID
        {
            get { return 195; }
        }

        public static UInt32 FILTER_11_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 FILTER_11_ENABLE_MaxParameterSize
        {
            // Width used for ENABLE on both encode and decode. It is larger than TYPE's width of 3
            // even though ENABLE only holds 0 to 2.
            get { return 6; }
        }

        public static UInt32 FILTER_11_ENABLE_PropertyID
        {
            get { return 196; }
        }

        /// <summary>
        /// Zero marks ID as outside the numbered payload parameters, and its size of 0 adds nothing
        /// to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 1041; }
        }

        /// <summary>
        /// RmrLabel has no parameter number and is left out of the payload length sum.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Resets through the setters. Calling it after handlers are attached raises
        /// PropertyChanged nine times, once per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_11_TYPE = 0;
            FILTER_11_FCY = "";
            FILTER_11_GAIN = "";
            FILTER_11_SLOPE = "";
            FILTER_11_SFT = "";
            FILTER_11_BW = "";
            FILTER_11_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies in declaration order, one setter at a time, so a handler may see a partly copied
        /// object partway through. The source values already passed the same validation, so none
        /// are dropped.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_11 timp014processingfilter_11)
        {
            FILTER_11_TYPE = timp014processingfilter_11.FILTER_11_TYPE;
            FILTER_11_FCY = timp014processingfilter_11.FILTER_11_FCY;
            FILTER_11_GAIN = timp014processingfilter_11.FILTER_11_GAIN;
            FILTER_11_SLOPE = timp014processingfilter_11.FILTER_11_SLOPE;
            FILTER_11_SFT = timp014processingfilter_11.FILTER_11_SFT;
            FILTER_11_BW = timp014processingfilter_11.FILTER_11_BW;
            FILTER_11_ENABLE = timp014processingfilter_11.FILTER_11_ENABLE;
            ID = timp014processingfilter_11.ID;
            RmrLabel = timp014processingfilter_11.RmrLabel;
        }

        /// <summary>
        /// Strings are compared with ==, which for string is ordinal value equality, so "abc" and
        /// "ABC" differ. Only the type test is used, so a subclass instance can equal a base
        /// instance.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP014ProcessingFILTER_11 &&
                _TIMP014ProcessingFILTER_11.FILTER_11_TYPE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_TYPE &&
                _TIMP014ProcessingFILTER_11.FILTER_11_FCY == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_FCY &&
                _TIMP014ProcessingFILTER_11.FILTER_11_GAIN == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_GAIN &&
                _TIMP014ProcessingFILTER_11.FILTER_11_SLOPE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_SLOPE &&
                _TIMP014ProcessingFILTER_11.FILTER_11_SFT == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_SFT &&
                _TIMP014ProcessingFILTER_11.FILTER_11_BW == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_BW &&
                _TIMP014ProcessingFILTER_11.FILTER_11_ENABLE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_ENABLE &&
                _TIMP014ProcessingFILTER_11.ID == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.ID &&
                _TIMP014ProcessingFILTER_11.RmrLabel == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.RmrLabel
                ) 
                return true;

            return false;
        }

        /// <summary>
        /// Combines the same nine fields as Equals with the 17/31 scheme inside unchecked, so
        /// overflow wraps instead of throwing. Each string is dereferenced, which works because the
        /// strings are never null. The hash changes whenever a property is set, so an instance used
        /// as a dictionary key must not be modified.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_SFT.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_BW.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.FILTER_11_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.ID.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFILTER_11.RmrLabel.GetHashCode();
                return hash;
            }
        }
        
        public virtual bool IsValid()
        {
            return 
	    IsValidFILTER_11_TYPE(_TIMP014ProcessingFILTER_11.FILTER_11_TYPE)
	    || IsValidFILTER_11_FCY(_TIMP014ProcessingFILTER_11.FILTER_11_FCY)
	    || IsValidFILTER_11_GAIN(_TIMP014ProcessingFILTER_11.FILTER_11_GAIN)
	    || IsValidFILTER_11_SLOPE(_TIMP014ProcessingFILTER_11.FILTER_11_SLOPE)
	    || IsValidFILTER_11_SFT(_TIMP014ProcessingFILTER_11.FILTER_11_SFT)
	    || IsValidFILTER_11_BW(_TIMP014ProcessingFILTER_11.FILTER_11_BW)
	    || IsValidFILTER_11_ENABLE(_TIMP014ProcessingFILTER_11.FILTER_11_ENABLE)
	    || IsValidID(_TIMP014ProcessingFILTER_11.ID)
	    || IsValidRmrLabel(_TIMP014ProcessingFILTER_11.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "14,&lt;ID&gt;," and passes it on. With ID 5 and TYPE 3, the first
        /// line appended is "14,5,14,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", 14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one for each parameter number 1 to 7, without
        /// clearing configString first. An empty string still produces a line, such as
        /// "14,5,14,2,\r\n". ID appears only in the prefix, and RmrLabel is not written.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 1, FILTER_11_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 2, FILTER_11_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 3, FILTER_11_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 4, FILTER_11_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 5, FILTER_11_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 6, FILTER_11_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 7, FILTER_11_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. For ID 5 it gives "14,5", with
        /// no trailing comma or line end.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", 14, ID);
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // Any sub-block other than 14 returns with macrostring unchanged. A parameter number
            // outside 1 to 7 also leaves it unchanged, through the default case.
            if (subBlockNumber != 14) return;

            switch (parameterNumber)
            {
                // With prefix "P" and parameter 2 holding "1000", the result is "P,1000". Numeric
                // values are formatted in decimal.
                case 1: macrostring = String.Format("{0},{1}", prefix, FILTER_11_TYPE);
                        break;
                case 2: macrostring = String.Format("{0},{1}", prefix, FILTER_11_FCY);
                        break;
                case 3: macrostring = String.Format("{0},{1}", prefix, FILTER_11_GAIN);
                        break;
                case 4: macrostring = String.Format("{0},{1}", prefix, FILTER_11_SLOPE);
                        break;
                case 5: macrostring = String.Format("{0},{1}", prefix, FILTER_11_SFT);
                        break;
                case 6: macrostring = String.Format("{0},{1}", prefix, FILTER_11_BW);
                        break;
                case 7: macrostring = String.Format("{0},{1}", prefix, FILTER_11_ENABLE);
                        break;
                default: break;
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the fixed widths: 3+10+7+7+3+7+6+0 gives "43". RmrLabel's size is not included.
            uint length = 0;
            length += FILTER_11_TYPE_MaxParameterSize
		  + FILTER_11_FCY_MaxParameterSize
		  + FILTER_11_GAIN_MaxParameterSize
		  + FILTER_11_SLOPE_MaxParameterSize
		  + FILTER_11_SFT_MaxParameterSize
		  + FILTER_11_BW_MaxParameterSize
		  + FILTER_11_ENABLE_MaxParameterSize
		  + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload, so the caller owns clearing it. The strings are padded with NUL to
        /// the fixed widths SetEPACommandPayload reads them back at.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The field order here must match the read order in SetEPACommandPayload. The setters
            // cap each string at its pad width, so PadRight yields exactly 10, 7, 7, 3 and 7
            // characters, which keeps every later field at a fixed offset.
            payload += C1Packet.ConvertNumberToString(FILTER_11_TYPE, FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
            payload += FILTER_11_FCY.PadRight(10, '\0');
            payload += FILTER_11_GAIN.PadRight(7, '\0');
            payload += FILTER_11_SLOPE.PadRight(7, '\0');
            payload += FILTER_11_SFT.PadRight(3, '\0');
            payload += FILTER_11_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_11_ENABLE, FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            var parametersStart = 0;
            // parametersStart is passed by ref, so after the number is read it points at the start
            // of FCY; the string fields then advance it by their fixed widths. Convert.ToByte
            // throws OverflowException for a number above 255, while 12 to 255 are clamped to 11
            // by the setter.
            FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parametersStart, FILTER_11_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // field. Trim('\0') strips the NUL padding from both ends, so "1000" padded to 10
            // characters comes back as "1000".
            FILTER_11_FCY = payload.Substring(parametersStart, 10).Trim('\0');
            parametersStart += 10;
            FILTER_11_GAIN = payload.Substring(parametersStart, 7).Trim('\0');
            parametersStart += 7;
            FILTER_11_SLOPE = payload.Substring(parametersStart, 7).Trim('\0');
            parametersStart += 7;
            FILTER_11_SFT = payload.Substring(parametersStart, 3).Trim('\0');
            parametersStart += 3;
            FILTER_11_BW = payload.Substring(parametersStart, 7).Trim('\0');
            parametersStart += 7;
            // Read last, from the offset left after BW. A decoded value from 3 to 255 is clamped
            // to 2 by the setter.
            FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parametersStart, FILTER_11_ENABLE_MaxParameterSize));
        }
	
       /// <summary>
       /// Accepts 0 through 11. Because the setter clamps first, a value coming through the
       /// property is already in range when it gets here.
       /// </summary>
       protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
        {
            bool isValid = true;
            
            if (filter_11_type < 0 || filter_11_type > 11)
            {
                isValid = false;
            }
            else if (filter_11_type % 1 != 0 && filter_11_type != 11)
            {
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 10. Empty is valid, and it is the default value.
        /// </summary>
        protected bool IsValidFILTER_11_FCY(string filter_11_fcy)
        {
            bool isValid = true;
            
            if (filter_11_fcy==null || filter_11_fcy.Length < 0 || filter_11_fcy.Length > 10)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidFILTER_11_GAIN(string filter_11_gain)
        {
            bool isValid = true;
            
            if (filter_11_gain==null || filter_11_gain.Length < 0 || filter_11_gain.Length > 7)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidFILTER_11_SLOPE(string filter_11_slope)
        {
            bool isValid = true;
            
            if (filter_11_slope==null || filter_11_slope.Length < 0 || filter_11_slope.Length > 7)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidFILTER_11_SFT(string filter_11_sft)
        {
            bool isValid = true;
            
            if (filter_11_sft==null || filter_11_sft.Length < 0 || filter_11_sft.Length > 3)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidFILTER_11_BW(string filter_11_bw)
        {
            bool isValid = true;
            
            if (filter_11_bw==null || filter_11_bw.Length < 0 || filter_11_bw.Length > 7)
            {
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 2, the range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
        {
            bool isValid = true;
            
            if (filter_11_enable < 0 || filter_11_enable > 2)
            {
                isValid = false;
            }
            else if (filter_11_enable % 1 != 0 && filter_11_enable != 2)
            {
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same ceiling the ID setter clamps to.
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
        /// Rejects null and strings longer than 255. Empty is valid, and it is the default value.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            
            if (rmrlabel==null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary>
        /// Declared as a virtual field-like event; OnPropertyChanged reads this field directly to
        /// raise it.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true; the flag starts true. Handlers run on the thread that performed the set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
            	PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
