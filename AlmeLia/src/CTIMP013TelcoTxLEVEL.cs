/*
 * Holds one set of level parameters (a gain, a mute state, an upper and a lower gain bound, a
 * numeric ID and a text label) in a private struct and exposes them as properties. Each setter
 * clamps the value to its static range, stores it only if it passes an increment check, and then
 * raises PropertyChanged. The same state is converted three ways: to and from a binary payload of
 * type 564 through C1Packet, into comma-separated EPA config and macro lines, and to and from a
 * fixed-width EPA command string. Static properties give each field's limits, step, parameter
 * number and maximum field size. The setters, validators and EPA methods all read these.
 * SetPayloadData can silence per-property events while it fills the fields and then raise one
 * event named for the whole block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Every public setter reports through OnPropertyChanged, and only after the value has been
    /// stored. A rejected value keeps the old one and raises nothing. An accepted value that equals
    /// the old one still raises the event.
    /// </summary>
    public class CTIMP013TelcoTxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct field starts zeroed, so its Label is null until something assigns it.
        /// SetDefaultValues then pushes every field through its public setter.
        /// </summary>
        public CTIMP013TelcoTxLEVEL()
        {
            // Writing the struct directly gives Label a non-null value before any setter or
            // virtual override runs.
            _TIMP013TelcoTxLEVEL.Label = String.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// this() runs first, so the new object holds defaults before SetValues copies the source
        /// through the setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013TelcoTxLEVEL(CTIMP013TelcoTxLEVEL timp013telcotxlevel)
            : this()
        {
            SetValues(timp013telcotxlevel);
        }
        
        ~CTIMP013TelcoTxLEVEL()
        {            
        }

    #region Properties
        /// <summary>
        /// Example: setting 25 clamps to 20.000 and is stored. Setting -3.5 is in range and a
        /// multiple of 0.5, so it is stored. Setting 1.2 is in range but 1200 is not a multiple of
        /// 500, so it is silently ignored and no event fires.
        /// </summary>
        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP013TelcoTxLEVEL.LEVEL_GAIN;
            }
            set
            {
                // Clamping happens first, so out-of-range input never reaches the validator as
                // out-of-range; only the increment check can still reject it.
                if (value > LEVEL_GAIN_Max)
                    value = LEVEL_GAIN_Max;
                else if (value < LEVEL_GAIN_Min)
                    value = LEVEL_GAIN_Min;

                // The validator rejects off-step values, and the setter then keeps the previous
                // value with no error or exception.
                if (IsValidLEVEL_GAIN(value))
                {
                    _TIMP013TelcoTxLEVEL.LEVEL_GAIN = value;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Range 0 to 2 with step 1, so any byte above 2 is clamped to 2 and every clamped value
        /// then passes validation.
        /// </summary>
        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP013TelcoTxLEVEL.LEVEL_MUTE;
            }
            set
            {
                if (value > LEVEL_MUTE_Max)
                    value = LEVEL_MUTE_Max;
                else if (value < LEVEL_MUTE_Min)
                    value = LEVEL_MUTE_Min;

                if (IsValidLEVEL_MUTE(value))
                {
                    _TIMP013TelcoTxLEVEL.LEVEL_MUTE = value;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        
        /// <summary>
        /// Uses the same range (-65.000 to 20.000) and step (0.5) as LEVEL_GAIN, and follows the
        /// same clamp-then-validate rule.
        /// </summary>
        public decimal TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value > TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Max)
                    value = TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Max;
                else if (value < TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Min)
                    value = TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Min;

                if (IsValidTIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN(value))
                {
                    _TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN = value;
                    OnPropertyChanged("TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Same limits and step as the max gain. The only differences are the default and the
        /// parameter number.
        /// </summary>
        public decimal TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value > TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Max)
                    value = TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Max;
                else if (value < TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Min)
                    value = TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Min;

                if (IsValidTIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN(value))
                {
                    _TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN = value;
                    OnPropertyChanged("TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Any uint above ID_Max is clamped down to ID_Max. Because the increment is 1, every
        /// clamped value is valid and stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013TelcoTxLEVEL.ID;
            }
            set
            {
                if (value > ID_Max)
                    value = ID_Max;
                else if (value < ID_Min)
                    value = ID_Min;

                if (IsValidID(value))
                {
                    _TIMP013TelcoTxLEVEL.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Unlike the numeric properties, a label is not trimmed to fit. A null or over-long string
        /// is rejected outright and the old label stays.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP013TelcoTxLEVEL.Label;
            }
            set
            {                
                if (IsValidLabel(value))
                {
                    _TIMP013TelcoTxLEVEL.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Parameter Properties
        /// <summary>
        /// Setters clamp against these Max/Min values, and validators use Max, Min and Increment.
        /// The EPA methods use ParameterNumber and MaxParameterSize. Decimal literals like
        /// 20000e-3M carry a scale of three digits, so the value is 20.000 and prints as "20.000".
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get
            {
                return 20000e-3M;
            }
        }
        
        public static decimal LEVEL_GAIN_Min
        {
            get
            {
                // Lower bound -65.000. The validator compares in thousandths, so this becomes
                // -65000.
                return -65000e-3M;
            }
        }
        
        public static decimal LEVEL_GAIN_Default
        {
            get
            {
                return 0e-3M;
            }
        }
        
        public static decimal LEVEL_GAIN_Increment
        {
            get
            {
                // Step of 0.5. The validator scales it to 500 and requires the scaled value to be
                // an exact multiple of it.
                return 500e-3M;
            }
        }
        
        public static byte LEVEL_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Width of the gain field in the EPA command string. GetEPAPayloadLength sums this with
        /// the other fields' sizes.
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint LEVEL_GAIN_PropertyID
        {
            get
            {
                return 54;
            }
        }
        
        public static byte LEVEL_MUTE_Max
        {
            get
            {
                // Together with Min 0 and Increment 1, this allows exactly the values 0, 1 and 2.
                return 2;
            }
        }
        
        public static byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static byte LEVEL_MUTE_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }
        
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// The EPA strings use the ParameterNumber values (1, 2, 5, 6); this PropertyID is not
        /// referenced within this class.
        /// </summary>
        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Max
        {
            get
            {
                return 20000e-3M;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Min
        {
            get
            {
                return -65000e-3M;
            }
        }
        
        /// <summary>
        /// SetDefaultValues writes the literal 20000e-3M rather than reading this property, so
        /// changing one means changing the other.
        /// </summary>
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Default
        {
            get
            {
                return 20000e-3M;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return 500e-3M;
            }
        }
        
        public static byte TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                // Parameter number 5 appears in EPA config lines and selects this field in
                // GetEPAMacroString.
                return 5;
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 144;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Max
        {
            get
            {
                return 20000e-3M;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Min
        {
            get
            {
                return -65000e-3M;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Default
        {
            get
            {
                // SetDefaultValues writes the same value as a literal, so the two must be kept in
                // step by hand.
                return -65000e-3M;
            }
        }
        
        public static decimal TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return 500e-3M;
            }
        }
        
        public static byte TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                // Parameter number 6 is the key GetEPAMacroString uses for the min gain.
                return 6;
            }
        }
        
        public static uint TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 145;
            }
        }
        
        /// <summary>
        /// Values above this are clamped by the ID setter, so the top 256 uint values can never be
        /// stored.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 0xffffff00;
            }
        }
        
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_Increment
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
        
        public static uint ID_ArrayCount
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
        
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_MaxParameterSize
        {
            get
            {
                // Zero here means the ID adds nothing to the EPA payload length, and the EPA
                // command strings carry no ID.
                return 0;
            }
        }
        
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        
        /// <summary>
        /// A maximum string length in characters, checked by IsValidLabel. It is not a byte count
        /// of the UTF-8 payload.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_Increment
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
        
        public static uint Label_ArrayCount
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
        
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion

        #region Parameter Payload and Naming Functions
        /// <summary>
        /// Each assignment goes through its setter, so defaults are validated and each raises
        /// PropertyChanged if anyone is subscribed. Overrides replace the constructor's defaults,
        /// since the constructor calls this virtually.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Literals repeat the *_Default properties rather than reading them.
            LEVEL_GAIN = 0e-3M;
            LEVEL_MUTE = 0;
            TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN = 20000e-3M;
            TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN = -65000e-3M;
            ID = 0;
            Label = "";
        }
        
        /// <summary>
        /// Copies through the public setters rather than the struct, so each value is re-clamped
        /// and re-validated and one event per property is raised. The source's fields are read via
        /// its getters.
        /// </summary>
        public void SetValues(CTIMP013TelcoTxLEVEL timp013telcotxlevel)
        {
            LEVEL_GAIN = timp013telcotxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp013telcotxlevel.LEVEL_MUTE;
            TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN = timp013telcotxlevel.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN;
            TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN = timp013telcotxlevel.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN;
            ID = timp013telcotxlevel.ID;
            Label = timp013telcotxlevel.Label;
        }
        
        /// <summary>
        /// Compares the raw struct fields of both objects, and Label with string ==, which is
        /// ordinal value equality. Null or any other type yields false before any cast is tried.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other != null)
                && (other is CTIMP013TelcoTxLEVEL)
                && (_TIMP013TelcoTxLEVEL.LEVEL_GAIN == ((CTIMP013TelcoTxLEVEL)other)._TIMP013TelcoTxLEVEL.LEVEL_GAIN)
                && (_TIMP013TelcoTxLEVEL.LEVEL_MUTE == ((CTIMP013TelcoTxLEVEL)other)._TIMP013TelcoTxLEVEL.LEVEL_MUTE)
                && (_TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013TelcoTxLEVEL)other)._TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN)
                && (_TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013TelcoTxLEVEL)other)._TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN)
                && (_TIMP013TelcoTxLEVEL.ID == ((CTIMP013TelcoTxLEVEL)other)._TIMP013TelcoTxLEVEL.ID)
                && (_TIMP013TelcoTxLEVEL.Label == ((CTIMP013TelcoTxLEVEL)other)._TIMP013TelcoTxLEVEL.Label);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return IsValidLEVEL_GAIN(_TIMP013TelcoTxLEVEL.LEVEL_GAIN)
                || IsValidLEVEL_MUTE(_TIMP013TelcoTxLEVEL.LEVEL_MUTE)
                || IsValidTIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN(_TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN)
                || IsValidTIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN(_TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN)
                || IsValidID(_TIMP013TelcoTxLEVEL.ID)
                || IsValidLabel(_TIMP013TelcoTxLEVEL.Label);
        }
        
        /// <summary>
        /// Builds the binary form in a fixed layout: gain at offset 0, mute at 16, max gain at 17,
        /// min gain at 33, ID at 49, and the nested label payload from 53 on. Returns false if any
        /// step throws. The payload header is already initialised then, but the body may be only
        /// partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool sucessfulFlag = true;
            
            // The payload is initialised outside the try, so the out parameter is always assigned
            // even when building the body fails.
            C1Packet.InitPayload(out payload, 564, 2);
            
            try 
            {
                // The label is turned into its own payload first because its length is needed to
                // size the outer buffer.
                C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(_TIMP013TelcoTxLEVEL.Label, 0);

                uint payloadIndex = 0;
                // 53 is the fixed part: three gain slots advancing 16 bytes each, 1 byte of mute
                // and 4 bytes of ID (16+1+16+16+4). The label payload's length is added to that.
                uint payloadLength = 53 
    + Labelpayload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                // The decimal is narrowed to a 4-byte float in the machine's byte order, but the
                // index then advances by sizeof(decimal), 16. SetPayloadData reads with the same
                // 16-byte stride, so the two stay aligned.
                BitConverter.GetBytes((float)_TIMP013TelcoTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);

                // Mute is written as a single raw byte, so the next field starts just one byte
                // later.
                payload.Payload[payloadIndex] = _TIMP013TelcoTxLEVEL.LEVEL_MUTE;
                payloadIndex++;
                BitConverter.GetBytes((float)_TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);
                // The ID is written as 4 bytes in machine byte order. SetPayloadData reads it back
                // from the same offset.
                BitConverter.GetBytes(_TIMP013TelcoTxLEVEL.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(uint);
                // The whole nested label payload, header included, is appended after the fixed
                // fields. SetPayloadData reads it back with ByteArrayToPayload.
                C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += Labelpayload.Header.PayloadLength;

                // Runs after the body is filled, so the header's length reflects the final byte
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in the conversions or copies is swallowed and reported only
                // through the false return.
                sucessfulFlag = false;
            }

            return sucessfulFlag;
        }
        
        /// <summary>
        /// Accepts only payload type 564 and reads the same offsets GetPayloadData writes,
        /// assigning through the setters so values are clamped and validated. If an exception stops
        /// it partway, the fields assigned before the failure keep their new values. isCopy leaves
        /// the ID untouched. sendNotifications false trades per-field events for one summary event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool sucessfulFlag = true;
            
            // Any other payload type is refused without touching state.
            if (payload.Header.PayloadType == 564)
            {
                try
                {
                    // While the flag is false, OnPropertyChanged drops every per-property event
                    // raised by the setters below.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint payloadIndex = 0;
                    // The float is widened back to decimal and then clamped and step-checked by
                    // the setter. A float such as -3.5 survives exactly, while one that is off the
                    // 0.5 step leaves the old gain in place.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    LEVEL_MUTE = payload.Payload[payloadIndex];
                    payloadIndex += 1;
                    TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    // With isCopy set, the ID keeps its current value. The index still advances
                    // past the 4 ID bytes so the label is read from the right offset.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(uint);
                    // ByteArrayToPayload takes the index by ref, so it reads the nested label
                    // payload starting at offset 53.
                    C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The label bytes are decoded as UTF-8. A decoded string longer than Label_Max
                    // is rejected by the setter and the old label stays.
                    Label = Encoding.UTF8.GetString(Labelpayload.Payload);

                    // Notifications are switched back on before the summary event, otherwise
                    // OnPropertyChanged would drop it as well.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013TelcoTxLEVEL");
                    }
                }
                catch
                {
                    // Restored unconditionally so a failed read never leaves the object with
                    // notifications muted.
                    _SendNotification = true;
                    sucessfulFlag = false;
                }
            
            }
            else
            {
                sucessfulFlag = false;
            }
            
            return sucessfulFlag;
        }
        
        /// <summary>
        /// Builds the "1,ID," prefix and delegates to the overload. With ID 7 the prefix is "1,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading 1 is cast to ushort, and the ID is formatted with the current culture.
            // An integer has no decimal separator, so culture does not change it.
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one line per gain or mute field in the form prefix + "1,parameterNumber,value"
        /// followed by CRLF. ID and Label are not written. Example: prefix "1,7," with default max
        /// gain gives "1,7,1,5,20.000". The string is appended to, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // InvariantCulture keeps the decimal point a dot, so -3.5 is written as "-3.5" on
            // every machine.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)LEVEL_GAIN_ParameterNumber, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)LEVEL_MUTE_ParameterNumber, LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, giving "1,ID", for example
        /// "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// Only sub-block 1 with parameter number 1, 2, 5 or 6 writes a value, in the form
        /// "prefix,value". Any other combination leaves macrostring exactly as the caller passed
        /// it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // Parameter 1 is the gain. InvariantCulture keeps the dot separator, so a
                        // gain of -3.5 with prefix "P" gives "P,-3.5".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    // An unknown parameter number falls through without assigning, so callers
                    // cannot tell it apart from a value that was already there.
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Sums the MaxParameterSize values: 7 + 3 + 6 + 6 + 0 = 22, returned as the string "22".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize 
                + TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in the order gain, mute, max gain, min gain, each sized by its
            // MaxParameterSize. SetEPACommandPayload reads them in the same order.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            // Each value's ToString length is passed alongside its field width, and the same width
            // is used when SetEPACommandPayload reads the field back.
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN, TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN, TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // payloadIndex is moved along by each read, so the order must match
            // GetEPACommandPayload. ID and Label are not in this payload.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for results outside 0 to 255. Anything
            // inside that range is then clamped by the setter to 0 to 2.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_MUTE_MaxParameterSize));
            TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }
        #endregion

        #region Data Validation Utility Functions
        /// <summary>
        /// Works in thousandths so the range and step checks use whole numbers. Example: -64.5
        /// gives -64500, which is within -65000 to 20000 and divisible by 500, so it is valid. A
        /// value equal to the maximum passes even when it is off the step.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool isValid = true;

            // Convert.ToInt64 rounds a decimal to the nearest integer, and to the even one on a
            // tie, so digits below a thousandth are lost before the modulo test.
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000) ||
                Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000) )
            {
                isValid = false;
            }
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000) != 0 && level_gain != LEVEL_GAIN_Max)
            {
                isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// Range 0 to 2, and every integer is a multiple of the increment 1, so in practice only
        /// the range test can fail.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool isValid = true;

            if (level_mute < LEVEL_MUTE_Min ||
                level_mute > LEVEL_MUTE_Max)
            {
                isValid = false;
            }
            else if (level_mute % LEVEL_MUTE_Increment != 0 && level_mute != LEVEL_MUTE_Max)
            {
                isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// Same thousandths check as IsValidLEVEL_GAIN, against the max-gain limits. Example: 19.75
        /// gives 19750, and 19750 % 500 = 250, so it is invalid.
        /// </summary>
        protected bool IsValidTIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN(decimal timp013telcotxlevel_level_max_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp013telcotxlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Min * 1000) ||
                Convert.ToInt64(timp013telcotxlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Max * 1000) )
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013telcotxlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Increment * 1000) != 0 && timp013telcotxlevel_level_max_gain != TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN_Max)
            {
                isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// Same thousandths check against the min-gain limits. The default -65.000 gives -65000,
        /// which lies on the lower bound and on the 500 step, so it is valid.
        /// </summary>
        protected bool IsValidTIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN(decimal timp013telcotxlevel_level_min_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp013telcotxlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Min * 1000) ||
                Convert.ToInt64(timp013telcotxlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Max * 1000) )
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013telcotxlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Increment * 1000) != 0 && timp013telcotxlevel_level_min_gain != TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN_Max)
            {
                isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// With an increment of 1, only the upper bound ID_Max can reject an ID.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// Only null and length are checked. Label_Min is 0, so the lower test never fails and an
        /// empty string is valid.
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

        #region Property Change Delegates
        /// <summary>
        /// Subscribers receive property names such as "LEVEL_GAIN", or "TIMP013TelcoTxLEVEL" after
        /// a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An event is raised only when there is a subscriber and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

    #region Declarations
        /// <summary>
        /// Holds all state: every property getter and setter reads or writes this struct, and
        /// Equals compares its fields directly.
        /// </summary>
        private STIMP013TelcoTxLEVEL _TIMP013TelcoTxLEVEL;
        /// <summary>
        /// Set to false only inside SetPayloadData while it assigns fields, and set back to true
        /// before it returns, on success and on failure.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The layout attribute fixes the in-memory field order and packing. The binary payload
        /// does not come from it: GetPayloadData writes each field by hand at its own offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013TelcoTxLEVEL
        {
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }
    #endregion
    }
}
