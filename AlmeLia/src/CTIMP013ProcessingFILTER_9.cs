using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Class containing data and methods for parameter block CTIMP013ProcessingFILTER_9
    /// </summary>
    public class CTIMP013ProcessingFILTER_9 : INotifyPropertyChanged
    {
        /// <summary>
        /// Constructor to create a CTIMP013ProcessingFILTER_9 object with default values for parameters.
        /// </summary>
        public CTIMP013ProcessingFILTER_9()
        {
            // The strings are set to empty before the virtual SetDefaultValues runs, so they are
            // not null even if an override does not assign them.
            _TIMP013ProcessingFILTER_9.FILTER_9_ALL = string.Empty; _TIMP013ProcessingFILTER_9.Label = string.Empty; SetDefaultValues();
        }

        /// <summary>
        /// Constructor to create a CTIMP013ProcessingFILTER_9 object with given data
        /// </summary>
        /// <param name="timp013processingfilter_9">CTIMP013ProcessingFILTER_9 object containing data to use to create the new object</param>
        public CTIMP013ProcessingFILTER_9(CTIMP013ProcessingFILTER_9 timp013processingfilter_9)
            : this()
        {
            // Values pass through the setters, so they are clamped and validated again. A null
            // argument throws NullReferenceException.
            SetValues(timp013processingfilter_9);
        }

        /// <summary>
        /// Destructor for a CTIMP013ProcessingFILTER_9.
        /// </summary>
        ~CTIMP013ProcessingFILTER_9()
        {
        }

        /// <summary>
        /// FILTER_9_TYPE
        /// </summary>
        public byte FILTER_9_TYPE
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_TYPE; }
            set
            {
                // All setters follow the same pattern: clamp into Min..Max, then validate against
                // the increment. A rejected value is silently dropped with no event. An accepted
                // value raises PropertyChanged even when it equals the current value.
                byte filter_9_typeValue = (byte)value;

                if (filter_9_typeValue > FILTER_9_TYPE_Max)
                {
                    filter_9_typeValue = FILTER_9_TYPE_Max;
                }
                if (filter_9_typeValue < FILTER_9_TYPE_Min)
                {
                    filter_9_typeValue = FILTER_9_TYPE_Min;
                }

                if (IsValidFILTER_9_TYPE((byte)filter_9_typeValue))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_TYPE = (byte)filter_9_typeValue;
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }
        /// <summary>
        /// FILTER_9_FCY
        /// </summary>
        public decimal FILTER_9_FCY
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_FCY; }
            set
            {
                decimal filter_9_fcyValue = (decimal)value;

                if (filter_9_fcyValue > FILTER_9_FCY_Max)
                {
                    filter_9_fcyValue = FILTER_9_FCY_Max;
                }
                if (filter_9_fcyValue < FILTER_9_FCY_Min)
                {
                    filter_9_fcyValue = FILTER_9_FCY_Min;
                }

                if (IsValidFILTER_9_FCY((decimal)filter_9_fcyValue))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_FCY = (decimal)filter_9_fcyValue;
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }
        /// <summary>
        /// FILTER_9_GAIN
        /// </summary>
        public decimal FILTER_9_GAIN
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_GAIN; }
            set
            {
                decimal filter_9_gainValue = (decimal)value;

                if (filter_9_gainValue > FILTER_9_GAIN_Max)
                {
                    filter_9_gainValue = FILTER_9_GAIN_Max;
                }
                if (filter_9_gainValue < FILTER_9_GAIN_Min)
                {
                    filter_9_gainValue = FILTER_9_GAIN_Min;
                }

                if (IsValidFILTER_9_GAIN((decimal)filter_9_gainValue))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_GAIN = (decimal)filter_9_gainValue;
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }
        /// <summary>
        /// FILTER_9_BW
        /// </summary>
        public decimal FILTER_9_BW
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_BW; }
            set
            {
                // The BW increment is 0.001, so any value that rounds to whole thousandths passes;
                // the FCY and GAIN increments are 0.010.
                decimal filter_9_bwValue = (decimal)value;

                if (filter_9_bwValue > FILTER_9_BW_Max)
                {
                    filter_9_bwValue = FILTER_9_BW_Max;
                }
                if (filter_9_bwValue < FILTER_9_BW_Min)
                {
                    filter_9_bwValue = FILTER_9_BW_Min;
                }

                if (IsValidFILTER_9_BW((decimal)filter_9_bwValue))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_BW = (decimal)filter_9_bwValue;
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }
        /// <summary>
        /// FILTER_9_ENABLE
        /// </summary>
        public byte FILTER_9_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE; }
            set
            {
                byte filter_9_enableValue = (byte)value;

                if (filter_9_enableValue > FILTER_9_ENABLE_Max)
                {
                    filter_9_enableValue = FILTER_9_ENABLE_Max;
                }
                if (filter_9_enableValue < FILTER_9_ENABLE_Min)
                {
                    filter_9_enableValue = FILTER_9_ENABLE_Min;
                }

                if (IsValidFILTER_9_ENABLE((byte)filter_9_enableValue))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE = (byte)filter_9_enableValue;
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }
        /// <summary>
        /// FILTER_9_ALL
        /// </summary>
        public string FILTER_9_ALL
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_ALL; }
            set
            {
                string filter_9_allValue = (string)value;


                // No clamping is possible for strings. Null or anything longer than 3 characters
                // is rejected, and the old value is kept.
                if (IsValidFILTER_9_ALL((string)filter_9_allValue))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_ALL = (string)filter_9_allValue;
                    OnPropertyChanged("FILTER_9_ALL");
                }
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP013ProcessingFILTER_9.ID; }
            set
            {
                uint idValue = (uint)value;

                // Values above ID_Max are clamped down to it rather than rejected.
                if (idValue > ID_Max)
                {
                    idValue = ID_Max;
                }
                if (idValue < ID_Min)
                {
                    idValue = ID_Min;
                }

                if (IsValidID((uint)idValue))
                {
                    _TIMP013ProcessingFILTER_9.ID = (uint)idValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get { return _TIMP013ProcessingFILTER_9.Label; }
            set
            {
                string labelValue = (string)value;


                // Null or a label longer than 255 characters is rejected, and the old value is
                // kept.
                if (IsValidLabel((string)labelValue))
                {
                    _TIMP013ProcessingFILTER_9.Label = (string)labelValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Max and Min drive both the clamping in the setters and the validators, and Increment
        /// sets the grid values must fall on. MaxParameterSize is the fixed text width used for the
        /// command payload and GetEPAPayloadLength.
        /// </summary>
        public static byte FILTER_9_TYPE_Max { get { return 11; } }
        public static byte FILTER_9_TYPE_Min { get { return 0; } }
        public static byte FILTER_9_TYPE_Default { get { return 0; } }
        public static byte FILTER_9_TYPE_Increment { get { return 1; } }
        public static byte FILTER_9_TYPE_Precision { get { return 1; } }
        public static bool FILTER_9_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_9_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_9_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_9_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_9_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_9_TYPE_PropertyID { get { return 348; } }

        public static decimal FILTER_9_FCY_Max { get { return 20000.000m; } }
        public static decimal FILTER_9_FCY_Min { get { return 20.000m; } }
        public static decimal FILTER_9_FCY_Default { get { return 1000.000m; } }
        public static decimal FILTER_9_FCY_Increment { get { return 0.010m; } }
        public static byte FILTER_9_FCY_Precision { get { return 2; } }
        public static bool FILTER_9_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_9_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_9_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_9_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_9_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_9_FCY_PropertyID { get { return 349; } }

        public static decimal FILTER_9_GAIN_Max { get { return 15.000m; } }
        public static decimal FILTER_9_GAIN_Min { get { return -15.000m; } }
        public static decimal FILTER_9_GAIN_Default { get { return 0.000m; } }
        public static decimal FILTER_9_GAIN_Increment { get { return 0.010m; } }
        public static byte FILTER_9_GAIN_Precision { get { return 2; } }
        public static bool FILTER_9_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_9_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_9_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_9_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_9_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_9_GAIN_PropertyID { get { return 350; } }

        public static decimal FILTER_9_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_9_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_9_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_9_BW_Increment { get { return 0.001m; } }
        public static byte FILTER_9_BW_Precision { get { return 2; } }
        public static bool FILTER_9_BW_ReadOnly { get { return false; } }
        public static uint FILTER_9_BW_ArrayCount { get { return 0; } }
        public static string FILTER_9_BW_Description { get { return "BW"; } }
        public static uint FILTER_9_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_9_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_9_BW_PropertyID { get { return 351; } }

        public static byte FILTER_9_ENABLE_Max { get { return 2; } }
        public static byte FILTER_9_ENABLE_Min { get { return 0; } }
        public static byte FILTER_9_ENABLE_Default { get { return 0; } }
        public static byte FILTER_9_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_9_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_9_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_9_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_9_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_9_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_9_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_9_ENABLE_PropertyID { get { return 352; } }

        /// <summary>
        /// For ALL and Label, the Min and Max values are string lengths, not numeric bounds.
        /// </summary>
        public static uint FILTER_9_ALL_Max { get { return 3; } }
        public static uint FILTER_9_ALL_Min { get { return 0; } }
        public static uint FILTER_9_ALL_Default { get { return 1; } }
        public static uint FILTER_9_ALL_Increment { get { return 1; } }
        public static byte FILTER_9_ALL_Precision { get { return 1; } }
        public static bool FILTER_9_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_9_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_9_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_9_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_9_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_9_ALL_PropertyID { get { return 353; } }

        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Sets the data in this CTIMP013ProcessingFILTER_9 object to all default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These are literals rather than the _Default properties, so a change to a default
            // must be made in both places.
            FILTER_9_TYPE = 0; FILTER_9_FCY = 1000.000m; FILTER_9_GAIN = 0.000m; FILTER_9_BW = 0.330m; FILTER_9_ENABLE = 0; FILTER_9_ALL = ""; ID = 0; Label = "";
        }

        /// <summary>
        /// Sets the data in this CTIMP013ProcessingFILTER_9 object to the values in the given CTIMP013ProcessingFILTER_9
        /// </summary>
        /// <param name="timp013processingfilter_9">CTIMP013ProcessingFILTER_9 object to copy the data from.</param>
        public void SetValues(CTIMP013ProcessingFILTER_9 timp013processingfilter_9)
        {
            // The ID is copied as well, and every value passes through its setter. A null argument
            // throws NullReferenceException.
            FILTER_9_TYPE = timp013processingfilter_9.FILTER_9_TYPE; FILTER_9_FCY = timp013processingfilter_9.FILTER_9_FCY; FILTER_9_GAIN = timp013processingfilter_9.FILTER_9_GAIN; FILTER_9_BW = timp013processingfilter_9.FILTER_9_BW; FILTER_9_ENABLE = timp013processingfilter_9.FILTER_9_ENABLE; FILTER_9_ALL = timp013processingfilter_9.FILTER_9_ALL; ID = timp013processingfilter_9.ID; Label = timp013processingfilter_9.Label;
        }

        /// <summary>
        /// Gets whether or not the given object contents is equal to this object's contents.
        /// </summary>
        /// <param name="other">Object to compare to this CTIMP013ProcessingFILTER_9 object</param>
        /// <returns>Whether or not the given object has the same contents as this object</returns>
        public override bool Equals(object other)
        {
            // This compares the stored fields directly. Decimal equality ignores scale, so
            // 1000.000m equals 1000m.
            return (other is CTIMP013ProcessingFILTER_9) && (_TIMP013ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_TYPE) && (_TIMP013ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_FCY) && (_TIMP013ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_GAIN) && (_TIMP013ProcessingFILTER_9.FILTER_9_BW == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_BW) && (_TIMP013ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_ENABLE) && (_TIMP013ProcessingFILTER_9.FILTER_9_ALL == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_ALL) && (_TIMP013ProcessingFILTER_9.ID == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.ID) && (_TIMP013ProcessingFILTER_9.Label == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.Label);
        }

        /// <summary>
        /// Gets the hashcode for this object
        /// </summary>
        /// <returns>Hashcode for this object</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Gets whether or not all of the data parameters have valid values.
        /// </summary>
        /// <returns>Whether or not all of the data parameters have valid values</returns>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_9_TYPE(_TIMP013ProcessingFILTER_9.FILTER_9_TYPE)) || (IsValidFILTER_9_FCY(_TIMP013ProcessingFILTER_9.FILTER_9_FCY)) || (IsValidFILTER_9_GAIN(_TIMP013ProcessingFILTER_9.FILTER_9_GAIN)) || (IsValidFILTER_9_BW(_TIMP013ProcessingFILTER_9.FILTER_9_BW)) || (IsValidFILTER_9_ENABLE(_TIMP013ProcessingFILTER_9.FILTER_9_ENABLE)) || (IsValidFILTER_9_ALL(_TIMP013ProcessingFILTER_9.FILTER_9_ALL)) || (IsValidID(_TIMP013ProcessingFILTER_9.ID)) || (IsValidLabel(_TIMP013ProcessingFILTER_9.Label));
        }

        /// <summary>
        /// Gets the payload data for all parameters in this object
        /// </summary>
        /// <param name="payload">Reference to payload structure to put the parameter data into</param>
        /// <returns>Whether or not it succeeded</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            uint payloadIndex = 0;

            C1Packet.InitPayload(out payload, 0x3EB, 2);

            try
            {
                // The packed block is a fixed 50-byte head (1 type byte + three 16-byte slots for
                // FCY, GAIN and BW + 1 enable byte), then the ALL string payload, then 4 ID bytes,
                // then the Label string payload. For example, string payloads of 5 and 10 bytes
                // give 50 + 5 + 4 + 10 = 69 bytes.
                C1Packet.SPayload filter_9_allPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_9.FILTER_9_ALL, 0); C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_9.Label, 0); uint payloadLength = 50 + (uint)filter_9_allPayload.Header.PayloadLength + 4 + (uint)LabelPayload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                // Each decimal is cast to float and written as 4 bytes at the start of its 16-byte
                // slot, and the index then skips the whole slot. The offsets must stay in step
                // with SetPayloadData, which reads the same layout in the same order.
                payload.Payload[payloadIndex++] = _TIMP013ProcessingFILTER_9.FILTER_9_TYPE;BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_9.FILTER_9_FCY).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_9.FILTER_9_GAIN).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_9.FILTER_9_BW).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;payload.Payload[payloadIndex++] = _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE;C1Packet.PayloadToByteArray(filter_9_allPayload).CopyTo(payload.Payload, payloadIndex); payloadIndex += filter_9_allPayload.Header.PayloadLength;BitConverter.GetBytes(_TIMP013ProcessingFILTER_9.ID).CopyTo(payload.Payload, payloadIndex); payloadIndex += 4;C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, payloadIndex); payloadIndex += LabelPayload.Header.PayloadLength;C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Copies data from the SPayload data into the data structures for this object
        /// </summary>
        /// <param name="payload">Payload containing the data to copy into this object</param>
        /// <param name="isCopy">Whether or not the data is from a copy operation</param>
        /// <param name="sendNotifications">Whether or not notifications should be sent for each of the values that are set.</param>
        /// <returns>Whether or not the data was copied successfully</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;

            // Only payload type 0x3EB is accepted, the same type GetPayloadData creates. Any other
            // type returns false without touching any field.
            if (payload.Header.PayloadType == 0x3EB)
            {
                try
                {
                    // With notifications off, the per-field events are suppressed and a single
                    // event named after the whole block is raised once all fields are read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint payloadIndex = 0;

                    // This mirrors GetPayloadData: one type byte, three floats each read from the
                    // start of a 16-byte slot, then one enable byte. Every value goes through its
                    // setter, so out-of-range numbers are clamped and off-grid numbers are
                    // dropped, leaving the old value.
                    FILTER_9_TYPE = payload.Payload[payloadIndex++];FILTER_9_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;FILTER_9_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;FILTER_9_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;FILTER_9_ENABLE = payload.Payload[payloadIndex++];
                    // ByteArrayToPayload advances payloadIndex past the embedded string payload,
                    // so the ID offset after it depends on that string's length.
                    C1Packet.SPayload filter_9_allPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex); FILTER_9_ALL = Encoding.UTF8.GetString(filter_9_allPayload.Payload);
                    // On a copy the incoming ID is ignored so this object keeps its own ID. The 4
                    // ID bytes are still skipped below so the Label is read from the right offset.
                    if(!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += 4;
                    // If a read runs past the end of the array, the exception is caught and false
                    // is returned. Fields assigned before the failure keep their new values.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex); Label = Encoding.UTF8.GetString(LabelPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingFILTER_9");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets an EPA configuration string for all parameters in this object
        /// </summary>
        /// <param name="configString">Reference to a string to contain the configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix of each line is subblock,ID, so with ID 7 every line begins with the
            // filter subblock number followed by ,7,.
            string configBeginning = string.Format("{0},{1},", ((ushort)12).ToString(), ID);GetEPAConfigString(configBeginning, ref configString);}

        /// <summary>
        /// Gets an EPA configuration string for all parameters in this object
        /// </summary>
        /// <param name="configBeginning">beginning for each configuration line</param>
        /// <param name="configString">Reference to a string to contain the configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Five lines are appended, one each for TYPE, FCY, GAIN, BW and ENABLE. ALL, ID and
            // Label are not emitted. Each line is the beginning, then subblock,parameter,value,
            // ending in CRLF. Decimals keep their scale, so 1000.000m prints as 1000.000.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12).ToString(), ((ushort)1).ToString(), FILTER_9_TYPE);configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12).ToString(), ((ushort)2).ToString(), FILTER_9_FCY);configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12).ToString(), ((ushort)3).ToString(), FILTER_9_GAIN);configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12).ToString(), ((ushort)4).ToString(), FILTER_9_BW);configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12).ToString(), ((ushort)5).ToString(), FILTER_9_ENABLE);}

        /// <summary>
        /// Gets an EPA configuration string for all group parameters in this object
        /// </summary>
        /// <param name="configString">Reference to a string to contain the configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString, unlike GetEPAConfigString, which appends.
            configString = string.Format("{0},{1}", ((ushort)12).ToString(), ID);}

        /// <summary>
        /// Gets an EPA configuration macro string for a specific parameter in this container
        /// </summary>
        /// <param name="prefix">Prefix to the subblock/parameter part of the configuration string</param>
        /// <param name="subBlockNumber">Destination subblock number for the macro</param>
        /// <param name="parameterNumber">Destination parameter number for the macro</param>
        /// <param name="macrostring">Reference to a string to contain the macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Nothing is written for another subblock or an unlisted parameter number, so the
            // caller's string is left unchanged. ALL can be fetched here although the config
            // string omits it.
            if(subBlockNumber == (uint)12)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets an EPA payload length string for the subblock corresponding to this parameter container
        /// </summary>
        /// <param name="payloadLength">Reference to a string to contain the payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. The Label is not counted.
            uint payloadLengthValue =  FILTER_9_TYPE_MaxParameterSize + FILTER_9_FCY_MaxParameterSize + FILTER_9_GAIN_MaxParameterSize + FILTER_9_BW_MaxParameterSize + FILTER_9_ENABLE_MaxParameterSize + FILTER_9_ALL_MaxParameterSize +  ID_MaxParameterSize + 0;
            payloadLength = string.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// Gets the payload string out for set commands
        /// </summary>
        /// <param name="payload">Reference to string to copy the payload data into</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written at the fixed width given by its MaxParameterSize (3, 10, 7, 7
            // and 6 characters, 33 in total), and the ALL string is padded with NUL to 3. The
            // result is appended to the caller's string rather than replacing it.
            payload += C1Packet.ConvertNumberToString(FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length);payload += C1Packet.ConvertNumberToString(FILTER_9_FCY, FILTER_9_FCY_MaxParameterSize, FILTER_9_FCY.ToString().Length);payload += C1Packet.ConvertNumberToString(FILTER_9_GAIN, FILTER_9_GAIN_MaxParameterSize, FILTER_9_GAIN.ToString().Length);payload += C1Packet.ConvertNumberToString(FILTER_9_BW, FILTER_9_BW_MaxParameterSize, FILTER_9_BW.ToString().Length);payload += C1Packet.ConvertNumberToString(FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length); payload += FILTER_9_ALL.PadRight(3, '\0');}

        /// <summary>
        /// Sets the payload string for acknowledging set commands
        /// </summary>
        /// <param name="payload">String containing the command payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;

            // Fields are read in the same order and at the same fixed widths that
            // GetEPACommandPayload writes them. A number outside 0–255 makes Convert.ToByte throw
            // OverflowException before the setter can clamp it.
            FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_9_TYPE_MaxParameterSize));FILTER_9_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_9_FCY_MaxParameterSize);FILTER_9_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_9_GAIN_MaxParameterSize);FILTER_9_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_9_BW_MaxParameterSize);FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_9_ENABLE_MaxParameterSize)); FILTER_9_ALL = payload.Substring(payloadIndex, 3).Trim('\0');payloadIndex += 3;}

        /// <summary>
        /// Gets whether or not the given filter_9_typevalue is a valid value for FILTER_9_TYPE
        /// </summary>
        /// <param name="filter_9_typeValue">Integer value to test to see if it can be used as the FILTER_9_TYPE</param>
        /// <returns>Whether or not the given value can be used as a FILTER_9_TYPE</returns>
        protected bool IsValidFILTER_9_TYPE(byte filter_9_typeValue)
        {
            bool returnValue = true;

            if (filter_9_typeValue < FILTER_9_TYPE_Min || filter_9_typeValue > FILTER_9_TYPE_Max)
            {
                returnValue = false;
            }
            else if ((filter_9_typeValue % FILTER_9_TYPE_Increment != 0) && (filter_9_typeValue != FILTER_9_TYPE_Max))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given filter_9_fcyvalue is a valid value for FILTER_9_FCY
        /// </summary>
        /// <param name="filter_9_fcyValue">Decimal value to test to see if it can be used as the FILTER_9_FCY</param>
        /// <returns>Whether or not the given value can be used as a FILTER_9_FCY</returns>
        protected bool IsValidFILTER_9_FCY(decimal filter_9_fcyValue)
        {
            bool returnValue = true;

            // Validity is judged on the value scaled by 1000 and rounded to a whole number. For
            // example, 1000.005 becomes 1000005, which is not a multiple of 10 (0.010 × 1000), so
            // it is rejected. 1000.0004 rounds to 1000000 and passes, but the setter stores the
            // unrounded value.
            if (Convert.ToInt64(filter_9_fcyValue*PARAMETER_FLOAT_PRECISION) < Convert.ToInt64(FILTER_9_FCY_Min * PARAMETER_FLOAT_PRECISION) || Convert.ToInt64(filter_9_fcyValue * PARAMETER_FLOAT_PRECISION) > Convert.ToInt64(FILTER_9_FCY_Max * PARAMETER_FLOAT_PRECISION))
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(filter_9_fcyValue * PARAMETER_FLOAT_PRECISION) % Convert.ToInt64(FILTER_9_FCY_Increment * PARAMETER_FLOAT_PRECISION) != 0) && (filter_9_fcyValue != FILTER_9_FCY_Max))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given filter_9_gainvalue is a valid value for FILTER_9_GAIN
        /// </summary>
        /// <param name="filter_9_gainValue">Decimal value to test to see if it can be used as the FILTER_9_GAIN</param>
        /// <returns>Whether or not the given value can be used as a FILTER_9_GAIN</returns>
        protected bool IsValidFILTER_9_GAIN(decimal filter_9_gainValue)
        {
            bool returnValue = true;

            if (Convert.ToInt64(filter_9_gainValue * PARAMETER_FLOAT_PRECISION) < Convert.ToInt64(FILTER_9_GAIN_Min * PARAMETER_FLOAT_PRECISION) || Convert.ToInt64(filter_9_gainValue * PARAMETER_FLOAT_PRECISION) > Convert.ToInt64(FILTER_9_GAIN_Max * PARAMETER_FLOAT_PRECISION))
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(filter_9_gainValue * PARAMETER_FLOAT_PRECISION) % Convert.ToInt64(FILTER_9_GAIN_Increment * PARAMETER_FLOAT_PRECISION) != 0) && (filter_9_gainValue != FILTER_9_GAIN_Max))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given filter_9_bwvalue is a valid value for FILTER_9_BW
        /// </summary>
        /// <param name="filter_9_bwValue">Decimal value to test to see if it can be used as the FILTER_9_BW</param>
        /// <returns>Whether or not the given value can be used as a FILTER_9_BW</returns>
        protected bool IsValidFILTER_9_BW(decimal filter_9_bwValue)
        {
            bool returnValue = true;

            if (Convert.ToInt64(filter_9_bwValue * PARAMETER_FLOAT_PRECISION) < Convert.ToInt64(FILTER_9_BW_Min * PARAMETER_FLOAT_PRECISION) || Convert.ToInt64(filter_9_bwValue * PARAMETER_FLOAT_PRECISION) > Convert.ToInt64(FILTER_9_BW_Max * PARAMETER_FLOAT_PRECISION))
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(filter_9_bwValue * PARAMETER_FLOAT_PRECISION) % Convert.ToInt64(FILTER_9_BW_Increment * PARAMETER_FLOAT_PRECISION) != 0) && (filter_9_bwValue != FILTER_9_BW_Max))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given filter_9_enablevalue is a valid value for FILTER_9_ENABLE
        /// </summary>
        /// <param name="filter_9_enableValue">Integer value to test to see if it can be used as the FILTER_9_ENABLE</param>
        /// <returns>Whether or not the given value can be used as a FILTER_9_ENABLE</returns>
        protected bool IsValidFILTER_9_ENABLE(byte filter_9_enableValue)
        {
            bool returnValue = true;

            if (filter_9_enableValue < FILTER_9_ENABLE_Min || filter_9_enableValue > FILTER_9_ENABLE_Max)
            {
                returnValue = false;
            }
            else if ((filter_9_enableValue % FILTER_9_ENABLE_Increment != 0) && (filter_9_enableValue != FILTER_9_ENABLE_Max))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given filter_9_allvalue is a valid value for FILTER_9_ALL
        /// </summary>
        /// <param name="filter_9_allValue">String value to test to see if it can be used as the FILTER_9_ALL</param>
        /// <returns>Whether or not the given value can be used as a FILTER_9_ALL</returns>
        protected bool IsValidFILTER_9_ALL(string filter_9_allValue)
        {
            bool returnValue = true;

            if (filter_9_allValue == null || filter_9_allValue.Length < FILTER_9_ALL_Min || filter_9_allValue.Length > FILTER_9_ALL_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given idvalue is a valid value for ID
        /// </summary>
        /// <param name="idValue">Integer value to test to see if it can be used as the ID</param>
        /// <returns>Whether or not the given value can be used as a ID</returns>
        protected bool IsValidID(uint idValue)
        {
            bool returnValue = true;

            if (idValue < ID_Min || idValue > ID_Max)
            {
                returnValue = false;
            }
            else if ((idValue % ID_Increment != 0) && (idValue != ID_Max))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether or not the given labelvalue is a valid value for Label
        /// </summary>
        /// <param name="labelValue">String value to test to see if it can be used as the Label</param>
        /// <returns>Whether or not the given value can be used as a Label</returns>
        protected bool IsValidLabel(string labelValue)
        {
            bool returnValue = true;

            if (labelValue == null || labelValue.Length < Label_Min || labelValue.Length > Label_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_9 { public byte FILTER_9_TYPE; public decimal FILTER_9_FCY; public decimal FILTER_9_GAIN; public decimal FILTER_9_BW; public byte FILTER_9_ENABLE; public string FILTER_9_ALL; public uint ID; public string Label; }

        /// <summary>
        /// Function to call when the property is changed for this object to notify subscribers of the event.
        /// </summary>
        /// <param name="name">Name of the property that was changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Handler to handle when a property changes in this class
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Scale used by the decimal validators to compare in whole thousandths. For example, 0.330
        /// × 1000 = 330.
        /// </summary>
        private const decimal PARAMETER_FLOAT_PRECISION = 1000m;
        private STIMP013ProcessingFILTER_9 _TIMP013ProcessingFILTER_9;
        /// <summary>
        /// This is cleared only while SetPayloadData runs with notifications off. OnPropertyChanged
        /// stays silent while it is false.
        /// </summary>
        private bool _SendNotification = true;
    }
}
