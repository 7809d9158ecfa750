/*
 * Holds one meter record, made of five decimal settings, a message string, a numeric ID and a
 * label, and converts it to and from a binary C1Packet payload and the text EPA formats. Every
 * write goes through a property setter that clamps numbers to their Min and Max, then checks the
 * range and the 0.01 step, or the string length. Only then does it store the value and raise
 * PropertyChanged; a rejected value silently leaves the old one in place. Defaults, copying,
 * payload decoding and EPA parsing all assign through these setters, so they share the same rules.
 * SetPayloadData can mute per-field events during a bulk load and raise one combined event
 * afterwards.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CMETER : INotifyPropertyChanged
    {
        #region Internal structure data
        /// <summary>
        /// Backing storage for every property. GetPayloadData writes the binary payload field by
        /// field rather than from this layout. The size notes on the strings are enforced by the
        /// validators, not by the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SMETER
        {
            public decimal METER_TOV;
            public decimal METER_EPT;
            public decimal METER_EPN;
            public decimal METER_MT;
            public decimal METER_MSGL;
            public string METER_MSG;            // 8192 max size
            public UInt32 ID;
            public string Label;                // 255 max size
        }
        private SMETER _METER;
        /// <summary>
        /// Gate read by OnPropertyChanged. SetPayloadData clears it while loading and sets it back
        /// afterwards, including when loading throws.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Properties
        public decimal METER_TOV
        {
            get
            {
                return _METER.METER_TOV;
            }
            // Clamping runs before validation, so out-of-range input is stored as the nearest
            // bound: 12345 becomes 9999. A value inside the range must still sit on a 0.01 step.
            // For example, 1.234 is 1234 thousandths and 1234 % 10 = 4, so that assignment is
            // dropped with no exception and no notification.
            set
            {
                decimal meter_tov = value;
                if (meter_tov > METER_TOV_Max)
                {
                    meter_tov = METER_TOV_Max;
                }
                else if (meter_tov < METER_TOV_Min)
                {
                    meter_tov = METER_TOV_Min;
                }

                // keep METER_TOV within valid value ranges
                if (IsValidMETER_TOV(meter_tov))
                {
                    _METER.METER_TOV = meter_tov;
                    this.OnPropertyChanged("METER_TOV");
                }
            }
        }
        public decimal METER_EPT
        {
            get
            {
                return _METER.METER_EPT;
            }
            // Same clamp-then-validate pattern as METER_TOV, with a range of -9 to 99. An input of
            // 150 is stored as 99, and -9.005 is clamped to -9, which is then accepted.
            set
            {
                decimal meter_ept = value;
                if (meter_ept > METER_EPT_Max)
                {
                    meter_ept = METER_EPT_Max;
                }
                else if (meter_ept < METER_EPT_Min)
                {
                    meter_ept = METER_EPT_Min;
                }

                // keep METER_EPT within valid value ranges
                if (IsValidMETER_EPT(meter_ept))
                {
                    _METER.METER_EPT = meter_ept;
                    this.OnPropertyChanged("METER_EPT");
                }
            }
        }
        public decimal METER_EPN
        {
            get
            {
                return _METER.METER_EPN;
            }
            // Same rules as METER_TOV: range -999 to 9999 in 0.01 steps.
            set
            {
                decimal meter_epn = value;
                if (meter_epn > METER_EPN_Max)
                {
                    meter_epn = METER_EPN_Max;
                }
                else if (meter_epn < METER_EPN_Min)
                {
                    meter_epn = METER_EPN_Min;
                }

                // keep METER_EPN within valid value ranges
                if (IsValidMETER_EPN(meter_epn))
                {
                    _METER.METER_EPN = meter_epn;
                    this.OnPropertyChanged("METER_EPN");
                }
            }
        }
        public decimal METER_MT
        {
            get
            {
                return _METER.METER_MT;
            }
            // Same rules as METER_EPT: range -9 to 99 in 0.01 steps.
            set
            {
                decimal meter_mt = value;
                if (meter_mt > METER_MT_Max)
                {
                    meter_mt = METER_MT_Max;
                }
                else if (meter_mt < METER_MT_Min)
                {
                    meter_mt = METER_MT_Min;
                }

                // keep METER_MT within valid value ranges
                if (IsValidMETER_MT(meter_mt))
                {
                    _METER.METER_MT = meter_mt;
                    this.OnPropertyChanged("METER_MT");
                }
            }
        }
        public decimal METER_MSGL
        {
            get
            {
                return _METER.METER_MSGL;
            }
            // Same numeric rules as METER_TOV. SetEPACommandPayload also uses this value as the
            // number of characters to take for METER_MSG.
            set
            {
                decimal meter_msgl = value;
                if (meter_msgl > METER_MSGL_Max)
                {
                    meter_msgl = METER_MSGL_Max;
                }
                else if (meter_msgl < METER_MSGL_Min)
                {
                    meter_msgl = METER_MSGL_Min;
                }

                // keep METER_MSGL within valid value ranges
                if (IsValidMETER_MSGL(meter_msgl))
                {
                    _METER.METER_MSGL = meter_msgl;
                    this.OnPropertyChanged("METER_MSGL");
                }
            }
        }
        public string METER_MSG
        {
            get
            {
                return _METER.METER_MSG;
            }
            // There is no clamping for strings. A null value, or one longer than 8192 characters,
            // is ignored and the previous message stays.
            set
            {
                string meter_msg = value;

                // keep METER_MSG within valid value ranges
                if (IsValidMETER_MSG(meter_msg))
                {
                    _METER.METER_MSG = meter_msg;
                    this.OnPropertyChanged("METER_MSG");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _METER.ID;
            }
            // Only the upper clamp can act, since ID_Min is 0. A value above ID_Max, such as
            // 4294967295, is stored as 4294967040, and IsValidID accepts every clamped value.
            set
            {
                UInt32 id = value;
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                else if (id < ID_Min)
                {
                    id = ID_Min;
                }

                // keep ID within valid value ranges
                if (IsValidID(id))
                {
                    _METER.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return _METER.Label;
            }
            // As with METER_MSG, a null value or one longer than 255 characters leaves the old
            // label unchanged.
            set
            {
                string label = value;

                // keep Label within valid value ranges
                if (IsValidLabel(label))
                {
                    _METER.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Public Constants
        /// <summary>
        /// Metadata for each field. Max, Min and Increment drive the setters and validators.
        /// ParameterNumber is the index used in the EPA config and macro strings, and
        /// MaxParameterSize is the field's width in the EPA command payload. For METER_MSG and
        /// Label, Max and Min bound the string length rather than a value.
        /// </summary>
        public static decimal METER_TOV_Max { get { return (decimal)(9999.000); } }
        public static decimal METER_TOV_Min { get { return (decimal)(-999.000); } }
        public static decimal METER_TOV_Default { get { return (decimal)(0.0); } }
        public static decimal METER_TOV_Increment { get { return (decimal)(0.01); } }
        public static byte METER_TOV_Precision { get { return (byte)(1); } }
        public static bool METER_TOV_ReadOnly { get { return (false); } }
        public static UInt32 METER_TOV_ArrayCount { get { return (UInt32)(0); } }
        public static string METER_TOV_Description { get { return ("Timeout Value"); } }
        public static UInt32 METER_TOV_ParameterNumber { get { return (UInt32)(0); } }
        public static UInt32 METER_TOV_MaxParameterSize { get { return (UInt32)(4); } }
        public static UInt32 METER_TOV_PropertyID { get { return (UInt32)(1411); } }
        public static decimal METER_EPT_Max { get { return (decimal)(99.000); } }
        public static decimal METER_EPT_Min { get { return (decimal)(-9.000); } }
        public static decimal METER_EPT_Default { get { return (decimal)(0.0); } }
        public static decimal METER_EPT_Increment { get { return (decimal)(0.01); } }
        public static byte METER_EPT_Precision { get { return (byte)(1); } }
        public static bool METER_EPT_ReadOnly { get { return (false); } }
        public static UInt32 METER_EPT_ArrayCount { get { return (UInt32)(0); } }
        public static string METER_EPT_Description { get { return ("End Point Type"); } }
        public static UInt32 METER_EPT_ParameterNumber { get { return (UInt32)(1); } }
        public static UInt32 METER_EPT_MaxParameterSize { get { return (UInt32)(2); } }
        public static UInt32 METER_EPT_PropertyID { get { return (UInt32)(1412); } }
        public static decimal METER_EPN_Max { get { return (decimal)(9999.000); } }
        public static decimal METER_EPN_Min { get { return (decimal)(-999.000); } }
        public static decimal METER_EPN_Default { get { return (decimal)(0.0); } }
        public static decimal METER_EPN_Increment { get { return (decimal)(0.01); } }
        public static byte METER_EPN_Precision { get { return (byte)(1); } }
        public static bool METER_EPN_ReadOnly { get { return (false); } }
        public static UInt32 METER_EPN_ArrayCount { get { return (UInt32)(0); } }
        public static string METER_EPN_Description { get { return ("End Point Number"); } }
        public static UInt32 METER_EPN_ParameterNumber { get { return (UInt32)(2); } }
        public static UInt32 METER_EPN_MaxParameterSize { get { return (UInt32)(4); } }
        public static UInt32 METER_EPN_PropertyID { get { return (UInt32)(1413); } }
        public static decimal METER_MT_Max { get { return (decimal)(99.000); } }
        public static decimal METER_MT_Min { get { return (decimal)(-9.000); } }
        public static decimal METER_MT_Default { get { return (decimal)(0.0); } }
        public static decimal METER_MT_Increment { get { return (decimal)(0.01); } }
        public static byte METER_MT_Precision { get { return (byte)(1); } }
        public static bool METER_MT_ReadOnly { get { return (false); } }
        public static UInt32 METER_MT_ArrayCount { get { return (UInt32)(0); } }
        public static string METER_MT_Description { get { return ("Meter Type"); } }
        public static UInt32 METER_MT_ParameterNumber { get { return (UInt32)(3); } }
        public static UInt32 METER_MT_MaxParameterSize { get { return (UInt32)(2); } }
        public static UInt32 METER_MT_PropertyID { get { return (UInt32)(1414); } }
        public static decimal METER_MSGL_Max { get { return (decimal)(9999.000); } }
        public static decimal METER_MSGL_Min { get { return (decimal)(-999.000); } }
        public static decimal METER_MSGL_Default { get { return (decimal)(0.0); } }
        public static decimal METER_MSGL_Increment { get { return (decimal)(0.01); } }
        public static byte METER_MSGL_Precision { get { return (byte)(1); } }
        public static bool METER_MSGL_ReadOnly { get { return (false); } }
        public static UInt32 METER_MSGL_ArrayCount { get { return (UInt32)(0); } }
        public static string METER_MSGL_Description { get { return ("Message Length"); } }
        public static UInt32 METER_MSGL_ParameterNumber { get { return (UInt32)(4); } }
        public static UInt32 METER_MSGL_MaxParameterSize { get { return (UInt32)(4); } }
        public static UInt32 METER_MSGL_PropertyID { get { return (UInt32)(1415); } }
        public static UInt32 METER_MSG_Max { get { return (UInt32)(8192); } }
        public static UInt32 METER_MSG_Min { get { return (UInt32)(0); } }
        public static UInt32 METER_MSG_Default { get { return (UInt32)(0); } }
        public static UInt32 METER_MSG_Increment { get { return (UInt32)(1); } }
        public static byte METER_MSG_Precision { get { return (byte)(1); } }
        public static bool METER_MSG_ReadOnly { get { return (false); } }
        public static UInt32 METER_MSG_ArrayCount { get { return (UInt32)(0); } }
        public static string METER_MSG_Description { get { return ("Message"); } }
        public static UInt32 METER_MSG_ParameterNumber { get { return (UInt32)(5); } }
        public static UInt32 METER_MSG_MaxParameterSize { get { return (UInt32)(0); } }
        public static UInt32 METER_MSG_PropertyID { get { return (UInt32)(1416); } }
        public static UInt32 ID_Max { get { return (UInt32)(4294967040); } }
        public static UInt32 ID_Min { get { return (UInt32)(0); } }
        public static UInt32 ID_Default { get { return (UInt32)(0); } }
        public static UInt32 ID_Increment { get { return (UInt32)(1); } }
        public static byte ID_Precision { get { return (byte)(1); } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static UInt32 ID_ArrayCount { get { return (UInt32)(0); } }
        public static string ID_Description { get { return (""); } }
        public static UInt32 ID_ParameterNumber { get { return (UInt32)(0); } }
        public static UInt32 ID_MaxParameterSize { get { return (UInt32)(0); } }
        public static UInt32 ID_PropertyID { get { return (UInt32)(1582); } }
        public static UInt32 Label_Max { get { return (UInt32)(255); } }
        public static UInt32 Label_Min { get { return (UInt32)(0); } }
        public static UInt32 Label_Default { get { return (UInt32)(0); } }
        public static UInt32 Label_Increment { get { return (UInt32)(1); } }
        public static byte Label_Precision { get { return (byte)(1); } }
        public static bool Label_ReadOnly { get { return (false); } }
        public static UInt32 Label_ArrayCount { get { return (UInt32)(0); } }
        public static string Label_Description { get { return (""); } }
        public static UInt32 Label_ParameterNumber { get { return (UInt32)(0); } }
        public static UInt32 Label_MaxParameterSize { get { return (UInt32)(0); } }
        public static UInt32 Label_PropertyID { get { return (UInt32)(65538); } }
        #endregion

        #region Constructors
        /// <summary>
        /// The strings are assigned directly first so they are non-null even if an override of
        /// SetDefaultValues does not assign them.
        /// </summary>
        public CMETER()
        {
            _METER.METER_MSG = String.Empty;
            _METER.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then copies every field, ID included, through the setters.
        /// </summary>
        public CMETER(CMETER meter)
            :this()
        {
            SetValues(meter);
        }
        #endregion

        #region Destructors
        ~CMETER()
        {
        }
        #endregion

        #region Set or get values
        /// <summary>
        /// Assigns through the setters, so each reset field raises PropertyChanged whenever a
        /// handler is attached and notifications are not muted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            METER_TOV = (decimal)(0.0);
            METER_EPT = (decimal)(0.0);
            METER_EPN = (decimal)(0.0);
            METER_MT = (decimal)(0.0);
            METER_MSGL = (decimal)(0.0);
            METER_MSG = (""); // 8192 max size
            ID = (UInt32)(0);
            Label = ("");   // 255 max size
        }

        public void SetValues(CMETER meter)
        {
            METER_TOV = (decimal)(meter.METER_TOV);
            METER_EPT = (decimal)(meter.METER_EPT);
            METER_EPN = (decimal)(meter.METER_EPN);
            METER_MT = (decimal)(meter.METER_MT);
            METER_MSGL = (decimal)(meter.METER_MSGL);
            METER_MSG = (meter.METER_MSG); // 8192 max size
            ID = (UInt32)(meter.ID);
            Label = (meter.Label);   // 255 max size
        }
        #endregion

        #region Comparison and validation operations
        /// <summary>
        /// Compares all eight stored fields, with strings compared by value. Because only an
        /// is-test is used, an instance of a derived type can compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CMETER && (_METER.METER_TOV == ((CMETER)other)._METER.METER_TOV) && (_METER.METER_EPT == ((CMETER)other)._METER.METER_EPT) && (_METER.METER_EPN == ((CMETER)other)._METER.METER_EPN) && (_METER.METER_MT == ((CMETER)other)._METER.METER_MT) && (_METER.METER_MSGL == ((CMETER)other)._METER.METER_MSGL) && (_METER.METER_MSG == ((CMETER)other)._METER.METER_MSG) && (_METER.ID == ((CMETER)other)._METER.ID) && (_METER.Label == ((CMETER)other)._METER.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any single field passes
        /// its validator.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidMETER_TOV(_METER.METER_TOV) || IsValidMETER_EPT(_METER.METER_EPT) || IsValidMETER_EPN(_METER.METER_EPN) || IsValidMETER_MT(_METER.METER_MT) || IsValidMETER_MSGL(_METER.METER_MSGL) || IsValidMETER_MSG(_METER.METER_MSG) || IsValidID(_METER.ID) || IsValidLabel(_METER.Label);
        }
        #endregion

        #region Get or set object data
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The type tag marks the payload as METER, which is what SetPayloadData checks before
            // decoding.
            C1Packet.InitPayload(out payload, ((UInt16)(Constants.EDataType.METER)), 2);
            try
            {
                C1Packet.SPayload METER_MSGPayload = C1Packet.CreateStringPayload(_METER.METER_MSG, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_METER.Label, 0);

                UInt32 payloadDataIndex = 0;
                // The five numeric fields take 16 bytes each (80 in total), followed by the nested
                // message payload, a 4-byte ID and the nested label payload. With a message
                // payload of m bytes, the message starts at offset 80, the ID at 80 + m and the
                // label at 84 + m.
                UInt32 payloadLength = 80 + METER_MSGPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                // Each decimal is narrowed to a 4-byte float in machine byte order and written at
                // the start of its 16-byte slot; the other 12 bytes stay zero from the new array.
                // Narrowing can lose digits, and the value read back must still pass the setter's
                // 0.01 step check.
                BitConverter.GetBytes((float)(_METER.METER_TOV)).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                BitConverter.GetBytes((float)(_METER.METER_EPT)).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                BitConverter.GetBytes((float)(_METER.METER_EPN)).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                BitConverter.GetBytes((float)(_METER.METER_MT)).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                BitConverter.GetBytes((float)(_METER.METER_MSGL)).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                C1Packet.PayloadToByteArray(METER_MSGPayload).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += METER_MSGPayload.Header.PayloadLength;
                BitConverter.GetBytes((UInt32)(_METER.ID)).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += LabelPayload.Header.PayloadLength;
                // Fixes up the payload header once the bytes are in place. An exception anywhere
                // above returns false and may leave the payload only partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool dataFound = true;
            // Payloads of any other data type are refused without touching the fields.
            if (payload.Header.PayloadType == ((UInt16)Constants.EDataType.METER))
            {
                try
                {
                    // When sendNotifications is false, per-field events are muted for the whole
                    // load.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    // Reads the fields in the same order and 16-byte strides that GetPayloadData
                    // writes them. Each value is assigned through its setter, so a decoded value
                    // that fails the step check keeps the previous value.
                    METER_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    METER_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    METER_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    METER_MT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    METER_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // ByteArrayToPayload advances index past the nested message payload, which
                    // lets the ID and label offsets follow a message of any length.
                    C1Packet.SPayload METER_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    METER_MSG = Encoding.UTF8.GetString(METER_MSGPayload.Payload);
                    // With isCopy set, the stored ID is kept, but the 4 ID bytes are still skipped
                    // so the label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
                    // Re-enables events and raises one event named METER in place of the per-field
                    // events muted above.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("METER");
                    }
                }
                catch
                {
                    // Notifications are restored even if they were muted, and no summary event is
                    // raised. Fields assigned before the failure keep their new values.
                    _SendNotification = true;
                    dataFound = false;
                }
            }
            else
            {
                dataFound = false;
            }
            return dataFound;
        }
        #endregion

        #region EPA Interface
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 0 followed by the ID, the same text GetEPAGroupConfigString
            // produces plus a trailing comma.
            string configBeginning = String.Format("{0},{1},", ((UInt16)(0)), _METER.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than overwrites, adding one CRLF-terminated line per parameter 0 to 5:
        /// prefix, sub-block 0, parameter number, value. For ID 7 and a METER_MT of 2, the METER_MT
        /// line is 0,7,0,3,2. Numbers use the invariant culture so the separator is a dot, and ID
        /// and Label get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(0), _METER.METER_TOV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(1), _METER.METER_EPT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(2), _METER.METER_EPN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(3), _METER.METER_MT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(4), _METER.METER_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(5), _METER.METER_MSG);
        }

        /// <summary>
        /// Overwrites configString with the group key only, without a trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", ((UInt16)(0)), _METER.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string groupString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 0 is handled. Any other sub-block, or a parameter number above 5,
            // leaves macrostring unchanged. The cases follow the fields' ParameterNumber constants
            // and produce text of the form prefix,value.
            if (subBlockNumber == (UInt32)(0))
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METER.METER_TOV);
                        break;

                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METER.METER_EPT);
                        break;

                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METER.METER_EPN);
                        break;

                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METER.METER_MT);
                        break;

                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METER.METER_MSGL);
                        break;

                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, _METER.METER_MSG);
                        break;

                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize constants: 4 + 2 + 4 + 2 + 4 + 0 + 0 = 16. The reported
            // length is therefore 16 and does not grow with the message.
            UInt32 length = METER_TOV_MaxParameterSize + METER_EPT_MaxParameterSize + METER_EPN_MaxParameterSize + METER_MT_MaxParameterSize + METER_MSGL_MaxParameterSize + METER_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the caller's string. Each number is passed in parameter order with its
        /// MaxParameterSize width and the length of its own text, and the message follows unpadded.
        /// SetEPACommandPayload reads the same order back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(METER_TOV, METER_TOV_MaxParameterSize, METER_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METER_EPT, METER_EPT_MaxParameterSize, METER_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METER_EPN, METER_EPN_MaxParameterSize, METER_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METER_MT, METER_MT_MaxParameterSize, METER_MT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METER_MSGL, METER_MSGL_MaxParameterSize, METER_MSGL.ToString().Length);
            payload += METER_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Reads the five numbers in the order GetEPACommandPayload writes them, with
            // ConvertStringToNumber advancing payloadIndex by each width.
            METER_TOV = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, METER_TOV_MaxParameterSize);
            METER_EPT = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, METER_EPT_MaxParameterSize);
            METER_EPN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, METER_EPN_MaxParameterSize);
            METER_MT = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, METER_MT_MaxParameterSize);
            METER_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, METER_MSGL_MaxParameterSize);
            // The message length comes from the METER_MSGL just stored, rounded to an int, so a
            // value of 5 takes the next 5 characters, with trailing or leading NULs trimmed. If
            // the new METER_MSGL was rejected, the previous length is used. A length that runs
            // past the end of payload makes Substring throw ArgumentOutOfRangeException.
            int messageParameterLength = 0;
            messageParameterLength = System.Convert.ToInt32(METER_MSGL);
            METER_MSG = payload.Substring(payloadIndex, messageParameterLength).Trim('\0');
            payloadIndex += messageParameterLength;
        }
        #endregion

        #region Property validation methods
        /// <summary>
        /// Works in integer thousandths so the 0.01 step can be tested with integer modulo: an
        /// Increment of 0.01 gives a divisor of 10. Convert.ToInt64 rounds halves to even, so
        /// 1.2345 becomes 1234 and fails, while 1.23 becomes 1230 and passes. The Max value itself
        /// is exempt from the step test.
        /// </summary>
        protected bool IsValidMETER_TOV(decimal meter_tov)
        {
            bool isValidParam = true;

            // check if the meter_tov property is within the valid number range
            if (System.Convert.ToInt64(meter_tov * 1000) < System.Convert.ToInt64(METER_TOV_Min * 1000) || System.Convert.ToInt64(meter_tov * 1000) > System.Convert.ToInt64(METER_TOV_Max * 1000))
            {
                isValidParam = false;
            }
            // check if the meter_tov property is within the valid increment
            else if (System.Convert.ToInt64(meter_tov * 1000) % System.Convert.ToInt64(METER_TOV_Increment * 1000) != 0 && meter_tov != METER_TOV_Max)
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// Same thousandths test as IsValidMETER_TOV, using bounds of -9 and 99 (-9000 and 99000
        /// thousandths).
        /// </summary>
        protected bool IsValidMETER_EPT(decimal meter_ept)
        {
            bool isValidParam = true;

            // check if the meter_ept property is within the valid number range
            if (System.Convert.ToInt64(meter_ept * 1000) < System.Convert.ToInt64(METER_EPT_Min * 1000) || System.Convert.ToInt64(meter_ept * 1000) > System.Convert.ToInt64(METER_EPT_Max * 1000))
            {
                isValidParam = false;
            }
            // check if the meter_ept property is within the valid increment
            else if (System.Convert.ToInt64(meter_ept * 1000) % System.Convert.ToInt64(METER_EPT_Increment * 1000) != 0 && meter_ept != METER_EPT_Max)
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// Same thousandths test as IsValidMETER_TOV, with the same bounds and step.
        /// </summary>
        protected bool IsValidMETER_EPN(decimal meter_epn)
        {
            bool isValidParam = true;

            // check if the meter_epn property is within the valid number range
            if (System.Convert.ToInt64(meter_epn * 1000) < System.Convert.ToInt64(METER_EPN_Min * 1000) || System.Convert.ToInt64(meter_epn * 1000) > System.Convert.ToInt64(METER_EPN_Max * 1000))
            {
                isValidParam = false;
            }
            // check if the meter_epn property is within the valid increment
            else if (System.Convert.ToInt64(meter_epn * 1000) % System.Convert.ToInt64(METER_EPN_Increment * 1000) != 0 && meter_epn != METER_EPN_Max)
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// Same thousandths test as IsValidMETER_EPT, with bounds of -9 and 99.
        /// </summary>
        protected bool IsValidMETER_MT(decimal meter_mt)
        {
            bool isValidParam = true;

            // check if the meter_mt property is within the valid number range
            if (System.Convert.ToInt64(meter_mt * 1000) < System.Convert.ToInt64(METER_MT_Min * 1000) || System.Convert.ToInt64(meter_mt * 1000) > System.Convert.ToInt64(METER_MT_Max * 1000))
            {
                isValidParam = false;
            }
            // check if the meter_mt property is within the valid increment
            else if (System.Convert.ToInt64(meter_mt * 1000) % System.Convert.ToInt64(METER_MT_Increment * 1000) != 0 && meter_mt != METER_MT_Max)
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// Same thousandths test as IsValidMETER_TOV. A length with fractional hundredths still
        /// passes here even though it is later rounded to whole characters.
        /// </summary>
        protected bool IsValidMETER_MSGL(decimal meter_msgl)
        {
            bool isValidParam = true;

            // check if the meter_msgl property is within the valid number range
            if (System.Convert.ToInt64(meter_msgl * 1000) < System.Convert.ToInt64(METER_MSGL_Min * 1000) || System.Convert.ToInt64(meter_msgl * 1000) > System.Convert.ToInt64(METER_MSGL_Max * 1000))
            {
                isValidParam = false;
            }
            // check if the meter_msgl property is within the valid increment
            else if (System.Convert.ToInt64(meter_msgl * 1000) % System.Convert.ToInt64(METER_MSGL_Increment * 1000) != 0 && meter_msgl != METER_MSGL_Max)
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// Length counts UTF-16 characters, not bytes. The lower bound of 0 can never fail, so only
        /// null and lengths over 8192 are rejected.
        /// </summary>
        protected bool IsValidMETER_MSG(string meter_msg)
        {
            bool isValidParam = true;

            // check if the meter_msg property is within the valid number range
            if ((meter_msg == null) || (meter_msg.Length < METER_MSG_Min) || (meter_msg.Length > METER_MSG_Max))
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// For a UInt32 with Min 0 and Increment 1, neither the lower bound nor the step test can
        /// fail, so only values above ID_Max are rejected.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValidParam = true;

            // check if the id property is within the valid number range
            if (id < ID_Min || id > ID_Max)
            {
                isValidParam = false;
            }
            // check if the id property is within the valid increment
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                isValidParam = false;
            }

            return isValidParam;
        }

        /// <summary>
        /// Only null or a length over 255 characters is rejected, since a length can never be below
        /// 0.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValidParam = true;

            // check if the label property is within the valid number range
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                isValidParam = false;
            }

            return isValidParam;
        }
        #endregion

        #region Notification functionality
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised only when a handler is attached and SetPayloadData has not muted notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
