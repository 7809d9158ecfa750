/*
 * Finds configuration objects in the kernel's room tree by location ID, maps endpoint identifiers
 * to and from system endpoint numbers, and converts property values between text and byte arrays
 * by data type. Room lookups walk rooms, subrooms and audio configurations in their stored order
 * and return the first match. Numbering lookups go through the class's two dictionaries,
 * _BoxToSystemNumberingMapping keyed by (DID, EPT, EPN) and _SystemNumberingToBoxMapping keyed by
 * (EPT, EPN). Unsupported or unmapped input does not throw through ThrowNotImplementedException;
 * it only logs, and each caller returns its own fallback: 0, null or an empty value.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using RenneMex;

namespace ValbeLia
{
    internal partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Meter kinds with explicit codes 1 to 12; no member has the value 0, so
        /// default(EMeterType) is not a named member.
        /// </summary>
        internal enum EMeterType
        {
            PreGain = 0x01,
            PostGain = 0x02,
            PostProcess = 0x03,
            AgcGain = 0x04,
            Compressor = 0x05,
            ERL = 0x06,
            ERLE = 0x07,
            PostGate = 0x08,
            LevelIn = 0x09,
            LevelOut = 0x0A,
            ProcLevel = 0x0B,
            FaderLevel = 0x0C
        }

        /// <summary>
        /// Baud rates carry implicit values 0 to 4; the Description text, not the numeric value,
        /// holds the rate, so Baud_57600 has value 3 and description "57600".
        /// </summary>
        internal enum EBaudRate
        {
            [Description("9600")]
            Baud_9600,
            [Description("19200")]
            Baud_19200,
            [Description("38400")]
            Baud_38400,
            [Description("57600")]
            Baud_57600,
            [Description("115200")]
            Baud_115200
        }

        /// <summary>
        /// Coarse gain steps stored in a byte with implicit values 0 to 8; the gain number is only
        /// in the Description, for example Gain_41 has value 6 and description "41".
        /// </summary>
        internal enum ECoarseGain : byte
        {
            [Description("0")]
            Gain_0,
            [Description("7")]
            Gain_7,
            [Description("14")]
            Gain_14,
            [Description("21")]
            Gain_21,
            [Description("28")]
            Gain_28,
            [Description("35")]
            Gain_35,
            [Description("41")]
            Gain_41,
            [Description("50")]
            Gain_50,
            [Description("56")]
            Gain_56
        }

        /// <summary>
        /// Filter kinds stored in a byte, with explicit codes 0 (None) to 11 (Notch).
        /// </summary>
        internal enum EFilterTypes : byte
        {
            None = 0,
            AllPass = 1,
            LowPass = 2,
            HighPass = 3,
            LowShelving = 4,
            HighShelving = 5,
            PEQ = 6,
            CDHorn = 7,
            BesselCrossover = 8,
            ButterworthCrossover = 9,
            LinkwitzRileyCrossover = 10,
            Notch = 11,
        }

        /// <summary>
        /// Searches every physical room in kernel order and stops at the first match; the system
        /// room is searched last and only when no physical room matched. Returns null when nothing
        /// matches, and the result is untyped, so callers must test its runtime type.
        /// </summary>
        internal object GetRoomRObjectFromLocationId(CLocationID locationId, CKernel kernel)
        {
            object obj = null;

            foreach (CPhysicalRoom room in kernel.PhysicalRooms)
            {
                obj = GetRoomRObjectFromLocationId(room, locationId);

                if (obj != null)
                {
                    break;
                }
            }

            if (obj == null)
            {
                obj = GetRoomRObjectFromLocationId(kernel.SystemRoom, locationId);
            }
            
            return obj;
        }

        /// <summary>
        /// Maps an endpoint type given as text to a numeric value; only "13" is handled, giving 36.
        /// Any other number logs and returns 0. Convert.ToUInt16 throws FormatException on
        /// non-numeric text and OverflowException above 65535.
        /// </summary>
        internal UInt16 GetRoomRObjectFromEPA(string ept)
        {
            UInt16 ret = 0;
            UInt16 tempEpt = Convert.ToUInt16(ept);

            if (tempEpt == 13)
            {
                ret = 36;
            }
            else
            {
                ThrowNotImplementedException("GetRoomRObjectFromEPA", string.Format("ept {0} not implemented", ept));
            }

            return ret;
        }

        /// <summary>
        /// Scans each subroom's audio configurations, checking the element collections in the fixed
        /// order below (basic microphones first, VoIP transmits last). When two objects share a
        /// location ID, the one found first in this order wins.
        /// </summary>
        private object GetRoomRObjectFromLocationId(CPhysicalRoom room, CLocationID locationId)
        {
            object obj = null;

            foreach(CSubroom subroom in room.Subrooms)
            {
                foreach(CAudioConfiguration audioConfiguation in subroom.AudioConfigurations)
                {
                    foreach (CBasicMicrophone basicMicConfiguration in audioConfiguation.BasicMicrophones)
                    {
                        if (basicMicConfiguration.LocationID.Equals(locationId))
                        {
                            obj = basicMicConfiguration;
                            break;
                        }
                    }

                    // After each inner loop the found object stops the scan of this configuration;
                    // together with the checks after the configuration and subroom loops, this
                    // carries the early exit out through all three loop levels.
                    if (obj != null)
                    {
                        break;
                    }


                    foreach (CBeamFormingMicrophone beamFormMicConfiguration in audioConfiguation.BeamFormingMicrophones)
                    {
                        if (beamFormMicConfiguration.LocationID.Equals(locationId))
                        {
                            obj = beamFormMicConfiguration;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CDanteInput danteInputConfiguation in audioConfiguation.DanteInput)
                    {
                        if (danteInputConfiguation.LocationID.Equals(locationId))
                        {
                            obj = danteInputConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CDanteOutput danteOutputConfiguation in audioConfiguation.DanteOutput)
                    {
                        if (danteOutputConfiguation.LocationID.Equals(locationId))
                        {
                            obj = danteOutputConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CFader faderConfiguation in audioConfiguation.Faders)
                    {
                        if (faderConfiguation.LocationID.Equals(locationId))
                        {
                            obj = faderConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CInput inputConfiguation in audioConfiguation.Inputs)
                    {
                        if (inputConfiguation.LocationID.Equals(locationId))
                        {
                            obj = inputConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CMicrophone micConfiguation in audioConfiguation.Microphones)
                    {
                        if (micConfiguation.LocationID.Equals(locationId))
                        {
                            obj = micConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (COutputRefCustomProps outputRefCustomPropsConfiguation in audioConfiguation.OutputRefCustomPropsArray)
                    {
                        if (outputRefCustomPropsConfiguation.LocationID.Equals(locationId))
                        {
                            obj = outputRefCustomPropsConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (COutputRefProps outputRefPropsConfiguation in audioConfiguation.OutputRefPropsArray)
                    {
                        if (outputRefPropsConfiguation.LocationID.Equals(locationId))
                        {
                            obj = outputRefPropsConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (COutput outputConfiguation in audioConfiguation.Outputs)
                    {
                        if (outputConfiguation.LocationID.Equals(locationId))
                        {
                            obj = outputConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CProcBlock procConfiguation in audioConfiguation.ProcBlocks)
                    {
                        if (procConfiguation.LocationID.Equals(locationId))
                        {
                            obj = procConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CSpeakerOutput speakerOutputConfiguation in audioConfiguation.SpeakerOutput)
                    {
                        if (speakerOutputConfiguation.LocationID.Equals(locationId))
                        {
                            obj = speakerOutputConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CStandardMicrophone standardMicConfiguation in audioConfiguation.StandardMicrophone)
                    {
                        if (standardMicConfiguation.LocationID.Equals(locationId))
                        {
                            obj = standardMicConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CTelcoReceive telcoReceiveConfiguation in audioConfiguation.TelcoReceives)
                    {
                        if (telcoReceiveConfiguation.LocationID.Equals(locationId))
                        {
                            obj = telcoReceiveConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CTelcoTransmit telcoTransmitConfiguation in audioConfiguation.TelcoTransmits)
                    {
                        if (telcoTransmitConfiguation.LocationID.Equals(locationId))
                        {
                            obj = telcoTransmitConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CUsbReceive usbReceiveConfiguation in audioConfiguation.UsbReceives)
                    {
                        if (usbReceiveConfiguation.LocationID.Equals(locationId))
                        {
                            obj = usbReceiveConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CUsbTransmit usbTransmitConfiguation in audioConfiguation.UsbTransmits)
                    {
                        if (usbTransmitConfiguation.LocationID.Equals(locationId))
                        {
                            obj = usbTransmitConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CVoipReceive voipReceiveConfiguation in audioConfiguation.VoipReceives)
                    {
                        if (voipReceiveConfiguation.LocationID.Equals(locationId))
                        {
                            obj = voipReceiveConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }

                    foreach (CVoipTransmit voipTransmitConfiguation in audioConfiguation.VoipTransmits)
                    {
                        if (voipTransmitConfiguation.LocationID.Equals(locationId))
                        {
                            obj = voipTransmitConfiguation;
                            break;
                        }
                    }

                    if (obj != null)
                    {
                        break;
                    }
                }

                if (obj != null)
                {
                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// Collects (endpoint type, system endpoint number) pairs for the microphones of one named
        /// configuration in one named subroom. Only physical rooms are searched, and every subroom
        /// and configuration whose names match is used, not just the first.
        /// </summary>
        internal List<Tuple<ushort, ushort>> GetSepnsFromList(string subroomName, string configName, COutputRefCpt[] micIDs, CKernel kernel)
        {
            List<Tuple<ushort, ushort>> sepnsToActivate = new List<Tuple<ushort, ushort>>();
            foreach (CPhysicalRoom room in kernel.PhysicalRooms)
            {
                foreach (CSubroom subroom in room.Subrooms)
                {
                    if (subroom.Name == subroomName)
                    {
                        foreach (CAudioConfiguration config in subroom.AudioConfigurations)
                        {
                            if (config.Name == configName)
                            {
                                // Standard microphones use endpoint type 1; a microphone is
                                // included when any entry's InputChannelID equals its ModelID.
                                foreach (CMicrophone microphone in config.Microphones)
                                {
                                    foreach (COutputRefCpt micID in micIDs)
                                    {
                                        if (micID.InputChannelID == microphone.ModelID)
                                        {
                                            // IDNode[0] gives the model ID used to find the device
                                            // ID; IDNode[1] is zero-based, so +1 makes the
                                            // endpoint number one-based, e.g. ObjectID 2 becomes
                                            // EPN 3.
                                            ushort did = GetFwDidFromModelID(microphone.LocationID.IDNode[0].ObjectID, kernel);
                                            // The cast cannot lose data because GetSystemNumbering
                                            // returns a UInt16 value, or 0 when the key is not
                                            // mapped; that 0 is still added to the list.
                                            ushort sepn = (ushort)GetSystemNumbering(did, 1, microphone.LocationID.IDNode[1].ObjectID + 1);
                                            sepnsToActivate.Add(new Tuple<ushort, ushort>((ushort)1, sepn));
                                            // Stops at the first matching ID, so each microphone
                                            // adds at most one pair even if several entries in
                                            // micIDs carry the same ID.
                                            break;
                                        }
                                    }
                                }

                                // Beamforming microphones are numbered as endpoint type 13, and
                                // the same type is stored as the pair's first item.
                                foreach (CBeamFormingMicrophone microphone in config.BeamFormingMicrophones)
                                {
                                    foreach (COutputRefCpt micID in micIDs)
                                    {
                                        if (micID.InputChannelID == microphone.ModelID)
                                        {
                                            ushort did = GetFwDidFromModelID(microphone.LocationID.IDNode[0].ObjectID, kernel);
                                            ushort sepn = (ushort)GetSystemNumbering(did, 13, microphone.LocationID.IDNode[1].ObjectID + 1);
                                            sepnsToActivate.Add(new Tuple<ushort, ushort>((ushort)13, sepn));
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return sepnsToActivate;
        }

        /// <summary>
        /// Decimal-list variant keyed by CIDList.ID. Unlike the overload above, it covers
        /// Microphones and StandardMicrophone but not BeamFormingMicrophones, and it has no break.
        /// A microphone whose ModelID appears twice in micIDs is therefore added twice.
        /// </summary>
        internal List<decimal> GetSepnsFromList(string subroomName, string configName, CIDList[] micIDs, CKernel kernel)
        {
            List<decimal> sepnsToActivate = new List<decimal>();
            foreach (CPhysicalRoom room in kernel.PhysicalRooms)
            {
                foreach (CSubroom subroom in room.Subrooms)
                {
                    if (subroom.Name == subroomName)
                    {
                        foreach (CAudioConfiguration config in subroom.AudioConfigurations)
                        {
                            if (config.Name == configName)
                            {
                                foreach (CMicrophone microphone in config.Microphones)
                                {
                                    foreach (CIDList micID in micIDs)
                                    {
                                        if (micID.ID == microphone.ModelID)
                                        {
                                            ushort did = GetFwDidFromModelID(microphone.LocationID.IDNode[0].ObjectID, kernel);
                                            decimal sepn = GetSystemNumbering(did, 1, microphone.LocationID.IDNode[1].ObjectID + 1);
                                            sepnsToActivate.Add(sepn);
                                        }
                                    }
                                }

                                foreach (CStandardMicrophone microphone in config.StandardMicrophone)
                                {
                                    foreach (CIDList micID in micIDs)
                                    {
                                        if (micID.ID == microphone.ModelID)
                                        {
                                            ushort did = GetFwDidFromModelID(microphone.LocationID.IDNode[0].ObjectID, kernel);
                                            // Standard microphones use endpoint type 24 here, with
                                            // the same zero-to-one-based EPN shift.
                                            decimal sepn = GetSystemNumbering(did, 24, microphone.LocationID.IDNode[1].ObjectID + 1);
                                            sepnsToActivate.Add(sepn);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return sepnsToActivate;
        }

        /// <summary>
        /// Builds the (DID, EPT, EPN) key and returns only Item2 of the mapped pair. For example,
        /// did 3, ept 1, epn 2 looks up key (3, 1, 2). Convert.ToByte throws OverflowException for
        /// did above 255, and Convert.ToUInt16 on the decimal ept rounds to the nearest integer,
        /// with ties going to the even one, and throws outside 0 to 65535.
        /// </summary>
        internal decimal GetSystemNumbering(uint did, decimal ept, uint epn)
        {
            Tuple<byte, UInt16, UInt16> idData = new Tuple<byte, UInt16, UInt16>(Convert.ToByte(did), Convert.ToUInt16(ept), Convert.ToUInt16(epn));
            Tuple<UInt16, UInt16> SEPNFrom_DEC;

            if (_BoxToSystemNumberingMapping.ContainsKey(idData))
            {
                SEPNFrom_DEC = _BoxToSystemNumberingMapping[idData];
            }
            else
            {
                // Unmapped keys are only logged, so the method returns 0 instead of failing, and
                // callers cannot tell it apart from a mapped 0.
                ThrowNotImplementedException("GetSystemNumbering(EP)", string.Format("DID {0}, EPT {1}, EPN {2} cannot be mapped to SEPN.",
                    did, ept, epn));

                return 0;
                
            }

            return SEPNFrom_DEC.Item2;
        }

        /// <summary>
        /// Reverse mapping from (EPT, EPN) to the (DID, EPT, EPN) tuple. An EPN of 0 is treated as
        /// 1. If the direct key is absent, one rewritten EPN is tried before giving up with null,
        /// so callers must check for null.
        /// </summary>
        internal Tuple<byte, UInt16, UInt16> GetEPDataFromSystemNumbering(decimal ept, decimal epn)
        {
            if (epn == 0)
            {
                epn += 1;
            }

            Tuple<UInt16, UInt16> idData = new Tuple<UInt16, UInt16>(Convert.ToUInt16(ept), Convert.ToUInt16(epn));
            Tuple<byte, UInt16, UInt16> DECFromSEPN;
            if (_SystemNumberingToBoxMapping.ContainsKey(idData))
            {
                DECFromSEPN = _SystemNumberingToBoxMapping[idData];
            }
            else
            {
                // Fallback form of the endpoint number: below 10 it becomes epn*100+1, e.g. 3
                // gives 301; otherwise epn*10+1, e.g. 12 gives 121. For epn 6554 or more, the
                // result exceeds 65535 and the following Convert.ToUInt16 throws
                // OverflowException.
                if(epn < 10)
                {
                    epn *= 100;
                    epn += 1;
                }
                else
                {
                    epn *= 10;
                    epn += 1;
                }

                idData = new Tuple<UInt16, UInt16>(Convert.ToUInt16(ept), Convert.ToUInt16(epn));
                if (_SystemNumberingToBoxMapping.ContainsKey(idData))
                {
                    DECFromSEPN = _SystemNumberingToBoxMapping[idData];
                }
                else
                {
                    // The logged EPN is the rewritten value, not the one passed in.
                    ThrowNotImplementedException("GetEPDataFromSystemNumbering", string.Format("EPT {0}, EPN {1} cannot be mapped from SEPN.",
                        ept, epn));

                    return null;
                }
            }

            return DECFromSEPN;
        }


        /// <summary>
        /// Turns property text into the byte form for the given data type code. Every "0x" is
        /// removed before parsing, and the rest is read as decimal text, so "0x10" becomes "10",
        /// which parses as ten. "NA" (checked after that removal) becomes "0". Numeric parsing uses
        /// Convert with the current culture and throws on malformed or out-of-range text. Unknown
        /// type codes log and give an empty array.
        /// </summary>
        internal Byte[] GetValueArrayFromString(string val, Byte propertyTypeId)
        {
            Byte[] buff = new Byte[] { };

            val = val.Replace("0x", "");

            if (val == "NA")
            {
                val = "0";
            }

            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.String:
                    // Set data
                    buff = Encoding.UTF8.GetBytes(((String)val).Trim('\0'));
                    break;

                case Constants.EDataType.UnsignedInt8:
                    // BitConverter writes numbers in the machine's byte order
                    // (BitConverter.IsLittleEndian), and GetValueFromValueArray reads them back
                    // the same way.
                    buff = BitConverter.GetBytes(Convert.ToByte(val));
                    break;

                case Constants.EDataType.UnsignedInt16:
                    buff = BitConverter.GetBytes(Convert.ToUInt16(val));
                    break;

                case Constants.EDataType.UnsignedInt32:
                    buff = BitConverter.GetBytes(Convert.ToUInt32(val));
                    break;

                case Constants.EDataType.UnsignedInt64:
                    buff = BitConverter.GetBytes(Convert.ToUInt64(val));
                    break;

                case Constants.EDataType.Int16:
                    buff = BitConverter.GetBytes(Convert.ToInt16(val));
                    break;

                case Constants.EDataType.Int32:
                    buff = BitConverter.GetBytes(Convert.ToInt32(val));
                    break;

                case Constants.EDataType.Int64:
                    buff = BitConverter.GetBytes(Convert.ToInt64(val));
                    break;

                case Constants.EDataType.Float:
                    buff = BitConverter.GetBytes(Convert.ToSingle(val));
                    break;

                case Constants.EDataType.Boolean:
                    // The text must be numeric: it is parsed as a byte and any nonzero value gives
                    // true, so "2" gives the single byte 1. Text such as "true" throws
                    // FormatException, and "256" throws OverflowException.
                    buff = BitConverter.GetBytes(Convert.ToBoolean(Convert.ToByte(val)));
                    break;

                default:
                    ThrowNotImplementedException("GetValueArrayFromString", string.Format("data type {0} not implemented",
                        ((Constants.EDataType)propertyTypeId).ToString()));
                    return new Byte[]{};
            }

            return buff;
        }

        /// <summary>
        /// Reverse of GetValueArrayFromString, reading each number from offset 0 in the machine's
        /// byte order. Arrays too short for the type make BitConverter throw ArgumentException, and
        /// an empty array throws IndexOutOfRangeException for UInt8. Unknown type codes log and
        /// give an empty string.
        /// </summary>
        internal string GetValueFromValueArray(Byte[] valueArray, Byte propertyTypeId)
        {
            string val = string.Empty;

            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.String:
                    // Set data
                    val = Encoding.UTF8.GetString(valueArray);
                    break;

                case Constants.EDataType.UnsignedInt8:
                    // Only the first byte is read; any further bytes are ignored.
                    val = valueArray[0].ToString();
                    break;

                case Constants.EDataType.UnsignedInt16:
                    val = BitConverter.ToUInt16(valueArray, 0).ToString();
                    break;

                case Constants.EDataType.UnsignedInt32:
                    val = BitConverter.ToUInt32(valueArray, 0).ToString();
                    break;

                case Constants.EDataType.UnsignedInt64:
                    val = BitConverter.ToUInt64(valueArray, 0).ToString();
                    break;

                case Constants.EDataType.Int16:
                    val = BitConverter.ToInt16(valueArray, 0).ToString();
                    break;

                case Constants.EDataType.Int32:
                    val = BitConverter.ToInt32(valueArray, 0).ToString();
                    break;

                case Constants.EDataType.Int64:
                    val = BitConverter.ToInt64(valueArray, 0).ToString();
                    break;

                case Constants.EDataType.Float:
                    // The float goes through decimal before formatting, which rounds it to about
                    // seven significant digits. Convert.ToDecimal throws OverflowException for
                    // NaN, infinity or magnitudes beyond the decimal range.
                    val = Convert.ToDecimal(BitConverter.ToSingle(valueArray, 0)).ToString();
                    break;

                case Constants.EDataType.Boolean:
                    // Produces "True" or "False", while GetValueArrayFromString expects a numeric
                    // string such as "1" for the Boolean type.
                    val = BitConverter.ToBoolean(valueArray, 0).ToString();
                    break;

                default:
                    ThrowNotImplementedException("GetValueFromValueArray", string.Format("DataType {0} not implemented.",
                        ((Constants.EDataType)propertyTypeId).ToString()));
                    return string.Empty;
            }

            return val;
        }

        /// <summary>
        /// Writes a debug log entry prefixed with the tag and method name and then returns; nothing
        /// is thrown, so every caller in this class continues and returns its own fallback value.
        /// </summary>
        internal void ThrowNotImplementedException(string method, string message)
        {
            Slf.LoggerService.GetLogger().Debug(string.Format("[EPATimp2RoomR] {0}: {1}", method, message));
        }
    }
}
