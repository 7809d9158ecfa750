/*
 * Copies the settings of RenneMex channel and crosspoint objects onto matching AlmeLia objects,
 * with one CopyRoomRToEPA overload per source type, each writing into the target the caller passes
 * by ref. Each channel overload first derives the target ID from the source's LocationID path. The
 * first node's ObjectID is resolved through Kernel, then passed to GetSystemNumbering with a
 * per-type constant and the last node's ObjectID plus one. After that come field-by-field copies
 * mixed with fixed values. The crosspoint overload instead resolves physical IDs within a room and
 * stores each string value next to a length field derived from it.
 */
namespace ValbeLia
{
	internal partial class RoomRConverter
	{
		/// <summary>
		/// Fills a beamforming-mic target from its source. The indexing sets these preconditions:
		/// LocationID needs at least one node, BFZone at least six entries and Filter at least
		/// four. If one is missing, the lookup fails partway and the fields assigned before it are
		/// already written to eobj.
		/// </summary>
		private void CopyRoomRToEPA(RenneMex.CBeamFormingMicrophone robj, ref AlmeLia.CTIMP013BeamformingMic eobj)
		{
			// m comes from the first node of the location path; together with the constant 13 and
			// the last node it forms the ID.
			uint m = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

			// The last node's ObjectID is shifted up by one before numbering, so an ObjectID of 0
			// is passed as 1 and 5 as 6. With a single-node path, the first and last node are the
			// same node, and an empty path gives index -1 and fails.
			eobj.ID = (uint)E2RCommon.GetSystemNumbering(m, 13, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

			eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_GAIN = robj.Gain;
			eobj.TIMP013BeamformingMicLEVEL.LEVEL_MUTE = robj.Mute;
			eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
			eobj.TIMP013BeamformingMicLEVEL.TIMP013BeamformingMicLEVEL_LEVEL_MIN_GAIN = robj.GainMin;

			eobj.TIMP013BeamformingMicNC.NC_ENABLE = robj.NoiseCancellation.Enable;
			// The noise cancellation level is converted to decimal here, while the
			// plain-microphone overload assigns the same source field without a cast.
			eobj.TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH = (decimal)robj.NoiseCancellation.NoiseCancellationLevel;

			eobj.TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE = robj.AutomaticLevelControlEnable;

			eobj.TIMP013BeamformingMicNLP.NLP_SETTING = robj.NonLinearProcessing;

			eobj.TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE = robj.HDEchoCancelEnable;

			// The reference gain is a fixed constant and is not read from robj.
			eobj.TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN = 18;

			eobj.TIMP013BeamformingMicBF.BF_BF_LED = robj.LedBlinkMode;
			// BFMode feeds both BF_DIR and BF_BF_MODE, while BF_DIR_ENABLE is held at 0 whatever
			// the source holds.
			eobj.TIMP013BeamformingMicBF.BF_DIR = robj.BFMode;
			eobj.TIMP013BeamformingMicBF.BF_DIR_ENABLE = 0;
			eobj.TIMP013BeamformingMicBF.BF_BF_MODE = robj.BFMode;
			// The six zone flags map by position: BFZone[0] goes to BF_ZONE_1, through BFZone[5]
			// to BF_ZONE_6.
			eobj.TIMP013BeamformingMicBF.BF_ZONE_1 = robj.BFZone[0].Enable;
			eobj.TIMP013BeamformingMicBF.BF_ZONE_2 = robj.BFZone[1].Enable;
			eobj.TIMP013BeamformingMicBF.BF_ZONE_3 = robj.BFZone[2].Enable;
			eobj.TIMP013BeamformingMicBF.BF_ZONE_4 = robj.BFZone[3].Enable;
			eobj.TIMP013BeamformingMicBF.BF_ZONE_5 = robj.BFZone[4].Enable;
			eobj.TIMP013BeamformingMicBF.BF_ZONE_6 = robj.BFZone[5].Enable;
			eobj.TIMP013BeamformingMicBF.BF_NAME = robj.ChannelName;
			eobj.TIMP013BeamformingMicBF.BF_MUTE_OFF = robj.MuteOffCommand;
			eobj.TIMP013BeamformingMicBF.BF_MUTE_ON = robj.MuteOnCommand;

			// Input and output channel ranges are zeroed rather than copied from the source.
			eobj.TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = 0;
			eobj.TIMP013BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = 0;

			eobj.TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_COUNT = 0;
			eobj.TIMP013BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = 0;


			// The four filter blocks map Filter[0] to Filter[3] onto FILTER_1 to FILTER_4 by
			// position, and each FILTER_n_ALL is fixed to the string "0".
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

			// The gating group and none flag are fixed at 0 and 1, and GATING_PA_ADAPT at 0. The
			// remaining gating fields come from robj.Gate, with GateRatio converted to decimal.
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
		/// Fills one matrix entry from a crosspoint in the given room. No system numbering happens
		/// here: endpoint types and channel IDs come from the physical-ID lookups, and every string
		/// field is paired with an ...L field holding AdjustStringLength of that string's length.
		/// </summary>
		private void CopyRoomRToEPA(RenneMex.CCrosspoint robj, ref AlmeLia.MatrixConfiguration eobj, RenneMex.CPhysicalRoom room)
		{
			// The lookups receive obj, built from robj, and take it by ref, so whatever they set
			// lands on obj and robj itself is never handed to them.
			RenneMex.CCrosspoint obj = new RenneMex.CCrosspoint(robj);
			// Both lookups must run before the reads below, since the routable types and channel
			// IDs for input and output are read from obj after them.
			E2RCommon.GetPhysicalIdsInput(room, ref obj, Kernel);
			E2RCommon.GetPhysicalIdsOutput(room, ref obj, Kernel);

			eobj.MTX_EPTI = (decimal)obj.InputRoutableType;
			eobj.MTX_EPNI = (decimal)obj.InputChannelID;
			// The input group is always empty, so MTX_IGL is always AdjustStringLength(0); the
			// same holds for MTX_OG and MTX_MSG.
			eobj.MTX_IG = string.Empty;
			eobj.MTX_IGL = E2RCommon.AdjustStringLength(eobj.MTX_IG.Length);

			eobj.MTX_EPTO = (decimal)obj.OutputRoutableType;
			eobj.MTX_EPNO = (decimal)obj.OutputChannelID;
			eobj.MTX_OG = string.Empty;
			eobj.MTX_OGL = E2RCommon.AdjustStringLength(eobj.MTX_OG.Length);

			// Enable is the inverse of mute: Mute 0 gives "1" and any other value gives "0", so
			// the length passed on is 1 in either case. Each length line reads the field just
			// assigned, so it must stay after its string.
			eobj.MTX_CPE = obj.Mute == 0 ? "1" : "0";
			eobj.MTX_CPEL = E2RCommon.AdjustStringLength(eobj.MTX_CPE.Length);
			// The crosspoint type is translated through E2RCommon before being stored as text,
			// while the attenuation is stored in its plain ToString form.
			eobj.MTX_CPAT = E2RCommon.ConvertCrosspointTypeToEPACrosspointType(obj.CrosspointType).ToString();
			eobj.MTX_CPATL = E2RCommon.AdjustStringLength(eobj.MTX_CPAT.Length);
			eobj.MTX_CPAV = obj.Attenuation.ToString();
			eobj.MTX_CPAVL = E2RCommon.AdjustStringLength(eobj.MTX_CPAV.Length);
			eobj.MTX_MSG = string.Empty;
			eobj.MTX_MSGL = E2RCommon.AdjustStringLength(eobj.MTX_MSG.Length);
		}

		/// <summary>
		/// Dante inputs and outputs are numbered with the same constant 12, and the two overloads
		/// differ only in their source type.
		/// </summary>
		private void CopyRoomRToEPA(RenneMex.CDanteInput robj, ref AlmeLia.CTIMP013Dante eobj)
		{
			uint fw = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

			eobj.ID = (uint)E2RCommon.GetSystemNumbering(fw, 12, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

			// LEVEL_CHANNEL is the decimal text of the ID computed just above, so this line must
			// follow the ID assignment; an ID of 37, for example, becomes "37".
			eobj.TIMP013DanteLEVEL.LEVEL_CHANNEL = eobj.ID.ToString();

		}
		private void CopyRoomRToEPA(RenneMex.CDanteOutput robj, ref AlmeLia.CTIMP013Dante eobj)
		{
			uint fw = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

			// Numbered the same way as the Dante input overload, and LEVEL_CHANNEL below again
			// depends on ID being set first.
			eobj.ID = (uint)E2RCommon.GetSystemNumbering(fw, 12, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

			eobj.TIMP013DanteLEVEL.LEVEL_CHANNEL = eobj.ID.ToString();

		}
		/// <summary>
		/// Faders are numbered with constant 10, and only the four level values are copied; the
		/// method needs a non-empty LocationID.
		/// </summary>
		private void CopyRoomRToEPA(RenneMex.CFader robj, ref AlmeLia.CTIMP013Fader eobj)
		{
			uint m = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

			eobj.ID = (uint)E2RCommon.GetSystemNumbering(m, 10, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

			eobj.TIMP013FaderLEVEL.LEVEL_GAIN = robj.Gain;
			eobj.TIMP013FaderLEVEL.LEVEL_MUTE = robj.Mute;
			eobj.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
			eobj.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
		}

		/// <summary>
		/// Microphones are numbered with constant 1. Filter must hold at least four entries and
		/// LocationID at least one node.
		/// </summary>
		private void CopyRoomRToEPA(RenneMex.CMicrophone robj, ref AlmeLia.CTIMP013Microphone eobj)
		{
			uint m = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

			eobj.ID = (uint)E2RCommon.GetSystemNumbering(m, 1, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

			eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = robj.Gain;
			eobj.TIMP013MicrophoneLEVEL.LEVEL_MUTE = robj.Mute;
			eobj.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = robj.PhantomPowerEnable;
			// Fine gain takes robj.Gain directly, while coarse gain is the only value in this
			// overload that passes through an E2RCommon conversion.
			eobj.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = E2RCommon.GetCoarseGainFromRoomR(robj.CoarseGain);
			eobj.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
			eobj.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = robj.GainMin;

			eobj.TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE = robj.EchoCancelEnable;
			eobj.TIMP013MicrophoneGARDENIA.GARDENIA_NLP = robj.NonLinearProcessing;

			eobj.TIMP013MicrophoneNC.NC_DEPTH = robj.NoiseCancellation.NoiseCancellationLevel;
			eobj.TIMP013MicrophoneNC.NC_ENABLE = robj.NoiseCancellation.Enable;

			// AGC fields map by name, except response time, which takes robj.AGC.Attack.
			eobj.TIMP013MicrophoneAGC.AGC_GAIN = robj.AGC.Gain;
			eobj.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = robj.AGC.Target;
			eobj.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = robj.AGC.Attack;
			eobj.TIMP013MicrophoneAGC.AGC_THRESHOLD = robj.AGC.Threshold;

			eobj.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = robj.AgcAlcMode;

			// Gating is filled as in the beamforming-mic overload: group 0, none flag 1, PA adapt
			// 0, and the rest from robj.Gate.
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

			// The filter blocks set the same fields as the other overloads in a different order,
			// with FILTER_n_ALL held at "0".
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
		/// Output lines are numbered with constant 7. This needs at least four Filter entries and
		/// ten GraphicEqualizer.EQBand entries, besides a non-empty LocationID.
		/// </summary>
		private void CopyRoomRToEPA(RenneMex.COutput robj, ref AlmeLia.CTIMP013OutputLine eobj)
		{
			uint m = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

			eobj.ID = (uint)E2RCommon.GetSystemNumbering(m, 7, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

			eobj.TIMP013OutputLineLEVEL.LEVEL_GAIN = robj.Gain;
			eobj.TIMP013OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
			eobj.TIMP013OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
			eobj.TIMP013OutputLineLEVEL.LEVEL_MICLINE = robj.MicLineSwitch;
			eobj.TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
			eobj.TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN = robj.GainMin;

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

			// The EQ enable takes EqAction, and the ten band gains map by position: EQBand[0] goes
			// to GRAPHICEQ_GAIN_1, through EQBand[9] to GRAPHICEQ_GAIN_10.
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

			eobj.TIMP013OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
			eobj.TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;

			eobj.TIMP013OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
			eobj.TIMP013OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;

			// Compressor attack and ratio are converted to decimal. The other compressor fields,
			// including post gain taken from Compressor.Gain, are assigned as they are.
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
		}
	}
}
