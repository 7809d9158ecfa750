/*
 * Holds the four settings of one redundant Ethernet port (a DHCP flag and three strings of up to
 * 20 characters) plus a numeric ID, and converts them to and from a binary packet form and a text
 * form. Every public setter clamps or validates its input and silently drops a rejected value, and
 * the bulk loaders (SetValues, SetPayloadData, SetEPACommandPayload) assign through those setters,
 * so received data obeys the same rules. GetPayloadData and SetPayloadData share a binary layout
 * built with C1Packet, while GetEPACommandPayload and SetEPACommandPayload share a fixed-width
 * text layout whose widths come from the MaxParameterSize definitions. Change events all pass
 * through OnPropertyChanged, which a private flag can mute during a bulk load.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Globalization;                 // amongst others, used for string comparison

namespace GardeLor
{
    public class CBoxDevREDUNDANT_ETHERNET_PORT : INotifyPropertyChanged
    {
        // BEGIN Private Data Members ----------------------------
        // - 5 -
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevREDUNDANT_ETHERNET_PORT
        {
            /// <summary>
            /// Only 0 or 1 is ever stored here, because the property setter clamps any larger byte
            /// to 1 before validating it.
            /// </summary>
            public byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE; // "DHCP_ENABLE"

            /// <summary>
            /// The three strings are non-null from construction on, since the constructor sets them
            /// and the setters reject null and anything longer than 20 characters.
            /// </summary>
            public string REDUNDANT_ETHERNET_PORT_STATIC_IP; // "STATIC_IP"

            public string REDUNDANT_ETHERNET_PORT_SUBNET_MASK; // "SUBNET_MASK"

            public string REDUNDANT_ETHERNET_PORT_GATEWAY_IP; // "GATEWAY_IP"

            /// <summary>
            /// Written last in the binary payload as 4 bytes, but absent from the EPA text forms
            /// except as part of the prefix in GetEPAConfigString and GetEPAGroupConfigString.
            /// </summary>
            public uint ID;
        }

        /// <summary>
        /// Backing store for every property; Equals and the payload writers read it directly rather
        /// than through the getters.
        /// </summary>
        private SBoxDevREDUNDANT_ETHERNET_PORT _BoxDevREDUNDANT_ETHERNET_PORT = new SBoxDevREDUNDANT_ETHERNET_PORT();
        /// <summary>
        /// Shared mute flag: SetPayloadData clears it when asked not to notify and sets it back on
        /// both the success and the exception path, and while it is false OnPropertyChanged raises
        /// nothing.
        /// </summary>
        private bool _SendNotification = true;
        // END Private Data Members ------------------------------

        // BEGIN Public Properties -
        public byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE
        {
            get { return _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE; }
            set
            {
                byte v = value;
                // Values above 1 are clamped rather than rejected, so assigning 5 stores 1 and
                // raises a notification.
                if (v > 1) v = 1;
                if (v < 0) v = 0;

                // A notification follows every accepted assignment, even when the new value equals
                // the old one.
                if (IsValidREDUNDANT_ETHERNET_PORT_DHCP_ENABLE(v))
                {
                    _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE = v;
                    OnPropertyChanged("REDUNDANT_ETHERNET_PORT_DHCP_ENABLE");
                }
            }
        }

        public string REDUNDANT_ETHERNET_PORT_STATIC_IP
        {
            get { return _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP; }
            set
            {
                string v = value;
                // A null string or one longer than 20 characters is ignored without an error, so
                // assigning a 21-character address keeps the previous address.
                if (IsValidREDUNDANT_ETHERNET_PORT_STATIC_IP(v))
                {
                    _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP = v;
                    OnPropertyChanged("REDUNDANT_ETHERNET_PORT_STATIC_IP");
                }
            }
        }

        public string REDUNDANT_ETHERNET_PORT_SUBNET_MASK
        {
            get { return _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK; }
            set
            {
                string v = value;
                // Same rule as the static IP: null or over 20 characters leaves the old mask in
                // place.
                if (IsValidREDUNDANT_ETHERNET_PORT_SUBNET_MASK(v))
                {
                    _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK = v;
                    OnPropertyChanged("REDUNDANT_ETHERNET_PORT_SUBNET_MASK");
                }
            }
        }

        public string REDUNDANT_ETHERNET_PORT_GATEWAY_IP
        {
            get { return _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP; }
            set
            {
                string v = value;
                // Same rule as the static IP: null or over 20 characters leaves the old gateway in
                // place.
                if (IsValidREDUNDANT_ETHERNET_PORT_GATEWAY_IP(v))
                {
                    _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP = v;
                    OnPropertyChanged("REDUNDANT_ETHERNET_PORT_GATEWAY_IP");
                }
            }
        }

        public uint ID
        {
            get { return _BoxDevREDUNDANT_ETHERNET_PORT.ID; }
            set
            {
                uint v = value;
                // Values above ID_Max are clamped to ID_Max, so IsValidID accepts every value that
                // reaches it from here.
                if (v > 4294967040) v = 4294967040;
                if (v < 0) v = 0;

                if (IsValidID(v))
                {
                    _BoxDevREDUNDANT_ETHERNET_PORT.ID = v;
                    OnPropertyChanged("ID");
                }
            }
        }
        // END Public Properties ---------------------------------

        // BEGIN Public Definitions ------------------------------
        public static byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Max { get { return 1; } }
        /// <summary>
        /// The _Min/_Max pairs drive the validators: for the DHCP byte they bound the value, for
        /// the three strings they bound the length in characters. _MaxParameterSize gives each
        /// field's width in the EPA text forms, and _ParameterNumber matches the parameter numbers
        /// 1 to 4 written by GetEPAConfigString and matched by GetEPAMacroString.
        /// </summary>
        public static byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Min { get { return 0; } }
        public static byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Default { get { return 1; } }
        public static byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Increment { get { return 1; } }
        public static byte REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Precision { get { return 1; } }
        public static bool REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_ReadOnly { get { return false; } }
        public static uint REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_ArrayCount { get { return 0; } }
        public static string REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Description { get { return "DHCP_ENABLE"; } }
        public static uint REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_ParameterNumber { get { return 1; } }
        public static uint REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_PropertyID { get { return 137; } }
        /// <summary>
        /// For each string field the Max of 20 is the longest accepted length and equals the
        /// MaxParameterSize that sets its padded width in GetEPACommandPayload.
        /// </summary>
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_Max { get { return 20; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_Min { get { return 0; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_Default { get { return 1; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_Increment { get { return 1; } }
        public static byte REDUNDANT_ETHERNET_PORT_STATIC_IP_Precision { get { return 1; } }
        public static bool REDUNDANT_ETHERNET_PORT_STATIC_IP_ReadOnly { get { return false; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_ArrayCount { get { return 0; } }
        public static string REDUNDANT_ETHERNET_PORT_STATIC_IP_Description { get { return "STATIC_IP"; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_ParameterNumber { get { return 2; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_MaxParameterSize { get { return 20; } }
        public static uint REDUNDANT_ETHERNET_PORT_STATIC_IP_PropertyID { get { return 138; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Max { get { return 20; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Min { get { return 0; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Default { get { return 1; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Increment { get { return 1; } }
        public static byte REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Precision { get { return 1; } }
        public static bool REDUNDANT_ETHERNET_PORT_SUBNET_MASK_ReadOnly { get { return false; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_ArrayCount { get { return 0; } }
        public static string REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Description { get { return "SUBNET_MASK"; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_ParameterNumber { get { return 3; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_MaxParameterSize { get { return 20; } }
        public static uint REDUNDANT_ETHERNET_PORT_SUBNET_MASK_PropertyID { get { return 139; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Max { get { return 20; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Min { get { return 0; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Default { get { return 1; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Increment { get { return 1; } }
        public static byte REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Precision { get { return 1; } }
        public static bool REDUNDANT_ETHERNET_PORT_GATEWAY_IP_ReadOnly { get { return false; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_ArrayCount { get { return 0; } }
        public static string REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Description { get { return "GATEWAY_IP"; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_ParameterNumber { get { return 4; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_MaxParameterSize { get { return 20; } }
        public static uint REDUNDANT_ETHERNET_PORT_GATEWAY_IP_PropertyID { get { return 140; } }
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// ID_MaxParameterSize is 0, so the ID adds nothing to the length from GetEPAPayloadLength
        /// and takes no space in the EPA command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 322; } }
        // END Public Definitions ------------------------------

        public CBoxDevREDUNDANT_ETHERNET_PORT()
        {
            // The strings are made non-null before the virtual SetDefaultValues runs, so the
            // struct holds no null string even if an override does not assign them.
            _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP = string.Empty;
            _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK = string.Empty;
            _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP = string.Empty;

            // Defaults pass through the setters; no handler can be subscribed yet during
            // construction, so no event is raised.
            SetDefaultValues();
        }

        public CBoxDevREDUNDANT_ETHERNET_PORT(CBoxDevREDUNDANT_ETHERNET_PORT boxdevredundant_ethernet_port)
            : this()
        {
            // this() has already applied the defaults, and SetValues then overwrites each value
            // through the setters; a null argument throws NullReferenceException at that point.
            SetValues(boxdevredundant_ethernet_port);
        }

        ~CBoxDevREDUNDANT_ETHERNET_PORT()
        {
        }

        public virtual void SetDefaultValues()
        {
            // DHCP starts at 1, the strings empty and the ID 0; the empty strings pass validation
            // because their length 0 is not below the Min of 0.
            REDUNDANT_ETHERNET_PORT_DHCP_ENABLE = REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Default;
            REDUNDANT_ETHERNET_PORT_STATIC_IP = "";
            REDUNDANT_ETHERNET_PORT_SUBNET_MASK = "";
            REDUNDANT_ETHERNET_PORT_GATEWAY_IP = "";
            ID = (uint)CBoxDevREDUNDANT_ETHERNET_PORT.ID_Default;
        }

        public void SetValues(CBoxDevREDUNDANT_ETHERNET_PORT boxdevredundant_ethernet_port)
        {
            // Copies field by field through the setters, so with a subscriber attached a full copy
            // raises one PropertyChanged event per accepted field, five in all.
            REDUNDANT_ETHERNET_PORT_DHCP_ENABLE = boxdevredundant_ethernet_port.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE;
            REDUNDANT_ETHERNET_PORT_STATIC_IP = boxdevredundant_ethernet_port.REDUNDANT_ETHERNET_PORT_STATIC_IP;
            REDUNDANT_ETHERNET_PORT_SUBNET_MASK = boxdevredundant_ethernet_port.REDUNDANT_ETHERNET_PORT_SUBNET_MASK;
            REDUNDANT_ETHERNET_PORT_GATEWAY_IP = boxdevredundant_ethernet_port.REDUNDANT_ETHERNET_PORT_GATEWAY_IP;
            ID = boxdevredundant_ethernet_port.ID;
        }

        public override bool Equals(Object other)
        {
            // Any other type, including null, gives false, because the is test fails on null.
            if (!(other is CBoxDevREDUNDANT_ETHERNET_PORT)) return false;
            // Strings compare with ==, an ordinal value comparison, so addresses that differ only
            // in letter case or surrounding spaces count as different.
            return (_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE == ((CBoxDevREDUNDANT_ETHERNET_PORT)other)._BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE)
 && (_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP == ((CBoxDevREDUNDANT_ETHERNET_PORT)other)._BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP)
 && (_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK == ((CBoxDevREDUNDANT_ETHERNET_PORT)other)._BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK)
 && (_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP == ((CBoxDevREDUNDANT_ETHERNET_PORT)other)._BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP)
 && (_BoxDevREDUNDANT_ETHERNET_PORT.ID == ((CBoxDevREDUNDANT_ETHERNET_PORT)other)._BoxDevREDUNDANT_ETHERNET_PORT.ID)
            ;
        }

        // BEGIN Public Virtual Functions ------------------------
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidREDUNDANT_ETHERNET_PORT_DHCP_ENABLE(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE)
 || IsValidREDUNDANT_ETHERNET_PORT_STATIC_IP(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP)
 || IsValidREDUNDANT_ETHERNET_PORT_SUBNET_MASK(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK)
 || IsValidREDUNDANT_ETHERNET_PORT_GATEWAY_IP(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP)
 || IsValidID(_BoxDevREDUNDANT_ETHERNET_PORT.ID)
            ;
        }

        /// <summary>
        /// Fills payload with a binary image laid out as one DHCP byte, then the static IP, subnet
        /// mask and gateway each as a nested string payload from CreateStringPayload, then the ID
        /// as 4 bytes. Returns false if any step throws, in which case payload may be only partly
        /// filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Type 0x35 is the only type SetPayloadData accepts, so the two must stay equal.
            C1Packet.InitPayload(out payload, (byte)0x35, 3);

            try
            {
                C1Packet.SPayload REDUNDANT_ETHERNET_PORT_STATIC_IPPayload = C1Packet.CreateStringPayload(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP, 0);
                C1Packet.SPayload REDUNDANT_ETHERNET_PORT_SUBNET_MASKPayload = C1Packet.CreateStringPayload(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK, 0);
                C1Packet.SPayload REDUNDANT_ETHERNET_PORT_GATEWAY_IPPayload = C1Packet.CreateStringPayload(_BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP, 0);

                uint offset = 0;
                // Buffer size is 1 for the DHCP byte plus each nested payload's
                // Header.PayloadLength plus 4 for the ID; with nested lengths of 12, 14 and 12 it
                // is 1+12+14+12+4 = 43 bytes.
                uint payloadLength = 1 + REDUNDANT_ETHERNET_PORT_STATIC_IPPayload.Header.PayloadLength + REDUNDANT_ETHERNET_PORT_SUBNET_MASKPayload.Header.PayloadLength + REDUNDANT_ETHERNET_PORT_GATEWAY_IPPayload.Header.PayloadLength + 4;
                payload.Payload = new byte[payloadLength];

                payload.Payload[offset++] = _BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE;

                // The offset advances by Header.PayloadLength, so the bytes PayloadToByteArray
                // produces must match that length or the next field lands at the wrong position.
                C1Packet.PayloadToByteArray(REDUNDANT_ETHERNET_PORT_STATIC_IPPayload).CopyTo(payload.Payload, offset);
                offset += REDUNDANT_ETHERNET_PORT_STATIC_IPPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(REDUNDANT_ETHERNET_PORT_SUBNET_MASKPayload).CopyTo(payload.Payload, offset);
                offset += REDUNDANT_ETHERNET_PORT_SUBNET_MASKPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(REDUNDANT_ETHERNET_PORT_GATEWAY_IPPayload).CopyTo(payload.Payload, offset);
                offset += REDUNDANT_ETHERNET_PORT_GATEWAY_IPPayload.Header.PayloadLength;

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_BoxDevREDUNDANT_ETHERNET_PORT.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from C1Packet or an array copy ends here, and the caller sees only
                // false.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads the layout GetPayloadData writes, in the same order, assigning through the setters
        /// so clamping and length checks apply to received data. isCopy leaves the current ID
        /// untouched while still stepping over its 4 bytes; sendNotifications false mutes the
        /// per-field events and raises one summary event at the end instead.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Any other payload type returns false without touching the stored values.
            if (payload.Header.PayloadType == 0x35)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Muting here stops the five field setters below from raising their own
                        // events.
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // A received byte above 1 is stored as 1 by the setter.
                    REDUNDANT_ETHERNET_PORT_DHCP_ENABLE = payload.Payload[index++];

                    // ByteArrayToPayload advances index past each nested payload, which is what
                    // positions the next read.
                    C1Packet.SPayload REDUNDANT_ETHERNET_PORT_STATIC_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8; a decoded string longer than 20 characters is rejected by
                    // the setter and the old value stays.
                    REDUNDANT_ETHERNET_PORT_STATIC_IP = System.Text.Encoding.UTF8.GetString(REDUNDANT_ETHERNET_PORT_STATIC_IPPayload.Payload);
                    C1Packet.SPayload REDUNDANT_ETHERNET_PORT_SUBNET_MASKPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    REDUNDANT_ETHERNET_PORT_SUBNET_MASK = System.Text.Encoding.UTF8.GetString(REDUNDANT_ETHERNET_PORT_SUBNET_MASKPayload.Payload);
                    C1Packet.SPayload REDUNDANT_ETHERNET_PORT_GATEWAY_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    REDUNDANT_ETHERNET_PORT_GATEWAY_IP = System.Text.Encoding.UTF8.GetString(REDUNDANT_ETHERNET_PORT_GATEWAY_IPPayload.Payload);

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index moves past the 4 ID bytes whether or not the ID was read.
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One summary event replaces the per-field events that were muted.
                        OnPropertyChanged("BoxDevREDUNDANT_ETHERNET_PORT");
                    }
                }
                catch
                {
                    // Restores the flag so a failed load does not leave events muted, but no
                    // summary event is raised and fields read before the failure keep their new
                    // values.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the default prefix from sub-block 0x0e (14) and the ID; for ID 7 the prefix
            // is "14,7,".
            string defaultString = string.Format("{0},{1},", (ushort)0x0e, this.ID);
            
            GetEPAConfigString(defaultString, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-ended line per setting with parameter numbers 1 to 4, keeping any
            // text already in configString; with prefix "14,7," and DHCP 1 the first line is
            // "14,7,14,1,1". The ID gets no line of its own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0e, (ushort)0x01, this.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0e, (ushort)0x02, this.REDUNDANT_ETHERNET_PORT_STATIC_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0e, (ushort)0x03, this.REDUNDANT_ETHERNET_PORT_SUBNET_MASK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0e, (ushort)0x04, this.REDUNDANT_ETHERNET_PORT_GATEWAY_IP);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this replaces configString instead of appending; for ID 7
            // it becomes "14,7".
            configString = string.Format("{0},{1}", (ushort)0x0e, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string modprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 14 with parameters 1 to 4 produces output, in the form prefix,value
            // (prefix "M" with DHCP 0 gives "M,0"); any other combination leaves macrostring
            // unchanged.
            if (subBlockNumber == 14)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.REDUNDANT_ETHERNET_PORT_STATIC_IP);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.REDUNDANT_ETHERNET_PORT_SUBNET_MASK);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.REDUNDANT_ETHERNET_PORT_GATEWAY_IP);
                        break;
                } // switch
            } // if
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize values, 3 + 20 + 20 + 20 + 0 = 63, reported as the string
            // "63".
            uint payloadLengthInt = (uint)(
            REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize + 
            REDUNDANT_ETHERNET_PORT_STATIC_IP_MaxParameterSize + 
            REDUNDANT_ETHERNET_PORT_SUBNET_MASK_MaxParameterSize + 
            REDUNDANT_ETHERNET_PORT_GATEWAY_IP_MaxParameterSize + 
            ID_MaxParameterSize + 
            0);

            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // DHCP goes out as a number sized by DHCP_ENABLE_MaxParameterSize (3). The strings
            // follow padded with NUL to their widths.
            payload = payload + C1Packet.ConvertNumberToString(this.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE, REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize, this.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE.ToString().Length);
            // PadRight never truncates, so the fixed 20-character width holds only because the
            // setters reject longer strings.
            payload = payload + this.REDUNDANT_ETHERNET_PORT_STATIC_IP.PadRight((int)REDUNDANT_ETHERNET_PORT_STATIC_IP_MaxParameterSize, '\0');
            payload = payload + this.REDUNDANT_ETHERNET_PORT_SUBNET_MASK.PadRight((int)REDUNDANT_ETHERNET_PORT_SUBNET_MASK_MaxParameterSize, '\0');
            payload = payload + this.REDUNDANT_ETHERNET_PORT_GATEWAY_IP.PadRight((int)REDUNDANT_ETHERNET_PORT_GATEWAY_IP_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // ConvertStringToNumber moves index past the DHCP field, which positions the first
            // Substring.
            this.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize));
            // Trim strips NUL padding from both ends; a payload too short for all three
            // 20-character fields makes Substring throw, and fields already assigned keep their
            // new values.
            this.REDUNDANT_ETHERNET_PORT_STATIC_IP = payload.Substring(index, (int)REDUNDANT_ETHERNET_PORT_STATIC_IP_MaxParameterSize).Trim('\0');
            index += (int)REDUNDANT_ETHERNET_PORT_STATIC_IP_MaxParameterSize;
            this.REDUNDANT_ETHERNET_PORT_SUBNET_MASK = payload.Substring(index, (int)REDUNDANT_ETHERNET_PORT_SUBNET_MASK_MaxParameterSize).Trim('\0');
            index += (int)REDUNDANT_ETHERNET_PORT_SUBNET_MASK_MaxParameterSize;
            this.REDUNDANT_ETHERNET_PORT_GATEWAY_IP = payload.Substring(index, (int)REDUNDANT_ETHERNET_PORT_GATEWAY_IP_MaxParameterSize).Trim('\0');
            index += (int)REDUNDANT_ETHERNET_PORT_GATEWAY_IP_MaxParameterSize;
        }
        // END Public Virtual Functions --------------------------

        // BEGIN Validation Functions ----------------------------
        protected bool IsValidREDUNDANT_ETHERNET_PORT_DHCP_ENABLE(byte redundant_ethernet_port_dhcp_enable)
        {
            bool result = true;

            // Range check against 0..1; with an Increment of 1 the modulo test below never rejects
            // a value.
            if ((redundant_ethernet_port_dhcp_enable < CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Min) || (redundant_ethernet_port_dhcp_enable > CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Max))
            {
                result = false;
            }
            else if (((redundant_ethernet_port_dhcp_enable % CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Increment) != 0) && (redundant_ethernet_port_dhcp_enable != CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE_Max))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidREDUNDANT_ETHERNET_PORT_STATIC_IP(string redundant_ethernet_port_static_ip)
        {
            bool result = true;

            // Only null and the length are checked, not the text's form; an empty string passes
            // with length 0.
            if ((redundant_ethernet_port_static_ip == null) || (redundant_ethernet_port_static_ip.Length < CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP_Min) || (redundant_ethernet_port_static_ip.Length > CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP_Max))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidREDUNDANT_ETHERNET_PORT_SUBNET_MASK(string redundant_ethernet_port_subnet_mask)
        {
            bool result = true;

            // Same rule as the static IP: non-null with a length from 0 to 20.
            if ((redundant_ethernet_port_subnet_mask == null) || (redundant_ethernet_port_subnet_mask.Length < CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Min) || (redundant_ethernet_port_subnet_mask.Length > CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK_Max))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidREDUNDANT_ETHERNET_PORT_GATEWAY_IP(string redundant_ethernet_port_gateway_ip)
        {
            bool result = true;

            // Same rule as the static IP: non-null with a length from 0 to 20.
            if ((redundant_ethernet_port_gateway_ip == null) || (redundant_ethernet_port_gateway_ip.Length < CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Min) || (redundant_ethernet_port_gateway_ip.Length > CBoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP_Max))
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;

            // With an Increment of 1 the modulo branch never fires, so the test reduces to id not
            // exceeding ID_Max.
            if ((id < CBoxDevREDUNDANT_ETHERNET_PORT.ID_Min) || (id > CBoxDevREDUNDANT_ETHERNET_PORT.ID_Max))
            {
                result = false;
            }
            else if (((id % CBoxDevREDUNDANT_ETHERNET_PORT.ID_Increment) != 0) && (id != CBoxDevREDUNDANT_ETHERNET_PORT.ID_Max))
            {
                result = false;
            }

            return result;
        }
        // END Validation Functions ------------------------------

        // BEGIN Event Handling ----------------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when a handler is subscribed and _SendNotification is true.
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        // END Event Handling ------------------------------------
    } // class CBoxDevREDUNDANT_ETHERNET_PORT
}
