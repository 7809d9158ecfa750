using System.Collections.Generic;
using RenneMex;

namespace ValbeLia
{
    /// <summary>
    /// The one public entry to this device family's converters, in the pattern of the sibling
    /// families' EPAT2RoomR: it shares one EPPT2RoomRCommon between the command and the room
    /// converter.
    /// </summary>
    public class EPAT2RoomR
    {
        private CommandConverter _CommandConverter;
        private RoomRConverter _RoomrConverter;
        private CKernel _Kernel = null;

        private EPPT2RoomRCommon _Common = new EPPT2RoomRCommon();

        public EPAT2RoomR()
        {
            _CommandConverter = new CommandConverter(_Common);
            _RoomrConverter = new RoomRConverter(_Common, _CommandConverter);
        }

        /// <summary>
        /// The numbers of the sibling families' table (011's BraveRex.EPAT2RoomR).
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

        public bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            commandNotSupported = false;
            return _CommandConverter.ConvertFromEpa(vtable, epaPacket, out roomrPacket);
        }

        public bool ConvertToEPA(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            return _CommandConverter.ConvertToEPA(roomrPacket, out epaPacket);
        }

        public bool ConvertLiveValues(string directoryToFileSet, ref List<C1Packet.SPacket> commands, ref EErrorCodes error, ref CVTableCmd vtable)
        {
            return _RoomrConverter.ConvertLiveValues(directoryToFileSet, ref commands, ref error, ref vtable);
        }

        public bool ConvertToCSV(CVTable vtable, string csvDestinationPath, ref EErrorCodes error)
        {
            return _RoomrConverter.ConvertToCSV(vtable, csvDestinationPath, ref error);
        }
    }
}
