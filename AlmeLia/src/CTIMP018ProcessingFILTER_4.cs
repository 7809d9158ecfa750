/*
 * Holds one set of eight values (FILTER_4_TYPE, FILTER_4_FCY, FILTER_4_GAIN, FILTER_4_BW,
 * FILTER_4_ENABLE, FILTER_4_ALL, DeviceId and Label) and converts them to and from a binary packet
 * payload and comma-separated text. Every public setter first clamps its input to a range, then
 * runs the matching IsValid* check, and only on success writes the private struct and raises
 * PropertyChanged. GetPayloadData and SetPayloadData write and read one byte layout in the same
 * field order, and the reader sends each value back through the setters. The EPA methods build
 * config lines, single macro values and a fixed-width command string, and SetEPACommandPayload
 * parses that command string in the order GetEPACommandPayload writes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Listeners get one PropertyChanged event per accepted property write, named after the
    /// property. When SetPayloadData runs with notifications turned off, they instead get a single
    /// event named "TIMP018ProcessingFILTER_4" once the whole payload has been read.
    /// </summary>
    public class CTIMP018ProcessingFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Setters write here only after clamping and
        /// validation. Equals, GetPayloadData and IsValid read these fields directly rather than
        /// through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_4
        {
            public byte FILTER_4_TYPE;
            public decimal FILTER_4_FCY;
            public decimal FILTER_4_GAIN;
            public decimal FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public string FILTER_4_ALL;
            public uint DeviceId;
            public string Label;
        }

        private STIMP018ProcessingFILTER_4 _TIMP018ProcessingFILTER_4;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
        /// method sets it back to true on both its normal path and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP018ProcessingFILTER_4()
        {
            // The struct starts with null strings. Setting them to empty before the virtual
            // SetDefaultValues runs means an override that skips these fields still leaves
            // non-null text for the validators, string payloads and Equals.
            _TIMP018ProcessingFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP018ProcessingFILTER_4.Label = string.Empty;
            // Defaults are applied through the setters. No listener can be attached yet, so no
            // events are raised during construction.
            SetDefaultValues();
        }

        public CTIMP018ProcessingFILTER_4(CTIMP018ProcessingFILTER_4 timp018processingfilter_4) : this()
        {
            // Runs after the default constructor has applied defaults. Each copied value passes
            // the setters' clamping and validation again, and values taken from another instance
            // already passed the same checks there.
            SetValues(timp018processingfilter_4);
        }

        ~CTIMP018ProcessingFILTER_4()
        {
        }

        public byte FILTER_4_TYPE
        {
            get {
                return _TIMP018ProcessingFILTER_4.FILTER_4_TYPE;
            }
            set 
            {
                byte data = value;

                // An out-of-range byte is pulled down rather than rejected, so assigning 200
                // stores 11. Because the step is 1, IsValidFILTER_4_TYPE then accepts every value
                // from 0 to 11.
                if (data > 11)
                {
                    data = 11;
                }

                if (data < 0)
                {
                    data = 0;
                }

                if (IsValidFILTER_4_TYPE(data))
                {
                    _TIMP018ProcessingFILTER_4.FILTER_4_TYPE = data;
                    // Raised on every accepted write, even when the new value equals the one
                    // already stored.
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        public decimal FILTER_4_FCY
        {
            get {
                return _TIMP018ProcessingFILTER_4.FILTER_4_FCY;
            }
            set 
            {
                decimal data = value;

                // These clamp limits are literals that repeat FILTER_4_FCY_Max and
                // FILTER_4_FCY_Min and the thousandths bounds in IsValidFILTER_4_FCY, so all three
                // must change together. For example, 25000 becomes 20000 and 5 becomes 20.
                if (data > 20000.000M)
                {
                    data = 20000.000M;
                }

                if (data < 20.000M)
                {
                    data = 20.000M;
                }

                // A clamped value can still fail the 0.01 step check. Assigning 1000.005 is
                // silently ignored, and the field and listeners see no change.
                if (IsValidFILTER_4_FCY(data))
                {
                    _TIMP018ProcessingFILTER_4.FILTER_4_FCY = data;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        public decimal FILTER_4_GAIN
        {
            get {
                return _TIMP018ProcessingFILTER_4.FILTER_4_GAIN;
            }
            set 
            {
                decimal data = value;

                // Clamps to the -15 to +15 range, so 20 becomes 15 and -20 becomes -15 before
                // validation.
                if (data > 15.000M)
                {
                    data = 15.000M;
                }

                if (data < -15.000M)
                {
                    data = -15.000M;
                }

                // The step check works in thousandths. For example, -7.255 gives -7255, and -7255
                // % 10 is -5, so that value is dropped and the old gain stays.
                if (IsValidFILTER_4_GAIN(data))
                {
                    _TIMP018ProcessingFILTER_4.FILTER_4_GAIN = data;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        public decimal FILTER_4_BW
        {
            get {
                return _TIMP018ProcessingFILTER_4.FILTER_4_BW;
            }
            set 
            {
                decimal data = value;

                // Clamps to the 0.05 to 5 range, so 0 becomes 0.050. The step is 0.001, which
                // makes the step check pass for any value that rounds to a whole number of
                // thousandths.
                if (data > 5.000M)
                {
                    data = 5.000M;
                }

                if (data < 0.050M)
                {
                    data = 0.050M;
                }

                // Validation compares a rounded copy, but the unrounded value is what gets stored.
                // For example, 0.0504 scales to 50.4, Convert.ToInt64 rounds that to 50, the check
                // passes, and 0.0504 is kept.
                if (IsValidFILTER_4_BW(data))
                {
                    _TIMP018ProcessingFILTER_4.FILTER_4_BW = data;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }

        public byte FILTER_4_ENABLE
        {
            get {
                return _TIMP018ProcessingFILTER_4.FILTER_4_ENABLE;
            }
            set 
            {
                byte data = value;

                // Clamps to 0 to 2, so 5 becomes 2. Every value in that range passes
                // IsValidFILTER_4_ENABLE.
                if (data > 2)
                {
                    data = 2;
                }

                if (data < 0)
                {
                    data = 0;
                }

                if (IsValidFILTER_4_ENABLE(data))
                {
                    _TIMP018ProcessingFILTER_4.FILTER_4_ENABLE = data;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        public string FILTER_4_ALL
        {
            get {
                return _TIMP018ProcessingFILTER_4.FILTER_4_ALL; 
            }
            set 
            {
                string data = value;

                // This value is not clamped. Null or text longer than three characters is
                // rejected, so assigning "ABCD" leaves the previous text and raises no event.
                if (IsValidFILTER_4_ALL(data))
                {
                    _TIMP018ProcessingFILTER_4.FILTER_4_ALL = data;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }

        public uint DeviceId
        {
            get {
                return _TIMP018ProcessingFILTER_4.DeviceId;
            }
            set 
            {
                uint data = value;

                // Values above the cap are pulled down to it. Every value from 0 up to the cap
                // then passes IsValidID, because the step is 1.
                if (data > 4294967040)
                {
                    data = 4294967040;
                }

                if (data < 0)
                {
                    data = 0;
                }

                if (IsValidID(data))
                {
                    _TIMP018ProcessingFILTER_4.DeviceId = data;
                    OnPropertyChanged("DeviceId");
                }
            }
        }

        public string Label
        {
            get {
                return _TIMP018ProcessingFILTER_4.Label; 
            }
            set 
            {
                string data = value;

                // Null or text longer than 255 characters is rejected, and the previous label is
                // kept.
                if (IsValidLabel(data))
                {
                    _TIMP018ProcessingFILTER_4.Label = data;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Each field gets a block of static metadata below. The validators read Increment, and the
        /// EPA command methods read MaxParameterSize for field widths. The ParameterNumber values 1
        /// to 6 are the numbers used in the config lines and matched by the switch in
        /// GetEPAMacroString. For FILTER_4_ALL and Label, Max and Min are length limits on the
        /// text.
        /// </summary>
        public static byte FILTER_4_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_4_TYPE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_4_TYPE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_4_TYPE_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_4_TYPE_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_4_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_4_TYPE_PropertyID
        {
            get { return 47; }
        }

        public static decimal FILTER_4_FCY_Max
        {
            get { return 20000.000M; }
        }

        public static decimal FILTER_4_FCY_Min
        {
            get { return 20.000M; }
        }

        public static decimal FILTER_4_FCY_Default
        {
            get { return 1000.000M; }
        }

        public static decimal FILTER_4_FCY_Increment
        {
            get { return 0.010M; }
        }
        public static byte FILTER_4_FCY_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_4_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_4_FCY_PropertyID
        {
            get { return 48; }
        }

        public static decimal FILTER_4_GAIN_Max
        {
            get { return 15.000M; }
        }

        public static decimal FILTER_4_GAIN_Min
        {
            get { return -15.000M; }
        }

        public static decimal FILTER_4_GAIN_Default
        {
            get { return 0.000M; }
        }

        public static decimal FILTER_4_GAIN_Increment
        {
            get { return 0.010M; }
        }
        public static byte FILTER_4_GAIN_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_4_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_4_GAIN_PropertyID
        {
            get { return 49; }
        }

        public static decimal FILTER_4_BW_Max
        {
            get { return 5.000M; }
        }

        public static decimal FILTER_4_BW_Min
        {
            get { return 0.050M; }
        }

        public static decimal FILTER_4_BW_Default
        {
            get { return 0.330M; }
        }

        public static decimal FILTER_4_BW_Increment
        {
            get { return 0.001M; }
        }
        public static byte FILTER_4_BW_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_4_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_BW_Description
        {
            get { return "BW"; }
        }

        public static uint FILTER_4_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_4_BW_PropertyID
        {
            get { return 50; }
        }

        public static byte FILTER_4_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_4_ENABLE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_4_ENABLE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_4_ENABLE_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_4_ENABLE_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_4_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_4_ENABLE_PropertyID
        {
            get { return 51; }
        }

        public static uint FILTER_4_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_4_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_4_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_4_ALL_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_4_ALL_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_4_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_4_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_4_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_4_ALL_PropertyID
        {
            get { return 52; }
        }

        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        public static uint Label_Max
        {
            get { return 256-1; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }

        public static uint Label_Increment
        {
            get { return 1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Assigns through the setters, so each default passes the same clamp and validation. When
        /// listeners are attached, it raises one event per field. Overrides must keep every value
        /// inside the setters' ranges, or those values will be clamped or ignored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = 1000.000M;
            FILTER_4_GAIN = 0.000M;
            FILTER_4_BW = 0.330M;
            FILTER_4_ENABLE = 0;
            FILTER_4_ALL = "";
            DeviceId = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, including DeviceId, unlike SetPayloadData
        /// with isCopy set. A null argument throws NullReferenceException on the first read, before
        /// anything has been changed.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_4 timp018processingfilter_4)
        {
            FILTER_4_TYPE = timp018processingfilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp018processingfilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp018processingfilter_4.FILTER_4_GAIN;
            FILTER_4_BW = timp018processingfilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp018processingfilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp018processingfilter_4.FILTER_4_ALL;
            DeviceId = timp018processingfilter_4.DeviceId;
            Label = timp018processingfilter_4.Label;
        }

        /// <summary>
        /// Value comparison of all eight stored fields. The strings use ordinal ==, and anything
        /// that is not this type, including null, compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018ProcessingFILTER_4
                && _TIMP018ProcessingFILTER_4.FILTER_4_TYPE == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.FILTER_4_TYPE
                && _TIMP018ProcessingFILTER_4.FILTER_4_FCY == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.FILTER_4_FCY
                && _TIMP018ProcessingFILTER_4.FILTER_4_GAIN == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.FILTER_4_GAIN
                && _TIMP018ProcessingFILTER_4.FILTER_4_BW == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.FILTER_4_BW
                && _TIMP018ProcessingFILTER_4.FILTER_4_ENABLE == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.FILTER_4_ENABLE
                && _TIMP018ProcessingFILTER_4.FILTER_4_ALL == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.FILTER_4_ALL
                && _TIMP018ProcessingFILTER_4.DeviceId == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.DeviceId
                && _TIMP018ProcessingFILTER_4.Label == ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.Label
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so evaluation stops and returns true at the first field
        /// that passes its own check, reading from left to right.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidFILTER_4_TYPE(_TIMP018ProcessingFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP018ProcessingFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP018ProcessingFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_BW(_TIMP018ProcessingFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP018ProcessingFILTER_4.FILTER_4_ENABLE) ||
                IsValidFILTER_4_ALL(_TIMP018ProcessingFILTER_4.FILTER_4_ALL) ||
                IsValidID(_TIMP018ProcessingFILTER_4.DeviceId) ||
                IsValidLabel(_TIMP018ProcessingFILTER_4.Label)   
            ;
        }
        
        /// <summary>
        /// Builds a binary payload tagged with this type's EDataType value. The out parameter is
        /// initialized before the try block, so a caller holds an initialized payload even when
        /// false is returned.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Success = true;

            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_4, 2);

            try
            {
                //we are dealing with strings, so we need to make a special payload
                C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_4.FILTER_4_ALL, 0);
                // Each string is wrapped in its own payload first, so its header length is known
                // before the outer array is sized.
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_4.Label, 0);

                //put the payload data together
                uint iis = 0;
                // The fixed parts add up to 54 bytes: 1 for TYPE, 16 each for FCY, GAIN and BW, 1
                // for ENABLE and 4 for DeviceId. With wrapped string payload lengths of 5 and 7,
                // the array is 66 bytes.
                uint byteArraySize = 1 + 16 + 16 + 16 + 1 + payloadFILTER_4_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[byteArraySize];

                payload.Payload[iis++] = _TIMP018ProcessingFILTER_4.FILTER_4_TYPE;
                // Each decimal is narrowed to a 4-byte float in the machine's byte order and
                // placed at the start of a 16-byte slot. The other 12 bytes stay zero from the new
                // array. Digits beyond float precision are lost, so the value read back can differ
                // from the one stored.
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, iis); iis += 16;
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, iis); iis += 16;
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, iis); iis += 16;
                payload.Payload[iis++] = _TIMP018ProcessingFILTER_4.FILTER_4_ENABLE;
                // The offset advances by the header length of the wrapped payload, which also
                // sized the array above. The reader relies on the same value to find the DeviceId
                // bytes that follow.
                C1Packet.PayloadToByteArray(payloadFILTER_4_ALL).CopyTo(payload.Payload, iis); iis += payloadFILTER_4_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_4.DeviceId).CopyTo(payload.Payload, iis); iis += 4;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, iis); iis += payloadLabel.Header.PayloadLength;

                // Runs only after every field is written, so it sees the finished Payload array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception inside the block ends here. Whatever was already written into
                // payload remains, and only the false result signals the failure.
                Success = false;
            }

            return Success;
        }
        
        /// <summary>
        /// Reads the layout written by GetPayloadData back into the properties. isCopy keeps this
        /// instance's DeviceId. When sendNotifications is false, the per-field events are replaced
        /// by one event for the whole type.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Success = true;

            // A payload of another type returns false, and no field or notification state is
            // touched.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_4)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Suppresses the setter events for the duration of the parse. Both the
                        // success path and the catch block restore the flag.
                        _SendNotification = false;
                    }
                    
                    //Get the data out of the payload based on the defined structure
                    uint iis = 0;
                    // Values go through the setters, so out-of-range data is clamped and off-step
                    // data is ignored, keeping the previous value. The offsets must match
                    // GetPayloadData exactly.
                    FILTER_4_TYPE = payload.Payload[iis++];
                    // Reads the 4 float bytes at the start of each 16-byte slot, then skips the
                    // whole slot to reach the next field.
                    FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)iis); iis += 16;
                    FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iis); iis += 16;
                    FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)iis); iis += 16;
                    FILTER_4_ENABLE = payload.Payload[iis++];
                    //we are dealing with strings, so we need to unwrap the payload
                    C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref iis);
                    FILTER_4_ALL = Encoding.UTF8.GetString(payloadFILTER_4_ALL.Payload);
                    // For a copy, the stored DeviceId is left unchanged.
                    if (!isCopy)
                    {
                        DeviceId = BitConverter.ToUInt32(payload.Payload, (int)iis);
                    }
                    // The offset advances even when the id is skipped, so Label is still read from
                    // the correct position.
                    iis += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref iis);
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);
                    
                    // Restores notifications and raises one combined event named after the type
                    // instead of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018ProcessingFILTER_4");
                    }
                }
                catch
                {
                    // Raised, for example, by a buffer shorter than the layout. Fields parsed
                    // before the failure keep their new values, and no combined event is raised.
                    _SendNotification = true;
                    Success = false;
                }
            }
            else
            {
                Success = false;
            }

            return Success;
        }

        /// <summary>
        /// Builds the line prefix "7,&lt;DeviceId&gt;,", so with DeviceId 12 every line starts
        /// "7,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)7, DeviceId);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends five lines, one for each of parameter numbers 1 to 5. With the defaults and
            // DeviceId 12, the first line is "7,12,7,1,0\r\n". FILTER_4_ALL and Label are not
            // written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, FILTER_4_TYPE);
            // Decimals print with their stored scale under the invariant culture, so 1000.000M
            // prints as 1000.000.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Replaces configString rather than appending to it, and leaves no trailing comma.
        /// DeviceId 12 gives "7,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)7, DeviceId);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 7 is handled. Any other sub-block or parameter number leaves
            // macrostring as it was.
            if (subBlockNumber == (uint)7)
            {
                switch (parameterNumber)
                {
                    case (uint)1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case (uint)2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case (uint)3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case (uint)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case (uint)5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    // FILTER_4_ALL can be read as a macro value even though the config lines leave
                    // it out.
                    case (uint)6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                    default: break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 3 + 10 + 7 + 7 + 6 + 3 + 0 for a total of 36. Label's size is not included, and
            // the ID adds nothing.
            uint MaxPayloadLength = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + FILTER_4_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", MaxPayloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each field is passed its MaxParameterSize as a width, together with the length of
            // its current-culture text. For example, FCY 1000.000 has 8 characters and a width of
            // 10. The widths add up to the 36 reported by GetEPAPayloadLength, and neither
            // DeviceId nor Label is written.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses fields in the exact order GetEPACommandPayload writes them, with startIndex
        /// advanced by ref after each one. Exceptions are not caught, so fields assigned before a
        /// failure keep their new values. DeviceId and Label are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;

            // Convert.ToByte rounds the parsed decimal and throws OverflowException outside 0 to
            // 255. Values from 12 to 255 are then clamped to 11 by the setter.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_ENABLE_MaxParameterSize));
            // Substring throws if fewer than three characters remain. Trim removes the NUL
            // padding, so "A\0\0" becomes "A".
            FILTER_4_ALL = payload.Substring(startIndex, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0'); startIndex += (int)FILTER_4_ALL_MaxParameterSize;
        }

        /// <summary>
        /// Every numeric validator follows one pattern: first reject values outside the range, then
        /// reject values off the step. The maximum itself is exempt from the step test.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool IsValid = true;

            if
            (
                filter_4_type < (byte)0 ||
                filter_4_type > (byte)11
            )
            {
                IsValid = false;
            }
            else if
            (
                (filter_4_type % FILTER_4_TYPE_Increment) != 0 &&
                filter_4_type != (byte)11
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool IsValid = true;

            // Compares in thousandths as integers, so 20 to 20000 becomes 20000 to 20000000.
            // Convert.ToInt64 rounds fractional thousandths to the nearest integer, with ties
            // going to the even value.
            if
            (
                Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(20000) ||
                Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(20000000)
            )
            {
                IsValid = false;
            }
            else if
            (
                Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0 &&
                filter_4_fcy != (decimal)20000
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool IsValid = true;

            // The gain range of ±15 becomes ±15000 in thousandths. The step of 0.01 becomes 10, so
            // -7.25 passes and -7.255 fails.
            if
            (
                Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(-15000) ||
                Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(15000)
            )
            {
                IsValid = false;
            }
            else if
            (
                Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0 &&
                filter_4_gain != (decimal)15
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool IsValid = true;

            // The bandwidth range of 0.05 to 5 becomes 50 to 5000 in thousandths. The step of
            // 0.001 becomes 1, so any rounded value passes the step test.
            if
            (
                Convert.ToInt64(filter_4_bw * 1000) < Convert.ToInt64(50) ||
                Convert.ToInt64(filter_4_bw * 1000) > Convert.ToInt64(5000)
            )
            {
                IsValid = false;
            }
            else if
            (
                Convert.ToInt64(filter_4_bw * 1000) % Convert.ToInt64(FILTER_4_BW_Increment * 1000) != 0 &&
                filter_4_bw != (decimal)5
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool IsValid = true;

            if
            (
                filter_4_enable < (byte)0 ||
                filter_4_enable > (byte)2
            )
            {
                IsValid = false;
            }
            else if
            (
                (filter_4_enable % FILTER_4_ENABLE_Increment) != 0 &&
                filter_4_enable != (byte)2
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool IsValid = true;

            // Accepts text of 0 to 3 characters, so the empty string set by SetDefaultValues
            // passes.
            if
            (
                filter_4_all == null ||
                (uint)filter_4_all.Length < FILTER_4_ALL_Min ||
                (uint)filter_4_all.Length > FILTER_4_ALL_Max
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidID(uint id)
        {
            bool IsValid = true;

            // The setter clamps before calling this, so any value that arrives from it is already
            // within range. With a step of 1, the second test never rejects.
            if
            (
                id < ID_Min ||
                id > ID_Max
            )
            {
                IsValid = false;
            }
            else if
            (
                (id % ID_Increment) != 0 &&
                id != (uint)4294967040
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool IsValid = true;

            // Label_Max is 256-1, so up to 255 characters are accepted, and the empty default
            // passes.
            if
            (
                label == null ||
                (uint)label.Length < Label_Min ||
                (uint)label.Length > Label_Max
            )
            {
                IsValid = false;
            }

            return IsValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing while there are no subscribers or while SetPayloadData has suppressed
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
