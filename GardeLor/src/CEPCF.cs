/*
 * Holds one message command record (a decimal message length, a message string of up to 8192
 * characters and a 32-bit identifier) and converts it to and from two forms: a binary payload of
 * type 58 built through C1Packet, and comma-separated EPA text. Each property setter clamps
 * numeric input into range and validates it, and raises PropertyChanged only when the value is
 * accepted. The _SendNotification flag lets SetPayloadData silence these per-field events during a
 * bulk load and replace them with one "EPCF" event. The static attribute properties supply the
 * ranges, increments and sizes that the validators and the EPA formatting read.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace GardeLor
{
    /// <summary>
    /// Cryos 1 EPPT Control Module Message command structure
    /// </summary>
    public class CEPCF : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SEPCF
        {
            public decimal EPCF_MSGL; // Message Length, Valid Range:  -999.00 to 9999.00, default value of 0.00
            public string  EPCF_MSG;  // Message, Maximum String Length:  8192, 
            public uint    ID;        // Command Identifier, Valid Range:  0 (0x0) to 4294967040 (0xFFFFFF00), default is implementation specific
        }

        /// <summary>
        /// Mutable struct held as a field, so statements like _EPCF.ID = val change the stored
        /// value directly; reading it through a property would change only a copy.
        /// </summary>
        private SEPCF _EPCF;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent load
        /// and sets it back on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;
        
        #region Construction and Destruction
        /// <summary>
        /// Allocate and initialize the structure memory.
        /// </summary>
        public CEPCF()
        {
            // SetDefaultValues is virtual, so an override might not assign the message; setting it
            // here keeps the field non-null even then, since a struct's string field starts as
            // null.
            _EPCF.EPCF_MSG = string.Empty;
            // Runs through the property setters, so defaults pass the same clamping and validation
            // as any other assignment.
            SetDefaultValues();
        }
        /// <summary>
        /// Allocate and initialize the structure memory, and then copy the other structure.
        /// </summary>
        /// <param name="epcf"></param>
        public CEPCF(CEPCF epcf)
            : this() // for ensuring the objects are initialized before the copy
        {
            // Copies through the setters, so the source values are clamped and validated again; a
            // null argument throws NullReferenceException when its first property is read.
            SetValues(epcf);
        }

        /// <summary>
        /// Free the allocate structure memory 
        /// </summary>
        ~CEPCF()
        {
        }
        #endregion

        #region Data Members

        public decimal EPCF_MSGL // Float:  
        {
            get { return _EPCF.EPCF_MSGL; }
            set
            {
                // Out-of-range input is clamped rather than rejected: 12000 becomes 9999.00 and
                // -5000 becomes -999.00.
                decimal val = value;
                if (val > EPCF_MSGL_Max)
                    val = EPCF_MSGL_Max;
                if (val < EPCF_MSGL_Min)
                    val = EPCF_MSGL_Min;
                // After clamping, the range test always passes, so only the increment rule can
                // fail here; a rejected value leaves the old one in place and raises no event.
                if (IsValidEPCF_MSGL(val))
                {
                    _EPCF.EPCF_MSGL = val;                                               
                    OnPropertyChanged("EPCF_MSGL");
                }
            }
        }

        public string EPCF_MSG // String:  
        {
            get { return _EPCF.EPCF_MSG; }
            set
            {
                string val = value;
                // Text is not clamped: a null string or one longer than 8192 characters is ignored
                // and the previous message stays.
                if (IsValidEPCF_MSG(val))
                {
                    _EPCF.EPCF_MSG = val;                                               
                    OnPropertyChanged("EPCF_MSG");
                }
            }
        }

        public uint ID // UInt32: Command Identifier  
        {
            get { return _EPCF.ID; }
            set
            {
                uint val = value;
                // 0xFFFFFFFF is stored as 0xFFFFFF00; the lower clamp never changes a uint because
                // ID_Min is 0.
                if (val > ID_Max)
                    val = ID_Max;
                if (val < ID_Min)
                    val = ID_Min;
                // With ID_Increment 1 every clamped value passes, so any assignment is stored and
                // reported.
                if (IsValidID(val))
                {
                    _EPCF.ID = val;                                               
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        //
        // Property Attributes - EPCF_MSGL
        //
        public static decimal EPCF_MSGL_Max
        {
            // Upper clamp and validation bound for EPCF_MSGL; the validator compares against it
            // after scaling by CommonDefines.ConvertToLongScaleFactor.
            get { return 9999.00M; }
        }

        public static decimal EPCF_MSGL_Min
        {
            get { return -999.00M; }
        }

        public static decimal EPCF_MSGL_Default
        {
            get { return 0.00M; }
        }

        public static decimal EPCF_MSGL_Increment
        {
            // Step that IsValidEPCF_MSGL requires a value to be a multiple of, except at the
            // maximum.
            get { return 0.01M; }
        }

        public static byte EPCF_MSGL_Precision
        {
            get { return 1; }
        }

        public static bool EPCF_MSGL_ReadOnly
        {
            get { return false; }
        }

        public static uint EPCF_MSGL_ArrayCount
        {
            get { return 0; }
        }

        public static string EPCF_MSGL_Description
        {
            get { return "Message Length"; }
        }

        public static uint EPCF_MSGL_ParameterNumber
        {
            get { return 0; }
        }

        public static uint EPCF_MSGL_MaxParameterSize
        {
            // Summed by GetEPAPayloadLength and passed to C1Packet.ConvertNumberToString and
            // ConvertStringToNumber as the field's text width in EPA payloads.
            get { return 4; }
        }

        public static uint EPCF_MSGL_PropertyID
        {
            get { return 158; }
        }

        //
        // Property Attributes - EPCF_MSG
        //
        public static uint EPCF_MSG_Max
        {
            // Upper bound on string Length, counted in UTF-16 code units, checked by
            // IsValidEPCF_MSG; the setter ignores longer text rather than truncating it.
            get { return 8192; }
        }

        public static uint EPCF_MSG_Min
        {
            get { return 0; }
        }

        public static uint EPCF_MSG_Default
        {
            get { return 0; }
        }

        public static uint EPCF_MSG_Increment
        {
            get { return 1; }
        }

        public static byte EPCF_MSG_Precision
        {
            get { return 1; }
        }

        public static bool EPCF_MSG_ReadOnly
        {
            get { return false; }
        }

        public static uint EPCF_MSG_ArrayCount
        {
            get { return 0; }
        }

        public static string EPCF_MSG_Description
        {
            get { return "Message"; }
        }

        public static uint EPCF_MSG_ParameterNumber
        {
            // Parameter numbers 0 and 1 match the values GetEPAConfigString writes and
            // GetEPAMacroString switches on for EPCF_MSGL and EPCF_MSG.
            get { return 1; }
        }

        public static uint EPCF_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint EPCF_MSG_PropertyID
        {
            get { return 159; }
        }

        //
        // Property Attributes - ID
        //
        public static uint ID_Max
        {
            // Highest accepted ID; the ID setter clamps larger values down to it.
            get { return 0xFFFFFF00; }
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
            get { return 322; }
        }



        #region Utilities
        /// <summary>
        /// Set Commands default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and so raises PropertyChanged to any
            // subscriber already attached.
            this.EPCF_MSGL = EPCF_MSGL_Default;
            this.EPCF_MSG = ""; // default string value
            this.ID = 0u;
        }
        /// <summary>
        /// Copy Commands values from another structure.
        /// </summary>
        /// <param name="epcf"></param>
        public void SetValues(CEPCF epcf)
        {
            // Copies field by field through the setters, so this instance validates the source's
            // values again and fires one notification per accepted field.
            this.EPCF_MSGL = epcf.EPCF_MSGL;
            this.EPCF_MSG = epcf.EPCF_MSG;
            this.ID = epcf.ID;
        }
        /// <summary>
        /// Implement the member equals function
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals( object other )
        {
            // Compares the stored fields directly, bypassing the getters; strings compare by value
            // with ==, and any object that is not a CEPCF, including null, gives false.
            return ( other is CEPCF &&
                this._EPCF.EPCF_MSGL == ((CEPCF)other)._EPCF.EPCF_MSGL &&
                this._EPCF.EPCF_MSG == ((CEPCF)other)._EPCF.EPCF_MSG &&
                this._EPCF.ID == ((CEPCF)other)._EPCF.ID
              );
        }
        /// <summary>
        /// Implement a default hash function 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines with 17 and 31; unchecked lets the multiplications wrap instead of
                // throwing OverflowException in a checked build, and a null message contributes 0
                // so hashing cannot throw.
                int hash = 17;
                hash = hash * 31 + this._EPCF.EPCF_MSGL.GetHashCode();
                hash = hash * 31 + (this._EPCF.EPCF_MSG == null ? 0 : this._EPCF.EPCF_MSG.GetHashCode());
                hash = hash * 31 + this._EPCF.ID.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Commands validity check 
        /// </summary>
        public virtual bool IsValid()
        {
            // True when at least one of the three stored fields passes its check, since the tests
            // are joined with ||.
            return (IsValidEPCF_MSGL(this._EPCF.EPCF_MSGL) ||
                IsValidEPCF_MSG(this._EPCF.EPCF_MSG) ||
                IsValidID(this._EPCF.ID)
            );
        }
        /// <summary>
        /// Return an equivalent SPayload structure equalvelent to the CEPCF class.
        /// </summary>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;
            // Type 58 is the same value SetPayloadData requires when reading back.
            C1Packet.InitPayload(out payload, 58, 3);
            try
            {
                C1Packet.SPayload epcf_msgPayload = C1Packet.CreateStringPayload(this._EPCF.EPCF_MSG, 0);

                UInt32 byteArrayIndex = 0;
                // 16 bytes reserved for the length, then the nested message payload, then 4 bytes
                // of ID; a nested payload length of 10 gives 30 bytes.
                UInt32 byteArrayLength = 16 + epcf_msgPayload.Header.PayloadLength + 4;
                payload.Payload = new byte[byteArrayLength];

                // The decimal is narrowed to a 4-byte float, which can round it, and only the
                // first 4 of the 16 reserved bytes are written; the other 12 stay zero from the
                // new array.
                BitConverter.GetBytes((Single)this._EPCF.EPCF_MSGL).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += 16;
                C1Packet.PayloadToByteArray(epcf_msgPayload).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += epcf_msgPayload.Header.PayloadLength;
                BitConverter.GetBytes(this._EPCF.ID).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the C1Packet helpers or the copies is swallowed; the caller
                // sees only false, and payload may be partly filled.
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// Initialize the CEPCF class using an SPayload structure.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;
            // Any other payload type is rejected without touching the fields.
            if (payload.Header.PayloadType == 58)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 byteArrayIndex = 0;
                    // Reads the float from the first 4 bytes and skips the whole 16-byte slot; the
                    // value still goes through the setter, so it is clamped or dropped like any
                    // assignment.
                    EPCF_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteArrayIndex); 
                    byteArrayIndex += 16;
                    // Advances byteArrayIndex past the nested message payload, so the ID read
                    // below starts right after it.
                    C1Packet.SPayload epcf_msgPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
                    // Bytes are decoded as UTF-8; text over 8192 characters is rejected by the
                    // setter and the old message kept.
                    EPCF_MSG = System.Text.Encoding.UTF8.GetString(epcf_msgPayload.Payload);
                    // A copy keeps this instance's own ID and takes only the length and the
                    // message.
                    if (!isCopy)
                    {
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)byteArrayIndex); 
                    }
                    byteArrayIndex += 4;


                    // Notifications come back on, and a single "EPCF" event replaces the per-field
                    // events suppressed above.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("EPCF");
                    }
                }
                catch
                {
                    // Notifications are re-enabled on failure too, but no "EPCF" event is raised,
                    // and fields set before the exception keep their new values.
                    _SendNotification = true;
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Return the EPA config string.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is the Get_EPCF command type number followed by the ID, e.g. "<type>,7," for
            // ID 7; the ID itself gets no parameter line.
            string configBeginning = String.Format("{0},{1},", (ushort)CommandTypes.Get_EPCF, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Return the EPA config string.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter: prefix, sub-block 0, parameter
            // number, value. With prefix "P," a length of 2.5 gives "P,0,0,2.5". Invariant culture
            // keeps the decimal separator a dot on any locale.
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 0, this.EPCF_MSGL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 1, this.EPCF_MSG);
        }
        /// <summary>
        /// Return the EPA config group string in format: blockId,methodId.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString rather than appending to it.
            configString = String.Format("{0},{1}", (ushort)CommandTypes.Get_EPCF, this.ID);
        }
        /// <summary>
        /// Return an EPA macrostring.
        /// </summary>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string basicMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 0 with parameter 0 or 1 sets macrostring; any other combination
            // leaves the caller's string unchanged.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        // The result is the prefix and the value only, e.g. "M,2.5" for prefix "M"
                        // and a length of 2.5.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EPCF_MSGL);
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, EPCF_MSG);
                        break;
                }
            } 
        }
        /// <summary>
        /// Return the EPA payload length.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the per-field sizes 4 + 0 + 0, so the text is always "4".
            UInt32 epcfLength = CEPCF.EPCF_MSGL_MaxParameterSize + 
                                CEPCF.EPCF_MSG_MaxParameterSize +
                                CEPCF.ID_MaxParameterSize;

            payloadLength = String.Format("{0}", epcfLength);
        }
         /// <summary>
        /// Return the EPA command payload
       /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Number text produced by C1Packet from the field's max size and the current text
            // length of the value, followed directly by the raw message with no separator.
            payload = payload + C1Packet.ConvertNumberToString(this.EPCF_MSGL, CEPCF.EPCF_MSGL_MaxParameterSize, this.EPCF_MSGL.ToString().Length);
            payload = payload + this.EPCF_MSG;
        }
        /// <summary>
        /// Initialize the CEPCF class using an EPA formatted command payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reverses GetEPACommandPayload: the number is parsed first and advances
            // byteArrayIndex, and everything after it is the message.
            int byteArrayIndex = 0;
            this.EPCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref byteArrayIndex, CEPCF.EPCF_MSGL_MaxParameterSize);
            // Only leading and trailing NUL characters are stripped from the message; other
            // whitespace is kept.
            this.EPCF_MSG = payload.Substring(byteArrayIndex).Trim(new char[] { '\0' });
        }
        /// <summary>
        /// Verify the EPCF_MSGL property value
        /// </summary>
        /// <param name="epcf_msgl"></param>
        /// <returns></returns>
        protected bool IsValidEPCF_MSGL(decimal epcf_msgl)
        {
            bool ok = true;
            // Compares whole scaled units as Int64; Convert.ToInt64 rounds a decimal to the
            // nearest integer, with ties going to even.
            if (( Convert.ToInt64(epcf_msgl * CommonDefines.ConvertToLongScaleFactor) < Convert.ToInt64(EPCF_MSGL_Min * CommonDefines.ConvertToLongScaleFactor)) ||
                ( Convert.ToInt64(epcf_msgl * CommonDefines.ConvertToLongScaleFactor) > Convert.ToInt64(EPCF_MSGL_Max * CommonDefines.ConvertToLongScaleFactor)))
            {
                ok = false;
            }
            else if (((Convert.ToInt64(epcf_msgl * CommonDefines.ConvertToLongScaleFactor) % Convert.ToInt64(CEPCF.EPCF_MSGL_Increment * CommonDefines.ConvertToLongScaleFactor)) != 0) &&
                     (epcf_msgl != CEPCF.EPCF_MSGL_Max))
            {
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// Verify the EPCF_MSG property value
        /// </summary>
        /// <param name="epcf_msg"></param>
        /// <returns></returns>
        protected bool IsValidEPCF_MSG(string epcf_msg)
        {
            bool ok = true;
            // Null fails; because the minimum is 0, an empty string passes.
            if (( epcf_msg == null) ||
                ( epcf_msg.Length < CEPCF.EPCF_MSG_Min) ||
                ( epcf_msg.Length > CEPCF.EPCF_MSG_Max))
            {
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// Verify the ID property value
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool ok = true;
            if (( id < CEPCF.ID_Min) ||
                ( id > CEPCF.ID_Max))
            {
                ok = false;
            }
            else if (((id % CEPCF.ID_Increment) != 0) &&
                     (id != CEPCF.ID_Max))
            {
                ok = false;
            }
            return ok;
        }
        #endregion


        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised for every accepted setter assignment and for SetPayloadData's single summary
        /// event.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached or while _SendNotification is false.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
