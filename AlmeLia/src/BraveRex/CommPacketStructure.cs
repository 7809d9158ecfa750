/*
 * Builds and parses a fixed-layout frame: a one-byte start marker, fixed-width numeric fields
 * written as text, two 12-character addresses, a 4-character payload length, the payload
 * characters, and a one-byte end marker. SetDefaults fixes every field width and the 59-byte
 * minimum. GetDataStream and SetDataFromStream then walk the same field order, each moving a
 * shared ref index cursor, so widths and order must stay in step between the two methods.
 * OutputTranslatedString renders the fields to the debug log. For the payload it dispatches on the
 * command type to per-command decoders, which read fixed-width and length-prefixed fields from the
 * payload text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Globalization;

namespace BraveRex {
    /// <summary>
    /// Holds one frame's field values plus the width of each field. Every instance starts from
    /// SetDefaults, so a new object serializes to a 59-byte frame with an empty payload. The
    /// IDisposable members release nothing in this class; they only set a flag.
    /// </summary>
    public class CommPacketStructure : IDisposable {
        #region Member Variables
        /// <summary>
        /// Frame marker written as a raw byte, not as text. It defaults to 1, and SetDataFromStream
        /// rejects any stream whose first byte differs from the value held here.
        /// </summary>
        private uint _StartOfFrame;
        /// <summary>
        /// Written through the text path as a four-character field; it defaults to _TimpProductID.
        /// </summary>
        private uint _ProductID;
        private uint _Revision;
        /// <summary>
        /// Not taken as given on output: GetDataStream overwrites it with the minimum length plus
        /// the payload length before writing. SetDataFromStream stores whatever the stream carries
        /// without comparing it to the real stream size.
        /// </summary>
        private uint _FrameLength;
        /// <summary>
        /// Copied character for character with no width enforcement. It must hold exactly 12
        /// characters, or every later field in the frame shifts; the default is built in
        /// SetDefaults.
        /// </summary>
        private string _SourceAddresss;
        private string _DestinationAddress;
        private uint _CommandType;
        private uint _PacketType;
        private uint _Status;
        private uint _Response;
        /// <summary>
        /// One byte wide but, unlike the two markers, written and read through the text conversion
        /// path.
        /// </summary>
        private uint _CommandFormat;
        private uint _SerialCommandId;
        /// <summary>
        /// Each character becomes one byte on output, keeping the low 8 bits of the char, so only
        /// characters up to U+00FF survive a write and re-read. It must not be null when
        /// GetDataStream, CalculatePacketLength or the payload decoders run.
        /// </summary>
        private string _PayloadData;
        /// <summary>
        /// Written as a raw byte after the payload. Parsing never reads it back into this field,
        /// but it does check the last non-zero byte of the stream against it. The default is 2.
        /// </summary>
        private uint _EndOfFrame;
        /// <summary>
        /// Width table for each field in bytes, filled once by SetDefaults. Both the writer and the
        /// reader consult it, so a change here changes the wire layout in both directions at once.
        /// </summary>
        private uint _StartOfFrameBytesPerField;
        private uint _ProductIDBytesPerField;
        private uint _RevisionBytesPerField;
        private uint _FrameLengthBytesPerField;
        private uint _SourceAddresssBytesPerField;
        private uint _DestinationAddressBytesPerField;
        private uint _CommandTypeBytesPerField;
        private uint _PacketTypeBytesPerField;
        private uint _StatusBytesPerField;
        private uint _ResponseBytesPerField;
        private uint _CommandFormatBytesPerField;
        private uint _SerialCommandIdBytesPerField;
        /// <summary>
        /// Width of the text length prefix placed in front of the payload. The payload itself has
        /// no width entry because its length varies per frame.
        /// </summary>
        private uint _PayloadLengthBytesPerField;
        private uint _EndOfFrameBytesPerField;
        /// <summary>
        /// Sum of all the fixed widths, 59 with the defaults. It is both the size of an
        /// empty-payload frame and the shortest stream SetDataFromStream accepts.
        /// </summary>
        private uint _MinimumPacketLength;
        /// <summary>
        /// Value that SetDefaults gives to the product ID field.
        /// </summary>
        private uint _TimpProductID = 100;
        /// <summary>
        /// Line separator appended after each line of the translated dump.
        /// </summary>
        private string _Nl = Environment.NewLine;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Starts with the default widths and field values; callers then set properties before
        /// calling GetDataStream.
        /// </summary>
        public CommPacketStructure() {
            SetDefaults();
        }
        /// <summary>
        /// Copies another frame by serializing it and parsing the bytes back, so only what survives
        /// the wire format is copied: numeric fields read back through the text path and a payload
        /// reduced to single-byte characters. The bool result of SetDataFromStream is ignored. If
        /// that parse were rejected, this object would simply keep the defaults set on the line
        /// before.
        /// </summary>
        public CommPacketStructure(CommPacketStructure other) {
            SetDefaults();
            SetDataFromStream(other.GetDataStream());
        }
        #endregion

        #region Properties
        /// <summary>
        /// Compared against EPayloadType values both in the dump and in ConvertPayloadData; it is a
        /// four-character text field on the wire.
        /// </summary>
        public uint CommandType {
            get { return _CommandType; }
            set { _CommandType = value; }
        }
        /// <summary>
        /// Compared with the EPacketType values in ConvertPacketType; four characters wide on the
        /// wire.
        /// </summary>
        public uint PacketType {
            get { return _PacketType; }
            set { _PacketType = value; }
        }
        /// <summary>
        /// Compared with the EStatusType values in ConvertStatus; two characters wide on the wire.
        /// </summary>
        public uint Status {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Printed as a plain number by ConvertResponse; two characters wide on the wire.
        /// </summary>
        public uint Response {
            get { return _Response; }
            set { _Response = value; }
        }

        /// <summary>
        /// Defaults to 2 in SetDefaults; four characters wide on the wire.
        /// </summary>
        public uint Revision {
            get { return _Revision; }
            set { _Revision = value; }
        }

        /// <summary>
        /// Setting this changes the frame size computed by the next GetDataStream. Setting null
        /// makes GetDataStream and the dump throw when they read its Length.
        /// </summary>
        public string PayloadData {
            get { return _PayloadData; }
            set { _PayloadData = value; }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Serializes the fields in wire order into a new array sized exactly to the minimum length
        /// plus the payload length. Every CopyToArray overload advances the shared index by the
        /// bytes it writes, so the offsets follow from the order: start marker 0, product ID 1-4,
        /// revision 5-8, frame length 9-12, source 13-24, destination 25-36, command type 37-40,
        /// packet type 41-44, status 45-46, response 47-48, command format 49, serial ID 50-53,
        /// payload length 54-57, payload from 58, then the end marker. For a 10-character payload
        /// the array is 69 bytes.
        /// </summary>
        public byte[] GetDataStream() {
            // Single write cursor passed by ref through every copy call, so each field starts
            // where the previous one ended.
            int index = 0;
            // Calculate Packet Length
            _FrameLength = CalculatePacketLength();
            // Instantiate the Comm Byte Stream
            byte[] packetByteStream = new byte[_FrameLength];
            // Start of Frame
            CopyToArray(ref packetByteStream, ref index, _StartOfFrame, _StartOfFrameBytesPerField, true);
            // Product ID
            CopyToArray(ref packetByteStream, ref index, _ProductID, _ProductIDBytesPerField);
            // Revision
            CopyToArray(ref packetByteStream, ref index, _Revision, _RevisionBytesPerField);
            // Frame Length
            CopyToArray(ref packetByteStream, ref index, _FrameLength, _FrameLengthBytesPerField);
            // Source Address
            CopyToArray(ref packetByteStream, ref index, _SourceAddresss);
            // Destination Address
            CopyToArray(ref packetByteStream, ref index, _DestinationAddress);
            // Command Type
            CopyToArray(ref packetByteStream, ref index, _CommandType, _CommandTypeBytesPerField);
            // Packet Type
            CopyToArray(ref packetByteStream, ref index, _PacketType, _PacketTypeBytesPerField);
            // Status
            CopyToArray(ref packetByteStream, ref index, _Status, _StatusBytesPerField);
            // Response
            CopyToArray(ref packetByteStream, ref index, _Response, _ResponseBytesPerField);
            // Command Format
            CopyToArray(ref packetByteStream, ref index, _CommandFormat, _CommandFormatBytesPerField);
            // Serial Command ID
            CopyToArray(ref packetByteStream, ref index, _SerialCommandId, _SerialCommandIdBytesPerField);
            // Payload Length
            CopyToArray(ref packetByteStream, ref index, (ushort)_PayloadData.Length, _PayloadLengthBytesPerField);
            // Payload Data
            CopyToArray(ref packetByteStream, ref index, _PayloadData);
            // End of Frame
            CopyToArray(ref packetByteStream, ref index, _EndOfFrame, _EndOfFrameBytesPerField, true);

            // A field whose written text is wider than its width runs off the end of this
            // exact-size array with IndexOutOfRangeException before reaching this return.
            return packetByteStream;
        }

        /// <summary>
        /// Parses a frame into this object's fields. It returns false, leaving every field
        /// unchanged, when the stream is null, shorter than the 59-byte minimum, or does not start
        /// with the start marker and end with the end marker. On success it reads the fields in the
        /// same order and widths that GetDataStream writes them. Beyond the end-marker check,
        /// nothing after the payload is examined, and the frame length read here does not bound the
        /// payload.
        /// </summary>
        public bool SetDataFromStream(byte[] dataStream) {
            bool ok = true;

            // The length check runs first, so the index of byte 0 used below is always inside the
            // array.
            if ((dataStream == null) || (dataStream.Length < _MinimumPacketLength)) {
                ok = false;
            }

            if (ok) {
                // Scans back over trailing zero bytes so that a frame followed by zero padding,
                // such as a frame sitting in a larger buffer, still passes. For bytes ending 0x02
                // 0x00 0x00, the index lands on the 0x02. The loop never goes below index 0.
                int dataindex = dataStream.Length - 1;
                while (dataindex > 0 && dataStream[dataindex] == 0x00) {
                    dataindex--;
                }

                // Compares against the marker values currently held in the fields, not against
                // fixed constants, so changing _StartOfFrame or _EndOfFrame changes which streams
                // are accepted.
                if ((dataStream[0] != _StartOfFrame) || (dataStream[dataindex] != _EndOfFrame)) {
                    ok = false;
                }
            }

            if (ok) {
                // Read cursor shared by all the CopyFromArray calls; the field order below must
                // match GetDataStream exactly.
                int index = 0;
                // Read as a raw byte; it already equals the stored value because of the marker
                // check above.
                _StartOfFrame = CopyFromArray(ref dataStream, ref index, _StartOfFrameBytesPerField, true);
                _ProductID = CopyFromArray(ref dataStream, ref index, _ProductIDBytesPerField);
                _Revision = CopyFromArray(ref dataStream, ref index, _RevisionBytesPerField);
                // Passing true has no effect here because the width is four. The binary branch
                // only differs for one-byte fields, so the frame length is parsed as text like the
                // other numbers.
                _FrameLength = CopyFromArray(ref dataStream, ref index, _FrameLengthBytesPerField, true);
                // The addresses are taken as 12 raw characters each, with no conversion or
                // trimming.
                _SourceAddresss = CopyFromArray(ref dataStream, ref index, (int)_SourceAddresssBytesPerField);
                _DestinationAddress = CopyFromArray(ref dataStream, ref index, (int)_DestinationAddressBytesPerField);
                // Numeric fields that fail to convert come back as 0 rather than aborting the
                // parse; the conversion error goes to the debug log, and the result of the method
                // is not affected.
                CommandType = CopyFromArray(ref dataStream, ref index, _CommandTypeBytesPerField);
                PacketType = CopyFromArray(ref dataStream, ref index, _PacketTypeBytesPerField);
                Status = CopyFromArray(ref dataStream, ref index, _StatusBytesPerField);
                Response = CopyFromArray(ref dataStream, ref index, _ResponseBytesPerField);
                _CommandFormat = CopyFromArray(ref dataStream, ref index, _CommandFormatBytesPerField);
                _SerialCommandId = CopyFromArray(ref dataStream, ref index, _SerialCommandIdBytesPerField);
                // Whatever count this 4-character prefix at offsets 54-57 converts to decides how
                // many characters are taken as payload next; an unconvertible prefix gives 0 and
                // an empty payload.
                uint payloadLength = CopyFromArray(ref dataStream, ref index, _PayloadLengthBytesPerField);
                // Takes up to payloadLength characters starting at offset 58. If the stream is
                // shorter, the payload is cut at the array end; if it is longer, the surplus,
                // including the end marker byte, is not read.
                PayloadData = CopyFromArray(ref dataStream, ref index, (int)payloadLength);
            }

            // True only when all three validity checks passed; conversion failures inside the
            // field parse never change it.
            return ok;
        }

        /// <summary>
        /// Builds a labeled dump of the frame, sends it to the debug log, and returns an empty
        /// string whatever the input, so callers get the text only through the logger. The incoming
        /// flag picks the header line. Verbose adds product ID, revision, frame length, addresses,
        /// command format and serial ID. An exception from a payload decoder, such as a fixed-width
        /// read past the end of a short payload, propagates out of this method before anything is
        /// logged.
        /// </summary>
        public string OutputTranslatedString(bool incoming, bool verbose = false) {
            Slf.ILogger logger = Slf.LoggerService.GetLogger();
            // The dump is built up by repeated string concatenation, and every line ends with _Nl.
            string outPut = (incoming ? "Incoming Data:" : "Outgoing Data:") + _Nl;
            // Markers print as two-digit hex, so a start marker of 1 prints as 0x01.
            outPut += string.Format(new CultureInfo("en-US"), "Start Of Frame      = 0x{0:X2}{1}", _StartOfFrame, _Nl);
            if (verbose) {
                outPut += string.Format(new CultureInfo("en-US"), "Product ID          = {0}{1}", _ProductID, _Nl);
                outPut += string.Format(new CultureInfo("en-US"), "Revision            = {0}{1}", _Revision, _Nl);
                outPut += string.Format(new CultureInfo("en-US"), "Frame Length        = {0}{1}", _FrameLength, _Nl);
                // An empty address prints as the word Empty; any other value is printed exactly as
                // stored.
                outPut += string.Format(new CultureInfo("en-US"), "Source Address      = {0}{1}", (_SourceAddresss == string.Empty ? "Empty" : _SourceAddresss), _Nl);
                outPut += string.Format(new CultureInfo("en-US"), "Destination Address = {0}{1}", (_DestinationAddress == string.Empty ? "Empty" : _DestinationAddress), _Nl);
            }
            // Casts the number to EPayloadType and removes every occurrence of Cmd from the member
            // name. A value with no enum member prints as its number, because enum ToString falls
            // back to the numeric text.
            outPut += string.Format(new CultureInfo("en-US"), "Command Type        = {0}{1}", ((AlmeLia.Constants.EPayloadType)_CommandType).ToString().Replace("Cmd", ""), _Nl);
            // Packet type, status and response go through their converters, so known values print
            // as words and the rest as numbers or Unknown.
            outPut += string.Format(new CultureInfo("en-US"), "Packet Type         = {0}{1}", ConvertPacketType(), _Nl);
            outPut += string.Format(new CultureInfo("en-US"), "Status              = {0}{1}", ConvertStatus(), _Nl);
            outPut += string.Format(new CultureInfo("en-US"), "Response            = {0}{1}", ConvertResponse(), _Nl);
            if (verbose) {
                // Command format and serial ID appear only in verbose mode.
                outPut += string.Format(new CultureInfo("en-US"), "Command Format      = {0}{1}", _CommandFormat, _Nl);
                outPut += string.Format(new CultureInfo("en-US"), "Serial Command ID   = {0}{1}", _SerialCommandId, _Nl);
            }
            // Shows the actual payload character count, not the parsed length prefix, so the two
            // can differ when a stream carried a prefix larger than the data that followed it.
            outPut += string.Format(new CultureInfo("en-US"), "Payload Length      = {0}{1}", _PayloadData.Length, _Nl);
            // The label line carries no value; the decoder output follows on its own indented
            // lines.
            outPut += string.Format(new CultureInfo("en-US"), "Payload Data        = {0}", _Nl);
            // Decoded separately from the header lines and joined to them only at logging time.
            string payloadTranslated = ConvertPayloadData();
            // The end marker line ends with two separators, which leaves a blank line between
            // successive dumps in the log.
            payloadTranslated += string.Format(new CultureInfo("en-US"), "End Of Frame        = 0x{0:X2}{1}{1}", _EndOfFrame, _Nl);
            // Frames whose command type is 25 are still fully translated but are not written to
            // the log.
            if (_CommandType != 25) {
                logger.Debug(outPut + payloadTranslated);
            }
            return string.Empty;
        }

        /// <summary>
        /// Explicit interface implementation, so Dispose is reachable only through an IDisposable
        /// reference, as in a using statement. Suppressing finalization afterwards keeps the
        /// finalizer from running Dispose(false) later.
        /// </summary>
        void IDisposable.Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer path; it calls Dispose(false), which in this class only sets the disposed
        /// flag.
        /// </summary>
        ~CommPacketStructure() {
            Dispose(false);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Frame size in bytes: the 59 fixed bytes plus one byte per payload character, for example
        /// 59 + 5 = 64 for a payload of Hello. It throws if the payload is null.
        /// </summary>
        private uint CalculatePacketLength() {
            return (_MinimumPacketLength + (uint)_PayloadData.Length);
        }
        /// <summary>
        /// Maps the packet type to a word for the dump; any value that matches none of the six
        /// EPacketType cases prints Unknown.
        /// </summary>
        private string ConvertPacketType() {
            switch (_PacketType) {
                case (uint)AlmeLia.Constants.EPacketType.EnaPacketType: {
                        return "Enable";
                    }
                case (uint)AlmeLia.Constants.EPacketType.NotiPacketType: {
                        return "Notification";
                    }
                case (uint)AlmeLia.Constants.EPacketType.ReadPacketType: {
                        return "Read";
                    }
                case (uint)AlmeLia.Constants.EPacketType.ReqPacketType: {
                        return "Request";
                    }
                case (uint)AlmeLia.Constants.EPacketType.RespPacketType: {
                        return "Response";
                    }
                case (uint)AlmeLia.Constants.EPacketType.WritePacketType: {
                        return "Write";
                    }
                default: {
                        return "Unknown";
                    }
            }
        }
        /// <summary>
        /// Chooses a decoder by command type. Each decoder restarts at payload offset 0 and walks
        /// its own field layout. Some command types get a fixed notice line instead of decoding. A
        /// command type with no case at all returns an empty string, so the dump then shows only
        /// the Payload Data label.
        /// </summary>
        private string ConvertPayloadData() {
            string output = string.Empty;
            switch (_CommandType) {
                // Each decoder indents its lines with 22 spaces so they sit under the Payload Data
                // label in the dump.
                case (uint)AlmeLia.Constants.EPayloadType.EPCmd: {
                    output = OutputEPCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.EPRCmd: {
                    output = OutputEPRCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.EPCFCmd: {
                    output = OutputEPCFCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.RAMPCmd: {
                    // A fixed notice replaces the payload for this command; the payload text is
                    // not read at all.
                    output += string.Format(new CultureInfo("en-US"), "                      Command not being converted at this time.{0}", _Nl);
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.FILTERCmd: {
                    output = OutputFILTERCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.MTXCmd: {
                    output = OutputMTXCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.MTCFCmd: {
                    output = OutputMTCF();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.CLRMATRIXCmd: {
                    output = OutputCLRMATRIX();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.EBUSSATUCmd: {
                    output = OutputEBUSSATU();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.MCCFCmd: {
                    output = OutputMCCF();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.WAITCmd: {
                    output = OutputWAIT();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.BOXCmd: {
                    output = OutputBOX();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.BXCFCmd: {
                    output = OutputBXCF();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.UPLOADCmd: {
                    output = OutputUPLOAD();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.DNLOADCmd: {
                    output = OutputDNLOAD();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.LOADSTATCmd: {
                    output = OutputLOADSTAT();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.VERSIONCmd: {
                    output = OutputVERSION();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.DELFILECmd: {
                    output = OutputDELFILE();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.RESETCmd: {
                    output = OutputRESET();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.FACTORYDEFAULTCmd: {
                    output = OutputFACTORYDEFAULT();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.DEFAULTCMDCmd: {
                    output = OutputDEFAULT();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.SHUTDOWNCmd: {
                    output = OutputSHUTDOWN();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.MFGCmd: {
                    output += string.Format(new CultureInfo("en-US"), "                      Command not being converted at this time.{0}", _Nl);
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.STACKCmd: {
                    output = OutputSTACK();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.HEARTBEATCmd: {
                    output = OutputHEARTBEAT();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.GPCmd: {
                    output = OutputGP();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.GPIOATUCmd: {
                    output = OutputGPIOATU();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.GPIOATU_INCmd: {
                    output = OutputGPIOATU_IN();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.GPIOATU_OUTCmd: {
                    output = OutputGPIOATU_OUT();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.TIMEDEVENTSCmd: {
                    output = OutputTIMEDEVENTS();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.METERCmd: {
                    output = OutputMETER();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.LEVELCmd: {
                    // Using += here gives the same result as = in the other cases, because output
                    // is still empty at this point.
                    output += OutputLEVEL();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.METERTABLECmd: {
                    output += OutputMETERTABLE();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.LEVELTABLECmd: {
                    output += OutputLEVELTABLE();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.METERPRESENTCmd: {
                    output += OutputMETERPRESENTCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.LEVELPRESENTCmd: {
                    output += OutputLEVELPRESENTCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.GATECmd: {
                    output += OutputGATECmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.GATEREPORTCmd: {
                    output += OutputGATEREPORTCmd();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.VOIPUPDATECmd: {
                    output += string.Format(new CultureInfo("en-US"), "                      Command not being converted at this time.{0}", _Nl);
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.SYSTEMCHECKCmd: {
                    output = OutputSYSTEMCHECK();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.SYSTEMCHECKSTATSCmd: {
                    output = OutputSYSTEMCHECKSTATS();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.DISCCmd: {
                    output = OutputDISC();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.AUTHCmd: {
                    output = OutputAUTH();
                        break;
                    }
                case (uint)AlmeLia.Constants.EPayloadType.ROOMCmd: {
                    output = OutputROOMCmd();
                        break;
                    }
                // These command types share one notice line and never read their payload.
                case (uint)AlmeLia.Constants.EPayloadType.GGMUCmd:
                case (uint)AlmeLia.Constants.EPayloadType.ROOMATUCmd:
                case (uint)AlmeLia.Constants.EPayloadType.NAME_UPDATECmd:
                case (uint)AlmeLia.Constants.EPayloadType.NAME_CREATECmd:
                case (uint)AlmeLia.Constants.EPayloadType.MEMBER_UPDATECmd:
                case (uint)AlmeLia.Constants.EPayloadType.SWDCmd:
                case (uint)AlmeLia.Constants.EPayloadType.GGMICCmd:
                case (uint)AlmeLia.Constants.EPayloadType.GGCFCmd:
                case (uint)AlmeLia.Constants.EPayloadType.PLNCmd:
                case (uint)AlmeLia.Constants.EPayloadType.EPOCmd: {
                        output += string.Format(new CultureInfo("en-US"), "                      Command not being converted at this time.{0}", _Nl);
                        break;
                    }
            }
            return output;
        }
        /// <summary>
        /// The response code is shown as its plain decimal number with no name lookup.
        /// </summary>
        private string ConvertResponse() {
            return _Response.ToString();
        }
        /// <summary>
        /// Only the EStatusType Success and Failure values get names; anything else prints as its
        /// number.
        /// </summary>
        private string ConvertStatus() {
            switch (_Status) {
                case (uint)AlmeLia.Constants.EStatusType.Success: {
                        return "Success";
                    }
                case (uint)AlmeLia.Constants.EStatusType.Failure: {
                        return "Failure";
                    }
                default: {
                        return _Status.ToString();
                    }
            }
        }
        /// <summary>
        /// Reads one numeric field and advances index by its width. With keepBinary and a width of
        /// 1, the byte itself is the result, so 0x01 gives 1. In every other case the bytes are
        /// decoded as UTF-8 text and passed with radix argument 10 to MyConvert.ToUInt32. A
        /// conversion failure is logged at debug level and yields 0, while index still moves past
        /// the field. Despite its name, destination is the array being read.
        /// </summary>
        private uint CopyFromArray(ref byte[] destination, ref int index, uint bytesPerField, bool keepBinary = false) {
            uint val = (uint)0;

            if (keepBinary) {
                if (bytesPerField == 1) {
                    val = (uint)destination[index];
                    index++;
                } else {
                    // GetChars throws if fewer than bytesPerField bytes remain after index. Within
                    // the fixed header, the 59-byte minimum rules that out; the catch below covers
                    // only the conversion.
                    string temp = new string(Encoding.UTF8.GetChars(destination, index, (int)bytesPerField));
                    // The cursor moves before the conversion, so a field that fails to convert
                    // does not shift later reads.
                    index += (int)bytesPerField;
                    try {
                        val = MyConvert.ToUInt32(temp, 10);
                    } catch (Exception ex) {
                        Slf.LoggerService.GetLogger().Debug(ex.Message);
                    }
                }
            } else {
                // Non-binary fields take the same text path as the multi-byte binary case above.
                string temp = new string(Encoding.UTF8.GetChars(destination, index, (int)bytesPerField));
                index += (int)bytesPerField;
                try {
                    val = MyConvert.ToUInt32(temp, 10);
                } catch (Exception ex) {
                    Slf.LoggerService.GetLogger().Debug(ex.Message);
                }
            }
            return val;
        }
        /// <summary>
        /// Builds a string from up to length bytes, mapping each byte to the char with the same
        /// code, so 0x41 becomes A. It stops early at the array end instead of throwing, and index
        /// advances only by the bytes actually read. A zero or negative length returns an empty
        /// string.
        /// </summary>
        private string CopyFromArray(ref byte[] destination, ref int index, int length) {
            string retVal = string.Empty;
            for (int i = 0; i < length && index < destination.Length; i++) {
                retVal += ((char)destination[index++]).ToString();
            }
            return retVal;
        }
        /// <summary>
        /// Writes one numeric field and advances index. One-byte fields flagged keepBinary are
        /// written as the raw low byte of val. Wider binary fields fall through to the text path,
        /// as do all non-binary fields.
        /// </summary>
        private void CopyToArray(ref byte[] destination, ref int index, uint val, uint bytesPerField, bool keepBinary = false) {
            if (keepBinary) {
                // In the Telnet protocol, some of the data fields are one byte with a hex character value in that byte
                // Therefore, just copy the bytes, don't convert them to characters for these fields.
                if (bytesPerField == 1) {
                    // Only the low 8 bits are kept, so a value of 258 would be written as 0x02.
                    destination[index++] = (byte)val;
                } else {
                    // Recursing with keepBinary false sends multi-byte binary fields through the
                    // text conversion below.
                    CopyToArray(ref destination, ref index, val, bytesPerField, false);
                }
            } else {
                // The field is the text that ConvertNumberToString returns for the value, the
                // width, and the value's own digit count, which is 3 for 100. The frame layout
                // assumes that text is exactly bytesPerField characters, because only its actual
                // length moves the cursor.
                char[] valcharArray = AlmeLia.C1Packet.ConvertNumberToString(val, bytesPerField, val.ToString().Length).ToCharArray();
                CopyToArray(ref destination, ref index, valcharArray);
            }
        }
        /// <summary>
        /// Copies text as is, with no padding to a field width; it is used for the two addresses
        /// and the payload.
        /// </summary>
        private void CopyToArray(ref byte[] destination, ref int index, string val) {
            // For Payload data is a string
            char[] valcharArray = val.ToCharArray();
            CopyToArray(ref destination, ref index, valcharArray);
        }
        /// <summary>
        /// Lowest-level writer: one byte per char, keeping only the low 8 bits. It throws
        /// IndexOutOfRangeException if the chars run past the end of destination.
        /// </summary>
        private void CopyToArray(ref byte[] destination, ref int index, char[] cAry) {
            for (int i = 0; i < cAry.Length; i++) {
                destination[index++] = (byte)cAry[i];
            }
        }
        /// <summary>
        /// Reads a length-prefixed field from the payload: maxParamSize characters hold the count,
        /// then that many characters hold the value. For payload 0005Hello0000 with maxParamSize 4,
        /// the first call sets length 5, returns Hello and leaves index at 9. The second call sets
        /// length 0, returns No Data and leaves index at 13. NUL characters at either end of the
        /// value are trimmed, but length still reports the count from the prefix.
        /// </summary>
        private string GetLengthAndStringFromPayload(ref int index, ref int length, ushort maxParamSize) {
            string retVal = string.Empty;
            Slf.ILogger logger = Slf.LoggerService.GetLogger();
            // Only the prefix is bounds-checked here; a value that runs past the payload end is
            // handled by the catch below.
            if ((index + maxParamSize) <= _PayloadData.Length) {
                try {
                    // If this conversion throws, length keeps the value the caller passed in and
                    // index does not move.
                    length = MyConvert.ToInt32(_PayloadData.Substring(index, maxParamSize));
                    index += maxParamSize;
                    if (length > 0) {
                        // Substring throws ArgumentOutOfRangeException when length exceeds what
                        // remains. The catch then logs it, the method returns an empty string, and
                        // index is left just past the prefix.
                        retVal = _PayloadData.Substring(index, length).Trim(new char[] { (char)0x00 });
                        index += length;
                    } else {
                        // A zero or negative count yields the text No Data and consumes only the
                        // prefix.
                        retVal = "No Data";
                    }
                } catch (Exception ex) {
                    // Logs the payload from the current index on; index never exceeds the payload
                    // length on this path, so this Substring stays in range.
                    logger.Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetLengthAndStringFromPayload: caught exception: {0}", ex.Message));
                    logger.Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetLengthAndStringFromPayload: data: {0}", _PayloadData.Substring(index)));
                }
            } else {
                // There are too few characters for the length digits. length is reported as 0, but
                // index still advances by maxParamSize, which can put it past the end of the
                // payload. A later call that enters this branch with index past the end shows an
                // empty remainder.
                length = 0;
                retVal = string.Format(new CultureInfo("en-US"), "Invalid Length Data. Packet here to end = '{0}'", _PayloadData.Substring(Math.Min(index, _PayloadData.Length)));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetLengthAndStringFromPayload: {0}", retVal));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetLengthAndStringFromPayload: maxParamSize = {0}", maxParamSize));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetLengthAndStringFromPayload: index = {0}", index));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetLengthAndStringFromPayload: payload = {0}", _PayloadData));
                index += maxParamSize;
            }
            return retVal;
        }
        /// <summary>
        /// Reads a fixed-width field of maxParamSize characters, with no conversion or trimming,
        /// and advances index by that width. There is no bounds check or catch, so a payload
        /// shorter than the field throws ArgumentOutOfRangeException up through ConvertPayloadData
        /// and OutputTranslatedString.
        /// </summary>
        private string GetParameterFromPayload(ref int index, ushort maxParamSize) {
            string retVal = string.Empty;
            retVal = _PayloadData.Substring(index, maxParamSize);
            index += maxParamSize;
            return retVal;
        }
        /// <summary>
        /// Decodes two length-prefixed fields in order, parameter value then message, each with a
        /// 4-character count. For example, 0003abc0002hi shows Parameter Value Length 3, abc,
        /// Message Length 2 and hi.
        /// </summary>
        private string OutputAUTH() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: length-prefixed box name, 4-character block number, 2-character parameter
        /// number, length-prefixed parameter value, length-prefixed message. Fixed-width fields are
        /// shown as raw text, so a block number of 0012 prints with its leading zeros.
        /// </summary>
        private string OutputBOX() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Block Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same two-field layout as OutputAUTH: a length-prefixed parameter value followed by a
        /// length-prefixed message.
        /// </summary>
        private string OutputBXCF() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// The payload is read as a single length-prefixed message; any characters after it are not
        /// read.
        /// </summary>
        private string OutputCLRMATRIX() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message        = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Two length-prefixed fields, box name then message. A count of 0000 for the box name
        /// prints No Data, and the message prefix then starts right after it at offset 4.
        /// </summary>
        private string OutputDEFAULT() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: length-prefixed box name, 2-character file type, then length-prefixed parameter
        /// value and message. The file type's offset therefore depends on the box name's count.
        /// </summary>
        private string OutputDELFILE() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      File Type              = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Starts with two fixed-width fields, a 6-character port and a 32-character status. The
        /// payload must hold at least 38 characters before the two length-prefixed fields, or the
        /// fixed-width read throws.
        /// </summary>
        private string OutputDISC() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 6);
            retval += string.Format(new CultureInfo("en-US"), "                      TCP Port Address       = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 32);
            retval += string.Format(new CultureInfo("en-US"), "                      Status                 = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputDELFILE: box name, 2-character file type, parameter value, message.
        /// </summary>
        private string OutputDNLOAD() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      File Type              = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// The payload is read as one length-prefixed message.
        /// </summary>
        private string OutputEBUSSATU() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message        = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same two-field layout as OutputAUTH: length-prefixed parameter value, then
        /// length-prefixed message.
        /// </summary>
        private string OutputEPCFCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 2-character endpoint type, 4-character endpoint number, length-prefixed group
        /// name, 4-character block number, 2-character parameter number, length-prefixed parameter
        /// value, length-prefixed message. With an empty group name (count 0000), the block number
        /// starts at offset 10, since 2 + 4 + 4 = 10.
        /// </summary>
        private string OutputEPCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type         = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name Length      = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name             = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Block Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Identical field layout to OutputEPCmd; only the command type that dispatches here
        /// differs.
        /// </summary>
        private string OutputEPRCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type         = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name Length      = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name             = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Block Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputDEFAULT: length-prefixed box name, then length-prefixed message.
        /// </summary>
        private string OutputFACTORYDEFAULT() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Like the start of OutputEPCmd, but the endpoint type here is 4 characters wide. It is
        /// followed by a 4-character endpoint number, a length-prefixed group name, a 2-character
        /// filter number, and the length-prefixed parameter value and message.
        /// </summary>
        private string OutputFILTERCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type         = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name Length      = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name             = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Filter Number          = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: length-prefixed box name, two 4-character fields for timeout and report number,
        /// then a length-prefixed message, with no parameter value field.
        /// </summary>
        private string OutputGATECmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value   = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Report Number   = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same start as OutputGATECmd, but with a length-prefixed parameter value inserted before
        /// the message.
        /// </summary>
        private string OutputGATEREPORTCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Number Length      = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Report Number          = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Three length-prefixed fields in a row: box name, parameter value, message. Each prefix
        /// starts right where the previous value ended.
        /// </summary>
        private string OutputGP() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// The payload is read as one length-prefixed message.
        /// </summary>
        private string OutputGPIOATU() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message        = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 4-character GPIO endpoint number, 2-character transition, two consecutive
        /// length-prefixed command fields, 2-character mode, and a length-prefixed message. The
        /// mode comes after both command values, so its offset depends on both of their counts.
        /// </summary>
        private string OutputGPIOATU_IN() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      GPIO Endpoint Number = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Transition           = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Command Length       = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Command              = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Command Length       = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Command              = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Mode                 = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length       = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message              = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Follows OutputEPCmd's endpoint, group, block and parameter run. It then adds a
        /// 4-character GPIO endpoint number, a 2-character output pin state and a 2-character mode
        /// before the length-prefixed message, for seven fixed-width fields in all.
        /// </summary>
        private string OutputGPIOATU_OUT() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      GPIO Endpoint Type     = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      GPIO Endpoint Number   = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name Length      = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Group Name             = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Block Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameer Number        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      GPIO Endpoint Number   = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Output Pin State       = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Mode                   = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// The payload is read as one length-prefixed message.
        /// </summary>
        private string OutputHEARTBEAT() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message        = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 4-character timeout, 2-character endpoint type, 4-character endpoint number,
        /// 2-character meter type, then length-prefixed parameter value and message. The first
        /// length prefix therefore always sits at offset 12.
        /// </summary>
        private string OutputLEVEL() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type         = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number       = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Meter Type             = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Three 4-character fields (timeout, table number, entry count) put the first length
        /// prefix at offset 12. The entry count is printed as text and does not drive any
        /// repetition.
        /// </summary>
        private string OutputLEVELTABLE() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Table Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Number Of Entries      = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputGATEREPORTCmd: box name, timeout, report number, parameter value,
        /// message.
        /// </summary>
        private string OutputLEVELPRESENTCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Report Number          = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputDELFILE: box name, 2-character file type, parameter value, message.
        /// </summary>
        private string OutputLOADSTAT() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      File Type              = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same two-field layout as OutputAUTH: parameter value then message, both length-prefixed.
        /// </summary>
        private string OutputMCCF() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputLEVEL, with the first length prefix at offset 12.
        /// </summary>
        private string OutputMETER() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type         = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number       = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Meter Type             = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputGATECmd: box name, timeout, report number, message.
        /// </summary>
        private string OutputMETERPRESENTCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value   = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Report Number   = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputLEVELTABLE: three 4-character fields, then parameter value and
        /// message.
        /// </summary>
        private string OutputMETERTABLE() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Timeout Value          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Table Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Number Of Entries      = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Decodes an input endpoint (2-character type, 4-character number, length-prefixed group),
        /// then an output endpoint of the same shape. Four length-prefixed fields follow: cross
        /// point enable, attenuation type, attenuation value and message. Every offset after the
        /// input group depends on that group's count.
        /// </summary>
        private string OutputMTXCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type Input                 = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number Input               = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Input Group Length                   = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Input Group                          = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Type Output                = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      End Point Number Output              = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Output Group Length                  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Output Group                         = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Cross Point Enable Length            = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Cross Point Enable                   = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Cross Point Attenuation Type Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Cross Point Attenuation Type         = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Cross Point Attenuation Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Cross Point Attenuation Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length                       = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                              = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same two-field layout as OutputAUTH: parameter value then message.
        /// </summary>
        private string OutputMTCF() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputDEFAULT: length-prefixed box name, then length-prefixed message.
        /// </summary>
        private string OutputRESET() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 4-character room number and 2-character option, then five length-prefixed fields
        /// (four values and the message). With every count 0000, the payload is 6 + 5 × 4 = 26
        /// characters long.
        /// </summary>
        private string OutputROOMCmd() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Room Number        = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Option             = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Value One Length   = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Value One          = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Value Two Length   = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Value Two          = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Value Three Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Value Three        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Value Four Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Value Four         = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length     = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message            = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputDEFAULT: box name then message.
        /// </summary>
        private string OutputSHUTDOWN() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 4-character block number, 2-character parameter number, then length-prefixed
        /// parameter value and message, so the first prefix is at offset 6.
        /// </summary>
        private string OutputSTACK() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Block Number           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Number       = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 2-character tone output endpoint type, 4-character endpoint number, then a
        /// length-prefixed microphone list printed as one string, and a length-prefixed message.
        /// </summary>
        private string OutputSYSTEMCHECK() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Tone Output Endpoint Type   = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Tone Output Endpoint Number = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Microphone List Length      = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Microphone List             = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length              = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                     = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: 2-character endpoint type, 4-character endpoint number, then length-prefixed
        /// statistics value and message, so the first prefix is at offset 6.
        /// </summary>
        private string OutputSYSTEMCHECKSTATS() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Endpoint Type           = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Endpoint Number         = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Statistics Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Statistics Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length          = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                 = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Two length-prefixed fields: box name, then message.
        /// </summary>
        private string OutputTIMEDEVENTS() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length  = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message         = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Same layout as OutputDELFILE: box name, 2-character file type, parameter value, message.
        /// </summary>
        private string OutputUPLOAD() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      File Type              = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Layout: length-prefixed box name, two 2-character fields (device type and device type
        /// number), then length-prefixed parameter value and message.
        /// </summary>
        private string OutputVERSION() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name Length        = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Box Name               = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Device Type            = {0}{1}", msg, _Nl);
            msg = GetParameterFromPayload(ref index, 2);
            retval += string.Format(new CultureInfo("en-US"), "                      Device Type Number     = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Parameter Value        = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length         = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message                = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// An 8-character delay field, then a length-prefixed message. For example, 000005000002OK
        /// prints Delay 00000500, Message Length 2 and Message OK. The delay is shown as raw text
        /// and is not converted to a number.
        /// </summary>
        private string OutputWAIT() {
            int index = 0;
            string retval = string.Empty;
            int msgLen = 0;
            string msg = GetParameterFromPayload(ref index, 8);
            retval += string.Format(new CultureInfo("en-US"), "                      Delay(ms)      = {0}{1}", msg, _Nl);
            msg = GetLengthAndStringFromPayload(ref index, ref msgLen, 4);
            retval += string.Format(new CultureInfo("en-US"), "                      Message Length = {0}{1}", msgLen, _Nl);
            retval += string.Format(new CultureInfo("en-US"), "                      Message        = {0}{1}", msg, _Nl);
            return retval;
        }
        /// <summary>
        /// Fills the width table, derives the minimum length from it, then sets the default field
        /// values. The minimum must be computed after the widths because it is their sum. Both
        /// constructors call this first, so the widths are in place before SetDataFromStream reads
        /// with them in the copy constructor.
        /// </summary>
        private void SetDefaults() {
            // Set Size in bytes of each field
            _StartOfFrameBytesPerField = 1;
            // Apart from the two one-byte markers, which are raw bytes, these widths are character
            // counts for the text path.
            _ProductIDBytesPerField = (uint)4;
            _RevisionBytesPerField = (uint)4;
            _FrameLengthBytesPerField = (uint)4;
            // The address widths also size the default addresses built below.
            _SourceAddresssBytesPerField = (uint)12;
            _DestinationAddressBytesPerField = (uint)12;
            _CommandTypeBytesPerField = (uint)4;
            _PacketTypeBytesPerField = (uint)4;
            _StatusBytesPerField = (uint)2;
            _ResponseBytesPerField = (uint)2;
            // Command format is one byte but goes through the text path, so its value must render
            // as a single character to keep the later offsets in place.
            _CommandFormatBytesPerField = 1;
            _SerialCommandIdBytesPerField = (uint)4;
            _PayloadLengthBytesPerField = (uint)4;
            _EndOfFrameBytesPerField = 1;

            // Calculate Minimum packet length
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

            // Set Default values for packet elements
            _StartOfFrame = (uint)1;
            _ProductID = _TimpProductID;
            _Revision = (uint)2;
            // Matches the empty-payload frame size until GetDataStream recalculates it.
            _FrameLength = _MinimumPacketLength;
            // Default addresses come from ConvertNumberToString for zero at the address width.
            // GetDataStream copies them verbatim, so their length decides where the destination
            // address and all later fields land.
            _SourceAddresss = AlmeLia.C1Packet.ConvertNumberToString(0, _SourceAddresssBytesPerField, 1);
            _DestinationAddress = AlmeLia.C1Packet.ConvertNumberToString(0, _DestinationAddressBytesPerField, 1);
            _CommandType = (uint)0;
            _PacketType = (uint)0;
            _Status = (uint)0;
            _Response = (uint)0;
            _CommandFormat = 0;
            _SerialCommandId = (uint)0;
            // An empty payload makes a fresh object serialize to exactly the 59-byte minimum.
            _PayloadData = string.Empty;
            // End marker default; SetDataFromStream requires the last non-zero byte of a stream to
            // equal this value.
            _EndOfFrame = (uint)2;
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Set by the first call to Dispose(bool); later calls see it and take the same path
        /// without change.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Dispose-pattern hook. Both the explicit Dispose and the finalizer end here, and whatever
        /// disposing is, it only records that disposal happened.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                disposedValue = true;
            }
        }
        #endregion
    }
}
