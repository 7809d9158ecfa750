/*
 * Converts commands between two formats. The CopyEPACmdToRoomRCmd overloads fill a target command
 * object from a parsed source command, and the compiler picks the overload from the source and
 * target types. Some of them resolve locations or devices through E2RCommon and Kernel. The
 * GetEPAFor builders work the other way: each loads a received packet into a command object with
 * SetPacketData, copies it into a second command through an E2RCommon.CopyRoomRCmdToEPACmd
 * overload, and renders that command's payload text. It then wraps the text in a
 * CommPacketStructure with a command type and packet type number, and the GetDataStream bytes
 * become the output. Builders that address every device loop over Kernel.TimpDevicePropObjs and
 * join one packet per device with CombineArrays; in every builder the catch block passes the
 * exception message to E2RCommon.ThrowNotImplementedException at ERROR level and sets the result
 * flag to false.
 */
using System;
using System.Text;
using RenneMex;
using BeltaRex;
using Constants = RenneMex.Constants;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CROOMCmd = AlmeLia.CROOMCmd;
using CUPLOADCmd = AlmeLia.CUPLOADCmd;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CCLRMATRIXCmd = AlmeLia.CCLRMATRIXCmd;
using CGATECmd = AlmeLia.CGATECmd;
using CSHUTDOWNCmd = AlmeLia.CSHUTDOWNCmd;
using CSYSTEMCHECKCmd = AlmeLia.CSYSTEMCHECKCmd;
using CMETERPRESENTCmd = AlmeLia.CMETERPRESENTCmd;
using CAUTHCmd = AlmeLia.CAUTHCmd;
using CDELFILECmd = AlmeLia.CDELFILECmd;
using CDISCCmd = AlmeLia.CDISCCmd;
using CLOADSTATCmd = AlmeLia.CLOADSTATCmd;
using CSYSTEMCHECKSTATSCmd = AlmeLia.CSYSTEMCHECKSTATSCmd;
using CDNLOADCmd = GardeLor.CDNLOADCmd;
using CGPCmd = GardeLor.CGPCmd;
using CIDNode = RenneMex.CIDNode;

namespace BrineLor
{
  internal partial class CommandConverter
  {
    // ------------------------- helper methods ------------------------------

    private bool CopyEPACmdToRoomRCmd(CSHUTDOWNCmd eobj, ref CSystemShutdown robj, out bool commandNotSupported)
    {
      // Only the message is carried over, with no lookup, so nothing can make this overload report
      // failure or an unsupported command.
      commandNotSupported = false;
      robj.Message = eobj.SHUTDOWN.SHUTDOWN_MSG;
      return (true);
    }

    /// <summary>
    /// Fills a set-value command from a STACK command in three stages: build the location from the
    /// BN/PN pair, map the pair to a property ID and type, then encode the value according to that
    /// type. It returns false in two cases: no location mapping exists, or the property lookup
    /// reports the pair invalid. Only the second case sets commandNotSupported, so callers can tell
    /// the two apart.
    /// </summary>
    private bool CopyEPACmdToRoomRCmd(CSTACKCmd eobj, ref CSetValue robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      robj.ID = 0;
      // A null location means the key (68, BN, PN) has no entry in the mapping table; returning
      // here leaves Message, PropertyID and the value fields unset.
      robj.LocationID = GetLocationIDForStack(eobj.STACK.STACK_BN, eobj.STACK.STACK_PN);
      if (robj.LocationID == null)
        return (false);
      robj.Message = eobj.STACK.STACK_MSG;
      bool isValid;
      // isValid is only checked after PropertyTypeID has been derived, so the type lookup runs
      // even for a pair the property lookup rejects; that type is never used because the method
      // returns false just below.
      robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(68, eobj.STACK.STACK_BN, eobj.STACK.STACK_PN, out isValid);
      robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
      if (isValid == false)
      {
        commandNotSupported = true;
        // Sets the unsupported flag before reporting at WARNING level, so the flag is already set
        // whatever that call does.
        E2RCommon.ThrowNotImplementedException("CopyEPACmdToRoomRCmd(ep.CSTACKCmd)", string.Format("Not implementing STACK {0} {1} on purpose", eobj.STACK.STACK_BN, eobj.STACK.STACK_PN), Slf.LogLevel.WARNING);
        return (false);
      }

      // Property type 0 sends the text itself: STACK_PV is encoded as ASCII, so "ab" becomes the 2
      // bytes 0x61 0x62 and ValueArrayLength is 2. The .NET ASCII encoder turns any character
      // above 0x7F into '?'.
      if (robj.PropertyTypeID == 0)
      {
        // String value - Say STACK, 4, 0, Val_c
        byte[] valueHeap = System.Text.Encoding.ASCII.GetBytes(eobj.STACK.STACK_PV);
        robj.ValueArrayLength = (uint)valueHeap.Length;
        robj.ValueArray = valueHeap;
      }
      else if (eobj.STACK.STACK_PV != "NA" && eobj.STACK.STACK_PV.Length > 0)
      {
        // float value - say STACK, 6, 4, Val_f
        byte[] valueHeap = BitConverter.GetBytes(MyConvert.ToSingle(eobj.STACK.STACK_PV));
        // For any other type, a value other than "NA" or empty is parsed as a single-precision
        // float and stored as its 4 BitConverter bytes in machine byte order; "1.5" therefore
        // gives a length of 4. "NA" or an empty value leaves both value fields as they were, and
        // the method still returns true.
        robj.ValueArrayLength = (uint)valueHeap.Length;
        robj.ValueArray = valueHeap;
      }
      // disconnect or no data - say STACK, 6, 4
      return (true);
    }

    /// <summary>
    /// Builds a location ID from the mapping-table entry keyed by (68, bn, pn), or returns null
    /// when no entry exists. The explicit decimal-to-ushort casts drop any fraction and throw
    /// OverflowException for values outside 0 to 65535, so a BN of 3.7 looks up key 3.
    /// </summary>
    private CLocationID GetLocationIDForStack(decimal bn, decimal pn)
    {
      CLocationID locID = null;
      Tuple<ushort, ushort, ushort> t = new Tuple<ushort, ushort, ushort>(68, (ushort)bn, (ushort)pn);
      if (E2RCommon._PropertyMappingE2R.ContainsKey(t))
      {
        // Only Item1 and Item2 of the mapped entry are used here; they give the data type of each
        // node. Items 3 and 4 are ignored by this method.
        Tuple<Constants.EDataType, Constants.EDataType, uint, uint> t1 = E2RCommon._PropertyMappingE2R[t];

        CIDNode idn1 = new CIDNode();
        idn1.ObjectID = 0;
        idn1.Type = (ushort)t1.Item1;

        locID = new CLocationID();
        locID.VersionNumber = 1;
        // Equal types give a one-node location. Differing types give two nodes, in the order Item1
        // then Item2, and both carry ObjectID 0.
        if (t1.Item1 == t1.Item2)
        {
          locID.Count = 1;
          locID.IDNode = new CIDNode[1];
          locID.IDNode[0] = idn1; 
        }
        else
        {
          locID.Count = 2;
          locID.IDNode = new CIDNode[2];
          locID.IDNode[0] = idn1;

          // A new CIDNode is needed because the first node is already stored in slot 0; setting
          // Type on the same instance would change slot 0 as well.
          idn1 = new CIDNode();
          idn1.ObjectID = 0;
          idn1.Type = (ushort)t1.Item2;
          locID.IDNode[1] = idn1;
        }
      }

      // TotalSize is taken from the serialized payload length, so it has to be computed after the
      // nodes are in place. A null locID is returned unchanged.
      if (locID != null)
      {
        RenneMex.C1Packet.SPayload payload;
        locID.GetPayloadData(out payload);
        locID.TotalSize = payload.Header.PayloadLength;
      }
      return (locID);
    }

    /// <summary>
    /// Copies the message only and reports success without checking anything.
    /// </summary>
    private bool CopyEPACmdToRoomRCmd(CSYSTEMCHECKCmd eobj, ref CSystemChecks robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      robj.Message = eobj.SYSTEMCHECK.SYSTEMCHECK_MSG;
      return (true);
    }

    /// <summary>
    /// Resolves the stats command's EPT/EPN numbering to a location, then attaches the local object
    /// at that location to the device array that matches its ObjectID. Message and Result are
    /// copied on every path, and the method returns true on every path, so the return value never
    /// shows whether a device was attached.
    /// </summary>
    private bool CopyEPACmdToRoomRCmd(CSYSTEMCHECKSTATSCmd eobj, ref CSystemChecks robj, CVTable vtable, out bool commandNotSupported)
    {
      commandNotSupported = false;
      // The three tuple items are passed to the location lookup in order, followed by two
      // arguments fixed at zero.
      Tuple<byte, ushort, ushort> t = E2RCommon.GetEPDataFromSystemNumbering(eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT, eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN);
      CLocationID locId = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t.Item1, t.Item2, t.Item3, 0, 0);
      // When the location can't be resolved, only Message and Result are copied, and no local
      // object is requested from Kernel.
      if (locId == null)
      {
        robj.Message = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
        robj.Result = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
        return (true);
      }
      // The local object is cast to the concrete type chosen by the first node's ObjectID. If that
      // ID matches none of the branches, or locId is unresolved, no device array is set and only
      // Message and Result are copied.
      object o = Kernel.GetLocalObject(locId);
      // Each branch uses a direct cast. If the local object is of another type, an
      // InvalidCastException escapes this method; a null object is stored as a null element.
      if (locId.IDNode[0].ObjectID == 49)
      {
        robj.BasicMicrophone = new CBasicMicrophone[1];
        robj.BasicMicrophone[0] = (CBasicMicrophone)o;
      }
      else if (locId.IDNode[0].ObjectID == 14)
      {
        robj.Microphone = new CMicrophone[1];
        robj.Microphone[0] = (CMicrophone)o;
      }
      else if (locId.IDNode[0].ObjectID == 121)
      {
        robj.StandardMicrophone = new CStandardMicrophone[1];
        robj.StandardMicrophone[0] = (CStandardMicrophone)o;
      }
      else if (locId.IDNode[0].ObjectID == 16)
      {
        robj.TelcoReceive = new CTelcoReceive[1];
        robj.TelcoReceive[0] = (CTelcoReceive)o;
      }
      robj.Message = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
      robj.Result = eobj.SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
      return (true);
    }

    /// <summary>
    /// Five CUPLOADCmd overloads follow, and the compiler picks one by the type of robj. This one
    /// parses the FT text into a 16-bit firmware type and uses BXN alone as the name; the others
    /// combine BXN and PV.
    /// </summary>
    private bool CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CFirmwareUpdate robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      robj.FirmwareType = MyConvert.ToUInt16(eobj.UPLOAD.UPLOAD_FT);
      robj.Name = eobj.UPLOAD.UPLOAD_BXN;
      robj.Message = eobj.UPLOAD.UPLOAD_MSG;
      return (true);
    }

    private bool CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CGetLiveValues robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      // The name uses the pattern "[{0}]{1}", which puts BXN in square brackets ahead of PV. The
      // log and system-file overloads below use the same pattern.
      robj.Name = E2RCommon.MyFormat("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
      robj.Message = eobj.UPLOAD.UPLOAD_MSG;
      return (true);
    }

    private bool CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CGetLog robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      robj.Message = eobj.UPLOAD.UPLOAD_PV;
      robj.Name = E2RCommon.MyFormat("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
      robj.Message = eobj.UPLOAD.UPLOAD_MSG;
      return (true);
    }

    private bool CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CGetSystemFileCmd robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      // For a system-file request the combined BXN/PV text goes into BinaryFilename rather than
      // Name.
      robj.BinaryFilename = E2RCommon.MyFormat("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
      robj.Message = eobj.UPLOAD.UPLOAD_MSG;
      return (true);
    }

    private bool CopyEPACmdToRoomRCmd(CUPLOADCmd eobj, ref CTransferFile robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      robj.Message = eobj.UPLOAD.UPLOAD_MSG;
      robj.Name = E2RCommon.MyFormat("[{0}]{1}", eobj.UPLOAD.UPLOAD_BXN, eobj.UPLOAD.UPLOAD_PV);
      // Unlike the other UPLOAD overloads, this one also parses FT into a single byte for FileType
      // and sets ToDevice to false.
      robj.FileType = MyConvert.ToByte(eobj.UPLOAD.UPLOAD_FT);
      robj.ToDevice = false;
      return (true);
    }

    private bool CopyEPACmdToRoomRCmd(CVERSIONCmd eobj, ref CVersionCmd robj, CVTable vtable, out bool commandNotSupported)
    {
      commandNotSupported = false;
      // The device is found by the BXN name. When no device matches, robj is left untouched, yet
      // true is still returned and commandNotSupported stays false.
      CTimpDeviceProps device = E2RCommon.GetDeviceFromEPA(vtable, Kernel, eobj.VERSION.VERSION_BXN);
      if (device != null)
      {
        // The device's DID is cast to uint, and the other fields are parsed from the VERSION text:
        // DT to 16 bits and DTN to a byte.
        robj.DeviceID = (uint)device.DID;
        robj.DeviceType = MyConvert.ToUInt16(eobj.VERSION.VERSION_DT);
        robj.DeviceTypeNumber = MyConvert.ToByte(eobj.VERSION.VERSION_DTN);
        robj.VersionString = eobj.VERSION.VERSION_PV;
        robj.Message = eobj.VERSION.VERSION_MSG;
      }
      return (true);
    }

    private bool CopyEPACmdToRoomRCmd(CWAITCmd eobj, ref CMacroDelay robj, out bool commandNotSupported)
    {
      commandNotSupported = false;
      // The WAIT_DLY text is converted to a 16-bit value, so the delay is limited to whatever
      // range MyConvert.ToUInt16 accepts.
      robj.DelayTime = MyConvert.ToUInt16(eobj.WAIT.WAIT_DLY);
      robj.Message = eobj.WAIT.WAIT_MSG;
      return (true);
    }

    #region function overrites
    /// <summary>
    /// Builds a single METERPRESENT packet with command type 35 and packet type 1. On success it
    /// returns true with epaPacket holding the stream; on an exception epaPacket stays null.
    /// </summary>
    private bool GetEPAForAudioPresence(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CAudioPresenceCmd roomrCmd = new CAudioPresenceCmd();
        roomrCmd.SetPacketData(roomrPacket);
        CMETERPRESENTCmd epaCmd = new CMETERPRESENTCmd();
        // "*" is passed where the per-device builders pass device.Name, so one packet is built
        // instead of one per device.
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 35;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        // epaPacket is still null at this point, so this packet's stream is the only array joined.
        // Other single-packet builders such as GetEPAForClearFilter assign GetDataStream directly.
        epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForAudioPresence", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }
    /// <summary>
    /// Clear-filter, crossover and horn-filter requests all become a CFILTERCmd with command type 5
    /// and packet type 1. Only the source command class and the copy overload it selects differ,
    /// and each overload also receives Kernel.
    /// </summary>
    private bool GetEPAForClearFilter(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CClearFilter roomrCmd = new CClearFilter();
        roomrCmd.SetPacketData(roomrPacket);
        CFILTERCmd epaCmd = new CFILTERCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 5;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForClearFilter", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }
    /// <summary>
    /// Produces one CLRMATRIX packet with command type 8 and packet type 1; the copy helper
    /// receives no Kernel or target name.
    /// </summary>
    private bool GetEPAForClearMatrix(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CClearMatrix roomrCmd = new CClearMatrix();
        roomrCmd.SetPacketData(roomrPacket);
        CCLRMATRIXCmd epaCmd = new CCLRMATRIXCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 8;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForClearMatrix", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }
    /// <summary>
    /// A connect request becomes an AUTH command, sent with command type 43 and packet type 3.
    /// </summary>
    private bool GetEPAForConnect(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CConnect roomrCmd = new CConnect();
        roomrCmd.SetPacketData(roomrPacket);
        CAUTHCmd epaCmd = new CAUTHCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 43;
        commpacket.PacketType = 3;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForConnect", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }
    /// <summary>
    /// Same shape as GetEPAForClearFilter and GetEPAForHornFilterCmd; only the source class
    /// CCrossoverFilterCmd differs.
    /// </summary>
    private bool GetEPAForCrossoverFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CCrossoverFilterCmd roomrCmd = new CCrossoverFilterCmd();
        roomrCmd.SetPacketData(roomrPacket);
        CFILTERCmd epaCmd = new CFILTERCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 5;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForCrossoverFilterCmd", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Emits one GP packet, command type 22 and packet type 2, for each device in
    /// Kernel.TimpDevicePropObjs, joined in list order. With an empty device list the loop never
    /// runs, so true is returned with epaPacket still null. A null Kernel is reported and returns
    /// false.
    /// </summary>
    private bool GetEPAForDanteGlobalPortCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CDanteGlobalPortCmd roomrCmd = new CDanteGlobalPortCmd();
        roomrCmd.SetPacketData(roomrPacket);

        if (Kernel != null)
        {
          foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
          {
            CGPCmd epaCmd = new CGPCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, device.Name);

            // payLoadData is reused across iterations and passed by ref, so each call starts from
            // the previous device's payload text. Whether that text is replaced or added to
            // depends on GetEPACommandPayload.
            epaCmd.GetEPACommandPayload(ref payLoadData);

            CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
            commpacket.CommandType = 22;
            commpacket.PacketType = 2;
            commpacket.PayloadData = payLoadData;

            epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
          }
        }
        else
        {
          E2RCommon.ThrowNotImplementedException("GetEPAForDanteGlobalPortCmd", "Kernel is null", Slf.LogLevel.ERROR);
          isAvailable = false;
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForDanteGlobalPortCmd", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Same per-device pattern as the Dante builder, but with DELFILE commands, command type 18 and
    /// packet type 3. The same empty-list and null-Kernel outcomes apply.
    /// </summary>
    private bool GetEPAForDeleteFiles(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CDeleteFiles roomrCmd = new CDeleteFiles();
        roomrCmd.SetPacketData(roomrPacket);

        if (Kernel != null)
        {
          foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
          {
            CDELFILECmd epaCmd = new CDELFILECmd();
            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, device.Name);

            epaCmd.GetEPACommandPayload(ref payLoadData);

            CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
            commpacket.CommandType = 18;
            commpacket.PacketType = 3;
            commpacket.PayloadData = payLoadData;

            epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
          }
        }
        else
        {
          E2RCommon.ThrowNotImplementedException("GetEPAForDeleteFiles", "Kernel is null", Slf.LogLevel.ERROR);
          isAvailable = false;
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForDeleteFiles", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }
    private bool GetEPAForDisconnect(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      // No packet is produced for a disconnect: epaPacket is null and success is reported, so a
      // caller must accept a true result with nothing to send.
      epaPacket = null;
      return (true);
    }

    /// <summary>
    /// Discovery becomes a single DISC packet with command type 42 and packet type 3.
    /// </summary>
    private bool GetEPAForDiscovery(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CDiscovery roomrCmd = new CDiscovery();
        roomrCmd.SetPacketData(roomrPacket);
        CDISCCmd epaCmd = new CDISCCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 42;
        commpacket.PacketType = 3;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForDiscovery", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// The copy helper receives a two-slot array by ref and may fill any number of slots. The loop
    /// uses the array's own Length, so it also copes if the helper replaces the array with one of
    /// another size.
    /// </summary>
    private bool GetEPAForDividerStateChange(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CDividerStateChange roomrCmd = new CDividerStateChange();
        roomrCmd.SetPacketData(roomrPacket);
        CROOMCmd[] epaCmds = new CROOMCmd[2];
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmds);

        for(int i = 0; i < epaCmds.Length; i++)
        {
          // Empty slots are skipped. Each filled slot gives a packet with command type 50 and
          // packet type 3, appended in index order; if no slot is filled, true is returned with
          // epaPacket null.
          if (epaCmds[i] != null)
          {
            epaCmds[i].GetEPACommandPayload(ref payLoadData);

            CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
            commpacket.CommandType = 50;
            commpacket.PacketType = 3;
            commpacket.PayloadData = payLoadData;

            epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
          }
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForDividerStateChange", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Feedback control becomes a single FBE packet with command type 56 and packet type 3, built
    /// with Kernel passed to the copy helper.
    /// </summary>
    private bool GetEPAForFeedbackControl(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CFeedbackControl roomrCmd = new CFeedbackControl();
        roomrCmd.SetPacketData(roomrPacket);
        CFBECmd epaCmd = new CFBECmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 56;
        commpacket.PacketType = 3;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForFeedbackControl", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// A firmware update becomes one DNLOAD packet with command type 15 and packet type 2. It is
    /// not repeated per device, even though the status query below is.
    /// </summary>
    private bool GetEPAForFirmwareUpdate(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CFirmwareUpdate roomrCmd = new CFirmwareUpdate();
        roomrCmd.SetPacketData(roomrPacket);
        CDNLOADCmd epaCmd = new CDNLOADCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 15;
        commpacket.PacketType = 2;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForFirmwareUpdate", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Emits one LOADSTAT packet per device, with command type 16 and packet type 2. An empty
    /// device list gives true with a null epaPacket; a null Kernel gives false.
    /// </summary>
    private bool GetEPAForFirmwareUpgradeStatus(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CFirmwareUpgradeStatus roomrCmd = new CFirmwareUpgradeStatus();
        roomrCmd.SetPacketData(roomrPacket);
        if (Kernel != null)
        {
          foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
          {
            CLOADSTATCmd epaCmd = new CLOADSTATCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, device.Name);

            epaCmd.GetEPACommandPayload(ref payLoadData);

            CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
            commpacket.CommandType = 16;
            commpacket.PacketType = 2;
            commpacket.PayloadData = payLoadData;

            epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
          }
        }
        else
        {
          E2RCommon.ThrowNotImplementedException("GetEPAForFirmwareUpgradeStatus", "Kernel is null", Slf.LogLevel.ERROR);
          isAvailable = false;
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForFirmwareUpgradeStatus", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Built like GetEPAForAudioPresence, with "*" as the target, but it uses a GATE command with
    /// command type 37.
    /// </summary>
    private bool GetEPAForGatePresence(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CGatePresenceCmd roomrCmd = new CGatePresenceCmd();
        roomrCmd.SetPacketData(roomrPacket);
        CGATECmd epaCmd = new CGATECmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 37;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForAudioPresence", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Emits one UPLOAD packet per device, with command type 14 and packet type 2. Unlike the other
    /// per-device builders, a null Kernel is not an error here: it falls back to a single packet
    /// addressed to "*" and still succeeds.
    /// </summary>
    private bool GetEPAForGetLiveValues(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CGetLiveValues roomrCmd = new CGetLiveValues();
        roomrCmd.SetPacketData(roomrPacket);

        if (Kernel != null)
        {
          foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
          {
            CUPLOADCmd epaCmd = new CUPLOADCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, device.Name);

            epaCmd.GetEPACommandPayload(ref payLoadData);

            CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
            commpacket.CommandType = 14;
            commpacket.PacketType = 2;
            commpacket.PayloadData = payLoadData;

            epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
          }
        }
        else
        {
          CUPLOADCmd epaCmd = new CUPLOADCmd();
          E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");

          epaCmd.GetEPACommandPayload(ref payLoadData);

          // Kernel is null on this path, so the null reference is passed into CommPacketStructure
          // as well.
          CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
          commpacket.CommandType = 14;
          commpacket.PacketType = 2;
          commpacket.PayloadData = payLoadData;

          epaPacket = commpacket.GetDataStream();
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForGetLiveValues", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }
    /// <summary>
    /// Mirrors GetEPAForGetLiveValues and produces the same command and packet types, 14 and 2. The
    /// two requests differ only in which copy overload fills the UPLOAD command, and that overload
    /// is chosen by the type of roomrCmd.
    /// </summary>
    private bool GetEPAForGetLog(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CGetLog roomrCmd = new CGetLog();
        roomrCmd.SetPacketData(roomrPacket);

        if (Kernel != null)
        {
          foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
          {
            CUPLOADCmd epaCmd = new CUPLOADCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, device.Name);

            epaCmd.GetEPACommandPayload(ref payLoadData);

            CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
            commpacket.CommandType = 14;
            commpacket.PacketType = 2;
            commpacket.PayloadData = payLoadData;

            epaPacket = CombineArrays(epaPacket, commpacket.GetDataStream());
          }
        }
        else
        {
          CUPLOADCmd epaCmd = new CUPLOADCmd();
          E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");

          epaCmd.GetEPACommandPayload(ref payLoadData);

          CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
          commpacket.CommandType = 14;
          commpacket.PacketType = 2;
          commpacket.PayloadData = payLoadData;

          epaPacket = commpacket.GetDataStream();
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForGetLog", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Unlike the other builders, the command type here is not fixed: it comes from the request
    /// contents. An empty payload returns false without any exception being reported.
    /// </summary>
    private bool GetEPAForGetValue(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CGetValue roomrCmd = new CGetValue();
        roomrCmd.SetPacketData(roomrPacket);
        byte commandId = 0;

        // The helper returns the payload text and sets commandId through ref to match it.
        payLoadData = GetGetValuePayloadFomPacket(roomrCmd, ref commandId);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        // commandId starts at zero and is only changed by the helper through ref. If the helper
        // leaves it unchanged, the payload is empty too, and nothing is sent.
        commpacket.CommandType = commandId;
        commpacket.PacketType = 2;
        commpacket.PayloadData = payLoadData;

        // The comparison is with string.Empty only, so any payload that is not empty, whatever its
        // content, is serialized and sent.
        if (payLoadData != string.Empty)
        {
          epaPacket = commpacket.GetDataStream();
        }
        else
        {
          isAvailable = false;
        }
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForGetValue", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// A heartbeat becomes a single HEARTBEAT packet with command type 25 and packet type 1.
    /// </summary>
    private bool GetEPAForHeartBeat(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CHeartBeat roomrCmd = new CHeartBeat();
        roomrCmd.SetPacketData(roomrPacket);
        CHEARTBEATCmd epaCmd = new CHEARTBEATCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 25;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForHeartBeat", ex.Message, Slf.LogLevel.ERROR);
        isAvailable = false;
      }
      return (isAvailable);
    }

    /// <summary>
    /// Horn filter requests share the CFILTER command type 5 and packet type 1 with the clear and
    /// crossover filter builders.
    /// </summary>
    private bool GetEPAForHornFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
    {
      bool isAvailable = true;
      epaPacket = null;

      try
      {
        string payLoadData = string.Empty;
        CHornFilterCmd roomrCmd = new CHornFilterCmd();
        roomrCmd.SetPacketData(roomrPacket);
        CFILTERCmd epaCmd = new CFILTERCmd();
        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);

        epaCmd.GetEPACommandPayload(ref payLoadData);

        CommPacketStructure commpacket = new CommPacketStructure(_Common, Kernel);
        commpacket.CommandType = 5;
        commpacket.PacketType = 1;
        commpacket.PayloadData = payLoadData;

        epaPacket = commpacket.GetDataStream();
      }
      catch (Exception ex)
      {
        E2RCommon.ThrowNotImplementedException("GetEPAForHornFilterCmd", ex.Message, Slf.LogLevel.ERROR);  
        isAvailable = false;
      }
      return (isAvailable);
    }
    #endregion
  }
}
