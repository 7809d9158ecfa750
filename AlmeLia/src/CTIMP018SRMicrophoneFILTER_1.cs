/*
 * Holds one set of filter values (FILTER_1_TYPE, FILTER_1_FCY, FILTER_1_GAIN, FILTER_1_BW,
 * FILTER_1_ENABLE, FILTER_1_ALL, ID and Label) and converts them to and from a binary packet
 * payload and comma-separated EPA text. Apart from the constructor's first empty strings, every
 * write goes through a property setter. Defaults, copies, decoded packets and parsed EPA text all
 * go this way. Each setter clamps numbers to the static Min/Max, checks the step size, and only
 * then stores the value and raises PropertyChanged. GetPayloadData and SetPayloadData walk the
 * same byte offsets, one writing and one reading, so a layout change must be made in both.
 * GetEPACommandPayload and SetEPACommandPayload likewise share one field order and one set of
 * widths.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;


namespace AlmeLia
{
    /// <summary>
    /// Raises INotifyPropertyChanged events so bound views refresh. The _SendNotification flag lets
    /// SetPayloadData mute the per-field events during a bulk load and send one summary event
    /// instead.
    /// </summary>
    public class CTIMP018SRMicrophoneFILTER_1 : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store for every property value. The class reads and writes it only through the
        /// properties below, and Equals compares it field by field. The packet byte layout is built
        /// by hand in GetPayloadData, not taken from this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018SRMicrophoneFILTER_1
        {
            public byte FILTER_1_TYPE;
            public decimal FILTER_1_FCY;
            public decimal FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            public String FILTER_1_ALL;
            public uint ID;
            public String Label; 
        } 

        #region .NET Declarations
        /// <summary>
        /// A value-type field, so the setters update its members in place.
        /// </summary>
        private STIMP018SRMicrophoneFILTER_1 _TIMP018SRMicrophoneFILTER_1;
        /// <summary>
        /// Stays true except while SetPayloadData runs with sendNotifications false. The catch
        /// there also resets it, so an exception cannot leave events muted.
        /// </summary>
        private bool _SendNotification = true;   //used to send notifictions when set methods are complete

        /// <summary>
        /// Strings start empty so the struct never holds null. SetDefaultValues then routes every
        /// field through its setter, so the defaults pass the same validation as any other write.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_1()
        {
            _TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL = String.Empty;
            _TIMP018SRMicrophoneFILTER_1.Label = String.Empty;

            SetDefaultValues();

        }

        /// <summary>
        /// Starts from defaults through this(), then copies each value through the setters. The
        /// source's event subscribers are not copied. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_1(CTIMP018SRMicrophoneFILTER_1 timp018srmicrophonefilter_1): this()
        {
            SetValues(timp018srmicrophonefilter_1);

        }

        ~CTIMP018SRMicrophoneFILTER_1()
        {

        }

        #endregion


        #region Properties

        public byte FILTER_1_TYPE
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE;
            }
            set
            {
                // Clamps first, then validates. For example, 200 becomes 11 (FILTER_1_TYPE_Max)
                // and is stored. A value that still fails IsValidFILTER_1_TYPE is dropped
                // silently: no event is raised and the old value stays.
                byte newValue = value;
                if (newValue > FILTER_1_TYPE_Max) newValue = FILTER_1_TYPE_Max;
                if (newValue < FILTER_1_TYPE_Min) newValue = FILTER_1_TYPE_Min; 
            
                if (IsValidFILTER_1_TYPE(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE = newValue;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
           }
        }




        public decimal FILTER_1_FCY
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY;
            }
            set
            {
                decimal newValue = value;
                if (newValue > FILTER_1_FCY_Max) newValue = FILTER_1_FCY_Max;
                if (newValue < FILTER_1_FCY_Min) newValue = FILTER_1_FCY_Min; 
            

                // Clamping fixes the range, but the check still rejects values off the 0.010 step.
                // For example, 1000.005 scales to 1000005, which is not a multiple of 10, so it is
                // ignored. 25000 clamps to 20000 and is stored, because Max is exempt from the
                // step test.
                if (IsValidFILTER_1_FCY(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY = newValue;
                    OnPropertyChanged("FILTER_1_FCY");
                }
           }
        }




        public decimal FILTER_1_GAIN
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN;
            }
            set
            {
                decimal newValue = value;
                if (newValue > FILTER_1_GAIN_Max) newValue = FILTER_1_GAIN_Max;
                if (newValue < FILTER_1_GAIN_Min) newValue = FILTER_1_GAIN_Min; 
            

                // Same clamp-then-step pattern as FILTER_1_FCY. For example, -20 becomes -15.000
                // and is stored, while -2.345 is rejected because -2345 % 10 is -5.
                if (IsValidFILTER_1_GAIN(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN = newValue;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
           }
        }




        public decimal FILTER_1_BW
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.FILTER_1_BW;
            }
            set
            {
                decimal newValue = value;
                if (newValue > FILTER_1_BW_Max) newValue = FILTER_1_BW_Max;
                if (newValue < FILTER_1_BW_Min) newValue = FILTER_1_BW_Min; 
            

                // With a 0.001 step, every value with three or fewer decimals passes. For example,
                // 7 clamps to 5.000 and 0.01 rises to 0.050.
                if (IsValidFILTER_1_BW(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_BW = newValue;
                    OnPropertyChanged("FILTER_1_BW");
                }
           }
        }




        public byte FILTER_1_ENABLE
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE;
            }
            set
            {
                byte newValue = value;
                if (newValue > FILTER_1_ENABLE_Max) newValue = FILTER_1_ENABLE_Max;
                if (newValue < FILTER_1_ENABLE_Min) newValue = FILTER_1_ENABLE_Min; 
            
                // Clamped to 0..2, so 9 is stored as 2.
                if (IsValidFILTER_1_ENABLE(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE = newValue;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
           }
        }




        public string FILTER_1_ALL
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL;
            }
            set
            {
                string newValue = value;
             
            

                // Strings are neither clamped nor truncated. A null value, or one longer than 3
                // characters (FILTER_1_ALL_Max), is ignored and the previous text stays.
                if (IsValidFILTER_1_ALL(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL = newValue;
                    OnPropertyChanged("FILTER_1_ALL");
                }
           }
        }




        public uint ID
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.ID;
            }
            set
            {
                uint newValue = value;
                if (newValue > ID_Max) newValue = ID_Max;
                if (newValue < ID_Min) newValue = ID_Min; 
            

                // ID_Max is below uint.MaxValue, so larger values are clamped down to it. The step
                // of 1 then lets every clamped value through.
                if (IsValidID(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.ID = newValue;
                    OnPropertyChanged("ID");
                }
           }
        }




        public string Label
        {
            get
            {
                return _TIMP018SRMicrophoneFILTER_1.Label;
            }
            set
            {
                string newValue = value;
             
            

                // Up to 255 characters are accepted. A longer or null label is ignored, with no
                // event.
                if (IsValidLabel(newValue))
                {
                    _TIMP018SRMicrophoneFILTER_1.Label = newValue;
                    OnPropertyChanged("Label");
                }
           }
        }

        #endregion

        #region Static Properties

        // these are the defined values for the properties of this object
        public static byte FILTER_1_TYPE_Max { get {return 11; } }
        public static byte FILTER_1_TYPE_Min { get {return 0; } }
        public static byte FILTER_1_TYPE_Default { get {return 0; } }
        public static byte FILTER_1_TYPE_Increment { get {return 1; } }
        public static byte FILTER_1_TYPE_Precision { get {return 1; } }
        public static bool FILTER_1_TYPE_ReadOnly { get {return false; } }
        public static uint FILTER_1_TYPE_ArrayCount { get {return 0; } }
        public static string FILTER_1_TYPE_Description { get {return "TYPE"; } }
        /// <summary>
        /// ParameterNumber values match the numbers hard-coded in the EPA methods (1 to 6 under
        /// sub-block 7). MaxParameterSize values are the text widths summed by GetEPAPayloadLength
        /// and used by the command-payload methods.
        /// </summary>
        public static uint FILTER_1_TYPE_ParameterNumber { get {return 1;} }
        public static uint FILTER_1_TYPE_MaxParameterSize { get {return 3;} }
        public static uint FILTER_1_TYPE_PropertyID {get {return 29;}}
        /// <summary>
        /// The validator scales by 1000, so the 0.010 increment becomes a step of 10 and the limits
        /// become 20000 and 20000000.
        /// </summary>
        public static decimal FILTER_1_FCY_Max { get {return 20000.000m; } }
        public static decimal FILTER_1_FCY_Min { get {return 20.000m; } }
        public static decimal FILTER_1_FCY_Default { get {return 1000.000m; } }
        public static decimal FILTER_1_FCY_Increment { get {return 0.010m; } }
        public static byte FILTER_1_FCY_Precision { get {return 2; } }
        public static bool FILTER_1_FCY_ReadOnly { get {return false; } }
        public static uint FILTER_1_FCY_ArrayCount { get {return 0; } }
        public static string FILTER_1_FCY_Description { get {return "FCY"; } }
        public static uint FILTER_1_FCY_ParameterNumber { get {return 2;} }
        public static uint FILTER_1_FCY_MaxParameterSize { get {return 10;} }
        public static uint FILTER_1_FCY_PropertyID {get {return 30;}}
        public static decimal FILTER_1_GAIN_Max { get {return 15.000m; } }
        public static decimal FILTER_1_GAIN_Min { get {return -15.000m; } }
        public static decimal FILTER_1_GAIN_Default { get {return 0.000m; } }
        public static decimal FILTER_1_GAIN_Increment { get {return 0.010m; } }
        public static byte FILTER_1_GAIN_Precision { get {return 2; } }
        public static bool FILTER_1_GAIN_ReadOnly { get {return false; } }
        public static uint FILTER_1_GAIN_ArrayCount { get {return 0; } }
        public static string FILTER_1_GAIN_Description { get {return "GAIN"; } }
        public static uint FILTER_1_GAIN_ParameterNumber { get {return 3;} }
        public static uint FILTER_1_GAIN_MaxParameterSize { get {return 7;} }
        public static uint FILTER_1_GAIN_PropertyID {get {return 31;}}
        public static decimal FILTER_1_BW_Max { get {return 5.000m; } }
        public static decimal FILTER_1_BW_Min { get {return 0.050m; } }
        public static decimal FILTER_1_BW_Default { get {return 0.330m; } }
        public static decimal FILTER_1_BW_Increment { get {return 0.001m; } }
        public static byte FILTER_1_BW_Precision { get {return 2; } }
        public static bool FILTER_1_BW_ReadOnly { get {return false; } }
        public static uint FILTER_1_BW_ArrayCount { get {return 0; } }
        public static string FILTER_1_BW_Description { get {return "BW"; } }
        public static uint FILTER_1_BW_ParameterNumber { get {return 4;} }
        public static uint FILTER_1_BW_MaxParameterSize { get {return 7;} }
        public static uint FILTER_1_BW_PropertyID {get {return 32;}}
        public static byte FILTER_1_ENABLE_Max { get {return 2; } }
        public static byte FILTER_1_ENABLE_Min { get {return 0; } }
        public static byte FILTER_1_ENABLE_Default { get {return 0; } }
        public static byte FILTER_1_ENABLE_Increment { get {return 1; } }
        public static byte FILTER_1_ENABLE_Precision { get {return 1; } }
        public static bool FILTER_1_ENABLE_ReadOnly { get {return false; } }
        public static uint FILTER_1_ENABLE_ArrayCount { get {return 0; } }
        public static string FILTER_1_ENABLE_Description { get {return "ENABLE"; } }
        public static uint FILTER_1_ENABLE_ParameterNumber { get {return 5;} }
        public static uint FILTER_1_ENABLE_MaxParameterSize { get {return 6;} }
        public static uint FILTER_1_ENABLE_PropertyID {get {return 33;}}
        /// <summary>
        /// For the string fields, Min and Max are character-length limits checked by
        /// IsValidFILTER_1_ALL and IsValidLabel, not value limits.
        /// </summary>
        public static uint FILTER_1_ALL_Max { get {return 3; } }
        public static uint FILTER_1_ALL_Min { get {return 0; } }
        public static uint FILTER_1_ALL_Default { get {return 1; } }
        public static uint FILTER_1_ALL_Increment { get {return 1; } }
        public static byte FILTER_1_ALL_Precision { get {return 1; } }
        public static bool FILTER_1_ALL_ReadOnly { get {return false; } }
        public static uint FILTER_1_ALL_ArrayCount { get {return 0; } }
        public static string FILTER_1_ALL_Description { get {return "ALL"; } }
        public static uint FILTER_1_ALL_ParameterNumber { get {return 6;} }
        public static uint FILTER_1_ALL_MaxParameterSize { get {return 3;} }
        public static uint FILTER_1_ALL_PropertyID {get {return 34;}}
        public static uint ID_Max { get {return 4294967040; } }
        public static uint ID_Min { get {return 0; } }
        public static uint ID_Default { get {return 0; } }
        public static uint ID_Increment { get {return 1; } }
        public static byte ID_Precision { get {return 1; } }
        public static bool ID_ReadOnly { get {return false; } }
        public static uint ID_ArrayCount { get {return 0; } }
        public static string ID_Description { get {return ""; } }
        public static uint ID_ParameterNumber { get {return 0;} }
        public static uint ID_MaxParameterSize { get {return 0;} }
        public static uint ID_PropertyID {get {return 1582;}}
        public static uint Label_Max { get {return 255; } }
        public static uint Label_Min { get {return 0; } }
        public static uint Label_Default { get {return 0; } }
        public static uint Label_Increment { get {return 1; } }
        public static byte Label_Precision { get {return 1; } }
        public static bool Label_ReadOnly { get {return false; } }
        public static uint Label_ArrayCount { get {return 0; } }
        public static string Label_Description { get {return ""; } }
        public static uint Label_ParameterNumber { get {return 0;} }
        public static uint Label_MaxParameterSize { get {return 0;} }
        public static uint Label_PropertyID {get {return 65538;}}


        #endregion

        #region Public Methods



        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged if
        /// anyone has subscribed. FILTER_1_ALL and Label are cleared to empty strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_1_TYPE = FILTER_1_TYPE_Default;
            FILTER_1_FCY = FILTER_1_FCY_Default;
            FILTER_1_GAIN = FILTER_1_GAIN_Default;
            FILTER_1_BW = FILTER_1_BW_Default;
            FILTER_1_ENABLE = FILTER_1_ENABLE_Default;
            FILTER_1_ALL = "";
            ID = ID_Default;

            Label = "";
        }




        /// <summary>
        /// Copies in declaration order through the setters, so each field fires its own event. ID
        /// is always copied here, unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneFILTER_1 timp018srmicrophonefilter_1)
        {
            FILTER_1_TYPE = timp018srmicrophonefilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp018srmicrophonefilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp018srmicrophonefilter_1.FILTER_1_GAIN;
            FILTER_1_BW = timp018srmicrophonefilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp018srmicrophonefilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL = timp018srmicrophonefilter_1.FILTER_1_ALL;
            ID = timp018srmicrophonefilter_1.ID;
            Label = timp018srmicrophonefilter_1.Label;
        }

        /// <summary>
        /// Compares every stored field, including ID and Label, and strings compare by content with
        /// ==. A null or a different type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018SRMicrophoneFILTER_1 &&
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE &&
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY &&
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN &&
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_BW == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_BW &&
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE &&
                    _TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL &&
                    _TIMP018SRMicrophoneFILTER_1.ID == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.ID &&
                    _TIMP018SRMicrophoneFILTER_1.Label == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.Label &&
                    true;
        }

        public override int GetHashCode()
        {
          return base.GetHashCode();
        }

		public virtual bool IsValid()
		{
            bool isValid =
                IsValidFILTER_1_TYPE(_TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE)                 ||
                IsValidFILTER_1_FCY(_TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY)                 ||
                IsValidFILTER_1_GAIN(_TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN)                 ||
                IsValidFILTER_1_BW(_TIMP018SRMicrophoneFILTER_1.FILTER_1_BW)                 ||
                IsValidFILTER_1_ENABLE(_TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE)                 ||
                IsValidFILTER_1_ALL(_TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL)                 ||
                IsValidID(_TIMP018SRMicrophoneFILTER_1.ID)                 ||
                IsValidLabel(_TIMP018SRMicrophoneFILTER_1.Label)                || false;
			return isValid;
		}


        /// <summary>
        /// Returns true on success. Any exception while building is caught and turned into false
        /// instead of being thrown.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool err = true;

            C1Packet.SPayload FILTER_1_ALLPayload;
            C1Packet.SPayload LabelPayload;


            // initialize a structure to hold the data
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018SRMicrophoneFILTER_1, 2);
            try
            {
                // Both strings are wrapped as nested sub-payloads first, so their lengths are
                // known before the buffer is sized.
                FILTER_1_ALLPayload = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneFILTER_1.FILTER_1_ALL, 0);
                LabelPayload = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneFILTER_1.Label, 0);
                
                uint i = 0;

                // The 50 bytes cover the fixed fields: 1 byte for TYPE, three 16-byte float slots
                // for FCY, GAIN and BW, and 1 byte for ENABLE (1+16+16+16+1 = 50). The 4 is the
                // uint ID between the two strings.
                uint Length = 50 + FILTER_1_ALLPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[Length];

                payload.Payload[i++] = _TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE;

                // Only 4 bytes of each 16-byte slot are written, and the other 12 stay zero from
                // the new array. The decimal-to-float cast can drop digits, so a value read back
                // may differ slightly. BitConverter uses the machine's byte order.
                BitConverter.GetBytes((float)_TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, i);
                // Offsets so far: TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, and the
                // first string at 50.
                i += sizeof(float) * 4;

                BitConverter.GetBytes((float)_TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, i);
                i += sizeof(float) * 4;

                BitConverter.GetBytes((float)_TIMP018SRMicrophoneFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, i);
                i += sizeof(float) * 4;


                payload.Payload[i++] = _TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE;

                C1Packet.PayloadToByteArray(FILTER_1_ALLPayload).CopyTo(payload.Payload, i);
                // The cursor advances by the same PayloadLength that was counted into Length,
                // which keeps the ID and Label offsets inside the buffer.
                i += FILTER_1_ALLPayload.Header.PayloadLength;

                BitConverter.GetBytes(_TIMP018SRMicrophoneFILTER_1.ID).CopyTo(payload.Payload, i);
                i += sizeof(uint);

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, i);
                i += LabelPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);


            }
            catch
            {
                err = false;
            }
            return err;
        }


        /// <summary>
        /// Reads the layout GetPayloadData writes, using the same offsets. A payload of another
        /// type is rejected with false and nothing changes. With isCopy set, the current ID is kept
        /// but its 4 bytes are still skipped. With sendNotifications false, per-field events are
        /// muted and one event named after the type is sent at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool err = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018SRMicrophoneFILTER_1)
            {
                try
                {

                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }


                    uint i = 0;


                    
                    // Each value passes through its setter. An out-of-range value is clamped, and
                    // one off its step is dropped, so the old value stays.
                    FILTER_1_TYPE = payload.Payload[i++];

                    FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    // Skips the whole 16-byte slot to match the writer, not just the 4 bytes read.
                    i += sizeof(float) * 4;

                    FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += sizeof(float) * 4;

                    FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += sizeof(float) * 4;

                    FILTER_1_ENABLE = payload.Payload[i++];

                    // ByteArrayToPayload moves i past the nested string payload by ref, so the ID
                    // offset depends on the string's encoded length.
                    C1Packet.SPayload FILTER_1_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Decoded text longer than 3 characters fails validation, and FILTER_1_ALL
                    // keeps its old value.
                    FILTER_1_ALL = UTF8Encoding.UTF8.GetString(FILTER_1_ALLPayload.Payload);

                    if (!isCopy)
                    { 
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    // Advanced even when isCopy skips the read, so Label is still found at the
                    // right offset.
                    i += sizeof(uint);

                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    Label = UTF8Encoding.UTF8.GetString(LabelPayload.Payload);


                    if (!sendNotifications)
                    {

                        _SendNotification = true;
                        // This single change event, named after the type, replaces the per-field
                        // events muted above.
                        OnPropertyChanged("TIMP018SRMicrophoneFILTER_1");
                    }


                }
                catch
                {
                    // Re-enables events. Fields set before the failure keep their new values, for
                    // example when the buffer is too short.
                    _SendNotification = true;
                    err = false;
                }
            }
            else
            {
                err = false;
            }

            return err;
        }

        ///
        /// Get EPA String
        ///
        public virtual void GetEPAConfigString(ref string configString)

        {
          // Builds the prefix "7,<ID>,". With ID 12 and the default FCY, the second line reads
          // "7,12,7,2,1000.000" followed by CRLF.
          string configBeginning = String.Format("{0},{1},", (ushort)7, ID);
          GetEPAConfigString(configBeginning, ref configString);
        }

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

          // Appends to whatever configString already holds. Only parameters 1 to 5 are written;
          // FILTER_1_ALL is not. Decimals use the invariant culture, so the decimal point is
          // always "." and never clashes with the comma separators.
          configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "7","1", FILTER_1_TYPE.ToString());
          configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "7","2", FILTER_1_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture));
          configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "7","3", FILTER_1_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture));
          configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "7","4", FILTER_1_BW.ToString(System.Globalization.CultureInfo.InvariantCulture));
          configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "7","5", FILTER_1_ENABLE.ToString());

		}

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
          // Overwrites rather than appends, and has no trailing comma, unlike the prefix built
          // above.
          configString = String.Format("{0},{1}", (ushort)7, ID);
        }



        ///
        /// Get EPA Macro String
        ///
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any other sub-block or parameter number leaves macrostring untouched. For example,
            // prefix "M", parameter 3 and a gain of -2.5m give "M,-2.5".
            if (subBlockNumber == 7)
            {
                switch (parameterNumber)

                {

                  case 1: macrostring = String.Format("{0},{1}", prefix, FILTER_1_TYPE.ToString()); break;
                  case 2: macrostring = String.Format("{0},{1}", prefix, FILTER_1_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture)); break;
                  case 3: macrostring = String.Format("{0},{1}", prefix, FILTER_1_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture)); break;
                  case 4: macrostring = String.Format("{0},{1}", prefix, FILTER_1_BW.ToString(System.Globalization.CultureInfo.InvariantCulture)); break;
                  case 5: macrostring = String.Format("{0},{1}", prefix, FILTER_1_ENABLE.ToString()); break;
                  case 6: macrostring = String.Format("{0},{1}", prefix, FILTER_1_ALL.ToString()); break;

                }
            }
        }

        ///
        /// EPA Functions
        ///
        public virtual void GetEPAPayloadLength(ref string payloadLength)

        {
          // Sums the fixed widths, 3+10+7+7+6+3+0 = 36, and returns the text "36". Label is not
          // counted.
          uint payloadLengthInt = FILTER_1_TYPE_MaxParameterSize +

                    FILTER_1_FCY_MaxParameterSize +

                    FILTER_1_GAIN_MaxParameterSize +

                    FILTER_1_BW_MaxParameterSize +

                    FILTER_1_ENABLE_MaxParameterSize +

                    FILTER_1_ALL_MaxParameterSize +

                    ID_MaxParameterSize;

          payloadLength = String.Format("{0}", payloadLengthInt);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter order 1 to 6. SetEPACommandPayload reads them back
            // in the same order with the same widths.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
            // FILTER_1_ALL is padded with NUL to 3, after 3+10+7+7+6 = 33 characters of numeric
            // fields.
            payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');

        }

        /// <summary>
        /// Reads fields left to right, each call moving i forward by ref. The order and widths must
        /// match GetEPACommandPayload. If fewer than 3 characters remain for FILTER_1_ALL,
        /// Substring throws, and fields parsed before the throw keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;

            // Convert.ToByte throws OverflowException for a parsed number outside 0..255, before
            // the setter could clamp it.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_1_TYPE_MaxParameterSize));
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_1_FCY_MaxParameterSize);
            FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_1_ENABLE_MaxParameterSize));
            // Trim strips the NUL padding from both ends, so "A" stored as "A\0\0" comes back as
            // "A".
            FILTER_1_ALL = payload.Substring(i, (int)FILTER_1_ALL_MaxParameterSize).Trim('\0');
            i += (int)FILTER_1_ALL_MaxParameterSize;
        }
#endregion


        #region .NET Methods

        #region Parameter Validation
        /// <summary>
        /// Range check, then step check. Max is exempt from the step test, so a Max off the step
        /// grid still passes.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool isValid = true;

            if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
            {
                isValid = false;
            }
            else if ((filter_1_type % FILTER_1_TYPE_Increment != 0) && filter_1_type != FILTER_1_TYPE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Scales by 1000 and rounds to a whole number with Convert.ToInt64, which rounds halves to
        /// even, so the range and step tests run on integers. For example, 20.000 becomes 20000 and
        /// the 0.010 step becomes 10. Digits past the third decimal are rounded away before the
        /// step test: 1000.0104 counts as 1000010, passes, and is stored unrounded.
        /// </summary>
        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
        {
            bool isValid = true;

            if (System.Convert.ToInt64(filter_1_fcy * 1000.000m) < System.Convert.ToInt64(FILTER_1_FCY_Min * 1000.000m) || System.Convert.ToInt64(filter_1_fcy * 1000.000m) > System.Convert.ToInt64(FILTER_1_FCY_Max * 1000.000m))
            {
                isValid = false;
            }
           else if ((System.Convert.ToInt64(filter_1_fcy * 1000.000m) % System.Convert.ToInt64((FILTER_1_FCY_Increment * 1000.000m)) != 0) && filter_1_fcy != FILTER_1_FCY_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same scheme as FILTER_1_FCY. Negative values work because C# % keeps the dividend's
        /// sign. For example, -2.34 gives -2340 % 10 = 0 and passes, while -2.345 gives -5 and
        /// fails.
        /// </summary>
        protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
        {
            bool isValid = true;

            if (System.Convert.ToInt64(filter_1_gain * 1000.000m) < System.Convert.ToInt64(FILTER_1_GAIN_Min * 1000.000m) || System.Convert.ToInt64(filter_1_gain * 1000.000m) > System.Convert.ToInt64(FILTER_1_GAIN_Max * 1000.000m))
            {
                isValid = false;
            }
           else if ((System.Convert.ToInt64(filter_1_gain * 1000.000m) % System.Convert.ToInt64((FILTER_1_GAIN_Increment * 1000.000m)) != 0) && filter_1_gain != FILTER_1_GAIN_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// The 0.001 step scales to 1, so the step test always passes and only the 0.050 to 5.000
        /// range matters.
        /// </summary>
        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            bool isValid = true;

            if (System.Convert.ToInt64(filter_1_bw * 1000.000m) < System.Convert.ToInt64(FILTER_1_BW_Min * 1000.000m) || System.Convert.ToInt64(filter_1_bw * 1000.000m) > System.Convert.ToInt64(FILTER_1_BW_Max * 1000.000m))
            {
                isValid = false;
            }
           else if ((System.Convert.ToInt64(filter_1_bw * 1000.000m) % System.Convert.ToInt64((FILTER_1_BW_Increment * 1000.000m)) != 0) && filter_1_bw != FILTER_1_BW_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool isValid = true;

            if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
            {
                isValid = false;
            }
            else if ((filter_1_enable % FILTER_1_ENABLE_Increment != 0) && filter_1_enable != FILTER_1_ENABLE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Only null and length are checked; the content is free. The int Length is compared with
        /// uint limits, so the comparison is done in long and cannot wrap.
        /// </summary>
        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            bool isValid = true;

            if (filter_1_all == null || filter_1_all.Length < FILTER_1_ALL_Min || filter_1_all.Length > FILTER_1_ALL_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// With a Min of 0 and a step of 1, only the upper limit can reject a value.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if ((id % ID_Increment != 0) && id != ID_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Empty labels are valid; null is not.
        /// </summary>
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

        /// <summary>
        /// Notify bound objects of property changed event
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoke the PropertyChanged event handlers
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {

            // Raised only when someone has subscribed and SetPayloadData has not muted
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }




        #endregion
    }
}
