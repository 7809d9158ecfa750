/*
 * Turns parsed RoomR objects (virtual references, VoIP receives and transmits, VoIP settings) into
 * EPA-side objects and writes the converted configuration as text files. The Parse methods fill
 * dictionaries held on the converter, namely the group map, the GLink assignment map and the VoIP
 * stores, for other steps to read. The Write methods each follow the same sequence: CreateFile
 * emits the header and table start, WriteToFile adds rows, and FinishFile closes the table.
 * WriteConfigPresetMacros checks the destination folder for files written earlier, so it has to
 * run after the crosspoint and macro files exist. Per-item parse failures set
 * PartialConversionFailed and conversion continues, while a failed file creation sets
 * FileCreationFailed and stops the loop that called it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using RenneMex;
using AlmeLia;
using static BraveRex.EPAT2RoomR;
using CMTX = AlmeLia.MatrixConfiguration;

namespace BraveRex
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Converts each virtual reference and registers its ID under endpoint types 7 and 16 in
        /// the GLink map, then files it under its name in the groups. A failure on one item sets
        /// PartialConversionFailed and moves on to the next, so the result is always true and the
        /// error code reports partial loss.
        /// </summary>
        private bool ParseVirtualReferences(CVirtualReference[] virtualReferences, ref EErrorCodes error)
        {
            bool passed = true;
            List<CTIMP013VirtualReference> vRefs = new List<CTIMP013VirtualReference>();
            foreach (CVirtualReference vRef in virtualReferences)
            {
                try
                {
                    CTIMP013VirtualReference newVR = new CTIMP013VirtualReference();
                    // If the copy throws, the new object is neither listed nor registered. Only
                    // fully copied references reach the GLink map and the groups.
                    CopyRoomRToEPA(vRef, ref newVR);
                    vRefs.Add(newVR);
                    // Each new key takes the current _GLinkIndex, which is then incremented. For
                    // example, with index 5 and an unseen ID, (7,ID) gets 5, (16,ID) gets 6, and
                    // the index ends at 7. An already present key keeps its old index and consumes
                    // none.
                    var key = new Tuple<ushort, uint>((ushort)7, newVR.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    key = new Tuple<ushort, uint>((ushort)16, newVR.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    // The first reference seen under a given name owns that group. Later
                    // references with the same name are converted and listed but not added to the
                    // group.
                    if (!_Groups.ContainsKey(vRef.Name))
                    {
                        List<object> epatxs = new List<object>();
                        epatxs.Add(newVR);
                        _Groups.Add(vRef.Name, epatxs);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }
            // The entry is added only when something was converted; a later call adds to it.
            if (vRefs.Count > 0)
            {
                if (E2RCommon._VirtualRefs.ContainsKey("VirtualRefs"))
                    E2RCommon._VirtualRefs["VirtualRefs"].AddRange(vRefs);
                else
                    E2RCommon._VirtualRefs.Add("VirtualRefs", vRefs);
            }
            return passed;
        }

        /// <summary>
        /// Converts the VoIP receive channels of one subroom configuration and groups each by
        /// channel name, keeping the first one per name. Unlike the transmit and virtual reference
        /// paths, no GLink index is assigned here.
        /// </summary>
        private bool ParseVoipReceives(string subroomName, string configName, CVoipReceive[] VoipReceives, ref EErrorCodes error)
        {
            bool passed = true;
            List<CTIMP014VoIPRx> voips = new List<CTIMP014VoIPRx>();
            foreach (CVoipReceive voipRx in VoipReceives)
            {
                try
                {
                    CTIMP014VoIPRx newVoipRx = new CTIMP014VoIPRx();
                    CopyRoomRToEPA(voipRx, ref newVoipRx);
                    voips.Add(newVoipRx);

                    if (!_Groups.ContainsKey(voipRx.ChannelName))
                    {
                        List<object> genericEpatxs = new List<object>();
                        genericEpatxs.Add(newVoipRx);
                        _Groups.Add(voipRx.ChannelName, genericEpatxs);
                    }
                }
                catch
                {
                    // A failing channel is skipped and marked as a partial failure. The rest of
                    // the array is still converted.
                    error = EErrorCodes.PartialConversionFailed;
                }
            }
            // The key is the two names joined with no separator, e.g. "Room1" and "Cfg" give
            // "Room1Cfg". Nothing is stored when no channel converted.
            if (voips.Count > 0)
                _VoipRxs.Add(subroomName + configName, voips);
            return passed;
        }

        /// <summary>
        /// Builds one settings object and one user agent per phone for a device, and stores them
        /// under a numeric location key and under the device name. There is no try/catch here, so
        /// an exception from a copy goes straight to the caller and the error code is not touched.
        /// </summary>
        private bool ParseVoipSettings(CTimpDeviceProps dev, ref EErrorCodes error)
        {
            bool passed = true;
            CVoipSettings newVoipSettings = new CVoipSettings();
            List<CTIMP014UserAgent> userAgents = new List<CTIMP014UserAgent>();

            // Both copies write into the same settings object, so the connection values are
            // layered over the values copied from the base.
            CopyRoomRToEPA(dev.VoipBase, ref newVoipSettings);
            CopyRoomRToEPA(dev.VoipBase.VoipConnections, ref newVoipSettings);
            foreach (CVoipPhone phone in dev.VoipBase.VoipPhone)
            {
                CTIMP014UserAgent newUserAgent = new CTIMP014UserAgent();
                CopyRoomRToEPA(phone, ref newUserAgent);
                userAgents.Add(newUserAgent);
            }

            // Only the first location node is used. Its type goes in the upper 16 bits and its
            // object ID is OR-ed into the lower bits, since shift binds before |. Example: type 3,
            // object 5 gives 0x30005 = 196613.
            uint keyID = (uint)dev.LocationID.IDNode[0].Type << 16 | dev.LocationID.IDNode[0].ObjectID;
            _VoipBases.Add(keyID, dev.VoipBase);
            _VoipSettings.Add(keyID, newVoipSettings);
            _UserAgents.Add(dev.Name, userAgents);
            return passed;
        }

        /// <summary>
        /// Same flow as ParseVoipReceives, but each converted transmit channel also gets a GLink
        /// index under endpoint type 6, assigned the same way as for virtual references.
        /// </summary>
        private bool ParseVoipTransmits(string subroomName, string configName, CVoipTransmit[] VoipTransmits, ref EErrorCodes error)
        {
            bool passed = true;
            List<CTIMP014VoIPTx> voips = new List<CTIMP014VoIPTx>();
            foreach (CVoipTransmit voipTx in VoipTransmits)
            {
                try
                {
                    CTIMP014VoIPTx newVoipTx = new CTIMP014VoIPTx();
                    CopyRoomRToEPA(voipTx, ref newVoipTx);
                    voips.Add(newVoipTx);

                    // The post-increment hands out the current index and advances it only when
                    // (6,ID) is new, so a repeated ID keeps its first index.
                    var key = new Tuple<ushort, uint>((ushort)6, newVoipTx.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    if (!_Groups.ContainsKey(voipTx.ChannelName))
                    {
                        List<object> genericEpatxs = new List<object>();
                        genericEpatxs.Add(newVoipTx);
                        _Groups.Add(voipTx.ChannelName, genericEpatxs);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }
            if (voips.Count > 0)
                _VoipTxs.Add(subroomName + configName, voips);
            return passed;
        }

        /// <summary>
        /// Writes two baseline files for the stack. The first is an endpoint file with a default
        /// entry for every endpoint of every device. The second is a matrix file with a crosspoint
        /// from every collected source to every collected destination. The result is always true,
        /// and any file-closing failure is reported only through error.
        /// </summary>
        private bool WriteBaselinePropertiesToFile(ref EErrorCodes error)
        {
            List<Tuple<ushort, ushort>> sources = new List<Tuple<ushort, ushort>>();
            List<Tuple<ushort, ushort>> destinations = new List<Tuple<ushort, ushort>>();
            string crosspoint = string.Empty;
            ushort endpointNum = 0;
            // The source and destination lists are filled only inside this branch. If this file
            // cannot be created, the matrix file below is still created but holds just its header
            // and table end.
            FileStream fs = CreateFile(string.Format(new CultureInfo("en-US"), "{0}_Baseline", Kernel.StackSettingsObj.StackName), _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
            if (fs != null)
            {
                foreach (CTimpDeviceProps dp in Kernel.TimpDevicePropObjs)
                {
                    // For each endpoint type code, GetEndpointCount gives how many endpoints this
                    // device type has. A code with no mapping gives 0 and its loop does not run.
                    uint VID = 0;

                    VID = GetEndpointCount(dp.DeviceType, 1);
                    for (uint i = 0; i < VID; ++i)
                    {
                        // Cleared before each call so text left from the previous endpoint is not
                        // passed into GetEPAConfigString again.
                        crosspoint = String.Empty;
                        // The endpoint number is the device ID followed by the 1-based index
                        // padded to two digits. For example, DID 3 with i = 0 gives "301" = 301,
                        // and DID 12 with i = 4 gives "1205".
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        // Type 1 is recorded as a source only. Each loop adds its code to sources,
                        // to destinations, to both, or to neither, and that decides which rows the
                        // matrix file gets.
                        sources.Add(new Tuple<ushort, ushort>((ushort)1, endpointNum));
                        var epmic = new CTIMP013Microphone() { ID = endpointNum };
                        epmic.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 3);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)3, endpointNum));
                        var eptelrx = new CTIMP013TelcoRx() { ID = endpointNum };
                        eptelrx.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 4);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)4, endpointNum));
                        var eptelin = new CTIMP013TelcoTx() { ID = endpointNum };
                        eptelin.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 5);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)5, endpointNum));
                        var epvoiprx = new CTIMP014VoIPRx() { ID = endpointNum };
                        epvoiprx.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 6);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)6, endpointNum));
                        var epvoiptx = new CTIMP014VoIPTx() { ID = endpointNum };
                        epvoiptx.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 7);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)7, endpointNum));
                        var epoutputline = new CTIMP013OutputLine() { ID = endpointNum };
                        epoutputline.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 8);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)8, endpointNum));
                        var epspeaker = new CTIMP017Speaker() { ID = endpointNum };
                        epspeaker.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 9);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)9, endpointNum));
                        // Types 9, 10 and 12 go into both lists. These are the only pairs the
                        // Equals check below can skip.
                        destinations.Add(new Tuple<ushort, ushort>((ushort)9, endpointNum));
                        var epauproc = new CTIMP013Processing() { ID = endpointNum };
                        epauproc.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 10);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)10, endpointNum));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)10, endpointNum));
                        var epaufader = new CTIMP013Fader() { ID = endpointNum };
                        epaufader.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 12);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)12, endpointNum));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)12, endpointNum));
                        var epaudante = new CTIMP013Dante() { ID = endpointNum };
                        epaudante.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 13);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)13, endpointNum));
                        var epsbeam = new CTIMP013BeamformingMic() { ID = endpointNum };
                        epsbeam.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 14);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)14, endpointNum));
                        var epsUSBin = new CTIMP013USBRx() { ID = endpointNum };
                        epsUSBin.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 15);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)15, endpointNum));
                        var epausbout = new CTIMP013USBTx() { ID = endpointNum };
                        epausbout.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 16);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)16, endpointNum));
                        var epsvrout = new CTIMP013VirtualReference() { ID = endpointNum };
                        epsvrout.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 17);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)17, endpointNum));
                        var epvrin = new CTIMP013GARDENIAReference() { ID = endpointNum };
                        epvrin.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 18);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)18, endpointNum));
                        var epptpin = new CTIMP013PLinkIn() { ID = endpointNum };
                        epptpin.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 19);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)19, endpointNum));
                        var epptpout = new CTIMP013PLinkOut() { ID = endpointNum };
                        epptpout.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 20);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        // Types 20 and 22 are written to the endpoint file but added to neither
                        // list, so they never appear in the matrix.
                        var epvoipua = new CTIMP014UserAgent() { ID = endpointNum };
                        epvoipua.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 22);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        var epsigout = new CTIMP013SignalGenerator() { ID = endpointNum };
                        epsigout.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 23);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        destinations.Add(new Tuple<ushort, ushort>((ushort)23, endpointNum));
                        var epptpref = new CTIMP013PLinkReference() { ID = endpointNum };
                        epptpref.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }

                    VID = GetEndpointCount(dp.DeviceType, 24);
                    for (uint i = 0; i < VID; ++i)
                    {
                        crosspoint = String.Empty;
                        endpointNum = MyConvert.ToUInt16(String.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", dp.DID, i + 1));
                        sources.Add(new Tuple<ushort, ushort>((ushort)24, endpointNum));
                        var epsrin = new CTIMP018SRMicrophone() { ID = endpointNum };
                        epsrin.GetEPAConfigString(ref crosspoint);
                        WriteToFile(fs, crosspoint, false);
                    }
                }
                FinishFile(fs, _EndPointTableEnd, ref error);
            }

            // This file has the same "{stack}_Baseline" name as the endpoint file, with "_MTCF" as
            // its suffix.
            fs = CreateFile(string.Format(new CultureInfo("en-US"), "{0}_Baseline", Kernel.StackSettingsObj.StackName), "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fs != null)
            {
                crosspoint = String.Empty;
                foreach (var source in sources)
                    foreach (var dest in destinations)
                        if (!source.Equals(dest))
                        {
                            // Each row is source type, source number, destination type,
                            // destination number, then the fixed fields 0, "." and ".".
                            crosspoint += String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},0,.,.{4}", source.Item1, source.Item2, dest.Item1, dest.Item2, Environment.NewLine);
                            // Rows are buffered and flushed once the buffer passes 2048
                            // characters, so each write is a little over that size.
                            if (crosspoint.Length > 2048)
                            {
                                WriteToFile(fs, crosspoint, false);
                                crosspoint = String.Empty;
                            }
                        }

                // Writes whatever is left after the last flush. When both lists are empty, nothing
                // is written before the table end.
                if (crosspoint.Length > 0)
                    WriteToFile(fs, crosspoint, false);
                FinishFile(fs, _MatrixTableEnd, ref error);
            }
            return true;
        }

        /// <summary>
        /// Looks up the endpoint count for a device type and endpoint code pair. The device type is
        /// cast to Constants.EDataType to build the key, and an unmapped pair gives 0.
        /// </summary>
        private uint GetEndpointCount(ushort deviceType, ushort endpoint)
        {
            uint id = 0;
            var key = new Tuple<Constants.EDataType, ushort>((Constants.EDataType)deviceType, endpoint);
            if (_DeviceEndpointCountMapping.ContainsKey(key))
                id = _DeviceEndpointCountMapping[key];
            return id;
        }

        /// <summary>
        /// Writes one macro file per box device and stops at the first one that fails. The box name
        /// comes from _Vtabledevs under the same key, so every box key needs an entry there.
        /// </summary>
        private bool WriteBoxDevsToFile(ref EErrorCodes error)
        {
            bool passed = true;
            foreach (var boxDev in _Boxdevs)
            {
                passed = WriteBoxDevToFile(boxDev.Key, boxDev.Value, _Vtabledevs[boxDev.Key].Name, ref error);
                if (!passed)
                    break;
            }
            return passed;
        }

        /// <summary>
        /// Writes a macro file named after the box. Each row starts with the device prefix and box
        /// name, followed by macro strings requested for a fixed list of (group, item) pairs.
        /// </summary>
        private bool WriteBoxDevToFile(uint typeId, CBoxDev boxDev, string boxName, ref EErrorCodes error)
        {
            bool passed = true;
            FileStream fs = CreateFile(boxName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                string macroString = string.Empty;
                string erlstring = string.Format(new CultureInfo("en-US"), "{0},{1}", _DevicePrefix, boxName);
                // The pairs run in this fixed order: (1,7), (5,1), (6,2) to (6,6), then (6,1),
                // (7,7), (9,1) to (9,10) and (10,1) to (10,5). Reordering these calls reorders the
                // rows in the file.
                boxDev.GetEPAMacroString(erlstring, 1, 7, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 5, 1, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 6, 2, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 6, 3, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 6, 4, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 6, 5, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 6, 6, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 6, 1, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 7, 7, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 1, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 2, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 3, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 4, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 5, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 6, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 7, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 8, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 9, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 9, 10, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 10, 1, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 10, 2, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 10, 3, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 10, 4, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                boxDev.GetEPAMacroString(erlstring, 10, 5, ref macroString);
                MassageMacroStringAndWrite(macroString, fs);
                // The file's result comes from closing the table, so a failure there is returned
                // just as a creation failure is.
                passed = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                passed = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return passed;
        }

        /// <summary>
        /// Writes a "{key}_Run" macro file for each config preset except "live". Each file points
        /// at the preset's endpoint file and at its matrix, macro and GGCF files when those already
        /// exist on disk. The loop stops at the first preset that fails.
        /// </summary>
        private bool WriteConfigPresetMacros(ref EErrorCodes error)
        {
            bool passed = true;
            var keys = GetConfigPresetKeys();
            foreach (string key in keys)
            {
                if (key == "live") continue;
                FileStream fs = CreateFile(key + "_Run", "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {
                    // The endpoint file line is always written, without checking whether that file
                    // exists.
                    WriteToFile(fs, string.Format(new CultureInfo("en-US"), "{0},{1}{2}", _EndPointFilePrefix, key, _EndPointFileNameSuffix), true);

                    // These existence checks only see files written before this method runs. A
                    // preset whose matrix, macro or GGCF file is written later gets no line for
                    // it.
                    if (File.Exists(Path.Combine(_DestinationDirectory, string.Format(new CultureInfo("en-US"), "{0}_{1}", key, "MTCF"))))
                        WriteToFile(fs, string.Format(new CultureInfo("en-US"), "{0},{1}_{2}", "MTCF", key, "MTCF"), true);
                    // Checks for a file named exactly after the preset, with no extension, which
                    // is the bare-name form WriteBoxDevToFile uses.
                    if (File.Exists(_DestinationDirectory + @"\" + key + ""))
                        WriteToFile(fs, string.Format(new CultureInfo("en-US"), "{0},{1}", _MacroFilePrefix, key), true);
                    if (File.Exists(_DestinationDirectory + @"\" + key + "_GGCF.txt"))
                        WriteToFile(fs, string.Format(new CultureInfo("en-US"), "GGCF,{0}_GGCF{1}", key, ".txt"), true);

                    passed = FinishFile(fs, _MacroTableEnd, ref error);
                }
                else
                {
                    passed = false;
                    error = EErrorCodes.FileCreationFailed;
                }
                if (!passed)
                    break;
            }
            return passed;
        }

        /// <summary>
        /// Writes one matrix file "{name}_MTCF" from a list of crosspoints, one row per entry, in
        /// list order. An empty list gives a file with only its header and table end.
        /// </summary>
        private bool WriteCrosspointListToFile(string name, List<CMTX> list, ref CVTable vtable, ref EErrorCodes error)
        {
            bool passed = true;
            FileStream fs = CreateFile(name, "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fs != null)
            {
                string matrix = string.Empty;
                foreach (CMTX mtrx in list)
                {
                    string singlePoint = GetEPAMatrixString(ref vtable, mtrx);
                    matrix += singlePoint;
                    // Rows are buffered and written once the buffer passes 1024 characters. The
                    // check below writes any remainder.
                    if (matrix.Length > 1024)
                    {
                        WriteToFile(fs, matrix, false);
                        matrix = string.Empty;
                    }
                }
                if (matrix.Length > 0)
                    WriteToFile(fs, matrix, false);
                passed = FinishFile(fs, _MatrixTableEnd, ref error);
            }
            else
            {
                passed = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return passed;
        }

        /// <summary>
        /// Formats one crosspoint as "input type,input number,output type,output
        /// number,enable,attribute type,attribute value". Every field is formatted with en-US
        /// culture. The line ends with a literal CRLF, while the baseline matrix uses
        /// Environment.NewLine.
        /// </summary>
        private string GetEPAMatrixString(ref CVTable vtable, CMTX eobj)
        {
            string src = string.Format(new CultureInfo("en-US"), "{0},{1},", eobj.MTX_EPTI, eobj.MTX_EPNI);
            string dst = string.Format(new CultureInfo("en-US"), "{0},{1},", eobj.MTX_EPTO, eobj.MTX_EPNO);
            return string.Format(new CultureInfo("en-US"), "{0}{1}{2},{3},{4}\r\n", src, dst, eobj.MTX_CPE, eobj.MTX_CPAT, eobj.MTX_CPAV);
        }

        /// <summary>
        /// Writes one matrix file per subroom entry in E2RCommon._Crosspoints, using the subroom
        /// key as the file name, and stops at the first failure.
        /// </summary>
        private bool WriteCrosspointsToFile(ref CVTable vtable, ref EErrorCodes error)
        {
            bool passed = true;
            foreach (var subroom in E2RCommon._Crosspoints)
            {
                passed = WriteCrosspointListToFile(subroom.Key, subroom.Value, ref vtable, ref error);
                if (!passed)
                    break;
            }
            return passed;
        }

        /// <summary>
        /// Closes the event table and opens the destination table with its header. Each template
        /// gets Environment.NewLine as its {0} argument.
        /// </summary>
        private void WriteCustomEventMiddleFile(FileStream fs)
        {
            WriteToFile(fs, String.Format(new CultureInfo("en-US"), _CustomEventsEventTableEnd, Environment.NewLine), false);
            WriteToFile(fs, String.Format(new CultureInfo("en-US"), _CustomEventsDestinationTableStart, Environment.NewLine), false);
            WriteToFile(fs, String.Format(new CultureInfo("en-US"), _CustomEventsDestinationTableHeader, Environment.NewLine), false);
        }

        /// <summary>
        /// Writes the custom events file: the event rows, then the switch to the destination table,
        /// then the destination text, then the closing table end.
        /// </summary>
        private bool WriteCustomEvents(ref EErrorCodes error)
        {
            FileStream fs = CreateFile(_CustomEventsFileName, ".txt", string.Empty, _CustomEventsEventTableStart, _CustomEventsEventTableHeader);
            if (fs != null)
            {
                // Tags containing ",," have an empty field and are left out of the event table.
                foreach (string eventTag in _CustomEvents)
                    if (!eventTag.Contains(",,"))
                        WriteToFile(fs, eventTag, false);

                WriteCustomEventMiddleFile(fs);
                WriteToFile(fs, _CustomEventDestination, false);
            }
            else
            {
                // FinishFile below is reached on both branches and its result is returned. When
                // creation failed, error already holds FileCreationFailed before that call.
                error = EErrorCodes.FileCreationFailed;
            }
            return FinishFile(fs, _CustomEventsDestinationTableEnd, ref error);
        }
    }
}
