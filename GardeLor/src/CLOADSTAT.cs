using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// Class CLOADSTAT
    /// </summary>
    public class CLOADSTAT : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure SLOADSTAT represents the loadstat data
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SLOADSTAT
        {
            public decimal LOADSTAT_BXN;
            public decimal LOADSTAT_FT;
            public decimal LOADSTAT_MSGL;
            public string LOADSTAT_MSG;
            public UInt32 ID;
        }

        /// <summary>
        /// Constructor for the structure CLOADSTAT
        /// </summary>
        public CLOADSTAT()
        {
            // The struct starts with a null message. Setting it here keeps the field non-null
            // before SetDefaultValues runs its setters.
            _LOADSTAT.LOADSTAT_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for the structure CLOADSTAT
        /// </summary>
        /// <param name="loadstat">The loadstat object to copy from</param>
        public CLOADSTAT(CLOADSTAT loadstat)
            : this()
        {
            // Copying goes through the setters, so the source values are clamped and validated
            // again on the way in.
            SetValues(loadstat);
        }

        /// <summary>
        /// Destructor for the structure CLOADSTAT
        /// </summary>
        ~CLOADSTAT()
        {
        }

        /// <summary>
        /// Gets or sets the LOADSTAT_BXN
        /// </summary>
        public decimal LOADSTAT_BXN
        {
            get
            {
                return _LOADSTAT.LOADSTAT_BXN;
            }
            set
            {
                decimal v = value;

                // Clamping runs before validation, so an out-of-range value is pinned to the
                // nearest bound rather than rejected; 12000 becomes 9999.00.
                if (v > LOADSTAT_BXN_Max)
                {
                    v = LOADSTAT_BXN_Max;
                }
                if (v < LOADSTAT_BXN_Min)
                {
                    v = LOADSTAT_BXN_Min;
                }
                // A value in range but off the 0.01 step fails here. The old value stays and no
                // notification is raised.
                if (IsValidLOADSTAT_BXN(v))
                {
                    _LOADSTAT.LOADSTAT_BXN = v;
                    OnPropertyChanged("LOADSTAT_BXN");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LOADSTAT_FT
        /// </summary>
        public decimal LOADSTAT_FT
        {
            get
            {
                return _LOADSTAT.LOADSTAT_FT;
            }
            set
            {
                decimal v = value;

                if (v > LOADSTAT_FT_Max)
                {
                    v = LOADSTAT_FT_Max;
                }
                if (v < LOADSTAT_FT_Min)
                {
                    v = LOADSTAT_FT_Min;
                }
                // Off-step values such as 1.005 are ignored here, with the old value kept.
                if (IsValidLOADSTAT_FT(v))
                {
                    _LOADSTAT.LOADSTAT_FT = v;
                    OnPropertyChanged("LOADSTAT_FT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LOADSTAT_MSGL
        /// </summary>
        public decimal LOADSTAT_MSGL
        {
            get
            {
                return _LOADSTAT.LOADSTAT_MSGL;
            }
            set
            {
                decimal v = value;

                if (v > LOADSTAT_MSGL_Max)
                {
                    v = LOADSTAT_MSGL_Max;
                }
                if (v < LOADSTAT_MSGL_Min)
                {
                    v = LOADSTAT_MSGL_Min;
                }
                // Off-step values such as 1.005 are ignored here, with the old value kept.
                if (IsValidLOADSTAT_MSGL(v))
                {
                    _LOADSTAT.LOADSTAT_MSGL = v;
                    OnPropertyChanged("LOADSTAT_MSGL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LOADSTAT_MSG
        /// </summary>
        public string LOADSTAT_MSG
        {
            get
            {
                return _LOADSTAT.LOADSTAT_MSG;
            }
            set
            {
                string v = value;

                // Text is not clamped. A null or over-long message is ignored and the old text
                // kept.
                if (IsValidLOADSTAT_MSG(v))
                {
                    _LOADSTAT.LOADSTAT_MSG = v;
                    OnPropertyChanged("LOADSTAT_MSG");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _LOADSTAT.ID;
            }
            set
            {
                UInt32 v = value;

                // Only the top bound can clamp an unsigned value; 0xFFFFFFFF becomes 0xFFFFFF00.
                if (v > ID_Max)
                {
                    v = ID_Max;
                }
                if (v < ID_Min)
                {
                    v = ID_Min;
                }
                if (IsValidID(v))
                {
                    _LOADSTAT.ID = v;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets to LOADSTAT_BXN_Max
        /// </summary>
        public static decimal LOADSTAT_BXN_Max
        {
            get
            {
                return 9999.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_Min
        /// </summary>
        public static decimal LOADSTAT_BXN_Min
        {
            get
            {
                return -999.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_Default
        /// </summary>
        public static decimal LOADSTAT_BXN_Default
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_Increment
        /// </summary>
        public static decimal LOADSTAT_BXN_Increment
        {
            get
            {
                return 0.01M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_Precision
        /// </summary>
        public static byte LOADSTAT_BXN_Precision
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_ReadOnly
        /// </summary>
        public static bool LOADSTAT_BXN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_ArrayCount
        /// </summary>
        public static uint LOADSTAT_BXN_ArrayCount
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_Description
        /// </summary>
        public static string LOADSTAT_BXN_Description
        {
            get
            {
                return @"Box Number";
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_ParameterNumber
        /// </summary>
        public static UInt32 LOADSTAT_BXN_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_MaxParameterSize
        /// </summary>
        public static UInt32 LOADSTAT_BXN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_BXN_PropertyID
        /// </summary>
        public static UInt32 LOADSTAT_BXN_PropertyID
        {
            get
            {
                return 185;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_Max
        /// </summary>
        public static decimal LOADSTAT_FT_Max
        {
            get
            {
                return 99.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_Min
        /// </summary>
        public static decimal LOADSTAT_FT_Min
        {
            get
            {
                return -9.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_Default
        /// </summary>
        public static decimal LOADSTAT_FT_Default
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_Increment
        /// </summary>
        public static decimal LOADSTAT_FT_Increment
        {
            get
            {
                return 0.01M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_Precision
        /// </summary>
        public static byte LOADSTAT_FT_Precision
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_FT_ReadOnly
        /// </summary>
        public static bool LOADSTAT_FT_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_ArrayCount
        /// </summary>
        public static uint LOADSTAT_FT_ArrayCount
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_FT_Description
        /// </summary>
        public static string LOADSTAT_FT_Description
        {
            get
            {
                return @"File Type";
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_ParameterNumber
        /// </summary>
        public static UInt32 LOADSTAT_FT_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_MaxParameterSize
        /// </summary>
        public static UInt32 LOADSTAT_FT_MaxParameterSize
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_FT_PropertyID
        /// </summary>
        public static UInt32 LOADSTAT_FT_PropertyID
        {
            get
            {
                return 186;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_Max
        /// </summary>
        public static decimal LOADSTAT_MSGL_Max
        {
            get
            {
                return 9999.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_Min
        /// </summary>
        public static decimal LOADSTAT_MSGL_Min
        {
            get
            {
                return -999.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_Default
        /// </summary>
        public static decimal LOADSTAT_MSGL_Default
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_Increment
        /// </summary>
        public static decimal LOADSTAT_MSGL_Increment
        {
            get
            {
                return 0.01M;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_Precision
        /// </summary>
        public static byte LOADSTAT_MSGL_Precision
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_ReadOnly
        /// </summary>
        public static bool LOADSTAT_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_ArrayCount
        /// </summary>
        public static uint LOADSTAT_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_Description
        /// </summary>
        public static string LOADSTAT_MSGL_Description
        {
            get
            {
                return @"Message Length";
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_ParameterNumber
        /// </summary>
        public static UInt32 LOADSTAT_MSGL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_MaxParameterSize
        /// </summary>
        public static UInt32 LOADSTAT_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSGL_PropertyID
        /// </summary>
        public static UInt32 LOADSTAT_MSGL_PropertyID
        {
            get
            {
                return 187;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_Max
        /// </summary>
        public static uint LOADSTAT_MSG_Max
        {
            get
            {
                return 8192;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_Min
        /// </summary>
        public static uint LOADSTAT_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_Default
        /// </summary>
        public static uint LOADSTAT_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_Increment
        /// </summary>
        public static uint LOADSTAT_MSG_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_Precision
        /// </summary>
        public static byte LOADSTAT_MSG_Precision
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_ReadOnly
        /// </summary>
        public static bool LOADSTAT_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_ArrayCount
        /// </summary>
        public static uint LOADSTAT_MSG_ArrayCount
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_Description
        /// </summary>
        public static string LOADSTAT_MSG_Description
        {
            get
            {
                return @"Message";
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_ParameterNumber
        /// </summary>
        public static UInt32 LOADSTAT_MSG_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_MaxParameterSize
        /// </summary>
        public static UInt32 LOADSTAT_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to LOADSTAT_MSG_PropertyID
        /// </summary>
        public static UInt32 LOADSTAT_MSG_PropertyID
        {
            get
            {
                return 188;
            }
        }
        /// <summary>
        /// Gets to ID_Max
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 0xFFFFFF00;
            }
        }

        /// <summary>
        /// Gets to ID_Min
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to ID_Default
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to ID_Increment
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets to ID_Precision
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets to ID_ReadOnly
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets to ID_ArrayCount
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets to ID_Description
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return @"";
            }
        }

        /// <summary>
        /// Gets to ID_ParameterNumber
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to ID_MaxParameterSize
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets to ID_PropertyID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }
        }


        /// <summary>
        /// Sets the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These are assigned through the setters, so each field raises a change notification
            // to any current subscriber.
            LOADSTAT_BXN = 0.00M;
            LOADSTAT_FT = 0.00M;
            LOADSTAT_MSGL = 0.00M;
            LOADSTAT_MSG = @"";
            ID = 0;
        }

        /// <summary>
        /// Sets the values from loadstat
        /// </summary>
        /// <param name="loadstat">The loadstat to set the values from</param>
        public void SetValues(CLOADSTAT loadstat)
        {
            LOADSTAT_BXN = loadstat.LOADSTAT_BXN;
            LOADSTAT_FT = loadstat.LOADSTAT_FT;
            LOADSTAT_MSGL = loadstat.LOADSTAT_MSGL;
            LOADSTAT_MSG = loadstat.LOADSTAT_MSG;
            ID = loadstat.ID;
        }

        /// <summary>
        /// The equal function
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>Returns true if objects are equal</returns>
        public override bool Equals(object other)
        {
            // Decimals compare by value, so 1.0 and 1.00 are equal. The message compares
            // ordinally, by exact character codes with no case or culture folding.
            return (other is CLOADSTAT)
                && _LOADSTAT.LOADSTAT_BXN == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_BXN
                && _LOADSTAT.LOADSTAT_FT == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_FT
                && _LOADSTAT.LOADSTAT_MSGL == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_MSGL
                && StringComparer.Ordinal.Compare(_LOADSTAT.LOADSTAT_MSG, ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_MSG) == 0
                && _LOADSTAT.ID == ((CLOADSTAT)other)._LOADSTAT.ID
                ;
            
        }

        /// <summary>
        /// The GetHashCode function
        /// </summary>
        /// <returns>Returns the hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks to see if the parameters are valid
        /// </summary>
        /// <returns>Returns true if any of the parameters is valid, otherwise returns false</returns>
        public virtual bool IsValid()
        {
            return (IsValidLOADSTAT_BXN(_LOADSTAT.LOADSTAT_BXN)
                || IsValidLOADSTAT_FT(_LOADSTAT.LOADSTAT_FT)
                || IsValidLOADSTAT_MSGL(_LOADSTAT.LOADSTAT_MSGL)
                || IsValidLOADSTAT_MSG(_LOADSTAT.LOADSTAT_MSG)
                || IsValidID(_LOADSTAT.ID)
                );
        }

        /// <summary>
        /// Gets the payload data
        /// </summary>
        /// <param name="payload">The payload to fill</param>
        /// <returns>Returns true if no error occured, otherwise returns false</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Type 65 is the value SetPayloadData requires before it reads anything.
            C1Packet.InitPayload(out payload, 65, 3);
            try
            {
                // This is built first because its length decides the buffer size below.
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(LOADSTAT_MSG, 0);
                uint index = 0;

                // Each of the three numbers takes a 16-byte slot: 4 float bytes, then 12 that stay
                // zero from the array allocation. The message payload follows, then 4 bytes of ID.
                // With a message payload length of 10 this gives 3 * 16 + 10 + 4 = 62 bytes.
                uint tempPayloadSize = 3 * (4 + 12) + tempPayload.Header.PayloadLength + 4;
                payload.Payload = new byte[tempPayloadSize];
                // Numbers travel as 4-byte floats in the platform byte order at offsets 0, 16 and
                // 32. SetPayloadData reads them back at the same offsets, so the layout here and
                // there must change together.
                BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_BXN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_FT).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_LOADSTAT.LOADSTAT_MSGL).CopyTo(payload.Payload, index);
                index += 16;
                // The message goes in as a nested payload so the reader can find where it ends.
                // The ID therefore starts at 48 plus the nested payload length.
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
                index += tempPayload.Header.PayloadLength;
                BitConverter.GetBytes(_LOADSTAT.ID).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while packing becomes a false return rather than propagating.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sets the payload data
        /// </summary>
        /// <param name="payload">The payload to get the values from</param>
        /// <param name="isCopy">Sets to true to keep the current ID</param>
        /// <param name="sendNotifications">Sets to true to send notifications</param>
        /// <returns>Returns true if no error occured, otherwise returns false</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Any other payload type returns false with nothing changed.
            if (payload.Header.PayloadType == 65)
            {
                try
                {
                    // Suppression covers every setter call below. One combined "LOADSTAT"
                    // notification is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // Values pass through the property setters. Out-of-range numbers are clamped,
                    // and off-step ones are dropped, keeping the previous value. A NaN or infinite
                    // float throws when cast to decimal and ends in the catch.
                    LOADSTAT_BXN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    LOADSTAT_FT = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    LOADSTAT_MSGL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    // This advances index past the nested message payload, which is how the offset
                    // of the ID is found.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Message bytes are decoded as UTF-8.
                    LOADSTAT_MSG = Encoding.UTF8.GetString(tempPayload.Payload);
                    // With isCopy the current ID is kept, but index still moves past the 4 ID
                    // bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("LOADSTAT");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Fields are assigned one at a time, so a failure part way leaves the ones
                    // already read changed.
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Converts the parameters to a config string
        /// </summary>
        /// <param name="configString">The string that is added to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every config line starts with block 0 and the current ID; ID 5 gives the prefix
            // "0,5,".
            string configBeginning = String.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Converts the paramters to a config string
        /// </summary>
        /// <param name="configBeginning">The start of the config string</param>
        /// <param name="configString">The string that is added to</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines carry the parameter numbers 0 to 3 from the *_ParameterNumber properties. With
            // prefix "0,5," and box number 12 the first line is "0,5,0,0,12" followed by CR LF.
            // The ID gets no line of its own.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, LOADSTAT_BXN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, LOADSTAT_FT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, LOADSTAT_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, LOADSTAT_MSG);
        }

        /// <summary>
        /// Gets the config string for the ID
        /// </summary>
        /// <param name="configString">The config string that is set</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces the string, unlike GetEPAConfigString which appends.
            configString = String.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// Gets the macrostring for the parameter
        /// </summary>
        /// <param name="prefix">Macrostring prefix</param>
        /// <param name="subBlockNumber">Device number</param>
        /// <param name="parameterNumber">Parameter number</param>
        /// <param name="macrostring">Macrostring</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string modifiedPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 0 with parameter numbers 0 to 3 sets macrostring. Any other
            // combination leaves it as passed in.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_BXN);
                        break;
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_FT);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LOADSTAT_MSGL);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, LOADSTAT_MSG);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the payload length for the command
        /// </summary>
        /// <param name="payloadLength">The payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the fixed widths: 4 + 2 + 4 + 0 + 0 gives "10". The message and the ID add
            // nothing because their sizes are 0.
            uint maxPayloadLength = LOADSTAT_BXN_MaxParameterSize
                + LOADSTAT_FT_MaxParameterSize
                + LOADSTAT_MSGL_MaxParameterSize
                + LOADSTAT_MSG_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayloadLength);
        }

        /// <summary>
        /// Gets the command payload
        /// </summary>
        /// <param name="payload">The command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numbers are written in a fixed order with the widths from the *_MaxParameterSize
            // properties. SetEPACommandPayload reads them back in the same order.
            payload += C1Packet.ConvertNumberToString(LOADSTAT_BXN, LOADSTAT_BXN_MaxParameterSize, LOADSTAT_BXN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LOADSTAT_FT, LOADSTAT_FT_MaxParameterSize, LOADSTAT_FT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LOADSTAT_MSGL, LOADSTAT_MSGL_MaxParameterSize, LOADSTAT_MSGL.ToString().Length);
            // The message is appended raw with no length, so it must stay last for the reader to
            // take the remainder.
            payload += LOADSTAT_MSG;
        }

        /// <summary>
        /// Sets the devices from the EPA payload
        /// </summary>
        /// <param name="payload">The command payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            LOADSTAT_BXN = C1Packet.ConvertStringToNumber(payload, ref index, LOADSTAT_BXN_MaxParameterSize);
            LOADSTAT_FT = C1Packet.ConvertStringToNumber(payload, ref index, LOADSTAT_FT_MaxParameterSize);
            LOADSTAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, LOADSTAT_MSGL_MaxParameterSize);
            // Everything after the three numbers is the message. NUL characters are trimmed from
            // both ends.
            LOADSTAT_MSG = payload.Substring(index).Trim('\0');
        }

        /// <summary>
        /// IsValidLOADSTAT_BXN checks to see if loadstat_bxn is valid
        /// </summary>
        /// <param name="loadstat_bxn">The value that is checked</param>
        /// <returns>Returns true if loadstat_bxn is valid, otherwise returns false</returns>
        protected bool IsValidLOADSTAT_BXN(decimal loadstat_bxn)
        {
            bool isValid = true;

            // Values are scaled by 1000 and rounded to whole numbers, then must be multiples of
            // 10, the 0.01 step. Example: 12.34 gives 12340 and passes; 12.345 gives 12345 and
            // fails. The maximum passes even when off step. These bounds repeat LOADSTAT_BXN_Min
            // and LOADSTAT_BXN_Max as literals and must be kept in step with them.
            if (Convert.ToInt64(loadstat_bxn * 1000) < Convert.ToInt64(-999.00M * 1000)
                || Convert.ToInt64(loadstat_bxn * 1000) > Convert.ToInt64(9999.00M * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(loadstat_bxn * 1000) % Convert.ToInt64(0.01M * 1000) != 0
                    && loadstat_bxn != LOADSTAT_BXN_Max)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// IsValidLOADSTAT_FT checks to see if loadstat_ft is valid
        /// </summary>
        /// <param name="loadstat_ft">The value that is checked</param>
        /// <returns>Returns true if loadstat_ft is valid, otherwise returns false</returns>
        protected bool IsValidLOADSTAT_FT(decimal loadstat_ft)
        {
            bool isValid = true;

            // This is the same 0.01 step rule as the box number, with bounds -9 and 99 written as
            // literals. They must match LOADSTAT_FT_Min and LOADSTAT_FT_Max.
            if (Convert.ToInt64(loadstat_ft * 1000) < Convert.ToInt64(-9.00M * 1000)
                || Convert.ToInt64(loadstat_ft * 1000) > Convert.ToInt64(99.00M * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(loadstat_ft * 1000) % Convert.ToInt64(0.01M * 1000) != 0
                    && loadstat_ft != LOADSTAT_FT_Max)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// IsValidLOADSTAT_MSGL checks to see if loadstat_msgl is valid
        /// </summary>
        /// <param name="loadstat_msgl">The value that is checked</param>
        /// <returns>Returns true if loadstat_msgl is valid, otherwise returns false</returns>
        protected bool IsValidLOADSTAT_MSGL(decimal loadstat_msgl)
        {
            bool isValid = true;

            // This is the same 0.01 step rule as the box number, with bounds -999 and 9999 written
            // as literals. They must match LOADSTAT_MSGL_Min and LOADSTAT_MSGL_Max.
            if (Convert.ToInt64(loadstat_msgl * 1000) < Convert.ToInt64(-999.00M * 1000)
                || Convert.ToInt64(loadstat_msgl * 1000) > Convert.ToInt64(9999.00M * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(loadstat_msgl * 1000) % Convert.ToInt64(0.01M * 1000) != 0
                    && loadstat_msgl != LOADSTAT_MSGL_Max)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// IsValidLOADSTAT_MSG checks to see if loadstat_msg is valid
        /// </summary>
        /// <param name="loadstat_msg">The value that is checked</param>
        /// <returns>Returns true if loadstat_msg is valid, otherwise returns false</returns>
        protected bool IsValidLOADSTAT_MSG(string loadstat_msg)
        {
            bool isValid = true;

            // Null or more than 8192 characters is rejected, and an empty string passes. The limit
            // repeats LOADSTAT_MSG_Max as a literal.
            if (loadstat_msg == null
                || loadstat_msg.Length < 0
                || loadstat_msg.Length > 8192
                    )
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// IsValidID checks to see if id is valid
        /// </summary>
        /// <param name="id">The value that is checked</param>
        /// <returns>Returns true if id is valid, otherwise returns false</returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // The upper bound repeats ID_Max as a literal and must be kept in step with it.
            if (id < 0
                || id > 0xFFFFFF00
                    )
            {
                isValid = false;
            }
            else if (id % 1 != 0
                    && id != ID_Max)
            {
                isValid = false;
            }
        
            return isValid;
        }


        /*
         * Notification variables and functions
         */

        /// <summary>
        /// When a property changes on the structure this event is raised
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// OnPropertyChanged sends property change notifications
        /// </summary>
        /// <param name="name">Name of the property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, every change notification is dropped.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// _LOADSTAT structure
        /// </summary>
        private SLOADSTAT _LOADSTAT;
        /// <summary>
        /// Variable to tell if notifications should be sent
        /// </summary>
        private bool _SendNotification = true;
    }
}
