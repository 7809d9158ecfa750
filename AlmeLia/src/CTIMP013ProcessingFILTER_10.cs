using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
	/// Client facing class for Processing Subblock. 
	/// Use this class to easily get and set values in the table. 
	/// This class also provides support for data-binding
	/// to users interface to the device and interface changes originating
	/// from the device.
	/// </summary>
    public class CTIMP013ProcessingFILTER_10 : INotifyPropertyChanged
    {

        /// <summary>
        /// This is a value-type struct, so every setter writes to its fields in place through this
        /// field. Copying it into a local and editing the copy would not change this object.
        /// </summary>
        private STIMP013ProcessingFILTER_10 _TIMP013ProcessingFILTER_10;

        // _SendNotification is only used by the internal setters to fire property change notifications
        // and allow callers the ability to defer their labeling of this object as Dirty.
        private bool _SendNotification = true;

        /// <summary>
        /// Constructs a Processing Subblock
        /// </summary>        
        public CTIMP013ProcessingFILTER_10()
        {
            // A struct's string fields start as null. Setting them to empty first keeps the
            // getters from returning null, even if an override of the virtual SetDefaultValues
            // skips a field.
            _TIMP013ProcessingFILTER_10.FILTER_10_FCY = string.Empty;
            _TIMP013ProcessingFILTER_10.FILTER_10_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_10.FILTER_10_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_10.FILTER_10_SFT = string.Empty;
            _TIMP013ProcessingFILTER_10.FILTER_10_BW = string.Empty;
            _TIMP013ProcessingFILTER_10.RmrLabel = string.Empty;

            // This is a virtual call from the constructor. A derived override runs before the
            // derived constructor's body, so the override must not depend on fields that body
            // sets.
            SetDefaultValues();
        }


        /// <summary>
        /// overrided constructor to initialize all properties to the provided source object
		/// </summary>
        /// <param name="timp013processingfilter_10">CTIMP013ProcessingFILTER_10</param>
        public CTIMP013ProcessingFILTER_10(CTIMP013ProcessingFILTER_10 timp013processingfilter_10)
            : this()
        {
            // Set the values to match the provided source
            this.SetValues(timp013processingfilter_10);
            
        }


        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013ProcessingFILTER_10()
        {
        }




        /// <summary>
        /// Gets and sets the FILTER_10_TYPE property
        /// </summary>
        public byte FILTER_10_TYPE
        {
            get
            {
            return _TIMP013ProcessingFILTER_10.FILTER_10_TYPE;
            }
            set
            {
            byte temp = value;
            // A value above 11 is clamped to 11 rather than rejected. For example, 200 is stored
            // as 11. Every assignment raises PropertyChanged, even if the value is unchanged.
            if (temp > 11) { temp = 11; }
            if (temp < 0) { temp = 0; }
            if( IsValidFILTER_10_TYPE(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_TYPE = temp;
                OnPropertyChanged("FILTER_10_TYPE");
				}
            }
        }

        /// <summary>
        /// Gets and sets the FILTER_10_FCY property
        /// </summary>
        public string FILTER_10_FCY
        {
            get
            {
            return (string)_TIMP013ProcessingFILTER_10.FILTER_10_FCY;
            }
            set
            {
            string temp = value;
            // A null value, or one longer than 10 characters, is silently ignored. The previous
            // value stays and no notification is raised. An empty string is accepted.
            if( IsValidFILTER_10_FCY(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_FCY = temp;
                OnPropertyChanged("FILTER_10_FCY");
				}
            }
        }

        /// <summary>
        /// Gets and sets the FILTER_10_GAIN property
        /// </summary>
        public string FILTER_10_GAIN
        {
            get
            {
            return (string)_TIMP013ProcessingFILTER_10.FILTER_10_GAIN;
            }
            set
            {
            string temp = value;
            // A null value, or one longer than 7 characters, is ignored and the old value kept. An
            // empty string is accepted.
            if( IsValidFILTER_10_GAIN(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_GAIN = temp;
                OnPropertyChanged("FILTER_10_GAIN");
				}
            }
        }

        /// <summary>
        /// Gets and sets the FILTER_10_SLOPE property
        /// </summary>
        public string FILTER_10_SLOPE
        {
            get
            {
            return (string)_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE;
            }
            set
            {
            string temp = value;
            if( IsValidFILTER_10_SLOPE(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE = temp;
                OnPropertyChanged("FILTER_10_SLOPE");
				}
            }
        }

        /// <summary>
        /// Gets and sets the FILTER_10_SFT property
        /// </summary>
        public string FILTER_10_SFT
        {
            get
            {
            return (string)_TIMP013ProcessingFILTER_10.FILTER_10_SFT;
            }
            set
            {
            string temp = value;
            // A null value, or one longer than 3 characters, is ignored and the old value kept.
            if( IsValidFILTER_10_SFT(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_SFT = temp;
                OnPropertyChanged("FILTER_10_SFT");
				}
            }
        }

        /// <summary>
        /// Gets and sets the FILTER_10_BW property
        /// </summary>
        public string FILTER_10_BW
        {
            get
            {
            return (string)_TIMP013ProcessingFILTER_10.FILTER_10_BW;
            }
            set
            {
            string temp = value;
            if( IsValidFILTER_10_BW(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_BW = temp;
                OnPropertyChanged("FILTER_10_BW");
				}
            }
        }

        /// <summary>
        /// Gets and sets the FILTER_10_ENABLE property
        /// </summary>
        public byte FILTER_10_ENABLE
        {
            get
            {
            return _TIMP013ProcessingFILTER_10.FILTER_10_ENABLE;
            }
            set
            {
            byte temp = value;
            // A value above 2 is clamped, so the range 0 to 2 is always kept. For example, 9 is
            // stored as 2.
            if (temp > 2) { temp = 2; }
            if (temp < 0) { temp = 0; }
            if( IsValidFILTER_10_ENABLE(temp))
				{_TIMP013ProcessingFILTER_10.FILTER_10_ENABLE = temp;
                OnPropertyChanged("FILTER_10_ENABLE");
				}
            }
        }

        /// <summary>
        /// Gets and sets the ID property
        /// </summary>
        public uint ID
        {
            get
            {
            return _TIMP013ProcessingFILTER_10.ID;
            }
            set
            {
            uint temp = value;
            // An ID above 4294967040 is stored as 4294967040 instead of being refused.
            if (temp > 4294967040) { temp = 4294967040; }
            if (temp < 0) { temp = 0; }
            if( IsValidID(temp))
				{_TIMP013ProcessingFILTER_10.ID = temp;
                OnPropertyChanged("ID");
				}
            }
        }

        /// <summary>
        /// Gets and sets the RmrLabel property
        /// </summary>
        public string RmrLabel
        {
            get
            {
            return (string)_TIMP013ProcessingFILTER_10.RmrLabel;
            }
            set
            {
            string temp = value;
            // A null label, or one longer than 255 characters, is ignored and the old label kept.
            if( IsValidRmrLabel(temp))
				{_TIMP013ProcessingFILTER_10.RmrLabel = temp;
                OnPropertyChanged("RmrLabel");
				}
            }
        }


        /// <summary>
        /// Gets the parameter number for FILTER_10_TYPE
        /// </summary>
        public static uint FILTER_10_TYPE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_TYPE
        /// </summary>
        public static uint FILTER_10_TYPE_MaxParameterSize { get { return 3; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_TYPE
        /// </summary>
        public static uint FILTER_10_TYPE_PropertyID { get { return 183; } }

        /// <summary>
        /// Gets the parameter number for FILTER_10_FCY
        /// </summary>
        public static uint FILTER_10_FCY_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_FCY
        /// </summary>
        public static uint FILTER_10_FCY_MaxParameterSize { get { return 10; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_FCY
        /// </summary>
        public static uint FILTER_10_FCY_PropertyID { get { return 184; } }

        /// <summary>
        /// Gets the parameter number for FILTER_10_GAIN
        /// </summary>
        public static uint FILTER_10_GAIN_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_GAIN
        /// </summary>
        public static uint FILTER_10_GAIN_MaxParameterSize { get { return 7; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_GAIN
        /// </summary>
        public static uint FILTER_10_GAIN_PropertyID { get { return 185; } }

        /// <summary>
        /// Gets the parameter number for FILTER_10_SLOPE
        /// </summary>
        public static uint FILTER_10_SLOPE_ParameterNumber { get { return 4; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_SLOPE
        /// </summary>
        public static uint FILTER_10_SLOPE_MaxParameterSize { get { return 7; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_SLOPE
        /// </summary>
        public static uint FILTER_10_SLOPE_PropertyID { get { return 186; } }

        /// <summary>
        /// Gets the parameter number for FILTER_10_SFT
        /// </summary>
        public static uint FILTER_10_SFT_ParameterNumber { get { return 5; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_SFT
        /// </summary>
        public static uint FILTER_10_SFT_MaxParameterSize { get { return 3; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_SFT
        /// </summary>
        public static uint FILTER_10_SFT_PropertyID { get { return 187; } }

        /// <summary>
        /// Gets the parameter number for FILTER_10_BW
        /// </summary>
        public static uint FILTER_10_BW_ParameterNumber { get { return 6; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_BW
        /// </summary>
        public static uint FILTER_10_BW_MaxParameterSize { get { return 7; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_BW
        /// </summary>
        public static uint FILTER_10_BW_PropertyID { get { return 188; } }

        /// <summary>
        /// Gets the parameter number for FILTER_10_ENABLE
        /// </summary>
        public static uint FILTER_10_ENABLE_ParameterNumber { get { return 7; } }

        /// <summary>
        /// Gets the max parameter size for FILTER_10_ENABLE
        /// </summary>
        public static uint FILTER_10_ENABLE_MaxParameterSize { get { return 6; } }


        /// <summary>
        /// Gets the property ID used by the device for FILTER_10_ENABLE
        /// </summary>
        public static uint FILTER_10_ENABLE_PropertyID { get { return 189; } }

        /// <summary>
        /// Gets the parameter number for ID
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the max parameter size for ID
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }


        /// <summary>
        /// Gets the property ID used by the device for ID
        /// </summary>
        public static uint ID_PropertyID { get { return 1041; } }

        /// <summary>
        /// Gets the parameter number for RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the max parameter size for RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }


        /// <summary>
        /// Gets the property ID used by the device for RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }



        /// <summary>
        /// Sets all values to the defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {

			// The defaults go through the setters, so each one raises PropertyChanged for any
			// subscriber. Every default passes its validator.
			FILTER_10_TYPE = (byte)0;
			FILTER_10_FCY = @"";
			FILTER_10_GAIN = @"";
			FILTER_10_SLOPE = @"";
			FILTER_10_SFT = @"";
			FILTER_10_BW = @"";
			FILTER_10_ENABLE = (byte)0;
			ID = 0;
			RmrLabel = @"";
        }


        /// <summary>
        /// Sets a group of values, only if they are valid
        /// </summary>
        /// <param name="timp013processingfilter_10">CTIMP013ProcessingFILTER_10</param>
        public void SetValues(CTIMP013ProcessingFILTER_10 timp013processingfilter_10)
        {

			// The values are copied through the setters, so each copy raises PropertyChanged. A
			// null source throws NullReferenceException at the first read.
			FILTER_10_TYPE = timp013processingfilter_10.FILTER_10_TYPE;
			FILTER_10_FCY = timp013processingfilter_10.FILTER_10_FCY;
			FILTER_10_GAIN = timp013processingfilter_10.FILTER_10_GAIN;
			FILTER_10_SLOPE = timp013processingfilter_10.FILTER_10_SLOPE;
			FILTER_10_SFT = timp013processingfilter_10.FILTER_10_SFT;
			FILTER_10_BW = timp013processingfilter_10.FILTER_10_BW;
			FILTER_10_ENABLE = timp013processingfilter_10.FILTER_10_ENABLE;
			ID = timp013processingfilter_10.ID;
			RmrLabel = timp013processingfilter_10.RmrLabel;
        }
        
        /// <summary>
        /// Checks for equality
        /// </summary>
        /// <param name="other">Object</param>
        /// <returns></returns>
        public override bool Equals(Object other)
        {
            // A null argument, or one of another type, fails the "is" test and yields false. The
            // string fields are compared by ordinal value, not by reference.
            if (other is CTIMP013ProcessingFILTER_10) {

                if(
					this._TIMP013ProcessingFILTER_10.FILTER_10_TYPE != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_TYPE ||
					this._TIMP013ProcessingFILTER_10.FILTER_10_FCY != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_FCY ||
					this._TIMP013ProcessingFILTER_10.FILTER_10_GAIN != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_GAIN ||
					this._TIMP013ProcessingFILTER_10.FILTER_10_SLOPE != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_SLOPE ||
					this._TIMP013ProcessingFILTER_10.FILTER_10_SFT != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_SFT ||
					this._TIMP013ProcessingFILTER_10.FILTER_10_BW != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_BW ||
					this._TIMP013ProcessingFILTER_10.FILTER_10_ENABLE != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_ENABLE ||
					this._TIMP013ProcessingFILTER_10.ID != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.ID ||
					this._TIMP013ProcessingFILTER_10.RmrLabel != ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.RmrLabel
					)
					return false;

                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the properties in the class are valid.
        /// </summary>
        /// <returns>True if any of the properties is valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            // This combines the checks with ||, so a single valid field makes the whole object
            // report valid.
            return IsValidFILTER_10_TYPE(_TIMP013ProcessingFILTER_10.FILTER_10_TYPE) ||
					IsValidFILTER_10_FCY(_TIMP013ProcessingFILTER_10.FILTER_10_FCY) ||
					IsValidFILTER_10_GAIN(_TIMP013ProcessingFILTER_10.FILTER_10_GAIN) ||
					IsValidFILTER_10_SLOPE(_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE) ||
					IsValidFILTER_10_SFT(_TIMP013ProcessingFILTER_10.FILTER_10_SFT) ||
					IsValidFILTER_10_BW(_TIMP013ProcessingFILTER_10.FILTER_10_BW) ||
					IsValidFILTER_10_ENABLE(_TIMP013ProcessingFILTER_10.FILTER_10_ENABLE) ||
					IsValidID(_TIMP013ProcessingFILTER_10.ID) ||
					IsValidRmrLabel(_TIMP013ProcessingFILTER_10.RmrLabel);
        }

        /// <summary>
        /// Gets the configuration string
        /// </summary>
        /// <param name="configString">Output refrence parameter for the string</param>
        /// <summary>
        /// Layout: TYPE (1 byte), FCY, GAIN, SLOPE, SFT and BW as nested string payloads, ENABLE
        /// (1 byte), ID (4 bytes), then the label as a nested string payload. SetPayloadData reads
        /// the same order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.TIMP013ProcessingFILTER_10, 2);
            try
            {
                C1Packet.SPayload[] strings = new C1Packet.SPayload[]
                {
                    C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_10.FILTER_10_FCY, 0),
                    C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_10.FILTER_10_GAIN, 0),
                    C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE, 0),
                    C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_10.FILTER_10_SFT, 0),
                    C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_10.FILTER_10_BW, 0)
                };
                C1Packet.SPayload label = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_10.RmrLabel, 0);
                uint length = 1 + 1 + sizeof(uint) + label.Header.PayloadLength;
                foreach (C1Packet.SPayload s in strings)
                {
                    length += s.Header.PayloadLength;
                }
                payload.Payload = new byte[length];
                uint index = 0;
                payload.Payload[index++] = _TIMP013ProcessingFILTER_10.FILTER_10_TYPE;
                foreach (C1Packet.SPayload s in strings)
                {
                    C1Packet.PayloadToByteArray(s).CopyTo(payload.Payload, index);
                    index += s.Header.PayloadLength;
                }
                payload.Payload[index++] = _TIMP013ProcessingFILTER_10.FILTER_10_ENABLE;
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_10.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.TIMP013ProcessingFILTER_10)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    FILTER_10_TYPE = payload.Payload[index++];
                    FILTER_10_FCY = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
                    FILTER_10_GAIN = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
                    FILTER_10_SLOPE = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
                    FILTER_10_SFT = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
                    FILTER_10_BW = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
                    FILTER_10_ENABLE = payload.Payload[index++];
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += sizeof(uint);
                    RmrLabel = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingFILTER_10");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the prefix "13,ID,". With ID 5 and type 3, the first line becomes
            // "13,5,13,1,3\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)13, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This appends to configString and never clears it, so the caller decides what comes
        /// before. Only parameters 1 to 7 are written, each on its own CRLF line. ID and RmrLabel
        /// are not emitted.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_TYPE_ParameterNumber, FILTER_10_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_FCY_ParameterNumber, FILTER_10_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_GAIN_ParameterNumber, FILTER_10_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_SLOPE_ParameterNumber, FILTER_10_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_SFT_ParameterNumber, FILTER_10_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_BW_ParameterNumber, FILTER_10_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, FILTER_10_ENABLE_ParameterNumber, FILTER_10_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this overwrites configString and has no trailing comma.
            // For example, ID 5 gives "13,5".
            configString = string.Format("{0},{1}", (ushort)13, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,ref string macrostring)
        {
            string parameterString = string.Format("{0},{1},{2},", prefix , subBlockNumber , parameterNumber );
            // macrostring is assigned only when subBlockNumber is 13 and parameterNumber is 1 to
            // 7. For any other pair, the caller's string is left as it was. The result has the
            // form "prefix,value".
            if(subBlockNumber == 13)
            {
                switch(parameterNumber)
                {
                    case 1:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_TYPE);
                    break;
                    case 2:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_FCY);
                    break;
                    case 3:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_GAIN);
                    break;
                    case 4:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_SLOPE);
                    break;
                    case 5:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_SFT);
                    break;
                    case 6:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_BW);
                    break;
                    case 7:
                          macrostring = string.Format("{0},{1}", prefix ,FILTER_10_ENABLE);
                    break;
                }
            }
        }

        /// <summary>
        /// Gets the payload length for the command
        /// </summary>
        /// <param name="payloadLength">Output reference to the payload length string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds nothing and RmrLabel is not
            // counted. The string widths here must stay equal to the fixed Substring widths in
            // SetEPACommandPayload.
            uint length = FILTER_10_TYPE_MaxParameterSize + FILTER_10_FCY_MaxParameterSize + FILTER_10_GAIN_MaxParameterSize + FILTER_10_SLOPE_MaxParameterSize + FILTER_10_SFT_MaxParameterSize + FILTER_10_BW_MaxParameterSize + FILTER_10_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Gets the IXDEZO command payload
        /// </summary>
        /// <param name="payload">Output reference to the payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order here must match the read order in SetEPACommandPayload: type,
            // FCY, GAIN, SLOPE, SFT, BW, ENABLE. The numeric fields are passed their
            // MaxParameterSize as the width. The string fields are padded with NUL characters to theirs.
            payload += C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);
            payload += FILTER_10_FCY.PadRight(10, '\0');
            payload += FILTER_10_GAIN.PadRight(7, '\0');
            payload += FILTER_10_SLOPE.PadRight(7, '\0');
            payload += FILTER_10_SFT.PadRight(3, '\0');
            payload += FILTER_10_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Sets the command payload
        /// </summary>
        /// <param name="payload">Input payload to set</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // C1Packet.ConvertStringToNumber moves index forward through its ref argument. The
            // string fields after it move index by hand with the same widths as their
            // MaxParameterSize values (10, 7, 7, 3, 7). If the payload is too short, Substring
            // throws ArgumentOutOfRangeException, and the fields already set keep their new
            // values.
            int index = 0;
            // Convert.ToByte throws OverflowException for a number above 255. Numbers from 12 to
            // 255 pass here and are then clamped to 11 by the setter.
            FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_10_TYPE_MaxParameterSize));
            // Trim('\0') removes NUL padding from both ends, so a field of all NULs becomes an
            // empty string. Because the width equals the validator's maximum length, the setter
            // never rejects the result.
            FILTER_10_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            FILTER_10_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_10_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_10_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            FILTER_10_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_10_ENABLE_MaxParameterSize));
        }

        #region Validation Functions




        protected bool IsValidFILTER_10_TYPE( byte filter_10_type)
        {
            bool retVal = true;

            if(filter_10_type < 0 || filter_10_type > 11)
            {
                retVal = false;
            }
            else if(filter_10_type % 1 != 0 && filter_10_type != 11)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidFILTER_10_FCY( string filter_10_fcy)
        {
            bool retVal = true;

            // A null value is invalid, and an empty string is valid. The upper bound of 10 is the
            // same width used for FCY in the payload.
            if((filter_10_fcy == null) || (filter_10_fcy.Length < 0 || filter_10_fcy.Length > 10))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidFILTER_10_GAIN( string filter_10_gain)
        {
            bool retVal = true;

            if((filter_10_gain == null) || (filter_10_gain.Length < 0 || filter_10_gain.Length > 7))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidFILTER_10_SLOPE( string filter_10_slope)
        {
            bool retVal = true;

            if((filter_10_slope == null) || (filter_10_slope.Length < 0 || filter_10_slope.Length > 7))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidFILTER_10_SFT( string filter_10_sft)
        {
            bool retVal = true;

            if((filter_10_sft == null) || (filter_10_sft.Length < 0 || filter_10_sft.Length > 3))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidFILTER_10_BW( string filter_10_bw)
        {
            bool retVal = true;

            if((filter_10_bw == null) || (filter_10_bw.Length < 0 || filter_10_bw.Length > 7))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidFILTER_10_ENABLE( byte filter_10_enable)
        {
            bool retVal = true;

            if(filter_10_enable < 0 || filter_10_enable > 2)
            {
                retVal = false;
            }
            else if(filter_10_enable % 1 != 0 && filter_10_enable != 2)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidID( uint id)
        {
            bool retVal = true;

            if(id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if(id % 1 != 0 && id != 4294967040)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidRmrLabel( string rmrlabel)
        {
            bool retVal = true;

            // The label is never part of a payload, so its 255-character limit is the only
            // constraint on it.
            if((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion

        /// <summary>
        /// Declare the event for notification of property changes
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify property changes
        /// </summary>
        /// <param name="name">String</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers or when _SendNotification is false.
            // The setters still store the value in both cases.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name) );
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]private struct STIMP013ProcessingFILTER_10 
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
    }
}
