#region Using Directives

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace AlmeLia
{
    #region CAUTH Class

	/// <summary>
	/// Model for the authentication payload (type 1711). Every public setter clamps or validates
	/// before storing, and each accepted change raises PropertyChanged unless SetPayloadData has
	/// suspended notifications.
	/// </summary>
	public class CAUTH : INotifyPropertyChanged
	{
        #region Variables

        //Payload data
        private SAUTH _AUTH;

        /// <summary>
        /// Cleared only by SetPayloadData while it applies a whole payload, so listeners get one
        /// "AUTH" event instead of one per field. OnPropertyChanged checks this flag before
        /// raising.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors and Destructor
        //Constructors
        public CAUTH()
        {
            //Initialization for string types
            _AUTH.AUTH_PV = string.Empty;

            //Initialization for string types
            _AUTH.AUTH_MSG = string.Empty;

            //Initialization for string types
            _AUTH.Label = string.Empty;
			
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body. The string fields are set above so they are never null, even if an override
            // skips them.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the public setters, so copied
        /// values are validated again. A null source throws when its properties are read.
        /// </summary>
        public CAUTH(CAUTH auth) : this()
        {
            SetValues(auth);
        }

        //Destructor
        ~CAUTH()
        {
        }
        #endregion

        #region Payload Properties

        //For every property, the RoomR needs to be notified.

        public decimal AUTH_PVL
        {
            get
            {
                return _AUTH.AUTH_PVL;
            }
            // Out-of-range values are clamped, not rejected: 12000 is stored as 9999.000 and -5000
            // as -999.000. A value inside the range that is not a multiple of AUTH_PVL_Increment
            // (0.01), e.g. 1.005, fails IsValidAUTH_PVL and is dropped without an event.
            set
            {
                decimal newvalue = value;
                if (newvalue > AUTH_PVL_Max)
                {
                    newvalue = AUTH_PVL_Max;
                }
                else if(newvalue < AUTH_PVL_Min)
                {
                    newvalue = AUTH_PVL_Min;
                }
                if (IsValidAUTH_PVL(newvalue))
                {
                    _AUTH.AUTH_PVL = newvalue;
                    OnPropertyChanged("AUTH_PVL");
                }
            }
        }

        public string AUTH_PV
        {
            get
            {
                return _AUTH.AUTH_PV;
            }
            // Null, or a string longer than AUTH_PV_Max (8192) characters, is ignored; the old
            // value stays and no event is raised.
            set
            {
                string newvalue = value;
                if (IsValidAUTH_PV(newvalue))
                {
                    _AUTH.AUTH_PV = newvalue;
                    OnPropertyChanged("AUTH_PV");
                }
            }
        }

        public decimal AUTH_MSGL
        {
            get
            {
                return _AUTH.AUTH_MSGL;
            }
            // Same clamp-then-validate rule as AUTH_PVL, using the AUTH_MSGL limits.
            set
            {
                decimal newvalue = value;
                if (newvalue > AUTH_MSGL_Max)
                {
                    newvalue = AUTH_MSGL_Max;
                }
                else if(newvalue < AUTH_MSGL_Min)
                {
                    newvalue = AUTH_MSGL_Min;
                }
                if (IsValidAUTH_MSGL(newvalue))
                {
                    _AUTH.AUTH_MSGL = newvalue;
                    OnPropertyChanged("AUTH_MSGL");
                }
            }
        }

        public string AUTH_MSG
        {
            get
            {
                return _AUTH.AUTH_MSG;
            }
            // Same rule as AUTH_PV, using AUTH_MSG_Max.
            set
            {
                string newvalue = value;
                if (IsValidAUTH_MSG(newvalue))
                {
                    _AUTH.AUTH_MSG = newvalue;
                    OnPropertyChanged("AUTH_MSG");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _AUTH.ID;
            }
            // Only the upper clamp can fire, since ID_Min is 0 and the type is unsigned. With
            // ID_Increment 1, every clamped value passes IsValidID.
            set
            {
                UInt32 newvalue = value;
                if (newvalue > ID_Max)
                {
                    newvalue = ID_Max;
                }
                else if(newvalue < ID_Min)
                {
                    newvalue = ID_Min;
                }
                if (IsValidID(newvalue))
                {
                    _AUTH.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _AUTH.Label;
            }
            // Null, or a string over Label_Max (255) characters, is ignored without an event.
            set
            {
                string newvalue = value;
                if (IsValidLabel(newvalue))
                {
                    _AUTH.Label = newvalue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region AUTH_PVL Properties

        public static decimal AUTH_PVL_Max
        {
            get
            {
                return 9999.000M;
            }
        }

        public static decimal AUTH_PVL_Min
        {
            get
            {
                return -999.000M;
            }
        }

        public static decimal AUTH_PVL_Default
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal AUTH_PVL_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte AUTH_PVL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool AUTH_PVL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AUTH_PVL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AUTH_PVL_Description
        {
            get
            {
                return @"Parameter Value Length";
            }
        }

        public static UInt32 AUTH_PVL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Width of the number field used by the EPA command string methods and summed by
        /// GetEPAPayloadLength. It is 0 for strings, whose length comes from the preceding length
        /// field.
        /// </summary>
        public static UInt32 AUTH_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 AUTH_PVL_PropertyID
        {
            get
            {
                return 1490;
            }
        }

        #endregion
        #region AUTH_PV Properties

        public static UInt32 AUTH_PV_Max
        {
            get
            {
                return 8192;
            }
        }

        public static UInt32 AUTH_PV_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 AUTH_PV_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 AUTH_PV_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte AUTH_PV_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool AUTH_PV_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AUTH_PV_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AUTH_PV_Description
        {
            get
            {
                return @"Parameter Value";
            }
        }

        public static UInt32 AUTH_PV_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static UInt32 AUTH_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 AUTH_PV_PropertyID
        {
            get
            {
                return 1491;
            }
        }

        #endregion
        #region AUTH_MSGL Properties

        public static decimal AUTH_MSGL_Max
        {
            get
            {
                return 9999.000M;
            }
        }

        public static decimal AUTH_MSGL_Min
        {
            get
            {
                return -999.000M;
            }
        }

        public static decimal AUTH_MSGL_Default
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal AUTH_MSGL_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte AUTH_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool AUTH_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AUTH_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AUTH_MSGL_Description
        {
            get
            {
                return @"Message Length";
            }
        }

        public static UInt32 AUTH_MSGL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 AUTH_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 AUTH_MSGL_PropertyID
        {
            get
            {
                return 1492;
            }
        }

        #endregion
        #region AUTH_MSG Properties

        public static UInt32 AUTH_MSG_Max
        {
            get
            {
                return 8192;
            }
        }

        public static UInt32 AUTH_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 AUTH_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 AUTH_MSG_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte AUTH_MSG_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool AUTH_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AUTH_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AUTH_MSG_Description
        {
            get
            {
                return @"Message";
            }
        }

        public static UInt32 AUTH_MSG_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 AUTH_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 AUTH_MSG_PropertyID
        {
            get
            {
                return 1493;
            }
        }

        #endregion
   
        #region ID Properties
        public static UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        #endregion
        #region Label Properties

        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method sets the values of the Payload or DataStrucutre in this Class or sub-Class to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so defaults pass the same validation and raise an event
            // per field when a listener is attached and notifications are on.
            AUTH_PVL = 0.000M;
            AUTH_PV = "";
            AUTH_MSGL = 0.000M;
            AUTH_MSG = "";
            ID = 0;
            Label = "";
		}

        /// <summary>
        /// This method sets the writeable values of the Payload or DataStrucutre in this Class 
        /// or sub-Class using an existing instance of this or relative Class.
        /// It *DOES NOT* copy any read only values from auth.
        /// </summary>
        /// <param name="auth">Reference to an existing instance to provide values to write to this instance.</param>
        public void SetValues(CAUTH auth)
        {
            // Each assignment goes through its setter and fires its own event; ID is copied too.
            AUTH_PVL = auth.AUTH_PVL;
            AUTH_PV = auth.AUTH_PV;
            AUTH_MSGL = auth.AUTH_MSGL;
            AUTH_MSG = auth.AUTH_MSG;
            ID = auth.ID;
            Label = auth.Label;
		}

        /// <summary>
        /// This method compares the Payload or sub-Data Strucutre in this instance to an existing instance of this or relative Class.
        /// </summary>
        /// <returns>True on equal, otherwise false.</returns>
        public override bool Equals(Object other)
        {
            // Compares stored fields directly; strings are compared by value.
            return other is CAUTH
                && _AUTH.AUTH_PVL == ((CAUTH)other)._AUTH.AUTH_PVL
                && _AUTH.AUTH_PV == ((CAUTH)other)._AUTH.AUTH_PV
                && _AUTH.AUTH_MSGL == ((CAUTH)other)._AUTH.AUTH_MSGL
                && _AUTH.AUTH_MSG == ((CAUTH)other)._AUTH.AUTH_MSG
                && _AUTH.ID == ((CAUTH)other)._AUTH.ID
                && _AUTH.Label == ((CAUTH)other)._AUTH.Label
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method determines if the values in this instance are valid.
        /// </summary>
        /// <returns>True if any property is valid, otherwise false.</returns>
        public virtual bool IsValid()
        {
            return (
                IsValidAUTH_PVL(_AUTH.AUTH_PVL)
                || IsValidAUTH_PV(_AUTH.AUTH_PV)
                || IsValidAUTH_MSGL(_AUTH.AUTH_MSGL)
                || IsValidAUTH_MSG(_AUTH.AUTH_MSG)
                || IsValidID(_AUTH.ID)
                || IsValidLabel(_AUTH.Label)
                );
		}

        /// <summary>
        /// This method gets the Payload Data of this Class in the Packet or sub-Data Structure format.
        /// </summary>
        /// <returns>True on success, otherwise false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Payload type 1711 must match the check in SetPayloadData.
            C1Packet.InitPayload(out payload, 1711, 2);

            try
            {
                C1Packet.SPayload auth_pv = C1Packet.CreateStringPayload(_AUTH.AUTH_PV, 0);
                C1Packet.SPayload auth_msg = C1Packet.CreateStringPayload(_AUTH.AUTH_MSG, 0);
                C1Packet.SPayload label = C1Packet.CreateStringPayload(_AUTH.Label, 0);

                UInt32 sizeTracker = 0;
                // Field layout, in this order: a 16-byte slot for AUTH_PVL, a nested string
                // payload for AUTH_PV, a 16-byte slot for AUTH_MSGL, a nested AUTH_MSG, a 4-byte
                // ID, then a nested Label. SetPayloadData reads the same offsets, so both methods
                // must change together.
                UInt32 newPayloadLength = sizeof(decimal) + auth_pv.Header.PayloadLength + sizeof(decimal) + auth_msg.Header.PayloadLength + sizeof(UInt32) + label.Header.PayloadLength;

                payload.Payload = new byte[newPayloadLength];

                // Only the first 4 bytes of each 16-byte slot hold a value, written as a Single
                // converted from the decimal; the rest stay zero. The offset still advances by
                // sizeof(decimal) to match the reader.
                BitConverter.GetBytes((Single)_AUTH.AUTH_PVL).CopyTo(payload.Payload, sizeTracker);
                sizeTracker += sizeof(decimal);
                C1Packet.PayloadToByteArray(auth_pv).CopyTo(payload.Payload, sizeTracker);
                sizeTracker += auth_pv.Header.PayloadLength;
                BitConverter.GetBytes((Single)_AUTH.AUTH_MSGL).CopyTo(payload.Payload, sizeTracker);
                sizeTracker += sizeof(decimal);
                C1Packet.PayloadToByteArray(auth_msg).CopyTo(payload.Payload, sizeTracker);
                sizeTracker += auth_msg.Header.PayloadLength;
                BitConverter.GetBytes(_AUTH.ID).CopyTo(payload.Payload, sizeTracker);
                sizeTracker += sizeof(UInt32);
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, sizeTracker);
                sizeTracker += label.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false, and payload may then be partly filled.
                retVal = false;
            }
            return retVal;
		}

        /// <summary>
        /// This method sets the Payload Data of this Class in the Packet or sub-Data Structure format.
        /// </summary>
        /// <returns>True on success, otherwise false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Only type 1711 is accepted; any other type returns false without touching any field.
            if (payload.Header.PayloadType == 1711)
            {
                try
                {
                    #region Get Payload Data and Set Packet Values

                    // Suppresses per-field events until every field has been applied.
                    if (!sendNotifications) _SendNotification = false;

                    UInt32 indexTracker = 0;
                    // Offsets mirror GetPayloadData: a Single is read from the start of each
                    // 16-byte slot, then the index skips the whole slot. Values go through the
                    // setters, so received data is clamped and checked against the increment like
                    // any other input.
                    AUTH_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)(indexTracker));
                    indexTracker += sizeof(decimal);
                    // ByteArrayToPayload advances indexTracker past the nested payload.
                    C1Packet.SPayload auth_pv = C1Packet.ByteArrayToPayload(payload.Payload, ref indexTracker);
                    AUTH_PV = System.Text.Encoding.UTF8.GetString(auth_pv.Payload);
                    AUTH_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)(indexTracker));
                    indexTracker += sizeof(decimal);
                    C1Packet.SPayload auth_msg = C1Packet.ByteArrayToPayload(payload.Payload, ref indexTracker);
                    AUTH_MSG = System.Text.Encoding.UTF8.GetString(auth_msg.Payload);
                    // When isCopy is true the local ID is kept, but the 4 ID bytes are still
                    // skipped so Label is read from the right offset.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (Int32)(indexTracker));
                    indexTracker += sizeof(UInt32);
                    C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref indexTracker);
                    Label = System.Text.Encoding.UTF8.GetString(label.Payload);

                    // Notifications are restored, and a single "AUTH" event stands in for all the
                    // suppressed per-field events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("AUTH");
                    }
                    #endregion
                }
                catch
                {
                    // Fields set before the failure keep their new values.
                    if (!sendNotifications) _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// This method returns a properly formatted string for the current instance of this payload in the EPA
        /// configuration file.
        /// </summary>
        /// <param name="configString">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,<ID>,". Each line then adds subblock 0, the parameter number and
            // the value; e.g. ID 5 with the default AUTH_PVL gives "0,5,0,0,0.000\r\n".
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This method returns a properly formatted string for the current instance of this payload in the EPA
        /// configuration file.
        /// </summary>
        /// <param name="configString">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it. Parameter numbers 0–3 match the
            // *_ParameterNumber values; ID and Label get no lines of their own.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, AUTH_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, AUTH_PV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, AUTH_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, AUTH_MSG);
        }

        /// <summary>
        /// This method returns a properly formatted string for the current instance of the parameter 
        /// in a group in the EPA configuration file, i.e. everything but the subblock and parameter IDs.
        /// </summary>
        /// <param name="configString">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString, unlike GetEPAConfigString, which appends.
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        /// <summary>
        /// This method returns a properly formatted string for the current instance of the parameter 
        /// for an EPA macro string.
        /// </summary>
        /// <param name="prefix">String that is added to the beginning of the returned string.</param>
        /// <param name="subBlockNumber">The subblock number.  Use two UInt32 MaxValues for a parameter group.</param>
        /// <param name="parameterNumber">The parameter number.  Use two UInt32 MaxValues for a subblock group.</param>
        /// <param name="macrostring">The return value - BY REFERENCE.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Any other subblock or parameter number leaves macrostring unchanged.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AUTH_PVL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, AUTH_PV);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AUTH_MSGL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, AUTH_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// This method returns a properly formatted string for how to get the necessary packet length 
        /// for the payload of this class.
        /// </summary>
        /// <param name="payloadLength">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums fixed field widths: 4 + 0 + 4 + 0 + 0 = 8. String fields count as 0 because
            // their length is variable.
            UInt32 length = AUTH_PVL_MaxParameterSize + AUTH_PV_MaxParameterSize + AUTH_MSGL_MaxParameterSize + AUTH_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// This method returns a properly formatted string to represent the payload of this class.
        /// </summary>
        /// <param name="payload">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload. The format is a number field then the raw string, twice. The
            // numbers written are AUTH_PVL and AUTH_MSGL as stored; SetEPACommandPayload uses them
            // as the character counts of the strings that follow.
            payload += C1Packet.ConvertNumberToString(AUTH_PVL, AUTH_PVL_MaxParameterSize, AUTH_PVL.ToString().Length);
            payload += AUTH_PV;
            payload += C1Packet.ConvertNumberToString(AUTH_MSGL, AUTH_MSGL_MaxParameterSize, AUTH_MSGL.ToString().Length);
            payload += AUTH_MSG;
        }

        /// <summary>
        /// This method takes the given payload string and parses it and assigns the values to the appropriate
        /// properties of this class.
        /// </summary>
        /// <param name="payload">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startindex = 0;
            int subPayloadsize = 0;

            // ConvertStringToNumber advances startindex past the number field. The value goes
            // through the setter, so the clamped value is what sets the substring length.
            AUTH_PVL = C1Packet.ConvertStringToNumber(payload, ref startindex, AUTH_PVL_MaxParameterSize);
            // Convert.ToInt32 rounds to the nearest integer, with ties going to even: 2.5 becomes
            // 2. Substring throws ArgumentOutOfRangeException if the count is negative or runs
            // past the end of payload. Trim removes null padding at both ends.
            subPayloadsize = Convert.ToInt32(AUTH_PVL);
            AUTH_PV = payload.Substring(startindex, subPayloadsize).Trim('\0');
            startindex += subPayloadsize;

            AUTH_MSGL = C1Packet.ConvertStringToNumber(payload, ref startindex, AUTH_MSGL_MaxParameterSize);
            subPayloadsize = Convert.ToInt32(AUTH_MSGL);
            AUTH_MSG = payload.Substring(startindex, subPayloadsize).Trim('\0');
            startindex += subPayloadsize;
        }

        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// This method determines if the auth_pvl value is within the range specified by this properties metadata.
        /// </summary>
        /// <returns>True if the value is valid, otherwise false.</returns>
        protected bool IsValidAUTH_PVL(decimal auth_pvl)
        {
            bool isValid = true;
            // Compares in thousandths as Int64: 1.005 becomes 1005, which is not a multiple of 10
            // (0.010 × 1000), so it fails. Convert.ToInt64 rounds, so digits past the third
            // decimal are rounded away before the check.
            if (Convert.ToInt64(auth_pvl * 1000) < Convert.ToInt64(AUTH_PVL_Min * 1000) || Convert.ToInt64(auth_pvl * 1000) > Convert.ToInt64(AUTH_PVL_Max * 1000))
            {
                isValid = false;
            }
            else if(Convert.ToInt64(auth_pvl * 1000) % Convert.ToInt64(AUTH_PVL_Increment * 1000) != 0)
            { 
                // The maximum is accepted even if it is off the increment grid; 9999.000 is on the
                // grid anyway.
                if(auth_pvl != AUTH_PVL_Max)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// This method determines if the auth_pv value is within the range specified by this properties metadata.
        /// </summary>
        /// <returns>True if the value is valid, otherwise false.</returns>
        protected bool IsValidAUTH_PV(string auth_pv)
        {
            bool isValid = true;
            // Length counts UTF-16 chars, not bytes. The empty string is valid since the minimum
            // is 0.
            if (auth_pv == null || auth_pv.Length < AUTH_PV_Min || auth_pv.Length > AUTH_PV_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// This method determines if the auth_msgl value is within the range specified by this properties metadata.
        /// </summary>
        /// <returns>True if the value is valid, otherwise false.</returns>
        protected bool IsValidAUTH_MSGL(decimal auth_msgl)
        {
            bool isValid = true;
            if (Convert.ToInt64(auth_msgl * 1000) < Convert.ToInt64(AUTH_MSGL_Min * 1000) || Convert.ToInt64(auth_msgl * 1000) > Convert.ToInt64(AUTH_MSGL_Max * 1000))
            {
                isValid = false;
            }
            else if(Convert.ToInt64(auth_msgl * 1000) % Convert.ToInt64(AUTH_MSGL_Increment * 1000) != 0)
            { 
                if(auth_msgl != AUTH_MSGL_Max)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// This method determines if the auth_msg value is within the range specified by this properties metadata.
        /// </summary>
        /// <returns>True if the value is valid, otherwise false.</returns>
        protected bool IsValidAUTH_MSG(string auth_msg)
        {
            bool isValid = true;
            if (auth_msg == null || auth_msg.Length < AUTH_MSG_Min || auth_msg.Length > AUTH_MSG_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// This method determines if the id value is within the range specified by this properties metadata.
        /// </summary>
        /// <returns>True if the value is valid, otherwise false.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // With a minimum of 0 and an increment of 1, this only rejects values above ID_Max.
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if(id % ID_Increment != 0)
		    { 
                if(id != ID_Max)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// This method determines if the label value is within the range specified by this properties metadata.
        /// </summary>
        /// <returns>True if the value is valid, otherwise false.</returns>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// This event is raised when a value in the payload or sub-Data Structure of this Class is changed.  
        /// This event is here to notify a RoomR that a value has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when a handler is attached and notifications are not suspended.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Subclasses

        /// <summary>
        /// Pack and CharSet affect only marshalling. The binary form here is built field by field
        /// in GetPayloadData, not from this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SAUTH
        {
            public decimal AUTH_PVL;
            public string AUTH_PV;
            public decimal AUTH_MSGL;
            public string AUTH_MSG;
            public UInt32 ID;
            public string Label;
        }

        #endregion
    }

    #endregion
}
