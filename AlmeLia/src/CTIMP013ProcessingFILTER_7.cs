/*
 * Stores one filter parameter set in a private struct and moves it between public properties, a
 * binary packet payload, and comma-separated or fixed-width text strings. Each numeric setter
 * first clamps its input to a fixed range and then checks it with a matching IsValid helper. Each
 * setter stores the value and raises PropertyChanged only if that check passes. The constructors,
 * SetValues, SetDefaultValues, SetPayloadData and SetEPACommandPayload all write through these
 * setters, so the same limits apply whatever the source. GetPayloadData and SetPayloadData share
 * one byte layout under payload type 1001. A private flag lets SetPayloadData silence per-property
 * events and raise one summary event instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013ProcessingFILTER_7 : INotifyPropertyChanged
    {
        #region PRIVATE STRUCT

        [StructLayoutAttribute(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]        
        struct STIMP013ProcessingFILTER_7
        {
            public byte FILTER_7_TYPE;
            public Decimal FILTER_7_FCY;
            public Decimal FILTER_7_GAIN;
            public Decimal FILTER_7_BW;
            public byte FILTER_7_ENABLE;
            public String FILTER_7_ALL; 
            public UInt32 ID;
            public String Label;
        };

        #endregion

        #region PRIVATE MEMBERS
            
        STIMP013ProcessingFILTER_7 _TIMP013ProcessingFILTER_7;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for a bulk load
        /// and sets it back to true both on success and in its catch block.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion

        #region CONSTRUCTOR

        public CTIMP013ProcessingFILTER_7()
        {
            // The struct's string fields start out null, so they are set to empty here, before
            // SetDefaultValues runs its setters, and the getters never return null.
            _TIMP013ProcessingFILTER_7.FILTER_7_ALL = string.Empty;
            _TIMP013ProcessingFILTER_7.Label = string.Empty;
            // No handler can be attached yet, so the events raised by these setters reach no one.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copied
        /// values are validated again; a null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP013ProcessingFILTER_7(CTIMP013ProcessingFILTER_7 timp013processingfilter_7)
            : this()
        {
            SetValues(timp013processingfilter_7);
        }

        ~CTIMP013ProcessingFILTER_7() { }

        #endregion
            
        #region PROPERTY DECLARATIONS

        #region CTIMP013ProcessingFILTER_7 Structure Properties

        public Byte FILTER_7_TYPE
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_TYPE; }
            set
            {
                // Values above 11 are clamped to 11 rather than rejected, so any byte ends up
                // stored; for example, 200 becomes 11.
                Byte filter_7_type = value;

                if (filter_7_type > 11) { filter_7_type = 11; }
                if (filter_7_type < 0) { filter_7_type = 0; }

                if (IsValidFILTER_7_TYPE(filter_7_type))
                {
                    _TIMP013ProcessingFILTER_7.FILTER_7_TYPE = filter_7_type;
                    OnPropertyChanged("FILTER_7_TYPE");
                }                
            }
        }
        public Decimal FILTER_7_FCY
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_FCY; }
            set
            {
                Decimal filter_7_fcy = value;

                // Out-of-range input is clamped, but the step check in IsValidFILTER_7_FCY can
                // still reject it. For example, 25000 becomes 20000 and is stored. A value of
                // 20.005 gives 20005 milli-units, which is not a multiple of 10, so it is dropped
                // silently and the old value stays.
                if (filter_7_fcy > 20000.000m) { filter_7_fcy = 20000.000m; }
                if (filter_7_fcy < 20.000m) { filter_7_fcy = 20.000m; }

                if (IsValidFILTER_7_FCY(filter_7_fcy))
                {
                    _TIMP013ProcessingFILTER_7.FILTER_7_FCY = filter_7_fcy;
                    OnPropertyChanged("FILTER_7_FCY");
                }                
            }
        }
        public Decimal FILTER_7_GAIN
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_GAIN; }
            set
            {
                Decimal filter_7_gain = value;

                // Clamped to -15..15; IsValidFILTER_7_GAIN then accepts only whole hundredths, so
                // 3.005 is ignored while 3.01 is stored.
                if (filter_7_gain > 15.000m) { filter_7_gain = 15.000m; }
                if (filter_7_gain < -15.000m) { filter_7_gain = -15.000m; }

                if (IsValidFILTER_7_GAIN(filter_7_gain))
                {
                    _TIMP013ProcessingFILTER_7.FILTER_7_GAIN = filter_7_gain;
                    OnPropertyChanged("FILTER_7_GAIN");
                }                
            }
        }
        public Decimal FILTER_7_BW
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_BW; }
            set
            {
                Decimal filter_7_bw = value;

                // Clamped to 0.05..5; because the milli-unit step is 1, IsValidFILTER_7_BW in
                // effect checks only the range.
                if (filter_7_bw > 5.000m) { filter_7_bw = 5.000m; }
                if (filter_7_bw < 0.050m) { filter_7_bw = 0.050m; }

                if (IsValidFILTER_7_BW(filter_7_bw))
                {
                    _TIMP013ProcessingFILTER_7.FILTER_7_BW = filter_7_bw;
                    OnPropertyChanged("FILTER_7_BW");
                }                
            }
        }
        public Byte FILTER_7_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE; }
            set
            {
                Byte filter_7_enable = value;

                // Values above 2 become 2, so the stored value is always 0, 1 or 2.
                if (filter_7_enable > 2) { filter_7_enable = 2; }
                if (filter_7_enable < 0) { filter_7_enable = 0; }

                if (IsValidFILTER_7_ENABLE(filter_7_enable))
                {
                    _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE = filter_7_enable;
                    OnPropertyChanged("FILTER_7_ENABLE");
                }                
            }
        }
        public String FILTER_7_ALL
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_ALL; }
            set
            {
                String filter_7_all = value;

                
                // Not clamped: null or a string longer than 3 characters is ignored without an
                // event, and the previous value is kept.
                if (IsValidFILTER_7_ALL(filter_7_all))
                {
                    _TIMP013ProcessingFILTER_7.FILTER_7_ALL = filter_7_all;
                    OnPropertyChanged("FILTER_7_ALL");
                }                
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013ProcessingFILTER_7.ID; }
            set
            {
                UInt32 id = value;

                // Values above 4294967040 are clamped to that ceiling instead of being rejected.
                if (id > 4294967040) { id = 4294967040; }
                if (id < 0) { id = 0; }

                if (IsValidID(id))
                {
                    _TIMP013ProcessingFILTER_7.ID = id;
                    OnPropertyChanged("ID");
                }                
            }
        }
        public String Label
        {
            get { return _TIMP013ProcessingFILTER_7.Label; }
            set
            {
                String label = value;

                
                // Null or a label longer than 255 characters is ignored, and the previous label is
                // kept.
                if (IsValidLabel(label))
                {
                    _TIMP013ProcessingFILTER_7.Label = label;
                    OnPropertyChanged("Label");
                }                
            }
        }

        #endregion

        #region PropertyAttributeProperties

        /// <summary>
        /// The static limits below mirror the constants hard-coded in the setters and validators;
        /// ParameterNumber 1 to 6 matches the parameter numbers used by the EPA config and macro
        /// strings, and MaxParameterSize is the field width used by the EPA command payload
        /// methods.
        /// </summary>
        public static Byte FILTER_7_TYPE_Max { get { return 11; } }
        public static Byte FILTER_7_TYPE_Min { get { return 0; } }
        public static Byte FILTER_7_TYPE_Default { get { return 0; } }
        public static Byte FILTER_7_TYPE_Increment { get { return 1; } }
        public static Byte FILTER_7_TYPE_Precision { get { return 1; } }
        public static Boolean FILTER_7_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_7_TYPE_ArrayCount { get { return 0; } }
        public static String FILTER_7_TYPE_Description { get { return "TYPE"; } }
        public static UInt32 FILTER_7_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_7_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_7_TYPE_PropertyID { get { return 336; } }
        public static Decimal FILTER_7_FCY_Max { get { return 20000.000m; } }
        public static Decimal FILTER_7_FCY_Min { get { return 20.000m; } }
        public static Decimal FILTER_7_FCY_Default { get { return 1000.000m; } }
        public static Decimal FILTER_7_FCY_Increment { get { return 0.010m; } }
        public static Byte FILTER_7_FCY_Precision { get { return 2; } }
        public static Boolean FILTER_7_FCY_ReadOnly { get { return false; } }
        public static UInt32 FILTER_7_FCY_ArrayCount { get { return 0; } }
        public static String FILTER_7_FCY_Description { get { return "FCY"; } }
        public static UInt32 FILTER_7_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_7_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_7_FCY_PropertyID { get { return 337; } }
        public static Decimal FILTER_7_GAIN_Max { get { return 15.000m; } }
        public static Decimal FILTER_7_GAIN_Min { get { return -15.000m; } }
        public static Decimal FILTER_7_GAIN_Default { get { return 0.000m; } }
        public static Decimal FILTER_7_GAIN_Increment { get { return 0.010m; } }
        public static Byte FILTER_7_GAIN_Precision { get { return 2; } }
        public static Boolean FILTER_7_GAIN_ReadOnly { get { return false; } }
        public static UInt32 FILTER_7_GAIN_ArrayCount { get { return 0; } }
        public static String FILTER_7_GAIN_Description { get { return "GAIN"; } }
        public static UInt32 FILTER_7_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_7_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_7_GAIN_PropertyID { get { return 338; } }
        public static Decimal FILTER_7_BW_Max { get { return 5.000m; } }
        public static Decimal FILTER_7_BW_Min { get { return 0.050m; } }
        public static Decimal FILTER_7_BW_Default { get { return 0.330m; } }
        public static Decimal FILTER_7_BW_Increment { get { return 0.001m; } }
        public static Byte FILTER_7_BW_Precision { get { return 2; } }
        public static Boolean FILTER_7_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_7_BW_ArrayCount { get { return 0; } }
        public static String FILTER_7_BW_Description { get { return "BW"; } }
        public static UInt32 FILTER_7_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_7_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_7_BW_PropertyID { get { return 339; } }
        public static Byte FILTER_7_ENABLE_Max { get { return 2; } }
        public static Byte FILTER_7_ENABLE_Min { get { return 0; } }
        public static Byte FILTER_7_ENABLE_Default { get { return 0; } }
        public static Byte FILTER_7_ENABLE_Increment { get { return 1; } }
        public static Byte FILTER_7_ENABLE_Precision { get { return 1; } }
        public static Boolean FILTER_7_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_7_ENABLE_ArrayCount { get { return 0; } }
        public static String FILTER_7_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 FILTER_7_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_7_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_7_ENABLE_PropertyID { get { return 340; } }
        public static UInt32 FILTER_7_ALL_Max { get { return 3; } }
        public static UInt32 FILTER_7_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_7_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_7_ALL_Increment { get { return 1; } }
        public static Byte FILTER_7_ALL_Precision { get { return 1; } }
        public static Boolean FILTER_7_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_7_ALL_ArrayCount { get { return 0; } }
        public static String FILTER_7_ALL_Description { get { return "ALL"; } }
        public static UInt32 FILTER_7_ALL_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_7_ALL_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_7_ALL_PropertyID { get { return 341; } }
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion

        #endregion

        #region METHODS

        /// <summary>
        /// Assigns through the setters, so each assignment raises PropertyChanged if a handler is
        /// attached and notifications are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        { 
            FILTER_7_TYPE = 0;
            FILTER_7_FCY = 1000.000m;
            FILTER_7_GAIN = 0.000m;
            FILTER_7_BW = 0.330m;
            FILTER_7_ENABLE = 0;
            FILTER_7_ALL = "";
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// Copies field by field through the setters, so the target raises one event per property;
        /// the source is only read.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_7 timp013processingfilter_7)
        {
            FILTER_7_TYPE = timp013processingfilter_7.FILTER_7_TYPE;
            FILTER_7_FCY = timp013processingfilter_7.FILTER_7_FCY;
            FILTER_7_GAIN = timp013processingfilter_7.FILTER_7_GAIN;
            FILTER_7_BW = timp013processingfilter_7.FILTER_7_BW;
            FILTER_7_ENABLE = timp013processingfilter_7.FILTER_7_ENABLE;
            FILTER_7_ALL = timp013processingfilter_7.FILTER_7_ALL;
            ID = timp013processingfilter_7.ID;
            Label = timp013processingfilter_7.Label;
        }
        #endregion

        #region OVERRIDES

        public override Boolean Equals(object other)
        {
            // Compares all eight stored values; the string fields use ==, which for strings
            // compares content rather than references.
            return (other is CTIMP013ProcessingFILTER_7
                && this._TIMP013ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_TYPE
                && this._TIMP013ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_FCY
                && this._TIMP013ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_GAIN
                && this._TIMP013ProcessingFILTER_7.FILTER_7_BW == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_BW
                && this._TIMP013ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_ENABLE
                && this._TIMP013ProcessingFILTER_7.FILTER_7_ALL == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.FILTER_7_ALL
                && this._TIMP013ProcessingFILTER_7.ID == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.ID
                && this._TIMP013ProcessingFILTER_7.Label == ((CTIMP013ProcessingFILTER_7)other)._TIMP013ProcessingFILTER_7.Label
            );
        }
        public override int GetHashCode() { return base.GetHashCode(); }

        #endregion

        #region PROTOCOL METHODS

        public virtual Boolean IsValid()
        {      
            return (
                IsValidFILTER_7_TYPE(_TIMP013ProcessingFILTER_7.FILTER_7_TYPE)
                || IsValidFILTER_7_FCY(_TIMP013ProcessingFILTER_7.FILTER_7_FCY)
                || IsValidFILTER_7_GAIN(_TIMP013ProcessingFILTER_7.FILTER_7_GAIN)
                || IsValidFILTER_7_BW(_TIMP013ProcessingFILTER_7.FILTER_7_BW)
                || IsValidFILTER_7_ENABLE(_TIMP013ProcessingFILTER_7.FILTER_7_ENABLE)
                || IsValidFILTER_7_ALL(_TIMP013ProcessingFILTER_7.FILTER_7_ALL)
                || IsValidID(_TIMP013ProcessingFILTER_7.ID)
                || IsValidLabel(_TIMP013ProcessingFILTER_7.Label)
           );
        }

        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean result = true;
            // Type 1001 is the same value SetPayloadData requires before it will read a payload.
            C1Packet.InitPayload(out payload, 1001, 2);

            try
            {
                C1Packet.SPayload FILTER_7_ALL_Payload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_7.FILTER_7_ALL, 0);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_7.Label, 0);

                // The layout is TYPE at offset 0, then FCY, GAIN and BW as 4-byte floats each at
                // the start of a 16-byte slot (offsets 1, 17 and 33), ENABLE at 49, and the
                // FILTER_7_ALL sub-payload from 50. The 4-byte ID follows, then the Label
                // sub-payload. That gives the 50 fixed bytes, plus 4 for the ID.
                UInt32 payloadPosition = 0;
                UInt32 payloadLength = 50;
                payloadLength += FILTER_7_ALL_Payload.Header.PayloadLength + 4;
                payloadLength += Label_Payload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                payload.Payload[payloadPosition++] = _TIMP013ProcessingFILTER_7.FILTER_7_TYPE;
                // The decimal is narrowed to float and written in the machine's byte order by
                // BitConverter, so SetPayloadData must run with the same byte order to read it
                // back.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_7.FILTER_7_FCY).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_7.FILTER_7_GAIN).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_7.FILTER_7_BW).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;
                payload.Payload[payloadPosition++] = _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_7_ALL_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += FILTER_7_ALL_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_7.ID).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 4;
                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += Label_Payload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { result = false; }

            return result;
        }
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean result = true;

            // Any other payload type is refused without touching the properties.
            if (payload.Header.PayloadType == 1001)
            {
                try
                {
                    if (!sendNotifications) { _SendNotification = false; }
                    UInt32 payloadPosition = 0;

                    // Fields are read in exactly the order and at the offsets GetPayloadData wrote
                    // them, and each passes through its setter, so clamping and validation also
                    // apply to received data.
                    FILTER_7_TYPE = payload.Payload[payloadPosition++];
                    FILTER_7_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadPosition);
                    payloadPosition += 16;
                    FILTER_7_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadPosition);
                    payloadPosition += 16;
                    FILTER_7_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadPosition);
                    payloadPosition += 16;
                    FILTER_7_ENABLE = payload.Payload[payloadPosition++];
                    // The helper gets the position by reference, so the read position moves past
                    // the embedded string for the ID read that follows.
                    C1Packet.SPayload FILTER_7_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadPosition);
                    FILTER_7_ALL = Encoding.UTF8.GetString(FILTER_7_ALL_Payload.Payload);
                    // When isCopy is true, the ID keeps its current value, but the position still
                    // skips its 4 bytes so the label is read from the right offset.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)payloadPosition); }
                    payloadPosition += 4;
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadPosition);
                    Label = Encoding.UTF8.GetString(Label_Payload.Payload);

                    // After a silent load, one event named after the whole structure is raised in
                    // place of the per-property events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingFILTER_7");
                    }
                }
                catch { _SendNotification = true; result = false; }
             }
            else { result = false; }

            return result;
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is the fixed block number 10 and the ID; for example, ID 5 gives "10,5,".
            string configBeginning = String.Format("{0},{1},", (UInt16) 10, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Appends five lines, one per parameter, of the form prefix, 10, parameter number and
            // value; with ID 5 and FCY 1000.000, the FCY line is "10,5,10,2,1000.000" followed by
            // CRLF. FILTER_7_ALL, ID and Label are not written.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)1, FILTER_7_TYPE);
            // Invariant culture keeps the decimal separator a dot whatever the thread culture is;
            // the byte lines need no culture because they have no fraction.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)2, FILTER_7_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)3, FILTER_7_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)4, FILTER_7_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)5, FILTER_7_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = String.Format("{0},{1}", (UInt16)10, ID);
        }
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            string parameterString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 10 with parameter numbers 1 to 6 produces output; any other combination
            // leaves macrostring unchanged.
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                case 1: macrostring = String.Format("{0},{1}", prefix, FILTER_7_TYPE); break;
                case 2: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_FCY); break;
                case 3: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_GAIN); break;
                case 4: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_BW); break;
                case 5: macrostring = String.Format("{0},{1}", prefix, FILTER_7_ENABLE); break;
                case 6: macrostring = String.Format("{0},{1}", prefix, FILTER_7_ALL); break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the per-field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36";
            // Label adds nothing.
            UInt32 payloadSize = FILTER_7_TYPE_MaxParameterSize
                        + FILTER_7_FCY_MaxParameterSize
                        + FILTER_7_GAIN_MaxParameterSize
                        + FILTER_7_BW_MaxParameterSize
                        + FILTER_7_ENABLE_MaxParameterSize
                        + FILTER_7_ALL_MaxParameterSize
                        + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends the five numbers in parameter order, each passed with its MaxParameterSize
            // and the length of its default ToString text; SetEPACommandPayload reads them back
            // with the same widths.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, FILTER_7_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_7_FCY, FILTER_7_FCY_MaxParameterSize, FILTER_7_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_7_GAIN, FILTER_7_GAIN_MaxParameterSize, FILTER_7_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_7_BW, FILTER_7_BW_MaxParameterSize, FILTER_7_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, FILTER_7_ENABLE.ToString().Length);
            // The string is padded with NUL characters to 3 characters.
            payload += FILTER_7_ALL.PadRight(3, '\0');
        }
        public virtual void SetEPACommandPayload (String payload)
        { 
            // The helper advances ptr by reference, so fields must be read in the same order
            // GetEPACommandPayload wrote them.
            int ptr = 0;
            // Convert.ToByte throws OverflowException if the parsed number falls outside 0..255;
            // the setter then clamps anything above 11.
            FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_7_TYPE_MaxParameterSize));
            FILTER_7_FCY = C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_7_FCY_MaxParameterSize);
            FILTER_7_GAIN = C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_7_GAIN_MaxParameterSize);
            FILTER_7_BW = C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_7_BW_MaxParameterSize);
            FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_7_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain after the numbers; Trim removes
            // the NUL padding that GetEPACommandPayload added.
            FILTER_7_ALL = payload.Substring(ptr, 3).Trim('\0'); ptr += 3;
        }

        #endregion

        #region PRIVATE METHODS

        protected Boolean IsValidFILTER_7_TYPE(Byte filter_7_type) 
        {
            Boolean result = true;

            // Rejects values above 11; the setter clamps first, so through the property this only
            // matters for direct calls.
            if ((filter_7_type < 0) || (filter_7_type > 11)) { result = false; }
            else if ((filter_7_type % 1 != 0) && (filter_7_type != 11)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidFILTER_7_FCY(Decimal filter_7_fcy) 
        {
            Boolean result = true;

            // Works in integer milli-units: the value is multiplied by 1000 and rounded by
            // Convert.ToInt64. It must lie between 20000 and 20000000 and be a multiple of 10,
            // meaning whole hundredths. For example, 1000.25 gives 1000250, which is accepted.
            if (((Convert.ToInt64(filter_7_fcy * 1000)) < (Convert.ToInt64(20000.000m))) || ((Convert.ToInt64(filter_7_fcy * 1000)) > (Convert.ToInt64(20000000.000m)))) { result = false; }
            else if (((Convert.ToInt64(filter_7_fcy * 1000)) % (Convert.ToInt64(10.000m))) != 0 && (filter_7_fcy != 20000.000m)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidFILTER_7_GAIN(Decimal filter_7_gain) 
        {
            Boolean result = true;

            // The same milli-unit test with bounds -15000..15000 and step 10; for example, -7.5
            // gives -7500, which is accepted.
            if (((Convert.ToInt64(filter_7_gain * 1000)) < (Convert.ToInt64(-15000.000m))) || ((Convert.ToInt64(filter_7_gain * 1000)) > (Convert.ToInt64(15000.000m)))) { result = false; }
            else if (((Convert.ToInt64(filter_7_gain * 1000)) % (Convert.ToInt64(10.000m))) != 0 && (filter_7_gain != 15.000m)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidFILTER_7_BW(Decimal filter_7_bw) 
        {
            Boolean result = true;

            // The milli-unit bounds are 50..5000; since any integer modulo 1 is 0, the step branch
            // never rejects a value.
            if (((Convert.ToInt64(filter_7_bw * 1000)) < (Convert.ToInt64(50.000m))) || ((Convert.ToInt64(filter_7_bw * 1000)) > (Convert.ToInt64(5000.000m)))) { result = false; }
            else if (((Convert.ToInt64(filter_7_bw * 1000)) % (Convert.ToInt64(1.000m))) != 0 && (filter_7_bw != 5.000m)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidFILTER_7_ENABLE(Byte filter_7_enable) 
        {
            Boolean result = true;

            if ((filter_7_enable < 0) || (filter_7_enable > 2)) { result = false; }
            else if ((filter_7_enable % 1 != 0) && (filter_7_enable != 2)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidFILTER_7_ALL(String filter_7_all) 
        {
            Boolean result = true;

            // Accepts up to 3 characters, including the empty string; null is rejected.
            if ((filter_7_all == null) || (filter_7_all.Length < 0) || (filter_7_all.Length > 3)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidID(UInt32 id) 
        {
            Boolean result = true;

            // Passes every value up to 4294967040 and rejects only values above it.
            if ((id < 0) || (id > 4294967040)) { result = false; }
            else if ((id % 1 != 0) && (id != 4294967040)) { result = false; }
            
            return result;
        }
        protected Boolean IsValidLabel(String label) 
        {
            Boolean result = true;

            // Accepts 0 to 255 characters; null is rejected.
            if ((label == null) || (label.Length < 0) || (label.Length > 255)) { result = false; }
            
            return result;
        }
        #endregion

        #region NotifyPropertyChanged Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Raises nothing when no handler is attached or while SetPayloadData has notifications
            // switched off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion        
    }
}
