using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenneMex;

namespace BeltaRex
{

    /// <summary>
    /// One equalizer band. The typed setters clamp or reject values, so the stored fields always
    /// stay within the ranges checked below.
    /// </summary>
    public class CTIMP017ProcessingFILTER_8
        : System.ComponentModel.INotifyPropertyChanged
    {
        /* lock down object data through this private structure */

        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack = 1,
             CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_8
        {
			/// <summary>
			/// Field order follows parameter numbers 1 to 7. ID and RmrLabel come last because they
			/// are never part of the payload or the per-parameter config lines.
			/// </summary>
			public byte FILTER_8_TYPE;
			public string FILTER_8_FCY;
			public string FILTER_8_GAIN;
			public string FILTER_8_SLOPE;
			public string FILTER_8_SFT;
			public string FILTER_8_BW;
			public byte FILTER_8_ENABLE;
			public uint ID;
			public string RmrLabel;
		};

        /* instantiate object with private struct */
        private STIMP017ProcessingFILTER_8 _TIMP017ProcessingFILTER_8;

        /* constructors for setting parameters to default and value */
        public CTIMP017ProcessingFILTER_8()
        {
			// Strings start as empty, not null, so they pass the length checks when
			// SetDefaultValues assigns them again.
			_TIMP017ProcessingFILTER_8.FILTER_8_FCY = "";
			_TIMP017ProcessingFILTER_8.FILTER_8_GAIN = "";
			_TIMP017ProcessingFILTER_8.FILTER_8_SLOPE = "";
			_TIMP017ProcessingFILTER_8.FILTER_8_SFT = "";
			_TIMP017ProcessingFILTER_8.FILTER_8_BW = "";
			_TIMP017ProcessingFILTER_8.RmrLabel = "";
			// This is a virtual call from the constructor, so an override runs before any derived
			// constructor body has run.
			SetDefaultValues();
		}
        public CTIMP017ProcessingFILTER_8(CTIMP017ProcessingFILTER_8 timp017processingfilter_8)
            : this()
        {
			// Copies through the setters, so each field raises PropertyChanged. A null source
			// throws NullReferenceException.
			SetValues(timp017processingfilter_8);
		}
        /* end constructors */

		/* destructor */
        ~CTIMP017ProcessingFILTER_8()
        {
		}

        /* begin parameter get and set */

		/* parameter FILTER_8_TYPE */
		public byte FILTER_8_TYPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_TYPE;
			}
			set 
			{
                byte loc_parameter = value;

				// Values above 11 are stored as 11 rather than rejected, so 200 becomes 11.
				if (loc_parameter > (byte)11) /* clamp value to range if it exceeds it */
				{
                    loc_parameter = (byte)11;
				}

				if (loc_parameter < (byte)0) /* clamp value to range if it exceeds it */
				{
                    loc_parameter = (byte)0;
				}

				if (IsValidFILTER_8_TYPE(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_TYPE = loc_parameter;
					OnPropertyChanged("FILTER_8_TYPE");
				}
			}
		}		/* parameter FILTER_8_FCY */
		public string FILTER_8_FCY
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_FCY;
			}
			set 
			{
                string loc_parameter = value;

				// A null value, or one longer than 10 characters, is ignored without a
				// notification and the old value stays.
				if (IsValidFILTER_8_FCY(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_FCY = loc_parameter;
					OnPropertyChanged("FILTER_8_FCY");
				}
			}
		}		/* parameter FILTER_8_GAIN */
		public string FILTER_8_GAIN
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_GAIN;
			}
			set 
			{
                string loc_parameter = value;

				if (IsValidFILTER_8_GAIN(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_GAIN = loc_parameter;
					OnPropertyChanged("FILTER_8_GAIN");
				}
			}
		}		/* parameter FILTER_8_SLOPE */
		public string FILTER_8_SLOPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_SLOPE;
			}
			set 
			{
                string loc_parameter = value;

				if (IsValidFILTER_8_SLOPE(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_SLOPE = loc_parameter;
					OnPropertyChanged("FILTER_8_SLOPE");
				}
			}
		}		/* parameter FILTER_8_SFT */
		public string FILTER_8_SFT
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_SFT;
			}
			set 
			{
                string loc_parameter = value;

				if (IsValidFILTER_8_SFT(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_SFT = loc_parameter;
					OnPropertyChanged("FILTER_8_SFT");
				}
			}
		}		/* parameter FILTER_8_BW */
		public string FILTER_8_BW
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_BW;
			}
			set 
			{
                string loc_parameter = value;

				if (IsValidFILTER_8_BW(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_BW = loc_parameter;
					OnPropertyChanged("FILTER_8_BW");
				}
			}
		}		/* parameter FILTER_8_ENABLE */
		public byte FILTER_8_ENABLE
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.FILTER_8_ENABLE;
			}
			set 
			{
                byte loc_parameter = value;

				// Values above 2 are stored as 2 rather than rejected.
				if (loc_parameter > (byte)2) /* clamp value to range if it exceeds it */
				{
                    loc_parameter = (byte)2;
				}

				if (loc_parameter < (byte)0) /* clamp value to range if it exceeds it */
				{
                    loc_parameter = (byte)0;
				}

				if (IsValidFILTER_8_ENABLE(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.FILTER_8_ENABLE = loc_parameter;
					OnPropertyChanged("FILTER_8_ENABLE");
				}
			}
		}		/* parameter ID */
		public uint ID
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.ID;
			}
			set 
			{
                uint loc_parameter = value;

				// 0xFFFFFF00 is 4294967040, the same upper bound IsValidID checks.
				if (loc_parameter > (uint)0xFFFFFF00) /* clamp value to range if it exceeds it */
				{
                    loc_parameter = (uint)0xFFFFFF00;
				}

				if (loc_parameter < (uint)0x0) /* clamp value to range if it exceeds it */
				{
                    loc_parameter = (uint)0x0;
				}

				if (IsValidID(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.ID = loc_parameter;
					OnPropertyChanged("ID");
				}
			}
		}		/* parameter RmrLabel */
		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingFILTER_8.RmrLabel;
			}
			set 
			{
                string loc_parameter = value;

				// Labels longer than 255 characters, or null, leave the old label in place.
				if (IsValidRmrLabel(loc_parameter)) /* is parameter valid? */
				{
                    _TIMP017ProcessingFILTER_8.RmrLabel = loc_parameter;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/* end parameter get and set */
		
		/* begin destination code request-able parameters */
		public static uint FILTER_8_TYPE_ParameterNumber { get { return 0x1; } }
		/// <summary>
		/// The MaxParameterSize values are fixed character widths in the command payload.
		/// SetEPACommandPayload reads FCY, GAIN, SLOPE, SFT and BW at exactly these widths.
		/// </summary>
		public static uint FILTER_8_TYPE_MaxParameterSize { get { return 0x3; } }
		public static uint FILTER_8_TYPE_PropertyID { get { return 0xA9; } }
		public static uint FILTER_8_FCY_ParameterNumber { get { return 0x2; } }
		public static uint FILTER_8_FCY_MaxParameterSize { get { return 0xA; } }
		public static uint FILTER_8_FCY_PropertyID { get { return 0xAA; } }
		public static uint FILTER_8_GAIN_ParameterNumber { get { return 0x3; } }
		public static uint FILTER_8_GAIN_MaxParameterSize { get { return 0x7; } }
		public static uint FILTER_8_GAIN_PropertyID { get { return 0xAB; } }
		public static uint FILTER_8_SLOPE_ParameterNumber { get { return 0x4; } }
		public static uint FILTER_8_SLOPE_MaxParameterSize { get { return 0x7; } }
		public static uint FILTER_8_SLOPE_PropertyID { get { return 0xAC; } }
		public static uint FILTER_8_SFT_ParameterNumber { get { return 0x5; } }
		public static uint FILTER_8_SFT_MaxParameterSize { get { return 0x3; } }
		public static uint FILTER_8_SFT_PropertyID { get { return 0xAD; } }
		public static uint FILTER_8_BW_ParameterNumber { get { return 0x6; } }
		public static uint FILTER_8_BW_MaxParameterSize { get { return 0x7; } }
		public static uint FILTER_8_BW_PropertyID { get { return 0xAE; } }
		public static uint FILTER_8_ENABLE_ParameterNumber { get { return 0x7; } }
		public static uint FILTER_8_ENABLE_MaxParameterSize { get { return 0x6; } }
		public static uint FILTER_8_ENABLE_PropertyID { get { return 0xAF; } }
		public static uint ID_ParameterNumber { get { return 0x0; } }
		public static uint ID_MaxParameterSize { get { return 0x0; } }
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
		/// length.
		/// </summary>
		public static uint ID_PropertyID { get { return 0x411; } }
		public static uint RmrLabel_ParameterNumber { get { return 0x0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0x0; } }
		public static uint RmrLabel_PropertyID { get { return 0x10002; } }
		/* end destination code request-able parameters */

        /* begin code to set default values */
        public virtual void SetDefaultValues()
        {
			// Goes through the setters, so each assignment raises PropertyChanged for any
			// subscriber already attached.
			FILTER_8_TYPE = (byte)0;
			FILTER_8_FCY = "";
			FILTER_8_GAIN = "";
			FILTER_8_SLOPE = "";
			FILTER_8_SFT = "";
			FILTER_8_BW = "";
			FILTER_8_ENABLE = (byte)0;
			ID = (uint)0x0;
			RmrLabel = "";
		}
        /* end code to set default values */

        /* begin code to set values from other CTIMP017ProcessingFILTER_8 object */
        public void SetValues(CTIMP017ProcessingFILTER_8 timp017processingfilter_8)
        {
			FILTER_8_TYPE = timp017processingfilter_8.FILTER_8_TYPE;
			FILTER_8_FCY = timp017processingfilter_8.FILTER_8_FCY;
			FILTER_8_GAIN = timp017processingfilter_8.FILTER_8_GAIN;
			FILTER_8_SLOPE = timp017processingfilter_8.FILTER_8_SLOPE;
			FILTER_8_SFT = timp017processingfilter_8.FILTER_8_SFT;
			FILTER_8_BW = timp017processingfilter_8.FILTER_8_BW;
			FILTER_8_ENABLE = timp017processingfilter_8.FILTER_8_ENABLE;
			ID = timp017processingfilter_8.ID;
			RmrLabel = timp017processingfilter_8.RmrLabel;
		}
        /* end code to set values from other CTIMP017ProcessingFILTER_8 object */

        /* begin code to replace equals */
        public override bool Equals(object other)
        {
			// String fields compare by content. Every field, including ID and RmrLabel, must
			// match.
			return other is CTIMP017ProcessingFILTER_8 && 
				_TIMP017ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_TYPE &&
				_TIMP017ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_FCY &&
				_TIMP017ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_GAIN &&
				_TIMP017ProcessingFILTER_8.FILTER_8_SLOPE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_SLOPE &&
				_TIMP017ProcessingFILTER_8.FILTER_8_SFT == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_SFT &&
				_TIMP017ProcessingFILTER_8.FILTER_8_BW == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_BW &&
				_TIMP017ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_ENABLE &&
				_TIMP017ProcessingFILTER_8.ID == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.ID &&
				_TIMP017ProcessingFILTER_8.RmrLabel == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.RmrLabel;
		}

        /* begin code to replace gethashcode */
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /* checks if object is valid, user should set the values to defaults if false is returned */
        public virtual bool IsValid()
        {
			return IsValidFILTER_8_TYPE(_TIMP017ProcessingFILTER_8.FILTER_8_TYPE) ||
				IsValidFILTER_8_FCY(_TIMP017ProcessingFILTER_8.FILTER_8_FCY) ||
				IsValidFILTER_8_GAIN(_TIMP017ProcessingFILTER_8.FILTER_8_GAIN) ||
				IsValidFILTER_8_SLOPE(_TIMP017ProcessingFILTER_8.FILTER_8_SLOPE) ||
				IsValidFILTER_8_SFT(_TIMP017ProcessingFILTER_8.FILTER_8_SFT) ||
				IsValidFILTER_8_BW(_TIMP017ProcessingFILTER_8.FILTER_8_BW) ||
				IsValidFILTER_8_ENABLE(_TIMP017ProcessingFILTER_8.FILTER_8_ENABLE) ||
				IsValidID(_TIMP017ProcessingFILTER_8.ID) ||
				IsValidRmrLabel(_TIMP017ProcessingFILTER_8.RmrLabel);
		}

        /* begin code to get EPA command parameters configuration string */
        public virtual void GetEPAConfigString(ref string configString)
        {
			string configBeginning = "";
			// 0xB is sub-block 11. With ID 5 the prefix becomes "11,5,".
			configBeginning += string.Format("{0},{1}," , (ushort)0xB , ID);

			// The two-argument overload appends to configString and does not replace it.
			GetEPAConfigString(configBeginning, ref configString);
		}

        /* begin code to get EPA command parameters configuration string */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Each line has the form prefix, sub-block, parameter number, value. With prefix
			// "11,5," and type 3, the line is "11,5,11,1,3\r\n". The lines come out in parameter
			// order 1 to 7.
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x1 , FILTER_8_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x2 , FILTER_8_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x3 , FILTER_8_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x4 , FILTER_8_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x5 , FILTER_8_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x6 , FILTER_8_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , (ushort)0xB , (ushort)0x7 , FILTER_8_ENABLE);
		}
        /* end code to get EPA command parameters configuration string */
        
        /* begin code to get EPA command parameter group configuration string */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Replaces configString rather than appending. With ID 5 the result is "11,5".
			configString = string.Format("{0},{1}" , (ushort)0xB , ID);
		}
        /* end code to get EPA command parameter group configuration string */

        /* begin code to get property macro string */
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// Only sub-block 0xB with parameter numbers 1 to 7 sets macrostring. Any other
			// combination leaves the caller's value unchanged.
			switch(subBlockNumber)
			{
				case 0xB:
				switch(parameterNumber)
				{
					case 0x1:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_TYPE); 
					break;
					case 0x2:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_FCY); 
					break;
					case 0x3:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_GAIN); 
					break;
					case 0x4:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_SLOPE); 
					break;
					case 0x5:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_SFT); 
					break;
					case 0x6:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_BW); 
					break;
					case 0x7:
					 macrostring = string.Format("{0},{1}" , prefix , FILTER_8_ENABLE); 
					break;
				}
				break;
			}
		}
        /* end code to get property macro string */

 
		/* begin code to get EPA payload length */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// The sum of the fixed widths is 3+10+7+7+3+7+6+0 = 43. That is the length reported,
			// whatever the current field contents are.
			uint numBytes = 0;
			numBytes += FILTER_8_TYPE_MaxParameterSize;
			numBytes += FILTER_8_FCY_MaxParameterSize;
			numBytes += FILTER_8_GAIN_MaxParameterSize;
			numBytes += FILTER_8_SLOPE_MaxParameterSize;
			numBytes += FILTER_8_SFT_MaxParameterSize;
			numBytes += FILTER_8_BW_MaxParameterSize;
			numBytes += FILTER_8_ENABLE_MaxParameterSize;
			numBytes += ID_MaxParameterSize;
			payloadLength = string.Format("{0}" , numBytes);
		}
 
        /* begin code to get EPA payload command string */
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The type is written as a number field of width FILTER_8_TYPE_MaxParameterSize (3),
			// passing its own digit count. For example, 11 has length 2.
			payload += C1Packet.ConvertNumberToString(FILTER_8_TYPE , FILTER_8_TYPE_MaxParameterSize , FILTER_8_TYPE.ToString().Length);
			// The string fields are padded with NUL to their full widths, where the reader expects
			// each one, in this same order.
			payload +=  FILTER_8_FCY.PadRight(10, '\0');
			payload +=  FILTER_8_GAIN.PadRight(7, '\0');
			payload +=  FILTER_8_SLOPE.PadRight(7, '\0');
			payload +=  FILTER_8_SFT.PadRight(3, '\0');
			payload +=  FILTER_8_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_8_ENABLE , FILTER_8_ENABLE_MaxParameterSize , FILTER_8_ENABLE.ToString().Length);
		}
        /* end code to get EPA payload command string */

        /* begin code to set object from EPA payload command string */
        public virtual void SetEPACommandPayload(string payload)
        {
			int position = 0;
			// The order and widths here must match GetEPACommandPayload. position is advanced by
			// the number read, and then by hand for each fixed-width string.
			FILTER_8_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload , ref position , FILTER_8_TYPE_MaxParameterSize));
            // Trimming '\0' removes null padding at both ends of the 10-character field. A payload
            // shorter than the sum of widths makes Substring throw ArgumentOutOfRangeException.
            FILTER_8_FCY = payload.Substring(position , 10).Trim(new char[] { '\0' });
			position += 10;
            FILTER_8_GAIN = payload.Substring(position , 7).Trim(new char[] { '\0' });
			position += 7;
            FILTER_8_SLOPE = payload.Substring(position , 7).Trim(new char[] { '\0' });
			position += 7;
            FILTER_8_SFT = payload.Substring(position , 3).Trim(new char[] { '\0' });
			position += 3;
            FILTER_8_BW = payload.Substring(position , 7).Trim(new char[] { '\0' });
			position += 7;
			// Enable is read last. It starts at offset 3+10+7+7+3+7 = 37 if the first number
			// consumed exactly 3 characters.
			FILTER_8_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload , ref position , FILTER_8_ENABLE_MaxParameterSize));
		}
        /* end code to set object from payload string */

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
        {
            bool loc_retvalue = true;
			// Accepts 0 to 11 inclusive, matching the setter's clamp.
			if (filter_8_type < 0 || filter_8_type > 11)
			{
				loc_retvalue = false;
			}
			else
			{
				if (filter_8_type % 1 != 0 && filter_8_type != 11)
				{
					loc_retvalue = false;
				}
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_FCY(string filter_8_fcy)
        {
            bool loc_retvalue = true;
			// An empty string is valid. The upper bound of 10 equals FILTER_8_FCY_MaxParameterSize
			// and the width read back from the payload.
			if ((filter_8_fcy == null) || (filter_8_fcy.Length < 0 || filter_8_fcy.Length > 10))
			{
				loc_retvalue = false;
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_GAIN(string filter_8_gain)
        {
            bool loc_retvalue = true;
			// The upper bound of 7 matches the GAIN payload width.
			if ((filter_8_gain == null) || (filter_8_gain.Length < 0 || filter_8_gain.Length > 7))
			{
				loc_retvalue = false;
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_SLOPE(string filter_8_slope)
        {
            bool loc_retvalue = true;
			// The upper bound of 7 matches the SLOPE payload width.
			if ((filter_8_slope == null) || (filter_8_slope.Length < 0 || filter_8_slope.Length > 7))
			{
				loc_retvalue = false;
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_SFT(string filter_8_sft)
        {
            bool loc_retvalue = true;
			// The upper bound of 3 matches the SFT payload width.
			if ((filter_8_sft == null) || (filter_8_sft.Length < 0 || filter_8_sft.Length > 3))
			{
				loc_retvalue = false;
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_BW(string filter_8_bw)
        {
            bool loc_retvalue = true;
			// The upper bound of 7 matches the BW payload width.
			if ((filter_8_bw == null) || (filter_8_bw.Length < 0 || filter_8_bw.Length > 7))
			{
				loc_retvalue = false;
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
        {
            bool loc_retvalue = true;
			// Accepts 0, 1 and 2.
			if (filter_8_enable < 0 || filter_8_enable > 2)
			{
				loc_retvalue = false;
			}
			else
			{
				if (filter_8_enable % 1 != 0 && filter_8_enable != 2)
				{
					loc_retvalue = false;
				}
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidID(uint id)
        {
            bool loc_retvalue = true;
			// The upper bound 4294967040 is 0xFFFFFF00, the setter's clamp value.
			if (id < 0 || id > 4294967040)
			{
				loc_retvalue = false;
			}
			else
			{
				if (id % 1 != 0 && id != 4294967040)
				{
					loc_retvalue = false;
				}
			}
			return loc_retvalue;
		}

        /* begin code to check if parameter IsValid(), did it pass a range check */
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool loc_retvalue = true;
			// RmrLabel allows up to 255 characters. It never goes into the payload or the config
			// lines.
			if ((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
			{
				loc_retvalue = false;
			}
			return loc_retvalue;
		}

        #region INotifyPropertyChanged Members

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private bool _SendNotification = true;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event fires only when there is a subscriber and _SendNotification is true.
            // Nothing shown here sets _SendNotification to false.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
