using System;

namespace GardeLor
{
    // The id names that the packet classes use, each with the number of this device's tables:
    // a payload type is its Constants.EDataType value, a command type its Constants.EPayloadType
    // value, and the version is C1Packet.PacketVersion. A config-string block or parameter number
    // is the one that the class's own lines and its parent's GetEPAMacroString use (commands
    // write block 0 and parameters from 0).

    public static class CEPPTProtocol
    {
        public enum EInterpretPayload : ushort
        {
            ERAMPINFORMATION = (ushort)Constants.EPayloadType.RAMPINFORMATIONCmd,
            ERESET = (ushort)Constants.EPayloadType.RESETCmd,
            ERESET_PAYLOAD = (ushort)Constants.EDataType.RESET
        }

        public enum EDeviceID : ushort
        {
            ERoom = C1Packet.PacketVersion
        }

        public enum EPropertyPayloadID : uint
        {
            ERESET_BXN = (ushort)Constants.EProperties.RESET_BXN,
            ERESET_MSGL = (ushort)Constants.EProperties.RESET_MSGL,
            ERESET_MSG = (ushort)Constants.EProperties.RESET_MSG,
            EID = (ushort)Constants.EProperties.ID
        }

        public static class CCommands
        {
            public const ushort CMD_RESET = 0;
        }
    }

    /// <summary>
    /// The sub-block numbers that the output line's sub-blocks write; the line itself is group 7.
    /// </summary>
    public enum CM1OutputLineSubBlockNumbers : uint
    {
        eCM1OUTPUTLINE = 7,
        eCM1OUTPUTLINELEVEL = 1,
        eCM1OUTPUTLINEFILTER_1 = 3,
        eCM1OUTPUTLINEFILTER_2 = 4,
        eCM1OUTPUTLINEFILTER_3 = 5,
        eCM1OUTPUTLINEFILTER_4 = 6,
        eCM1OUTPUTLINEGRAPHICEQ_1 = 35,
        eCM1OUTPUTLINEGRAPHICEQ_2 = 36,
        eCM1OUTPUTLINEGRAPHICEQ_3 = 37,
        eCM1OUTPUTLINEGRAPHICEQ_4 = 38,
        eCM1OUTPUTLINEGRAPHICEQ_5 = 39,
        eCM1OUTPUTLINEGRAPHICEQ_6 = 40,
        eCM1OUTPUTLINEGRAPHICEQ_7 = 41,
        eCM1OUTPUTLINEGRAPHICEQ_8 = 42,
        eCM1OUTPUTLINEGRAPHICEQ_9 = 43,
        eCM1OUTPUTLINEGRAPHICEQ_10 = 44,
        eCM1OUTPUTLINELIMITER = 67,
        eCM1OUTPUTLINEDELAY = 68,
        eCM1OUTPUTLINECOMPRESSOR = 69
    }

    public enum PacketTypes : ushort
    {
        eCCM1OUTPUTLINE = (ushort)Constants.EDataType.CM1OutputLine
    }

    public static class PacketPriority
    {
        public const ushort RT_PROCESSING = C1Packet.PacketVersion;
    }

    /// <summary>
    /// The box's sub-block numbers, as CBoxDev.GetEPAMacroString dispatches them.
    /// </summary>
    public enum SubBlockTypes : ushort
    {
        BoxDevDANTE_MAIN = 11
    }

    /// <summary>
    /// Parameter numbers of the main Dante block, in the order of the expansion block's lines.
    /// </summary>
    public enum BoxDevDANTE_MAIN : ushort
    {
        DANTE_MAIN_MAC_ADDRESS1 = 1,
        DANTE_MAIN_MAC_ADDRESS2,
        DANTE_MAIN_IP_ADDRESS1,
        DANTE_MAIN_IP_ADDRESS2,
        DANTE_MAIN_LINK_STATUS1,
        DANTE_MAIN_LINK_STATUS2,
        DANTE_MAIN_BDNAME1,
        DANTE_MAIN_BDNAME2,
        DANTE_MAIN_CHANNELS
    }

    public enum EEPROMPropertyAddress : ushort
    {
        eBoxDevSERIAL_PORT = 5
    }

    public static class EPP
    {
        public const uint DEV_BOX = 3;
    }

    public enum EMoL_EPP_Group_Types : ushort
    {
        EPR = 0
    }

    public enum EMoL_EPP_EPR_Sub_Change : ushort
    {
        Value = 0
    }

    public enum EMoL_EPP_EPR_Param_Nums : ushort
    {
        epr_ept = 0,
        epr_epn,
        epr_bn,
        epr_pn,
        epr_pv,
        epr_msgl,
        epr_msg
    }

    public enum EMoL_EPP_Types : ushort
    {
        EPR_COMMAND = (ushort)Constants.EPayloadType.EPRCmd
    }

    public enum EParameterBlock : ushort
    {
        eFILTER_4 = 6
    }

    public enum EParameterBlockParameterNumber : ushort
    {
        eFILTER_4_TYPE = 1,
        eFILTER_4_FCY,
        eFILTER_4_GAIN,
        eFILTER_4_BW,
        eFILTER_4_ENABLE,
        eFILTER_4_ALL
    }

    public enum SubBlockEnum : ushort
    {
        GRAPHICEQ_4 = 38,
        GRAPHICEQ_5 = 39
    }

    public enum EPayload : ushort
    {
        TYPE_DELFILE = (ushort)Constants.EDataType.DELFILE,
        VERSION_DELFILE = C1Packet.PacketVersion,
        TYPE_DELFILE_CMD = (ushort)Constants.EPayloadType.DELFILECmd,
        VERSION_DELFILE_CMD = C1Packet.PacketVersion,
        TYPE_DEVICE = (ushort)Constants.EDataType.Device,
        VERSION_DEVICE = C1Packet.PacketVersion
    }

    public enum EConfigBlockID : uint
    {
        DELFILE_CONFIG = 1
    }

    public enum ELocalObjectID : uint
    {
        LO_DEVICE_ID = 1
    }

    public static class PAYLOADTYPES
    {
        public const ushort STRING = (ushort)Constants.EDataType.UTF8_String;
        public const ushort LEVELQUERY = (ushort)Constants.EPayloadType.LEVELQUERYCmd;
        public const ushort LEVELTABLE = (ushort)Constants.EPayloadType.LEVELTABLECmd;
        public const ushort LEVELTABLEDATA = (ushort)Constants.EDataType.LEVELTABLE;
    }

    public static class PACKETSOURCE
    {
        public const ushort Apcs = C1Packet.PacketVersion;
    }

    public enum BLOCKNUMBERS : ushort
    {
        LEVEL = 0
    }

    public static class EPaintPayloadType
    {
        public const ushort PAYLOAD_TYPE_NULL = (ushort)Constants.EDataType.UTF8_String;
        public const ushort PAYLOAD_TYPE_SHUTDOWN = (ushort)Constants.EDataType.SHUTDOWN;
    }

    public static class EPaintPayloadVersion
    {
        public const ushort PAYLOAD_VERSION_SHUTDOWN = C1Packet.PacketVersion;
    }

    public static class EPaintCommandType
    {
        public const ushort COMMAND_TYPE_SHUTDOWN = (ushort)Constants.EPayloadType.SHUTDOWNCmd;
    }

    public static class EPaintCommandVersion
    {
        public const ushort COMMAND_VERSION_SHUTDOWN = C1Packet.PacketVersion;
    }

    public enum ePPT_GPSubBlockID : ushort
    {
        GP = 0
    }

    public enum ePPT_GPPropertyID : ushort
    {
        GP_EN = 0,
        GP_MSGL,
        GP_MSG
    }

    public enum Enum_EPPT_PayloadType : ushort
    {
        GP = (ushort)Constants.EDataType.GP
    }

    public enum Enum_EPPT_CommandType : ushort
    {
        GP = (ushort)Constants.EPayloadType.GPCmd
    }

    public enum PacketPayloadTypes : ushort
    {
        LEVEL = (ushort)Constants.EPayloadType.LEVELCmd,
        LEVELPRESENT = (ushort)Constants.EPayloadType.LEVELPRESENTCmd
    }

    public enum PayloadTypes : ushort
    {
        LEVELPRESENT = (ushort)Constants.EDataType.LEVELPRESENT
    }

    public enum PayloadType : ushort
    {
        PAYTYPE_BOXDEV_CLOCK = (ushort)Constants.EDataType.BoxDevCLOCK,
        CM1OutputLineLIMITER = (ushort)Constants.EDataType.CM1OutputLineLIMITER
    }

    public enum StructListTypes : ushort
    {
        LEVELPRESENTLIST = 0
    }

    public enum LevelPresentBlock : ushort
    {
        LEVELPRESENT = 0
    }

    public static class LengthType
    {
        public const ushort CP1_SIZE_1B = (ushort)Constants.EDataType.UTF8_String;
    }

    /// <summary>
    /// The microphone is group 1 and the Dante level its sub-block 1, parameter 1.
    /// </summary>
    public static class EPALib
    {
        public enum EPACtrlType : ushort
        {
            ctGroup = 1,
            ctText = 1
        }

        public enum EPAParameterType : ushort
        {
            ptString = 1
        }
    }

    public static class CommonDefines
    {
        public const decimal ConvertToLongScaleFactor = 1000;
    }

    public static class SolroraProtocol
    {
        public enum EPAPayloadType : ushort
        {
            PAYLOAD_TELNET = (ushort)Constants.EDataType.TELNET
        }

        public enum EPAPacketType : ushort
        {
            PACKET_TELNET = (ushort)Constants.EPayloadType.TELNETCmd
        }
    }

    public static class CPEPA
    {
        public enum ePayloadHeaderFormatVariable : ushort
        {
            Expanded = C1Packet.PacketVersion
        }

        public enum ePacketPayloadEncoding : ushort
        {
            EncodingExpanded = C1Packet.PacketVersion
        }
    }

    public enum GpPropertyType : ushort
    {
        eLocationID = (ushort)Constants.EDataType.LocationID,
        eMCCF = (ushort)Constants.EDataType.MCCF
    }

    public static class Conversion
    {
        public const ushort ThreeByteVersion = C1Packet.PacketVersion;
    }

    public enum PacketType : ushort
    {
        eProperty = (ushort)Constants.EPayloadType.MCCFCmd
    }

    public enum CommandType : ushort
    {
        eMessage_Command_File_Name = (ushort)Constants.EPayloadType.MCCFCmd
    }

    public enum CommandTypes : ushort
    {
        Get_EPCF = 0
    }

    public static class Command
    {
        public const ushort MEASUREMENT_TASK_CONTROL_FUNCTION = (ushort)Constants.EPayloadType.MTCFCmd;
    }

    public enum C1BlockFlags : ushort
    {
        None = 0
    }

    public enum TlkCommandType : uint
    {
        TLK_COMMAND_FACTORYDEFAULT = (ushort)Constants.EPayloadType.FACTORYDEFAULTCmd
    }

    public enum SPayloadTypes : ushort
    {
        UPLOAD_DATA = (ushort)Constants.EDataType.UPLOAD
    }

    public enum CMD_TYPES : ushort
    {
        UPLOAD = (ushort)Constants.EPayloadType.UPLOADCmd
    }

    public enum E_ROOMRPAYLOADTYPES : ushort
    {
        BOX = (ushort)Constants.EDataType.BOX
    }

    public enum E_ROOMRCOMMANDTYPES : ushort
    {
        BOX = (ushort)Constants.EPayloadType.BOXCmd
    }

    public enum E_ROOMRCOMPONENTBLOCKTYPES : ushort
    {
        BOX = 0
    }

    public enum E_ROOMREXTENDEDPAYLOADTYPES : ushort
    {
        BCLP = (ushort)Constants.EPayloadType.BCEPCmd
    }

    public static class CEPAConfigProperties
    {
        public enum MessageIDs : ushort
        {
            INTERNALHANDLERPING = 0
        }
    }
}
