/*
 * Translates RoomR-side commands, types and configuration into EPA-side values and back, as part
 * of the partial class EPPT2RoomRCommon. The command mapping copies fields of RoomR command
 * objects into EPA command structures, pairing each string with its length. The config mapping
 * converts enumerations and ids through lookup dictionaries held in class fields
 * (_ObjectToRoutableMapping, _ObjectToBlockNumberMapping, _PropertyMappingR2E and others), passing
 * unknown keys to ThrowNotImplementedException. The crosspoint methods find a routed object in a
 * physical room. They then rewrite the crosspoint's routable type and channel id into an EPA
 * endpoint type and system number, using GetEPAEndPointTypeFromRoomr and GetSystemNumbering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using BrivaVik;
using RenneMex;
using static RenneMex.Constants;
using static Common.Utahsystem;
using IDTuple = System.Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>;
using IDDataType = System.Tuple<byte, ushort, ushort>;
using ParameterId = System.UInt32;
using PropertyIdTuple = System.Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType, uint, uint>;
using EPP2RoomRParameterType = System.Tuple<ushort, ushort, ushort>;
namespace ValbeLia
{
    partial class EPPT2RoomRCommon
    {
        #region Command mapping
        /// <summary>
        /// Fills the reset command with the "*" target and the RoomR message. Each length field is
        /// computed after its string is set, so Message must not be null or the Length read throws
        /// NullReferenceException.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemReset robj, ref CRESETCmd eobj)
        {
            eobj.RESET.RESET_BXN = "*";
            eobj.RESET.RESET_BXNL = AdjustStringLength(eobj.RESET.RESET_BXN.Length);
            eobj.RESET.RESET_MSG = robj.Message;
            eobj.RESET.RESET_MSGL = AdjustStringLength(eobj.RESET.RESET_MSG.Length);
        }

        /// <summary>
        /// Unlike the other commands, shutdown targets the device named in devName rather than "*",
        /// and it also carries the RoomR ID.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemShutdown robj, ref CSHUTDOWNCmd eobj, string devName)
        {
            eobj.SHUTDOWN.SHUTDOWN_BXN = devName;
            eobj.SHUTDOWN.SHUTDOWN_BXNL = AdjustStringLength(eobj.SHUTDOWN.SHUTDOWN_BXN.Length);
            eobj.SHUTDOWN.ID = robj.ID;
            eobj.SHUTDOWN.SHUTDOWN_MSG = robj.Message;
            eobj.SHUTDOWN.SHUTDOWN_MSGL = AdjustStringLength(eobj.SHUTDOWN.SHUTDOWN_MSG.Length);
        }

        /// <summary>
        /// Builds a download command from a CTransferFile. The upload overload below takes the same
        /// input and differs only in the target structure.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CTransferFile robj, ref CDNLOADCmd eobj)
        {
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);
            eobj.DNLOAD.DNLOAD_FT = GetFileTypeFromCommandType(robj.FileType); //FTS
            eobj.DNLOAD.DNLOAD_PV = robj.Name;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);
            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);
        }

        /// <summary>
        /// Widens the byte file type to decimal with no remapping, so 3 becomes 3m.
        /// </summary>
        private decimal GetFileTypeFromCommandType(byte fileType)
        {
            return (decimal)fileType;
        }

        /// <summary>
        /// Mirror of the download overload, writing into the UPLOAD fields.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CTransferFile robj, ref CUPLOADCmd eobj)
        {
            eobj.UPLOAD.UPLOAD_BXN = "*";
            eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength(eobj.UPLOAD.UPLOAD_BXN.Length);
            eobj.UPLOAD.UPLOAD_FT = GetFileTypeFromCommandType(robj.FileType); //FTS
            eobj.UPLOAD.UPLOAD_PV = robj.Name;
            eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength(eobj.UPLOAD.UPLOAD_PV.Length);
            eobj.UPLOAD.UPLOAD_MSG = robj.Message;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength(eobj.UPLOAD.UPLOAD_MSG.Length);
        }

        /// <summary>
        /// Copies device type, device type number and version string. The PV and MSG lengths are
        /// read after assignment, so VersionString and Message must be non-null.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CVersionCmd robj, ref CVERSIONCmd eobj)
        {
            eobj.VERSION.VERSION_BXN = "*";
            eobj.VERSION.VERSION_BXNL = AdjustStringLength(eobj.VERSION.VERSION_BXN.Length);
            eobj.VERSION.VERSION_DT = robj.DeviceType; //DATYP
            eobj.VERSION.VERSION_DTN = robj.DeviceTypeNumber; //DANUM
            eobj.VERSION.VERSION_PV = robj.VersionString; //PV
            eobj.VERSION.VERSION_PVL = AdjustStringLength(eobj.VERSION.VERSION_PV.Length);
            eobj.VERSION.VERSION_MSG = robj.Message; //MSG
            eobj.VERSION.VERSION_MSGL = AdjustStringLength(eobj.VERSION.VERSION_MSG.Length);
        }

        /// <summary>
        /// Returns its argument unchanged. Every length field in the command mapping is routed
        /// through it, so changing it affects all of them at once.
        /// </summary>
        internal decimal AdjustStringLength(decimal length)
        {
            return (length);
        }
        #endregion

        #region Config mapping
        /// <summary>
        /// Maps a RoomR crosspoint type to an EPA code from 0 to 5, with NonBridging and
        /// CrosspointUnknown sharing 0.
        /// </summary>
        internal byte ConvertCrosspointTypeToEPACrosspointType(ushort cpType)
        {
            // Convert.ToByte throws OverflowException for a cpType above 255, before the switch
            // runs. For a mapped type the value is then overwritten, so it survives only if the
            // default branch's call returns.
            byte value = Convert.ToByte(cpType);
            // Casting the ushort to CrosspointType accepts any number; values with no case fall to
            // the default branch.
            switch ((CrosspointType)cpType)
            {
                case CrosspointType.NonBridging:
                case CrosspointType.CrosspointUnknown:
                    value = 0;
                    break;
                case CrosspointType.InputProcessed:
                    value = 1;
                    break;
                case CrosspointType.OutputFiltered:
                    value = 2;
                    break;
                case CrosspointType.OutputProcessed:
                    value = 3;
                    break;
                case CrosspointType.InputOutputProcessed:
                    value = 4;
                    break;
                case CrosspointType.Bridging:
                    value = 5;
                    break;
                default:
                    ThrowNotImplementedException("ConvertCrosspointTypeToEPACrosspointType", string.Format("Crosspoint type {0} not implemented", ((CrosspointType)cpType).ToString()));
                    break;
            }
            return value;
        }

        /// <summary>
        /// Looks up _ObjectToRoutableMapping first, and handles eDataId separately with 122.
        /// ConvertRoutableTypeToEObject turns that same 122 back into eDataId, so the pair stays
        /// inverse for it. Any other type goes to ThrowNotImplementedException and, if that
        /// returns, yields 0.
        /// </summary>
        internal uint ConvertEObjectToRoutableType(EDataType eObjects)
        {
            uint result = 0;
            if (_ObjectToRoutableMapping.ContainsKey(eObjects))
            {
                result = (uint)_ObjectToRoutableMapping[eObjects];
            }
            else if (eObjects == EDataType.eDataId)
            {
                result = 122; 
            }
            else
            {
                ThrowNotImplementedException("ConvertEObjectToRoutableType", string.Format("EObject {0} not implemented.", eObjects.ToString()));
            }
            return result;
        }

        /// <summary>
        /// Casts the ushort to LogicalComponentType and looks it up in the dictionary. An unmapped
        /// type is reported and, if the report returns, gives (EDataType)0.
        /// </summary>
        internal EDataType ConvertLogicalComponentTypeToEObject(ushort componentType)
        {
            EDataType result = 0;
            if (_LogicalToObjectMapping.ContainsKey((LogicalComponentType)componentType))
            {
                result = _LogicalToObjectMapping[(LogicalComponentType)componentType];
            }
            else
            {
                ThrowNotImplementedException("ConvertLogicalComponentTypeToEObject", string.Format("logical component type {0} not implemented", ((LogicalComponentType)componentType).ToString()));
            }
            return result;
        }

        /// <summary>
        /// Inverse of ConvertEObjectToRoutableType. The dictionary is checked before the 122 case,
        /// so a mapping entry for 122 would take precedence. Unmapped values are reported and fall
        /// back to eDataUnknown.
        /// </summary>
        internal EDataType ConvertRoutableTypeToEObject(uint routeType)
        {
            EDataType result = EDataType.eDataUnknown;
            if (_RoutableToObjectMapping.ContainsKey((RoutableType)routeType))
            {
                result = _RoutableToObjectMapping[(RoutableType)routeType];
            }
            // data id not exposed as routable type
            else if(routeType == 122)
            {
                result = EDataType.eDataId;
            }
            else
            {
                ThrowNotImplementedException("ConvertRoutableTypeToEObject", string.Format("routable type {0} not implemented", ((RoutableType)routeType).ToString()));
            }
            return result;
        }

        /// <summary>
        /// Turns the EBaudRate code into bits per second, so Baud_57600 gives 57600. Any other code
        /// gives 0 instead of an error, and 0 is the only sign of an unknown code.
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
                default:
                    return 0;
            }

        }

        /// <summary>
        /// Only two codes are remapped: 42 becomes 0x29 (41) and 49 becomes 0x32 (50). Every other
        /// gain passes through unchanged.
        /// </summary>
        internal byte GetCoarseGainFromRoomR(byte gain)
        {
            if (gain == 42)
                return 0x29;
            if (gain == 49)
                return 0x32;

            return gain;
        }

        /// <summary>
        /// Resolves a box id, numeric or a device name, in two stages. It first finds a serial
        /// number in the vtable, then a CTimpDeviceProps from the kernel; with no kernel it builds
        /// a minimal one from the vtable entry. Returns null when no serial is found or no kernel
        /// device matches.
        /// </summary>
        internal CTimpDeviceProps GetDeviceFromEPA(CVTable vtable, CKernel kernel, object boxId)
        {
            CTimpDeviceProps device = null;
            string sn = string.Empty;
            uint bId;
            #region Get the Serial Number given the UniqueID
            // Convert.ToString turns a null boxId into an empty string, which fails the parse. A
            // failed parse leaves bId at 0 and then casts boxId to string, so a boxId that is
            // neither a string nor numeric throws InvalidCastException.
            if (!uint.TryParse(Convert.ToString(boxId), out bId))
            {
                foreach (var d in vtable.VTableDevice)
                {
                    if (d.Name == (string)boxId)
                    {
                        sn = d.SerialNumber;
                        break;
                    }
                }
            }
            else
            {
                foreach (var d in vtable.VTableDevice)
                {
                    // A numeric id matches either the raw ObjectID or ObjectID minus 0x1000. For
                    // example, bId 5 matches ObjectID 5 or 0x1005 (4101), and the first device in
                    // vtable order wins.
                    if (d.IDNode.ObjectID == bId || (d.IDNode.ObjectID - 0x1000) == bId)
                    {
                        sn = d.SerialNumber;
                        break;
                    }
                }
            }
            #endregion

            #region Obtain TimpDeviceProps
            // An empty serial skips both branches, whether no device matched or the matching
            // device stores an empty serial, and the method returns null.
            if (sn != string.Empty && kernel != null)
            {
                foreach (CTimpDeviceProps timp in kernel.TimpDevicePropObjs)
                {
                    // DID equal to bId also matches. When boxId was a name, bId is 0, so a kernel
                    // device with DID 0 matches as well.
                    if (timp.SerialNumber == sn || timp.DID == bId)
                    {
                        device = timp;
                        break;
                    }
                }
            }
            else if (sn != string.Empty)
            {
                // Without a kernel, the result holds only a LocationID whose single node is the
                // vtable device's IDNode; all other properties keep their defaults.
                foreach (var d in vtable.VTableDevice)
                {
                    if (d.SerialNumber == sn)
                    {
                        device = new CTimpDeviceProps();
                        device.LocationID = new CLocationID();
                        device.LocationID.IDNode = new CIDNode[1];
                        device.LocationID.IDNode[0] = d.IDNode;
                        break;
                    }
                }
            }

            #endregion
            return device;
        }

        /// <summary>
        /// Returns the first kernel device whose first location node equals the first node of loc,
        /// compared with Equals, or null if none. The kernel and both node arrays must be non-null
        /// and non-empty.
        /// </summary>
        internal CTimpDeviceProps GetDeviceFromLocationID(CLocationID loc, CKernel kernel)
        {
            CTimpDeviceProps device = null;

            #region Obtain TimpDeviceProps

            foreach (CTimpDeviceProps timp in kernel.TimpDevicePropObjs)
            {
                #region Search 
                if (timp.LocationID.IDNode[0].Equals(loc.IDNode[0]))
                {

                    device = timp;
                    break;
                }
                #endregion // Search List For Obj with matching ID
            }
            #endregion

            return device;
        }

        /// <summary>
        /// Looks up the EPA endpoint type with a key that repeats the same type in both items, so
        /// only entries keyed by an equal pair are found. GetRoomrChannelTypeFromEPA searches the
        /// same entries in reverse. Unmapped types are reported and, if that returns, give 0.
        /// </summary>
        internal decimal GetEPAEndPointTypeFromRoomr(uint channelType)
        {
            decimal result = new decimal();
            var channelTypes = new IDTuple((EDataType)channelType, (EDataType)channelType);
            if (_ObjectToBlockNumberMapping.ContainsKey(channelTypes))
            {
                result = _ObjectToBlockNumberMapping[channelTypes];
            }
            else
            {
                ThrowNotImplementedException("GetEPAEndPointTypeFromRoomr", string.Format("EObject {0} not implemented", ((EDataType)channelType).ToString()));
            }
            return result;
        }


        /// <summary>
        /// Maps a RoomR property to the EPA parameter triple via _PropertyMappingR2E, and all four
        /// parts of the key must match, including id. On a miss the message names the property
        /// through both EProperties and EOverriddenProperties, and null is returned if the report
        /// returns.
        /// </summary>
        internal EPP2RoomRParameterType GetEPAParameterNumberFromRoomr(ushort objectType, uint propertyId, ushort parentObjectType, uint id)
        {
            EPP2RoomRParameterType parameter = null;
            var propertyTuple = new PropertyIdTuple((EDataType)parentObjectType, (EDataType)objectType, propertyId, id);
            if (_PropertyMappingR2E.ContainsKey(propertyTuple))
            {
                parameter = _PropertyMappingR2E[propertyTuple];
            }
            else
            {
                ThrowNotImplementedException("GetEPAParameterNumberFromRoomr", string.Format("object {0}: parameter {1}({2}) not implemented", ((EDataType)objectType).ToString(), ((EProperties)propertyId).ToString(), ((EOverriddenProperties)propertyId).ToString()));
            }
            return parameter;

        }

        /// <summary>
        /// Builds a comma-separated list of EPA input numbers for the microphones, in array order;
        /// an empty array gives an empty string. The last location node supplies the type and
        /// zero-based ObjectID, and the first node supplies the id for GetFwDidFromModelID. The two
        /// overloads below repeat this for other microphone classes.
        /// </summary>
        private string GetMicrophoneList(CBasicMicrophone[] microphones, CKernel kernel)
        {
            string mics;
            mics = string.Empty;

            foreach (var mic in microphones)
            {
                var location = mic.LocationID.IDNode[mic.LocationID.Count - 1];
                // Looks up property 197 with the node's own type as parent and id 0. Item1 of the
                // result is the endpoint type used for numbering.
                var microphone = GetEPAParameterNumberFromRoomr(location.Type, 197, location.Type, 0); // dummy id
                // ObjectID + 1 makes the instance one-based. Convert.ToUInt16 throws
                // OverflowException if the system number exceeds 65535.
                ushort inputNumber = Convert.ToUInt16(GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), microphone.Item1, location.ObjectID + 1));
                mics = mics + String.Format("{0},", inputNumber);
            }
            // Each number is appended with a trailing comma, then the outer commas are trimmed, so
            // 101 and 102 give "101,102," and then "101,102".
            mics = mics.Trim(new[] { ',' });
            return mics;
        }
        /// <summary>
        /// Same steps as the CBasicMicrophone overload, for CMicrophone.
        /// </summary>
        private string GetMicrophoneList(CMicrophone[] microphones, CKernel kernel)
        {
            string mics;
            mics = string.Empty;

            foreach (var mic in microphones)
            {
                var location = mic.LocationID.IDNode[mic.LocationID.Count - 1];
                var microphone = GetEPAParameterNumberFromRoomr(location.Type, 197, location.Type, 0); // dummy id
                ushort inputNumber = Convert.ToUInt16(GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), microphone.Item1, location.ObjectID + 1));
                mics = mics + String.Format("{0},", inputNumber);
            }
            mics = mics.Trim(new[] { ',' });
            return mics;
        }
        /// <summary>
        /// Same steps as the CBasicMicrophone overload, for CStandardMicrophone.
        /// </summary>
        private string GetMicrophoneList(CStandardMicrophone[] microphones, CKernel kernel)
        {
            string mics;
            mics = string.Empty;

            foreach (var mic in microphones)
            {
                var location = mic.LocationID.IDNode[mic.LocationID.Count - 1];
                var microphone = GetEPAParameterNumberFromRoomr(location.Type, 197, location.Type, 0); // dummy id
                ushort inputNumber = Convert.ToUInt16(GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), microphone.Item1, location.ObjectID + 1));
                mics = mics + String.Format("{0},", inputNumber);
            }
            mics = mics.Trim(new[] { ',' });
            return mics;
        }


        /// <summary>
        /// Reverses an EPA endpoint type and block number into a pair of RoomR data types through
        /// _EndpointMapping. The explicit decimal-to-ushort casts drop any fraction and throw
        /// OverflowException outside 0–65535. A miss is reported and, if that returns, gives (0,
        /// 0).
        /// </summary>
        internal IDTuple GetObjectFromEPA(decimal ept, decimal bn)
        {
            IDTuple endPointType = new IDTuple(0, 0);
            var ep = new Tuple<ushort, ushort>((ushort)ept, (ushort)bn);
            if (_EndpointMapping.ContainsKey(ep))
            {
                endPointType = _EndpointMapping[ep];
            }
            else
            {
                ThrowNotImplementedException("GetObjectFromEPA", string.Format("EPT {0}, BN {1} not implemented in mapping", ept, bn));
            }
            return endPointType;
        }

        #region Crosspoint Mapping
        /// <summary>
        /// Translates the input side of a crosspoint from RoomR ids to EPA ids in place. It
        /// searches each subroom's first audio configuration for the object of the input type whose
        /// ModelID equals InputChannelID, taking a one-based instance from the last location node
        /// and the device from the first. It then replaces InputRoutableType with the EPA endpoint
        /// type and InputChannelID with the system number. Afterwards cp holds EPA values, so a
        /// second call would misread them.
        /// </summary>
        internal void GetPhysicalIdsInput(CPhysicalRoom room, ref CCrosspoint cp, CKernel kernel)
        {
            EDataType type = ConvertRoutableTypeToEObject((uint)cp.InputRoutableType);
            // If nothing matches, or the room has no subrooms, device and instance stay 0 and are
            // still passed to GetSystemNumbering.
            uint instanceId = 0;
            uint deviceId = 0;
            bool found = false;
            foreach (var subroom in room.Subrooms)
            {
                // An unsupported type reaches the default branch on the first subroom.
                switch (type)
                {
                    case EDataType.eDataMicrophone:
                        foreach (var mic in subroom.AudioConfigurations[0].Microphones)
                        {
                            if (mic.ModelID == cp.InputChannelID)
                            {
                                // For example, a microphone whose last node has ObjectID 3 gives
                                // instance 4.
                                instanceId = mic.LocationID.IDNode[mic.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                // This break leaves only the inner foreach. The found check after
                                // the switch stops the subroom loop, so the first match across
                                // subrooms wins.
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataFader:
                        foreach (var fader in subroom.AudioConfigurations[0].Faders)
                        {
                            if (fader.ModelID == cp.InputChannelID)
                            {
                                instanceId = fader.LocationID.IDNode[fader.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(fader.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataProcBlock:
                        foreach (var mBlock in subroom.AudioConfigurations[0].ProcBlocks)
                        {
                            if (mBlock.ModelID == cp.InputChannelID)
                            {
                                instanceId = mBlock.LocationID.IDNode[mBlock.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(mBlock.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataTelcoRcv:
                        foreach (var telco in subroom.AudioConfigurations[0].TelcoReceives)
                        {
                            if (telco.ModelID == cp.InputChannelID)
                            {
                                instanceId = telco.LocationID.IDNode[telco.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(telco.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataVoIPRcv:
                        foreach (var voip in subroom.AudioConfigurations[0].VoipReceives)
                        {
                            if (voip.ModelID == cp.InputChannelID)
                            {
                                instanceId = voip.LocationID.IDNode[voip.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(voip.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataUsbRcv:
                        foreach (var usb in subroom.AudioConfigurations[0].UsbReceives)
                        {
                            if (usb.ModelID == cp.InputChannelID)
                            {
                                instanceId = usb.LocationID.IDNode[usb.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(usb.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataBmMic:
                        foreach (var mic in subroom.AudioConfigurations[0].BeamFormingMicrophones)
                        {
                            if (mic.ModelID == cp.InputChannelID)
                            {
                                instanceId = mic.LocationID.IDNode[mic.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    default:
                        ThrowNotImplementedException("GetPhysicalIds", string.Format("Input object {0} not implemented.", type.ToString()));
                        break;

                }
                if (found)
                    break;
            }

            // Narrows the device id to a byte and the instance to a ushort. The endpoint type
            // comes from the equal-pair lookup in _ObjectToBlockNumberMapping.
            var roomrInfo = new IDDataType((byte)deviceId, Convert.ToUInt16(GetEPAEndPointTypeFromRoomr((uint)type)), Convert.ToUInt16(instanceId));
            decimal inputNumber = GetSystemNumbering(roomrInfo.Item1, roomrInfo.Item2, roomrInfo.Item3);
            // Overwrites the RoomR routable type with the EPA endpoint type, after its last use
            // above.
            cp.InputRoutableType = (uint)roomrInfo.Item2;
            cp.InputChannelID = Convert.ToUInt32(inputNumber);
        }

        /// <summary>
        /// Output counterpart of GetPhysicalIdsInput, with the same search, numbering and in-place
        /// rewrite applied to OutputRoutableType and OutputChannelID. It accepts outputs, speaker
        /// outputs, faders, processing blocks, and telco, VoIP and USB transmits.
        /// </summary>
        internal void GetPhysicalIdsOutput(CPhysicalRoom room, ref CCrosspoint cp, CKernel kernel)
        {
            EDataType type = ConvertRoutableTypeToEObject((uint)cp.OutputRoutableType);
            uint instanceId = 0;
            uint deviceId = 0;
            bool found = false;
            foreach (var subroom in room.Subrooms)
            {
                switch (type)
                {
                    case EDataType.eDataOutput:
                        foreach (var output in subroom.AudioConfigurations[0].Outputs)
                        {
                            if (output.ModelID == cp.OutputChannelID)
                            {
                                // Instance numbers are one-based here, as on the input side.
                                instanceId = output.LocationID.IDNode[output.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(output.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataSpkrOutput:
                        foreach (var speaker in subroom.AudioConfigurations[0].SpeakerOutput)
                        {
                            if (speaker.ModelID == cp.OutputChannelID)
                            {
                                instanceId = speaker.LocationID.IDNode[speaker.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(speaker.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataFader:
                        foreach (var fader in subroom.AudioConfigurations[0].Faders)
                        {
                            if (fader.ModelID == cp.OutputChannelID)
                            {
                                instanceId = fader.LocationID.IDNode[fader.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(fader.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataProcBlock:
                        foreach (var mBlock in subroom.AudioConfigurations[0].ProcBlocks)
                        {
                            if (mBlock.ModelID == cp.OutputChannelID)
                            {
                                instanceId = mBlock.LocationID.IDNode[mBlock.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(mBlock.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataTelcoTx:
                        foreach (var telco in subroom.AudioConfigurations[0].TelcoTransmits)
                        {
                            if (telco.ModelID == cp.OutputChannelID)
                            {
                                instanceId = telco.LocationID.IDNode[telco.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(telco.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataVoIPTx:
                        foreach (var voip in subroom.AudioConfigurations[0].VoipTransmits)
                        {
                            if (voip.ModelID == cp.OutputChannelID)
                            {
                                instanceId = voip.LocationID.IDNode[voip.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(voip.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    case EDataType.eDataUsbTx:
                        foreach (var usb in subroom.AudioConfigurations[0].UsbTransmits)
                        {
                            if (usb.ModelID == cp.OutputChannelID)
                            {
                                instanceId = usb.LocationID.IDNode[usb.LocationID.Count - 1].ObjectID + 1;
                                deviceId = GetFwDidFromModelID(usb.LocationID.IDNode[0].ObjectID, kernel);
                                found = true;
                                break;
                            }
                        }
                        break;
                    default:
                        ThrowNotImplementedException("GetPhysicalIds", string.Format("Output object {0} not implemented.", type.ToString()));
                        break;

                }
                if (found)
                    break;
            }

            var roomrInfo = new IDDataType((byte)deviceId, Convert.ToUInt16(GetEPAEndPointTypeFromRoomr((uint)type)), Convert.ToUInt16(instanceId));
            decimal outputNumber = GetSystemNumbering(roomrInfo.Item1, roomrInfo.Item2, roomrInfo.Item3);
            // As on the input side, cp holds EPA values from here on.
            cp.OutputRoutableType = (uint)roomrInfo.Item2;
            cp.OutputChannelID = Convert.ToUInt32(outputNumber);
        }
        #endregion

        /// <summary>
        /// Returns the property type id from _PropertyTypeMapping. For an unmapped id it builds a
        /// readable name for the report, preferring the EProperties name, then
        /// EOverriddenProperties, then the raw number, and returns 0 if the report returns.
        /// </summary>
        internal Byte GetPropertyTypeIdFromPropertyId(ParameterId propertyId)
        {
            byte result = new byte();
            if (_PropertyTypeMapping.ContainsKey(propertyId))
            {
                return _PropertyTypeMapping[propertyId];
            }
            else
            {
                string name = propertyId.ToString();
                if (Enum.IsDefined(typeof(EProperties),(int)propertyId))
                {
                    name = ((EProperties)propertyId).ToString();
                }
                else if (Enum.IsDefined(typeof(EOverriddenProperties),(int)propertyId))
                {
                    name = ((EOverriddenProperties)propertyId).ToString();
                }
                ThrowNotImplementedException("GetPropertyTypeIdFromPropertyId", string.Format("Property {0} not implemented.", name));
            }
            return result;
        }
 
        /// <summary>
        /// Reverse of GetEPAEndPointTypeFromRoomr: finds a key with equal items whose value is the
        /// endpoint type and returns its data type. Convert.ToUInt16 rounds a fractional ept to the
        /// nearest integer and throws OverflowException outside 0–65535.
        /// </summary>
        internal EDataType GetRoomrChannelTypeFromEPA(decimal ept)
        {
           EDataType result = 0;
           var endpoint = Convert.ToUInt16(ept);
            if(_ObjectToBlockNumberMapping.ContainsValue(endpoint))
            {
               // ContainsValue checks every entry, but the query keeps only keys with equal items.
               // If several such keys share the endpoint, the first in dictionary enumeration
               // order is returned.
               result = _ObjectToBlockNumberMapping.Where(keyPair=>keyPair.Value.Equals(endpoint)&&keyPair.Key.Item1==keyPair.Key.Item2).Select(keyPair=>keyPair.Key).FirstOrDefault().Item2;
            }
            else
            {
               ThrowNotImplementedException("GetRoomrChannelTypeFromEPA", string.Format("end point type {0} not implemented", ept));
            }
            return result;
        }
        #endregion
    }
}
