/*
 * Converts RoomR-side channel objects (basic, beamforming and plain microphones, crosspoints,
 * Dante inputs and outputs, faders) into their TIMP013 or matrix counterparts through overloads of
 * CopyRoomRToEPA, each writing its results into the target passed by ref. Every overload except
 * the crosspoint one starts the same way: it maps the model ID in the first LocationID node to a
 * firmware DID through Kernel. It then asks GetSystemNumbering for a system ID built from that
 * DID, a per-type constant and the last node's ObjectID plus one. Most other fields are copied
 * directly. Filter numbers become strings through MyFormat, and several gating and channel fields
 * get fixed values instead of source values.
 */
using RenneMex;
using BeltaRex;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;

namespace BrineLor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Fills a TIMP013 microphone from a basic microphone: ID and label, AGC, four filter
        /// bands, gating and level. It uses the same type constant 1m as the CMicrophone overload,
        /// so both source kinds are numbered in one microphone range.
        /// </summary>
        private void CopyRoomRToEPA(CBasicMicrophone robj, ref CTIMP013Microphone eobj)
        {
            // The first LocationID node must exist and hold the model ID. Kernel is needed to
            // resolve it to the firmware DID.
            var m_FWDID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // The last node's ObjectID is shifted by one, so ObjectID 0 becomes channel 1 and
            // ObjectID 7 becomes channel 8. The result is cast to uint for the target ID.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(m_FWDID, 1m, (robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
            eobj.RmrLabel = robj.ChannelName;
            eobj.TIMP013MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
            eobj.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
            eobj.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
            eobj.TIMP013MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
            // ALC mode is fixed to 0 for this source instead of being copied, whereas the
            // CMicrophone overload copies AgcAlcMode.
            eobj.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = 0;

            // Source filter entries 0 to 3 map to FILTER_1 to FILTER_4, so Filter needs at least
            // four entries. Bandwidth, frequency, gain and slope are turned into strings through
            // MyFormat("{0}", ...), while Enable and FilterType are assigned unchanged.
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}", robj.Filter[0].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterGain);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}", robj.Filter[1].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}", robj.Filter[1].Frequency);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterGain);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}", robj.Filter[2].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}", robj.Filter[2].Frequency);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterGain);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}", robj.Filter[3].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}", robj.Filter[3].Frequency);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterGain);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;

            // This overload sets the gating group to 1, while the beamforming and CMicrophone
            // overloads set it to 0. GATING_NONE 1 and PA_ADAPT 0 are the same fixed values in all
            // three.
            eobj.TIMP013MicrophoneGATING.GATING_GROUP = 1;
            eobj.TIMP013MicrophoneGATING.GATING_NONE = 1;
            eobj.TIMP013MicrophoneGATING.GATING_MODE = robj.Gate.GateMode;
            eobj.TIMP013MicrophoneGATING.GATING_CHAIRMAN = robj.Gate.ChairmanOverrideEnable;
            eobj.TIMP013MicrophoneGATING.GATING_PA_ADAPT = 0;
            // Unlike the other two gating blocks, no GATING_AMB_LEVEL is assigned here, so that
            // field keeps whatever eobj already held.
            eobj.TIMP013MicrophoneGATING.GATING_ADAPT_AMB = robj.Gate.AdaptiveAmbientEnable;
            eobj.TIMP013MicrophoneGATING.GATING_OFF_ATTEN = robj.Gate.OffAttenuation;
            // GateRatio is converted to decimal explicitly here and in the other gating blocks;
            // the remaining gate values are assigned without a cast.
            eobj.TIMP013MicrophoneGATING.GATING_GATE_RATIO = (decimal)robj.Gate.GateRatio;
            eobj.TIMP013MicrophoneGATING.GATING_HOLD_TIME = robj.Gate.GateHold;
            eobj.TIMP013MicrophoneGATING.GATING_DECAY_RATE = robj.Gate.DecayRate;

            eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = robj.Gain;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
            // Coarse gain is not copied as stored; GetCoarseGainFromRoomR translates the source
            // value into the target's coarse-gain setting.
            eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = E2RCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
        }

        /// <summary>
        /// Fills a TIMP013 beamforming mic from a beamforming microphone, numbered with type
        /// constant 13m. It covers level, noise cancellation, ALC, NLP, echo cancel, beam settings,
        /// channel ranges, four filters and gating.
        /// </summary>
        private void CopyRoomRToEPA(CBeamFormingMicrophone robj, ref CTIMP013BeamformingMic eobj)
        {
            var m_FWDID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(m_FWDID, 13m, (robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
            eobj.RmrLabel = robj.ChannelName;

            // ChannelName ends up in three places for this type: RmrLabel, LEVEL_LABEL and
            // BF_NAME.
            eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN = robj.Gain;
            eobj.TIMP013BeamformingMicLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
            eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_LABEL = robj.ChannelName;
            eobj.TIMP013BeamformingMicNC.NC_ENABLE = robj.NoiseCancellation.Enable;
            // The noise-cancellation level is cast to decimal here, while the CMicrophone overload
            // assigns NC_DEPTH without a cast.
            eobj.TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH = (decimal)robj.NoiseCancellation.NoiseCancellationLevel;

            eobj.TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE = robj.AutomaticLevelControlEnable;
            eobj.TIMP013BeamformingMicNLP.NLP_SETTING = robj.NonLinearProcessing;
            eobj.TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE = robj.HDEchoCancelEnable;
            // The reference gain is always written as 18, whatever the source holds.
            eobj.TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN = 18;
            eobj.TIMP013BeamformingMicBF.BF_BF_LED = robj.LedBlinkMode;
            // BFMode feeds both BF_DIR and BF_BF_MODE, and BF_DIR_ENABLE is fixed to 0.
            eobj.TIMP013BeamformingMicBF.BF_DIR = robj.BFMode;
            eobj.TIMP013BeamformingMicBF.BF_DIR_ENABLE = 0;
            eobj.TIMP013BeamformingMicBF.BF_BF_MODE = robj.BFMode;
            // Zone entries 0 to 5 map to BF_ZONE_1 to BF_ZONE_6, so BFZone needs at least six
            // entries. Only each zone's Enable flag is carried over.
            eobj.TIMP013BeamformingMicBF.BF_ZONE_1 = robj.BFZone[0].Enable;
            eobj.TIMP013BeamformingMicBF.BF_ZONE_2 = robj.BFZone[1].Enable;
            eobj.TIMP013BeamformingMicBF.BF_ZONE_3 = robj.BFZone[2].Enable;
            eobj.TIMP013BeamformingMicBF.BF_ZONE_4 = robj.BFZone[3].Enable;
            eobj.TIMP013BeamformingMicBF.BF_ZONE_5 = robj.BFZone[4].Enable;
            eobj.TIMP013BeamformingMicBF.BF_ZONE_6 = robj.BFZone[5].Enable;
            eobj.TIMP013BeamformingMicBF.BF_NAME = robj.ChannelName;
            eobj.TIMP013BeamformingMicBF.BF_MUTE_OFF = robj.MuteOffCommand;
            eobj.TIMP013BeamformingMicBF.BF_MUTE_ON = robj.MuteOnCommand;
            // Input and output channel ranges are written as start 0, count 0 rather than taken
            // from the source.
            eobj.TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = 0;
            eobj.TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = 0;
            eobj.TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT = 0;
            eobj.TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = 0;

            // Same four-band mapping as the basic microphone: entries 0 to 3 to FILTER_1 to
            // FILTER_4, with numeric values formatted to strings.
            eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}", robj.Filter[0].Bandwidth);
            eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterGain);
            eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterSlope);
            eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}", robj.Filter[1].Bandwidth);
            eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}", robj.Filter[1].Frequency);
            eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterGain);
            eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterSlope);
            eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}", robj.Filter[2].Bandwidth);
            eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}", robj.Filter[2].Frequency);
            eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterGain);
            eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterSlope);
            eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}", robj.Filter[3].Bandwidth);
            eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}", robj.Filter[3].Frequency);
            eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterGain);
            eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterSlope);
            eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;

            // Gating for this type uses group 0 and, unlike the basic microphone, also copies
            // AmbientLevel.
            eobj.TIMP013BeamformingMicGATING.GATING_GROUP = 0;
            eobj.TIMP013BeamformingMicGATING.GATING_NONE = 1;
            eobj.TIMP013BeamformingMicGATING.GATING_MODE = robj.Gate.GateMode;
            eobj.TIMP013BeamformingMicGATING.GATING_CHAIRMAN = robj.Gate.ChairmanOverrideEnable;
            eobj.TIMP013BeamformingMicGATING.GATING_PA_ADAPT = 0;
            eobj.TIMP013BeamformingMicGATING.GATING_ADAPT_AMB = robj.Gate.AdaptiveAmbientEnable;
            eobj.TIMP013BeamformingMicGATING.GATING_AMB_LEVEL = robj.Gate.AmbientLevel;
            eobj.TIMP013BeamformingMicGATING.GATING_OFF_ATTEN = robj.Gate.OffAttenuation;
            eobj.TIMP013BeamformingMicGATING.GATING_GATE_RATIO = (decimal)robj.Gate.GateRatio;
            eobj.TIMP013BeamformingMicGATING.GATING_HOLD_TIME = robj.Gate.GateHold;
            eobj.TIMP013BeamformingMicGATING.GATING_DECAY_RATE = robj.Gate.DecayRate;
        }

        /// <summary>
        /// Fills a matrix crosspoint entry. Endpoint types and channel numbers come from IDs
        /// resolved against the room, and each string value is paired with a length field.
        /// </summary>
        private void CopyRoomRToEPA(CCrosspoint robj, ref CMTX eobj, CPhysicalRoom room)
        {
            // The ID lookups below receive a new CCrosspoint built from robj, not robj itself.
            // They take it by ref, and all endpoint fields written to eobj are read from this
            // object afterwards.
            var m_temp = new CCrosspoint(robj);
            // These start empty and are filled by the lookups with the input and output strings
            // stored in MTX_IG and MTX_OG.
            var m_ig = string.Empty;
            var m_og = string.Empty;

            // Both lookups must run before any m_temp endpoint field is read, since the
            // assignments below depend on what they leave in m_temp and in the two strings.
            E2RCommon.GetPhysicalIdsInput(room, ref m_temp, Kernel, ref m_ig);
            E2RCommon.GetPhysicalIdsOutput(room, ref m_temp, Kernel, ref m_og);

            eobj.MTX_EPTI = (decimal)m_temp.InputRoutableType;
            eobj.MTX_EPNI = (decimal)m_temp.InputChannelID;
            eobj.MTX_IG = m_ig;
            // Each length field is computed from the eobj string just assigned, so it must follow
            // that assignment.
            eobj.MTX_IGL = E2RCommon.AdjustStringLength((decimal)eobj.MTX_IG.Length);
            eobj.MTX_EPTO = (decimal)m_temp.OutputRoutableType;
            eobj.MTX_EPNO = (decimal)m_temp.OutputChannelID;
            eobj.MTX_OG = m_og;
            eobj.MTX_OGL = E2RCommon.AdjustStringLength((decimal)eobj.MTX_OG.Length);
            // The enable flag is the inverse of mute. Mute 0 gives "1" (enabled); any other Mute
            // value, including negatives, gives "0".
            eobj.MTX_CPE = m_temp.Mute == 0 ? "1" : "0";
            // For example, CPE is always one character here, so CPEL is AdjustStringLength(1).
            eobj.MTX_CPEL = E2RCommon.AdjustStringLength(eobj.MTX_CPE.Length);
            // The crosspoint type is first mapped to the EPA type. It is then formatted with the
            // en-US culture so the text does not depend on the machine's regional settings.
            eobj.MTX_CPAT = E2RCommon.ConvertCrosspointTypeToEPACrosspointType(m_temp.CrosspointType).ToString(new System.Globalization.CultureInfo("en-US"));
            eobj.MTX_CPATL = E2RCommon.AdjustStringLength(eobj.MTX_CPAT.Length);
            // The en-US culture keeps a fractional attenuation such as 3.5 as "3.5" even where the
            // local decimal separator is a comma.
            eobj.MTX_CPAV = m_temp.Attenuation.ToString(new System.Globalization.CultureInfo("en-US"));
            eobj.MTX_CPAVL = E2RCommon.AdjustStringLength(eobj.MTX_CPAV.Length);
            // The message is always empty, so its length field is AdjustStringLength(0).
            eobj.MTX_MSG = string.Empty;
            eobj.MTX_MSGL = E2RCommon.AdjustStringLength(eobj.MTX_MSG.Length);
        }

        /// <summary>
        /// Dante inputs carry only an ID, numbered with type constant 25m, and the channel name as
        /// label.
        /// </summary>
        private void CopyRoomRToEPA(CDanteInput robj, ref CTIMP013DanteRx eobj)
        {
            var m_FWDID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(m_FWDID, 25m, (robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
            eobj.RmrLabel = robj.ChannelName;
        }

        /// <summary>
        /// Dante outputs likewise carry only an ID, numbered with type constant 26m, and the label.
        /// </summary>
        private void CopyRoomRToEPA(CDanteOutput robj, ref CTIMP013DanteTx eobj)
        {
            var m_FWDID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(m_FWDID, 26m, (robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
            eobj.RmrLabel = robj.ChannelName;
        }

        /// <summary>
        /// Faders use type constant 10m and copy gain, mute and the gain limits.
        /// </summary>
        private void CopyRoomRToEPA(CFader robj, ref CTIMP013Fader eobj)
        {
            var m_FWDID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(m_FWDID, 10m, (robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
            eobj.RmrLabel = robj.ChannelName;
            eobj.TIMP013FaderLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013FaderLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
        }

        /// <summary>
        /// Fills a TIMP013 microphone from a full microphone. It shares the 1m numbering with the
        /// basic microphone but also copies the level type, echo cancel, noise cancellation and the
        /// source ALC mode. Its gating block sets group 0 and includes AmbientLevel.
        /// </summary>
        private void CopyRoomRToEPA(CMicrophone robj, ref CTIMP013Microphone eobj)
        {
            var m_FWDID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(m_FWDID, 1m, (robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
            eobj.RmrLabel = robj.ChannelName;

            eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = robj.Gain;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = E2RCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
            // Level type is 1 only when ChannelSourceID is positive; zero and negative IDs give 0.
            eobj.TIMP013MicrophoneLEVEL.LEVEL_TYPE = robj.ChannelSourceID > 0 ? (byte)1 : (byte)0;

            eobj.TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE = robj.EchoCancelEnable;
            eobj.TIMP013MicrophoneGARDENIA.GARDENIA_NLP = robj.NonLinearProcessing;
            eobj.TIMP013MicrophoneGARDENIA.GARDENIA_PTT = robj.PushToTalkEnable;
            eobj.TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR = robj.PushToTalkThreshold;

            // NoiseCancellationLevel is assigned without the decimal cast used in the beamforming
            // overload.
            eobj.TIMP013MicrophoneNC.NC_DEPTH = robj.NoiseCancellation.NoiseCancellationLevel;
            eobj.TIMP013MicrophoneNC.NC_ENABLE = robj.NoiseCancellation.Enable;

            eobj.TIMP013MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
            eobj.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
            eobj.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
            eobj.TIMP013MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
            // Here the ALC mode comes from the source, whereas the basic microphone overload
            // forces 0.
            eobj.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = robj.AgcAlcMode;

            eobj.TIMP013MicrophoneGATING.GATING_GROUP = 0;
            eobj.TIMP013MicrophoneGATING.GATING_NONE = 1;
            eobj.TIMP013MicrophoneGATING.GATING_MODE = robj.Gate.GateMode;
            eobj.TIMP013MicrophoneGATING.GATING_CHAIRMAN = robj.Gate.ChairmanOverrideEnable;
            eobj.TIMP013MicrophoneGATING.GATING_PA_ADAPT = 0;
            eobj.TIMP013MicrophoneGATING.GATING_ADAPT_AMB = robj.Gate.AdaptiveAmbientEnable;
            eobj.TIMP013MicrophoneGATING.GATING_AMB_LEVEL = robj.Gate.AmbientLevel;
            eobj.TIMP013MicrophoneGATING.GATING_OFF_ATTEN = robj.Gate.OffAttenuation;
            eobj.TIMP013MicrophoneGATING.GATING_GATE_RATIO = (decimal)robj.Gate.GateRatio;
            eobj.TIMP013MicrophoneGATING.GATING_HOLD_TIME = robj.Gate.GateHold;
            eobj.TIMP013MicrophoneGATING.GATING_DECAY_RATE = robj.Gate.DecayRate;

            // Filters are written last here but use the same mapping as the other microphone
            // overloads: entries 0 to 3 to FILTER_1 to FILTER_4, with at least four entries
            // required.
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}", robj.Filter[0].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterGain);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}", robj.Filter[1].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}", robj.Filter[1].Frequency);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterGain);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}", robj.Filter[2].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}", robj.Filter[2].Frequency);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterGain);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}", robj.Filter[3].Bandwidth);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}", robj.Filter[3].Frequency);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterGain);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterSlope);
            eobj.TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
        }
    }
}
