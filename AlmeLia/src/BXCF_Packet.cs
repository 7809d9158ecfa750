/*
 * Defines a settings block with two numeric lengths, two text values, a numeric ID and a label,
 * plus a command class that carries one such block. All writes go through property setters.
 * Numbers are clamped to their range, values that fail validation are dropped without error, and
 * accepted values raise PropertyChanged, so defaults, copies and every decoder follow the same
 * rules. The block converts to and from a C1Packet binary payload, a comma-separated config text,
 * macro strings and a fixed-width command string. The command class wraps the block's binary
 * payload in a BXCFCmd packet and forwards the text forms to the block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class ParameterMessageBlock : INotifyPropertyChanged
    {
        #region structs 
        /// <summary>
        /// Holds the current value of every field in one instance. Each public property reads and
        /// writes here, and Equals compares these members directly rather than going through the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct BlockFields 
        {
            public decimal BXCF_PVL;
            public string BXCF_PV;
            public decimal BXCF_MSGL;
            public string BXCF_MSG;
            public UInt32 ID;
            public string Label;
        }
        #endregion structs 

        #region variables
        /// <summary>
        /// The single store behind all six properties. It is only changed through the setters, so
        /// every stored value has passed clamping and validation.
        /// </summary>
        private BlockFields _fields;
        #endregion variables

        #region constructors
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so they are non-null even if
        /// a derived class overrides SetDefaultValues. Because that method is virtual, an override
        /// runs here before any derived constructor body.
        /// </summary>
        public ParameterMessageBlock() 
        {
            _fields.BXCF_PV = String.Empty;
            _fields.BXCF_MSG = String.Empty;
            _fields.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults and then copies each value through the setters, so the copy is
        /// revalidated. A null block throws a NullReferenceException inside SetValues.
        /// </summary>
        public ParameterMessageBlock(ParameterMessageBlock block) : this() 
        {
            SetValues(block);
        }
        ~ParameterMessageBlock()
        {
        }
        #endregion constructors

        #region properties
        public decimal BXCF_PVL
        {
            get { return _fields.BXCF_PVL; }
            set {
                // Out-of-range input is clamped rather than rejected. For example, 12345 is stored
                // as 9999.000 and -5000 as -999.000.
                decimal value_ = value;
                if (value_ > ParameterValueLengthMax) {
                    value_ = ParameterValueLengthMax;
                }
                if (value_ < ParameterValueLengthMin) {
                    value_ = ParameterValueLengthMin;
                }
                // After clamping, only the 0.01 step can fail. For example, 1.005 is dropped and
                // the old value is kept with no event. An accepted value raises PropertyChanged
                // even when it equals the current one.
                if (IsValidParameterValueLength(value_)) {
                    _fields.BXCF_PVL = value_;
                    OnPropertyChanged("BXCF_PVL");
                }
            }
        }
        /// <summary>
        /// Null and text longer than 8192 characters are ignored. Everything else, including the
        /// empty string, is stored and raises an event.
        /// </summary>
        public string BXCF_PV
        {
            get { return _fields.BXCF_PV; }
            set {
                string value_ = value;
                if (IsValidParameterValue(value_)) {
                    _fields.BXCF_PV = value_;
                    OnPropertyChanged("BXCF_PV");
                }
            }
        }
        /// <summary>
        /// Follows the same clamp-then-validate rules as BXCF_PVL, using the MessageLength bounds
        /// and the same 0.01 step.
        /// </summary>
        public decimal BXCF_MSGL
        {
            get { return _fields.BXCF_MSGL; }
            set {
                decimal value_ = value;
                if (value_ > MessageLengthMax) {
                    value_ = MessageLengthMax;
                }
                if (value_ < MessageLengthMin) {
                    value_ = MessageLengthMin;
                }
                if (IsValidMessageLength(value_)) {
                    _fields.BXCF_MSGL = value_;
                    OnPropertyChanged("BXCF_MSGL");
                }
            }
        }
        /// <summary>
        /// Null and text longer than 8192 characters are ignored, as for BXCF_PV.
        /// </summary>
        public string BXCF_MSG
        {
            get { return _fields.BXCF_MSG; }
            set {
                string value_ = value;
                if (IsValidMessage(value_)) {
                    _fields.BXCF_MSG = value_;
                    OnPropertyChanged("BXCF_MSG");
                }
            }
        }
        public UInt32 ID
        {
            get { return _fields.ID; }
            set {
                // Clamping makes every assignment pass IsValidID, so any UInt32 is stored. For
                // example, 0xFFFFFFFF becomes 0xFFFFFF00.
                UInt32 value_ = value;
                if (value_ > ID_Max) {
                    value_ = ID_Max;
                }
                if (value_ < ID_Min) {
                    value_ = ID_Min;
                }
                if (IsValidID(value_)) {
                    _fields.ID = value_;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Null and labels longer than 255 characters are ignored.
        /// </summary>
        public string Label
        {
            get { return _fields.Label; }
            set {
                string value_ = value;
                if (IsValidLabel(value_)) {
                    _fields.Label = value_;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// The static properties below describe each field by range, step, description, parameter
        /// number, width and property ID. The validators repeat the range and step as literals, so
        /// changing a value here does not change what the setters accept.
        /// </summary>
        public static decimal ParameterValueLengthMax
        {
            get { return 9999.000m; }
        }
        public static decimal ParameterValueLengthMin
        {
            get { return -999.000m; }
        }
        public static decimal ParameterValueLengthDefault
        {
            get { return 0.000m; }
        }
        public static decimal ParameterValueLengthIncrement
        {
            get { return 0.010m; }
        }
        public static byte ParameterValueLengthPrecision
        {
            get { return 1; }
        }
        public static bool ParameterValueLengthReadOnly
        {
            get { return false; }
        }
        public static UInt32 ParameterValueLengthArrayCount
        {
            get { return 0; }
        }
        public static string ParameterValueLengthDescription
        {
            get { return "Parameter Value Length"; }
        }
        /// <summary>
        /// The parameter numbers 0 to 3 match the index written by GetEPAConfigString and the cases
        /// in GetEPAMacroString.
        /// </summary>
        public static UInt32 ParameterValueLengthParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Used as the character width of this number in the command string and counted by
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ParameterValueLengthMaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 ParameterValueLengthPropertyID
        {
            get { return 1305; }
        }
        /// <summary>
        /// Equals the 8192-character limit that IsValidParameterValue applies.
        /// </summary>
        public static UInt32 ParameterValueMax
        {
            get { return 8192; }
        }
        public static UInt32 ParameterValueMin
        {
            get { return 0; }
        }
        public static UInt32 ParameterValueDefault
        {
            get { return 0; }
        }
        public static UInt32 ParameterValueIncrement
        {
            get { return 0x1; }
        }
        public static byte ParameterValuePrecision
        {
            get { return 1; }
        }
        public static bool ParameterValueReadOnly
        {
            get { return false; }
        }
        public static UInt32 ParameterValueArrayCount
        {
            get { return 0; }
        }
        public static string ParameterValueDescription
        {
            get { return "Parameter Value"; }
        }
        public static UInt32 ParameterValueParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// A width of zero means the variable-length text adds nothing to the total from
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ParameterValueMaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ParameterValuePropertyID
        {
            get { return 1306; }
        }
        /// <summary>
        /// The MessageLength values mirror the ParameterValueLength ones: range -999 to 9999, step
        /// 0.01, width 4.
        /// </summary>
        public static decimal MessageLengthMax
        {
            get { return 9999.000m; }
        }
        public static decimal MessageLengthMin
        {
            get { return -999.000m; }
        }
        public static decimal MessageLengthDefault
        {
            get { return 0.000m; }
        }
        public static decimal MessageLengthIncrement
        {
            get { return 0.010m; }
        }
        public static byte MessageLengthPrecision
        {
            get { return 1; }
        }
        public static bool MessageLengthReadOnly
        {
            get { return false; }
        }
        public static UInt32 MessageLengthArrayCount
        {
            get { return 0; }
        }
        public static string MessageLengthDescription
        {
            get { return "Message Length"; }
        }
        public static UInt32 MessageLengthParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 MessageLengthMaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 MessageLengthPropertyID
        {
            get { return 1307; }
        }
        public static UInt32 MessageMax
        {
            get { return 8192; }
        }
        public static UInt32 MessageMin
        {
            get { return 0; }
        }
        public static UInt32 MessageDefault
        {
            get { return 0; }
        }
        public static UInt32 MessageIncrement
        {
            get { return 0x1; }
        }
        public static byte MessagePrecision
        {
            get { return 1; }
        }
        public static bool MessageReadOnly
        {
            get { return false; }
        }
        public static UInt32 MessageArrayCount
        {
            get { return 0; }
        }
        public static string MessageDescription
        {
            get { return "Message"; }
        }
        public static UInt32 MessageParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 MessageMaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 MessagePropertyID
        {
            get { return 1308; }
        }
        /// <summary>
        /// The ID setter clamps to this value.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 0xFFFFFF00; }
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
            get { return 0x1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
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
            get { return 1582; }
        }
        /// <summary>
        /// Equals the 255-character limit in IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        public static UInt32 Label_Increment
        {
            get { return 0x1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged for
        /// any subscriber.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            BXCF_PVL = 0.000m;
            BXCF_PV = "";
            BXCF_MSGL = 0.000m;
            BXCF_MSG = "";
            ID = (UInt32)0;
            Label = "";
        }
        /// <summary>
        /// Copies field by field through this object's setters, so values are revalidated and one
        /// event fires per field. A null block throws.
        /// </summary>
        public void SetValues(ParameterMessageBlock block)
        {
            BXCF_PVL = block.BXCF_PVL;
            BXCF_PV = block.BXCF_PV;
            BXCF_MSGL = block.BXCF_MSGL;
            BXCF_MSG = block.BXCF_MSG;
            ID = block.ID;
            Label = block.Label;
        }
        /// <summary>
        /// Compares the raw stored fields. Decimal equality ignores scale, so 1.0 and 1.00 compare
        /// equal. A non-block or null argument returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is ParameterMessageBlock && 
                 _fields.BXCF_PVL == ((ParameterMessageBlock)other)._fields.BXCF_PVL && 
                 _fields.BXCF_PV == ((ParameterMessageBlock)other)._fields.BXCF_PV && 
                 _fields.BXCF_MSGL == ((ParameterMessageBlock)other)._fields.BXCF_MSGL && 
                 _fields.BXCF_MSG == ((ParameterMessageBlock)other)._fields.BXCF_MSG && 
                 _fields.ID == ((ParameterMessageBlock)other)._fields.ID && 
                 _fields.Label == ((ParameterMessageBlock)other)._fields.Label;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidParameterValueLength(_fields.BXCF_PVL) || 
                IsValidParameterValue(_fields.BXCF_PV) || 
                IsValidMessageLength(_fields.BXCF_MSGL) || 
                IsValidMessage(_fields.BXCF_MSG) || 
                IsValidID(_fields.ID) || 
                IsValidLabel(_fields.Label);
        }
        /// <summary>
        /// Writes the fields in a fixed order: PVL, PV, MSGL, MSG, ID, Label. Each number takes a
        /// fixed slot and each text is an embedded string payload. SetPayloadData reads the same
        /// order back, so the two must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Runs before the try, so the out parameter is initialized even when serialization
            // fails.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.BXCF, 0x2);
            try
            {
                UInt32 payloadIndex = 0;
                C1Packet.SPayload param0 = C1Packet.CreateStringPayload(_fields.BXCF_PV,0);
                C1Packet.SPayload param2 = C1Packet.CreateStringPayload(_fields.BXCF_MSG,0);
                C1Packet.SPayload param3 = C1Packet.CreateStringPayload(_fields.Label,0);
                // The 16, 16 and 4 are the fixed slots for the two lengths and the ID. For
                // example, embedded text payloads of 10, 20 and 5 bytes give a buffer of 36 + 35 =
                // 71 bytes.
                payload.Payload = new byte[16
                                             +Convert.ToUInt32(param0.Header.PayloadLength)
                                             +16
                                             +Convert.ToUInt32(param2.Header.PayloadLength)
                                             +4
                                             +Convert.ToUInt32(param3.Header.PayloadLength)];
                // The decimal is narrowed to a 4-byte float and written in machine byte order. The
                // other 12 bytes of the slot stay zero because a new array is zero-filled.
                BitConverter.GetBytes((Single)_fields.BXCF_PVL).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                // If PayloadToByteArray returns more bytes than PayloadLength reserves, CopyTo
                // throws and the method returns false.
                C1Packet.PayloadToByteArray(param0).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += param0.Header.PayloadLength;
                BitConverter.GetBytes((Single)_fields.BXCF_MSGL).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                C1Packet.PayloadToByteArray(param2).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += param2.Header.PayloadLength;
                // The ID takes exactly 4 bytes in machine byte order.
                BitConverter.GetBytes(_fields.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                C1Packet.PayloadToByteArray(param3).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += param3.Header.PayloadLength;
                // Runs only after the whole buffer is filled, so the header describes the final
                // contents.
                C1Packet.CalculatePayloadLength(ref payload);
                }
            catch
            {
                // Any exception ends serialization. The bytes written so far remain in the
                // payload.
                success = false; 
            }
            return success;
        }
        /// <summary>
        /// Instance flag checked by OnPropertyChanged. SetPayloadData clears it to silence
        /// per-field events and restores it on both exit paths.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Decodes the layout produced by GetPayloadData, assigning each value through its setter.
        /// A clamped or rejected value changes the stored result but does not stop parsing. A
        /// payload of another type returns false without touching any field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.BXCF)
            {
                try
                {
                    // With notifications off, none of the six setters raise events. One "BXCF"
                    // event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 payloadIndex = 0;
                    // Only the first 4 bytes of the 16-byte slot are read. A NaN or infinite float
                    // makes the decimal cast throw, so the call returns false.
                    BXCF_PVL = (decimal)(BitConverter.ToSingle(payload.Payload, Convert.ToInt32(payloadIndex)));
                    payloadIndex += 16;
                    // The index is passed by ref, so the next read starts after the embedded
                    // payload. The string is decoded as UTF-8.
                    C1Packet.SPayload param0 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    BXCF_PV = System.Text.Encoding.UTF8.GetString(param0.Payload);
                    BXCF_MSGL = (decimal)(BitConverter.ToSingle(payload.Payload, Convert.ToInt32(payloadIndex)));
                    payloadIndex += 16;
                    C1Packet.SPayload param2 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    BXCF_MSG = System.Text.Encoding.UTF8.GetString(param2.Payload);
                    // When copying, the ID slot is skipped but the index still advances 4 bytes,
                    // so the label is read from the right place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, Convert.ToInt32(payloadIndex));
                    }
                    payloadIndex += 4;
                    C1Packet.SPayload param3 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Label = System.Text.Encoding.UTF8.GetString(param3.Payload);
                    // Restores the flag before raising the single summary event so it is not
                    // suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BXCF");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no summary event is raised. Fields
                    // assigned before the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Builds the "0,&lt;ID&gt;," prefix. For example, with ID 5 and BXCF_PVL 12.5 the first
        /// line appended is "0,5,0,0,12.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = String.Format("{0},{1},",(UInt16)0,ID);
            GetEPAConfigString(configBeginning, ref configString);            
        }
        /// <summary>
        /// Appends four CRLF-terminated lines to configString. ID appears only through
        /// configBeginning, and Label is never emitted. Decimals are formatted with the invariant
        /// culture.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,0, (UInt16)0,BXCF_PVL);
            // The text values are inserted verbatim. A comma or line break inside BXCF_PV or
            // BXCF_MSG appears unchanged in the output.
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,0, (UInt16)1,BXCF_PV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,0, (UInt16)2,BXCF_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,0, (UInt16)3,BXCF_MSG);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}",(UInt16)0,ID);
        }
        /// <summary>
        /// Only sub-block 0 with parameter numbers 0 to 3 produces output. Any other combination
        /// leaves macrostring as it was. ID and Label have no case.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            switch(subBlockNumber)
            {
                case (UInt32)0:
                {
                    switch (parameterNumber)
                    {
                        case 0:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BXCF_PVL);
                            break;
                        }
                        case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, BXCF_PV);
                            break;
                        }
                        case 2:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BXCF_MSGL);
                            break;
                        }
                        case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, BXCF_MSG);
                            break;
                        }
                    }
                    break;
                }
                default:
                    break;
            }
        }
        /// <summary>
        /// Sums the fixed widths: 4 + 0 + 4 + 0 + 0 = 8, so the result is always "8". Text lengths
        /// and the label are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            uint payload_Length = (ParameterMessageBlock.ParameterValueLengthMaxParameterSize + 
                                   ParameterMessageBlock.ParameterValueMaxParameterSize + 
                                   ParameterMessageBlock.MessageLengthMaxParameterSize + 
                                   ParameterMessageBlock.MessageMaxParameterSize + 
                                   ParameterMessageBlock.ID_MaxParameterSize);
            payloadLength = String.Format("{0}",payload_Length);
        }
        /// <summary>
        /// Appends to whatever payload already holds. Each length is formatted to its 4-character
        /// width and followed directly by its raw text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(BXCF_PVL, ParameterValueLengthMaxParameterSize, BXCF_PVL.ToString().Length);
            payload += BXCF_PV;
            payload += C1Packet.ConvertNumberToString(BXCF_MSGL, MessageLengthMaxParameterSize, BXCF_MSGL.ToString().Length);
            payload += BXCF_MSG;
        }
        /// <summary>
        /// Reads the four fields in the order GetEPACommandPayload writes them. The number read
        /// before each text gives that text's length in characters.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 packetIndex = 0;
            BXCF_PVL = C1Packet.ConvertStringToNumber(payload, ref packetIndex, ParameterMessageBlock.ParameterValueLengthMaxParameterSize);
            Int32 Payloadlength = 0;
            // Uses the stored length, which may have been clamped or kept from an earlier value if
            // the parsed number was rejected. Convert.ToInt32 rounds, so 5.00 gives 5.
            Payloadlength = Convert.ToInt32(BXCF_PVL);
            // A negative length, or one that runs past the end of the string, makes Substring
            // throw, and nothing here catches it. NUL padding at either end is removed.
            BXCF_PV = payload.Substring(packetIndex, Payloadlength).Trim('\0');
            packetIndex += Payloadlength;
            BXCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref packetIndex, ParameterMessageBlock.MessageLengthMaxParameterSize);
            Payloadlength = 0;
            Payloadlength = Convert.ToInt32(BXCF_MSGL);
            BXCF_MSG = payload.Substring(packetIndex, Payloadlength).Trim('\0');
            packetIndex += Payloadlength;
        }
        #endregion methods

        #region validation
        /// <summary>
        /// Scales to thousandths and checks range and the 0.01 step, which is 10 thousandths.
        /// Convert.ToInt64 rounds half to even, so 1.0004 becomes 1000 and passes, while 1.005
        /// becomes 1005 and fails. Setters clamp first, so the scaled value stays well inside
        /// Int64.
        /// </summary>
        protected bool IsValidParameterValueLength(decimal parameterValueLength)
        {
            bool isValid = true;
            if (Convert.ToInt64(parameterValueLength * 1000) < Convert.ToInt64(-999.000m * 1000))
            {
                isValid = false;
            }
            else
                if (Convert.ToInt64(parameterValueLength * 1000) > Convert.ToInt64(9999.000m * 1000))
                {
                    isValid = false;
                }
                else
                    if ((Convert.ToInt64(parameterValueLength * 1000) % Convert.ToInt64(0.01m * 1000)) != 0 &&
                        parameterValueLength != 9999.000m)
                    {
                        isValid = false;
                    }
            return isValid;
        }
        /// <summary>
        /// Returns false for null or more than 8192 characters. Empty text is valid.
        /// </summary>
        protected bool IsValidParameterValue(String parameterValue)
        {
            bool isValid = true;
            if (parameterValue == null || parameterValue.Length < 0 || parameterValue.Length > 8192)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Uses the same bounds and step as IsValidParameterValueLength.
        /// </summary>
        protected bool IsValidMessageLength(decimal messageLength)
        {
            bool isValid = true;
            if (Convert.ToInt64(messageLength * 1000) < Convert.ToInt64(-999.000m * 1000))
            {
                isValid = false;
            }
            else
                if (Convert.ToInt64(messageLength * 1000) > Convert.ToInt64(9999.000m * 1000))
                {
                    isValid = false;
                }
                else
                    if ((Convert.ToInt64(messageLength * 1000) % Convert.ToInt64(0.01m * 1000)) != 0 &&
                        messageLength != 9999.000m)
                    {
                        isValid = false;
                    }
            return isValid;
        }
        /// <summary>
        /// Returns false for null or more than 8192 characters.
        /// </summary>
        protected bool IsValidMessage(String message)
        {
            bool isValid = true;
            if (message == null || message.Length < 0 || message.Length > 8192)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects only values above 0xFFFFFF00. Every other UInt32 passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                isValid = false;
            }
            else
                if (id % 0x1 != 0 && id != 0xFFFFFF00)
                {
                    isValid = false;
                }
            return isValid;
        }
        /// <summary>
        /// Returns false for null or more than 255 characters.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion validation

        #region notification
        /// <summary>
        /// Raised by the setters for each accepted value, and by SetPayloadData as one "BXCF" event
        /// when per-field events are suppressed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Nothing is raised while _SendNotification is false or when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion notification
    }

    /// <summary>
    /// Wraps one block as a BXCFCmd command, adding packet framing and forwarding the text forms to
    /// the block.
    /// </summary>
    public class ParameterMessageBlockCommand
    {
        #region variables 
        /// <summary>
        /// Created with the command and replaced by SetValues or the BXCF setter.
        /// </summary>
        private ParameterMessageBlock _block = new ParameterMessageBlock();
        #endregion variables 
        
        #region constructors
        /// <summary>
        /// Applies the block's defaults and then sets the ID to 1, so a new command differs from a
        /// new block only in its ID.
        /// </summary>
        public ParameterMessageBlockCommand()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// The this() call first builds a default block, which SetValues then replaces with a copy
        /// of the other command's block.
        /// </summary>
        public ParameterMessageBlockCommand(ParameterMessageBlockCommand command) : this()
        {
            SetValues(command);
        }
        ~ParameterMessageBlockCommand()
        {
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// The setter replaces the reference without validation or copying, so the command and the
        /// caller then share that block instance.
        /// </summary>
        public ParameterMessageBlock BXCF
        {
            get { return _block; }
            set { _block = value; }
        }
        #endregion properties

        #region methods 
        public virtual void SetDefaultValues()
        {
            BXCF.SetDefaultValues();
            BXCF.ID = (UInt32)1;
        }
        /// <summary>
        /// Stores a new block copied from the other command. Handlers attached to the previous
        /// block's PropertyChanged are not moved to the new instance.
        /// </summary>
        public void SetValues(ParameterMessageBlockCommand command)
        {
            BXCF = new ParameterMessageBlock(command.BXCF);
        }
        /// <summary>
        /// Equal when both blocks hold the same field values, using ParameterMessageBlock.Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is ParameterMessageBlockCommand && 
                _block.Equals(((ParameterMessageBlockCommand)other)._block);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return true;
        }
        /// <summary>
        /// Serializes the block and copies the resulting bytes into the packet's payload buffer.
        /// The packet length is computed only after the copy.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.BXCFCmd, 2);
            C1Packet.SPayload param0;
            _block.GetPayloadData(out param0);
            UInt32 payloadIndex = 0;
            // The buffer is sized to the block payload's own PayloadLength, so it holds exactly
            // one serialized block.
            UInt32 packetLength = param0.Header.PayloadLength;
            packet.Payload.Payload = new byte[packetLength];
            C1Packet.PayloadToByteArray(param0).CopyTo(packet.Payload.Payload, payloadIndex);
            payloadIndex += param0.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        /// <summary>
        /// Accepts only BXCFCmd packets, then decodes the single embedded block payload.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.BXCFCmd)
            {
                try 
                {
                    UInt32 payloadIndex = 0;
                    C1Packet.SPayload param0 =  C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadIndex);
                    // Uses the default arguments, so the ID is overwritten and every changed field
                    // raises its own event. A block that refuses its payload fails the packet.
                    success = BXCF.SetPayloadData(param0);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Returns the command type's numeric value as decimal text.
        /// </summary>
        public virtual void GetEPACommandTypeString(ref String commandType)
        {
            commandType = ((UInt16)Constants.EPayloadType.BXCFCmd).ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref String payloadLength)
        {
            _block.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Clears the caller's string first, since the block method only appends.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload = String.Empty;
            _block.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// Exceptions from the block's parsing, such as a text length beyond the input, pass
        /// through to the caller.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            _block.SetEPACommandPayload(payload);
        }        
        /// <summary>
        /// Compares field values. A null argument returns false.
        /// </summary>
        public bool BlockEquals(ParameterMessageBlock other)
        {
            return _block.Equals(other);
        }        
        #endregion methods 
    }
}
