using System;

namespace BrivaVik
{
    public partial class Constants
    {
        /// <summary>
        /// These are the sub commands for App to Core Commands. If specific subcommands are provided, SLF will
        /// provide some automated features.
        /// </summary>
        public enum EPayloadType
        {
            /// <summary>
            /// Equipment Protection Command: CoreCode X
            /// Equipment Protection is a set of commands that deal with the settings for the equipment protection
            /// and meter thresholds. 
            /// </summary>
            EPCmd = 0x01,
            /// <summary>
            /// Echo Protection Command: CoreCode X
            /// Echo protection is a set of command that deal with the enabling and disabling of the Echo Canceller
            /// </summary>
            EPRCmd = 0x02,
            /// <summary>
            /// Compressor Fixed Gain (CFG) Command: CoreCode X
            /// Compressor Fixed Gain (CFG) is a set of commands that deal with the Line Level CFG and Mic Level CFG.
            /// </summary>
            EPCFCmd = 0x03,
            /// <summary>
            /// Ramping Command: CoreCode X
            /// Ramping is a set of commands that controll how a source lowering might ramp.
            /// </summary>
            RAMPCmd = 0x04,
            /// <summary>
            /// Filter Command: CoreCode X
            /// Filter is a set of commands that control the presets for equipment protection as well as the settings
            /// for the equipment protection.
            /// </summary>
            FILTERCmd = 0x05,
            /// <summary>
            /// File Matrix Command: CoreCode M
            /// File Matrix is a set of commands that deal with how the room does mixing.
            /// </summary>
            MTXCmd = 0x06,
            /// <summary>
            /// Matrix Configuration Command: CoreCode M
            /// Matrix Configuration is a set of commands that deal with the Gate states, thresholds, level threshold, and
            /// receiver operating mode.
            /// </summary>
            MTCFCmd = 0x07,
            /// <summary>
            /// Clear Matrix Command: CoreCode M
            /// Clear Matrix is a set commands that deal with how the Logic Blocks work.
            /// </summary>
            CLRMATRIXCmd = 0x08,
            /// <summary>
            /// EBUSS Attenuation Command: CoreCode X
            /// EBUSS Attenuation deals with the Fixed Loss of the Room.
            /// </summary>
            EBUSSATUCmd = 0x09,
            /// <summary>
            /// Mic Compressor Fixed Gain Command: CoreCode M
            /// Mic Compressor Fixed Gain is a set of commands that allow the modification of the Mic CFG.
            /// </summary>
            MCCFCmd = 0x0A,
            /// <summary>
            /// Wait Branch Command: CoreCode T
            /// This is a command that is used for batching.
            /// </summary>
            WAITCmd = 0x0B,
            /// <summary>
            /// Configuration Boxes Command: CoreCode M
            /// Configuration Boxes allow you to make changes to the boxes. It deals with the translation box settings.
            /// </summary>
            BOXCmd = 0x0C,
            /// <summary>
            /// Configuration Boxes Origin Command: CoreCode M
            /// Configuration Boxes Origin is similar to the Configuration Boxes Command, but it does not push the change
            /// back to the device.
            /// </summary>
            BXCFCmd = 0x0D,
            /// <summary>
            /// Upload from File Command: CoreCode E
            /// Upload from File is a set of commands that deal with things related to the file and files on the room.
            /// From the file system of the room, you can upload a file and download the file.
            /// </summary>
            UPLOADCmd = 0x0E,
            /// <summary>
            /// Download to File Command: CoreCode E
            /// Download to File is a set of commands that control the download of components from the room.
            /// </summary>
            DNLOADCmd = 0x0F,
            /// <summary>
            /// Load Status Command: CoreCode R
            /// Load Status like Download to File and Upload to File is used to query the status of the operation.
            /// </summary>
            LOADSTATCmd = 0x10,
            /// <summary>
            /// Request Version Command: CoreCode V
            /// Request Version is a set of commands that control anything to do with the firmware versions.
            /// </summary>
            VERSIONCmd = 0x11,
            /// <summary>
            /// Delete File Command: CoreCode R
            /// Delete File command is like the Upload from File and Download to File command. It deals with something
            /// related to the file system, but this is deletion, no other way to interact with the file system itself.
            /// </summary>
            DELFILECmd = 0x12,
            /// <summary>
            /// Reset Command: CoreCode R
            /// Reset is a command that resets the state back to an initial state, either end to end or local.
            /// </summary>
            RESETCmd = 0x13,
            /// <summary>
            /// Factory Default Command: CoreCode R
            /// Factory Default is like the Reset Command, but it uses the saved state in nonvolatile memory.
            /// </summary>
            FACTORYDEFAULTCmd = 0x14,
            /// <summary>
            /// The numeric values are what the control application and the room device exchange, so
            /// an existing member must keep its number; renaming is harmless, renumbering breaks
            /// every peer built with the old table.
            /// </summary>
            DEFAULTCMDCmd = 0x15,
            /// <summary>
            /// Values run without gaps from 0x01 upward; no member uses 0x00, so a zero payload
            /// type matches no named kind.
            /// </summary>
            SHUTDOWNCmd = 0x16,
            /// <summary>
            /// Manufacturing Command: CoreCode X
            /// Mnaufacturing is a set of commands that coer the end to end tests.
            /// </summary>
            MFGCmd = 0x17,
            /// <summary>
            /// Members are listed in numeric order; keep that order when inserting so a gap or a
            /// duplicate value shows up at a glance, because the compiler accepts two members with
            /// the same number.
            /// </summary>
            STACKCmd = 0x18,
            /// <summary>
            /// Casting an unknown byte to this enum does not fail; code that switches on it needs a
            /// default branch for values above the last member.
            /// </summary>
            HEARTBEATCmd = 0x19,
            /// <summary>
            /// The GPIO automatic test kinds follow directly, at 0x1B to 0x1D.
            /// </summary>
            GPCmd = 0x1A,
            /// <summary>
            /// GPIO Automatic Test Equipment
            /// </summary>
            GPIOATUCmd = 0x1B,
            /// <summary>
            /// GPIO ATU Inputs
            /// </summary>
            GPIOATU_INCmd = 0x1C,
            /// <summary>
            /// GPIO ATU Outputs
            /// </summary>
            GPIOATU_OUTCmd = 0x1D,
            /// <summary>
            /// The metering and level kinds occupy the consecutive block 0x1F to 0x24.
            /// </summary>
            TIMEDEVENTSCmd = 0x1E,
            /// <summary>
            /// The table and preset kinds sit next to their plain counterparts; readers comparing
            /// against a device list should match by number, not by name.
            /// </summary>
            METERCmd = 0x1F,
            LEVELCmd = 0x20,
            METERTABLECmd = 0x21,
            LEVELTABLECmd = 0x22,
            /// <summary>
            /// Meter Preset Requests
            /// </summary>
            METERPRESENTCmd = 0x23,
            /// <summary>
            /// Level Thresholds Preset Requests
            /// </summary>
            LEVELPRESENTCmd = 0x24,
            /// <summary>
            /// Auxiliary Gate Update
            /// </summary>
            GATECmd = 0x25,
            /// <summary>
            /// Auxiliary Gate Status
            /// </summary>
            GATEREPORTCmd = 0x26,
            /// <summary>
            /// This sits between the gate kinds (0x25, 0x26) and the configuration check kinds
            /// (0x28, 0x29).
            /// </summary>
            VOIPUPDATECmd = 0x27,
            /// <summary>
            /// Configuration Check
            /// </summary>
            SYSTEMCHECKCmd = 0x28,
            /// <summary>
            /// This is paired with SYSTEMCHECKCmd, one value above it.
            /// </summary>
            SYSTEMCHECKSTATSCmd = 0x29,
            DISCCmd = 0x2A,
            AUTHCmd = 0x2B,
            GGMUCmd = 0x2C,
            /// <summary>
            /// This is the last kind before the device naming pair at 0x2E and 0x2F.
            /// </summary>
            ROOMATUCmd = 0x2D,
            /// <summary>
            /// Update Device Name From The Device
            /// </summary>
            NAME_UPDATECmd = 0x2E,
            /// <summary>
            /// Create A Device Name From The Device
            /// </summary>
            NAME_CREATECmd = 0x2F,
            /// <summary>
            /// This follows the naming kinds at 0x30; the room status kind is at 0x32.
            /// </summary>
            MEMBER_UPDATECmd = 0x30,
            SWDCmd = 0x31,
            /// <summary>
            /// Update The Room Status
            /// </summary>
            ROOMCmd = 0x32,
            /// <summary>
            /// The values from here through 0x37 are the highest in use; a new kind should take
            /// 0x38 or above rather than reuse a number.
            /// </summary>
            GGMICCmd = 0x33,
            GGCFCmd = 0x34,
            PLNCmd = 0x35,
            EPOCmd = 0x36,
            /// <summary>
            /// The highest command kind, 0x37 or 55 decimal; the meter data kinds below lie above it.
            /// </summary>
            TIMEDEVENTSCHECKCmd = 0x37,
            /// <summary>
            /// Meter data reports. They take the next codes that neither this table nor
            /// BeltaRex's copy of it (0x38 to 0x3D) uses.
            /// </summary>
            eCmdIDMeterData_Input = 0x3E,
            eCmdIDMeterData_Output = 0x3F,
            eCmdIDMeterData_Line = 0x40,
            eCmdIDMeterData_Hybrid = 0x41,
            eCmdIDMeterData_Main = 0x42,
            eCmdIDMeterData_AES1 = 0x43,
            eCmdIDMeterData_AES2 = 0x44,
            eCmdIDMeterData_AES3 = 0x45,
        }
    }
}
