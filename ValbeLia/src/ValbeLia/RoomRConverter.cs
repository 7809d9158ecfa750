/*
 * Converts configuration data in both directions between a device kernel and comma-separated table
 * files. ConvertToCSV can start from a .sdf file: it unpacks the file's single packet into a
 * container and takes its Kernel. It then makes sure the destination directory exists, resets the
 * working state, parses the kernel and writes the tables. ConvertLiveValues goes the other way: it
 * reads a directory of tables and turns them into command packets in a fixed order, putting the
 * vtable packet first. Both paths call InitMemberData before using the dictionaries below, which
 * hold the working data of one conversion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Slf;
using BrivaVik;
using RenneMex;
using static ValbeLia.EPAT2RoomR;

namespace ValbeLia
{
    #region Converter

    internal partial class RoomRConverter
    {
#pragma warning disable format
        /// <summary>
        /// In these header lines, the second argument is written after the value. After the
        /// timestamp it is written twice, so one extra separator follows that line.
        /// </summary>
        private const string _RevisionLine = "Revision: {0}{1}";
        private const string _TimestampLine = "Timestamp: {0}{1}{1}";

        #region Prefixes

        /// <summary>
        /// Type markers. ConvertLiveValues matches _RoomSettingsPrefix, _DevicePrefix and
        /// _StackPrefix with Contains against the text before the first '-' of each table.
        /// </summary>
        private const string _DevicePrefix      = "BOX";
        private const string _ClearMatrixPrefix = "CLRMATRIX";
        private const string _EndPointPrefix    = "EP";
        private const string _EndPointFilePrefix = "EPCF";
        private const string _FactoryDefaultPrefix  = "FACTORYDEFAULT";
        private const string _FilterPrefix      = "FILTER";
        private const string _CrosspointPrefix  = "MT";
        private const string _MacroFilePrefix   = "MCCF";
        private const string _MatrixFilePrefix  = "MTCF";
        private const string _ResetPrefix       = "RESET";
        private const string _RoomSettingsPrefix= "ROOM";
        private const string _ShutdownPrefix    = "SHUTDOWN";
        private const string _StackPrefix       = "STACK";
        private const string _TimedEventsPrefix = "TIMEDEVENTS";
        private const string _VersionPrefix     = "VERSION";
        private const string _WaitPrefix        = "WAIT";

        #endregion // Prefixes
        #region Tables - Macro

        /// <summary>
        /// Each table family defines a file name suffix, a header, a start marker, a column header
        /// row and an end marker. Every {0} in these takes the same separator, so a doubled {0}
        /// leaves an extra one after the line. An empty suffix leaves the file name unchanged.
        /// </summary>
        private const string _MacroFileNameSuffix = "";        
        private const string _MacroHeader = "MACRO CONFIGURATION FILE{0}{0}";
        private const string _MacroTableStart = "MACRO CONFIGURATION TABLE - START{0}";
        private const string _MacroTableHeader = "SERIAL CMD PREFIX,C2,C3,C4,C5,C6,C7{0}";
        private const string _MacroTableEnd = "MACRO CONFIGURATION TABLE - END{0}{0}";

        #endregion // Tables - Macro
        #region Tables - Matrix

        private const string _MatrixFileNameSuffix = "MTCF";        
        private const string _MatrixHeader = "MATRIX CONFIGURATION FILE{0}{0}";
        private const string _MatrixTableStart = "MATRIX CONFIGURATION TABLE - START{0}";
        private const string _MatrixTableHeader = "EPTI,EPNI,EPTO,EPNO,CPE,CPAT,CPAV{0}";
        private const string _MatrixTableEnd = "MATRIX CONFIGURATION TABLE - END{0}{0}";

        #endregion // Tables - Matrix
        #region Tables - End Point

        /// <summary>
        /// This end marker has a single {0}, unlike the macro and matrix end markers, so no extra
        /// separator follows it.
        /// </summary>
        private const string _EndPointFileNameSuffix = "_EPCF";
        private const string _EndPointHeader = "END POINT CONFIGURATION FILE{0}{0}";
        private const string _EndPointTableStart = "END POINT CONFIGURATION TABLE - START{0}";
        private const string _EndPointTableHeader = "EPT,EPN,BN,PN,PV{0}";
        private const string _EndPointTableEnd = "END POINT CONFIGURATION TABLE - END{0}";

        #endregion // Tables - End Point
        #region Tables - Grouping

        private const string _GroupFileNameSuffix = "";
        private const string _GroupHeader = "GROUP{0}{0}";
        private const string _GroupTableStart = "GROUP TABLE - START{0}";
        private const string _GroupTableHeader = "EPT,EPN{0}";
        private const string _GroupTableEnd = "GROUP TABLE - END{0}{0}";

        #endregion // Tables - Grouping
        #region Tables - GPIO

        private const string _GpioFileNameSuffix = "";
        /// <summary>
        /// GPIO levels are written as fixed two-character strings, high as "10" and low as "01";
        /// these have no format slots.
        /// </summary>
        private const string _GpioFileName = "GPIOTable";
        private const string _GpioHighString = "10";
        private const string _GpioLowString = "01";

        #endregion // Tables - GPIO
        #region Tables - Events

        /// <summary>
        /// The global port event file holds two tables in sequence: the event table, then the
        /// destination table. Each has its own start marker, header and end marker.
        /// </summary>
        private const string _CustomEventsFileName = "GlobalPortEventTable";
        private const string _CustomEventsFileNameSuffix = ".txt";
        private const string _CustomEventsEventTableStart = "GLOBAL PORT EVENT TABLE - START{0}";
        private const string _CustomEventsEventTableHeader = "EVENT,COMMAND,ARGUMENT,DESTINATION{0}";
        private const string _CustomEventsEventTableEnd = "GLOBAL PORT EVENT TABLE - END{0}{0}";
        private const string _CustomEventsDestinationTableStart = "GLOBAL PORT DESTINATION TABLE - START{0}";
        private const string _CustomEventsDestinationTableHeader = "LISTEN PORT,DESTINATION IP,DESTINATION PORT{0}";
        private const string _CustomEventsDestinationTableEnd = "GLOBAL PORT DESTINATION TABLE - END{0}";

        #endregion // Tables - Events
        #region Tables - Timer Events

        private const string _TimersFileName = "TimedEvents";
        private const string _TimersFileNameSuffix = ".txt";
        private const string _TimersHeader = "TIMED EVENT CONFIGURATION FILE{0}{0}";
        private const string _TimersTableStart = "TIMED EVENT TABLE - START{0}";
        private const string _TimersTableHeader = "MIN,HOUR,DAY OF MONTH,MONTH,DAY OF WEEK,YEAR,COMMAND,COMMENT{0}";
        private const string _TimersTableEnd = "TIMED EVENT TABLE - END{0}";

        #endregion // Tables - Timer Events
        #region Tables - VBox

        private const string _VBoxName = "vboxtable";
        private const string _VBoxNameSuffix = ".txt";
        private const string _VBoxHeader = "VBOX TABLE{0}{0}";
        private const string _VBoxTableStart = "VBOX TABLE - START{0}";
        private const string _VBoxTableHeader = "BOX MODEL,BOX SERIAL No,GLINK ORDER,BOX DID,BOX LABEL{0}";
        private const string _VBoxTableEnd = "VBOX TABLE - END{0}";

        #endregion // Tables - VBox
        #region Tables - GLinkAssignment

        private const string _GLinkAssignmentFileName = "EbussAssignmentTable";
        private const string _GLinkAssignmentFileNameSuffix = ".txt";
        private const string _GLinkAssignmentHeader = "EBUSS ASSIGNMENT TABLE{0}{0}";
        private const string _GLinkAssignmentTableStart = "EBUSS ASSIGNMENT TABLE - START{0}";
        private const string _GLinkAssignmentTableHeader = "OUTPUT EPT TEXT,OUTPUT EPT NUMERIC,SYSTEM EPN,EBUSS NUMBER{0}";
        private const string _GLinkAssignmentTableEnd = "EBUSS ASSIGNMENT TABLE - END{0}{0}";

        #endregion // Tables - GLinkAssignment
        #region Tables - VoipSettings

        private const string _VoipSettingsFileName = "VoipSettingsCFG";
        private const string _VoipSettingsFileNameSuffix = ".txt";
        private const string _VoipSettingsHeader = "VOIP CONFIGURATION FILE{0}{0}";
        private const string _VoipSettingsTableStart = "VOIP SETTINGS CONFIGURATION TABLE - START{0}";
        private const string _VoipSettingsTableHeader = "BN,PN,PV{0}";
        private const string _VoipSettingsTableEnd = "VOIP SETTINGS CONFIGURATION TABLE - END{0}";

        #endregion // Tables - VoipSettings
        #region Tables - VoipMedia

        private const string _VoipMediaFileName = "c1_media";
        private const string _VoipMediaFileNameSuffix = ".txt";
        private const string _VoipMediaHeader = "MEDIA{0}{0}";
        private const string _VoipMediaTableStart = "MEDIA SETTINGS TABLE - START{0}";
        private const string _VoipMediaTableHeader = "SETTINGS{0}";
        private const string _VoipMediaTableEnd = "MEDIA SETTINGS TABLE - END{0}";
        /// <summary>
        /// These lines follow session description protocol syntax: version, origin, session name,
        /// connection and timing. They are kept as instance fields, not constants.
        /// </summary>
        private string[] _VoipMediaRequired1 =
        {
            "v=0",
            "o=rtp/1 0 0 IN IP4 %%%",
            "s=LorneDexInc.Rel-0.01",
            "c=IN IP4 %%%",
            "t=0 0"
        };
        /// <summary>
        /// The media line uses port 0 and RTP/AVP, and has two payload type slots filled through
        /// {0} and {1}.
        /// </summary>
        private string _VoipMediaCustom1            = "m=audio 0 RTP/AVP {0} {1}";
        /// <summary>
        /// Maps the static payload types 0, 8 and 9 to PCMU, PCMA and G722 at an 8000 Hz clock.
        /// </summary>
        private string[] _VoipMediaRequired2 =
        {
            "a=rtpmap:0 PCMU/8000",
            "a=rtpmap:8 PCMA/8000",
            "a=rtpmap:9 G722/8000"
        };
        /// <summary>
        /// {0} is the payload type carrying telephone events. The fmtp range 0-11 limits these to
        /// the digits 0-9, star and pound.
        /// </summary>
        private string[] _VoipMediaRequired3 =
        {
            "a=rtpmap:{0} telephone-event/8000",
            "a=fmtp:{0} 0-11"
        };
        /// <summary>
        /// Sets a 20 ms packet time and two-way media.
        /// </summary>
        private string[] _VoipMediaRequired4 =
        {
            "a=ptime:20",
            "a=sendrecv"
        };

        #endregion // Tables - VoipMedia
        #region Tables - VoipDialPlan

        private const string _VoipDialplanFileName = "c1_dialplan";
        private const string _VoipDialplanFileNameSuffix = ".txt";
        private const string _VoipDialplanHeader = "DIAL PLAN{0}{0}";
        private const string _VoipDialplanTableStart = "DIAL PLAN SETTINGS TABLE - START{0}";
        private const string _VoipDialplanTableHeader = "SETTINGS{0}";
        private const string _VoipDialplanTableEnd = "DIAL PLAN SETTINGS TABLE - END{0}";
        /// <summary>
        /// The default dial plan lists alternatives separated by '|'. In it, x matches any digit
        /// and [8-9] matches one digit in that range.
        /// </summary>
        private const string _VoipDialplanDefault = "911|[8-9]xxx|600x|xxxxxxxxxL";

        #endregion // Tables - VoipDialPlan
        #region Tables - GatingGroupConfiguration

        private const string _GatingGroupConfigFileName = "GatingGroupConfiguration";
        private const string _GatingGroupConfigFileNameSuffix = ".txt";
        private const string _GatingGroupConfigHeader = "GATING GROUP CONFIGURATION FILE{0}{0}";
        private const string _GatingGroupConfigTableStart = "GATING GROUP CONFIGURATION TABLE - START{0}";
        private const string _GatingGroupConfigTableHeader = "GGT,GGN,BN,PN,PV{0}";
        private const string _GatingGroupConfigTableEnd = "GATING GROUP CONFIGURATION TABLE - END{0}";

        #endregion // Tables - GatingGroupConfiguration
        #region Tables - RoomDividerState

        private const string _RoomDividerStateFileName = "RoomDividerStateTable";
        private const string _RoomDividerStateFileNameSuffix = ".txt";
        private const string _RoomDividerStateHeader = "ROOM DIVIDER STATE TABLE{0}{0}";
        private const string _RoomDividerStateTableStart = "ROOM DIVIDER STATE TABLE - START{0}";
        /// <summary>
        /// Unlike the other headers, this one has no {0}. One divider column is appended per
        /// divider by formatting the next constant; for example, formatting with 1 and then 2 adds
        /// ",DIV 1 STATE,DIV 2 STATE" before the line ends.
        /// </summary>
        private const string _RoomDividerStateTableHeader = "ROOM NUMBER,SUB ROOM NAME,CFG FILENAME";
        private const string _RoomDividerStateTableHeaderDivider = ",DIV {0} STATE";
        private const string _RoomDividerStateTableEnd = "ROOM DIVIDER STATE TABLE - END{0}";

        #endregion // Tables - RoomDividerState
        #region Tables - DividerGpioAssignment

        private const string _DividerGpioAssignmentFileName = "DividerGPIOAssignmentTable";
        private const string _DividerGpioAssignmentFileNameSuffix = ".txt";
        private const string _DividerGpioAssignmentHeader = "DIVIDER GPIO ASSIGNMENT TABLE{0}{0}";
        private const string _DividerGpioAssignmentTableStart = "DIVIDER GPIO ASSIGNMENT TABLE - START{0}";
        private const string _DividerGpioAssignmentTableHeader = "ROOM NUMBER,DIVIDER NUMBER,GPIO EPN{0}";
        private const string _DividerGpioAssignmentTableEnd = "DIVIDER GPIO ASSIGNMENT TABLE - END{0}";

        #endregion // Tables - DividerGpioAssignment
        #region Tables - RoomSettings

        /// <summary>
        /// The room settings file and the master file have empty suffixes, so their names are used
        /// as they stand.
        /// </summary>
        private const string _RoomSettingsFileName = "RoomSettings";
        private const string _RoomSettingsFileNameSuffix = "";

        #endregion // Tables - RoomSettings
        #region Tables - MasterFile

        private const string _MasterFileFileName = "Master_Init";
        private const string _MasterFileFileNameSuffix = "";

        #endregion // Tables - MasterFile
#pragma warning restore format
        #region Members
        #region Members - Private

        private AlmeLia.CStackDev _StackInfo;
        private EPPT2RoomRCommon _Common;
        private CommandConverter _CommandConverter;
        /// <summary>
        /// Set by ConvertToCSV only after the directory exists or was created, so it keeps its
        /// previous value when creation fails.
        /// </summary>
        private string _DestinationDirectory = string.Empty;
        /// <summary>
        /// Divider-to-GPIO assignments are keyed by number; room divider state is keyed by string.
        /// </summary>
        private Dictionary<uint, sDivGPIOTable> _DividerGPIOAssignment = new Dictionary<uint, sDivGPIOTable>();
        private Dictionary<string, sRoomDivStateTable> _RoomDividerState = new Dictionary<string, sRoomDivStateTable>();
        /// <summary>
        /// Working collections filled while one conversion parses input. Both public conversions
        /// call InitMemberData before using them.
        /// </summary>
        private Dictionary<string, List<CROOMCmd>> _RoomProperties = new Dictionary<string, List<CROOMCmd>>();
        private Dictionary<uint, CBoxDev> _Boxdevs = new Dictionary<uint, CBoxDev>();
        private Dictionary<uint, CVoipSettings> _VoipSettings = new Dictionary<uint, CVoipSettings>();
        private Dictionary<uint, CVoipBase> _VoipBases = new Dictionary<uint, CVoipBase>();
        private Dictionary<uint, CVTableDevice> _Vtabledevs = new Dictionary<uint, CVTableDevice>();

        private string _CustomEventDestination = string.Empty;
        /// <summary>
        /// Group members are stored as object because a group can hold entries of different kinds.
        /// </summary>
        private Dictionary<string, List<object>> _Groups = new Dictionary<string, List<object>>();
        private Dictionary<string, List<string>> _Macros = new Dictionary<string, List<string>>();
        private Dictionary<uint, CTimedEvent> _Timers = new Dictionary<uint, CTimedEvent>();
        private List<string> _CustomEvents = new List<string>();
        /// <summary>
        /// GPIO pins are split into three kinds (logic inputs, open-collector outputs and powered
        /// logic outputs), each keyed by number. Their action lists below are keyed by string.
        /// </summary>
        private Dictionary<uint, CGPIOPin> _GpioLogicInput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<uint, CGPIOPin> _GpioOpenCollectorOutput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<uint, CGPIOPin> _GpioPoweredLogicOutput = new Dictionary<uint, CGPIOPin>();
        private Dictionary<string, List<CEventAction>> _GpioLogicInputActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _GpioOpenControllerActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _GpioPoweredLogicActions = new Dictionary<string, List<CEventAction>>();
        private Dictionary<string, List<CEventAction>> _TimerActions = new Dictionary<string, List<CEventAction>>();
        /// <summary>
        /// Processing objects, one list per string key, grouped by object type.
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
        private Dictionary<string, List<CGGMIC>> _GatingGroups = new Dictionary<string, List<CGGMIC>>();
        private List<CTIMP013GPIO> _GPIOs = new List<CTIMP013GPIO>();

        /// <summary>
        /// Starts at 1, not 0. Both mappings below use a 16-bit/32-bit pair as the key and give a
        /// 16-bit value.
        /// </summary>
        private UInt16 _GLinkIndex = 1;
        private Dictionary<Tuple<UInt16, uint>, UInt16> _GLinkAssignmentMapping = new Dictionary<Tuple<UInt16, uint>, UInt16>();
        private Dictionary<Tuple<UInt16, uint>, UInt16> _GLinkAssignmentReferenceMapping = new Dictionary<Tuple<UInt16, uint>, UInt16>();

        /// <summary>
        /// The tables are comma-separated, as their header rows show. A comma left inside a value
        /// would shift every later column, so this pattern matches each single comma for removal.
        /// </summary>
        private System.Text.RegularExpressions.Regex _RemoveIllegalCommas = new System.Text.RegularExpressions.Regex(@"[,]"); // removes commas

        #endregion // Members - Private
        #region Members - Internal

        internal EPPT2RoomRCommon E2RCommon
        {
            get { return _Common; }
        }

        internal CommandConverter CommandConverter
        {
            get { return _CommandConverter; }
        }

        /// <summary>
        /// Must be set before parsing. The .sdf overload of ConvertToCSV sets it from the unpacked
        /// container, while the other overload uses whatever value it already holds. CopyRoomRToEPA
        /// passes it to GetFwDidFromModelID.
        /// </summary>
        internal CKernel Kernel { get; set; }

        #endregion // Members - Internal
        #endregion // Members

        #region Methods
        #region Methods - Constructor

        /// <summary>
        /// The parameters share the field names, so the fields are reached through this.
        /// </summary>
        public RoomRConverter(EPPT2RoomRCommon _Common, CommandConverter _CommandConverter)
        {
            this._Common = _Common;
            this._CommandConverter = _CommandConverter;
        }

        #endregion // Methods - Constructor
        #region Methods - Public Method

        /// <summary>
        /// Converts a .sdf file: it reads the whole file, unpacks one packet and hands its kernel
        /// to the other overload. error is reset to None first. The overload returns false with
        /// FileDoesNotExist, FileReadFailed, PayloadCreationFailed or SetPayloadFailed, or with
        /// whatever error the other overload reports.
        /// </summary>
        public bool ConvertToCSV(CVTable vtable,
                                 string sdfFile,
                                 string csvDestinationPath,
                                 ref EErrorCodes error)
        {
            bool rtnCode = true;
            error = EErrorCodes.None;
            if (File.Exists(sdfFile) == false)
            {
                rtnCode = false;
                error = EErrorCodes.FileDoesNotExist;
            }
            else
            {
                // The entire file is read into memory in a single Read call, with the length cast
                // to int.
                FileStream readFile = File.OpenRead(sdfFile);
                int fileLen = (int)readFile.Length;
                byte[] sdfFileData = new byte[fileLen]; // convert the .sdf file to a byte[] in RoomR container format
                int bytesRead = readFile.Read(sdfFileData, 0, fileLen);
                readFile.Close();

                // if the read failed or the data size is 0
                if (bytesRead != fileLen ||
                    bytesRead <= 0)
                {
                    rtnCode = false;
                    error = EErrorCodes.FileReadFailed;
                }
                else
                {
                    uint offset = 0;
                    // ByteArrayToPacket advances offset past the bytes it consumed. The check
                    // below tests that offset.
                    C1Packet.SPacket payload = C1Packet.ByteArrayToPacket(sdfFileData, ref offset);

                    // The packet must take up the whole file, or all of it but the last byte. For
                    // a 100-byte file, an offset of 99 or 100 passes; 98 fails with
                    // PayloadCreationFailed.
                    if (offset >= fileLen - 1)   // masterfile contains exactly 1 command
                    {
                        CFileContainer container = new CFileContainer();
                        rtnCode = container.SetPacketData(payload);
                        if (rtnCode == true)
                        {
                            // Kernel is assigned before delegating, because parsing in the other
                            // overload reads it.
                            Kernel = container.Kernel;
                            rtnCode = ConvertToCSV(vtable, csvDestinationPath, ref error);
                        }
                        else
                        {
                            error = EErrorCodes.SetPayloadFailed;
                        }
                    }
                    else
                    {
                        rtnCode = false;
                        error = EErrorCodes.PayloadCreationFailed;
                    }
                }
            }
            return rtnCode;
        }

        /// <summary>
        /// Writes tables for the current Kernel. The order is fixed: create the directory, reset
        /// the state with InitMemberData(true), run ParseKernel, then run WriteDataToFiles only if
        /// parsing succeeded. This overload does not reset error, so on success the caller's value
        /// is kept unless a step changes it.
        /// </summary>
        public bool ConvertToCSV(CVTable vtable,
                                 string csvDestinationPath,
                                 ref EErrorCodes error)
        {
            bool rtnCode = true;

            // Ensure directory exists.
            try
            {
                if (!Directory.Exists(csvDestinationPath))
                {
                    Directory.CreateDirectory(csvDestinationPath);
                }
                _DestinationDirectory = csvDestinationPath;
            }
            catch
            {
                rtnCode = false;
                error = EErrorCodes.DestinationDirectoryCreationFailed;
            }

            if (rtnCode == true)
            {
                InitMemberData(true);

                rtnCode = ParseKernel(vtable,
                                      ref error);

                if (rtnCode == true)
                {
                    rtnCode = WriteDataToFiles(vtable,
                                               ref error);
                }
            }

            return rtnCode;
        }

        /// <summary>
        /// Builds command packets from a directory of tables. Results are combined with &amp;=, so
        /// one failing table does not stop the others, and the method returns false if any step
        /// failed. Every step receives the same error by ref, so a later step can overwrite an
        /// earlier code. The conversion flags record which kinds of table were converted; they
        /// decide whether reference commands are added and appear in the final log line.
        /// </summary>
        public bool ConvertLiveValues(string directoryToFileSet,
                                      ref List<C1Packet.SPacket> commands,
                                      ref EErrorCodes error,
                                      ref CVTableCmd vtable)
        {
            bool rtnCode = true;
            error = EErrorCodes.None;
            eConvertTypes conversion = eConvertTypes.None;

            var logger = LoggerService.GetLogger();

            InitMemberData(false);

            List<Tuple<string, string>> files = new List<Tuple<string, string>>();
            // Each tuple's Item2 holds the table text, which is classified by its part before the
            // first '-'. Item1 is passed only to GetBoxCommands.
            GetTables(directoryToFileSet, files);

            // An empty string means no table of this kind was found, and that step is skipped.
            string table = GetVboxTable(ref files);
            if (table.Length > 0)
            {
                rtnCode &= GetVBoxCommands(table, ref error, ref vtable);
                conversion |= eConvertTypes.VBoxTable;
            }

            table = GetSBSTable(ref files);
            if (table.Length > 0)
            {
                rtnCode &= GetSystemNumberingTable(table, vtable, ref error);
                conversion |= eConvertTypes.SystemNumbering;
            }

            // Get plinks.
            string plinkName = string.Empty;
            // The loop ends only when GetPlinkTable returns an empty string. plinkName comes back
            // with each table and is passed along with it.
            do
            {
                table = GetPlinkTable(ref files, ref plinkName);
                if (table.Length > 0)
                {
                    rtnCode &= GetPlinkEntries(table, plinkName, ref vtable, ref error);
                    conversion |= eConvertTypes.PLinkTable;
                }
            } while (table != string.Empty);

            // Remove and get room command tables.
            for (int f = (files.Count - 1); f >= 0; f--)
            {
                if (files[f].Item2.Substring(0, (files[f].Item2.IndexOf('-', 0))).Contains(_RoomSettingsPrefix))
                {
                    rtnCode &= GetRoomCommands(vtable.VTable, files[f].Item2, ref commands, ref error);
                    files.RemoveAt(f);
                    conversion |= eConvertTypes.RoomCommands;
                }
            }
            
            // Inserted at index 0 after the room commands were added, so the vtable packet comes
            // before every command. It is built only after the vbox, numbering and plink steps
            // have updated vtable.
            commands.Insert(0, vtable.GetPacketData());

            // Each table goes to the first type it matches, so the order of checks matters. A
            // table that matches none is ignored and leaves rtnCode unchanged.
            foreach (Tuple<string, string> cfg in files)
            {
                string type = cfg.Item2.Substring(0, cfg.Item2.IndexOf('-', 0));
                if (type.Contains("END POINT"))
                {
                    rtnCode &= GetEndPointCommands(vtable.VTable, cfg.Item2, ref commands, ref error);
                    conversion |= eConvertTypes.EndPointCommands;
                }
                else if (type.Contains("MATRIX"))
                {
                    rtnCode &= GetMatrixCommands(vtable.VTable, cfg.Item2, ref commands, ref error);
                    conversion |= eConvertTypes.MatrixCommands;
                }
                else if (type.Contains(_DevicePrefix) && type.Contains("VBOX") == false)
                {
                    rtnCode &= GetBoxCommands(vtable.VTable, cfg.Item1, cfg.Item2, ref commands, ref error);
                    conversion |= eConvertTypes.BoxCommands;
                }
                else if (type.Contains(_StackPrefix))
                {
                    rtnCode &= GetStackCommands(vtable.VTable, cfg.Item2, ref commands, ref error);
                    conversion |= eConvertTypes.StackCommands;
                }
                else if (type.Contains("VOIP"))
                {
                    rtnCode &= GetVoipCommands(vtable.VTable, cfg.Item2, ref commands, ref error);
                    conversion |= eConvertTypes.VoipCommands;
                }
            }

            // Reference commands are added only when end point or matrix commands were produced.
            // GetReferenceCommands can add flags of its own through conversion.
            if( ((conversion & eConvertTypes.EndPointCommands) == eConvertTypes.EndPointCommands) ||
                ((conversion & eConvertTypes.MatrixCommands) == eConvertTypes.MatrixCommands))
            {
                rtnCode &= GetReferenceCommands(vtable, ref commands, ref error, ref conversion);
                // Logs each virtual reference stored under the "live" key, with its reference
                // channel.
                foreach (var vref in E2RCommon._VirtualRefs["live"])
                {
                    logger.Debug("[EPATimp2RoomR] ConvertLiveValues: Vref {0} EBUSS_REF_CHAN {1}", vref.ID, vref.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN);
                }
            }

            logger.Debug("[EPATimp2RoomR] ConvertLiveValues: Converted {0} commands. Commands include {1}", commands.Count, conversion.ToString());

            return rtnCode;
        }
        #endregion // Methods - Public
        #region Methods - Copy data

        /// <summary>
        /// Copies the object ID and type from the first node of the device location, plus the name
        /// and serial number. LocationID must hold at least one node.
        /// </summary>
        private void CopyDevToVBox(CTimpDeviceProps robj,
                                   ref CVTableDevice vobj)
        {
            vobj.IDNode.ObjectID = robj.LocationID.IDNode[0].ObjectID;
            vobj.IDNode.Type     = robj.LocationID.IDNode[0].Type;
            vobj.Name            = robj.Name;
            vobj.SerialNumber    = robj.SerialNumber;
        }

        /// <summary>
        /// Fills an endpoint microphone from a basic microphone. The ID is derived in two steps:
        /// first a firmware DID is looked up from the first location node's object ID through
        /// Kernel; then it goes to GetSystemNumbering with decimal.One and the last node's object
        /// ID plus one. For example, a last node ObjectID of 0 passes 1. robj.Filter needs at least
        /// four entries.
        /// </summary>
        private void CopyRoomRToEPA(CBasicMicrophone robj,
                                    ref CTIMP013Microphone eobj)
        {
            uint fwDid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwDid, decimal.One, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.TIMP013MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
            eobj.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
            eobj.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
            eobj.TIMP013MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
            // ALC mode is always written as 0, regardless of the source.
            eobj.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = 0;
#pragma warning disable format
            // Each filter's ALL field is set to the string "0". The other filter fields come from
            // robj.Filter at the same position, from 0 to 3.
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ALL     = 0.ToString();
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_BW      = robj.Filter[0].Bandwidth;
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE  = robj.Filter[0].Enable;
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_FCY     = robj.Filter[0].Frequency;
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_GAIN    = robj.Filter[0].FilterGain;
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_TYPE    = robj.Filter[0].FilterType;

            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ALL     = 0.ToString();
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_BW      = robj.Filter[1].Bandwidth;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE  = robj.Filter[1].Enable;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_FCY     = robj.Filter[1].Frequency;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_GAIN    = robj.Filter[1].FilterGain;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_TYPE    = robj.Filter[1].FilterType;

            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ALL     = 0.ToString();
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_BW      = robj.Filter[2].Bandwidth;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE  = robj.Filter[2].Enable;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_FCY     = robj.Filter[2].Frequency;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_GAIN    = robj.Filter[2].FilterGain;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_TYPE    = robj.Filter[2].FilterType;

            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ALL     = 0.ToString();
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_BW      = robj.Filter[3].Bandwidth;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE  = robj.Filter[3].Enable;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_FCY     = robj.Filter[3].Frequency;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_GAIN    = robj.Filter[3].FilterGain;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_TYPE    = robj.Filter[3].FilterType;

            // Gating group and GATING_NONE are fixed at 1, and PA adapt at 0. The rest comes from
            // the source gate, with GateRatio cast to decimal.
            eobj.TIMP013MicrophoneGATING.GATING_GROUP       = 1;
            eobj.TIMP013MicrophoneGATING.GATING_NONE        = 1;
            eobj.TIMP013MicrophoneGATING.GATING_MODE        = robj.Gate.GateMode;
            eobj.TIMP013MicrophoneGATING.GATING_CHAIRMAN    = robj.Gate.ChairmanOverrideEnable;
            eobj.TIMP013MicrophoneGATING.GATING_PA_ADAPT    = 0;
            eobj.TIMP013MicrophoneGATING.GATING_ADAPT_AMB   = robj.Gate.AdaptiveAmbientEnable;
            eobj.TIMP013MicrophoneGATING.GATING_OFF_ATTEN   = robj.Gate.OffAttenuation;
            eobj.TIMP013MicrophoneGATING.GATING_GATE_RATIO  = (decimal)robj.Gate.GateRatio;
            eobj.TIMP013MicrophoneGATING.GATING_HOLD_TIME   = robj.Gate.GateHold;
            eobj.TIMP013MicrophoneGATING.GATING_DECAY_RATE  = robj.Gate.DecayRate;

            eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE     = robj.Gain;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MUTE          = robj.Mute;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR      = robj.PhantomPowerEnable;
            // Coarse gain goes through GetCoarseGainFromRoomR instead of being copied directly
            // like the other level values.
            eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE   = E2RCommon.GetCoarseGainFromRoomR( robj.CoarseGain );
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN      = robj.GainMax;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN      = robj.GainMin;
#pragma warning restore format
        }
        #endregion // Methods - Copy data
        #endregion // Methods
    }
    #endregion // Converter
}
