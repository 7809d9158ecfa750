/*
 * Holds the settings of one filter group: a type code, three decimal values (FCY, GAIN, BW), an
 * enable code, a short ALL string, an ID and a Label. It converts them between notifying
 * properties, a binary payload and comma-separated or fixed-width text. Apart from the
 * constructor's two string initialisations, every write goes through a property setter. The setter
 * clamps the value to range, then checks it with the matching IsValid method, and stores it and
 * raises PropertyChanged only if the check passes. SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload therefore all obey the same rules. All state lives in one private struct,
 * which Equals compares field by field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia {
    /// <summary>
    /// FILTER 9 Group
    /// </summary>
    public class CTIMP018ProcessingFILTER_9
        : INotifyPropertyChanged
    {
        /// <summary>
        /// Metadata for TYPE: range 0 to 11, step 1. The setter and IsValidFILTER_9_TYPE use their
        /// own literal 11 rather than these properties, so changing a limit here alone changes no
        /// behaviour. ParameterNumber 1 is the number written in the config and macro strings, and
        /// MaxParameterSize 3 is this field's width in the command payload.
        /// </summary>
        public static  byte FILTER_9_TYPE_Max { get { return 11; } }
        public static  byte FILTER_9_TYPE_Min { get { return 0; } }
        public static  byte FILTER_9_TYPE_Default { get { return 0; } }
        public static  byte FILTER_9_TYPE_Increment { get { return 1; } }
        public static  byte FILTER_9_TYPE_Precision { get { return 1; } }
        public static  bool FILTER_9_TYPE_ReadOnly { get { return false; } }
        public static  uint FILTER_9_TYPE_ArrayCount { get { return 0; } }
        public static  string FILTER_9_TYPE_Description { get { return "TYPE"; } }
        public static  uint FILTER_9_TYPE_ParameterNumber { get { return 1; } }
        public static  uint FILTER_9_TYPE_MaxParameterSize { get { return 3; } }
        public static  uint FILTER_9_TYPE_PropertyID { get { return 348; } }

        /// <summary>
        /// The decimal constructor's last argument is the scale, so these values are 20.000 to
        /// 20000.000, default 1000.000 and increment 0.010. The setter and IsValidFILTER_9_FCY
        /// repeat these limits as literals, so edit all three places together.
        /// </summary>
        public static  decimal FILTER_9_FCY_Max { get { return new decimal(20000000,0,0,false,3); } }
        public static  decimal FILTER_9_FCY_Min { get { return new decimal(20000,0,0,false,3); } }
        public static  decimal FILTER_9_FCY_Default { get { return new decimal(1000000,0,0,false,3); } }
        public static  decimal FILTER_9_FCY_Increment { get { return new decimal(10,0,0,false,3); } }
        public static  byte FILTER_9_FCY_Precision { get { return 2; } }
        public static  bool FILTER_9_FCY_ReadOnly { get { return false; } }
        public static  uint FILTER_9_FCY_ArrayCount { get { return 0; } }
        public static  string FILTER_9_FCY_Description { get { return "FCY"; } }
        public static  uint FILTER_9_FCY_ParameterNumber { get { return 2; } }
        public static  uint FILTER_9_FCY_MaxParameterSize { get { return 10; } }
        public static  uint FILTER_9_FCY_PropertyID { get { return 349; } }

        /// <summary>
        /// GAIN runs from -15.000 to 15.000 (the sign flag is true for Min), with default 0.000 and
        /// a 0.010 step. The setter and validator carry the same literals.
        /// </summary>
        public static  decimal FILTER_9_GAIN_Max { get { return new decimal(15000,0,0,false,3); } }
        public static  decimal FILTER_9_GAIN_Min { get { return new decimal(15000,0,0,true,3); } }
        public static  decimal FILTER_9_GAIN_Default { get { return new decimal(0,0,0,false,3); } }
        public static  decimal FILTER_9_GAIN_Increment { get { return new decimal(10,0,0,false,3); } }
        public static  byte FILTER_9_GAIN_Precision { get { return 2; } }
        public static  bool FILTER_9_GAIN_ReadOnly { get { return false; } }
        public static  uint FILTER_9_GAIN_ArrayCount { get { return 0; } }
        public static  string FILTER_9_GAIN_Description { get { return "GAIN"; } }
        public static  uint FILTER_9_GAIN_ParameterNumber { get { return 3; } }
        public static  uint FILTER_9_GAIN_MaxParameterSize { get { return 7; } }
        public static  uint FILTER_9_GAIN_PropertyID { get { return 350; } }

        /// <summary>
        /// BW runs from 0.050 to 5.000, with default 0.330 and a 0.001 step. The scale 3 makes each
        /// integer argument read in thousandths.
        /// </summary>
        public static  decimal FILTER_9_BW_Max { get { return new decimal(5000,0,0,false,3); } }
        public static  decimal FILTER_9_BW_Min { get { return new decimal(50,0,0,false,3); } }
        public static  decimal FILTER_9_BW_Default { get { return new decimal(330,0,0,false,3); } }
        public static  decimal FILTER_9_BW_Increment { get { return new decimal(1,0,0,false,3); } }
        public static  byte FILTER_9_BW_Precision { get { return 2; } }
        public static  bool FILTER_9_BW_ReadOnly { get { return false; } }
        public static  uint FILTER_9_BW_ArrayCount { get { return 0; } }
        public static  string FILTER_9_BW_Description { get { return "BW"; } }
        public static  uint FILTER_9_BW_ParameterNumber { get { return 4; } }
        public static  uint FILTER_9_BW_MaxParameterSize { get { return 7; } }
        public static  uint FILTER_9_BW_PropertyID { get { return 351; } }

        /// <summary>
        /// ENABLE accepts 0, 1 or 2. The setter clamps anything above 2 down to 2, and it is
        /// written as a single byte in the binary payload.
        /// </summary>
        public static  byte FILTER_9_ENABLE_Max { get { return 2; } }
        public static  byte FILTER_9_ENABLE_Min { get { return 0; } }
        public static  byte FILTER_9_ENABLE_Default { get { return 0; } }
        public static  byte FILTER_9_ENABLE_Increment { get { return 1; } }
        public static  byte FILTER_9_ENABLE_Precision { get { return 1; } }
        public static  bool FILTER_9_ENABLE_ReadOnly { get { return false; } }
        public static  uint FILTER_9_ENABLE_ArrayCount { get { return 0; } }
        public static  string FILTER_9_ENABLE_Description { get { return "ENABLE"; } }
        public static  uint FILTER_9_ENABLE_ParameterNumber { get { return 5; } }
        public static  uint FILTER_9_ENABLE_MaxParameterSize { get { return 6; } }
        public static  uint FILTER_9_ENABLE_PropertyID { get { return 352; } }

        /// <summary>
        /// ALL is a string property, but its metadata is typed uint. MaxParameterSize 3 matches
        /// both the length limit in IsValidFILTER_9_ALL and the 3-character slot in the command
        /// payload.
        /// </summary>
        public static  uint FILTER_9_ALL_Max { get { return 3; } }
        public static  uint FILTER_9_ALL_Min { get { return 0; } }
        public static  uint FILTER_9_ALL_Default { get { return 1; } }
        public static  uint FILTER_9_ALL_Increment { get { return 1; } }
        public static  byte FILTER_9_ALL_Precision { get { return 1; } }
        public static  bool FILTER_9_ALL_ReadOnly { get { return false; } }
        public static  uint FILTER_9_ALL_ArrayCount { get { return 0; } }
        public static  string FILTER_9_ALL_Description { get { return "ALL"; } }
        public static  uint FILTER_9_ALL_ParameterNumber { get { return 6; } }
        public static  uint FILTER_9_ALL_MaxParameterSize { get { return 3; } }
        public static  uint FILTER_9_ALL_PropertyID { get { return 353; } }


        /// <summary>
        /// ID has no description or parameter number. Its MaxParameterSize of 0 adds nothing to
        /// GetEPAPayloadLength's total.
        /// </summary>
        public static  uint ID_Max { get { return 4294967040; } }
        public static  uint ID_Min { get { return 0; } }
        public static  uint ID_Default { get { return 0; } }
        public static  uint ID_Increment { get { return 1; } }
        public static  byte ID_Precision { get { return 1; } }
        public static  bool ID_ReadOnly { get { return false; } }
        public static  uint ID_ArrayCount { get { return 0; } }
        public static  string ID_Description { get { return ""; } }
        public static  uint ID_ParameterNumber { get { return 0; } }
        public static  uint ID_MaxParameterSize { get { return 0; } }
        public static  uint ID_PropertyID { get { return 1582; } }


        /// <summary>
        /// Label_Max of 255 matches the length limit in IsValidLabel. A MaxParameterSize of 0 keeps
        /// Label out of the command payload width.
        /// </summary>
        public static  uint Label_Max { get { return 255; } }
        public static  uint Label_Min { get { return 0; } }
        public static  uint Label_Default { get { return 0; } }
        public static  uint Label_Increment { get { return 1; } }
        public static  byte Label_Precision { get { return 1; } }
        public static  bool Label_ReadOnly { get { return false; } }
        public static  uint Label_ArrayCount { get { return 0; } }
        public static  string Label_Description { get { return ""; } }
        public static  uint Label_ParameterNumber { get { return 0; } }
        public static  uint Label_MaxParameterSize { get { return 0; } }
        public static  uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Builds an instance holding the default values; no PropertyChanged handler can be
        /// attached yet, so the setter events raised here reach nobody.
        /// </summary>
        public  CTIMP018ProcessingFILTER_9 ()
        {
            // The struct's strings start as null. Setting them empty first means they are non-null
            // even if an override of the virtual SetDefaultValues skips them.
            _DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL = string.Empty;
            _DRAVETRO018ProcessingFILTER_9.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies the source
        /// through the setters, so each value is re-clamped and re-validated. A null source throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingFILTER_9 ( CTIMP018ProcessingFILTER_9 dravetro018processingfilter_9) : this ()
        {
            SetValues (dravetro018processingfilter_9);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018ProcessingFILTER_9 ()
        {
        }

        /// <summary>
        /// Reads the stored byte directly; writes are clamped to 11 and then validated. For
        /// example, assigning 20 stores 11.
        /// </summary>
        public byte FILTER_9_TYPE
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.FILTER_9_TYPE;
            }
            set {
                byte newValue;
                newValue = value;
                if (newValue > 11) {
                    newValue = 11;
                }
                if (newValue < 0) {
                    newValue = 0;
                }
                // A value that fails validation is dropped silently: the old value stays and no
                // event is raised.
                if (IsValidFILTER_9_TYPE(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.FILTER_9_TYPE = newValue;
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }

        /// <summary>
        /// Clamps to 20.000..20000.000 and then validates the 0.01 step. Assigning 50000 stores
        /// 20000.000, while 1000.005 passes the clamp, fails the step check and is ignored.
        /// </summary>
        public decimal FILTER_9_FCY
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.FILTER_9_FCY;
            }
            set {
                decimal newValue;
                newValue = value;
                if (newValue > new decimal(20000000,0,0,false,3)) {
                    newValue = new decimal(20000000,0,0,false,3);
                }
                if (newValue < new decimal(20000,0,0,false,3)) {
                    newValue = new decimal(20000,0,0,false,3);
                }
                if (IsValidFILTER_9_FCY(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.FILTER_9_FCY = newValue;
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }

        /// <summary>
        /// Clamps to -15.000..15.000. For example, -20 becomes -15.000, which is valid and stored.
        /// </summary>
        public decimal FILTER_9_GAIN
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.FILTER_9_GAIN;
            }
            set {
                decimal newValue;
                newValue = value;
                if (newValue > new decimal(15000,0,0,false,3)) {
                    newValue = new decimal(15000,0,0,false,3);
                }
                if (newValue < new decimal(15000,0,0,true,3)) {
                    newValue = new decimal(15000,0,0,true,3);
                }
                // GAIN values off the 0.01 grid, such as 0.125, reach this check after clamping
                // and are discarded here.
                if (IsValidFILTER_9_GAIN(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.FILTER_9_GAIN = newValue;
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamps to 0.050..5.000 and validates on a 0.001 grid. Assigning 0 stores 0.050.
        /// </summary>
        public decimal FILTER_9_BW
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.FILTER_9_BW;
            }
            set {
                decimal newValue;
                newValue = value;
                if (newValue > new decimal(5000,0,0,false,3)) {
                    newValue = new decimal(5000,0,0,false,3);
                }
                if (newValue < new decimal(50,0,0,false,3)) {
                    newValue = new decimal(50,0,0,false,3);
                }
                if (IsValidFILTER_9_BW(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.FILTER_9_BW = newValue;
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2, so any byte written ends up as 0, 1 or 2.
        /// </summary>
        public byte FILTER_9_ENABLE
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.FILTER_9_ENABLE;
            }
            set {
                byte newValue;
                newValue = value;
                if (newValue > 2) {
                    newValue = 2;
                }
                if (newValue < 0) {
                    newValue = 0;
                }
                if (IsValidFILTER_9_ENABLE(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.FILTER_9_ENABLE = newValue;
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped or truncated. A null string or one longer than 3 characters
        /// fails IsValidFILTER_9_ALL and leaves the old text in place.
        /// </summary>
        public string FILTER_9_ALL
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL;
            }
            set {
                string newValue;
                newValue = value;
                if (IsValidFILTER_9_ALL(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL = newValue;
                    OnPropertyChanged("FILTER_9_ALL");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public uint ID
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.ID;
            }
            // Values above 4294967040 are clamped down to it. For example, uint.MaxValue stores
            // 4294967040.
            set {
                uint newValue;
                newValue = value;
                if (newValue > 4294967040) {
                    newValue = 4294967040;
                }
                if (newValue < 0) {
                    newValue = 0;
                }
                if (IsValidID(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// As with ALL, a null Label or one longer than 255 characters is rejected silently, not
        /// shortened.
        /// </summary>
        public string Label
        {
            get {
                return _DRAVETRO018ProcessingFILTER_9.Label;
            }
            set {
                string newValue;
                newValue = value;
                if (IsValidLabel(newValue)) {
                    _DRAVETRO018ProcessingFILTER_9.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Set all the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // like any other assignment.
            FILTER_9_TYPE = 0;
            FILTER_9_FCY = new decimal(1000000,0,0,false,3);
            FILTER_9_GAIN = new decimal(0,0,0,false,3);
            FILTER_9_BW = new decimal(330,0,0,false,3);
            FILTER_9_ENABLE = 0;
            FILTER_9_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies the source field by field through the setters, raising one event per property. A
        /// null argument throws on the first read.
        /// </summary>
        public void SetValues ( CTIMP018ProcessingFILTER_9 dravetro018processingfilter_9)
        {
            this.FILTER_9_TYPE = dravetro018processingfilter_9.FILTER_9_TYPE;
            this.FILTER_9_FCY = dravetro018processingfilter_9.FILTER_9_FCY;
            this.FILTER_9_GAIN = dravetro018processingfilter_9.FILTER_9_GAIN;
            this.FILTER_9_BW = dravetro018processingfilter_9.FILTER_9_BW;
            this.FILTER_9_ENABLE = dravetro018processingfilter_9.FILTER_9_ENABLE;
            this.FILTER_9_ALL = dravetro018processingfilter_9.FILTER_9_ALL;
            this.ID = dravetro018processingfilter_9.ID;
            this.Label = dravetro018processingfilter_9.Label;
        }

        /// <summary>
        /// Object.Equals()
        /// </summary>
        public override bool Equals ( object other)
        {
            // Equal only when every stored field matches, including ID and Label. Decimals compare
            // by value, so 1000.000 equals 1000, and strings compare by content.
            return (other is CTIMP018ProcessingFILTER_9 && (this._DRAVETRO018ProcessingFILTER_9.FILTER_9_TYPE ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.FILTER_9_TYPE) && (this._DRAVETRO018ProcessingFILTER_9.FILTER_9_FCY ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.FILTER_9_FCY) && (this._DRAVETRO018ProcessingFILTER_9.FILTER_9_GAIN ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.FILTER_9_GAIN) && (this._DRAVETRO018ProcessingFILTER_9.FILTER_9_BW ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.FILTER_9_BW) && (this._DRAVETRO018ProcessingFILTER_9.FILTER_9_ENABLE ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.FILTER_9_ENABLE) && (this._DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL) && (this._DRAVETRO018ProcessingFILTER_9.ID ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.ID) && (this._DRAVETRO018ProcessingFILTER_9.Label ==
                ((CTIMP018ProcessingFILTER_9)other)._DRAVETRO018ProcessingFILTER_9.Label));
        }

        /// <summary>
        /// Object.GetHashCode()
        /// </summary>
        public override int GetHashCode ()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (this.IsValidFILTER_9_TYPE(this._DRAVETRO018ProcessingFILTER_9.FILTER_9_TYPE) || this.IsValidFILTER_9_FCY(this._DRAVETRO018ProcessingFILTER_9.FILTER_9_FCY) || this.IsValidFILTER_9_GAIN(this._DRAVETRO018ProcessingFILTER_9.FILTER_9_GAIN) || this.IsValidFILTER_9_BW(this._DRAVETRO018ProcessingFILTER_9.FILTER_9_BW) || this.IsValidFILTER_9_ENABLE(this._DRAVETRO018ProcessingFILTER_9.FILTER_9_ENABLE) || this.IsValidFILTER_9_ALL(this._DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL) || this.IsValidID(this._DRAVETRO018ProcessingFILTER_9.ID) || this.IsValidLabel(this._DRAVETRO018ProcessingFILTER_9.Label));
        }
        #pragma warning disable 108
        /// <summary>
        /// Builds the binary payload with type 1093. The layout is: TYPE byte, three 16-byte slots
        /// for FCY, GAIN and BW, the ENABLE byte, the ALL string payload, the 4-byte ID, and the
        /// Label string payload. Any exception returns false and may leave payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData ( out C1Packet.SPayload payload)
        {
            bool result;
            result = true;
            // This must stay 1093 for SetPayloadData to accept what this method produces.
            C1Packet.InitPayload ( out payload, 1093, 2);
            try {
                C1Packet.SPayload allPayload;
                C1Packet.SPayload labelPayload;
                uint offset;
                uint length;
                allPayload = C1Packet.CreateStringPayload ( _DRAVETRO018ProcessingFILTER_9.FILTER_9_ALL, 0);
                labelPayload = C1Packet.CreateStringPayload ( _DRAVETRO018ProcessingFILTER_9.Label, 0);
                offset = 0;
                // 50 is 1 byte for TYPE, plus 3 × 16 for the value slots, plus 1 for ENABLE. The 4
                // is the ID. For example, with both string payload lengths 0 the array is 54
                // bytes.
                length = 50 + allPayload.Header.PayloadLength + 4 + labelPayload.Header.PayloadLength;
                payload.Payload = new Byte[length];
                payload.Payload[(int)offset++] = _DRAVETRO018ProcessingFILTER_9.FILTER_9_TYPE;
                // Each decimal is narrowed to float and written as 4 bytes at the start of its
                // slot. The new array is zero-filled, so the other 12 bytes of each slot stay 0.
                BitConverter.GetBytes ((float)_DRAVETRO018ProcessingFILTER_9.FILTER_9_FCY).CopyTo ( payload.Payload, (long)offset);
                // The offset moves a full 16 bytes, not 4. SetPayloadData must step by the same
                // amount to stay aligned.
                offset = offset + 16;
                BitConverter.GetBytes ((float)_DRAVETRO018ProcessingFILTER_9.FILTER_9_GAIN).CopyTo ( payload.Payload, (long)offset);
                offset = offset + 16;
                BitConverter.GetBytes ((float)_DRAVETRO018ProcessingFILTER_9.FILTER_9_BW).CopyTo ( payload.Payload, (long)offset);
                offset = offset + 16;
                // ENABLE sits right after the three slots, at offset 49.
                payload.Payload[(int)offset++] = _DRAVETRO018ProcessingFILTER_9.FILTER_9_ENABLE;
                // The offset advances by the header's PayloadLength, the same figure used in the
                // length computed above.
                C1Packet.PayloadToByteArray ( allPayload).CopyTo ( payload.Payload, (long)offset);
                offset = offset + allPayload.Header.PayloadLength;
                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with the same class.
                BitConverter.GetBytes ( _DRAVETRO018ProcessingFILTER_9.ID).CopyTo ( payload.Payload, (long)offset);
                offset = offset + 4;
                C1Packet.PayloadToByteArray ( labelPayload).CopyTo ( payload.Payload, (long)offset);
                offset = offset + labelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength ( ref payload);
            } catch {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts only payload type 1093 and reads fields in the same order and at the same
        /// offsets as GetPayloadData writes them. Values still pass through the setters, so
        /// out-of-range numbers are clamped and invalid ones ignored while the method still returns
        /// true.
        /// </summary>
        public virtual bool SetPayloadData ( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result;
            result = true;
            // Any other payload type returns false without touching any field.
            if (payload.Header.PayloadType == 1093) {
                try {
                    C1Packet.SPayload allPayload;
                    C1Packet.SPayload labelPayload;
                    uint offset;
                    // With notifications off, the setters below stay silent, and one event named
                    // DRAVETRO018ProcessingFILTER_9 is raised at the end instead.
                    if (!sendNotifications) {
                        _SendNotification = false;
                    }
                    offset = 0;
                    FILTER_9_TYPE = payload.Payload[(int)offset++];
                    decimal d_FILTER_9_FCY;
                    // Reads 4 bytes as a float and converts it to decimal, which keeps about 7
                    // significant digits. For example, a BW written as 0.330 comes back as 0.33
                    // and passes the 0.001 grid check.
                    d_FILTER_9_FCY = (decimal)BitConverter.ToSingle ( payload.Payload, (int)offset);
                    FILTER_9_FCY = d_FILTER_9_FCY;
                    // This skip has to match GetPayloadData's 16-byte slot width.
                    offset = offset + 16;
                    decimal d_FILTER_9_GAIN;
                    d_FILTER_9_GAIN = (decimal)BitConverter.ToSingle ( payload.Payload, (int)offset);
                    FILTER_9_GAIN = d_FILTER_9_GAIN;
                    offset = offset + 16;
                    decimal d_FILTER_9_BW;
                    d_FILTER_9_BW = (decimal)BitConverter.ToSingle ( payload.Payload, (int)offset);
                    FILTER_9_BW = d_FILTER_9_BW;
                    offset = offset + 16;
                    FILTER_9_ENABLE = payload.Payload[(int)offset++];
                    // The string payload is read from the current offset, and ID is then read at
                    // the offset value this call leaves.
                    allPayload = C1Packet.ByteArrayToPayload ( payload.Payload, ref offset);
                    FILTER_9_ALL = System.Text.Encoding.UTF8.GetString ( allPayload.Payload);
                    // When isCopy is true the stored ID is kept, but the offset still moves past
                    // the 4 ID bytes so Label is read from the right place.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32 ( payload.Payload, (int)offset);
                    }
                    offset = offset + 4;
                    labelPayload = C1Packet.ByteArrayToPayload ( payload.Payload, ref offset);
                    Label = System.Text.Encoding.UTF8.GetString ( labelPayload.Payload);
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("DRAVETRO018ProcessingFILTER_9");
                    }
                } catch {
                    // On any exception, such as a too-short array, notifications are turned back
                    // on. Fields assigned before the failure keep their new values.
                    _SendNotification = true;
                    result = false;
                }
            } else {
                result = false;
            }
            return result;
        }

        public virtual void GetEPAConfigString ( ref string configString)
        {
            string configBeginning;
            // The prefix is 12 then the ID. With ID 7 it is "12,7,", and every line built by the
            // overload starts with it.
            configBeginning = string.Format ( "{0},{1},", 12, ID);
            GetEPAConfigString ( configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString ( string configBeginning, ref string configString)
        {
            // Each line is the prefix, 12, the parameter number and the value. With ID 7 and TYPE
            // 3 the line is "12,7,12,1,3\r\n". Decimals keep their scale and use the invariant
            // culture's format, so the default FCY prints 1000.000.
            // ALL, ID and Label get no line.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 1, FILTER_9_TYPE);
            configString += System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, 2, FILTER_9_FCY);
            configString += System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, 3, FILTER_9_GAIN);
            configString += System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, 4, FILTER_9_BW);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 5, FILTER_9_ENABLE);
        }

        public virtual void GetEPAGroupConfigString ( ref string configString)
        {
            // Unlike the config overloads, this replaces configString instead of appending to it.
            // With ID 7 it becomes "12,7".
            configString = string.Format ( "{0},{1}", 12, ID);
        }

        public virtual void GetEPAMacroString ( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 12 is answered. For any other sub-block, or parameter numbers outside
            // 1 to 6, macrostring is left unchanged.
            if (subBlockNumber == 12) {
                if (parameterNumber == 1) {
                    macrostring = string.Format ( "{0},{1}", prefix, FILTER_9_TYPE);
                    return ;
                }
                if (parameterNumber == 2) {
                    macrostring = string.Format ( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_FCY);
                    return ;
                }
                if (parameterNumber == 3) {
                    macrostring = string.Format ( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_GAIN);
                    return ;
                }
                if (parameterNumber == 4) {
                    macrostring = string.Format ( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_BW);
                    return ;
                }
                if (parameterNumber == 5) {
                    macrostring = string.Format ( "{0},{1}", prefix, FILTER_9_ENABLE);
                    return ;
                }
                // Parameter 6 formats the ALL text. ID and Label have no parameter number here.
                if (parameterNumber != 6) {
                    return ;
                }
                macrostring = string.Format ( "{0},{1}", prefix, FILTER_9_ALL);
            }
        }

        public virtual void GetEPAPayloadLength ( ref string payloadLength)
        {
            uint length;
            // Sums the widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so payloadLength becomes "36".
            // Label is not part of the sum.
            length = FILTER_9_TYPE_MaxParameterSize + FILTER_9_FCY_MaxParameterSize + FILTER_9_GAIN_MaxParameterSize + FILTER_9_BW_MaxParameterSize + FILTER_9_ENABLE_MaxParameterSize + FILTER_9_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format ( "{0}", length);
        }

        /// <summary>
        /// Gets the EPA command payload string
        /// </summary>
        public virtual void GetEPACommandPayload ( ref string payload)
        {
            // Appends fields in parameter-number order, each formatted to its MaxParameterSize
            // width. SetEPACommandPayload reads them back in the same order with the same widths.
            payload += C1Packet.ConvertNumberToString ( FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString ( FILTER_9_FCY, FILTER_9_FCY_MaxParameterSize, FILTER_9_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString ( FILTER_9_GAIN, FILTER_9_GAIN_MaxParameterSize, FILTER_9_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString ( FILTER_9_BW, FILTER_9_BW_MaxParameterSize, FILTER_9_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString ( FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to 3.
            payload += FILTER_9_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Sets the values using the the EPA command line payload string
        /// </summary>
        public virtual void SetEPACommandPayload ( string payload)
        {
            int position;
            position = 0;
            // Parses in the same order and widths that GetEPACommandPayload writes. Convert.ToByte
            // throws OverflowException for numbers outside 0 to 255, while in-range numbers above
            // 11 are then clamped by the setter.
            FILTER_9_TYPE = Convert.ToByte ( C1Packet.ConvertStringToNumber ( payload, ref position, FILTER_9_TYPE_MaxParameterSize));
            FILTER_9_FCY = C1Packet.ConvertStringToNumber ( payload, ref position, FILTER_9_FCY_MaxParameterSize);
            FILTER_9_GAIN = C1Packet.ConvertStringToNumber ( payload, ref position, FILTER_9_GAIN_MaxParameterSize);
            FILTER_9_BW = C1Packet.ConvertStringToNumber ( payload, ref position, FILTER_9_BW_MaxParameterSize);
            FILTER_9_ENABLE = Convert.ToByte ( C1Packet.ConvertStringToNumber ( payload, ref position, FILTER_9_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain.
            // Trimming NUL characters from both ends undoes the padding added in
            // GetEPACommandPayload.
            FILTER_9_ALL = payload.Substring ( position, 3).Trim(new char[] {'\0'});
        }

        #pragma warning restore 108
        #region Validation
        /// <summary>
        /// TYPE passes when it is within 0 to 11.
        /// </summary>
        protected bool IsValidFILTER_9_TYPE ( byte filter_9_type)
        {
            bool isValid;
            isValid = true;
            if (filter_9_type < 0 || filter_9_type > 11) {
                isValid = false;
            } else if (filter_9_type % 1 != 0 && filter_9_type != 11) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Works in thousandths: the value is multiplied by 1000 and converted to Int64, which
        /// rounds to nearest with ties to even. The result must lie within 20000 to 20000000 and be
        /// a multiple of 10, meaning a 0.01 step. For example, 1000.005 becomes 1000005, leaves a
        /// remainder of 5 and fails.
        /// </summary>
        protected bool IsValidFILTER_9_FCY ( decimal filter_9_fcy)
        {
            bool isValid;
            isValid = true;
            if (System.Convert.ToInt64((filter_9_fcy * new decimal(1000,0,0,false,0))) < System.Convert.ToInt64(new decimal(20000000,0,0,false,3)) || System.Convert.ToInt64((filter_9_fcy * new decimal(1000,0,0,false,0))) > System.Convert.ToInt64((new decimal(-1474836480,4,0,false,3)))) {
                isValid = false;
            } else if (System.Convert.ToInt64((filter_9_fcy * new decimal(1000,0,0,false,0))) % System.Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && filter_9_fcy != new decimal(20000000,0,0,false,3)) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same method as FCY, over -15000 to 15000 thousandths with a 0.01 step. For example,
        /// 0.0125 becomes 12.5, rounds to 12 and fails.
        /// </summary>
        protected bool IsValidFILTER_9_GAIN ( decimal filter_9_gain)
        {
            bool isValid;
            isValid = true;
            if (System.Convert.ToInt64((filter_9_gain * new decimal(1000,0,0,false,0))) < System.Convert.ToInt64(new decimal(15000000,0,0,true,3)) || System.Convert.ToInt64((filter_9_gain * new decimal(1000,0,0,false,0))) > System.Convert.ToInt64((new decimal(15000000,0,0,false,3)))) {
                isValid = false;
            } else if (System.Convert.ToInt64((filter_9_gain * new decimal(1000,0,0,false,0))) % System.Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && filter_9_gain != new decimal(15000,0,0,false,3)) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same method, over 50 to 5000 thousandths with a modulus of 1, so any value with at most
        /// three decimal places in 0.050..5.000 passes.
        /// </summary>
        protected bool IsValidFILTER_9_BW ( decimal filter_9_bw)
        {
            bool isValid;
            isValid = true;
            if (System.Convert.ToInt64((filter_9_bw * new decimal(1000,0,0,false,0))) < System.Convert.ToInt64(new decimal(50000,0,0,false,3)) || System.Convert.ToInt64((filter_9_bw * new decimal(1000,0,0,false,0))) > System.Convert.ToInt64((new decimal(5000000,0,0,false,3)))) {
                isValid = false;
            } else if (System.Convert.ToInt64((filter_9_bw * new decimal(1000,0,0,false,0))) % System.Convert.ToInt64(new decimal(1000,0,0,false,3)) != 0 && filter_9_bw != new decimal(5000,0,0,false,3)) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// ENABLE passes when it is within 0 to 2.
        /// </summary>
        protected bool IsValidFILTER_9_ENABLE ( byte filter_9_enable)
        {
            bool isValid;
            isValid = true;
            if (filter_9_enable < 0 || filter_9_enable > 2) {
                isValid = false;
            } else if (filter_9_enable % 1 != 0 && filter_9_enable != 2) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// ALL passes when it is non-null and at most 3 characters long; an empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_9_ALL ( string filter_9_all)
        {
            bool isValid;
            isValid = true;
            if (filter_9_all == null || filter_9_all.Length < 0 || filter_9_all.Length > 3) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// ID passes when it is at most 4294967040.
        /// </summary>
        protected bool IsValidID ( uint id)
        {
            bool isValid;
            isValid = true;
            if (id < 0 || id > 4294967040) {
                isValid = false;
            } else if (id % 1 != 0 && id != 4294967040) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Label passes when it is non-null and at most 255 characters long.
        /// </summary>
        protected bool IsValidLabel ( string label)
        {
            bool isValid;
            isValid = true;
            if (label == null || label.Length < 0 || label.Length > 255) {
                isValid = false;
            }
            return isValid;
        }
        #endregion
        /// <summary>
        /// The PropertyChanged event
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The PropertyChanged event dispatcher
        /// </summary>
        protected virtual void OnPropertyChanged ( string name)
        {
            // Events fire only when a handler is attached and _SendNotification is true.
            // SetPayloadData is where that flag is turned off.
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged.Invoke ( this, new PropertyChangedEventArgs(name));
            }
        }

        #region private data
        /// <summary>
        /// The one copy of the group's state. Every property reads this struct, and Equals compares
        /// its fields directly, bypassing the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018ProcessingFILTER_9
        {
            public byte FILTER_9_TYPE;
            public decimal FILTER_9_FCY;
            public decimal FILTER_9_GAIN;
            public decimal FILTER_9_BW;
            public byte FILTER_9_ENABLE;
            public string FILTER_9_ALL;
            public uint ID;
            public string Label;
        }
        #endregion
        private STIMP018ProcessingFILTER_9 _DRAVETRO018ProcessingFILTER_9;
        /// <summary>
        /// Cleared only by SetPayloadData when sendNotifications is false. It is set back to true
        /// at the end of that method, or in its exception handler.
        /// </summary>
        private bool _SendNotification = true;
    }
}
