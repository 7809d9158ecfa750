/*
 * Holds one message record: a decimal message length, a text message and a numeric ID. Each field
 * is written through a property setter that clamps and validates the value before storing it and
 * raising PropertyChanged. The same record moves between three forms: binary payloads of type 88
 * (built by GetPayloadData, read by SetPayloadData through the C1Packet helpers), comma-separated
 * EPA config and macro strings, and an EPA command string written and read by GetEPACommandPayload
 * and SetEPACommandPayload. Static properties supply the per-field limits, defaults and
 * identifiers that the setters and the EPA methods read. All setters share the _SendNotification
 * flag, which SetPayloadData can clear so that a load raises one event instead of several.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    public class CCLRMATRIX : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing values for the three fields. Apart from the constructor's string initialisation,
        /// every write goes through the validating property setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCLRMATRIX
        {
            public decimal CLRMATRIX_MSGL;	// f
            public string CLRMATRIX_MSG;	// s
            public uint ID;	// u
        };
        private SCLRMATRIX _CLRMATRIX;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a quiet load
        /// and sets it back afterwards, also when the load fails.
        /// </summary>
        private bool _SendNotification = true;

        public CCLRMATRIX()
        {
            // The struct default for a string is null. This keeps the message non-null even if an
            // override of the virtual SetDefaultValues leaves it unassigned.
            _CLRMATRIX.CLRMATRIX_MSG = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first. SetValues then copies all three values from the
        /// source through the setters, so they are validated again. A null source throws.
        /// </summary>
        public CCLRMATRIX(CCLRMATRIX clrmatrix)
            : this()
        {
            SetValues(clrmatrix);
        }
        ~CCLRMATRIX()
        {
        }

        //  Message Length
        //  Max = 9999, Min = -999, Increment = 0.01, Default = 0;
        public static decimal CLRMATRIX_MSGL_Max
        {
            get { return 9999.00m; }
        }
        public static decimal CLRMATRIX_MSGL_Min
        {
            get { return -999.00m; }
        }
        public static decimal CLRMATRIX_MSGL_Default
        {
            get { return 0.00m; }
        }
        public static decimal CLRMATRIX_MSGL_Increment
        {
            get { return 0.01m; }
        }
        public static byte CLRMATRIX_MSGL_Precision
        {
            get { return 1; }
        }
        public static bool CLRMATRIX_MSGL_ReadOnly
        {
            get { return false; }
        }
        public static uint CLRMATRIX_MSGL_ArrayCount
        {
            get { return 0; }
        }
        public static string CLRMATRIX_MSGL_Description
        {
            get { return "Message Length"; }
        }
        public static uint CLRMATRIX_MSGL_ParameterNumber
        {
            get { return 0; }
        }
        public static uint CLRMATRIX_MSGL_PropertyID
        {
            get { return 278; }
        }
        public static uint CLRMATRIX_MSGL_MaxParameterSize
        {
            // Four is the width this field gets in GetEPAPayloadLength and in the EPA command
            // payload conversions.
            get { return 4; }
        }
        public decimal CLRMATRIX_MSGL
        {
            get { return _CLRMATRIX.CLRMATRIX_MSGL; }
            // Out-of-range input is clamped, not rejected: 12000 becomes 9999 and -2000 becomes
            // -999. A value that then fails the step check, such as 1.005, is ignored, so the
            // previous value stays and no event is raised.
            set
            {
                decimal var = value;
                if (var > CLRMATRIX_MSGL_Max)
                {
                    var = CLRMATRIX_MSGL_Max;
                }
                if (var < CLRMATRIX_MSGL_Min)
                {
                    var = CLRMATRIX_MSGL_Min;
                }
                if (IsValidCLRMATRIX_MSGL(var))
                {
                    _CLRMATRIX.CLRMATRIX_MSGL = var;
                    OnPropertyChanged("CLRMATRIX_MSGL");
                }
            }
        }
        //  Message
        //  Max = 8192, Min = 0, Increment = 1, Default = 0;
        public static uint CLRMATRIX_MSG_Max
        {
            get { return 8192; }
        }
        public static uint CLRMATRIX_MSG_Min
        {
            get { return 0; }
        }
        public static uint CLRMATRIX_MSG_Default
        {
            get { return 0; }
        }
        public static uint CLRMATRIX_MSG_Increment
        {
            get { return 1; }
        }
        public static byte CLRMATRIX_MSG_Precision
        {
            get { return 1; }
        }
        public static bool CLRMATRIX_MSG_ReadOnly
        {
            get { return false; }
        }
        public static uint CLRMATRIX_MSG_ArrayCount
        {
            get { return 0; }
        }
        public static string CLRMATRIX_MSG_Description
        {
            get { return "Message"; }
        }
        public static uint CLRMATRIX_MSG_ParameterNumber
        {
            get { return 1; }
        }
        public static uint CLRMATRIX_MSG_PropertyID
        {
            get { return 279; }
        }
        public static uint CLRMATRIX_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        public string CLRMATRIX_MSG
        {
            get { return _CLRMATRIX.CLRMATRIX_MSG; }
            // Strings are never truncated. A null or a string longer than 8192 characters is
            // ignored and the old message is kept.
            set
            {
                string var = value;
                if (IsValidCLRMATRIX_MSG(var))
                {
                    _CLRMATRIX.CLRMATRIX_MSG = var;
                    OnPropertyChanged("CLRMATRIX_MSG");
                }
            }
        }
        //  ID
        //  Max = 4294967040, Min = 0, Increment = 1, Default = 0;
        public static uint ID_Max
        {
            get { return 4294967040; }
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
        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public uint ID
        {
            get { return _CLRMATRIX.ID; }
            // Values above 4294967040 are clamped down to it. With an increment of 1, every
            // clamped value passes IsValidID.
            set
            {
                uint var = value;
                if (var > ID_Max)
                {
                    var = ID_Max;
                }
                if (var < ID_Min)
                {
                    var = ID_Min;
                }
                if (IsValidID(var))
                {
                    _CLRMATRIX.ID = var;
                    OnPropertyChanged("ID");
                }
            }
        }

        public virtual void SetDefaultValues()
        {
            CLRMATRIX_MSGL = CLRMATRIX_MSGL_Default;
            CLRMATRIX_MSG = string.Empty;
            ID = ID_Default;
        }

        public void SetValues(CCLRMATRIX clrmatrix)
        {
            CLRMATRIX_MSGL = clrmatrix.CLRMATRIX_MSGL;
            CLRMATRIX_MSG = clrmatrix.CLRMATRIX_MSG;
            ID = clrmatrix.ID;
        }

        public override bool Equals(object other)
        {
            return other is CCLRMATRIX && _CLRMATRIX.CLRMATRIX_MSGL == ((CCLRMATRIX)other)._CLRMATRIX.CLRMATRIX_MSGL &&
                _CLRMATRIX.CLRMATRIX_MSG == ((CCLRMATRIX)other)._CLRMATRIX.CLRMATRIX_MSG &&
                _CLRMATRIX.ID == ((CCLRMATRIX)other)._CLRMATRIX.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the three stored values passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidCLRMATRIX_MSGL(_CLRMATRIX.CLRMATRIX_MSGL) == true ||
                IsValidCLRMATRIX_MSG(_CLRMATRIX.CLRMATRIX_MSG) == true ||
                IsValidID(_CLRMATRIX.ID) == true;
        }
        /// <summary>
        /// Layout, in machine byte order: a 16-byte slot for the length, then the serialized
        /// message sub-payload, then the 4-byte ID. With a message sub-payload of N bytes the
        /// buffer is 20 + N. An exception returns false with the payload possibly part-filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            C1Packet.InitPayload(out payload, 88, 3);
            try
            {
                C1Packet.SPayload msg;
                msg = C1Packet.CreateStringPayload(_CLRMATRIX.CLRMATRIX_MSG, 0);

                uint index = 0;
                uint length = sizeof(decimal) + msg.Header.PayloadLength + sizeof(uint);
                payload.Payload = new byte[length];

                // Only four bytes of float are written. The other 12 bytes of the slot stay zero
                // from the allocation, and index still advances by 16 so the offsets match what
                // SetPayloadData reads.
                BitConverter.GetBytes(Convert.ToSingle(_CLRMATRIX.CLRMATRIX_MSGL)).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                C1Packet.PayloadToByteArray(msg).CopyTo(payload.Payload, index);
                index += msg.Header.PayloadLength;
                BitConverter.GetBytes(_CLRMATRIX.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {

                status = false;
            }
            return status;
        }
        /// <summary>
        /// Accepts only payload type 88 and reads the layout GetPayloadData writes. If
        /// sendNotifications is false, per-field events are suppressed and one "CLRMATRIX" event is
        /// raised at the end. If isCopy is true, the current ID is kept but its four bytes are
        /// still stepped over. On an exception, notifications are re-enabled and false is returned,
        /// while fields set before the failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            if (payload.Header.PayloadType == 88)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // The float is widened to decimal and passed through the setter. If the
                    // converted value does not land on a 0.01 step, it is ignored and the old
                    // length stays.
                    CLRMATRIX_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    C1Packet.SPayload msgLength;
                    // Reads the nested message sub-payload and advances index past it, so the ID's
                    // offset depends on the message length.
                    msgLength = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CLRMATRIX_MSG = System.Text.Encoding.UTF8.GetString(msgLength.Payload);
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(uint);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CLRMATRIX");
                    }
                }
                catch
                {
                    _SendNotification = true;

                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return status;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block type 0 followed by this record's ID; ID 1 gives "0,1,".
            string configStringBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configStringBeginning, ref configString);
        }

        /// <summary>
        /// Appends two CRLF-terminated lines and never replaces existing text. With prefix "0,1,",
        /// length 12.5 and message "hi", it adds "0,1,0,0,12.5" and "0,1,0,1,hi". The length uses
        /// the invariant culture, so its decimal separator is always a dot.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, CLRMATRIX_MSGL_ParameterNumber, 0, CLRMATRIX_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, CLRMATRIX_MSG_ParameterNumber, CLRMATRIX_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; ID 1 gives "0,1".
            configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// Handles only sub-block 0. Parameter 0 yields "prefix,length" and parameter 1 yields
        /// "prefix,message"; any other combination leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, CLRMATRIX_MSGL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, CLRMATRIX_MSG);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The per-field maximum sizes sum to 4 + 0 + 0, so the result is always "4".
            uint length =   CLRMATRIX_MSGL_MaxParameterSize +
                            CLRMATRIX_MSG_MaxParameterSize +
                            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the length, converted with width 4, and then the raw message text.
        /// SetEPACommandPayload reads them back in the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(CLRMATRIX_MSGL, CLRMATRIX_MSGL_MaxParameterSize, Convert.ToString(CLRMATRIX_MSGL).Length);
            payload = payload + CLRMATRIX_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // ConvertStringToNumber advances offset past the number. Everything after it becomes
            // the message, with NUL characters trimmed from both ends.
            CLRMATRIX_MSGL = (decimal)C1Packet.ConvertStringToNumber(payload, ref offset, CLRMATRIX_MSGL_MaxParameterSize);
            CLRMATRIX_MSG = payload.Substring(offset, payload.Length - offset).Trim('\0');
        }

        /// <summary>
        /// Compares in thousandths as 64-bit integers. For 12.34, 12340 % 10 is 0, so it passes;
        /// for 12.345, 12345 % 10 is 5, so it fails. Convert.ToInt64 rounds, so 12.3456 becomes
        /// 12346 and also fails. The maximum, 9999, is exempt from the step test.
        /// </summary>
        protected bool IsValidCLRMATRIX_MSGL(decimal clrmatrix_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64((clrmatrix_msgl * 1000)) < Convert.ToInt64((CLRMATRIX_MSGL_Min * 1000))
                || Convert.ToInt64((clrmatrix_msgl * 1000)) > Convert.ToInt64((CLRMATRIX_MSGL_Max * 1000)))
            {
                valid = false;
            }
            else if (Convert.ToInt64((clrmatrix_msgl * 1000)) % Convert.ToInt64((CLRMATRIX_MSGL_Increment * 1000)) != 0
                && clrmatrix_msgl != CLRMATRIX_MSGL_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 8192 characters; the empty string is valid.
        /// </summary>
        protected bool IsValidCLRMATRIX_MSG(string clrmatrix_msg)
        {
            bool valid = true;
            if (clrmatrix_msg == null ||
                clrmatrix_msg.Length < 0 ||
                clrmatrix_msg.Length > CLRMATRIX_MSG_Max)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < ID_Min ||
                id > ID_Max)
            {
                valid = false;
            }
            else if (id % ID_Increment != 0 &&
                id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }
        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData is not suppressing
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
