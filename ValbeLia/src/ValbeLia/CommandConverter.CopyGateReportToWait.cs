/*
 * Translates command objects between two representations in both directions. The overloads of
 * CopyEPACmdToRoomRCmd copy fields from an incoming command object into a target object passed by
 * ref, and the caller picks the overload by the pair of types. Overloads that address an endpoint
 * turn system numbering or a device name into a location ID through E2RCommon, the vtable and
 * Kernel. Most of the bool-returning overloads return false when that lookup fails, so the caller
 * can drop the result. The GetEPAFor methods go the other way: they parse a packet into an object,
 * copy it into a command object, serialize its payload and frame it as a byte stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivaVik;
using RenneMex;

namespace ValbeLia
{
    internal partial class CommandConverter
    {
        #region Copy Global Port Cmds

        /// <summary>
        /// Builds one presence entry for each input in the parsed presence value. Each input is
        /// resolved by the device name in GATEREPORT_BXN, the dictionary key and a one-based input
        /// number. Inputs with no location are dropped, so the output array counts only resolved
        /// inputs, and the method returns true even when none resolve. Enable is 0 when TOV is 0 or
        /// 1 and 1 above that; for example, TOV 2 gives 1.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGATEREPORTCmd eobj, ref CGatePresenceCmd robj, CVTable vtable)
        {
            string cgName = eobj.GATEREPORT.GATEREPORT_BXN;
            List<CGatePresence> gatePresence = new List<CGatePresence>();
            // Each dictionary entry maps a key to a list of presence bytes, and a list position
            // stands for one input. For example, key 2 with [0,1] yields inputs 1 and 2 of key 2
            // with presence values 0 and 1.
            var cgPresenceDict = GetPresenceList(eobj.GATEREPORT.GATEREPORT_PV, true);

            foreach (KeyValuePair<ushort, List<byte>> inputConfig in cgPresenceDict)
            {
                for (ushort input = 0; input < inputConfig.Value.Count; input++)
                {
                    CGatePresence tmpPresenceObj = new CGatePresence();
                    // Adding one turns the zero-based list index into a one-based input number;
                    // the last two arguments are always zero.
                    tmpPresenceObj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, cgName, inputConfig.Key, (ushort)(input + 1), 0m, 0);
                    if (tmpPresenceObj.LocationID != null)
                    {
                        // The ID comes from the first IDNode, whereas the audio presence overload
                        // below takes the last one.
                        tmpPresenceObj.ID = tmpPresenceObj.LocationID.IDNode[0].ObjectID;
                        tmpPresenceObj.PresenceValue = inputConfig.Value[input];
                        gatePresence.Add(tmpPresenceObj);
                    }
                }
            }
            // The array is sized after filtering, so it holds only the entries whose location
            // resolved.
            robj.GatePresence = new CGatePresence[gatePresence.Count];
            for (int i = 0; i < gatePresence.Count; i++)
            {
                robj.GatePresence[i] = gatePresence[i];
            }

            //must be last in this method
            robj.Enable = eobj.GATEREPORT.GATEREPORT_TOV <= 1 ? (byte)0 : (byte)1;
            return true;
        }

        /// <summary>
        /// Copies only the message text; no addressing is involved.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CGPCmd eobj, ref CDanteGlobalPortCmd robj)
        {
            robj.Message = eobj.GP.GP_MSG;
        }

        #endregion Copy Global Port Cmds

        #region copyEpaToRoomR
        /// <summary>
        /// Sets CommandType 1 with no CommandName. The MCCF overload uses type 0 with a name, and
        /// the MTCF overload uses type 1 with a name.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CGPIOATUCmd eobj, ref CRunCommand robj)
        {
            robj.CommandType = 1;
            robj.Message = eobj.GPIOATU.GPIOATU_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CHEARTBEATCmd eobj, ref CHeartBeat robj)
        {
            robj.Message = eobj.HEARTBEAT.HEARTBEAT_MSG;
        }

        /// <summary>
        /// Produces exactly one meter. The EPT/EPN system numbering becomes a three-part address
        /// tuple, which is then resolved to a location. If that fails the method returns false,
        /// leaving Meter[0] with a null location and no type or level.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELCmd eobj, ref CMeterCmd robj, CVTable vtable)
        {
            robj.Count = 1;

            // The TOV rule maps 0 or 1 to disabled and anything greater to enabled.
            robj.Enable = eobj.LEVEL.LEVEL_TOV <= 1 ? (byte)0 : (byte)1;
            robj.Message = eobj.LEVEL.LEVEL_MSG;

            robj.Meter = new CMeter[robj.Count];

            robj.Meter[0] = new CMeter();
            Tuple<byte, ushort, ushort> t2_taf_epa = E2RCommon.GetEPDataFromSystemNumbering(eobj.LEVEL.LEVEL_EPT, eobj.LEVEL.LEVEL_EPN);
            robj.Meter[0].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t2_taf_epa.Item1, t2_taf_epa.Item2, t2_taf_epa.Item3, 0, 0);
            if (robj.Meter[0].LocationID == null)
            {
                return false;
            }

            // Convert.ToByte throws OverflowException for values outside 0 to 255, so the type
            // must fit in a byte.
            robj.Meter[0].MeterType = Convert.ToByte(eobj.LEVEL.LEVEL_MT);
            robj.Meter[0].Level = Convert.ToDecimal(eobj.LEVEL.LEVEL_PV);
            return true;
        }

        /// <summary>
        /// Same flow as the gate presence overload: resolve each input by name, key and one-based
        /// index, keep only resolved ones and always return true.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELPRESENTCmd eobj, ref CAudioPresenceCmd robj, CVTable vtable)
        {
            string cgName = eobj.LEVELPRESENT.LEVELPRESENT_BXN;
            List<CAudioPresence> levelPresence = new List<CAudioPresence>();
            var cgPresenceDict = GetPresenceList(eobj.LEVELPRESENT.LEVELPRESENT_PV, true);

            foreach (KeyValuePair<ushort, List<byte>> inputConfig in cgPresenceDict)
            {
                for (ushort input = 0; input < inputConfig.Value.Count; input++)
                {
                    CAudioPresence tmpPresenceObj = new CAudioPresence();
                    tmpPresenceObj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, cgName, inputConfig.Key, (ushort)(input + 1), 0m, 0);
                    if (tmpPresenceObj.LocationID != null)
                    {
                        // The ID is taken from the last IDNode entry (index Count − 1) rather than
                        // the first.
                        tmpPresenceObj.ID = tmpPresenceObj.LocationID.IDNode[tmpPresenceObj.LocationID.Count - 1].ObjectID;
                        tmpPresenceObj.PresenceValue = inputConfig.Value[input];
                        levelPresence.Add(tmpPresenceObj);
                    }
                }
            }
            robj.AudioPresence = new CAudioPresence[levelPresence.Count];
            for (int i = 0; i < levelPresence.Count; i++)
            {
                robj.AudioPresence[i] = levelPresence[i];
            }

            //must be last in this method
            robj.Enable = eobj.LEVELPRESENT.LEVELPRESENT_TOV <= 1 ? (byte)0 : (byte)1;
            return true;
        }

        /// <summary>
        /// Decodes a table of NE meters from the space-separated PV string, using four tokens per
        /// meter. Unlike the single-meter overloads, it always returns true.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELTABLECmd eobj, ref CMeterCmd robj, CVTable vtable)
        {
            int j = 0;

            // Count sets both the array size and the loop length, so PV must hold four tokens per
            // entry; NE 3, for example, reads 12 tokens.
            robj.Count = Convert.ToUInt16(eobj.LEVELTABLE.LEVELTABLE_NE);

            robj.Enable = eobj.LEVELTABLE.LEVELTABLE_TOV <= 1 ? (byte)0 : (byte)1;
            robj.Message = eobj.LEVELTABLE.LEVELTABLE_MSG;

            robj.ReportNumber = Convert.ToByte(eobj.LEVELTABLE.LEVELTABLE_TN);
            robj.Meter = new CMeter[robj.Count];

            // RemoveEmptyEntries keeps repeated spaces from producing empty tokens that would
            // shift the four-token grouping.
            var levels = eobj.LEVELTABLE.LEVELTABLE_PV.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < robj.Meter.Length; ++i)
            {
                // j runs across the whole table and is never reset, so the token order per meter
                // is group, member, meter type and hex level.
                decimal tmp_group  = Convert.ToDecimal(levels[j++]);
                decimal tmp_member = Convert.ToDecimal(levels[j++]);
                Tuple<byte, ushort, ushort> t2_taf_epa = E2RCommon.GetEPDataFromSystemNumbering(tmp_group, tmp_member);
                robj.Meter[i] = new CMeter();
                robj.Meter[i].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t2_taf_epa.Item1, t2_taf_epa.Item2, t2_taf_epa.Item3, 0, 0);
                // An entry whose location does not resolve stays in the array with a null
                // LocationID and no ID; the method does not stop there.
                if (robj.Meter[i].LocationID != null)
                {
                    robj.Meter[i].ID = robj.Meter[i].LocationID.IDNode[0].ObjectID;
                }

                robj.Meter[i].MeterType = Convert.ToByte(levels[j++]);
                string level = levels[j++];
                // The level token is read as a hexadecimal signed byte and widened to decimal. For
                // example, "F6" gives -10 and "0A" gives 10.
                robj.Meter[i].Level = (decimal)sbyte.Parse(level, System.Globalization.NumberStyles.HexNumber);
            }
            return true;
        }

        /// <summary>
        /// PercentComplete goes through Convert.ToByte, so a value outside 0 to 255 throws instead
        /// of being clamped.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CLOADSTATCmd eobj, ref CFirmwareUpgradeStatus robj)
        {
            robj.PercentComplete = Convert.ToByte(eobj.LOADSTAT.LOADSTAT_PV);
            robj.Message = eobj.LOADSTAT.LOADSTAT_MSG;
        }

        /// <summary>
        /// Command type 0 carries the command name from PV, whereas the MTCF overload sends its
        /// name with type 1.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMCCFCmd eobj, ref CRunCommand robj)
        {
            robj.CommandName = eobj.MCCF.MCCF_PV;
            robj.CommandType = 0;
            robj.Message = eobj.MCCF.MCCF_MSG;
        }

        /// <summary>
        /// Resolves the single meter as the LEVEL overload does, but copies no Level and sets no
        /// ID. It returns false when the location is unresolved.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMETERCmd eobj, ref CMeterCmd robj, CVTable vtable)
        {
            robj.Count = 1;
            robj.Enable = eobj.METER.METER_TOV <= 1 ? (byte)0 : (byte)1;

            robj.Message = eobj.METER.METER_MSG;

            robj.Meter = new CMeter[robj.Count];
            robj.Meter[0] = new CMeter();
            Tuple<byte, ushort, ushort> t2_taf_epa = E2RCommon.GetEPDataFromSystemNumbering(eobj.METER.METER_EPT, eobj.METER.METER_EPN);
            robj.Meter[0].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t2_taf_epa.Item1, t2_taf_epa.Item2, t2_taf_epa.Item3, 0, 0);
            if (robj.Meter[0].LocationID == null)
            {
                return false;
            }
            robj.Meter[0].MeterType = Convert.ToByte(eobj.METER.METER_MT);
            return true;
        }

        /// <summary>
        /// The TOV test is written as &gt; 1, which gives the same result as the &lt;= 1 form used
        /// elsewhere. No presence array is assigned.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMETERPRESENTCmd eobj, ref CAudioPresenceCmd robj)
        {
            robj.Enable = eobj.METERPRESENT.METERPRESENT_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.METERPRESENT.METERPRESENT_MSG;
        }

        /// <summary>
        /// Sets Count to 0 and assigns no Meter array, so only Enable and Message carry data.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMETERTABLECmd eobj, ref CMeterCmd robj)
        {
            robj.Count = 0;
            robj.Enable = (byte)(eobj.METERTABLE.METERTABLE_TOV > 1 ? 1 : 0);
            robj.Message = eobj.METERTABLE.METERTABLE_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CMTCFCmd eobj, ref CRunCommand robj)
        {
            robj.CommandName = eobj.MTCF.MTCF_PV;
            robj.CommandType = 1;
            robj.Message = eobj.MTCF.MTCF_MSG;
        }

        /// <summary>
        /// Fills either an output-reference crosspoint or a plain crosspoint. Group names, when
        /// present, first overwrite the numbering fields on eobj itself, so the incoming command
        /// object is modified.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CMTXCmd eobj, ref CMatrixCmd robj, CVTable vtable)
        {
            decimal numbering;
            // One local carries the number for both conversions. The input result is copied into
            // MTX_EPNI before the output conversion writes to the same variable.
            numbering = 0;

            bool inputGroupNameConversion = false;
            bool outputGroupNameConversion = false;

            if (eobj.MTX.MTX_IG != string.Empty)
            {
                // The conversion returns the EPT value and writes the number through the ref. The
                // out flag is kept and decides later whether the group name is copied to robj.
                eobj.MTX.MTX_EPTI = ConvertGroupNameToSystemNumbering(eobj.MTX.MTX_IG, ref numbering, out inputGroupNameConversion);
                eobj.MTX.MTX_EPNI = numbering;
            }

            if (eobj.MTX.MTX_OG != string.Empty)
            {
                eobj.MTX.MTX_EPTO = ConvertGroupNameToSystemNumbering(eobj.MTX.MTX_OG, ref numbering, out outputGroupNameConversion);
                eobj.MTX.MTX_EPNO = numbering;
            }

            Tuple<byte, ushort, ushort> input_epa = E2RCommon.GetEPDataFromSystemNumbering(eobj.MTX.MTX_EPTI, eobj.MTX.MTX_EPNI);
            Tuple<byte, ushort, ushort> output_epa = E2RCommon.GetEPDataFromSystemNumbering(eobj.MTX.MTX_EPTO, eobj.MTX.MTX_EPNO);

            // When the output tuple's Item2 equals 16, the command becomes MatrixCmdType 1 with
            // OutputRefCrosspointType 2; every other value takes the plain crosspoint branch.
            if (output_epa.Item2 == 16)
            {
                robj.MatrixCmdType = 1;
                robj.OutputRefCpt.OutputRefCrosspointType = 2;

                robj.OutputRefCpt.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, output_epa.Item1, output_epa.Item2, output_epa.Item3, 0, 0);
                robj.OutputRefCpt.InputRoutableType = (short)E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(input_epa.Item2));

                // The routable type is computed first because the logical channel lookup takes it
                // as an argument.
                robj.OutputRefCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(input_epa.Item1, (uint)robj.OutputRefCpt.InputRoutableType, Convert.ToUInt32(input_epa.Item3), Kernel);
                // CPE "0" gives Route false and any other byte value gives true; non-numeric text
                // throws.
                robj.OutputRefCpt.Route = Convert.ToBoolean(Convert.ToByte(eobj.MTX.MTX_CPE));
            }
            else
            {
                // A zero Item2 or Item3 skips the lookup, leaving the input routable type and
                // channel at their defaults.
                if ((input_epa.Item2 != (ushort)0) && (input_epa.Item3 != (ushort)0))
                {
                    robj.Crosspoint.InputRoutableType = E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(input_epa.Item2));
                    robj.Crosspoint.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(input_epa.Item1, robj.Crosspoint.InputRoutableType, Convert.ToUInt32(input_epa.Item3), Kernel);
                }
                if ((output_epa.Item2 != (ushort)0) && (output_epa.Item3 != (ushort)0))
                {
                    robj.Crosspoint.OutputRoutableType = E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(output_epa.Item2));
                    robj.Crosspoint.OutputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(output_epa.Item1, robj.Crosspoint.OutputRoutableType, Convert.ToUInt32(output_epa.Item3), Kernel);
                }
                // Mute is the inverse of CPE: "0" gives 1, and any nonzero byte gives 0.
                robj.Crosspoint.Mute = Convert.ToByte(eobj.MTX.MTX_CPE) == 0 ? (byte)1 : (byte)0;
                // CPAT is converted to ushort and mapped through GetCrosspointType.
                robj.Crosspoint.CrosspointType = GetCrosspointType(Convert.ToUInt16(eobj.MTX.MTX_CPAT));            
                robj.Crosspoint.Attenuation = Convert.ToDecimal(eobj.MTX.MTX_CPAV);
            }

            robj.Message = eobj.MTX.MTX_MSG;

            // Group names are copied only when the conversion above reported success through its
            // out flag.
            if (inputGroupNameConversion)
            {
                robj.InputGroupName = eobj.MTX.MTX_IG;
            }

            if(outputGroupNameConversion)
            {
                robj.OutputGroupName = eobj.MTX.MTX_OG;
            }

            // UseAttenuation is true only when CPE is exactly the string "1"; any other text gives
            // false.
            robj.UseAttenuation = eobj.MTX.MTX_CPE == "1" ? true : false;
        }

        /// <summary>
        /// The presence of PV decides whether the event reports a device added to or removed from
        /// the stack.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CPLNCmd eobj, ref CStackChanged robj, CVTable vtable)
        {
            robj.Message = eobj.PLN.PLN_PV;

            // Null, empty or whitespace-only PV counts as removed (event 4); anything else counts
            // as added (event 3).
            if (String.IsNullOrWhiteSpace(eobj.PLN.PLN_PV))
            {
                // removed from stack
                robj.StackChangedEvent = 4;

            }
            else
            {
                // added to stack
                robj.StackChangedEvent = 3;

                // PV is comma separated and only the second field is used for the device type; for
                // example, "a,b" uses "b". With fewer than two fields, DeviceType is left unset.
                string[] splitMeaning = eobj.PLN.PLN_PV.Split(',');
                if (splitMeaning.Length >= 2)
                {
                    robj.DeviceType = E2RCommon.GetRoomRObjectFromEPA(splitMeaning[1]);
                }
            }
            
            // The device lookup runs for both the added and removed cases. An unknown BXN
            // leaves LocationID unset.
            var thisDevice = E2RCommon.GetDeviceFromEPA(vtable, Kernel, eobj.PLN.PLN_BXN);
            if (thisDevice != null)
            {
                robj.LocationID = thisDevice.LocationID;
            }
        }

        private void CopyEPACmdToRoomRCmd(CRESETCmd eobj, ref CSystemReset robj)
        {
            robj.Message = eobj.RESET.RESET_MSG;
        }

        /// <summary>
        /// ROOM_OPT 1 treats V1 as a GPIO override flag; any other option copies V1 as the raw
        /// divider state string.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CROOMCmd eobj, ref CDividerStateChange robj)
        {      
            robj.Message = eobj.ROOM.ROOM_MSG;
            robj.RoomID = Convert.ToUInt16(eobj.ROOM.ROOM_RN);
            if (eobj.ROOM.ROOM_OPT == 1)
            {
                if (eobj.ROOM.ROOM_V1 != string.Empty)
                {
                    // V1 is parsed as a byte and then as a boolean, so "0" gives false and any
                    // nonzero value gives true. An empty V1 leaves the override unchanged, while
                    // non-numeric text throws.
                    robj.DividerGpioOverride = Convert.ToBoolean(Convert.ToByte(eobj.ROOM.ROOM_V1));
                }
            }
            else
            {
                robj.DividerState = eobj.ROOM.ROOM_V1;
            }
        }

        /// <summary>
        /// Decodes partition and preset changes, picking the field layout by option. Options
        /// outside the listed cases set only Message and RoomID.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CROOMCmd eobj, ref CPartitionPresetChange robj)
        {
            robj.Message = eobj.ROOM.ROOM_MSG;
            robj.RoomID = Convert.ToUInt16(eobj.ROOM.ROOM_RN);
            switch (Convert.ToUInt16(eobj.ROOM.ROOM_OPT))
            {
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 10:
                    {
                        robj.PartitionName = eobj.ROOM.ROOM_V1;
                        // An empty V4 means the short layout (preset in V2, active flag in V3);
                        // otherwise preset and flag sit one field later, in V3 and V4.
                        if (eobj.ROOM.ROOM_V4 == string.Empty)
                        {
                            robj.PresetName = eobj.ROOM.ROOM_V2;
                            byte boolean = 0;
                            // TryParse yields 0 on failure, so a missing or non-numeric flag reads
                            // as inactive instead of throwing.
                            Byte.TryParse(eobj.ROOM.ROOM_V3, out boolean);
                            robj.PartitionActive = boolean;
                        }
                        else
                        {
                            robj.PresetName = eobj.ROOM.ROOM_V3;
                            byte boolean = 0;
                            Byte.TryParse(eobj.ROOM.ROOM_V4, out boolean);
                            robj.PartitionActive = boolean;
                        }
                        break;
                    }
                case 9:
                    {
                        robj.PartitionName = eobj.ROOM.ROOM_V1;
                        robj.PresetName = eobj.ROOM.ROOM_V3;
                        // For option 9, PartitionActive is written only when V4L is positive;
                        // otherwise it keeps whatever value robj already held.
                        if (eobj.ROOM.ROOM_V4L > 0)
                        {
                            byte boolean = 0;
                            Byte.TryParse(eobj.ROOM.ROOM_V4, out boolean);
                            robj.PartitionActive = boolean;
                        }
                        break;
                    }
            }
        }

        private void CopyEPACmdToRoomRCmd(CSHUTDOWNCmd eobj, ref CSystemShutdown robj)
        {
            robj.Message = eobj.SHUTDOWN.SHUTDOWN_MSG;
        }

        /// <summary>
        /// Sets a stack property on the local stack location. It returns false, without filling the
        /// property, when Kernel has no stack LocationID.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CSTACKCmd eobj, ref CSetValue robj)
        {
            robj.ID = 0;
            robj.LocationID= Kernel.StackSettingsObj.LocationID;
            if (robj.LocationID == null)
            {
                // We dont' care about setting properties if we are not stacked.
                return false;
            }
            robj.Message = eobj.STACK.STACK_MSG;

            // The fixed first argument 295 is combined with STACK_BN and STACK_PN to look up the
            // property ID. Its type then decides how the value is encoded.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(295, eobj.STACK.STACK_BN, eobj.STACK.STACK_PN);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            if (robj.PropertyTypeID == 0)
            {
                // Property type 0 sends the raw string as ASCII bytes, so "ab" becomes 2 bytes and
                // characters outside ASCII become '?'.
                var valBytes = Encoding.ASCII.GetBytes(eobj.STACK.STACK_PV);
                robj.ValueArrayLength = (uint)valBytes.Length;
                robj.ValueArray = valBytes;
            }
            else if (eobj.STACK.STACK_PV != "NA" && eobj.STACK.STACK_PV.Length > 0)
            {
                // Other types send a 4-byte float in the machine's byte order; for example, "1.5"
                // gives 4 bytes. "NA" or an empty PV leaves ValueArray unset, but the method still
                // returns true.
                var floatBytes = BitConverter.GetBytes(Convert.ToSingle(eobj.STACK.STACK_PV));
                robj.ValueArrayLength = (uint)floatBytes.Length;
                robj.ValueArray = floatBytes;
            }
            return true;
        }

        private void CopyEPACmdToRoomRCmd(CSTACKCmd eobj, ref CStackDateTimeCmd robj)
        {
            /*
                Read the 6 part string (month day year hour minute second), combine the atoms into a DateTime object
                and assign the number of seconds elapsed since January 01, 0001 to the time property of the roomr object.
            */

            var splits = eobj.STACK.STACK_PV.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Any token count other than six leaves robj untouched, including Message.
            if (splits.Length == 6)
            {
                int month = Convert.ToInt32(splits[0]);
                int day = Convert.ToInt32(splits[1]);
                int year = Convert.ToInt32(splits[2]);
                int hour = Convert.ToInt32(splits[3]);
                int min = Convert.ToInt32(splits[4]);
                int sec = Convert.ToInt32(splits[5]);

                // Out-of-range parts, such as month 13, make the DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime dt = new DateTime(year, month, day, hour, min, sec);
                robj.Message = eobj.STACK.STACK_MSG;

                // A tick is 100 ns, so dividing by 1000 and then by 10000 divides by ten million
                // and gives whole seconds; for example, 25,000,000 ticks becomes 2.
                robj.Time = (ulong)(dt.Ticks / 1000 / 10000);
            }
        }
                
        private void CopyEPACmdToRoomRCmd(CSYSTEMCHECKCmd eobj, ref CSystemChecks robj)
        {
            robj.Message = eobj.SYSTEMCHECK.SYSTEMCHECK_MSG;
        }

        /// <summary>
        /// Attaches the resolved endpoint's local object to the check result. An endpoint that
        /// fails to resolve still reports Message and Result through the early return.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CSYSTEMCHECKSTATSCmd eobj, ref CSystemChecks robj, CVTable vtable)
        {
            Tuple<byte, ushort, ushort> t = E2RCommon.GetEPDataFromSystemNumbering(eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT, eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN);
            var LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t.Item1, t.Item2, t.Item3, 0, 0);
            if (LocationID == null)
            {
                robj.Message = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
                robj.Result = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
                return;
            }
            // The object from Kernel is cast to the type that matches the ObjectID below; a
            // mismatched object throws InvalidCastException.
            object activeProps = Kernel.GetLocalObject(LocationID);

            // An unresolved endpoint has already returned above with only Message and Result set.
            if (  LocationID.IDNode[0].ObjectID == 49)
            {
                // The first IDNode's ObjectID selects which one-element array to fill. IDs other
                // than 49, 14, 121 and 16 leave all four arrays unset.
                robj.BasicMicrophone = new CBasicMicrophone[1];
                robj.BasicMicrophone[0] = (CBasicMicrophone)activeProps;
            }
            else if(LocationID.IDNode[0].ObjectID == 14)
            {
                robj.Microphone = new CMicrophone[1];
                robj.Microphone[0] = (CMicrophone)activeProps;
            }
            else if(LocationID.IDNode[0].ObjectID == 121)
            {
                robj.StandardMicrophone = new CStandardMicrophone[1];
                robj.StandardMicrophone[0] = (CStandardMicrophone)activeProps;
            }
            else if(LocationID.IDNode[0].ObjectID == 16)
            {
                robj.TelcoReceive = new CTelcoReceive[1];
                robj.TelcoReceive[0] = (CTelcoReceive)activeProps;
            }
            
            robj.Message = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
            robj.Result = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
        }

        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CFirmwareUpdate robj)
        {
            // FirmwareType goes through Convert.ToUInt16, so FT must lie between 0 and 65535.
            robj.FirmwareType = Convert.ToUInt16(eobj.UPLOAD.UPLOAD_FT);
            robj.Name = eobj.UPLOAD.UPLOAD_BXN;
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CGetLiveValues robj)
        {
            // Name has the form "[BXN]PV"; for example, BXN "D1" and PV "f.bin" give "[D1]f.bin".
            // The log, system file and transfer overloads build the same form.
            robj.Name = string.Format("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CGetLog robj)
        {
            robj.Message = eobj.UPLOAD.UPLOAD_PV;
            robj.Name = string.Format("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CGetSystemFileCmd robj)
        {
            robj.BinaryFilename = string.Format("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CTransferFile robj)
        {
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
            robj.Name = string.Format("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
            robj.FileType = Convert.ToByte(eobj.UPLOAD.UPLOAD_FT);
            // ToDevice is always false here, so the transfer is marked as not going to the device.
            robj.ToDevice = false;
        }

        /// <summary>
        /// A device name with no matching device leaves every field unset, Message included.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CVERSIONCmd eobj, ref CVersionCmd robj, CVTable vtable)
        {
            var device = E2RCommon.GetDeviceFromEPA(vtable, Kernel, eobj.VERSION.VERSION_BXN);
            if (device != null)
            {
                robj.DeviceID = (uint)device.DID;
                robj.DeviceType = Convert.ToUInt16(eobj.VERSION.VERSION_DT);
                robj.DeviceTypeNumber = Convert.ToByte(eobj.VERSION.VERSION_DTN);
                robj.VersionString = eobj.VERSION.VERSION_PV;
                robj.Message = eobj.VERSION.VERSION_MSG;
            }
        }

        private void CopyEPACmdToRoomRCmd(CWAITCmd eobj, ref CMacroDelay robj)
        {
            // WAIT_DLY must convert to an unsigned 16-bit value; anything outside 0 to 65535
            // throws OverflowException before the decimal widening.
            robj.DelayTime = (decimal)Convert.ToUInt16(eobj.WAIT.WAIT_DLY);
            robj.Message = eobj.WAIT.WAIT_MSG;
        }
        #endregion copyEpaToRoomR

        /// <summary>
        /// Reverses the direction: it parses the packet into a presence object, copies it into a
        /// command object, serializes the payload and frames it as command type 0x23.
        /// </summary>
        private bool GetEPAForAudioPresence(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string commandPayload = string.Empty;

                CAudioPresenceCmd tmpObj = new CAudioPresenceCmd();
                tmpObj.SetPacketData(roomrPacket);
                CMETERPRESENTCmd epaCommandObj = new CMETERPRESENTCmd();

                // The "*" argument is passed through unchanged to the copy helper.
                E2RCommon.CopyRoomRCmdToEPACmd(tmpObj, ref epaCommandObj, "*");

                epaCommandObj.GetEPACommandPayload(ref commandPayload);

                CommPacketStructure commPacket = new CommPacketStructure();
                // command type 0x23
                commPacket.CommandType = 0x23;
                commPacket.PacketType = 1; // command packet
                commPacket.PayloadData = commandPayload;

                // Unlike the other builders, which assign the stream directly, this one passes it
                // through CombineArrays with the still-null epaPacket as the first argument.
                epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
            }
            catch (Exception ex)
            {
                // Any failure in parsing, copying or framing is reported through this helper with
                // the method name. If control returns, the result is false and epaPacket is still
                // null.
                E2RCommon.ThrowNotImplementedException("GetEPAForAudioPresence", ex.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Same build pattern, with Kernel passed to the copy step and command type 0x05, which the
        /// crossover filter builder shares.
        /// </summary>
        private bool GetEPAForClearFilter(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string commandPayload = string.Empty;
                CClearFilter tmpObj = new CClearFilter();
                tmpObj.SetPacketData(roomrPacket);
                CFILTERCmd epaCommandObj = new CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(tmpObj, ref epaCommandObj, Kernel);
                epaCommandObj.GetEPACommandPayload(ref commandPayload);

                CommPacketStructure commPacket = new CommPacketStructure();
                // command type 0x05
                commPacket.CommandType = 0x05;
                commPacket.PacketType = 1; // command packet
                commPacket.PayloadData = commandPayload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForClearFilter", ex.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Builds a clear-matrix command framed as command type 0x08, using the same parse, copy
        /// and frame steps.
        /// </summary>
        private bool GetEPAForClearMatrix(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string commandPayload = string.Empty;

                CClearMatrix tmpObj = new CClearMatrix();
                tmpObj.SetPacketData(roomrPacket);
                CCLRMATRIXCmd epaCommandObj = new CCLRMATRIXCmd();

                E2RCommon.CopyRoomRCmdToEPACmd(tmpObj, ref epaCommandObj);

                epaCommandObj.GetEPACommandPayload(ref commandPayload);

                CommPacketStructure commPacket = new CommPacketStructure();
                // command type 0x08
                commPacket.CommandType = 0x08;
                commPacket.PacketType = 1; // command packet
                commPacket.PayloadData = commandPayload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForClearMatrix", ex.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the connect command with type 0x2B and PacketType 3, where the other builders use
        /// 1.
        /// </summary>
        private bool GetEPAForConnect(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string commandPayload = string.Empty;

                CConnect tmpObj = new CConnect();
                tmpObj.SetPacketData(roomrPacket);
                CAUTHCmd epaCommandObj = new CAUTHCmd();

                E2RCommon.CopyRoomRCmdToEPACmd(tmpObj, ref epaCommandObj);

                epaCommandObj.GetEPACommandPayload(ref commandPayload);

                CommPacketStructure commPacket = new CommPacketStructure();
                // command type 0x2B
                commPacket.CommandType = 0x2B;
                commPacket.PacketType = 3;
                commPacket.PayloadData = commandPayload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForConnect", ex.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same command class and command type 0x05 as the clear filter builder, differing
        /// only in the source object parsed from the packet.
        /// </summary>
        private bool GetEPAForCrossoverFilterCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string commandPayload = string.Empty;
                CCrossoverFilterCmd tmpObj = new CCrossoverFilterCmd();
                tmpObj.SetPacketData(roomrPacket);
                CFILTERCmd epaCommandObj = new CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(tmpObj, ref epaCommandObj, Kernel);
                epaCommandObj.GetEPACommandPayload(ref commandPayload);

                CommPacketStructure commPacket = new CommPacketStructure();
                // command type 0x05
                commPacket.CommandType = 0x05;
                commPacket.PacketType = 1; // command packet
                commPacket.PayloadData = commandPayload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForCrossoverFilterCmd", ex.Message);
                retVal = false;
            }
            return retVal;
        }
    }
}
