/*
 * Converts commands and identifiers between the RoomR model and the EPA model. The
 * CopyRoomRCmdToEPACmd overloads fill an EPA command's fields from a RoomR command and pair every
 * string they set with a length field computed by AdjustStringLength. The converter methods
 * translate types, endpoints and parameters through dictionaries the class holds
 * (_ObjectToRoutableMapping, _RoutableToObjectMapping, _ObjectToBlockNumberMapping,
 * _PropertyMappingR2E, _EndpointMapping, _PropertyTypeMapping) and report unmapped keys through
 * ThrowNotImplementedException. GetPhysicalIdsInput and GetPhysicalIdsOutput chain several of
 * these steps: routable type to EDataType, channel search in the room, endpoint type lookup, then
 * GetSystemNumbering, with the result written back into the crosspoint.
 */
using System;
using System.Linq;
using AlmeLia;
using RenneMex;
using static RenneMex.Constants;
using System.Globalization;
using static Common.Utahsystem;
using CDNLOADCmd = AlmeLia.DownloadCommand;

namespace BraveRex
{
    internal partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CSetSystemFileCmd robj, ref CDNLOADCmd eobj )
        {
            // The box name is the literal "*" here, unlike the shutdown overload, which takes a
            // caller-supplied name. The file type is fixed at 6 instead of being read from robj.
            // Each length field is assigned right after its string and is computed from that
            // stored value, so "*" gives a length of 1.
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);
            eobj.DNLOAD.DNLOAD_FT = 6;
            // robj.Message and robj.BinaryFilename must be non-null, because the next lines read
            // their Length.
            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);
            eobj.DNLOAD.DNLOAD_PV = robj.BinaryFilename;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);
        }

        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CStackDateTimeCmd robj, ref CSTACKCmd eobj)
        {
            // DateTime ticks are 100 ns, so 10000 ticks make a millisecond and 1000 * 10000 make a
            // second. robj.Time is therefore read as whole seconds since DateTime.MinValue: Time =
            // 86400 gives January 2 of year 1 at 00:00:00. The cast to long happens before the
            // multiplication, so the product is computed in 64 bits. A value beyond
            // DateTime.MaxValue makes the constructor throw ArgumentOutOfRangeException.
            DateTime t = (new DateTime((long)robj.Time * 1000 * 10000));

            // The block number and the parameter number are fixed constants. Only the message and
            // the date string come from robj.
            eobj.STACK.STACK_BN = 5;
            eobj.STACK.STACK_MSG = robj.Message;
            eobj.STACK.STACK_MSGL = AdjustStringLength(eobj.STACK.STACK_MSG.Length);
            eobj.STACK.STACK_PN = 3;
            // Month, day, year, hour, minute and second are joined by single spaces, with no zero
            // padding. The 86400-second example becomes "1 2 1 0 0 0". The en-US culture keeps the
            // digits the same on every machine.
            eobj.STACK.STACK_PV = string.Format(new CultureInfo("en-US"), "{0} {1} {2} {3} {4} {5}", t.Month, t.Day, t.Year, t.Hour, t.Minute, t.Second);
            eobj.STACK.STACK_PVL = AdjustStringLength(eobj.STACK.STACK_PV.Length);
        }

        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CSystemReset robj, ref CRESETCmd eobj)
        {
            // A reset carries only the "*" box name and the message, each with its length field.
            eobj.RESET.RESET_BXN = "*";
            eobj.RESET.RESET_BXNL = AdjustStringLength(eobj.RESET.RESET_BXN.Length);
            eobj.RESET.RESET_MSG = robj.Message;
            eobj.RESET.RESET_MSGL = AdjustStringLength(eobj.RESET.RESET_MSG.Length);
        }

        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CSystemShutdown robj, ref CSHUTDOWNCmd eobj, string devName)
        {
            // The box name comes from devName instead of "*", so devName must be non-null for its
            // Length to be read. robj.ID is copied with no length field.
            eobj.SHUTDOWN.SHUTDOWN_BXN = devName;
            eobj.SHUTDOWN.SHUTDOWN_BXNL = AdjustStringLength(eobj.SHUTDOWN.SHUTDOWN_BXN.Length);
            eobj.SHUTDOWN.ID = robj.ID;
            eobj.SHUTDOWN.SHUTDOWN_MSG = robj.Message;
            eobj.SHUTDOWN.SHUTDOWN_MSGL = AdjustStringLength(eobj.SHUTDOWN.SHUTDOWN_MSG.Length);
        }

        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CTransferFile robj, ref CDNLOADCmd eobj)
        {
            // Unlike the system-file overload, the file type is copied from robj.FileType, and the
            // file name goes into the same PV field.
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);
            eobj.DNLOAD.DNLOAD_FT = robj.FileType;
            eobj.DNLOAD.DNLOAD_PV = robj.Name;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);
            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);
        }

        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CTransferFile robj, ref CUPLOADCmd eobj)
        {
            // Maps the same CTransferFile fields as the download overload. Overload resolution on
            // the type of eobj decides whether a download or an upload command is filled.
            eobj.UPLOAD.UPLOAD_BXN = "*";
            eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength(eobj.UPLOAD.UPLOAD_BXN.Length);
            eobj.UPLOAD.UPLOAD_FT = robj.FileType;
            eobj.UPLOAD.UPLOAD_PV = robj.Name;
            eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength(eobj.UPLOAD.UPLOAD_PV.Length);
            eobj.UPLOAD.UPLOAD_MSG = robj.Message;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength(eobj.UPLOAD.UPLOAD_MSG.Length);
        }

        /// <summary>
        /// Copy the information from the RoomR command to the target EPA command
        /// </summary>
        /// <param name="robj">RoomR command</param>
        /// <param name="eobj">EPA command</param>
        internal void CopyRoomRCmdToEPACmd(CVersionCmd robj, ref CVERSIONCmd eobj)
        {
            // DT and DTN are copied unchanged and have no length fields. Only the string fields PV
            // and MSG get lengths.
            eobj.VERSION.VERSION_BXN = "*";
            eobj.VERSION.VERSION_BXNL = AdjustStringLength(eobj.VERSION.VERSION_BXN.Length);
            eobj.VERSION.VERSION_DT = robj.DeviceType;
            eobj.VERSION.VERSION_DTN =robj.DeviceTypeNumber;
            eobj.VERSION.VERSION_PV = robj.VersionString;
            eobj.VERSION.VERSION_PVL = AdjustStringLength(eobj.VERSION.VERSION_PV.Length);
            eobj.VERSION.VERSION_MSG = robj.Message;
            eobj.VERSION.VERSION_MSGL = AdjustStringLength(eobj.VERSION.VERSION_MSG.Length);
        }

        /// <summary>
        /// Gets the length to use for a string field
        /// </summary>
        /// <param name="length">current length of the string</param>
        /// <returns>length of the string field</returns>
        internal decimal AdjustStringLength(decimal length)
        {
            // Returns the length unchanged; an int Length widens implicitly to decimal at each
            // call site. Every length field in the copy methods goes through this one method.
            return length;
        }

        /// <summary>
        /// Map the crosspoint type in RoomR to the crosspoint type in the EPA namespace
        /// </summary>
        /// <param name="cpType">crosspoint type in RoomR namespace</param>
        /// <returns>crosspoint type in the EPA namespace</returns>
        internal byte ConvertCrosspointTypeToEPACrosspointType(ushort cpType)
        {
            // eCpType starts as the raw value converted to a byte. It is returned as is only if
            // the default case's ThrowNotImplementedException call comes back.
            byte eCpType = MyConvert.ToByte(cpType);

            // CP_STANDARD and CP_SYSTEM both map to 0, so the EPA side cannot tell them apart. No
            // case here yields 2.
            switch ((CrosspointType)cpType)
            {
                case CrosspointType.CP_STANDARD:
                case CrosspointType.CP_SYSTEM:
                    eCpType = 0;
                    break;

                case CrosspointType.CP_MUTED:
                    eCpType = 1;
                    break;

                case CrosspointType.CP_TAP:
                    eCpType = 3;
                    break;

                case CrosspointType.CP_SWITCH:
                    eCpType = 4;
                    break;

                case CrosspointType.CP_EQ:
                    eCpType = 5;
                    break;

                default:
                    // The message names the enum member, or the bare number when cpType matches no
                    // member.
                    ThrowNotImplementedException("ConvertCrosspointTypeToEPACrosspointType", string.Format(new CultureInfo("en-US"), "Crosspoint type {0} not implemented", (CrosspointType)cpType));
                    break;
            }

            return eCpType;
        }

        /// <summary>
        /// Map the abstracted type in the EPA namespace to its corresponding value in the RoomR namespace
        /// </summary>
        /// <param name="eObjects">abstracted type from EPA namespace</param>
        /// <param name="isOutput">flag to determine if the object is an output, thereby mapping specific types to alternate responses</param>
        /// <returns>Associated type in the RoomR namespace</returns>
        internal uint ConvertEObjectToRoutableType(EDataType eObjects, bool isOutput = false)
        {
            uint routableType = 0;

            // The mapping table holds no separate Dante output entry reachable through this flag.
            // When isOutput is set, a Dante input is looked up as R_DANTE_OUTPUT, so the same
            // channel object converts differently on each side of a crosspoint.
            if (isOutput && eObjects == EDataType.R_DANTE_INPUT)
                eObjects = EDataType.R_DANTE_OUTPUT;

            // A dictionary entry wins over the automix special case below.
            // R_AUTOMIX_PROCESSING_BLOCK maps to 122 only when the table lacks it.
            if (_ObjectToRoutableMapping.ContainsKey(eObjects))
            {
                routableType = MyConvert.ToUInt32(_ObjectToRoutableMapping[eObjects]);
            }
            else if (eObjects == EDataType.R_AUTOMIX_PROCESSING_BLOCK)
            {
                // The literal 122 is the exact counterpart of the check in
                // ConvertRoutableTypeToEObject, so an automix block converts to 122 and back
                // again.
                routableType = 122;
            }
            else
            {
                // If ThrowNotImplementedException returns, the result stays 0.
                ThrowNotImplementedException("ConvertEObjectToRoutableType", string.Format(new CultureInfo("en-US"), "EObject {0} not implemented.", eObjects.ToString()));
            }

            return routableType;
        }

        /// <summary>
        /// Convert the type from the RoomR namespace to the equivalent abstracted type in the EPA namespace
        /// </summary>
        /// <param name="routeType">type from the RoomR namespace</param>
        /// <returns>Equivalent type from the EPA namespace</returns>
        internal EDataType ConvertRoutableTypeToEObject(uint routeType)
        {
            EDataType eObject = EDataType.NONE;

            // The uint is cast to RoutableType to form the key. Any value can be cast even if it
            // is not a defined member, so undefined numbers fall through to the checks below.
            if (_RoutableToObjectMapping.ContainsKey((RoutableType)routeType))
            {
                eObject = _RoutableToObjectMapping[((RoutableType)routeType)];
            }
            else if (routeType == 122)
            {
                // This fallback is what lets 122 convert back to R_AUTOMIX_PROCESSING_BLOCK when
                // the reverse table has no entry for it.
                eObject = EDataType.R_AUTOMIX_PROCESSING_BLOCK;
            }
            else
            {
                // If ThrowNotImplementedException returns, EDataType.NONE is returned. Callers
                // such as GetPhysicalIdsInput then reach their default case.
                ThrowNotImplementedException("ConvertRoutableTypeToEObject", string.Format(new CultureInfo("en-US"), "routable type {0} not implemented", ((RoutableType)routeType).ToString()));
            }

            return eObject;
        }

        /// <summary>
        /// Turns a RoomR baud-rate enum byte into the numeric bit rate, for example Baud_9600 to
        /// 9600. Any byte that matches none of the five members returns 0 instead of failing, so
        /// callers must treat 0 as unknown.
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
        /// Swaps two pairs of values, 41 with 42 and 49 with 50, and passes every other byte
        /// through unchanged. For example 42 gives 41 and 43 gives 43. Applying the method twice
        /// returns the input.
        /// </summary>
        internal byte GetCoarseGainFromRoomR(byte gain)
        {
            if (gain == 42)
            {
                return 41;
            }
            else if (gain == 41)
            {
                return 42;
            }
            else if (gain == 49)
            {
                return 50;
            }
            else if (gain == 50)
            {
                return 49;
            }
            else
            {
                return gain;
            }
        }

        /// <summary>
        /// Get the device from the current physical room by matching against the VTABLE device object
        /// </summary>
        /// <param name="vtable">VTABLE to look in for the device with the specified object ID</param>
        /// <param name="kernel">Kernel to look in for the device with the specified object ID</param>
        /// <param name="boxId">Object ID corresponding to the device to find</param>
        /// <returns>Timp device properties associated with the objectID in the VTABLE</returns>
        internal CTimpDeviceProps GetDeviceFromEPA(CVTable vtable, CKernel kernel, object boxId)
        {
            // The method needs a serial number first, and the later passes key on it. A null
            // result means the box was not found.
            CTimpDeviceProps result = null;
            string serialNum = string.Empty;
            uint iBoxIdVal;
            // iBoxIdVal is also used in the kernel search below. When boxId does not parse as a
            // uint, it stays 0.
            var bCanParseBoxId = uint.TryParse(MyConvert.ToString(boxId), out iBoxIdVal);
            // First pass: match boxId, as text, against the VTABLE device names.
            foreach (var vtDevice in vtable.VTableDevice)
            {
                if (vtDevice.Name == MyConvert.ToString(boxId))
                {
                    serialNum = vtDevice.SerialNumber;
                    break;
                }
            }
            // Second pass, only when the name search failed and boxId is numeric: an ObjectID
            // matches if it equals the value or exceeds it by 4096. For boxId 5, ObjectID 5 and
            // ObjectID 4101 both match.
            if (bCanParseBoxId && serialNum == string.Empty)
            {
                foreach (var vtDevice in vtable.VTableDevice)
                {
                    if (vtDevice.IDNode.ObjectID == iBoxIdVal || vtDevice.IDNode.ObjectID - 4096 == iBoxIdVal)
                    {
                        serialNum = vtDevice.SerialNumber;
                        break;
                    }
                }
            }

            // Find in Physical Room
            if (serialNum != string.Empty && kernel != null)
            {
                // A physical device matches on the serial number or on DID equal to the numeric
                // boxId. The first match in kernel order is returned.
                foreach (var device in kernel.TimpDevicePropObjs)
                {
                    if (device.SerialNumber == serialNum || (device.DID == iBoxIdVal))
                    {
                        result = device;
                        break;
                    }
                }
            }
            // Use VTABLE to create a device if physical room not yet found
            else if (serialNum != string.Empty)
            {
                foreach (var vtDevice in vtable.VTableDevice)
                {
                    if (vtDevice.SerialNumber == serialNum)
                    {
                        // The result is a minimal CTimpDeviceProps with one IDNode, the VTABLE
                        // node itself (not a copy), and a DID cast from its ObjectID. Other
                        // properties keep their defaults.
                        result = new CTimpDeviceProps();
                        result.LocationID = new CLocationID();
                        result.LocationID.IDNode = new CIDNode[1];
                        result.LocationID.IDNode[0] = vtDevice.IDNode;
                        result.DID = (int) vtDevice.IDNode.ObjectID;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Get the EPT from the converted channel type
        /// </summary>
        /// <param name="channelType">object type converted to EDataType in the EPA namespace</param>
        internal decimal GetEPAEndPointTypeFromRoomr(uint channelType)
        {
            // The key is a pair that holds the same EDataType twice. channelType is expected to be
            // an EDataType value already converted, not a raw RoomR routable type.
            decimal ept = 0;
            Tuple<EDataType, EDataType> tag = new Tuple<EDataType, EDataType>((EDataType)channelType, (EDataType)channelType);

            if (_ObjectToBlockNumberMapping.ContainsKey(tag))
            {
                ept = _ObjectToBlockNumberMapping[tag];
            }
            else
            {
                // If ThrowNotImplementedException returns, 0 is returned as the endpoint type.
                ThrowNotImplementedException("GetEPAEndPointTypeFromRoomr", string.Format(new CultureInfo("en-US"), "EObject {0} not implemented", ((EDataType)channelType).ToString()));
            }

            return ept;
        }

        /// <summary>
        /// Get the mapping information for the parameter specified by the propertyId, object type, and ID of the object
        /// </summary>
        /// <param name="parentObjectType">RoomR parent object type</param>
        /// <param name="objectType">RoomR object type</param>
        /// <param name="propertyId">RoomR parameter number</param>
        /// <param name="id">BN or Crosspoint ID if object is a crosspoint</param>
        internal Tuple<ushort, ushort, ushort> GetEPAParameterNumberFromRoomr(ushort objectType, uint propertyId, ushort parentObjectType, uint id)
        {
            Tuple<ushort, ushort, ushort> mapping = null;
            // The parameters arrive as object, property, parent, id, but the key order is parent,
            // object, property, id. Swapping objectType and parentObjectType at a call site
            // silently looks up a different entry.
            var tag = new Tuple<EDataType, EDataType, uint, uint>((EDataType)parentObjectType, (EDataType)objectType, propertyId, id);

            if (_PropertyMappingR2E.ContainsKey(tag))
            {
                // Item1 is used by GetMicrophoneList as the endpoint type passed to
                // GetSystemNumbering. The roles of the other two items are not used here.
                mapping = _PropertyMappingR2E[tag];
            }
            else
            {

                // The same propertyId is shown under both EProperties and EOverriddenProperties,
                // because the number alone does not say which enum it belongs to. If the helper
                // returns, mapping stays null, and callers that read Item1 would then throw
                // NullReferenceException.
                ThrowNotImplementedException("GetEPAParameterNumberFromRoomr", string.Format(new CultureInfo("en-US"), "object {0}: parameter {1}({2}) not implemented", ((EDataType)objectType).ToString(), ((EProperties)propertyId).ToString(), ((EOverriddenProperties)propertyId).ToString()));
            }

            return mapping;
        }

        /// <summary>
        /// Maps the file type in the RoomR namespace to the file type in the EPA namespace
        /// </summary>
        /// <param name="fileType">file type in the RoomR namespace</param>
        /// <returns>equivalent file type in the EPA namespace</returns>
        private decimal GetFileTypeFromCommandType(byte fileType)
        {
            // Returns the byte unchanged, widened to decimal.
            return fileType;
        }

        /// <summary>
        /// Builds a comma-separated list of system numbers, one per microphone, in array order. For
        /// each microphone, the last IDNode supplies both the object type and the parent type for
        /// the capabilities lookup. Its ObjectID + 1 is the block number, and the first IDNode's
        /// ObjectID resolves the firmware device ID through the kernel.
        /// </summary>
        private string GetMicrophoneList(CBasicMicrophone[] microphones, CKernel kernel)
        {
            string list = string.Empty;
            foreach (var ch in microphones)
            {
                // ch.LocationID.Count must be at least 1, or the index is -1 and the array access
                // throws.
                var idNode = ch.LocationID.IDNode[ch.LocationID.Count - 1];
                var mic = GetEPAParameterNumberFromRoomr(idNode.Type, (uint)EOverriddenProperties.P_OV_TIMP_CAPABILITIES, idNode.Type, 0);
                var sysNo = MyConvert.ToUInt16(GetSystemNumbering(GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel), mic.Item1, idNode.ObjectID +1));
                // The en-US culture fixes the digit format. Every entry gets a trailing comma, for
                // example "10,11,".
                list += string.Format(new CultureInfo("en-US"), "{0},", sysNo);
            }

            // trim the delimiter from end of list
            list = list.Trim(new char[] { ',' });

            return list;
        }

        /// <summary>
        /// Same steps as the CBasicMicrophone overload, applied to CMicrophone arrays: capabilities
        /// lookup, block number ObjectID + 1, comma-joined system numbers.
        /// </summary>
        private string GetMicrophoneList(CMicrophone[] microphones, CKernel kernel)
        {
            string list = string.Empty;
            foreach (var ch in microphones)
            {
                var idNode = ch.LocationID.IDNode[ch.LocationID.Count - 1];
                var mic = GetEPAParameterNumberFromRoomr(idNode.Type, (uint)EOverriddenProperties.P_OV_TIMP_CAPABILITIES, idNode.Type, 0);
                var sysNo = MyConvert.ToUInt16(GetSystemNumbering(GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel), mic.Item1, idNode.ObjectID +1));
                list += string.Format(new CultureInfo("en-US"), "{0},", sysNo);
            }

            // trim the delimiter from end of list
            list = list.Trim(new char[] { ',' });

            return list;
        }

        /// <summary>
        /// Same steps again for CStandardMicrophone arrays. All three overloads must change
        /// together if the numbering rule changes.
        /// </summary>
        private string GetMicrophoneList(CStandardMicrophone[] microphones, CKernel kernel)
        {
            string list = string.Empty;
            foreach (var ch in microphones)
            {
                var idNode = ch.LocationID.IDNode[ch.LocationID.Count - 1];
                var mic = GetEPAParameterNumberFromRoomr(idNode.Type, (uint)EOverriddenProperties.P_OV_TIMP_CAPABILITIES, idNode.Type, 0);
                var sysNo = MyConvert.ToUInt16(GetSystemNumbering(GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel), mic.Item1, idNode.ObjectID + 1));
                list += string.Format(new CultureInfo("en-US"), "{0},", sysNo);
            }

            // trim the delimiter from end of list
            list = list.Trim(new char[] { ',' });

            return list;
        }

        /// <summary>
        /// Get the object type from the EPT and BN of the EPA
        /// </summary>
        /// <param name="ept">End Point Type of the EPA</param>
        /// <param name="bn">Block Number of the EPA</param>
        /// <returns>Object type that corresponds to the EObject type in RoomR namespace</returns>
        internal Tuple<EDataType, EDataType> GetObjectFromEPA(decimal ept, decimal bn)
        {
            // The default pair is returned only if the not-implemented helper comes back.
            Tuple<EDataType, EDataType> result = new Tuple<EDataType, EDataType>(default(EDataType), default(EDataType));
            // The explicit decimal-to-ushort casts drop any fraction and throw OverflowException
            // for values outside 0 to 65535, so ept and bn must be whole numbers in that range.
            Tuple<ushort, ushort> tag = new Tuple<ushort, ushort>((ushort)ept, (ushort)bn);

            if (_EndpointMapping.ContainsKey(tag))
            {
                result = _EndpointMapping[tag];
            }
            else
            {
                ThrowNotImplementedException("GetObjectFromEPA", string.Format(new CultureInfo("en-US"), "EPT {0}, BN {1} not implemented in mapping", ept, bn));
            }

            return result;
        }

        /// <summary>
        /// Resolves the crosspoint's input from RoomR identifiers to EPA identifiers and overwrites
        /// them in cp. It reads cp.InputRoutableType before replacing it, so calling it twice on
        /// the same crosspoint would convert an already converted value. name receives the matched
        /// channel's name and is untouched when nothing matches.
        /// </summary>
        internal void GetPhysicalIdsInput(CPhysicalRoom room, ref CCrosspoint cp, CKernel kernel, ref string name)
        {
            // No isOutput flag is passed, so a Dante routable type resolves as R_DANTE_INPUT, the
            // case handled below.
            EDataType channelType = ConvertRoutableTypeToEObject(cp.InputRoutableType);
            uint blockId = 0;
            uint boxId = 0;
            bool found = false;

            // Every case reads only AudioConfigurations[0] of each subroom, cast to CConfig.
            // Subrooms are searched in order and the first ModelID match ends the search.
            foreach (var subroom in room.Subrooms)
            {
                switch (channelType)
                {
                    // Microphone
                    case EDataType.T_MIC:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).Microphones)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                // The block number is 1-based: ObjectID 0 of the last IDNode
                                // becomes block 1. The first IDNode identifies the box, whose
                                // firmware device ID comes from the kernel.
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    case EDataType.R_MICROPHONE:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).StandardMicrophone)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // Product
                    case EDataType.T_FADER:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).Faders)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    case EDataType.T_PROC:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).ProcBlocks)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // Telco
                    case EDataType.T_TELCOINPUT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).TelcoReceives)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // VoIP
                    case EDataType.T_VOIPRECEIVE:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).VoipReceives)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // USB
                    case EDataType.T_USBRECEIVE:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).UsbReceives)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // Beam Former
                    case EDataType.T_BEAMFORMING:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).BeamFormingMicrophones)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // Dante Input
                    case EDataType.R_DANTE_INPUT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).DanteInput)
                        {
                            if (ch.ModelID == cp.InputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    default:
                        // The error is raised once per subroom visited, because the switch sits
                        // inside the subroom loop.
                        ThrowNotImplementedException("GetPhysicalIds", string.Format(new CultureInfo("en-US"), "Input object {0} not implemented.", channelType.ToString()));
                        break;

                }

                if (found) break;
            }

            // If no channel matched, boxId and blockId are still 0 and are used as is. boxId is
            // cast to byte, so only box IDs up to 255 survive unchanged.
            var tag = new Tuple<byte, ushort, ushort>((byte)boxId, MyConvert.ToUInt16(GetEPAEndPointTypeFromRoomr((uint)channelType)), MyConvert.ToUInt16(blockId));
            // For example, box 2, endpoint type 7 and block 3 are combined by GetSystemNumbering
            // into a single EPA object address.
            decimal epaObjectId = GetSystemNumbering(tag.Item1, tag.Item2, tag.Item3);
            // After this point the crosspoint holds the EPA endpoint type and address instead of
            // the RoomR routable type and ModelID.
            cp.InputRoutableType = tag.Item2;
            cp.InputChannelID = MyConvert.ToUInt32(epaObjectId);
        }

        /// <summary>
        /// Get the boxId, blockId, and the object address from the room using the routable type and uid from the crosspoint.
        /// </summary>
        /// <param name="room">Room to search for crosspoint parameters</param>
        /// <param name="cp">Crosspoint to find IDs for</param>
        /// <param name="kernel">Kernel used to map device id</param>
        internal void GetPhysicalIdsOutput(CPhysicalRoom room, ref CCrosspoint cp, CKernel kernel, ref string name)
        {
            // The routable type must still be the RoomR value here. It is replaced at the end of
            // this method.
            EDataType channelType = ConvertRoutableTypeToEObject(cp.OutputRoutableType);
            uint blockId = 0;
            uint boxId = 0;
            bool found = false;

            foreach (var subroom in room.Subrooms)
            {
                switch (channelType)
                {
                    // Output
                    case EDataType.T_OUTPUT:
                        // The search follows the same rules as the input side: only the first
                        // audio configuration of each subroom, first match wins, and a 1-based
                        // block number.
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).Outputs)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    case EDataType.T_SPEAKEROUTPUT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).SpeakerOutput)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // Product
                    case EDataType.T_FADER:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).Faders)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    case EDataType.T_PROC:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).ProcBlocks)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;
                    // Telco
                    case EDataType.T_TELCOOUTPUT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).TelcoTransmits)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // VoIP
                    case EDataType.T_VOIPTRANSMIT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).VoipTransmits)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // USB
                    case EDataType.T_USBTRANSMIT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).UsbTransmits)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    // Dante Output
                    case EDataType.R_DANTE_OUTPUT:
                        foreach (var ch in ((CConfig)subroom.AudioConfigurations[0]).DanteOutput)
                        {
                            if (ch.ModelID == cp.OutputChannelID)
                            {
                                blockId = ch.LocationID.IDNode[ch.LocationID.Count - 1].ObjectID + 1;
                                boxId = GetFwDidFromModelID(ch.LocationID.IDNode[0].ObjectID, kernel);
                                name = ch.ChannelName;
                                found = true;
                                break;
                            }
                        }
                        break;

                    default:
                        // Reached for any EDataType without an output case, including input-only
                        // types that ConvertRoutableTypeToEObject can return.
                        ThrowNotImplementedException("GetPhysicalIds", string.Format(new CultureInfo("en-US"), "Output object {0} not implemented.", channelType.ToString()));
                        break;
                }

                if (found) break;
            }

            // As on the input side, unmatched channels give box 0 and block 0, and boxId is cast
            // to byte.
            var tag = new Tuple<byte, ushort, ushort>((byte)boxId, MyConvert.ToUInt16(GetEPAEndPointTypeFromRoomr((uint)channelType)), MyConvert.ToUInt16(blockId));
            decimal epaObjectId = GetSystemNumbering(tag.Item1, tag.Item2, tag.Item3);
            // The OutputRoutableType and OutputChannelID fields now hold EPA values, just as the
            // input method rewrites its own fields.
            cp.OutputRoutableType = tag.Item2;
            cp.OutputChannelID = MyConvert.ToUInt32(epaObjectId);
        }

        /// <summary>
        /// Looks up the property type ID for a RoomR property number. On a miss it reports the
        /// property by enum name when it can.
        /// </summary>
        internal byte GetPropertyTypeIdFromPropertyId(uint propertyId)
        {
            byte propertyTypeId = 0;

            if (_PropertyTypeMapping.ContainsKey(propertyId))
            {
                // A hit returns directly. The local propertyTypeId is used only on the miss path.
                return _PropertyTypeMapping[propertyId];
            }
            else
            {
                // The name falls back to the plain number. EProperties is tried before
                // EOverriddenProperties, so a number defined in both is reported under
                // EProperties.
                string propertystr = propertyId.ToString();

                if (Enum.IsDefined(typeof(EProperties), (int)propertyId))
                {
                    propertystr = ((EProperties)propertyId).ToString();
                }
                else if (Enum.IsDefined(typeof(EOverriddenProperties), (int)propertyId))
                {
                    propertystr = ((EOverriddenProperties)propertyId).ToString();
                }
                // If ThrowNotImplementedException returns, the method returns 0.
                ThrowNotImplementedException("GetPropertyTypeIdFromPropertyId", string.Format(new CultureInfo("en-US"), "Property {0} not implemented.", propertystr));
            }

            return propertyTypeId;
        }
    }
}
