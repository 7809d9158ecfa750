/*
 * Turns one framed packet into bytes and back, and writes a readable dump of it to the debug log.
 * GetDataStream lays the header fields, a length-prefixed payload and an end marker into one byte
 * array using the per-field widths. SetDataFromStream checks the start and end markers and reads
 * the same fields back in the same order, so the two methods must change together.
 * OutputTranslatedString formats the header, then picks a per-command decoder that walks
 * PayloadData with GetParameterFromPayload and GetLengthAndStringFromPayload. SetDefaults fills
 * the widths and markers that every other method reads, so both constructors run it first.
 */
using System;

using Constants = BrivaVik.Constants;
using C1Packet = GardeLor.C1Packet;

namespace ValbeLia
{
    /// <summary>
    /// Holds no handles or streams of its own, so disposal only sets a flag. The fields keep the
    /// last built or parsed frame, and GetDataStream, SetDataFromStream and every setter read or
    /// change that shared state. Nothing in the class takes a lock.
    /// </summary>
    public class CommPacketStructure : IDisposable
    {
        #region Private Properties

        /// <summary>
        /// Decoded header values of the current frame. Numbers are kept as plain integers and
        /// turned into fixed-width decimal text only when GetDataStream runs. _StartOfFrame and
        /// _EndOfFrame stay 1 and 2: SetDefaults sets them, SetDataFromStream accepts only a start
        /// byte equal to the current value, and nothing assigns the end marker afterwards.
        /// </summary>
        private UInt32 _StartOfFrame;
        private UInt32 _ProductID;
        private UInt32 _Revision;
        /// <summary>
        /// Recomputed by every GetDataStream call as header size plus payload length. A value read
        /// by SetDataFromStream is kept only for display and does not limit how much payload is
        /// read.
        /// </summary>
        private UInt32 _FrameLength;
        /// <summary>
        /// Written verbatim with no padding, so its text must hold exactly the 12 characters
        /// counted for it in _MinimumPacketLength, or the fields after it move.
        /// </summary>
        private String _SourceAddresss;
        private String _DestinationAddress;
        private UInt32 _CommandType;
        private UInt32 _PacketType;
        private UInt32 _Status;
        private UInt32 _Response;
        private UInt32 _CommandFormat;
        private UInt32 _SerialCommandId;
        /// <summary>
        /// Payload text. Its Length, not a stored count, gives both the payload-length field and
        /// the number of bytes added after the header.
        /// </summary>
        private String _PayloadData;
        private UInt32 _EndOfFrame;

        /// <summary>
        /// Width in bytes of each field on the wire, set in SetDefaults. A width of 1 combined with
        /// keepBinary means a raw byte; every other numeric field travels as decimal text of this
        /// width, and the two address widths are counts of characters. Sending and receiving read
        /// the same widths, so changing one changes the format in both directions.
        /// </summary>
        private UInt32 _StartOfFrameBytesPerField;
        private UInt32 _ProductIDBytesPerField;
        private UInt32 _RevisionBytesPerField;
        private UInt32 _FrameLengthBytesPerField;
        private UInt32 _SourceAddresssBytesPerField;
        private UInt32 _DestinationAddressBytesPerField;
        private UInt32 _CommandTypeBytesPerField;
        private UInt32 _PacketTypeBytesPerField;
        private UInt32 _StatusBytesPerField;
        private UInt32 _ResponseBytesPerField;
        private UInt32 _CommandFormatBytesPerField;
        private UInt32 _SerialCommandIdBytesPerField;
        /// <summary>
        /// Width of the field that carries the payload length. The payload itself has no width
        /// entry because it varies with PayloadData.
        /// </summary>
        private UInt32 _PayloadLengthBytesPerField;
        private UInt32 _EndOfFrameBytesPerField;

        /// <summary>
        /// Bytes of a frame with an empty payload: 59 with the widths set in SetDefaults. It is the
        /// lower size bound for incoming streams and the base of the outgoing frame length.
        /// </summary>
        private UInt32 _MinimumPacketLength;

        /// <summary>
        /// Set once by Dispose(bool). Nothing else reads it, so a disposed instance still works.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// Line break used in every formatted line of the dump, taken from the running platform.
        /// </summary>
        private String _Nl = Environment.NewLine;

        #endregion Private Properties

        #region Lifetime Management

        /// <summary>
        /// Starts with the defaults: start marker 1, end marker 2, numeric fields mostly 0,
        /// addresses built from 0 by C1Packet.ConvertNumberToString, and an empty payload.
        /// </summary>
        public CommPacketStructure()
        {
            SetDefaults();
        }

        /// <summary>
        /// Copies by round-tripping: other is serialized and the bytes are parsed into this
        /// instance, so only fields that travel on the wire are copied. The call to GetDataStream
        /// also refreshes the stored frame length of other. The bool returned by SetDataFromStream
        /// is ignored; if parsing fails, this instance keeps its defaults.
        /// </summary>
        public CommPacketStructure(CommPacketStructure other)
        {
            // The widths must exist before parsing. Left at zero, the minimum-length check and
            // every field read would use zero sizes.
            SetDefaults();

            // The markers of other are always 1 and 2 and its stream has at least the 59 header
            // bytes, so the marker and length checks in SetDataFromStream pass for this stream.
            SetDataFromStream(other.GetDataStream());
        }

        /// <summary>
        /// Runs on the finalizer thread only when Dispose was not called. It passes false, but
        /// Dispose(bool) does the same work either way.
        /// </summary>
        ~CommPacketStructure()
        {
            Dispose(false);
        }

        /// <summary>
        /// Override point for derived types. Here it only records that disposal happened, whatever
        /// the value of disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Explicit implementation, so Dispose is reachable only through an IDisposable reference
        /// or a using statement. SuppressFinalize then skips the finalizer, whose work is already
        /// done.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }

        #endregion Lifetime Management

        #region Property Accessors

        /// <summary>
        /// Raw command number. The dump casts it to Constants.EPayloadType to choose a name and a
        /// payload decoder. OutputTranslatedString skips logging when this value equals 25.
        /// </summary>
        public UInt32 CommandType
        {
            get
            {
                return _CommandType;
            }
            set
            {
                _CommandType = value;
            }
        }


        /// <summary>
        /// Raw packet-type number. ConvertPacketType maps 1 to 6 to names for the dump; any other
        /// value, including the default 0, shows as Unknown.
        /// </summary>
        public UInt32 PacketType
        {
            get
            {
                return _PacketType;
            }
            set
            {
                _PacketType = value;
            }
        }

        /// <summary>
        /// Sent as a 2-character decimal field. ConvertStatus names the values 1 and 2 and prints
        /// any other value as a number.
        /// </summary>
        public UInt32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// Sent as a 2-character decimal field and shown in the dump as its plain number.
        /// </summary>
        public UInt32 Response
        {
            get
            {
                return _Response;
            }
            set
            {
                _Response = value;
            }
        }

        /// <summary>
        /// Sent as a 4-character decimal field; SetDefaults starts it at 1.
        /// </summary>
        public UInt32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
            }
        }

        /// <summary>
        /// Each character becomes one byte, its low 8 bits, when serialized, so characters above
        /// 255 do not come back unchanged. A null value makes GetDataStream and
        /// OutputTranslatedString throw when they read its Length.
        /// </summary>
        public String PayloadData
        {
            get
            {
                return _PayloadData;
            }
            set
            {
                _PayloadData = value;
            }
        }
        #endregion Property Accessors

        #region Helpers

        /// <summary>
        /// Serializes the fields in the fixed order that SetDataFromStream reads. The array is
        /// sized before any field is written, so every field must come out exactly as wide as its
        /// width setting. The index is passed by ref through each CopyToArray call, so each field
        /// starts where the previous one ended. Example: a 5-character payload gives a 64-byte
        /// frame whose length field carries 64, with the start byte at index 0 and the end byte at
        /// index 63.
        /// </summary>
        public Byte[] GetDataStream()
        {
            Int32 dataArrayIndex = 0;

            // Must run before the length field is written below, which sends this value. It also
            // keeps the field current for the verbose dump.
            _FrameLength = this.CalculatePacketLength();
            // Every byte starts at zero and is overwritten below when each field fills its full
            // width.
            Byte[] dataArray = new Byte[_FrameLength];

            // The start marker goes out as a single raw byte with value 1, not as a digit
            // character, which is why keepBinary is passed.
            CopyToArray(ref dataArray, ref dataArrayIndex, _StartOfFrame, _StartOfFrameBytesPerField, true);
            CopyToArray(ref dataArray, ref dataArrayIndex, _ProductID, _ProductIDBytesPerField);
            CopyToArray(ref dataArray, ref dataArrayIndex, _Revision, _RevisionBytesPerField);
            // Written as decimal text but read back with keepBinary. For a 4-wide field both
            // reading paths parse decimal text, so the value comes back the same.
            CopyToArray(ref dataArray, ref dataArrayIndex, _FrameLength, _FrameLengthBytesPerField);
            // Address strings are copied as they are, one byte per character, with no padding or
            // truncation.
            CopyToArray(ref dataArray, ref dataArrayIndex, _SourceAddresss);
            CopyToArray(ref dataArray, ref dataArrayIndex, _DestinationAddress);
            CopyToArray(ref dataArray, ref dataArrayIndex, _CommandType, _CommandTypeBytesPerField);
            CopyToArray(ref dataArray, ref dataArrayIndex, _PacketType, _PacketTypeBytesPerField);
            CopyToArray(ref dataArray, ref dataArrayIndex, _Status, _StatusBytesPerField);
            CopyToArray(ref dataArray, ref dataArrayIndex, _Response, _ResponseBytesPerField);
            CopyToArray(ref dataArray, ref dataArrayIndex, _CommandFormat, _CommandFormatBytesPerField);
            CopyToArray(ref dataArray, ref dataArrayIndex, _SerialCommandId, _SerialCommandIdBytesPerField);
            // The payload length in characters goes out before the payload, so the reader knows
            // how many bytes to take.
            CopyToArray(ref dataArray, ref dataArrayIndex, (UInt16)_PayloadData.Length, _PayloadLengthBytesPerField);
            // Each payload character becomes one byte; no terminator is added.
            CopyToArray(ref dataArray, ref dataArrayIndex, _PayloadData);

            // The end marker goes out as one raw byte with value 2. It lands in the last array
            // element because the field sizes add up exactly to the array length.
            CopyToArray(ref dataArray, ref dataArrayIndex, _EndOfFrame, _EndOfFrameBytesPerField, true);

            return dataArray;
        }

        /// <summary>
        /// Parses a received frame into this instance and returns whether it was accepted. It
        /// rejects null input, streams shorter than the 59-byte header, and streams whose first
        /// byte is not the start marker or whose last non-zero byte is not the end marker; a
        /// rejected stream changes no field. A numeric field that is not valid decimal text is
        /// logged and becomes 0 without failing the call, so true means only that the size and
        /// markers passed.
        /// </summary>
        public Boolean SetDataFromStream(Byte[] dataStream)
        {
            bool bSuccess = true;

            // Only the size against the header is checked here. A payload-length field that claims
            // more data than the stream holds is handled later by the bounded string read.
            if ((dataStream == null) || (dataStream.Length < _MinimumPacketLength)) bSuccess = false;

            if (bSuccess)
            {
                // Skips trailing zero bytes, so a frame inside a larger zero-filled receive buffer
                // still passes. Example: a 64-byte frame in a 100-byte buffer leaves indices 64 to
                // 99 at 0; the loop stops at 63, where the end marker 2 must sit. If every byte
                // after index 0 is zero, the loop stops at 0.
                Int32 strLength = dataStream.Length - 1;
                while (strLength > 0 && dataStream[strLength] == 0) strLength--;

                // Compares against the current marker fields, which stay 1 and 2.
                if ((dataStream[0] != _StartOfFrame) || (dataStream[strLength] != _EndOfFrame)) bSuccess = false;
            }

            if (bSuccess)
            {
                // Parsing starts at 0, and each read advances the shared index by its field width.
                Int32 dataArrayIndex = 0;

                // A single raw byte, already known to equal the current start marker.
                _StartOfFrame = CopyFromArray(ref dataStream, ref dataArrayIndex, _StartOfFrameBytesPerField, true);
                _ProductID = CopyFromArray(ref dataStream, ref dataArrayIndex, _ProductIDBytesPerField);
                _Revision = CopyFromArray(ref dataStream, ref dataArrayIndex, _RevisionBytesPerField);
                // Parsed as decimal text but never checked against the stream size. The payload
                // read below uses the payload-length field instead.
                _FrameLength = CopyFromArray(ref dataStream, ref dataArrayIndex, _FrameLengthBytesPerField, true);
                // Each address comes back as exactly 12 characters, one per byte and untrimmed, so
                // it can be sent again unchanged.
                _SourceAddresss = CopyFromArray(ref dataStream, ref dataArrayIndex, (Int32)_SourceAddresssBytesPerField);
                _DestinationAddress = CopyFromArray(ref dataStream, ref dataArrayIndex, (Int32)_DestinationAddressBytesPerField);
                // Setters are used here and fields directly elsewhere; both only store the value,
                // so the effect is the same.
                CommandType = CopyFromArray(ref dataStream, ref dataArrayIndex, _CommandTypeBytesPerField);
                PacketType = CopyFromArray(ref dataStream, ref dataArrayIndex, _PacketTypeBytesPerField);
                Status = CopyFromArray(ref dataStream, ref dataArrayIndex, _StatusBytesPerField);
                Response = CopyFromArray(ref dataStream, ref dataArrayIndex, _ResponseBytesPerField);
                // Width 1 without keepBinary, so this field is a single decimal digit character
                // rather than a raw byte.
                _CommandFormat = CopyFromArray(ref dataStream, ref dataArrayIndex, _CommandFormatBytesPerField);
                _SerialCommandId = CopyFromArray(ref dataStream, ref dataArrayIndex, _SerialCommandIdBytesPerField);
                // Payload length in characters. A parse failure yields 0, which leads to an empty
                // payload.
                UInt32 payloadLength = CopyFromArray(ref dataStream, ref dataArrayIndex, _PayloadLengthBytesPerField);
                // Reads at most payloadLength bytes and stops early at the end of the array, so a
                // length larger than the remaining data gives a shorter payload instead of an
                // exception. The end marker is not read again here; it was checked above.
                PayloadData = CopyFromArray(ref dataStream, ref dataArrayIndex, (Int32)payloadLength);
            }

            return bSuccess;
        }

        /// <summary>
        /// Builds a multi-line description of the current fields and sends it to the debug logger.
        /// The return value is always String.Empty, so callers see the text only in the log. The
        /// incoming flag only picks the heading. Frame Length shows the stored value, which is
        /// current only after GetDataStream or SetDataFromStream has run.
        /// </summary>
        public String OutputTranslatedString(Boolean incoming, Boolean verbose = false)
        {
            // The logger is fetched from Slf.LoggerService on every call.
            Slf.ILogger logger = Slf.LoggerService.GetLogger();
            String outputStr = (incoming ? "Incoming Data:" : "Outgoing Data:") + _Nl;
            // X2 prints at least two hex digits, so the start marker 1 shows as 0x01.
            outputStr = outputStr + String.Format("Start Of Frame      = 0x{0:X2}{1}", _StartOfFrame, _Nl);
            // Verbose mode adds identity, length and addressing fields. The type, status, response
            // and payload lines print in both modes.
            if (verbose)
            {
                outputStr = outputStr + String.Format("Product ID          = {0}{1}", _ProductID, _Nl);
                outputStr = outputStr + String.Format("Revision            = {0}{1}", _Revision, _Nl);
                outputStr = outputStr + String.Format("Frame Length        = {0}{1}", _FrameLength, _Nl);
                // An empty address prints as the word Empty, not as a blank after the equals sign.
                outputStr = outputStr + String.Format("Source Address      = {0}{1}", (_SourceAddresss == String.Empty) ? "Empty" : _SourceAddresss, _Nl);
                outputStr = outputStr + String.Format("Destination Address = {0}{1}", (_DestinationAddress == String.Empty) ? "Empty" : _DestinationAddress, _Nl);
            }
            // Casting any number to the enum succeeds; a value with no matching member prints as
            // its digits. Replace removes every occurrence of Cmd from the name, so a member named
            // EPCmd prints as EP.
            outputStr = outputStr + String.Format("Command Type        = {0}{1}", ((Constants.EPayloadType)_CommandType).ToString().Replace("Cmd",""), _Nl);
            outputStr = outputStr + String.Format("Packet Type         = {0}{1}", ConvertPacketType(), _Nl);
            outputStr = outputStr + String.Format("Status              = {0}{1}", ConvertStatus(), _Nl);
            outputStr = outputStr + String.Format("Response            = {0}{1}", ConvertResponse(), _Nl);
            if (verbose)
            {
                outputStr = outputStr + String.Format("Command Format      = {0}{1}", _CommandFormat, _Nl);
                outputStr = outputStr + String.Format("Serial Command ID   = {0}{1}", _SerialCommandId, _Nl);
            }
            // Counts the characters of PayloadData, not the value of the payload-length field that
            // was received.
            outputStr = outputStr + String.Format("Payload Length      = {0}{1}", _PayloadData.Length, _Nl);
            // Only a label line. The decoded fields follow on their own lines, indented to line up
            // under the values above.
            outputStr = outputStr + String.Format("Payload Data        = {0}", _Nl);

            // The payload is decoded before the heartbeat filter. A short or malformed payload
            // prints a notice in place of the decoded fields rather than leaving this method.
            String payloadStr;
            try
            {
                // Each decoder reads from index 0 of PayloadData using Substring and
                // Convert.ToInt32. These throw ArgumentOutOfRangeException when the payload is
                // shorter than the layout expects, and FormatException when a length prefix is not
                // a number.
                payloadStr = ConvertPayloadData();
            }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is FormatException)
            {
                // Any fields already decoded before the exception are lost with the decoder's
                // local text; only this notice appears.
                payloadStr = String.Format("                      Payload could not be converted: {0}{1}", ex.Message, _Nl);
            }

            // The end marker line ends with two line breaks, which leaves a blank line between
            // packets in the log.
            payloadStr = payloadStr + String.Format("End Of Frame        = 0x{0:X2}{1}{1}", _EndOfFrame, _Nl);

            // don't output pings (heartbeat command)
            if (_CommandType != 25)
            {
                // Header and payload text go out as one message, so the lines of one packet stay
                // together in the log.
                logger.Debug(outputStr + payloadStr);
            }

            // Always empty; the formatted text exists only in the log.
            return String.Empty;
        }
        #endregion Helpers

        #region Private Methods

        /// <summary>
        /// Header bytes plus one byte per payload character. Example: 59 + 5 = 64.
        /// </summary>
        private UInt32 CalculatePacketLength()
        {
            return _MinimumPacketLength + (UInt32)_PayloadData.Length;
        }

        /// <summary>
        /// Names for the packet-type field. The numbers follow the switch labels, not the order in
        /// which the cases are listed.
        /// </summary>
        private String ConvertPacketType()
        {
            switch (_PacketType)
            {
                case 6: return "Enable";
                case 5: return "Notification";
                case 2: return "Read";
                case 3: return "Request";
                case 4: return "Response";
                case 1: return "Write";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Picks the decoder for the command type. A value that matches no case, including the
        /// default 0, returns an empty string, so nothing appears under Payload Data. Some command
        /// types return a fixed notice instead of decoded fields. Each decoder is independent and
        /// starts reading at the front of PayloadData.
        /// </summary>
        private String ConvertPayloadData()
        {
            String payloadStr = String.Empty;

            // The raw number is cast to the enum, so a case matches only when the number equals
            // that member's value.
            switch ((Constants.EPayloadType)_CommandType)
            {
                case Constants.EPayloadType.EPCmd:
                    payloadStr = OutputEPCmd();
                    break;
                case Constants.EPayloadType.EPRCmd:
                    payloadStr = OutputEPRCmd();
                    break;
                case Constants.EPayloadType.EPCFCmd:
                    payloadStr = OutputEPCFCmd();
                    break;
                case Constants.EPayloadType.RAMPCmd:
                    // Fixed notice; the payload is not parsed for this command type.
                    payloadStr = payloadStr + String.Format("                      Command not being converted at this time.{0}", _Nl);
                    break;
                case Constants.EPayloadType.FILTERCmd:
                    payloadStr = OutputFILTERCmd();
                    break;
                case Constants.EPayloadType.MTXCmd:
                    payloadStr = OutputMTXCmd();
                    break;
                case Constants.EPayloadType.MTCFCmd:
                    payloadStr = OutputMTCF();
                    break;
                case Constants.EPayloadType.CLRMATRIXCmd:
                    payloadStr = OutputCLRMATRIX();
                    break;
                case Constants.EPayloadType.EBUSSATUCmd:
                    payloadStr = OutputEBUSSATU();
                    break;
                case Constants.EPayloadType.MCCFCmd:
                    payloadStr = OutputMCCF();
                    break;
                case Constants.EPayloadType.WAITCmd:
                    payloadStr = OutputWAIT();
                    break;
                case Constants.EPayloadType.BOXCmd:
                    payloadStr = OutputBOX();
                    break;
                case Constants.EPayloadType.BXCFCmd:
                    payloadStr = OutputBXCF();
                    break;
                case Constants.EPayloadType.UPLOADCmd:
                    payloadStr = OutputUPLOAD();
                    break;
                case Constants.EPayloadType.DNLOADCmd:
                    payloadStr = OutputDNLOAD();
                    break;
                case Constants.EPayloadType.LOADSTATCmd:
                    payloadStr = OutputLOADSTAT();
                    break;
                case Constants.EPayloadType.VERSIONCmd:
                    payloadStr = OutputVERSION();
                    break;
                case Constants.EPayloadType.DELFILECmd:
                    payloadStr = OutputDELFILE();
                    break;
                case Constants.EPayloadType.RESETCmd:
                    payloadStr = OutputRESET();
                    break;
                case Constants.EPayloadType.FACTORYDEFAULTCmd:
                    payloadStr = OutputFACTORYDEFAULT();
                    break;
                case Constants.EPayloadType.DEFAULTCMDCmd:
                    payloadStr = OutputDEFAULT();
                    break;
                case Constants.EPayloadType.SHUTDOWNCmd:
                    payloadStr = OutputSHUTDOWN();
                    break;
                case Constants.EPayloadType.MFGCmd:
                    payloadStr = payloadStr + String.Format("                      Command not being converted at this time.{0}", _Nl);
                    break;
                case Constants.EPayloadType.STACKCmd:
                    payloadStr = OutputSTACK();
                    break;
                case Constants.EPayloadType.HEARTBEATCmd:
                    payloadStr = OutputHEARTBEAT();
                    break;
                case Constants.EPayloadType.GPCmd:
                    payloadStr = OutputGP();
                    break;
                case Constants.EPayloadType.GPIOATUCmd:
                    payloadStr = OutputGPIOATU();
                    break;
                case Constants.EPayloadType.GPIOATU_INCmd:
                    payloadStr = OutputGPIOATU_IN();
                    break;
                case Constants.EPayloadType.GPIOATU_OUTCmd:
                    payloadStr = OutputGPIOATU_OUT();
                    break;
                case Constants.EPayloadType.TIMEDEVENTSCmd:
                    payloadStr = OutputTIMEDEVENTS();
                    break;
                case Constants.EPayloadType.METERCmd:
                    payloadStr = OutputMETER();
                    break;
                case Constants.EPayloadType.LEVELCmd:
                    // Prefixing with the still-empty payloadStr gives the same result as a plain
                    // assignment, as in the cases above.
                    payloadStr = payloadStr + OutputLEVEL();
                    break;
                case Constants.EPayloadType.METERTABLECmd:
                    payloadStr = payloadStr + OutputMETERTABLE();
                    break;
                case Constants.EPayloadType.LEVELTABLECmd:
                    payloadStr = payloadStr + OutputLEVELTABLE();
                    break;
                case Constants.EPayloadType.METERPRESENTCmd:
                    payloadStr = payloadStr + OutputMETERPRESENTCmd();
                    break;
                case Constants.EPayloadType.LEVELPRESENTCmd:
                    payloadStr = payloadStr + OutputLEVELPRESENTCmd();
                    break;
                case Constants.EPayloadType.GATECmd:
                    payloadStr = payloadStr + OutputGATECmd();
                    break;
                case Constants.EPayloadType.GATEREPORTCmd:
                    payloadStr = payloadStr + OutputGATEREPORTCmd();
                    break;
                case Constants.EPayloadType.VOIPUPDATECmd:
                    payloadStr = payloadStr + String.Format("                      Command not being converted at this time.{0}", _Nl);
                    break;
                case Constants.EPayloadType.SYSTEMCHECKCmd:
                    payloadStr = OutputSYSTEMCHECK();
                    break;
                case Constants.EPayloadType.SYSTEMCHECKSTATSCmd:
                    payloadStr = OutputSYSTEMCHECKSTATS();
                    break;
                case Constants.EPayloadType.DISCCmd:
                    payloadStr = OutputDISC();
                    break;
                case Constants.EPayloadType.AUTHCmd:
                    payloadStr = OutputAUTH();
                    break;
                case Constants.EPayloadType.ROOMCmd:
                    payloadStr = OutputROOMCmd();
                    break;
                // These labels share one notice, and nothing is parsed for any of them.
                case Constants.EPayloadType.GGMUCmd:
                case Constants.EPayloadType.ROOMATUCmd:
                case Constants.EPayloadType.NAME_UPDATECmd:
                case Constants.EPayloadType.NAME_CREATECmd:
                case Constants.EPayloadType.MEMBER_UPDATECmd:
                case Constants.EPayloadType.SWDCmd:
                case Constants.EPayloadType.GGMICCmd:
                case Constants.EPayloadType.GGCFCmd:
                case Constants.EPayloadType.PLNCmd:
                case Constants.EPayloadType.EPOCmd:
                    payloadStr = payloadStr + String.Format("                      Command not being converted at this time.{0}", _Nl);
                    break;
            }

            return payloadStr;
        }

        /// <summary>
        /// Prints the number only; no names are defined here for response values.
        /// </summary>
        private String ConvertResponse()
        {
            return _Response.ToString();
        }

        /// <summary>
        /// Names the values 1 and 2; anything else, including the default 0, prints as its number.
        /// </summary>
        private String ConvertStatus()
        {
            switch (_Status)
            {
                case 1: return "Success";
                case 2: return "Failure";
                default: return _Status.ToString();
            }
        }

        /// <summary>
        /// Reads one numeric field at index and advances index by bytesPerField. With keepBinary
        /// and width 1, the byte's own value is returned, so the start marker reads as 1. Otherwise
        /// the bytes are decoded as UTF-8 text and parsed as base 10; for example, the characters
        /// 0064 give 64. Text that does not parse is logged and yields 0, and the index still moves
        /// past the field. GetChars sits outside the try, so the array must hold index plus
        /// bytesPerField bytes.
        /// </summary>
        private UInt32 CopyFromArray(ref Byte[] destination, ref Int32 index, UInt32 bytesPerField, Boolean keepBinary = false)
        {
            UInt32 retVal = 0;

            if (keepBinary)                      // only used for a few special members 
            {
                if (bytesPerField == 1)      // special logic for single byte binary fields (i.e. SOF, EOF)
                {
                    retVal = destination[index++];
                }
                else                        // multi-byte fields are parsed as decimal text
                {
                    // This branch does exactly what the non-binary branch below does; keepBinary
                    // changes the result only when the width is 1.
                    String sTemp = new String(System.Text.Encoding.UTF8.GetChars(destination, index, (Int32)bytesPerField));
                    index = index + (Int32)bytesPerField;

                    try
                    {
                        // Convert.ToUInt32 with base 10 throws FormatException for text that is
                        // not a base-10 number and OverflowException for a value that does not fit
                        // in UInt32. Both land in the catch below.
                        retVal = Convert.ToUInt32(sTemp, 10);
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged, not rethrown, so the caller receives 0.
                        Slf.LoggerService.GetLogger().Debug(ex.Message);
                    }
                }
            }
            else
            {
                String sTemp = new String(System.Text.Encoding.UTF8.GetChars(destination, index, (Int32)bytesPerField));
                index = index + (Int32)bytesPerField;

                try
                {
                    // Same parse and fallback as the binary branch above: invalid text is logged
                    // and yields 0.
                    retVal = Convert.ToUInt32(sTemp, 10);
                }
                catch (Exception ex)
                {
                    Slf.LoggerService.GetLogger().Debug(ex.Message);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reads up to length bytes as characters, each byte becoming the character with the same
        /// code from 0 to 255, and advances index by the count actually read. It stops at the end
        /// of the array instead of throwing. A length of 0 or less returns an empty string and
        /// leaves index unchanged.
        /// </summary>
        private String CopyFromArray(ref Byte[] destination, ref Int32 index, Int32 length)
        {
            String retVal = String.Empty;

            for (Int32 i = 0; i < length && index < destination.Length; i++)
            {
                retVal += (Char)destination[index++];
            }

            return retVal;
        }

        /// <summary>
        /// Writes one numeric field at index. With keepBinary and width 1, the value's low byte is
        /// stored raw; with keepBinary and a wider field, it falls through to the text path.
        /// Otherwise the value's decimal digit count and the width go to
        /// C1Packet.ConvertNumberToString, and its characters are copied one byte each. The frame
        /// layout assumes that text is exactly bytesPerField characters long.
        /// </summary>
        private void CopyToArray(ref Byte[] destination, ref Int32 index, UInt32 val, UInt32 bytesPerField, Boolean keepBinary = false)
        {
            if (keepBinary)                      // only used for a few special members (i.e. SOF, EOF)
            {
                if (bytesPerField == 1)      // special logic for single byte binary fields
                {
                    // The Byte cast keeps only the low 8 bits; the markers 1 and 2 fit unchanged.
                    destination[index++] = (Byte)val;
                }
                else                        // just call CopyToArray as a char array
                {
                    // Recursing with keepBinary left false sends the value through the decimal
                    // text path.
                    CopyToArray(ref destination, ref index, val, bytesPerField); // keepBinary = false
                }
            }
            else
            {
                // Number of characters in the decimal text. Example: 1234 gives 4, and 0 gives 1.
                Int32 numOfDigits = val.ToString().Length;
                Char[] cArr = C1Packet.ConvertNumberToString(val, bytesPerField, numOfDigits).ToCharArray();
                CopyToArray(ref destination, ref index, cArr);
            }
        }

        /// <summary>
        /// Copies a string with no padding or length check, so the string's length decides how many
        /// bytes are written.
        /// </summary>
        private void CopyToArray(ref Byte[] destination, ref Int32 index, String val)
        {
            Char[] cArr = val.ToCharArray();

            CopyToArray(ref destination, ref index, cArr);
        }

        /// <summary>
        /// Writes each character's low 8 bits as one byte and advances index once per character.
        /// Writing past the end of the array throws IndexOutOfRangeException.
        /// </summary>
        private void CopyToArray(ref Byte[] destination, ref Int32 index, Char[] cAry)
        {
            for (int i = 0; i < cAry.Length; i++)
            {
                destination[index++] = (Byte)cAry[i];
            }
        }

        /// <summary>
        /// Reads one length-prefixed text item from PayloadData at index: maxParamSize characters
        /// holding a decimal length, then that many characters of text. The index moves past both,
        /// and length returns the parsed count for the dump. A length of 0 or less gives the text
        /// No Data and consumes only the prefix. Example: at index 0 of "0005hello0000" it returns
        /// hello with length 5 and index 9; a second call returns No Data with length 0 and index
        /// 13.
        /// </summary>
        private String GetLengthAndStringFromPayload(ref Int32 index, ref Int32 length, UInt16 maxParamSize)
        {
            String tmpStr = String.Empty;

            // Convert.ToInt32 parses with the current culture and allows surrounding spaces and a
            // leading sign. Non-numeric text throws FormatException, and a prefix running past the
            // payload end throws ArgumentOutOfRangeException; OutputTranslatedString turns both
            // into a notice.
            length = Convert.ToInt32(_PayloadData.Substring(index, maxParamSize));
            index = index + maxParamSize;

            if (length > 0)
            {
                // Trim removes NUL characters from both ends only, so any inside the text remain.
                // The index still moves by the full declared length.
                tmpStr = _PayloadData.Substring(index, length).Trim('\0');
                index = index + length;
            }
            else
                tmpStr = "No Data";

            return tmpStr;
        }

        /// <summary>
        /// Returns exactly maxParamSize characters of a fixed-width field as raw text, with no
        /// trimming and no number parsing, and advances index past it. Reading beyond the payload
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private String GetParameterFromPayload(ref Int32 index, UInt16 maxParamSize)
        {
            String tmpStr = String.Empty;

            tmpStr = _PayloadData.Substring(index, maxParamSize);
            index = index + maxParamSize;

            return tmpStr;
        }

        /// <summary>
        /// Decodes two length-prefixed items from the start of the payload, a parameter value and
        /// then a message, each preceded by a 4-character decimal length. Example: "0002on0000"
        /// prints length 2 with value on, then length 0 with No Data. OutputBXCF, OutputEPCFCmd,
        /// OutputMCCF and OutputMTCF read this same layout.
        /// </summary>
        private String OutputAUTH()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            // strLen is shared across calls and overwritten by the next call, so each length line
            // must be formatted before the following GetLengthAndStringFromPayload call. Every
            // decoder depends on this order.
            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Layout: a length-prefixed box name, a 4-character block number, a 2-character parameter
        /// number, then a length-prefixed parameter value and message. Fixed-width fields print
        /// exactly as received. Example: with the box name "0003Amp", the block number starts at
        /// offset 7 and the parameter number at 11.
        /// </summary>
        private String OutputBOX()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            // Its position depends on the box name's declared length, so a wrong length there
            // shifts every later field.
            String blockNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Block Number           = {0}{1}", blockNumber, _Nl);

            String paramNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Parameter Number       = {0}{1}", paramNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            // The message is the last item read; any characters after it in the payload are
            // ignored.
            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4); ;

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A parameter value, then a message, each with a 4-character length, as in OutputAUTH.
        /// </summary>
        private String OutputBXCF()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// The payload holds only a length-prefixed message; anything after it is ignored.
        /// OutputEBUSSATU, OutputGPIOATU and OutputHEARTBEAT decode the same single-item layout.
        /// </summary>
        private String OutputCLRMATRIX()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message        = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A length-prefixed box name followed by a length-prefixed message. OutputFACTORYDEFAULT,
        /// OutputRESET, OutputSHUTDOWN and OutputTIMEDEVENTS share this layout.
        /// </summary>
        private String OutputDEFAULT()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A length-prefixed box name, a 2-character file type, then a length-prefixed parameter
        /// value and message. OutputDNLOAD, OutputLOADSTAT and OutputUPLOAD read the same layout.
        /// Example: the box name "0002B1" puts the file type at offsets 6 and 7 and the parameter
        /// length at 8.
        /// </summary>
        private String OutputDELFILE()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            // The file type is shown as its raw two characters, not translated into a name.
            String fileType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      File Type              = {0}{1}", fileType, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Starts with two fixed-width fields, a 6-character TCP port and a 32-character status, so
        /// the first length-prefixed item, the parameter value, always begins at offset 38. A
        /// message follows it. A payload shorter than 38 characters throws
        /// ArgumentOutOfRangeException, which OutputTranslatedString reports as a notice.
        /// </summary>
        private String OutputDISC()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String tcpPort = GetParameterFromPayload(ref index, 6);

            outputStr = outputStr + String.Format("                      TCP Port Address       = {0}{1}", tcpPort, _Nl);

            // All 32 characters are printed, including any padding they carry.
            String status = GetParameterFromPayload(ref index, 32);

            outputStr = outputStr + String.Format("                      Status                 = {0}{1}", status, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputDELFILE: box name, 2-character file type, parameter value, message.
        /// </summary>
        private String OutputDNLOAD()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String fileType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      File Type              = {0}{1}", fileType, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Message only, as in OutputCLRMATRIX.
        /// </summary>
        private String OutputEBUSSATU()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message        = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A parameter value, then a message, as in OutputAUTH.
        /// </summary>
        private String OutputEPCFCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Layout: a 2-character endpoint type, a 4-character endpoint number, a length-prefixed
        /// group name, a 4-character block number, a 2-character parameter number, then a
        /// length-prefixed parameter value and message. The group name starts at offset 6; with
        /// "0003Mix" there, the block number sits at 13 to 16 and the parameter number at 17 and
        /// 18. OutputEPRCmd decodes the identical layout.
        /// </summary>
        private String OutputEPCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      End Point Type         = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number       = {0}{1}", endpointNumber, _Nl);

            // A group length of 0 prints No Data and consumes only the 4-character prefix, so the
            // block number starts at offset 10.
            String groupName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Group Name Length      = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Group Name             = {0}{1}", groupName, _Nl);

            String blockNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Block Number           = {0}{1}", blockNumber, _Nl);

            String paramNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Parameter Number       = {0}{1}", paramNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Matches OutputEPCmd field by field. The two are separate copies, so a layout change must
        /// be made in both.
        /// </summary>
        private String OutputEPRCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      End Point Type         = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number       = {0}{1}", endpointNumber, _Nl);

            String groupName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Group Name Length      = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Group Name             = {0}{1}", groupName, _Nl);

            String blockNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Block Number           = {0}{1}", blockNumber, _Nl);

            String paramNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Parameter Number       = {0}{1}", paramNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A box name, then a message, as in OutputDEFAULT.
        /// </summary>
        private String OutputFACTORYDEFAULT()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Like OutputEPCmd, except that the endpoint type here is 4 characters wide and a
        /// 2-character filter number replaces the block and parameter numbers. The group name
        /// therefore starts at offset 8, not 6, and the parameter value and message follow the
        /// filter number.
        /// </summary>
        private String OutputFILTERCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointType = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Type         = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number       = {0}{1}", endpointNumber, _Nl);

            String groupName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Group Name Length      = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Group Name             = {0}{1}", groupName, _Nl);

            String filterNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Filter Number          = {0}{1}", filterNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A length-prefixed box name, a 4-character timeout, a 4-character report number, then a
        /// length-prefixed message. OutputMETERPRESENTCmd reads the same layout. Example: the box
        /// name "0001A" puts the timeout at offsets 5 to 8 and the report number at 9 to 12.
        /// </summary>
        private String OutputGATECmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            // Printed as raw text; the timeout is not parsed into a number.
            String timeoutNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value   = {0}{1}", timeoutNumber, _Nl);

            String reportNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Report Number   = {0}{1}", reportNumber, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same as OutputGATECmd, with a length-prefixed parameter value inserted before the
        /// message. OutputLEVELPRESENTCmd reads this layout too.
        /// </summary>
        private String OutputGATEREPORTCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Number Length      = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String timeoutNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value          = {0}{1}", timeoutNumber, _Nl);

            String reportNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Report Number          = {0}{1}", reportNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A box name, a parameter value and a message, each length-prefixed with a 4-character
        /// length and with no fixed-width fields between them.
        /// </summary>
        private String OutputGP()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);
            
            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Message only, as in OutputCLRMATRIX.
        /// </summary>
        private String OutputGPIOATU()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message        = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A 4-character endpoint number, a 2-character transition, two length-prefixed commands, a
        /// 2-character mode and a length-prefixed message. The first command's length starts at
        /// offset 6, and the position of the mode depends on both command lengths.
        /// </summary>
        private String OutputGPIOATU_IN()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      GPIO Endpoint Number = {0}{1}", endpointNumber, _Nl);

            String transition = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Transition           = {0}{1}", transition, _Nl);

            String command1 = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Command Length       = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Command              = {0}{1}", command1, _Nl);

            // The second command uses the same prefix format and prints under the same labels as
            // the first; only the order tells them apart.
            String command2 = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Command Length       = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Command              = {0}{1}", command2, _Nl);

            // Read only after both commands, so a wrong command length puts the mode at the wrong
            // offset.
            String mode = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Mode                 = {0}{1}", mode, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length       = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message              = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Starts like OutputEPCmd with endpoint type, number, group name, block, parameter number
        /// and parameter value. It then adds a 4-character GPIO endpoint number, a 2-character
        /// output pin state and a 2-character mode before the length-prefixed message. All fields
        /// are read strictly in this order.
        /// </summary>
        private String OutputGPIOATU_OUT()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      GPIO Endpoint Type     = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      GPIO Endpoint Number   = {0}{1}", endpointNumber, _Nl);

            String groupName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Group Name Length      = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Group Name             = {0}{1}", groupName, _Nl);

            String blockNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Block Number           = {0}{1}", blockNumber, _Nl);

            String paramNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Parameer Number        = {0}{1}", paramNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            // A second endpoint number, separate from the one read at offset 2.
            String gpioEndpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      GPIO Endpoint Number   = {0}{1}", gpioEndpointNumber, _Nl);

            String outputPinState = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Output Pin State       = {0}{1}", outputPinState, _Nl);

            String mode = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Mode                   = {0}{1}", mode, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4); 

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Message only, as in OutputCLRMATRIX.
        /// </summary>
        private String OutputHEARTBEAT()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message        = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A 4-character timeout, a 2-character endpoint type, a 4-character endpoint number and a
        /// 2-character meter type, then a length-prefixed parameter value and message. OutputMETER
        /// reads the same layout. The fixed fields fill offsets 0 to 11, so the parameter length
        /// always starts at 12.
        /// </summary>
        private String OutputLEVEL()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String timeoutValue = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value          = {0}{1}", timeoutValue, _Nl);

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      End Point Type         = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number       = {0}{1}", endpointNumber, _Nl);

            String meterType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Meter Type             = {0}{1}", meterType, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Three 4-character fields (timeout, table number, entry count), then a parameter value
        /// and message. OutputMETERTABLE matches this layout. The entry count is printed as text
        /// and does not repeat any read, and the parameter length starts at offset 12.
        /// </summary>
        private String OutputLEVELTABLE()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String timeoutValue = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value          = {0}{1}", timeoutValue, _Nl);

            String tableNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Table Number           = {0}{1}", tableNumber, _Nl);

            // Printed as received; no loop reads that many entries.
            String numOfEntries = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Number Of Entries      = {0}{1}", numOfEntries, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputGATEREPORTCmd: box name, timeout, report number, parameter value,
        /// message.
        /// </summary>
        private String OutputLEVELPRESENTCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String timeoutNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value          = {0}{1}", timeoutNumber, _Nl);

            String reportNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Report Number          = {0}{1}", reportNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputDELFILE.
        /// </summary>
        private String OutputLOADSTAT()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String fileType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      File Type              = {0}{1}", fileType, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A parameter value, then a message, as in OutputAUTH.
        /// </summary>
        private String OutputMCCF()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputLEVEL.
        /// </summary>
        private String OutputMETER()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String timeoutValue = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value          = {0}{1}", timeoutValue, _Nl);

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      End Point Type         = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number       = {0}{1}", endpointNumber, _Nl);

            String meterType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Meter Type             = {0}{1}", meterType, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputGATECmd.
        /// </summary>
        private String OutputMETERPRESENTCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            String timeoutNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value   = {0}{1}", timeoutNumber, _Nl);

            String reportNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Report Number   = {0}{1}", reportNumber, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputLEVELTABLE.
        /// </summary>
        private String OutputMETERTABLE()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String timeoutValue = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Timeout Value          = {0}{1}", timeoutValue, _Nl);

            String tableNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Table Number           = {0}{1}", tableNumber, _Nl);

            String numOfEntries = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Number Of Entries      = {0}{1}", numOfEntries, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// The input side (2-character endpoint type, 4-character number, length-prefixed group)
        /// and then the output side in the same form, followed by four length-prefixed items: cross
        /// point enable, attenuation type, attenuation value and message. The input group's length
        /// begins at offset 6, and the output side's position depends on that group's length.
        /// Example: the input group "0002G1" puts the output endpoint type at offsets 12 and 13.
        /// </summary>
        private String OutputMTXCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointTypeInput = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      End Point Type Input                 = {0}{1}", endpointTypeInput, _Nl);

            String endpointNumberInput = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number Input               = {0}{1}", endpointNumberInput, _Nl);

            String inputGroup = GetLengthAndStringFromPayload(ref index, ref strLen, 4);
            outputStr = outputStr + String.Format("                      Input Group Length                   = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Input Group                          = {0}{1}", inputGroup, _Nl);

            String endpointTypeOutput = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      End Point Type Output                = {0}{1}", endpointTypeOutput, _Nl);

            String endpointNumberOutput = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      End Point Number Output              = {0}{1}", endpointNumberOutput, _Nl);

            String outputGroup = GetLengthAndStringFromPayload(ref index, ref strLen, 4);
            outputStr = outputStr + String.Format("                      Output Group Length                  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Output Group                         = {0}{1}", outputGroup, _Nl);

            // The cross point values arrive as text with their own lengths, not fixed widths, so
            // they are printed without conversion.
            String crossPointEnable = GetLengthAndStringFromPayload(ref index, ref strLen, 4);
            outputStr = outputStr + String.Format("                      Cross Point Enable Length            = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Cross Point Enable                   = {0}{1}", crossPointEnable, _Nl);

            String crossPointAttenType = GetLengthAndStringFromPayload(ref index, ref strLen, 4);
            outputStr = outputStr + String.Format("                      Cross Point Attenuation Type Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Cross Point Attenuation Type         = {0}{1}", crossPointAttenType, _Nl);

            String crossPointAttenValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);
            outputStr = outputStr + String.Format("                      Cross Point Attenuation Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Cross Point Attenuation Value        = {0}{1}", crossPointAttenValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length                       = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                              = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A parameter value, then a message, as in OutputAUTH.
        /// </summary>
        private String OutputMTCF()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A box name, then a message, as in OutputDEFAULT.
        /// </summary>
        private String OutputRESET()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A 4-character room number and a 2-character option, then five length-prefixed items:
        /// four values and a message. The first value's length starts at offset 6, and each later
        /// value starts right after the previous one's text.
        /// </summary>
        private String OutputROOMCmd()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String roomNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Room Number        = {0}{1}", roomNumber, _Nl);

            String option = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Option             = {0}{1}", option, _Nl);

            String value1 = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Value One Length   = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Value One          = {0}{1}", value1, _Nl);

            String value2 = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Value Two Length   = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Value Two          = {0}{1}", value2, _Nl);

            String value3 = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Value Three Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Value Three        = {0}{1}", value3, _Nl);

            String value4 = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Value Four Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Value Four         = {0}{1}", value4, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length     = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message            = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A box name, then a message, as in OutputDEFAULT.
        /// </summary>
        private String OutputSHUTDOWN()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A 4-character block number and a 2-character parameter number, then a length-prefixed
        /// parameter value and message. The parameter length starts at offset 6.
        /// </summary>
        private String OutputSTACK()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String blockNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Block Number           = {0}{1}", blockNumber, _Nl);

            String paramNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Parameter Number       = {0}{1}", paramNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A 2-character tone endpoint type, a 4-character endpoint number, a length-prefixed
        /// microphone list and a message. The list is printed as one string and is not split into
        /// entries.
        /// </summary>
        private String OutputSYSTEMCHECK()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Tone Output Endpoint Type   = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Tone Output Endpoint Number = {0}{1}", endpointNumber, _Nl);

            String micList = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Microphone List Length      = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Microphone List             = {0}{1}", micList, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length              = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                     = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same positions as OutputSYSTEMCHECK, with a statistics value in place of the microphone
        /// list.
        /// </summary>
        private String OutputSYSTEMCHECKSTATS()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String endpointType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Endpoint Type           = {0}{1}", endpointType, _Nl);

            String endpointNumber = GetParameterFromPayload(ref index, 4);

            outputStr = outputStr + String.Format("                      Endpoint Number         = {0}{1}", endpointNumber, _Nl);

            String stats = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Statistics Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Statistics Value        = {0}{1}", stats, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length          = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                 = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A box name, then a message, as in OutputDEFAULT.
        /// </summary>
        private String OutputTIMEDEVENTS()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name        = {0}{1}", boxName, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length  = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message         = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Same layout as OutputDELFILE.
        /// </summary>
        private String OutputUPLOAD()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String fileType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      File Type              = {0}{1}", fileType, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// A length-prefixed box name, two 2-character fields (device type and device type number),
        /// then a parameter value and message. Example: the box name "0003Amp" puts the device type
        /// at offsets 7 and 8 and the device type number at 9 and 10.
        /// </summary>
        private String OutputVERSION()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            String boxName = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Box Name Length        = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Box Name               = {0}{1}", boxName, _Nl);

            String deviceType = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Device Type            = {0}{1}", deviceType, _Nl);

            String deviceTypeNumber = GetParameterFromPayload(ref index, 2);

            outputStr = outputStr + String.Format("                      Device Type Number     = {0}{1}", deviceTypeNumber, _Nl);

            String paramValue = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Parameter Value Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Parameter Value        = {0}{1}", paramValue, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length         = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message                = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// An 8-character delay field followed by a length-prefixed message that starts at offset
        /// 8.
        /// </summary>
        private String OutputWAIT()
        {
            Int32 index = 0;
            Int32 strLen = 0;
            String outputStr = String.Empty;

            // The delay prints as raw text and is not parsed as a number.
            String delay = GetParameterFromPayload(ref index, 8);

            outputStr = outputStr + String.Format("                      Delay(ms)      = {0}{1}", delay, _Nl);

            String messageStr = GetLengthAndStringFromPayload(ref index, ref strLen, 4);

            outputStr = outputStr + String.Format("                      Message Length = {0}{1}", strLen, _Nl);
            outputStr = outputStr + String.Format("                      Message        = {0}{1}", messageStr, _Nl);

            return outputStr;
        }

        /// <summary>
        /// Sets the widths first, because _MinimumPacketLength is computed from them, and then the
        /// field values. Both constructors call it before anything else. Calling it again resets
        /// the whole frame, payload included.
        /// </summary>
        private void SetDefaults()
        {
            // The widths below sum to 1+4+4+4+12+12+4+4+2+2+1+4+4+1 = 59.
            _StartOfFrameBytesPerField = 1;
            _ProductIDBytesPerField = 4;
            _RevisionBytesPerField = 4;
            _FrameLengthBytesPerField = 4;
            // Address widths are counts of characters copied verbatim, unlike the numeric widths,
            // which are sizes of decimal text.
            _SourceAddresssBytesPerField = 12;
            _DestinationAddressBytesPerField = 12;
            _CommandTypeBytesPerField = 4;
            _PacketTypeBytesPerField = 4;
            // Status and Response use 2 characters, unlike the 4 used by most other numeric header
            // fields.
            _StatusBytesPerField = 2;
            _ResponseBytesPerField = 2;
            // Also width 1, but sent without keepBinary, so it travels as one decimal digit
            // character.
            _CommandFormatBytesPerField = 1;
            _SerialCommandIdBytesPerField = 4;
            _PayloadLengthBytesPerField = 4;
            // Width 1 lets the end marker use the single-byte keepBinary branch in both
            // CopyToArray and CopyFromArray; a wider value would send it as decimal text.
            _EndOfFrameBytesPerField = 1;

            // this is the minimum total of all fields (note: the payload data field is not included)
            _MinimumPacketLength = _StartOfFrameBytesPerField +
                                    _ProductIDBytesPerField +
                                    _FrameLengthBytesPerField +
                                    _RevisionBytesPerField +
                                    _SourceAddresssBytesPerField +
                                    _DestinationAddressBytesPerField +
                                    _CommandTypeBytesPerField +
                                    _PacketTypeBytesPerField +
                                    _StatusBytesPerField +
                                    _ResponseBytesPerField +
                                    _CommandFormatBytesPerField +
                                    _SerialCommandIdBytesPerField +
                                    _PayloadLengthBytesPerField +
                                    _EndOfFrameBytesPerField;

            // set defaults
            _StartOfFrame = 1;                                                                      // start of frame
            _ProductID = 0;                                                                         // Product ID
            _Revision = 1;                                                                          // Revision ID
            // Matches the empty payload set below; GetDataStream recomputes it anyway.
            _FrameLength = this._MinimumPacketLength;                                               // this is the minimum total of all fields (note: the payload data field is not included)
            _SourceAddresss = C1Packet.ConvertNumberToString(0, _SourceAddresssBytesPerField, 1);   // set to Controller for defalt
            _DestinationAddress = C1Packet.ConvertNumberToString(0, _DestinationAddressBytesPerField, 1);// set to Controller for default
            _CommandType = 0;                                                                       // command type - default to undefined
            _PacketType = 0;                                                                        // packet type -default to undefined
            _Status = 0;                                                                            // status (0 = undefined, 1 = success, 2 = failure) - default to undefined
            _Response = 0;                                                                          // response - default to undefined
            _CommandFormat = 0;                                                                     // command format - default to undefined
            _SerialCommandId = 0;                                                                   // serial command id - default to undefined
            _PayloadData = String.Empty;                                                            // empty for default
            // Never reassigned elsewhere, so every frame built here ends with the byte 2, and
            // every accepted frame must end with it.
            _EndOfFrame = 2;                                                                        // end of frame
        }

        #endregion Private Methods
    }
}
