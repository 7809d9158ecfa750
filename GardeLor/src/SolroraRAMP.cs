/*
 * Keeps the RAMP settings (five decimals, a message string and an ID), clamps and checks each one
 * on assignment, and raises change notifications. It converts the settings to and from a binary
 * C1Packet payload of type 74 and to and from several EPA text forms. Values live in the private
 * SRAMP struct. A property stores a value and notifies only when its validator accepts it.
 * CRAMPCmd wraps one CRAMP as a type 19 command: GetPacketData nests the CRAMP payload in a
 * packet, and SetPacketData unpacks it back into the CRAMP.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Common;

namespace GardeLor
{
    /// <summary>
    /// The static *_Max, *_Min, *_Increment, *_ParameterNumber and *_MaxParameterSize members
    /// describe each field. The setters clamp with literal bounds equal to those members, and the
    /// validators combine literal minimums with the static maximums. Changing a limit therefore
    /// means editing the literal in both places as well as the static member.
    /// </summary>
    public class CRAMP : INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// The struct's string field starts as null, so it is set to empty before SetDefaultValues
        /// assigns every field through its setter.
        /// </summary>
        public CRAMP()
        {
            _RAMP.RAMP_MSG = "";

            this.SetDefaultValues();
        }

        /// <summary>
        /// this() sets defaults, then SetValues copies each value from the source through the
        /// setters, so every copied value is clamped and validated again, including the ID.
        /// </summary>
        public CRAMP(CRAMP ramp)
            : this()
        {
            SetValues(ramp);
        }

        ~CRAMP()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Out-of-range values are clamped rather than rejected. For example, 150 stores 99.00 and
        /// -20 stores -9.00. A value with more than two decimals, such as 1.005, fails
        /// IsValidRAMP_EPT and is dropped silently: the old value stays and no event fires.
        /// </summary>
        public decimal RAMP_EPT
        {
            get
            {
                return this._RAMP.RAMP_EPT;
            }
            set
            {
                decimal r = value;
                if (r > 99.00M)
                    r = 99.00M;
                else if (r < -9.00M)
                    r = -9.00M;

                if (IsValidRAMP_EPT(r))
                {
                    this._RAMP.RAMP_EPT = r;
                    this.OnPropertyChanged("RAMP_EPT");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate rule as RAMP_EPT, with a range of -999.00 to 9999.00. For
        /// example, 12345 stores 9999.00.
        /// </summary>
        public decimal RAMP_EPN
        {
            get
            {
                return this._RAMP.RAMP_EPN;
            }
            set
            {
                decimal r = value;
                if (r > 9999.00M)
                    r = 9999.00M;
                else if (r < -999.00M)
                    r = -999.00M;

                if (IsValidRAMP_EPN(r))
                {
                    this._RAMP.RAMP_EPN = r;
                    this.OnPropertyChanged("RAMP_EPN");
                }
            }
        }

        /// <summary>
        /// Clamped to -999999999.00 to 9999999999.00 before validation. Scaled by 1000, these
        /// bounds still fit in the Int64 that the validator uses.
        /// </summary>
        public decimal RAMP_PVG
        {
            get
            {
                return this._RAMP.RAMP_PVG;
            }
            set
            {
                decimal r = value;
                if (r > 9999999999.00M)
                    r = 9999999999.00M;
                else if (r < -999999999.00M)
                    r = -999999999.00M;

                if (IsValidRAMP_PVG(r))
                {
                    this._RAMP.RAMP_PVG = r;
                    this.OnPropertyChanged("RAMP_PVG");
                }
            }
        }

        /// <summary>
        /// Same range and rule as RAMP_PVG.
        /// </summary>
        public decimal RAMP_PVR
        {
            get
            {
                return this._RAMP.RAMP_PVR;
            }
            set
            {
                decimal r = value;
                if (r > 9999999999.00M)
                    r = 9999999999.00M;
                else if (r < -999999999.00M)
                    r = -999999999.00M;

                if (IsValidRAMP_PVR(r))
                {
                    this._RAMP.RAMP_PVR = r;
                    this.OnPropertyChanged("RAMP_PVR");
                }
            }
        }

        /// <summary>
        /// Clamped to -999.00 to 9999.00 and then validated like the other decimals. This value is
        /// separate from RAMP_MSG and is not derived from it.
        /// </summary>
        public decimal RAMP_MSGL
        {
            get
            {
                return this._RAMP.RAMP_MSGL;
            }
            set
            {
                decimal r = value;
                if (r > 9999.00M)
                    r = 9999.00M;
                else if (r < -999.00M)
                    r = -999.00M;

                if (IsValidRAMP_MSGL(r))
                {
                    this._RAMP.RAMP_MSGL = r;
                    this.OnPropertyChanged("RAMP_MSGL");
                }
            }
        }

        /// <summary>
        /// Not clamped. A null string, or one longer than 8192 characters, is rejected by
        /// IsValidRAMP_MSG and the previous message is kept.
        /// </summary>
        public string RAMP_MSG
        {
            get
            {
                return this._RAMP.RAMP_MSG;
            }
            set
            {
                string s = value;

                if (IsValidRAMP_MSG(s))
                {
                    this._RAMP.RAMP_MSG = s;
                    this.OnPropertyChanged("RAMP_MSG");
                }
            }
        }

        /// <summary>
        /// Values above 0xFFFFFF00 are clamped to it; for example, 0xFFFFFFFF stores 0xFFFFFF00.
        /// Every value in range passes IsValidID, because the increment is 1.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._RAMP.ID;
            }
            set
            {
                uint r = value;
                if (r > 0xFFFFFF00)
                    r = 0xFFFFFF00;
                else if (r < 0x00000000)
                    r = 0x00000000;

                if (IsValidID(r))
                {
                    this._RAMP.ID = r;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the field's index in the EPA config and macro strings.
        /// MaxParameterSize is its fixed width in the EPA command payload and counts toward
        /// GetEPAPayloadLength.
        /// </summary>
        public static decimal RAMP_EPT_Max { get { return 99.00M; } }
        public static decimal RAMP_EPT_Min { get { return -9.00M; } }
        public static decimal RAMP_EPT_Default { get { return 0.00M; } }
        public static decimal RAMP_EPT_Increment { get { return 0.01M; } }
        public static byte RAMP_EPT_Precision { get { return 1; } }
        public static bool RAMP_EPT_ReadOnly { get { return false; } }
        public static uint RAMP_EPT_ArrayCount { get { return 0; } }
        public static string RAMP_EPT_Description { get { return ("End Point Type"); } }
        public static uint RAMP_EPT_ParameterNumber { get { return 0; } }
        public static uint RAMP_EPT_MaxParameterSize { get { return 2; } }
        public static uint RAMP_EPT_PropertyID { get { return 216; } }

        public static decimal RAMP_EPN_Max { get { return 9999.00M; } }
        public static decimal RAMP_EPN_Min { get { return -999.00M; } }
        public static decimal RAMP_EPN_Default { get { return 0.00M; } }
        public static decimal RAMP_EPN_Increment { get { return 0.01M; } }
        public static byte RAMP_EPN_Precision { get { return 1; } }
        public static bool RAMP_EPN_ReadOnly { get { return false; } }
        public static uint RAMP_EPN_ArrayCount { get { return 0; } }
        public static string RAMP_EPN_Description { get { return ("End Point Number"); } }
        public static uint RAMP_EPN_ParameterNumber { get { return 1; } }
        public static uint RAMP_EPN_MaxParameterSize { get { return 4; } }
        public static uint RAMP_EPN_PropertyID { get { return 217; } }

        public static decimal RAMP_PVG_Max { get { return 9999999999.00M; } }
        public static decimal RAMP_PVG_Min { get { return -999999999.00M; } }
        public static decimal RAMP_PVG_Default { get { return 0.00M; } }
        public static decimal RAMP_PVG_Increment { get { return 0.01M; } }
        public static byte RAMP_PVG_Precision { get { return 1; } }
        public static bool RAMP_PVG_ReadOnly { get { return false; } }
        public static uint RAMP_PVG_ArrayCount { get { return 0; } }
        public static string RAMP_PVG_Description { get { return ("Parameter Value - Gain"); } }
        public static uint RAMP_PVG_ParameterNumber { get { return 2; } }
        public static uint RAMP_PVG_MaxParameterSize { get { return 10; } }
        public static uint RAMP_PVG_PropertyID { get { return 218; } }

        public static decimal RAMP_PVR_Max { get { return 9999999999.00M; } }
        public static decimal RAMP_PVR_Min { get { return -999999999.00M; } }
        public static decimal RAMP_PVR_Default { get { return 0.00M; } }
        public static decimal RAMP_PVR_Increment { get { return 0.01M; } }
        public static byte RAMP_PVR_Precision { get { return 1; } }
        public static bool RAMP_PVR_ReadOnly { get { return false; } }
        public static uint RAMP_PVR_ArrayCount { get { return 0; } }
        public static string RAMP_PVR_Description { get { return ("Parameter Value - Rate"); } }
        public static uint RAMP_PVR_ParameterNumber { get { return 3; } }
        public static uint RAMP_PVR_MaxParameterSize { get { return 10; } }
        public static uint RAMP_PVR_PropertyID { get { return 219; } }

        public static decimal RAMP_MSGL_Max { get { return 9999.00M; } }
        public static decimal RAMP_MSGL_Min { get { return -999.00M; } }
        public static decimal RAMP_MSGL_Default { get { return 0.00M; } }
        public static decimal RAMP_MSGL_Increment { get { return 0.01M; } }
        public static byte RAMP_MSGL_Precision { get { return 1; } }
        public static bool RAMP_MSGL_ReadOnly { get { return false; } }
        public static uint RAMP_MSGL_ArrayCount { get { return 0; } }
        public static string RAMP_MSGL_Description { get { return ("Message Length"); } }
        public static uint RAMP_MSGL_ParameterNumber { get { return 4; } }
        public static uint RAMP_MSGL_MaxParameterSize { get { return 4; } }
        public static uint RAMP_MSGL_PropertyID { get { return 220; } }

        /// <summary>
        /// These limits are character counts that IsValidRAMP_MSG applies to the string length.
        /// MaxParameterSize is 0, so the message adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint RAMP_MSG_Max { get { return 8192; } }
        public static uint RAMP_MSG_Min { get { return 0; } }
        public static uint RAMP_MSG_Default { get { return 0; } }
        public static uint RAMP_MSG_Increment { get { return 1; } }
        public static byte RAMP_MSG_Precision { get { return 1; } }
        public static bool RAMP_MSG_ReadOnly { get { return false; } }
        public static uint RAMP_MSG_ArrayCount { get { return 0; } }
        public static string RAMP_MSG_Description { get { return ("Message"); } }
        public static uint RAMP_MSG_ParameterNumber { get { return 5; } }
        public static uint RAMP_MSG_MaxParameterSize { get { return 0; } }
        public static uint RAMP_MSG_PropertyID { get { return 221; } }

        /// <summary>
        /// The ID has no parameter number or size, so it is absent from the EPA command payload and
        /// its length. It appears only in the config prefixes and in the binary payload.
        /// </summary>
        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0x00000000; } }
        public static uint ID_Default { get { return 0x00000000; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return (""); } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 322; } }

        #endregion
        #region Methods

        /// <summary>
        /// Each assignment goes through its setter, so a PropertyChanged event fires per field
        /// while notifications are on. The ID is reset to 0 here; CRAMPCmd sets it to 1 afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.RAMP_EPT = 0.00M;

            this.RAMP_EPN = 0.00M;

            this.RAMP_PVG = 0.00M;

            this.RAMP_PVR = 0.00M;

            this.RAMP_MSGL = 0.00M;

            this.RAMP_MSG = "";

            this.ID = 0x00000000;
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so each value is clamped and
        /// validated again and raises its own event. Unlike SetPayloadData with isCopy set, this
        /// also copies the ID.
        /// </summary>
        public void SetValues(CRAMP ramp)
        {
            this.RAMP_EPT = ramp.RAMP_EPT;

            this.RAMP_EPN = ramp.RAMP_EPN;

            this.RAMP_PVG = ramp.RAMP_PVG;

            this.RAMP_PVR = ramp.RAMP_PVR;

            this.RAMP_MSGL = ramp.RAMP_MSGL;

            this.RAMP_MSG = ramp.RAMP_MSG;

            this.ID = ramp.ID;
        }

        /// <summary>
        /// Compares the stored struct fields directly. Decimal == compares numeric value, so 1.0
        /// equals 1.00, and the message comparison uses string contents.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CRAMP &&
                (this._RAMP.RAMP_EPT == ((CRAMP)other)._RAMP.RAMP_EPT) &&
                (this._RAMP.RAMP_EPN == ((CRAMP)other)._RAMP.RAMP_EPN) &&
                (this._RAMP.RAMP_PVG == ((CRAMP)other)._RAMP.RAMP_PVG) &&
                (this._RAMP.RAMP_PVR == ((CRAMP)other)._RAMP.RAMP_PVR) &&
                (this._RAMP.RAMP_MSGL == ((CRAMP)other)._RAMP.RAMP_MSGL) &&
                (this._RAMP.RAMP_MSG == ((CRAMP)other)._RAMP.RAMP_MSG) &&
                (this._RAMP.ID == ((CRAMP)other)._RAMP.ID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool r = true;

            if (!IsValidRAMP_EPT(this._RAMP.RAMP_EPT) &&
                !IsValidRAMP_EPN(this._RAMP.RAMP_EPN) &&
                !IsValidRAMP_PVG(this._RAMP.RAMP_PVG) &&
                !IsValidRAMP_PVR(this._RAMP.RAMP_PVR) &&
                !IsValidRAMP_MSGL(this._RAMP.RAMP_MSGL) &&
                !IsValidRAMP_MSG(this._RAMP.RAMP_MSG) &&
                !IsValidID(this._RAMP.ID))
                r = false;

            return r;
        }

        /// <summary>
        /// Layout: five numeric fields, each written as a 4-byte float in machine byte order at a
        /// 16-byte stride (offsets 0, 16, 32, 48, 64), with the unused bytes left zero. Next comes
        /// the serialized message payload at offset 80, then the 4-byte ID. For a message payload
        /// length of 10, the total is 94 bytes and the ID sits at 90. Any exception returns false
        /// with the payload only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var r = true;
            // This runs before the try so the out parameter is always initialized with type 74,
            // even when serialization later fails.
            C1Packet.InitPayload(out payload, 74, 3);
            try
            {
                C1Packet.SPayload p_msg = C1Packet.CreateStringPayload(this._RAMP.RAMP_MSG, 0);
                var i = (uint)0;
                // The 80 bytes are the five 16-byte numeric slots and the final 4 bytes are the
                // ID. The message's serialized bytes must equal its header's PayloadLength,
                // because the offset advances by that amount.
                uint s = 80 + p_msg.Header.PayloadLength + 4;
                payload.Payload = new byte[s];
                BitConverter.GetBytes((float)this._RAMP.RAMP_EPT).CopyTo(payload.Payload, i); i += 16;
                BitConverter.GetBytes((float)this._RAMP.RAMP_EPN).CopyTo(payload.Payload, i); i += 16;
                BitConverter.GetBytes((float)this._RAMP.RAMP_PVG).CopyTo(payload.Payload, i); i += 16;
                BitConverter.GetBytes((float)this._RAMP.RAMP_PVR).CopyTo(payload.Payload, i); i += 16;
                BitConverter.GetBytes((float)this._RAMP.RAMP_MSGL).CopyTo(payload.Payload, i); i += 16;
                C1Packet.PayloadToByteArray(p_msg).CopyTo(payload.Payload, i); i += p_msg.Header.PayloadLength;
                BitConverter.GetBytes(this._RAMP.ID).CopyTo(payload.Payload, i); i += 4;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { r = false; }
            return r;
        }

        /// <summary>
        /// Accepts only type 74, reading the same offsets GetPayloadData writes. Values go through
        /// the setters, so a value that fails validation leaves the old one in place. With isCopy
        /// set, the current ID is kept. With sendNotifications false, the per-field events are
        /// suppressed and one "RAMP" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var r = true;

            if (payload.Header.PayloadType == 74)
            {
                try
                {
                    if (!sendNotifications)
                        this._SendNotification = false;

                    var i = (uint)0;
                    this.RAMP_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    this.RAMP_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    this.RAMP_PVG = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    this.RAMP_PVR = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    this.RAMP_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    // ByteArrayToPayload advances i past the whole nested message payload by
                    // reference, so i then points at the ID.
                    C1Packet.SPayload p_msg = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The message bytes are decoded as UTF-8.
                    this.RAMP_MSG = System.Text.Encoding.UTF8.GetString(p_msg.Payload);
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    // i still advances past the ID when isCopy skips it.
                    i += 4;

                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("RAMP");
                    }
                }
                catch { _SendNotification = true; r = false; }
            }
            else
            {
                r = false;
            }

            return r;
        }

        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and appends one line per parameter. For example, with
        /// ID 5 and RAMP_EPT 1.50, the first line is "0,5,0,0,1.50" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var p = String.Format("{0},{1},", ((ushort)0), this.ID);
            GetEPAConfigString(p, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so callers can collect several blocks
        /// in one string. Each line is prefix, sub-block 0, parameter number and value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // InvariantCulture keeps '.' as the decimal separator whatever the machine's locale.
            // The message line needs no culture, because it formats a string.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, ((ushort)0), (decimal)RAMP_EPT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, ((ushort)1), (decimal)RAMP_EPN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, ((ushort)2), (decimal)RAMP_PVG);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, ((ushort)3), (decimal)RAMP_PVR);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, ((ushort)4), (decimal)RAMP_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, ((ushort)5), (string)RAMP_MSG);
        }

        /// <summary>
        /// Overwrites configString with just the sub-block and ID, unlike GetEPAConfigString, which
        /// appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", ((ushort)0), this.ID);
        }

        /// <summary>
        /// Only sub-block 0 and parameters 0 to 5 are handled; any other combination leaves
        /// macrostring unchanged. For example, prefix "P", parameter 1 and RAMP_EPN 12 give "P,12".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            switch (subBlockNumber)
            {
                case 0:
                    switch (parameterNumber)
                    {
                        case 0: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)RAMP_EPT); break;
                        case 1: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)RAMP_EPN); break;
                        case 2: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)RAMP_PVG); break;
                        case 3: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)RAMP_PVR); break;
                        case 4: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)RAMP_MSGL); break;
                        case 5: macrostring = String.Format("{0},{1}", prefix, (string)RAMP_MSG); break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 2+4+10+10+4+0+0 = 30, so the result is "30". The
            // variable-length message is not counted.
            var l = RAMP_EPT_MaxParameterSize + RAMP_EPN_MaxParameterSize + RAMP_PVG_MaxParameterSize + RAMP_PVR_MaxParameterSize + RAMP_MSGL_MaxParameterSize + RAMP_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", l);
        }

        /// <summary>
        /// Appends each number at its fixed MaxParameterSize width, in parameter order, and the
        /// message last. SetEPACommandPayload reads in the same order and takes the message as
        /// everything that remains, so the message must stay at the end.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(RAMP_EPT, RAMP_EPT_MaxParameterSize, RAMP_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_EPN, RAMP_EPN_MaxParameterSize, RAMP_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_PVG, RAMP_PVG_MaxParameterSize, RAMP_PVG.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_PVR, RAMP_PVR_MaxParameterSize, RAMP_PVR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_MSGL, RAMP_MSGL_MaxParameterSize, RAMP_MSGL.ToString().Length);
            payload += RAMP_MSG;
        }

        /// <summary>
        /// ConvertStringToNumber advances i by reference past each fixed-width field. The
        /// assignments go through the setters, so parsed values are clamped and validated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            RAMP_EPT = C1Packet.ConvertStringToNumber(payload, ref i, RAMP_EPT_MaxParameterSize);
            RAMP_EPN = C1Packet.ConvertStringToNumber(payload, ref i, RAMP_EPN_MaxParameterSize);
            RAMP_PVG = C1Packet.ConvertStringToNumber(payload, ref i, RAMP_PVG_MaxParameterSize);
            RAMP_PVR = C1Packet.ConvertStringToNumber(payload, ref i, RAMP_PVR_MaxParameterSize);
            RAMP_MSGL = C1Packet.ConvertStringToNumber(payload, ref i, RAMP_MSGL_MaxParameterSize);

            // The message is the rest of the string, with NUL characters trimmed from both ends.
            RAMP_MSG = payload.Substring(i).Trim(('\0'));
        }
        #endregion

        #region Validation

        /// <summary>
        /// Each decimal check scales by 1000 to compare as integers. With an increment of 0.01 (10
        /// thousandths), a value passes only if its scaled form is a multiple of 10, meaning at
        /// most two decimals. The Max value always passes the step test. For example, 2.345 gives
        /// 2345 % 10 = 5 and fails.
        /// </summary>
        protected bool IsValidRAMP_EPT(decimal ramp_ept)
        {
            bool r = true;

            if ((Convert.ToInt64(ramp_ept * 1000) < Convert.ToInt64(-9.00M * 1000)) ||
                (Convert.ToInt64(ramp_ept * 1000) > Convert.ToInt64(RAMP_EPT_Max * 1000)))
                r = false;
            else if ((Convert.ToInt64(ramp_ept * 1000) % Convert.ToInt64(RAMP_EPT_Increment * 1000) != 0) &&
                ramp_ept != RAMP_EPT_Max)
                r = false;

            return r;
        }

        /// <summary>
        /// Same check as RAMP_EPT, with bounds -999000 to 9999000 after scaling.
        /// </summary>
        protected bool IsValidRAMP_EPN(decimal ramp_epn)
        {
            bool r = true;

            if ((Convert.ToInt64(ramp_epn * 1000) < Convert.ToInt64(-999.00M * 1000)) ||
                (Convert.ToInt64(ramp_epn * 1000) > Convert.ToInt64(RAMP_EPN_Max * 1000)))
                r = false;
            else if ((Convert.ToInt64(ramp_epn * 1000) % Convert.ToInt64(RAMP_EPN_Increment * 1000) != 0) &&
                ramp_epn != RAMP_EPN_Max)
                r = false;

            return r;
        }

        /// <summary>
        /// Same check, with bounds of ±999999999000 to 9999999999000 after scaling, which still fit
        /// in an Int64.
        /// </summary>
        protected bool IsValidRAMP_PVG(decimal ramp_pvg)
        {
            bool r = true;

            if ((Convert.ToInt64(ramp_pvg * 1000) < Convert.ToInt64(-999999999.00M * 1000)) ||
                (Convert.ToInt64(ramp_pvg * 1000) > Convert.ToInt64(RAMP_PVG_Max * 1000)))
                r = false;
            else if ((Convert.ToInt64(ramp_pvg * 1000) % Convert.ToInt64(RAMP_PVG_Increment * 1000) != 0) &&
                ramp_pvg != RAMP_PVG_Max)
                r = false;

            return r;
        }

        protected bool IsValidRAMP_PVR(decimal ramp_pvr)
        {
            bool r = true;

            if ((Convert.ToInt64(ramp_pvr * 1000) < Convert.ToInt64(-999999999.00M * 1000)) ||
                (Convert.ToInt64(ramp_pvr * 1000) > Convert.ToInt64(RAMP_PVR_Max * 1000)))
                r = false;
            else if ((Convert.ToInt64(ramp_pvr * 1000) % Convert.ToInt64(RAMP_PVR_Increment * 1000) != 0) &&
                ramp_pvr != RAMP_PVR_Max)
                r = false;

            return r;
        }

        /// <summary>
        /// Same check and range as RAMP_EPN.
        /// </summary>
        protected bool IsValidRAMP_MSGL(decimal ramp_msgl)
        {
            bool r = true;

            if ((Convert.ToInt64(ramp_msgl * 1000) < Convert.ToInt64(-999.00M * 1000)) ||
                (Convert.ToInt64(ramp_msgl * 1000) > Convert.ToInt64(RAMP_MSGL_Max * 1000)))
                r = false;
            else if ((Convert.ToInt64(ramp_msgl * 1000) % Convert.ToInt64(RAMP_MSGL_Increment * 1000) != 0) &&
                ramp_msgl != RAMP_MSGL_Max)
                r = false;

            return r;
        }

        /// <summary>
        /// Checks the length in characters, not the UTF-8 byte count written to the payload.
        /// </summary>
        protected bool IsValidRAMP_MSG(string ramp_msg)
        {
            bool r = true;

            if ((ramp_msg == null) ||
					(ramp_msg.Length < RAMP_MSG_Min) ||
					(ramp_msg.Length > RAMP_MSG_Max))
                    r = false;

            return r;
        }

        /// <summary>
        /// With ID_Increment 1, the step test never rejects an ID, so only the range matters.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool r = true;

            if ((id < ID_Min) || (id > ID_Max))
                r = false;
            else if ((id % ID_Increment != 0) && (id != ID_Max))
                r = false;

            return r;
        }

        #endregion
        #region System.ComponentModel.INotifyPropertyChanged

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events fire only when a handler is attached and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #endregion
        #region Structs

        /// <summary>
        /// This is the backing store for all properties. Equals, the serializers and the validators
        /// in IsValid read it directly, bypassing the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SRAMP
        {
            public decimal RAMP_EPT;
            public decimal RAMP_EPN;
            public decimal RAMP_PVG;
            public decimal RAMP_PVR;
            public decimal RAMP_MSGL;
            public string RAMP_MSG;
            public uint ID;
        }

        #endregion
        #region Members
        private SRAMP _RAMP;
        /// <summary>
        /// Cleared only inside SetPayloadData when called with sendNotifications false, and
        /// restored on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
    }

    public class CRAMPCmd
    {
        #region Constructor

        /// <summary>
        /// The _RAMP field initializer runs first, so SetDefaultValues resets an existing CRAMP and
        /// then sets its ID to 1.
        /// </summary>
        public CRAMPCmd()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() sets defaults, then SetValues replaces RAMP with a new CRAMP copied value by
        /// value, so the commands do not share one CRAMP.
        /// </summary>
        public CRAMPCmd(CRAMPCmd rampcmd)
            : this()
        {
            SetValues(rampcmd);
        }

        ~CRAMPCmd()
        {
        }

        #endregion
        #region Properties

        public CRAMP RAMP { get { return this._RAMP; } set { this._RAMP = value; } }

        #endregion
        #region Methods

        public virtual void SetDefaultValues()
        {
            this.RAMP.SetDefaultValues();
            this.RAMP.ID = 1;
        }

        public void SetValues(CRAMPCmd rampcmd)
        {
            this.RAMP = new CRAMP(rampcmd.RAMP);
        }

        public override bool Equals(object other)
        {
            return ((other is CRAMPCmd) && this._RAMP.Equals(((CRAMPCmd)other)._RAMP));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool r = true;

            return r;
        }

        /// <summary>
        /// Initializes a type 19 packet, sizes its payload buffer from the CRAMP payload header's
        /// PayloadLength, and copies the serialized CRAMP payload in at offset 0 before
        /// recalculating the packet length.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket r;
            C1Packet.InitPacket(out r, 19, 3);
            C1Packet.SPayload p;
            this._RAMP.GetPayloadData(out p);
            var i = (uint)0;
            var s = p.Header.PayloadLength;
            r.Payload.Payload = new byte[(int)s];
            C1Packet.PayloadToByteArray(p).CopyTo(r.Payload.Payload, i);
            i += p.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref r);
            return r;
        }

        /// <summary>
        /// Returns false for any payload type other than 19, or when unpacking throws. The inner
        /// payload is read from offset 0.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            var r = true;

            if (packet.Payload.Header.PayloadType == 19)
            {
                try
                {
                    var i = (uint)0;
                    C1Packet.SPayload p = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // isCopy false means the packet's ID replaces the current one; notifications
                    // on means each changed field raises its own event.
                    this.RAMP.SetPayloadData(p, false, true);
                }
                catch { r = false; }
            }
            else
            {
                r = false;
            }

            return r;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Always "19", matching the packet type in GetPacketData.
            commandType = ((int)19).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._RAMP.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the caller's string first because CRAMP.GetEPACommandPayload appends to it.
            payload = String.Empty;
            this._RAMP.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            this._RAMP.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Compares the wrapped CRAMP field by field through CRAMP.Equals.
        /// </summary>
        public bool RAMPEquals(CRAMP other)
        {
            return this._RAMP.Equals(other);
        }

        #endregion
        #region Members

        private CRAMP _RAMP = new CRAMP();

        #endregion
    }
}
