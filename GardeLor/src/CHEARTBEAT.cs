using System;
using System.ComponentModel;

namespace GardeLor
{
    public class CHEARTBEAT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four values. Equals, IsValid and the payload writer read these
        /// fields directly instead of the getters. Other writes go through the setters, except the
        /// constructor's first line. Sequential layout with Pack = 1 fixes the field order in
        /// memory.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct SHEARTBEAT
        {
            public Decimal HEARTBEAT_BXN;
            public Decimal HEARTBEAT_MSGL;
            public String HEARTBEAT_MSG;
            public UInt32 ID;
        };
        /// <summary>
        /// A struct held in a field, not a property, so assignments such as _HEARTBEAT.ID = ...
        /// update this stored copy in place.
        /// </summary>
        SHEARTBEAT _HEARTBEAT = new SHEARTBEAT();
        
        /// <summary>
        /// When false, OnPropertyChanged drops every event. Only SetPayloadData turns it off, and
        /// it turns it back on both when it finishes and when it fails.
        /// </summary>
        private bool _SendNotification = true;
        
        public CHEARTBEAT()
        {
            // Sets the message field directly before the virtual SetDefaultValues runs, so the
            // field is non-null even if an override of SetDefaultValues leaves the message alone.
            _HEARTBEAT.HEARTBEAT_MSG = String.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor: this() applies defaults first, then SetValues copies each value
        /// through the setters, so the copy is clamped and validated like any other assignment.
        /// </summary>
        public CHEARTBEAT(CHEARTBEAT heartbeat) : this()
        {
            SetValues(heartbeat);
        }

        ~CHEARTBEAT() {}

        public virtual event PropertyChangedEventHandler PropertyChanged;
         /// <summary>
         /// Raises PropertyChanged with the given name unless there are no subscribers or
         /// _SendNotification has muted events.
         /// </summary>
         protected virtual void OnPropertyChanged(String name)
         {
             if (PropertyChanged != null && _SendNotification)
             {
                 PropertyChanged(this, new PropertyChangedEventArgs(name));
             }
         }

        public Decimal HEARTBEAT_BXN
        {
            get { return _HEARTBEAT.HEARTBEAT_BXN; } 
            set
            { 
                Decimal tempHEARTBEAT_BXN = value;
                // Clamps to HEARTBEAT_BXN_Max/Min (9999 and -999) before the step check. For
                // example, 12000 is stored as 9999 and -5000 as -999.
                if (tempHEARTBEAT_BXN > (Decimal)999900 / 100)
                    tempHEARTBEAT_BXN = (Decimal)999900 / 100;
                if (tempHEARTBEAT_BXN < (Decimal)(-99900)/100)
                    tempHEARTBEAT_BXN = (Decimal) (-99900) / 100;

                // IsValidHEARTBEAT_BXN rejects values off the 0.01 step. A rejected value is
                // dropped silently: the previous value stays and no event is raised.
                if (IsValidHEARTBEAT_BXN(tempHEARTBEAT_BXN))
                { 
                    _HEARTBEAT.HEARTBEAT_BXN = tempHEARTBEAT_BXN;                    
                    OnPropertyChanged("HEARTBEAT_BXN");
                }
            } 
        }
        
        public Decimal HEARTBEAT_MSGL
        {
            get { return _HEARTBEAT.HEARTBEAT_MSGL; } 
            set
            { 
                Decimal tempHEARTBEAT_MSGL = value;
                // Same clamp bounds (9999 and -999) and the same 0.01 step rule as HEARTBEAT_BXN.
                if (tempHEARTBEAT_MSGL > (Decimal) 999900 / 100)
                    tempHEARTBEAT_MSGL = (Decimal) 999900 / 100;
				if (tempHEARTBEAT_MSGL < (Decimal) (-99900)/100)
				    tempHEARTBEAT_MSGL = (Decimal) (-99900) / 100;

                if (IsValidHEARTBEAT_MSGL(tempHEARTBEAT_MSGL))
                { 
                    _HEARTBEAT.HEARTBEAT_MSGL = tempHEARTBEAT_MSGL;                    
                    OnPropertyChanged("HEARTBEAT_MSGL");
                }
            } 
        }
        
        public String HEARTBEAT_MSG
        {
            get { return _HEARTBEAT.HEARTBEAT_MSG; } 
            set
            { 
                String tempHEARTBEAT_MSG = value;

                // The only check is non-null and at most 8192 characters. A null or longer string
                // is ignored and the old message kept, with no truncation.
                if (IsValidHEARTBEAT_MSG(tempHEARTBEAT_MSG))
                { 
                    _HEARTBEAT.HEARTBEAT_MSG = tempHEARTBEAT_MSG;                    
                    OnPropertyChanged("HEARTBEAT_MSG");
                }
            } 
        }
        
        public UInt32 ID
        {
            get { return _HEARTBEAT.ID; } 
            set
            { 
                // Same literal as ID_Max and the upper bound in IsValidID, so all three must
                // change together.
                UInt32 maxValue = 4294967040;
                UInt32 minValue = 0;
                UInt32 tempID = value;
                if (tempID > maxValue)
                    tempID = maxValue;
                if (tempID < minValue)
                    tempID = minValue;
                // After the clamp above, IsValidID accepts every remaining value, so an ID
                // assignment always stores and notifies.
                if (IsValidID(tempID))
                { 
                    _HEARTBEAT.ID = tempID;                    
                    OnPropertyChanged("ID");
                }
            } 
        }
        

        //
        // Methods to get parameter properties
        //
                
        public static Decimal HEARTBEAT_BXN_Max
        {
            // These static properties describe each field for callers. The setters and IsValid*
            // methods repeat the same numbers as literals instead of reading them, so a change
            // here must be mirrored there.
            get { return (Decimal)999900 / 100; }
        }
        public static Decimal HEARTBEAT_BXN_Min
        {
            get { return (Decimal) (-99900) / 100; }
        }
        public static Decimal HEARTBEAT_BXN_Default
        {
            get { return 0; }
        }
        public static Decimal HEARTBEAT_BXN_Increment
        {
            // The 0.01 increment is the step IsValidHEARTBEAT_BXN enforces on stored values.
            get { return (Decimal) 1 / 100; }
        }
        public static Byte HEARTBEAT_BXN_Precision
        {
            get { return 1; }
        }
        public static Boolean HEARTBEAT_BXN_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 HEARTBEAT_BXN_ArrayCount
        {
            get { return 0; }
        }
        public static String HEARTBEAT_BXN_Description
        {
            get { return "Box Number"; }
        }
        public static UInt32 HEARTBEAT_BXN_ParameterNumber
        {
            // ParameterNumber 0, 1 and 2 match the parameter indexes written by GetEPAConfigString
            // and selected in GetEPAMacroString.
            get { return 0; }
        }
        public static UInt32 HEARTBEAT_BXN_MaxParameterSize
        {
            // MaxParameterSize is the width passed to C1Packet.ConvertNumberToString and
            // ConvertStringToNumber for the EPA command payload, and GetEPAPayloadLength sums it.
            get { return 4; }
        }  
        public static UInt32 HEARTBEAT_BXN_PropertyID
        {
            get { return 283; }
        }         
        

        public static Decimal HEARTBEAT_MSGL_Max
        {
            get { return (Decimal) 999900 / 100; }
        }
        public static Decimal HEARTBEAT_MSGL_Min
        {
            get { return (Decimal) (-99900) / 100; }
        }
        public static Decimal HEARTBEAT_MSGL_Default
        {
            get { return 0; }
        }
        public static Decimal HEARTBEAT_MSGL_Increment
        {
            get { return (Decimal) 1 / 100; }
        }
        public static Byte HEARTBEAT_MSGL_Precision
        {
            get { return 1; }
        }
        public static Boolean HEARTBEAT_MSGL_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 HEARTBEAT_MSGL_ArrayCount
        {
            get { return 0; }
        }
        public static String HEARTBEAT_MSGL_Description
        {
            get { return "Message Length"; }
        }
        public static UInt32 HEARTBEAT_MSGL_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 HEARTBEAT_MSGL_MaxParameterSize
        {
            get { return 4; }
        }  
        public static UInt32 HEARTBEAT_MSGL_PropertyID
        {
            get { return 284; }
        }         
        

        public static UInt32 HEARTBEAT_MSG_Max
        {
            // 8192 matches the character limit checked in IsValidHEARTBEAT_MSG.
            get { return 8192; }
        }
        public static UInt32 HEARTBEAT_MSG_Min
        {
            get { return 0; }
        }
        public static UInt32 HEARTBEAT_MSG_Default
        {
            get { return 0; }
        }
        public static UInt32 HEARTBEAT_MSG_Increment
        {
            get { return 1; }
        }
        public static Byte HEARTBEAT_MSG_Precision
        {
            get { return 1; }
        }
        public static Boolean HEARTBEAT_MSG_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 HEARTBEAT_MSG_ArrayCount
        {
            get { return 0; }
        }
        public static String HEARTBEAT_MSG_Description
        {
            get { return "Message"; }
        }
        public static UInt32 HEARTBEAT_MSG_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 HEARTBEAT_MSG_MaxParameterSize
        {
            // Zero, so the message adds nothing to the total in GetEPAPayloadLength even though
            // GetEPACommandPayload appends its text.
            get { return 0; }
        }  
        public static UInt32 HEARTBEAT_MSG_PropertyID
        {
            get { return 285; }
        }         
        

        public static UInt32 ID_Max
        {
            // Same literal as the ID setter's maxValue and the upper bound in IsValidID.
            get { return 4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static String ID_Description
        {
            get { return ""; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }  
        public static UInt32 ID_PropertyID
        {
            get { return 322; }
        }         
        
		
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each is validated and raises PropertyChanged.
            // (Decimal)0 / 100 is a decimal zero.
            HEARTBEAT_BXN = (Decimal) 0 / 100;
            HEARTBEAT_MSGL = (Decimal) 0 / 100;
            HEARTBEAT_MSG = "";
            ID = 0;
        }

        public void SetValues(CHEARTBEAT heartbeat)
        {
            // Copies the four values through this object's setters, so the source must not be null
            // and its values are re-clamped and re-validated here.
            HEARTBEAT_BXN = heartbeat.HEARTBEAT_BXN;
            HEARTBEAT_MSGL = heartbeat.HEARTBEAT_MSGL;
            HEARTBEAT_MSG = heartbeat.HEARTBEAT_MSG;
            ID = heartbeat.ID;
        }

        public override bool Equals(object other)
        {
            // Value equality over the four stored fields. The message uses string ==, which
            // compares contents ordinally.
            return other is CHEARTBEAT && 
                _HEARTBEAT.HEARTBEAT_BXN == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_BXN && 
				_HEARTBEAT.HEARTBEAT_MSGL == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_MSGL && 
				_HEARTBEAT.HEARTBEAT_MSG == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_MSG && 
				_HEARTBEAT.ID == ((CHEARTBEAT)other)._HEARTBEAT.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its check, evaluated left to right.
            return (
                IsValidHEARTBEAT_BXN(_HEARTBEAT.HEARTBEAT_BXN) ||
                IsValidHEARTBEAT_MSGL(_HEARTBEAT.HEARTBEAT_MSGL) ||
                IsValidHEARTBEAT_MSG(_HEARTBEAT.HEARTBEAT_MSG) ||
                IsValidID(_HEARTBEAT.ID)                
            );
        }
        
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;

            // InitPayload sets payload type 90, the value SetPayloadData requires.
            C1Packet.InitPayload(out payload, 90, 3);

            try
            {
                // The message is wrapped first so its serialized length is known before the buffer
                // is sized.
                C1Packet.SPayload tempsPayload_HEARTBEAT_MSG = C1Packet.CreateStringPayload(_HEARTBEAT.HEARTBEAT_MSG);
                UInt32 byteArrayPosition, payloadLength;
                byteArrayPosition = 0;
                // BXN and MSGL are each written as a 4-byte Single inside a sizeof(Decimal)
                // (16-byte) slot. With a message payload length of L, the ID lands at offset 32 +
                // L and the buffer is 36 + L bytes.
                payloadLength = sizeof(Decimal) + sizeof(Decimal) + tempsPayload_HEARTBEAT_MSG.Header.PayloadLength + sizeof(UInt32);
                payload.Payload = new Byte[payloadLength];
//        public Decimal HEARTBEAT_BXN
                BitConverter.GetBytes((Single)_HEARTBEAT.HEARTBEAT_BXN).CopyTo(payload.Payload, byteArrayPosition); byteArrayPosition += sizeof(Decimal);
//        public Decimal HEARTBEAT_MSGL
                BitConverter.GetBytes((Single)_HEARTBEAT.HEARTBEAT_MSGL).CopyTo(payload.Payload, byteArrayPosition); byteArrayPosition += sizeof(Decimal);
//        public String HEARTBEAT_MSG
                C1Packet.PayloadToByteArray(tempsPayload_HEARTBEAT_MSG).CopyTo(payload.Payload, byteArrayPosition); byteArrayPosition += tempsPayload_HEARTBEAT_MSG.Header.PayloadLength;
//        public UInt32 ID
                BitConverter.GetBytes((UInt32)_HEARTBEAT.ID).CopyTo(payload.Payload, byteArrayPosition); byteArrayPosition += sizeof(UInt32);
                // Recomputes the header length from the filled buffer. Any exception above is
                // caught and only reported by returning false.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            } 
                      
            return retVal;
        }

        /// <summary>
        /// Reads a type-90 payload back at the same offsets GetPayloadData writes, so the two must
        /// change together. Values go through the setters, so numbers outside the range or off the
        /// step are clamped or ignored. isCopy keeps this object's own ID. sendNotifications =
        /// false mutes per-field events and raises one "HEARTBEAT" event at the end instead.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean retVal = true;
            
            // Any other payload type returns false without touching the fields.
            if (payload.Header.PayloadType == 90)
            {
                try
                {
                    if (!sendNotifications)
                    { 
                        _SendNotification = false;
                    }   
                    UInt32 byteArrayPosition = 0;
//        public Decimal HEARTBEAT_BXN
                    HEARTBEAT_BXN = (Decimal) BitConverter.ToSingle(payload.Payload, (int)byteArrayPosition); byteArrayPosition += sizeof(Decimal);
//        public Decimal HEARTBEAT_MSGL
                    HEARTBEAT_MSGL = (Decimal) BitConverter.ToSingle(payload.Payload, (int)byteArrayPosition); byteArrayPosition += sizeof(Decimal);
//        public String HEARTBEAT_MSG
                    C1Packet.SPayload tempsPayload_HEARTBEAT_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPosition);
                    // Decodes the nested payload's bytes as UTF-8. ByteArrayToPayload has already
                    // moved byteArrayPosition past them, so the ID is read from the next offset.
                    HEARTBEAT_MSG = System.Text.Encoding.UTF8.GetString(tempsPayload_HEARTBEAT_MSG.Payload);
//        public UInt32 ID
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayPosition); 
                    }
                    // The position advances even when the ID is skipped, keeping the offsets in
                    // step with the writer.
                    byteArrayPosition += sizeof(UInt32);
                    if (!sendNotifications)
                    { 
                        _SendNotification = true;
                        OnPropertyChanged("HEARTBEAT");
                    }
                    
                }
                catch
                {
                    // On any exception, notifications are turned back on but the summary event is
                    // not raised. Fields set before the failure keep their new values.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        
        //
        // GetEPAConfigString - Return device configuration string for the property
        // 
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The line prefix is "0,<ID>,". For example, ID 7 gives "0,7,", so the first line
            // reads "0,7,0,0," followed by the box number.
            String configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        { 
            // Appends three CRLF-terminated lines, one per parameter number 0 to 2, rather than
            // replacing configString. The two numeric lines use the invariant culture, so their
            // decimal separator is a dot.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, HEARTBEAT_BXN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, HEARTBEAT_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, HEARTBEAT_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        { 
            // Unlike the config string methods, this overwrites configString with just "0,<ID>".
            configString = String.Format("{0},{1}", (UInt16)0, ID);
        }

        //
        // GetEPAMacroString - Return device configuration macro string for the property
        // 
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        { 
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 0 with parameter 0, 1 or 2 sets macrostring, as "<prefix>,<value>".
            // Any other combination leaves the caller's string unchanged.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber) 
                { 
                    case 0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, HEARTBEAT_BXN);
                        break;
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, HEARTBEAT_MSGL);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, HEARTBEAT_MSG);
                        break;
                }
            }

        }

        //
        // GetEPAPayloadLength - Return payload length to allocate for this property
        // 
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 p1 = HEARTBEAT_BXN_MaxParameterSize;
            UInt32 p2 = HEARTBEAT_MSGL_MaxParameterSize;
            UInt32 p3 = HEARTBEAT_MSG_MaxParameterSize;
            UInt32 p4 = ID_MaxParameterSize;
            // Sums the four MaxParameterSize values: 4 + 4 + 0 + 0 gives "8".
            payloadLength = String.Format("{0}", p1 + p2 + p3 + p4);
        }

        //
        // GetEPACommandPayload - Return Payload
        // 
        public virtual void GetEPACommandPayload(ref String payload)
        {   
            // Appends to the caller's string. Each number is passed with its width (4) and the
            // length of its ToString text, then the message follows as raw text. The ID is not
            // included.
            payload += C1Packet.ConvertNumberToString(HEARTBEAT_BXN, HEARTBEAT_BXN_MaxParameterSize, HEARTBEAT_BXN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HEARTBEAT_MSGL, HEARTBEAT_MSGL_MaxParameterSize, HEARTBEAT_MSGL.ToString().Length);
            payload += HEARTBEAT_MSG;
        }
        
        //
        // SetEPACommandPayload - Set Payload
        // 
        public virtual void SetEPACommandPayload(String payload)
        {       
            // endIndex is shared, so each ConvertStringToNumber call continues where the previous
            // one stopped. Whatever follows the two numbers is the message, with NUL padding
            // trimmed from both ends.
            Int32 endIndex = 0;
            HEARTBEAT_BXN = C1Packet.ConvertStringToNumber(payload, ref endIndex, HEARTBEAT_BXN_MaxParameterSize);
            HEARTBEAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref endIndex, HEARTBEAT_MSGL_MaxParameterSize);
            HEARTBEAT_MSG = payload.Substring(endIndex).Trim(new char[] {'\0'});
        }
        
        protected bool IsValidHEARTBEAT_BXN(Decimal heartbeat_bxn)
        {
            Boolean retVal = true;

			// Scales to thousandths and rounds with Convert.ToInt64, then checks the range -999000
			// to 9999000, i.e. -999 to 9999.
			if (
                (System.Convert.ToInt64((Decimal) heartbeat_bxn * 1000) < System.Convert.ToInt64((Decimal) (-99900000)/100 ) ) || 
                (System.Convert.ToInt64((Decimal) heartbeat_bxn * 1000) > System.Convert.ToInt64((Decimal) 999900000/100 ) ) ) 
            {
				retVal = false;
            }
            else if (System.Convert.ToInt64((Decimal) heartbeat_bxn * 1000) % System.Convert.ToInt64((Decimal) 1000 / 100 ) != 0 && heartbeat_bxn != new Decimal(999900)/100)
            {
                // Step check: the scaled value must be a multiple of 10, i.e. of 0.01. Traced:
                // 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails. 12.3404 gives
                // 12340.4, which rounds to 12340, so it passes and is stored unrounded.
                retVal = false;
            } 
            
            return retVal;                       

        }
        protected bool IsValidHEARTBEAT_MSGL(Decimal heartbeat_msgl)
        {
            Boolean retVal = true;

			// Same scaling, range and 0.01 step rules as IsValidHEARTBEAT_BXN.
			if (
                (System.Convert.ToInt64((Decimal) heartbeat_msgl * 1000) < System.Convert.ToInt64((Decimal) (-99900000)/100 ) ) || 
                (System.Convert.ToInt64((Decimal) heartbeat_msgl * 1000) > System.Convert.ToInt64((Decimal) 999900000/100 ) ) ) 
            {
				retVal = false;
            }
            else if (System.Convert.ToInt64((Decimal) heartbeat_msgl * 1000) % System.Convert.ToInt64((Decimal) 1000 / 100 ) != 0 && heartbeat_msgl != new Decimal(999900)/100)
            {
                retVal = false;
            } 
            
            return retVal;                       

        }
        protected bool IsValidHEARTBEAT_MSG(String heartbeat_msg)
        {
            Boolean retVal = true;

            // Rejects null and anything longer than 8192 characters. An empty string passes.
            if (heartbeat_msg == null || heartbeat_msg.Length < 0 || heartbeat_msg.Length > 8192)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidID(UInt32 id)
        {
            Boolean retVal = true;

			// Any value up to 4294967040 passes, since the step is 1. Only larger values fail, and
			// the setter clamps those before calling this.
			if (
                (System.Convert.ToInt64((UInt32) id) < System.Convert.ToInt64((UInt32) 0) ) || 
                (System.Convert.ToInt64((UInt32) id) > System.Convert.ToInt64((UInt32) 4294967040) ) ) 
            {
				retVal = false;
            }
            else if (System.Convert.ToInt64((UInt32) id) % System.Convert.ToInt64((UInt32) 1 / 1 ) != 0 && id != 4294967040)
            {
                retVal = false;
            } 
            
            return retVal;                       

        }
    }
}
