/*
 * Gathers the program's shared names, limits, file and registry paths, regular expressions and
 * enumerations in one class, nearly all of it static. Display strings come from
 * Common.Properties.Resources and are held in static readonly fields and parallel arrays that
 * callers index with enum values, so each array's order must match its enum. One group of static
 * properties reads the app configuration on every call and falls back to private constants.
 * Another group picks per-product data, project, log and registry paths from the apps the main
 * window reports. Many enums give one number several names, and some later members share numbers
 * with earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Common
{
    /// <summary>
    /// Instances carry only a system name. Everything else is static or nested and is reached
    /// through the class name, so no instance is needed to read a constant or a path.
    /// </summary>
    public class Utahsystem
    {
        /// <summary>
        /// Flags representing the console applications.
        /// </summary>
        [Flags]
        public enum UtahConsoleApp
        {
            /// <summary>
            /// Because None is 0, Enum.HasFlag(UtahConsoleApp.None) is true for every value, so
            /// test for no app by equality instead.
            /// </summary>
            None = 0,
            GreenRiver = 0x01,   // CONVERGE Matrix
            TimpanogosNR = 0x02, // CONVERGE Pro 2
            Sundance = 0x04,
            Merge = 0x08,
            Sound = 0x10,
            Roomready7x = 0x20,
            /// <summary>
            /// All is 0xFF, which is more than the first apps combined: GreenRiver | TimpanogosNR
            /// | Sundance is 0x07. A test for equality with All is therefore not met by a value
            /// holding just the three defined apps.
            /// </summary>
            All = 0xFF,
            // The apps that the locator service finds; each has the bit of the locator device
            // type it maps to (CalsaFen.C1LocatorCommon.EDeviceType unknown, mic, fusion, uzsp16).
            Unknown = 0x100,
            LorneDex = 0x200,
            Fusion = 0x400,
            MinUZ16 = 0x800
        }

        /// <summary>
        /// Enumeration representing the kernel type (Planning/RunningValues).
        /// </summary>
        public enum KernelType
        {
            None,
            Planning,
            RunningValues,
            MacroRecorder
        }

        /// <summary>
        /// All is a value of its own, 2, not a mask; Components | Groups would give 1.
        /// </summary>
        public enum ConfigGroupingMode
        {
            Components = 0,
            Groups = 1,
            All = 2
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// Enumeration representing the physical component type.
        /// </summary>
        public enum PhysicalComponentType
        {
            /// <summary>
            /// None is -1, so Microphone starts at 0. That lets the first 15 members, Microphone
            /// through Skype, line up with the slots of PhysicalComponentNames and
            /// PhysicalComponentDefaultBaseName.
            /// </summary>
            None = -1,
            Microphone,
            BasicMicrophone,
            BeamformingMic2,
            LineInput,
            Telco,
            Output,
            DanteLineInput,
            DanteOutput,
            OutputGR,
            USB,
            VOIP,
            SpeakerOutput,
            StandardMicrophone,
            DialogMicrophone,
            Skype,
            // The components of the RoomR converters; no table numbers them, so they count on.
            AudioPlayer,
            AvbChannel,
            BuiltInVolumePot,
            CompundSpeaker,
            DanteInput,
            GenericComponent,
            PassiveSpeaker,
            SphericalDevice,
            Tebibni,
            PhysCompSerialBlock,
            PhysCompEthernetBlock
        }

        /// <summary>
        /// Index with (int)PhysicalComponentType: slot 0 is Microphone and slot 14 is Skype; for
        /// example, (int)PhysicalComponentType.Telco is 4 and picks the telco entry. None (-1) and
        /// every member from AudioPlayer (15) on fall outside the 15 slots and throw
        /// IndexOutOfRangeException. Each slot keeps the string the resource property returned when
        /// the class was initialized, so a later change of UI culture does not reach it. Readonly
        /// fixes only the array reference; its slots can still be overwritten.
        /// </summary>
        public static readonly string[] PhysicalComponentNames = new string[]
                {
                    Common.Properties.Resources.UtahsystemMicrophone,
                    Common.Properties.Resources.UtahsystemBasicMicrophone,
                    Common.Properties.Resources.UtahsystemBeamformingMic,
                    Common.Properties.Resources.UtahsystemLineInput,
                    Common.Properties.Resources.UtahsystemTelco,
                    Common.Properties.Resources.UtahsystemOutput,
                    Common.Properties.Resources.UtahsystemDanteLineInput,
                    Common.Properties.Resources.UtahsystemDanteOutput,
                    Common.Properties.Resources.UtahOutputGR,
                    Common.Properties.Resources.UtahsystemUSB,
                    Common.Properties.Resources.UtahsystemVOIP,
                    Common.Properties.Resources.UtahsystemSpeakerOutput,
                    Common.Properties.Resources.UtahsystemStandardMicrophone,
                    Common.Properties.Resources.UtahsystemDialogMicrophone,
                    Common.Properties.Resources.UtahsystemSkype
                };

        /// <summary>
        /// Parallel to PhysicalComponentNames, with the same 15 slots and the same indexing by
        /// PhysicalComponentType. An entry added to one array must be added at the same position in
        /// the other, or every later slot pairs the wrong names.
        /// </summary>
        public static readonly string[] PhysicalComponentDefaultBaseName = new string[]
                {
                    Common.Properties.Resources.UtahSysDefaultNameMic,
                    Common.Properties.Resources.UtahSysDefaultNameBasicMic,
                    Common.Properties.Resources.UtahSysDefaultNameBFMic,
                    Common.Properties.Resources.UtahSysDefaultNameLineInput,
                    Common.Properties.Resources.UtahSysDefaultNameTelco,
                    Common.Properties.Resources.UtahSysDefaultNameOutput,
                    Common.Properties.Resources.UtahSysDefaultNameDanteLineInput,
                    Common.Properties.Resources.UtahSysDefaultNameDanteOutput,
                    Common.Properties.Resources.UtahSysDefaultNameOutputGR,
                    Common.Properties.Resources.UtahSysDefaultNameUSB,
                    Common.Properties.Resources.UtahSysDefaultNameVOIP,
                    Common.Properties.Resources.UtahSysDefaultSpeakerOutput,
                    Common.Properties.Resources.UtahSysDefaultStandardMicrophone,
                    Common.Properties.Resources.UtahSysDefaultDialogMicrophone,
                    Common.Properties.Resources.UtahSysDefaultNameSkype
                 };

        /// <summary>
        /// Enumeration of the Type and BaseName of a Device Resource
        /// </summary>
        public static readonly string[] DeviceResourceTypeName = new string[]
                {
                    "",                                 // DevicePoolResourceType.None
                    Common.Properties.Resources.ProcBlockTypeName,      // DevicePoolResourceType.ProcBlock
                    Common.Properties.Resources.FaderTypeName           // DevicePoolResourceType.Fader
                };

        /// <summary>
        /// Enumeration of the Device Resource default base names
        /// </summary>
        public static readonly string[] DeviceResourceDefaultBaseName = new string[]
                {
                    "",                                 
                    Common.Properties.Resources.ProcBlockDefaultName,
                    Common.Properties.Resources.FaderDefaultName
                };

        /// <summary>
        /// Enumeration of the Type and BaseName of a Room Channel
        /// </summary>
        public static readonly string[] RoomChannelTypeNames = new string[]
                {
                    Common.Properties.Resources.UtahsystemRoomReceiveChannelTypeName,       // RoomChannelType.RoomInputChannel
                    Common.Properties.Resources.UtahsystemRoomTransmitChannelTypeName       // RoomChannelType.RoomOutputChannel
                };

        /// <summary>
        /// Parallel to RoomChannelTypeNames and indexed the same way by RoomChannelType:
        /// RoomInputChannel (0) picks the receive default name and RoomOutputChannel (1) the
        /// transmit one.
        /// </summary>
        public static readonly string[] RoomChannelDefaultBaseName = new string[]
                {
                    Common.Properties.Resources.UtahsystemRoomReceiveChannelDefaultName,    // 0
                    Common.Properties.Resources.UtahsystemRoomTransmitChannelDefaultName    
                };

        /// <summary>
        /// Like the arrays above, these single strings are read from the resources once, when the
        /// class is initialized. GatingGroupName and GatingGroupDefaultBaseName come from separate
        /// resource entries.
        /// </summary>
        public static readonly string GatingGroupDefaultBaseName = Common.Properties.Resources.UtahsystemGatingGroupDefaultBaseName;
        public static readonly string GatingGroupName = Common.Properties.Resources.UtahsystemGatingGroupName;
        public static readonly string ProcBlockDefaultBaseName = Common.Properties.Resources.UtahsystemProcBlockDefaultBaseName;
        public static readonly string FaderDefaultBaseName = Common.Properties.Resources.UtahsystemFaderDefaultBaseName;

        /// <summary>
        /// Maps a decimal key to a count. The indexer returns 8 for 4m and 7 for 2m, while any
        /// other key, such as 3m, throws KeyNotFoundException, so use TryGetValue when the key may
        /// be absent. Decimal equality ignores trailing zeros, so 4.0m finds the same entry as 4m.
        /// The readonly field does not stop callers from adding or changing entries.
        /// </summary>
        public static readonly Dictionary<decimal, int> GATING_GROUPS_MAX_GROUPS = new Dictionary<decimal, int>() { { 4m, 8 }, { 2m, 7 } };

        /// <summary>
        /// Enumeration representing the base name seeds
        /// </summary>
        public static string DEFAULT_DEVICE_NAME_SEED = "Name";
        /// <summary>
        /// These seeds are public static fields, neither const nor readonly, so any code may
        /// reassign them, and every later reader sees the new value.
        /// </summary>
        public static string OUTPUTREF_DEFAULT_NAME = "StdRef_";
        public static string OUTPUTREF_CUSTOM_NAME = "CustRef_";
        public static string PARTITION_BASE_NAME_SEED = "Part_";
        /// <summary>
        /// The three Dialog20 names come from the resources and are captured once at class
        /// initialization, yet they remain writable static fields like the seeds above.
        /// </summary>
        public static string DIALOG20_RECEIVER_DEFAULT_NAME = Common.Properties.Resources.Dialog20ReceiverDefaultName;
        public static string DIALOG20_SLOT1_DEFAULT_NAME = Common.Properties.Resources.Dialog20Slot1DefaultName;
        public static string Dialog20_SLOT2_DEFAULT_NAME = Common.Properties.Resources.Dialog20Slot2DefaultName;

        //we should invalidate any balance settings that have been created with these firmware versions, because they may have been corrupted.
        public static readonly List<string> BadFirmwareVersion = new List<string> { "1.0.30.0", "2.0.4.0" };


        /// <summary>
        /// Reads the WEBSITELOGIN key of appSettings on every call, once for the test and again for
        /// the return. A missing key gives null from ConfigurationManager.AppSettings. Both null
        /// and whitespace-only text, such as "   ", make it return WEBSITELOGINDEFAULT instead.
        /// </summary>
        public static string WEBSITELOGIN
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["WEBSITELOGIN"]))
                    return System.Configuration.ConfigurationManager.AppSettings["WEBSITELOGIN"];
                else
                    return WEBSITELOGINDEFAULT;
            }
        }

        private const string WEBSITELOGINDEFAULT = "anonymous@downloads.example";
        /// <summary>
        /// Same lookup as WEBSITELOGIN, for the WEBSITEPASSWORD key, falling back to
        /// WEBSITEPASSWORDDEFAULT when the key is absent or blank.
        /// </summary>
        public static string WEBSITEPASSWORD
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["WEBSITEPASSWORD"]))
                    return System.Configuration.ConfigurationManager.AppSettings["WEBSITEPASSWORD"];
                else
                    return WEBSITEPASSWORDDEFAULT;
            }
        }

        private const string WEBSITEPASSWORDDEFAULT = "";
        /// <summary>
        /// Same pattern for WEBSITEPRODUCTFAMILY. A configured value replaces
        /// WEBSITEPRODUCTFAMILYDEFAULT only when it has at least one non-whitespace character.
        /// </summary>
        public static string WEBSITEPRODUCTFAMILY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["WEBSITEPRODUCTFAMILY"]))
                    return System.Configuration.ConfigurationManager.AppSettings["WEBSITEPRODUCTFAMILY"];
                else
                    return WEBSITEPRODUCTFAMILYDEFAULT;
            }
        }

        private const string WEBSITEPRODUCTFAMILYDEFAULT = "Converge Pro Console 2";
        /// <summary>
        /// Same pattern for WEBSITEURL, with WEBSITEURLDEFAULT as the fallback. The configured text
        /// is returned as written, with no check that it forms a valid URI.
        /// </summary>
        public static string WEBSITEURL
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["WEBSITEURL"]))
                    return System.Configuration.ConfigurationManager.AppSettings["WEBSITEURL"];
                else
                    return WEBSITEURLDEFAULT;
            }
        }

        private const string WEBSITEURLDEFAULT = "ftp://downloads.example/"; 
        /// <summary>
        /// Same pattern for WEBSITEDOWNLOADFILE, returning WEBSITEDOWNLOADFILEDEFAULT when the key
        /// is absent or blank.
        /// </summary>
        public static string WEBSITEDOWNLOADFILE
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["WEBSITEDOWNLOADFILE"]))
                    return System.Configuration.ConfigurationManager.AppSettings["WEBSITEDOWNLOADFILE"];
                else
                    return WEBSITEDOWNLOADFILEDEFAULT;
            }
        }

        private const string WEBSITEDOWNLOADFILEDEFAULT = "info.xml";
        /// <summary>
        /// These category strings are const, so their values are compiled into each calling
        /// assembly; changing one needs those callers rebuilt before they see it.
        /// </summary>
        public const string WEBSITETYPESOFTWARE = "software";
        public const string WEBSITETYPEFIRMWARE = "firmware";
        public const string WEBSITETYPEEQUIPMENT = "equipment";
        public const string WEBSITETYPEUPDATES = "updates";
        public const string WEBSITETYPETECHNICALREFERENCE = "technical reference";
        public const string WEBSITETYPEHELPFILE = "help file";
        public const string WEBSITESOFTWARENAME = "CP2_Console";

        /// <summary>
        /// Datapath to user's localappdata storage area
        /// </summary>
        public const string TIMPNR_DATAPATH = @"\LorneDex\CP2_Console\";

        /// <summary>
        /// Project path in the current user local app data location
        /// </summary>
        public const string TIMPNR_PROJECT_PATH = @"LorneDex\CP2_Console\Projects\";

        /// <summary>
        /// Default log path in the current user local app data location
        /// </summary>
        public const string TIMPNR_LOGS_PATH = @"LorneDex\CP2_Console\Logs\";


        /// <summary>
        /// Datapath to user's localappdata storage area
        /// </summary>
        public const string GR_DATAPATH = @"\LorneDex\Converge Matrix\";

        /// <summary>
        /// Project path in the current user local app data location
        /// </summary>
        public const string GR_PROJECT_PATH = @"LorneDex\Converge Matrix\Projects\";

        /// <summary>
        /// Default log path in the current user local app data location
        /// </summary>
        public const string GR_LOGS_PATH = @"LorneDex\Converge Matrix\Logs\";


        /// <summary>
        /// Datapath to user's localappdata storage area
        /// </summary>
        public const string ALL_DATAPATH = @"\LorneDex\ProConsole\";

        /// <summary>
        /// Project path in the current user local app data location
        /// </summary>
        public const string ALL_PROJECT_PATH = @"LorneDex\ProConsole\Projects\";

        /// <summary>
        /// Default log path in the current user local app data location
        /// </summary>
        public const string ALL_LOGS_PATH = @"LorneDex\ProConsole\Logs\";

        /// <summary>
        /// The "registry key" value for the installer version of the product installed.
        /// </summary>
        public const string TIMPNR_INSTALLERVERSION_REGKEY = @"Software\LorneDex\CP2_Console";
        /// <summary>
        /// Each *_INSTALLERPACKAGENAME_REGKEY holds the same key path as the matching
        /// *_INSTALLERVERSION_REGKEY, so both name one registry key. The two value-name constants
        /// below are the strings that differ.
        /// </summary>
        public const string TIMPNR_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\CP2_Console";
        public const string GR_INSTALLERVERSION_REGKEY = @"Software\LorneDex\Converge_Matrix";
        public const string GR_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\Converge_Matrix";
        public const string ALL_INSTALLERVERSION_REGKEY = @"Software\LorneDex\ProConsole";
        public const string ALL_INSTALLERPACKAGENAME_REGKEY = @"Software\LorneDex\ProConsole";
        public const string INSTALLERVERSION_REGKEYVALUE = "InstallerVersion";
        public const string INSTALLERPACKAGENAME_REGKEYVALUE = "PackageName";

        /// <summary>
        /// Picks the data path from the main window's AvailableApps. Casting
        /// Application.Current.MainWindow to IMainWindow throws InvalidCastException if the window
        /// is another type, and a null window fails at the AvailableApps read. WPF also throws
        /// InvalidOperationException when MainWindow is read off the dispatcher thread. When
        /// CommonMethods.GetSetBitCount returns 1 for the int value, ConvergeMatrix gives
        /// GR_DATAPATH and TimpNR gives TIMPNR_DATAPATH. Any other single value, and any count
        /// other than 1, gives ALL_DATAPATH. Unlike the project and log paths, these *_DATAPATH
        /// strings start with a backslash.
        /// </summary>
        public static string DataPath
        {
            get
            {
                Common.Interfaces.IMainWindow thisWindow = (Common.Interfaces.IMainWindow)System.Windows.Application.Current.MainWindow;

                if (CommonMethods.GetSetBitCount((int)thisWindow.AvailableApps) == 1)
                {
                    switch (thisWindow.AvailableApps)
                    {
                        case Common.Enumerations.EActiveProduct.ConvergeMatrix:
                            return GR_DATAPATH;
                        case Common.Enumerations.EActiveProduct.TimpNR:
                            return TIMPNR_DATAPATH;
                        default:
                            return ALL_DATAPATH;
                    }
                }
                else
                    return ALL_DATAPATH;
            }
        }

        /// <summary>
        /// Same selection as DataPath, returning GR_PROJECT_PATH, TIMPNR_PROJECT_PATH or
        /// ALL_PROJECT_PATH. These paths have no leading backslash; Path.Combine treats a path that
        /// starts with one as rooted and drops the part before it.
        /// </summary>
        public static string ProjectPath
        {
            get
            {
                Common.Interfaces.IMainWindow thisWindow = (Common.Interfaces.IMainWindow)System.Windows.Application.Current.MainWindow;

                if (CommonMethods.GetSetBitCount((int)thisWindow.AvailableApps) == 1)
                {
                    switch (thisWindow.AvailableApps)
                    {
                        case Common.Enumerations.EActiveProduct.ConvergeMatrix:
                            return GR_PROJECT_PATH;
                        case Common.Enumerations.EActiveProduct.TimpNR:
                            return TIMPNR_PROJECT_PATH;
                        default:
                            return ALL_PROJECT_PATH;
                    }
                }
                else
                    return ALL_PROJECT_PATH;
            }
        }

        /// <summary>
        /// Same selection again, for GR_LOGS_PATH, TIMPNR_LOGS_PATH or ALL_LOGS_PATH. Each call
        /// re-reads AvailableApps, so the result follows the window's current value rather than the
        /// value at startup.
        /// </summary>
        public static string LogsPath
        {
            get
            {
                Common.Interfaces.IMainWindow thisWindow = (Common.Interfaces.IMainWindow)System.Windows.Application.Current.MainWindow;

                if (CommonMethods.GetSetBitCount((int)thisWindow.AvailableApps) == 1)
                {
                    switch (thisWindow.AvailableApps)
                    {
                        case Common.Enumerations.EActiveProduct.ConvergeMatrix:
                            return GR_LOGS_PATH;
                        case Common.Enumerations.EActiveProduct.TimpNR:
                            return TIMPNR_LOGS_PATH;
                        default:
                            return ALL_LOGS_PATH;
                    }
                }
                else
                    return ALL_LOGS_PATH;
            }
        }

        /// <summary>
        /// Same selection, for the installer version registry key. Since each product's version key
        /// and package name key are the same string, this property and RegKeyInstallerPackageName
        /// return equal text for the same AvailableApps.
        /// </summary>
        public static string RegKeyInstallerVersion
        {
            get
            {
                Common.Interfaces.IMainWindow thisWindow = (Common.Interfaces.IMainWindow)System.Windows.Application.Current.MainWindow;

                if (CommonMethods.GetSetBitCount((int)thisWindow.AvailableApps) == 1)
                {
                    switch (thisWindow.AvailableApps)
                    {
                        case Common.Enumerations.EActiveProduct.ConvergeMatrix:
                            return GR_INSTALLERVERSION_REGKEY;
                        case Common.Enumerations.EActiveProduct.TimpNR:
                            return TIMPNR_INSTALLERVERSION_REGKEY;
                        default:
                            return ALL_INSTALLERVERSION_REGKEY;
                    }
                }
                else
                    return ALL_INSTALLERVERSION_REGKEY;
            }
        }

        /// <summary>
        /// Mirror of RegKeyInstallerVersion over the *_INSTALLERPACKAGENAME_REGKEY constants. It
        /// yields ALL_INSTALLERPACKAGENAME_REGKEY whenever the count is not 1 or the single app is
        /// neither ConvergeMatrix nor TimpNR.
        /// </summary>
        public static string RegKeyInstallerPackageName
        {
            get
            {
                Common.Interfaces.IMainWindow thisWindow = (Common.Interfaces.IMainWindow)System.Windows.Application.Current.MainWindow;

                if (CommonMethods.GetSetBitCount((int)thisWindow.AvailableApps) == 1)
                {
                    switch (thisWindow.AvailableApps)
                    {
                        case Common.Enumerations.EActiveProduct.ConvergeMatrix:
                            return GR_INSTALLERPACKAGENAME_REGKEY;
                        case Common.Enumerations.EActiveProduct.TimpNR:
                            return TIMPNR_INSTALLERPACKAGENAME_REGKEY;
                        default:
                            return ALL_INSTALLERPACKAGENAME_REGKEY;
                    }
                }
                else
                    return ALL_INSTALLERPACKAGENAME_REGKEY;
            }
        }

        /// <summary>
        /// Name of the system; blank values are ignored.
        /// </summary>
        public string Name
        {
            // Returns the stored name as is: its initial value, whatever the one-argument
            // constructor was given, or the last non-blank value set.
            get { return _systemName; }
            // A rejected value leaves the previous name in place and raises no error, so the
            // caller gets no sign that the assignment was dropped.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    return;
                _systemName = value;
            }
        }
        /// <summary>
        /// Written by the setter and by the constructor that takes a name; only the setter checks
        /// for blank text.
        /// </summary>
        private string _systemName = string.Empty;

        /// <summary>
        /// Leaves _systemName at its field initializer.
        /// </summary>
        public Utahsystem()
        {
        }

        /// <summary>
        /// Stores sysName straight into the field, without the whitespace check the Name setter
        /// applies, so this constructor can leave the name null or blank. A later blank Name
        /// assignment then keeps that value.
        /// </summary>
        public Utahsystem(string sysName)
        {
            _systemName = sysName;
        }


        /// <summary>
        /// Path where Console software is download on to the local system
        /// </summary>
        public const string TIMPNR_SOFTWAREUPDATE_PATH = @"LorneDex\CP2_Console\Updates\";

        /// <summary>
        /// Path for Help files.
        /// </summary>
        public const string TIMPNR_HELP_PATH = @"LorneDex\CP2_Console\Help\";
        public const string TIMPNR_HELP_FILE = "CONVERGE Pro 2 Console Help.chm";

        /// <summary>
        /// Path for Template libraries.
        /// </summary>
        public const string TEMPLATELIBRARY_PATH = @"LorneDex\CP2_Console\TemplateLibrary\";

        /// <summary>
        /// Path for the CONVERGE Pro 2 Firmware and Manual
        /// </summary>
        public const string TIMPNR_HW_DATAPATH = @"LorneDex\Equipment\ConvergePro2\";
        public const string TIMPNR_FIRMWARE_PATH = @"LorneDex\Equipment\ConvergePro2\Firmware\";
        public const string TIMPNR_MANUAL_PATH = @"LorneDex\Equipment\ConvergePro2\Manuals\";
        public const string TIMPNR_MANUAL_FILE = @"CP2_TechnicalReference.chm";
        public const string LICENCES_PATH = @"LorneDex\Equipment\ConvergePro2\Licences\";

        public const string C1_DIALER_PATH = @"LorneDex\CP2_Dialer\";
        public const string C1_DIALER_EXE = @"CP2_Dialer.exe";

        /// <summary>
        /// Path for Help files.
        /// </summary>
        public const string GR_HELP_PATH = @"LorneDex\Converge Matrix\Help\";
        public const string GR_HELP_FILE = "CONVERGE Matrix Help.chm";

        /// <summary>
        /// Path for the CONVERGE Chat Application Files
        /// </summary>
        public const string CHAT_SOFTWAREUPDATE_PATH = @"LorneDex\Chat_Console\Updates\";
        public const string CHAT_HELP_PATH = @"LorneDex\Chat_Console\Help\";
        public const string CHAT_HELP_FILE = "Chat Console Help.chm";
        public const string CHAT_CONFIGURATION_PATH = @"LorneDex\Chat_Console\Configuration\";
        public const string CHAT_HW_DATAPATH = @"LorneDex\Equipment\Chat\";
        public const string CHAT_FIRMWARE_PATH = @"LorneDex\Equipment\Chat\Firmware\";
        public const string CHAT_LOGS_PATH = @"LorneDex\Chat_Console\Logs\";

        /// <summary>
        /// Path for Help files.
        /// </summary>
        public const string ALL_HELP_PATH = @"LorneDex\ProConsole\Help\";
        public const string ALL_HELP_FILE = "Pro Console Help.chm";

        public const string CONVERGEMATRIX_VER = "3.x";
        public const string CONVERGEPRO_VER = "4.x";
        public const string SUNDANCE_VER = "1.x";
        public const string CHAT_VER = "4.x";

        //Firmware  
        public const string FIRMWAREFILENAME = "convergepro2-v";
        public const string BEAMFORMERFILENAME = "beammicarray2-v";

        //Base Name for Data saved to disk.
        public const string CONFIG_BASE_NAME = "Preset";
        /// <summary>
        /// Holds the same text as CONFIG_BASE_NAME, but as its own literal. Both are const, so each
        /// is embedded in callers separately, and changing one leaves the other as it was.
        /// </summary>
        public const string PRESET_BASE_NAME = "Preset";
        public const string SYSTEMROOM_DEFAULT_NAME = "IRZ";
        public const string ROOM_DEFAULT_BASE_NAME = "MyRoom";

        public const string CONVERGEMATRIX_EXT = ".PCCM";
        public const string TIMPNR_EXT = ".PCCP2";
        public const string SUNDANCE_EXT = ".PCSD";
        public const string TIMP_RUNNINGREPORT_EXT = ".PCCP2R";

        public const string CONSOLE_NAME = "CONVERGE® Pro 2 CONSOLE®";
        public const string CONVERGEMATRIX_NAME = "CONVERGE® Matrix";
        public const string TIMPNR_NAME = "CONVERGE® Pro 2";
        public const string SUNDANCE_NAME = "Sundance";
        public const string CHAT_NAME = "Chat";
        /// <summary>
        /// Holds the same text as CONSOLE_NAME, kept as a separate constant, so the two can drift
        /// apart if only one is edited.
        /// </summary>
        public const string TIMP_RUNNING_REPORT_NAME_BASE = "CONVERGE® Pro 2 CONSOLE®";
        public const string FLOWVIEW_TITLE = "FlowView™";

        /// <summary>
        /// Each member is one bit, so types combine with |. For example, ConvergeMatrix | TimpNR is
        /// 0x03, and HasFlag(Sundance) on that value is false.
        /// </summary>
        [Flags]
        public enum EFileTypes
        {
            None = 0,
            ConvergeMatrix = 0x01,
            TimpNR = 0x2,
            Sundance = 0x4,
            Chat = 0x8,
            TimpRunningReport = 0x10
        };


        //Window or Object Default Sizes.
        public static GridLength BASE_PHYS_ROOM_HEIGHT_GRIDLENGTH = new GridLength(Convert.ToDouble(350));
        /// <summary>
        /// The same 350 as BASE_PHYS_ROOM_HEIGHT_GRIDLENGTH above, but that field is built from its
        /// own literal rather than from this constant, so a change here does not reach it. That
        /// GridLength, made with the one-argument constructor, is in pixel units and sits in a
        /// writable static field.
        /// </summary>
        public const double BASE_PHYS_ROOM_HEIGHT = 350;
        public const double BASE_PHYS_ROOM_WIDTH = 780;

        /// <summary>
        /// Enum of values used to create custom event strings in EventManager
        /// </summary>
        public enum ProgressEvents
        {
            /// <summary>
            /// Members are numbered by position from None at 0, so inserting one anywhere but the
            /// end renumbers every member after it.
            /// </summary>
            None,
            SolutionPushStart,
            SolutionPushStep1,
            SolutionPushStep2,
            SolutionPushStep3,
            SolutionPushStep4,
            SolutionPushStep5,
            SolutionPushStop,
            SolutionPushErrorStop,
            SolutionRetreiveStart,
            SolutionRetreiveStep1,
            SolutionRetreiveStep2,
            NOSolutionRetreiveStop,
            SolutionRetreiveStop,
            GetLiveValuesStart,
            GetLiveValuesStep1,
            GetLiveValuesStep2,
            GetLiveValuesStep3,
            GetLiveValuesStep4,
            GetLiveValuesStep5,
            GetLiveValuesErrorStop,
            GetLiveValuesStop,
            FirmwareUpdateStart,
            FirmwareUpdateTransfer,
            FirmwareUpdateUploadCmd,
            FirmwareUpdateWait,
            FirmwareUpdateReceiveReboot,
            FirmwareUpdateStop,
            GetLogStart,
            GetLogStep1,
            GetLogStep2,
            GetLogStop,
            Connected,
            Connecting,
            /// <summary>
            /// SolutionPushStep6 sits after Connecting, so it is 34 and SolutionPushStep7 is 35,
            /// while SolutionPushStep5 is 6. The push steps are therefore not contiguous, and a
            /// range test from SolutionPushStart (1) to SolutionPushStop (7) misses these two.
            /// </summary>
            SolutionPushStep6,
            SolutionPushStep7,
            ConnectionStop,
        };

        /// <summary>
        /// Not a flags enum: values run 0 to 3, so Shift | Control gives 3, which is Alt. A
        /// combination of keys cannot be stored in one value.
        /// </summary>
        public enum ModifierKeyType
        {
            None = 0,
            Shift = 1,
            Control = 2,
            Alt = 3
        }
        public enum RunCmdType
        {
            Macro = 0,
            Preset = 1,
            Configuration = 2,
            Script = 3,
            GLink = 4
        }

        public const int NTP_SERVER_MAX_LENGTH = 128;

        /// <summary>
        /// Six characters shorter than MAX_CHANNEL_NAME_LENGTH just below.
        /// </summary>
        public const int MAX_CHANNEL_BASE_NAME_LENGTH = 58;
        public const int MAX_CHANNEL_NAME_LENGTH = 64;

        public const int MAX_DEVICE_NAME_LENGTH = 40;
        public const int MAX_DEVICE_ID_LENGTH = 15;
        /// <summary>
        /// Defined through MAX_CHANNEL_NAME_LENGTH, so it is 64 and follows any change to that
        /// constant.
        /// </summary>
        public const int MAX_PLINK_DEVICE_NAME_LENGTH = MAX_CHANNEL_NAME_LENGTH;
        public const int MAX_PLINK_ALLOCATE_ONE_DEVICE = 12;
        public const int MAX_PLINK_ALLOCATE_ONE_TYPE = 3;
        public const int MAX_ROOM_NAME_LENGTH = 64;
        public const int MAX_CONFIGURATION_NAME_LENGTH = 64;
        public const int MAX_ROOMCHANNEL_NAME_LENGTH = 64;
        public const int MAX_PRESET_NAME_LENGTH = 64;
        public const int MAX_GATING_GROUP_NAME_LENGTH = 64;
        public const int MAX_DIVIDER_NAME_LENGTH = 64;
        public const int MAX_GPIOPIN_NAME_LEN = 64;
        public const int MAX_GROUP_NAME_LENGTH = 64;
        public const int MAX_TIMER_NAME_LENGTH = 64;
        public const int MAX_TIMER_DESCRIPTION_LENGTH = 180;

        public const int MIN_DEVICE_DID = 0;
        public const int MAX_DEVICE_DID = 15;
        /// <summary>
        /// 15 is the length of the longest dotted IPv4 text: four three-digit octets plus three
        /// dots (4 × 3 + 3).
        /// </summary>
        public const int MAX_IP_ADDRESS_LENGTH = 15;

        public const int MAX_STACK_NAME_LEN = 64;
        public const int MAX_PASSWORD_LEN = 64;
        public const int MAX_USERNAME_LEN = 64;
        public const int MAX_CONVERGE_MATRIX_EVENT_DESC_LEN = 64;
        public const int MAX_EMAIL_ADDRESS_LENGTH = 64;
        public const int MAX_OUTPUT_REF_BASE_NAME_LENGTH = 50;

        public const int MAX_SOLUTION_NAME_LEN = 32;
        public const int MAX_AUTHOR_NAME_LEN = 32;
        public const int MAX_MAJOR_VERSION_LEN = 10;
        public const int MAX_MINOR_VERSION_LEN = 10;
        public const int MAX_DESCRIPTION_LEN = 180;

        public const uint SYSTEM_ROOM_ID = 10000;
        public const uint SYS_SUBROOM_ID = 10001;

        public const int MAX_DEVICES_PER_SYSTEM_TIMP = 12;
        /// <summary>
        /// A literal 144, equal to 12 × MAX_DEVICES_PER_SYSTEM_TIMP but not computed from it, so
        /// changing the device count leaves this limit unchanged.
        /// </summary>
        public const int MAX_MICS_PER_SYSTEM_TIMP = 144;
        public const int MAX_DIVIDERS_PER_ROOM = 7;
        public const int MAX_PHYSICAL_ROOMS = 25;
        public const int GATING_GROUPS_MAX_MICS_ON = 8;
        /// <summary>
        /// As a ushort it spans 0 to 65535, the full range of a TCP or UDP port number.
        /// </summary>
        public const ushort DEFAULT_TIMP_DISCOVERY_PORT = 3499;

        public const int MAX_PROJECT_NOTE_LENGTH = 1000000; // 1 MB

        /// <summary>
        /// Maximum lengths of a user defined project property name and its string value
        /// </summary>
        public const int MAX_USER_DEFINED_PROJECT_PROPERTY_LENGTH = 64;
        public const int MAX_USER_DEFINED_PROJECT_PROPERTY_STRING_LENGTH = 10000;

        /// <summary>
        /// Dante Multicast definition
        /// </summary>
        public const string DANTE_DEFAULT_MULTICAST_PORT = "224.0.0.1";
        public const int DANTE_DEFAULT_LISTEN_PORT = 1400;
        public const int DANTE_DEFAULT_DESTINATION_PORT = 1402;
        public const int UNSUPPORTED_DANTE_CHANNEL_COUNT = 7;
       

        /// <summary>
        /// Definition for Device ID validation regex
        /// </summary>
        public const string DEVICE_ID_REGEX = @"^[0-9]+$";

        /// <summary>
        /// Same pattern as DEVICE_ID_REGEX. It is anchored at both ends and accepts one or more
        /// ASCII digits only, so signs, spaces and decimal points fail, while leading zeros pass.
        /// In .NET, $ also matches before a final newline, so "12\n" passes. There is no length
        /// limit, so a match can still overflow int.Parse.
        /// </summary>
        public const string NUMERIC_REGEX = @"^[0-9]+$";
        /// <summary>
        /// Each octet matches 25[0-5], 2[0-4][0-9], or one to three digits with an optional leading
        /// 0 or 1; together these cover 0 to 255. A last octet of 256 finds no match, because
        /// neither 25 nor 2 ends at a word boundary. The \b boundaries, unlike ^ and $, let an
        /// address inside longer text match, so compare the matched text with the whole input when
        /// only an address may be given.
        /// </summary>
        public const string IP_ADDRESS_REGEX = @"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b";

        /// <summary>
        /// Anchored at both ends. The local part takes letters, digits and _ . + -; after the @
        /// comes one label of letters, digits or hyphens, a dot, then letters, digits, hyphens or
        /// dots. Text with no dot after the @ fails, and a domain of several labels passes only
        /// because the final class also allows dots.
        /// </summary>
        public const string EMAIL_ADDRESS_REGEX = @"^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+$";

        public const string CUST_EVT_TARGET_LOCAL = "TargetLocal";

        public const int MAX_TEMPLATE_NAME_LENGTH = 24;

        public const string Locale_fr_FR = "fr-FR";
        public const string Locale_es_ES = "es-ES";
        public const string Locale_en_US = "en-US";
        /// <summary>
        /// Unlike the others, this one is lower case. .NET matches culture names without regard to
        /// case, so CultureInfo accepts it, but an ordinal comparison with "ja-JP" does not.
        /// </summary>
        public const string Locale_ja_JP = "ja-jp";
        public const string Locale_zh_CHS = "zh-CHS";
        public const string Locale_de_LI = "de-LI";
        public const string Locale_ko_KR = "ko-KR";
        public const string Locale_ru_RU = "ru-RU";
        public const string Locale_ar_AE = "ar-AE";

        //Crosspoint type enumeration
        public enum CrosspointType {None, Crosspoint = 1
                                    , Gated = 3, NonGated = 4, PreGARDENIA = 5, Clear = 6
                                    // The crosspoint types of the RoomR converters; no table numbers them.
                                    , Default = 7, Disabled = 8, Continuous = 9, Momentary = 10, Macro = 11, Trigger = 12, Page = 13
                                    , Normal, Cartesian, Polarity, Trim, AVBCartesian, AVBPolar
                                    , CrosspointUnknown, Bridging, NonBridging, InputProcessed, OutputProcessed, InputOutputProcessed, OutputFiltered
                                    , CP_STANDARD, CP_MUTED, CP_EQ, CP_SWITCH, CP_SYSTEM, CP_TAP}

        //Divider type enumeration
        public enum DividerType { GPIODivider = 0, NonGPIODivider = 1 }

        public enum DividerOrientationType { Vertical = 0, Horizontal = 1 }

        // ------------------------------------------------------------------------
        /// <summary>
        /// Enumeration representing the telephone auto connect ring selection
        /// </summary>
        public enum TelcoAutoAnswerRing
        {
            /// <summary>
            /// Members count from 0, so each RingN has the number N: (int)Ring3 is 3, and Disabled
            /// is 0.
            /// </summary>
            Disabled,
            Ring1,
            Ring2,
            Ring3,
            Ring4
        };

        // ------------------------------------------------------------------------
        /// <summary>
        /// Enum type representing telco auto-disconnect options
        /// </summary>
        public enum TelcoAutoDisconnect
        {
            /// <summary>
            /// Numbered 0 to 3 by position. LoopDropCallProgress is 3, the same number LoopDrop (1)
            /// | CallProgress (2) would give, though the enum has no Flags attribute.
            /// </summary>
            Off, LoopDrop, CallProgress, LoopDropCallProgress
        };

        // ------------------------------------------------------------------------
        /// <summary>
        /// Enum type representing telco ringing cadence type: standard or custom
        /// </summary>
        public enum TelcoRingCadence
        {
            Standard, Custom
        };

        /// <summary>
        /// Enum type representing telco ring type: type 1, type 2 or type 3
        /// </summary>
        public enum TelcoRingerSelection
        {
            /// <summary>
            /// Declared from Type3 down, but the explicit values set the numbers, so Enum.GetValues
            /// lists Type1, Type2, Type3 in ascending order.
            /// </summary>
            Type3 = 0x3, Type2 = 0x2, Type1 = 0x1
        };

        /// <summary>
        /// Enum type representing telco adapt-mode option: auto or burst
        /// </summary>   
        public enum TelcoTelcoAdaptMode
        {
            Auto, Burst
        };

        public enum OutputRefType
        {
            None,
            Standard,
            Custom
        }

        public enum OutputRefCrosspointType
        {
            None,
            MicRef,
            Exclusion
        }

        public enum GatingGroupViewType
        {
            IndividualMics,
            MicGroup,
            Both
        };

        /// <summary>
        /// Enum type used to control the behavior of a crosspoint button based
        /// on whether it is showing in the Config matrix or the Presets Matrix.
        /// </summary>
        public enum ViewableCrosspointType
        {
            /// <summary>
            /// Numbered by position, from 0 for Gated to 36 for Undefined. The groups list their
            /// kinds in different orders: Mixed comes last among the plain kinds but first among
            /// the Background ones, and only the preset groups have Clear. A fixed offset between
            /// groups therefore cannot map one kind to another.
            /// </summary>
            Gated,
            NonGated,
            PreGARDENIA,
            Crosspoint,
            Disabled,
            Empty,
            Mixed,
            Gated_Selected,
            NonGated_Selected,
            PreGARDENIA_Selected,
            Crosspoint_Selected,
            Empty_Selected,
            Mixed_Selected,
            Gated_Preset,
            NonGated_Preset,
            PreGARDENIA_Preset,
            Crosspoint_Preset,
            Clear_Preset,
            Mixed_Preset,
            Gated_Preset_Selected,
            NonGated_Preset_Selected,
            PreGARDENIA_Preset_Selected,
            Crosspoint_Preset_Selected,
            Clear_Preset_Selected,
            Mixed_Preset_Selected,
            Mixed_Background,
            Gated_Background,
            NonGated_Background,
            PreGARDENIA_Background,
            Crosspoint_Background,
            Gated_Background_Selected,
            NonGated_Background_Selected,
            PreGARDENIA_Background_Selected,
            Crosspoint_Background_Selected,
            Mixed_Background_Selected,
            Unavailable,
            Undefined

        }
        public enum MatrixCommandType
        {
            MatrixCrosspoint = 0,
            OutputRefCrosspoint = 1,
        }

        /// <summary>
        /// A system object's resource (gating group) classifications.
        /// </summary>
        [Flags]
        public enum SystemPoolResourceType
        {
            /// <summary>
            /// None is 0xFFFF, which has every low bit set. So (None &amp; GatingGroup) is nonzero,
            /// and HasFlag(GatingGroup) is true for None; test for None by equality before testing
            /// flags.
            /// </summary>
            None = 0xFFFF,
            GatingGroup = 0x02,
        }

        /// <summary>
        /// A device object's resource (procblock/fader) classifications.
        /// </summary>
        [Flags]
        public enum DevicePoolResourceType
        {
            /// <summary>
            /// The same 0xFFFF None as above, covering the ProcBlock and Fader bits. ProcBlock (1)
            /// and Fader (2) are also the slots of DeviceResourceTypeName and
            /// DeviceResourceDefaultBaseName. No member is 0, and None cast to an index is past the
            /// end of those three-slot arrays.
            /// </summary>
            None = 0xFFFF,
            ProcBlock = 0x01,
            Fader = 0x02
        }

        /// <summary>
        /// A system object's resource (procblock/fader/gating group) classifications.
        /// </summary>
        [Flags]
        public enum ModelResourceType
        {
            /// <summary>
            /// GatingGroup is 0x04 here but 0x02 in SystemPoolResourceType, where 0x02 is this
            /// enum's Fader. A cast between the two enums changes meaning:
            /// (ModelResourceType)SystemPoolResourceType.GatingGroup is Fader.
            /// </summary>
            None = 0xFFFF,
            ProcBlock = 0x01,
            Fader = 0x02,
            GatingGroup = 0x04,
        }

        /// <summary>
        /// A room channel's type.
        /// </summary>
        public enum RoomChannelType
        {
            /// <summary>
            /// Positions 0 and 1 are the slots of RoomChannelTypeNames and
            /// RoomChannelDefaultBaseName.
            /// </summary>
            RoomInputChannel,
            RoomOutputChannel
        }

        /// <summary>
        /// An IEditAudioComponentVM object's logical component type.
        /// </summary>
        [Flags]
        public enum LogicalComponentType
        {
            /// <summary>
            /// None is 0x7FFFFFFF, every bit of a positive int, so it contains each flag below, and
            /// HasFlag of any member is true for it; compare with None by equality.
            /// </summary>
            None = 0x7FFFFFFF,
            Microphone = 0x01,
            BasicMicrophone = 0x02,
            BeamformingMic2 = 0x04,
            LineInput = 0x08,
            Output = 0x10,
            TelcoRx = 0x20, 
            TelcoTx = 0x40,
            DanteLineInput = 0x80,
            DanteOutput = 0x100,
            OutputGR = 0x200,
            USBRx = 0x400, 
            USBTx = 0x800,
            VoipRx = 0x1000,
            VoipTx = 0x2000,
            SpeakerOutput = 0x4000,
            StandardMicrophone = 0x8000,
            DialogMicrophone = 0x10000,
            SkypeRx = 0x20000, 
            SkypeTx = 0x40000,
            // The logical components of the RoomR converters. No table numbers them and the free
            // bits do not reach, so they count on from 0x80000: compare them by equality only.
            RNDIS_TX = 0x80000,
            /// <summary>
            /// Counting on from RNDIS_TX makes USB_TX 0x80001 and USB_RX 0x80002, which carry the
            /// Microphone (0x01) and BasicMicrophone (0x02) bits. So USB_TX.HasFlag(Microphone) is
            /// true even though the two are unrelated.
            /// </summary>
            USB_TX,
            USB_RX,
            DANTE_TX,
            BFM,
            SPK,
            MIC,
            FARSIDE_RX,
            FARSIDE_TX,
            VLRX,
            VLTX,
            DANTE_RX,
            DANTE_RATE,
            SPK1,
            SPK2,
            SGEN,
            GPIO,
            Undefined,
            Speaker,
            DanteInput,
            CompundSpeaker,
            ControlButton,
            ControlManager,
            Miscellaneous,
            PresetMixer,
            SphericalDevice,
            AUTOMIXER,
            DEC,
            DELAY,
            DRC,
            ENC,
            GAIN,
            GARDENIA,
            GEQ,
            LCR,
            LOGIC,
            MATH,
            MATRIX,
            MDAD,
            MDNR,
            MDSP,
            MDSQUELCH,
            ADAT,
            BUTTON,
            CAMERA,
            CODEC,
            DANTE,
            DEVICE_CONNECTION,
            DIALER,
            INST,
            PLINK,
            PROPERTIES,
            RELAY,
            SW500,
            SYS_CLK,
            USBSTREAM,
            VIRTUAL_INPUT,
            VOLTMETER,
        }

        public const string GPIOControlTypeName = "Control";
        public const string GPIOStatusTypeName = "Status";
        public const string GPIOOpenCollectorOutputTypeName = "Open Collector Output";
        public const string GPIOPoweredLogicTypeName = "Powered Logic Output";
        public const string GPIOLogicInputTypeName = "Logic Input";

        public const string GPIOControlBaseName = "Control";
        public const string GPIOStatusBaseName = "Status";
        public const string GPIOOpenCollectorOutputBaseName = "GPIO_OC_Out";
        public const string GPIOPoweredLogicBaseName = "GPIO_PL_Out";
        public const string GPIOLogicInputBaseName = "GPIO_LogicIn";

        public enum GPIOPinType
        {
            /// <summary>
            /// The Description attributes take the GPIO*TypeName constants, which must be const
            /// because attribute arguments have to be compile-time constants; readonly fields would
            /// not compile here.
            /// </summary>
            [System.ComponentModel.Description(Utahsystem.GPIOControlTypeName)]
            Control,
            [System.ComponentModel.Description(Utahsystem.GPIOStatusTypeName)]
            Status,
            [System.ComponentModel.Description(Utahsystem.GPIOOpenCollectorOutputTypeName)]
            Open_Collector_Output,
            [System.ComponentModel.Description(Utahsystem.GPIOPoweredLogicTypeName)]
            Powered_Logic_Output,
            [System.ComponentModel.Description(Utahsystem.GPIOLogicInputTypeName)]
            Logic_Input,
            /// <summary>
            /// Each alias has the same number as the member it is set to, so Monitor is 1 and the
            /// two Logic_Input aliases are 4. ToString on such a number may return any of its
            /// names, and the alias fields carry no Description attribute of their own.
            /// </summary>
            Monitor = Status,
            GPIO_PIN_OPEN_COLLECTOR_INPUT = Logic_Input,
            UL_GPIO_LOGIC_INPUT = Logic_Input,
            GPIO_PIN_OPEN_COLLECTOR_OUTPUT = Open_Collector_Output,
            UL_GPIO_OPEN_COLLECTOR_OUTPUT = Open_Collector_Output,
            GPIO_PIN_POWERED_LOGIC_OUTPUT = Powered_Logic_Output,
            UL_GPIO_POWERED_LOGIC_OUTPUT = Powered_Logic_Output,
        }

        /// <summary>
        /// The Dante cards among the physical components, with the numbers that the sibling
        /// converter compares PhysicalComponentType with for Dante (6 and 7).
        /// </summary>
        public enum ComponentType
        {
            /// <summary>
            /// 6 and 7 are the numbers of DanteLineInput and DanteOutput in PhysicalComponentType.
            /// A cast between the two enums maps MainDanteCard to DanteLineInput and
            /// DeviceExpansionDanteCard to DanteOutput.
            /// </summary>
            MainDanteCard = 6,
            DeviceExpansionDanteCard = 7
        }

        /// <summary>
        /// What a version reply describes; the numbers of the version device types of the RoomR
        /// protocol (FIRMWARE 1 to DANTE 7), DANTE_EXP after them.
        /// </summary>
        public enum RoomRDeviceType
        {
            FIRMWARE = 0x01,
            CSP = 0x02,
            KERNEL = 0x03,
            UBOOT = 0x04,
            FPGA = 0x05,
            DSP = 0x06,
            DANTE = 0x07,
            /// <summary>
            /// DANTE_EXP is 0x0A, so 8 and 9 have no name. Casting either gives a value that
            /// Enum.IsDefined reports as false.
            /// </summary>
            DANTE_EXP = 0x0A
        }

        /// <summary>
        /// An IEditAudioComponentVM object's routable type.
        /// </summary>
        public enum RoutableType
        {
            /// <summary>
            /// Not a flags enum, yet None uses the same 0x7FFFFFFF as LogicalComponentType.None.
            /// The other numbers differ from LogicalComponentType: BeamformingMic2 is 3 here but
            /// 0x04 there, and TelcoRx is 6 here but 0x20 there, so map between them by name, not
            /// by cast.
            /// </summary>
            None = 0x7FFFFFFF,
            Microphone = 1,
            BasicMicrophone,
            BeamformingMic2,
            LineInput,
            Output,
            TelcoRx,
            TelcoTx,
            ProcBlock,
            Fader,
            RoomInputChannel,
            RoomOutputChannel,
            DanteLineInput,
            DanteOutput, 
            OutputGR,
            VoipRx,
            VoipTx,
            UsbRx,
            UsbTx,
            SpeakerOutput,
            StandardMicrophone,
            GatingGroup,
            DialogMicrophone,
            SkypeRx, 
            SkypeTx,
            // The routables of the RoomR converters; no table numbers them, so they count on.
            RNDIS_GAIN,
            /// <summary>
            /// RNDIS_GAIN follows SkypeTx (24) as 25, so this is 26, and the rest count on by one.
            /// Inserting a member in this block renumbers all later ones.
            /// </summary>
            USB_TX_GAIN,
            USB_RX_GAIN,
            DANTE_RX_GAIN,
            PLINK_INPUT_GAIN,
            BFM_SP_LEVEL,
            D_SPEAKER_GAIN,
            D_MIC_GAIN,
            TELCO_RX_GAIN,
            PLINK_OUTPUT_GAIN,
            VIRTUAL_REF1_GAIN,
            VIRTUAL_REF2_GAIN,
            TELCO_TX_GAIN,
            VOIP_RX_GAIN,
            VOIP_TX_GAIN,
            DANTE_TX_GAIN,
            DANTE_RX_VOLUME,
            GARDENIA_REF1_GAIN,
            GARDENIA_REF2_GAIN,
            SGEN_GAIN,
            eTypePhysRoom,
            Undefined,
            LocalMicrophone,
            Speaker,
            DanteInput,
            VirtualInput,
            SphericalDevice,
            Miscellaneous,
            MatrixMixer,
            DanteIntputDevice,
            DanteOutputDevice,
            ControlManager,
            ControlButton,
            CompundSpeaker,
            Tebibni,
            AvbInput,
            AvbOutput,
            AvbInputDevice,
            AvbOutputDevice,
            AudioPlayer,
            RT_ADAT,
            RT_BUTTON,
            RT_CAMERA,
            RT_CODEC,
            RT_DANTE,
            RT_DEVICE_CONNECTION,
            RT_DIALER,
            RT_DSP,
            RT_INSTANCE,
            RT_PLINK,
            RT_RELAY,
            RT_ROOM,
            RT_SGEN,
            RT_SRC,
            RT_SW500,
            RT_SYS_CLK,
            RT_USB,
            RT_USBOUT,
            RT_VINPUT,
            RT_VOLTMETER
        }

        /// <summary>
        /// An IEditAudioComponentVM object's property group type.
        /// </summary>
        public enum PropertyGroupType
        {
            None,
            LogicalComponent,
            DeviceResource,
            GatingGroup
        }

        /// <summary>
        /// An IEditAudioComponentVM object's property resource type.
        /// </summary>
        public enum PropertyResourceType
        {
            /// <summary>
            /// Same names as in RoutableType, but other numbers: here LineInput is 3 and
            /// BeamformingMic2 is 10, while RoutableType has 4 and 3.
            /// </summary>
            None,
            Microphone,
            BasicMicrophone,
            LineInput,
            Output,
            OutputGR,
            TelcoRx,
            TelcoTx,
            ProcBlock,
            Fader,
            BeamformingMic2,
            GatingGroup,
            VoipRx,
            VoipTx,
            UsbRx,
            UsbTx,
            SpeakerOutput,
            StandardMicrophone,
            RoomInputChannel,
            RoomOutputChannel,
            DialogMicrophone,
            SkypeRx,
            SkypeTx
        }

        /// <summary>
        /// Members and aliases are numbered in source order. A member without a value takes the
        /// previous one plus one, even when the previous one is an alias.
        /// </summary>
        public enum EventType
        {
            None,
            GPIOHigh,
            GPIOLow,
            Timer,
            Logical,
            // The names the RoomR converters give these events.
            GpioMonitorHigh = GPIOHigh,
            UES_EVENT_LOGIC_RISING_EDGE = GPIOHigh,
            GpioMonitorLow = GPIOLow,
            UES_EVENT_LOGIC_FALLING_EDGE = GPIOLow,
            Timed = Timer,
            UES_EVENT_TIMER = Timer,
            Event = Logical,
            /// <summary>
            /// Follows Event, which equals Logical (4), so this is 5, and UES_EVENT_OPEN_CLOSE is
            /// 6.
            /// </summary>
            UES_EVENT_OUTPUT_SPEAKER_ON_OFF,
            UES_EVENT_OPEN_CLOSE,
            EVENT_TIMER_EVENT = Timer,
            /// <summary>
            /// Follows EVENT_TIMER_EVENT, which equals Timer (3), so this is 4, the same number as
            /// Logical. GPIO_EVENT_POWERED_LOGIC_INPUT is then 5 and TEST_EVENT 6, sharing numbers
            /// with the two UES_EVENT members above, and MACRO_EVENT is 7. A switch cannot hold
            /// case labels for two names of one number.
            /// </summary>
            GPIO_EVENT_LOGIC_INPUT,
            GPIO_EVENT_POWERED_LOGIC_INPUT,
            TEST_EVENT,
            MACRO_EVENT,
        }

        public enum ScheduledEventType
        {
            OneTime,
            Daily,
            Weekly,
            Monthly,
            SingleOccurence = OneTime,
            RangeOfDates = Daily,
            Once = OneTime,
            /// <summary>
            /// Follows Once, which equals OneTime (0), so Interval is 1, the same number as Daily
            /// and RangeOfDates.
            /// </summary>
            Interval,
        }

        public enum MonthlyRecurrenceType
        {
            /// <summary>
            /// First to Last run 0 to 4 and Specific is 5; every later name is an alias of one of
            /// these six.
            /// </summary>
            First,
            Second,
            Third,
            Fourth,
            Last,          // the last day of the month
            Specific,      // offset from the start of the month
            // The names the RoomR converters give these: the week of the month, or a given day.
            First7DaysInMonth = First,
            Second7DaysInMonth = Second,
            Third7DaysInMonth = Third,
            Fourth7DaysInMonth = Fourth,
            Last7DaysInMonth = Last,
            On = Specific,
            Week1 = First,
            Week2 = Second,
            Week3 = Third,
            Week4 = Fourth,
            /// <summary>
            /// Week5 equals Last (4), so it shares that number with Last and Last7DaysInMonth, and
            /// Day1to30 and Day share 5 with Specific.
            /// </summary>
            Week5 = Last,
            Day1to30 = Specific,
            Day = Specific,
        }

        public enum PCRunState
        {
            Initializing,
            Running,
            Finalizing
        }

        /// <summary>
        /// This is to support the BeamFormerPC feature.
        /// </summary>
        public enum VoipSetupTypeEnum
        {
            VoIP = 0,
            Skype
        }

        public const uint NO_ITEM_ID = 0;       // there are times where ids cannot be set, -1 is not valid so we use 0
        public const int INVALID_DID = -1;      // there are times where dids cannot be set, -1 is not valid
        public const uint MIN_ITEM_ID = 1;             // minimum value of an item id      
        public const int MAX_ROOM_INPUT_CHANNELS = 15;
        public const int MAX_ROOM_OUTPUT_CHANNELS = 15;
    }
}
