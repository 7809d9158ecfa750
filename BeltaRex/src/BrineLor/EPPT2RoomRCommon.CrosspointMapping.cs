/*
 * Rewrites crosspoint endpoints from room-model channel IDs into system numbers, and maps property
 * IDs and endpoint types back to room-model types and locations. The two GetPhysicalIds methods
 * search the room's subrooms for the channel whose ModelID matches the crosspoint's input or
 * output channel ID. They take a device address from the first node of that channel's location and
 * a channel number from its last node. They then pack address, endpoint type and channel number
 * through GetSystemNumbering and write the result back into the crosspoint. The remaining methods
 * resolve property type IDs, channel types and location IDs from endpoint values, using shared
 * lookup tables and device queries.
 */
using System;
using System.Linq;
using Common;
using RenneMex;
using Slf;

#pragma warning disable 1591

namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Replaces the crosspoint's input routable type and input channel ID with an endpoint type
        /// and a system number, and returns the matched channel's name through name. Because both
        /// crosspoint fields are overwritten, the original model ID is gone once this returns. If
        /// no channel matches, name is left as passed in.
        /// </summary>
        internal void	GetPhysicalIdsInput(CPhysicalRoom room, ref CCrosspoint cp, CKernel kernel, ref string name)
        {
            // The stored routable type picks which channel collection of each subroom is searched.
            Constants.EDataType tp = ConvertRoutableTypeToEObject(cp.InputRoutableType);
            // These stay zero when no channel matches, so the system number is then built from
            // address 0 and channel 0.
            uint modelIDTmp = 0;
            uint physAddressTmp = 0;
            bool found = false;
            // Subrooms are searched in order and the first match wins, because the found check
            // after the switch leaves the outer loop.
            foreach (CSubroom subroom in room.Subrooms)
            {
                switch (tp)
                {
                    case Constants.EDataType.Microphone:
                        {
                            // Only the first audio configuration of each subroom is searched, so
                            // every subroom must have at least one configuration or the index
                            // fails.
                            foreach (CMicrophone mic in subroom.AudioConfigurations[0].Microphones)
                            {
                                if (mic.ModelID == cp.InputChannelID)
                                {
                                    // The channel number is the ObjectID of the last location node
                                    // plus one; a last node with ObjectID 5 gives channel 6. Every
                                    // case below uses this same rule.
                                    modelIDTmp = mic.LocationID.IDNode[mic.LocationID.Count - 1].ObjectID + 1;
                                    // The first location node identifies the device, and
                                    // GetFwDidFromModelID turns its ObjectID into the device
                                    // address using the kernel.
                                    physAddressTmp = GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel);
                                    name = mic.ChannelName;
                                    found = true;
                                    // This break leaves only the inner loop; the case's own break
                                    // leaves the switch, and the found check leaves the subroom
                                    // loop.
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.StandardMicrophone:
                        {
                            foreach (CStandardMicrophone mic in subroom.AudioConfigurations[0].StandardMicrophone)
                            {
                                if (mic.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = mic.LocationID.IDNode[mic.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel);
                                    name = mic.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.Fader:
                        {
                            foreach (CFader fader in subroom.AudioConfigurations[0].Faders)
                            {
                                if (fader.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = fader.LocationID.IDNode[fader.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(fader.LocationID.IDNode[0].ObjectID, kernel);
                                    name = fader.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.ProcBlock:
                        {
                            foreach (CProcBlock procB in subroom.AudioConfigurations[0].ProcBlocks)
                            {
                                if (procB.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = procB.LocationID.IDNode[procB.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(procB.LocationID.IDNode[0].ObjectID, kernel);
                                    name = procB.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.TelcoReceive:
                        {
                            foreach (CTelcoReceive telco in subroom.AudioConfigurations[0].TelcoReceives)
                            {
                                if (telco.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = telco.LocationID.IDNode[telco.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(telco.LocationID.IDNode[0].ObjectID, kernel);
                                    name = telco.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.VoipReceive:
                        {
                            foreach (CVoipReceive voip in subroom.AudioConfigurations[0].VoipReceives)
                            {
                                if (voip.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = voip.LocationID.IDNode[voip.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(voip.LocationID.IDNode[0].ObjectID, kernel);
                                    name = voip.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.UsbReceive:
                        {
                            foreach (CUsbReceive usbR in subroom.AudioConfigurations[0].UsbReceives)
                            {
                                if (usbR.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = usbR.LocationID.IDNode[usbR.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(usbR.LocationID.IDNode[0].ObjectID, kernel);
                                    name = usbR.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.BeamFormingMicrophone:
                        {
                            foreach (CBeamFormingMicrophone beamFM in subroom.AudioConfigurations[0].BeamFormingMicrophones)
                            {
                                if (beamFM.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = beamFM.LocationID.IDNode[beamFM.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(beamFM.LocationID.IDNode[0].ObjectID, kernel);
                                    name = beamFM.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.DanteInput:
                        {
                            foreach (CDanteInput beamFM in subroom.AudioConfigurations[0].DanteInput)
                            {
                                if (beamFM.ModelID == cp.InputChannelID)
                                {
                                    modelIDTmp = beamFM.LocationID.IDNode[beamFM.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(beamFM.LocationID.IDNode[0].ObjectID, kernel);
                                    name = beamFM.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    default:
                        // Unsupported types are passed to ThrowNotImplementedException at fatal
                        // level. If that call returns, this branch runs again for each remaining
                        // subroom, found stays false, and the method finishes with zero IDs.
                        ThrowNotImplementedException("GetPhysicalIds",
                                MyFormat("Input object {0} not implemented.",
                                tp.ToString()), LogLevel.Fatal);
                        break;
                }

                // Without this check, a later subroom holding a channel with the same ModelID
                // would overwrite the first match.
                if (found == true)
                {
                    break;
                }
            }

            // The cast to byte keeps only the low eight bits of the device address, so 0x1FF
            // becomes 0xFF. The endpoint type comes from the data type through
            // GetEPAEndPointTypeFromRoomr.
            Tuple<byte, ushort, ushort> tmp =
                new Tuple<byte, ushort, ushort>((byte)physAddressTmp, MyConvert.ToUInt16(GetEPAEndPointTypeFromRoomr((uint)tp)), MyConvert.ToUInt16(modelIDTmp));
            // The system number combines device address, endpoint type and channel number.
            decimal sysNb = GetSystemNumbering(tmp.Item1, tmp.Item2, tmp.Item3);
            // The routable type now holds the endpoint type rather than the room-model type read
            // at the start.
            cp.InputRoutableType = tmp.Item2;
            cp.InputChannelID = MyConvert.ToUInt32(sysNb);
        }

        /// <summary>
        /// Mirrors GetPhysicalIdsInput for the output side of the crosspoint, overwriting
        /// OutputRoutableType and OutputChannelID and returning the channel name through name.
        /// Fader and ProcBlock are handled on both sides. The transmit, speaker-output, plain
        /// output and Dante output types are handled only here.
        /// </summary>
        internal void	GetPhysicalIdsOutput(CPhysicalRoom room, ref CCrosspoint cp, CKernel kernel, ref string name)
        {
            // The output routable type selects which collection is searched; unmatched channels
            // again leave both IDs at zero.
            Constants.EDataType tp = ConvertRoutableTypeToEObject(cp.OutputRoutableType);
            uint modelIDTmp = 0;
            uint physAddressTmp = 0;
            bool found = false;
            foreach (CSubroom subroom in room.Subrooms)
            {
                switch (tp)
                {
                    case Constants.EDataType.Output:
                        {
                            // As on the input side, only AudioConfigurations[0] of each subroom is
                            // examined.
                            foreach (COutput output in subroom.AudioConfigurations[0].Outputs)
                            {
                                if (output.ModelID == cp.OutputChannelID)
                                {
                                    // Channel number is the last node's ObjectID plus one; a node
                                    // with ObjectID 0 yields channel 1.
                                    modelIDTmp = output.LocationID.IDNode[output.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(output.LocationID.IDNode[0].ObjectID, kernel);
                                    name = output.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.SpeakerOutput:
                        {
                            foreach (CSpeakerOutput output in subroom.AudioConfigurations[0].SpeakerOutput)
                            {
                                if (output.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = output.LocationID.IDNode[output.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(output.LocationID.IDNode[0].ObjectID, kernel);
                                    name = output.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.Fader:
                        {
                            foreach (CFader fader in subroom.AudioConfigurations[0].Faders)
                            {
                                if (fader.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = fader.LocationID.IDNode[fader.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(fader.LocationID.IDNode[0].ObjectID, kernel);
                                    name = fader.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.ProcBlock:
                        {
                            foreach (CProcBlock procB in subroom.AudioConfigurations[0].ProcBlocks)
                            {
                                if (procB.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = procB.LocationID.IDNode[procB.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(procB.LocationID.IDNode[0].ObjectID, kernel);
                                    name = procB.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.TelcoTransmit:
                        {
                            foreach (CTelcoTransmit telco in subroom.AudioConfigurations[0].TelcoTransmits)
                            {
                                if (telco.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = telco.LocationID.IDNode[telco.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(telco.LocationID.IDNode[0].ObjectID, kernel);
                                    name = telco.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.VoipTransmit:
                        {
                            foreach (CVoipTransmit voip in subroom.AudioConfigurations[0].VoipTransmits)
                            {
                                if (voip.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = voip.LocationID.IDNode[voip.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(voip.LocationID.IDNode[0].ObjectID, kernel);
                                    name = voip.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.UsbTransmit:
                        {
                            foreach (CUsbTransmit usbT in subroom.AudioConfigurations[0].UsbTransmits)
                            {
                                if (usbT.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = usbT.LocationID.IDNode[usbT.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(usbT.LocationID.IDNode[0].ObjectID, kernel);
                                    name = usbT.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    case Constants.EDataType.DanteOutput:
                        {
                            foreach (CDanteOutput usbT in subroom.AudioConfigurations[0].DanteOutput)
                            {
                                if (usbT.ModelID == cp.OutputChannelID)
                                {
                                    modelIDTmp = usbT.LocationID.IDNode[usbT.LocationID.Count - 1].ObjectID + 1;
                                    physAddressTmp = GetFwDidFromModelID(usbT.LocationID.IDNode[0].ObjectID, kernel);
                                    name = usbT.ChannelName;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        }
                    default:
                        // If this reporting call returns, the default branch repeats for every
                        // subroom and the output endpoint is rebuilt from zero values.
                        ThrowNotImplementedException("GetPhysicalIds",
                                MyFormat("Output object {0} not implemented.",
                                tp.ToString()), LogLevel.Fatal);
                        break;
                }

                // Leaves the subroom loop on the first match so that earlier subrooms take
                // precedence.
                if (found == true)
                {
                    break;
                }
            }

            // The device address is narrowed to a byte and the endpoint type and channel number to
            // ushort before they are packed.
            Tuple<byte, ushort, ushort> tmp =
                new Tuple<byte, ushort, ushort>((byte)physAddressTmp, MyConvert.ToUInt16(GetEPAEndPointTypeFromRoomr((uint)tp)), MyConvert.ToUInt16(modelIDTmp));
            decimal sysNb = GetSystemNumbering(tmp.Item1, tmp.Item2, tmp.Item3);
            cp.OutputRoutableType = tmp.Item2;
            // After this line the crosspoint's output side holds a system number, not a model ID.
            cp.OutputChannelID = MyConvert.ToUInt32(sysNb);
        }

        /// <summary>
        /// Returns the property type ID listed for propertyId in PropertyTypeMapping. For unlisted
        /// IDs it reports a fatal not-implemented error and returns 0 if that call returns.
        /// </summary>
        internal byte GetPropertyTypeIdFromPropertyId(uint propertyId)
        {
            byte propertyTypeId = 0;

            // The constant mapping table is the only source of property type IDs; every other path
            // ends in the error report.
            if (BeltaRex.Constants.PropertyTypeMapping.ContainsKey(propertyId))
            {
                return BeltaRex.Constants.PropertyTypeMapping[propertyId];
            }
            else
            {
                // The fallback label is the numeric ID formatted with a fixed en-US culture, so
                // the message text does not depend on the current culture.
                string propertyName = propertyId.ToString(new System.Globalization.CultureInfo("en-US"));
                // An enum name is preferred for the message: EProperties is checked first, then
                // EOverriddenProperties, and the number is kept only if neither enum defines the
                // value.
                if (Enum.IsDefined(typeof(BeltaRex.Constants.EProperties), (int)propertyId))
                {
                    propertyName = ((BeltaRex.Constants.EProperties)propertyId).ToString();
                }
                else if (Enum.IsDefined(typeof(BeltaRex.Constants.EOverriddenProperties), (int)propertyId))
                {
                    propertyName = ((BeltaRex.Constants.EOverriddenProperties)propertyId).ToString();
                }
                ThrowNotImplementedException("GetPropertyTypeIdFromPropertyId",
                    MyFormat("Property {0} not implemented.",
                    propertyName), LogLevel.Fatal);

            }
            return propertyTypeId;
        }

        /// <summary>
        /// Maps an endpoint type back to a room-model data type through a reverse lookup in
        /// _ObjectToBlockNumberMapping. It returns Undefined only if the not-implemented report
        /// returns.
        /// </summary>
        internal Constants.EDataType GetRoomrChannelTypeFromEPA(decimal ept)
        {
            Constants.EDataType dtype = Constants.EDataType.Undefined;
            // The decimal endpoint type is converted to ushort so that it can be compared with the
            // mapping's values.
            ushort et = MyConvert.ToUInt16(ept);
            // ContainsValue scans the whole mapping, because it is keyed by object rather than by
            // block number.
            if (_ObjectToBlockNumberMapping.ContainsValue(et))
			{
                // Only entries whose key has equal first and second items qualify. When several of
                // these carry the same value, the first one in enumeration order decides the
                // result, and its Item2 is returned as the data type.
                dtype = _ObjectToBlockNumberMapping.Where(keyPair => keyPair.Value.Equals(et) && keyPair.Key.Item1 == keyPair.Key.Item2).Select(keyPair => keyPair.Key).FirstOrDefault().Item2;
			}
            else
            {
               // Endpoint types absent from the mapping are reported at fatal level, and the
               // result stays Undefined.
               ThrowNotImplementedException("GetRoomrChannelTypeFromEPA", MyFormat("end point type {0} not implemented", ept), LogLevel.Fatal);
            }

            return dtype;
        }

        /// <summary>
        /// Finds the location ID for an endpoint on the device identified by boxId. It returns null
        /// when no device is found. A report-configuration object maps to the device's own
        /// location; any other object is resolved by the overload that takes the device and object
        /// tuple. bn and pn default to 0 for callers that have no block or property number.
        /// </summary>
        internal CLocationID GetRoomrLocationIdFromEPA(CVTable vtable, CKernel kernel, System.Object boxId, ushort ept, ushort epn, decimal bn = 0, ushort pn=0)
        {
            CLocationID locationId = null;
            // The device lookup uses the vtable, the kernel and boxId together.
            CTimpDeviceProps device = GetDeviceFromEPA(vtable,kernel,boxId);
            // The object tuple is computed before the device null check, so GetObjectFromEPA runs
            // even when no device is found.
            var roomrTuple = GetObjectFromEPA(ept, bn);
            // A missing device yields null rather than an error, so callers must check the result.
            if (device == null) return locationId;

            // For EReportConfig the location is the device itself, and ept, epn, bn and pn are not
            // used.
            if (roomrTuple.Item1 == Constants.EDataType.EReportConfig)
            {
                locationId = device.LocationID;
            }
            else
            {
                // All other object types pass the already resolved device and tuple to the
                // overload, so the device is not looked up a second time.
                locationId = GetRoomrLocationIdFromEPA(kernel, ept, epn, bn, pn, device, roomrTuple);
            }

            return locationId;
        }
    }
}
