/*
 * Translates between the RoomR object model and the EPA/EPP command format, in both directions. A
 * RoomR object is a CIDNode path with property ids and typed byte arrays. An EPA command carries
 * an endpoint type, an endpoint number, a block number, a parameter number and a text message with
 * its length. Switch tables map object types and property ids to block and parameter numbers. The
 * reverse tables rebuild sub-object types, property ids and CLocationIDs from those numbers. The
 * CopyRoomRCmdToEPACmd overloads fill a ref command from a RoomR command and call AdjustMSGL only
 * after the message text is final. The class has no fields: every member is a static method or a
 * nested enum.
 */
using System;
using System.Text;
using RenneMex;
using C1Packet = RenneMex.C1Packet;
using CIDNode = RenneMex.CIDNode;
using Constants = RenneMex.Constants;
using static Common.Utahsystem;
using GardeLor;
using System.Net;
using System.ComponentModel;
using Common;

namespace QuaneTia
{
    /// <summary>
    /// Shared pattern of the command overloads below: when the RoomR command carries a non-empty
    /// group name, the group name goes into the message and the endpoint type and number are
    /// zeroed. The message length is taken after that rewrite, so it always matches the text
    /// actually sent.
    /// </summary>
    public class EPPT2RoomRCommon
    {
        /// <summary>
        /// File type codes written into the FT field of UPLOAD and DNLOAD commands. The overloads
        /// below use FirmwareBundle, Live, Syslog and Software. Numbering starts at 1, so 0 is not
        /// a member.
        /// </summary>
        public enum EUploadDownloadFileTypes
        {
            Application = 1,
            Config = 2,
            Syslog = 3,
            Live = 4,
            Kernel = 5,
            Software = 6,
            FirmwareBundle = 7,
            TFTP = 8,
            VBOX = 9
        }
        /// <summary>
        /// Index that RoomR stores for a serial baud rate. GetBaudRateFromRoomR turns the index
        /// into bits per second; for example, 3 gives 57600. Each Description repeats the rate as
        /// text.
        /// </summary>
        internal enum EBaudRate
        {
            [Description("9600")]
            Baud_9600 = 0,
            [Description("19200")]
            Baud_19200,
            [Description("38400")]
            Baud_38400,
            [Description("57600")]
            Baud_57600,
            [Description("115200")]
            Baud_115200
        }
        internal enum ECommandType
        {
            Macro = 0,
            Preset
        }
        /// <summary>
        /// Byte codes 0x0 to 0x8 for coarse gain steps, with the gain figure as a Description. The
        /// figures rise by 7 up to 35, then read 41, 50 and 56. GetCoarseGainFromRoomR maps the raw
        /// inputs 42 and 49 onto 41 and 50.
        /// </summary>
        internal enum ECoarseGain : byte
        {
            [Description("0")]
            Gain_0 = 0x0,
            [Description("7")]
            Gain_7 = 0x1,
            [Description("14")]
            Gain_14 = 0x2,
            [Description("21")]
            Gain_21 = 0x3,
            [Description("28")]
            Gain_28 = 0x4,
            [Description("35")]
            Gain_35 = 0x5,
            [Description("41")]
            Gain_41 = 0x6,
            [Description("50")]
            Gain_50 = 0x7,
            [Description("56")]
            Gain_56 = 0x08
        }
        /// <summary>
        /// Filter type codes written as the leading number of filter messages. Cast to byte and
        /// formatted, PEQ appears as "6", CDHorn as "7" and Notch as "11".
        /// </summary>
        internal enum EFilterTypes: byte
        {
            None = 0x0,
            AllPass = 0x1,
            LowPass = 0x2,
            HighPass = 0x3,
            LowShelving = 0x4,
            HighShelving = 0x5,
            PEQ = 0x6,
            CDHorn = 0x7,
            BesselCrossover = 0x8,
            ButterworthCrossover = 0x9,
            LinkwitzRileyCrossover = 0xA,
            Notch = 0xB
        }
        #region RoomR to EPA

        /// <summary>
        /// Returns the EPA block number for a RoomR node and property, and writes the parameter
        /// number to the out argument. It switches first on node.Type, then on the property id.
        /// Some types preset the block before the inner switch, so an unknown property there keeps
        /// that block with parameter 0. Others assign both inside the inner cases, so an unknown
        /// property gives 0 and 0. query separates get from set for one Ethernet property. isInput
        /// picks between the input and output filter block ranges. A type outside the list throws,
        /// as do filter numbers above 3 and GEQ band numbers above 9.
        /// </summary>
        internal static decimal GetEPABlockNumberParameterNumberFromRoomrPropertyId(RenneMex.CIDNode node, uint propertyId, out decimal parameterNumber, bool query, bool isInput)
        {
            decimal bn = 0;
            parameterNumber = 0; // zero mean no paramter number as not used in every block
            // The switch covers C1 device, Ethernet, GPIO, Dante, system, port, microphone,
            // processor, filter, mixer and GEQ types. A type the switch does not name reaches the
            // default branch and raises an Exception carrying the type name.
            switch ((Constants.EDataType)node.Type)
            {
                case Constants.EDataType.C1Device:
                    switch (propertyId)
                    {
                        // cMODULE_STATUS has its own empty case so that it leaves block and
                        // parameter at 0. The same empty case recurs in most branches below.
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        // Most C1Device properties sit in block 2 with parameters 2 to 7. Mute
                        // state uses block 7, stack time block 1, and identification state block
                        // 4. For example, cDEVICE_INDEX gives block 2, parameter 6, the pair
                        // GetRoomrPropertyIdFromEPA turns back into cDEVICE_INDEX for endpoint
                        // code 2.
                        case (uint)Constants.EProperties.cDEVICE_INDEX:
                            parameterNumber = 6;
                            bn = 2;
                            break;
                        case (uint)Constants.EProperties.cID:
                            parameterNumber = 3;
                            bn = 2;
                            break;
                        case (uint)Constants.EProperties.cIP_ADDRESS_CONFIGURATION_MODE:
                            parameterNumber = 4;
                            bn = 2;
                            break;
                        case (uint)Constants.EProperties.cMUTE_STATE:
                            parameterNumber = 1;
                            bn = 7;
                            break;
                        case (uint)Constants.EProperties.cSTACK_TIME:
                            parameterNumber = 1;
                            bn = 1;
                            break;
                        case (uint)Constants.EProperties.cDEVICE_STATUS:
                            parameterNumber = 7;
                            bn = 2;
                            break;
                        case (uint)Constants.EProperties.cADDRESS:
                            parameterNumber = 5;
                            bn = 2;
                            break;
                        case (uint)Constants.EProperties.cSERVER_KEY_PAIR:
                            parameterNumber = 2;
                            bn = 2;
                            break;
                        // Block 4, parameter 10 is also the pair that GetRoomrPropertyIdFromEPA
                        // maps back to cIDENTIFICATION_STATE under endpoint code 2.
                        case (uint)Constants.EProperties.cIDENTIFICATION_STATE:
                            parameterNumber = 10;
                            bn = 4;
                            break;
                    }
                    break;
                case Constants.EDataType.EthernetValues:
                    // Block 6 is set before the inner switch, so every Ethernet property, listed
                    // or not, leaves with block 6 unless the addressing-mode case below replaces
                    // it.
                    bn = 6;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE:
                            // A get (query true) reads the addressing mode at block 2, parameter
                            // 1. A set writes it at block 6, parameter 2. The reverse table in
                            // GetRoomrPropertyIdFromEPA maps both pairs to
                            // cCLIENT_ADDRESSING_MODE.
                            if (query)
                            {
                                parameterNumber = 1;
                                bn = 2;
                            }
                            else
                            {
                                parameterNumber = 2;
                            }
                            break;
                        case (uint)Constants.EProperties.cDESCRIPTION:
                            parameterNumber = 7;
                            break;
                        case (uint)Constants.EProperties.cTOTAL_ACTIVE_IP2_CMD:
                            parameterNumber = 5;
                            break;
                        case (uint)Constants.EProperties.cSYSTEM_FIELD_POWER_FREQUENCY:
                            parameterNumber = 6;
                            break;
                        case (uint)Constants.EProperties.cTOTAL_ERROR_COUNT:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cTOTAL_WARNING_COUNT:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cSTATISTICS_STATUS:
                            parameterNumber = 1;
                            break;
                    }
                    break;
                case Constants.EDataType.C1DeviceGPIO:
                    // Serial port settings all live in block 5, with parameters 1 to 6. These are
                    // the same numbers the block 5 branch of GetRoomrPropertyIdFromEPA reads back:
                    // baud rate 1, data bits 2, parity 3, stop bits 4, flow control 5, enable 6.
                    bn = 5;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cSERIAL_BAUD_RATE:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cSERIAL_FLOW_CONTROL:
                            parameterNumber = 5;
                            break;
                        case (uint)Constants.EProperties.cSERIAL_DATA_BITS:
                            parameterNumber = 2;
                            break;
                        case (uint)Constants.EProperties.cSERIAL_PARITY:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cSERIAL_STOP_BITS:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cSERIAL_ENABLE:
                            parameterNumber = 6;
                            break;
                    }
                    break;
                case Constants.EDataType.C1DeviceDanteIOPorts:
                    // ObjectID 0 selects block 11 and any other ObjectID selects block 12.
                    // GetRoomrSubObjectFromBlockNumber turns 11 and 12 back into indexes 0 and 1.
                    // The decimal cast gives both arms of the conditional one type.
                    bn = node.ObjectID == 0 ? 11 : (decimal)12;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cIP_ADDRESS_CONFIGURATION_MODE:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cON_PRESET_COUNT:
                            parameterNumber = 2;
                            break;
                        case (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cOFF_PRESET_COUNT:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cOFF_PRESET_SCENE:
                            parameterNumber = 5;
                            break;
                        case (uint)Constants.EProperties.cSTACK_DEPTH:
                            parameterNumber = 6;
                            break;
                        case (uint)Constants.EProperties.cDEVICE_INDEX:
                            parameterNumber = 7;
                            break;
                        case (uint)Constants.EProperties.cENABLE_KEY_IMAGE_ENCRYPTION:
                            parameterNumber = 9;
                            break;
                    }
                    break;
                case Constants.EDataType.C1DeviceDanteInputOutput:
                    // Dante input/output statistics use block 14. The parameters match the
                    // statistics part of the Ethernet table: status 1, addressing 2, warnings 3,
                    // errors 4.
                    bn = 14;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE:
                            parameterNumber = 2;
                            break;
                        case (uint)Constants.EProperties.cTOTAL_ERROR_COUNT:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cTOTAL_WARNING_COUNT:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cSTATISTICS_STATUS:
                            parameterNumber = 1;
                            break;
                    }
                    break;
                // System configuration properties all land in block 4, parameters 1 to 7.
                // Parameter 6 is not used, and an unlisted property stays at block 0.
                case Constants.EDataType.SystemConfiguration:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cUPDATE_LIVE_VALUES:
                            parameterNumber = 1;
                            bn = 4;
                            break;
                        case (uint)Constants.EProperties.cSTART_FACTORY_DEFAULT:
                            parameterNumber = 2;
                            bn = 4;
                            break;
                        case (uint)Constants.EProperties.cCONFIGURATION_VERSION:
                            parameterNumber = 3;
                            bn = 4;
                            break;
                        case (uint)Constants.EProperties.cCONFIGURATION_DESCRIPTION:
                            parameterNumber = 4;
                            bn = 4;
                            break;
                        case (uint)Constants.EProperties.cSTART_AUTO_DETECT:
                            parameterNumber = 5;
                            bn = 4;
                            break;
                        case (uint)Constants.EProperties.cAUTO_DETECT_STATUS:
                            parameterNumber = 7;
                            bn = 4;
                            break;
                    }
                    break;
                // GPIO inputs are accepted without a mapping, so the caller gets block 0 and
                // parameter 0 rather than an exception.
                case Constants.EDataType.GpioInput:
                    break;
                // Load and shutdown properties use block 3, parameters 4 to 7. cSTART_UPGRADE is
                // the exception, going to block 4, parameter 8, which GetRoomrPropertyIdFromEPA
                // also maps back to cSTART_UPGRADE.
                case Constants.EDataType.C1DevicePort:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cLOAD_TIME:
                            parameterNumber = 5;
                            bn = 3;
                            break;
                        case (uint)Constants.EProperties.cLOAD_PROGRESS:
                            parameterNumber = 6;
                            bn = 3;
                            break;
                        case (uint)Constants.EProperties.cLOAD_STATUS:
                            parameterNumber = 7;
                            bn = 3;
                            break;
                        case (uint)Constants.EProperties.cSHUTDOWN:
                            parameterNumber = 4;
                            bn = 3;
                            break;
                        case (uint)Constants.EProperties.cSTART_UPGRADE:
                            parameterNumber = 8;
                            bn = 4;
                            break;
                    }
                    break;
                // Microphone processor values sit in block 1. Parameter 4 is skipped: low cut 1,
                // output level 2, mic power 3, enable processor 5.
                case Constants.EDataType.BasicMicrophone:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cINPUT_LEVEL_LOW_CUT:
                            parameterNumber = 1;
                            bn = 1;
                            break;
                        case (uint)Constants.EProperties.cENABLE_PROCESSOR:
                            parameterNumber = 5;
                            bn = 1;
                            break;
                        case (uint)Constants.EProperties.cOUTPUT_LEVEL:
                            parameterNumber = 2;
                            bn = 1;
                            break;
                        case (uint)Constants.EProperties.cMIC_POWER_STATUS:
                            parameterNumber = 3;
                            bn = 1;
                            break;
                    }
                    break;
                case Constants.EDataType.AGCProcessor:
                    // AGC values sit in block 4, parameters 1 to 5. This matches
                    // GetEPAParameterNumberFromRoomr's AGC table and the block 4 branch under
                    // endpoint code 1 in GetRoomrPropertyIdFromEPA.
                    bn = 4;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cSOFT_GPI_ON_PRESET:
                            parameterNumber = 5;
                            break;
                        case (uint)Constants.EProperties.cMACRO_COMMAND:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cSOFT_GPI_OFF_PRESET:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATE:
                            parameterNumber = 2;
                            break;
                    }
                    break;
                case Constants.EDataType.PEQFilter:
                    // The filter's ObjectID (0 to 3) and its side choose the block: input filters
                    // use 7 to 10, others 3 to 6. For example, ObjectID 2 on an input gives 9, and
                    // on an output gives 5. These are the same numbers GetBlockNumberForFilter
                    // returns for endpoint types 1 and 7 when not building a filter command.
                    switch (node.ObjectID)
                    {
                        case 0:
                            if (isInput)
                            {
                                bn = 7;
                            }
                            else
                            {
                                bn = 3;
                            }
                            break;
                        case 1:
                            if (isInput)
                            {
                                bn = 8;
                            }
                            else
                            {
                                bn = 4;
                            }
                            break;
                        case 2:
                            if (isInput)
                            {
                                bn = 9;
                            }
                            else
                            {
                                bn = 5;
                            }
                            break;
                        case 3:
                            if (isInput)
                            {
                                bn = 10;
                            }
                            else
                            {
                                bn = 6;
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Filter number {0} not implemented for getting values", node.ObjectID));
                    }
                    // cFILTER_TYPE, like cMODULE_STATUS, leaves the parameter at 0 while keeping
                    // the block chosen above. Bandwidth and Q both map to parameter 3, so the two
                    // cannot be told apart once converted.
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                        case (uint)Constants.EProperties.cFILTER_TYPE:
                            break;
                        case (uint)Constants.EProperties.cFILTER_FREQUENCY:
                            parameterNumber = 2;
                            break;
                        case (uint)Constants.EProperties.cFILTER_BANDWIDTH:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cFILTER_GAIN:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cFILTER_IS_ENABLED:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            parameterNumber = 5;
                            break;
                        case (uint)Constants.EProperties.cFILTER_Q:
                            parameterNumber = 3;
                            break;
                    }
                    break;
                case Constants.EDataType.LimiterProcessor:
                    // Limiter values use block 67 with status 1, enable 2 and level 3.
                    // GetRoomrSubObjectFromBlockNumber turns block 67 back into LimiterProcessor
                    // for endpoint type 7.
                    bn = 67;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cLIMITER_LEVEL:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cENABLE_LIMITER:
                            parameterNumber = 2;
                            break;
                    }
                    break;
                case Constants.EDataType.PresetMixer:
                    // Preset mixer values use block 1. Parameters 1 and 2 match the AudioChannel
                    // entries of GetEPAParameterNumberFromRoomr, and parameters 3 and 4 are the
                    // mixer's own input and mute.
                    bn = 1;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cINPUT_LEVEL_LOW_CUT:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cINPUT:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cENABLE_MUTE:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cOUTPUT_LEVEL:
                            parameterNumber = 2;
                            break;
                    }
                    break;
                case Constants.EDataType.Compressor:
                    // Compressor values use block 69 with parameters 1 to 9. The
                    // SOFT_VOLUME_PRESET numbers are not in order: preset 1 is 3, preset 2 is 4,
                    // preset 4 is 5, and preset 3 is 9.
                    bn = 69;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cGAIN_STEP:
                            parameterNumber = 6;
                            break;
                        case (uint)Constants.EProperties.cVOLUME_DECREASE:
                            parameterNumber = 7;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET3:
                            parameterNumber = 9;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cVOLUME_COMMAND:
                            parameterNumber = 2;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET1:
                            parameterNumber = 3;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET2:
                            parameterNumber = 4;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET4:
                            parameterNumber = 5;
                            break;
                        case (uint)Constants.EProperties.cVOLUME_INCREASE:
                            parameterNumber = 8;
                            break;
                    }
                    break;
                case Constants.EDataType.Delay:
                    // Delay values use block 68 here with parameters 1 and 2. This method does not
                    // look at the parent node, unlike GetEpaBlockNumberFromRoomR.
                    bn = 68;
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            parameterNumber = 1;
                            break;
                        case (uint)Constants.EProperties.cENABLE_GEQ:
                            parameterNumber = 2;
                            break;
                    }
                    break;
                case Constants.EDataType.GEQBand:
                    // Each GEQ band ObjectID from 0 to 9 picks block 35 plus the ObjectID; for
                    // example, band 4 gives block 39. Every band uses the same inner table:
                    // pending is parameter 1 and enable is parameter 2. An ObjectID above 9 throws
                    // NotImplementedException.
                    switch (node.ObjectID)
                    {
                        case 0:
                            bn = 35;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 1:
                            bn = 36;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 2:
                            bn = 37;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 3:
                            bn = 38;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 4:
                            bn = 39;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 5:
                            bn = 40;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 6:
                            bn = 41;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 7:
                            bn = 42;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 8:
                            bn = 43;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        case 9:
                            bn = 44;
                            switch (propertyId)
                            {
                                case (uint)Constants.EProperties.cMODULE_STATUS:
                                    break;
                                case (uint)Constants.EProperties.cENABLE_EQ:
                                    parameterNumber = 2;
                                    break;
                                case (uint)Constants.EProperties.cPENDING:
                                    parameterNumber = 1;
                                    break;
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("GEQ number {0} not implemented for getting values", node.ObjectID));
                    }
                    break;
                // These processor types are recognised but have no block or parameter here, so the
                // result is 0 and 0.
                case Constants.EDataType.GEQ:
                case Constants.EDataType.GateProcessor:
                case Constants.EDataType.NoiseCancellation:
                case Constants.EDataType.VolumeProcessor:
                case Constants.EDataType.PathProcessor:
                    break;
                default:
                    throw new Exception(string.Format("Object {0} not implemented", (Constants.EDataType)node.Type));
            }
            return bn;
        }

        #endregion

        #region EPEndPoint Settings 

        /// <summary>
        /// Turns a raw value into text for a message field. Multi-byte types are read from offset 0
        /// in the machine's byte order by BitConverter. An array shorter than the type needs makes
        /// BitConverter throw. A type id not listed returns the empty string. Numbers are formatted
        /// with the current culture.
        /// </summary>
        internal static string GetValueFromValueArray(byte[] valueArray, byte propertyTypeId)
        {
            string val = string.Empty;
            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.Char:
                    // Char data is decoded as UTF-8 text; the two bytes 0x41 0x42 give "AB".
                    val = System.Text.Encoding.UTF8.GetString(valueArray);
                    break;
                case Constants.EDataType.Byte:
                    // Only the first byte is read; any further bytes are ignored. An empty array
                    // throws IndexOutOfRangeException.
                    val = valueArray[0].ToString();
                    break;
                case Constants.EDataType.UInt16:
                    val = BitConverter.ToUInt16(valueArray, 0).ToString();
                    break;
                case Constants.EDataType.UInt32:
                    val = BitConverter.ToUInt32(valueArray, 0).ToString();
                    break;
                case Constants.EDataType.UInt64:
                    val = BitConverter.ToUInt64(valueArray, 0).ToString();
                    break;
                case Constants.EDataType.Int16:
                    val = BitConverter.ToInt16(valueArray, 0).ToString();
                    break;
                case Constants.EDataType.Int32:
                    val = BitConverter.ToInt32(valueArray, 0).ToString();
                    break;
                case Constants.EDataType.Int64:
                    val = BitConverter.ToInt64(valueArray, 0).ToString();
                    break;
                case Constants.EDataType.Float:
                    // The float is converted to decimal before formatting, so a value such as 1.5f
                    // prints as "1.5". A NaN or infinite float makes Convert.ToDecimal throw
                    // OverflowException.
                    val = Convert.ToDecimal(BitConverter.ToSingle(valueArray, 0)).ToString();
                    break;
                case Constants.EDataType.Boolean:
                    // Any non-zero first byte gives "True" and zero gives "False".
                    val = BitConverter.ToBoolean(valueArray, 0).ToString();
                    break;
            }
            return val;
        }

#endregion

        /// <summary>
        /// Maps a RoomR device type to an EPA device type number. Only C1DanteInputOutput has an
        /// entry, giving 102; anything else returns 0.
        /// </summary>
        internal static float GetDeviceTypeFromRoomR(ushort deviceType)
        {
            float deviceTypeNumber = 0;
            switch ((Constants.EDataType)deviceType)
            {
                case Constants.EDataType.C1DanteInputOutput:
                    deviceTypeNumber = 102;
                    break;
            }
            return deviceTypeNumber;
        }

        /// <summary>
        /// Maps a RoomR channel type to an EPA endpoint type. Microphone gives 1; SphericalDevice
        /// and PresetMixer both give 7; either Dante channel direction gives 12. Any other type
        /// returns 0. The Dante direction is lost here, so GetRoomrChannelTypeFromEPA needs a
        /// separate isInput flag to restore it.
        /// </summary>
        internal static decimal GetEPAEndPointTypeFromRoomr(uint channelType)
        {
            decimal ept = 0;
            switch ((Constants.EDataType)channelType)
            {
                case Constants.EDataType.BasicMicrophone:
                    ept = Convert.ToDecimal(1);
                    break;
                case Constants.EDataType.SphericalDevice:
                case Constants.EDataType.PresetMixer:
                    ept = Convert.ToDecimal(7);
                    break;
                case Constants.EDataType.DanteAudioInputNetworkChannel:
                case Constants.EDataType.DanteAudioOutputNetworkChannel:
                    ept = Convert.ToDecimal(12);
                    break;
                default:
                    break;
            }
            return ept;
        }

        /// <summary>
        /// Returns the EPA parameter number for a property of an object type. Some types reuse
        /// another table by calling this method again with a different type: CompoundSpeaker and
        /// the PresetMixer default use AudioChannel, and BasicMicrophone goes through
        /// CompoundSpeaker. parentObjectType matters only for Delay. AGCProcessor and PEQFilter
        /// throw on an unknown property, other listed types return 0, and an unlisted type throws.
        /// </summary>
        internal static decimal GetEPAParameterNumberFromRoomr(ushort objectType, 
            uint propertyId, bool isInput, ushort parentObjectType)
        {
            decimal epn = 0;
            switch ((Constants.EDataType)objectType)
            {
                case Constants.EDataType.AudioChannel:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cINPUT_LEVEL_LOW_CUT:
                            epn = 1;
                            break;
                        case (uint)Constants.EProperties.cOUTPUT_LEVEL:
                            epn = 2;
                            break;
                    }
                    break;
                case Constants.EDataType.CompoundSpeaker:
                    // A compound speaker shares the AudioChannel table, so cOUTPUT_LEVEL gives 2
                    // and cINPUT_LEVEL_LOW_CUT gives 1.
                    epn = GetEPAParameterNumberFromRoomr(
                        (ushort)Constants.EDataType.AudioChannel, propertyId, isInput, parentObjectType);
                    break;
                case Constants.EDataType.AGCProcessor:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cSOFT_GPI_ON_PRESET:
                            epn = 5;
                            break;
                        case (uint)Constants.EProperties.cMACRO_COMMAND:
                            epn = 3;
                            break;
                        case (uint)Constants.EProperties.cSOFT_GPI_OFF_PRESET:
                            epn = 4;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            epn = 1;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATE:
                            epn = 2;
                            break;
                        default:
                            throw new Exception(string.Format("Property {0} not supported in conversion for object {1}", propertyId, (Constants.EDataType)objectType));
                    }
                    break;
                case Constants.EDataType.PEQFilter:
                    // The numbers match the filter table in
                    // GetEPABlockNumberParameterNumberFromRoomrPropertyId. Bandwidth and Q share
                    // parameter 3 here as well. Unlike there, an unknown property throws instead
                    // of returning 0.
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                        case (uint)Constants.EProperties.cFILTER_TYPE:
                            break;
                        case (uint)Constants.EProperties.cFILTER_FREQUENCY:
                            epn = 2;
                            break;
                        case (uint)Constants.EProperties.cFILTER_BANDWIDTH:
                        case (uint)Constants.EProperties.cFILTER_Q:
                            epn = 3;
                            break;
                        case (uint)Constants.EProperties.cFILTER_GAIN:
                            epn = 4;
                            break;
                        case (uint)Constants.EProperties.cFILTER_IS_ENABLED:
                            epn = 1;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            epn = 5;
                            break;
                        default:
                            throw new Exception(string.Format("Property {0} not supported in conversion for object {1}", propertyId, (Constants.EDataType)objectType));
                    }
                    break;
                case Constants.EDataType.Compressor:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cGAIN_STEP:
                            epn = 6;
                            break;
                        case (uint)Constants.EProperties.cVOLUME_DECREASE:
                            epn = 7;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET3:
                            epn = 9;
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            epn = 1;
                            break;
                        case (uint)Constants.EProperties.cVOLUME_COMMAND:
                            epn = 2;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET1:
                            epn = 3;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET2:
                            epn = 4;
                            break;
                        case (uint)Constants.EProperties.cSOFT_VOLUME_PRESET4:
                            epn = 5;
                            break;
                        case (uint)Constants.EProperties.cVOLUME_INCREASE:
                            epn = 8;
                            break;
                    }
                    break;
                case Constants.EDataType.Delay:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            // A Delay whose parent is a Compressor moves to parameters 8 and 9,
                            // and GetEpaBlockNumberFromRoomR places it in the compressor's block
                            // 69. Any other parent keeps parameters 1 and 2 of block 68.
                            if (parentObjectType == (ushort)Constants.EDataType.Compressor)
                            {
                                epn = 8;
                            }
                            else
                            {
                                epn = 1;
                            }
                            break;
                        case (uint)Constants.EProperties.cENABLE_GEQ:
                            if (parentObjectType == (ushort)Constants.EDataType.Compressor)
                            {
                                epn = 9;
                            }
                            else
                            {
                                epn = 2;
                            }
                            break;
                    }
                    break;
                case Constants.EDataType.GEQ:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cPENDING:
                            epn = 1;
                            break;
                    }
                    break;
                case Constants.EDataType.LimiterProcessor:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cPROCESSOR_STATUS:
                            epn = 1;
                            break;
                        case (uint)Constants.EProperties.cENABLE_LIMITER:
                            epn = 2;
                            break;
                        case (uint)Constants.EProperties.cLIMITER_LEVEL:
                            epn = 3;
                            break;
                    }
                    break;
                // These types, including both Dante channel directions, yield parameter 0 without
                // error.
                case Constants.EDataType.GateProcessor:
                case Constants.EDataType.NoiseCancellation:
                case Constants.EDataType.PathProcessor:
                case Constants.EDataType.DanteAudioInputNetworkChannel:
                case Constants.EDataType.DanteAudioOutputNetworkChannel:
                    break;
                // The two microphone-only properties return at once. Everything else falls to the
                // CompoundSpeaker table, which in turn calls the AudioChannel table. For example,
                // cOUTPUT_LEVEL takes two recursive calls and returns 2.
                case Constants.EDataType.BasicMicrophone:
                    if (propertyId == (uint)Constants.EProperties.cENABLE_PROCESSOR)
                    {
                        epn = 5;
                        break;
                    }
                    else if (propertyId == (uint)Constants.EProperties.cMIC_POWER_STATUS)
                    {
                        epn = 3;
                        break;
                    }
                    epn = GetEPAParameterNumberFromRoomr(
                        (ushort)Constants.EDataType.CompoundSpeaker, propertyId, isInput, parentObjectType);
                    break;
                case Constants.EDataType.PresetMixer:
                    // cMIXER_STATUS stays 0, input and mute are the mixer's own 3 and 4, and any
                    // other property goes through the AudioChannel table. cOUTPUT_LEVEL therefore
                    // gives 2, and cMODULE_STATUS comes back as 0 from that table.
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMIXER_STATUS:
                            break;
                        case (uint)Constants.EProperties.cINPUT:
                            epn = 3;
                            break;
                        case (uint)Constants.EProperties.cENABLE_MUTE:
                            epn = 4;
                            break;
                        default:
                            epn = GetEPAParameterNumberFromRoomr(
                                (ushort)Constants.EDataType.AudioChannel, propertyId, isInput, parentObjectType);
                            break;
                    }
                    break;
                // Only enable is mapped for a band here, as parameter 2. cPENDING, which the block
                // table puts at parameter 1, returns 0 from this method.
                case Constants.EDataType.GEQBand:
                    switch (propertyId)
                    {
                        case (uint)Constants.EProperties.cMODULE_STATUS:
                            break;
                        case (uint)Constants.EProperties.cENABLE_EQ:
                            epn = 2;
                            break;
                    }
                    break;
                default:
                    throw new Exception(string.Format("Object {0} not supported in conversion", (Constants.EDataType)objectType));
            }
            return epn;
        }

        #region config init part

        /// <summary>
        /// Maps a numeric property id to the EDataType of its value, returned as a byte. That byte
        /// has the form GetValueFromValueArray and GetValueArrayFromString take as propertyTypeId.
        /// Ids are grouped by case labels per type, in two ranges: small ids and ids from 65536
        /// upward. An id in no group throws, with the property name in the message when one of the
        /// two property enums defines it.
        /// </summary>
        internal static byte GetPropertyTypeIdFromPropertyId(uint propertyId)
        {
            byte typeId = 0;
            switch (propertyId)
            {
                // Ids whose values are text; each maps to Char.
                case 0:
                case 4:
                case 25:
                case 36:
                case 56:
                case 57:
                case 59:
                case 60:
                case 61:
                case 68:
                case 69:
                case 79:
                case 108:
                case 118:
                case 166:
                case 167:
                case 195:
                case 65564:
                case 65577:
                case 65578:
                case 65579:
                case 65580:
                case 65581:
                case 65582:
                case 65640:
                case 65641:
                case 65650:
                case 65651:
                case 65652:
                case 65657:
                case 65662:
                case 65667:
                case 65668:
                case 65669:
                case 65670:
                case 65671:
                case 65672:
                case 65676:
                case 65677:
                case 65678:
                case 65679:
                case 65692:
                case 65693:
                case 65724:
                case 65725:
                case 65765:
                case 65766:
                case 65767:
                case 65768:
                case 65769:
                case 65770:
                case 65793:
                case 65799:
                case 65802:
                case 65803:
                case 65804:
                case 65812:
                case 65813:
                case 65814:
                case 65840:
                case 65857:
                case 65869:
                case 65870:
                case 65871:
                case 65885:
                case 65886:
                case 65904:
                case 65905:
                    typeId = (byte)Constants.EDataType.Char;
                    break;
                // Ids whose values are single bytes; each maps to Byte. On the way out,
                // GetValueArrayFromString still produces two bytes for these.
                case 1:
                case 8:
                case 9:
                case 12:
                case 13:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 24:
                case 26:
                case 32:
                case 33:
                case 39:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 50:
                case 51:
                case 55:
                case 58:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 70:
                case 71:
                case 72:
                case 75:
                case 76:
                case 77:
                case 80:
                case 83:
                case 84:
                case 85:
                case 86:
                case 87:
                case 88:
                case 89:
                case 90:
                case 91:
                case 92:
                case 95:
                case 96:
                case 97:
                case 98:
                case 99:
                case 100:
                case 101:
                case 103:
                case 104:
                case 106:
                case 107:
                case 109:
                case 110:
                case 111:
                case 115:
                case 116:
                case 117:
                case 122:
                case 123:
                case 124:
                case 125:
                case 126:
                case 127:
                case 128:
                case 129:
                case 130:
                case 132:
                case 133:
                case 134:
                case 135:
                case 139:
                case 140:
                case 141:
                case 149:
                case 150:
                case 153:
                case 159:
                case 168:
                case 170:
                case 171:
                case 172:
                case 173:
                case 177:
                case 178:
                case 180:
                case 181:
                case 182:
                case 183:
                case 185:
                case 187:
                case 188:
                case 197:
                case 231:
                case 234:
                case 65544:
                case 65545:
                case 65546:
                case 65551:
                case 65553:
                case 65565:
                case 65574:
                case 65583:
                case 65615:
                case 65616:
                case 65630:
                case 65642:
                case 65643:
                case 65644:
                case 65645:
                case 65648:
                case 65649:
                case 65654:
                case 65658:
                case 65659:
                case 65680:
                case 65681:
                case 65684:
                case 65690:
                case 65699:
                case 65714:
                case 65716:
                case 65718:
                case 65719:
                case 65720:
                case 65721:
                case 65722:
                case 65723:
                case 65729:
                case 65789:
                case 65794:
                case 65816:
                case 65820:
                case 65842:
                case 65843:
                case 65848:
                case 65893:
                case 65916:
                case 65937:
                    typeId = (byte)Constants.EDataType.Byte;
                    break;
                // The few signed types follow: three ids map to Int16, two to Int32, and one,
                // under its own label further down, to Int64.
                case 114:
                case 65744:
                case 65754:
                    typeId = (byte)Constants.EDataType.Int16;
                    break;
                case 65661:
                case 65682:
                    typeId = (byte)Constants.EDataType.Int32;
                    break;
                // Ids carried as Float; GetValueFromValueArray prints these through a decimal
                // conversion.
                case 2:
                case 5:
                case 6:
                case 10:
                case 11:
                case 14:
                case 29:
                case 30:
                case 31:
                case 49:
                case 81:
                case 94:
                case 155:
                case 156:
                case 165:
                case 198:
                case 199:
                case 65541:
                case 65547:
                case 65560:
                case 65567:
                case 65568:
                case 65569:
                case 65572:
                case 65573:
                case 65584:
                case 65585:
                case 65586:
                case 65613:
                case 65614:
                case 65617:
                case 65619:
                case 65621:
                case 65626:
                case 65736:
                case 65737:
                case 65738:
                case 65739:
                case 65747:
                case 65748:
                case 65749:
                case 65750:
                case 65817:
                case 65818:
                case 65891:
                    typeId = (byte)Constants.EDataType.Float;
                    break;
                case 65683:
                    typeId = (byte)Constants.EDataType.Int64;
                    break;
                // Ids carried as two-byte unsigned values, UInt16.
                case 3:
                case 7:
                case 23:
                case 27:
                case 28:
                case 34:
                case 35:
                case 37:
                case 38:
                case 40:
                case 52:
                case 53:
                case 54:
                case 82:
                case 93:
                case 105:
                case 119:
                case 131:
                case 146:
                case 151:
                case 152:
                case 164:
                case 186:
                case 189:
                case 65609:
                case 65610:
                case 65611:
                case 65646:
                case 65647:
                case 65653:
                case 65655:
                case 65664:
                case 65694:
                case 65695:
                case 65698:
                case 65702:
                case 65715:
                case 65717:
                case 65726:
                case 65727:
                case 65728:
                case 65745:
                case 65752:
                case 65755:
                case 65796:
                case 65811:
                case 65845:
                case 65847:
                case 65849:
                case 65853:
                case 65854:
                case 65856:
                case 65872:
                case 65888:
                    typeId = (byte)Constants.EDataType.UInt16;
                    break;
                // Ids carried as four-byte unsigned values, UInt32.
                case 78:
                case 102:
                case 112:
                case 120:
                case 138:
                case 142:
                case 143:
                case 144:
                case 145:
                case 154:
                case 158:
                case 160:
                case 65638:
                case 65663:
                case 65691:
                case 65696:
                case 65697:
                case 65703:
                case 65730:
                case 65731:
                case 65732:
                case 65733:
                case 65734:
                case 65735:
                case 65740:
                case 65741:
                case 65753:
                case 65759:
                case 65771:
                case 65772:
                case 65773:
                case 65775:
                case 65776:
                case 65777:
                case 65784:
                case 65786:
                case 65806:
                case 65815:
                case 65819:
                case 65846:
                case 65850:
                case 65855:
                    typeId = (byte) Constants.EDataType.UInt32;
                    break;
                // Only these two ids are Boolean.
                case 184:
                case 65887:
                    typeId = (byte) Constants.EDataType.Boolean;
                    break;
                default:
                    // The name lookup serves only the exception message. The id is cast to int and
                    // checked against EProperties first, then EOverriddenProperties. If neither
                    // defines it, the message carries an empty name.
                    string commandName = string.Empty;

                    if (Enum.IsDefined(typeof(Constants.EProperties), (int)propertyId))
                    {
                        commandName = ((Constants.EProperties)(int)propertyId).ToString();
                    }
                    else if (Enum.IsDefined(typeof(Constants.EOverriddenProperties), (int)propertyId))
                    {
                        commandName = ((Constants.EOverriddenProperties)(int)propertyId).ToString();
                    }
                    throw new Exception(string.Format("GetPropertyTypeIdFromPropertyId: Property {0} not implemented.", commandName));
            }
            return typeId;
        }



        #endregion

        #region Roomr to epa id conversion code

        /// <summary>
        /// Reverse of GetEPAEndPointTypeFromRoomr for the codes 1, 2, 7 and 12. Code 12 needs
        /// isInput to pick the Dante direction. Code 7 gives PresetMixer, so a SphericalDevice does
        /// not come back. Convert.ToUInt16 rounds the decimal to the nearest integer, and a
        /// negative or oversized value throws OverflowException.
        /// </summary>
        internal static Constants.EDataType GetRoomrChannelTypeFromEPA(decimal ept, bool isInput)
        {
            // new EDataType() is the zero value of the enum, and it is what callers get for a code
            // with no case.
            Constants.EDataType rt = new Constants.EDataType();
            switch (Convert.ToUInt16(ept))
            {
                case 1:
                    rt = Constants.EDataType.BasicMicrophone;
                    break;
                case 7:
                    rt = Constants.EDataType.PresetMixer;
                    break;
                case 12:
                    if (isInput)
                    {
                        rt = Constants.EDataType.DanteAudioInputNetworkChannel;
                    }
                    else
                    {
                        rt = Constants.EDataType.DanteAudioOutputNetworkChannel;
                    }
                    break;
                case 2:
                    rt = Constants.EDataType.C1Device;
                    break;
            }
            return rt;
        }

        /// <summary>
        /// Rebuilds a RoomR CLocationID from EPA numbers by creating a CGreenRiver model and
        /// reading the LocationID of the addressed part. Endpoint numbers are 1-based and turned
        /// into 0-based indexes with epn - 1. The endpoint type, block number and filter flag pick
        /// the part through GetRoomrChannelTypeFromEPA and GetRoomrSubObjectFromBlockNumber.
        /// </summary>
        internal static RenneMex.CLocationID GetRoomrLocationIdFromEPA(decimal did, decimal inputEndpointType, decimal inputEndpointNumber,
            decimal inputBlockNumber, byte boxType, bool inputOutputChannel, bool isFilter, decimal filterNumber)
        {
            // The callers name the arguments; the body reads them by the protocol's short names.
            decimal bxn = did, ept = inputEndpointType, epn = inputEndpointNumber, bn = inputBlockNumber, pn = filterNumber;
            bool isInput = inputOutputChannel;
            RenneMex.CLocationID lid = new RenneMex.CLocationID();
            int index = 0;
            // Only box type 141 is handled. Any other value returns the empty CLocationID created
            // above.
            if (boxType == 141)
            {
                // The channel counts and device id are set on the model before any lookup below.
                // The indexes passed to the Get calls are 0-based, so epn 1 asks for index 0.
                CGreenRiver gr = new CGreenRiver();
                gr.BasicMicrophoneCount = 6;
                gr.OutputGRCount = 6;
                gr.DanteInputCount = 256;
                gr.DanteOutputCount = 256;
                // Convert.ToUInt32 rounds the decimal device id to the nearest integer and throws
                // OverflowException for a negative value.
                gr.GRDevice.DeviceID = Convert.ToUInt32(bxn);
                Constants.EDataType sot = GetRoomrChannelTypeFromEPA(ept, isInput);
                switch (sot)
                {
                    case Constants.EDataType.DanteAudioInputNetworkChannel:
                        lid = gr.GetDanteInput((ushort)(epn - 1)).LocationID;
                        break;
                    case Constants.EDataType.DanteAudioOutputNetworkChannel:
                        lid = gr.GetDanteOutput((ushort)(epn - 1)).LocationID;
                        break;
                    case Constants.EDataType.PresetMixer:
                        // sot is reused: it now holds the sub-object type decoded from the block
                        // number. index receives the filter or band slot. For example, endpoint
                        // type 7 with block 5 gives PEQFilter at index 2.
                        sot = GetRoomrSubObjectFromBlockNumber(ept, bn, out index, isFilter);
                        switch (sot)
                        {
                            case Constants.EDataType.PresetMixer:
                                lid = gr.GetOutputGR((ushort)(epn - 1)).LocationID;
                                break;
                            case Constants.EDataType.PEQFilter:
                                lid = gr.GetOutputGR((ushort)(epn - 1)).Filter[index].LocationID;
                                break;
                            case Constants.EDataType.Compressor:
                                lid = gr.GetOutputGR((ushort)(epn - 1)).Compressor.LocationID;
                                break;
                            case Constants.EDataType.Delay:
                                lid = gr.GetOutputGR((ushort)(epn - 1)).Delay.LocationID;
                                break;
                            case Constants.EDataType.GEQ:
                                lid = gr.GetOutputGR((ushort)(epn - 1)).GraphicEqualizer.LocationID;
                                break;
                            case Constants.EDataType.GEQBand:
                                // Here pn holds the filterNumber argument. Parameter 1 of a band
                                // block is cPENDING in the reverse table, and it resolves to the
                                // whole graphic equalizer instead of the band at index.
                                if (pn == 1)
                                {
                                    lid = gr.GetOutputGR((ushort)(epn - 1)).GraphicEqualizer.LocationID;
                                }
                                else
                                {
                                    lid = gr.GetOutputGR((ushort)(epn - 1)).GraphicEqualizer.EQBand[index].LocationID;
                                }
                                break;
                            case Constants.EDataType.LimiterProcessor:
                                lid = gr.GetOutputGR((ushort)(epn - 1)).Limiter.LocationID;
                                break;
                            default:
                                // Sub-object types with no case here resolve to the preset mixer
                                // output itself. That includes the zero value
                                // GetRoomrSubObjectFromBlockNumber leaves for block 2.
                                lid = gr.GetOutputGR((ushort)(epn - 1)).LocationID;
                                break;
                        }
                        break;
                    case Constants.EDataType.BasicMicrophone:
                        // For endpoint type 1, block 4 gives the AGC, blocks 7 to 10 give filters
                        // 0 to 3, and other blocks resolve to the microphone through the default
                        // case below.
                        sot = GetRoomrSubObjectFromBlockNumber(ept, bn, out index, isFilter);
                        switch (sot)
                        {
                            case Constants.EDataType.AGCProcessor:
                                lid = gr.GetBasicMicrophone((ushort)(epn - 1)).AGC.LocationID;
                                break;
                            case Constants.EDataType.PEQFilter:
                                lid = gr.GetBasicMicrophone((ushort)(epn - 1)).Filter[index].LocationID;
                                break;
                            case Constants.EDataType.GateProcessor:
                                lid = gr.GetBasicMicrophone((ushort)(epn - 1)).Gate.LocationID;
                                break;
                            case Constants.EDataType.NoiseCancellation:
                                lid = gr.GetBasicMicrophone((ushort)(epn - 1)).NoiseCancellation.LocationID;
                                break;
                            default:
                                lid = gr.GetBasicMicrophone((ushort)(epn - 1)).LocationID;
                                break;
                        }
                        break;
                    case Constants.EDataType.C1Device:
                        // Device blocks resolve to parts of GRDevice. Blocks 11 and 12 pick
                        // DanteCardInfo[0] or [1]. Port blocks 4 and 9 reach default and leave lid
                        // empty.
                        sot = GetRoomrSubObjectFromBlockNumber(ept, bn, out index, isFilter);
                        switch (sot)
                        {
                            case Constants.EDataType.C1Device:
                                lid = gr.GRDevice.LocationID;
                                break;
                            case Constants.EDataType.EthernetValues:
                                lid = gr.GRDevice.EthernetValuesObject.LocationID;
                                break;
                            case Constants.EDataType.C1DeviceGPIO:
                                lid = gr.GRDevice.SerialPort.LocationID;
                                break;
                            case Constants.EDataType.C1DeviceDanteIOPorts:
                                lid = gr.GRDevice.DanteCardInfo[index].LocationID;
                                break;
                            case Constants.EDataType.C1DeviceDanteInputOutput:
                                lid = gr.GRDevice.RedundantDevInfo.EthernetValues.LocationID;
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        // Endpoint types with no case above end up here. Only filter requests set
                        // a location: epn is used without subtracting 1, and bn - 1 picks the
                        // filter.
                        if (isInput && isFilter)
                        {
                            lid = gr.GetBasicMicrophone((ushort)epn).
                                Filter[(ushort)bn-1].LocationID;
                        }
                        else if (!isInput && isFilter)
                        {
                            lid = gr.GetOutputGR((ushort)epn).
                                Filter[(ushort)bn-1].LocationID;
                        }
                        break;
                }
            }
            return lid;
        }

        /// <summary>
        /// Decodes an EPA block number into a RoomR sub-object type and slot index for a given
        /// endpoint type. A block that the tables do not list leaves the zero EDataType and index
        /// 0.
        /// </summary>
        internal static Constants.EDataType GetRoomrSubObjectFromBlockNumber(decimal ept, decimal bn, out int index, bool isFilter)
        {
            Constants.EDataType sot = new Constants.EDataType();
            index = 0;
            // With isFilter set, the block number is treated as a filter number, not a block: 1 to
            // 4 become indexes 0 to 3. These are the numbers GetBlockNumberForFilter produces when
            // forFilterCmd is true.
            if (isFilter)
            {
                sot = Constants.EDataType.PEQFilter;
                index = (int)bn - 1;
            }
            else
            {
                switch (Convert.ToUInt16(ept))
                {
                    case 1: // Microphone
                        // Microphone blocks undo GetBlockNumberForFilter's input range: block 7 is
                        // index 0 and block 10 is index 3. Block 4 is the AGC and block 1 the
                        // microphone itself.
                        switch ((ushort)bn)
                        {
                            case 4:
                                //Pre amp mode
                                sot = Constants.EDataType.AGCProcessor;
                                break;
                            case 7:
                                //EQ1 Filter
                                sot = Constants.EDataType.PEQFilter;
                                index = 0;
                                break;
                            case 8:
                                //EQ2 Filter
                                sot = Constants.EDataType.PEQFilter;
                                index = 1;
                                break;
                            case 9:
                                //PEQ 3 Filter
                                sot = Constants.EDataType.PEQFilter;
                                index = 2;
                                break;
                            case 10:
                                //PEQ 4 Filter
                                sot = Constants.EDataType.PEQFilter;
                                index = 3;
                                break;
                            case 1:
                                //Microphone Processor
                                sot = Constants.EDataType.BasicMicrophone;
                                break;
                        }
                        break;
                    case 7: //Preset Mixer
                        switch ((ushort)bn)
                        {
                            // Block 2 is recognised but sets no type, so sot keeps the zero value
                            // and callers fall to their default branch.
                            case 2:
                                //Preset Mixer Processor
                                break;
                            // Blocks 67, 68 and 69 are the limiter, delay and compressor numbers
                            // used by GetEpaBlockNumberFromRoomR. Blocks 3 to 6 are the output
                            // filter range.
                            case 69:
                                //Gain proc
                                sot = Constants.EDataType.Compressor;
                                break;
                            case 68:
                                sot = Constants.EDataType.Delay;
                                break;
                            //EQ Filter
                            case 3:
                                sot = Constants.EDataType.PEQFilter;
                                index = 0;
                                break;
                            case 4:
                                sot = Constants.EDataType.PEQFilter;
                                index = 1;
                                break;
                            case 5:
                                sot = Constants.EDataType.PEQFilter;
                                index = 2;
                                break;
                            case 6:
                                sot = Constants.EDataType.PEQFilter;
                                index = 3;
                                break;
                            // Blocks 35 to 44 are GEQ bands with index equal to the block minus
                            // 35, the inverse of GetBlockNumberForGEQ. For example, block 38 gives
                            // band index 3.
                            case 35:
                                sot = Constants.EDataType.GEQBand;
                                index = 0;
                                break;
                            case 36:
                                sot = Constants.EDataType.GEQBand;
                                index = 1;
                                break;
                            case 37:
                                sot = Constants.EDataType.GEQBand;
                                index = 2;
                                break;
                            case 38:
                                sot = Constants.EDataType.GEQBand;
                                index = 3;
                                break;
                            case 39:
                                sot = Constants.EDataType.GEQBand;
                                index = 4;
                                break;
                            case 40:
                                sot = Constants.EDataType.GEQBand;
                                index = 5;
                                break;
                            case 41:
                                sot = Constants.EDataType.GEQBand;
                                index = 6;
                                break;
                            case 42:
                                sot = Constants.EDataType.GEQBand;
                                index = 7;
                                break;
                            case 43:
                                sot = Constants.EDataType.GEQBand;
                                index = 8;
                                break;
                            case 44:
                                sot = Constants.EDataType.GEQBand;
                                index = 9;
                                break;
                            case 1:
                                sot = Constants.EDataType.PresetMixer;
                                break;
                            case 67:
                                //Limiter processor
                                sot = Constants.EDataType.LimiterProcessor;
                                break;
                        }
                        break;
                    // Dante endpoints decode to the input channel type whatever the block number,
                    // and the output direction is not distinguished here.
                    case 12:
                        sot = Constants.EDataType.DanteAudioInputNetworkChannel;
                        break;
                    case 2:
                        // Endpoint code 2 covers the device itself. Several blocks fold into
                        // C1Device. Blocks 4 and 9 are the port, 5 the GPIO and 6 Ethernet. Blocks
                        // 11 and 12 select Dante IO ports 0 and 1, undoing the ObjectID test in
                        // the block table, and block 14 is the Dante input/output object.
                        switch ((ushort)bn)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 7:
                            case 8:
                            case 10:
                            case 13:
                            case 15:
                            case 16:
                                sot = Constants.EDataType.C1Device;
                                break;
                            case 4:
                            case 9:
                                sot = Constants.EDataType.C1DevicePort;
                                break;
                            case 5:
                                sot = Constants.EDataType.C1DeviceGPIO;
                                break;
                            case 6:
                                sot = Constants.EDataType.EthernetValues;
                                break;
                            case 11:
                                sot = Constants.EDataType.C1DeviceDanteIOPorts;
                                index = 0;
                                break;
                            case 12:
                                sot = Constants.EDataType.C1DeviceDanteIOPorts;
                                index = 1;
                                break;
                            case 14:
                                sot = Constants.EDataType.C1DeviceDanteInputOutput;
                                break;
                        }
                        break;
                }
            }
            return sot;
        }

        /// <summary>
        /// Reverse of the block and parameter tables: it returns the RoomR property id for an EPA
        /// triple. Each decimal is cast to ushort, which drops any fraction and throws
        /// OverflowException outside 0 to 65535. Any combination not listed, and every code 12
        /// request, throws NotImplementedException naming the numbers.
        /// </summary>
        internal static uint GetRoomrPropertyIdFromEPA(decimal epn, decimal bn, decimal pn)
        {
            uint pid = 0;
            // The first argument is matched against the codes 1, 2, 7 and 12 that
            // GetRoomrChannelTypeFromEPA reads as endpoint types.
            switch ((ushort)epn)
            {
                // Every Dante request throws. Block 1 and other blocks only differ in the wording
                // of the message.
                case 12: //Dante Network Channel
                    switch ((ushort)bn)
                    {
                        case 1:
                            throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                        default:
                            throw new NotImplementedException(string.Format("Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                    }
                case 1: //Microphone
                    switch ((ushort)bn)
                    {
                        // Block 4 parameters 1 to 5 return the AGC properties, the inverse of the
                        // AGC table in GetEPAParameterNumberFromRoomr.
                        case 4: //Pre amp mode
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATUS;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATE;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cMACRO_COMMAND;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cSOFT_GPI_OFF_PRESET;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cSOFT_GPI_ON_PRESET;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 7:
                        case 8:
                        case 9:
                        case 10: //EQ Filter
                            // Parameter 6 is the number the filter EP overloads write into EP_PN.
                            // Here it reads back as cFILTER_IS_ENABLED, as does parameter 1.
                            // Parameter 3 always returns cFILTER_BANDWIDTH, even though the
                            // forward tables also send cFILTER_Q to 3.
                            switch ((ushort)pn)
                            {
                                case 5:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATUS;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cFILTER_BANDWIDTH;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cFILTER_GAIN;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cFILTER_FREQUENCY;
                                    break;
                                case 1:
                                    pid = (uint)Constants.EProperties.cFILTER_IS_ENABLED;
                                    break;
                                case 6:
                                    pid = (uint)Constants.EProperties.cFILTER_IS_ENABLED;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 1 parameters 1, 2, 3 and 5 give the microphone processor
                        // properties; parameter 4 throws.
                        case 1: //Microphone Processor
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cINPUT_LEVEL_LOW_CUT;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cOUTPUT_LEVEL;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cMIC_POWER_STATUS;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cENABLE_PROCESSOR;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("BlockNumber {0} not implemented in EndPoint Number {1}.", bn, epn));
                    }
                    break;
                case 7: //Preset Mixer 
                    switch ((ushort)bn)
                    {
                        // Compressor parameters 1 to 9 invert the compressor table, including its
                        // out-of-order preset numbers: parameter 5 is preset 4 and parameter 9 is
                        // preset 3.
                        case 69: //GainProc
                            switch ((ushort)pn)
                            {
                                case 5:
                                    pid = (uint)Constants.EProperties.cSOFT_VOLUME_PRESET4;
                                    break;
                                case 1:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATUS;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cVOLUME_COMMAND;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cSOFT_VOLUME_PRESET1;
                                    break;
                                case 6:
                                    pid = (uint)Constants.EProperties.cGAIN_STEP;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cVOLUME_DECREASE;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cSOFT_VOLUME_PRESET2;
                                    break;
                                case 8:
                                    pid = (uint)Constants.EProperties.cVOLUME_INCREASE;
                                    break;
                                case 9:
                                    pid = (uint)Constants.EProperties.cSOFT_VOLUME_PRESET3;
                                    break;

                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 68 knows only status and GEQ enable. Parameters 8 and 9 of a
                        // compressor-parented delay arrive through block 69 instead, and there
                        // they decode as compressor properties.
                        case 68://GEQ Processor
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATUS;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cENABLE_GEQ;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        //EQ1-EQ4
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            // The preset mixer's filter blocks 3 to 6 use the same parameter table
                            // as the microphone filter blocks 7 to 10.
                            switch ((ushort)pn)
                            {
                                case 5:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATUS;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cFILTER_BANDWIDTH;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cFILTER_GAIN;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cFILTER_FREQUENCY;
                                    break;
                                case 1:
                                    pid = (uint)Constants.EProperties.cFILTER_IS_ENABLED;
                                    break;
                                case 6:
                                    pid = (uint)Constants.EProperties.cFILTER_IS_ENABLED;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                        case 44:
                            // All ten GEQ band blocks share one table: parameter 1 is pending and
                            // parameter 2 is enable.
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cPENDING;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cENABLE_EQ;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // The mixer's own block 1: parameters 1 and 2 are the AudioChannel level
                        // properties, 3 and 4 are input and mute.
                        case 1:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cINPUT_LEVEL_LOW_CUT;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cOUTPUT_LEVEL;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cINPUT;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cENABLE_MUTE;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        //Limiter 
                        case 67:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cPROCESSOR_STATUS;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cENABLE_LIMITER;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cLIMITER_LEVEL;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                    }
                    break;
                case 2: //EPP Box
                    switch ((ushort)bn)
                    {
                        // Device block 2: parameter 1 returns cCLIENT_ADDRESSING_MODE, the number
                        // a query for that property uses. Parameters 2 to 7 are the device
                        // properties from the block table.
                        case 2:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cSERVER_KEY_PAIR;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cID;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cIP_ADDRESS_CONFIGURATION_MODE;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cADDRESS;
                                    break;
                                case 6:
                                    pid = (uint)Constants.EProperties.cDEVICE_INDEX;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cDEVICE_STATUS;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 8: // Software Upgrade
                            throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                        // Block 3 maps parameters 4 to 7: parameter 4 returns cRESET, and 5 to 7
                        // are the load time, progress and status properties.
                        case 3:
                            switch ((ushort)pn)
                            {
                                case 4:
                                    pid = (uint)Constants.EProperties.cRESET;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cLOAD_TIME;
                                    break;
                                case 6:
                                    pid = (uint)Constants.EProperties.cLOAD_PROGRESS;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cLOAD_STATUS;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 10 has two parameters, returning the command disable and enable
                        // properties.
                        case 10: //Wait for Event
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cCOMMAND_DISABLE;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cCOMMAND_ENABLE;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Blocks 12 and 11 share one table. Parameters 5 and 6 both return
                        // cOFF_PRESET_SCENE. Parameter 8 has no case and throws.
                        case 12: //Stacker Command
                            switch ((ushort)pn)
                            {
                                case 3:
                                    pid = (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE;
                                    break;
                                case 1:
                                    pid = (uint)Constants.EProperties.cIP_ADDRESS_CONFIGURATION_MODE;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cOFF_PRESET_COUNT;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cON_PRESET_COUNT;
                                    break;
                                case 9:
                                    pid = (uint)Constants.EProperties.cENABLE_KEY_IMAGE_ENCRYPTION;
                                    break;
                                case 5:
                                case 6:
                                    pid = (uint)Constants.EProperties.cOFF_PRESET_SCENE;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cDEVICE_INDEX;
                                    break;

                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 11: //Stacker Command
                            switch ((ushort)pn)
                            {
                                case 3:
                                    pid = (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE;
                                    break;
                                case 1:
                                    pid = (uint)Constants.EProperties.cIP_ADDRESS_CONFIGURATION_MODE;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cOFF_PRESET_COUNT;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cON_PRESET_COUNT;
                                    break;
                                case 9:
                                    pid = (uint)Constants.EProperties.cENABLE_KEY_IMAGE_ENCRYPTION;
                                    break;
                                case 5:
                                case 6:
                                    pid = (uint)Constants.EProperties.cOFF_PRESET_SCENE;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cDEVICE_INDEX;
                                    break;

                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 6 is the Ethernet table. Parameter 7 returns cTOTAL_COMMAND_COUNT
                        // here, and parameter 2 returns the addressing mode that a set writes at
                        // this block.
                        case 6:
                            switch ((ushort)pn)
                            {
                                case 6:
                                    pid = (uint)Constants.EProperties.cSYSTEM_FIELD_POWER_FREQUENCY;
                                    break;
                                case 1:
                                    pid = (uint)Constants.EProperties.cSTATISTICS_STATUS;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cTOTAL_ACTIVE_IP2_CMD;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cTOTAL_COMMAND_COUNT;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cTOTAL_ERROR_COUNT;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cTOTAL_WARNING_COUNT;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 1 holds only the stack time, at parameter 1.
                        case 1:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cSTACK_TIME;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 16:
                            throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                        // Block 4 mixes system configuration (parameters 1 to 7, without 6) with
                        // upgrade start, device index and identification state at 8, 9 and 10.
                        case 4:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cUPDATE_LIVE_VALUES;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cSTART_FACTORY_DEFAULT;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cCONFIGURATION_VERSION;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cCONFIGURATION_DESCRIPTION;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cSTART_AUTO_DETECT;
                                    break;
                                case 7:
                                    pid = (uint)Constants.EProperties.cAUTO_DETECT_STATUS;
                                    break;
                                case 8:
                                    pid = (uint)Constants.EProperties.cSTART_UPGRADE;
                                    break;
                                case 9:
                                    pid = (uint)Constants.EProperties.cDEVICE_INDEX;
                                    break;
                                case 10:
                                    pid = (uint)Constants.EProperties.cIDENTIFICATION_STATE;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 7:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cMUTE_STATE;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 14 repeats the statistics part of the Ethernet table for the Dante
                        // input/output object.
                        case 14:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cSTATISTICS_STATUS;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cTOTAL_ERROR_COUNT;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cCLIENT_ADDRESSING_MODE;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cTOTAL_WARNING_COUNT;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        case 15:
                            throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                        // Block 5 is the serial port table: parameters 1 to 6 are baud rate, data
                        // bits, parity, stop bits, flow control and enable.
                        case 5:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cSERIAL_BAUD_RATE;
                                    break;
                                case 6:
                                    pid = (uint)Constants.EProperties.cSERIAL_ENABLE;
                                    break;
                                case 5:
                                    pid = (uint)Constants.EProperties.cSERIAL_FLOW_CONTROL;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cSERIAL_DATA_BITS;
                                    break;
                                case 4:
                                    pid = (uint)Constants.EProperties.cSERIAL_STOP_BITS;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cSERIAL_PARITY;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        // Block 9 has three parameters: the two port number properties and
                        // temperature.
                        case 9:
                            switch ((ushort)pn)
                            {
                                case 1:
                                    pid = (uint)Constants.EProperties.cPORT_NUMBER_1;
                                    break;
                                case 2:
                                    pid = (uint)Constants.EProperties.cPORT_NUMBER_2;
                                    break;
                                case 3:
                                    pid = (uint)Constants.EProperties.cTEMPERATURE;
                                    break;
                                default:
                                    throw new NotImplementedException(string.Format("Parameter Number {0} in Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Block Number {1} in EndPoint Number {2} is not implemented for software.", pn, bn, epn));
                    }
                    break;
                default:
                    // Endpoint codes other than 1, 2, 7 and 12 throw.
                    throw new NotImplementedException(string.Format("EndPoint number {0} not implemented in the conversion.", epn));
            }
            return pid;
        }

        #endregion

        #region EPP to RoomR

        /// <summary>
        /// Parses message text into the byte array for a property type, the opposite of
        /// GetValueFromValueArray. Numbers are parsed as decimal text with the current culture.
        /// BitConverter writes them in the machine's byte order. A type id not listed returns an
        /// empty array. Unparsable text throws FormatException, and out-of-range text throws
        /// OverflowException.
        /// </summary>
        internal static byte[] GetValueArrayFromString(string val, byte propertyTypeId)
        {
            byte[] valueArray = new byte[0];
            // Every "0x" in the text is removed, not just a prefix. The rest is still parsed as
            // decimal, so "0x10" becomes "10" and yields 10.
            val = val.Replace("0x", "");
            // The text "NA" is read as zero for every numeric type. For Char it becomes the
            // one-character text "0".
            if (val == "NA")
            {
                val = "0";
            }
            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.Char:
                    // Leading and trailing NUL characters are trimmed before the text is encoded
                    // as UTF-8.
                    valueArray = System.Text.Encoding.UTF8.GetBytes(val.Trim('\0'));
                    break;
                case Constants.EDataType.Byte:
                    // The text is parsed as a byte (0 to 255), then widened to short. The result
                    // is two bytes, for example "5" gives {5, 0} on a little-endian machine.
                    valueArray = BitConverter.GetBytes((short)(Convert.ToByte(val)));
                    break;
                case Constants.EDataType.UInt16:
                    valueArray = BitConverter.GetBytes(Convert.ToUInt16(val));
                    break;
                case Constants.EDataType.UInt32:
                    valueArray = BitConverter.GetBytes(Convert.ToUInt32(val));
                    break;
                case Constants.EDataType.UInt64:
                    valueArray = BitConverter.GetBytes(Convert.ToUInt64(val));
                    break;
                case Constants.EDataType.Int16:
                    valueArray = BitConverter.GetBytes(Convert.ToInt16(val));
                    break;
                case Constants.EDataType.Int32:
                    valueArray = BitConverter.GetBytes(Convert.ToInt32(val));
                    break;
                case Constants.EDataType.Int64:
                    valueArray = BitConverter.GetBytes(Convert.ToInt64(val));
                    break;
                case Constants.EDataType.Float:
                    valueArray = BitConverter.GetBytes(Convert.ToSingle(val));
                    break;
                case Constants.EDataType.Boolean:
                    // The text goes through Convert.ToByte first, so "1" gives {1} and "0" gives
                    // {0}. Words such as "true" throw FormatException.
                    valueArray = BitConverter.GetBytes(Convert.ToBoolean(Convert.ToByte(val)));
                    break;
            }
            return valueArray;
        }

        #endregion


        /// <summary>
        /// Formats a float for a message. Unless keepFloat is set, Convert.ToInt64 rounds to the
        /// nearest whole number with ties to even, so 2.5 gives "2" and 3.5 gives "4". A NaN makes
        /// that conversion throw OverflowException.
        /// </summary>
        internal static string ConvertToString(float p, bool keepFloat = false)
        {
            if (keepFloat)
            {
                return Convert.ToString(p);
            }
            
            return Convert.ToString(Convert.ToInt64(p));
        }

        internal static string GetIPAddressString(uint address)
        {
            return new IPAddress(address).ToString();
        }

        /// <summary>
        /// Turns an EBaudRate index into bits per second, for example 0 into 9600 and 4 into
        /// 115200. An index above 4 matches no case and returns 0.
        /// </summary>
        internal static uint GetBaudRateFromRoomR(byte baudrate)
        {
            switch ((EBaudRate)(baudrate))
            {
                case EBaudRate.Baud_115200:
                    return 115200;
                case EBaudRate.Baud_19200:
                    return 19200;
                case EBaudRate.Baud_9600:
                    return 9600;
                case EBaudRate.Baud_38400:
                    return 38400;
                case EBaudRate.Baud_57600:
                    return 57600;
            }
            return 0;
        }

        /// <summary>
        /// Only the two raw values 42 and 49 change, to 41 and 50. Every other byte passes through
        /// as is. The CSetValue EP overload applies this to cENABLE_PROCESSOR values.
        /// </summary>
        internal static byte GetCoarseGainFromRoomR(byte gain)
        {
            if (gain == 42) return 41;
            else if (gain == 49) return 50;
            return gain;
        }

        /// <summary>
        /// Maps a physical component type to a RoomR EDataType value. None is treated as a
        /// microphone and BuiltInVolumePot as a preset mixer. Unlisted types return 0xFFFF.
        /// </summary>
        internal static ushort ConvertPhysicalComponentTypeToEObject(ushort componentType)
        {
            ushort c = 0xFFFF;
            switch ((Common.Utahsystem.PhysicalComponentType)componentType)
            {
                case Common.Utahsystem.PhysicalComponentType.BasicMicrophone:
                    c = (ushort)Constants.EDataType.BasicMicrophone;
                    break;
                case Common.Utahsystem.PhysicalComponentType.PassiveSpeaker:
                    c = (ushort)Constants.EDataType.PassiveSpeaker;
                    break;
                case Common.Utahsystem.PhysicalComponentType.DanteInput:
                    c = (ushort)Constants.EDataType.DanteAudioInputNetworkChannel;
                    break;
                case Common.Utahsystem.PhysicalComponentType.DanteOutput:
                    c = (ushort)Constants.EDataType.DanteAudioOutputNetworkChannel;
                    break;
                case Common.Utahsystem.PhysicalComponentType.CompundSpeaker:
                    c = (ushort)Constants.EDataType.CompoundSpeaker;
                    break;
                case Common.Utahsystem.PhysicalComponentType.None:
                    c = (ushort)Constants.EDataType.BasicMicrophone;
                    break;
                case Common.Utahsystem.PhysicalComponentType.SphericalDevice:
                    c = (ushort)Constants.EDataType.SphericalDevice;
                    break;
                case Common.Utahsystem.PhysicalComponentType.BuiltInVolumePot:
                    c = (ushort)Constants.EDataType.PresetMixer;
                    break;
            }
            return c;
        }

        /// <summary>
        /// Maps a routable type to an EDataType, with 0xFFFF cast to the enum for types with no
        /// mapping. Miscellaneous becomes BasicMicrophone, VirtualInput becomes PresetMixer and
        /// LocalMicrophone becomes Bridge. DanteOutputDevice, MatrixMixer and Undefined keep the
        /// 0xFFFF value.
        /// </summary>
        internal static Constants.EDataType ConvertRoutableTypeToEObject(uint routeType)
        {
            Constants.EDataType c = (Constants.EDataType)0xFFFF;
            switch ((Common.Utahsystem.RoutableType)routeType)
            {
                case Common.Utahsystem.RoutableType.BasicMicrophone:
                    c = Constants.EDataType.BasicMicrophone;
                    break;
                case Common.Utahsystem.RoutableType.Speaker:
                    c = Constants.EDataType.PassiveSpeaker;
                    break;
                case Common.Utahsystem.RoutableType.DanteInput:
                    c = Constants.EDataType.DanteAudioInputNetworkChannel;
                    break;
                case Common.Utahsystem.RoutableType.DanteOutput:
                    c = Constants.EDataType.DanteAudioOutputNetworkChannel;
                    break;
                case Common.Utahsystem.RoutableType.DanteIntputDevice:
                    c = Constants.EDataType.DanteInputDevice;
                    break;
                case Common.Utahsystem.RoutableType.CompundSpeaker:
                    c = Constants.EDataType.CompoundSpeaker;
                    break;
                case Common.Utahsystem.RoutableType.Miscellaneous:
                    c = Constants.EDataType.BasicMicrophone;
                    break;
                case Common.Utahsystem.RoutableType.SphericalDevice:
                    c = Constants.EDataType.SphericalDevice;
                    break;
                case Common.Utahsystem.RoutableType.VirtualInput:
                    c = Constants.EDataType.PresetMixer;
                    break;
                case Common.Utahsystem.RoutableType.LocalMicrophone:
                    c = Constants.EDataType.Bridge;
                    break;
                case Common.Utahsystem.RoutableType.ControlButton:
                    c = Constants.EDataType.ControlButton;
                    break;
                case Common.Utahsystem.RoutableType.ControlManager:
                    c = Constants.EDataType.ControlManager;
                    break;
                case Common.Utahsystem.RoutableType.Tebibni:
                    c = Constants.EDataType.BaTTibniChannel;
                    break;
                case Common.Utahsystem.RoutableType.AudioPlayer:
                    c = Constants.EDataType.AudioPlayer;
                    break;
                case Common.Utahsystem.RoutableType.AvbInput:
                    c = Constants.EDataType.AvbInputChannel;
                    break;
                case Common.Utahsystem.RoutableType.AvbInputDevice:
                    c = Constants.EDataType.AvbInputDevice;
                    break;
                case Common.Utahsystem.RoutableType.AvbOutput:
                    c = Constants.EDataType.AvbOutputChannel;
                    break;
                case Common.Utahsystem.RoutableType.AvbOutputDevice:
                    c = Constants.EDataType.AvbOutputDevice;
                    break;
                case Common.Utahsystem.RoutableType.DanteOutputDevice:
                    break;
                case Common.Utahsystem.RoutableType.MatrixMixer:
                    break;
                case Common.Utahsystem.RoutableType.Undefined:
                    break;
            }
            return c;
        }

        /// <summary>
        /// Maps a routable type to a physical component type number, or 0xFFFF when there is none.
        /// GetRoomrLogicalChannelFromEPA compares physical components against this result, so a
        /// routable type with no mapping makes that search compare against 0xFFFF.
        /// </summary>
        internal static ushort ConvertRoutableTypeToPhysicalComponentType(uint routeType)
        {
            ushort c = 0xFFFF;
            switch ((Common.Utahsystem.RoutableType)routeType)
            {
                case Common.Utahsystem.RoutableType.BasicMicrophone:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.BasicMicrophone;
                    break;
                case Common.Utahsystem.RoutableType.Speaker:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.PassiveSpeaker;
                    break;
                case Common.Utahsystem.RoutableType.DanteInput:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.DanteInput;
                    break;
                case Common.Utahsystem.RoutableType.DanteOutput:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.DanteOutput;
                    break;
                case Common.Utahsystem.RoutableType.CompundSpeaker:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.CompundSpeaker;
                    break;
                case Common.Utahsystem.RoutableType.Miscellaneous:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.None;
                    break;
                case Common.Utahsystem.RoutableType.AudioPlayer:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.AudioPlayer;
                    break;
                case Common.Utahsystem.RoutableType.SphericalDevice:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.SphericalDevice;
                    break;
                case Common.Utahsystem.RoutableType.VirtualInput:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.BuiltInVolumePot;
                    break;
                case Common.Utahsystem.RoutableType.Tebibni:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.Tebibni;
                    break;
                case Common.Utahsystem.RoutableType.ControlButton:
                case Common.Utahsystem.RoutableType.ControlManager:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.GenericComponent;
                    break;
                case Common.Utahsystem.RoutableType.AvbInput:
                case Common.Utahsystem.RoutableType.AvbInputDevice:
                    c = (ushort)Common.Utahsystem.PhysicalComponentType.AvbChannel;
                    break;
                case Common.Utahsystem.RoutableType.LocalMicrophone:
                    break;
                case Common.Utahsystem.RoutableType.DanteIntputDevice:
                    break;
                case Common.Utahsystem.RoutableType.DanteOutputDevice:
                    break;
                case Common.Utahsystem.RoutableType.MatrixMixer:
                    break;
                case Common.Utahsystem.RoutableType.AvbOutput:
                    break;
                case Common.Utahsystem.RoutableType.AvbOutputDevice:
                    break;
                case Common.Utahsystem.RoutableType.Undefined:
                    break;
            }
            return c;
        }

        /// <summary>
        /// Maps a logical component type to an EDataType. Undefined and unlisted values keep the
        /// zero value.
        /// </summary>
        internal static Constants.EDataType ConvertLogicalComponentTypeToEObject(ushort componentType)
        {
            Constants.EDataType c = 0;
            switch ((Common.Utahsystem.LogicalComponentType)componentType)
            {
                case Common.Utahsystem.LogicalComponentType.BasicMicrophone:
                    c = Constants.EDataType.BasicMicrophone;
                    break;
                case Common.Utahsystem.LogicalComponentType.Speaker:
                    c = Constants.EDataType.PassiveSpeaker;
                    break;
                case Common.Utahsystem.LogicalComponentType.DanteInput:
                    c = Constants.EDataType.DanteAudioInputNetworkChannel;
                    break;
                case Common.Utahsystem.LogicalComponentType.DanteOutput:
                    c = Constants.EDataType.DanteAudioOutputNetworkChannel;
                    break;
                case Common.Utahsystem.LogicalComponentType.CompundSpeaker:
                    c = Constants.EDataType.CompoundSpeaker;
                    break;
                case Common.Utahsystem.LogicalComponentType.Miscellaneous:
                    c = Constants.EDataType.BasicMicrophone;
                    break;
                case Common.Utahsystem.LogicalComponentType.SphericalDevice:
                    c = Constants.EDataType.SphericalDevice;
                    break;
                case Common.Utahsystem.LogicalComponentType.PresetMixer:
                    c = Constants.EDataType.PresetMixer;
                    break;
                case Common.Utahsystem.LogicalComponentType.ControlButton:
                    c = Constants.EDataType.ControlButton;
                    break;
                case Common.Utahsystem.LogicalComponentType.ControlManager:
                    c = Constants.EDataType.ControlManager;
                    break;
                case Common.Utahsystem.LogicalComponentType.Undefined:
                    break;
            }
            return c;
        }

        /// <summary>
        /// Maps a routable type to a logical component type number. Types with an empty case, or no
        /// case, return 0.
        /// </summary>
        internal static uint ConvertRoutableTypeToLogicalComponentType(uint componentType)
        {
            uint c = 0;
            switch ((Common.Utahsystem.RoutableType)componentType)
            {
                case Common.Utahsystem.RoutableType.BasicMicrophone:
                    c = (uint)Common.Utahsystem.LogicalComponentType.BasicMicrophone;
                    break;
                case Common.Utahsystem.RoutableType.Speaker:
                    c = (uint)Common.Utahsystem.LogicalComponentType.Speaker;
                    break;
                case Common.Utahsystem.RoutableType.DanteInput:
                    c = (uint)Common.Utahsystem.LogicalComponentType.DanteInput;
                    break;
                case Common.Utahsystem.RoutableType.DanteOutput:
                    c = (uint)Common.Utahsystem.LogicalComponentType.DanteOutput;
                    break;
                case Common.Utahsystem.RoutableType.CompundSpeaker:
                    c = (uint)Common.Utahsystem.LogicalComponentType.CompundSpeaker;
                    break;
                case Common.Utahsystem.RoutableType.Miscellaneous:
                    c = (uint)Common.Utahsystem.LogicalComponentType.Miscellaneous;
                    break;
                case Common.Utahsystem.RoutableType.Undefined:
                    c = (uint)Common.Utahsystem.LogicalComponentType.Undefined;
                    break;
                case Common.Utahsystem.RoutableType.SphericalDevice:
                    c = (uint)Common.Utahsystem.LogicalComponentType.SphericalDevice;
                    break;
                case Common.Utahsystem.RoutableType.VirtualInput:
                    c = (uint)Common.Utahsystem.LogicalComponentType.PresetMixer;
                    break;
                case Common.Utahsystem.RoutableType.ControlButton:
                    c = (uint)Common.Utahsystem.LogicalComponentType.ControlButton;
                    break;
                case Common.Utahsystem.RoutableType.ControlManager:
                    c = (uint)Common.Utahsystem.LogicalComponentType.ControlManager;
                    break;
                case Common.Utahsystem.RoutableType.LocalMicrophone:
                    break;
                case Common.Utahsystem.RoutableType.DanteIntputDevice:
                    break;
                case Common.Utahsystem.RoutableType.DanteOutputDevice:
                    break;
                case Common.Utahsystem.RoutableType.MatrixMixer:
                    break;
            }
            return c;
        }

        /// <summary>
        /// Message length field rule: a non-empty message counts one more than its character count,
        /// while an empty one stays 0. For example, "abc" gives 4 and "" gives 0. Every overload
        /// below calls this after the message text is final.
        /// </summary>
        static internal decimal AdjustMSGL(decimal length)
        {
            decimal msgl = length;
            if (msgl > 0)
            {
                msgl += 1;
            }
            return msgl;
        }
        #region RoomR To EPPT
        /// <summary>
        /// Fills an EPA matrix entry from a crosspoint. The routable type fields are passed to
        /// GetEPAEndPointTypeFromRoomr, which reads them as EDataType values. That is why the
        /// matrix overload runs GetPhysicalIds first, to rewrite them into that form. The channel
        /// ids go through unchanged as endpoint numbers.
        /// </summary>
        internal static void CopyRoomRToEPA(RenneMex.CCrosspoint robj, ref GardeLor.CMTX eobj)
        {
            eobj.MTX_EPTI = GetEPAEndPointTypeFromRoomr(robj.InputRoutableType);
            eobj.MTX_EPNI = (decimal)robj.InputChannelID;
            eobj.MTX_EPTO = GetEPAEndPointTypeFromRoomr(robj.OutputRoutableType);
            eobj.MTX_EPNO = (decimal)robj.OutputChannelID;
            // A Normal crosspoint gives 1 and a Cartesian one gives 0; any other kind throws
            // NotImplementedException.
            eobj.MTX_CPAT = ConvertCrosspointTypeToEPACrosspointType(robj.CrosspointType);
            eobj.MTX_CPAV = Convert.ToDecimal(robj.Attenuation);
            eobj.MTX_MSG = "";
            // The message is empty here, so MSGL becomes 0. The matrix overload sets the length
            // again after adding group names.
            eobj.MTX_MSGL = AdjustMSGL(eobj.MTX_MSG.Length);
        }

        /// <summary>
        /// Rewrites a crosspoint in place: the logical channel ids become physical ids, and the
        /// routable types become EDataType values. A side whose type is DanteInputDevice skips the
        /// lookup and ends with id 0. A logical id with no match also leaves 0. The crosspoint is
        /// written only after both lookups, because the output lookup still needs the original
        /// OutputChannelID.
        /// </summary>
        internal static void GetPhysicalIds(CPhysicalRoom room, ref CCrosspoint cp, int danteChannelCount)
        {
            Constants.EDataType ci = ConvertRoutableTypeToEObject(cp.InputRoutableType);
            Constants.EDataType co = ConvertRoutableTypeToEObject(cp.OutputRoutableType);
            uint ti = 0, to = 0;
            bool found = false;
            if (ci != Constants.EDataType.DanteInputDevice)
            {
                GetPhysicalIdFromLogicalId(room, cp.InputChannelID, ref ti, ci, ref found, danteChannelCount);
            }
            // GetPhysicalIdFromLogicalId stops its outer loop as soon as found is true. Without
            // this reset, the output lookup would quit after checking the first logical component.
            found = false;
            if (co != Constants.EDataType.DanteInputDevice)
            {
                GetPhysicalIdFromLogicalId(room, cp.OutputChannelID, ref to, co, ref found, danteChannelCount);
            }
            cp.InputChannelID = ti;
            cp.InputRoutableType = (ushort)ci;
            cp.OutputChannelID = to;
            cp.OutputRoutableType = (ushort)co;
        }

        /// <summary>
        /// Chooses the number for a filter index from 0 to 3. For a filter command it is the index
        /// plus 1 (1 to 4). Otherwise it is the block: endpoint type 1 gives 7 to 10, and type 7
        /// gives 3 to 6. For example, index 2 on type 7 gives block 5, or 3 for a filter command. A
        /// non-filter call on another endpoint type returns 0. An index outside 0 to 3, after
        /// truncation to int, throws NotImplementedException.
        /// </summary>
        internal static decimal GetBlockNumberForFilter(decimal ept, decimal filterIndex, bool forFilterCmd)
        {
            decimal fn = 0.0M;
            switch ((int)filterIndex)
            {
                case 0:
                    if (ept == 1)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 7;
                    }
                    else if (ept == 7)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 3;
                    }
                    break;
                case 1:
                    if (ept == 1)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 8;
                    }
                    else if (ept == 7)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 4;
                    }
                    break;
                case 2:
                    if (ept == 1)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 9;
                    }
                    else if (ept == 7)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 5;
                    }
                    break;
                case 3:
                    if (ept == 1)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 10;
                    }
                    else if (ept == 7)
                    {
                        fn = forFilterCmd ? (filterIndex + 1) : 6;
                    }
                    break;
                default:
                    throw new NotImplementedException(string.Format("filter number {0} not implemented in GetBlockNumberForFilter", filterIndex));
            }
            return fn;
        }

        /// <summary>
        /// Finds the logical component with the given id, then the physical component it points to,
        /// and writes a 1-based physical channel number. Dante channels add 64 per connector after
        /// the first. Channels on a non-zero card are further offset by danteChannelCount. Other
        /// channels use DeviceConnectorIndex + 1. If nothing matches, physicalId and found are left
        /// as they were.
        /// </summary>
        internal static void GetPhysicalIdFromLogicalId(CPhysicalRoom room, uint logicalId,
            ref uint physicalId, Constants.EDataType iTypeId, ref bool found, int danteChannelCount)
        {
            foreach (CLogicalComponent lc in room.LogicalComponents)
            {
                if (lc.ID == logicalId)
                {
                    foreach (CPhysicalComponent pc in room.PhysicalComponents)
                    {
                        if (pc.ID == lc.PhysicalComponentID)
                        {
                            if (iTypeId == Constants.EDataType.DanteAudioInputNetworkChannel
                                || iTypeId == Constants.EDataType.DanteAudioOutputNetworkChannel)
                            {
                                if (pc.CardID == 0) // standard dante card
                                {
                                    // Example: DanteIndex 3 on connector 2 of card 0 gives 3 + 1 +
                                    // 64 = 68. GetRoomrLogicalChannelFromEPA treats numbers up to
                                    // the device's channel count as card 0.
                                    physicalId = pc.DanteIndex + 1 + (64 * ((uint)pc.DanteConnectorNumber - 1));
                                }
                                else
                                {
                                    // Example: the same channel on a card with danteChannelCount
                                    // 128 gives 68 + 128 = 196.
                                    physicalId = pc.DanteIndex + 1 + (64 * ((uint)pc.DanteConnectorNumber - 1)) + (uint)danteChannelCount;
                                }
                            }
                            else
                            {
                                physicalId = pc.DeviceConnectorIndex + 1;
                            }
                            found = true;
                            break;
                        }
                    }
                }
                // The search ends at the first logical component whose physical match was found. A
                // later duplicate id is not reached.
                if (found)
                    break;
            }
        }

        /// <summary>
        /// Presence metering: RN is fixed at 1 and the message is empty. TOV is 75 when Enable is
        /// 1, and 0 for any other value.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CAudioPresenceCmd robj, ref CMETERPRESENTCmd eobj)
        {
            eobj.METERPRESENT.METERPRESENT_MSG = string.Empty;
            eobj.METERPRESENT.METERPRESENT_MSGL = AdjustMSGL(eobj.METERPRESENT.METERPRESENT_MSG.Length);
            eobj.METERPRESENT.METERPRESENT_RN = 1;
            eobj.METERPRESENT.METERPRESENT_TOV = robj.Enable == 1 ? 75 : 0;
        }

        /// <summary>
        /// Clears a filter by sending four zero fields. The endpoint is the last node of the path,
        /// or the node before it when the last node is a PEQ filter or an AGC processor. So a
        /// filter path needs at least two nodes. FN is the filter command number, which is the last
        /// node's ObjectID plus 1. For example, a path ending in a microphone with ObjectID 2 and
        /// then PEQ filter 1 gives EPT 1, EPN 3 and FN 2.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CClearFilter robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3}", 0, 0, 0, 0);
            // A group name is put in front of the message, for example "G 0 0 0 0". The endpoint
            // fields are cleared, and the length is taken afterwards.
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// Clearing the matrix needs only an empty message, so its length is 0.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CClearMatrix robj, ref CCLRMATRIXCmd eobj)
        {
            eobj.CLRMATRIX.CLRMATRIX_MSG = "";
            eobj.CLRMATRIX.CLRMATRIX_MSGL = AdjustMSGL(eobj.CLRMATRIX.CLRMATRIX_MSG.Length);
        }

        /// <summary>
        /// The message is the user name and password joined by one space. Its length field counts
        /// that text plus one.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CConnect robj, ref CAUTHENTICATIONCmd eobj)
        {
            eobj.AUTHENTICATION.AUTHENTICATION_MSG = robj.Connection.UsrName + " " + robj.Connection.Password;
            eobj.AUTHENTICATION.AUTHENTICATION_MSGL = AdjustMSGL(eobj.AUTHENTICATION.AUTHENTICATION_MSG.Length);
        }

        /// <summary>
        /// Writes a crossover filter as an EP command. The block comes from the filter index (7 to
        /// 10 on a microphone, 3 to 6 on a mixer), and the parameter is fixed at 6. The message is
        /// type, frequency, slope, subtype and enable. For example, mixer filter 0 goes to block 3,
        /// parameter 6.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CCrossoverFilterCmd robj, ref CEPCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, epNode.ObjectID, false);
            eobj.EP.EP_PN = 6;
            eobj.EP.EP_MSG = string.Format("{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, robj.Slope, robj.FilterSubType, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_MSG = string.Format("{0} {1}", robj.GroupName, eobj.EP.EP_MSG);
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The FILTER form of the crossover command uses FN 1 to 4 instead of a block. Its message
        /// fields are the same as in the EP form.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CCrossoverFilterCmd robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, robj.Slope, robj.FilterSubType, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// Copies the port id and message as they are.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CDanteGlobalPortCmd robj, ref CGPCmd eobj)
        {
            eobj.GP.GP_EN = robj.ID;
            eobj.GP.GP_MSG = robj.Message;
            eobj.GP.GP_MSGL = AdjustMSGL(eobj.GP.GP_MSG.Length);
        }

        /// <summary>
        /// The file type is the command type widened to decimal by GetFileTypeFromCommandType.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CDeleteFiles robj, ref CDELFILECmd eobj)
        {
            eobj.DELFILE.DELFILE_BXN = robj.ID;
            eobj.DELFILE.DELFILE_FT = GetFileTypeFromCommandType(robj.CommandType);
            eobj.DELFILE.DELFILE_MSG = robj.FileName;
            eobj.DELFILE.DELFILE_MSGL = AdjustMSGL(eobj.DELFILE.DELFILE_MSG.Length);
        }

        /// <summary>
        /// The discovery port comes from the VTable. VirtualDID is parsed as hexadecimal (an
        /// optional "0x" prefix is accepted), so "1A" gives 26. Text that is not valid hex throws
        /// FormatException. An empty VirtualDID leaves VDID at its earlier value.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CDiscovery robj, ref CDISCOVERYCmd eobj)
        {
            eobj.DISCOVERY.DISCOVERY_PA = robj.VTable.AuthenticationPort;
            eobj.DISCOVERY.DISCOVERY_ST = robj.StatusMessage;
            if (robj.VirtualDID.Length > 0)
            {
                eobj.DISCOVERY.DISCOVERY_VDID = Convert.ToDecimal(Convert.ToUInt64(robj.VirtualDID, 16));
            }
            eobj.DISCOVERY.DISCOVERY_MSG = "";
            eobj.DISCOVERY.DISCOVERY_MSGL = AdjustMSGL(eobj.DISCOVERY.DISCOVERY_MSG.Length);
        }

        /// <summary>
        /// A firmware update is a download of the FirmwareBundle type, with the bundle name as the
        /// message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CFirmwareUpdate robj, ref CDNLOADCmd eobj)
        {
            eobj.DNLOAD.DNLOAD_BXN = did;
            eobj.DNLOAD.DNLOAD_FT = (ushort)EUploadDownloadFileTypes.FirmwareBundle;
            eobj.DNLOAD.DNLOAD_MSG = robj.Name;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustMSGL(eobj.DNLOAD.DNLOAD_MSG.Length);
        }

        /// <summary>
        /// Load status requests use the literal file type 1, the same number as Application in
        /// EUploadDownloadFileTypes.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CFirmwareUpgradeStatus robj, ref CLOADSTATCmd eobj)
        {
            eobj.LOADSTAT.LOADSTAT_BXN = did;
            eobj.LOADSTAT.LOADSTAT_FT = 1;
            eobj.LOADSTAT.LOADSTAT_MSG = "";
            eobj.LOADSTAT.LOADSTAT_MSGL = AdjustMSGL(eobj.LOADSTAT.LOADSTAT_MSG.Length);
        }

        /// <summary>
        /// Live values are uploaded with type Live. The box number comes from robj.ID, not from a
        /// separate device argument.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CGetLiveValues robj, ref CUPLOADCmd eobj)
        {
            eobj.UPLOAD.UPLOAD_BXN = robj.ID;
            eobj.UPLOAD.UPLOAD_FT = (ushort)EUploadDownloadFileTypes.Live;
            eobj.UPLOAD.UPLOAD_MSG = robj.Name;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustMSGL(eobj.UPLOAD.UPLOAD_MSG.Length);
        }

        /// <summary>
        /// Log retrieval is an upload with type Syslog for the given device.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CGetLog robj, ref CUPLOADCmd eobj)
        {
            eobj.UPLOAD.UPLOAD_BXN = did;
            eobj.UPLOAD.UPLOAD_FT = (ushort)EUploadDownloadFileTypes.Syslog;
            eobj.UPLOAD.UPLOAD_MSG = robj.Name;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustMSGL(eobj.UPLOAD.UPLOAD_MSG.Length);
        }

        /// <summary>
        /// Fetching a system file is an upload with type Software, and the binary file name as the
        /// message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CGetSystemFileCmd robj, ref CUPLOADCmd eobj)
        {
            eobj.UPLOAD.UPLOAD_BXN = did;
            eobj.UPLOAD.UPLOAD_FT = (ushort)EUploadDownloadFileTypes.Software;
            eobj.UPLOAD.UPLOAD_MSG = robj.BinaryFilename;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustMSGL(eobj.UPLOAD.UPLOAD_MSG.Length);
        }

        /// <summary>
        /// Builds a BOX query. The box number is the ObjectID of the path's first node, and the
        /// target is its last node. An Ethernet node directly under a Dante input/output node is
        /// replaced by that parent, so the query goes to block 14 instead of block 6. The check
        /// needs a path of at least three nodes. query is true, so the Ethernet addressing mode
        /// reads from block 2, parameter 1.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CGetValue robj, ref CBOXCmd eobj)
        {
            eobj.BOX.BOX_BXN = robj.LocationID.IDNode[0].ObjectID;
            decimal pn;
            CIDNode temp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            int pathProcessorIndex = robj.LocationID.Count - 2;
            if (temp.Type == (ushort)Constants.EDataType.EthernetValues
                && pathProcessorIndex > 0 && robj.LocationID.IDNode[pathProcessorIndex].Type == (ushort)Constants.EDataType.C1DeviceDanteInputOutput)
            {
                temp = robj.LocationID.IDNode[pathProcessorIndex];
            }
            bool isInput = temp.Type == (ushort)Constants.EDataType.BasicMicrophone ? true : false;
            eobj.BOX.BOX_BN = GetEPABlockNumberParameterNumberFromRoomrPropertyId(temp, robj.PropertyID,
                out pn, true, isInput);
            eobj.BOX.BOX_PN = pn;
            eobj.BOX.BOX_MSG = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.BOX.BOX_MSGL = AdjustMSGL(eobj.BOX.BOX_MSG.Length);
        }

        /// <summary>
        /// GPIO output updates copy connector, pin and state, with an empty message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CGpioOutputPinUpdate robj, ref CGPIOCmd eobj)
        {
            eobj.GPIO.GPIO_BXN = did;
            eobj.GPIO.GPIO_OPC = robj.OutputConnector;
            eobj.GPIO.GPIO_OPN = robj.OutputPinNumber;
            eobj.GPIO.GPIO_OPS = robj.OutputPinState;
            eobj.GPIO.GPIO_MSG = "";
            eobj.GPIO.GPIO_MSGL = AdjustMSGL(eobj.GPIO.GPIO_MSG.Length);
        }

        /// <summary>
        /// The heartbeat carries the box id and its message unchanged.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CHeartBeat robj, ref CHEARTBEATCmd eobj)
        {
            eobj.HEARTBEAT.HEARTBEAT_BXN = robj.ID;
            eobj.HEARTBEAT.HEARTBEAT_MSG = robj.Message;
            eobj.HEARTBEAT.HEARTBEAT_MSGL = AdjustMSGL(eobj.HEARTBEAT.HEARTBEAT_MSG.Length);
        }

        /// <summary>
        /// Writes a horn filter as an EP command. The type field is EFilterTypes.CDHorn, formatted
        /// as 7, so frequency 1000 enabled with 1 gives "7 1000 1". Block and parameter are chosen
        /// as for the other EP filter overloads.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CHornFilterCmd robj, ref CEPCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, epNode.ObjectID, false);
            eobj.EP.EP_PN = 6;
            eobj.EP.EP_MSG = string.Format("{0} {1} {2}", (byte)EFilterTypes.CDHorn, robj.Frequency, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_MSG = string.Format("{0} {1}", robj.GroupName, eobj.EP.EP_MSG);
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The FILTER form pads the horn message to five fields with two zeros between frequency
        /// and enable.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CHornFilterCmd robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3} {4}", (byte)EFilterTypes.CDHorn, robj.Frequency, 0, 0, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// The delay time is cast to decimal as it is, with an empty message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CMacroDelay robj, ref CWAITCmd eobj)
        {
            eobj.WAIT.WAIT_DLY = (decimal)robj.DelayTime;
            eobj.WAIT.WAIT_MSG = "";
            eobj.WAIT.WAIT_MSGL = AdjustMSGL(eobj.WAIT.WAIT_MSG.Length);
        }

        /// <summary>
        /// Builds an EP query. The endpoint is the last node, or its parent for a PEQ filter or AGC
        /// processor. The parent passed to GetEpaBlockNumberFromRoomR is that same endpoint node.
        /// So a path ending in a Delay passes the Delay as its own parent and gets block 68. A node
        /// type that GetEpaBlockNumberFromRoomR does not list leaves EP_BN at whatever eobj already
        /// held.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CGetValue robj, ref CEPCmd eobj)
        {
            CIDNode temp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            bool isInput = epNodeTemp.Type == (ushort)Constants.EDataType.BasicMicrophone ? true : false;
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            GetEpaBlockNumberFromRoomR(robj.PropertyID, ref eobj, temp, epNodeTemp);
            eobj.EP.EP_PN = GetEPAParameterNumberFromRoomr(temp.Type, robj.PropertyID, isInput, epNodeTemp.Type);
            eobj.EP.EP_MSG = "";
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// Builds a matrix command. GetPhysicalIds must run before CopyRoomRToEPA, since the latter
        /// reads the converted routable types. The first kernel device's Dante channel count is the
        /// offset for card channels. An input group name clears the input endpoint. An output group
        /// clears the output endpoint. Both names are joined with "|", so "A" and "B" give "A|B"
        /// and a length of 4.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CPhysicalRoom room, CMatrixCmd robj, ref CMTXCmd eobj, CKernel kernel)
        {
            CCrosspoint cp = new CCrosspoint(robj.Crosspoint);
            GetPhysicalIds(room, ref cp, kernel.Devices[0].DanteChannelCount);
            CMTX mtxCmd = new CMTX(eobj.MTX);
            CopyRoomRToEPA(cp, ref mtxCmd);
            if (robj.InputGroupName != string.Empty)
            {
                mtxCmd.MTX_EPTI = 0;
                mtxCmd.MTX_EPNI = 0;
                mtxCmd.MTX_MSG = robj.InputGroupName;
            }
            if (robj.OutputGroupName != string.Empty)
            {
                mtxCmd.MTX_EPTO = 0;
                mtxCmd.MTX_EPNO = 0;
                if (robj.InputGroupName != string.Empty)
                {
                    mtxCmd.MTX_MSG += "|";
                }
                mtxCmd.MTX_MSG += robj.OutputGroupName;
            }
            eobj.MTX = mtxCmd;
            eobj.MTX.MTX_MSGL = AdjustMSGL(eobj.MTX.MTX_MSG.Length);
        }

        /// <summary>
        /// NLQ is the meter count, but each pass of the loop overwrites the same single fields.
        /// After the loop they hold the last meter's values, and a count of 0 leaves them
        /// untouched. EPN takes the endpoint node's ObjectID unchanged.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CMeterCmd robj, ref CLEVELQUERYCmd eobj)
        {
            eobj.LEVELQUERY.LEVELQUERY_NLQ = robj.Count;
            for (int i = 0; i < robj.Count; i++)
            {
                CIDNode bn = robj.Meter[i].LocationID.IDNode[0];
                CIDNode epNode = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.Count - 1];
                eobj.LEVELQUERY.LEVELQUERY_BXN = bn.ObjectID;
                eobj.LEVELQUERY.LEVELQUERY_EPT = GetEPAEndPointTypeFromRoomr(epNode.Type);
                eobj.LEVELQUERY.LEVELQUERY_EPN = epNode.ObjectID;
                eobj.LEVELQUERY.LEVELQUERY_MT = robj.Meter[i].MeterType;
                eobj.LEVELQUERY.LEVELQUERY_MV = Convert.ToDecimal(robj.Meter[i].Level);
            }
            eobj.LEVELQUERY.LEVELQUERY_MSG = "";
            eobj.LEVELQUERY.LEVELQUERY_MSGL = AdjustMSGL(eobj.LEVELQUERY.LEVELQUERY_MSG.Length);
        }

        /// <summary>
        /// Meter table: TN is fixed at 1. TOV is 75 when Enable is 1 and 1 otherwise.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CMeterCmd robj, ref CMETERTABLECmd eobj)
        {
            eobj.METERTABLE.METERTABLE_TOV = robj.Enable == 1 ? 75 : 1;
            eobj.METERTABLE.METERTABLE_TN = 1;
            eobj.METERTABLE.METERTABLE_MSG = "";
            eobj.METERTABLE.METERTABLE_MSGL = AdjustMSGL(eobj.METERTABLE.METERTABLE_MSG.Length);
        }

        /// <summary>
        /// A single meter takes its endpoint from the last path node, with EPN as ObjectID plus 1.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CMeter robj, ref CMETERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            eobj.METER.METER_EPT = GetEPAEndPointTypeFromRoomr(epNode.Type);
            eobj.METER.METER_EPN = epNode.ObjectID + 1;
            eobj.METER.METER_MT = robj.MeterType;
            eobj.METER.METER_MSG = "";
            eobj.METER.METER_MSGL = AdjustMSGL(eobj.METER.METER_MSG.Length);
        }

        /// <summary>
        /// Writes a notch filter as an EP command. The type field is 11 (EFilterTypes.Notch),
        /// followed by frequency, bandwidth and enable.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CNotchFilterCmd robj, ref CEPCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, epNode.ObjectID, false);
            eobj.EP.EP_PN = 6;
            eobj.EP.EP_MSG = string.Format("{0} {1} {2} {3}", (byte)EFilterTypes.Notch, robj.Frequency, robj.Bandwidth, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_MSG = string.Format("{0} {1}", robj.GroupName, eobj.EP.EP_MSG);
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The FILTER form of a notch puts a 0 between frequency and bandwidth, so it has five
        /// fields.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CNotchFilterCmd robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3} {4}", (byte)EFilterTypes.Notch, robj.Frequency, 0, robj.Bandwidth, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// The pass filter message formats robj.Type as it is, then frequency and enable. This
        /// gives three fields in the EP form.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CPassFilterCmd robj, ref CEPCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, epNode.ObjectID, false);
            eobj.EP.EP_PN = 6;
            eobj.EP.EP_MSG = string.Format("{0} {1} {2}", robj.Type, robj.Frequency, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_MSG = string.Format("{0} {1}", robj.GroupName, eobj.EP.EP_MSG);
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The FILTER form pads the pass filter message with two zeros before enable, giving five
        /// fields.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CPassFilterCmd robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, 0, 0, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// A PEQ filter message starts with 6 (EFilterTypes.PEQ), then frequency, gain, bandwidth
        /// and enable. For example, "6 1000 3 1 1".
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CPeqFilterCmd robj, ref CEPCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, epNode.ObjectID, false);
            eobj.EP.EP_PN = 6;
            eobj.EP.EP_MSG = string.Format("{0} {1} {2} {3} {4}", (byte)EFilterTypes.PEQ, robj.Frequency, robj.FilterGain, robj.Bandwidth, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_MSG = string.Format("{0} {1}", robj.GroupName, eobj.EP.EP_MSG);
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The FILTER form of a PEQ command uses the same five fields, with FN 1 to 4 instead of a
        /// block and parameter.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CPeqFilterCmd robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3} {4}", (byte)EFilterTypes.PEQ, robj.Frequency, robj.FilterGain, robj.Bandwidth, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// The four RunCommand overloads differ only in the target command. Each puts the command
        /// name in the message and sets its length.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CEPCFCmd eobj)
        {
            eobj.EPCF.EPCF_MSG = robj.CommandName;
            eobj.EPCF.EPCF_MSGL = AdjustMSGL(eobj.EPCF.EPCF_MSG.Length);
        }

        internal static void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CGPIOATUCmd eobj)
        {
            eobj.GPIOATU.GPIOATU_MSG = robj.CommandName;
            eobj.GPIOATU.GPIOATU_MSGL = AdjustMSGL(eobj.GPIOATU.GPIOATU_MSG.Length);
        }

        internal static void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CMCCFCmd eobj)
        {
            eobj.MCCF.MCCF_MSG = robj.CommandName;
            eobj.MCCF.MCCF_MSGL = AdjustMSGL(eobj.MCCF.MCCF_MSG.Length);
        }

        internal static void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CMTCFCmd eobj)
        {
            eobj.MTCF.MTCF_MSG = robj.CommandName;
            eobj.MTCF.MTCF_MSGL = AdjustMSGL(eobj.MTCF.MTCF_MSG.Length);
        }

        /// <summary>
        /// Same path handling as the CGetValue BOX overload, but with query false. So a set of the
        /// Ethernet addressing mode goes to block 6, parameter 2. The message is the value decoded
        /// to text by GetValueFromValueArray.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CSetValue robj, ref CBOXCmd eobj)
        {
            eobj.BOX.BOX_BXN = robj.LocationID.IDNode[0].ObjectID;
            decimal pn;
            CIDNode temp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            int pathProcessorIndex = robj.LocationID.Count - 2;
            if (temp.Type == (ushort)Constants.EDataType.EthernetValues
                && pathProcessorIndex > 0 && robj.LocationID.IDNode[pathProcessorIndex].Type == (ushort)Constants.EDataType.C1DeviceDanteInputOutput)
            {
                temp = robj.LocationID.IDNode[pathProcessorIndex];
            }
            bool isInput = temp.Type == (ushort)Constants.EDataType.BasicMicrophone ? true : false;
            eobj.BOX.BOX_BN = GetEPABlockNumberParameterNumberFromRoomrPropertyId(temp, robj.PropertyID,
                out pn, false, isInput);
            eobj.BOX.BOX_PN = pn;
            eobj.BOX.BOX_MSG = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.BOX.BOX_MSGL = AdjustMSGL(eobj.BOX.BOX_MSG.Length);
        }

        /// <summary>
        /// The first four bytes of the value are read as a float in machine byte order and become
        /// the delay. An array shorter than four bytes makes BitConverter throw.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CSetValue robj, ref CWAITCmd eobj)
        {
            eobj.WAIT.WAIT_DLY = Convert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0));
            eobj.WAIT.WAIT_MSG = "";
            eobj.WAIT.WAIT_MSGL = AdjustMSGL(eobj.WAIT.WAIT_MSG.Length);
        }

        /// <summary>
        /// Builds an EP set command. The endpoint node is the last node's parent when the last node
        /// is one of the listed processor types. It is the grandparent for a GEQ band or a delay
        /// under a compressor. For example, mixer 0 / GEQ / band 3 gives EPT 7, EPN 1, block 38 and
        /// parameter 2 for enable. The node before the last is passed as parent for both block and
        /// parameter. So paths need two nodes, or three in the second case.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CSetValue robj, ref CEPCmd eobj)
        {
            CIDNode temp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.Compressor
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.Delay
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.LimiterProcessor
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.GateProcessor
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.NoiseCancellation
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.GEQ)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.GEQBand
                || (robj.LocationID.IDNode[robj.LocationID.Count - 2].Type == (ushort)Constants.EDataType.Compressor
                && robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.Delay))
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 3];
            }
            bool isInput = epNodeTemp.Type == (ushort)Constants.EDataType.BasicMicrophone ? true : false;
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            GetEpaBlockNumberFromRoomR(robj.PropertyID, ref eobj, temp, robj.LocationID.IDNode[robj.LocationID.Count - 2]);
            eobj.EP.EP_PN = GetEPAParameterNumberFromRoomr(temp.Type, robj.PropertyID, isInput,
                robj.LocationID.IDNode[robj.LocationID.Count - 2].Type);
            // The enable-processor value is the first byte passed through GetCoarseGainFromRoomR,
            // so 42 is sent as 41.
            if (robj.PropertyID == (uint)Constants.EProperties.cENABLE_PROCESSOR)
            {
                eobj.EP.EP_PV = (byte)GetCoarseGainFromRoomR((byte)robj.ValueArray[0]);
            }
            else if (robj.ValueArray.Length <= 1)
            {
                eobj.EP.EP_PV = robj.ValueArray[0];
            }
            else
            {
                Convert.ToSingle(RenneMex.C1Packet.BytesToObject((RenneMex.Constants.EDataType)robj.PropertyTypeID, robj.ValueArray));
                // Longer values are decoded by C1Packet.BytesToObject according to the property
                // type, then converted to decimal for the parameter value.
                eobj.EP.EP_PV = Convert.ToDecimal(RenneMex.C1Packet.BytesToObject((RenneMex.Constants.EDataType)robj.PropertyTypeID, robj.ValueArray));
            }
            // For a group, the message is only the group name and the endpoint fields are 0.
            // Otherwise the message is empty, so its length is 0.
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
                eobj.EP.EP_MSG = robj.GroupName;
            }
            else
            {
                eobj.EP.EP_MSG = string.Empty;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// A shelving filter message is type, frequency, gain, a 0 in the bandwidth position, and
        /// enable.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CShelvingFilterCmd robj, ref CEPCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.EP.EP_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.EP.EP_EPN = epNodeTemp.ObjectID + 1;
            eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, epNode.ObjectID, false);
            eobj.EP.EP_PN = 6;
            eobj.EP.EP_MSG = string.Format("{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, robj.FilterGain, 0, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.EP.EP_MSG = string.Format("{0} {1}", robj.GroupName, eobj.EP.EP_MSG);
                eobj.EP.EP_EPT = 0;
                eobj.EP.EP_EPN = 0;
            }
            eobj.EP.EP_MSGL = AdjustMSGL(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The FILTER form of a shelving command keeps the same five fields, with FN 1 to 4 instead
        /// of a block.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CShelvingFilterCmd robj, ref CFILTERCmd eobj)
        {
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.PEQFilter
                || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)Constants.EDataType.AGCProcessor)
            {
                epNodeTemp = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNodeTemp.Type);
            eobj.FILTER.FILTER_EPN = epNodeTemp.ObjectID + 1;
            eobj.FILTER.FILTER_FN = GetBlockNumberForFilter(eobj.FILTER.FILTER_EPT, epNode.ObjectID, true);
            eobj.FILTER.FILTER_MSG = string.Format("{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, robj.FilterGain, 0, robj.Enable);
            if (robj.GroupName != string.Empty)
            {
                eobj.FILTER.FILTER_MSG = string.Format("{0} {1}", robj.GroupName, eobj.FILTER.FILTER_MSG);
                eobj.FILTER.FILTER_EPT = 0;
                eobj.FILTER.FILTER_EPN = 0;
            }
            eobj.FILTER.FILTER_MSGL = AdjustMSGL(eobj.FILTER.FILTER_MSG.Length);
        }

        /// <summary>
        /// Factory default needs only the box id and an empty message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CSystemDefault robj, ref CFACTORYDEFAULTCmd eobj)
        {
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN = robj.ID;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG = "";
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSGL = AdjustMSGL(eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG.Length);
        }

        /// <summary>
        /// Sending a system file is a download of type Software, with the binary file name as the
        /// message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CSetSystemFileCmd robj, ref CDNLOADCmd eobj)
        {
            eobj.DNLOAD.DNLOAD_BXN = did;
            eobj.DNLOAD.DNLOAD_FT = (ushort)EUploadDownloadFileTypes.Software;
            eobj.DNLOAD.DNLOAD_MSG = robj.BinaryFilename;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustMSGL(eobj.DNLOAD.DNLOAD_MSG.Length);
        }

        /// <summary>
        /// robj.Time is multiplied by 10,000,000 ticks, so it counts seconds from 1 January of year
        /// 1. For example, 86400 gives the text "1 2 1 0 0 0" (month, day, year, hour, minute,
        /// second). A value past DateTime's range throws ArgumentOutOfRangeException. The date goes
        /// to block 3, parameter 3 of the given box.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CStackDateTimeCmd robj, ref CBOXCmd eobj, byte did)
        {
            DateTime dt = new DateTime((long)robj.Time * 1000 * 10000);
            eobj.BOX.BOX_BXN = did;
            eobj.BOX.BOX_BN = 3;
            eobj.BOX.BOX_PN = 3;
            eobj.BOX.BOX_MSG = string.Format("{0} {1} {2} {3} {4} {5}", dt.Month, dt.Day, dt.Year, dt.Hour, dt.Minute, dt.Second);
            eobj.BOX.BOX_MSGL = AdjustMSGL(eobj.BOX.BOX_MSG.Length);
        }

        /// <summary>
        /// A reset carries only the box id and an empty message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CSystemReset robj, ref CRESETCmd eobj)
        {
            eobj.RESET.RESET_BXN = robj.ID;
            eobj.RESET.RESET_MSG = "";
            eobj.RESET.RESET_MSGL = AdjustMSGL(eobj.RESET.RESET_MSG.Length);
        }

        /// <summary>
        /// A shutdown carries only the id and an empty message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CSystemShutdown robj, ref CSHUTDOWNCmd eobj)
        {
            eobj.SHUTDOWN.ID = robj.ID;
            eobj.SHUTDOWN.SHUTDOWN_MSG = "";
            eobj.SHUTDOWN.SHUTDOWN_MSGL = AdjustMSGL(eobj.SHUTDOWN.SHUTDOWN_MSG.Length);
        }

        /// <summary>
        /// A download copies the file type from the transfer as it is, unlike the fixed types used
        /// above.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CTransferFile robj, ref CDNLOADCmd eobj)
        {
            eobj.DNLOAD.DNLOAD_BXN = did;
            eobj.DNLOAD.DNLOAD_FT = robj.FileType;
            eobj.DNLOAD.DNLOAD_MSG = robj.Name;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustMSGL(eobj.DNLOAD.DNLOAD_MSG.Length);
        }

        /// <summary>
        /// An upload also copies the file type from the transfer and uses the name as the message.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(byte did, CTransferFile robj, ref CUPLOADCmd eobj)
        {
            eobj.UPLOAD.UPLOAD_BXN = did;
            eobj.UPLOAD.UPLOAD_FT = robj.FileType;
            eobj.UPLOAD.UPLOAD_MSG = robj.Name;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustMSGL(eobj.UPLOAD.UPLOAD_MSG.Length);

        }

        /// <summary>
        /// Version fields are copied one for one, and the length comes from the version string.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CVersionCmd robj, ref CVERSIONCmd eobj)
        {
            eobj.VERSION.VERSION_BXN = robj.DeviceID;
            eobj.VERSION.VERSION_DT = robj.DeviceType;
            eobj.VERSION.VERSION_DTN = robj.DeviceTypeNumber;
            eobj.VERSION.VERSION_MSG = robj.VersionString;
            eobj.VERSION.VERSION_MSGL = AdjustMSGL(eobj.VERSION.VERSION_MSG.Length);
        }

        /// <summary>
        /// Only the first VTable device's type is sent, and DID is fixed at 0. An empty VTable
        /// device list fails at index 0.
        /// </summary>
        internal static void CopyRoomRCmdToEPACmd(CVTableCmd robj, ref CVBOXTABLECmd eobj)
        {
            eobj.VBOXTABLE.VBOXTABLE_BT = robj.VTable.VTableDevice[0].DeviceType;
            eobj.VBOXTABLE.VBOXTABLE_DID = 0;
            eobj.VBOXTABLE.VBOXTABLE_MSG = "";
            eobj.VBOXTABLE.VBOXTABLE_MSGL = AdjustMSGL(eobj.VBOXTABLE.VBOXTABLE_MSG.Length);
        }

        /// <summary>
        /// Sets EP_BN from the node type. Types not listed leave EP_BN untouched. The PEQ filter
        /// case reads EP_EPT, so callers must set the endpoint type first, as both EP overloads do.
        /// GEQ and GEQ band nodes use their ObjectID with GetBlockNumberForGEQ. A GEQ node's
        /// ObjectID above 9 throws there as well.
        /// </summary>
        private static void GetEpaBlockNumberFromRoomR(uint propertyId, ref CEPCmd eobj, CIDNode node, CIDNode parentNode)
        {
            Constants.EDataType eType = (Constants.EDataType)node.Type;
            switch (eType)
            {
                case Constants.EDataType.AGCProcessor:
                    eobj.EP.EP_BN = 4;
                    break;
                case Constants.EDataType.PEQFilter:
                    eobj.EP.EP_BN = GetBlockNumberForFilter(eobj.EP.EP_EPT, node.ObjectID, false);
                    break;
                case Constants.EDataType.LimiterProcessor:
                    eobj.EP.EP_BN = 67;
                    break;
                case Constants.EDataType.Compressor:
                    eobj.EP.EP_BN = 69;
                    break;
                case Constants.EDataType.Delay:
                    eobj.EP.EP_BN = 68;
                    // A delay under a compressor is addressed in the compressor's block 69. This
                    // pairs with the parameters 8 and 9 that GetEPAParameterNumberFromRoomr gives
                    // such a delay.
                    if (parentNode.Type == (ushort)Constants.EDataType.Compressor)
                    {
                        eobj.EP.EP_BN = 69;
                    }
                    break;
                case Constants.EDataType.GEQ:
                case Constants.EDataType.GEQBand:
                    eobj.EP.EP_BN = GetBlockNumberForGEQ(eobj.EP.EP_EPT, node.ObjectID);
                    break;
                case Constants.EDataType.BasicMicrophone:
                case Constants.EDataType.PresetMixer:
                    eobj.EP.EP_BN = 1;
                    break;
                case Constants.EDataType.DanteAudioInputNetworkChannel:
                case Constants.EDataType.DanteAudioOutputNetworkChannel:
                    eobj.EP.EP_BN = 1;
                    break;
            }
        }

        #region Private Functions
        /// <summary>
        /// Block number for a GEQ band index: 35 plus the index for 0 to 9, so index 7 gives 42.
        /// Any other index throws NotImplementedException.
        /// </summary>
        private static decimal GetBlockNumberForGEQ(decimal ept, uint geqIndex)
        {
            decimal fn = 0.0M;
            switch ((int)geqIndex)
            {
                case 0:
                    fn = 35;
                    break;
                case 1:
                    fn = 36;
                    break;
                case 2:
                    fn = 37;
                    break;
                case 3:
                    fn = 38;
                    break;
                case 4:
                    fn = 39;
                    break;
                case 5:
                    fn = 40;
                    break;
                case 6:
                    fn = 41;
                    break;
                case 7:
                    fn = 42;
                    break;
                case 8:
                    fn = 43;
                    break;
                case 9:
                    fn = 44;
                    break;
                default:
                    throw new NotImplementedException(string.Format("geq number {0} not implemented in GetBlockNumberForGEQ", geqIndex));
            }
            return fn;

        }
        #endregion
#endregion


        #region EPPT to RoomR
        /// <summary>
        /// Reverse of GetPhysicalIdFromLogicalId. It finds the physical component for an EPA
        /// channel number, then the logical component that points to it. It returns uint.MaxValue
        /// when either step finds nothing.
        /// </summary>
        internal static uint GetRoomrLogicalChannelFromEPA(CPhysicalRoom room, uint routableType,
            uint epaChannelNumber, CKernel kernel)
        {
            //get the physical id first 
            ushort componentType = EPPT2RoomRCommon.ConvertRoutableTypeToPhysicalComponentType(routableType);

            uint physicalId = uint.MaxValue;
            uint logicalID = uint.MaxValue;
            foreach (CPhysicalComponent pc in room.PhysicalComponents)
            {
                if (pc.PhysicalComponentType == componentType)
                {
                    if (componentType == (ushort)PhysicalComponentType.DanteInput
                        || componentType == (ushort)PhysicalComponentType.DanteOutput)
                    {
                        // The first kernel device's Dante channel count splits the numbers.
                        // Numbers above it belong to a non-zero card, with DanteIndex equal to the
                        // number minus 1 minus the count. Other numbers belong to card 0, with
                        // DanteIndex equal to the number minus 1. For example, with a count of 64,
                        // number 70 finds a card component with DanteIndex 5, and number 5 finds
                        // card 0 with DanteIndex 4.
                        uint totalDanteCount = kernel.Devices[0].DanteChannelCount;
                        if (epaChannelNumber > totalDanteCount)
                        {
                            if (pc.CardID > 0 && (componentType == (ushort)PhysicalComponentType.DanteInput
                        || componentType == (ushort)PhysicalComponentType.DanteOutput) && pc.DanteIndex == epaChannelNumber - 1 - totalDanteCount)
                            {
                                physicalId = pc.ID; break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (pc.CardID == 0 && (componentType == (ushort)PhysicalComponentType.DanteInput
                        || componentType == (ushort)PhysicalComponentType.DanteOutput) && pc.DanteIndex == epaChannelNumber - 1)
                            {
                                physicalId = pc.ID; break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        // Non-Dante channels match on the 1-based connector index, the same
                        // numbering GetPhysicalIdFromLogicalId produces.
                        if (pc.DeviceConnectorIndex + 1 == epaChannelNumber)
                        {
                            physicalId = pc.ID; break;
                        }
                    }
                }
            }
            // The logical search runs only when a physical component was found, and it takes the
            // first logical component pointing to it.
            if (physicalId != uint.MaxValue)
            {
                foreach (CLogicalComponent lc in room.LogicalComponents)
                {
                    if (lc.PhysicalComponentID == physicalId)
                    {
                        logicalID = lc.ID; break;
                    }
                }
            }
            return logicalID;
        }
        #endregion


        #region RoomR object to eppt

        /// <summary>
        /// Maps an EDataType to a routable type number; unlisted types return 0. PresetMixer
        /// becomes VirtualInput, the reverse of ConvertRoutableTypeToEObject.
        /// </summary>
        internal static ushort ConvertEObjectToRoutableType(Constants.EDataType eObjects)
        {
            RoutableType c = 0;
            switch (eObjects)
            {
                case Constants.EDataType.BasicMicrophone:
                    c = RoutableType.BasicMicrophone;
                    break;
                case Constants.EDataType.PassiveSpeaker:
                    c = RoutableType.Speaker;
                    break;
                case Constants.EDataType.DanteAudioInputNetworkChannel:
                    c = RoutableType.DanteInput;
                    break;
                case Constants.EDataType.DanteAudioOutputNetworkChannel:
                    c = RoutableType.DanteOutput;
                    break;
                case Constants.EDataType.DanteInputDevice:
                    c = RoutableType.DanteIntputDevice;
                    break;
                case Constants.EDataType.CompoundSpeaker:
                    c = RoutableType.CompundSpeaker;
                    break;
                case Constants.EDataType.SphericalDevice:
                    c = RoutableType.SphericalDevice;
                    break;
                case Constants.EDataType.PresetMixer:
                    c = RoutableType.VirtualInput;
                    break;
                case Constants.EDataType.ControlButton:
                    c = RoutableType.ControlButton;
                    break;
                case Constants.EDataType.ControlManager:
                    c = RoutableType.ControlManager;
                    break;
            }
            return (ushort)c;
        }


        /// <summary>
        /// Maps an EDataType to a physical component type number; unlisted types return 0. Both
        /// control types become GenericComponent, so that direction cannot be told apart
        /// afterwards.
        /// </summary>
        internal static ushort ConvertEObjectToPhysicalType(Constants.EDataType eObjects)
        {
            PhysicalComponentType c = 0;
            switch (eObjects)
            {
                case Constants.EDataType.BasicMicrophone:
                    c = PhysicalComponentType.BasicMicrophone;
                    break;
                case Constants.EDataType.PassiveSpeaker:
                    c = PhysicalComponentType.PassiveSpeaker;
                    break;
                case Constants.EDataType.DanteAudioInputNetworkChannel:
                    c = PhysicalComponentType.DanteInput;
                    break;
                case Constants.EDataType.DanteAudioOutputNetworkChannel:
                    c = PhysicalComponentType.DanteOutput;
                    break;
                case Constants.EDataType.CompoundSpeaker:
                    c = PhysicalComponentType.CompundSpeaker;
                    break;
                case Constants.EDataType.SphericalDevice:
                    c = PhysicalComponentType.SphericalDevice;
                    break;
                case Constants.EDataType.PresetMixer:
                    c = PhysicalComponentType.BuiltInVolumePot;
                    break;
                case Constants.EDataType.ControlButton:
                    c = PhysicalComponentType.GenericComponent;
                    break;
                case Constants.EDataType.ControlManager:
                    c = PhysicalComponentType.GenericComponent;
                    break;
            }
            return (ushort)c;
        }

        /// <summary>
        /// Normal crosspoints give 1. Cartesian and AVB Cartesian give 0. Polarity, trim, AVB polar
        /// and any unknown value throw NotImplementedException.
        /// </summary>
        static internal decimal ConvertCrosspointTypeToEPACrosspointType(ushort cpType)
        {
            decimal cp = 0.0M;
            switch ((CrosspointType)cpType)
            {
                case CrosspointType.Normal:
                    cp = 1.0M;
                    break;
                case CrosspointType.Cartesian:
                case CrosspointType.AVBCartesian:
                    break;
                case CrosspointType.Polarity:
                case CrosspointType.Trim:
                case CrosspointType.AVBPolar:
                default:
                    throw new NotImplementedException(string.Format("Crosspoint type {0} not implemented in translation.", (CrosspointType)cpType));
            }
            return cp;
        }

        /// <summary>
        /// The byte is widened to decimal as it is.
        /// </summary>
        static private decimal GetFileTypeFromCommandType(byte fileType)
        {
            return (decimal)fileType;
        }
        #endregion
    }
}
