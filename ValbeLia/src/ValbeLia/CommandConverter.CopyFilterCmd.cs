/*
 * Translates EPA-side command objects into Roomr command objects, one CopyEPACmdToRoomRCmd
 * overload per pair of types. Most overloads follow the same path. They turn the endpoint type and
 * number into table indexes with E2RCommon.GetEPDataFromSystemNumbering, resolve a Roomr location
 * ID from those indexes, and return false if no location is found. They then copy the message or
 * value fields. The filter overloads first call ConvertGroupNameToSystemNumbering when both the
 * endpoint type and number are zero, derive a block number from GetFilterBlockNumber, and parse
 * FILTER_PV as space- or NUL-separated positional fields. LookThroughSubrooms searches the
 * subrooms' audio configurations for an item named FILTER_GN and rewrites the command's endpoint
 * type and number from the first match.
 */
namespace ValbeLia
{
  using System;
  using System.Text;

  using BrivaVik;
  using RenneMex;


  internal partial class CommandConverter
  {
    //------------------------------------------------------------------
    private bool LookThroughSubrooms(CSubroom[] subrooms, ref CFILTERCmd eobj)
    {
      // Set only when a match is found; because each break leaves just the inner foreach, the flag
      // is checked after every collection to stop the outer subroom loop too.
      bool done = false;
      // The original group name is kept here because a match clears FILTER_GN before the search
      // stops.
      string tmpName = eobj.FILTER.FILTER_GN;

      // Subrooms are searched in array order, and within each one the collections in the fixed
      // order below, so the first match in that order wins. With no match, or an empty array, eobj
      // is left unchanged and false is returned.
      foreach(CSubroom subroom in subrooms)
      {
        // Only the first audio configuration of each subroom is searched.
        CAudioConfiguration config = subroom.AudioConfigurations[0];
        foreach(COutputRef obj in config.GARDENIARefs)
        {
          if(obj.Name == tmpName)
          {
            // GARDENIA references are matched on Name, not ChannelName, as are the custom-props outputs
            // further down.
            eobj.FILTER.FILTER_EPT = 17;
            eobj.FILTER.FILTER_GN = string.Empty;
            // EPN is built from the device ID, looked up from the first location node's ObjectID,
            // together with the new endpoint type and a one-based channel taken from the last
            // node's ObjectID plus one. For example, a last node with ObjectID 3 gives channel 4.
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CBasicMicrophone obj in config.BasicMicrophones)
        {
          if(obj.ChannelName == tmpName)
          {
            // Basic microphones share endpoint type 1 with the generic Microphones collection
            // searched later.
            eobj.FILTER.FILTER_EPT = 1;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CStandardMicrophone obj in config.StandardMicrophone)
        {
          if(obj.ChannelName == tmpName)
          {
            // Standard microphones map to endpoint type 24, the same type that
            // GetFilterBlockNumber maps like type 1.
            eobj.FILTER.FILTER_EPT = 24;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CBeamFormingMicrophone obj in config.BeamFormingMicrophones)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 13;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CDanteInput obj in config.DanteInput)
        {
          if(obj.ChannelName == tmpName)
          {
            // Dante inputs and Dante outputs both map to endpoint type 12.
            eobj.FILTER.FILTER_EPT = 12;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CDanteOutput obj in config.DanteOutput)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 12;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CFader obj in config.Faders)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 10;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CMicrophone obj in config.Microphones)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 1;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(COutputRefCustomProps obj in config.OutputRefCustomPropsArray)
        {
          // Custom-props outputs are matched on Name, like GARDENIA references, and get endpoint
          // type 16.
          if(obj.Name == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 16;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(COutput obj in config.Outputs)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 7;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CProcBlock obj in config.ProcBlocks)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 9;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CSpeakerOutput obj in config.SpeakerOutput)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 8;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CStandardMicrophone obj in config.StandardMicrophone)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 24;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CTelcoReceive obj in config.TelcoReceives)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 3;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CTelcoTransmit obj in config.TelcoTransmits)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 4;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CUsbReceive obj in config.UsbReceives)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 14;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CUsbTransmit obj in config.UsbTransmits)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 15;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CVoipReceive obj in config.VoipReceives)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 5;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
        foreach(CVoipTransmit obj in config.VoipTransmits)
        {
          if(obj.ChannelName == tmpName)
          {
            eobj.FILTER.FILTER_EPT = 6;
            eobj.FILTER.FILTER_GN = string.Empty;
            eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT,(uint)(obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1));
            done = true;
            break;
          }
        }
        if(done)
          break;
      }

      // True only when a match was found and eobj's EPT, EPN and GN were rewritten.
      return done;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CSignalGeneratorCmd robj, CVTable vtable)
    {
      // Item1, Item2 and Item3 are the three table indexes passed to the location lookup. The
      // three calls below vary only the second one.
      Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
      robj.Message = eobj.EP.EP_MSG;
      // The command's own location uses 22 as the second index; the generator's location uses the
      // decoded Item2.
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, 22, tables.Item3, eobj.EP.EP_BN);
      robj.SignalGenerator.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, eobj.EP.EP_BN);
      // If the generator location can't be resolved, it falls back to the command's location.
      if(robj.SignalGenerator.LocationID==null)
        robj.SignalGenerator.LocationID = robj.LocationID;
      // Still null here means both lookups failed. The command location is retried with 1 as the
      // second index, and the generator shares the result.
      if(robj.SignalGenerator.LocationID == null)
      {
        robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, 1, tables.Item3, eobj.EP.EP_BN);
        robj.SignalGenerator.LocationID = robj.LocationID;
      }
      // False means no location could be resolved, and the caller gets a partly filled robj.
      if(robj.LocationID == null || robj.SignalGenerator.LocationID == null)
        return false;

      // EP_PN picks which generator property is written and which property ID is sent. Any other
      // value leaves PropertyID as it was and still returns true. Convert throws if EP_PV doesn't
      // fit the target type.
      switch(Convert.ToUInt16(eobj.EP.EP_PN))
      {
        case 1:
          robj.SignalGenerator.SignalGeneratorType = Convert.ToByte(eobj.EP.EP_PV);
          robj.PropertyID = 80; //0x0050
          break;//.SignalGeneratorType
        case 2:
          robj.SignalGenerator.Frequency = Convert.ToDecimal(eobj.EP.EP_PV);
          robj.PropertyID = 29; //0x001D
          break; //.Frequency
        case 3:
          robj.SignalGenerator.Enable = Convert.ToByte(eobj.EP.EP_PV);
          robj.PropertyID = 178; //0x00B2
          break; //.Enable
        case 4:
          robj.SignalGenerator.Amplitude = Convert.ToDecimal(eobj.EP.EP_PV);
          // 65536 + 593 = 66129, which is the 0x010251 noted beside it.
          robj.PropertyID = 65536 + 593; //0x010251
          break; //.Amplitude
      }
      return true;
    }
    //------------------------------------------------------------------
    private void CopyEPACmdToRoomRCmd(CEPCFCmd eobj, ref CRunCommand robj)
    {
      // No location lookup is done here. The command name is taken straight from the EPCF value,
      // and the method can't fail.
      robj.CommandName = eobj.EPCF.EPCF_PV;
      robj.CommandType = 1;
      robj.Message = eobj.EPCF.EPCF_MSG;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CEPRCmd eobj, ref CSetValue robj, CVTable vtable)
    {
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.EPR.EPR_EPT, eobj.EPR.EPR_EPN);
      // The location is resolved from the EPR endpoint and block number, while GroupName is copied
      // even when the lookup fails.
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, eobj.EPR.EPR_BN);
      robj.GroupName = eobj.EPR.EPR_GN;
      if(robj.LocationID == null)
        return false;
      // The property ID depends on EPN, BN and PN together, and its type ID is derived from that
      // result.
      robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(eobj.EPR.EPR_EPN,eobj.EPR.EPR_BN, eobj.EPR.EPR_PN);
      robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
      robj.GroupName = eobj.EPR.EPR_GN;

      // The value is narrowed to a single-precision float and sent as its raw bytes in the
      // machine's byte order, so ValueArrayLength is always 4. For example, 1.0 becomes 00 00 80
      // 3F on a little-endian machine.
      System.Byte [] arr = BitConverter.GetBytes(Convert.ToSingle(eobj.EPR.EPR_PV));
      robj.ValueArrayLength = (uint)arr.Length;
      robj.ValueArray = arr;

      robj.Message = eobj.EPR.EPR_MSG;
      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CCrossoverFilterCmd robj, CVTable vtable)
    {
      // Both zero means the command names its target only by group name, so the type and number
      // are filled in from it first.
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      // FILTER_FN, not FILTER_EPN, is passed as the second argument, so the block depends on the
      // endpoint type and the filter number.
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      // Consecutive separators yield empty fields, which Convert rejects with an exception, and
      // fewer than five fields throws on indexing. The positional order is type, frequency, slope,
      // subtype, enable.
      string[] args = eobj.FILTER.FILTER_PV.Split(new char[] { ' ','\0' });
      int index = 0;
      // Example: "1 1000 24 2 1" gives Type 1, Frequency 1000, Slope 24, FilterSubType 2 and
      // Enable 1.
      robj.Type = Convert.ToUInt16(args[index++]);
      robj.Frequency = Convert.ToDecimal(args[index++]);
      robj.Slope = Convert.ToDecimal(args[index++]);
      // The subtype is parsed through decimal first, so a value such as "2.0" is accepted before
      // being narrowed to ushort.
      robj.FilterSubType = Convert.ToUInt16(Convert.ToDecimal(args[index++]));
      robj.Enable = Convert.ToByte(args[index++]);

      return true;
    }
    //-------------------------------------------------------------------------
    private decimal GetFilterBlockNumber(decimal fILTER_EPT, decimal fILTER_EPN)
    {
      // Convert.ToUInt16 on a decimal rounds any fraction and throws for values outside 0–65535.
      ushort type = Convert.ToUInt16(fILTER_EPT);
      switch (type)
      {
        // Microphone filters 1–4 map to blocks 7–10, that is the filter number plus 6. Type 24
        // below uses the same mapping.
        case 1://Microphone
          type = Convert.ToUInt16(fILTER_EPN);
          switch (type)
          {
            case 1:
              return 7;
            case 2:
              return 8;
            case 3:
              return 9;
            case 4:
              return 10;
          }
          break;
        case 24://Standard Microphone
          type = Convert.ToUInt16(fILTER_EPN);
          switch (type)
          {
            case 1:
              return 7;
            case 2:
              return 8;
            case 3:
              return 9;
            case 4:
              return 10;
          }
          break;
        // Beam-forming filters start three blocks later: 1–4 map to 10–13.
        case 13://Beam Forming Microphone
          type = Convert.ToUInt16(fILTER_EPN);
          switch (type)
          {
            case 1:
              return 10;
            case 2:
              return 11;
            case 3:
              return 12;
            case 4:
              return 13;
          }
          break;
        // Type 9 accepts 15 filters, mapping n to n + 3, so 1 gives 4 and 15 gives 18.
        case 9:
          type = Convert.ToUInt16(fILTER_EPN);
          switch (type)
          {
            case 1:
              return 4;
            case 2:
              return 5;
            case 3:
              return 6;
            case 4:
              return 7;
            case 5:
              return 8;
            case 6:
              return 9;
            case 7:
              return 10;
            case 8:
              return 11;
            case 9:
              return 12;
            case 10:
              return 13;
            case 11:
              return 14;
            case 12:
              return 15;
            case 13:
              return 16;
            case 14:
              return 17;
            case 15:
              return 18;
          }
          break;
        // Types 7 and 8 both map filters 1–4 to blocks 2–5.
        case 7:
          type = Convert.ToUInt16(fILTER_EPN);
          switch (type)
          {
            case 1:
              return 2;
            case 2:
              return 3;
            case 3:
              return 4;
            case 4:
              return 5;
          }
          break;
        case 8:
          type = Convert.ToUInt16(fILTER_EPN);
          switch (type)
          {
            case 1:
              return 2;
            case 2:
              return 3;
            case 3:
              return 4;
            case 4:
              return 5;
          }
          break;
      }
      // Any other type, or a filter number outside the listed range, falls through to block 0,
      // which is still passed to the location lookup.
      return 0;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CHornFilterCmd robj, CVTable vtable)
    {
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      // Horn filters use only frequency and enable. The type, slope and filter-type positions are
      // skipped, but all five fields must still be present.
      string[] args = eobj.FILTER.FILTER_PV.Split(new Char[] { ' ','\0' });
      int index = 0;
      index++;//type
      robj.Frequency = Convert.ToDecimal(args[index++]);
      index++;//slope
      index++;//ftype
      robj.Enable = Convert.ToByte(args[index++]);

      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CNotchFilterCmd robj, CVTable vtable)
    {
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      string[] args = eobj.FILTER.FILTER_PV.Split(new char[] { ' ','\0' });
      int index = 0;
      // For notch filters the fourth field is read as bandwidth, and the type and slope positions
      // are skipped.
      index++;//type
      robj.Frequency = Convert.ToDecimal(args[index++]);
      index++;//slope
      robj.Bandwidth = Convert.ToDecimal(args[index++]);
      robj.Enable = Convert.ToByte(args[index++]);

      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CPassFilterCmd robj, CVTable vtable)
    {
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      string[] args = eobj.FILTER.FILTER_PV.Split(new char[] { ' ','\0' });
      int index = 0;
      // Pass filters read type, frequency and enable, skipping the slope and filter-type
      // positions.
      robj.Type = Convert.ToUInt16(args[index++]);
      robj.Frequency = Convert.ToDecimal(args[index++]);
      index++;//slope
      index++;//ftype
      robj.Enable = Convert.ToByte(args[index++]);

      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CPeqFilterCmd robj, CVTable vtable)
    {
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      string[] args = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
      int index = 0;
      // PEQ filters ignore the type field and read frequency, gain, bandwidth and enable in that
      // order.
      index++;//type
      robj.Frequency = Convert.ToDecimal(args[index++]);
      robj.FilterGain = Convert.ToDecimal(args[index++]);
      robj.Bandwidth = Convert.ToDecimal(args[index++]);
      robj.Enable = Convert.ToByte(args[index++]);
      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CShelvingFilterCmd robj, CVTable vtable)
    {
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      string[] args = eobj.FILTER.FILTER_PV.Split(new char[] { ' ','\0' });
      int index = 0;
      // Shelving filters read type, frequency and gain, skip the fourth field, and read enable
      // from the fifth.
      robj.Type = Convert.ToUInt16(args[index++]);
      robj.Frequency = Convert.ToDecimal(args[index++]);
      robj.FilterGain = Convert.ToDecimal(args[index++]);
      index++;
      robj.Enable = Convert.ToByte(args[index++]);

      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CClearFilter robj, CVTable vtable)
    {
      if(eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
        ConvertGroupNameToSystemNumbering(ref eobj);
      // Clearing a filter needs only the resolved location and group name, so FILTER_PV is never
      // parsed.
      decimal blockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
      System.Tuple<byte, ushort, ushort> tables = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
      robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tables.Item1, tables.Item2, tables.Item3, blockNumber);
      robj.GroupName = eobj.FILTER.FILTER_GN;
      if(robj.LocationID == null)
        return false;

      return true;
    }
    //------------------------------------------------------------------
    private bool CopyEPACmdToRoomRCmd(CGATECmd eobj, ref CGatePresenceCmd robj)
    {
      // Only values above 1 enable the gate: GATE_TOV 2 gives Enable 1, while 1 or 0 gives 0. No
      // location is resolved, and the method always returns true.
      robj.Enable = (eobj.GATE.GATE_TOV > 1) ? (byte)1 : (byte)0;
      robj.Message = eobj.GATE.GATE_MSG;
      return true;
    }
  }
}
