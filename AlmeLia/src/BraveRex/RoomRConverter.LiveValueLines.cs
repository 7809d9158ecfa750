/*
 * Turns comma-separated configuration rows into device records or command packets, and copies
 * RoomR audio configuration objects into EPA-side collections. The Get/Set helpers look up and
 * upsert microphones, SR microphones, outputs and virtual references by ID in the "live" lists of
 * the static E2RCommon dictionaries. Row converters split a row on commas and read its fields by
 * position or by a matching header column, and the matrix, stack and VoIP converters append
 * packets to the caller's command list. ParseAudioConfigurations runs each configuration through a
 * fixed sequence of Parse methods that store results under the key subroomName + configName.
 * Channel groups in _Groups are first-come-first-served, so the order in which these methods run
 * decides which object owns a shared channel name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Xml.Linq;
using RenneMex;
using static BraveRex.EPAT2RoomR;

using AlmeLia;
using C1Packet = RenneMex.C1Packet;
using CMTX = AlmeLia.MatrixConfiguration;

namespace BraveRex
{
    internal partial class RoomRConverter
    {
        #region Private methods

        /// <summary>
        /// Upserts o into the "live" microphone list, matching on ID: the first entry with the same
        /// ID is replaced in place, and o is appended when none matches. The list is created on
        /// first use, so callers need no setup.
        /// </summary>
        private void SetMicrophone(CTIMP013Microphone o)
        {
            if (E2RCommon._Microphones.ContainsKey("live"))
            {
                bool found = false;
                // Linear scan that stops at the first match, so if the list already holds two
                // entries with one ID, only the earlier one is ever replaced.
                for (int ii = 0; ii < E2RCommon._Microphones["live"].Count; ii++)
                {
                    if (E2RCommon._Microphones["live"][ii].ID == o.ID)
                    {
                        found = true;
                        // Assigning by index keeps the entry's position, so the list order of
                        // other microphones is unchanged.
                        E2RCommon._Microphones["live"][ii] = o;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._Microphones["live"].Add(o);
                }
            }
            else
            {
                // First write for "live": create the list and store o as its only element, which
                // skips the search.
                E2RCommon._Microphones.Add("live", new List<CTIMP013Microphone>());
                E2RCommon._Microphones["live"].Add(o);
            }
        }

        /// <summary>
        /// Returns the first "live" SR microphone whose ID equals eP_EPN. It never returns null:
        /// with no "live" list or no match it gives a new default object, which is not stored until
        /// it is passed to SetSRMicrophone.
        /// </summary>
        private CTIMP018SRMicrophone GetSRMicrophone(decimal eP_EPN)
        {
            CTIMP018SRMicrophone value = null;

            if (E2RCommon._SRMicrophones.ContainsKey("live"))
            {
                foreach (var sr in E2RCommon._SRMicrophones["live"])
                {
                    // The ID is cast to decimal so it compares by value with the endpoint number,
                    // for example an ID of 7 matches 7m and 7.00m alike.
                    if ((decimal)sr.ID == eP_EPN)
                    {
                        value = sr;
                        break;
                    }
                }
            }

            // Fallback object with default field values. Callers that edit it and never call
            // SetSRMicrophone leave the shared lists unchanged.
            if (value == null)
            {
                value = new CTIMP018SRMicrophone();
            }

            return value;
        }

        /// <summary>
        /// Same upsert rule as SetMicrophone, applied to the "live" SR microphone list: replace the
        /// entry with a matching ID, otherwise append.
        /// </summary>
        private void SetSRMicrophone(CTIMP018SRMicrophone o)
        {
            if (E2RCommon._SRMicrophones.ContainsKey("live"))
            {
                bool found = false;
                for (int ii = 0; ii < E2RCommon._SRMicrophones["live"].Count; ii++)
                {
                    // Matching uses the ID values directly here, while GetSRMicrophone compares
                    // through a decimal cast.
                    if (E2RCommon._SRMicrophones["live"][ii].ID == o.ID)
                    {
                        found = true;
                        E2RCommon._SRMicrophones["live"][ii] = o;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._SRMicrophones["live"].Add(o);
                }
            }
            else
            {
                // No "live" SR list yet, so create it holding just o.
                E2RCommon._SRMicrophones.Add("live", new List<CTIMP018SRMicrophone>());
                E2RCommon._SRMicrophones["live"].Add(o);
            }

        }

        /// <summary>
        /// Finds the "live" output line whose ID, as a decimal, equals eP_EPN, for example eP_EPN 3
        /// against IDs {1, 3} returns the second entry. A miss returns a new unstored
        /// CTIMP013OutputLine rather than null.
        /// </summary>
        private CTIMP013OutputLine GetOutput(decimal eP_EPN)
        {
            CTIMP013OutputLine value = null;

            if (E2RCommon._Outputs.ContainsKey("live"))
            {
                foreach (var o in E2RCommon._Outputs["live"])
                {
                    // The first match wins and the scan ends there.
                    if ((decimal)o.ID == eP_EPN)
                    {
                        value = o;
                        break;
                    }
                }
            }

            // Nothing matched, or no "live" outputs exist yet, so hand back a fresh object that
            // callers may fill and save with SetOutput.
            if (value == null)
            {
                value = new CTIMP013OutputLine();
            }

            return value;
        }

        /// <summary>
        /// Replaces the "live" output with the same ID in place, or appends o, creating the "live"
        /// list when it is missing.
        /// </summary>
        private void SetOutput(CTIMP013OutputLine o)
        {
            if (E2RCommon._Outputs.ContainsKey("live"))
            {
                bool found = false;
                for (int ii = 0; ii < E2RCommon._Outputs["live"].Count; ii++)
                {
                    // An equal ID means o supersedes the stored object entirely. No fields are
                    // merged.
                    if (E2RCommon._Outputs["live"][ii].ID == o.ID)
                    {
                        found = true;
                        E2RCommon._Outputs["live"][ii] = o;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._Outputs["live"].Add(o);
                }
            }
            else
            {
                // Lazily creates the "live" output list so later lookups find it.
                E2RCommon._Outputs.Add("live", new List<CTIMP013OutputLine>());
                E2RCommon._Outputs["live"].Add(o);
            }
        }

        /// <summary>
        /// Returns the first "live" virtual reference whose ID equals eP_EPN after a decimal cast,
        /// or a new unstored CTIMP013VirtualReference when there is no match or no list.
        /// </summary>
        private CTIMP013VirtualReference GetVirtualReference(decimal eP_EPN)
        {
            CTIMP013VirtualReference value = null;

            if (E2RCommon._VirtualRefs.ContainsKey("live"))
            {
                foreach (var vr in E2RCommon._VirtualRefs["live"])
                {
                    // A decimal comparison treats 5 and 5.0m as equal, so the scale of the
                    // endpoint number does not matter.
                    if ((decimal)vr.ID == eP_EPN)
                    {
                        value = vr;
                        break;
                    }
                }
            }

            // Never null, so callers can set fields on the result without a check.
            if (value == null)
            {
                value = new CTIMP013VirtualReference();
            }

            return value;
        }

        /// <summary>
        /// Upsert by ID into the "live" virtual reference list, the counterpart of
        /// GetVirtualReference.
        /// </summary>
        private void SetVirtualReference(CTIMP013VirtualReference o)
        {
            if (E2RCommon._VirtualRefs.ContainsKey("live"))
            {
                bool found = false;
                for (int ii = 0; ii < E2RCommon._VirtualRefs["live"].Count; ii++)
                {
                    // A replacement keeps the stored position, and a miss falls through to the
                    // append below.
                    if (E2RCommon._VirtualRefs["live"][ii].ID == o.ID)
                    {
                        found = true;
                        E2RCommon._VirtualRefs["live"][ii] = o;
                        break;
                    }
                }
                if (!found)
                {
                    E2RCommon._VirtualRefs["live"].Add(o);
                }
            }
            else
            {
                // First virtual reference for "live" starts a new list.
                E2RCommon._VirtualRefs.Add("live", new List<CTIMP013VirtualReference>());
                E2RCommon._VirtualRefs["live"].Add(o);
            }
        }

        /// <summary>
        /// Parses one matrix row of at least seven comma-separated fields: input type, input
        /// number, output type and output number as decimals, then three strings, each paired with
        /// a length field. A shorter row throws IndexOutOfRangeException. Every path returns true
        /// and error is never written.
        /// </summary>
        private bool ConvertMtxLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            bool conversionSuccessFlag = true;

            // String.Split keeps empty fields, so "1,,3" yields three elements and an empty string
            // field keeps its position.
            string[] mtxRowSplit = row.Split(',');

            CMTXCmd MTXCmdValue = new CMTXCmd();
            //Trim the integers to remove leading zeros.
            MTXCmdValue.MTX.MTX_EPTI = MyConvert.ToDecimal(mtxRowSplit[0]);
            // Decimal fields 0 to 3 go through MyConvert rather than being kept as text, so their
            // numeric value is stored.
            MTXCmdValue.MTX.MTX_EPNI = MyConvert.ToDecimal(mtxRowSplit[1]);
            MTXCmdValue.MTX.MTX_EPTO = MyConvert.ToDecimal(mtxRowSplit[2]);
            MTXCmdValue.MTX.MTX_EPNO = MyConvert.ToDecimal(mtxRowSplit[3]);
            MTXCmdValue.MTX.MTX_CPE = mtxRowSplit[4];
            // Each string field carries a companion length computed from its character count by
            // E2RCommon.AdjustStringLength, and both travel together in the payload.
            MTXCmdValue.MTX.MTX_CPEL = E2RCommon.AdjustStringLength(MTXCmdValue.MTX.MTX_CPE.Length);
            MTXCmdValue.MTX.MTX_CPAT = mtxRowSplit[5];
            MTXCmdValue.MTX.MTX_CPATL = E2RCommon.AdjustStringLength(MTXCmdValue.MTX.MTX_CPAT.Length);
            MTXCmdValue.MTX.MTX_CPAV = mtxRowSplit[6];
            MTXCmdValue.MTX.MTX_CPAVL = E2RCommon.AdjustStringLength(MTXCmdValue.MTX.MTX_CPAV.Length);

            // Rows whose output type is 16 are not turned into packets. The crosspoint is kept in
            // the "live" crosspoint list instead, so the command list gains nothing for such rows.
            if (MTXCmdValue.MTX.MTX_EPTO == 16)
            {
                if (!E2RCommon._Crosspoints.ContainsKey("live"))
                {
                    E2RCommon._Crosspoints.Add("live", new List<CMTX>());
                }
                // Append only, with no ID check, so repeating such a row stores the crosspoint
                // twice.
                E2RCommon._Crosspoints["live"].Add(MTXCmdValue.MTX);
            }
            else
            {
                // The command object serialises its MTX fields into payLoad through the ref
                // parameter.
                string payLoad = string.Empty;
                MTXCmdValue.GetEPACommandPayload(ref payLoad);

                // The payload is wrapped in a packet with command type 6, packet type 4 and status
                // 1, and GetDataStream gives the raw bytes that ConvertFromEpa expects.
                byte[] mtxDataAsPacketData = new CommPacketStructure
                                                {
                                                    CommandType = 6u,
                                                    PacketType = 4u,
                                                    Status = 1u,
                                                    PayloadData = payLoad
                                                }.GetDataStream();

                C1Packet.SPacket intCommand;
                // Translates the EPA bytes against vtable into an internal packet. Only a
                // successful translation adds to commands.
                conversionSuccessFlag = CommandConverter.ConvertFromEpa(vtable, mtxDataAsPacketData, out intCommand);
                if (conversionSuccessFlag)
                {
                    commands.Add(intCommand);
                }
                else
                {
                    // A failed translation drops this row silently: the flag is set back to true,
                    // so the caller keeps going and sees no failure.
                    conversionSuccessFlag = true;
                }
            }

            // True on every path through the method.
            return conversionSuccessFlag;
        }

        /// <summary>
        /// Parses a stack row of at least three fields (two decimals and one string value with its
        /// computed length) into one packet with command type 24. It returns true whether or not
        /// the translation succeeded.
        /// </summary>
        private bool ConvertStackLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            bool conversionSuccessFlag = true;

            // Fields are taken by position: 0 and 1 go to STACK_BN and STACK_PN, and 2 is the
            // value string.
            string[] stackRowSplit = row.Split(',');

            CSTACKCmd stackCmd = new CSTACKCmd();
            stackCmd.STACK.STACK_BN = MyConvert.ToDecimal(stackRowSplit[0]);
            stackCmd.STACK.STACK_PN = MyConvert.ToDecimal(stackRowSplit[1]);
            stackCmd.STACK.STACK_PV = stackRowSplit[2];
            // The value length is derived from the string, so an empty field gives the length that
            // AdjustStringLength returns for 0.
            stackCmd.STACK.STACK_PVL = E2RCommon.AdjustStringLength(stackCmd.STACK.STACK_PV.Length);

            string payLoad = string.Empty;
            stackCmd.GetEPACommandPayload(ref payLoad);

            // Same packet framing as matrix rows except command type 24.
            byte[] stackDataAsPacketData = new CommPacketStructure
                                                {
                                                    CommandType = 24u,
                                                    PacketType = 4u,
                                                    Status = 1u,
                                                    PayloadData = payLoad
                                                }.GetDataStream();

            C1Packet.SPacket intCommand;
            // Appends the translated packet only on success. A failure drops the row and the flag
            // is reset to true below.
            conversionSuccessFlag = CommandConverter.ConvertFromEpa(vtable, stackDataAsPacketData, out intCommand);
            if (conversionSuccessFlag)
            {
                commands.Add(intCommand);
            }
            else
            {
                // Keeps a row that cannot be translated from failing the whole import.
                conversionSuccessFlag = true;
            }

            return conversionSuccessFlag;
        }

        /// <summary>
        /// Fills device from one VBox row, pairing each header column with the row field at the
        /// same index. A row with fewer fields than the header throws IndexOutOfRangeException.
        /// Header names are matched exactly and case-sensitively, so "Model" reaches the default
        /// case rather than "MODEL". The method always returns true.
        /// </summary>
        private bool ConvertVBoxLine(string header, string row, ref CVTableDevice device, ref EErrorCodes error)
        {
            var logger = LoggerService.GetLogger();
            // Logging uses a fixed en-US culture so the message text does not change with the
            // machine locale.
            logger.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ConvertVBoxLine: Converting VBox row {0}", row));

            bool conversionSuccessFlag = true;
            // Set by an unparsable GLINK ORDER value and read later by the LABEL column, which
            // makes the two columns order-dependent.
            bool nameIsNA = false;

            // The row and the header are split the same way so that index ii refers to the same
            // column in both.
            string[] VBoxRowSplit = row.Split(',');
            string[] VboxHeaderSplit = header.Split(',');

            // Columns are handled left to right, so a later column can depend on a flag set by an
            // earlier one.
            for (int ii = 0; ii < VboxHeaderSplit.Length; ii++)
            {
                string headerValue = VboxHeaderSplit[ii];

                // Both the long ("BOX ...") and short header spellings map to the same handling.
                switch (headerValue)
                {
                    case "BOX MODEL":
                    case "MODEL":
                        // Reuses headerValue to hold the model text from the row, and the inner
                        // switch picks the device type from that model.
                        headerValue = VBoxRowSplit[ii];

                        // Several models share a code, for example TIMP-001, TIMP-005 and TIMP-014
                        // all give 148. DeviceType and IDNode.Type are always set to the same
                        // value.
                        switch (headerValue)
                        {
                            // Each case sets both type fields together, so the device record and
                            // its ID node never disagree.
                            case "TIMP-001":
                                {
                                    device.DeviceType = 148;
                                    device.IDNode.Type = 148;
                                    break;
                                }
                            case "TIMP-002":
                                {
                                    device.DeviceType = 149;
                                    device.IDNode.Type = 149;
                                    break;
                                }
                            case "TIMP-003":
                            case "TIMP-004":
                                {
                                    device.DeviceType = 143;
                                    device.IDNode.Type = 143;
                                    break;
                                }
                            case "TIMP-005":
                                {
                                    device.DeviceType = 148;
                                    device.IDNode.Type = 148;
                                    break;
                                }
                            case "TIMP-006":
                                {
                                    device.DeviceType = 149;
                                    device.IDNode.Type = 149;
                                    break;
                                }
                            case "TIMP-010":
                                {
                                    device.DeviceType = 145;
                                    device.IDNode.Type = 145;
                                    break;
                                }
                            case "TIMP-011":
                                {
                                    device.DeviceType = 146;
                                    device.IDNode.Type = 146;
                                    break;
                                }
                            case "TIMP-012":
                                {
                                    device.DeviceType = 143;
                                    device.IDNode.Type = 143;
                                    break;
                                }
                            case "TIMP-013":
                                {
                                    device.DeviceType = 147;
                                    device.IDNode.Type = 147;
                                    break;
                                }
                            case "TIMP-014":
                                {
                                    device.DeviceType = 148;
                                    device.IDNode.Type = 148;
                                    break;
                                }
                            case "TIMP-015":
                                {
                                    device.DeviceType = 149;
                                    device.IDNode.Type = 149;
                                    break;
                                }
                            case "TIMP-016":
                                {
                                    device.DeviceType = 150;
                                    device.IDNode.Type = 150;
                                    break;
                                }
                            case "TIMP-017":
                                {
                                    device.DeviceType = 151;
                                    device.IDNode.Type = 151;
                                    break;
                                }
                            case "TIMP-018":
                                {
                                    device.DeviceType = 152;
                                    device.IDNode.Type = 152;
                                    break;
                                }
                            case "TIMP-019":
                                {
                                    device.DeviceType = 153;
                                    device.IDNode.Type = 153;
                                    break;
                                }
                            case "TIMP-020":
                                {
                                    device.DeviceType = 154;
                                    device.IDNode.Type = 154;
                                    break;
                                }
                            case "TIMP-021":
                                {
                                    device.DeviceType = 155;
                                    device.IDNode.Type = 155;
                                    break;
                                }
                            // An unlisted model is passed to
                            // E2RCommon.ThrowNotImplementedException along with the model text,
                            // and both type fields keep their previous values.
                            default:
                                {
                                    //Warning conversion of VBox type not handled.
                                    E2RCommon.ThrowNotImplementedException(
                                        "ConvertVBoxLine",
                                        string.Format(new CultureInfo("en-US"), "Box model {0} not implemented", VBoxRowSplit[ii])
                                        );
                                    break;
                                }
                        }
                        // Ends the outer MODEL case after the inner model switch has finished.
                        break;

                    case "BOX SERIAL No":
                    case "SERIAL No":
                        {
                            // The serial number is copied as raw text, with no trimming or
                            // validation.
                            device.SerialNumber = VBoxRowSplit[ii];
                            break;
                        }
                    case "GLINK ORDER":
                        {
                            byte gLinkOrder;
                            // byte.TryParse accepts only 0 to 255, so a value such as "NA" or
                            // "300" fails and leaves GLinkOrder unchanged.
                            if (byte.TryParse(VBoxRowSplit[ii], out gLinkOrder))
                            {
                                device.GLinkOrder = gLinkOrder;
                            }
                            else
                            {
                                // Marks the box as NA so that a LABEL column after this one stores
                                // "NA" instead of the row's label. A LABEL column before it is
                                // unaffected.
                                nameIsNA = true;
                            }
                            break;
                        }
                    case "BOX DID":
                    case "DID":
                        {
                            // Device IDs may arrive offset by 1000, for example 1005 becomes 5,
                            // while 42 is below 1000 and stays 42.
                            uint deviceID = MyConvert.ToUInt32(VBoxRowSplit[ii]);

                            //DeviceID + 1000
                            if (deviceID >= 1000)
                            {
                                deviceID -= 1000;
                            }

                            // Only the ID node receives the device ID, and the closing debug line
                            // logs this value.
                            device.IDNode.ObjectID = deviceID;
                            break;
                        }
                    case "BOX LABEL":
                    case "LABEL":
                        {
                            // Depends on the GLINK ORDER column having been processed already in
                            // this same row.
                            if (!nameIsNA)
                            {
                                device.Name = VBoxRowSplit[ii];
                            }
                            else
                            {
                                device.Name = "NA";
                            }
                            break;
                        }
                    // An unrecognised header is passed to E2RCommon.ThrowNotImplementedException,
                    // and the column's value is not used.
                    default:
                        {
                            E2RCommon.ThrowNotImplementedException(
                                "ConvertVBoxLine",
                                string.Format(new CultureInfo("en-US"), "header {0} not implemented", VboxHeaderSplit[ii])
                            );
                            break;
                        }
                }
            }

            logger.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ConvertVBoxLine: Assigned DID is {0}", device.IDNode.ObjectID));
            return conversionSuccessFlag;
        }

        /// <summary>
        /// Fills a PLink device from one row by matching header names to columns. Numeric columns
        /// that fail to parse are skipped silently and keep their previous values. The method
        /// always returns true.
        /// </summary>
        private bool ConvertPlinkLine(string header, string row, ref CVTablePlink device, ref EErrorCodes error)
        {
            bool conversionSuccessFlag = true;

            string[] plinkRowSplit = row.Split(',');
            string[] plinkHeaderSplit = header.Split(',');

            // As in ConvertVBoxLine, the row must have at least as many fields as the header.
            for (int ii = 0; ii < plinkHeaderSplit.Length; ii++)
            {
                switch (plinkHeaderSplit[ii])
                {
                    // The "Type" column is ignored, and the device type comes from the EPT column
                    // instead.
                    case "Type":
                        //Skip this
                        break;
                    case "SerialNo":
                        device.SerialNumber = plinkRowSplit[ii];
                        break;
                    case "PlinkOrder":
                        // A non-numeric or negative PlinkOrder leaves PLinkOrder unchanged.
                        uint result;
                        if (uint.TryParse(plinkRowSplit[ii], out result))
                        {
                            device.PLinkOrder = result;
                        }
                        break;
                    case "EPT":
                        // decimal.TryParse with no culture argument uses the current culture's
                        // number format.
                        decimal eptResult = new decimal();
                        if (decimal.TryParse(plinkRowSplit[ii], out eptResult))
                        {
                            // Maps the EPT value (with a second argument of 0) to an object tuple,
                            // and the first item is narrowed to ushort as the device type.
                            var plinkConvert = E2RCommon.GetObjectFromEPA(eptResult, 0);
                            device.Type = (ushort)plinkConvert.Item1;
                        }
                        break;
                    case "EPN":
                        uint epnResult = new uint();
                        if (uint.TryParse(plinkRowSplit[ii], out epnResult))
                        {
                            device.ID = epnResult;
                        }
                        break;
                    // The box name is copied as given, with no NA substitution as in the VBox
                    // converter.
                    case "BoxName":
                        device.Name = plinkRowSplit[ii];
                        break;
                    // Unknown headers are passed to E2RCommon.ThrowNotImplementedException under
                    // this method's name.
                    default:
                        {
                            E2RCommon.ThrowNotImplementedException(
                                "ConvertPlinkLine",
                                string.Format(new CultureInfo("en-US"), "header {0} not implemented", plinkHeaderSplit[ii])
                            );
                            break;
                        }
                }
            }

            return conversionSuccessFlag;
        }

        /// <summary>
        /// Expands one VoIP row (channel, property type, value) into one set-value packet for each
        /// VoIP device in vtable, so a row can add zero or many packets. It always returns true.
        /// </summary>
        private bool ConvertVoipLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EErrorCodes error)
        {
            bool conversionSuccessFlag = true;

            // EP Telephony Device id eq TIMP13Protocol.
            const ushort epTelephonyDeviceId = 300;

            // Fields 0 and 1 must be numeric, and field 2 holds the value text, which is converted
            // according to the property's type.
            string[] voipRowSplit = row.Split(',');
            ushort channel = MyConvert.ToUInt16(voipRowSplit[0]);
            decimal propertyType = MyConvert.ToDecimal(voipRowSplit[1]);

            // Every VoIP device receives the same channel and property setting. Devices that are
            // not VoIP are skipped.
            foreach (CVTableDevice d in vtable.VTableDevice)
            {
                if (IsVoipDevice(d.DeviceType))
                {
                    CSetValue cmd = new CSetValue();

                    // Resolves the RoomR location from the device's object ID, the fixed telephony
                    // ID 300, the channel and the constants 1 and 0.
                    cmd.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(
                        vtable
                        , Kernel
                        , d.IDNode.ObjectID
                        , epTelephonyDeviceId
                        , 1
                        , channel
                        , 0
                        );

                    // Devices with no resolvable location produce no packet rather than an error.
                    if (cmd.LocationID != null)
                    {
                        cmd.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(epTelephonyDeviceId, channel, propertyType);
                        cmd.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(cmd.PropertyID);
                        cmd.SuccessStatus = true;

                        // Value bytes are built for the resolved property type, and their count is
                        // stored as ValueArrayLength so the two fields stay consistent.
                        byte[] valueData = E2RCommon.GetValueArrayFromString(voipRowSplit[2], cmd.PropertyTypeID);
                        cmd.ValueArrayLength = (uint)valueData.Length;
                        cmd.ValueArray = valueData;

                        // Serialises the set-value command into packet form and appends it to the
                        // caller's list.
                        commands.Add(cmd.GetPacketData());
                    }
                }
            }

            // Fixed true, because a missing location only skips a device.
            return conversionSuccessFlag;
        }

        /// <summary>
        /// Copies every audio configuration of one subroom into the converter's stores by calling
        /// the per-component parsers in a fixed order. Each assignment to conversionSuccessFlag
        /// overwrites the previous one, so the result is the last parser's value for the last
        /// configuration, or true when configs is empty.
        /// </summary>
        private bool ParseAudioConfigurations(
            CPhysicalRoom room,
            string subroomName,
            uint subroomID,
            bool isAtomicSubroom,
            CAudioConfiguration[] configs,
            CVTable vtable,
            uint roomNumber,
            ref EErrorCodes error)
        {
            bool conversionSuccessFlag = true;

            // Configurations are processed in array order, which sets which config's objects claim
            // shared group names first.
            foreach (CAudioConfiguration config in configs)
            {
                // Divider state is keyed by configuration name alone, so when two subrooms share a
                // config name, the first subroom's table is kept.
                if (!_RoomDividerState.ContainsKey(config.Name))
                {
                    // The run name joins subroom and config, for example "Main" and "Day" give
                    // "MainDay_Run".
                    sRoomDivStateTable divStateTable = new sRoomDivStateTable(roomNumber, subroomName, subroomName + config.Name + "_Run");
                    divStateTable.DividerStates = GetDividerStates(room, subroomID, isAtomicSubroom);
                    _RoomDividerState.Add(config.Name, divStateTable);
                }
                // Microphone parsers run before the Dante and output parsers, so their channel
                // names take precedence in _Groups.
                conversionSuccessFlag = ParseBasicMicrophones(subroomName, config.Name, config.BasicMicrophones, ref error);
                conversionSuccessFlag = ParseBeamFormingMicrophones(subroomName, config.Name, config.BeamFormingMicrophones, ref error);
                conversionSuccessFlag = ParseCrosspoints(room, subroomName, config.Name, config.Crosspoints, ref error);
                conversionSuccessFlag = ParseCustomEvents(subroomName, config.Name, config.ConvergeMatrixEvents, vtable, ref error);
                conversionSuccessFlag = ParseDanteInput(subroomName, config.Name, config.DanteInput, ref error);
                conversionSuccessFlag = ParseDanteOutput(subroomName, config.Name, config.DanteOutput, ref error);
                conversionSuccessFlag = ParseEventActions(subroomName, config.Name, config.EventActions, ref error);
                conversionSuccessFlag = ParseFaders(subroomName, config.Name, config.Faders, ref error);
                conversionSuccessFlag = ParseMicrophones(subroomName, config.Name, config.Microphones, ref error);
                conversionSuccessFlag = ParseStandardMicrophones(subroomName, config.Name, config.StandardMicrophone, ref error);
                conversionSuccessFlag = ParseGatingGroupPropsObjs(subroomName, config.Name, config.GatingGroupPropsObjs, ref error);
                conversionSuccessFlag = ParseInputs(subroomName, config.Name, config.Inputs, ref error);
                conversionSuccessFlag = ParseOutputGRs(subroomName, config.Name, config.OutputGRs, ref error);
                conversionSuccessFlag = ParseOutputs(subroomName, config.Name, config.Outputs, ref error);
                conversionSuccessFlag = ParseSpeakerOutputs(subroomName, config.Name, config.SpeakerOutput, ref error);
                conversionSuccessFlag = ParseProcBlocks(subroomName, config.Name, config.ProcBlocks, ref error);
                conversionSuccessFlag = ParseTelcoReceives(subroomName, config.Name, config.TelcoReceives, ref error);
                conversionSuccessFlag = ParseTelcoTransmits(subroomName, config.Name, config.TelcoTransmits, ref error);
                conversionSuccessFlag = ParseUsbReceives(subroomName, config.Name, config.UsbReceives, ref error);
                conversionSuccessFlag = ParseUsbTransmits(subroomName, config.Name, config.UsbTransmits, ref error);
                conversionSuccessFlag = ParseVoipReceives(subroomName, config.Name, config.VoipReceives, ref error);
                conversionSuccessFlag = ParseVoipTransmits(subroomName, config.Name, config.VoipTransmits, ref error);
                conversionSuccessFlag = ParseOutputRefProps(subroomName, config.Name, config.OutputRefPropsArray, ref error);
                conversionSuccessFlag = ParseOutputRefCustomProps(subroomName, config.Name, config.OutputRefCustomPropsArray, ref error);
            }

            // Reflects only the last parser call, as described above.
            return conversionSuccessFlag;
        }

        /// <summary>
        /// Parse the basic microphones to an array.
        /// </summary>
        /// <param name="subroomName">The subroom name.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="basicMicrophones">The list of basic microphones.</param>
        /// <param name="error">out error code.</param>
        private bool ParseBasicMicrophones(
            string subroomName,
            string configName,
            CBasicMicrophone[] basicMicrophones,
            ref EErrorCodes error)
        {
            // Never changed, so the method always returns true and failures show up only through
            // error.
            bool conversionSuccessFlag = true;
            List<CTIMP013Microphone> microphoneList = new List<CTIMP013Microphone>();

            foreach (CBasicMicrophone basicMic in basicMicrophones)
            {
                try
                {
                    // A new EPA microphone is filled from the RoomR object. An exception anywhere
                    // in this block skips only this microphone.
                    CTIMP013Microphone microphone = new CTIMP013Microphone();
                    CopyRoomRToEPA(basicMic, ref microphone);
                    microphoneList.Add(microphone);
                    // Each microphone becomes a one-member group named after its channel. An
                    // existing name is left alone, so the first object to claim it keeps it.
                    var group = new List<object>();
                    group.Add(microphone);

                    if (!_Groups.ContainsKey(basicMic.ChannelName))
                    {
                        _Groups.Add(basicMic.ChannelName, group);
                    }
                }
                catch
                {
                    // The failure is recorded and the loop moves on to the next microphone.
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Empty results are not stored, so no key is created for a configuration without basic
            // microphones.
            if (microphoneList.Count > 0)
            {
                // Dictionary.Add throws if subroomName + configName is already present, which
                // makes this call depend on each subroom/config pair being parsed once.
                E2RCommon._Microphones.Add(subroomName + configName, microphoneList);
            }

            return conversionSuccessFlag;
        }

        /// <summary>
        /// Parse the beam forming microphones to an array.
        /// </summary>
        /// <param name="subroomName">The subroom name.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="basicMicrophones">The list of beam forming microphones.</param>
        /// <param name="error">out error code.</param>
        private bool ParseBeamFormingMicrophones(
            string subroomName,
            string configName,
            CBeamFormingMicrophone[] basicMicrophones,
            ref EErrorCodes error)
        {
            // Same flow as ParseBasicMicrophones, producing CTIMP013BeamformingMic objects. It
            // always returns true.
            bool conversionSuccessFlag = true;
            List<CTIMP013BeamformingMic> microphoneList = new List<CTIMP013BeamformingMic>();

            foreach (CBeamFormingMicrophone basicMic in basicMicrophones)
            {
                try
                {
                    CTIMP013BeamformingMic microphone = new CTIMP013BeamformingMic();
                    CopyRoomRToEPA(basicMic, ref microphone);
                    microphoneList.Add(microphone);
                    var group = new List<object>();
                    group.Add(microphone);

                    if (!_Groups.ContainsKey(basicMic.ChannelName))
                    {
                        _Groups.Add(basicMic.ChannelName, group);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Only a non-empty result is stored, so an empty array leaves any earlier entry for
            // the key in place.
            if (microphoneList.Count > 0)
            {
                // An existing entry for the key is removed first, so a re-parse replaces the
                // earlier list rather than throwing.
                if (E2RCommon._BeamFormingMicrophones.ContainsKey(subroomName + configName))
                {
                    E2RCommon._BeamFormingMicrophones.Remove(subroomName + configName);
                }
                E2RCommon._BeamFormingMicrophones.Add(subroomName + configName, microphoneList);
            }

            // Always true. Per-item failures are reported only through error.
            return conversionSuccessFlag;
        }

        private bool ParseCommands(CCommand[] commands, ref EErrorCodes error)
        {
            bool RetVal = true;

            return RetVal;
        }

        /// <summary>
        /// Parses the component groups of RoomR to internal dictionary.
        /// </summary>
        /// <param name="room">The room object from RoomR.</param>
        /// <param name="componentGroups">The component groups object from RoomR.</param>
        /// <param name="error">out error code.</param>
        /// <returns>bool indicating success or failure</returns>
        private bool ParseComponentGroups(CPhysicalRoom room, CComponentGroup[] componentGroups, ref EErrorCodes error)
        {
            // Builds a _Groups entry for each component group, resolving member IDs to channel
            // objects from the room.
            foreach (CComponentGroup componentGroup in componentGroups)
            {
                try
                {
                    var group = new List<object>();
                    var key = componentGroup.Name;
                    // The RoomR routable type is converted once per group and used for every
                    // member lookup.
                    var type = E2RCommon.ConvertRoutableTypeToEObject(componentGroup.RoutableComponentGrpType);

                    foreach (var item in componentGroup.MemberIDs)
                    {
                        // Members are added in MemberIDs order, so the group list keeps RoomR's
                        // ordering.
                        var ref1 = GetChannelFromRoom(room, type, item.ID);
                        group.Add(ref1);
                    }

                    // A group name already in _Groups makes Add throw, and the catch below then
                    // drops the whole group.
                    _Groups.Add(key, group);
                }
                catch
                {
                    // A failed member lookup or a duplicate name skips this group only, and the
                    // remaining groups are still processed.
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Returns true even when every group failed.
            return true;
        }

        private bool ParseControllers(CController[] controllers, ref EErrorCodes error)
        {
            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// Parses the crosspoints to CMTx array.
        /// </summary>
        /// <param name="room">The Room object from room r.</param>
        /// <param name="crosspoints">The list of crosspoints in room R format.</param>
        /// <param name="subroomName">The subroom name.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="error">out error code.</param>
        private bool ParseCrosspoints(
            CPhysicalRoom room,
            string subroomName,
            string configName,
            CCrosspoint[] crosspoints,
            ref EErrorCodes error)
        {
            // Converts each crosspoint with the room passed in for lookups, and replaces any
            // earlier list stored for subroomName + configName.
            bool conversionSuccessFlag = true;

            List<CMTX> mtxList = new List<CMTX>();

            foreach (CCrosspoint cp in crosspoints)
            {
                try
                {
                    CMTX mtx = new CMTX();
                    // The room is passed so the copy can resolve RoomR references. A failure here
                    // skips only this crosspoint.
                    CopyRoomRToEPA(cp, ref mtx, room);
                    mtxList.Add(mtx);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (mtxList.Count > 0)
            {
                // Remove-then-add replaces the earlier list, so the last non-empty parse for a key
                // wins.
                if (E2RCommon._Crosspoints.ContainsKey(subroomName + configName))
                {
                    E2RCommon._Crosspoints.Remove(subroomName + configName);
                }
                E2RCommon._Crosspoints.Add(subroomName + configName, mtxList);
            }

            return conversionSuccessFlag;
        }

        /// <summary>
        /// Parses the custom events.
        /// </summary>
        /// <param name="subroomName">The subroom name.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="customEvents">The list of custom events in room R format.</param>
        /// <param name="vtable">The VTable object.</param>
        /// <param name="error">out error code.</param>
        private bool ParseCustomEvents(
            string subroomName,
            string configName,
            CConvergeMatrixEvent[] customEvents,
            CVTable vtable,
            ref EErrorCodes error)
        {
            // Turns each event command into EPA text lines prefixed with the event ID and suffixed
            // with the target device, and appends them to _CustomEvents. The return value reflects
            // the last binary command's macro conversion and is not changed by text commands.
            bool conversionSuccessFlag = true;

            foreach (CConvergeMatrixEvent customEvent in customEvents)
            {
                //Translate each command
                //Each command will be a channel number,RecallPreset/RunMacro,Parameter,Target
                //Write that out to the csv format used.
                foreach (CConvMatrixEvtCommand evtCommand in customEvent.ConvMatrixEvtCommands)
                {
                    try
                    {
                        // A missing or empty binary command falls back to the command's text form.
                        if (evtCommand.Command.Cmd == null || evtCommand.Command.Cmd.Length == 0)
                        {
                            //convert spaces to commas
                            //convert "call" to "MACRO"
                            //convert "execute" to "PRESET"
                            string textCommand = evtCommand.TextCommand;
                            // Replacements are ordinal and case-sensitive and apply anywhere in
                            // the text, not only to whole words.
                            textCommand = textCommand.Replace(' ', ',');
                            textCommand = textCommand.Replace("call", "MACRO");
                            textCommand = textCommand.Replace("execute", "PRESET");

                            // The event ID is zero-padded to three digits, for example EventID 7,
                            // text "call 5" and target 2 give "007,MACRO,5,2" followed by a
                            // newline.
                            string epaCommand = string.Format(CultureInfo.CreateSpecificCulture("en-US"),
                                "{0,3:D3},{1},{2}{3}",
                                customEvent.EventID,
                                textCommand,
                                evtCommand.TargetDevice,
                                Environment.NewLine
                               );

                                _CustomEvents.Add(epaCommand);
                        }
                        else
                        {
                            uint packetStartIndex = 0;
                            string macroString = string.Empty;

                            // Decodes a single packet from the start of the command bytes (index
                            // 0).
                            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(evtCommand.Command.Cmd, ref packetStartIndex);

                            // GetMacroString writes the macro text into macroString. Its result
                            // becomes the flag and may be overwritten by later commands.
                            conversionSuccessFlag = GetMacroString(vtable,
                                                                    packet,
                                                                    ref macroString,
                                                                    ref error,
                                                                    false);

                            // Trimming removes leading and trailing line breaks so that the split
                            // below yields no stray edge entries.
                            macroString = macroString.Trim();
                            if (conversionSuccessFlag)
                            {
                                // Splitting on both CR and LF with empty entries removed handles
                                // both CRLF and LF line endings.
                                string[] macroSplit = macroString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                                string fullMacro = string.Empty;

                                for (int ii = 0; ii < macroSplit.Length; ii++)
                                {
                                    // Each macro line gets the same prefix and target, for example
                                    // lines "A" and "B" with EventID 12 and target 3 become
                                    // "012,A,3" and "012,B,3".
                                    macroSplit[ii] = macroSplit[ii].Insert(0, string.Format(new CultureInfo("en-US"), "{0,3:D3},", customEvent.EventID));
                                    macroSplit[ii] += string.Format(new CultureInfo("en-US"), ",{0}{1}", evtCommand.TargetDevice, Environment.NewLine);
                                    fullMacro += macroSplit[ii];
                                }


                                // All lines of one command form a single list entry, so the sort
                                // below moves them together.
                                _CustomEvents.Add(fullMacro);
                            }
                            else
                            {
                                // The flag is already false here, and the error code marks a
                                // translation failure for this command.
                                error = EErrorCodes.CustomEventTranslationFailed;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception, including one from a null TextCommand, only marks a
                        // partial failure.
                        error = EErrorCodes.PartialConversionFailed;
                    }
                }
            }

            // Sorts every entry in _CustomEvents, including those from earlier calls. The zero
            // padding keeps ID 007 ahead of 012, which unpadded "7" and "12" would not.
            _CustomEvents.Sort();

            // May be false if the last binary command failed, even when earlier commands
            // succeeded.
            return conversionSuccessFlag;
        }

        /// <summary>
        /// Parses the DSP input to BLink4 to CTIMP013Dante array.
        /// </summary>
        /// <param name="subroomName">The subroom name.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="inputs">Array of inputs in RoomR format.</param>
        /// <param name="error">out error code.</param>
        private bool ParseDanteInput(
            string subroomName,
            string configName,
            CDanteInput[] inputs,
            ref EErrorCodes error)
        {
            // Converts Dante inputs and merges them into _Dantes under subroomName + configName
            // instead of replacing the list, because inputs and outputs share the key.
            bool conversionSuccessFlag = true;

            List<CTIMP013Dante> danteList = new List<CTIMP013Dante>();

            foreach (CDanteInput input in inputs)
            {
                try
                {
                    CTIMP013Dante dante = new CTIMP013Dante();
                    CopyRoomRToEPA(input, ref dante);
                    danteList.Add(dante);
                    var group = new List<object>();
                    group.Add(dante);
                    // The group key is the secondary channel name unless that is an empty string,
                    // and then the primary name is used.
                    var key = input.ChannelSecondaryName != string.Empty ? input.ChannelSecondaryName : input.ChannelName;

                    if (!_Groups.ContainsKey(key))
                    {
                        _Groups.Add(key, group);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // An empty result leaves _Dantes untouched.
            if (danteList.Count > 0)
            {
                //We can call Dante/DSP inputs multiple times so we need to append to this string
                //instead of just clearing the existing dictionary item.
                string RoomConfigKey = subroomName + configName;

                if (_Dantes.ContainsKey(RoomConfigKey))
                {
                    foreach (CTIMP013Dante dante in danteList)
                    {
                        // List.Contains uses CTIMP013Dante's equality, so whether a repeat is
                        // skipped depends on that type's Equals.
                        if (!_Dantes[RoomConfigKey].Contains(dante))
                        {
                            _Dantes[RoomConfigKey].Add(dante);
                        }
                    }
                }
                else
                {
                    // The new list itself is stored, so later merges append to this same list
                    // object.
                    _Dantes.Add(RoomConfigKey, danteList);
                }
            }

            return conversionSuccessFlag;
        }


        /// <summary>
        /// Parses the DSP output to BLink4 to CTIMP013Dante array.
        /// </summary>
        /// <param name="subroomName">The subroom name.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="outputs">Array of danteOutputs in RoomR format.</param>
        /// <param name="error">out error code.</param>
        private bool ParseDanteOutput(
            string subroomName,
            string configName,
            CDanteOutput[] outputs,
            ref EErrorCodes error)
        {
            // Works like ParseDanteInput for outputs, and also reserves a G-Link index for each
            // output ID.
            bool conversionSuccessFlag = true;

            List<CTIMP013Dante> danteList = new List<CTIMP013Dante>();

            foreach (CDanteOutput output in outputs)
            {
                try
                {
                    CTIMP013Dante dante = new CTIMP013Dante();
                    CopyRoomRToEPA(output, ref dante);
                    // The output is listed before the mapping and group steps, so a later
                    // exception in this iteration still keeps it in danteList.
                    danteList.Add(dante);

                    // The key pairs the constant 12 with the Dante ID, so outputs with equal IDs
                    // share one mapping.
                    var mapKey = Tuple.Create<ushort, uint>(12, dante.ID);

                    //If we haven't assigned a GUID to this already...
                    if (!_GLinkAssignmentMapping.ContainsKey(mapKey))
                    {
                        // The post-increment gives the current counter value to the new key, for
                        // example with a counter of 4, new IDs 1 and 2 get 4 and 5, and ID 1 seen
                        // again keeps 4.
                        _GLinkAssignmentMapping.Add(mapKey, _GLinkIndex++);
                    }

                    var group = new List<object>();
                    group.Add(dante);
                    // As for inputs, an empty secondary name falls back to the channel name for
                    // the group key.
                    var key = output.ChannelSecondaryName != string.Empty ? output.ChannelSecondaryName : output.ChannelName;

                    if (!_Groups.ContainsKey(key))
                    {
                        _Groups.Add(key, group);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (danteList.Count > 0)
            {
                //We can call Dante/DSP inputs multiple times so we need to append to this string
                //instead of just clearing the existing dictionary item.
                string roomConfigKey = subroomName + configName;

                if (_Dantes.ContainsKey(roomConfigKey))
                {
                    foreach (CTIMP013Dante dante in danteList)
                    {
                        // Outputs join the same per-key list as inputs, deduplicated by
                        // CTIMP013Dante equality.
                        if (!_Dantes[roomConfigKey].Contains(dante))
                        {
                            _Dantes[roomConfigKey].Add(dante);
                        }
                    }
                }
                else
                {
                    _Dantes.Add(roomConfigKey, danteList);
                }
            }

            // Always true. Per-output failures are reported only through error.
            return conversionSuccessFlag;
        }
        #endregion Private methods
    }
}
