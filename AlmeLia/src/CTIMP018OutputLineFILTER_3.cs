/*
 * Holds one set of filter parameters (type, centre frequency, gain, bandwidth, enable, a short
 * "ALL" string, plus an ID and a label) and moves it between three representations: a binary
 * packet payload, comma-separated EPA configuration and macro text, and a fixed-width command
 * string. Every write goes through a property setter, which clamps numbers to static Min/Max
 * limits, checks them against the Increment step and raises PropertyChanged only when the value is
 * accepted. The static metadata blocks drive those checks. They also set the field widths and
 * parameter numbers used by the EPA methods. SetPayloadData can mute the per-field events through
 * a shared flag and raise one aggregate event at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018OutputLineFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Declarations

        // Define structure containing property defaults
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018OutputLineFILTER_3
        {
            /// <summary>
            /// Backing store for every property. Setters write here only after clamping and
            /// validation, while Equals, IsValid and GetPayloadData read these fields directly.
            /// </summary>
            public byte FILTER_3_TYPE;
            public decimal FILTER_3_FCY;
            public decimal FILTER_3_GAIN;
            public decimal TIMP018OutputLineFILTER_3_FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public string FILTER_3_ALL;

            // RoomR 7.4 property
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// The single instance of the backing struct. Its decimal and integer fields start at zero
        /// and its strings at null until the constructor runs.
        /// </summary>
        private STIMP018OutputLineFILTER_3 _TIMP018OutputLineFILTER_3;
        /// <summary>
        /// Shared with OnPropertyChanged. When false, every setter still stores its value but
        /// raises no event. Only SetPayloadData turns it off, and it turns it back on both on
        /// success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region ConstructorsDestructors

        public CTIMP018OutputLineFILTER_3()
        {
            // The string fields are set to empty here, so they hold empty rather than null before
            // the virtual SetDefaultValues runs.
            _TIMP018OutputLineFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP018OutputLineFILTER_3.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues copies the source
        /// field by field. A null argument throws on the first property read.
        /// </summary>
        public CTIMP018OutputLineFILTER_3(CTIMP018OutputLineFILTER_3 timp018outputlinefilter_3)
            : this()
        {
            SetValues(timp018outputlinefilter_3);
        }

        ~CTIMP018OutputLineFILTER_3()
        {
        }

        #endregion

        #region PropertyAccessors

        // Property accessors
        //byte
        public byte FILTER_3_TYPE
        {
            // FILTER_3_TYPE is limited to 0..11 in steps of 1.
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_TYPE; }
            set
            {
                // Out-of-range input is clamped before validation, e.g. 200 becomes 11. With a
                // step of 1, every clamped byte then passes IsValidFILTER_3_TYPE, so this setter
                // always stores.
                byte newValue = value;
                if (newValue > FILTER_3_TYPE_Max) newValue = FILTER_3_TYPE_Max;
                else if (newValue < FILTER_3_TYPE_Min) newValue = FILTER_3_TYPE_Min;

                if (IsValidFILTER_3_TYPE(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_TYPE = newValue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        //decimal
        public decimal FILTER_3_FCY
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_FCY; }
            set
            {
                // Clamping handles the range, e.g. 5 becomes 20.000, but the 0.010 step can still
                // fail. For example, 1000.005 is rejected, the old value stays and no event is
                // raised.
                decimal newValue = value;
                if (newValue > FILTER_3_FCY_Max) newValue = FILTER_3_FCY_Max;
                else if (newValue < FILTER_3_FCY_Min) newValue = FILTER_3_FCY_Min;

                if (IsValidFILTER_3_FCY(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_FCY = newValue;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        //decimal
        public decimal FILTER_3_GAIN
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_GAIN; }
            set
            {
                // Clamped to -15..15. A value off the 0.01 grid, such as 1.505, is dropped
                // silently and the previous gain is kept.
                decimal newValue = value;
                if (newValue > FILTER_3_GAIN_Max) newValue = FILTER_3_GAIN_Max;
                else if (newValue < FILTER_3_GAIN_Min) newValue = FILTER_3_GAIN_Min;

                if (IsValidFILTER_3_GAIN(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_GAIN = newValue;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        //decimal
        public decimal TIMP018OutputLineFILTER_3_FILTER_3_BW
        {
            get { return _TIMP018OutputLineFILTER_3.TIMP018OutputLineFILTER_3_FILTER_3_BW; }
            set
            {
                // Clamped to 0..5. The step here is 0.001, so any value with at most three
                // decimals is accepted.
                decimal newValue = value;
                if (newValue > TIMP018OutputLineFILTER_3_FILTER_3_BW_Max) newValue = TIMP018OutputLineFILTER_3_FILTER_3_BW_Max;
                else if (newValue < TIMP018OutputLineFILTER_3_FILTER_3_BW_Min) newValue = TIMP018OutputLineFILTER_3_FILTER_3_BW_Min;

                if (IsValidTIMP018OutputLineFILTER_3_FILTER_3_BW(newValue))
                {
                    _TIMP018OutputLineFILTER_3.TIMP018OutputLineFILTER_3_FILTER_3_BW = newValue;
                    OnPropertyChanged("TIMP018OutputLineFILTER_3_FILTER_3_BW");
                }
            }
        }

        //byte
        public byte FILTER_3_ENABLE
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_ENABLE; }
            set
            {
                // Values 3..255 are clamped to 2, so only 0, 1 or 2 are ever stored.
                byte newValue = value;
                if (newValue > FILTER_3_ENABLE_Max) newValue = FILTER_3_ENABLE_Max;
                else if (newValue < FILTER_3_ENABLE_Min) newValue = FILTER_3_ENABLE_Min;

                if (IsValidFILTER_3_ENABLE(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_ENABLE = newValue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        public string FILTER_3_ALL
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_ALL; }
            set
            {
                // There is no clamping for strings: null or anything longer than 3 characters
                // fails IsValidFILTER_3_ALL, and the assignment is ignored without an event.
                if (IsValidFILTER_3_ALL(value))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_ALL = value;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        
        // RoomR 7.4 property
        public uint ID
        {
            get { return _TIMP018OutputLineFILTER_3.ID; }
            set
            {
                // Values above 0xffffff00 are clamped down to it. Every other uint passes
                // validation.
                uint newValue = value;
                if (newValue > ID_Max) newValue = ID_Max;
                else if (newValue < ID_Min) newValue = ID_Min;

                if (IsValidID(newValue))
                {
                    _TIMP018OutputLineFILTER_3.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP018OutputLineFILTER_3.Label; }
            set
            {
                // Null, or a label longer than 255 characters, is ignored and the previous label
                // kept.
                if (IsValidLabel(value))
                {
                    _TIMP018OutputLineFILTER_3.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        // Static property accessors for FILTER_3_TYPE
        public static byte FILTER_3_TYPE_Max { get { return 11; } }
        /// <summary>
        /// Max and Min feed both the setter clamp and IsValidFILTER_3_TYPE. ParameterNumber 1
        /// matches parameter code 0x0001 in the EPA config and macro strings. MaxParameterSize 3 is
        /// this field's width in the command payload.
        /// </summary>
        public static byte FILTER_3_TYPE_Min { get { return 0; } }
        public static byte FILTER_3_TYPE_Default { get { return 0; } }
        public static byte FILTER_3_TYPE_Increment { get { return 1; } }
        public static byte FILTER_3_TYPE_Precision { get { return 1; } }
        public static bool FILTER_3_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_3_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_3_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return 0x0029; } }

        // Static property accessors for FILTER_3_FCY
        public static decimal FILTER_3_FCY_Max { get { return 20000.000M; } }
        /// <summary>
        /// FCY limits in plain units: 20 to 20000, step 0.010. The validator compares them as
        /// thousandths, i.e. 20000 to 20000000 in steps of 10. The command payload width is 10
        /// characters.
        /// </summary>
        public static decimal FILTER_3_FCY_Min { get { return 20.000M; } }
        public static decimal FILTER_3_FCY_Default { get { return 1000.000M; } }
        public static decimal FILTER_3_FCY_Increment { get { return 0.010M; } }
        public static byte FILTER_3_FCY_Precision { get { return 2; } }
        public static bool FILTER_3_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_3_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_3_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_3_FCY_PropertyID { get { return 0x002A; } }

        // Static property accessors for FILTER_3_GAIN
        public static decimal FILTER_3_GAIN_Max { get { return 15.000M; } }
        /// <summary>
        /// Gain may be negative. The validator scales it to -15000..15000 thousandths with a step
        /// of 10.
        /// </summary>
        public static decimal FILTER_3_GAIN_Min { get { return -15.000M; } }
        public static decimal FILTER_3_GAIN_Default { get { return 0.000M; } }
        public static decimal FILTER_3_GAIN_Increment { get { return 0.010M; } }
        public static byte FILTER_3_GAIN_Precision { get { return 2; } }
        public static bool FILTER_3_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_3_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_3_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_GAIN_PropertyID { get { return 0x002B; } }

        // Static property accessors for TIMP018OutputLineFILTER_3
        public static decimal TIMP018OutputLineFILTER_3_FILTER_3_BW_Max { get { return 5.000M; } }
        /// <summary>
        /// Bandwidth runs from 0 to 5 in steps of 0.001, i.e. one thousandth. The default is 0.330.
        /// </summary>
        public static decimal TIMP018OutputLineFILTER_3_FILTER_3_BW_Min { get { return 0.000M; } }
        public static decimal TIMP018OutputLineFILTER_3_FILTER_3_BW_Default { get { return 0.330M; } }
        public static decimal TIMP018OutputLineFILTER_3_FILTER_3_BW_Increment { get { return 0.001M; } }
        public static byte TIMP018OutputLineFILTER_3_FILTER_3_BW_Precision { get { return 2; } }
        public static bool TIMP018OutputLineFILTER_3_FILTER_3_BW_ReadOnly { get { return false; } }
        public static uint TIMP018OutputLineFILTER_3_FILTER_3_BW_ArrayCount { get { return 0; } }
        public static string TIMP018OutputLineFILTER_3_FILTER_3_BW_Description { get { return "BW"; } }
        public static uint TIMP018OutputLineFILTER_3_FILTER_3_BW_ParameterNumber { get { return 4; } }
        public static uint TIMP018OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP018OutputLineFILTER_3_FILTER_3_BW_PropertyID { get { return 0x0101; } }

        // Static property accessors for FILTER_3_ENABLE
        public static byte FILTER_3_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// ENABLE takes 0, 1 or 2. Its command payload width is 6.
        /// </summary>
        public static byte FILTER_3_ENABLE_Min { get { return 0; } }
        public static byte FILTER_3_ENABLE_Default { get { return 0; } }
        public static byte FILTER_3_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_3_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_3_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_3_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_3_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return 0x002D; } }

        // Static property accessors for FILTER_3_ALL
        public static uint FILTER_3_ALL_Max { get { return 3; } }
        /// <summary>
        /// For FILTER_3_ALL, Min and Max bound the string length (0..3 characters) in
        /// IsValidFILTER_3_ALL, not a numeric value. SetDefaultValues assigns an empty string, not
        /// this Default.
        /// </summary>
        public static uint FILTER_3_ALL_Min { get { return 0; } }
        public static uint FILTER_3_ALL_Default { get { return 1; } }
        public static uint FILTER_3_ALL_Increment { get { return 1; } }
        public static byte FILTER_3_ALL_Precision { get { return 1; } }
        public static bool FILTER_3_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_3_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_3_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_3_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_3_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_ALL_PropertyID { get { return 0x002E; } }

        // RoomR 7.4 property
        public static uint ID_Max { get { return 0xffffff00; } }
        /// <summary>
        /// ID_MaxParameterSize is 0, so ID contributes nothing to GetEPAPayloadLength and is not
        /// written by GetEPACommandPayload.
        /// </summary>
        public static uint ID_Min { get { return 0x00; } }
        public static uint ID_Default { get { return 0x00; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x062E; } }

        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// Label Min/Max are length limits (0..255 characters) checked in IsValidLabel.
        /// </summary>
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x010002; } }
        #endregion

        #region PublicMethods

        // Set property defaults
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each raises PropertyChanged whenever handlers
            // are attached and notifications are on.
            FILTER_3_TYPE = FILTER_3_TYPE_Default;
            FILTER_3_FCY = FILTER_3_FCY_Default;
            FILTER_3_GAIN = FILTER_3_GAIN_Default;
            TIMP018OutputLineFILTER_3_FILTER_3_BW = TIMP018OutputLineFILTER_3_FILTER_3_BW_Default;
            FILTER_3_ENABLE = FILTER_3_ENABLE_Default;
            // FILTER_3_ALL and Label reset to empty strings, which pass their length checks.
            FILTER_3_ALL = string.Empty;
            ID = ID_Default;
            Label = string.Empty;
        }

        // Set all of the properties from another CTIMP018OutputLineFILTER_3 object
        public void SetValues(CTIMP018OutputLineFILTER_3 timp018outputlinefilter_3)
        {
            // Copying goes through the setters, so the source values are clamped and validated
            // again. Unlike SetPayloadData with isCopy, the ID is copied too.
            FILTER_3_TYPE = timp018outputlinefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp018outputlinefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp018outputlinefilter_3.FILTER_3_GAIN;
            TIMP018OutputLineFILTER_3_FILTER_3_BW = timp018outputlinefilter_3.TIMP018OutputLineFILTER_3_FILTER_3_BW;
            FILTER_3_ENABLE = timp018outputlinefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp018outputlinefilter_3.FILTER_3_ALL;
            ID = timp018outputlinefilter_3.ID;
            Label = timp018outputlinefilter_3.Label;
        }

        // Return if objects are equal
        public override bool Equals(object other)
        {
            // Compares all eight backing fields directly, bypassing the getters. Strings are
            // compared with ==, which is ordinal and case-sensitive.
            return (other is CTIMP018OutputLineFILTER_3) &&
                (_TIMP018OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_TYPE) &&
                (_TIMP018OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_FCY) &&
                (_TIMP018OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_GAIN) &&
                (_TIMP018OutputLineFILTER_3.TIMP018OutputLineFILTER_3_FILTER_3_BW == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.TIMP018OutputLineFILTER_3_FILTER_3_BW) &&
                (_TIMP018OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_ENABLE) &&
                (_TIMP018OutputLineFILTER_3.FILTER_3_ALL == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_ALL) &&
                (_TIMP018OutputLineFILTER_3.ID == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.ID) &&
                (_TIMP018OutputLineFILTER_3.Label == ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.Label);
        }

        // Return the hash code
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Check validity
        public virtual bool IsValid()
        {
            return (
              IsValidFILTER_3_TYPE(_TIMP018OutputLineFILTER_3.FILTER_3_TYPE) ||
              IsValidFILTER_3_FCY(_TIMP018OutputLineFILTER_3.FILTER_3_FCY) ||
              IsValidFILTER_3_GAIN(_TIMP018OutputLineFILTER_3.FILTER_3_GAIN) ||
              IsValidTIMP018OutputLineFILTER_3_FILTER_3_BW(_TIMP018OutputLineFILTER_3.TIMP018OutputLineFILTER_3_FILTER_3_BW) ||
              IsValidFILTER_3_ENABLE(_TIMP018OutputLineFILTER_3.FILTER_3_ENABLE) ||
              IsValidFILTER_3_ALL(_TIMP018OutputLineFILTER_3.FILTER_3_ALL) ||
              IsValidID(_TIMP018OutputLineFILTER_3.ID)||
              IsValidLabel(_TIMP018OutputLineFILTER_3.Label)
           );
        }

        // Convert to SPayload
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Payload type 0x02C9 is the same value SetPayloadData checks before decoding, so
            // output from this method can be fed back into it.
            bool result = true;
            C1Packet.InitPayload(out payload, 0x02C9, 0x02);
            try
            {
                // The two strings are wrapped as nested payloads first, because their encoded
                // lengths are needed to size the buffer.
                C1Packet.SPayload payloadFILTER3ALL = C1Packet.CreateStringPayload(_TIMP018OutputLineFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP018OutputLineFILTER_3.Label, 0);

                uint dataIndex = 0;
                // Each decimal field reserves sizeof(decimal) = 16 bytes. With nested payload
                // lengths L1 and L2 the buffer is 1 + 48 + 1 + L1 + 4 + L2 = 54 + L1 + L2 bytes.
                uint payloadLength = sizeof(byte) +
                                     sizeof(decimal) +
                                     sizeof(decimal) +   
                                     sizeof(decimal) +   
                                     sizeof(byte) +   
                                     payloadFILTER3ALL.Header.PayloadLength +
                                     sizeof(uint) +
                                     payloadLabel.Header.PayloadLength  ;

                payload.Payload = new byte[payloadLength];

                payload.Payload[dataIndex++] = _TIMP018OutputLineFILTER_3.FILTER_3_TYPE;
                // Each value is written as a 4-byte float at the start of its 16-byte slot, so FCY
                // sits at offset 1, GAIN at 17 and BW at 33. SetPayloadData reads with the same
                // stride, so the two methods must change together.
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_3.TIMP018OutputLineFILTER_3_FILTER_3_BW).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(decimal);
                // ENABLE lands at offset 49, and the nested ALL payload starts at offset 50.
                payload.Payload[dataIndex++] = _TIMP018OutputLineFILTER_3.FILTER_3_ENABLE;
                // The whole nested payload, including its header, is copied, and dataIndex
                // advances by its PayloadLength. The ID follows immediately after it.
                C1Packet.PayloadToByteArray(payloadFILTER3ALL).CopyTo(payload.Payload, dataIndex);
                dataIndex += payloadFILTER3ALL.Header.PayloadLength;

                // RoomR 7.4 property
                BitConverter.GetBytes(_TIMP018OutputLineFILTER_3.ID).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(uint);
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, dataIndex);
                dataIndex += payloadLabel.Header.PayloadLength;
                // Runs only after every byte has been written into the buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during encoding returns false. The payload may then hold a partly
                // filled buffer.
                result = false;
            }
            return result;
        }

        // Set all of the properties from an SPayload
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Any other payload type is rejected without touching the fields.
            if (payload.Header.PayloadType == 0x02C9)
            {
                try
                {
                    // When notifications are muted, each setter below stores its value silently. A
                    // single aggregate event is raised after the last field.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint dataIndex = 0;
                    // Offsets mirror GetPayloadData: type at 0, then floats read from offsets 1,
                    // 17 and 33, each followed by a 16-byte jump.
                    FILTER_3_TYPE = payload.Payload[dataIndex++];
                    // The float is widened to decimal and then passes through the setter, so an
                    // out-of-range value is clamped. A value off the 0.01 grid is dropped and the
                    // old value kept.
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(decimal);
                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(decimal);
                    TIMP018OutputLineFILTER_3_FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(decimal);
                    FILTER_3_ENABLE = payload.Payload[dataIndex++];
                    // ByteArrayToPayload takes dataIndex by ref and leaves it just past the nested
                    // ALL payload, ready for the ID.
                    C1Packet.SPayload payloadFILTER3ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    // The bytes are decoded as UTF-8. A result longer than 3 characters is refused
                    // by the FILTER_3_ALL setter.
                    FILTER_3_ALL = ASCIIEncoding.UTF8.GetString(payloadFILTER3ALL.Payload);

                    // RoomR 7.4 property
                    if (!isCopy)
                    {
                        // With isCopy set, the receiver keeps its own ID. The 4 bytes are still
                        // skipped below, so the label is read from the right offset.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    }
                    dataIndex += sizeof(uint);

                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    Label = ASCIIEncoding.UTF8.GetString(payloadLabel.Payload);

                    // Re-enables notifications and raises one event named after the whole object
                    // instead of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018OutputLineFILTER_3");
                    }

                }
                catch
                {
                    // On any failure the flag is restored but no aggregate event is raised. Fields
                    // decoded before the exception keep their new values.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // Wrong payload type: false is returned and nothing is changed.
                result = false;
            }

            return result;
        }

        // Return the EPA configuration string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "4,<ID>,". For example, ID 7 gives "4,7,", which the overload below
            // puts in front of every line.
            string configBeginning = String.Format("{0},{1},",4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        // Return the EPA configuration string
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The text is appended to configString, not a replacement for it. It adds one
            // CRLF-terminated line per parameter, codes 1 to 5, e.g. "4,7,4,1,0".
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 0x0001, FILTER_3_TYPE);
            // Invariant culture fixes '.' as the decimal separator, and decimal formatting keeps
            // the scale. The default FCY therefore gives "4,7,4,2,1000.000".
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, 0x0002, FILTER_3_FCY);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, 0x0003, FILTER_3_GAIN);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, 0x0004, TIMP018OutputLineFILTER_3_FILTER_3_BW);
            // Only the five numeric parameters are emitted; ALL, ID and Label produce no config
            // line.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 0x0005, FILTER_3_ENABLE);
        }

        // Return the EPA group configuration string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, and adds no trailing comma or
            // newline, e.g. "4,7".
            configString = String.Format("{0},{1}", 4, ID);
        }

        // Return the macro string
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 4 is handled. For any other sub-block, or a parameter code outside
            // 1..6, macrostring is left unchanged.
            if (subBlockNumber == 0x04)
            {
                switch (parameterNumber)
                {
                    case 0x0001:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            FILTER_3_TYPE);
                        break;
                    case 0x0002:
                        // Invariant culture keeps '.' as the separator, e.g. prefix "P" with FCY
                        // 440.25 gives "P,440.25".
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            FILTER_3_FCY);
                        break;
                    case 0x0003:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            FILTER_3_GAIN);
                        break;
                    case 0x0004:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            TIMP018OutputLineFILTER_3_FILTER_3_BW);
                        break;
                    case 0x0005:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            FILTER_3_ENABLE);
                        break;
                    // Parameter 6 emits the ALL string as is, so an empty string gives "P,".
                    case 0x0006:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            FILTER_3_ALL);
                        break;
                }
            }
        }

        // Return the payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. This equals the length
            // GetEPACommandPayload appends, because ID has width 0.
            uint totalPayloadLength = FILTER_3_TYPE_MaxParameterSize +
            FILTER_3_FCY_MaxParameterSize +
            FILTER_3_GAIN_MaxParameterSize +
            TIMP018OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize +
            FILTER_3_ENABLE_MaxParameterSize +
            FILTER_3_ALL_MaxParameterSize + 
			ID_MaxParameterSize;

            // Returned as text, e.g. "36".
            payloadLength = string.Format("{0}", totalPayloadLength);
        }

        // Return the command string with giving payload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload. The fields go in the same order and widths that
            // SetEPACommandPayload reads back: 3, 10, 7, 7 and 6 characters.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018OutputLineFILTER_3_FILTER_3_BW, TIMP018OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize, TIMP018OutputLineFILTER_3_FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // FILTER_3_ALL is padded with NUL to 3, after the fixed-width numbers.
            payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');
        }

        // Sets the command with giving payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // ConvertStringToNumber takes dataIndex by ref, so each call continues where the
            // previous field ended.
            int dataIndex = 0;
            // Convert.ToByte throws OverflowException for a number outside 0..255, before the
            // setter clamp can apply. Nothing in this method catches it.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref dataIndex, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref dataIndex, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref dataIndex, FILTER_3_GAIN_MaxParameterSize);
            TIMP018OutputLineFILTER_3_FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref dataIndex, TIMP018OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref dataIndex, FILTER_3_ENABLE_MaxParameterSize));
            // A payload shorter than the expected fields makes Substring throw. NUL padding is
            // trimmed from both ends before the length-checked setter runs.
            FILTER_3_ALL = payload.Substring(dataIndex, (int)FILTER_3_ALL_MaxParameterSize).Trim('\0');
            dataIndex += (int)FILTER_3_ALL_MaxParameterSize;
        }


        #endregion

        #region PrivateProtectedMethods

        // Check validity of FILTER_3_TYPE
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            // Also used by IsValid. The range check comes first, then the step check, and Max is
            // exempt from the step check.
            bool isValid = true;

            if ((filter_3_type < FILTER_3_TYPE_Min) || (filter_3_type > FILTER_3_TYPE_Max))
            {
                isValid = false;
            }
            else if ((filter_3_type % FILTER_3_TYPE_Increment != 0) && (filter_3_type != FILTER_3_TYPE_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        // Check validity of FILTER_3_FCY
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool isValid = true;

            // Both sides are scaled to thousandths so the checks use integer arithmetic.
            // Convert.ToInt64 rounds, so digits below a thousandth are rounded away before the
            // check, while the setter stores the unrounded value.
            if ((Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(FILTER_3_FCY_Min * 1000)) ||
                 (Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(FILTER_3_FCY_Max * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(FILTER_3_FCY_Increment * 1000) != 0) && (filter_3_fcy != FILTER_3_FCY_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        // Check validity of FILTER_3_GAIN
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool isValid = true;

            // For negatives the C# remainder keeps the sign. For example, -1.505 gives -1505 % 10
            // = -5, which is not 0, so it is rejected, while -1.50 gives 0 and is accepted.
            if ((Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(FILTER_3_GAIN_Min * 1000)) ||
                 (Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(FILTER_3_GAIN_Max * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(FILTER_3_GAIN_Increment * 1000) != 0) && (filter_3_gain != FILTER_3_GAIN_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        // Check validity of TIMP018OutputLineFILTER_3_FILTER_3_BW
        protected bool IsValidTIMP018OutputLineFILTER_3_FILTER_3_BW(decimal timp018outputlinefilter_3_filter_3_bw)
        {
            bool isValid = true;

            // The step is 1 thousandth, so the remainder is always 0 and only the 0..5000 range
            // matters. For example, 0.3304 rounds to 330 and is accepted and stored as 0.3304.
            if ((Convert.ToInt64(timp018outputlinefilter_3_filter_3_bw * 1000) < Convert.ToInt64(TIMP018OutputLineFILTER_3_FILTER_3_BW_Min * 1000)) ||
                 (Convert.ToInt64(timp018outputlinefilter_3_filter_3_bw * 1000) > Convert.ToInt64(TIMP018OutputLineFILTER_3_FILTER_3_BW_Max * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp018outputlinefilter_3_filter_3_bw * 1000) % Convert.ToInt64(TIMP018OutputLineFILTER_3_FILTER_3_BW_Increment * 1000) != 0) && (timp018outputlinefilter_3_filter_3_bw != TIMP018OutputLineFILTER_3_FILTER_3_BW_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        // Check validity of FILTER_3_ENABLE
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool isValid = true;

            // Range 0..2. With step 1, the remainder check never rejects.
            if ((filter_3_enable < FILTER_3_ENABLE_Min) || (filter_3_enable > FILTER_3_ENABLE_Max))
            {
                isValid = false;
            }
            else if ((filter_3_enable % FILTER_3_ENABLE_Increment != 0) && (filter_3_enable != FILTER_3_ENABLE_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        // Check validity of FILTER_3_ALL
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool isValid = true;

            // Checks length only, not content: an empty string is valid, null is not, and at most
            // 3 characters are allowed.
            if ((filter_3_all == null) || (filter_3_all.Length < FILTER_3_ALL_Min) || (filter_3_all.Length > FILTER_3_ALL_Max))
                isValid = false;

            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // ID_Min is 0 and id is unsigned, so only the upper bound 0xffffff00 can reject.
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Same length-only rule as FILTER_3_ALL, with a 255-character limit.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
                isValid = false;

            return isValid;
        }
      #endregion

        #region EventHandlers

        // INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the _SendNotification flag are required. While SetPayloadData
            // mutes notifications, every setter's event is dropped here.
            if ((PropertyChanged != null) && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
                  
    }
}
