/*
 * Copies settings from RoomR-side source objects into their matching target objects through
 * overloads of CopyRoomRToEPA, one per source type; the argument types chosen by the caller pick
 * the overload at compile time. Most overloads first derive the target ID:
 * E2RCommon.GetFwDidFromModelID turns the first LocationID node's ObjectID into a unit id using
 * Kernel, then E2RCommon.GetSystemNumbering combines that unit id, a constant fixed per overload
 * and the last node's ObjectID plus one. The rest is field-by-field copying. Some values pass
 * through E2RCommon or MyConvert helpers, and some target fields get fixed values that do not come
 * from the source. The overloads do not call each other. The two overloads that write a
 * CVoipSettings target fill disjoint fields, so the order in which they are called does not
 * matter.
 */
using System;
using BeltaRex;
using RenneMex;
using System.Globalization;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP014UserAgent = AlmeLia.CTIMP014UserAgent;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;
using CTIMP013TelcoTx = AlmeLia.CTIMP013TelcoTx;
using CTIMP013USBRx = AlmeLia.CTIMP013USBRx;
using CTIMP013USBTx = AlmeLia.CTIMP013USBTx;

namespace BrineLor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Fills a microphone target from a CStandardMicrophone. eobj is passed by ref so the
        /// writes reach the caller's variable even if the target is a value type. Source
        /// requirements: LocationID needs at least one node and Filter at least four entries,
        /// because indexes 0 to 3 are read with no bounds check.
        /// </summary>
        private void CopyRoomRToEPA(CStandardMicrophone robj, ref CTIMP018SRMicrophone eobj)
        {
            // The first LocationID node supplies the model id that GetFwDidFromModelID resolves
            // through Kernel. The other ID-setting overloads repeat this same pattern.
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // The last node's ObjectID is incremented before numbering, so an ObjectID of 0 is
            // passed as 1. The 24 is this overload's own constant; each ID-setting overload passes
            // a different one.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 24, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE = robj.Gain;
            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
            // Coarse gain is the only LEVEL value remapped through a helper; fine gain, max and
            // min are copied as they are.
            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE = E2RCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
            // Reduces ChannelSourceID to a flag. For example, 3 gives 1, while 0 or any negative
            // value gives 0.
            eobj.TIMP018SRMicrophoneLEVEL.LEVEL_TYPE = (byte)((robj.ChannelSourceID > 0) ? 1 : 0);

            eobj.TIMP018SRMicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
            eobj.TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
            eobj.TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
            eobj.TIMP018SRMicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
            eobj.TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = robj.AgcAlcMode;
            // Group and "none" are fixed at 0 and 1 whatever the source gate holds; only the
            // remaining gating fields come from robj.Gate or robj.
            eobj.TIMP018SRMicrophoneGATING.GATING_GROUP = 0;
            eobj.TIMP018SRMicrophoneGATING.GATING_NONE = 1;
            eobj.TIMP018SRMicrophoneGATING.GATING_MODE = robj.Gate.GateMode;
            eobj.TIMP018SRMicrophoneGATING.GATING_CHAIRMAN = robj.Gate.ChairmanOverrideEnable;
            eobj.TIMP018SRMicrophoneGATING.GATING_PA_ADAPT = robj.PowerAmpAdaptiveModeEnable;
            eobj.TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB = robj.Gate.AdaptiveAmbientEnable;
            eobj.TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL = robj.Gate.AmbientLevel;
            eobj.TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN = robj.Gate.OffAttenuation;
            // GateRatio is explicitly cast to decimal. Every other gating value is assigned
            // without a cast.
            eobj.TIMP018SRMicrophoneGATING.GATING_GATE_RATIO = (decimal)robj.Gate.GateRatio;
            eobj.TIMP018SRMicrophoneGATING.GATING_HOLD_TIME = robj.Gate.GateHold;
            eobj.TIMP018SRMicrophoneGATING.GATING_DECAY_RATE = robj.Gate.DecayRate;
            // For each of the four filters, bandwidth, frequency, gain and slope go through
            // E2RCommon.MyFormat with a single-placeholder "{0}" pattern, while Enable and
            // FilterType are copied unchanged. Filter[n] feeds FILTER_(n+1).
            eobj.TIMP018SRMicrophoneFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}", robj.Filter[0].Bandwidth);
            eobj.TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterGain);
            eobj.TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterSlope);
            eobj.TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.TIMP018SRMicrophoneFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}", robj.Filter[1].Bandwidth);
            eobj.TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}", robj.Filter[1].Frequency);
            eobj.TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterGain);
            eobj.TIMP018SRMicrophoneFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterSlope);
            eobj.TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            eobj.TIMP018SRMicrophoneFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}", robj.Filter[2].Bandwidth);
            eobj.TIMP018SRMicrophoneFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP018SRMicrophoneFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}", robj.Filter[2].Frequency);
            eobj.TIMP018SRMicrophoneFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterGain);
            eobj.TIMP018SRMicrophoneFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterSlope);
            eobj.TIMP018SRMicrophoneFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            eobj.TIMP018SRMicrophoneFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}", robj.Filter[3].Bandwidth);
            eobj.TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}", robj.Filter[3].Frequency);
            eobj.TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterGain);
            eobj.TIMP018SRMicrophoneFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterSlope);
            eobj.TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
        }

        /// <summary>
        /// Fills a telco receive target. It uses the same ID scheme with constant 3 and requires a
        /// non-empty LocationID.
        /// </summary>
        private void CopyRoomRToEPA(CTelcoReceive robj, ref CTIMP013TelcoRx eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 3, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP013TelcoRxLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE = robj.Mute;
            // ReceiveBoostLevel is narrowed with MyConvert.ToByte, while the gain fields are
            // assigned directly.
            eobj.TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL = MyConvert.ToByte(robj.ReceiveBoostLevel);
            eobj.TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
            // The channel name is written twice, once as RmrLabel and once as the level label.
            eobj.TIMP013TelcoRxLEVEL.LEVEL_LABEL = robj.ChannelName;

            // Hook settings are not taken from the source: the hook is always disabled, with level
            // zero.
            eobj.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE = 0;
            // The decimal constructor with scale 3 gives zero carrying three decimal places
            // (0.000). The value is zero; only its scale differs from 0m.
            eobj.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL = new decimal(0, 0, 0, false, 3);

            eobj.TIMP013TelcoRxNC.NC_ENABLE = robj.NoiseCancellation.Enable;
            eobj.TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH = robj.NoiseCancellation.NoiseCancellationLevel;

            eobj.TIMP013TelcoRxCE.CE_ENABLE = robj.ClearEffectEnable;

            eobj.TIMP013TelcoRxALC.ALC_ENABLE = robj.AutomaticLevelControlEnable;
        }

        /// <summary>
        /// Fills a telco transmit target with numbering constant 4. Only the four level values and
        /// the label are copied.
        /// </summary>
        private void CopyRoomRToEPA(CTelcoTransmit robj, ref CTIMP013TelcoTx eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 4, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP013TelcoTxLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013TelcoTxLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013TelcoTxLEVEL.TIMP013TelcoTxLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
        }

        /// <summary>
        /// Fills the box device target from device properties. Unlike the channel overloads it sets
        /// no ID. It reads only the first EthernetValues entry, so that collection must not be
        /// empty, and it needs non-null SerialPort, DanteCardInfo and VoipBase members.
        /// </summary>
        private void CopyRoomRToEPA(CTimpDeviceProps robj, ref CBoxDev eobj)
        {
            eobj.RmrLabel = robj.Name;
            // The same first-interface IPAddress is written to UNIT_IP here and to
            // ETHERNET_PORT_STATIC_IP below.
            eobj.BoxDevUNIT.UNIT_IP = robj.EthernetValues[0].IPAddress;
            eobj.BoxDevUNIT.UNIT_MODEL = GetEPABoxModelFromRoomr(robj.DeviceType);
            eobj.BoxDevUNIT.UNIT_SN = robj.SerialNumber;
            eobj.BoxDevUNIT.UNIT_MAC = robj.MacAddress;
            // UNIT_DID takes the raw first-node ObjectID narrowed to a byte. The channel overloads
            // instead resolve that ObjectID through GetFwDidFromModelID.
            eobj.BoxDevUNIT.UNIT_DID = MyConvert.ToByte(robj.LocationID.IDNode[0].ObjectID);
            eobj.BoxDevUNIT.UNIT_NAME = robj.Name;
            eobj.BoxDevUNIT.UNIT_LED = 0;

            // The three reserved fields are always the text "1". Formatting with a fixed en-US
            // culture keeps the text independent of the current thread culture.
            eobj.BoxDevRSVD2.RSVD2_RESERVED = (1).ToString(new CultureInfo("en-US"));
            eobj.BoxDevRSVD3.RSVD3_RESERVED = (1).ToString(new CultureInfo("en-US"));
            eobj.BoxDevRSVD4.RSVD4_RESERVED = (1).ToString(new CultureInfo("en-US"));

            // Only the baud rate is remapped through a helper. Data bits, stop bits, parity, flow
            // control and echo are plain byte casts of the source values.
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE = E2RCommon.GetBaudRateFromRoomR(robj.SerialPort.BaudRate);
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS = (byte)robj.SerialPort.DataBits;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS = (byte)robj.SerialPort.StopBits;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_PARITY = (byte)robj.SerialPort.Parity;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL = (byte)robj.SerialPort.FlowControl;
            eobj.BoxDevSERIAL_PORT.SERIAL_PORT_ECHO = (byte)robj.SerialPort.Echo;

            // DHCP enable is narrowed with MyConvert.ToByte, and the address strings are copied
            // unchanged from the first interface.
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE = MyConvert.ToByte(robj.EthernetValues[0].DHCPEnable);
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = robj.EthernetValues[0].IPAddress;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = robj.EthernetValues[0].SubnetMask;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = robj.EthernetValues[0].Gateway;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = robj.EthernetValues[0].DNSAddress1;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = robj.EthernetValues[0].DNSAddress2;
            eobj.BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = robj.EthernetValues[0].DomainName;

            eobj.BoxDevDANTE.DANTE_MAC_ADDRESS1 = robj.DanteCardInfo.MacAddress;
            eobj.BoxDevDANTE.DANTE_MAC_ADDRESS2 = robj.DanteCardInfo.SecondaryMacAddress;
            eobj.BoxDevDANTE.DANTE_IP_ADDRESS1 = robj.DanteCardInfo.IPAddress;
            eobj.BoxDevDANTE.DANTE_IP_ADDRESS2 = robj.DanteCardInfo.SecondaryIPAddress;
            // Link statuses and channel count are formatted with en-US so the resulting strings do
            // not depend on the machine's regional settings.
            eobj.BoxDevDANTE.DANTE_LINK_STATUS1 = robj.DanteCardInfo.LinkStatus.ToString(new CultureInfo("en-US"));
            eobj.BoxDevDANTE.DANTE_LINK_STATUS2 = robj.DanteCardInfo.SecondaryLinkStatus.ToString(new CultureInfo("en-US"));
            eobj.BoxDevDANTE.DANTE_BDNAME1 = robj.DanteCardInfo.Name;
            eobj.BoxDevDANTE.DANTE_CHANNELS = robj.DanteCardInfo.ChannelCount.ToString(new CultureInfo("en-US"));

            // The notification button is always set to 1, regardless of the source.
            eobj.BoxDevNOTIFICATION.NOTIFICATION_BUTTON = 1;

            // VLAN values come from the VoIP VLAN interface on robj.VoipBase, not from
            // EthernetValues. The enable and DHCP flags are narrowed to bytes, and the VLAN id to
            // UInt16.
            eobj.BoxDevVLAN.VLAN_ALT_DNS_IP = robj.VoipBase.VoIPVLANEthernetValues.DNSAddress2;
            eobj.BoxDevVLAN.VLAN_DHCP_ENABLE = MyConvert.ToByte(robj.VoipBase.VoIPVLANEthernetValues.DHCPEnable);
            eobj.BoxDevVLAN.VLAN_DNS_IP = robj.VoipBase.VoIPVLANEthernetValues.DNSAddress1;
            eobj.BoxDevVLAN.VLAN_ENABLE = MyConvert.ToByte(robj.VoipBase.UseVoIPVLAN);
            eobj.BoxDevVLAN.VLAN_GATEWAY_IP = robj.VoipBase.VoIPVLANEthernetValues.Gateway;
            eobj.BoxDevVLAN.VLAN_ID = MyConvert.ToUInt16(robj.VoipBase.VoipVlanId);
            eobj.BoxDevVLAN.VLAN_LLDP_ENABLE = MyConvert.ToByte(robj.VoipBase.LLDP_MED);
            eobj.BoxDevVLAN.VLAN_PRIORITY = robj.VoipBase.SipVlanPriority;
            eobj.BoxDevVLAN.VLAN_STATIC_IP = robj.VoipBase.VoIPVLANEthernetValues.IPAddress;
            eobj.BoxDevVLAN.VLAN_SUBNET_MASK = robj.VoipBase.VoIPVLANEthernetValues.SubnetMask;

            // The VoIP configuration block is always written as disabled, with empty URL and
            // credentials and auto set to 0. Nothing from the source reaches it.
            eobj.BoxDevVOIP_CFG.VOIP_CFG_ENABLE = 0;
            eobj.BoxDevVOIP_CFG.VOIP_CFG_URL = String.Empty;
            eobj.BoxDevVOIP_CFG.VOIP_CFG_USERNAME = String.Empty;
            eobj.BoxDevVOIP_CFG.VOIP_CFG_PASSWORD = String.Empty;
            eobj.BoxDevVOIP_CFG.VOIP_CFG_AUTO = 0;

            // DSCP_SETTING reads the same VoipBase.SipDscpPacketTagging property that the
            // CVoipBase overload copies into SYSTEM_SIP_DSCP_PACKET_TAGGING.
            eobj.BoxDevDSCP.DSCP_SETTING = robj.VoipBase.SipDscpPacketTagging;
        }
        
        /// <summary>
        /// Fills a USB receive target with numbering constant 14, copying only the label, gain,
        /// mute and gain limits.
        /// </summary>
        private void CopyRoomRToEPA(CUsbReceive robj, ref CTIMP013USBRx eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 14, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP013USBRxLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013USBRxLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
        }

        /// <summary>
        /// Fills a USB transmit target with numbering constant 15. It mirrors the USB receive
        /// overload field for field.
        /// </summary>
        private void CopyRoomRToEPA(CUsbTransmit robj, ref CTIMP013USBTx eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 15, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP013USBTxLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013USBTxLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
        }

        /// <summary>
        /// Only the label is copied, taken from Name. No ID is derived, so this overload does not
        /// read LocationID.
        /// </summary>
        private void CopyRoomRToEPA(CVirtualReference robj, ref CTIMP013VirtualReference eobj)
        {
            eobj.RmrLabel = robj.Name;
        }

        /// <summary>
        /// Fills a user agent target with numbering constant 20. Both RmrLabel and SETTINGS_LABEL
        /// come from Name, not ChannelName. VoipTransport must hold at least two entries.
        /// </summary>
        private void CopyRoomRToEPA(CVoipPhone robj, ref CTIMP014UserAgent eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 20, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.Name;

            // Every error, inquire, key and notification field is reset to an empty string or 0,
            // so nothing left on the target survives in those blocks. Only the SETTINGS block
            // below takes values from the source.
            eobj.TIMP014UserAgentERROR.ERROR_ERR_INFO = String.Empty;
            eobj.TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES = String.Empty;
            eobj.TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS = String.Empty;
            eobj.TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS = String.Empty;
            eobj.TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES = String.Empty;
            eobj.TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS = String.Empty;
            eobj.TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS = String.Empty;
            eobj.TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER = String.Empty;
            eobj.TIMP014UserAgentKEY.KEY_KEY_CALL = String.Empty;
            eobj.TIMP014UserAgentKEY.KEY_KEY_CONFERENCE = 0;
            eobj.TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB = 0;
            eobj.TIMP014UserAgentKEY.KEY_KEY_FORWARD = 0;
            eobj.TIMP014UserAgentKEY.KEY_KEY_HOLD = String.Empty;
            eobj.TIMP014UserAgentKEY.KEY_KEY_MUTE = String.Empty;
            eobj.TIMP014UserAgentKEY.KEY_KEY_PARTY = 0;
            eobj.TIMP014UserAgentKEY.KEY_KEY_REJECT = 0;
            eobj.TIMP014UserAgentKEY.KEY_KEY_TRANSFER = String.Empty;
            eobj.TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = String.Empty;
            eobj.TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = String.Empty;
            eobj.TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK = String.Empty;
            eobj.TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE = String.Empty;
            eobj.TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED = String.Empty;
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME = robj.DisplayName;
            // VoipTransport[0] supplies the primary username and password, and VoipTransport[1]
            // the secondary (SEC_) pair.
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD = robj.VoipTransport[0].Password;
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD = robj.VoipTransport[1].Password;
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME = robj.VoipTransport[1].UserName;
            // UAEnable is narrowed to a byte through MyConvert.
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE = MyConvert.ToByte(robj.UAEnable);
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_USERNAME = robj.VoipTransport[0].UserName;
            eobj.TIMP014UserAgentSETTINGS.SETTINGS_LABEL = robj.Name;
            }

        /// <summary>
        /// Fills a VoIP receive target with numbering constant 5, copying the label, gain, mute and
        /// gain limits.
        /// </summary>
        private void CopyRoomRToEPA(CVoipReceive robj, ref CTIMP014VoIPRx eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 5, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP014VoIPRxLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP014VoIPRxLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP014VoIPRxLEVEL.TIMP014VoIPRxLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
        }

        /// <summary>
        /// Writes the system-wide VoIP fields of a CVoipSettings target and is the only one of the
        /// two CVoipSettings overloads that sets its ID, here with constant 69. The
        /// connection-array overload fills the other SYSTEM fields of the same target.
        /// </summary>
        private void CopyRoomRToEPA(CVoipBase robj, ref CVoipSettings eobj)
        {
            uint eppt3UnitId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eppt3UnitId, 69, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

            eobj.VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL = robj.DebugLevel;
            eobj.VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC = robj.DialToneDuration_inMSec;
            // Timer, port, range and priority values are narrowed with MyConvert to the byte or
            // UInt16 widths of the target. DtmfRelay and the DSCP and SIP VLAN priority values are
            // assigned directly.
            eobj.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER = MyConvert.ToByte(robj.DigitMapLongTimer);
            eobj.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER = MyConvert.ToByte(robj.DigitMapShortTimer);
            eobj.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT = MyConvert.ToUInt16(robj.DigitMapStartTimeout);
            eobj.VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY = robj.DtmfRelay;
            eobj.VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC = MyConvert.ToUInt16(robj.UnRegistrationExpire_inSec);
            eobj.VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC = MyConvert.ToUInt16(robj.RegistrationExpire_inSec);
            eobj.VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING = robj.RtpDscpPacketTagging;
            eobj.VoipSettingsSYSTEM.SYSTEM_RTP_RANGE = MyConvert.ToUInt16(robj.RtpRange);
            eobj.VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT = MyConvert.ToUInt16(robj.RtpStartPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY = MyConvert.ToByte(robj.RtpVLanPriority);
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE = MyConvert.ToByte(robj.Secondary_Enable);
            eobj.VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = MyConvert.ToUInt16(robj.SessionTimerMinimumAllowed);
            eobj.VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = MyConvert.ToByte(robj.SessionTimerRefreshByUpdate);
            eobj.VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = MyConvert.ToUInt16(robj.SessionTimerSessionExpires);
            eobj.VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING = robj.SipDscpPacketTagging;
            eobj.VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY = robj.SipVlanPriority;
            eobj.VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID = MyConvert.ToUInt16(robj.VoipVlanId);
            }

        /// <summary>
        /// Copies the primary connection from robj[0] and the secondary from robj[1] into the
        /// SYSTEM block. The array must be non-null with at least two elements. It sets no ID, so
        /// that comes only from the CVoipBase overload.
        /// </summary>
        private void CopyRoomRToEPA(CVoipConnection[] robj, ref CVoipSettings eobj)
        {
            eobj.VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE = MyConvert.ToByte(robj[0].ObpEnable);
            eobj.VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = robj[0].OutboundProxyAddress;
            // The primary outbound proxy port uses a direct ushort cast, while every other port
            // here goes through MyConvert.ToUInt16.
            eobj.VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT = (ushort)robj[0].OutboundProxyPort;
            eobj.VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = robj[0].RegistarAddress;
            eobj.VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT = MyConvert.ToUInt16(robj[0].RegistarPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT = MyConvert.ToUInt16(robj[0].StackTcpPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT = MyConvert.ToUInt16(robj[0].StackUdpPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE = robj[0].TransportType;
            eobj.VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = robj[0].UserDomain;
            // From here on, the same fields are read from robj[1] and written to the SECONDARY_
            // counterparts, including a separate OBP enable flag.
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE = MyConvert.ToByte(robj[1].ObpEnable);
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = robj[1].OutboundProxyAddress;
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = MyConvert.ToUInt16(robj[1].OutboundProxyPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = robj[1].RegistarAddress;
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT = MyConvert.ToUInt16(robj[1].RegistarPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT = MyConvert.ToUInt16(robj[1].StackTcpPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT = MyConvert.ToUInt16(robj[1].StackUdpPort);
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE = robj[1].TransportType;
            eobj.VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = robj[1].UserDomain;
        }
    }
}
