/*
 * Converts a configuration kernel into a folder of comma-separated table files, and converts
 * tables of live values back into command packets. The kernel comes either from a binary packet
 * file or straight from the caller. ConvertToCSV empties a set of static dictionaries and stores
 * the kernel in _MainObject. A fixed chain of Parse methods then fills those dictionaries, and
 * WriteDataToFiles writes them out: each file is opened with CreateFile, filled with rows and
 * closed with FinishFile. Binary commands found in macros, events and timers become text lines
 * through the GetMacroString overloads, each of which first converts the packet with
 * CommandConverter. ConvertLiveValues works the other way round, appending packets to a caller's
 * list; every method reports success as a Boolean and the cause of failure through a ref
 * EErrorCodes value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GardeLor;
using RenneMex;
using CommPacketStructure = ValbeLia.CommPacketStructure;
using C1Packet = RenneMex.C1Packet;
using CIDNode = RenneMex.CIDNode;
using Constants = RenneMex.Constants;

namespace QuaneTia
{
    /// <summary>
    /// Has only static members, so every caller shares the same dictionaries, destination directory
    /// and kernel. The kernel overload of ConvertToCSV resets that state at the start of each run.
    /// Two conversions running at the same time would therefore read and write the same
    /// collections.
    /// </summary>
    public class RoomRConverter
    {
        //NOTE: All '{0}' lines have '{0}' for values that can be EPPT or Matrix

        #region Built File Strings
        #region Common
        private const string _RevisionLine = "Revision: {0}{1}";
        /// <summary>
        /// {1} appears twice, so the timestamp line is followed by one blank line before the file
        /// header is written.
        /// </summary>
        private const string _TimestampLine = "Timestamp: {0}{1}{1}";
        #endregion

        #region End Point File
        /// <summary>
        /// Appended directly after the configuration or preset name, so a name Main gives the file
        /// Main_EPCF. WriteConfigPresetMacros builds its EPCF rows with this same suffix, so those
        /// rows point at these files.
        /// </summary>
        private const string _EndPointFileNameSuffix = "_EPCF";
        /// <summary>
        /// CreateFile and FinishFile replace every {0} in these templates with Environment.NewLine.
        /// A doubled {0}{0} therefore ends the line and leaves one blank line after it.
        /// </summary>
        private const string _EndPointHeader = "END POINT CONFIGURATION FILE{0}{0}";
        private const string _EndPointTableStart = "END POINT CONFIGURATION TABLE - START{0}";
        /// <summary>
        /// The column order EPT,EPN,BN,PN,PV is the same five-field order that ConvertEPLine reads
        /// back from endpoint live-value rows.
        /// </summary>
        private const string _EndPointTableHeader = "EPT,EPN,BN,PN,PV{0}";
        private const string _EndPointTableEnd = "END POINT CONFIGURATION TABLE - END{0}";
        #endregion

        #region GPIO File
        private const string _GpioFileNameSuffix = ".txt"; //Since there can only be one GPIO file, we'll use a constant name
        /// <summary>
        /// Combined with _GpioFileNameSuffix, this gives one fixed name, GPIOAssignmentTable.txt.
        /// Every key that WriteGpioToFile handles writes to that one file.
        /// </summary>
        private const string _GpioFileName = "GPIOAssignmentTable";
        private const string _GpioHeader = "GPIO INPUT & OUTPUT ASSIGNMENT TABLES{0}{0}";
        private const string _GpioInputTableStart = "GPIO INPUT TABLE - START{0}";
        /// <summary>
        /// Filled by the control-action rows of WriteGpioToFile: port, pin, the transition string,
        /// then the translated macro text. That macro text carries its own comma, so a line such as
        /// EPCF,Main_EPCF fills both COMMAND and FILENAME.
        /// </summary>
        private const string _GpioInputTableHeader = "CONNECTOR,PIN,TRANSITION,COMMAND,FILENAME{0}";
        /// <summary>
        /// Ends with a blank line because WriteGpioMiddleFile writes it between the input and
        /// output tables of the same file.
        /// </summary>
        private const string _GpioInputTableEnd = "GPIO INPUT TABLE - END{0}{0}";
        private const string _GpioOutputTableStart = "GPIO OUTPUT TABLE - START{0}";
        /// <summary>
        /// Filled by monitor-action rows. The macro text, with its prefix cut off, supplies the
        /// first five columns, followed by port, pin number minus 8, and 1 or 0 for the state.
        /// </summary>
        private const string _GpioOutputTableHeader = "EPT,EPN,BN,PN,PV,CONNECTOR,OUTPUT PIN,OUTPUT PIN STATE{0}";
        private const string _GpioOutputTableEnd = "GPIO OUTPUT TABLE - END{0}";
        #endregion

        #region Group File
        /// <summary>
        /// Empty, so each group name on its own becomes the whole file name written by
        /// WriteGroupsToFile.
        /// </summary>
        private const string _GroupFileNameSuffix = "";
        private const string _GroupHeader = "GROUP{0}{0}";
        private const string _GroupTableStart = "GROUP TABLE - START{0}";
        /// <summary>
        /// Only the column names EPT,EPN are listed here. Each member object writes its own row
        /// through GetEPAGroupConfigString.
        /// </summary>
        private const string _GroupTableHeader = "EPT,EPN{0}";
        private const string _GroupTableEnd = "GROUP TABLE - END{0}{0}";
        #endregion

        #region Macro File
        /// <summary>
        /// Empty, so a macro's name is its whole file name. WriteBoxDevToFile and
        /// WriteConfigPresetMacros reuse this header, table start and table end as well.
        /// </summary>
        private const string _MacroFileNameSuffix = "";
        private const string _MacroHeader = "MACRO CONFIGURATION FILE{0}{0}";
        private const string _MacroTableStart = "MACRO CONFIGURATION TABLE - START{0}";
        /// <summary>
        /// Rows under this header are free text that starts with a command prefix, such as
        /// WAIT,&lt;delay&gt; or MT,...; the C2 to C7 columns only label the fields that follow the
        /// prefix.
        /// </summary>
        private const string _MacroTableHeader = "SERIAL CMD PREFIX,C2,C3,C4,C5,C6,C7{0}";
        private const string _MacroTableEnd = "MACRO CONFIGURATION TABLE - END{0}{0}";
        #endregion

        #region Matrix File
        /// <summary>
        /// Has no leading underscore. WriteCrosspointListToFile and WriteConfigPresetMacros add the
        /// '_' themselves, so a configuration named Main gives Main_MTCF in both places.
        /// </summary>
        private const string _MatrixFileNameSuffix = "MTCF";
        private const string _MatrixHeader = "MATRIX CONFIGURATION FILE{0}{0}";
        private const string _MatrixTableStart = "MATRIX CONFIGURATION TABLE - START{0}";
        /// <summary>
        /// Six columns, the same six fields in the same order that ConvertMtxLine reads back from
        /// matrix live-value rows.
        /// </summary>
        private const string _MatrixTableHeader = "EPTI,EPNI,EPTO,EPNO,CPAT,CPAV{0}";
        private const string _MatrixTableEnd = "MATRIX CONFIGURATION TABLE - END{0}{0}";
        #endregion

        #region Box File
        private const string _BoxFileNameSuffix = ""; //We don't use a suffix because the file name becomes the box name
        private const string _BoxFileName = "Box"; //NOTE: This is no longer used.
        private const string _BoxHeader = "BOX CONFIGURATION FILE{0}{0}";
        private const string _BoxTableStart = "BOX CONFIGURATION TABLE - START{0}";
        /// <summary>
        /// Three columns: BN, PN and a value, the same three fields that ConvertBoxLine reads from
        /// box live-value rows.
        /// </summary>
        private const string _BoxTableHeader = "BN,PN,PV{0}";
        private const string _BoxTableEnd = "BOX CONFIGURATION TABLE - END{0}{0}";
        #endregion

        #region GlobalPortEvents
        /// <summary>
        /// One fixed file name, so the custom events of every configuration go into one event table
        /// with one destination table after it.
        /// </summary>
        private const string _CustomEventsFileName = "GlobalPortEventTable";
        private const string _CustomEventsFileNameSuffix = ".txt";
        private const string _CustomEventsEventTableStart = "GLOBAL PORT EVENT TABLE - START{0}";
        /// <summary>
        /// EVENT holds the zero-padded three-digit event ID that ParseCustomEvents puts at the
        /// front of each line. That padding also decides the order the lines are sorted in.
        /// </summary>
        private const string _CustomEventsEventTableHeader = "EVENT,COMMAND,ARGUMENT,DESTINATION{0}";
        private const string _CustomEventsEventTableEnd = "GLOBAL PORT EVENT TABLE - END{0}{0}";
        private const string _CustomEventsDestinationTableStart = "GLOBAL PORT DESTINATION TABLE - START{0}";
        /// <summary>
        /// Filled by the single row built in GetDanteGlobalPortInformation from the listen port,
        /// the destination IP text and the destination port.
        /// </summary>
        private const string _CustomEventsDestinationTableHeader = "LISTEN PORT,DESTINATION IP,DESTINATION PORT{0}";
        private const string _CustomEventsDestinationTableEnd = "GLOBAL PORT DESTINATION TABLE - END{0}";
        #endregion

        #region TimedEvents
        /// <summary>
        /// One file holds the timed events of all configurations. WriteTimedEvents writes one row
        /// for each pairing of a timer with an action that refers to it.
        /// </summary>
        private const string _TimersFileName = "TimedEvents";
        private const string _TimersFileNameSuffix = ".txt";
        private const string _TimersHeader = "TIMED EVENT CONFIGURATION FILE{0}{0}";
        private const string _TimersTableStart = "TIMED EVENT TABLE - START{0}";
        /// <summary>
        /// The columns follow a crontab-like order. WriteTimedEventLine fills them with plain
        /// numbers, ranges such as 1-7, quoted comma lists, or * for any value.
        /// </summary>
        private const string _TimersTableHeader = "MIN,HOUR,DAY OF MONTH,MONTH,DAY OF WEEK,YEAR,COMMAND,COMMENT{0}";
        private const string _TimersTableEnd = "TIMED EVENT TABLE - END{0}";
        #endregion

        #region Macro Commands

        /// <summary>
        /// Bit flags for the days of the week, with Saturday in the lowest bit and Sunday in bit 6.
        /// GetDaysOfWeek decodes bytes with the same layout, and 0x7F sets all seven days.
        /// </summary>
        public enum EDays : byte
        {
            Saturday = 0x01,
            Friday = 0x02,
            Thursday = 0x04,
            Wednesday = 0x08,
            Tuesday = 0x10,
            Monday = 0x20,
            Sunday = 0x40
        }

        /// <summary>
        /// First field of generated macro lines. Each GetMacroString overload starts its text with
        /// one of these, so the line names the command it stands for.
        /// </summary>
        private const string _DevicePrefix = "BOX";
        private const string _WaitPrefix = "WAIT";
        private const string _EndPointPrefix = "EP";
        private const string _CrosspointPrefix = "MT";
        /// <summary>
        /// MCCF, MTCF and EPCF lines name other generated files, for example MTCF,Main_MTCF, so
        /// running the macro loads that file.
        /// </summary>
        private const string _MacroFilePrefix = "MCCF";
        private const string _MatrixFilePrefix = "MTCF";
        private const string _EndPointFilePrefix = "EPCF";
        /// <summary>
        /// Written with no argument in the _Run macros of audio configurations. RunCommand
        /// translations write it followed by a message.
        /// </summary>
        private const string _GpioFilePrefix = "GPIOATU";
        private const string _ResetPrefix = "RESET";
        private const string _ShutdownPrefix = "SHUTDOWN";
        /// <summary>
        /// Written alone, with no fields, both by GetMacroString for clear-matrix commands and at
        /// the top of audio-configuration _Run files.
        /// </summary>
        private const string _ClearMatrixPrefix = "CLRMATRIX";
        private const string _TimedEventsPrefix = "TIMEDEVENTS";

        /// <summary>
        /// Written in the TRANSITION column of GPIO input rows: high monitor events get 10 and low
        /// ones get 01.
        /// </summary>
        private const string _GpioHighString = "10";
        private const string _GpioLowString = "01";


        #endregion

        #endregion

        #region Error Codes
        /// <summary>
        /// Values count up from 0 in declaration order. Whenever a method returns false, the caller
        /// receives one of these through the ref error argument.
        /// </summary>
        public enum EErrorCodes : byte
        {
            /// <summary>
            /// No error occured
            /// </summary>
            None = 0X00,
            /// <summary>
            /// An error occured when packet data was being set
            /// </summary>
            SetPayloadFailed,
            /// <summary>
            /// The SDF payload could not be created
            /// </summary>
            PayloadCreationFailed,
            /// <summary>
            /// An error occured when reading the SDF file
            /// </summary>
            FileReadFailed,
            /// <summary>
            /// SDF input file doesn't exist
            /// </summary>
            FileDoesNotExist,
            /// <summary>
            /// An error occured when the destination directory couldn't be created
            /// </summary>
            DestinationDirectoryCreationFailed,
            /// <summary>
            /// An error occured when creating one of the output files
            /// </summary>
            FileCreationFailed,
            /// <summary>
            /// An error occured when closing one of the output files
            /// </summary>
            FileCloseFailed,
            /// <summary>
            /// Indicates the revision of the input file doesn't match the application revision
            /// </summary>
            RevisionMismatch,
            /// <summary>
            /// A command without a recognized command prefix was passed to ConvertCommandToCsvStringList()
            /// </summary>
            CommandPrefixNotImplemented,
            /// <summary>
            /// Generi error when converting to or from csv strings.
            /// </summary>
            ConversionFailed,
            /// <summary>
            /// Not all Room R objects are finished, so we'll use a generic "not implemented" error
            /// </summary>
            MethodNotImplemented,
            /// <summary>
            /// Some commands don't have reliable macro translations
            /// </summary>
            MacroCommandTranslationNotImplemented,
            /// <summary>
            /// A user tried to make a non command packet a macro
            /// </summary>
            CommandCannotBeMacro,
            /// <summary>
            /// Something bad happened... need better code in GetMacroString()
            /// </summary>
            MacroTranslationFailed,
            /// <summary>
            /// Something when wrong with CustomEventTranslation
            /// </summary>
            CustomEventTranslationFailed
        }
        #endregion

        #region Properties
        #region Build Objects
        /// <summary>
        /// Set by ConvertToCSV before any file is written. CreateFile joins it with each file name
        /// and refuses any path that resolves outside it.
        /// </summary>
        private static string _DestinationDirectory = String.Empty;
        #endregion

        #region Header Objects
        /// <summary>
        /// GetBoxDev and SetBoxDev build the key as type &lt;&lt; 16 | device ID, so type 3 with
        /// device 5 gives 0x30005.
        /// </summary>
        private static Dictionary<uint, CBoxDev> _Boxdevs = new Dictionary<uint, CBoxDev>(); //Key = (EB << 16 | BN), Data is always the same
        #endregion
        #region MTX Objects
        /// <summary>
        /// Crosspoint lists keyed by configuration or preset name. Each entry becomes one
        /// &lt;name&gt;_MTCF file.
        /// </summary>
        private static Dictionary<string, List<CMTX>> _Crosspoints = new Dictionary<string, List<CMTX>>();
        #endregion

        #region EPT Objects
        /// <summary>
        /// Microphones and output lines keyed by configuration or preset name. WriteEndPointsToFile
        /// merges the two by name into one &lt;name&gt;_EPCF file per key.
        /// </summary>
        private static Dictionary<string, List<CCM1Microphone>> _Microphones = new Dictionary<string, List<CCM1Microphone>>();
        private static Dictionary<string, List<CCM1OutputLine>> _Outputs = new Dictionary<string, List<CCM1OutputLine>>();
        /// <summary>
        /// Maps each group name to its members. A member may be a CCM1Microphone, a CCM1OutputLine
        /// or a CCM1Dante, or null when GetChannelFromRoom found nothing. Each key becomes a file
        /// name, and Add throws if the same name is added twice.
        /// </summary>
        private static Dictionary<string, List<object>> _Groups = new Dictionary<string, List<object>>();
        #endregion

        #region GPIO Objects
        /// <summary>
        /// Maps control pin numbers to their port and pin copies. ParseEventActions checks these
        /// keys to decide which GPIO actions count as control actions.
        /// </summary>
        private static Dictionary<uint, CGPIO> _GpioControl = new Dictionary<uint, CGPIO>();
        /// <summary>
        /// Maps monitor pin numbers the same way. ParseEventActions tests control keys first, so an
        /// ID present in both dictionaries counts as control.
        /// </summary>
        private static Dictionary<uint, CGPIO> _GpioStatus = new Dictionary<uint, CGPIO>();
        /// <summary>
        /// Timed events keyed by their ID. WriteTimedEvents compares action EventIDs with these
        /// keys to pair each action with its timer.
        /// </summary>
        private static Dictionary<uint, CTimedEvent> _Timers = new Dictionary<uint, CTimedEvent>();
        /// <summary>
        /// Actions keyed by configuration or preset name. Every parsed configuration and preset
        /// gets an entry, even when its list is empty, so these keys also drive GetGpioKeys and
        /// GetConfigPresetKeys.
        /// </summary>
        private static Dictionary<string, List<CEventAction>> _GpioControlActions = new Dictionary<string, List<CEventAction>>();
        private static Dictionary<string, List<CEventAction>> _GpioStatusActions = new Dictionary<string, List<CEventAction>>();
        private static Dictionary<string, List<CEventAction>> _TimerActions = new Dictionary<string, List<CEventAction>>();
        #endregion

        #region Macro Objects
        /// <summary>
        /// Maps macro names to their translated text lines. Each name becomes one macro file, and a
        /// repeated name makes Add throw.
        /// </summary>
        private static Dictionary<string, List<string>> _Macros = new Dictionary<string, List<string>>();
        /// <summary>
        /// Complete text entries, each ending in a line break and already shaped as
        /// EVENT,COMMAND,ARGUMENT,DESTINATION rows. One entry may span several lines.
        /// </summary>
        private static List<string> _CustomEvents = new List<string>();
        /// <summary>
        /// A single destination row. GetDanteGlobalPortInformation overwrites it for every device,
        /// so the device parsed last decides its contents.
        /// </summary>
        private static string _CustomEventDestination = String.Empty;
        #endregion
        #region Conversion Objects        
        /// <summary>
        /// The kernel that all Parse methods and several GetMacroString overloads read from.
        /// Devices[0] in particular supplies device type, device ID and the channel count.
        /// </summary>
        private static CKernel _MainObject = null;
        #endregion
        #endregion

        #region Conversion
        /// <summary>
        /// Reads a SDF file, converts to VLA, and writes the VLA SDF output to csv files.
        /// </summary>
        /// <param name="sdfFile">name of Room R SDF file</param>
        /// <param name="csvDestinationPath">path to location where generated CSVs should be written</param>
        /// <param name="error">Error code.  Count be used to tell what went wrong.</param>
        /// <returns>Returns false is an error occurs, true otherwise</returns>
        public static Boolean ConvertToCSV(String sdfFile, String csvDestinationPath, ref EErrorCodes error)
        {
            // retVal gates every later step, so the first failure skips the rest and its error
            // code is the one left behind.
            Boolean retVal = true;
            error = EErrorCodes.None;

            // A missing file stops here with FileDoesNotExist, before any read is tried.
            if (!File.Exists(sdfFile))
            {
                retVal = false;
                error = EErrorCodes.FileDoesNotExist;
            }

            if (retVal)
            {
                //Check to see if sdfFile is an actual SDF file... otherwise we don't need to do anything
                FileStream file = File.OpenRead(sdfFile);
                // The whole file is read into memory in one Read call, and its length is cast to
                // int for the buffer size.
                int fileLength = (int)file.Length;
                Byte[] fileData = new Byte[fileLength];
                int readLength = file.Read(fileData, 0, fileLength);
                file.Close();

                // A short read and an empty file both end with FileReadFailed, so only a complete,
                // non-empty buffer reaches the packet decoder.
                if (readLength == fileLength && readLength > 0)
                {
                    UInt32 pd = 0;
                    // Decodes the bytes as one packet. The ref argument starts at 0 and is not
                    // read afterwards.
                    C1Packet.SPacket sdfPacket = C1Packet.ByteArrayToPacket(fileData, ref pd);
                    CFileContainer fileContainer = new CFileContainer();

                    //Check to make sure the file is indeed an SDF file containing a kernel
                    if (fileContainer.SetPacketData(sdfPacket))
                    {
                        // Only a packet that CFileContainer accepts reaches the kernel overload,
                        // which then does the conversion and sets its own error codes.
                        retVal = ConvertToCSV(fileContainer.Kernel, csvDestinationPath, ref error);
                    }
                    else
                    {
                        // Any packet the container rejects, including one holding a different
                        // payload, is reported as PayloadCreationFailed.
                        retVal = false;
                        error = EErrorCodes.PayloadCreationFailed;
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.FileReadFailed;
                }
            }

            return retVal;

        }

        /// <summary>
        /// Converts a RoomR kernel to a bunch of CSVs that can be used by EPPT.
        /// </summary>
        /// <param name="sdfKernel">Room R Kernel</param>
        /// <param name="csvDestinationPath">location where CSVs should be written</param>
        /// <param name="error">Error code to be used if the conversion fails</param>
        /// <returns>Returns false is an error occurs, true otherwise</returns>
        public static Boolean ConvertToCSV(CKernel sdfKernel, String csvDestinationPath, ref EErrorCodes error)
        {
            // Each stage below runs only while retVal is still true, so the first failing step
            // decides the returned error.
            Boolean retVal = true;

            //Create direcotory to write the output files to if it doesn't exist
            try
            {
                // Directory.CreateDirectory also builds any missing parent folders. Any exception,
                // such as one for an invalid path or denied access, becomes
                // DestinationDirectoryCreationFailed.
                if (!Directory.Exists(csvDestinationPath))
                {
                    Directory.CreateDirectory(csvDestinationPath);
                }

                // Stored before parsing and writing because CreateFile reads this static value for
                // every output file.
                RoomRConverter._DestinationDirectory = csvDestinationPath;
            }
            catch
            {
                retVal = false;
                error = EErrorCodes.DestinationDirectoryCreationFailed;
            }

            //Ready the data collections
            if (retVal)
            {
                // All collections are static and keep their contents between calls, so they are
                // emptied here. Otherwise names from a previous run would make the Add calls in
                // the parsers throw, or would leak old rows into the new files.
                _Boxdevs.Clear();
                _Crosspoints.Clear();
                _Groups.Clear();
                _Microphones.Clear();
                _Outputs.Clear();
                _GpioControl.Clear();
                _GpioStatus.Clear();
                _Timers.Clear();
                _GpioControlActions.Clear();
                _GpioStatusActions.Clear();
                _TimerActions.Clear();
                _Macros.Clear();
                _CustomEvents.Clear();
                _CustomEventDestination = string.Empty;
            }

            if (retVal)
            {
                // The working kernel is a new CKernel built from the argument. The parse steps and
                // the GetMacroString overloads read this stored object, not the argument.
                RoomRConverter._MainObject = new CKernel(sdfKernel);
            }

            //Parse out everything we'll need for the EPPT files
            if (retVal)
            {
                // Devices must be parsed before stack settings, because ParseStackSettings only
                // updates box entries that already exist in _Boxdevs.
                retVal = RoomRConverter.ParseDevices(ref error);
            }

            if (retVal)
            {
                // GPIO pins must be in _GpioControl and _GpioStatus before the system room is
                // parsed, since ParseEventActions sorts GPIO actions by those keys.
                retVal = RoomRConverter.ParseGPIOPins(ref error);
            }

            if (retVal)
            {
                retVal = ParseStackSettings(ref error);
            }

            if (retVal)
            {
                // The first device's ID, cast to a byte, is passed down as the target device for
                // macro translation. An empty Devices array makes this index throw.
                retVal = RoomRConverter.ParseSystemRoom(ref error, (byte)sdfKernel.Devices[0].DeviceID);
            }

            //Write out all files
            if (retVal)
            {
                // Writing starts only after every parse step has succeeded, so a parse failure
                // creates no output files apart from the destination directory.
                retVal = WriteDataToFiles(ref error, (byte)sdfKernel.Devices[0].DeviceID);
            }

            return retVal;
        }

        /// <summary>
        /// Turns up to five live-value files into command packets appended to commands. A path that
        /// does not exist is skipped without error, so the caller may pass any subset. The files
        /// are handled in a fixed order and the first failure stops the rest. The list is never
        /// cleared, and the vbox table packet is inserted at index 0, ahead of everything already
        /// in it.
        /// </summary>
        public static Boolean ConvertLiveValues(Byte boxType, Byte did, string endpointLiveValues, string matrixLiveValues, string boxLiveValues, string vboxLiveValues, string danteLabels, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            error = EErrorCodes.None;

            if (File.Exists(endpointLiveValues))
            {
                retVal = GetEndPointCommands(boxType, did, endpointLiveValues, ref commands, ref error);
            }
            if (retVal && File.Exists(matrixLiveValues))
            {
                retVal = GetMatrixCommands(boxType, did, matrixLiveValues, ref commands, ref error);
            }
            if (retVal && File.Exists(boxLiveValues))
            {
                retVal = GetBoxCommands(boxType, did, boxLiveValues, ref commands, ref error);
            }
            if (retVal && File.Exists(vboxLiveValues))
            {
                // GetVBoxCommands puts its table packet at the front of commands, ahead of the
                // endpoint, matrix and box packets added above.
                retVal = GetVBoxCommands(boxType, did, vboxLiveValues, ref commands, ref error);
            }
            if (retVal && File.Exists(danteLabels))
            {
                retVal = GetDanteLabels(boxType, did, danteLabels, ref commands, ref error);
            }
            return retVal;
        }
        #region RoomR Conversion


        #region Devices
        /// <summary>
        /// Parses out the box information from a Room R Kernel
        /// </summary>
        /// <returns>Returns false if an error occurs, true otherwise</returns>
        private static Boolean ParseDevices(ref EErrorCodes error)
        {
            // Always returns true; no step in the loop reports failure.
            Boolean retVal = true;

            // For each device, the box entry for its type and ID is fetched, or created if
            // missing, then filled and stored back. Two devices with the same type and ID share
            // one entry, and the later one's values win.
            foreach (CGRDevice dev in RoomRConverter._MainObject.Devices)
            {
                CBoxDev boxDev = RoomRConverter.GetBoxDev((uint)dev.DeviceType, (uint)dev.DeviceID);
                CopyRoomRToEPA(dev, ref boxDev);
                RoomRConverter.SetBoxDev((uint)dev.DeviceType, (uint)dev.DeviceID, boxDev);
                // Called once per device, and each call replaces the destination row, so only the
                // last device's values survive.
                GetDanteGlobalPortInformation(dev);
            }

            return retVal;
        }

        private static void GetDanteGlobalPortInformation(CGRDevice robj)
        {
            // Builds one row of listen port, multicast IP text and destination port, ending in a
            // line break, for the destination table of the custom-events file.
            _CustomEventDestination = string.Format("{0},{1},{2}{3}", robj.DanteCustEvtListenPort, robj.DanteCustEvtMulticastIPAddress, robj.DanteCustEvtDestinationPort, Environment.NewLine);
        }
        #endregion

        #region GPIO Pins
        /// <summary>
        /// Parses out GPIO Pin information from a Room R Kernel
        /// </summary>
        /// <returns>Returns false if an error occurs, true otherwise</returns>
        private static Boolean ParseGPIOPins(ref EErrorCodes error)
        {
            Boolean retVal = true;

            // Each pin is copied into a CGPIO and filed by pin number under its type. Pins of any
            // other type are ignored, and Dictionary.Add throws ArgumentException when two pins of
            // the same type share a number.
            foreach (CGPIOPin pin in RoomRConverter._MainObject.GPIOPins)
            {
                CGPIO gpio = new CGPIO();
                CopyRoomRToEPA(pin, ref gpio);
                switch ((Common.Utahsystem.GPIOPinType)pin.GPIOPinType)
                {
                    case Common.Utahsystem.GPIOPinType.Control:
                        {
                            _GpioControl.Add((uint)pin.PinNumber, gpio);
                        }
                        break;
                    case Common.Utahsystem.GPIOPinType.Monitor:
                        {
                            _GpioStatus.Add((uint)pin.PinNumber, gpio);
                        }
                        break;
                }
            }

            return retVal;
        }
        #endregion

        #region Stack Settings
        private static Boolean ParseStackSettings(ref EErrorCodes error)
        {
            Boolean retVal = true;

            // GetBoxKeys returns a separate list of keys, which lets SetBoxDev remove and re-add
            // entries in _Boxdevs during this loop. Enumerating the dictionary itself while
            // changing it would throw InvalidOperationException.
            foreach (uint key in RoomRConverter.GetBoxKeys(RoomRConverter._Boxdevs))
            {
                CBoxDev dev = RoomRConverter.GetBoxDev(key);
                // The same stack settings object is copied onto every box, so every box file
                // carries identical clock, credential, site and SMTP values.
                RoomRConverter.CopyRoomRToEPA(RoomRConverter._MainObject.StackSettingsObj, ref dev);
                RoomRConverter.SetBoxDev(key, dev);
            }
            
            return retVal;
        }

        #endregion

        #region System Room
        private static Boolean ParseSystemRoom(ref EErrorCodes error, Byte did)
        {
            // Timed events are read first, so _Timers is complete before WriteTimedEvents matches
            // actions to it. The remaining steps run in the order shown and stop at the first
            // false result.
            Boolean retVal = ParseTimedEvents(RoomRConverter._MainObject.SystemRoom.TimedEvents, ref error);

            if (retVal)
            {
                retVal = ParseVirtualReferences(RoomRConverter._MainObject.SystemRoom.VirtualReferences, ref error);
            }

            if (retVal)
            {
                retVal = ParseCommands(RoomRConverter._MainObject.SystemRoom.Commands, ref error);
            }

            if (retVal)
            {
                // Subrooms hold the audio configurations and presets, which fill most of the
                // per-name dictionaries used for writing.
                retVal = ParseSubrooms(RoomRConverter._MainObject.SystemRoom, RoomRConverter._MainObject.SystemRoom.Subrooms, ref error, did);
            }

            if (retVal)
            {
                // Physical components, and component groups after them, both add entries to
                // _Groups. That Add throws on any name already taken by a microphone channel, an
                // output channel or an earlier group.
                retVal = ParsePhysicalComponents(RoomRConverter._MainObject.SystemRoom.PhysicalComponents, ref error);
            }

            if (retVal)
            {
                retVal = ParseDividers(RoomRConverter._MainObject.SystemRoom.Dividers, ref error);
            }

            if (retVal)
            {
                retVal = ParseComponentGroups(RoomRConverter._MainObject.SystemRoom.ComponentGroups, ref error);
            }

            if (retVal)
            {
                retVal = ParseLogicalComponents(RoomRConverter._MainObject.SystemRoom.LogicalComponents, ref error);
            }

            if (retVal)
            {
                retVal = ParseRoomChannels(RoomRConverter._MainObject.SystemRoom.RoomChannels, ref error);
            }

            if (retVal)
            {
                retVal = ParseDeviceResources(RoomRConverter._MainObject.SystemRoom.DeviceResources, ref error);
            }

            if (retVal)
            {
                retVal = ParseGPIOControlPins(RoomRConverter._MainObject.SystemRoom.GPIOControlPins, ref error);
            }

            if (retVal)
            {
                retVal = ParseGPIOStatusPins(RoomRConverter._MainObject.SystemRoom.GPIOStatusPins, ref error);
            }

            if (retVal)
            {
                retVal = ParseGatingGroups(RoomRConverter._MainObject.SystemRoom.GatingGroups, ref error);
            }

            if (retVal)
            {
                // ParseMacros passes did, the first device's ID, as the target device for every
                // binary command it translates.
                retVal = ParseMacros(RoomRConverter._MainObject.SystemRoom.Macros, ref error, did);
            }

            if (retVal)
            {
                retVal = ParseControllers(RoomRConverter._MainObject.SystemRoom.Controllers, ref error);
            }

            return retVal;
        }

        private static Boolean ParseTimedEvents(CTimedEvent[] timedEvents, ref EErrorCodes error)
        {
            Boolean retVal = true;

            // Keyed by event ID. A repeated ID makes Dictionary.Add throw ArgumentException rather
            // than return false.
            foreach (CTimedEvent evt in timedEvents)
            {
                RoomRConverter._Timers.Add(evt.ID, evt);
            }

            return retVal;
        }

        private static Boolean ParseVirtualReferences(CVirtualReference[] virtualReferences, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseCommands(CCommand[] commands, ref EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// For each subroom, audio configurations are parsed before presets. Both feed dictionaries
        /// keyed by configuration or preset name, so names must be unique across all subrooms or a
        /// later Add throws. The loop stops at the first failure.
        /// </summary>
        private static Boolean ParseSubrooms(CPhysicalRoom room, CSubroom[] subrooms, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            foreach (CSubroom subroom in subrooms)
            {
                if (retVal)
                {
                    retVal = ParseAudioConfigurations(room, subroom.Name, subroom.AudioConfigurations, ref error, did);
                }
                if (retVal)
                {
                    retVal = ParsePresets(room, subroom.Name, subroom.Presets, ref error);
                }
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Runs the per-configuration parsers in a fixed order and breaks out at the first false
        /// result. Custom events are read only here, for configurations; presets read GARDENIARefs
        /// through ParseOutputRefProps instead.
        /// </summary>
        private static Boolean ParseAudioConfigurations(CPhysicalRoom room, string subroomName, CAudioConfiguration[] configs, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            foreach (CAudioConfiguration config in configs)
            {
                if (retVal)
                {
                    retVal = ParseInputs(subroomName, config.Name, config.Inputs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseMicrophones(subroomName, config.Name, config.Microphones, ref error);
                }
                if (retVal)
                {
                    retVal = ParseOutputs(subroomName, config.Name, config.Outputs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseTelcoReceives(subroomName, config.Name, config.TelcoReceives, ref error);
                }
                if (retVal)
                {
                    retVal = ParseTelcoTransmits(subroomName, config.Name, config.TelcoTransmits, ref error);
                }
                if (retVal)
                {
                    retVal = ParseFaders(subroomName, config.Name, config.Faders, ref error);
                }
                if (retVal)
                {
                    retVal = ParseGatingGroupPropsObjs(subroomName, config.Name, config.GatingGroupPropsObjs, ref error);
                }
                if (retVal)
                {
                    // Crosspoints need the physical room so their logical IDs can be resolved to
                    // physical ones before conversion.
                    retVal = ParseCrosspoints(room, subroomName, config.Name, config.Crosspoints, ref error);
                }
                if (retVal)
                {
                    retVal = ParseBasicMicrophones(subroomName, config.Name, config.BasicMicrophones, ref error);
                }
                if (retVal)
                {
                    retVal = ParseEventActions(subroomName, config.Name, config.EventActions, ref error);
                }
                if (retVal)
                {
                    retVal = ParseOutputGRs(subroomName, config.Name, config.OutputGRs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseCustomEvents(subroomName, config.Name, config.ConvergeMatrixEvents, ref error, did);
                }
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        private static Boolean ParseInputs(string subroomName, string configName, CInput[] inputs, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseMicrophones(string subroomName, string configName, CMicrophone[] microphones, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseOutputs(string subroomName, string configName, COutput[] outputs, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseTelcoReceives(string subroomName, string configName, CTelcoReceive[] telcoReceives, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseTelcoTransmits(string subroomName, string configName, CTelcoTransmit[] telcoTransmits, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseFaders(string subroomName, string configName, CFader[] faders, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseGatingGroupPropsObjs(string subroomName, string configName, CGatingGroupProps[] gatingGroupProps, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseCrosspoints(CPhysicalRoom room, string subroomName, string configName, CCrosspoint[] crosspoints, ref EErrorCodes error)
        {
            Boolean retVal = true;

            List<CMTX> mtxList = new List<CMTX>();
            foreach (CCrosspoint crosspoint in crosspoints)
            {
                // Works on a new CCrosspoint built from the kernel's crosspoint, which
                // GetPhysicalIds then updates by ref.
                CCrosspoint copyXpnt = new CCrosspoint(crosspoint);

                // The first device's DanteChannelCount is used for every crosspoint, whatever room
                // or device the crosspoint belongs to.
                EPPT2RoomRCommon.GetPhysicalIds(room, ref copyXpnt, RoomRConverter._MainObject.Devices[0].DanteChannelCount);

                
                CMTX mtx = new CMTX();
                EPPT2RoomRCommon.CopyRoomRToEPA(copyXpnt, ref mtx);
                mtxList.Add(mtx);
            }

            // Stored even when the list is empty, so every configuration and preset still gets a
            // <name>_MTCF file. A repeated name throws here.
            _Crosspoints.Add(configName, mtxList);

            return retVal;
        }

        private static Boolean ParseBasicMicrophones(string subroomName, string configName, CBasicMicrophone[] basicMicrophones, ref EErrorCodes error)
        {
            Boolean retVal = true;

            // Builds the microphone list for this configuration. Each microphone also seeds a
            // one-member group named after its ChannelName. Only the first microphone seen with a
            // given channel name, across all configurations and presets, becomes that group's
            // member; later ones leave the group unchanged.
            List<CCM1Microphone> mics = new List<CCM1Microphone>();
            foreach (CBasicMicrophone mic in basicMicrophones)
            {
                CCM1Microphone c1mic = new CCM1Microphone();
                RoomRConverter.CopyRoomRToEPA(mic, ref c1mic);
                mics.Add(c1mic);

                List<object> list = new List<object>();
                list.Add(c1mic);
                if (!_Groups.ContainsKey(mic.ChannelName))
                {
                    _Groups.Add(mic.ChannelName, list);
                }
            }

            // A configuration or preset name seen a second time makes this Add throw
            // ArgumentException.
            _Microphones.Add(configName, mics);

            return retVal;
        }

        private static Boolean ParseOutputRefProps(string subroomName, string configName, COutputRef[] outputRefs, ref EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Splits actions into GPIO control, GPIO monitor and timer lists for one configuration;
        /// touch-panel events and unlisted types are dropped. A GPIO action joins the control list
        /// when its EventID is a control pin number, otherwise the monitor list when it is a
        /// monitor pin number, and is dropped when neither dictionary holds it. ParseGPIOPins must
        /// therefore have run first.
        /// </summary>
        private static Boolean ParseEventActions(string subroomName, string configName, CEventAction[] eventActions, ref EErrorCodes error)
        {
            Boolean retVal = true;

            List<CEventAction> gpioControlActions = new List<CEventAction>();
            List<CEventAction> gpioMonitorActions = new List<CEventAction>();
            List<CEventAction> timerActions = new List<CEventAction>();


            //Figure out what we want to list into a macro file
            foreach (CEventAction eventAction in eventActions)
            {
                switch ((Common.Utahsystem.EventType)eventAction.EventType)
                {
                    case Common.Utahsystem.EventType.Event:
                        {
                            //This is for touchpanels, and we don't need to convert it
                        }
                        break;
                    case Common.Utahsystem.EventType.GpioMonitorHigh:
                    case Common.Utahsystem.EventType.GpioMonitorLow:
                        {
                            //This is for GPIOs, we'll deal with it at a higher level
                            if (_GpioControl.ContainsKey(eventAction.EventID))
                            {
                                gpioControlActions.Add(eventAction);
                            }
                            else if (_GpioStatus.ContainsKey(eventAction.EventID))
                            {
                                gpioMonitorActions.Add(eventAction);
                            }
                        }
                        break;
                    case Common.Utahsystem.EventType.Timed:
                        {
                            //This is for timed events, we'll deal with it at a higher level
                            timerActions.Add(eventAction);
                        }
                        break;
                    default:
                        {
                            //these don't exist anymore
                        }
                        break;
                }
            }

            // All three lists are stored even when empty, which puts every configuration and
            // preset name into the GPIO key lists and into GetConfigPresetKeys.
            _GpioControlActions.Add(configName, gpioControlActions);
            _GpioStatusActions.Add(configName, gpioMonitorActions);
            _TimerActions.Add(configName, timerActions);

            return retVal;
        }

        private static Boolean ParseOutputGRs(string subroomName, string configName, COutputGR[] outputGRs, ref EErrorCodes error)
        {
            Boolean retVal = true;

            // Mirrors ParseBasicMicrophones: each output line joins the list and seeds a
            // one-member group under its ChannelName, unless a group of that name already exists.
            List<CCM1OutputLine> outs = new List<CCM1OutputLine>();
            foreach (COutputGR outputGr in outputGRs)
            {
                CCM1OutputLine ol = new CCM1OutputLine();
                RoomRConverter.CopyRoomRToEPA(outputGr, ref ol);
                outs.Add(ol);

                if (!_Groups.ContainsKey(outputGr.ChannelName))
                {
                    List<object> list = new List<object>();
                    list.Add(ol);
                    _Groups.Add(outputGr.ChannelName, list);
                }
            }

            _Outputs.Add(configName, outs);
            return retVal;
        }

        /// <summary>
        /// Turns every command of every custom event into rows for the global port event table.
        /// Each row gets the event ID in front and the target device at the end. Text commands are
        /// rewritten by string substitution, while binary commands go through GetMacroString and
        /// may produce several lines. The shared list is sorted again after each call.
        /// </summary>
        private static Boolean ParseCustomEvents(string subroomName, string configName, CConvergeMatrixEvent[] customEvents, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;

            foreach (CConvergeMatrixEvent evt in customEvents)
            {
                foreach (CConvMatrixEvtCommand cmdObj in evt.ConvMatrixEvtCommands)
                {
                    // A missing or empty binary command means the event carries a text command
                    // instead.
                    if (cmdObj.Command.Cmd == null || cmdObj.Command.Cmd.Length == 0)
                    {
                        string eventString = cmdObj.TextCommand;
                        // Worked example: the text command call Lobby becomes call,Lobby and then
                        // MACRO,Lobby; with event ID 7 and target T the stored row is
                        // 007,MACRO,Lobby,T plus a line break. Replace works on substrings, so
                        // call or execute inside a longer word is replaced as well.
                        eventString = eventString.Replace(' ', ',');
                        eventString = eventString.Replace("call", "MACRO");
                        eventString = eventString.Replace("execute", "PRESET");

                        string customLine = String.Format("{0:D3},{1},{2}{3}", evt.EventID, eventString, cmdObj.TargetDevice, Environment.NewLine);
                        _CustomEvents.Add(customLine);
                    }
                    else
                    {
                        UInt32 pd = 0;
                        string macro = string.Empty;
                        // did is passed to CommandConverter.ConvertToEPA inside the overload as
                        // the device to convert for.
                        retVal = GetMacroString(C1Packet.ByteArrayToPacket(cmdObj.Command.Cmd, ref pd), ref macro, ref error, did);
                        macro = macro.Trim();
                        if (retVal)
                        {
                            // Splitting on both CR and LF with RemoveEmptyEntries turns a
                            // multi-line translation, such as a RunCommand with several
                            // sub-commands, into separate rows.
                            string[] lines = macro.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                            string task = string.Empty;
                            for (int i = 0; i < lines.Length; ++i)
                            {
                                // Each row gets the three-digit event ID in front and the target
                                // device plus a line break at the end. All rows of one command are
                                // joined into a single list entry.
                                lines[i] = lines[i].Insert(0, string.Format("{0:D3},", evt.EventID));
                                lines[i] += string.Format(",{0}{1}", cmdObj.TargetDevice, Environment.NewLine);
                                task = task + lines[i];
                            }
                            _CustomEvents.Add(task);
                        }
                        else
                        {
                            // The break leaves only the inner loop over this event's commands; the
                            // outer loop goes on with the next event.
                            error = EErrorCodes.CustomEventTranslationFailed;
                            break;
                        }
                    }
                }
            }
            // List<string>.Sort compares with the current culture. The D3 padding keeps numeric
            // order, so 002 sorts before 010, where 2 and 10 would sort the other way.
            _CustomEvents.Sort();
            return retVal;
        }

        /// <summary>
        /// Same order as ParseAudioConfigurations, except that GARDENIARefs go through
        /// ParseOutputRefProps and no custom events are read. The loop stops at the first failure.
        /// </summary>
        private static Boolean ParsePresets(CPhysicalRoom room, string subroomName, CPreset[] presets, ref EErrorCodes error)
        {
            Boolean retVal = true;
            foreach (CPreset preset in presets)
            {
                if (retVal)
                {
                    retVal = ParseInputs(subroomName, preset.Name, preset.Inputs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseMicrophones(subroomName, preset.Name, preset.Microphones, ref error);
                }
                if (retVal)
                {
                    retVal = ParseOutputs(subroomName, preset.Name, preset.Outputs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseTelcoReceives(subroomName, preset.Name, preset.TelcoReceives, ref error);
                }
                if (retVal)
                {
                    retVal = ParseTelcoTransmits(subroomName, preset.Name, preset.TelcoTransmits, ref error);
                }
                if (retVal)
                {
                    retVal = ParseFaders(subroomName, preset.Name, preset.Faders, ref error);
                }
                if (retVal)
                {
                    retVal = ParseGatingGroupPropsObjs(subroomName, preset.Name, preset.GatingGroupPropsObjs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseCrosspoints(room, subroomName, preset.Name, preset.Crosspoints, ref error);
                }
                if (retVal)
                {
                    retVal = ParseBasicMicrophones(subroomName, preset.Name, preset.BasicMicrophones, ref error);
                }
                if (retVal)
                {
                    retVal = ParseOutputRefProps(subroomName, preset.Name, preset.GARDENIARefs, ref error);
                }
                if (retVal)
                {
                    retVal = ParseEventActions(subroomName, preset.Name, preset.EventActions, ref error);
                }
                if (retVal)
                {
                    retVal = ParseOutputGRs(subroomName, preset.Name, preset.OutputGRs, ref error);
                }
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        private static Boolean ParsePhysicalComponents(CPhysicalComponent[] physicalComponents, ref EErrorCodes error)
        {
            /* This section is for dante EPs. We're looking for step 3 */
            Boolean retVal = true;

            // Only main and expansion Dante card components with a non-empty SecondaryName become
            // groups, each holding a single CCM1Dante member.
            foreach (CPhysicalComponent physicalComponent in physicalComponents)
            {
                if (physicalComponent.PhysicalComponentType == (Int16)Common.Utahsystem.ComponentType.DeviceExpansionDanteCard || physicalComponent.PhysicalComponentType == (Int16)Common.Utahsystem.ComponentType.MainDanteCard)
                {
                    if (physicalComponent.SecondaryName != String.Empty)
                    {
                        UInt32 offset = 0;
                        // Worked values: a card with ID 5 and CardID 1 gets 5 + 64 = 69 on most
                        // device types, 5 + 128 = 133 on ERNIE and 5 + 256 = 261 on CM3. CardID 0
                        // leaves the ID unchanged whatever the device.
                        switch ((Common.Devices.DeviceInfo.ProductID)physicalComponent.DeviceType)
                        {
                            case Common.Devices.DeviceInfo.ProductID.ERNIE: offset = 2 * 64; break;
                            case Common.Devices.DeviceInfo.ProductID.CM3: offset = 4 * 64; break;
                            default: offset = 64; break;
                        }

                        CCM1Dante dante = new CCM1Dante();
                        dante.ID = physicalComponent.ID + (offset * physicalComponent.CardID);
                        List<object> list = new List<object>();
                        list.Add(dante);


                        // Since \w already matches digits, the pattern accepts names made only of
                        // letters, digits and underscores. A name containing a space, hyphen or
                        // dot is skipped and produces no group.
                        Regex r = new Regex(@"^\w*\d*$");

                        if (r.IsMatch(physicalComponent.SecondaryName))
                        {
                            // The name becomes both a dictionary key and a file name. Add throws
                            // if a microphone, an output or an earlier card already created a
                            // group with that name.
                            _Groups.Add(physicalComponent.SecondaryName, list);
                        }
                        // else name is invalid - can't be added to global variable because it is the key.
                    }
                }
            }

            return retVal;
        }

        private static Boolean ParseDividers(CDivider[] dividers, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseComponentGroups(CComponentGroup[] componentGroups, ref EErrorCodes error)
        {
            /* This section is for channel groups. We're looking for step 2.
             * we'll need to make a find method to match ChannelIDs with the ChannelEPs (Mics and Output channels)
             * NOTE: This will most likely also apply to Dante channel groups*/
            Boolean retVal = true;

            // Each component group becomes a _Groups entry whose members are resolved from their
            // logical IDs by GetChannelFromRoom. The routable group type decides which channel
            // list is searched. A member that cannot be found is stored as null, and
            // WriteGroupsToFile later skips it.
            foreach (CComponentGroup componentGroup in componentGroups)
            {
                List<object> objs = new List<object>();

                string groupName = componentGroup.Name;
                RenneMex.Constants.EDataType objType = EPPT2RoomRCommon.ConvertRoutableTypeToEObject(componentGroup.RoutableComponentGrpType);
                foreach (CIDList mic in componentGroup.MemberIDs)
                {
                    object updatedObject = RoomRConverter.GetChannelFromRoom(objType, mic.ID, RoomRConverter._MainObject.Devices[0].DanteChannelCount);
                    objs.Add(updatedObject);
                }

                // Throws ArgumentException if the group name already exists, for instance from a
                // microphone channel with the same name.
                _Groups.Add(groupName, objs);
            }

            return retVal;
        }

        /// <summary>
        /// Looks up the kernel object for a logical ID, searching only the first subroom's first
        /// audio configuration, and converts it to its EPA form. Microphones and output lines keep
        /// their one-based location IDs. Dante inputs and outputs have their ID replaced by the
        /// physical ID returned by GetPhysicalIdFromLogicalId. Returns null for any other type, or
        /// when no ID matches.
        /// </summary>
        private static object GetChannelFromRoom(RenneMex.Constants.EDataType objType, UInt32 index, int danteChannelCount)
        {
            object retVal = null;
            UInt32 dlyInList = 0;
            bool isGardenia = false;
            // dlyInList receives the physical ID that the Dante cases below write into the
            // converted object.
            EPPT2RoomRCommon.GetPhysicalIdFromLogicalId(RoomRConverter._MainObject.SystemRoom, index, ref dlyInList, objType, ref isGardenia, danteChannelCount);

            switch (objType)
            {
                case RenneMex.Constants.EDataType.BasicMicrophone:
                    {
                        foreach (CBasicMicrophone microphone in RoomRConverter._MainObject.SystemRoom.Subrooms[0].AudioConfigurations[0].BasicMicrophones)
                        {
                            if (microphone.ID == index)
                            {
                                CCM1Microphone mic = new CCM1Microphone();
                                RoomRConverter.CopyRoomRToEPA(microphone, ref mic);
                                retVal = mic;
                                break;
                            }
                        }
                    }
                    break;
                case RenneMex.Constants.EDataType.OutputGR:
                    {
                        foreach (COutputGR output in RoomRConverter._MainObject.SystemRoom.Subrooms[0].AudioConfigurations[0].OutputGRs)
                        {
                            if (output.ID == index)
                            {
                                CCM1OutputLine ol = new CCM1OutputLine();
                                RoomRConverter.CopyRoomRToEPA(output, ref ol);
                                retVal = ol;
                                break;
                            }
                        }
                    }
                    break;
                case RenneMex.Constants.EDataType.DanteInput:
                case RenneMex.Constants.EDataType.DummyDanteIn:
                    {
                        foreach (CDanteInput danteInputs in RoomRConverter._MainObject.SystemRoom.Subrooms[0].AudioConfigurations[0].DanteInput)
                        {
                            if (danteInputs.ID == index)
                            {
                                CCM1Dante dante = new CCM1Dante();
                                RoomRConverter.CopyRoomRToEPA(danteInputs, ref dante);
                                dante.ID = dlyInList;
                                retVal = dante;
                                break;
                            }
                        }
                    }
                    break;
                case RenneMex.Constants.EDataType.DanteOutput:
                case RenneMex.Constants.EDataType.DummyDanteOut:
                    {
                        foreach (CDanteOutput danteOutputs in RoomRConverter._MainObject.SystemRoom.Subrooms[0].AudioConfigurations[0].DanteOutput)
                        {
                            if (danteOutputs.ID == index)
                            {
                                CCM1Dante dante = new CCM1Dante();
                                RoomRConverter.CopyRoomRToEPA(danteOutputs, ref dante);
                                dante.ID = dlyInList;
                                retVal = dante;
                                break;
                            }
                        }
                    }
                    break;
            }

            return retVal;
        }

        private static Boolean ParseLogicalComponents(CLogicalComponent[] logicalComponents, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseRoomChannels(CRoomChannel[] roomChannels, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseDeviceResources(CDeviceResource[] deviceResources, ref EErrorCodes error)
        {
            return true;
        }

        private static Boolean ParseGPIOControlPins(CGPIOPin[] gpioPins, ref EErrorCodes error)
        {
            Boolean retVal = true;

            //Not sure what to do here since there's nothing to COPY
            foreach (CGPIOPin control in gpioPins)
            {
                // Reached once per pin, so a single pin is enough to fail the whole conversion
                // with MethodNotImplemented; an empty array returns true.
                retVal = false;
                error = EErrorCodes.MethodNotImplemented;
            }

            return retVal;
        }

        private static Boolean ParseGPIOStatusPins(CGPIOPin[] gpioPins, ref EErrorCodes error)
        {
            Boolean retVal = true;

            //Not sure what to do here since there's nothing to COPY
            foreach (CGPIOPin status in gpioPins)
            {
                // Behaves like the control-pin loop: any monitor pin in this array ends the
                // conversion with MethodNotImplemented.
                retVal = false;
                error = EErrorCodes.MethodNotImplemented;
            }

            return retVal;
        }

        private static Boolean ParseGatingGroups(CGatingGroup[] gatingGroups, ref EErrorCodes error)
        {
            Boolean retVal = true;

            return retVal;
        }

        private static Boolean ParseMacros(CMacro[] macros, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;

            // CommandConverter.Kernel is static. It is set here to the kernel being converted
            // before any macro command is translated.
            CommandConverter.Kernel = RoomRConverter._MainObject;
            
            foreach (CMacro macro in macros)
            {
                List<string> lines = new List<string>();
                foreach (CCommand cmd in macro.BinaryCommands)
                {
                    // Commands with missing or empty bytes are skipped without translation and add
                    // no line.
                    if (cmd.Cmd != null && cmd.Cmd.Length != 0)
                    {
                        String line = String.Empty;

                        UInt32 pd = 0;
                        retVal = GetMacroString(C1Packet.ByteArrayToPacket(cmd.Cmd, ref pd), ref line, ref error, did);
                        line = line.Trim();
                        if (retVal)
                        {
                            // A translation that is blank after trimming is not stored, so the
                            // macro keeps only lines that carry text.
                            if (line != String.Empty)
                            {
                                lines.Add(line);
                            }
                        }
                        else
                        {
                            error = EErrorCodes.MacroTranslationFailed;
                            break;
                        }
                    }
                }

                // Each macro name becomes a file name. A repeated name makes this Add throw
                // ArgumentException.
                _Macros.Add(macro.Name, lines);
            }

            return retVal;
        }

        private static Boolean ParseControllers(CController[] controllers, ref EErrorCodes error)
        {
            return true;
        }
        #endregion
        #endregion

        #region EPA Copies
        /// <summary>
        /// Copies one kernel microphone into a CCM1Microphone. The copy covers a one-based ID, the
        /// AGC values, four filters read from Filter[0] to Filter[3] with each FILTER_n_ALL set to
        /// "0", the coarse and fine gain, mute and phantom power. Filter must hold at least four
        /// entries or the indexing throws.
        /// </summary>
        private static void CopyRoomRToEPA(CBasicMicrophone robj, ref CCM1Microphone eobj)
        {
            // Takes the ObjectID of the second ID node and adds one, so ObjectID 0 becomes ID 1.
            eobj.ID = (robj.LocationID.IDNode[1].ObjectID + 1);
            eobj.CM1MicrophoneAGC.AGC_ENABLE = robj.AGC.Enable;
            eobj.CM1MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
            eobj.CM1MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
            eobj.CM1MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
            eobj.CM1MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
            eobj.CM1MicrophoneFILTER_1.FILTER_1_ALL = "0";
            eobj.CM1MicrophoneFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
            eobj.CM1MicrophoneFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.CM1MicrophoneFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
            eobj.CM1MicrophoneFILTER_1.FILTER_1_GAIN = robj.Filter[0].FilterGain;
            eobj.CM1MicrophoneFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.CM1MicrophoneFILTER_2.FILTER_2_ALL = "0";
            eobj.CM1MicrophoneFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
            eobj.CM1MicrophoneFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.CM1MicrophoneFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
            eobj.CM1MicrophoneFILTER_2.FILTER_2_GAIN = robj.Filter[1].FilterGain;
            eobj.CM1MicrophoneFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            eobj.CM1MicrophoneFILTER_3.FILTER_3_ALL = "0";
            eobj.CM1MicrophoneFILTER_3.FILTER_3_BW = robj.Filter[2].Bandwidth;
            eobj.CM1MicrophoneFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.CM1MicrophoneFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
            eobj.CM1MicrophoneFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
            eobj.CM1MicrophoneFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            eobj.CM1MicrophoneFILTER_4.FILTER_4_ALL = "0";
            eobj.CM1MicrophoneFILTER_4.FILTER_4_BW = robj.Filter[3].Bandwidth;
            eobj.CM1MicrophoneFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.CM1MicrophoneFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
            eobj.CM1MicrophoneFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
            eobj.CM1MicrophoneFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
            // The coarse gain is mapped through GetCoarseGainFromRoomR, while the fine gain is
            // converted straight to decimal.
            eobj.CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE = EPPT2RoomRCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
            eobj.CM1MicrophoneLEVEL.LEVEL_GAIN_FINE = Convert.ToDecimal(robj.Gain);
            eobj.CM1MicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.CM1MicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
        }

        /// <summary>
        /// Copies a device's identity, network, Dante card, redundancy and serial-port settings
        /// into its box entry. The stack settings are added later by the CStackSettings overload.
        /// </summary>
        private static void CopyRoomRToEPA(CGRDevice robj, ref CBoxDev eobj)
        {
            eobj.BoxDevBOARD.BOARD_DID_NUMBER = (Byte)robj.DeviceID;
            eobj.BoxDevBOARD.BOARD_IP_ADDRESS = robj.EthernetValuesObject.IPAddress;
            // A chained assignment: the device name fills both LOCATION_DISCOVERY_ID and
            // BOARD_DEVICE_NAME, and WriteBoxDevToFile uses the latter as the box's file name.
            eobj.BoxDevBOARD.BOARD_DEVICE_NAME = eobj.BoxDevLOCATION.LOCATION_DISCOVERY_ID = robj.Name;
            eobj.BoxDevBOARD.BOARD_MAC_ADDRESS = robj.MacAddress;
            eobj.BoxDevBOARD.BOARD_MODEL_TYPE = EPPT2RoomRCommon.ConvertToString(EPPT2RoomRCommon.GetDeviceTypeFromRoomR(robj.DeviceType), false);
            eobj.BoxDevBOARD.BOARD_SERIAL_NUMBER = robj.SerialNumber;
            // DanteCardInfo is indexed by EnumDanteCard, so the array must have entries for both
            // Main and Expansion.
            eobj.BoxDevDANTE_EXP.DANTE_EXP_CHANNELS = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].ChannelCount.ToString();
            eobj.BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS1 = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].IPAddress;
            eobj.BoxDevDANTE_EXP.DANTE_EXP_IP_ADDRESS2 = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].SecondaryIPAddress;
            eobj.BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS1 = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].LinkStatus.ToString();
            eobj.BoxDevDANTE_EXP.DANTE_EXP_LINK_STATUS2 = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].SecondaryLinkStatus.ToString();
            eobj.BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS1 = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].MacAddress;
            eobj.BoxDevDANTE_EXP.DANTE_EXP_MAC_ADDRESS2 = robj.DanteCardInfo[(Int32)EnumDanteCard.Expansion].SecondaryMacAddress;
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].ChannelCount.ToString();
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1 = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].IPAddress;
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2 = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].SecondaryIPAddress;
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1 = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].LinkStatus.ToString();
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2 = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].SecondaryLinkStatus.ToString();
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1 = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].MacAddress;
            eobj.BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2 = robj.DanteCardInfo[(Int32)EnumDanteCard.Main].SecondaryMacAddress;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = robj.EthernetValuesObject.DNSAddress2;
            // Convert.ToByte on a Boolean gives 1 for true and 0 for false; the same conversion is
            // used for the redundant port below.
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(robj.EthernetValuesObject.DHCPEnable);
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = robj.EthernetValuesObject.DNSAddress1;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = robj.EthernetValuesObject.DomainName;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = robj.EthernetValuesObject.Gateway;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = robj.EthernetValuesObject.IPAddress;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = robj.EthernetValuesObject.SubnetMask;
            eobj.BoxDevLOCATION.LOCATION_VIRTUAL_DID = robj.VirtualDID;
            eobj.BoxDevREDUNDANCY.REDUNDANCY_MODE = robj.Redundant;
            eobj.BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(robj.RedundantDevInfo.EthernetValues.DHCPEnable);
            eobj.BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_GATEWAY_IP = robj.RedundantDevInfo.EthernetValues.Gateway;
            eobj.BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_STATIC_IP = robj.RedundantDevInfo.EthernetValues.IPAddress;
            eobj.BoxDevREDUNDANT_ETHERNET_PORT.REDUNDANT_ETHERNET_PORT_SUBNET_MASK = robj.RedundantDevInfo.EthernetValues.SubnetMask;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE = EPPT2RoomRCommon.GetBaudRateFromRoomR(robj.SerialPort.BaudRate);
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS = robj.SerialPort.DataBits;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_ECHO = robj.SerialPort.Echo;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL = robj.SerialPort.FlowControl;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_PARITY = robj.SerialPort.Parity;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS = robj.SerialPort.StopBits;
        }

        private static void CopyRoomRToEPA(CGPIOPin robj, ref CGPIO eobj)
        {
            // Only the exact string "A" maps to port A. Any other value, including "a" or an empty
            // string, maps to port B.
            eobj.GPIO_OPC = (robj.GPIOPort == "A") ? ((int)EnumGpioPort.A) : ((int)EnumGpioPort.B);
            eobj.GPIO_OPN = robj.PinNumber;
        }

        /// <summary>
        /// Copies compressor, delay, four filters, ten graphic EQ bands, level and limiter settings
        /// into a CCM1OutputLine. The ID is made one-based the same way as for microphones.
        /// </summary>
        private static void CopyRoomRToEPA(COutputGR robj, ref CCM1OutputLine eobj)
        {
            eobj.ID = (robj.LocationID.IDNode[1].ObjectID + 1);
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = (decimal)robj.Compressor.Release;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
            eobj.CM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
            eobj.CM1OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
            eobj.CM1OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;
            eobj.CM1OutputLineFILTER_1.FILTER_1_ALL = "0";
            eobj.CM1OutputLineFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
            eobj.CM1OutputLineFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.CM1OutputLineFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
            eobj.CM1OutputLineFILTER_1.FILTER_1_GAIN = robj.Filter[0].FilterGain;
            eobj.CM1OutputLineFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.CM1OutputLineFILTER_2.FILTER_2_ALL = "0";
            eobj.CM1OutputLineFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
            eobj.CM1OutputLineFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.CM1OutputLineFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
            eobj.CM1OutputLineFILTER_2.FILTER_2_GAIN = robj.Filter[1].FilterGain;
            eobj.CM1OutputLineFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            eobj.CM1OutputLineFILTER_3.FILTER_3_ALL = "0";
            eobj.CM1OutputLineFILTER_3.FILTER_3_BW = robj.Filter[2].Bandwidth;
            eobj.CM1OutputLineFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.CM1OutputLineFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
            eobj.CM1OutputLineFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
            eobj.CM1OutputLineFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            eobj.CM1OutputLineFILTER_4.FILTER_4_ALL = "0";
            eobj.CM1OutputLineFILTER_4.FILTER_4_BW = robj.Filter[3].Bandwidth;
            eobj.CM1OutputLineFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.CM1OutputLineFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
            eobj.CM1OutputLineFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
            eobj.CM1OutputLineFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
            // All ten GRAPHICEQ_n_ENABLE fields take the one shared EqAction flag. Only the gains
            // differ from band to band, read from EQBand[0] through EQBand[9].
            eobj.CM1OutputLineGRAPHICEQ_1.GRAPHICEQ_1_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_1.GRAPHICEQ_1_GAIN = robj.GraphicEqualizer.EQBand[0].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_2.GRAPHICEQ_2_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_2.GRAPHICEQ_2_GAIN = robj.GraphicEqualizer.EQBand[1].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_3.GRAPHICEQ_3_GAIN = robj.GraphicEqualizer.EQBand[2].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN = robj.GraphicEqualizer.EQBand[3].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN = robj.GraphicEqualizer.EQBand[4].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_6.GRAPHICEQ_6_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_6.GRAPHICEQ_6_GAIN = robj.GraphicEqualizer.EQBand[5].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN = robj.GraphicEqualizer.EQBand[6].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN = robj.GraphicEqualizer.EQBand[7].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_9.GRAPHICEQ_9_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_9.GRAPHICEQ_9_GAIN = robj.GraphicEqualizer.EQBand[8].EqFilter;
            eobj.CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.CM1OutputLineGRAPHICEQ_10.GRAPHICEQ_10_GAIN = robj.GraphicEqualizer.EQBand[9].EqFilter;
            eobj.CM1OutputLineLEVEL.LEVEL_GAIN = Convert.ToDecimal(robj.Gain);
            eobj.CM1OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.CM1OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
            eobj.CM1OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
            eobj.CM1OutputLineLIMITER.LIMITER_SOFT_CLIP = robj.Limiter.EnableSoftClip;
            eobj.CM1OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;
        }

        /// <summary>
        /// Copies clock, credentials, site name and SMTP settings from the stack settings onto one
        /// box entry. ParseStackSettings calls it for every box.
        /// </summary>
        private static void CopyRoomRToEPA(CStackSettings robj, ref CBoxDev eobj)
        {
            eobj.BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING = Convert.ToByte(robj.UseDaylightSavings);
            eobj.BoxDevCLOCK.CLOCK_NTP_IP1 = robj.NTP_Server1;
            eobj.BoxDevCLOCK.CLOCK_NTP_IP2 = robj.NTP_Server2;
            eobj.BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING = Convert.ToByte(robj.UseDaylightSavings);
            eobj.BoxDevCLOCK.CLOCK_NTP_IP1 = robj.NTP_Server1;
            eobj.BoxDevCLOCK.CLOCK_NTP_IP2 = robj.NTP_Server2;
            TimeZoneInfo tz;
            try
            {
                // Compares the stored text with the DisplayName of each time zone on the system.
                // No match, or any exception from the lookup, falls back to the local time zone.
                tz = TimeZoneInfo.GetSystemTimeZones().Where(x => x.DisplayName == robj.TimeZone).FirstOrDefault();

                if (tz == null)
                {
                    tz = TimeZoneInfo.Local;
                }
            }
            catch
            {
                tz = TimeZoneInfo.Local;
            }
            // Only the whole-hour part of the standard offset is kept: +05:30 gives 5 and -03:30
            // gives -3, since TimeSpan.Hours truncates toward zero. Daylight saving is not part of
            // BaseUtcOffset.
            eobj.BoxDevCLOCK.CLOCK_TIME_ZONE = Convert.ToInt16(tz.BaseUtcOffset.Hours);

            eobj.BoxDevCREDENTIALS.CREDENTIALS_PASSWORD = robj.Password;
            eobj.BoxDevCREDENTIALS.CREDENTIALS_USERNAME = robj.UserName;
            eobj.BoxDevLOCATION.LOCATION_SITE_NAME = robj.StackName;
            eobj.BoxDevSMTP.SMTP_EMAIL_GROUP = robj.SMTP.EmailGroup;
            eobj.BoxDevSMTP.SMTP_EMAIL_ROUTING = robj.SMTP.EmailRoute;
            eobj.BoxDevSMTP.SMTP_ENABLE = Convert.ToByte(robj.SMTP.UseSMTP);


        }

        private static void CopyRoomRToEPA(CGlobalSystem robj, ref CBoxDev eobj)
        {
            eobj.BoxDevLOCATION.LOCATION_BUILDING = robj.BuildingString;
            eobj.BoxDevLOCATION.LOCATION_CITY = robj.CityString;
            eobj.BoxDevLOCATION.LOCATION_COMPANY = robj.CompanyString;
            eobj.BoxDevLOCATION.LOCATION_COUNTRY = robj.CountryString;
            eobj.BoxDevLOCATION.LOCATION_REGION = robj.RegionString;
            eobj.BoxDevLOCATION.LOCATION_STATE = robj.StateString;
        }

        /// <summary>
        /// The Dante input and output copies set only the one-based ID. GetChannelFromRoom then
        /// replaces it with the physical ID.
        /// </summary>
        private static void CopyRoomRToEPA(CDanteInput robj, ref CCM1Dante eobj)
        {
            eobj.ID = (robj.LocationID.IDNode[1].ObjectID + 1);
        }

        private static void CopyRoomRToEPA(CDanteOutput robj, ref CCM1Dante eobj)
        {
            eobj.ID = (robj.LocationID.IDNode[1].ObjectID + 1);
        }
        #endregion

        #region RoomR Macro Strings
        /// <summary>
        /// Picks the command class that matches the packet's payload type, loads the packet into
        /// it, and calls the matching overload, which writes text into macrostring. Payload types
        /// without a case fail with MacroCommandTranslationNotImplemented. Some overloads leave
        /// macrostring with several lines, and callers either split it or test it for line breaks.
        /// </summary>
        private static Boolean GetMacroString(C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            switch ((RenneMex.Constants.EPayloadType)packet.Payload.Header.PayloadType)
            {
                case RenneMex.Constants.EPayloadType.DISCOVERYCmd:
                    {
                        CDiscovery obj = new CDiscovery();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.DISCONNECTCmd:
                    {
                        CDisconnect obj = new CDisconnect();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.GLINKCONNECTCmd:
                    {
                        CConnect obj = new CConnect();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.FIRMWAREUPDATECmd:
                    {
                        CFirmwareUpdate obj = new CFirmwareUpdate();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.FIRMWAREUPGRADESTATUSCmd:
                    {
                        CFirmwareUpgradeStatus obj = new CFirmwareUpgradeStatus();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SYSTEMRESETCmd:
                    {
                        CSystemReset obj = new CSystemReset();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.METERSCmd:
                    {
                        CMeterCmd obj = new CMeterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.GETCmd:
                    {
                        CGetValue obj = new CGetValue();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SETCmd:
                    {
                        CSetValue obj = new CSetValue();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.GETLOGSCmd:
                    {
                        CGetLog obj = new CGetLog();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.GETSYSTEMFILECmd:
                    {
                        CGetSystemFileCmd obj = new CGetSystemFileCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SETSYSTEMFILECmd:
                    {
                        CSetSystemFileCmd obj = new CSetSystemFileCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.VBOXCmd:
                    {
                        CVTableCmd obj = new CVTableCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SHUTDOWNCmd:
                    {
                        CSystemShutdown obj = new CSystemShutdown();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.FACTORYDEFAULTCmd:
                    {
                        CSystemDefault obj = new CSystemDefault();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.MTXCmd:
                    {
                        //NOTE: This section is a little convoluted.  This is because the PTM endpoints may or may not have been in the CMTXCmd
                        //cannot simply call CopyRoomRCmdToEPACmd(robj, ref obj) so we'll need to call something that is a little more complicated
                        CMatrixCmd obj = new CMatrixCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.VERSIONCmd:
                    {
                        CVersionCmd obj = new CVersionCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.WAITCmd:
                    {
                        CMacroDelay obj = new CMacroDelay();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.LIVEVALUESCmd:
                    {
                        CGetLiveValues obj = new CGetLiveValues();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.GPIOCmd:
                    {
                        //This is a GPIO OUTPUT. GPIO Inputs are EP commands.
                        CGpioOutputPinUpdate obj = new CGpioOutputPinUpdate();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.RUNCOMMANDCmd:
                    {
                        CRunCommand obj = new CRunCommand();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.CLRMATRIXCmd:
                    {
                        CClearMatrix obj = new CClearMatrix();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.PASSFILTERCmd:
                    {
                        CPassFilterCmd obj = new CPassFilterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SHELVINGFILTERCmd:
                    {
                        CShelvingFilterCmd obj = new CShelvingFilterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.PEQFILTERCmd:
                    {
                        CPeqFilterCmd obj = new CPeqFilterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.HORNFILTERCmd:
                    {
                        CHornFilterCmd obj = new CHornFilterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.CROSSOVERFILTERCmd:
                    {
                        CCrossoverFilterCmd obj = new CCrossoverFilterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.NOTCHFILTERCmd:
                    {
                        CNotchFilterCmd obj = new CNotchFilterCmd();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.CLEARFILTERCmd:
                    {
                        CClearFilter obj = new CClearFilter();
                        obj.SetPacketData(packet);
                        retVal = GetMacroString(obj, packet, ref macrostring, ref error, did);
                    }
                    break;
                default:
                    {
                        retVal = false;
                        error = EErrorCodes.MacroCommandTranslationNotImplemented;
                    }
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Shows the pattern every overload below follows. The packet is converted to an EPA byte
        /// stream with CommandConverter.ConvertToEPA and its command type is read back. Text is
        /// built only when that type is the one expected: a failed conversion gives
        /// MacroTranslationFailed, and an unexpected type gives CommandCannotBeMacro.
        /// </summary>
        private static Boolean GetMacroString(CClearFilter robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    // When both EPT and EPN are non-zero, the line is FILTER,EPT,EPN,FN,MSG.
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        // Otherwise the first space-separated word of FILTER_MSG takes the place
                        // of EPT and EPN, and the remaining words are joined again with single
                        // spaces. For example, MSG X Y Z with FN 2 gives FILTER,X,2,Y Z.
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Produces a line only when the converted type is CLRMATRIXCmd, and that line is just the
        /// CLRMATRIX prefix.
        /// </summary>
        private static Boolean GetMacroString(CClearMatrix robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                if (commandType == GardeLor.Constants.EPayloadType.CLRMATRIXCmd)
                {
                    GardeLor.CCLRMATRIXCmd cmdobj = new GardeLor.CCLRMATRIXCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    macrostring = String.Format("{0}", _ClearMatrixPrefix);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Same shape as the clear-filter overload: it checks for FILTERCmd and builds either the
        /// four-field form or the first-word form from FILTER_MSG.
        /// </summary>
        private static Boolean GetMacroString(CCrossoverFilterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Horn filters follow the same FILTER line rules, with the EPT and EPN test deciding which
        /// of the two forms is written.
        /// </summary>
        private static Boolean GetMacroString(CHornFilterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Notch filters also become FILTER lines, built exactly as in the other filter overloads.
        /// </summary>
        private static Boolean GetMacroString(CNotchFilterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Pass filters become FILTER lines; a zero EPT or EPN makes the first word of FILTER_MSG
        /// name the endpoint instead.
        /// </summary>
        private static Boolean GetMacroString(CPassFilterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Parametric EQ filter commands produce the same FILTER line forms as the other filter
        /// types.
        /// </summary>
        private static Boolean GetMacroString(CPeqFilterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Shelving filters share the same logic, so any change to the FILTER format must be
        /// repeated in all seven filter overloads.
        /// </summary>
        private static Boolean GetMacroString(CShelvingFilterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.FILTERCmd)
                {
                    GardeLor.CFILTERCmd cmdobj = new GardeLor.CFILTERCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    if (cmdobj.FILTER.FILTER_EPT != 0 && cmdobj.FILTER.FILTER_EPN != 0)
                    {
                        macrostring = String.Format("FILTER,{0},{1},{2},{3}", cmdobj.FILTER.FILTER_EPT, cmdobj.FILTER.FILTER_EPN, cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                    else
                    {
                        string[] strings = cmdobj.FILTER.FILTER_MSG.Split(new char[] { ' ' });
                        cmdobj.FILTER.FILTER_MSG = string.Empty;
                        for (int i = 1; i < strings.Length; ++i)
                        {
                            cmdobj.FILTER.FILTER_MSG += strings[i] + ' ';
                        }
                        cmdobj.FILTER.FILTER_MSG = cmdobj.FILTER.FILTER_MSG.Trim();
                        macrostring = String.Format("FILTER,{0},{1},{2}", strings[0], cmdobj.FILTER.FILTER_FN, cmdobj.FILTER.FILTER_MSG);
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Never produces text. A converted VBOXTABLECmd reports
        /// MacroCommandTranslationNotImplemented and any other type reports CommandCannotBeMacro,
        /// so a macro containing one of these commands fails.
        /// </summary>
        private static Boolean GetMacroString(CVTableCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.VBOXTABLECmd)
                {
                    retVal = false;
                    error = EErrorCodes.MacroCommandTranslationNotImplemented;
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Produces a VERSION line when the converted type is VERSIONCmd.
        /// </summary>
        private static Boolean GetMacroString(CVersionCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.VERSIONCmd)
                {
                    CVERSIONCmd cmdobj = new CVERSIONCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    // The version section renders itself through GetEPAMacroString, with the
                    // prefix VERSION and 0 and 0 as its two numeric arguments.
                    cmdobj.VERSION.GetEPAMacroString("VERSION", 0, 0, ref macrostring);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Produces SHUTDOWN,&lt;BXN&gt;, with the box number taken from the converted command.
        /// </summary>
        private static Boolean GetMacroString(CSystemShutdown robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.SHUTDOWNCmd)
                {
                    CSHUTDOWNCmd cmdobj = new CSHUTDOWNCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    macrostring = String.Format("{0},{1}", _ShutdownPrefix, cmdobj.SHUTDOWN.SHUTDOWN_BXN);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Produces RESET,&lt;BXN&gt;, in the same way as the shutdown overload.
        /// </summary>
        private static Boolean GetMacroString(CSystemReset robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.RESETCmd)
                {
                    CRESETCmd cmdobj = new CRESETCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    macrostring = String.Format("{0},{1}", _ResetPrefix, cmdobj.RESET.RESET_BXN);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Produces a FACTORYDEFAULT line through the section's own GetEPAMacroString with 0 and 0.
        /// </summary>
        private static Boolean GetMacroString(CSystemDefault robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.FACTORYDEFAULTCmd)
                {
                    CFACTORYDEFAULTCmd cmdobj = new CFACTORYDEFAULTCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    cmdobj.FACTORYDEFAULT.GetEPAMacroString("FACTORYDEFAULT", 0, 0, ref macrostring);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Once the conversion succeeds, this always returns false with
        /// MacroCommandTranslationNotImplemented, whatever command type comes back.
        /// </summary>
        private static Boolean GetMacroString(CSetSystemFileCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Handles a run command whose converted stream may hold several EPA commands. GetCommands
        /// splits the stream, each piece adds one line naming a file to load, and every line ends
        /// with a line break, so the result can span several lines. An unrecognised piece sets
        /// CommandCannotBeMacro, but the loop still goes on to the remaining pieces.
        /// </summary>
        private static Boolean GetMacroString(CRunCommand robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                foreach (byte[] innerStream in GetCommands(stream))
                {
                    CommPacketStructure epaPacket = new CommPacketStructure();
                    epaPacket.SetDataFromStream(innerStream);
                    GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                    switch (commandType)
                    {
                        case GardeLor.Constants.EPayloadType.EPCFCmd:
                            {
                                CEPCFCmd cmdobj = new CEPCFCmd();
                                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                                // The {1}_{0} pattern repeats the prefix after the name: message
                                // Main gives EPCF,Main_EPCF, the same name WriteEndPointsToFile
                                // uses for that configuration's file.
                                macrostring += String.Format("{0},{1}_{0}", _EndPointFilePrefix, cmdobj.EPCF.EPCF_MSG);
                            }
                            break;
                        case GardeLor.Constants.EPayloadType.GPIOATUCmd:
                            {
                                CGPIOATUCmd cmdobj = new CGPIOATUCmd();
                                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                                macrostring += String.Format("{0},{1}", _GpioFilePrefix, cmdobj.GPIOATU.GPIOATU_MSG);
                            }
                            break;
                        case GardeLor.Constants.EPayloadType.MCCFCmd:
                            {
                                CMCCFCmd cmdobj = new CMCCFCmd();
                                C1Packet.SPacket subPacket;
                                // This piece is converted back into a kernel packet for the first
                                // device's type and ID and loaded into a new CRunCommand, from
                                // which the MCCF message is copied.
                                CommandConverter.ConvertFromEpa((byte)_MainObject.Devices[0].DeviceType, (byte)_MainObject.Devices[0].DeviceID, innerStream, out subPacket);
                                CRunCommand runCmd = new CRunCommand();
                                runCmd.SetPacketData(subPacket);
                                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(runCmd, ref cmdobj);
                                macrostring += String.Format("{0},{1}", _MacroFilePrefix, cmdobj.MCCF.MCCF_MSG);
                            }
                            break;
                        case GardeLor.Constants.EPayloadType.MTCFCmd:
                            {
                                CMTCFCmd cmdobj = new CMTCFCmd();
                                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                                // Message Main gives MTCF,Main_MTCF, the same name
                                // WriteCrosspointListToFile gives that configuration's matrix
                                // file.
                                macrostring += String.Format("{0},{1}_{0}", _MatrixFilePrefix, cmdobj.MTCF.MTCF_MSG);
                            }
                            break;
                        default:
                            {
                                retVal = false;
                                error = EErrorCodes.CommandCannotBeMacro;
                            }
                            break;
                    }
                    // Appended after every piece, including failed ones, so callers always see one
                    // line per sub-command.
                    macrostring += Environment.NewLine;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// A converted LEVELQUERYCmd is reported as not implemented, and any other type as
        /// CommandCannotBeMacro. In either case no text is produced.
        /// </summary>
        private static Boolean GetMacroString(CMeterCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.LEVELQUERYCmd)
                {
                    retVal = false;
                    error = EErrorCodes.MacroCommandTranslationNotImplemented;
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Builds MT,EPTI,EPNI,EPTO,EPNO,CPAT,CPAV from the converted matrix command.
        /// CopyRoomRCmdToEPACmd is given the system room and the kernel along with the command, and
        /// it may leave text in MTX_MSG that replaces some of the endpoint fields.
        /// </summary>
        private static Boolean GetMacroString(CMatrixCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            //mt,epti,epni,epto,epno,cpat,cpav
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.MTXCmd)
                {
                    CMTXCmd cmdobj = new CMTXCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(_MainObject.SystemRoom, robj, ref cmdobj, _MainObject);

                    // CPAT goes through Convert.ToByte, so a value of 1.0 is written as 1.
                    macrostring = String.Format("{0},{1},{2},{3},{4},{5},{6}", _CrosspointPrefix, cmdobj.MTX.MTX_EPTI, cmdobj.MTX.MTX_EPNI, cmdobj.MTX.MTX_EPTO, cmdobj.MTX.MTX_EPNO, Convert.ToByte(cmdobj.MTX.MTX_CPAT), cmdobj.MTX.MTX_CPAV);

                    if (cmdobj.MTX.MTX_MSG != String.Empty)
                    {
                        // A '|' in the message means a microphone-to-GARDENIA-reference route. The two
                        // parts replace all four endpoint fields.
                        if (cmdobj.MTX.MTX_MSG.Contains("|"))
                        {
                            //This is Mics -> GARDENIA Refs
                            string[] flds = cmdobj.MTX.MTX_MSG.Split(new char[] { '|' });
                            macrostring = String.Format("{0},{1},{2},{3},{4}", _CrosspointPrefix, flds[0], flds[1], Convert.ToByte(cmdobj.MTX.MTX_CPAT), cmdobj.MTX.MTX_CPAV);
                        }
                        else
                        {
                            //This is Dante Inputs to Fader Inputs
                            string[] values = macrostring.Split(',');
                            // When the input pair is 0,0, MTX_MSG takes the input side, giving
                            // MT,<msg>,EPTO,EPNO,CPAT,CPAV. Otherwise MTX_MSG takes the output
                            // side.
                            if (values[1] == "0" && values[2] == "0")
                            {
                                macrostring = String.Format("{0},{1},{2},{3},{4},{5}", _CrosspointPrefix, cmdobj.MTX.MTX_MSG, cmdobj.MTX.MTX_EPTO, cmdobj.MTX.MTX_EPNO, Convert.ToByte(cmdobj.MTX.MTX_CPAT), cmdobj.MTX.MTX_CPAV);
                            }                            
                            else
                            {
                                macrostring = String.Format("{0},{1},{2},{3},{4},{5}", _CrosspointPrefix, cmdobj.MTX.MTX_EPTI, cmdobj.MTX.MTX_EPNI, cmdobj.MTX.MTX_MSG, Convert.ToByte(cmdobj.MTX.MTX_CPAT), cmdobj.MTX.MTX_CPAV);
                            }
                        }
                    }
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Produces WAIT,&lt;delay&gt; from a converted WAITCmd. A SET command whose converted type
        /// is WAIT produces the same form.
        /// </summary>
        private static Boolean GetMacroString(CMacroDelay robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.WAITCmd)
                {
                    CWAITCmd cmdobj = new CWAITCmd();
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                    macrostring = String.Format("{0},{1}", _WaitPrefix, cmdobj.WAIT.WAIT_DLY);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        private static Boolean GetMacroString(CGpioOutputPinUpdate robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                if (commandType == GardeLor.Constants.EPayloadType.GPIOCmd)
                {
                    //This is a GPIO OUTPUT. GPIO Inputs are EP commands.
                    GardeLor.CGPIOCmd cmdobj = new GardeLor.CGPIOCmd();
                    // Uses the first device's ID from the kernel here, not the did argument that
                    // was used for the stream conversion.
                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd((byte)_MainObject.Devices[0].DeviceID, robj, ref cmdobj);
                    // The GPIO section renders its own text through GetEPAMacroString, with prefix
                    // GPIO and 0 and 0.
                    cmdobj.GPIO.GetEPAMacroString("GPIO", 0, 0, ref macrostring);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.CommandCannotBeMacro;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// GET commands become either EP lines without a value field or BOX lines. Any other
        /// converted type fails with CommandCannotBeMacro.
        /// </summary>
        private static Boolean GetMacroString(CGetValue robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                switch (commandType)
                {
                    case GardeLor.Constants.EPayloadType.EPCmd:
                        {
                            CEPCmd cmdobj = new CEPCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                            if (robj.GroupID == 0 && robj.GroupType == 0)
                            {
                                // EP_EPN is already one-based, so it is written as is, as in
                                // set-value lines. Commands aimed at a group, meaning GroupID or
                                // GroupType is not zero, produce no line, and ParseMacros then
                                // drops them.
                                macrostring = String.Format("{0},{1},{2},{3},{4}", _EndPointPrefix, cmdobj.EP.EP_EPT, cmdobj.EP.EP_EPN, cmdobj.EP.EP_BN, cmdobj.EP.EP_PN);
                            }
                            else
                            {
                                macrostring = String.Empty;
                            }
                        }
                        break;
                    case GardeLor.Constants.EPayloadType.BOXCmd:
                        {
                            CBOXCmd cmdobj = new CBOXCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                            // The prefix already holds the box number as BOX,<BXN>, and BN and PN
                            // are passed as unsigned integers for GetEPAMacroString to place.
                            cmdobj.BOX.GetEPAMacroString("BOX," + cmdobj.BOX.BOX_BXN, (uint)cmdobj.BOX.BOX_BN, (uint)cmdobj.BOX.BOX_PN, ref macrostring);
                        }
                        break;
                    default:
                        {
                            retVal = false;
                            error = EErrorCodes.CommandCannotBeMacro;
                        }
                        break;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// SET commands become BOX, WAIT or EP lines. EP lines carry the value PV as a sixth field,
        /// unlike the EP lines made from GET commands.
        /// </summary>
        private static Boolean GetMacroString(CSetValue robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;

                switch (commandType)
                {
                    case GardeLor.Constants.EPayloadType.BOXCmd:
                        {
                            CBOXCmd cmdobj = new CBOXCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                            cmdobj.BOX.GetEPAMacroString("BOX," + cmdobj.BOX.BOX_BXN, (uint)cmdobj.BOX.BOX_BN, (uint)cmdobj.BOX.BOX_PN, ref macrostring);
                        }
                        break;
                    case GardeLor.Constants.EPayloadType.WAITCmd:
                        {
                            CWAITCmd cmdobj = new CWAITCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                            macrostring = String.Format("{0},{1}", _WaitPrefix, cmdobj.WAIT.WAIT_DLY);
                        }
                        break;
                    case GardeLor.Constants.EPayloadType.EPCmd:
                        {
                            CEPCmd cmdobj = new CEPCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref cmdobj);
                            macrostring = String.Format("{0},{1},{2},{3},{4},{5}", _EndPointPrefix, cmdobj.EP.EP_EPT, cmdobj.EP.EP_EPN, cmdobj.EP.EP_BN, cmdobj.EP.EP_PN, cmdobj.EP.EP_PV);
                            // A non-empty EP_MSG replaces the EPT and EPN fields. With a '|', the
                            // two parts fill them, so MSG A|B gives EP,A,B,BN,PN,PV; without one,
                            // the whole message is written in their place as one field.
                            if (cmdobj.EP.EP_MSG != String.Empty)
                            {
                                if (cmdobj.EP.EP_MSG.Contains("|"))
                                {
                                    string[] fld = cmdobj.EP.EP_MSG.Split(new char[] { '|' });
                                    macrostring = String.Format("{0},{1},{2},{3},{4},{5}", _EndPointPrefix, fld[0], fld[1], cmdobj.EP.EP_BN, cmdobj.EP.EP_PN, cmdobj.EP.EP_PV);
                                }
                                else
                                {
                                    macrostring = String.Format("{0},{1},{2},{3},{4}", _EndPointPrefix, cmdobj.EP.EP_MSG, cmdobj.EP.EP_BN, cmdobj.EP.EP_PN, cmdobj.EP.EP_PV);
                                }
                            }
                        }
                        break;
                    default:
                        {
                            retVal = false;
                            error = EErrorCodes.CommandCannotBeMacro;
                        }
                        break;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Reading a system file has no macro form; a successful conversion still returns false
        /// with MacroCommandTranslationNotImplemented.
        /// </summary>
        private static Boolean GetMacroString(CGetSystemFileCmd robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Log requests likewise always end with MacroCommandTranslationNotImplemented once the
        /// conversion succeeds.
        /// </summary>
        private static Boolean GetMacroString(CGetLog robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Live-value requests have no macro line, so this overload always returns false.
        /// </summary>
        private static Boolean GetMacroString(CGetLiveValues robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Firmware update commands fail with MacroCommandTranslationNotImplemented whenever the
        /// conversion succeeds.
        /// </summary>
        private static Boolean GetMacroString(CFirmwareUpdate robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            //NOTE: Group ID should be checked for zero when calling this function
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Firmware upgrade status requests are reported as not implemented in the same way.
        /// </summary>
        private static Boolean GetMacroString(CFirmwareUpgradeStatus robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Discovery commands produce no text and always return false.
        /// </summary>
        private static Boolean GetMacroString(CDiscovery robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Disconnect commands produce no text and always return false.
        /// </summary>
        private static Boolean GetMacroString(CDisconnect robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }

        /// <summary>
        /// Connect commands produce no text and always return false, so any macro that contains one
        /// fails to translate.
        /// </summary>
        private static Boolean GetMacroString(CConnect robj, C1Packet.SPacket packet, ref String macrostring, ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            Byte[] stream;
            retVal = CommandConverter.ConvertToEPA(packet, out stream, did);
            if (retVal)
            {
                CommPacketStructure epaPacket = new CommPacketStructure();
                epaPacket.SetDataFromStream(stream);
                GardeLor.Constants.EPayloadType commandType = (GardeLor.Constants.EPayloadType)epaPacket.CommandType;
                retVal = false;
                error = EErrorCodes.MacroCommandTranslationNotImplemented;
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retVal;
        }
        #endregion
        #region Macros
        /// <summary>
        /// Writes the output files in a fixed order, box files first and timed events last,
        /// stopping at the first step that returns false. Files written before a failure stay on
        /// disk.
        /// </summary>
        private static Boolean WriteDataToFiles(ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            retVal = WriteBoxDevsToFile(ref error);
            if (retVal)
            {
                retVal = WriteCrosspointsToFile(ref error);
            }
            if (retVal)
            {
                retVal = WriteEndPointsToFile(ref error);
            }
            if (retVal)
            {
                retVal = WriteGroupsToFile(ref error);
            }
            if (retVal)
            {
                // did is passed on to the GPIO writer, which uses it when translating GPIO action
                // commands.
                retVal = WriteGpioToFile(ref error, did);
            }
            if (retVal)
            {
                retVal = WriteMacrosToFile(ref error);
            }
            if (retVal)
            {
                // Writes one <name>_Run macro per configuration or preset. Each refers by name to
                // the EPCF and MTCF files written above.
                retVal = WriteConfigPresetMacros(ref error);
            }
            if (retVal)
            {
                retVal = WriteCustomEvents(ref error);
            }
            if (retVal)
            {
                retVal = WriteTimedEvents(ref error);
            }
            return retVal;
        }

        private static Boolean WriteTimedEvents(ref EErrorCodes error)
        {
            Boolean retVal = true;

            //Since there can be multiple timers in a macro, but only 1 event per timer
            //We'll collect all the events into a list, then print them out during each
            //timer conversion

            error = EErrorCodes.None;
            // All timed events share one file, and CreateFile writes its header rows before the
            // loop starts.
            FileStream fs = CreateFile(_TimersFileName, _TimersFileNameSuffix, _TimersHeader, _TimersTableStart, _TimersTableHeader);
            if (fs != null)
            {
                // For every timer, the action lists of all configurations are scanned, and each
                // action whose EventID equals the timer's ID writes a line. A timer used by two
                // configurations therefore gives two lines.
                foreach (KeyValuePair<uint, CTimedEvent> kvp in RoomRConverter._Timers)
                {
                    foreach (KeyValuePair<string, List<CEventAction>> Actions in _TimerActions)
                    {
                        foreach (CEventAction eventAction in Actions.Value)
                        {
                            if (kvp.Value.ID == eventAction.EventID)
                            {
                                retVal = WriteTimedEventLine(fs, kvp.Value, eventAction, ref error);
                                if (!retVal)
                                {
                                    // These three breaks unwind all three loops at the first line
                                    // that fails.
                                    break;
                                }
                            }
                        }
                        if (!retVal)
                        {
                            break;
                        }
                    }
                    if (!retVal)
                    {
                        break;
                    }
                }

                if (retVal)
                {
                    retVal = FinishFile(fs, _TimersTableEnd, ref error);
                }
            }
            else
            {
                retVal = false;
                error = EErrorCodes.FileCreationFailed;
            }

            return retVal;
        }

        /// <summary>
        /// Builds one row: minute and hour from the start time, then day, month, day-of-week and
        /// year fields chosen by the event type, the quoted macro text, and the event name as the
        /// comment. The line is written whatever the outcome. retVal carries the macro translation
        /// result unless the event type is unknown.
        /// </summary>
        private static Boolean WriteTimedEventLine(FileStream fs, CTimedEvent evt, CEventAction robj, ref EErrorCodes error)
        {
            Boolean retVal = true;
            string line = string.Empty;
            // An empty date string gives DateTime's default value, so an open-ended event still
            // has a usable endDate object.
            DateTime startDate = GetDate(evt.StartDate, evt.StartTime);
            DateTime endDate = GetDate(evt.EndDate, evt.EndTime);
            String macrostring = String.Empty;
            UInt32 pd = 0;
            // Timed commands are translated with device 0, not with a caller's did.
            retVal = GetMacroString(C1Packet.ByteArrayToPacket(robj.EventCommand.Cmd, ref pd), ref macrostring, ref error, 0);

            // CR and LF are trimmed from both ends and the text is quoted, so commas inside the
            // macro stay within the COMMAND column.
            macrostring = String.Format("\"{0}\"", macrostring.Trim(new char[] { '\r', '\n' }));
            switch ((Common.Utahsystem.ScheduledEventType)evt.EventType)
            {
                case Common.Utahsystem.ScheduledEventType.SingleOccurence:
                    {
                        // One-off events fix every field. DayOfWeek casts to 0 for Sunday through
                        // 6 for Saturday, the same numbering GetDaysOfWeek produces.
                        line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, startDate.Day, startDate.Month, (int)startDate.DayOfWeek, startDate.Year, macrostring, evt.Name);
                    }
                    break;
                case Common.Utahsystem.ScheduledEventType.RangeOfDates:
                    {
                        // Without an end date, only minute and hour are fixed, so the event
                        // repeats every day.
                        if (evt.EndDate == String.Empty)
                        {
                            //Not really a single occurence without an end date
                            line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, "*", "*", "*", "*", macrostring, evt.Name);
                        }
                        else
                        {
                            string days = GetDays(startDate, endDate);
                            string months = GetMonths(startDate, endDate);
                            string years = GetYears(startDate, endDate);

                            // With both dates present, the helpers below produce the day, month
                            // and year ranges, and the day-of-week field stays *.
                            line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, months, "*", years, macrostring, evt.Name);
                        }
                    }
                    break;
                case Common.Utahsystem.ScheduledEventType.Weekly:
                    {
                        //NOTE: EPPPT does not support repeat on weeks because we don't know which week
                        String daysOfWeek = GetDaysOfWeek(evt.WeekdayRecurrence);
                        // Weekly events take their day-of-week list from WeekdayRecurrence.
                        // Without an end date that list is the only restriction besides the time.
                        if (evt.EndDate == String.Empty)
                        {
                            //Not really a single occurence without an end date
                            line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, "*", "*", daysOfWeek, "*", macrostring, evt.Name);
                        }
                        else
                        {
                            string days = GetDays(startDate, endDate);
                            string months = GetMonths(startDate, endDate);
                            string years = GetYears(startDate, endDate);

                            // With an end date, the day, month and year ranges from the helpers
                            // narrow the weekly list further.
                            line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, months, daysOfWeek, years, macrostring, evt.Name);
                        }
                    }
                    break;
                case Common.Utahsystem.ScheduledEventType.Monthly:
                    {
                        String daysOfWeek = GetDaysOfWeek(evt.WeekdayRecurrence);
                        // days is a fixed window such as 1-7, or the start day itself when the
                        // recurrence type is On.
                        string days = GetDaysRange((ushort)evt.MonthlyRecurrenceType, startDate.Day);
                        if (evt.EndDate == String.Empty)
                        {
                            //Not really a single occurence without an end date
                            line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, "*", evt.MonthlyRecurrenceType == (Int16)Common.Utahsystem.MonthlyRecurrenceType.On ? "*" : daysOfWeek, "*", macrostring, evt.Name);
                        }
                        else
                        {
                            string months = GetMonths(startDate, endDate);
                            string years = GetYears(startDate, endDate);

                            // For On, the specific day is used with * for the day of week. The
                            // other types combine the week window with the chosen weekdays, as in
                            // days 1-7 with weekday 1.
                            if (evt.MonthlyRecurrenceType == (Int16)Common.Utahsystem.MonthlyRecurrenceType.On)
                            {
                                line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, months, "*", years, macrostring, evt.Name);
                            }
                            else
                            {
                                line = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, months, daysOfWeek, years, macrostring, evt.Name);
                            }
                        }
                    }
                    break;
                default:
                    {
                        retVal = false;
                        error = EErrorCodes.ConversionFailed;
                    }
                    break;
            }
            WriteToFile(fs, line);
            return retVal;
        }

        /// <summary>
        /// Maps a monthly recurrence type to a day-of-month field. First7DaysInMonth gives 1-7,
        /// Second 8-14, Third 15-21 and Fourth 22-28, while On gives the start day itself, for
        /// instance 15. A type not listed gives an empty string.
        /// </summary>
        private static string GetDaysRange(UInt16 monthlyRecurranceType, int day)
        {
            string retVal = string.Empty;
            switch ((Common.Utahsystem.MonthlyRecurrenceType)monthlyRecurranceType)
            {
                case Common.Utahsystem.MonthlyRecurrenceType.First7DaysInMonth: retVal = "1-7"; break;
                case Common.Utahsystem.MonthlyRecurrenceType.Second7DaysInMonth: retVal = "8-14"; break;
                case Common.Utahsystem.MonthlyRecurrenceType.Third7DaysInMonth: retVal = "15-21"; break;
                case Common.Utahsystem.MonthlyRecurrenceType.Fourth7DaysInMonth: retVal = "22-28"; break;
                case Common.Utahsystem.MonthlyRecurrenceType.Last7DaysInMonth: retVal = "23-31"; break;
                case Common.Utahsystem.MonthlyRecurrenceType.On: retVal = day.ToString(); break;
            }
            return retVal;
        }

        /// <summary>
        /// Parses month/day/year text split on '/', so parts[0] is the month, parts[1] the day and
        /// parts[2] the year. The high byte of time is the hour and the low byte the minute, so
        /// 0x0E1E gives 14:30. Fewer than three parts, or non-numeric text, throws.
        /// </summary>
        private static DateTime GetDate(String date, UInt16 time)
        {
            DateTime retVal = new DateTime();
            if (date != String.Empty)
            {
                string[] parts = date.Split(new char[] { '/' });
                retVal = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), ((time & 0xFF00) >> 8), (time & 0x00FF), 0);
            }
            return retVal;
        }

        /// <summary>
        /// Builds the day-of-month field for a date range: *, a single-month range such as 10-20,
        /// or a quoted pair of ranges that wraps across a month end.
        /// </summary>
        private static String GetDays(DateTime startDate, DateTime endDate)
        {
            String output = String.Empty;

            //First, make sure it isn't set daily
            if (((endDate - startDate).TotalDays > 30) || (startDate.Day == endDate.Day) || ((startDate.Day + 1) == endDate.Day) || ((startDate.Day - 1) == endDate.Day))
            {
                // * is used when the span exceeds 30 days, or when the start and end day numbers
                // are equal or differ by one, whatever their months.
                output = "*";
            }
            else if (startDate.Month == endDate.Month)
            {
                //in this situation, days must be in a singe month so we do not have to consider 29/30 day 
                //months or 28 day februaries
                output = String.Format("{0}-{1}", startDate.Day, endDate.Day);
            }
            else
            {
                // Across two months the field wraps. Start day 25 in month 1 and end day 5 in
                // month 2 give "1-5,25-31" in quotes, with the 31 taken from GetEndOfMonthDay for
                // the start month.
                output = String.Format("\"1-{0},{1}-{2}\"", endDate.Day, startDate.Day, GetEndOfMonthDay(startDate.Month));
            }
            return output;
        }

        /// <summary>
        /// Returns the last day of a month as text: 28 for month 2, 31 for months 1, 3, 5, 7, 8, 10
        /// and 12, and 30 for every other value, including numbers outside 1 to 12.
        /// </summary>
        private static String GetEndOfMonthDay(int month)
        {
            string retVal = string.Empty;
            switch (month)
            {
                case 2: retVal = "28"; break;
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12: retVal = "31"; break;
                default: retVal = "30"; break;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the month field. The same month within one year gives that month, and an
        /// earlier-to-later month within one year gives a range such as 3-7. Either order spread
        /// over different years gives *.
        /// </summary>
        private static String GetMonths(DateTime startDate, DateTime endDate)
        {
            string output = string.Empty;

            if (startDate.Month == endDate.Month)
            {
                if (startDate.Year == endDate.Year)
                {
                    output = String.Format("{0}", startDate.Month);
                }
                else
                {
                    output = "*";
                }
            }
            else if (startDate.Month < endDate.Month)
            {
                if (startDate.Year == endDate.Year)
                {
                    output = String.Format("{0}-{1}", startDate.Month, endDate.Month);
                }
                else
                {
                    output = "*";
                }
            }
            else if ((startDate.Month + 1 == endDate.Month) || (startDate.Month - 1 == endDate.Month))
            {
                // When the start month is one after the end month, for example 5 and then 4, the
                // field is *.
                output = "*";
            }
            else
            {
                // The remaining case is a start month more than one after the end month. Months 11
                // and 2 give "1-2,11-12" in quotes.
                output = String.Format("\"1-{0},{1}-12\"", endDate.Month, startDate.Month);
            }
            return output;
        }

        /// <summary>
        /// Gives a single year when both dates fall in the same year, otherwise start-end with both
        /// years written out in full.
        /// </summary>
        private static String GetYears(DateTime startDate, DateTime endDate)
        {
            String output = String.Empty;
            if (startDate.Year == endDate.Year)
            {
                output = String.Format("{0}", startDate.Year);
            }
            else
            {
                output = String.Format("{0}-{1}", startDate.Year, endDate.Year);
            }
            return output;
        }

        /// <summary>
        /// Turns an EDays-style bit mask into a 0-6 day-of-week field with Sunday as 0: 0x40 gives
        /// 0, 0x20 gives 1, and so on down to 0x01 giving 6. All seven bits (0x7F), or none, give
        /// *. For example, 0x22, Monday and Friday, gives 1,5, which is quoted because it contains
        /// a comma; a single day such as 0x20 gives 1 without quotes.
        /// </summary>
        private static String GetDaysOfWeek(Byte weekdays)
        {
            string output = String.Empty;
            if ((weekdays == 0x7F) || (weekdays == 0x00))
            {
                output = "*";
            }
            else
            {
                if ((weekdays & 0x40) == 0x40)
                {
                    output += "0,";
                }
                if ((weekdays & 0x20) == 0x20)
                {
                    output += "1,";
                }
                if ((weekdays & 0x10) == 0x10)
                {
                    output += "2,";
                }
                if ((weekdays & 0x08) == 0x08)
                {
                    output += "3,";
                }
                if ((weekdays & 0x04) == 0x04)
                {
                    output += "4,";
                }
                if ((weekdays & 0x02) == 0x02)
                {
                    output += "5,";
                }
                if ((weekdays & 0x01) == 0x01)
                {
                    output += "6,";
                }
                // Removes the trailing comma left behind by the last day appended.
                output = output.Trim(new char[] { ',' });
            }
            if (output.Contains(","))
            {
                output = String.Format("\"{0}\"", output);
            }
            return output;
        }

        /// <summary>
        /// Writes one file per box entry, in dictionary order, and stops at the first failure.
        /// </summary>
        private static Boolean WriteBoxDevsToFile(ref EErrorCodes error)
        {
            Boolean retVal = true;
            foreach (KeyValuePair<uint, CBoxDev> kvp in RoomRConverter._Boxdevs)
            {
                retVal = WriteBoxDevToFile(kvp.Key, kvp.Value, ref error);
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes a file named after the box's device name, holding BOX lines. There is one line
        /// for each of a fixed list of block and parameter number pairs, and GetEPAMacroString
        /// renders each line from the box object.
        /// </summary>
        private static Boolean WriteBoxDevToFile(uint typeId, CBoxDev boxDev, ref EErrorCodes error)
        {
            Boolean retVal = true;

            // The empty suffix makes BOARD_DEVICE_NAME the whole file name, and the macro header,
            // table start and table end frame the rows.
            FileStream fs = RoomRConverter.CreateFile(boxDev.BoxDevBOARD.BOARD_DEVICE_NAME, String.Empty, _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                string macrostring = string.Empty;
                string prefix = string.Format("{0}", _DevicePrefix);

                // Each call receives the BOX prefix and one block and parameter pair, and writes
                // its text into macrostring by ref.
                boxDev.GetEPAMacroString(prefix, 3, 4, ref macrostring);
                // Empty fields in the rendered text leave doubled commas, and each pair is
                // collapsed to a single comma.
                macrostring = macrostring.Replace(",,", ",");
                // Text that still ends in a comma has an empty last value, so CLEAR is written in
                // that position.
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 3, 5, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 3, 6, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 3, 7, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 4, 8, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 4, 9, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 4, 10, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                // The three pairs of block 5 get the comma collapse but not the CLEAR
                // substitution, so their lines may end in a comma.
                boxDev.GetEPAMacroString(prefix, 5, 1, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 5, 5, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 5, 6, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 6, 2, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 6, 3, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 6, 4, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 6, 5, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 6, 6, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 6, 7, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                // Pair 6,1 is rendered after 6,2 through 6,7, and the order of these calls is the
                // order of the lines in the file.
                boxDev.GetEPAMacroString(prefix, 6, 1, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 9, 1, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 9, 2, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 9, 3, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 10, 1, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                boxDev.GetEPAMacroString(prefix, 10, 2, ref macrostring);
                macrostring = macrostring.Replace(",,", ",");
                if (macrostring[macrostring.Length - 1] == ',')
                {
                    macrostring += "CLEAR";
                }
                WriteToFile(fs, macrostring);

                // Closes the file with the macro table end; any exception there becomes
                // FileCloseFailed.
                retVal = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                retVal = false;
                error = EErrorCodes.FileCreationFailed;
            }

            return retVal;
        }

        /// <summary>
        /// Writes one matrix file per configuration or preset, in dictionary order, and stops at
        /// the first failure.
        /// </summary>
        private static Boolean WriteCrosspointsToFile(ref EErrorCodes error)
        {
            Boolean retVal = true;
            foreach (KeyValuePair<string, List<CMTX>> kvp in RoomRConverter._Crosspoints)
            {
                retVal = WriteCrosspointListToFile(kvp.Key, kvp.Value, ref error);
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes one &lt;name&gt;_MTCF file. Each CMTX adds its own row text through
        /// GetEPAMatrixString.
        /// </summary>
        private static Boolean WriteCrosspointListToFile(String name, List<CMTX> list, ref EErrorCodes error)
        {
            Boolean retVal = true;
            Byte[] writeOut = null;
            FileStream fs = RoomRConverter.CreateFile(name, "_" + _MatrixFileNameSuffix, _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fs != null)
            {
                string crosspoints = string.Empty;

                foreach (CMTX mtx in list)
                {
                    string macrostring = string.Empty;
                    mtx.GetEPAMatrixString(ref macrostring);
                    crosspoints += macrostring;

                    // Text is collected and written to the stream once it passes 1000 characters,
                    // so the string never grows much beyond that; at 30 characters per row, that
                    // is a write about every 34 rows.
                    if (crosspoints.Length > 1000)
                    {
                        writeOut = Encoding.UTF8.GetBytes(crosspoints);
                        fs.Write(writeOut, 0, writeOut.Length);
                        crosspoints = String.Empty;
                    }
                }

                // Any remainder below the threshold is written before the table end.
                if (crosspoints.Length > 0)
                {
                    writeOut = Encoding.UTF8.GetBytes(crosspoints);
                    fs.Write(writeOut, 0, writeOut.Length);
                }
                retVal = FinishFile(fs, _MatrixTableEnd, ref error);
            }
            else
            {
                retVal = false;
                error = EErrorCodes.FileCreationFailed;
            }

            return retVal;
        }

        /// <summary>
        /// Writes one &lt;name&gt;_EPCF file for each name found in either the microphone or the
        /// output dictionary. Microphone rows come before output rows, and the loop stops at the
        /// first failure.
        /// </summary>
        private static Boolean WriteEndPointsToFile(ref EErrorCodes error)
        {
            Boolean retVal = true;
            foreach (String name in RoomRConverter.GetEndPointKeys())
            {
                FileStream fs = RoomRConverter.CreateFile(name, _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
                if (fs != null)
                {
                    string macrostring = string.Empty;
                    if (_Microphones.ContainsKey(name))
                    {
                        foreach (CCM1Microphone mic in _Microphones[name])
                        {
                            // Each stored item is rendered through a new object built from it. The
                            // same macrostring is passed by ref to every call and written once,
                            // after both loops.
                            CCM1Microphone clone = new CCM1Microphone(mic);
                            clone.GetEPAConfigString(ref macrostring);
                        }
                    }

                    if (_Outputs.ContainsKey(name))
                    {
                        foreach (CCM1OutputLine ol in _Outputs[name])
                        {
                            CCM1OutputLine clone = new CCM1OutputLine(ol);
                            clone.GetEPAConfigString(ref macrostring);
                        }
                    }

                    Byte[] writeOut = Encoding.UTF8.GetBytes(macrostring);
                    fs.Write(writeOut, 0, writeOut.Length);

                    retVal = FinishFile(fs, _EndPointTableEnd, ref error);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.FileCreationFailed;
                }
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes one file per group, named by the group key with no suffix, with one row per
        /// member. Members are tested with as-casts for the microphone, output-line and Dante
        /// types, in that order. A null member, or one of any other type, writes nothing.
        /// </summary>
        private static Boolean WriteGroupsToFile(ref EErrorCodes error)
        {
            Boolean retVal = true;
            foreach (KeyValuePair<string, List<object>> kvp in RoomRConverter._Groups)
            {
                FileStream fs = RoomRConverter.CreateFile(kvp.Key, _GroupFileNameSuffix, _GroupHeader, _GroupTableStart, _GroupTableHeader);
                if (fs != null)
                {
                    string macrostring = string.Empty;

                    foreach (object obj in kvp.Value)
                    {
                        CCM1Microphone mic = obj as CCM1Microphone;
                        CCM1OutputLine ol;
                        CCM1Dante dante;
                        if (mic != null)
                        {
                            string line = string.Empty;
                            mic.GetEPAGroupConfigString(ref line);

                            line += Environment.NewLine;

                            macrostring += line;
                        }
                        else
                        {
                            ol = obj as CCM1OutputLine;
                            if (ol != null)
                            {
                                string line = string.Empty;
                                ol.GetEPAGroupConfigString(ref line);
                                line += Environment.NewLine;
                                macrostring += line;
                            }
                            else
                            {
                                dante = obj as CCM1Dante;
                                if (dante != null)
                                {
                                    string line = string.Empty;
                                    dante.GetEPAGroupConfigString(ref line);
                                    line += Environment.NewLine;
                                    macrostring += line;
                                }
                            }
                        }
                    }

                    Byte[] writeOut = Encoding.UTF8.GetBytes(macrostring);
                    fs.Write(writeOut, 0, writeOut.Length);

                    retVal = FinishFile(fs, _GroupTableEnd, ref error);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.FileCreationFailed;
                }
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes the GPIO assignment file for each key that contains Config_: the input table from
        /// control actions, then the middle lines, then the output table from monitor actions. Keys
        /// without Config_ are skipped, and every handled key uses the same file name.
        /// </summary>
        private static Boolean WriteGpioToFile(ref EErrorCodes error, Byte did)
        {
            Boolean retVal = true;
            String line = String.Empty;
            Byte[] writeOut = null;
            foreach (String name in RoomRConverter.GetGpioKeys())
            {
                String fileName = name;
                if (fileName.Contains("Config_"))
                {
                    fileName = _GpioFileName;
                    FileStream fs = RoomRConverter.CreateFile(fileName, _GpioFileNameSuffix, _GpioHeader, _GpioInputTableStart, _GpioInputTableHeader); //NOTE: For GPIO we need to output to a different place
                    if (fs != null)
                    {
                        //Need to export the controls first
                        foreach (CEventAction eventAction in RoomRConverter._GpioControlActions[name])
                        {
                            // Control actions were filed only when their EventID was a
                            // _GpioControl key, so these lookups find an entry. Each row starts
                            // with the port and the pin.
                            line = String.Format("{0},{1},", _GpioControl[eventAction.EventID].GPIO_OPC, _GpioControl[eventAction.EventID].GPIO_OPN);
                            if ((eventAction.EventType == (UInt16)Common.Utahsystem.EventType.GpioMonitorHigh))
                            {
                                line += _GpioHighString + ',';
                            }
                            if ((eventAction.EventType == (UInt16)Common.Utahsystem.EventType.GpioMonitorLow))
                            {
                                line += _GpioLowString + ',';
                            }
                            UInt32 pd = 0;
                            // Actions without command bytes write no row, although the port, pin
                            // and transition text built above are discarded.
                            if (eventAction.EventCommand.Cmd != null && eventAction.EventCommand.CmdLength >= 1)
                            {
                                C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(eventAction.EventCommand.Cmd, ref pd);
                                string macrostring = String.Empty;
                                retVal = GetMacroString(packet, ref macrostring, ref error, did);
                                // IndexOf equals LastIndexOf when the translation has zero or one
                                // line break, so a single-line macro is written trimmed. A
                                // multi-line translation, such as a RunCommand with several
                                // pieces, gets _Run appended to its text instead.
                                if (macrostring.IndexOf(Environment.NewLine) == macrostring.LastIndexOf(Environment.NewLine))
                                {
                                    line += macrostring.TrimEnd(new char[] { '\r', '\n' }) + Environment.NewLine;
                                }
                                else
                                {
                                    macrostring += "_Run";
                                    line += macrostring + Environment.NewLine;
                                }
                                writeOut = Encoding.UTF8.GetBytes(line);
                                fs.Write(writeOut, 0, writeOut.Length);
                            }

                        }

                        WriteGpioMiddleFile(fs);

                        foreach (CEventAction eventAction in RoomRConverter._GpioStatusActions[name])
                        {
                            if (eventAction.EventCommand.Cmd != null && eventAction.EventCommand.CmdLength >= 1)
                            {
                                UInt32 pd = 0;
                                C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(eventAction.EventCommand.Cmd, ref pd);
                                string macrostring = String.Empty;
                                retVal = GetMacroString(packet, ref macrostring, ref error, did);
                                // Drops everything up to and including the first comma, so
                                // EP,1,2,3,4,5 becomes 1,2,3,4,5 for the first five output
                                // columns. With no comma, IndexOf returns -1 and the whole text is
                                // kept.
                                macrostring = macrostring.Substring(macrostring.IndexOf(",") + 1);
                                macrostring = macrostring.Trim();
                                // Monitor pin numbers are written minus 8, so OPN 10 is written as
                                // 2.
                                line = String.Format("{0},{1},{2},", macrostring, _GpioStatus[eventAction.EventID].GPIO_OPC, _GpioStatus[eventAction.EventID].GPIO_OPN - 8);
                                if ((eventAction.EventType == (UInt16)Common.Utahsystem.EventType.GpioMonitorHigh))
                                {
                                    line += '1';
                                }
                                if ((eventAction.EventType == (UInt16)Common.Utahsystem.EventType.GpioMonitorLow))
                                {
                                    line += '0';
                                }
                                line += Environment.NewLine;
                                writeOut = Encoding.UTF8.GetBytes(line);
                                fs.Write(writeOut, 0, writeOut.Length);
                            }
                        }
                    }
                    else
                    {
                        retVal = false;
                        error = EErrorCodes.FileCreationFailed;
                    }

                    // Closes the file with the output table end, after the input table end and the
                    // output header written by WriteGpioMiddleFile.
                    retVal = FinishFile(fs, _GpioOutputTableEnd, ref error);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes one macro file per parsed macro, one stored line per row.
        /// </summary>
        private static Boolean WriteMacrosToFile(ref EErrorCodes error)
        {
            Boolean retVal = true;
            foreach (KeyValuePair<string, List<string>> kvp in RoomRConverter._Macros)
            {
                FileStream fs = RoomRConverter.CreateFile(kvp.Key, _MacroFileNameSuffix, _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {
                    foreach (String cmdString in kvp.Value)
                    {
                        WriteToFile(fs, cmdString);
                    }
                    retVal = FinishFile(fs, _MacroTableEnd, ref error);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.FileCreationFailed;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes &lt;name&gt;_Run for every configuration or preset name. The file holds EPCF and
        /// MTCF lines that load the files written for that name; when the name contains
        /// Audio_Config, CLRMATRIX comes before them and GPIOATU after. For Audio_Config_1 the rows
        /// are CLRMATRIX, EPCF,Audio_Config_1_EPCF, MTCF,Audio_Config_1_MTCF and GPIOATU.
        /// </summary>
        private static Boolean WriteConfigPresetMacros(ref EErrorCodes error) //This is actually a fake macro
        {
            Boolean retVal = true;
            foreach (String key in RoomRConverter.GetConfigPresetKeys())
            {
                // The name is key plus the empty suffix plus _Run, and the suffix argument is also
                // empty, so the file is named <key>_Run.
                FileStream fs = RoomRConverter.CreateFile(key + _MacroFileNameSuffix + "_Run", _MacroFileNameSuffix, _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {
                    if (key.Contains("Audio_Config") )
                    {
                        WriteToFile(fs, _ClearMatrixPrefix);
                    }
                    WriteToFile(fs, String.Format("{0},{1}{2}", _EndPointFilePrefix, key, _EndPointFileNameSuffix));
                    WriteToFile(fs, String.Format("{0},{1}_{2}", _MatrixFilePrefix, key, _MatrixFileNameSuffix));

                    if (key.Contains("Audio_Config"))
                    {
                        WriteToFile(fs, String.Format("{0}", _GpioFilePrefix));
                    }

                    retVal = FinishFile(fs, _MacroTableEnd, ref error);
                }
                else
                {
                    retVal = false;
                    error = EErrorCodes.FileCreationFailed;
                }
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes the global port event file: no top header, then the event rows, then the middle
        /// lines that end the event table and start the destination table, then the one destination
        /// row, then the destination table end.
        /// </summary>
        private static Boolean WriteCustomEvents(ref EErrorCodes error)
        {
            FileStream fs = RoomRConverter.CreateFile(_CustomEventsFileName, _CustomEventsFileNameSuffix, string.Empty/*No Header*/, _CustomEventsEventTableStart, _CustomEventsEventTableHeader);
            if (fs != null)
            {
                Byte[] output = null;
                foreach (string evt in _CustomEvents)
                {
                    // Rows containing two adjacent commas, that is an empty field, are left out. A
                    // text command with two spaces in a row, or an empty command, produces such a
                    // row.
                    if (!evt.Contains(",,"))
                    {
                        output = Encoding.UTF8.GetBytes(evt);
                        fs.Write(output, 0, output.Length);
                    }
                }

                WriteCustomEventMiddleFile(fs);

                output = Encoding.UTF8.GetBytes(_CustomEventDestination);
                fs.Write(output, 0, output.Length);
            }
            else
            {
                error = EErrorCodes.FileCreationFailed;
            }

            return FinishFile(fs, _CustomEventsDestinationTableEnd, ref error);
        }
        #endregion
        #region Live Values
        /// <summary>
        /// Reads an endpoint table file and turns every row between the table start and the first
        /// row containing END into an EP command packet. Rows are split on LF only, so each keeps
        /// any trailing CR.
        /// </summary>
        private static Boolean GetEndPointCommands(Byte boxType, Byte did, string endpointLiveValues, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            String[] rows = null;
            int rowIndex = 0;
            FileStream fs = System.IO.File.OpenRead(endpointLiveValues);
            if (fs == null)
            {
                retVal = false;
                error = EErrorCodes.FileReadFailed;
            }

            if (retVal)
            {
                Byte[] fileData = new Byte[fs.Length];
                fs.Read(fileData, 0, fileData.Length);
                fs.Close();

                rows = Encoding.UTF8.GetString(fileData).Split(new char[] { '\n' });
            }

            if (retVal)
            {
                // AdvanceToTable skips the start marker and the column header row. With no start
                // marker it returns rows.Length, and the loop does nothing.
                rowIndex = AdvanceToTable(rows);
                for (int i = rowIndex; i < rows.Length; ++i)
                {
                    // Any row containing END anywhere in its text ends the table.
                    if (rows[i].Contains("END"))
                    {
                        break;
                    }
                    retVal = ConvertEPLine(boxType, did, rows[i], ref commands, ref error);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Parses EPT,EPN,BN,PN,PV as decimals, drops two fixed ranges of rows, and converts each
        /// remaining row through an EPA EP command into a kernel packet. A conversion that
        /// CommandConverter rejects is skipped and still counts as success. A non-numeric or
        /// missing field throws from Convert.ToDecimal or from the array index.
        /// </summary>
        private static Boolean ConvertEPLine(Byte boxType, Byte did, String row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            string[] flds = row.Split(new char[] { ',' });
            GardeLor.CEPCmd epCmd = new GardeLor.CEPCmd();
            // A trailing CR left over from the line split is accepted, since decimal parsing
            // allows trailing whitespace.
            epCmd.EP.EP_EPT = Convert.ToDecimal(flds[0]);
            epCmd.EP.EP_EPN = Convert.ToDecimal(flds[1]);
            epCmd.EP.EP_BN = Convert.ToDecimal(flds[2]);
            epCmd.EP.EP_PN = Convert.ToDecimal(flds[3]);
            epCmd.EP.EP_PV = Convert.ToDecimal(flds[4]);
			//skip A set of endpoings (input 3)
            if ((epCmd.EP.EP_EPT == 1 && epCmd.EP.EP_BN >= 7 && epCmd.EP.EP_BN <= 38 && epCmd.EP.EP_PN == 6) ||
                (epCmd.EP.EP_EPT == 7 && epCmd.EP.EP_BN >= 3 && epCmd.EP.EP_BN <= 34 && epCmd.EP.EP_PN == 6))
            {
                //We can discard these.
            }
            else
            {
                // Reached for every row outside the two dropped ranges: EPT 1 with BN 7 to 38 and
                // PN 6, and EPT 7 with BN 3 to 34 and PN 6. For example, 1,2,10,6,0 is dropped and
                // 1,2,10,5,0 is kept.
                string payload = string.Empty;
                epCmd.GetEPACommandPayload(ref payload);
                // Wraps the payload as a standard EP command packet so CommandConverter can turn
                // it into a kernel packet for this box type and device.
                CommPacketStructure epaPacket = new CommPacketStructure()
                {
                    CommandType = (uint)GardeLor.Constants.EPayloadType.EPCmd,
                    PacketType = (uint)GardeLor.Constants.EPacketType.CMD,
                    Status = (uint)GardeLor.Constants.EStatusType.STANDARD,
                    PayloadData = payload
                };
                Byte[] stream = epaPacket.GetDataStream();
                C1Packet.SPacket roomrPacket;
                retVal = CommandConverter.ConvertFromEpa(boxType, did, stream, out roomrPacket);
                if (retVal)
                {
                    commands.Add(roomrPacket);
                }
                else
                {
                    retVal = true; /*Just goofy values in the file*/
                }
            }
            return retVal;
        }

        /// <summary>
        /// Follows the same flow as ConvertEPLine for the six matrix fields
        /// EPTI,EPNI,EPTO,EPNO,CPAT,CPAV, with no rows dropped. Conversions that CommandConverter
        /// rejects are skipped without error.
        /// </summary>
        private static Boolean ConvertMtxLine(Byte boxType, Byte did, String row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            string[] flds = row.Split(new char[] { ',' });
            GardeLor.CMTXCmd mtxCmd = new GardeLor.CMTXCmd();
            mtxCmd.MTX.MTX_EPTI = Convert.ToDecimal(flds[0]);
            mtxCmd.MTX.MTX_EPNI = Convert.ToDecimal(flds[1]);
            mtxCmd.MTX.MTX_EPTO = Convert.ToDecimal(flds[2]);
            mtxCmd.MTX.MTX_EPNO = Convert.ToDecimal(flds[3]);
            mtxCmd.MTX.MTX_CPAT = Convert.ToDecimal(flds[4]);
            mtxCmd.MTX.MTX_CPAV = Convert.ToDecimal(flds[5]);
            string payload = string.Empty;
            mtxCmd.GetEPACommandPayload(ref payload);
            CommPacketStructure epaPacket = new CommPacketStructure()
            {
                CommandType = (uint)GardeLor.Constants.EPayloadType.MTXCmd,
                PacketType = (uint)GardeLor.Constants.EPacketType.CMD,
                Status = (uint)GardeLor.Constants.EStatusType.STANDARD,
                PayloadData = payload
            };
            Byte[] stream = epaPacket.GetDataStream();
            C1Packet.SPacket roomrPacket;
            retVal = CommandConverter.ConvertFromEpa(boxType, did, stream, out roomrPacket);
            if (retVal)
            {
                commands.Add(roomrPacket);
            }
            else
            {
                retVal = true; /*Just goofy values in the file*/
            }
            return retVal;
        }

        /// <summary>
        /// Returns the index of the first data row of the next table at or after startIndex. That
        /// is the row containing TABLE - START plus two, which skips the start row and the column
        /// header CreateFile writes after it. With no marker the result is rows.Length; a marker at
        /// row 3 gives 5.
        /// </summary>
        private static int AdvanceToTable(String[] rows, int startIndex = 0)
        {
            int retVal = startIndex;
            for (int i = startIndex; i < rows.Length; ++i)
            {
                if (rows[i].Contains("TABLE - START"))
                {
                    retVal = i + 2; //Skip 2 header rows
                    break;
                }
            }
            // A table that is found always gives at least startIndex + 2, so a result still equal
            // to startIndex means no marker was found.
            if (retVal == startIndex)
            {
                retVal = rows.Length;
            }
            return retVal;
        }

        /// <summary>
        /// The matrix counterpart of GetEndPointCommands, converting each table row through
        /// ConvertMtxLine.
        /// </summary>
        private static Boolean GetMatrixCommands(Byte boxType, Byte did, string matrixLiveValues, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            String[] rows = null;
            int rowIndex = 0;
            FileStream fs = System.IO.File.OpenRead(matrixLiveValues);
            if (fs == null)
            {
                retVal = false;
                error = EErrorCodes.FileReadFailed;
            }

            if (retVal)
            {
                Byte[] fileData = new Byte[fs.Length];
                fs.Read(fileData, 0, fileData.Length);
                fs.Close();

                rows = Encoding.UTF8.GetString(fileData).Split(new char[] { '\n' });
            }

            if (retVal)
            {
                rowIndex = AdvanceToTable(rows);
                for (int i = rowIndex; i < rows.Length; ++i)
                {
                    if (rows[i].Contains("END"))
                    {
                        break;
                    }
                    retVal = ConvertMtxLine(boxType, did, rows[i], ref commands, ref error);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// The box counterpart of GetEndPointCommands; each row becomes a BOX command aimed at did.
        /// </summary>
        private static Boolean GetBoxCommands(Byte boxType, Byte did, string boxLiveValues, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            String[] rows = null;
            int rowIndex = 0;
            FileStream fs = System.IO.File.OpenRead(boxLiveValues);
            if (fs == null)
            {
                retVal = false;
                error = EErrorCodes.FileReadFailed;
            }

            if (retVal)
            {
                Byte[] fileData = new Byte[fs.Length];
                fs.Read(fileData, 0, fileData.Length);
                fs.Close();

                rows = Encoding.UTF8.GetString(fileData).Split(new char[] { '\n' });
            }

            if (retVal)
            {
                rowIndex = AdvanceToTable(rows);
                for (int i = rowIndex; i < rows.Length; ++i) //There should only be one box per file
                {
                    if (rows[i].Contains("END"))
                    {
                        break;
                    }
                    retVal = ConvertBoxLine(boxType, did, rows[i], ref commands, ref error);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds a BOX command from BN, PN and the raw message text. The box number comes from did
        /// and the message length goes through AdjustMSGL. A rejected conversion is skipped and
        /// still counts as success.
        /// </summary>
        private static Boolean ConvertBoxLine(Byte boxType, Byte did, String row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            string[] flds = row.Split(new char[] { ',' });
            GardeLor.CBOXCmd boxCmd = new GardeLor.CBOXCmd();
            boxCmd.BOX.BOX_BXN = (decimal)did;
            boxCmd.BOX.BOX_BN = Convert.ToDecimal(flds[0]);
            boxCmd.BOX.BOX_PN = Convert.ToDecimal(flds[1]);
            boxCmd.BOX.BOX_MSG = flds[2];
            boxCmd.BOX.BOX_MSGL = EPPT2RoomRCommon.AdjustMSGL((decimal)boxCmd.BOX.BOX_MSG.Length);
            string payload = string.Empty;
            boxCmd.GetEPACommandPayload(ref payload);
            CommPacketStructure epaPacket = new CommPacketStructure()
            {
                CommandType = (uint)GardeLor.Constants.EPayloadType.BOXCmd,
                PacketType = (uint)GardeLor.Constants.EPacketType.CMD,
                PayloadData = payload
            };
            Byte[] stream = epaPacket.GetDataStream();
            C1Packet.SPacket roomrPacket;
            retVal = CommandConverter.ConvertFromEpa(boxType, did, stream, out roomrPacket);
            if (retVal)
            {
                commands.Add(roomrPacket);
            }
            else
            {
                retVal = true; /*Just goofy values in the file*/
            }
            return retVal;
        }

        /// <summary>
        /// Reads a file with one table per device, builds a CVTableCmd holding one CVTableDevice
        /// per table, and inserts its packet at index 0 of commands. ConvertVBoxLine adds version
        /// rows to commands as separate packets while they are read, so those packets end up after
        /// the table packet.
        /// </summary>
        private static Boolean GetVBoxCommands(Byte boxType, Byte did, string vboxLiveValues, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            String[] rows = null;
            int rowIndex = 0;
            int numberOfDevices = 0;
            FileStream fs = System.IO.File.OpenRead(vboxLiveValues);
            if (fs == null)
            {
                retVal = false;
                error = EErrorCodes.FileReadFailed;
            }

            if (retVal)
            {
                Byte[] fileData = new Byte[fs.Length];
                fs.Read(fileData, 0, fileData.Length);
                fs.Close();

                // Splitting on both CR and LF leaves empty strings between CR LF pairs. These rows
                // reach ConvertVBoxLine and fall into its default case.
                rows = Encoding.UTF8.GetString(fileData).Split(new char[] { '\n', '\r' });
            }

            if (retVal)
            {
                // The device count, and so the array size, comes from counting table start markers
                // before any row is parsed.
                numberOfDevices = GetDeviceCount(rows);
                CVTableCmd cmdObj = new CVTableCmd();
                cmdObj.VTable.VTableDevice = new CVTableDevice[numberOfDevices];
                cmdObj.VTable.Count = (byte)numberOfDevices;
                cmdObj.SuccessStatus = true;
                for (int i = 0; i < numberOfDevices; ++i)
                {
                    if (!retVal) { break; }
                    // Each pass searches for the next table from where the previous one stopped,
                    // at its END row.
                    rowIndex = AdvanceToTable(rows, rowIndex);
                    if (rowIndex == rows.Length)
                    {
                        break;
                    }
                    CVTableDevice device = new CVTableDevice();
                    for (int r = rowIndex; r < rows.Length; ++r)
                    {
                        if (rows[r].Contains("END"))
                        {
                            rowIndex = r;
                            break;
                        }
                        retVal = ConvertVBoxLine(rows[r], ref device, ref commands, ref error);
                        if (!retVal)
                        {
                            break;
                        }
                    }
                    if (retVal)
                    {
                        // A device whose rows failed is left as a null slot in the array.
                        cmdObj.VTable.VTableDevice[i] = new CVTableDevice(device);
                    }
                }
                commands.Insert(0, cmdObj.GetPacketData());
            }

            return retVal;
        }

        /// <summary>
        /// Counts TABLE - START markers with repeated AdvanceToTable calls, each starting one row
        /// past the previous table's first data row. For example, markers at rows 0 and 20 give
        /// data rows 2 and 22, so the count is 2, and the next search, from row 23, returns
        /// rows.Length. A marker on one of the last two rows is not counted.
        /// </summary>
        private static int GetDeviceCount(String[] rows)
        {
            int retVal = 0;
            int idx = 0;
            while (idx < rows.Length)
            {
                int tableIdx = AdvanceToTable(rows, idx);
                if (tableIdx > idx && tableIdx < rows.Length)
                {
                    retVal++;
                }
                idx = tableIdx + 1;
            }
            return retVal;
        }
        
        /// <summary>
        /// Applies one row of the form NAME,number,[value] to the device being built or, for
        /// version rows, adds a CVersionCmd packet to commands. The value is field 2 with brackets,
        /// spaces, CR and LF trimmed from both ends. Rows with fewer than three fields keep an
        /// empty value.
        /// </summary>
        private static Boolean ConvertVBoxLine(String row, ref CVTableDevice device, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            string valid = string.Empty;
            Slf.LoggerService.GetLogger().Debug("[RoomRConverter][CovertVBoxLine] line to split {0}", row);
            string[] flds = row.Split(new char[] { ',' });
            if (flds.Count() >= 3)
            {
                //Note this is treacherous territory so we should not assume that fields have newlines stripped
                //like LIVE_VALUES are
                valid = flds[2].Trim(new char[] { '[', ']', '\r', '\n', ' ' });
            }
            switch (flds[0])
            {
                case "DID":
                    // DID is parsed as hexadecimal, so [1A] gives 26. The DID row must come before
                    // the version rows, which copy device.IDNode.ObjectID at the moment they are
                    // read.
                    device.IDNode.ObjectID = Convert.ToUInt32(valid, 16);
                    break;
                case "GLINK":
                    device.GLinkOrder = Convert.ToByte(valid);
                    break;
                case "SERIAL_NUMBER":
                    device.SerialNumber = valid;
                    break;
                case "MODEL":
                    // Any model text containing CM or GR sets both device type fields to CM9.
                    // Other models leave both fields unchanged.
                    if (valid.Contains("CM") || valid.Contains("GR"))
                    {
                        device.DeviceType = (ushort)Common.Devices.DeviceInfo.ProductID.CM9;
                        device.IDNode.Type = (ushort)Common.Devices.DeviceInfo.ProductID.CM9;
                    }
                    break;
                case "IP":
                    device.IPAddress = valid;
                    break;
                case "MAC":
                    device.MacAddress = valid;
                    break;
                case "LOCATION":
                    device.Name = valid;
                    break;
                case "VIRTUAL_DID":
                    device.VirtualDID = valid;
                    break;
                case "DANTE_MAIN_BDNAME":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].Name = valid;
                    break;
                case "DANTE_MAIN_CHANNELS":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].ChannelCount = Convert.ToUInt16(valid);
                    break;
                case "DANTE_MAIN_PRIMARY_LINK":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].LinkStatus = Convert.ToUInt16(valid); //NOTE: Stored as boolean but converted to uint
                    break;
                case "DANTE_MAIN_PRIMARY_MAC":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].MacAddress = valid;
                    break;
                case "DANTE_MAIN_PRIMARY_IP":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].IPAddress = valid;
                    break;
                case "DANTE_MAIN_SECONDARY_LINK":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].SecondaryLinkStatus = Convert.ToUInt16(valid); //NOTE: Stored as boolean but converted to uint
                    break;
                case "DANTE_MAIN_SECONDARY_MAC":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].SecondaryMacAddress = valid;
                    break;
                case "DANTE_MAIN_SECONDARY_IP":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Main].SecondaryIPAddress = valid;
                    break;
                case "DANTE_EXP_BDNAME":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].Name = valid;
                    break;
                case "DANTE_EXP_CHANNELS":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].ChannelCount = Convert.ToUInt16(valid);
                    break;
                case "DANTE_EXP_PRIMARY_LINK":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].LinkStatus = Convert.ToUInt16(valid); //NOTE: Stored as boolean but converted to uint
                    break;
                case "DANTE_EXP_PRIMARY_MAC":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].MacAddress = valid;
                    break;
                case "DANTE_EXP_PRIMARY_IP":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].IPAddress = valid;
                    break;
                case "DANTE_EXP_SECONDARY_LINK":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].SecondaryLinkStatus = Convert.ToUInt16(valid); //NOTE: Stored as boolean but converted to uint
                    break;
                case "DANTE_EXP_SECONDARY_MAC":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].SecondaryMacAddress = valid;
                    break;
                case "DANTE_EXP_SECONDARY_IP":
                    device.DanteCardInfo[(Int32)EnumDanteCard.Expansion].SecondaryIPAddress = valid;
                    break;
                case "FW":
                    CVersionCmd fw = new CVersionCmd();
                    fw.DeviceID = device.IDNode.ObjectID;
                    fw.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.FIRMWARE;
                    // flds[1] is parsed as a byte for DeviceTypeNumber in every version row;
                    // non-numeric text there throws.
                    fw.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    fw.SuccessStatus = true;
                    fw.VersionString = valid;
                    commands.Add(fw.GetPacketData());
                    break;
                case "CSV":
                    CVersionCmd csv = new CVersionCmd();
                    csv.DeviceID = device.IDNode.ObjectID;
                    csv.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.CSP;
                    csv.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    csv.SuccessStatus = true;
                    csv.VersionString = valid;
                    commands.Add(csv.GetPacketData());
                    break;
                case "KERNEL":
                    CVersionCmd kernel = new CVersionCmd();
                    kernel.DeviceID = device.IDNode.ObjectID;
                    kernel.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.KERNEL;
                    kernel.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    kernel.SuccessStatus = true;
                    kernel.VersionString = valid;
                    commands.Add(kernel.GetPacketData());
                    break;
                case "UBOOT":
                    CVersionCmd uboot = new CVersionCmd();
                    uboot.DeviceID = device.IDNode.ObjectID;
                    uboot.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.UBOOT;
                    uboot.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    uboot.SuccessStatus = true;
                    uboot.VersionString = valid;
                    commands.Add(uboot.GetPacketData());
                    break;
                case "FPGA":
                    CVersionCmd fpga = new CVersionCmd();
                    fpga.DeviceID = device.IDNode.ObjectID;
                    fpga.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.FPGA;
                    fpga.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    fpga.SuccessStatus = true;
                    fpga.VersionString = valid;
                    commands.Add(fpga.GetPacketData());
                    break;
                case "DSP":
                    CVersionCmd dsp = new CVersionCmd();
                    dsp.DeviceID = device.IDNode.ObjectID;
                    dsp.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.DSP;
                    dsp.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    dsp.SuccessStatus = true;
                    dsp.VersionString = valid;
                    commands.Add(dsp.GetPacketData());
                    break;
                case "DANTE":
                    CVersionCmd dante = new CVersionCmd();
                    dante.DeviceID = device.IDNode.ObjectID;
                    dante.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.DANTE;
                    dante.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    dante.SuccessStatus = true;
                    dante.VersionString = valid;
                    commands.Add(dante.GetPacketData());
                    break;
                case "DANTE_EXP":
                    CVersionCmd exp_dante = new CVersionCmd();
                    exp_dante.DeviceID = device.IDNode.ObjectID;
                    exp_dante.DeviceType = (ushort)Common.Utahsystem.RoomRDeviceType.DANTE_EXP;
                    exp_dante.DeviceTypeNumber = Convert.ToByte(flds[1]);
                    exp_dante.SuccessStatus = true;
                    exp_dante.VersionString = valid;
                    commands.Add(exp_dante.GetPacketData());
                    break;
                case "ACTIVE":
                    break; //This doesn't do anything
                case "EXPANSION_CARD_TYPE":
                    break; //This doesn't do anything
                default:
                    // Unknown names, empty rows included, are logged as errors and do not fail the
                    // conversion.
                    string message = string.Format("Unknown field in VBox Table: {0} with value {1}", flds[0], valid);
                    Slf.LoggerService.GetLogger().Error(message);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Reads a label file made of a header row and two tables, outputs first and inputs second,
        /// and adds one SET packet per channel name. A first row that contains expansion, in any
        /// letter case, means each table's rows are split evenly between the main and the expansion
        /// card.
        /// </summary>
        private static Boolean GetDanteLabels(Byte boxType, Byte did, string danteLabels, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            Boolean retVal = true;
            String[] rows = null;
            int rowIndex = 0;
            FileStream fs = System.IO.File.OpenRead(danteLabels);
            if (fs == null)
            {
                retVal = false;
                error = EErrorCodes.FileReadFailed;
            }

            if (retVal)
            {
                Byte[] fileData = new Byte[fs.Length];
                fs.Read(fileData, 0, fileData.Length);
                fs.Close();

                rows = Encoding.UTF8.GetString(fileData).Split(new char[] { '\n' });
            }

            if (retVal)
            {
                // Only the first row is tested for expansion, and that same row also supplies the
                // quoted board names.
                bool hasExpansion = rows[0].ToLower().Contains("expansion");
                // Counts the data rows of the first table. With an expansion card, a count of 64
                // means 32 channels per card.
                int danteChannelCount = GetDanteChannelCount(rows);
                UInt32 danteCount = (uint)(hasExpansion ? danteChannelCount / 2 : danteChannelCount);
                // The board name packets are added before any channel name packets.
                GetDanteBoardNameCommands(boxType, did, rows[0], hasExpansion, ref commands);
                rowIndex = AdvanceToTable(rows);
                // A CGreenRiver object is given the device type, the ID and the channel counts
                // before its per-index Get methods are called below.
                CGreenRiver robj = new CGreenRiver();
                robj.GRDevice.DeviceID = (UInt32)did;
                robj.GRDevice.DeviceType = boxType;
                robj.DanteInputCount = robj.DanteOutputCount = danteCount;
                if (hasExpansion)
                {
                    robj.ExpDanteInputCount = robj.ExpDanteOutputCount = danteCount;
                }
                for (UInt16 i = 0; i < danteCount; ++i)
                {
                    CDanteOutput danteOutput = robj.GetDanteOutput(i);
                    // The row is split into at most two parts, so only the first comma separates
                    // the channel column from the name, and a name may itself contain commas. A
                    // row without a comma makes spt[1] throw.
                    var spt = rows[rowIndex].Split(new[] { ',' }, 2);
                    danteOutput.ChannelSecondaryName = spt[1].Trim();
                    CSetValue outputName = new CSetValue();
                    // Each SET packet targets the channel's ID and LocationID. It carries the name
                    // encoded by GetValueArrayFromString for the property type of the
                    // secondary-name property.
                    outputName.ID = danteOutput.ID;
                    outputName.LocationID = danteOutput.LocationID;
                    outputName.PropertyID = CDanteOutput.ChannelSecondaryName_PropertyID;
                    outputName.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(outputName.PropertyID);
                    outputName.SuccessStatus = true;
                    var valueArray = EPPT2RoomRCommon.GetValueArrayFromString(danteOutput.ChannelSecondaryName, outputName.PropertyTypeID);
                    outputName.ValueArrayLength = (uint)valueArray.Length;
                    outputName.ValueArray = valueArray;
                    commands.Add(outputName.GetPacketData());
                    rowIndex++;
                }
                if (hasExpansion)
                {
                    // The expansion rows follow the main rows within the same output table, so
                    // rowIndex simply continues.
                    for (UInt16 i = 0; i < danteCount; ++i)
                    {
                        CExpDanteOutput danteOutput = robj.GetExpDanteOutput(i);
                        var spt = rows[rowIndex].Split(new[] { ',' }, 2);
                        danteOutput.SecondaryName = spt[1].Trim();
                        CSetValue outputName = new CSetValue();
                        outputName.ID = danteOutput.ID;
                        outputName.LocationID = danteOutput.LocationID;
                        outputName.PropertyID = CExpDanteOutput.SecondaryName_PropertyID;
                        outputName.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(outputName.PropertyID);
                        outputName.SuccessStatus = true;
                        var valueArray = EPPT2RoomRCommon.GetValueArrayFromString(danteOutput.SecondaryName, outputName.PropertyTypeID);
                        outputName.ValueArrayLength = (uint)valueArray.Length;
                        outputName.ValueArray = valueArray;
                        commands.Add(outputName.GetPacketData());
                        rowIndex++;
                    }
                }
                // The input table is found by searching onward from the row after the last output
                // label.
                rowIndex = AdvanceToTable(rows, rowIndex);
                for (UInt16 i = 0; i < danteCount; ++i)
                {
                    CDanteInput danteInput = robj.GetDanteInput(i);
                    var spt = rows[rowIndex].Split(new[] { ',' }, 2);
                    danteInput.ChannelSecondaryName = spt[1].Trim();
                    CSetValue inputName = new CSetValue();
                    inputName.ID = danteInput.ID;
                    inputName.LocationID = danteInput.LocationID;
                    inputName.PropertyID = CDanteInput.ChannelSecondaryName_PropertyID;
                    inputName.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(inputName.PropertyID);
                    inputName.SuccessStatus = true;
                    var valueArray = EPPT2RoomRCommon.GetValueArrayFromString(danteInput.ChannelSecondaryName, inputName.PropertyTypeID);
                    inputName.ValueArrayLength = (uint)valueArray.Length;
                    inputName.ValueArray = valueArray;
                    commands.Add(inputName.GetPacketData());
                    rowIndex++;
                }
                if (hasExpansion)
                {
                    for (UInt16 i = 0; i < danteCount; ++i)
                    {
                        CExpDanteInput danteInput = robj.GetExpDanteInput(i);
                        var spt = rows[rowIndex].Split(new[] { ',' }, 2);
                        danteInput.SecondaryName = spt[1].Trim();
                        CSetValue inputName = new CSetValue();
                        inputName.ID = danteInput.ID;
                        inputName.LocationID = danteInput.LocationID;
                        inputName.PropertyID = CExpDanteInput.SecondaryName_PropertyID;
                        inputName.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(inputName.PropertyID);
                        inputName.SuccessStatus = true;
                        var valueArray = EPPT2RoomRCommon.GetValueArrayFromString(danteInput.SecondaryName, inputName.PropertyTypeID);
                        inputName.ValueArrayLength = (uint)valueArray.Length;
                        inputName.ValueArray = valueArray;
                        commands.Add(inputName.GetPacketData());
                        rowIndex++;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Extracts quoted names from the header row and sends each one as a SET of the card's Name
        /// property: the first quoted text for the main card and, when there is an expansion card,
        /// the next quoted text for that card.
        /// </summary>
        private static void GetDanteBoardNameCommands(Byte boxType, Byte did, string row, bool hasExpansion, ref List<C1Packet.SPacket> commands)
        {
            //Dante Device Names
            CGreenRiver robj = new CGreenRiver();
            robj.GRDevice.DeviceType = boxType;
            robj.GRDevice.DeviceID = (UInt32)did;
            // For the row Labels "Alpha" "Beta", startIdx points just past the first quote and
            // stopIdx at the last character before the second quote, so the substring is Alpha.
            int startIdx = row.IndexOf("\"") + 1;
            int stopIdx = row.IndexOf("\"", startIdx + 1) - 1;
            string name = row.Substring(startIdx, (stopIdx - startIdx + 1));
            robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Main].Name = name;
            CSetValue setName = new CSetValue();
            setName.ID = robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Main].ID;
            setName.LocationID = robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Main].LocationID;
            setName.PropertyID = CDanteCardInfo.Name_PropertyID;
            setName.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(setName.PropertyID);
            setName.SuccessStatus = true;
            var valueArray = EPPT2RoomRCommon.GetValueArrayFromString(robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Main].Name, setName.PropertyTypeID);
            setName.ValueArrayLength = (uint)valueArray.Length;
            setName.ValueArray = valueArray;
            commands.Add(setName.GetPacketData());

            if (hasExpansion)
            {
                // The next search starts two characters after stopIdx, just past the closing
                // quote, so it finds the quote that opens Beta.
                startIdx = row.IndexOf("\"", (stopIdx + 2)) + 1;
                stopIdx = row.IndexOf("\"", startIdx + 1) - 1;
                name = row.Substring(startIdx, (stopIdx - startIdx + 1));
                robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Expansion].Name = name;
                setName = new CSetValue();
                setName.ID = robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Expansion].ID;
                setName.LocationID = robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Expansion].LocationID;
                setName.PropertyID = CDanteCardInfo.Name_PropertyID;
                setName.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(setName.PropertyID);
                setName.SuccessStatus = true;
                valueArray = EPPT2RoomRCommon.GetValueArrayFromString(robj.GRDevice.DanteCardInfo[(Int32)EnumDanteCard.Expansion].Name, setName.PropertyTypeID);
                setName.ValueArrayLength = (uint)valueArray.Length;
                setName.ValueArray = valueArray;
                commands.Add(setName.GetPacketData());
            }
        }

        /// <summary>
        /// Counts rows from the first data row of the first table up to, but not including, the
        /// next row containing end in any letter case. For example, data rows 5 to 68 followed by
        /// an END row give 64. A table with no end row runs the index past the array and throws.
        /// </summary>
        private static int GetDanteChannelCount(String[] rows)
        {
            int index = AdvanceToTable(rows);
            int retVal = 0;
            while (!rows[index++].ToLower().Contains("end"))
            {
                retVal++;
            }

            return retVal;
        }
        #endregion

        #region Local Functions
        #region Dictionaries
        /// <summary>
        /// Combines type and device ID into the dictionary key, so type 3 with ID 5 gives 0x30005.
        /// </summary>
        private static CBoxDev GetBoxDev(UInt32 type, UInt32 did)
        {
            return RoomRConverter.GetBoxDev((type << 16 | did));
        }

        /// <summary>
        /// A missing key returns a new CBoxDev, which is not stored until SetBoxDev is called with
        /// it.
        /// </summary>
        private static CBoxDev GetBoxDev(UInt32 key)
        {
            if (_Boxdevs.ContainsKey(key))
            {
                return _Boxdevs[key];
            }
            return new CBoxDev();
        }

        private static void SetBoxDev(UInt32 type, UInt32 did, CBoxDev dev)
        {
            RoomRConverter.SetBoxDev((type << 16 | did), dev);
        }

        /// <summary>
        /// Remove followed by Add replaces any existing entry, so SetBoxDev never throws on a key
        /// that is already present.
        /// </summary>
        private static void SetBoxDev(UInt32 key, CBoxDev dev)
        {
            if (_Boxdevs.ContainsKey(key))
            {
                _Boxdevs.Remove(key);
            }
            RoomRConverter._Boxdevs.Add(key, dev);
        }

        #endregion

        #region Export To File Functions

        /// <summary>
        /// Opens &lt;directory&gt;\&lt;name&gt;&lt;suffix&gt; for writing, replacing any existing
        /// file. It then writes the revision line, timestamp line, header, table start and column
        /// header. It returns null when the path would fall outside the destination directory or
        /// when any step throws, and callers report null as FileCreationFailed.
        /// </summary>
        private static FileStream CreateFile(String name, String suffix, String header, String tableStart, String tableHeader)
        {
            // Joins directory and name with a literal backslash, the path separator on Windows.
            String destination = string.Format(@"{0}\{1}{2}", _DestinationDirectory, name, suffix);
            FileStream fs = null;
            try
            {
                // Both paths are normalised with Path.GetFullPath before they are compared, so a
                // name such as ..\Other resolves outside the directory and is refused. An empty
                // name with an empty suffix resolves to the directory itself, which the length
                // test refuses.
                String baseDirectory = Path.GetFullPath(string.Format(@"{0}\", _DestinationDirectory));
                String fullDestination = Path.GetFullPath(destination);
                if (!fullDestination.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase) || fullDestination.Length <= baseDirectory.Length)
                {
                    return null;
                }

                // FileMode.Create truncates an existing file, and FileShare.None keeps other
                // handles out until FinishFile closes the stream.
                fs = File.Open(fullDestination, FileMode.Create, FileAccess.ReadWrite, FileShare.None);

                //NOTE:  We are using string format directly due to performance issues when using the write method.
                if (fs != null)
                {
                    //Write Revision
                    Byte[] writeOut = Encoding.UTF8.GetBytes(String.Format(_RevisionLine, "3.0.43.0", Environment.NewLine));
                    // The revision text above and the timestamp text below are fixed literals;
                    // neither is read from the input or from the clock.
                    fs.Write(writeOut, 0, writeOut.Length);

                    //Write Timestamp
                    writeOut = Encoding.UTF8.GetBytes(String.Format(_TimestampLine, "1/19/2016 4:07:40 PM", Environment.NewLine));
                    fs.Write(writeOut, 0, writeOut.Length);

                    //Write Header File
                    writeOut = Encoding.UTF8.GetBytes(String.Format(header, Environment.NewLine));
                    // A header given as an empty string, as WriteCustomEvents passes, formats to
                    // nothing and writes zero bytes.
                    fs.Write(writeOut, 0, writeOut.Length);

                    //Write Header 1
                    writeOut = Encoding.UTF8.GetBytes(String.Format(tableStart, Environment.NewLine));
                    fs.Write(writeOut, 0, writeOut.Length);

                    //Write Header 2
                    writeOut = Encoding.UTF8.GetBytes(String.Format(tableHeader, Environment.NewLine));
                    fs.Write(writeOut, 0, writeOut.Length);
                }
            }
            catch
            {
                fs = null;
            }
            return fs;
        }

        private static void WriteGpioMiddleFile(FileStream fs) //NOTE: GPIO is a special case and needs us to have a few more lines in the middle of the file
        {
            // Ends the input table with a blank line, then opens the output table with its own
            // column header in the same stream.
            Byte[] writeOut = Encoding.UTF8.GetBytes(String.Format(_GpioInputTableEnd, Environment.NewLine));
            fs.Write(writeOut, 0, writeOut.Length);

            writeOut = Encoding.UTF8.GetBytes(String.Format(_GpioOutputTableStart, Environment.NewLine));
            fs.Write(writeOut, 0, writeOut.Length);

            writeOut = Encoding.UTF8.GetBytes(String.Format(_GpioOutputTableHeader, Environment.NewLine));
            fs.Write(writeOut, 0, writeOut.Length);
        }

        private static void WriteCustomEventMiddleFile(FileStream fs)
        {
            // Writes the event table end, then the destination table start and its header, so the
            // single destination row that follows falls in the second table.
            Byte[] writeOut = Encoding.UTF8.GetBytes(String.Format(_CustomEventsEventTableEnd, Environment.NewLine));
            fs.Write(writeOut, 0, writeOut.Length);

            writeOut = Encoding.UTF8.GetBytes(string.Format(_CustomEventsDestinationTableStart, Environment.NewLine));
            fs.Write(writeOut, 0, writeOut.Length);

            writeOut = Encoding.UTF8.GetBytes(string.Format(_CustomEventsDestinationTableHeader, Environment.NewLine));
            fs.Write(writeOut, 0, writeOut.Length);
        }
        /// <summary>
        /// Writes the formatted table end, then flushes and closes the stream. Any exception,
        /// including one from a null stream, is caught and reported as FileCloseFailed.
        /// </summary>
        private static Boolean FinishFile(FileStream fs, string tableEnd, ref EErrorCodes error)
        {
            Boolean retVal = true;

            try
            {
                Byte[] writeOut = Encoding.UTF8.GetBytes(String.Format(tableEnd, Environment.NewLine));
                fs.Write(writeOut, 0, writeOut.Length);
                fs.Flush();
                fs.Close();
            }
            catch
            {
                retVal = false;
                error = EErrorCodes.FileCloseFailed;
            }

            return retVal;
        }
        #endregion

        #region Keys
        /// <summary>
        /// Returns the union of microphone and output keys without duplicates, with the microphone
        /// keys first and in their own order.
        /// </summary>
        private static List<string> GetEndPointKeys()
        {
            var micKeys = _Microphones.Keys; //These two lists are supposed to be exactly the same
            var outKeys = _Outputs.Keys; //we'll still take the query over the list because it confirms the keys exist in both
            List<string> retVal = new List<string>();

            foreach (String key in micKeys)
            {
                retVal.Add(key);
            }
            foreach (String key in outKeys)
            {
                if (!retVal.Contains(key))
                {
                    retVal.Add(key);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the union of control-action and monitor-action keys in the same way. Since
        /// ParseEventActions stores both lists for every configuration and preset, the two key sets
        /// normally match.
        /// </summary>
        private static List<string> GetGpioKeys()
        {
            var controlKeys = _GpioControlActions.Keys;
            var statusKeys = _GpioStatusActions.Keys;
            List<string> retVal = new List<string>();

            foreach (String key in controlKeys)
            {
                retVal.Add(key);
            }

            foreach (String key in statusKeys)
            {
                if (!retVal.Contains(key))
                {
                    retVal.Add(key);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns a separate list of the keys, so callers can change _Boxdevs while looping over
        /// the result.
        /// </summary>
        private static List<UInt32> GetBoxKeys(Dictionary<UInt32, CBoxDev> dict)
        {
            List<UInt32> keys = new List<uint>();
            foreach (KeyValuePair<UInt32, CBoxDev> kvp in dict)
            {
                keys.Add(kvp.Key);
            }
            return keys;
        }
        #endregion
        /// <summary>
        /// Appends Environment.NewLine and writes the line as UTF-8; Encoding.UTF8.GetBytes adds no
        /// byte order mark.
        /// </summary>
        private static void WriteToFile(FileStream fs, string line)
        {
            line += Environment.NewLine;
            Byte[] writeOut = Encoding.UTF8.GetBytes(line);
            fs.Write(writeOut, 0, writeOut.Length);
        }

        /// <summary>
        /// Splits a byte stream into chunks that each end with a byte of value 0x02, that byte
        /// included. For example, [a,b,02,c,02] gives [a,b,02] and [c,02]; after the second chunk
        /// startIdx is 5 and endIdx + 1 is also 5, so the loop stops. A null stream gives an empty
        /// list.
        /// </summary>
        private static List<Byte[]> GetCommands(Byte[] ary)
        {
            List<Byte[]> list = new List<Byte[]>();
            if (ary != null)
            {
                Byte[] intermediate = ary;
                int startIdx = 0;
                int endIdx = 0;
                while (endIdx + 1 < ary.Length)
                {
                    // IndexOf searches from startIdx, so each pass finds the next 0x02 after the
                    // previous chunk.
                    endIdx = Array.IndexOf<Byte>(intermediate, 0x02, startIdx);
                    int retLen = endIdx - startIdx + 1;
                    byte[] retVal = new byte[retLen];
                    Array.Copy(intermediate, startIdx, retVal, 0, retLen);
                    list.Add(retVal);
                    startIdx += retLen;
                }
            }
            return list;
        }

        /// <summary>
        /// Collects every configuration or preset name from the crosspoint, microphone, output and
        /// GPIO action dictionaries, in that order and without duplicates. Each name gets one _Run
        /// macro.
        /// </summary>
        private static List<string> GetConfigPresetKeys()
        {
            List<String> keys = new List<string>();
            
            foreach (KeyValuePair<string, List<CMTX>> kvp in RoomRConverter._Crosspoints)
            {
                if (!keys.Contains(kvp.Key))
                {
                    keys.Add(kvp.Key);
                }
            }
            foreach (KeyValuePair<string, List<CCM1Microphone>> kvp in _Microphones)
            {
                if (!keys.Contains(kvp.Key))
                {
                    keys.Add(kvp.Key);
                }
            }
            foreach (KeyValuePair<string, List<CCM1OutputLine>> kvp in _Outputs)
            {
                if (!keys.Contains(kvp.Key))
                {
                    keys.Add(kvp.Key);
                }
            }
            foreach (KeyValuePair<string, List<CEventAction>> kvp in _GpioControlActions)
            {
                if (!keys.Contains(kvp.Key))
                {
                    keys.Add(kvp.Key);
                }
            }
            foreach (KeyValuePair<string, List<CEventAction>> kvp in _GpioStatusActions)
            {
                if (!keys.Contains(kvp.Key))
                {
                    keys.Add(kvp.Key);
                }
            }

            return keys;
        }
        #endregion
        #endregion
    }
}
