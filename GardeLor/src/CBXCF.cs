/*
 * Holds one record of three values (a decimal message length, a message string and a numeric ID)
 * in a private struct. Setters clamp and validate each value before storing it and raising
 * PropertyChanged. The values convert through C1Packet to a binary payload of type 85 and back,
 * and also to comma-separated text lines and a fixed-width command string. A private flag shared
 * by OnPropertyChanged and SetPayloadData lets a bulk update suppress per-property events and
 * raise one at the end. Static properties publish each value's limits and metadata, which the
 * validators and text encoders read.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GardeLor
{
    public class CBXCF : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the three values; the equality, hashing and payload code read these
        /// fields directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SBXCF
        {
            public Decimal BXCF_MSGL;
            public String  BXCF_MSG;
            public UInt32  ID;
        }

        private SBXCF _BXCF;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent
        /// update and sets it again afterwards.
        /// </summary>
        private bool  _SendNotification = true;

        #region Constructors, Destructors
        public CBXCF()
        {
            // Gives the message a non-null value even if a derived class overrides
            // SetDefaultValues without assigning it, since a default struct holds null.
            _BXCF.BXCF_MSG = String.Empty;
            SetDefaultValues();
        }

        public CBXCF(CBXCF bxcf)
            : this()
        {
            // Defaults run first, then the values are copied through the property setters, so they
            // pass the same clamping and validation.
            SetValues(bxcf);
        }

        ~CBXCF()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// BXCF_MSGL - Message Length
        /// Number Type: Real
        /// Default Value: 0.00
        /// Range of Values: From -999.00 to 9999.00
        /// Increment for change: 0.01
        /// </summary>
        public decimal BXCF_MSGL
        {
            get { return _BXCF.BXCF_MSGL; }
            // Out-of-range values are clamped to -999.00 or 9999.00. A value still off the 0.01
            // step is dropped silently, keeping the old value and raising no event. Example: 12000
            // is stored as 9999.00, while 1.005 is ignored.
            set
            {
                Decimal val = value;
                if (val > (CBXCF.BXCF_MSGL_Max))
                {
                    val = (CBXCF.BXCF_MSGL_Max);
                }
                if (val < (CBXCF.BXCF_MSGL_Min))
                {
                    val = (CBXCF.BXCF_MSGL_Min);
                }

                if (IsValidBXCF_MSGL(val))
                {
                    _BXCF.BXCF_MSGL = val;
                    OnPropertyChanged("BXCF_MSGL");
                }
            }
        }

        /// <summary>
        /// BXCF_MSG - Message
        /// Number Type: String
        /// Maximum string length: 8192
        /// </summary>
        public string BXCF_MSG
        {
            get { return _BXCF.BXCF_MSG; }
            // No clamping here: null or a string over 8192 characters is ignored and the old
            // message kept.
            set
            {
                String val = value;
                if (IsValidBXCF_MSG(val))
                {
                    _BXCF.BXCF_MSG = val;
                    OnPropertyChanged("BXCF_MSG");
                }
            }
        }

        /// <summary>
        /// BXCF_ID - ID
        /// Number Type: UINT_32
        /// </summary>
        public uint ID
        {
            get { return _BXCF.ID; }
            // Clamped to 0..4294967040 (ID_Max), and any value in that range is accepted; e.g.
            // 4294967295 is stored as 4294967040.
            set
            {
                UInt32 val = value;
                if (val > (CBXCF.ID_Max))
                {
                    val = (CBXCF.ID_Max);
                }
                if (val < (CBXCF.ID_Min))
                {
                    val = (CBXCF.ID_Min);
                }

                if (IsValidID(val))
                {
                    _BXCF.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// BXCF_MSGL Properties
        /// </summary>
        public static decimal BXCF_MSGL_Max { get { return (Decimal)(9999.00m); } }
        public static decimal BXCF_MSGL_Min { get { return (Decimal)(-999.00m); } }
        public static decimal BXCF_MSGL_Default { get { return (Decimal)(0.00m); } }
        /// <summary>
        /// Built from a double literal; IsValidBXCF_MSGL multiplies it by 1000 to get a step of 10
        /// thousandths.
        /// </summary>
        public static decimal BXCF_MSGL_Increment { get { return (Decimal)(0.01); } }
        public static byte    BXCF_MSGL_Precision{ get { return (byte)1; } }
        public static bool    BXCF_MSGL_ReadOnly { get { return ((bool)false); } }
        public static UInt32  BXCF_MSGL_ArrayCount { get { return (UInt32)(0); } }
        public static string  BXCF_MSGL_Description { get { return "Message Length"; } }
        public static UInt32  BXCF_MSGL_ParameterNumber { get { return (UInt32)(0); } }
        /// <summary>
        /// Width of this value in the text command payload; GetEPAPayloadLength adds the three
        /// MaxParameterSize values, and the other two are 0.
        /// </summary>
        public static UInt32  BXCF_MSGL_MaxParameterSize { get { return (UInt32)(4); } }
        public static UInt32  BXCF_MSGL_PropertyID { get { return (UInt32)(267); } }

        /// <summary>
        /// BXCF_MSG Properties
        /// </summary>
        public static UInt32 BXCF_MSG_Max { get { return (UInt32)(8192); } }
        public static UInt32 BXCF_MSG_Min { get { return (UInt32)(0); } }
        public static UInt32 BXCF_MSG_Default { get { return (UInt32)(0); } }
        public static UInt32 BXCF_MSG_Increment { get { return (UInt32)(1); } }
        public static byte   BXCF_MSG_Precision { get { return (byte)1; } }
        public static bool   BXCF_MSG_ReadOnly { get { return ((bool)false); } }
        public static UInt32 BXCF_MSG_ArrayCount { get { return (UInt32)(0); } }
        public static string BXCF_MSG_Description { get { return "Message"; } }
        public static UInt32 BXCF_MSG_ParameterNumber { get { return (UInt32)(1); } }
        public static UInt32 BXCF_MSG_MaxParameterSize { get { return (UInt32)(0); } }
        public static UInt32 BXCF_MSG_PropertyID { get { return (UInt32)(268); } }

        /// <summary>
        /// ID Properties
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32)(UInt32.MaxValue - 255); } }
        public static UInt32 ID_Min { get { return (UInt32)UInt32.MinValue; } }
        public static UInt32 ID_Default { get { return (UInt32)((UInt32)UInt32.MinValue); } }
        public static UInt32 ID_Increment { get { return (UInt32)1; } }
        public static byte   ID_Precision { get { return (byte)1; } }
        public static bool   ID_ReadOnly { get { return ((bool)false); } }
        public static UInt32 ID_ArrayCount { get { return (UInt32)0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return (UInt32)0; } }
        public static UInt32 ID_MaxParameterSize { get { return (UInt32)0; } }
        public static UInt32 ID_PropertyID { get { return (UInt32)322; } }

        #endregion

        #region Public Methods


        /// <summary>
        /// Assigns through the setters, so any subscribers already attached receive one change
        /// event per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            BXCF_MSGL = (Decimal)(0.00m);
            BXCF_MSG = (String)"";
            ID = (UInt32)(0);
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so the values are revalidated and
        /// notifications fire.
        /// </summary>
        public void SetValues(CBXCF bxcf)
        {
            BXCF_MSGL = bxcf.BXCF_MSGL;
            BXCF_MSG = bxcf.BXCF_MSG;
            ID = bxcf.ID;
        }

        /// <summary>
        /// Compares the stored fields; the message uses string equality, which is ordinal and
        /// case-sensitive.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CBXCF) && _BXCF.BXCF_MSGL == ((CBXCF)other)._BXCF.BXCF_MSGL
                                    && _BXCF.BXCF_MSG == ((CBXCF)other)._BXCF.BXCF_MSG
                                    && _BXCF.ID == ((CBXCF)other)._BXCF.ID;
        }

        /// <summary>
        /// XOR of the three field hashes, consistent with Equals and tolerant of a null message.
        /// </summary>
        public override int GetHashCode()
        {
            return _BXCF.BXCF_MSGL.GetHashCode()
                ^ (_BXCF.BXCF_MSG == null ? 0 : _BXCF.BXCF_MSG.GetHashCode())
                ^ _BXCF.ID.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one of the three validators accepts its current value.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidBXCF_MSGL(_BXCF.BXCF_MSGL)
                || IsValidBXCF_MSG(_BXCF.BXCF_MSG)
                || IsValidID(_BXCF.ID));
        }

        /// <summary>
        /// Builds the type-85, version-3 payload from three parts. First comes a 16-byte slot for
        /// BXCF_MSGL, of which only the first 4 bytes hold a float and the rest stay zero. Then a
        /// nested string payload (type 0, 8-byte header plus UTF-8 bytes), then the 4-byte ID.
        /// Example: message "Hi" gives a nested length of 10, data of 16 + 10 + 4 = 30 bytes and
        /// PayloadLength 38. On any exception it returns false, with payload still initialized.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRetVal = true;
            //Always need one or more payloads, initialize one
            C1Packet.InitPayload(out payload, (ushort)85, (ushort)3);

            try
            {
                //BXCF_MSG payload
                C1Packet.SPayload payloadBXCF_MSG = C1Packet.CreateStringPayload(_BXCF.BXCF_MSG, (ushort)0);

                uint index = (uint)0;
                uint payloadLength = (uint)16 + payloadBXCF_MSG.Header.PayloadLength + (uint)sizeof(uint);
                payload.Payload = new byte[payloadLength];

                //BXCF_MSGL
                BitConverter.GetBytes((Single)_BXCF.BXCF_MSGL).CopyTo((Array)payload.Payload, index);
                index += (uint)16;

                //Single level payload
                C1Packet.PayloadToByteArray(payloadBXCF_MSG).CopyTo((Array)payload.Payload, index);
                index += (uint)payloadBXCF_MSG.Header.PayloadLength;

                //Fixed length
                BitConverter.GetBytes(_BXCF.ID).CopyTo((Array)payload.Payload, index);  //Primitive Type
                index += (uint)sizeof(UInt32);

                //Calculate the total payload length based on the current payload data
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Reads the layout GetPayloadData writes, for payload type 85 only; other types return
        /// false with nothing changed. Each value goes through its setter and is clamped and
        /// validated again. With isCopy true the stored ID is kept. With sendNotifications false,
        /// per-property events are suppressed and one "BXCF" event follows. If parsing throws, the
        /// flag is restored and false returned, but values already assigned keep their new
        /// contents.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRetVal = true;

            if (payload.Header.PayloadType == (ushort)85)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = (uint)0;
                    //BXCF_MSGL
                    BXCF_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    // Skips the whole 16-byte slot, although only 4 bytes hold the float, matching
                    // the writer.
                    index += (uint)16;

                    //BXCF_MSG - Single level payload
                    C1Packet.SPayload payloadBXCF_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested reader has already moved index past the message payload, so the
                    // ID is read next from index.
                    BXCF_MSG = Encoding.UTF8.GetString(payloadBXCF_MSG.Payload);
                    //ID
                    if (!isCopy)
                    {
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);  //Primitive Type
                    }
                    index += (uint)sizeof(UInt32);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BXCF");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    bRetVal = false;
                }
            }
            else
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Prefixes area number 0 and the ID, then appends the parameter lines through the other
        /// overload. Example: ID 1, BXCF_MSGL 2.5 and message "x" append
        /// "0,1,0,0,2.5\r\n0,1,0,1,x\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", /*area number*/0, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces; the invariant culture keeps '.' as the decimal
            // separator in the number.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, /*subblock*/0, /*parameter*/0, BXCF_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, /*subblock*/0, /*parameter*/1, BXCF_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this overwrites configString.
            configString = string.Format("{0},{1}", /*area number*/0, ID);
        }

        /// <summary>
        /// Only sub-block 0 yields output: parameter 0 gives "prefix,BXCF_MSGL" and parameter 1
        /// gives "prefix,BXCF_MSG". Any other combination leaves macrostring as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0: /*BXCF_MSGL*/
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BXCF_MSGL);
                        break;
                    case 1: /*BXCF_MSG*/
                        macrostring = string.Format("{0},{1}", prefix, BXCF_MSG);
                        break;
                    default:
                        
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 0 + 0, so the result is always "4".
            uint length = BXCF_MSGL_MaxParameterSize + BXCF_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends BXCF_MSGL padded to 4 characters, then the message unpadded; e.g. 2.5 and "Hi"
        /// append "02.5Hi". SetEPACommandPayload reads this form back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(BXCF_MSGL, BXCF_MSGL_MaxParameterSize, BXCF_MSGL.ToString().Length);
            payload += BXCF_MSG;
        }

        /// <summary>
        /// Treats the first 4 characters as the number and the rest as the message, trimming NUL
        /// padding from both ends. The payload needs at least 4 characters or Substring throws.
        /// Both values go through their setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            BXCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, BXCF_MSGL_MaxParameterSize);
            BXCF_MSG = payload.Substring(index).Trim('\0');
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Works in thousandths through Int64. The value must lie between -999000 and 9999000 and
        /// be a multiple of 10 (that is, of 0.01) unless it equals the maximum. Example: 1.005
        /// becomes 1005, and 1005 % 10 = 5 rejects it.
        /// </summary>
        protected bool IsValidBXCF_MSGL(Decimal bxcf_msgl)
        {
            bool bRetVal = true;
            if (Convert.ToInt64(bxcf_msgl * 1000) < Convert.ToInt64(((CBXCF.BXCF_MSGL_Min) * 1000))
                || Convert.ToInt64(bxcf_msgl * 1000) > Convert.ToInt64((CBXCF.BXCF_MSGL_Max) * 1000))
                { bRetVal = false; }
            else if (Convert.ToInt64(bxcf_msgl * 1000) % Convert.ToInt64(((CBXCF.BXCF_MSGL_Increment) * 1000)) != 0
                     && bxcf_msgl != CBXCF.BXCF_MSGL_Max) { bRetVal = false; }

            return bRetVal;
        }
        /// <summary>
        /// Rejects null and strings longer than 8192 characters, the same limit as BXCF_MSG_Max.
        /// </summary>
        protected bool IsValidBXCF_MSG(String bxcf_msg)
        {
            bool bRetVal = true;
            if (bxcf_msg == null || bxcf_msg.Length < 0 || bxcf_msg.Length > 8192) { bRetVal = false; }

            return bRetVal;
        }
        /// <summary>
        /// id % 1 is 0 for every id and ID_Default is 0, so only the range test can reject.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool bRetVal = true;
            if (id < CBXCF.ID_Min || id > CBXCF.ID_Max) { bRetVal = false; }
            else if (id % 1 != CBXCF.ID_Default && id != CBXCF.ID_Max) { bRetVal = false; }

            return bRetVal;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are not suspended.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs((String)name));
            }
        }
        #endregion
    }
}
