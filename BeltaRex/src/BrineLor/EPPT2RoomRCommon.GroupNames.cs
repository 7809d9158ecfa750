using System;
using System.Linq;
using RenneMex;
using System.Windows;
using BeltaRex;
#if NETSTANDARD
#else
using C = RenneMex.Constants;
using CFILTERCmd = AlmeLia.CFILTERCmd;
#endif

namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {
        #region Mixer
        internal void ConvertGroupNameToSystemNumbering(ref CFILTERCmd eobj, CKernel Kernel)
        {
            if(eobj.FILTER.FILTER_GN == String.Empty)
            {
                return;
            }
            if (Kernel == null)
            {
                eobj.FILTER.FILTER_GN = String.Empty;
                return;
            }
            var groupname = eobj.FILTER.FILTER_GN;
            bool bFound = false;
            foreach(var eroom in Kernel.PhysicalRooms)
            {
                foreach(var egroup in eroom.ComponentGroups)
                {
                    if(egroup.Name == groupname)
                    {
                        var dataType = ConvertRoutableTypeToEObject(egroup.RoutableComponentGrpType);
                        eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr((uint)dataType);
                        bFound = true;
                        break;
                    }
                }
                if(!bFound)
                {
                    bFound = LookThroughSubrooms(eroom.Subrooms, ref eobj, Kernel);

                }
                if(bFound)
                {
                    break;
                }
            }
            if (!bFound)
            {
                foreach (var egroup in Kernel.SystemRoom.ComponentGroups)
                {
                    if (egroup.Name == groupname)
                    {
                        var dataType = ConvertRoutableTypeToEObject(egroup.RoutableComponentGrpType);
                        eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr((uint)(dataType));
                        if (eobj.FILTER.FILTER_EPN == 0)
                        {
                            eobj.FILTER.FILTER_EPN++;
                        }
                        bFound = true;
                        break;
                    }
                }
                if (!bFound)
                {
                    bFound = LookThroughSubrooms(Kernel.SystemRoom.Subrooms, ref eobj, Kernel);
                }
            }
        }

        private bool LookThroughSubrooms(CSubroom[] subrooms, string groupname, ref ushort ept, ref decimal epn, CKernel Kernel)
        {
            bool bFound = false;
            foreach (var esubroom in subrooms)
            {
                var eAC = esubroom.AudioConfigurations[0];
                foreach (var eGARDENIARef in eAC.GARDENIARefs)
                {
                    if (eGARDENIARef.Name == groupname)
                    {
                        ept = 0x0011;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eGARDENIARef.LocationID.IDNode[0].ObjectID, Kernel), ept, (eGARDENIARef.LocationID.IDNode[(eGARDENIARef.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.BasicMicrophones)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        ept = 0x0001;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), ept, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.BeamFormingMicrophones)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        ept = 0x000D;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), ept, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eInput in eAC.DanteInput)
                {
                    if (eInput.ChannelName == groupname)
                    {
                        ept = 0x0019;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eInput.LocationID.IDNode[0].ObjectID, Kernel), ept, (eInput.LocationID.IDNode[(eInput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eInput in eAC.DanteOutput)
                {
                    if (eInput.ChannelName == groupname)
                    {
                        ept = 0x001A;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eInput.LocationID.IDNode[0].ObjectID, Kernel), ept, (eInput.LocationID.IDNode[(eInput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eFader in eAC.Faders)
                {
                    if (eFader.ChannelName == groupname)
                    {
                        ept = 0x000A;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eFader.LocationID.IDNode[0].ObjectID, Kernel), ept, (eFader.LocationID.IDNode[(eFader.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.Microphones)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        ept = 0x0001;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), ept, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eOutputRef in eAC.OutputRefCustomPropsArray)
                {
                    if (eOutputRef.Name == groupname)
                    {
                        ept = 0x0010;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eOutputRef.LocationID.IDNode[0].ObjectID, Kernel), ept, (eOutputRef.LocationID.IDNode[(eOutputRef.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eOutput in eAC.Outputs)
                {
                    if (eOutput.ChannelName == groupname)
                    {
                        ept = 0x0007;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eOutput.LocationID.IDNode[0].ObjectID, Kernel), ept, (eOutput.LocationID.IDNode[(eOutput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eP in eAC.ProcBlocks)
                {
                    if (eP.ChannelName == groupname)
                    {
                        ept = 0x0009;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eP.LocationID.IDNode[0].ObjectID, Kernel), ept, (eP.LocationID.IDNode[(eP.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eSpeakerOutput in eAC.SpeakerOutput)
                {
                    if (eSpeakerOutput.ChannelName == groupname)
                    {
                        ept = 0x0008;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eSpeakerOutput.LocationID.IDNode[0].ObjectID, Kernel), ept, (eSpeakerOutput.LocationID.IDNode[(eSpeakerOutput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.StandardMicrophone)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        ept = 0x0018;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), ept, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eTelco in eAC.TelcoReceives)
                {
                    if (eTelco.ChannelName == groupname)
                    {
                        ept = 0x0003;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eTelco.LocationID.IDNode[0].ObjectID, Kernel), ept, (eTelco.LocationID.IDNode[(eTelco.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eTelco in eAC.TelcoTransmits)
                {
                    if (eTelco.ChannelName == groupname)
                    {
                        ept = 0x0004;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eTelco.LocationID.IDNode[0].ObjectID, Kernel), ept, (eTelco.LocationID.IDNode[(eTelco.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eUsb in eAC.UsbReceives)
                {
                    if (eUsb.ChannelName == groupname)
                    {
                        ept = 0x000E;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eUsb.LocationID.IDNode[0].ObjectID, Kernel), ept, (eUsb.LocationID.IDNode[(eUsb.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eUsb in eAC.UsbTransmits)
                {
                    if (eUsb.ChannelName == groupname)
                    {
                        ept = 0x000F;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eUsb.LocationID.IDNode[0].ObjectID, Kernel), ept, (eUsb.LocationID.IDNode[(eUsb.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eVoip in eAC.VoipReceives)
                {
                    if (eVoip.ChannelName == groupname)
                    {
                        ept = 0x0005;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eVoip.LocationID.IDNode[0].ObjectID, Kernel), ept, (eVoip.LocationID.IDNode[(eVoip.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eVoip in eAC.VoipTransmits)
                {
                    if (eVoip.ChannelName == groupname)
                    {
                        ept = 0x0006;
                        groupname = String.Empty;
                        epn = GetSystemNumbering(GetFwDidFromModelID(eVoip.LocationID.IDNode[0].ObjectID, Kernel), ept, (eVoip.LocationID.IDNode[(eVoip.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
            }
            return bFound;
        }

        private bool LookThroughSubrooms(CSubroom[] subrooms, ref CFILTERCmd eobj, CKernel Kernel)
        {
            bool bFound = false;
            var groupname = eobj.FILTER.FILTER_GN;
            foreach (var esubroom in subrooms)
            {
                var eAC = esubroom.AudioConfigurations[0];
                foreach (var eGARDENIARef in eAC.GARDENIARefs)
                {
                    if (eGARDENIARef.Name == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0011;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eGARDENIARef.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eGARDENIARef.LocationID.IDNode[(eGARDENIARef.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.BasicMicrophones)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0001;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eStdMicrophone in eAC.StandardMicrophone)
                {
                    if (eStdMicrophone.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0018;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eStdMicrophone.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eStdMicrophone.LocationID.IDNode[(eStdMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.BeamFormingMicrophones)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x000D;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eInput in eAC.DanteInput)
                {
                    if (eInput.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0019;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eInput.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eInput.LocationID.IDNode[(eInput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eInput in eAC.DanteOutput)
                {
                    if (eInput.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x001A;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eInput.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eInput.LocationID.IDNode[(eInput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eFader in eAC.Faders)
                {
                    if (eFader.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x000A;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eFader.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eFader.LocationID.IDNode[(eFader.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eMicrophone in eAC.Microphones)
                {
                    if (eMicrophone.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0001;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eMicrophone.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eMicrophone.LocationID.IDNode[(eMicrophone.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eOutputRef in eAC.OutputRefCustomPropsArray)
                {
                    if (eOutputRef.Name == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0010;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eOutputRef.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eOutputRef.LocationID.IDNode[(eOutputRef.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eOutput in eAC.Outputs)
                {
                    if (eOutput.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0007;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eOutput.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eOutput.LocationID.IDNode[(eOutput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eP in eAC.ProcBlocks)
                {
                    if (eP.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0009;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eP.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eP.LocationID.IDNode[(eP.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eSpeakerOutput in eAC.SpeakerOutput)
                {
                    if (eSpeakerOutput.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0008;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eSpeakerOutput.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eSpeakerOutput.LocationID.IDNode[(eSpeakerOutput.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eTelco in eAC.TelcoReceives)
                {
                    if (eTelco.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0003;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eTelco.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eTelco.LocationID.IDNode[(eTelco.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eTelco in eAC.TelcoTransmits)
                {
                    if (eTelco.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0004;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eTelco.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eTelco.LocationID.IDNode[(eTelco.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eUsb in eAC.UsbReceives)
                {
                    if (eUsb.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x000E;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eUsb.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eUsb.LocationID.IDNode[(eUsb.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eUsb in eAC.UsbTransmits)
                {
                    if (eUsb.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x000F;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eUsb.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eUsb.LocationID.IDNode[(eUsb.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eVoip in eAC.VoipReceives)
                {
                    if (eVoip.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0005;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eVoip.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eVoip.LocationID.IDNode[(eVoip.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
                foreach (var eVoip in eAC.VoipTransmits)
                {
                    if (eVoip.ChannelName == groupname)
                    {
                        eobj.FILTER.FILTER_EPT = 0x0006;
                        eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(eVoip.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, (eVoip.LocationID.IDNode[(eVoip.LocationID.Count - 1)].ObjectID + 1));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
            }
            return bFound;
        }
        #endregion

        #region Microphone lists

        private string GetMicrophoneList(CBasicMicrophone[] microphones, CKernel kernel)
        {
            var szRV = string.Empty;
            foreach (var e in microphones)
            {
                var idNode = e.LocationID.IDNode[(e.LocationID.Count - 1)];
                var endPointValues = GetEPAParameterNumberFromRoomr(idNode.Type, 0xC5, idNode.Type, 0);
                var retVal = MyConvert.ToUInt16(
                    GetSystemNumbering(GetFwDidFromModelID(e.LocationID.IDNode[0].ObjectID, kernel), endPointValues.Item1, idNode.ObjectID + 1));
                szRV += MyFormat("{0},", retVal);
            }
            szRV = szRV.Trim(',');
            return szRV;
        }

        private string GetMicrophoneList(CMicrophone[] microphones, CKernel kernel)
        {
            var szRV = string.Empty;
            foreach (var e in microphones)
            {
                var idNode = e.LocationID.IDNode[(e.LocationID.Count - 1)];
                var endPointValues = GetEPAParameterNumberFromRoomr(idNode.Type, 0xC5, idNode.Type, 0);
                var retVal = MyConvert.ToUInt16(
                    GetSystemNumbering(GetFwDidFromModelID(e.LocationID.IDNode[0].ObjectID, kernel), endPointValues.Item1, idNode.ObjectID + 1));
                szRV += MyFormat("{0},", retVal);
            }
            szRV = szRV.Trim(',');
            return szRV;
        }

        private string GetMicrophoneList(CStandardMicrophone[] microphones, CKernel kernel)
        {
            var szRV = string.Empty;
            foreach (var e in microphones)
            {
                var idNode = e.LocationID.IDNode[(e.LocationID.Count - 1)];
                var endPointValues = GetEPAParameterNumberFromRoomr(idNode.Type, 0xC5, idNode.Type, 0);
                var retVal = MyConvert.ToUInt16(
                    GetSystemNumbering(GetFwDidFromModelID(e.LocationID.IDNode[0].ObjectID, kernel), endPointValues.Item1, idNode.ObjectID + 1));
                szRV += MyFormat("{0},", retVal);
            }
            szRV = szRV.Trim(',');
            return szRV;
        }
        #endregion

        #region Get RoomR Endpoints from EPAT Endpoints

        internal Tuple<C.EDataType, C.EDataType> GetObjectFromEPA(decimal ept, decimal bn)
        {
            var retVal = new Tuple<C.EDataType, C.EDataType>(default(C.EDataType), default(C.EDataType));
            var edo = new Tuple<ushort, ushort>((ushort)ept, (ushort)bn);
            if (_EndpointMapping.ContainsKey(edo))
            {
                retVal = _EndpointMapping[edo];
            }
            else
                ThrowNotImplementedException("GetObjectFromEPA", MyFormat("EPT {0}, BN {1} not implemented in mapping", ept, bn), Slf.LogLevel.ERROR);

            return retVal;
        }

        #endregion
    }
}
