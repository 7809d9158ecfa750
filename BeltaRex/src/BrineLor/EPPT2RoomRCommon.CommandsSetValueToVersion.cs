/*
 * Translates room-side command objects into the fields of endpoint command objects. Each
 * CopyRoomRCmdToEPACmd overload reads its source (location path, property, value bytes, message)
 * and writes the target's fields; each text field is followed by a length field that
 * AdjustStringLength fills. Location paths are resolved by picking the last, second-last or
 * third-last IDNode as the working node. Property and endpoint codes come from lookup tables
 * through GetEPAParameterNumberFromRoomr and GetEPAEndPointTypeFromRoomr. When a lookup misses,
 * ThrowNotImplementedException is called and a default result (null, 0 or 65535) is kept if
 * control returns.
 */
using System;
using System.Globalization;
using static Common.Utahsystem;
using BeltaRex;
using RenneMex;
using static RenneMex.Constants;
using Slf;
using EOverriddenProperties = RenneMex.Constants.EOverriddenProperties;
using EProperties = RenneMex.Constants.EProperties;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CUPLOADCmd = AlmeLia.CUPLOADCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CFACTORYDEFAULTCmd = AlmeLia.CFACTORYDEFAULTCmd;
using CRESETCmd = AlmeLia.CRESETCmd;
using CSHUTDOWNCmd = AlmeLia.CSHUTDOWNCmd;
using CGGMICCmd = AlmeLia.CGGMICCmd;
using CSYSTEMCHECKCmd = AlmeLia.CSYSTEMCHECKCmd;
using CDNLOADCmd = GardeLor.CDNLOADCmd;
using CIDNode = RenneMex.CIDNode;

namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// The LocationID must hold at least two nodes, because the second-last node is read
        /// whatever the last node's type is. For the eUSBAudio case it must hold three. If the
        /// group name is empty and the addressed object is an IRChannel, robj.GroupName is
        /// overwritten with the channel name, and the caller sees that change.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CEPCmd eobj, CKernel kernel)
        {
            CIDNode lastNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode workNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            EDataType lastNodeType = (EDataType)robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            if (lastNodeType == EDataType.eCoax || lastNodeType == EDataType.eAudioIn || lastNodeType == EDataType.eVideoOut || lastNodeType == EDataType.eRelay || lastNodeType == EDataType.eContactClosure || lastNodeType == EDataType.eIRDevice || lastNodeType == EDataType.eIRCommand || lastNodeType == EDataType.eUSBCamera || lastNodeType == EDataType.eCEC || lastNodeType == EDataType.eDTMF || lastNodeType == EDataType.eTIO)
                workNode = robj.LocationID.IDNode[robj.LocationID.Count - 2];

            EDataType secondLastNodeType = (EDataType)robj.LocationID.IDNode[robj.LocationID.Count - 2].Type;
            if (lastNodeType == EDataType.eUSBAudio || (secondLastNodeType == EDataType.eVideoOut && lastNodeType == EDataType.eRelay))
                workNode = robj.LocationID.IDNode[robj.LocationID.Count - 3];


            uint parentId = 0;
            // Only for these three types does the last node's ObjectID become part of the lookup
            // key, so their mapping can differ per instance. For every other type the key uses 0.
            if (lastNode.Type == (ushort)EDataType.eAudioIn || lastNode.Type == (ushort)EDataType.eUSBAudio || lastNode.Type == (ushort)EDataType.eCEC)
                parentId = lastNode.ObjectID;


            var parameterData = GetEPAParameterNumberFromRoomr(lastNode.Type, robj.PropertyID, workNode.Type, parentId);

            // A missed lookup leaves eobj completely unchanged.
            if (parameterData == null)
                return;

            // EPT and EPN are set only when there is no group name and the object is not an
            // IRChannel. Otherwise the group name alone addresses the target, and EPT and EPN keep
            // their previous values.
            if (robj.GroupName == String.Empty)
            {
                var obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    eobj.EP.EP_EPT = parameterData.Item1;
                    //EPN = Device Number (GGN when dealing with data chain) + PHYSICAL NUMBER
                    eobj.EP.EP_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.EP.EP_EPT, workNode.ObjectID + 1);
                }
            }
            eobj.EP.EP_BN = parameterData.Item2;
            eobj.EP.EP_PN = parameterData.Item3;

            // Property 231 uses only the first value byte and passes it through
            // GetCoarseGainFromRoomR. For example, a byte of 42 is sent as "41".
            if (robj.PropertyID == 231)
                eobj.EP.EP_PV = GetCoarseGainFromRoomR(robj.ValueArray[0]).ToString(new CultureInfo("en-US"));
            else
            {
                if (robj.PropertyTypeID == (byte)EDataType.eString)
                    eobj.EP.EP_PV = MyConvert.ToString(C1Packet.BytesToObject((EDataType)robj.PropertyTypeID, robj.ValueArray));
                else
                {
                    // A single byte is written as its decimal value, so byte 7 becomes "7". Longer
                    // arrays are decoded according to PropertyTypeID and formatted as a decimal.
                    // ValueArray must hold at least one byte, because a length of 0 also reaches
                    // index 0. The en-US culture keeps '.' as the decimal separator.
                    if (robj.ValueArray.Length <= 1)
                        eobj.EP.EP_PV = robj.ValueArray[0].ToString(new CultureInfo("en-US"));
                    else
                        eobj.EP.EP_PV =
                            MyConvert.ToDecimal(C1Packet.BytesToObject((EDataType)robj.PropertyTypeID, robj.ValueArray)).ToString(new CultureInfo("en-US"));
                }
            }


            eobj.EP.EP_PVL = AdjustStringLength(eobj.EP.EP_PV.Length);

            eobj.EP.EP_GN = robj.GroupName;
            eobj.EP.EP_GNL = AdjustStringLength(eobj.EP.EP_GN.Length);

            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength(eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// The working node is always the last node and the id is always 0, so the lookup key is
        /// (type, type, property, 0). Item1 of the result is not used. The GGN is the last node's
        /// zero-based ObjectID plus one.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CGGMICCmd eobj, CKernel kernel)
        {
            CIDNode lastNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode workNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            uint parentId = 0;

            var parameterData = GetEPAParameterNumberFromRoomr(lastNode.Type, robj.PropertyID, workNode.Type, parentId);

            if (parameterData == null)
                return;


            eobj.GGMIC.GGMIC_GGN = lastNode.ObjectID + 1;
            eobj.GGMIC.GGMIC_BN = parameterData.Item2;
            eobj.GGMIC.GGMIC_PN = parameterData.Item3;
            // The value is always decoded according to PropertyTypeID, with no single-byte
            // shortcut as in the CEPCmd overload.
            eobj.GGMIC.GGMIC_PV = MyConvert.ToString(C1Packet.BytesToObject((EDataType)robj.PropertyTypeID, robj.ValueArray));

            eobj.GGMIC.GGMIC_PVL = AdjustStringLength(eobj.GGMIC.GGMIC_PV.Length);

            eobj.GGMIC.GGMIC_MSG = robj.Message;
            eobj.GGMIC.GGMIC_MSGL = AdjustStringLength(eobj.GGMIC.GGMIC_MSG.Length);
        }

        /// <summary>
        /// The last node's ObjectID is passed as the id part of the lookup key, so the mapping is
        /// chosen per instance.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CSTACKCmd eobj)
        {
            CIDNode lastNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode workNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            int idx = robj.LocationID.Count - 2;

            if (lastNode.Type == (int)EDataType.eExtenderType && idx > 0 && robj.LocationID.IDNode[idx].Type == (ushort)EDataType.eDevice)
                workNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            var parameterData = GetEPAParameterNumberFromRoomr(lastNode.Type, robj.PropertyID, workNode.Type, lastNode.ObjectID);
            eobj.STACK.STACK_BN = parameterData.Item2;
            eobj.STACK.STACK_PN = parameterData.Item3;
            eobj.STACK.STACK_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);

            eobj.STACK.STACK_PVL = AdjustStringLength(eobj.STACK.STACK_PV.Length);

            eobj.STACK.STACK_MSG = robj.Message;
            eobj.STACK.STACK_MSGL = AdjustStringLength(eobj.STACK.STACK_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CWAITCmd eobj)
        {
            // Reads the first four bytes as a single-precision float, so ValueArray needs at least
            // four bytes. For example, the bytes of 2.5f give a delay of 2.5.
            eobj.WAIT.WAIT_DLY = MyConvert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0));

            eobj.WAIT.WAIT_MSG = robj.Message;
            eobj.WAIT.WAIT_MSGL = AdjustStringLength(eobj.WAIT.WAIT_MSG.Length);
        }

        /// <summary>
        /// For an eAudioIn or eCoax last node, the endpoint is the parent node and the filter
        /// number comes from the last node. For example, ObjectID 0 gives FN 1. For any other type,
        /// the last node provides both the endpoint and the filter number.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CShelvingFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode lastNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode epNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)EDataType.eAudioIn ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (ushort)EDataType.eCoax)
                epNode = robj.LocationID.IDNode[robj.LocationID.Count - 2];

            if (robj.GroupName == String.Empty)
            {
                var obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    // The endpoint type comes from the block-number table keyed on the endpoint
                    // node's type. No property lookup is involved.
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(epNode.Type);
                    //EPN = Device Number (GGN when dealing with data chain) + PHYSICAL NUMBER
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, epNode.ObjectID + 1);
                }
            }
            
            eobj.FILTER.FILTER_FN = lastNode.ObjectID + 1;


            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength(eobj.FILTER.FILTER_GN.Length);

            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength(eobj.FILTER.FILTER_MSG.Length);

            // The filter type, frequency, gain and enable values are each formatted as text, and
            // each is followed by its length field.
            eobj.FILTER.FILTER_FT = MyFormat("{0}", robj.Type);
            eobj.FILTER.FILTER_FTL = AdjustStringLength(eobj.FILTER.FILTER_FT.Length);

            eobj.FILTER.FILTER_FCY = MyFormat("{0}", robj.Frequency);
            eobj.FILTER.FILTER_FCYL = AdjustStringLength(eobj.FILTER.FILTER_FCY.Length);

            eobj.FILTER.FILTER_GAIN = MyFormat("{0}", robj.FilterGain);
            eobj.FILTER.FILTER_GAINL = AdjustStringLength(eobj.FILTER.FILTER_GAIN.Length);

            eobj.FILTER.FILTER_FE = MyFormat("{0}", robj.Enable);
            eobj.FILTER.FILTER_FEL = AdjustStringLength(eobj.FILTER.FILTER_FE.Length);

        }

        internal void CopyRoomRCmdToEPACmd(CSystemChecks robj, ref CSYSTEMCHECKCmd eobj, CKernel kernel)
        {
            CIDNode outputNode = null;
            CIDNode deviceNode = null;
            if (robj.Output != null)
            {
                outputNode = robj.Output.LocationID.IDNode[robj.Output.LocationID.Count - 1];
                deviceNode = robj.Output.LocationID.IDNode[0];
            }
            else if (robj.OutputGR != null)
            {
                outputNode = robj.OutputGR.LocationID.IDNode[robj.OutputGR.LocationID.Count - 1];
                deviceNode = robj.OutputGR.LocationID.IDNode[0];
            }
            else if (robj.SpeakerOutput != null)
            {
                outputNode = robj.SpeakerOutput.LocationID.IDNode[robj.SpeakerOutput.LocationID.Count - 1];
                deviceNode = robj.SpeakerOutput.LocationID.IDNode[0];
            }

            // The lookup uses the output node's type as both parent and object, the eOffsets
            // property and id 0. Only Item1, the endpoint type, is used.
            var endPointData = GetEPAParameterNumberFromRoomr(outputNode.Type, (uint)EProperties.eOffsets, outputNode.Type, 0);
            eobj.SYSTEMCHECK.SYSTEMCHECK_EPT = endPointData.Item1;
            // The device node's ObjectID is used to find the firmware DID, and the output node's
            // ObjectID as the zero-based endpoint number.
            eobj.SYSTEMCHECK.SYSTEMCHECK_EPN = GetSystemNumbering(GetFwDidFromModelID(deviceNode.ObjectID, kernel), eobj.SYSTEMCHECK.SYSTEMCHECK_EPT, outputNode.ObjectID + 1);

            if (robj.BasicMicrophone != null)
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.BasicMicrophone, kernel);
            else if (robj.Microphone != null)
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.Microphone, kernel);
            else if (robj.StandardMicrophone != null)
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.StandardMicrophone, kernel);

            eobj.SYSTEMCHECK.SYSTEMCHECK_MLL = AdjustStringLength(eobj.SYSTEMCHECK.SYSTEMCHECK_ML.Length);

            // The message is always cleared for this command; robj's message is not copied.
            eobj.SYSTEMCHECK.SYSTEMCHECK_MSG = String.Empty;
            eobj.SYSTEMCHECK.SYSTEMCHECK_MSGL = AdjustStringLength(eobj.SYSTEMCHECK.SYSTEMCHECK_MSG.Length);
        }

        /// <summary>
        /// The box name is supplied by the caller here, unlike the overloads that write a fixed
        /// "*".
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemDefault robj, ref CFACTORYDEFAULTCmd eobj, string deviceName)
        {
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN = deviceName;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXNL = AdjustStringLength(eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN.Length);

            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG = robj.Message;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSGL = AdjustStringLength(eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CSetSystemFileCmd robj, ref CDNLOADCmd eobj)
        {
            // The box name is fixed to "*" and the file type is fixed to 6, whatever robj holds.
            // Only the file name and the message come from robj.
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);
            eobj.DNLOAD.DNLOAD_FT = 6;

            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);

            eobj.DNLOAD.DNLOAD_PV = robj.BinaryFilename;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CStackDateTimeCmd robj, ref CCLOCKCmd eobj)
        {
            // When ToDevice is false, eobj is left untouched.
            if (robj.ToDevice)
            {
                // Time is scaled as seconds, multiplied by 1000 ms and then by ticks per
                // millisecond, and counted from DateTime's zero point. For example, Time 90061
                // gives 2 January of year 1 at 01:01:01.
                DateTime dt = new DateTime((long)robj.Time * 1000 * TimeSpan.TicksPerMillisecond);

                eobj.CLOCK.CLOCK_DAY = MyFormat("{0}", dt.Day);
                eobj.CLOCK.CLOCK_DAYL = AdjustStringLength(eobj.CLOCK.CLOCK_DAY.Length);

                eobj.CLOCK.CLOCK_HR = MyFormat("{0}", dt.Hour);
                eobj.CLOCK.CLOCK_HRL = AdjustStringLength(eobj.CLOCK.CLOCK_HR.Length);

                eobj.CLOCK.CLOCK_MN = MyFormat("{0}", dt.Minute);
                eobj.CLOCK.CLOCK_MNL = AdjustStringLength(eobj.CLOCK.CLOCK_MN.Length);

                eobj.CLOCK.CLOCK_MON = MyFormat("{0}", dt.Month);
                eobj.CLOCK.CLOCK_MONL = AdjustStringLength(eobj.CLOCK.CLOCK_MON.Length);

                eobj.CLOCK.CLOCK_MSG = robj.Message;
                eobj.CLOCK.CLOCK_MSGL = AdjustStringLength(eobj.CLOCK.CLOCK_MSG.Length);

                eobj.CLOCK.CLOCK_SEC = MyFormat("{0}", dt.Second);
                eobj.CLOCK.CLOCK_SECL = AdjustStringLength(eobj.CLOCK.CLOCK_SEC.Length);

                eobj.CLOCK.CLOCK_YR = MyFormat("{0}", dt.Year);
                eobj.CLOCK.CLOCK_YRL = AdjustStringLength(eobj.CLOCK.CLOCK_YR.Length);
            }
        }

        internal void CopyRoomRCmdToEPACmd(CSystemReset robj, ref CRESETCmd eobj)
        {
            eobj.RESET.RESET_BXN = "*";
            eobj.RESET.RESET_BXNL = AdjustStringLength(eobj.RESET.RESET_BXN.Length);

            eobj.RESET.RESET_MSG = robj.Message;
            eobj.RESET.RESET_MSGL = AdjustStringLength(eobj.RESET.RESET_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CSystemShutdown robj, ref CSHUTDOWNCmd eobj, string devName)
        {
            eobj.SHUTDOWN.SHUTDOWN_BXN = devName;
            eobj.SHUTDOWN.SHUTDOWN_BXNL = AdjustStringLength(eobj.SHUTDOWN.SHUTDOWN_BXN.Length);

            // The ID is copied without a length field, because it is not text.
            eobj.SHUTDOWN.ID = robj.ID;

            eobj.SHUTDOWN.SHUTDOWN_MSG = robj.Message;
            eobj.SHUTDOWN.SHUTDOWN_MSGL = AdjustStringLength(eobj.SHUTDOWN.SHUTDOWN_MSG.Length);
        }

        /// <summary>
        /// Same box name and fields as the UPLOAD overload below, but written into a DNLOAD
        /// command. The file type here comes from robj, unlike the CSetSystemFileCmd overload.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CTransferFile robj, ref CDNLOADCmd eobj)
        {
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);

            eobj.DNLOAD.DNLOAD_FT = (decimal)robj.FileType;

            eobj.DNLOAD.DNLOAD_PV = robj.Name;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);

            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CTransferFile robj, ref CUPLOADCmd eobj)
        {
            eobj.UPLOAD.UPLOAD_BXN = "*";
            eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength(eobj.UPLOAD.UPLOAD_BXN.Length);

            eobj.UPLOAD.UPLOAD_FT = (decimal)robj.FileType;

            eobj.UPLOAD.UPLOAD_PV = robj.Name;
            eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength(eobj.UPLOAD.UPLOAD_PV.Length);

            eobj.UPLOAD.UPLOAD_MSG = robj.Message;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength(eobj.UPLOAD.UPLOAD_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CVersionCmd robj, ref CVERSIONCmd eobj)
        {
            eobj.VERSION.VERSION_BXN = "*";
            eobj.VERSION.VERSION_BXNL = AdjustStringLength(eobj.VERSION.VERSION_BXN.Length);

            eobj.VERSION.VERSION_DT = robj.DeviceType;
            eobj.VERSION.VERSION_DTN = robj.DeviceTypeNumber;

            eobj.VERSION.VERSION_PV = robj.VersionString;
            eobj.VERSION.VERSION_PVL = AdjustStringLength(eobj.VERSION.VERSION_PV.Length);

            eobj.VERSION.VERSION_MSG = robj.Message;
            eobj.VERSION.VERSION_MSGL = AdjustStringLength(eobj.VERSION.VERSION_MSG.Length);
        }

        /// <summary>
        /// Returns its argument unchanged. Every length field set by the copy methods is therefore
        /// the plain character count of its string; for example, "*" gives 1.
        /// </summary>
        internal decimal AdjustStringLength(decimal length)
        {
            return length;
        }

        /// <summary>
        /// Both None and Clear map to 0, and no case yields 2. For an unhandled value, the raw
        /// cpType converted to a byte is returned if control gets past the report.
        /// </summary>
        internal byte ConvertCrosspointTypeToEPACrosspointType(ushort cpType)
        {
            byte epType = MyConvert.ToByte(cpType);

            CrosspointType rsrType = (CrosspointType)cpType;

            switch (rsrType)
            {
                case CrosspointType.None:
                case CrosspointType.Clear:
                {
                    epType = 0;
                    break;
                }
                case CrosspointType.Crosspoint:
                {
                    epType = 1;
                    break;
                }
                case CrosspointType.Gated:
                {
                    epType = 3;
                    break;
                }
                case CrosspointType.NonGated:
                {
                    epType = 4;
                    break;
                }
                case CrosspointType.PreGARDENIA:
                {
                    epType = 5;
                    break;
                }
                default:
                    ThrowNotImplementedException("ConvertCrosspointTypeToEPACrosspointType", MyFormat("Crosspoint type {0} not implemented", ((CrosspointType)cpType).ToString()), Slf.LogLevel.Exception);
                    break;
            }
            return epType;
        }

        internal uint ConvertEObjectToRoutableType(EDataType eObjects, bool isOutput = false)
        {
            uint routeType = 0;

            // For outputs, eMicVolume is looked up as eSPLevel.
            if (isOutput && eObjects == EDataType.eMicVolume)
                eObjects = EDataType.eSPLevel;

            // ePhysicalRoom is handled outside the mapping table. Any other unmapped type is
            // reported and returns 0 if control comes back.
            if (_ObjectToRoutableMapping.ContainsKey(eObjects))
                routeType = (uint)_ObjectToRoutableMapping[eObjects];
            else if (eObjects == EDataType.ePhysicalRoom)
                routeType = (uint)RoutableType.eTypePhysRoom;
            else
                ThrowNotImplementedException("ConvertEObjectToRoutableType", MyFormat("EObject {0} not implemented.", eObjects.ToString()), Slf.LogLevel.Exception);

            return routeType;
        }

        internal EDataType ConvertRoutableTypeToEObject(uint routeType)
        {
            // 65535 is the result kept when the routable type is unknown and the report returns.
            var eObjects = (EDataType)65535;

            if (_RoutableToObjectMapping.ContainsKey((RoutableType)routeType))
                eObjects = _RoutableToObjectMapping[(RoutableType)routeType];
            else if (routeType == (uint)RoutableType.eTypePhysRoom)
                eObjects = EDataType.ePhysicalRoom;
            else
                ThrowNotImplementedException("ConvertRoutableTypeToEObject", MyFormat("routable type {0} not implemented", ((RoutableType)routeType).ToString()), Slf.LogLevel.Exception);

            return eObjects;
        }

        /// <summary>
        /// Translates the enum code into the actual bit rate, for example Baud_9600 gives 9600. Any
        /// other code returns 0.
        /// </summary>
        internal uint GetBaudRateFromRoomR(byte baudrate)
        {
            switch ((EBaudRate)baudrate)
            {
                case EBaudRate.Baud_115200:
                    return 115200;
                case EBaudRate.Baud_19200:
                    return 19200;
                case EBaudRate.Baud_38400:
                    return 38400;
                case EBaudRate.Baud_57600:
                    return 57600;
                case EBaudRate.Baud_9600:
                    return 9600;
            }

            return 0;
        }


        /// <summary>
        /// Swaps 41 with 42 and 49 with 50. Every other gain passes through unchanged, so 10 stays
        /// 10.
        /// </summary>
        internal byte GetCoarseGainFromRoomR(byte gain)
        {
            if (gain == 42)
                return 41;

            if (gain == 41)
                return 42;

            if (gain == 49)
                return 50;

            if (gain == 50)
                return 49;

            return gain;
        }

        /// <summary>
        /// boxId is matched first against device names in the table. Only if no name matches and
        /// boxId parses as an unsigned number is it matched against the ObjectIDs.
        /// </summary>
        internal CTimpDeviceProps GetDeviceFromEPA(CVTable vtable, CKernel kernel, object boxId)
        {
            CTimpDeviceProps timpDevice = null;
            string sn = String.Empty;

            uint did;
            // did stays 0 when boxId is not numeric.
            bool bIsDid = UInt32.TryParse(MyConvert.ToString(boxId), out did);

            foreach (var device in vtable.VTableDevice)
            {
                if (device.Name == MyConvert.ToString(boxId))
                {
                    sn = device.SerialNumber;
                    break;
                }
            }

            if (bIsDid && sn == String.Empty)
            {
                foreach (var device in vtable.VTableDevice)
                {
                    // A device matches either on its ObjectID or on its ObjectID minus 0x1000. For
                    // example, boxId "7" matches ObjectID 0x1007.
                    if (device.IDNode.ObjectID == did || device.IDNode.ObjectID - 0x1000 == did)
                    {
                        sn = device.SerialNumber;
                        break;
                    }
                }
            }

            // With a kernel, the kernel's device list is searched by serial number or by DID.
            // Because did is 0 for non-numeric input, a device whose DID is 0 also matches.
            // Without a kernel, a minimal device with a one-node LocationID is built from the
            // table entry instead.
            if (sn != String.Empty && kernel != null)
            {
                foreach (var device in kernel.TimpDevicePropObjs)
                {
                    if (device.SerialNumber == sn || device.DID == did)
                    {
                        timpDevice = device;
                        break;
                    }
                }
            }
            else if (sn != String.Empty)
            {
                foreach (var device in vtable.VTableDevice)
                {
                    if (device.SerialNumber == sn)
                    {
                        timpDevice = new CTimpDeviceProps();
                        timpDevice.LocationID = new CLocationID();
                        timpDevice.LocationID.IDNode = new CIDNode[1];
                        timpDevice.LocationID.IDNode[0] = device.IDNode;
                        timpDevice.DID = (int)device.IDNode.ObjectID;
                        break;
                    }
                }
            }

            return timpDevice;
        }

        /// <summary>
        /// The block-number table is keyed on a pair. The endpoint type is stored under the entry
        /// whose two elements are both the channel type, for example (eAudioIn, eAudioIn). A miss
        /// returns 0 if the report returns.
        /// </summary>
        internal ushort GetEPAEndPointTypeFromRoomr(uint channelType)
        {
            ushort epType = 0;

            var objectMapKey = new Tuple<EDataType, EDataType>((EDataType)channelType, (EDataType)channelType);

            if (_ObjectToBlockNumberMapping.ContainsKey(objectMapKey))
                epType = _ObjectToBlockNumberMapping[objectMapKey];
            else
                ThrowNotImplementedException("GetEPAEndPointTypeFromRoomr", MyFormat("EObject {0} not implemented", ((EDataType)channelType).ToString()),
                                             Slf.LogLevel.Exception);

            return epType;
        }

        /// <summary>
        /// The key is (parent type, object type, property, id). In the copy methods' usage, Item1
        /// of the result feeds the EPT fields, Item2 the BN fields and Item3 the PN fields. A miss
        /// returns null if the report returns.
        /// </summary>
        internal Tuple<ushort, ushort, ushort> GetEPAParameterNumberFromRoomr(ushort objectType, uint propertyId, ushort parentObjectType, uint id)

        {
            Tuple<ushort, ushort, ushort> endpoint = null;

            Tuple<EDataType, EDataType, uint, uint> objectMapKey = new Tuple<EDataType, EDataType, uint, uint>((EDataType)parentObjectType, (EDataType)objectType, propertyId,id);

            // An eTIO child under parent type 121 is looked up as if its parent were type 14, so
            // both parents share one set of table entries.
            if (objectMapKey.Item1 == (EDataType)121 && objectMapKey.Item2 == EDataType.eTIO)
                objectMapKey = new Tuple<EDataType, EDataType, uint, uint>((EDataType)14, (EDataType)objectType, propertyId, id);

            if (_PropertyMappingR2E.ContainsKey(objectMapKey))
                endpoint = _PropertyMappingR2E[objectMapKey];
            else
                ThrowNotImplementedException("GetEPAParameterNumberFromRoomr", MyFormat("object {0}: parameter {1}({2}) not implemented", ((EDataType)objectType).ToString(), ((EProperties)propertyId).ToString(), ((EOverriddenProperties)propertyId).ToString()),
                                             Slf.LogLevel.Exception);

            return endpoint;
        }

        /// <summary>
        /// Widens the byte to decimal without changing its value.
        /// </summary>
        private decimal GetFileTypeFromCommandType(byte fileType)
        {
            return fileType;
        }

        /// <summary>
        /// Resolves a group name to an endpoint type and, in some branches, to an endpoint number
        /// in epn. Empty names, a null kernel and unmatched names all return 0. isAGroup is set
        /// true only for a match among a physical room's own component groups.
        /// </summary>
        internal ushort ConvertGroupNameToSystemNumbering(string groupname, ref decimal epn, out bool isAGroup, CKernel Kernel)
        {
            ushort eptype = 0;
            isAGroup = false;

            if (groupname == String.Empty)
                return eptype;

            if (Kernel == null)
                return eptype;


            var found = false;

            // Component groups
            foreach (var px in Kernel.PhysicalRooms)
            {
                foreach (var compGrp in px.ComponentGroups)
                {
                    if (compGrp.Name == groupname)
                    {
                        var objectType = ConvertRoutableTypeToEObject(compGrp.RoutableComponentGrpType);

                        eptype = GetEPAEndPointTypeFromRoomr((uint)objectType);

                        isAGroup = true;
                        found = true;

                        break;
                    }
                }

                if (!found)
                    found = LookThroughSubrooms(px.Subrooms, groupname, ref eptype, ref epn, Kernel);

                if (found)
                    break;
            }

            // VoIP MCB devices
            if (!found)
            {
                foreach (var device in Kernel.TimpDevicePropObjs)
                {
                    if (device.DeviceType == 0x94 ||    //148
                        device.DeviceType == 0x95 ||    //149
                        device.DeviceType == 0x9A)      //154
                    {
                        foreach (var voipPhone in device.VoipBase.VoipPhone)
                        {
                            if (voipPhone.Name == groupname)
                            {
                                eptype = 20;
                                // The DID is followed by the one-based phone number padded to two
                                // digits. For example, DID 5 and phone ID 2 give "503", so epn
                                // becomes 503.
                                epn = MyConvert.ToUInt16(string.Format("{0}{1,2:D2}", device.DID, voipPhone.ID + 1));

                                found = true;
                                break;
                            }
                        }

                        if (found)
                            break;
                    }
                }
            }

            // System room component groups
            if (!found)
            {
                foreach (var compGrp in Kernel.SystemRoom.ComponentGroups)
                {
                    if (compGrp.Name == groupname)
                    {
                        var objectType = ConvertRoutableTypeToEObject(compGrp.RoutableComponentGrpType);

                        eptype = GetEPAEndPointTypeFromRoomr((uint)objectType);
                        // A zero epn is raised to 1 for system-room groups. Any nonzero value
                        // passed in is kept.
                        if (epn == 0)
                            epn += 1;

                        found = true;

                        break;
                    }
                }

                // Subrooms of the system room are searched last, after all physical rooms and VoIP
                // phones.
                if (!found)
                    found = LookThroughSubrooms(Kernel.SystemRoom.Subrooms, groupname, ref eptype, ref epn, Kernel);
            }




            return eptype;
        }

    }
}
