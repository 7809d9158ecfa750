/*
 * Holds one set of filter settings: a type code, three decimal values (FCY, GAIN and BW), an
 * enable code, a short string, an instance ID and a label. It moves them between properties, a
 * binary packet payload, comma-separated config and macro lines, and a fixed-width text command
 * payload. Each numeric setter clamps its input to the static Min/Max. Each setter then checks the
 * value with its IsValid validator and either stores it in the private struct and raises
 * PropertyChanged, or drops it silently. GetPayloadData and SetPayloadData must stay in step: the
 * reader walks the same field order and offsets that the writer produces, and a shared
 * _SendNotification flag lets the reader batch its changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;

// IXDEZO Property class definition for TIMP013MicrophoneFILTER_4
namespace AlmeLia
{
    /// <summary>
    /// Values live in the private struct _TIMP013MicrophoneFILTER_4. The properties are the only
    /// path that clamps and validates, while Equals, IsValid and GetPayloadData read the struct
    /// fields directly.
    /// </summary>
    public class CTIMP013MicrophoneFILTER_4 : INotifyPropertyChanged
    {

        #region Class Constructor and Deconstructor

        public CTIMP013MicrophoneFILTER_4()
        {
            // The struct's string fields start as null. Setting them to empty here keeps them
            // non-null even if an override of the virtual SetDefaultValues leaves them untouched.
            _TIMP013MicrophoneFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP013MicrophoneFILTER_4.Label = string.Empty;
		    
            SetDefaultValues();
        }
        
        /// <summary>
        /// Defaults are applied first by this(), then SetValues copies each property through its
        /// setter, so copied values are clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013MicrophoneFILTER_4(CTIMP013MicrophoneFILTER_4 timp013microphonefilter_4)
            : this()
        {
            SetValues(timp013microphonefilter_4);
        }
        ~CTIMP013MicrophoneFILTER_4()
        { 
        }
        #endregion



        #region Class Member Properties


        //
        // FILTER_4_TYPE Command Value Property
        // This method is the setter and getter for FILTER_4_TYPE
        //  
        public byte FILTER_4_TYPE
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE; }
            // There is no equality check, so assigning the current value still raises
            // PropertyChanged. Example: 20 is clamped to 11, passes validation, is stored and
            // notified.
            set { byte editValue = value;
                if (editValue > FILTER_4_TYPE_Max) editValue = FILTER_4_TYPE_Max;
                if (editValue < FILTER_4_TYPE_Min) editValue = FILTER_4_TYPE_Min;
                if (IsValidFILTER_4_TYPE(editValue))
                {_TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = editValue;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }
        
        //
        // FILTER_4_FCY Command Value Property
        // This method is the setter and getter for FILTER_4_FCY
        //  
        public decimal FILTER_4_FCY
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_FCY; }
            // Example: 25000 is clamped to 20000.000 and accepted. 1000.005 stays in range, but
            // 1000005 % 10 is not 0, so it is rejected and the old value and silence remain.
            set { decimal editValue = value;
                if (editValue > FILTER_4_FCY_Max) editValue = FILTER_4_FCY_Max;
                if (editValue < FILTER_4_FCY_Min) editValue = FILTER_4_FCY_Min;
                if (IsValidFILTER_4_FCY(editValue))
                {_TIMP013MicrophoneFILTER_4.FILTER_4_FCY = editValue;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }
        
        //
        // FILTER_4_GAIN Command Value Property
        // This method is the setter and getter for FILTER_4_GAIN
        //  
        public decimal FILTER_4_GAIN
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN; }
            // Example: -20 is clamped to -15.000 and accepted. 0.005 is in range but off the 0.010
            // step, so it is ignored.
            set { decimal editValue = value;
                if (editValue > FILTER_4_GAIN_Max) editValue = FILTER_4_GAIN_Max;
                if (editValue < FILTER_4_GAIN_Min) editValue = FILTER_4_GAIN_Min;
                if (IsValidFILTER_4_GAIN(editValue))
                {_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = editValue;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }
        
        //
        // FILTER_4_BW Command Value Property
        // This method is the setter and getter for FILTER_4_BW
        //  
        public decimal FILTER_4_BW
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_BW; }
            // Example: 0.01 is clamped up to 0.050 and accepted. 2.5 is on the 0.001 step and is
            // stored as given.
            set { decimal editValue = value;
                if (editValue > FILTER_4_BW_Max) editValue = FILTER_4_BW_Max;
                if (editValue < FILTER_4_BW_Min) editValue = FILTER_4_BW_Min;
                if (IsValidFILTER_4_BW(editValue))
                {_TIMP013MicrophoneFILTER_4.FILTER_4_BW = editValue;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }
        
        //
        // FILTER_4_ENABLE Command Value Property
        // This method is the setter and getter for FILTER_4_ENABLE
        //  
        public byte FILTER_4_ENABLE
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE; }
            // Example: 5 is clamped to 2. Only 0, 1 and 2 can ever be stored.
            set { byte editValue = value;
                if (editValue > FILTER_4_ENABLE_Max) editValue = FILTER_4_ENABLE_Max;
                if (editValue < FILTER_4_ENABLE_Min) editValue = FILTER_4_ENABLE_Min;
                if (IsValidFILTER_4_ENABLE(editValue))
                {_TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = editValue;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }
        
        //
        // FILTER_4_ALL Command Value Property
        // This method is the setter and getter for FILTER_4_ALL
        //  
        public string FILTER_4_ALL
        {
            get { return _TIMP013MicrophoneFILTER_4.FILTER_4_ALL; }
            // Strings are not clamped or truncated. Null, or anything longer than 3 characters
            // such as "abcd", is ignored without an event.
            set { string editValue = value;
                if (IsValidFILTER_4_ALL(editValue))
                {_TIMP013MicrophoneFILTER_4.FILTER_4_ALL = editValue;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }
        
        //
        // ID property
        // Instance number
        //  
        public UInt32 ID
        {
            get { return _TIMP013MicrophoneFILTER_4.ID; }
            set { UInt32 editValue = value;
                // After the clamp every UInt32 lies in [ID_Min, ID_Max] and the step is 1, so this
                // setter accepts any input.
                if (editValue > ID_Max) editValue = ID_Max;
                if (editValue < ID_Min) editValue = ID_Min;
                if (IsValidID(editValue))
                {_TIMP013MicrophoneFILTER_4.ID = editValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        //
        // Label property
        //  
        public string Label
        {
            get { return _TIMP013MicrophoneFILTER_4.Label; }
            set { string editValue = value;
                // Labels longer than 255 characters, and null, are ignored rather than truncated.
                if (IsValidLabel(editValue))
                {_TIMP013MicrophoneFILTER_4.Label = editValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion Members


        #region Parameter and Property Information properties
        
        //
        // FILTER_4_TYPE_ParameterInformation
        // 
        public static byte FILTER_4_TYPE_Max { get { return 11; } }
        /// <summary>
        /// With Min 0 and Increment 1, every code from 0 to 11 passes IsValidFILTER_4_TYPE.
        /// </summary>
        public static byte FILTER_4_TYPE_Min { get { return 0; } }
        public static byte FILTER_4_TYPE_Default { get { return 0; } }
        public static byte FILTER_4_TYPE_Increment { get { return 1; } }
        public static byte FILTER_4_TYPE_Precision { get { return 1; } }
        public static bool FILTER_4_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_4_TYPE_Description { get { return "TYPE"; } }
        
        //
        // FILTER_4_FCY_ParameterInformation
        // 
        public static decimal FILTER_4_FCY_Max { get { return 20000000 * 0.001E-00M; } }
        /// <summary>
        /// Each limit is an integer count times 0.001M, giving Min 20.000, Max 20000.000, Default
        /// 1000.000 and Increment 0.010. The validator multiplies by 1000 again to compare whole
        /// numbers.
        /// </summary>
        public static decimal FILTER_4_FCY_Min { get { return 20000 * 0.001E-00M; } }
        public static decimal FILTER_4_FCY_Default { get { return 1000000 * 0.001E-00M; } }
        public static decimal FILTER_4_FCY_Increment { get { return 10 * 0.001E-00M; } }
        public static byte FILTER_4_FCY_Precision { get { return 2; } }
        public static bool FILTER_4_FCY_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_4_FCY_Description { get { return "FCY"; } }
        
        //
        // FILTER_4_GAIN_ParameterInformation
        // 
        public static decimal FILTER_4_GAIN_Max { get { return 15000 * 0.001E-00M; } }
        /// <summary>
        /// Works out to Min -15.000, Max 15.000, Default 0.000 and Increment 0.010.
        /// </summary>
        public static decimal FILTER_4_GAIN_Min { get { return -(15000) * 0.001E-00M; } }
        public static decimal FILTER_4_GAIN_Default { get { return 0 * 0.001E-00M; } }
        public static decimal FILTER_4_GAIN_Increment { get { return 10 * 0.001E-00M; } }
        public static byte FILTER_4_GAIN_Precision { get { return 2; } }
        public static bool FILTER_4_GAIN_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_4_GAIN_Description { get { return "GAIN"; } }
        
        //
        // FILTER_4_BW_ParameterInformation
        // 
        public static decimal FILTER_4_BW_Max { get { return 5000 * 0.001E-00M; } }
        /// <summary>
        /// Works out to Min 0.050, Max 5.000, Default 0.330 and Increment 0.001.
        /// </summary>
        public static decimal FILTER_4_BW_Min { get { return 50 * 0.001E-00M; } }
        public static decimal FILTER_4_BW_Default { get { return 330 * 0.001E-00M; } }
        public static decimal FILTER_4_BW_Increment { get { return 1 * 0.001E-00M; } }
        public static byte FILTER_4_BW_Precision { get { return 2; } }
        public static bool FILTER_4_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_BW_ArrayCount { get { return 0; } }
        public static string FILTER_4_BW_Description { get { return "BW"; } }
        
        //
        // FILTER_4_ENABLE_ParameterInformation
        // 
        public static byte FILTER_4_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// ENABLE accepts 0, 1 and 2.
        /// </summary>
        public static byte FILTER_4_ENABLE_Min { get { return 0; } }
        public static byte FILTER_4_ENABLE_Default { get { return 0; } }
        public static byte FILTER_4_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_4_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_4_ENABLE_Description { get { return "ENABLE"; } }
        
        //
        // FILTER_4_ALL_ParameterInformation
        // 
        public static UInt32 FILTER_4_ALL_Max { get { return 3; } }
        /// <summary>
        /// For ALL, Min and Max bound the string length (0 to 3 characters) in IsValidFILTER_4_ALL,
        /// not a numeric value.
        /// </summary>
        public static UInt32 FILTER_4_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_4_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_4_ALL_Increment { get { return 1; } }
        public static byte FILTER_4_ALL_Precision { get { return 1; } }
        public static bool FILTER_4_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_4_ALL_Description { get { return "ALL"; } }
        
        //
        // ID property information
        // 
        public static UInt32 ID_Max { get { return 4294967040; } }
        /// <summary>
        /// The ID setter clamps any larger input down to ID_Max.
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
    
        //
        // Label  property information
        // 
        public static UInt32 Label_Max { get { return 255; } }
        /// <summary>
        /// Label Min and Max bound the string length, 0 to 255 characters.
        /// </summary>
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
    
        //
        // Command payload information
        //
        public static UInt32 FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Parameter numbers 1 to 6 match the parameter fields written by GetEPAConfigString and
        /// the cases of GetEPAMacroString. MaxParameterSize values are the fixed character widths
        /// used by the text command payload and summed by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_4_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_4_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_4_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_4_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_4_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_4_ALL_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_4_ALL_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// ID and Label have number and size 0, so they add nothing to GetEPAPayloadLength and have
        /// no field in the text command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
    
        //
        // Property Payload Information
        //
        public static UInt32 FILTER_4_TYPE_PropertyID { get { return 47; } }
        public static UInt32 FILTER_4_FCY_PropertyID { get { return 48; } }
        public static UInt32 FILTER_4_GAIN_PropertyID { get { return 49; } }
        public static UInt32 FILTER_4_BW_PropertyID { get { return 50; } }
        public static UInt32 FILTER_4_ENABLE_PropertyID { get { return 51; } }
        public static UInt32 FILTER_4_ALL_PropertyID { get { return 52; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion


        #region Public Class Methods
        
        /// <summary>
        /// Each default passes through its setter, so defaults get the same clamping and validation
        /// as user input. A PropertyChanged event is raised per property when handlers are
        /// attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = FILTER_4_TYPE_Default;
            FILTER_4_FCY = FILTER_4_FCY_Default;
            FILTER_4_GAIN = FILTER_4_GAIN_Default;
            FILTER_4_BW = FILTER_4_BW_Default;
            FILTER_4_ENABLE = FILTER_4_ENABLE_Default;
            FILTER_4_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        public void SetValues(CTIMP013MicrophoneFILTER_4 timp013microphonefilter_4)
        {
            // Reads the source through its public getters and assigns through this object's
            // setters in declaration order. Each assignment raises its own PropertyChanged.
            FILTER_4_TYPE = timp013microphonefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp013microphonefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp013microphonefilter_4.FILTER_4_GAIN;
            FILTER_4_BW = timp013microphonefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp013microphonefilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp013microphonefilter_4.FILTER_4_ALL;
            ID = timp013microphonefilter_4.ID;
            Label = timp013microphonefilter_4.Label;
        }
        
        //
        // Equals
        // Compares property values
        public override bool Equals(Object other)
        {
            // Compares struct fields directly. Decimal == compares numerically, so 1000.0 equals
            // 1000.000, and strings compare by value. Null or any other type yields false.
            return (other is CTIMP013MicrophoneFILTER_4) ? (
                _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_TYPE &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_FCY &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_GAIN &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_BW &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE &&
                _TIMP013MicrophoneFILTER_4.FILTER_4_ALL == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_ALL &&
                _TIMP013MicrophoneFILTER_4.ID == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.ID &&
                _TIMP013MicrophoneFILTER_4.Label == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.Label
                ) : false;
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }
        
        //
        // IsValid
        // Returns true if any value presents a valid state
        //
        public virtual bool IsValid()
        {
            // The || chain stops at the first validator that returns true, so later fields are not
            // checked then.
            return (
                IsValidFILTER_4_TYPE(_TIMP013MicrophoneFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP013MicrophoneFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_BW(_TIMP013MicrophoneFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE) ||
                IsValidFILTER_4_ALL(_TIMP013MicrophoneFILTER_4.FILTER_4_ALL) ||
                IsValidID(_TIMP013MicrophoneFILTER_4.ID) ||
                IsValidLabel(_TIMP013MicrophoneFILTER_4.Label)
            );
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The payload is initialised with type 0x01A3 before the try, so the out parameter is
            // assigned even when building fails. SetPayloadData accepts only this same type.
            C1Packet.InitPayload(out payload, 0x01A3, 2);
            try
            {
                // Both strings are wrapped in their own sub-payloads first, so their lengths are
                // known before the buffer is sized.
                C1Packet.SPayload FILTER_4_ALLPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_4.FILTER_4_ALL, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_4.Label, 0);
                UInt32 index = 0;
                // The buffer size is the fixed slots for TYPE, the three decimals and ENABLE, plus
                // the two string sub-payload lengths and 4 bytes for ID. Any change to the write
                // sequence below must be mirrored here.
                UInt32 totalDataSize = 
                    sizeof(byte) +
                    sizeof(Decimal) +
                    sizeof(Decimal) +
                    sizeof(Decimal) +
                    sizeof(byte) +
                    FILTER_4_ALLPayload.Header.PayloadLength +
                    sizeof(UInt32) +
                    LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[totalDataSize];
                
                // Fields are written in this order: TYPE, FCY, GAIN, BW, ENABLE, ALL, ID, Label.
                // SetPayloadData reads them back in exactly this order.
                payload.Payload[index++] = _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE;
                // Each decimal is narrowed to a 4-byte float in machine byte order, which keeps
                // about 7 significant digits. The offset step after each decimal must match the
                // one SetPayloadData uses.
                BitConverter.GetBytes((float)(_TIMP013MicrophoneFILTER_4.FILTER_4_FCY)).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                BitConverter.GetBytes((float)(_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN)).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                BitConverter.GetBytes((float)(_TIMP013MicrophoneFILTER_4.FILTER_4_BW)).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                payload.Payload[index++] = _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE;
                // The whole ALL sub-payload is copied, and the offset moves by its header length,
                // as counted in totalDataSize.
                C1Packet.PayloadToByteArray(FILTER_4_ALLPayload).CopyTo(payload.Payload, index);
                index += FILTER_4_ALLPayload.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP013MicrophoneFILTER_4.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
                index += LabelPayload.Header.PayloadLength;

                // Runs last because it fills the header from the finished Payload array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { success = false; }
            // Returns false if any step above threw. The payload may then hold a partly filled
            // buffer.
            return (success);
        }
        /// <summary>
        /// isCopy keeps this object's ID. sendNotifications false suppresses the per-field events
        /// and raises a single combined event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Payloads of any other type return false without touching any value.
            if (payload.Header.PayloadType == 0x01A3)
                try
                {
                    // While the flag is false, OnPropertyChanged raises nothing for the setters
                    // below.
                    if (!sendNotifications) _SendNotification = false;
                    UInt32 index = 0;
                    // Each value goes through its setter. Out-of-range numbers are clamped, and
                    // off-step values are dropped, leaving the previous value, while the method
                    // still returns true.
                    FILTER_4_TYPE = payload.Payload[index++];
                    // Reads a 4-byte float at index and widens it to decimal before the setter
                    // validates it.
                    FILTER_4_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)(index));
                    index += sizeof(Decimal);
                    FILTER_4_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)(index));
                    index += sizeof(Decimal);
                    FILTER_4_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)(index));
                    index += sizeof(Decimal);
                    FILTER_4_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload moves index past the whole ALL sub-payload. The bytes are
                    // decoded as UTF-8, and the setter ignores results longer than 3 characters.
                    C1Packet.SPayload varFILTER_4_ALLByteArray = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_4_ALL = Encoding.UTF8.GetString(varFILTER_4_ALLByteArray.Payload);
                    // With isCopy the ID bytes are skipped, but index still advances, so Label is
                    // read from the right offset.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)(index));
                    index += sizeof(UInt32);
                    C1Packet.SPayload varLabelByteArray = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(varLabelByteArray.Payload);
                    
                    // On success the flag is restored, and one event named after the struct's type
                    // stands in for all the suppressed field changes.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013MicrophoneFILTER_4");
                    }
                }
                catch { success = false; if (!sendNotifications) _SendNotification = true; }
            else success = false;
            // success is false when the type did not match or a read threw, for example on a short
            // Payload. Fields set before the failure keep their new values, and the catch path
            // restores the flag but raises no combined event.
            return(success);
        }

        
        // String pertaining to the IXDEZO configuration file of the TIMP013MicrophoneFILTER_4 parameter
        // Config parms in the file are of the format: Group #, ID, SubBlock #, Parm #, value  
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "group,ID," prefix. For example, ID 3 gives "10,3,".
            string configBeginning = string.Format("{0},{1},", (UInt16)(10), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 10, parameter number and value. Example: ID 3 with
            // the default FCY gives "10,3,10,2,1000.000\r\n". Only parameters 1 to 5 are written,
            // and the text is appended to configString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(1), FILTER_4_TYPE);
            // The decimal lines use InvariantCulture so the separator is "." whatever the
            // machine's culture. TYPE and ENABLE are bytes, and their text has no separator.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(2), FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(3), FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(4), FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(5), FILTER_4_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, so any earlier content of configString is replaced.
            // Example: ID 3 gives "10,3".
            configString = string.Format("{0},{1}", (UInt16)(10), ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string tempMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 10 with parameters 1 to 6 sets macrostring. Anything else leaves the
            // caller's string unchanged.
            switch (subBlockNumber)
            {
                case (UInt32)(10):
                    switch (parameterNumber)
                    {
                        case (UInt32)(1): // parameter FILTER_4_TYPE
                            // The output is "prefix,value" with no sub-block or parameter number.
                            // For example, prefix "M" with FCY 1000.000 gives "M,1000.000".
                            macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                            break;
                        case (UInt32)(2): // parameter FILTER_4_FCY
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                            break;
                        case (UInt32)(3): // parameter FILTER_4_GAIN
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                            break;
                        case (UInt32)(4): // parameter FILTER_4_BW
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                            break;
                        case (UInt32)(5): // parameter FILTER_4_ENABLE
                            macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                            break;
                        case (UInt32)(6): // parameter FILTER_4_ALL
                            // ALL is emitted as raw text, so an empty string gives "prefix,".
                            macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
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
            // Sums the fixed widths: 3+10+7+7+6+3+0 = 36, returned as "36".
            UInt32 length = 0;
            length += FILTER_4_TYPE_MaxParameterSize;
            length += FILTER_4_FCY_MaxParameterSize;
            length += FILTER_4_GAIN_MaxParameterSize;
            length += FILTER_4_BW_MaxParameterSize;
            length += FILTER_4_ENABLE_MaxParameterSize;
            length += FILTER_4_ALL_MaxParameterSize;
            length += ID_MaxParameterSize; 
            payloadLength = string.Format("{0}", length);
        }
        //
        // Payload Format Definition
        // 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter-number order, each with its max width.
            // SetEPACommandPayload reads them back in the same order and with the same
            // widths.
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // The last argument is the length of the value's current-culture text, and a decimal's
            // text length follows its stored scale. For example, 1000.000 gives 8 and 1000 gives
            // 4. Each call appends to whatever payload already holds.
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to 3 characters.
            payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // ConvertStringToNumber moves index forward through ref, so each field starts where
            // the previous one ended. Convert.ToByte throws OverflowException for numbers above
            // 255, and the setters then clamp and validate.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 3 characters remain.
            // Trim removes NUL padding from both ends. ID and Label are not part of this text and
            // keep their values.
            FILTER_4_ALL = payload.Substring(index, (int)FILTER_4_ALL_MaxParameterSize).Trim(new char[] { '\0' });
            index += (int)FILTER_4_ALL_MaxParameterSize; 
        }
        #endregion
        
        #region List Validator Functions


        //
        // IsValidFILTER_4_TYPE
        // 
        //
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            // With Increment 1 the step test never fails for a byte, so this reduces to the range
            // check. A value equal to Max is exempt from the step test.
            bool success = true;
            if (filter_4_type < FILTER_4_TYPE_Min || 
                filter_4_type > FILTER_4_TYPE_Max)
                success = false;
            else if (filter_4_type % FILTER_4_TYPE_Increment != 0 && filter_4_type != FILTER_4_TYPE_Max)
                success = false;
            return (success);
        }
        //
        // IsValidFILTER_4_FCY
        // 
        //
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool success = true;
            // Scaling by 1000 turns 0.001-based decimals into integers for %. Convert.ToInt64
            // rounds to nearest, with ties to even. So 1000.0004 becomes 1000000.4, rounds to
            // 1000000 and passes, and the setter then stores it unrounded.
            if (Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(FILTER_4_FCY_Min * 1000) || 
                Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(FILTER_4_FCY_Max * 1000))
                success = false;
            else if (Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0 && filter_4_fcy != FILTER_4_FCY_Max)
                success = false;
            return (success);
        }
        //
        // IsValidFILTER_4_GAIN
        // 
        //
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool success = true;
            // % keeps the sign of the left operand. So -0.005 gives -5 % 10 = -5 and is rejected,
            // while -15.000 gives -15000 % 10 = 0 and is accepted.
            if (Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(FILTER_4_GAIN_Min * 1000) || 
                Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(FILTER_4_GAIN_Max * 1000))
                success = false;
            else if (Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0 && filter_4_gain != FILTER_4_GAIN_Max)
                success = false;
            return (success);
        }
        //
        // IsValidFILTER_4_BW
        // 
        //
        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool success = true;
            // The step scales to 1, so any in-range value passes the step test. Values with more
            // than three decimals are rounded only for the check; for example, 0.0504 becomes 50
            // and passes.
            if (Convert.ToInt64(filter_4_bw * 1000) < Convert.ToInt64(FILTER_4_BW_Min * 1000) || 
                Convert.ToInt64(filter_4_bw * 1000) > Convert.ToInt64(FILTER_4_BW_Max * 1000))
                success = false;
            else if (Convert.ToInt64(filter_4_bw * 1000) % Convert.ToInt64(FILTER_4_BW_Increment * 1000) != 0 && filter_4_bw != FILTER_4_BW_Max)
                success = false;
            return (success);
        }
        //
        // IsValidFILTER_4_ENABLE
        // 
        //
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool success = true;
            // Within 0 to 2 the step of 1 always divides evenly, so 0, 1 and 2 all pass.
            if (filter_4_enable < FILTER_4_ENABLE_Min || 
                filter_4_enable > FILTER_4_ENABLE_Max)
                success = false;
            else if (filter_4_enable % FILTER_4_ENABLE_Increment != 0 && filter_4_enable != FILTER_4_ENABLE_Max)
                success = false;
            return (success);
        }
        //
        // IsValidFILTER_4_ALL
        // 
        //
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool success = true;
            // Null is rejected before .Length is read. Only the length is checked, between 0 and
            // 3, and the characters themselves are not inspected.
            if (filter_4_all == null ||
                filter_4_all.Length < FILTER_4_ALL_Min ||
                filter_4_all.Length > FILTER_4_ALL_Max)
                success = false;
            return (success);
        }
        //
        // IsValidID
        // 
        //
        protected bool IsValidID(UInt32 id)
        {
            bool success = true;
            // With Increment 1, every id from ID_Min to ID_Max passes.
            if (id < ID_Min || 
                id > ID_Max)
                success = false;
            else if (id % ID_Increment != 0 && id != ID_Max)
                success = false;
            return (success);
        }
        //
        // IsValidLabel
        // 
        //
        protected bool IsValidLabel(string label)
        {
            bool success = true;
            // Null is rejected before .Length is read, and lengths from 0 to 255 pass.
            if (label == null ||
                label.Length < Label_Min ||
                label.Length > Label_Max)
                success = false;
            return (success);
        }

        #endregion
        #region Data Members
        
        /// <summary>
        /// Holds all stored values. The class reaches the fields only by name, and GetPayloadData
        /// builds its byte layout by hand, so reordering fields here does not change the binary
        /// payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013MicrophoneFILTER_4
        {            
            public byte FILTER_4_TYPE;
            public decimal FILTER_4_FCY;
            public decimal FILTER_4_GAIN;
            public decimal FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public string FILTER_4_ALL;
            public UInt32 ID;
            public string Label;
        }
        #endregion Type Definition

        #region Data
        private STIMP013MicrophoneFILTER_4 _TIMP013MicrophoneFILTER_4;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets
        /// it back on both its success and exception paths.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Notifications

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled, passing
        /// the name unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #endregion // Notifications
    }
}
