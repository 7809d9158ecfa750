using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// One equalizer band. Every setter clamps and validates, and the same fields are exchanged as
    /// binary payload type 1027, as config lines and as fixed-width command strings under sub-block
    /// 18.
    /// </summary>
    public class CTIMP014ProcessingFILTER_15 : INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// IXDEZO Parameter Object Constructor for a TIMP014 CTIMP014ProcessingFILTER_15 Object
        /// </summary>
        public CTIMP014ProcessingFILTER_15()
        {
            // Set the null terminated strings to at least be empty
            _TIMP014ProcessingFILTER_15.FILTER_15_ALL = string.Empty;
            // SetDefaultValues is virtual, so an override runs before any derived constructor
            // body. Setting the strings first keeps them non-null even if an override skips them.
            _TIMP014ProcessingFILTER_15.Label = string.Empty;

            // Define some default values
            SetDefaultValues();
        }

        /// <summary>
        /// IXDEZO Parameter Object Constructor for a TIMP014 CTIMP014ProcessingFILTER_15 Object with a CTIMP014ProcessingFILTER_15
        /// </summary>
        /// <param name="timp014processingfilter_15">CTIMP014ProcessingFILTER_15 object type</param>
        public CTIMP014ProcessingFILTER_15(CTIMP014ProcessingFILTER_15 timp014processingfilter_15)
            : this()
        {
            // this() applies the defaults first, and then every value is copied through the
            // validating setters. A null source throws NullReferenceException.
            SetValues(timp014processingfilter_15);
        }

        /// <summary>
        /// The deconstructor for the CTIMP014ProcessingFILTER_15 class
        /// </summary>
        ~CTIMP014ProcessingFILTER_15()
        {

        }

        #endregion

        #region Structure

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_15											// Structure definition
        {

            public byte FILTER_15_TYPE;					// The filter type
            public decimal FILTER_15_FCY;					// The center frequency
            public decimal FILTER_15_GAIN;					// Gain from -15.0dB to 15.0dB
            public decimal FILTER_15_BW;					// Bandwidth of the filter
            public byte FILTER_15_ENABLE;					// Enable or disable the filter
            public string FILTER_15_ALL;					// Enable or disable all filters

            // Unique identifiers
            public uint ID;									// Unique identifier

            // Name / Label
            public string Label;								// Name / Label
        };

        STIMP014ProcessingFILTER_15 _TIMP014ProcessingFILTER_15;						// Private structure definition

        #endregion

        #region Data Access

        public byte FILTER_15_TYPE
        {
            get { return _TIMP014ProcessingFILTER_15.FILTER_15_TYPE; }
            set
            {
                // Out-of-range values are clamped to the nearest limit (0 to 11) before
                // validation, so only an off-step value can be rejected. A rejected value is
                // dropped silently and raises no notification.
                if (value > FILTER_15_TYPE_Max)
                    value = FILTER_15_TYPE_Max;
                if (value < FILTER_15_TYPE_Min)
                    value = FILTER_15_TYPE_Min;
                if (IsValidFILTER_15_TYPE(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.FILTER_15_TYPE = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("FILTER_15_TYPE");
                }
            }
        }

        public decimal FILTER_15_FCY
        {
            get { return _TIMP014ProcessingFILTER_15.FILTER_15_FCY; }
            set
            {
                // The frequency is clamped to 20 to 20000, so 25000 becomes 20000. A value off the
                // 0.01 step leaves the old value in place.
                if (value > FILTER_15_FCY_Max)
                    value = FILTER_15_FCY_Max;
                if (value < FILTER_15_FCY_Min)
                    value = FILTER_15_FCY_Min;
                if (IsValidFILTER_15_FCY(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.FILTER_15_FCY = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("FILTER_15_FCY");
                }
            }
        }

        public decimal FILTER_15_GAIN
        {
            get { return _TIMP014ProcessingFILTER_15.FILTER_15_GAIN; }
            set
            {
                // Gain is clamped to -15 to 15. For example, 3.255 fails the 0.01 step check and
                // is ignored, while 3.25 is stored.
                if (value > FILTER_15_GAIN_Max)
                    value = FILTER_15_GAIN_Max;
                if (value < FILTER_15_GAIN_Min)
                    value = FILTER_15_GAIN_Min;
                if (IsValidFILTER_15_GAIN(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.FILTER_15_GAIN = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("FILTER_15_GAIN");
                }
            }
        }

        public decimal FILTER_15_BW
        {
            get { return _TIMP014ProcessingFILTER_15.FILTER_15_BW; }
            set
            {
                // Bandwidth is clamped to 0.05 to 5. With a 0.001 step, any value with three or
                // fewer decimals passes.
                if (value > FILTER_15_BW_Max)
                    value = FILTER_15_BW_Max;
                if (value < FILTER_15_BW_Min)
                    value = FILTER_15_BW_Min;
                if (IsValidFILTER_15_BW(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.FILTER_15_BW = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("FILTER_15_BW");
                }
            }
        }

        public byte FILTER_15_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_15.FILTER_15_ENABLE; }
            set
            {
                // Enable is clamped to 0 to 2.
                if (value > FILTER_15_ENABLE_Max)
                    value = FILTER_15_ENABLE_Max;
                if (value < FILTER_15_ENABLE_Min)
                    value = FILTER_15_ENABLE_Min;
                if (IsValidFILTER_15_ENABLE(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.FILTER_15_ENABLE = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("FILTER_15_ENABLE");
                }
            }
        }

        public string FILTER_15_ALL
        {
            get { return _TIMP014ProcessingFILTER_15.FILTER_15_ALL; }
            set
            {
                // There is no clamping for this string. Null, or more than 3 characters, is
                // ignored and the old value remains.
                if (IsValidFILTER_15_ALL(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.FILTER_15_ALL = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("FILTER_15_ALL");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP014ProcessingFILTER_15.ID; }
            set
            {
                // IDs above ID_Max are clamped to it.
                if (value > ID_Max)
                    value = ID_Max;
                if (value < ID_Min)
                    value = ID_Min;
                if (IsValidID(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.ID = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP014ProcessingFILTER_15.Label; }
            set
            {
                // Null, or more than 255 characters, is ignored and the old value remains.
                if (IsValidLabel(value))
                {
                    // Assign the value
                    _TIMP014ProcessingFILTER_15.Label = value;

                    // Tell any listeners that something has changed
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Property Settings

        public static byte FILTER_15_TYPE_Max { get { return 11; } }
        public static byte FILTER_15_TYPE_Min { get { return 0; } }
        public static byte FILTER_15_TYPE_Default { get { return 0; } }
        public static byte FILTER_15_TYPE_Increment { get { return 1; } }
        public static byte FILTER_15_TYPE_Precision { get { return 1; } }
        public static bool FILTER_15_TYPE_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint FILTER_15_TYPE_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string FILTER_15_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_15_TYPE_ParameterNumber { get { return 1; } }					// IXDEZO Parameter Number
        public static uint FILTER_15_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_15_TYPE_PropertyID { get { return 384; } } 			// The unique property ID...This should be unique across the entire SIE


        public static decimal FILTER_15_FCY_Max { get { return 20000.000m; } }
        public static decimal FILTER_15_FCY_Min { get { return 20.000m; } }
        public static decimal FILTER_15_FCY_Default { get { return 1000.000m; } }
        public static decimal FILTER_15_FCY_Increment { get { return 0.010m; } }
        public static byte FILTER_15_FCY_Precision { get { return 2; } }
        public static bool FILTER_15_FCY_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint FILTER_15_FCY_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string FILTER_15_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_15_FCY_ParameterNumber { get { return 2; } }					// IXDEZO Parameter Number
        public static uint FILTER_15_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_15_FCY_PropertyID { get { return 385; } } 			// The unique property ID...This should be unique across the entire SIE


        public static decimal FILTER_15_GAIN_Max { get { return 15.000m; } }
        public static decimal FILTER_15_GAIN_Min { get { return -15.000m; } }
        public static decimal FILTER_15_GAIN_Default { get { return 0.000m; } }
        public static decimal FILTER_15_GAIN_Increment { get { return 0.010m; } }
        public static byte FILTER_15_GAIN_Precision { get { return 2; } }
        public static bool FILTER_15_GAIN_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint FILTER_15_GAIN_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string FILTER_15_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_15_GAIN_ParameterNumber { get { return 3; } }					// IXDEZO Parameter Number
        public static uint FILTER_15_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_15_GAIN_PropertyID { get { return 386; } } 			// The unique property ID...This should be unique across the entire SIE


        public static decimal FILTER_15_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_15_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_15_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_15_BW_Increment { get { return 0.001m; } }
        public static byte FILTER_15_BW_Precision { get { return 2; } }
        public static bool FILTER_15_BW_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint FILTER_15_BW_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string FILTER_15_BW_Description { get { return "BW"; } }
        public static uint FILTER_15_BW_ParameterNumber { get { return 4; } }					// IXDEZO Parameter Number
        public static uint FILTER_15_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_15_BW_PropertyID { get { return 387; } } 			// The unique property ID...This should be unique across the entire SIE


        public static byte FILTER_15_ENABLE_Max { get { return 2; } }
        public static byte FILTER_15_ENABLE_Min { get { return 0; } }
        public static byte FILTER_15_ENABLE_Default { get { return 0; } }
        public static byte FILTER_15_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_15_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_15_ENABLE_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint FILTER_15_ENABLE_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string FILTER_15_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_15_ENABLE_ParameterNumber { get { return 5; } }					// IXDEZO Parameter Number
        public static uint FILTER_15_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_15_ENABLE_PropertyID { get { return 388; } } 			// The unique property ID...This should be unique across the entire SIE


        /// <summary>
        /// For the ALL string, Max is a length limit in characters, not a value limit.
        /// </summary>
        public static uint FILTER_15_ALL_Max { get { return 3; } }
        public static uint FILTER_15_ALL_Min { get { return 0; } }
        public static uint FILTER_15_ALL_Default { get { return 1; } }
        public static uint FILTER_15_ALL_Increment { get { return 1; } }
        public static byte FILTER_15_ALL_Precision { get { return 1; } }
        public static bool FILTER_15_ALL_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint FILTER_15_ALL_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string FILTER_15_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_15_ALL_ParameterNumber { get { return 6; } }					// IXDEZO Parameter Number
        public static uint FILTER_15_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_15_ALL_PropertyID { get { return 389; } } 			// The unique property ID...This should be unique across the entire SIE


        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint ID_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }					// IXDEZO Parameter Number
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } } 			// The unique property ID...This should be unique across the entire SIE



        /// <summary>
        /// Label_Max is a character count, used by IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }								// If the parameter should also be read only by default
        public static uint Label_ArrayCount { get { return 0; } }								// Many stages of the filter...One entry for each
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }					// IXDEZO Parameter Number
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } } 			// The unique property ID...This should be unique across the entire SIE

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Called to set default values for all variables
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Define some default values
            FILTER_15_TYPE = FILTER_15_TYPE_Default;
            FILTER_15_FCY = FILTER_15_FCY_Default;
            FILTER_15_GAIN = FILTER_15_GAIN_Default;
            FILTER_15_BW = FILTER_15_BW_Default;
            FILTER_15_ENABLE = FILTER_15_ENABLE_Default;
            // ALL and Label default to empty strings, not to their _Default numbers.
            FILTER_15_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Called to set all values of an object based on another CTIMP014ProcessingFILTER_15 object
        /// </summary>
        /// <param name="timp014processingfilter_15">CTIMP014ProcessingFILTER_15 object</param>
        public void SetValues(CTIMP014ProcessingFILTER_15 timp014processingfilter_15)
        {
            FILTER_15_TYPE = timp014processingfilter_15.FILTER_15_TYPE;
            FILTER_15_FCY = timp014processingfilter_15.FILTER_15_FCY;
            FILTER_15_GAIN = timp014processingfilter_15.FILTER_15_GAIN;
            FILTER_15_BW = timp014processingfilter_15.FILTER_15_BW;
            FILTER_15_ENABLE = timp014processingfilter_15.FILTER_15_ENABLE;
            FILTER_15_ALL = timp014processingfilter_15.FILTER_15_ALL;
            ID = timp014processingfilter_15.ID;
            Label = timp014processingfilter_15.Label;
        }

        /// <summary>
        /// Called to compare an object to determine if there are equal
        /// </summary>
        /// <param name="other">Another object to compare to</param>
        public override bool Equals(object other)
        {
            // All fields, including ID and Label, must match, and strings compare by value.
            return (other is CTIMP014ProcessingFILTER_15 &&
                    (_TIMP014ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_TYPE &&
                    _TIMP014ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_FCY &&
                    _TIMP014ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_GAIN &&
                    _TIMP014ProcessingFILTER_15.FILTER_15_BW == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_BW &&
                    _TIMP014ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_ENABLE &&
                    _TIMP014ProcessingFILTER_15.FILTER_15_ALL == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_ALL &&
                    _TIMP014ProcessingFILTER_15.ID == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.ID &&
                    _TIMP014ProcessingFILTER_15.Label == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.Label));
        }

        /// <summary>
        /// Called to get the hash code of the object
        /// </summary>
        /// <returns>The hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Called to check if any values are valid
        /// </summary>
        /// <returns>True if any of the values is valid</returns>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_15_TYPE(_TIMP014ProcessingFILTER_15.FILTER_15_TYPE) ||
                    IsValidFILTER_15_FCY(_TIMP014ProcessingFILTER_15.FILTER_15_FCY) ||
                    IsValidFILTER_15_GAIN(_TIMP014ProcessingFILTER_15.FILTER_15_GAIN) ||
                    IsValidFILTER_15_BW(_TIMP014ProcessingFILTER_15.FILTER_15_BW) ||
                    IsValidFILTER_15_ENABLE(_TIMP014ProcessingFILTER_15.FILTER_15_ENABLE) ||
                    IsValidFILTER_15_ALL(_TIMP014ProcessingFILTER_15.FILTER_15_ALL) ||
                    IsValidID(_TIMP014ProcessingFILTER_15.ID) ||
                    IsValidLabel(_TIMP014ProcessingFILTER_15.Label));
        }

        /// <summary>
        /// Get TIMP014 payload data based on the internal values
        /// </summary>
        /// <param name="payload">TIMP014 payload</param>
        /// <returns>True if the payload data is generated successfully</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // Initialize the payload
            C1Packet.InitPayload(out payload, 1027, 2);

            // The string payloads are built before the array because their lengths are needed to
            // size it.
            try
            {
                // The strings need to be converted to payload objects first
                C1Packet.SPayload FILTER_15_ALL_Payload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_15.FILTER_15_ALL, 0);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_15.Label, 0);

                // Current Length of data
                UInt32 length = 0;

                // The length of all data that needs to be serialzied
                UInt32 allLength = 50 + // Size of all data we know the length of
                                FILTER_15_ALL_Payload.Header.PayloadLength + sizeof(UInt32) + // Added space for the unique ID
                                Label_Payload.Header.PayloadLength;

                // Create the payload
                payload.Payload = new byte[allLength];

                // Fill in the payload
                payload.Payload[length++] = _TIMP014ProcessingFILTER_15.FILTER_15_TYPE;

                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_15.FILTER_15_FCY).CopyTo(payload.Payload, length);
                // Each decimal field takes a 16-byte slot, but only the 4 bytes of a
                // single-precision float are written into it. The other 12 bytes stay zero from
                // the array allocation. SetPayloadData skips the same 16 bytes, so both methods
                // must change together.
                length += sizeof(decimal);

                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_15.FILTER_15_GAIN).CopyTo(payload.Payload, length);
                length += sizeof(decimal);

                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_15.FILTER_15_BW).CopyTo(payload.Payload, length);
                length += sizeof(decimal);

                payload.Payload[length++] = _TIMP014ProcessingFILTER_15.FILTER_15_ENABLE;

                C1Packet.PayloadToByteArray(FILTER_15_ALL_Payload).CopyTo(payload.Payload, length);
                length += FILTER_15_ALL_Payload.Header.PayloadLength;

                // The ID is written in machine byte order through BitConverter, and SetPayloadData
                // reads it back the same way.
                BitConverter.GetBytes(_TIMP014ProcessingFILTER_15.ID).CopyTo(payload.Payload, length);
                length += sizeof(UInt32);

                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, length);
                length += Label_Payload.Header.PayloadLength;

                // Update the payload length based on what is in the payload array
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends up here and returns false, and the payload may already be
                // partly filled.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Set TIMP014 object variables based on a payload object
        /// </summary>
        /// <param name="payload">Payload to be converted to TIMP014ProcessingFILTER_15 paramters</param>
        /// <param name="isCopy">Set to true to leave the unique identifier values unset</param>
        /// <param name="sendNotifications">Set to true to send notifications</param>
        /// <returns>True if the object data is set from the payload successfully</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Only payload type 1027, the type GetPayloadData creates, is unpacked. Any other type
            // returns false and changes nothing.
            bool retVal = true;

            // Verify that this is the proper payload type
            if (payload.Header.PayloadType == 1027)
            {
                // With sendNotifications false each setter below stays silent. A single change
                // named "TIMP014ProcessingFILTER_15" is raised at the end instead.
                try
                {
                    // See if we should be sending notifications as we unpack the payload
                    if (sendNotifications == false)
                        _SendNotification = false;

                    // Start on the first byte of the payload
                    UInt32 position = 0;

                    // Fields must be read in exactly the order GetPayloadData writes them: type,
                    // FCY, GAIN, BW, enable, ALL string, ID, Label.
                    FILTER_15_TYPE =  payload.Payload[position++];
                    // The value arrives as a float and is widened to decimal. If the result is not
                    // on the 0.01 step, the setter keeps the old value and reports no error.
                    FILTER_15_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += sizeof(decimal);
                    FILTER_15_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += sizeof(decimal);
                    FILTER_15_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += sizeof(decimal);
                    FILTER_15_ENABLE =  payload.Payload[position++];
                    C1Packet.SPayload FILTER_15_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // ALL and Label are decoded as UTF-8.
                    FILTER_15_ALL = Encoding.UTF8.GetString(FILTER_15_ALL_Payload.Payload);
                    // With isCopy the ID keeps its current value. The position still advances past
                    // the 4 ID bytes below, so Label is read from the right offset.
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)position);
                    position += sizeof(UInt32);
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Label = Encoding.UTF8.GetString(Label_Payload.Payload);

                    // Reset the ability to send notifications
                    if (sendNotifications == false)
                    {
                        // Turn it back on
                        _SendNotification = true;

                        // Tell the listener that the payload has been updated
                        OnPropertyChanged("TIMP014ProcessingFILTER_15");
                    }
                }
                catch
                {
                    // Make sure notifications are turned back on
                    if (sendNotifications == false)
                        _SendNotification = true;

                    // Fields assigned before the exception keep their new values, and no summary
                    // notification is raised on this path.
                    retVal = false;
                }
            }
            else
                retVal = false;

            return retVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 18 followed by the ID. With ID 5 and type 0, the first line
            // reads "18,5,18,1,0".
            string strConfigObjectStart = String.Format("{0},{1},", (UInt16)18, ID);
            GetEPAConfigString(strConfigObjectStart, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This writes one CRLF-terminated line per numeric parameter, numbered 1 to 5,
            // appended to whatever configString already holds. ALL and Label are not written.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)1, FILTER_15_TYPE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)2, FILTER_15_FCY);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)3, FILTER_15_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)4, FILTER_15_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)5, FILTER_15_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending to it, unlike the config string
            // methods.
            configString = String.Format("{0},{1}", (UInt16)18, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 18 with parameter numbers 1 to 6 produces output. Anything else
            // leaves macrostring unchanged.
            if (subBlockNumber == 18)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_15_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_15_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_15_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_15_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_15_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_15_ALL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 characters. The ID contributes nothing
            // and Label is not counted.
            uint commandLength = FILTER_15_TYPE_MaxParameterSize + FILTER_15_FCY_MaxParameterSize + FILTER_15_GAIN_MaxParameterSize + FILTER_15_BW_MaxParameterSize + FILTER_15_ENABLE_MaxParameterSize + FILTER_15_ALL_MaxParameterSize +
                                 ID_MaxParameterSize;
            payloadLength = string.Format("{0}", commandLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written into a field of its MaxParameterSize width, in the order
            // SetEPACommandPayload reads them back.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_15_FCY, FILTER_15_FCY_MaxParameterSize, FILTER_15_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_15_GAIN, FILTER_15_GAIN_MaxParameterSize, FILTER_15_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_15_BW, FILTER_15_BW_MaxParameterSize, FILTER_15_BW.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
            // ALL is padded with NUL characters, as SetEPACommandPayload reads exactly
            // 3 characters for it.
            payload = payload + FILTER_15_ALL.PadRight(3, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;

            // Fields are consumed in fixed widths of 3, 10, 7, 7 and 6 characters, with position
            // carried from one to the next.
            FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_TYPE_MaxParameterSize));
            FILTER_15_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_FCY_MaxParameterSize);
            FILTER_15_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_GAIN_MaxParameterSize);
            FILTER_15_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_BW_MaxParameterSize);
            FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_ENABLE_MaxParameterSize));
            // At least three characters must remain after the numeric fields, or Substring throws
            // ArgumentOutOfRangeException. NUL padding is stripped from both ends.
            FILTER_15_ALL = (payload.Substring(position, 3)).Trim('\0');
        }

        #endregion

        #region Validation Methods

        protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((filter_15_type < FILTER_15_TYPE_Min) || (filter_15_type > FILTER_15_TYPE_Max))
            {
                // Invalid - out of range
                isValid = false;
            }
            else if ((filter_15_type % FILTER_15_TYPE_Increment != 0) && (filter_15_type != FILTER_15_TYPE_Max))
            {
                // Not on boundry
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Values are compared as whole thousandths. Convert.ToInt64 rounds to the nearest integer,
        /// so 1000.0004 counts as 1000000 and passes, and is then stored unrounded. The 0.010 step
        /// becomes 10, so 1000.01 (1000010) passes and 1000.005 (1000005) fails. The maximum is
        /// accepted even when it is off-step.
        /// </summary>
        protected bool IsValidFILTER_15_FCY(decimal filter_15_fcy)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((Convert.ToInt64(filter_15_fcy * 1000) < Convert.ToInt64(FILTER_15_FCY_Min * 1000)) || (Convert.ToInt64(filter_15_fcy * 1000) > Convert.ToInt64(FILTER_15_FCY_Max * 1000)))
            {
                // Invalid - out of range
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_15_fcy * 1000) % Convert.ToInt64(FILTER_15_FCY_Increment * 1000)) != 0) && (filter_15_fcy != FILTER_15_FCY_Max))
            {
                // Not on boundry
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// This uses the same thousandths check as FCY. -15 becomes -15000, and the 0.010 step
        /// becomes 10.
        /// </summary>
        protected bool IsValidFILTER_15_GAIN(decimal filter_15_gain)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((Convert.ToInt64(filter_15_gain * 1000) < Convert.ToInt64(FILTER_15_GAIN_Min * 1000)) || (Convert.ToInt64(filter_15_gain * 1000) > Convert.ToInt64(FILTER_15_GAIN_Max * 1000)))
            {
                // Invalid - out of range
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_15_gain * 1000) % Convert.ToInt64(FILTER_15_GAIN_Increment * 1000)) != 0) && (filter_15_gain != FILTER_15_GAIN_Max))
            {
                // Not on boundry
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// The 0.001 step becomes 1, so the step check rejects nothing once a value is rounded to
        /// thousandths.
        /// </summary>
        protected bool IsValidFILTER_15_BW(decimal filter_15_bw)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((Convert.ToInt64(filter_15_bw * 1000) < Convert.ToInt64(FILTER_15_BW_Min * 1000)) || (Convert.ToInt64(filter_15_bw * 1000) > Convert.ToInt64(FILTER_15_BW_Max * 1000)))
            {
                // Invalid - out of range
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_15_bw * 1000) % Convert.ToInt64(FILTER_15_BW_Increment * 1000)) != 0) && (filter_15_bw != FILTER_15_BW_Max))
            {
                // Not on boundry
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((filter_15_enable < FILTER_15_ENABLE_Min) || (filter_15_enable > FILTER_15_ENABLE_Max))
            {
                // Invalid - out of range
                isValid = false;
            }
            else if ((filter_15_enable % FILTER_15_ENABLE_Increment != 0) && (filter_15_enable != FILTER_15_ENABLE_Max))
            {
                // Not on boundry
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_15_ALL(string filter_15_all)
        {
            // Only null and length are checked here, with a limit of FILTER_15_ALL_Max characters
            // (3).
            bool isValid = true;

            // Make sure the value is valid
            if ((filter_15_all == null) || (filter_15_all.Length < 0) || (filter_15_all.Length > FILTER_15_ALL_Max))
            {
                // Invalid - out of range
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((id < ID_Min) || (id > ID_Max))
            {
                // Invalid - out of range
                isValid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                // Not on boundry
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Only null and length are checked here, with a limit of Label_Max characters (255).
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Make sure the value is valid
            if ((label == null) || (label.Length < 0) || (label.Length > Label_Max))
            {
                // Invalid - out of range
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised while _SendNotification is false, as happens during SetPayloadData
        /// with sendNotifications false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // See if anyone is interting
            if (PropertyChanged != null && _SendNotification == true)
            {
                // Notify the listeners that something has changed
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// This starts true and is false only while SetPayloadData unpacks with sendNotifications
        /// false.
        /// </summary>
        bool _SendNotification = true;	// Used to control whether property changed notifications are sent
    }
}
