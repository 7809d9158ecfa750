/*
 * Writes the converter's collected configuration out as a set of text tables, one file per setting
 * area or per key of a collection. Every writer follows the same pattern: CreateFile opens a
 * stream and is given the header, table-start and table-header text, rows are added through
 * WriteToFile, and FinishFile closes the table with the matching table-end text and returns the
 * success flag. WriteDataToFiles is the entry point and calls the writers in a fixed sequence.
 * Endpoint and group files are built by collecting text from many AlmeLia object types that share
 * one key, and GPIO event files turn stored command packets into macro rows through the vtable.
 */
using System;
using System.IO;
using System.Linq;
using System.Globalization;

namespace BraveRex
{
  internal partial class RoomRConverter
  {
    #region Write Data To Roomr
    /// <summary>
    /// Write Data To Roomr
    /// </summary>
    private bool WriteDataToFiles(ref RenneMex.CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
    {
      // The writers run in a fixed sequence and all receive the same error variable by reference.
      // Only the five writers that take the vtable are given it.
      WriteStackToFile(ref error);
      WriteVoipSettingsToFile(ref error);
      WriteVoipMediaToFile(ref error);
      WriteVoipDialplanToFile(ref error);
      WriteBoxDevsToFile(ref error);
      WriteVBoxTableToFile(ref vtable, ref error);
      WriteCrosspointsToFile(ref vtable, ref error);
      WriteEndPointsToFile(ref error);
      WriteGroupsToFile(ref error);
      WriteGatingGroupsToFile(ref error);
      WriteGPIOEndPointsToFile(ref error);
      WriteGpioEventsToFile(ref vtable, ref error);
      WriteMacrosToFile(ref error);
      WriteConfigPresetMacros(ref error);
      WriteCustomEvents(ref error);
      WriteTimedEvents(ref vtable, ref error);
      WriteGlinkMapping(ref error);
      WriteDividerGpioAssignment(ref error);
      WriteRoomSettingsToFile(ref error);
      WriteRoomDividerStateToFile(ref error);
      WriteBaselinePropertiesToFile(ref error);
      // The master file is written last, after every other writer has run.
      return WriteMasterFileToFile(ref vtable, ref error);
    }
    #endregion
    #region Roomr Write Methods
    /// <summary>
    /// Write Divider GPIO Assignment
    /// </summary>
    private bool WriteDividerGpioAssignment(ref EPAT2RoomR.EErrorCodes error)
    {
      // Starts true, so the result comes from FinishFile when the stream opens and is false when
      // it does not.
      bool ret = true;
      // A null stream means the file could not be created and leads to the FileCreationFailed
      // branch.
      FileStream stream = CreateFile(_DividerGpioAssignmentFileName, ".txt", _DividerGpioAssignmentHeader, _DividerGpioAssignmentTableStart, _DividerGpioAssignmentTableHeader);
      if (stream != null)
      {
        // Only the Value of each entry is written, as one row of room number, divider number and
        // GPIO number.
        foreach (var item in _DividerGPIOAssignment)
        {
          // The fixed en-US culture keeps number formatting the same on every machine. The newline
          // is part of the format here, which is why this row is passed with false, unlike the
          // rows elsewhere that are passed with true.
          string str = string.Format(new CultureInfo("en-US"), "{0},{1},{2}{3}", item.Value.RoomNumber, item.Value.DividerNumber, item.Value.GpioSepn, Environment.NewLine);
          WriteToFile(stream, str, false);
        }
        // FinishFile appends the table end and decides the result, and it may set the error code.
        ret = FinishFile(stream, _DividerGpioAssignmentTableEnd, ref error);
      }
      else
      {
        ret = false;
        error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
      }
      return ret;
    }

    /// <summary>
    /// Write End Points To File
    /// </summary>
    private bool WriteEndPointsToFile(ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      Slf.ILogger log = Slf.LoggerService.GetLogger();
      // One file is written per endpoint key. The key "live" never gets a file.
      foreach (var item in GetEndPointKeys())
      {
        if (item == "live") continue;
        // The file name is the key followed by the endpoint suffix.
        FileStream stream = CreateFile(item, _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
        if (stream != null)
        {
          log.Info(string.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] Writing endpoint file {0}", item));
          // Collects the text of every endpoint object filed under this key, in a fixed category
          // order. The order of the blocks below is the order of the lines in the file.
          string str = string.Empty;
          // Some collections are held by E2RCommon and others by this class. A key that is absent
          // from a collection adds nothing for that category.
          if (E2RCommon._BeamFormingMicrophones.ContainsKey(item))
          {
            foreach (var epaobj in E2RCommon._BeamFormingMicrophones[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_Dantes.ContainsKey(item))
          {
            foreach (var epaobj in _Dantes[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_Faders.ContainsKey(item))
          {
            foreach (var epaobj in _Faders[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (E2RCommon._Microphones.ContainsKey(item))
          {
            foreach (var epaobj in E2RCommon._Microphones[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (E2RCommon._SRMicrophones.ContainsKey(item))
          {
            foreach (var epaobj in E2RCommon._SRMicrophones[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (E2RCommon._Outputs.ContainsKey(item))
          {
            foreach (var epaobj in E2RCommon._Outputs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_ProcBlocks.ContainsKey(item))
          {
            foreach (var epaobj in _ProcBlocks[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_SignalGenerators.ContainsKey(item))
          {
            foreach (var epaobj in _SignalGenerators[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (E2RCommon._Speakers.ContainsKey(item))
          {
            foreach (var epaobj in E2RCommon._Speakers[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          // Telco receivers and user agents go through their own writers because their text is
          // built from labelled sub-objects, not from one call on the object.
          if (_TelcoRxs.ContainsKey(item))
          {
            foreach (var epaobj in _TelcoRxs[item])
            {
              WriteTelcoProperties(ref str, epaobj);
            }
          }
          if (_TelcoTxs.ContainsKey(item))
          {
            foreach (var epaobj in _TelcoTxs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_UsbRxs.ContainsKey(item))
          {
            foreach (var epaobj in _UsbRxs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_UsbTxs.ContainsKey(item))
          {
            foreach (var epaobj in _UsbTxs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_UserAgents.ContainsKey(item))
          {
            foreach (var epaobj in _UserAgents[item])
            {
              WriteUserAgentProperties(ref str, epaobj);
            }
          }
          if (E2RCommon._VirtualRefs.ContainsKey(item))
          {
            foreach (var epaobj in E2RCommon._VirtualRefs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_VoipRxs.ContainsKey(item))
          {
            foreach (var epaobj in _VoipRxs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          if (_VoipTxs.ContainsKey(item))
          {
            foreach (var epaobj in _VoipTxs[item])
            {
              GetEPAConfigString(epaobj, ref str);
            }
          }
          // The whole collected text is written in a single call before the table is closed.
          WriteToFile(stream, str, false);
          ret = FinishFile(stream, _EndPointTableEnd, ref error);
        }
        else
        {
          ret = false;
          error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
        }
        // The loop stops at the first key whose file fails, so later keys get no file and the
        // error code from that failure is kept.
        if (!ret) break;
      }
      return ret;
    }
    /// <summary>
    /// Gets the config string using an AlmeLia endpoint object
    /// </summary>
    /// <param name="eobj">An AlmeLia endpoint object</param>
    private void GetEPAConfigString(object eobj, ref string configstring)
    {
      // Dispatches on the simple runtime type name, casts to the matching AlmeLia type, and lets
      // that object fill etype with its own configuration text.
      Type eobjtype = eobj.GetType();
      string etype = string.Empty;
      string log = string.Empty;
      switch (eobjtype.Name)
      {
        case "CTIMP013BeamformingMic":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)13, ((AlmeLia.CTIMP013BeamformingMic)eobj).ID);
          ((AlmeLia.CTIMP013BeamformingMic)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013Dante":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)12, ((AlmeLia.CTIMP013Dante)eobj).ID);
          ((AlmeLia.CTIMP013Dante)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013Fader":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)10, ((AlmeLia.CTIMP013Fader)eobj).ID);
          ((AlmeLia.CTIMP013Fader)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013Microphone":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)1, ((AlmeLia.CTIMP013Microphone)eobj).ID);
          ((AlmeLia.CTIMP013Microphone)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP018SRMicrophone":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)24, ((AlmeLia.CTIMP018SRMicrophone)eobj).ID);
          ((AlmeLia.CTIMP018SRMicrophone)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013OutputLine":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)7, ((AlmeLia.CTIMP013OutputLine)eobj).ID);
          ((AlmeLia.CTIMP013OutputLine)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013Processing":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)9, ((AlmeLia.CTIMP013Processing)eobj).ID);
          ((AlmeLia.CTIMP013Processing)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP017Speaker":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)8, ((AlmeLia.CTIMP017Speaker)eobj).ID);
          ((AlmeLia.CTIMP017Speaker)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013TelcoTx":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)4, ((AlmeLia.CTIMP013TelcoTx)eobj).ID);
          ((AlmeLia.CTIMP013TelcoTx)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013USBRx":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)14, ((AlmeLia.CTIMP013USBRx)eobj).ID);
          ((AlmeLia.CTIMP013USBRx)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013USBTx":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)15, ((AlmeLia.CTIMP013USBTx)eobj).ID);
          ((AlmeLia.CTIMP013USBTx)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP014VoIPRx":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)5, ((AlmeLia.CTIMP014VoIPRx)eobj).ID);
          ((AlmeLia.CTIMP014VoIPRx)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP014VoIPTx":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)6, ((AlmeLia.CTIMP014VoIPTx)eobj).ID);
          ((AlmeLia.CTIMP014VoIPTx)eobj).GetEPAConfigString(ref etype);
          break;
        case "CTIMP013VirtualReference":
          log = string.Format(new CultureInfo("en-US"), "{0},{1}", (UInt16)16, ((AlmeLia.CTIMP013VirtualReference)eobj).ID);
          ((AlmeLia.CTIMP013VirtualReference)eobj).GetEPAConfigString(ref etype);
          break;
        // An unrecognised type is logged as an error. etype stays empty, so nothing is added for
        // that object.
        default:
          Slf.LoggerService.GetLogger().Error(string.Format(new CultureInfo("en-US"), "[BraveRex] GetEPAConfigString: Unknown object type {0}", eobjtype.Name));
          break;
      }
      // Appends to the caller's string, so repeated calls build up the text of one endpoint file.
      configstring = configstring + etype;
    }

    private void WriteUserAgentProperties(ref string configstring, AlmeLia.CTIMP014UserAgent eobj)
    {
      // Uses "Label," when the label is non-empty. Otherwise it uses the number 20 and the ID, so
      // ID 5 gives "20,5,".
      string label = eobj.Label != string.Empty ? string.Format(new CultureInfo("en-US"), "{0},", eobj.Label) : string.Format(new CultureInfo("en-US"), "{0},{1},", (UInt16)20, eobj.ID);
      string localconfigstring = string.Empty;

      // The settings sub-object receives the label and produces the text that is appended for this
      // user agent.
      eobj.TIMP014UserAgentSETTINGS.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;
    }


    private void WriteTelcoProperties(ref string configstring, AlmeLia.CTIMP013TelcoRx eobj)
    {
      // Same label rule as for user agents but with the number 3. An empty label with ID 2 gives
      // "3,2,".
      string label = eobj.Label != string.Empty ? string.Format(new CultureInfo("en-US"), "{0},", eobj.Label) : string.Format(new CultureInfo("en-US"), "{0},{1},", (UInt16)3, eobj.ID);
      string localconfigstring = string.Empty;

      // Six sub-objects are written in a fixed order: level, settings, NC, EC, CE and ALC. Each
      // one gets the same label.
      eobj.TIMP013TelcoRxLEVEL.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;

      // The buffer is emptied before each sub-object so each sub-object's output is appended to
      // the result exactly once.
      localconfigstring = string.Empty;

      eobj.TIMP013TelcoRxSETTINGS.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;

      localconfigstring = string.Empty;

      eobj.TIMP013TelcoRxNC.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;

      localconfigstring = string.Empty;

      eobj.TIMP013TelcoRxEC.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;

      localconfigstring = string.Empty;

      eobj.TIMP013TelcoRxCE.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;

      localconfigstring = string.Empty;

      eobj.TIMP013TelcoRxALC.GetEPAConfigString(label, ref localconfigstring);
      configstring = configstring + localconfigstring;

    }
    /// <summary>
    /// Write Gating Groups
    /// </summary>
    private bool WriteGatingGroupsToFile(ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      // One file is written per gating group key, named with the "_GGCF" suffix. The loop goes on
      // after a failed key, so the returned flag is the one from the last key.
      foreach (var item in _GatingGroups)
      {
        FileStream stream = CreateFile(item.Key + "_GGCF", ".txt", _GatingGroupConfigHeader, _GatingGroupConfigTableStart, _GatingGroupConfigTableHeader);
        if (stream != null)
        {
          foreach (var gggroup in item.Value)
          {
            string epaconfigstring = string.Empty;
            gggroup.GetEPAConfigString(ref epaconfigstring);
            string row = string.Format(new CultureInfo("en-US"), "1,{1},{2},{3},{4}", epaconfigstring, gggroup.GGMIC_GGN, gggroup.GGMIC_BN, gggroup.GGMIC_PN, gggroup.GGMIC_PV);
            // Each group entry is one row, passed with true because the row has no newline of its
            // own.
            WriteToFile(stream, row, true);
          }
          ret = FinishFile(stream, _GatingGroupConfigTableEnd, ref error);
        }
        else
        {
          ret = false;
          error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
        }
      }
      return ret;
    }
    /// <summary>
    /// Write gLink Mapping
    /// </summary>
    private bool WriteGlinkMapping(ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      FileStream stream = CreateFile(_GLinkAssignmentFileName, ".txt", _GLinkAssignmentHeader, _GLinkAssignmentTableStart, _GLinkAssignmentTableHeader);
      if (stream != null)
      {
        // Each mapping entry is keyed by a pair. The first item of the pair also selects the tag
        // name, which leads the row.
        foreach (var item in _GLinkAssignmentMapping)
        {
          string tagname = E2RCommon._EPTTextToEPTMapping[item.Key.Item1];
          // The row holds the tag name, both parts of the key and the mapped value, in that order.
          WriteToFile(stream, string.Format(new CultureInfo("en-US"), "{0},{1},{2},{3}", tagname, item.Key.Item1, item.Key.Item2, item.Value), true);
        }
        ret = FinishFile(stream, _GLinkAssignmentTableEnd, ref error);
      }
      else
      {
        ret = false;
        error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
      }
      return ret;
    }
    /// <summary>
    /// Write GPIO End Points To File
    /// </summary>
    private bool WriteGPIOEndPointsToFile(ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      // All GPIO endpoints share one file, created with an empty extension.
      FileStream stream = CreateFile(_GpioFileName, "", _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
      if (stream != null)
      {
        foreach (var item in _GPIOs)
        {
          string str = string.Empty;
          // The object's text is split into lines with empty lines dropped. It must yield at least
          // one line, and two when the pin mode is not 1, or the indexing below throws.
          item.GetEPAConfigString(ref str);
          string[] arr = str.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
          WriteToFile(stream, arr[0], true);
          // The first line is always written. The second line is skipped when PIN_MODE is 1, so
          // such a pin gets one row.
          if (item.TIMP013GPIOPIN.PIN_MODE != 1)
            WriteToFile(stream, arr[1], true);
        }
        ret = FinishFile(stream, _EndPointTableEnd, ref error);
      }
      return ret;
    }
    /// <summary>
    /// Write GPIO Events To File
    /// </summary>
    private bool WriteGpioEventsToFile(ref RenneMex.CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      string str = string.Empty;
      // One file is written per GPIO key, using the macro table layout. Its rows come from three
      // action lists, in the order open controller, powered logic and logic input.
      foreach (var item in GetGpioKeys())
      {
        FileStream stream = CreateFile(item, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
        if (stream != null)
        {
          #region OpenController
          if (_GpioOpenControllerActions.ContainsKey(item))
          {
            foreach (var action in _GpioOpenControllerActions[item])
            {
              // Actions with no command bytes are skipped and add no row.
              if ((action.EventCommand.Cmd != null) && (action.EventCommand.CmdLength >= 1))
              {
                UInt32 offset = 0;
                // The command bytes are decoded into a packet starting at offset 0.
                RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(action.EventCommand.Cmd, ref offset);
                string tmpl = string.Empty;
                // GetMacroString renders the packet as text through the vtable. Output actions
                // pass false here, and input actions pass true.
                ret = GetMacroString(vtable, packet, ref tmpl, ref error, false);
                // Drops everything up to and including the first comma, so "A,B,C" becomes "B,C".
                // With no comma IndexOf returns -1, so Substring(0) keeps the whole string.
                tmpl = tmpl.Substring(tmpl.IndexOf(',') + 1);
                // EventType 2 gives logic 0, and any other type gives 1.
                byte logic = (byte)((action.EventType == 2) ? 0 : 1);
                UInt16 sepn = GetSepnFromEventAction(action);
                // Output rows are ordered as macro text, then system number, then logic value.
                str = string.Format(new CultureInfo("en-US"), "GPIOATU_OUT,{0},{1},{2}", tmpl, sepn, logic);
                WriteToFile(stream, str, true);
                str = string.Empty;
              }
            }
          }
          #endregion
          #region PoweredLogic
          if (_GpioPoweredLogicActions.ContainsKey(item))
          {
            foreach (var action in _GpioPoweredLogicActions[item])
            {
              if ((action.EventCommand.Cmd != null) && (action.EventCommand.CmdLength >= 1))
              {
                UInt32 offset = 0;
                RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(action.EventCommand.Cmd, ref offset);
                string tmpl = string.Empty;
                ret = GetMacroString(vtable, packet, ref tmpl, ref error, false);
                // Same first-field removal as for open controller actions.
                tmpl = tmpl.Substring(tmpl.IndexOf(',') + 1);
                // Same EventType mapping: 2 gives 0, anything else gives 1.
                byte logic = (byte)((action.EventType == 2) ? 0 : 1);
                UInt16 sepn = GetSepnFromEventAction(action);
                str = string.Format(new CultureInfo("en-US"), "GPIOATU_OUT,{0},{1},{2}", tmpl, sepn, logic);
                WriteToFile(stream, str, true);
                str = string.Empty;
              }
            }
          }
          #endregion
          #region LogicInput
          if (_GpioLogicInputActions.ContainsKey(item))
          {
            foreach (var action in _GpioLogicInputActions[item])
            {
              UInt32 offset = 0;
              if ((action.EventCommand.Cmd != null) && (action.EventCommand.CmdLength >= 1))
              {
                RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(action.EventCommand.Cmd, ref offset);
                string tmpl = string.Empty;
                ret = GetMacroString(vtable, packet, ref tmpl, ref error, true);
                // Input rows keep the whole macro text, only trimmed, instead of dropping its
                // first field.
                tmpl = tmpl.Trim();
                // EventType 1 selects the high string and any other type selects the low string.
                // This differs from the output rows, where type 2 is the special case.
                string logicstate = (action.EventType == 1) ? _GpioHighString : _GpioLowString;
                UInt16 sepn = GetSepnFromEventAction(action);
                // Input rows put the system number and logic state before the macro text.
                str = string.Format(new CultureInfo("en-US"), "GPIOATU_IN,{0},{1},{2}", sepn, logicstate, tmpl);
                WriteToFile(stream, str, true);
                str = string.Empty;
              }
            }
          }
          #endregion
        }
        else
        {
          ret = false;
          error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
        }
        // The table end is written after all three action lists have been handled.
        ret = FinishFile(stream, _MacroTableEnd, ref error);
        // Processing stops at the first GPIO file that fails to finish.
        if (!ret) break;
      }

      return ret;
    }

    /// <summary>
    /// Gets the sepn from event action.
    /// </summary>
    /// <param name="action">The action.</param>
    private UInt16 GetSepnFromEventAction(RenneMex.CEventAction action)
    {
      // Stays 0 when no pin's ID matches the action's EventID.
      UInt16 sepn = 0;
      // A linear search over all kernel GPIO pins. The first pin with a matching ID decides the
      // number.
      foreach (RenneMex.CGPIOPin pin in Kernel.GPIOPins)
      {
        if (pin.ID == action.EventID)
        {
          // The pin's index within its device is ID minus (IDofDevice minus 1) times 4. ID 7 on
          // device 2 gives 7 - 4 = 3. That index goes with DID and 21m to GetSystemNumbering, and
          // the result is converted to UInt16.
          sepn = MyConvert.ToUInt16(E2RCommon.GetSystemNumbering(pin.DID, 21m, pin.ID - ((pin.IDofDevice - 1) * 4)));
          break;
        }
      }
      return sepn;
    }
    /// <summary>
    /// Write Groups To File
    /// </summary>
    private bool WriteGroupsToFile(ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      // One file is written per group key, holding the group text of each member.
      foreach (var group in _Groups)
      {
        FileStream stream = CreateFile(group.Key, "", _GroupHeader, _GroupTableStart, _GroupTableHeader);
        if (stream != null)
        {
          string str = string.Empty;
          // Null members are skipped. Each other member is tried against a fixed list of AlmeLia
          // types with "as", and the first match adds its group text followed by a newline.
          foreach (var obj in group.Value)
          {
            if (obj == null)
            {
              continue;
            }
            AlmeLia.CTIMP013Microphone localobj = obj as AlmeLia.CTIMP013Microphone;
            if (localobj != null)
            {
              string localstr = string.Empty;
              localobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP018SRMicrophone localobj18SR = obj as AlmeLia.CTIMP018SRMicrophone;
            if (localobj18SR != null)
            {
              string localstr = string.Empty;
              localobj18SR.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013TelcoRx localTelcoRxobj = obj as AlmeLia.CTIMP013TelcoRx;
            if (localTelcoRxobj != null)
            {
              string localstr = string.Empty;
              localTelcoRxobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013TelcoTx localTelcoTxobj = obj as AlmeLia.CTIMP013TelcoTx;
            if (localTelcoTxobj != null)
            {
              string localstr = string.Empty;
              localTelcoTxobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP014VoIPRx localVoIPRxobj = obj as AlmeLia.CTIMP014VoIPRx;
            if (localVoIPRxobj != null)
            {
              string localstr = string.Empty;
              localVoIPRxobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP014VoIPTx localVoIPTxobj = obj as AlmeLia.CTIMP014VoIPTx;
            if (localVoIPTxobj != null)
            {
              string localstr = string.Empty;
              localVoIPTxobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013OutputLine localOutputLineobj = obj as AlmeLia.CTIMP013OutputLine;
            if (localOutputLineobj != null)
            {
              string localstr = string.Empty;
              localOutputLineobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP017Speaker localSpeakerobj = obj as AlmeLia.CTIMP017Speaker;
            if (localSpeakerobj != null)
            {
              string localstr = string.Empty;
              localSpeakerobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013Processing localProcBlockobj = obj as AlmeLia.CTIMP013Processing;
            if (localProcBlockobj != null)
            {
              string localstr = string.Empty;
              localProcBlockobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013Fader localFaderobj = obj as AlmeLia.CTIMP013Fader;
            if (localFaderobj != null)
            {
              string localstr = string.Empty;
              localFaderobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013Dante localDanteobj = obj as AlmeLia.CTIMP013Dante;
            if (localDanteobj != null)
            {
              string localstr = string.Empty;
              localDanteobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013BeamformingMic localBeamformingobj = obj as AlmeLia.CTIMP013BeamformingMic;
            if (localBeamformingobj != null)
            {
              string localstr = string.Empty;
              localBeamformingobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013USBRx localUSBRxobj = obj as AlmeLia.CTIMP013USBRx;
            if (localUSBRxobj != null)
            {
              string localstr = string.Empty;
              localUSBRxobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013USBTx localUSBTxobj = obj as AlmeLia.CTIMP013USBTx;
            if (localUSBTxobj != null)
            {
              string localstr = string.Empty;
              localUSBTxobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013VirtualReference localVirtualRefobj = obj as AlmeLia.CTIMP013VirtualReference;
            if (localVirtualRefobj != null)
            {
              string localstr = string.Empty;
              localVirtualRefobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP013GARDENIAReference localGARDENIARefobj = obj as AlmeLia.CTIMP013GARDENIAReference;
            if (localGARDENIARefobj != null)
            {
              string localstr = string.Empty;
              localGARDENIARefobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            AlmeLia.CTIMP014UserAgent localUserAgentobj = obj as AlmeLia.CTIMP014UserAgent;
            if (localUserAgentobj != null)
            {
              string localstr = string.Empty;
              localUserAgentobj.GetEPAGroupConfigString(ref localstr);
              localstr += Environment.NewLine;
              str += localstr;
              continue;
            }
            // A member that matches none of the listed types is reported through
            // ThrowNotImplementedException with its ToString text.
            E2RCommon.ThrowNotImplementedException("WriteGroupsToFile", string.Format(new CultureInfo("en-US"), "Object {0} not implemented", obj.ToString()));
          }
          // The members' text already ends in newlines and is written in one call, passed with
          // false.
          WriteToFile(stream, str, false);
          ret = FinishFile(stream, _GroupTableEnd, ref error);
        }
        else
        {
          ret = false;
          error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
        }
        // The loop stops at the first group whose file fails.
        if (!ret) break;
      }
      return ret;
    }
    /// <summary>
    /// Write Macros To File
    /// </summary>
    private bool WriteMacrosToFile(ref EPAT2RoomR.EErrorCodes error)
    {
      bool ret = true;
      // One file is written per macro key. The loop continues after a failure, so the returned
      // flag is the one from the last macro.
      foreach (var macro in _Macros)
      {
        FileStream stream = CreateFile(macro.Key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
        if (stream != null)
        {
          foreach (var state in macro.Value)
          {
            // Each stored state string becomes one row, passed with true.
            WriteToFile(stream, state, true);
          }
          ret = FinishFile(stream, _MacroTableEnd, ref error);
        }
        else
        {
          ret = false;
          error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
        }
      }
      return ret;
    }
    #endregion

  }
}
