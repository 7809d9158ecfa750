/*
 * Keeps one record of four decimal values, two strings, a UInt32 ID and a label. It converts the
 * record between properties, a binary C1Packet payload, comma-separated config and macro lines,
 * and a plain command string. Values normally go through property setters, which clamp numbers to
 * the static limits, drop anything that fails the matching IsValid check and raise PropertyChanged
 * unless _SendNotification is cleared. GetPayloadData and SetPayloadData must walk the fields in
 * the same order with the same slot sizes. SetEPACommandPayload uses the two length fields to know
 * how many characters of each following string to take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
///<Summary>
///       CGATE Timp Semantic Class
///</Summary>
    #region CGATE
    public class CGATE : INotifyPropertyChanged
    {
    #region Member Data

        /// <summary>
        /// GATE_PayloadType tags the payload built by GetPayloadData, and SetPayloadData rejects
        /// any other type. GATE_ConfigType is the first item of every config string.
        /// </summary>
        private const UInt16 GATE_PayloadType = 1705;
        private const UInt16 GATE_ConfigType = 0;
        private const UInt16 ClassID = 2;
        /// <summary>
        /// Each decimal is written as a 4-byte float but is given a 16-byte slot, so both writer
        /// and reader advance by 16. LintFieldSize is the 4 bytes of the UInt32 ID.
        /// </summary>
        private const UInt32 SingleFieldSize = 16;
        private const UInt32 LintFieldSize = 4;

        #pragma warning disable 169, 414
        /// <summary>
        /// This is the backing store for every property. Apart from the constructor's direct string
        /// assignments, values reach it only through the setters, so the limits apply.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGATE
        {
            public decimal GATE_BXNL;
            public string  GATE_BXN;
            public decimal GATE_TOV;
            public decimal GATE_RN;
            public decimal GATE_MSGL;
            public string  GATE_MSG;
            public UInt32  ID;
            public string  Label;
        }
        
        #pragma warning restore 169, 414
        private SGATE _GATE;
        /// <summary>
        /// SetPayloadData clears this flag for the length of a bulk load and restores it
        /// afterwards. OnPropertyChanged stays silent while the flag is false.
        /// </summary>
        private bool _SendNotification = true;
    #endregion Member Data

    #region Constructors

        public CGATE()
        {
            // This is to ensure strings are non-null
            _GATE.GATE_BXN = string.Empty;
            _GATE.GATE_MSG = string.Empty;
            _GATE.Label = string.Empty;
            
            // Defaults are assigned through the setters, so they pass the same clamping and
            // validation as any later value.
            SetDefaultValues();
        }

        public CGATE(CGATE gate)
            : this()
        {
            // this() has already applied the defaults, and SetValues then overwrites each field
            // through its setter.
            SetValues(gate);
        }

        ~CGATE()
        {
        }

    #endregion Constructors

    #region Properties

        public decimal GATE_BXNL   //Box Name Length
        {
            get
            {
                return _GATE.GATE_BXNL;
            }
            // Clamping happens before validation. For example, 12000 is stored as 9999.000. A
            // value inside the range but off the 0.010 step, such as 1.234, fails
            // IsValidGATE_BXNL, so the old value stays and no event is raised.
            // SetEPACommandPayload also reads this value back as the character count of GATE_BXN.
            set
            { 
                decimal newValue = value;
                
                //Enforce limits
                if (newValue > CGATE.GATE_BXNL_Max)
                    newValue = CGATE.GATE_BXNL_Max;
                if (newValue < CGATE.GATE_BXNL_Min) 
                    newValue = CGATE.GATE_BXNL_Min;
                
                if (IsValidGATE_BXNL(newValue))
                { 
                    _GATE.GATE_BXNL = newValue;
                    OnPropertyChanged("GATE_BXNL");
                }
            }
        }

        public string GATE_BXN   //Box Name
        {
            get
            {
                return _GATE.GATE_BXN;
            }
            // Strings are not clamped. A null string, or one longer than 8192 characters, is
            // rejected and the previous text is kept.
            set
            { 
                string newValue = value;
                
                if (IsValidGATE_BXN(newValue))
                { 
                    _GATE.GATE_BXN = newValue;
                    OnPropertyChanged("GATE_BXN");
                }
            }
        }

        public decimal GATE_TOV   //Timeout Value
        {
            get
            {
                return _GATE.GATE_TOV;
            }
            // Uses the same clamp-then-validate rule and the same limits as GATE_BXNL.
            set
            { 
                decimal newValue = value;
                
                //Enforce limits
                if (newValue > CGATE.GATE_TOV_Max)
                    newValue = CGATE.GATE_TOV_Max;
                if (newValue < CGATE.GATE_TOV_Min) 
                    newValue = CGATE.GATE_TOV_Min;
                
                if (IsValidGATE_TOV(newValue))
                { 
                    _GATE.GATE_TOV = newValue;
                    OnPropertyChanged("GATE_TOV");
                }
            }
        }

        public decimal GATE_RN   //Report Number
        {
            get
            {
                return _GATE.GATE_RN;
            }
            // Uses the same clamp-then-validate rule and the same limits as GATE_BXNL.
            set
            { 
                decimal newValue = value;
                
                //Enforce limits
                if (newValue > CGATE.GATE_RN_Max)
                    newValue = CGATE.GATE_RN_Max;
                if (newValue < CGATE.GATE_RN_Min) 
                    newValue = CGATE.GATE_RN_Min;
                
                if (IsValidGATE_RN(newValue))
                { 
                    _GATE.GATE_RN = newValue;
                    OnPropertyChanged("GATE_RN");
                }
            }
        }

        public decimal GATE_MSGL   //Message Length
        {
            get
            {
                return _GATE.GATE_MSGL;
            }
            // Uses the same rule as GATE_BXNL. SetEPACommandPayload also reads the stored value as
            // the character count of GATE_MSG.
            set
            { 
                decimal newValue = value;
                
                //Enforce limits
                if (newValue > CGATE.GATE_MSGL_Max)
                    newValue = CGATE.GATE_MSGL_Max;
                if (newValue < CGATE.GATE_MSGL_Min) 
                    newValue = CGATE.GATE_MSGL_Min;
                
                if (IsValidGATE_MSGL(newValue))
                { 
                    _GATE.GATE_MSGL = newValue;
                    OnPropertyChanged("GATE_MSGL");
                }
            }
        }

        public string GATE_MSG   //Message
        {
            get
            {
                return _GATE.GATE_MSG;
            }
            // Null text, or text longer than 8192 characters, is rejected and the previous text is
            // kept.
            set
            { 
                string newValue = value;
                
                if (IsValidGATE_MSG(newValue))
                { 
                    _GATE.GATE_MSG = newValue;
                    OnPropertyChanged("GATE_MSG");
                }
            }
        }

 	    public UInt32 ID
	    {
		    get 
		    { 
		        return _GATE.ID;
		    }
		    // After clamping to 0..ID_Max every value passes IsValidID, because the step is 1.
		    // This setter therefore always stores and notifies.
		    set 
		    {
                UInt32 newValue = value;
                
                //Enforce limits
                if (newValue > CGATE.ID_Max)
                    newValue = CGATE.ID_Max;
                if (newValue < CGATE.ID_Min) 
                    newValue = CGATE.ID_Min;
                
                if (IsValidID(newValue))
                { 
                    _GATE.ID = newValue; 
                    OnPropertyChanged("ID");
                }
		    }
	    }

        public string Label
        {
            get
            {
                return _GATE.Label;
            }
            // Text up to 255 characters is accepted. Null or longer text is ignored.
            set
            { 
                string newValue = value;
                
                if (IsValidLabel(newValue))
                { 
                    _GATE.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

    #endregion Properties

    #region Parameter Limits
    
        /// <summary>
        /// The limits use decimal(lo, mid, hi, isNegative, scale). 9999000 at scale 3 is 9999.000,
        /// 999000 with the sign set is -999.000, and 10 at scale 3 is a step of 0.010. TOV, RN and
        /// MSGL repeat these limits. The ParameterNumber values 0 to 5 match the order of the
        /// config lines and the macro switch cases.
        /// </summary>
        public static  decimal GATE_BXNL_Max {get { return  new decimal(9999000, 0, 0, false, 3); } } 
        public static  decimal GATE_BXNL_Min {get { return  new decimal(999000, 0, 0, true, 3); } } 
        public static  decimal GATE_BXNL_Default {get { return  new decimal(0, 0, 0, false, 3); } } 
        public static  decimal GATE_BXNL_Increment {get { return  new decimal(10, 0, 0, false, 3); } } 
        public static  byte GATE_BXNL_Precision      {get { return 1; }} 
        public static  bool GATE_BXNL_ReadOnly               {get { return false; }} 
        public static  UInt32 GATE_BXNL_ArrayCount       {get { return 0; }} 
        public static  string GATE_BXNL_Description       {get { return "Box Name Length"; }} 
        public static  UInt32 GATE_BXNL_ParameterNumber       {get { return 0; }}         
        public static  UInt32 GATE_BXNL_MaxParameterSize       {get { return 4; }} 
        public static  UInt32 GATE_BXNL_PropertyID       {get { return 1453; }}             
        /// <summary>
        /// For the string fields, Max and Min are character counts. A MaxParameterSize of 0 means
        /// they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static  UInt32 GATE_BXN_Max {get { return  8192; } } 
        public static  UInt32 GATE_BXN_Min {get { return  0; } } 
        public static  UInt32 GATE_BXN_Default {get { return  0; } } 
        public static  UInt32 GATE_BXN_Increment {get { return  1; } } 
        public static  byte GATE_BXN_Precision      {get { return 1; }} 
        public static  bool GATE_BXN_ReadOnly               {get { return false; }} 
        public static  UInt32 GATE_BXN_ArrayCount       {get { return 0; }} 
        public static  string GATE_BXN_Description       {get { return "Box Name"; }} 
        public static  UInt32 GATE_BXN_ParameterNumber       {get { return 1; }}         
        public static  UInt32 GATE_BXN_MaxParameterSize       {get { return 0; }} 
        public static  UInt32 GATE_BXN_PropertyID       {get { return 1454; }}             
        public static  decimal GATE_TOV_Max {get { return  new decimal(9999000, 0, 0, false, 3); } } 
        public static  decimal GATE_TOV_Min {get { return  new decimal(999000, 0, 0, true, 3); } } 
        public static  decimal GATE_TOV_Default {get { return  new decimal(0, 0, 0, false, 3); } } 
        public static  decimal GATE_TOV_Increment {get { return  new decimal(10, 0, 0, false, 3); } } 
        public static  byte GATE_TOV_Precision      {get { return 1; }} 
        public static  bool GATE_TOV_ReadOnly               {get { return false; }} 
        public static  UInt32 GATE_TOV_ArrayCount       {get { return 0; }} 
        public static  string GATE_TOV_Description       {get { return "Timeout Value"; }} 
        public static  UInt32 GATE_TOV_ParameterNumber       {get { return 2; }}         
        public static  UInt32 GATE_TOV_MaxParameterSize       {get { return 4; }} 
        public static  UInt32 GATE_TOV_PropertyID       {get { return 1455; }}             
        public static  decimal GATE_RN_Max {get { return  new decimal(9999000, 0, 0, false, 3); } } 
        public static  decimal GATE_RN_Min {get { return  new decimal(999000, 0, 0, true, 3); } } 
        public static  decimal GATE_RN_Default {get { return  new decimal(0, 0, 0, false, 3); } } 
        public static  decimal GATE_RN_Increment {get { return  new decimal(10, 0, 0, false, 3); } } 
        public static  byte GATE_RN_Precision      {get { return 1; }} 
        public static  bool GATE_RN_ReadOnly               {get { return false; }} 
        public static  UInt32 GATE_RN_ArrayCount       {get { return 0; }} 
        public static  string GATE_RN_Description       {get { return "Report Number"; }} 
        public static  UInt32 GATE_RN_ParameterNumber       {get { return 3; }}         
        public static  UInt32 GATE_RN_MaxParameterSize       {get { return 4; }} 
        public static  UInt32 GATE_RN_PropertyID       {get { return 1456; }}             
        public static  decimal GATE_MSGL_Max {get { return  new decimal(9999000, 0, 0, false, 3); } } 
        public static  decimal GATE_MSGL_Min {get { return  new decimal(999000, 0, 0, true, 3); } } 
        public static  decimal GATE_MSGL_Default {get { return  new decimal(0, 0, 0, false, 3); } } 
        public static  decimal GATE_MSGL_Increment {get { return  new decimal(10, 0, 0, false, 3); } } 
        public static  byte GATE_MSGL_Precision      {get { return 1; }} 
        public static  bool GATE_MSGL_ReadOnly               {get { return false; }} 
        public static  UInt32 GATE_MSGL_ArrayCount       {get { return 0; }} 
        public static  string GATE_MSGL_Description       {get { return "Message Length"; }} 
        public static  UInt32 GATE_MSGL_ParameterNumber       {get { return 4; }}         
        public static  UInt32 GATE_MSGL_MaxParameterSize       {get { return 4; }} 
        public static  UInt32 GATE_MSGL_PropertyID       {get { return 1457; }}             
        public static  UInt32 GATE_MSG_Max {get { return  8192; } } 
        public static  UInt32 GATE_MSG_Min {get { return  0; } } 
        public static  UInt32 GATE_MSG_Default {get { return  0; } } 
        public static  UInt32 GATE_MSG_Increment {get { return  1; } } 
        public static  byte GATE_MSG_Precision      {get { return 1; }} 
        public static  bool GATE_MSG_ReadOnly               {get { return false; }} 
        public static  UInt32 GATE_MSG_ArrayCount       {get { return 0; }} 
        public static  string GATE_MSG_Description       {get { return "Message"; }} 
        public static  UInt32 GATE_MSG_ParameterNumber       {get { return 5; }}         
        public static  UInt32 GATE_MSG_MaxParameterSize       {get { return 0; }} 
        public static  UInt32 GATE_MSG_PropertyID       {get { return 1458; }}             
        /// <summary>
        /// ID and Label have ParameterNumber 0 and MaxParameterSize 0. Neither is written as a
        /// config or macro line, and neither adds to GetEPAPayloadLength.
        /// </summary>
        public static  UInt32 ID_Max {get { return  4294967040; } } 
        public static  UInt32 ID_Min {get { return  0; } } 
        public static  UInt32 ID_Default {get { return  0; } } 
        public static  UInt32 ID_Increment {get { return  1; } } 
        public static  byte ID_Precision      {get { return 1; }} 
        public static  bool ID_ReadOnly               {get { return false; }} 
        public static  UInt32 ID_ArrayCount       {get { return 0; }} 
        public static  string ID_Description       {get { return  ""; }} 
        public static  UInt32 ID_ParameterNumber       {get { return 0; }}         
        public static  UInt32 ID_MaxParameterSize       {get { return 0; }} 
        public static  UInt32 ID_PropertyID       {get { return 1582; }}         
        public static  UInt32 Label_Max {get { return  255; } } 
        public static  UInt32 Label_Min {get { return  0; } } 
        public static  UInt32 Label_Default {get { return  0; } } 
        public static  UInt32 Label_Increment {get { return  1; } } 
        public static  byte Label_Precision      {get { return 1; }} 
        public static  bool Label_ReadOnly               {get { return false; }} 
        public static  UInt32 Label_ArrayCount       {get { return 0; }} 
        public static  string Label_Description       {get { return  ""; }} 
        public static  UInt32 Label_ParameterNumber       {get { return 0; }}         
        public static  UInt32 Label_MaxParameterSize       {get { return 0; }} 
        public static  UInt32 Label_PropertyID       {get { return 65538; }} 

    #endregion Parameter Limits

    #region Methods
        
        /// <summary>
        /// Every assignment goes through its setter, so a subscriber attached before this call
        /// receives one event for each of the eight fields.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            GATE_BXNL = 0.000m; 
            GATE_BXN = ""; 
            GATE_TOV = 0.000m; 
            GATE_RN = 0.000m; 
            GATE_MSGL = 0.000m; 
            GATE_MSG = ""; 
            ID = 0; 
            Label = ""; 
         }
        
        /// <summary>
        /// Copies field by field through the setters, so the source values are validated again. A
        /// null gate throws NullReferenceException.
        /// </summary>
        public void SetValues(CGATE gate)
        {
            GATE_BXNL = gate.GATE_BXNL;
            GATE_BXN = gate.GATE_BXN;
            GATE_TOV = gate.GATE_TOV;
            GATE_RN = gate.GATE_RN;
            GATE_MSGL = gate.GATE_MSGL;
            GATE_MSG = gate.GATE_MSG;
            ID = gate.ID;
            Label = gate.Label;
        }

        public override bool Equals(object other)
        {
            // Compares all eight backing fields. Decimals are compared by value, so 1.0 equals
            // 1.000, and strings are compared ordinally. A null or non-CGATE argument gives false.
            return
                other is CGATE  &&   
                    _GATE.GATE_BXNL == ((CGATE)other)._GATE.GATE_BXNL     &&
                    _GATE.GATE_BXN == ((CGATE)other)._GATE.GATE_BXN     &&
                    _GATE.GATE_TOV == ((CGATE)other)._GATE.GATE_TOV     &&
                    _GATE.GATE_RN == ((CGATE)other)._GATE.GATE_RN     &&
                    _GATE.GATE_MSGL == ((CGATE)other)._GATE.GATE_MSGL     &&
                    _GATE.GATE_MSG == ((CGATE)other)._GATE.GATE_MSG     &&
                    _GATE.ID == ((CGATE)other)._GATE.ID     &&
                    _GATE.Label == ((CGATE)other)._GATE.Label    ; 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        virtual public bool IsValid()
        {						if ((IsValidGATE_BXNL(_GATE.GATE_BXNL)) ||				  
				(IsValidGATE_BXN(_GATE.GATE_BXN)) ||				  
				(IsValidGATE_TOV(_GATE.GATE_TOV)) ||				  
				(IsValidGATE_RN(_GATE.GATE_RN)) ||				  
				(IsValidGATE_MSGL(_GATE.GATE_MSGL)) ||				  
				(IsValidGATE_MSG(_GATE.GATE_MSG)) ||				  
				(IsValidID(_GATE.ID)) ||				  
				(IsValidLabel(_GATE.Label)) 			                                 ) 
                return true;
			return false;
        }

        /// <summary>
        /// The layout is BXNL slot, BXN sub-payload, TOV slot, RN slot, MSGL slot, MSG sub-payload,
        /// 4-byte ID, then Label sub-payload. SetPayloadData reads in exactly this order.
        /// </summary>
        virtual public Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;
		    // This runs before the try block, so the out parameter is assigned even when
		    // serialization fails.
		    C1Packet.InitPayload(out payload, GATE_PayloadType, ClassID); 
    
		    try
		    {
				// Each string is wrapped in its own sub-payload with a header. That header is what
				// lets the reader's ByteArrayToPayload find where each string ends.
				C1Packet.SPayload Length_of_GATE_BXN = C1Packet.CreateStringPayload(_GATE.GATE_BXN, 0);
				C1Packet.SPayload Length_of_GATE_MSG = C1Packet.CreateStringPayload(_GATE.GATE_MSG, 0);
				C1Packet.SPayload Length_of_Label = C1Packet.CreateStringPayload(_GATE.Label, 0);

			    UInt32 index = 0;
                // With sub-payload lengths b, m and l, the total is 16 × 4 + 4 + b + m + l, which
                // is 68 + b + m + l bytes.
                UInt32 length = 
                    SingleFieldSize + 
                    Length_of_GATE_BXN.Header.PayloadLength + 
                    SingleFieldSize + 
                    SingleFieldSize + 
                    SingleFieldSize + 
                    Length_of_GATE_MSG.Header.PayloadLength + 
                    LintFieldSize + 
                    Length_of_Label.Header.PayloadLength;
			    payload.Payload = new byte[length];
                    
                // BitConverter writes only 4 bytes in the machine's byte order. The other 12 bytes
                // of the slot stay zero from the new array.
                BitConverter.GetBytes((float)_GATE.GATE_BXNL).CopyTo(payload.Payload, index);
				index += SingleFieldSize;
                
                C1Packet.PayloadToByteArray(Length_of_GATE_BXN).CopyTo(payload.Payload, index);
                index += Length_of_GATE_BXN.Header.PayloadLength;
                    
                BitConverter.GetBytes((float)_GATE.GATE_TOV).CopyTo(payload.Payload, index);
				index += SingleFieldSize;
                    
                BitConverter.GetBytes((float)_GATE.GATE_RN).CopyTo(payload.Payload, index);
				index += SingleFieldSize;
                    
                BitConverter.GetBytes((float)_GATE.GATE_MSGL).CopyTo(payload.Payload, index);
				index += SingleFieldSize;
                
                C1Packet.PayloadToByteArray(Length_of_GATE_MSG).CopyTo(payload.Payload, index);
                index += Length_of_GATE_MSG.Header.PayloadLength;
                    
		    BitConverter.GetBytes(_GATE.ID).CopyTo(payload.Payload, index);
				index += LintFieldSize;
                
                C1Packet.PayloadToByteArray(Length_of_Label).CopyTo(payload.Payload, index);
                index += Length_of_Label.Header.PayloadLength;

                // This runs last, because CGATECmd sizes its packet buffer from
                // Header.PayloadLength after this method returns.
                C1Packet.CalculatePayloadLength(ref payload);
		    }
		    catch
		    {
                // After any exception the payload may be partly filled, and the method reports
                // false.
                retVal = false;
		    }
            
            return retVal;
        }

        /// <summary>
        /// A payload of the wrong type returns false without touching any field. With isCopy set,
        /// the current ID is kept. With sendNotifications false, a single "GATE" event replaces the
        /// per-property events.
        /// </summary>
        virtual public Boolean SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean retVal = true;
            
            if (payload.Header.PayloadType == GATE_PayloadType)
			{
				try
				{
                // if send notifications is false, then turn off property changed notifications
                    if (sendNotifications == false)
                        _SendNotification = false;
                    
				    // The index counts from the start of this payload's own byte array.
				    UInt32 index = 0;
				    // Each float is read from the first 4 bytes of its slot and passed through the
				    // setter. A decoded value off the 0.010 step is ignored, so that field keeps
				    // its earlier value.
				    GATE_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += SingleFieldSize;
                    
                    // ByteArrayToPayload moves index past the embedded string payload through ref,
                    // which is why no increment follows. The bytes are decoded as UTF-8.
                    C1Packet.SPayload Length_of_GATE_BXN = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
	               	GATE_BXN = Encoding.UTF8.GetString(Length_of_GATE_BXN.Payload); 

				    GATE_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += SingleFieldSize;
                    
				    GATE_RN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += SingleFieldSize;
                    
				    GATE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += SingleFieldSize;
                    
                    C1Packet.SPayload Length_of_GATE_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
	               	GATE_MSG = Encoding.UTF8.GetString(Length_of_GATE_MSG.Payload); 

                    if (!isCopy)
				        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
				    // The index advances even when isCopy skips the ID, so the label is still read
				    // from the right offset.
				    index += LintFieldSize;
                    
                    C1Packet.SPayload Length_of_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
	               	Label = Encoding.UTF8.GetString(Length_of_Label.Payload); 

                    if (sendNotifications == false)
                    { 
                        // The flag is restored before the summary event is raised, because
                        // OnPropertyChanged stays silent while it is false.
                        _SendNotification = true;
                        OnPropertyChanged("GATE");
                    }			    
                }
				catch 
				{
					// After a failure the flag is restored so later setters notify again. No
					// summary event is raised, and fields set before the exception keep their new
					// values.
					if (sendNotifications == false)
						_SendNotification = true;
					retVal = false;
				}
			}
			else
			{
				retVal = false;  //invalid type!
			}
			
			return retVal;
        }
        
        virtual public void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "0,ID," from the config type and the ID. For ID 7 with default
            // values, the first line becomes "0,7,0,0,0.000".
            string configBeginning = string.Format( "{0},{1},", 
                                     GATE_ConfigType, 
                                     ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
		    // Lines are appended to configString rather than replacing it. Numeric lines use
		    // InvariantCulture, so the decimal separator is always a period. The two string lines
		    // are written as is, and ID and Label get no line of their own.
		    configString += String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
		         , configBeginning  		        
		         , (UInt16)0
		         , (UInt16)0
		         , GATE_BXNL);
		    configString += String.Format( "{0}{1},{2},{3}\r\n"
		         , configBeginning  		        
		         , (UInt16)0
		         , (UInt16)1
		         , GATE_BXN);
		    configString += String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
		         , configBeginning  		        
		         , (UInt16)0
		         , (UInt16)2
		         , GATE_TOV);
		    configString += String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
		         , configBeginning  		        
		         , (UInt16)0
		         , (UInt16)3
		         , GATE_RN);
		    configString += String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
		         , configBeginning  		        
		         , (UInt16)0
		         , (UInt16)4
		         , GATE_MSGL);
		    configString += String.Format( "{0}{1},{2},{3}\r\n"
		         , configBeginning  		        
		         , (UInt16)0
		         , (UInt16)5
		         , GATE_MSG);
        }
        
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString outright with "type,ID", which has no trailing comma, unlike
            // the prefix built in GetEPAConfigString.
            configString = String.Format( "{0},{1}", 
                                     GATE_ConfigType, 
                                     ID);
        }
        
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
        		string macroLine = string.Format("{0},{1},{2},", 
										   prefix, 
										   subBlockNumber, 
										   parameterNumber);
                // Only subBlockNumber 0 with parameterNumber 0 to 5 sets macrostring. Any other
                // input leaves it as passed. For example, prefix "P" with GATE_TOV 2.5 gives
                // "P,2.5".
                if (subBlockNumber == 0)  // Parameter
                {
                    switch (parameterNumber)
                    {
                        case 0:  // GATE_BXNL
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATE_BXNL);
                            break;
                        case 1:  // GATE_BXN
                            macrostring = string.Format("{0},{1}", prefix, GATE_BXN);
                            break;
                        case 2:  // GATE_TOV
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATE_TOV);
                            break;
                        case 3:  // GATE_RN
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATE_RN);
                            break;
                        case 4:  // GATE_MSGL
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATE_MSGL);
                            break;
                        case 5:  // GATE_MSG
                            macrostring = string.Format("{0},{1}", prefix, GATE_MSG);
                            break;
                        default:
                            // No match;  do nothing
						    break;
					}
				}
		}

        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
		    //Calculate the length of the payload
		    UInt32 length = 
                GATE_BXNL_MaxParameterSize +
                GATE_BXN_MaxParameterSize +
                GATE_TOV_MaxParameterSize +
                GATE_RN_MaxParameterSize +
                GATE_MSGL_MaxParameterSize +
                GATE_MSG_MaxParameterSize +
                ID_MaxParameterSize;
                
            // With the current sizes the total is 4+0+4+4+4+0+0, giving "16".
            payloadLength = string.Format("{0}", length);
        }

        virtual public void GetEPACommandPayload(ref string payload)
        {
            // Appends rather than replaces, so the caller clears the string first. Each number is
            // converted by C1Packet with the field's maximum size and its current text length.
            // Strings are added with no prefix, so a reader relies on the length fields written
            // before them.
            payload += C1Packet.ConvertNumberToString(_GATE.GATE_BXNL, GATE_BXNL_MaxParameterSize, (_GATE.GATE_BXNL).ToString().Length);
            payload += _GATE.GATE_BXN;
            payload += C1Packet.ConvertNumberToString(_GATE.GATE_TOV, GATE_TOV_MaxParameterSize, (_GATE.GATE_TOV).ToString().Length);
            payload += C1Packet.ConvertNumberToString(_GATE.GATE_RN, GATE_RN_MaxParameterSize, (_GATE.GATE_RN).ToString().Length);
            payload += C1Packet.ConvertNumberToString(_GATE.GATE_MSGL, GATE_MSGL_MaxParameterSize, (_GATE.GATE_MSGL).ToString().Length);
            payload += _GATE.GATE_MSG;
        }

        virtual public void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Fields must be read in the same order GetEPACommandPayload writes them. Each
            // ConvertStringToNumber call moves payloadIndex forward through ref.
            GATE_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATE_BXNL_MaxParameterSize);
            Int32 length_of_string = 0;
            // The length is read back from the property after the setter has run, and
            // Convert.ToInt32 rounds to the nearest whole number, so 5.000 takes 5 characters.
            // Substring throws ArgumentOutOfRangeException when the payload is too short, and
            // nothing here catches it.
            length_of_string = Convert.ToInt32(GATE_BXNL);
            // Leading and trailing '\0' characters are trimmed from the stored text. The index
            // still advances by the full length.
            GATE_BXN = payload.Substring(payloadIndex, length_of_string).Trim('\0');
            payloadIndex += length_of_string;
            GATE_TOV = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATE_TOV_MaxParameterSize);
            GATE_RN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATE_RN_MaxParameterSize);
            GATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GATE_MSGL_MaxParameterSize);
            length_of_string = Convert.ToInt32(GATE_MSGL);
            GATE_MSG = payload.Substring(payloadIndex, length_of_string).Trim('\0');
            payloadIndex += length_of_string;
        }
        
        /// <summary>
        /// Values are scaled to thousandths, and Convert.ToInt64 rounds to the nearest integer. For
        /// example, 1.234 becomes 1234, and 1234 % 10 is 4, so it fails. 1.230 becomes 1230 and
        /// passes. 10000 becomes 10000000, which is above 9999000, so it fails. The maximum is
        /// exempt from the step test.
        /// </summary>
        protected Boolean IsValidGATE_BXNL(decimal gate_bxnl)
        {
            Boolean retVal = true;
            if ((Convert.ToInt64((gate_bxnl*1000)) < Convert.ToInt64(CGATE.GATE_BXNL_Min*1000)) ||             
                (Convert.ToInt64((gate_bxnl*1000)) > Convert.ToInt64(CGATE.GATE_BXNL_Max*1000)))
                retVal = false;
            else if ((Convert.ToInt64((gate_bxnl*1000)) % Convert.ToInt64((CGATE.GATE_BXNL_Increment*1000)) != 0) && (gate_bxnl != CGATE.GATE_BXNL_Max))
                retVal = false;
            return retVal;
        } 
        
        /// <summary>
        /// The minimum is 0, so only null or a string longer than 8192 characters fails.
        /// </summary>
        protected Boolean IsValidGATE_BXN(string gate_bxn)
        {
            Boolean retVal = true;
            if (gate_bxn == null ||
                gate_bxn.Length < (int)CGATE.GATE_BXN_Min ||
                gate_bxn.Length > (int)CGATE.GATE_BXN_Max)
                retVal = false; 
            return retVal;
        } 
        
        /// <summary>
        /// Uses the same thousandths test and limits as IsValidGATE_BXNL.
        /// </summary>
        protected Boolean IsValidGATE_TOV(decimal gate_tov)
        {
            Boolean retVal = true;
            if ((Convert.ToInt64((gate_tov*1000)) < Convert.ToInt64(CGATE.GATE_TOV_Min*1000)) ||             
                (Convert.ToInt64((gate_tov*1000)) > Convert.ToInt64(CGATE.GATE_TOV_Max*1000)))
                retVal = false;
            else if ((Convert.ToInt64((gate_tov*1000)) % Convert.ToInt64((CGATE.GATE_TOV_Increment*1000)) != 0) && (gate_tov != CGATE.GATE_TOV_Max))
                retVal = false;
            return retVal;
        } 
        
        /// <summary>
        /// Uses the same thousandths test and limits as IsValidGATE_BXNL.
        /// </summary>
        protected Boolean IsValidGATE_RN(decimal gate_rn)
        {
            Boolean retVal = true;
            if ((Convert.ToInt64((gate_rn*1000)) < Convert.ToInt64(CGATE.GATE_RN_Min*1000)) ||             
                (Convert.ToInt64((gate_rn*1000)) > Convert.ToInt64(CGATE.GATE_RN_Max*1000)))
                retVal = false;
            else if ((Convert.ToInt64((gate_rn*1000)) % Convert.ToInt64((CGATE.GATE_RN_Increment*1000)) != 0) && (gate_rn != CGATE.GATE_RN_Max))
                retVal = false;
            return retVal;
        } 
        
        /// <summary>
        /// Uses the same thousandths test and limits as IsValidGATE_BXNL.
        /// </summary>
        protected Boolean IsValidGATE_MSGL(decimal gate_msgl)
        {
            Boolean retVal = true;
            if ((Convert.ToInt64((gate_msgl*1000)) < Convert.ToInt64(CGATE.GATE_MSGL_Min*1000)) ||             
                (Convert.ToInt64((gate_msgl*1000)) > Convert.ToInt64(CGATE.GATE_MSGL_Max*1000)))
                retVal = false;
            else if ((Convert.ToInt64((gate_msgl*1000)) % Convert.ToInt64((CGATE.GATE_MSGL_Increment*1000)) != 0) && (gate_msgl != CGATE.GATE_MSGL_Max))
                retVal = false;
            return retVal;
        } 
        
        protected Boolean IsValidGATE_MSG(string gate_msg)
        {
            Boolean retVal = true;
            if (gate_msg == null ||
                gate_msg.Length < (int)CGATE.GATE_MSG_Min ||
                gate_msg.Length > (int)CGATE.GATE_MSG_Max)
                retVal = false; 
            return retVal;
        } 
        
        /// <summary>
        /// The minimum is 0 and the step is 1, so only values above ID_Max fail.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;
            if (id < CGATE.ID_Min ||
                id > CGATE.ID_Max) 
                retVal = false;
            else if ((id % CGATE.ID_Increment != 0) && (id != CGATE.ID_Max))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Only null or a label longer than 255 characters fails.
        /// </summary>
        protected Boolean IsValidLabel(string label)
        {
            Boolean retVal = true;
            if (label == null ||
                label.Length < (int)CGATE.Label_Min ||
                label.Length > (int)CGATE.Label_Max)
                retVal = false; 
            return retVal;
        } 

    #endregion Methods

    #region INotifyPropertyChanged Members

        virtual public event PropertyChangedEventHandler PropertyChanged;
	    protected virtual void OnPropertyChanged( string name) 
	    {
	        // An event needs both a subscriber and the flag set, and it is raised on the thread
	        // that calls the setter.
	        if (PropertyChanged != null && _SendNotification == true)
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	    }

    #endregion
    }
    #endregion CGATE
}
