/*
 * Holds one set of filter settings (a type code, three decimal values, an enable code, a short
 * string, an ID and a label) and keeps each one within fixed limits. Every property setter clamps
 * numeric input to its range and runs a matching validator. Only then does it store the value in
 * the private struct and raise PropertyChanged; input that fails validation leaves the old value.
 * The same properties travel in and out of a binary payload of type 1015 through C1Packet, and
 * GetPayloadData and SetPayloadData must keep that byte layout in step. A text form builds config
 * lines, macro strings and a fixed-width command payload from the static MaxParameterSize and
 * ParameterNumber values, and SetEPACommandPayload parses those widths back.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP014ProcessingFILTER_3 : INotifyPropertyChanged
    {
        #region Structure

        /// <summary>
        /// Backing storage for all eight properties; the class reads and writes it field by field,
        /// and Equals compares these fields directly rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_3
        {
            public byte FILTER_3_TYPE; 

            /// <summary>
            /// Held as decimal here, but carried as a 4-byte float in the binary payload, as are
            /// GAIN and BW.
            /// </summary>
            public decimal FILTER_3_FCY; 

            public decimal FILTER_3_GAIN; 

            public decimal FILTER_3_BW; 

            public byte FILTER_3_ENABLE; 

            public string FILTER_3_ALL; 			// max strings length = 3
    
            /// <summary>
            /// SetPayloadData skips this when isCopy is true, and SetEPACommandPayload never
            /// touches it.
            /// </summary>
            public uint ID;

            public string Label;				// max strings length = 255
    


   }
        #endregion

        #region Fields

        /// <summary>
        /// The single struct instance behind every property; because it is a field of value type,
        /// each setter updates one member of it in place.
        /// </summary>
        STIMP014ProcessingFILTER_3 _TIMP014ProcessingFILTER_3;
        /// <summary>
        /// Gate read by OnPropertyChanged; it starts true, and only SetPayloadData turns it off,
        /// restoring it at the end of a decode or when the decode throws.
        /// </summary>
        bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP014ProcessingFILTER_3()
        {
            // The strings are set to empty first because SetDefaultValues is virtual: an override
            // runs here before any derived constructor body, and these assignments keep
            // FILTER_3_ALL and Label non-null even if the override does not assign them.
            _TIMP014ProcessingFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP014ProcessingFILTER_3.Label = string.Empty;
            // Defaults are assigned through the public setters, so they are clamped and validated
            // like any other input; no handler can be attached yet, so no event fires.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first so the struct holds defaults, then copies each
        /// property from the source through the setters; SetValues dereferences the argument, so a
        /// null source throws NullReferenceException.
        /// </summary>
        public CTIMP014ProcessingFILTER_3(CTIMP014ProcessingFILTER_3 timp014processingfilter_3)
            : this()
        {
            SetValues(timp014processingfilter_3);
        }

        ~CTIMP014ProcessingFILTER_3()
        {
        }

        #endregion

        #region Properties
        // Parameter 1 - TIMP014ProcessingFILTER_3
        public byte FILTER_3_TYPE
        {
            get { return _TIMP014ProcessingFILTER_3.FILTER_3_TYPE; }

            set
            {
                byte _value = value;

                // Out-of-range input is clamped rather than rejected, so 20 becomes 11 and is
                // stored.
                if (_value > 11) _value = 11; if (_value < 0) _value = 0;
                // If the validator fails, the field keeps its old value and no PropertyChanged is
                // raised.
                if (IsValidFILTER_3_TYPE(_value))
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_TYPE = _value;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        // Parameter 2 - TIMP014ProcessingFILTER_3
        public decimal FILTER_3_FCY
        {
            get { return _TIMP014ProcessingFILTER_3.FILTER_3_FCY; }

            set
            {
                decimal _value = value;

                // Example: 25000 is clamped to 20000.000 and stored, while 1000.005 lies in range
                // but fails the 0.01 step check in IsValidFILTER_3_FCY, so the setter keeps the
                // previous frequency without notice.
                if (_value > 20000.000M) _value = 20000.000M; if (_value < 20.000M) _value = 20.000M;
                if (IsValidFILTER_3_FCY(_value))
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_FCY = _value;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        // Parameter 3 - TIMP014ProcessingFILTER_3
        public decimal FILTER_3_GAIN
        {
            get { return _TIMP014ProcessingFILTER_3.FILTER_3_GAIN; }

            set
            {
                decimal _value = value;

                // Example: -20 becomes -15.000; 2.505 stays in range but is not a multiple of
                // 0.01, so it is dropped.
                if (_value > 15.000M) _value = 15.000M; if (_value < -15.000M) _value = -15.000M;
                if (IsValidFILTER_3_GAIN(_value))
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_GAIN = _value;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        // Parameter 4 - TIMP014ProcessingFILTER_3
        public decimal FILTER_3_BW
        {
            get { return _TIMP014ProcessingFILTER_3.FILTER_3_BW; }

            set
            {
                decimal _value = value;

                // Range is 0.050 to 5.000, and the validator works in whole thousandths, so 0.0504
                // passes because the check rounds 50.4 to 50, and the unrounded 0.0504 is what
                // gets stored.
                if (_value > 5.000M) _value = 5.000M; if (_value < 0.050M) _value = 0.050M;
                if (IsValidFILTER_3_BW(_value))
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_BW = _value;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        // Parameter 5 - TIMP014ProcessingFILTER_3
        public byte FILTER_3_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_3.FILTER_3_ENABLE; }

            set
            {
                byte _value = value;

                // Only 0, 1 and 2 are stored; any larger byte is clamped to 2.
                if (_value > 2) _value = 2; if (_value < 0) _value = 0;
                if (IsValidFILTER_3_ENABLE(_value))
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_ENABLE = _value;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        // Parameter 6 - TIMP014ProcessingFILTER_3
        public string FILTER_3_ALL
        {
            get { return _TIMP014ProcessingFILTER_3.FILTER_3_ALL; }

            set
            {
                string _value = value;

                // Strings get no clamping: null or more than 3 characters is rejected and the
                // previous value stays, while the empty string is accepted.
                if (IsValidFILTER_3_ALL(_value))
                {
                    _TIMP014ProcessingFILTER_3.FILTER_3_ALL = _value;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }

        // ID - TIMP014ProcessingFILTER_3
        public uint ID
        {
            get { return _TIMP014ProcessingFILTER_3.ID; }

            set
            {
                uint _value = value;

                // Values above 4294967040 are clamped to it, so the top 255 values of uint never
                // reach the field.
                if (_value > 4294967040) _value = 4294967040; if (_value < 0) _value = 0;
                if (IsValidID(_value))
                {
                    _TIMP014ProcessingFILTER_3.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }

        // Label - TIMP014ProcessingFILTER_3
        public string Label
        {
            get { return _TIMP014ProcessingFILTER_3.Label; }

            set
            {
                string _value = value;

                // Null or a label longer than 255 characters is rejected without truncation,
                // leaving the old label in place.
                if (IsValidLabel(_value))
                {
                    _TIMP014ProcessingFILTER_3.Label = _value;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// Static metadata per property: Max, Min and Default repeat the limits used by the setters
        /// and SetDefaultValues, ParameterNumber is the number written into the config and macro
        /// strings, and MaxParameterSize is the character width used by the EPA command payload and
        /// its length.
        /// </summary>
        public static byte FILTER_3_TYPE_Max { get { return (byte)11; } }
        public static byte FILTER_3_TYPE_Min { get { return (byte)0; } }
        public static byte FILTER_3_TYPE_Default { get { return (byte)0; } }
        public static byte FILTER_3_TYPE_Increment { get { return (byte)1; } }
        public static byte FILTER_3_TYPE_Precision { get { return (byte)1; } }
        public static bool FILTER_3_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_3_TYPE_ArrayCount { get { return (uint)0; } }
        public static string FILTER_3_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_3_TYPE_ParameterNumber { get { return (uint)1; } }
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return (uint)3; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return (uint)41; } }

        public static decimal FILTER_3_FCY_Max { get { return 20000.000M; } }
        public static decimal FILTER_3_FCY_Min { get { return 20.000M; } }
        public static decimal FILTER_3_FCY_Default { get { return 1000.000M; } }
        public static decimal FILTER_3_FCY_Increment { get { return 0.010M; } }
        public static byte FILTER_3_FCY_Precision { get { return (byte)2; } }
        public static bool FILTER_3_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_3_FCY_ArrayCount { get { return (uint)0; } }
        public static string FILTER_3_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_3_FCY_ParameterNumber { get { return (uint)2; } }
        /// <summary>
        /// GetEPACommandPayload and SetEPACommandPayload both read this width of 10, so changing it
        /// changes the text layout on both sides at once.
        /// </summary>
        public static uint FILTER_3_FCY_MaxParameterSize { get { return (uint)10; } }
        public static uint FILTER_3_FCY_PropertyID { get { return (uint)42; } }

        public static decimal FILTER_3_GAIN_Max { get { return 15.000M; } }
        public static decimal FILTER_3_GAIN_Min { get { return -15.000M; } }
        public static decimal FILTER_3_GAIN_Default { get { return 0.000M; } }
        public static decimal FILTER_3_GAIN_Increment { get { return 0.010M; } }
        public static byte FILTER_3_GAIN_Precision { get { return (byte)2; } }
        public static bool FILTER_3_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_3_GAIN_ArrayCount { get { return (uint)0; } }
        public static string FILTER_3_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_3_GAIN_ParameterNumber { get { return (uint)3; } }
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return (uint)7; } }
        public static uint FILTER_3_GAIN_PropertyID { get { return (uint)43; } }

        public static decimal FILTER_3_BW_Max { get { return 5.000M; } }
        public static decimal FILTER_3_BW_Min { get { return 0.050M; } }
        public static decimal FILTER_3_BW_Default { get { return 0.330M; } }
        public static decimal FILTER_3_BW_Increment { get { return 0.001M; } }
        public static byte FILTER_3_BW_Precision { get { return (byte)2; } }
        public static bool FILTER_3_BW_ReadOnly { get { return false; } }
        public static uint FILTER_3_BW_ArrayCount { get { return (uint)0; } }
        public static string FILTER_3_BW_Description { get { return "BW"; } }
        public static uint FILTER_3_BW_ParameterNumber { get { return (uint)4; } }
        public static uint FILTER_3_BW_MaxParameterSize { get { return (uint)7; } }
        public static uint FILTER_3_BW_PropertyID { get { return (uint)44; } }

        public static byte FILTER_3_ENABLE_Max { get { return (byte)2; } }
        public static byte FILTER_3_ENABLE_Min { get { return (byte)0; } }
        public static byte FILTER_3_ENABLE_Default { get { return (byte)0; } }
        public static byte FILTER_3_ENABLE_Increment { get { return (byte)1; } }
        public static byte FILTER_3_ENABLE_Precision { get { return (byte)1; } }
        public static bool FILTER_3_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_3_ENABLE_ArrayCount { get { return (uint)0; } }
        public static string FILTER_3_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return (uint)5; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return (uint)6; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return (uint)45; } }

        /// <summary>
        /// For this string property, Max and Min are length limits in characters, matching the 3
        /// that IsValidFILTER_3_ALL enforces.
        /// </summary>
        public static uint FILTER_3_ALL_Max { get { return (uint)3; } }
        public static uint FILTER_3_ALL_Min { get { return (uint)0; } }
        public static uint FILTER_3_ALL_Default { get { return (uint)1; } }
        public static uint FILTER_3_ALL_Increment { get { return (uint)1; } }
        public static byte FILTER_3_ALL_Precision { get { return (byte)1; } }
        public static bool FILTER_3_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_3_ALL_ArrayCount { get { return (uint)0; } }
        public static string FILTER_3_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_3_ALL_ParameterNumber { get { return (uint)6; } }
        public static uint FILTER_3_ALL_MaxParameterSize { get { return (uint)3; } }
        public static uint FILTER_3_ALL_PropertyID { get { return (uint)46; } }

        public static uint ID_Max { get { return (uint)4294967040; } }
        public static uint ID_Min { get { return (uint)0; } }
        public static uint ID_Default { get { return (uint)0; } }
        public static uint ID_Increment { get { return (uint)1; } }
        public static byte ID_Precision { get { return (byte)1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return (uint)0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return (uint)0; } }
        /// <summary>
        /// A width of zero keeps ID out of the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return (uint)0; } }
        public static uint ID_PropertyID { get { return (uint)1582; } }

        /// <summary>
        /// The 255 matches the length limit in IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return (uint)255; } }
        public static uint Label_Min { get { return (uint)0; } }
        public static uint Label_Default { get { return (uint)0; } }
        public static uint Label_Increment { get { return (uint)1; } }
        public static byte Label_Precision { get { return (byte)1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return (uint)0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return (uint)0; } }
        public static uint Label_MaxParameterSize { get { return (uint)0; } }
        public static uint Label_PropertyID { get { return (uint)65538; } }

        #endregion

        #region Methods

        /// <summary>
        /// Each assignment goes through its setter, so every property raises PropertyChanged when a
        /// handler is attached; unlike SetEPACommandPayload, this also resets ID and Label.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_3_TYPE = (byte)0;
            FILTER_3_FCY = 1000.000M;
            FILTER_3_GAIN = 0.000M;
            FILTER_3_BW = 0.330M;
            FILTER_3_ENABLE = (byte)0;
            FILTER_3_ALL = string.Empty;
            ID = (uint)0;
            Label = string.Empty;
        }

        /// <summary>
        /// Copies through the public getters and setters, so each value is clamped and validated
        /// again and one PropertyChanged fires per property; ID and Label are copied too.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_3 timp014processingfilter_3)
        {
            FILTER_3_TYPE = timp014processingfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp014processingfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp014processingfilter_3.FILTER_3_GAIN;
            FILTER_3_BW = timp014processingfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp014processingfilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp014processingfilter_3.FILTER_3_ALL;
            ID = timp014processingfilter_3.ID;
            Label = timp014processingfilter_3.Label;
        }
        /// <summary>
        /// Equal only when the other object is of this class and all eight stored fields match;
        /// strings compare by value, and decimals compare numerically, so 1000.0 and 1000.000 count
        /// as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014ProcessingFILTER_3 &&
                _TIMP014ProcessingFILTER_3.FILTER_3_TYPE == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.FILTER_3_TYPE &&
                _TIMP014ProcessingFILTER_3.FILTER_3_FCY == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.FILTER_3_FCY &&
                _TIMP014ProcessingFILTER_3.FILTER_3_GAIN == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.FILTER_3_GAIN &&
                _TIMP014ProcessingFILTER_3.FILTER_3_BW == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.FILTER_3_BW &&
                _TIMP014ProcessingFILTER_3.FILTER_3_ENABLE == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.FILTER_3_ENABLE &&
                _TIMP014ProcessingFILTER_3.FILTER_3_ALL == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.FILTER_3_ALL &&
                _TIMP014ProcessingFILTER_3.ID == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.ID &&
                _TIMP014ProcessingFILTER_3.Label == ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidFILTER_3_TYPE(_TIMP014ProcessingFILTER_3.FILTER_3_TYPE) ||
                IsValidFILTER_3_FCY(_TIMP014ProcessingFILTER_3.FILTER_3_FCY) ||
                IsValidFILTER_3_GAIN(_TIMP014ProcessingFILTER_3.FILTER_3_GAIN) ||
                IsValidFILTER_3_BW(_TIMP014ProcessingFILTER_3.FILTER_3_BW) ||
                IsValidFILTER_3_ENABLE(_TIMP014ProcessingFILTER_3.FILTER_3_ENABLE) ||
                IsValidFILTER_3_ALL(_TIMP014ProcessingFILTER_3.FILTER_3_ALL) ||
                IsValidID(_TIMP014ProcessingFILTER_3.ID) ||
                IsValidLabel(_TIMP014ProcessingFILTER_3.Label);
        }

        /// <summary>
        /// Builds the layout that SetPayloadData reads back: TYPE at offset 0, then FCY, GAIN and
        /// BW as 4-byte floats at offsets 1, 17 and 33, ENABLE at 49, then the encoded ALL string,
        /// a 4-byte ID and the encoded Label.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // 1015 is the payload type that SetPayloadData requires before it decodes anything.
            C1Packet.InitPayload(out payload, 1015, 2);

            try
            {
                // get the sting lengths
                C1Packet.SPayload FILTER_3_ALL_spl = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload Label_spl = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_3.Label, 0);

                // create the array to hold the payload
                uint idx;
                idx = 0;
                uint nLength;
                // The 50 fixed bytes are 1 for TYPE, 3 × 16 for the float slots and 1 for ENABLE;
                // the rest is both string payload lengths plus 4 for the ID.
                nLength = 50 +
                    FILTER_3_ALL_spl.Header.PayloadLength + sizeof(uint) +
                    Label_spl.Header.PayloadLength;
                // A new byte array is zero-filled, so the 12 bytes after each float stay zero.
                payload.Payload = new byte[nLength];
                // fill the payload array
                // _TIMP014ProcessingFILTER_3.FILTER_3_TYPE - byte
                payload.Payload[idx++] = _TIMP014ProcessingFILTER_3.FILTER_3_TYPE; // 1

                // The decimal is narrowed to a float, so the value travels with float precision
                // only.
                BitConverter.GetBytes((Single)_TIMP014ProcessingFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, (int)idx); // 4
                idx += 16; // added 16 to maintain packet size uniformity across IXDEZO platforms using SetSafePropertyFloat64

                BitConverter.GetBytes((Single)_TIMP014ProcessingFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, (int)idx); // 4
                idx += 16; // added 16 to maintain packet size uniformity across IXDEZO platforms using SetSafePropertyFloat64

                BitConverter.GetBytes((Single)_TIMP014ProcessingFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, (int)idx); // 4
                idx += 16; // added 16 to maintain packet size uniformity across IXDEZO platforms using SetSafePropertyFloat64

                // FILTER_3_ENABLE
                payload.Payload[idx++] = _TIMP014ProcessingFILTER_3.FILTER_3_ENABLE;
                // _TIMP014ProcessingFILTER_3.FILTER_3_ALL - string
                C1Packet.PayloadToByteArray(FILTER_3_ALL_spl).CopyTo(payload.Payload, (int)idx);
                // Advances by the same length counted into nLength, so the ID and Label offsets
                // agree with the allocated size.
                idx += FILTER_3_ALL_spl.Header.PayloadLength;
                // _TIMP014ProcessingFILTER_3.ID - uint
                BitConverter.GetBytes(_TIMP014ProcessingFILTER_3.ID).CopyTo(payload.Payload, (int)idx);
                idx += sizeof(uint);
                // _TIMP014ProcessingFILTER_3.Label - string
                C1Packet.PayloadToByteArray(Label_spl).CopyTo(payload.Payload, (int)idx);
                idx += Label_spl.Header.PayloadLength;
                // get the payload packet length out
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example from C1Packet, becomes a false return, and payload
                // may then hold a partly filled array.
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Decodes the layout written by GetPayloadData, assigning each value through its setter so
        /// clamping and validation apply again. With sendNotifications false the per-property
        /// events are muted and a single event named TIMP014ProcessingFILTER_3 is raised at the
        /// end; with isCopy true the stored ID is kept.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Any other payload type returns false without touching the object.
            if (payload.Header.PayloadType == 1015)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint idx;
                    idx = 0;
                    FILTER_3_TYPE = payload.Payload[idx++];
                    // BitConverter uses the machine's byte order on both the write and read side,
                    // so sender and receiver must share endianness.
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
                    idx += 16; // added 16 to maintain packet size uniformity across IXDEZO platforms using SetSafePropertyFloat64
                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
                    idx += 16; // added 16 to maintain packet size uniformity across IXDEZO platforms using SetSafePropertyFloat64
                    FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
                    idx += 16; // added 16 to maintain packet size uniformity across IXDEZO platforms using SetSafePropertyFloat64

                    FILTER_3_ENABLE = payload.Payload[idx++];
                    // ByteArrayToPayload takes idx by reference and moves it past the string,
                    // which positions the ID read that follows.
                    C1Packet.SPayload FILTER_3_ALL_spl = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    // Decoded as UTF-8; a result longer than 3 characters is rejected by the
                    // setter and the old value stays.
                    FILTER_3_ALL = Encoding.UTF8.GetString(FILTER_3_ALL_spl.Payload);
                    // For a copy the ID bytes are not read, but idx still advances by 4 below so
                    // the Label is found at the right offset.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    idx += sizeof(uint);
                    C1Packet.SPayload Label_spl = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    Label = Encoding.UTF8.GetString(Label_spl.Payload);
                    // Notifications are switched back on before the summary event, otherwise
                    // OnPropertyChanged would drop it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014ProcessingFILTER_3");
                    }
                }
                catch
                {
                    // Restores notifications after a failed decode; properties set before the
                    // exception keep their new values, so the object can be left partly updated.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else retVal = false;
            return retVal;
        }

        /// <summary>
        /// Every line starts with the sub-block code and the ID; for ID 12 this gives "6,12,",
        /// because 006 is an int literal and formats as 6.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) // for regular additions to the Room-R config string
        {
            string ConfigBeginning = string.Format("{0},{1},", 006, ID);
            GetEPAConfigString(ConfigBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line per numeric parameter 1 to 5, made of the prefix, 6, the parameter
        /// number and the value; ALL, ID and Label are not written. With the prefix "6,12,", FCY
        /// 1000.000 gives "6,12,6,2,1000.000" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)  // for custom additions to the Room-R config string such as a block ID or an array index
        {
            configString += string.Format("{0}{1},1,{2}\r\n", configBeginning, (int)6, FILTER_3_TYPE);
            // Invariant culture keeps a dot as the decimal separator, and decimal formatting keeps
            // the stored scale, so 0.33 and 0.330 print differently.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},2,{2}\r\n", configBeginning, (int)6, FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},3,{2}\r\n", configBeginning, (int)6, FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},4,{2}\r\n", configBeginning, (int)6, FILTER_3_BW);
            configString += string.Format("{0}{1},5,{2}\r\n", configBeginning, (int)6, FILTER_3_ENABLE);

        }

        public virtual void GetEPAGroupConfigString(ref string configString) // this is used to add objects or groups to the 
        {    // configuration string based upon an object or group having common configuration properties or settings
            // Replaces the string rather than appending to it, so the result is just "6,ID", for
            // example "6,12".
            configString = string.Format("{0},{1}", 006, ID);
        }

        /// <summary>
        /// Only sub-block 6 with parameters 1 to 6 sets macrostring, to the prefix followed by the
        /// current value; prefix "P" with parameter 3 and GAIN -2.50 gives "P,-2.50". Any other
        /// pair leaves macrostring unchanged, and the two numbers never appear in the output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string TempBase = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)                                                         // sub-block number
            {
                case 6:                                                                     // FILTER_3
                    switch (parameterNumber)                                                // parameter number
                    {
                        case 1:                                                             // FILTER_3_TYPE
                            // TYPE and ENABLE are cast to int so they print as plain numbers.
                            macrostring = string.Format("{0},{1}", prefix, (int)FILTER_3_TYPE);
                            break;
                        case 2:                                                             // FILTER_3_FCY
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)FILTER_3_FCY);
                            break;
                        case 3:                                                             // FILTER_3_GAIN
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)FILTER_3_GAIN);
                            break;
                        case 4:                                                             // FILTER_3_BW
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)FILTER_3_BW);
                            break;
                        case 5:                                                             // FILTER_3_ENABLE
                            macrostring = string.Format("{0},{1}", prefix, (int)FILTER_3_ENABLE);
                            break;
                        case 6:                                                             // FILTER_3_ALL
                            // ALL is written as it is, so an empty value leaves just the prefix
                            // and a trailing comma.
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;
            // The total is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no share, and the 33 fixed
            // characters plus 3 for ALL make it up.
            length = FILTER_3_TYPE_MaxParameterSize +
                FILTER_3_FCY_MaxParameterSize +
                FILTER_3_GAIN_MaxParameterSize +
                FILTER_3_BW_MaxParameterSize +
                FILTER_3_ENABLE_MaxParameterSize +
                FILTER_3_ALL_MaxParameterSize +
                ID_MaxParameterSize;
            // Overwrites payloadLength instead of appending to it, unlike GetEPACommandPayload.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it. The third argument to
        /// ConvertNumberToString is the length of the value's current-culture text, for example 8
        /// for FCY 1000.000.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are fixed width, in this order: TYPE 3, FCY 10, GAIN 7, BW 7 and ENABLE 6
            // characters, followed by ALL padded with NUL to 3. SetEPACommandPayload reads the same
            // widths in the same order.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // The validator keeps ALL at 3 characters or fewer, so PadRight always yields exactly
            // 3 and the layout width holds.
            payload += FILTER_3_ALL.PadRight((int)(3), '\0');
        }
        /// <summary>
        /// Each number passes through its setter, so an out-of-range value that survives conversion
        /// is clamped, and a value off its step is ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // Parsing advances pos field by field, so the order must match
            // GetEPACommandPayload. A parsed number outside 0..255 makes Convert.ToByte throw
            // before the setter can clamp it.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_GAIN_MaxParameterSize);
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain;
            // trimming NUL undoes the padding, so "A" followed by two NULs becomes "A".
            FILTER_3_ALL = payload.Substring(pos, (int)(3)).Trim('\0');
            // the ID and label properties are deliberately not accessible from this method. 
            //They are not to be changed by the software implementation since they are set by the XML properties only.
            pos += (int)(3);
        }
        #endregion

        #region Validators

        /// <summary>
        /// The setter clamps to 0 to 11 before calling this, so a call from the setter cannot fail;
        /// the result matters to direct callers such as IsValid.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool retVal = true;
            if (filter_3_type < (byte)0 || filter_3_type > (byte)11) retVal = false; // lower un-rounded limit check
            else if ((filter_3_type % (byte)1) != 0 && filter_3_type != (byte)11) retVal = false; // increment check
            return (retVal);
        }

        /// <summary>
        /// Compares in whole thousandths: Convert.ToInt64 rounds the value times 1000 to the
        /// nearest integer, with ties to even. The result must lie in 20000 to 20000000 and be a
        /// multiple of 10, the 0.01 step. 1234.56 gives 1234560 and passes; 1234.567 gives 1234567,
        /// remainder 7, and fails.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool retVal = true;
            if ((decimal)(Convert.ToInt64(filter_3_fcy * 1000)) < (decimal)(Convert.ToInt64(20 * 1000)) ||
                (decimal)(Convert.ToInt64(filter_3_fcy * 1000)) > (decimal)(Convert.ToInt64(20000 * 1000))) retVal = false; // lower un-rounded limit check
            else if ((decimal)(Convert.ToInt64(filter_3_fcy * 1000)) % (decimal)(Convert.ToInt64(0.01M * 1000)) != (decimal)0 && filter_3_fcy != (decimal)(20000)) retVal = false; // increment check
            return (retVal);
        }

        /// <summary>
        /// Same scheme in thousandths, with range -15000 to 15000 and step 10; -2.505 gives -2505,
        /// whose remainder -5 is non-zero, so it fails.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool retVal = true;
            if ((decimal)(Convert.ToInt64(filter_3_gain * 1000)) < (decimal)(Convert.ToInt64(-15 * 1000)) ||
                (decimal)(Convert.ToInt64(filter_3_gain * 1000)) > (decimal)(Convert.ToInt64(15 * 1000))) retVal = false; // lower un-rounded limit check
            else if ((decimal)(Convert.ToInt64(filter_3_gain * 1000)) % (decimal)(Convert.ToInt64(0.01M * 1000)) != (decimal)0 && filter_3_gain != (decimal)(15)) retVal = false; // increment check
            return (retVal);
        }

        /// <summary>
        /// The 0.001 step scales to 1, so any value that rounds to a whole thousandth passes the
        /// step check, and only the range of 50 to 5000 can reject.
        /// </summary>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool retVal = true;
            if ((decimal)(Convert.ToInt64(filter_3_bw * 1000)) < (decimal)(Convert.ToInt64(0.05M * 1000)) ||
                (decimal)(Convert.ToInt64(filter_3_bw * 1000)) > (decimal)(Convert.ToInt64(5 * 1000))) retVal = false; // lower un-rounded limit check
            else if ((decimal)(Convert.ToInt64(filter_3_bw * 1000)) % (decimal)(Convert.ToInt64(0.001M * 1000)) != (decimal)0 && filter_3_bw != (decimal)(5)) retVal = false; // increment check
            return (retVal);
        }

        /// <summary>
        /// Accepts 0, 1 and 2, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool retVal = true;
            if (filter_3_enable < (byte)0 || filter_3_enable > (byte)2) retVal = false; // lower un-rounded limit check
            else if ((filter_3_enable % (byte)1) != 0 && filter_3_enable != (byte)2) retVal = false; // increment check
            return (retVal);
        }

        /// <summary>
        /// Null and strings over 3 characters fail; Length counts UTF-16 code units, so a single
        /// character outside the Basic Multilingual Plane already uses 2.
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool retVal = true;
            if (filter_3_all == null ||
                filter_3_all.Length < (int)0 || // lower limit check
                filter_3_all.Length > (int)3) retVal = false; // upper limit check
            return (retVal);
        }

        /// <summary>
        /// Accepts 0 to 4294967040, the same bound as the setter's clamp, so a clamped value always
        /// passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < (uint)0 || id > (uint)4294967040) retVal = false; // lower un-rounded limit check
            else if ((id % (uint)1) != 0 && id != (uint)4294967040) retVal = false; // increment check
            return (retVal);
        }

        /// <summary>
        /// Null or more than 255 UTF-16 code units fails; the empty string passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            if (label == null ||
                label.Length < (int)0 || // lower limit check
                label.Length > (int)255) retVal = false; // upper limit check
            return (retVal);
        }

        #endregion
        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is on, so events
        /// muted during SetPayloadData are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
