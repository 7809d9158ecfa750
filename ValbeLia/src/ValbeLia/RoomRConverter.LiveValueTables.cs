/*
 * Turns the text of live value tables into device packets or into shared state in E2RCommon. Each
 * table is split into lines, the first two lines are skipped, and the rows that follow are parsed
 * as comma-separated values until a line containing "END". Rows with a direct equivalent become a
 * CommPacketStructure, and CommandConverter.ConvertFromEpa turns its data stream into an SPacket
 * for the caller's list. Endpoint rows that carry routing channels are stored instead in the
 * "live" collections through Get/Set pairs that find an entry by ID or make a new one.
 * GetReferenceCommands reads those collections, so endpoint rows have to be converted before it
 * runs for their routes to produce packets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BrivaVik;
using RenneMex;
using Slf;
using static RenneMex.C1Packet;

namespace ValbeLia
{
    internal partial class RoomRConverter
    {
        #region Methods

        /// <summary>
        /// Builds matrix routing packets for every live microphone and beamforming mic whose
        /// EBUSS_CHAN is nonzero, then converts every live crosspoint through an MTX set command.
        /// Packets are appended to commands in that order. The error argument is not touched.
        /// converted gains ReferenceCommands only when the "live" microphone key exists, and
        /// beamforming mics and crosspoints never set a flag.
        /// </summary>
        private bool GetReferenceCommands(CVTableCmd vtable, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error,ref eConvertTypes converted)
        {
            // Only the crosspoint loop assigns retVal, and each pass overwrites it, so the result
            // is the outcome of the last crosspoint conversion. When there are no crosspoints, the
            // result is true.
            bool retVal = true;
            ILogger log = LoggerService.GetLogger();

            if (E2RCommon._Microphones.ContainsKey("live"))
            {
                // The loop iterates over an array copy of the list contents rather than over the
                // list itself.
                AlmeLia.CTIMP013Microphone[] micArray = E2RCommon._Microphones["live"].ToArray();

                foreach (AlmeLia.CTIMP013Microphone mic in micArray)
                {
                    log.Debug("[EPATimp2RoomR] GetReferenceCommands: Mic {0} has EBUSS_CHAN = {1}",new object[]{mic.ID,mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN});

                    // A zero EBUSS_CHAN produces no packet and no lookups for that microphone.
                    if (0 != mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN)
                    {
                        COutputRefCpt outCpt = new COutputRefCpt();
                        outCpt.Route = true;
                        //roomr microphone type = 1
                        outCpt.InputRoutableType = 1;
                        // routing
                        outCpt.OutputRefCrosspointType = 1;
                        // The system numbering lookup uses type 1 and the microphone ID. Only
                        // Item1 and Item3 of the result feed the logical channel lookup below.
                        Tuple<byte, ushort, ushort> inputSource = E2RCommon.GetEPDataFromSystemNumbering((decimal)1,
                            mic.ID);
                        outCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(inputSource.Item1,
                            (uint)outCpt.InputRoutableType, inputSource.Item3, Kernel);
                        // GetOutputRefType maps the channel to a triple. Its Item2 selects between
                        // the custom and the regular output reference search.
                        Tuple<byte, ushort, ushort> outputVBoxType = GetOutputRefType(mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN);
                        bool found = false;
                        // handle the special case where the output ref is myTTalk
                        if (outputVBoxType.Item2 == 16)
                        {
                            // This location ID is only a first value. GetCustomOutputRef replaces
                            // it when a custom entry matches, and when none matches, found stays
                            // false and no packet is built.
                            outCpt.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable.VTable, Kernel,
                                outputVBoxType.Item1, outputVBoxType.Item2, outputVBoxType.Item3, decimal.Zero, 0);
                            found = GetCustomOutputRef(outCpt, outputVBoxType, found);
                        }
                        else
                        {
                            found = GetOutputRef(outCpt, outputVBoxType, found, vtable.VTable);
                        }

                        // Routes whose output reference cannot be resolved are dropped without
                        // logging or an error code.
                        if (found)
                        {
                            CMatrixCmd cmd = new CMatrixCmd();
                            // MatrixCmdType 1 together with an OutputRefCpt is the one form of
                            // matrix command this method emits, for every source.
                            cmd.MatrixCmdType = 1;
                            cmd.OutputRefCpt = outCpt;
                            commands.Add(cmd.GetPacketData());
                        }
                    }
                }
                // The flag is set whenever the key exists, even if every microphone had a zero
                // channel and no packet was added.
                converted |= eConvertTypes.ReferenceCommands;
            }

            if (E2RCommon._BeamFormingMicrophones.ContainsKey("live"))
            {
                // Beamforming mics follow the microphone path step by step. They differ in using
                // input routable type 3 and system numbering type 13.
                CTIMP013BeamformingMic[] bformMics =
                    E2RCommon._BeamFormingMicrophones["live"].ToArray();
                foreach (CTIMP013BeamformingMic bformMic in bformMics)
                {
                    log.Debug("[EPATimp2RoomR] GetReferenceCommands: BFM {0} has EBUSS_CHAN = {1}",
                        new object[] { bformMic.ID, bformMic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN });
                    if (0 != bformMic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN)
                    {
                        COutputRefCpt outCpt = new COutputRefCpt();
                        outCpt.Route = true;
                        outCpt.InputRoutableType = 3;
                        // routing
                        outCpt.OutputRefCrosspointType = 1;
                        Tuple<byte, ushort, ushort> inputSource = E2RCommon.GetEPDataFromSystemNumbering((decimal)13,
                            bformMic.ID);
                        outCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(inputSource.Item1,
                            (uint)outCpt.InputRoutableType, inputSource.Item3, Kernel);
                        Tuple<byte, ushort, ushort> outputVBoxType = GetOutputRefType(bformMic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN);
                            bool found = false;
                        // handle the special case where the output ref is myTTalk
                        if (outputVBoxType.Item2 == 16)
                        {
                            outCpt.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable.VTable, Kernel,
                                outputVBoxType.Item1, outputVBoxType.Item2, outputVBoxType.Item3, decimal.Zero, 0);
                            found = GetCustomOutputRef(outCpt, outputVBoxType, found);
                        }
                        else
                        {
                            found = GetOutputRef(outCpt, outputVBoxType, found, vtable.VTable);
                        }

                        if (found)
                        {
                            CMatrixCmd cmd = new CMatrixCmd();
                            cmd.MatrixCmdType = 1;
                            cmd.OutputRefCpt = outCpt;
                            commands.Add(cmd.GetPacketData());
                        }
                    }
                }
            }

            // Crosspoints need no lookup here: each one serialises its own MTX payload, and
            // CommandConverter does the translation.
            if (E2RCommon._Crosspoints.ContainsKey("live"))
            {
                CMTX[] xpoints = E2RCommon._Crosspoints["live"].ToArray();
                foreach (CMTX xp in xpoints)
                {
                    log.Debug("[EPATimp2RoomR] GetReferenceCommands: ref mtx: {0},{1},{2},{3}",
                        new object[] { xp.MTX_EPTI, xp.MTX_EPNI, xp.MTX_EPTO, xp.MTX_EPNO });
                    string payload = string.Empty;
                    xp.GetEPACommandPayload(ref payload);
                    CommPacketStructure eCommands = new CommPacketStructure
                    {
                        CommandType = (uint)EPAT_CommandTypes.EPACP_CMD_MTX,
                        PacketType = (uint)EPAT_PacketType.ePTSet,
                        Status = (uint)EPAT_PacketStatus.ePSOk,
                        PayloadData = payload
                    };
                    var data = eCommands.GetDataStream();
                    SPacket packet;
                    // A failed conversion adds nothing for this crosspoint. The loop still
                    // continues, but retVal now holds false until a later crosspoint succeeds.
                    retVal = CommandConverter.ConvertFromEpa(vtable.VTable, data, out packet);
                    if (retVal)
                    {
                        commands.Add(packet);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Resolves a regular output reference. It computes the location ID for the triple, then
        /// walks every physical room and subroom, comparing it with each OutputChannelLocationID in
        /// the first audio configuration. The first match copies that entry's LocationID into cpt
        /// and ends all three loops. Callers pass found as false. When nothing matches, the
        /// incoming value is returned unchanged and cpt is left as it was.
        /// </summary>
        private bool GetOutputRef(COutputRefCpt cpt, Tuple<byte, ushort, ushort> output, bool found, CVTable vtable)
        {
            CLocationID outLID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, output.Item1,
                output.Item2, output.Item3, decimal.Zero, 0);
            foreach (CPhysicalRoom pr in Kernel.PhysicalRooms)
            {
                foreach (CSubroom subroom in pr.Subrooms)
                {
                    // loop thru this subroom's refs
                    foreach (COutputRefProps outprops in ((CConfig)subroom.AudioConfigurations[0]).OutputRefPropsArray)
                    {
                        // check that location and the one that we need match
                        if (outprops.OutputChannelLocationID.Equals(outLID))
                        {
                            // that's the location id we need
                            cpt.OutputRefPropsLocID = outprops.LocationID;
                            found = true;
                            break;
                        }
                    }
                    // This check and the one after the subroom loop carry the inner break outward,
                    // because a C# break leaves only the innermost loop.
                    if (found)
                    {
                        break;
                    }
                } // foreach (CSubroom subroom in pr.Subrooms)

                if (found)
                {
                    break;
                }
            } // foreach (CPhysicalRoom pr in Kernel.PhysicalRooms)

            return found;
        }

        /// <summary>
        /// Resolves a custom output reference across the same room, subroom and first-configuration
        /// nesting as GetOutputRef. An entry matches when its ID equals t2.Item3 minus one and the
        /// ObjectID of its first location node equals the model ID derived from t2.Item1. For
        /// example, Item3 = 3 matches the custom entry with ID 2. The first match sets
        /// cpt.OutputRefPropsLocID and stops the search.
        /// </summary>
        private bool GetCustomOutputRef(COutputRefCpt cpt, Tuple<byte, ushort, ushort> t2, bool found)
        {
            foreach (CPhysicalRoom pr in Kernel.PhysicalRooms)
            {
                foreach (CSubroom subroom in pr.Subrooms)
                {
                    // loop thru this subroom's refs
                    foreach (COutputRefCustomProps custOutProds in ((CConfig)subroom.AudioConfigurations[0]).OutputRefCustomPropsArray)
                    {
                        // The model ID depends only on t2.Item1 and Kernel, so every entry in the
                        // loop gets the same value.
                        uint hl = E2RCommon.GetModelIDFromFwDid(t2.Item1, Kernel);
                        // check that location and the one that we need match
                        if (custOutProds.ID == (t2.Item3 - 1) && hl == custOutProds.LocationID.IDNode[0].ObjectID)
                        {
                            // that's the location id we need
                            cpt.OutputRefPropsLocID = custOutProds.LocationID;
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        break;
                    }
                } // foreach (CSubroom subroom in pr.Subrooms)

                if (found)
                {
                    break;
                }
            } // foreach (CPhysicalRoom pr in Kernel.PhysicalRooms)

            return found;
        }

        /// <summary>
        /// Dispatches a room table by its first line. Divider tables return true at once and add
        /// nothing. A "ROOM CONFIGURATION TABLE" goes row by row to ConvertRoomConfigLine, and a
        /// "ROOM CONFIGURATION ACTIVE TABLE" goes to ConvertRoomActiveConfigLine. Any other header
        /// adds nothing. The table needs at least one non-empty line, since arrRooms[0] is read
        /// unguarded.
        /// </summary>
        private bool GetRoomCommands(CVTable vTable, string roomTable, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;

            if (roomTable.Contains("ROOM DIVIDER STATE CONFIGURATION") ||
                roomTable.Contains("ROOM DIVIDER GPIO ASSIGNMENT CONFIGURATION"))
            {
                return retVal;
            }

            // Splitting on both '\r' and '\n' with RemoveEmptyEntries treats CRLF and LF endings
            // alike, because the empty piece between '\r' and '\n' is dropped.
            string[] arrRooms = roomTable.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            if (arrRooms[0].Contains("ROOM CONFIGURATION TABLE"))
            {
                // skip first two rows
                for (int i = 2; i < arrRooms.Length; i++)
                {
                    // check for end marker
                    if (arrRooms[i].Contains("END"))
                    {
                        break;
                    }
                    // Both row converters return true even when conversion fails, so this result
                    // stays true unless a row throws.
                    retVal = ConvertRoomConfigLine(vTable, arrRooms[i], ref commands, ref error);
                }
            }
            // The word ACTIVE sits between CONFIGURATION and TABLE, so the active header does not
            // contain "ROOM CONFIGURATION TABLE". Each of the two headers therefore runs exactly
            // one branch.
            if (arrRooms[0].Contains("ROOM CONFIGURATION ACTIVE TABLE"))
            {
                // skip first two rows
                for (int i = 2; i < arrRooms.Length; i++)
                {
                    // check for end marker
                    if (arrRooms[i].Contains("END"))
                    {
                        break;
                    }
                    retVal = ConvertRoomActiveConfigLine(vTable, arrRooms[i], ref commands, ref error);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds a ROOM command from an active configuration row with a fixed ROOM_OPT of 7.
        /// Column 0 is the room number, columns 1 and 2 fill V1 and V3, and an optional column 3
        /// fills V4. Each packet is inserted at the front of commands, so rows A then B end up as
        /// B, A, followed by everything added earlier. A failed conversion drops the row and still
        /// returns true.
        /// </summary>
        private bool ConvertRoomActiveConfigLine(CVTable vtable, string row, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;
            // RemoveEmptyEntries shifts values left past empty columns. For example, "5,,x,y"
            // gives V1 = "x" and V3 = "y". A row with fewer than three non-empty values throws
            // IndexOutOfRangeException.
            string[] arrValues = row.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            CROOMCmd cmd = new CROOMCmd();

            // Convert.ToDecimal parses with the current culture and throws FormatException on
            // non-numeric text.
            cmd.ROOM.ROOM_RN = Convert.ToDecimal(arrValues[0]);
            cmd.ROOM.ROOM_OPT = 7;
            cmd.ROOM.ROOM_V1 = arrValues[1];
            // Each length field is computed from a string that has already been assigned, so each
            // V field has to be set before its L field.
            cmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V1.Length);
            cmd.ROOM.ROOM_V3 = arrValues[2];
            cmd.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V3.Length);
            if (arrValues.Length >= 4)
            {
                cmd.ROOM.ROOM_V4 = arrValues[3];
                cmd.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V4.Length);
            }

            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            CommPacketStructure eCommands = new CommPacketStructure
            {
                CommandType = (uint)EPAT_CommandTypes.EPACP_CMD_ROOM,
                PacketType = (uint)EPAT_PacketType.ePTSet,
                Status = (uint)EPAT_PacketStatus.ePSOk,
                PayloadData = payload
            };
            var data = eCommands.GetDataStream();
            SPacket packet;
            retVal = CommandConverter.ConvertFromEpa(vtable, data, out packet);
            if (retVal)
                {
                    commands.Insert(0, packet);
                }
            else
            {
                // patching it here, since
                // We do not have an equivalent so can just set it to TRUE
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Builds a ROOM command from a configuration row. Column 0 is the room number, column 1
        /// the option and column 2 the V1 text. As in the active variant, the packet goes to the
        /// front of commands and the method returns true even when conversion fails.
        /// </summary>
        private bool ConvertRoomConfigLine(CVTable vtable, string row, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;

            // Empty columns are removed here too, so "2,,3,abc" reads option 3 and V1 "abc".
            string[] arrValues = row.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            CROOMCmd cmd = new CROOMCmd();

            cmd.ROOM.ROOM_RN = Convert.ToDecimal(arrValues[0]);
            cmd.ROOM.ROOM_OPT = Convert.ToDecimal(arrValues[1]);
            cmd.ROOM.ROOM_V1 = arrValues[2];
            cmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V1.Length);

            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            CommPacketStructure eCommands = new CommPacketStructure
            {
                CommandType = (uint)EPAT_CommandTypes.EPACP_CMD_ROOM,
                PacketType = (uint)EPAT_PacketType.ePTSet,
                Status = (uint)EPAT_PacketStatus.ePSOk,
                PayloadData = payload
            };
            var data = eCommands.GetDataStream();
            SPacket packet;
            retVal = CommandConverter.ConvertFromEpa(vtable, data, out packet);
            if (retVal)
            {
                commands.Insert(0, packet);
            }
            else
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Converts a stack table row by row through ConvertStackLine. It skips the first two lines
        /// and stops at the END line or at the first row that returns false. That false is
        /// returned, and packets from earlier rows stay in commands.
        /// </summary>
        private bool GetStackCommands(CVTable vtable, string stackLiveValues, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;

            string[] arrStack = stackLiveValues.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            // skip first two rows
            for (int i = 2; i < arrStack.Length; i++)
            {
                // check for end marker
                if (arrStack[i].Contains("END"))
                {
                    break;
                }
                retVal = ConvertStackLine(vtable, arrStack[i], ref commands, ref error);
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Rebuilds the two system numbering maps from a table, clearing both first so that only
        /// this table's rows remain. Each row maps the key (column 5, column 7) to the triple
        /// (firmware byte from column 3, column 5, column 6), and the reverse map holds the
        /// opposite direction. For example, a row whose columns 3, 5, 6 and 7 are 1003, 4, 2 and 9
        /// maps (4, 9) to (3, 4, 2). After the rows, the first VoIP device in the vtable adds one
        /// fixed entry. The result is always true, and error is not touched.
        /// </summary>
        private bool GetSystemNumberingTable(string tab, CVTableCmd vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;

            E2RCommon._SystemNumberingToBoxMapping.Clear();
            E2RCommon._BoxToSystemNumberingMapping.Clear();


            Tuple<ushort, ushort> inValues;
            Tuple<byte, ushort, ushort> outValues;

            string[] arrSysNum = tab.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            // skip first two rows
            for (int i = 2; i < arrSysNum.Length; i++)
            {
                // skip the end marker
                if (arrSysNum[i].Contains("END"))
                {
                    // END lines are passed over with continue, not break, so any rows after the
                    // marker are still parsed.
                    continue;
                }

                // StringSplitOptions.None keeps empty columns, so the indexes 3, 5, 6 and 7 stay
                // aligned. A row with fewer than eight columns throws IndexOutOfRangeException.
                string[] arrValues = arrSysNum[i].Split(new[] { ',' }, StringSplitOptions.None);

                // first join base on system values
                inValues = new Tuple<ushort, ushort>(Convert.ToUInt16(arrValues[5]), Convert.ToUInt16(arrValues[7]));

                // now for the EPA values
                // first the fw. since we are working on the live table, we will get a 1000 for all the fw. Ignore that.
                ushort fw = Convert.ToUInt16(arrValues[3]);
                // Only values above 1000 are reduced, so 1000 itself passes through unchanged. The
                // (byte) cast below keeps the low eight bits in an unchecked context, so a result
                // above 255 wraps.
                if (fw > 1000)
                {
                    fw -= 1000;
                }
                // Column 5 is read again here with the same ushort conversion as the key.
                outValues = new Tuple<byte, ushort, ushort>((byte)fw,
                    Convert.ToUInt16(arrValues[5]), Convert.ToUInt16(arrValues[6]));

                // When two rows share a key, the first row wins. If the reverse map already holds
                // the same value triple, its Add throws after the forward Add has succeeded, and
                // the empty catch leaves the forward entry without a reverse one.
                if (!E2RCommon._SystemNumberingToBoxMapping.ContainsKey(inValues))
                {
                    try
                    {
                        E2RCommon._SystemNumberingToBoxMapping.Add(inValues, outValues);
                        E2RCommon._BoxToSystemNumberingMapping.Add(outValues, inValues);
                    }
                    catch
                    {
                    }
                }
            }

            // now we need to check for voip devices
            foreach (CVTableDevice t in vtable.VTable.VTableDevice)
            {
                // Only the first VoIP device adds the entry, because of the break. These Adds are
                // not guarded, so if a table row already produced the key (296, 1), the first Add
                // throws out of this method.
                if (IsVoipDevice(t.DeviceType))
                {
                    // add VoIP Tx System Numbering values: i.e. dev = 296, type = 1
                    inValues = new Tuple<ushort, ushort>(296, 1);
                    // The device's ObjectID is cast to byte and becomes the first item of the
                    // value triple.
                    outValues = new Tuple<byte, ushort, ushort>((byte)t.IDNode.ObjectID, 296, 1);
                    E2RCommon._SystemNumberingToBoxMapping.Add(inValues, outValues);
                    E2RCommon._BoxToSystemNumberingMapping.Add(outValues, inValues);
                    break;
                }
            }


            return retVal;
        }

        private bool GetVBoxCommands(string vboxLiveValues, ref EPAT2RoomR.EErrorCodes error, ref CVTableCmd vcmd)
        {
            bool retVal = true;

            string[] arrBxs = vboxLiveValues.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            int numDevs = arrBxs.Length - 3; // 1 descriptor row, 1 numdevs, 1 END

            //create the vtable in the command passed
            if (null == vcmd.VTable)
            {
                // Get the correct number of Devices 
                vcmd.VTable = new CVTable();
                // Only a missing VTable is created with this size. An existing VTable is reused as
                // it is, so a non-empty device array shorter than numDevs throws when indexed.
                // Count is a byte and wraps above 255 devices.
                vcmd.VTable.VTableDevice = new CVTableDevice[numDevs];
                vcmd.VTable.Count = (byte) numDevs;
            }

            // SuccessStatus is set to true before any row is converted and is not updated from the
            // row results.
            vcmd.SuccessStatus = true;
            // The loop ends at the first row that returns false, and that false is returned.
            // Devices after it stay null or keep their earlier contents.
            for (int i = 0; (i < numDevs) && retVal; i++)
            {
                // check for end marker
                if (arrBxs[i + 2].Contains("END")) //i+2 account for 2 lines to skip
                {
                    break;
                }
                
                // An empty device array, for example one left by an earlier table, is replaced
                // with one sized for this table.
                if (vcmd.VTable.VTableDevice.Length < 1)
                {
                    vcmd.VTable.VTableDevice = new CVTableDevice[numDevs];
                }

                if (null == vcmd.VTable.VTableDevice[i])
                {
                    vcmd.VTable.VTableDevice[i] = new CVTableDevice();
                }

                // The array element is passed by ref, so ConvertVBoxLine can fill the fresh device
                // or replace it.
                retVal = ConvertVBoxLine(arrBxs[1], arrBxs[i + 2], ref vcmd.VTable.VTableDevice[i], ref error);
            }

            return retVal;
        }

        /// <summary>
        /// Parses the plink rows after the first two lines and keeps those whose serial number does
        /// not contain "FFFFFFFF". The kept list is attached to every device whose Name equals
        /// devName. The VTable has to exist, so GetVBoxCommands has to run first. Rows stop at END
        /// or after a row that returns false, and that result is returned.
        /// </summary>
        private bool GetPlinkEntries(string plinkLiveValues, string devName, ref CVTableCmd vcmd, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;
            var plinkEntryList = new List<CVTablePlink>();
            string[] pLinky = plinkLiveValues.Split(new[] {'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 2; (i < pLinky.Length) && retVal; i++)
            {
                // check for end marker
                if (pLinky[i].Contains("END"))
                {
                    break;
                }
                CVTablePlink plink = new CVTablePlink();
                retVal = ConvertPlinkLine(pLinky[1], pLinky[i], ref plink, ref error);
                // The serial check runs even when conversion of this row just failed, so a failed
                // row is still kept if its serial passes.
                if (!plink.SerialNumber.Contains("FFFFFFFF"))
                {
                    plinkEntryList.Add(plink);
                }
            }

            foreach (var vDev in vcmd.VTable.VTableDevice)
            {
                if (vDev.Name == devName)
                {
                    // Each matching device gets its own array, but the arrays share the same
                    // CVTablePlink objects.
                    vDev.VTablePlink = new CVTablePlink[plinkEntryList.Count];
                    for (int jj = 0; jj < plinkEntryList.Count; jj++)
                    {
                        vDev.VTablePlink[jj] = plinkEntryList[jj];
                    }
                }
            }
            // Select is lazy and never returns null, so the logging branch always runs. Devices
            // without plinks yield null counts, which Sum over nullable ints skips. For example,
            // counts of 3, null and 2 log 5.
            var cntArr = vcmd.VTable.VTableDevice.Select(vtDevice => vtDevice.VTablePlink?.Count());
            if (cntArr != null)
            {
                LoggerService.GetLogger().Debug(
                    "[RoomRConverter][GetPLinkEntries] found {0} Beam Formers", cntArr.Sum());
            }

            return retVal;
        }

        /// <summary>
        /// Converts a VoIP table through ConvertVoipLine with the same row rules as
        /// GetStackCommands. It skips two lines, stops at END, and stops at the first false result,
        /// which is returned.
        /// </summary>
        private bool GetVoipCommands(CVTable vtable, string voipLiveValues, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;

            string[] arrVoip = voipLiveValues.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            #pragma warning disable 219
            CVoipSettings voipSettings = new CVoipSettings();
            #pragma warning restore 219
            // skip first two rows
            for (int i = 2; i < arrVoip.Length; i++)
            {
                // check for end marker
                if (arrVoip[i].Contains("END"))
                {
                    break;
                }
                retVal = ConvertVoipLine(vtable, arrVoip[i], ref commands, ref error);
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }




        /// <summary>
        /// Builds a BOX set command named devName from columns 0 to 2 of a row (BN, PN and PV) and
        /// appends the packet. Split without options keeps empty columns, so a row like "1,,x"
        /// throws FormatException when an empty PN is parsed. A failed conversion drops the packet
        /// and still returns true.
        /// </summary>
        private bool ConvertBoxLine(CVTable vtable, string devName, string row, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;

            string[] arrValues = row.Split(',');

            CBOXCmd cmd = new CBOXCmd();
            cmd.BOX.BOX_BXN = devName;
            cmd.BOX.BOX_BXNL = E2RCommon.AdjustStringLength(cmd.BOX.BOX_BXN.Length);
            cmd.BOX.BOX_BN = Convert.ToDecimal(arrValues[0]);
            cmd.BOX.BOX_PN = Convert.ToDecimal(arrValues[1]);
            cmd.BOX.BOX_PV = arrValues[2];
            cmd.BOX.BOX_PVL = E2RCommon.AdjustStringLength(cmd.BOX.BOX_PV.Length);

            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            CommPacketStructure eCommands = new CommPacketStructure
            {
                CommandType = (uint)EPAT_CommandTypes.EPACP_CMD_BOX,
                PacketType = (uint)EPAT_PacketType.ePTSet,
                Status = (uint)EPAT_PacketStatus.ePSOk,
                PayloadData = payload
            };
            var data = eCommands.GetDataStream();
            SPacket packet;
            retVal = CommandConverter.ConvertFromEpa(vtable, data, out packet);
            if (retVal)
            {
                commands.Add(packet);
            }
            else
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Handles one EP row of five columns in one of three ways, chosen in order. Rows matching
        /// the first filter are dropped. Rows carrying routing channels update the live collections
        /// without producing a packet. Every other row becomes an EP set packet. For example,
        /// "1,4,11,2,5" sets EBUSS_CHAN 5 on microphone 4 and adds nothing to commands. The method
        /// returns true unless a parse throws.
        /// </summary>
        private bool ConvertEPLine(CVTable vtable, string row, ref List<SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            bool retVal = true;
            ILogger log = LoggerService.GetLogger();

            string[] arrValues = row.Split(',');

            CEPCmd cmd = new CEPCmd();
            cmd.EP.EP_EPT = Convert.ToDecimal(arrValues[0]);
            cmd.EP.EP_EPN = Convert.ToDecimal(arrValues[1]);
            cmd.EP.EP_BN = Convert.ToDecimal(arrValues[2]);
            cmd.EP.EP_PN = Convert.ToDecimal(arrValues[3]);
            cmd.EP.EP_PV = arrValues[4];
            cmd.EP.EP_PVL = E2RCommon.AdjustStringLength(cmd.EP.EP_PV.Length);

            // get rid of the vts and vreps
            if ((cmd.EP.EP_EPT == 1 &&
                    (cmd.EP.EP_BN >= 7 && cmd.EP.EP_BN <= 10) &&
                    (cmd.EP.EP_PN == 6))
                    || ((cmd.EP.EP_EPT == 24) &&
                        (cmd.EP.EP_BN >= 7 && cmd.EP.EP_BN <= 10) &&
                        (cmd.EP.EP_PN == 6))
                    || ((cmd.EP.EP_EPT == 7) &&
                        (cmd.EP.EP_BN >= 2 && cmd.EP.EP_BN <= 5) &&
                        (cmd.EP.EP_PN == 6)))
            {
                return retVal;
            }
            // Every EPT 16 row reaches SetVirtualReference, even a BN or PN pair that changes
            // nothing but the ID.
            if (cmd.EP.EP_EPT == 16)
            {
                CTIMP013VirtualReference virtRef = GetVirtualReference(cmd.EP.EP_EPN);
                // The ID is taken from EPN so that a newly created object carries the number the
                // Set call matches on.
                virtRef.ID = Convert.ToUInt32(cmd.EP.EP_EPN);
                uint cBN;
                cBN = Convert.ToUInt32(cmd.EP.EP_BN);
                switch (cBN)
                {
                    case 2:
                        switch (Convert.ToUInt16(cmd.EP.EP_PN))
                        {
                            case 1:
                                // Convert.ToUInt16 on the PV text throws FormatException for
                                // non-numeric text and OverflowException above 65535.
                                virtRef.TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT = Convert.ToUInt16(cmd.EP.EP_PV);
                                log.Debug("[EPATimp2RoomR] ConvertEPLine: Getting VRef {0},{1} MIRROR_OUTPUT {2}", new object[] { cmd.EP.EP_EPT, virtRef.ID, cmd.EP.EP_PV });
                                break;
                            case 2:
                                virtRef.TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER = Convert.ToUInt16(cmd.EP.EP_PV);
                                log.Debug("[EPATimp2RoomR] ConvertEPLine: Getting VRef {0},{1} MIRROR_SPEAKER {2}", new object[] { cmd.EP.EP_EPT, virtRef.ID, cmd.EP.EP_PV });
                                break;
                        }
                        break;
                    case 3:
                        ushort cPN = Convert.ToUInt16(cmd.EP.EP_PN);
                        if (cPN == 2)
                            {
                            virtRef.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN = Convert.ToUInt16(cmd.EP.EP_PV);
                            log.Debug("[EPATimp2RoomR] ConvertEPLine: Getting VRef {0},{1} EBUSS_REF_CHAN {2}", new object[] { cmd.EP.EP_EPT, virtRef.ID, cmd.EP.EP_PV });
                        }
                        break;
                }
                SetVirtualReference( virtRef );
            }
            else if (cmd.EP.EP_EPT == 1 && cmd.EP.EP_BN == 11)
            {
                // The microphone, beamforming, output and speaker branches check only EPT and BN,
                // so the PN column is ignored and any PN stores PV as the channel.
                CTIMP013Microphone mic = GetMicrophone(cmd.EP.EP_EPN);
                mic.ID = Convert.ToUInt32(cmd.EP.EP_EPN);
                mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = Convert.ToUInt16(cmd.EP.EP_PV);
                // GetMicrophone returns the stored object itself when the ID exists, so the change
                // is already in the list. The Set call then matters only for a newly created
                // microphone, which it appends.
                SetMicrophone(mic);
            }
            else if (cmd.EP.EP_EPT == 13 && cmd.EP.EP_BN == 15)
            {
                CTIMP013BeamformingMic bfMic = GetBFMicrophone(cmd.EP.EP_EPN);
                bfMic.ID = Convert.ToUInt32(cmd.EP.EP_EPN);
                bfMic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = Convert.ToUInt16(cmd.EP.EP_PV);
                SetBFMicrophone(bfMic);
            }
            else if (cmd.EP.EP_EPT == 7 && cmd.EP.EP_BN == 10)
            {
                CTIMP013OutputLine outp = GetOutput(cmd.EP.EP_EPN);
                outp.ID = Convert.ToUInt32(cmd.EP.EP_EPN);
                outp.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN = Convert.ToUInt16(cmd.EP.EP_PV);
                SetOutput(outp);
            }
            else if (cmd.EP.EP_EPT == 8 && cmd.EP.EP_BN == 10)
            {
                CTIMP017Speaker speaker = GetSpeaker(cmd.EP.EP_EPN);
                speaker.ID = Convert.ToUInt32(cmd.EP.EP_EPN);
                speaker.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN = Convert.ToUInt16(cmd.EP.EP_PV);
                SetSpeaker(speaker);
            }
            else
            {
                // Rows that fit no special branch become EP set packets appended to commands. A
                // failed conversion drops the row and still returns true.
                string payload = string.Empty;
                cmd.GetEPACommandPayload(ref payload);
                CommPacketStructure eCommands = new CommPacketStructure
                {
                    CommandType = (uint)EPAT_CommandTypes.EPACP_CMD_EP,
                    PacketType = (uint)EPAT_PacketType.ePTSet,
                    Status = (uint)EPAT_PacketStatus.ePSOk,
                    PayloadData = payload
                };
                var data = eCommands.GetDataStream();
                SPacket packet;
                retVal = CommandConverter.ConvertFromEpa(vtable, data, out packet);
                if (retVal)
                {
                    commands.Add(packet);
                }
                else
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Linear search of the live speakers for the first entry whose ID equals the EP number.
        /// When the key or a match is missing, it returns a new speaker that is not yet stored, and
        /// SetSpeaker has to be called to keep it.
        /// </summary>
        private CTIMP017Speaker GetSpeaker(decimal eP_EPN)
        {
            CTIMP017Speaker speaker = null;

            if (E2RCommon._Speakers.ContainsKey("live"))
            {
                foreach (CTIMP017Speaker entry in E2RCommon._Speakers["live"])
                {
                    if (entry.ID == eP_EPN)
                    {
                        speaker = entry;
                        break;
                    }
                }
            }

            if (null == speaker)
            {
                speaker = new CTIMP017Speaker();
            }

            return speaker;
        }

        /// <summary>
        /// Stores a speaker under "live": it replaces the first entry with the same ID or appends
        /// one, and creates the list on first use. Speakers stored only through this method stay
        /// unique by ID.
        /// </summary>
        private void SetSpeaker(CTIMP017Speaker speaker)
        {
            if (E2RCommon._Speakers.ContainsKey("live"))
            {
                bool found = false;
                for (int i = 0; i < E2RCommon._Speakers["live"].Count; i++)
                {
                    if (E2RCommon._Speakers["live"][i].ID == speaker.ID)
                    {
                        found = true;
                        E2RCommon._Speakers["live"][i] = speaker;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._Speakers["live"].Add(speaker);
                }
            }
            else
            {
                E2RCommon._Speakers.Add("live", new List<CTIMP017Speaker>());
                E2RCommon._Speakers["live"].Add(speaker);
            }
        }

        /// <summary>
        /// Same lookup as GetSpeaker, applied to the live beamforming microphones. A miss yields a
        /// new unstored object.
        /// </summary>
        private CTIMP013BeamformingMic GetBFMicrophone(decimal eP_EPN)
        {
            CTIMP013BeamformingMic bfMic = null;

            if (E2RCommon._BeamFormingMicrophones.ContainsKey("live"))
            {
                foreach (CTIMP013BeamformingMic entry in E2RCommon._BeamFormingMicrophones["live"])
                {
                    if (entry.ID == eP_EPN)
                    {
                        bfMic = entry;
                        break;
                    }
                }
            }

            if (null == bfMic)
            {
                bfMic = new CTIMP013BeamformingMic();
            }

            return bfMic;
        }

        /// <summary>
        /// Replaces the live beamforming mic with the same ID or appends it. The "live" list is
        /// created on the first call.
        /// </summary>
        private void SetBFMicrophone(CTIMP013BeamformingMic bfMic)
        {
            if (E2RCommon._BeamFormingMicrophones.ContainsKey("live"))
            {
                bool found = false;
                for (int i = 0; i < E2RCommon._BeamFormingMicrophones["live"].Count; i++)
                {
                    if (E2RCommon._BeamFormingMicrophones["live"][i].ID == bfMic.ID)
                    {
                        found = true;
                        E2RCommon._BeamFormingMicrophones["live"][i] = bfMic;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._BeamFormingMicrophones["live"].Add(bfMic);
                }
            }
            else
            {
                E2RCommon._BeamFormingMicrophones.Add("live", new List<CTIMP013BeamformingMic>());
                E2RCommon._BeamFormingMicrophones["live"].Add(bfMic);
            }
        }

        /// <summary>
        /// Returns the first live microphone with a matching ID, or a new one that is not stored.
        /// ConvertEPLine pairs it with SetMicrophone.
        /// </summary>
        private CTIMP013Microphone GetMicrophone(decimal eP_EPN)
        {
            CTIMP013Microphone mic = null;

            if (E2RCommon._Microphones.ContainsKey("live"))
            {
                foreach (CTIMP013Microphone entry in E2RCommon._Microphones["live"])
                {
                    if (entry.ID == eP_EPN)
                    {
                        mic = entry;
                        break;
                    }
                }
            }

            if (null == mic)
            {
                mic = new CTIMP013Microphone();
            }

            return mic;
        }

        /// <summary>
        /// Replaces the first live microphone with the same ID or appends the given one, creating
        /// the "live" list when absent. GetReferenceCommands later iterates these entries.
        /// </summary>
        private void SetMicrophone(CTIMP013Microphone mic)
        {
            if (E2RCommon._Microphones.ContainsKey("live"))
            {
                bool found = false;
                for (int i = 0; i < E2RCommon._Microphones["live"].Count; i++)
                {
                    if (E2RCommon._Microphones["live"][i].ID == mic.ID)
                    {
                        found = true;
                        E2RCommon._Microphones["live"][i] = mic;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._Microphones["live"].Add(mic);
                }
            }
            else
            {
                E2RCommon._Microphones.Add("live", new List<CTIMP013Microphone>());
                E2RCommon._Microphones["live"].Add(mic);
            }
        }

        /// <summary>
        /// Finds a live SR microphone by ID in the same way, returning a new unstored object when
        /// none matches.
        /// </summary>
        private CTIMP018SRMicrophone GetSRMicrophone(decimal eP_EPN)
        {
            CTIMP018SRMicrophone srMic = null;

            if (E2RCommon._SRMicrophones.ContainsKey("live"))
            {
                foreach (CTIMP018SRMicrophone entry in E2RCommon._SRMicrophones["live"])
                {
                    if (entry.ID == eP_EPN)
                    {
                        srMic = entry;
                        break;
                    }
                }
            }

            if (null == srMic)
            {
                srMic = new CTIMP018SRMicrophone();
            }

            return srMic;
        }

        /// <summary>
        /// Replaces or appends an SR microphone in the "live" list by ID, creating the list when
        /// absent.
        /// </summary>
        private void SetSRMicrophone(CTIMP018SRMicrophone srMic)
        {
            if (E2RCommon._SRMicrophones.ContainsKey("live"))
            {
                bool found = false;
                for (int i = 0; i < E2RCommon._SRMicrophones["live"].Count; i++)
                {
                    if (E2RCommon._SRMicrophones["live"][i].ID == srMic.ID)
                    {
                        found = true;
                        E2RCommon._SRMicrophones["live"][i] = srMic;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._SRMicrophones["live"].Add(srMic);
                }
            }
            else
            {
                E2RCommon._SRMicrophones.Add("live", new List<CTIMP018SRMicrophone>());
                E2RCommon._SRMicrophones["live"].Add(srMic);
            }
        }

        /// <summary>
        /// Finds a live output line by ID, returning a new unstored object when the key or a match
        /// is missing. ConvertEPLine fills its EBUSS_REF_CHAN and passes it to SetOutput.
        /// </summary>
        private CTIMP013OutputLine GetOutput(decimal eP_EPN)
        {
            CTIMP013OutputLine outp = null;

            if (E2RCommon._Outputs.ContainsKey("live"))
            {
                foreach (CTIMP013OutputLine entry in E2RCommon._Outputs["live"])
                {
                    if (entry.ID == eP_EPN)
                    {
                        outp = entry;
                        break;
                    }
                }
            }

            if (null == outp)
            {
                outp = new CTIMP013OutputLine();
            }

            return outp;
        }


        #endregion
    }
}
