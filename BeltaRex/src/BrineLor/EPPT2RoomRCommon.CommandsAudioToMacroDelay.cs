/*
 * Overloads of CopyRoomRCmdToEPACmd turn RoomR command objects into EPA command records, one
 * overload per source and target pair. Each one fills the target's fields, pairs every text field
 * with a length field taken from AdjustStringLength of that text's length, and mostly copies the
 * source Message. Commands addressed by LocationID treat the last node as the device and usually
 * the node before it as the owner. Helper lookups then turn those nodes into endpoint types,
 * system numbers and block or parameter numbers. Most overloads write into a target record the
 * caller must already have built; only the divider overload creates records, in array slots 0 and
 * 1, and the IP overload appends copies to a list.
 */
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CROOMCmd = AlmeLia.CROOMCmd;
using CBOXCmd = AlmeLia.CBOXCmd;
using CUPLOADCmd = AlmeLia.CUPLOADCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CCLRMATRIXCmd = AlmeLia.CCLRMATRIXCmd;
using CGATECmd = AlmeLia.CGATECmd;
using CMETERPRESENTCmd = AlmeLia.CMETERPRESENTCmd;
using CAUTHCmd = AlmeLia.CAUTHCmd;
using CDELFILECmd = AlmeLia.CDELFILECmd;
using CDISCCmd = AlmeLia.CDISCCmd;
using CLOADSTATCmd = AlmeLia.CLOADSTATCmd;
using CDNLOADCmd = GardeLor.CDNLOADCmd;
using CGPCmd = GardeLor.CGPCmd;
namespace BrineLor
{
   using System;
   using System.Collections.Generic;
   using System.Globalization;

   using RenneMex;
   using BeltaRex;
   using CIDNode = RenneMex.CIDNode;


   public partial class EPPT2RoomRCommon
    {
      #region Private Methods 



      #endregion
      #region Internal Methods 



      #region Internal Methods to copy RoomR Command contents to EPA Command ...
      /// <summary>
      /// Meter presence: RN is fixed at 1, and TOV is 75 only when Enable is exactly 1, so Enable 2
      /// gives 0. Each length is read back from the field just set, so a null deviceName or Message
      /// throws at the Length call.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd (CAudioPresenceCmd robj, ref CMETERPRESENTCmd eobj, string deviceName)
      {
         eobj.METERPRESENT.METERPRESENT_BXN = deviceName;
         eobj.METERPRESENT.METERPRESENT_BXNL = AdjustStringLength (eobj.METERPRESENT.METERPRESENT_BXN.Length);
         eobj.METERPRESENT.METERPRESENT_MSG = robj.Message;
         eobj.METERPRESENT.METERPRESENT_MSGL = AdjustStringLength (eobj.METERPRESENT.METERPRESENT_MSG.Length);
         eobj.METERPRESENT.METERPRESENT_RN = 1;
         eobj.METERPRESENT.METERPRESENT_TOV =  (robj.Enable == 1)? 75 : 0;
      }

      /// <summary>
      /// LocationID must hold at least two nodes, because the device is at Count-1 and the owner at
      /// Count-2. With an empty GroupName a channel's name is written back into robj.GroupName, so
      /// the source is changed. Otherwise EPT and EPN come from the owner, and a non-empty
      /// GroupName leaves them as they were.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd (CClearFilter robj, ref CFILTERCmd eobj, CKernel kernel)
      {
         CIDNode deviceId = robj.LocationID.IDNode [robj.LocationID.Count - 1];
         CIDNode ownerId = robj.LocationID.IDNode [robj.LocationID.Count - 2];
         
         if ( robj.GroupName == string.Empty ) {
            object id = GetRoomRObjectFromLocationId (robj.LocationID, kernel);
            if (id is IRChannel)
            {
               robj.GroupName = ((IRChannel)id).ChannelName;
            }
            else 
            {
               eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr (ownerId.Type);
               // Owner ObjectID is zero-based and the numbering wants one-based, so an owner at
               // ObjectID 0 is numbered 1U.
               eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, (ownerId.ObjectID + 1U) );

            }
         }
         eobj.FILTER.FILTER_GN =  robj.GroupName;
         eobj.FILTER.FILTER_GNL = AdjustStringLength (eobj.FILTER.FILTER_GN.Length);
         // Filter numbers are one-based too, so a device node with ObjectID 2 gives FILTER_FN 3.
         eobj.FILTER.FILTER_FN = deviceId.ObjectID + 1;
         // A clear sends fixed zero values for enable, type and frequency rather than reading them
         // from the source.
         eobj.FILTER.FILTER_FE = "0";
         eobj.FILTER.FILTER_FEL = AdjustStringLength (eobj.FILTER.FILTER_FE.Length);
         eobj.FILTER.FILTER_FT = MyConvert.ToString ((byte)0);
         eobj.FILTER.FILTER_FTL = AdjustStringLength (eobj.FILTER.FILTER_FT.Length);
         eobj.FILTER.FILTER_FCY = "0";
         eobj.FILTER.FILTER_FCYL = AdjustStringLength (eobj.FILTER.FILTER_FCY.Length);
         eobj.FILTER.FILTER_MSG = robj.Message;
         eobj.FILTER.FILTER_MSGL = AdjustStringLength (eobj.FILTER.FILTER_MSG.Length);
      }

      internal void CopyRoomRCmdToEPACmd(CClearMatrix robj, ref CCLRMATRIXCmd eobj)
      {
         eobj.CLRMATRIX.CLRMATRIX_MSG = robj.Message;
         eobj.CLRMATRIX.CLRMATRIX_MSGL = AdjustStringLength(eobj.CLRMATRIX.CLRMATRIX_MSG.Length);
      }

       /// <summary>
       /// Unlike the other overloads, these lengths are the raw Length cast to decimal and not
       /// passed through AdjustStringLength.
       /// </summary>
       internal void CopyRoomRCmdToEPACmd (CConnect robj, ref CAUTHCmd eobj)
      {
         eobj.AUTH.AUTH_MSG = robj.Message;
         eobj.AUTH.AUTH_MSGL = (decimal)eobj.AUTH.AUTH_MSG.Length;
         // User name and password are joined by one comma, so "abc" and "xy" give "abc,xy" with
         // PVL 6.
         eobj.AUTH.AUTH_PV = robj.Connection.UsrName + "," + robj.Connection.Password;
         eobj.AUTH.AUTH_PVL = (decimal)eobj.AUTH.AUTH_PV.Length;
      }

      /// <summary>
      /// Resolves device, owner and group name the same way as the clear-filter overload, including
      /// writing a channel name back into robj.GroupName, and then formats every filter setting
      /// through MyFormat.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd (CCrossoverFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
      {
         CIDNode deviceId = robj.LocationID.IDNode [robj.LocationID.Count - 1];
         CIDNode ownerId = robj.LocationID.IDNode [robj.LocationID.Count - 2];
         if (robj.GroupName == string.Empty)
         {
            object id = GetRoomRObjectFromLocationId(robj.LocationID, kernel);

            if (id is IRChannel)
            {
               robj.GroupName = ((IRChannel)id).ChannelName;
            }
            else
            {
               eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(ownerId.Type);
               eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, (ownerId.ObjectID + 1U) );
            }
         }
         eobj.FILTER.FILTER_FN = deviceId.ObjectID + 1;
         eobj.FILTER.FILTER_GN = robj.GroupName;
         eobj.FILTER.FILTER_GNL = AdjustStringLength (eobj.FILTER.FILTER_GN.Length);
         eobj.FILTER.FILTER_MSG = robj.Message;
         eobj.FILTER.FILTER_MSGL = AdjustStringLength (eobj.FILTER.FILTER_MSG.Length);
         eobj.FILTER.FILTER_FT = MyFormat ("{0}",robj.Type);       // EPA enum
         eobj.FILTER.FILTER_FTL = AdjustStringLength (eobj.FILTER.FILTER_FT.Length);
         // The frequency text comes from formatting robj itself, not one of its properties.
         eobj.FILTER.FILTER_FCY = MyFormat ("{0}",robj);
         eobj.FILTER.FILTER_FCYL = AdjustStringLength (eobj.FILTER.FILTER_FCY.Length);
         eobj.FILTER.FILTER_SLOPE = MyFormat ("{0}", robj.Slope);
         eobj.FILTER.FILTER_SLOPEL = AdjustStringLength (eobj.FILTER.FILTER_SLOPE.Length);
         eobj.FILTER.FILTER_SFT = MyFormat ("{0}",robj.FilterSubType);
         eobj.FILTER.FILTER_SFTL = AdjustStringLength (eobj.FILTER.FILTER_SFT.Length);
         eobj.FILTER.FILTER_FE = MyFormat ("{0}", robj.Enable);                // EPA enum
         eobj.FILTER.FILTER_FEL = AdjustStringLength (eobj.FILTER.FILTER_FE.Length);
      }

      /// <summary>
      /// GP_PV and GP_MSG both get robj.Message.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CDanteGlobalPortCmd robj, ref CGPCmd eobj, string deviceName)
      {
         eobj.GP.GP_BXN = deviceName;
         eobj.GP.GP_BXNL = AdjustStringLength (eobj.GP.GP_BXN.Length);
         eobj.GP.GP_MSG = robj.Message;
         eobj.GP.GP_MSGL = AdjustStringLength (eobj.GP.GP_MSG.Length);
         eobj.GP.GP_PV = robj.Message;
         eobj.GP.GP_PVL = AdjustStringLength(eobj.GP.GP_PV.Length);
      }

      internal void CopyRoomRCmdToEPACmd (CDeleteFiles robj, ref CDELFILECmd eobj, string deviceName)
      {
         eobj.DELFILE.DELFILE_BXN = deviceName;
         eobj.DELFILE.DELFILE_BXNL = AdjustStringLength (eobj.DELFILE.DELFILE_BXN.Length);
         // The file type comes from the command type, and the file to delete goes in PV.
         eobj.DELFILE.DELFILE_FT =    GetFileTypeFromCommandType(robj.CommandType);
         eobj.DELFILE.DELFILE_MSG = robj.Message;
         eobj.DELFILE.DELFILE_MSGL = AdjustStringLength (eobj.DELFILE.DELFILE_MSG.Length);
         eobj.DELFILE.DELFILE_PV = robj.FileName;
         eobj.DELFILE.DELFILE_PVL = AdjustStringLength (eobj.DELFILE.DELFILE_PV.Length);
      }

      /// <summary>
      /// DISC_LEV and DISC_PA are cast to decimal. PV and PVL are set only when a VirtualDID is
      /// present, and are left as they were otherwise.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CDiscovery robj, ref CDISCCmd eobj)
      {
         eobj.DISC.DISC_LEV = (decimal)(robj.DiscoveryLevel);
         eobj.DISC.DISC_MSG = robj.Message;
         eobj.DISC.DISC_MSGL = AdjustStringLength(eobj.DISC.DISC_MSG.Length);
         eobj.DISC.DISC_PA = (decimal)(robj.VTable.AuthenticationPort);
         if ( robj.VirtualDID.Length >  0 ) {
            // VirtualDID is parsed as base-16 text and written in decimal with en-US formatting,
            // so "1F" becomes "31".
            eobj.DISC.DISC_PV = MyConvert.ToDecimal (MyConvert.ToUInt64 (robj.VirtualDID, 16)).ToString (new CultureInfo("en-US"));
            eobj.DISC.DISC_PVL = AdjustStringLength (eobj.DISC.DISC_PV.Length);
         }
         // The status text is left-padded with '0' characters to 32.
         eobj.DISC.DISC_ST = PadWithZeros(robj.StatusMessage, 32);
      }

      /// <summary>
      /// Inserts one '0' at the front per pass until Length reaches max, so "A5" with max 4 becomes
      /// "00A5". Strings already at or above max come back unchanged and are not cut. A null
      /// message throws on the first Length check.
      /// </summary>
      private string PadWithZeros (string message, uint max)
      {
         while (message.Length < max)
         {
            message = message.Insert (0, "0");
         }
         return message;
      }

      /// <summary>
      /// Slot 0 is always rebuilt with OPT 1, and V1 is "1" or "0" from the GPIO override flag.
      /// Slot 1 is built only when DividerState is non-empty, so the array needs at least two slots
      /// in that case, or the write throws IndexOutOfRangeException. With an empty state, slot 1 is
      /// left as it was.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CDividerStateChange robj, ref CROOMCmd[] eobj)
      {
         eobj [0] = new CROOMCmd ();
         eobj [0].ROOM.ROOM_RN = (decimal)(robj.RoomID);
         eobj [0].ROOM.ROOM_OPT = 1;
         eobj [0].ROOM.ROOM_V1 = robj.DividerGpioOverride ? "1" : "0";
         eobj [0].ROOM.ROOM_V1L = AdjustStringLength (eobj [0].ROOM.ROOM_V1.Length);
         eobj [0].ROOM.ROOM_V2 = string.Empty;
         eobj [0].ROOM.ROOM_V2L = AdjustStringLength (eobj [0].ROOM.ROOM_V2.Length);
         eobj [0].ROOM.ROOM_V3 = string.Empty;
         eobj [0].ROOM.ROOM_V3L = AdjustStringLength (eobj [0].ROOM.ROOM_V3.Length);
         eobj [0].ROOM.ROOM_V4 = string.Empty;
         eobj [0].ROOM.ROOM_V4L = AdjustStringLength (eobj [0].ROOM.ROOM_V4.Length);
         
         if (robj.DividerState != string.Empty)
         {
            eobj  [1] = new CROOMCmd ();
            eobj [1].ROOM.ROOM_RN = (decimal)(robj.RoomID);
            // OPT 2 carries the divider state text in V1, with V2 to V4 sent empty.
            eobj [1].ROOM.ROOM_OPT = 2;
            eobj [1].ROOM.ROOM_V1 = robj.DividerState;
            eobj [1].ROOM.ROOM_V1L = AdjustStringLength (eobj [1].ROOM.ROOM_V1.Length);
            eobj [1].ROOM.ROOM_V2 =string.Empty;
            eobj [1].ROOM.ROOM_V2L = AdjustStringLength (eobj [1].ROOM.ROOM_V2.Length);
            eobj [1].ROOM.ROOM_V3 = string.Empty;
            eobj [1].ROOM.ROOM_V3L = AdjustStringLength (eobj [1].ROOM.ROOM_V3.Length);
            eobj [1].ROOM.ROOM_V4 = string.Empty;
            eobj [1].ROOM.ROOM_V4L = AdjustStringLength (eobj [1].ROOM.ROOM_V4.Length);
         }
      }

      /// <summary>
      /// Unlike the filter overloads, a channel name found here goes into the target's FBE_GN and
      /// robj.GroupName stays empty. When no channel is found, the endpoint type is fixed at 9, and
      /// only then is the owner at Count-2 read.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CFeedbackControl robj, ref CFBECmd eobj, CKernel kernel)
      {
         eobj.FBE.FBE_FBEO = robj.FeedbackCommand;
         eobj.FBE.FBE_GN = robj.GroupName;
         if (robj.GroupName == string.Empty)
         {
            object objRoomRobject = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
            if (objRoomRobject is IRChannel)
            {
               eobj.FBE.FBE_GN = ((IRChannel)objRoomRobject).ChannelName;
            }
            else
            {
               CIDNode ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 2];
               eobj.FBE.FBE_EPT = 9;
               eobj.FBE.FBE_EPN =  GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FBE.FBE_EPT, ownerId.ObjectID+1U);
            }
         }
         // GNL is computed after the branch, so it matches whichever group name was finally
         // chosen.
         eobj.FBE.FBE_GNL = AdjustStringLength(eobj.FBE.FBE_GN.Length);
         eobj.FBE.FBE_PV = string.Empty;
         eobj.FBE.FBE_PVL = AdjustStringLength(eobj.FBE.FBE_PV.Length);
         eobj.FBE.FBE_MSG = robj.Message;
         eobj.FBE.FBE_MSGL = AdjustStringLength(eobj.FBE.FBE_MSG.Length);
      }

      internal void CopyRoomRCmdToEPACmd(CFirmwareUpdate robj, ref CDNLOADCmd eobj)
      {
         // The box name is fixed to "*" and not taken from a device name.
         eobj.DNLOAD.DNLOAD_BXN = "*";
         eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);
         eobj.DNLOAD.DNLOAD_FT = (decimal)robj.FirmwareType;
         eobj.DNLOAD.DNLOAD_MSG = robj.Message;
         eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);
         eobj.DNLOAD.DNLOAD_PV = robj.Name;
         eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);
      }

      internal void CopyRoomRCmdToEPACmd(CFirmwareUpgradeStatus robj, ref CLOADSTATCmd eobj, string deviceName)
      {
         eobj.LOADSTAT.LOADSTAT_BXN = deviceName;
         eobj.LOADSTAT.LOADSTAT_BXNL = AdjustStringLength(eobj.LOADSTAT.LOADSTAT_BXN.Length);
            // FT is fixed at 1 here, whatever the source holds.
            eobj.LOADSTAT.LOADSTAT_FT = 1;    // programming update
         eobj.LOADSTAT.LOADSTAT_MSG = robj.Message;
         eobj.LOADSTAT.LOADSTAT_MSGL = AdjustStringLength(eobj.LOADSTAT.LOADSTAT_MSG.Length);
         // En-US formatting keeps the percent text independent of the current thread culture.
         eobj.LOADSTAT.LOADSTAT_PV = robj.PercentComplete.ToString(new CultureInfo("en-US"));
         eobj.LOADSTAT.LOADSTAT_PVL = AdjustStringLength(eobj.LOADSTAT.LOADSTAT_PV.Length);
      }

      /// <summary>
      /// Same layout as the meter presence overload: RN is fixed at 1, and TOV is 75 only when
      /// Enable equals 1.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CGatePresenceCmd robj, ref CGATECmd eobj, string deviceName)
      {
         eobj.GATE.GATE_BXN = deviceName;
         eobj.GATE.GATE_BXNL = AdjustStringLength (eobj.GATE.GATE_BXN.Length);
         eobj.GATE.GATE_MSG = robj.Message;
         eobj.GATE.GATE_MSGL = AdjustStringLength (eobj.GATE.GATE_MSG.Length);
         eobj.GATE.GATE_RN = 1;
         eobj.GATE.GATE_TOV = (robj.Enable == 1)? 75 : 0;      
      }

      /// <summary>
      /// The three UPLOAD overloads share one layout. They differ only in FT (4, 3 or 6) and in
      /// which source property becomes PV.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CGetLiveValues robj, ref CUPLOADCmd eobj, string deviceName)
      {
         eobj.UPLOAD.UPLOAD_BXN = deviceName;
         eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength (eobj.UPLOAD.UPLOAD_BXN.Length);
         eobj.UPLOAD.UPLOAD_FT = 4; // Live Values
         eobj.UPLOAD.UPLOAD_MSG = robj.Message;
         eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength (eobj.UPLOAD.UPLOAD_MSG.Length);
         eobj.UPLOAD.UPLOAD_PV = robj.Name;
         eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength (eobj.UPLOAD.UPLOAD_PV.Length);
      }

      internal void CopyRoomRCmdToEPACmd(CGetLog robj, ref CUPLOADCmd eobj, string deviceName)
      {
         eobj.UPLOAD.UPLOAD_BXN = deviceName;
         eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength (eobj.UPLOAD.UPLOAD_BXN.Length);
         eobj.UPLOAD.UPLOAD_FT = 3; // System Log
         eobj.UPLOAD.UPLOAD_MSG = robj.Message;
         eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength (eobj.UPLOAD.UPLOAD_MSG.Length);
         eobj.UPLOAD.UPLOAD_PV = robj.Name;
         eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength (eobj.UPLOAD.UPLOAD_PV.Length);
      }

      internal void CopyRoomRCmdToEPACmd(CGetSystemFileCmd robj, ref CUPLOADCmd eobj, string deviceName)
      {
         eobj.UPLOAD.UPLOAD_BXN = deviceName;
         eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength (eobj.UPLOAD.UPLOAD_BXN.Length);
         eobj.UPLOAD.UPLOAD_FT = 6; // Binary System file
         eobj.UPLOAD.UPLOAD_MSG = robj.Message;
         eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength (eobj.UPLOAD.UPLOAD_MSG.Length);
         eobj.UPLOAD.UPLOAD_PV = robj.BinaryFilename;    
         eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength (eobj.UPLOAD.UPLOAD_PV.Length);
      }

      /// <summary>
      /// The owner starts as the device node itself. A type 24 device takes its parent as owner
      /// only when that parent is type 103 and ownerIdIndex is above 0, which needs Count of at
      /// least 3.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CGetValue robj, ref CBOXCmd eobj, string deviceName)
      {
         eobj.BOX.BOX_BXN = deviceName;
         eobj.BOX.BOX_BXNL = AdjustStringLength (eobj.BOX.BOX_BXN.Length);
         CIDNode deviceId = robj.LocationID.IDNode [robj.LocationID.Count - 1];
         CIDNode ownerId = robj.LocationID.IDNode [robj.LocationID.Count - 1];
         int ownerIdIndex = robj.LocationID.Count - 2;
         if ( deviceId.Type == 24 ) {
            if ( ownerIdIndex > 0 ) { // need at least two items in the id list
               if ( robj.LocationID.IDNode [ownerIdIndex].Type == 103) {
                ownerId = robj.LocationID.IDNode [robj.LocationID.Count - 2];
               } 
            }
         }

         // This check reads ownerIdIndex without the guard above, so Count must be at least 2.
         // When the parent's Type is 145 or more and the device is type 110 or 103, the parent
         // becomes the owner and its Type is forced to 103 before the lookup.
         if (robj.LocationID.IDNode[ownerIdIndex].Type >= 145)
         {
            if (deviceId.Type == 110 ||
                deviceId.Type == 103)
            {
               ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 2];
               ownerId.Type = 103;
            }
         }

         // The object id passed is 0U here. Only Item2 (block) and Item3 (parameter) are used, and
         // the tuple's endpoint type, Item1, is not.
         Tuple<ushort, ushort, ushort> biao = GetEPAParameterNumberFromRoomr(deviceId.Type, robj.PropertyID, ownerId.Type, 0U);

         eobj.BOX.BOX_BN = biao.Item2;
         eobj.BOX.BOX_PN = biao.Item3;
         eobj.BOX.BOX_PV = string.Empty;
         eobj.BOX.BOX_PVL = AdjustStringLength (eobj.BOX.BOX_PV.Length);
         eobj.BOX.BOX_MSG = robj.Message;
         eobj.BOX.BOX_MSGL = AdjustStringLength (eobj.BOX.BOX_MSG.Length);
      }

      /// <summary>
      /// The owner becomes the parent only for device types 20 and 13. In every other case the
      /// device node serves as its own owner for both the lookup and the EPN numbering.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CGetValue robj, ref CEPCmd eobj, CKernel kernel)
      {
         CIDNode deviceId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
         CIDNode ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
         if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13) {      
            // if the device is a meter or GPIo device we need to grab the enclosure
            ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 2];
         }

         Tuple<ushort, ushort, ushort> biao = GetEPAParameterNumberFromRoomr(deviceId.Type, robj.PropertyID, ownerId.Type, deviceId.ObjectID);

         // All three tuple items are used here. Item1 becomes the endpoint type that
         // GetSystemNumbering then takes along with the one-based owner number.
         eobj.EP.EP_EPT = biao.Item1;
         eobj.EP.EP_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.EP.EP_EPT, (ownerId.ObjectID + 1U));
         eobj.EP.EP_BN = biao.Item2;
         eobj.EP.EP_PN = biao.Item3;
         eobj.EP.EP_GN = string.Empty;
         eobj.EP.EP_GNL = AdjustStringLength(eobj.EP.EP_GN.Length);
         // The first four bytes of ValueArray are read as a float in machine byte order and
         // written as en-US decimal text, so the bytes of 1.5f give "1.5". An array shorter than
         // four bytes makes BitConverter throw.
         eobj.EP.EP_PV = MyConvert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0)).ToString(new CultureInfo("en-US"));
         eobj.EP.EP_PVL = AdjustStringLength(eobj.EP.EP_PV.Length);
         eobj.EP.EP_MSG = robj.Message;
         eobj.EP.EP_MSGL = AdjustStringLength(eobj.EP.EP_MSG.Length);
      }

      /// <summary>
      /// For a type 24 device under a type 94 parent the owner becomes that parent node;
      /// otherwise it stays the device node.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CGetValue robj, ref CSTACKCmd eobj)
      {
         // Unlike the BOX overload, there is no type 103 or type 145 rule here. The value text
         // comes from GetValueFromValueArray keyed by PropertyTypeID, not from a fixed float
         // decode.
         CIDNode deviceId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
         CIDNode ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
         int ownerIdIndex = robj.LocationID.Count - 2;
         if (deviceId.Type == 24)
         {
            if (ownerIdIndex > 0)
            { // need at least two items in the id list
               if (robj.LocationID.IDNode[ownerIdIndex].Type == 94)
               {
                  ownerId = robj.LocationID.IDNode[ownerIdIndex];
               }
            }
         }
         Tuple<ushort, ushort, ushort> biao = GetEPAParameterNumberFromRoomr(deviceId.Type, robj.PropertyID, ownerId.Type, deviceId.ObjectID);

         eobj.STACK.STACK_BN = biao.Item2;
         eobj.STACK.STACK_PN = biao.Item3;
         eobj.STACK.STACK_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
         eobj.STACK.STACK_PVL = AdjustStringLength(eobj.STACK.STACK_PV.Length);
         eobj.STACK.STACK_MSG = robj.Message;
         eobj.STACK.STACK_MSGL = AdjustStringLength(eobj.STACK.STACK_MSG.Length);
      }

      internal void CopyRoomRCmdToEPACmd(CHeartBeat robj, ref CHEARTBEATCmd eobj)
      {
         eobj.HEARTBEAT.HEARTBEAT_MSG = robj.Message;
         eobj.HEARTBEAT.HEARTBEAT_MSGL = AdjustStringLength(eobj.HEARTBEAT.HEARTBEAT_MSG.Length);
      }

      /// <summary>
      /// The owner becomes the enclosure only for device types 20 and 13. Otherwise the device node
      /// stands as owner, so EPT and EPN are derived from the device's own Type and ObjectID.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd (CHornFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
      {
         CIDNode deviceId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
         CIDNode ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
         if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13) {
            // if the device is a meter or GPIo device we need to grab the enclosure
            ownerId = robj.LocationID.IDNode[robj.LocationID.Count - 2];
         }
         if (robj.GroupName == string.Empty)
         {
            object id = GetRoomRObjectFromLocationId(robj.LocationID, kernel);

            if (id is IRChannel)
            {
               // As in the clear and crossover overloads, the channel name is written back into
               // the source's GroupName before it is copied to FILTER_GN.
               robj.GroupName = ((IRChannel)id).ChannelName;
            }
            else 
            {
               eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(ownerId.Type);
               eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, (ownerId.ObjectID + 1U) );
            }

         }
         eobj.FILTER.FILTER_FN = deviceId.ObjectID + 1;
         eobj.FILTER.FILTER_GN = robj.GroupName;
         eobj.FILTER.FILTER_GNL = AdjustStringLength (eobj.FILTER.FILTER_GN.Length);
         eobj.FILTER.FILTER_MSG = robj.Message;
         eobj.FILTER.FILTER_MSGL = AdjustStringLength (eobj.FILTER.FILTER_MSG.Length);    
         eobj.FILTER.FILTER_FE = MyFormat ("{0}", robj.Enable);                // EPA enum
         eobj.FILTER.FILTER_FEL = AdjustStringLength (eobj.FILTER.FILTER_FE.Length);
         // The filter type is always 7 for this command, and the frequency is taken from
         // robj.Frequency.
         eobj.FILTER.FILTER_FT = MyFormat ("{0}", (byte)7);         // EPA enum
         eobj.FILTER.FILTER_FTL = AdjustStringLength (eobj.FILTER.FILTER_FT.Length);
         eobj.FILTER.FILTER_FCY = MyFormat ("{0}",robj.Frequency);
         eobj.FILTER.FILTER_FCYL = AdjustStringLength (eobj.FILTER.FILTER_FCY.Length);
      }

      /// <summary>
      /// A non-empty name with a kernel is replaced by the Name of the first device property whose
      /// LocationID Equals robj's. With no match it is kept. An empty name becomes "*" whether or
      /// not there is a kernel, and a non-empty name with a null kernel is used as given.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CIdentify robj, ref CBOXCmd eobj, CKernel kernel)
      {
         string deviceName = robj.DeviceName;

         if (deviceName != string.Empty && kernel != null)
         {

            foreach (CTimpDeviceProps deviceProperty in kernel.TimpDevicePropObjs)
            {
               if (deviceProperty.LocationID.Equals(robj.LocationID))
               {
                  deviceName = deviceProperty.Name;
                  break;
               }
            }
         }
         else if (deviceName == string.Empty)
         {
            deviceName = "*";
         }


         eobj.BOX.BOX_BXN = deviceName;
         eobj.BOX.BOX_BXNL = AdjustStringLength(deviceName.Length);
         // Block 1, parameter 7 carries the Enable value as en-US text, and the message is sent
         // empty rather than copied from robj.
         eobj.BOX.BOX_BN = 1;
         eobj.BOX.BOX_PN = 7;     // 7 is the value tpp defines box_pn
         eobj.BOX.BOX_PV = robj.Enable.ToString(new CultureInfo("en-US"));
         eobj.BOX.BOX_PVL = AdjustStringLength(eobj.BOX.BOX_PV.Length);
         eobj.BOX.BOX_MSG = string.Empty;
         eobj.BOX.BOX_MSGL = AdjustStringLength(eobj.BOX.BOX_MSG.Length);

      }

      /// <summary>
      /// One template command with block 6 and parameter 8 is reused for every device, and a new
      /// CBOXCmd built from it is appended for each one kept. Entries are added to the caller's
      /// list, which must be non-null and is never cleared. Every device needs at least one
      /// EthernetValues entry.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CIPAddressChanged robj, ref List<CBOXCmd> eobj)
      {

         CBOXCmd boxCommand = new CBOXCmd();
         boxCommand.BOX.BOX_BN = 6;
         boxCommand.BOX.BOX_PN = 8;
         foreach (CTimpDeviceProps newProp in robj.NewTimpDeviceProps)
         {
            // The flag stays true, and the device is reported, unless some old entry has the same
            // serial number, the same DHCP flag and the same first IP address. A device missing
            // from the old list is always reported.
            bool rogerRabbit = true;
            foreach (CTimpDeviceProps oldProp in robj.OldTimpDeviceProps)
            {

               // A change in the DHCP flag alone, even with an equal IP, still counts as a change.
               // For example, the same serial with DHCP off in both lists and a new IP is reported
               // with PV "1".
               if (oldProp.SerialNumber == newProp.SerialNumber && oldProp.EthernetValues[0].DHCPEnable == newProp.EthernetValues[0].DHCPEnable)
               {
                  if (oldProp.EthernetValues[0].IPAddress == newProp.EthernetValues[0].IPAddress)
                  {
                     rogerRabbit = false;
                  }
               }
            }

            if (rogerRabbit)
            {
               boxCommand.BOX.BOX_BXN = newProp.Name;
               boxCommand.BOX.BOX_BXNL = AdjustStringLength(boxCommand.BOX.BOX_BXN.Length);
               // PV is "0" when DHCP is on and "1" for a static address.
               boxCommand.BOX.BOX_PV = newProp.EthernetValues[0].DHCPEnable ? "0" : "1";
               boxCommand.BOX.BOX_PVL = AdjustStringLength(boxCommand.BOX.BOX_PV.Length);
               eobj.Add(new CBOXCmd(boxCommand));
            }

         }
      }

      /// <summary>
      /// The delay time is copied as-is with the message and its length; no conversion or range
      /// check is applied.
      /// </summary>
      internal void CopyRoomRCmdToEPACmd(CMacroDelay robj, ref CWAITCmd eobj)
      {
         eobj.WAIT.WAIT_DLY = robj.DelayTime;
         eobj.WAIT.WAIT_MSG = robj.Message;
         eobj.WAIT.WAIT_MSGL = AdjustStringLength(eobj.WAIT.WAIT_MSG.Length);
      }
      #endregion //Internal Methods to copy RoomR Command contents to EPA Command

      #endregion
   }
}
