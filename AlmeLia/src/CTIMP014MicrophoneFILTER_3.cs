using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System;

namespace AlmeLia
{
    /// <summary>
    /// Holds one equalizer band's settings in a private struct and exposes each through a property
    /// that clamps, validates and raises PropertyChanged. The same fields are written to and read
    /// from a binary payload of type 429, a fixed-width command string and per-parameter config
    /// lines. Writers and readers of each form must keep the same field order.
    /// </summary>
    public class CTIMP014MicrophoneFILTER_3 : INotifyPropertyChanged
    {
        #region Structs

        /// <summary>
        /// This structure is used to keep track of the current value of all Timp Attributes
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneFILTER_3
        {
            /// <summary>
            /// The struct is never marshaled as a whole here. The binary form is built field by
            /// field in GetPayloadData, so the layout attribute does not decide the wire format.
            /// </summary>
            public byte FILTER_3_TYPE;
            public decimal FILTER_3_FCY;
            public decimal FILTER_3_GAIN;
            public decimal FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public string FILTER_3_ALL;
            public uint ID;
            public string Label;

        } // End STIMP014MicrophoneFILTER_3 structure

        #endregion // Structs
        
        #region Variables

        /// <summary>
        /// This is a field, not a property, so assignments to its members change the stored struct
        /// instead of a temporary copy.
        /// </summary>
        private STIMP014MicrophoneFILTER_3      _TIMP014MicrophoneFILTER_3      =   new STIMP014MicrophoneFILTER_3();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it to batch a whole
        /// update into one notification.
        /// </summary>
        private bool _SendNotification = true;
        #endregion // Variables

        /// <summary>
        /// This is a simple Constructor
        /// </summary>
        public CTIMP014MicrophoneFILTER_3()
        {
            // Struct string fields start as null. Setting them to empty first keeps the getters
            // from returning null even if an override of SetDefaultValues skips the strings, since
            // the setters reject null.
            _TIMP014MicrophoneFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP014MicrophoneFILTER_3.Label = string.Empty;
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body. No handler can be attached yet, so its change events reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// This is a Constructor used to make a copy of another object
        /// </summary>
        /// <param name="timp014microphonefilter_3"></param>
        public CTIMP014MicrophoneFILTER_3(CTIMP014MicrophoneFILTER_3 timp014microphonefilter_3) : this()
        {
            // this() has already applied defaults, and every field, ID included, is then
            // overwritten from the source. A null source throws NullReferenceException.
            SetValues(timp014microphonefilter_3);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014MicrophoneFILTER_3()
        {
        }

        #region Methods

        /// <summary>
        /// This method returns a boolean indicating if the object is valid
        /// </summary>
        /// <returns>Returns true if valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            bool    isValid   =   false;

            isValid    |=   IsValidFILTER_3_TYPE(_TIMP014MicrophoneFILTER_3.FILTER_3_TYPE);
            isValid    |=   IsValidFILTER_3_FCY(_TIMP014MicrophoneFILTER_3.FILTER_3_FCY);
            isValid    |=   IsValidFILTER_3_GAIN(_TIMP014MicrophoneFILTER_3.FILTER_3_GAIN);
            isValid    |=   IsValidFILTER_3_BW(_TIMP014MicrophoneFILTER_3.FILTER_3_BW);
            isValid    |=   IsValidFILTER_3_ENABLE(_TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE);
            isValid    |=   IsValidFILTER_3_ALL(_TIMP014MicrophoneFILTER_3.FILTER_3_ALL);
            isValid    |=   IsValidID(_TIMP014MicrophoneFILTER_3.ID);
            isValid    |=   IsValidLabel(_TIMP014MicrophoneFILTER_3.Label);

            return isValid;

        } // End IsValid Method
        
        /// <summary>
        /// This method returns an Payload for the TIMP014MicrophoneFILTER_3 object.
        /// </summary>
        /// <param name="payload">Returns an Payload to be used for serializing the data in the TIMP014MicrophoneFILTER_3 object.</param>
        /// <returns>true if successfull</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bret = true;

            // Header type 429 is the only type SetPayloadData accepts, so the two must stay equal.
            C1Packet.InitPayload(out payload, 429, 2);

            try
            {
                C1Packet.SPayload strFILTER_3_ALL = C1Packet.CreateStringPayload(_TIMP014MicrophoneFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload strLabel = C1Packet.CreateStringPayload(_TIMP014MicrophoneFILTER_3.Label, 0);
                uint iNextOffset = 0;

                // For example, if the FILTER_3_ALL string payload is 5 bytes and the Label one is
                // 8 bytes, the length is 1 + 16 + 16 + 16 + 1 + 5 + 4 + 8 = 67 bytes.
                uint iPayloadLength = 0x1 + 0x10 + 0x10 + 0x10 + 0x1 + strFILTER_3_ALL.Header.PayloadLength + 0x4 + strLabel.Header.PayloadLength;

                payload.Payload = new byte[iPayloadLength];

                payload.Payload[iNextOffset] = _TIMP014MicrophoneFILTER_3.FILTER_3_TYPE;
                iNextOffset += 0x1;

                // Each of FCY, GAIN and BW sits in a 16-byte slot. The first four bytes hold the
                // value as a single in the machine's byte order, and the other twelve stay zero
                // from the array allocation. The resulting offsets are TYPE 0, FCY 1, GAIN 17, BW
                // 33, ENABLE 49, and FILTER_3_ALL from 50. Converting to single keeps only about
                // seven significant digits.
                BitConverter.GetBytes((System.Single)_TIMP014MicrophoneFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, (int)iNextOffset);
                iNextOffset += 0x10;

                BitConverter.GetBytes((System.Single)_TIMP014MicrophoneFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, (int)iNextOffset);
                iNextOffset += 0x10;

                BitConverter.GetBytes((System.Single)_TIMP014MicrophoneFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, (int)iNextOffset);
                iNextOffset += 0x10;

                payload.Payload[iNextOffset] = _TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE;
                iNextOffset += 0x1;

                C1Packet.PayloadToByteArray(strFILTER_3_ALL).CopyTo(payload.Payload, (int)iNextOffset);
                iNextOffset += strFILTER_3_ALL.Header.PayloadLength;

                // ID follows the variable-length FILTER_3_ALL block, so its offset depends on that
                // string's length.
                BitConverter.GetBytes((System.UInt32)_TIMP014MicrophoneFILTER_3.ID).CopyTo(payload.Payload, (int)iNextOffset);
                iNextOffset += 0x4;

                C1Packet.PayloadToByteArray(strLabel).CopyTo(payload.Payload, (int)iNextOffset);
                iNextOffset += strLabel.Header.PayloadLength;

                // This is called only after every field has been copied in.
                C1Packet.CalculatePayloadLength(ref payload);

            } // End Try
            catch
            {
                // Any exception, such as a copy running past the array, makes the call return
                // false. The payload keeps its initialized header and whatever bytes were already
                // written.
                bret = false;
            } // End Catch

            return bret;

        } // End GetPayloadData Method

        /// <summary>
        /// This method sets the current values of the _TTimpTIMP014MicrophoneFILTER_3 object with the values in the passed payload (if valid).
        /// </summary>
        /// <param name="payload">Payload to use for setting the data for the TIMP014MicrophoneFILTER_3 object.</param>
        /// <param name="isCopy">Indicated whether to copy restricted values, like ID.</param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bret = true;

            // Any other payload type returns false without touching a field.
            if (payload.Header.PayloadType == 429)
            {
                try
                {
                    if(!sendNotifications)
                    {
                        // The flag is restored on both exit paths below, so a failed read cannot
                        // leave notifications off.
                        _SendNotification = false;
                    }

                    uint iNextOffset = 0;

                    // Values go through the property setters, so out-of-range data is clamped and
                    // off-grid values are dropped, leaving the old value. Offsets must match
                    // GetPayloadData exactly: 1, 17, 33 and 49.
                    FILTER_3_TYPE = payload.Payload[iNextOffset];
                    iNextOffset += 0x1;

                    // Only the first four bytes of each 16-byte slot are read, as a single that is
                    // then converted to decimal.
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)iNextOffset);
                    iNextOffset += 0x10;

                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iNextOffset);
                    iNextOffset += 0x10;

                    FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)iNextOffset);
                    iNextOffset += 0x10;

                    FILTER_3_ENABLE = payload.Payload[iNextOffset];
                    iNextOffset += 0x1;

                    // The offset is passed by reference so the call can move it past the embedded
                    // string. The ID read below depends on that.
                    C1Packet.SPayload strFILTER_3_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref iNextOffset);
                    FILTER_3_ALL = Encoding.UTF8.GetString(strFILTER_3_ALL.Payload);

                    // With isCopy the ID bytes are skipped, but the offset still moves four bytes
                    // so Label is read from the right place.
                    if(!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iNextOffset);
                    }
                    iNextOffset += 0x4;

                    C1Packet.SPayload strLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref iNextOffset);
                    Label = Encoding.UTF8.GetString(strLabel.Payload);

                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        // With notifications suppressed, a single event named after the whole
                        // object replaces the per-property events.
                        OnPropertyChanged("TIMP014MicrophoneFILTER_3");
                    }
                } // End Try
                catch
                {
                    if(!sendNotifications)
                    {
                        // A failure leaves fields read before it already set, and no aggregate
                        // event is raised.
                        _SendNotification = true;
                    }
                    bret = false;
                } // End Catch
            } // End If
            else
            {
                bret = false;
            } // End else

            return bret;

        } // End SetPayload Method

        #region IXDEZO Methods
        /// <summary>
        /// This method retrieves the IXDEZO command string that corresponds to this property.
        /// </summary>
        /// <param name="configString">String to append to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line prefix is "9,<ID>,". With ID 7, the TYPE line becomes "9,7,9,1,0\r\n".
            string hashString = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(hashString, ref configString);
        } // End GetEPAConfigString

        /// <summary>
        /// This method retrieves the IXDEZO command string that corresponds to this property.
        /// </summary>
        /// <param name="configBeginning">Text placed at the start of each line.</param>
        /// <param name="configString">String to append to</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line for each of parameters 1 to 5; FILTER_3_ALL, parameter 6, is not
            // written. Decimals use string.Format with the invariant culture and keep their
            // scale, so the default FCY prints as 1000.000.
            configString    +=  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, FILTER_3_TYPE);
            configString    +=  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, FILTER_3_FCY);
            configString    +=  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, FILTER_3_GAIN);
            configString    +=  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, FILTER_3_BW);
            configString    +=  string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, FILTER_3_ENABLE);
        } // End GetEPAConfigString

        /// <summary>
        /// This method retrieves the IXDEZO command string for groups that corresponds to this property.
        /// </summary>
        /// <param name="configString">String to append to</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it. With ID 7 it becomes "9,7".
            configString    =   string.Format("{0},{1}", (ushort)9, ID);
        } // End GetEPAGroupConfigString

        /// <summary>
        /// This method returns the IXDEZO Macro string that corresponds to this property.
        /// </summary>
        /// <param name="prefix">Macro Prefix for the required IXDEZO Macro</param>
        /// <param name="macrostring">Macro string for the property</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string blockInstanceStr =   string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 9 with parameters 1 to 6 sets macrostring; any other pair leaves it
            // as passed in. The result is "<prefix>,<value>".
            switch(subBlockNumber)
            {
                case 9:
                {
                    switch(parameterNumber)
                    {
                        case 1:
                            macrostring =   string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                            break; // End TYPE Case
                        case 2:
                            macrostring =   string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                            break; // End FCY Case
                        case 3:
                            macrostring =   string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                            break; // End GAIN Case
                        case 4:
                            macrostring =   string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                            break; // End BW Case
                        case 5:
                            macrostring =   string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                            break; // End ENABLE Case
                        case 6:
                            macrostring =   string.Format("{0},{1}", prefix, FILTER_3_ALL);
                            break; // End ALL Case

                    } // End Switch parameterNumber

                    break; // End FILTER_3 Case
                }
            } // End Switch instance
        } // End GetEPAMacroString

        /// <summary>
        /// This method returns the IXDEZO payload length string for the property.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {                                                               
            // The total is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 characters. ID adds nothing and Label
            // is not counted.
            uint iPayloadLength =   FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength   =   String.Format("{0}", iPayloadLength);
        }

        /// <summary>
        /// This method returns the IXDEZO command payload that represents the current values for the attributes to be used in an IXDEZO command.
        /// </summary>
        /// <param name="payload">IXDEZO command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {                    
            // FILTER_3_TYPE
            payload =   payload + C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            // FILTER_3_FCY
            payload =   payload + C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            // FILTER_3_GAIN
            payload =   payload + C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            // FILTER_3_BW
            payload =   payload + C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            // FILTER_3_ENABLE
            payload =   payload + C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // FILTER_3_ALL
            payload =   payload + FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');

        } // End GetIXDEZOCommandPaylaod

        /// <summary>
        /// This method sets the current values of this data store object with an IXDEZO command payload
        /// </summary>
        /// <param name="payload">IXDEZO command payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the writer's order. If each number takes its MaxParameterSize, a
            // 36-character payload maps as TYPE 0-2, FCY 3-12, GAIN 13-19, BW 20-26, ENABLE 27-32
            // and FILTER_3_ALL 33-35. A shorter payload makes Substring throw
            // ArgumentOutOfRangeException. Nothing here catches it, so fields set before the
            // failure keep their new values. Convert.ToByte throws OverflowException outside 0 to
            // 255 and rounds fractions to the nearest even integer before the setter clamps.
            // Trim('\0') strips NUL padding from both ends of the FILTER_3_ALL field.
            int offset = 0;
         
            // FILTER_3_TYPE
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_TYPE_MaxParameterSize));
            // FILTER_3_FCY
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_FCY_MaxParameterSize);
            // FILTER_3_GAIN
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_GAIN_MaxParameterSize);
            // FILTER_3_BW
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_BW_MaxParameterSize);
            // FILTER_3_ENABLE
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_ENABLE_MaxParameterSize));
            // FILTER_3_ALL
            FILTER_3_ALL = payload.Substring(offset, (int)FILTER_3_ALL_MaxParameterSize).Trim('\0');
            offset = offset + (int)FILTER_3_ALL_MaxParameterSize;
        } // End SetEPACommandPayload

        #endregion // IXDEZO Methods

        /// <summary>
        /// This method sets the object data members to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and raises its own PropertyChanged when
            // notifications are on. The two string fields are set to empty.
            FILTER_3_TYPE = FILTER_3_TYPE_Default;
            FILTER_3_FCY = FILTER_3_FCY_Default;
            FILTER_3_GAIN = FILTER_3_GAIN_Default;
            FILTER_3_BW = FILTER_3_BW_Default;
            FILTER_3_ENABLE = FILTER_3_ENABLE_Default;
            FILTER_3_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// This method sets the object's data members with the values from another object
        /// </summary>
        /// <param name="timp014microphonefilter_3">Object containing values to be set.</param>
        public void SetValues(CTIMP014MicrophoneFILTER_3 timp014microphonefilter_3)
        {

            // Copying goes through the setters, so each value is validated again and raises its
            // own event. ID is always copied here.
            FILTER_3_TYPE = timp014microphonefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp014microphonefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp014microphonefilter_3.FILTER_3_GAIN;
            FILTER_3_BW = timp014microphonefilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp014microphonefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp014microphonefilter_3.FILTER_3_ALL;
            ID = timp014microphonefilter_3.ID;
            Label = timp014microphonefilter_3.Label;
        }
        #endregion // Methods
        
        #region Comparison
        /// <summary>
        /// This method overrides the base class of the override for equals
        /// </summary>
        /// <param name="other">Object to compare to.</param>
        /// <returns>true if equals false otherwise.</returns>
        public override bool Equals(object other)
        {
            // Every stored field is compared, ID and Label included. Decimal == compares numeric
            // value, so 1000.000m equals 1000m despite the different scale.
            if (other is CTIMP014MicrophoneFILTER_3)
            {
                      // FILTER_3_TYPE
                return  (_TIMP014MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_TYPE &&
                      // FILTER_3_FCY
                        _TIMP014MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_FCY &&
                      // FILTER_3_GAIN
                        _TIMP014MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_GAIN &&
                      // FILTER_3_BW
                        _TIMP014MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_BW &&
                      // FILTER_3_ENABLE
                        _TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE &&
                      // FILTER_3_ALL
                        _TIMP014MicrophoneFILTER_3.FILTER_3_ALL == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_ALL &&
                      // ID
                        _TIMP014MicrophoneFILTER_3.ID == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.ID &&
                      // Label
                        _TIMP014MicrophoneFILTER_3.Label == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.Label );

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This method overrides the GetHashCode method of the base class
        /// </summary>
        /// <returns>Base Hashcode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion // Comparison
        
        #region Properties and Validation
        //**************************************************
        // FILTER_3_TYPE_Max
        public static byte FILTER_3_TYPE_Max { get { return 11; } }
        
        // FILTER_3_TYPE_Min
        public static byte FILTER_3_TYPE_Min { get { return 0; } }
        
        // FILTER_3_TYPE_Default
        public static byte FILTER_3_TYPE_Default { get { return 0; } }
        
        // FILTER_3_TYPE_Increment
        public static byte FILTER_3_TYPE_Increment { get { return 1; } }
        
        // FILTER_3_TYPE_Precision
        public static byte FILTER_3_TYPE_Precision { get { return 1; } }
        
        // FILTER_3_TYPE_ReadOnly
        public static bool FILTER_3_TYPE_ReadOnly { get { return false; } }
        
        // FILTER_3_TYPE_ArrayCount
        public static uint FILTER_3_TYPE_ArrayCount { get { return 0; } }
        
        // FILTER_3_TYPE_Description
        public static string FILTER_3_TYPE_Description { get { return "TYPE"; } }
        
        // FILTER_3_TYPE_ParameterNumber
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        
        // FILTER_3_TYPE_MaxParameterSize
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }

        // FILTER_3_TYPE_PropertyID
        public static uint FILTER_3_TYPE_PropertyID { get { return 41; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.FILTER_3_TYPE;

            }
            set
            {
                // Values above 11 are clamped to 11 instead of being rejected. Every successful
                // set raises PropertyChanged, even when the value is unchanged.
                byte rangeValue = value;
                
                if(rangeValue > 11)
                {
                    rangeValue = 11;
                }

                if(rangeValue < 0 )
                {
                    rangeValue = 0;
                }
                
                if (IsValidFILTER_3_TYPE (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.FILTER_3_TYPE = rangeValue;                        
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="filter_3_type">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool    isValid    =   true;

            if((filter_3_type < 0) || (filter_3_type > 11))
            {
                isValid    =   false;
            } // End If
            else if(((filter_3_type % 1) != 0) && (filter_3_type != 11))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidFILTER_3_TYPE Method
        
        //**************************************************
        // FILTER_3_FCY_Max
        public static decimal FILTER_3_FCY_Max { get { return 20000.000m; } }
        
        // FILTER_3_FCY_Min
        public static decimal FILTER_3_FCY_Min { get { return 20.000m; } }
        
        // FILTER_3_FCY_Default
        public static decimal FILTER_3_FCY_Default { get { return 1000.000m; } }
        
        // FILTER_3_FCY_Increment
        public static decimal FILTER_3_FCY_Increment { get { return 0.010m; } }
        
        // FILTER_3_FCY_Precision
        public static byte FILTER_3_FCY_Precision { get { return 2; } }
        
        // FILTER_3_FCY_ReadOnly
        public static bool FILTER_3_FCY_ReadOnly { get { return false; } }
        
        // FILTER_3_FCY_ArrayCount
        public static uint FILTER_3_FCY_ArrayCount { get { return 0; } }
        
        // FILTER_3_FCY_Description
        public static string FILTER_3_FCY_Description { get { return "FCY"; } }
        
        // FILTER_3_FCY_ParameterNumber
        public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
        
        // FILTER_3_FCY_MaxParameterSize
        public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }

        // FILTER_3_FCY_PropertyID
        public static uint FILTER_3_FCY_PropertyID { get { return 42; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public decimal FILTER_3_FCY
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.FILTER_3_FCY;

            }
            set
            {
                // Out-of-range input is clamped, so 25000 becomes 20000 and 5 becomes 20. The
                // validator then drops values off the 0.01 grid without changing the stored value
                // or raising an event.
                decimal rangeValue = value;
                
                if(rangeValue > 20000.000m)
                {
                    rangeValue = 20000.000m;
                }

                if(rangeValue < 20.000m)
                {
                    rangeValue = 20.000m;
                }
                
                if (IsValidFILTER_3_FCY (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.FILTER_3_FCY = rangeValue;                        
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="filter_3_fcy">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool    isValid    =   true;

            // This works in thousandths. 1000.005 gives 1000005, and 1000005 % 10 is 5, so it is
            // rejected. Convert.ToInt64 rounds halves to even, so 1000.0005 gives 1000000.5, which
            // rounds to 1000000 and passes. The .01 * 1000 term is a double that converts to 10.
            if((Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(20 * 1000)) || (Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(20000 * 1000)))
            {
                isValid    =   false;
            } // End If
            else if((Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(.01 * 1000)) != 0 && (filter_3_fcy != 20000))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidFILTER_3_FCY Method
        
        //**************************************************
        // FILTER_3_GAIN_Max
        public static decimal FILTER_3_GAIN_Max { get { return 15.000m; } }
        
        // FILTER_3_GAIN_Min
        public static decimal FILTER_3_GAIN_Min { get { return -15.000m; } }
        
        // FILTER_3_GAIN_Default
        public static decimal FILTER_3_GAIN_Default { get { return 0.000m; } }
        
        // FILTER_3_GAIN_Increment
        public static decimal FILTER_3_GAIN_Increment { get { return 0.010m; } }
        
        // FILTER_3_GAIN_Precision
        public static byte FILTER_3_GAIN_Precision { get { return 2; } }
        
        // FILTER_3_GAIN_ReadOnly
        public static bool FILTER_3_GAIN_ReadOnly { get { return false; } }
        
        // FILTER_3_GAIN_ArrayCount
        public static uint FILTER_3_GAIN_ArrayCount { get { return 0; } }
        
        // FILTER_3_GAIN_Description
        public static string FILTER_3_GAIN_Description { get { return "GAIN"; } }
        
        // FILTER_3_GAIN_ParameterNumber
        public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        
        // FILTER_3_GAIN_MaxParameterSize
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }

        // FILTER_3_GAIN_PropertyID
        public static uint FILTER_3_GAIN_PropertyID { get { return 43; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public decimal FILTER_3_GAIN
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.FILTER_3_GAIN;

            }
            set
            {
                // Input beyond ±15 is clamped to the nearer limit, so -20 becomes -15. The 0.01
                // step check then applies.
                decimal rangeValue = value;
                
                if(rangeValue > 15.000m)
                {
                    rangeValue = 15.000m;
                }

                if(rangeValue < -15.000m)
                {
                    rangeValue = -15.000m;
                }
                
                if (IsValidFILTER_3_GAIN (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.FILTER_3_GAIN = rangeValue;                        
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="filter_3_gain">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool    isValid    =   true;

            // For example, 3.25 gives 3250, a multiple of 10, and passes; 3.255 gives 3255 and is
            // rejected.
            if((Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(-15 * 1000)) || (Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(15 * 1000)))
            {
                isValid    =   false;
            } // End If
            else if((Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(.01 * 1000)) != 0 && (filter_3_gain != 15))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidFILTER_3_GAIN Method
        
        //**************************************************
        // FILTER_3_BW_Max
        public static decimal FILTER_3_BW_Max { get { return 5.000m; } }
        
        // FILTER_3_BW_Min
        public static decimal FILTER_3_BW_Min { get { return 0.050m; } }
        
        // FILTER_3_BW_Default
        public static decimal FILTER_3_BW_Default { get { return 0.330m; } }
        
        // FILTER_3_BW_Increment
        public static decimal FILTER_3_BW_Increment { get { return 0.001m; } }
        
        // FILTER_3_BW_Precision
        public static byte FILTER_3_BW_Precision { get { return 2; } }
        
        // FILTER_3_BW_ReadOnly
        public static bool FILTER_3_BW_ReadOnly { get { return false; } }
        
        // FILTER_3_BW_ArrayCount
        public static uint FILTER_3_BW_ArrayCount { get { return 0; } }
        
        // FILTER_3_BW_Description
        public static string FILTER_3_BW_Description { get { return "BW"; } }
        
        // FILTER_3_BW_ParameterNumber
        public static uint FILTER_3_BW_ParameterNumber { get { return 4; } }
        
        // FILTER_3_BW_MaxParameterSize
        public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }

        // FILTER_3_BW_PropertyID
        public static uint FILTER_3_BW_PropertyID { get { return 44; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public decimal FILTER_3_BW
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.FILTER_3_BW;

            }
            set
            {
                // Input is clamped to 0.05 to 5 before the 0.001 step check.
                decimal rangeValue = value;
                
                if(rangeValue > 5.000m)
                {
                    rangeValue = 5.000m;
                }

                if(rangeValue < 0.050m)
                {
                    rangeValue = 0.050m;
                }
                
                if (IsValidFILTER_3_BW (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.FILTER_3_BW = rangeValue;                        
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="filter_3_bw">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool    isValid    =   true;

            // Steps are thousandths, so any value whose scaled form rounds to a whole number
            // passes. 0.0505 gives 50.5, which rounds to 50, so the value is kept as 0.0505.
            if((Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(.05 * 1000)) || (Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(5 * 1000)))
            {
                isValid    =   false;
            } // End If
            else if((Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(.001 * 1000)) != 0 && (filter_3_bw != 5))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidFILTER_3_BW Method
        
        //**************************************************
        // FILTER_3_ENABLE_Max
        public static byte FILTER_3_ENABLE_Max { get { return 2; } }
        
        // FILTER_3_ENABLE_Min
        public static byte FILTER_3_ENABLE_Min { get { return 0; } }
        
        // FILTER_3_ENABLE_Default
        public static byte FILTER_3_ENABLE_Default { get { return 0; } }
        
        // FILTER_3_ENABLE_Increment
        public static byte FILTER_3_ENABLE_Increment { get { return 1; } }
        
        // FILTER_3_ENABLE_Precision
        public static byte FILTER_3_ENABLE_Precision { get { return 1; } }
        
        // FILTER_3_ENABLE_ReadOnly
        public static bool FILTER_3_ENABLE_ReadOnly { get { return false; } }
        
        // FILTER_3_ENABLE_ArrayCount
        public static uint FILTER_3_ENABLE_ArrayCount { get { return 0; } }
        
        // FILTER_3_ENABLE_Description
        public static string FILTER_3_ENABLE_Description { get { return "ENABLE"; } }
        
        // FILTER_3_ENABLE_ParameterNumber
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 5; } }
        
        // FILTER_3_ENABLE_MaxParameterSize
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }

        // FILTER_3_ENABLE_PropertyID
        public static uint FILTER_3_ENABLE_PropertyID { get { return 45; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE;

            }
            set
            {
                // Values above 2 are clamped to 2.
                byte rangeValue = value;
                
                if(rangeValue > 2)
                {
                    rangeValue = 2;
                }

                if(rangeValue < 0 )
                {
                    rangeValue = 0;
                }
                
                if (IsValidFILTER_3_ENABLE (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE = rangeValue;                        
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="filter_3_enable">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool    isValid    =   true;

            if((filter_3_enable < 0) || (filter_3_enable > 2))
            {
                isValid    =   false;
            } // End If
            else if(((filter_3_enable % 1) != 0) && (filter_3_enable != 2))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidFILTER_3_ENABLE Method
        
        //**************************************************
        // FILTER_3_ALL_Max
        public static uint FILTER_3_ALL_Max { get { return 3; } }
        
        // FILTER_3_ALL_Min
        public static uint FILTER_3_ALL_Min { get { return 0; } }
        
        // FILTER_3_ALL_Default
        public static uint FILTER_3_ALL_Default { get { return 1; } }
        
        // FILTER_3_ALL_Increment
        public static uint FILTER_3_ALL_Increment { get { return 1; } }
        
        // FILTER_3_ALL_Precision
        public static byte FILTER_3_ALL_Precision { get { return 1; } }
        
        // FILTER_3_ALL_ReadOnly
        public static bool FILTER_3_ALL_ReadOnly { get { return false; } }
        
        // FILTER_3_ALL_ArrayCount
        public static uint FILTER_3_ALL_ArrayCount { get { return 0; } }
        
        // FILTER_3_ALL_Description
        public static string FILTER_3_ALL_Description { get { return "ALL"; } }
        
        // FILTER_3_ALL_ParameterNumber
        public static uint FILTER_3_ALL_ParameterNumber { get { return 6; } }
        
        // FILTER_3_ALL_MaxParameterSize
        public static uint FILTER_3_ALL_MaxParameterSize { get { return 3; } }

        // FILTER_3_ALL_PropertyID
        public static uint FILTER_3_ALL_PropertyID { get { return 46; } }

        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public string FILTER_3_ALL
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.FILTER_3_ALL;
            }
            set
            {
                // There is no clamping or truncation. Null or strings longer than three characters
                // are ignored, and the old value stays.
                string rangeValue = value;
                
                if(IsValidFILTER_3_ALL (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.FILTER_3_ALL = rangeValue;                        
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        
        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="filter_3_all">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool    isValid    =   true;

            if(filter_3_all == null)
            {
                isValid    =   false;
            } // End If
            else if((filter_3_all.Length < 0) || (filter_3_all.Length > 3))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidFILTER_3_ALL Method
        
        //**************************************************
        // ID_Max
        public static uint ID_Max { get { return 4294967040; } }
        
        // ID_Min
        public static uint ID_Min { get { return 0; } }
        
        // ID_Default
        public static uint ID_Default { get { return 0; } }
        
        // ID_Increment
        public static uint ID_Increment { get { return 1; } }
        
        // ID_Precision
        public static byte ID_Precision { get { return 1; } }
        
        // ID_ReadOnly
        public static bool ID_ReadOnly { get { return false; } }
        
        // ID_ArrayCount
        public static uint ID_ArrayCount { get { return 0; } }
        
        // ID_Description
        public static string ID_Description { get { return ""; } }
        
        // ID_ParameterNumber
        public static uint ID_ParameterNumber { get { return 0; } }
        
        // ID_MaxParameterSize
        public static uint ID_MaxParameterSize { get { return 0; } }

        // ID_PropertyID
        public static uint ID_PropertyID { get { return 1582; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public uint ID
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.ID;

            }
            set
            {
                // IDs above 4294967040 are clamped to it.
                uint rangeValue = value;
                
                if(rangeValue > 4294967040)
                {
                    rangeValue = 4294967040;
                }

                if(rangeValue < 0 )
                {
                    rangeValue = 0;
                }
                
                if (IsValidID (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.ID = rangeValue;                        
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="id">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool    isValid    =   true;

            if((id < 0) || (id > 4294967040))
            {
                isValid    =   false;
            } // End If
            else if(((id % 1) != 0) && (id != 4294967040))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidID Method
        
        //**************************************************
        // Label_Max
        public static uint Label_Max { get { return 255; } }
        
        // Label_Min
        public static uint Label_Min { get { return 0; } }
        
        // Label_Default
        public static uint Label_Default { get { return 0; } }
        
        // Label_Increment
        public static uint Label_Increment { get { return 1; } }
        
        // Label_Precision
        public static byte Label_Precision { get { return 1; } }
        
        // Label_ReadOnly
        public static bool Label_ReadOnly { get { return false; } }
        
        // Label_ArrayCount
        public static uint Label_ArrayCount { get { return 0; } }
        
        // Label_Description
        public static string Label_Description { get { return ""; } }
        
        // Label_ParameterNumber
        public static uint Label_ParameterNumber { get { return 0; } }
        
        // Label_MaxParameterSize
        public static uint Label_MaxParameterSize { get { return 0; } }

        // Label_PropertyID
        public static uint Label_PropertyID { get { return 65538; } }
        
        /// <summary>
        /// This method returns the current value of the TIMP014MicrophoneFILTER_3 Attribute
        /// </summary>
        /// <returns>Value for the TIMP014MicrophoneFILTER_3 Attribute</returns>
        public string Label
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.Label;
            }
            set
            {
                // Null or more than 255 characters is ignored, not truncated, and the old label
                // stays.
                string rangeValue = value;
                
                if(IsValidLabel (rangeValue))
                {
                    _TIMP014MicrophoneFILTER_3.Label = rangeValue;                        
                    OnPropertyChanged("Label");
                }
            }
        }
        
        /// <summary>
        /// This method determines if the passed value is a valid value
        /// </summary>
        /// <param name="label">Value to be validated.</param>
        /// <returns>true if in range false otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            bool    isValid    =   true;

            if(label == null)
            {
                isValid    =   false;
            } // End If
            else if((label.Length < 0) || (label.Length > 255))
            {
                isValid    =   false;
            } // End Else

            return isValid;

        } // End IsValidLabel Method
        
        #endregion // Properties and Validation  
        
        #region Events
        /// <summary>
        /// This event is fired when a Property has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method fires the PropertyChanged Event if it is not null.
        /// </summary>
        /// <param name="name">Name of property to raise event on.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Handlers get no event while _SendNotification is false. Those changes are not
            // replayed later, apart from the single aggregate event from SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged( this, new PropertyChangedEventArgs(name));
            }

        } // End OnPropertyChanged
        #endregion // Events
    }
}
