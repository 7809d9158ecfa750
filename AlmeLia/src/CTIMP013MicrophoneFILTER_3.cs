/*
 * Holds one filter's settings (type, FCY, gain, bandwidth, enable, a short ALL string, an ID and a
 * label) in a private struct, and exposes each as a property that clamps, validates and then
 * raises PropertyChanged. Per-field static metadata (range, default, step, parameter number, wire
 * size) drives both the setters' checks and the text formats. The settings travel in several
 * encodings: a binary payload of type 418 built by GetPayloadData and read back by SetPayloadData,
 * comma-separated config and macro lines, and a fixed-width command string whose writer and reader
 * must keep the same field order. SetPayloadData can mute per-property events while it loads and
 * then send one combined notification.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP013MicrophoneFILTER_3 : INotifyPropertyChanged
    {
        #region Structs
        /// <summary>
        /// Backing storage only; the binary payload is written field by field in GetPayloadData,
        /// not from this struct's memory layout, so reordering these fields does not change the
        /// wire format.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013MicrophoneFILTER_3 
        {
        	public byte FILTER_3_TYPE;
        	public decimal FILTER_3_FCY;
        	public decimal FILTER_3_GAIN;
        	public decimal FILTER_3_BW;
        	public byte FILTER_3_ENABLE;
        	public string FILTER_3_ALL;
        	public uint ID;
        	public string Label;
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Produces an instance whose fields all hold the values set by SetDefaultValues.
        /// </summary>
        public CTIMP013MicrophoneFILTER_3()
        {
            #region Struct Initialization
            // Struct string fields start as null; setting them here keeps them non-null even if an
            // override of the virtual SetDefaultValues does not assign them.
            _TIMP013MicrophoneFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP013MicrophoneFILTER_3.Label = string.Empty;
            #endregion
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the property setters after the defaults are applied, so the source's
        /// values are clamped and validated again; a null source throws when its first property is
        /// read.
        /// </summary>
        public CTIMP013MicrophoneFILTER_3(CTIMP013MicrophoneFILTER_3 timp013microphonefilter_3)
            : this()            
        {
            SetValues(timp013microphonefilter_3);
        }

        ~CTIMP013MicrophoneFILTER_3()
        {
        }
        #endregion
        
        /// <summary>
        /// All instance state; the properties read and write it, and Equals and GetHashCode read it
        /// directly without going through the getters.
        /// </summary>
        private STIMP013MicrophoneFILTER_3 _TIMP013MicrophoneFILTER_3; 
        
        #region Properties
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE;
            }
            set
            {
            	// Clamping runs before validation, so an out-of-range value is stored as the
            	// nearest bound, not rejected: 20 becomes 11. With a step of 1 every clamped byte
            	// passes, and the field changes and notifies.
            	if (value > FILTER_3_TYPE_Max)
            	{
            		value = FILTER_3_TYPE_Max;
            	}
            	if (value < FILTER_3_TYPE_Min)
            	{
            		value = FILTER_3_TYPE_Min;
            	}
                if (IsValidFILTER_3_TYPE(value))
                {
                    _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = value;                   
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        
        public decimal FILTER_3_FCY
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_FCY;
            }
            set
            {
            	// Clamped to 20..20000, then checked against the 0.01 step. 1000.01 is stored;
            	// 1000.005 fails the step check, so the setter returns silently, the old value
            	// stays and no event fires.
            	if (value > FILTER_3_FCY_Max)
            	{
            		value = FILTER_3_FCY_Max;
            	}
            	if (value < FILTER_3_FCY_Min)
            	{
            		value = FILTER_3_FCY_Min;
            	}
                if (IsValidFILTER_3_FCY(value))
                {
                    _TIMP013MicrophoneFILTER_3.FILTER_3_FCY = value;                   
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        
        public decimal FILTER_3_GAIN
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN;
            }
            set
            {
            	// Range is -15..15: 20 is stored as 15 and -40 as -15. A value such as 3.005 is
            	// off the 0.01 step, so it is dropped without an error.
            	if (value > FILTER_3_GAIN_Max)
            	{
            		value = FILTER_3_GAIN_Max;
            	}
            	if (value < FILTER_3_GAIN_Min)
            	{
            		value = FILTER_3_GAIN_Min;
            	}
                if (IsValidFILTER_3_GAIN(value))
                {
                    _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = value;                   
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        
        public decimal FILTER_3_BW
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_BW;
            }
            set
            {
            	// Clamped to 0.05..5; a value such as 0.001 is stored as 0.05.
            	if (value > FILTER_3_BW_Max)
            	{
            		value = FILTER_3_BW_Max;
            	}
            	if (value < FILTER_3_BW_Min)
            	{
            		value = FILTER_3_BW_Min;
            	}
                if (IsValidFILTER_3_BW(value))
                {
                    _TIMP013MicrophoneFILTER_3.FILTER_3_BW = value;                   
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }
        
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
            	// Clamped to 0..2; any clamped value passes with a step of 1.
            	if (value > FILTER_3_ENABLE_Max)
            	{
            		value = FILTER_3_ENABLE_Max;
            	}
            	if (value < FILTER_3_ENABLE_Min)
            	{
            		value = FILTER_3_ENABLE_Min;
            	}
                if (IsValidFILTER_3_ENABLE(value))
                {
                    _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = value;                   
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        
        public string FILTER_3_ALL
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_ALL;
            }
            set
            {
            	
                // Not clamped: a null or a string longer than 3 characters is ignored, leaving the
                // old value and sending no event.
                if (IsValidFILTER_3_ALL(value))
                {
                    _TIMP013MicrophoneFILTER_3.FILTER_3_ALL = value;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.ID;
            }
            set
            {
            	// Values above ID_Max are stored as ID_Max; the minimum of 0 never clamps a uint.
            	if (value > ID_Max)
            	{
            		value = ID_Max;
            	}
            	if (value < ID_Min)
            	{
            		value = ID_Min;
            	}
                if (IsValidID(value))
                {
                    _TIMP013MicrophoneFILTER_3.ID = value;                   
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string Label
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.Label;
            }
            set
            {
            	
                // A null label or one longer than 255 characters is ignored silently.
                if (IsValidLabel(value))
                {
                    _TIMP013MicrophoneFILTER_3.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion
        
        #region Static Properties
        /// <summary>
        /// Each field has the same set of static descriptors. Max, Min and Increment feed the
        /// setters and validators, ParameterNumber matches the numbers written in the config and
        /// macro strings, and MaxParameterSize sets the widths in the command payload and in
        /// GetEPAPayloadLength.
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get {return 11;}
        }
        
        public static byte FILTER_3_TYPE_Min
        {
            get {return 0;}
        }
        
        public static byte FILTER_3_TYPE_Default
        {
            get {return 0;}
        }
          
        public static byte FILTER_3_TYPE_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_3_TYPE_Precision
        {
            get { return 1; }
        }        
        
        public static bool FILTER_3_TYPE_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_TYPE_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_3_TYPE_Description
        {
            get { return "TYPE"; }
        }
        
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        
		public static uint FILTER_3_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint FILTER_3_TYPE_PropertyID
		{
			get { return 41; }
		}
        
        /// <summary>
        /// FCY bounds are written as thousandths over 1000: max 20000, min 20, default 1000, step
        /// 0.01.
        /// </summary>
        public static decimal FILTER_3_FCY_Max
        {
            get {return (decimal)20000000/(decimal)1000;}
        }
        
        public static decimal FILTER_3_FCY_Min
        {
            get {return (decimal)20000/(decimal)1000;}
        }
        
        public static decimal FILTER_3_FCY_Default
        {
            get {return (decimal)1000000/(decimal)1000;}
        }
          
        public static decimal FILTER_3_FCY_Increment
        {
            get { return (decimal)10/(decimal)1000; }
        }
        
        public static byte FILTER_3_FCY_Precision
        {
            get { return 2; }
        }        
        
        public static bool FILTER_3_FCY_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_FCY_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_3_FCY_Description
        {
            get { return "FCY"; }
        }
        
        public static uint FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }
        
		public static uint FILTER_3_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		
		public static uint FILTER_3_FCY_PropertyID
		{
			get { return 42; }
		}
        
        /// <summary>
        /// Gain bounds work out to -15..15, default 0, step 0.01.
        /// </summary>
        public static decimal FILTER_3_GAIN_Max
        {
            get {return (decimal)15000/(decimal)1000;}
        }
        
        public static decimal FILTER_3_GAIN_Min
        {
            get {return (decimal)-15000/(decimal)1000;}
        }
        
        public static decimal FILTER_3_GAIN_Default
        {
            get {return (decimal)0/(decimal)1000;}
        }
          
        public static decimal FILTER_3_GAIN_Increment
        {
            get { return (decimal)10/(decimal)1000; }
        }
        
        public static byte FILTER_3_GAIN_Precision
        {
            get { return 2; }
        }        
        
        public static bool FILTER_3_GAIN_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_GAIN_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_3_GAIN_Description
        {
            get { return "GAIN"; }
        }
        
        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        
		public static uint FILTER_3_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint FILTER_3_GAIN_PropertyID
		{
			get { return 43; }
		}
        
        /// <summary>
        /// Bandwidth runs 0.05..5 with default 0.33. The step is 0.001 while Precision is 2, so
        /// values with three decimals pass validation.
        /// </summary>
        public static decimal FILTER_3_BW_Max
        {
            get {return (decimal)5000/(decimal)1000;}
        }
        
        public static decimal FILTER_3_BW_Min
        {
            get {return (decimal)50/(decimal)1000;}
        }
        
        public static decimal FILTER_3_BW_Default
        {
            get {return (decimal)330/(decimal)1000;}
        }
          
        public static decimal FILTER_3_BW_Increment
        {
            get { return (decimal)1/(decimal)1000; }
        }
        
        public static byte FILTER_3_BW_Precision
        {
            get { return 2; }
        }        
        
        public static bool FILTER_3_BW_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_BW_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_3_BW_Description
        {
            get { return "BW"; }
        }
        
        public static uint FILTER_3_BW_ParameterNumber
        {
            get { return 4; }
        }
        
		public static uint FILTER_3_BW_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint FILTER_3_BW_PropertyID
		{
			get { return 44; }
		}
        
        public static byte FILTER_3_ENABLE_Max
        {
            get {return 2;}
        }
        
        public static byte FILTER_3_ENABLE_Min
        {
            get {return 0;}
        }
        
        public static byte FILTER_3_ENABLE_Default
        {
            get {return 0;}
        }
          
        public static byte FILTER_3_ENABLE_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_3_ENABLE_Precision
        {
            get { return 1; }
        }        
        
        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_3_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        
        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        
		public static uint FILTER_3_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint FILTER_3_ENABLE_PropertyID
		{
			get { return 45; }
		}
        
        /// <summary>
        /// For the string ALL, Max and Min bound its length in characters, not a numeric value; the
        /// uint default 1 is not used by SetDefaultValues, which sets an empty string.
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            get {return 3;}
        }
        
        public static uint FILTER_3_ALL_Min
        {
            get {return 0;}
        }
        
        public static uint FILTER_3_ALL_Default
        {
            get {return 1;}
        }
          
        public static uint FILTER_3_ALL_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_3_ALL_Precision
        {
            get { return 1; }
        }        
        
        public static bool FILTER_3_ALL_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_ALL_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_3_ALL_Description
        {
            get { return "ALL"; }
        }
        
        public static uint FILTER_3_ALL_ParameterNumber
        {
            get { return 6; }
        }
        
		public static uint FILTER_3_ALL_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint FILTER_3_ALL_PropertyID
		{
			get { return 46; }
		}
        
        /// <summary>
        /// Any larger ID, including uint.MaxValue, is clamped down to this value.
        /// </summary>
        public static uint ID_Max
        {
            get {return 4294967040;}
        }
        
        public static uint ID_Min
        {
            get {return 0;}
        }
        
        public static uint ID_Default
        {
            get {return 0;}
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
			get { return 0x0000062E; }
		}
        
        /// <summary>
        /// Bounds the label's length in characters.
        /// </summary>
        public static uint Label_Max
        {
            get {return 255;}
        }
        
        public static uint Label_Min
        {
            get {return 0;}
        }
        
        public static uint Label_Default
        {
            get {return 0;}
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
			get { return 0x00010002; }
		}
        #endregion
        
        #region Methods
        /// <summary>
        /// Assigns through the setters, so events fire. These literals repeat the _Default values
        /// for the numeric fields, so changing a default means updating both places.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_3_TYPE = (byte)0;
            FILTER_3_FCY = (decimal)1000000/(decimal)1000;
            FILTER_3_GAIN = (decimal)0/(decimal)1000;
            FILTER_3_BW = (decimal)330/(decimal)1000;
            FILTER_3_ENABLE = (byte)0;
            FILTER_3_ALL = @"";
            ID = (uint)0;
            Label = @"";
        }
        
        /// <summary>
        /// Copies field by field through the setters. Each value is clamped and validated again,
        /// and a value the setter rejects leaves this instance's current value in place.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneFILTER_3 timp013microphonefilter_3)
        {
            FILTER_3_TYPE = timp013microphonefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp013microphonefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp013microphonefilter_3.FILTER_3_GAIN;
            FILTER_3_BW = timp013microphonefilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp013microphonefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp013microphonefilter_3.FILTER_3_ALL;
            ID = timp013microphonefilter_3.ID;
            Label = timp013microphonefilter_3.Label;
        }
        
        /// <summary>
        /// Compares every stored field, including both strings (by value). Null or any non-matching
        /// type gives false, while a derived instance can compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013MicrophoneFILTER_3))
            {
                return false;
            }
            else
            {               
                return (
                _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_TYPE &&
                _TIMP013MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_FCY &&
                _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_GAIN &&
                _TIMP013MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_BW &&
                _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE &&
                _TIMP013MicrophoneFILTER_3.FILTER_3_ALL == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_ALL &&
                _TIMP013MicrophoneFILTER_3.ID == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.ID &&
                _TIMP013MicrophoneFILTER_3.Label == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.Label);
            }
        }
               
        /// <summary>
        /// Combines ID and the five numeric fields with the multiply-by-31 pattern; unchecked lets
        /// the product wrap on overflow. The strings are left out, which keeps equal objects on
        /// equal hashes. Because the fields are mutable, changing a property changes the hash, so
        /// an instance must not be changed while it is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _TIMP013MicrophoneFILTER_3.ID.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_3.FILTER_3_FCY.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_3.FILTER_3_BW.GetHashCode();
                hash = hash * 31 + _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE.GetHashCode();
                return hash;
            }
        }
        
        /// <summary>
        /// The per-field checks are joined with ||, so the result is true as soon as one field
        /// passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
               IsValidFILTER_3_TYPE(_TIMP013MicrophoneFILTER_3.FILTER_3_TYPE) ||
               IsValidFILTER_3_FCY(_TIMP013MicrophoneFILTER_3.FILTER_3_FCY) ||
               IsValidFILTER_3_GAIN(_TIMP013MicrophoneFILTER_3.FILTER_3_GAIN) ||
               IsValidFILTER_3_BW(_TIMP013MicrophoneFILTER_3.FILTER_3_BW) ||
               IsValidFILTER_3_ENABLE(_TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE) ||
               IsValidFILTER_3_ALL(_TIMP013MicrophoneFILTER_3.FILTER_3_ALL) ||
               IsValidID(_TIMP013MicrophoneFILTER_3.ID) ||
               IsValidLabel(_TIMP013MicrophoneFILTER_3.Label));
        }

        /// <summary>
        /// Builds a type-418 binary payload that SetPayloadData reads back in the same order and
        /// with the same offsets. Returns false, with a possibly partly filled payload, if any step
        /// throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
        	bool retval = true;
        	C1Packet.InitPayload(out payload, 418, 2);
        	try{
	        	C1Packet.SPayload FILTER_3_ALLPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_3.FILTER_3_ALL);	        	C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_3.Label);	        	uint offset = 0;	        	
	        	// The fixed 50 bytes are TYPE (1), three 16-byte slots for FCY, GAIN and BW, and
	        	// ENABLE (1); the 4 is ID. The ALL and Label sub-payloads add their own lengths.
	        	uint payloadSize = 
	        		50 + 
	        		FILTER_3_ALLPayload.Header.PayloadLength + 
	        		4 + 
	        		LabelPayload.Header.PayloadLength;	        	payload.Payload = new byte[payloadSize];	        	
				payload.Payload[offset] = _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE;
				offset = offset + 1;
				     		byte[] fILTER_3_FCYArray; 
	        		// Each decimal is sent as a 4-byte float in the first bytes of a 16-byte slot;
	        		// the other 12 bytes stay zero from the array allocation. Digits beyond float
	        		// precision are lost, so a value read back can differ slightly.
	        		fILTER_3_FCYArray = BitConverter.GetBytes((float)_TIMP013MicrophoneFILTER_3.FILTER_3_FCY);
	        		fILTER_3_FCYArray.CopyTo(payload.Payload, offset);
	        		offset = offset + 16;
	        	     		byte[] fILTER_3_GAINArray; 
	        		fILTER_3_GAINArray = BitConverter.GetBytes((float)_TIMP013MicrophoneFILTER_3.FILTER_3_GAIN);
	        		fILTER_3_GAINArray.CopyTo(payload.Payload, offset);
	        		offset = offset + 16;
	        	     		byte[] fILTER_3_BWArray; 
	        		fILTER_3_BWArray = BitConverter.GetBytes((float)_TIMP013MicrophoneFILTER_3.FILTER_3_BW);
	        		fILTER_3_BWArray.CopyTo(payload.Payload, offset);
	        		offset = offset + 16;
	        	payload.Payload[offset] = _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE;
				offset = offset + 1;
				        	// ALL is embedded as its own string sub-payload, and the offset moves
				        	// by that sub-payload's header length. ID follows it as 4 bytes from
				        	// BitConverter, in machine byte order.
				        	C1Packet.PayloadToByteArray(FILTER_3_ALLPayload).CopyTo(payload.Payload, offset);	        	offset = offset + FILTER_3_ALLPayload.Header.PayloadLength;	        		byte[] iDArray;
	        	iDArray = BitConverter.GetBytes(_TIMP013MicrophoneFILTER_3.ID);
	        	iDArray.CopyTo(payload.Payload, offset);
	        	offset = offset + 4;	        		        	C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, offset);	        	offset = offset + LabelPayload.Header.PayloadLength;	        	
	        	// Called only after every field has been written into payload.Payload.
	        	C1Packet.CalculatePayloadLength(ref payload);
	        }
	        catch{
	        	// Any exception, for example a copy that runs past the allocated array, turns into
	        	// a false result instead of propagating.
	        	retval = false;
	        }
        	return retval;
        }
        
        /// <summary>
        /// Gate checked by OnPropertyChanged; only SetPayloadData turns it off and back on.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Loads fields from a payload of type 418 and returns false for any other type without
        /// touching the instance. isCopy keeps the current ID, and sendNotifications false replaces
        /// the per-field events with one combined event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
        	bool retval = true;
        	if (payload.Header.PayloadType == 418){
        		try{
        			// While this flag is off, every setter below stores its value but raises no
        			// event.
        			if (!sendNotifications)
        			{
        				_SendNotification = false;
        			}
		        	uint offset = 0;
		        	// Each value goes through its property setter, so bytes out of range are
		        	// clamped, e.g. a TYPE byte of 200 is stored as 11.
		        	FILTER_3_TYPE = payload.Payload[offset];
		        	offset = offset + 1;
		        	
		        		// Reads the 4-byte float at the start of each 16-byte slot and skips the
		        		// 12 padding bytes, matching GetPayloadData.
		        		FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);	     	
		        		offset = offset + 16;
		
		        		FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);	     	
		        		offset = offset + 16;
		
		        		FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);	     	
		        		offset = offset + 16;
		
		        	FILTER_3_ENABLE = payload.Payload[offset];
		        	offset = offset + 1;
		        	
		        	// ByteArrayToPayload takes the offset by reference, so after this call the
		        	// offset points past the ALL sub-payload, where the ID begins.
		        	C1Packet.SPayload FILTER_3_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
		        	FILTER_3_ALL = System.Text.Encoding.UTF8.GetString(FILTER_3_ALLPayload.Payload);
		        		     	// When isCopy is set the ID bytes are skipped but not applied, so
		        		     	// the instance keeps its own ID; the offset still moves past them
		        		     	// so Label is read from the right place.
		        		     	if (!isCopy)	        	{
		        		ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
		     		}
		     		offset = offset + 4;
		        	
		        	C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
		        	Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
		        	// Turns events back on and sends one notification named after the whole object
		        	// instead of one per field.
		        	if (!sendNotifications)
		        	{
		        		_SendNotification = true;
		        		OnPropertyChanged("TIMP013MicrophoneFILTER_3");
		        	}
	        	}
	        	catch{
	        		// Events are turned back on even on failure. Fields assigned before the
	        		// exception keep their new values, so a false result can leave the object
	        		// partly updated.
	        		_SendNotification = true;
	        		retval = false; 
	        	}
        	}
        	else{
        		retval = false;
        	}
        	return retval;
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
        	// Uses 9 and the ID as the prefix, e.g. ID 7 gives "9,7,".
        	string configBeginning = string.Format("{0},{1},", (UInt16)9, (object)ID);
        	GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        
            	// Each line is the prefix, the sub-block 9, the parameter number and the value;
            	// with prefix "9,7," and TYPE 0 the first line is "9,7,9,1,0" plus CRLF. Only
            	// parameters 1 to 5 are written; ALL and Label are not. The decimal lines use the
            	// invariant culture so the decimal separator is always a dot.
            	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)1, FILTER_3_TYPE);
            	configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)2, FILTER_3_FCY);
            	configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)3, FILTER_3_GAIN);
            	configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)4, FILTER_3_BW);
            	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)5, FILTER_3_ENABLE);
        }
            
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
	            	// Replaces configString instead of appending to it; ID 7 gives "9,7".
	            	configString = string.Format("{0},{1}", (UInt16)9, (object)ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Writes the prefix and one field's value, chosen by parameter number 1 to 6 (6 is
            // ALL). For any other sub-block or parameter number, macrostring is left unchanged.
            if (subBlockNumber == 9)
            {
	            switch (parameterNumber)
	            {
	            	case 1: macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE); break;
	            	case 2: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY); break;
	            	case 3: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN); break;
	            	case 4: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW); break;
	            	case 5: macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE); break;
	            	case 6: macrostring = String.Format("{0},{1}", prefix, FILTER_3_ALL); break;
	            	default: break;
	            }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize values: 3 + 10 + 7 + 7 + 6 + 3 + 0 for ID gives "36".
            // Label is not included.
            uint length = 0;            	length = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize + ID_MaxParameterSize;            payloadLength = String.Format("{0}", length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
        	// Fields go out in the order SetEPACommandPayload reads them, each sized by its
        	// MaxParameterSize. FILTER_3_ALL is padded with NUL characters to 3.
        	payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
        	// The setter caps ALL at 3 characters, so padding it to 3 always yields exactly 3
        	// characters.
        	payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        	int parameterStartPosition = 0;
        	
	        // Reads the fields in the order GetEPACommandPayload writes them, passing the one
	        // position by reference to each read. Convert.ToByte throws if the parsed number is
	        // outside 0 to 255; values inside that range then go through the setters' clamping.
	        FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterStartPosition, FILTER_3_TYPE_MaxParameterSize));
        	FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref parameterStartPosition, FILTER_3_FCY_MaxParameterSize);
        	FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref parameterStartPosition, FILTER_3_GAIN_MaxParameterSize);
        	FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref parameterStartPosition, FILTER_3_BW_MaxParameterSize);
        	FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterStartPosition, FILTER_3_ENABLE_MaxParameterSize));
        	// Takes the fixed 3-character ALL field and strips the NUL padding, so "ab" written as
        	// "ab" plus one NUL comes back as "ab". A payload too short for the slice throws.
        	FILTER_3_ALL = payload.Substring(parameterStartPosition, 3).Trim('\0');
        	parameterStartPosition += 3;
        }
        #endregion
        
        #region Protected Methods
        //------------------------------------------------------------------------//
        // HELPER FUNCTIONS                                                       //
        //------------------------------------------------------------------------//
    	protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
    	{
    		bool retval = true;
    		// A byte is never below the minimum of 0, and a step of 1 divides every value, so this
    		// returns false only for values above 11.
    		if ((filter_3_type < FILTER_3_TYPE_Min) || (filter_3_type > FILTER_3_TYPE_Max))
    		{
    			retval = false;
    		}
    		else if ((filter_3_type % FILTER_3_TYPE_Increment != 0) && (filter_3_type != FILTER_3_TYPE_Max))
    		{
    			retval = false;
    		}
    		
    		return retval;
    	}
    	
    	protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
    	{
    		bool retval = true;
    		// Compares in thousandths after rounding to Int64: 1000.01 becomes 1000010, and
    		// 1000010 % 10 is 0, so it is accepted. Differences smaller than 0.001 are rounded
    		// away in the check, but the setter stores the unrounded value. The maximum is
    		// accepted even if it is off the step.
    		if ((Convert.ToInt64(filter_3_fcy*1000) < Convert.ToInt64(FILTER_3_FCY_Min*1000)) || (Convert.ToInt64(filter_3_fcy*1000) > Convert.ToInt64(FILTER_3_FCY_Max*1000)))
    		{
    			retval = false;
    		}
    		else if ((Convert.ToInt64(filter_3_fcy*1000) % Convert.ToInt64(FILTER_3_FCY_Increment*1000) != 0) && (filter_3_fcy != FILTER_3_FCY_Max))
    		{
    			retval = false;
    		}
    		
    		return retval;
    	}
    	
    	protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
    	{
    		bool retval = true;
    		// Same check in thousandths as FCY: -15.005 falls below the minimum and 3.005 gives
    		// 3005 % 10 = 5, so both are rejected.
    		if ((Convert.ToInt64(filter_3_gain*1000) < Convert.ToInt64(FILTER_3_GAIN_Min*1000)) || (Convert.ToInt64(filter_3_gain*1000) > Convert.ToInt64(FILTER_3_GAIN_Max*1000)))
    		{
    			retval = false;
    		}
    		else if ((Convert.ToInt64(filter_3_gain*1000) % Convert.ToInt64(FILTER_3_GAIN_Increment*1000) != 0) && (filter_3_gain != FILTER_3_GAIN_Max))
    		{
    			retval = false;
    		}
    		
    		return retval;
    	}
    	
    	protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
    	{
    		bool retval = true;
    		// With a step of 0.001 the remainder is always 0 after conversion, so only the range
    		// can fail.
    		if ((Convert.ToInt64(filter_3_bw*1000) < Convert.ToInt64(FILTER_3_BW_Min*1000)) || (Convert.ToInt64(filter_3_bw*1000) > Convert.ToInt64(FILTER_3_BW_Max*1000)))
    		{
    			retval = false;
    		}
    		else if ((Convert.ToInt64(filter_3_bw*1000) % Convert.ToInt64(FILTER_3_BW_Increment*1000) != 0) && (filter_3_bw != FILTER_3_BW_Max))
    		{
    			retval = false;
    		}
    		
    		return retval;
    	}
    	
    	protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
    	{
    		bool retval = true;
    		// Only values above 2 fail.
    		if ((filter_3_enable < FILTER_3_ENABLE_Min) || (filter_3_enable > FILTER_3_ENABLE_Max))
    		{
    			retval = false;
    		}
    		else if ((filter_3_enable % FILTER_3_ENABLE_Increment != 0) && (filter_3_enable != FILTER_3_ENABLE_Max))
    		{
    			retval = false;
    		}
    		
    		return retval;
    	}
    	
    	protected bool IsValidFILTER_3_ALL(string filter_3_all)
    	{
    		bool retval = true;
    		// Only null or a length above 3 fails; the empty string is valid.
    		if ((filter_3_all == null) || (filter_3_all.Length < FILTER_3_ALL_Min) || (filter_3_all.Length > FILTER_3_ALL_Max))
    		{
    			retval = false;
    		}
    		
    		
    		return retval;
    	}
    	
    	protected bool IsValidID(uint id)
    	{
    		bool retval = true;
    		// Only IDs above ID_Max fail, since the step of 1 divides every value.
    		if ((id < ID_Min) || (id > ID_Max))
    		{
    			retval = false;
    		}
    		else if ((id % ID_Increment != 0) && (id != ID_Max))
    		{
    			retval = false;
    		}
    		
    		return retval;
    	}
    	
    	protected bool IsValidLabel(string label)
    	{
    		bool retval = true;
    		// Only null or a length above 255 fails.
    		if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
    		{
    			retval = false;
    		}
    		
    		
    		return retval;
    	}

        #endregion
        
        #region INotifications
        /// <summary>
        /// Receives the property name for every accepted setter change, or
        /// "TIMP013MicrophoneFILTER_3" after a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Skips raising the event when there are no subscribers or while SetPayloadData has
            // muted notifications.
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
