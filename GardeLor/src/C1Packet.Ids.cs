using System;

namespace GardeLor
{
    // The id names and call forms that the packet classes use on C1Packet; the numbers come from
    // the same tables as ProtocolIds.cs.
    public partial class C1Packet
    {
        public const ushort SBC_BX_SUB_BLOCK_NUM = 0;

        public enum SBC_SUB_BLOCK_NUMBER : ushort
        {
            BASIC = 0
        }

        /// <summary>
        /// The same numbers as CBCEP's *_ParameterNumber.
        /// </summary>
        public enum BC_NO_PARAMETER_NUMBER : uint
        {
            BOX_NUMBER = 0,
            ENDPOINT_TYPE,
            ENDPOINT_NUMBER,
            BLOCK_NUMBER,
            PARAMETER_NUMBER,
            PARAMETER_VALUE,
            MESSAGE_LENGTH,
            MESSAGE
        }

        public enum EResourceType : ushort
        {
            DEV_BOX = 2
        }

        public enum EWhichConfigResourceProperty : ushort
        {
            DEV_BOX_BOARD_SUB_BLOCK = 2
        }

        public static class PayloadType
        {
            public const ushort BASIC_COMMAND_EXTENDED_PAYLOAD_6_BIT = (ushort)Constants.EDataType.BCEP;
            public const ushort TLV = (ushort)Constants.EDataType.BoxDevREDUNDANCY;
            public const ushort PAYLOAD_TYPE_EPR = (ushort)Constants.EDataType.EPR;
        }

        public static class PayloadTypes
        {
            public const ushort LEVELQUERY = (ushort)Constants.EDataType.LEVELQUERY;
        }

        public static class PayloadModuleType
        {
            public const ushort PAYLOAD_MODULETYPE_COMMAND = PacketVersion;
        }

        public static class PacketType
        {
            public const ushort PACKET_TYPE_EPR_CMD = (ushort)Constants.EPayloadType.EPRCmd;
        }

        public static class PacketModuleType
        {
            public const ushort PACKET_MODULETYPE_COMMAND = PacketVersion;
        }

        public enum EPayloadType : ushort
        {
            eFILTER_4 = (ushort)Constants.EDataType.CM1OutputLineFILTER_4,
            PT_VBOXTABLE = (ushort)Constants.EDataType.VBOXTABLE,
            PT_VBOXTABLECMD = (ushort)Constants.EPayloadType.VBOXTABLECmd
        }

        public enum EPayloadTypes : ushort
        {
            epayLEVEL = (ushort)Constants.EDataType.LEVEL
        }

        public enum EProtocolVersion : ushort
        {
            eVersion_3 = PacketVersion
        }

        public enum EPayloadSource : ushort
        {
            eBoxSpecific = PacketVersion
        }

        public enum Type : ushort
        {
            CINTERNALHANDLERPING = (ushort)Constants.EDataType.INTERNALHANDLERPING,
            CINTERNALHANDLERPINGCmd = (ushort)Constants.EPayloadType.INTERNALHANDLERPINGCmd
        }

        public enum Version : ushort
        {
            CINTERNALHANDLERPING = PacketVersion,
            CINTERNALHANDLERPINGCmd = PacketVersion
        }

        public struct SCommand
        {
            /// <summary>
            /// The same numbers as CLEVELTABLE's *_ParameterNumber.
            /// </summary>
            public enum COMMANDPARAMETERNUMBERS : ushort
            {
                LEVELTABLE_TOVPARAMETERNUMBER = 0,
                LEVELTABLE_TNPARAMETERNUMBER,
                LEVELTABLE_MSGLPARAMETERNUMBER,
                LEVELTABLE_MSGPARAMETERNUMBER
            }
        }

        public enum PARAMETERBLOCKNUMBERS : ushort
        {
            LEVEL = 0
        }

        /// <summary>
        /// The string payload of the callers that give no type: UTF8_String (0).
        /// </summary>
        public static SPayload CreateStringPayload(string str)
        {
            return CreateStringPayload(str, (ushort)Constants.EDataType.UTF8_String);
        }

        public static void InitPayload(out SPayload payload, UInt16 payloadType)
        {
            InitPayload(out payload, payloadType, PacketVersion);
        }

        public static void InitPayload(out SPayload payload, UInt32 payloadType, UInt32 payloadVersion)
        {
            InitPayload(out payload, (UInt16)payloadType, (UInt16)payloadVersion);
        }

        public static void InitPacket(out SPacket packet, UInt16 payloadType)
        {
            InitPacket(out packet, payloadType, PacketVersion);
        }

        public static void InitPacket(out SPacket packet, UInt32 payloadType, UInt32 payloadVersion)
        {
            InitPacket(out packet, (UInt16)payloadType, (UInt16)payloadVersion);
        }
    }
}
