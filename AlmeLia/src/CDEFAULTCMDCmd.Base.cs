/*
 * Holds the six values of one default command (two decimals, two strings, a uint ID and a label
 * string) in a private struct and exposes them through properties that clamp, validate and then
 * raise PropertyChanged. Static members give each field's limits and metadata, and the IsValid*
 * helpers repeat those limits. The same values are written to and read from a binary C1Packet
 * payload of type 1689, and to and from EPA text forms: config lines, macro strings and a
 * length-prefixed command payload. Each reader must take the fields in the order its writer emits
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class DefaultCommand : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. The getters read it directly, and only the setters
        /// write to it, after their checks. Equals compares its six members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct DefaultCommandData
        {
            public decimal DEFAULTCMD_BXNL;
            public string DEFAULTCMD_BXN;
            public decimal DEFAULTCMD_MSGL;
            public string DEFAULTCMD_MSG;
            public uint ID;
            public string Label;
        }

        private DefaultCommandData _DEFAULTCMD;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent bulk
        /// load and sets it back afterwards, also when the load fails.
        /// </summary>
        private bool _SendNotification = true;

        public DefaultCommand()
        {
            // The strings start empty so they are not null even if an override of the virtual
            // SetDefaultValues leaves some of them unset.
            _DEFAULTCMD.DEFAULTCMD_BXN = System.String.Empty;
            _DEFAULTCMD.DEFAULTCMD_MSG = System.String.Empty;
            _DEFAULTCMD.Label = System.String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each field through the setters, so the
        /// copy is clamped and validated again. A null argument throws NullReferenceException when
        /// SetValues reads it.
        /// </summary>
        public DefaultCommand(DefaultCommand defaultcmd)
            : this()
        {
            SetValues(defaultcmd);
        }

        ~DefaultCommand()
        {
        }

        public decimal DEFAULTCMD_BXNL
        {
            get
            {
                return _DEFAULTCMD.DEFAULTCMD_BXNL;
            }

            set
            {
                // Clamps to the range -999 to 9999 before validating, so out-of-range input is
                // stored as the nearest bound. For example, 12000 becomes 9999.
                decimal DEFAULTCMD_BXNL = System.Convert.ToDecimal(value);
                if (DEFAULTCMD_BXNL > DEFAULTCMD_BXNL_Max) DEFAULTCMD_BXNL = DEFAULTCMD_BXNL_Max;
                if (DEFAULTCMD_BXNL < DEFAULTCMD_BXNL_Min) DEFAULTCMD_BXNL = DEFAULTCMD_BXNL_Min;

                // A value that is not a multiple of 0.01 fails the check and is dropped silently:
                // the old value stays and no event is raised.
                if (IsValidDEFAULTCMD_BXNL(DEFAULTCMD_BXNL))
                {
                    _DEFAULTCMD.DEFAULTCMD_BXNL = DEFAULTCMD_BXNL;
                    OnPropertyChanged("DEFAULTCMD_BXNL");
                }
            }
        }

        public string DEFAULTCMD_BXN
        {
            get
            {
                return _DEFAULTCMD.DEFAULTCMD_BXN;
            }

            set
            {
				string DEFAULTCMD_BXN = value;
                // Null, or a string longer than 8192 characters, is rejected without an error, and
                // the previous value is kept.
                if (IsValidDEFAULTCMD_BXN(DEFAULTCMD_BXN))
                {
                    _DEFAULTCMD.DEFAULTCMD_BXN = DEFAULTCMD_BXN;
                    OnPropertyChanged("DEFAULTCMD_BXN");
                }
            }
        }

        public decimal DEFAULTCMD_MSGL
        {
            get
            {
                return _DEFAULTCMD.DEFAULTCMD_MSGL;
            }

            set
            {
                // Uses the same clamp and the same 0.01-step check as DEFAULTCMD_BXNL, with the
                // same bounds.
                decimal DEFAULTCMD_MSGL = System.Convert.ToDecimal(value);
                if (DEFAULTCMD_MSGL > DEFAULTCMD_MSGL_Max) DEFAULTCMD_MSGL = DEFAULTCMD_MSGL_Max;
                if (DEFAULTCMD_MSGL < DEFAULTCMD_MSGL_Min) DEFAULTCMD_MSGL = DEFAULTCMD_MSGL_Min;

                if (IsValidDEFAULTCMD_MSGL(DEFAULTCMD_MSGL))
                {
                    _DEFAULTCMD.DEFAULTCMD_MSGL = DEFAULTCMD_MSGL;
                    OnPropertyChanged("DEFAULTCMD_MSGL");
                }
            }
        }

        public string DEFAULTCMD_MSG
        {
            get
            {
                return _DEFAULTCMD.DEFAULTCMD_MSG;
            }

            set
            {
				string DEFAULTCMD_MSG = value;
                // Rejects input silently in the same way as DEFAULTCMD_BXN: null or more than 8192
                // characters keeps the old text.
                if (IsValidDEFAULTCMD_MSG(DEFAULTCMD_MSG))
                {
                    _DEFAULTCMD.DEFAULTCMD_MSG = DEFAULTCMD_MSG;
                    OnPropertyChanged("DEFAULTCMD_MSG");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _DEFAULTCMD.ID;
            }

            set
            {
                // Values above 4294967040 are clamped to it. The lower clamp to 0 never changes a
                // uint.
                uint ID = System.Convert.ToUInt32(value);
                if (ID > ID_Max) ID = ID_Max;
                if (ID < ID_Min) ID = ID_Min;

                if (IsValidID(ID))
                {
                    _DEFAULTCMD.ID = ID;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _DEFAULTCMD.Label;
            }

            set
            {
				string Label = value;
                // Null, or more than 255 characters, is ignored and the previous label stays.
                if (IsValidLabel(Label))
                {
                    _DEFAULTCMD.Label = Label;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// The limits are written as thousandths divided by 1000: 9999000/1000 = 9999, -999000/1000
        /// = -999, the increment is 10/1000 = 0.01 and the default is 0. IsValidDEFAULTCMD_BXNL
        /// repeats these numbers in thousandths.
        /// </summary>
        public static decimal DEFAULTCMD_BXNL_Max { get { return System.Convert.ToDecimal(9999000)/System.Convert.ToDecimal(1000); } }
        public static decimal DEFAULTCMD_BXNL_Min { get { return System.Convert.ToDecimal(-999000)/System.Convert.ToDecimal(1000); } }
        public static decimal DEFAULTCMD_BXNL_Default { get { return System.Convert.ToDecimal(0)/System.Convert.ToDecimal(1000); } }
        public static decimal DEFAULTCMD_BXNL_Increment { get { return System.Convert.ToDecimal(10)/System.Convert.ToDecimal(1000);  } }
        public static byte DEFAULTCMD_BXNL_Precision { get { return 1; } }
        public static bool DEFAULTCMD_BXNL_ReadOnly { get { return false; } }
        public static uint DEFAULTCMD_BXNL_ArrayCount { get { return 0; } }
        public static string DEFAULTCMD_BXNL_Description { get { return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "Box Name Length"); } }
        /// <summary>
        /// ParameterNumber values 0 to 3 are the parameter numbers that GetEPAConfigString writes
        /// and that GetEPAMacroString selects on.
        /// </summary>
        public static uint DEFAULTCMD_BXNL_ParameterNumber { get { return 0; } }
        /// <summary>
        /// MaxParameterSize is the width passed for this number to the EPA text conversions, and
        /// GetEPAPayloadLength adds it to its sum.
        /// </summary>
        public static uint DEFAULTCMD_BXNL_MaxParameterSize { get { return 4; } }
        public static uint DEFAULTCMD_BXNL_PropertyID { get { return 1353; } }

        /// <summary>
        /// For the string fields, Max is the character limit (8192) that IsValidDEFAULTCMD_BXN
        /// enforces. A MaxParameterSize of 0 adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint DEFAULTCMD_BXN_Max { get { return 8192; } }
        public static uint DEFAULTCMD_BXN_Min { get { return 0; } }
        public static uint DEFAULTCMD_BXN_Default { get { return 0; } }
        public static uint DEFAULTCMD_BXN_Increment { get { return 1; } }
        public static byte DEFAULTCMD_BXN_Precision { get { return 1; } }
        public static bool DEFAULTCMD_BXN_ReadOnly { get { return false; } }
        public static uint DEFAULTCMD_BXN_ArrayCount { get { return 0; } }
        public static string DEFAULTCMD_BXN_Description { get { return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "Box Name"); } }
        public static uint DEFAULTCMD_BXN_ParameterNumber { get { return 1; } }
        public static uint DEFAULTCMD_BXN_MaxParameterSize { get { return 0; } }
        public static uint DEFAULTCMD_BXN_PropertyID { get { return 1354; } }

        /// <summary>
        /// Same limits as DEFAULTCMD_BXNL: -999 to 9999 in steps of 0.01.
        /// </summary>
        public static decimal DEFAULTCMD_MSGL_Max { get { return System.Convert.ToDecimal(9999000)/System.Convert.ToDecimal(1000); } }
        public static decimal DEFAULTCMD_MSGL_Min { get { return System.Convert.ToDecimal(-999000)/System.Convert.ToDecimal(1000); } }
        public static decimal DEFAULTCMD_MSGL_Default { get { return System.Convert.ToDecimal(0)/System.Convert.ToDecimal(1000); } }
        public static decimal DEFAULTCMD_MSGL_Increment { get { return System.Convert.ToDecimal(10)/System.Convert.ToDecimal(1000);  } }
        public static byte DEFAULTCMD_MSGL_Precision { get { return 1; } }
        public static bool DEFAULTCMD_MSGL_ReadOnly { get { return false; } }
        public static uint DEFAULTCMD_MSGL_ArrayCount { get { return 0; } }
        public static string DEFAULTCMD_MSGL_Description { get { return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "Message Length"); } }
        public static uint DEFAULTCMD_MSGL_ParameterNumber { get { return 2; } }
        public static uint DEFAULTCMD_MSGL_MaxParameterSize { get { return 4; } }
        public static uint DEFAULTCMD_MSGL_PropertyID { get { return 1355; } }

        public static uint DEFAULTCMD_MSG_Max { get { return 8192; } }
        public static uint DEFAULTCMD_MSG_Min { get { return 0; } }
        public static uint DEFAULTCMD_MSG_Default { get { return 0; } }
        public static uint DEFAULTCMD_MSG_Increment { get { return 1; } }
        public static byte DEFAULTCMD_MSG_Precision { get { return 1; } }
        public static bool DEFAULTCMD_MSG_ReadOnly { get { return false; } }
        public static uint DEFAULTCMD_MSG_ArrayCount { get { return 0; } }
        public static string DEFAULTCMD_MSG_Description { get { return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "Message"); } }
        public static uint DEFAULTCMD_MSG_ParameterNumber { get { return 3; } }
        public static uint DEFAULTCMD_MSG_MaxParameterSize { get { return 0; } }
        public static uint DEFAULTCMD_MSG_PropertyID { get { return 1356; } }

        /// <summary>
        /// ID_Max matches the clamp in the ID setter and the upper bound in IsValidID.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", ""); } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Label_Max is the 255-character limit that IsValidLabel enforces.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", ""); } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Every assignment goes through its setter, so each one raises PropertyChanged when there
        /// are subscribers. The expression 0/1000 is simply 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            DEFAULTCMD_BXNL = System.Convert.ToDecimal(0)/System.Convert.ToDecimal(1000);
            DEFAULTCMD_BXN = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "");
            DEFAULTCMD_MSGL = System.Convert.ToDecimal(0)/System.Convert.ToDecimal(1000);
            DEFAULTCMD_MSG = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "");
            ID = 0;
            Label = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", "");
        }

        /// <summary>
        /// Copies field by field through the setters, so an event fires for each field and every
        /// value is checked again. The source object is only read.
        /// </summary>
        public void SetValues(DefaultCommand defaultcmd)
        {

            DEFAULTCMD_BXNL = defaultcmd.DEFAULTCMD_BXNL;
            DEFAULTCMD_BXN = defaultcmd.DEFAULTCMD_BXN;
            DEFAULTCMD_MSGL = defaultcmd.DEFAULTCMD_MSGL;
            DEFAULTCMD_MSG = defaultcmd.DEFAULTCMD_MSG;
            ID = defaultcmd.ID;
            Label = defaultcmd.Label;
        }

        /// <summary>
        /// Value equality over all six fields. The strings compare with ==, which is ordinal and
        /// treats two nulls as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is DefaultCommand && _DEFAULTCMD.DEFAULTCMD_BXNL == ((DefaultCommand)other)._DEFAULTCMD.DEFAULTCMD_BXNL && _DEFAULTCMD.DEFAULTCMD_BXN == ((DefaultCommand)other)._DEFAULTCMD.DEFAULTCMD_BXN && _DEFAULTCMD.DEFAULTCMD_MSGL == ((DefaultCommand)other)._DEFAULTCMD.DEFAULTCMD_MSGL && _DEFAULTCMD.DEFAULTCMD_MSG == ((DefaultCommand)other)._DEFAULTCMD.DEFAULTCMD_MSG && _DEFAULTCMD.ID == ((DefaultCommand)other)._DEFAULTCMD.ID && _DEFAULTCMD.Label == ((DefaultCommand)other)._DEFAULTCMD.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidDEFAULTCMD_BXNL(_DEFAULTCMD.DEFAULTCMD_BXNL) 
            || IsValidDEFAULTCMD_BXN(_DEFAULTCMD.DEFAULTCMD_BXN) 
            || IsValidDEFAULTCMD_MSGL(_DEFAULTCMD.DEFAULTCMD_MSGL) 
            || IsValidDEFAULTCMD_MSG(_DEFAULTCMD.DEFAULTCMD_MSG) 
            || IsValidID(_DEFAULTCMD.ID) 
            || IsValidLabel(_DEFAULTCMD.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool validData = true;
            // Type 1689 is the type that SetPayloadData requires, so a payload built here can be
            // read back by it.
            C1Packet.InitPayload(out payload, 1689, 2);
            try
            {
                // Each string becomes its own nested payload. All three are built before the
                // buffer so that their lengths can size it.
                C1Packet.SPayload DEFAULTCMD_BXNPayload = C1Packet.CreateStringPayload(_DEFAULTCMD.DEFAULTCMD_BXN, 0);
                C1Packet.SPayload DEFAULTCMD_MSGPayload = C1Packet.CreateStringPayload(_DEFAULTCMD.DEFAULTCMD_MSG, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_DEFAULTCMD.Label, 0);

                uint index = 0;
                // The buffer holds a 16-byte slot for each decimal, 4 bytes for ID and the three
                // nested payload lengths. With nested lengths 3, 5 and 0 the buffer is
                // 16+3+16+5+4+0 = 44 bytes.
                payload.Payload = new byte[(16 + DEFAULTCMD_BXNPayload.Header.PayloadLength + 16 + DEFAULTCMD_MSGPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength)];
                // The decimal is converted to a 4-byte single and written at the start of its
                // 16-byte slot. The other 12 bytes stay zero from the array allocation, and index
                // skips the whole slot.
                System.BitConverter.GetBytes(System.Convert.ToSingle(_DEFAULTCMD.DEFAULTCMD_BXNL)).CopyTo(payload.Payload, index);
                index += 16;
                // The nested payload's bytes follow the slot. Index then advances by that
                // payload's header length, so the next field starts right after it.
                C1Packet.PayloadToByteArray(DEFAULTCMD_BXNPayload).CopyTo(payload.Payload, index);
                index += DEFAULTCMD_BXNPayload.Header.PayloadLength;
                System.BitConverter.GetBytes(System.Convert.ToSingle(_DEFAULTCMD.DEFAULTCMD_MSGL)).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(DEFAULTCMD_MSGPayload).CopyTo(payload.Payload, index);
                index += DEFAULTCMD_MSGPayload.Header.PayloadLength;
                // ID takes exactly 4 bytes, in BitConverter's machine byte order.
                System.BitConverter.GetBytes(System.Convert.ToUInt32(_DEFAULTCMD.ID)).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
                index += LabelPayload.Header.PayloadLength;

                // Runs after the buffer is filled, so the header length matches what was written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {validData = false;}
            // An exception from any conversion or copy makes the result false. Payload then keeps
            // its initialised header and whatever was assigned before the failure.
            return validData;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool validData = true;
            // Only type 1689 is parsed. Any other type returns false without touching a field.
            if (payload.Header.PayloadType == 1689)
            {
                try
                {
                    // With notifications off, the setters below stay silent, and a single
                    // DEFAULTCMD event is raised at the end instead of one per field.
                    if (!sendNotifications) _SendNotification = false;
                    uint index = 0;
                    // The reads mirror GetPayloadData: a single from the first 4 bytes of a
                    // 16-byte slot, then the nested payload right after the slot. The values still
                    // pass through the setters, so they are clamped and may be rejected.
                    DEFAULTCMD_BXNL = System.Convert.ToDecimal(System.BitConverter.ToSingle(payload.Payload, (Int32)index)); index += 16;
                    // The next read starts wherever ByteArrayToPayload leaves index.
                    C1Packet.SPayload DEFAULTCMD_BXNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested string bytes are decoded as UTF-8.
                    DEFAULTCMD_BXN = System.Text.Encoding.UTF8.GetString(DEFAULTCMD_BXNPayload.Payload);
                    DEFAULTCMD_MSGL = System.Convert.ToDecimal(System.BitConverter.ToSingle(payload.Payload, (Int32)index)); index += 16;
                    C1Packet.SPayload DEFAULTCMD_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DEFAULTCMD_MSG = System.Text.Encoding.UTF8.GetString(DEFAULTCMD_MSGPayload.Payload);
                    // With isCopy the stored ID is kept, but index still skips the 4 ID bytes, so
                    // the label is read from the right place.
                    if (!isCopy) { ID = System.Convert.ToUInt32(System.BitConverter.ToUInt32(payload.Payload, (Int32)index)); } index += 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DEFAULTCMD");
                    }
                }
                catch
                {
                    // If an exception is thrown part way through, the fields already assigned stay
                    // in place. The flag is restored so that later changes notify again.
                    validData = false;
                    if (!sendNotifications) _SendNotification = true;
                }
            }
            else
            {
                validData = false;
            }
            return validData;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every line starts with sub-block 0 and the ID. With ID 7 and DEFAULTCMD_BXNL 5, the
            // first line becomes '0,7,0,0,5' followed by CR LF.
            string beginningOfString = String.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(beginningOfString, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString, so the caller decides whether it starts empty. Parameter
            // numbers 0 to 3 match the *_ParameterNumber values. ID and Label are not written.
            // Decimals format with the invariant culture.
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, DEFAULTCMD_BXNL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, DEFAULTCMD_BXN);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, DEFAULTCMD_MSGL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, DEFAULTCMD_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending to it, and gives only the sub-block and
            // the ID, for example '0,7'.
            configString = String.Format("{0},{1}", (ushort)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameter numbers 0 to 3 produces output. Any other
            // combination leaves macrostring as the caller passed it.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                        case 0:
                            // For example, prefix 'P' and DEFAULTCMD_BXNL 12.5 give 'P,12.5', with
                            // a dot whatever the current culture.
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DEFAULTCMD_BXNL);
                            break;
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, DEFAULTCMD_BXN);
                            break;
                        case 2:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DEFAULTCMD_MSGL);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, DEFAULTCMD_MSG);
                            break;
                    default:
                        break;
                }
            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
       {
            // Sums the fixed widths: 4 + 0 + 4 + 0 + 0 = 8. The strings add nothing because their
            // MaxParameterSize is 0, and Label is not part of the sum.
            uint payloadLengthI = DefaultCommand.DEFAULTCMD_BXNL_MaxParameterSize + DefaultCommand.DEFAULTCMD_BXN_MaxParameterSize + DefaultCommand.DEFAULTCMD_MSGL_MaxParameterSize + DefaultCommand.DEFAULTCMD_MSG_MaxParameterSize + DefaultCommand.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthI);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string. Each number is converted with a width of 4 and the
            // length of its current-culture ToString text. The strings follow with no separator.
            payload = payload + C1Packet.ConvertNumberToString(DEFAULTCMD_BXNL, DefaultCommand.DEFAULTCMD_BXNL_MaxParameterSize, DEFAULTCMD_BXNL.ToString().Length);
            // Nothing here sets the length fields from the strings. The caller must keep
            // DEFAULTCMD_BXNL equal to the text length for SetEPACommandPayload to split the
            // payload back correctly.
            payload = payload + DEFAULTCMD_BXN;
            payload = payload + C1Packet.ConvertNumberToString(DEFAULTCMD_MSGL, DefaultCommand.DEFAULTCMD_MSGL_MaxParameterSize, DEFAULTCMD_MSGL.ToString().Length);
            payload = payload + DEFAULTCMD_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // The length is read at index through ConvertStringToNumber, and the text is taken
            // from whatever index that call leaves.
            DEFAULTCMD_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, DefaultCommand.DEFAULTCMD_BXNL_MaxParameterSize);
            int payloadLength = 0;
            // Convert.ToInt32 rounds the decimal to the nearest whole number, with ties going to
            // even. A negative result, or one that runs past the end of payload, makes Substring
            // throw ArgumentOutOfRangeException, which is not caught here.
            payloadLength = System.Convert.ToInt32(DEFAULTCMD_BXNL);
            // For example, a length of 3 followed by 'ab' and a NUL takes all three characters,
            // and the trim stores 'ab'. NUL characters are removed from both ends.
            DEFAULTCMD_BXN = payload.Substring(index, payloadLength).Trim('\0');
            index += payloadLength;
            // The message is read by the same steps, starting right after the name's characters.
            DEFAULTCMD_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, DefaultCommand.DEFAULTCMD_MSGL_MaxParameterSize);
            payloadLength = System.Convert.ToInt32(DEFAULTCMD_MSGL);
            DEFAULTCMD_MSG = payload.Substring(index, payloadLength).Trim('\0');
            index += payloadLength;
        }

        protected bool IsValidDEFAULTCMD_BXNL(decimal defaultcmd_bxnl)
        {
            bool isValid = true;
            // Works in thousandths. The value times 1000 is rounded to a whole number by
            // Convert.ToInt64 and must lie between -999000 and 9999000.
            if (((System.Convert.ToInt64(defaultcmd_bxnl * 1000) < -999000) || (System.Convert.ToInt64(defaultcmd_bxnl * 1000) > 9999000)))
            {
                isValid = false;
            }
            else if((System.Convert.ToInt64(defaultcmd_bxnl * 1000) % 10 != 0) && (defaultcmd_bxnl != 9999))
            {
                // Reached when the thousandths are not a multiple of 10. For example, 12.345 gives
                // 12345, with remainder 5, and is rejected, while 12.34 gives 12340 and passes.
                // The value 9999 is exempt, though its 9999000 would pass anyway.
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDEFAULTCMD_BXN(string defaultcmd_bxn)
        {
            bool isValid = true;
            // The check fails for null or for more than 8192 characters.
            if ((((defaultcmd_bxn == null) || (defaultcmd_bxn.Length < 0) || (defaultcmd_bxn.Length > 8192))))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDEFAULTCMD_MSGL(decimal defaultcmd_msgl)
        {
            bool isValid = true;
            // Applies the same thousandths rule as IsValidDEFAULTCMD_BXNL.
            if (((System.Convert.ToInt64(defaultcmd_msgl * 1000) < -999000) || (System.Convert.ToInt64(defaultcmd_msgl * 1000) > 9999000)))
            {
                isValid = false;
            }
            else if((System.Convert.ToInt64(defaultcmd_msgl * 1000) % 10 != 0) && (defaultcmd_msgl != 9999))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDEFAULTCMD_MSG(string defaultcmd_msg)
        {
            bool isValid = true;
            if ((((defaultcmd_msg == null) || (defaultcmd_msg.Length < 0) || (defaultcmd_msg.Length > 8192))))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Only values above 4294967040 fail. The setter clamps before calling this, so setter
            // input always passes.
            if ((((id < 0) || (id > 4294967040))))
            {
                isValid = false;
            }
            else if(((id % 1 != 0) && (id != 4294967040)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            // The check fails for null or for more than 255 characters.
            if ((((label == null) || (label.Length < 0) || (label.Length > 255))))
            {
                isValid = false;
            }
            return isValid;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when someone is subscribed and _SendNotification is true, so a
            // bulk load in SetPayloadData stays silent.
            if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
} 
