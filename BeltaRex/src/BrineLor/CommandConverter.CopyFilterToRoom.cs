/*
 * Converts parsed incoming command objects into room-side command objects through overloads of
 * CopyEPACmdToRoomRCmd, one for each pairing of source command type and target command type. Most
 * overloads locate their target in the same way. E2RCommon.GetEPDataFromSystemNumbering turns an
 * EPT/EPN pair into a three-item tuple, and GetRoomrLocationIdFromEPA resolves that tuple, with
 * the vtable, Kernel and sometimes a block number, into a location ID. Every overload first clears
 * commandNotSupported. It returns false when a required location cannot be resolved or an option
 * is rejected, and true otherwise. Fields copied before a failed check stay set on robj.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Text;
using Slf;
using RenneMex;
using BeltaRex;
using System.Text.RegularExpressions;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CROOMCmd = AlmeLia.CROOMCmd;
using CRESETCmd = AlmeLia.CRESETCmd;
using CRAMPCmd = AlmeLia.CRAMPCmd;
using CGATECmd = AlmeLia.CGATECmd;
using CGGMICCmd = AlmeLia.CGGMICCmd;
using CMETERTABLECmd = AlmeLia.CMETERTABLECmd;
using CMETERPRESENTCmd = AlmeLia.CMETERPRESENTCmd;
using CLOADSTATCmd = AlmeLia.CLOADSTATCmd;
using CGATEREPORTCmd = AlmeLia.CGATEREPORTCmd;
using CGPIOATUCmd = AlmeLia.CGPIOATUCmd;
using CLEVELTABLECmd = AlmeLia.CLEVELTABLECmd;
using CMTXCmd = GardeLor.CMTXCmd;
using CMCCFCmd = GardeLor.CMCCFCmd;
using CMTCFCmd = GardeLor.CMTCFCmd;
using CGPCmd = GardeLor.CGPCmd;
using CMETERCmd = GardeLor.CMETERCmd;
using CPLNCmd = AlmeLia.CPLNCmd;

namespace BrineLor
{
    internal partial class CommandConverter
    {
        #region Private methods

        /// <summary>
        /// When EPT and EPN are both zero, the filter is addressed by group name, so the group name
        /// is converted to system numbering on eobj before any numbering is read. The block number
        /// comes from EPT and the filter number, and it narrows the location to one filter block.
        /// GroupName is copied before the null check, so the caller still sees it when false is
        /// returned. Frequency and enable are copied only after the location resolves.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CHornFilterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            if ((eobj.FILTER.FILTER_EPT == 0) && (eobj.FILTER.FILTER_EPN == 0))
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }
            decimal filterBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, filterBlockNumber);
            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            robj.Frequency = MyConvert.ToDecimal(eobj.FILTER.FILTER_FCY);
            robj.Enable = MyConvert.ToByte(eobj.FILTER.FILTER_FE);
            return true;
        }

        /// <summary>
        /// Resolves the location the same way as the other filter overloads. For a notch filter it
        /// also copies the bandwidth, after the location check.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CNotchFilterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            if ((eobj.FILTER.FILTER_EPT == 0) && (eobj.FILTER.FILTER_EPN == 0))
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }
            decimal filterBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, filterBlockNumber);
            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            robj.Frequency = MyConvert.ToDecimal(eobj.FILTER.FILTER_FCY);
            robj.Bandwidth = MyConvert.ToDecimal(eobj.FILTER.FILTER_BW);
            robj.Enable = MyConvert.ToByte(eobj.FILTER.FILTER_FE);
            return true;
        }

        /// <summary>
        /// Resolves the location the same way as the other filter overloads. It then copies the
        /// filter type, frequency and enable, and only when the location resolved.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CPassFilterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            if ((eobj.FILTER.FILTER_EPT == 0) && (eobj.FILTER.FILTER_EPN == 0))
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }
            decimal filterBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, filterBlockNumber);
            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            robj.Type = MyConvert.ToUInt16(eobj.FILTER.FILTER_FT);
            robj.Frequency = MyConvert.ToDecimal(eobj.FILTER.FILTER_FCY);
            robj.Enable = MyConvert.ToByte(eobj.FILTER.FILTER_FE);
            return true;
        }
        /// <summary>
        /// Resolves the location the same way as the other filter overloads. A PEQ filter carries
        /// frequency, gain, bandwidth and enable, and all four are copied only after the location
        /// resolves.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CPeqFilterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            if ((eobj.FILTER.FILTER_EPT == 0) && (eobj.FILTER.FILTER_EPN == 0))
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }
            decimal filterBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, filterBlockNumber);
            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            robj.Frequency = MyConvert.ToDecimal(eobj.FILTER.FILTER_FCY);
            robj.FilterGain = MyConvert.ToDecimal(eobj.FILTER.FILTER_GAIN);
            robj.Bandwidth = MyConvert.ToDecimal(eobj.FILTER.FILTER_BW);
            robj.Enable = MyConvert.ToByte(eobj.FILTER.FILTER_FE);
            return true;
        }

        /// <summary>
        /// Resolves the location the same way as the other filter overloads. Unlike the PEQ
        /// overload, it copies a type field instead of a bandwidth.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CShelvingFilterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            if ((eobj.FILTER.FILTER_EPT == 0) && (eobj.FILTER.FILTER_EPN == 0))
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }
            decimal filterBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, filterBlockNumber);
            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            robj.Type = MyConvert.ToUInt16(eobj.FILTER.FILTER_FT); // determines whether it is a shelving_high or shelving_low filter block
            robj.Frequency = MyConvert.ToDecimal(eobj.FILTER.FILTER_FCY);
            robj.FilterGain = MyConvert.ToDecimal(eobj.FILTER.FILTER_GAIN);
            robj.Enable = MyConvert.ToByte(eobj.FILTER.FILTER_FE);
            return true;
        }

        /// <summary>
        /// Only the location and group name are filled here. The return value therefore just
        /// reports whether the filter block's location resolved.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CClearFilter robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            if ((eobj.FILTER.FILTER_EPT == 0) && (eobj.FILTER.FILTER_EPN == 0))
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }
            decimal filterBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, filterBlockNumber);
            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs no location. The TOV threshold maps 2 or more to enabled and 0 or 1 to disabled;
        /// for example, TOV 2 gives Enable 1 and TOV 1 gives Enable 0.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGATECmd eobj, ref CGatePresenceCmd robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Enable = eobj.GATE.GATE_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.GATE.GATE_MSG;
            return true;
        }

        /// <summary>
        /// GetPresenceList parses the presence string into lists of byte values, each keyed by a
        /// ushort that is passed as the second location coordinate. Positions in each list are
        /// 1-based channel numbers, so a key 3 holding [1, 0] resolves channels (box, 3, 1) and
        /// (box, 3, 2) with presence values 1 and 0. Channels whose location does not resolve are
        /// skipped without failing. The ID is taken from the first IDNode entry.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGATEREPORTCmd eobj, ref CGatePresenceCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            string boxName = eobj.GATEREPORT.GATEREPORT_BXN;
            Dictionary<ushort, List<byte>> presenceList = GetPresenceList(eobj.GATEREPORT.GATEREPORT_PV, true);
            List<CGatePresence> gates = new List<CGatePresence>();
            foreach (KeyValuePair <ushort, List<byte>> kvp in presenceList)
            {
                for (ushort i = 0; i < kvp.Value.Count; i++)
                {
                    CGatePresence gate = new CGatePresence();
                    gate.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, boxName, kvp.Key, (ushort)(i + 1));
                    if (gate.LocationID != null)
                    {
                        gate.ID = gate.LocationID.IDNode[0].ObjectID;
                        gate.PresenceValue = kvp.Value[i];
                        gates.Add(gate);
                    }
                }
            }
            // The array is sized from the filtered list and not from the raw number of presence
            // values, so skipped channels leave no null slots.
            robj.GatePresence = new CGatePresence[gates.Count];
            for (int i = 0; i < gates.Count; i++)
            {
                robj.GatePresence[i] = gates[i];
            }
            // Enable follows the same TOV threshold as the other report commands: values above 1
            // enable, and 0 or 1 disable.
            robj.Enable = eobj.GATEREPORT.GATEREPORT_TOV > 1 ? (byte)1 : (byte)0;
            return true;
        }

        /// <summary>
        /// The location and property are looked up with the fixed EPT 10000 and the GGN as the
        /// number, and the block number BN also selects the property. LocationID, PropertyID and
        /// PropertyTypeID are all assigned before wasSpecified is checked. A rejected property
        /// therefore still leaves them set when false is returned with commandNotSupported. The
        /// location is not checked for null here.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGGMICCmd eobj, ref CSetValue robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            var epData = E2RCommon.GetEPDataFromSystemNumbering(10000, eobj.GGMIC.GGMIC_GGN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, eobj.GGMIC.GGMIC_BN);
            bool wasSpecified;
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(10000, eobj.GGMIC.GGMIC_BN, eobj.GGMIC.GGMIC_PN, out wasSpecified);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            if (!wasSpecified)
            {
                commandNotSupported = true;
                return false;
            }
            if (robj.PropertyTypeID == 0)
            {
                // Property type 0 sends the value as raw ASCII text; for example, a
                // three-character value gives ValueArrayLength 3.
                byte[] bytes = Encoding.ASCII.GetBytes(eobj.GGMIC.GGMIC_PV);
                robj.ValueArrayLength = (uint)(bytes.Length);
                robj.ValueArray = bytes;
            }
            else if (eobj.GGMIC.GGMIC_PV != "NA")  // EPA send "NA" for undefined level value
            {
                // Any other property type parses the text as a float and sends its 4 bytes in
                // BitConverter's machine byte order. For "NA", neither branch runs, so ValueArray
                // and ValueArrayLength keep whatever robj already held.
                byte[] bytes = BitConverter.GetBytes(MyConvert.ToSingle(eobj.GGMIC.GGMIC_PV));
                robj.ValueArrayLength = (uint)(bytes.Length);
                robj.ValueArray = bytes;
            }
            // I know the valuearray will be null if operating on an undefined level.
            return true;
        }

        /// <summary>
        /// Only the message is carried over; there is no location or value to resolve.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGPCmd eobj, ref CDanteGlobalPortCmd robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.GP.GP_MSG;
            return true;
        }

        /// <summary>
        /// CommandType 1 is set with only a message, and CommandName is left untouched. The MTCF
        /// overload sets the same type but also fills in a name.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CGPIOATUCmd eobj, ref CRunCommand robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.CommandType = 1;
            robj.Message = eobj.GPIOATU.GPIOATU_MSG;
            return true;
        }

        /// <summary>
        /// Copies only the heartbeat message.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CHEARTBEATCmd eobj, ref CHeartBeat robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.HEARTBEAT.HEARTBEAT_MSG;
            return true;
        }

        /// <summary>
        /// Builds a one-entry meter array. Enable and Message are set before the location check, so
        /// they survive a false return. The location is resolved without a block number. MeterType
        /// and Level are copied only once it resolves.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELCmd eobj, ref CMeterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Count = 1;
            robj.Enable = eobj.LEVEL.LEVEL_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.LEVEL.LEVEL_MSG;
            robj.Meter = new CMeter[robj.Count];
            robj.Meter[0] = new CMeter();
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.LEVEL.LEVEL_EPT, eobj.LEVEL.LEVEL_EPN);
            robj.Meter[0].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3);
            if (robj.Meter[0].LocationID == null)
            {
                return false;
            }
            robj.Meter[0].MeterType = MyConvert.ToByte(eobj.LEVEL.LEVEL_MT);
            robj.Meter[0].Level = MyConvert.ToDecimal(eobj.LEVEL.LEVEL_PV);
            return true;
        }

        /// <summary>
        /// Works like the gate-report overload, with one difference: the ID is taken from the last
        /// IDNode entry (Count - 1) rather than the first. Unresolved channels are skipped, and the
        /// method still returns true when none resolve.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELPRESENTCmd eobj, ref CAudioPresenceCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            string boxName = eobj.LEVELPRESENT.LEVELPRESENT_BXN;
            Dictionary<ushort, List<byte>> presenceList = GetPresenceList(eobj.LEVELPRESENT.LEVELPRESENT_PV, true);
            List<CAudioPresence> gains = new List<CAudioPresence>();
            foreach (KeyValuePair<ushort, List<byte>> kvp in presenceList)
            {
                for (ushort i = 0; i < kvp.Value.Count; i++)
                {
                    CAudioPresence gain = new CAudioPresence();
                    gain.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, boxName, kvp.Key, (ushort)(i + 1));
                    if (gain.LocationID != null)
                    {
                        gain.ID = gain.LocationID.IDNode[gain.LocationID.Count - 1].ObjectID;
                        gain.PresenceValue = kvp.Value[i];
                        gains.Add(gain);
                    }
                }
            }
            robj.AudioPresence = new CAudioPresence[gains.Count];
            for (int i = 0; i < gains.Count; i++)
            {
                robj.AudioPresence[i] = gains[i];
            }
            robj.Enable = eobj.LEVELPRESENT.LEVELPRESENT_TOV > 1 ? (byte)1 : (byte)0;
            return true;
        }

        /// <summary>
        /// The space-separated PV string holds four tokens per meter: EPT, EPN, meter type and a
        /// hex level. The meter count comes from NE, not from the number of tokens, so the string
        /// must hold at least 4 × NE tokens. A meter whose location fails to resolve is still kept,
        /// with its ID left unset, and the method does not return false.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLEVELTABLECmd eobj, ref CMeterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            int index = 0;
            string[] tokens = eobj.LEVELTABLE.LEVELTABLE_PV.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            robj.Enable = eobj.LEVELTABLE.LEVELTABLE_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.LEVELTABLE.LEVELTABLE_MSG;
            robj.Count = MyConvert.ToUInt16(eobj.LEVELTABLE.LEVELTABLE_NE);
            robj.ReportNumber = MyConvert.ToByte(eobj.LEVELTABLE.LEVELTABLE_TN);
            robj.Meter = new CMeter[robj.Count];
            for (int i = 0; i < robj.Meter.Length; i++)
            {
                decimal ept = MyConvert.ToDecimal(tokens[index++]);
                decimal epn = MyConvert.ToDecimal(tokens[index++]);
                var epData = E2RCommon.GetEPDataFromSystemNumbering(ept, epn);
                robj.Meter[i] = new CMeter();
                robj.Meter[i].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3);
                if (robj.Meter[i].LocationID != null)
                {
                    robj.Meter[i].ID = robj.Meter[i].LocationID.IDNode[0].ObjectID;
                }
                robj.Meter[i].MeterType = MyConvert.ToByte(tokens[index++]);
                string hex = tokens[index++];
                // The hex level is parsed as a signed byte, so values from 80 upward are negative.
                // For example, "F4" gives -12, "0A" gives 10 and "80" gives -128.
                robj.Meter[i].Level = (decimal)(sbyte.Parse(hex, System.Globalization.NumberStyles.HexNumber));
            }
            return true;
        }

        /// <summary>
        /// The progress value is converted to a byte and stored as the percentage complete.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CLOADSTATCmd eobj, ref CFirmwareUpgradeStatus robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.PercentComplete = MyConvert.ToByte(eobj.LOADSTAT.LOADSTAT_PV);
            robj.Message = eobj.LOADSTAT.LOADSTAT_MSG;
            return true;
        }

        /// <summary>
        /// The MCCF value becomes the command name with CommandType 0. The MTCF overload below uses
        /// type 1.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMCCFCmd eobj, ref CRunCommand robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.CommandName = eobj.MCCF.MCCF_PV;
            robj.CommandType = 0;
            robj.Message = eobj.MCCF.MCCF_MSG;
            return true;
        }

        /// <summary>
        /// Follows the same single-meter pattern as the LEVEL overload, but carries only a meter
        /// type and no level value.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMETERCmd eobj, ref CMeterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Count = 1;
            robj.Enable = eobj.METER.METER_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.METER.METER_MSG;
            robj.Meter = new CMeter[robj.Count];
            robj.Meter[0] = new CMeter();
            var epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.METER.METER_EPT, eobj.METER.METER_EPN);
            robj.Meter[0].LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3);
            if (robj.Meter[0].LocationID == null)
            {
                return false;
            }
            robj.Meter[0].MeterType = MyConvert.ToByte(eobj.METER.METER_MT);
            return true;
        }

        /// <summary>
        /// Only Enable and Message are set, and the AudioPresence array is left as robj had it.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMETERPRESENTCmd eobj, ref CAudioPresenceCmd robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Enable = eobj.METERPRESENT.METERPRESENT_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.METERPRESENT.METERPRESENT_MSG;
            return true;
        }

        /// <summary>
        /// Count is set to 0, and no Meter array is allocated here.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMETERTABLECmd eobj, ref CMeterCmd robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Count = 0;
            robj.Enable = eobj.METERTABLE.METERTABLE_TOV > 1 ? (byte)1 : (byte)0;
            robj.Message = eobj.METERTABLE.METERTABLE_MSG;
            return true;
        }

        /// <summary>
        /// The MTCF value becomes the command name with CommandType 1, which separates it from the
        /// MCCF form.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMTCFCmd eobj, ref CRunCommand robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.CommandName = eobj.MTCF.MTCF_PV;
            robj.CommandType = 1;
            robj.Message = eobj.MTCF.MTCF_MSG;
            return true;
        }

        /// <summary>
        /// Input and output may each be given as a group name, which is converted in place to the
        /// EPT/EPN fields on eobj. systemNumber is shared by both conversions. MTX_EPNI must
        /// therefore be copied before the output conversion overwrites that variable. The hasGroup
        /// flags later decide whether group names are passed on.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CMTXCmd eobj, ref CMatrixCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            bool inputHasGroup = false;
            bool outputHasGroup = false;
            decimal systemNumber = 0;
            if (eobj.MTX.MTX_IG != string.Empty)
            {
                eobj.MTX.MTX_EPTI = _Common.ConvertGroupNameToSystemNumbering(eobj.MTX.MTX_IG, ref systemNumber, out inputHasGroup, Kernel);
                eobj.MTX.MTX_EPNI = systemNumber;
            }
            if (eobj.MTX.MTX_OG != string.Empty)
            {
                eobj.MTX.MTX_EPTO = _Common.ConvertGroupNameToSystemNumbering(eobj.MTX.MTX_OG, ref systemNumber, out outputHasGroup, Kernel);
                eobj.MTX.MTX_EPNO = systemNumber;
            }
            var epDataInput = E2RCommon.GetEPDataFromSystemNumbering(eobj.MTX.MTX_EPTI, eobj.MTX.MTX_EPNI);
            var epDataOutput = E2RCommon.GetEPDataFromSystemNumbering(eobj.MTX.MTX_EPTO, eobj.MTX.MTX_EPNO);
            // When the output tuple's second item is 16, the command takes the output-reference
            // crosspoint path. There, the route flag is the CPE byte converted to a boolean, and
            // mute and attenuation are not set.
            if (epDataOutput.Item2 == 16)
            {
                robj.MatrixCmdType = 1; // RO_CMD_TYPE_OUTPUT_CH_TO_TIMP
                robj.OutputRefCpt.OutputRefCrosspointType = 2;
                robj.OutputRefCpt.OutputRefPropsLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epDataOutput.Item1, epDataOutput.Item2, epDataOutput.Item3);
                robj.OutputRefCpt.InputRoutableType = (short)(E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(epDataInput.Item2), false));
                robj.OutputRefCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(epDataInput.Item1, (uint)(robj.OutputRefCpt.InputRoutableType), MyConvert.ToUInt32(epDataInput.Item3), Kernel);
                robj.OutputRefCpt.Route = MyConvert.ToBoolean(MyConvert.ToByte(eobj.MTX.MTX_CPE));
            }
            else
            {
                // IF the item and channel numbers are zero,  leave the range id at zero. 
                if((epDataInput.Item2 != 0) && (epDataInput.Item3 != 0))
                {
                    // Input and output each call ConvertEObjectToRoutableType, with false for the
                    // input side and true for the output side.
                    robj.Crosspoint.InputRoutableType = E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(epDataInput.Item2), false);
                    robj.Crosspoint.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(epDataInput.Item1, robj.Crosspoint.InputRoutableType, MyConvert.ToUInt32(epDataInput.Item3), Kernel);
                }
                if ((epDataOutput.Item2 != 0) && (epDataOutput.Item3 != 0))
                {
                    robj.Crosspoint.OutputRoutableType = E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(epDataOutput.Item2), true);
                    robj.Crosspoint.OutputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(epDataOutput.Item1, robj.Crosspoint.OutputRoutableType, MyConvert.ToUInt32(epDataOutput.Item3), Kernel);
                }

                // A CPE of "." disables mute handling.
                robj.UseMute = (eobj.MTX.MTX_CPE == ".") ? false : true;
                // Mute is the inverse of CPE: CPE 0 gives Mute 1, and any other value gives Mute
                // 0.
                robj.Crosspoint.Mute =  // ITEM 3
                    (MyConvert.ToByte(eobj.MTX.MTX_CPE) == 0) ? (byte)1 : (byte)0;
                robj.Crosspoint.CrosspointType = GetCrosspointType(MyConvert.ToUInt16(eobj.MTX.MTX_CPAT));  // ITEM 4

                // A CPAV of "." turns attenuation off and leaves Attenuation untouched. Any other
                // value is parsed as a decimal.
                if(eobj.MTX.MTX_CPAV == ".")
                {
                    robj.UseAttenuation = false; // this is done in respose to TFS # 403
                }
                else
                {
                    robj.Crosspoint.Attenuation = MyConvert.ToDecimal(eobj.MTX.MTX_CPAV);
                }
            }
            robj.Message = eobj.MTX.MTX_MSG;  // ITEM 1
            // Group names are copied only when the conversion reported a group, not merely because
            // a name was given.
            if (inputHasGroup)
            {
                robj.InputGroupName = eobj.MTX.MTX_IG;  // ITEM 1
            }
            if (outputHasGroup)
            {
                robj.OutputGroupName = eobj.MTX.MTX_OG;  // ITEM 2
            }
            return true;
        }

        /// <summary>
        /// An empty or whitespace PV sets event 4, and any other PV sets event 3. The message is
        /// the PV text in both cases. The method returns true even when no device location is
        /// found.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CPLNCmd eobj, ref CStackChanged robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.PLN.PLN_PV;
            if (string.IsNullOrWhiteSpace(eobj.PLN.PLN_PV))
            {
                robj.StackChangedEvent = 4;
            }
            else
            {
                robj.StackChangedEvent = 3;
                // The device type is read from the second comma-separated token; for example,
                // "a,b,c" uses "b". With fewer than two tokens, DeviceType is left unset.
                var tokens = eobj.PLN.PLN_PV.Split(new char[] { ',' });
                if (tokens.Length >= 2)
                {
                    robj.DeviceType = E2RCommon.GetRoomRObjectEnumFromEPA(tokens[1]);
                }
            }
            // The device location is resolved from the box name in both branches. When the box name
            // does not resolve to a known device, LocationID is left unset.
            var result = E2RCommon.GetDeviceFromEPA(vtable, Kernel, eobj.PLN.PLN_BXN);
            if (result != null)
            {
                robj.LocationID = result.LocationID;
            }
            return true;
        }

        /// <summary>
        /// Group conversion runs when a group name is given or when EPT and EPN are both zero. An
        /// EPT still at 0 after conversion means the name was not found, and that is reported
        /// through ThrowNotImplementedException. gainIsGrouped starts false and is set only by that
        /// conversion.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CRAMPCmd eobj, ref CRamp robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            bool gainIsGrouped = false;
            if ((eobj.RAMP.RAMP_GN != string.Empty) || ((eobj.RAMP.RAMP_EPT == 0) && (eobj.RAMP.RAMP_EPN == 0)))
            {
                decimal systemNumber = 0;
                eobj.RAMP.RAMP_EPT = _Common.ConvertGroupNameToSystemNumbering(eobj.RAMP.RAMP_GN, ref systemNumber, out gainIsGrouped, Kernel);
                eobj.RAMP.RAMP_EPN = systemNumber;
                if (eobj.RAMP.RAMP_EPT == 0)
                {
                    E2RCommon.ThrowNotImplementedException("CopyEPACmdToRoomRCmd(ep.CEPCmd)", string.Format("Group name {0} not found.", eobj.RAMP.RAMP_GN), (Slf.LogLevel)4);
                }
            }
            // A null tuple skips resolution and leaves LocationID as robj already held it.
            Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.RAMP.RAMP_EPT, eobj.RAMP.RAMP_EPN);
            if (epData != null)
            {
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3);
            }
            robj.GroupName = eobj.RAMP.RAMP_GN;
            // False is returned only when neither a location nor a group name is available. Either
            // one is enough to continue.
            if ((robj.LocationID == null) && (robj.GroupName == string.Empty))
            {
                return false;
            }
            if (robj.LocationID == null)
            {
                // At this point, we know the command uses group names...
                // This means we don't have system numbers, but we don't need them either...
                robj.LocationID = new CLocationID();
            }
            robj.TargetGain = MyConvert.ToDecimal(eobj.RAMP.RAMP_PVG);
            robj.RampRate = eobj.RAMP.RAMP_PVR;
            // The group name is used above for the null check and then cleared when the conversion
            // did not report a real group. A name that was given but did not resolve to a group
            // therefore ends up empty.
            if (gainIsGrouped == false)
            {
                robj.GroupName = string.Empty;
            }
            return true;
        }

        /// <summary>
        /// Copies only the reset message.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CRESETCmd eobj, ref CSystemReset robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.RESET.RESET_MSG;
            return true;
        }

        /// <summary>
        /// Option 1 treats V1 as a GPIO override flag, set only when V1 is non-empty, by converting
        /// it to a byte and then to a boolean. Every other option copies V1 unchanged as the
        /// divider state.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CROOMCmd eobj, ref CDividerStateChange robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.ROOM.ROOM_MSG;  // Option 1
            robj.RoomID = MyConvert.ToUInt16(eobj.ROOM.ROOM_RN);  // Option 0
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
            return true;
        }

        /// <summary>
        /// Options 3, 4, 5, 6, 8 and 10 are rejected with commandNotSupported set. Options 7 and 9
        /// fill in the partition and preset. Any other option sets only Message and RoomID and
        /// returns true.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CROOMCmd eobj, ref CPartitionPresetChange robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.ROOM.ROOM_MSG;  // Option 1
            robj.RoomID = MyConvert.ToUInt16(eobj.ROOM.ROOM_RN);  // Option 0
            switch (MyConvert.ToUInt16(eobj.ROOM.ROOM_OPT))
            {
                case 3: // SMW#
                case 4: // SMWC
                case 5: // SMWFC
                case 6: // RT
                case 8: // DY
                case 10: //CU
                    commandNotSupported = true;
                    E2RCommon.ThrowNotImplementedException("CopyEPACmdToRoomRCmd", E2RCommon.MyFormat("Room option {0} not supported.", eobj.ROOM.ROOM_OPT), (Slf.LogLevel)1);
                    return false;
                // Option 7 reads the partition, preset and active flag from V1, V2 and V3. An
                // empty active value defaults to 1. A value that fails byte.TryParse gives 0, so
                // "2" gives 2, while "x" and "300" give 0.
                case 7: // TCC
                    robj.PartitionName = eobj.ROOM.ROOM_V1;
                    robj.PresetName = eobj.ROOM.ROOM_V2;
                    if (eobj.ROOM.ROOM_V3 == string.Empty)
                    {
                        robj.PartitionActive = 1; // if activated locally, timp will not set this, but may as well set it to active.
                    }
                    else
                    {
                        byte ba = 0;
                        byte.TryParse(eobj.ROOM.ROOM_V3, out ba);
                        robj.PartitionActive = ba;
                    }
                    break;
                // Option 9 takes the preset from V3 and the active flag from V4, skipping V2. The
                // defaulting rules are the same as for option 7.
                case 9: // UCC
                    robj.PartitionName = eobj.ROOM.ROOM_V1;
                    robj.PresetName = eobj.ROOM.ROOM_V3;
                    if (eobj.ROOM.ROOM_V4 == string.Empty)
                    {
                        robj.PartitionActive = 1; // if activated locally, timp will not set this, but may as well set it to active.
                    }
                    else
                    {
                        byte ba = 0;
                        byte.TryParse(eobj.ROOM.ROOM_V4, out ba);
                        robj.PartitionActive = ba;
                    }
                    break;
            }
            return true;
        }
        #endregion
    }
}
