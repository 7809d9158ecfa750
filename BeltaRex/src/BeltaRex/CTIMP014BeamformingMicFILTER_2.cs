using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	// Class CTIMP014BeamformingMicFILTER_2
	//
	// CTIMP014BeamformingMicFILTER_2 encapsulates data and functions for setting and retrieving values of the fields inside the CTIMP014BeamformingMicFILTER_2 Sub Block structure.
    // This class is auto-generated and should NOT BE EDITED MANUALLY.
    public class CTIMP014BeamformingMicFILTER_2 : INotifyPropertyChanged
    {
		#region Constructors

		/// <summary>
		/// The string fields are made non-null before SetDefaultValues runs, because that method is
		/// virtual and an override may leave some of them unset.
		/// </summary>
		public CTIMP014BeamformingMicFILTER_2()
		{
            _TIMP014BeamformingMicFILTER_2.FILTER_2_FCY = string.Empty;
            _TIMP014BeamformingMicFILTER_2.FILTER_2_GAIN = string.Empty;
            _TIMP014BeamformingMicFILTER_2.FILTER_2_SLOPE = string.Empty;
            _TIMP014BeamformingMicFILTER_2.FILTER_2_SFT = string.Empty;
            _TIMP014BeamformingMicFILTER_2.FILTER_2_BW = string.Empty;
            _TIMP014BeamformingMicFILTER_2.RmrLabel = string.Empty;

            // Runs through the property setters, so a PropertyChanged event is raised for each
            // field. Inside a constructor nobody has subscribed yet, so none reaches a listener.
            SetDefaultValues();
        }
		/// <summary>
		/// this() runs first and sets the defaults, then every field is copied through the setters.
		/// A null argument throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP014BeamformingMicFILTER_2(CTIMP014BeamformingMicFILTER_2 timp014beamformingmicfilter_2):this()
		{
            SetValues(timp014beamformingmicfilter_2);
        }
		
        ~CTIMP014BeamformingMicFILTER_2()
		{
		}

		#endregion


		#region Properties

        /// <summary>
        /// Values above 11 are stored as 11 instead of being rejected. The setter therefore always
        /// stores and notifies, even when the value is unchanged.
        /// </summary>
        public byte
            FILTER_2_TYPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN ByteRANGE FILTER_2_TYPE
                byte filter_2_type = value;
                // For example, 12 or 200 are stored as 11.
                if (value > 11)
                {
                    filter_2_type = 11;
                }
                if (value < 0)
                {
                    filter_2_type = 0;
                }
//----CODEGEN STOP ByteRANGE
                if (IsValidFILTER_2_TYPE(filter_2_type))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE = filter_2_type;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
        /// <summary>
        /// A null value or one longer than 10 characters is ignored: the old value stays and no
        /// event is raised. An empty string is accepted.
        /// </summary>
        public string
            FILTER_2_FCY
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_FCY;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN StringRANGE FILTER_2_FCY
                string filter_2_fcy = value;
//----CODEGEN STOP StringRANGE
                if(IsValidFILTER_2_FCY(filter_2_fcy))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_FCY = filter_2_fcy;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }
        public string
            FILTER_2_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_GAIN;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN StringRANGE FILTER_2_GAIN
                string filter_2_gain = value;
//----CODEGEN STOP StringRANGE
                if(IsValidFILTER_2_GAIN(filter_2_gain))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_GAIN = filter_2_gain;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }
        public string
            FILTER_2_SLOPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_SLOPE;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN StringRANGE FILTER_2_SLOPE
                string filter_2_slope = value;
//----CODEGEN STOP StringRANGE
                if(IsValidFILTER_2_SLOPE(filter_2_slope))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_SLOPE = filter_2_slope;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }
        public string
            FILTER_2_SFT
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_SFT;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN StringRANGE FILTER_2_SFT
                string filter_2_sft = value;
//----CODEGEN STOP StringRANGE
                if(IsValidFILTER_2_SFT(filter_2_sft))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_SFT = filter_2_sft;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }
        public string
            FILTER_2_BW
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_BW;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN StringRANGE FILTER_2_BW
                string filter_2_bw = value;
//----CODEGEN STOP StringRANGE
                if(IsValidFILTER_2_BW(filter_2_bw))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_BW = filter_2_bw;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
        /// <summary>
        /// Values above 2 are stored as 2, so 5 becomes 2. Like the type, this setter always stores
        /// and notifies.
        /// </summary>
        public byte
            FILTER_2_ENABLE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN ByteRANGE FILTER_2_ENABLE
                byte filter_2_enable = value;
                if (value > 2)
                {
                    filter_2_enable = 2;
                }
                if (value < 0)
                {
                    filter_2_enable = 0;
                }
//----CODEGEN STOP ByteRANGE
                if (IsValidFILTER_2_ENABLE(filter_2_enable))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE = filter_2_enable;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
        /// <summary>
        /// Values above 4294967040 are stored as 4294967040, so the top 255 uint values never reach
        /// the field.
        /// </summary>
        public uint
            ID
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.ID;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN UintRANGE ID
                uint id = value;
                if (value > 4294967040)
                {
                    id = 4294967040;
                }
                if (value < 0)
                {
                    id = 0;
                }
//----CODEGEN STOP UintRANGE

                if (IsValidID(id))
                {
                    _TIMP014BeamformingMicFILTER_2.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Takes up to 255 characters. A null or longer value is ignored. RmrLabel is not written
        /// to the config lines, macro strings or payload.
        /// </summary>
        public string
            RmrLabel
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.RmrLabel;
            }
            set
            {
//----CODEGEN Range Check on the value of a property before setting it
//----CODEGEN BEGIN StringRANGE RmrLabel
                string rmrlabel = value;
//----CODEGEN STOP StringRANGE
                if(IsValidRmrLabel(rmrlabel))
                {
                    _TIMP014BeamformingMicFILTER_2.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #region Access to Constant Parameter Properties

        // The number of the FILTER_2_TYPE parameter within its sub block
        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_TYPE parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_TYPE_PropertyID
        {
            get
            {
                // Property IDs 37 to 43 follow parameter numbers 1 to 7, each being 36 plus the
                // parameter number.
                return 37;
            }
        }
        // The number of the FILTER_2_FCY parameter within its sub block
        public static uint FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_FCY parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_FCY_PropertyID
        {
            get
            {
                return 38;
            }
        }
        // The number of the FILTER_2_GAIN parameter within its sub block
        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_GAIN parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 39;
            }
        }
        // The number of the FILTER_2_SLOPE parameter within its sub block
        public static uint FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_SLOPE parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 40;
            }
        }
        // The number of the FILTER_2_SFT parameter within its sub block
        public static uint FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_SFT parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_SFT_PropertyID
        {
            get
            {
                return 41;
            }
        }
        // The number of the FILTER_2_BW parameter within its sub block
        public static uint FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_BW parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_BW_PropertyID
        {
            get
            {
                return 42;
            }
        }
        // The number of the FILTER_2_ENABLE parameter within its sub block
        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        // The maximum number of bytes a value of a FILTER_2_ENABLE parameter can occupy in the payload of any command or status packet
        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 43;
            }
        }
        // The number of the ID parameter within its sub block
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID and RmrLabel have parameter number 0 and size 0, so they take no room in the
                // command payload and have no macro case.
                return 0;
            }
        }
        // The maximum number of bytes a value of a ID parameter can occupy in the payload of any command or status packet
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }
        // The number of the RmrLabel parameter within its sub block
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        // The maximum number of bytes a value of a RmrLabel parameter can occupy in the payload of any command or status packet
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        // The property ID, a 32 bit number, which can be used to access this property
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion Access to Constant Parameter Properties

        #endregion Properties


        #region Public Methods

        // Set the values of this object to default values
        public virtual void SetDefaultValues()
        {
            // Type 0, enable 0, ID 0 and empty strings all pass their checks, so every field is
            // stored and notified.
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = "";
            FILTER_2_GAIN = "";
            FILTER_2_SLOPE = "";
            FILTER_2_SFT = "";
            FILTER_2_BW = "";
            FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        // Set the values of this object with other's values
        public void SetValues(CTIMP014BeamformingMicFILTER_2 timp014beamformingmicfilter_2)
        {
            // Each field goes through its setter and is checked again, so one event is raised per
            // field even when nothing changes.
            FILTER_2_TYPE = timp014beamformingmicfilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp014beamformingmicfilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp014beamformingmicfilter_2.FILTER_2_GAIN;
            FILTER_2_SLOPE = timp014beamformingmicfilter_2.FILTER_2_SLOPE;
            FILTER_2_SFT = timp014beamformingmicfilter_2.FILTER_2_SFT;
            FILTER_2_BW = timp014beamformingmicfilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp014beamformingmicfilter_2.FILTER_2_ENABLE;
            ID = timp014beamformingmicfilter_2.ID;
            RmrLabel = timp014beamformingmicfilter_2.RmrLabel;
        }

        // Test for equality of values of this object with another object
        public override bool Equals(object other)
        {
            // A null or another type returns false. Strings are compared by value with ==.
            if (other is CTIMP014BeamformingMicFILTER_2)
            {
                CTIMP014BeamformingMicFILTER_2 timp014beamformingmicfilter_2 = (CTIMP014BeamformingMicFILTER_2)other;
                return
                    FILTER_2_TYPE == timp014beamformingmicfilter_2.FILTER_2_TYPE
                    && FILTER_2_FCY == timp014beamformingmicfilter_2.FILTER_2_FCY
                    && FILTER_2_GAIN == timp014beamformingmicfilter_2.FILTER_2_GAIN
                    && FILTER_2_SLOPE == timp014beamformingmicfilter_2.FILTER_2_SLOPE
                    && FILTER_2_SFT == timp014beamformingmicfilter_2.FILTER_2_SFT
                    && FILTER_2_BW == timp014beamformingmicfilter_2.FILTER_2_BW
                    && FILTER_2_ENABLE == timp014beamformingmicfilter_2.FILTER_2_ENABLE
                    && ID == timp014beamformingmicfilter_2.ID
                    && RmrLabel == timp014beamformingmicfilter_2.RmrLabel
                ;
            }
            return false;
        }

        // Get hashcode for the object
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Validate all properties
        public virtual bool IsValid()
        {
            return
                IsValidFILTER_2_TYPE(_TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE)
                || IsValidFILTER_2_FCY(_TIMP014BeamformingMicFILTER_2.FILTER_2_FCY)
                || IsValidFILTER_2_GAIN(_TIMP014BeamformingMicFILTER_2.FILTER_2_GAIN)
                || IsValidFILTER_2_SLOPE(_TIMP014BeamformingMicFILTER_2.FILTER_2_SLOPE)
                || IsValidFILTER_2_SFT(_TIMP014BeamformingMicFILTER_2.FILTER_2_SFT)
                || IsValidFILTER_2_BW(_TIMP014BeamformingMicFILTER_2.FILTER_2_BW)
                || IsValidFILTER_2_ENABLE(_TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE)
                || IsValidID(_TIMP014BeamformingMicFILTER_2.ID)
                || IsValidRmrLabel(_TIMP014BeamformingMicFILTER_2.RmrLabel)
            ;
        }

        // Get a C1/XML/CC0 configuration string for this property with this instance ID number
        // configString - A reference to a string to which the payload will be appended
        public virtual void GetEPAConfigString(ref string configString)
        {            
            // The beginning carries sub block 11 and the instance ID, so ID 5 gives "11,5,".
            string configBeginning = string.Format("{0},{1},", 11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        // Get a C1/XML/CC0 configuration string for this property with the specified configBeginning
        // configString - A reference to a string to which the payload will be appended
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {            
            // Each line holds configBeginning, sub block 11, the parameter number, the value and
            // CRLF. With the default beginning, ID 5 and type 3, the first line is
            // "11,5,11,1,3\r\n". ID and RmrLabel are never written here.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 2, FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 3, FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 4, FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 6, FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 7, FILTER_2_ENABLE);
        }

        // Get a C1/XML/CC0 configuration group string for this sub block with this instance ID number
        // configString - A reference to the resulting string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {            
            // Overwrites configString instead of appending to it. ID 5 gives "11,5".
            configString = string.Format("{0},{1}", 11, ID);
        }

        // Get a EPA macro string for this property of a sub block instance
        // prefix         - The string prefix to associate with this paramater
        // subBlockNumber - The subblock number
        // parameterNumber- The parameter number
        // macrostring    - A reference to the resulting macro string
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For any other sub block, or a parameter outside 1 to 7, macrostring is left as
            // passed in.
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                case 1:
                    // For example, prefix "P" and type 3 give "P,3".
                    macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);               
                    break;
                case 2:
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

        /// <summary>
        /// Sums the maximum sizes of the seven filter parameters and ID. With the constants here
        /// that is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the string "43". RmrLabel is
        /// not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = FILTER_2_TYPE_MaxParameterSize
           + FILTER_2_FCY_MaxParameterSize
           + FILTER_2_GAIN_MaxParameterSize
           + FILTER_2_SLOPE_MaxParameterSize
           + FILTER_2_SFT_MaxParameterSize
           + FILTER_2_BW_MaxParameterSize
           + FILTER_2_ENABLE_MaxParameterSize
           + ID_MaxParameterSize
            ;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload, so the caller decides its starting content. Only the two byte fields
        /// go through ConvertNumberToString, each with a width from its MaxParameterSize. The text
        /// fields are padded with NUL to their widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += FILTER_2_FCY.PadRight(10, '\0');
            payload += FILTER_2_GAIN.PadRight(7, '\0');
            payload += FILTER_2_SLOPE.PadRight(7, '\0');
            payload += FILTER_2_SFT.PadRight(3, '\0');
            payload += FILTER_2_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them. The five text
        /// fields sit at fixed widths of 10, 7, 7, 3 and 7 characters, equal to their
        /// MaxParameterSize values, so a change to one width must be made in both places. A payload
        /// shorter than the fields it covers makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;         
            // ConvertStringToNumber moves payloadIndex forward itself, which is why only the text
            // fields below add their width by hand. A decoded type above 11 is stored as 11 by the
            // setter.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_2_TYPE_MaxParameterSize));
            // NUL padding is trimmed from both ends, so a trimmed field is never longer than its
            // width and always passes the length check in its setter.
            FILTER_2_FCY = payload.Substring(payloadIndex, 10).Trim('\0');
            payloadIndex += 10;
            // Each read starts at payloadIndex, and the next line moves the index on by the same
            // width.
            FILTER_2_GAIN = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;
            FILTER_2_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;
            FILTER_2_SFT = payload.Substring(payloadIndex, 3).Trim('\0');
            payloadIndex += 3;
            FILTER_2_BW = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;
            // The enable value is read from wherever payloadIndex stands after the five text
            // fields, 34 characters past the end of the type field (10 + 7 + 7 + 3 + 7).
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_2_ENABLE_MaxParameterSize));
        }

        #endregion Public Methods


        #region Private Methods

        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN ByteSET FILTER_2_TYPE
            if (filter_2_type < 0 || filter_2_type > 11)
            {
                valid = false;
            }
            //----Are we outside of increments?
            else if (filter_2_type % 1 != 0 && filter_2_type != 11)
            {
                valid = false;
            }
//----CODEGEN STOP ByteSET

            return valid;
        }
        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN StringSET FILTER_2_FCY
            if (filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
            {
                valid = false;
            }
//----CODEGEN STOP StringSET

            return valid;
        }
        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN StringSET FILTER_2_GAIN
            if (filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
            {
                valid = false;
            }
//----CODEGEN STOP StringSET

            return valid;
        }
        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN StringSET FILTER_2_SLOPE
            if (filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
            {
                valid = false;
            }
//----CODEGEN STOP StringSET

            return valid;
        }
        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN StringSET FILTER_2_SFT
            if (filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
            {
                valid = false;
            }
//----CODEGEN STOP StringSET

            return valid;
        }
        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN StringSET FILTER_2_BW
            if (filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
            {
                valid = false;
            }
//----CODEGEN STOP StringSET

            return valid;
        }
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN ByteSET FILTER_2_ENABLE
            if (filter_2_enable < 0 || filter_2_enable > 2)
            {
                valid = false;
            }
            //----Are we outside of increments?
            else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
            {
                valid = false;
            }
//----CODEGEN STOP ByteSET

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN UintSET ID
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }

            //----Are we outside of increments?
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
//----CODEGEN STOP UintSET

            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
//----CODEGEN Range Validation Checks on Value Groups
//----CODEGEN Explicit Range Validation Checks on Values
//----CODEGEN BEGIN StringSET RmrLabel
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
//----CODEGEN STOP StringSET

            return valid;
        }

        #endregion Private Methods
        

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members


        #region Private Variables
        /// <summary>
        /// Holds every value. It is a struct field, so the setters change it in place through the
        /// field rather than through a copy.
        /// </summary>
        private STIMP014BeamformingMicFILTER_2 _TIMP014BeamformingMicFILTER_2;
        private bool _SendNotification = true;
        #endregion Private Variables


        #region Private Methods

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when at least one handler is attached and _SendNotification
            // is set.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Private Methods
        

        #region STIMP014BeamformingMicFILTER_2
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP014BeamformingMicFILTER_2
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
        };

        #endregion STIMP014BeamformingMicFILTER_2
    }
}
