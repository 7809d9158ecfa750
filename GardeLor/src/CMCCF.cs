namespace GardeLor
{
    using System;
	using static GardeLor.C1Packet;
    using System.ComponentModel;
	using System.Runtime.InteropServices;

	/// <summary>
	/// CMCCF The CMCCF object describes a message command file name. It holds the file name length, the file name text and an ID.
	/// </summary>
	public class CMCCF : INotifyPropertyChanged
    {
        //
        // Local Variables
        //

            #region StructVariables
        // The Structure object is used to hold all the properties of the CMCCF Class.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SMCCF
        {
			//Object Properties
            public Decimal               MCCF_MSGL;                             // = Range: [-999.00, 9999.00] Default: 0.00 
            public String                MCCF_MSG;
            public UInt32                ID;                                    // = Range: [0, 4294967040] Default: 0 Count: 1 
        }
			#endregion StructVariables
			//User variables some you can use and some are protected for internal use
		    #region Protected

		private SMCCF                   _MCCF;

        /// <summary>
        /// This is cleared only inside SetPayloadData, when the caller asks for no notifications.
        /// </summary>
        private bool                    _SendNotification = true;

		    #endregion Protected

		//
		// Constructors/Destructors
		//

		    #region Constructors
        public CMCCF()
        {
			// The message field starts as an empty string rather than null, before any setter
			// runs.
			_MCCF.MCCF_MSG = string.Empty;

            SetDefaultValues();
        }
        public CMCCF(CMCCF mccf) : this()
        {
            SetValues(mccf);
        }
		    #endregion Constructors
		    #region Destructors
        ~CMCCF()
        {
        }
		    #endregion Destructors
		// Functions
		    #region Get/Set Functions  
            /// <summary>
            /// Property used to Get and Set CMCCF MCCF_MSGL 
            /// This is a decimal type.
            /// </summary>
            public Decimal MCCF_MSGL
            {
				set
				{
                    // The value is clamped to -999.00..9999.00, then checked against the 0.01
                    // step. A value off the step, such as 12.345, is ignored: the old value stays
                    // and no event is raised.
                    Decimal val = value;

                    // Keep value inside the valid range.
                    if (val > GardeLor.CMCCF.MCCF_MSGL_Max)
                    {
                        val = GardeLor.CMCCF.MCCF_MSGL_Max;
                    }
                    if (val < GardeLor.CMCCF.MCCF_MSGL_Min)
                    {
                        val = GardeLor.CMCCF.MCCF_MSGL_Min;
                    }

                    if (IsValidMCCF_MSGL(val))
                    {
                        _MCCF.MCCF_MSGL = val;
                        OnPropertyChanged("MCCF_MSGL");
                    }
				}
				get
				{
                    return _MCCF.MCCF_MSGL;
				}
            }

            /// <summary>
            /// Property used to Get and Set CMCCF MCCF_MSG 
            /// This is a string type.
            /// </summary>
            public String MCCF_MSG
            {
				set
				{
					// Nothing is clamped here. A null string, or one longer than 8192 characters,
					// is ignored and the old text stays.
					String val = value;

                    if (IsValidMCCF_MSG(val))
                    {
                        _MCCF.MCCF_MSG = val;
                        OnPropertyChanged("MCCF_MSG");
                    }
				}
				get
				{
                    return _MCCF.MCCF_MSG;
				}
            }

            /// <summary>
            /// Property used to Get and Set CMCCF ID 
            /// This is a unsigned integer type.
            /// </summary>
            public UInt32 ID
            {
				set
				{
                    // The value is clamped to 0..4294967040, so 4294967295 is stored as
                    // 4294967040.
                    UInt32 val = value;

                    // Keep value inside the valid range.
                    if (val > GardeLor.CMCCF.ID_Max)
                    {
                        val = GardeLor.CMCCF.ID_Max;
                    }
                    if (val < GardeLor.CMCCF.ID_Min)
                    {
                        val = GardeLor.CMCCF.ID_Min;
                    }

                    if (IsValidID(val))
                    {
                        _MCCF.ID = val;
                        OnPropertyChanged("ID");
                    }
				}
				get
				{
                    return _MCCF.ID;
				}
            }

            #region GlobalVariables
				#region MCCF_MSGL


            /// <summary>
            /// Use to get the max value the MCCF_MSGL property can be when valid.
            /// </summary>
            public static Decimal MCCF_MSGL_Max
            {
                get
                {
                    // 999900 * 0.01 gives 9999.00, and the decimal keeps both places when printed.
                    return 999900 * 0.01M;
                }
            }

            /// <summary>
            /// Use to get the min value the MCCF_MSGL property can be when valid.
            /// </summary>
            public static Decimal MCCF_MSGL_Min
            {
                get
                {
                    // -99900 * 0.01 gives -999.00.
                    return -99900 * 0.01M;
                }
            }

            /// <summary>
            /// Use to get the default value the MCCF_MSGL property can be when valid.
            /// </summary>
            public static Decimal MCCF_MSGL_Default
            {
                get
                {
                    // 0 * 0.01M is 0.00, so the default prints as "0.00" in the config and macro
                    // strings.
                    return 0 * 0.01M;
                }
            }

            /// <summary>
            /// Use to get the increment value the MCCF_MSGL property can be when valid.
            /// </summary>
            public static Decimal MCCF_MSGL_Increment
            {
                get
                {
                    return 1 * 0.01M;
                }
            }

            /// <summary>
            /// Use to get the precision value the MCCF_MSGL property can be when valid.
            /// </summary>
            public static Byte MCCF_MSGL_Precision
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to determine if the MCCF_MSGL property is READ ONLY or not.
            /// </summary>
            public static Boolean MCCF_MSGL_ReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Used to determine if property is used as an Array of values.
            /// </summary>
            public static UInt32 MCCF_MSGL_ArrayCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the description of the MCCF_MSGL property.
            /// </summary>
            public static String MCCF_MSGL_Description
            {
                get
                {
                    return "File Name Length";
                }
            }

            /// <summary>
            /// Use to get the parameter number of the MCCF_MSGL property. This is used with the General Purpose commands.
            /// </summary>
            public static UInt32 MCCF_MSGL_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Used to determine if property is used as a Parameter in a General Purpose Command.
            /// </summary>
            public static UInt32 MCCF_MSGL_MaxParameterSize
            {
                get
                {
                    // This 4 is the whole length reported by GetEPAPayloadLength, because the
                    // other two fields report 0.
                    return 4;
                }
            }

            /// <summary>
            /// Use to get the property ID number of the MCCF_MSGL property. This is the same number used in the Group Commands.
            /// </summary>
            public static UInt32 MCCF_MSGL_PropertyID
            {
                get
                {
                    return 170;
                }
            }
				#endregion MCCF_MSGL


				#region MCCF_MSG


            /// <summary>
            /// Use to get the max value the MCCF_MSG property can be when valid.
            /// </summary>
            public static UInt32 MCCF_MSG_Max
            {
                get
                {
                    return 8192;
                }
            }

            /// <summary>
            /// Use to get the min value the MCCF_MSG property can be when valid.
            /// </summary>
            public static UInt32 MCCF_MSG_Min
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the default value the MCCF_MSG property can be when valid.
            /// </summary>
            public static UInt32 MCCF_MSG_Default
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the increment value the MCCF_MSG property can be when valid.
            /// </summary>
            public static UInt32 MCCF_MSG_Increment
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the precision value the MCCF_MSG property can be when valid.
            /// </summary>
            public static Byte MCCF_MSG_Precision
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to determine if the MCCF_MSG property is READ ONLY or not.
            /// </summary>
            public static Boolean MCCF_MSG_ReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Used to determine if property is used as an Array of values.
            /// </summary>
            public static UInt32 MCCF_MSG_ArrayCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the description of the MCCF_MSG property.
            /// </summary>
            public static String MCCF_MSG_Description
            {
                get
                {
                    return "File Name";
                }
            }

            /// <summary>
            /// Use to get the parameter number of the MCCF_MSG property. This is used with the General Purpose commands.
            /// </summary>
            public static UInt32 MCCF_MSG_ParameterNumber
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Used to determine if property is used as a Parameter in a General Purpose Command.
            /// </summary>
            public static UInt32 MCCF_MSG_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the property ID number of the MCCF_MSG property. This is the same number used in the Group Commands.
            /// </summary>
            public static UInt32 MCCF_MSG_PropertyID
            {
                get
                {
                    return 171;
                }
            }
				#endregion MCCF_MSG


				#region ID


            /// <summary>
            /// Use to get the max value the ID property can be when valid.
            /// </summary>
            public static UInt32 ID_Max
            {
                get
                {
                    return 4294967040;
                }
            }

            /// <summary>
            /// Use to get the min value the ID property can be when valid.
            /// </summary>
            public static UInt32 ID_Min
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the default value the ID property can be when valid.
            /// </summary>
            public static UInt32 ID_Default
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the increment value the ID property can be when valid.
            /// </summary>
            public static UInt32 ID_Increment
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the precision value the ID property can be when valid.
            /// </summary>
            public static Byte ID_Precision
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to determine if the ID property is READ ONLY or not.
            /// </summary>
            public static Boolean ID_ReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Used to determine if property is used as an Array of values.
            /// </summary>
            public static UInt32 ID_ArrayCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the description of the ID property.
            /// </summary>
            public static String ID_Description
            {
                get
                {
                    return "";
                }
            }

            /// <summary>
            /// Use to get the parameter number of the ID property. This is used with the General Purpose commands.
            /// </summary>
            public static UInt32 ID_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Used to determine if property is used as a Parameter in a General Purpose Command.
            /// </summary>
            public static UInt32 ID_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the property ID number of the ID property. This is the same number used in the Group Commands.
            /// </summary>
            public static UInt32 ID_PropertyID
            {
                get
                {
                    return 322;
                }
            }
				#endregion ID

            #endregion GlobalVariables

        #endregion Get/Set Functions
        #region DefaultMethods
        /// <summary>
        /// Used to set this instance to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            MCCF_MSGL = GardeLor.CMCCF.MCCF_MSGL_Default;
            // The message default is set directly as an empty string rather than from
            // MCCF_MSG_Default, which is a number.
            MCCF_MSG = "";
            ID = GardeLor.CMCCF.ID_Default;
        }

		/// <summary>
        /// Used to set this instance to the values of another instance.
        /// </summary>
		/// <param Name="instanceToCopy">Instance to get value from.</param>
		public void SetValues(CMCCF instanceToCopy)
        {
            // Values are copied through the setters, so the source values are validated again and
            // events are raised.
            MCCF_MSGL = instanceToCopy.MCCF_MSGL;
            MCCF_MSG = instanceToCopy.MCCF_MSG;
            ID = instanceToCopy.ID;
        }
        /// <summary>
        /// Used to determine if this object is the same as object being passed in.
        /// </summary>
        /// <param Name="other">Object to test this instance against.</param>
        /// <returns>bool used to determine if objects are equal.</returns>
		public override bool Equals(object other)
		{
            // Decimal equality ignores scale, so 1.0 and 1.00 match. The message is compared
            // ordinally with ==.
            return other is CMCCF && 
                       _MCCF.MCCF_MSGL == ((CMCCF)other)._MCCF.MCCF_MSGL && 
                       _MCCF.MCCF_MSG == ((CMCCF)other)._MCCF.MCCF_MSG && 
                       _MCCF.ID == ((CMCCF)other)._MCCF.ID;
        }
        /// <summary>
        /// Used to get the hash code for this object.
        /// </summary>
        /// <returns>integer returned as the has code.</returns>
        public override int GetHashCode()
		{
            return base.GetHashCode();
        }
        #endregion DefaultMethods
        #region SerializableMethods
        /// <summary>
        /// Used to determine if the current object is a valid configuration.
        /// </summary>
        /// <returns>bool used to determine if this configuration is a valid object.</returns>
        public virtual bool IsValid()
        {
            if (IsValidMCCF_MSGL(_MCCF.MCCF_MSGL) == true)
            {
                return true;
            }
            if (IsValidMCCF_MSG(_MCCF.MCCF_MSG) == true)
            {
                return true;
            }
            if (IsValidID(_MCCF.ID) == true)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Used to convert SPayload structure to SPacket structure.
        /// </summary>
        /// <param Name="payload">Payload Structure used as output.</param>
        /// <returns>bool used to determine if Payload was returned.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnvalue = true;

            // Create header for new object
            // GPPropertyType, uint16_t, Data are value types. 
            C1Packet.InitPayload(out payload, (byte)GpPropertyType.eMCCF, Conversion.ThreeByteVersion);

            // Layout: a 16-byte slot for the length, holding a 4-byte float with the other 12
            // bytes left zero; then the nested string payload; then the ID as 4 bytes. A string
            // payload of length 10 gives a 30-byte buffer.
            try
            {
                C1Packet.SPayload MCCF_MSGPayload = C1Packet.CreateStringPayload(_MCCF.MCCF_MSG);

                // Calculate the memory position in the return buffer to start at.
                UInt32 MemoryLocation = 0;

                // Calculate the required size of the payload buffer
                UInt32 payloadarraysize = 16 + MCCF_MSGPayload.Header.PayloadLength + 4;

                // Resize buffer to correct size.
                payload.Payload = new byte[payloadarraysize];

                // Pack SIZE
                BitConverter.GetBytes((float)_MCCF.MCCF_MSGL).CopyTo(payload.Payload, MemoryLocation);
                // The offset moves a full 16 bytes past the 4-byte float, and SetPayloadData skips
                // the same 16.
                MemoryLocation += 16;

                // Pack MCCF_MSG of type ASCII_CHAR_Array
                C1Packet.PayloadToByteArray(MCCF_MSGPayload).CopyTo(payload.Payload, MemoryLocation);
                // The nested string is counted as exactly PayloadLength bytes, both in the buffer
                // size and here.
                MemoryLocation += MCCF_MSGPayload.Header.PayloadLength;


                // Pack ID
                BitConverter.GetBytes(_MCCF.ID).CopyTo(payload.Payload, MemoryLocation);
                MemoryLocation += 4;


                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception becomes false. The header set up before the try still leaves the
                // out parameter assigned.
                returnvalue = false;
            }
            return returnvalue;
        }
        /// <summary>
        /// Used to convert SPayload structure to this object.
        /// </summary>
        /// <param Name="payload">Payload Structure used as input.</param>
        /// <param Name="isCopy">bool copy external values to internal variables.</param>
        /// <param Name="sendNotifications">bool used to determine if objects notifications should be sent.</param>
        /// <returns>bool used to determine if Payload was applied.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnvalue = true;

            if (payload.Header.PayloadType == (byte)GpPropertyType.eMCCF)
            {
                try
                {
                    // Per-property events are held back while fields are applied, and a single
                    // MCCF event is raised at the end instead.
                    if (sendNotifications == false) _SendNotification = false;

                    // Calculate the memory position in the return buffer to start at.
                    UInt32 MemoryLocation = 0;

                    // Unpack SIZE
                    MCCF_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)MemoryLocation);
                    // The float goes back to decimal through the setter, so it is clamped and
                    // step-checked. The float-to-decimal conversion keeps at most seven
                    // significant digits, so 12.34 comes back as 12.34.
                    MemoryLocation += 16;


                    // Unpack MCCF_MSG of type string
                    C1Packet.SPayload MCCF_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref MemoryLocation);

                    // The nested bytes are decoded as UTF-8. A result longer than 8192 characters
                    // is ignored by the setter, and the old text stays.
                    MCCF_MSG = System.Text.Encoding.UTF8.GetString(MCCF_MSGPayload.Payload);


                    // Unpack ID
                    if (isCopy == false) ID = BitConverter.ToUInt32(payload.Payload, (int)MemoryLocation);
                    // The offset moves past the ID whether or not it was read. With isCopy true
                    // the local ID is kept.
                    MemoryLocation += 4;


                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("MCCF");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    returnvalue = false;
                }
            }
            else
            {
                // A payload of another type is rejected without changing any field.
                returnvalue = false;
            }

            return returnvalue;
        }
        #region DataValidationMethods

        /// <summary>
        /// Used to return ePPT2 Configuration String
        /// </summary>
        /// <param name="configString">Configuration to return.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
	        // The prefix is "0,<ID>,". With ID 5, MCCF_MSGL 12.5 and MCCF_MSG "a.txt", the result
	        // gains "0,5,0,0,12.5\r\n" and "0,5,0,1,a.txt\r\n".
	        string configBeginning = string.Format("{0},{1},", 0, ID);
	        GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Used to return ePPT2 Configuration String
        /// </summary>
        /// <param name="configBeginning">Configuration String Beginning.</param>
        /// <param name="configString">Configuration to return.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to configString, so the caller must clear it first to get a fresh
            // string. Sub-block 0 with parameters 0 and 1 matches the macro string numbering.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, MCCF_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, MCCF_MSG);
        }

        /// <summary>
        /// Used to return ePPT2 Group Configuration String
        /// </summary>
        /// <param name="configString">Configuration to return.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
	        // Unlike GetEPAConfigString, this overwrites configString. With ID 5 it becomes "0,5".
	        configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// Used to return ePPT2 macro string Configuration
        /// </summary>
        /// <param name="prefix">Macro prefix</param>
        /// <param name="subBlockNumber">Macro subBlockNumber</param>
        /// <param name="parameterNumber">Macro parameterNumber</param>
        /// <param name="macrostring">Configuration to return.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
	        string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	        // Only sub-block 0 with parameter 0 or 1 writes macrostring, as "prefix,value". Any
	        // other pair leaves it unchanged.
	        if (subBlockNumber == 0)
	        {
		        switch (parameterNumber)
		        {
			        case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MCCF_MSGL);
				        break;

			        case 1:
                        macrostring = string.Format("{0},{1}", prefix, MCCF_MSG);
				        break;
		        }

	        }
        }

        /// <summary>
        /// Used to return ePPT2 Payload Length Configuration
        /// </summary>
        /// <param name="payloadLength">Configuration to return.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
	        // Parameters array contains both Property and Command parameters. Parameters must be in order passed in.
	        UInt32 length =	MCCF_MSGL_MaxParameterSize + 
				        MCCF_MSG_MaxParameterSize + 
				        ID_MaxParameterSize;

	        // With the fixed sizes 4, 0 and 0, this is always "4".
	        payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Used to return ePPT2 Command Payload Packet
        /// </summary>
        /// <param name="payload">Configuration to return.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
	        // Parameters array contains both Property and Command parameters. Parameters must be in order passed in.
            payload += C1Packet.ConvertNumberToString(MCCF_MSGL, MCCF_MSGL_MaxParameterSize, MCCF_MSGL.ToString().Length);

            // The message follows the number with no separator or length, and SetEPACommandPayload
            // takes everything after the number as the message. The ID is not part of this
            // payload.
            payload += MCCF_MSG;
        }

        /// <summary>
        /// Used to parse ePPT2 Command Payload Packet
        /// </summary>
        /// <param name="payload">Configuration to parse.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
	        // Parameters array contains both Property and Command parameters. Parameters must be in order passed in.
	        int indexToStartFrom = 0;
            // The number is read first and advances indexToStartFrom to where the message begins.
            // Trim removes NUL characters from both ends, so "\0ab\0\0" becomes "ab".
            MCCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref indexToStartFrom, MCCF_MSGL_MaxParameterSize);

            // Must strip off extra 0x00s on the end otherwise, when you send the byte array over TCP and unpack it, 
            // it pulls MCCF_MSG incorrectly causing the ID to be shifted.
            MCCF_MSG = payload.Substring(indexToStartFrom).Trim('\0');
        }

        #endregion DataValidationMethods

        protected Boolean IsValidMCCF_MSGL(Decimal mccf_msgl)
        {
            Boolean retVal = true;

            // Values are scaled by 1000 and rounded to whole numbers before comparing, so digits
            // past the third decimal are rounded away. For example, 12.3401 counts as 12340 and
            // passes the 0.01 step, while 12.345 gives 12345, which is not a multiple of 10, and
            // fails. The maximum passes regardless of step.
            if (Convert.ToInt64(mccf_msgl * 1000) < Convert.ToInt64(MCCF_MSGL_Min * 1000) || Convert.ToInt64(mccf_msgl * 1000) > Convert.ToInt64(MCCF_MSGL_Max * 1000))
            {
                retVal = false;
            }
            // Verify increment
            else if (Convert.ToInt64(mccf_msgl * 1000) % Convert.ToInt64(MCCF_MSGL_Increment * 1000) != 0 && 
                    mccf_msgl != MCCF_MSGL_Max)
            {
                retVal = false;
            }

            return retVal;
        }
        protected Boolean IsValidMCCF_MSG(String mccf_msg)
        {
            Boolean retVal = true;

			// null is rejected. An empty string passes, since the minimum length is 0.
			if(mccf_msg == null
			|| mccf_msg.Length < MCCF_MSG_Min || mccf_msg.Length > MCCF_MSG_Max)
            {
                retVal = false;
            }

            return retVal;
        }
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;

            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            // Verify increment
            else if (id % ID_Increment != 0 && 
                    id != ID_Max)
            {
                retVal = false;
            }

            return retVal;
        }
        #endregion DataValidationMethods
		// Members
		#region UserVariables
        public virtual event PropertyChangedEventHandler PropertyChanged; //Notify will be called on every property change.
		#endregion UserVariables
		#region ProtectedMethods
        /// <summary>
        /// Events fire only when a subscriber is attached and SetPayloadData is not holding them
        /// back.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name)); // Notify
                }
            }
        }
		#endregion ProtectedMethods
    }
}
