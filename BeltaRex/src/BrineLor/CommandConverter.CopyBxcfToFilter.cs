using System;
using System.Linq;
using System.Text;
using BeltaRex;
using RenneMex;
using Common;
using static RenneMex.Constants;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CEPCmd = AlmeLia.CEPCmd;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CFACTORYDEFAULTCmd = AlmeLia.CFACTORYDEFAULTCmd;
using CEPRCmd = AlmeLia.CEPRCmd;
using CCLRMATRIXCmd = AlmeLia.CCLRMATRIXCmd;
using CEBUSSATUCmd = AlmeLia.CEBUSSATUCmd;
using CDELFILECmd = AlmeLia.CDELFILECmd;
using CDISCCmd = AlmeLia.CDISCCmd;
using CDNLOADCmd = GardeLor.CDNLOADCmd;
using CEPCFCmd = GardeLor.CEPCFCmd;
using CBXCFCmd = GardeLor.CBXCFCmd;
using CIDNode = RenneMex.CIDNode;


namespace BrineLor
{
    /// <summary>
    /// class to manage the conversion between IXDEZO's Timp3 command to RoomR V7 commands.
    /// </summary>
    partial class CommandConverter
    {

        /// <summary>
        /// converts an IXDEZO's model name to the corresponding RoomR's type ID
        /// </summary>
        /// <param name="modelName">String giving the name of the RoomR box model</param>
        /// <returns>A string giving the product device ID of the RoomR box.
        /// An empty string indicates an UNKNOWN product.</returns>
        private string ConvertIXDEZOModelToProductID(string modelName)
        {
            // Returns an empty string for any model name not listed; the match is exact and
            // case-sensitive, so extra spaces or different casing also give an empty string.
            string DID = string.Empty;
            switch (modelName)
            {
                case "Converge Pro 2 012":
                    // The device ID is the decimal text of the byte, for example "155", not a
                    // one-character string.
                    DID = ((byte)155).ToString();
                    break;
                case "Converge Pro 2 120":
                    DID = ((byte)150).ToString();
                    break;
                case "Converge Pro 2 128":
                    DID = ((byte)145).ToString();
                    break;
                case "Converge Pro 2 128D":
                    DID = ((byte)146).ToString();
                    break;
                case "Converge Pro 2 128T":
                    DID = ((byte)143).ToString();
                    break;
                case "Converge Pro 2 128TD":
                    DID = ((byte)147).ToString();
                    break;
                case "Converge Pro 2 128SR":
                    DID = ((byte)152).ToString();
                    break;
                case "Converge Pro 2 128SRD":
                    DID = ((byte)153).ToString();
                    break;
                case "Converge Pro 2 128V":
                    DID = ((byte)148).ToString();
                    break;
                case "Converge Pro 2 128VD":
                    DID = ((byte)149).ToString();
                    break;
                case "Converge Pro 2 48T":
                    DID = ((byte)151).ToString();
                    break;
                case "Converge Pro 2 48V":
                    DID = ((byte)154).ToString();
                    break;
            }
            return DID;
        }

        #region command copy from IXDEZO to RoomR

        #region COMMANDS

        /// <summary>
        /// Creates a CRunCommand object from an IXDEZO9's CBXCFCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CBXCF command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CRunCommand object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CRunCommand object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CBXCFCmd eobj, ref CRunCommand robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.CommandName = eobj.BXCF.BXCF_PV;
            // The command type is fixed to the named-command kind, and the name travels in
            // CommandName.
            robj.CommandType = (byte)RunCommand.CommandName;
            robj.Message = eobj.BXCF.BXCF_MSG;

            return true;
        }

        /// <summary>
        /// Creates a CStackDateTimeCmd object from an IXDEZO9's CCLOCKCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CCLOCK command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CStackDateTimeCmd object that was created.</param>
        /// <param name="vtable">The resulting CStackDateTimeCmd object is composed of a multidevice V-Table. This CVTable variable hols
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CStackDateTimeCmd object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CCLOCKCmd eobj, ref CStackDateTimeCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.CLOCK.CLOCK_MSG;

            // The box sends the clock as separate numeric fields, and each one is parsed
            // independently before being combined.
            int IXDEZOBoxMonth = MyConvert.ToInt32(eobj.CLOCK.CLOCK_MON);
            int IXDEZOBoxDay = MyConvert.ToInt32(eobj.CLOCK.CLOCK_DAY);
            int IXDEZOBoxYear = MyConvert.ToInt32(eobj.CLOCK.CLOCK_YR);
            int IXDEZOBoxHour = MyConvert.ToInt32(eobj.CLOCK.CLOCK_HR);
            int IXDEZOBoxMin = MyConvert.ToInt32(eobj.CLOCK.CLOCK_MN);
            int IXDEZOBoxSec = MyConvert.ToInt32(eobj.CLOCK.CLOCK_SEC);

            // Throws ArgumentOutOfRangeException if any field is out of range, for example month 0
            // or day 31 in a 30-day month. Nothing here catches it, so a bad clock message escapes
            // to the caller.
            DateTime dt = new DateTime(IXDEZOBoxYear, IXDEZOBoxMonth, IXDEZOBoxDay, IXDEZOBoxHour, IXDEZOBoxMin, IXDEZOBoxSec);
            // DateTime ticks are 100 ns units, so dividing by 10,000,000 gives whole seconds
            // counted from 1 January of year 1, not from the Unix epoch. For example, one day
            // after that origin is 864,000,000,000 ticks, which gives 86,400.
            robj.Time = (ulong)(dt.Ticks/1000/10000);     //converts ticks to seconds

            return true;
        }

        /// <summary>
        /// Creates a CClearMatrix object from an IXDEZO9's CCLRMATRIXCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CCLRMATRIX command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CClearMatrix object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CClearMatrix object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CCLRMATRIXCmd eobj, ref CClearMatrix robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.CLRMATRIX.CLRMATRIX_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CDeleteFiles object from an IXDEZO9's CDELFILECmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDELFILE command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CDeleteFiles object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CDeleteFiles object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDELFILECmd eobj, ref CDeleteFiles robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.CommandType = MyConvert.ToByte(eobj.DELFILE.DELFILE_FT);
            robj.FileName = eobj.DELFILE.DELFILE_PV;
            robj.Message = eobj.DELFILE.DELFILE_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CDiscovery object from an IXDEZO9's CDISCCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDISC command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CDiscovery object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CDiscovery object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDISCCmd eobj, ref CDiscovery robj, out bool commandNotSupported)
        {
            commandNotSupported = false;

            // The level is stored as a byte here but switched on below as a UInt16, so both
            // conversions must accept the same text.
            robj.DiscoveryLevel = MyConvert.ToByte(eobj.DISC.DISC_LEV);
            robj.Message = eobj.DISC.DISC_MSG;
            robj.StatusMessage = eobj.DISC.DISC_ST;
            robj.VTable.AuthenticationPort = MyConvert.ToUInt16(eobj.DISC.DISC_PA);
            // Discovery always carries exactly one V-Table device. Every path that returns true
            // fills slot 0.
            robj.VTable.Count = 1;
            robj.VTable.VTableDevice = new CVTableDevice[1];
            CVTableDevice Dev = new CVTableDevice();
            // Any level not listed below falls through with a default device and still returns
            // true.
            switch (MyConvert.ToUInt16(eobj.DISC.DISC_LEV))
            {
                case 0:      //we talk to the family box, and we expect to retrieve the box list
                    robj.VirtualDID = eobj.DISC.DISC_PV;
                    Dev.FamilyID = eobj.DISC.DISC_PV;
                    // A family-level request has no concrete box, so DeviceType stays 0.
                    Dev.DeviceType = 0;
                    break;

                case 1:      //we talk to an individual box. The index of the particular box is specified in DISC_PV field
                    // Expects at least seven comma-separated fields in the order
                    // serial,type,mac,version,name,familyid,virtualdid. Fewer fields throw
                    // IndexOutOfRangeException, and a comma inside any field shifts every later
                    // field by one.
                    string[] dats = eobj.DISC.DISC_PV.Split(new char[] { ',' });       //serial,type,mac,version,name,familyid,virtualdid

                    Dev.SerialNumber = dats[0];
                    Dev.DeviceType = (ushort)GetRoomrBoxModelFromEPA(dats[1]);
                    Dev.MacAddress = dats[2];
                    Dev.Version = dats[3];
                    Dev.Name = dats[4];
                    Dev.FamilyID = dats[5];
                    Dev.VirtualDID = dats[6];
                    break;

                case 2:      //we talk to all boxes attached to the system. Not supported in Roomr
                    // Levels 2 to 4 set commandNotSupported and return false, so the caller can
                    // tell an unsupported command apart from a failed conversion.
                    commandNotSupported = true;
                    return false;

                case 3:      //Open the serial port whose index is specified in DISC_PV field. Not supported in roomr
                case 4:      //We'll open the serial comport from its name. Not supported in RoomR
                    commandNotSupported = true;
                    return false;
            }
            robj.VTable.VTableDevice[0] = Dev;
            return true;
        }

        /// <summary>
        /// Creates a CFirmwareUpdate object from an IXDEZO9's CDNLOADCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDNLOAD command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CFirmwareUpdate object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CFirmwareUpdate object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDNLOADCmd eobj, ref CFirmwareUpdate robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.FirmwareType = MyConvert.ToUInt16(eobj.DNLOAD.DNLOAD_FT);
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CGetLiveValues object from an IXDEZO9's CDNLOADCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDNLOAD command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CGetLiveValues object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CGetLiveValues object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDNLOADCmd eobj, ref CGetLiveValues robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            return true;
        }

        /// <summary>
        /// Creates a CGetLog object from an IXDEZO9's CDNLOADCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDNLOAD command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CGetLog object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CGetLog object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDNLOADCmd eobj, ref CGetLog robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            return true;
        }

        /// <summary>
        /// Creates a CSetSystemFileCmd object from an IXDEZO9's CDNLOADCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDNLOAD command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CSetSystemFileCmd object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CSetSystemFileCmd object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDNLOADCmd eobj, ref CSetSystemFileCmd robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.BinaryFilename = eobj.DNLOAD.DNLOAD_PV;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CTransferFile object from an IXDEZO9's CDNLOADCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CDNLOAD command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CTransferFile object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CTransferFile object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CDNLOADCmd eobj, ref CTransferFile robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            robj.FileType = MyConvert.ToByte(eobj.DNLOAD.DNLOAD_FT);
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CRunCommand object from an IXDEZO9's CEBUSSATUCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CEBUSSATU command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CRunCommand object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CRunCommand object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CEBUSSATUCmd eobj, ref CRunCommand robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            // This always maps to the route-conflict log run command, and no field of the source
            // command other than its message is read.
            robj.CommandType = (byte)RunCommand._ROUTE_CONFLICT_LOG;
            robj.Message = eobj.EBUSSATU.EBUSSATU_MSG;
            return true;
        }
        #endregion

        #region EGUI
        /// <summary>
        /// Creates a CSetValue message from an IXDEZO9's CEPCmd object. Assumes the target node if SAC->SAC
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CEP command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CSetValue object that was created.</param>
        /// <param name="vtable">The resulting CSetValue object is composed of a multidevice V-Table. This CVTable variable hols
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CSetValue object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CEPCmd eobj, ref CSetValue robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            bool handled = false;

            //test first if this command uses a group name or a block position
            if (eobj.EP.EP_GN != string.Empty || eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0)
            {
                decimal num = 0;
                ushort t = _Common.ConvertGroupNameToSystemNumbering(eobj.EP.EP_GN, ref num, out handled, Kernel);
                // This overwrites the caller's EP fields in place, so the caller's object holds
                // the resolved numbering once this returns.
                eobj.EP.EP_EPT = t;
                eobj.EP.EP_EPN = num;

                // A resolved EPT of 0 means the group name was not found. This is reported through
                // ThrowNotImplementedException at ERROR level.
                if (eobj.EP.EP_EPT == 0.0m)
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(ep.CEPCmd)", string.Format("Group name {0} not found.", eobj.EP.EP_GN), Slf.LogLevel.ERROR);
            }

            Tuple<byte, ushort, ushort> tup = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);

            // A null tuple means the numbering could not be decoded, and LocationID is left unset
            // for the group-name check below.
            if (tup != null)
            {
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup.Item1, tup.Item2, tup.Item3, eobj.EP.EP_BN,
                    (ushort)eobj.EP.EP_PN);
            }

            robj.GroupName = eobj.EP.EP_GN;

            // At least one address is needed: a resolved location or a group name. With neither,
            // the command is reported as unsupported.
            if (robj.LocationID is null && robj.GroupName == string.Empty)
            {
                commandNotSupported = true;
                return false;
            }
            else if (robj.LocationID is null)
                robj.LocationID = new CLocationID();

            // Both the property ID and its type ID are computed before the processed check. On
            // failure robj holds partial data even though false is returned.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(eobj.EP.EP_EPT, eobj.EP.EP_BN, eobj.EP.EP_PN, out bool processed);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);

            if (!processed)
            {
                commandNotSupported = true;
                return false;
            }

            switch (robj.PropertyID)
            {
                case 231:   //microphone gain coarse 
                    // Coarse gain is converted from the incoming step value, then encoded with the
                    // property's own type.
                    byte tempgg = E2RCommon.GetCoarseGainFromRoomR(MyConvert.ToByte(eobj.EP.EP_PV));
                    byte[] newVal = E2RCommon.GetValueArrayFromString(tempgg.ToString(), robj.PropertyTypeID);
                    robj.ValueArrayLength = (uint)newVal.Length;
                    robj.ValueArray = newVal;
                    break;
                case 233:   //microphone dante stream on/off
                case 66136:    //output dante stream on/off
                    // A value of "1" enables the stream by sending the associated Dante or HALO
                    // logical ID. Any other value sends 0. The uint gives a 4-byte array.
                    byte[] val = BitConverter.GetBytes(eobj.EP.EP_PV == "1" ? GetAssociatedDanteLogicalID(robj.LocationID) : 0);
                    robj.ValueArrayLength = (uint)val.Length;
                    robj.ValueArray = val;
                    break;
                default:
                    if (robj.PropertyTypeID == (byte)EPropertyType.AT_STRING)
                    {
                        // String properties are sent as raw ASCII bytes with no terminator, so
                        // non-ASCII characters become '?'.
                        byte[] objv = System.Text.Encoding.ASCII.GetBytes(eobj.EP.EP_PV);
                        robj.ValueArrayLength = (uint)objv.Length;
                        robj.ValueArray = objv;

                    }
                    else
                    {
                        // "NA" or an empty value leaves ValueArray unset, so the property is
                        // addressed but no new value is sent.
                        if (eobj.EP.EP_PV != "NA" && eobj.EP.EP_PV != string.Empty)
                        {
                            // Numeric values are sent as a 4-byte float in machine byte order, for
                            // example "1.5" becomes 00 00 C0 3F on little-endian hardware.
                            byte[] objv = BitConverter.GetBytes(MyConvert.ToSingle(eobj.EP.EP_PV));
                            robj.ValueArrayLength = (uint)objv.Length;
                            robj.ValueArray = objv;
                        }
                    }
                    break;
            }

            // The group name is kept only when the group-name lookup actually handled the command;
            // otherwise the location alone addresses it.
            if (!handled)
                robj.GroupName = string.Empty;

            return true;
        }

        /// <summary>
        /// Retrieves the logical ID associated with the location ID that has the dante function
        /// </summary>
        /// <param name="locationID">A CLocationID representing the location to be tested</param>
        /// <returns>The logical ID of the Dante function, or 0 if the location does not have dante functions</returns>
        private uint GetAssociatedDanteLogicalID(CLocationID locationID)
        {
            uint LogID = 0;

            // The target block is always the last node of the location, and the first node gives
            // the device object ID.
            CIDNode targetNode = locationID.IDNode[locationID.Count - 1];
            if (targetNode.Type == (byte)EBlockTypes.MICROPHONE || targetNode.Type == (byte)EBlockTypes.BLOCK_CONVERTER)
            {

                // The loop covers every physical room with the same LogID reference, so the last
                // room that sets it wins.
                foreach (CPhysicalRoom prm in Kernel.PhysicalRooms)        //we must calculate the corresponding LinkedChannel by hand
                {
                    // The channel index passed is one-based, which is why ObjectID is shifted by
                    // one.
                    E2RCommon.GetLogicalChannel(locationID.IDNode[0].ObjectID, targetNode.ObjectID + 1, (EDataType)EDataType._DANTE_STREAMING_CONTROL, ref LogID,
                        prm);
                }
            }
            else if (locationID.IDNode[locationID.Count - 1].Type == (byte)EBlockTypes.HALO_TX)
            {
                foreach (CPhysicalRoom prm in Kernel.PhysicalRooms)
                {
                    E2RCommon.GetLogicalChannel(locationID.IDNode[0].ObjectID, targetNode.ObjectID + 1, (EDataType)EDataType._HALO_STREAMING_CONTROL, ref LogID,
                        prm);
                }
            }
            // Block types other than microphone, converter or HALO TX return 0, which turns the
            // stream off.
            return LogID;
        }

        /// <summary>
        /// Creates a CMatrix command object from an IXDEZO9's CEPCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CEP command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CMatrix object that was created.</param>
        /// <param name="vtable">The resulting CMatrix object is composed of a multidevice V-Table. This CVTable variable hols
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CMatrix object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CEPCmd eobj, ref CMatrixCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;

            // This overload does not check for a null tuple; an undecodable EPT/EPN throws on
            // tup.Item2.
            Tuple<byte, ushort, ushort> tup = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);

            robj.OutputRefCpt.InputRoutableType = (short)E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(tup.Item2), false);
            robj.OutputRefCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(tup.Item1, (uint)robj.OutputRefCpt.InputRoutableType, MyConvert.ToUInt32(tup.Item3), Kernel);
            // The crosspoint type is always ROUTE. Unrouting is expressed only through the Route
            // flag below.
            robj.OutputRefCpt.OutputRefCrosspointType = (ushort)ESourceAction.ACTION_ROUTE;     //we always create a route (since we do not control the virtual signals in CONVERGE 1/PRO2 mode)
            // EP_PV holds the referenced channel number, and "0" means unroute.
            if (eobj.EP.EP_PV == "0")     //unroute
            {
                robj.OutputRefCpt.Route = false;
            }
            else      //route, we must extract the corresponding output ref props location ID
            {
                robj.OutputRefCpt.Route = true;
                bool found = false;
                ushort chanref;
                // The lookup order is outputs, then speakers, then virtual references, and the
                // first match wins. EP_PV is compared as text, so "07" never matches channel 7.
                if (E2RCommon._Outputs.ContainsKey("live"))
                {
                    foreach (CTIMP013OutputLine op in E2RCommon._Outputs["live"])       //scan OUTPUT OutputReferences
                    {
                        chanref = op.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN;
                        if (chanref.ToString() == eobj.EP.EP_PV)
                        {
                            // 7 is the block type passed for output lines here, and 8 is used for
                            // speakers below.
                            Tuple<byte, ushort, ushort> tup2 = E2RCommon.GetEPDataFromSystemNumbering(7, op.ID);
                            CLocationID opLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup2.Item1, tup2.Item2, tup2.Item3, 0, 0);
                            foreach (CPhysicalRoom prm in Kernel.PhysicalRooms)
                            {
                                foreach (CSubroom srm in prm.Subrooms)
                                {
                                    // Only the first audio configuration of each subroom is
                                    // searched, and it is cast to CConfig, so any other type
                                    // throws InvalidCastException.
                                    foreach (COutputRefProps orp in (((CConfig)srm.AudioConfigurations[0]).OutputRefPropsArray))
                                    {
                                        if (orp.OutputChannelLocationID.Equals(opLocID))
                                        {
                                            robj.OutputRefCpt.OutputRefPropsLocID = orp.LocationID;
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (found)
                                        break;
                                }
                                if (found)
                                    break;
                            }
                        }
                        if (found)
                            break;
                    }
                }
                // Speakers are searched only if no output line matched.
                if (!found)
                {
                    if (E2RCommon._Speakers.ContainsKey("live"))
                    {
                        foreach (CTIMP017Speaker op in E2RCommon._Speakers["live"])       //scan SPEAKER OutputReferences
                        {
                            chanref = op.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
                            if (chanref.ToString() == eobj.EP.EP_PV)
                            {
                                Tuple<byte, ushort, ushort> tup2 = E2RCommon.GetEPDataFromSystemNumbering((byte)8, op.ID);
                                CLocationID opLocID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup2.Item1, tup2.Item2, tup2.Item3, 0, 0);
                                foreach (CPhysicalRoom prm in Kernel.PhysicalRooms)
                                {
                                    foreach (CSubroom srm in prm.Subrooms)
                                    {
                                        foreach (COutputRefProps orp in (((CConfig)srm.AudioConfigurations[0]).OutputRefPropsArray))
                                        {
                                            if (orp.OutputChannelLocationID.Equals(opLocID))
                                            {
                                                robj.OutputRefCpt.OutputRefPropsLocID = orp.LocationID;
                                                found = true;
                                                break;
                                            }
                                        }
                                        if (found)
                                            break;
                                    }
                                    if (found)
                                        break;
                                }
                            }
                            if (found)
                                break;
                        }
                    }
                }
                // Virtual references are searched only if neither outputs nor speakers matched.
                if (!found)
                {
                    if (E2RCommon._VirtualRefs.ContainsKey("live"))
                    {
                        foreach (CTIMP013VirtualReference op in E2RCommon._VirtualRefs["live"])       //scan VIRTUAL REFERENCES
                        {
                            chanref = op.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
                            if (chanref.ToString() == eobj.EP.EP_PV)
                            {
                                foreach (CPhysicalRoom prm in Kernel.PhysicalRooms)
                                {
                                    foreach (CSubroom srm in prm.Subrooms)
                                    {
                                        foreach (COutputRefCustomProps orp in (((CConfig)srm.AudioConfigurations[0]).OutputRefCustomPropsArray))
                                        {
                                            // The node-1 object ID is shifted to one-based before
                                            // it is rebuilt into system numbering and compared
                                            // with the reference ID.
                                            decimal refID = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(orp.LocationID.IDNode[0].ObjectID, Kernel),
                                                (byte)EBlockTypes.SUBROOM, orp.LocationID.IDNode[1].ObjectID + 1);
                                            if (op.ID == refID)
                                            {
                                                robj.OutputRefCpt.OutputRefPropsLocID = orp.LocationID;
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (found)
                                        break;
                                }
                                if (found)
                                    break;
                            }
                            if (found)
                                break;
                        }
                    }
                }
            }
            // Returns true even when a route finds no matching reference, leaving
            // OutputRefPropsLocID at its previous value.
            return true;
        }

        /// <summary>
        /// Creates a CRunCommand object from an IXDEZO9's CEPCFCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CEPCF command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CRunCommand object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CRunCommand object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CEPCFCmd eobj, ref CRunCommand robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.CommandName = eobj.EPCF.EPCF_PV;
            // A click command is always sent as a run command of type _CLICK.
            robj.CommandType = (byte)RunCommand._CLICK;
            robj.Message = eobj.EPCF.EPCF_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CSetRelativeValue message from an IXDEZO9's CEPRCmd object. Assumes the target node if SAC->SAC
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CEPR command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CSetRelativeValue object that was created.</param>
        /// <param name="vtable">The resulting CSetRelativeValue object is composed of a multidevice V-Table. This CVTable variable hols
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CSetRelativeValue object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CEPRCmd eobj, ref CSetRelativeValue robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            Tuple<byte, ushort, ushort> tup = E2RCommon.GetEPDataFromSystemNumbering(eobj.EPR.EPR_EPT, eobj.EPR.EPR_EPN);

            // Only the block number is passed, and the parameter number is fixed to 0 for relative
            // values.
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup.Item1, tup.Item2, tup.Item3, eobj.EPR.EPR_BN, 0);
            robj.GroupName = eobj.EPR.EPR_GN;
            // Returns false without setting commandNotSupported, so an unresolved location counts
            // as a plain failure.
            if (robj.LocationID is null)
                return false;

            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(eobj.EPR.EPR_EPT, eobj.EPR.EPR_BN, eobj.EPR.EPR_PN, out var processed);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            robj.GroupName = eobj.EPR.EPR_GN;
            if (!processed)
            {
                commandNotSupported = true;
                return false;
            }

            // The relative step is sent as a 4-byte float. An empty or non-numeric value depends
            // on how MyConvert.ToSingle handles it.
            byte[] objv = BitConverter.GetBytes(MyConvert.ToSingle(eobj.EPR.EPR_PV));
            robj.ValueArrayLength = (uint)objv.Length;
            robj.ValueArray = objv;

            robj.Message = eobj.EPR.EPR_MSG;

            return true;
        }

        /// <summary>
        /// Creates a CSystemDefault object from an IXDEZO9's CFACTORYDEFAULTCmd object
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CFACTORYDEFAULT command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CSystemDefault object that was created.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CSystemDefault object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CFACTORYDEFAULTCmd eobj, ref CSystemDefault robj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            robj.Message = eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG;
            return true;
        }

        /// <summary>
        /// Creates a CFeedbackControl message from an IXDEZO9's CFBECmd object. Assumes the target node if SAC->SAC
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CFBE command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CFeedbackControl object that was created.</param>
        /// <param name="vtable">The resulting CFeedbackControl object is composed of a multidevice V-Table. This CVTable variable holds
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CFeedbackControl object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CFBECmd eobj, ref CFeedbackControl robj, CVTable vtable, out bool commandNotSupported)
        {
            bool success = true;
            commandNotSupported = false;
            robj.FeedbackCommand = (byte)eobj.FBE.FBE_FBEO;
            robj.Message = eobj.FBE.FBE_MSG;

            bool handled = false;

            //test first if this command uses a group name or a block position
            if (eobj.FBE.FBE_GN != string.Empty || eobj.FBE.FBE_EPT == 0 && eobj.FBE.FBE_EPN == 0)
            {
                decimal num = 0;
                eobj.FBE.FBE_EPT = _Common.ConvertGroupNameToSystemNumbering(eobj.FBE.FBE_GN, ref num, out handled, Kernel);
                eobj.FBE.FBE_EPN = num;
            }

            Tuple<byte, ushort, ushort> tup = E2RCommon.GetEPDataFromSystemNumbering(eobj.FBE.FBE_EPT, eobj.FBE.FBE_EPN);

            if (tup != null)
            {
                // 37 is passed as the block number for every feedback command.
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup.Item1, tup.Item2, tup.Item3, 37,
                    0);
                // An unresolved location becomes an empty one, so the null check below can only
                // fail when the tuple itself was null.
                if (robj.LocationID is null)
                    robj.LocationID = new CLocationID();
            }

            if (handled)
                robj.GroupName = eobj.FBE.FBE_GN;

            if (robj.LocationID is null && robj.GroupName == string.Empty)
                return false;

            switch ((Enum_S40_FSET_FeedbackCommand)robj.FeedbackCommand)
            {
                case Enum_S40_FSET_FeedbackCommand.NODE_FEEDBACK_REPORT:       //node feedback report, we must enumerate all feedback notch values
                    // Notches are parsed and stored, and a WARNING is then raised through
                    // ThrowNotImplementedException.
                    robj.FeedbackNotch = GetFeedbackNotchesFromReport(eobj.FBE.FBE_PV, robj.LocationID);
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(feedback)", string.Format("translating feedback node report"),
                        Slf.LogLevel.WARNING);
                    break;
                case Enum_S40_FSET_FeedbackCommand.SPEAKER_PROCESSOR_PRESENT:
                    break;
                case Enum_S40_FSET_FeedbackCommand.INPUT_METER_PEAK_LEVEL:
                    break;
                case Enum_S40_FSET_FeedbackCommand.OUTPUT_METER_PEAK_LEVEL:
                    break;
                case Enum_S40_FSET_FeedbackCommand.MIC_ALERT:
                    break;
                case Enum_S40_FSET_FeedbackCommand.FEEDBACK_ALERT:
                    break;
                // Listed feedback kinds succeed with no extra fields. Any other kind returns false
                // without marking it unsupported.
                default:
                    success = false;                         //command not implemented
                    break;

            }
            
            return success;
        }

        /// <summary>
        /// Creates a CSetValue message from an IXDEZO9's CFBECmd object. This command doesn't actually represent a feedback command in IXDEZO's
        /// library, but rather the currnet states of certain properties that should be copied as feedback notches in an offline checking system
        /// Assumes the target node if SAC->SAC
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CFBE command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CSetValue object that was created.</param>
        /// <param name="vtable">The resulting CSetValue object is composed of a multidevice V-Table. This CVTable variable holds
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CSetValue object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CFBECmd eobj, ref CSetValue robj, CVTable vtable, out bool commandNotSupported)
        {
            bool success = true;
            commandNotSupported = false;
            robj.Message = eobj.FBE.FBE_MSG;


            bool handled = false;

            //test first if this command uses a group name or a block position
            if (eobj.FBE.FBE_GN != string.Empty || eobj.FBE.FBE_EPT == 0 && eobj.FBE.FBE_EPN == 0)
            {
                decimal num = 0;
                eobj.FBE.FBE_EPT = _Common.ConvertGroupNameToSystemNumbering(eobj.FBE.FBE_GN, ref num, out handled, Kernel);
                eobj.FBE.FBE_EPN = num;
            }

            Tuple<byte, ushort, ushort> tup = E2RCommon.GetEPDataFromSystemNumbering(eobj.FBE.FBE_EPT, eobj.FBE.FBE_EPN);

            if (tup != null)
            {
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup.Item1, tup.Item2, tup.Item3, 37,
                    0);
                if (robj.LocationID is null)
                    robj.LocationID = new CLocationID();
            }

            if (handled)
                robj.GroupName = eobj.FBE.FBE_GN;

            if (robj.LocationID is null && robj.GroupName == string.Empty)
                return false;

            // Feedback kinds not listed leave PropertyID at its previous value but still encode
            // FBE_PV and return true.
            switch (MyConvert.ToByte((eobj.FBE.FBE_FBEO)))
            {
                case (byte)Enum_S40_FSET_FeedbackCommand.AUTO_MUTE:
                    robj.PropertyID = (uint)EProperties.AUTO_MUTE;
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(feedback)", string.Format("translating feedback property {0}", EProperties.AUTO_MUTE.ToString()), Slf.LogLevel.WARNING);
                    break;

                case (byte)Enum_S40_FSET_FeedbackCommand.AUDIO_PRESENT:
                    robj.PropertyID = (uint)EOverriddenProperties.AUDIO_PRESENT;
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(feedback)", string.Format("translating feedback property {0}", EOverriddenProperties.AUDIO_PRESENT.ToString()), Slf.LogLevel.WARNING);
                    break;

                case (byte)Enum_S40_FSET_FeedbackCommand.FAULT_PRESENT:
                    robj.PropertyID = (uint)EOverriddenProperties.FAULT_PRESENT;
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(feedback)", string.Format("translating feedback property {0}", EOverriddenProperties.FAULT_PRESENT.ToString()), Slf.LogLevel.WARNING);
                    break;

                case (byte)Enum_S40_FSET_FeedbackCommand.LIMITING_ACTIVE:
                    robj.PropertyID = (uint)EOverriddenProperties.LIMITING_ACTIVE;
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(feedback)", string.Format("translating feedback property {0}", EOverriddenProperties.LIMITING_ACTIVE.ToString()), Slf.LogLevel.WARNING);
                    break;

                case (byte)Enum_S40_FSET_FeedbackCommand.GATING_ACTIVE:
                    robj.PropertyID = (uint)EOverriddenProperties.GATING_ACTIVE;
                    E2RCommon.ThrowNotImplementedException("CopyIXDEZOCmdToRoomRCmd(feedback)", string.Format("translating feedback property {0}", EOverriddenProperties.GATING_ACTIVE.ToString()), Slf.LogLevel.WARNING);
                    break;

            }

            // The type ID must be read after PropertyID is set, because the value encoding below
            // depends on it.
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            
            byte[] objv = E2RCommon.GetValueArrayFromString(eobj.FBE.FBE_PV, robj.PropertyTypeID);
            robj.ValueArrayLength = (uint)objv.Length;
            robj.ValueArray = objv;

            return success;
        }

        /// <summary>
        /// Enumerates all feedback notches defined by the payload of a EBE.FSET.FBE_FBEO==FBE_FBEO_NODE_FD_REPORT command
        /// </summary>
        /// <param name="fBE_PV">FPBE_PV field of the EBE.FSET.FBE_FBEO==FBE_FBEO_NODE_FD_REPORT command</param>
        /// <param name="parentLocID">An Array of CIDNode objects defining the target location for that command</param>
        /// <returns>An Array of CFeedbackNotch interesting feedback notches for that location</returns>
        private CFeedbackNotch[] GetFeedbackNotchesFromReport(string fBE_PV, CLocationID parentLocID)
        {
            CFeedbackNotch[] retval = new CFeedbackNotch[0];
            // The report is '|'-separated notches, each holding
            // "index,F-or-other,frequency,Q,gain". Empty entries are dropped, so a trailing '|' is
            // harmless.
            string[] notches = fBE_PV.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (notches.Length != 0)
            {
                retval = new CFeedbackNotch[notches.Length];
                for (int i = 0; i < notches.Length; i++)
                {
                    // Empty fields are removed, so a missing middle field shifts later values
                    // rather than leaving a blank.
                    string[] dats = notches[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    CFeedbackNotch notch = new CFeedbackNotch();

                    notch.Index = MyConvert.ToByte(dats[0]);
                    // Only "F" marks a fixed notch; any other text marks it as not fixed.
                    notch.FixedNode = dats[1] == "F" ? true : false;
                    notch.Filter.Enable = (byte)EPropertyBool.True;
                    notch.Filter.FilterType = (byte)ETypeOfControlProperty.PROPERTY_PARAMETRIC_EQUALIZER;
                    notch.Filter.ID = (uint)notch.Index;
                    notch.Filter.SetLocationNodes(parentLocID.IDNode, true);
                    notch.Filter.Frequency = MyConvert.ToDecimal(dats[2]);
                    double q = MyConvert.ToDouble(dats[3]);
                    // A Q of 0 would divide by zero in the conversion, so it maps to a bandwidth
                    // of 0.
                    notch.Filter.Bandwidth = q == 0 ? 0 : MyConvert.ToDecimal(QToBandwidth(q));
                    notch.Filter.FilterGain = MyConvert.ToDecimal(dats[4]);

                    retval[i] = notch;
                }
            }
            return retval;
        }
        /// <summary>
        /// Converts the fBE_PV.Q Value to RoomR's Bandwith
        /// </summary>
        /// <param name="q">Value of the Q paramater</param>
        /// <returns>A double representing a bandwidth in octave</returns>
        private double QToBandwidth(double q)
        {
            // Octave bandwidth is 2·asinh(1/(2Q))/ln 2. For example, Q = 1.414 gives about 1.0
            // octave, and Q = 4.318 gives about 1/3 octave.
            return 2 * ArcSinh((1 / (2 * q))) * (1 / Ln(2));
        }

        /// <summary>
        /// Private helper method. A natural logarithm of x
        /// </summary>
        /// <param name="x">A double</param>
        /// <returns>A double</returns>
        private double Ln(double x)
        {
            return Math.Log(x, Math.E);
        }
        /// <summary>
        /// Private helper method. An inverse hyperbolic sine of x
        /// </summary>
        /// <param name="x">A double</param>
        /// <returns>A double</returns>
        private double ArcSinh(double x)
        {
            // Uses the identity asinh(x) = ln(x + sqrt(x²+1)), which holds for all real x.
            return Ln(x + Math.Sqrt(x * x + 1.0));
        }


        #endregion

        #region EFLT
        /// <summary>
        /// Creates a CCrossoverFilterCmd message from an IXDEZO9's CFILTERCmd object. 
        /// </summary>
        /// <param name="eobj">An IXDEZO9's CFBE command object containing the requested command.</param>
        /// <param name="robj">A reference to the resulting CCrossoverFilterCmd object that was created.</param>
        /// <param name="vtable">The resulting CCrossoverFilterCmd object is composed of a multidevice V-Table. This CVTable variable holds
        /// that V-Table.</param>
        /// <param name="commandNotSupported">Output parameter, indicating that the requested command is not supported. If true, the CCrossoverFilterCmd object is not well defined.</param>
        /// <returns>A boolean indicating whether the conversion was successful or not.</returns>
        private bool CopyIXDEZOCmdToRoomRCmd(CFILTERCmd eobj, ref CCrossoverFilterCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;

            ///the event messages that do not directly define biquad parameters use the FILTER_EPT/FILTER_FN block base numbering
            ///of the object. That common information would be available to the ECeventMessages structures from which our classes
            ///are created, but NOT to the original EBusManager's ECS class... As such, some super-uggly workarounds are done
            ///to get the actual base block's positioning. this could probably be better handled in C++, or with the full access to the
            ///source code. Anyway...
            if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
            {
                _Common.ConvertGroupNameToSystemNumbering(ref eobj, Kernel);
            }

            //base number of the bloc we are controling
            decimal baseBlockNumber = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
            ///whose position is uniquely defined by its block base number since we go through FILTER_EPT/FILTER_FN
            ///at this point, we have systematically converted group names to positions if it was defined that way.
            Tuple<byte, ushort, ushort> tup = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, tup.Item1, tup.Item2, tup.Item3,
                baseBlockNumber, 0);

            robj.GroupName = eobj.FILTER.FILTER_GN;
            if (robj.LocationID is null)
                return false;

            // The type, frequency, slope, subtype and enable fields are copied as they come, with
            // no range checks.
            robj.Type = MyConvert.ToUInt16(eobj.FILTER.FILTER_FT);
            robj.Frequency = MyConvert.ToDecimal(eobj.FILTER.FILTER_FCY);
            robj.Slope = MyConvert.ToDecimal(eobj.FILTER.FILTER_SLOPE);
            robj.FilterSubType = MyConvert.ToUInt16(eobj.FILTER.FILTER_SFT);
            robj.Enable = MyConvert.ToByte(eobj.FILTER.FILTER_FE);

            return true;
        }

        /// <summary>
        /// Gets the filter block base number associated with an IXDEZO block. Very ugly method, until proper design is feasible.
        /// </summary>
        /// <param name="fILTER_EPT">EPT used by a FILTER event message</param>
        /// <param name="fILTER_EPN">EPN used by a FILTER event message</param>
        /// <returns>The filter block base number, or 0 if the block is unknown</returns>
        private decimal GetFilterBlockNumber(decimal fILTER_EPT, decimal fILTER_EPN)
        {

            // Block numbers run consecutively per EPT. EPT 1 and 24 start at 7, EPT 13 at 10, EPT
            // 9 at 4, and EPT 7 and 8 at 2.
            switch (MyConvert.ToUInt16(fILTER_EPT))
            {
                case 1:
                    switch (MyConvert.ToUInt16(fILTER_EPN))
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
                case 24:
                    switch (MyConvert.ToUInt16(fILTER_EPN))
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
                case 13:
                    switch (MyConvert.ToUInt16(fILTER_EPN))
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
                case 9:
                    switch (MyConvert.ToUInt16(fILTER_EPN))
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
                case 7:
                    switch (MyConvert.ToUInt16(fILTER_EPN))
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
                    switch (MyConvert.ToUInt16(fILTER_EPN))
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
                default:
                    break;
            }

            return 0;
        }
        #endregion

        #endregion
    }
}
