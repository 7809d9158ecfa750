/*
 * Writes the converted room configuration out as table-formatted text files, one for each box
 * device, config preset, endpoint key, crosspoint key, gating group and GPIO key, plus single
 * files for GPIO endpoints, custom events, GLink mapping and divider GPIO assignment. The writers
 * share one pattern: CreateFile writes the header, table start and table header, WriteToFile
 * writes the rows, and FinishFile writes the table end, while a null stream records
 * FileCreationFailed. WriteDataToFiles runs them in a fixed order, and that order matters because
 * config preset macros only reference crosspoint, gating group and GPIO event files that already
 * exist. Endpoint rows come from GetEPAConfigString, which matches each object's runtime type name
 * and hands the object to its own renderer. The writers read collections on this class and on
 * E2RCommon that are keyed by the same string keys, and the "live" key is skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using static BrineLor.EPAT2RoomR;
using BeltaRex;
using Slf;
using RenneMex;

using Tag = System.UInt32;
using static Common.Utahsystem;
using System.Xml.XPath;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;
using CTIMP014UserAgent = AlmeLia.CTIMP014UserAgent;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;
using CTIMP014VoIPTx = AlmeLia.CTIMP014VoIPTx;
using CTIMP013TelcoTx = AlmeLia.CTIMP013TelcoTx;
using CTIMP013USBRx = AlmeLia.CTIMP013USBRx;
using CTIMP013USBTx = AlmeLia.CTIMP013USBTx;
using GgmicConfig = AlmeLia.GgmicConfig;

namespace BrineLor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Writes one macro file named after boxName. Its rows come from boxDev.GetEPAMacroString
        /// for a fixed list of number pairs, and each result goes through
        /// MassageMacroStringAndWrite as soon as it is produced. Rows land in the file in call
        /// order, so in the 6 and 9 groups the pair ending in 1 follows the higher ones. The same
        /// data string is passed by ref to every call. Returns FinishFile's result, or false with
        /// FileCreationFailed when CreateFile gives null.
        /// </summary>
        private bool WriteBoxDevToFile(uint typeId, CBoxDev boxDev, string boxName, ref EPAT2RoomR.EErrorCodes error)
        {
            bool status = true;
            // The box name is used with an empty suffix and the standard macro header, table start
            // and table header.
            FileStream fs = CreateFile(boxName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                string data = string.Empty;
                // Every macro row for this box is addressed by this pair; for example, prefix P
                // and box Lobby give "P,Lobby".
                string boxmacroname = E2RCommon.MyFormat("{0},{1}", _DevicePrefix, boxName);
                boxDev.GetEPAMacroString(boxmacroname, 1, 7, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 5, 1, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 6, 2, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 6, 3, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 6, 4, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 6, 5, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 6, 6, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 6, 1, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 7, 7, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 2, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 3, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 4, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 5, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 6, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 7, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 8, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 9, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 10, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 9, 1, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 10, 1, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 10, 2, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 10, 3, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 10, 4, ref data);
                MassageMacroStringAndWrite(data, fs);
                boxDev.GetEPAMacroString(boxmacroname, 10, 5, ref data);
                MassageMacroStringAndWrite(data, fs);

                status = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                status = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return status;
        }

        /// <summary>
        /// For each config preset key other than "live", writes a macro file named after the key
        /// whose rows reference the files that make up that preset. The endpoint file is always
        /// referenced, but the crosspoint, GPIO and gating group files are referenced only if they
        /// already exist in _DestinationDirectory. Because of those checks this must run after
        /// WriteCrosspointsToFile, WriteGpioEventsToFile and WriteGatingGroupsToFile, as
        /// WriteDataToFiles arranges. Returns the failing status of the first key that fails, or
        /// true when there are no keys.
        /// </summary>
        private bool WriteConfigPresetMacros(ref EPAT2RoomR.EErrorCodes error)
        {

            bool status = true;

            foreach (string key in GetConfigPresetKeys())
            {
                //Need to ignore "live" keys
                if (key == "live")
                {
                    continue;
                }

                // The rows written into this file are references to other generated files, not
                // settings.
                FileStream fs = CreateFile(key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {

                    //1. Write ENPT profile (comes from _EndPoint and _ProcBlocks)
                    WriteToFile(fs, E2RCommon.MyFormat("{0},{1}{2}", _EndPointFilePrefix, key, _EndPointFileNameSuffix), true);


                    //2. write MTCF (from Crosspoints)
                    if (File.Exists(Path.Combine(_DestinationDirectory, E2RCommon.MyFormat("{0}_{1}", key, "MTCF"))))
                    {
                        // For key "Day" the row is "MTCF,Day_MTCF", naming the same file whose
                        // existence was just tested.
                        WriteToFile(fs, E2RCommon.MyFormat("{0},{1}_{2}", "MTCF", key, "MTCF"), true);
                    }

                    //3. write gpio file
                    if (File.Exists(_DestinationDirectory + "\\" + key + _GpioFileNameSuffix))
                    {
                        // The row names the GPIO event file that WriteGpioEventsToFile creates for
                        // this key, prefixed with _MacroFilePrefix.
                        WriteToFile(fs, E2RCommon.MyFormat("{0},{1}{2}", _MacroFilePrefix, key, _GpioFileNameSuffix), true);
                    }

                    //4. Write Gating Groups
                    if (File.Exists(_DestinationDirectory + "\\" + key + "_GGCF.txt"))
                    {
                        // For key "Day" this writes "GGCF,Day_GGCF.txt", matching the file name
                        // tested just above.
                        WriteToFile(fs, E2RCommon.MyFormat("GGCF,{0}_GGCF{1}", key, ".txt"), true);
                    }

                    status = FinishFile(fs, _MacroTableEnd, ref error);

                }
                else
                {
                    status = false;
                    error = EErrorCodes.FileCreationFailed;
                }

                // A failed preset ends the loop, so later presets are not attempted and the false
                // status is returned.
                if (!status)
                {
                    break;
                }
            }

            return status;
        }



        /// <summary>
        /// Writes one matrix table file for a crosspoint key, named from name with the "_MTCF"
        /// suffix, holding one row per CMTX in list order. Rows are collected in a string and
        /// flushed whenever it exceeds 1024 characters, and any remainder is flushed before
        /// FinishFile adds the table end. An empty list leaves nothing between CreateFile's output
        /// and the table end.
        /// </summary>
        private bool WriteCrosspointListToFile(string name, List<CMTX> list, ref CVTable vtable, ref EErrorCodes error)
        {
            bool status = true;

            FileStream fs = CreateFile(name, "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fs != null)
            {
                string data = string.Empty;
                foreach (CMTX obj in list)
                {
                    string datum = GetEPAMatrixString(ref vtable, obj);
                    //Build up the data so we do 1024B writes instead of thousands of small writes
                    data += datum;
                    // The check counts characters, not bytes, and runs after the append, so a
                    // batch can exceed 1024 by up to one row. With 40-character rows the first
                    // flush happens at row 26, when the batch holds 1040 characters.
                    if (data.Length > 1024)
                    {
                        WriteToFile(fs, data, false);
                        data = string.Empty;
                    }
                }
                // Flushes the last partial batch; without this, up to 1024 characters of trailing
                // rows would never reach the file.
                if (data.Length > 0)
                {
                    WriteToFile(fs, data, false);
                }
                status = FinishFile(fs, _MatrixTableEnd, ref error);
            }
            else
            {
                status = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return status;
        }

        
        /// <summary>
        /// Builds one matrix row from the "from" pair (MTX_EPTI, MTX_EPNI), the "to" pair
        /// (MTX_EPTO, MTX_EPNO), then MTX_CPE, MTX_CPAT and MTX_CPAV, all comma separated. For
        /// example 1,2 to 3,4 with CPE 1, CPAT 0 and CPAV 5 gives "1,2,3,4,1,0,5\r\n". The row ends
        /// in a literal \r\n rather than Environment.NewLine.
        /// </summary>
        private string GetEPAMatrixString(ref CVTable vtable, CMTX eobj)
        {
            string fromendpoint = E2RCommon.MyFormat("{0},{1},", eobj.MTX_EPTI, eobj.MTX_EPNI);
            string toendpoint = E2RCommon.MyFormat("{0},{1},", eobj.MTX_EPTO, eobj.MTX_EPNO);
            return E2RCommon.MyFormat("{0}{1}{2},{3},{4}\r\n", fromendpoint, toendpoint, eobj.MTX_CPE, eobj.MTX_CPAT, eobj.MTX_CPAV);
        }
        
        /// <summary>
        /// Writes one matrix file per entry in E2RCommon._Crosspoints, using the entry's key as the
        /// file name. Returns false at the first file that fails, or true when all succeed or the
        /// collection is empty.
        /// </summary>
        private bool WriteCrosspointsToFile(ref CVTable vtable, ref EErrorCodes error)
        {
            bool status = true;

            foreach (KeyValuePair<string, List<CMTX>> obj in E2RCommon._Crosspoints)
            {
                status = WriteCrosspointListToFile(obj.Key, obj.Value, ref vtable, ref error);
                if (!status)
                {
                    break;
                }
            }
            return status;
        }

        /// <summary>
        /// Closes the event table and opens the destination table in the custom events file. Each
        /// of the three format strings goes through MyFormat with Environment.NewLine as its
        /// argument. This must be called after the event rows and before the destination rows.
        /// </summary>
        private void WriteCustomEventMiddleFile(FileStream fs)
        {
            WriteToFile(fs, E2RCommon.MyFormat(_CustomEventsEventTableEnd, Environment.NewLine), false);
            WriteToFile(fs, E2RCommon.MyFormat(_CustomEventsDestinationTableStart, Environment.NewLine), false);
            WriteToFile(fs, E2RCommon.MyFormat(_CustomEventsDestinationTableHeader, Environment.NewLine), false);
        }

        /// <summary>
        /// Writes the single custom events file as two tables in sequence: first the event rows
        /// taken from _CustomEvents, then, after WriteCustomEventMiddleFile switches tables, the
        /// _CustomEventDestination text.
        /// </summary>
        private bool WriteCustomEvents(ref EErrorCodes error)
        {
            FileStream fs = CreateFile(_CustomEventsFileName, _FileSuffix, string.Empty, _CustomEventsEventTableStart, _CustomEventsEventTableHeader);
            if (fs != null)
            {
                //Finish header and start body
                foreach (string data in _CustomEvents)
                {
                    //Filter out unused custom events
                    if (!data.Contains(",,"))
                    {
                        // An entry containing ",," has an empty field between two commas and is
                        // dropped, so "3,,1" is skipped while "3,2,1" is written as it stands.
                        WriteToFile(fs, data, false);
                    }
                }
                WriteCustomEventMiddleFile(fs);
                WriteToFile(fs, _CustomEventDestination, false);
            }
            else
            {
                error = EErrorCodes.FileCreationFailed;
            }
            // FinishFile closes the destination table, and its result is the method's result.
            return FinishFile(fs, _CustomEventsDestinationTableEnd, ref error);
        }
       
        /// <summary>
        /// Runs every file writer in a fixed order with the same vtable and error. Only
        /// WriteMasterFileToFile's result is returned; the other writers' bool results are not
        /// checked, so a failed writer does not stop the later ones, and error is handed to each in
        /// turn. The order matters where one writer depends on another's output:
        /// WriteConfigPresetMacros tests for the crosspoint, gating group and GPIO event files, so
        /// those writers run before it.
        /// </summary>
        private bool WriteDataToFiles(ref CVTable vtable, ref EErrorCodes error)
        {
            //VOIP is processed first in case it affects other aspects below
            WriteStackToFile(ref error);
            WriteVoipSettingsToFile(ref error);
            WriteVoipMediaToFile(ref error);
            WriteVoipDialplanToFile(ref error);
            WriteBoxDevsToFile(ref error);
            WriteVBoxTableToFile(ref vtable, ref error);
            WriteCrosspointsToFile(ref vtable, ref error);

            //creates a seperate file for each endpont
            WriteEndPointsToFile(ref error);
            WriteGroupsToFile(ref error);

            //creates a seperate file for each gating group file.
            WriteGatingGroupsToFile(ref error);
            WriteGPIOEndPointsToFile(ref error);
            WriteGpioEventsToFile(ref vtable,  ref error);
            WriteMacrosToFile(ref error);
            WriteConfigPresetMacros(ref error);
            WriteCustomEvents(ref error);
            WriteTimedEvents(ref vtable, ref error);
            WriteGlinkMapping(ref error);
            WriteDividerGpioAssignment(ref error);
            WriteRoomSettingsToFile(ref error);
            WriteRoomDividerStateToFile(ref error);
            WriteBaselinePropertiesToFile(ref error);
            return WriteMasterFileToFile(ref vtable, ref error);

        }
        /// <summary>
        /// Writes the single divider GPIO assignment table, one row per _DividerGPIOAssignment
        /// entry in the collection's enumeration order. Returns FinishFile's result, or false with
        /// FileCreationFailed.
        /// </summary>
        private bool WriteDividerGpioAssignment(ref EErrorCodes error)
        {
            bool status = true;
            //Create the file (appropriate naming for header)
            FileStream fs = CreateFile(_DividerGpioAssignmentFileName, _FileSuffix, _DividerGpioAssignmentHeader, _DividerGpioAssignmentTableStart, _DividerGpioAssignmentTableHeader);
            if (fs != null)
            {
                //write the lines
                foreach (KeyValuePair<uint, sDivGPIOTable> obj in _DividerGPIOAssignment)
                {
                    // Each row carries its own Environment.NewLine, and the dictionary key is not
                    // written; room 1, divider 2 and sepn 30 give "1,2,30" followed by a line
                    // break.
                    string line = E2RCommon.MyFormat("{0},{1},{2}{3}", obj.Value.RoomNumber, obj.Value.DividerNumber, obj.Value.GpioSepn, Environment.NewLine);
                    WriteToFile(fs, line, false);
                }

                //Finish off table corners
                status = FinishFile(fs, _DividerGpioAssignmentTableEnd, ref error);
            }
            else
            {
                status = false;
                error = EErrorCodes.FileCreationFailed;
            }

            return status;
        }

        /// <summary>
        /// For each endpoint key except "live", writes one endpoint table file named key plus
        /// _EndPointFileNameSuffix. Objects from eighteen collections that are stored under the key
        /// are rendered into one string and written in a single call. Rows are grouped by type in
        /// the order of the blocks below, and within a type they follow list order. The loop stops
        /// at the first key that fails.
        /// </summary>
        private bool WriteEndPointsToFile(ref EErrorCodes error)
        {
            bool status = true;

            foreach (string key in GetEndPointKeys())
            {
                //Need to ignore "live" keys
                if (key == "live")
                {
                    continue;
                }

                FileStream fs = CreateFile(key, _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
                if (fs != null)
                {
                    string data = string.Empty;

                    // Every collection is checked with ContainsKey first, so a key with no objects
                    // of a given type simply adds nothing for that type.
                    if (E2RCommon._BeamFormingMicrophones.ContainsKey(key))
                    {
                        foreach (CTIMP013BeamformingMic obj in E2RCommon._BeamFormingMicrophones[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_DanteRxs.ContainsKey(key))
                    {
                        foreach (CTIMP013DanteRx obj in _DanteRxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_DanteTxs.ContainsKey(key))
                    {
                        foreach (CTIMP013DanteTx obj in _DanteTxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }

                    if (_Faders.ContainsKey(key))
                    {
                        foreach (CTIMP013Fader obj in _Faders[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (E2RCommon._Microphones.ContainsKey(key))
                    {
                        foreach (CTIMP013Microphone obj in E2RCommon._Microphones[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (E2RCommon._SRMicrophones.ContainsKey(key))
                    {
                        foreach (CTIMP018SRMicrophone obj in E2RCommon._SRMicrophones[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (E2RCommon._Outputs.ContainsKey(key))
                    {
                        foreach (CTIMP013OutputLine obj in E2RCommon._Outputs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_ProcBlocks.ContainsKey(key))
                    {
                        foreach (CTIMP013Processing obj in _ProcBlocks[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (E2RCommon._SignalGenerators.ContainsKey(key))
                    {
                        foreach (CTIMP013SignalGenerator obj in E2RCommon._SignalGenerators[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (E2RCommon._Speakers.ContainsKey(key))
                    {
                        foreach (CTIMP017Speaker obj in E2RCommon._Speakers[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_TelcoRxs.ContainsKey(key))
                    {
                        foreach (CTIMP013TelcoRx obj in _TelcoRxs[key])
                        {
                            // Telco receivers are assembled from six sub-blocks by
                            // WriteTelcoProperties rather than by one GetEPAConfigString call.
                            WriteTelcoProperties(ref data, obj);
                        }
                    }
                    if (_TelcoTxs.ContainsKey(key))
                    {
                        foreach (CTIMP013TelcoTx obj in _TelcoTxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_UsbRxs.ContainsKey(key))
                    {
                        foreach (CTIMP013USBRx obj in _UsbRxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_UsbTxs.ContainsKey(key))
                    {
                        foreach (CTIMP013USBTx obj in _UsbTxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    //Process User agents prior to VoIpRx and VoIpTx
                    if (_UserAgents.ContainsKey(key))
                    {
                        foreach (CTIMP014UserAgent obj in _UserAgents[key])
                        {
                            // User agents go through WriteUserAgentProperties, which hands their
                            // settings object a prefix of type and ID.
                            WriteUserAgentProperties(ref data, obj);
                        }
                    }
                    if (E2RCommon._VirtualRefs.ContainsKey(key))
                    {
                        foreach (CTIMP013VirtualReference obj in E2RCommon._VirtualRefs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_VoipRxs.ContainsKey(key))
                    {
                        foreach (CTIMP014VoIPRx obj in _VoipRxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    if (_VoipTxs.ContainsKey(key))
                    {
                        foreach (CTIMP014VoIPTx obj in _VoipTxs[key])
                        {
                            GetEPAConfigString(obj, ref data);
                        }
                    }
                    // When no collection holds the key, data is empty and the file contains only
                    // what CreateFile and FinishFile write.
                    WriteToFile(fs, data, false);
                    status = FinishFile(fs, _EndPointTableEnd, ref error);
                }
                else
                {
                    status = false;
                    error = EErrorCodes.FileCreationFailed;
                }

                if (!status)
                {
                    break;
                }
            }

            return status;

        }

        /// <summary>
        /// Renders one endpoint object and appends the result to configstring. It matches the
        /// simple runtime type name (Type.Name, with no namespace), casts the object to that type
        /// and calls the object's own GetEPAConfigString. Because matching is by exact name, an
        /// object of a derived class falls through to the default case.
        /// </summary>
        private void GetEPAConfigString(object eobj, ref string configstring)
        {
            Type t = eobj.GetType();
            string data = string.Empty;
            string infodata = string.Empty;
            switch (t.Name)
            {
                case "CTIMP013Microphone":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Microphone, ((CTIMP013Microphone)eobj).ID);
                    ((CTIMP013Microphone)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013TelcoTx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Telco_Tx, ((CTIMP013TelcoTx)eobj).ID);
                    ((CTIMP013TelcoTx)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP014VoIPRx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.VoIP_Rx, ((CTIMP014VoIPRx)eobj).ID);
                    ((CTIMP014VoIPRx)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP014VoIPTx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.VoIP_Tx, ((CTIMP014VoIPTx)eobj).ID);
                    ((CTIMP014VoIPTx)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013OutputLine":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Output_Line, ((CTIMP013OutputLine)eobj).ID);
                    ((CTIMP013OutputLine)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP017Speaker":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Speaker, ((CTIMP017Speaker)eobj).ID);
                    ((CTIMP017Speaker)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013Processing":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Processing, ((CTIMP013Processing)eobj).ID);
                    ((CTIMP013Processing)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013Fader":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Fader, ((CTIMP013Fader)eobj).ID);
                    ((CTIMP013Fader)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013BeamformingMic":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Beamforming_Mic, ((CTIMP013BeamformingMic)eobj).ID);
                    ((CTIMP013BeamformingMic)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013USBRx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.USB_Rx, ((CTIMP013USBRx)eobj).ID);
                    ((CTIMP013USBRx)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013USBTx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.USB_Tx, ((CTIMP013USBTx)eobj).ID);
                    ((CTIMP013USBTx)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013VirtualReference":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Virtual_Reference, ((CTIMP013VirtualReference)eobj).ID);
                    ((CTIMP013VirtualReference)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013SignalGenerator":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Signal_Generator, ((CTIMP013SignalGenerator)eobj).ID);
                    ((CTIMP013SignalGenerator)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP018SRMicrophone":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.SR_Microphone, ((CTIMP018SRMicrophone)eobj).ID);
                    ((CTIMP018SRMicrophone)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013DanteRx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Dante_Rx, ((CTIMP013DanteRx)eobj).ID);
                    ((CTIMP013DanteRx)eobj).GetEPAConfigString(ref data);
                    break;
                case "CTIMP013DanteTx":
                    infodata = E2RCommon.MyFormat("{0},{1}", (ushort)EPPT2RoomRCommon.EEPT.Dante_Tx, ((CTIMP013DanteTx)eobj).ID);
                    ((CTIMP013DanteTx)eobj).GetEPAConfigString(ref data);
                    break;

                // An unmatched type is reported through ThrowNotImplementedException; if that call
                // returns, data is still empty and configstring is left unchanged.
                default:
                    E2RCommon.ThrowNotImplementedException("GetEPAConfigString", E2RCommon.MyFormat("Unknown object type {0}", t.Name), LogLevel.Application);
                    break;
            }
            configstring += data;
        }

        /// <summary>
        /// Appends a user agent's settings rows by passing a "type,ID," prefix to the settings
        /// object's GetEPAConfigString. For type value T and ID 2 the prefix is "T,2,", with a
        /// trailing comma so the settings object can add its fields directly.
        /// </summary>
        private void WriteUserAgentProperties(ref string configstring, CTIMP014UserAgent eobj)
        {
            string infoA = E2RCommon.MyFormat("{0},{1},", (ushort)EPPT2RoomRCommon.EEPT.User_Agent, eobj.ID);
            string dataA = string.Empty;
            eobj.TIMP014UserAgentSETTINGS.GetEPAConfigString(infoA, ref dataA);
            configstring += dataA;
        }

        /// <summary>
        /// Appends a telco receiver's six sub-blocks in fixed order: LEVEL, SETTINGS, NC, EC, CE,
        /// ALC. Each sub-block gets the same "Telco_Rx type,ID," prefix. data is emptied before
        /// every call, so each sub-block starts from an empty string and earlier output is never
        /// carried through the ref argument into the next block.
        /// </summary>
        private void WriteTelcoProperties(ref string configstring, CTIMP013TelcoRx eobj)
        {
            string info = E2RCommon.MyFormat("{0},{1},", (ushort)EPPT2RoomRCommon.EEPT.Telco_Rx, eobj.ID);
            string data = string.Empty;
            eobj.TIMP013TelcoRxLEVEL.GetEPAConfigString(info, ref data);
            configstring += data;
            data = string.Empty;

            eobj.TIMP013TelcoRxSETTINGS.GetEPAConfigString(info, ref data);
            configstring += data;
            data = string.Empty;

            eobj.TIMP013TelcoRxNC.GetEPAConfigString(info, ref data);
            configstring += data;
            data = string.Empty;

            eobj.TIMP013TelcoRxEC.GetEPAConfigString(info, ref data);
            configstring += data;
            data = string.Empty;

            eobj.TIMP013TelcoRxCE.GetEPAConfigString(info, ref data);
            configstring += data;
            data = string.Empty;

            eobj.TIMP013TelcoRxALC.GetEPAConfigString(info, ref data);
            configstring += data;
        }

        /// <summary>
        /// Writes one gating group config file per _GatingGroups entry, named key plus "_GGCF" plus
        /// _FileSuffix, with one row per GgmicConfig. Unlike the other per-key writers, this loop
        /// does not stop on failure: a failed creation sets error and the next group is still
        /// tried. The returned status is that of the last group, or true when there are none.
        /// </summary>
        private bool WriteGatingGroupsToFile(ref EErrorCodes error)
        {
            bool status = true;
            foreach (KeyValuePair<string, List<GgmicConfig>> group in _GatingGroups)
            {
                FileStream fs = CreateFile(group.Key + "_GGCF", _FileSuffix, _GatingGroupConfigHeader, _GatingGroupConfigTableStart, _GatingGroupConfigTableHeader);
                if (fs != null)
                {
                    foreach (GgmicConfig obj in group.Value)
                    {
                        string configstring = string.Empty;
                        obj.GetEPAConfigString(ref configstring);
                        // The row is "1," followed by GGMIC_GGN, GGMIC_BN, GGMIC_PN and GGMIC_PV,
                        // so the values 2, 3, 4 and 5 give "1,2,3,4,5".
                        WriteToFile(fs, E2RCommon.MyFormat("1,{1},{2},{3},{4}",
                                                            configstring,
                                                            obj.GGMIC_GGN,
                                                            obj.GGMIC_BN,
                                                            obj.GGMIC_PN,
                                                            obj.GGMIC_PV),true);

                    }
                    status = FinishFile(fs, _GatingGroupConfigTableEnd, ref error);
                }
                else
                {
                    status = false;
                    error = EErrorCodes.FileCreationFailed;
                }
            }
            return status;
        }

        /// <summary>
        /// Writes the single GLink assignment table, one row per _GLinkAssignmentMapping entry.
        /// Each key is an EPT number paired with a Tag. Returns FinishFile's result, or false with
        /// FileCreationFailed.
        /// </summary>
        private bool WriteGlinkMapping(ref EErrorCodes error)
        {
            bool status = true;

            //Create the file (appropriate naming for header)
            FileStream fs = CreateFile(_GLinkAssignmentFileName, _FileSuffix, _GLinkAssignmentHeader, _GLinkAssignmentTableStart, _GLinkAssignmentTableHeader);
            if (fs != null)
            {
                //write the lines
                foreach (KeyValuePair<Tuple<ushort, Tag>, ushort> obj in _GLinkAssignmentMapping)
                {
                    //need to re-map from the text value of EPT to the EPT value we need
                    string temp = E2RCommon._EPTTextToEPTMapping[obj.Key.Item1];
                    // The text looked up for the EPT number is written ahead of the number itself,
                    // so key (5, 12) with value 3 gives "<text for 5>,5,12,3".
                    WriteToFile(fs, E2RCommon.MyFormat("{0},{1},{2},{3}", temp, obj.Key.Item1, obj.Key.Item2, obj.Value), true);
                }

                //Finish off table corners
                status = FinishFile(fs, _GLinkAssignmentTableEnd, ref error);
            }
            else
            {
                status = false;
                error = EErrorCodes.FileCreationFailed;
            }

            return status;
        }

        /// <summary>
        /// Writes the single GPIO endpoint file from _GPIOs, with no suffix and the endpoint table
        /// header. Each GPIO's config string is split into lines: the first is always written, and
        /// the second only when the pin is not a logic input. A logic-input pin therefore adds one
        /// row and any other pin adds two.
        /// </summary>
        private bool WriteGPIOEndPointsToFile(ref EErrorCodes error)
        {
            bool status = true;
            FileStream fs = CreateFile(_GpioFileName, string.Empty, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
            if (fs != null)
            {
                foreach (CTIMP013GPIO obj in _GPIOs)
                {
                    string data = string.Empty;
                    obj.GetEPAConfigString(ref data);

                    // RemoveEmptyEntries drops the empty piece after a trailing line break. The
                    // indexing below needs at least one line, and two for pins that are not logic
                    // inputs; fewer would raise IndexOutOfRangeException.
                    string[] datum = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    //Always write the first one
                    WriteToFile(fs, datum[0], true);

                    if (obj.TIMP013GPIOPIN.PIN_MODE != (byte)RenneMex.EGPIOType.GPIO_LOGIC_INPUT)
                    {
                        //If not a Logic input, write the second one - otherwise do not write the second
                        WriteToFile(fs, datum[1], true);
                    }
                }
                status = FinishFile(fs, _EndPointTableEnd, ref error);
            }

            return status;
        }

        /// <summary>
        /// For each GPIO key, writes a macro file named key plus _GpioFileNameSuffix from three
        /// action lists. Open controller and powered logic actions become GPIOATU_OUT rows. Logic
        /// input actions become GPIOATU_IN rows, and each may need its own extra macro file. Each
        /// step overwrites status, and the file's FinishFile result decides both whether the loop
        /// breaks and what is returned.
        /// </summary>
        private bool WriteGpioEventsToFile(ref CVTable vtable, ref EErrorCodes error)
        {
            bool status = true;
            // data is shared across all keys and actions and is cleared after every write.
            string data = string.Empty;

            foreach (string key in GetGpioKeys())
            {
                FileStream fs = CreateFile(key, _GpioFileNameSuffix, _MacroHeader, _MacroTableStart, _MacroTableHeader);
                //list maybe null
                if (fs != null)
                {
                    if (_GpioOpenControllerActions.ContainsKey(key))
                    {
                        //These are VREF/GPIOLOGICINPUT - DynamiKnob Targets
                        foreach (CEventAction obj in _GpioOpenControllerActions[key])
                        {
                            // Actions with no command bytes are skipped and produce no row.
                            if (obj.EventCommand.Cmd != null && obj.EventCommand.CmdLength >= 1)
                            {
                                uint pktidx = 0;
                                // Only one packet is decoded, starting at byte 0 of Cmd.
                                RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(obj.EventCommand.Cmd, ref pktidx);

                                string macroline = string.Empty;
                                status = GetMacroString(vtable, packet, ref macroline, ref error, false);
                                // Drops everything up to and including the first comma, so
                                // "A,12,3" becomes "12,3". With no comma, IndexOf returns -1, the
                                // substring starts at 0, and the whole line is kept.
                                macroline = macroline.Substring(macroline.IndexOf(',') + 1); //Strip off first arg

                                // Only 2 maps to 0; every other EventType value maps to 1, not
                                // just 1 itself.
                                byte val = (byte)((obj.EventType == 2) ? 0 : 1); //Enumbering mismatch [2=>0 ; 1=>1]
                                //Note that because DynamiKnob Targets are exclusive, we only need to check for High OR Low events
                                ushort temp = GetSepnFromEventAction(obj);
                                //NOTE: EPATGPIOAssignments messages are 2xMacro (.1 & .2) but we are only sending 1 and provide the file directly

                                data = E2RCommon.MyFormat("GPIOATU_OUT,{0},{1},{2}",
                                                            macroline, //NOTE: first datum is supposed to be "(MACRO FILE NAME)" but we are actually supplying it here.
                                                            temp,
                                                            val);

                                //Write it out
                                WriteToFile(fs, data, true);
                                data = string.Empty;
                            }
                        }
                    }
                    if (_GpioPoweredLogicActions.ContainsKey(key))
                    {
                        //These are Powered Logic Ouput Actions (such as toggles, raise, lower, on|off|toggle, etc)
                        foreach (CEventAction obj in _GpioPoweredLogicActions[key])
                        {
                            // Builds rows the same way as the open controller block; an action is
                            // skipped unless Cmd is non-null and CmdLength is at least 1.
                            if (obj.EventCommand.Cmd != null)
                            {
                                if (obj.EventCommand.CmdLength >= 1)
                                {
                                    uint pktidx = 0;
                                    RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(obj.EventCommand.Cmd, ref pktidx);

                                    string macroline = string.Empty;
                                    status = GetMacroString(vtable, packet, ref macroline, ref error, false);
                                    macroline = macroline.Substring(macroline.IndexOf(',') + 1); //Strip off first arg

                                    byte val = (byte)((obj.EventType == 2) ? 0 : 1); //Enumbering mismatch [2=>0 ; 1=>1]

                                    ushort temp = GetSepnFromEventAction(obj);
                                    //NOTE: EPATGPIOAssignments messages are 2xMacro (.1 & .2) but we are only sending 1 and provide the file directly

                                    data = E2RCommon.MyFormat("GPIOATU_OUT,{0},{1},{2}",
                                                                macroline, //NOTE: first datum is supposed to be "(MACRO FILE NAME)" but we are actually supplying it here.
                                                                temp,
                                                                val);

                                    //Write it out
                                    WriteToFile(fs, data, true);
                                    data = string.Empty;
                                }
                            }
                        }
                    }
                    if (_GpioLogicInputActions.ContainsKey(key))
                    {
                        //These are results of Events that come from commands contorl the state of Logic INPUTS
                        foreach (CEventAction obj in _GpioLogicInputActions[key])
                        {
                            uint pktidx = 0;
                            if (obj.EventCommand.Cmd != null && obj.EventCommand.CmdLength >= 1)
                            {
                                RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(obj.EventCommand.Cmd, ref pktidx);

                                string macroline = string.Empty;
                                // Unlike the output blocks, the first field is kept and the line
                                // is only trimmed. The whole line is used below either as a macro
                                // reference or as the body of a new macro file.
                                status = GetMacroString(vtable, packet, ref macroline, ref error, true);
                                macroline = macroline.Trim();

                                string macroName = macroline; //Start out assuming "macroline" is actually the macro name
                                if (!macroName.Contains(_MacroFilePrefix))
                                {
                                    //it is not so we need to create a local macro file and transform and macroname to be it.
                                    status = CreateMacroForGpioLogicInputCommand(key, obj.EventID, (EventType)(obj.EventType), macroline, ref error, out macroName);
                                    // On failure the inner loop ends and the remaining logic input
                                    // actions for this key are skipped, but FinishFile still runs
                                    // below and its result replaces status.
                                    if (!status)
                                    {
                                        break;
                                    }
                                }

                                // EventType 1 gives the high string and any other value gives the
                                // low one. The output rows above test for 2 instead, so a value
                                // outside 1 and 2 becomes 1 there and low here.
                                string edgestate = obj.EventType == 1 ? _GpioHighString : _GpioLowString;
                                // With sepn 30, a high string H and macro "MCCF,K_LogicInput7_X",
                                // the row written is "GPIOATU_IN,30,H,MCCF,K_LogicInput7_X".
                                ushort temp = GetSepnFromEventAction(obj);
                                //NOTE: EPATGPIOAssignments messages are 2xMacro (.1 & .2) but we are only sending 1 and provide the file directly

                                data = E2RCommon.MyFormat("GPIOATU_IN,{0},{1},{2}",
                                                            temp,
                                                            edgestate,
                                                            macroName);

                                //Write it out
                                WriteToFile(fs, data, true);
                                data = string.Empty;

                            }
                        }
                    }
                }
                else
                {
                    status = false;
                    error = EErrorCodes.FileCreationFailed;
                }
                // Closes this key's file. Its result overrides any status left by GetMacroString
                // or macro creation, and a false result stops the outer loop.
                status = FinishFile(fs, _MacroTableEnd, ref error);
                if (!status)
                {
                    break;
                }
            }

            return status;
        }

        /// <summary>
        /// Writes a macro file holding only macroLine for one logic input event, and returns a
        /// reference to that file through macroName. The file is named
        /// file_LogicInput{eventID}_{EventType name}, so key K, event 7 and an EventType member X
        /// give K_LogicInput7_X, and macroName comes back as "MCCF,K_LogicInput7_X". An EventType
        /// value with no named member appears as its number. Returns FinishFile's result.
        /// </summary>
        private bool CreateMacroForGpioLogicInputCommand(string file, uint eventID, EventType eventType, string macroLine, ref EErrorCodes error, out string macroName)
        {
            //Naming convention that the OC will look for to resolve macro names
            macroName = string.Format("{0}_LogicInput{1}_{2}", file, eventID, eventType.ToString());

            FileStream fs = CreateFile(macroName, string.Empty, _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                string data = E2RCommon.MyFormat("{0}", macroLine);
                WriteToFile(fs, data, true);
            }
            else
            {
                error = EErrorCodes.FileCreationFailed;
            }

            bool status = FinishFile(fs, _MacroTableEnd, ref error);

            //Need to reformat the macroName that is returned as GPIOLOGCM is not a real macro file.
            macroName = string.Format("MCCF,{0}", macroName);

            return status;
        }

        /// <summary>
        /// Finds the first pin in Kernel.GPIOPins whose ID equals the action's EventID and converts
        /// it with GetSystemNumbering, passing the pin's DID, 21, and its ID reduced by 4 for each
        /// device before it. For example, ID 6 with IDofDevice 2 gives 6 - (2 - 1) * 4 = 2. Returns
        /// 0 when no pin matches, and callers write that 0 into their rows unchanged.
        /// </summary>
        private ushort GetSepnFromEventAction(CEventAction action)
        {
            ushort retval = 0;
            foreach (CGPIOPin obj in Kernel.GPIOPins)
            {
                if (obj.ID == action.EventID)
                {
                    retval = MyConvert.ToUInt16(E2RCommon.GetSystemNumbering((uint)obj.DID, 21, obj.ID - (obj.IDofDevice - 1) * 4));
                    break;
                }
            }
            return retval;
        }

    }
}
