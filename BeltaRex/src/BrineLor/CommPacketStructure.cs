/*
 * Builds, parses and describes frames made of character-coded fields: a one-byte start marker,
 * thirteen header fields of set widths, a payload and a one-byte end marker. SetDefaults fixes
 * every field width and default value, so it must run before GetDataStream or SetDataFromStream.
 * Those two walk the fields in the same order, passing one running index by ref through the
 * CopyToArray and CopyFromArray helpers. OutputTranslatedString renders the header as text and
 * hands the payload to a decoder chosen by CommandType. Each decoder reads its own sub-fields with
 * a local cursor through GetParameterFromPayload and GetLengthAndStringFromPayload, and block and
 * parameter numbers are turned into names through tables held by Common.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using BeltaRex;
using RenneMex;
using Constants = BeltaRex.Constants;

namespace BrineLor
{
    /// <summary>
    /// Each instance holds the decoded values of one frame. Setting the properties and then calling
    /// GetDataStream builds an outgoing frame, and SetDataFromStream refills the fields from an
    /// incoming one.
    /// </summary>
    public class CommPacketStructure : IDisposable
    {
        #region Local Variables

        /// <summary>
        /// Decoded field values. SetDefaults assigns all of them and SetDataFromStream overwrites
        /// all but _EndOfFrame. GetDataStream recomputes _FrameLength before writing, so a parsed
        /// frame length never goes back out unchanged.
        /// </summary>
        private uint _StartOfFrame;
        private uint _ProductID;
        private uint _Revision;
        private uint _FrameLength;
        /// <summary>
        /// Address strings are written one char per byte with no width check, so they fill the
        /// 16-byte address fields exactly only when they hold 16 characters.
        /// </summary>
        private string _SourceAddresss;
        private string _DestinationAddress;
        private uint _CommandType;
        private uint _PacketType;
        private uint _Status;
        private uint _Response;
        private uint _CommandFormat;
        private uint _SerialCommandId;
        private uint _Authentication;
        /// <summary>
        /// Must not be null, because GetDataStream and CalculatePacketLength read its Length; the
        /// payload decoders also read from it.
        /// </summary>
        private string _PayloadData;
        private uint _EndOfFrame;
        
        /// <summary>
        /// Field widths in bytes, set only by SetDefaults. Their sum is _MinimumPacketLength, and
        /// both GetDataStream and SetDataFromStream rely on them to place every field.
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
        private uint _AuthenticationBytesPerField;
        /// <summary>
        /// No value field matches this width: when writing, the payload length is always taken from
        /// _PayloadData.Length, and when parsing it is only used to size the payload read.
        /// </summary>
        private uint _PayloadLengthBytesPerField;
        private uint _EndOfFrameBytesPerField;
        /// <summary>
        /// Size of a frame with an empty payload, 71 bytes with the widths from SetDefaults. It is
        /// both the base of the frame length and the shortest input SetDataFromStream accepts.
        /// </summary>
        private uint _MinimumPacketLength;

        /// <summary>
        /// Set by the first Dispose call so later calls do nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Default product ID that SetDefaults copies into _ProductID.
        /// </summary>
        private uint _TimpProductID = 100;

        /// <summary>
        /// Line break used after every line of OutputTranslatedString and the payload decoders.
        /// </summary>
        private string _NL = Environment.NewLine;
        #endregion

        #region Constructors (2)

        /// <summary>
        /// Stores Common and Kernel, which the block and parameter name lookups need, then loads
        /// the default widths and values.
        /// </summary>
        public CommPacketStructure(EPPT2RoomRCommon common, CKernel kernel)
        {
            Common = common;
            Kernel = kernel;

            SetDefaults();
        }

        /// <summary>
        /// Copies another packet by serializing it and parsing the bytes back, so only what travels
        /// in the frame is copied. Common and Kernel stay null here, so the decoders that look up
        /// block and parameter names need them set first. The parse result is ignored: if the other
        /// packet's markers differ from 1 and 0x02, this copy keeps its defaults. SetDefaults must
        /// come first so the widths used by both calls are set.
        /// </summary>
        public CommPacketStructure(CommPacketStructure other)
        {
            SetDefaults();
            SetDataFromStream(other.GetDataStream());
        }

        #endregion

        #region Destructors (1)

        /// <summary>
        /// Runs Dispose(false) when the object is collected without having been disposed; since
        /// Dispose only sets a flag, nothing is released either way.
        /// </summary>
        ~CommPacketStructure()
        {
            Dispose(false);
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Holds no unmanaged state; the flag only makes repeated calls no-ops. A derived class can
        /// override this to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Explicit implementation, so callers reach it only through an IDisposable reference or a
        /// using statement. SuppressFinalize keeps the finalizer from running after an explicit
        /// dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Supplies the block and parameter name tables and the group-name conversion used by
        /// GetBlockNumber and GetParameterNumber; those decoders throw NullReferenceException while
        /// it is null.
        /// </summary>
        internal EPPT2RoomRCommon Common { get; set; }
        
        /// <summary>
        /// Passed to Common's group-name conversion when GetBlockNumber has to derive an endpoint
        /// type.
        /// </summary>
        internal CKernel Kernel { get; set; }

        /// <summary>
        /// Selects the payload decoder in ConvertPayloadData and is shown as an EPayloadType member
        /// name; travels as a 4-byte text field.
        /// </summary>
        public uint CommandType
        {
            get { return _CommandType; }
            set { _CommandType = value; }
        }

        /// <summary>
        /// Travels as a 4-byte text field and is shown through ConvertPacketType.
        /// </summary>
        public uint PacketType
        {
            get { return _PacketType; }
            set { _PacketType = value; }
        }

        /// <summary>
        /// Travels as a 2-byte text field; 1 and 2 are shown as Success and Failure, other values
        /// as numbers.
        /// </summary>
        public uint Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Travels as a 2-byte text field and is shown as its number.
        /// </summary>
        public uint Response
        {
            get { return _Response; }
            set { _Response = value; }
        }

        /// <summary>
        /// Travels as a 4-byte text field; SetDefaults sets 3.
        /// </summary>
        public uint Revision
        {
            get { return _Revision; }
            set { _Revision = value; }
        }

        /// <summary>
        /// Must not be null, because its character count sets both the payload length field and the
        /// frame length. Each char is sent as its low byte, and the decoders read it by fixed
        /// offsets starting at 0.
        /// </summary>
        public string PayloadData
        {
            get { return _PayloadData; }
            set { _PayloadData = value; }
        }
        #endregion

        #region Methods

        // Public Methods

        public byte[] GetDataStream()
        {
            // Serializes the frame. One running index is passed by ref through every CopyToArray
            // call, so the order of these calls is the wire order and must match
            // SetDataFromStream. Example with PayloadData "ABC": the start byte lands at 0, the
            // header fields fill 1 to 69, the payload fills 70 to 72 and the end byte sits at 73,
            // in a 74-byte array.
            var index = 0;
            
            // The frame length is recomputed from the current payload on every call, so the value
            // written is always the minimum length plus the payload character count.
            _FrameLength = CalculatePacketLength();
            
            // The array is sized from the field widths, so each field must write exactly its
            // width. A field text longer than its width runs past the end and throws
            // IndexOutOfRangeException, and a shorter one leaves trailing zero bytes and shifts
            // every later field.
            var dataStream = new byte[_FrameLength];
            
            // The start and end markers are written as one raw byte each (keepBinary with width
            // 1); every other numeric field goes through the text path.
            CopyToArray(ref dataStream, ref index, _StartOfFrame, _StartOfFrameBytesPerField, true);
            CopyToArray(ref dataStream, ref index, _ProductID, _ProductIDBytesPerField);
            CopyToArray(ref dataStream, ref index, _Revision, _RevisionBytesPerField);
            CopyToArray(ref dataStream, ref index, _FrameLength, _FrameLengthBytesPerField);
            // Addresses are copied as strings and are not padded or cut to their 16-byte width.
            CopyToArray(ref dataStream, ref index, _SourceAddresss);
            CopyToArray(ref dataStream, ref index, _DestinationAddress);
            CopyToArray(ref dataStream, ref index, _CommandType, _CommandTypeBytesPerField);
            CopyToArray(ref dataStream, ref index, _PacketType, _PacketTypeBytesPerField);
            CopyToArray(ref dataStream, ref index, _Status, _StatusBytesPerField);
            CopyToArray(ref dataStream, ref index, _Response, _ResponseBytesPerField);
            CopyToArray(ref dataStream, ref index, _CommandFormat, _CommandFormatBytesPerField);
            CopyToArray(ref dataStream, ref index, _SerialCommandId, _SerialCommandIdBytesPerField);
            CopyToArray(ref dataStream, ref index, _Authentication, _AuthenticationBytesPerField);
            // The payload length is cast to ushort, so a payload of 65536 characters is written
            // with a length field of 0 while the frame still carries the whole payload.
            CopyToArray(ref dataStream, ref index, (ushort)_PayloadData.Length, _PayloadLengthBytesPerField);
            CopyToArray(ref dataStream, ref index, _PayloadData);
            CopyToArray(ref dataStream, ref index, _EndOfFrame, _EndOfFrameBytesPerField, true);

            return dataStream;
        }

        /// <summary>
        /// Parses a received frame into this instance and returns whether it was accepted. On
        /// rejection every field keeps its value; on acceptance all fields but _EndOfFrame are
        /// overwritten. True does not mean every numeric field converted: a field that fails
        /// conversion is logged and read as 0.
        /// </summary>
        public bool SetDataFromStream(byte[] dataStream)
        {
            var result = true;

            // Frames shorter than 71 bytes, the header with no payload, are refused before any
            // indexing; this keeps the fixed-width header reads below inside the array.
            if (dataStream == null || dataStream.Length < _MinimumPacketLength)
            {
                result = false;
            }

            if (result)
            {
                // Trailing zero bytes are skipped so that a frame inside a larger zero-padded
                // buffer is still accepted; the loop stops at index 0 at the latest. Example: a
                // 74-byte frame in a 100-byte buffer ends at index 73, which must hold the end
                // marker.
                var index = dataStream.Length - 1;
                for (; index > 0 && dataStream[index] == 0; index--)
                {
                }

                // The markers are compared with this instance's current _StartOfFrame and
                // _EndOfFrame, which after SetDefaults are 1 and 0x02.
                if (dataStream[0] != _StartOfFrame || dataStream[index] != _EndOfFrame)
                    result = false;
            }

            if (result)
            {
                // Fields are read back in the order and widths GetDataStream writes them, sharing
                // one index; the end marker is not read, and any bytes after the counted payload
                // are ignored.
                var index = 0;

                _StartOfFrame = CopyFromArray(ref dataStream, ref index, _StartOfFrameBytesPerField, true);
                _ProductID = CopyFromArray(ref dataStream, ref index, _ProductIDBytesPerField);
                _Revision = CopyFromArray(ref dataStream, ref index, _RevisionBytesPerField);
                // The frame length passes keepBinary, but with a width of 4 CopyFromArray takes
                // the same text path as any other field. The value is stored but not compared with
                // the array length.
                _FrameLength = CopyFromArray(ref dataStream, ref index, _FrameLengthBytesPerField, true);
                // Addresses come back as raw 16-character strings through the string overload, one
                // char per byte.
                _SourceAddresss = CopyFromArray(ref dataStream, ref index, (int)_SourceAddresssBytesPerField);
                _DestinationAddress = CopyFromArray(ref dataStream, ref index, (int)_DestinationAddressBytesPerField);
                CommandType = CopyFromArray(ref dataStream, ref index, _CommandTypeBytesPerField);
                PacketType = CopyFromArray(ref dataStream, ref index, _PacketTypeBytesPerField);
                Status = CopyFromArray(ref dataStream, ref index, _StatusBytesPerField);
                Response = CopyFromArray(ref dataStream, ref index, _ResponseBytesPerField);
                _CommandFormat = CopyFromArray(ref dataStream, ref index, _CommandFormatBytesPerField);
                _SerialCommandId = CopyFromArray(ref dataStream, ref index, _SerialCommandIdBytesPerField);
                _Authentication = CopyFromArray(ref dataStream, ref index, _AuthenticationBytesPerField);

                // The payload length field, not the array length, decides how much payload is
                // read.
                var payloadLength = CopyFromArray(ref dataStream, ref index, _PayloadLengthBytesPerField);

                // The string overload stops at the end of the array, so a length field larger than
                // what is left gives a shorter payload, and a value above int.MaxValue turns
                // negative in the cast and gives an empty payload.
                PayloadData = CopyFromArray(ref dataStream, ref index, (int) payloadLength);
            }

            return result;
        }

        /// <summary>
        /// Renders the frame as multi-line text. verbose adds product ID, revision, frame length,
        /// addresses, command format, serial command ID and authentication; the other fields always
        /// appear. Payload decoding can throw ArgumentOutOfRangeException through
        /// GetParameterFromPayload, or a conversion exception through GetBlockNumber, on a short or
        /// malformed payload, and neither is caught here.
        /// </summary>
        public string OutputTranslatedString(bool incoming, bool verbose = false)
        {
            var logger = Slf.LoggerService.GetLogger();
            var sb = new StringBuilder((incoming ? "Incoming Data:" : "Outgoing Data:") + _NL);

            sb.AppendFormat("Start Of Frame      = 0x{0:X2}{1}", _StartOfFrame, _NL);

            if (verbose)
            {
                sb.AppendFormat("Product ID          = {0}{1}", _ProductID, _NL);
                sb.AppendFormat("Revision            = {0}{1}", _Revision, _NL);
                sb.AppendFormat("Frame Length        = {0}{1}", _FrameLength, _NL);
                // Empty addresses print as the word Empty; a null address is not equal to
                // string.Empty and prints as nothing.
                sb.AppendFormat("Source Address      = {0}{1}", (_SourceAddresss == string.Empty ? "Empty" : _SourceAddresss), _NL);
                sb.AppendFormat("Destination Address = {0}{1}", (_DestinationAddress == string.Empty ? "Empty" : _DestinationAddress), _NL);
            }

            // The command type is shown by its EPayloadType member name with every "Cmd" substring
            // removed, so a member named EPCmd prints as EP. A value with no member prints as its
            // number.
            var payloadName = ((Constants.EPayloadType) _CommandType).ToString();
            sb.AppendFormat("Command Type        = {0}{1}", payloadName.Replace("Cmd", ""), _NL);
            sb.AppendFormat("Packet Type         = {0}{1}", ConvertPacketType(), _NL);
            sb.AppendFormat("Status              = {0}{1}", ConvertStatus(), _NL);
            sb.AppendFormat("Response            = {0}{1}", ConvertResponse(), _NL);

            if (verbose)
            {
                sb.AppendFormat("Command Format      = {0}{1}", _CommandFormat, _NL);
                sb.AppendFormat("Serial Command ID   = {0}{1}", _SerialCommandId, _NL);
                sb.AppendFormat("Authentication      = {0}{1}", _Authentication, _NL);
            }

            // The length shown is the payload's character count, which is what GetDataStream
            // writes, not the raw length field of a parsed frame.
            sb.AppendFormat("Payload Length      = {0}{1}", _PayloadData.Length, _NL);
            sb.AppendFormat("Payload Data        = {0}", _NL);

            // The decoded payload comes before the end marker line, and the end marker line is
            // followed by a blank line.
            var sbPayload = new StringBuilder(ConvertPayloadData());

            sbPayload.AppendFormat("End Of Frame        = 0x{0:X2}{1}{1}", _EndOfFrame, _NL);

            sb.Append(sbPayload);
            return sb.ToString();
        }

        // Private Methods

        private uint CalculatePacketLength()
        {
            // Header widths plus payload characters: with the defaults an empty payload gives 71
            // and a 10-character payload gives 81. A null payload throws NullReferenceException.
            return _MinimumPacketLength + (uint) _PayloadData.Length;
        }

        /// <summary>
        /// Maps the packet type codes 1 to 6 and 8 to names. Any other value, including 0 and 7,
        /// prints Unknown, while ConvertStatus and ConvertResponse print unknown values as numbers
        /// instead.
        /// </summary>
        private string ConvertPacketType()
        {
            switch (_PacketType)
            {
                case 6:
                {
                    return "Enable";
                }
                case 8:
                {
                    return "Internal";
                }
                case 5:
                {
                    return "Notification";
                }
                case 2:
                {
                    return "Read";
                }
                case 3:
                {
                    return "Request";
                }
                case 4:
                {
                    return "Response";
                }
                case 1:
                {
                    return "Write";
                }
                default:
                {
                    return "Unknown";
                }
            }
        }

        /// <summary>
        /// Chooses a payload decoder by CommandType. Each decoder starts its own cursor at 0 in
        /// _PayloadData, so decoders do not depend on one another or on call order. Several types
        /// get a placeholder line instead, and a value that matches no case, including any
        /// undefined number, gives an empty string.
        /// </summary>
        private string ConvertPayloadData()
        {
            var sb = new StringBuilder();

            // The cast accepts any uint; values with no EPayloadType member fall through the
            // switch.
            var ePayloadType = (Constants.EPayloadType) _CommandType;

            switch (ePayloadType)
            {
                case Constants.EPayloadType.EPCmd:
                {
                    sb.Append(OutputEPCmd());
                    break;
                }
                case Constants.EPayloadType.EPRCmd:
        {
                    sb.Append(OutputEPRCmd());
                    break;
                }
                case Constants.EPayloadType.EPCFCmd:
        {
                    sb.Append(OutputEPCFCmd());
                    break;
                }
                case Constants.EPayloadType.RAMPCmd:
        {
                    // Ramp payloads are not decoded; only this fixed line is shown.
                    sb.AppendFormat("                      Ramp Command not being converted at this time.{0}", _NL);
                    break;
                }
                case Constants.EPayloadType.FILTERCmd:
		{
                    sb.Append(OutputFILTERCmd());
                    break;
                }
                case Constants.EPayloadType.MTXCmd:
		{
                    sb.Append(OutputMTXCmd());
                    break;
                }
                case Constants.EPayloadType.MTCFCmd:
		{
                    sb.Append(OutputMTCF());
                    break;
                }
                case Constants.EPayloadType.CLRMATRIXCmd:
		{
                    sb.Append(OutputCLRMATRIX());
                    break;
                }
                case Constants.EPayloadType.EBUSSATUCmd:
		{
                    sb.Append(OutputEBUSSATU());
                    break;
                }
                case Constants.EPayloadType.MCCFCmd:
		{
                    sb.Append(OutputMCCF());
                    break;
                }

                case Constants.EPayloadType.WAITCmd:
		{
                    sb.Append(OutputWAIT());
                    break;
                }
                case Constants.EPayloadType.BOXCmd:
		{
                    sb.Append(OutputBOX());
                    break;
                }
                case Constants.EPayloadType.BXCFCmd:
		{
                    sb.Append(OutputBXCF());
                    break;
                }
                case Constants.EPayloadType.UPLOADCmd:
		{
                    sb.Append(OutputUPLOAD());
                    break;
                }
                case Constants.EPayloadType.DNLOADCmd:
		{
                    sb.Append(OutputDNLOAD());
                    break;
                }
                case Constants.EPayloadType.LOADSTATCmd:
		{
                    sb.Append(OutputLOADSTAT());
                    break;
                }
                case Constants.EPayloadType.VERSIONCmd:
		{
                    sb.Append(OutputVERSION());
                    break;
                }
                case Constants.EPayloadType.DELFILECmd:
		{
                    sb.Append(OutputDELFILE());
                    break;
                }
                case Constants.EPayloadType.RESETCmd:
		{
                    sb.Append(OutputRESET());
                    break;
                }
                case Constants.EPayloadType.FACTORYDEFAULTCmd:
		{
                    sb.Append(OutputFACTORYDEFAULT());
                    break;
                }
                case Constants.EPayloadType.DEFAULTCMDCmd:
		{
                    sb.Append(OutputDEFAULT());
                    break;
                }
                case Constants.EPayloadType.SHUTDOWNCmd:
		{
                    sb.Append(OutputSHUTDOWN());
                    break;
                }
                case Constants.EPayloadType.MFGCmd:
		{
                    sb.AppendFormat("                      Command not being converted at this time.{0}", _NL);
                    break;
                }
                case Constants.EPayloadType.STACKCmd:
		{
                    sb.Append(OutputSTACK());
                    break;
                }
                case Constants.EPayloadType.HEARTBEATCmd:
		{
                    sb.Append(OutputHEARTBEAT());
                    break;
                }
                case Constants.EPayloadType.GPCmd:
		{
                    sb.Append(OutputGP());
                    break;
                }
                case Constants.EPayloadType.GPIOATUCmd:
		{
                    sb.Append(OutputGPIOATU());
                    break;
                }
                case Constants.EPayloadType.GPIOATU_INCmd:
		{
                    sb.Append(OutputGPIOATU_IN());
                    break;
                }
                case Constants.EPayloadType.GPIOATU_OUTCmd:
		{
                    sb.Append(OutputGPIOATU_OUT());
                    break;
                }
                case Constants.EPayloadType.TIMEDEVENTSCmd:
		{
                    sb.Append(OutputTIMEDEVENTS());
                    break;
                }
                case Constants.EPayloadType.METERCmd:
		{
                    sb.Append(OutputMETER());
                    break;
                }
                case Constants.EPayloadType.LEVELCmd:
		{
                    sb.Append(OutputLEVEL());
                    break;
                }
                case Constants.EPayloadType.METERTABLECmd:
		{
                    sb.Append(OutputMETERTABLE());
                    break;
                }
                case Constants.EPayloadType.LEVELTABLECmd:
		{
                    sb.Append(OutputLEVELTABLE());
                    break;
                }
                case Constants.EPayloadType.METERPRESENTCmd:
		{
                    sb.Append(OutputMETERPRESENTCmd());
                    break;
                }
                case Constants.EPayloadType.LEVELPRESENTCmd:
		{
                    sb.Append(OutputLEVELPRESENTCmd());
                    break;
                }
                case Constants.EPayloadType.GATECmd:
		{
                    sb.Append(OutputGATECmd());
                    break;
                }
                case Constants.EPayloadType.GATEREPORTCmd:
		{
                    sb.Append(OutputGATEREPORTCmd());
                    break;
                }
                case Constants.EPayloadType.VOIPUPDATECmd:
		{
                    sb.AppendFormat("                      Command not being converted at this time.{0}", _NL);
                    break;
                }
                case Constants.EPayloadType.SYSTEMCHECKCmd:
		{
                    sb.Append(OutputSYSTEMCHECK());
                    break;
                }
                case Constants.EPayloadType.SYSTEMCHECKSTATSCmd:
		{
                    sb.Append(OutputSYSTEMCHECKSTATS());
                    break;
                }
                case Constants.EPayloadType.DISCCmd:
		{
                    sb.Append(OutputDISC());
                    break;
                }
                case Constants.EPayloadType.AUTHCmd:
		{
                    sb.Append(OutputAUTH());
                    break;
                }
                case Constants.EPayloadType.ROOMCmd:
		{
                    sb.Append(OutputROOMCmd());
                    break;
                }
                // These types share one placeholder line, and their payloads are not decoded.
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
{
                    sb.AppendFormat("                      Command not being converted at this time.{0}", _NL);
                    break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Formats with the en-US culture so the text does not change with the thread culture.
        /// </summary>
        private string ConvertResponse()
        {
            return _Response.ToString(new CultureInfo("en-US"));
        }

        /// <summary>
        /// 1 and 2 become Success and Failure; every other value is shown as a decimal number in
        /// the en-US culture.
        /// </summary>
        private string ConvertStatus()
        {
            switch (_Status)
            {
                case 1:
                {
                    return "Success";
                }
                case 2:
                {
                    return "Failure";
                }
                default:
                {
                    return _Status.ToString(new CultureInfo("en-US"));
                }
            }
        }

        /// <summary>
        /// Reads one numeric field at index and advances index by its width. Only a one-byte field
        /// with keepBinary is taken as a raw byte. Every other field is decoded as UTF-8 text and
        /// converted by MyConvert.ToUInt32, so keepBinary makes no difference for wider fields. The
        /// array named destination is only read here.
        /// </summary>
        private uint CopyFromArray(ref byte[] destination, ref int index, uint bytesPerField, bool keepBinary = false)
        {
            uint retVal = 0;
            var logger = Slf.LoggerService.GetLogger();
            if (keepBinary)
            {
                if (bytesPerField == 1)
                {
                    // Example: a start byte of 0x01 returns 1 and moves index from 0 to 1.
                    retVal = destination[index++];
                }
                else
                {
                    // GetChars throws if the width runs past the array; the minimum-length check
                    // in SetDataFromStream keeps the header fields inside it.
                    var charBuffer = new string(Encoding.UTF8.GetChars(destination, index, (int) bytesPerField));
                    // The index advances before conversion, so a field that fails to convert still
                    // consumes its width and later fields stay aligned.
                    index += (int) bytesPerField;
                    try
                    {
                        retVal = MyConvert.ToUInt32(charBuffer, 10);
                    }
                    catch (Exception exc)
                    {
                        // On a conversion failure the value stays 0 and only a debug message is
                        // logged.
                        logger.Debug(exc.Message);
                    }
                }
            }
            else
            {
                var charBuffer = new string(Encoding.UTF8.GetChars(destination, index, (int) bytesPerField));
                index += (int) bytesPerField;

                try
                {
                    retVal = MyConvert.ToUInt32(charBuffer, 10);
                }
                catch (Exception exc)
                {
                    logger.Debug(exc.Message);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Copies up to length bytes as chars, one byte per char with no text decoding, so bytes
        /// above 0x7F become chars U+0080 to U+00FF instead of being UTF-8 decoded. This matches
        /// CopyToArray, which keeps only the low byte of each char. Reading stops at the end of the
        /// array, and a zero or negative length gives an empty string.
        /// </summary>
        private string CopyFromArray(ref byte[] destination, ref int index, int length)
        {
            var strRetVal = string.Empty;
            for (var i = 0; i < length && index < destination.Length; i++)
            {
                strRetVal += ((char) destination[index++]);
            }

            return strRetVal;
        }

        /// <summary>
        /// Writes one numeric field. With keepBinary and width 1, only the low 8 bits of val go out
        /// as a single byte, so 0x102 is written as 0x02. With keepBinary and a wider width, the
        /// method calls itself once with keepBinary false.
        /// </summary>
        private void CopyToArray(ref byte[] destination, ref int index, uint val, uint bytesPerField, bool keepBinary = false)
        {
            if (keepBinary)
            {
                if (bytesPerField == 1)
                {
                    destination[index++] = (byte) val;
                }
                else
                {
                    CopyToArray(ref destination, ref index, val, bytesPerField, false);
                }
            }
            else
            {
                // The text comes from C1Packet.ConvertNumberToString, given the field width and
                // the count of decimal digits in val (3 for 100, 1 for 0). Its characters are
                // written one byte each, with no check that they fit the width.
                var cAry = C1Packet.ConvertNumberToString(val, bytesPerField, (int) val.ToString().Length).ToCharArray();
                CopyToArray(ref destination, ref index, cAry);
            }
        }

        /// <summary>
        /// A null val throws NullReferenceException at ToCharArray, so the addresses and the
        /// payload must be non-null before GetDataStream.
        /// </summary>
        private void CopyToArray(ref byte[] destination, ref int index, string val)
        {
            var cAry = val.ToCharArray();
            CopyToArray(ref destination, ref index, cAry);
        }

        /// <summary>
        /// Only the low byte of each char is kept, so characters above U+00FF lose information.
        /// index advances by the char count, and writing past the end of the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void CopyToArray(ref byte[] destination, ref int index, char[] cAry)
        {
            for (int i = 0; i < cAry.Length; i++)
            {
                destination[index++] = (byte) cAry[i];
            }
        }

        /// <summary>
        /// Reads a length-prefixed value: maxParamSize characters hold the length, then that many
        /// characters hold the value, with NUL characters trimmed from both ends. index and length
        /// are ref so a decoder can chain calls and print each length. Example: at index 0 with
        /// maxParamSize 4, if the first four characters convert to 5, the next five characters are
        /// returned and index ends at 9.
        /// </summary>
        private string GetLengthAndStringFromPayload(ref int index, ref int length, ushort maxParamSize)
        {
            var strRetVal = string.Empty;
            var logger = Slf.LoggerService.GetLogger();

            // Only the length prefix is bounds-checked here; the value itself is checked by
            // Substring, which throws into the catch below.
            if (index + maxParamSize <= _PayloadData.Length)
            {
                try
                {
                    length = MyConvert.ToInt32(_PayloadData.Substring(index, maxParamSize));
                    index += maxParamSize;

                    // A zero or negative length returns "No Data" and leaves index just after the
                    // prefix.
                    if (length > 0)
                    {
                        strRetVal = _PayloadData.Substring(index, length).Trim('\0');
                        index += length;
                    }
                    else
                    {
                        strRetVal = "No Data";
                    }
                }
                catch (Exception exc)
                {
                    // If the prefix fails to convert, index and length keep their values from
                    // before the call, so length may still hold the previous field's length. If
                    // the value runs past the payload end, index has moved past the prefix only
                    // and length holds the parsed value. In both cases the result is empty, and
                    // later reads start from a shifted position.
                    logger.Error(string.Format(new CultureInfo("en-US"), "[BrineLor] GetLengthAndStringFromPayload: caught exception: {0}", exc.Message));
                    logger.Error(string.Format(new CultureInfo("en-US"), "[BrineLor] GetLengthAndStringFromPayload: data: {0}", _PayloadData.Substring(index)));
                }
            }
            else
            {
                length = 0;
                // When the prefix itself would run past the end, the rest of the payload is
                // returned inside an error text. Math.Min keeps Substring valid when index is
                // already beyond the end.
                strRetVal = string.Format(new CultureInfo("en-US"), "Invalid Length Data. Packet here to end = '{0}'", _PayloadData.Substring(Math.Min(index, _PayloadData.Length)));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BrineLor] GetLengthAndStringFromPayload: {0}", strRetVal));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BrineLor] GetLengthAndStringFromPayload: maxParamSize = {0}", maxParamSize));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BrineLor] GetLengthAndStringFromPayload: index = {0}", index));
                logger.Error(string.Format(new CultureInfo("en-US"), "[BrineLor] GetLengthAndStringFromPayload: payload = {0}", _PayloadData));

                // index still advances, so every later call in the same decoder also lands in this
                // branch. Example: with a 10-character payload and index 8, 8 + 4 exceeds 10, the
                // text shows the last 2 characters and index becomes 12; the next call shows an
                // empty remainder.
                index += maxParamSize;
            }
            return strRetVal;
        }

        /// <summary>
        /// Returns a fixed-width field as its raw characters, with no trimming or conversion, and
        /// advances index by the width. There is no bounds check: a payload that is too short
        /// throws ArgumentOutOfRangeException out of the decoder and out of OutputTranslatedString.
        /// </summary>
        private string GetParameterFromPayload(ref int index, ushort maxParamSize)
        {
            string strRetval = string.Empty;

            strRetval = _PayloadData.Substring(index, maxParamSize);
            index += maxParamSize;

            return strRetval;
        }

        /// <summary>
        /// Turns a block-number field into display text through Common._BlockNumberToText, keyed by
        /// endpoint type and numeric value. With no entry, the raw field text is returned
        /// unchanged, so "0012" stays "0012". Convert.ToUInt16 throws FormatException on non-digits
        /// and OverflowException above 65535, and neither is caught.
        /// </summary>
        private string GetBlockNumber(ref EPPT2RoomRCommon.EEPT eept, string data, string groupName)
        {
            ushort useData = Convert.ToUInt16(data);
            // When eept is still the enum's default, the type is derived from groupName through
            // Common. Because eept is ref, the caller's variable changes, and the
            // GetParameterNumber call that follows uses the derived type. This path needs Common
            // and Kernel to be set; numbering and converted are discarded.
            if (eept == default(EPPT2RoomRCommon.EEPT))
            {
                decimal numbering = 0;
                bool converted;
                eept = (EPPT2RoomRCommon.EEPT) Common.ConvertGroupNameToSystemNumbering(groupName, ref numbering, out converted, Kernel);
            }

            // The tuple key compares by value, so any entry with the same type and number matches.
            var dataKey = new Tuple<EPPT2RoomRCommon.EEPT, ushort>(eept, useData);
            if (Common._BlockNumberToText.ContainsKey(dataKey))
            {
                return Common._BlockNumberToText[dataKey];
            }
            else return data;

        }

        /// <summary>
        /// Looks up the triple of type, block text and numeric value in
        /// Common._ParameterNumberToText. bn is whatever GetBlockNumber returned, either the
        /// translated name or the raw digits, so table keys must use that same form to match. With
        /// no entry, the raw field text is returned.
        /// </summary>
        private string GetParameterNumber(EPPT2RoomRCommon.EEPT eept, string bn, string data)
        {
            ushort useData = Convert.ToUInt16(data);
            var dataKey = new Tuple<EPPT2RoomRCommon.EEPT, string, ushort>(eept, bn, useData);
            if (Common._ParameterNumberToText.ContainsKey(dataKey))
            {
                return Common._ParameterNumberToText[dataKey];
            }
            else return data;

        }

        /// <summary>
        /// Payload: two length-prefixed values, each with a 4-character length, shown as a
        /// parameter value and a message. OutputBXCF, OutputEPCFCmd, OutputMCCF and OutputMTCF
        /// decode the same shape.
        /// </summary>
        private string OutputAUTH()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            var length = 0;
            
            var data = GetLengthAndStringFromPayload(ref index, ref length , 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Payload: length-prefixed box name, 4-character block number, 2-character parameter
        /// number, then length-prefixed parameter value and message. The endpoint type starts as
        /// Box and the group name passed on is empty, so the group-name path in GetBlockNumber runs
        /// only if Box is the enum's default value.
        /// </summary>
        private string OutputBOX()
        {
            var index = 0;
            var strRetVal = new StringBuilder();
            int length = 0;
            var eept = EPPT2RoomRCommon.EEPT.Box;

            var resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", resultStr, _NL);

            resultStr = GetParameterFromPayload(ref index, 4);
            var bn = GetBlockNumber(ref eept, resultStr, string.Empty);
            strRetVal.AppendFormat("                      Block Number           = {0}{1}", bn, _NL);

            resultStr = GetParameterFromPayload(ref index, 2);
            // The parameter lookup uses the constant Box, not the eept variable that
            // GetBlockNumber may have changed.
            var pn = GetParameterNumber(EPPT2RoomRCommon.EEPT.Box, bn, resultStr);
            strRetVal.AppendFormat("                      Parameter Number       = {0}{1}", pn, _NL);

            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", resultStr, _NL);

            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", resultStr, _NL);

            return strRetVal.ToString();
        }

        /// <summary>
        /// Same two-value layout as OutputAUTH.
        /// </summary>
        private string OutputBXCF()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: one length-prefixed message with a 4-character length. OutputEBUSSATU,
        /// OutputGPIOATU and OutputHEARTBEAT read the same shape.
        /// </summary>
        private string OutputCLRMATRIX()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message        = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: length-prefixed box name, then a length-prefixed message. OutputFACTORYDEFAULT,
        /// OutputRESET, OutputSHUTDOWN and OutputTIMEDEVENTS read the same shape.
        /// </summary>
        private string OutputDEFAULT()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message         = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: length-prefixed box name, a 2-character file type shown as raw text, then
        /// length-prefixed value and message. OutputDNLOAD, OutputLOADSTAT and OutputUPLOAD share
        /// this layout but print the file type as an EFileType name.
        /// </summary>
        private string OutputDELFILE()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);

            data = GetParameterFromPayload(ref index, 2);
            strRetVal.AppendFormat("                      File Type              = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: a 6-character port field and a 32-character status field, both shown raw, then
        /// length-prefixed value and message. The fixed fields come first, so a payload under 38
        /// characters throws before any length prefix is read.
        /// </summary>
        private string OutputDISC()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            var length = 0;

            var data = GetParameterFromPayload(ref index, 6);
            strRetval.AppendFormat("                      TCP Port Address       = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 32);
            strRetval.AppendFormat("                      Status                 = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same layout as OutputDELFILE, with the file type parsed into EFileType.
        /// </summary>
        private string OutputDNLOAD()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);

            data = GetParameterFromPayload(ref index, 2);
            EFileType eft;

            // Enum.TryParse accepts a numeric string such as "02" as well as a member name. Its
            // result is ignored: a failed parse prints 0, since EFileType has no zero member, and
            // a number with no member, such as "99", prints as that number.
            Enum.TryParse(data, out eft);
            strRetVal.AppendFormat("                      File Type              = {0}{1}", eft.ToString(), _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same one-message layout as OutputCLRMATRIX.
        /// </summary>
        private string OutputEBUSSATU()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message        = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same two-value layout as OutputAUTH.
        /// </summary>
        private string OutputEPCFCmd()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: 2-character endpoint type, 4-character endpoint number, length-prefixed group
        /// name, 4-character block number and 2-character parameter number, then length-prefixed
        /// value and message. The parsed type and the group name feed the block and parameter
        /// lookups.
        /// </summary>
        private string OutputEPCmd()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;
            string resultStr;

            var data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            // A failed parse leaves eept at the enum default, which makes GetBlockNumber derive
            // the type from the group name read next.
            Enum.TryParse(data, out eept);
            strRetVal.AppendFormat("                      End Point Type         = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      End Point Number       = {0}{1}", data, _NL);

            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Group Name Length      = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Group Name             = {0}{1}", resultStr, _NL);

            data = GetParameterFromPayload(ref index, 4);
            // eept is passed by ref and may be replaced here, so the parameter lookup below uses
            // the derived type.
            var bn = GetBlockNumber(ref eept, data, resultStr);
            strRetVal.AppendFormat("                      Block Number           = {0}{1}", bn, _NL);

            data = GetParameterFromPayload(ref index, 2);
            var pn = GetParameterNumber(eept, bn, data);
            strRetVal.AppendFormat("                      Parameter Number       = {0}{1}", pn, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same layout and block lookup as OutputEPCmd; the Parameter Number line shows the raw two
        /// characters.
        /// </summary>
        private string OutputEPRCmd()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;
            string resultStr;

            var data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type         = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      End Point Number       = {0}{1}", data, _NL);

            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Group Name Length      = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Group Name             = {0}{1}", resultStr, _NL);

            data = GetParameterFromPayload(ref index, 4);
            var bn = GetBlockNumber(ref eept, data, resultStr);
            strRetval.AppendFormat("                      Block Number           = {0}{1}", bn, _NL);

            data = GetParameterFromPayload(ref index, 2);
            var pn = GetParameterNumber(eept, bn, data);
            strRetval.AppendFormat("                      Parameter Number       = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same box-name-and-message layout as OutputDEFAULT.
        /// </summary>
        private string OutputFACTORYDEFAULT()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message         = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: endpoint type in a 4-character field, two wider than in the other endpoint
        /// decoders, then 4-character endpoint number, length-prefixed group name and 2-character
        /// filter number. Ten length-prefixed values follow, from filter enable through Parameter3,
        /// and then a length-prefixed message. No block or parameter lookup is made, so Common is
        /// not used.
        /// </summary>
        private string OutputFILTERCmd()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type           = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      End Point Number         = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Group Name Length        = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Group Name               = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            strRetval.AppendFormat("                      Filter Number            = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Filter Enable Length     = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Filter Enable            = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Filter Type Length       = {0}{1}", length, _NL);
            EPPT2RoomRCommon.EFilterTypes eFilterTypes;
            // The filter type text is parsed into EFilterTypes and printed by name; a failed parse
            // prints the enum's default.
            Enum.TryParse(data, out eFilterTypes);
            strRetval.AppendFormat("                      Filter Type              = {0}{1}", eFilterTypes.ToString(), _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Frequency Value Length   = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Frequency Value          = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Gain Value Length        = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Gain Value               = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Slope Value Length       = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Slope Value              = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Slope Filter Type Length = {0}{1}", length, _NL);
            Enum.TryParse(data, out eFilterTypes);
            strRetval.AppendFormat("                      Slope Filter Type        = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Bandwidth Value Length   = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Bandwidth Value          = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter1 Length        = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter1               = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter2 Length        = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter2               = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter3 Length        = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter3               = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length           = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                  = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Payload: length-prefixed box name, raw 4-character timeout and 4-character report
        /// number, then a length-prefixed message. OutputMETERPRESENTCmd reads the same shape, and
        /// OutputGATEREPORTCmd and OutputLEVELPRESENTCmd add a length-prefixed value before the
        /// message.
        /// </summary>
        private string OutputGATECmd()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Box Name        = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Timeout Value   = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Report Number   = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message         = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same as OutputGATECmd with a length-prefixed parameter value before the message.
        /// </summary>
        private string OutputGATEREPORTCmd()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            var length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Box Number Length      = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Box Name               = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Timeout Value          = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Report Number          = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Payload: length-prefixed box name, value and message, each with a 4-character length.
        /// </summary>
        private string OutputGP()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same one-message layout as OutputCLRMATRIX.
        /// </summary>
        private string OutputGPIOATU()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message        = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: 4-character GPIO endpoint number, 2-character transition, length-prefixed
        /// command and file name, 2-character mode, then a length-prefixed message. All fixed-width
        /// fields are shown raw.
        /// </summary>
        private string OutputGPIOATU_IN()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      GPIO Endpoint Number = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            strRetVal.AppendFormat("                      Transition           = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Command Length       = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Command              = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      File Name Length     = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      File Name            = {0}{1}", data, _NL);

            data = GetParameterFromPayload(ref index, 2);
            strRetVal.AppendFormat("                      Mode                 = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length       = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message              = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: the OutputEPCmd layout up to the parameter value, followed by a second
        /// 4-character endpoint number, 2-character output pin state, 2-character mode and a
        /// length-prefixed message. Block and parameter numbers are resolved as in OutputEPCmd,
        /// including the group-name fallback for the endpoint type.
        /// </summary>
        private string OutputGPIOATU_OUT()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;
            string resultStr;

            var data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      GPIO Endpoint Type     = {0}{1}", eept.ToString(), _NL);
            
            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      GPIO Endpoint Number   = {0}{1}", data, _NL);
            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Group Name Length      = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Group Name             = {0}{1}", resultStr, _NL);

            data = GetParameterFromPayload(ref index, 4);
            var bn = GetBlockNumber(ref eept, data, resultStr);
            strRetval.AppendFormat("                      Block Number           = {0}{1}", bn, _NL);

            data = GetParameterFromPayload(ref index, 2);
            var pn = GetParameterNumber(eept, bn, data);
            strRetval.AppendFormat("                      Parameter Number       = {0}{1}", pn, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      GPIO Endpoint Number   = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            strRetval.AppendFormat("                      Output Pin State       = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            strRetval.AppendFormat("                      Mode                   = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same one-message layout as OutputCLRMATRIX.
        /// </summary>
        private string OutputHEARTBEAT()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message        = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: 4-character timeout, 2-character endpoint type, 4-character endpoint number and
        /// 2-character meter type, then length-prefixed value and message. OutputMETER reads the
        /// same layout.
        /// </summary>
        private string OutputLEVEL()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Timeout Value          = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type         = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      End Point Number       = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EMeterType emt;
            // The meter type is printed by EMeterType name; a failed parse prints the enum's
            // default.
            Enum.TryParse(data, out emt);
            strRetval.AppendFormat("                      Meter Type             = {0}{1}", emt.ToString(), _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Payload: three raw 4-character fields (timeout, table number, entry count), then
        /// length-prefixed value and message. OutputMETERTABLE is identical.
        /// </summary>
        private string OutputLEVELTABLE()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Timeout Value          = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Table Number           = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Number Of Entries      = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same as OutputGATECmd with a length-prefixed parameter value before the message.
        /// </summary>
        private string OutputLEVELPRESENTCmd()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Timeout Value          = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Report Number          = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same layout as OutputDNLOAD, with the file type parsed into EFileType.
        /// </summary>
        private string OutputLOADSTAT()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);

            data = GetParameterFromPayload(ref index, 2);
            EFileType eft;

            Enum.TryParse(data, out eft);
            strRetVal.AppendFormat("                      File Type              = {0}{1}", eft.ToString(), _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same two-value layout as OutputAUTH.
        /// </summary>
        private string OutputMCCF()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same layout as OutputLEVEL.
        /// </summary>
        private string OutputMETER()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Timeout Value          = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type         = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      End Point Number       = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EMeterType emt;
            Enum.TryParse(data, out emt);
            strRetval.AppendFormat("                      Meter Type             = {0}{1}", emt.ToString(), _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same layout as OutputGATECmd.
        /// </summary>
        private string OutputMETERPRESENTCmd()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name        = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Timeout Value   = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Report Number   = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message         = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same layout as OutputLEVELTABLE.
        /// </summary>
        private string OutputMETERTABLE()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Timeout Value          = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Table Number           = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Number Of Entries      = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: an input endpoint (2-character type, 4-character number, length-prefixed
        /// group), an output endpoint in the same form, then length-prefixed crosspoint enable,
        /// attenuation type, attenuation value and message. No block or parameter lookup is made.
        /// </summary>
        private string OutputMTXCmd()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type Input                 = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      End Point Number Input               = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Input Group Length                   = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Input Group                          = {0}{1}", data, _NL);

            data = GetParameterFromPayload(ref index, 2);
            // eept is reused for the output type, so a failed second parse leaves the enum default
            // rather than the input type.
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type Output                = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      End Point Number Output              = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Output Group Length                  = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Output Group                         = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Cross Point Enable Length            = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Cross Point Enable                   = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Cross Point Attenuation Type Length  = {0}{1}", length, _NL);
            ECrosspointType ecpt;
            // ECrosspointType has no member for 2, so a parsed 2 prints as the digit.
            Enum.TryParse(data, out ecpt);
            strRetval.AppendFormat("                      Cross Point Attenuation Type         = {0}{1}", ecpt.ToString(), _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Cross Point Attenuation Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Cross Point Attenuation Value        = {0}{1}", data, _NL);


            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length                       = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                              = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same two-value layout as OutputAUTH.
        /// </summary>
        private string OutputMTCF()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same box-name-and-message layout as OutputDEFAULT.
        /// </summary>
        private string OutputRESET()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message         = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: 4-character room number, 2-character option parsed into ERoomOption, then four
        /// length-prefixed values and a message. ERoomOption has no zero member, so a failed parse
        /// prints 0.
        /// </summary>
        private string OutputROOMCmd()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 4);
            strRetVal.AppendFormat("                      Room Number        = {0}{1}", data, _NL);
            data = GetParameterFromPayload(ref index, 2);
            ERoomOption ero;
            Enum.TryParse(data, out ero);
            strRetVal.AppendFormat("                      Option             = {0}{1}", ero.ToString(), _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Value One Length   = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Value One          = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Value Two Length   = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Value Two          = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Value Three Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Value Three        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Value Four Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Value Four         = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length     = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message            = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same box-name-and-message layout as OutputDEFAULT.
        /// </summary>
        private string OutputSHUTDOWN()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var result = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name        = {0}{1}", result, _NL);
            result = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message         = {0}{1}", result, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: 4-character block number, 2-character parameter number, then length-prefixed
        /// value and message. As in OutputBOX, the type starts fixed, here as Stack, and the group
        /// name passed on is empty.
        /// </summary>
        private string OutputSTACK()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;
            var eept = EPPT2RoomRCommon.EEPT.Stack;

            var resultStr = GetParameterFromPayload(ref index, 4);
            var bn = GetBlockNumber(ref eept, resultStr, string.Empty);
            strRetVal.AppendFormat("                      Block Number           = {0}{1}", bn, _NL);

            resultStr = GetParameterFromPayload(ref index, 2);
            var pn = GetParameterNumber(EPPT2RoomRCommon.EEPT.Stack, bn, resultStr);
            strRetVal.AppendFormat("                      Parameter Number       = {0}{1}", pn, _NL);
            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", resultStr, _NL);
            resultStr = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", resultStr, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: 2-character tone output endpoint type and 4-character number, then a
        /// length-prefixed microphone list and message.
        /// </summary>
        private string OutputSYSTEMCHECK()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      Tone Output Endpoint Type   = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Tone Output Endpoint Number = {0}{1}", data , _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Microphone List Length      = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Microphone List             = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length              = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                     = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Payload: 2-character endpoint type and 4-character number, then a length-prefixed
        /// statistics value and message.
        /// </summary>
        private string OutputSYSTEMCHECKSTATS()
        {
            var strRetval = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 2);
            EPPT2RoomRCommon.EEPT eept;
            Enum.TryParse(data, out eept);
            strRetval.AppendFormat("                      End Point Type         = {0}{1}", eept.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 4);
            strRetval.AppendFormat("                      Endpoint Number         = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Statistics Value Length = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Statistics Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetval.AppendFormat("                      Message Length          = {0}{1}", length, _NL);
            strRetval.AppendFormat("                      Message                 = {0}{1}", data, _NL);
            return strRetval.ToString();
        }

        /// <summary>
        /// Same box-name-and-message layout as OutputDEFAULT.
        /// </summary>
        private string OutputTIMEDEVENTS()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length  = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message         = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Same layout as OutputDNLOAD, with the file type parsed into EFileType.
        /// </summary>
        private string OutputUPLOAD()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);
            
            data = GetParameterFromPayload(ref index, 2);
            EFileType eft;
 
            Enum.TryParse(data, out eft);
            strRetVal.AppendFormat("                      File Type              = {0}{1}", eft.ToString(), _NL);
            
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }

        /// <summary>
        /// Payload: length-prefixed box name, 2-character device type parsed into
        /// EVersionDeviceType, 2-character device type number shown raw, then length-prefixed value
        /// and message.
        /// </summary>
        private string OutputVERSION()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Box Name Length        = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Box Name               = {0}{1}", data, _NL);

            data = GetParameterFromPayload(ref index, 2);
            EVersionDeviceType evd;
            Enum.TryParse(data, out evd);
            strRetVal.AppendFormat("                      Device Type            = {0}{1}", evd.ToString(), _NL);

            data = GetParameterFromPayload(ref index, 2);
            strRetVal.AppendFormat("                      Device Type Number     = {0}{1}", data, _NL);

            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Parameter Value Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Parameter Value        = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length         = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message                = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }
        /// <summary>
        /// Payload: an 8-character delay field shown raw, then a length-prefixed message.
        /// </summary>
        private string OutputWAIT()
        {
            var strRetVal = new StringBuilder();
            var index = 0;
            int length = 0;

            var data = GetParameterFromPayload(ref index, 8);
            strRetVal.AppendFormat("                      Delay(ms)      = {0}{1}", data, _NL);
            data = GetLengthAndStringFromPayload(ref index, ref length, 4);
            strRetVal.AppendFormat("                      Message Length = {0}{1}", length, _NL);
            strRetVal.AppendFormat("                      Message        = {0}{1}", data, _NL);
            return strRetVal.ToString();
        }
        /// <summary>
        /// Sets every field width and default value. Both constructors call it before anything
        /// else, and it must precede GetDataStream and SetDataFromStream, since the widths, minimum
        /// length and markers they use are set only here. Calling it again resets a parsed packet
        /// to an empty one.
        /// </summary>
        private void SetDefaults()
        {
            _StartOfFrameBytesPerField = 1;
            _ProductIDBytesPerField = 4;
            _RevisionBytesPerField = 4;
            _FrameLengthBytesPerField = 4;
            _SourceAddresssBytesPerField = 16;
            _DestinationAddressBytesPerField = 16;
            _CommandTypeBytesPerField = 4;
            _PacketTypeBytesPerField = 4;
            _StatusBytesPerField = 2;
            _ResponseBytesPerField = 2;
            _CommandFormatBytesPerField = 1;
            _SerialCommandIdBytesPerField = 4;
            _AuthenticationBytesPerField = 4;
            _PayloadLengthBytesPerField = 4;
            _EndOfFrameBytesPerField = 1;

            // Sum of the widths: 1+4+4+4+16+16+4+4+2+2+1+4+4+4+1 = 71 bytes, the size of a frame
            // with an empty payload.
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
                                   _AuthenticationBytesPerField +
                                   _PayloadLengthBytesPerField +
                                   _EndOfFrameBytesPerField;

            // Start marker 1 and end marker 0x02 are the values SetDataFromStream requires at the
            // frame's ends; the end marker is never overwritten by parsing.
            _StartOfFrame = 1;
            _ProductID = _TimpProductID;
            _Revision = 3;
            _FrameLength = _MinimumPacketLength;
            // Addresses are filled by C1Packet.ConvertNumberToString for the value 0 at the
            // 16-byte address width.
            _SourceAddresss = C1Packet.ConvertNumberToString(0, _SourceAddresssBytesPerField, 1);
            _DestinationAddress = C1Packet.ConvertNumberToString(0, _DestinationAddressBytesPerField, 1);
            _CommandType = 0;
            _PacketType = 0;
            _Status = 0;
            _Response = 0;
            _CommandFormat = 0;
            _SerialCommandId = 0;
            _Authentication = 0;
            // Empty rather than null, so GetDataStream and CalculatePacketLength can read its
            // length right away.
            _PayloadData = string.Empty;
            _EndOfFrame = 0x02;
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Crosspoint attenuation type codes shown by OutputMTXCmd; 2 has no member.
        /// </summary>
        private enum ECrosspointType : byte
        {
            None = 0,
            Crosspoint = 1,
            Gated = 3,
            NonGated = 4,
            PreGARDENIA = 5,
            Clear = 6
        }
        /// <summary>
        /// File type codes shown by OutputDNLOAD, OutputLOADSTAT and OutputUPLOAD; codes start at
        /// 1, so 0 has no name.
        /// </summary>
        private enum EFileType : byte
        {
            App = 1,
            Config = 2,
            Syslog = 3,
            Live = 4,
            Kernel = 5,
            Software_Config = 6,
            MDO = 7,
            TFTP = 8,
            VBox = 9,
            Labels = 10,
            BFM = 11
        }
        /// <summary>
        /// Option codes 1 to 10 shown by OutputROOMCmd; 0 has no name.
        /// </summary>
        private enum ERoomOption : byte
        {
            Divider_GPIO_Override = 1,
            Divider_State = 2,
            Divider_And_GPIO = 3,
            GPIO_And_Divider = 4,
            Add_Preset = 5,
            Delete_Preset = 6,
            Select_Preset = 7,
            Preset_By_Number = 8,
            Partition_Change = 9,
            Partition_Change_By_Number = 10
        }
        /// <summary>
        /// Device type codes 1 to 9 shown by OutputVERSION; a two-character field such as "07"
        /// parses to Dante.
        /// </summary>
        private enum EVersionDeviceType : byte
        {
            Firmware = 0x01,
            CSV = 0x02,
            Kernel = 0x03,
            UBoot = 0x04,
            FPGA = 0x05,
            DSP = 0x06,
            Dante = 0x07,
            VoIP = 0x08,
            BFM = 0x09
        }

        #endregion
    }
}
