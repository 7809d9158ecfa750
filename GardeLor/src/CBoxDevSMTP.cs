/*
 * Holds a record of two strings (at most 64 characters each), a 0-or-1 flag and a numeric ID, and
 * converts it to and from a binary payload of type 48 and several text forms tied to block number
 * 9. Every write, whether from callers, the copy constructor, SetValues or either parser, goes
 * through the validating property setters. Those setters drop invalid strings, clamp the numbers
 * and raise PropertyChanged. SetPayloadData can mute these per-field events and raise one
 * "BoxDevSMTP" event at the end. The static members give each field's limits, parameter number and
 * text width; the validators and the EPA text methods read them, so changing a width changes both
 * the checks and the layout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Raises PropertyChanged on every accepted field write, even when the new value equals the old
    /// one.
    /// </summary>
    public class CBoxDevSMTP : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four values; the properties, Equals and both serializers read
        /// and write this one struct field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevSMTP
        {
            public string SMTP_EMAIL_GROUP;
            public string SMTP_EMAIL_ROUTING;
            /// <summary>
            /// Kept at 0 or 1 by the SMTP_ENABLE setter, and written to the binary payload as a
            /// single byte.
            /// </summary>
            public byte SMTP_ENABLE;
            /// <summary>
            /// Serialized as four bytes by BitConverter, so in the platform's byte order; the
            /// setter keeps it at or below ID_Max.
            /// </summary>
            public uint ID;
        }

        private SBoxDevSMTP _BoxDevSMTP;
        /// <summary>
        /// Gate read by OnPropertyChanged; only SetPayloadData clears it, and both its normal and
        /// failure paths set it back to true.
        /// </summary>
        private bool _SendNotification = true;

        /// Default Constructor ///
        public CBoxDevSMTP()
        {
            // The struct's strings start out null; setting them to empty first keeps them non-null
            // even if an override of the virtual SetDefaultValues does not assign them.
            this._BoxDevSMTP.SMTP_EMAIL_GROUP = String.Empty;
            this._BoxDevSMTP.SMTP_EMAIL_ROUTING = String.Empty;
            this.SetDefaultValues();
        }
        /// Copy Constructor ///
        public CBoxDevSMTP(CBoxDevSMTP boxdevsmtp)
            : this()
        {
            // this() has already run SetDefaultValues; every value, ID included, is then copied
            // through the validating setters, and a null source throws NullReferenceException.
            this.SetValues(boxdevsmtp);
        }
        ~CBoxDevSMTP()
        {
        }

        /// Properties ///
        public string SMTP_EMAIL_GROUP
        {
            get { return this._BoxDevSMTP.SMTP_EMAIL_GROUP; }
            set
            {
                string tempValue = value;
                // A null string, or one longer than SMTP_EMAIL_GROUP_Max = 64 characters, is
                // ignored: the old value stays and no event is raised. Empty is accepted.
                if (this.IsValidSMTP_EMAIL_GROUP(tempValue))
                {
                    this._BoxDevSMTP.SMTP_EMAIL_GROUP = tempValue;
                    OnPropertyChanged("SMTP_EMAIL_GROUP");
                }
            }
        }
        public string SMTP_EMAIL_ROUTING
        {
            get { return this._BoxDevSMTP.SMTP_EMAIL_ROUTING; }
            set
            {
                string tempValue = value;
                // Same rule as SMTP_EMAIL_GROUP, with SMTP_EMAIL_ROUTING_Max = 64; a rejected
                // value leaves the field unchanged without notice.
                if (this.IsValidSMTP_EMAIL_ROUTING(tempValue))
                {
                    this._BoxDevSMTP.SMTP_EMAIL_ROUTING = tempValue;
                    OnPropertyChanged("SMTP_EMAIL_ROUTING");
                }
            }
        }
        public byte SMTP_ENABLE
        {
            get { return this._BoxDevSMTP.SMTP_ENABLE; }
            set
            {
                byte tempValue = value;
                // Any nonzero value collapses to 1, e.g. 7 is stored as 1, so the validity check
                // below always passes after clamping.
                if (tempValue > 1)
                    tempValue = 1;
                if (tempValue < 0)
                    tempValue = 0;
                if (this.IsValidSMTP_ENABLE(tempValue))
                {
                    this._BoxDevSMTP.SMTP_ENABLE = tempValue;
                    OnPropertyChanged("SMTP_ENABLE");
                }
            }
        }
        public UInt32 ID
        {
            get { return this._BoxDevSMTP.ID; }
            set
            {
                UInt32 tempValue = value;
                // Values above ID_Max are clamped to it, e.g. 4294967295 is stored as 4294967040;
                // every other value is stored as given.
                if (tempValue > 4294967040)
                    tempValue = 4294967040;
                if (tempValue < 0)
                    tempValue = 0;
                if (this.IsValidID(tempValue))
                {
                    this._BoxDevSMTP.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// Static Properties ///
        public static UInt32 SMTP_EMAIL_GROUP_Max
        {
            get { return 64; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_Min
        {
            get { return 0; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_Default
        {
            get { return (UInt32)1; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte SMTP_EMAIL_GROUP_Precision
        {
            get { return (byte)1; }
        }
        public static Boolean SMTP_EMAIL_GROUP_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_ArrayCount
        {
            get { return 0; }
        }
        public static String SMTP_EMAIL_GROUP_Description
        {
            get { return "EMAIL_GROUP"; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_ParameterNumber
        {
            // Parameter numbers 1, 2 and 3 of the three settings match the literal numbers written
            // by GetEPAConfigString and matched by GetEPAMacroString; ID has parameter number 0
            // and no text line.
            get { return (UInt32)1; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_MaxParameterSize
        {
            // Width in characters of this field in GetEPACommandPayload and SetEPACommandPayload,
            // and one term of GetEPAPayloadLength's sum.
            get { return (UInt32)64; }
        }
        public static UInt32 SMTP_EMAIL_GROUP_PropertyID
        {
            get { return 112; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_Max
        {
            get { return 64; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_Min
        {
            get { return 0; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_Default
        {
            get { return (UInt32)1; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte SMTP_EMAIL_ROUTING_Precision
        {
            get { return (byte)1; }
        }
        public static Boolean SMTP_EMAIL_ROUTING_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_ArrayCount
        {
            get { return 0; }
        }
        public static String SMTP_EMAIL_ROUTING_Description
        {
            get { return "EMAIL_ROUTING"; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_ParameterNumber
        {
            get { return (UInt32)2; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_MaxParameterSize
        {
            get { return (UInt32)64; }
        }
        public static UInt32 SMTP_EMAIL_ROUTING_PropertyID
        {
            get { return 113; }
        }
        public static byte SMTP_ENABLE_Max
        {
            get { return (byte)1; }
        }
        public static byte SMTP_ENABLE_Min
        {
            get { return (byte)0; }
        }
        public static byte SMTP_ENABLE_Default
        {
            get { return (byte)0; }
        }
        public static byte SMTP_ENABLE_Increment
        {
            get { return (byte)1; }
        }
        public static byte SMTP_ENABLE_Precision
        {
            get { return (byte)1; }
        }
        public static Boolean SMTP_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 SMTP_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static String SMTP_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        public static UInt32 SMTP_ENABLE_ParameterNumber
        {
            get { return (UInt32)3; }
        }
        public static UInt32 SMTP_ENABLE_MaxParameterSize
        {
            // The flag takes three characters in the EPA command text; this is the width passed to
            // ConvertNumberToString and ConvertStringToNumber.
            get { return (UInt32)3; }
        }
        public static UInt32 SMTP_ENABLE_PropertyID
        {
            get { return 114; }
        }
        public static UInt32 ID_Max
        {
            get { return (UInt32)4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_Default
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte ID_Precision
        {
            get { return (byte)1; }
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
            get { return (UInt32)0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            // Zero width, so the ID adds nothing to GetEPAPayloadLength and is left out of the EPA
            // command text.
            get { return (UInt32)0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 322; }
        }
        /// Methods ///
        public virtual void SetDefaultValues()
        {
            // Writes through the setters, so each default passes validation and raises
            // PropertyChanged for any subscribers already attached; during construction there are
            // none.
            this.SMTP_EMAIL_GROUP = "";
            this.SMTP_EMAIL_ROUTING = "";
            this.SMTP_ENABLE = 0;
            this.ID = 0;
        }
        public void SetValues(CBoxDevSMTP boxdevsmtp)
        {
            // Copies via the public properties, so values are revalidated and one event is raised
            // per field; the source is only read.
            this.SMTP_EMAIL_GROUP = boxdevsmtp.SMTP_EMAIL_GROUP;
            this.SMTP_EMAIL_ROUTING = boxdevsmtp.SMTP_EMAIL_ROUTING;
            this.SMTP_ENABLE = boxdevsmtp.SMTP_ENABLE;
            this.ID = boxdevsmtp.ID;
        }
        public override bool Equals(object other)
        {
            // Compares all four stored fields by value, with strings compared by content through
            // ==; any argument that is not a CBoxDevSMTP, null included, gives false.
            return (other is CBoxDevSMTP && this._BoxDevSMTP.SMTP_EMAIL_GROUP == ((CBoxDevSMTP)other)._BoxDevSMTP.SMTP_EMAIL_GROUP && this._BoxDevSMTP.SMTP_EMAIL_ROUTING == ((CBoxDevSMTP)other)._BoxDevSMTP.SMTP_EMAIL_ROUTING && this._BoxDevSMTP.SMTP_ENABLE == ((CBoxDevSMTP)other)._BoxDevSMTP.SMTP_ENABLE && this._BoxDevSMTP.ID == ((CBoxDevSMTP)other)._BoxDevSMTP.ID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Combines the field checks with OR, so the result is true when at least one stored
            // field passes its check.
            return (IsValidSMTP_EMAIL_GROUP(this._BoxDevSMTP.SMTP_EMAIL_GROUP) || IsValidSMTP_EMAIL_ROUTING(this._BoxDevSMTP.SMTP_EMAIL_ROUTING) || IsValidSMTP_ENABLE(this._BoxDevSMTP.SMTP_ENABLE) || IsValidID(this._BoxDevSMTP.ID));
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Type 48 is the tag SetPayloadData requires before it will parse.
            C1Packet.InitPayload(out payload, 48, 3);		// Init Payload
            try
            {
                C1Packet.SPayload SMTP_EMAIL_GROUP = C1Packet.CreateStringPayload(this._BoxDevSMTP.SMTP_EMAIL_GROUP, 0);
                C1Packet.SPayload SMTP_EMAIL_ROUTING = C1Packet.CreateStringPayload(this._BoxDevSMTP.SMTP_EMAIL_ROUTING, 0);

                UInt32 index = 0;
                // Size is the PayloadLength of the two nested string payloads, plus 1 byte for the
                // flag and 4 for the ID. For example, nested lengths 10 and 12 give 27 bytes, with
                // the flag at index 22 and the ID at 23 to 26.
                UInt32 totalPayloadLengthInBytes = SMTP_EMAIL_GROUP.Header.PayloadLength + SMTP_EMAIL_ROUTING.Header.PayloadLength + sizeof(byte) + sizeof(UInt32);
                payload.Payload = new byte[totalPayloadLengthInBytes];
                // Order matters: SetPayloadData reads the fields back in exactly this sequence of
                // group, routing, flag and ID.
                C1Packet.PayloadToByteArray(SMTP_EMAIL_GROUP).CopyTo(payload.Payload, index);
                index += SMTP_EMAIL_GROUP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SMTP_EMAIL_ROUTING).CopyTo(payload.Payload, index);
                index += SMTP_EMAIL_ROUTING.Header.PayloadLength;
                payload.Payload[index] = this._BoxDevSMTP.SMTP_ENABLE;
                index += sizeof(byte);
                BitConverter.GetBytes(this._BoxDevSMTP.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                // Called last, once Payload holds the full buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is swallowed and reported only through the false return; payload
                // may already be partly built.
                ret = false;
            }
            return ret;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Any other type returns false before any field is touched.
            if (payload.Header.PayloadType == 48)
            {
                try
                {
                    // With notifications off, the setters below stay silent, and a single
                    // "BoxDevSMTP" event replaces the per-field events at the end.
                    if (!sendNotifications)
                        this._SendNotification = false;
                    UInt32 index = 0;
                    // ByteArrayToPayload advances index past each nested payload, which is how the
                    // next read lands on the following field.
                    C1Packet.SPayload SMTP_EMAIL_GROUP = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8 and assigned through the setter, so a decoded string longer
                    // than 64 characters is dropped and the old value kept, while the call still
                    // returns true.
                    this.SMTP_EMAIL_GROUP = System.Text.Encoding.UTF8.GetString(SMTP_EMAIL_GROUP.Payload);
                    C1Packet.SPayload SMTP_EMAIL_ROUTING = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SMTP_EMAIL_ROUTING = System.Text.Encoding.UTF8.GetString(SMTP_EMAIL_ROUTING.Payload);
                    // Read as one byte; the setter stores any nonzero byte as 1.
                    this.SMTP_ENABLE = payload.Payload[index++];
                    // With isCopy the ID keeps its current value. Otherwise BitConverter throws
                    // when fewer than four bytes remain, and the method then returns false.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(UInt32);
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("BoxDevSMTP");
                    }
                }
                catch
                {
                    // Fields assigned before the failure keep their new values; notifications are
                    // switched back on, but the combined event is not raised.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is block number 9 followed by the ID, e.g. ID 5 gives "9,5,".
            String configBeginning = String.Format("{0},{1},", (UInt16)9, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends rather than replaces, writing one CRLF-terminated line per setting: prefix,
            // block 9, parameter number, value. With prefix "9,5," and group "ops" the first line
            // is "9,5,9,1,ops".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, 1, this.SMTP_EMAIL_GROUP);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, 2, this.SMTP_EMAIL_ROUTING);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, 3, this.SMTP_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Assigns, unlike GetEPAConfigString, so any earlier content of configString is
            // replaced, e.g. by "9,5" for ID 5.
            configString = String.Format("{0},{1}", (UInt16)9, this.ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only block 9 with parameter 1, 2 or 3 sets macrostring, as the prefix, a comma and
            // the value; prefix "M", parameter 3 and flag 1 give "M,1". Any other pair leaves
            // macrostring as passed in.
            switch (subBlockNumber)
            {
                case 9:
                    switch (parameterNumber)
                    {
                        case 1: macrostring = String.Format("{0},{1}", prefix, this.SMTP_EMAIL_GROUP); break;
                        case 2: macrostring = String.Format("{0},{1}", prefix, this.SMTP_EMAIL_ROUTING); break;
                        case 3: macrostring = String.Format("{0},{1}", prefix, this.SMTP_ENABLE); break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 64 + 64 + 3 + 0 = 131, returned as the decimal text "131"; it follows the static
            // widths, not the current values.
            UInt32 length = SMTP_EMAIL_GROUP_MaxParameterSize + SMTP_EMAIL_ROUTING_MaxParameterSize + SMTP_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // PadRight does not shorten, but the setters keep each string at 64 characters or
            // fewer. Each segment is therefore exactly 64 wide, and the flag starts at offset 128.
            payload += this.SMTP_EMAIL_GROUP.PadRight((Int32)CBoxDevSMTP.SMTP_EMAIL_GROUP_MaxParameterSize, '\0');
            payload += this.SMTP_EMAIL_ROUTING.PadRight((Int32)CBoxDevSMTP.SMTP_EMAIL_ROUTING_MaxParameterSize, '\0');
            // Only the enable byte goes through ConvertNumberToString, with a width of 3. The
            // strings are padded with NUL to their widths.
            payload += C1Packet.ConvertNumberToString(this.SMTP_ENABLE, SMTP_ENABLE_MaxParameterSize, this.SMTP_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 index = 0;
            // Fixed offsets mirror GetEPACommandPayload: group at 0, routing at 64, flag at 128.
            // Substring throws if the text is too short, and the exception is not caught here;
            // Trim('\0') removes the NUL padding from both ends.
            this.SMTP_EMAIL_GROUP = payload.Substring(index, (Int32)CBoxDevSMTP.SMTP_EMAIL_GROUP_MaxParameterSize).Trim('\0');
            index += (Int32)CBoxDevSMTP.SMTP_EMAIL_GROUP_MaxParameterSize;
            this.SMTP_EMAIL_ROUTING = payload.Substring(index, (Int32)CBoxDevSMTP.SMTP_EMAIL_ROUTING_MaxParameterSize).Trim('\0');
            index += (Int32)CBoxDevSMTP.SMTP_EMAIL_ROUTING_MaxParameterSize;
            // The flag is read from three characters starting at index 128. A number outside 0 to
            // 255 makes Convert.ToByte throw, and 2 to 255 is clamped to 1 by the setter. The ID
            // is not carried in this text form.
            this.SMTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CBoxDevSMTP.SMTP_ENABLE_MaxParameterSize));
        }

        /// Protected Methods ///
        protected bool IsValidSMTP_EMAIL_GROUP(string smtp_email_group)
        {
            bool isValid = true;
            // Length is checked against Min 0 and Max 64, so in effect null or more than 64
            // characters fails and an empty string passes.
            if (smtp_email_group == null || smtp_email_group.Length < CBoxDevSMTP.SMTP_EMAIL_GROUP_Min || smtp_email_group.Length > CBoxDevSMTP.SMTP_EMAIL_GROUP_Max)
                isValid = false;
            return isValid;
        }
        protected bool IsValidSMTP_EMAIL_ROUTING(string smtp_email_routing)
        {
            bool isValid = true;
            // Same test with the routing limits of 0 to 64 characters.
            if (smtp_email_routing == null || smtp_email_routing.Length < CBoxDevSMTP.SMTP_EMAIL_ROUTING_Min || smtp_email_routing.Length > CBoxDevSMTP.SMTP_EMAIL_ROUTING_Max)
                isValid = false;
            return isValid;
        }
        protected bool IsValidSMTP_ENABLE(byte smtp_enable)
        {
            bool isValid = true;
            if (smtp_enable < CBoxDevSMTP.SMTP_ENABLE_Min || smtp_enable > CBoxDevSMTP.SMTP_ENABLE_Max)
                isValid = false;
            else
            {
                // A value passes the step test when its remainder by Increment equals Min, or when
                // it is Max. With Increment 1 and Min 0 every remainder is 0, so only the range 0
                // to 1 decides; e.g. 1 % 1 = 0 passes.
                if ((smtp_enable % CBoxDevSMTP.SMTP_ENABLE_Increment != CBoxDevSMTP.SMTP_ENABLE_Min) && smtp_enable != CBoxDevSMTP.SMTP_ENABLE_Max)
                    isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < CBoxDevSMTP.ID_Min || id > CBoxDevSMTP.ID_Max)
                isValid = false;
            else
            {
                // Same step test; with Increment 1 every in-range ID passes, so after the setter's
                // clamp an ID is always accepted.
                if ((id % CBoxDevSMTP.ID_Increment != CBoxDevSMTP.ID_Min) && id != CBoxDevSMTP.ID_Max)
                    isValid = false;
            }
            return isValid;
        }

        /// Event Handlers ///
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only with at least one subscriber and while _SendNotification is true. The
            // name is the property name, or "BoxDevSMTP" after a muted bulk load.
            if (this.PropertyChanged != null && this._SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
