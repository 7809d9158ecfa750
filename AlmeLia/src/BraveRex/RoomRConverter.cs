/*
 * Converts between a binary settings file and a set of comma-separated text tables, in both
 * directions. The path-based ConvertToCSV reads and decodes the file, takes the decoded Kernel,
 * and hands off to the directory-based overload. That overload prepares the destination, resets
 * member data, updates the vtable, parses the kernel and then writes the tables. ConvertLiveValues
 * goes the other way: it reads a table set from a directory and appends command packets, handling
 * vbox tables first, then pLink tables, then room tables, then the rest by title. The many
 * dictionaries below hold per-conversion state, and InitMemberData is called before each
 * conversion starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Common;
using static BraveRex.EPAT2RoomR;
using RenneMex;
using AlmeLia;

namespace BraveRex
{
    internal partial class RoomRConverter
    {
        #region Constants

        /// <summary>
        /// Format templates: {0} and {1} are filled by string formatting, and the timestamp
        /// template repeats {1}, so whatever is passed there appears twice after the value.
        /// </summary>
        private const string _RevisionLine = "Revision: {0}{1}";
        private const string _TimestampLine = "Timestamp: {0}{1}{1}";
        /// <summary>
        /// Table-title prefixes. ConvertLiveValues uses _DevicePrefix, _StackPrefix and
        /// _RoomSettingsPrefix with Contains against the part of a table's text before its first
        /// '-', so a prefix matches anywhere in that part, not only at its start.
        /// </summary>
        private const string _DevicePrefix = "BOX";
        private const string _ClearMatrixPrefix = "CLRMATRIX";
        private const string _EndPointPrefix = "EP";
        private const string _EndPointFilePrefix = "EPCF";
        private const string _FactoryDefaultPrefix = "FACTORYDEFAULT";
        private const string _FilterPrefix = "FILTER";
        private const string _CrosspointPrefix = "MT";
        private const string _MacroFilePrefix = "MCCF";
        private const string _MatrixFilePrefix = "MTCF";
        private const string _ResetPrefix = "RESET";
        private const string _RoomSettingsPrefix = "ROOM";
        private const string _ShutdownPrefix = "SHUTDOWN";
        private const string _StackPrefix = "STACK";
        private const string _TimedEventsPrefix = "TIMEDEVENTS";
        private const string _VersionPrefix = "VERSION";
        private const string _WaitPrefix = "WAIT";

        /// <summary>
        /// Each table group below follows the same shape: a file header, a START marker, a column
        /// header row and an END marker; every {0} is a format placeholder, and some headers and
        /// END markers repeat it to emit it twice.
        /// </summary>
        private const string _MacroFileNameSuffix = "";
        private const string _MacroHeader = "MACRO CONFIGURATION FILE{0}{0}";
        private const string _MacroTableStart = "MACRO CONFIGURATION TABLE - START{0}";
        private const string _MacroTableHeader = "SERIAL CMD PREFIX,C2,C3,C4,C5,C6,C7{0}";
        private const string _MacroTableEnd = "MACRO CONFIGURATION TABLE - END{0}{0}";

        private const string _MatrixFileNameSuffix = "MTCF";
        private const string _MatrixHeader = "MATRIX CONFIGURATION FILE{0}{0}";
        private const string _MatrixTableStart = "MATRIX CONFIGURATION TABLE - START{0}";
        private const string _MatrixTableHeader = "EPTI,EPNI,EPTO,EPNO,CPE,CPAT,CPAV{0}";
        private const string _MatrixTableEnd = "MATRIX CONFIGURATION TABLE - END{0}{0}";

        private const string _EndPointFileNameSuffix = "_EPCF";
        private const string _EndPointHeader = "END POINT CONFIGURATION FILE{0}{0}";
        private const string _EndPointTableStart = "END POINT CONFIGURATION TABLE - START{0}";
        private const string _EndPointTableHeader = "EPT,EPN,BN,PN,PV{0}";
        private const string _EndPointTableEnd = "END POINT CONFIGURATION TABLE - END{0}";

        private const string _GroupFileNameSuffix = "";
        private const string _GroupHeader = "GROUP{0}{0}";
        private const string _GroupTableStart = "GROUP TABLE - START{0}";
        private const string _GroupTableHeader = "EPT,EPN{0}";
        private const string _GroupTableEnd = "GROUP TABLE - END{0}{0}";

        private const string _GpioFileNameSuffix = "";
        private const string _GpioFileName = "GPIOTable";
        /// <summary>
        /// Two-character strings standing for the high and low GPIO states in the GPIO table.
        /// </summary>
        private const string _GpioHighString = "10";
        private const string _GpioLowString = "01";

        private const string _CustomEventsFileName = "GlobalPortEventTable";
        private const string _CustomEventsFileNameSuffix = ".txt";
        private const string _CustomEventsEventTableStart = "GLOBAL PORT EVENT TABLE - START{0}";
        private const string _CustomEventsEventTableHeader = "EVENT,COMMAND,ARGUMENT,DESTINATION{0}";
        private const string _CustomEventsEventTableEnd = "GLOBAL PORT EVENT TABLE - END{0}{0}";

        private const string _CustomEventsDestinationTableStart = "GLOBAL PORT DESTINATION TABLE - START{0}";
        private const string _CustomEventsDestinationTableHeader = "LISTEN PORT,DESTINATION IP,DESTINATION PORT{0}";
        private const string _CustomEventsDestinationTableEnd = "GLOBAL PORT DESTINATION TABLE - END{0}";

        private const string _TimersFileName = "TimedEvents";
        private const string _TimersFileNameSuffix = ".txt";
        private const string _TimersHeader = "TIMED EVENT CONFIGURATION FILE{0}{0}";
        private const string _TimersTableStart = "TIMED EVENT TABLE - START{0}";
        private const string _TimersTableHeader = "MIN,HOUR,DAY OF MONTH,MONTH,DAY OF WEEK,YEAR,COMMAND,COMMENT{0}";
        private const string _TimersTableEnd = "TIMED EVENT TABLE - END{0}";

        private const string _VBoxName = "vboxtable";
        private const string _VBoxNameSuffix = ".txt";
        private const string _VBoxHeader = "VBOX TABLE{0}{0}";
        private const string _VBoxTableStart = "VBOX TABLE - START{0}";
        private const string _VBoxTableHeader = "BOX MODEL,BOX SERIAL No,GLINK ORDER,BOX DID,BOX LABEL{0}";
        private const string _VBoxTableEnd = "VBOX TABLE - END{0}";

        private const string _GLinkAssignmentFileName = "EbussAssignmentTable";
        private const string _GLinkAssignmentFileNameSuffix = ".txt";
        private const string _GLinkAssignmentHeader = "EBUSS ASSIGNMENT TABLE{0}{0}";
        private const string _GLinkAssignmentTableStart = "EBUSS ASSIGNMENT TABLE - START{0}";
        private const string _GLinkAssignmentTableHeader = "OUTPUT EPT TEXT,OUTPUT EPT NUMERIC,SYSTEM EPN,EBUSS NUMBER{0}";
        private const string _GLinkAssignmentTableEnd = "EBUSS ASSIGNMENT TABLE - END{0}{0}";

        private const string _VoipSettingsFileName = "VoipSettingsCFG";
        private const string _VoipSettingsFileNameSuffix = ".txt";
        private const string _VoipSettingsHeader = "VOIP CONFIGURATION FILE{0}{0}";
        private const string _VoipSettingsTableStart = "VOIP SETTINGS CONFIGURATION TABLE - START{0}";
        private const string _VoipSettingsTableHeader = "BN,PN,PV{0}";
        private const string _VoipSettingsTableEnd = "VOIP SETTINGS CONFIGURATION TABLE - END{0}";

        private const string _VoipMediaFileName = "c1_media";
        private const string _VoipMediaFileNameSuffix = ".txt";
        private const string _VoipMediaHeader = "MEDIA{0}{0}";
        private const string _VoipMediaTableStart = "MEDIA SETTINGS TABLE - START{0}";
        private const string _VoipMediaTableHeader = "SETTINGS{0}";
        private const string _VoipMediaTableEnd = "MEDIA SETTINGS TABLE - END{0}";
        /// <summary>
        /// Instance arrays rather than constants; these required lines are kept as written,
        /// including the %%% markers.
        /// </summary>
        private string[] _VoipMediaRequired1 = { "v=0", "o=rtp/1 0 0 IN IP4 %%%", "s=LorneDexInc.Rel-0.01", "c=IN IP4 %%%", "t=0 0" };
        /// <summary>
        /// Takes two format arguments, {0} and {1}, which both land on the single media line.
        /// </summary>
        private string _VoipMediaCustom1 = "m=audio 0 RTP/AVP {0} {1}";
        private string[] _VoipMediaRequired2 = { "a=rtpmap:0 PCMU/8000", "a=rtpmap:8 PCMA/8000", "a=rtpmap:9 G722/8000" };
        /// <summary>
        /// Both lines share the same {0}, so one payload number fills the rtpmap line and the fmtp
        /// line together.
        /// </summary>
        private string[] _VoipMediaRequired3 = { "a=rtpmap:{0} telephone-event/8000", "a=fmtp:{0} 0-11" };
        private string[] _VoipMediaRequired4 = { "a=ptime:20", "a=sendrecv" };

        private const string _VoipDialplanFileName = "c1_dialplan";
        private const string _VoipDialplanFileNameSuffix = ".txt";
        private const string _VoipDialplanHeader = "DIAL PLAN{0}{0}";
        private const string _VoipDialplanTableStart = "DIAL PLAN SETTINGS TABLE - START{0}";
        private const string _VoipDialplanTableHeader = "SETTINGS{0}";
        private const string _VoipDialplanTableEnd = "DIAL PLAN SETTINGS TABLE - END{0}";
        /// <summary>
        /// Dial plan text kept as a single literal; the | characters separate its alternatives
        /// within that one string.
        /// </summary>
        private const string _VoipDialplanDefault = "911|[8-9]xxx|600x|xxxxxxxxxL";

        private const string _GatingGroupConfigFileName = "GatingGroupConfiguration";
        private const string _GatingGroupConfigFileNameSuffix = ".txt";
        private const string _GatingGroupConfigHeader = "GATING GROUP CONFIGURATION FILE{0}{0}";
        private const string _GatingGroupConfigTableStart = "GATING GROUP CONFIGURATION TABLE - START{0}";
        private const string _GatingGroupConfigTableHeader = "GGT,GGN,BN,PN,PV{0}";
        private const string _GatingGroupConfigTableEnd = "GATING GROUP CONFIGURATION TABLE - END{0}";

        private const string _RoomDividerStateFileName = "RoomDividerStateTable";
        private const string _RoomDividerStateFileNameSuffix = ".txt";
        private const string _RoomDividerStateHeader = "ROOM DIVIDER STATE TABLE{0}{0}";
        private const string _RoomDividerStateTableStart = "ROOM DIVIDER STATE TABLE - START{0}";
        /// <summary>
        /// This header has no {0}; the divider template below starts with a comma so it can be
        /// appended after the last column here, with a divider number put into its {0}.
        /// </summary>
        private const string _RoomDividerStateTableHeader = "ROOM NUMBER,SUB ROOM NAME,CFG FILENAME";
        private const string _RoomDividerStateTableHeaderDivider = ",DIV {0} STATE";
        private const string _RoomDividerStateTableEnd = "ROOM DIVIDER STATE TABLE - END{0}";

        private const string _DividerGpioAssignmentFileName = "DividerGPIOAssignmentTable";
        private const string _DividerGpioAssignmentFileNameSuffix = ".txt";
        private const string _DividerGpioAssignmentHeader = "DIVIDER GPIO ASSIGNMENT TABLE{0}{0}";
        private const string _DividerGpioAssignmentTableStart = "DIVIDER GPIO ASSIGNMENT TABLE - START{0}";
        private const string _DividerGpioAssignmentTableHeader = "ROOM NUMBER,DIVIDER NUMBER,GPIO EPN{0}";
        private const string _DividerGpioAssignmentTableEnd = "DIVIDER GPIO ASSIGNMENT TABLE - END{0}";

        private const string _RoomSettingsFileName = "RoomSettings";
        private const string _RoomSettingsFileNameSuffix = "";

        private const string _MasterFileFileName = "Master_Init";
        private const string _MasterFileFileNameSuffix = "";

        #endregion Constants

        #region Members

        /// <summary>
        /// Set only after the destination directory exists or has been created successfully in the
        /// directory-based ConvertToCSV.
        /// </summary>
        private string _DestinationDirectory = string.Empty;
        private CStackDev _StackInfo;

        /// <summary>
        /// Keyed lookups used when building divider GPIO and room divider state tables; keys must
        /// be unique, so a second entry for the same key cannot be added with Add.
        /// </summary>
        private Dictionary<uint, sDivGPIOTable> _DividerGPIOAssignment = new Dictionary<uint, sDivGPIOTable>();
        private Dictionary<string, sRoomDivStateTable> _RoomDividerState = new Dictionary<string, sRoomDivStateTable>();

        /// <summary>
        /// Room commands grouped by a string key, each key holding its own ordered list.
        /// </summary>
        private Dictionary<string, List<CROOMCmd>> _RoomProperties = new Dictionary<string, List<CROOMCmd>>();

        private Dictionary<uint, CBoxDev> _Boxdevs = new Dictionary<uint, CBoxDev>();

        private Dictionary<uint, CVoipSettings> _VoipSettings = new Dictionary<uint, CVoipSettings>();

        private Dictionary<uint, CVoipBase> _VoipBases = new Dictionary<uint, CVoipBase>();

        private Dictionary<uint, CVTableDevice> _Vtabledevs = new Dictionary<uint, CVTableDevice>();

        private EPPT2RoomRCommon _Common;
        private CommandConverter _CommandConverter;

        /// <summary>
        /// Collected tables for groups, macros, timers, custom events and the GPIO pin categories,
        /// each keyed separately so the three GPIO kinds and their actions never share a map.
        /// </summary>
        private string _CustomEventDestination = string.Empty;
        private Dictionary<string, List<object>> _Groups = new Dictionary<string, List<object>>();
        private Dictionary<string, List<string>> _Macros = new Dictionary<string, List<string>>();
        private Dictionary<uint, CTimedEvent> _Timers = new Dictionary<uint, CTimedEvent>();
        private List<string> _CustomEvents = new List<string>();
        private Dictionary<uint, CGPIOPin> _GpioLogicInput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<uint, CGPIOPin> _GpioOpenCollectorOutput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<uint, CGPIOPin> _GpioPoweredLogicOutput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<string, List<CEventAction>> _GpioLogicInputActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _GpioOpenControllerActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _GpioPoweredLogicActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _TimerActions = new Dictionary<string, List<CEventAction>>();

        /// <summary>
        /// Read-only access to the shared helper passed to the constructor; ConvertLiveValues reads
        /// its live virtual references through it.
        /// </summary>
        internal EPPT2RoomRCommon E2RCommon
        {
            get { return _Common; }
        }

        /// <summary>
        /// Read-only access to the command converter supplied to the constructor.
        /// </summary>
        internal CommandConverter CommandConverter
        {
            get { return _CommandConverter; }
        }

        /// <summary>
        /// Set by the path-based ConvertToCSV from the decoded file container before the
        /// directory-based overload runs.
        /// </summary>
        internal CKernel Kernel { get; set; }

        /// <summary>
        /// Per-key lists of processing objects of each kind, so each key can hold several items of
        /// the same kind.
        /// </summary>
        private Dictionary<string, List<CTIMP013Fader>> _Faders = new Dictionary<string, List<CTIMP013Fader>>();
        private Dictionary<string, List<CTIMP013Processing>> _ProcBlocks = new Dictionary<string, List<CTIMP013Processing>>();
        private Dictionary<string, List<CTIMP013TelcoRx>> _TelcoRxs = new Dictionary<string, List<CTIMP013TelcoRx>>();
        private Dictionary<string, List<CTIMP013TelcoTx>> _TelcoTxs = new Dictionary<string, List<CTIMP013TelcoTx>>();
        private Dictionary<string, List<CTIMP013USBRx>> _UsbRxs = new Dictionary<string, List<CTIMP013USBRx>>();
        private Dictionary<string, List<CTIMP013USBTx>> _UsbTxs = new Dictionary<string, List<CTIMP013USBTx>>();
        private Dictionary<string, List<CTIMP014UserAgent>> _UserAgents = new Dictionary<string, List<CTIMP014UserAgent>>();
        private Dictionary<string, List<CTIMP014VoIPRx>> _VoipRxs = new Dictionary<string, List<CTIMP014VoIPRx>>();
        private Dictionary<string, List<CTIMP014VoIPTx>> _VoipTxs = new Dictionary<string, List<CTIMP014VoIPTx>>();
        private Dictionary<string, List<CTIMP013Dante>> _Dantes = new Dictionary<string, List<CTIMP013Dante>>();
        private Dictionary<string, List<CTIMP013SignalGenerator>> _SignalGenerators = new Dictionary<string, List<CTIMP013SignalGenerator>>();
        private Dictionary<string, List<GgmicConfig>> _GatingGroups = new Dictionary<string, List<GgmicConfig>>();
        private List<CTIMP013GPIO> _GPIOs = new List<CTIMP013GPIO>();

        /// <summary>
        /// G-link numbering starts at 1 rather than 0.
        /// </summary>
        private UInt16 _GLinkIndex = 1;
        /// <summary>
        /// Both mappings key on a pair of a 16-bit and a 32-bit value and map it to a 16-bit
        /// number, one for assignments and one for references.
        /// </summary>
        private Dictionary<Tuple<UInt16, UInt32>, UInt16> _GLinkAssignmentMapping = new Dictionary<Tuple<ushort, uint>, ushort>();
        private Dictionary<Tuple<UInt16, UInt32>, UInt16> _GLinkAssignmentReferenceMapping = new Dictionary<Tuple<ushort, uint>, ushort>();
        /// <summary>
        /// Matches each single comma, so text run through it can have commas removed that would
        /// otherwise split a field in the comma-separated rows.
        /// </summary>
        private Regex _RemoveIllegalCommas = new Regex("[,]");
        /// <summary>
        /// Filled once by BuildDeviceEndpointMapping in the constructor, keyed by data type and a
        /// 16-bit value.
        /// </summary>
        private Dictionary<Tuple<RenneMex.Constants.EDataType, UInt16>, UInt32> _DeviceEndpointCountMapping = new Dictionary<Tuple<RenneMex.Constants.EDataType, ushort>, uint>();
        #endregion Members

        #region Construct and Destruct

        /// <summary>
        /// Parameter names match the field names, so this. is needed to assign the fields; the
        /// endpoint mapping is built here, before either conversion method can run.
        /// </summary>
        public RoomRConverter(EPPT2RoomRCommon _Common, CommandConverter _CommandConverter)
        {
            this._Common = _Common;
            this._CommandConverter = _CommandConverter;
            BuildDeviceEndpointMapping();
        }

        #endregion Construct and Destruct

        #region Public

        /// <summary>
        /// Reads the whole file into memory, decodes it into a packet, loads the packet into a file
        /// container and then runs the directory-based conversion on the container's Kernel; error
        /// names the step that stopped it.
        /// </summary>
        public bool ConvertToCSV(CVTable vtable, string sdfFile, string csvDestinationPath, ref EErrorCodes error)
        {
            var retval = true;

            error = EErrorCodes.None;

            if (File.Exists(sdfFile))
            {
                // The file is read with one Read call into a buffer of the file's length and
                // closed right after.
                var fs = File.OpenRead(sdfFile);
                int length = (int)fs.Length;

                Byte[] buffer = new Byte[length];
                int count = fs.Read(buffer, 0, length);

                fs.Close();

                // An empty file or a read that returns fewer bytes than the length both end in
                // FileReadFailed.
                if (count == length && count > 0)
                {
                    // idx is advanced by ByteArrayToPacket to show how many bytes it consumed.
                    UInt32 idx = 0;
                    var packet = RenneMex.C1Packet.ByteArrayToPacket(buffer, ref idx);

                    // The packet must consume all or all but one byte of the buffer; for a
                    // 100-byte file, idx of 99 or 100 passes, while 98 gives
                    // PayloadCreationFailed.
                    if (idx >= length - 1)
                    {
                        var obj = new RenneMex.CFileContainer();

                        retval = obj.SetPacketData(packet);

                        if (retval)
                        {
                            // Kernel has to be assigned before the next call, because the overload
                            // parses the kernel rather than the packet.
                            Kernel = obj.Kernel;
                            retval = ConvertToCSV(ref vtable, csvDestinationPath, ref error);
                        }
                        else
                        {
                            error = EErrorCodes.SetPayloadFailed;
                        }
                    }
                    else
                    {
                        error = EErrorCodes.PayloadCreationFailed;
                    }
                }
                else
                {
                    error = EErrorCodes.FileReadFailed;
                }
            }
            else
            {
                retval = false;
                error = EErrorCodes.FileDoesNotExist;
            }

            return retval;
        }

        /// <summary>
        /// Creates the destination directory when needed, records it, resets member data with
        /// InitMemberData(true), updates the vtable and then parses and writes in that order.
        /// </summary>
        public bool ConvertToCSV(ref CVTable vtable, string csvDestinationPath, ref EErrorCodes error)
        {
            var retval = true;

            try
            {
                // Any exception from the check or creation is caught below and turned into
                // DestinationDirectoryCreationFailed, leaving _DestinationDirectory unchanged.
                if (!Directory.Exists(csvDestinationPath))
                    Directory.CreateDirectory(csvDestinationPath);

                _DestinationDirectory = csvDestinationPath;
            }
            catch
            {
                retval = false;
                error = EErrorCodes.DestinationDirectoryCreationFailed;
            }

            if (retval)
            {
                // Resetting here keeps data from an earlier conversion by the same instance out of
                // this one.
                InitMemberData(true);

                // The vtable is updated before ParseKernel, which receives it next.
                UpdateVTable(ref vtable);

                // Files are written only when ParseKernel succeeds, and a parse failure shows in
                // the return value.
                retval = ParseKernel(vtable, ref error);

                // Writing also receives vtable by ref and may report its own error code.
                if (retval)
                    retval = WriteDataToFiles(ref vtable, ref error);
            }

            return retval;
        }

        /// <summary>
        /// Builds command packets from a table set in a directory: vbox first, then pLink tables,
        /// then room tables, then the vtable packet placed at the head of the list, then other
        /// tables by title and finally reference commands.
        /// </summary>
        public bool ConvertLiveValues(string directoryToFileSet, ref List<RenneMex.C1Packet.SPacket> commands, ref EErrorCodes error, ref CVTableCmd vtable)
        {
            var logger = LoggerService.GetLogger();
            var retVal = true;
            
            error = EErrorCodes.None;

            // Bit flags recording which kinds of table were converted; they decide whether
            // reference commands are built and appear in the final log line.
            eConvertTypes hasConverted = eConvertTypes.None;

            // Passing false here, where the CSV conversion passes true, gives InitMemberData a
            // different mode for live conversion.
            InitMemberData(false);

            List<Tuple<string, string>> tables = new List<Tuple<string, string>>();
            // Each entry carries two strings; Item2 is the table text whose part before the first
            // '-' is matched as a title, and Item1 is also passed to the box and Dante converters.
            GetTables(directoryToFileSet, tables);

            //start with vbox
            string table = GetVboxTable(ref tables);
            if (table.Length > 0)
            {
                // retVal stays false once any step fails, so the value returned reflects whether
                // every step succeeded; error keeps only what the last step set.
                retVal &= GetVBoxCommands(table, ref error, ref vtable);
                hasConverted |= eConvertTypes.VBoxTable;
            }

            //then do pLink
            string pLinkTableNumber = string.Empty;
            // Repeats until GetPlinkTable returns an empty string, so every pLink table is
            // handled; pLinkTableNumber is passed by ref and goes on to GetPlinkEntries with each
            // table.
            do
            {
                table = GetPlinkTable(ref tables, ref pLinkTableNumber);
                if (table.Length > 0)
                {
                    retVal &= GetPlinkEntries(table, pLinkTableNumber, ref vtable, ref error);
                    hasConverted |= eConvertTypes.PLinkTable;
                }
            }
            while (table != string.Empty);

            //order by the rest of the master file
            //first get rooms out of the way so they don't show up in vaddr request in live values

            for (int ii = tables.Count - 1; ii >= 0; ii--)
            {
                // Walks backwards so RemoveAt does not shift entries that have yet to be checked.
                // For example, text starting "ROOM SETTINGS - START" gives the title "ROOM
                // SETTINGS ", which contains ROOM and is converted and removed.
                if (tables[ii].Item2.Substring(0, tables[ii].Item2.IndexOf('-', 0)).Contains(_RoomSettingsPrefix))
                {
                    retVal &= GetRoomCommands(vtable.VTable, tables[ii].Item2, ref commands, ref error);
                    tables.RemoveAt(ii);
                    hasConverted |= eConvertTypes.RoomCommands;
                }
            }

            // The vtable packet goes to index 0, ahead of the room commands already appended, so
            // it is the first command in the list.
            commands.Insert(0, vtable.GetPacketData());

            foreach (var table1 in tables)
            {
                // Branches are tested in order and only the first match runs: a title with both
                // MATRIX and BOX goes to matrix, a title holding VBOX is kept out of the box
                // branch, and titles matching none are skipped without error.
                var part = table1.Item2.Substring(0, table1.Item2.IndexOf('-', 0));
                if (part.Contains("END POINT"))
                {
                    retVal &= GetEndPointCommands(vtable.VTable, table1.Item2, ref commands, ref error);
                    hasConverted |= eConvertTypes.EndPointCommands;

                }
                else if (part.Contains("MATRIX"))
                {
                    retVal &= GetMatrixCommands(vtable.VTable, table1.Item2, ref commands, ref error);
                    hasConverted |= eConvertTypes.MatrixCommands;
                }
                else if (part.Contains(_DevicePrefix) && !part.Contains("VBOX"))
                {
                    retVal &= GetBoxCommands(vtable.VTable, table1.Item1, table1.Item2, ref commands, ref error);
                    hasConverted |= eConvertTypes.BoxCommands;
                }
                else if (part.Contains(_StackPrefix))
                {
                    retVal &= GetStackCommands(vtable.VTable, table1.Item2, ref commands, ref error);
                    hasConverted |= eConvertTypes.StackCommands;
                }
                else if (part.Contains("VOIP"))
                {
                    retVal &= GetVoipCommands(vtable.VTable, table1.Item2, ref commands, ref error);
                    hasConverted |= eConvertTypes.VoipCommands;
                }
                else if (part.Contains("DANTE"))
                {
                    retVal &= GetDanteCommands(vtable.VTable, table1.Item1, table1.Item2, ref commands, ref error);
                    hasConverted |= eConvertTypes.DanteCommands;
                }
            }

            // Reference commands are built only when endpoint or matrix commands were converted.
            if ((hasConverted & eConvertTypes.EndPointCommands) == eConvertTypes.EndPointCommands ||
                (hasConverted & eConvertTypes.MatrixCommands) == eConvertTypes.MatrixCommands)
            {
                // hasConverted is passed by ref, so reference conversion can add its own flags
                // before the final log line.
                retVal &= GetReferenceCommands(vtable, ref commands, ref error, ref hasConverted);
                // Logs each virtual reference stored under the "live" key of the shared helper,
                // after reference commands have been built.
                foreach (CTIMP013VirtualReference vref in E2RCommon._VirtualRefs["live"])
                {
                    logger.Debug(@"[EPATimp2RoomR2] ConvertLiveValues: Vref {0} EBUSS_REF_CHAN {1}", vref.ID, vref.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN);

                }
                
            }
 
            // Logs the total command count, including commands that were in the list before this
            // call, and the combined flags.
            logger.Debug(@"[EPATimp2RoomR2] ConvertLiveValues: Converted {0} commands. Commands include {1}", commands.Count, hasConverted.ToString());
            return retVal;
        }

        #endregion Public

        #region Private

        /// <summary>
        /// Copies the object ID and type from the first IDNode of the device's LocationID, plus its
        /// name and serial number, so LocationID must hold at least one IDNode.
        /// </summary>
        private void CopyDevToVBox(CTimpDeviceProps robj, ref CVTableDevice vobj)
        {
            vobj.IDNode.ObjectID = robj.LocationID.IDNode[0].ObjectID;
            vobj.IDNode.Type = robj.LocationID.IDNode[0].Type;
            vobj.Name = robj.Name;
            vobj.SerialNumber = robj.SerialNumber;
        }

        #endregion Private
    }
}
