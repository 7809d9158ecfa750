/*
 * Holds five numeric filter settings (TYPE, FCY, GAIN, BW, ENABLE), a short ALL string, an ID and
 * a Label in one private struct, and converts them to and from a binary payload and several text
 * forms. Every property write clamps numbers to the Max/Min constants, then checks them against
 * the Increment step with an IsValid helper. Accepted values are stored and announced through
 * PropertyChanged; rejected ones leave the old value in place. SetDefaultValues, SetValues,
 * SetPayloadData and SetEPACommandPayload all assign through these setters, so the same rules
 * apply to incoming data. GetPayloadData/SetPayloadData and
 * GetEPACommandPayload/SetEPACommandPayload are paired writers and readers that must keep the same
 * field order and widths.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace AlmeLia
{
    /// <summary>
    /// Notifies listeners through PropertyChanged after each accepted property write; Equals
    /// compares all eight stored fields.
    /// </summary>
    public class CTIMP017ProcessingFILTER_8 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Creation/Destruction

        /// <summary>
        /// Sets both strings to empty directly in the struct before calling the virtual
        /// SetDefaultValues, so they are not null even if an override skips them; the defaults then
        /// go through the setters.
        /// </summary>
        public CTIMP017ProcessingFILTER_8()
        {
            _TIMP017ProcessingFILTER_8.FILTER_8_ALL = String.Empty;
            _TIMP017ProcessingFILTER_8.Label = String.Empty;
            SetDefaultValues();
        }
     
        /// <summary>
        /// Copies another instance through the setters once the defaults are in place, so the copy
        /// gets the same clamping and validation; a null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP017ProcessingFILTER_8(CTIMP017ProcessingFILTER_8 timp017processingfilter_8)
            : this()
        {
            SetValues(timp017processingfilter_8);
        }
      
        ~CTIMP017ProcessingFILTER_8()
        {
        }
        #endregion

        #region Private Structures
     
        /// <summary>
        /// Backing storage for every property. Equals, IsValid and the payload conversions read
        /// these fields directly rather than through the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP017ProcessingFILTER_8
        {
            public byte FILTER_8_TYPE;
            public decimal FILTER_8_FCY;
            public decimal FILTER_8_GAIN;
            public decimal FILTER_8_BW;
            public byte FILTER_8_ENABLE;
            public string FILTER_8_ALL;
            public UInt32 ID;
            public string Label;
        }
        #endregion

        #region Public Fields (C#)
        #endregion

        #region Private Fields (C#)
        
        private STIMP017ProcessingFILTER_8 _TIMP017ProcessingFILTER_8;
        /// <summary>
        /// Gate checked by OnPropertyChanged; SetPayloadData clears it for a silent update and sets
        /// it again afterwards, also when reading fails.
        /// </summary>
        private bool _SendNotification = true;

      
        #endregion

        #region Public Properties (C#)

    /// <summary>
    /// Out-of-range values are clamped rather than rejected: writing 200 stores 11. The validator
    /// accepts every byte in 0..11, so every write stores a value and raises the notice, even when
    /// it equals the current value.
    /// </summary>
    public byte FILTER_8_TYPE
    {
    
        get { return _TIMP017ProcessingFILTER_8.FILTER_8_TYPE; }
        set 
        { 
            byte filter_8_type = value;
            if (filter_8_type > FILTER_8_TYPE_Max)
                filter_8_type = FILTER_8_TYPE_Max;
            if (filter_8_type < FILTER_8_TYPE_Min)
                filter_8_type = FILTER_8_TYPE_Min;
            if (IsValidFILTER_8_TYPE(filter_8_type) == true)
            {
                _TIMP017ProcessingFILTER_8.FILTER_8_TYPE = filter_8_type;
                OnPropertyChanged("FILTER_8_TYPE");
            }
        }
    }

    /// <summary>
    /// Clamps to 20..20000, then keeps the value only if it is a whole number of hundredths:
    /// 1000.005 gives 1000005 thousandths, remainder 5 against the step of 10, so the write is
    /// dropped without a notice. 25000 is clamped to 20000 and stored.
    /// </summary>
    public decimal FILTER_8_FCY
    {
    
        get { return _TIMP017ProcessingFILTER_8.FILTER_8_FCY; }
        set 
        { 
            decimal filter_8_fcy = value;
            if (filter_8_fcy > FILTER_8_FCY_Max)
                filter_8_fcy = FILTER_8_FCY_Max;
            if (filter_8_fcy < FILTER_8_FCY_Min)
                filter_8_fcy = FILTER_8_FCY_Min;
            if (IsValidFILTER_8_FCY(filter_8_fcy) == true)
            {
                _TIMP017ProcessingFILTER_8.FILTER_8_FCY = filter_8_fcy;
                OnPropertyChanged("FILTER_8_FCY");
            }
        }
    }

    /// <summary>
    /// Clamped to -15..15 and must be a multiple of 0.01; -3.141 gives -3141 thousandths, remainder
    /// -1, so it is rejected and the old gain kept.
    /// </summary>
    public decimal FILTER_8_GAIN
    {
    
        get { return _TIMP017ProcessingFILTER_8.FILTER_8_GAIN; }
        set 
        { 
            decimal filter_8_gain = value;
            if (filter_8_gain > FILTER_8_GAIN_Max)
                filter_8_gain = FILTER_8_GAIN_Max;
            if (filter_8_gain < FILTER_8_GAIN_Min)
                filter_8_gain = FILTER_8_GAIN_Min;
            if (IsValidFILTER_8_GAIN(filter_8_gain) == true)
            {
                _TIMP017ProcessingFILTER_8.FILTER_8_GAIN = filter_8_gain;
                OnPropertyChanged("FILTER_8_GAIN");
            }
        }
    }

    /// <summary>
    /// Clamped to 0.05..5, so writing 7 stores 5. The step is one thousandth, so after the clamp
    /// every value passes the validator.
    /// </summary>
    public decimal FILTER_8_BW
    {
    
        get { return _TIMP017ProcessingFILTER_8.FILTER_8_BW; }
        set 
        { 
            decimal filter_8_bw = value;
            if (filter_8_bw > FILTER_8_BW_Max)
                filter_8_bw = FILTER_8_BW_Max;
            if (filter_8_bw < FILTER_8_BW_Min)
                filter_8_bw = FILTER_8_BW_Min;
            if (IsValidFILTER_8_BW(filter_8_bw) == true)
            {
                _TIMP017ProcessingFILTER_8.FILTER_8_BW = filter_8_bw;
                OnPropertyChanged("FILTER_8_BW");
            }
        }
    }

    /// <summary>
    /// Same clamping as TYPE with the range 0..2: writing 9 stores 2.
    /// </summary>
    public byte FILTER_8_ENABLE
    {
    
        get { return _TIMP017ProcessingFILTER_8.FILTER_8_ENABLE; }
        set 
        { 
            byte filter_8_enable = value;
            if (filter_8_enable > FILTER_8_ENABLE_Max)
                filter_8_enable = FILTER_8_ENABLE_Max;
            if (filter_8_enable < FILTER_8_ENABLE_Min)
                filter_8_enable = FILTER_8_ENABLE_Min;
            if (IsValidFILTER_8_ENABLE(filter_8_enable) == true)
            {
                _TIMP017ProcessingFILTER_8.FILTER_8_ENABLE = filter_8_enable;
                OnPropertyChanged("FILTER_8_ENABLE");
            }
        }
    }

    /// <summary>
    /// Strings are not clamped or trimmed: null or anything longer than three characters is
    /// ignored, with no notice.
    /// </summary>
    public string FILTER_8_ALL
    {
    
        get { return _TIMP017ProcessingFILTER_8.FILTER_8_ALL; }
        set 
        { 
            string filter_8_all = value;
            if (IsValidFILTER_8_ALL(filter_8_all) == true)
            {
                _TIMP017ProcessingFILTER_8.FILTER_8_ALL = filter_8_all;
                OnPropertyChanged("FILTER_8_ALL");
            }
        }
    }

    /// <summary>
    /// Clamped to ID_Max; any value up to that bound is accepted because the step is 1.
    /// </summary>
    public UInt32 ID
    {
    
        get { return _TIMP017ProcessingFILTER_8.ID; }
        set 
        { 
            UInt32 id = value;
            if (id > ID_Max)
                id = ID_Max;
            if (id < ID_Min)
                id = ID_Min;
            if (IsValidID(id) == true)
            {
                _TIMP017ProcessingFILTER_8.ID = id;
                OnPropertyChanged("ID");
            }
        }
    }

    /// <summary>
    /// Accepts 0 to 255 characters; null or a longer string is ignored without a notice.
    /// </summary>
    public string Label
    {
    
        get { return _TIMP017ProcessingFILTER_8.Label; }
        set 
        { 
            string label = value;
            if (IsValidLabel(label) == true)
            {
                _TIMP017ProcessingFILTER_8.Label = label;
                OnPropertyChanged("Label");
            }
        }
    }
        #endregion

        #region Constants

        /// <summary>
        /// Limits for TYPE. Max and Min drive the setter clamp and the validator, Default is
        /// applied by SetDefaultValues, Increment is the validator step, ParameterNumber matches
        /// the literal number the EPA methods write for this field, and MaxParameterSize is its
        /// width in the EPA command payload.
        /// </summary>
        public static byte FILTER_8_TYPE_Max { get { return 11; } }
        public static byte FILTER_8_TYPE_Min { get { return 0; } }
        public static byte FILTER_8_TYPE_Default { get { return 0; } }
        public static byte FILTER_8_TYPE_Increment { get { return 1; } }
        public static byte FILTER_8_TYPE_Precision { get { return 1; } }
        public static bool FILTER_8_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_8_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_8_TYPE_Description { get { return "TYPE"; } }
        public static UInt32 FILTER_8_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_8_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_8_TYPE_PropertyID { get { return 342; } }

        /// <summary>
        /// FCY limits; the validator scales to thousandths, so Increment 0.010 becomes a step of
        /// 10.
        /// </summary>
        public static decimal FILTER_8_FCY_Max { get { return 20000.000m; } }
        public static decimal FILTER_8_FCY_Min { get { return 20.000m; } }
        public static decimal FILTER_8_FCY_Default { get { return 1000.000m; } }
        public static decimal FILTER_8_FCY_Increment { get { return 0.010m; } }
        public static byte FILTER_8_FCY_Precision { get { return 2; } }
        public static bool FILTER_8_FCY_ReadOnly { get { return false; } }
        public static UInt32 FILTER_8_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_8_FCY_Description { get { return "FCY"; } }
        public static UInt32 FILTER_8_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_8_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_8_FCY_PropertyID { get { return 343; } }

        /// <summary>
        /// GAIN limits, symmetric about the 0 default, in steps of 0.01.
        /// </summary>
        public static decimal FILTER_8_GAIN_Max { get { return 15.000m; } }
        public static decimal FILTER_8_GAIN_Min { get { return -15.000m; } }
        public static decimal FILTER_8_GAIN_Default { get { return 0.000m; } }
        public static decimal FILTER_8_GAIN_Increment { get { return 0.010m; } }
        public static byte FILTER_8_GAIN_Precision { get { return 2; } }
        public static bool FILTER_8_GAIN_ReadOnly { get { return false; } }
        public static UInt32 FILTER_8_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_8_GAIN_Description { get { return "GAIN"; } }
        public static UInt32 FILTER_8_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_8_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_8_GAIN_PropertyID { get { return 344; } }

        /// <summary>
        /// BW limits; the default 0.33 lies inside 0.05..5 and is a multiple of the 0.001 step, so
        /// SetDefaultValues stores it.
        /// </summary>
        public static decimal FILTER_8_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_8_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_8_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_8_BW_Increment { get { return 0.001m; } }
        public static byte FILTER_8_BW_Precision { get { return 2; } }
        public static bool FILTER_8_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_8_BW_ArrayCount { get { return 0; } }
        public static string FILTER_8_BW_Description { get { return "BW"; } }
        public static UInt32 FILTER_8_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_8_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_8_BW_PropertyID { get { return 345; } }

        /// <summary>
        /// ENABLE accepts only 0, 1 or 2.
        /// </summary>
        public static byte FILTER_8_ENABLE_Max { get { return 2; } }
        public static byte FILTER_8_ENABLE_Min { get { return 0; } }
        public static byte FILTER_8_ENABLE_Default { get { return 0; } }
        public static byte FILTER_8_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_8_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_8_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_8_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_8_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 FILTER_8_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_8_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_8_ENABLE_PropertyID { get { return 346; } }

        /// <summary>
        /// For ALL, Max and Min bound the string length rather than a value; MaxParameterSize 3
        /// matches the padding width in GetEPACommandPayload.
        /// </summary>
        public static UInt32 FILTER_8_ALL_Max { get { return 3; } }
        public static UInt32 FILTER_8_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_8_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_8_ALL_Increment { get { return 1; } }
        public static byte FILTER_8_ALL_Precision { get { return 1; } }
        public static bool FILTER_8_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_8_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_8_ALL_Description { get { return "ALL"; } }
        public static UInt32 FILTER_8_ALL_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_8_ALL_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_8_ALL_PropertyID { get { return 347; } }

        /// <summary>
        /// ID bounds used by the ID setter and validator. ID has MaxParameterSize 0, so it adds
        /// nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_Max { get { return 0xffffff00; } }
        public static UInt32 ID_Min { get { return 0x0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// For Label, Max and Min bound the string length.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion

        #region Methods

        /// <summary>
        /// Writes every field through its setter, so each default raises its own notice if
        /// listeners exist; the two strings are set to empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_8_TYPE = FILTER_8_TYPE_Default;
            this.FILTER_8_FCY = FILTER_8_FCY_Default;
            this.FILTER_8_GAIN = FILTER_8_GAIN_Default;
            this.FILTER_8_BW = FILTER_8_BW_Default;
            this.FILTER_8_ENABLE = FILTER_8_ENABLE_Default;
            this.FILTER_8_ALL = "";
            this.ID = ID_Default;
            this.Label = "";
        }

        /// <summary>
        /// Copies field by field in declaration order through the setters, ID included.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_8 timp017processingfilter_8)
        {
            this.FILTER_8_TYPE  = timp017processingfilter_8.FILTER_8_TYPE; 
            this.FILTER_8_FCY  = timp017processingfilter_8.FILTER_8_FCY; 
            this.FILTER_8_GAIN  = timp017processingfilter_8.FILTER_8_GAIN; 
            this.FILTER_8_BW  = timp017processingfilter_8.FILTER_8_BW; 
            this.FILTER_8_ENABLE  = timp017processingfilter_8.FILTER_8_ENABLE; 
            this.FILTER_8_ALL  = timp017processingfilter_8.FILTER_8_ALL; 
            this.ID  = timp017processingfilter_8.ID; 
            this.Label  = timp017processingfilter_8.Label; 
        }
        #endregion

        #region Operators
      
        /// <summary>
        /// Compares all eight stored fields of another instance of this class; strings compare by
        /// value, and decimals compare by value regardless of scale, so 1000.000 equals 1000.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017ProcessingFILTER_8 &&
                     _TIMP017ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_TYPE &&
                     _TIMP017ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_FCY &&
                     _TIMP017ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_GAIN &&
                     _TIMP017ProcessingFILTER_8.FILTER_8_BW == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_BW &&
                     _TIMP017ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_ENABLE &&
                     _TIMP017ProcessingFILTER_8.FILTER_8_ALL == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.FILTER_8_ALL &&
                     _TIMP017ProcessingFILTER_8.ID == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.ID &&
                     _TIMP017ProcessingFILTER_8.Label == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.Label;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Validation Functions

        public virtual bool IsValid()
        {
            bool result = false;
            result |= IsValidFILTER_8_TYPE(_TIMP017ProcessingFILTER_8.FILTER_8_TYPE);
            result |= IsValidFILTER_8_FCY(_TIMP017ProcessingFILTER_8.FILTER_8_FCY);
            result |= IsValidFILTER_8_GAIN(_TIMP017ProcessingFILTER_8.FILTER_8_GAIN);
            result |= IsValidFILTER_8_BW(_TIMP017ProcessingFILTER_8.FILTER_8_BW);
            result |= IsValidFILTER_8_ENABLE(_TIMP017ProcessingFILTER_8.FILTER_8_ENABLE);
            result |= IsValidFILTER_8_ALL(_TIMP017ProcessingFILTER_8.FILTER_8_ALL);
            result |= IsValidID(_TIMP017ProcessingFILTER_8.ID);
            result |= IsValidLabel(_TIMP017ProcessingFILTER_8.Label);
            return result;
        }


        #endregion

        #region Payload Conversions

        /// <summary>
        /// Builds a type 1074 payload. TYPE is the byte at offset 0; FCY, GAIN and BW are 4-byte
        /// floats at offsets 1, 17 and 33, each followed by 12 zero bytes; ENABLE is at 49. Then
        /// come the ALL string payload, the 4-byte ID and the Label string payload. The fixed part
        /// is 1 + 3 × 16 + 1 = 50 bytes, the constant in the length.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            C1Packet.InitPayload(out payload, 1074, 2);
            try
            {
                // Both strings are turned into sub-payloads first so their lengths are known
                // before the array is sized.
                C1Packet.SPayload alltemp = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_8.FILTER_8_ALL, 0);
                C1Packet.SPayload labeltemp = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_8.Label, 0);
                UInt32 i = 0;
                UInt32 length = 50 + alltemp.Header.PayloadLength + sizeof(UInt32) + labeltemp.Header.PayloadLength;
                payload.Payload = new byte[length];
                
                payload.Payload[i++] = _TIMP017ProcessingFILTER_8.FILTER_8_TYPE;
                // Decimals are narrowed to float here, so digits beyond float precision are lost
                // in the payload.
                System.BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_8.FILTER_8_FCY).CopyTo(payload.Payload, i);
                // Moves past the float and the 12-byte gap, so each float takes a 16-byte slot.
                i += sizeof(float) + 12;
                System.BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_8.FILTER_8_GAIN).CopyTo(payload.Payload, i);
                i += sizeof(float) + 12;
                System.BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_8.FILTER_8_BW).CopyTo(payload.Payload, i);
                i += sizeof(float) + 12;
                payload.Payload[i++] = _TIMP017ProcessingFILTER_8.FILTER_8_ENABLE;
                // The index advances by the length in the sub-payload header; SetPayloadData reads
                // this sub-payload back with ByteArrayToPayload.
                C1Packet.PayloadToByteArray(alltemp).CopyTo(payload.Payload, i);
                i += alltemp.Header.PayloadLength;
                // BitConverter uses the machine's byte order, as does BitConverter.ToUInt32 in
                // SetPayloadData.
                System.BitConverter.GetBytes(_TIMP017ProcessingFILTER_8.ID).CopyTo(payload.Payload, i);
                i += sizeof(UInt32);
                C1Packet.PayloadToByteArray(labeltemp).CopyTo(payload.Payload, i);
                i += labeltemp.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                // Any exception makes the method return false; payload may then hold a partly
                // filled array.
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the GetPayloadData layout back through the setters, so out-of-range numbers are
        /// clamped and invalid ones ignored. With a payload type other than 1074 nothing changes
        /// and false is returned; on an exception, fields already applied stay applied and false is
        /// returned.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == 1074)
            {
                try
                {
                    // When notices are off, the setters run silently and one combined
                    // "TIMP017ProcessingFILTER_8" notice is raised after all fields are applied.
                    // The catch also switches notices back on.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 i = 0;
                    this.FILTER_8_TYPE = payload.Payload[i++];
                    // The float is widened back to decimal; C#'s float-to-decimal conversion keeps
                    // at most seven significant digits, so 0.33 written as a float reads back as
                    // 0.33.
                    this.FILTER_8_FCY  = (Decimal)System.BitConverter.ToSingle(payload.Payload,(int)i);
                    i += (UInt32)sizeof(float) + 12;
                    this.FILTER_8_GAIN  = (Decimal)System.BitConverter.ToSingle(payload.Payload,(int)i);
                    i += (UInt32)sizeof(float) + 12;
                    this.FILTER_8_BW  = (Decimal)System.BitConverter.ToSingle(payload.Payload,(int)i);
                    i += (UInt32)sizeof(float) + 12;
                    this.FILTER_8_ENABLE = payload.Payload[i++];
                    // ByteArrayToPayload moves i past the ALL sub-payload through its ref
                    // argument, leaving i on the ID.
                    C1Packet.SPayload alltemp = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // A decoded string longer than three characters is ignored by the setter and
                    // the old ALL kept.
                    this.FILTER_8_ALL = System.Text.Encoding.UTF8.GetString(alltemp.Payload);
                    // With isCopy the stored ID is kept, but i still moves past the four ID bytes
                    // so the Label is read from the right offset.
                    if (!isCopy)
                        this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(UInt32);
                    C1Packet.SPayload labeltemp = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    this.Label = System.Text.Encoding.UTF8.GetString(labeltemp.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_8");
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
                // Wrong payload type: nothing is read and notices stay enabled.
                returnValue = false;
            }
            return returnValue;
        }
        #endregion

        #region EPA Functions  
        /// <summary>
        /// Prefixes every line with "11,&lt;ID&gt;,"; with ID 7 and the default FCY, the FCY line
        /// reads "11,7,11,2,1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string phrase = string.Format("{0},{1},", (UInt16)(11), ID);
            GetEPAConfigString(phrase, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(11), (UInt16)(1), FILTER_8_TYPE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(11), (UInt16)(2), FILTER_8_FCY);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(11), (UInt16)(3), FILTER_8_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(11), (UInt16)(4), FILTER_8_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(11), (UInt16)(5), FILTER_8_ENABLE);
        }

        /// <summary>
        /// Replaces configString outright with "11,&lt;ID&gt;", for example "11,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)(11), ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 11 with parameters
        /// 1 to 6, where 6 is the ALL string; any other pair leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string phrase = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_ALL);
                        break;
                    default:
                        break;
                }
            }
            
        }

        /// <summary>
        /// Sums the MaxParameterSize widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, returned as the
        /// string "36".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = (UInt32)(FILTER_8_TYPE_MaxParameterSize + FILTER_8_FCY_MaxParameterSize + FILTER_8_GAIN_MaxParameterSize + FILTER_8_BW_MaxParameterSize + FILTER_8_ENABLE_MaxParameterSize + FILTER_8_ALL_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written in a fixed-width field sized by its MaxParameterSize, in
            // parameter order 1..5. SetEPACommandPayload reads the fields back with the same
            // widths. ALL is padded with NUL characters to its width.
            payload =  payload + C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_8_FCY, FILTER_8_FCY_MaxParameterSize, FILTER_8_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_8_GAIN, FILTER_8_GAIN_MaxParameterSize, FILTER_8_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_8_BW, FILTER_8_BW_MaxParameterSize, FILTER_8_BW.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);
            // Validation keeps ALL at three characters or fewer, so padding always yields exactly
            // three; PadRight would not shorten a longer string.
            payload = payload + FILTER_8_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads the fields in the order and widths GetEPACommandPayload writes them, with each
        /// ConvertStringToNumber call moving index forward, and assigns through the setters so
        /// values are clamped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException for a number outside 0..255 before the
            // setter can clamp it, and the later fields are then not read.
            FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_TYPE_MaxParameterSize));
            FILTER_8_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_FCY_MaxParameterSize);
            FILTER_8_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_GAIN_MaxParameterSize);
            FILTER_8_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_BW_MaxParameterSize);
            FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_ENABLE_MaxParameterSize));
            // Takes the next three characters and strips the NUL padding; a payload too short for
            // this makes Substring throw.
            FILTER_8_ALL = payload.Substring(index, 3).Trim('\0');
            index = index + 3;
        }

        #endregion

        #region String Validation Functions

    /// <summary>
    /// A byte is never below 0 and the step is 1, so every value in 0..11 passes.
    /// </summary>
    protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
    {
        bool result = true;

        if ((filter_8_type < FILTER_8_TYPE_Min) || (filter_8_type > FILTER_8_TYPE_Max))
        {
            result = false;
        }
        else if ((filter_8_type % FILTER_8_TYPE_Increment) != 0 && (filter_8_type != FILTER_8_TYPE_Max))
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Compares in whole thousandths. Convert.ToInt64 rounds the scaled value half to even, so
    /// 1000.0005 becomes 1000000 and passes as a multiple of 10, while 1000.015 gives 1000015 and
    /// fails. The exact Max is exempt from the step rule.
    /// </summary>
    protected bool IsValidFILTER_8_FCY(decimal filter_8_fcy)
    {
        bool result = true;

        if ((Convert.ToInt64(filter_8_fcy*1000) < Convert.ToInt64(FILTER_8_FCY_Min*1000)) || (Convert.ToInt64(filter_8_fcy*1000) > Convert.ToInt64(FILTER_8_FCY_Max*1000)))
        {
            result = false;
        }
        else if ((Convert.ToInt64(filter_8_fcy*1000) % Convert.ToInt64(FILTER_8_FCY_Increment*1000)) != 0 && (filter_8_fcy != FILTER_8_FCY_Max))
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Same scheme as FCY; for a negative value the remainder is negative, so -0.005 gives -5 and
    /// fails just as 0.005 does.
    /// </summary>
    protected bool IsValidFILTER_8_GAIN(decimal filter_8_gain)
    {
        bool result = true;

        if ((Convert.ToInt64(filter_8_gain*1000) < Convert.ToInt64(FILTER_8_GAIN_Min*1000)) || (Convert.ToInt64(filter_8_gain*1000) > Convert.ToInt64(FILTER_8_GAIN_Max*1000)))
        {
            result = false;
        }
        else if ((Convert.ToInt64(filter_8_gain*1000) % Convert.ToInt64(FILTER_8_GAIN_Increment*1000)) != 0 && (filter_8_gain != FILTER_8_GAIN_Max))
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// With a step of one thousandth the remainder is always 0, so only the range decides: 0.0494
    /// rounds to 49 and fails, 0.0496 rounds to 50 and passes.
    /// </summary>
    protected bool IsValidFILTER_8_BW(decimal filter_8_bw)
    {
        bool result = true;

        if ((Convert.ToInt64(filter_8_bw*1000) < Convert.ToInt64(FILTER_8_BW_Min*1000)) || (Convert.ToInt64(filter_8_bw*1000) > Convert.ToInt64(FILTER_8_BW_Max*1000)))
        {
            result = false;
        }
        else if ((Convert.ToInt64(filter_8_bw*1000) % Convert.ToInt64(FILTER_8_BW_Increment*1000)) != 0 && (filter_8_bw != FILTER_8_BW_Max))
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Accepts 0, 1 and 2; with a step of 1 the step test never fails.
    /// </summary>
    protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
    {
        bool result = true;

        if ((filter_8_enable < FILTER_8_ENABLE_Min) || (filter_8_enable > FILTER_8_ENABLE_Max))
        {
            result = false;
        }
        else if ((filter_8_enable % FILTER_8_ENABLE_Increment) != 0 && (filter_8_enable != FILTER_8_ENABLE_Max))
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Checks only null and a length of 0..3; the characters themselves are not inspected.
    /// </summary>
    protected bool IsValidFILTER_8_ALL(string filter_8_all)
    {
        bool result = true;

        if ((filter_8_all == null) || (filter_8_all.Length < FILTER_8_ALL_Min ) || (filter_8_all.Length > FILTER_8_ALL_Max))
        {
            result = false;
        }
        

        return result;
    }

    /// <summary>
    /// Accepts 0 up to ID_Max; the step of 1 makes the remainder test always pass.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
        bool result = true;

        if ((id < ID_Min) || (id > ID_Max))
        {
            result = false;
        }
        else if ((id % ID_Increment) != 0 && (id != ID_Max))
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Null fails; an empty string passes because Min is 0.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
        bool result = true;

        if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
        {
            result = false;
        }

        return result;
    }

    #endregion

        #region INotifyPropertyChanged
        #region Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Methods

        /// <summary>
        /// Raises nothing when there are no subscribers or while _SendNotification is false;
        /// SetPayloadData relies on this to replace its per-field changes with one combined notice.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
        #endregion
    }
}
