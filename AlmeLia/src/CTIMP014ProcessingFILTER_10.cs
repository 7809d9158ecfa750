/*
 * Keeps eight settings in one private struct and exposes them as properties. Numeric setters clamp
 * input to static metadata limits, check it against a step grid, and raise PropertyChanged only
 * when the value is accepted. Defaults, copying another instance, decoding a C1Packet payload of
 * type 1022 and parsing a fixed-width EPA command string all assign through those same setters, so
 * every load is range-checked the same way. GetPayloadData writes the struct in a fixed field
 * order that SetPayloadData reads back, and the EPA methods render text keyed by sub-block 13 and
 * each field's parameter number. A shared _SendNotification flag lets SetPayloadData silence
 * per-property events during a bulk load and raise one combined event at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    //A class for representing TIMP014ProcessingFILTER_10 data
	public class CTIMP014ProcessingFILTER_10 : INotifyPropertyChanged
	{
        //Wrapper representing all settings for TIMP014ProcessingFILTER_10
	    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_10
	    {
	        /// <summary>
	        /// All property values live in this single struct field. Equals and the payload methods
	        /// read these fields directly, not through the properties.
	        /// </summary>
	        public byte FILTER_10_TYPE;
	        public decimal FILTER_10_FCY;
	        public decimal FILTER_10_GAIN;
	        public decimal FILTER_10_BW;
	        public byte FILTER_10_ENABLE;
	        public string FILTER_10_ALL;
            /// <summary>
            /// ID and Label sit beside the filter fields, so Equals compares them and the binary
            /// payload carries them like the others.
            /// </summary>
            public uint ID;
            public string Label;
        }

        //local store for all settings for TIMP014ProcessingFILTER_10
        private STIMP014ProcessingFILTER_10 _TIMP014ProcessingFILTER_10;

        //local store for send notification status
        private bool _SendNotification = true;

        //Constructors and Destructors================================================
        public CTIMP014ProcessingFILTER_10()
        {
            // The strings are set to empty before the virtual SetDefaultValues runs, so they are
            // non-null even if an override skips them; the string setters reject null, so a null
            // field could not be replaced by null later.
            _TIMP014ProcessingFILTER_10.FILTER_10_ALL = string.Empty;
            _TIMP014ProcessingFILTER_10.Label = string.Empty;
            // SetDefaultValues is virtual and called from the constructor, so a derived override
            // runs before the derived constructor body.
            SetDefaultValues();
        }

        public CTIMP014ProcessingFILTER_10(CTIMP014ProcessingFILTER_10 timp014processingfilter_10)
            : this()
        {
            // this() runs first, so defaults are in place. SetValues then copies through the
            // setters, which re-clamp and re-validate each value; a null argument throws on the
            // first property read.
            SetValues(timp014processingfilter_10);
        }

        ~CTIMP014ProcessingFILTER_10()
        {
        }
        //Gettors and Settors==========================================================
        //type type is *
        public byte FILTER_10_TYPE
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_TYPE; }
            set
            {
                var val = value;
                // Clamping comes before validation, so an out-of-range byte is stored as the
                // nearest limit rather than rejected, e.g. 20 becomes 11.
                if (val > FILTER_10_TYPE_Max)
                {
                    val = FILTER_10_TYPE_Max;
                }
                if (val < FILTER_10_TYPE_Min)
                {
                    val = FILTER_10_TYPE_Min;
                }
                // A rejected value leaves the old one in place and raises no event; with TYPE's
                // increment of 1, every clamped byte passes.
                if (IsValidFILTER_10_TYPE(val))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_TYPE = val;
                    // The event fires even when the new value equals the old one, because there is
                    // no equality check.
                    OnPropertyChanged("FILTER_10_TYPE");
                }
            }
        }

        //type fcy is hz
        public decimal FILTER_10_FCY
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_FCY; }
            set
            {
                var val = value;
                // Example: 25000 clamps to 20000.000 (Max) and 5 clamps to 20.000 (Min); both then
                // pass validation.
                if (val > FILTER_10_FCY_Max)
                {
                    val = FILTER_10_FCY_Max;
                }
                if (val < FILTER_10_FCY_Min)
                {
                    val = FILTER_10_FCY_Min;
                }
                // The check enforces the 0.01 step: 20.005 is in range, but 20005 % 10 = 5, so it
                // is rejected and FILTER_10_FCY keeps its previous value with no event.
                if (IsValidFILTER_10_FCY(val))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_FCY = val;
                    OnPropertyChanged("FILTER_10_FCY");
                }
            }
        }

        //type gain is dB
        public decimal FILTER_10_GAIN
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_GAIN; }
            set
            {
                var val = value;
                // Example: -20 clamps to -15.000, while 1.234 is in range and then fails the step
                // check below, because 1234 % 10 = 4.
                if (val > FILTER_10_GAIN_Max)
                {
                    val = FILTER_10_GAIN_Max;
                }
                if (val < FILTER_10_GAIN_Min)
                {
                    val = FILTER_10_GAIN_Min;
                }
                if (IsValidFILTER_10_GAIN(val))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_GAIN = val;
                    OnPropertyChanged("FILTER_10_GAIN");
                }
            }
        }

        //type bw is kHz
        public decimal FILTER_10_BW
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_BW; }
            set
            {
                var val = value;
                // The range is 0.050 to 5.000, e.g. 0.0004 clamps to 0.050. The increment scales
                // to 1, so the step test always yields 0 and every clamped value is accepted.
                if (val > FILTER_10_BW_Max)
                {
                    val = FILTER_10_BW_Max;
                }
                if (val < FILTER_10_BW_Min)
                {
                    val = FILTER_10_BW_Min;
                }
                if (IsValidFILTER_10_BW(val))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_BW = val;
                    OnPropertyChanged("FILTER_10_BW");
                }
            }
        }

        //type enable is dis_ena
        public byte FILTER_10_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE; }
            set
            {
                var val = value;
                // Values above 2 are clamped, e.g. 200 is stored as 2, not rejected.
                if (val > FILTER_10_ENABLE_Max)
                {
                    val = FILTER_10_ENABLE_Max;
                }
                if (val < FILTER_10_ENABLE_Min)
                {
                    val = FILTER_10_ENABLE_Min;
                }
                if (IsValidFILTER_10_ENABLE(val))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE = val;
                    OnPropertyChanged("FILTER_10_ENABLE");
                }
            }
        }

        //type all is *
        public string FILTER_10_ALL
        {
            get { return _TIMP014ProcessingFILTER_10.FILTER_10_ALL; }
            set
            {
                var val = value;
                // Strings are neither clamped nor trimmed: null or more than 3 characters fails,
                // leaving the old value with no event. "abcd" is ignored; "abc" is stored.
                if (IsValidFILTER_10_ALL(val))
                {
                    _TIMP014ProcessingFILTER_10.FILTER_10_ALL = val;
                    OnPropertyChanged("FILTER_10_ALL");
                }
            }
        }

        //id is *
        public uint ID
        {
            get { return _TIMP014ProcessingFILTER_10.ID; }
            set
            {
                var val = value;
                // ID is clamped to ID_Max, and with ID_Increment 1 every clamped value passes
                // IsValidID.
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                if (val < ID_Min)
                {
                    val = ID_Min;
                }
                if (IsValidID(val))
                {
                    _TIMP014ProcessingFILTER_10.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        //label is *
        public string Label
        {
            get { return _TIMP014ProcessingFILTER_10.Label; }
            set
            {
                var val = value;
                // Null or text over 255 characters is silently ignored; nothing is truncated.
                if (IsValidLabel(val))
                {
                    _TIMP014ProcessingFILTER_10.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        //metadata ID_FILTER_10_TYPE
        public static byte FILTER_10_TYPE_Max { get { return 11; } }
        /// <summary>
        /// Min and Max are the setter's clamp limits, and Increment is the step the IsValid check
        /// tests against.
        /// </summary>
        public static byte FILTER_10_TYPE_Min { get { return 0; } }
        public static byte FILTER_10_TYPE_Default { get { return 0; } }
        public static byte FILTER_10_TYPE_Increment { get { return 1;} }
        public static byte FILTER_10_TYPE_Precision { get { return 1;} }
        public static bool FILTER_10_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_10_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_10_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// ParameterNumber 1 to 5 matches the literal parameter numbers written by
        /// GetEPAConfigString and matched in GetEPAMacroString; 6, for ALL, appears only in the
        /// macro switch.
        /// </summary>
        public static uint FILTER_10_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize is this field's character width in the EPA command payload. Both
        /// GetEPACommandPayload and SetEPACommandPayload use it, so changing it shifts every later
        /// field.
        /// </summary>
        public static uint FILTER_10_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_10_TYPE_PropertyID { get { return 354; } }

        //metadata ID_FILTER_10_FCY
        public static decimal FILTER_10_FCY_Max { get { return 20000000 * .001m; } }
        /// <summary>
        /// Values are integer thousandths times .001m: FCY runs from 20.000 to 20000.000 in steps
        /// of 0.010, with a default of 1000.000. The three-place scale shows in the formatted
        /// output.
        /// </summary>
        public static decimal FILTER_10_FCY_Min { get { return 20000 * .001m; } }
        public static decimal FILTER_10_FCY_Default { get { return 1000000 * .001m; } }
        public static decimal FILTER_10_FCY_Increment { get { return 10 * .001m;} }
        public static byte FILTER_10_FCY_Precision { get { return 2;} }
        public static bool FILTER_10_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_10_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_10_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_10_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_10_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_10_FCY_PropertyID { get { return 355; } }

        //metadata ID_FILTER_10_GAIN
        public static decimal FILTER_10_GAIN_Max { get { return 15000 * .001m; } }
        /// <summary>
        /// GAIN runs from -15.000 to 15.000 in steps of 0.010, with a default of 0.000.
        /// </summary>
        public static decimal FILTER_10_GAIN_Min { get { return -15000 * .001m; } }
        public static decimal FILTER_10_GAIN_Default { get { return 0 * .001m; } }
        public static decimal FILTER_10_GAIN_Increment { get { return 10 * .001m;} }
        public static byte FILTER_10_GAIN_Precision { get { return 2;} }
        public static bool FILTER_10_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_10_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_10_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_10_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_10_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_10_GAIN_PropertyID { get { return 356; } }

        //metadata ID_FILTER_10_BW
        public static decimal FILTER_10_BW_Max { get { return 5000*.001m; } }
        /// <summary>
        /// BW runs from 0.050 to 5.000 in steps of 0.001, with a default of 0.330.
        /// </summary>
        public static decimal FILTER_10_BW_Min { get { return 50*.001m; } }
        public static decimal FILTER_10_BW_Default { get { return 330*.001m; } }
        public static decimal FILTER_10_BW_Increment { get { return 1 * .001m;} }
        public static byte FILTER_10_BW_Precision { get { return 2;} }
        public static bool FILTER_10_BW_ReadOnly { get { return false; } }
        public static uint FILTER_10_BW_ArrayCount { get { return 0; } }
        public static string FILTER_10_BW_Description { get { return "BW"; } }
        public static uint FILTER_10_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_10_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_10_BW_PropertyID { get { return 357; } }

        //metadata ID_FILTER_10_ENABLE
        public static byte FILTER_10_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// ENABLE accepts 0, 1 or 2, with a default of 0.
        /// </summary>
        public static byte FILTER_10_ENABLE_Min { get { return 0; } }
        public static byte FILTER_10_ENABLE_Default { get { return 0; } }
        public static byte FILTER_10_ENABLE_Increment { get { return 1;} }
        public static byte FILTER_10_ENABLE_Precision { get { return 1;} }
        public static bool FILTER_10_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_10_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_10_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_10_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_10_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_10_ENABLE_PropertyID { get { return 358; } }

        //metadata ID_FILTER_10_ALL
        public static uint FILTER_10_ALL_Max { get { return 3; } }
        /// <summary>
        /// For ALL, these limits bound the string's length in IsValidFILTER_10_ALL, not a numeric
        /// value.
        /// </summary>
        public static uint FILTER_10_ALL_Min { get { return 0; } }
        public static uint FILTER_10_ALL_Default { get { return 1; } }
        public static uint FILTER_10_ALL_Increment { get { return 1;} }
        public static byte FILTER_10_ALL_Precision { get { return 1;} }
        public static bool FILTER_10_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_10_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_10_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_10_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_10_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_10_ALL_PropertyID { get { return 359; } }

        //metadata ID_ID
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1;} }
        public static byte ID_Precision { get { return 1;} }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// A width of 0 means ID adds nothing to GetEPAPayloadLength and is absent from the EPA
        /// command payload.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0000062e; } }

        //metadata ID_Label
        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// Max 255 is the longest Label that IsValidLabel accepts. Label has no parameter number
        /// and appears in no EPA string.
        /// </summary>
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1;} }
        public static byte Label_Precision { get { return 1;} }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x00010002; } }


        //Functions=================================================================
        //Set the values to default
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is clamped, validated and announced like
            // any input; with handlers attached this raises eight events.
            FILTER_10_TYPE = FILTER_10_TYPE_Default;
            FILTER_10_FCY = FILTER_10_FCY_Default;
            FILTER_10_GAIN = FILTER_10_GAIN_Default;
            FILTER_10_BW = FILTER_10_BW_Default;
            FILTER_10_ENABLE = FILTER_10_ENABLE_Default;
            FILTER_10_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        //set the values equal to the values of another object
        public void SetValues(CTIMP014ProcessingFILTER_10 timp014processingfilter_10)
        {
            // Copies go through this object's setters, re-applying clamping and validation and
            // raising one event per accepted field. ID is copied too, unlike an isCopy payload
            // load.
            FILTER_10_TYPE = timp014processingfilter_10.FILTER_10_TYPE;
            FILTER_10_FCY = timp014processingfilter_10.FILTER_10_FCY;
            FILTER_10_GAIN = timp014processingfilter_10.FILTER_10_GAIN;
            FILTER_10_BW = timp014processingfilter_10.FILTER_10_BW;
            FILTER_10_ENABLE = timp014processingfilter_10.FILTER_10_ENABLE;
            FILTER_10_ALL = timp014processingfilter_10.FILTER_10_ALL;
            ID = timp014processingfilter_10.ID;
            Label = timp014processingfilter_10.Label;
        }

        //check if object is equal to another
        public override bool Equals(object other)
        {
            // Compares the backing fields of both objects, including ID and Label. Strings use
            // value equality through ==, and decimals compare numerically, so 1000.000 equals
            // 1000. Null or another type fails the is test and returns false.
            bool isEqual = other is CTIMP014ProcessingFILTER_10 && _TIMP014ProcessingFILTER_10.FILTER_10_TYPE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_TYPE && _TIMP014ProcessingFILTER_10.FILTER_10_FCY == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_FCY && _TIMP014ProcessingFILTER_10.FILTER_10_GAIN == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_GAIN && _TIMP014ProcessingFILTER_10.FILTER_10_BW == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_BW && _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_ENABLE && _TIMP014ProcessingFILTER_10.FILTER_10_ALL == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.FILTER_10_ALL && _TIMP014ProcessingFILTER_10.ID == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.ID && _TIMP014ProcessingFILTER_10.Label == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.Label;
            return isEqual;
        }

		// disable warning that Equals chnages and GetHashCode does not
		#pragma warning disable 0659
        //hash of object
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		#pragma warning restore 0659

        //check if this setting is a valid combination of value on this level of the Command hierarchy
        public virtual bool IsValid()
        {
            return IsValidFILTER_10_TYPE(_TIMP014ProcessingFILTER_10.FILTER_10_TYPE) || IsValidFILTER_10_FCY(_TIMP014ProcessingFILTER_10.FILTER_10_FCY) || IsValidFILTER_10_GAIN(_TIMP014ProcessingFILTER_10.FILTER_10_GAIN) || IsValidFILTER_10_BW(_TIMP014ProcessingFILTER_10.FILTER_10_BW) || IsValidFILTER_10_ENABLE(_TIMP014ProcessingFILTER_10.FILTER_10_ENABLE) || IsValidFILTER_10_ALL(_TIMP014ProcessingFILTER_10.FILTER_10_ALL) || IsValidID(_TIMP014ProcessingFILTER_10.ID) || IsValidLabel(_TIMP014ProcessingFILTER_10.Label);
        }

        //The following methods are related to creating a payload related to this object
        //get the payload data
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var ret = true;
            // Type 1022 is the value SetPayloadData checks for, so the two methods pair up. The
            // payload is usable only when this method returns true.
            C1Packet.InitPayload(out payload, 1022, 2);
            try
            {
                // Both strings are wrapped as nested payloads first, so their lengths are known
                // before the outer buffer is sized.
                var StringPayload38 = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_10.FILTER_10_ALL, 0);
                var StringPayload4127 = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_10.Label, 0);
                uint index = 0;
                // The layout is the TYPE byte, three 16-byte number slots, the ENABLE byte, the
                // ALL string payload, the 4-byte ID and the Label string payload. With string
                // payloads of a and b bytes the buffer is 54 + a + b bytes.
                var numBytes = (uint)
                               (1 + 16*3 + 1 + StringPayload38.Header.PayloadLength + 4 + StringPayload4127.Header.PayloadLength);
                payload.Payload = new byte[numBytes];
                payload.Payload[index++] = _TIMP014ProcessingFILTER_10.FILTER_10_TYPE;
                // Each decimal is narrowed to a 4-byte float in machine byte order and written at
                // the start of its 16-byte slot, leaving the rest zero from the new array. FCY
                // starts at offset 1, GAIN at 17 and BW at 33.
                BitConverter.GetBytes((float) _TIMP014ProcessingFILTER_10.FILTER_10_FCY).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float) _TIMP014ProcessingFILTER_10.FILTER_10_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float) _TIMP014ProcessingFILTER_10.FILTER_10_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP014ProcessingFILTER_10.FILTER_10_ENABLE;
                // The index advances by the header's PayloadLength, the same amount counted in
                // numBytes. The two must agree for ID to land where SetPayloadData reads it.
                C1Packet.PayloadToByteArray(StringPayload38).CopyTo(payload.Payload, index);
                index += StringPayload38.Header.PayloadLength;
                // ID is written from the backing field as 4 bytes in machine byte order.
                BitConverter.GetBytes(_TIMP014ProcessingFILTER_10.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(StringPayload4127).CopyTo(payload.Payload, index);
                index += StringPayload4127.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is swallowed and payload may hold a partly filled array, so
                // callers must check the return value.
                ret = false;
            }
            return ret;
        }

        //set the payload data
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var ret = true;
            // Any other payload type is refused without touching state.
            if (payload.Header.PayloadType == 1022)
            {
                try
                {
                    // While the flag is cleared, each setter stores its value but raises no event.
                    // The flag is restored both at the end and in the catch, so a failed load does
                    // not leave events off.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    string str;
                    // Every field goes through its setter, so out-of-range wire values are clamped
                    // and off-step values are dropped, keeping the old value.
                    FILTER_10_TYPE = payload.Payload[index++];
                    // Reads the float at the start of each 16-byte slot, mirroring GetPayloadData.
                    // Converting a float to decimal keeps about seven significant digits, so 0.330
                    // written out reads back as 0.33.
                    FILTER_10_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    FILTER_10_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    FILTER_10_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    FILTER_10_ENABLE = payload.Payload[index++];
                    // index is passed by ref and not advanced here, so the ID read below relies on
                    // this call moving it past the embedded string. The bytes are decoded as
                    // UTF-8, and more than 3 characters fail the ALL setter.
                    var StringPayload38 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    str = Encoding.UTF8.GetString(StringPayload38.Payload);
                    FILTER_10_ALL = str;
                    // With isCopy set, the incoming ID is skipped so this object keeps its own,
                    // but index still moves 4 bytes to stay aligned with Label.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int) index);
                    }
                    index += 4;
                    var StringPayload4127 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    str = Encoding.UTF8.GetString(StringPayload4127.Payload);
                    Label = str;
                    // After a silent load, one event is raised with the name
                    // TIMP014ProcessingFILTER_10, which matches no property, so listeners get a
                    // single notice for the whole object.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014ProcessingFILTER_10");
                    }
                }
                catch
                {
                    // Fields set before the failure keep their new values, because nothing is
                    // rolled back. A buffer shorter than the offsets expect also lands here, since
                    // BitConverter and array indexing throw on it.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        //The following methods are related to creating EPA command text related to this object
        //Get the EPA config command string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 13 followed by ID, e.g. ID 7 gives "13,7,".
            var configBeginning = string.Format("{0},{1},", ((ushort) 13), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //Get the EPA config command string
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended to configString, not replacing it. Only parameters 1 to 5 are
            // written; ALL and Label are not. Decimals use the invariant culture's number format.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort) 13),
                                                        ((ushort) 1), FILTER_10_TYPE);
            // With defaults and ID 7, the lines read 13,7,13,1,0 then 13,7,13,2,1000.000,
            // 13,7,13,3,0.000, 13,7,13,4,0.330 and 13,7,13,5,0, each ending in CRLF.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort) 13),
                                                        ((ushort) 2), FILTER_10_FCY);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort) 13),
                                                        ((ushort) 3), FILTER_10_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort) 13),
                                                        ((ushort) 4), FILTER_10_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort) 13),
                                                        ((ushort) 5), FILTER_10_ENABLE);
        }

        //Get the EPA Group config command string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other EPA methods, this replaces configString instead of appending and
            // adds no line break: ID 7 gives "13,7".
            configString = string.Format("{0},{1}", ((ushort) 13), ID);
        }

        //Get the EPA Macro command string
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,
                                              ref string macrostring)
        {
            var preamble = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 13 is handled. Any other sub-block, or a parameter number outside 1
            // to 6, leaves macrostring as the caller passed it.
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    // Each case joins prefix and value with a comma, e.g. prefix "M" with the
                    // default FCY gives "M,1000.000". Case 6 writes ALL as raw text, so an empty
                    // ALL gives "M,".
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_10_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_10_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_10_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_ALL);
                        break;
                }
            }
        }

        //Get the EPA Payload Length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so payloadLength becomes
            // "36".
            var payloadLen = FILTER_10_TYPE_MaxParameterSize + FILTER_10_FCY_MaxParameterSize +
                             FILTER_10_GAIN_MaxParameterSize + FILTER_10_BW_MaxParameterSize +
                             FILTER_10_ENABLE_MaxParameterSize + FILTER_10_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLen);
        }

        //Get the EPA Command Payload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter-number order, TYPE through ALL, the order
            // SetEPACommandPayload reads them back; ID and Label are left out. Each call gets the
            // field's width and its current text length, e.g. FCY's 1000.000 has length 8 against
            // width 10.
            payload = payload +
                      C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize,
                                                     FILTER_10_TYPE.ToString().Length);
            payload = payload +
                      C1Packet.ConvertNumberToString(FILTER_10_FCY, FILTER_10_FCY_MaxParameterSize,
                                                     FILTER_10_FCY.ToString().Length);
            payload = payload +
                      C1Packet.ConvertNumberToString(FILTER_10_GAIN, FILTER_10_GAIN_MaxParameterSize,
                                                     FILTER_10_GAIN.ToString().Length);
            payload = payload +
                      C1Packet.ConvertNumberToString(FILTER_10_BW, FILTER_10_BW_MaxParameterSize,
                                                     FILTER_10_BW.ToString().Length);
            payload = payload +
                      C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize,
                                                     FILTER_10_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to its width.
            payload = payload + FILTER_10_ALL.PadRight((int) FILTER_10_ALL_MaxParameterSize, '\0');
        }

        //Set the EPA Command Payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // The offset advances as ConvertStringToNumber reads each field, in the order
            // GetEPACommandPayload wrote them. ID and Label are untouched.
            var currentStringIndex = 0;
            // Convert.ToByte throws OverflowException if the parsed number is outside 0 to 255,
            // and nothing here catches it. Earlier fields then stay set while later ones keep
            // their old values.
            FILTER_10_TYPE =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex,
                                                              FILTER_10_TYPE_MaxParameterSize));
            // Decimal fields go through their setters, so a parsed value out of range or off the
            // step grid is clamped or dropped as with any assignment.
            FILTER_10_FCY =
                C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, FILTER_10_FCY_MaxParameterSize);
            FILTER_10_GAIN =
                C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, FILTER_10_GAIN_MaxParameterSize);
            FILTER_10_BW =
                C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, FILTER_10_BW_MaxParameterSize);
            FILTER_10_ENABLE =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex,
                                                              FILTER_10_ENABLE_MaxParameterSize));
            // ALL takes exactly 3 characters at the current offset, with NUL padding stripped,
            // e.g. "ab\0" becomes "ab". Substring throws if the string ends before offset plus 3.
            FILTER_10_ALL = payload.Substring(currentStringIndex, (int) FILTER_10_ALL_MaxParameterSize).Trim('\0');
            currentStringIndex += (int) FILTER_10_ALL_MaxParameterSize;
        }

        //The following methods are related to verifying that certain settings are legal
        //check if filter_10_type is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidFILTER_10_TYPE(byte filter_10_type)
        {
            var ret = true;
            // The range test runs first, then the step test. A value passes if its remainder by
            // the increment equals Min (0) or it is exactly Max, so Max is accepted even off the
            // grid.
            if ((filter_10_type < FILTER_10_TYPE_Min) || (filter_10_type > FILTER_10_TYPE_Max))
            {
                ret = false;
            }
            else if (((filter_10_type%FILTER_10_TYPE_Increment) != FILTER_10_TYPE_Min) &&
                     (filter_10_type != FILTER_10_TYPE_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if filter_10_fcy is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidFILTER_10_FCY(decimal filter_10_fcy)
        {
            var ret = true;
            // Values are scaled to integer thousandths for the step test: 1000.01 becomes 1000010,
            // and 1000010 % 10 = 0 passes; 1000.015 becomes 1000015, and % 10 = 5 fails.
            // Convert.ToInt64 rounds half to even, so finer digits are rounded away before the
            // test.
            if ((Convert.ToInt64(filter_10_fcy*1000) < Convert.ToInt64(FILTER_10_FCY_Min*1000)) ||
                (Convert.ToInt64(filter_10_fcy*1000) > Convert.ToInt64(FILTER_10_FCY_Max*1000)))
            {
                ret = false;
            }
            else if (((Convert.ToInt64(filter_10_fcy*1000)%Convert.ToInt64(FILTER_10_FCY_Increment*1000)) !=
                      0) && (filter_10_fcy != FILTER_10_FCY_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if filter_10_gain is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidFILTER_10_GAIN(decimal filter_10_gain)
        {
            var ret = true;
            // This is the FCY test with a signed range. C# remainders keep the dividend's sign, so
            // -12.345 gives -12345 % 10 = -5, which is non-zero and fails.
            if ((Convert.ToInt64(filter_10_gain*1000) < Convert.ToInt64(FILTER_10_GAIN_Min*1000)) ||
                (Convert.ToInt64(filter_10_gain*1000) > Convert.ToInt64(FILTER_10_GAIN_Max*1000)))
            {
                ret = false;
            }
            else if (((Convert.ToInt64(filter_10_gain*1000)%Convert.ToInt64(FILTER_10_GAIN_Increment*1000)) !=
                      0) && (filter_10_gain != FILTER_10_GAIN_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if filter_10_bw is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidFILTER_10_BW(decimal filter_10_bw)
        {
            var ret = true;
            // BW's increment scales to 1, so only the range test can reject, e.g. 0.049 scales to
            // 49, below 50, and fails.
            if ((Convert.ToInt64(filter_10_bw*1000) < Convert.ToInt64(FILTER_10_BW_Min*1000)) ||
                (Convert.ToInt64(filter_10_bw*1000) > Convert.ToInt64(FILTER_10_BW_Max*1000)))
            {
                ret = false;
            }
            else if (((Convert.ToInt64(filter_10_bw*1000)%Convert.ToInt64(FILTER_10_BW_Increment*1000)) !=
                      0) && (filter_10_bw != FILTER_10_BW_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if filter_10_enable is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidFILTER_10_ENABLE(byte filter_10_enable)
        {
            var ret = true;
            // Accepts 0, 1 and 2; with increment 1 the step test never rejects.
            if ((filter_10_enable < FILTER_10_ENABLE_Min) || (filter_10_enable > FILTER_10_ENABLE_Max))
            {
                ret = false;
            }
            else if (((filter_10_enable%FILTER_10_ENABLE_Increment) != FILTER_10_ENABLE_Min) &&
                     (filter_10_enable != FILTER_10_ENABLE_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if filter_10_all is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidFILTER_10_ALL(string filter_10_all)
        {
            var ret = true;
            // Null is tested first, so Length is never read on null. Lengths 0 to 3 pass, so empty
            // text is valid.
            if ((filter_10_all == null) || (filter_10_all.Length < FILTER_10_ALL_Min) ||
                (filter_10_all.Length > FILTER_10_ALL_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if id is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidID(uint id)
        {
            var ret = true;
            // This follows the byte checks; with increment 1, every value up to ID_Max passes.
            if ((id < ID_Min) || (id > ID_Max))
            {
                ret = false;
            }
            else if (((id%ID_Increment) != ID_Min) && (id != ID_Max))
            {
                ret = false;
            }
            return ret;
        }

        //check if label is a valid combination of value on this level of the Command hierarchy
        protected bool IsValidLabel(string label)
        {
            var ret = true;
            // Rejects null and accepts 0 to 255 characters, counted as UTF-16 code units, so some
            // characters count as two.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                ret = false;
            }
            return ret;
        }


        //The following methods are related to handling events associated with this class
        //Handle property changed event
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true. While
        /// SetPayloadData has the flag cleared, setters still store values but this returns without
        /// raising.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
