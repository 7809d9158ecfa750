/*
 * Converts command objects between the EPA text protocol and the RoomR protocol, in both
 * directions. Overloads of CopyEPACmdToRoomRCmd are chosen by the pair of source and target types;
 * most copy the message text and convert string fields with MyConvert. Overloads that take a
 * CVTable turn EPA box names and endpoint numbers into RoomR location IDs through E2RCommon and
 * the shared Kernel. The GetEPAFor methods work the other way: they decode a RoomR packet into its
 * command object, copy it into an EPA command, take its payload string and wrap that in a
 * CommPacketStructure. Each of them reports success through its bool result.
 */
using AlmeLia;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using RenneMex;
using Rproto = RenneMex;
using CGPCmd = AlmeLia.ParameterGroupCommand;
using CMCCFCmd = AlmeLia.ParameterMessageCommand;
using CMETERCmd = GardeLor.CMETERCmd;
using CMTCFCmd = AlmeLia.MtcfCommand;

namespace BraveRex
{
    partial class CommandConverter
    {
        #region COPY FROM COMMAND SECTION
        /// <summary>
        /// Copy EPA GATEREPORT command to RoomR GatePresenceCmd command
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGATEREPORTCmd eobj, ref Rproto.CGatePresenceCmd robj, Rproto.CVTable vtable)
        {
            string bxnName;
            List<Rproto.CGatePresence> cgatelist;
            bool status;

            bxnName = eobj.GATEREPORT.GATEREPORT_BXN;

            cgatelist = new List<Rproto.CGatePresence>();
            // GetPresenceList gives a map from a ushort key to a list of presence bytes. Each byte
            // at list position i is looked up as channel i + 1, so channels are 1-based. For
            // example, key 5 with bytes [1, 0] leads to lookups for (box, 5, 1) and (box, 5, 2).
            var list = GetPresenceList(eobj.GATEREPORT.GATEREPORT_PV, true);
            foreach (KeyValuePair<ushort, List<byte>> kvp in list)
            {
                for (ushort i = 0; i < kvp.Value.Count; i++)
                {
                    var cglobj = new Rproto.CGatePresence();
                    cglobj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, bxnName, kvp.Key, (ushort)(i + 1), 0, 0);
                    // Entries whose location does not resolve are dropped, so the output holds
                    // only resolved gates and the method still returns true.
                    if (cglobj.LocationID == null)
                    {
                        continue;
                    }

                    // The ID comes from the first node of the location path, while the
                    // LEVELPRESENT overload takes the last node.
                    cglobj.ID = cglobj.LocationID.IDNode[0].ObjectID;
                    cglobj.PresenceValue = kvp.Value[i];
                    cgatelist.Add(cglobj);
                }
            }

            status = true;
            // The list is copied into an array sized to the resolved count, so no resolved entries
            // gives an empty array rather than null.
            robj.GatePresence = new Rproto.CGatePresence[cgatelist.Count];
            for (int i = 0; i < cgatelist.Count; i++)
            {
                robj.GatePresence[i] = cgatelist[i];
            }
            
            // Enable is 1 only when TOV is greater than 1, so TOV values of 0 and 1 both give 0.
            robj.Enable = ((eobj.GATEREPORT.GATEREPORT_TOV > 1) ? (byte)1 : (byte)0);

            return (status);
        }

        /// <summary>
        /// Copy EPA GP command to RoomR DanteGlobalPort command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CGPCmd eobj, ref Rproto.CDanteGlobalPortCmd robj)
        {
            robj.Message = eobj.GP.GP_MSG;
        }

        /// <summary>
        /// Copy EPA GPIOATU command to RoomR Run-command command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CGPIOATUCmd eobj, ref Rproto.CRunCommand robj)
        {
            // GPIOATU and MTCF use command type 1 while MCCF uses 0. GPIOATU sets no CommandName,
            // only the message.
            robj.CommandType = 1;
            robj.Message = eobj.GPIOATU.GPIOATU_MSG;
        }

        /// <summary>
        /// Copy EPA HEARTBEAT command to RoomR HeartBeat command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CHEARTBEATCmd eobj, ref Rproto.CHeartBeat robj)
        {
            robj.Message = eobj.HEARTBEAT.HEARTBEAT_MSG;
        }

        /// <summary>
        /// Copy EPA LEVEL command to RoomR MeterCmd command
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELCmd eobj, ref Rproto.CMeterCmd robj, Rproto.CVTable vtable)
        {
            bool status;

            // LEVEL always produces exactly one meter entry.
            robj.Count = 1;
            robj.Enable = ((eobj.LEVEL.LEVEL_TOV > 1) ? (byte)1 : (byte)0);
            robj.Message = eobj.LEVEL.LEVEL_MSG;
            robj.Meter = new Rproto.CMeter[robj.Count];
            robj.Meter[0] = new Rproto.CMeter();
            // The EPT/EPN system numbering is split into a three-part tuple, and its parts become
            // the location coordinates for the lookup below.
            var tupledata = E2RCommon.GetEPDataFromSystemNumbering(eobj.LEVEL.LEVEL_EPT, eobj.LEVEL.LEVEL_EPN);
            robj.Meter[0].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tupledata.Item1, tupledata.Item2, tupledata.Item3, 0, 0);
            // On an unresolved location the method returns false, leaving robj partly filled:
            // Count, Enable, Message and a Meter[0] with a null LocationID.
            if (robj.Meter[0].LocationID == null)
            {
                return (false);
            }

            // Unlike the LEVELTABLE overload, no ID is copied from the location path here.
            robj.Meter[0].MeterType = MyConvert.ToByte((eobj.LEVEL.LEVEL_MT));
            robj.Meter[0].Level = MyConvert.ToDecimal(eobj.LEVEL.LEVEL_PV);
            status = true;
            return (status);
        }

        /// <summary>
        /// Copy EPA LEVELPRESENT command to RoomR AudioPresenceCmd command
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELPRESENTCmd eobj, ref Rproto.CAudioPresenceCmd robj, Rproto.CVTable vtable)
        {
            string bxnName;
            List<Rproto.CAudioPresence> clmplist;
            bool status;

            bxnName = eobj.LEVELPRESENT.LEVELPRESENT_BXN;

            clmplist = new List<Rproto.CAudioPresence>();
            var list = GetPresenceList(eobj.LEVELPRESENT.LEVELPRESENT_PV, true);
            foreach (KeyValuePair<ushort, List<byte>> kvp in list)
            {
                for (ushort i = 0; i < kvp.Value.Count; i++)
                {
                    var clmpobj = new Rproto.CAudioPresence();
                    clmpobj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, bxnName, kvp.Key, (ushort)(i + 1), 0, 0);
                    if (clmpobj.LocationID == null)
                    {
                        continue;
                    }

                    // The ID is taken from the last node of the location path, using
                    // LocationID.Count - 1 as the index.
                    clmpobj.ID = clmpobj.LocationID.IDNode[clmpobj.LocationID.Count - 1].ObjectID;
                    clmpobj.PresenceValue = kvp.Value[i];
                    clmplist.Add(clmpobj);
                }
            }

            status = true;
            robj.AudioPresence = new Rproto.CAudioPresence[clmplist.Count];
            for (int i = 0; i < clmplist.Count; i++)
            {
                robj.AudioPresence[i] = clmplist[i];
            }
            
            // Same rule as elsewhere: Enable is 1 only for TOV above 1.
            robj.Enable = ((eobj.LEVELPRESENT.LEVELPRESENT_TOV > 1) ? (byte)1 : (byte)0);

            return (status);
        }

        /// <summary>
        /// Copy EPA LEVELTABLE command to RoomR MeterCmd command
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELTABLECmd eobj, ref Rproto.CMeterCmd robj, Rproto.CVTable vtable)
        {
            int cnt;
            string[] levelvals;
            bool status;

            cnt = 0;
            // The PV string holds four space-separated tokens per meter, in this order: EPT, EPN,
            // meter type and a hex level. cnt walks through them. RemoveEmptyEntries lets repeated
            // spaces act as one separator.
            levelvals = eobj.LEVELTABLE.LEVELTABLE_PV.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            robj.Enable = ((eobj.LEVELTABLE.LEVELTABLE_TOV > 1) ? (byte)1 : (byte)0);
            robj.Message = eobj.LEVELTABLE.LEVELTABLE_MSG;
            // The number of meters comes from NE, not from the token count. PV must therefore hold
            // at least 4 × NE tokens, or the levelvals indexing below throws.
            robj.Count = MyConvert.ToUInt16(eobj.LEVELTABLE.LEVELTABLE_NE);
            robj.ReportNumber = MyConvert.ToByte(eobj.LEVELTABLE.LEVELTABLE_TN);
            robj.Meter = new Rproto.CMeter[robj.Count];
            for (int index = 0; index < robj.Meter.Length; index++)
            {
                decimal epT, epN;
                string tVal;

                epT = MyConvert.ToDecimal(levelvals[cnt++]);
                epN = MyConvert.ToDecimal(levelvals[cnt++]);
                var tupledata = E2RCommon.GetEPDataFromSystemNumbering(epT, epN);
                robj.Meter[index] = new Rproto.CMeter();
                robj.Meter[index].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tupledata.Item1, tupledata.Item2, tupledata.Item3, 0, 0);
                // An unresolved location leaves the ID at its default but keeps the meter in the
                // array. This differs from LEVEL and METER, which return false.
                if (robj.Meter[index].LocationID != null)
                {
                    robj.Meter[index].ID = robj.Meter[index].LocationID.IDNode[0].ObjectID;
                }
                robj.Meter[index].MeterType = MyConvert.ToByte(levelvals[cnt++]);
                tVal = levelvals[cnt++];
                // The level is parsed as a hexadecimal signed byte, so values of 80 and above wrap
                // to negative numbers. For example, "0A" gives 10 and "F6" gives -10.
                robj.Meter[index].Level = sbyte.Parse(tVal, System.Globalization.NumberStyles.HexNumber);
            }

            status = true;
            return (status);
        }

        /// <summary>
        /// Copy EPA LOADSTAT command to RoomR FirmwareUpgradeStatus command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CLOADSTATCmd eobj, ref Rproto.CFirmwareUpgradeStatus robj)
        {
            robj.PercentComplete = MyConvert.ToByte(eobj.LOADSTAT.LOADSTAT_PV);
            robj.Message = eobj.LOADSTAT.LOADSTAT_MSG;
        }

        /// <summary>
        /// Copy EPA MCCF command to RoomR Run-command command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMCCFCmd eobj, ref Rproto.CRunCommand robj)
        {
            // MCCF carries the command name in its PV field and uses command type 0.
            robj.CommandName = eobj.MCCF.MCCF_PV;
            robj.CommandType = 0;
            robj.Message = eobj.MCCF.MCCF_MSG;
        }

        /// <summary>
        /// Copy EPA METER command to RoomR MeterCmd command
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMETERCmd eobj, ref Rproto.CMeterCmd robj, Rproto.CVTable vtable)
        {
            bool status;

            // METER follows the LEVEL overload: one meter, and false when its location does not
            // resolve.
            robj.Count = 1;
            robj.Enable = ((eobj.METER.METER_TOV > 1) ? (byte)1 : (byte)0);
            robj.Message = eobj.METER.METER_MSG;
            robj.Meter = new Rproto.CMeter[robj.Count];
            robj.Meter[0] = new Rproto.CMeter();
            var tupledata = E2RCommon.GetEPDataFromSystemNumbering(eobj.METER.METER_EPT, eobj.METER.METER_EPN);
            robj.Meter[0].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tupledata.Item1, tupledata.Item2, tupledata.Item3, 0, 0);
            if (robj.Meter[0].LocationID == null)
            {
                return (false);
            }

            // No Level is set for METER, only the meter type.
            robj.Meter[0].MeterType = MyConvert.ToByte(eobj.METER.METER_MT);
            status = true;
            return (status);
        }

        /// <summary>
        /// Copy EPA METERPRESENT command to RoomR AudioPresenceCmd command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMETERPRESENTCmd eobj, ref Rproto.CAudioPresenceCmd robj)
        {
            // Only Enable and Message are filled; no AudioPresence entries are built from
            // METERPRESENT.
            robj.Enable = ((eobj.METERPRESENT.METERPRESENT_TOV > 1) ? (byte)1 : (byte)0);
            robj.Message = eobj.METERPRESENT.METERPRESENT_MSG;
        }

        /// <summary>
        /// Copy EPA METERTABLE command to RoomR MeterCmd command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMETERTABLECmd eobj, ref Rproto.CMeterCmd robj)
        {
            // METERTABLE yields an empty meter command: Count is 0 and the Meter array is not
            // created.
            robj.Count = 0;
            robj.Enable = ((eobj.METERTABLE.METERTABLE_TOV > 1) ? (byte)1 : (byte)0);
            robj.Message = eobj.METERTABLE.METERTABLE_MSG;
        }

        /// <summary>
        /// Copy EPA MTCF command to RoomR Run-command command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMTCFCmd eobj, ref Rproto.CRunCommand robj)
        {
            robj.CommandName = eobj.MTCF.MTCF_PV;
            robj.CommandType = 1;
            robj.Message = eobj.MTCF.MTCF_MSG;
        }

        /// <summary>
        /// Copy EPA MTX command to RoomR MatrixCmd command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMTXCmd eobj, ref Rproto.CMatrixCmd robj, Rproto.CVTable vtable)
        {
            decimal groupId;
            Tuple<byte, ushort, ushort> outData;
            Tuple<byte, ushort, ushort> inData;
            bool isInputGroup;
            bool isOutputGroup;

            // groupId is shared by both group conversions. Each call writes it before it is copied
            // into the matching EPN field, so no value carries over.
            groupId = 0;
            isInputGroup = false;
            isOutputGroup = false;

            // A non-empty group name makes ConvertGroupNameToSystemNumbering overwrite the
            // EPTI/EPNI fields on eobj itself, so the caller's command is changed. The out flag
            // records whether the name was taken as a group.
            if (eobj.MTX.MTX_IG != string.Empty)
            {
                eobj.MTX.MTX_EPTI = ConvertGroupNameToSystemNumbering(eobj.MTX.MTX_IG, ref groupId, out isInputGroup);
                eobj.MTX.MTX_EPNI = groupId;
            }

            if (eobj.MTX.MTX_OG != string.Empty)
            {
                eobj.MTX.MTX_EPTO = ConvertGroupNameToSystemNumbering(eobj.MTX.MTX_OG, ref groupId, out isOutputGroup);
                eobj.MTX.MTX_EPNO = groupId;
            }

            // outData is built from the input (EPTI/EPNI) fields and inData from the output
            // (EPTO/EPNO) fields. Below, outData feeds the Input* properties and inData feeds the
            // Output* ones.
            outData = E2RCommon.GetEPDataFromSystemNumbering(eobj.MTX.MTX_EPTI, eobj.MTX.MTX_EPNI);
            inData = E2RCommon.GetEPDataFromSystemNumbering(eobj.MTX.MTX_EPTO, eobj.MTX.MTX_EPNO);
            // When the output endpoint's second tuple item is 16, the command becomes an
            // output-referenced crosspoint (MatrixCmdType 1, crosspoint type 2), located by the
            // output endpoint. Every other value builds an ordinary Crosspoint.
            if (inData.Item2 == 16)
            {
                robj.MatrixCmdType = 1;
                robj.OutputRefCpt.OutputRefCrosspointType = 2;
                robj.OutputRefCpt.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, inData.Item1, inData.Item2, inData.Item3, 0, 0);
                robj.OutputRefCpt.InputRoutableType = (short)E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(outData.Item2), false);
                // The routable type found on the line above is passed in as the channel type, so
                // it must be set first.
                robj.OutputRefCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(outData.Item1, (uint)robj.OutputRefCpt.InputRoutableType, MyConvert.ToUInt32(outData.Item3), Kernel);
                robj.OutputRefCpt.Route = MyConvert.ToBoolean(MyConvert.ToByte(eobj.MTX.MTX_CPE));
            }
            else
            {
                // Each side is filled only when both its channel type and its channel number are
                // nonzero. A missing endpoint leaves that side of Crosspoint untouched.
                if (outData.Item2 != 0 && outData.Item3 != 0) //Allow second channel to be missing
                {
                    robj.Crosspoint.InputRoutableType = E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(outData.Item2), false);
                    robj.Crosspoint.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(outData.Item1, robj.Crosspoint.InputRoutableType, MyConvert.ToUInt32(outData.Item3), Kernel);
                }

                if (inData.Item2 != 0 && inData.Item3 != 0) //Allow second channel to be missing
                {
                    // The true argument selects the output form of the routable type; the input
                    // side passes false.
                    robj.Crosspoint.OutputRoutableType = E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(inData.Item2), true);
                    robj.Crosspoint.OutputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(inData.Item1, robj.Crosspoint.OutputRoutableType, MyConvert.ToUInt32(inData.Item3), Kernel);
                }

                // Mute is the inverse of the CPE enable: a CPE of 0 gives Mute 1, and any other
                // byte value gives Mute 0.
                robj.Crosspoint.Mute = ((MyConvert.ToByte(eobj.MTX.MTX_CPE) == 0) ? (byte)1 : (byte)0);
                robj.Crosspoint.CrosspointType = GetCrosspointType(MyConvert.ToUInt16(eobj.MTX.MTX_CPAT));
                robj.Crosspoint.Attenuation = MyConvert.ToDecimal(eobj.MTX.MTX_CPAV);
            }

            robj.Message = eobj.MTX.MTX_MSG;
            // Group names are copied only when the conversion flagged the name as a group. A
            // non-empty name that was not flagged still changed the endpoint numbers but is not
            // forwarded.
            if (isInputGroup)
            {
                robj.InputGroupName = eobj.MTX.MTX_IG;
            }

            if (isOutputGroup)
            {
                robj.OutputGroupName = eobj.MTX.MTX_OG;
            }

            // This is an exact string comparison, so UseAttenuation is true only when CPE is
            // exactly "1".
            robj.UseAttenuation = ((eobj.MTX.MTX_CPE == "1") ? true : false);
        }

        /// <summary>
        /// Copy EPA PLN command to RoomR StackChanged command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CPLNCmd eobj, ref Rproto.CStackChanged robj, Rproto.CVTable vtable)
        {
            CTimpDeviceProps device;
            string[] msgs;

            // The PV text, not MSG, becomes the message here.
            robj.Message = eobj.PLN.PLN_PV;
            // An empty or whitespace PV gives event 4. Otherwise the event is 3, and the device
            // type comes from the second comma-separated field: "x,y" passes "y". A PV without a
            // comma leaves DeviceType unset.
            if (string.IsNullOrWhiteSpace(eobj.PLN.PLN_PV))
            {
                robj.StackChangedEvent = 4;
            }
            else
            {
                robj.StackChangedEvent = 3;
                msgs = eobj.PLN.PLN_PV.Split(new char[] { ',' });
                if (msgs.Length >= 2)
                {
                    robj.DeviceType = E2RCommon.GetRoomRObjectEnumFromEPA(msgs[1]);
                }
            }
            // When the box name does not resolve to a known device, LocationID is left unset.
            device = E2RCommon.GetDeviceFromEPA(vtable, Kernel, eobj.PLN.PLN_BXN);
            if (device != null)
            {
                robj.LocationID = device.LocationID;
            }
        }

        /// <summary>
        /// Copy EPA RESET command to RoomR SystemReset command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CRESETCmd eobj, ref Rproto.CSystemReset robj)
        {
            robj.Message = eobj.RESET.RESET_MSG;
        }

        /// <summary>
        /// Copy EPA ROOM command to RoomR DividerStateChange command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CROOMCmd eobj, ref Rproto.CDividerStateChange robj)
        {
            robj.Message = eobj.ROOM.ROOM_MSG;
            robj.RoomID = MyConvert.ToUInt16(eobj.ROOM.ROOM_RN);
            // Option 1 treats V1 as a byte flag for the GPIO override and skips it when V1 is
            // empty. Every other option copies V1 as the divider state string.
            if (eobj.ROOM.ROOM_OPT == 1)
            {
                if (eobj.ROOM.ROOM_V1 != string.Empty)
                {
                    robj.DividerGpioOverride = MyConvert.ToBoolean(MyConvert.ToByte(eobj.ROOM.ROOM_V1));
                }
            }
            else
            {
                robj.DividerState = eobj.ROOM.ROOM_V1;
            }
        }

        /// <summary>
        /// Copy EPA ROOM command to RoomR PartitionPresetChange command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CROOMCmd eobj, ref Rproto.CPartitionPresetChange robj)
        {
            ushort roomPropOpt;

            robj.Message = eobj.ROOM.ROOM_MSG;
            robj.RoomID = MyConvert.ToUInt16(eobj.ROOM.ROOM_RN);
            // Options 3 to 8 and 10 read partition, preset and active flag from V1, V2 and V3.
            // Option 9 reads them from V1, V3 and V4. Any other option sets only Message and
            // RoomID.
            roomPropOpt = MyConvert.ToUInt16(eobj.ROOM.ROOM_OPT);

            switch (roomPropOpt)
            {
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 10:
                    robj.PartitionName = eobj.ROOM.ROOM_V1;
                    robj.PresetName = eobj.ROOM.ROOM_V2;
                    // A preset name that starts with the partition name has that prefix removed.
                    // For example, partition "P1" with preset "P1Main" gives "Main". A preset
                    // where the partition appears later or not at all is kept whole.
                    int index = robj.PresetName.IndexOf(robj.PartitionName);
                    if (index == 0)
                    {
                        robj.PresetName = robj.PresetName.Substring(index + robj.PartitionName.Length);
                    }
                    // An empty V3 means the partition is active (1). Otherwise V3 is parsed as a
                    // byte, and text that fails to parse, such as "abc" or "300", gives 0.
                    if (eobj.ROOM.ROOM_V3 == string.Empty)
                    {
                        robj.PartitionActive = 1;
                    }
                    else
                    {
                        Byte strToNum = 0;
                        Byte.TryParse(eobj.ROOM.ROOM_V3, out strToNum);
                        robj.PartitionActive = strToNum;
                    }
                    break;
                case 9:
                    robj.PartitionName = eobj.ROOM.ROOM_V1;
                    robj.PresetName = eobj.ROOM.ROOM_V3;
                    // Same rule as the other case, but the active flag is read from V4.
                    if (eobj.ROOM.ROOM_V4 == string.Empty)
                    {
                        robj.PartitionActive = 1;
                    }
                    else
                    {
                        Byte strToNum = 0;
                        Byte.TryParse(eobj.ROOM.ROOM_V4, out strToNum);
                        robj.PartitionActive = strToNum;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copy EPA SHUTDOWN command to RoomR SystemShutdown command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CSHUTDOWNCmd eobj, ref Rproto.CSystemShutdown robj)
        {
            robj.Message = eobj.SHUTDOWN.SHUTDOWN_MSG;
        }

        /// <summary>
        /// Copy EPA STACK command to RoomR SetValue command
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CSTACKCmd eobj, ref Rproto.CSetValue robj)
        {
            robj.ID = 0;
            // The target location always comes from the Kernel's stack settings; without one the
            // method returns false before any other field is set.
            robj.LocationID = Kernel.StackSettingsObj.LocationID;
            if (robj.LocationID == null)
            {
                return (false);
            }

            robj.Message = eobj.STACK.STACK_MSG;
            // The property is found from the fixed first argument 299m together with the STACK BN
            // and PN values, and its type decides how PV is encoded.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(299m, eobj.STACK.STACK_BN, eobj.STACK.STACK_PN);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            // Property type 0 sends PV as raw ASCII bytes. Any other type parses PV as a float and
            // stores its four BitConverter bytes, in the machine's byte order.
            if (robj.PropertyTypeID == 0)
            {
                byte[] inArray = System.Text.Encoding.ASCII.GetBytes(eobj.STACK.STACK_PV);

                robj.ValueArrayLength = (uint)inArray.Length;
                robj.ValueArray = inArray;
            }
            else if (eobj.STACK.STACK_PV != "NA" && eobj.STACK.STACK_PV.Length > 0)
            {
                byte[] inArray1 = BitConverter.GetBytes(MyConvert.ToSingle(eobj.STACK.STACK_PV));
                robj.ValueArrayLength = (uint)inArray1.Length;
                robj.ValueArray = inArray1;
            }
            return (true);
        }

        /// <summary>
        /// Copy EPA STACK command to RoomR StackDateTimeCmd command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CSTACKCmd eobj, ref Rproto.CStackDateTimeCmd robj)
        {
            // PV is expected as six space-separated integers in the order month, day, year, hour,
            // minute, second. Any other count leaves robj untouched.
            string[] strDataTime = eobj.STACK.STACK_PV.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if ((int)(strDataTime.Length) == 6)
            {
                int sMonth = MyConvert.ToInt32(strDataTime[0]);
                int sDay = MyConvert.ToInt32(strDataTime[1]);
                int sYear = MyConvert.ToInt32(strDataTime[2]);
                int sHour = MyConvert.ToInt32(strDataTime[3]);
                int sMin = MyConvert.ToInt32(strDataTime[4]);
                int sSecond = MyConvert.ToInt32(strDataTime[5]);

                // Out-of-range parts, such as month 13, make the DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime dateTime = new DateTime(sYear, (int)sMonth, (int)(sDay), (int)(sHour), (int)(sMin), (int)(sSecond));
                robj.Message = eobj.STACK.STACK_MSG;
                // Ticks are 100-nanosecond units, so dividing by 1000 and then by 10000 gives
                // whole seconds since 1 January of year 1. One day is 864,000,000,000 ticks, which
                // gives 86,400.
                robj.Time = (ulong)(dateTime.Ticks / 1000 / 10000);
            }
        }

        /// <summary>
        /// Copy EPA SYSTEMCHECK command to RoomR SystemChecks command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CSYSTEMCHECKCmd eobj, ref Rproto.CSystemChecks robj)
        {
            robj.Message = eobj.SYSTEMCHECK.SYSTEMCHECK_MSG;
        }

        /// <summary>
        /// Copy EPA SYSTEMCHECKSTATS command to RoomR SystemChecks command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CSYSTEMCHECKSTATSCmd eobj, ref Rproto.CSystemChecks robj, Rproto.CVTable vtable)
        {
            Tuple<byte, ushort, ushort> tupledata;
            Rproto.CLocationID locId;
            object roomrObj;

            // The check's endpoint is resolved to a RoomR location, just as the meter commands do.
            tupledata = E2RCommon.GetEPDataFromSystemNumbering(eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT, eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN);
            locId = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tupledata.Item1, tupledata.Item2, tupledata.Item3, 0, 0);
            if (locId == null)
            {
                robj.Message = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
                robj.Result = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
                return;
            }
            // An unresolved locId leaves only Message and Result set. Only the four listed microphone and
            // telco types are attached, while other objects still get Message and Result.
            roomrObj = Kernel.GetLocalObject(locId);
            // The kind of object is chosen by the first node of the location path. Each cast
            // expects the Kernel's local object at that location to be of the matching class.
            if (locId.IDNode[0].ObjectID == (uint)Rproto.RObjectId.RID_BASICMICROPHONE)
            {
                robj.BasicMicrophone = new Rproto.CBasicMicrophone[1];
                robj.BasicMicrophone[0] = (Rproto.CBasicMicrophone)roomrObj;
            }
            else if (locId.IDNode[0].ObjectID == (uint)Rproto.RObjectId.RID_MICROPHONE)
            {
                robj.Microphone = new Rproto.CMicrophone[1];
                robj.Microphone[0] = (Rproto.CMicrophone)roomrObj;
            }
            else if (locId.IDNode[0].ObjectID == (uint)Rproto.RObjectId.RID_STANDARDMICROPHONE)
            {
                robj.StandardMicrophone = new Rproto.CStandardMicrophone[1];
                robj.StandardMicrophone[0] = (Rproto.CStandardMicrophone)roomrObj;
            }
            else if (locId.IDNode[0].ObjectID == (uint)Rproto.RObjectId.RID_TELCORECEIVE)
            {
                robj.TelcoReceive = new Rproto.CTelcoReceive[1];
                robj.TelcoReceive[0] = (Rproto.CTelcoReceive)roomrObj;
            }

            robj.Message = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
            robj.Result = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
        }

        /// <summary>
        /// Copy EPA UPLOAD command to RoomR FirmwareUpdate command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref Rproto.CFirmwareUpdate robj)
        {
            robj.FirmwareType = MyConvert.ToUInt16(eobj.UPLOAD.UPLOAD_FT);
            robj.Name = eobj.UPLOAD.UPLOAD_BXN;
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        /// <summary>
        /// Copy EPA UPLOAD command to RoomR GetLiveValues command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref Rproto.CGetLiveValues robj)
        {
            // The name is built as "[box]pv" with en-US formatting. For example, box "B1" and PV
            // "log.txt" give "[B1]log.txt".
            robj.Name = String.Format(new CultureInfo("en-US"), "[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        /// <summary>
        /// Copy EPA UPLOAD command to RoomR GetLog command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref Rproto.CGetLog robj)
        {
            // The later assignment overwrites this one, so Message ends up as UPLOAD_MSG while PV
            // appears only inside Name.
            robj.Message = eobj.UPLOAD.UPLOAD_PV;
            robj.Name = String.Format(new CultureInfo("en-US"), "[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        /// <summary>
        /// Copy EPA UPLOAD command to RoomR GetSystemFileCmd command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref Rproto.CGetSystemFileCmd robj)
        {
            // The file name uses the same "[box]pv" form as the other UPLOAD overloads.
            robj.BinaryFilename = String.Format(new CultureInfo("en-US"), "[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        /// <summary>
        /// Copy EPA UPLOAD command to RoomR TransferFile command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref Rproto.CTransferFile robj)
        {
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
            robj.Name = String.Format(new CultureInfo("en-US"), "[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            // The UPLOAD FT field is read as a file type byte here, while the FirmwareUpdate
            // overload reads it as a ushort firmware type. ToDevice false marks the transfer
            // direction.
            robj.FileType = MyConvert.ToByte(eobj.UPLOAD.UPLOAD_FT);
            robj.ToDevice = false;
        }

        /// <summary>
        /// Copy EPA VERSION command to RoomR VersionCmd command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CVERSIONCmd eobj, ref Rproto.CVersionCmd robj, Rproto.CVTable vtable)
        {
            CTimpDeviceProps device;

            // Every field is set only when the box name resolves to a device. Otherwise robj is
            // left as the caller passed it.
            device = E2RCommon.GetDeviceFromEPA(vtable, Kernel, eobj.VERSION.VERSION_BXN);
            if (device != null)
            {
                robj.DeviceID = (uint)device.DID;
                robj.DeviceType = MyConvert.ToUInt16(eobj.VERSION.VERSION_DT);
                robj.DeviceTypeNumber = MyConvert.ToByte(eobj.VERSION.VERSION_DTN);
                robj.VersionString = eobj.VERSION.VERSION_PV;
                robj.Message = eobj.VERSION.VERSION_MSG;
            }
        }

        /// <summary>
        /// Copy EPA WAIT command to RoomR MacroDelay command
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CWAITCmd eobj, ref Rproto.CMacroDelay robj)
        {
            // The WAIT delay is converted to ushort for the macro delay.
            robj.DelayTime = MyConvert.ToUInt16(eobj.WAIT.WAIT_DLY);
            robj.Message = eobj.WAIT.WAIT_MSG;
        }
        #endregion

        #region GET EPA MESSAGE SECTION
        /// <summary>
        /// Copy Roomr command to EPA AudioPresence format
        /// </summary>
        private bool GetEPAForAudioPresence(Rproto.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status;

            status = true;
            // epaPacket is set to null before the try, so the out parameter is assigned even when
            // a step below throws.
            epaPacket = null;
            try
            {
                string strPayload = string.Empty;
                Rproto.CAudioPresenceCmd robj = new Rproto.CAudioPresenceCmd();
                // SetPacketData decodes the raw RoomR packet into the command object before it is
                // copied to the EPA side.
                robj.SetPacketData(roomrPacket);
                CMETERPRESENTCmd tobj = new CMETERPRESENTCmd();
                // The audio presence command becomes a METERPRESENT EPA command, which is given
                // the "*" argument where other copies pass Kernel or nothing.
                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref tobj, "*");
                tobj.GetEPACommandPayload(ref strPayload);
                CommPacketStructure comPacket = new CommPacketStructure();
                // The command and packet type codes select how CommPacketStructure frames the
                // payload.
                comPacket.CommandType = 0x23;
                comPacket.PacketType = 1;
                comPacket.PayloadData = strPayload;
                // Unlike the other GetEPAFor methods, the stream is passed through CombineArrays
                // with the still-null epaPacket rather than assigned directly.
                epaPacket = CombineArrays(epaPacket, comPacket.GetDataStream());
            }
            catch (Exception ex)
            {
                // Any exception is handed to ThrowNotImplementedException along with the method
                // name and message. status is set to false after that call.
                E2RCommon.ThrowNotImplementedException("GetEPAForAudioPresence", ex.Message);
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Copy Roomr command to EPA ClearFilter format
        /// </summary>
        private bool GetEPAForClearFilter(Rproto.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status;

            status = true;
            epaPacket = null;
            try
            {
                string strPayload = string.Empty;
                Rproto.CClearFilter robj = new Rproto.CClearFilter();
                robj.SetPacketData(roomrPacket);
                CFILTERCmd tobj = new CFILTERCmd();
                // ClearFilter and CrossoverFilterCmd both map to CFILTERCmd with command type 0x5.
                // Both copies need the Kernel passed in.
                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref tobj, Kernel);
                tobj.GetEPACommandPayload(ref strPayload);
                CommPacketStructure comPacket = new CommPacketStructure();
                comPacket.CommandType = 0x5;
                comPacket.PacketType = 1;
                comPacket.PayloadData = strPayload;
                epaPacket = comPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForClearFilter", ex.Message);
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Copy Roomr command to EPA ClearMatrix format
        /// </summary>
        private bool GetEPAForClearMatrix(Rproto.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status;

            status = true;
            epaPacket = null;
            try
            {
                string strPayload = string.Empty;
                Rproto.CClearMatrix robj = new Rproto.CClearMatrix();
                robj.SetPacketData(roomrPacket);
                CCLRMATRIXCmd tobj = new CCLRMATRIXCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref tobj);
                tobj.GetEPACommandPayload(ref strPayload);
                CommPacketStructure comPacket = new CommPacketStructure();
                // Clear-matrix packets are framed with command type 0x8 and packet type 1.
                comPacket.CommandType = 0x8;
                comPacket.PacketType = 1;
                comPacket.PayloadData = strPayload;
                epaPacket = comPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForClearMatrix", ex.Message);
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Copy Roomr command to EPA Connect format
        /// </summary>
        private bool GetEPAForConnect(Rproto.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status;

            status = true;
            epaPacket = null;
            try
            {
                string strPayload = string.Empty;
                Rproto.CConnect robj = new Rproto.CConnect();
                robj.SetPacketData(roomrPacket);
                CAUTHCmd tobj = new CAUTHCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref tobj);
                tobj.GetEPACommandPayload(ref strPayload);
                CommPacketStructure comPacket = new CommPacketStructure();
                comPacket.CommandType = 0x2B;
                // Connect is the only builder here that uses packet type 3; the others use 1.
                comPacket.PacketType = 3;
                comPacket.PayloadData = strPayload;
                epaPacket = comPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForConnect", ex.Message);
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Copy Roomr command to EPA CrossoverFilterCmd format
        /// </summary>
        private bool GetEPAForCrossoverFilterCmd(Rproto.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status;

            status = true;
            epaPacket = null;
            try
            {
                string strPayload = string.Empty;
                Rproto.CCrossoverFilterCmd robj = new Rproto.CCrossoverFilterCmd();
                robj.SetPacketData(roomrPacket);
                CFILTERCmd tobj = new CFILTERCmd();
                // As with ClearFilter, the copy into CFILTERCmd receives the Kernel, and the
                // payload is framed as command type 0x5.
                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref tobj, Kernel);
                tobj.GetEPACommandPayload(ref strPayload);
                CommPacketStructure comPacket = new CommPacketStructure();
                comPacket.CommandType = 0x5;
                comPacket.PacketType = 1;
                comPacket.PayloadData = strPayload;
                epaPacket = comPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForCrossoverFilterCmd", ex.Message);
                status = false;
            }

            return (status);
        }
        #endregion

    }
}
