/*
 * Holds five parameters (two strings and three decimals) plus a uint ID, and converts them between
 * properties, a binary packet payload and several comma-separated or fixed-width text forms.
 * CDISCOVERY keeps the values in a private struct. Each numeric setter clamps its value to its
 * static Max/Min, each setter checks the value with an IsValid helper, and each raises
 * PropertyChanged, so values decoded from packets or text follow the same rules as values set in
 * code. GetPayloadData and SetPayloadData write and read the fields in one fixed order as payload
 * type 70. The EPA methods build text from the static ParameterNumber and MaxParameterSize
 * metadata. CDISCOVERYCmd owns one CDISCOVERY, wraps its payload inside packet type 15 and
 * forwards the EPA command calls to it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Record type that validates its own fields and serializes them. Every public write goes
    /// through a property setter, so a rejected value leaves the previous one in place instead of
    /// throwing.
    /// </summary>
    public class CDISCOVERY : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all six properties. Equals compares these fields directly, without
        /// going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SDISCOVERY
        {
            public decimal DISCOVERY_PA;
            public string DISCOVERY_ST;
            public decimal DISCOVERY_VDID;
            public decimal DISCOVERY_MSGL;
            public string DISCOVERY_MSG;
            public uint ID;
        }

        private SDISCOVERY _DISCOVERY;
        /// <summary>
        /// Starts true. SetPayloadData clears it while it decodes with notifications off, so
        /// OnPropertyChanged stays silent until that method raises its single summary event.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// A new PropertyChanged event has no handlers, so the setter calls made here and in the
        /// copy constructor raise no events.
        /// </summary>
        public CDISCOVERY()
        {
            // The struct's string fields start as null. Setting them to empty here means they hold
            // text before the virtual SetDefaultValues runs, even if an override skips them.
            _DISCOVERY.DISCOVERY_ST = String.Empty;
            _DISCOVERY.DISCOVERY_MSG = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source's values through the setters,
        /// so they are clamped and validated again. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CDISCOVERY(CDISCOVERY discovery) : this()
        {
            this.SetValues(discovery);
        }

        ~CDISCOVERY()
        {
        }

        public decimal DISCOVERY_PA
        {
            get
            {
                return _DISCOVERY.DISCOVERY_PA;
            }
            set
            {
                // Numeric setter pattern, repeated for VDID, MSGL and ID: clamp into [Min, Max]
                // first, then store only if the step check passes.
                decimal tmpValue = value;
                if (tmpValue > DISCOVERY_PA_Max)
                {
                    tmpValue = DISCOVERY_PA_Max;
                }
                if (tmpValue < DISCOVERY_PA_Min)
                {
                    tmpValue = DISCOVERY_PA_Min;
                }

                // Example: 1500000m is clamped to 999999.00 and stored. 12.345m is in range but
                // fails the 0.01 step check (12345 % 10 = 5), so nothing changes and no event
                // fires.
                if (IsValidDISCOVERY_PA(tmpValue))
                {
                    _DISCOVERY.DISCOVERY_PA = tmpValue;
                    OnPropertyChanged("DISCOVERY_PA");
                }
            }
        }
        public string DISCOVERY_ST
        {
            get
            {
                return _DISCOVERY.DISCOVERY_ST;
            }
            set
            {
                string tmpValue = value;
                // A null value, or one longer than DISCOVERY_ST_Max (8192) characters, is ignored
                // silently and the old text is kept.
                if (IsValidDISCOVERY_ST(tmpValue))
                {
                    _DISCOVERY.DISCOVERY_ST = tmpValue;
                    OnPropertyChanged("DISCOVERY_ST");
                }
            }
        }
        public decimal DISCOVERY_VDID
        {
            get
            {
                return _DISCOVERY.DISCOVERY_VDID;
            }
            set
            {
                // Range is -999999999.00 to 9999999999.00, in steps of 0.01. Out-of-range input is
                // clamped, not rejected.
                decimal tmpValue = value;
                if (tmpValue > DISCOVERY_VDID_Max)
                {
                    tmpValue = DISCOVERY_VDID_Max;
                }
                if (tmpValue < DISCOVERY_VDID_Min)
                {
                    tmpValue = DISCOVERY_VDID_Min;
                }

                if (IsValidDISCOVERY_VDID(tmpValue))
                {
                    _DISCOVERY.DISCOVERY_VDID = tmpValue;
                    OnPropertyChanged("DISCOVERY_VDID");
                }
            }
        }
        public decimal DISCOVERY_MSGL
        {
            get
            {
                return _DISCOVERY.DISCOVERY_MSGL;
            }
            set
            {
                // Range is -999.00 to 9999.00, in steps of 0.01. Out-of-range input is clamped,
                // not rejected.
                decimal tmpValue = value;
                if (tmpValue > DISCOVERY_MSGL_Max)
                {
                    tmpValue = DISCOVERY_MSGL_Max;
                }
                if (tmpValue < DISCOVERY_MSGL_Min)
                {
                    tmpValue = DISCOVERY_MSGL_Min;
                }

                if (IsValidDISCOVERY_MSGL(tmpValue))
                {
                    _DISCOVERY.DISCOVERY_MSGL = tmpValue;
                    OnPropertyChanged("DISCOVERY_MSGL");
                }
            }
        }
        public string DISCOVERY_MSG
        {
            get
            {
                return _DISCOVERY.DISCOVERY_MSG;
            }
            set
            {
                string tmpValue = value;
                // Same rule as DISCOVERY_ST: null or more than 8192 characters is ignored.
                if (IsValidDISCOVERY_MSG(tmpValue))
                {
                    _DISCOVERY.DISCOVERY_MSG = tmpValue;
                    OnPropertyChanged("DISCOVERY_MSG");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _DISCOVERY.ID;
            }
            set
            {
                uint tmpValue = value;
                // ID_Min is 0, so the lower clamp cannot change a uint. Values above ID_Max are
                // pulled down to it.
                if (tmpValue > ID_Max)
                {
                    tmpValue = ID_Max;
                }
                if (tmpValue < ID_Min)
                {
                    tmpValue = ID_Min;
                }

                if (IsValidID(tmpValue))
                {
                    _DISCOVERY.ID = tmpValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        #region DISCOVERY_PA Info
        /// <summary>
        /// Static metadata for each field. Max/Min/Increment drive the setters and validators,
        /// ParameterNumber is the index written by the config and macro methods, and
        /// MaxParameterSize is the fixed text width used by the EPA command payload.
        /// </summary>
        static public decimal DISCOVERY_PA_Max
        {
            get
            {
                return 999999.00m;
            }
        }
        static public decimal DISCOVERY_PA_Min
        {
            get
            {
                return -99999.00m;
            }
        }
        static public decimal DISCOVERY_PA_Default
        {
            get
            {
                return 0.00m;
            }
        }
        static public decimal DISCOVERY_PA_Increment
        {
            get
            {
                return 0.01m;
            }
        }
        static public byte DISCOVERY_PA_Precision
        {
            get
            {
                return 1;
            }
        }
        static public bool DISCOVERY_PA_ReadOnly
        {
            get
            {
                return false;
            }
        }
        static public UInt32 DISCOVERY_PA_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        static public string DISCOVERY_PA_Description
        {
            get
            {
                return "TCP Port Address";
            }
        }
        /// <summary>
        /// Index 0 in the config lines and in GetEPAMacroString's switch. The two must stay in
        /// step.
        /// </summary>
        static public UInt32 DISCOVERY_PA_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Width of this field in GetEPACommandPayload and one term of the 52-character total
        /// returned by GetEPAPayloadLength.
        /// </summary>
        static public UInt32 DISCOVERY_PA_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        static public UInt32 DISCOVERY_PA_PropertyID
        {
            get
            {
                return 203;
            }
        }
        #endregion

        #region DISCOVERY_ST Info
        /// <summary>
        /// For the string fields, Max and Min are character counts checked by IsValidDISCOVERY_ST,
        /// not numeric bounds.
        /// </summary>
        static public UInt32 DISCOVERY_ST_Max
        {
            get
            {
                return 8*1024;
            }
        }
        static public UInt32 DISCOVERY_ST_Min
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 DISCOVERY_ST_Default
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 DISCOVERY_ST_Increment
        {
            get
            {
                return 1;
            }
        }
        static public byte DISCOVERY_ST_Precision
        {
            get
            {
                return 1;
            }
        }
        static public bool DISCOVERY_ST_ReadOnly
        {
            get
            {
                return false;
            }
        }
        static public UInt32 DISCOVERY_ST_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        static public string DISCOVERY_ST_Description
        {
            get
            {
                return "Status";
            }
        }
        static public UInt32 DISCOVERY_ST_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// SetEPACommandPayload reads ST with a literal 32 rather than this property, so changing
        /// one requires changing the other.
        /// </summary>
        static public UInt32 DISCOVERY_ST_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }
        static public UInt32 DISCOVERY_ST_PropertyID
        {
            get
            {
                return 204;
            }
        }
        #endregion

        #region DISCOVERY_VDID Info
        static public decimal DISCOVERY_VDID_Max
        {
            get
            {
                return 9999999999.00m;
            }
        }
        static public decimal DISCOVERY_VDID_Min
        {
            get
            {
                return -999999999.00m;
            }
        }
        static public decimal DISCOVERY_VDID_Default
        {
            get
            {
                return 0.00m;
            }
        }
        static public decimal DISCOVERY_VDID_Increment
        {
            get
            {
                return 0.01m;
            }
        }
        static public byte DISCOVERY_VDID_Precision
        {
            get
            {
                return 1;
            }
        }
        static public bool DISCOVERY_VDID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        static public UInt32 DISCOVERY_VDID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        static public string DISCOVERY_VDID_Description
        {
            get
            {
                return "Virtual DID";
            }
        }
        static public UInt32 DISCOVERY_VDID_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Width of the VDID number in the EPA command payload.
        /// </summary>
        static public UInt32 DISCOVERY_VDID_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        static public UInt32 DISCOVERY_VDID_PropertyID
        {
            get
            {
                return 205;
            }
        }
        #endregion

        #region DISCOVERY_MSGL Info
        static public decimal DISCOVERY_MSGL_Max
        {
            get
            {
                return 9999.00m;
            }
        }
        static public decimal DISCOVERY_MSGL_Min
        {
            get
            {
                return -999.00m;
            }
        }
        static public decimal DISCOVERY_MSGL_Default
        {
            get
            {
                return 0.00m;
            }
        }
        static public decimal DISCOVERY_MSGL_Increment
        {
            get
            {
                return 0.01m;
            }
        }
        static public byte DISCOVERY_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        static public bool DISCOVERY_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        static public UInt32 DISCOVERY_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        static public string DISCOVERY_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        static public UInt32 DISCOVERY_MSGL_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Width of the MSGL number in the EPA command payload.
        /// </summary>
        static public UInt32 DISCOVERY_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        static public UInt32 DISCOVERY_MSGL_PropertyID
        {
            get
            {
                return 206;
            }
        }
        #endregion

        #region DISCOVERY_MSG Info
        static public UInt32 DISCOVERY_MSG_Max
        {
            get
            {
                return 8*1024;
            }
        }
        static public UInt32 DISCOVERY_MSG_Min
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 DISCOVERY_MSG_Default
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 DISCOVERY_MSG_Increment
        {
            get
            {
                return 1;
            }
        }
        static public byte DISCOVERY_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        static public bool DISCOVERY_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        static public UInt32 DISCOVERY_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        static public string DISCOVERY_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        static public UInt32 DISCOVERY_MSG_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Zero because MSG has no fixed width. It is appended last and read as the remainder of
        /// the command text.
        /// </summary>
        static public UInt32 DISCOVERY_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 DISCOVERY_MSG_PropertyID
        {
            get
            {
                return 207;
            }
        }
        #endregion

        #region ID Info
        /// <summary>
        /// ID has no parameter line of its own. It appears in the prefix built by
        /// GetEPAConfigString and GetEPAGroupConfigString.
        /// </summary>
        static public UInt32 ID_Max
        {
            get
            {
                return 4294967040u;
            }
        }
        static public UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        static public byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        static public bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        static public UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        static public string ID_Description
        {
            get
            {
                return "";
            }
        }
        static public UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }
        }
        #endregion

        /// <summary>
        /// Goes through the setters, so each default is validated and raises PropertyChanged if a
        /// handler is attached. CDISCOVERYCmd calls this and then sets ID to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.DISCOVERY_PA = 0.00m;
            this.DISCOVERY_ST = "";
            this.DISCOVERY_VDID = 0.00m;
            this.DISCOVERY_MSGL = 0.00m;
            this.DISCOVERY_MSG = "";
            this.ID = 0;
        }

        /// <summary>
        /// Field-by-field copy through the setters. Any value the target's validators reject leaves
        /// the target's old value in place.
        /// </summary>
        public void SetValues(CDISCOVERY discovery)
        {
            this.DISCOVERY_PA = discovery.DISCOVERY_PA;
            this.DISCOVERY_ST = discovery.DISCOVERY_ST;
            this.DISCOVERY_VDID = discovery.DISCOVERY_VDID;
            this.DISCOVERY_MSGL = discovery.DISCOVERY_MSGL;
            this.DISCOVERY_MSG = discovery.DISCOVERY_MSG;
            this.ID = discovery.ID;
        }

        /// <summary>
        /// Compares all six stored fields. Strings compare by value, so two instances holding the
        /// same text are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CDISCOVERY &&
                this._DISCOVERY.DISCOVERY_PA == ((CDISCOVERY)(other))._DISCOVERY.DISCOVERY_PA &&
                this._DISCOVERY.DISCOVERY_ST == ((CDISCOVERY)(other))._DISCOVERY.DISCOVERY_ST &&
                this._DISCOVERY.DISCOVERY_VDID == ((CDISCOVERY)(other))._DISCOVERY.DISCOVERY_VDID &&
                this._DISCOVERY.DISCOVERY_MSGL == ((CDISCOVERY)(other))._DISCOVERY.DISCOVERY_MSGL &&
                this._DISCOVERY.DISCOVERY_MSG == ((CDISCOVERY)(other))._DISCOVERY.DISCOVERY_MSG &&
                this._DISCOVERY.ID == ((CDISCOVERY)(other))._DISCOVERY.ID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidDISCOVERY_PA(_DISCOVERY.DISCOVERY_PA) ||
                IsValidDISCOVERY_ST(_DISCOVERY.DISCOVERY_ST) ||
                IsValidDISCOVERY_VDID(_DISCOVERY.DISCOVERY_VDID) ||
                IsValidDISCOVERY_MSGL(_DISCOVERY.DISCOVERY_MSGL) ||
                IsValidDISCOVERY_MSG(_DISCOVERY.DISCOVERY_MSG) ||
                IsValidID(_DISCOVERY.ID);
        }

        /// <summary>
        /// Builds payload type 70 in this byte order: PA, ST, VDID, MSGL, MSG, ID. SetPayloadData
        /// reads the same order and offsets, so any change must be made in both.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, 70, 3);
            try
            {
                // The strings are wrapped as nested payloads first, because their lengths are
                // needed to size the output array.
                C1Packet.SPayload tmpDISCOVERY_ST = C1Packet.CreateStringPayload(this.DISCOVERY_ST);
                C1Packet.SPayload tmpDISCOVERY_MSG = C1Packet.CreateStringPayload(this.DISCOVERY_MSG);
                UInt32 bytesCopied = 0;
                // Each decimal field gets a 16-byte slot (sizeof(decimal)) and ID gets 4 bytes.
                // With nested string lengths of 10 and 20, the total is 16+10+16+16+20+4 = 82
                // bytes.
                UInt32 totalSize = sizeof(decimal) + tmpDISCOVERY_ST.Header.PayloadLength + sizeof(decimal) + sizeof(decimal) + tmpDISCOVERY_MSG.Header.PayloadLength + sizeof(UInt32);
                payload.Payload = new byte[totalSize];
                // Only the first four bytes of the slot are written, holding the value as a
                // Single. The rest stays zero from the new array, and the offset still advances by
                // 16.
                BitConverter.GetBytes((Single)_DISCOVERY.DISCOVERY_PA).CopyTo((Array)(payload.Payload), bytesCopied);
                bytesCopied += sizeof(decimal);
                C1Packet.PayloadToByteArray(tmpDISCOVERY_ST).CopyTo((Array)(payload.Payload), bytesCopied);
                bytesCopied += tmpDISCOVERY_ST.Header.PayloadLength;
                BitConverter.GetBytes((Single)_DISCOVERY.DISCOVERY_VDID).CopyTo((Array)(payload.Payload), bytesCopied);
                bytesCopied += sizeof(decimal);
                BitConverter.GetBytes((Single)_DISCOVERY.DISCOVERY_MSGL).CopyTo((Array)(payload.Payload), bytesCopied);
                bytesCopied += sizeof(decimal);
                C1Packet.PayloadToByteArray(tmpDISCOVERY_MSG).CopyTo((Array)(payload.Payload), bytesCopied);
                bytesCopied += tmpDISCOVERY_MSG.Header.PayloadLength;
                // ID is written as a raw 4-byte uint without clamping or conversion.
                BitConverter.GetBytes(_DISCOVERY.ID).CopyTo((Array)(payload.Payload), bytesCopied);
                bytesCopied += sizeof(UInt32);
                // Called after every field is copied so the header length reflects the finished
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch //Catch Exception
            {
                // Any exception makes the method return false. The payload may then be only partly
                // filled.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Decodes a type-70 payload produced by GetPayloadData. isCopy keeps the current ID.
        /// sendNotifications=false replaces the per-property events with one "DISCOVERY" event at
        /// the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Any other payload type returns false without touching a field.
            if (payload.Header.PayloadType == 70)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Suppresses the setter events for the rest of the decode. Both exits
                        // below switch them back on.
                        _SendNotification = false;
                    }
                    UInt32 bytesCopied = 0;
                    this.DISCOVERY_PA = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytesCopied);
                    bytesCopied += sizeof(decimal);
                    // ByteArrayToPayload moves bytesCopied past the nested string payload through
                    // the ref argument, so the following reads land on the next field.
                    C1Packet.SPayload tmpDISCOVERY_ST = C1Packet.ByteArrayToPayload(payload.Payload, ref bytesCopied);
                    this.DISCOVERY_ST = Encoding.UTF8.GetString(tmpDISCOVERY_ST.Payload);
                    this.DISCOVERY_VDID = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytesCopied);
                    bytesCopied += sizeof(decimal);
                    this.DISCOVERY_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytesCopied);
                    bytesCopied += sizeof(decimal);
                    C1Packet.SPayload tmpDISCOVERY_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref bytesCopied);
                    this.DISCOVERY_MSG = Encoding.UTF8.GetString(tmpDISCOVERY_MSG.Payload);
                    // The 4 ID bytes are skipped, not read, but the offset still advances so the
                    // layout stays aligned.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)bytesCopied);
                    }
                    bytesCopied += sizeof(UInt32);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised once, with the name "DISCOVERY", so listeners can reload
                        // everything after a silent decode.
                        OnPropertyChanged("DISCOVERY");
                    }
                }
                catch //Catch Exception
                {
                    // Notifications are turned back on, but fields assigned before the failure
                    // keep their new values.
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

        /// <summary>
        /// Prefix is "0,{ID},". With ID 1 it is "0,1,", which the overload below puts in front of
        /// each line.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)(0), this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line per parameter, in the form prefix, block 0, ParameterNumber, value.
        /// Because it appends, a null configString simply starts the text. Example: ID 1 and PA
        /// 0.00 give "0,1,0,0,0.00\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimals are formatted with InvariantCulture so the decimal point does not depend on
            // the machine's locale. The string lines have no culture setting because they have no
            // numbers to format.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, DISCOVERY_PA);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, DISCOVERY_ST);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, DISCOVERY_VDID);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, DISCOVERY_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, DISCOVERY_MSG);
        }

        /// <summary>
        /// Overwrites rather than appends. With ID 1 the result is "0,1".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 0, this.ID);
        }

        /// <summary>
        /// Sets macrostring to "{prefix},{value}" for block 0 and parameters 0 to 4. Example:
        /// prefix "P", parameter 2 and VDID 0.00 give "P,0.00".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Any other block or parameter number leaves macrostring as the caller passed it.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISCOVERY_PA);
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, DISCOVERY_ST);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISCOVERY_VDID);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISCOVERY_MSGL);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, DISCOVERY_MSG);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed widths: 6 + 32 + 10 + 4 + 0 + 0 = 52. MSG is not counted because it
            // has no fixed width.
            Int32 totalLength = (int)DISCOVERY_PA_MaxParameterSize + (int)DISCOVERY_ST_MaxParameterSize + (int)DISCOVERY_VDID_MaxParameterSize + (int)DISCOVERY_MSGL_MaxParameterSize + (int)DISCOVERY_MSG_MaxParameterSize + (int)ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload in the order PA, ST, VDID, MSGL, MSG. Each number gets its
            // MaxParameterSize width, and the length of its current-culture text is passed as the
            // third argument.
            payload += C1Packet.ConvertNumberToString(DISCOVERY_PA, DISCOVERY_PA_MaxParameterSize, DISCOVERY_PA.ToString().Length);
            // ST is padded with NUL or cut to its fixed 32 characters, and MSG is appended as is.
            // The parser reads ST as exactly 32 characters and MSG as the rest of the string.
            payload += DISCOVERY_ST.PadRight((int)DISCOVERY_ST_MaxParameterSize, '\0').Substring(0, (int)DISCOVERY_ST_MaxParameterSize);
            payload += C1Packet.ConvertNumberToString(DISCOVERY_VDID, DISCOVERY_VDID_MaxParameterSize, DISCOVERY_VDID.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DISCOVERY_MSGL, DISCOVERY_MSGL_MaxParameterSize, DISCOVERY_MSGL.ToString().Length);
            // Appended with no width or padding. It must stay last, because SetEPACommandPayload
            // takes everything left over as MSG.
            payload += DISCOVERY_MSG;
        }

        /// <summary>
        /// Reverse of GetEPACommandPayload, in the same field order. It has no exception handling,
        /// so text too short for a field throws out of this method. Values that fail validation are
        /// ignored by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // ConvertStringToNumber takes payloadIndex by ref, and the next read starts at the
            // index it leaves.
            DISCOVERY_PA = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, DISCOVERY_PA_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 32 characters remain.
            // Trim removes NUL padding from both ends.
            DISCOVERY_ST = payload.Substring(payloadIndex, 32).Trim((char)0);
            payloadIndex += 32;
            DISCOVERY_VDID = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, DISCOVERY_VDID_MaxParameterSize);
            DISCOVERY_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, DISCOVERY_MSGL_MaxParameterSize);
            // Everything after MSGL is the message, with any NULs at either end removed.
            DISCOVERY_MSG = payload.Substring(payloadIndex).Trim((char)0);
        }

        /// <summary>
        /// Scales to thousandths so range and step can be checked on integers. In-range values must
        /// be multiples of 10 thousandths, that is 0.01, or equal Max.
        /// </summary>
        protected bool IsValidDISCOVERY_PA(decimal discovery_pa)
        {
            bool retVal = true;
            // Convert.ToInt64 rounds to the nearest integer with ties to even, so 0.0104 becomes
            // 10.4, then 10. It passes, and the setter stores 0.0104 unrounded.
            if (Convert.ToInt64(discovery_pa * 1000) < Convert.ToInt64(-99999.00m * 1000) || Convert.ToInt64(discovery_pa * 1000) > Convert.ToInt64(999999.00m * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(discovery_pa * 1000) % Convert.ToInt64(DISCOVERY_PA_Increment * 1000) != 0) && (discovery_pa != DISCOVERY_PA_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Length is counted in UTF-16 chars. An empty string is valid, and null is not.
        /// </summary>
        protected bool IsValidDISCOVERY_ST(string discovery_st)
        {
            bool retVal = true;
            if (discovery_st == null || discovery_st.Length < DISCOVERY_ST_Min || discovery_st.Length > DISCOVERY_ST_Max)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Same thousandths test as PA, with VDID's bounds. 9999999999.00 × 1000 still fits in an
        /// Int64.
        /// </summary>
        protected bool IsValidDISCOVERY_VDID(decimal discovery_vdid)
        {
            bool retVal = true;
            if (Convert.ToInt64(discovery_vdid * 1000) < Convert.ToInt64(-999999999.00m * 1000) || Convert.ToInt64(discovery_vdid * 1000) > Convert.ToInt64(9999999999.00m * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(discovery_vdid * 1000) % Convert.ToInt64(DISCOVERY_VDID_Increment * 1000) != 0) && (discovery_vdid != DISCOVERY_VDID_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Same thousandths test as PA, with MSGL's bounds, -999.00 to 9999.00.
        /// </summary>
        protected bool IsValidDISCOVERY_MSGL(decimal discovery_msgl)
        {
            bool retVal = true;
            if (Convert.ToInt64(discovery_msgl * 1000) < Convert.ToInt64(-999.00m * 1000) || Convert.ToInt64(discovery_msgl * 1000) > Convert.ToInt64(9999.00m * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(discovery_msgl * 1000) % Convert.ToInt64(DISCOVERY_MSGL_Increment * 1000) != 0) && (discovery_msgl != DISCOVERY_MSGL_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Same length rule as DISCOVERY_ST, up to 8192 characters.
        /// </summary>
        protected bool IsValidDISCOVERY_MSG(string discovery_msg)
        {
            bool retVal = true;
            if (discovery_msg == null || discovery_msg.Length < DISCOVERY_MSG_Min || discovery_msg.Length > DISCOVERY_MSG_Max)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// ID_Increment is 1, so the step test never fails. After the setter's clamp, every value
        /// passes this check.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData has not switched
        /// notifications off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// Command wrapper around one CDISCOVERY. It adds the packet-type-15 framing and forwards the
    /// EPA calls.
    /// </summary>
    public class CDISCOVERYCmd
    {
        /// <summary>
        /// Created here so DISCOVERY is not null after construction. SetValues and the DISCOVERY
        /// setter can replace it.
        /// </summary>
        private CDISCOVERY _DISCOVERY = new CDISCOVERY();

        public CDISCOVERYCmd()
        {
            SetDefaultValues();
        }

        public CDISCOVERYCmd(CDISCOVERYCmd discoverycmd) : this()
        {
            this.SetValues(discoverycmd);
        }

        ~CDISCOVERYCmd()
        {
        }

        public CDISCOVERY DISCOVERY
        {
            get { return _DISCOVERY; }
            set { _DISCOVERY = value; }
        }

        public virtual void SetDefaultValues()
        {
            this.DISCOVERY.SetDefaultValues();
            // Overrides the record's ID default of 0 after the reset.
            this.DISCOVERY.ID = 1;
        }

        public void SetValues(CDISCOVERYCmd discoverycmd)
        {
            // Replaces the record with a fresh copy. Handlers attached to the old CDISCOVERY are
            // not carried over to the new one.
            this.DISCOVERY = new CDISCOVERY(discoverycmd.DISCOVERY);
        }

        public override bool Equals(object other)
        {
            // Equal when the wrapped records compare equal field by field.
            return (other is CDISCOVERYCmd &&
                this._DISCOVERY.Equals(((CDISCOVERYCmd)(other))._DISCOVERY));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                true;
        }

        /// <summary>
        /// Wraps the record's type-70 payload, as bytes, inside a packet of type 15. The inner
        /// payload's header length sets the size of the packet's payload array.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, 15, 3);
            C1Packet.SPayload payload;
            _DISCOVERY.GetPayloadData(out payload);
            UInt32 bytesCopied = 0;
            UInt32 dataSize = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[dataSize];
            C1Packet.PayloadToByteArray(payload).CopyTo((Array)(packet.Payload.Payload), bytesCopied);
            bytesCopied += payload.Header.PayloadLength;
            // Called after the payload bytes are in place so the packet length covers them.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Accepts only packet type 15. Exceptions while decoding make it return false.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;
            if (packet.Payload.Header.PayloadType == 15)
            {
                try
                {
                    uint bytesCopied = 0;
                    // The inner payload is read from offset 0 of the packet's payload bytes, which
                    // matches where GetPacketData copies it.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref bytesCopied);
                    // Uses the defaults, so ID is overwritten from the data and each changed
                    // property raises its own event.
                    DISCOVERY.SetPayloadData(payload);
                }
                catch //Catch Exception
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The same type number, 15, that GetPacketData and SetPacketData use.
            commandType = ((UInt16)(15)).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Delegates to the record, which returns the 52-character fixed-width total.
            _DISCOVERY.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because the record's method appends to payload.
            payload = string.Empty;
            _DISCOVERY.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing, field widths and failure behaviour are all those of
            // CDISCOVERY.SetEPACommandPayload.
            _DISCOVERY.SetEPACommandPayload(payload);
        }

        public bool DISCOVERYEquals(CDISCOVERY other)
        {
            // Compares the wrapped record with the given one using CDISCOVERY.Equals.
            return this._DISCOVERY.Equals(other);
        }
    }
}
