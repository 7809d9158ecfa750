/*
 * Turns parsed room data into the text files of a converted configuration. ParseVoipTransmits
 * converts VoIP transmit blocks and records them in shared dictionaries (_VoipTxs, _Groups,
 * _GLinkAssignmentMapping); the writer methods read those dictionaries later. WriteDataToFiles
 * runs every writer in a fixed order: endpoint, crosspoint, gating group and macro files, then the
 * preset "_Run" files that reference them, then the G-link mapping and the baseline files. Each
 * writer opens its file with CreateFile, adds rows with WriteToFile and closes it with FinishFile.
 * Failures are reported through the shared error code.
 */
using BrivaVik;
using RenneMex;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValbeLia
{
    internal partial class RoomRConverter
    {
        #region Sound Chain Components

        #region VoIP
        /// <summary>
        /// Converts each VoIP transmit of one subroom configuration and registers it in three
        /// shared tables. It always returns true, so callers can only detect failures by checking
        /// error.
        /// </summary>
        private bool ParseVoipTransmits(string subroomName, string configName, CVoipTransmit[] VoipTransmits, ref EPAT2RoomR.EErrorCodes error)
        {
            // Nothing in the method sets this to false.
            bool success = true;

            List<CTIMP014VoIPTx> voipTxList = new List<CTIMP014VoIPTx>();

            foreach (CVoipTransmit voipTx in VoipTransmits)
            {
                try
                {
                    // A fresh object for each transmit, so entries already added to voipTxList or
                    // _Groups are never changed by later iterations.
                    CTIMP014VoIPTx timpVoipTx = new CTIMP014VoIPTx();

                    // If the copy throws, control jumps to the catch block and this transmit is
                    // left out of every table. If a later step throws, the transmit may already be
                    // in the list.
                    CopyRoomRToEPA(voipTx, ref timpVoipTx);
                    voipTxList.Add(timpVoipTx);

                    // The key pairs type code 6, which the baseline switch labels VoIP Tx, with
                    // the copied ID. This is the same (type, ID) form that WriteGlinkMapping
                    // writes out.
                    Tuple<ushort, uint> numberingTuple = new Tuple<ushort, uint>(6, timpVoipTx.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(numberingTuple))
                    {
                        // The post-increment hands out the current index and then advances the
                        // counter. For example, with _GLinkIndex at 3, this entry gets 3 and the
                        // next new key gets 4. A repeated ID keeps its first index and does not
                        // use up a number.
                        _GLinkAssignmentMapping.Add(numberingTuple, _GLinkIndex++);
                    }

                    // Only the first transmit seen for a channel name is stored. A later transmit
                    // with the same ChannelName is not added to that group's list.
                    if (!_Groups.ContainsKey(voipTx.ChannelName))
                    {
                        List<object> tempList = new List<object>();
                        tempList.Add(timpVoipTx);
                        _Groups.Add(voipTx.ChannelName, tempList);
                    }
                }
                catch
                {
                    // Recording the error and continuing lets the remaining transmits still
                    // convert. Only the error code shows that the conversion was partial.
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            // An empty configuration adds no entry, so WriteEndPointsToFile's ContainsKey check
            // skips VoIP transmits for that key.
            if (voipTxList.Count > 0)
            {
                // The key is the plain concatenation of subroom and config names. For example,
                // "Sub1" + "A" gives "Sub1A". WriteEndPointsToFile looks this key up when it
                // writes endpoint files.
                _VoipTxs.Add(subroomName + configName, voipTxList);
            }

            // Always true; see error for the outcome.
            return success;
        }
        #endregion

        #endregion

        #region File I/O

        #region Single Config Files
        /// <summary>
        /// Writes two baseline files for the stack from _SystemNumberingToBoxMapping. The first is
        /// an endpoint file with one default-constructed block per known endpoint type. The second
        /// is a matrix file that pairs every source with every destination. The mics and txs lists
        /// are filled while the first file is written and are then used by the second.
        /// </summary>
        private bool WriteBaselinePropertiesToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            #region EndPoint File
            // mics collects source-side keys (signals that enter the matrix) and txs collects
            // destination-side keys. Both lists keep the dictionary's key objects themselves, so
            // the same key object can sit in both lists.
            List<Tuple<ushort, ushort>> mics = new List<Tuple<ushort, ushort>>();
            List<Tuple<ushort, ushort>> txs = new List<Tuple<ushort, ushort>>();
            string endPointConfigString = string.Empty;
            // The base name is the stack name plus "_Baseline". If CreateFile returns null, this
            // whole section is skipped and mics and txs stay empty, so the matrix section writes
            // no rows.
            FileStream fs = CreateFile(string.Format("{0}_Baseline", Kernel.StackSettingsObj.StackName), _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
            if (fs != null)
            {
                // Key.Item1 is the endpoint type code and Key.Item2 is the endpoint ID. The mapped
                // box value is not used here.
                foreach (KeyValuePair<Tuple<ushort, ushort>, Tuple<byte, ushort, ushort>> numbering in E2RCommon._SystemNumberingToBoxMapping)
                {
                    // Cleared for every entry so each block's string holds only its own text. It
                    // is passed by ref into GetEPAConfigString.
                    endPointConfigString = string.Empty;

                    // Type codes not listed here (for example 2, 11 and 21) fall through without
                    // writing anything and are not added to either list.
                    switch (numbering.Key.Item1)
                    {
                        //Microphone
                        case 1:
                            mics.Add(numbering.Key);
                            CTIMP013Microphone micBaseline = new CTIMP013Microphone { ID = numbering.Key.Item2 };
                            micBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Send Receive Microphone
                        case 24:
                            mics.Add(numbering.Key);
                            CTIMP018SRMicrophone srMicBaseline = new CTIMP018SRMicrophone { ID = numbering.Key.Item2 };
                            srMicBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Telco Rx
                        case 3:
                            mics.Add(numbering.Key);
                            CTIMP013TelcoRx telcoRxBaseline = new CTIMP013TelcoRx { ID = numbering.Key.Item2 };
                            telcoRxBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Telco Tx
                        case 4:
                            txs.Add(numbering.Key);
                            CTIMP013TelcoTx telcoTxBaseline = new CTIMP013TelcoTx { ID = numbering.Key.Item2 };
                            telcoTxBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //VoIP Rx
                        case 5:
                            mics.Add(numbering.Key);
                            CTIMP014VoIPRx voipRxBaseline = new CTIMP014VoIPRx { ID = numbering.Key.Item2 };
                            voipRxBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //VoIP Tx
                        case 6:
                            txs.Add(numbering.Key);
                            CTIMP014VoIPTx voipTxBaseline = new CTIMP014VoIPTx { ID = numbering.Key.Item2 };
                            voipTxBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Output Lines
                        case 7:
                            txs.Add(numbering.Key);
                            CTIMP013OutputLine outBaseline = new CTIMP013OutputLine { ID = numbering.Key.Item2 };
                            outBaseline.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Speaker
                        case 8:
                            txs.Add(numbering.Key);
                            CTIMP017Speaker speaker = new CTIMP017Speaker { ID = numbering.Key.Item2 };
                            speaker.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Processing
                        case 9:
                            // Processing, fader and Dante blocks are both sources and
                            // destinations, so their key goes into both lists and they appear on
                            // both sides of the baseline matrix.
                            mics.Add(numbering.Key);
                            txs.Add(numbering.Key);
                            CTIMP013Processing proc = new CTIMP013Processing { ID = numbering.Key.Item2 };
                            proc.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Fader
                        case 10:
                            mics.Add(numbering.Key);
                            txs.Add(numbering.Key);
                            CTIMP013Fader fader = new CTIMP013Fader { ID = numbering.Key.Item2 };
                            fader.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Dante
                        case 12:
                            mics.Add(numbering.Key);
                            txs.Add(numbering.Key);
                            CTIMP013Dante dante = new CTIMP013Dante { ID = numbering.Key.Item2 };
                            dante.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Beamforming Microphone
                        case 13:
                            mics.Add(numbering.Key);
                            CTIMP013BeamformingMic beamMic = new CTIMP013BeamformingMic { ID = numbering.Key.Item2 };
                            beamMic.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //USB Rx
                        case 14:
                            mics.Add(numbering.Key);
                            CTIMP013USBRx usbRx = new CTIMP013USBRx { ID = numbering.Key.Item2 };
                            usbRx.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //USB Tx
                        case 15:
                            txs.Add(numbering.Key);
                            CTIMP013USBTx usbTx = new CTIMP013USBTx { ID = numbering.Key.Item2 };
                            usbTx.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Virtual Reference
                        case 16:
                            txs.Add(numbering.Key);
                            CTIMP013VirtualReference virt = new CTIMP013VirtualReference { ID = numbering.Key.Item2 };
                            virt.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //GARDENIA Reference
                        case 17:
                            txs.Add(numbering.Key);
                            CTIMP013GARDENIAReference gardenia = new CTIMP013GARDENIAReference { ID = numbering.Key.Item2 };
                            gardenia.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //P-Link In
                        case 18:
                            mics.Add(numbering.Key);
                            CTIMP013PLinkIn plIn = new CTIMP013PLinkIn { ID = numbering.Key.Item2 };
                            plIn.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //P-Link Out
                        case 19:
                            txs.Add(numbering.Key);
                            CTIMP013PLinkOut plOut = new CTIMP013PLinkOut { ID = numbering.Key.Item2 };
                            plOut.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //SIP User Agent
                        case 20:
                            // SIP user agents and signal generators (case 22) get an endpoint
                            // block but join neither list, so they never appear in the baseline
                            // matrix.
                            CTIMP014UserAgent ua = new CTIMP014UserAgent { ID = numbering.Key.Item2 };
                            ua.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //Signal Generator
                        case 22:
                            CTIMP013SignalGenerator sigGen = new CTIMP013SignalGenerator { ID = numbering.Key.Item2 };
                            sigGen.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;

                        //P-Link Reference
                        case 23:
                            txs.Add(numbering.Key);
                            CTIMP013PLinkReference plRef = new CTIMP013PLinkReference { ID = numbering.Key.Item2 };
                            plRef.GetEPAConfigString(ref endPointConfigString);

                            WriteToFile(fs, endPointConfigString, false);
                            break;
                    }
                }
                // Closes the endpoint table before the matrix file is opened. fs is reused for the
                // next file.
                FinishFile(fs, _EndPointTableEnd, ref error);
            }



            #endregion

            #region Matrix File

            // The matrix file reuses the "_Baseline" name with the "_MTCF" suffix. Its rows come
            // only from the lists built above.
            fs = CreateFile(string.Format("{0}_Baseline", Kernel.StackSettingsObj.StackName), "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fs != null)
            {
                // Reused as a text buffer that is flushed in chunks.
                endPointConfigString = string.Empty;
                foreach (Tuple<ushort, ushort> baselineMic in mics)
                {
                    foreach (Tuple<ushort, ushort> baselineTx in txs)
                    {
                        // Tuple's != compares references here, and a key that appears in both
                        // lists is the same object. This test therefore only skips pairing a
                        // processing, fader or Dante block with itself.
                        if (baselineMic != baselineTx)
                        {
                            // Each row is source type, source ID, destination type, destination
                            // ID, then the fixed fields 0, "." and ".". For example, mic key (1,3)
                            // and speaker key (8,2) give "1,3,8,2,0,.,." followed by a newline.
                            endPointConfigString +=
                                string.Format(
                                    "{0},{1},{2},{3},0,.,.{4}",
                                    baselineMic.Item1,
                                    baselineMic.Item2,
                                    baselineTx.Item1,
                                    baselineTx.Item2,
                                    Environment.NewLine);

                            // Flushes once the buffer passes 1024 characters. This keeps the
                            // concatenated string short when many mics and outputs produce many
                            // rows.
                            if (endPointConfigString.Length > 1024)
                            {
                                WriteToFile(fs, endPointConfigString, false);
                                endPointConfigString = string.Empty;
                            }
                        }
                    }
                }
                // Writes whatever is left after the last flush, if anything.
                if (endPointConfigString.Length > 0)
                {
                    WriteToFile(fs, endPointConfigString, false);
                }
                FinishFile(fs, _MatrixTableEnd, ref error);
            }

            #endregion
            // Always returns true; failures from FinishFile are seen only through error.
            return true;
        }

        /// <summary>
        /// Writes one macro file per box device. It stops at the first box whose file fails.
        /// </summary>
        private bool WriteBoxDevsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            // Each box is looked up in _Vtabledevs with the same key to get its display name,
            // which becomes the file name.
            foreach (KeyValuePair<uint, CBoxDev> box in _Boxdevs)
            {
                // success is overwritten on each pass, so the value returned is the result of the
                // last box attempted.
                success = WriteBoxDevToFile(box.Key, box.Value, _Vtabledevs[box.Key].Name, ref error);
                if (!success)
                {
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Writes one macro file named after the box. It asks the box device for a fixed sequence
        /// of macro groups and passes each result through MassageMacroStringAndWrite. The order of
        /// the calls sets the order of rows in the file.
        /// </summary>
        private bool WriteBoxDevToFile(uint typeId, CBoxDev boxDev, String boxName, ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            // An empty suffix makes the file name the box name alone.
            FileStream fs = CreateFile(boxName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                string outString = string.Empty;
                // The target is _DevicePrefix and the box name joined with a comma. Every macro
                // row for this box is built against it.
                string targetThing = string.Format("{0},{1}", _DevicePrefix, boxName);
                // outString is shared by ref across all the calls below.
                boxDev.GetEPAMacroString(targetThing, 1, 7, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 5, 1, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 6, 2, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 6, 3, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 6, 4, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 6, 5, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 6, 6, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 6, 1, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 7, 7, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 9, 1, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 9, 2, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 9, 3, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 9, 4, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 10, 1, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 10, 2, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 10, 3, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 10, 4, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                boxDev.GetEPAMacroString(targetThing, 10, 5, ref outString);
                MassageMacroStringAndWrite(outString, fs);
                // The file's result becomes the method's result.
                success = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                // A null stream means no file was created. The method then reports
                // FileCreationFailed without writing anything.
                success = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return success;
        }

        /// <summary>
        /// Writes a "&lt;preset&gt;_Run" macro file for each config preset. The file lists the
        /// preset's endpoint file, plus its matrix, macro and gating group files when these exist
        /// on disk. It relies on those files having been written earlier, as WriteDataToFiles
        /// arranges.
        /// </summary>
        private bool WriteConfigPresetMacros(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            foreach (string presetKey in GetConfigPresetKeys())
            {
                // The "live" preset gets no run file; WriteEndPointsToFile skips it too.
                if (presetKey == "live")
                {
                    continue;
                }

                // If creation fails, the failure branch sets success to false and the loop breaks,
                // so later presets get no run file.
                FileStream fs = CreateFile(presetKey + "_Run", "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {
                    // The endpoint reference is written unconditionally and is not checked with
                    // File.Exists like the other references.
                    WriteToFile(fs, string.Format("{0},{1}{2}", _EndPointFilePrefix, presetKey, _EndPointFileNameSuffix), true);
                    // A reference is only written when the file already exists in the destination
                    // directory. A preset with no crosspoints therefore gets no matrix line.
                    if (File.Exists(Path.Combine(_DestinationDirectory, string.Format("{0}_{1}", presetKey, "MTCF"))))
                    {
                        WriteToFile(fs, string.Format("{0},{1}_{2}", "MTCF", presetKey, "MTCF"), true);
                    }
                    // Checks for a file named exactly after the preset, with no suffix, as the
                    // reference to the preset's macro file.
                    if (File.Exists(_DestinationDirectory + "\\" + presetKey + ""))
                    {
                        WriteToFile(fs, string.Format("{0},{1}", _MacroFilePrefix, presetKey), true);
                    }
                    // Matches the "<key>_GGCF" + ".txt" name that WriteGatingGroupsToFile passes
                    // to CreateFile.
                    if (File.Exists(_DestinationDirectory + "\\" + presetKey + "_GGCF.txt"))
                    {
                        WriteToFile(fs, string.Format("GGCF,{0}_GGCF{1}", presetKey, ".txt"), true);
                    }

                    // Closes the run file before the next preset starts.
                    success = FinishFile(fs, _MacroTableEnd, ref error);
                }
                else
                {
                    success = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }
                // Stops at the first failed preset and returns false.
                if (!success)
                {
                    break;
                }
            }
            return success;
        }

        /// <summary>
        /// Writes one crosspoint list as a matrix file named "&lt;name&gt;" with the suffix
        /// "_MTCF". It concatenates each crosspoint's matrix row and flushes the text in chunks of
        /// just over 1024 characters.
        /// </summary>
        private bool WriteCrosspointListToFile(string name, List<CMTX> list, ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            FileStream fs = CreateFile(name, "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fs != null)
            {
                String outString = string.Empty;
                // Rows are written in list order. An empty list still produces a file with a
                // header and a table end, but no rows.
                foreach (CMTX mtx in list)
                {
                    String outLine = string.Empty;
                    mtx.GetEPAMatrixString(ref outLine);
                    outString += outLine;
                    // Bounds the size of the concatenated buffer in the same way as the baseline
                    // matrix.
                    if (outString.Length > 1024)
                    {
                        WriteToFile(fs, outString, false);
                        outString = string.Empty;
                    }
                }
                // Writes the remainder below the flush threshold.
                if (outString.Length > 0)
                {
                    WriteToFile(fs, outString, false);
                }

                // The method's result is the result of FinishFile.
                success = FinishFile(fs, _MatrixTableEnd, ref error);
            }
            else
            {
                success = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return success;
        }
        
        /// <summary>
        /// Writes one matrix file per entry of the shared _Crosspoints dictionary. It stops at the
        /// first failure.
        /// </summary>
        private bool WriteCrosspointsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            // The dictionary key becomes the file name passed to WriteCrosspointListToFile.
            foreach (KeyValuePair<string, List<CMTX>> setOfMtxs in E2RCommon._Crosspoints)
            {
                success = WriteCrosspointListToFile(setOfMtxs.Key, setOfMtxs.Value, ref error);

                if (!success)
                {
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Closes the event table and opens the destination table of the custom events file. This
        /// lets one file hold both tables one after the other.
        /// </summary>
        private void WriteCustomEventMiddleFile(FileStream fs)
        {
            // The templates take the newline as placeholder {0}, so each gets a line break
            // matching the platform.
            WriteToFile(fs, string.Format(_CustomEventsEventTableEnd, Environment.NewLine), false);
            WriteToFile(fs, string.Format(_CustomEventsDestinationTableStart, Environment.NewLine), false);
            WriteToFile(fs, string.Format(_CustomEventsDestinationTableHeader, Environment.NewLine), false);
        }

        /// <summary>
        /// Writes the custom events file as two tables: the event rows, then the destination text.
        /// FinishFile closes the second table.
        /// </summary>
        private bool WriteCustomEvents(ref EPAT2RoomR.EErrorCodes error)
        {
            // An empty header string is passed, so the file starts directly with the event table.
            FileStream fs = CreateFile(_CustomEventsFileName, ".txt", string.Empty, _CustomEventsEventTableStart, _CustomEventsEventTableHeader);
            if (fs != null)
            {
                foreach (string ce in _CustomEvents)
                {
                    // Events whose text contains ",," (an empty field between two commas) are left
                    // out of the file.
                    if (!ce.Contains(",,"))
                    {
                        WriteToFile(fs, ce, false);
                    }
                }
                // Must come after all event rows, because it ends the event table.
                WriteCustomEventMiddleFile(fs);
                // _CustomEventDestination is written as a single block into the destination table.
                WriteToFile(fs, _CustomEventDestination, false);
            }
            else
            {
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            // FinishFile is called whether or not the file was created, and its result is what
            // this method returns.
            return FinishFile(fs, _CustomEventsDestinationTableEnd, ref error);
        }

        /// <summary>
        /// Runs every file writer in a fixed order and shares one error code across them. Only the
        /// master file's result is returned; every other result is discarded, and their failures
        /// are visible only through error.
        /// </summary>
        private bool WriteDataToFiles(CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            // The writers that produce endpoint, matrix, gating group and macro files run before
            // WriteConfigPresetMacros. Its File.Exists checks need those files already on disk.
            WriteStackToFile(ref error);
            WriteVoipSettingsToFile(ref error);
            WriteVoipMediaToFile(ref error);
            WriteVoipDialplanToFile(ref error);
            WriteBoxDevsToFile(ref error);
            WriteVBoxTableToFile(vtable, ref error);
            WriteCrosspointsToFile(ref error);
            WriteEndPointsToFile(ref error);
            WriteGroupsToFile(ref error);
            WriteGatingGroupsToFile(ref error);
            WriteGPIOEndPointsToFile(ref error);
            WriteGpioEventsToFile(vtable, ref error);
            WriteMacrosToFile(ref error);
            // Must follow the crosspoint, gating group and macro writers whose files the preset
            // run files reference.
            WriteConfigPresetMacros(ref error);
            WriteCustomEvents(ref error);
            WriteTimedEvents(vtable, ref error);
            WriteGlinkMapping(ref error);
            WriteDividerGpioAssignment(ref error);
            WriteRoomSettingsToFile(ref error);
            WriteRoomDividerStateToFile(ref error);
            // Uses _SystemNumberingToBoxMapping and does not depend on the other writers' files.
            WriteBaselinePropertiesToFile(ref error);
            // The last writer; its result is the method's result.
            return WriteMasterFileToFile(vtable, ref error);
        }

        /// <summary>
        /// Writes one row for each divider GPIO assignment: room number, divider number and GPIO
        /// system number.
        /// </summary>
        private bool WriteDividerGpioAssignment(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            //set up output file
            FileStream fs = CreateFile(_DividerGpioAssignmentFileName, ".txt", _DividerGpioAssignmentHeader, _DividerGpioAssignmentTableStart, _DividerGpioAssignmentTableHeader);

            if (fs != null)
            {
                // Rows follow the enumeration order of _DividerGPIOAssignment. An empty table
                // gives a file with headers only.
                foreach (KeyValuePair<uint, sDivGPIOTable> keyValuePair in _DividerGPIOAssignment)
                {
                    // For example, room 2, divider 1 and GpioSepn 45 give "2,1,45" and a newline.
                    string gpioConfig = string.Format("{0},{1},{2}{3}", keyValuePair.Value.RoomNumber, keyValuePair.Value.DividerNumber, keyValuePair.Value.GpioSepn, Environment.NewLine);

                    //write it
                    WriteToFile(fs, gpioConfig, false);
                }

                //finish up
                success = FinishFile(fs, _DividerGpioAssignmentTableEnd, ref error);
            }
            else
            {
                success = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return success;
        }

        /// <summary>
        /// Writes one endpoint file per endpoint key except "live". It gathers the config strings
        /// of every endpoint collection that has an entry for the key into a single string. The
        /// blocks are concatenated in a fixed type order and written in one call.
        /// </summary>
        private bool WriteEndPointsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            // Stops at the first key whose file cannot be created or closed.
            foreach (string epKey in GetEndPointKeys())
            {
                if (epKey == "live")
                {
                    continue;
                }
                // A null stream sets FileCreationFailed and then breaks the loop.
                FileStream fs = CreateFile(epKey, _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
                if (fs != null)
                {
                    // Every GetEPAConfigString call below appends to this one string through ref.
                    // The file's block order is therefore beamforming mics, Dante, faders, mics,
                    // SR mics, outputs, processing, signal generators, speakers, telco, USB, user
                    // agents, virtual refs and VoIP.
                    string configString = string.Empty;

                    // A key with no entry in a collection adds nothing for that type.
                    if (E2RCommon._BeamFormingMicrophones.ContainsKey(epKey))
                    {
                        foreach (CTIMP013BeamformingMic beamfm in E2RCommon._BeamFormingMicrophones[epKey])
                        {
                            beamfm.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_Dantes.ContainsKey(epKey))
                    {
                        foreach (CTIMP013Dante dante in _Dantes[epKey])
                        {
                            dante.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_Faders.ContainsKey(epKey))
                    {
                        foreach (CTIMP013Fader fader in _Faders[epKey])
                        {
                            fader.GetEPAConfigString(ref configString);
                        }
                    }
                    if (E2RCommon._Microphones.ContainsKey(epKey))
                    {
                        foreach (CTIMP013Microphone mic in E2RCommon._Microphones[epKey])
                        {
                            mic.GetEPAConfigString(ref configString);
                        }
                    }
                    if (E2RCommon._SRMicrophones.ContainsKey(epKey))
                    {
                        foreach (CTIMP018SRMicrophone srmic in E2RCommon._SRMicrophones[epKey])
                        {
                            srmic.GetEPAConfigString(ref configString);
                        }
                    }
                    if (E2RCommon._Outputs.ContainsKey(epKey))
                    {
                        foreach (CTIMP013OutputLine output in E2RCommon._Outputs[epKey])
                        {
                            output.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_ProcBlocks.ContainsKey(epKey))
                    {
                        foreach (CTIMP013Processing proc in _ProcBlocks[epKey])
                        {
                            proc.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_SignalGenerators.ContainsKey(epKey))
                    {
                        foreach (CTIMP013SignalGenerator siggen in _SignalGenerators[epKey])
                        {
                            siggen.GetEPAConfigString(ref configString);
                        }
                    }
                    if (E2RCommon._Speakers.ContainsKey(epKey))
                    {
                        foreach (CTIMP017Speaker speaker in E2RCommon._Speakers[epKey])
                        {
                            speaker.GetEPAConfigString(ref configString);
                        }
                    }
                    // Telco receivers go through WriteTelcoProperties, which writes their
                    // sub-blocks one by one, instead of a single config string call.
                    if (_TelcoRxs.ContainsKey(epKey))
                    {
                        foreach (CTIMP013TelcoRx telRx in _TelcoRxs[epKey])
                        {
                            WriteTelcoProperties(ref configString, telRx);
                        }
                    }
                    if (_TelcoTxs.ContainsKey(epKey))
                    {
                        foreach (CTIMP013TelcoTx telTx in _TelcoTxs[epKey])
                        {
                            telTx.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_UsbRxs.ContainsKey(epKey))
                    {
                        foreach (CTIMP013USBRx usbRx in _UsbRxs[epKey])
                        {
                            usbRx.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_UsbTxs.ContainsKey(epKey))
                    {
                        foreach (CTIMP013USBTx usbTx in _UsbTxs[epKey])
                        {
                            usbTx.GetEPAConfigString(ref configString);
                        }
                    }
                    // User agents are also written through a helper that prefixes each line of the
                    // settings block.
                    if (_UserAgents.ContainsKey(epKey))
                    {
                        foreach (CTIMP014UserAgent ua in _UserAgents[epKey])
                        {
                            WriteUserAgentProperties(ref configString, ua);
                        }
                    }
                    if (E2RCommon._VirtualRefs.ContainsKey(epKey))
                    {
                        foreach (CTIMP013VirtualReference vRef in E2RCommon._VirtualRefs[epKey])
                        {
                            vRef.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_VoipRxs.ContainsKey(epKey))
                    {
                        foreach (CTIMP014VoIPRx voipRx in _VoipRxs[epKey])
                        {
                            voipRx.GetEPAConfigString(ref configString);
                        }
                    }
                    if (_VoipTxs.ContainsKey(epKey))
                    {
                        foreach (CTIMP014VoIPTx voipTx in _VoipTxs[epKey])
                        {
                            voipTx.GetEPAConfigString(ref configString);
                        }
                    }

                    // A key with no endpoints writes an empty string, leaving just the header and
                    // table end.
                    WriteToFile(fs, configString, false);
                    success = FinishFile(fs, _EndPointTableEnd, ref error);
                }
                else
                {
                    success = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }
                // Leaves the loop so later keys are not written after a failure.
                if (!success)
                {
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Appends a user agent's settings block to configstring. The block's rows are built under
        /// a "type,ID," header.
        /// </summary>
        private void WriteUserAgentProperties(ref string configstring, CTIMP014UserAgent ua)
        {
            // Type code 20 matches the SIP User Agent case of the baseline switch. For example, ID
            // 4 gives the header "20,4,".
            string header = string.Format("{0},{1},", 20, ua.ID);
            string extraEPAConfigString = string.Empty;
            ua.TIMP014UserAgentSETTINGS.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
        }

        /// <summary>
        /// Appends six telco receiver sub-blocks to configstring, all under the header
        /// "3,&lt;ID&gt;,", in this order: level, settings, NC, EC, CE and ALC.
        /// </summary>
        private void WriteTelcoProperties(ref string configstring, CTIMP013TelcoRx telr)
        {
            // Type code 3 matches the Telco Rx case of the baseline switch.
            string header = string.Format("{0},{1},", 3, telr.ID);
            string extraEPAConfigString = string.Empty;
            telr.TIMP013TelcoRxLEVEL.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
            // Each sub-block gets its own empty string so the previous block's text is not
            // appended a second time.
            extraEPAConfigString = string.Empty;
            telr.TIMP013TelcoRxSETTINGS.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
            extraEPAConfigString = string.Empty;
            telr.TIMP013TelcoRxNC.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
            extraEPAConfigString = string.Empty;
            telr.TIMP013TelcoRxEC.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
            extraEPAConfigString = string.Empty;
            telr.TIMP013TelcoRxCE.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
            extraEPAConfigString = string.Empty;
            telr.TIMP013TelcoRxALC.GetEPAConfigString(header, ref extraEPAConfigString);
            configstring += extraEPAConfigString;
        }
        /// <summary>
        /// Writes one gating group file per key, named "&lt;key&gt;_GGCF" with a .txt extension.
        /// Each microphone entry becomes one row: a leading 1, then its GGN, BN, PN and PV fields.
        /// Unlike most other per-key writers, this loop does not break on failure, and success
        /// reflects the last group.
        /// </summary>
        private bool WriteGatingGroupsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            // An empty _GatingGroups dictionary writes no files and returns true.
            foreach (KeyValuePair<string, List<CGGMIC>> keyValuePair in _GatingGroups)
            {
                // This name is the one WriteConfigPresetMacros checks for on disk.
                FileStream fs = CreateFile(keyValuePair.Key + "_GGCF", ".txt", _GatingGroupConfigHeader, _GatingGroupConfigTableStart, _GatingGroupConfigTableHeader);

                if (fs != null)
                {

                    foreach (CGGMIC ggmic in keyValuePair.Value)
                    {
                        string configString = string.Empty;
                        ggmic.GetEPAConfigString(ref configString);
                        // Format argument {0} (configString) is not placed in the output. For
                        // example, GGN 1, BN 2, PN 3 and PV 4 give "1,1,2,3,4".
                        WriteToFile(fs, string.Format("1,{1},{2},{3},{4}", configString, ggmic.GGMIC_GGN, ggmic.GGMIC_BN, ggmic.GGMIC_PN, ggmic.GGMIC_PV), true);
                    }

                    // Each group's file is closed before the next group's file is created.
                    success = FinishFile(fs, _GatingGroupConfigTableEnd, ref error);
                }
                else
                {
                    success = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }
            }
            return success;
        }

        /// <summary>
        /// Writes the G-link assignments gathered during parsing, one row per (type, ID) key with
        /// its assigned index.
        /// </summary>
        private bool WriteGlinkMapping(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            //set up output file
            FileStream fs = CreateFile(_GLinkAssignmentFileName, ".txt", _GLinkAssignmentHeader, _GLinkAssignmentTableStart, _GLinkAssignmentTableHeader);

            if (fs != null)
            {
                // Rows follow the dictionary's enumeration order, not sorted index order.
                foreach (KeyValuePair<Tuple<ushort, uint>, ushort> keyValuePair in _GLinkAssignmentMapping)
                {
                    // The text name of the endpoint type is looked up by its type code and becomes
                    // the first column. For example, key (6, 12) with value 3 gives "<type
                    // text>,6,12,3".
                    string epTypeString = E2RCommon._EPTTextToEPTMapping[keyValuePair.Key.Item1];

                    //build the data string
                    string glinkConfigString = string.Format("{0},{1},{2},{3}", epTypeString, keyValuePair.Key.Item1, keyValuePair.Key.Item2, keyValuePair.Value);

                    //write it
                    WriteToFile(fs, glinkConfigString, true);
                }

                //finish up
                success = FinishFile(fs, _GLinkAssignmentTableEnd, ref error);
            }
            else
            {
                success = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return success;
        }

        /// <summary>
        /// Writes the GPIO endpoint file. Each GPIO contributes the first line of its config
        /// string, and also its second line when its pin mode is not 1.
        /// </summary>
        private bool WriteGPIOEndPointsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;

            // All GPIOs share one file named by _GpioFileName with no suffix.
            FileStream fs = CreateFile(_GpioFileName, "", _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);

            if (fs != null)
            {
                foreach (CTIMP013GPIO gpio in _GPIOs)
                {
                    string configString = string.Empty;
                    gpio.GetEPAConfigString(ref configString);
                    // Splitting on the newline and dropping empty entries leaves just the text
                    // lines, so index 0 is the first line.
                    string[] outputLines = configString.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    // The first line is written for every GPIO.
                    WriteToFile(fs, outputLines[0], true);
                    // With PIN_MODE 1 only one line is written. Any other mode also writes the
                    // second line.
                    if (gpio.TIMP013GPIOPIN.PIN_MODE != 1)
                    {
                        WriteToFile(fs, outputLines[1], true);
                    }
                }

                // When fs is null nothing is written and success stays true.
                success = FinishFile(fs, _EndPointTableEnd, ref error);
            }

            return success;
        }


        /// <summary>
        /// Writes one macro file per GPIO key, with rows for three kinds of pin actions.
        /// Open/controller and powered-logic actions become "GPIOATU_OUT" rows; logic-input actions
        /// become "GPIOATU_IN" rows. Each action's command bytes are unpacked into a packet and
        /// turned into macro text by GetMacroString.
        /// </summary>
        private bool WriteGpioEventsToFile(CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            bool success = true;
            // Cleared after each row so no text carries over to the next action.
            string outputLine = string.Empty;

            // Each key gets its own file, named after the key with no suffix.
            foreach (string key in GetGpioKeys())
            {
                // On a null stream the else branch marks FileCreationFailed, and FinishFile below
                // still runs.
                FileStream fs = CreateFile(key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {
                    #region Open/Controller Pin
                    // Keys with no open/controller actions skip this section.
                    if (_GpioOpenControllerActions.ContainsKey(key))
                    {
                        foreach (CEventAction action in _GpioOpenControllerActions[key])
                        {
                            // Actions with no command bytes (Cmd null or CmdLength 0) are skipped
                            // and produce no row.
                            if (action.EventCommand.Cmd != null && action.EventCommand.CmdLength >= 1)
                            {
                                uint unpackOffset = 0;
                                // The offset starts at 0 for each action, so each packet is read
                                // from the start of its own command bytes.
                                C1Packet.SPacket cmd = C1Packet.ByteArrayToPacket(action.EventCommand.Cmd, ref unpackOffset);
                                string macroString = string.Empty;
                                // success is overwritten by every call, so only the last macro
                                // conversion (and then FinishFile) decides the result.
                                success = GetMacroString(vtable, cmd, ref macroString, ref error, false);
                                // Drops everything up to and including the first comma. For
                                // example, "A,B,C" becomes "B,C". With no comma, IndexOf returns
                                // -1 and the whole string is kept.
                                macroString = macroString.Substring(macroString.IndexOf(',') + 1);
                                // EventType 2 maps to mode 0; every other event type maps to 1.
                                byte mode = (byte)(action.EventType == 2 ? 0 : 1);
                                // Returns 0 if no GPIO pin matches the action's EventID.
                                ushort pinSepn = GetSepnFromEventAction(action);

                                outputLine = string.Format("GPIOATU_OUT,{0},{1},{2}", macroString, pinSepn, mode);
                                WriteToFile(fs, outputLine, true);
                                outputLine = string.Empty;
                            }
                        }
                    }
                    #endregion

                    #region Powered Logic Pin
                    // Same row layout and mode mapping as the open/controller section, read from
                    // the powered-logic actions.
                    if (_GpioPoweredLogicActions.ContainsKey(key))
                    {
                        foreach (CEventAction action in _GpioPoweredLogicActions[key])
                        {
                            if (action.EventCommand.Cmd != null && action.EventCommand.CmdLength >= 1)
                            {
                                uint unpackOffset = 0;
                                C1Packet.SPacket cmd = C1Packet.ByteArrayToPacket(action.EventCommand.Cmd, ref unpackOffset);
                                string macroString = string.Empty;
                                success = GetMacroString(vtable, cmd, ref macroString, ref error, false);
                                macroString = macroString.Substring(macroString.IndexOf(',') + 1);
                                byte mode = (byte)(action.EventType == 2 ? 0 : 1);
                                ushort pinSepn = GetSepnFromEventAction(action);

                                outputLine = string.Format("GPIOATU_OUT,{0},{1},{2}", macroString, pinSepn, mode);
                                WriteToFile(fs, outputLine, true);
                                outputLine = string.Empty;
                            }
                        }
                    }
                    #endregion

                    #region Logic Input Pin
                    // Logic-input actions produce input rows. The macro text is kept whole rather
                    // than having its first field removed.
                    if (_GpioLogicInputActions.ContainsKey(key))
                    {
                        foreach (CEventAction action in _GpioLogicInputActions[key])
                        {
                            // Declared per action, so each unpack starts at offset 0.
                            uint unpackOffset2 = 0;

                            if (action.EventCommand.Cmd != null && action.EventCommand.CmdLength >= 1)
                            {
                                C1Packet.SPacket cmd = C1Packet.ByteArrayToPacket(action.EventCommand.Cmd, ref unpackOffset2);
                                string macroString = string.Empty;
                                // The final argument is true here, unlike the two output sections.
                                success = GetMacroString(vtable, cmd, ref macroString, ref error, true);
                                // Trims surrounding whitespace so the macro text fits as the last
                                // field of the row.
                                macroString = macroString.Trim();

                                // EventType 1 selects the high string; any other type selects the
                                // low string.
                                string edgeOrState = action.EventType == 1 ? _GpioHighString : _GpioLowString;
                                ushort pinSepn = GetSepnFromEventAction(action);

                                // Field order differs from the output rows: pin system number
                                // first, then edge or state, then the macro.
                                outputLine = string.Format("GPIOATU_IN,{0},{1},{2}", pinSepn, edgeOrState, macroString);
                                WriteToFile(fs, outputLine, true);
                                outputLine = string.Empty;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    success = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }

                // The file's close result replaces success. A failure ends the loop for the
                // remaining keys.
                success = FinishFile(fs, _MacroTableEnd, ref error);
                if (!success)
                {
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Finds the kernel GPIO pin whose ID equals the action's EventID and returns its system
        /// number. If no pin matches, it returns 0.
        /// </summary>
        private ushort GetSepnFromEventAction(CEventAction action)
        {
            ushort sepn = 0;
            // Linear search; the first matching pin wins.
            foreach (CGPIOPin pin in Kernel.GPIOPins)
            {
                if (pin.ID == action.EventID)
                {
                    // The third argument subtracts 4 for each earlier device. For example, pin ID
                    // 6 with IDofDevice 2 gives 6 − 4 = 2. The result is passed to
                    // GetSystemNumbering and converted to ushort; a value above 65535 makes
                    // Convert.ToUInt16 throw an OverflowException.
                    sepn = Convert.ToUInt16(E2RCommon.GetSystemNumbering(pin.DID, 21, pin.ID - (pin.IDofDevice - 1) * 4));
                    break;
                }
            }
            // Stays 0 when no pin matched.
            return sepn;
        }
        #endregion
        #endregion
    }
}
