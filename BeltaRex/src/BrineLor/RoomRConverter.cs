/*
 * Converts between a serialized configuration file and a set of titled CSV-style text tables, and
 * from such tables back into command packets. The file-based ConvertToCSV reads the whole file,
 * deserializes one packet, loads it into a file container to get a kernel, then hands off to the
 * path-based overload, which prepares the output directory, resets member storage, updates the
 * vtable, parses the kernel and writes the files. ConvertLiveValues goes the other way: it reads
 * tables from a directory, handles the VBox table, then PLink tables, then room settings, then
 * dispatches the rest by title. The many dictionaries hold per-run state and are reset by
 * InitMemberData at the start of each conversion, while the device endpoint mapping is built once
 * in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenneMex;
using System.IO;
using System.Text.RegularExpressions;
using CROOMCmd = AlmeLia.CROOMCmd;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;
using CTIMP014UserAgent = AlmeLia.CTIMP014UserAgent;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;
using CTIMP014VoIPTx = AlmeLia.CTIMP014VoIPTx;
using CTIMP013TelcoTx = AlmeLia.CTIMP013TelcoTx;
using CTIMP013USBRx = AlmeLia.CTIMP013USBRx;
using CTIMP013USBTx = AlmeLia.CTIMP013USBTx;
using CStackDev = AlmeLia.CStackDev;
using GgmicConfig = AlmeLia.GgmicConfig;

namespace BrineLor
{
    internal partial class RoomRConverter
    {
        #region Internal Constants
        /// <summary>
        /// Header lines; the timestamp template writes its second argument twice, so whatever
        /// follows the timestamp is emitted twice.
        /// </summary>
        private const string _RevisionLine = "Revision: {0}{1}";
        private const string _TimestampLine = "Timestamp: {0}{1}{1}";
        #endregion

        #region Command Prefixes
        /// <summary>
        /// Prefixes that name command or table kinds; ConvertLiveValues uses the device, stack and
        /// room prefixes as substrings when classifying table titles.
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
        #endregion

        #region File & Tables - Macro
        private const string _MacroFileNameSuffix = "";

        /// <summary>
        /// Table templates that follow one pattern: a file header, a START line, a comma-separated
        /// column header and an END line; each {0} is filled with the same argument.
        /// </summary>
        private const string _MacroHeader = "MACRO CONFIGURATION FILE{0}{0}";
        private const string _MacroTableStart = "MACRO CONFIGURATION TABLE - START{0}";
        private const string _MacroTableHeader = "SERIAL CMD PREFIX,C2,C3,C4,C5,C6,C7{0}";
        private const string _MacroTableEnd = "MACRO CONFIGURATION TABLE - END{0}{0}";
        #endregion

        #region File & Tables - Matrix
        private const string _MatrixFileNameSuffix = "MTCF";

        private const string _MatrixHeader = "MATRIX CONFIGURATION FILE{0}{0}";
        private const string _MatrixTableStart = "MATRIX CONFIGURATION TABLE - START{0}";
        private const string _MatrixTableHeader = "EPTI,EPNI,EPTO,EPNO,CPE,CPAT,CPAV{0}";
        private const string _MatrixTableEnd = "MATRIX CONFIGURATION TABLE - END{0}{0}";
        #endregion

        #region File & Tables - EndPoint
        private const string _EndPointFileNameSuffix = "_EPCF";
        private const string _FileSuffix = "";

        private const string _EndPointHeader = "END POINT CONFIGURATION FILE{0}{0}";
        private const string _EndPointTableStart = "END POINT CONFIGURATION TABLE - START{0}";
        private const string _EndPointTableHeader = "EPT,EPN,BN,PN,PV{0}";
        private const string _EndPointTableEnd = "END POINT CONFIGURATION TABLE - END{0}";

        #endregion

        #region File & Tables - Group
        private const string _GroupFileNameSuffix = "";

        private const string _GroupHeader = "GROUP{0}{0}";
        private const string _GroupTableStart = "GROUP TABLE - START{0}";
        private const string _GroupTableHeader = "EPT,EPN{0}";
        private const string _GroupTableEnd = "GROUP TABLE - END{0}{0}";
        #endregion

        #region File & Tables - GPIO
        private const string _GpioFileNameSuffix = "_GPIO";
        private const string _GpioFileName = "GPIOTable";

        private const string _GpioHighString = "10";
        private const string _GpioLowString = "01";
        #endregion

        #region File & Tables - CustomEvents
        private const string _CustomEventsFileName = "GlobalPortEventTable";
        private const string _CustomEventsFileNameSuffix = ".txt";

        private const string _CustomEventsEventTableStart = "GLOBAL PORT EVENT TABLE - START{0}";
        private const string _CustomEventsEventTableHeader = "EVENT,COMMAND,ARGUMENT,DESTINATION{0}";
        private const string _CustomEventsEventTableEnd = "GLOBAL PORT EVENT TABLE - END{0}{0}";
        private const string _CustomEventsDestinationTableStart = "GLOBAL PORT DESTINATION TABLE - START{0}";
        private const string _CustomEventsDestinationTableHeader = "LISTEN PORT,DESTINATION IP,DESTINATION PORT{0}";
        private const string _CustomEventsDestinationTableEnd = "GLOBAL PORT DESTINATION TABLE - END{0}";
        #endregion

        #region File & Tables - Timers
        private const string _TimersFileName = "TimedEvents";
        private const string _TimersFileNameSuffix = ".txt";

        private const string _TimersHeader = "TIMED EVENT CONFIGURATION FILE{0}{0}";
        private const string _TimersTableStart = "TIMED EVENT TABLE - START{0}";
        private const string _TimersTableHeader = "MIN,HOUR,DAY OF MONTH,MONTH,DAY OF WEEK,YEAR,COMMAND,COMMENT{0}";
        private const string _TimersTableEnd = "TIMED EVENT TABLE - END{0}";
        #endregion

        #region File & Tables - ExternDevice

        private const string _VBoxName = "vboxtable";
        private const string _VBoxNameSuffix = ".txt";

        private const string _VBoxHeader = "VBOX TABLE{0}{0}";
        private const string _VBoxTableStart = "VBOX TABLE - START{0}";
        private const string _VBoxTableHeader = "BOX MODEL,BOX SERIAL No,GLINK ORDER,BOX DID,BOX LABEL{0}";
        private const string _VBoxTableEnd = "VBOX TABLE - END{0}";
        #endregion

        #region File & Tables - GLink

        private const string _GLinkAssignmentFileName = "EbussAssignmentTable";
        private const string _GLinkAssignmentFileNameSuffix = ".txt";

        private const string _GLinkAssignmentHeader = "EBUSS ASSIGNMENT TABLE{0}{0}";
        private const string _GLinkAssignmentTableStart = "EBUSS ASSIGNMENT TABLE - START{0}";
        private const string _GLinkAssignmentTableHeader = "OUTPUT EPT TEXT,OUTPUT EPT NUMERIC,SYSTEM EPN,EBUSS NUMBER{0}";
        private const string _GLinkAssignmentTableEnd = "EBUSS ASSIGNMENT TABLE - END{0}{0}";
        #endregion

        #region File & Tables - VoIP

        #region Settings

        private const string _VoipSettingsFileName = "VoipSettingsCFG";
        private const string _VoipSettingsFileNameSuffix = ".txt";

        private const string _VoipSettingsHeader = "VOIP CONFIGURATION FILE{0}{0}";
        private const string _VoipSettingsTableStart = "VOIP SETTINGS CONFIGURATION TABLE - START{0}";
        private const string _VoipSettingsTableHeader = "BN,PN,PV{0}";
        private const string _VoipSettingsTableEnd = "VOIP SETTINGS CONFIGURATION TABLE - END{0}";
        #endregion

        #region Media

        private const string _VoipMediaFileName = "c1_media";
        private const string _VoipMediaFileNameSuffix = ".txt";

        private const string _VoipMediaHeader = "MEDIA{0}{0}";
        private const string _VoipMediaTableStart = "MEDIA SETTINGS TABLE - START{0}";
        private const string _VoipMediaTableHeader = "SETTINGS{0}";
        private const string _VoipMediaTableEnd = "MEDIA SETTINGS TABLE - END{0}";
        #endregion

        #region DialPlan

        private const string _VoipDialplanFileName = "c1_dialplan";
        private const string _VoipDialplanFileNameSuffix = ".txt";

        private const string _VoipDialplanHeader = "DIAL PLAN{0}{0}";
        private const string _VoipDialplanTableStart = "DIAL PLAN SETTINGS TABLE - START{0}";
        private const string _VoipDialplanTableHeader = "SETTINGS{0}";
        private const string _VoipDialplanTableEnd = "DIAL PLAN SETTINGS TABLE - END{0}";

        /// <summary>
        /// Dial plan written when no other value is supplied; it is kept as one literal and is not
        /// parsed here.
        /// </summary>
        private const string _VoipDialplanDefault = "911|[8-9]xxx|600x|xxxxxxxxxL";
        #endregion
        #endregion

        #region File & Tables - Gating Groups

        private const string _GatingGroupConfigFileName = "GatingGroupConfiguration";
        private const string _GatingGroupConfigFileNameSuffix = ".txt";

        private const string _GatingGroupConfigHeader = "GATING GROUP CONFIGURATION FILE{0}{0}";
        private const string _GatingGroupConfigTableStart = "GATING GROUP CONFIGURATION TABLE - START{0}";
        private const string _GatingGroupConfigTableHeader = "GGT,GGN,BN,PN,PV{0}";
        private const string _GatingGroupConfigTableEnd = "GATING GROUP CONFIGURATION TABLE - END{0}";

        #endregion

        #region File & Tables - Room Divider Assignment

        private const string _RoomDividerStateFileName = "RoomDividerStateTable";
        private const string _RoomDividerStateFileNameSuffix = ".txt";

        private const string _RoomDividerStateHeader = "ROOM DIVIDER STATE TABLE{0}{0}";
        private const string _RoomDividerStateTableStart = "ROOM DIVIDER STATE TABLE - START{0}";
        /// <summary>
        /// Unlike the other headers, this one has no trailing {0}, which leaves room to append
        /// divider columns from the template below before the line is closed.
        /// </summary>
        private const string _RoomDividerStateTableHeader = "ROOM NUMBER,SUB ROOM NAME,CFG FILENAME";
        /// <summary>
        /// Per-divider column template; formatting it with 2 yields ",DIV 2 STATE", so one column
        /// is added for each divider.
        /// </summary>
        private const string _RoomDividerStateTableHeaderDivider = ",DIV {0} STATE";
        private const string _RoomDividerStateTableEnd = "ROOM DIVIDER STATE TABLE - END{0}";
        #endregion

        #region File & Tables - Divider GPIO Assignement

        private const string _DividerGpioAssignmentFileName = "DividerGPIOAssignmentTable";
        private const string _DividerGpioAssignmentFileNameSuffix = ".txt";

        private const string _DividerGpioAssignmentHeader = "DIVIDER GPIO ASSIGNMENT TABLE{0}{0}";
        private const string _DividerGpioAssignmentTableStart = "DIVIDER GPIO ASSIGNMENT TABLE - START{0}";
        private const string _DividerGpioAssignmentTableHeader = "ROOM NUMBER,DIVIDER NUMBER,GPIO EPN{0}";
        private const string _DividerGpioAssignmentTableEnd = "DIVIDER GPIO ASSIGNMENT TABLE - END{0}";
        #endregion

        private const string _RoomSettingsFileName = "RoomSettings";
        private const string _RoomSettingsFileNameSuffix = "";

        private const string _MasterFileFileName = "Master_Init";
        private const string _MasterFileFileNameSuffix = "";

        #region Private Member Data
        /// <summary>
        /// Conversion state; apart from the constructor arguments, these containers are filled
        /// while one conversion runs and are reset by InitMemberData.
        /// </summary>
        private CStackDev _StackInfo;

        /// <summary>
        /// Shared helpers passed in by the constructor and exposed through the E2RCommon and
        /// CommandConverter properties.
        /// </summary>
        private EPPT2RoomRCommon _Common;
        private CommandConverter _CommandConverter;
        /// <summary>
        /// Set by the path-based ConvertToCSV only after the directory exists or has been created,
        /// so later writes go to a directory that exists.
        /// </summary>
        private string _DestinationDirectory = string.Empty;

        private Dictionary<uint, sDivGPIOTable> _DividerGPIOAssignment = new Dictionary<uint, sDivGPIOTable>();
        private Dictionary<string, sRoomDivStateTable> _RoomDividerState = new Dictionary<string, sRoomDivStateTable>();

        /// <summary>
        /// Room commands grouped under a string key, one list per key.
        /// </summary>
        private Dictionary<string, List<CROOMCmd>> _RoomProperties = new Dictionary<string, List<CROOMCmd>>();

        private Dictionary<uint, BeltaRex.CBoxDev> _Boxdevs = new Dictionary<uint, BeltaRex.CBoxDev>();

        private Dictionary<uint, BeltaRex.CVoipSettings> _VoipSettings = new Dictionary<uint, BeltaRex.CVoipSettings>();
        private Dictionary<uint, CVoipBase> _VoipBases = new Dictionary<uint, CVoipBase>();

        private Dictionary<uint, CVTableDevice> _Vtabledevs = new Dictionary<uint, CVTableDevice>();
        
        private string _CustomEventDestination = string.Empty;

        private Dictionary<string, List<object>> _Groups = new Dictionary<string, List<object>>();
        private Dictionary<string, List<string>> _Macros = new Dictionary<string, List<string>>();
        private Dictionary<uint, CTimedEvent> _Timers = new Dictionary<uint, CTimedEvent>();
        private List<string> _CustomEvents = new List<string>();

        /// <summary>
        /// GPIO pins grouped by kind, keyed by number, with action lists for each kind and for
        /// timers keyed by string.
        /// </summary>
        private Dictionary<uint, CGPIOPin> _GpioLogicInput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<uint, CGPIOPin> _GpioOpenCollectorOutput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<uint, CGPIOPin> _GpioPoweredLogicOutput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<string, List<CEventAction>> _GpioLogicInputActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _GpioOpenControllerActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _GpioPoweredLogicActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _TimerActions = new Dictionary<string, List<CEventAction>>();

        /// <summary>
        /// Processing blocks and transmit/receive objects, each grouped into lists under a string
        /// key.
        /// </summary>
        private Dictionary<string, List<CTIMP013Fader>> _Faders = new Dictionary<string, List<CTIMP013Fader>>();
        private Dictionary<string, List<CTIMP013Processing>> _ProcBlocks = new Dictionary<string, List<CTIMP013Processing>>();
        private Dictionary<string, List<CTIMP013TelcoRx>> _TelcoRxs = new Dictionary<string, List<CTIMP013TelcoRx>>();
        private Dictionary<string, List<CTIMP013TelcoTx>> _TelcoTxs = new Dictionary<string, List<CTIMP013TelcoTx>>();
        private Dictionary<string, List<CTIMP013USBRx>> _UsbRxs = new Dictionary<string, List<CTIMP013USBRx>>();
        private Dictionary<string, List<CTIMP013USBTx>> _UsbTxs = new Dictionary<string, List<CTIMP013USBTx>>();
        private Dictionary<string, List<CTIMP014UserAgent>> _UserAgents = new Dictionary<string, List<CTIMP014UserAgent>>();
        private Dictionary<string, List<BeltaRex.CTIMP014VoIPRx>> _VoipRxs = new Dictionary<string, List<BeltaRex.CTIMP014VoIPRx>>();
        private Dictionary<string, List<CTIMP014VoIPTx>> _VoipTxs = new Dictionary<string, List<CTIMP014VoIPTx>>();
        private Dictionary<string, List<BeltaRex.CTIMP013DanteRx>> _DanteRxs = new Dictionary<string, List<BeltaRex.CTIMP013DanteRx>>();
        private Dictionary<string, List<BeltaRex.CTIMP013DanteTx>> _DanteTxs = new Dictionary<string, List<BeltaRex.CTIMP013DanteTx>>();

        //Gating Groups
        private Dictionary<string, List<GgmicConfig>> _GatingGroups = new Dictionary<string, List<GgmicConfig>>();

        private List<BeltaRex.CTIMP013GPIO> _GPIOs = new List<BeltaRex.CTIMP013GPIO>();

        //GLink
        private UInt16 _GLinkIndex = 1;
        /// <summary>
        /// Both maps use a (ushort, uint) pair as key and a ushort as value: one holds the
        /// assignments, the other the reference assignments.
        /// </summary>
        private Dictionary<Tuple<UInt16, UInt32>, UInt16> _GLinkAssignmentMapping = new Dictionary<Tuple<ushort, uint>, ushort>();
        private Dictionary<Tuple<UInt16, UInt32>, UInt16> _GLinkAssignmentReferenceMapping = new Dictionary<Tuple<ushort, uint>, ushort>();

        /// <summary>
        /// Matches every single comma, so a Replace with it strips commas that would otherwise
        /// split a CSV field into extra columns.
        /// </summary>
        private Regex _RemoveIllegalCommas = new Regex("[,]");
        /// <summary>
        /// Endpoint counts per (device kind, number) pair, filled once by
        /// BuildDeviceEndpointMapping in the constructor.
        /// </summary>
        private Dictionary<Tuple<RenneMex.Constants.EDevices, ushort>, uint> _DeviceEndpointCountMapping = new Dictionary<Tuple<RenneMex.Constants.EDevices, ushort>, uint>();

        //voip vbox settings
        private string[] _VoipMediaRequired1 = { "v=0",
																	"o=rtp/1 0 0 IN IP4 %%%",
																	"s=LorneDexInc.Rel-0.01", "c=IN IP4 %%%", "t=0 0" };
        /// <summary>
        /// Audio media line in SDP form with two payload-type slots; together with the fixed arrays
        /// around it, this gives the media table lines in order.
        /// </summary>
        private string _VoipMediaCustom1 = "m=audio 0 RTP/AVP {0} {1}";
        /// <summary>
        /// Fixed rtpmap entries for the static payload types 0 (PCMU), 8 (PCMA) and 9 (G722), all
        /// at an 8000 Hz clock.
        /// </summary>
        private string[] _VoipMediaRequired2 = { "a=rtpmap:0 PCMU/8000", "a=rtpmap:8 PCMA/8000", "a=rtpmap:9 G722/8000" };
        /// <summary>
        /// The same {0} fills both lines, so the fmtp entry describes the telephone-event payload
        /// type chosen in the rtpmap line.
        /// </summary>
        private string[] _VoipMediaRequired3 = { "a=rtpmap:{0} telephone-event/8000", "a=fmtp:{0} 0-11" };
        /// <summary>
        /// 20 ms packet time and two-way media flow; these lines close the media description.
        /// </summary>
        private string[] _VoipMediaRequired4 = { "a=ptime:20", "a=sendrecv" };
        #endregion

        /// <summary>
        /// Stores the shared helpers and builds the endpoint count mapping; that mapping is built
        /// only here, once per instance.
        /// </summary>
        public RoomRConverter(EPPT2RoomRCommon _Common, CommandConverter _CommandConverter)
        {
            this._Common = _Common;
            this._CommandConverter = _CommandConverter;
            
            BuildDeviceEndpointMapping();
        }

        internal EPPT2RoomRCommon E2RCommon { get { return _Common; } }
       
        internal CommandConverter CommandConverter { get { return _CommandConverter; } }

        /// <summary>
        /// Set by the file-based ConvertToCSV from the deserialized container, or directly by a
        /// caller before the path-based overload runs, which refuses a null kernel.
        /// </summary>
        private CKernel _Kernel;
        internal CKernel Kernel { get { return _Kernel; } set { _Kernel = value; } }

        /// <summary>
        /// Reads a serialized file, rebuilds the kernel from it and writes the tables; on failure
        /// it returns false and sets error to the step that failed.
        /// </summary>
        public bool ConvertToCSV(CVTable vtable, string sdfFile, string csvDestinationPath, ref EPAT2RoomR.EErrorCodes error)
        {
            bool res = true;
            error = EPAT2RoomR.EErrorCodes.None;

            if (!File.Exists(sdfFile))
            {
                res = false;
                error = EPAT2RoomR.EErrorCodes.FileDoesNotExist;
            }
            else
            {
                // Reads the whole file in one Read call; if fewer bytes come back than the file
                // length, or the file is empty, the check below reports FileReadFailed.
                FileStream fStream = File.OpenRead(sdfFile);
                int padL = (int)fStream.Length;

                byte[] data = new byte[padL];
                int count = fStream.Read(data, 0, padL);
                fStream.Close();

                if (count == padL && count > 0)
                {
                    // The deserializer advances offset past the bytes it consumed, so offset shows
                    // how much of the buffer one packet used.
                    uint offset = 0;
                    C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);

                    // Accepts the packet when it used all bytes or all but the last; for a
                    // 100-byte file, an offset of 99 or 100 passes and 98 gives
                    // PayloadCreationFailed.
                    if (offset >= padL - 1) //-1 to remove 'U' character (probably figure out why 'U' is not record in deserialization, it's faster this way)
                    {
                        CFileContainer fCon = new CFileContainer();
                        // Loading the packet into the container is what produces the kernel; if
                        // that fails, no conversion is attempted.
                        res = fCon.SetPacketData(packet);

                        if (res)
                        {
                            Kernel = fCon.Kernel;

                            // vtable is this method's own by-value parameter, so a replacement
                            // made by the ref callee stays inside this call and only changes made
                            // to the object itself reach the caller.
                            res = ConvertToCSV(ref vtable, csvDestinationPath, ref error);
                        }
                        else { error = EPAT2RoomR.EErrorCodes.SetPayloadFailed; }
                    }
                    else { res = false; error = EPAT2RoomR.EErrorCodes.PayloadCreationFailed; }
                }
                else { res = false; error = EPAT2RoomR.EErrorCodes.FileReadFailed; }
            }

            return res;
        }
        /// <summary>
        /// Converts the current Kernel into table files under csvDestinationPath; on success it
        /// leaves error unchanged, so callers should set it beforehand.
        /// </summary>
        public bool ConvertToCSV(ref CVTable vtable, string csvDestinationPath, ref EPAT2RoomR.EErrorCodes error)
        {
            bool res = true;

            // A null kernel stops the run before any directory work or parsing.
            if (Kernel == null) { error = EPAT2RoomR.EErrorCodes.KernelIsNull; res = false; }
            else {
                try
                {
                    // Any exception from checking or creating the directory is caught and reported
                    // as DestinationDirectoryCreationFailed, and nothing is written.
                    if (!Directory.Exists(csvDestinationPath))
                    {
                        Directory.CreateDirectory(csvDestinationPath);
                    }
                    _DestinationDirectory = csvDestinationPath;
                }
                catch { res = false; error = EPAT2RoomR.EErrorCodes.DestinationDirectoryCreationFailed; }
            }

            if (res)
            {
                //create global data containers

                InitMemberData(true); //initializes member storage containers
                // The vtable is updated before parsing because ParseKernel receives it; files are
                // written only when parsing succeeds, so a failed parse leaves no partial output
                // from this step.
                UpdateVTable(ref vtable);
                res = ParseKernel(vtable, ref error);
                if (res)
                    res = WriteDataToFiles(ref vtable, ref error);
            }

            return res;
        }
        /// <summary>
        /// Rebuilds command packets from a directory of tables; results from the helpers are ANDed
        /// into res, so one failing table makes the result false but later tables are still
        /// processed.
        /// </summary>
        public bool ConvertLiveValues(string directoryToFileSet, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error, ref CVTableCmd vtable)
        {
            bool res = true;
            error = EPAT2RoomR.EErrorCodes.None;
            // Used as bit flags: each kind of table found ORs in its flag, and the final reference
            // step tests them.
            eConvertTypes convertType = eConvertTypes.None;

            InitMemberData(false);
            List<Tuple<string, string>> fileSet = new List<Tuple<string, string>>();

            // Fills fileSet with pairs; Item2 holds the table text whose title is classified
            // below, and Item1 is passed to the box and Dante helpers.
            GetTables(directoryToFileSet, fileSet);

            string slotTable = GetVboxTable(ref fileSet);

            // An empty string means no VBox table was found, so that step and its flag are
            // skipped.
            if (slotTable.Length > 0)
            {
                res &= GetVBoxCommands(slotTable, ref error, ref vtable);
                convertType |= eConvertTypes.VBoxTable;
            }

            string filename = string.Empty;

            // Runs at least once and stops only when GetPlinkTable returns an empty string, so
            // each call must eventually return empty or the loop never ends.
            do
            {
                slotTable = GetPlinkTable(ref fileSet, ref filename);

                if (slotTable.Length > 0)
                {
                    res &= GetPlinkEntries(slotTable, filename, ref vtable, ref error);
                    convertType |= eConvertTypes.PLinkTable;
                }

            } while (slotTable != string.Empty);

            // Walks backward so that RemoveAt(i) does not shift an unvisited entry into the
            // current slot and skip it.
            for (int i = fileSet.Count - 1; i >= 0; i--)
            {
                // The title is the text before the first '-'; every table text must contain a '-',
                // because IndexOf returns -1 otherwise and Substring throws. For "ROOM SETTINGS
                // TABLE - START", the title is "ROOM SETTINGS TABLE ".
                string temp = fileSet[i].Item2.Substring(0, fileSet[i].Item2.IndexOf('-', 0));
                if (temp.Contains(RoomRConverter._RoomSettingsPrefix))
                {
                    // Room tables are handled and removed before the loop below, so they are not
                    // classified again there.
                    res &= GetRoomCommands(vtable.VTable, fileSet[i].Item2, ref commands, ref error);
                    fileSet.RemoveAt(i);
                    convertType |= eConvertTypes.RoomCommands;
                }
            }

            // The vtable packet goes in at index 0 after the room commands were appended, so it
            // comes before them and before every command added later.
            commands.Insert(0, vtable.GetPacketData());

            foreach (Tuple<string, string> file in fileSet)
            {
                // Only the first matching branch runs, so the order of the checks matters, and
                // titles that match none of them, such as gating group tables, are ignored.
                string frontPortion = file.Item2.Substring(0, file.Item2.IndexOf('-', 0));

                if (frontPortion.Contains("END POINT"))
                {
                    res &= GetEndPointCommands(vtable.VTable, file.Item2, ref commands, ref error);
                    convertType |= eConvertTypes.EndPointCommands;
                }
                else if (frontPortion.Contains("MATRIX"))
                {
                    res &= GetMatrixCommands(vtable.VTable, file.Item2, ref commands, ref error);
                    convertType |= eConvertTypes.MatrixCommands;
                }
                else if (frontPortion.Contains(RoomRConverter._DevicePrefix) && !frontPortion.Contains("VBOX"))
                {
                    res &= GetBoxCommands(vtable.VTable, file.Item1, file.Item2, ref commands, ref error);
                    convertType |= eConvertTypes.BoxCommands;
                }
                else if (frontPortion.Contains(RoomRConverter._StackPrefix))
                {
                    res &= GetStackCommands(vtable.VTable, file.Item2, ref commands, ref error);
                    convertType |= eConvertTypes.StackCommands;
                }
                else if (frontPortion.Contains("VOIP"))
                {
                    res &= GetVoipCommands(vtable.VTable, file.Item2, ref commands, ref error);
                    convertType |= eConvertTypes.VoipCommands;
                }
                else if (frontPortion.Contains("DANTE"))
                {
                    res &= GetDanteCommands(vtable.VTable, file.Item1, file.Item2, ref commands, ref error);
                    convertType |= eConvertTypes.DanteCommands;
                }
            }

            // Reference commands are added only when endpoint or matrix tables were seen;
            // convertType is passed by ref, so that step can read and change the flags.
            if ((convertType & eConvertTypes.EndPointCommands) == eConvertTypes.EndPointCommands ||
                (convertType & eConvertTypes.MatrixCommands) == eConvertTypes.MatrixCommands)
            {
                res &= GetReferenceCommands(vtable, ref commands, ref error, ref convertType);
            }

            return res;
        }

        /// <summary>
        /// Copies only the first node of the device's location ID, along with its name and serial
        /// number; the location must have at least one ID node, or the index access throws.
        /// </summary>
        private void CopyDevToVBox(CTimpDeviceProps robj, ref CVTableDevice vobj)
        {
            vobj.IDNode.ObjectID = robj.LocationID.IDNode[0].ObjectID;
            vobj.IDNode.Type = robj.LocationID.IDNode[0].Type;
            vobj.Name = robj.Name;
            vobj.SerialNumber = robj.SerialNumber;
        }
    }
}
