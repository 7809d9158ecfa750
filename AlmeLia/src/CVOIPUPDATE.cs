/*
 * Holds one record of six values: two decimals limited to a 0.01 grid, two strings of up to 8192
 * characters, a UInt32 ID and a Label of up to 255 characters. It converts that record to and from
 * a binary C1Packet payload of type 1707 and to and from several comma-separated text forms. Apart
 * from the constructor's first three assignments, every write goes through a property setter. The
 * setter clamps numbers, runs the matching IsValid check and silently keeps the old value when the
 * check fails. A successful write raises PropertyChanged unless _SendNotification is cleared,
 * which SetPayloadData does so that a whole load raises one event.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Beside each stored value, the class exposes static metadata for that field (range, default,
    /// step, parameter number, size), whose numbers the validators and EPA text methods repeat.
    /// </summary>
    public class CVOIPUPDATE : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct is only the private backing store: the payload methods serialize its fields
        /// one at a time, so the bytes sent come from GetPayloadData and not from these layout
        /// attributes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVOIPUPDATE
        {
            /// <summary>
            /// The decimal keeps the scale it was assigned with, so 0.000M prints as "0.000" and 0M
            /// as "0", though Equals treats the two as equal.
            /// </summary>
            public decimal VOIPUPDATE_BXNL;
            public string VOIPUPDATE_BXN;
            public decimal VOIPUPDATE_MSGL;
            public string VOIPUPDATE_MSG;
            /// <summary>
            /// A payload load can leave this untouched through isCopy, while SetValues always
            /// copies it.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }

        /// <summary>
        /// The constructor fills its strings directly, and every later change goes through the
        /// setters.
        /// </summary>
        private SVOIPUPDATE _VOIPUPDATE;
        /// <summary>
        /// OnPropertyChanged checks this flag. SetPayloadData clears it while loading and sets it
        /// back to true before returning, on success and on failure.
        /// </summary>
        private Boolean _SendNotification = true;

        // Constructor for the CVOIPUPDATE class
        public CVOIPUPDATE()
        {
            // The strings are made non-null before the virtual SetDefaultValues runs, so they hold
            // a value whatever an override assigns; the setters would reject null.
            _VOIPUPDATE.VOIPUPDATE_BXN = string.Empty;
            _VOIPUPDATE.VOIPUPDATE_MSG = string.Empty;
            _VOIPUPDATE.Label = string.Empty;
            SetDefaultValues();
        }

        // Copy constructor for the CVOIPUPDATE class
        public CVOIPUPDATE(CVOIPUPDATE voipupdate)
            : this()
        {
            // Values are copied through the setters after the defaults are in place, so each one
            // is clamped and validated again. The ID is copied too, and a null argument throws
            // NullReferenceException.
            SetValues(voipupdate);
        }

        // Destructor for the CVOIPUPDATE class
        ~CVOIPUPDATE()
        {
        }

        public decimal VOIPUPDATE_BXNL
        {
            get { return _VOIPUPDATE.VOIPUPDATE_BXNL; }
            set
            {
                decimal val = value;
                // The setter clamps first and validates second: 12000 becomes 9999.000 and is
                // stored. 1.005 is inside the range but fails the 0.01 step check, so the previous
                // value stays and no event fires.
                if (val > VOIPUPDATE_BXNL_Max) 
                {
                    val = VOIPUPDATE_BXNL_Max;
                }            
                if (val < VOIPUPDATE_BXNL_Min)
                {
                    val = VOIPUPDATE_BXNL_Min;
                }
                if (IsValidVOIPUPDATE_BXNL(val))
                {
                    _VOIPUPDATE.VOIPUPDATE_BXNL = val;
                    OnPropertyChanged("VOIPUPDATE_BXNL");
                }
            }
        }

        public string VOIPUPDATE_BXN
        {
            get { return _VOIPUPDATE.VOIPUPDATE_BXN; }
            set
            {
                String val = value;
                // Null, or a string over 8192 characters, is rejected rather than truncated, and
                // the old value stays.
                if (IsValidVOIPUPDATE_BXN(val))
                {
                    _VOIPUPDATE.VOIPUPDATE_BXN = val;
                    OnPropertyChanged("VOIPUPDATE_BXN");
                }
            }
        }

        public decimal VOIPUPDATE_MSGL
        {
            get { return _VOIPUPDATE.VOIPUPDATE_MSGL; }
            set
            {
                decimal val = value;
                // This follows the same clamp-then-validate path as VOIPUPDATE_BXNL, with the same
                // range and 0.01 step.
                if (val > VOIPUPDATE_MSGL_Max) 
                {
                    val = VOIPUPDATE_MSGL_Max;
                }            
                if (val < VOIPUPDATE_MSGL_Min)
                {
                    val = VOIPUPDATE_MSGL_Min;
                }
                if (IsValidVOIPUPDATE_MSGL(val))
                {
                    _VOIPUPDATE.VOIPUPDATE_MSGL = val;
                    OnPropertyChanged("VOIPUPDATE_MSGL");
                }
            }
        }

        public string VOIPUPDATE_MSG
        {
            get { return _VOIPUPDATE.VOIPUPDATE_MSG; }
            set
            {
                String val = value;
                if (IsValidVOIPUPDATE_MSG(val))
                {
                    _VOIPUPDATE.VOIPUPDATE_MSG = val;
                    OnPropertyChanged("VOIPUPDATE_MSG");
                }
            }
        }

        public UInt32 ID
        {
            get { return _VOIPUPDATE.ID; }
            set
            {
                UInt32 val = value;
                // After clamping to 0..4294967040, IsValidID passes, so every assignment is
                // stored; for example, 4294967295 is stored as 4294967040.
                if (val > ID_Max) 
                {
                    val = ID_Max;
                }            
                if (val < ID_Min)
                {
                    val = ID_Min;
                }
                if (IsValidID(val))
                {
                    _VOIPUPDATE.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _VOIPUPDATE.Label; }
            set
            {
                String val = value;
                // A Label longer than 255 characters is ignored, not cut down.
                if (IsValidLabel(val))
                {
                    _VOIPUPDATE.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// These range and step numbers also appear as literals (times 1000) in
        /// IsValidVOIPUPDATE_BXNL, so a change here must be made there as well.
        /// </summary>
        public static decimal VOIPUPDATE_BXNL_Max { get { return 9999.000M; } }
        public static decimal VOIPUPDATE_BXNL_Min { get { return -999.000M; } }
        public static decimal VOIPUPDATE_BXNL_Default { get { return 0.000M; } }
        public static decimal VOIPUPDATE_BXNL_Increment { get { return 0.010M; } }
        public static Byte VOIPUPDATE_BXNL_Precision { get { return 1; } }
        public static Boolean VOIPUPDATE_BXNL_ReadOnly { get { return false; } }
        public static UInt32 VOIPUPDATE_BXNL_ArrayCount { get { return 0; } }
        public static string VOIPUPDATE_BXNL_Description { get { return "Box Name Length"; } }
        public static UInt32 VOIPUPDATE_BXNL_ParameterNumber { get { return 0; } }
        /// <summary>
        /// MaxParameterSize feeds GetEPAPayloadLength and is the width passed to
        /// C1Packet.ConvertNumberToString and ConvertStringToNumber.
        /// </summary>
        public static UInt32 VOIPUPDATE_BXNL_MaxParameterSize { get { return 4; } }
        public static UInt32 VOIPUPDATE_BXNL_PropertyID { get { return 1467; } }

        /// <summary>
        /// For string fields, Max and Min are character counts, matching the 8192 limit written
        /// into IsValidVOIPUPDATE_BXN.
        /// </summary>
        public static UInt32 VOIPUPDATE_BXN_Max { get { return 8192; } }
        public static UInt32 VOIPUPDATE_BXN_Min { get { return 0; } }
        public static UInt32 VOIPUPDATE_BXN_Default { get { return 0; } }
        public static UInt32 VOIPUPDATE_BXN_Increment { get { return 1; } }
        public static Byte VOIPUPDATE_BXN_Precision { get { return 1; } }
        public static Boolean VOIPUPDATE_BXN_ReadOnly { get { return false; } }
        public static UInt32 VOIPUPDATE_BXN_ArrayCount { get { return 0; } }
        public static string VOIPUPDATE_BXN_Description { get { return "Box Name"; } }
        /// <summary>
        /// ParameterNumber matches the case label in GetEPAMacroString and the parameter index
        /// written in each GetEPAConfigString line.
        /// </summary>
        public static UInt32 VOIPUPDATE_BXN_ParameterNumber { get { return 1; } }
        public static UInt32 VOIPUPDATE_BXN_MaxParameterSize { get { return 0; } }
        public static UInt32 VOIPUPDATE_BXN_PropertyID { get { return 1468; } }

        public static decimal VOIPUPDATE_MSGL_Max { get { return 9999.000M; } }
        public static decimal VOIPUPDATE_MSGL_Min { get { return -999.000M; } }
        public static decimal VOIPUPDATE_MSGL_Default { get { return 0.000M; } }
        public static decimal VOIPUPDATE_MSGL_Increment { get { return 0.010M; } }
        public static Byte VOIPUPDATE_MSGL_Precision { get { return 1; } }
        public static Boolean VOIPUPDATE_MSGL_ReadOnly { get { return false; } }
        public static UInt32 VOIPUPDATE_MSGL_ArrayCount { get { return 0; } }
        public static string VOIPUPDATE_MSGL_Description { get { return "Message Length"; } }
        public static UInt32 VOIPUPDATE_MSGL_ParameterNumber { get { return 2; } }
        public static UInt32 VOIPUPDATE_MSGL_MaxParameterSize { get { return 4; } }
        public static UInt32 VOIPUPDATE_MSGL_PropertyID { get { return 1469; } }

        public static UInt32 VOIPUPDATE_MSG_Max { get { return 8192; } }
        public static UInt32 VOIPUPDATE_MSG_Min { get { return 0; } }
        public static UInt32 VOIPUPDATE_MSG_Default { get { return 0; } }
        public static UInt32 VOIPUPDATE_MSG_Increment { get { return 1; } }
        public static Byte VOIPUPDATE_MSG_Precision { get { return 1; } }
        public static Boolean VOIPUPDATE_MSG_ReadOnly { get { return false; } }
        public static UInt32 VOIPUPDATE_MSG_ArrayCount { get { return 0; } }
        public static string VOIPUPDATE_MSG_Description { get { return "Message"; } }
        public static UInt32 VOIPUPDATE_MSG_ParameterNumber { get { return 3; } }
        public static UInt32 VOIPUPDATE_MSG_MaxParameterSize { get { return 0; } }
        public static UInt32 VOIPUPDATE_MSG_PropertyID { get { return 1470; } }

        /// <summary>
        /// The setter clamps to ID_Max, which sits below UInt32.MaxValue.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Label is left out of the EPA config, macro, length and command strings, so it only
        /// travels in the binary payload.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so one event per property fires when a handler
            // is attached.
            VOIPUPDATE_BXNL = 0.000M;
            VOIPUPDATE_BXN = "";
            VOIPUPDATE_MSGL = 0.000M;
            VOIPUPDATE_MSG = "";
            ID = 0;
            Label = "";
        }

        public void SetValues(CVOIPUPDATE voipupdate)
        {
            // The source's values already passed its own checks, so these setters normally accept
            // them, and this instance raises an event for each field.
            VOIPUPDATE_BXNL = voipupdate.VOIPUPDATE_BXNL;
            VOIPUPDATE_BXN = voipupdate.VOIPUPDATE_BXN;
            VOIPUPDATE_MSGL = voipupdate.VOIPUPDATE_MSGL;
            VOIPUPDATE_MSG = voipupdate.VOIPUPDATE_MSG;
            ID = voipupdate.ID;
            Label = voipupdate.Label;
        }

        public override bool Equals(object other)
        {
            // Compares the backing structs field by field: strings by ordinal value and decimals
            // by numeric value, so 1.0M equals 1.00M.
            return ((other is CVOIPUPDATE) &&
                (_VOIPUPDATE.VOIPUPDATE_BXNL == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_BXNL) &&
                (_VOIPUPDATE.VOIPUPDATE_BXN == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_BXN) &&
                (_VOIPUPDATE.VOIPUPDATE_MSGL == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_MSGL) &&
                (_VOIPUPDATE.VOIPUPDATE_MSG == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_MSG) &&
                (_VOIPUPDATE.ID == ((CVOIPUPDATE)other)._VOIPUPDATE.ID) &&
                (_VOIPUPDATE.Label == ((CVOIPUPDATE)other)._VOIPUPDATE.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (IsValidVOIPUPDATE_BXNL(_VOIPUPDATE.VOIPUPDATE_BXNL) || 
                IsValidVOIPUPDATE_BXN(_VOIPUPDATE.VOIPUPDATE_BXN) || 
                IsValidVOIPUPDATE_MSGL(_VOIPUPDATE.VOIPUPDATE_MSGL) || 
                IsValidVOIPUPDATE_MSG(_VOIPUPDATE.VOIPUPDATE_MSG) || 
                IsValidID(_VOIPUPDATE.ID) || 
                IsValidLabel(_VOIPUPDATE.Label));
        }

        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean rtn = true;
            // SetPayloadData checks for the same type tag, 1707, before decoding.
            C1Packet.InitPayload(out payload, 1707, 2);
            try
            {
                // Each string is wrapped as its own nested payload first, because the outer buffer
                // size depends on their lengths.
                C1Packet.SPayload VOIPUPDATE_BXN_payload = C1Packet.CreateStringPayload(_VOIPUPDATE.VOIPUPDATE_BXN, 0);
                C1Packet.SPayload VOIPUPDATE_MSG_payload = C1Packet.CreateStringPayload(_VOIPUPDATE.VOIPUPDATE_MSG, 0);
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_VOIPUPDATE.Label, 0);

                UInt32 payloadBufferPtr = 0;
                // The layout is a 16-byte slot for VOIPUPDATE_BXNL, the nested BXN payload, a
                // 16-byte slot for VOIPUPDATE_MSGL, the nested MSG payload, a 4-byte ID and the
                // nested Label payload. That is 36 fixed bytes plus the three nested lengths.
                UInt32 payloadLength =  // Calculate the size of the payload
                    16u +
                    VOIPUPDATE_BXN_payload.Header.PayloadLength +
                    16u +
                    VOIPUPDATE_MSG_payload.Header.PayloadLength +
                    4u +
                    Label_payload.Header.PayloadLength;

                // A new array is zero-filled, so the 12 bytes after each 4-byte float in its
                // 16-byte slot stay zero.
                payload.Payload = new Byte[payloadLength];

                // Create the payload
                BitConverter.GetBytes((float)_VOIPUPDATE.VOIPUPDATE_BXNL).CopyTo(payload.Payload, payloadBufferPtr);
                // The decimal is narrowed to a single-precision float in host byte order, and the
                // offset skips the whole 16-byte slot, not just the 4 bytes written.
                payloadBufferPtr += 16u;

                C1Packet.PayloadToByteArray(VOIPUPDATE_BXN_payload).CopyTo(payload.Payload, payloadBufferPtr);
                // The offset advances by the nested Header.PayloadLength, which has to match the
                // byte count PayloadToByteArray produced, or the next field overlaps it.
                payloadBufferPtr += VOIPUPDATE_BXN_payload.Header.PayloadLength;

                BitConverter.GetBytes((float)_VOIPUPDATE.VOIPUPDATE_MSGL).CopyTo(payload.Payload, payloadBufferPtr);
                payloadBufferPtr += 16u;

                C1Packet.PayloadToByteArray(VOIPUPDATE_MSG_payload).CopyTo(payload.Payload, payloadBufferPtr);
                payloadBufferPtr += VOIPUPDATE_MSG_payload.Header.PayloadLength;

                // The ID is written as 4 raw bytes in host byte order.
                BitConverter.GetBytes(_VOIPUPDATE.ID).CopyTo(payload.Payload, payloadBufferPtr);
                payloadBufferPtr += 4u;

                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, payloadBufferPtr);
                payloadBufferPtr += Label_payload.Header.PayloadLength;


                // This runs only after every field is in place, since it takes the finished
                // payload by reference.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false with no detail, after payload has been initialised
                // and possibly partly written.
                rtn = false;
            }

            return rtn;
        }

        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean rtn = true;
            // Any other payload type is rejected before state is touched, so a mismatched packet
            // changes nothing.
            if(payload.Header.PayloadType != 1707)
            {
                rtn = false;
            }
            else
            {
                try
                {
                    C1Packet.SPayload VOIPUPDATE_BXN_payload;
                    C1Packet.SPayload VOIPUPDATE_MSG_payload;
                    C1Packet.SPayload Label_payload;

                    // Per-property events are suppressed here so that the load can raise one
                    // combined event at the end.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payloadBufferPtr = 0;

                    // Get the data from the payload

                    VOIPUPDATE_BXNL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadBufferPtr);
                    // The float is read from the first 4 bytes of the 16-byte slot and converted
                    // to decimal. It then goes through the setter, so a value off the 0.01 grid is
                    // discarded and the previous value stays.
                    payloadBufferPtr += 16u;

                    // The offset is passed by reference, and the VOIPUPDATE_MSGL read below starts
                    // wherever ByteArrayToPayload leaves it, so it has to land just past the
                    // nested BXN payload.
                    VOIPUPDATE_BXN_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadBufferPtr);
                    // The bytes are decoded as UTF-8, and the setter rejects a result over 8192
                    // characters.
                    VOIPUPDATE_BXN = System.Text.Encoding.UTF8.GetString(VOIPUPDATE_BXN_payload.Payload);

                    VOIPUPDATE_MSGL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadBufferPtr);
                    payloadBufferPtr += 16u;

                    VOIPUPDATE_MSG_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadBufferPtr);
                    VOIPUPDATE_MSG = System.Text.Encoding.UTF8.GetString(VOIPUPDATE_MSG_payload.Payload);

                    if(!isCopy) // Don't copy the ID
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadBufferPtr);
                    }
                    // The offset moves past the ID slot even when isCopy skipped the read, which
                    // keeps the Label read aligned.
                    payloadBufferPtr += 4u;

                    Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadBufferPtr);
                    Label = System.Text.Encoding.UTF8.GetString(Label_payload.Payload);


                    // The flag is reopened here only when the caller asked for silence; with
                    // sendNotifications true, each setter has already raised its own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Trigger notifications for whole structure.
                        OnPropertyChanged("VOIPUPDATE");
                    }

                }
                catch
                {
                    // On failure the flag is reopened but no summary event is raised, and fields
                    // read before the exception keep their new values.
                    _SendNotification = true;
                    rtn = false;
                }
            }

            return rtn;

        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The shared prefix is "0,<ID>,", so with ID 5 and default values the first line
            // appended is "0,5,0,0,0.000\r\n".
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended, not replaced, one per parameter 0 to 3. Numbers use the
            // invariant culture so the decimal separator is a dot, and strings are written as they
            // are.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, VOIPUPDATE_BXNL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, VOIPUPDATE_BXN.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, VOIPUPDATE_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, VOIPUPDATE_MSG.ToString());
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, giving for example "0,5"
            // for ID 5, with no trailing newline.
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameters 0 to 3 produces output; any other combination
            // leaves macrostring as passed in.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    // Decimals are formatted with the invariant culture so the separator does not
                    // depend on the machine's locale.
                    case 0: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VOIPUPDATE_BXNL); break;
                    case 1: macrostring = string.Format("{0},{1}", prefix, VOIPUPDATE_BXN); break;
                    case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VOIPUPDATE_MSGL); break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, VOIPUPDATE_MSG); break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The MaxParameterSize of five fields is summed: 4 + 0 + 4 + 0 + 0 gives "8". The
            // strings contribute 0 and Label is not counted.
            UInt32 pLength = 0;
            pLength += VOIPUPDATE_BXNL_MaxParameterSize;
            pLength += VOIPUPDATE_BXN_MaxParameterSize;
            pLength += VOIPUPDATE_MSGL_MaxParameterSize;
            pLength += VOIPUPDATE_MSG_MaxParameterSize;
            pLength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", pLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is passed with its fixed width of 4 and the character length of its
            // current text, which is 5 for the default 0.000M; the strings are appended raw.
            payload += C1Packet.ConvertNumberToString(VOIPUPDATE_BXNL, VOIPUPDATE_BXNL_MaxParameterSize, VOIPUPDATE_BXNL.ToString().Length);
            payload += VOIPUPDATE_BXN;
            payload += C1Packet.ConvertNumberToString(VOIPUPDATE_MSGL, VOIPUPDATE_MSGL_MaxParameterSize, VOIPUPDATE_MSGL.ToString().Length);
            payload += VOIPUPDATE_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 ptr = 0;

            // ConvertStringToNumber advances ptr past the number it reads, and the result then
            // passes through the clamping setter.
            VOIPUPDATE_BXNL = C1Packet.ConvertStringToNumber(payload, ref ptr, VOIPUPDATE_BXNL_MaxParameterSize);
            Int32 tempInt = 0;
            // The character count for VOIPUPDATE_BXN is taken from the property after its setter
            // ran, and Convert.ToInt32 rounds it to the nearest integer.
            tempInt = Convert.ToInt32(VOIPUPDATE_BXNL);
            // Substring throws if fewer characters remain, and nothing here catches it. NUL
            // padding is trimmed from both ends, so "abc\0\0" with length 5 yields "abc".
            VOIPUPDATE_BXN = payload.Substring(ptr, tempInt).Trim('\0');
            ptr += tempInt;
            VOIPUPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref ptr, VOIPUPDATE_MSGL_MaxParameterSize);
            tempInt = Convert.ToInt32(VOIPUPDATE_MSGL);
            VOIPUPDATE_MSG = payload.Substring(ptr, tempInt).Trim('\0');
            ptr += tempInt;

        }

        protected Boolean IsValidVOIPUPDATE_BXNL(decimal voipupdate_bxnl)
        {
            Boolean valid = true;
            // The check works in thousandths: 12.34 becomes 12340, which is inside
            // -999000..9999000 and divisible by 10, so it is valid. 12.345 gives 12345 and fails
            // the 0.01 step.
            if ((Convert.ToInt64(voipupdate_bxnl * 1000M) < Convert.ToInt64(-999000.000M)) || 
                    (Convert.ToInt64(voipupdate_bxnl * 1000M) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(voipupdate_bxnl * 1000M) % Convert.ToInt64(10.000M) != 0) && (voipupdate_bxnl != 9999.000M))
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidVOIPUPDATE_BXN(string voipupdate_bxn)
        {
            Boolean valid = true;
            // The empty string is accepted; null or more than 8192 characters fails.
            if ((voipupdate_bxn == null) || (voipupdate_bxn.Length < 0) || (voipupdate_bxn.Length > 8192))
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidVOIPUPDATE_MSGL(decimal voipupdate_msgl)
        {
            Boolean valid = true;
            // This is the same thousandths test as IsValidVOIPUPDATE_BXNL, and it is kept in line
            // with the VOIPUPDATE_MSGL_ metadata only by hand.
            if ((Convert.ToInt64(voipupdate_msgl * 1000M) < Convert.ToInt64(-999000.000M)) || 
                    (Convert.ToInt64(voipupdate_msgl * 1000M) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(voipupdate_msgl * 1000M) % Convert.ToInt64(10.000M) != 0) && (voipupdate_msgl != 9999.000M))
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidVOIPUPDATE_MSG(string voipupdate_msg)
        {
            Boolean valid = true;
            // The empty string is accepted; null or more than 8192 characters fails.
            if ((voipupdate_msg == null) || (voipupdate_msg.Length < 0) || (voipupdate_msg.Length > 8192))
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;
            // Because id is unsigned, only values above 4294967040 fail this test.
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidLabel(string label)
        {
            Boolean valid = true;
            // Null or more than 255 characters fails; the empty string is valid.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The event is raised only through OnPropertyChanged, and never while _SendNotification is
        /// false.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the flag are required, and the handler runs synchronously on
            // the caller's thread.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
