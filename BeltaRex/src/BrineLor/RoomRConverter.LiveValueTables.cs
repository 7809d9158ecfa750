/*
 * Turns live-value text tables into RoomR packets, and builds EPA macro strings for shutdown,
 * version and room commands. Each table is split into non-empty lines and the first two lines are
 * skipped. The rows that follow, up to the first line containing "END", are handed one by one to a
 * per-row converter that appends to a shared commands list. The box and room row converters fill
 * an AlmeLia command, serialize it as an EPA payload, wrap it in a CommPacketStructure and pass
 * the stream to CommandConverter.ConvertFromEpa. GetReferenceCommands instead walks the "live"
 * collections in E2RCommon and resolves locations through Kernel's physical rooms. GetVBoxCommands
 * and GetPlinkEntries fill the CVTable that the other methods take as input.
 */
using System;
using System.Text;
using System.Collections.Generic;

using RenneMex;
using Slf;
using Common;
using static BrineLor.EPAT2RoomR;
using BeltaRex;
using System.Linq;
using CROOMCmd = AlmeLia.CROOMCmd;
using CBOXCmd = AlmeLia.CBOXCmd;
using CSHUTDOWNCmd = AlmeLia.CSHUTDOWNCmd;

namespace BrineLor
{
    partial class RoomRConverter
    {
        #region Private methods

        /// <summary>
        /// Copies the shutdown object into an EPA shutdown command, passing "*" as the extra copy
        /// argument, and formats the prefix and SHUTDOWN_BXN as "prefix,value". It always returns
        /// true and leaves error untouched.
        /// </summary>
        private bool GetMacroString(CSystemShutdown robj, ref string macrostring, ref EPAT2RoomR.EErrorCodes error)
        {
            var ret = true;
            var args = new CSHUTDOWNCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref args, "*");
            macrostring = E2RCommon.MyFormat("{0},{1}",
                        _ShutdownPrefix,
                        args.SHUTDOWN.SHUTDOWN_BXN);

            return ret;
        }


        /// <summary>
        /// Copies the version object into an EPA version command and lets its VERSION part write
        /// the macro string, with _VersionPrefix and two zero arguments. It always returns true.
        /// </summary>
        private bool GetMacroString(CVersionCmd robj, ref string macrostring, ref EPAT2RoomR.EErrorCodes error)
        {
            var ret = true;
            var args = new CVERSIONCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref args);
            args.VERSION.GetEPAMacroString(_VersionPrefix, 0, 0, ref macrostring);

            return ret;
        }

        /// <summary>
        /// Joins the prefix and the six ROOM fields with commas. Empty trailing values leave
        /// trailing commas, which are then removed.
        /// </summary>
        private bool GetMacroString(CROOMCmd eobj, ref string macrostring, ref EPAT2RoomR.EErrorCodes error)
        {
            macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6}",
                        _RoomSettingsPrefix,
                        eobj.ROOM.ROOM_RN,
                        eobj.ROOM.ROOM_OPT,
                        eobj.ROOM.ROOM_V1,
                        eobj.ROOM.ROOM_V2,
                        eobj.ROOM.ROOM_V3,
                        eobj.ROOM.ROOM_V4);
            // Trim strips commas from both ends in one call, so "P,1,7,a,,," becomes "P,1,7,a" and
            // the loop exits after one pass. A value ending in a comma is cut as well.
            while (macrostring[macrostring.Length - 1] == ',')
                macrostring = macrostring.Trim(new char[] { ',' });

            return true;
        }

        /// <summary>
        /// Converts each box row, from the third line up to an "END" line, into packets for
        /// devName. It stops at the first row whose conversion returns false and returns that
        /// result.
        /// </summary>
        private bool GetBoxCommands(CVTable vtable, string devName, string boxLiveValues, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            var ret = true;
            // Splitting on both '\n' and '\r' with RemoveEmptyEntries lets CRLF and LF text give
            // the same line list. lines[0] and lines[1] are skipped by the loop.
            var lines = boxLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                ret = ConvertBoxLine(vtable, devName, lines[i], ref commands, ref error);
                if (!ret)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Converts Dante rows into label-setting packets for devName. It stops on the first failed
        /// row.
        /// </summary>
        private bool GetDanteCommands(CVTable vtable, string devName, string danteLiveValues, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            var ret = true;
            var lines = danteLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                // The direction comes from the table's first line. A first line containing "RX"
                // makes every row a receive channel; otherwise each row is treated as transmit.
                bool input = lines[0].Contains("RX");
                ret = ConvertDanteLine(vtable, devName, lines[i], ref commands, ref error, input);
                if (!ret)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Converts endpoint rows up to "END". Unlike the other loops it does not stop on a failed
        /// row, so the returned value reflects only the last converted row.
        /// </summary>
        private bool GetEndPointCommands(CVTable vtable, string endpointLiveValues, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            var ret = true;
            var lines = endpointLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                ret = ConvertEPLine(vtable, lines[i], ref commands, ref error);
            }
            return ret;
        }

        /// <summary>
        /// Converts matrix rows up to "END", stopping at the first row whose conversion returns
        /// false.
        /// </summary>
        private bool GetMatrixCommands(CVTable vtable, string matrixLiveValues, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            var ret = true;
            var lines = matrixLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                ret = ConvertMtxLine(vtable, lines[i], ref commands, ref error);
                if (!ret)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Finds which output, speaker or virtual reference uses eBUSS_CHAN as its EBUSS reference
        /// channel. It returns that item's EPA data tuple from GetEPDataFromSystemNumbering, or
        /// (0,0,0) when nothing matches.
        /// </summary>
        private System.Tuple<byte, ushort, ushort> GetOutputRefType(ushort eBUSS_CHAN)
        {
            var ret = new Tuple<byte, ushort, ushort>(0, 0, 0);
            bool found = false;

            // Each search runs only if the "live" key exists. The output search breaks on its
            // first match and uses system-numbering type 7.
            if (E2RCommon._Outputs.ContainsKey("live"))
            {
                foreach (var o in E2RCommon._Outputs["live"])
                {
                    if (o.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN == eBUSS_CHAN)
                    {
                        E2RCommon.ThrowNotImplementedException("GetOutputRefType", string.Format("found ref chan {0} on output {1}", eBUSS_CHAN, o.ID), LogLevel.Info);
                        ret = E2RCommon.GetEPDataFromSystemNumbering(7, o.ID);
                        found = true;
                        break;
                    }
                }
            }
            // The speaker search (type 8) does not check found. A speaker match therefore replaces
            // an earlier output match in ret.
            if (E2RCommon._Speakers.ContainsKey("live"))
            {
                foreach (var o in E2RCommon._Speakers["live"])
                {
                    if (o.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN == eBUSS_CHAN)
                    {
                        E2RCommon.ThrowNotImplementedException("GetOutputRefType", string.Format("found ref chan {0} on speaker {1}", eBUSS_CHAN, o.ID), LogLevel.Info);
                        ret = E2RCommon.GetEPDataFromSystemNumbering(8, o.ID);
                        found = true;
                        break;
                    }
                }
            }
            // Virtual references (type 16) are searched only when neither outputs nor speakers
            // matched.
            if (!found && E2RCommon._VirtualRefs.ContainsKey("live"))
            {
                foreach (var o in E2RCommon._VirtualRefs["live"])
                {
                    if (o.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN == eBUSS_CHAN)
                    {
                        E2RCommon.ThrowNotImplementedException("GetOutputRefType", string.Format("found ref chan {0} on vref {1}", eBUSS_CHAN, o.ID), LogLevel.Info);
                        ret = E2RCommon.GetEPDataFromSystemNumbering(16, o.ID);
                        found = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds output-reference crosspoint packets for microphones, beamforming microphones and
        /// SR room microphones that have a nonzero EBUSS channel. It then appends packets converted
        /// from the existing live crosspoints. The returned value comes only from the last
        /// crosspoint conversion, and is true when there are no crosspoints.
        /// </summary>
        private bool GetReferenceCommands(CVTableCmd vtable, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error, ref eConvertTypes converted)
        {
            var ret = true;
            //Microphone
            E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("Enter GetReferenceCommands"), LogLevel.Info);
            // Only this microphone branch sets the ReferenceCommands flag in converted, and it
            // does so whenever live microphones exist, even if none produced a packet.
            if (E2RCommon._Microphones.ContainsKey("live"))
            {
                foreach (var l in E2RCommon._Microphones["live"])
                {
                    // A channel of 0 means the microphone has no EBUSS reference to route, so it
                    // is reported and skipped.
                    if (l.TIMP013MicrophoneEBUSS.EBUSS_CHAN == 0)
                    {
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("Mic {0} has ebuss_chan == 0", l.ID), LogLevel.Info);
                        continue;
                    }
                    // Route true and crosspoint type 1 are set the same way in all three
                    // microphone branches; only the routable type and system-numbering type (1
                    // here) differ.
                    var o = new COutputRefCpt();
                    o.Route = true;
                    o.InputRoutableType = (short)ERoutableDataType.Microphone;
                    o.OutputRefCrosspointType = 1;
                    var t = E2RCommon.GetEPDataFromSystemNumbering(1, l.ID);
                    // The EPA tuple's first and third items, with the routable type, give the
                    // RoomR logical channel of the input side.
                    o.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(t.Item1, (uint)o.InputRoutableType, t.Item3, Kernel);
                    var t2 = GetOutputRefType(l.TIMP013MicrophoneEBUSS.EBUSS_CHAN);
                    E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("t  = {0}", t.ToString()), LogLevel.Info);
                    E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("t2 = {0}", t2.ToString()), LogLevel.Info);
                    bool found = false;
                    // An Item2 of 16 takes the virtual reference path. There the location ID is
                    // first set directly, and then overwritten if a custom output reference
                    // matches.
                    if (t2.Item2 == 16) //vref
                    {
                        o.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable.VTable, Kernel, t2.Item1, t2.Item2, t2.Item3, 0, 0);
                        found = GetCustomOutputRef(o, t2, found);
                    }
                    else
                    {
                        // Non-vref targets, including the (0,0,0) tuple returned when no reference
                        // matched, are looked up among the regular output reference properties.
                        found = GetOutputRef(o, t2, found, vtable.VTable);
                    }
                    // A packet is added only when a matching output reference location was found.
                    // Otherwise the microphone yields nothing.
                    if (found)
                    {
                        // Each matched reference becomes a SettingsSet matrix command carrying the
                        // crosspoint.
                        var im = new CMatrixCmd();
                        im.MatrixCmdType = (byte)CMatrixCmd.eMatrixCmdType.SettingsSet;
                        im.OutputRefCpt = o;
                        commands.Add(im.GetPacketData());
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("found reference {0}", t2.ToString()), LogLevel.Info);
                    }
                }
                converted |= eConvertTypes.ReferenceCommands;
            }
            //Beamforming Microphone
            if (E2RCommon._BeamFormingMicrophones.ContainsKey("live"))
            {
                // Same steps as the microphone branch, using system-numbering type 13 and the
                // beamforming routable type.
                foreach (var l in E2RCommon._BeamFormingMicrophones["live"])
                {
                    if (l.TIMP013BeamformingMicEBUSS.EBUSS_CHAN == 0)
                    {
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("BFMic {0} has ebuss_chan == 0", l.ID), LogLevel.Info);
                        continue;
                    }
                    var o = new COutputRefCpt();
                    o.Route = true;
                    o.InputRoutableType = (short)ERoutableDataType.BeamFormingMicrophone;
                    o.OutputRefCrosspointType = 1;
                    var t = E2RCommon.GetEPDataFromSystemNumbering(13, l.ID);
                    o.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(t.Item1, (uint)o.InputRoutableType, t.Item3, Kernel);
                    var t2 = GetOutputRefType(l.TIMP013BeamformingMicEBUSS.EBUSS_CHAN);
                    E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("t  = {0}", t.ToString()), LogLevel.Info);
                    E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("t2 = {0}", t2.ToString()), LogLevel.Info);
                    bool found = false;
                    if (t2.Item2 == 16) //vref
                    {
                        o.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable.VTable, Kernel, t2.Item1, t2.Item2, t2.Item3, 0, 0);
                        found = GetCustomOutputRef(o, t2, found);
                    }
                    else
                    {
                        found = GetOutputRef(o, t2, found, vtable.VTable);
                    }
                    if (found)
                    {
                        var im = new CMatrixCmd();
                        im.MatrixCmdType = (byte)CMatrixCmd.eMatrixCmdType.SettingsSet;
                        im.OutputRefCpt = o;
                        commands.Add(im.GetPacketData());
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("found reference {0}", t2.ToString()), LogLevel.Info);
                    }
                }
            }
            //SR Room Microphone
            if (E2RCommon._SRMicrophones.ContainsKey("live"))
            {
                // Same steps, using system-numbering type 24 and the SR room microphone routable
                // type.
                foreach (var l in E2RCommon._SRMicrophones["live"])
                {
                    if (l.TIMP018SRMicrophoneEBUSS.EBUSS_CHAN == 0)
                    {
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("SRMic {0} has ebuss_chan == 0", l.ID), LogLevel.Info);
                        continue;
                    }
                    var o = new COutputRefCpt();
                    o.Route = true;
                    o.InputRoutableType = (short)ERoutableDataType.SRRoomMicrophone;
                    o.OutputRefCrosspointType = 1;
                    var t = E2RCommon.GetEPDataFromSystemNumbering(24, l.ID);
                    o.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(t.Item1, (uint)o.InputRoutableType, t.Item3, Kernel);
                    var t2 = GetOutputRefType(l.TIMP018SRMicrophoneEBUSS.EBUSS_CHAN);
                    E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("t  = {0}", t.ToString()), LogLevel.Info);
                    E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("t2 = {0}", t2.ToString()), LogLevel.Info);
                    bool found = false;
                    if (t2.Item2 == 16) //vref
                    {
                        o.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable.VTable, Kernel, t2.Item1, t2.Item2, t2.Item3, 0, 0);
                        found = GetCustomOutputRef(o, t2, found);
                    }
                    else
                    {
                        found = GetOutputRef(o, t2, found, vtable.VTable);
                    }
                    if (found)
                    {
                        var im = new CMatrixCmd();
                        im.MatrixCmdType = (byte)CMatrixCmd.eMatrixCmdType.SettingsSet;
                        im.OutputRefCpt = o;
                        commands.Add(im.GetPacketData());
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("found reference {0}", t2.ToString()), LogLevel.Info);
                    }
                }
            }

            //remove existing crosspoints
            if (E2RCommon._Crosspoints.ContainsKey("live"))
            {
                // Each live crosspoint is re-serialized as an EPA matrix payload and converted
                // into a RoomR packet through the same path as the row converters.
                foreach (var l in E2RCommon._Crosspoints["live"])
                {
                    string cmds = string.Empty;
                    l.GetEPACommandPayload(ref cmds);
                    // PacketType 4 marks the stream as input and Status 1 is fixed. ConvertFromEpa
                    // then reads the matrix payload against the virtual table.
                    var dataBytes = new CommPacketStructure(_Common, Kernel)
                    {
                        CommandType = (uint)BeltaRex.Constants.EPayloadType.MTXCmd,
                        PacketType = 4, // input
                        Status = 1,
                        PayloadData = cmds
                    }.GetDataStream();

                    C1Packet.SPacket cmd;
                    bool deprecated;
                    // A failed conversion adds nothing but overwrites ret, so one failure followed
                    // by a success still returns true.
                    ret = CommandConverter.ConvertFromEpa(vtable.VTable, dataBytes, out cmd, out deprecated);
                    if (ret)
                    {
                        commands.Add(cmd);
                        E2RCommon.ThrowNotImplementedException("GetReferenceCommands", string.Format("found exclusion {0} {1} {2} {3}", l.MTX_EPTI, l.MTX_EPNI, l.MTX_EPTO, l.MTX_EPNO), LogLevel.Info);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts the output tuple into a RoomR location, then searches each subroom's first
        /// audio configuration for an output reference whose channel location equals it. On a match
        /// it copies that entry's LocationID into cpt. The found argument is returned unchanged
        /// when nothing matches, which callers pass as false.
        /// </summary>
        private bool GetOutputRef(COutputRefCpt cpt, System.Tuple<byte, ushort, ushort> output, bool found, CVTable vtable)
        {
            var t2 = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, output.Item1, output.Item2, output.Item3, 0, 0);
            foreach (var pr in Kernel.PhysicalRooms)
            {
                foreach (var subroom in pr.Subrooms)
                {
                    // Only AudioConfigurations[0] is examined, cast to CConfig. Other
                    // configurations of a subroom are never searched.
                    var config = (CConfig)subroom.AudioConfigurations[0];
                    foreach (var op in config.OutputRefPropsArray)
                    {
                        if (op.OutputChannelLocationID.Equals(t2))
                        {
                            cpt.OutputRefPropsLocID = op.LocationID;
                            found = true;
                            break;
                        }
                    }
                    // The breaks at each level stop the whole search at the first match across all
                    // rooms.
                    if (found)
                        break;
                }
                if (found)
                    break;
            }
            return found;
        }
        /// <summary>
        /// Searches each subroom's first configuration for a custom output reference. A match needs
        /// the entry's ID to equal Item3 - 1 and the model ID of device Item1 to equal the first
        /// node of the entry's location. For example, Item3 of 4 matches entry ID 3.
        /// </summary>
        private bool GetCustomOutputRef(COutputRefCpt cpt, System.Tuple<byte, ushort, ushort> t2, bool found)
        {
            foreach (var pr in Kernel.PhysicalRooms)
            {
                foreach (var subroom in pr.Subrooms)
                {
                    var config = (CConfig)subroom.AudioConfigurations[0];
                    foreach (var op in config.OutputRefCustomPropsArray)
                    {
                        // The model ID depends only on t2.Item1, yet it is recomputed for every
                        // entry.
                        var modelId = E2RCommon.GetModelIDFromFwDid(t2.Item1, Kernel);
                        if (op.ID == t2.Item3 - 1 && modelId == op.LocationID.IDNode[0].ObjectID)
                        {
                            cpt.OutputRefPropsLocID = op.LocationID;
                            found = true;
                            break;
                        }
                    }
                    if (found)
                        break;
                }
                if (found)
                    break;
            }
            return found;
        }

        /// <summary>
        /// Dispatches a room table to the row converter chosen by its first line. Divider state and
        /// divider GPIO tables are skipped at once with true.
        /// </summary>
        private bool GetRoomCommands(CVTable vTable, string roomTable, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            var ret = true;

            if (roomTable.Contains("ROOM DIVIDER STATE CONFIGURATION") || roomTable.Contains("ROOM DIVIDER GPIO ASSIGNMENT CONFIGURATION"))
                return ret;

            var lines = roomTable.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            // "ROOM CONFIGURATION TABLE" is not a substring of "ROOM CONFIGURATION ACTIVE TABLE",
            // so at most one of the two branches runs.
            if (lines[0].Contains("ROOM CONFIGURATION TABLE")) 
            {
                for (int i = 2; i < lines.Length; i++)
                {
                    if (lines[i].Contains("END"))
                        break;

                    // Both room row converters always return true, so this method returns true
                    // unless Split or indexing throws.
                    ret = ConvertRoomConfigLine(vTable, lines[i], ref commands, ref error);
                }
            }
            if (lines[0].Contains("ROOM CONFIGURATION ACTIVE TABLE"))
            {
                for (int i = 2; i < lines.Length; i++)
                {
                    if (lines[i].Contains("END"))
                        break;

                    ret = ConvertRoomActiveConfigLine(vTable, lines[i], ref commands, ref error);
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds a ROOM command with option 7 from an active-configuration row. vars[0] is the
        /// room number and vars[1], vars[2] and the optional vars[3] are values whose lengths are
        /// recorded.
        /// </summary>
        private bool ConvertRoomActiveConfigLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            var ret = true;

            //parse the actual line
            var vars = row.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            //create the eparay data from the parameters passed in
            var cmd = new CROOMCmd();
            cmd.ROOM.ROOM_RN = MyConvert.ToDecimal(vars[0]);
            cmd.ROOM.ROOM_OPT = 7;
            cmd.ROOM.ROOM_V1 = vars[1];
            cmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V1.Length);
            cmd.ROOM.ROOM_V2 = vars[2];
            cmd.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V2.Length);
            if (vars.Length >= 4)
            {
                cmd.ROOM.ROOM_V3 = vars[3];
                cmd.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V3.Length);
            }

            //convert it to roomr and add to the command stack.
            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            var dataBytes = new CommPacketStructure(_Common, Kernel)
            {
                CommandType = (uint)BeltaRex.Constants.EPayloadType.ROOMCmd,
                PacketType = 4, // input
                Status = 1,
                PayloadData = payload
            }.GetDataStream();

            C1Packet.SPacket roomCmd;
            bool deprecated;
            ret = CommandConverter.ConvertFromEpa(vtable, dataBytes, out roomCmd, out deprecated);
            if (ret)
            {
                // Inserting at index 0 places room commands ahead of all others. Each new one also
                // goes ahead of the previous, so rows A then B end up as B, A.
                commands.Insert(0, roomCmd);
            }
            else
            {
                // A failed conversion is dropped without changing error, and true is returned so
                // the caller keeps going.
                ret = true; // ignore errors
            }

            return ret;
        }

        /// <summary>
        /// Builds a ROOM command from a configuration row: room number, option and one value with
        /// its length. It uses the same conversion path as the active-configuration row and inserts
        /// the result at the front.
        /// </summary>
        private bool ConvertRoomConfigLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            var ret = true;

            //parse the actual line
            var vars = row.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            //create the eparay data from the parameters passed in
            var cmd = new CROOMCmd();
            // Because RemoveEmptyEntries is used, an empty field shifts later fields left. A row
            // with fewer than three non-empty fields throws on indexing.
            cmd.ROOM.ROOM_RN = MyConvert.ToDecimal(vars[0]);
            cmd.ROOM.ROOM_OPT = MyConvert.ToDecimal(vars[1]);
            cmd.ROOM.ROOM_V1 = vars[2];
            cmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V1.Length);

            //convert it to roomr and add to the command stack.
            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            var dataBytes = new CommPacketStructure(_Common, Kernel)
            {
                CommandType = (uint)BeltaRex.Constants.EPayloadType.ROOMCmd,
                PacketType = 4, // input
                Status = 1,
                PayloadData = payload
            }.GetDataStream();

            C1Packet.SPacket roomCmd;
            bool deprecated;
            ret = CommandConverter.ConvertFromEpa(vtable, dataBytes, out roomCmd, out deprecated);
            if (ret)
            {
                commands.Insert(0, roomCmd);
            }
            else
            {
                ret = true; // ignore errors
            }

            return ret;
        }

        /// <summary>
        /// Converts stack rows up to "END", stopping at the first failed row.
        /// </summary>
        private bool GetStackCommands(CVTable vtable, string stackLiveValues, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            var ret = true;
   
            var lines = stackLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                ret = ConvertStackLine(vtable, lines[i], ref commands, ref error);
                if (!ret)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Fills vcmd's virtual table with one device per data row, using lines[1] as the layout
        /// line for each row. The device count is the line count minus three (two leading lines and
        /// the "END" line); for example, 6 lines give 3 devices.
        /// </summary>
        private bool GetVBoxCommands(string vboxLiveValues, ref EErrorCodes error, ref CVTableCmd vcmd)
        {
            var ret = true;
            var lines = vboxLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            int NUM_DEVICES = lines.Length - 3;

            // A new table is sized from this text only when vcmd has none. An existing table keeps
            // its own device array and count.
            if (vcmd.VTable == null)
            {
                vcmd.VTable = new CVTable();
                vcmd.VTable.VTableDevice = new CVTableDevice[NUM_DEVICES];
                vcmd.VTable.Count = (byte)NUM_DEVICES;
            }
            // SuccessStatus is set to true before any row is converted, and is not changed if a
            // row fails.
            vcmd.SuccessStatus = true;

            for (int i = 0; i < NUM_DEVICES && ret; i++ )
            {
                // Rows are read from lines[i + 2], matching the two skipped lines. The loop also
                // ends once a conversion returns false.
                if (lines[i + 2].Contains("END"))
                    break;
                // An empty existing device array is replaced by one sized for this table.
                if (vcmd.VTable.VTableDevice.Count() < 1)
                    vcmd.VTable.VTableDevice = new CVTableDevice[NUM_DEVICES];

                if (vcmd.VTable.VTableDevice[i] == null)
                    vcmd.VTable.VTableDevice[i] = new CVTableDevice();

                ret = ConvertVBoxLine(lines[1], lines[i+2], ref vcmd.VTable.VTableDevice[i], ref error);
            }
            return ret;
        }

        /// <summary>
        /// Parses plink rows into CVTablePlink entries and attaches them to every virtual table
        /// device named devName. It then logs the total plink count over all devices.
        /// </summary>
        private bool GetPlinkEntries(string plinkLiveValues, string devName, ref CVTableCmd vcmd, ref EErrorCodes error)
        {
            var ret = true;
            var lines = plinkLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            var pllist = new List<CVTablePlink>();
            for (int i = 2; i < lines.Length && ret; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                var pl = new CVTablePlink();
                ret = ConvertPlinkLine(lines[1], lines[i], ref pl, ref error);
                // Entries whose serial number contains "FFFFFFFF" are left out of the list. The
                // row is still parsed, and its result still affects ret.
                if (!pl.SerialNumber.Contains("FFFFFFFF"))
                    pllist.Add(pl);
            }
            foreach (var vtDevice in vcmd.VTable.VTableDevice)
            {
                // Each device whose name matches gets its own array filled from the same entry
                // objects, replacing any earlier plinks.
                if (vtDevice.Name == devName)
                {
                    vtDevice.VTablePlink = new CVTablePlink[pllist.Count];
                    for (int i = 0; i < pllist.Count; i++)
                    {
                        vtDevice.VTablePlink[i] = pllist[i];
                    }
                }
            }
            var Logger = LoggerService.GetLogger();
            // The query sums the plink array lengths of all devices, not only devName's, and every
            // device must already have an array.
            var blackplinks = from bf in vcmd.VTable.VTableDevice
                              select bf.VTablePlink.Count();
            if (blackplinks != null)
                Logger.Debug("[EPATimp2RoomR2_V3][GetPLinkEntries] found {0} Beam Formers", blackplinks.Sum());
            return ret;
        }

        /// <summary>
        /// Converts VoIP rows up to "END", stopping at the first failed row.
        /// </summary>
        private bool GetVoipCommands(CVTable vtable, string voipLiveValues, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            var ret = true;
            var lines = voipLiveValues.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Contains("END"))
                    break;

                ret = ConvertVoipLine(vtable, lines[i], ref commands, ref error);
                if (!ret)
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Builds a BOX command from a row: vars[0] and vars[1] are numbers, and vars[2] is the
        /// value string with its length. The device name comes from the caller. The row is split
        /// without removing empty entries, so empty fields keep their positions.
        /// </summary>
        private bool ConvertBoxLine(CVTable vtable, string devName, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            var ret = true;
            //parse the actual line
            var vars = row.Split(new char[] { ',' });

            //create the eparay data from the parameters passed in
            var cmd = new CBOXCmd();
            cmd.BOX.BOX_BXN = devName;
            cmd.BOX.BOX_BXNL = E2RCommon.AdjustStringLength(cmd.BOX.BOX_BXN.Length);
            cmd.BOX.BOX_BN = MyConvert.ToDecimal(vars[0]);
            cmd.BOX.BOX_PN = MyConvert.ToDecimal(vars[1]);
            cmd.BOX.BOX_PV = vars[2];
            cmd.BOX.BOX_PVL = E2RCommon.AdjustStringLength(cmd.BOX.BOX_PV.Length);

            //convert it to roomr and add to the command stack.
            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            var dataBytes = new CommPacketStructure(_Common, Kernel)
            {
                CommandType = (uint)BeltaRex.Constants.EPayloadType.BOXCmd,
                PacketType = 4, // input
                Status = 1,
                PayloadData = payload
            }.GetDataStream();

            C1Packet.SPacket roomCmd;
            bool deprecated;
            ret = CommandConverter.ConvertFromEpa(vtable, dataBytes, out roomCmd, out deprecated);
            if (ret)
            {
                // Box packets are appended in row order, unlike room packets, which are inserted
                // at the front.
                commands.Add(roomCmd);
            }
            else
            {
                // Conversion failures are ignored so one bad row does not stop the table.
                ret = true; // ignore errors
            }

            return ret;
        }

        /// <summary>
        /// Turns a Dante row into a label SetValue packet. vars[0] selects the Rx or Tx channel on
        /// the device named devName, and vars[1] becomes the label bytes.
        /// </summary>
        private bool ConvertDanteLine(CVTable vtable, string devName, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error, bool input)
        {
            var ret = true;
            var vars = row.Split(new char[] { ',' });
            var cmd = new CSetValue();
            var device = E2RCommon.GetDeviceFromEPA(vtable, Kernel, devName);
            Tuple<EDataType, EDataType> childAndToken;
            if (input)
            {
                childAndToken = new Tuple<EDataType, EDataType>(EDataType.Rx, EDataType.Rx);
                cmd.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(Kernel, (ushort)EPPT2RoomRCommon.EEPT.Dante_Rx, (ushort)MyConvert.ToUInt16(vars[0]), 0, 0, device, childAndToken);
            }
            else
            {
                childAndToken = new Tuple<EDataType, EDataType>(EDataType.Tx, EDataType.Tx);
                cmd.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(Kernel, (ushort)EPPT2RoomRCommon.EEPT.Dante_Tx, (ushort)MyConvert.ToUInt16(vars[0]), 0, 0, device, childAndToken);
            }
            // When no location is resolved, the row adds nothing and the method still returns
            // true.
            if (cmd.LocationID != null)
            {
                // The command's ID is the object ID of the last node in the resolved location
                // path.
                cmd.ID = cmd.LocationID.IDNode[cmd.LocationID.IDNode.Length - 1].ObjectID;
                cmd.PropertyID = (uint)EPropertyType.LabelValue;
                cmd.PropertyTypeID = 0;
                // The label is sent as ASCII bytes, and the array length is set to match.
                var value = System.Text.Encoding.ASCII.GetBytes(vars[1]);
                cmd.ValueArrayLength = (uint)value.Length;
                cmd.ValueArray = value;
                cmd.SuccessStatus = true;
                C1Packet.SPacket setValue = cmd.GetPacketData();
                commands.Add(setValue);
            }
            return ret;
        }
        #endregion
    }
}
