/*
 * Translates between a device-and-channel addressing scheme (device id, endpoint type, one-based
 * channel number, combined system number) and the objects stored in a kernel's physical rooms,
 * subrooms and audio configurations. It also converts property values between text and byte
 * arrays, keyed by a data-type id. Lookups walk rooms, then subrooms, then configurations, then
 * the typed object collection. The first match found ends the search. Unsupported inputs go to
 * ThrowNotImplementedException, which only writes a debug log line and returns. Callers therefore
 * carry on with their default result: 0, null, an empty array or an empty string. Nested enums
 * hold meter kinds, coarse gain steps, filter kinds and baud rates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenneMex;
using System.Globalization;

namespace BraveRex
{
  internal partial class EPPT2RoomRCommon
  {
    /// <summary>
    /// Only PreGain has an explicit value (0x01), and each later member counts up by one from it:
    /// PostGain is 2, ERL is 6 and FaderLevel is 12.
    /// </summary>
    internal enum EMeterType
    {
      PreGain = 0x01,
      PostGain,
      PostProcess,
      AgcGain,
      Compressor,
      ERL,
      ERLE,
      PostGate,
      LevelIn,
      LevelOut,
      ProcLevel,
      FaderLevel
    };

    /// <summary>
    /// Searches the physical room and returns the rmr logical channel number to the first found epaChannelNumber
    /// </summary>
    /// <param name="epaChannelNumber">EPA channel number</param>
    /// <param name="logicalChannelID">rmr logical channel number</param>
    /// <param name="room">physical room to search in</param>
    private void GetLogicalChannel(UInt32 did, UInt32 epaChannelNumber, Constants.EDataType eobject, ref UInt32 logicalChannelID, CPhysicalRoom room)
    {
      // Set when a match is found, so the outer subroom loop stops after the first subroom that
      // holds the channel. If nothing matches, logicalChannelID is left as the caller passed it,
      // because it is only assigned on a match.
      Boolean found = false;
      // Only the first audio configuration of each subroom is searched. It is cast to CConfig, so
      // a subroom without configurations, or with a first entry of another type, makes this method
      // throw.
      foreach (var s in room.Subrooms)
      {
        switch (eobject)
        {
          case Constants.EDataType.OutputRef:
            foreach (var o in ((CConfig)s.AudioConfigurations[0]).Outputs)
            {
              // An object matches when its first location node carries the device id and its last
              // node carries the zero-based channel. The caller's epaChannelNumber is one-based,
              // so channel 3 matches an ObjectID of 2.
              if (o.LocationID.IDNode[0].ObjectID == did &&
                  o.LocationID.IDNode[o.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = o.ModelID;
                found = true;
                // This break leaves only the inner foreach. The switch's own break follows, and
                // the found test after the switch then leaves the subroom loop.
                break;
              }
            }
            break;
          case Constants.EDataType.SpeakerOutputRef:
            foreach (var so in ((CConfig)s.AudioConfigurations[0]).SpeakerOutput)
            {
              if (so.LocationID.IDNode[0].ObjectID == did &&
                  so.LocationID.IDNode[so.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = so.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.MicrophoneRef:
            foreach (var m in ((CConfig)s.AudioConfigurations[0]).Microphones)
            {
              if (m.LocationID.IDNode[0].ObjectID == did &&
                  m.LocationID.IDNode[m.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = m.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.StandardMicrophoneRef:
            foreach (var m in ((CConfig)s.AudioConfigurations[0]).StandardMicrophone)
            {
              if (m.LocationID.IDNode[0].ObjectID == did &&
                  m.LocationID.IDNode[m.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = m.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.BasicMicrophone:
            foreach (var m in ((CConfig)s.AudioConfigurations[0]).BasicMicrophones)
            {
              if (m.LocationID.IDNode[0].ObjectID == did &&
                  m.LocationID.IDNode[m.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = m.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.BeamFormingMicrophone:
            foreach (var m in ((CConfig)s.AudioConfigurations[0]).BeamFormingMicrophones)
            {
              if (m.LocationID.IDNode[0].ObjectID == did &&
                  m.LocationID.IDNode[m.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = m.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.Fader:
            foreach (var f in ((CConfig)s.AudioConfigurations[0]).Faders)
            {
              if (f.LocationID.IDNode[0].ObjectID == did &&
                  f.LocationID.IDNode[f.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = f.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.ProcBlock:
            foreach (var pb in ((CConfig)s.AudioConfigurations[0]).ProcBlocks)
            {
              if (pb.LocationID.IDNode[0].ObjectID == did &&
                  pb.LocationID.IDNode[pb.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = pb.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.TelcoReceiveRef:
            foreach (var tr in ((CConfig)s.AudioConfigurations[0]).TelcoReceives)
            {
              if (tr.LocationID.IDNode[0].ObjectID == did &&
                  tr.LocationID.IDNode[tr.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = tr.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.TelcoTransmitRef:
            foreach (var tt in ((CConfig)s.AudioConfigurations[0]).TelcoTransmits)
            {
              if (tt.LocationID.IDNode[0].ObjectID == did &&
                  tt.LocationID.IDNode[tt.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = tt.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.VoipReceiveRef:
            foreach (var vr in ((CConfig)s.AudioConfigurations[0]).VoipReceives)
            {
              if (vr.LocationID.IDNode[0].ObjectID == did &&
                  vr.LocationID.IDNode[vr.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = vr.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.VoipTransmitRef:
            foreach (var vt in ((CConfig)s.AudioConfigurations[0]).VoipTransmits)
            {
              if (vt.LocationID.IDNode[0].ObjectID == did &&
                  vt.LocationID.IDNode[vt.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = vt.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.UsbReceive:
            foreach (var vr in ((CConfig)s.AudioConfigurations[0]).UsbReceives)
            {
              if (vr.LocationID.IDNode[0].ObjectID == did &&
                  vr.LocationID.IDNode[vr.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = vr.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.UsbTransmit:
            foreach (var vt in ((CConfig)s.AudioConfigurations[0]).UsbTransmits)
            {
              if (vt.LocationID.IDNode[0].ObjectID == did &&
                  vt.LocationID.IDNode[vt.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = vt.ModelID;
                found = true;
                break;
              }
            }
            break;
          // Unlike every other case here, this collection yields its ID rather than ModelID as the
          // logical channel number.
          case Constants.EDataType.OutputRefCustomProps:
            foreach (var i in ((CConfig)s.AudioConfigurations[0]).OutputRefCustomPropsArray)
            {
              if (i.LocationID.IDNode[0].ObjectID == did &&
                i.LocationID.IDNode[i.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = i.ID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.DanteInput:
            foreach (var i in ((CConfig)s.AudioConfigurations[0]).DanteInput)
            {
              if (i.LocationID.IDNode[0].ObjectID == did &&
                i.LocationID.IDNode[i.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = i.ModelID;
                found = true;
                break;
              }
            }
            break;
          case Constants.EDataType.DanteOutput:
            foreach (var i in ((CConfig)s.AudioConfigurations[0]).DanteOutput)
            {
              if (i.LocationID.IDNode[0].ObjectID == did &&
                i.LocationID.IDNode[i.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
              {
                logicalChannelID = i.ModelID;
                found = true;
                break;
              }
            }
            break;
          // The helper only logs, so the loop goes on to the next subroom. The same message is
          // logged once per subroom, and logicalChannelID stays unchanged.
          default:
            ThrowNotImplementedException("GetLogicalChannel", string.Format(new CultureInfo("en-US"), "object {0} not implemented.",
                                    eobject.ToString()));
            break;
        }
        // Subrooms are visited in order, so when two subrooms hold a matching object, the earlier
        // subroom's number is returned.
        if (found == true)
          break;
      }
    }

    /// <summary>
    /// Builds the key by converting each decimal to ushort. This conversion drops any fraction
    /// (13.7 becomes 13) and throws OverflowException for values outside 0 to 65535. It returns the
    /// third item of the mapped tuple, or logs and returns 0 when the key is absent.
    /// </summary>
    internal UInt32 GetRoomrPropertyIdFromEPA(Decimal ept, Decimal bn, Decimal pn)
    {
      UInt32 rmrProperty = 0;
      // Tuple compares by its items, so a newly built key finds an entry that was stored under an
      // equal tuple.
      var ept_bn_pn = new Tuple<ushort, ushort, ushort>((ushort)ept, (ushort)bn, (ushort)pn);
      // The key is looked up twice, once by ContainsKey and once by the indexer, and both use the
      // same tuple.
      if (_PropertyMappingE2R.ContainsKey(ept_bn_pn))
      {
        rmrProperty = _PropertyMappingE2R[ept_bn_pn].Item3;
      }
      else
      {
        ThrowNotImplementedException("GetRoomrPropertyIdFromEPA", string.Format(new CultureInfo("en-US"), "ept {0} bn {1} pn {2} not implemented", ept, bn, pn));
      }
      return rmrProperty;
    }

    /// <summary>
    /// Returns the physchical room object defined by the given locationID (SPEID;PRID).
    /// </summary>
    internal object GetRoomRObjectFromLocationId(CLocationID locationId, CKernel kernel)
    {
      // Physical rooms are tried in kernel order and the first non-null result wins.
      object ret = null;
      foreach (var room in kernel.PhysicalRooms)
      {
        ret = GetRoomRObjectFromLocationId(room, locationId);
        if (ret != null)
          break;
      }
      // The system room is searched only after every physical room has failed, so an object in a
      // physical room takes precedence. The result stays null when neither holds the location.
      if (ret == null)
        ret = GetRoomRObjectFromLocationId(kernel.SystemRoom, locationId);
      return ret;
    }

    /// <summary>
    /// Parses the endpoint type from text. Only type 13 maps to a data type
    /// (BeamFormingMicrophone), matching the 13 that GetSepnsFromList pairs with beamforming
    /// microphones. Any other value is logged and returns 0.
    /// </summary>
    internal UInt16 GetRoomRObjectEnumFromEPA(string ept)
    {
      ushort objectType = 0;
      ushort ept_int = MyConvert.ToUInt16(ept);

      switch (ept_int)
      {
        case 13:
          {
            objectType = (ushort)Constants.EDataType.BeamFormingMicrophone;
            break;
          }
        default:
          ThrowNotImplementedException("GetRoomRObjectFromEPA", string.Format(new CultureInfo("en-US"), "ept {0} not implemented", ept));
          break;
      }
      return objectType;
    }
    /// <summary>
    /// The collection to scan is chosen from the Type of the location's second node, so locationId
    /// needs at least two nodes. Unlike GetLogicalChannel, this searches every configuration of a
    /// subroom. Types without a case fall through the switch silently and give null without a log
    /// line.
    /// </summary>
    private object GetRoomRObjectFromLocationId(CPhysicalRoom room, CLocationID locationId)
    {
      object ret = null;
      foreach (var sbr in room.Subrooms)
      {
        foreach (var config in sbr.AudioConfigurations)
        {
          // The chosen type does not depend on the configuration, so every configuration of every
          // subroom scans the same kind of collection.
          var eo = (Constants.EDataType)locationId.IDNode[1].Type;
          switch (eo)
          {
            case Constants.EDataType.BasicMicrophone:
              foreach (var o in ((CConfig)config).BasicMicrophones)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  // This break leaves only the object loop, and the configuration loop carries on.
                  // If a later configuration in the same subroom also matches, ret is overwritten,
                  // so the last matching configuration in that subroom wins.
                  break;
                }

              }
              break;
            case Constants.EDataType.BeamFormingMicrophone:
              foreach (var o in ((CConfig)config).BeamFormingMicrophones)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.DanteInput:
              foreach (var o in ((CConfig)config).DanteInput)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.DanteOutput:
              foreach (var o in ((CConfig)config).DanteOutput)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.Fader:
              foreach (var o in ((CConfig)config).Faders)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.InputRef:
              foreach (var o in ((CConfig)config).Inputs)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.MicrophoneRef:
              foreach (var o in ((CConfig)config).Microphones)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.OutputRefCustomProps:
              foreach (var o in ((CConfig)config).OutputRefCustomPropsArray)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.OutputRefProps:
              foreach (var o in ((CConfig)config).OutputRefPropsArray)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.OutputRef:
              foreach (var o in ((CConfig)config).Outputs)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.ProcBlock:
              foreach (var o in ((CConfig)config).ProcBlocks)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.SpeakerOutputRef:
              foreach (var o in ((CConfig)config).SpeakerOutput)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.StandardMicrophoneRef:
              foreach (var o in ((CConfig)config).StandardMicrophone)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.TelcoReceiveRef:
              foreach (var o in ((CConfig)config).TelcoReceives)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.TelcoTransmitRef:
              foreach (var o in ((CConfig)config).TelcoTransmits)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.UsbReceive:
              foreach (var o in ((CConfig)config).UsbReceives)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.UsbTransmit:
              foreach (var o in ((CConfig)config).UsbTransmits)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.VoipReceiveRef:
              foreach (var o in ((CConfig)config).VoipReceives)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
            case Constants.EDataType.VoipTransmitRef:
              foreach (var o in ((CConfig)config).VoipTransmits)
              {
                if (LocationIDEqual(locationId, o.LocationID))
                {
                  ret = o;
                  break;
                }
              }
              break;
          }
        }
        // The search stops once a subroom has produced a match, so earlier subrooms take
        // precedence over later ones.
        if (ret != null)
          break;
      }
      return ret;
    }

    /// <summary>
    /// Compares only the first two location nodes, positions 0 and 1, using the node type's Equals.
    /// Nodes past index 1 are ignored, so two IDs that differ only deeper still count as equal. A
    /// null node at either position on either side makes the result false. The loop stops at the
    /// first mismatch.
    /// </summary>
    private Boolean LocationIDEqual(CLocationID locationId, CLocationID o)
    {
      Boolean ret = true;
      for (int pos = 0; pos < 2 && ret == true; pos++)
      {
        if (o.IDNode[pos] != null && locationId.IDNode[pos] != null)
          ret = (o.IDNode[pos].Equals(locationId.IDNode[pos]));
        else
          ret = false;
      }
      return ret;
    }

    /// <summary>
    /// Scans only the kernel's physical rooms, not the system room. It keeps subrooms and
    /// configurations whose names equal the given ones exactly. Each entry pairs an endpoint type
    /// (1 for microphones, 13 for beamforming microphones) with a system number. All matching
    /// microphones of a configuration come before its beamforming microphones, whatever order
    /// micIDs has.
    /// </summary>
    internal List<Tuple<UInt16, UInt16>> GetSepnsFromList(string subroomName, string configName, COutputRefCpt[] micIDs, CKernel kernel)
    {
      var ret = new List<Tuple<UInt16, UInt16>>();
      foreach (var room in kernel.PhysicalRooms)
      {
        foreach (var sbr in room.Subrooms)
        {
          if (sbr.Name != subroomName) continue;
          foreach (var cfg in sbr.AudioConfigurations)
          {
            if (((CConfig)cfg).Name != configName) continue;
            foreach (var mic in ((CConfig)cfg).Microphones)
            {
              foreach (var micId in micIDs)
              {
                if (micId.InputChannelID != mic.ModelID) continue;
                // The device id is resolved from the location's first node, and the zero-based
                // channel in node 1 is made one-based. For example, device 2 and ObjectID 4 give
                // epn 5, so the system number is 205. The cast to UInt16 throws OverflowException
                // if the number exceeds 65535.
                var sepn = (UInt16)GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 1, mic.LocationID.IDNode[1].ObjectID + 1);
                ret.Add(new Tuple<UInt16, UInt16>(1, sepn));
                // Stops at the first matching id, so a microphone listed twice in micIDs still
                // yields one entry.
                break;
              }
            }
            foreach (var mic in ((CConfig)cfg).BeamFormingMicrophones)
            {
              foreach (var micId in micIDs)
              {
                if (micId.InputChannelID != mic.ModelID) continue;
                var sepn = (UInt16)GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 13, mic.LocationID.IDNode[1].ObjectID + 1);
                ret.Add(new Tuple<UInt16, UInt16>(13, sepn));
                break;
              }
            }
          }
        }
      }
      return ret;
    }
    /// <summary>
    /// Like the overload above, but it returns bare system numbers without an endpoint type. It
    /// covers microphones with type 1 and standard microphones with type 24.
    /// </summary>
    internal List<Decimal> GetSepnsFromList(string subroomName, string configName, CIDList[] micIDs, CKernel kernel)
    {
      var ret = new List<Decimal>();
      foreach (var room in kernel.PhysicalRooms)
      {
        foreach (var sbr in room.Subrooms)
        {
          if (sbr.Name != subroomName) continue;
          foreach (var cfg in sbr.AudioConfigurations)
          {
            if (((CConfig)cfg).Name != configName) continue;
            foreach (var mic in ((CConfig)cfg).Microphones)
            {
              foreach (var micId in micIDs)
              {
                if (micId.ID != mic.ModelID) continue;
                var sepn = GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 1, mic.LocationID.IDNode[1].ObjectID + 1);
                // There is no break after a match here, so an id that appears twice in micIDs adds
                // the same system number twice.
                ret.Add(sepn);
              }
            }
            foreach (var mic in ((CConfig)cfg).StandardMicrophone)
            {
              foreach (var micId in micIDs)
              {
                if (micId.ID != mic.ModelID) continue;
                var sepn = GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 24, mic.LocationID.IDNode[1].ObjectID + 1);
                ret.Add(sepn);
              }
            }
          }
        }
      }
      return ret;
    }
    /// <summary>
    /// Writes the device id followed by the channel number padded to at least two digits, then
    /// parses the result. Device 3 and channel 7 give "307", which is 307. Channel 12 gives 312,
    /// and channel 123 gives 3123. The endpoint type does not enter the result.
    /// </summary>
    internal decimal GetSystemNumbering(UInt32 did, decimal ept, UInt32 epn)
    {
      string s = string.Format(new CultureInfo("en-US"), "{0}{1,2:D2}", did, epn);
      return MyConvert.ToDecimal(s);
    }
    /// <summary>
    /// Reverses GetSystemNumbering by treating the first digit as the device id and the remaining
    /// digits as the channel. It therefore relies on a one-digit device id: 307 decodes to device
    /// 3, channel 7, while 1205 decodes to device 1, channel 205. A system number of 0 returns
    /// device 1, channel 1 with the given endpoint type.
    /// </summary>
    internal Tuple<Byte, UInt16, UInt16> GetEPDataFromSystemNumbering(decimal ept, decimal sepn)
    {
      Byte did;
      UInt16 epn;
      if (sepn == 0)
        return new Tuple<Byte, UInt16, UInt16>(1, MyConvert.ToUInt16(ept), 1);
      var s = sepn.ToString();
      var s1 = s[0].ToString();
      var s2 = s.Substring(1);
      did = MyConvert.ToByte(s1);
      epn = MyConvert.ToUInt16(s2);
      return new Tuple<Byte, UInt16, UInt16>(did, MyConvert.ToUInt16(ept), epn);
    }

    /// <summary>
    /// Turns property text into bytes according to the data-type id, using BitConverter's layout
    /// for numbers. Decoding is done by GetValueFromValueArray. An unknown type is logged and
    /// yields an empty array.
    /// </summary>
    internal byte[] GetValueArrayFromString(string val, byte propertyTypeId)
    {
      var ret = new byte[0];
      byte valb;
      ushort valus;
      uint valui;
      short vals;
      int valn;
      long valn64;
      var valui64 = new UInt64();

      // Removes every "0x" occurrence, not only a leading one, before any parsing. The literal
      // "NA" is then treated as zero.
      val = val.Replace("0x", "");
      if (val == "NA")
      {
        val = "0";
      }
      switch ((Constants.EDataType)propertyTypeId)
      {
        case Constants.EDataType.UTF8_String:
          // NUL characters are trimmed from both ends before encoding, so padding in the text is
          // not sent.
          ret = Encoding.UTF8.GetBytes(val.Trim('\0'));
          break;
        case Constants.EDataType.UInt_8:
          valb = MyConvert.ToByte(val);
          // The byte is widened to short, so this type produces two bytes rather than one. For
          // example, 200 becomes {200, 0} on a little-endian machine.
          ret = BitConverter.GetBytes((short)valb);
          break;
        case Constants.EDataType.UInt_16:
          valus = MyConvert.ToUInt16(val);
          ret = BitConverter.GetBytes(valus);
          break;
        case Constants.EDataType.UInt_32:
          valui = MyConvert.ToUInt32(val);
          ret = BitConverter.GetBytes(valui);
          break;
        case Constants.EDataType.UInt_64:
          valui64 = MyConvert.ToUInt64(val);
          ret = BitConverter.GetBytes(valui64);
          break;
        case Constants.EDataType.Int_16:
          vals = MyConvert.ToInt16(val);
          ret = BitConverter.GetBytes(vals);
          break;
        case Constants.EDataType.Int_32:
          valn = MyConvert.ToInt32(val);
          ret = BitConverter.GetBytes(valn);
          break;
        case Constants.EDataType.Int_64:
          valn64 = MyConvert.ToInt64(val);
          ret = BitConverter.GetBytes(valn64);
          break;
        case Constants.EDataType.Double:
          // The Double type is carried as a four-byte single-precision float, so digits beyond
          // float precision are lost.
          float f = MyConvert.ToSingle(val);
          ret = BitConverter.GetBytes(f);
          break;
        case Constants.EDataType.Bool:
          // The text is first parsed as a byte and then turned into a boolean, giving a one-byte
          // array. For example, "1" becomes true.
          ret = BitConverter.GetBytes(MyConvert.ToBoolean(MyConvert.ToByte(val)));
          break;
        default:
          ThrowNotImplementedException("GetValueArrayFromString", string.Format(new CultureInfo("en-US"), "data type {0} not implemented", 
                                        ((Constants.EDataType)propertyTypeId).ToString()));
          break;
      }
      return ret;
    }
    /// <summary>
    /// Reverses GetValueArrayFromString for the same type ids. BitConverter throws
    /// ArgumentException when the array is shorter than the type's width. An unknown type is logged
    /// and returns an empty string.
    /// </summary>
    internal string GetValueFromValueArray(byte[] valueArray, byte propertyTypeId)
    {
      string ret = string.Empty;
      switch ((Constants.EDataType)propertyTypeId)
      {
        case Constants.EDataType.UTF8_String:
          // Decodes the whole array, so any NUL padding it contains stays in the returned string.
          ret = Encoding.UTF8.GetString(valueArray);
          break;
        case Constants.EDataType.UInt_8:
          // Reads only the first byte, so the two-byte form written for UInt_8 decodes correctly.
          ret = ((Int32)valueArray[0]).ToString();
          break;
        case Constants.EDataType.UInt_16:
          ret = BitConverter.ToUInt16(valueArray, 0).ToString();
          break;
        case Constants.EDataType.UInt_32:
          ret = BitConverter.ToUInt32(valueArray, 0).ToString();
          break;
        case Constants.EDataType.UInt_64:
          ret = BitConverter.ToUInt64(valueArray, 0).ToString();
          break;
        case Constants.EDataType.Int_16:
          ret = BitConverter.ToInt16(valueArray, 0).ToString();
          break;
        case Constants.EDataType.Int_32:
          ret = BitConverter.ToInt32(valueArray, 0).ToString();
          break;
        case Constants.EDataType.Int_64:
          ret = BitConverter.ToInt64(valueArray, 0).ToString();
          break;
        case Constants.EDataType.Double:
          // Reads four bytes as a single-precision float and converts it to decimal before
          // formatting. The text uses the current culture's decimal separator.
          ret = MyConvert.ToDecimal(BitConverter.ToSingle(valueArray, 0)).ToString();
          break;
        case Constants.EDataType.Bool:
          ret = BitConverter.ToBoolean(valueArray, 0).ToString();
          break;
        default:
          ThrowNotImplementedException("GetValueFromValueArray", string.Format(new CultureInfo("en-US"), "DataType {0} not implemented.", 
                                        ((Constants.EDataType)propertyTypeId).ToString()));
          break;
      }
      return ret;
    }

    /// <summary>
    /// Writes a debug entry such as "[EPATimp2RoomR2] GetValueArrayFromString: data type X not
    /// implemented" and then returns normally.
    /// </summary>
    internal void ThrowNotImplementedException(string method, string message)
    {
      LoggerService.GetLogger().Debug(string.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] {0}: {1}", method, message));
    }

    /// <summary>
    /// The byte values run from 0 to 8 in steps of one. The gain each step stands for is kept only
    /// in its Description, and those gaps are not uniform: 35, 41, 50, 56.
    /// </summary>
    internal enum ECoarseGain : byte
    {
      [System.ComponentModel.Description("0")]
      Gain_0 = 0,
      [System.ComponentModel.Description("7")]
      Gain_7 = 1,
      [System.ComponentModel.Description("14")]
      Gain_14 = 2,
      [System.ComponentModel.Description("21")]
      Gain_21 = 3,
      [System.ComponentModel.Description("28")]
      Gain_28 = 4,
      [System.ComponentModel.Description("35")]
      Gain_35 = 5,
      [System.ComponentModel.Description("41")]
      Gain_41 = 6,
      [System.ComponentModel.Description("50")]
      Gain_50 = 7,
      [System.ComponentModel.Description("56")]
      Gain_56 = 8,
    };

    /// <summary>
    /// Enumeration of the possible filter operations
    /// </summary>
    internal enum EFilterTypes : byte
    {
      None = 0x00,
      AllPass = 0x01,
      LowPass = 0x02,
      HighPass = 0x03,
      LowShelving = 0x04,
      HighShelving = 0x05,
      PEQ = 0x06,
      CDHorn = 0x07,
      BesselCrossover = 0x08,
      ButterworthCrossover = 0x09,
      LinkwitzRileyCrossover = 0x0A,
      Notch = 0x0B,
    };

    /// <summary>
    /// Members have no explicit values, so Baud_9600 is 0 and Baud_115200 is 4. The actual rate is
    /// available only from the Description attribute.
    /// </summary>
    internal enum EBaudRate
    {
      [System.ComponentModel.Description("9600")]
      Baud_9600,
      [System.ComponentModel.Description("19200")]
      Baud_19200,
      [System.ComponentModel.Description("38400")]
      Baud_38400,
      [System.ComponentModel.Description("57600")]
      Baud_57600,
      [System.ComponentModel.Description("115200")]
      Baud_115200
    };
  }
}
