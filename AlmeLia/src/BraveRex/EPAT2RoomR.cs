/*
 * Wraps one CommandConverter and one RoomRConverter behind the IRoomrConverter interface,
 * forwarding each conversion call to one of them. Both helpers share a single EPPT2RoomRCommon
 * instance, and the RoomRConverter also holds the CommandConverter. Setting Kernel pushes the
 * kernel into both helpers.
 */
using System.Collections.Generic;
using RenneMex;
using Common.Interfaces;


namespace BraveRex
{
    public class EPAT2RoomR : IRoomrConverter
    {
        #region Private Members

        private CommandConverter _CommandConverter;
        private RoomRConverter _RoomrConverter;
        private CKernel _Kernel = null;

        /// <summary>
        /// The field initializer runs before the constructor body, so _Common is already non-null
        /// when it is passed to both converters.
        /// </summary>
        private EPPT2RoomRCommon _Common = new EPPT2RoomRCommon();

        #endregion Private Members

        public EPAT2RoomR()
        {
            _CommandConverter = new CommandConverter(_Common);
            // Must follow the CommandConverter construction, because that instance is handed to
            // the RoomRConverter.
            _RoomrConverter = new RoomRConverter(_Common, _CommandConverter);
        }

        #region Public Definitions

        /// <summary>
        /// Byte-backed, with None as 0 and every later member numbered upward from 1 in declaration
        /// order.
        /// </summary>
        public enum EErrorCodes : byte
        {
            None = 0,
            SetPayloadFailed,
            PayloadCreationFailed,
            FileReadFailed,
            FileDoesNotExist,
            DestinationDirectoryCreationFailed,
            FileCreationFailed,
            FileCloseFailed,
            RevisionMismatch,
            CommandPrefixNotImplemented,
            ConversionFailed,
            MethodNotImplemented,
            MacroCommandTranslationNotImplemented,
            CommandCannotBeMacro,
            MacroTranslationFailed,
            CustomEventTranslationFailed,
            PartialConversionFailed
        }


        /// <summary>
        /// Numbering starts at 1, so BFMFirmwareBundle is 11 and the default value 0 matches no
        /// named member.
        /// </summary>
        public enum EUploadDownloadFileTypes
        {
            Application = 1,
            Config,
            Syslog,
            Live,
            Kernel,
            Software,
            FirmwareBundle,
            TFTP,
            VBOX,
            LABELS,
            BFMFirmwareBundle
        }

        #endregion Public Definitions

        /// <summary>
        /// Stays null until assigned. Only the setter forwards the kernel, so the helpers see
        /// whatever was last assigned here.
        /// </summary>
        public CKernel Kernel
        {
            get
            {
                return _Kernel;
            }
            set
            {
                _Kernel = value;
                _CommandConverter.Kernel = _Kernel;
                _RoomrConverter.Kernel = _Kernel;
            }
        }

        public bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            // Always reports the command as supported; success depends only on the
            // CommandConverter's return value.
            commandNotSupported = false;
            return _CommandConverter.ConvertFromEpa(vtable, epaPacket, out roomrPacket);
        }

        public bool ConvertToEPA(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            return _CommandConverter.ConvertToEPA(roomrPacket, out epaPacket);
        }

        /// <summary>
        /// Keeps no copy; reads and writes go straight to the CommandConverter.
        /// </summary>
        public Dictionary<string, Constants.EDataType> GroupTypes
        {
            get
            {
                return _CommandConverter.GroupTypes;
            }
            set
            {
                _CommandConverter.GroupTypes = value;
            }
        }

        public bool ConvertLiveValues(string directoryToFileSet,
                                         ref List<C1Packet.SPacket> commands,
                                         ref EErrorCodes error,
                                         ref CVTableCmd vtable)
        {

            // The ref arguments are passed through unchanged, so any updates the RoomRConverter
            // makes reach the caller.
            return _RoomrConverter.ConvertLiveValues(directoryToFileSet, ref commands, ref error, ref vtable);
        }

        public bool ConvertToCSV(ref CVTable vtable, string csvDestinationPath, ref EErrorCodes error)
        {
            return _RoomrConverter.ConvertToCSV(ref vtable, csvDestinationPath, ref error);
        }
    }
}
