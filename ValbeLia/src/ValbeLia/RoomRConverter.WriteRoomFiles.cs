/*
 * Writes the converter's collected room data out as a set of table-style text files, one writer
 * method per file kind. Each writer opens its file through CreateFile with a header, a table-start
 * marker and a column header, adds rows through WriteToFile or MassageMacroStringAndWrite, and
 * closes it with FinishFile and a table-end marker. When CreateFile returns null, the writer
 * returns false and sets the ref error to FileCreationFailed. The writers read shared converter
 * state (_Groups, _Macros, _Boxdevs, _Vtabledevs, _RoomDividerState, _RoomProperties, _Timers,
 * _TimerActions, _VoipBases, _VoipSettings, _StackInfo) and Kernel's device property list, so that
 * state has to be filled before any of them runs. The room divider and room settings writers keep
 * some rows only when a file of the referenced name already exists in _DestinationDirectory, so
 * their output depends on which files were written before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;

using Common;
using static Common.Utahsystem;
using RenneMex;
using BrivaVik;

namespace ValbeLia
{
    internal partial class RoomRConverter
    {
        //*********
        // GROUPS
        //*********
        #region Groups
        private bool WriteGroupsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Starts true, so an empty _Groups creates no files and still reports success.
            bool writeTest = true;

            // Each key of _Groups names one output file. Its list holds the objects whose group
            // configuration strings become that file's rows, in list order.
            foreach (KeyValuePair<string, List<object>> outerPair in _Groups)
            {
                // The extension argument is empty, and the group table markers frame the file, so
                // every group file shares one layout.
                FileStream fileStream = CreateFile(outerPair.Key, "", _GroupHeader, _GroupTableStart, _GroupTableHeader);
                // A null stream means the file could not be created; the else branch turns that
                // into FileCreationFailed.
                if (fileStream != null)
                {
                    // Outputs per groupN.cfg
                    string writerOut = string.Empty;
                    // Rows are gathered into one string and written in a single call after the
                    // loop, so nothing reaches the file until every object in the list has been
                    // converted.
                    foreach (object group in outerPair.Value)
                    {
                        // Null entries in the list are skipped and produce no row.
                        if (group != null)
                        {
                            // The nested chain tries each concrete type in turn with an as-cast,
                            // and the first type that matches supplies the row. Every branch does
                            // the same three steps: fill macroString through the object's
                            // GetEPAGroupConfigString, add a line break, and append the result to
                            // writerOut. A type with no branch here falls through to the exception
                            // call at the bottom.
                            CTIMP013Microphone micObjMain = group as CTIMP013Microphone;
                            if (micObjMain != null)
                            {
                                string macroString = string.Empty;
                                // macroString starts empty for each object and is filled through
                                // the ref parameter.
                                micObjMain.GetEPAGroupConfigString(ref macroString);
                                // The line break is added here because the single write after the
                                // loop passes false as its last argument, whereas the macro
                                // writers pass true for each line.
                                macroString += Environment.NewLine;
                                writerOut += macroString;
                            }
                            else
                            {
                                // Reached only when the object is not the first microphone type.
                                // Each deeper else level is reached only after every earlier cast
                                // has returned null.
                                CTIMP018SRMicrophone micObjSR = group as CTIMP018SRMicrophone;
                                if (micObjSR != null)
                                {
                                    string macroString = string.Empty;
                                    micObjSR.GetEPAGroupConfigString(ref macroString);
                                    macroString += Environment.NewLine;
                                    writerOut += macroString;
                                }
                                else
                                {
                                    // This branch and the one below handle the two directions of
                                    // the telephone line objects in the same way as the
                                    // microphones.
                                    CTIMP013TelcoRx telecoRxObj = group as CTIMP013TelcoRx;
                                    if (telecoRxObj != null)
                                    {
                                        string macroString = string.Empty;
                                        telecoRxObj.GetEPAGroupConfigString(ref macroString);
                                        macroString += Environment.NewLine;
                                        writerOut += macroString;
                                    }
                                    else
                                    {
                                        CTIMP013TelcoTx telecoTxObj = group as CTIMP013TelcoTx;
                                        if (telecoTxObj != null)
                                        {
                                            string macroString = string.Empty;
                                            telecoTxObj.GetEPAGroupConfigString(ref macroString);
                                            macroString += Environment.NewLine;
                                            writerOut += macroString;
                                        }
                                        else
                                        {
                                            // Both VoIP directions are handled separately because
                                            // each is a distinct type for the as-cast.
                                            CTIMP014VoIPRx voipRxObj = group as CTIMP014VoIPRx;
                                            if (voipRxObj != null)
                                            {
                                                string macroString = string.Empty;
                                                voipRxObj.GetEPAGroupConfigString(ref macroString);
                                                macroString += Environment.NewLine;
                                                writerOut += macroString;
                                            }
                                            else
                                            {
                                                CTIMP014VoIPTx voipTxObj = group as CTIMP014VoIPTx;
                                                if (voipTxObj != null)
                                                {
                                                    string macroString = string.Empty;
                                                    voipTxObj.GetEPAGroupConfigString(ref macroString);
                                                    macroString += Environment.NewLine;
                                                    writerOut += macroString;
                                                }
                                                else
                                                {
                                                    CTIMP013OutputLine outLineObj = group as CTIMP013OutputLine;
                                                    if (outLineObj != null)
                                                    {
                                                        string macroString = string.Empty;
                                                        outLineObj.GetEPAGroupConfigString(ref macroString);
                                                        macroString += Environment.NewLine;
                                                        writerOut += macroString;
                                                    }
                                                    else
                                                    {
                                                        // Speakers, processing, faders, Dante, beamforming
                                                        // microphones and the other types below all build
                                                        // their rows with the same three steps.
                                                        CTIMP017Speaker speakerObj = group as CTIMP017Speaker;
                                                        if (speakerObj != null)
                                                        {
                                                            string macroString = string.Empty;
                                                            speakerObj.GetEPAGroupConfigString(ref macroString);
                                                            macroString += Environment.NewLine;
                                                            writerOut += macroString;
                                                        }
                                                        else
                                                        {
                                                            CTIMP013Processing procObj = group as CTIMP013Processing;
                                                            if (procObj != null)
                                                            {
                                                                string macroString = string.Empty;
                                                                procObj.GetEPAGroupConfigString(ref macroString);
                                                                macroString += Environment.NewLine;
                                                                writerOut += macroString;
                                                            }
                                                            else
                                                            {
                                                                CTIMP013Fader faderObj = group as CTIMP013Fader;
                                                                if (faderObj != null)
                                                                {
                                                                    string macroString = string.Empty;
                                                                    faderObj.GetEPAGroupConfigString(ref macroString);
                                                                    macroString += Environment.NewLine;
                                                                    writerOut += macroString;
                                                                }
                                                                else
                                                                {
                                                                    CTIMP013Dante danteObj = group as CTIMP013Dante;
                                                                    if (danteObj != null)
                                                                    {
                                                                        string macroString = string.Empty;
                                                                        danteObj.GetEPAGroupConfigString(ref macroString);
                                                                        macroString += Environment.NewLine;
                                                                        writerOut += macroString;
                                                                    }
                                                                    else
                                                                    {
                                                                        CTIMP013BeamformingMic bfmicObj = group as CTIMP013BeamformingMic;
                                                                        if (bfmicObj != null)
                                                                        {
                                                                            string macroString = string.Empty;
                                                                            bfmicObj.GetEPAGroupConfigString(ref macroString);
                                                                            macroString += Environment.NewLine;
                                                                            writerOut += macroString;
                                                                        }
                                                                        else
                                                                        {
                                                                            CTIMP013USBRx usbRx = group as CTIMP013USBRx;
                                                                            if (usbRx != null)
                                                                            {
                                                                                string macroString = string.Empty;
                                                                                usbRx.GetEPAGroupConfigString(ref macroString);
                                                                                macroString += Environment.NewLine;
                                                                                writerOut += macroString;
                                                                            }
                                                                            else
                                                                            {
                                                                                CTIMP013USBTx usbTx = group as CTIMP013USBTx;
                                                                                if (usbTx != null)
                                                                                {
                                                                                    string macroString = string.Empty;
                                                                                    usbTx.GetEPAGroupConfigString(ref macroString);
                                                                                    macroString += Environment.NewLine;
                                                                                    writerOut += macroString;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // An object of this type is converted like the
                                                                                    // others; its configuration string alone decides its
                                                                                    // row.
                                                                                    CTIMP013VirtualReference virtRef = group as CTIMP013VirtualReference;
                                                                                    if (virtRef != null)
                                                                                    {
                                                                                        string macroString = string.Empty;
                                                                                        virtRef.GetEPAGroupConfigString(ref macroString);
                                                                                        macroString += Environment.NewLine;
                                                                                        writerOut += macroString;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // This is the last distinct type tried before the
                                                                                        // fallback checks below.
                                                                                        CTIMP014UserAgent userAgent = group as CTIMP014UserAgent;
                                                                                        if (userAgent != null)
                                                                                        {
                                                                                            string macroString = string.Empty;
                                                                                            userAgent.GetEPAGroupConfigString(ref macroString);
                                                                                            macroString += Environment.NewLine;
                                                                                            writerOut += macroString;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            CTIMP013USBRx usbRxObj = group as CTIMP013USBRx;
                                                                                            if (usbRxObj != null)
                                                                                            {
                                                                                                string macroString = string.Empty;
                                                                                                usbRxObj.GetEPAGroupConfigString(ref macroString);
                                                                                                macroString += Environment.NewLine;
                                                                                                writerOut += macroString;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                CTIMP013USBTx usbTxObj = group as CTIMP013USBTx;
                                                                                                if (usbTxObj != null)
                                                                                                {
                                                                                                    string macroString = string.Empty;
                                                                                                    usbTxObj.GetEPAGroupConfigString(ref macroString);
                                                                                                    macroString += Environment.NewLine;
                                                                                                    writerOut += macroString;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Objects of none of the listed types reach this
                                                                                                    // call. It receives the method name and the object's
                                                                                                    // ToString text to identify what was not handled.
                                                                                                    E2RCommon.ThrowNotImplementedException("WriteGroupsToFile", string.Format("Object {0} not implemented", group.ToString()));
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Write group data to file
                    WriteToFile(fileStream, writerOut, false);

                    // Finish file
                    writeTest = FinishFile(fileStream, _GroupTableEnd, ref error);
                }
                else
                {
                    // Creation failure marks the whole run as failed.
                    writeTest = false;
                    // The error code tells the caller that file creation failed, as distinct from
                    // a failure reported by FinishFile.
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }

                // The first failure, from either creation or FinishFile, stops the loop, so files
                // for later keys are never created.
                if(writeTest == false)
                {
                    break;
                }
            }

            // Returns FinishFile's result for the last group file, or false from the file that
            // failed.
            return writeTest;
        }
        #endregion

        //***********
        // MACROS
        //***********
        #region Macros
        private bool WriteMacrosToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Starts true, so an empty _Macros creates no files and still returns true.
            bool writeTest = true;

            // Each key names one macro file, and its list holds that file's lines in output order.
            foreach (KeyValuePair<string, List<string>> outerPair in _Macros)
            {
                // Macro files use the shared macro header and table markers, which the master,
                // room settings and stack files also use.
                FileStream fileStream = CreateFile(outerPair.Key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fileStream != null)
                {
                    // Write lines to file
                    foreach (string innerLine in outerPair.Value)
                    {
                        // Each line is passed with true, unlike the group writer, which builds its
                        // own line breaks.
                        WriteToFile(fileStream, innerLine, true);
                    }

                    // Finish file
                    writeTest = FinishFile(fileStream, _MacroTableEnd, ref error);
                }
                else
                {
                    // This loop does not break here; the next key's FinishFile result replaces
                    // writeTest, so the returned value reflects the last key processed.
                    writeTest = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }
            }

            // When _Macros is empty this is still the initial true.
            return writeTest;
        }
        #endregion

        //***************
        // MASTER FILE
        //***************
        #region Master File
        private bool WriteMasterFileToFile(CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            // Set only once, by creation failure or by FinishFile, because the master file is a
            // single fixed file.
            bool writeTest = true;

            // The master file is framed as a macro table, with an empty extension argument like
            // the other macro-style files.
            FileStream fileStream = CreateFile(_MasterFileFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fileStream != null)
            {
                // The fixed lines below are written in this exact order. The block opened by this
                // STACK line is closed by the STACK,1,1,0 line near the end.
                WriteToFile(fileStream, string.Format("STACK,1,1,1"), true);
                // string.Format with no arguments still parses braces, so _TimedEventsPrefix must
                // not contain a format item.
                WriteToFile(fileStream, string.Format(_TimedEventsPrefix), true);
                WriteToFile(fileStream, string.Format("STACK,1,3"), true);
                // The literal lines are copied unchanged; their order in the file follows the
                // order of these calls.
                WriteToFile(fileStream, string.Format("WAIT,30000"), true);
                WriteToFile(fileStream, string.Format("EBUSSATU"), true);
                // Whatever _RemoveIllegalCommas matches is removed from the site name so it cannot
                // split this comma-separated line. WriteStackToFile builds its file name from the
                // same expression, so this line names the stack file.
                WriteToFile(fileStream, string.Format("MCCF,{0}", _RemoveIllegalCommas.Replace(_StackInfo.StackDevLOCATION.LOCATION_SITE_NAME, "")), true);
                // The two baseline file names are built from the stack name and a fixed suffix.
                WriteToFile(fileStream, string.Format("EPCF,{0}_Baseline_EPCF", Kernel.StackSettingsObj.StackName), true);
                WriteToFile(fileStream, string.Format("MCCF,{0}_Baseline_MTCF", Kernel.StackSettingsObj.StackName), true);
                
                // write boxes here
                foreach (KeyValuePair<uint, CBoxDev> boxPair in _Boxdevs)
                {
                    // Each box produces one MCCF line naming the _Vtabledevs entry stored under
                    // the same key, so every key in _Boxdevs must also exist in _Vtabledevs.
                    WriteToFile(fileStream, string.Format("MCCF,{0}", _Vtabledevs[boxPair.Key].Name), true);
                    // Linear search for the device properties whose ID equals the box's UNIT_DID.
                    // The first match wins.
                    CTimpDeviceProps timpProp = null;
                    foreach(CTimpDeviceProps tdp in Kernel.TimpDevicePropObjs)
                    {
                        // IDs are compared with ==, so the match is exact.
                        if (tdp.ID == boxPair.Value.BoxDevUNIT.UNIT_DID)
                        {
                            timpProp = tdp;
                            break;
                        }
                    }

                    // timpProp is read here without a null check, so every box needs a matching
                    // entry in Kernel.TimpDevicePropObjs.
                    if (IsVoipDevice(timpProp.DeviceType))
                    {
                        // Only VoIP boxes get their own EPCF line and a VOIPUPDATE line; other
                        // boxes get only the MCCF line above.
                        WriteToFile(fileStream, string.Format("EPCF,{0}_EPCF", _Vtabledevs[boxPair.Key].Name), true);
                        WriteToFile(fileStream, string.Format("VOIPUPDATE,*"), true);
                    }
                }

                // The room section comes after all boxes.
                WriteToFile(fileStream, string.Format("ROOMATU"), true);
                // Points at the room settings file, which WriteRoomSettingsToFile writes under the
                // same name.
                WriteToFile(fileStream, string.Format("MCCF,{0}", _RoomSettingsFileName), true);
                // Closes the STACK block opened at the top of the file.
                WriteToFile(fileStream, string.Format("STACK,1,1,0"), true);

                // Finish file
                writeTest = FinishFile(fileStream, _MacroTableEnd, ref error);
            }
            else
            {
                // Without a stream nothing is written, and the caller gets FileCreationFailed.
                writeTest = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return writeTest;
        }
        #endregion

        //********************
        // ROOM DIVIDER STATE
        //********************
        #region Room Divider State
        private bool WriteRoomDividerStateToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Set only by creation failure or by FinishFile.
            bool writeTest = true;
            // The column header is built before the file is created, because it is passed to
            // CreateFile in place of a fixed header.
            string headerLine = _RoomDividerStateTableHeader;

            // Table header
            int maxDividers = GetMaxDividers();
            // Adds one formatted divider column for each i from 1 to maxDividers. For example,
            // maxDividers = 3 appends the divider format three times with 1, 2 and 3, and 0 or
            // less adds no columns.
            for (int i = 1; i <= maxDividers; ++i)
            {
                headerLine += string.Format(_RoomDividerStateTableHeaderDivider, i);
            }
            // The header line carries its own line break.
            headerLine += Environment.NewLine;

            // This file gets a .txt extension, and the dynamic header line replaces the fixed
            // table header.
            FileStream fileStream = CreateFile(_RoomDividerStateFileName, ".txt", _RoomDividerStateHeader, _RoomDividerStateTableStart, headerLine);
            if (fileStream != null)
            {
                // One candidate row per entry in _RoomDividerState, in dictionary order.
                foreach (KeyValuePair<string, RoomRConverter.sRoomDivStateTable> rds in _RoomDividerState)
                {
                    // A row is kept only if its mix file already exists in the destination
                    // directory. The path is joined with a backslash, so a mix file written later
                    // than this call leaves its row out.
                    if (File.Exists(_DestinationDirectory + "\\" + rds.Value.MixName))
                    {
                        // Fields are room number, sub-room name, mix name and divider states.
                        // DividerStates goes in as one preformatted field, and the row carries its
                        // own line break because the write below passes false.
                        string dividerLine = string.Format("{0},{1},{2},{3}{4}", rds.Value.RoomNumber, rds.Value.SubRoomName, rds.Value.MixName, rds.Value.DividerStates, Environment.NewLine);
                        WriteToFile(fileStream, dividerLine, false);
                    }
                }

                // Finish file
                writeTest = FinishFile(fileStream, _RoomDividerStateTableEnd, ref error);
            }
            else
            {
                // A missing stream skips the whole table.
                writeTest = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return writeTest;
        }
        #endregion

        //******************
        // ROOM SETTINGS
        //******************
        #region Room Settings
        private bool WriteRoomSettingsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Set only by creation failure or by FinishFile.
            bool writeTest = true;

            // Written as a macro table under _RoomSettingsFileName, the name the master file
            // refers to.
            FileStream fileStream = CreateFile(_RoomSettingsFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fileStream != null)
            {
                // Holds the default hook flash line so it can be written after everything else. If
                // no command matches, this empty string is still written at the end.
                string defaultHook = string.Empty;

                // Rows follow dictionary order, then list order within each entry.
                foreach (KeyValuePair<string, List<CROOMCmd>> outerPair in _RoomProperties)
                {
                    foreach (CROOMCmd cmdRoom in outerPair.Value)
                    {
                        // Each command is rendered into a fresh empty line.
                        string line = string.Empty;

                        // set the default hook flash
                        if(cmdRoom.ROOM.ROOM_RN == 1 && cmdRoom.ROOM.ROOM_OPT == 2 && cmdRoom.ROOM.ROOM_V1 == "0")
                        {
                            // The matching command is rendered into defaultHook rather than
                            // written now.
                            GetMacroString(cmdRoom, ref defaultHook, ref error);
                        }
                        else if (cmdRoom.ROOM.ROOM_RN == 1 && cmdRoom.ROOM.ROOM_OPT == 7)
                        {
                            // Room 1 option 7 commands are kept only if the file named by ROOM_V2
                            // already exists in the destination directory. Otherwise the command
                            // is dropped without an error.
                            if(File.Exists(_DestinationDirectory + "\\" + cmdRoom.ROOM.ROOM_V2))
                            {
                                // Rendering happens only after the existence check passes.
                                GetMacroString(cmdRoom, ref line, ref error);
                                WriteToFile(fileStream, line, true);
                            }
                        }
                        else
                        {
                            // All other commands are rendered and written in the order they are
                            // met.
                            GetMacroString(cmdRoom, ref line, ref error);
                            WriteToFile(fileStream, line, true);
                        }
                    }
                }

                // ALWAYS put the default hook flash last.
                // because RoomR will just overwrite it if hooks are defined
                WriteToFile(fileStream, defaultHook, true);

                // Finish file
                writeTest = FinishFile(fileStream, _MacroTableEnd, ref error);
            }
            else
            {
                // Creation failure skips every room command, including the default hook.
                writeTest = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return writeTest;
        }
        #endregion

        //************
        // ROOM STACK
        //************
        #region Room Stack
        private bool WriteStackToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Set only by creation failure or by FinishFile.
            bool writeTest = true;

            // stackname as filename
            FileStream fileStream = CreateFile(_RemoveIllegalCommas.Replace(_StackInfo.StackDevLOCATION.LOCATION_SITE_NAME, ""), "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            // The file is named by the cleaned site name, the same name the master file's first
            // MCCF line refers to.
            if (fileStream != null)
            {
                // One buffer is reused for all 22 entries. Each GetEPAMacroString call fills it
                // through ref, and the next call writes it out through MassageMacroStringAndWrite.
                string macroString = string.Empty;
                // Time out to wait for Master Initialization
                string macroPrefixString = string.Format("{0}", _StackPrefix);

                // Set Intercom Screen to the default Font
                _StackInfo.GetEPAMacroString(macroPrefixString, 1, 1, ref macroString);
                // Each number pair selects one stack entry, and the order of these calls is the
                // row order in the file: 1,1 to 1,2, then 5,4 to 5,8, 6,1 to 6,8, 7,1 to 7,2, 8,1
                // to 8,3 and 9,1 to 9,2.
                MassageMacroStringAndWrite(macroString, fileStream);

                // Set VoIP Box check period to 1 second						
                _StackInfo.GetEPAMacroString(macroPrefixString, 1, 2, ref macroString);
                // The same prefix is passed to every call, so all rows share it.
                MassageMacroStringAndWrite(macroString, fileStream);

                // Relay General
                _StackInfo.GetEPAMacroString(macroPrefixString, 5, 4, ref macroString);
                // Group 5 starts at index 4; indices 1 to 3 are not requested.
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 5, 5, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 5, 6, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 5, 7, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 5, 8, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                // Enable/Disable Paging
                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 1, ref macroString);
                // Group 6 is requested for all eight indices, 1 to 8.
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 2, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 3, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 4, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 5, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 6, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 7, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 6, 8, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                // Send Dialer Stack Name
                _StackInfo.GetEPAMacroString(macroPrefixString, 7, 1, ref macroString);
                // Group 7 is requested for indices 1 and 2 only.
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 7, 2, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                // Groups 8 and 9 follow with no header of their own, using indices 1 to 3 and 1 to
                // 2.
                _StackInfo.GetEPAMacroString(macroPrefixString, 8, 1, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 8, 2, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 8, 3, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 9, 1, ref macroString);
                MassageMacroStringAndWrite(macroString, fileStream);

                _StackInfo.GetEPAMacroString(macroPrefixString, 9, 2, ref macroString);
                // Last stack entry, written just before the table end.
                MassageMacroStringAndWrite(macroString, fileStream);

                // Finish file
                writeTest = FinishFile(fileStream, _MacroTableEnd, ref error);
            }
            else
            {
                // Without a stream none of the 22 entries is requested.
                writeTest = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return writeTest;
        }
        #endregion

        //*********************
        // TIMED EVENT / TABLE
        //*********************
        #region Timed Events
        private bool WriteTimedEventLine(FileStream fs, CTimedEvent evt, CEventAction robj, CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            // Starts true; only the command rendering below or an unsupported event type can make
            // it false.
            bool writerTest = true;
            string macroString = string.Empty;

            // GetDate joins the separate date and time strings. End values are used only in the
            // branches with a bounded end date.
            DateTime startDate = GetDate(evt.StartDate, evt.StartTime);
            DateTime endDate = GetDate(evt.EndDate, evt.EndTime);
            string row = string.Empty;
            uint packetLength = 0;
            // The action's stored command bytes are turned back into a packet so they can be
            // rendered as a macro line.
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(robj.EventCommand.Cmd, ref packetLength);
            // Renders the packet through the vtable. A failure here is kept in writerTest, but the
            // row is still formatted and written.
            writerTest = GetMacroString(vtable, packet, ref row, ref error, false);
            // Strips leading and trailing CR/LF and wraps the command in quotes, so its commas
            // stay inside one field. For example, ABC,1 followed by a line break becomes "ABC,1"
            // in quotes.
            row = string.Format("\"{0}\"", row.Trim(new char[] { '\r', '\n' }));
            // Each row has eight fields: minute, hour, day, month, day of week, year, quoted
            // command and event name. An asterisk leaves a field open.
            switch ((ScheduledEventType)evt.EventType)
            {
                case ScheduledEventType.Once:
                    // these times should be comprised already where minutes are 0-59 sec, 0-23 hrs, 1-31 day, 1-12 month, 1-7 day of week
                    macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, startDate.Day, startDate.Month, (int)startDate.DayOfWeek, startDate.Year, row, evt.Name);
                    break;
                case ScheduledEventType.Daily:
                    // An empty EndDate means no end, so the event repeats at the start time on
                    // every day, month and year.
                    if (evt.EndDate == string.Empty)
                    {
                        macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, "*", "*", "*", "*", row, evt.Name);
                    }
                    else
                    {
                        // With an end date, the day, month and year fields become ranges derived
                        // from the start and end dates, and the weekday stays open.
                        string days = GetDays(startDate, endDate);
                        string months = GetMonths(startDate, endDate);
                        string years = GetYears(startDate, endDate);
                        macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, months, "*", years, row, evt.Name);
                    }
                    break;
                case ScheduledEventType.Weekly:
                    // Weekly events always restrict the weekday field to the days in
                    // WeekdayRecurrence.
                    string daysOfWeek = GetDaysOfWeek(evt.WeekdayRecurrence);
                    if (evt.EndDate == string.Empty)
                    {
                        // With no end date only the weekday field is restricted.
                        macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, "*", "*", daysOfWeek, "*", row, evt.Name);
                    }
                    else
                    {
                        string days = GetDays(startDate, endDate);
                        string months = GetMonths(startDate, endDate);
                        string years = GetYears(startDate, endDate);
                        macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, days, months, daysOfWeek, years, row, evt.Name);
                    }
                    break;
                case ScheduledEventType.Monthly:
                    // Reuses the daysOfWeek variable declared in the Weekly case, which C# allows
                    // because all switch sections share one scope.
                    daysOfWeek = GetDaysOfWeek(evt.WeekdayRecurrence);
                    // The day-of-month field depends on the recurrence type and the start day.
                    string daysOfMonth = GetDaysRange(evt.MonthlyRecurrenceType, startDate.Day);
                    if (evt.EndDate == string.Empty)
                    {
                        // With Date recurrence the weekday field stays open; otherwise the
                        // selected weekdays are used together with daysOfMonth.
                        macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, daysOfMonth, "*", evt.MonthlyRecurrenceType == (int)CEventAction.MonthlyRecurrenceTypes.Date ? "*" : daysOfWeek, "*", row, evt.Name);
                    }
                    else
                    {
                        // A bounded monthly event restricts months and years but not days through
                        // GetDays, because daysOfMonth already holds the day field.
                        string months = GetMonths(startDate, endDate);
                        string years = GetYears(startDate, endDate);
                        if (evt.MonthlyRecurrenceType == (int)CEventAction.MonthlyRecurrenceTypes.Date)
                        {
                            macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, daysOfMonth, months, "*", years, row, evt.Name);
                        }
                        else
                        {
                            macroString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", startDate.Minute, startDate.Hour, daysOfMonth, months, daysOfWeek, years, row, evt.Name);
                        }
                    }
                    break;
                // Interval events and any other unknown type cannot be expressed in this row
                // format, so the call fails with ConversionFailed.
                default:
                    // ScheduledEventType.Interval
                    writerTest = false;
                    error = EPAT2RoomR.EErrorCodes.ConversionFailed;
                    break;
            }

            // Written on every path, including failure, where macroString is still empty.
            WriteToFile(fs, macroString, true);
            return writerTest;
        }

        private bool WriteTimedEvents(CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            bool writerTest = true;
            // Unlike the other writers, this one resets the error to None first. A later failure
            // overwrites it, and because each row's result is combined with writerTest, the return
            // value still records any failure.
            error = EPAT2RoomR.EErrorCodes.None;

            // The timers table gets a .txt extension and its own header and table markers.
            FileStream fileStream = CreateFile(_TimersFileName, ".txt", _TimersHeader, _TimersTableStart, _TimersTableHeader);
            if (fileStream != null)
            {
                // Each timer is matched against every action list by event ID. A timer with
                // several actions produces one row per action, and a timer with none produces no
                // row.
                foreach (KeyValuePair<uint, CTimedEvent> timerPair in _Timers)
                {
                    // find the timer actions for this timer and its stack
                    foreach (KeyValuePair<string, List<CEventAction>> actionPair in _TimerActions)
                    {
                        // Every action list is searched, not just one, so actions stored under any
                        // key are found.
                        foreach (CEventAction evntAction in actionPair.Value)
                        {
                            if (timerPair.Value.ID == evntAction.EventID)
                            {
                                // Each call keeps an earlier failure, so a failed row is carried
                                // through to the returned value.
                                writerTest = WriteTimedEventLine(fileStream, timerPair.Value, evntAction, vtable, ref error) && writerTest;
                            }
                        }
                    }
                }

                // Finish file
                writerTest = FinishFile(fileStream, _TimersTableEnd, ref error) && writerTest;
            }
            else
            {
                // Creation failure writes no timer rows at all.
                writerTest = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }

            return writerTest;
        }

        #endregion

        //**************
        // VBOX TABLE
        //**************
        #region VBox Table
        private bool WriteVBoxTableToFile(CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            // Set only by creation failure or by FinishFile.
            bool writeTest = true;

            // The VBox table is written to _VBoxName with a .txt extension.
            FileStream fileStream = CreateFile(_VBoxName, ".txt", _VBoxHeader, _VBoxTableStart, _VBoxTableHeader);
            if (fileStream != null)
            {
                string vboxLine = string.Empty;
                // A null vtable still yields a valid file with only the header and the table end.
                if(vtable != null)
                {
                    // One row per vtable device, in the vtable's own order.
                    foreach (CVTableDevice tableDevice in vtable.VTableDevice)
                    {
                        string roomName = string.Empty;
                        // The room name comes from the first _Vtabledevs entry with the same
                        // serial number, and stays empty if none matches.
                        foreach (KeyValuePair<uint, CVTableDevice> devicePair in _Vtabledevs)
                        {
                            if (devicePair.Value.SerialNumber == tableDevice.SerialNumber)
                            {
                                roomName = devicePair.Value.Name;
                                break;
                            }
                        }

                        // Fields are the box model mapped from the node type, serial number,
                        // GLinkOrder, object ID and room name.
                        vboxLine = string.Format("{0},{1},{2},{3},{4}", GetEPABoxModelFromRoomr(tableDevice.IDNode.Type), tableDevice.SerialNumber, tableDevice.GLinkOrder, tableDevice.IDNode.ObjectID, roomName);
                        WriteToFile(fileStream, vboxLine, true);
                    }
                }

                // Finish file
                writeTest = FinishFile(fileStream, _VBoxTableEnd, ref error);
            }
            else
            {
                // Creation failure skips every device row.
                writeTest = false;
                error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
            }
           
            return writeTest;        
        }
        #endregion

        //********************
        // MEDIA & DIALPLANS
        //********************
        #region Voip Media & Dialplan
        private bool WriteVoipDialplanToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Also returned unchanged when there is no VoIP device and no file is made.
            bool writeTest = true;

            // Okay to just look at all rooms TimpDeviceProps because
            // we can identify a VOIP TimpDeviceProps for all rooms not only in the setup stack
            bool foundVoip = false;
            // Checks every device entry, reading only the first IDNode of each, so each entry's
            // IDNode must have at least one element.
            foreach (CTimpDeviceProps tdp in Kernel.TimpDevicePropObjs)
            {
                if (IsVoipDevice(tdp.LocationID.IDNode[0].Type))
                {
                    foundVoip = true;
                    break;
                }
            }

            // With no VoIP device no dialplan file is created, and the method still returns true.
            if(foundVoip)
            {
                // The literal SETTINGS{0} is passed as the column header text.
                FileStream fileStream = CreateFile(_VoipDialplanFileName, ".txt", _VoipDialplanHeader, _VoipDialplanTableStart, "SETTINGS{0}");
                if (fileStream != null)
                {
                    // The default dialplan is used unless some device entry has a non-empty
                    // DialPlan. The first such entry wins, and the later ones are ignored.
                    string write = _VoipDialplanDefault;

                    // RoomR did not sync dial codes without VOIP.  Assuming it checks ALL rooms to build boxmap settings for room
                    foreach (CTimpDeviceProps tdp in Kernel.TimpDevicePropObjs)
                    {
                        if (tdp.VoipBase.DialPlan != string.Empty)
                        {
                            write = tdp.VoipBase.DialPlan;
                            break;
                        }
                    }
                    // Exactly one dialplan line is written.
                    WriteToFile(fileStream, write, true);

                    // Finish file
                    writeTest = FinishFile(fileStream, _VoipDialplanTableEnd, ref error);
                }
                else
                {
                    writeTest = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }
            }

            return writeTest;
        }

        private bool WriteVoipMediaToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Stays true when no VoIP device exists, because no file is made then.
            bool writeTest = true;
            bool foundVoip = false;

            // Okay to just look at all rooms TimpDeviceProps because
            // we can identify a VOIP TimpDeviceProps for all rooms not only in the setup stack
            foreach (CTimpDeviceProps tdp in Kernel.TimpDevicePropObjs)
            {
                // Same VoIP test as the dialplan writer, using the first IDNode of each entry.
                if (IsVoipDevice(tdp.LocationID.IDNode[0].Type))
                {
                    foundVoip = true;
                    break;
                }
            }

            // The media file is written only when at least one VoIP device exists.
            if(foundVoip)
            {
                FileStream fileStream = CreateFile(_VoipMediaFileName, ".txt", _VoipMediaHeader, _VoipMediaTableStart, "SETTINGS{0}");
                if (fileStream != null)
                {
                    // The fixed Required1 lines are copied first, unchanged.
                    for (int i = 0; i < _VoipMediaRequired1.Length; ++i)
                    {
                        WriteToFile(fileStream, _VoipMediaRequired1[i], true);
                    }

                    // Retrieve codec priority.  LAW should be set to 9 to disable
                    byte[] codecs = new byte[3];
                    // dynamicPayload and the codec slots are reassigned on every pass of the loop
                    // below, so the last VoIP base in the dictionary decides them.
                    ushort dynamicPayload = 0;
                    // Each priority, which must be 1 to 3, picks the array slot for its codec's
                    // value. For example, priorities G722 = 2, A-law = 1 and U-law = 3 give {8, 9,
                    // 0}. Two codecs with the same priority leave a slot at 0.
                    foreach (KeyValuePair<uint, CVoipBase> voipBasePair in _VoipBases)
                    {
                        dynamicPayload = voipBasePair.Value.DtmfRelayDynamicPayload;
                        codecs[voipBasePair.Value.Codec722Priority - 1] = 9;
                        codecs[voipBasePair.Value.CodecALawPriority - 1] = 8;
                        codecs[voipBasePair.Value.CodecULawPriority - 1] = 0;
                    }
                    // The three slot values are joined with single spaces, such as "8 9 0".
                    string codecIdx = string.Format("{0} {1} {2}", codecs[0], codecs[1], codecs[2]);

                    // not sure where DTMF Relay hides exactly
                    ushort dtmfRelay = dynamicPayload;
                    // dtmfRelay keeps the payload value only if every settings entry has relay
                    // mode 3. Any other mode, or a payload of 0, turns relay off.
                    foreach (KeyValuePair<uint, CVoipSettings> voipSettingsPair in _VoipSettings)
                    {
                        // RoomR's 101 is 3.  Does not look like the others are used.
                        if (voipSettingsPair.Value.VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY != 3)
                        {
                            dtmfRelay = 0;
                        }
                    }
                    if (dtmfRelay == 0)
                    {
                        // With relay off, each 9 and the double space it leaves are removed. "8 9
                        // 0" becomes "8  0", then "8 0".
                        codecIdx = codecIdx.Replace("9", "").Replace("  ", " ").Trim();
                        // The relay argument is left empty when relay is off.
                        WriteToFile(fileStream, string.Format(_VoipMediaCustom1, codecIdx, string.Empty), true);
                    }
                    else
                    {
                        // With relay on, the full codec list and the payload value fill the custom
                        // line.
                        WriteToFile(fileStream, string.Format(_VoipMediaCustom1, codecIdx, dtmfRelay), true);
                    }

                    for (int i = 0; i < _VoipMediaRequired2.Length; ++i)
                    {
                        // With relay off, any Required2 line containing G722 is skipped, matching
                        // the removal of 9 from the codec list.
                        if (dtmfRelay != 0 || _VoipMediaRequired2[i].Contains("G722") == false)
                        {
                            WriteToFile(fileStream, _VoipMediaRequired2[i], true);
                        }
                    }

                    // The Required3 lines are formatted with the payload value and written only
                    // when relay is on.
                    if (dtmfRelay != 0)
                    {
                        for (int i = 0; i < _VoipMediaRequired3.Length; ++i)
                        {
                            WriteToFile(fileStream, string.Format(_VoipMediaRequired3[i], dtmfRelay), true);
                        }
                    }

                    // The Required4 lines are always written last, before the table end.
                    for (int i = 0; i < _VoipMediaRequired4.Length; ++i)
                    {
                        WriteToFile(fileStream, _VoipMediaRequired4[i], true);
                    }

                    // Finish file
                    writeTest = FinishFile(fileStream, _VoipMediaTableEnd, ref error);
                }
                else
                {
                    // Creation failure skips every media line.
                    writeTest = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
                }
            }

            return writeTest;
        }
        #endregion
    }
}
