/*
 * Acts as a front for two converters that share one EPPT2RoomRCommon instance. RoomRConverter also
 * receives the CommandConverter, so live-value and CSV work can reuse packet conversion. Packet
 * conversion, group types and live values are handed straight through, while ConvertToCSV first
 * checks its inputs. Setting Kernel gives both converters the same stored instance, so assign it
 * before conversions that need it; ConvertToCSV fails without one.
 */
using System.Collections.Generic;
using RenneMex;
using static RenneMex.C1Packet;
using static RenneMex.Constants;
using Common.Interfaces;

namespace BrineLor
{
    public class EPAT2RoomR : IRoomrConverter
    {
        #region Enums

        /// <summary>
        /// Stored as a byte, so at most 256 codes fit; None is 0 and is also the enum's default
        /// value.
        /// </summary>
        public enum EErrorCodes : byte
        {
            None,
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
            PartialConversionFailed,
            VTableIsNull,
            KernelIsNull
        }

        public enum EUploadDownloadFileTypes
        {
            /// <summary>
            /// Starting at 1 numbers the rest in order, so Config is 2 and BFMFirmwareBundle is 11;
            /// no member is 0.
            /// </summary>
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


        #endregion Enums

        #region Fields

        /// <summary>
        /// The field initializer runs before the constructor body, so the shared instance already
        /// exists when both converters are built.
        /// </summary>
        private readonly EPPT2RoomRCommon _Common = new EPPT2RoomRCommon();
        private readonly CommandConverter _CommandConverter;
        private readonly RoomRConverter _RoomrConverter;


        private CKernel _Kernel;

        #endregion Fields

        #region constructor

        public EPAT2RoomR()
        {
            _CommandConverter = new CommandConverter(_Common);
            // Must follow the CommandConverter's creation, since that converter is passed in here.
            _RoomrConverter = new RoomRConverter(_Common, _CommandConverter);
        }

        #endregion constructor

        #region Public Members

        public CKernel Kernel
        {
            // Builds a new CKernel from the stored one on each read, so callers never receive the
            // stored reference itself.
            get { return _Kernel == null ? null : new CKernel(_Kernel); }

            set
            {
                // Null is kept as null; otherwise the stored object is a new CKernel built from
                // the caller's, not the caller's reference.
                _Kernel = value == null ? value : new CKernel(value);
                // Both converters get the stored instance, so they always share one kernel.
                _CommandConverter.Kernel = _Kernel;
                _RoomrConverter.Kernel = _Kernel;
            }
        }
        // Converts a raw EPA packet to a RoomR packet
        public bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out SPacket roomrPacket, out bool commandNotSupported)
        {
            return _CommandConverter.ConvertFromEpa(vtable, epaPacket, out roomrPacket, out commandNotSupported);
        }

        // Converts a RoomR packet to EPA format
        public bool ConvertToEPA(SPacket roomrPacket, out byte[] epaPacket)
        {
            return _CommandConverter.ConvertToEPA(roomrPacket, out epaPacket);
        }

        // Sets or gets the GroupType store  
        public Dictionary<string, EDataType> GroupTypes
        {
            // No storage of its own; reads and writes go to the CommandConverter.
            get { return _CommandConverter.GroupTypes; }

            set { _CommandConverter.GroupTypes = value; }
        }

        // Converts the live values found in the given file set directory
        // to a list of RoomR commands
        public bool ConvertLiveValues(string directoryToFileSet, ref List<SPacket> commands,
            ref EErrorCodes error, ref CVTableCmd vtable)
        {
            return _RoomrConverter.ConvertLiveValues(directoryToFileSet, ref commands, ref error,
                ref vtable);
        }

        // Converts the Vtable into a CSV file
        public bool ConvertToCSV(ref CVTable vtable, string csvDestinationPath, ref EErrorCodes error)
        {
            bool ret = true;

            // A null vtable is reported before a missing kernel; on success here, error is only
            // set by RoomRConverter.
            if (vtable == null)
            {
                error = EErrorCodes.VTableIsNull;
                ret = false;
            }
            else if (Kernel == null)
            {
                error = EErrorCodes.KernelIsNull;
                ret = false;
            }
            else
            {
                ret = _RoomrConverter.ConvertToCSV(ref vtable, csvDestinationPath, ref error);
            }

            return ret;
        }

        #endregion Public Members
    }
}
