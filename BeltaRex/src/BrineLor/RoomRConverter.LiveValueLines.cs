/*
 * Turns comma-separated configuration rows (EP, MTX, stack, VBox, plink and VoIP rows) into RoomR
 * command packets, vtable device entries or cached "live" endpoint objects. EP rows that carry
 * channel, mirror or reference settings, and MTX rows whose output endpoint type is 16, are not
 * sent as commands. Instead they are stored in the dictionaries on _Common under the "live" key.
 * Each Get/Set helper pair does that storage as a read-modify-write keyed by ID. Every other row
 * is wrapped in a CommPacketStructure and passed through CommandConverter.ConvertFromEpa, and only
 * successful conversions are appended to the caller's command list. ParseAudioConfigurations
 * separately hands each audio configuration to its per-section parsers, after recording room
 * divider state once per configuration name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenneMex;
using BeltaRex;
using BrineLor;
using Slf;
using Constants = RenneMex.Constants;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CEPCmd = AlmeLia.CEPCmd;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CMTXCmd = GardeLor.CMTXCmd;

namespace BrineLor
{
    /// <summary>
    /// Class to convert EPA Timp object into RoomR objects
    /// </summary>
    internal partial class RoomRConverter
    {
        #region Methods
        /// <summary>
        /// converts an epadata row from csv to a roomr command and adds it to the list
        /// </summary>
        private bool ConvertEPLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            // Only the generic-command branch at the end changes this flag, and it resets it to
            // true on failure, so the method returns true whenever it returns.
            bool bRetVal = true;

            // Fields are split on every comma with no quoting, so a parameter value cannot itself
            // contain a comma. A row with fewer than five fields makes the indexing below throw
            // IndexOutOfRangeException.
            string[] elements = row.Split(',');

            CEPCmd model = new CEPCmd();

            // Column order is EPT, EPN, BN, PN, PV. The numeric columns are converted up front, so
            // the branch tests below compare decimals, for example EP_EPT == 16.
            model.EP.EP_EPT = MyConvert.ToDecimal(elements[0]);
            model.EP.EP_EPN = MyConvert.ToDecimal(elements[1]);
            model.EP.EP_BN = MyConvert.ToDecimal(elements[2]);
            model.EP.EP_PN = MyConvert.ToDecimal(elements[3]);
            // PV is kept as the raw string because its meaning depends on the BN/PN pair. The
            // branches that need a number convert it again with MyConvert.ToUInt16.
            model.EP.EP_PV = elements[4];
            // The length field is derived from the value text, so it has to be computed after
            // EP_PV is assigned and before GetEPACommandPayload builds the payload.
            model.EP.EP_PVL = _Common.AdjustStringLength(model.EP.EP_PV.Length);
                        
            // Type 16 is caught for every BN, while each of the other special types below needs
            // one specific BN. A type-16 row never reaches the generic-command branch, even when
            // its BN/PN pair matches no case.
            if (model.EP.EP_EPT == 16)
            {
                // Returns the stored "live" entry for this EPN, or a fresh object if there is
                // none. Setting ID here means a fresh object gets its key before
                // SetVirtualReference stores it.
                CTIMP013VirtualReference vref = GetVirtualReference(model.EP.EP_EPN);
                vref.ID = MyConvert.ToUInt32(model.EP.EP_EPN);
                // BN 2 selects the mirror settings (PN 1 = output, PN 2 = speaker) and BN 3
                // selects the EBUSS reference channel (PN 2 only). For example, the row
                // "16,4,2,1,7" gives virtual reference 4 a MIRROR_OUTPUT of 7.
                switch (MyConvert.ToUInt32(model.EP.EP_BN))
                {
                    case 2:
                        switch (MyConvert.ToUInt16(model.EP.EP_PN))
                        {
                            case 1:
                                vref.TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT = MyConvert.ToUInt16(model.EP.EP_PV);
                                _Common.ThrowNotImplementedException("", String.Format("saving vref {0} mirror output value {1} for later", vref.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                                break;
                            case 2:
                                vref.TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER = MyConvert.ToUInt16(model.EP.EP_PV);
                                _Common.ThrowNotImplementedException("", String.Format("saving vref {0} mirror speaker value {1} for later", vref.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                                break;
                            default:
                                // not implemented
                                break;
                        }
                        break;
                    case 3:
                        switch (MyConvert.ToUInt16(model.EP.EP_PN))
                        {
                            case 2:
                                vref.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN = MyConvert.ToUInt16(model.EP.EP_PV);
                                _Common.ThrowNotImplementedException("", String.Format("saving vref {0} ref chan value {1} for later", vref.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                                break;
                            default:
                                // not implemented
                                break;
                        }
                        break;
                    default:
                        // not implemented
                        break;
                }
                // Runs for every type-16 row, including ones that fell into a default case. A row
                // such as "16,9,5,1,0" therefore still creates a "live" entry with ID 9 and no
                // settings changed.
                SetVirtualReference(vref);
            }
            else if (model.EP.EP_EPT == 1 && model.EP.EP_BN == 11)
            {
                // The mic, SR mic, beamforming mic, output and speaker branches below share one
                // shape: fetch or create by EPN, stamp the ID, copy PV into a single EBUSS field,
                // then store through the matching Set helper. Only the type/BN pair and the target
                // field differ.
                CTIMP013Microphone mic = GetMicrophone(model.EP.EP_EPN);
                mic.ID = MyConvert.ToUInt32(model.EP.EP_EPN);
                mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = MyConvert.ToUInt16(model.EP.EP_PV);
                _Common.ThrowNotImplementedException("", String.Format("saving mic {0} ebuss chan value {1} for later", mic.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                SetMicrophone(mic);
            }
            else if (model.EP.EP_EPT == 24 && model.EP.EP_BN == 11)
            {
                // Same as the microphone branch, but for type 24 with BN 11, stored in
                // _SRMicrophones.
                CTIMP018SRMicrophone mic = GetSRMicrophone(model.EP.EP_EPN);
                mic.ID = MyConvert.ToUInt32(model.EP.EP_EPN);
                mic.TIMP018SRMicrophoneEBUSS.EBUSS_CHAN = MyConvert.ToUInt16(model.EP.EP_PV);
                _Common.ThrowNotImplementedException("", String.Format("saving srmic {0} ebuss chan value {1} for later", mic.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                SetSRMicrophone(mic);
            }
            else if (model.EP.EP_EPT == 13 && model.EP.EP_BN == 15)
            {
                // Type 13 with BN 15 writes the beamforming mic's EBUSS_CHAN, stored in
                // _BeamFormingMicrophones.
                CTIMP013BeamformingMic mic = GetBFMicrophone(model.EP.EP_EPN);
                mic.ID = MyConvert.ToUInt32(model.EP.EP_EPN);
                mic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = MyConvert.ToUInt16(model.EP.EP_PV);
                _Common.ThrowNotImplementedException("", String.Format("saving bfmic {0} ebuss chan value {1} for later", mic.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                SetBFMicrophone(mic);
            }
            else if (model.EP.EP_EPT == 7 && model.EP.EP_BN == 10)
            {
                // Type 7 with BN 10 writes EBUSS_REF_CHAN, not a channel, on an output line.
                CTIMP013OutputLine output = GetOutput(model.EP.EP_EPN);
                output.ID = MyConvert.ToUInt32(model.EP.EP_EPN);
                output.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN = MyConvert.ToUInt16(model.EP.EP_PV);
                _Common.ThrowNotImplementedException("", String.Format("saving output {0} ref chan value {1} for later", output.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                SetOutput(output);
            }
            else if (model.EP.EP_EPT == 8 && model.EP.EP_BN == 10)
            {
                // Type 8 with BN 10 writes the speaker's EBUSS_REF_CHAN, stored in _Speakers.
                CTIMP017Speaker spk = GetSpeaker(model.EP.EP_EPN);
                spk.ID = MyConvert.ToUInt32(model.EP.EP_EPN);
                spk.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN = MyConvert.ToUInt16(model.EP.EP_PV);
                _Common.ThrowNotImplementedException("", String.Format("saving speaker {0} ref chan value {1} for later", spk.ID, model.EP.EP_PV), Slf.LogLevel.Info);
                SetSpeaker(spk);
            }
            else
            {
                // has no espeacial meaning for trheslog conversion convert to a epacommand and add to epaCommands
                string EPPPayload = String.Empty;
                // The payload is built from the model fields filled above, which include the
                // derived length.
                model.GetEPACommandPayload(ref EPPPayload);
                // Marks the packet as an initial EPA command so CommandConverter sees the same
                // framing it gets for EPA traffic.
                CommPacketStructure cps = new CommPacketStructure(_Common, Kernel)
                {
                    CommandType = (byte)ECommandType.EPACommand,
                    PacketType = (byte)ECommPacketType.Command,
                    Status = (byte)EInstructionStatus.Initial,
                    PayloadData = EPPPayload
                };
                byte[] pktData = cps.GetDataStream();
                C1Packet.SPacket packet;
                bool bIgnoreCommands;
                // The vtable is passed through so the converter can resolve devices. The ignore
                // flag is returned too, but this method does not read it.
                bRetVal = CommandConverter.ConvertFromEpa(vtable, pktData, out packet, out bIgnoreCommands);

                if (bRetVal)
                {
                    // Only successful conversions are collected, so the caller's list keeps the
                    // order of the rows that converted.
                    commands.Add(packet);
                }
                else
                {
                    // A failed conversion drops the row and still counts as success, unlike
                    // ConvertStackLine, which separates ignored rows from real failures.
                    bRetVal = true;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Linear search of the "live" speaker list for the first ID equal to the EPN, comparing
        /// the uint ID and the decimal EPN as decimals. With no "live" key or no match, it returns
        /// a new, empty speaker that is not yet in any list.
        /// </summary>
        private CTIMP017Speaker GetSpeaker(decimal eP_EPN)
        {
            CTIMP017Speaker spk = null;
            if (_Common._Speakers.ContainsKey("live"))
            {
                foreach (var m in _Common._Speakers["live"])
                {
                    if (m.ID == eP_EPN)
                    {
                        spk = m;
                        break;
                    }
                }
            }
            if (spk == null)
            {
                // The new object is not stored here. It only persists if the caller later passes
                // it to SetSpeaker.
                spk = new CTIMP017Speaker { };
            }
            return spk;
        }
        /// <summary>
        /// Upsert by ID: replaces the first "live" entry with the same ID, otherwise appends.
        /// Because this is the only way entries are added here, each ID stays unique within the
        /// list.
        /// </summary>
        private void SetSpeaker(CTIMP017Speaker o)
        {
            if (_Common._Speakers.ContainsKey("live"))
            {
                bool bFoundEntry = false;
                for(int i = 0; i < _Common._Speakers["live"].Count; i++)
                {
                    if (_Common._Speakers["live"][i].ID == o.ID)
                    {
                        bFoundEntry = true;
                        _Common._Speakers["live"][i] = o;
                        break;
                    }
                }
                if (!bFoundEntry)
                {
                    _Common._Speakers["live"].Add(o);
                }
            }
            else
            {
                // Creates the "live" list on first use, so the Get helpers can return early on a
                // missing key without failing.
                _Common._Speakers.Add("live", new List<CTIMP017Speaker>());
                _Common._Speakers["live"].Add(o);
            }

        }
        /// <summary>
        /// Same find-or-create lookup as GetSpeaker, run over _BeamFormingMicrophones.
        /// </summary>
        private CTIMP013BeamformingMic GetBFMicrophone(decimal eP_EPN)
        {
            CTIMP013BeamformingMic mic = null;
            if (_Common._BeamFormingMicrophones.ContainsKey("live"))
            {
                foreach (var m in _Common._BeamFormingMicrophones["live"])
                {
                    if (m.ID == eP_EPN)
                    {
                        mic = m;
                        break;
                    }
                }
            }
            if (mic == null)
            {
                mic = new CTIMP013BeamformingMic { };
            }
            return mic;
        }
        /// <summary>
        /// Same upsert as SetSpeaker, run over _BeamFormingMicrophones. Called only after the ID
        /// has been stamped, so a fresh object is matched correctly on later rows.
        /// </summary>
        private void SetBFMicrophone(CTIMP013BeamformingMic o)
        {
            if (_Common._BeamFormingMicrophones.ContainsKey("live"))
            {
                bool bFoundEntry = false;
                for(int i = 0; i < _Common._BeamFormingMicrophones["live"].Count; i++)
                {
                    if (_Common._BeamFormingMicrophones["live"][i].ID == o.ID)
                    {
                        bFoundEntry = true;
                        _Common._BeamFormingMicrophones["live"][i] = o;
                        break;
                    }
                }
                if (!bFoundEntry)
                {
                    _Common._BeamFormingMicrophones["live"].Add(o);
                }
            }
            else
            {
                _Common._BeamFormingMicrophones.Add("live", new List<CTIMP013BeamformingMic>());
                _Common._BeamFormingMicrophones["live"].Add(o);
            }

        }
        /// <summary>
        /// Same find-or-create lookup, run over the basic microphone dictionary _Microphones.
        /// </summary>
        private CTIMP013Microphone GetMicrophone(decimal eP_EPN)
        {
            CTIMP013Microphone mic = null;
            if (_Common._Microphones.ContainsKey("live"))
            {
                foreach (var m in _Common._Microphones["live"])
                {
                    if (m.ID == eP_EPN)
                    {
                        mic = m;
                        break;
                    }
                }
            }
            if (mic == null)
            {
                mic = new CTIMP013Microphone { };
            }
            return mic;
        }
        /// <summary>
        /// Same upsert keyed by ID, writing the entry back into _Microphones["live"] by index.
        /// </summary>
        private void SetMicrophone(CTIMP013Microphone o)
        {
            if (_Common._Microphones.ContainsKey("live"))
            {
                bool bFoundEntry = false;
                for (int i = 0; i < _Common._Microphones["live"].Count; i++)
                {
                    if (_Common._Microphones["live"][i].ID == o.ID)
                    {
                        bFoundEntry = true;
                        _Common._Microphones["live"][i] = o;
                        break;
                    }
                }
                if (!bFoundEntry)
                {
                    _Common._Microphones["live"].Add(o);
                }
            }
            else
            {
                _Common._Microphones.Add("live", new List<CTIMP013Microphone>());
                _Common._Microphones["live"].Add(o);
            }

        }
        /// <summary>
        /// Same find-or-create lookup, run over _SRMicrophones.
        /// </summary>
        private CTIMP018SRMicrophone GetSRMicrophone(decimal eP_EPN)
        {
            CTIMP018SRMicrophone mic = null;
            if (_Common._SRMicrophones.ContainsKey("live"))
            {
                foreach (var m in _Common._SRMicrophones["live"])
                {
                    if (m.ID == eP_EPN)
                    {
                        mic = m;
                        break;
                    }
                }
            }
            if (mic == null)
            {
                mic = new CTIMP018SRMicrophone { };
            }
            return mic;
        }
        /// <summary>
        /// Same upsert, run over _SRMicrophones. This is the one Set helper without a trailing
        /// blank line, with identical behaviour.
        /// </summary>
        private void SetSRMicrophone(CTIMP018SRMicrophone o)
        {
            if (_Common._SRMicrophones.ContainsKey("live"))
            {
                bool bFoundEntry = false;
                for (int i = 0; i < _Common._SRMicrophones["live"].Count; i++)
                {
                    if (_Common._SRMicrophones["live"][i].ID == o.ID)
                    {
                        bFoundEntry = true;
                        _Common._SRMicrophones["live"][i] = o;
                        break;
                    }
                }
                if (!bFoundEntry)
                {
                    _Common._SRMicrophones["live"].Add(o);
                }
            }
            else
            {
                _Common._SRMicrophones.Add("live", new List<CTIMP018SRMicrophone>());
                _Common._SRMicrophones["live"].Add(o);
            }
        }
        /// <summary>
        /// Same find-or-create lookup, run over _Outputs.
        /// </summary>
        private CTIMP013OutputLine GetOutput(decimal eP_EPN)
        {
            CTIMP013OutputLine output = null;
            if (_Common._Outputs.ContainsKey("live"))
            {
                foreach (var o in _Common._Outputs["live"])
                {
                    if (o.ID == eP_EPN)
                    {
                        output = o;
                        break;
                    }
                }
            }
            if (output == null)
            {
                output = new CTIMP013OutputLine { };
            }
            return output;
        }
        /// <summary>
        /// Same upsert, run over _Outputs.
        /// </summary>
        private void SetOutput(CTIMP013OutputLine o)
        {
            if (_Common._Outputs.ContainsKey("live"))
            {
                bool bFoundEntry = false;
                for(int i =0; i < _Common._Outputs["live"].Count; i++)
                {
                    if (_Common._Outputs["live"][i].ID == o.ID)
                    {
                        bFoundEntry = true;
                        _Common._Outputs["live"][i] = o;
                        break;
                    }
                }
                if (!bFoundEntry)
                {
                    _Common._Outputs["live"].Add(o);
                }
            }
            else
            {
                _Common._Outputs.Add("live", new List<CTIMP013OutputLine>());
                _Common._Outputs["live"].Add(o);
            }

        }
        /// <summary>
        /// Same find-or-create lookup, run over _VirtualRefs. Several EP rows for one virtual
        /// reference therefore build up on a single object, each setting its own field.
        /// </summary>
        private CTIMP013VirtualReference GetVirtualReference(decimal eP_EPN)
        {
            CTIMP013VirtualReference vRef = null;
            if (_Common._VirtualRefs.ContainsKey("live"))
            {
                foreach (var v in _Common._VirtualRefs["live"])
                {
                    if (v.ID == eP_EPN)
                    {
                        vRef = v;
                        break;
                    }
                }
            }
            if (vRef == null)
            {
                vRef = new CTIMP013VirtualReference { };
            }
            return vRef;
        }
        /// <summary>
        /// Same upsert, run over _VirtualRefs. The EP rows "16,4,2,1,7" and "16,4,3,2,12" end up as
        /// one entry, ID 4, holding both values.
        /// </summary>
        private void SetVirtualReference(CTIMP013VirtualReference o)
        {
            if (_Common._VirtualRefs.ContainsKey("live"))
            {
                bool bFoundEntry = false;
                for (int i = 0; i < _Common._VirtualRefs["live"].Count; i++)
                {
                    if (_Common._VirtualRefs["live"][i].ID == o.ID)
                    {
                        bFoundEntry = true;
                        _Common._VirtualRefs["live"][i] = o;
                        break;
                    }
                }
                if (!bFoundEntry)
                {
                    _Common._VirtualRefs["live"].Add(o);
                }
            }
            else
            {
                _Common._VirtualRefs.Add("live", new List<CTIMP013VirtualReference>());
                _Common._VirtualRefs["live"].Add(o);
            }

        }
        /// <summary>
        /// converts a MTX row from csv into a roomr command and ads it to the list
        /// </summary>
        private bool ConvertMtxLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            // Neither branch can leave this false, so the method returns true whenever it returns.
            bool bRetVal = true;

            // Needs seven comma-separated fields: input type, input number, output type, output
            // number, then three crosspoint strings. Fewer fields throw on indexing.
            string[] elements = row.Split(',');

            CMTXCmd model = new CMTXCmd();

            model.MTX.MTX_EPTI = MyConvert.ToDecimal(elements[0]);
            model.MTX.MTX_EPNI = MyConvert.ToDecimal(elements[1]);
            model.MTX.MTX_EPTO = MyConvert.ToDecimal(elements[2]);
            model.MTX.MTX_EPNO = MyConvert.ToDecimal(elements[3]);
            model.MTX.MTX_CPE = elements[4];
            // Each string field gets its length computed right after it is assigned, for the same
            // reason as in ConvertEPLine.
            model.MTX.MTX_CPEL = _Common.AdjustStringLength(model.MTX.MTX_CPE.Length);
            model.MTX.MTX_CPAT = elements[5];
            model.MTX.MTX_CPATL = _Common.AdjustStringLength(model.MTX.MTX_CPAT.Length);
            model.MTX.MTX_CPAV = elements[6];
            model.MTX.MTX_CPAVL = _Common.AdjustStringLength(model.MTX.MTX_CPAV.Length);

            // converge matrix crosspoint matrix
            if (model.MTX.MTX_EPTO == 16)
            {
                // Creates the "live" crosspoint list on first use. Unlike the Set helpers this
                // only appends, so a repeated row is stored twice.
                if (!_Common._Crosspoints.ContainsKey("live"))
                {
                    _Common._Crosspoints.Add("live", new List<CMTX>());
                }
                _Common._Crosspoints["live"].Add(model.MTX);
            }
            else
            {
                string EPPPayload = String.Empty;
                model.GetEPACommandPayload(ref EPPPayload);
                // Every other crosspoint is framed as a CrosspointMatrix command, built the same
                // way as the generic EP command.
                CommPacketStructure cps = new CommPacketStructure(_Common, Kernel)
                {
                    CommandType = (byte)ECommandType.CrosspointMatrix,
                    PacketType = (byte)ECommPacketType.Command,
                    Status = (byte)EInstructionStatus.Initial,
                    PayloadData = EPPPayload
                };
                byte[] pktData = cps.GetDataStream();
                C1Packet.SPacket packet;
                bool bIgnoreCommands;
                bRetVal = CommandConverter.ConvertFromEpa(vtable, pktData, out packet, out bIgnoreCommands);

                if (bRetVal)
                {
                    commands.Add(packet);
                }
                else
                {
                    // As in ConvertEPLine, a row that fails conversion is dropped without failing
                    // the method.
                    bRetVal = true;
                }
            }

            

            return bRetVal;
        }

        /// <summary>
        /// converts a stack row from csv into a roomr command and ads it to the list
        /// </summary>
        private bool ConvertStackLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            // Can end up false only through the final branch below.
            bool bRetVal = true;

            // Stack rows need three fields: BN, PN and the value string.
            string[] elements = row.Split(',');

            CSTACKCmd model = new CSTACKCmd();

            model.STACK.STACK_BN = MyConvert.ToDecimal(elements[0]);
            model.STACK.STACK_PN = MyConvert.ToDecimal(elements[1]);
            model.STACK.STACK_PV = elements[2];
            model.STACK.STACK_PVL = _Common.AdjustStringLength(model.STACK.STACK_PV.Length);

            // The payload is built after the length field is set, as in the other converters.
            string EPPPayload = String.Empty;
            model.GetEPACommandPayload(ref EPPPayload);
            CommPacketStructure cps = new CommPacketStructure(_Common, Kernel)
            {
                CommandType = (byte)ECommandType.StackRegister,
                PacketType = (byte)ECommPacketType.Command,
                Status = (byte)EInstructionStatus.Initial,
                PayloadData = EPPPayload
            };
            byte[] pktData = cps.GetDataStream();
            C1Packet.SPacket packet;
            bool bIgnoreCommands;
            // Here both outputs matter. Success adds the packet, the ignore flag turns a failure
            // into success, and any other failure is reported and returned.
            bRetVal = CommandConverter.ConvertFromEpa(vtable, pktData, out packet, out bIgnoreCommands);

            if (bRetVal)
            {
                commands.Add(packet);
            }
            else if (bIgnoreCommands)
            {
                // The converter asked for this row to be skipped, so nothing is added and the row
                // still counts as handled.
                bRetVal = true;
            }
            else
            {
                // An unconvertible stack row is reported at Fatal level with the whole row text,
                // and bRetVal stays false.
                _Common.ThrowNotImplementedException("ConvertStackLine", String.Format("Converting stack line {0} failed.", row), Slf.LogLevel.Fatal);
            }

            return bRetVal;
        }

        /// <summary>
        /// fills a vtable device from a vbox line of the csv
        /// </summary>
        private bool ConvertVBoxLine(string header, string row, ref CVTableDevice device, ref EPAT2RoomR.EErrorCodes error)
        {
            // Never set to false here. Problems are reported through _Common instead of through
            // the return value or the error code.
            bool bRetVal = true;

            // The header and data rows are split the same way and matched by position. A data row
            // shorter than the header throws on elements[i].
            string[] elements = row.Split(',');
            string[] headers = header.Split(',');

            for (int i = 0; i < headers.Length; i++)
            {
                string sHeader = headers[i];

                // Header names are compared exactly and case-sensitively, so a name with extra
                // spaces or different casing falls through to the default report. Both the
                // "BOX"-prefixed and the plain forms are accepted.
                switch (sHeader)
                {
                    case "BOX MODEL":
                    case "MODEL":
                        // The header variable is reused to hold the model value, which switches
                        // the inner match from column name to model name.
                        sHeader = elements[i];

                        switch (sHeader)
                        {
                            // Several models share a type code, for example TIMP-001, TIMP-005 and
                            // TIMP-014 all map to 8. DeviceType and IDNode.Type are always set to
                            // the same value.
                            case "TIMP-001":
                                device.DeviceType = 8;
                                device.IDNode.Type = 8;
                                break;
                            case "TIMP-002":
                                device.DeviceType = 9;
                                device.IDNode.Type = 9;
                                break;
                            case "TIMP-003":
                                device.DeviceType = 3;
                                device.IDNode.Type = 3;
                                break;
                            case "TIMP-004":
                                device.DeviceType = 3;
                                device.IDNode.Type = 3;
                                break;
                            case "TIMP-005":
                                device.DeviceType = 8;
                                device.IDNode.Type = 8;
                                break;
                            case "TIMP-006":
                                device.DeviceType = 9;
                                device.IDNode.Type = 9;
                                break;
                            case "TIMP-010":
                                device.DeviceType = 5;
                                device.IDNode.Type = 5;
                                break;
                            case "TIMP-011":
                                device.DeviceType = 6;
                                device.IDNode.Type = 6;
                                break;
                            case "TIMP-012":
                                device.DeviceType = 3;
                                device.IDNode.Type = 3;
                                break;
                            case "TIMP-013":
                                device.DeviceType = 7;
                                device.IDNode.Type = 7;
                                break;
                            case "TIMP-014":
                                device.DeviceType = 8;
                                device.IDNode.Type = 8;
                                break;
                            case "TIMP-015":
                                device.DeviceType = 9;
                                device.IDNode.Type = 9;
                                break;
                            case "TIMP-016":
                                device.DeviceType = 10;
                                device.IDNode.Type = 10;
                                break;
                            case "TIMP-017":
                                device.DeviceType = 11;
                                device.IDNode.Type = 11;
                                break;
                            case "TIMP-018":
                                device.DeviceType = 12;
                                device.IDNode.Type = 12;
                                break;
                            case "TIMP-019":
                                device.DeviceType = 13;
                                device.IDNode.Type = 13;
                                break;
                            case "TIMP-020":
                                device.DeviceType = 14;
                                device.IDNode.Type = 14;
                                break;
                            case "TIMP-021":
                                device.DeviceType = 15;
                                device.IDNode.Type = 15;
                                break;
                            default:
                                // An unknown model leaves both type fields at whatever they held
                                // before and is reported at Fatal level.
                                _Common.ThrowNotImplementedException("ConvertVBoxLine", _Common.MyFormat("Box model {0} not implemented", elements[i]), Slf.LogLevel.Fatal);
                                break;
                        }
                        break;
                    case "BOX SERIAL No":
                    case "SERIAL No":
                        // Stored as text, so leading zeros or letters in the serial number are
                        // kept exactly.
                        device.SerialNumber = elements[i];
                        break;
                    case "GLINK ORDER":
                        {
                            byte order;
                            // TryParse into a byte accepts only 0 to 255. For example "7" gives 7,
                            // while "", "x" and "300" all fall back to 255.
                            if (byte.TryParse(elements[i], out order))
                            {
                                device.GLinkOrder = order;
                            }
                            else
                            {
                                device.GLinkOrder = 255;
                            }                            
                        }
                        break;
                    case "BOX DID":
                    case "DID":
                        // The DID column must hold an unsigned integer. Unlike GLINK ORDER it gets
                        // no fallback value.
                        uint objectID = MyConvert.ToUInt32(elements[i]);
                        // Values of 1000 or more are reduced by 1000 once: 1005 becomes 5, 999
                        // stays 999, and 2005 becomes 1005.
                        if (objectID >= 1000)
                        {
                            objectID -= 1000;
                        }
                        device.IDNode.ObjectID = objectID; 
                        break;
                    case "BOX LABEL":
                    case "LABEL":
                        device.Name = elements[i];
                        break;
                    default:
                        // Any column not listed above is reported at Fatal level, so the header
                        // row can only use these names.
                        _Common.ThrowNotImplementedException("ConvertVBoxLine", _Common.MyFormat("header {0} not implemented", headers[i]), Slf.LogLevel.Fatal);
                        break;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// fills a plink entry from a plink line of the csv
        /// </summary>
        private bool ConvertPlinkLine(string header, string row, ref CVTablePlink device, ref EPAT2RoomR.EErrorCodes error)
        {
            // Always true. Unknown headers are reported rather than failing the row.
            bool bRetVal = true;

            string[] elements = row.Split(',');
            string[] headers = header.Split(',');
            // Every plink row is reported at Info level before parsing, with the raw row text.
            _Common.ThrowNotImplementedException("ConvertPlinkLine", String.Format("Converting line {0}", row), Slf.LogLevel.Info);
            for (int i = 0; i < headers.Length; i++)
            {
                string sHeader = headers[i];

                switch (sHeader)
                {
                    // The Type column is skipped, because the device type is taken from the EPT
                    // column instead.
                    case "Type":
                        // not needed 
                        // in csv the ousometimes says  "0x0000"
                        break;
                    case "SerialNo":
                        device.SerialNumber = elements[i];
                        break;
                    case "PlinkOrder":
                        {
                            uint order;
                            // An unparsable order leaves PLinkOrder unchanged, unlike GLINK ORDER
                            // in ConvertVBoxLine, which falls back to 255.
                            if (uint.TryParse(elements[i], out order))
                            {
                                device.PLinkOrder = order;
                            }
                        }
                        break;
                    case "EPT":
                        {
                            decimal value = 0;
                            // Only a value that parses as a decimal is mapped. The first item of
                            // the returned pair is cast to ushort as the device type, and the
                            // second item is not used.
                            if (decimal.TryParse(elements[i], out value))
                            {
                                Tuple<Constants.EDataType, Constants.EDataType> ept = _Common.GetObjectFromEPA(value);
                                device.Type = (ushort)ept.Item1;
                            }
                        }
                        break;
                    case "EPN":
                        {
                            uint value = 0;
                            // A non-numeric or negative EPN leaves the existing ID in place.
                            if (uint.TryParse(elements[i], out value))
                            {
                                device.ID = value;
                            }
                        }                        
                        break;
                    case "BoxName":
                        device.Name = elements[i];
                        break;
                    default:
                        // Reported without an explicit level, unlike the Fatal reports in
                        // ConvertVBoxLine.
                        _Common.ThrowNotImplementedException("ConvertPlinkLine", _Common.MyFormat("header {0} not implemented", headers[i]));
                        break;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// converts a voip row from csv into a roomr command and ads it to the list
        /// </summary>
        private bool ConvertVoipLine(CVTable vtable, string row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
        {
            // Always true. A row that matches no VoIP device simply adds no commands.
            bool bRetVal = true;

            string[] elements = row.Split(',');

            // Row layout is endpoint type, endpoint number, then the value string in the third
            // field.
            ushort eptc = MyConvert.ToUInt16(elements[0]);
            decimal epnc = MyConvert.ToDecimal(elements[1]);

            // A single row is applied to every VoIP device in the vtable, so a vtable with two
            // such devices produces two packets for one row.
            foreach(var b in vtable.VTableDevice)
            {
                if (IsVoipDevice(b.DeviceType))
                {
                    CSetValue o = new CSetValue();
                    // Looks up the RoomR location for this device's object ID and the row's
                    // endpoint type. A null result means the device has no matching location and
                    // is skipped.
                    o.LocationID = _Common.GetRoomrLocationIdFromEPA(vtable, Kernel, b.IDNode.ObjectID, 69, 1, eptc, 0);
                    if (!ReferenceEquals(o.LocationID, null))
                    {
                        bool bIsBit;
                        // The property ID depends only on the row's type and number, so it comes
                        // out the same for every device in the loop. The bit flag it also returns
                        // is not used here.
                        o.PropertyID = _Common.GetRoomrPropertyIdFromEPA(69m, eptc, epnc, out bIsBit);
                        // The property type decides how the value text is encoded into bytes, so
                        // it must be resolved before GetValueArrayFromString is called.
                        o.PropertyTypeID = _Common.GetPropertyTypeIdFromPropertyId(o.PropertyID);
                        o.SuccessStatus = true;
                        // The length field is taken from the encoded array, not from the string,
                        // so it always matches ValueArray.
                        byte[] value = _Common.GetValueArrayFromString(elements[2], o.PropertyTypeID);
                        o.ValueArrayLength = (uint)value.Length;
                        o.ValueArray = value;
                        // The set-value command is serialised straight into a packet, bypassing
                        // CommandConverter, which the other row converters use.
                        commands.Add(o.GetPacketData());
                    }
                }
            }            

            return bRetVal;
        }


        /// <summary>
        /// Parses the audio configurations
        /// </summary>
        private bool ParseAudioConfigurations(CPhysicalRoom room, string subroomName, uint subroomID, bool isAtomicSubroom, CAudioConfiguration[] configs, CVTable vtable, uint roomNumber, ref EPAT2RoomR.EErrorCodes error)
        {
            // An empty configs array skips the loop and returns true.
            bool bRetVal = true;

            foreach (CAudioConfiguration ac in configs)
            {
                // Divider state is keyed by configuration name only. If two subrooms use the same
                // name, the first subroom's table is kept and the later one is not added.
                if (!_RoomDividerState.ContainsKey(((CConfig)ac).Name))
                {
                    sRoomDivStateTable c = new sRoomDivStateTable(roomNumber, subroomName, ((CConfig)ac).Name);
                    // The divider states come from the room and subroom, not from the
                    // configuration, so every configuration of a subroom gets the same states.
                    c.DividerStates = GetDividerStates(room, subroomID, isAtomicSubroom);
                    _RoomDividerState.Add(((CConfig)ac).Name, c);
                }

                // Every section parser runs for every configuration in this fixed order. A false
                // result from one parser does not stop the ones after it.
                bRetVal = ParseBasicMicrophones(subroomName, ((CConfig)ac).Name, ((CConfig)ac).BasicMicrophones, ref error);
                bRetVal = ParseBeamFormingMicrophones(subroomName, ((CConfig)ac).Name, ((CConfig)ac).BeamFormingMicrophones, ref error);
                bRetVal = ParseCrosspoints(room, subroomName, ((CConfig)ac).Name, ((CConfig)ac).Crosspoints, ref error);
                bRetVal = ParseCustomEvents(subroomName, ((CConfig)ac).Name, ((CConfig)ac).ConvergeMatrixEvents, vtable, ref error);
                bRetVal = ParseDanteInput(subroomName, ((CConfig)ac).Name, ((CConfig)ac).DanteInput, ref error);
                bRetVal = ParseDanteOutput(subroomName, ((CConfig)ac).Name, ((CConfig)ac).DanteOutput, ref error);
                bRetVal = ParseEventActions(subroomName, ((CConfig)ac).Name, ((CConfig)ac).EventActions, ref error);
                bRetVal = ParseFaders(subroomName, ((CConfig)ac).Name, ((CConfig)ac).Faders, ref error);
                bRetVal = ParseMicrophones(subroomName, ((CConfig)ac).Name, ((CConfig)ac).Microphones, ref error);
                bRetVal = ParseStandardMicrophones(subroomName, ((CConfig)ac).Name, ((CConfig)ac).StandardMicrophone, ref error);
                bRetVal = ParseGatingGroupPropsObjs(subroomName, ((CConfig)ac).Name, ((CConfig)ac).GatingGroupPropsObjs, ref error);
                bRetVal = ParseInputs(subroomName, ((CConfig)ac).Name, ((CConfig)ac).Inputs, ref error);
                bRetVal = ParseOutputGRs(subroomName, ((CConfig)ac).Name, ((CConfig)ac).OutputGRs, ref error);
                bRetVal = ParseOutputs(subroomName, ((CConfig)ac).Name, ((CConfig)ac).Outputs, ref error);
                bRetVal = ParseSpeakerOutputs(subroomName, ((CConfig)ac).Name, ((CConfig)ac).SpeakerOutput, ref error);
                bRetVal = ParseProcBlocks(subroomName, ((CConfig)ac).Name, ((CConfig)ac).ProcBlocks, ref error);
                bRetVal = ParseTelcoReceives(subroomName, ((CConfig)ac).Name, ((CConfig)ac).TelcoReceives, ref error);
                bRetVal = ParseTelcoTransmits(subroomName, ((CConfig)ac).Name, ((CConfig)ac).TelcoTransmits, ref error);
                bRetVal = ParseUsbReceives(subroomName, ((CConfig)ac).Name, ((CConfig)ac).UsbReceives, ref error);
                bRetVal = ParseUsbTransmits(subroomName, ((CConfig)ac).Name, ((CConfig)ac).UsbTransmits, ref error);
                bRetVal = ParseVoipReceives(subroomName, ((CConfig)ac).Name, ((CConfig)ac).VoipReceives, ref error);
                bRetVal = ParseVoipTransmits(subroomName, ((CConfig)ac).Name, ((CConfig)ac).VoipTransmits, ref error);
                bRetVal = ParseOutputRefProps(subroomName, ((CConfig)ac).Name, ((CConfig)ac).OutputRefPropsArray, ref error);
                bRetVal = ParseOutputRefCustomProps(subroomName, ((CConfig)ac).Name, ((CConfig)ac).OutputRefCustomPropsArray, ref error);
            }

            // Holds whatever the last parser call left in bRetVal, or true if there were no
            // configurations.
            return bRetVal;
        }
        #endregion Methods
    }
}
