/*
 * Copies the settings of each source channel object (basic and full microphones, beamforming
 * microphones, matrix crosspoints, Dante inputs and outputs, faders and output lines) into a
 * target object that the caller passes by ref. Every channel overload starts the same way: it
 * resolves a device id from the first node of the source's location path, then builds the target
 * ID from that id, a fixed per-kind code and the last node's ObjectID plus one. After that, most
 * fields are copied one to one, some are set to fixed values, and a few go through E2RCommon
 * helpers. The crosspoint overload works differently: it works on a copy, resolves physical ids
 * through the room, and stores string fields, each paired with a length field. The overloads do
 * not call each other and keep no state of their own; the helpers all receive the same Kernel
 * member.
 */
namespace BraveRex
{
   using AlmeLia;
   using RenneMex;
   using CMTX = AlmeLia.MatrixConfiguration;

   partial class RoomRConverter
   {
      /// <summary>
      /// Fills a CTIMP013Microphone from a CBasicMicrophone, covering AGC, four parametric filters,
      /// gating and level; unlike the CMicrophone overload, it sets no echo-cancel, push-to-talk or
      /// noise-cancel fields.
      /// </summary>
      private void CopyRoomRToEPA(CBasicMicrophone robj, ref CTIMP013Microphone eobj)
      {
         // The device lookup uses only the first node of the location path, so the source must
         // carry at least one node; with a single node, that node also supplies the channel number
         // below.
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         // The kind code 1 is shared with the CMicrophone overload, so both microphone sources
         // feed the same numbering inputs. The last node's ObjectID is passed plus one: an
         // ObjectID of 0 goes in as 1 and an ObjectID of 5 as 6. The helper's result is cast to
         // uint for the ID.
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 1, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;

         // The source's Attack value feeds the target's response time; the other AGC values are
         // copied under matching names.
         eobj.TIMP013MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
         eobj.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
         eobj.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
         eobj.TIMP013MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
         // The ALC mode is fixed to 0 here, while the CMicrophone overload takes it from the
         // source's AgcAlcMode.
         eobj.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = 0;
         // Filters are read at indexes 0 through 3, so the source's Filter collection must hold at
         // least four entries. The fixed "0" for each FILTER_n_ALL field is written for every
         // filter, whatever that filter's own settings are.
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = robj.Filter[0].FilterGain;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = robj.Filter[1].FilterGain;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_BW = robj.Filter[2].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_BW = robj.Filter[3].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
         // GATING_GROUP is 1 only in this overload; the beamforming and CMicrophone overloads
         // write 0. GATING_NONE 1 and GATING_PA_ADAPT 0 are fixed in all three microphone
         // overloads, and this one writes no ambient level.
         eobj.TIMP013MicrophoneGATING.GATING_GROUP = 1;
         eobj.TIMP013MicrophoneGATING.GATING_NONE = 1;
         eobj.TIMP013MicrophoneGATING.GATING_MODE = robj.Gate.GateMode;
         eobj.TIMP013MicrophoneGATING.GATING_CHAIRMAN = robj.Gate.ChairmanOverrideEnable;
         eobj.TIMP013MicrophoneGATING.GATING_PA_ADAPT = 0;
         eobj.TIMP013MicrophoneGATING.GATING_ADAPT_AMB = robj.Gate.AdaptiveAmbientEnable;
         eobj.TIMP013MicrophoneGATING.GATING_OFF_ATTEN = robj.Gate.OffAttenuation;
         // The gate ratio is explicitly converted to decimal to fit the target field; the
         // beamforming and CMicrophone gating blocks use the same conversion.
         eobj.TIMP013MicrophoneGATING.GATING_GATE_RATIO = (decimal)robj.Gate.GateRatio;
         eobj.TIMP013MicrophoneGATING.GATING_HOLD_TIME = robj.Gate.GateHold;
         eobj.TIMP013MicrophoneGATING.GATING_DECAY_RATE = robj.Gate.DecayRate;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = robj.Gain;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
         // Coarse gain is the only level value not copied directly: GetCoarseGainFromRoomR
         // converts it first. Fine gain, mute, phantom power and the gain limits go across
         // unchanged.
         eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = E2RCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
         eobj.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
      }

      /// <summary>
      /// Fills a CTIMP013BeamformingMic from a CBeamFormingMicrophone, covering level, noise
      /// cancellation, ALC, NLP, HD echo cancel, beamforming zones, four filters and gating.
      /// </summary>
      private void CopyRoomRToEPA(CBeamFormingMicrophone robj, ref CTIMP013BeamformingMic eobj)
      {
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         // Same ID scheme as the other channel overloads, with kind code 13 for this kind.
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 13, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;
         eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN = robj.Gain;
         eobj.TIMP013BeamformingMicLEVEL.LEVEL_MUTE = robj.Mute;
         eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
         eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
         eobj.TIMP013BeamformingMicNC.NC_ENABLE = robj.NoiseCancellation.Enable;
         // The noise-cancellation level is converted to decimal here; the CMicrophone overload
         // assigns its NC depth without a cast.
         eobj.TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH = (decimal)robj.NoiseCancellation.NoiseCancellationLevel;
         eobj.TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE = robj.AutomaticLevelControlEnable;
         eobj.TIMP013BeamformingMicNLP.NLP_SETTING = robj.NonLinearProcessing;
         eobj.TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE = robj.HDEchoCancelEnable;
         // The reference gain is fixed at 18 and does not come from the source object.
         eobj.TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN = 18;
         eobj.TIMP013BeamformingMicBF.BF_BF_LED = robj.LedBlinkMode;
         // BFMode is written to both BF_DIR and BF_BF_MODE, and BF_DIR_ENABLE is fixed at 0.
         eobj.TIMP013BeamformingMicBF.BF_DIR = robj.BFMode;
         eobj.TIMP013BeamformingMicBF.BF_DIR_ENABLE = 0;
         eobj.TIMP013BeamformingMicBF.BF_BF_MODE = robj.BFMode;
         // Zones are read at indexes 0 through 5, so BFZone must hold at least six entries. Only
         // each zone's Enable flag is carried over.
         eobj.TIMP013BeamformingMicBF.BF_ZONE_1 = robj.BFZone[0].Enable;
         eobj.TIMP013BeamformingMicBF.BF_ZONE_2 = robj.BFZone[1].Enable;
         eobj.TIMP013BeamformingMicBF.BF_ZONE_3 = robj.BFZone[2].Enable;
         eobj.TIMP013BeamformingMicBF.BF_ZONE_4 = robj.BFZone[3].Enable;
         eobj.TIMP013BeamformingMicBF.BF_ZONE_5 = robj.BFZone[4].Enable;
         eobj.TIMP013BeamformingMicBF.BF_ZONE_6 = robj.BFZone[5].Enable;
         // BF_NAME repeats the channel name that was already written to Label, so both hold the
         // same text.
         eobj.TIMP013BeamformingMicBF.BF_NAME = robj.ChannelName;
         eobj.TIMP013BeamformingMicBF.BF_MUTE_OFF = robj.MuteOffCommand;
         eobj.TIMP013BeamformingMicBF.BF_MUTE_ON = robj.MuteOnCommand;
         // Input and output channel start and count are all zeroed rather than taken from the
         // source.
         eobj.TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = 0;
         eobj.TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = 0;
         eobj.TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT = 0;
         eobj.TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = 0;
         // The four filter blocks assign their fields in a different order from the microphone
         // overloads, but each maps the same source properties. FILTER_n_ALL is again set to the
         // fixed "0".
         eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
         eobj.TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY = robj.Filter[0].Frequency;
         eobj.TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN = robj.Filter[0].FilterGain;
         eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
         eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
         eobj.TIMP013BeamformingMicFILTER_1.FILTER_1_ALL = "0";
         eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
         eobj.TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY = robj.Filter[1].Frequency;
         eobj.TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN = robj.Filter[1].FilterGain;
         eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
         eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
         eobj.TIMP013BeamformingMicFILTER_2.FILTER_2_ALL = "0";
         eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
         eobj.TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY = robj.Filter[2].Frequency;
         eobj.TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN = robj.Filter[2].FilterGain;
         eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_BW = robj.Filter[2].Bandwidth;
         eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
         eobj.TIMP013BeamformingMicFILTER_3.FILTER_3_ALL = "0";
         eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
         eobj.TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY = robj.Filter[3].Frequency;
         eobj.TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN = robj.Filter[3].FilterGain;
         eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_BW = robj.Filter[3].Bandwidth;
         eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
         eobj.TIMP013BeamformingMicFILTER_4.FILTER_4_ALL = "0";
         // Gating uses group 0, and unlike the basic microphone overload, it also copies the
         // ambient level.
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
      /// Fills a matrix configuration entry from a crosspoint. The room argument is used only to
      /// resolve the input and output endpoints into physical ids and group strings.
      /// </summary>
      private void CopyRoomRToEPA(CCrosspoint robj, ref CMTX eobj, CPhysicalRoom room)
      {
         // The helpers below receive this copy by ref instead of robj, and every later read uses
         // tobj. The values written to eobj are therefore the ones left after both helpers ran.
         CCrosspoint tobj = new CCrosspoint(robj);
         string inputGroup = string.Empty;
         string outputGroup =  string.Empty;

         // Input is resolved before output, and both calls act on the same tobj. The input call's
         // changes are visible to the output call. A group string stays empty if a helper does not
         // assign it.
         E2RCommon.GetPhysicalIdsInput(room, ref tobj, Kernel, ref inputGroup);
         E2RCommon.GetPhysicalIdsOutput(room, ref tobj, Kernel, ref outputGroup);

         // Routable types and channel ids are stored as decimals. Type and channel number are kept
         // separately for the input and output sides.
         eobj.MTX_EPTI = (decimal)tobj.InputRoutableType;
         eobj.MTX_EPNI = (decimal)tobj.InputChannelID;
         eobj.MTX_IG = inputGroup;
         // Each string field is followed by a length field derived from that string's current
         // Length. If a string assignment is changed, its paired length line must still run after
         // it, or the two will disagree.
         eobj.MTX_IGL = E2RCommon.AdjustStringLength(eobj.MTX_IG.Length);
         eobj.MTX_EPTO = (decimal)tobj.OutputRoutableType;
         eobj.MTX_EPNO = (decimal)tobj.OutputChannelID;
         eobj.MTX_OG = outputGroup;
         eobj.MTX_OGL = E2RCommon.AdjustStringLength(eobj.MTX_OG.Length);
         // The mute value is inverted into a string: a Mute of 0 gives "1", and any non-zero Mute,
         // such as 1, gives "0".
         eobj.MTX_CPE = tobj.Mute == 0 ? "1" : "0";
         eobj.MTX_CPEL = E2RCommon.AdjustStringLength(eobj.MTX_CPE.Length);
         // The crosspoint type is mapped to the target's crosspoint type first, and only then
         // turned into text with ToString.
         eobj.MTX_CPAT = E2RCommon.ConvertCrosspointTypeToEPACrosspointType(tobj.CrosspointType).ToString();
         eobj.MTX_CPATL = E2RCommon.AdjustStringLength(eobj.MTX_CPAT.Length);
         // The attenuation is stored as its ToString text, and its length field is measured on
         // that text.
         eobj.MTX_CPAV = tobj.Attenuation.ToString();
         eobj.MTX_CPAVL = E2RCommon.AdjustStringLength(eobj.MTX_CPAV.Length);
         // The message is left empty, so its length field is computed from a length of 0.
         eobj.MTX_MSG = string.Empty;
         eobj.MTX_MSGL = E2RCommon.AdjustStringLength(eobj.MTX_MSG.Length);
      }

      /// <summary>
      /// Sets only the ID, label and level channel for a Dante input, using kind code 12.
      /// </summary>
      private void CopyRoomRToEPA(CDanteInput robj, ref CTIMP013Dante eobj)
      {
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 12, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;
         // The level channel is the text form of the ID assigned two lines above, so it must come
         // after that assignment.
         eobj.TIMP013DanteLEVEL.LEVEL_CHANNEL = eobj.ID.ToString();
      }

      /// <summary>
      /// Identical to the Dante input overload, down to kind code 12 and the same target type.
      /// Nothing in the ID inputs tells an input apart from an output at the same location.
      /// </summary>
      private void CopyRoomRToEPA(CDanteOutput robj, ref CTIMP013Dante eobj)
      {
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 12, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;
         eobj.TIMP013DanteLEVEL.LEVEL_CHANNEL = eobj.ID.ToString();
      }

      /// <summary>
      /// Maps a fader with kind code 10, copying only gain, mute and the gain limits.
      /// </summary>
      private void CopyRoomRToEPA(CFader robj, ref CTIMP013Fader eobj)
      {
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 10, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;
         eobj.TIMP013FaderLEVEL.LEVEL_GAIN = robj.Gain;
         eobj.TIMP013FaderLEVEL.LEVEL_MUTE = robj.Mute;
         eobj.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
         eobj.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
      }

      /// <summary>
      /// Fills a CTIMP013Microphone from a full CMicrophone. It adds echo cancel, NLP, push-to-talk
      /// and noise cancellation to the level, AGC, gating and filter fields that the basic overload
      /// also writes.
      /// </summary>
      private void CopyRoomRToEPA(CMicrophone robj, ref CTIMP013Microphone eobj)
      {
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 1, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;

         eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = robj.Gain;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = E2RCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
         eobj.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
         eobj.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
         // These echo-cancel, NLP and push-to-talk values are written only by this overload; the
         // basic microphone overload leaves these target fields as the caller supplied them.
         eobj.TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE = robj.EchoCancelEnable;
         eobj.TIMP013MicrophoneGARDENIA.GARDENIA_NLP = robj.NonLinearProcessing;
         eobj.TIMP013MicrophoneGARDENIA.GARDENIA_PTT = robj.PushToTalkEnable;
         eobj.TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR = robj.PushToTalkThreshold;
         eobj.TIMP013MicrophoneNC.NC_DEPTH = robj.NoiseCancellation.NoiseCancellationLevel;
         eobj.TIMP013MicrophoneNC.NC_ENABLE = robj.NoiseCancellation.Enable;
         eobj.TIMP013MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
         eobj.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
         eobj.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
         eobj.TIMP013MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;
         // Unlike the basic overload, which fixes the ALC mode at 0, this one takes it from the
         // source.
         eobj.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = robj.AgcAlcMode;
         // Gating matches the beamforming overload: group 0, GATING_NONE 1, PA adapt 0, with the
         // ambient level copied.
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
         // As in the other microphone overload, four filters are read, so Filter needs at least
         // four entries.
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = robj.Filter[0].FilterGain;
         eobj.TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = robj.Filter[1].FilterGain;
         eobj.TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_BW = robj.Filter[2].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
         eobj.TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ALL = "0";
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_BW = robj.Filter[3].Bandwidth;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
         eobj.TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
      }

      /// <summary>
      /// Maps an output line with kind code 7, covering level, polarity, the mic/line switch, four
      /// filters, a ten-band graphic EQ, limiter, delay and compressor.
      /// </summary>
      private void CopyRoomRToEPA(COutput robj, ref CTIMP013OutputLine eobj)
      {
         uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
         eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 7, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
         eobj.Label = robj.ChannelName;

         eobj.TIMP013OutputLineLEVEL.LEVEL_GAIN = robj.Gain;
         eobj.TIMP013OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
         eobj.TIMP013OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
         eobj.TIMP013OutputLineLEVEL.LEVEL_MICLINE = robj.MicLineSwitch;
         eobj.TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
         eobj.TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
         // Filter indexes 0 through 3 are read, so the output's Filter collection needs at least
         // four entries.
         eobj.TIMP013OutputLineFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
         eobj.TIMP013OutputLineFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
         eobj.TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN = robj.Filter[0].FilterGain;
         eobj.TIMP013OutputLineFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
         eobj.TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
         eobj.TIMP013OutputLineFILTER_1.FILTER_1_ALL = "0";
         eobj.TIMP013OutputLineFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
         eobj.TIMP013OutputLineFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
         eobj.TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN = robj.Filter[1].FilterGain;
         eobj.TIMP013OutputLineFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
         eobj.TIMP013OutputLineFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
         eobj.TIMP013OutputLineFILTER_2.FILTER_2_ALL = "0";
         eobj.TIMP013OutputLineFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
         eobj.TIMP013OutputLineFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
         eobj.TIMP013OutputLineFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
         eobj.TIMP013OutputLineFILTER_3.TIMP013OutputLineFILTER_3_FILTER_3_BW = robj.Filter[2].Bandwidth;
         eobj.TIMP013OutputLineFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
         eobj.TIMP013OutputLineFILTER_3.FILTER_3_ALL = "0";
         eobj.TIMP013OutputLineFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
         eobj.TIMP013OutputLineFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
         eobj.TIMP013OutputLineFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
         eobj.TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW = robj.Filter[3].Bandwidth;
         eobj.TIMP013OutputLineFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
         eobj.TIMP013OutputLineFILTER_4.FILTER_4_ALL = "0";
         // The EQ enable comes from EqAction. Bands are read at indexes 0 through 9 into
         // GRAPHICEQ_GAIN_1 through GRAPHICEQ_GAIN_10, so EQBand needs ten entries, and only each
         // band's EqFilter is carried.
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = robj.GraphicEqualizer.EqAction;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 = robj.GraphicEqualizer.EQBand[0].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 = robj.GraphicEqualizer.EQBand[1].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 = robj.GraphicEqualizer.EQBand[2].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 = robj.GraphicEqualizer.EQBand[3].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 = robj.GraphicEqualizer.EQBand[4].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 = robj.GraphicEqualizer.EQBand[5].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 = robj.GraphicEqualizer.EQBand[6].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 = robj.GraphicEqualizer.EQBand[7].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 = robj.GraphicEqualizer.EQBand[8].EqFilter;
         eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 = robj.GraphicEqualizer.EQBand[9].EqFilter;
         // Limiter and delay each copy an enable flag and a single value. The delay value comes
         // from DelayTiming.
         eobj.TIMP013OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
         eobj.TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;
         eobj.TIMP013OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
         eobj.TIMP013OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
         // Attack and ratio are converted to decimal for the target, while release, threshold and
         // post gain are assigned without conversion.
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
         // The compressor's own delay enable and time are separate from the output's DELAY block
         // set above. Both are copied.
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
         eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
      }

   }

}
